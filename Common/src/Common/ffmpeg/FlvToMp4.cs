/*
 * Remuxes one media file into an MP4 with a background ffmpeg run that copies the streams without
 * re-encoding, then deletes the source unless the run failed. Start launches a worker that runs
 * and waits on the process, plus a reader thread that parses ffmpeg's standard error for the total
 * duration and the current time to fill progressStr. Both threads can call Complete, and its
 * isComplete check lets only the first call act. Callers poll isExit for the end and isError for
 * failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Common.ffmpeg
{
    public class FlvToMp4
    {
        /// <summary>
        /// Stops the output reader, and makes later calls to Complete return at once.
        /// </summary>
        private bool isComplete;
        public bool isExit;
        public bool isError;
        private float progress;
        public string progressStr = "";
        private readonly string fromFilePath = "";
        private readonly string saveFilePath = "";
        private readonly string ffmpegFilePath = PublicConfig.FFMPEGFilePath;
        private readonly Process p = new Process();
        /// <summary>
        /// Total length in seconds, taken from ffmpeg's duration line; it stays 0 until that line
        /// has been read.
        /// </summary>
        private long _duration;
        public FlvToMp4(string fromFilePath)
        {
            this.fromFilePath = fromFilePath;
            // Output path is the input with its last extension changed to ".mp4", so "a.flv.flv"
            // becomes "a.flv.mp4".
            saveFilePath = Path.ChangeExtension(fromFilePath, ".mp4");
        }
        private string ListToString(System.Collections.Generic.IEnumerable<string> files)
        {
            var sb = new StringBuilder();

            foreach (string file in files)
                sb.Append("file '" + file + "'" + Environment.NewLine);

            return sb.ToString();
        }
        public void Start()
        {
            new Thread(Thread_FlvToMp4) { IsBackground = true }.Start();
        }
        private void Thread_FlvToMp4()
        {
            NewC.CheckDownloadDir(saveFilePath);
            try
            {
                p.StartInfo.FileName = ffmpegFilePath;
                // -c copy puts the streams unchanged into the MP4 container, and -y overwrites an
                // existing output file.
                p.StartInfo.Arguments = " -i \"" + fromFilePath + "\" -c copy \"" + saveFilePath + "\" -y";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardError = true;
                p.Start();
                // The reader starts only after p.Start, since the redirected standard error exists
                // only once the process runs.
                new Thread(Thread_GetOutput) { IsBackground = true }.Start();
                p.WaitForExit();
                // A failed run keeps its source, since the output may be partial or missing.
                isError = p.ExitCode != 0;
                // Close comes after ExitCode is read, because Close releases the process and its
                // exit code with it.
                p.Close();
                Complete();
            }
            catch (Exception)
            {
                // isExit is set as well, since callers wait on it; isError tells them of the failure.
                isComplete = isError = isExit = true;
            }
        }
        private void Thread_GetOutput()
        {
            while (!isComplete)
            {
                try
                {
                    // At end of stream ReadLine returns null, and the loop then idles every 10 ms
                    // until isComplete is set.
                    string line = p.StandardError.ReadLine();
                    if (line != null)
                    {
                        // Lines are lowercased so the patterns match ffmpeg's capitalised labels;
                        // only whole seconds of the duration are kept.
                        MatchCollection matchs = Regex.Matches(line.ToLower(), "duration:.*?(\\d\\d:\\d\\d:\\d\\d)");
                        if (matchs.Count > 0)
                        {
                            _duration = StrTimeToSecond(matchs[0].Groups[1].Value);
                        }

                        matchs = Regex.Matches(line.ToLower(), "(\\d*)kb.*?time=(\\d\\d:\\d\\d:\\d\\d)");
                        if (matchs.Count > 0)
                        {
                            long done = StrTimeToSecond(matchs[0].Groups[2].Value);
                            // For time=00:00:30 and a duration of 120 seconds, progressStr is
                            // "30/120 25.00%"; while _duration is still 0 the float division gives
                            // infinity or NaN rather than throwing.
                            progress = (float)done / _duration * 100;
                            progressStr = $"{done}/{_duration} {progress:.00}%";
                            if (matchs[0].ToString().Contains("muxing overhead"))
                            {
                                Complete();
                            }
                        }
                    }
                }
                catch { }
                Thread.Sleep(10);
            }
        }
        private void Complete()
        {
            if (isComplete)
                return;
            isComplete = true;
            // Unless ffmpeg failed, keeps retrying the delete while the source file is still locked,
            // giving up only when the application is exiting. There is no delay between attempts.
            while (!isError && !PublicVar.IsExit)
            {
                try { File.Delete(fromFilePath); }
                catch { continue; }
                break;
            }
            isExit = true;
        }

        /// <summary>
        /// Puts the hh:mm:ss text on a fixed date so Convert.ToDateTime can parse it, shifts it by
        /// eight hours and hands it to NewC.ConvertDateTimeInt.
        /// </summary>
        private static long StrTimeToSecond(string time)
        {
            time = "1970-01-01 " + time;
            return NewC.ConvertDateTimeInt(Convert.ToDateTime(time).AddHours(8));
        }
    }
}
