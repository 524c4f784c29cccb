/*
 * Static wrappers that each build one command frame with a PassiveRcp builder and pass it to
 * SendBytePkt on the given ADRcp, returning whatever that call reports. Most of them put the
 * reader's current Address, cast to int, into the frame. GetInformation, SetProgarm and
 * SetKeyboard address 0xFFFF instead. ExitProgarm sends a plain string through Sio and builds no
 * frame. No wrapper waits for or reads a reply.
 */
using SOLRINIX.Device;

namespace SOLRINIX.Device.Reader.Passive
{
    public class PassiveCommand
    {
        /// <summary>
        /// The builder puts 0xFFFF in the address field and ignores adr.Address, so this call does
        /// not depend on knowing the reader's address first.
        /// </summary>
        public static bool GetInformation(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.GetInformation());
        }
        public static bool GetConfig(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.GetConfig((int)adr.Address));
        }
        public static bool SetConfig(ADRcp adr,byte[] iData)
        {
            return adr.SendBytePkt(PassiveRcp.SetConfig((int)adr.Address,iData));
        }
        public static bool SetAddress(ADRcp adr, int address)
        {
            return adr.SendBytePkt(PassiveRcp.SetAddress((int)adr.Address, address));
        }
        public static bool Secret(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.SetSecret((int)adr.Address));
        }
        public static bool Reset(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.SetReset((int)adr.Address));
        }
        public static bool InitSyris(ADRcp adr,byte[] iData)
        {
            return adr.SendBytePkt(PassiveRcp.InitSyris((int)adr.Address, iData));
        }

        public static bool Identify6C(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.Identify6C((int)adr.Address));
        }
        public static bool Identify6CMult(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.Identify6CMult((int)adr.Address));
        }
        /// <summary>
        /// The int arguments are cast to byte, so any value above 255 keeps only its low 8 bits.
        /// iLengthWord becomes the builder's length argument, which Read6C treats as a byte count
        /// and rounds up to 16-bit words.
        /// </summary>
        public static bool Read6C(ADRcp adr,int iMem, int iStartWord, int iLengthWord)
        {
            return adr.SendBytePkt(PassiveRcp.Read6C((int)adr.Address, (byte)iMem, (byte)iStartWord, (byte)iLengthWord));
        }
        /// <summary>
        /// iData is appended after the word count. When iLengthWord is odd, the builder adds one
        /// zero byte so that the data fills whole words.
        /// </summary>
        public static bool Write6C(ADRcp adr,int iMem, int iStartWord, int iLengthWord, byte[] iData)
        {
            return adr.SendBytePkt(PassiveRcp.Write6C((int)adr.Address, (byte)iMem, (byte)iStartWord, (byte)iLengthWord, iData));
        }

        public static bool Identify6B(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.Identify6B((int)adr.Address));
        }
        public static bool Read6B(ADRcp adr, int iStart, int iLength)
        {
            return adr.SendBytePkt(PassiveRcp.Read6B((int)adr.Address, (byte)iStart, (byte)iLength));
        }
        /// <summary>
        /// iLength is used both for the frame's length field and for the declared data size, so
        /// iData should hold exactly iLength bytes.
        /// </summary>
        public static bool Write6B(ADRcp adr, int iStart, int iLength,byte[] iData)
        {
            return adr.SendBytePkt(PassiveRcp.Write6B((int)adr.Address, (byte)iStart, (byte)iLength,iData));
        }

        public static bool GetTcpip(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.GetTcpip((int)adr.Address));
        }
        public static bool SetTcpip(ADRcp adr,byte[] iData)
        {
            return adr.SendBytePkt(PassiveRcp.SetTcpip((int)adr.Address, iData));
        }

        /// <summary>
        /// Sends the literal text through the serial channel, not a checksummed protocol frame.
        /// </summary>
        public static bool ExitProgarm(ADRcp adr)
        {
            return adr.Sio.Send("ExitProgram");
        }
        public static bool SetProgarm(ADRcp adr)
        {
            // Sends a fixed two-byte USB parameter block to address 0xFFFF. SetKeyboard differs
            // only in its second byte.
            return adr.SendBytePkt(PassiveRcp.SetUsbPara(0XFFFF, new byte[] { 0x05, 0x20}));
        }
        public static bool SetKeyboard(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.SetUsbPara(0XFFFF, new byte[] { 0x05, 0x05 }));
        }

        /// <summary>
        /// Only iData[0], iData[1] and iData[2] are used, as mode, size and return flag. A shorter
        /// array throws IndexOutOfRangeException before anything is sent.
        /// </summary>
        public static bool SetOutCard(ADRcp adr, byte[] iData)
        {
            return adr.SendBytePkt(PassiveRcp.SetOutCard((int)adr.Address, iData[0], iData[1], iData[2]));
        }
        public static bool GetOutCard(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.GetOutCard((int)adr.Address));
        }

        /// <summary>
        /// The position and state bytes go into the frame unchanged, as its two payload bytes.
        /// </summary>
        public static bool Remote(ADRcp adr, byte position, byte state)
        {
            return adr.SendBytePkt(PassiveRcp.SetRemote((int)adr.Address, position,state));
        }

        public static bool GetTime(ADRcp adr)
        {
            return adr.SendBytePkt(PassiveRcp.GetTime((int)adr.Address));
        }
        public static bool SetTime(ADRcp adr, byte[] iData)
        {
            return adr.SendBytePkt(PassiveRcp.SetTime((int)adr.Address, iData));
        }
    }
}
