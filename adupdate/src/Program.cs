/*
 * Command-line updater: the first argument picks either a version query or a download run against
 * an update server, with the host and port optionally given next. A download shows the sync
 * dialog, and only if it ends in the Running state does it stop any RFIDDemo process, move the
 * synced files out of the backup folder into the working directory, report success and restart the
 * demo. The settings parsed in Main are kept in static fields that the later steps read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.IO;

using SOLRINIX.SynFiles;

namespace Valsanex
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With no arguments nothing runs. Host and port are replaced only when both are given,
            // so two arguments keep the defaults. A non-numeric port makes Convert.ToInt32 throw.
            if (args.Length == 0) return;

            m_type = args[0];
            if (args.Length > 2)
            {
                m_host = args[1];
                m_port = Convert.ToInt32(args[2]);
            }
            // The mode is compared in upper case, so "download" also works. Any other mode does
            // nothing.
            if (m_type.ToUpper() == VERSION)
            {
                GetVersion();
            }
            else if (m_type.ToUpper() == DOWNLOAD)
            {
                // The positional flags go through Convert.ToBoolean, so "true" or "False" are
                // accepted and other text throws. Flags that are left out keep their defaults.
                if (args.Length > 3)
                    m_iscn = Convert.ToBoolean(args[3]);
                if (args.Length > 4)
                    m_isShow = Convert.ToBoolean(args[4]);
                if (args.Length > 5)
                    m_isHide = Convert.ToBoolean(args[5]);

                DownloadFiles();
            }
        }

        static void GetVersion()
        {
            String strVersion = new SynVersion().GetVersion(m_host, m_port);
            
            // The prefix and the "|OK" marker are stripped, so "SYN|VERSION|1.2|OK" prints "1.2".
            // A reply without "|OK" is printed with only the prefix removed.
            strVersion = strVersion.Replace("SYN|VERSION|", "");     
            
            if (strVersion.Contains("|OK"))
            {
                strVersion = strVersion.Replace("|OK", "");
                Console.WriteLine( strVersion );
            }
            else Console.WriteLine(strVersion);
        }

        static void DownloadFiles()
        {
            if (DownloadFile(m_iscn, m_isShow, m_isHide))
            {
                // The demo is stopped before its files are overwritten and started again only once
                // they are in place.
                KillRFIDDemo();
                CopyFile();

                ShowStatus(m_iscn, m_isShow);
                RunRFIDDemo();
            }
        }

        static bool DownloadFile(bool iscn, bool isshow, bool ishide)
        {
            // The download session is set up before the dialog is built. ShowDialog blocks until
            // the dialog closes, and the status is then read from it.
            SynBase.DownloadInit(m_host, m_port);

            SynDownload form1 = new SynDownload(iscn, ishide);
            form1.ShowDialog();

            SynStatus status = form1.SynStatus;

            // Only Running means success. Any other status is a failure, reported here only when
            // messages are enabled.
            if (status != SynStatus.Running)
            {
                if (!isshow)
                {
                    return false;
                }

                switch (status)
                {
                    case SynStatus.ServerNoStart:
                        MessageBox.Show(iscn ? "服务器未启动,请稍后再试!" : "The server is not started. Please try again later!",
                                        iscn ? "文件更新" : "Update Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case SynStatus.SynError:
                        MessageBox.Show(iscn ? "文件更新错误,请稍后再试!" : "File synchronization error,Please try again later!",
                                        iscn ? "文件更新" : "Update Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case SynStatus.Nothing:
                        MessageBox.Show(iscn ? "没有文件需要更新!" : "No files to update!", 
                                        iscn ? "文件更新" : "Update Files", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    default:
                        MessageBox.Show(status.ToString(), iscn ? "文件更新" : "Update Files", MessageBoxButtons.OK,  MessageBoxIcon.Error);
                        break;
                }
                return false;
            }

            return true;              
        }

        static void CopyFile()
        {
            // Paths containing "ADSynFiles" or "adupdate" are skipped and stay in the backup
            // folder.
            List<string> files = SynBase.LoadFileName(sourcePath, true, false, "");
            for (int i = 0; i < files.Count; i++)
            {
                if (!files[i].Contains("ADSynFiles") && !files[i].Contains("adupdate"))
                {
                    // The backup segment is dropped to get the destination. For example,
                    // "C:\app\backup\lib\a.dll" becomes "C:\app\lib\a.dll".
                    string target = files[i].Replace(BACKFILES.Replace('\\', Path.DirectorySeparatorChar), ""); 

                    if (!Directory.Exists(Path.GetDirectoryName(target)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                    } 

                    try
                    {
                        // The source is deleted only after the copy succeeds. A failure shows the
                        // error and goes on to the next file.
                        File.Copy(files[i], target, true);
                        File.Delete(files[i]);      
                    
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("copy " + files[i] + "  error!" + Environment.NewLine + ex.ToString());
                    }
                   
                }
            }
        }

        static void ShowStatus(bool iscn,bool isshow)
        {
            if (isshow)
            {
                MessageBox.Show(iscn ? "文件更新成功!" : "Files update success!", iscn?"文件更新":"Update Files", 
                                 MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }

        static void KillRFIDDemo()
        {
            // A lazy ".*?" adds nothing here, so any process name containing RFIDDemo matches.
            Regex r = new Regex("RFIDDemo.*?");
            Process[] procs = Process.GetProcesses();
            foreach (Process p in procs)
            {
                // under Mono the process is named after the runtime: its command line names the program
                string cmdline = "/proc/" + p.Id + "/cmdline";
                // The command line is split on NUL separators, and a process is killed if any
                // argument's file name is RFIDDemo.exe.
                if (r.IsMatch(p.ProcessName) || (File.Exists(cmdline) && Array.Exists(File.ReadAllText(cmdline).Split('\0'), arg => Path.GetFileName(arg) == "RFIDDemo.exe")))
                {
                    p.Kill();
                }
            }
        }

        static void RunRFIDDemo()
        {
            Process.Start(Path.Combine(basePath, "RFIDDemo.exe"));
        }

        /// <summary>
        /// Both paths are resolved from the working directory when the class is initialised, not
        /// from where the program is located.
        /// </summary>
        private static string basePath = new DirectoryInfo("./").FullName;
        private static string sourcePath = new DirectoryInfo("./").FullName + BACKFILES;
        private const string DOWNLOAD = "DOWNLOAD";
        private const string VERSION = "VERSION";
        private const string VERSIONINFO = "CHECK";

        private static string m_type = DOWNLOAD;
        private static string m_host = "update-server.example";
        private static int m_port = 10001;

        private const string BACKFILES = "\\backup";

        private static bool m_iscn = false;
        private static bool m_isShow = true;
        private static bool m_isHide = false;
    }
}
