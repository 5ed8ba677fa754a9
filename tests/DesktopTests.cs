/*
 * Creates the desktop shortcut and checks that one line of it is exactly "TargetPath=" plus the
 * running executable's path, then removes the shortcut and checks that the file is gone.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Common;
using Xunit;

namespace Tests
{
    public class DesktopTests
    {
        [Fact]
        public void CreatesAndRemovesTheShortcut()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The desktop folder may be missing where the tests run, so it is created first.
            Directory.CreateDirectory(desktop);
            string link = Path.Combine(desktop, "唧唧.lnk");

            new Desktop().CreateShortCut();
            Assert.Contains("TargetPath=" + Application.ExecutablePath, File.ReadAllLines(link));

            new Desktop().RemoveShortCut();
            Assert.False(File.Exists(link));
        }
    }
}
