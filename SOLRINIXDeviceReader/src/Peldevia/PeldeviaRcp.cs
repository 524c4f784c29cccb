/*
 * Frames commands for the reader and rebuilds its replies from a byte stream. Outgoing packets
 * start with PREAMBLE and are finished by the base class builder. Incoming bytes collect in
 * m_oByteRxPkt through DealPacketByte, which cuts them into frames of header, payload and XOR
 * checksum and hands each valid frame to ParseMsgRspType as a ProtocolPacket. The constants give
 * the frame layout, the message types and the command codes that PeldeviaCommand passes to
 * BuildCmdPacketByte. The two string methods turn result codes 0 and 1 into messages.
 */
using System;
using System.Runtime.InteropServices;
using SOLRINIX.Device;


namespace SOLRINIX.Device.Reader.Peldevia
{
    /// <summary>
    /// The fixed GUID and ProgId, together with ComVisible, expose this class to COM clients under
    /// that identity, so changing either value changes how those clients find it.
    /// </summary>
    [Guid("40103389-CA7E-4B14-BB03-1FA9299534EF")]
    [ProgId("ADActiveXPeldeviaRcp")]
    [ComVisible(true)]
    public class PeldeviaRcp : ADRcp
    {
        /**********************************************************************************************/
        /* Packet Field Definition	   	    			                                              */
        /*                                                                                            */
        /*  Preamble | Addr H | Addr L | Cmd | Ctrl1 | Len | Payload | ENDMARK | CheckSum     	      */
        /**********************************************************************************************/
        public const byte INDEX_PREAMBLE = 0; 	// index of preamble
        public const byte INDEX_ADDRESS = 1; 	// index of address
        public const byte INDEX_CODE = 3; 		// index of cmd
        public const byte INDEX_TYPE = 4; 		// index of type
        public const byte INDEX_LENGTH = 5; 	// index of length
        public const byte INDEX_PAYLOAD = 6; 	// index of payload
        public const byte LEN_ENDMARK = 0x00;
        public const byte LEN_CHECKSUM = 0x01;
        /// <summary>
        /// 6 + 0 + 1 = 7: the shortest frame is the six header bytes plus the checksum, with no
        /// end-mark byte counted, so a frame whose length byte is L takes L + 7 bytes.
        /// </summary>
        public const byte LEN_PROTOCOL_MIN = INDEX_PAYLOAD + LEN_ENDMARK + LEN_CHECKSUM;
        /**********************************************************************************************/

        public const byte PREAMBLE = 0x7C;  /* start of frame */
        /// <summary>
        /// DealPacketByte synchronises incoming data on this byte, while packets built by
        /// BuildCmdPacketByte begin with PREAMBLE.
        /// </summary>
        public const byte PREAMBLE_UP = 0xCC;  /* 상대방에게 보낼때는 0xCC */
        public const byte ENDMARK = 0x7E;  /* end of frame */

        public const byte HEADER_CMD = 0x00;  /* command packet */

        /*RCP Packet Header */
        public const byte RCP_MSG_CMD = 0x00;
        public const byte RCP_MSG_RSP = 0x01;
        public const byte RCP_MSG_NOTI = 0x02;
        public const byte RCP_MSG_TEST = 0x03;
        public const byte RCP_MSG_CAP = 0x04;
        public const byte RCP_MSG_AUTO = 0x05;
        /// <summary>
        /// PeldeviaCommand sends RCP_MSG_GET and RCP_MSG_SET with the info, secret and RCP_CMD_AD_*
        /// codes, and sends RCP_MSG_CMD with the radio and tag codes.
        /// </summary>
        public const byte RCP_MSG_SET = 0x31;
        public const byte RCP_MSG_GET = 0x32;

        /*RCP Packet Command */
        public const byte RCP_CMD_INVALID = 0x00;

