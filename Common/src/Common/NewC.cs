/*
 * Holds two helpers: one makes sure the folder that will hold a file exists, and the other turns a
 * UTC+8 wall-clock time into Unix seconds.
 */
using System;
using System.IO;

namespace Common
{
    public static class NewC
    {
        /// <summary>
        /// 确保存放文件的文件夹已经创建
        /// </summary>
        /// <param name="filePath">文件路径</param>
        public static void CheckDownloadDir(string filePath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filePath)));
        }

        /// <summary>
        /// 北京时间（UTC+8）转换为Unix时间戳（秒），与本机时区无关
        /// </summary>
        public static long ConvertDateTimeInt(DateTime time)
        {
            // The DateTime's Kind is ignored, so 1970-01-01 08:01:00 gives 60 on any machine.
            return (long)(time - new DateTime(1970, 1, 1, 8, 0, 0)).TotalSeconds;
        }
    }
}
