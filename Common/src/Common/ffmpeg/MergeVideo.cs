/*
 * Joins media files into one output with ffmpeg on a background thread, either by concatenating
 * them through a concat list file or by muxing several inputs, such as a video and an audio file,
 * into one file. Both paths write to a temp file beside the target; Complete then replaces the
 * target with it and, outside Debug mode, deletes the source files. A reader thread turns ffmpeg's
 * size= figures into progress against the expected total size. Callers construct, call Start once,
 * then poll isExit for success and isError with errStr for failure, since the error paths never
 * set isExit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Common.ffmpeg
{
    public class MergeVideo
    {
        /// <summary>
        /// isComplete both stops the reader thread and makes later calls to Complete return; isExit
        /// is set only once the move and cleanup succeed.
        /// </summary>
        public bool isComplete = false, isExit = false;
        public bool isError = false;
        public float progress = 0;
        /// <summary>
        /// Source files that Complete deletes; the constructor taking a list file leaves this
        /// empty, so that path deletes nothing.
        /// </summary>
        private readonly List<string> files = new List<string>();
        public string errStr = "";
        private readonly string fromFilePath = "";
        private readonly string saveFilePath = "";
        private readonly string ffmpegFilePath = PublicConfig.FFMPEGFilePath;
        public string progressStr = "";
        /// <summary>
        /// Expected output size used as the progress denominator, compared with the kB figure
        /// ffmpeg reports.
        /// </summary>
        private readonly long length = 0;
        private readonly bool videoAndAudio = false;
        private readonly Process p = new Process();
        private readonly string tempFilePath;

        /// <param name="_fromFilePath">带-concat文件的临时文件，不能包含中文</param>
        /// <param name="_saveFilePath">保存文件</param>
        /// <param name="_length">总大小，用来给进度的</param>
        public MergeVideo(string _fromFilePath, string _saveFilePath, long _length)
        {
            fromFilePath = _fromFilePath;
            saveFilePath = _saveFilePath;
            length = _length;
            // The temp output sits in the target's directory, so the later File.Move renames
            // within one folder.
            tempFilePath = Path.Combine(Path.GetDirectoryName(saveFilePath), PublicConfig.Random + ".merge" + Path.GetExtension(saveFilePath));
        }
        public MergeVideo(List<string> _files, string _saveFilePath, bool _videoAndAudio = false)
        {
            videoAndAudio = _videoAndAudio;

            saveFilePath = _saveFilePath;
            files = _files;
            tempFilePath = Path.Combine(Path.GetDirectoryName(saveFilePath), PublicConfig.Random + ".merge" + Path.GetExtension(saveFilePath));

            if (!_videoAndAudio)
            {
                string _filePath = Path.Combine(PublicConfig.TempDir, PublicConfig.Random + ".list");
                fromFilePath = _filePath;
                NewC.CheckDownloadDir(_filePath);
                File.WriteAllText(_filePath, ListToString(_files));
            }

            foreach (var item in _files)
            {
                // For inputs of 3,000,000 and 2,000,000 bytes the sum is 5,000,000, and the
                // integer division below gives 4882.
                length += new FileInfo(item).Length;
            }
            length = length / 1024;
        }
        /// <summary>
        /// For example, C:\v\it's.ts becomes the line file 'C:\v\it'\''s.ts'.
        /// </summary>
        private string ListToString(List<string> Files)
        {
            var sb = new StringBuilder();

            // A quote inside a path is closed, escaped and reopened, as the concat list reads it.
            foreach (string file in Files)
                sb.Append("file '" + file.Replace("'", "'\\''") + "'" + Environment.NewLine);

            return sb.ToString();
        }
        public void Start()
        {
            if (videoAndAudio)
                new Thread(Thread_MergeVideoAndAudio) { IsBackground = true }.Start();
            else
                new Thread(Thread_MergeVideo) { IsBackground = true }.Start();
        }
        private void Thread_MergeVideo()
        {
            NewC.CheckDownloadDir(saveFilePath);

            //ffmpeg - f concat - i D: /ss / filelist.txt - c copy D: /ss/1.avi
            try
            {
                p.StartInfo.FileName = ffmpegFilePath;
                // The concat demuxer reads the list file; -safe 0 lets it accept absolute paths,
                // -c copy joins without re-encoding, and -y overwrites a leftover temp file.
                p.StartInfo.Arguments = " -loglevel info -f concat -safe 0 -i \"" + fromFilePath + "\" -c copy \"" + tempFilePath + "\" -y";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardError = true;
                p.Start();
                new Thread(Thread_GetOutput) { IsBackground = true }.Start();
                p.WaitForExit();
                // ExitCode is read before Close, because Close releases the process and its exit
                // code with it.
                int exitCode = p.ExitCode;
                p.Close();
                // A failed run is an error, and the target and the source files stay as they are.
                if (exitCode != 0)
                    throw new Exception("ffmpeg exited with code " + exitCode);
                Complete();
            }
            catch (Exception _err)
            {
                isComplete = isError = true;
                errStr = _err.Message;
            }
        }

        private void Thread_MergeVideoAndAudio()
        {
            int count = 0;
            while (true)
            {
                NewC.CheckDownloadDir(saveFilePath);
                //ffmpeg -i demo.mp4 -i g4.ts -vcodec copy -acodec copy output.mp4
                string arg = "";
                foreach (var item in files)
                {
                    // Each input gets its own quoted -i, in list order; the copy flags below keep
                    // video and audio as they are.
                    arg += " -i \"" + item + "\"";
                }
                arg += " -vcodec copy -acodec copy \"" + tempFilePath + "\" -y";
                try
                {
                    p.StartInfo.FileName = ffmpegFilePath;
                    p.StartInfo.Arguments = arg;
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.RedirectStandardError = true;
                    // Each retry reuses the same Process object and starts another reader thread
                    // for its output.
                    p.Start();
                    new Thread(Thread_GetOutput) { IsBackground = true }.Start();
                    p.WaitForExit();
                    int exitCode = p.ExitCode;
                    p.Close();
                    // An empty output is retried up to five more times. After that, a failed run or
                    // an empty output is an error, and the target and the source files stay; a
                    // missing temp file throws and is reported as an error too.
                    long size = new FileInfo(tempFilePath).Length;
                    if (size == 0 && count < 5)
                    {
                        count++;
                        continue;
                    }
                    if (exitCode != 0 || size == 0)
                        throw new Exception("ffmpeg exited with code " + exitCode + " or made an empty file");
                    Complete();
                }
                catch (Exception _err)
                {
                    isComplete = isError = true;
                    errStr = _err.Message;
                }
                break;
            }
        }
        private void Thread_GetOutput()
        {
            while (!isComplete)
            {
                try
                {
                    // At end of stream ReadLine returns null and ToLower throws, which the empty
                    // catch absorbs before the next 10 ms wait.
                    string line = p.StandardError.ReadLine();
                    // The lazy part lets the digits bind to the number right before kb, so "size=
                    // 2441kb" yields 2441.
                    var matchs = Regex.Matches(line.ToLower(), "size=.*?(\\d*)kb");
                    if (matchs.Count == 0)
                    {
                        matchs = Regex.Matches(line.ToLower(), "lsize=.*?(\\d*)kb");
                        if (matchs.Count > 0)
                        {
                            Complete();
                        }
                    }
                    if (matchs.Count > 0)
                    {
                        long done = Convert.ToInt64(matchs[0].Groups[1].Value);
                        // With length 4882 and 2441 kB written, progressStr is "2441/4882 50.00%";
                        // ffmpeg's size can pass the estimate, so progress is capped at 100.
                        progress = (float)done / length * 100;
                        if (progress > 100)
                            progress = 100;
                        progressStr = $"{done}/{length} {progress:.00}%";
                        Debug.WriteLine(progressStr);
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
        private void Complete()
        {
            if (isComplete)
                return;
            isComplete = true;

            // Retries every second until the replace-and-cleanup succeeds, for example while the
            // target or source files are still locked. A move that never succeeds keeps this loop
            // running forever. The target is replaced once, and only by an existing temp file, so
            // a retry after a failed source delete keeps the merged output.
            bool moved = false;
            while (true)
            {
                try
                {
                    if (!moved)
                    {
                        if (File.Exists(saveFilePath) && File.Exists(tempFilePath))
                            File.Delete(saveFilePath);
                        File.Move(tempFilePath, saveFilePath);
                        moved = true;
                    }
                    // The filter ignores the item itself: in Debug mode no source is deleted,
                    // otherwise every one is.
                    foreach (string item in files.Where(item => !PublicConfig.Debug))
                    {
                        File.Delete(item);
                    }
                    isExit = true;
                }
                catch (Exception _err)
                {
                    if (PublicConfig.Debug)
                    {
                        // MessageBox.Show is modal, so in Debug mode each failed attempt waits for
                        // the dialog to be dismissed before the one-second pause.
                        MessageBox.Show(_err.ToString());
                    }
                    Thread.Sleep(1000);
                    continue;
                }
                break;
            }
        }
    }
}
