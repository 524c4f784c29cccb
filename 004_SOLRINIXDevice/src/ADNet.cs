using System;
using System.Net.Sockets;
using System.Threading;

namespace SOLRINIX.Device
{
    /// <summary>
    /// TCP client link to a reader: Connect(ip, port).
    /// </summary>
    public class ADNet : ADSio
    {
        private TcpClient mClient = null;
        private NetworkStream mStream = null;
        private string mHost = "";
        private int mPort = 0;

        public ADNet()
        {
        }

        public override bool Connect(string hostOrPort, int portOrBaud)
        {
            Close();
            mHost = hostOrPort;
            mPort = portOrBaud;
            OnStatus(StatusType.CONNECTING, "");
            try
            {
                mClient = new TcpClient();
                mClient.Connect(mHost, mPort);
                mStream = mClient.GetStream();
            }
            catch (Exception ex)
            {
                Close();
                OnStatus(StatusType.DISCONNECTED_ERROR, ex.Message);
                return false;
            }
            bConnected = true;
            new Thread(ReadLoop) { IsBackground = true }.Start(mStream);
            OnStatus(StatusType.CONNECTED, "");
            return true;
        }

        /// <summary>
        /// Hands on each chunk the socket gives; a chunk may hold part of a frame or several frames.
        /// </summary>
        private void ReadLoop(object state)
        {
            NetworkStream stream = (NetworkStream)state;
            byte[] buffer = new byte[4096];
            string error = "closed by the remote side";
            try
            {
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    byte[] data = new byte[count];
                    Array.Copy(buffer, data, count);
                    OnDataReceived(data);
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            // After DisConnect the stream is no longer ours and nothing more is reported.
            if (bConnected && stream == mStream)
            {
                Close();
                OnStatus(StatusType.DISCONNECTED_ERROMSG, error);
            }
        }

        private void Close()
        {
            bConnected = false;
            if (mStream != null) mStream.Close();
            if (mClient != null) mClient.Close();
            mStream = null;
            mClient = null;
        }

        public override void DisConnect()
        {
            bool wasConnected = bConnected;
            Close();
            if (wasConnected) OnStatus(StatusType.DISCONNECTED, "");
        }

        public override bool Send(byte[] data)
        {
            NetworkStream stream = mStream;
            if (!bConnected || stream == null) return false;
            try
            {
                stream.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return false;
            }
        }

        public override string ToString()
        {
            return mHost + ":" + mPort;
        }
    }
}
