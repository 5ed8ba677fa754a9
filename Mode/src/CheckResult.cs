using System;

namespace Mode
{
    /// <summary>
    /// 下载检测结果
    /// </summary>
    public class CheckResult
    {
        /// <summary>
        /// 结果
        /// </summary>
        public bool Pass { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public CheckType Type { get; set; }
        /// <summary>
        /// 视频ID或媒体ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Read-only and unique per instance, so results with the same ID and Type still differ.
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
        }
        /// <summary>
        /// 额外附加数据
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// A fresh GUID is made at construction and never changes.
        /// </summary>
        private readonly string key = Guid.NewGuid().ToString();
        /// <summary>
        /// The meaning of ID depends on this value, as each member's summary says.
        /// </summary>
        public enum CheckType
        {
            /// <summary>
            /// 视频
            /// 视频ID
            /// </summary>
            Video,
            /// <summary>
            /// 番剧视频
            /// epID
            /// </summary>
            Anime,
            /// <summary>
            /// 番剧视频
            /// avId
            /// </summary>
            Ep,
            /// <summary>
            /// 电影
            /// epID
            /// </summary>
            Movie,
            /// <summary>
            /// 番剧
            /// ssID
            /// </summary>
            SS,
            /// <summary>
            /// 电影
            /// mdID
            /// </summary>
            Media
        }
    }
}
