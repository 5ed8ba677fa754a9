/*
 * Remuxes a media file with ffmpeg by stream copy, writing the result back under the file's own
 * path. The constructor renames the source to a backup name at once, and Start runs the work on a
 * background thread. That thread launches ffmpeg and starts a second thread that reads ffmpeg's
 * stderr to fill progress and progressStr, then waits for the exit. On success Complete deletes
 * the backup; on failure the backup is moved back to the original name. Callers poll the public
 * fields isComplete, isError and errStr.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace Common.ffmpeg
{
    /// <summary>
    /// 对MP4文件进行标准化
    /// </summary>
    public class FormatMp4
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
        /// 是否完成合并
        /// </summary>
        public bool isComplete = false;
        /// <summary>
        /// 是否退出线程
        /// </summary>
        public bool isExit = false;

        /// <summary>
        /// 是否异常
        /// </summary>
        public bool isError = false;

        /// <summary>
        /// 异常内容
        /// </summary>
        public string errStr = "";

        /// <summary>
        /// 源文件路径
        /// </summary>
        private readonly string fromFilePath;
        /// <summary>
        /// 目标文件路径
        /// </summary>
        private readonly string saveFilePath;

        /// <summary>
        /// FFMPEG软件的存储位置
        /// </summary>
        private readonly string ffmpegFilePath = PublicConfig.FFMPEGFilePath;

        /// <summary>
        /// 视频总长度
        /// </summary>
        private Int64 duration = 0;

        /// <summary>
        /// Shared by the worker thread, which starts and waits on the process, and the reader
        /// thread, which reads its StandardError.
        /// </summary>
        private Process p = new Process();

        public FormatMp4(string _fromFilePath)
        {
            // For example, "a.mp4" becomes "a.mp4.bak.flv"; the input file is renamed as soon as
            // the object is constructed, before Start is called.
            string _fromFilePath_new = _fromFilePath + ".bak.flv";

            // File.Move throws when the destination exists, so a backup left under the same name
            // is deleted first.
            if (File.Exists(_fromFilePath_new))
            {
                File.Delete(_fromFilePath_new);
            }

            File.Move(_fromFilePath, _fromFilePath_new);

            fromFilePath = _fromFilePath_new;
            saveFilePath = _fromFilePath;

        }

        /// <summary>
        /// 将分段列表格式化成字符串
        /// </summary>
        /// <param name="Files"></param>
        /// <returns></returns>
        private string ListToString(List<string> Files)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string fileName in Files)
            {
                // Builds one line per name in the form "file 'name'", which is the list syntax of
                // ffmpeg's concat demuxer.
                sb.Append("file '" + fileName + "'\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 开始对MP4文件标准化处理
        /// </summary>
        public void Start()
        {
            Thread thread = new Thread(Thread_FormatMp4);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Thread_FormatMp4()
        {
            //确保目录已经创建完成
            NewC.CheckDownloadDir(saveFilePath);
            try
            {
                p.StartInfo.FileName = ffmpegFilePath;
                // "-c copy" copies the streams without re-encoding, and "-y" lets ffmpeg overwrite
                // the output without asking; the paths are quoted so that spaces survive.
                p.StartInfo.Arguments = " -loglevel info -i \"" + fromFilePath + "\" -c copy \"" + saveFilePath + "\" -y";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                // ffmpeg writes its duration and progress lines to stderr, which the reader thread
                // parses.
                p.StartInfo.RedirectStandardError = true;

                p.Start();

                // Started only after p.Start, because StandardError is available only once the
                // process runs.
                new Thread(Thread_GetOutput) { IsBackground = true }.Start();

                p.WaitForExit();
                // ExitCode is read before Close, because Close releases the process handle that
                // ExitCode needs.
                int exitCode = p.ExitCode;
                p.Close();

                // A failed run's output is partial: it is removed, and the backup goes back below.
                if (exitCode != 0)
                {
                    File.Delete(saveFilePath);
                    throw new Exception("ffmpeg exited with code " + exitCode);
                }
                Complete();
            }
            catch (Exception e)
            {
                // When ffmpeg could not start or failed, the source is moved back from its backup
                // name. isComplete is set as well, so the output reader loop stops and callers
                // polling isComplete see the failure.
                if (File.Exists(fromFilePath) && !File.Exists(saveFilePath))
                {
                    File.Move(fromFilePath, saveFilePath);
                }
                isComplete = isError = true;
                errStr = e.Message;
            }
        }

        private void Thread_GetOutput()
        {
            while (!isComplete)
            {
                try
                {
                    // When ffmpeg closes stderr, ReadLine returns null and ToLower throws into the
                    // empty catch. The loop then keeps polling every 10 ms until isComplete is
                    // set.
                    string printLine = p.StandardError.ReadLine();
                    // "  Duration: 00:01:30.50, start: ..." gives group 1 "00:01:30", which is 90
                    // seconds.
                    MatchCollection matchs = Regex.Matches(printLine.ToLower(), @"duration:.*?(\d\d:\d\d:\d\d)");
                    if (matchs.Count > 0)
                    {
                        duration = StrTimeToSecond(matchs[0].Groups[1].Value);
                    }
                    matchs = Regex.Matches(printLine.ToLower(), @"(\d*)kb.*?time=(\d\d:\d\d:\d\d)");
                    if (matchs.Count > 0)
                    {
                        Int64 nowTime = StrTimeToSecond(matchs[0].Groups[2].Value);
                        // With duration 90 and "time=00:00:45", progress is 50 and progressStr is
                        // "45/90 50.00%". A zero duration gives Infinity or NaN here, not an
                        // exception.
                        progress = (float)nowTime / duration * 100;
                        progressStr = String.Format("{0}/{1} {2:.00}%", nowTime, duration, progress);
                        if (matchs[0].ToString().Contains("muxing overhead"))
                        {
                            Complete();
                        }
                    }

                }
                catch { }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 完成标准化
        /// </summary>
        private void Complete()
        {
            // Returns at once when isComplete is already set, so the steps below run at most once
            // even if both threads call this method.
            if (isComplete) return;
            // Restores the backup to the original name when ffmpeg left no output. Otherwise the
            // backup is deleted.
            if (!File.Exists(saveFilePath))
            {
                File.Move(fromFilePath, saveFilePath);
            }
            if (File.Exists(fromFilePath))
            {
                File.Delete(fromFilePath);
            }
            isComplete = true;

            isExit = true;
        }

        private Int64 StrTimeToSecond(string time)
        {
            // Convert.ToDateTime reads "hh:mm:ss" as that time on 1970-01-01. The added 8 hours
            // and NewC.ConvertDateTimeInt together give the value that the callers treat as
            // seconds.
            time = "1970-01-01 " + time;
            return NewC.ConvertDateTimeInt(Convert.ToDateTime(time).AddHours(8));
        }
    }
}
