/*
 * Runs the ffmpeg jobs end to end with real ffmpeg and ffprobe processes. Each test builds its
 * input media in its own temporary folder, starts a job, polls the job's flags until it ends, then
 * measures the output with ffprobe and checks which source files were kept. Failure cases use junk
 * files, PCM audio that MP4 cannot hold, or an ffmpeg path that does not exist, and they expect
 * the sources to survive byte for byte. The class joins the Language collection because it sets
 * PublicConfig.Language.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using Common;
using Common.ffmpeg;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the ffmpeg jobs on media made here by ffmpeg: H.264 and AAC at 1 frame/s, long enough
    /// for the job's output reader to see ffmpeg's "Duration:" line.
    /// </summary>
    [Collection("Language")]
    public class FfmpegTests
    {
        /// <summary>
        /// Makes test-pattern video at 64x48 and one frame per second, lasting {0} seconds. The
        /// trailing space lets it be joined straight onto the next argument.
        /// </summary>
        private const string Video = "-f lavfi -i testsrc=size=64x48:rate=1:duration={0} ";
        private const string Audio = "-f lavfi -i sine=duration={0} ";
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder and names
        /// such as clip.flv never collide.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public FfmpegTests()
        {
            Directory.CreateDirectory(dir);
        }

        private string Make(string name, string args)
        {
            string path = Path.Combine(dir, name);
            // -bf 0 turns off B-frames and -y overwrites an existing file. The output name's
            // extension picks the container, and the quotes keep a path with spaces as one
            // argument.
            Run("ffmpeg", "-v error " + args + "-c:v libx264 -bf 0 -c:a aac -b:a 16k \"" + path + "\" -y");
            return path;
        }

        private string MakeFlv(string name, int videoSeconds, int audioSeconds)
        {
            // Both inputs become streams of a single file, so their lengths may differ:
            // MakeFlv(name, 300, 100) gives 300 seconds of video with 100 seconds of audio.
            return Make(name, string.Format(Video, videoSeconds) + string.Format(Audio, audioSeconds));
        }

        private string Junk(string name)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, "not a video");
            return path;
        }

        private T WithoutFfmpeg<T>(Func<T> create)
        {
            // The finally restores "ffmpeg" even if the constructor throws. The tests start such
            // jobs after that restore and still expect them to fail, so they rely on the job
            // keeping the path it read when it was built.
            PublicConfig.FFMPEGFilePath = Path.Combine(dir, "no-ffmpeg");
            try { return create(); }
            finally { PublicConfig.FFMPEGFilePath = "ffmpeg"; }
        }

        private static string Run(string program, string args)
        {
            var p = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to the end before waiting, which avoids blocking when the
            // pipe fills. Standard error is not redirected, so ffmpeg's error lines go to the
            // console.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        private static double Duration(string path)
        {
            // With csv=p=0, ffprobe prints only the number, and the invariant culture parses its
            // dot whatever the machine's locale is.
            return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + path + "\""), CultureInfo.InvariantCulture);
        }

        private static string Streams(string path)
        {
            return Run("ffprobe", "-v error -show_entries stream=codec_type -of csv=p=0 \"" + path + "\"");
        }

        private static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The job keeps running after Start returns, so this polls every 50 ms and fails the
            // test once two minutes have passed.
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(2), "the job did not finish");
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void FlvToMp4MakesMp4AndRemovesSource()
        {
            string flv = MakeFlv("clip.flv", 120, 120);
            var job = new FlvToMp4(flv);
            job.Start();
            WaitFor(() => job.isExit);
            Assert.False(File.Exists(flv));
            // Precision 0 compares the values rounded to whole seconds. The MP4 is expected next
            // to the source, with the same name and a .mp4 extension.
            Assert.Equal(120, Duration(Path.Combine(dir, "clip.mp4")), 0);
        }

        [Fact]
        public void FlvToMp4KeepsSourceWhenFfmpegFails()
        {
            string flv = Junk("bad.flv");
            // One job is built while ffmpeg is missing and one gets a junk input. Both must end
            // flagged as errors, and the junk source must keep its text.
            foreach (FlvToMp4 job in new[] { WithoutFfmpeg(() => new FlvToMp4(Junk("unstarted.flv"))), new FlvToMp4(flv) })
            {
                job.Start();
                WaitFor(() => job.isExit);
                Assert.True(job.isError);
            }
            Assert.Equal("not a video", File.ReadAllText(flv));
        }

        [Fact]
        public void FormatMp4RemuxesInPlaceWithoutBackup()
        {
            string mp4 = MakeFlv("clip.mp4", 120, 120);
            var job = new FormatMp4(mp4);
            job.Start();
            // Waits on either flag, so a failure ends the wait as well as a success.
            WaitFor(() => job.isExit || job.isError);
            Assert.False(job.isError, job.errStr);
            Assert.Equal(120, Duration(mp4), 0);
            Assert.False(File.Exists(mp4 + ".bak.flv"));
        }

        [Fact]
        public void FormatMp4RestoresSourceWhenFfmpegFails()
        {
            string unstarted = Junk("unstarted.mp4");
            FormatMp4 notStarted = WithoutFfmpeg(() => new FormatMp4(unstarted));
            // An MP4 takes no PCM audio, so ffmpeg fails after creating an empty output.
            string pcm = Path.Combine(dir, "pcm.mp4");
            // Matroska can hold PCM audio, so this is a readable file under an .mp4 name. Its
            // bytes are saved so the test can check that the job puts them back exactly.
            Run("ffmpeg", "-v error " + string.Format(Video, 10) + string.Format(Audio, 10) + "-c:v libx264 -c:a pcm_s16le -f matroska \"" + pcm + "\" -y");
            byte[] pcmBytes = File.ReadAllBytes(pcm);
            foreach (FormatMp4 job in new[] { notStarted, new FormatMp4(pcm) })
            {
                job.Start();
                WaitFor(() => job.isExit || job.isError);
                Assert.True(job.isError);
            }
            Assert.Equal("not a video", File.ReadAllText(unstarted));
            Assert.Equal(pcmBytes, File.ReadAllBytes(pcm));
        }

        [Fact]
        public void GenMp3FileExtractsAudio()
        {
            // The out folder does not exist yet, so the job has to create it.
            string mp3 = Path.Combine(dir, "out", "clip.mp3");
            var job = new GenMp3File(MakeFlv("clip.flv", 120, 120), mp3);
            job.Start();
            WaitFor(() => job.isComplete);
            Assert.False(job.isError, job.errStr);
            Assert.Equal(120, Duration(mp3), 0);
        }

        [Fact]
        public void GenMp3FileReportsShortAudio()
        {
            // The error text depends on the language, so the language is fixed first, because
            // other tests in the collection change it.
            PublicConfig.Language = "zh-cn";
            var job = new GenMp3File(MakeFlv("clip.flv", 300, 100), Path.Combine(dir, "clip.mp3"));
            job.Start();
            WaitFor(() => job.isComplete);
            Assert.True(job.isError);
            // Traced: the input lasts 300 s and the MP3 only 100 s, so {duration} becomes 300 and
            // {gen_mp3_duration} becomes 100.
            Assert.Equal(Language.GetMsg("GenMp3File_Msg_GenErr").Replace("{duration}", "300").Replace("{gen_mp3_duration}", "100"), job.errStr);
        }

        [Fact]
        public void GenMp3FileReportsFfmpegFailure()
        {
            var job = new GenMp3File(Junk("bad.flv"), Path.Combine(dir, "bad.mp3"));
            job.Start();
            WaitFor(() => job.isComplete);
            Assert.True(job.isError);
        }

        [Fact]
        public void MergeVideoConcatenatesSegments()
        {
            var files = new List<string> { MakeFlv("1.flv", 60, 60), MakeFlv("2.flv", 60, 60) };
            string merged = Path.Combine(dir, "merged.flv");
            var job = new MergeVideo(files, merged);
            job.Start();
            WaitFor(() => job.isExit || job.isError);
            Assert.False(job.isError, job.errStr);
            Assert.Equal(120, Duration(merged), 0);
            Assert.False(File.Exists(files[0]) || File.Exists(files[1]));
        }

        [Fact]
        public void MergeVideoMuxesVideoAndAudio()
        {
            var files = new List<string>
            {
                Make("video.mp4", string.Format(Video, 60)),
                Make("audio.m4a", string.Format(Audio, 60))
            };
            string merged = Path.Combine(dir, "merged.mp4");
            // With true, the job muxes a video-only file and an audio-only file into one file,
            // checked as a video stream followed by an audio stream.
            var job = new MergeVideo(files, merged, true);
            job.Start();
            WaitFor(() => job.isExit || job.isError);
            Assert.False(job.isError, job.errStr);
            Assert.Equal("video\naudio\n", Streams(merged));
        }

        [Fact]
        public void MergeVideoKeepsOutputWhileASourceCannotBeDeleted()
        {
            var files = new List<string> { MakeFlv("1.flv", 60, 60), MakeFlv("2.flv", 60, 60) };
            string merged = Path.Combine(dir, "merged.flv");
            var job = new MergeVideo(files, merged);
            // Not even root deletes an immutable file, so the job retries its clean-up each second.
            Run("chattr", "+i \"" + files[1] + "\"");
            try
            {
                job.Start();
                WaitFor(() => !File.Exists(files[0]));
                // Once the first segment is gone, the job is in its clean-up retries. The 1.5 s
                // wait covers at least one retry, and the merged file must still exist during it.
                Thread.Sleep(1500);
                Assert.True(File.Exists(merged));
            }
            finally
            {
                // Clearing the flag in finally lets the file be deleted even if an assert failed,
                // and it lets the job's retry loop finish.
                Run("chattr", "-i \"" + files[1] + "\"");
            }
            WaitFor(() => job.isExit);
            Assert.Equal(120, Duration(merged), 0);
        }

        [Fact]
        public void MergeVideoFailureKeepsTargetAndSources()
        {
            string merged = Path.Combine(dir, "merged.mp4");
            File.WriteAllText(merged, "earlier merge");
            string video = Make("video.mp4", string.Format(Video, 10));
            string wav = Path.Combine(dir, "audio.wav");
            Run("ffmpeg", "-v error " + string.Format(Audio, 10) + "\"" + wav + "\" -y");
            // The concat fails on its first segment; the MP4 takes no PCM audio, so each mux is empty.
            var jobs = new[] { new MergeVideo(new List<string> { Junk("1.flv"), video }, merged), new MergeVideo(new List<string> { video, wav }, merged, true) };
            foreach (MergeVideo job in jobs)
            {
                job.Start();
                WaitFor(() => job.isExit || job.isError);
                Assert.True(job.isError);
            }
            // Neither failing job may replace the earlier merged file or delete any of its
            // sources.
            Assert.Equal("earlier merge", File.ReadAllText(merged));
            Assert.True(File.Exists(Path.Combine(dir, "1.flv")) && File.Exists(video) && File.Exists(wav));
        }
    }
}
