using System.Collections.Generic;

namespace Common.lang
{
    /// <summary>
    /// Japanese text table, looked up by key. The "{duration}" and
    /// "{gen_mp3_duration}" tokens are swapped in by GenMp3File, so they stay literal.
    /// </summary>
    public static class Ja_jp
    {
        public static Dictionary<string, string> Default = new Dictionary<string, string>() {
            //GenMp3File
            { "GenMp3File_Msg_GenErr", "変換したファイルの長さが予定と合いません。予定は{duration}秒、実際は{gen_mp3_duration}秒です。ご注意ください。" },
        };
    }
}
