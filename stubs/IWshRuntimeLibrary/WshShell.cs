// Stand-in for the Windows Script Host COM object (WshShell) that Desktop creates. There is no
// COM here: CreateShortcut returns a plain shortcut object whose Save writes its properties to
// the file at FullName as "Name=value" lines, instead of a Windows .lnk file.
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public class WshShortcut : IWshShortcut
    {
        public WshShortcut(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
        public string Arguments { get; set; }
        public string Description { get; set; }
        public string TargetPath { get; set; }
        public int WindowStyle { get; set; }
        public string WorkingDirectory { get; set; }

        void IWshShortcut._VtblGap1_5() { }
        void IWshShortcut._VtblGap2_1() { }

        public void Save()
        {
            File.WriteAllLines(FullName, new[]
            {
                "Arguments=" + Arguments,
                "Description=" + Description,
                "TargetPath=" + TargetPath,
                "WindowStyle=" + WindowStyle,
                "WorkingDirectory=" + WorkingDirectory
            });
        }
    }
}
