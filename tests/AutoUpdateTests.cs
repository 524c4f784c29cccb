using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using SOLRINIX.Initializer;
using Valsanex;
using Valsanex.AuxiliaryClass;
using Xunit;

namespace Tests
{
    public class AutoUpdateTests
    {
        private static string Md5(byte[] data) =>
            string.Concat(MD5.Create().ComputeHash(data).Select(b => b.ToString("X2")));

        private static HttpFiles Server(string version, params (string name, byte[] data)[] files)
        {
            var http = new HttpFiles();
            var xml = new StringBuilder("<?xml version=\"1.0\"?><UpdateInfo><Version no=\"" + version + "\" /><FilesInfo>");
            foreach (var f in files)
            {
                xml.Append("<" + Path.GetFileNameWithoutExtension(f.name) + " FilePath=\"/" + f.name + "\" MD5=\"" + Md5(f.data) + "\" INFO=\"" + f.data.Length + "\" LASTDATE=\"d\" />");
                http.Files["/" + f.name] = f.data;
            }
            xml.Append("</FilesInfo></UpdateInfo>");
            http.Files["/version/update.xml"] = Encoding.UTF8.GetBytes(xml.ToString());
            http.Files["/version/updatedesc.xml"] = Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\"?><UpdateInfo><Desc><Desc01 FilePath=\"\" INFO=\"fix\" /></Desc><DescEN><Desc01 FilePath=\"\" INFO=\"fixed\" /></DescEN></UpdateInfo>");
            return http;
        }