        public const byte RCP_CMD_CTL_RD_PWR = 0x01;
        public const byte RCP_CMD_CTL_RD_CON = 0x02;
        public const byte RCP_CMD_GET_RD_INF = 0x03;
        public const byte RCP_CMD_GET_SIG_ST = 0x04;
        public const byte RCP_CMD_SET_SIG_ST = 0x05;
        public const byte RCP_CMD_GET_REGION = 0x06;
        public const byte RCP_CMD_SET_REGION = 0x07;
        public const byte RCP_CMD_CTL_RESET = 0x08;

        public const byte RCP_CMD_GET_CH = 0x11;
        public const byte RCP_CMD_SET_CH = 0x12;
        public const byte RCP_CMD_GET_FH_LBT = 0x13;
        public const byte RCP_CMD_SET_FH_LBT = 0x14;
        public const byte RCP_CMD_GET_TX_PWR = 0x15;
        public const byte RCP_CMD_SET_TX_PWR = 0x16;
        public const byte RCP_CMD_SET_CW = 0x17;

        public const byte RCP_CMD_GET_C_SEL_PARM = 0x0B;
        public const byte RCP_CMD_SET_C_SEL_PARM = 0x0C;
        public const byte RCP_CMD_GET_C_QRY_PARM = 0x0D;
        public const byte RCP_CMD_SET_C_QRY_PARM = 0x0E;
        public const byte RCP_CMD_GET_AT_RD_PARM = 0x0F;
        public const byte RCP_CMD_SET_AT_RD_PARM = 0x10;
        /// <summary>
        /// Values repeat within this table: 0x12 to 0x16 also serve as SET_CH, the FH_LBT pair and
        /// the TX_PWR pair above, so a code byte alone does not name one command.
        /// </summary>
        public const byte RCP_CMD_SET_INV_MODE = 0x12;
        public const byte RCP_CMD_VENDOR_SPECIFIC_02 = 0x13;
        public const byte RCP_CMD_VENDOR_SPECIFIC_03 = 0x14;
        public const byte RCP_CMD_VENDOR_SPECIFIC_04 = 0x15;
        public const byte RCP_CMD_VENDOR_SPECIFIC_05 = 0x16;

        public const byte RCP_CMD_READ_C_UII = 0x22;
        public const byte RCP_CMD_READ_C_USR_DT = 0x24;
        public const byte RCP_CMD_READ_C_ENTIRE = 0x26;
        public const byte RCP_CMD_STRT_AUTO_READ = 0x27;
        public const byte RCP_CMD_STOP_AUTO_READ = 0x28;
        public const byte RCP_CMD_READ_C_DT = 0x29;
        public const byte RCP_CMD_GET_HOPPING_TBL = 0x30;
        public const byte RCP_CMD_SET_HOPPING_TBL = 0x31;
        public const byte RCP_CMD_GET_MODULATION = 0x32;
        public const byte RCP_CMD_SET_MODULATION = 0x33;
        public const byte RCP_CMD_GET_ANTICOL_MODE = 0x34;
        public const byte RCP_CMD_SET_ANTICOL_MODE = 0x35;
        public const byte RCP_CMD_STRT_AUTO_READ_EX = 0x36;
        public const byte RCP_CMD_STOP_AUTO_READ_EX = 0x37;

        public const byte RCP_CMD_WRIT_C_DT = 0x46;
        public const byte RCP_CMD_BLOCKWRITE_C_DT = 0x47;
        public const byte RCP_CMD_BLOCKERASE_C_DT = 0x48;
        public const byte RCP_CMD_NXP_READPROTECT = 0x52;
        public const byte RCP_CMD_NXP_RESET_READPROTECT = 0x53;
        public const byte RCP_CMD_NXP_CHANGE_EAS = 0x54;
        public const byte RCP_CMD_NXP_EAS_ALARM = 0x55;
        public const byte RCP_CMD_NXP_CALIBRATE = 0x56;
        public const byte RCP_CMD_KILL_RECOM_C = 0x65;
        public const byte RCP_CMD_LOCK_C = 0x82;
        public const byte RCP_CMD_PERMALOCK_C = 0x83;

