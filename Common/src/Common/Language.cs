/*
 * Looks up UI strings by key for the language named in PublicConfig.Language and falls back to
 * simplified Chinese. The built-in dictionaries are registered in a map from language code to
 * dictionary. On the first GetMsg call, Init restores the saved language code, merges .ini JSON
 * files from the language folder into that map and rewrites zh-cn.ini from the built-in text.
 * Errors in lookup or loading are swallowed, so a missing key yields an empty string rather than
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Common.lang;

namespace Common
{
    public static class Language
    {
        /// <summary>
        /// 简体中文
        /// </summary>
        private static Dictionary<string, string> Zh_cn = Common.lang.Zh_cn.Default;

        /// <summary>
        /// 英语（美国）
        /// </summary>
        private static Dictionary<string, string> En_us = Common.lang.En_us.Default;

        /// <summary>
        /// 繁体中文（香港）
        /// </summary>
        private static Dictionary<string, string> Zh_hk = Common.lang.Zh_hk.Default;

        /// <summary>
        /// 日语（日本）
        /// </summary>
        private static Dictionary<string, string> Ja_jp = Common.lang.Ja_jp.Default;

        /// <summary>
        /// 繁体中文（台湾）
        /// </summary>
        private static Dictionary<string, string> Zh_tw = Common.lang.Zh_tw.Default;

        /// <summary>
        /// Keys use the default case-sensitive comparer, so PublicConfig.Language and the file
        /// names merged by Init must be lowercase codes such as zh-cn to match.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> language = new Dictionary<string, Dictionary<string, string>>()
        {
                {"zh-cn",Zh_cn},
                {"zh-hk",Zh_hk},
                {"zh-tw",Zh_tw},
                {"en-us",En_us},
                {"ja-jp",Ja_jp}
            };

        //首次加载文件
        static bool first = true;

        /// <summary>
        /// 获取多语言
        /// </summary>
        /// <param name="Key">需要获取的语言的Key</param>
        /// <returns></returns>
        public static string GetMsg(string Key)
        {
            try
            {
                // Init clears first before doing anything else, so loading runs only once even if
                // it fails partway.
                if (first)
                    Init();
                string defaultLanguage = "zh-cn";
                if (!language.ContainsKey(PublicConfig.Language))
                {
                    // An unknown language code falls straight back to zh-cn; if zh-cn also lacks
                    // the key, the indexer throws and the catch returns an empty string.
                    return language[defaultLanguage][Key].Replace("\\r\\n", "\r\n");
                }
                if (language[PublicConfig.Language].ContainsKey(Key))
                {
                    // Stored texts keep line breaks as the literal characters
                    // backslash-r-backslash-n, and those are turned into real CRLF here.
                    return language[PublicConfig.Language][Key].Replace("\\r\\n", "\r\n");
                }
                return language[defaultLanguage][Key].Replace("\\r\\n", "\r\n");
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 首次加载根据配置文件加载多语言数据（并检测Dir文件夹有没有新增语言文件）
        /// </summary>

        private static void Init()
        {
            try
            {
                first = false;
                if (File.Exists(PublicConfig.LanguageSaveFile))
                {
                    PublicConfig.Language = File.ReadAllText(PublicConfig.LanguageSaveFile, Encoding.UTF8);
                }
                DirectoryInfo dir = new DirectoryInfo(PublicConfig.LanguageDir);
                if (!dir.Exists)
                {
                    dir.Create();
                }
                else
                {
                    FileInfo[] fs = dir.GetFiles();
                    foreach (FileInfo f in fs)
                    {
                        // zh-cn.ini is skipped because Init regenerates it from the built-in
                        // dictionary below, so edits to that file are never read back.
                        if (f.Extension.ToLower() != ".ini" || f.Name == "zh-cn.ini")
                        {
                            continue;
                        }
                        // A malformed file is skipped by the empty catch without stopping the
                        // other files.
                        try
                        {
                            //获取语言名称
                            string filename = f.Name.Replace(f.Extension, "").ToLower();
                            //读取文件json字符串
                            string json = File.ReadAllText(f.FullName, Encoding.UTF8);
                            // For a known code, only keys that already exist are replaced, so
                            // extra keys in the file are ignored; a file for a new code is added
                            // whole.
                            if (language.ContainsKey(filename))
                            {
                                //如果已经存在语言，那么就将文件内的语言覆盖语言包的内容（为了防止误操作文件）
                                Dictionary<string, string> dic = JsonToDictionary.JsonToObject<Dictionary<string, string>>(json);
                                foreach (string key in dic.Keys)
                                {
                                    if (language[filename].ContainsKey(key))
                                        //替换语言
                                        language[filename][key] = dic[key];
                                }
                            }
                            else
                                language.Add(filename, JsonToDictionary.JsonToObject<Dictionary<string, string>>(json));
                        }
                        catch
                        {
                        }
                    }
                    //重新写入简体中文语言文件（让语言文件进行美化）
                    foreach (string key in language.Keys)
                    {
                        // Only the zh-cn entry is written back, with a line break after each
                        // quote-comma so every key sits on its own line; this happens only when
                        // the folder already existed.
                        if (key == "zh-cn")
                        {
                            string lan = JsonToDictionary.ObjectToJson(language[key]);
                            lan = lan.Replace("\",", "\",\r\n");
                            File.WriteAllText(PublicConfig.LanguageDir + "\\" + key + ".ini", lan, Encoding.UTF8);
                        }
                    }

                }
            }
            catch
            {
            }
        }
    }
}
