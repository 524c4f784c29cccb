/*
 * Configures a Wi-Fi module over UDP using framed command packets built by
 * BctConvert.BuildCmdPacketByte. Each packet carries the target's MAC bytes, and write packets add
 * one serialized settings structure after them. A call such as GetParamBase sends a packet, then
 * blocks while pumping the Windows message loop. It stops when UdpCli_UdpEvent sees a successful
 * reply and sets IsReceived, or when DelayTime runs out. Replies are matched by their command byte
 * and decoded into the public Param fields, so those fields hold device values only after a Get
 * completes. A Set sends whatever the fields currently contain. Every received datagram longer
 * than five bytes is also passed on through NetTranReceived.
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
using SOLRINIX.Network;

namespace SOLRINIX.NetConfig
{
    public class NetTranA
    {
        /// <summary>
        /// The constructor sets this as the UDP client's broadcast port. The setter is private, so
        /// it stays 48899 unless this class changes it.
        /// </summary>
        public static int BroadcastPort { get; private set; } = 48899;

        //define a delegate
        public delegate void NetTranHandler(object sender, byte[] msg);

        //define a event
        public event NetTranHandler NetTranReceived;

        //是否已开启
        public bool IsActive
        {
            get
            {
                return m_UdpCli.IsStart;
            }

        }

        /// <summary>
        /// These fields hold the last decoded reply payloads and are also the values the Set
        /// methods send. ParamSta and ParamAp share one structure type but are filled from
        /// different commands, 0xE9 and 0xEA.
        /// </summary>
        public NetDevParamAPub ParamPub;
        public NetDevParamASsid ParamSta;
        public NetDevParamASsid ParamAp;
        public NetDevParamAHttpurl ParamHttpurl;
        public NetDevParamAHttphead ParamHttphead;
        public NetDevParamAMQTT ParamMqtt;

        /// <summary>
        /// One UDP client carries all sends and replies. The constructor wires its UdpEvent to
        /// UdpCli_UdpEvent.
        /// </summary>
        protected UdpCli m_UdpCli = new UdpCli();
        /// <summary>
        /// Reply flag shared by UdpCli_UdpEvent, which sets it to 1, and SendAndWaitRecv, which
        /// clears it before sending and then polls it. Send and Listen also clear it.
        /// </summary>
        protected int IsReceived = 0;
        /// <summary>
        /// Reply timeout in milliseconds. SendAndWaitRecv polls every 10 ms, so 4000 gives 400
        /// polls.
        /// </summary>
        protected int DelayTime = 4000;
        public NetTranA()
        {
            m_UdpCli.UdpEvent += UdpCli_UdpEvent;
            m_UdpCli.BroadcastPort = BroadcastPort;
        }
        //协议一
        public static byte[] BroadcastBytes() => BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, 0xE7, 0x32, null);
        /// <summary>
        /// Only received datagrams over five bytes are examined, because bytes 3, 4 and 5 are read
        /// as command, status and length. A reply counts only when byte 4 is 0x00. Any other status
        /// leaves IsReceived at 0, so the waiting call runs on to its timeout. Unknown command
        /// bytes change nothing but are still forwarded through NetTranReceived.
        /// </summary>
        private void UdpCli_UdpEvent(object sender, UdpEventArgs e)
        {
            if (e.Status == NetState.Received && e.Datagram != null && e.Datagram.Length > 5)
            {
                switch (e.Datagram[3])
                {
                    case 0xE8:
                        if (e.Datagram[4] == 0x00)
                        {
                            // The structure is decoded only if the length byte covers 6 plus the
                            // structure size and the datagram holds the whole structure from
                            // offset 12. For example, a 100-byte structure needs byte 5 ≥ 106 and
                            // at least 112 bytes received. A short reply still sets IsReceived and
                            // leaves ParamPub as it was. Because byte 5 is one byte, this check
                            // can only pass for structures of at most 249 bytes.
                            if (e.Datagram[5] >= 6 + Marshal.SizeOf(ParamPub) && e.Datagram.Length >= 12 + Marshal.SizeOf(ParamPub))
                            {
                                ParamPub = BctConvert.BytesToStruct<NetDevParamAPub>(e.Datagram, 12);
                            }
                            else
                            {

                            }
                            IsReceived = 1;
                        }
                        else
                        {

                        }
                        break;
                    case 0xE9:
                        if (e.Datagram[4] == 0x00)
                        {
                            // Same checks as for 0xE8; the station settings land in ParamSta.
                            if (e.Datagram[5] >= 6 + Marshal.SizeOf(ParamSta) && e.Datagram.Length >= 12 + Marshal.SizeOf(ParamSta))
                            {
                                ParamSta = BctConvert.BytesToStruct<NetDevParamASsid>(e.Datagram, 12);
                            }
                            else
                            {

                            }
                            IsReceived = 1;
                        }
                        else
                        {

                        }
                        break;
                    case 0xEA:
                        if (e.Datagram[4] == 0x00)
                        {
                            if (e.Datagram[5] >= 6 + Marshal.SizeOf(ParamAp) && e.Datagram.Length >= 12 + Marshal.SizeOf(ParamAp))
                            {
                                // Same structure type as ParamSta, stored separately for the
                                // access-point reply.
                                ParamAp = BctConvert.BytesToStruct<NetDevParamASsid>(e.Datagram, 12);
                            }
                            else
                            {

                            }
                            IsReceived = 1;
                        }
                        else
                        {

                        }
                        break;
                    case 0xE1:
                        if (e.Datagram[4] == 0x00)
                        {
                            if (e.Datagram[5] >= 6 + Marshal.SizeOf(ParamHttpurl) && e.Datagram.Length >= 12 + Marshal.SizeOf(ParamHttpurl))
                            {
                                ParamHttpurl = BctConvert.BytesToStruct<NetDevParamAHttpurl>(e.Datagram, 12);
                            }
                            else
                            {

                            }
                            IsReceived = 1;
                        }
                        else
                        {

                        }
                        break;
                    case 0xE2:
                        if (e.Datagram[4] == 0x00)
                        {
                            if (e.Datagram[5] >= 6 + Marshal.SizeOf(ParamHttphead) && e.Datagram.Length >= 12 + Marshal.SizeOf(ParamHttphead))
                            {
                                ParamHttphead = BctConvert.BytesToStruct<NetDevParamAHttphead>(e.Datagram, 12);
                            }
                            else
                            {

                            }
                            IsReceived = 1;
                        }
                        else
                        {

                        }
                        break;
                    case 0xE4:
                        if (e.Datagram[4] == 0x00)
                        {
                            if (e.Datagram[5] >= 6 + Marshal.SizeOf(ParamMqtt) && e.Datagram.Length >= 12 + Marshal.SizeOf(ParamMqtt))
                            {
                                ParamMqtt = BctConvert.BytesToStruct<NetDevParamAMQTT>(e.Datagram, 12);
                            }
                            else
                            {

                            }
                            IsReceived = 1;
                        }
                        else
                        {

                        }
                        break;
                    // Nothing is decoded from 0xED or 0xEF replies. A zero status alone marks them
                    // received.
                    case 0xED:
                        if (e.Datagram[4] == 0x00)
                        {
                            IsReceived = 1;
                        }
                        else
                        {

                        }
                        break;
                    case 0xEF:
                        if (e.Datagram[4] == 0x00)
                        {
                            IsReceived = 1;
                        }
                        else
                        {

                        }
                        break;
                }
                
                // Raised for every datagram that passed the size check, whether or not it was
                // decoded or had a zero status. Subscribers get the raw bytes.
                if (NetTranReceived != null)
                    NetTranReceived(this, e.Datagram);
            }
        }
        /// <summary>
        /// Any running client is closed before starting, so calling Listen again replaces the
        /// previous session with one on the new port.
        /// </summary>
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
        /// Returns 1 once a good reply arrives, or 10 after about DelayTime ms.
        /// Application.DoEvents keeps the form responsive and lets queued events run while waiting.
        /// The loop counts iterations, not elapsed time, so time spent inside DoEvents makes the
        /// real wait longer than 4 s.
        /// </summary>
        private int SendAndWaitRecv(IPEndPoint remoteipe, byte[] buf)
        {
            Int32 cnt = 0;
            IsReceived = 0;
            // Logs the outgoing packet as hex to the console.
            Console.WriteLine(BctConvert.ByteArrayToHexString(buf));
            m_UdpCli.Send(remoteipe, buf);
            while (IsReceived == 0)
            {
                Thread.Sleep(10);
                Application.DoEvents();
                cnt++;
                if (cnt >= DelayTime / 10)
                    return 10;
            }
            return IsReceived;
        }
        /// <summary>
        /// Reads one basic block: index 0, 1 or 2 selects command 0xE8, 0xE9 or 0xEA, answered into
        /// ParamPub, ParamSta or ParamAp. Returns 4 for an index out of range and 3 when no MAC is
        /// known; otherwise it returns the SendAndWaitRecv result.
        /// </summary>
        public int GetParamBase(BctParam param, int index)
        {
            if ((index > 2) || (index < 0))
                return 4;
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            // MAC text such as "AA:BB:0C" is stripped of colons, uppercased and turned into raw
            // bytes that lead the payload.
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            // Get packets pass 0x32 in this argument and Set packets pass 0x31. The payload here
            // is only the MAC.
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, (byte)(0xE8 + index), 0x32, bs.ToArray()));
        }
        /// <summary>
        /// Writes the current ParamPub, ParamSta or ParamAp after the MAC bytes, under the same
        /// command byte its Get counterpart uses. The chosen field must already hold the intended
        /// values.
        /// </summary>
        public int SetParamBase(BctParam param, int index)
        {
            if ((index > 2) || (index < 0))
                return 4;
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            switch (index)
            {
                case 0:
                    bs.AddRange(BctConvert.StructToBytes(ParamPub));
                    break;
                case 1:
                    bs.AddRange(BctConvert.StructToBytes(ParamSta));
                    break;
                case 2:
                    bs.AddRange(BctConvert.StructToBytes(ParamAp));
                    break;
            }
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, (byte)(0xE8 + index), 0x31, bs.ToArray()));
        }
        /// <summary>
        /// Index 0 or 1 gives command 0xE1 or 0xE2, decoded into ParamHttpurl or ParamHttphead.
        /// </summary>
        public int GetParamHttp(BctParam param, int index)
        {
            if ((index > 1) || (index < 0))
                return 4;
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, (byte)(0xE1 + index), 0x32, bs.ToArray()));
        }
        public int SetParamHttp(BctParam param, int index)
        {
            if ((index > 1) || (index < 0))
                return 4;
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            switch (index)
            {
                case 0:
                    bs.AddRange(BctConvert.StructToBytes(ParamHttpurl));
                    break;
                case 1:
                    bs.AddRange(BctConvert.StructToBytes(ParamHttphead));
                    break;
            }
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, (byte)(0xE1 + index), 0x31, bs.ToArray()));
        }
        /// <summary>
        /// Only index 0 passes the range check, giving command 0xE4, decoded into ParamMqtt.
        /// </summary>
        public int GetParamMqtt(BctParam param, int index)
        {
            if ((index > 0) || (index < 0))
                return 4;
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, (byte)(0xE4 + index), 0x32, bs.ToArray()));
        }
        /// <summary>
        /// Accepts index 0 or 1. Both write ParamMqtt, and the command byte is 0xE4 plus the index.
        /// </summary>
        public int SetParamMqtt(BctParam param, int index)
        {
            if ((index > 1) || (index < 0))
                return 4;
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            switch (index)
            {
                case 0:
                    bs.AddRange(BctConvert.StructToBytes(ParamMqtt));
                    break;
                case 1:
                    bs.AddRange(BctConvert.StructToBytes(ParamMqtt));
                    break;
            }
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, (byte)(0xE4 + index), 0x31, bs.ToArray()));
        }
        /// <summary>
        /// Sends command 0xEF with only the MAC. The reply sets IsReceived, but nothing is decoded
        /// from it.
        /// </summary>
        public int GetUpdate(BctParam param)
        {
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, 0xEF, 0x32, bs.ToArray()));
        }
        /// <summary>
        /// Appends iData unchanged after the MAC bytes under command 0xEF. iData must not be null,
        /// since List.AddRange rejects null.
        /// </summary>
        public int SetUpdate(BctParam param, byte[] iData)
        {
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            bs.AddRange(iData);
            return SendAndWaitRecv(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, 0xEF, 0x31, bs.ToArray()));
        }
        /// <summary>
        /// Sends command 0xED without waiting and returns 1, or 3 when no MAC is known. A later
        /// 0xED reply only sets IsReceived and reaches NetTranReceived.
        /// </summary>
        public int SaveParam(BctParam param)
        {
            if (param.MAC.Length == 0)
                return 3;
            List<byte> bs = new List<byte>();
            bs.AddRange(BctConvert.HexStringToByteArray(param.MAC.Replace(":", "").ToUpper()));
            Send(param.RemoteIPE, BctConvert.BuildCmdPacketByte(0x7C, 0xFFFF, 0xED, 0x31, bs.ToArray()));
            return 1;
        }

        /// <summary>
        /// Raw send with no waiting. IsReceived is cleared so an earlier reply is not taken as the
        /// answer to this packet.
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
