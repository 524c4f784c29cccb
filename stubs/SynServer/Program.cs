// SynServer: a stand-in host for the file-sync server; it is not part of the product. Nothing in the
// tree starts ADSynFiles's own listener (SynBase.ListenInit/ListenStart, which answers SYN|VERSION,
// SYN|DOWNLOAD and SYN|UPLOAD); this console program does, and serves the folder it runs from
// (ADSynFiles reads and writes under Application.StartupPath): copy SynServer.exe and ADSynFiles.dll into
// the folder of files to publish. At each start it writes that folder's list, ads\adsyn.ads, with
// ADSynFiles's SynBase methods, and ads\adver.ads from the version argument when one is given.
// Usage: mono SynServer.exe [host, default 127.0.0.1] [port, default 11001] [version]
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using SOLRINIX.SynFiles;

namespace SynServer
{
    class Program
    {
        static void Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? Convert.ToInt32(args[1]) : 11001;
            if (args.Length > 2) SynVersion.SaveVersionInfo(args[2], "", "", "");

            List<SynInfo> files = new List<SynInfo>();
            foreach (SynInfo file in SynBase.GetNewFileInfoList(Application.StartupPath))
            {
                file.FileName = file.FileName.Replace('/', '\\');
                if (!file.FileName.StartsWith("\\ads\\") && !file.FileName.Contains("SynServer") && !file.FileName.Contains("ADSynFiles"))
                    files.Add(file);
            }
            SynBase.SaveSynFileXml(files, SynBase.SYN_PATH);

            SynBase.ShowFileTransmission += (sender, e) => Console.WriteLine(((FileTransBase)sender).FileName + " " + e.CommLine);
            SynBase.ListenInit(host, port);
            SynBase.ListenStart();
            Console.WriteLine("SynServer on " + host + ":" + port + ", " + files.Count + " files in " + Application.StartupPath);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