        [Fact]
        public void VersionCommandPrintsTheServersVersion()
        {
            using (var http = Server("2.1.0.5"))
            {
                string exe = typeof(UpdateHelper).Assembly.Location;
                var psi = new ProcessStartInfo("mono", "\"" + exe + "\" VERSION " + http.Url + " 0")
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(exe) };
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (var p = Process.Start(psi))
                {
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    Assert.Contains("VERSION:2105", output);
                }
            }
        }

        /// <summary>RFIDDemo from its build folder under mono, as README starts it; its update host is reached through the proxy.</summary>
        private static Process StartRFIDDemo(TcpListener proxy, string dir = null)
        {
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "bin"), Path.Combine("RFIDDemo", "bin")), "RFIDDemo.exe");
            dir = dir ?? Path.Combine(Path.GetTempPath(), "au" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var psi = new ProcessStartInfo("mono", "\"" + program + "\"") { UseShellExecute = false, RedirectStandardError = true, WorkingDirectory = dir };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["http_proxy"] = "http://" + proxy.LocalEndpoint;
            return Process.Start(psi);
        }

        /// <summary>The first line of the request RFIDDemo's update check sends to the host.</summary>
        private static string UpdateCheck(TcpListener proxy)
        {
            for (int i = 0; i < 600 && !proxy.Pending(); i++) System.Threading.Thread.Sleep(100);
            Assert.True(proxy.Pending(), "no update check reached the host");
            using (TcpClient client = proxy.AcceptTcpClient())
                return new StreamReader(client.GetStream()).ReadLine();
        }

        /// <summary>
        /// RFIDDemo started from its build folder checks for an update at start: it runs AutoUpdate.exe from its own
        /// folder, which asks the update host (reached through http_proxy) for the manifest.
        /// </summary>
        [Fact]
        public void RFIDDemosUpdateCheckFindsAutoUpdateInItsFolder()
        {
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            using (var p = StartRFIDDemo(proxy))
            {
                try
                {
                    Assert.EndsWith("/version/update.xml HTTP/1.1", UpdateCheck(proxy));
                }
                finally
                {
                    p.Kill();
                    proxy.Stop();
                }
            }
        }

        /// <summary>
        /// Once the files are downloaded the updater closes the running RFIDDemo before it copies them in; under mono
        /// RFIDDemo's process is named after the runtime. It closes every RFIDDemo on the machine, as the updater does:
        /// in CI the only one is the one started here (the tests run one at a time).
        /// </summary>
        [Fact]
        public void TheUpdaterClosesTheRunningRFIDDemo()
        {
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            using (var p = StartRFIDDemo(proxy))
            {
                try
                {
                    UpdateCheck(proxy);
                    // RFIDDemo's AutoUpdate ends once its request is answered; the kill walks the processes after that.
                    System.Threading.Thread.Sleep(2000);
                    UpdateHelper.KillRFIDDemo();
                    Assert.True(p.WaitForExit(10000), "RFIDDemo still runs");
                }
                finally
                {
                    if (!p.HasExited) p.Kill();
                    proxy.Stop();
                }
            }
        }

        /// <summary>
        /// A file sync that brought a file in a subfolder leaves backup\ with that subfolder emptied; RFIDDemo removes
        /// both at start and goes on to its update check.
        /// </summary>
        [Fact]
        public void RFIDDemoStartsAfterASyncLeftAnEmptySubfolderInBackup()
        {
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            string dir = Path.Combine(Path.GetTempPath(), "au" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "backup", "data"));
            using (var p = StartRFIDDemo(proxy, dir))
            {
                try
                {
                    UpdateCheck(proxy);
                    Assert.False(Directory.Exists(Path.Combine(dir, "backup")));
                }
                finally
                {
                    if (!p.HasExited) p.Kill();
                    proxy.Stop();
                }
            }
        }

        /// <summary>An update host behind http_proxy that answers each request with the version published at that moment.</summary>
        private static TcpListener Host(Func<string> published)
        {
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            new System.Threading.Thread(() =>
            {
                try
                {
                    while (true)
                        using (TcpClient client = proxy.AcceptTcpClient())
                        {
                            var reader = new StreamReader(client.GetStream());
                            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                            byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><UpdateInfo><Version no=\"" + published() + "\" /><FilesInfo /><Desc /><DescEN /></UpdateInfo>");
                            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                            client.GetStream().Write(head, 0, head.Length);
                            client.GetStream().Write(body, 0, body.Length);
                        }
                }
                catch (SocketException) { } // the host is stopped
            }) { IsBackground = true }.Start();
            return proxy;
        }

        /// <summary>
        /// Help > Check for Update answers with the version published when it asks, not with an earlier check's.
        /// VersionBase runs AutoUpdate.exe from the running program's folder, here the test runner's, so the updater
        /// is put there for this test and taken away with what it wrote.
        /// </summary>
        [Fact]
        public void EachUpdateCheckWaitsForItsOwnAnswer()
        {
            string updater = Path.Combine(System.Windows.Forms.Application.StartupPath, "AutoUpdate.exe");
            File.Copy(typeof(UpdateHelper).Assembly.Location, updater, true);
            string published = "1.0.1.0", version = "";
            TcpListener host = Host(() => published);
            Environment.SetEnvironmentVariable("http_proxy", "http://" + host.LocalEndpoint);
            try
            {
                IniSettings.AppsLogo = 234; // the brand code AppInitialzeBase sets at start
                VersionBase.Exit = false; // as at the program's start; an earlier test's frmMain closing set it
                Assert.True(VersionBase.CheckVersion(ref version));
                Assert.Equal("1.0.1.0", version);
                published = "1.0.2.0";
                Assert.True(VersionBase.CheckVersion(ref version));
                Assert.Equal("1.0.2.0", version);
            }
            finally
            {
                Environment.SetEnvironmentVariable("http_proxy", null);
                host.Stop();
                File.Delete(updater);
                string written = Path.Combine(Path.GetDirectoryName(updater), "version");
                if (Directory.Exists(written)) Directory.Delete(written, true);
            }
        }

        [Fact]
        public void DownloadFetchesOnlyNewAndChangedFilesAndCopiesThemIn()
        {
            string dir = Path.Combine(Path.GetTempPath(), "au" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            byte[] same = Encoding.ASCII.GetBytes("same"), fresh = Encoding.ASCII.GetBytes("fresh"), changed = Encoding.ASCII.GetBytes("v2");
            File.WriteAllBytes(Path.Combine(dir, "Same.dll"), same);
            File.WriteAllBytes(Path.Combine(dir, "Changed.dll"), Encoding.ASCII.GetBytes("v1"));
            using (var http = Server("1.0.1.0", ("Same.dll", same), ("Fresh.dll", fresh), ("Changed.dll", changed)))
            {
                UpdateHelper.RemotePath = http.Url;
                UpdateHelper.LocalPath = dir;
                UpdateHelper.LocalBackPath = Path.Combine(dir, "backup");
                UpdateHelper.LocalUpdatePath = Path.Combine(dir, "version", "update.xml");
                UpdateHelper.LocalUpdateDescPath = Path.Combine(dir, "version", "updatedesc.xml");
                Directory.CreateDirectory(Path.Combine(dir, "version"));

                UpdateHelper.GetUpdateVersion();
                UpdateHelper.SaveLocalInfo();
                UpdateHelper.GetUpdateFilesInfo();
                UpdateHelper.DownloadFiles();

                Assert.Equal(1010, UpdateHelper.RemoteVersion);
                Assert.Contains("fixed", UpdateHelper.RemoteVersionDescEn);
                Assert.Equal(new[] { "Changed", "Fresh" }, UpdateHelper.updateFileInfos.Select(f => f.FileName).OrderBy(n => n));
                Assert.Equal(fresh, File.ReadAllBytes(Path.Combine(dir, "backup", "Fresh.dll")));
                Assert.Equal(changed, File.ReadAllBytes(Path.Combine(dir, "backup", "Changed.dll")));
                Assert.False(File.Exists(Path.Combine(dir, "backup", "Same.dll")));

                UpdateHelper.CopyFile();
                Assert.Equal(changed, File.ReadAllBytes(Path.Combine(dir, "Changed.dll")));
                Assert.Equal(fresh, File.ReadAllBytes(Path.Combine(dir, "Fresh.dll")));
                Assert.Empty(Directory.GetFiles(Path.Combine(dir, "backup")));
            }
        }
    }
}
