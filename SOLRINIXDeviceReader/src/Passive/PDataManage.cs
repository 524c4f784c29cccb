/*
 * Parses a byte stream from a reader into frames that start with 0xCC, and for some command codes
 * also into card records. InputReceived appends incoming bytes to the persistent mBuffer and
 * passes it to the instance InputManage. That method calls the static frame parser and raises
 * CommandReceived once for each parsed frame. The static parser removes complete frames from the
 * front of the list and leaves a trailing partial frame in place, so a later InputReceived call
 * can complete it. Card conversion is a second pass over the parsed commands, for codes 0x11/0x22
 * and 0x01/0x10 only.
 */
using System;
using System.Collections.Generic;


namespace SOLRINIX.Device.Reader.Passive
{
    public class PDataManage
    {
        #region 主动上报消息
        /// <summary>
        /// Holds bytes across calls; whatever the parser leaves behind, such as a partial frame,
        /// stays here until more data arrives.
        /// </summary>
        private List<byte> mBuffer = new List<byte>();
        public void InputReceived(ref List<byte> iData)
        {
            if (iData.Count < 0) return;
            mBuffer.AddRange(iData);
            // The caller's list is emptied after copying, so its bytes now live only in mBuffer.
            iData.Clear();
            InputManage(ref mBuffer);
        }
        #endregion

