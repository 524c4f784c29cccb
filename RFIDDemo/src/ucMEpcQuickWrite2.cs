/*
 * Runs a write loop that reads a tag's EPC (and its TID in the related-TID mode), builds a new PC
 * and EPC from the tagDataDeal1 settings, writes them, reads the tag again and logs the result in
 * listViewEPC. A 50 ms WinForms timer calls SendDelayTimer and then AutoWriteTimer. The first
 * holds the loop while a command is outstanding, and the second moves mAutoWriteStatus forward one
 * step per tick. ReadTag and WriteTag only send commands. ParseRsp handles the replies: it fills
 * the read-back controls and moves the state from a START value to its OK or ERROR value. The
 * steps share their strings and flags through fields, so GetCurrentEpc must fill the standby
 * values before WriteTag sends them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.IO;
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Security;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Device.Reader.Controls;

namespace Valsanex
{
    public partial class ucMEpcQuickWrite2 : SOLRINIX.Bases.Controls.BaseControl
    {
        public delegate void SelectTagUnsafe(string data);
        /// <summary>
        /// ReadTag and WriteTag use these delegate types to call themselves again through
        /// BeginInvoke when they are reached off the UI thread.
        /// </summary>
        public delegate void ReadTagUnsafe();
        public delegate void WriteTagUnsafe();
        /// <summary>
        /// AutoWriteTimer only acts on TAG_NON, TAG_READ_OK, TAG_WRITE_OK, TAG_READ2_OK and the
        /// three ERROR values; ParseRsp sets the OK and ERROR values only while the matching START
        /// value is current.
        /// </summary>
        public enum Tag_Status
        {
            TAG_NON,
            TAG_SELECT_START,
            TAG_SELECT_OK,
            TAG_CLEAR_START,
            TAG_CLEAR_OK,
            TAG_READ_START,
            TAG_READ_ERROR,
            TAG_READ_OK,
            TAG_READ_OK2,
            TAG_READ_TID_START,
            TAG_READ_TID_ERROR,
            TAG_READ_TID_OK,
            TAG_WRITE_START,
            TAG_WRITE_ERROR,
            TAG_WRITE_OK,
            TAG_WRITE2_START,
            TAG_WRITE2_ERROR,
            TAG_WRITE2_OK,
            TAG_READ2_START,
            TAG_READ2_ERROR,
            TAG_READ2_OK,
            TAG_READ2_TID_START,
            TAG_READ2_TID_ERROR,
            TAG_READ2_TID_OK
        }

        /// <summary>
        /// Set by Start and cleared by Stop. It is read only in the TAG_NON step, so clearing it
        /// stops new cycles but lets a cycle that has already begun run to its end.
        /// </summary>
        private bool mStartWrite = false;

        public ucMEpcQuickWrite2()
        {
            InitializeComponent();
            // The SelectedIndexChanged handler is already attached by InitializeComponent, so this
            // line also stores the mode, sets IsShortTag and hides the TID column for full-byte
            // mode.
            cmbWriteMode.SelectedIndex = 1;
        }

        public override void ChangeLanguage()
        {
            // Holds the user's mode so it can be put back after the combo items are rebuilt.
            int selectedIndex = 0;

            try
            {
                string[] strKeys = { "OLD EPC", "PC", "NEW EPC", "TID", "USE TIME(ms)", 
                                       "Count", "Current PC", "Acceess Password", "Write Mode", 
                                       "Partial Coverage Write", "Full Coverage Write", "Related TID Write",
                                       "Force EPC Len","Encrypt Tag", "Current EPC", "Current TID", 
                                       "Start", "Stop", "Export(txt)", "Clear"};
                string[] strCNs = { "写卡前EPC", "PC", "新EPC", "TID", "写卡时间(ms)", 
                                       "读次数", "当前PC", "访问密码", "写卡模式", 
                                       "部分覆盖写", "全字节写", "关联TID写",
                                       "强制卡号长度", "加密写卡", "当前读取EPC", "当前读取TID",
                                       "开始写卡", "停止写卡", "导出TXT文件", "清屏" };
                string[] strCHTs = { "寫卡前EPC", "PC", "新EPC", "TID", "寫卡時間(ms)", 
                                       "讀次數", "當前PC碼", "訪問密碼", "寫卡模式", 
                                       "部分覆蓋寫", "全字節寫卡", "關聯TID寫",
                                       "強制卡號長度", "加密寫卡", "當前讀取EPC", "當前讀取TID", 
                                       "開始寫卡", "停止寫卡", "導出TXT文件", "清屏"};
                // The three arrays must stay parallel and in the same order as the assignments
                // below, because index walks through all 20 entries in sequence.
                string[] strings = IniSettings.LoadLanguage("mm/quickwrite2", strKeys, strCNs, strCHTs);

                int index = 0;
                cOldEPC.Text = strings[index++];
                cPC.Text = strings[index++];
                cEPC.Text = strings[index++];
                cTID.Text = strings[index++];
                cTime.Text = strings[index++];
                cCount.Text = strings[index++];

                lblCurrentPC.Text = strings[index++];
                lblAccessPwd.Text = strings[index++];
                lblWriteType.Text = strings[index++];
                selectedIndex = cmbWriteMode.SelectedIndex;
                // Clearing the items resets SelectedIndex to -1, so the saved index is put back
                // after the three mode names are added.
                cmbWriteMode.Items.Clear();
                for (int k = 0; k < 3; k++)
                {
                    cmbWriteMode.Items.Add(strings[index++]);
                }
                cmbWriteMode.SelectedIndex = selectedIndex;
                chkForcePCLen.Text = strings[index++];
                chkEncrypt.Text = strings[index++];

                lblCurrentReadEPC.Text = strings[index++];
                lblCurrentReadTID.Text = strings[index++];

                btnStart.Text = strings[index++];
                btnStop.Text = strings[index++];
                btnExport.Text = strings[index++];
                btnClear.Text = strings[index++];

            }
            catch
            {
            }
            // This runs even when the try block fails part way; in that case the labels after the
            // failing entry keep their previous text.
            tagDataDeal1.ChangeLanguage();
            ttpAttention.SetToolTip(chkEncrypt, IniSettings.GetLanguageString("Please confirm that the password has been set for the reader (Desktop Reader)!",
                                                                                               "请确认已经对读卡器(发卡器)设置过密码!"));

        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Shows the advanced panel (write mode, forced length, encryption), which the designer
            // starts hidden; nothing in this class hides it again.
            if (IniSettings.KeyContains(Keys.F5, 5))
            {
                pnlSenior.Visible = true;
            }
            tagDataDeal1.PassOnKeys(sender, e);
        }

        public override void Stop()
        {
            // Hosts stop this control through the same path as the Stop button, which only clears
            // the start flag.
            btnStop_Click(btnStop, new EventArgs());
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Resets the state to TAG_NON and the send mark to SENDSTOP, so the next tick begins a
            // fresh read instead of waiting on a reply from an earlier run.
            InitAutoWrite();

            mStartWrite = true;

            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            mStartWrite = false;

            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;

        }

        private string GetRssi(byte rssi)
        {
            // The byte is read as signed and then offset twice. For example, 0xC8 becomes -56,
            // then -56 - (-20) = -36, then -36 - 3 = -39.
            int rssiDbm = (sbyte)(rssi);
            rssiDbm -= Convert.ToInt32("-20", 10);
            rssiDbm -= Convert.ToInt32("3", 10);
            return rssiDbm.ToString();
        }

        /// <summary>
        /// Handles reply packets by Code. Type is masked with 0x7F, so the top bit is ignored when
        /// checking the status values below.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            string formatHH = "HH";
            switch (Data.Code)
            {
                case 0x84:
                    if (Data.Length > 0)
                    {
                        byte type = Data.Payload[0];
                        if (type == 0x01)
                        {                     // Check sum8
                            // Saves the check mode for GetCurrentPc, which uses it when Encrypt
                            // Tag is checked.
                            mEncryptType = 1;
                            mEncryptValue = Data.Payload[1];
                        }
                        else if (type == 0x02)
                        {                     // Check sum16
                            mEncryptType = 2;
                            // Payload bytes 1 and 2 are combined big-endian. For example, 0x12 and
                            // 0x34 give 0x1234, which is 4660.
                            mEncryptValue = (Data.Payload[1] << 8) + Data.Payload[2];
                        }
                        else
                        {                   // Check sum none
                            mEncryptType = 0;
                            mEncryptValue = 0;
                        }
                    }
                    break;
                case 0x2A:                      // QT Command
                    break;
                case 0x20:
                    if (((Data.Type & 0x7F) == 0x02) || ((Data.Type & 0x7F) == 0x05))
                    {
                        // Payload[1] is the first PC byte, and its code length includes the 2 PC
                        // bytes. For example, pclen 14 gives a 12-byte EPC starting at Payload[3],
                        // shows 6 words, and adds 11 "-HH" groups to make a 12-group mask.
                        int pclen = ADRcp.GetCodeLen(Data.Payload[1]);
                        int epclen = Data.Length - pclen - 2;
                        string strpc = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string strepc = ConvertData.ByteArrayToHexString(Data.Payload, 3, pclen - 2);
                        string strtid = ConvertData.ByteArrayToHexString(Data.Payload, 1 + pclen, epclen);
                        this.txtPCLen.Text = ((pclen - 2) / 2).ToString();
                        this.txtPC.Text = strpc;
                        for (int k = 0; k < pclen - 3; k++) formatHH += "-HH";
                        this.ftxtReadEPC.InputMask = formatHH;
                        this.ftxtReadEPC.Value = strepc;
                        // Setting the mark back to SENDSTART resets the delay count, so the loop
                        // keeps waiting for a final reply instead of timing out.
                        SetSendStatus(1);
                    }
                    else
                    {
                        if ((Data.Type & 0x7F) == 0x00)
                        {
                            // Both checks run, so one reply completes whichever read is
                            // outstanding, either the first read or the verifying read.
                            if (GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                                SetAutoWriteMark(Tag_Status.TAG_READ_OK, SENDOVER);
                            if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                                SetAutoWriteMark(Tag_Status.TAG_READ2_OK, SENDOVER);
                        }
                        else if ((Data.Type & 0x7F) == 0x01)
                        {
                            if (GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                                SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, SENDOVER);
                            if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                                SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, SENDOVER);
                        }
                    }
                    break;
                case 0x22:
                    {
                        if (((Data.Type & 0x7F) == 0x00))
                        {
                            int pclen = ADRcp.GetCodeLen(Data.Payload[1]);
                            int epclen = Data.Length - pclen - 1;
                            if (GetAutoWriteMark() == Tag_Status.TAG_WRITE_START)
                                SetAutoWriteMark(Tag_Status.TAG_WRITE_OK, SENDOVER);
                        }
                        else
                        {
                            // A first payload byte of 0xB4 is treated as a locked tag, as the
                            // message says. The cycle is reset and writing is stopped, so the
                            // operator has to change the tag and press Start again.
                            if (Data.Payload[0] == 0xB4)
                            {
                                lblReadStatus.Font = new Font(this.Font.FontFamily, 16);
                                lblReadStatus.Text = IniSettings.GetLanguageString("The Tag is Locked,need accesspwd...",
                                                                                                   "卡被锁定,需要访问密码,换卡重新启动!");
                                lblReadStatus.ForeColor = Color.Red;
                                SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                                btnStop_Click(btnStop, new EventArgs());
                                break;
                            }
                            // Any other error on a write reply marks only the pending write as
                            // failed; the next tick resets the loop to TAG_NON.
                            if (GetAutoWriteMark() == Tag_Status.TAG_WRITE_START)
                                SetAutoWriteMark(Tag_Status.TAG_WRITE_ERROR, SENDOVER);
                        }
                    }
                    break;
                case 0x21:
                    if (((Data.Type & 0x7F) == 0x00))
                    {
                        // Uses the same layout as the 0x20 reply. Any bytes after the PC and EPC
                        // are taken as the TID, with epclen equal to Length - pclen - 1.
                        int pclen = ADRcp.GetCodeLen(Data.Payload[1]);
                        int epclen = Data.Length - pclen - 1;
                        string strpc = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string strepc = ConvertData.ByteArrayToHexString(Data.Payload, 3, pclen - 2);
                        string strtid = ConvertData.ByteArrayToHexString(Data.Payload, 1 + pclen, epclen);
                        this.txtPCLen.Text = ((pclen - 2) / 2).ToString();
                        this.txtPC.Text = strpc;
                        for (int k = 0; k < pclen - 3; k++) formatHH += "-HH";
                        this.ftxtReadEPC.InputMask = formatHH;
                        this.ftxtReadEPC.Value = strepc;
                        if (strtid != "")
                        {
                            formatHH = "HH";
                            // Builds one "HH" group per TID byte. For example, epclen 12 adds 11
                            // "-HH" groups.
                            for (int k = 0; k < epclen - 1; k++) formatHH += "-HH";
                            this.ftxtReadTID.InputMask = formatHH;
                            this.ftxtReadTID.Value = strtid;
                            // Lets the TID box repaint before the state changes.
                            Application.DoEvents();
                        }
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ_OK, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                            SetAutoWriteMark(Tag_Status.TAG_READ2_OK, SENDOVER);

                    }
                    else if ((Data.Type & 0x7F) == 0x01)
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
        /// Matches the read EPC against the new-EPC column (index 3) of each row. On the first
        /// match it raises that row's count in column 6, selects the row and returns true.
        /// </summary>
        private bool CheckRepeatEPC(string strepc)
        {
            foreach (ListViewItem lvi in listViewEPC.Items)
            {
                if ((strepc != "") && (lvi.SubItems[3].Text != ""))
                {
                    if (strepc == lvi.SubItems[3].Text)
                    {
                        listViewEPC.Focus();
                        lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                        // Selecting and scrolling are queued through BeginInvoke, so they run
                        // after the current handler returns.
                        this.BeginInvoke(new MethodInvoker(() =>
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

        /// <summary>
        /// For each row, compares by TID when both the read TID and the row's TID are non-empty,
        /// and otherwise compares by EPC. A row found either way counts as already written.
        /// </summary>
        private bool CheckRepeatTID(string strepc, string strtid)
        {
            foreach (ListViewItem lvi in listViewEPC.Items)
            {
                if ((strtid != "") && (lvi.SubItems[4].Text != ""))
                {
                    if (strtid == lvi.SubItems[4].Text)
                    {
                        listViewEPC.Focus();
                        lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            lvi.Selected = true;
                            lvi.EnsureVisible();
                        }));
                        return true;
                    }
                }
                else
                {
                    if ((strepc != "") && (lvi.SubItems[3].Text != ""))
                    {
                        if (strepc == lvi.SubItems[3].Text)
                        {
                            listViewEPC.Focus();
                            lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                lvi.Selected = true;
                                lvi.EnsureVisible();
                            }));
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// In related-TID mode only the EPC is compared; every other mode goes through the
        /// TID-or-EPC comparison. It returns true when the tag is already in the list.
        /// </summary>
        private bool CheckRepeatShow()
        {
            bool retval = false;
            switch (cmbWriteMode.SelectedIndex)
            {
                case 2:
                    retval = CheckRepeatEPC(this.ftxtReadEPC.Value);
                    break;
                default:
                    retval = CheckRepeatTID(this.ftxtReadEPC.Value, this.ftxtReadTID.Value);
                    break;
            }
            if (retval == true)
            {
                // Clears the label and pauses briefly, so a repeated warning visibly redraws
                // instead of looking unchanged.
                lblReadStatus.Text = "";
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                lblReadStatus.Font = new Font(this.Font.FontFamily, 16);
                lblReadStatus.Text = IniSettings.GetLanguageString("Is written,please change tag!",
                                                                                   "已写卡,请重新放卡!");
                lblReadStatus.ForeColor = Color.Red;
                return true;
            }
            else
            {
                lblReadStatus.Font = new Font(this.Font.FontFamily, 16);
                lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...",
                                                                                        "新卡,将自动写卡!");
                lblReadStatus.ForeColor = Color.Green;
                return false;
            }
        }

        /// <summary>
        /// Appends a row with the number, old EPC, new PC, new EPC, TID, elapsed milliseconds and a
        /// count of 1. The column order must match what CheckRepeatEPC, CheckRepeatTID and
        /// btnExport_Click read by index.
        /// </summary>
        private bool AddNewTag(string oldEPC, string newPC, string newEPC, string newTID)
        {
            ListViewItem lvi = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            lvi.SubItems.Add(oldEPC);
            lvi.SubItems.Add(newPC);
            lvi.SubItems.Add(newEPC);
            lvi.SubItems.Add(newTID);
            // Milliseconds since mdtStart, which AutoWriteTimer sets when the first read of the
            // cycle is sent. For example, 153.27 ms is shown as "153.3".
            lvi.SubItems.Add(DateTime.Now.Subtract(mdtStart).TotalMilliseconds.ToString("0.0"));
            lvi.SubItems.Add("1");
            Console.WriteLine(DateTime.Now);
            Console.WriteLine(mdtStart);
            listViewEPC.Items.Add(lvi);
            listViewEPC.Focus();
            lvi.Selected = true;
            lvi.EnsureVisible();
            // Enabling Export also marks the list as unsaved for btnClear_Click.
            btnExport.Enabled = true;
            tagDataDeal1.AutoAddCard();
            return true;
        }

        #region 自动写卡

        /// <summary>
        /// Current step of the read, write and verify cycle, changed by AutoWriteTimer, ParseRsp
        /// and SendDelayTimer.
        /// </summary>
        private Tag_Status mAutoWriteStatus = Tag_Status.TAG_NON;
        private DateTime mdtStart = DateTime.Now;
        /// <summary>
        /// Old values are what the tag held before writing, Standby values are what will be
        /// written, and Cur values are what the verifying read returned.
        /// </summary>
        private string mOldPCString = "";
        private string mOldEPCString = "";
        private string mOldTIDString = "";
        private string mCurPCString = "";
        private string mCurEPCString = "";
        private string mCurTIDString = "";
        private string mStandbyPCString = "";
        private string mStandbyEPCString = "";
        private string mStandbyTIDString = "";
        /// <summary>
        /// Filled by the 0x84 reply: 0 for none, 1 for an 8-bit value, 2 for a 16-bit value.
        /// </summary>
        private int mEncryptType = 0;
        private int mEncryptValue = 0;
        /// <summary>
        /// Set by GetCurrentPc; it tells WriteTag whether to start one word earlier and include the
        /// PC ahead of the EPC.
        /// </summary>
        private bool mChangePC = false;

        private void InitAutoWrite()
        {
            mAutoWriteStatus = Tag_Status.TAG_NON;
            SetSendStatus(0);
        }

        private void SetAutoWriteMark(Tag_Status tag_Status)
        {
            mAutoWriteStatus = tag_Status;
        }

        private void SetAutoWriteMark(Tag_Status tag_Status, int sendStatus)
        {
            mAutoWriteStatus = tag_Status;
            SetSendStatus(sendStatus);
        }

        private Tag_Status GetAutoWriteMark()
        {
            return mAutoWriteStatus;
        }

        /// <summary>
        /// Runs one step per tick, and only after SendDelayTimer reports that no command is
        /// pending. A path ends back at TAG_NON either by a successful verify or by any error or
        /// mismatch.
        /// </summary>
        private void AutoWriteTimer()
        {
            Application.DoEvents();
            switch (mAutoWriteStatus)
            {
                case Tag_Status.TAG_NON:
                    if (!mStartWrite)
                        return;
                    SetAutoWriteMark(Tag_Status.TAG_READ_START);
                    mdtStart = DateTime.Now;
                    ReadTag();
                    break;
                case Tag_Status.TAG_READ_OK:
                    // A tag already in the list is skipped. The state returns to TAG_NON, so the
                    // next tick reads again while the start flag is still set.
                    if (CheckRepeatShow())
                    {
                        SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                        return;
                    }
                    // A length mismatch stops the whole run, not just this tag, and the status
                    // label keeps the error text.
                    if (GetCurrentEpc() == 1)
                    {
                        SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                        btnStop_Click(btnStop, new EventArgs());
                        return;
                    }
                    SetAutoWriteMark(Tag_Status.TAG_WRITE_START);
                    WriteTag();
                    break;
                case Tag_Status.TAG_WRITE_OK:
                    SetAutoWriteMark(Tag_Status.TAG_READ2_START);
                    ReadTag();
                    break;
                case Tag_Status.TAG_READ2_OK:
                    SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                    // The state is reset before the check, so the next cycle starts whether or not
                    // the verify matched.
                    ChecktCurrent();
                    break;
                case Tag_Status.TAG_READ_ERROR:
                case Tag_Status.TAG_WRITE_ERROR:
                case Tag_Status.TAG_READ2_ERROR:
                    SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                    break;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Depends on mStandbyEPCString, so it must be called after GetCurrentEpc has built it. It
        /// starts from the PC read from the tag and may change either of its two bytes.
        /// </summary>
        private void GetCurrentPc()
        {
            mOldPCString = this.txtPC.Text;
            mStandbyPCString = this.txtPC.Text;
            byte[] pc = ConvertData.HexStringToByteArray(mOldPCString);
            if (chkForcePCLen.Checked)
            {
                // The first PC byte becomes AllTagLen halved and shifted left 3 bits. For example,
                // AllTagLen 12 gives 6 << 3 = 48, which is 0x30.
                pc[0] = ConvertData.DecLongToByteArray((ulong)(tagDataDeal1.AllTagLen / 2) << 3, 1)[0];
            }
            if (chkEncrypt.Checked)
            {
                switch (mEncryptType)
                {
                    case 1:
                        pc[1] = (byte)(mEncryptValue);
                        break;
                    case 2:
                        // The value is written as 2 bytes of hex after the new EPC, and the CRC of
                        // that whole buffer is cut to its low byte for the second PC byte.
                        string str = ConvertData.DecLongToHexString((ulong)(mEncryptValue), 2);
                        byte[] crcData = ConvertData.HexStringToByteArray(mStandbyEPCString + str);
                        pc[1] = (byte)CRCEncryptionProvider.CRC16_VALSANEX(crcData);
                        break;
                }
            }
            this.mStandbyPCString = ConvertData.ByteArrayToHexString(pc);
            txtTagPC.Text = mStandbyPCString;
            // True when forcing the length or encrypting changed the PC; in that case WriteTag
            // also writes the PC word.
            mChangePC = (this.mStandbyPCString != this.mOldPCString);
        }

        /// <summary>
        /// 取现在的EPC号,当正确时返回0
        /// </summary>
        /// <returns></returns>
        private int GetCurrentEpc()
        {
            // Returns 0 after filling the standby strings, or 1 after showing a length error.
            // Forcing the EPC length skips every length check.
            this.mOldEPCString = this.ftxtReadEPC.Value;
            this.mOldTIDString = "";
            this.mStandbyTIDString = "";
            switch (cmbWriteMode.SelectedIndex)
            {
                case 0:
                    // In partial mode the old EPC must reach past the TagString written at
                    // TagPosition bytes, counted in hex characters (2 per byte).
                    if (((this.mOldEPCString.Length < tagDataDeal1.TagPosition * 2 + tagDataDeal1.TagString.Length))
                        && !chkForcePCLen.Checked)
                    {
                        lblReadStatus.Font = new Font(this.Font.FontFamily, 14);
                        lblReadStatus.Text = IniSettings.GetLanguageString("The length of the current tag number does not match!",
                                                                                      "当前卡号长度不配,不能写入!");
                        lblReadStatus.ForeColor = Color.Red;
                        return 1;
                    }
                    if (this.mOldEPCString.Length > tagDataDeal1.TagPosition * 2)
                    {
                        // The new EPC keeps the old prefix, places TagString next and keeps the
                        // old tail. For example, old "AABBCCDDEEFF" with TagPosition 2 and
                        // TagString "1234" gives "AABB" + "1234" + "EEFF".
                        mStandbyEPCString = this.mOldEPCString.Substring(0, tagDataDeal1.TagPosition * 2);
                    }
                    else
                    {
                        // When the old EPC is shorter than the prefix (only possible when the
                        // length is forced), the prefix is padded with '0'.
                        mStandbyEPCString = this.mOldEPCString.PadRight(tagDataDeal1.TagPosition * 2, '0');
                    }
                    mStandbyEPCString += tagDataDeal1.TagString;
                    if (this.mOldEPCString.Length > this.mStandbyEPCString.Length)
                    {
                        this.mStandbyEPCString += mOldEPCString.Substring(this.mStandbyEPCString.Length, this.mOldEPCString.Length - this.mStandbyEPCString.Length);
                    }
                    break;
                case 1:
                    if ((this.mOldEPCString.Length != tagDataDeal1.AllTagString.Length) && !chkForcePCLen.Checked)
                    {
                        lblReadStatus.Font = new Font(this.Font.FontFamily, 14);
                        lblReadStatus.Text = IniSettings.GetLanguageString("The length of the current tag number does not match!",
                                                                                      "当前卡号长度不配,不能写入!");
                        lblReadStatus.ForeColor = Color.Red;
                        return 1;
                    }
                    mStandbyEPCString = tagDataDeal1.AllTagString;
                    break;
                case 2:
                    if ((this.mOldEPCString.Length != tagDataDeal1.AllTagString.Length) && !chkForcePCLen.Checked)
                    {
                        lblReadStatus.Font = new Font(this.Font.FontFamily, 14);
                        lblReadStatus.Text = IniSettings.GetLanguageString("The length of the current tag number does not match!",
                                                                                      "当前卡号长度不配,不能写入!");
                        lblReadStatus.ForeColor = Color.Red;
                        return 1;
                    }
                    // In related-TID mode the TID from the first read is kept, so the verify step
                    // can confirm it is still the same tag.
                    this.mOldTIDString = this.ftxtReadTID.Value;
                    this.mStandbyEPCString = tagDataDeal1.AllTagString;
                    this.mStandbyTIDString = this.ftxtReadTID.Value;
                    break;
            }
            GetCurrentPc();
            string formatHH = "HH";
            // Builds one "HH" group per byte of the new EPC for the hidden preview box.
            for (int k = 0; k < mStandbyEPCString.Length / 2 - 1; k++) formatHH += "-HH";
            this.ftxtTagString.InputMask = formatHH;
            this.ftxtTagString.Value = mStandbyEPCString;
            this.txtTagLenPosition.Text = tagDataDeal1.ShortAddress.ToString() + " - " + tagDataDeal1.ShortLen.ToString();
            return 0;
        }

        /// <summary>
        /// Compares the verifying read with the standby values and adds a row on a match.
        /// Related-TID mode checks EPC and TID; the other modes check EPC and PC.
        /// </summary>
        private bool ChecktCurrent()
        {
            this.mCurPCString = this.txtPC.Text;
            this.mCurEPCString = this.ftxtReadEPC.Value;
            this.mCurTIDString = this.ftxtReadTID.Value;
            switch (cmbWriteMode.SelectedIndex)
            {
                case 2:
                    if ((this.mCurEPCString == this.mStandbyEPCString) && (this.mCurTIDString == this.mStandbyTIDString))
                    {
                        AddNewTag(this.mOldEPCString, this.mCurPCString, this.mCurEPCString, this.mCurTIDString);
                        return true;
                    }
                    break;
                default:
                    if ((this.mCurEPCString == this.mStandbyEPCString) && (this.mCurPCString == this.mStandbyPCString))
                    {
                        AddNewTag(this.mOldEPCString, this.mCurPCString, this.mCurEPCString, "");
                        return true;
                    }
                    break;
            }
            // If the mode-specific test failed, the same EPC and PC test is tried again; for
            // related-TID mode this can add a row with an empty TID.
            if ((this.mCurEPCString == this.mStandbyEPCString) && (this.mCurPCString == this.mStandbyPCString))
            {
                AddNewTag(this.mOldEPCString, this.mCurPCString, this.mCurEPCString, "");
                return true;
            }
            return false;
        }

        /// <summary>
        /// 读取卡号
        /// </summary>
        private void ReadTag()
        {

            // Marshals to the UI thread because the command reads controls such as the mode combo
            // and the password box.
            if (this.InvokeRequired)
            {
                ReadTagUnsafe rt = new ReadTagUnsafe(ReadTag);
                this.BeginInvoke(rt);
                return;

            }
            // Marks a command as outstanding before sending it, so SendDelayTimer holds the loop
            // until ParseRsp marks it over or the wait runs out.
            SetSendStatus(1);
            switch (cmbWriteMode.SelectedIndex)
            {
                case 0:
                case 1:
                    GaltevoCommand.Identify6C(ADCommand.ADRcp);
                    break;
                case 2:
                    // In related-TID mode the tag is read through a command that takes the access
                    // password, instead of the plain inventory command used by the other modes.
                    byte[] userPassword = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                    byte addr = 0x02;
                    byte block = 0x00;
                    byte len = 0x06;

                    GaltevoCommand.Read6C(ADCommand.ADRcp, userPassword, addr, block, len);

                    Application.DoEvents();
                    break;
            }
            Application.DoEvents();
        }

        private void WriteTag()
        {
            if (this.InvokeRequired)
            {
                WriteTagUnsafe rt = new WriteTagUnsafe(WriteTag);
                this.BeginInvoke(rt);
                return;

            }
            SetSendStatus(1);
            // The access password box is sent with the write, so a locked tag needs the matching
            // password entered there.
            byte[] userPassword = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
            byte addr = 0x01;
            // 当PC端有改变时
            byte block = (byte)(mChangePC ? 1 : 2);
            // The length is counted in 16-bit words, 4 hex characters each. For example, a
            // 24-character EPC writes 6 words from block 2, or 7 words from block 1 when the PC is
            // included.
            byte len = (byte)(mChangePC ? mStandbyEPCString.Length / 4 + 1 : mStandbyEPCString.Length / 4);
            byte[] usrData = ConvertData.HexStringToByteArray(mChangePC ? (mStandbyPCString + mStandbyEPCString) : mStandbyEPCString);

            GaltevoCommand.Write6C(ADCommand.ADRcp, userPassword, addr, block, len, usrData);

            Application.DoEvents();
        }

        /// <summary>
        /// mSendMark holds SENDSTOP, SENDSTART or SENDOVER, and SetSendStatus resets the wait
        /// counter every time it changes.
        /// </summary>
        private int mSendMark = 0;
        private const int SENDSTOP = 0;
        private const int SENDSTART = 1;
        private const int SENDOVER = 2;
        private const int SENDDELAYMAX = 4;
        private int mSendDelayCount = 0;

        /// <summary>
        /// 取发送状态
        /// </summary>
        /// <returns></returns>
        private int GetSendStatus()
        {
            return mSendMark;
        }

        private void SetSendStatus(int status)
        {
            mSendMark = status;
            mSendDelayCount = 0;
        }

        /// <summary>
        /// Returns false while a command is waiting, which blocks AutoWriteTimer for that tick. The
        /// wait ends on the sixth waiting tick, about 300 ms at a 50 ms interval, because the
        /// counter must first pass 4; the cycle then resets to TAG_NON.
        /// </summary>
        private bool SendDelayTimer()
        {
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
                // A finished reply is used once: the mark goes back to SENDSTOP and this tick goes
                // on to the state step.
                SetSendStatus(SENDSTOP);
                Application.DoEvents();
                return true;
            }
            Application.DoEvents();
            return true;
        }

        #endregion
        /// <summary>
        /// The timer is enabled at design time, so it ticks even when idle; in that case the
        /// TAG_NON step returns at once because the start flag is false.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (!SendDelayTimer())
                return;
            AutoWriteTimer();
        }

        private void cmbWriteMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.QuickWriteMode = cmbWriteMode.SelectedIndex;
            // Partial mode (index 0) switches tagDataDeal1 to its short-tag form, and only
            // related-TID mode (index 2) shows the TID column and read-back box.
            tagDataDeal1.IsShortTag = cmbWriteMode.SelectedIndex == 0 ? 1 : 0;
            cTID.Width = cmbWriteMode.SelectedIndex == 2 ? 240 : 0;
            this.lblCurrentReadTID.Visible = this.ftxtReadTID.Visible = cmbWriteMode.SelectedIndex == 2;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Choosing OK on the unexported-data prompt leaves the list untouched so it can be
            // exported first; Cancel clears it.
            if (btnExport.Enabled)
                if (DialogResult.OK == MessageBox.Show("有数据未导出,是否先保存数据?", "Messagebox", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    return;
                }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName.ToString();
                // The file is opened for appending, so exporting to an existing file adds lines
                // after its contents.
                StreamWriter SaveFileData = new StreamWriter(FileName, true);
                bool saved = true;
                try
                {
                    foreach (ListViewItem lvi in listViewEPC.Items)
                    {
                        // Each row writes the new EPC and the TID separated by a comma, followed
                        // by a tab; in modes other than related-TID the TID part is empty.
                        string Text = lvi.SubItems[3].Text + "," + lvi.SubItems[4].Text + "\t";
                        SaveFileData.WriteLine(Text);
                        SaveFileData.Flush();
                    }
                }
                catch { saved = false; }
                SaveFileData.Close();
                SaveFileData = null;
                // After a failed write the rows and the Export button stay as they were, so the
                // export can be tried again.
                if (!saved)
                    return;
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }

        private void chkForcePCLen_CheckedChanged(object sender, EventArgs e)
        {
            // Forwarded so tagDataDeal1 knows the EPC length may be forced; GetCurrentPc and
            // GetCurrentEpc read chkForcePCLen directly.
            tagDataDeal1.ChangePC = chkForcePCLen.Checked;
        }

        private void chkEncrypt_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box only shows a reminder; GetCurrentPc reads the box itself when it
            // builds the PC.
            if (chkEncrypt.Checked)
            {
                MessageBox.Show(IniSettings.GetLanguageString("Please confirm that the password has been set for the reader (Desktop Reader)!",
                                                                                    "请确认已经对读卡器(发卡器)设置过密码!"), IniSettings.GetLanguageString("Attention", "注意"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

    }
}
