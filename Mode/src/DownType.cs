namespace Mode
{
    /// <summary>下载类型</summary>
    public enum DownType
    {
        /// <summary>下载FLV</summary>
        Flv,
        /// <summary>使用FFMPEG转换为MP4</summary>
        Mp4,
        /// <summary>使用FFMPEG转换为MP3</summary>
        Mp3,
        /// <summary>下载弹幕</summary>
        Xml,
    }
}
