using System;

namespace SOLRINIX.Device.Reader.Impinj
{
    /// <summary>
    /// Base of the readers that speak the Impinj frame: A0 | Len | Addr | Cmd | args | CS, where Len
    /// counts the bytes after itself and CS is ByteBuilder.XOR over every byte before it.
    /// ImpinjCommand builds and sends through it.
    /// </summary>
    public abstract class ADRcpImp : ADRcp
    {
        public ADRcpImp()
        {
        }

        public ADRcpImp(ADSio sio)
            : base(sio)
        {
        }

        /// <summary>
        /// Frame to this reader's Address (its low byte; 0xFF is every reader).
        /// </summary>
        public virtual byte[] BuildCmdPacketByte(byte nCmd, byte[] ArgByte)
        {
            return BuildCmdPacketByte(Address, nCmd, ArgByte);
        }

        public virtual byte[] BuildCmdPacketByte(int nAddr, byte nCmd, byte[] ArgByte)
        {
            return BuildCmdPacketByte((byte)0xA0, nAddr, nCmd, ArgByte);
        }

        public virtual byte[] BuildCmdPacketByte(byte nHead, int nAddr, byte nCmd, byte[] ArgByte)
        {
            ByteBuilder oBuilder = new ByteBuilder();
            oBuilder.Append(nHead);
            oBuilder.Append((byte)((ArgByte == null ? 0 : ArgByte.Length) + 3));
            oBuilder.Append((byte)nAddr);
            oBuilder.Append(nCmd);
            oBuilder.Append(ArgByte);
            oBuilder.Append((byte)ByteBuilder.XOR(oBuilder.GetByteArray(), 0, oBuilder.Length));
            return oBuilder.GetByteArray();
        }
    }

    /// <summary>
    /// An Impinj reply frame held in ProtocolPacket's fields: Address[0] = Addr, Code = Cmd, Length =
    /// the count of payload bytes, Type 0; so ADRcp.ParseMsgRspType and RxRspParsed take it as any
    /// other reply.
    /// </summary>
    public class ProtocolStructImp : ProtocolPacket
    {
        public ProtocolStructImp(byte[] frame)
        {
            Preamble = frame[0];
            Length = (byte)(frame[1] - 3);
            Address[0] = frame[2];
            Address[1] = 0;
            Code = frame[3];
            Array.Copy(frame, 4, Payload, 0, Length);
            Checksum = frame[frame[1] + 1];
        }
    }
}
