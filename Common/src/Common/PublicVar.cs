namespace Common
{
    /// <summary>
    /// 公共变量
    /// </summary>
    public static class PublicVar
    {
        /// <summary>
        /// 程序是否正在退出
        /// </summary>
        public static bool IsExit { get; set; } = false;
    }
}