        public const byte RCP_CMD_SET_DOWNLOAD = 0xB1;
        public const byte RCP_CMD_SET_DUMP = 0xB3;

        /**< Test */
        public const byte RCP_CMD_SET_MODEM92_REG = 0x8D;
        public const byte RCP_CMD_GET_MODEM92_REG = 0x8E;
        public const byte RCP_CMD_GET_LAST_RST = 0xA1;
        public const byte RCP_CMD_STRT_TEST_MOD = 0xA2;
        public const byte RCP_CMD_STOP_TEST_MOD = 0xA3;
        public const byte RCP_CMD_STRT_RX_TEST = 0xA4;
        public const byte RCP_CMD_STOP_RX_TEST = 0xA5;
        public const byte RCP_CMD_SET_MODEM_REG = 0xA6;
        public const byte RCP_CMD_SET_RF_REG = 0xA7;
        public const byte RCP_CMD_GET_MODEM_REG = 0xA8;
        public const byte RCP_CMD_GET_RF_REG = 0xA9;
        public const byte RCP_CMD_SET_ANT_PATH = 0xB4;
        public const byte RCP_GET_TEMPERATURE = 0xB7;
        public const byte RCP_CMD_SET_TX_OFFSET = 0xB8;
        public const byte RCP_CMD_SET_MOD_DEPTH = 0xBC;
        public const byte RCP_CMD_SET_MODULE_TABLE = 0xBD;
        public const byte RCP_CMD_SET_DELI = 0xBE;
        public const byte RCP_CMD_SET_MOD_BLF = 0xBF;
        public const byte RCP_CMD_GET_RX_GAIN = 0xC0;
        public const byte RCP_CMD_SET_RX_GAIN = 0xC1;
        public const byte RCP_CMD_GET_RSSI = 0xC5;
        public const byte RCP_CMD_SCAN_RSSI = 0xC6;

        public const byte RCP_SET_INT_PARAM = 0xD0;
        public const byte RCP_UPDATE_FLASH = 0xD2;
        public const byte RCP_ERASE_FLASH = 0xD3;
        public const byte RCP_GET_REGISTRY_ITEM = 0xD4;
        public const byte RCP_SET_REGISTRY_ITEM = 0xD5;
        public const byte RCP_GET_MSG_BUF_CNT = 0xD8;
        public const byte RCP_SET_LT = 0xDA;

        public const byte RCP_CMD_MODEM_SINGLEREAD = 0xE2;

        public const byte RCP_CMD_NACK = 0xFF;

        /**< Test: TESTTYPE_TESTMODE */
        public const byte RCP_TEST_MODEM_RX = 0x01;
        public const byte RCP_TEST_SEL_REP = 0x02;
        public const byte RCP_TEST_MODEM_SEL_REP_E = 0x3;
        public const byte RCP_TEST_QRY_REP = 0x04;
        public const byte RCP_TEST_QRYREP_REP = 0x05;
        /**<Test: TESTTYPE_CAPTURE */
        public const byte RCP_TEST_EPC_SEL = 0x20;
        public const byte RCP_TEST_EPC_SELQRY = 0x21;
        public const byte RCP_TEST_EPC_QRYACK = 0x22;
        public const byte RCP_TEST_EPC_QRYQRYREP = 0x23;

        public const byte RCP_TEST_PKT_CAPTURE = 0x10;
        public const byte RCP_TEST_PKT_CAP_ACK = 0x11;
        public const byte RCP_TEST_PKT_CAP_UII = 0x12;

