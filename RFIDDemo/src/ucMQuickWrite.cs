/*
 * Runs an automatic EPC-writing loop for RFID tags inside a WinForms user control: a 50 ms timer
 * steps a state machine that sends reader commands, and each response packet passed to ParseRsp
 * moves that state on. One cycle identifies a tag, stops if its EPC is already a written EPC in
 * the list, reads its TID, writes the EPC built by tagDataDeal1, clears the EPC match and
 * identifies again to confirm the new EPC before adding a result row. The timer and ParseRsp share
 * mWriteTagStatus, the m...String fields and the list view. mRcpSendFlag holds the state machine
 * back after each command until a response arrives or about six ticks pass. Results can be
 * exported to a text file, and the captions follow the selected language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;

namespace Valsanex
{
    #region 用户控件 -- 快速写卡
    /// <summary>
    /// Holds the whole quick-write workflow. The list view is its record of finished tags, and the
    /// subitem indexes used by AddNewTag (3 = new EPC, 4 = TID, 6 = count) must stay in step with
    /// CheckRepeatEPC, CheckRepeatTID and btnExport_Click.
    /// </summary>
    public class ucMQuickWrite : BaseControl
    {
        #region 内置类型
        /// <summary>
        /// Steps of one write cycle. tmrClock_Tick sends a command when it sees a *_OK or TAG_NON
        /// value. ParseRsp turns *_START into the next value when the matching response arrives. A
        /// *_START value that gets no matching response resets to TAG_NON through the mReadDelay
        /// timeout.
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

        #endregion

        #region 委托方法

        /// <summary>
        /// These signatures match ReadTag/ReadTidTag/ClearTag, SelectTag and WriteTag, so each
        /// method can queue itself back onto the UI thread with BeginInvoke.
        /// </summary>
        public delegate void ReadTagUnsafe();
        public delegate void SelectTagUnsafe(string data);
        public delegate void WriteTagUnsafe(int mem, int sa, int dl, string data);

        #endregion

        #region  成员变量

        /// <summary>
        /// Current step of the write cycle. tmrClock_Tick and ParseRsp both read and change it.
        /// </summary>
        private Tag_Status mWriteTagStatus = Tag_Status.TAG_NON;
        /// <summary>
        /// Set by Start and cleared by Stop. When false, a TAG_NON tick starts no cycle, and
        /// EPC/TID responses only refresh the display.
        /// </summary>
        private bool mIsAutoWriteTag = false;
        /// <summary>
        /// Set when a cycle leaves TAG_NON. AddNewTag subtracts it to get the per-tag write time in
        /// milliseconds.
        /// </summary>
        private DateTime mdtStart = DateTime.Now;
        #region 控件成员
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewEPC;
        private System.Windows.Forms.ColumnHeader cNumber;
        private System.Windows.Forms.ColumnHeader cOldEPC;
        private System.Windows.Forms.ColumnHeader cPC;
        private System.Windows.Forms.ColumnHeader cEPC;
        private System.Windows.Forms.ColumnHeader cTID;
        private System.Windows.Forms.ColumnHeader cTime;
        private SOLRINIX.Device.Reader.Controls.TagDataWrite tagDataDeal1;
        private Panel pnlAutoWrite;
        private Panel pnlButton;
        private Button btnExport;
        private Button btnStop;
        private Button btnStart;
        private Button btnClear;
        private ColumnHeader cCount;
        private Timer tmrClock;
        private Panel pnlInformation;
        private Label lblCurrentPC;
        private Label lblAccessPwd;
        private TextBox txtPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private TextBox txtPCLen;
        private Label lblReadStatus;
        private Label lblCurrentReadTID;
        private Label lblCurrentReadEPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadTID;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadEPC;
        private SaveFileDialog saveFileDialog;
        private TextBox txtTagLenPosition;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtTagString;
        #endregion
        #endregion

        #region 属性

        #endregion

        #region 创造函数

        public ucMQuickWrite()
        {
            InitializeComponent();
        }


        #endregion

        #region 方法及过程

        /// <summary>
        /// 切换界面语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // The three arrays are English, simplified and traditional captions. The assignments
            // below read the loaded array in the same order, so any entry added must go at the
            // same position in all three arrays and in the assignment list.
            try
            {
                String[] _wd = { "OLD EPC", "PC", "NEW EPC", "TID", "USE TIME(ms)", "Count", "Current PC", "Acceess Password", "Current EPC", "Current TID", "Start", "Stop", "Export(txt)", "Clear" };
                String[] _cs = { "写卡前EPC", "PC", "新EPC", "TID", "写卡时间(ms)", "当前读次数", "当前PC", "访问密码", "当前读取EPC", "当前读取TID", "开始写卡", "停止写卡", "导出TXT文件", "清屏" };
                String[] _rs = { "寫卡前EPC", "PC", "新EPC", "TID", "寫卡時間(ms)", "當前讀次數", "当前PC", "访问密码", "当前读取EPC", "当前读取TID", "開始寫卡", "停止寫卡", "導出TXT文件", "清屏" };
                string[] language = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/quickwrite", _wd, _cs, _rs);
                int i = 0;

                cOldEPC.Text        = language[i++];
                cPC.Text            = language[i++];
                cEPC.Text           = language[i++];
                cTID.Text           = language[i++];
                cTime.Text          = language[i++];
                cCount.Text         = language[i++];
                lblCurrentPC.Text   = language[i++];
                lblAccessPwd.Text   = language[i++];
                lblCurrentReadEPC.Text       = language[i++];
                lblCurrentReadTID.Text       = language[i++];
                btnStart.Text       = language[i++];
                btnStop.Text        = language[i++];
                btnExport.Text      = language[i++];
                btnClear.Text       = language[i++];

            }
            catch { }

            // Outside the try, so tagDataDeal1 still switches language even if loading or
            // assigning the captions throws.
            tagDataDeal1.ChangeLanguage();
        }


        /// <summary>
        /// 全局键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 停止
        /// </summary>
        public override void Stop()
        {
            //控制采集引擎。控制
            btnStop_Click(btnStop, new EventArgs());
        }

        /// <summary>
        /// Resets the state machine before enabling auto mode, so the next TAG_NON tick starts a
        /// fresh cycle and the timeout counter begins at zero.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            InitWritePara();
            mIsAutoWriteTag = true;
            btnStart.Enabled = !mIsAutoWriteTag;
            btnStop.Enabled = mIsAutoWriteTag;
        }

        /// <summary>
        /// Auto mode is cleared before the reset. A tick that lands in TAG_NON then returns at once
        /// instead of starting a new read.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            mIsAutoWriteTag = false;
            InitWritePara();
            btnStart.Enabled = !mIsAutoWriteTag;
            btnStop.Enabled = mIsAutoWriteTag;
        }

        /// <summary>
        /// Appends each row's new EPC and TID as "EPC,TID" plus a tab. On success the list is
        /// cleared and Export is disabled, so each row is exported once. On an exception the writer
        /// is closed and the rows are kept.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //创建文件夹对话框的一个示例。  
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                //获得Savefile控件中FileName属性的信息，该信息就为文件夹的名称，我们将此信息赋值给变量path  
                string path = saveFileDialog.FileName.ToString();
                // The true argument opens in append mode, so exporting to an existing file adds
                // lines to it.
                System.IO.StreamWriter writer = new System.IO.StreamWriter(path, true);
                try
                {
                    foreach (ListViewItem lvi in listViewEPC.Items)
                    {
                        string strLine = lvi.SubItems[3].Text + "," + lvi.SubItems[4].Text + "\t";
                        //写一行数据  
                        writer.WriteLine(strLine);
                        //写数据  
                        writer.Flush();
                    }
                }
                catch (Exception ex)
                {
                    try { writer.Close(); } catch { }
                    MessageBox.Show(ex.Message, "Messagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //关闭字符流  
                writer.Close();
                writer = null;

                // Export stays disabled until AddNewTag adds another row, which btnClear_Click
                // reads as "nothing left unsaved".
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();

            }
        }

        /// <summary>
        /// An enabled Export button means there are unexported rows. Answering OK to "save first?"
        /// returns without clearing, so the user can export. Cancel clears the rows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (btnExport.Enabled)
            {
                if (DialogResult.OK == MessageBox.Show("有数据未导出,是否先保存数据?", "Messagebox", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    return;
                }
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();

        }

        /// <summary>
        /// Reads the byte as signed, then adds 20 and subtracts 3, a net +17. For example, 0xC8
        /// reads as -56 and gives -39.
        /// </summary>
        private string GetRssi(byte rssi)
        {
            // 转成数值型-128 ~ 127
            int r = (sbyte)rssi;
            r -= Convert.ToInt32("-20", 10);
            r -= 3;
            return r.ToString();
        }

        /// <summary>
        /// 解析数据包
        /// </summary>
        /// <param name="Data"></param>
        public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket Data)
        {
            // Any response releases the send wait. The next tick sees flag 2, clears it, and lets
            // the state machine run on the tick after.
            mRcpSendFlag = 2;
            string tmpStr = "HH";
            switch (Data.Code)
            {
                case (byte)SOLRINIX.Device.Reader.ADRcp.CmdCode.GB_6C_READ_EPCID: //RFID_READ_EPC
                    // Only response types 0x02 or 0x05, after masking the top bit, are taken as an
                    // identified tag. The byte counts assume pcLen includes the 2 PC bytes, so the
                    // EPC is pcLen-2 bytes starting at payload offset 3.
                    if (((Data.Type & 0x7F) == 0x02) || ((Data.Type & 0x7F) == 0x05))
                    {
                        int pcLen = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(Data.Payload[1]);// 返回EPC 的长度(1 byte PC + 2 bytes EPC + 2 bytes CRC)
                        int epcLen = Data.Length - pcLen - 2;
                        string pc = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string epc = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 3, pcLen - 2);
                        string rssi = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 1 + pcLen, epcLen);
                        // The EPC and PC are parsed first, but the display and state are touched
                        // only while auto-writing runs.
                        if (false == mIsAutoWriteTag) return;
                        
                        // Shows the EPC length in 16-bit words. The mask gets one "HH" group per
                        // EPC byte: with pcLen 14 there are 12 bytes, so txtPCLen shows 6 and the
                        // mask has 12 groups.
                        txtPCLen.Text = ((pcLen-2) / 2).ToString();
                        txtPC.Text = pc;
                        for (int i = 0; i < pcLen-3; i++) tmpStr += "-HH";
                        ftxtReadEPC.InputMask = tmpStr;
                        ftxtReadEPC.Value = epc;

                        // Confirmation read after writing and clearing the match. The cycle ends
                        // only when the read EPC equals the EPC just written. Any other tag in the
                        // field is ignored until the timeout resets the cycle.
                        if (mWriteTagStatus == Tag_Status.TAG_READ2_START)
                        {
                            if (mNewEPCString != "" && epc == mNewEPCString)
                            {
                                // Blanking the label, pumping messages and pausing 20 ms makes the
                                // label visibly repaint, so the same message shown twice in a row
                                // still looks new.
                                lblReadStatus.Text = "";
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(20);

                                lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
                                lblReadStatus.ForeColor = Color.Green;
                                mWriteTagStatus = Tag_Status.TAG_NON;
                                // The row is added only if neither TID nor EPC is already listed.
                                // The cycle fields are then emptied for the next tag.
                                if (false == CheckRepeatTID(mNewEPCString, mNewTIDString)) AddNewTag(mOldEPCString, mNewPCString, mNewEPCString, mNewTIDString);

                                mOldEPCString = "";
                                mOldTIDString = "";
                                mNewPCString = "";
                                mNewEPCString = "";
                                mNewTIDString = "";

                            }
                        }
                        else if (mWriteTagStatus == Tag_Status.TAG_READ_START)
                        {
                            // A first-read EPC that matches a new EPC already in the list means
                            // this tag was written before. CheckRepeatEPC also bumps that row's
                            // count and scrolls to it.
                            if (CheckRepeatEPC(epc))
                            {
                                lblReadStatus.Text = "";
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(20);

                                lblReadStatus.Text = IniSettings.GetLanguageString("Is written,please change tag!", "已写卡,请重新放卡!");
                                lblReadStatus.ForeColor = Color.Red;
                                mWriteTagStatus = Tag_Status.TAG_NON;
                            }
                            else
                            {
                                lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
                                lblReadStatus.ForeColor = Color.Green;
                                // Jumps straight to TAG_SELECT_OK, so the next tick reads the TID.
                                // The old EPC is kept for the result row.
                                mWriteTagStatus = Tag_Status.TAG_SELECT_OK;
                                mOldEPCString = epc;
                            }

                        }
                    }
                    break;
                case (byte)SOLRINIX.Device.Reader.ADRcp.CmdCode.GB_6C_READ_TIDID: // RFID_READ_TID
                    // Type 0x00 is success here. The TID starts right after the PC and EPC, and
                    // its length is whatever remains of Data.Length after pcLen and one more byte.
                    if (((Data.Type & 0x7F) == 0x00) )//读数据成功
                    {
                        int pcLen = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(Data.Payload[1]);// 返回EPC 的长度(1 byte PC + 2 bytes EPC + 2 bytes CRC)
                        int tidLen = Data.Length - pcLen - 1;

                        string pc = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string epc = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 3, pcLen - 2);
                        string tid = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload, 1 + pcLen , tidLen);

                        txtPCLen.Text = ((pcLen-2) / 2).ToString();
                        txtPC.Text = pc;
                        for (int i = 0; i < pcLen-3; i++) tmpStr += "-HH";
                        ftxtReadEPC.InputMask = tmpStr;
                        ftxtReadEPC.Value = epc;
                        // The TID column starts at width 0 and is widened the first time a TID is
                        // read. The TID mask gets one group per TID byte.
                        if (tid != "")
                        {
                            if (cTID.Width != 240) cTID.Width = 240;
                            tmpStr = "HH";
                            for (int i = 0; i < tidLen - 1; i++) tmpStr += "-HH";
                            ftxtReadTID.InputMask = tmpStr;
                            ftxtReadTID.Value = tid;
                            Application.DoEvents();
                        }

                        if (false == mIsAutoWriteTag) return;

                        // Matches by TID when both sides have one, and falls back to EPC
                        // otherwise. For a new tag, the write target is taken from tagDataDeal1
                        // now, so it is fixed for the rest of this cycle.
                        if (false == CheckRepeatTID(epc, tid))
                        {
                            lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
                            lblReadStatus.ForeColor = Color.Green;
                            mWriteTagStatus = Tag_Status.TAG_READ_TID_OK;
                            mOldEPCString = epc;
                            mOldTIDString = tid;
                            mNewPCString = pc;
                            mNewEPCString = GetCurrentEpc();
                            mNewTIDString = tid;
                        }
                        else
                        {
                            lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
                            lblReadStatus.ForeColor = Color.Red;
                            mWriteTagStatus = Tag_Status.TAG_NON;
                            mOldEPCString = "";
                            mOldTIDString = "";
                            mNewPCString = "";
                            mNewTIDString = "";
                        }
                        

                    }
                    break;
                case (byte)SOLRINIX.Device.Reader.ADRcp.CmdCode.GB_6C_WRITE_EPCID: // EPC
                    // Both success and failure move the state on. tmrClock_Tick treats
                    // TAG_WRITE_OK and TAG_WRITE_ERROR the same, so the match is cleared either
                    // way.
                    if (((Data.Type & 0x7F) == 0x00))//写数据成功
                    {
                        int pcLen = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(Data.Payload[1]);// 返回EPC 的长度(1 byte PC + 2 bytes EPC + 2 bytes CRC)
                        int EPCLen = Data.Length - pcLen - 1;

                        mWriteTagStatus = Tag_Status.TAG_WRITE_OK;
                    }
                    else
                    {
                        mWriteTagStatus = Tag_Status.TAG_WRITE_ERROR;
                    }
                    break;
                case (byte)SOLRINIX.Device.Reader.ADRcp.CmdCode.GB_6C_SETUP_EPC_MATCH:
                    // One command code answers both SelectTag and ClearTag. The current *_START
                    // state decides which *_OK it becomes. A failed setup leaves the state waiting
                    // until the timeout.
                    if (((Data.Type & 0x7F) == 0x00))//设置成功
                    {
                        if (mWriteTagStatus == Tag_Status.TAG_SELECT_START) mWriteTagStatus = Tag_Status.TAG_SELECT_OK;
                        if (mWriteTagStatus == Tag_Status.TAG_CLEAR_START) mWriteTagStatus = Tag_Status.TAG_CLEAR_OK;

                    }
                    break;
            }
        }

        /// <summary>
        /// Refreshes the preview of tagDataDeal1's short string. The mask has ShortLen*2 groups,
        /// and the box next to it shows the address and that group count. Returns AllTagString,
        /// which becomes the EPC to write.
        /// </summary>
        private string GetCurrentEpc()
        {
            string tmpStr="HH";
            for (int i = 0; i < tagDataDeal1.ShortLen * 2-1; i++) tmpStr += "-HH";
            ftxtTagString.InputMask = tmpStr;
            ftxtTagString.Value = tagDataDeal1.ShortString;
            txtTagLenPosition.Text = tagDataDeal1.ShortAddress.ToString() + " - " + (tagDataDeal1.ShortLen*2).ToString();
            return tagDataDeal1.AllTagString;
        }

        /// <summary>
        /// Looks only at the new-EPC column, so a tag whose current EPC equals one written earlier
        /// counts as done. On a match it increments the Count column, selects and reveals the row.
        /// An empty EPC never matches.
        /// </summary>
        private bool CheckRepeatEPC(string strepc)
        {
            foreach (ListViewItem lvi in listViewEPC.Items)
            {
                if (strepc != "" && lvi.SubItems[3].Text != "")
                {
                    if (strepc == lvi.SubItems[3].Text)
                    {
                        listViewEPC.Focus();
                        lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                        lvi.Selected = true;
                        lvi.EnsureVisible();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Per row: if both the incoming and the listed TID are non-empty, only the TIDs are
        /// compared. Otherwise the EPC is compared with the row's new EPC. On a match it bumps that
        /// row's count the same way CheckRepeatEPC does.
        /// </summary>
        private bool CheckRepeatTID(string strepc,string strtid)
        {
            

            foreach (ListViewItem lvi in listViewEPC.Items)
            {
                if (strtid != "" && lvi.SubItems[4].Text != "")
                {
                    if (strtid == lvi.SubItems[4].Text)
                    {
                        listViewEPC.Focus();
                        lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                        lvi.Selected = true;
                        lvi.EnsureVisible();
                        return true;
                    }
                }
                else
                {
                    if (strepc!="" && lvi.SubItems[3].Text != "")
                    {
                        if (strepc == lvi.SubItems[3].Text)
                        {
                            listViewEPC.Focus();
                            lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                            lvi.Selected = true;
                            lvi.EnsureVisible();
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Subitems are added in column order: old EPC, PC, new EPC, TID, elapsed ms, count. The
        /// row number is the current row count plus one, so numbering restarts after a clear or
        /// export.
        /// </summary>
        private bool AddNewTag(string oldEPC,string newPC,string newEPC,string newTID)
        {

            ListViewItem lvi = new ListViewItem((listViewEPC.Items.Count + 1).ToString());

            lvi.SubItems.Add(oldEPC);
            lvi.SubItems.Add(newPC);
            lvi.SubItems.Add(newEPC);
            lvi.SubItems.Add(newTID);

            // Time from the start of this cycle in TAG_NON to the confirmation read, formatted
            // with one decimal place.
            lvi.SubItems.Add(DateTime.Now.Subtract(mdtStart).TotalMilliseconds.ToString("0.0"));
            lvi.SubItems.Add("1");
            

            Console.WriteLine(DateTime.Now.ToString());
            Console.WriteLine(mdtStart.ToString());

            listViewEPC.Items.Add(lvi);
            listViewEPC.Focus();
            lvi.Selected = true;
            lvi.EnsureVisible();

            // A new row marks unexported data, so Export is enabled, which in turn makes Clear ask
            // first.
            btnExport.Enabled = true;
            tagDataDeal1.AutoAddCard();
            return true;
        
        }


        /// <summary>
        /// Runs on the UI thread because it touches controls and shared fields. Off that thread, it
        /// queues itself asynchronously with BeginInvoke and returns at once. Setting mRcpSendFlag
        /// to 1 makes the timer wait for the reply.
        /// </summary>
        private void ReadTag()
        {
            //跨线程处理
            if (this.InvokeRequired)
            {
                ReadTagUnsafe d = new ReadTagUnsafe(ReadTag);
                this.BeginInvoke(d);
            }
            else
            {
                mRcpSendFlag = 1;
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.Identify6C(ADCommand.ADRcp);
                Application.DoEvents();
            }
        }

        private void ReadTidTag()
        {
            //跨线程处理
            if (this.InvokeRequired)
            {
                ReadTagUnsafe d = new ReadTagUnsafe(ReadTidTag);
                this.BeginInvoke(d);
            }
            else
            {
                mRcpSendFlag = 1;
                // The access password comes from the formatted box, with mask HH-HH-HH-HH. Bank 2
                // is the TID bank in EPC Gen2, read from offset 0 with length 6.
                byte[] _accessPassword  = SOLRINIX.Bases.ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                byte _memBank           = 0x02;
                byte _sa                = 0x00;
                byte _dl                = 0x06;
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.Read6C(ADCommand.ADRcp, _accessPassword, _memBank, _sa, _dl);
                Application.DoEvents();
            }
        }

        private void ClearTag()
        {
            //跨线程处理
            if (this.InvokeRequired)
            {
                ReadTagUnsafe d = new ReadTagUnsafe(ClearTag);
                this.BeginInvoke(d);
            }
            else
            {
                mRcpSendFlag = 1;
                // A zero index and length with no data clears the EPC match. Its success response
                // is what moves TAG_CLEAR_START to TAG_CLEAR_OK.
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, 0x00, 0x00, null);
                Application.DoEvents();
            }
        }
        private void SelectTag(string strepc)
        {
            //跨线程处理
            if (this.InvokeRequired)
            {
                SelectTagUnsafe d = new SelectTagUnsafe(SelectTag);
                this.BeginInvoke(d, new object[] { strepc });
            }
            else
            {
                // The length is the hex string's byte count: "E2801160" has 8 characters, so 4
                // bytes. The match data starts at index 2.
                mRcpSendFlag = 1;
                byte tmpIndex = 0x02;
                byte tmpLen = (byte)(strepc.Length / 2);
                byte[] tmpData = SOLRINIX.Bases.ConvertData.HexStringToByteArray(strepc);
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, tmpIndex, tmpLen, tmpData);
                Application.DoEvents();
            }
        }

        private void WriteTag(int mb, int sa, int dl,string strepc)
        {
            //跨线程处理
            if (this.InvokeRequired)
            {
                WriteTagUnsafe d = new WriteTagUnsafe(WriteTag);
                this.BeginInvoke(d, new object[] { mb, sa, dl, strepc });
            }
            else
            {
                // In Gen2, bank 1 is EPC memory and word 2 is where the EPC follows the CRC and
                // PC. tmrClock_Tick passes those values with length 6, whatever length strepc has.
                Application.DoEvents();
                mRcpSendFlag = 1;

                byte[] _accessPassword      = SOLRINIX.Bases.ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                byte[] _data                = SOLRINIX.Bases.ConvertData.HexStringToByteArray(strepc);
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.Write6C(ADCommand.ADRcp, _accessPassword, (byte)mb, (byte)sa, (byte)dl, _data);
            }
        }

        /// <summary>
        /// Used for Start, Stop and the timeout. It zeroes the wait counter and returns to TAG_NON.
        /// It does not empty the m...String fields, which later steps overwrite.
        /// </summary>
        private void InitWritePara()
        {
            mReadDelay = 0;
            mWriteTagStatus = Tag_Status.TAG_NON;
        }

        /// <summary>
        /// Details of the tag in the current cycle. They are filled by ParseRsp and consumed when
        /// the confirmation read adds the result row.
        /// </summary>
        private string mOldEPCString = "";
        private string mOldTIDString = "";
        private string mNewPCString = "";
        private string mNewEPCString = "";
        private string mNewTIDString = "";
        /// <summary>
        /// Counts ticks spent in *_START states. It is zeroed only by InitWritePara, so the count
        /// runs across all waits since Start, Stop or the last timeout.
        /// </summary>
        private int mReadDelay=0;
        /// <summary>
        /// 0 means free to send, 1 means a command was sent and no reply has arrived yet, and 2
        /// means a reply arrived and is cleared on the next tick.
        /// </summary>
        private int mRcpSendFlag=0;
        private int mRcpSendDelay = 0;
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // While waiting for a reply, the state machine is held back. With the 50 ms interval,
            // the wait ends on the tick that sees mRcpSendDelay at 5, about 300 ms after sending,
            // whether or not a reply came.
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
            else if (mRcpSendFlag == 2)
            {
                mRcpSendDelay = 0;
                mRcpSendFlag = 0;
                Application.DoEvents();
                return;
            }

            // Each case sets the next *_START state before sending. ParseRsp then tests that state
            // when the response comes back.
            switch (mWriteTagStatus)
            {
                case Tag_Status.TAG_NON:
                    if (mIsAutoWriteTag == false) return;
                    mWriteTagStatus = Tag_Status.TAG_READ_START;
                    mdtStart = DateTime.Now;
                    ReadTag();
                    break;

                case Tag_Status.TAG_READ_OK:
                    mWriteTagStatus = Tag_Status.TAG_SELECT_START;
                    SelectTag(mOldEPCString);
                    break;

                case Tag_Status.TAG_SELECT_OK:// SELECT MATCH
                    mWriteTagStatus = Tag_Status.TAG_READ_TID_START;
                    ReadTidTag();
                    break;

                case Tag_Status.TAG_READ_TID_OK:// READ TID
                    mWriteTagStatus = Tag_Status.TAG_WRITE_START;
                    WriteTag(1, 2, 6, mNewEPCString);
                    break;

                case Tag_Status.TAG_WRITE_ERROR:
                case Tag_Status.TAG_WRITE_OK:// WRITE EPC

                    mWriteTagStatus = Tag_Status.TAG_CLEAR_START;
                    ClearTag();
                    break;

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
                    // Waiting states count ticks. On the tick that finds the counter at 11, the
                    // cycle resets to TAG_NON, which starts a fresh identify if auto mode is still
                    // on.
                    if (mReadDelay++ > 10)
                    {
                        InitWritePara();
                    }
                    break;
            }
        }
        #region 容器自动生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns tmrClock, so the timer stops ticking
            // once the control is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNumber = new System.Windows.Forms.ColumnHeader();
            this.cOldEPC = new System.Windows.Forms.ColumnHeader();
            this.cPC = new System.Windows.Forms.ColumnHeader();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cTID = new System.Windows.Forms.ColumnHeader();
            this.cTime = new System.Windows.Forms.ColumnHeader();
            this.cCount = new System.Windows.Forms.ColumnHeader();
            this.tagDataDeal1 = new SOLRINIX.Device.Reader.Controls.TagDataWrite();
            this.pnlAutoWrite = new System.Windows.Forms.Panel();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.lblCurrentPC = new System.Windows.Forms.Label();
            this.lblAccessPwd = new System.Windows.Forms.Label();
            this.txtPC = new System.Windows.Forms.TextBox();
            this.ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.txtPCLen = new System.Windows.Forms.TextBox();
            this.lblReadStatus = new System.Windows.Forms.Label();
            this.lblCurrentReadTID = new System.Windows.Forms.Label();
            this.lblCurrentReadEPC = new System.Windows.Forms.Label();
            this.ftxtReadTID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.ftxtReadEPC = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ftxtTagString = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.txtTagLenPosition = new System.Windows.Forms.TextBox();
            this.pnlAutoWrite.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewEPC
            // 
            this.listViewEPC.AutoArrange = false;
            this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            this.cOldEPC,
            this.cPC,
            this.cEPC,
            this.cTID,
            this.cTime,
            this.cCount});
            this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEPC.Font = new System.Drawing.Font("Arial", 9F);
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.HideSelection = false;
            this.listViewEPC.Location = new System.Drawing.Point(0, 0);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new System.Drawing.Size(900, 378);
            this.listViewEPC.TabIndex = 5;
            this.listViewEPC.TabStop = false;
            this.listViewEPC.UseCompatibleStateImageBehavior = false;
            this.listViewEPC.View = System.Windows.Forms.View.Details;
            // 
            // cNumber
            // 
            this.cNumber.Text = "";
            this.cNumber.Width = 30;
            // 
            // cOldEPC
            // 
            this.cOldEPC.Text = "写卡前EPC";
            this.cOldEPC.Width = 220;
            // 
            // cPC
            // 
            this.cPC.Text = "PC";
            this.cPC.Width = 50;
            // 
            // cEPC
            // 
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 220;
            // 
            // cTID
            // 
            this.cTID.Text = "TID";
            this.cTID.Width = 0;
            // 
            // cTime
            // 
            this.cTime.Text = "写卡时间(ms)";
            this.cTime.Width = 90;
            // 
            // cCount
            // 
            this.cCount.Text = "Count";
            // 
            // tagDataDeal1
            // 
            this.tagDataDeal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tagDataDeal1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tagDataDeal1.Location = new System.Drawing.Point(0, 0);
            this.tagDataDeal1.Name = "tagDataDeal1";
            this.tagDataDeal1.Size = new System.Drawing.Size(900, 160);
            this.tagDataDeal1.TabIndex = 2;
            // 
            // pnlAutoWrite
            // 
            this.pnlAutoWrite.AutoSize = true;
            this.pnlAutoWrite.Controls.Add(this.tagDataDeal1);
            this.pnlAutoWrite.Controls.Add(this.pnlInformation);
            this.pnlAutoWrite.Controls.Add(this.pnlButton);
            this.pnlAutoWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAutoWrite.Location = new System.Drawing.Point(0, 378);
            this.pnlAutoWrite.Name = "pnlAutoWrite";
            this.pnlAutoWrite.Size = new System.Drawing.Size(900, 302);
            this.pnlAutoWrite.TabIndex = 2;
            // 
            // pnlInformation
            // 
            this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInformation.Controls.Add(this.txtTagLenPosition);
            this.pnlInformation.Controls.Add(this.ftxtTagString);
            this.pnlInformation.Controls.Add(this.lblCurrentPC);
            this.pnlInformation.Controls.Add(this.lblAccessPwd);
            this.pnlInformation.Controls.Add(this.txtPC);
            this.pnlInformation.Controls.Add(this.ftxtAccessPwd);
            this.pnlInformation.Controls.Add(this.txtPCLen);
            this.pnlInformation.Controls.Add(this.lblReadStatus);
            this.pnlInformation.Controls.Add(this.lblCurrentReadTID);
            this.pnlInformation.Controls.Add(this.lblCurrentReadEPC);
            this.pnlInformation.Controls.Add(this.ftxtReadTID);
            this.pnlInformation.Controls.Add(this.ftxtReadEPC);
            this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInformation.Location = new System.Drawing.Point(0, 160);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Padding = new System.Windows.Forms.Padding(3);
            this.pnlInformation.Size = new System.Drawing.Size(900, 100);
            this.pnlInformation.TabIndex = 6;
            // 
            // lblCurrentPC
            // 
            this.lblCurrentPC.AutoSize = true;
            this.lblCurrentPC.Location = new System.Drawing.Point(12, 12);
            this.lblCurrentPC.Name = "lblCurrentPC";
            this.lblCurrentPC.Size = new System.Drawing.Size(105, 17);
            this.lblCurrentPC.TabIndex = 24;
            this.lblCurrentPC.Text = "当前EPC编码长度:";
            // 
            // lblAccessPwd
            // 
            this.lblAccessPwd.AutoSize = true;
            this.lblAccessPwd.Location = new System.Drawing.Point(242, 12);
            this.lblAccessPwd.Name = "lblAccessPwd";
            this.lblAccessPwd.Size = new System.Drawing.Size(59, 17);
            this.lblAccessPwd.TabIndex = 22;
            this.lblAccessPwd.Text = "访问密码:";
            // 
            // txtPC
            // 
            this.txtPC.Location = new System.Drawing.Point(167, 9);
            this.txtPC.Name = "txtPC";
            this.txtPC.ReadOnly = true;
            this.txtPC.Size = new System.Drawing.Size(54, 23);
            this.txtPC.TabIndex = 21;
            this.txtPC.TabStop = false;
            this.txtPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtAccessPwd
            // 
            this.ftxtAccessPwd.ErrorInvalid = false;
            this.ftxtAccessPwd.InputChar = '0';
            this.ftxtAccessPwd.InputMask = "HH-HH-HH-HH";
            this.ftxtAccessPwd.Location = new System.Drawing.Point(360, 9);
            this.ftxtAccessPwd.MaxLength = 11;
            this.ftxtAccessPwd.Name = "ftxtAccessPwd";
            this.ftxtAccessPwd.Size = new System.Drawing.Size(91, 23);
            this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.ASCLL;
            this.ftxtAccessPwd.TabIndex = 23;
            this.ftxtAccessPwd.TabStop = false;
            this.ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPCLen
            // 
            this.txtPCLen.Location = new System.Drawing.Point(129, 9);
            this.txtPCLen.Name = "txtPCLen";
            this.txtPCLen.ReadOnly = true;
            this.txtPCLen.Size = new System.Drawing.Size(32, 23);
            this.txtPCLen.TabIndex = 20;
            this.txtPCLen.TabStop = false;
            this.txtPCLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblReadStatus
            // 
            this.lblReadStatus.AutoSize = true;
            this.lblReadStatus.ForeColor = System.Drawing.Color.Green;
            this.lblReadStatus.Location = new System.Drawing.Point(457, 69);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(46, 17);
            this.lblReadStatus.TabIndex = 19;
            this.lblReadStatus.Text = "no tag";
            // 
            // lblCurrentReadTID
            // 
            this.lblCurrentReadTID.AutoSize = true;
            this.lblCurrentReadTID.Location = new System.Drawing.Point(12, 72);
            this.lblCurrentReadTID.Name = "lblCurrentReadTID";
            this.lblCurrentReadTID.Size = new System.Drawing.Size(79, 17);
            this.lblCurrentReadTID.TabIndex = 18;
            this.lblCurrentReadTID.Text = "当前读取TID:";
            // 
            // lblCurrentReadEPC
            // 
            this.lblCurrentReadEPC.AutoSize = true;
            this.lblCurrentReadEPC.Location = new System.Drawing.Point(12, 42);
            this.lblCurrentReadEPC.Name = "lblCurrentReadEPC";
            this.lblCurrentReadEPC.Size = new System.Drawing.Size(81, 17);
            this.lblCurrentReadEPC.TabIndex = 17;
            this.lblCurrentReadEPC.Text = "当前读取EPC:";
            // 
            // ftxtReadTID
            // 
            this.ftxtReadTID.ErrorInvalid = false;
            this.ftxtReadTID.InputChar = '0';
            this.ftxtReadTID.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtReadTID.Location = new System.Drawing.Point(129, 66);
            this.ftxtReadTID.MaxLength = 35;
            this.ftxtReadTID.Name = "ftxtReadTID";
            this.ftxtReadTID.ReadOnly = true;
            this.ftxtReadTID.Size = new System.Drawing.Size(322, 23);
            this.ftxtReadTID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.ASCLL;
            this.ftxtReadTID.TabIndex = 16;
            this.ftxtReadTID.TabStop = false;
            this.ftxtReadTID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtReadEPC
            // 
            this.ftxtReadEPC.ErrorInvalid = false;
            this.ftxtReadEPC.InputChar = '0';
            this.ftxtReadEPC.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtReadEPC.Location = new System.Drawing.Point(129, 36);
            this.ftxtReadEPC.MaxLength = 35;
            this.ftxtReadEPC.Name = "ftxtReadEPC";
            this.ftxtReadEPC.ReadOnly = true;
            this.ftxtReadEPC.Size = new System.Drawing.Size(322, 23);
            this.ftxtReadEPC.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.ASCLL;
            this.ftxtReadEPC.TabIndex = 15;
            this.ftxtReadEPC.TabStop = false;
            this.ftxtReadEPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnExport);
            this.pnlButton.Controls.Add(this.btnStop);
            this.pnlButton.Controls.Add(this.btnStart);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 260);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(900, 42);
            this.pnlButton.TabIndex = 5;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(635, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(160, 34);
            this.btnExport.TabIndex = 6;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export(TXT)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnStop
            // 
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(103, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(100, 34);
            this.btnStop.TabIndex = 5;
            this.btnStop.TabStop = false;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnStart.Location = new System.Drawing.Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 34);
            this.btnStart.TabIndex = 4;
            this.btnStart.TabStop = false;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnClear
            // 
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Location = new System.Drawing.Point(795, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 7;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 50;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.FileName = "TIDList";
            this.saveFileDialog.Filter = "\"数据文件（*.txt）|*.txt";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // ftxtTagString
            // 
            this.ftxtTagString.ErrorInvalid = false;
            this.ftxtTagString.InputChar = '0';
            this.ftxtTagString.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtTagString.Location = new System.Drawing.Point(457, 36);
            this.ftxtTagString.MaxLength = 35;
            this.ftxtTagString.Name = "ftxtTagString";
            this.ftxtTagString.ReadOnly = true;
            this.ftxtTagString.Size = new System.Drawing.Size(253, 23);
            this.ftxtTagString.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.ASCLL;
            this.ftxtTagString.TabIndex = 25;
            this.ftxtTagString.TabStop = false;
            this.ftxtTagString.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTagLenPosition
            // 
            this.txtTagLenPosition.Location = new System.Drawing.Point(716, 36);
            this.txtTagLenPosition.Name = "txtTagLenPosition";
            this.txtTagLenPosition.ReadOnly = true;
            this.txtTagLenPosition.Size = new System.Drawing.Size(54, 23);
            this.txtTagLenPosition.TabIndex = 26;
            this.txtTagLenPosition.TabStop = false;
            this.txtTagLenPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ucMQuickWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.pnlAutoWrite);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMQuickWrite";
            this.Controls.SetChildIndex(this.pnlAutoWrite, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.pnlAutoWrite.ResumeLayout(false);
            this.pnlInformation.ResumeLayout(false);
            this.pnlInformation.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }

    #endregion
}
