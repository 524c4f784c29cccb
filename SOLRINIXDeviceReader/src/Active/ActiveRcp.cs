/*
 * Builds and parses byte frames for a card-reader device that uses a small request/reply protocol.
 * Each frame is a start byte, a two-byte address (low byte first), a command byte, a type byte, a
 * payload length byte, the payload and a one-byte checksum. ActiveRcp's static methods each
 * assemble one request frame, and ActiveCommand wraps them by taking the target address from an
 * ADRcp and sending through its SendBytePkt. Incoming bytes take one of two paths:
 * ActiveRcp.DealPacketByte cuts complete 0xCC frames out of the inherited receive buffer and hands
 * each to ParseMsgRspType, while ADataManage keeps its own List<byte> buffer and turns card-read
 * replies into CommandParameters and then CardParameters records. The static ADataManage.IsAlarm
 * flag is shared by every caller and decides how the first data byte of a card is read.
 */
using System;
using System.Collections.Generic;

namespace SOLRINIX.Device.Reader.Active
{
    #region ActiveRcp
    /// <summary>
    /// COM-visible through a fixed Guid and ProgId, so COM clients can create it by that ProgId. It
    /// extends ADRcp with the request frame builders for this protocol and with the receive-side
    /// splitter that turns buffered bytes into frames.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B37DFC8B-9E86-4872-9212-8D39A4FB1587")]
    [System.Runtime.InteropServices.ProgId("ADActiveXActiveRcp")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ActiveRcp:ADRcp
    {
        #region RCP Const Define

        #region 缓存区下标偏移
        /// <summary>
        /// 报文报头
        /// </summary>
        public const byte PREAMBLE = 0x7C;
        /// <summary>
        /// 报文报头
        /// </summary>
        public const byte PREAMBLE_UP = 0xCC;
        /// <summary>
        /// 缓存区序号: 报文报头
        /// </summary>
        public const byte INDEX_PREAMBLE = 0;
        /// <summary>
        /// 缓存区序号: 报文地址
        /// </summary>
        public const byte INDEX_ADDRESS = 1;
        /// <summary>
        /// 缓存区序号: 报文命令
        /// </summary>
        public const byte INDEX_CODE = 3;
        /// <summary>
        /// 缓存区序号: 报文类型
        /// </summary>
        public const byte INDEX_TYPE = 4;
        /// <summary>
        /// 缓存区序号: 报文长度
        /// </summary>
        public const byte INDEX_LENGTH = 5;
        /// <summary>
        /// 缓存区序号: 报文有效载荷
        /// </summary>
        public const byte INDEX_PAYLOAD = 6;
        #endregion

        #region 报文长度相关
        /// <summary>
        /// Frames carry no end marker, so a frame ends at its checksum byte.
        /// </summary>
        public const byte LEN_ENDMARK = 0;
        public const byte LEN_CHECKSUM = 1;
        /// <summary>
        /// Evaluates to 1 + 0 + 6 = 7: six header bytes (start, two address bytes, command, type,
        /// length) plus one checksum byte. The same 7 is the minimum buffered length, and leng + 7
        /// is the full frame size, in both receive parsers below.
        /// </summary>
        public const byte LEN_PROTOCOL_MIN = LEN_CHECKSUM + LEN_ENDMARK + 6;
        /// <summary>
        /// 报文广播地址
        /// </summary>
        public const byte ADDR_PUB = 0xFF;
        #endregion

        #region 协议格式相关
        /// <summary>
        /// 报文六类型字节数
        /// </summary>
        public const int LEN_SIX = 6;
        /// <summary>
        /// 报文七类型字节数
        /// </summary>
        public const int LEN_SEVEN = 7;
        #endregion

        #region 报文开头
        /// <summary>
        /// These hold the same values as PREAMBLE and PREAMBLE_UP. Requests start with 0x7C, while
        /// both receive parsers look only for 0xCC, so a 0x7C byte in received data is never taken
        /// as a frame start.
        /// </summary>
        public const int SOI_SEND = 0x7C;
        public const int SOI_RECIVE = 0xCC;
        #endregion

        #region 信息(基本)
        #region Readonly
        public const byte RCP_CMD_INFO = 0xB0;
        #endregion
        #endregion

        #region 设置(基本)
        public const byte RCP_CMD_ADDRESS = 0xB3;
        public const byte RCP_CMD_PARA = 0x80;
        public const byte RCP_CMD_SENIOR = 0xB5;
        public const byte RCP_CMD_CARDDATA = 0xA4;
        #region Readonly
        public const byte RCP_CMD_CANBUS=0xB8;
        public const byte RCP_CMD_TCPIP=0xB9;
        public const byte RCP_CMD_SYRIS=0xBA;
        public const byte RCP_CMD_REMOTE = 0xC0;
        public const byte RCP_CMD_INITSYRIS=0x8D;
        public const byte RCP_CMD_SOFTRESET=0x8F;
        #endregion
        #endregion

        #region 卡操作
        #region readonly
        public const byte RCP_CMD_SEARCH = 0xA1;
        public const byte RCP_CMD_CARDCODE = 0xB1;
        public const byte RCP_CMD_CARDMULT = 0xB2;
        public const byte RCP_CMD_CARDPARA = 0xB4;
        #endregion
        #endregion

        #region CMD-Download
        #region Readonly
        public const byte RCP_CMD_WIFI_DOWNLOAD = 0xE7;
        public const byte RCP_CMD_WIFI_PUB = 0xE8;
        public const byte RCP_CMD_WIFI_STA = 0xE9;
        public const byte RCP_CMD_WIFI_AP = 0xEA;
        #endregion
        #endregion

        #region Readonly
        #region 命令类型(Type)
        /// <summary>
        /// 0x21 is the type byte of every SetXxx request here and of SearchCard. Every GetXxx
        /// request writes the literal 0x22 instead.
        /// </summary>
        public const byte RCP_TYPE_AUTO_GET = 0x21;
        #endregion

        #region 设置高级参数消息类型
        /// <summary>
        /// RCP_MSG_SENIOR_SET equals RCP_TYPE_AUTO_GET (0x21), and RCP_MSG_SENIOR_GET equals the
        /// literal 0x22 that the get builders write.
        /// </summary>
        public const byte RCP_MSG_SENIOR_SET = 0x21;
        public const byte RCP_MSG_SENIOR_GET = 0x22;
        #endregion
        #endregion
        #endregion

        #region static Method
        #region ‘校验计算’函数:根据传入的字节数组，计算出异或值
        //计算报文异或值
        private static byte XorCheckSum(byte[] buff, int start, int len)
        {
            // The checksum is whatever ByteBuilder.XOR returns over len bytes from start, narrowed
            // to one byte by the cast. Builders pass start 0 and the current length, so the start
            // byte and the whole header are covered.
            return (byte)SOLRINIX.Device.ByteBuilder.XOR(buff, start, len);
        }
        //计算报文异或值
        private static byte XorCheckSum(List<byte> buff, int start, int len)
        {
            // List<byte> variant used by SearchCard, which builds its frame in a List instead of a
            // ByteBuilder; it covers bb.Count bytes the same way.
            return (byte)SOLRINIX.Device.ByteBuilder.XOR(buff, start, len);
        }
        #endregion
        #region 获得(Class)信息
        /// <summary>
        /// 功能:在主动模式下改功能返回MCU序列号
        /// 规则：发送广播信息，设备返回其这列好
        /// </summary>
        /// <returns>返回字符串的字节数组</returns>
        public static byte[] GetInformation()
        {
            // Request with command 0xB0, type 0x22 and an empty payload, sent to the broadcast
            // address rather than to one device address.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            // 0xFFFF is written as a ushort; both bytes are 0xFF, so the byte order ByteBuilder
            // uses for a ushort cannot change the frame. GetAddress reaches the same two bytes by
            // writing ADDR_PUB twice.
            bb.Append((ushort)0xFFFF);                  //报文广播地址
            bb.Append(RCP_CMD_INFO);                    //命令符
            bb.Append((byte)0x22);                      //命令类型
            bb.Append((sbyte)0);                        //长度
            // The checksum must be appended last because it is computed over everything already in
            // the builder. Any byte appended after it would fall outside the checksum and outside
            // the leng + 7 frame size the parsers expect.
            bb.Append(XorCheckSum(bb.GetByteArray(),0,bb.Length));        //校验位
            return bb.GetByteArray();
        }
        #endregion
        #region 设置及获取(Class)配置
        /// <summary>
        /// 主动模式下获取配置
        /// </summary>
        /// <param name="address">远程地址</param>
        /// <returns>返回指令</returns>
        public static byte[] GetConfig(int address)
        {
            // Reads back the parameter block with command 0x80, type 0x22 and no payload.
            // SetConfig sends the same command with type 0x21 and the block as payload.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            // The address is split low byte first, e.g. 300 gives 300 % 256 = 44 (0x2C), then 300
            // / 256 = 1. Values above 65535 lose upper bits in the byte cast: 70000 gives 112,
            // then 273 cast to byte = 17.
            bb.Append((byte)(address % 256));           //远程地址低八位
            bb.Append((byte)(address / 256));           //远程地址高八位
            bb.Append((byte)RCP_CMD_PARA);              //命令符
            bb.Append((byte)0x22);                      //命令类型
            bb.Append((sbyte)0);                        //长度
            bb.Append(XorCheckSum(bb.GetByteArray(),0,bb.Length));        //校验位
            return bb.GetByteArray();
        }
        /// <summary>
        /// 主动模式下设置配置
        /// </summary>
        /// <param name="address">远程地址</param>
        /// <param name="para">配置设置参数</param>
        /// <returns>返回指令</returns>
        public static byte[] SetConfig(int address, byte[] para)
        {
            // Same header as GetConfig, but type 0x21 with para as the payload. para must not be
            // null, since its Length is read.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           //远程地址低八位
            bb.Append((byte)(address / 256));           //远程地址高八位
            bb.Append((byte)RCP_CMD_PARA);              //命令符
            bb.Append((byte)RCP_TYPE_AUTO_GET);         //命令类型
            // The length field is para.Length cast to byte, so a 300-byte payload writes 44 while
            // all 300 bytes are still appended after it.
            bb.Append((byte)para.Length);               //长度
            bb.Append(para);                            //设置参数
            bb.Append(XorCheckSum(bb.GetByteArray(),0,bb.Length));        //校验位
            return bb.GetByteArray();
        }
        #endregion
        #region 获取及设置(Class)高级配置
        /// <summary>
        /// 功能:在设备地址下,主动模式下获取高级配置
        /// </summary>
        ///	<returns>返回字符串的字节数组</returns>
        public static byte[] GetSenior(int address)
        {
            // Asks for the whole advanced configuration (command 0xB5, type 0x22) with an empty
            // payload.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           //包头有用
            bb.Append((byte)(address / 256));           //包头有用
            bb.Append(RCP_CMD_SENIOR);               //命令符
            bb.Append((byte)0x22);                      //命令类型              
            bb.Append((sbyte)0);                        //长度
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位
            return bb.GetByteArray();
        }
        /// <summary>
        /// 功能:在设备地址下,主动模式下获取高级配置
        /// </summary>
        /// <param name="key">参数关键字</param>
        ///	<returns>返回字符串的字节数组</returns>
        public static byte[] GetSenior(int address, byte key)
        {
            // Same request as above, but with a one-byte payload naming a single parameter key, so
            // the length field is 1.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           //包头有用
            bb.Append((byte)(address / 256));           //包头有用
            bb.Append(RCP_CMD_SENIOR);                  //命令符
            bb.Append((byte)0x22);                      //命令类型              
            // The length is written as a literal and must match the one key byte appended next.
            bb.Append((sbyte)1);                        //长度
            bb.Append(key);                             //参数设
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位
            return bb.GetByteArray();
        }
        /// <summary>
        /// 功能:在设备地址下,主动模式下设置高级配置(设置成功无数据返回,否者返回相关错误信息.很长８位参数,无参数或长度小于等于７个字符)
        /// </summary>
        /// <param name="iPara"></param>
        ///	<returns></returns>
        public static byte[] SetSenior(int address, byte[] iPara)
        {
            // Same frame shape as SetConfig, but with command 0xB5. The payload layout is entirely
            // the caller's; only the header and length are added here.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           //包头有用
            bb.Append((byte)(address / 256));           //包头有用
            bb.Append(RCP_CMD_SENIOR);               //命令符
            bb.Append(RCP_TYPE_AUTO_GET);               //命令类型     
            bb.Append((byte)iPara.Length);                  //长度
            bb.Append(iPara);                           //设置参数                
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位
            return bb.GetByteArray();
        }
        #endregion
        #region 获取及设置(Class)ＴＣＰ／ＩＰ配置
        /// <summary>
        /// 功能:在设备地址下，主动模式下获取ＴＣＰ／ＩＰ配置
        /// </summary>
        /// <returns>返回字符串的字节数组</returns>
        public static byte[] GetTcpip(int address)
        {
            // TCP/IP read request: command 0xB9, type 0x22, empty payload.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address %256));            //包头有用
            bb.Append((byte)(address / 256));           //包头有用
            bb.Append((byte)RCP_CMD_TCPIP);             //命令符
            bb.Append((byte)0x22);                      //命令类型             
            bb.Append((sbyte)0);                        //长度
            bb.Append(XorCheckSum(bb.GetByteArray(),0,bb.Length));        //校验位
            return bb.GetByteArray();
        }
        /// <summary>
        /// 功能:在设备地址下，设置ＴＣＰ／ＩＰ
        /// </summary>
        /// <param name="para">设备参数：０１,地址类型(DHCP-1,Static-0)，[０２＝＜X＝＜３]，设备ＩＰ，
        ///	　２３,子网掩码，３３，网关地址，４３，ＤＮＳ１、５３，ＤＮＳ２、６３，ＭＡＣ、７３，连接端口、８３，
        /// 服务器地址(DNS url)(长９个字符，可选)、９３，权威客户端</param>
        /// <returns>返回字符串的字节数组</returns>
        public static byte[] SetTcpip(int address, byte[] para)
        {
            // Writes the caller's TCP/IP block under command 0xB9 with type 0x21. No field in para
            // is checked or reordered here.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           //包头有用
            bb.Append((byte)(address / 256));           //包头有用
            bb.Append((byte)RCP_CMD_TCPIP);               //命令符
            bb.Append((byte)RCP_TYPE_AUTO_GET);         //命令类型             
            bb.Append((byte)para.Length);              //长度
            bb.Append(para);                            //设置参数
            bb.Append(XorCheckSum(bb.GetByteArray(),0,bb.Length));        //校验位
            return bb.GetByteArray();
        }
        #endregion
        #region 获取及设置(Class)ＣＡＮ总线
        /// <summary>
        /// 功能:在设备地址下，主动模式下获取ＣＡＮ总线相关参数
        /// </summary>
        /// <returns>返回字符串的字节数组</returns>
        public static byte[] GetCanbus(int address)
        {
            // CAN bus read request: command 0xB8, type 0x22, empty payload.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           //包头有用
            bb.Append((byte)(address / 256));           //包头有用
            bb.Append((byte)RCP_CMD_CANBUS);            //命令符
            bb.Append((byte)0x22);                      //命令类型             
            bb.Append((sbyte)0);                        //长度
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位
            return bb.GetByteArray();
        }
        /// <summary>
        /// 设置
        /// 功能:在设备地址下，主动模式下设置ＣＡＮ总线相关参数
        /// </summary>
        /// <param name="para">2字节：波特率数组,2字节：实例地址`NodeId`,1：透传配置`Fftrans`</param>
        /// <returns>返回字符串的字节数组</returns>
        public static byte[] SetCanbus(int address, byte[] para)
        {
            // CAN bus write under command 0xB8 with type 0x21. para is sent as given, with its
            // length in the length byte.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           //包头有用
            bb.Append((byte)(address / 256));           //包头有用
            bb.Append((byte)RCP_CMD_CANBUS);            //命令符
            bb.Append((byte)RCP_TYPE_AUTO_GET);         //命令类型             
            bb.Append((byte)para.Length);              //长度
            bb.Append(para);                            //设置参数
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位
            return bb.GetByteArray();
        }
        #endregion
        #region 获取及设置(Device)地址
        /// <summary>
        /// 功能:在地址0x00～0xFFFE下主动模式下获取RCP从设备地址
        /// </summary>
        /// <returns>返回字符串的字节数组</returns>
        public static byte[] GetAddress()
        {
            // No device address is taken; the frame always goes to 0xFF 0xFF, so it can be sent
            // without knowing the current address.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)ADDR_PUB);                  
            bb.Append((byte)ADDR_PUB);
            bb.Append((byte)RCP_CMD_ADDRESS);           //命令符
            bb.Append((byte)0x22);                      //命令类型             
            bb.Append((sbyte)0);                        //长度
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位
            return bb.GetByteArray();
        }
        /// <summary>
        /// 功能:在地址0x00～0xFFFE下主动模式下设置RCP从设备地址:长度为2字节
        /// </summary>
        /// <returns>返回字符串的字节数组</returns>
        public static byte[] SetAddress(int address, int paraAddr)
        {
            // address selects the device to change; paraAddr is the new address, carried as the
            // two-byte payload.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address%256));                  
            bb.Append((byte)(address/256));                  
            bb.Append((byte)RCP_CMD_ADDRESS);           //命令符
            bb.Append(RCP_TYPE_AUTO_GET);               // 命令类型                          
            bb.Append((sbyte)2);                        // 长度
            // The new address is also low byte first, e.g. paraAddr 0x1234 gives payload bytes
            // 0x34, 0x12.
            bb.Append((byte)(paraAddr % 256));
            bb.Append((byte)(paraAddr / 256));          //参数
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位
            return bb.GetByteArray();
        }
        #endregion
        #region 设置(Device)远程控制
        /// <summary>
        /// 功能:主动模式下设置远程查询,使设备进入从动模式.
        /// </summary>
        /// <param name="address">目标地址</param>
        /// <param name="para">工作模式:０x00为主动模式,０x01为查询模式</param>
        public static byte[] SetRemote(int address, byte para)
        {
            // Sends one mode byte under command 0xC0. The byte is written as given, with no check
            // against the two modes named above.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));
            bb.Append((byte)(address / 256));                 
            bb.Append(RCP_CMD_REMOTE);                  //命令符  
            bb.Append(RCP_TYPE_AUTO_GET);               // 命令类型              
            bb.Append((sbyte)1);                        // 长度
            bb.Append(para);                            //参数						
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        #endregion
        #region 设置(Device)初始化
        /// <summary>
        /// 功能:主动模式下设置复位指令(设备未知地址时.恢复至工作地址)
        /// </summary>
        /// <param name="address">目标地址</param>
        public static byte[] SetReset(int address)
        {
            // Soft reset: command 0x8F, type 0x21, no payload.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));
            bb.Append((byte)(address / 256));                 
            bb.Append((byte)RCP_CMD_SOFTRESET);               //命令符  
            bb.Append(RCP_TYPE_AUTO_GET);               // 命令类型              
            bb.Append((sbyte)0);                        // 长度					
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        #endregion
        #region 单操作寻卡
        /// <summary>
        /// 主动模式下获取卡片信息
        /// </summary>
        /// <param name="address">远程设备地址</param>
        /// <returns>返回指令</returns>
        public static byte[] GetCardSingle(int address)
        {
            // Single card read: command 0xB1 with type 0x22 and no payload. Replies with command
            // 0xB1 are among the two kinds that ADataManage.InputManage keeps.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));             
            bb.Append((byte)(address / 256));                 
            bb.Append((byte)RCP_CMD_CARDCODE);          //命令符  
            bb.Append((byte)0x22);                      // 命令类型              
            bb.Append((sbyte)0);                        // 长度					
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        #endregion
        #region 读取多卡
        /// <summary>
        /// 功能:主动模式根据设备地址查询连续同类型卡序列号.序列号区域由MCU设定.每次最多读取１６张,
        ///	最小帧长４个字节,硬件最大支持１６张卡.
        /// </summary>
        /// <param name="address">远程设备口地址</param>
        /// <param name="count">最多卡片数量</param>
        /// <returns>返回指令</returns>
        public static byte[] GetCardMult(int address, int count)
        {
            // Multi-card read under command 0xB2, with a one-byte payload holding the maximum card
            // count.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));            
            bb.Append((byte)(address / 256));                     
            bb.Append((byte)RCP_CMD_CARDMULT);          //命令符  
            bb.Append((byte)0x22);                      // 命令类型              
            bb.Append((sbyte)1);                        // 长度					
            // count is cast to byte, so values of 256 or more wrap, e.g. 260 becomes 4.
            bb.Append((byte)count);				        // 参数
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        #endregion
        #region 设定读取搜索卡
        /// <summary>
        /// 功能:主动模式指定设备地址按参数搜索卡,使用ＩＳＯ１４４３Ａ寻卡命令为标准协议.关键字小端模式存储.找到返回０x10,否则返回０x11
        /// </summary>
        /// <param name="iCard">搜索序列号</param>
        public static byte[] SearchCard(int address, byte[] iCard)
        {
            // Same layout as the ByteBuilder frames, built in a List<byte>. The length byte is
            // iCard.Length, and the whole iCard array is sent as the payload.
            List<byte> bb = new List<byte>();
            bb.Add((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Add((byte)(address % 256));            
            bb.Add((byte)(address / 256));                     
            bb.Add((byte)RCP_CMD_SEARCH);          //命令符  
            bb.Add((byte)RCP_TYPE_AUTO_GET);         // 命令类型              
            bb.Add((byte)(iCard.Length));                        // 长度 	
            bb.AddRange(iCard);
            // The List overload of XorCheckSum covers all bytes added so far, from the start byte
            // on.
            bb.Add(XorCheckSum(bb, 0, bb.Count));        //校验位 
            return bb.ToArray();
        }
        #endregion
        #region 设定读取卡参数
        /// <summary>
        /// 功能:主动模式设置卡片信息及驱动电平设置:此模式下,不支持连续读取卡
        /// </summary>
        /// <param name="iPara">驱动参数</param>
        public static byte[] SetCardPara(int address, byte[] iPara)
        {
            // Uses command 0xB1, the same command as GetCardSingle, but with type 0x21 and iPara
            // as the payload. The overloads that take a card number use different commands.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           
            bb.Append((byte)(address / 256));                    
            bb.Append((byte)RCP_CMD_CARDCODE);          //命令符  
            bb.Append((byte)RCP_TYPE_AUTO_GET);         // 命令类型              
            bb.Append((byte)iPara.Length);                        // 长度	
            bb.Append(iPara);
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        /// <summary>
        /// 功能:主动模式下设置设置卡片信息及驱动电平设置
        /// </summary>
        /// <param name="iCard">搜索序列号</param>
        /// <param name="iPara">搜索驱动参数</param>
        public static byte[] SetCardPara_Old(int address, int iCard, byte[] iPara)
        {
            // Payload is a fixed 0x04 byte, the four card-number bytes, then iPara, all under
            // command 0xB1.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));          
            bb.Append((byte)(address / 256));                       
            bb.Append((byte)RCP_CMD_CARDCODE);          //命令符  
            bb.Append((byte)RCP_TYPE_AUTO_GET);         // 命令类型              
            // Five is added for the 0x04 byte plus the four card bytes, e.g. 3 drive bytes give a
            // length of 8.
            bb.Append((byte)(iPara.Length + 5));                        // 长度	
            bb.Append((sbyte)4);                        // 搜卡密钥
            // The card number is split high byte first, e.g. 0x11223344 gives 0x11, 0x22, 0x33,
            // 0x44. Each byte cast keeps the low 8 bits after the shift, so a negative int still
            // yields its four bytes.
            bb.Append((byte)(iCard >> 24));
            bb.Append((byte)(iCard >> 16));
            bb.Append((byte)(iCard >> 8));
            bb.Append((byte)iCard);
            bb.Append(iPara);
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        /// <summary>
        /// Same payload as SetCardPara_Old, but sent under command 0xB4 instead of 0xB1.
        /// </summary>
        public static byte[] SetCardPara(int address, int iCard, byte[] iPara)
        {
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));          
            bb.Append((byte)(address / 256));                        
            bb.Append((byte)RCP_CMD_CARDPARA);          //命令符  
            bb.Append((byte)RCP_TYPE_AUTO_GET);         // 命令类型              
            bb.Append((byte)(iPara.Length + 5));                        // 长度	
            bb.Append((sbyte)4);                        // 搜卡密钥
            bb.Append((byte)(iCard >> 24));
            bb.Append((byte)(iCard >> 16));
            bb.Append((byte)(iCard >> 8));
            bb.Append((byte)iCard);
            bb.Append(iPara);
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        #endregion
        #region 查询当前设备驱动参数
        /// <summary>
        /// 功能:主动模式下查询寻卡命令.成功:CID1:０x10;不成功:CID:０x11
        /// </summary>
        public static byte[] GetCardPara(int address)
        {
            // Reads the drive parameters with command 0xB4, type 0x22 and no payload.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address %256));          
            bb.Append((byte)(address / 256));                           
            bb.Append((byte)RCP_CMD_CARDPARA);          //命令符  
            bb.Append((byte)0x22);                      // 命令类型              
            bb.Append((sbyte)0);                        // 长度					
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        /// <summary>
        /// 功能:主动模式下查询寻卡命令.成功:CID1:０x10;不成功:CID:０x11
        /// </summary>
        /// <param name="key">参数关键字</param>
        public static byte[] GetCardPara(int address, byte key)
        {
            // Same request as above, but carrying one key byte, so the length field is 1.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));               
            bb.Append((byte)(address / 256));                 
            bb.Append((byte)RCP_CMD_CARDPARA);          //命令符  
            bb.Append((byte)0x22);                      // 命令类型              
            bb.Append((sbyte)1);                        // 长度					
            bb.Append(key);
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        #endregion

        #region 主动模式下获取卡片数据
        /// <summary>
        /// 功能:主动模式下设置扇区数据(在已知卡序列号的前提下),使用寻卡命令.成功:CID1－０x10,不成功:CID1－０x11
        /// </summary>
        /// <param name="start">写卡内容启始地址</param>
        /// <param name="length">写卡数据长度</param>
        public static byte[] SetCardData(int address, byte start, byte length, byte[] iData)
        {
            // Without a card number, the four-byte card field is filled with 0xFF, so the frame
            // layout matches the overload below.
            byte[] iArrary = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
            return SetCardData(address, iArrary, start, length, iData);
        }
        /// <summary>
        /// 功能:主动模式下设置扇区数据(在已知卡序列号的前提下),使用寻卡命令.成功:CID1－０x10,不成功:CID1－０x11
        /// </summary>
        /// <param name="iCard">卡序列号，4字节</param>
        /// <param name="start">写卡内容启始地址</param>
        /// <param name="length">写卡数据长度</param>
        public static byte[] SetCardData(int address, byte[] iCard, byte start, byte length, byte[] iData)
        {
            // Payload order is card number, start address, length byte, then the data.
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));               
            bb.Append((byte)(address / 256));                 
            bb.Append((byte)RCP_CMD_CARDDATA);          //命令符  
            bb.Append((byte)RCP_TYPE_AUTO_GET);         // 命令类型              
            // The length counts the card bytes, the data and the two bytes for start and length,
            // e.g. a 4-byte card with 16 data bytes gives 22. The length argument is written as
            // given and is not compared with iData.Length.
            bb.Append((byte)(iCard.Length + iData.Length + 2));                        // 长度					
            bb.Append(iCard);
            bb.Append(start);
            bb.Append(length);
            bb.Append(iData);
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        /// <summary>
        /// 功能:主动模式下获取扇区数据(在已知卡序列号的前提下),使用寻卡命令.成功:CID1－０x10,不成功:CID1－０x11
        /// </summary>
        /// <param name="start">卡起始地址</param>
        /// <param name="length">卡数据长度</param>
        public static byte[] GetCardData(int address, byte start, byte length)
        {
            // Fills the card field with four 0xFF bytes, as SetCardData does, then uses the full
            // overload.
            byte[] iArrary = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
            return GetCardData(address, iArrary, start, length);
        }
        /// <summary>
        /// 功能:主动模式下获取扇区数据(在已知卡序列号的前提下),使用寻卡命令.成功:CID1－０x10,不成功:CID1－０x11
        /// </summary>
        /// <param name="iCard">卡序列号，４字节</param>
        /// <param name="start">卡起始地址</param>
        /// <param name="length">卡数据长度</param>
        public static byte[] GetCardData(int address, byte[] iCard, byte start, byte length)
        {
            SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
            bb.Append((byte)SOI_SEND);                  //0x7C ;起始符
            bb.Append((byte)(address % 256));           
            bb.Append((byte)(address/ 256));                  
            bb.Append((byte)RCP_CMD_CARDDATA);//命令符  
            bb.Append((byte)0x22);// 命令类型              
            // No data follows the start and length bytes, so only 2 is added to the card length,
            // e.g. 4 + 2 = 6.
            bb.Append((byte)(iCard.Length + 2));//长度					
            bb.Append(iCard);
            bb.Append(start);
            bb.Append(length);
            bb.Append(XorCheckSum(bb.GetByteArray(), 0, bb.Length));        //校验位 
            return bb.GetByteArray();
        }
        #endregion

        #endregion
        #region Override
        #region RCP教程相关
        /// <summary>
        /// 获得错误信息字符串
        /// </summary>
        /// <param name="code">错误的响应代码</param>
        /// <returns>错误信息字符串</returns>
        public override string GetErrorCodeString(int language, byte code)
        {
            // Language 1 selects the Chinese text and any other value selects English. Codes 0 and
            // 1 have their own messages, and every other code gets the generic error message.
            if (language == 1)//中文
            {
                switch (code)
                {
                    case 0:
                        return "	命令成功完成!";
                    case 1:
                        return "	命令执行失败!";
                    default:
                        return "其他错误!";
                }
            }
            else
            {
                switch (code)
                {
                    case 0:
                        return "	Command Success!";
                    case 1:
                        return "	Command Fail!";
                }
                return "Other error!";
            }
        }
        /// <summary>
        /// 获得信息字符串
        /// </summary>
        /// <param name="code"></param>
        /// <returns>返回正确响应信息字符串</returns>
        public override string GetCodeString(int language, byte code)
        {
            // Unlike GetErrorCodeString, any code other than 0 or 1 returns an empty string in
            // either language.
            if (language == 1)//中文 
            {
                switch (code)
                {
                    case 0:
                        return "	命令成功完成!";
                    case 1:
                        return "	命令执行失败!";
                }
                return "";
            }
            else//英文
            {
                switch (code)
                {
                    case 0:
                        return "	Command Success!";
                    case 1:
                        return "	Command Fail!";
                }
                return "";
            }

        }
        #endregion
        #region Constructor
        /// <summary>
        /// 初始化RCP对象
        /// </summary>
        public ActiveRcp():base()
        {

        }
        /// <summary>
        /// Hands the serial I/O object to ADRcp. The parameterless constructor above calls the
        /// parameterless base constructor instead.
        /// </summary>
        public ActiveRcp(ADSio sio)
            : base(sio)
        {

        }
        #endregion
        #region 复制父类抽象函数
        public override byte[] BuildCmdPacketByte(int nAddr, byte nType, byte nCmd, byte[] ArgByte)
        {
            // The frame uses nAddr and the 0x7C send start byte.
            return BuildCmdPacketByte((byte)SOI_SEND, nAddr, nType, nCmd, ArgByte);
        }
        /// <summary>
        /// Runs for each received chunk and keeps unfinished frames in the inherited buffer, so a
        /// frame split across several chunks is completed on a later call.
        /// </summary>
        protected override void DealPacketByte(DataEventArgs e)
        {
            int test = e.Data.Length;
            // An empty chunk returns before the buffer is touched.
            if(test==0)
            return;
            // New bytes go to the end of whatever partial frame is already buffered.
            m_oByteRxPkt.Append(e.Data);
            int offse = 0;
            //检查有效前七字节信息数组！

            for (offse = 0; offse < m_oByteRxPkt.Length; offse++)
            {
                // Scans for the first 0xCC. If none is found, the loop ends with offse equal to
                // the buffer length.
                if ((m_oByteRxPkt.GetAt(offse) == ActiveRcp.SOI_RECIVE))
                {
                    break;
                }
            }
            // The buffer is rebuilt from offse onward, dropping the bytes before the start byte.
            // When no 0xCC was found, offse equals the length, so no bytes are kept.
            if (offse != 0)
            {
                SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder();
                bb.Append(m_oByteRxPkt.GetByteArray(offse, m_oByteRxPkt.Length - offse));
                m_oByteRxPkt.Clear();
                m_oByteRxPkt.Append(bb.GetByteArray());
            }
            //处理协议包
            while (m_oByteRxPkt.Length >= 7)
            {
                // Byte 5 is the payload length, and a full frame is leng + 7 bytes, e.g. leng 4
                // needs 11 buffered bytes. The start-byte scan runs only before this loop, so
                // after one frame is removed the next is expected to begin at index 0.
                int leng = m_oByteRxPkt.GetAt(5);//提取包有效载荷长度   
                //判断包接收完整性
                if (m_oByteRxPkt.Length >= leng + 7)
                {
                    //此处改变RCP收到回复的状态
                    m_bRcpReceivedPacket = true;
                    // The checksum is not checked here; the complete frame is mapped onto
                    // ProtocolPacket and handed on as it is.
                    SOLRINIX.Device.ByteBuilder bb = new SOLRINIX.Device.ByteBuilder(m_oByteRxPkt.GetByteArray(0, leng + 7));
                    ProtocolPacket pData = bb.GetStruct<ProtocolPacket>();
                    //进行数据处理
                    ParseMsgRspType(pData);
                    // bb is reused to carry the bytes after the handled frame. They become the new
                    // buffer, and the loop goes on so several frames in one chunk are all handled.
                    bb.Clear();
                    //移除处理过的数据
                    if (m_oByteRxPkt.Length - (leng + 7) > 0)
                    {
                        // Only when bytes follow the frame are they copied; otherwise the buffer
                        // ends up empty.
                        bb.Append(m_oByteRxPkt.GetByteArray(leng + 7, m_oByteRxPkt.Length - (leng + 7)));
                    }
                    m_oByteRxPkt.Clear(); ;
                    m_oByteRxPkt.Append(bb.GetByteArray());

                }
                else
                {
                    // The frame is not complete yet, so its bytes stay buffered until more data
                    // arrives.
                    return;
                }
            }
        }
        #endregion
        #endregion
    }
    #endregion
    #region 主动模式发送命令类
    /// <summary>
    /// Each method builds one request frame from ActiveRcp, usually for adr.Address, and returns
    /// the result of adr.SendBytePkt.
    /// </summary>
    public class ActiveCommand
    {
        #region 获取标签信息
        /// <summary>
        /// 获取标签
        /// </summary>
        /// <returns> 是否发送</returns>
        public static bool GetInformation(ADRcp adr)
        {
            // Broadcast request; adr.Address is not used.
            return adr.SendBytePkt(ActiveRcp.GetInformation());
        }
        #endregion
        #region 设置及获取配置信息
        /// <summary>
        /// 设置基带参数
        /// </summary>
        /// <param name="iData">基带参数</param>
        /// <returns>是否发送</returns>
        public static bool SetConfig(ADRcp adr, byte[] iData)
        {
            // The device address comes from adr, and iData is passed unchanged as the
            // configuration payload.
            return adr.SendBytePkt(ActiveRcp.SetConfig(adr.Address, iData));
        }
        /// <summary>
        /// 获取基带参数
        /// </summary>
        /// <returns> 是否发送</returns>
        public static bool GetConfig(ADRcp adr)
        {
            return adr.SendBytePkt(ActiveRcp.GetConfig(adr.Address));
        }
        
        #endregion
        #region 获取及设置高级配置
        /// <summary>
        /// 设置高级配置
        /// </summary>
        /// <param name="iData">设定高级数据参数</param>
        /// <returns>是否发送</returns>
        public static bool SetSenior(ADRcp adr, byte[] iData)
        {
            return adr.SendBytePkt(ActiveRcp.SetSenior(adr.Address, iData));
        }
        /// <summary>
        /// 获取高级配置
        /// </summary>
        /// <returns>是否发送</returns>
        public static bool GetSenior(ADRcp adr)
        {
            return adr.SendBytePkt(ActiveRcp.GetSenior(adr.Address));
        }
        /// <summary>
        /// 发送获取关键字对应参数
        /// </summary>
        /// <param name="key">参数名称</param>
        /// <returns>是否发送</returns>
        public static bool GetSenior(ADRcp adr, byte key)
        {
            return adr.SendBytePkt(ActiveRcp.GetSenior(adr.Address, key));
        }
        #endregion
        #region 设置获取设备地址
        /// <summary>
        /// 设置地址
        /// </summary>
        /// <param name="address">设备地址</param>
        /// <returns>是否发送</returns>
        public static bool SetAddress(ADRcp adr, int address)
        {
            // adr.Address is the device being changed, and address is the new value it should
            // take.
            return adr.SendBytePkt(ActiveRcp.SetAddress(adr.Address,address));
        }
        /// <summary>
        /// 发送获取地址
        /// </summary>
        /// <returns>是否发送</returns>
        public static bool GetAddress(ADRcp adr)
        {
            // ActiveRcp.GetAddress takes no address, so adr.Address is ignored here.
            return adr.SendBytePkt(ActiveRcp.GetAddress());
        }
        #endregion

        #region 初始化命令
        /// <summary>
        /// 发送复位命令
        /// </summary>
        /// <returns>是否发送</returns>
        public static bool Reset(ADRcp adr)
        {
            return adr.SendBytePkt(ActiveRcp.SetReset(adr.Address));
        }
        #endregion

        #region 卡指令
        /// <summary>
        /// 获取卡片序列号信息
        /// </summary>
        /// <returns>是否发送</returns>
        public static bool GetCardSingle(ADRcp adr)
        {
            return adr.SendBytePkt(ActiveRcp.GetCardSingle(adr.Address));
        }
        /// <summary>
        /// 读取多卡(根据卡类型自动读取)
        /// </summary>
        /// <param name="maxcount">最大数量</param>
        /// <returns>是否发送</returns>
        public static bool GetCardMult(ADRcp adr, byte maxcount)
        {
            return adr.SendBytePkt(ActiveRcp.GetCardMult(adr.Address,maxcount));
        }

        #endregion
        #region 设置读取卡参数
        /// <summary>
        /// 立刻操作
        /// 根据卡序列号读取卡指令
        /// </summary> 
        /// <param name="iCard">卡序列号</param>
        /// <returns>是否发送</returns>
        public static bool SetCard(ADRcp adr, byte[] iCard, byte[] iPara)
        {
            // Card numbers shorter than four bytes return false without sending. Longer arrays use
            // only their first four bytes.
            if (iCard.Length < 4)
                return false;
            else
            {
                // The bytes are packed high first, e.g. {0x12,0x34,0x56,0x78} gives 0x12345678. A
                // first byte of 0x80 or more makes the int negative, but SetCardPara_Old's shifts
                // and byte casts still give back the same four bytes.
                int card = iCard[0] << 24 | iCard[1] << 16 | iCard[2] << 8 | iCard[3];
                return adr.SendBytePkt(ActiveRcp.SetCardPara_Old(adr.Address, card, iPara));
            }

        }
        /// <summary>
        /// 设置卡参数
        /// </summary>
        /// <param name="iPara">卡参数</param>
        /// <returns>是否发送</returns>
        public static bool SetCardPara(ADRcp adr, byte[] iPara)
        {
            return adr.SendBytePkt(ActiveRcp.SetCardPara(adr.Address, iPara));
        }
        /// <summary>
        /// 设置卡参数
        /// </summary>        
        /// <param name="iCard">卡号</param>
        /// <param name="iPara">卡参数</param>
        /// <returns>是否发送</returns>
        public static bool SetCardPara(ADRcp adr, byte[] iCard, byte[] iPara)
        {
            // Same four-byte check and packing as SetCard, but the frame goes out with command
            // 0xB4 instead of 0xB1.
            if (iCard.Length < 4)
                return false;
            else
            {
                int card = iCard[0] << 24 | iCard[1] << 16 | iCard[2] << 8 | iCard[3];
                return adr.SendBytePkt(ActiveRcp.SetCardPara(adr.Address, card, iPara));
            }
        }
        /// <summary>
        /// 发送获取卡参数
        /// </summary>
        /// <returns>是否发送</returns>
        public static bool GetCardPara(ADRcp adr)
        {
            return adr.SendBytePkt(ActiveRcp.GetCardPara(adr.Address));
        }
        /// <summary>
        /// 发送获取卡参数
        /// </summary>
        /// <param name="key">参数名称</param>
        /// <returns>是否发送</returns>
        public static bool GetCardPara(ADRcp adr, byte key)
        {
            return adr.SendBytePkt(ActiveRcp.GetCardPara(adr.Address,key));
        }
        /// <summary>
        /// 搜索卡类型
        /// </summary>
        /// <param name="iCard">卡序列号</param>
        /// <returns>是否发送</returns>
        public static bool SearchCard(ADRcp adr, byte[] iCard)
        {
            // Unlike SetCard, the whole iCard array is passed on, so numbers longer than four
            // bytes are sent in full.
            if (iCard.Length < 4)//n字节要走别的方法
                return false;
            else
                return adr.SendBytePkt(ActiveRcp.SearchCard(adr.Address, iCard));
        }
        #endregion
        /// <summary>
        /// 设置卡数据
        /// </summary>
        /// <param name="iCard">卡序列号</param>
        /// <param name="start">起始地址</param>
        /// <param name="length">读写长度</param>
        /// <param name="iData">读写卡数据</param>
        /// <returns>是否已经发送</returns>
        public static bool SetCardData(ADRcp adr, byte[] iCard, byte start, byte length, byte[] iData)
        {
            // Same minimum-length check as SearchCard. The full iCard array becomes the card field
            // of the frame.
            if (iCard.Length < 4)//n字节要走别的方法
                return false;
            else
                return adr.SendBytePkt(ActiveRcp.SetCardData(adr.Address, iCard, start, length, iData));
        }
        /// <summary>
        /// 读取卡数据
        /// </summary>
        /// <param name="iCard">卡序列号</param>
        /// <param name="start">起始地址</param>
        /// <param name="length">读写长度</param>
        /// <returns>是否已经发送</returns>
        public static bool GetCardData(ADRcp adr, byte[] iCard, byte start, byte length)
        {
            // Same check; the frame reads length bytes from start on the card named by iCard.
            if (iCard.Length < 4)//n字节要走别的方法
                return false;
            else
                return adr.SendBytePkt(ActiveRcp.GetCardData(adr.Address, iCard, start, length));
        }

        #region ＴＣＰ／ＩＰ
        /// <summary>
        /// 设置ＴＣＰ／ＩＰ配置
        /// </summary>
        /// <param name="iData">ＴＣＰ配置信息</param>
        /// <returns>是否发送</returns>
        public static bool SetTcpip(ADRcp adr, byte[] iData)
        {
            return adr.SendBytePkt(ActiveRcp.SetTcpip(adr.Address, iData));
        }
        /// <summary>
        /// 获取ＴＣＰ／ＩＰ配置
        /// </summary>
        /// <returns>是否发送</returns>
        public static bool GetTcpip(ADRcp adr)
        {
            return adr.SendBytePkt(ActiveRcp.GetTcpip(adr.Address));
        }
        #endregion
        #region 远程查询VS主动模式
        /// <summary>
        /// 发送远程控制命令(主动模式下设置远程查询,使设备进入从动模式)
        /// </summary>
        /// <param name="action">模式选择：0x00主动模式；0x01查询模式</param>
        /// <returns>是否发送</returns>
        public static bool Remote(ADRcp adr, byte action)
        {            
            // action is sent as the single mode byte without any range check.
            return adr.SendBytePkt(ActiveRcp.SetRemote(adr.Address, action));
        }
        #endregion
    }
    #endregion
    #region 处理封包数据类
    /// <summary>
    /// 数据处理类
    /// </summary>
    public class ADataManage
    {
        #region IsAlarm
        /// <summary>
        /// 是否提示报警信息
        /// </summary>
        public static bool IsAlarm = true;
        #endregion
        #region 接受数据

        /// <summary>
        /// 泛型List数据处理
        /// </summary>
        /// <param name="iData">传入的数组</param>
        public void InputReceived(ref List<byte> iData)
        {
            if (iData.Count >= 0)
            {
                // Incoming bytes move into the persistent mBuffer and the caller's list is emptied
                // through the ref parameter. A frame split across calls can then be finished when
                // its remaining bytes arrive.
                mBuffer.AddRange(iData);
                iData.Clear();
                InputManage(ref mBuffer);
            }


        }
        #endregion

        #region 处理数据
        /// <summary>
        /// 处理数据
        /// </summary>
        /// <param name="iData">传入的数组</param>
        /// <returns>直接处理返回是否成功</returns>
        private bool InputManage(ref List<byte> iData)
        {
            // Parses the buffer, then raises CommandReceived once per kept command, only when
            // parsing reported at least one. The parse result is returned as is.
            List<CommandParameters> iCmdInfo = new List<CommandParameters>();
            CommandParameters iCmdInfo2 = new CommandParameters();
            //分析此数据是否是有效
            bool bRtn=InputManage(ref iData, ref iCmdInfo);

             //发送收到命令并带命令信息
            if (bRtn&&CommandReceived != null)
            {
                // A new object() is used as the sender, so handlers cannot get this ADataManage
                // from the sender argument.
                foreach (CommandParameters info in iCmdInfo)
                {
                    //发送找到卡事件
                    CommandReceived(new object(), new CommandReceivedEventArgs(info));
                }
            }

            return bRtn;

        }

        /// <summary>
        /// 处理数据
        /// </summary>
        /// <param name="iData">传入的数组</param>
        /// <param name="oCmdInfo">返回处理正确的命令信息</param>
        /// <returns></returns>
        public static bool InputManage(ref List<byte> iData, ref List<CommandParameters> oCmdInfo)
        {
            // A fresh CommandParameters object is made for each frame, so every entry added to
            // oCmdInfo holds its own frame's values.
            CommandParameters iCmdInfo = new CommandParameters();//定义命令结构
            // isCommand becomes true only when at least one card reply is added to the output.
            bool isCommand = false;
            // The ref list is replaced, so whatever the caller passed in is discarded, not
            // appended to.
            oCmdInfo = new List<CommandParameters>();
                //若队列数据小于最小个数7
                while ((iData.Count >= 7))
            {
                // Drops leading bytes until a 0xCC start byte is at index 0, stopping early once
                // fewer than 7 bytes remain.
                while (iData[0] != ActiveRcp.SOI_RECIVE)
                {
                    iData.RemoveAt(0);
                    //开头检验
                    if (iData.Count < 7)
                    {
                        break;
                    }
                }
                // A buffer too short for a header after resync ends parsing, and the remaining
                // bytes stay in iData for the next call.
                if (iData.Count < 7)
                {
                    break;
                }
                //反应设备地址.同一设备支持同类卡,每次返回不超过１６个,序列号不超过４个字节.
                iCmdInfo = new CommandParameters();
                // The address is read low byte first, e.g. bytes 0x2C, 0x01 give 44 + 256 = 300.
                iCmdInfo.Address = Convert.ToInt32(iData[1] + (iData[2] * 256));//客户端地址
                //设置CID	
                iCmdInfo.CID = (Convert.ToInt32(iData[3]) + Convert.ToInt32(iData[4]) * 256);
                iCmdInfo.CID1 = Convert.ToInt32(iData[3]);
                iCmdInfo.CID2 = Convert.ToInt32(iData[4]);
                // CID2 and RTN both hold byte 4, the type position of the frame.
                iCmdInfo.RTN = Convert.ToInt32(iData[4]);
                iCmdInfo.DataLength = Convert.ToInt32(iData[5]);
                //对数据进行分析
                if (((iCmdInfo.CID1 == ActiveRcp.RCP_CMD_CARDMULT) || iCmdInfo.CID1 == ActiveRcp.RCP_CMD_CARDCODE) && iCmdInfo.DataLength > 0)
                {
                    // An incomplete card frame stops parsing, and its bytes stay in iData for a
                    // later call.
                    if (iData.Count < 7 + iCmdInfo.DataLength)
                        break;//注意这个破处理
                    iCmdInfo.DataBytes = ByteBuilder.GetData(iData, 6, iCmdInfo.DataLength);
                    oCmdInfo.Add(iCmdInfo);//增加至命令列表
                    isCommand = true;
                }
                //注意这个破处理
                if (iData.Count >= 7 + iCmdInfo.DataLength)
                    iData.RemoveRange(0, 7 + iCmdInfo.DataLength);
                else
                    break;
            }
            
            return isCommand;
        }


        #endregion

        
        #region 命令事件处理
        //用于客户端
        public event CommandReceivedEventHandler CommandReceived;






        #region LowVersion
        /// <summary>
        /// 处理数据
        /// </summary>
        /// <param name="iData">传入的数组</param>
        /// <param name="oCardInfo">返回处理正确的卡信息</param>
        /// <returns></returns>
        public static bool InputManage(ref List<byte> iData, ref List<CardParameters> oCardInfo)
        {
            // Parses frames into commands, then splits each command's payload into card records.
            // Returns false when there are no commands or no cards, otherwise the frame parser's
            // result.
            List<CommandParameters> iCmdInfo = new List<CommandParameters>();
            CardParameters iCardInfo = new CardParameters(); //定义命令结构
            oCardInfo = new List<CardParameters>();
            bool isCommand = InputManage(ref iData, ref iCmdInfo);
            // With no kept commands, the splitter is never run and oCardInfo stays an empty new
            // list.
            if (iCmdInfo.Count == 0)
                return false;
            foreach (CommandParameters pars in iCmdInfo)
            {
                InputManage(pars, ref oCardInfo);
            }
            // Commands whose payloads yield no cards also give false, even though their frames
            // were consumed.
            if (oCardInfo.Count == 0)
                return false;
            return isCommand;
        }
        /// <summary>
        /// 处理数据
        /// </summary>
        /// <param name="iData">传入的数组</param>
        /// <param name="oCardInfo">返回处理正确的卡信息</param>
        /// <returns></returns>
        public static bool InputManageLowVesion(ref List<byte> iData, ref List<CardParameters> oCardInfo)
        {
            // Same flow as the InputManage overload above, but with the fixed-size splitter
            // InputManageLowVesion.
            List<CommandParameters> iCmdInfo = new List<CommandParameters>();
            CardParameters iCardInfo = new CardParameters(); //定义命令结构
            oCardInfo = new List<CardParameters>();
            bool isCommand = InputManage(ref iData, ref iCmdInfo);
            if (iCmdInfo.Count == 0)
                return false;
            foreach (CommandParameters pars in iCmdInfo)
            {
                InputManageLowVesion(pars, ref oCardInfo);
            }
            if (oCardInfo.Count == 0)
                return false;
            return isCommand;
        }
        /// <summary>
        /// 处理数据
        /// </summary>
        /// <param name="iCmdInfo">命令信息</param>
        /// <param name="oCardInfo">返回处理正确的卡信息</param>
        /// <returns></returns>
        public static bool InputManage(CommandParameters iCmdInfo, ref List<CardParameters> oCardInfo)
        {
            // Reads the payload as records of one length byte followed by that many card bytes.
            // For example, {4, 0x81, 2, 3, 4} gives one card of length 4. Count is each card's
            // 1-based position.
            bool isCommand = false;
            CardParameters iCardInfo = new CardParameters(); //定义命令结构
            //反应卡信息的临时变量
            int iStart = 0;
            //报警信息
            Byte iAlarmByte = 0;
            //报警否
            int iAlarm = 0;
            //放几个卡
            int iCount = 0;

            //提取卡信息
            iStart = 0;
            // Only CID1 0xB1 and 0xB2 produce cards. Any other command leaves oCardInfo unchanged
            // and returns false.
            switch (iCmdInfo.CID1)
            {
                //CID1=0xB1:单寻卡寻到
                case ActiveRcp.RCP_CMD_CARDCODE:
                //CID1=0xB2:多寻卡寻到
                case ActiveRcp.RCP_CMD_CARDMULT:
                    // The loop runs until the start offset reaches the end of the payload. An
                    // empty payload yields no cards.
                    while (iStart < iCmdInfo.DataBytes.Length)
                    {
                        iCount++;
                        //每张卡前一字节为卡信息长度
                        int iLength = iCmdInfo.DataBytes[iStart++];
                        try
                        {
                            //判断报警
                            if (IsAlarm)
                            {
                                // When IsAlarm is set, the top bit of the card's first data byte
                                // is the alarm flag, e.g. 0x85 gives alarm 1 and data byte 0x05.
                                iAlarmByte = iCmdInfo.DataBytes[iStart];
                                iAlarm = (iAlarmByte & 0x80) > 0 ? 1 : 0;
                                // The bit is cleared in the command's own DataBytes array, so
                                // later readers of that array see the byte without it.
                                iCmdInfo.DataBytes[iStart] = Convert.ToByte(iAlarmByte & 0x7f);
                            }
                            //避免对同一缓存更改产生不必要作用
                            iCardInfo = new CardParameters()
                            {
                                Name = iCmdInfo.Name,
                                Address = iCmdInfo.Address,
                                Alarm = iAlarm,
                                Count = iCount,
                                Length = iLength,
                                Antenna = 1,
                                DataBytes = ByteBuilder.GetData(iCmdInfo.DataBytes, iStart, iLength)
                            };
                            // ByteBuilder.GetData supplies the card bytes, so each record does not
                            // write into the command's payload array.
                            oCardInfo.Add(iCardInfo);
                            // Moves past this card's data to the next length byte.
                            iStart += iLength;
                            isCommand = true;
                        }
                        catch { }
                    }
                    break;
            }

            return isCommand;
        }

        /// <summary>
        /// 处理数据
        /// </summary>
        /// <param name="iCmdInfo">命令信息</param>
        /// <param name="oCardInfo">返回处理正确的卡信息</param>
        /// <returns></returns>
        public static bool InputManageLowVesion(CommandParameters iCmdInfo, ref List<CardParameters> oCardInfo)
        {
            // Reads fixed layouts with no length prefixes. A 0xB1 reply is one card made of the
            // whole payload, and a 0xB2 reply is a run of 4-byte cards.
            bool isCommand = false;
            CardParameters iCardInfo = new CardParameters(); //定义命令结构


            Byte iAlarmByte;
            //反应卡信息的临时变量
            int iAlarm = 0;
            //判断卡数
            int iCount = 0;
            //提取卡信息
            switch (iCmdInfo.CID1)
            {
                //CID1=0xB1:单寻卡寻到--256字节卡目前只能兼容此协议
                case ActiveRcp.RCP_CMD_CARDCODE:
                    //判断报警
                    if (IsAlarm)
                    {
                        // The alarm bit is read and cleared only when IsAlarm is set, matching the
                        // record-based splitter.
                        iAlarmByte = iCmdInfo.DataBytes[0];
                        iAlarm = (iAlarmByte & 0x80) > 0 ? 1 : 0;
                        iCmdInfo.DataBytes[0] = Convert.ToByte(iAlarmByte & 0x7f);
                    }
                    //避免对同一缓存更改产生不必要作用
                    iCardInfo = new CardParameters()
                    {
                        Name = iCmdInfo.Name,
                        Address = iCmdInfo.Address,
                        Alarm = iAlarm,
                        Count = 1,
                        Length = iCmdInfo.DataBytes.Length,
                        Antenna = 1,
                        DataBytes = iCmdInfo.DataBytes
                    };
                    // The record's DataBytes is the command's own array, not a copy, so changes to
                    // either are seen by both.
                    oCardInfo.Add(iCardInfo);
                    isCommand = true;
                    break;
                //CID1=0xB2:多寻卡寻到
                case ActiveRcp.RCP_CMD_CARDMULT:
                    //判断卡数
                    iCount = iCmdInfo.DataBytes.Length / 4;
                    // The card count is payload length / 4, and leftover bytes are ignored, e.g.
                    // 10 bytes give 2 cards and 2 unused bytes. Each record's Count is this total,
                    // not the card's position.
                    int iLength = 4;
                    for (int i = 0; i < iCount; i++)
                    {
                        try
                        {
                            //判断报警
                            iAlarmByte = iCmdInfo.DataBytes[i * iLength];
                            // In this branch the alarm bit is read and cleared for every card,
                            // whatever IsAlarm holds.
                            iAlarm = (iAlarmByte & 0x80) > 0 ? 1 : 0;
                            // Clearing the bit changes the command's payload in place before the
                            // card's 4 bytes are taken from it.
                            iCmdInfo.DataBytes[i * iLength] = Convert.ToByte(iAlarmByte & 0x7f);
                            //避免对同一缓存更改产生不必要作用
                            iCardInfo = new CardParameters()
                            {
                                Name = iCmdInfo.Name,
                                Address = iCmdInfo.Address,
                                Alarm = iAlarm,
                                Count = iCount,
                                Length = iLength,
                                Antenna = 1,
                                DataBytes = ByteBuilder.GetData(iCmdInfo.DataBytes, i * iLength, iLength)
                            };
                            oCardInfo.Add(iCardInfo);
                            isCommand = true;
                        }
                        catch { }
                    }
                    break;
            }

            return isCommand;
        }

        #endregion

        #endregion


        #region 成员变量
        /// <summary>
        /// Holds bytes across InputReceived calls, including any incomplete frame waiting for the
        /// rest of its data.
        /// </summary>
        private List<byte> mBuffer = new List<byte>();
        #endregion

    }
    #endregion

}
