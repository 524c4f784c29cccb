/*
 * Four fixed-size byte layouts for device parameter blocks, for converting between raw buffers and
 * managed structs through the interop marshaler. Pack = 1 removes padding, so each field starts at
 * the sum of the sizes before it, and each Size attribute equals that sum exactly. Multi-byte
 * numbers are kept as byte arrays, so byte order is left to whoever fills or reads them.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRINIX.NetBroadcast
{
    /// <summary>
    /// The 106 bytes add up as follows: 4 single bytes, five 4-byte arrays (20), arrays of 2, 6, 4
    /// and 2 bytes (14), arrays of 50 and 16 bytes (66), then two trailing bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 106, Pack = 1, CharSet = CharSet.Ansi)]
    public struct NetDevParamN
    {
        public byte Server;
        public byte Protocol;
        public byte DHCP;
        public byte DNS;
        /// <summary>
        /// ByValArray places the bytes inline in the layout, so each managed array should be
        /// allocated at exactly its SizeConst length before marshaling, because a different length
        /// does not match the declared layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IpAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] DefGW;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] NetMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] PriDNS;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] SecDNS;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] IpPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MacAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] RemAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] RemPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public byte[] Hosts;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] DevName;
        public byte Tcpto;
        public byte Maxsk;
    }

    /// <summary>
    /// 32 bytes: two single bytes, then arrays of 4, 6, 4 and 16 bytes, with Title filling offsets
    /// 16 to 31.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32, Pack = 1, CharSet = CharSet.Ansi)]
    public struct NetDevParamU
    {
        public byte Board_type;
        public byte Board_ID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] RemAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MacAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] FiremwareVer;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Title;
    }

    /// <summary>
    /// 67 bytes, with the 8-byte Reserved array at offsets 59 to 66, so a new field keeps the total
    /// at 67 only if Reserved shrinks by the same amount.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 67, Pack = 1, CharSet = CharSet.Ansi)]
    public struct NetDevParamUBase
    {
        public byte SequenceNum;
        public byte Crc;
        public byte Ver;
        public byte Flags;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] LocalUrlPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] HttpServerPort;
        public byte UserFlags;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalIP;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalGateWay;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalNetMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] ModName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] ModNameRev;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Username;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Password;
        public byte NetSendTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] DevID;
        public byte DevIDType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] UserMac;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Reserved;
    }

    /// <summary>
    /// 63 bytes: TelnetURL alone spans offsets 16 to 45, and Reserved takes the last four, 59 to
    /// 62.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 63, Pack = 1, CharSet = CharSet.Ansi)]
    public struct NetDevParamUData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Baudrate;
        public byte DataSize;
        public byte Parity;
        public byte StopBits;
        public byte FlowControl;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] TelnetTimeout;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TelnetLocalPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TelnetRemotePort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public byte[] TelnetURL;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] TelnetIPAddr;
        public byte Flags;
        public byte WorkMode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] PackLen;
        public byte PackTime;
        public byte TimeCount;
        public byte TcpServerType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Reserved;
    }
}
