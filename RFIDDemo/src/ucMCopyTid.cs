/*
 * Copies each tag's TID into its EPC memory through an RFID reader, using a state machine that
 * runs on a 50 ms timer and on the reader replies passed to ParseRsp. On each tick the handler
 * sends at most one command (inventory, TID read, EPC write, match clear, verify inventory) and
 * moves mWriteTagStatus to a _START step. ParseRsp decodes the reply by command code and moves the
 * status to an _OK or _ERROR step for the next tick to act on. mRcpSendFlag links the two: sending
 * a command sets it to 1, which holds the timer back until a reply sets it to 2 or six ticks pass.
 * Finished tags go into the list view, where repeats raise a count, and Export appends the new
 * EPCs to a text file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader.Galtevo;
using System.IO;
using SOLRINIX.Initializer;

namespace Valsanex
{
    public partial class ucMCopyTid : BaseControl
    {
        /// <summary>
        /// Used with BeginInvoke to run a command method on the control's thread, without an
        /// argument or with one hex string.
        /// </summary>
        public delegate void ReadTagUnsafe();
        public delegate void WriteTagUnsafe(string data);
        /// <summary>
        /// The _START steps mark a command sent and still waiting, and the tick handler times them
        /// out; ParseRsp sets the _OK and _ERROR steps, and the next tick acts on them.
        /// </summary>
        public enum Tag_Status
        {
            TAG_NON = 0,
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
            TAG_READ2_TID_OK,
            TAG_READ_SINGLE,
            TAG_READ_SINGLE_OK,
            TAG_WRITE_SINGLE
        }

        private Tag_Status mWriteTagStatus = Tag_Status.TAG_NON;
        private bool mIsAutoWriteTag = false;
        private DateTime mdtStart = DateTime.Now;
        /// <summary>
        /// Counts ticks spent waiting in a _START step; ParseRsp zeroes it on every reply, so only
        /// a silent reader causes a timeout.
        /// </summary>
        private int mReadDelay = 0;
        /// <summary>
        /// 0 means idle, 1 means a command was just sent and the timer must wait, 2 means ParseRsp
        /// has seen a reply.
        /// </summary>
        private int mRcpSendFlag = 0;
        private int mRcpSendDelay = 0;
        private string mOldEPCString = "";
        private string mOldTIDString = "";
        private string mNewPCString = "";
        /// <summary>
        /// Set to the TID read from the tag, because that TID is the value written back as the new
        /// EPC.
        /// </summary>
        private string mNewEPCString = "";
        private string mNewTIDString = "";

        public ucMCopyTid()
        {
            InitializeComponent();
        }
        public override void ChangeLanguage()
        {
            // Any exception, such as a table that is too short, is swallowed, and captions not yet
            // assigned keep their text.
            try
            {
                // The three tables hold the same 14 captions, and each caption is taken by
                // position, so their order must match the assignment sequence below.
                string[] en = { "OLD EPC", "PC", "NEW EPC", "TID", "USE TIME(ms)", "Count", "Current PC", "Acceess Password", "Current EPC", "Current TID", "Start", "Stop", "Export(txt)", "Clear" };
                string[] cn = { "写卡前EPC", "PC", "新EPC", "TID", "写卡时间(ms)", "当前读次数", "当前PC", "访问密码", "当前读取EPC", "当前读取TID", "开始写卡", "停止写卡", "导出TXT文件", "清屏" };
                string[] tw = { "寫卡前EPC", "PC", "新EPC", "TID", "寫卡時間(ms)", "當前讀次數", "当前PC", "访问密码", "当前读取EPC", "当前读取TID", "開始寫卡", "停止寫卡", "導出TXT文件", "清屏" };
                string[] temp = IniSettings.LoadLanguage("mm/copytid", en, cn, tw);
                int j = 0; cOldEPC.Text = temp[j++]; cPC.Text = temp[j++]; cEPC.Text = temp[j++]; cTID.Text = temp[j++]; cTime.Text = temp[j++]; cCount.Text = temp[j++]; lblCurrentPC.Text = temp[j++]; lblAccessPwd.Text = temp[j++]; lblCurrentReadEPC.Text = temp[j++]; lblCurrentReadTID.Text = temp[j++]; btnStart.Text = temp[j++]; btnStop.Text = temp[j++]; btnExport.Text = temp[j++]; btnClear.Text = temp[j++];
            }
            catch
            {
            }
        }
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }
        public override void Stop()
        {
            // Lets the host stop the copy cycle the same way the Stop button does.
            btnStop_Click(btnStop, new System.EventArgs());
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Resetting to TAG_NON first means the next tick starts a fresh inventory and restarts
            // the timing.
            InitWritePara();
            mIsAutoWriteTag = true;
            btnStart.Enabled = !mIsAutoWriteTag;
            btnStop.Enabled = mIsAutoWriteTag;
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Clearing the flag first keeps the TAG_NON tick from starting a new read, and
            // ParseRsp ignores 0x20 inventory replies from then on.
            mIsAutoWriteTag = false;
            InitWritePara();
            btnStart.Enabled = !mIsAutoWriteTag;
            btnStop.Enabled = mIsAutoWriteTag;
        }
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sPath = saveFileDialog.FileName.ToString();
                // The file is opened for appending, so exporting to an existing file adds lines
                // after its content.
                StreamWriter writeStream = new StreamWriter(sPath, true);
                try
                {
                    foreach (ListViewItem lvItem in listViewEPC.Items)
                    {
                        // Column 3 holds the new EPC; each one is written on its own line,
                        // followed by a tab.
                        string s = lvItem.SubItems[3].Text + "\t";
                        writeStream.WriteLine(s);
                        writeStream.Flush();
                    }
                }
                catch (Exception ex)
                {
                    // The list is left as it was so the export can be tried again.
                    try { writeStream.Close(); } catch { }
                    MessageBox.Show(ex.Message, "Messagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                writeStream.Close();
                writeStream = null;
                // Only an export that completes turns the button off and empties the list.
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // The Export button being enabled is how the control tracks rows that have not been
            // exported.
            if (btnExport.Enabled)
            {
                // OK means the user wants to save first, so the method returns and the rows stay;
                // Cancel discards them.
                if (DialogResult.OK == MessageBox.Show("有数据未导出,是否先保存数据?", "Messagebox", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }
        private string GetRssi(byte rssi)
        {
            // The byte is read as signed and then shifted by +20 and -3, 17 in total; for example
            // 0xC4 is -60 and gives "-43".
            int iRssi = (sbyte)rssi;
            iRssi -= Convert.ToInt32("-20", 10);
            iRssi -= Convert.ToInt32("3", 10);
            return iRssi.ToString();
        }
        public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket Data)
        {
            // Any reply releases the timer wait and resets the timeout counter.
            mRcpSendFlag = 2;
            mReadDelay = 0;
            string format = "HH";
            switch (Data.Code)
            {
                case 0x20:
                    // Only inventory replies of type 0x02 or 0x05 are handled, ignoring the high
                    // bit of the type.
                    if ((Data.Type & 0x7F) == 0x02 || (Data.Type & 0x7F) == 0x05)
                    {
                        // ucLen covers the 2 PC bytes plus the EPC bytes, which start at
                        // Payload[3]; the bytes that follow are RSSI data.
                        int ucLen = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(Data.Payload[1]);
                        int rssi_len = Data.Length - ucLen - 2;
                        string PCString = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string EPCString = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 3, ucLen - 2);
                        string RSSIString = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 1 + ucLen, rssi_len);
                        // The fields are parsed first, but nothing on screen or in the state
                        // changes unless auto-writing is on.
                        if (!mIsAutoWriteTag) return;
                        txtPC.Text = PCString;
                        // Builds ucLen-2 groups, one per EPC byte; for example ucLen 14 gives
                        // twelve "HH" groups for a 12-byte EPC.
                        for (int j = 0; j < ucLen - 3; j++) format += "-HH";
                        ftxtReadEPC.InputMask = format;
                        ftxtReadEPC.Value = EPCString;
                        // This is the check read after the write: the write counts as done only if
                        // the tag now reports the EPC that was written.
                        if (mWriteTagStatus == Tag_Status.TAG_READ2_START)
                        {
                            // A non-matching EPC changes nothing, so the step stays waiting until
                            // a matching reply comes or the tick timeout resets it.
                            if (mNewEPCString != "" && EPCString == mNewEPCString)
                            {
                                // The label is blanked and repainted for about 20 ms before the
                                // new text, so the same message shown twice still visibly blinks.
                                lblReadStatus.Text = "";
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(20);
                                lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
                                lblReadStatus.ForeColor = System.Drawing.Color.Green;
                                mWriteTagStatus = Tag_Status.TAG_NON;
                                // A row is added only for a TID or EPC not already listed; a
                                // repeat just raises its count.
                                if (!CheckRepeatTID(mNewEPCString, mNewTIDString))
                                    AddNewTag(mOldEPCString, mNewPCString, mNewEPCString, mNewTIDString);
                                // Clearing the cached strings keeps the next tag's check from
                                // matching this tag's values.
                                mOldEPCString = "";
                                mOldTIDString = "";
                                mNewPCString = "";
                                mNewEPCString = "";
                                mNewTIDString = "";
                            }
                        }
                        else
                        {
                            // An EPC already in the new-EPC column belongs to a tag that was
                            // already copied, so the cycle starts over without writing.
                            if (CheckRepeatEPC(EPCString))
                            {
                                lblReadStatus.Text = "";
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(20);
                                lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
                                lblReadStatus.ForeColor = System.Drawing.Color.Red;
                                mWriteTagStatus = Tag_Status.TAG_NON;
                            }
                            else
                            {
                                lblReadStatus.Text = "";
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(20);
                                lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
                                lblReadStatus.ForeColor = System.Drawing.Color.Green;
                                // Going straight to TAG_SELECT_OK makes the next tick read the
                                // TID, without sending a select command first.
                                mWriteTagStatus = Tag_Status.TAG_SELECT_OK;
                                mOldEPCString = EPCString;
                            }
                        }
                    }
                    break;
                case 0x21:
                    // Reply to the TID read: the payload holds PC, EPC and then the TID bytes.
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        int ucLen = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(Data.Payload[1]);
                        int rssi_len = Data.Length - ucLen - 1;
                        string PCString = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string EPCString = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 3, ucLen - 2);
                        string TIDString = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 1 + ucLen, rssi_len);
                        // EPC length in 16-bit words; for example ucLen 14 gives (14-2)/2 = 6.
                        txtPCLen.Text = ((ucLen - 2) / 2).ToString();
                        txtPC.Text = PCString;
                        for (int j = 0; j < ucLen - 3; j++) format += "-HH";
                        ftxtReadEPC.InputMask = format;
                        ftxtReadEPC.Value = EPCString;
                        //判断是否有TID
                        if (TIDString != "")
                        {
                            // The TID column is designed with width 0 and is widened the first
                            // time a TID is read.
                            if (cTID.Width != 240)
                                cTID.Width = 240;
                            format = "HH";
                            // Builds one "HH" group per TID byte, rssi_len groups in all.
                            for (int j = 0; j < rssi_len - 1; j++) format += "-HH";
                            ftxtReadTID.InputMask = format;
                            ftxtReadTID.Value = TIDString;
                            Application.DoEvents();
                        }
                        // An EPC that differs from the TID means the tag still needs copying, so
                        // the TID becomes the EPC to write.
                        if (EPCString != TIDString)
                        {
                            lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
                            lblReadStatus.ForeColor = System.Drawing.Color.Green;
                            mWriteTagStatus = Tag_Status.TAG_READ_TID_OK;
                            mOldTIDString = TIDString;
                            mNewPCString = PCString;
                            mNewEPCString = TIDString;
                            mNewTIDString = TIDString;
                        }
                        else
                        {
                            lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
                            lblReadStatus.ForeColor = System.Drawing.Color.Green;
                            mWriteTagStatus = Tag_Status.TAG_NON;
                            if (!CheckRepeatTID(TIDString, TIDString))
                                AddNewTag(EPCString, PCString, TIDString, TIDString);
                            mOldEPCString = "";
                            mOldTIDString = "";
                            mNewPCString = "";
                            mNewEPCString = "";
                            mNewTIDString = "";
                        }
                    }
                    break;
                case 0x22:
                    // Reply to the EPC write: type 0 means success, and any other type is an
                    // error.
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        int ucLen = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(Data.Payload[1]);
                        int rssi_len = Data.Length - ucLen - 1;
                        mWriteTagStatus = Tag_Status.TAG_WRITE_OK;
                    }
                    else
                    {
                        // Both outcomes lead to the clear and then the check read, so a failed
                        // write shows up when the check read never matches.
                        mWriteTagStatus = Tag_Status.TAG_WRITE_ERROR;
                    }
                    break;
                case 0x2D:
                    // Acknowledgement of a match setting; only the step that is waiting moves on,
                    // and the two checks cannot both fire because SELECT_OK is not CLEAR_START.
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        if (mWriteTagStatus == Tag_Status.TAG_SELECT_START) mWriteTagStatus = Tag_Status.TAG_SELECT_OK;
                        if (mWriteTagStatus == Tag_Status.TAG_CLEAR_START) mWriteTagStatus = Tag_Status.TAG_CLEAR_OK;
                    }
                    break;
            }
        }

        /// <summary>
        /// Columns follow the designer order: number, old EPC, PC, new EPC, TID, time in ms since
        /// the cycle's first inventory, and count. The method always returns true.
        /// </summary>
        private bool AddNewTag(string oldEPC, string newPC, string newEPC, string newTID)
        {
            ListViewItem lvItem = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            lvItem.SubItems.Add(oldEPC);
            lvItem.SubItems.Add(newPC);
            lvItem.SubItems.Add(newEPC);
            lvItem.SubItems.Add(newTID);
            lvItem.SubItems.Add(System.DateTime.Now.Subtract(mdtStart).TotalMilliseconds.ToString("0.0"));
            lvItem.SubItems.Add("1");
            Console.WriteLine(System.DateTime.Now.ToString());
            Console.WriteLine(mdtStart.ToString());
            listViewEPC.Items.Add(lvItem);
            // Focusing and selecting the row keeps the latest tag in view.
            listViewEPC.Focus();
            lvItem.Selected = true;
            lvItem.EnsureVisible();
            btnExport.Enabled = true;
            return true;
        }
        /// <summary>
        /// Looks for a match in the new-EPC column; an empty string never matches, and a match
        /// raises the count in column 6.
        /// </summary>
        private bool CheckRepeatEPC(string strepc)
        {
            foreach (ListViewItem lvItem in listViewEPC.Items)
            {
                if (strepc != "" && lvItem.SubItems[3].Text != "")
                {
                    if (strepc == lvItem.SubItems[3].Text)
                    {
                        listViewEPC.Focus();
                        lvItem.SubItems[6].Text = (Convert.ToInt32(lvItem.SubItems[6].Text) + 1).ToString();
                        lvItem.Selected = true;
                        lvItem.EnsureVisible();
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// For each row, if both TIDs are known, only the TIDs are compared, and a mismatch goes
        /// straight to the next row. Otherwise the new EPC in column 3 is compared. Either match
        /// raises the count in column 6.
        /// </summary>
        private bool CheckRepeatTID(string strepc, string strtid)
        {
            foreach (ListViewItem lvItem in listViewEPC.Items)
            {
                if (strtid != "" && lvItem.SubItems[4].Text != "")
                {
                    if (strtid == lvItem.SubItems[4].Text)
                    {
                        listViewEPC.Focus();
                        lvItem.SubItems[6].Text = (Convert.ToInt32(lvItem.SubItems[6].Text) + 1).ToString();
                        lvItem.Selected = true;
                        lvItem.EnsureVisible();
                        return true;
                    }
                }
                else
                {
                    if (strepc != "" && lvItem.SubItems[3].Text != "")
                    {
                        if (strepc == lvItem.SubItems[3].Text)
                        {
                            listViewEPC.Focus();
                            lvItem.SubItems[6].Text = (Convert.ToInt32(lvItem.SubItems[6].Text) + 1).ToString();
                            lvItem.Selected = true;
                            lvItem.EnsureVisible();
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        private void ReadTag()
        {
            // When called from another thread, the call is posted to the control's thread and runs
            // there later, without waiting.
            if (this.InvokeRequired)
            {
                ReadTagUnsafe d = new ReadTagUnsafe(ReadTag);
                this.BeginInvoke(d);
            }
            else
            {
                // Set before sending so the tick handler waits for the reply and does not issue
                // another command.
                mRcpSendFlag = 1;
                GaltevoCommand.Identify6C(ADCommand.ADRcp);
            }
        }
        /// <summary>
        /// 读TID
        /// </summary>
        private void ReadTidTag()
        {
            if (this.InvokeRequired)
            {
                ReadTagUnsafe d = new ReadTagUnsafe(ReadTidTag);
                this.BeginInvoke(d);
            }
            else
            {
                mRcpSendFlag = 1;
                // Reads 6 words (12 bytes) from bank 2 starting at word 0, using the password from
                // the access password box.
                byte ucBankAddr = 2, ucAddr = 0, ucLen = 6;
                byte[] passwd = SOLRINIX.Bases.ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                GaltevoCommand.Read6C(ADCommand.ADRcp, passwd, ucBankAddr, ucAddr, ucLen);
            }
        }
        private void ClearTag()
        {
            if (this.InvokeRequired)
            {
                ReadTagUnsafe d = new ReadTagUnsafe(ClearTag);
                this.BeginInvoke(d);
            }
            else
            {
                mRcpSendFlag = 1;
                // Zero bank, zero pointer and no mask clear the match setting, so the check read
                // sees any tag.
                GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, 0, 0, null);
            }
        }
        private void SelectTag(string strepc)
        {
            if (this.InvokeRequired)
            {
                WriteTagUnsafe d = new WriteTagUnsafe(SelectTag);
                this.BeginInvoke(d, new object[] { strepc });
            }
            else
            {
                mRcpSendFlag = 1;
                byte ucMemBank = 2;
                // The pointer is the mask's byte count; for example a 24-character hex string
                // gives 12.
                byte ucPtr = unchecked((byte)(strepc.Length / 2));
                byte[] ucMask = SOLRINIX.Bases.ConvertData.HexStringToByteArray(strepc);
                GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, ucMemBank, ucPtr, ucMask);
            }
        }
        private void WriteTag(string strepc)
        {
            if (this.InvokeRequired)
            {
                WriteTagUnsafe d = new WriteTagUnsafe(WriteTag);
                this.BeginInvoke(d, new object[] { strepc });
            }
            else
            {
                mRcpSendFlag = 1;
                // Writes 6 words into bank 1 starting at word 2, which is 12 bytes and the same
                // size as the TID read.
                byte ucBankAddr = 1;
                byte ucAddr = 2, ucLen = 6;
                byte[] passwd = SOLRINIX.Bases.ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                byte[] epc = SOLRINIX.Bases.ConvertData.HexStringToByteArray(strepc);
                GaltevoCommand.Write6C(ADCommand.ADRcp, passwd, ucBankAddr, ucAddr, ucLen, epc);
            }
        }
        /// <summary>
        /// Sending the status back to TAG_NON makes the next tick start a new inventory if
        /// auto-writing is on.
        /// </summary>
        private void InitWritePara()
        {
            mReadDelay = 0;
            mWriteTagStatus = Tag_Status.TAG_NON;
        }
        private void tmrClock_Tick(object sender, System.EventArgs e)
        {
            // While a reply is awaited, dispatching pauses; after six ticks (about 300 ms) with no
            // reply the wait is dropped and the flag returns to 0.
            if (mRcpSendFlag == 1)
            {
                if (mRcpSendDelay++ > 4)
                {
                    mRcpSendDelay = 0;
                    mRcpSendFlag = 0;
                }
                Application.DoEvents();
                return;
            }
            mRcpSendDelay = 0;
            switch (mWriteTagStatus)
            {
                // Each cycle starts here: the start time used for the row's time column is taken
                // just before the first inventory.
                case Tag_Status.TAG_NON:
                    if (!mIsAutoWriteTag) return;
                    mWriteTagStatus = Tag_Status.TAG_READ_START;
                    mdtStart = DateTime.Now;
                    ReadTag();
                    break;
                // Selects by the old EPC before the TID read; ParseRsp's 0x2D reply then moves the
                // step to SELECT_OK.
                case Tag_Status.TAG_READ_OK:
                    mWriteTagStatus = Tag_Status.TAG_SELECT_START;
                    SelectTag(mOldEPCString);
                    break;
                case Tag_Status.TAG_SELECT_OK:
                    mWriteTagStatus = Tag_Status.TAG_READ_TID_START;
                    ReadTidTag();
                    break;
                // The TID cached by ParseRsp is written as the new EPC.
                case Tag_Status.TAG_READ_TID_OK:
                    mWriteTagStatus = Tag_Status.TAG_WRITE_START;
                    WriteTag(mNewEPCString);
                    break;
                case Tag_Status.TAG_WRITE_ERROR:
                case Tag_Status.TAG_WRITE_OK:
                    mWriteTagStatus = Tag_Status.TAG_CLEAR_START;
                    ClearTag();
                    break;
                // After the match is cleared, a second inventory checks whether the tag now
                // carries the new EPC.
                case Tag_Status.TAG_CLEAR_OK:
                    mWriteTagStatus = Tag_Status.TAG_READ2_START;
                    ReadTag();
                    break;
                case Tag_Status.TAG_READ2_OK:
                    mWriteTagStatus = Tag_Status.TAG_NON;
                    break;
                case Tag_Status.TAG_SELECT_START:
                case Tag_Status.TAG_CLEAR_START:
                case Tag_Status.TAG_READ_START:
                case Tag_Status.TAG_READ_TID_START:
                case Tag_Status.TAG_WRITE_START:
                case Tag_Status.TAG_READ2_START:
                    // A _START step that gets no reply for more than 11 ticks (the counter reaches
                    // 11) resets the status, and the cycle starts again from a fresh inventory.
                    if (mReadDelay++ > 10)
                    {
                        InitWritePara();
                    }
                    break;
            }
        }
    }
}
