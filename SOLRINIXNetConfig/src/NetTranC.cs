/*
 * Handles UDP configuration traffic with network devices. A discovery reply is parsed into a
 * BctParam. AT-style text commands are built and their "+ok" replies split. Get, set and save
 * packets are addressed by MAC and sent through one UdpCli. After sending, the caller polls a flag
 * that the receive event sets, until a reply arrives or the wait runs out.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using SOLRINIX;
using SOLRINIX.Network;
namespace SOLRINIX.NetConfig
{
    //网络搜索包管理
    public class NetDevParamCSearch
    {
        /// <summary>
        /// A reply is accepted only when byte 3 is 0xEC, byte 4 is 0, and the byte-5 length is
        /// non-zero and fits after the 6-byte header. For example, with dat[5]=20 the array needs
        /// at least 26 bytes. The payload is comma-separated IP, MAC and device fields; the MAC has
        /// its colons removed and is upper-cased.
        /// </summary>
        public static BctParam InputData(BctParam iBctParam, byte[] dat)
        {
            BctParam r = iBctParam;
            r.IsBoardCasted = false;
            
            if (dat != null && dat.Length >= 6 && dat[3] == 0xEC && dat[4] == 0x00 && dat[5] > 0 && 6 + dat[5] <= dat.Length) //C=0xEC, status code 00, data length > 0
            {                
                string[] ds = Encoding.Default.GetString(dat, 6, dat[5]).Split(',');
                if (ds.Length > 0) r.IP = ds[0];
                if (ds.Length > 1) r.MAC = ds[1].Replace(":", "").ToUpper();
                if (ds.Length > 2) r.DEV = ds[2];
                r.IsBoardCasted = true;                
                r.Type = BctType.AD_CAM;
                return r;
            }
            // Any datagram that fails the check returns the input parameter, not r.
            return iBctParam;
        }

    }
    //参数设置协议包管理  
    public class NetDevParamCMsg
    {
        public const string AD_INFO = "INFO";           //APP地址
        public const string AD_TZ = "TIMEZONE";         //时区
        public const string AD_WIFI = "WIFICONF";       //WIFI
        public const string AD_MAIL = "MAILCONF";       //MAIL
        public const string AD_SMTP = "SMTPCONF";       //SMTP
        public const string AD_IMG = "IMGCONF";         //图象
        public const string AD_UHF = "UHFCONF";         //UHF
        public const string AD_RESTORE = "RESTORE";     //恢复出厂设置
        public const string AD_REBOOT = "REBOOT";       //重启系统
        public const string AD_CAMSTART = "REBOOT";     //启动相机
        public const string AD_CAMSTOP = "REBOOT";      //停止相机
        public const string AD_CMD = "CMD";             //CMD

        /// <summary>
        /// PackMsg(true,"WIFICONF","a,b") gives "AT+WIFICONF=a,b" plus a newline. With isset false
        /// it gives "AT+WIFICONF" and the newline, which is a query with no value.
        /// </summary>
        public static string PackMsg(bool isset,string code,string msg)
        {
            string ns = "AT+";
            ns += code;
            if (isset)
            {
                ns += "=";
                ns += msg;
            }
            ns += Environment.NewLine;
            return ns;
        }
        /// <summary>
        /// Returns null when "+ok" is absent. Otherwise it strips "+ok=" and platform newlines and
        /// splits on commas, so "+ok=1,2" followed by a newline yields ["1","2"].
        /// </summary>
        public static string[] UnPackMsg(string msg)
        {
            if (msg.IndexOf("+ok") < 0) return null;
            string nsMsg = msg.Replace("+ok=", "").Replace(Environment.NewLine, "");
            return nsMsg.Split(',');
        }
        public static bool CheckMsg(string msg)
        {
            if (msg.IndexOf("+ok") < 0) return false;
            return true;
        }
    }
    
    //网络设置传输
    public class NetTranC
    {
        /// <summary>
        /// The constructor also sets m_UdpCli.BroadcastPort to 48899 directly, so changing this
        /// property alone does not change the client's port.
        /// </summary>
        public static int BroadcastPort { get; private set; } = 48899;
        public bool IsActive { get { return m_UdpCli.IsStart; } }

        /// <summary>
        /// Holds the last 0xEC reply payload decoded as gb2312. The receive handler overwrites it
        /// on each accepted reply.
        /// </summary>
        public string ParamMSG = "";
        protected UdpCli m_UdpCli = new UdpCli();
        /// <summary>
        /// Set to 1 by the receive handler; send paths reset it to 0 before sending so a stale
        /// reply is not taken as the answer.
        /// </summary>
        protected int IsReceived = 0;
        protected int DelayTime = 4000;

        public NetTranC()
        {
            m_UdpCli.UdpEvent += new UdpEventHandler(UdpCli_UdpEvent);
            m_UdpCli.BroadcastPort = 48899;
        }
        public static byte[] BroadcastBytes()
        {
            return BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, 0xEC, 0x32, null);//P=0x7C, E=0xFFFF, C=0xEC, O=0x32
        }
        private void UdpCli_UdpEvent(object sender, UdpEventArgs e)
        {
            if (e.Status == NetState.Received)//数据返回
            {
                if (e.Datagram == null || e.Datagram.Length < 6) return;
                switch (e.Datagram[3])
                {
                    case 0xEC:    //C=0xEC
                        // Same header check as InputData; the length byte must fit within the
                        // datagram before decoding.
                        if (e.Datagram[4] == 0 && 6 + e.Datagram[5] <= e.Datagram.Length) //O=0x00
                        {
                            ParamMSG = Encoding.GetEncoding("gb2312").GetString(e.Datagram, 6, e.Datagram[5]); //L   
                            IsReceived = 1; 
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Resets the reply flag and closes any running socket first, so calling Listen twice
        /// restarts rather than stacking clients.
        /// </summary>
        public void Listen(int port)
        {
            this.IsReceived = 0;
            this.Close();
            m_UdpCli.Start(port);
        }
        public void Listen(string ip, int port)
        {
            this.IsReceived = 0;
            this.Close();
            m_UdpCli.Start(ip, port);
        }
        public void Close()
        {
            if (m_UdpCli.IsStart) m_UdpCli.Close();
        }
        /// <summary>
        /// Polls every 10 ms while pumping UI messages. With DelayTime 4000 it gives up after 400
        /// passes, about 4 seconds, and returns 10. A reply returns 1.
        /// </summary>
        private int SendAndWaitRecv(IPEndPoint remoteipe, byte[] buf)
        {
            int i = 0;
            this.IsReceived = 0;
            //发送
            m_UdpCli.Send(remoteipe, buf);
            //等待返回数据
            while (this.IsReceived == 0)
            {
                Thread.Sleep(10);
                Application.DoEvents();
                i++;
                if (i >= this.DelayTime / 10) return 10;
            }
            return this.IsReceived;
        }
        /// <summary>
        /// Returns 3 at once when the MAC is empty. Otherwise the payload is the MAC as bytes, and
        /// the packet uses operation 0x32; the result is the SendAndWaitRecv code.
        /// </summary>
        public int GetParam(BctParam param)
        {            
            if (param.MAC.Length == 0) return 3;
            List<byte> lt = new List<byte>();
            lt.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, 0xEC, 0x32, lt.ToArray()));//P=0x7C, E=0xFFFF, C=0xEC, O=0x32 
        }
        /// <summary>
        /// Operation 0x31 with the MAC bytes followed by the gb2312-encoded message text.
        /// </summary>
        public int SetParam(BctParam param,string msg)
        {
            if (param.MAC.Length == 0) return 3;
            List<byte> lt = new List<byte>();
            lt.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            lt.AddRange(Encoding.GetEncoding("gb2312").GetBytes(msg));
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, 0xEC, 0x31, lt.ToArray()));//P=0x7C, E=0xFFFF, C=0xEC, O=0x31 
        }
        /// <summary>
        /// Uses command 0xED and does not wait for a reply, so it returns 1 whenever the MAC is
        /// present.
        /// </summary>
        public int SaveParam(BctParam param)
        {
            if (param.MAC.Length == 0) return 3;
            List<byte> lt = new List<byte>();
            lt.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            Send(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, 0xED, 0x31, lt.ToArray()));//P=0x7C, E=0xFFFF, C=0xED, O=0x31 
            return 1;
        }
        /// <summary>
        /// Clears the reply flag so a later wait ignores earlier replies.
        /// </summary>
        public void Send(string remoteip, int remoteport, byte[] buf)//数据发送 
        {
            this.IsReceived = 0; 
            m_UdpCli.Send(remoteip, remoteport, buf); 
        }
        public void Send(IPEndPoint remoteipe, byte[] buf)//数据发送
        {
            this.IsReceived = 0; 
            m_UdpCli.Send(remoteipe, buf); 
        }
    }
}
