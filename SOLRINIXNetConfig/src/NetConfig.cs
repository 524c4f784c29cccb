/*
 * Declares fixed-size byte layouts for device parameter blocks, meant to be converted to and from
 * raw bytes through interop marshaling. Each struct uses sequential layout with one-byte packing
 * and an explicit Size equal to the sum of its field widths. As a result every field sits at a
 * fixed byte offset with no padding between fields. Apart from the MQTT keepalive, every
 * multi-byte value is held as a byte array, so the code that fills these arrays decides their byte
 * order. The types share no state and need no call order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SOLRINIX.Network;
using System.IO.Ports;

namespace SOLRINIX.NetConfig
{
    #region 结构体声明

    /// <summary>
    /// 32 bytes in total (1+1+4+6+4+16): RemAddr starts at offset 2, MacAddr at 6, FiremwareVer at
    /// 12 and Title at 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 32)]
    public struct NetDevParamU
    {
        public byte Board_type;					// 1，board ID
        public byte Board_ID;						// 模块标识号， 0 -- 255，255 为自动检测
        /// <summary>
        /// A ByValArray field is marshaled inline at exactly SizeConst bytes, and an array shorter
        /// than that makes marshaling fail. Allocate each array at its declared length before
        /// converting the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] RemAddr;						// 远端IP或服务器IP
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MacAddr;						// MAC 地址， 48 bit
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] FiremwareVer;         //4字节固件版本 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Title;							// 标题 

    }
    /// <summary>
    /// 67 bytes in total. The fields run LocalUrlPort at offset 4, LocalIP at 9, ModName at 21,
    /// DevID at 50, UserMac at 53 and Reserved at 64, so adding or resizing any field shifts
    /// everything after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 67)]
    public struct NetDevParamUBase
    {
        public byte SequenceNum;   //序列码 加下一次设置 1			// 序列码，一次配置命令应答，修改配置码一样，否则无效
        public byte Crc;					//1		// FrameCRC8, 除此以外的所有字节的crc
        public byte Ver;					//1		// 版本号，
        public byte Flags;				//1		// 标志位
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] LocalUrlPort;						// 本地UDP端口号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] HttpServerPort;						// httpd服务器端口，默认 80

        public byte UserFlags;				//1		// 位操作， 具体见说明
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalIP;						// 本地IP
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalGateWay;						// 本地网关
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalNetMask;						// 本地子网掩码

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ModName;				//16    //模块名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Username;			//6		// httpd 账号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Password;				//6		// hppd  密码
        public byte NetSendTime; //1

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] DevID;				//2		// 设备ID
        public byte DevIDType;				//1		// 0： 只有ID起过滤作用， 1： ID和模块名号起过滤作用

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] UserMac;					//6		// 用户设置MAC或者MQTT主机ID
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] DNSGatewayIP;           //DNS或网关IP

        public byte TCshtime; //1
        /// <summary>
        /// Brings the field widths up to the declared 67 bytes, so Size and the fields agree.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Reserved;					//3 
    }


    /// <summary>
    /// 63 bytes in total. The first 8 bytes hold the serial settings, TelnetURL spans offsets 16 to
    /// 45, Flags is at 50, PackLen at 52 and Reserved at 59.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 63)]
    public struct NetDevParamUData
    {
        /// <summary>
        /// A 4-byte field, unlike the one-byte Baudrate code in NetDevParamZ.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Baudrate;
        public byte DataSize;
        public byte Parity;
        public byte StopBits;
        public byte FlowControl;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] TelnetTimeout;    //telnet  超时
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TelnetLocalPort;  //telnet本地端口
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TelnetRemotePort; //telnet远端端口
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public byte[] TelnetURL;        //telnet远端域名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] TelnetIPAddr;     //telnet远端IP

        public byte Flags;          //标志位
        public byte WorkMode;       //工作模式
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] PackLen;      //包大小
        public byte PackTime;       //包时间
        public byte TimeCount;      //连接时间
        public byte TcpServerType;      //TCP类型
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Reserved;     //预留
    };
    /// <summary>
    /// 85 bytes in total. The two length bytes at offsets 3 and 4 go with the 40-byte heatbeat and
    /// registers buffers at offsets 5 and 45, so a length above 40 cannot fit its buffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 85)]
    public struct NetDevParamUHeart
    {
        public byte Flags;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] hearttimes;   //心跳周期

        public byte heartlen;   //心跳字符长度
        public byte registerlen;//注册字符长度

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] heatbeat;    //心跳数据包

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] registers;   //注册数据包
    };

    /// <summary>
    /// 129 bytes in total: one length byte followed by a 128-byte buffer starting at offset 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 129)]
    public struct NetDevParamUHttphead
    {
        public byte head_len;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] httpd_btemp;
    };

    /// <summary>
    /// 81 bytes in total: one length byte followed by an 80-byte buffer starting at offset 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 81)]
    public struct NetDevParamUHttpurl
    {
        public byte url_len;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
        public byte[] httpd_url;
    };
    /// <summary>
    /// 228 bytes in total. The three 32-byte strings start at offsets 0, 32 and 64, the two 64-byte
    /// topics at 96 and 160, the QoS bytes at 224 and 225, and keepalive at 226.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 228)]
    public struct NetDevParamUMQTT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] username;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] password;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] clientid;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] pub_topic;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] sub_topic;
        public byte pub_qos;
        public byte sub_qos;
        /// <summary>
        /// The only native multi-byte integer in these layouts. Because of one-byte packing it sits
        /// unaligned at offset 226, and it is marshaled in the machine's native byte order.
        /// </summary>
        public UInt16 keepalive;
    };


    /// <summary>
    /// 167 bytes in total. Beyond the offsets given inline, DevID is at 31, Baudrate at 37,
    /// DeviceName at 38, Parity at 48, PackLen at 50, DnsServerIP at 62, RemoteString at 66,
    /// WebPort at 98, GROUPIP at 105 and User_Param at 115.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 167)]
    public struct NetDevParamZ
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalIP;				//0本地IP
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalNetMask;			//4本地子网掩码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalGateWay;			//8本地网关
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] RemoteAddr;			//12远端地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] LocalPort;			//16本地端口，0~65535
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] RemotePort;			//18远端端口
        public byte WorkMode;				//20Net IP协议类型，0：TCP Server，1：TCP Client，2：UDP Sever 3：UDP Client
        /// <summary>
        /// These 10 bytes, offsets 21 to 30, keep DevID at offset 31. Removing or resizing them
        /// moves every later field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] Pad;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] DevID;						//设备ID
        /// <summary>
        /// A one-byte code index into the table below, not a rate in bits per second.
        /// </summary>
        public byte Baudrate;				//0:9600，1：19200 2：38400 3：57600 4：115200 5：57600 
        //6:148000 7:194000 8:230400 9:282000 10:353000 11:460800 12:528000 
        //13:921600  14:1.058125M 15:1.2160M 16:128000 17:256000
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] DeviceName;					//模块名称
        public byte Parity;					//校验位： 0：None，1：Odd，2：Even
        public byte GapTime;					//打包周期
        /// <summary>
        /// Only 2 bytes wide here, against 4 bytes for PackLen in NetDevParamUData.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] PackLen;						//包长 和serial设置不一样
        public byte FEndEnabled;					//帧结束检测使能
        public byte FEndByte;						//帧结束检测字符
        public byte FStartEnabled;					//帧初始检测使能
        public byte FStartByte;						//帧初始检测字符
        public byte DHCP;							//动态网络地址分配
        public byte FlowControl;				//0：无 1：RTS/CTS 2：XON/XOFF
        public byte DestMode;					//对端模式 0：多个 1：单个
        public byte DataSize;					//7:7bit 8:8bit
        public byte APPPro;
        public byte Status;						//网络状态
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] DnsServerIP;					//DNS IP
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public byte[] RemoteString;					//远端序列化域名
        public byte ReconTime;						//是否自动重新连接，0：否，>0：是，n：重连时间
        public byte KeepAlive;						//是否启动TCP KeepAlive功能
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] WebPort;						//httpdPort
        public byte UDPF_Pos;						//多UDP	一段
        public byte UDPF_Code;
        public byte UDPF_Mask;
        public byte Ver;
        public byte Func_Sel;						//只有在代理服务器模式和TFTP 服务器模式才有效
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] GROUPIP;							//只有TFTP 服务器的时候有效
        /// <summary>
        /// The bytes from IO_Set through StopBits are single bytes at offsets 109 to 114.
        /// </summary>
        public byte IO_Set;							//网络I/O设置
        public byte Func_EN;						//组态功能开关
        public byte SM_PARAM_T;					//转配字符超时阈值
        public byte Func_Sel2;					//功能选择2
        public byte REV;							//每一字节的校验位个数
        public byte StopBits;					//stop bits
        /// <summary>
        /// Takes the remaining 52 bytes, 115 to 166, which completes the declared 167.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 52)]
        public byte[] User_Param;                  //跳转字符
    }

    #endregion
}
