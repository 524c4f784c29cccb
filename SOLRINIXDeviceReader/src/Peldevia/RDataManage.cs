/*
 * Splits a byte stream whose frames begin with 0xCC into command records and, for code 0x22
 * (RCP_CMD_READ_C_UII), into tag records. InputReceived keeps unparsed bytes in mBuffer across
 * calls and raises CommandReceived once per parsed record. The static overloads can also be used
 * alone: they parse a caller's list in place and remove only the frames they consume.
 */
using System;
using System.Collections.Generic;
using SOLRINIX.Device;

namespace SOLRINIX.Device.Reader.Peldevia
{
    public class RDataManage
    {
        /// <summary>
        /// Holds bytes left over between InputReceived calls, such as a frame cut short.
        /// </summary>
        List<byte> mBuffer = new List<byte>();
        public event CommandReceivedEventHandler CommandReceived;
        public void InputReceived(ref List<byte> iData)
        {
            if (iData.Count >= 0)
            {
                mBuffer.AddRange(iData);
                // The caller's list is emptied once its bytes have moved into mBuffer.
                iData.Clear();
                InputManage(ref mBuffer);
            }
        }

        public bool InputManage(ref List<byte> iData)
        {
            List<CommandParameters> CmdInfo = new List<CommandParameters>();
            CommandParameters CmdPara = new CommandParameters();
            bool bRet = InputManage(ref iData, ref CmdInfo);
            // Events fire only when at least one 0x22 record was parsed; frames with other codes
            // leave the buffer without notice.
            if (bRet && CommandReceived != null)
            {
                foreach (CommandParameters Info in CmdInfo)
                {
                    CommandReceived(new object(), new CommandReceivedEventArgs(Info));
                }
            }

            return bRet;
        }
        public static bool InputManage(ref List<byte> iData, ref List<CommandParameters> oCmdInfo)
        {
            bool bRet = false;
            // The ref list is replaced, so whatever the caller passed in is discarded.
            oCmdInfo = new List<CommandParameters>();

            try
            {
                while (iData.Count >= 7)
                {
                    // Skips ahead to the next 0xCC; if fewer than seven bytes remain, the outer
                    // loop ends with those bytes still in the list.
                    while (iData[0] != 204 /*0xCC*/)
                    {
                        iData.RemoveAt(0);
                        if (iData.Count < 7)
                        {
                            break;
                        }
                    }

                    if (iData.Count < 7)
                    {
                        break;
                    }

                    CommandParameters CmdPara = new CommandParameters();
                    // The address is little-endian in bytes 1 and 2: bytes 0x05 and 0x01 give 5 +
                    // 256 = 261.
                    CmdPara.Address = Convert.ToInt32(iData[1] + iData[2] * 256);

                    CmdPara.CID = Convert.ToInt32(iData[3]) + Convert.ToInt32(iData[4]) * 256;
                    CmdPara.CID1 = Convert.ToInt32(iData[3]);
                    CmdPara.CID2 = Convert.ToInt32(iData[4]);
                    CmdPara.RTN = Convert.ToInt32(iData[4]);
                    CmdPara.Count = Convert.ToInt32(iData[5]);
                    CmdPara.Length = CmdPara.Count;

                    CmdPara.DataLength = 0;
                    // Only code 0x22 with a nonzero byte 5 yields a record. Count becomes 1 and
                    // DataLength keeps the payload length from byte 5. No checksum is checked
                    // here.
                    if (CmdPara.CID1 == 0x22 && CmdPara.Count > 0)
                    {
                        CmdPara.DataLength = CmdPara.Count;
                        CmdPara.Count = 0x01;
                        CmdPara.RTN = 0x00;
                        if (iData.Count < (7 + CmdPara.DataLength))
                        {
                            break;
                        }
                        // The payload starts at index 6, right after the six header bytes.
                        CmdPara.DataBytes = ByteBuilder.GetData(iData, 6, CmdPara.DataLength);
                        oCmdInfo.Add(CmdPara);
                        bRet = true;
                    }

                    // Every frame removes its header, its payload of Length bytes and its checksum.
                    // A partial frame breaks the loop and stays in iData for a later call.
                    if (iData.Count < (7 + CmdPara.Length))
                        break;
                    iData.RemoveRange(0, 7 + CmdPara.Length);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return bRet;
        }
        public static bool InputManage(ref List<byte> iData, ref List<CardParameters> oCardInfo)
        {
            List<CommandParameters> CmdInfo = new List<CommandParameters>();
            CardParameters CardPara = new CardParameters();
            oCardInfo = new List<CardParameters>();

            bool bRet = InputManage(ref iData, ref CmdInfo);
            // An empty command list makes this overload return false before any card is built.
            if (CmdInfo.Count == 0) return false;
            foreach (CommandParameters Info in CmdInfo)
            {
                InputManage(Info, ref oCardInfo);
            }
            return bRet;
        }

        public static bool InputManage(CommandParameters iCmdInfo, ref List<CardParameters> oCardInfo)
        {
            bool bRet = false;
            CardParameters CardPara = new CardParameters();

            switch (iCmdInfo.CID1)
            {
                case 0x22:
                    {
                        // When IsAliveRssi is true the card keeps Length - 6 bytes, otherwise
                        // Length - 2, taken from payload offset 2; Antenna is fixed at 1.
                        bool bAlive = IsAliveRssi(iCmdInfo);

                        CardPara = new CardParameters()
                        {
                            Name = iCmdInfo.Name,
                            Address = iCmdInfo.Address,
                            Type = iCmdInfo.CID1,
                            Count = iCmdInfo.Count,
                            Length = bAlive ? iCmdInfo.Length - 6 : iCmdInfo.Length - 2,
                            Antenna = 1,
                            DataBytes = ByteBuilder.GetData(iCmdInfo.DataBytes, 2,
                            bAlive ? iCmdInfo.Length - 6 : iCmdInfo.Length - 2),
                        };
                        oCardInfo.Add(CardPara);
                        bRet = true;
                        break;
                    }
                default:
                    break;
            }
            return bRet;
        }
        /// <summary>
        /// Compares the payload length with a size taken from the first payload byte: its top five
        /// bits plus one, times two. Byte 0x30 gives (6 + 1) * 2 = 14, so Length 18 returns true
        /// and Length 14 returns false. In both cases the card data is 12 bytes from offset 2.
        /// </summary>
        private static bool IsAliveRssi(CommandParameters iCmdInfo)
        {
            bool bRet;
            int iSuffixCount = iCmdInfo.Length;
            int PC = (((iCmdInfo.DataBytes[0] >> 3) + 1) * 2);
            if (PC + 2 < iSuffixCount && PC + 4 == iSuffixCount)
            {
                bRet = true;
            }
            else
                bRet = false;
            return bRet;
        }
    }
}
