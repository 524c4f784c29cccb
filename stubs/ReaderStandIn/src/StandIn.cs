// Stand-in for the RFID reader device. No reader exists on the machines this project is built
// and tested on, so this small server plays one: it listens on TCP 127.0.0.1 (optionally also on
// a serial pty through socat) and speaks the reader's 7C/CC frames as the project's code builds
// and parses them. It is not part of the product.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ReaderStandIn
{
    /// <summary>
    /// A running stand-in: the listener, its connections and the one reader they all talk to.
    /// Dispose stops it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        readonly TcpListener mListener;
        readonly List<TcpClient> mClients = new List<TcpClient>();
        readonly string mPty;
        Process mSocat;
        volatile bool mStopped;

        public Reader Reader { get; private set; }
        /// <summary>The port listened on (the one given, or the one picked for 0).</summary>
        public int Port { get; private set; }
        /// <summary>Where received and sent frames are written, if set.</summary>
        public TextWriter Log { get; set; }

        /// <summary>
        /// Starts a reader of the given mode (M, Q, H, F, I, A, P or R) with the tags of the file on
        /// 127.0.0.1:port (0: any free port, see Port); pty, if given, is a serial device path that
        /// socat links to it.
        /// </summary>
        public static StandIn Start(int port, string mode, string tagsFile, string type = null, string cls = "2A",
            string version = "V1.30", int address = 1, string pty = null)
        {
            var tags = tagsFile == null ? new List<Tag>() : Tag.Load(tagsFile);
            var reader = new Reader(mode, tags, type ?? (mode == "A" ? "W" : "T"), cls, version, address);
            return new StandIn(reader, port, pty);
        }

        StandIn(Reader reader, int port, string pty)
        {
            Reader = reader;
            mListener = new TcpListener(IPAddress.Loopback, port);
            mListener.Start();
            Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true, Name = "ReaderStandIn" }.Start();
            mPty = pty;
            if (pty != null) new Thread(RunSocat) { IsBackground = true }.Start();
        }

        void Accept()
        {
            while (!mStopped)
            {
                TcpClient client;
                try { client = mListener.AcceptTcpClient(); }
                catch (Exception) { return; }
                lock (mClients) mClients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
                new Thread(() => AutoRead(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            var buffer = new List<byte>();
            var chunk = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                int count;
                while ((count = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(count));
                    foreach (byte[] frame in Frames(buffer))
                    {
                        List<byte[]> replies = new List<byte[]>();
                        Trace("<< ", frame);
                        try { lock (Reader) replies = Reader.Handle(frame); }
                        catch (Exception ex) { Console.Error.WriteLine("ReaderStandIn: " + ex); }
                        foreach (byte[] reply in replies) Write(client, reply);
                    }
                }
            }
            catch (Exception ex)
            {
                if (!mStopped) Trace("connection closed: " + ex.Message, null);
            }
            finally
            {
                lock (mClients) mClients.Remove(client);
                client.Close();
            }
        }

        /// <summary>Sends the tags the reader reads by itself in its active work mode, while the client is linked.</summary>
        void AutoRead(TcpClient client)
        {
            try
            {
                while (!mStopped && client.Connected)
                {
                    int interval;
                    List<byte[]> frames;
                    lock (Reader) frames = Reader.AutoRead(out interval);
                    foreach (byte[] frame in frames) Write(client, frame);
                    Thread.Sleep(interval);
                }
            }
            catch (Exception) { }
        }

        void Write(TcpClient client, byte[] frame)
        {
            lock (client)
            {
                Trace(">> ", frame);
                client.GetStream().Write(frame, 0, frame.Length);
            }
        }

        /// <summary>
        /// Takes the complete frames (7C aL aH code type len payload cs, all bytes summing to 0) out
        /// of the buffer. Bytes before a 7C and a frame whose checksum is wrong are dropped without
        /// an answer, the way a reader drops line noise; a partial frame waits for more bytes.
        /// </summary>
        IEnumerable<byte[]> Frames(List<byte> buffer)
        {
            var frames = new List<byte[]>();
            while (true)
            {
                int start = buffer.IndexOf(0x7C);
                if (start < 0) { buffer.Clear(); break; }
                buffer.RemoveRange(0, start);
                if (buffer.Count < 7 || buffer.Count < buffer[5] + 7) break;
                byte[] frame = buffer.Take(buffer[5] + 7).ToArray();
                if ((byte)frame.Sum(b => b) == 0)
                {
                    frames.Add(frame);
                    buffer.RemoveRange(0, frame.Length);
                }
                else
                {
                    Trace("bad checksum, dropped: ", frame);
                    buffer.RemoveAt(0);
                }
            }
            return frames;
        }

        /// <summary>
        /// Keeps socat linking the pty to the port; it ends when the serial side closes, so it is
        /// started again. A shell watches that socat goes with this process even when it is killed.
        /// </summary>
        void RunSocat()
        {
            while (!mStopped)
            {
                try
                {
                    mSocat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,wait-slave,link={0} tcp:127.0.0.1:{1}", mPty, Port)) { UseShellExecute = false });
                    Process.Start(new ProcessStartInfo("sh", string.Format("-c \"while kill -0 {0} && kill -0 {1}; do sleep 1; done 2>/dev/null; kill {1} 2>/dev/null\"",
                        Process.GetCurrentProcess().Id, mSocat.Id)) { UseShellExecute = false });
                    mSocat.WaitForExit();
                }
                catch (Exception ex)
                {
                    Trace("socat: " + ex.Message, null);
                    return;
                }
                Thread.Sleep(100);
            }
        }

        void Trace(string text, byte[] frame)
        {
            TextWriter log = Log;
            if (log != null) lock (log) log.WriteLine(text + (frame == null ? "" : BitConverter.ToString(frame).Replace("-", " ")));
        }

        public void Dispose()
        {
            mStopped = true;
            mListener.Stop();
            lock (mClients) foreach (TcpClient client in mClients.ToList()) client.Close();
            try { if (mSocat != null && !mSocat.HasExited) mSocat.Kill(); } catch (Exception) { }
        }
    }
}
