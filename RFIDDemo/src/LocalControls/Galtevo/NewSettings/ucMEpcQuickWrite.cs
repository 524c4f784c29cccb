/*
 * Runs an automatic EPC write loop on a tag reader. Each timer tick first runs SendDelayTimer,
 * which holds the loop while a reader command is waiting for its reply, and then AutoWriteTimer,
 * which moves mAutoWriteStatus forward. A cycle reads a tag with Identify6C and skips tags whose
 * EPC is already listed. Otherwise it builds the target PC and EPC from the tagDataWrite panel,
 * writes them with Write6C, reads the tag again, and lists it only when the read-back matches.
 * ParseRsp must be fed the reader's replies; it is the only code that sets an OK or ERROR state or
 * marks a send as over. Listed rows can be exported to a text file or cleared.
 */
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Device.Reader.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    public partial class ucMEpcQuickWrite : BaseControl
    {
        #region public delgate

        /// <summary>
        /// 询查模块
        /// </summary>
        public delegate void ReadTagUnsafe();
        /// <summary>
        /// 选中标签
        /// </summary>
        public delegate void SelectTagUnsafe(string data);
        /// <summary>
        /// 写卡操作
        /// </summary>
        public delegate void WriteTagUnsafe();

        #endregion
             
        /// <summary>
        /// These are the values of mSendMark: SENDSTART while a reader command waits for its reply,
        /// SENDOVER once ParseRsp has handled the reply, and SENDSTOP when nothing is pending.
        /// </summary>
        private const int SENDSTOP = 0;
        private const int SENDSTART = 1;
        private const int SENDOVER = 2;
        /// <summary>
        /// Timeout in timer ticks. The test mSendDelayCount++ &gt; 4 first holds when the count was
        /// 5, so the sixth pending tick resets the cycle; at the 50 ms timer interval that is about
        /// 300 ms.
        /// </summary>
        private const int SENDDELAYMAX = 4;

        public ucMEpcQuickWrite()
        {
            InitializeComponent();
        }
       

        /// <summary>
        /// 语言转换
        /// </summary>
        public override void ChangeLanguage()
        {
           
            // The three arrays hold the same 13 entries in the same order, in English, simplified
            // and traditional Chinese. LoadLanguage returns one set for the "mm/quickwrite" key,
            // and the assignments below take it by position, so a new label must go at the same
            // index in all three arrays.
            int i = 0;
           try
            {
                string[] res = { "OLD EPC", "PC", "NEW EPC","TID", "USE TIME(ms)", "Count", "Current PC", "Current EPC","Start","Stop","Default","Export(txt)","Clear" };
                string[] resc = { "原EPC", "PC", "新EPC", "TID", "操作时间(ms)", "盘存次数", "当前PC", "当前读取EPC", "写入数据", "停止写入", "默认值", "导出TXT文件", "清屏" };
                string[] rest = { "原EPC", "PC", "新EPC", "TID", "操作時間(ms)", "盘存次數", "當前PC碼", "當前讀取EPC", "寫入數據", "停止寫入", "默認值", "導出TXT文件", "清屏" };
                string[] text = IniSettings.LoadLanguage("mm/quickwrite", res, resc, rest);

                i = 0;
                // If the returned array is shorter, the empty catch swallows the index error and
                // the remaining labels keep their old text; tagDataWrite is still relabelled after
                // the catch.
                cOldEPC.Text = text[i++];
                cPC.Text = text[i++];
                cEPC.Text = text[i++];
                cTID.Text = text[i++];
                cTime.Text = text[i++];
                cCount.Text = text[i++];
                lblCurrentPC.Text = text[i++];
                lblCurrentReadEPC.Text = text[i++];
                btnStart.Text = text[i++];
                btnStop.Text = text[i++];
                btnDefault.Text= text[i++];
                btnExport.Text = text[i++];
                btnClear.Text = text[i++];

            }
            catch
            {
            }
            tagDataWrite.ChangeLanguage();
        }

        /// <summary>
        /// Pass on keys, need override in the subclass
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Keys go to the tagDataWrite panel first. The hidden current PC/EPC panel is shown
            // only when the settings contain the "TEST" key, and nothing here hides it again.
            tagDataWrite.PassOnKeys(sender, e);
            if (IniSettings.KeyContains("TEST"))
            {
                if (!pnlReadEPC.Visible)
                    pnlReadEPC.Visible = true;
            }
           
        }
       

        /// <summary>
        /// Stop control, need override in the subclass
        /// </summary>
        public override void Stop()
        {
            // Stopping the control does the same as pressing Stop: it resets the cycle and the
            // send state and re-enables Start and Default.
            btnStop_Click(btnStop, new EventArgs());
        }

        /// <summary>
        /// Checked only in the TAG_NON step, so clearing it lets no new cycle begin.
        /// </summary>
        private bool mStartWrite = false;
        /// <summary>
        /// Current step of the write cycle; this class only uses the NON, READ, WRITE and READ2
        /// members of Tag_Status.
        /// </summary>
        private Tag_Status mAutoWriteStatus = Tag_Status.TAG_NON;
        /// <summary>
        /// Set when a cycle starts reading; AddNewTag shows the milliseconds elapsed since then in
        /// the time column.
        /// </summary>
        private DateTime mdtStart = DateTime.Now;
        /// <summary>
        /// The mOld fields hold the tag as first read, before writing: the PC from txtPC and the
        /// EPC from ftxtReadEPC.
        /// </summary>
        private string mOldPCString = "";
        private string mOldEPCString = "";
        private string mOldTIDString = "";
        /// <summary>
        /// The mCur fields hold the values read back, filled in by ChecktCurrent.
        /// </summary>
        private string mCurPCString = "";
        private string mCurEPCString = "";
        private string mCurTIDString = "";
        /// <summary>
        /// The mStandby fields hold the target PC and EPC, built by GetCurrentEpc and GetCurrentPc.
        /// </summary>
        private string mStandbyPCString = "";
        private string mStandbyEPCString = "";
        private string mStandbyTIDString = "";
        /// <summary>
        /// Set from the Set6BReadProtectNum reply: 0 means no encryption, 1 a constant byte, and 2
        /// a 16-bit value that goes into a CRC.
        /// </summary>
        private int mEncryptType = 0;
        private int mEncryptValue = 0;
        /// <summary>
        /// True when the target PC differs from the old one; WriteTag then writes the PC word as
        /// well.
        /// </summary>
        private bool mChangePC = false;
        /// <summary>
        /// mSendDelayCount counts pending ticks since the last SetSendStatus call.
        /// </summary>
        private int mSendMark = SENDSTOP;
        private int mSendDelayCount = 0;
        private void btnStart_Click(object sender, EventArgs e)
        {
            // InitAutoWrite comes first, so every run starts from TAG_NON with no pending send,
            // whatever the previous run left. Default is disabled while a run is active.
            InitAutoWrite();
            mStartWrite = true;
            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;
            btnDefault.Enabled = btnStart.Enabled;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            InitAutoWrite();
            mStartWrite = false;
            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;
            btnDefault.Enabled = btnStart.Enabled;
        }

        /// <summary>
        /// 计算RSSI
        /// </summary>
        /// <param name="rssi">RSSI原始值</param>
        /// <returns>RSSI字符串</returns>
        private string GetRssi(byte rssi)
        {
            // Reads the raw byte as signed, then subtracts -20 and then 3, a net +17; for example,
            // raw 0xC4 is -60 and gives "-43".
            int value = (sbyte)rssi;
            value -= Convert.ToInt32("-20", 10);
            value -= Convert.ToInt32("3", 10);
            return value.ToString();
        }

        /// <summary>
        /// 接收回调函数
        /// </summary>
        /// <param name="Data">数据报文</param>
        public void ParseRsp(ProtocolPacket Data)
        {
          
            // Starting mask for the read EPC display; one "-HH" group per extra EPC byte is added
            // below.
            string str2 = "HH";
            switch (Data.Code)
            {
                case ProtocolCode.Set6BReadProtectNum:   //设置读保护
                    // Status 1 takes a one-byte constant from Payload[1]. Status 2 takes a
                    // big-endian 16-bit value from Payload[1] and Payload[2], so 0x12, 0x34 gives
                    // 4660. Any other status turns encryption off. GetCurrentPc uses both fields.
                    if (Data.Length > 0)
                    {
                        byte status = Data.Payload[0];
                        if (status == 1)
                        {
                            mEncryptType = 1;
                            mEncryptValue = Data.Payload[1];
                            tagDataWrite.EncryptEnable = true;
                        }
                        else if (status == 2)
                        {
                            mEncryptType = 2;
                            mEncryptValue = Data.Payload[1] * 256 + Data.Payload[2];
                            tagDataWrite.EncryptEnable = true;
                        }
                        else
                        {
                            tagDataWrite.EncryptEnable = false;
                            mEncryptType = 0;
                            mEncryptValue = 0;
                        }
                    }
                    break;
                case ProtocolCode.Inventory6C:
                    break;
                case ProtocolCode.Identify6C:  //询查命令
                    
                    // The low 7 bits of Type sort the reply: 2 or 5 carry tag data, 0 ends the
                    // read with success and 1 with failure. Data frames only refresh the display
                    // and restart the timeout count through SetSendStatus(SENDSTART); the state
                    // changes only on the closing frame.
                    if ((Data.Type & 0x7F) == 2 || (Data.Type & 0x7F) == 5)//epc  + inventory
                    {
                        // Payload[1] to Payload[len] hold the 2-byte PC followed by len-2 EPC
                        // bytes; the Length-len-2 bytes after them are sliced as TID.
                        int len = ADRcp.GetCodeLen(Data.Payload[1]);
                        int epcAllLen = Data.Length - len - 2;

                        string basePC = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string baseEPC = ConvertData.ByteArrayToHexString(Data.Payload, 3, len - 2);
                        string baseTID = ConvertData.ByteArrayToHexString(Data.Payload, 1 + len, epcAllLen);
                        txtPC.Text = basePC;
                        // The loop adds len-3 groups to the first one, giving len-2 groups, one
                        // per EPC byte; len 14 gives 12 groups for a 12-byte EPC.
                        for (int row = 0; row < len - 3; row++)
                            str2 += "-HH";
                        ftxtReadEPC.InputMask = str2;
                        ftxtReadEPC.Value = baseEPC;
                        SetSendStatus(SENDSTART);
                    }
                    else if ((Data.Type & 0x7F) == (0))
                    {
                        // The state changes only if a read of that kind is pending, so a late
                        // reply cannot move any other step. SENDOVER lets the next tick run
                        // AutoWriteTimer.
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ_OK, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ2_OK, SENDOVER);
                    }
                    else if ((Data.Type & 0x7F) == (1))
                    {
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, SENDOVER);
                    }
                    break;
                case ProtocolCode.Write6C:    //写
                    // A successful write counts only when the cycle is waiting for it.
                    if ((Data.Type & 0x7F) == (0)) //成功
                    {
                        int len = ADRcp.GetCodeLen(Data.Payload[1]);
                        int epcAllLen = Data.Length - len - 1;
                        if (GetAutoWriteMark() == Tag_Status.TAG_WRITE_START)
                            SetAutoWriteMark(Tag_Status.TAG_WRITE_OK, SENDOVER);
                    }
                    else
                    {
                        // A failure whose first payload byte is 0xB4 shows the locked-tag message
                        // and stops the whole run. Other write errors just fail this cycle and the
                        // next one retries.
                        if (Data.Payload[0] == 0xB4)
                        {
                            lblReadStatus.Font = new Font(Font.FontFamily, 16);
                            lblReadStatus.Text = IniSettings.GetLanguageString("The Tag is Locked,need accesspwd...", "卡被锁定,需要访问密码,换卡重新启动!");
                            lblReadStatus.ForeColor = Color.Red;
                            SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                            btnStop_Click(btnStop, new EventArgs());
                        }
                        else if (GetAutoWriteMark() == Tag_Status.TAG_WRITE_START)
                            SetAutoWriteMark(Tag_Status.TAG_WRITE_ERROR, SENDOVER);
                    }
                    break;
                case ProtocolCode.IdentifyMix:  //询查命令
                    // For IdentifyMix, type 0 both carries the tag data and ends the read, so the
                    // display and the state change in the same frame. The TID length here is
                    // Length-len-1.
                    if ((Data.Type & 0x7F) == (0))//epc  + inventory
                    {
                        int len = ADRcp.GetCodeLen(Data.Payload[1]);
                        int epcAllLen = Data.Length - len - 1;

                        string basePC = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string baseEPC = ConvertData.ByteArrayToHexString(Data.Payload, 3, len - 2);
                        string baseTID = ConvertData.ByteArrayToHexString(Data.Payload, 1 + len, epcAllLen);
                        txtPC.Text = basePC;
                        for (int row = 0; row < len - 3; row++)
                            str2 += "-HH";
                        ftxtReadEPC.InputMask = str2;
                        ftxtReadEPC.Value = baseEPC;
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ_OK, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ2_OK, SENDOVER);
                    }
                    else if ((Data.Type & 0x7F) == (1))
                    {
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, SENDOVER);
                    }
                    break;
            }
        }



        /// <summary>
        /// 检查EPC是否已在列表中
        /// </summary>
        /// <param name="strepc"></param>
        private bool CheckRepeatEPC(string strepc)
        {
            // Matches against column 3, the new EPC; empty values never match. On the first match
            // the Count column (index 6) goes up by one, the row is selected later through
            // BeginInvoke, and the method returns.
            foreach (ListViewItem lvi in listViewEPC.Items)
            {
                if (strepc != "" && lvi.SubItems[3].Text != "")
                {
                    if (strepc == lvi.SubItems[3].Text)
                    {
                        lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                        BeginInvoke(new MethodInvoker(

                            delegate()
                            {
                                lvi.Selected = true;
                                lvi.EnsureVisible();
                            }));
                        return true;
                    }
                }
            }
            return false;
        }

        private bool CheckRepeatShow()
        {
            // Checks the EPC now shown in ftxtReadEPC, which the last read reply filled in.
            bool ret = CheckRepeatEPC(ftxtReadEPC.Value);
            if (ret)
            {
                // The label is blanked and messages are pumped before the 20 ms pause, so the
                // cleared label is painted before the red message returns and each repeat shows as
                // a flicker.
                lblReadStatus.Text = "";
                Application.DoEvents();
                Thread.Sleep(20);
                lblReadStatus.Font = new Font(Font.FontFamily, 16);
                lblReadStatus.Text = IniSettings.GetLanguageString("Is written,please change tag!", "已写卡,请重新放卡!");
                lblReadStatus.ForeColor = Color.Red;
                return true;
            }
            else
            {
                lblReadStatus.Font = new Font(Font.FontFamily, 16);
                lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
                lblReadStatus.ForeColor = Color.Green;
                return false;
            }
        }
        /// <summary>
        /// 向List中加入数据
        /// </summary>
        /// <param name="oldEPC"></param>
        /// <param name="newPC"></param>
        /// <param name="newEPC"></param>
        /// <param name="newTID"></param>
        private bool AddNewTag(string oldEPC,string newPC,string newEPC, string newTID)
        {
            // The row number is the item count plus one, so numbering restarts at 1 after a clear.
            // Column order is number, old EPC, PC, EPC, TID, time, count; CheckRepeatEPC and
            // btnExport read columns by these positions.
            ListViewItem myitem = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            myitem.SubItems.Add(oldEPC);
            myitem.SubItems.Add(newPC);
            myitem.SubItems.Add(newEPC);
            myitem.SubItems.Add(newTID);
             // Elapsed time since mdtStart with one decimal, so 153.27 ms shows as "153.3".
             myitem.SubItems.Add((DateTime.Now.Subtract(mdtStart)).TotalMilliseconds.ToString("0.0"));
            myitem.SubItems.Add("1");
            Console.WriteLine(DateTime.Now.ToString());
            Console.WriteLine(mdtStart.ToString());
            listViewEPC.Items.Add(myitem);
            myitem.Selected = true;
            myitem.EnsureVisible();
            btnExport.Enabled = true;
            // After the row is added, AutoAddCard is called on the panel. If a reader is
            // connected, SetIOMode is sent with mode 0 and data {100}, and its result is not
            // checked.
            tagDataWrite.AutoAddCard();
            if (ADCommand.ADRcp != null)
            {
                bool bflag = GaltevoCommand.SetIOMode(ADCommand.ADRcp, 0, new byte[] { 100 });
            }
            return true;

        }

        #region Auto read write
        /// <summary>
        /// Returns to TAG_NON and clears both the pending send and its tick count.
        /// </summary>
        private void InitAutoWrite()
        {
            mAutoWriteStatus = Tag_Status.TAG_NON;
            SetSendStatus(SENDSTOP);
        }
        /// <summary>
        /// This overload leaves the send mark as it is; it is called just before ReadTag or
        /// WriteTag, which set SENDSTART themselves.
        /// </summary>
        private void SetAutoWriteMark(Tag_Status tag_Status)
        {
            this.mAutoWriteStatus = tag_Status;
        }
        private void SetAutoWriteMark(Tag_Status tag_Status,int sendStatus)
        {
            this.mAutoWriteStatus = tag_Status;
            SetSendStatus(sendStatus);
        }
        private Tag_Status GetAutoWriteMark()
        {
            return this.mAutoWriteStatus;
        }

        /// <summary>
        /// Runs only on ticks where SendDelayTimer finds no command pending. Each case sends at
        /// most one reader command and returns; the reply comes back later through ParseRsp.
        /// </summary>
        private void AutoWriteTimer()
        {
            /* 状态机非常重要,不能死锁,造成无法使用 */
            Application.DoEvents();
            switch (mAutoWriteStatus)
            {
                case Tag_Status.TAG_NON:
                    // A stopped run stays in TAG_NON; mStartWrite is checked only here.
                    if (!mStartWrite) return;
                    SetAutoWriteMark(Tag_Status.TAG_READ_START);  //开始读卡
                    mdtStart = DateTime.Now;
                    ReadTag();
                    break;
                case Tag_Status.TAG_READ_OK: //读卡成功
                    // A tag already listed goes back to TAG_NON. While it stays in the field it is
                    // read again on every cycle and its count keeps rising.
                    if (CheckRepeatShow())
                    {
                        //正常读取
                        SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);  //准备读下一张卡
                    }
                    else
                    {
                       // 读取新卡
                        int status = GetCurrentEpc();  //生成新卡的所有内容
                        if (status == 1)  //错误
                        {
                            SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);  //准备读下一张卡
                            btnStop_Click(btnStop, new EventArgs());
                        }
                        else
                        {
                            // A tag that already carries the target PC and EPC is listed without
                            // writing.
                            if (ChecktCurrent())
                            {
                                SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);  //准备读下一张卡
                            }
                            else
                            {
                                SetAutoWriteMark(Tag_Status.TAG_WRITE_START);  //开始写卡
                                WriteTag();                             
                            }
                        }
                    }                 
                    break;
               case Tag_Status.TAG_WRITE_OK: //写卡成功
                    
                    // Verification read; the READ2 states keep its reply apart from the first
                    // read.
                    SetAutoWriteMark(Tag_Status.TAG_READ2_START);  //开始读卡
                    ReadTag();
                    break;
                case Tag_Status.TAG_READ2_OK:
                    // The state is reset before the check. On a mismatch nothing is listed, and
                    // the next cycle reads the tag again and retries the write.
                    SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);  //准备读下一张卡
                    ChecktCurrent();
                    break;
                // Every failure, and the timeout reset too, starts a fresh cycle on the next tick
                // while the run is active.
                case Tag_Status.TAG_READ_ERROR:
                case Tag_Status.TAG_WRITE_ERROR:
                case Tag_Status.TAG_READ2_ERROR:
                    SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);  //准备读下一张卡
                    break;
            }
        }
        /// <summary>
        /// 根据原PC和新EPC计算新PC
        /// </summary>
        private void GetCurrentPc()
        {
            //旧卡PC
            mOldPCString = txtPC.Text;
            // The target PC starts as the old PC, so its second byte is kept below.
            mStandbyPCString = txtPC.Text;

            //旧PC
            byte[] oldPC= ConvertData.HexStringToByteArray(mOldPCString);
            // Of the old tag's first PC byte, only bit 0x04 is kept.
            byte pcByte1 = (byte)(oldPC[0] & 0x04);
            //计算新卡PC是比较麻烦的
            byte pcByte  = (byte)(((mStandbyEPCString.Length >> 2) << 3) | pcByte1);
             //拼凑原PC16进制字符
            string newPCString = Convert.ToString(pcByte, 16).PadLeft(2,'0');
            
            // The new first byte holds the EPC word count (hex length / 4) in its top five bits,
            // plus the kept bit. For example, old PC "3000" and a 16-character EPC give 4 words,
            // 0x20, and so "2000"; a 24-character EPC gives 0x30, or 0x34 with the bit set.
            this.mStandbyPCString = newPCString + mStandbyPCString.Substring(2, 2);
            
            // When the panel reports encryption, the second PC byte is replaced. Mode 1 uses the
            // constant byte; mode 2 uses the low byte of CRC16_VALSANEX over the new EPC followed
            // by the value from DecLongToHexString. Any other mode keeps the old second byte.
            if (tagDataWrite.IsEncrypt)
            {
                string strCrc = mStandbyPCString.Substring(2, 2);
                byte barrCrc = ConvertData.HexStringToByteArray(strCrc)[0];
                //常数CRC
                switch (mEncryptType)
                {
                    case 1: //常数crc;
                        barrCrc = (byte)mEncryptValue;
                        break;
                    case 2: //crc
                        string sepc = ConvertData.DecLongToHexString((ulong)mEncryptValue, 2);
                        byte[] epc = ConvertData.HexStringToByteArray(mStandbyEPCString + sepc);
                        barrCrc = (byte)CRCEncryptionProvider.CRC16_VALSANEX(epc);
                        break;

            }
                strCrc = ConvertData.ByteArrayToHexString(new byte[] { barrCrc });
                this.mStandbyPCString = this.mStandbyPCString.Substring(0, 2) + strCrc;
            }

            // WriteTag uses this to decide whether the PC word is written.
            mChangePC = mStandbyPCString != mOldPCString;
        }

        /// <summary>
        /// Takes a copy of the first read before writing; the target EPC comes from the panel's
        /// AllTagString.
        /// </summary>
        private int GetCurrentEpc()
        {
            //原卡EPC
            mOldEPCString = ftxtReadEPC.Value;
            mOldTIDString = "";
            mStandbyTIDString = "";

            mStandbyEPCString = tagDataWrite.AllTagString;

            GetCurrentPc();
            return 0;
        }



        /// <summary>
        /// Reads the values ParseRsp put on screen. The first PC bytes are compared with their low
        /// three bits cleared, so 0x34 and 0x30 count as equal; the second byte must match exactly.
        /// On a match the tag is listed with the old EPC from the first read.
        /// </summary>
        private bool ChecktCurrent()
        {

            mCurPCString = txtPC.Text;
            mCurEPCString = ftxtReadEPC.Value;

            byte[] curpc = ConvertData.HexStringToByteArray(mCurPCString);
            curpc[0] = (byte)((curpc[0] >> 3) << 3);
            string strpcCur = ConvertData.ByteArrayToHexString(curpc);

            byte[] stationpc = ConvertData.HexStringToByteArray(this.mStandbyPCString);
            stationpc[0] = (byte)((stationpc[0] >> 3) << 3);
            string strpcstation = ConvertData.ByteArrayToHexString(stationpc);
            if (mCurEPCString == mStandbyEPCString && strpcCur == strpcstation)
            {
                AddNewTag(mOldEPCString, mCurPCString, mCurEPCString, "");
                return true;
            }
            else
                return false;
        }


        #endregion

        /// <summary>
        /// 读卡
        /// </summary>
        private void ReadTag()
        {
            // Reposts itself to the UI thread when needed. Otherwise it marks a command as
            // pending, which starts the timeout count, before sending.
            if (this.InvokeRequired)
            {
                ReadTagUnsafe test = new ReadTagUnsafe(ReadTag);
                this.BeginInvoke(test);
            }
            else
            {
                SetSendStatus(SENDSTART);
                GaltevoCommand.Identify6C(ADCommand.ADRcp);
            }
        }
        /// <summary>
        /// 写卡
        /// </summary>
        private void WriteTag()
        {
            if (this.InvokeRequired)
            {
                WriteTagUnsafe test = new WriteTagUnsafe(WriteTag);
                this.BeginInvoke(test);
            }
            else
            {
                SetSendStatus(SENDSTART);
                byte[] nullpwd = ConvertData.HexStringToByteArray("00000000");
                byte bank = 0x01; //EPC
                // Passes 1 when the PC word is included and 2 when it is not, reusing the numbers
                // of SENDSTART and SENDOVER. The word count is the EPC hex length / 4, plus one
                // with the PC, so 24 characters give 6 or 7 words.
                byte writeLenByte = (byte)(mChangePC?SENDSTART:SENDOVER); //PC+EPC
                byte writeWordsByte = (byte)(mChangePC ? mStandbyEPCString.Length / 4 + 1 : mStandbyEPCString.Length / 4);    //字
                byte[] writeValue = ConvertData.HexStringToByteArray(mChangePC ? mStandbyPCString + mStandbyEPCString: mStandbyEPCString); 
                GaltevoCommand.Write6C(ADCommand.ADRcp, nullpwd, bank, writeLenByte, writeWordsByte, writeValue);
            }
        }

        /// <summary>
        /// 获取发送状态
        /// </summary>
        /// <returns>发送状态</returns>
        private int GetSendStatus()
        {
            return mSendMark;
        }
        /// <summary>
        /// 设置发送状态
        /// </summary>
        /// <param name="status">状态</param>
        private void SetSendStatus(int status)
        {
            // Every change resets the tick count, so the timeout runs from the latest status
            // change, including each data frame in ParseRsp.
            mSendMark = status;
            mSendDelayCount = 0;
        }
        /// <summary>
        /// 发送延时Timer
        /// </summary>
        /// <returns></returns>
        private bool SendDelayTimer()
        {
            // The return value tells tmrClock_Tick whether AutoWriteTimer may run. While pending
            // it returns false, and after more than SENDDELAYMAX ticks it resets the cycle so the
            // next tick can go on. When over, it sets the mark back to SENDSTOP and returns true,
            // so each result is handled once.
            if (mSendMark == SENDSTART)
            {
                if (mSendDelayCount++ > SENDDELAYMAX)
                {
                    SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                }
                Application.DoEvents();
                return false;
            }
            else if (mSendMark == SENDOVER)
            {
                SetSendStatus(SENDSTOP);
                Application.DoEvents();
                return true;
            }
            else
            {
                Application.DoEvents();
                return true;
            }

        }

        /// <summary>
        /// The tick alone drives the cycle, and the state machine is skipped while a command is
        /// pending.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (!SendDelayTimer()) return;
            AutoWriteTimer();
        }

      

     
        #region List

        private void btnClear_Click(object sender, EventArgs e)
        {
            // An enabled Export button means listed rows have not been exported. Yes cancels the
            // clear so the user can export first; No clears the list.
            if (btnExport.Enabled)
            {
                if (DialogResult.Yes == MessageBox.Show("有数据未保存,是否先保存数据?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }

      
        #endregion

        #region 导出
        /// <summary>
        /// 导出操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The file is opened for appending, so exporting to an existing file adds to it. Each
            // row becomes the new EPC, a comma, the TID column and a tab; AddNewTag leaves the TID
            // empty.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)// 导出文件
            {
                string filename = saveFileDialog.FileName.ToString();  //取得windows文件名
                # region 导出到txt
                StreamWriter sw;
                sw = new StreamWriter(filename, true);
                bool exported = false;
                try
                {
                    foreach (ListViewItem item in listViewEPC.Items)
                    {
                        string inputstr;
                        inputstr = item.SubItems[3].Text + "," + item.SubItems[4].Text + "\t";
                        sw.WriteLine(inputstr);
                        sw.Flush();

                    }
                    exported = true;
                }
                catch
                {

                }
                // The writer is closed whether or not writing worked, and errors on close are
                // ignored.
                try { sw.Close(); } catch { }
                sw = null;
                # endregion
                if (!exported)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Export failed!", "导出失败!"));
                    return;
                }
                // The list is cleared only once every line has been written.
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }
      #endregion

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Passes the request to the panel; the button is disabled while a run is active.
            tagDataWrite.DefaultValue();
        }
    }//end class

}//end namespace
