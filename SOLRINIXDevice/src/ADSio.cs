using System;
using System.IO;
using System.Text;
using System.Threading;

namespace SOLRINIX.Device
{
    /// <summary>
    /// Base of the reader links (ADCom serial, ADNet TCP, ADUsb HID). Connect opens the link, Send
    /// writes bytes, every chunk read goes out through DataReceived and every change of state
    /// through StatusConnected: CONNECTING, then CONNECTED or DISCONNECTED_ERROR; DISCONNECTED
    /// after DisConnect; DISCONNECTED_ERROMSG when the other side drops the link.
    /// </summary>
    public abstract class ADSio : IDisposable
    {
        public event DataEventHandler DataReceived;
        public event StatusEventHandler StatusConnected;

        public bool bConnected { get; protected set; }

        /// <summary>
        /// hostOrPort: port name, IP address or HID device path; portOrBaud: baud rate, TCP port or
        /// USB type.
        /// </summary>
        public abstract bool Connect(string hostOrPort, int portOrBaud);
        public abstract void DisConnect();
        public abstract bool Send(byte[] data);

        public bool Send(string data)
        {
            return Send(Encoding.ASCII.GetBytes(data));
        }

        public virtual void Dispose()
        {
            if (bConnected) DisConnect();
        }

        /// <summary>
        /// Closes the link's streams and clears bConnected, without a status.
        /// </summary>
        protected abstract void Close();

        private Stream mReading = null;

        /// <summary>
        /// Reads stream on a thread of its own; each chunk, without its first skip bytes (a HID
        /// report's ID), goes out through DataReceived. A chunk may hold part of a frame or several.
        /// A read timeout (the serial port's) reads again; a read error or the end of the stream
        /// ends the link with DISCONNECTED_ERROMSG.
        /// </summary>
        protected void StartReading(Stream stream, int size, int skip)
        {
            mReading = stream;
            new Thread(() => ReadLoop(stream, size, skip)) { IsBackground = true }.Start();
        }

        private void ReadLoop(Stream stream, int size, int skip)
        {
            byte[] buffer = new byte[size];
            string error = "closed by the remote side";
            while (bConnected && stream == mReading)
            {
                int count;
                try
                {
                    count = stream.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    break;
                }
                if (count == 0) break;
                byte[] data = new byte[count - skip];
                Array.Copy(buffer, skip, data, 0, count - skip);
                OnDataReceived(data);
            }
            // After DisConnect, or once a new Connect reads another stream, nothing more is reported.
            if (bConnected && stream == mReading)
            {
                Close();
                OnStatus(StatusType.DISCONNECTED_ERROMSG, error);
            }
        }

        private void OnDataReceived(byte[] data)
        {
            RaiseEach(DataReceived, this, new DataEventArgs(data));
        }

        /// <summary>
        /// Calls each subscriber of handlers with args. A subscriber's exception is written to the
        /// console and the others are still called, so the reading thread that raises an event
        /// reads on.
        /// </summary>
        public static void RaiseEach(Delegate handlers, params object[] args)
        {
            if (handlers == null) return;
            foreach (Delegate handler in handlers.GetInvocationList())
            {
                try
                {
                    handler.DynamicInvoke(args);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.InnerException ?? ex);
                }
            }
        }

        protected void OnStatus(StatusType status, string msg)
        {
            Log(status + " " + ToString() + " " + msg);
            StatusConnected?.Invoke(this, new StatusEventArgs(status, msg));
        }

        #region log
        private static StreamWriter mLog = null;
        private static readonly object mLogLock = new object();

        /// <summary>
        /// Link states are written to log\sio.log beside the program; LogClose ends the file.
        /// </summary>
        private static void Log(string line)
        {
            lock (mLogLock)
            {
                try
                {
                    if (mLog == null)
                    {
                        string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                        Directory.CreateDirectory(dir);
                        mLog = new StreamWriter(Path.Combine(dir, "sio.log"), true) { AutoFlush = true };
                    }
                    mLog.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + line);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }

        public static void LogClose()
        {
            lock (mLogLock)
            {
                if (mLog != null) mLog.Close();
                mLog = null;
            }
        }
        #endregion
    }
}
