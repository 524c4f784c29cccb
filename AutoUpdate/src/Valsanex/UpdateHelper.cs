/*
 * Static state and operations for one update pass. The remote update.xml and updatedesc.xml give a
 * version, per-file name/MD5/size entries and change-log lines. The local folder is scanned into
 * its own update.xml. Files whose name is missing locally or whose MD5 differs are downloaded into
 * a backup folder, with progress raised through ShowFileTransmission. They are then copied over
 * the application folder once the target program has been stopped. The callers depend on this
 * order: GetUpdateVersion and SaveLocalInfo fill the two file lists, then GetUpdateFilesInfo,
 * DownloadFiles, KillRFIDDemo, CopyFile and RunRFIDDemo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using SOLRINIX.Xml;

namespace Valsanex
{
    /// <summary>
    /// 更新助手类
    /// </summary>
    public class UpdateHelper
    {
        /// <summary>
        /// 备份目录名称
        /// </summary>
        private const string BACKFILES = "\\backup";
        /// <summary>
        /// 远程目录地址
        /// </summary>
        public static string RemotePath = "http://www.update-host.example/Downloads/demo/updata";
        /// <summary>
        /// 本地目录地址
        /// </summary>
        public static string LocalPath = Application.StartupPath;
        /// <summary>
        /// 更新文件备份目录
        /// </summary>
        public static string LocalBackPath = LocalPath + BACKFILES;
        /// <summary>
        /// 本地Update文件地址
        /// </summary>
        public static string LocalUpdatePath = LocalPath + "\\version\\update.xml";
        /// <summary>
        /// 本地Update desc地址
        /// </summary>
        public static string LocalUpdateDescPath = LocalPath + "\\version\\updatedesc.xml";
        /// <summary>
        /// 语言,中文是1，英文是0
        /// </summary>
        public static int Language = 0;
        /// <summary>
        /// 本地版本字符串
        /// </summary>
        public static string LocalVersionString = "1.0.0.0";
        /// <summary>
        /// 远程版本字符串
        /// </summary>
        public static string RemoteVersionString = "1.0.0.0";
        /// <summary>
        /// 本地版本信息
        /// </summary>
        public static int LocalVersion = 1000;
        /// <summary>
        /// 远程版本信息
        /// </summary>
        public static int RemoteVersion = 1000;
        /// <summary>
        /// 远程版本描述
        /// </summary>
        public static string RemoteVersionDesc = "";
        /// <summary>
        /// 远程版本描述（英文）
        /// </summary>
        public static string RemoteVersionDescEn = "";
        /// <summary>
        /// 显示文件传输事件
        /// </summary>
        public static event FileTransCommEventHandler ShowFileTransmission;
        /// <summary>
        /// 本地文件列表
        /// </summary>
        public static List<XmlFileInfo> LocalFileInfos = new List<XmlFileInfo>();
        /// <summary>
        /// 远程文件列表
        /// </summary>
        public static List<XmlFileInfo> RemoteFileInfos = new List<XmlFileInfo>();
        /// <summary>
        /// 更新文件列表
        /// </summary>
        public static List<XmlFileInfo> updateFileInfos = new List<XmlFileInfo>();

        /// <summary>
        /// 获取远程XML
        /// </summary>
        /// <returns></returns>
        public static XmlDocument RequestXml(string URL)
        {
            // The response is disposed as soon as the XML has been parsed from its stream; network
            // or XML errors propagate to the caller.
            WebRequest request = WebRequest.Create(URL);
            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            using (WebResponse response = request.GetResponse())
            {
                xmlDoc.Load(response.GetResponseStream());
            }

            return xmlDoc;
        }

        /// <summary>
        /// 保存文件到本地磁盘
        /// </summary>
        /// <param name="URL">要远程资源路径</param>
        /// <param name="savePath">要保存的本地资源路径</param>
        public static void SaveRequestObject(string URL, string savePath, XmlFileInfo fileinfo)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();

                // fileSzie is not used; the total reported in progress events is the size recorded
                // in the manifest entry's INFO.
                long fileSzie = res.ContentLength;
                Stream resStream = res.GetResponseStream();

                Stream fss = new FileStream(savePath, FileMode.Create);


                long downbytes = 0;
                long totalSzie = Convert.ToInt64(fileinfo.INFO);

                Byte[] bv = new Byte[1024];
                // The response is copied in 1024-byte chunks. Each chunk is counted and reported
                // before it is written.
                int count = resStream.Read(bv, 0, bv.Length);
                while (count > 0)
                {
                    downbytes = count + downbytes;

                    if (ShowFileTransmission != null)
                    {
                        ShowFileTransmission(fileinfo, new FileTransCommEventArgs(1, totalSzie, downbytes));
                    }

                    // Downloads run on the UI thread when started from the form, so DoEvents lets
                    // the form's BeginInvoke progress callbacks and repaints run between chunks.
                    System.Windows.Forms.Application.DoEvents();

                    fss.Write(bv, 0, count);
                    count = resStream.Read(bv, 0, bv.Length);

                    Console.WriteLine(fileinfo.FileName + ": " + downbytes.ToString() + "/" + totalSzie.ToString());
                }
                fss.Close();
                resStream.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新本地Udpate版本信息
        /// </summary>
        public static void GetLocalVersion()
        {
            // 查找指定文件的版本信息
            List<string> filenames = XmlBase.LoadFileName(LocalPath, false, false, new string[] { "exe" });

            // This is the default path if the scan finds no match; a later match overwrites an
            // earlier one because the loop does not stop at the first.
            string fullPath = LocalPath + "/RFIDDemo.exe";

            for (int i = 0; i < filenames.Count; i++)
            {
                if (filenames[i].Contains("RFIDDemo"))
                {
                    fullPath = filenames[i];
                }
            }

            FileInfo fi = null;
            try
            {
                fi = new FileInfo(fullPath);
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }

            if (fi != null && fi.Exists)
            {
                System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(fullPath);
                LocalVersionString = myFileVersionInfo.ProductVersion;
                LocalVersion = Convert.ToInt32(myFileVersionInfo.ProductVersion.Replace(".", "").Substring(0, 4));
            }
            else
            {
                Console.WriteLine("指定的文件路径不正确!");
            }
        }

        /// <summary>
        /// 保存当前本地信息
        /// </summary>
        public static void SaveLocalInfo()
        {
            try
            {
                // The old manifest is removed first so the new one is written from scratch; a
                // missing or locked file is ignored.
                File.Delete(LocalUpdatePath);
            }
            catch { }

            GetLocalVersion();

            UpdateXml.SaveVersion(LocalUpdatePath, LocalVersionString);
            UpdateXml.SaveFileInfos(LocalUpdatePath, LocalPath, false, false, new string[] { "dll", "exe" }, null);
            // LocalFileInfos is reloaded from the file just written, so GetUpdateFilesInfo
            // compares against the current folder contents.
            LocalFileInfos = UpdateXml.GetFileInfos(LocalUpdatePath);

            //保存更新描述
            try
            {
                File.Delete(LocalUpdateDescPath);
                // Description files are optional. Any failure while rebuilding updatedesc.xml is
                // swallowed and leaves the version data intact.
                UpdateXml.SaveFileInfo(LocalUpdateDescPath, LocalPath + "\\updatedesc.ads", "Desc");
                UpdateXml.SaveFileInfo(LocalUpdateDescPath, LocalPath + "\\updatedescen.ads", "DescEN");
            }
            catch { }
        }

        /// <summary>
        /// 更新远程Udpate版本信息
        /// </summary>
        public static void GetUpdateVersion()
        {
            string remoteUpdate = RemotePath + "/version/update.xml";
            string remoteUpdateDesc = RemotePath + "/version/updatedesc.xml";
            XmlDocument xmlDoc = RequestXml(remoteUpdate);
            
            RemoteVersionString = UpdateXml.GetVersion(xmlDoc);
            // The same four-digit rule as the local version applies. The window shows the update
            // link only when this exceeds 1000.
            RemoteVersion = Convert.ToInt32(RemoteVersionString.Replace(".", "").Substring(0, 4));
            RemoteFileInfos = UpdateXml.GetFileInfos(xmlDoc);

            //获取远程desc
            xmlDoc = RequestXml(remoteUpdateDesc);
            List<XmlFileInfo> list = UpdateXml.GetFileInfo(xmlDoc, "Desc");
            RemoteVersionDesc = "";
            // Each description entry becomes one line, so an empty list leaves the description
            // empty.
            foreach (var item in list)
            {
                RemoteVersionDesc += item.INFO + Environment.NewLine;
            }

            list = UpdateXml.GetFileInfo(xmlDoc, "DescEN");
            RemoteVersionDescEn = "";
            foreach (var item in list)
            {
                RemoteVersionDescEn += item.INFO + Environment.NewLine;
            }
        }

        /// <summary>
        /// 获取要更新文件信息
        /// </summary>
        public static void GetUpdateFilesInfo()
        {
            bool IsHaveFile = false;

            updateFileInfos.Clear();

            // A remote file is queued when no local entry has the same FileName, or when the first
            // same-named local entry has a different MD5. Clones are stored so later edits to the
            // queue do not touch RemoteFileInfos.
            foreach (var item in RemoteFileInfos)
            {
                IsHaveFile = false;
                foreach (var localInfo in LocalFileInfos)
                {
                    if (item.FileName == localInfo.FileName)
                    {
                        IsHaveFile = true;
                        if (item.MD5 != localInfo.MD5)
                        {
                            updateFileInfos.Add(item.DeepClone());
                        }
                        break;
                    }
                }
                if (IsHaveFile == false)
                {
                    updateFileInfos.Add(item.DeepClone());
                }
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public static void DownloadFiles()
        {
            if (ShowFileTransmission != null)
            {
                // Status 0 tells listeners a batch is starting, 1 reports per-file progress with
                // the file info as sender, and 2 signals that every queued file was processed.
                ShowFileTransmission(null, new FileTransCommEventArgs(0, 0, 0));
            }

            if (updateFileInfos.Count > 0)
            {
                if (!Directory.Exists(Path.GetDirectoryName(LocalBackPath + "/")))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LocalBackPath + "/"));
                }
            }

            foreach (var item in updateFileInfos)
            {
                string savePath = LocalBackPath + item.FilePath;
                // An entry whose path resolves outside the backup folder, such as one climbing out
                // with "..", is logged and skipped rather than written.
                if (!IsInsideBackPath(savePath))
                {
                    Console.WriteLine("skip " + item.FilePath);
                    continue;
                }
                SaveRequestObject(RemotePath + item.FilePath.Replace("\"", "/"), savePath, item);
            }

            if (ShowFileTransmission != null)
            {
                ShowFileTransmission(null, new FileTransCommEventArgs(2, 0, 0));
            }
        }

        /// <summary>
        /// 判断路径是否位于备份目录内
        /// </summary>
        private static bool IsInsideBackPath(string path)
        {
            // The trailing separator stops a sibling folder such as "backup2" from passing a plain
            // prefix test against "backup".
            string basePath = Path.GetFullPath(LocalBackPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 替换文件方法
        /// </summary>
        public static void CopyFile()
        {
            // Every file staged under the backup folder is moved to the same relative place under
            // the application folder.
            List<string> paths = XmlBase.LoadFileName(LocalBackPath, true, false);
            for (int i = 0; i < paths.Count; i++)
            {
                if (paths[i].Contains("AutoUpdate") == false)   //不更新自动升级文件
                {
                    // Every occurrence of the backup folder name is removed from the path. For
                    // example, "…\app\backup\lib\a.dll" becomes "…\app\lib\a.dll".
                    string destPath = paths[i].Replace(BACKFILES.Replace('\\', Path.DirectorySeparatorChar), "");
                    try
                    {
                        System.IO.File.Copy(paths[i], destPath, true);
                        System.IO.File.Delete(paths[i]);
                    }
                    catch (Exception er)
                    {
                        // A failed copy is reported and the loop continues; the staged file stays
                        // in the backup folder because the delete is skipped.
                        MessageBox.Show("copy " + paths[i] + "  error!" + Environment.NewLine + er.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 退出由AutoUpdate启动的应用程序
        /// </summary>
        public static void KillRFIDDemo()
        {
            System.Text.RegularExpressions.Regex reg;
            // The lazy ".*?" can match nothing, so this matches any process name that contains the
            // prefix anywhere.
            reg = new System.Text.RegularExpressions.Regex("RFIDDemo.*?");
            System.Diagnostics.Process[] workingProcesss;
            workingProcesss = System.Diagnostics.Process.GetProcesses();

            foreach (System.Diagnostics.Process p in workingProcesss)
            {
                // under Mono the process is named after the runtime: its command line names the program
                string cmdline = "/proc/" + p.Id + "/cmdline";
                // Every matching process is killed, not just the first, so all running instances
                // release their files before CopyFile overwrites them.
                if (reg.IsMatch(p.ProcessName) || (File.Exists(cmdline) && Array.Exists(File.ReadAllText(cmdline).Split('\0'), arg => Path.GetFileName(arg) == "RFIDDemo.exe")))
                {
                    p.Kill();
                }
            }
        }

        /// <summary>
        /// 启动RFIDDemo
        /// </summary>
        public static void RunRFIDDemo()
        {
            System.Diagnostics.Process.Start(Path.Combine(LocalPath, "RFIDDemo.exe"));
        }
    }
}
