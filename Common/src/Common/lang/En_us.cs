using System.Collections.Generic;

namespace Common.lang
{
    /// <summary>
    /// English (United States) text table, looked up by key. The "{duration}" and
    /// "{gen_mp3_duration}" tokens are swapped in by GenMp3File, so they stay literal.
    /// </summary>
    public static class En_us
    {
        public static Dictionary<string, string> Default = new Dictionary<string, string>() {
            //GenMp3File
            { "GenMp3File_Msg_GenErr", "The converted file's length does not match: {duration} seconds expected, {gen_mp3_duration} seconds made. Please check it." },
        };
    }
}
