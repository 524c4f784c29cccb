/*
 * Checks for a newer version and starts an update by running AutoUpdate.exe from the startup
 * folder with a command word, a server URL and the language. CheckVersion(ref string) pings first,
 * asks the helper for a version through a URL picked by GetUpdateUrl, and compares that version
 * with the assembly version. UpdateVersion downloads through the URL that GetUpdateUrl chose last,
 * or through the initial one if it was never called. Both run only when AppsLogo is 234.
 * CopyUpdateFiles stops the helper and moves its files out of the backup folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 版本管理
    /// </summary>
    public class VersionBase
    {
        /// <summary>
        /// 自动升级程序名
        /// </summary>
        private const string CMDPROCESSNAME = @"\AutoUpdate.exe";

        /// <summary>
        /// 下载命令
        /// </summary>
        private const string DOWNLOAD = "DOWNLOAD";

        /// <summary>
        /// 版本检测命令
        /// </summary>
        private const string VERSION = "VERSION";

        /// <summary>
        /// 备份
        /// </summary>
        private const string BACKFILES = @"\" + "backup";

        /// <summary>
        /// 临时版本号
        /// </summary>
        private static string newVer = "1.0.0.0";

        /// <summary>
        /// 临时版本号标志
        /// </summary>
        private static bool newVerflag = false;

        private static string update_url1 = "www.reader-updates.example";
        private static string update_url2 = "mirror.reader-updates.example";
        private static string update_url = "http://www.reader-updates.example/Downloads/demo/updata";
        /// <summary>
        /// Alternates between 0 and 1 so that successive GetUpdateUrl calls switch between the two
        /// hosts.
        /// </summary>
        private static int update_index = 0;

        /// <summary>
        /// 外部引用文件存储路径
        /// </summary>
        private static string sourcePath = new DirectoryInfo("./").FullName + BACKFILES;

        /// <summary>
        /// 获取网络地址
        /// </summary>
        /// <returns></returns>
        private static string GetUpdateUrl()
        {
            // Example: the first call uses update_url1 and sets the index to 1, the second uses
            // update_url2 and resets it to 0, and the third uses update_url1 again.
            switch (update_index)
            {
                case 0:
                    update_url = @"http://" + update_url1 + @"/Downloads/demo/updata";
                        update_index++;
                    break;
                default:
                    update_url = @"http://" + update_url2 + @"/Downloads/demo/updata";
                    update_index = 0;
                    break;
            }
            return update_url;
        }

        /// <summary>
        /// 升级
        /// </summary>
        /// <param name="url"></param>
        private static void UpdateVersion(string url)
        {
            try
            {
                string cmdprocessName = Application.StartupPath + CMDPROCESSNAME;
                // The argument string is the command word, the URL and the language, separated by
                // spaces.
                string url2 = DOWNLOAD + " " + url + " " + IniSettings.Language.ToString();
                CmdProcess obj = new CmdProcess();
                obj.RealAction(cmdprocessName, url2);
            }
            catch { }
        }

        /// <summary>
        /// 检测
        /// </summary>
        /// <param name="url"></param>
        /// <param name="isSync"></param>
        /// <returns></returns>
        private static string CheckVersion(string url, bool isSync)
        {
            try
            {
                string cmdprocessName = Application.StartupPath + CMDPROCESSNAME;
                string cmdparameter = VERSION + " " + url + " " + IniSettings.Language.ToString();
                string output = "";
                CmdProcess obj = new CmdProcess();
                if (isSync)
                {
                    output = obj.Start(cmdprocessName, cmdparameter);

                    // Example: for the output "VERSION=1020|", found is 0, begin is 8 (the +1
                    // skips the one character after the word), end is 12, and sVersion is "1020".
                    int start = VERSION.Length;
                    int found = output.IndexOf(VERSION);
                    int begin = found + start + 1;// not "start" but start+1,it's a critical point!
                    int end = output.IndexOf('|');
                    // When VERSION is absent, found is -1, which this test rejects. The end >=
                    // begin test keeps the Substring length from going negative.
                    if (found >= 0 && end >= begin)
                    {
                        string sVersion = output.Substring(begin, end - begin);//get need string
                        //格式化字符串为x.x.x.x格式
                        newVer = ConvertData.StringInsertChar(sVersion, 1, '.');
                    }
                    return newVer;
                }
                else
                {
                    // Cleared before subscribing, so a result from an earlier check cannot end
                    // this wait.
                    newVerflag = false;
                    obj.ProcessExited += new EventHandler(CmdProcess_ProcessExited);
                    obj.RealAction(cmdprocessName, cmdparameter);
                    // Up to 200 polls of 20 ms each, 4000 ms in total. DoEvents keeps window
                    // messages processed while waiting.
                    for (int i = 0; i < 200; i++)//控制等待4000毫秒,快速等待,不暂停
                    {
                        if (newVerflag == true)
                        {
                            return newVer;
                        }
                        System.Threading.Thread.Sleep(20);
                        Application.DoEvents();
                    }
                    if (newVerflag == false)//如果没有获取到新版本,就去掉事件,让程序直接运行
                    {
                        // Unsubscribing after the timeout keeps a late exit from overwriting
                        // newVer.
                        obj.ProcessExited -= new EventHandler(CmdProcess_ProcessExited);
                        return newVer;
                    }
                    return newVer;
                }
            }
            catch
            {
                return "1.0.0.0";
            }
        }

        /// <summary>
        /// 检测到的版本信息处理,并返回版本号
        /// </summary>
        /// <param name="sender">消息</param>
        /// <param name="e"></param>
        private static void CmdProcess_ProcessExited(object sender, EventArgs e)
        {
            // Uses the same parsing as the synchronous branch. The flag is set even if parsing
            // fails, so the polling loop ends.
            string output = ((CmdProcess)sender).Message;
            int start = VERSION.Length;
            int found = output.IndexOf(VERSION);
            int begin = found + start + 1;// not "start" but start+1,it's a critical point!
            int end = output.IndexOf('|');
            if (found >= 0 && end >= begin)
            {
                string sVersion = output.Substring(begin, end - begin);//get need string
                //格式化字符串为x.x.x.x格式
                newVer = ConvertData.StringInsertChar(sVersion, 1, '.');
            }
            newVerflag = true;
            ((CmdProcess)sender).ProcessExited -= new EventHandler(CmdProcess_ProcessExited);
        }

        /// <summary>
        /// 检测是否存在新版本
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static bool CheckVersion(ref string version)
        {
            if (IniSettings.AppsLogo == 234)
            {
                // Reachability is tested against a public host before the update server is
                // contacted.
                if (SystemBase.Ping("www.baidu.com") == SystemBase.PingStatus.Success)
                {
                    version = CheckVersion(GetUpdateUrl(), false);
                    //如果存在新版本,ret_int大于0
                    if (Convert.ToInt32(version.Replace(".", "")) > Convert.ToInt32(Assembly.GetExecutingAssembly().GetName().Version.ToString().Replace(".", "")))
                    {
                        return true;
                    }
                    else
                    {
                        // If the first host reports no newer version, the next URL in the rotation
                        // is asked once. version holds this second result.
                        version = CheckVersion(GetUpdateUrl(), false);
                        //如果存在新版本,ret_int大于0
                        if (Convert.ToInt32(version.Replace(".", "")) > Convert.ToInt32(Assembly.GetExecutingAssembly().GetName().Version.ToString().Replace(".", "")))
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// 升级文件
        /// </summary>
        /// <returns></returns>
        public static void UpdateVersion()
        {
            if (IniSettings.AppsLogo != 234)
                return;
            // Uses the URL that the last version check chose.
            UpdateVersion(update_url);
        }

        /// <summary>
        /// 升级文件拷贝
        /// </summary>
        /// <returns></returns>
        public static void CopyUpdateFiles()
        {
            // The helper is stopped first so its files can be overwritten.
            SystemBase.KillProcess("AutoUpdate");

            List<string> sourceFiles = new FileBase().LoadFileName(sourcePath, true);

            for (int i = 0; i < sourceFiles.Count; i++)
            {
                if (sourceFiles[i].Contains("AutoUpdate"))
                {
                    // Removing "\backup" turns "...\backup\AutoUpdate.exe" into
                    // "...\AutoUpdate.exe" in the application folder.
                    string dest = sourceFiles[i].Replace(BACKFILES, "");
                    try
                    {
                        // Copying with overwrite and then deleting acts as a move. If one file
                        // fails, a message is shown and the loop goes on to the next file.
                        File.Copy(sourceFiles[i], dest, true);
                        File.Delete(sourceFiles[i]);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }
    }
}
