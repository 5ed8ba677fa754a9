/*
 * Describes how one CID is downloaded: a list of DownInfoDurl segments, each with size, length,
 * order and URL arrays, plus quality flags that all start false.
 */
using System.Collections.Generic;

namespace Mode
{
    public class BiliDownInfo
    {
        public int CID { get; set; }
        public List<DownInfoDurl> Durls { get; set; }
        public bool Is1080P { get; set; } = false;
        public bool Is4K { get; set; } = false;
        public bool IsHDR { get; set; } = false;
        public bool IsMobile { get; set; } = false;
    }
    public class DownInfoDurl
    {
        public long Size { get; set; }
        public long Length { get; set; }
        public int Order { get; set; }
        public string[] Urls { get; set; }
        public string[] AudioUrls { get; set; }
        public bool VideoAndAudio { get; set; }
    }
}
