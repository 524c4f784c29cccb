/*
 * An abstract, COM-visible reader base that owns one link object (network, USB or serial) and
 * sends command frames through it. A frame is a header, a two-byte address, the command, the type,
 * a length, the arguments and an XOR check byte. Bytes from the link arrive through its
 * DataReceived event, which marks the pending reply as received and passes the bytes to the
 * subclass's DealPacketByte. Subclasses hand parsed frames to ParseMsgRspType, which fills the
 * reader fields and raises RxRspParsed. SendBytePktNoMsg clears m_bRcpReceivedPacket, and a
 * watcher thread logs a timeout unless a reply sets it back within m_Delay polls of 10 ms. When
 * RcpWaitReceived is set, the sending thread also blocks on that flag.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using SOLRINIX.Bases.Controls;

namespace SOLRINIX.Device.Reader
{
    [Guid("714D7956-577A-4BA4-A922-59B44EDCE443")]
    [ProgId("ADActiveXADRcp")]
    [ComVisible(true)]
    public abstract class ADRcp : ActiveXControl, IDisposable, ICloneable
    {
        #region ADRcp Events define
        /// <summary>
        /// Raised by RcpLog through BeginInvoke, so handlers run asynchronously. The sender is the
        /// link, not this reader.
        /// </summary>
        public event MessageEventHandler RcpLogEventReceived;
        /// <summary>
        /// Raised with the outgoing frame before every SendBytePktNoMsg write, with the link as
        /// sender. ShowBytePack also raises it, with this reader as sender.
        /// </summary>
        public event ProtocolEventHandler TxRspParsed;  
        /// <summary>
        /// Raised by ParseMsgRspType for every reply frame it receives, after any field parsing.
        /// </summary>
        public event ProtocolEventHandler RxRspParsed;
        /// <summary>
        /// Relays the link's own status event through m_StatusConnected, keeping the link as
        /// sender.
        /// </summary>
        public event StatusEventHandler StatusConnected;
        #endregion
        #region abstract method
        /// <summary>
        /// we must inherit this method in other subclass
        /// </summary>
        protected abstract void DealPacketByte(DataEventArgs e);
        /// <summary>
        /// change protocol packet to readable string.
        /// for readers.
        /// </summary>
        /// <param name="language">language type</param>
        /// <param name="code">error code</param>
        /// <returns>string info that can read</returns>
        public abstract string GetErrorCodeString(int language, byte code);
        public abstract string GetCodeString(int language, byte code);
        #endregion
        #region property for reader
        public int VersionNumber
        {
            // Strips the "V" and all dots, then parses the digits. For example, "V1.00" becomes
            // "100", which gives 100, and the default "V0.00" gives 0. Any other non-digit text
            // left in Version makes Convert.ToInt32 throw a FormatException.
            get { return Convert.ToInt32(Version.Replace("V", "").Replace(".", "")); }
        }
        public ReaderFun ActionParam
        {
            get { return _ActionParam; }
        }
         /// <summary>
         /// Reports false while no link has been attached by Connect, the constructor or the Sio
         /// setter.
         /// </summary>
         public bool bConnected
        {
            get
            {
                if (mSio != null)
                {
                    return mSio.bConnected;
                }
                else
                {
                    return false;
                }
            }
        }
        public ADSio Sio
        {
            get { return mSio; }
            // Moves both handlers from the old link to the new one. A replaced link can then no
            // longer feed this reader, and the new link is not subscribed twice. Assigning null
            // simply detaches.
            set 
            {
                if (mSio != null)
                {
                    mSio.DataReceived -= m_DataReceived;
                    mSio.StatusConnected -= m_StatusConnected;
                }
                mSio = value;
                if (mSio != null)
                {
                    mSio.DataReceived += m_DataReceived;
                    mSio.StatusConnected += m_StatusConnected;
                }
            }
        }
        protected ByteBuilder m_oByteRxPkt = new ByteBuilder();
        /// <summary>
        /// 是否需要等待接收完成,默认为 false
        /// </summary>
        public bool RcpWaitReceived = false;
        /// <summary>
        /// True means no reply is pending. SendBytePktNoMsg clears it after a successful write.
        /// m_DataReceived sets it again, and so do both wait loops when they time out. It starts as
        /// true so that no watcher waits before the first send.
        /// </summary>
        protected bool m_bRcpReceivedPacket = true;
        /// <summary>
        /// 下传回来的PKT是否校验错误
        /// </summary>
        protected bool m_bRcpReceivedPacketCrcError = false;
        /// <summary>
        ///  RCP-500以上机型＋参数下传＋AP参数下传: 1000sec
        ///  其他机型＋参数下传:	  1000sec
        ///  RCP-500以上机型＋5000Tag搜索:	  4000sec
        ///  其他机型＋5000Tag搜索:	  1000sec
        /// </summary>
        private int m_Delay = 1000;
        /// <summary>
        /// Floor applied only by SendBytePkt(pkt, delay). It is a count of 10 ms polls, so 1000
        /// means about ten seconds.
        /// </summary>
        private const int DELAYMIN = 1000;
        /// <summary>
        /// for reader info. 
        /// </summary>
        public int Address = 0xFFFF;
        /// <summary>
        /// Mode, Type, Class, Version and Address are overwritten from the information reply in
        /// ParseMsgRspInfo. Mode "I" changes how ParsePacket splits the trailing bytes.
        /// </summary>
        public string Mode = "X";
        public string Type = "X";
        public string Class = "xx";
        public string Version = "V0.00";
        public int LevelDemoVer = 2000;
        /// <summary>
        /// Filled from the payload of 0xE0 replies by ParseMsgRspFun.
        /// </summary>
        protected ReaderFun _ActionParam = new ReaderFun();
        /// <summary>
        /// Set to true by ParseMsgRspType on any reply. Nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool IsConnect = false;
        public bool IsLog = false;
        #endregion
        #region  构造函数和析构函数
        public ADRcp()
        { }
        /// <summary>
        /// Goes through the Sio setter so the link's data and status events are hooked at once.
        /// </summary>
        public ADRcp(ADSio sio)
        {
            Sio = sio;
        }
        /// <summary>
        /// Runs Dispose(true), which only unhooks this reader from the link's events. It does
        /// nothing if Dispose has already run.
        /// </summary>
        ~ADRcp()
        {
            Dispose(true);
        }
        #endregion

        #region rcp functions
        /// <summary>
        /// 连接
        /// </summary>
        /// <param name="hostOrPort">COM or IP Address</param>
        /// <param name="portOrBaud">COM1, COM2....COM255 or IP Port</param>
        /// <param name="type">连接类型：1 为TCP网络，2 为USB，其他为串口</param>
        /// <returns></returns>
        private ADSio mSio = null;
        /// <summary>
        /// Records the link type last passed to Connect.
        /// </summary>
        private int mSioType = 0; 

        /// <summary>
        /// Type 1 creates an ADNet link, type 2 an ADUsb link, and any other value (0, 3 or −1, for
        /// example) an ADCom serial link. The old link is disconnected first, and the Sio setter
        /// then moves the event handlers to the new one. The result is the new link's own Connect
        /// result.
        /// </summary>
        public bool Connect(string hostOrPort, int portOrBaud, int type)
        {
            // The previous link is closed before it is replaced.
            if (mSio != null) mSio.DisConnect();
            mSioType = type;
            switch (mSioType)
            {
                case 1:
                    Sio = new ADNet();
                    break;
                case 2:
                    Sio = new ADUsb();
                    break;
                default :
                     Sio = new ADCom();
                     break;
            }
           
            return Sio.Connect(hostOrPort, portOrBaud);          
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        public void DisConnect()
        {
            // Keeps the link object and its event hooks, so a later Connect replaces it. Does
            // nothing when no link exists.
            if (mSio != null) mSio.DisConnect();
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="byData"></param>
        /// <returns></returns>
        public bool Send(byte[] byData)
        {
            // Writes raw bytes with no framing, no TxRspParsed event and no reply tracking.
            // Returns false while disconnected.
            if (mSio != null && mSio.bConnected)
            {
                return mSio.Send(byData);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The string form has the same conditions as the byte form. How the text is encoded is
        /// left to the link.
        /// </summary>
        public  bool Send(string strData)
        {
            if (mSio != null && mSio.bConnected)
            {
                return mSio.Send(strData);
            }
            else
            {
                return false;
            }
        }
        private void m_StatusConnected(object sender, StatusEventArgs e)
        {
            if (StatusConnected != null)
                StatusConnected(sender, e);
        }
        private void m_DataReceived(object sender, DataEventArgs e)
        {
            // The flag is set before the subclass parses anything. Any received chunk therefore
            // ends both wait loops, even if it is only part of a frame or fails its check.
            m_bRcpReceivedPacket = true;
            DealPacketByte(e);      // 数据包处理	
        }

        /// <summary>
        /// Takes the top five bits as a word count, adds one word and doubles it to get bytes. For
        /// example, 0x30 gives (6 + 1) × 2 = 14. ParsePacket uses the same formula.
        /// </summary>
        public static int  GetCodeLen(byte iData)
        {
	        return ((iData >> 3) + 1) * 2;
        }
        /// <summary>
        /// 以数据包的形式接收数据,
        /// </summary>
        /// <param name="data"></param>
        public void ReciveBytePkt(byte[] data)
        {
            // Feeds bytes in as if the link had received them. The pending flag is set and
            // DealPacketByte runs on the caller's thread.
            m_DataReceived(this.mSio, new DataEventArgs(data));
        }
        /// <summary>
        /// for show byte packet
        /// </summary>
        /// <param name="pst"></param>
        public void ShowBytePack(ProtocolPacket pst)
        {
            if (this.TxRspParsed != null)
                TxRspParsed(this, new ProtocolEventArg(pst.ToArray()));
        }
        /// <summary>
        /// 组合３字节命令包。
        /// </summary>
        /// <param name="nType"></param>
        /// <param name="nCmd"></param>
        /// <param name="ArgByte"></param>
        /// <returns></returns>
        public virtual byte[] BuildCmdPacketByte(byte nType, byte nCmd, byte[] ArgByte = null)
        {
            // Fills in the current Address field. A later change to Address takes effect from the
            // next frame built.
            return BuildCmdPacketByte(Address, nType, nCmd, ArgByte);
        }
        /// <summary>
        /// 组合包
        /// </summary>
        /// <param name="nAddr"></param>
        /// <param name="nType"></param>
        /// <param name="nCmd"></param>
        /// <param name="ArgByte"></param>
        /// <returns></returns>
        public virtual byte[] BuildCmdPacketByte(int nAddr, byte nType, byte nCmd, byte[] ArgByte)
        {
            // Supplies the default header byte 0x7C.
            return BuildCmdPacketByte((byte)0x7c, nAddr, nType, nCmd, ArgByte);
        }
        /// <summary>
        /// 组合包
        /// </summary>
        /// <param name="nHead"></param>
        /// <param name="nAddr"></param>
        /// <param name="nType"></param>
        /// <param name="nCmd"></param>
        /// <param name="ArgByte"></param>
        /// <returns></returns>
        public virtual byte[] BuildCmdPacketByte(byte nHead, int nAddr, byte nType, byte nCmd, byte[] ArgByte)
        {
            // Frame layout: header, address low byte, address high byte, command, type, length,
            // arguments, and the XOR of every byte before it. With Address 0xFFFF and no arguments
            // the frame is 7 bytes: 7C FF FF cmd type 00 xor. The length keeps only the low 8
            // bits, so 300 argument bytes are announced as 0x2C.
            ByteBuilder oBuilder = new ByteBuilder();
            byte length;
            if (ArgByte != null)
            {
                length = (byte)ArgByte.Length;
            }
            else
            {
                length = 0;
            }
            oBuilder.Append(nHead);
            oBuilder.Append((byte)nAddr);
            oBuilder.Append((byte)(nAddr >> 8));
            oBuilder.Append(nCmd);
            oBuilder.Append(nType);
            oBuilder.Append(length);
            oBuilder.Append(ArgByte);
            // The check byte covers the header as well, because it XORs the whole buffer built so
            // far.
            oBuilder.Append((byte)ByteBuilder.XOR(oBuilder.GetByteArray(), 0, oBuilder.GetByteArray().Length));
            return oBuilder.GetByteArray();
        }
        /// <summary>
        /// 组合包
        /// </summary>
        /// <param name="nHead"></param>
        /// <param name="nAddr"></param>
        /// <param name="nType"></param>
        /// <param name="nCmd"></param>
        /// <param name="ArgByte"></param>
        /// <param name="islong"></param>
        /// <returns></returns>
        public virtual byte[] BuildCmdPacketByte(byte nHead, int nAddr, byte nType, byte nCmd, byte[] ArgByte,bool islong)
        {
            // With islong set, the high length byte follows the low one. For example, 300 argument
            // bytes give 0x2C, then 0x01. With islong false the frame is identical to the overload
            // above.
            ByteBuilder oBuilder = new ByteBuilder();
            byte length;
            byte lenht=0;
            if (ArgByte != null)
            {
                length = (byte)ArgByte.Length;
                if (islong) lenht= (byte)(ArgByte.Length>>8);
            }
            else
            {
                length = 0;
            }
            oBuilder.Append(nHead);
            oBuilder.Append((byte)nAddr);
            oBuilder.Append((byte)(nAddr >> 8));
            oBuilder.Append(nCmd);
            oBuilder.Append(nType);
            oBuilder.Append(length);
            if (islong ) oBuilder.Append(lenht);
            oBuilder.Append(ArgByte);
            oBuilder.Append((byte)ByteBuilder.XOR(oBuilder.GetByteArray(), 0, oBuilder.GetByteArray().Length));
            return oBuilder.GetByteArray();
        }
        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="pkt"></param>
        /// <returns></returns>
        public bool SendBytePkt(byte[] pkt)
        {
            // Logs and returns false while the link is missing or disconnected. Any false result
            // from SendBytePktNoMsg, whether from the write or from a wait timeout, is logged as a
            // missing response.
            if (mSio == null || !mSio.bConnected)
            {
                RcpLog("ERROR> Failure to communcation ...");
                return false;
            }
            if (!SendBytePktNoMsg(pkt))
            {
                RcpLog("ERROR> Failure to receive response message ...");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 发送数据包,并带出时时间。
        /// </summary>
        /// <param name="pkt"></param>
        /// <param name="delay"></param>
        /// <returns></returns>
        public bool SendBytePkt(byte[] pkt, int delay)
        {
            // The new value stays in m_Delay, so later sends keep it. A request of 500 is raised
            // to 1000 polls, which is about ten seconds.
            m_Delay = delay ;
            if (m_Delay < DELAYMIN) m_Delay = DELAYMIN;
            return SendBytePkt(pkt);
        }
        /// <summary>
        /// 发送测试到读写器,不会抛出PktSent事件。
        /// </summary>
        /// <param name="pkt"></param>
        /// <returns></returns>
        public bool SendBytePktNoMsg(byte[] pkt)
        {
            // Raised before the write, so listeners see the frame even when the write fails.
            if (this.TxRspParsed != null)
                TxRspParsed(mSio, new ProtocolEventArg(pkt));
            if (!mSio.Send(pkt))
                return false;
            // Cleared only after the write succeeds, so a failed write leaves nothing pending. The
            // CRC flag is reset here for the subclass to set.
            m_bRcpReceivedPacket = false;
            m_bRcpReceivedPacketCrcError = false;
            // The watcher thread runs regardless of RcpWaitReceived. Without waiting, this method
            // returns true as soon as the write succeeds.
            StartCheckRecv();
            // Polls the shared flag every 10 ms. The timeout check `exitIndex++ > m_Delay` first
            // passes after m_Delay + 1 sleeps, about 10.01 s for 1000. A timeout sets the flag so
            // the watcher stops too, and returns false. A reply marked with a CRC error also
            // returns false.
            if (RcpWaitReceived)
            {
                int exitIndex = 0; ;
                while (!m_bRcpReceivedPacket)
                {
                    if (exitIndex++ > m_Delay)
                    {
                        exitIndex = 0;
                        m_bRcpReceivedPacket = true;
                        return false;
                    }
                    if (m_bRcpReceivedPacket)
                    { break; }        
                    System.Threading.Thread.Sleep(10);
                    if (m_bRcpReceivedPacket)
                    { break; }                        
                }
                if (m_bRcpReceivedPacketCrcError) return false;
            }
            return true;
        }
        /// <summary>
        /// Only one watcher exists at a time. StartCheckRecv replaces it only when it has finished.
        /// </summary>
        Thread monThread = null;
        /// <summary>
        /// 在发送数据包后，检查是否接收到数据包,并抛出RcpLog消息。
        /// </summary>
        private void StartCheckRecv()
        {
            // If a watcher from an earlier send is still alive, no new one starts. The running
            // watcher keeps its own count and is not restarted for the new send.
            if (monThread == null || (!monThread.IsAlive))
            {
                monThread = new Thread(ThreadCheckRecv);
                monThread.Start();
            }
        }
        /// <summary>
        /// 在发送数据包后，检查是否接收到数据包,并抛出RcpLog消息。
        /// </summary>
        private void ThreadCheckRecv()
        {
            // Uses the same count as the blocking wait: m_Delay + 1 polls of 10 ms. On a timeout
            // it logs the error and marks the reply as received to end the wait. After a real
            // reply it exits without logging.
            int exitIndex = 0;
            while (!m_bRcpReceivedPacket)
            {
                if (exitIndex++ > m_Delay)
                {
                    exitIndex = 0;
                    m_bRcpReceivedPacket = true;
                    RcpLog("ERROR> Failure to receive response message ...");
                    break;
                }
                if (m_bRcpReceivedPacket)
                { break; }
            
                System.Threading.Thread.Sleep(10);
                if (m_bRcpReceivedPacket)
                { break; }    
            
            }
        }

        /// <summary>
        /// Reply codes of the tag commands, as the quick-write pages match them.
        /// </summary>
        public enum CmdCode : byte { GB_6C_READ_EPCID = 0x20, GB_6C_READ_TIDID = 0x21, GB_6C_WRITE_EPCID = 0x22, GB_6C_SETUP_EPC_MATCH = 0x2D }
        /// <summary>
        /// Both calls pass this reader to Galtevo.GaltevoCommand and return its result. This
        /// SetTxPower takes a byte, while TelvotorCommand.SetTxPower takes a ushort.
        /// </summary>
        public bool GetTxPower() { return Galtevo.GaltevoCommand.GetTxPower(this); }
        public bool SetTxPower(byte pwr) { return Galtevo.GaltevoCommand.SetTxPower(this, pwr); }

        #region Parse received packages
        /// <summary>
        /// 新协议响应
        /// </summary>
        /// <param name="pst"></param>
        protected virtual void ParseMsgRspType(ProtocolPacket pst)
        {
            // Information replies are parsed only when the code is 0x82 and the length is 34
            // (0x22). That length is exactly what ParseMsgRspInfo reads up to: 29 + 5. Function
            // replies are parsed for code 0xE0 when the length is over 2.
            IsConnect = true;
            if (pst.Code == 0x82 && pst.Length == 0x22)
                ParseMsgRspInfo(pst);
            if (pst.Code == 0xE0 && (pst.Length>2))
            {
                ParseMsgRspFun(pst);
            }
            // Raised for every reply, whether or not it was parsed above. A subscriber's exception
            // is written to the console, so the frame still leaves the receive buffer and the
            // other subscribers get it.
            ADSio.RaiseEach(RxRspParsed, mSio, new ProtocolEventArg(pst.ToArray()));
        }
        #region parse tag buffer

        /// <summary>
        /// 将命令包，解析为Tag包
        /// </summary>
        /// <param name="pst"></param>
        /// <returns></returns>
        public TagInfo ParsePacket(ProtocolPacket pst)
        {
            // Byte 0 holds the type bits and the antenna, followed by two PC bytes, the EPC,
            // optional CRC and data bytes, and finally an RSSI byte when the length is even.
            // Example, length 16: the RSSI is payload[15] and nLenTag is 15. A first PC byte of
            // 0x30 gives epcleng 14 and epclen 12, so the EPC fills bytes 3–14. Offset 15 then
            // equals nLenTag, so no data follows.
            TagInfo tag = new TagInfo();
            int offset = 0;
            int nLen = pst.Length;
            int nLenTag = nLen;
            bool isOdd = (nLen % 2) == 0;
            tag.Length = nLen;
            if (isOdd)
            {
                tag.Rssi = pst.Payload[nLen - 1];//tag Signal
                nLenTag--;
                tag.Length -= 1;
            }
            int antid = (int)((pst.Payload[offset] >> 5) & 0x07);//天线号后面三位
            // Keeps the top three bits of byte 0 and ORs in 2. ParsePacket_6B ORs in 1, so the low
            // bits tell the two parsers' tags apart.
            tag.TagType = (byte)((pst.Payload[offset] & 0xE0) | 2);//标签类型编码
            tag.Antenna = (byte)((pst.Payload[offset]) & 0x1f);//天线号前面

            // tag.Length is reduced for byte 0 and, above, for an RSSI byte. It still counts the
            // PC, EPC and data bytes.
            offset++; tag.Length -= 1;
            // The first PC byte gives the PC and EPC length together. Two bytes are taken off for
            // the PC to get the EPC length.
            int epcleng = ((pst.Payload[offset] >> 3) + 1) * 2;
            int epclen = epcleng - 2;


            //以下为解析操作结果 标签EPCID PC 解析
            tag.SetPCData(pst.Payload, offset, 2);
            offset += 2;
            tag.SetEPCBytes(pst.Payload, offset, epclen);
            offset += epclen;
            //以下为解析操作结果 标签数据解析
            if (nLenTag > offset)
            {
                // 在盘存中 为偶数说明没有,加CRC
                if (this.Mode == "I")
                {
                    // In Mode "I", leftover bytes that are not a multiple of 4 start with a 2-byte
                    // CRC. For example, 6 leftover bytes give 6 % 4 = 2, so a 2-byte CRC and 4
                    // data bytes. Eight leftover bytes are all data.
                    if ((nLenTag - offset) % 4 > 0)
                    {
                        tag.SetCRCBytes(pst.Payload, offset, 2);
                        offset += 2;
                    }
                    tag.SetDataBytes(pst.Payload, offset, nLenTag - offset);
                }
                else
                {
                    tag.SetDataBytes(pst.Payload, offset, nLenTag - offset);
                }
            }

            return tag;
        }
        /// <summary>
        /// 读取６Ｂ
        /// </summary>
        /// <param name="pst"></param>
        /// <returns></returns>
        public TagInfo ParsePacket_6B(ProtocolPacket pst)
        {
            // The layout is fixed: byte 0 holds type and antenna, then an 8-byte ID. Exactly one
            // byte after that is the RSSI, while more than one is data. A length of 10 therefore
            // yields an RSSI, and a length of 17 yields 8 data bytes. tag.Length drops only byte
            // 0.
            TagInfo tag = new TagInfo();

            int offset = 0;
            int nLen = pst.Length;
            int nLenTag = nLen;
            tag.Length = nLen;
            int antid = (int)((pst.Payload[offset] >> 5) & 0x07);//天线号后面三位
            tag.TagType = (byte)((pst.Payload[offset] & 0xE0) | 1);//标签类型编码
            tag.Antenna = (byte)((pst.Payload[offset]) & 0x1f);//天线号前面

            offset++; tag.Length -= 1;
            tag.SetEPCBytes(pst.Payload, offset, 8);
            offset += 8;
            if ((nLenTag - offset) == 1)
            {
                tag.Rssi = pst.Payload[offset];
            }
            else if (nLenTag > offset)
            {
                tag.SetDataBytes(pst.Payload, offset, nLenTag - offset);
            }

            return tag;
        }
        #endregion
        /// <summary>
        /// 发送日志消息
        /// </summary>
        /// <param name="msg">message</param>
        protected void RcpLog(string msg)
        {
            // Does nothing without subscribers. Otherwise the handler is started asynchronously
            // and this method does not wait for it.
            if (RcpLogEventReceived != null)
                RcpLogEventReceived.BeginInvoke(
                    this.mSio, 
                    new MessageEventArgs(msg, 0), 
                    null, null);
        }
        protected virtual void ParseMsgRspInfo(ProtocolPacket pst)
        {
            // Reads the payload as ASCII at fixed positions: Class at 15–16, Type at 17, Mode at
            // 18, Version at 19–23 and Address at 29–33. The three single fields are read outside
            // the try blocks, so they rely on the length check in ParseMsgRspType.
            if (pst.Code == 0x82 && pst.Preamble == 0xCC)
            {
                string sin;
                sin = System.Text.Encoding.ASCII.GetString(pst.Payload, 0, pst.Length);
                this.Class = sin.Substring(15, 2);
                // A newline inside the two class characters is stored as "0A" instead.
                if (Class.Contains("\n")) Class = "0A";
                this.Type = sin.Substring(17, 1);
                // A byte below ASCII '0' (0x30) at position 17 is stored as Type "C" instead of
                // the raw character.
                if (pst.Payload[17] < 0x30) Type = "C";
                this.Mode = sin.Substring(18, 1);
                try
                {
                    // The hex text of payload bytes 13–14 is parsed as a decimal number. If that
                    // text is not a decimal number, LevelDemoVer falls back to 3404.
                    LevelDemoVer = Convert.ToInt32(TagInfo.ByteArrayToHexString(pst.Payload, 13, 2));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.ToString());
                    LevelDemoVer = 3404;
                }
                try
                {
                        
                    Version = sin.Substring(19, 5);
                    // Address is parsed from five ASCII digits. If either this line or the Version
                    // read above throws, both fields are reset to "V1.00" and 65535.
                    Address = Convert.ToInt32(sin.Substring(29, 5));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.ToString());
                    Version = "V1.00";
                    Address = 65535;
                }
            }
        }
        protected virtual void ParseMsgRspFun(ProtocolPacket pst)
        {            
            // Only 0xCC-preamble replies are used. A payload of 7 or more bytes goes to
            // _ActionParam whole, and shorter ones are ignored.
            if (pst.Code == 0xE0 && pst.Preamble == 0xCC)
            {
                if (pst.Length < 7)
                { 
                    
                }
                else
                {
                    _ActionParam.SetBytes( pst.Payload);
                }
            }
        }
        #endregion
        #endregion
        #region IDisposable Members
        #region IDisposable 成员
        // 要检测冗余调用
        private bool disposedValue = false;
        // 此代码添加的目的是正确实现可处置的模式
        protected virtual void Dispose(bool disposing)
        {
            // Only unhooks this reader from the link. The link itself stays connected and is not
            // disposed. The flag makes every later call a no-op, including the one from the
            // finalizer.
            if (!this.disposedValue)
            {
                if (disposing)
                {

                }
                     
                if (mSio != null)
                {
                    mSio.DataReceived -= m_DataReceived;
                    mSio.StatusConnected -= m_StatusConnected;
                }                          
            }
            this.disposedValue = true;
        }

        #endregion
        public void Dispose()
        {
            // 不要更改此代码。  将清除代码放入以上 Dispose(bool disposing) 中。
            Dispose(true);
            // Forces a garbage collection after disposing. The finalizer remains registered, and
            // when it runs its Dispose call finds the flag already set.
            GC.Collect(); // 垃圾回收，清理内存。
            
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            // A shallow copy: the clone shares the link, _ActionParam, the receive buffer and the
            // event subscribers. The link's handlers stay bound to the original object, so
            // received data reaches only the original.
            return MemberwiseClone();
        }

        #endregion
    }
}
