/*
 * Receive side of the reader protocol, plus the send-side packet hook. Incoming chunks are
 * appended to m_oByteRxPkt. DealPacketByte then finds a reply header (0xCC) carrying an acceptable
 * address and type, discards the bytes before it, and cuts out each complete frame. Frames that
 * pass their check go to ParseMsgRspType as a ProtocolPacket, and any leftover bytes stay buffered
 * for the next call. While Address is still 0xFFFF, it is replaced by the address of the first
 * accepted reply.
 */
using System.Linq;

using SOLRINIX.Device;

namespace SOLRINIX.Device.Reader.Passive
{
    public partial class PassiveRcp : ADRcp
    {
        #region 构造函数
        public PassiveRcp() { }
        public PassiveRcp(ADSio sio) { }
        #endregion

        #region 协议固有方法

        /// <summary>
        /// Fills in the host-to-reader header SOI_SEND and forwards to the base overload that takes
        /// an explicit header byte.
        /// </summary>
        public override byte[] BuildCmdPacketByte(int nAddr, byte nType, byte nCmd, byte[] ArgByte)
        {
            return BuildCmdPacketByte((byte)SOI_SEND, nAddr, nType, nCmd, ArgByte);
        }

        protected override void DealPacketByte(DataEventArgs e)
        {
            int start, shift;

            int t = e.Data.Length;
            // An empty chunk leaves the buffer untouched.
            if (t == 0)
                return;

            m_oByteRxPkt.Append(e.Data);

            // Seven bytes is the shortest frame: header, two address bytes, code, type, length and
            // checksum.
            while (m_oByteRxPkt.Length >= LEN_SEVEN)
            {
                // Scans for the first header byte whose frame has an accepted address and type.
                // Headers that fail those tests are skipped, and the scan moves on.
                for (start = 0; start < m_oByteRxPkt.Length; start++)
                {
                    if (m_oByteRxPkt.GetAt(start) == SOI_RECIVE)
                    {
                        // A header with fewer than seven bytes after it ends the call. Any bytes
                        // before it stay in the buffer and are rescanned once more data arrives.
                        if ((m_oByteRxPkt.Length - start) < LEN_SEVEN)
                            return;
                        // The address is little-endian: bytes 0x2C 0x01 give 0x012C = 300.
                        int address = (int)m_oByteRxPkt.GetAt(start + INDEX_ADDRESS) | ((int)m_oByteRxPkt.GetAt(start + INDEX_ADDRESS + 1) << 8);
                        // While our address is still broadcast, the address is taken from the
                        // first reply seen with a valid type byte.
                        if (Address == 0XFFFF && (m_oByteRxPkt.GetAt(start + INDEX_TYPE) == 0 || m_oByteRxPkt.GetAt(start + INDEX_TYPE) == 1 || m_oByteRxPkt.GetAt(start + INDEX_TYPE) == 0X32 || m_oByteRxPkt.GetAt(start + INDEX_TYPE) == 0X21)) Address = address;
                        // A frame is accepted when its address is broadcast (0xFFFF) or equals
                        // Address, and its type byte is 0, 1, 0x32 or 0x21.
                        if ((address == 0XFFFF || address == Address) && ((m_oByteRxPkt.GetAt(start + INDEX_TYPE) == 0 || m_oByteRxPkt.GetAt(start + INDEX_TYPE) == 1 || m_oByteRxPkt.GetAt(start + INDEX_TYPE) == 0X32) || (m_oByteRxPkt.GetAt(start + INDEX_TYPE) == 0X21)))
                        {
                            break;
                        }
                    }
                }

                // If no header is found, start equals the buffer length, and the whole buffer is
                // dropped here.
                if (start != 0)
                {
                    // Rebuilds the buffer so that the chosen header sits at index 0, which the
                    // fixed INDEX_* offsets below rely on.
                    ByteBuilder bb = new ByteBuilder();

                    bb.Append(m_oByteRxPkt.GetByteArray(start, m_oByteRxPkt.Length - start));
                    m_oByteRxPkt.Clear();
                    m_oByteRxPkt.Append(bb.GetByteArray());
                }

                if (m_oByteRxPkt.Length >= LEN_SEVEN)
                {
                    // Normally the length byte is the payload size in bytes.
                    shift = m_oByteRxPkt.GetAt(INDEX_LENGTH);
                    if (m_oByteRxPkt.GetAt(INDEX_CODE) == RCP_CMD_EPC_MULT && ((m_oByteRxPkt.GetAt(INDEX_TYPE) == 0 || m_oByteRxPkt.GetAt(INDEX_TYPE) == 0X32) || (m_oByteRxPkt.GetAt(INDEX_TYPE) == 0X21)))
                    {
                        // For multi-tag replies the length byte is a record count, and each record
                        // takes 14 bytes. For example, count 3 gives 42 payload bytes and a
                        // 49-byte frame.
                        shift = m_oByteRxPkt.GetAt(INDEX_LENGTH) * 14;
                    }
                    if (m_oByteRxPkt.Length >= (shift + LEN_SEVEN))
                    {
                        // The flag is set for every complete frame, including one later dropped
                        // for a bad checksum.
                        m_bRcpReceivedPacket = true;
                        ByteBuilder bb = new ByteBuilder(m_oByteRxPkt.GetByteArray(0, shift + LEN_SEVEN));
                        // Multi-tag frames (no frame checksum; each record has its own) and
                        // frames whose XOR checksum matches are parsed. Frames with a bad
                        // checksum are still consumed and dropped.
                        if (m_oByteRxPkt.GetAt(INDEX_CODE) == RCP_CMD_EPC_MULT || m_oByteRxPkt.GetAt(shift + LEN_SEVEN - 1) == ByteBuilder.XOR(m_oByteRxPkt.GetByteArray(), 0, shift + LEN_SEVEN - 1))
                            ParseMsgRspType(bb.GetStruct<ProtocolPacket>());
                        bb.Clear();
                        // Bytes after the frame are kept, because they may start the next frame.
                        if ((m_oByteRxPkt.Length - (shift + LEN_SEVEN)) > 0)
                        {
                            bb.Append(m_oByteRxPkt.GetByteArray(shift + LEN_SEVEN, m_oByteRxPkt.Length - (shift + LEN_SEVEN)));
                        }
                        m_oByteRxPkt.Clear();
                        m_oByteRxPkt.Append(bb.GetByteArray());
                        // Loops back to parse any further frame already in the buffer.
                        continue;
                    }
                    else
                    {
                        // The frame is incomplete. Its address is re-read from bytes 1 and 2. A
                        // frame addressed to another reader clears the whole buffer; a frame for
                        // this reader is kept until more bytes arrive.
                        int address = (int)m_oByteRxPkt.GetAt(1) | ((int)m_oByteRxPkt.GetAt(2) << 8);
                        if (address != 0XFFFF && address != Address)
                        {
                            m_oByteRxPkt.Clear();
                        }
                        break;
                    }
                }
                // Reached when fewer than seven bytes remain after trimming; the loop stops until
                // the next chunk arrives.
                break;
            }
        }
        #endregion
    }
}
