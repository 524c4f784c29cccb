/*
 * Checks for a newer build through an external updater program, starts that program to download
 * it, and later moves the files it left in a backup folder into place. Both the check and the
 * download run the executable named by CMDPROCESSNAME from the startup folder, passing a command
 * word, the update URL and the language setting. The public CheckVersion calls the private one,
 * which polls static flags that the process-exit handler sets after parsing the updater's output.
 * newVer and newVerflag are therefore state shared between those methods and across calls.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Valsanex.AuxiliaryClass
{
    /// <summary>
    /// 版本检查和更新基础类
    /// </summary>
    public class VersionBase
    {
        private const string CMDPROCESSNAME = "AutoUpdate.exe";
        private const string DOWNLOAD = "DOWNLOAD";
        private const string VERSION = "VERSION";
        private const string BACKFILES = "\\backup";
        static string newVer = "1.0.0.0";
        static bool newVerflag = false;
        public static bool Exit = false;
        static readonly string update_url1 = "updates.example";
        static string update_url = "http://updates.example/Downloads/demo/updata";
        /// <summary>
        /// Resolved once, from the current working directory rather than the startup path.
        /// </summary>
        static string sourcePath = new DirectoryInfo("./").FullName + BACKFILES;

        
        /// <summary>
        /// 获取在线更新地址
        /// </summary>
        /// <returns></returns>
        private static string GetUpdateUrl()
        {
            // Rebuilds update_url and stores it back in the static field. The public UpdateVersion
            // later reads that field, so if no check has run it sends the field's initial value.
            update_url = "http://" + update_url1 + "/Downloads/demo/updata";
            return update_url;
        }

        /// <summary>
        /// 更新版本
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static void UpdateVersion(string url)
        {
            try
            {
                string strProcName = Path.Combine(System.Windows.Forms.Application.StartupPath, CMDPROCESSNAME);
                // The arguments are space-separated: the DOWNLOAD command word, the URL, then the
                // ToString text of the language setting.
                string strCmd = DOWNLOAD + " " + url + " " + SOLRINIX.Initializer.IniSettings.Language.ToString();
                SOLRINIX.Bases.CmdProcess cmd = new SOLRINIX.Bases.CmdProcess();
                cmd.RealAction(strProcName, strCmd);
            }
            catch { }//没有此程序则不执行                    
        }

        private static string CheckVersion(string url)
        {
            try
            {
                string strProcName = Path.Combine(System.Windows.Forms.Application.StartupPath, CMDPROCESSNAME);
                string strCmd = VERSION + " " + url + " " + SOLRINIX.Initializer.IniSettings.Language.ToString();
                SOLRINIX.Bases.CmdProcess cmd = new SOLRINIX.Bases.CmdProcess();
                // Reset before the process starts so that a true value left by an earlier call
                // cannot end the wait below at once. The exit handler sets it to true again.
                newVerflag = false;
                cmd.ProcessExited += new EventHandler(CmdProcess_ProcessExited);
                cmd.RealAction(strProcName, strCmd);
                for (int i = 0; i < 200; i++)
                {
                    if (newVerflag) return newVer;
                    System.Threading.Thread.Sleep(20);
                    System.Windows.Forms.Application.DoEvents();
                    if (Exit) return "1.0.0.0";
                }
                if (!newVerflag)
                {
                    cmd.ProcessExited -= new EventHandler(CmdProcess_ProcessExited);
                    return newVer;
                }
                return newVer;
            }
           catch { return "1.0.0.0"; }
        }

        private static void CmdProcess_ProcessExited(object sender, EventArgs e)
        {
            string strAnswer = ((SOLRINIX.Bases.CmdProcess)sender).Message;
            int len = VERSION.Length;
            int index = strAnswer.IndexOf(VERSION);
            // The parse expects VERSION, one separator character, then the version text ended by
            // '|'. For "VERSION 1020|": index 0, insert 0+7+1 = 8, tmptoken1 12, so text = "1020".
            // That text is passed to StringInsertChar with position 1 and '.'.
            int insert = index + len + 1;
            int tmptoken1 = strAnswer.IndexOf('|');
            if (index > -1 && tmptoken1 > insert)
            {
                string text = strAnswer.Substring(insert, tmptoken1 - insert);
                newVer = SOLRINIX.Bases.ConvertData.StringInsertChar(text, 1, '.');
            }
            // Set even when parsing fails, so the waiting loop stops and returns newVer unchanged.
            newVerflag = true;
            ((SOLRINIX.Bases.CmdProcess)sender).ProcessExited -= new EventHandler(CmdProcess_ProcessExited);
        }

        /// <summary>
        /// 检查版本
        /// </summary>
        /// <param name="version"></param>
        public static bool CheckVersion(ref string version)
        {
            // Returns false without starting the updater when the connectivity check gives 0 or
            // when AppsLogo is not 234.
            if (SOLRINIX.Bases.SystemBase.IsConnectedInternet() == 0) return false;
            if (SOLRINIX.Initializer.IniSettings.AppsLogo != 234)
                return false;
            version = CheckVersion(VersionBase.GetUpdateUrl());
            if (System.Convert.ToInt32(version.Replace(".", "")) == System.Convert.ToInt32("1.0.0.0".Replace(".", ""))) 
                version = CheckVersion(VersionBase.GetUpdateUrl());
            if (System.Convert.ToInt32(version.Replace(".", "")) >
                System.Convert.ToInt32(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Replace(".", "")))
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 更新版本
        /// </summary>
        public static void UpdateVersion()
        {
            if (SOLRINIX.Initializer.IniSettings.AppsLogo != 234)
                return;
            VersionBase.UpdateVersion(update_url);
        }

        /// <summary>
        /// 拷贝更新文件
        /// </summary>
        public static void CopyUpdateFiles()
        {
            SOLRINIX.Bases.SystemBase.KillProcess("AutoUpdate");
            if (System.IO.Directory.Exists(sourcePath))
            {
                List<string> fileLst = new SOLRINIX.Bases.FileBase().LoadFileName(sourcePath, true);
                for (int i = 0; i < fileLst.Count; i++)
                {
                    // The target path is the source path with the backup segment removed, so
                    // <app>\backup\x.dll goes to <app>\x.dll. The backslash is swapped for the
                    // platform separator so the text matches the paths returned on any OS.
                    string tmpName = fileLst[i].Replace(BACKFILES.Replace('\\', System.IO.Path.DirectorySeparatorChar), "");
                    try
                    {
                        // Each file overwrites its target and is then deleted. A failure only
                        // shows a message box, the loop continues, and the whole backup folder is
                        // deleted afterwards either way.
                        System.IO.File.Copy(fileLst[i], tmpName, true);
                        System.IO.File.Delete(fileLst[i]);
                    }
                    catch(Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }
                }
                System.IO.Directory.Delete(sourcePath, true);
            }

        }

        
    }
}
