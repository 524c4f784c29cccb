/*
 * Runs a timer-driven RFID write loop: it reads the tag in the field, builds the EPC (and possibly
 * the PC word) to write, writes it, reads it back and logs each verified tag in listViewEPC.
 * tmrClock_Tick fires every 50 ms. It first asks SendDelayTimer whether a command is still
 * pending, then lets AutoWriteTimer advance mAutoWriteStatus. ReadTag and WriteTag mark a command
 * as sent. ParseRsp, fed with reader responses, fills the display fields and moves each *_START
 * state to *_OK or *_ERROR with SENDOVER. The steps share data through those fields and the mOld,
 * mStandby and mCur strings, so GetCurrentEpc must run before WriteTag and ChecktCurrent.
 */
using System;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Security;
using SOLRINIX.Device.Reader.Galtevo;

namespace Valsanex
{
    public partial class ucMQuickWrite2 : SOLRINIX.Bases.Controls.BaseControl
    {
        /// <summary>
        /// Set by Start and cleared by Stop, but only checked in the TAG_NON step, so clearing it
        /// lets a cycle already under way run to its end before no new read is started.
        /// </summary>
        private bool mStartWrite = false;
        /// <summary>
        /// Delegate types that let ReadTag and WriteTag re-post themselves to the UI thread through
        /// BeginInvoke.
        /// </summary>
        public delegate void ReadTagUnsafe();
        public delegate void WriteTagUnsafe();
        public delegate void SelectTagUnsafe(string data);
        /// <summary>
        /// Steps of the write cycle. AutoWriteTimer acts on TAG_NON, TAG_READ_OK, TAG_WRITE_OK,
        /// TAG_READ2_OK and the three error values. ParseRsp moves TAG_READ_START, TAG_WRITE_START
        /// and TAG_READ2_START on to their OK or ERROR value, and any value the timer has no case
        /// for leaves it waiting.
        /// </summary>
        public enum Tag_Status
        {
            TAG_NON = 0,
            TAG_SELECT_START = 1,
            TAG_SELECT_OK = 2,
            TAG_CLEAR_START = 3,
            TAG_CLEAR_OK = 4,
            TAG_READ_START = 5,
            TAG_READ_ERROR = 6,
            TAG_READ_OK = 7,
            TAG_READ_OK2 = 8,
            TAG_READ_TID_START = 9,
            TAG_READ_TID_ERROR = 10,
            TAG_READ_TID_OK = 11,
            TAG_WRITE_START = 12,
            TAG_WRITE_ERROR = 13,
            TAG_WRITE_OK = 14,
            TAG_WRITE2_START = 15,
            TAG_WRITE2_ERROR = 16,
            TAG_WRITE2_OK = 17,
            TAG_READ2_START = 18,
            TAG_READ2_ERROR = 19,
            TAG_READ2_OK = 20,
            TAG_READ2_TID_START = 21,
            TAG_READ2_TID_ERROR = 22,
            TAG_READ2_TID_OK = 23,
        }
        /// <summary>
        /// Starts at TAG_NON and is put back there by InitAutoWrite, by every error state, by a
        /// send timeout and after each verification.
        /// </summary>
        private Tag_Status mAutoWriteStatus = Tag_Status.TAG_NON;
        /// <summary>
        /// Restarted when each read cycle begins, so the time column of a logged tag covers the
        /// read, the write and the read-back.
        /// </summary>
        private DateTime mdtStart = DateTime.Now;

        /// <summary>
        /// Old* hold what was read before writing, Standby* what is to be written, and Cur* what
        /// the read-back returned; ChecktCurrent compares Standby against Cur to verify the write.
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
        /// Filled from the response with code 132: type 1 uses one value byte, type 2 a 16-bit
        /// value. Both are read only by GetCurrentPc, and only when Encrypt Tag is checked.
        /// </summary>
        private int mEncryptType = 0;
        private int mEncryptValue = 0;
        /// <summary>
        /// True when the PC word to write differs from the one read, which makes WriteTag start at
        /// word 1 and write PC plus EPC.
        /// </summary>
        private bool mChangePC = false;


        /// <summary>
        /// Handshake between the commands and the timer: SENDSTART means a command is awaiting its
        /// answer, SENDOVER that ParseRsp has finished it, and SENDSTOP that nothing is pending.
        /// </summary>
        private const int SENDSTOP = 0;
        private const int SENDSTART = 1;
        private const int SENDOVER = 2;
        private int mSendMark = SENDSTOP;
        /// <summary>
        /// Timeout in timer ticks; SendDelayTimer shows how many 50 ms ticks pass before it fires.
        /// </summary>
        private const int SENDDELAYMAX = 4;
        private int mSendDelayCount = 0;

