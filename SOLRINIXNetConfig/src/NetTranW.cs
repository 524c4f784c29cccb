/*
 * Exchanges text datagrams with a device over a UDP client set up for broadcast on port 48899. The
 * constructor hooks the client's event, and its handler keeps the latest received datagram and
 * raises a flag. Listen restarts the client, closing any earlier session first. The send-and-wait
 * methods clear the flag, send, then poll it every 10 ms while pumping the Windows Forms message
 * loop, until a reply arrives or the time limit passes.
 */
using System;
using System.Text;

namespace SOLRINIX.NetConfig
{
    public class NetTranW
    {
        public static int BroadcastPort { get; private set; } = 48899;
        public bool IsActive => m_UdpCli.IsStart;
        protected SOLRINIX.Network.UdpCli m_UdpCli = new SOLRINIX.Network.UdpCli();

        protected int IsReceived = 0;
        protected int DelayTime = 4000;
        private byte[] RecvBuff = new byte[1024];

        public NetTranW()
        {
            m_UdpCli.UdpEvent += UdpCli_UdpEvent;
            m_UdpCli.EnableBroadcast = true;
            m_UdpCli.BroadcastPort = NetTranW.BroadcastPort;
        }

        public static byte[] BroadcastBytes()
        {
            return Encoding.Default.GetBytes("HF-A11ASSISTHREAD");
        }

        /// <summary>
        /// The handler replaces the buffer with each new datagram, so only the most recent reply is
        /// kept, and sets the flag that the wait loops poll.
        /// </summary>
        private void UdpCli_UdpEvent(object sender, SOLRINIX.Network.UdpEventArgs e)
        {
            if (e.Status == SOLRINIX.Network.NetState.Received)
            {
                this.RecvBuff = e.Datagram;
                IsReceived = 1;
            }
            return;
        }

        public void Listen(int port)
        {
            IsReceived = 0;
            Close();
            m_UdpCli.Start(port);
        }

        public void Listen(string ip, int port)
        {
            IsReceived = 0;
            Close();
            m_UdpCli.Start(ip, port);
        }

        public void Close()
        {
            if (m_UdpCli.IsStart)
            {
                m_UdpCli.Close();
            }
        }

        /// <summary>
        /// delaytime is in milliseconds, counted as 10 ms polls: 4000 gives up after 400 polls. On
        /// success the whole datagram is decoded and all CR and LF characters are stripped. On
        /// timeout rcvData is left unchanged.
        /// </summary>
        public bool SendAndWaitRecv(BctParam param, ref string rcvData, string sndData, int delaytime)
        {
            int num = 0;
            IsReceived = 0;

            byte[] buf = Encoding.Default.GetBytes(sndData + Environment.NewLine);
            m_UdpCli.Send(param.RemoteIPE, buf);
            while (0 == IsReceived)
            {
                System.Threading.Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
                num++;
                if (num >= delaytime / 10) return false;
            }
            rcvData = Encoding.Default.GetString(this.RecvBuff);
            rcvData = rcvData.Replace("\n", "");
            rcvData = rcvData.Replace("\r", "");

            return true;
        }
        /// <summary>
        /// Both waits share one counter that is never reset. The second wait ends once num reaches
        /// DelayTime/20, which is 200. So if the first reply took 200 or more polls, the second
        /// wait returns false after a single poll.
        /// </summary>
        public bool ReConfig(BctParam param)
        {
            int num = 0;
            IsReceived = 0;

            byte[] buf = Encoding.Default.GetBytes("HF-A11ASSISTHREAD");
            m_UdpCli.Send(param.RemoteIPE, buf);
            while (0 == IsReceived)
            {
                System.Threading.Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
                num++;
                if (num >= this.DelayTime / 10) return false;
            }
            this.IsReceived = 0;

            buf = Encoding.Default.GetBytes("+ok");
            m_UdpCli.Send(param.RemoteIPE, buf);
            while (0 == IsReceived)
            {
                System.Threading.Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
                num++;
                if (num >= this.DelayTime / 20) return false;
            }
            return true;
        }
        /// <summary>
        /// Clearing the flag means any reply that arrived before this send is ignored by a later
        /// wait.
        /// </summary>
        public void Send(string remoteip, int remoteport, byte[] buf)
        {
            IsReceived = 0;
            m_UdpCli.Send(remoteip, remoteport, buf);
        }
        public void Send(System.Net.IPEndPoint remoteipe, byte[] buf)
        {
            IsReceived = 0;
            m_UdpCli.Send(remoteipe, buf);
        }
    }
}
