/*
 * Configures a second kind of network module over UDP with hand-built frames. Each frame is 0xFF,
 * a length byte, a command byte, a password block holding the target MAC, user and password, an
 * optional settings structure, and a final XAND check byte over everything after the leading 0xFF.
 * UdpCli_UdpEvent reads no command byte: it tells replies apart by total length, decodes them into
 * the public ParamU fields, and treats other 0xFF 0x01 frames as acknowledgements. GetParam,
 * GetParamOther and GetParamMqtt store their credentials in ParamUPwd. Every later Set, Save,
 * Restart, Reset or firmware call reuses that block, so a Get must come first for the intended
 * device.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Network;

namespace SOLRINIX.NetConfig
{
    public class NetTranU
    {
        /// <summary>
        /// Broadcast port 1500. The constructor also turns broadcasting on for the client.
        /// </summary>
        public static int BroadcastPort { get; private set; } = 1500;

        
        //是否已开启
        public bool IsActive
        {
            get
            {
                return m_UdpCli.IsStart;
            }

        }

        /// <summary>
        /// Starts with a placeholder MAC and default credentials until a Get call replaces it. Its
        /// ToArray and Length supply the password block of every frame.
        /// </summary>
        private NetDevParamUPassword ParamUPwd = new NetDevParamUPassword("FFFFFFFF", "admin", "admin");
        public NetDevParamUBase ParamUBase;
        public NetDevParamUData ParamUData;
        public NetDevParamUHeart ParamUHeart;
        public NetDevParamUHttpurl ParamUHttpurl;
        public NetDevParamUHttphead ParamUHttphead;
        public NetDevParamUMQTT ParamUMQTT;

        protected UdpCli m_UdpCli = new UdpCli();
        /// <summary>
        /// UdpCli_UdpEvent sets this to 1 for decoded data or an 0x4B acknowledgement, and to 2 for
        /// an 0x50 acknowledgement. It is cleared before each send.
        /// </summary>
        protected int IsReceived = 0;
        protected int DelayTime = 4000;
        public NetTranU()
        {
            m_UdpCli.UdpEvent += UdpCli_UdpEvent;
            m_UdpCli.EnableBroadcast = true;
            m_UdpCli.BroadcastPort = BroadcastPort;
        }
        //协议一
        public static byte[] BroadcastBytes() => new byte[] { 0xFF, 0x01, 0x01, 0x02 };
        /// <summary>
        /// Lengths are checked in a fixed order, so if two expected lengths were equal the earlier
        /// branch would win. ParamUData is read from fixed offset 67, while the three-structure
        /// reply uses computed offsets.
        /// </summary>
        private void UdpCli_UdpEvent(object sender, UdpEventArgs e)
        {
            if (e.Status == NetState.Received)
            {
                if(e.Datagram.Length == Marshal.SizeOf(ParamUBase) + Marshal.SizeOf(ParamUData))
                {
                    ParamUBase = BctConvert.BytesToStruct<NetDevParamUBase>(e.Datagram, 0);
                    ParamUData = BctConvert.BytesToStruct<NetDevParamUData>(e.Datagram, 67);
                    IsReceived = 1;
                }
                else if (e.Datagram.Length == Marshal.SizeOf(ParamUHeart) + Marshal.SizeOf(ParamUHttpurl) + Marshal.SizeOf(ParamUHttphead))
                {
                    ParamUHeart = BctConvert.BytesToStruct<NetDevParamUHeart>(e.Datagram, 0x00);
                    // The three structures lie back to back, so each offset is the sum of the
                    // sizes before it.
                    ParamUHttpurl = BctConvert.BytesToStruct<NetDevParamUHttpurl>(e.Datagram, Marshal.SizeOf(ParamUHeart));
                    ParamUHttphead = BctConvert.BytesToStruct<NetDevParamUHttphead>(e.Datagram, Marshal.SizeOf(ParamUHeart) + Marshal.SizeOf(ParamUHttpurl));
                    IsReceived = 1;
                }
                else if (e.Datagram.Length == Marshal.SizeOf(ParamUMQTT))
                {
                    ParamUMQTT = BctConvert.BytesToStruct<NetDevParamUMQTT>(e.Datagram, 0x00);
                    IsReceived = 1;
                }
                else
                {
                    // 重启恢复确认
                    if (e.Datagram.Length < 4)
                    {
                        return;
                    }
                    // A frame starting 0xFF 0x01 whose byte 3 is neither 0x4B nor 0x50, or any
                    // other unmatched frame, leaves IsReceived unchanged.
                    if ((e.Datagram[0] == 0xFF) && (e.Datagram[1] == 0x01) && (e.Datagram[3] == 0x4B))
                    {
                        IsReceived = 1;
                    }
                    else if ((e.Datagram[0] == 0xFF) && (e.Datagram[1] == 0x01) && (e.Datagram[3] == 0x50))
                    {
                        IsReceived = 2;
                    }
                }
            }
        }
        /// <summary>
        /// Starts the client without closing one already started; Close is a separate call.
        /// </summary>
        public void Listen(int port)
        {
            IsReceived = 0;
            m_UdpCli.Start(port);
        }
        public void Listen(string ip, int port)
        {
            IsReceived = 0;
            m_UdpCli.Start(ip, port);
        }
        public void Close()
        {
            if (m_UdpCli.IsStart)
            {
                m_UdpCli.Close();
            }
        }
        private int SendAndWaitRecv(IPEndPoint remoteipe, byte[] buf)
        {
            Int32 cnt = 0;
            IsReceived = 0;
            m_UdpCli.Send(remoteipe, buf);
            if(!SystemBase.CheckIsSameNet(remoteipe.Address.ToString()))
            {
                // The second send is skipped when the target already is the broadcast address, so
                // the frame does not go there twice.
                if(!remoteipe.Address.ToString().Contains("255.255.255.255"))
                    m_UdpCli.Send(new IPEndPoint(IPAddress.Parse("255.255.255.255"), remoteipe.Port), buf);
            }
            while (IsReceived == 0)
            {
                Thread.Sleep(10);
                Application.DoEvents();
                cnt++;
                if (cnt >= DelayTime / 10)
                {
                    break;
                }
            }
            return IsReceived;
        }
        /// <summary>
        /// Replaces ParamUPwd with this device's MAC and the given credentials, then sends command
        /// 0x03 with the password block only.
        /// </summary>
        public int GetParam(BctParam param, string user, string pwd)
        {
            if (param.MAC.Length == 0)
                return 3;
            ParamUPwd = new NetDevParamUPassword(param.MAC, user, pwd);
            // The length byte counts the password block plus one; a 30-byte block gives 31. The
            // cast to byte keeps only the low eight bits.
            List<byte> bs = new List<byte>
            {
                0xFF, (byte)(ParamUPwd.Length + 1), 0x03
            };
            bs.AddRange(ParamUPwd.ToArray());
            // The check byte covers index 1 to the end (length, command and password block) but
            // not the leading 0xFF. It is appended last, so it is not part of its own input.
            bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
            return SendAndWaitRecv(param.RemoteIPE, bs.ToArray());
        }
        /// <summary>
        /// Same frame as GetParam, with command 0x04.
        /// </summary>
        public int GetParamOther(BctParam param, string user, string pwd)
        {
            if (param.MAC.Length == 0)
                return 3;
            ParamUPwd = new NetDevParamUPassword(param.MAC, user, pwd);
            List<byte> bs = new List<byte>
            {
                0xFF, (byte)(ParamUPwd.Length + 1), 0x04
            };
            bs.AddRange(ParamUPwd.ToArray());
            bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
            return SendAndWaitRecv(param.RemoteIPE, bs.ToArray());
        }
        /// <summary>
        /// Same frame with command 0x24. A reply whose length equals ParamUMQTT's size is decoded
        /// into ParamUMQTT.
        /// </summary>
        public int GetParamMqtt(BctParam param, string user, string pwd)
        {
            if (param.MAC.Length == 0)
                return 3;
            ParamUPwd = new NetDevParamUPassword(param.MAC, user, pwd);
            List<byte> bs = new List<byte>
            {
                0xFF, (byte)(ParamUPwd.Length + 1), 0x24
            };
            bs.AddRange(ParamUPwd.ToArray());
            bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
            return SendAndWaitRecv(param.RemoteIPE, bs.ToArray());
        }
        /// <summary>
        /// Index 0 to 5 selects the structure and its command: ParamUBase 0x05, ParamUData 0x06,
        /// ParamUHeart 0x21, ParamUHttpurl 0x22, ParamUHttphead 0x23, ParamUMQTT 0x25. The length
        /// byte is the password block, plus the structure size, plus one. The frame uses the
        /// ParamUPwd left by the last Get call.
        /// </summary>
        public int SetParam(BctParam param, int index)
        {
            if ((index > 5) || (index < 0))
                return 4;
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            switch (index)
            {
                case 0:
                    bs.Add(0xFF);
                    bs.Add((byte)(ParamUPwd.Length + Marshal.SizeOf(ParamUBase) + 1));
                    bs.Add(0x05);
                    bs.AddRange(ParamUPwd.ToArray());
                    bs.AddRange(BctConvert.StructToBytes(ParamUBase));
                    bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
                    break;
                case 1:
                    bs.Add(0xFF);
                    bs.Add((byte)(ParamUPwd.Length + Marshal.SizeOf(ParamUData) + 1));
                    bs.Add(0x06);
                    bs.AddRange(ParamUPwd.ToArray());
                    bs.AddRange(BctConvert.StructToBytes(ParamUData));
                    bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
                    break;
                case 2:
                    bs.Add(0xFF);
                    bs.Add((byte)(ParamUPwd.Length + Marshal.SizeOf(ParamUHeart) + 1));
                    bs.Add(0x21);
                    bs.AddRange(ParamUPwd.ToArray());
                    bs.AddRange(BctConvert.StructToBytes(ParamUHeart));
                    bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
                    break;
                case 3:
                    bs.Add(0xFF);
                    bs.Add((byte)(ParamUPwd.Length + Marshal.SizeOf(ParamUHttpurl) + 1));
                    bs.Add(0x22);
                    bs.AddRange(ParamUPwd.ToArray());
                    bs.AddRange(BctConvert.StructToBytes(ParamUHttpurl));
                    bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
                    break;
                case 4:
                    bs.Add(0xFF);
                    bs.Add((byte)(ParamUPwd.Length + Marshal.SizeOf(ParamUHttphead) + 1));
                    bs.Add(0x23);
                    bs.AddRange(ParamUPwd.ToArray());
                    bs.AddRange(BctConvert.StructToBytes(ParamUHttphead));
                    bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
                    break;
                case 5:
                    bs.Add(0xFF);
                    bs.Add((byte)(ParamUPwd.Length + Marshal.SizeOf(ParamUMQTT) + 1));
                    bs.Add(0x25); //0x25 上传数据 0x24获取数据
                    bs.AddRange(ParamUPwd.ToArray());
                    bs.AddRange(BctConvert.StructToBytes(ParamUMQTT));
                    bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
                    break;
            }
            return SendAndWaitRecv(param.RemoteIPE, bs.ToArray());
        }
        /// <summary>
        /// Sends the stored password block alone under command 0x04, without replacing ParamUPwd.
        /// </summary>
        public int SaveParam(BctParam param)
        {
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.Add(0xFF);
            bs.Add((byte)(ParamUPwd.Length + 1));
            bs.Add(0x04);
            bs.AddRange(ParamUPwd.ToArray());
            bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
            return SendAndWaitRecv(param.RemoteIPE, bs.ToArray());
        }
        /// <summary>
        /// Restart (0x02), reset (0x0B) and firmware update (0xB1) use the same password-only
        /// frame. An acknowledgement gives 1 or 2; a timeout gives 0.
        /// </summary>
        public int RestartParam(BctParam param)
        {
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.Add(0xFF);
            bs.Add((byte)(ParamUPwd.Length + 1));
            bs.Add(0x02);
            bs.AddRange(ParamUPwd.ToArray());
            bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
            return SendAndWaitRecv(param.RemoteIPE, bs.ToArray());
        }
        public int ResetParam(BctParam param)
        {
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.Add(0xFF);
            bs.Add((byte)(ParamUPwd.Length + 1));
            bs.Add(0x0B);
            bs.AddRange(ParamUPwd.ToArray());
            bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
            return SendAndWaitRecv(param.RemoteIPE, bs.ToArray());
        }
        public int UpdateFrimware(BctParam param)
        {
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.Add(0xFF);
            bs.Add((byte)(ParamUPwd.Length + 1));
            bs.Add(0xB1);
            bs.AddRange(ParamUPwd.ToArray());
            bs.Add((byte)BctConvert.XAND(bs, 1, bs.Count - 1));
            return SendAndWaitRecv(param.RemoteIPE, bs.ToArray());
        }

        /// <summary>
        /// Plain send with no wait. IsReceived is cleared so only replies after this frame count.
        /// </summary>
        public void Send(string remoteip, int remoteport, byte[] buf)
        {
            IsReceived = 0;
            m_UdpCli.Send(remoteip, remoteport, buf);
        }
        public void Send(IPEndPoint remoteipe, byte[] buf)
        {
            IsReceived = 0;
            m_UdpCli.Send(remoteipe, buf);
        }
    }
}
