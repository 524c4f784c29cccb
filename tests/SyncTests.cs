/*
 * Tests the file-sync programs as separate Mono processes over loopback. Folder builds a fresh
 * temporary folder for each side, holding copies of the needed executables and ADSynFiles.dll.
 * FreePort picks a port, Server starts SynServer.exe and waits for its first output line, and
 * Adupdate runs adupdate.exe and returns its exit code; results are then read from the folders.
 * Some tests drive FileTransmission in-process against a real or hand-written server, and Damaging
 * puts a proxy in between that corrupts one reply byte per connection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SOLRINIX.SynFiles;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The file-sync updater over loopback: ADSynFiles's listener hosted by stubs/SynServer in one folder, and
    /// adupdate run as a user runs it in another.
    /// </summary>
    public class SyncTests
    {
        /// <summary>
        /// The folder the programs and ADSynFiles.dll are copied from.
        /// </summary>
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        private static string Folder(params string[] exes)
        {
            string dir = Path.Combine(Path.GetTempPath(), "syn" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in exes) File.Copy(Path.Combine(Bin, f), Path.Combine(dir, f));
            File.Copy(Path.Combine(Bin, "ADSynFiles.dll"), Path.Combine(dir, "ADSynFiles.dll"));
            return dir;
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port. The listener is stopped at once so a
            // server process can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static Process Mono(string exe, string args)
        {
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(exe) };
            // The program runs with its own folder as working directory, so relative paths land in
            // that test folder. MONO_IOMAP=all asks Mono to map Windows-style path separators and
            // letter case.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(psi);
        }

        /// <summary>The server over dir, serving the files in it, until disposed.</summary>
        private sealed class Server : IDisposable
        {
            private readonly Process p;

            public Server(string dir, int port, string version = "")
            {
                p = Mono(Path.Combine(dir, "SynServer.exe"), "127.0.0.1 " + port + " " + version);
                // The first line must start with "SynServer on" before the test goes on. The rest
                // of the output is drained on a background thread, so a full pipe never stalls the
                // server.
                string first = p.StandardOutput.ReadLine();
                new Thread(() => p.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
                Assert.StartsWith("SynServer on", first);
            }

            public void Dispose()
            {
                // Kill throws InvalidOperationException when the process has already exited.
                try { p.Kill(); } catch (InvalidOperationException) { }
                p.Dispose();
            }
        }

        private static int Adupdate(string client, string args)
        {
            using (var p = Mono(Path.Combine(client, "adupdate.exe"), args))
            {
                // The output is read to the end before waiting, because a child blocked on a full
                // output pipe would never exit.
                p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                return p.ExitCode;
            }
        }

        private static byte[] Random(int size)
        {
            var data = new byte[size];
            // Seeded with the size, so the same size always gives the same bytes.
            new Random(size).NextBytes(data);
            return data;
        }

        [Fact]
        public void VersionPrintsTheServersVersionOnce()
        {
            string server = Folder("SynServer.exe"), client = Folder("adupdate.exe");
            int port = FreePort();
            using (new Server(server, port, "2.0.1"))
            using (var p = Mono(Path.Combine(client, "adupdate.exe"), "VERSION 127.0.0.1 " + port))
            {
                string output = p.StandardOutput.ReadToEnd();
                // The version handed to the server comes back on one line, and only that one line
                // is printed.
                Assert.StartsWith("Ver:2.0.1|Type:|", output);
                Assert.Equal(1, output.Split('\n').Length - 1);
            }
        }

        /// <summary>The client's list names the server's files; the download window fills in the MD5s of its own copies.</summary>
        private static void SameList(string server, string client)
        {
            // The list is the one the running server keeps in its ads folder; the test folders
            // create none themselves.
            Directory.CreateDirectory(Path.Combine(client, "ads"));
            File.Copy(Path.Combine(server, "ads", "adsyn.ads"), Path.Combine(client, "ads", "adsyn.ads"));
        }

        [Fact]
        public void DownloadBringsTheChangedFileOfSeveralBlocksAndLeavesTheSameOne()
        {
            string server = Folder("SynServer.exe"), client = Folder("adupdate.exe");
            // 100 bytes past three blocks, so the file spans four blocks.
            byte[] fresh = Random(3 * FileTransBase.BlockSize + 100);
            File.WriteAllText(Path.Combine(server, "same.txt"), "same");
            File.WriteAllBytes(Path.Combine(server, "big.bin"), fresh);
            File.WriteAllText(Path.Combine(client, "same.txt"), "same");
            File.WriteAllText(Path.Combine(client, "big.bin"), "old");
            // An old timestamp on the unchanged file shows whether it gets rewritten; the last
            // asserts expect it kept.
            File.SetLastWriteTime(Path.Combine(client, "same.txt"), new DateTime(2000, 1, 1));
            // A copy named RFIDDemo.exe gives adupdate a program to start once it has updated.
            File.Copy(Path.Combine(client, "adupdate.exe"), Path.Combine(client, "RFIDDemo.exe"));
            int port = FreePort();
            using (new Server(server, port))
            {
                SameList(server, client);
                Assert.Equal(0, Adupdate(client, "DOWNLOAD 127.0.0.1 " + port + " false false true"));
            }
            Assert.Equal(fresh, File.ReadAllBytes(Path.Combine(client, "big.bin")));
            Assert.Equal(new DateTime(2000, 1, 1), File.GetLastWriteTime(Path.Combine(client, "same.txt")));
            // GetFiles throws if backup does not exist, so this also requires that the folder was
            // made and left empty.
            Assert.Empty(Directory.GetFiles(Path.Combine(client, "backup"), "*", SearchOption.AllDirectories));
        }

        /// <summary>A link from the client to the server that flips one byte of each reply at the given offset.</summary>
        private static TcpListener Damaging(int serverPort, long at)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                // Stopping the listener makes AcceptTcpClient throw, and the empty catch ends the
                // loop.
                try
                {
                    while (true)
                    {
                        // Each client connection gets its own server connection. Requests pass
                        // unchanged, since offset -1 never matches, while replies have the byte at
                        // offset at flipped.
                        TcpClient a = listener.AcceptTcpClient(), b = new TcpClient("127.0.0.1", serverPort);
                        Pump(a.GetStream(), b.GetStream(), -1);
                        Pump(b.GetStream(), a.GetStream(), at);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Pump(Stream from, Stream to, long at)
        {
            new Thread(() =>
            {
                var buf = new byte[4096];
                long pos = 0;
                int n;
                try
                {
                    while ((n = from.Read(buf, 0, buf.Length)) > 0)
                    {
                        // at is counted from the start of this stream. If every read returned 4096
                        // bytes, at 20000 would fall in the fifth read (pos 16384), at index 3616.
                        if (at >= pos && at < pos + n) buf[at - pos] ^= 0xFF;
                        pos += n;
                        to.Write(buf, 0, n);
                    }
                }
                catch (Exception) { }
                // Closing the destination passes the end of the source on, so each side sees the
                // other hang up.
                to.Close();
            }) { IsBackground = true }.Start();
        }

        [Fact]
        public void ADamagedBlockIsSentAgain()
        {
            string server = Folder("SynServer.exe"), client = Folder("adupdate.exe");
            byte[] fresh = Random(2 * FileTransBase.BlockSize);
            File.WriteAllBytes(Path.Combine(server, "big.bin"), fresh);
            File.Copy(Path.Combine(client, "adupdate.exe"), Path.Combine(client, "RFIDDemo.exe"));
            int port = FreePort();
            using (new Server(server, port))
            {
                // Byte 20000 of each reply stream is flipped, yet the download succeeds and the
                // file matches, so the damaged data must be fetched again.
                var link = Damaging(port, 20000);
                Assert.Equal(0, Adupdate(client, "DOWNLOAD 127.0.0.1 " + ((IPEndPoint)link.LocalEndpoint).Port + " false false true"));
                link.Stop();
            }
            Assert.Equal(fresh, File.ReadAllBytes(Path.Combine(client, "big.bin")));
        }

        [Fact]
        public void DownloadWithNothingChangedFetchesNothingAndStartsNothing()
        {
            string server = Folder("SynServer.exe"), client = Folder("adupdate.exe");
            File.WriteAllText(Path.Combine(server, "same.txt"), "same");
            File.WriteAllText(Path.Combine(client, "same.txt"), "same");
            int port = FreePort();
            using (new Server(server, port))
            {
                SameList(server, client);
                // The client folder holds no RFIDDemo.exe: with nothing to update adupdate starts none and exits with 0.
                Assert.Equal(0, Adupdate(client, "DOWNLOAD 127.0.0.1 " + port + " false false true"));
            }
            // With nothing to update, adupdate never creates the backup folder.
            Assert.False(Directory.Exists(Path.Combine(client, "backup")));
        }

        [Fact]
        public void DownloadWithNoServerSaysTheServerIsNotStarted()
        {
            // Nothing listens on a port that was just freed, so the connection fails.
            SynBase.DownloadInit("127.0.0.1", FreePort());
            Assert.Equal(SynStatus.ServerNoStart, SynBase.Download(SynBase.SYN_NAME));
        }

        [Fact]
        public void ADownloadKeepsTheNameItAskedFor()
        {
            string client = Folder();
            byte[] data = Random(100);
            string md5 = FileMD5.CretaeMD5(data, 0, data.Length);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // a server that answers the GET with another name, one that leads out of backup\
            new Thread(() =>
            {
                // Reads the client's request line, then sends a FILE line naming \..\other.bin, a
                // BLOCK line for all 100 bytes with their MD5, and the raw data. It then waits for
                // two more lines from the client before closing.
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    NetworkStream stream = peer.GetStream();
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    reader.ReadLine();
                    byte[] head = Encoding.ASCII.GetBytes("FILE|\\..\\other.bin|" + data.Length + "|" + md5 + "|" + FileTransBase.BlockSize + "\nBLOCK|0|" + data.Length + "|" + md5 + "\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(data, 0, data.Length);
                    reader.ReadLine();
                    reader.ReadLine();
                }
            }) { IsBackground = true }.Start();
            // SynBase.Download's task, with the client's folder in place of the test runner's
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            var done = new ManualResetEvent(false);
            // false is passed here and true in the upload test; here the client's folder and the
            // asked name \asked.bin are where the received file is expected, under backup.
            var tran = new FileTransmission(socket, false, client, "\\asked.bin");
            // Progress is reported through this event; only the FinishedAll status releases the
            // wait.
            tran.ShowFileTransmission += (o, e) => { if (((FileTransBase)o).Status == TransmissionStatus.FinishedAll) done.Set(); };
            tran.CreateTask();
            Assert.True(done.WaitOne(10000));
            listener.Stop();
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(client, "backup", "asked.bin")));
            // The only .bin anywhere under the client folder is backup\asked.bin, so the name sent
            // by the server, which would lead out to the client folder itself, was not used.
            Assert.Equal(new[] { Path.Combine(client, "backup", "asked.bin") }, Directory.GetFiles(client, "*.bin", SearchOption.AllDirectories));
        }

        [Fact]
        public void UploadStoresTheFileOnTheServer()
        {
            string server = Folder("SynServer.exe"), client = Folder();
            byte[] data = Random(FileTransBase.BlockSize + 7);
            File.WriteAllBytes(Path.Combine(client, "up.bin"), data);
            int port = FreePort();
            using (new Server(server, port))
            {
                // SynBase.Upload's steps, with the client's folder in place of the test runner's
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // The server may not accept yet, so up to 21 attempts are made 50 ms apart; the
                // exception filter lets the last failure through.
                for (int i = 0; !socket.Connected; i++)
                {
                    try { socket.Connect(IPAddress.Loopback, port); }
                    catch (SocketException) when (i < 20) { Thread.Sleep(50); }
                }
                // The request word goes first, then the FileTransmission built with true sends
                // up.bin from the client folder.
                socket.Send(Encoding.ASCII.GetBytes("SYN|UPLOAD"));
                var done = new ManualResetEvent(false);
                var tran = new FileTransmission(socket, true, client, "\\up.bin");
                tran.ShowFileTransmission += (o, e) => { if (((FileTransBase)o).Status == TransmissionStatus.FinishedAll) done.Set(); };
                tran.CreateTask();
                Assert.True(done.WaitOne(10000));
            }
            // The server stores the upload in its own folder, under the name that was sent.
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(server, "up.bin")));
        }
    }
}
