using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace Common.ffmpeg
{
    /// <summary>
    /// 音频提取模块
    /// </summary>
    public class GenMp3File
    {
        /// <summary>
        /// 总进度
        /// </summary>
        public float progress = 0;
        /// <summary>
        /// 进度内容
        /// </summary>
        public string progressStr = "";
        /// <summary>
        /// 是否完成提取
        /// </summary>
        public bool isComplete = false;
        /// <summary>
        /// 异常内容
        /// </summary>
        public string errStr = "";
        /// <summary>
        /// 是否异常
        /// </summary>
        public bool isError = false;

        /// <summary>
        /// 源文件路径
        /// </summary>
        private readonly string fromFilePath;
        /// <summary>
        /// 提取完毕存储路径
        /// </summary>
        private readonly string saveFilePath;
        /// <summary>
        /// 视频总长度
        /// </summary>
        private Int64 duration = 0;


        /// <summary>
        /// FFMPEG软件的存储位置
        /// </summary>
        private readonly string ffmpegFilePath = PublicConfig.FFMPEGFilePath;

        //处理器
        private readonly Process p = new Process();
        /// <summary>
        /// 初始化音频提取模块
        /// </summary>
        /// <param name="fromFilePath">FLV文件路径</param>
        /// <param name="saveFilePath">提取出的MP3文件路径</param>
        public GenMp3File(string fromFilePath, string saveFilePath)
        {
            // Both paths are used as given. Unlike FormatMp4, the source file is never renamed or
            // removed.
            this.fromFilePath = fromFilePath;
            this.saveFilePath = saveFilePath;
        }

        /// <summary>
        /// 开始提取
        /// </summary>
        public void Start()
        {
            Thread thread = new Thread(Thread_GetAudio);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 提取线程
        /// </summary>
        private void Thread_GetAudio()
        {
            //确保目录已经创建完成
            NewC.CheckDownloadDir(saveFilePath);
            try
            {
                p.StartInfo.FileName = ffmpegFilePath;
                // ffmpeg picks the audio encoder from the output file extension, and "-y"
                // overwrites any existing file.
                p.StartInfo.Arguments = " -i \"" + fromFilePath + "\" \"" + saveFilePath + "\" -y";
                p.StartInfo.UseShellExecute = false;
                
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardError = true;

                p.Start();

                // Stderr is drained on a separate thread while this one blocks in WaitForExit.
                new Thread(Thread_GetOutput) { IsBackground = true }.Start();

                p.WaitForExit();
                int exitCode = p.ExitCode;
                p.Close();

                // A failed run is an error even where the length check would pass it, for example
                // when no MP3 was written and the probe finds no duration.
                if (exitCode != 0)
                {
                    throw new Exception("ffmpeg exited with code " + exitCode);
                }
                Int64 genMp3Duration = 0;
                // The extracted file is checked against the source duration that the output reader
                // captured. A large shortfall is reported as an error, even though ffmpeg exited
                // normally.
                if (CheckMp3File(out genMp3Duration))
                {
                    progress = 100;
                    isComplete = true;
                }
                else
                {
                    // The message fills in its placeholders with both durations in seconds.
                    errStr = Language.GetMsg("GenMp3File_Msg_GenErr")
                        .Replace("{duration}", duration.ToString())
                        .Replace("{gen_mp3_duration}", genMp3Duration.ToString());
                    isComplete = isError = true;
                }
            }
            catch (Exception e)
            {
                isComplete = isError = true;
                errStr = e.Message;
            }
        }

        private void Thread_GetOutput()
        {
            // The loop ends once isComplete is set by success, by the duration check, or by an
            // exception. A null ReadLine at end of stream throws inside the try and is swallowed.
            while (!isComplete)
            {
                try
                {
                    string printLine = p.StandardError.ReadLine();
                    MatchCollection matchs = Regex.Matches(printLine.ToLower(), @"duration:.*?(\d\d:\d\d:\d\d)");
                    if (matchs.Count > 0)
                    {
                        duration = StrTimeToSecond(matchs[0].Groups[1].Value);
                    }
                    matchs = Regex.Matches(printLine.ToLower(), @"(\d*)kb.*?time=(\d\d:\d\d:\d\d)");
                    if (matchs.Count > 0)
                    {
                        Int64 nowTime = StrTimeToSecond(matchs[0].Groups[2].Value);
                        // Example: a source duration of 200 and "time=00:00:50" give a progress of
                        // 25.
                        progress = (float)nowTime / duration * 100;
                        progressStr = String.Format("{0}/{1} {2:.00}%", nowTime, duration, progress);
                    }

                }
                catch { }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 检测MP3文件是否转制成功
        /// </summary>
        /// <returns></returns>
        private bool CheckMp3File(out Int64 genMp3Duration)
        {
            genMp3Duration = GetMp3FileDuration();
            // The check fails only when both durations are known and the MP3 is under 70% of the
            // source. For example, 130 / 200 = 65% fails. If either value is 0, the file is
            // accepted.
            if (genMp3Duration > 0 && duration > 0 && ((float)genMp3Duration / duration) * 100 < 70)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Runs ffmpeg with only an input argument, then reads the Duration line that it prints on
        /// stderr. The result is 0 when no duration is found or anything throws.
        /// </summary>
        private Int64 GetMp3FileDuration()
        {
            try
            {
                // A Process of its own, not the field: the output reader thread may still be
                // reading the field's stderr, and would take the probe's lines.
                Process p = new Process();
                p.StartInfo.FileName = ffmpegFilePath;
                p.StartInfo.Arguments = " -i \"" + saveFilePath + "\"";
                p.StartInfo.UseShellExecute = false;

                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardError = true;
                p.Start();

                // Stderr is read to its end before the wait, so ffmpeg never blocks on a full pipe.
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                p.Close();

                MatchCollection matchs = Regex.Matches(err.ToLower(), @"duration:.*?(\d\d:\d\d:\d\d)");
                if (matchs.Count > 0)
                {
                    return StrTimeToSecond(matchs[0].Groups[1].Value);
                }
                
                return 0;
            }
            catch {
                return 0;
            }
        }

        private Int64 StrTimeToSecond(string time)
        {
            // Same conversion as in FormatMp4: the date prefix lets "hh:mm:ss" parse, and the
            // value is shifted by 8 hours before NewC.ConvertDateTimeInt.
            time = "1970-01-01 " + time;
            return NewC.ConvertDateTimeInt(Convert.ToDateTime(time).AddHours(8));
        }
    }
}
