/*
 * Entry point of the updater. With no arguments it only rebuilds the local manifest. Otherwise it
 * reads a mode, an optional remote path and an optional language code, fetches the remote
 * manifest, and rebuilds the local one. It then either prints the remote version number or opens
 * the update window.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Valsanex
{
    static class Program
    {
        private static string m_type = DOWNLOAD;
        private const string DOWNLOAD = "DOWNLOAD";
        private const string VERSION = "VERSION";

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                UpdateHelper.SaveLocalInfo();
            }
            else
            {
                m_type = args[0];
                if (args.Length > 1)
                {
                    UpdateHelper.RemotePath = args[1];
                }
                if (args.Length > 2)
                {
                    // Convert.ToInt32 throws FormatException on a non-numeric third argument; 1
                    // selects Chinese text and any other number English.
                    UpdateHelper.Language = Convert.ToInt32(args[2]);
                }
                UpdateHelper.GetUpdateVersion();
                UpdateHelper.SaveLocalInfo();

                // The mode comparison ignores case. Any mode other than VERSION opens the window.
                if (m_type.ToUpper() == VERSION)
                {
                    Console.WriteLine("VERSION:" + UpdateHelper.RemoteVersion.ToString() + "|");
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new frmMain());
                }
            }
        }
    }
}