        #region ADS400格式
        public event CommandReceivedEventHandler CommandReceived;
        public bool InputManage(ref List<byte> iData)
        {
            List<CommandParameters> CmdInfo = new List<CommandParameters>();
            CommandParameters cp = new CommandParameters();
            bool fResult = PDataManage.InputManage(ref iData, ref CmdInfo);
            if (fResult && CommandReceived != null)
            {
                foreach (CommandParameters cmd in CmdInfo)
                {
                    // The sender is a fresh object, not this instance; handlers get one call per
                    // parsed frame, in parse order.
                    CommandReceived(new object(), new CommandReceivedEventArgs(cmd));
                }
            }
            return fResult;
        }
        public static bool InputManage(ref List<byte> iData, ref List<CommandParameters> oCmdInfo)
        {

            bool fResult = false;
            oCmdInfo = new List<CommandParameters>();
            try
            {
                // Seven bytes is the minimum frame: header, two address bytes, two code bytes, a
                // count byte and byte 6.
                while (iData.Count >= 7)
                {
                    //移除包头以外的数据
                    while (iData[0] != 0xCC)
                    {
                        // Drops bytes one by one until 0xCC is at the front; if fewer than 7 bytes
                        // remain, the check below ends the outer loop.
                        iData.RemoveAt(0);
                        if (iData.Count < 7)
                            break;
                    }
                    if (iData.Count < 7)
                        break;

                    CommandParameters cc = new CommandParameters();

                    // Address is little-endian: bytes 0x34 then 0x12 give 0x34 + 0x12 * 256 =
                    // 4660.
                    cc.Address = Convert.ToInt32(iData[1] + iData[2] * 256);
                    // CID combines bytes 3 and 4 the same way; CID2 and RTN both start as byte 4.
                    cc.CID = Convert.ToInt32(iData[3]) + Convert.ToInt32(iData[4]) * 256;
                    cc.CID1 = Convert.ToInt32(iData[3]);
                    cc.CID2 = Convert.ToInt32(iData[4]);
                    cc.RTN = Convert.ToInt32(iData[4]);
                    cc.Count = Convert.ToInt32(iData[5]);
                    cc.Length = cc.Count - 1;
                    cc.DataLength = 0;
                    if (cc.CID1 == 0x11 || cc.CID1 == 0x22) //多卡扫描
                    {
                        if (cc.Count > 0)
                        {
                            //每个标签按长度划分，之后XOR校验
                            cc.Length = Convert.ToInt32(iData[6]);
                            // Example: Count 3 tags of Length 14 gives DataLength 42, so 49 bytes
                            // must be buffered; data starts at index 7, after the per-tag length
                            // byte.
                            cc.DataLength = cc.Count * cc.Length;
                            cc.RTN = 0;
                            if (iData.Count < 7 + cc.DataLength)
                                break;//长度不足以一次解析完，等待下一次组包数据。
                            cc.DataBytes = ByteBuilder.GetData(iData, 7, cc.DataLength);
                            oCmdInfo.Add(cc);
                            fResult = true;
                        }
                    }
                    else if (cc.CID1 == 0x01 || cc.CID1 == 0x10)
                    {
                        if (cc.Count > 0)
                        {
                            // Here byte 5 is a byte count: Count 5 gives DataLength 5, read from
                            // index 6, and Count becomes 1, while Length keeps its earlier value
                            // 4; the frame then takes 7 + 5 = 12 bytes.
                            cc.DataLength = cc.Count;
                            cc.Count = 1;
                            cc.RTN = 0;

                            if (iData.Count < 7 + cc.DataLength)
                                break;//长度不足以一次解析完，等待下一次组包数据。

                            cc.DataBytes = ByteBuilder.GetData(iData, 6, cc.DataLength);
                            oCmdInfo.Add(cc);
                            fResult = true;
                        }
                    }
                    else if (cc.CID1 == 0x82 || cc.CID1 == 0x12 || cc.CID1 == 0x81 ||
                        cc.CID1 == 0x30 || cc.CID1 == 0x31 || cc.CID1 == 0xBD)
                    {
                        // Same layout as the 0x01/0x10 case, but it is taken even when Count is 0,
                        // and RTN keeps byte 4.
                        cc.DataLength = cc.Count;
                        cc.Count = 1;
                        if (iData.Count < 7 + cc.DataLength)
                            break;//长度不足以一次解析完，等待下一次组包数据。
                        cc.DataBytes = ByteBuilder.GetData(iData, 6, cc.DataLength);
                        oCmdInfo.Add(cc);
                        fResult = true;
                    }

                    // Consumes 7 + DataLength bytes once any frame in this call has parsed; before
                    // that, an unrecognised or zero-count frame loses only its first 6 bytes, and
                    // the search for 0xCC resumes.
                    if (fResult)
                        iData.RemoveRange(0, 7 + cc.DataLength);
                    else
                        iData.RemoveRange(0, 6);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return fResult;
        }

        public static bool InputManage(ref List<byte> iData, ref List<CardParameters> oCardInfo)
        {
            List<CommandParameters> CmdInfo = new List<CommandParameters>();
            CardParameters cp = new CardParameters();
            oCardInfo = new List<CardParameters>();
            bool fResult = PDataManage.InputManage(ref iData, ref CmdInfo);
            // Returns false only when no frame parsed; otherwise it returns the parse result, even
            // if no card record came out, as with code 0x82.
            if (CmdInfo.Count == 0)
                return false;
            foreach (CommandParameters cmd in CmdInfo)
            {
                InputManage(cmd, ref oCardInfo);
            }
            return fResult;
        }

        public static bool InputManage(CommandParameters iCmdInfo, ref List<CardParameters> oCardInfo)
        {
            bool fResult = false;
            CardParameters Temp = new CardParameters();
            // Codes other than these four add nothing and return false.
            switch (iCmdInfo.CID1)
            {
                case 0x11:
                case 0x22:
                    for (int i = 0; i < iCmdInfo.Count; i++)
                    {
                        try
                        {
                            // Each record is Length bytes: an antenna byte, Length-2 data bytes
                            // and a check byte, which must equal ByteBuilder.XOR for the record
                            // start and Length-1. For example, Length 14 yields 12 data bytes.
                            // Records that fail the check are skipped, and exceptions are logged
                            // per record.
                            if (ByteBuilder.XOR(iCmdInfo.DataBytes, i * iCmdInfo.Length, iCmdInfo.Length - 1) == iCmdInfo.DataBytes[i * iCmdInfo.Length + iCmdInfo.Length - 1])
                            {
                                Temp = new CardParameters
                                {
                                    Name = iCmdInfo.ToString(),
                                    Address = iCmdInfo.Address,
                                    Count = iCmdInfo.Count,
                                    Length = iCmdInfo.Length - 2,
                                    Antenna = iCmdInfo.DataBytes[i * iCmdInfo.Length],
                                    DataBytes = ByteBuilder.GetData(iCmdInfo.DataBytes, i * iCmdInfo.Length + 1, iCmdInfo.Length - 2)
                                };
                                oCardInfo.Add(Temp);
                                fResult = true;
                            }
                        }
                        catch (Exception e)
                        { Console.WriteLine("PComm:DealMultCard " + e.ToString()); }
                    }
                    break;
                case 0x01:
                case 0x10:
                    // DataBytes holds the antenna byte followed by Length tag bytes, where Length
                    // is the frame's original count minus one.
                    Temp = new CardParameters
                    {
                        Name = iCmdInfo.Name,
                        Address = iCmdInfo.Address,
                        Type = iCmdInfo.CID1,
                        Count = iCmdInfo.Count,
                        Length = iCmdInfo.Length,
                        Antenna = iCmdInfo.DataBytes[0],
                        DataBytes = ByteBuilder.GetData(iCmdInfo.DataBytes, 1, iCmdInfo.Length)
                    };
                    oCardInfo.Add(Temp);
                    fResult = true;
                    break;
            }
            return fResult;
        }
        #endregion


    }
}
