using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// 公共配置
    /// </summary>
    public static class PublicConfig
    {
        /// <summary>
        /// FFMPEG软件的存储位置，默认在PATH中查找
        /// </summary>
        public static string FFMPEGFilePath { get; set; } = "ffmpeg";

        /// <summary>
        /// 当前语言
        /// </summary>
        public static string Language { get; set; } = "zh-cn";

        /// <summary>
        /// 用户语言文件（*.ini，内容为json）所在文件夹
        /// </summary>
        public static string LanguageDir { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");

        /// <summary>
        /// 保存所选语言的文件
        /// </summary>
        public static string LanguageSaveFile { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt");

        /// <summary>
        /// 临时文件夹
        /// </summary>
        public static string TempDir { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");

        /// <summary>
        /// 每次读取都生成新的随机字符串，用于临时文件名
        /// </summary>
        public static string Random => Guid.NewGuid().ToString("N");

        /// <summary>
        /// 调试模式
        /// </summary>
        public static bool Debug { get; set; } = false;
    }
}