        /// <summary>
        /// 0x30 and 0x82 also serve as RCP_CMD_GET_HOPPING_TBL and RCP_CMD_LOCK_C. PeldeviaCommand
        /// sends the secret and info codes with RCP_MSG_SET and RCP_MSG_GET, and sends the table
        /// and lock codes with RCP_MSG_CMD.
        /// </summary>
        public const byte RCP_CMD_SECRET = 0x30;        /* 보안 태그 매칭 필터(Auto-manual) */
        public const byte RCP_CMD_INFO = 0x82;          /* 펌웨어 버전 참조 */
        public const byte RCP_CMD_AD_REMOTE = 0xBB;     /* 리모트 IO */
        public const byte RCP_CMD_AD_CUSTOM = 0xE1;     /* Auto-Reset, stopnbuzzer etc */
        public const byte RCP_CMD_AD_ADDR = 0xE2;       /* 전용(이더넷,시리얼) IP 주소 */
        public const byte RCP_CMD_AD_OUTCARD = 0xE3;    /* 전용 보드 제어*/
        public const byte RCP_CMD_AD_IOOUT = 0xE4;      /* 전용 보드 SW type|Level|Pluse|Toggle */
        public const byte RCP_CMD_AD_DATA = 0xE5;       /* 전용 보드 데이터 type|index|data */
        public const byte RCP_CMD_AD_UART = 0xE6;       /* UART type|Baudrate 조정 */

        /**< DOWNLOAD Command */
        public const byte RCP_CMD_WIFI_DOWNLOAD = 0xE7;     /* Wi-Fi 펌웨어 다운로드 */
        public const byte RCP_CMD_WIFI_PUB = 0xE8;          /* Wi-Fi 공통 설정 */
        public const byte RCP_CMD_WIFI_STA = 0xE9;          /* Wi-Fi 스테이션 모드 설정 */
        public const byte RCP_CMD_WIFI_AP = 0xEA;           /* Wi-Fi AP 모드 설정 */

        public enum InfoType : byte
        {
            RDR_MODEL = 0x00,
            RDR_SN = 0x01,
            RDR_MANFACT = 0x02,
            RDR_FREQ = 0x03,
            RDR_TAG_TYPE = 0x04,
            RDR_FW_TIME = 0xA0,
            RDR_CHIP_VER = 0xA1
        }

        /// <summary>
        /// Language 1 gives Chinese text and any other value gives English, and codes 0x00 and 0x01
        /// each have their own message with a leading tab. In language 1 an unknown code gets a
        /// Chinese fallback from the default branch. Only the other languages reach the final
        /// English return.
        /// </summary>
        public override string GetErrorCodeString(int language, byte code)
        {
            if (language == 1)
            {
                switch (code)
                {
                    case 0x00:  //Command Success
                        return "\t命令成功完成!";
                    case 0x01:  //Command Fail or Abort
                        return "\t命令执行失败!";
                    default:
                        return "其他错误!";
                }
            }
            else
            {
                switch (code)
                {
                    case 0x00:  //Command Success
                        return "\tCommand Success!";
                    case 0x01:  //Command Fail or Abort
                        return "\tCommand Fail!";
                }
            }
            return "Other error!";
        }
        /// <summary>
        /// Maps 0x00 and 0x01 like GetErrorCodeString, but any other code in either language yields
        /// an empty string, so an empty result marks an unknown code.
        /// </summary>
        public override string GetCodeString(int language, byte code)
        {
            if (language == 1)
            {
                switch (code)
                {
                    case 0x00:
                        return "\t命令成功完成!";
                    case 0x01:
                        return "\t命令执行失败!";
                }
            }
            else
            {
                switch (code)
                {
                    case 0x00:
                        return "\tCommand Success!";
                    case 0x01:
                        return "\tCommand Fail!";
                }
            }
            return "";
        }

