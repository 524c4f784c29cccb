/*
 * Builds, sends and decodes UDP configuration datagrams that start with the bytes 5A 4C followed
 * by a command byte. NetDevParamZSearch turns a 170-byte reply with command 01 into a BctParam for
 * the device list and renders a NetDevParamZ as text for the console. NetTranZ owns one UdpCli.
 * Listen starts it. GetParam sends command 00 with ParamPub and blocks until the receive handler
 * stores a matching reply in ParamPub. SaveParam sends command 02 with ParamPub without waiting.
 * The shared IsReceived flag links the receive handler to the waiting sender.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Text;

using SOLRINIX.Network;
using System.Windows.Forms;
using SOLRINIX.NetConfig;

namespace SOLRINIX.NetConfig
{
    public class NetDevParamZSearch
    {
        /// <summary>
        /// Walks a flag/length/value list in which each entry is one flag byte, one length byte and
        /// that many value bytes, printed as one line. Flags 9 and 10 are shown as TXD and RXD and
        /// others as two digits, so 03 02 AA BB gives flag 03, len 02 and the two value bytes in
        /// hex.
        /// </summary>
        public static string GetUserParam(byte[] userParam)
        {
            int index = 0;
            string paraStr = "";
            do
            {
                if (index >= userParam.Length) break;
                byte flag = userParam[index++];
                byte len = userParam[index++];
                // A zero length ends the list and skips one more byte. If bytes remain and the
                // next one is non-zero, every remaining byte is appended after "regi:".
                if (len > 0)
                {
                    string flagStr = flag.ToString("00");
                    if (flag == 9) flagStr = "TXD";
                    if (flag == 10) flagStr = "RXD";
                    paraStr += "flag: " + flagStr + " len: " + len.ToString("00") + " value: " + BctConvert.ByteArrayToHexString(userParam, index, len) + Environment.NewLine;
                    index += len;
                }
                else { index++; break; }
            } while (index < userParam.Length);
            if (index >= userParam.Length) return paraStr;
            //还有字符
            if (userParam[index] == 0) return paraStr;
            paraStr += "regi: ";
            do
            {
                paraStr += BctConvert.ByteArrayToHexString(userParam, index++, 1);
            } while (index < userParam.Length);
            paraStr += Environment.NewLine;
            index += 3;
            if (index >= userParam.Length || userParam[index] == 0) return paraStr;
            paraStr += "heat: ";
            do
            {
                paraStr += BctConvert.ByteArrayToHexString(userParam, index++, 1);
            } while (index < userParam.Length);
            paraStr += Environment.NewLine;
            return paraStr;
        }

        /// <summary>
        /// Lists every public field of the struct by reflection as one "name:value" line, writes
        /// the text to the console and returns it. Byte arrays are shown by length: 4 bytes as an
        /// IP, 2 as a port and 6 as hex. A field whose name contains User_Param goes through
        /// GetUserParam, and any other array is shown as hex followed by its text in the system
        /// default encoding.
        /// </summary>
        public static string DebugShow(NetDevParamZ netDevParam)
        {
            string paraStr = "";
            Type t = netDevParam.GetType();
            System.Reflection.FieldInfo[] fields = t.GetFields();
            foreach (var item in fields)
            {
                //显示byte数组类型
                if (item.GetValue(netDevParam).ToString().Contains("System.Byte[]"))
                {
                    if (((byte[])item.GetValue(netDevParam)).Length == 4)
                        paraStr += item.Name + ":" + BctConvert.BytesToIP((byte[])item.GetValue(netDevParam), 0, false) + Environment.NewLine;
                    else if (((byte[])item.GetValue(netDevParam)).Length == 2)
                        paraStr += item.Name + ":" + BctConvert.BytesToPort((byte[])item.GetValue(netDevParam), 0, false).ToString() + Environment.NewLine;
                    else if (((byte[])item.GetValue(netDevParam)).Length == 6)
                        paraStr += item.Name + ":" + BctConvert.ByteArrayToHexString((byte[])item.GetValue(netDevParam)) + Environment.NewLine;
                    else
                        if (item.Name.Contains("User_Param"))
                    {
                        paraStr += GetUserParam((byte[])item.GetValue(netDevParam));
                    }
                    else
                    {
                        paraStr += item.Name + ":" + BctConvert.ByteArrayToHexString((byte[])item.GetValue(netDevParam), 0, ((byte[])item.GetValue(netDevParam)).Length) + "  " + Encoding.Default.GetString(((byte[])item.GetValue(netDevParam)), 0, ((byte[])item.GetValue(netDevParam)).Length) + Environment.NewLine;
                    }
                }
                else
                {
                    paraStr += item.Name + ":" + item.GetValue(netDevParam)?.ToString() + Environment.NewLine;
                }
            }
            Console.WriteLine(paraStr);
            return paraStr;
        }

        /// <summary>
        /// Fills a device entry from a broadcast reply. Only a 170-byte datagram starting 5A 4C 01
        /// is decoded; any other datagram returns iBctParam. IsBoardCasted is cleared first and set
        /// again only when a reply is decoded.
        /// </summary>
        public static BctParam InputData(BctParam iBctParam, byte[] dat)
        {
            BctParam bctParam = iBctParam;
            bctParam.IsBoardCasted = false;
            //基本信息
            if (dat.Length == 170 && dat[0] == 0x5a && dat[1] == 0x4c && dat[2] == 0x01)
            {
                // The struct is read from offset 3, after the three header bytes. The version text
                // adds 383 to Ver, so Ver 2 gives "1.385". The MAC is DevID in hex with the spaces
                // removed.
                NetDevParamZ infoParam = BctConvert.BytesToStruct<NetDevParamZ>(dat, 3);
                //IP
                bctParam.IP = BctConvert.BytesToIP(infoParam.LocalIP, 0, false);
                //MAC
                bctParam.MAC = BctConvert.ByteArrayToHexString(infoParam.DevID).Replace(" ", "");
                //固件版本
                bctParam.VER = "1." + ((int)infoParam.Ver + 383).ToString();
                bctParam.DEV = BctConvert.BytesToAscii(infoParam.DeviceName, 0);
                //广播监听已更新
                bctParam.IsBoardCasted = true;
                bctParam.Type = BctType.ZL_NET;
                DebugShow(infoParam);
                return bctParam;
            }
            else return iBctParam;
        }

    }

    /// <summary>
    /// UDP配置中转协议
    /// </summary>
    public class NetTranZ
    {
        /// <summary>
        /// 当前是否监听中
        /// </summary>
        public bool IsActive
        {
            // Reports whether the UDP client is started, not whether a reply has arrived.
            get
            {
                return m_UdpCli.IsStart;
            }
        }

        //主参数信息
        public NetDevParamZ ParamPub = new NetDevParamZ();

        //UDP客户端
        protected UdpCli m_UdpCli = new UdpCli();

        /// <summary>
        /// Set to 1 by the receive handler when a reply for the device in ParamPub arrives. It is
        /// cleared before each send and listen, and SendAndWaitRecv polls it.
        /// </summary>
        protected int IsReceived = 0;

        /// <summary>
        /// Reply timeout in milliseconds. SendAndWaitRecv polls every 10 ms, so 4000 allows 400
        /// polls.
        /// </summary>
        protected int DelayTime = 4000;

        //UDP广播监听端口
        public static int BroadcastPort { get; private set; } = 1092;

        /// <summary>
        /// Hooks the receive handler and sets up broadcasting on the static port before any Listen
        /// call starts the client.
        /// </summary>
        public NetTranZ()
        {
            m_UdpCli.UdpEvent += new UdpEventHandler(UdpCli_UdpEvent);
            // Broadcast is on: NetControlZ addresses the module at the broadcast address.
            m_UdpCli.EnableBroadcast = true;
            m_UdpCli.BroadcastPort = BroadcastPort;
        }

        /// <summary>
        /// UDP广播信息
        /// </summary>
        /// <returns></returns>
        public static byte[] BroadcastBytes()
        {
            // Builds a 170-byte probe whose only non-zero bytes are the 5A 4C header, so the
            // command byte stays 00.
            byte[] buf = new byte[170];
            buf[0] = 0x5a;
            buf[1] = 0x4c;
            buf[3] = 0;
            return buf;
        }

        /// <summary>
        /// Decodes 170-byte replies with command byte 01. A reply is adopted as ParamPub only when
        /// the hex of its DevID contains the hex of the DevID already in ParamPub, so replies from
        /// other modules are logged but ignored. Setting IsReceived releases a waiting
        /// SendAndWaitRecv.
        /// </summary>
        private void UdpCli_UdpEvent(object sender, UdpEventArgs e)
        {
            if (e.Status == NetState.Received)
            {
                //基本信息
                if (e.Datagram.Length == 170 && e.Datagram[0] == 0x5a && e.Datagram[1] == 0x4c && e.Datagram[2] == 0x01)
                {
                    Console.WriteLine("recv GetParam: " + BctConvert.ByteArrayToHexString(e.Datagram));
                    NetDevParamZ infoParam = BctConvert.BytesToStruct<NetDevParamZ>(e.Datagram, 3);
                    NetDevParamZSearch.DebugShow(infoParam);
                    if (BctConvert.ByteArrayToHexString(infoParam.DevID).Contains(BctConvert.ByteArrayToHexString(ParamPub.DevID)))
                    {
                        ParamPub = BctConvert.BytesToStruct<NetDevParamZ>(e.Datagram, 3);
                        IsReceived = 1;
                    }
                }
            }
        }

        /// <summary>
        /// 监听指定端口
        /// </summary>
        /// <param name="port"></param>
        public void Listen(int port)
        {
            // The flag is cleared and the client closed first, so a restart on a new port begins
            // with no stale reply flag.
            IsReceived = 0;
            Close();
            m_UdpCli.Start(port);
        }

        /// <summary>
        /// 监听
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        public void Listen(string ip, int port)
        {
            IsReceived = 0;
            Close();
            m_UdpCli.Start(ip, port);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {
            // Only a started client is closed, so Close can also be called before any Listen.
            if (m_UdpCli.IsStart)
            {
                m_UdpCli.Close();
            }
        }

        /// <summary>
        /// Sends once, then sleeps 10 ms at a time while pumping the Windows message queue so the
        /// UI keeps responding. Returns IsReceived (1) once the handler sets it, or 10 after
        /// DelayTime/10 polls, which is 400 with the default 4000 ms.
        /// </summary>
        private int SendAndWaitRecv(IPEndPoint remoteipe, byte[] buf)
        {
            int count = 0;
            IsReceived = 0;
            m_UdpCli.Send(remoteipe, buf);
            while (IsReceived == 0)
            {
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
                count++;
                if (count >= DelayTime / 10) return 10;
            }
            return IsReceived;
        }

        /// <summary>
        /// The request is 5A 4C 00 followed by ParamPub, whose DevID selects which reply the
        /// handler accepts. The result is SendAndWaitRecv's 1 or 10.
        /// </summary>
        public int GetParam(BctParam param)
        {
            List<byte> datlist = new List<byte>();
            datlist.Add(0x5a);
            datlist.Add(0x4c);
            datlist.Add(0x00);
            datlist.AddRange(BctConvert.StructToBytes<NetDevParamZ>(ParamPub));
            Console.WriteLine("send remoteipe: " + param.RemoteIPE.ToString() + "send GetParam: " + BctConvert.ByteArrayToHexString(datlist.ToArray()));
            return SendAndWaitRecv(param.RemoteIPE, datlist.ToArray());
        }

        /// <summary>
        /// Sends 5A 4C 02 followed by the current ParamPub and returns UdpCli's send result at
        /// once, without waiting for a reply.
        /// </summary>
        public int SaveParam(BctParam param)
        {
            List<byte> datlist = new List<byte>();
            datlist.Add(0x5a);
            datlist.Add(0x4c);
            datlist.Add(0x02);
            datlist.AddRange(BctConvert.StructToBytes<NetDevParamZ>(ParamPub));
            Console.WriteLine("send SetParam: " + BctConvert.ByteArrayToHexString(datlist.ToArray()));
            return Send(param.RemoteIPE, datlist.ToArray());
        }


        /// <summary>
        /// Clearing IsReceived here means a later wait counts only replies that arrive after this
        /// send.
        /// </summary>
        public void Send(string remoteip, int remoteport, byte[] buf)
        {
            IsReceived = 0;
            m_UdpCli.Send(remoteip, remoteport, buf);
        }

        public int Send(IPEndPoint remoteipe, byte[] buf)
        {
            IsReceived = 0;
            return m_UdpCli.Send(remoteipe, buf);
        }
    }
}
