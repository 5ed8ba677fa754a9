/*
 * Tracks one download task: its name, folder, DownType, progress, status flags, quality flags,
 * timing and the BiliPInfo being downloaded. No code here ties the status flags together, so
 * IsComplete, IsError and IsPause can all be set at once.
 */
using System;

namespace Mode
{
    public class JJDownInfo
    {
        public string ControlName { get; set; }
        public string Name { get; set; }
        public string FolderPath { get; set; }
        /// <summary>
        /// 下载类型
        /// </summary>
        public DownType Type { get; set; }
        public double Progress { get; set; }
        public string SubText { get; set; }
        public bool IsComplete { get; set; }
        public bool IsError { get; set; }
        public bool IsPause { get; set; }
        /// <summary>
        /// FLV地址或MP4地址
        /// </summary>
        public string Path { get; set; }
        public bool Is1080P { get; set; }
        /// <summary>
        /// 是否可以获取1080P
        /// </summary>
        public bool Have1080P { get; set; }
        /// <summary>
        /// 4K H265
        /// </summary>
        public bool Is4K { get; set; }
        public bool IsHDR { get; set; }
        /// <summary>
        /// 已用时间
        /// </summary>
        public int UseTime { get; set; }
        /// <summary>
        /// StartTime and CompleteTime are DateTime values, while UseTime is a separate int that is
        /// not computed from them here.
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime CompleteTime { get; set; }
        /// <summary>
        /// 下载的对象
        /// </summary>
        public BiliPInfo Pinfo { get; set; }
    }
}