        public ucMQuickWrite2()
        {
            InitializeComponent();
            // Defaults to full-byte write. Setting the index raises
            // cmbWriteMode_SelectedIndexChanged, which stores the mode and sets up the TID column
            // and fields.
            cmbWriteMode.SelectedIndex = 1;
        }
        /// <summary>
        /// Replaces the visible texts with the language set that IniSettings.LoadLanguage picks for
        /// the section mm/quickwrite.
        /// </summary>
        public override void ChangeLanguage()
        {
            int Index = 0;
            int SelectIndex = 0;
            try
            {
                // The English, simplified Chinese and traditional Chinese arrays are parallel.
                // Entry n in each must name the same control, in exactly the order the assignments
                // below consume them, 20 entries in all.
                string[] xSrc = new string[]
                {
                    "OLD EPC",
                    "PC",
                    "NEW EPC",
                    "TID",
                    "USE TIME(ms)",
                    "Count",
                    "Current PC",
                    "Acceess Password",
                    "Write Mode",
                    "Partial Coverage Write",
                    "Full Coverage Write",
                    "Related TID Write",
                    "Force EPC Len",
                    "Encrypt Tag",
                    "Current EPC",
                    "Current TID",
                    "Start",
                    "Stop",
                    "Export(txt)",
                    "Clear",
                };

                string[] xCHS = new string[]
                {
                    "写卡前EPC",
                    "PC",
                    "新EPC",
                    "TID", 
                    "写卡时间(ms)", 
                    "读次数", 
                    "当前PC",
                    "访问密码", 
                    "写卡模式", 
                    "部分覆盖写", 
                    "全字节写", 
                    "关联TID写",
                    "强制卡号长度",
                    "加密写卡",
                    "当前读取EPC", 
                    "当前读取TID", 
                    "开始写卡", 
                    "停止写卡",
                    "导出TXT文件", 
                    "清屏"
                };

                string[] xCHT = new string[]
                {
                    "寫卡前EPC",
                    "PC",
                    "新EPC",
                    "TID", 
                    "寫卡時間(ms)", 
                    "讀次數", 
                    "當前PC碼",
                    "訪問密碼", 
                    "寫卡模式", 
                    "部分覆蓋寫", 
                    "全字節寫卡", 
                    "關聯TID寫",
                    "強制卡號長度",
                    "加密寫卡",
                    "當前讀取EPC", 
                    "當前讀取TID", 
                    "開始寫卡", 
                    "停止寫卡",
                    "導出TXT文件", 
                    "清屏"
                };

                string[] xDest = IniSettings.LoadLanguage("mm/quickwrite", xSrc, xCHS, xCHT);
                Index = 0;
                cOldEPC.Text = xDest[Index++];
                cPC.Text = xDest[Index++];
                cEPC.Text = xDest[Index++];
                cTID.Text = xDest[Index++];
                cTime.Text = xDest[Index++];
                cCount.Text = xDest[Index++];
                lblCurrentPC.Text = xDest[Index++];
                lblAccessPwd.Text = xDest[Index++];
                lblWriteType.Text = xDest[Index++];
                // Clearing the items drops the selection, so the index is saved and restored;
                // restoring it raises SelectedIndexChanged again.
                SelectIndex = cmbWriteMode.SelectedIndex;
                cmbWriteMode.Items.Clear();
                // The next three entries are the write modes, in the order the SelectedIndex cases
                // use elsewhere: 0 partial, 1 full, 2 related TID.
                for (int i = 0; i < 3; i++)
                {
                    cmbWriteMode.Items.Add(xDest[Index++]);
                }
                cmbWriteMode.SelectedIndex = SelectIndex;
                chkForcePCLen.Text = xDest[Index++];
                chkEncrypt.Text = xDest[Index++];
                lblCurrentReadEPC.Text = xDest[Index++];
                lblCurrentReadTID.Text = xDest[Index++];
                btnStart.Text = xDest[Index++];
                btnStop.Text = xDest[Index++];
                btnExport.Text = xDest[Index++];
                btnClear.Text = xDest[Index++];
            }
            catch
            {
            }
            // Runs even when the block above failed, because the empty catch swallows the
            // exception and keeps whatever texts were already assigned.
            tagDataDeal1.ChangeLanguage();
            ttpAttention.SetToolTip(chkEncrypt, IniSettings.GetLanguageString("Please confirm that the password has been set for the reader (Desktop Reader)!", "请确认已经对读卡器(发卡器)设置过密码!"));
        }
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // The advanced panel pnlSenior is hidden at design time and is shown only here;
            // nothing in this control hides it again.
            if (IniSettings.KeyContains(Keys.F5, 5))
            {
                pnlSenior.Visible = true;
            }
            tagDataDeal1.PassOnKeys(sender, e);
        }
        public override void Stop()
        {
            // Stopping from outside goes through the same path as the Stop button.
            btnStop_Click(btnStop, new EventArgs());
        }
        #region UI
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Resets the state machine and the send handshake before enabling, so the next timer
            // tick starts a fresh read from TAG_NON.
            InitAutoWrite();
            mStartWrite = true;
            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only the flag changes; a pending command and the current cycle are left to finish.
            mStartWrite = false;
            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;
        }
        #endregion

        #region parsePackage
        /// <summary>
        /// Treats the raw byte as signed and adds 17 (subtracting -20, then 3). For example, 0xC4
        /// is -60 and gives -43.
        /// </summary>
        private string GetRssi(byte rssi)
        {
            int val = (sbyte)rssi;
            val -= Convert.ToInt32("-20", 10);
            val -= Convert.ToInt32("3", 10);
            return val.ToString();
        }
        /// <summary>
        /// Handles reader responses by command code and updates the display fields that the write
        /// steps later read. A *_START state is advanced only while it still matches, so an answer
        /// arriving in another state leaves the cycle unchanged.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            string xHH = "HH";
            switch (Data.Code)
            {
                // For type 2, payload 02 12 34 gives the value 0x1234, which is 4660. Any other
                // method byte switches encryption off. An empty payload changes nothing.
                case 132:  //GetEncrypt
                    if (Data.Length > 0)
                    {
                        byte encMethod = Data.Payload[0];
                        if (encMethod == 0x01)
                        {
                            mEncryptType = 1;
                            mEncryptValue = Data.Payload[1];
                        }
                        else if (encMethod == 0x02)
                        {
                            mEncryptType = 2;
                            mEncryptValue = ((int)Data.Payload[1] * 256) + (int)Data.Payload[2];
                        }
                        else
                        {
                            mEncryptType = 0;
                            mEncryptValue = 0;
                        }
                    }
                    break;
                case 42: //ReadMultiEPC
                    break;

                case 32: //Get6CData          
                    // Types 0x02 and 0x05 carry tag data, while 0x00 and 0x01 close the command.
                    // Only the low 7 bits are compared.
                    if ((Data.Type & 0x7F) == 0x02 || (Data.Type & 0x7F) == 0x05)
                    {
                        // CardLts spans the PC and EPC bytes after payload byte 0: PC is the two
                        // bytes at offset 1, and the EPC is the following CardLts - 2 bytes. With
                        // CardLts 14 the EPC is 12 bytes, txtPCLen shows 6 words and the mask gets
                        // 12 HH groups.
                        int CardLts = ADRcp.GetCodeLen(Data.Payload[1]);
                        int DataLts = Data.Length - CardLts - 2;

                        string PC = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string Epc = ConvertData.ByteArrayToHexString(Data.Payload, 3, CardLts - 2);
                        string Data1 = ConvertData.ByteArrayToHexString(Data.Payload, CardLts + 1, DataLts);

                        txtPCLen.Text = ((CardLts - 2) / 2).ToString();
                        txtPC.Text = PC;

                        xHH = "HH";
                        for (int i = 0; i < (CardLts - 3); i++) xHH += "-HH";

                        ftxtReadEPC.InputMask = xHH;
                        ftxtReadEPC.Value = Epc;

                        // A data packet restarts the send timeout but keeps the command open; only
                        // the closing OK or ERROR packet ends it.
                        SetSendStatus(SENDSTART);
                    }                                      
                    else if ((Data.Type & 0x7F) == 0x00)  //OK  
                    {
                        // Serves both the first read and the read-back. The two states exclude
                        // each other, so at most one of these lines applies.
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START) SetAutoWriteMark(Tag_Status.TAG_READ_OK, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START) SetAutoWriteMark(Tag_Status.TAG_READ2_OK, SENDOVER);
                    }
                    else if ((Data.Type & 0x7F) == 0x01)  //ERROR
                    {
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START) SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START) SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, SENDOVER);
                    }
                    break;//END READ

                //WriteData接收
                case 34://Write6C             
                    if ((Data.Type & 0x7F) == 0x00)  //OK  
                    {
                        int CardLts = ADRcp.GetCodeLen(Data.Payload[1]);
                        int DataLts = Data.Length - CardLts - 1;

                        // Only a write that the state machine started is marked as done.
                        if (GetAutoWriteMark() == Tag_Status.TAG_WRITE_START) SetAutoWriteMark(Tag_Status.TAG_WRITE_OK, SENDOVER);
                    }
                    else
                    {
                        // A first payload byte of 0xB4 is reported as a locked tag that needs the
                        // access password. Unlike other write errors, this resets the cycle and
                        // stops writing, so the user must change the tag and press Start again.
                        if (Data.Payload[0] == 0xB4)
                        {
                            lblReadStatus.Font = new Font(this.Font.FontFamily, 16);
                            lblReadStatus.Text = IniSettings.GetLanguageString("The Tag is Locked,need accesspwd...", "卡被锁定,需要访问密码,换卡重新启动!");
                            lblReadStatus.ForeColor = System.Drawing.Color.Red;
                            SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                            btnStop_Click(btnStop, new EventArgs());
                            break;
                        }
                        if (GetAutoWriteMark() == Tag_Status.TAG_WRITE_START) SetAutoWriteMark(Tag_Status.TAG_WRITE_ERROR, SENDOVER);
                    }
                    break; //END WRITE	

                // Besides PC and EPC, this response carries data after the EPC, which is shown in
                // the TID field.
                case 33://ReadData           
                    if ((Data.Type & 0x7F) == 0x00)  //OK
                    {
                        int CardLtsHex = ADRcp.GetCodeLen(Data.Payload[1]);
                        int DataLts = Data.Length - CardLtsHex - 1;
                        string PC = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                        string Epc = ConvertData.ByteArrayToHexString(Data.Payload, 3, CardLtsHex - 2);
                        // The data starts right after PC and EPC. Its length is what remains of
                        // Data.Length after CardLtsHex and payload byte 0; for example, 12 bytes
                        // give a 12-group TID mask.
                        string Data1 = ConvertData.ByteArrayToHexString(Data.Payload, 1 + CardLtsHex, Data.Length - CardLtsHex - 1);

                        txtPCLen.Text = ((CardLtsHex - 2) / 2).ToString();
                        txtPC.Text = PC;

                        xHH = "HH";
                        for (int i = 0; i < (CardLtsHex - 3); i++) xHH += "-HH";

                        ftxtReadEPC.InputMask = xHH;
                        ftxtReadEPC.Value = Epc;

                        if (Data1 != "")
                        {
                            xHH = "HH";
                            for (int i = 0; i < (DataLts - 1); i++) xHH += "-HH";
                            ftxtReadTID.InputMask = xHH;
                            ftxtReadTID.Value = Data1;

                            // Lets the new TID value paint before the state moves on.
                            Application.DoEvents();
                        }
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START) SetAutoWriteMark(Tag_Status.TAG_READ_OK, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START) SetAutoWriteMark(Tag_Status.TAG_READ2_OK, SENDOVER);
                    }
                    else if ((Data.Type & 0x7F) == 0x01)  //ERROR
                    {
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ_START) SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, SENDOVER);
                        if (GetAutoWriteMark() == Tag_Status.TAG_READ2_START) SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, SENDOVER);
                    }
                    break;//END READ
            }
        }
        #endregion

        #region BusinessLogic 核心业务逻辑
        /// <summary>
        /// Looks for a row whose new EPC (column 3) equals strepc. On the first match it increments
        /// that row's Count (column 6), selects the row and returns true. Empty values never match.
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
                        // Selection and scrolling are posted to the message loop, so they take
                        // effect after the current tick returns.
                        BeginInvoke((MethodInvoker)delegate()
                        {
                            lvi.Selected = true;
                            lvi.EnsureVisible();
                        });
                        return (true);
                    }
                }
            }
            return (false);
        }

        /// <summary>
        /// Checks each row in turn. When both the given TID and the row's TID are non-empty, only
        /// TIDs are compared; otherwise the new EPCs are compared. A row with a different TID is
        /// not checked by EPC. Rows logged in modes 0 and 1 carry an empty TID, so for them the EPC
        /// decides.
        /// </summary>
        private bool CheckRepeatTID(string strepc, string strtid)
        {
            foreach (ListViewItem lvi in listViewEPC.Items)
            {
                if (strtid != "" && lvi.SubItems[4].Text != "")
                {
                    if (strtid == lvi.SubItems[4].Text)
                    {
                        listViewEPC.Focus();
                        lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                        BeginInvoke((MethodInvoker)delegate()
                        {
                            lvi.Selected = true;
                            lvi.EnsureVisible();
                        });
                        return (true);
                    }
                }
                else
                {
                    if (strepc != "" && lvi.SubItems[3].Text != "")
                    {
                        if (strepc == lvi.SubItems[3].Text)
                        {
                            listViewEPC.Focus();
                            lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                            BeginInvoke((MethodInvoker)delegate()
                            {
                                lvi.Selected = true;
                                lvi.EnsureVisible();
                            });
                            return (true);
                        }
                    }
                }
            }
            return (false);
        }

        /// <summary>
        /// Decides whether the tag just read is already listed and shows the result in
        /// lblReadStatus. Mode 2 compares by EPC only; the other modes compare by TID wherever both
        /// sides have one.
        /// </summary>
        private bool CheckRepeatShow()
        {
            var ret = false;

            switch (cmbWriteMode.SelectedIndex)
            {
                case 2:
                    ret = CheckRepeatEPC(ftxtReadEPC.Value);
                    break;
                default:
                    ret = CheckRepeatTID(ftxtReadEPC.Value, ftxtReadTID.Value);
                    break;
            }
            if (ret == true)
            {
                // The label is blanked and given 20 ms to paint, so a repeated warning visibly
                // flashes even when the same text is already showing.
                lblReadStatus.Text = "";
                Application.DoEvents();
                Thread.Sleep(20);
                lblReadStatus.Font = new Font(this.Font.FontFamily, 16);
                lblReadStatus.Text = IniSettings.GetLanguageString("Is written,please change tag!", "已写卡,请重新放卡!");
                lblReadStatus.ForeColor = System.Drawing.Color.Red;
                return (true);
            }
            else
            {
                lblReadStatus.Font = new Font(this.Font.FontFamily, 16);
                lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
                lblReadStatus.ForeColor = System.Drawing.Color.Green;
                return (false);
            }
        }

        /// <summary>
        /// Appends a verified tag as row Count+1 with a count of 1. The time column is milliseconds
        /// since mdtStart with one decimal, e.g. 153.2. Enabling Export also marks the list as
        /// holding unexported rows for btnClear.
        /// </summary>
        private bool AddNewTag(string oldEPC, string newPC, string newEPC, string newTID)
        {
            ListViewItem lvi = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            lvi.SubItems.Add(oldEPC);
            lvi.SubItems.Add(newPC);
            lvi.SubItems.Add(newEPC);
            lvi.SubItems.Add(newTID);
            lvi.SubItems.Add(DateTime.Now.Subtract(mdtStart).TotalMilliseconds.ToString("0.0"));
            lvi.SubItems.Add("1");
            Console.WriteLine(DateTime.Now.ToString());
            Console.WriteLine(mdtStart.ToString());
            listViewEPC.Items.Add(lvi);
            listViewEPC.Focus();
            lvi.Selected = true;
            lvi.EnsureVisible();
            btnExport.Enabled = true; //start export

            tagDataDeal1.AutoAddCard();

            return (true);
        }
        #endregion

        #region CommandTag 发送接口指令
        private void InitAutoWrite()
        {
            mAutoWriteStatus = Tag_Status.TAG_NON;
            SetSendStatus(SENDSTOP);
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
            return (mAutoWriteStatus);
        }
        /// <summary>
        /// Advances the cycle one step per tick. TAG_NON starts a read. TAG_READ_OK checks for a
        /// repeat, then prepares and writes. TAG_WRITE_OK reads back, and TAG_READ2_OK verifies and
        /// logs. The *_START states match no case, so ticks pass idle while ParseRsp is awaited.
        /// </summary>
        private void AutoWriteTimer()
        {
            Application.DoEvents();
            switch (mAutoWriteStatus)
            {
                case Tag_Status.TAG_NON:
                    // This is the only place mStartWrite is checked.
                    if (mStartWrite == false) return;
                    SetAutoWriteMark(Tag_Status.TAG_READ_START);
                    mdtStart = DateTime.Now;
                    ReadTag();
                    break;
                case Tag_Status.TAG_READ_OK:
                    // A tag already written returns to TAG_NON, so the reader keeps polling it
                    // every tick until another tag is placed.
                    if (CheckRepeatShow()) { SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP); return; }
                    // A length mismatch is not retried: writing stops and the message set by
                    // GetCurrentEpc stays visible.
                    if (GetCurrentEpc() == 1) //读取数据区错误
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
                    // The state is reset before verification, so whether or not ChecktCurrent logs
                    // the tag, the next tick starts a new read.
                    SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                    ChecktCurrent();
                    break;
                case Tag_Status.TAG_READ_ERROR:
                case Tag_Status.TAG_WRITE_ERROR:
                case Tag_Status.TAG_READ2_ERROR:
                    // Errors just restart the cycle on the next tick.
                    SetAutoWriteMark(Tag_Status.TAG_NON, SENDSTOP);
                    break;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Derives the PC word to write from the PC read into txtPC. It must run after
        /// mStandbyEPCString is set, because the type 2 encryption hashes that string.
        /// </summary>
        private void GetCurrentPc()
        {
            mOldPCString = txtPC.Text;
            mStandbyPCString = txtPC.Text;
            byte[] PCBytes = ConvertData.HexStringToByteArray(mOldPCString);
            //PC 长度当前EPC长度
            if (chkForcePCLen.Checked)
            {
                // In the Gen2 PC layout, the top five bits of the first byte hold the EPC length
                // in words, hence the shift by 3. An AllTagLen of 12 gives 6 << 3 = 0x30,
                // replacing the whole byte.
                PCBytes[0] = ConvertData.DecLongToByteArray((ulong)(tagDataDeal1.AllTagLen / 2) << 3, 1)[0];
            }
            if (chkEncrypt.Checked)
            {//能找到加密方法
                switch (mEncryptType)
                {
                    case 1:
                        // Type 1 puts the low byte of mEncryptValue into the second PC byte.
                        PCBytes[1] = (byte)mEncryptValue;
                        break;
                    case 2:
                        // Type 2 appends the value as a two-byte hex string to the EPC to be
                        // written (4660 gives 1234). It then stores the low byte of the CRC16 over
                        // those bytes in the second PC byte.
                        string head = ConvertData.DecLongToHexString((ulong)mEncryptValue, 2);
                        byte[] epc = ConvertData.HexStringToByteArray(mStandbyEPCString + head);
                        PCBytes[1] = (byte)CRCEncryptionProvider.CRC16_VALSANEX(epc);
                        break;
                }
            }
            mStandbyPCString = ConvertData.ByteArrayToHexString(PCBytes);
            txtTagPC.Text = mStandbyPCString;
            // Any difference, whether from forcing the length or from encryption, switches
            // WriteTag to writing from word 1 with the PC included.
            mChangePC = (mStandbyPCString != mOldPCString);
        }

        /// <summary>
        /// Builds mStandbyEPCString for the selected mode from the EPC just read and the settings
        /// of tagDataDeal1. It returns 1 after showing a red message when the read EPC does not
        /// fit, unless Force EPC Len is checked, and 0 otherwise. Lengths are in hex characters,
        /// two per byte.
        /// </summary>
        private int GetCurrentEpc()
        {
            mOldEPCString = ftxtReadEPC.Value;
            mOldTIDString = "";
            mStandbyTIDString = "";
            switch (cmbWriteMode.SelectedIndex)
            {
                case 0: //快速写卡
                    // Partial mode needs the old EPC to reach past the inserted part: TagPosition
                    // bytes, at two hex characters each, plus TagString.
                    if (mOldEPCString.Length < ((tagDataDeal1.TagPosition * 2) + tagDataDeal1.TagString.Length) && (chkForcePCLen.Checked == false))
                    {//数据错误
                        lblReadStatus.Font = new Font(this.Font.FontFamily, 14);
                        lblReadStatus.Text = IniSettings.GetLanguageString("The length of the current tag number does not match!", "当前卡号长度不配,不能写入!");
                        lblReadStatus.ForeColor = System.Drawing.Color.Red;
                        return (1);
                    }
                    // Keeps the first TagPosition bytes of the old EPC, padding with '0' when it
                    // is shorter (possible only when forcing the length), inserts TagString, then
                    // appends the rest of the old EPC. Example: old AABBCCDDEEFF, TagPosition 2
                    // and TagString 1234 give AABB, 1234 and EEFF.
                    if (mOldEPCString.Length <= (tagDataDeal1.TagPosition * 2))
                    {
                        mStandbyEPCString = mOldEPCString.PadRight((tagDataDeal1.TagPosition * 2), '0');
                    }
                    else
                    {
                        mStandbyEPCString = mOldEPCString.Substring(0, (tagDataDeal1.TagPosition * 2));
                    }
                    mStandbyEPCString += tagDataDeal1.TagString;
                    if (mOldEPCString.Length > mStandbyEPCString.Length)
                    {
                        mStandbyEPCString += mOldEPCString.Substring(mStandbyEPCString.Length, mOldEPCString.Length - mStandbyEPCString.Length);
                    }
                    break;
                case 1: //全字节写卡
                    // Full mode replaces the whole EPC, so the lengths must match exactly unless
                    // Force EPC Len is checked.
                    if (mOldEPCString.Length != tagDataDeal1.AllTagString.Length && (chkForcePCLen.Checked == false))
                    {//数据错误
                        lblReadStatus.Font = new Font(this.Font.FontFamily, 14);
                        lblReadStatus.Text = IniSettings.GetLanguageString("The length of the current tag number does not match!", "当前卡号长度不配,不能写入!");
                        lblReadStatus.ForeColor = System.Drawing.Color.Red;
                        return (1);
                    }
                    mStandbyEPCString = tagDataDeal1.AllTagString;
                    break;
                case 2: //关联TID写卡
                    if (mOldEPCString.Length != tagDataDeal1.AllTagString.Length && (chkForcePCLen.Checked == false))
                    {//数据错误
                        lblReadStatus.Font = new Font(this.Font.FontFamily, 14);
                        lblReadStatus.Text = IniSettings.GetLanguageString("The length of the current tag number does not match!", "当前卡号长度不配,不能写入!");
                        lblReadStatus.ForeColor = System.Drawing.Color.Red;
                        return (1);
                    }
                    // Related-TID mode also keeps the TID read now, so ChecktCurrent can confirm
                    // that the read-back came from the same tag.
                    mOldTIDString = ftxtReadTID.Value;
                    mStandbyEPCString = tagDataDeal1.AllTagString;
                    mStandbyTIDString = ftxtReadTID.Value;
                    break;
            }
            GetCurrentPc();

            // Shows the EPC to write in the hidden advanced fields, one HH group per byte; 24 hex
            // characters give 12 groups.
            string xHH = "HH";
            for (int i = 0; i < (mStandbyEPCString.Length / 2) - 1; i++) xHH += "-HH";
            ftxtTagString.InputMask = xHH;
            ftxtTagString.Value = mStandbyEPCString;
            txtTagLenPosition.Text = tagDataDeal1.ShortAddress.ToString() + " - " + tagDataDeal1.ShortLen.ToString();
            return (0);
        }

        /// <summary>
        /// Verifies the read-back against the values prepared before writing and logs the tag on
        /// success; a mismatch logs nothing. Modes 0 and 1 require EPC and PC to match, mode 2
        /// requires EPC and TID.
        /// </summary>
        private bool ChecktCurrent()
        {
            mCurPCString = txtPC.Text;
            mCurEPCString = ftxtReadEPC.Value;
            mCurTIDString = ftxtReadTID.Value;
            switch (cmbWriteMode.SelectedIndex)
            {
                case 0: //快速写卡
                case 1: //全字节写卡
                    if (mCurEPCString == mStandbyEPCString && mCurPCString == mStandbyPCString)
                    {
                        AddNewTag(mOldEPCString, mCurPCString, mCurEPCString, "");
                        return (true);
                    }
                    break;
                case 2: //关联TID写卡
                    if (mCurEPCString == mStandbyEPCString && mCurTIDString == mStandbyTIDString)
                    {
                        AddNewTag(mOldEPCString, mCurPCString, mCurEPCString, mCurTIDString);
                        return (true);
                    }
                    break;
            }

            // Reached when the mode-specific check failed. A mode-2 tag whose TID differs is still
            // logged, without a TID, when its EPC and PC both match.
            if (mCurEPCString == mStandbyEPCString && mCurPCString == mStandbyPCString)
            {
                AddNewTag(mOldEPCString, mCurPCString, mCurEPCString, "");
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Sends the read command for the current mode. Called off the UI thread, it re-posts
        /// itself with BeginInvoke, since it reads controls.
        /// </summary>
        private void ReadTag()
        {
            if (this.InvokeRequired)
            {
                ReadTagUnsafe d = ReadTag;
                BeginInvoke(d);
            }
            else
            {
                // Marked before sending, so the timer waits for ParseRsp and the timeout counts
                // from here.
                SetSendStatus(SENDSTART);
                switch (cmbWriteMode.SelectedIndex)
                {
                    case 0:
                    case 1:
                        // Modes 0 and 1 need only PC and EPC, which Identify6C provides.
                        GaltevoCommand.Identify6C(ADCommand.ADRcp);
                        break;
                    case 2:
                        // Mode 2 reads memory bank 2 (the Gen2 TID bank) from word 0 for 6 words,
                        // that is 12 bytes, using the access password in ftxtAccessPwd.
                        byte[] afi = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                        byte memBank = 0x02;
                        byte startAddr = 0x00;
                        byte dataLen = 0x06;
                        GaltevoCommand.Read6C(ADCommand.ADRcp, afi, memBank, startAddr, dataLen);
                        Application.DoEvents();
                        break;
                }
                Application.DoEvents();
            }
        }

        private void WriteTag()
        {
            if (this.InvokeRequired)
            {
                WriteTagUnsafe d = WriteTag;
                BeginInvoke(d);
            }
            else
            {
                SetSendStatus(SENDSTART);
                byte[] afi = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);//<<用户输入的访问密码
                // Bank 1 is the Gen2 EPC bank: word 1 holds the PC and the EPC starts at word 2.
                // Four hex characters make one 16-bit word, so a 24-character EPC is 6 words, or 7
                // words from word 1 with the PC in front.
                byte memBank = 0x01;
                byte startAddr = (byte)((mChangePC == true) ? (0x01) : (0x02));
                byte dataLen = (byte)((mChangePC == true) ? (mStandbyEPCString.Length / 4) + 1 : (mStandbyEPCString.Length / 4));
                byte[] data = ConvertData.HexStringToByteArray((mChangePC == true) ? mStandbyPCString + mStandbyEPCString : mStandbyEPCString);//写入数据0
                GaltevoCommand.Write6C(ADCommand.ADRcp, afi, memBank, startAddr, dataLen, data);
                Application.DoEvents();
            }
        }
        #endregion

        #region delaySend
        private int GetSendStatus()
        {
            return (mSendMark);
        }
        /// <summary>
        /// Every status change restarts the timeout count.
        /// </summary>
        private void SetSendStatus(int status)
        {
            mSendMark = status;
            mSendDelayCount = 0;
        }
        /// <summary>
        /// Returns false while a command is pending, so AutoWriteTimer is skipped. The counter is
        /// compared before it is incremented, so the timeout fires on the sixth pending tick, about
        /// 300 ms at the 50 ms interval, and returns the cycle to TAG_NON for a new read on the
        /// following tick. SENDOVER is turned into SENDSTOP and lets the step run.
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
                return (false);
            }
            else if (mSendMark == SENDOVER)
            {
                SetSendStatus(SENDSTOP);
                Application.DoEvents();
                return (true);
            }
            Application.DoEvents();
            return (true);
        }
        #endregion

        #region 事件函数
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // The timer is enabled from construction, so it also ticks while writing is stopped,
            // idling in TAG_NON.
            if (!SendDelayTimer()) return;
            AutoWriteTimer();
        }
        private void cmbWriteMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the mode in IniSettings and sets short-tag handling in tagDataDeal1 only for
            // partial mode. It shows the TID column (240 px) and the TID field only for
            // related-TID mode.
            IniSettings.QuickWriteMode = cmbWriteMode.SelectedIndex;
            tagDataDeal1.IsShortTag = (cmbWriteMode.SelectedIndex == 0) ? (1) : (0);
            cTID.Width = (cmbWriteMode.SelectedIndex == 2) ? (240) : (0);
            lblCurrentReadTID.Visible = ftxtReadTID.Visible = cmbWriteMode.SelectedIndex == 2;
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // An enabled Export button means rows were added since the last export or clear.
            // Choosing OK cancels the clear so the data can be saved first; Cancel discards the
            // rows.
            if (btnExport.Enabled)
            {
                if (DialogResult.OK == MessageBox.Show("有数据未导出,是否先保存数据?", "Messagebox", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }

        /// <summary>
        /// Appends to the chosen file, since the writer opens in append mode, one line per row: new
        /// EPC and TID separated by a comma, with a trailing tab. A failure keeps the rows and
        /// shows the error; success clears the list and disables Export.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName.ToString();
                StreamWriter sw = new StreamWriter(filename, true);
                try
                {
                    foreach (ListViewItem lvi in listViewEPC.Items)
                    {
                        string fields = lvi.SubItems[3].Text + "," + lvi.SubItems[4].Text + "\t";
                        sw.WriteLine(fields);
                        sw.Flush();
                    }
                }
                catch (Exception ex)
                {
                    try { sw.Close(); } catch { }
                    MessageBox.Show(ex.Message, "Messagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                sw.Close();
                sw = null;
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }

        private void chkForcePCLen_CheckedChanged(object sender, EventArgs e)
        {
            // Force EPC Len is also passed to tagDataDeal1 as ChangePC.
            tagDataDeal1.ChangePC = chkForcePCLen.Checked;
        }

        private void chkEncrypt_CheckedChanged(object sender, EventArgs e)
        {
            // Checking only shows a warning; the encryption values come from ParseRsp code 132.
            if (chkEncrypt.Checked)
            {
                MessageBox.Show(IniSettings.GetLanguageString("Please confirm that the password has been set for the reader (Desktop Reader)!", "请确认已经对读卡器(发卡器)设置过密码!"), IniSettings.GetLanguageString("Attention", "注意"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

    }
}
