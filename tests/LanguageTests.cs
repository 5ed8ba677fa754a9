/*
 * Tests how Language picks text: the chosen language's built-in table, .ini files in the language
 * folder that override keys or add new languages, fallback to zh-cn, and an empty string for an
 * unknown key. A collection fixture prepares the folder and makes the first lookup once, before
 * any test runs. Each test then sets PublicConfig.Language before its lookup. Tests in the
 * Language collection run one at a time, because they all change that single global setting.
 */
using System;
using System.IO;
using Common;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Language reads its folder once, on first use: this points PublicConfig at a temporary
    /// folder of language files and makes that first call before any test of the collection.
    /// </summary>
    public class LanguageFolder
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly string LanguageAfterFirstUse;

        public LanguageFolder()
        {
            Directory.CreateDirectory(Dir);
            // zh-hk has a built-in table, so this file overrides one of its keys. xx-yy has none,
            // so its file adds a whole new language.
            File.WriteAllText(Path.Combine(Dir, "zh-hk.ini"), "{\"GenMp3File_Msg_GenErr\":\"港式覆盖\"}");
            File.WriteAllText(Path.Combine(Dir, "xx-yy.ini"), "{\"Other_Key\":\"new language\"}");
            // On first use, the saved choice ja-jp is expected to become PublicConfig.Language.
            File.WriteAllText(Path.Combine(Dir, "saved.txt"), "ja-jp");
            // Both paths must be set before the first GetMsg, because that call is the one that
            // reads them.
            PublicConfig.LanguageDir = Dir;
            PublicConfig.LanguageSaveFile = Path.Combine(Dir, "saved.txt");
            Language.GetMsg("GenMp3File_Msg_GenErr");
            LanguageAfterFirstUse = PublicConfig.Language;
        }
    }

    [CollectionDefinition("Language")]
    public class LanguageCollection : ICollectionFixture<LanguageFolder>
    {
    }

    [Collection("Language")]
    public class LanguageTests
    {
        private const string Key = "GenMp3File_Msg_GenErr";
        private readonly LanguageFolder folder;

        public LanguageTests(LanguageFolder folder)
        {
            this.folder = folder;
        }

        [Fact]
        public void FirstUseReadsSavedChoiceAndRewritesZhCnFile()
        {
            Assert.Equal("ja-jp", folder.LanguageAfterFirstUse);
            Assert.Contains(Key, File.ReadAllText(Path.Combine(folder.Dir, "zh-cn.ini")));
        }

        [Theory]
        [InlineData("zh-tw", "檔案轉制時間與預期不符")]
        [InlineData("en-us", "The converted file's length does not match")]
        public void GivesTextOfChosenTable(string language, string start)
        {
            PublicConfig.Language = language;
            Assert.StartsWith(start, Language.GetMsg(Key));
        }

        [Fact]
        public void LanguageWithoutTableFallsBackToZhCn()
        {
            PublicConfig.Language = "fr-fr";
            // fr-fr has neither a table nor a file, so the zh-cn text comes back.
            Assert.StartsWith("文件转制时间与预期不符", Language.GetMsg(Key));
        }

        [Fact]
        public void FileOverridesKeyOfKnownLanguage()
        {
            PublicConfig.Language = "zh-hk";
            Assert.Equal("港式覆盖", Language.GetMsg(Key));
        }

        [Fact]
        public void FileAddsNewLanguageAndMissingKeyFallsBackToZhCn()
        {
            PublicConfig.Language = "xx-yy";
            Assert.Equal("new language", Language.GetMsg("Other_Key"));
            Assert.StartsWith("文件转制时间与预期不符", Language.GetMsg(Key));
        }

        [Fact]
        public void UnknownKeyGivesEmpty()
        {
            PublicConfig.Language = "zh-cn";
            Assert.Equal("", Language.GetMsg("No_Such_Key"));
        }
    }
}
