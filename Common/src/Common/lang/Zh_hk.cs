using System.Collections.Generic;

namespace Common.lang
{
    /// <summary>
    /// Traditional Chinese (Hong Kong) text table, looked up by key. The "{duration}" and
    /// "{gen_mp3_duration}" tokens are swapped in by GenMp3File, so they stay literal.
    /// </summary>
    public static class Zh_hk
    {
        public static Dictionary<string, string> Default = new Dictionary<string, string>() {
            //GenMp3File
            { "GenMp3File_Msg_GenErr", "檔案轉製時間與預期不符，預期轉換{duration}秒，實際為{gen_mp3_duration}秒，請注意。" },
        };
    }
}
