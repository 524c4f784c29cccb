using System;
using System.Runtime.InteropServices;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// Pack = 1 together with an explicit Size fixes the wire layout. The byte total of the fields
    /// must equal Size, here 1 + 128 = 129, or the offsets of everything that follows will shift.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 129)]
	public struct NetDevParamAHttphead
    {
		public byte head_len;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public byte[] httpd_btemp;
    }

    /// <summary>
    /// 1 + 80 = 81 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 81)]
	public struct NetDevParamAHttpurl
    {
		public byte url_len;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
		public byte[] httpd_url;
    }

	/// <summary>
	/// MQTT参数
	/// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 228)]
    public struct NetDevParamAMQTT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] username;                    //VARCHAR 32 0x07; 登录名

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] password;                    //VARCHAR 32 0x08; 登录密码

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] clientid;                    //VARCHAR 32 0x09; 登录用户名

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] pub_topic;                   //VARCHAR 64 0x0A;   发布主题

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] sub_topic;                   //VARCHAR 64 0x0B;  订阅主题

        public byte pub_qos;                 //数字 8 0x0C;发布Qos

        public byte sub_qos;                 //数字 8 0x0D;订阅Qos

        public ushort keepalive;                //数字 16 0x0E;  心跳间隔
    }

    /// <summary>
    /// 4 + 2 + 1 + 1 + 16 + 48 + 1 + 1 + 2 + 32 = 108 bytes. The address fields are 16 bytes wide
    /// even though the comments say 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 108)]
    public struct NetDevParamAPub
    {
        public byte mode;                       //离线查看：0x00   非离线查看：0x01                                                  

        public byte cs;                         //Client：0x00       Server：0x01                                             

        public byte protocol;                   //TCP：0x00         UDP：0x01                                              

        public byte ver;                        //Ver1：0x00       Ver2：0x01                                                  

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] port;                        //数字 16 0x01                                            

        public byte dns;                      // 4.2.1 DNS启用；0x01                             

        public byte httpmode;                //  4.2.1        轮询：0x00       上报 0x01         

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] remoteip;                 //BYTE[4]  IP4.2.1     0x03                                                          

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] hostname;                 //网址 48 VARCHAR       0x00
        public byte heart;
        public byte rev2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] heartticks;               //(0x04)   数字 16：心跳间隔（默认5秒）
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] heartname;                //VARCHAR32 （0x05）心跳数据
    }

    /// <summary>
    /// 32 + 64 + 16 * 3 + 4 = 148 bytes of fields, but Size declares 108.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 108)]
    public struct NetDevParamASsid
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ssid;                     //VARCHAR 32 0x16  WiFi用户名   设置该WIFI登录用户名（20字符以内）

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] password;                 //VARCHAR 64 0x17  WiFi登录密码（与路由器对应的密码）

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] ip;                       //IP  BYTE[4]  0x18  STA IP地址

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] gw;                           //网关IP BYTE[4]   0x19 STA 所连接热点的网关IP地址

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] netmask;                      //子网掩码BYTE[4]   0x1A  STA子网掩码

        public byte authmode;                       //1.WAP  不加密：0x00   启用：0x01   2.WEP  不加密：0x0   启用：0x01；3.WPA不加密：0x00   启用：0x01；4.WAP2   不加密：0x00启用：0x010x1B

        public byte channel;                        //数字 8通道：1 - 15通道（0x1C）

        public byte dhcp;                           //DHCP开启状态  启用：0x01    不启用：0x00（0x1D）

        public byte rev;
    }

    /// <summary>
    /// 网络参数结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 74)]
    public struct NetDevParamCH_HW
    {
        //开发设备类型
        public byte DevType;                            // u8
        //辅助设备类型
        public byte AuxDevType;                         // u8

        public byte Index;                              // u8

        //开发设备硬件版本
        public byte DevHardwareVer;                     // u8

        //开发设备软件硬件版本
        public byte DevSoftwareVer;                     // u8

        //设备名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] Modulename;             // byte[21]

        /// <summary>
        /// DevMAC is 6 bytes, so it is shown as hex by DebugShow-style length checks.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] DevMAC;                            // u8[6]

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalIP;                                  // 本地IP地址

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalGateWay;                             // 本地网关

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalNetMask;                             // 本地子网掩码

        public byte DHCP;                                       // DHCP:IP自动获取方式
        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] breserved1;                              // 保留
        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] breserved2;                              // 保留
        public byte breserved3;                                 // 保留
        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] breserved4;                              // 保留
        public byte breserved5;                                 // 保留                      

        public byte ComcfgEn;            // 串口配置获取IP功能开关
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] breserved6;
    }

    /// <summary>
    /// 端口配置结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 65)]
    public struct NetDevParamCH_PORT
    {
        //序号
        public byte Index;

        //端口开关
        public byte PortEn;

        //网络工作模式 1->UDP/TCP_Client 2->UDP/TCP_Server
        public byte NetMode;

        /*
         * 功能描述：随机源端口开关
         * 1->打开
         * 0->关闭
         * 
         * 网络模式会在开启随机源端口时根据情况强制改变
         * 在随机源端口打开的情况下，
         * 如果是UDP模式：==0x02 当网络目的端口为0x00时强制变为UDP/TCP_Client模式
         *                     否则强制变为UDP/TCP_Server模式
         * 如果是TCP模式：==0x02 如果为UDP/TCP_Client模式，不作强制改变
         *                     如果为UDP/TCP_Server模式，则强制修改为UDP/TCP_Client模式
         */
        public byte RandSportFlag;

        //本地端口
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] NetPort;   // u16

        //目标IP
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] DesIP;  // u32

        //目标端口
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] DesPort;  // u16

        //波特率 指设备的串口波特率！！！
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] BaudRate;        // u32  ( AC BD 00 00 -> 120000 | AC BD 00 D0 -> -750032 )

        //数据位
        public byte DataSize;       // u8

        //停止位
        public byte StopBits;       // u8

        //校验位
        public byte Parity;  // u8   

        //服务器状态改变处理 0 -> 关闭 , 1 -> 重置
        public byte PHYChangeHandle;     // u8

        //封包长度
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] RxPktlength;   // u32

        //封包时间
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] RxPktTimeout;  // u32

        //保留
        public byte Resv;        //SOCKET无数据交互状态监测时间开关， 0 -> 关闭 ，其它 -> 每多少秒超时则重连(5s--255s)

        //当发生超时时处理方式 , 1 -> 重置串口控制器， 2 -> 重置端口，发送TCP Reset包（断开连接）， 3 -> 重启DSCM
        public byte ResetCtrl;

        //解析域名开关
        public byte DNSFlag;
        //域名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Domainname;

        //保留
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] reserved;
    }

}
