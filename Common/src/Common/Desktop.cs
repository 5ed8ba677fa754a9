/*
 * Creates or deletes a desktop shortcut to the running executable, and both methods build the same
 * path from the desktop folder and lnkName.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Common 
{
    public class Desktop
    {
        private readonly string lnkName;
        public Desktop() 
        {
            // The leading backslash lets the name be appended directly to the desktop folder path.
            lnkName = "\\唧唧.lnk";
        }

        /// <summary>
        /// 创建快捷方式。
        /// </summary>  
        public void CreateShortCut()
        {
            string strDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop); //这行代码取得"Windows 桌面目录"的绝对路径。
      
            //用下面这行代码创建快捷方式
            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
            IWshRuntimeLibrary.IWshShortcut link = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strDesktop + lnkName);

            link.TargetPath = Application.ExecutablePath;
            link.Arguments = string.Empty;

            link.Description = "唧唧Down";         //描述   

            link.WorkingDirectory = Application.StartupPath; //程序所在目录   

            link.WindowStyle = 1;                                      //目标应用程序的窗口状态分为普通、最大化、最小化   

            // CreateShortcut only builds the shortcut object; Save writes the .lnk file to disk.
            link.Save();
        }

        public void RemoveShortCut()
        {
            string strDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop); //这行代码取得"Windows 桌面目录"的绝对路径。
            // File.Delete does nothing if the shortcut is already gone.
            File.Delete(strDesktop + lnkName);
        }
    }
}
