using System.Collections.Generic;

namespace Mode
{
    /// <summary>
    /// Video record whose older fields use explicit backing fields declared lower in the class.
    /// </summary>
    public class BiliVideo
    {
        public string SubSort { get; set; }
        public string Sort { get; set; }
        public string GraphVersion { get; set; }
        public int SqStatus { get; set; }
        public string UpSign { get; set; }
        public string Mid { get; set; }
        public string UpImage { get; set; }
        /// <summary>
        /// Download parts; not initialised, so null until assigned.
        /// </summary>
        public List<BiliPInfo> DownLoadData { get; set; }
        /// <summary>
        /// ab下载媒体信息请求时间
        /// </summary>
        public int LastUpdateTime
        {
            get
            {
                return lastUpdateTime;
            }

            set
            {
                // Stored with no check; any int is accepted.
                lastUpdateTime = value;
            }
        }
        /// <summary>
        /// 网页中video标签的key值
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }

            set
            {
                key = value;
            }
        }
        /// <summary>
        /// 视频ID av
        /// </summary>
        public int Av
        {
            get
            {
                return av;
            }

            set
            {
                av = value;
            }
        }
        /// <summary>
        /// 媒体id md
        /// </summary>
        public int MovieID { get; set; }
        /// <summary>
        /// 视频针对弹幕库的ID cid
        /// </summary>
        public int Cid
        {
            get { return cid; }
            // Cid starts at 0, meaning no comment pool ID is known yet.
            set { cid = value; }
        }
        /// <summary>
        /// 是否置顶
        /// </summary>
        public bool Top
        {
            get { return top; }
            set { top = value; }
        }
        /// <summary>
        /// 置顶时间
        /// </summary>
        public int TopTime
        {
            // Only meaningful when Top is true; starts at 0.
            get { return topTime; }
            set { topTime = value; }
        }
        /// <summary>
        /// 图片地址1 2
        /// </summary>
        public string Img_Two
        {
            // Starts as an empty string, never null, until set.
            get { return img_Two; }
            set { img_Two = value; }
        }
        /// <summary>
        /// 图片地址1 1
        /// </summary>
        public string Img
        {
            get { return img; }
            set { img = value; }
        }
        /// <summary>
        /// 添加时间 时间戳
        /// </summary>
        public int AddTime
        {
            // AddTime is a 32-bit int stamp while BilibiliTime is a long, so the two hold
            // different ranges.
            get { return addtime; }
            set { addtime = value; }
        }
        /// <summary>
        /// 发稿时间 时间戳
        /// </summary>
        public long BilibiliTime
        {
            get { return time; }
            // Kept as long so a large publish time does not overflow.
            set { time = value; }
        }
        /// <summary>
        /// 作者
        /// </summary>
        public string Up
        {
            // Empty by default so text display needs no null check.
            get { return up; }
            set { up = value; }
        }
        /// <summary>
        /// 简介
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }

            set
            {
                // Setting null is allowed and will replace the empty default.
                title = value;
            }
        }
        /// <summary>
        /// ab下载媒体信息请求时间
        /// </summary>
        private int lastUpdateTime = 0;
        /// <summary>
        /// 网页中video标签的key值
        /// </summary>
        private string key;
        /// <summary>
        /// 视频ID av
        /// </summary>
        private int av;
        /// <summary>
        /// 视频针对弹幕库的ID cid
        /// </summary>
        private int cid = 0;
        /// <summary>
        /// 是否置顶
        /// </summary>
        private bool top = false;
        /// <summary>
        /// 置顶时间
        /// </summary>
        private int topTime = 0;
        /// <summary>
        /// 图片地址1 2
        /// </summary>
        private string img_Two = "";
        /// <summary>
        /// 图片地址1 1
        /// </summary>
        private string img = "";
        /// <summary>
        /// 添加时间 时间戳
        /// </summary>
        private int addtime = 0;
        /// <summary>
        /// 发稿时间 时间戳
        /// </summary>
        private long time = 0;
        /// <summary>
        /// 作者
        /// </summary>
        private string up = "";
        /// <summary>
        /// 简介
        /// </summary>
        private string description = "";
        /// <summary>
        /// 标题
        /// </summary>
        private string title = "";
    }
}
