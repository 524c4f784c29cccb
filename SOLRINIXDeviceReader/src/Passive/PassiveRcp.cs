/*
 * Frame builders and protocol constants for the passive reader, exposed to COM. Each builder
 * creates a new ByteBuilder and writes the same fixed layout: header 0x7C, address low byte,
 * address high byte, command code, message type, payload length, payload, and finally an XOR of
 * every byte before it. Reads mostly use type 0x32 and writes 0x31. TCP/IP, CAN bus, Syris and
 * remote commands use 0x21 for writes, and value 34 (0x22) for reads. The byte arrays returned
 * here are what PassiveCommand passes to SendBytePkt. The partial class also maps result codes 0
 * and 1 to Chinese or English text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using SOLRINIX.Device;

namespace SOLRINIX.Device.Reader.Passive
{
    [Guid("E29BD27F-1095-4176-9B91-42FC0ED7ADC8")]
    [ProgId("ADActiveXPassiveRcp")]
    [ComVisible(true)]
    public partial class PassiveRcp : ADRcp
    {
        #region 协议字符表
        public const byte PREAMBLE = 0x7C;                          //报头常量（主机发）
        public const byte PREAMBLE_UP = 0xCC;                       //报头常量（读写器回复）
        public const byte INDEX_PREAMBLE = 0;                       //包头位置
        public const byte INDEX_ADDRESS = 1;                        //地址位置
        public const byte INDEX_CODE = 3;                           //命令字位置
        public const byte INDEX_TYPE = 4;                           //报文类型字位置
        public const byte INDEX_LENGTH = 5;                         //内容长度位置
        public const byte INDEX_PAYLOAD = 6;                        //包体位置

        /// <summary>
        /// This field has zero length: frames carry no end marker, so a frame ends right after its
        /// checksum byte.
        /// </summary>
        public const byte LEN_ENDMARK = 0;                          //终止域
        public const byte LEN_CHECKSUM = 1;                         //校验和域
        /// <summary>
        /// Seven bytes is the frame with an empty payload: header, two address bytes, code, type,
        /// length and checksum.
        /// </summary>
        public const byte LEN_PROTOCOL_MIN = 7;                     //协议固定长度

        /// <summary>
        /// Written into both address bytes, it forms the broadcast address 0xFFFF that the receive
        /// side also accepts.
        /// </summary>
        public const byte ADDR_PUB = 0XFF;                          //协议地址0XFFFF

        /// <summary>
        /// Six bytes precede the payload, so this equals INDEX_PAYLOAD. LEN_SEVEN is the minimum
        /// frame length used by DealPacketByte.
        /// </summary>
        public const int LEN_SIX = 6;
        public const int LEN_SEVEN = 7;

        /// <summary>
        /// These int forms have the same values as PREAMBLE and PREAMBLE_UP. The builders cast
        /// SOI_SEND back to byte, and DealPacketByte compares received bytes with SOI_RECIVE.
        /// </summary>
        public const int SOI_SEND = 0x7C;                           //头码(主机发)
        public const int SOI_RECIVE = 0xCC;                         //头码(读写器回复)

        /// <summary>
        /// The ISO 18000-6B codes start at 0x01 and the EPC (6C) codes at 0x10. Some of them are
        /// written in decimal: 18 is 0x12 and 20 to 22 are 0x14 to 0x16.
        /// </summary>
        public const byte RCP_CMD_ISO6B_IDEN = 0X01;                //寻卡
        public const int RCP_CMD_ISO6B_RW = 2;                      //读写命令
        public const int RCP_CMD_ISO6B_LOCK = 4;                    //锁定命令
        public const int RCP_CMD_ISO6B_UNLOCK = 5;                  //解锁命令
        public const int RCP_CMD_ISO6B_KILL = 6;                    //销毁命令

        public const byte RCP_CMD_EPC_IDEN = 0X10;                  //寻卡
        /// <summary>
        /// Replies carrying this code are sized by a record count of 14-byte records, and they skip
        /// the frame XOR check in DealPacketByte.
        /// </summary>
        public const byte RCP_CMD_EPC_MULT = 0X11;                  //多寻卡
        public const int RCP_CMD_EPC_RW = 18;                       //读写命令 	
        public const int RCP_CMD_EPC_LOCK = 20;                     //锁定命令 	 
        public const int RCP_CMD_EPC_UNLOCK = 21;                   //解锁命令 		
        public const int RCP_CMD_EPC_KILL = 22;                     //	销毁命令	
        /// <summary>
        /// 34 is 0x22, the same value as RCP_MSG_SENIOR_GET. The builders use it as the command
        /// code in Read6CAppoint and Write6CAppoint, and as the message type in the TCP/IP, CAN bus
        /// and Syris read frames.
        /// </summary>
        public const int RCP_CMD_EPC_APPOINT = 34;                  //指定命令 	 

        public const byte RCP_CMD_PARA = 0X81;                      //读写器参数
        public const byte RCP_CMD_CANBUS = 0XB8;                    //CAN BUS
        public const byte RCP_CMD_TCPIP = 0XB9;                     //读写器地址
        public const byte RCP_CMD_SYRIS = 0XBA;                     //SYRIS通道
        public const byte RCP_CMD_REMOTE = 0XBB;                    //远程命令

        public const byte RCP_CMD_INFO = 0X82;                      //版本信息
        public const byte RCP_CMD_TIME = 0X83;                      //读写器时间

        public const byte RCP_CMD_SECRET = 0X30;                     //加密
        public const byte RCP_CMD_OUTCARD = 0X31;                    //回传控制
        public const byte RCP_CMD_INITSYRIS = 0x8D;                  //Syris初始化

        public const byte RCP_CMD_SOFTRESET = 0X8F;                  //读写器重启 

        public const byte RCP_CMD_USBPOWER = 0XBC;                  //USB输出
        public const byte RCP_CMD_USBPARA = 0XBD;                   //USB输出

        public const byte RCP_CMD_WIFI_DOWNLOAD = 0XE7;             //WiFi进入下载模式
        public const byte RCP_CMD_WIFI_PUB = 0XE8;                  //WiFi进入普通模式
        public const byte RCP_CMD_WIFI_STA = 0XE9;                  //WiFi进入STA模式
        public const byte RCP_CMD_WIFI_AP = 0XEA;                   //WiFi进入AP模式     

        /// <summary>
        /// Of these, DealPacketByte accepts the reply types 0x32 and 0x21, along with 0 and 1.
        /// </summary>
        public const byte RCP_MSG_GET = 0X32;                       //请求读参数
        public const byte RCP_MSG_SET = 0X31;                       //请求写参数
        public const byte RCP_MSG_SENIOR_GET = 0X22;                //请求读参数
        public const byte RCP_MSG_SENIOR_SET = 0X21;                //请求写参数
        #endregion

        #region 协议固有方法
        #region 异或和校验
        /// <summary>
        /// XORs len bytes starting at start and returns the result as one byte. Every builder
        /// passes its whole buffer so far, so the checksum covers the header through the last
        /// payload byte.
        /// </summary>
        public static byte XorCheckSum(byte[] buff, int start, int len)
        {
            return (byte)ByteBuilder.XOR(buff, start, len);
        }
        public static byte XorCheckSum(List<byte> buff, int start, int len)
        {
            return (byte)ByteBuilder.XOR(buff, start, len);
        }
        #endregion
        #endregion

        #region 询问命令
        /// <summary>
        /// Always addressed to broadcast. Because 0xFFFF has two equal bytes, the UInt16 byte order
        /// does not change the frame. The result is 7C FF FF 82 32 00 followed by the checksum 0xCC
        /// (0x7C ^ 0x82 ^ 0x32).
        /// </summary>
        public static byte[] GetInformation()
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((UInt16)0XFFFF);                      //地址
            bb.Append((byte)RCP_CMD_INFO);                  //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// The address is split low byte first with %256 and /256. For example, 300 gives 0x2C then
        /// 0x01. The byte cast keeps only bits 8 to 15 of the high part, so only 16-bit addresses
        /// come through unchanged.
        /// </summary>
        public static byte[] GetConfig(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_PARA);                  //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        #endregion

        #region 设置命令
        /// <summary>
        /// The payload size is written as one byte, so para must be non-null and at most 255 bytes
        /// for the length field to match the appended data.
        /// </summary>
        public static byte[] SetConfig(int address, byte[] para)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_PARA);                  //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((byte)para.Length);                   //长度
            bb.Append(para);                                //数据域

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        #endregion

        #region 网络
        /// <summary>
        /// The read request uses value 34 (0x22) as its message type and has an empty payload.
        /// SetTcpip below uses the senior write type 0x21.
        /// </summary>
        public static byte[] GetTcpip(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_TCPIP);                  //命令码
            bb.Append((byte)RCP_CMD_EPC_APPOINT);           //指定为读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// The caller supplies the whole payload. Its length goes into the length field unchanged,
        /// within the one-byte limit.
        /// </summary>
        public static byte[] SetTcpip(int address, byte[] para)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_TCPIP);                  //命令码
            bb.Append((byte)RCP_MSG_SENIOR_SET);            //指定为写参数
            bb.Append((byte)para.Length);                   //长度
            bb.Append(para);                                //数据域

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        #endregion

        #region Canbus总线
        /// <summary>
        /// Same pattern as GetTcpip, with the CAN bus command code.
        /// </summary>
        public static byte[] GetCanbus(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_CANBUS);                //命令码
            bb.Append((byte)RCP_CMD_EPC_APPOINT);           //指定为读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// Same pattern as SetTcpip, with the CAN bus command code 0xB8.
        /// </summary>
        public static byte[] SetCanbus(int address, byte[] para)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_CANBUS);                //命令码
            bb.Append((byte)RCP_MSG_SENIOR_SET);            //指定为写参数
            bb.Append((byte)para.Length);                   //长度
            bb.Append(para);                                //数据域

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        #endregion

        #region SYRIS通道设置
        /// <summary>
        /// Same pattern as GetTcpip, with the Syris channel command code.
        /// </summary>
        public static byte[] GetSyris(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_SYRIS);                 //命令码
            bb.Append((byte)RCP_CMD_EPC_APPOINT);           //指定为读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// Same pattern as SetTcpip, with the Syris channel command code 0xBA.
        /// </summary>
        public static byte[] SetSyris(int address, byte[] para)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_SYRIS);                 //命令码
            bb.Append((byte)RCP_MSG_SENIOR_SET);            //指定为写参数
            bb.Append((byte)para.Length);                   //长度
            bb.Append(para);                                //数据域

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        #endregion

        #region 6C操作
        /// <summary>
        /// Single-tag EPC inventory with an empty payload.
        /// </summary>
        public static byte[] Identify6C(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_EPC_IDEN);              //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// length is a byte count rounded up to 16-bit words: 5 gives 3 and 4 gives 2. The three
        /// payload bytes are mem, state (the start word from PassiveCommand) and that word count.
        /// </summary>
        public static byte[] Read6C(int address, byte mem, byte state, byte length)
        {
            int length_word = (length % 2 > 0) ? (length / 2 + 1) : (length / 2);

            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((sbyte)RCP_CMD_EPC_RW);               //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)3);                            //数据域长
            bb.Append(mem);                                 //内存区
            bb.Append(state);                               //状态码
            bb.Append((byte)length_word);                   //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// length is converted to words in the same way. The declared payload is 3 + 2 × words, so
        /// length 5 gives 3 + 6 = 9. data should hold exactly length bytes for that declared size
        /// to match what is appended.
        /// </summary>
        public static byte[] Write6C(int address, byte mem, byte state, byte length, byte[] data)
        {
            int length_word = (length % 2 > 0) ? (length / 2 + 1) : (length / 2);

            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((sbyte)RCP_CMD_EPC_RW);               //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((byte)(3 + (length_word * 2)));       //数据域长
            bb.Append(mem);                                 //内存区
            bb.Append(state);                               //状态码
            bb.Append((byte)length_word);                   //长度
            bb.Append(data);                                //数据域
            // An odd byte count gets one zero byte to complete the last word. For example, 5 data
            // bytes plus the pad fill 3 words.
            if (length % 2 > 0) bb.Append((sbyte)0);

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }

        /// <summary>
        /// The reader answers with a tag-count frame that DealPacketByte sizes at 14 bytes per
        /// record.
        /// </summary>
        public static byte[] Identify6CMult(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_EPC_MULT);              //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }

        /// <summary>
        /// The payload is appointLen, then appointLen selector bytes, then mem, state and the word
        /// count, which gives 4 + appointLen bytes.
        /// </summary>
        public static byte[] Read6CAppoint(int address, byte mem, byte state, byte length, byte appointLen, byte[] appointData)
        {
            int length_word = (length % 2 > 0) ? (length / 2 + 1) : (length / 2);

            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((sbyte)RCP_CMD_EPC_APPOINT);          //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((byte)(4 + appointLen));              //数据域长
            bb.Append(appointLen);                          //SEL域长
            byte temp = 0;
            // Exactly appointLen selector bytes are always written. A missing appointData entry,
            // or a null array, throws inside the try and is written as 0. For example, appointLen
            // 4 with two data bytes gives those two bytes followed by 0, 0.
            for (int i = 0; i < appointLen; ++i)
            {
                temp = 0;
                try
                {
                    temp = appointData[i];
                }
                catch { }
                bb.Append(temp);                            //SEL域
            }
            bb.Append(mem);                                 //内存区
            bb.Append(state);                               //状态码
            bb.Append((byte)length_word);                   //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// 指定写
        /// </summary>
        /// <param name="address"></param>
        /// <param name="mem"></param>
        /// <param name="state"></param>
        /// <param name="length"></param>
        /// <param name="data"></param>
        /// <param name="appointLen"></param>
        /// <param name="appointData"></param>
        /// <returns></returns>
        public static byte[] Write6CAppoint(int address, byte mem, byte state, byte length, byte[] data, byte appointLen, byte[] appointData)
        {
            // The payload size adds the data words to the selector layout: length 3 (2 words) with
            // appointLen 2 gives 4 + 4 + 2 = 10.
            int length_word = (length % 2 > 0) ? (length / 2 + 1) : (length / 2);

            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((sbyte)RCP_CMD_EPC_APPOINT);          //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((byte)(4 + (length_word * 2) + appointLen));      //数据域长
            bb.Append(appointLen);                          //SEL域长
            byte temp = 0;
            // Selector bytes are zero-filled in the same way as in Read6CAppoint when appointData
            // is short or null.
            for (int i = 0; i < appointLen; ++i)
            {
                temp = 0;
                try
                {
                    temp = appointData[i];
                }
                catch { }
                bb.Append(temp);                            //SEL域
            }
            bb.Append(mem);                                 //内存区
            bb.Append(state);                               //状态码
            bb.Append((byte)length_word);                   //长度
            bb.Append(data);                                //数据域
            // An odd byte count gets one zero pad byte, as in Write6C.
            if (length % 2 > 0) bb.Append((sbyte)0);

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        #endregion

        #region 6B操作
        /// <summary>
        /// ISO 18000-6B inventory with an empty payload.
        /// </summary>
        public static byte[] Identify6B(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_ISO6B_IDEN);            //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// Unlike the 6C reads, length is sent as-is with no word rounding. The two payload bytes
        /// are state (the start) and length.
        /// </summary>
        public static byte[] Read6B(int address, byte state, byte length)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((sbyte)RCP_CMD_ISO6B_RW);             //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)2);                            //数据域长
            bb.Append(state);                               //状态码
            bb.Append(length);                              //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// The declared payload is 2 + length. data should hold exactly length bytes, and no
        /// padding is added.
        /// </summary>
        public static byte[] Write6B(int address, byte state, byte length, byte[] data)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((sbyte)RCP_CMD_ISO6B_RW);             //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((byte)(2 + length));                  //数据域长
            bb.Append(state);                               //状态码
            bb.Append(length);                              //长度
            bb.Append(data);

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        #endregion

        /// <summary>
        /// A write request with an empty payload.
        /// </summary>
        public static byte[] SetSecret(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_SECRET);                //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// The caller's bytes are sent unchanged as the payload, and para.Length is the length
        /// byte.
        /// </summary>
        public static byte[] InitSyris(int address,byte[] para)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_INITSYRIS);             //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((byte)para.Length);                   //长度
            bb.Append(para);

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }

        /// <summary>
        /// A soft-reset write with an empty payload.
        /// </summary>
        public static byte[] SetReset(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_SOFTRESET);             //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }

        /// <summary>
        /// Reuses the information command code with the write type. The frame goes to the current
        /// address, and the new address is carried little-endian in a two-byte payload: 300 gives
        /// 0x2C, 0x01.
        /// </summary>
        public static byte[] SetAddress(int address, int paraAddr)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_INFO);                  //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((sbyte)2);                            //长度
            bb.Append((byte)(paraAddr % 256));               //地址
            bb.Append((byte)(paraAddr / 256));               //地址

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// Sent with the senior write type 0x21. The payload is the position byte followed by the
        /// state byte.
        /// </summary>
        public static byte[] SetRemote(int address, byte position, byte state)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_REMOTE);                //命令码
            bb.Append((byte)RCP_MSG_SENIOR_SET);            //写参数
            bb.Append((sbyte)2);                            //长度
            bb.Append(position);                            //位置
            bb.Append(state);                               //状态

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// A time read with an empty payload.
        /// </summary>
        public static byte[] GetTime(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_TIME);                  //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// para is sent unchanged as the payload, with para.Length as its one-byte length.
        /// </summary>
        public static byte[] SetTime(int address, byte[] para)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_TIME);                  //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((byte)para.Length);                   //长度
            bb.Append(para);                                //数据域

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }

        /// <summary>
        /// A one-byte payload carrying the state value.
        /// </summary>
        public static byte[] SetUsbPower(int address,byte state)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_USBPOWER);              //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((sbyte)1);                            //长度
            bb.Append(state);

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }

        /// <summary>
        /// The whole state array is the payload. PassiveCommand sends two-byte arrays to 0xFFFF.
        /// </summary>
        public static byte[] SetUsbPara(int address, byte[] state)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_USBPARA);               //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((byte)state.Length);                  //长度
            bb.Append(state);

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// The read request carries one index byte, unlike most reads, which have an empty payload.
        /// </summary>
        public static byte[] GetUsbPara(int address, byte index)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_USBPARA);               //命令码
            bb.Append((byte)RCP_MSG_GET);                   //读参数
            bb.Append((sbyte)1);                            //长度
            bb.Append(index);

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }

        /// <summary>
        /// The payload is three bytes in this order: mode, size, rtn.
        /// </summary>
        public static byte[] SetOutCard(int address, byte mode, byte size, byte rtn)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_OUTCARD);               //命令码
            bb.Append((byte)RCP_MSG_SET);                   //写参数
            bb.Append((sbyte)3);                            //长度
            bb.Append(mode);
            bb.Append(size);
            bb.Append(rtn);

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }
        /// <summary>
        /// A read request with an empty payload for the same command code as SetOutCard.
        /// </summary>
        public static byte[] GetOutCard(int address)
        {
            ByteBuilder bb = new ByteBuilder();

            bb.Append((byte)SOI_SEND);                      //SOI
            bb.Append((byte)(address % 256));               //地址
            bb.Append((byte)(address / 256));               //地址
            bb.Append((byte)RCP_CMD_OUTCARD);               //命令码
            bb.Append((byte)RCP_MSG_GET);                //读参数
            bb.Append((sbyte)0);                            //长度

            bb.Append(PassiveRcp.XorCheckSum(bb.GetByteArray(), 0, bb.Length));

            return bb.GetByteArray();
        }

        #region 错误信息
        /// <summary>
        /// language 1 selects Chinese text, and any other value selects English. Codes 0 and 1 get
        /// tab-prefixed messages, and every other code gets a generic "other error" text.
        /// </summary>
        public override string GetErrorCodeString(int language,byte code)
        {
            if (language == 1)
            {
                switch (code)
                {
                    case 0:
                        return "\t命令成功完成!";
                    case 1:
                        return "\t命令执行失败!";
                    default:
                        return "其他错误!";
                }
            }
            else
            {
                switch (code)
                {
                    case 0:
                        return "\tCommand Success!";
                    case 1:
                        return "\tCommand Fail!";
                    default:
                        return "Other error!";
                }
            }
        }
        /// <summary>
        /// Same texts as GetErrorCodeString for codes 0 and 1. Any other code falls out of the
        /// switch and returns an empty string instead of a generic message.
        /// </summary>
        public override string GetCodeString(int language, byte code)
        {
            if (language == 1)
            {
                switch ((int)code)
                {
                    case 0:
                        return "\t命令成功完成!";
                    case 1:
                        return "\t命令执行失败!";
                }
            }
            else
            {
                switch ((int)code)
                {
                    case 0:
                        return "\tCommand Success!";
                    case 1:
                        return "\tCommand Fail!";
                }
            }
            return "";
        }
        #endregion
    }
}