        /// <summary>
        /// Both constructors only forward to ADRcp; the second one passes the ADSio through.
        /// </summary>
        public PeldeviaRcp() :
            base()
        {
        }
        public PeldeviaRcp(ADSio sio)
            : base(sio)
        {

        }
        /// <summary>
        /// Fills in PREAMBLE so that every command built through this overload is framed with 0x7C,
        /// and the five-argument overload builds the rest of the packet.
        /// </summary>
        public override byte[] BuildCmdPacketByte(int nAddr, byte nType, byte nCmd, byte[] ArgByte)
        {
            // The packet uses nAddr together with PREAMBLE.
            return BuildCmdPacketByte(PREAMBLE, nAddr, nType, nCmd, ArgByte);
        }
        /// <summary>
        /// Receives each chunk of incoming bytes. A frame can be split across chunks, or several
        /// frames can arrive in one chunk, so the data is buffered in m_oByteRxPkt. Only complete
        /// frames are consumed, and the rest carries over to the next call.
        /// </summary>
        protected override void DealPacketByte(DataEventArgs e)
        {
            int i, j;
            int num = e.Data.Length;

            // An empty chunk leaves the buffer untouched.
            if (num == 0) return;

            m_oByteRxPkt.Append(e.Data);

            //테스트 잔존 헤더 분리
            for (i = 0; i < m_oByteRxPkt.Length; i++)
            {
                // Finds the first PREAMBLE_UP; if none is present, i ends at the buffer length.
                if (m_oByteRxPkt.GetAt(i) == PREAMBLE_UP)
                    break;
            }
            // Drops everything before that byte, or the whole buffer when no PREAMBLE_UP was
            // found. This resync runs once per call, before the loop, so each later frame in the
            // loop is expected to start right where the previous one ended.
            if (i != 0)
            {
                ByteBuilder test = new ByteBuilder();
                test.Append(m_oByteRxPkt.GetByteArray(i, m_oByteRxPkt.Length - i));
                m_oByteRxPkt.Clear();
                m_oByteRxPkt.Append(test.GetByteArray());
            }

            while (m_oByteRxPkt.Length >= LEN_PROTOCOL_MIN)
            {
                // Byte 5 (INDEX_LENGTH) is the payload length j. With j = 4 the frame needs 11
                // bytes: header at 0 to 5, payload at 6 to 9 and checksum at 10.
                j = m_oByteRxPkt.GetAt(5);
                // With too few bytes for the whole frame, the loop breaks and waits for more data.
                if (m_oByteRxPkt.Length >= (j + LEN_PROTOCOL_MIN))
                {
                    // The checksum byte at j + 6 must equal ByteBuilder.XOR over the buffer from
                    // offset 0 for j + 6 bytes, that is, over the header and the payload.
                    if (m_oByteRxPkt.GetAt(j + 6) == ByteBuilder.XOR(m_oByteRxPkt.GetByteArray(), 0, (j + 6)))
                    {
                        // Set for every frame that passes the checksum, before the frame is
                        // parsed.
                        m_bRcpReceivedPacket = true;
                        ByteBuilder bytes = new ByteBuilder(m_oByteRxPkt.GetByteArray(0, (j + 7)));
                        // The j + 7 frame bytes are mapped onto ProtocolPacket and passed to
                        // ParseMsgRspType.
                        ParseMsgRspType(bytes.GetStruct<ProtocolPacket>());
                        bytes.Clear();
                        // Any bytes after the frame are kept and become the start of the buffer
                        // for the next pass.
                        if ((m_oByteRxPkt.Length - (j + 7)) > 0)
                        {
                            bytes.Append(m_oByteRxPkt.GetByteArray((j + 7), (m_oByteRxPkt.Length - (j + 7))));
                        }
                        m_oByteRxPkt.Clear();
                        m_oByteRxPkt.Append(bytes.GetByteArray());
                    }
                    else
                    {
                        // A checksum mismatch clears the whole buffer, including any later frames
                        // already received in it.
                        m_oByteRxPkt.Clear();
                    }
                }
                else
                {
                    break;
                }
            }
        }
    }
}
