// Stand-in for the LAN network modules that SOLRINIXNetConfig's search and settings dialogs talk to: no such
// module exists on this machine. It answers on one local address (default 127.0.0.1), each reply
// computed from its own state:
//  - an N module (7C frames on UDP 48899: E7 search, 01 get/set of its 106-byte parameters,
//    02 MAC mark), replies with head CC;
//  - a W module (UDP 48899: "HF-A11ASSISTHREAD" search, then AT+NAME / AT+NAME=value commands
//    answered "+ok[=value]");
//  - a Z module (UDP 1092: 170-byte 5A 4C frames, 00 search/get, 02 set).
// Start: mono ModuleStandIn.exe [address]; run the program with UDP_BROADCAST=127.0.0.1 so that
// its searches reach it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ModuleStandIn
{
    public class ModuleStandIn : IDisposable
    {
        public const int PortNW = 48899;
        public const int PortZ = 1092;

        private readonly UdpClient mUdpNW;
        private readonly UdpClient mUdpZ;
        private readonly string mAddress;

        // N module: MAC, its parameter block (layout of NetDevParamN) and the MAC mark
        public byte[] NMac = { 0x5E, 0x45, 0xA2, 0x00, 0x00, 0x01 };
        public byte[] NParam = new byte[106];
        public byte NMacMark = 0;
        // W module: AT values by name
        public Dictionary<string, string> WValues = new Dictionary<string, string>();
        public string WMac = "ACCF23A1B2C3";
        // Z module: its parameter block (layout of NetDevParamZ)
        public byte[] ZParam = new byte[167];

        public ModuleStandIn(string address = "127.0.0.1")
        {
            mAddress = address;
            IPAddress ip = IPAddress.Parse(address);
            ResetN();
            ResetW();
            ResetZ();
            mUdpNW = new UdpClient(new IPEndPoint(ip, PortNW));
            mUdpZ = new UdpClient(new IPEndPoint(ip, PortZ));
            Start(mUdpNW, AnswerNW);
            Start(mUdpZ, AnswerZ);
        }

        public static void Main(string[] args)
        {
            using (ModuleStandIn m = new ModuleStandIn(args.Length > 0 ? args[0] : "127.0.0.1"))
            {
                Console.WriteLine("module stand-in on " + m.mAddress + ": N and W on UDP " + PortNW + ", Z on UDP " + PortZ);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            mUdpNW.Close();
            mUdpZ.Close();
        }

        private void Start(UdpClient udp, Func<byte[], byte[]> answer)
        {
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] req = udp.Receive(ref from);
                        byte[] rsp;
                        lock (this) rsp = answer(req);
                        if (rsp != null) udp.Send(rsp, rsp.Length, from);
                    }
                    catch (Exception) { if (udp.Client == null) return; }   // a closed socket ends the thread
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void ResetN()
        {
            byte[] p = NParam;
            Array.Clear(p, 0, p.Length);
            p[0] = 1; p[1] = 1;                                     // Server, Protocol
            Put(p, 4, IPAddress.Parse(mAddress).GetAddressBytes());  // IpAddr
            Put(p, 8, new byte[] { 127, 0, 0, 1 });                 // DefGW
            Put(p, 12, new byte[] { 255, 0, 0, 0 });                // NetMask
            Put(p, 24, new byte[] { 0x00, 0xC0 });                  // IpPort 49152, low byte first
            Put(p, 26, NMac);
            Put(p, 32, new byte[] { 127, 0, 0, 1 });                // RemAddr
            Put(p, 36, new byte[] { 0x01, 0xC0 });                  // RemPort 49153
            Put(p, 88, Encoding.ASCII.GetBytes("AD-NET-DEV"));      // DevName
            p[104] = 240; p[105] = 1;                               // Tcpto, Maxsk
        }

        private void ResetW()
        {
            WValues.Clear();
            string[] defaults = { "WMODE=STA", "TMODE=Through", "UART=57600,8,1,NONE,NFC", "UARTF=disable", "HIDESSID=off",
                "NETP=TCP,Server,49152,127.0.0.1", "MAXSK=32", "TCPTO=240", "WSSSID=AD-ROUTER", "WSKEY=WPA2PSK,AES,12345678",
                "WANN=DHCP,127.0.0.1,255.0.0.0,127.0.0.1", "WAP=11BGN,PRISARIA_B2C3,Auto", "DHCPDEN=on", "WSQY=100",
                "WAKEY=OPEN,NONE", "LANN=10.10.100.254,255.255.255.0", "MID=AD-WIFI-T", "FEPHY=off", "FVEW=Disable", "VEW=Disable" };
            foreach (string d in defaults)
            {
                int i = d.IndexOf('=');
                WValues[d.Substring(0, i)] = d.Substring(i + 1);
            }
        }

        private void ResetZ()
        {
            byte[] p = ZParam;
            Array.Clear(p, 0, p.Length);
            Put(p, 0, IPAddress.Parse(mAddress).GetAddressBytes());  // LocalIP
            Put(p, 4, new byte[] { 255, 0, 0, 0 });                 // LocalNetMask
            Put(p, 8, new byte[] { 127, 0, 0, 1 });                 // LocalGateWay
            Put(p, 16, new byte[] { 0x04, 0x01 });                  // LocalPort 1025, high byte first
            Put(p, 18, new byte[] { 0x04, 0x02 });                  // RemotePort 1026
            Put(p, 31, new byte[] { 0x1A, 0x2B, 0x3C, 0x4D, 0x5E, 0x6F }); // DevID
            p[37] = 9;                                              // Baudrate index (57600)
            Put(p, 38, Encoding.ASCII.GetBytes("ZLDEV"));           // DeviceName
            Put(p, 66, Encoding.ASCII.GetBytes("127.0.0.1"));       // RemoteString
            p[96] = 10; p[97] = 60;                                 // ReconTime, KeepAlive
            Put(p, 98, new byte[] { 0x00, 0x50 });                  // WebPort 80
            p[103] = 5;                                             // Ver
        }

        private static void Put(byte[] dst, int at, byte[] src)
        {
            Array.Copy(src, 0, dst, at, src.Length);
        }

        private static bool Same(byte[] a, int at, byte[] b)
        {
            if (a.Length < at + b.Length) return false;
            for (int i = 0; i < b.Length; i++) if (a[at + i] != b[i]) return false;
            return true;
        }

        /// <summary>
        /// 7C frames go to the N module, text to the W module.
        /// </summary>
        private byte[] AnswerNW(byte[] req)
        {
            if (req.Length > 0 && req[0] == 0x7C) return AnswerN(req);
            return AnswerW(Encoding.ASCII.GetString(req));
        }

        private byte[] AnswerN(byte[] req)
        {
            int sum = 0;
            foreach (byte b in req) sum += b;
            // 7C addrLo addrHi cmd type len args chk; the bytes sum to 0 mod 256
            if (req.Length < 7 || req[5] != req.Length - 7 || (sum & 0xFF) != 0) return null;
            byte cmd = req[3], type = req[4];
            if (cmd == 0xE7 && type == 0x32)
            {
                string text = string.Join(",", new IPAddress(new byte[] { NParam[4], NParam[5], NParam[6], NParam[7] }).ToString(),
                    BitConverter.ToString(NMac).Replace("-", ""), Encoding.ASCII.GetString(NParam, 88, 16).TrimEnd('\0'), "V1.0");
                return Frame(cmd, Encoding.ASCII.GetBytes(text));
            }
            if (!Same(req, 6, NMac)) return null;
            if (cmd == 0x01 && type == 0x32) return Frame(cmd, NParam);
            if (cmd == 0x01 && type == 0x31 && req[5] == 6 + NParam.Length)
            {
                Array.Copy(req, 12, NParam, 0, NParam.Length);
                Array.Copy(NParam, 26, NMac, 0, 6);
                return Frame(cmd, null);
            }
            if (cmd == 0x02 && type == 0x31 && req[5] == 7)
            {
                NMacMark = req[12];
                return Frame(cmd, null);
            }
            return null;
        }

        /// <summary>
        /// CC FF FF cmd 00 len payload chk
        /// </summary>
        private static byte[] Frame(byte cmd, byte[] payload)
        {
            List<byte> f = new List<byte> { 0xCC, 0xFF, 0xFF, cmd, 0x00, (byte)(payload == null ? 0 : payload.Length) };
            if (payload != null) f.AddRange(payload);
            int sum = 0;
            foreach (byte b in f) sum += b;
            f.Add((byte)((256 - (sum & 0xFF)) & 0xFF));
            return f.ToArray();
        }

        private byte[] AnswerW(string req)
        {
            string rsp;
            req = req.Replace("\r", "").Replace("\n", "");
            if (req == "HF-A11ASSISTHREAD")
                return Encoding.ASCII.GetBytes(mAddress + "," + WMac + "," + WValues["MID"] + ",1.0.04");
            if (!req.StartsWith("AT+"))
                return null;
            else
            {
                string cmd = req.Substring(3);
                int eq = cmd.IndexOf('=');
                if (cmd == "Z" || cmd == "Q" || cmd == "W")
                    rsp = "+ok";
                else if (cmd == "RELD")
                {
                    ResetW();
                    rsp = "+ok=rebooting...";
                }
                else if (eq > 0)
                {
                    string name = cmd.Substring(0, eq);
                    WValues[name == "WRMID" ? "MID" : name] = cmd.Substring(eq + 1);
                    rsp = "+ok";
                }
                else if (WValues.ContainsKey(cmd))
                    rsp = "+ok=" + WValues[cmd];
                else
                    rsp = "+ERR=-2";
            }
            return Encoding.ASCII.GetBytes(rsp + "\r\n\r\n");
        }

        /// <summary>
        /// 5A 4C 00: search or get (answered 5A 4C 01 + its parameters); 5A 4C 02: set, taken only
        /// when the frame carries its DevID.
        /// </summary>
        private byte[] AnswerZ(byte[] req)
        {
            if (req.Length != 170 || req[0] != 0x5A || req[1] != 0x4C) return null;
            if (req[2] == 0x00)
            {
                byte[] rsp = new byte[170];
                rsp[0] = 0x5A; rsp[1] = 0x4C; rsp[2] = 0x01;
                Array.Copy(ZParam, 0, rsp, 3, ZParam.Length);
                return rsp;
            }
            if (req[2] == 0x02 && Same(req, 3 + 31, ZParam.Skip(31).Take(6).ToArray()))
                Array.Copy(req, 3, ZParam, 0, ZParam.Length);
            return null;
        }
    }
}
