using System;
using System.IO;
using System.Text;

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

        protected void OnDataReceived(byte[] data)
        {
            DataReceived?.Invoke(this, new DataEventArgs(data));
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
