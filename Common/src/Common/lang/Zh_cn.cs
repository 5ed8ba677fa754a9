using System.Collections.Generic;

namespace Common.lang
{
    /// <summary>
    /// Simplified Chinese text table, looked up by key. The "{duration}" and
    /// "{gen_mp3_duration}" tokens are swapped in by GenMp3File, so they stay literal.
    /// Language falls back to this table for a language it lacks and for a key that another
    /// table lacks.
    /// </summary>
    public static class Zh_cn
    {
        public static Dictionary<string, string> Default = new Dictionary<string, string>() {
            //GenMp3File
            { "GenMp3File_Msg_GenErr", "文件转制时间与预期不符，预期转换{duration}秒，实际为{gen_mp3_duration}秒，请注意。" },
        };
    }
}
