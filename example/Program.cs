using System;
using System.IO;
using System.Threading;
using Common.ffmpeg;
using Dal;

namespace Example
{
    /// <summary>
    /// Given an av number or a BV id, prints the other form; given also an .flv file, converts it
    /// to an MP4 beside it and prints the MP4's path.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string id = args[0];
            Console.WriteLine(id.StartsWith("BV") ? ABConvert.ToAVString(id) : ABConvert.ToBVString(id.StartsWith("av") ? id.Substring(2) : id));
            if (args.Length < 2)
                return;

            FlvToMp4 flvToMp4 = new FlvToMp4(args[1]);
            flvToMp4.Start();
            while (!flvToMp4.isExit)
                Thread.Sleep(100);
            if (flvToMp4.isError)
            {
                Console.Error.WriteLine("ffmpeg could not convert " + args[1]);
                Environment.Exit(1);
            }
            Console.WriteLine(Path.ChangeExtension(args[1], ".mp4"));
        }
    }
}
