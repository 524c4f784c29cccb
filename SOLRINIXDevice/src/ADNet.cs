/*
 * TCP link to a reader built on ADSio. Connect drops any earlier link, opens a TcpClient to the
 * host and port, and hands its stream to the base class's reading thread in 4096-byte chunks with
 * no bytes skipped. Status goes CONNECTING, then CONNECTED, or DISCONNECTED_ERROR when connecting
 * throws.
 */
using System;
using System.Net.Sockets;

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
            // Clearing bConnected first makes the read loop of any earlier stream stop without
            // reporting.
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
            // Set before StartReading, because the read loop runs only while bConnected is true.
            bConnected = true;
            StartReading(mStream, 4096, 0);
            OnStatus(StatusType.CONNECTED, "");
            return true;
        }

        protected override void Close()
        {
            bConnected = false;
            if (mStream != null) mStream.Close();
            if (mClient != null) mClient.Close();
            mStream = null;
            mClient = null;
        }

        public override void DisConnect()
        {
            // Read before Close clears it, so a second DisConnect reports nothing.
            bool wasConnected = bConnected;
            Close();
            if (wasConnected) OnStatus(StatusType.DISCONNECTED, "");
        }

        public override bool Send(byte[] data)
        {
            // A local copy, so a concurrent Close cannot null the field between the check and the
            // write.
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
