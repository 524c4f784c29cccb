/*
 * Copies each RFID tag's TID into its own EPC, one tag after another, and logs the results in a
 * list that can be exported to a text file. A 50 ms timer drives a state machine held in
 * mWriteTagStatus. When no reader command is pending, the timer sends the next step through
 * GaltevoCommand: inventory, TID read, EPC write, match clear, then re-inventory. ParseRsp
 * receives the reader's response packets and either advances the state or returns it to TAG_NON.
 * mRcpSendFlag is the handshake between the two: senders set it to 1, ParseRsp sets it to 2, and
 * the timer drops it to 0 after six ticks without a reply. Start and Stop only reset the state and
 * toggle mStartWrite, which gates the start of each cycle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases;
using System.IO;
using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader.Galtevo;

namespace Valsanex
{
    /// <summary>
    /// 自动写Tag的控件
    /// </summary>
    public class ucMEpcCopyTidWrite : BaseControl
    {
        private Panel pnlAutoWrite;
        private ListView listViewEPC;
        private ColumnHeader cNumber;
        private ColumnHeader cOldEPC;
        private ColumnHeader cPC;
        private ColumnHeader cEPC;
        private ColumnHeader cTID;
        private ColumnHeader cTime;
        private Panel pnlButton;
        private Button btnStart;
        private Button btnStop;
        private Button btnExport;
        private Panel pnlInformation;
        private Label lblCurrentReadTID;
        private Label lblCurrentReadEPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadTID;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadEPC;
        private Label lblReadStatus;
        private System.Windows.Forms.Timer tmrClock;
        private Button btnClear;
        private Label lblCurrentPC;
        private Label lblAccessPwd;
        private TextBox txtPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private TextBox txtPCLen;
        private SaveFileDialog saveFileDialog;
        private ColumnHeader cCount;
        /// <summary>
        /// These signatures let ReadTag, ReadTidTag, ClearTag, SelectTag and WriteTag re-post
        /// themselves onto the control's UI thread through BeginInvoke when called from another
        /// thread.
        /// </summary>
        public delegate void ReadTagUnsafe();
        public delegate void WriteTagUnsafe(string data);
        /// <summary>
        /// Tag状态
        /// </summary>
        public enum Tag_Status
        {
            /// <summary>
            /// The states the timer and ParseRsp actually pass through run from TAG_NON to
            /// READ_START, SELECT_OK, READ_TID_START, READ_TID_OK, WRITE_START, WRITE_OK or
            /// WRITE_ERROR, CLEAR_START, CLEAR_OK and READ2_START, and then back to TAG_NON.
            /// </summary>
            TAG_NON = 0, //没有这张Tag
            TAG_SELECT_START = 1, //匹配原始Tag的EPC开始
            TAG_SELECT_OK = 2, //匹配原始Tag的EPC完成
            TAG_CLEAR_START = 3,
            TAG_CLEAR_OK = 4,
            TAG_READ_START = 5,
            TAG_READ_ERROR = 6,
            TAG_READ_OK = 7,
            TAG_READ_OK2 = 8, //可以认为正在写卡中
            TAG_READ_TID_START = 9,
            TAG_READ_TID_ERROR = 10,
            TAG_READ_TID_OK = 11,
            TAG_WRITE_START = 12,
            TAG_WRITE_ERROR = 13,
            TAG_WRITE_OK = 14,
            /// <summary>
            /// The WRITE2, READ2_TID and SINGLE values all hit the default branch of tmrClock_Tick,
            /// which returns without sending a command or counting a timeout.
            /// </summary>
            TAG_WRITE2_START = 15,
            TAG_WRITE2_ERROR = 16,
            TAG_WRITE2_OK = 17,
            TAG_READ2_START = 18,
            TAG_READ2_ERROR = 19,
            TAG_READ2_OK = 20,
            TAG_READ2_TID_START = 21,
            TAG_READ2_TID_ERROR = 22,
            TAG_READ2_TID_OK = 23,
            TAG_READ_SINGLE = 24,
            TAG_READ_SINGLE_OK = 25,
            TAG_WRITE_SINGLE = 26,
        };
        /// <summary>
        /// Current step of the copy cycle. tmrClock_Tick writes it when it sends a command,
        /// ParseRsp writes it when a reply arrives, and InitWritePara resets it to TAG_NON.
        /// </summary>
        private Tag_Status mWriteTagStatus = Tag_Status.TAG_NON;
        /// <summary>
        /// Gates the cycle: the TAG_NON tick starts a new inventory only while this is true, and
        /// inventory replies (code 32) are ignored while it is false.
        /// </summary>
        private bool mStartWrite = false;
        /// <summary>
        /// Set when each inventory starts; AddNewTag logs the milliseconds elapsed since then.
        /// </summary>
        private DateTime mdtStart = DateTime.Now;

        /// <summary>
        /// Counts ticks spent in a waiting state. The post-increment test first passes on the 12th
        /// counted tick, which resets the cycle. Only InitWritePara zeroes it, so the count carries
        /// across the waiting states of one tag and into later tags.
        /// </summary>
        private int mReadDelay = 0;

        /// <summary>
        /// Handshake value: 1 means a command was just sent and the timer must wait, 2 means
        /// ParseRsp has seen a reply, and 0 means idle or the wait expired. The state machine
        /// advances only when the value is not 1.
        /// </summary>
        private int mRcpSendFlag = 0;
        /// <summary>
        /// Ticks waited while mRcpSendFlag is 1; tmrClock_Tick uses it to give up waiting.
        /// </summary>
        private int mRcpSendDelay = 0;

        /// <summary>
        /// Per-tag values. mOldEPCString is the EPC seen at inventory, and mNewEPCString is the
        /// data to write (the bank read back as TID). All of them are emptied once a tag is logged.
        /// </summary>
        private string mOldEPCString = "";
        private string mOldTIDString = "";
        private string mNewPCString = "";
        private string mNewEPCString = "";
        private string mNewTIDString = "";

        private System.ComponentModel.IContainer components = null;

        public ucMEpcCopyTidWrite()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 当语言变换的时候,执行本函数
        /// </summary>
        public override void ChangeLanguage()
        {
            // The three arrays must keep the same 14 entries in the order of the assignments
            // below. Any exception, such as a shorter returned array, is swallowed and leaves the
            // remaining captions unchanged; cNumber is never relabelled.
            try
            {
                string[] strInuputENG ={
                                           "OLD EPC",
                                           "PC",
                                           "NEW EPC",
                                           "TID",
                                           "USE TIME(ms)",
                                           "Count",
                                           "Current PC",
                                           "Acceess Password",
                                           "Current EPC",
                                           "Current TID",
                                           "Start",
                                           "Stop",
                                           "Export(txt)",
                                           "Clear"
                                    };
                string[] strInuputZHCN ={
                                            "原EPC",
                                            "PC",
                                            "新EPC",
                                            "TID",
                                            "操作时间(ms)",
                                            "盘存次数",
                                            "当前PC",
                                            "访问密码",
                                            "当前读取EPC",
                                            "当前读取TID",
                                            "写入数据",
                                            "停止写入",
                                            "导出TXT文件",
                                            "清屏",
                                    };
                string[] strInuputZHTW ={
                                            "原EPC",
                                            "PC",
                                            "新EPC",
                                            "TID",
                                            "操作時間(ms)",
                                            "盘存次數",
                                            "当前PC",
                                            "访问密码",
                                            "当前读取EPC",
                                            "当前读取TID",
                                            "寫入數據",
                                            "停止寫入",
                                            "導出TXT文件",
                                            "清屏",
                                    };
                string[] strInuputRet = IniSettings.LoadLanguage("mm/epccopytidwrite/base", strInuputENG, strInuputZHCN, strInuputZHTW);
                int nIndex = 0;

                cOldEPC.Text = strInuputRet[nIndex++];
                cPC.Text = strInuputRet[nIndex++];
                cEPC.Text = strInuputRet[nIndex++];
                cTID.Text = strInuputRet[nIndex++];
                cTime.Text = strInuputRet[nIndex++];
                cCount.Text = strInuputRet[nIndex++];
                lblCurrentPC.Text = strInuputRet[nIndex++];
                lblAccessPwd.Text = strInuputRet[nIndex++];
                lblCurrentReadEPC.Text = strInuputRet[nIndex++];
                lblCurrentReadTID.Text = strInuputRet[nIndex++];
                btnStart.Text = strInuputRet[nIndex++];
                btnStop.Text = strInuputRet[nIndex++];
                btnExport.Text = strInuputRet[nIndex++];
                btnClear.Text = strInuputRet[nIndex++];
            }
            catch { }
        }
        /// <summary>
        /// 处理本控件的热键
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// 停止本控件的操作
        /// </summary>
        public override void Stop()
        {
            // Routes the host's stop request through the Stop button handler, so the state and
            // buttons are reset the same way.
            btnStop_Click(btnStop, new EventArgs());
        }

        /// <summary>
        /// Resets the cycle to TAG_NON before enabling it, so the next tick begins with a fresh
        /// inventory. Only one of Start and Stop is enabled at a time.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            InitWritePara();
            mStartWrite = true;
            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;

        }

        /// <summary>
        /// Resets the step and the timeout counter and clears mStartWrite, so the TAG_NON tick no
        /// longer starts inventories.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            InitWritePara();
            mStartWrite = false;
            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;

        }

        /// <summary>
        /// Appends to the chosen file, since the StreamWriter opens with append set to true. Each
        /// row contributes its EPC column (index 3) followed by a tab, one row per line.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFile = saveFileDialog.FileName.ToString();
                //** 把指令原始数据写入到TXT文本中备份
                StreamWriter sw = new StreamWriter(strFile, true);
                // Records whether the loop finished; any exception stops the writing of further
                // rows.
                bool bWriteOk = true;
                try
                {
                    foreach (ListViewItem lv in listViewEPC.Items)
                    {
                        string strPacket = lv.SubItems[3].Text + "\t";
                        sw.WriteLine(strPacket);
                        sw.Flush();
                    }
                }
                catch { bWriteOk = false; }
                sw.Close();
                sw = null;
                // The list is cleared only when every row was written, so rows are kept if a
                // write error occurred above.
                if (!bWriteOk) return;
                // Disabling Export also marks that no unexported rows remain, which btnClear_Click
                // checks.
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }

        /// <summary>
        /// An enabled Export means rows were added since the last export. Answering Yes to the
        /// prompt returns without clearing so the user can export first; No falls through and
        /// clears.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (btnExport.Enabled)
            {
                if (DialogResult.Yes == MessageBox.Show("有数据未保存,是否先保存数据?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                {
                    return;
                }
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }

        /// <summary>
        /// Reinterprets the byte as signed, then subtracts -20 and 3, a net gain of 17. For
        /// example, 0xB5 becomes -75, then -55, then -58.
        /// </summary>
        private string GetRssi(byte rssi)
        {
            int Rssitemp = (sbyte)rssi;
            Rssitemp -= System.Convert.ToInt32("-20", 10); //扣除天线增益(天线损耗)
            Rssitemp -= System.Convert.ToInt32("3", 10); //扣除线材损耗
            return Rssitemp.ToString();
        }

        /// <summary>
        /// 处理命令返回
        /// </summary>
        /// <param name="Data"></param>
        public void ParseRsp(ProtocolPacket Data)
        {
            // Any reply sets the flag to 2, so the next tick may send again, even for codes not
            // handled below.
            mRcpSendFlag = 2;
            string strInputMask = "HH";

            switch (Data.Code)
            {
                // Code 32 replies are what move the READ_START and READ2_START steps on. Only
                // types 2 and 5 are handled, with the top bit masked off.
                case 32:
                    {
                        if ((Data.Type & 0x7F) == 2 || (Data.Type & 0x7F) == 5)
                        {
                            // The code treats EPCCodeLen as the PC plus EPC byte count: PC is the
                            // 2 bytes at offset 1, and the EPC is the next EPCCodeLen - 2 bytes.
                            // For example, 14 gives a 12-byte EPC.
                            int EPCCodeLen = ADRcp.GetCodeLen(Data.Payload[1]);
                            int PC_EPCLength = Data.Length - EPCCodeLen - 2;
                            string PCString = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                            string EPCString = ConvertData.ByteArrayToHexString(Data.Payload, 3, EPCCodeLen - 2);
                            string PC_EPCString = ConvertData.ByteArrayToHexString(Data.Payload, 1 + EPCCodeLen, PC_EPCLength);

                            // Parsing happens first, but nothing is shown or changed unless the
                            // cycle is running.
                            if (!mStartWrite) return; //自动写卡按钮没有按下，退出

                            txtPC.Text = PCString;
                            // Builds one HH group per EPC byte, adding EPCCodeLen - 3 groups after
                            // the first; 14 gives 12 groups.
                            for (int i = 0; i < EPCCodeLen - 3; i++)
                                strInputMask += "-HH";
                            ftxtReadEPC.InputMask = strInputMask;
                            ftxtReadEPC.Value = EPCString;

                            // In READ2_START this inventory is the check after writing, and the
                            // tag is logged only if its EPC now equals the data written. A
                            // different EPC leaves the state unchanged until the timeout resets
                            // it.
                            if (mWriteTagStatus == Tag_Status.TAG_READ2_START)
                            {
                                //测试Tag是否OK
                                if (mNewEPCString != "" && EPCString == mNewEPCString)
                                {
                                    // Blanking the label, pumping messages and pausing 20 ms makes
                                    // a repeated message visibly flash.
                                    lblReadStatus.Text = "";
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(20);

                                    lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
                                    lblReadStatus.ForeColor = Color.Green;


                                    mWriteTagStatus = Tag_Status.TAG_NON;

                                    // A row is added only when CheckRepeatTID finds no match;
                                    // otherwise the matching row's count is incremented instead.
                                    if (!CheckRepeatTID(mNewEPCString, mNewTIDString))
                                        AddNewTag(mOldEPCString, mNewPCString, mNewEPCString, mNewTIDString);

                                    // Emptying the per-tag strings keeps the next tag from being
                                    // compared against this one.
                                    mOldEPCString = "";
                                    mOldTIDString = "";
                                    mNewPCString = "";
                                    mNewEPCString = "";
                                    mNewTIDString = "";
                                }
                            }
                            else
                            {
                                //检查工单是否重复
                                if (CheckRepeatEPC(EPCString))
                                {
                                    lblReadStatus.Text = "";
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(20);

                                    lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
                                    lblReadStatus.ForeColor = Color.Red;

                                    mWriteTagStatus = Tag_Status.TAG_NON;
                                }
                                else
                                {
                                    lblReadStatus.Text = "";
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(20);

                                    lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
                                    lblReadStatus.ForeColor = Color.Green;
                                    mWriteTagStatus = Tag_Status.TAG_SELECT_OK;
                                    mOldEPCString = EPCString;
                                }
                            }
                        }
                    }
                    break;
                // Here the bytes read start at offset 1 + EPCCodeLen and run for Length -
                // EPCCodeLen - 1 bytes, subtracting 1 rather than the 2 used for code 32.
                case 33: //读出当前指定的数据(成功或失败)
                    {
                        if ((Data.Type & 0x7F) == 0)
                        {
                            //** 解析参数
                            int EPCCodeLen = ADRcp.GetCodeLen(Data.Payload[1]);
                            int PC_EPCLength = Data.Length - EPCCodeLen - 1;
                            string PCString = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                            string EPCString = ConvertData.ByteArrayToHexString(Data.Payload, 3, EPCCodeLen - 2);
                            string PC_EPCString = ConvertData.ByteArrayToHexString(Data.Payload, 1 + EPCCodeLen, PC_EPCLength);

                            //** 获取标签的pc 和 EPC
                            txtPCLen.Text = ((EPCCodeLen - 2) / 2).ToString();
                            txtPC.Text = PCString;
                            for (int i = 0; i < EPCCodeLen - 3; i++)
                                strInputMask += "-HH";
                            ftxtReadEPC.InputMask = strInputMask;
                            ftxtReadEPC.Value = EPCString;

                            //*** 显示tag的数据
                            if (PC_EPCString != "")
                            {
                                //** 列表框显示
                                if (cTID.Width != 240)
                                    cTID.Width = 240;
                                strInputMask = "HH";
                                // Builds PC_EPCLength groups in total; for example, 12 bytes read
                                // give HH followed by 11 more -HH groups.
                                for (int i = 0; i < PC_EPCLength - 1; i++)
                                    strInputMask += "-HH";
                                ftxtReadTID.InputMask = strInputMask;
                                ftxtReadTID.Value = PC_EPCString;
                                Application.DoEvents();
                            }

                            // Data that differs from the EPC means the tag still needs writing:
                            // the data becomes both the new EPC and the TID, and the next tick
                            // sends WriteTag. Equal data means the EPC already holds it, so the
                            // tag is logged at once without a write.
                            if (EPCString != PC_EPCString)
                            {
                                lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
                                lblReadStatus.ForeColor = Color.Green;
                                mWriteTagStatus = Tag_Status.TAG_READ_TID_OK;

                                mOldTIDString = PC_EPCString;
                                mNewPCString = PCString;
                                mNewEPCString = PC_EPCString;
                                mNewTIDString = PC_EPCString;
                            }
                            else
                            {
                                lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写卡完成,请重新放卡!");
                                lblReadStatus.ForeColor = Color.Green;
                                mWriteTagStatus = Tag_Status.TAG_NON;

                                if (!CheckRepeatTID(PC_EPCString, PC_EPCString))
                                    AddNewTag(EPCString, PCString, PC_EPCString, PC_EPCString);

                                mOldEPCString = "";
                                mOldTIDString = "";
                                mNewPCString = "";
                                mNewEPCString = "";
                                mNewTIDString = "";
                            }
                        }
                    }
                    break;
                // Type 0 counts as success and any other type as an error. Both lead the next tick
                // to ClearTag, so the re-read afterwards decides whether the tag is logged.
                case 34: //写入当前指定的数据(成功或失败)
                    {
                        if ((Data.Type & 0x7F) == 0)
                        {
                            //** 解析参数
                            int EPCCodeLen = ADRcp.GetCodeLen(Data.Payload[1]);
                            int PC_EPCLength = Data.Length - EPCCodeLen - 1;

                            //** 认为写卡成功完成
                            mWriteTagStatus = Tag_Status.TAG_WRITE_OK;
                        }
                        else
                        {
                            mWriteTagStatus = Tag_Status.TAG_WRITE_ERROR;
                        }
                    }
                    break;
                // Code 45 acknowledges SetAccessEPCMatch, which both SelectTag and ClearTag send,
                // so the current state decides which step it completes. In any other state it
                // changes nothing.
                case 45:
                    {
                        if ((Data.Type & 0x7F) == 0)
                        {
                            if (mWriteTagStatus == Tag_Status.TAG_SELECT_START)
                                mWriteTagStatus = Tag_Status.TAG_SELECT_OK;
                            if (mWriteTagStatus == Tag_Status.TAG_CLEAR_START)
                                mWriteTagStatus = Tag_Status.TAG_CLEAR_OK;
                        }
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Appends a row whose sub-items line up with the columns: number, old EPC, PC, EPC, TID,
        /// milliseconds since mdtStart to one decimal, and a count of 1. The repeat checks later
        /// increment that count. Row numbers are the row count plus one, so they restart after
        /// Clear. Always returns true.
        /// </summary>
        private bool AddNewTag(string oldEPC, string newPC, string newEPC, string newTID)
        {
            //**记录数据到列表框
            ListViewItem listItem = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            listItem.SubItems.Add(oldEPC);
            listItem.SubItems.Add(newPC);   //pc
            listItem.SubItems.Add(newEPC);   //epc
            listItem.SubItems.Add(newTID);   //tid
            listItem.SubItems.Add(DateTime.Now.Subtract(mdtStart).TotalMilliseconds.ToString("0.0"));

            listItem.SubItems.Add("1");
            Console.WriteLine(DateTime.Now.ToString());
            Console.WriteLine(mdtStart.ToString());
            listViewEPC.Items.Add(listItem);
            listItem.Selected = true;
            listItem.EnsureVisible();

            // Marks the list as holding unexported rows.
            btnExport.Enabled = true;

            // The IO-mode command is sent only when a reader object exists. If it reports failure,
            // one extra delay is waited before the common one below.
            if (ADCommand.ADRcp != null)
            {
                //** 自动检测提示声音和输出(模块只要有读出UID,就认为是有卡，然后提示读写功能开始运作)
                if (!GaltevoCommand.SetIOMode(ADCommand.ADRcp, (byte)0, new byte[] { 100 }))
                {
                    syncSleepDelay(SyncDelayTime);
                }
            }

            syncSleepDelay(SyncDelayTime);
            return true;
        }
        /// <summary>
        /// 检查该EPC是否重复
        /// </summary>
        /// <param name="strepc">EPC号</param>
        /// <returns>重复返回true，否则返回false</returns>
        private bool CheckRepeatEPC(string strepc)
        {
            foreach (ListViewItem lv in listViewEPC.Items)
            {
                if (strepc != "" && lv.SubItems[3].Text != "") //** EPC
                {
                    if (strepc == lv.SubItems[3].Text)
                    {
                        lv.SubItems[6].Text = (Convert.ToInt32(lv.SubItems[6].Text) + 1).ToString();
                        lv.Selected = true;
                        lv.EnsureVisible();
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// For each row, compares TIDs when both the given TID and the row's TID are non-empty;
        /// otherwise it compares EPCs (column 3). For example, a row with an empty TID column is
        /// matched on EPC even when strtid is set. The first match has its Count incremented and is
        /// selected and scrolled into view.
        /// </summary>
        private bool CheckRepeatTID(string strepc, string strtid)
        {
            foreach (ListViewItem lv in listViewEPC.Items)
            {
                if (strtid != "" && lv.SubItems[4].Text != "") //** TID
                {
                    if (strtid == lv.SubItems[4].Text)
                    {
                        lv.SubItems[6].Text = (Convert.ToInt32(lv.SubItems[6].Text) + 1).ToString();
                        lv.Selected = true;
                        lv.EnsureVisible();
                        return true;
                    }
                }
                else
                {
                    if (strepc != "" && lv.SubItems[3].Text != "") //** EPC
                    {
                        if (strepc == lv.SubItems[3].Text)
                        {
                            listViewEPC.Focus();
                            lv.SubItems[6].Text = (Convert.ToInt32(lv.SubItems[6].Text) + 1).ToString();
                            lv.Selected = true;
                            lv.EnsureVisible();
                            return true;
                        }
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// When called off the UI thread it only queues itself with BeginInvoke and returns. On the
        /// UI thread it sets the waiting flag before sending the inventory command, so the timer
        /// holds off until a reply arrives or the wait expires.
        /// </summary>
        private void ReadTag()
        {
            if (this.InvokeRequired)
            {
                ReadTagUnsafe del = new ReadTagUnsafe(ReadTag);
                this.BeginInvoke(del);
            }
            else
            {
                mRcpSendFlag = 1;
                GaltevoCommand.Identify6C(ADCommand.ADRcp);
            }
        }

        /// <summary>
        /// Uses the same thread pattern as ReadTag. Reads memory bank 2 from address 0 with length
        /// 6, using the access password typed in ftxtAccessPwd; ParseRsp code 33 treats the
        /// returned bytes as the TID.
        /// </summary>
        private void ReadTidTag()
        {
            if (this.InvokeRequired)
            {
                ReadTagUnsafe del = new ReadTagUnsafe(ReadTidTag);
                this.BeginInvoke(del);
            }
            else
            {
                mRcpSendFlag = 1;
                //** 读取当前指定的数据
                byte[] AccessPwd = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                byte EPCMemBank = (byte)2;
                byte SA = (byte)0;
                byte DL = (byte)6;
                GaltevoCommand.Read6C(ADCommand.ADRcp, AccessPwd, EPCMemBank, SA, DL);
            }
        }
        /// <summary>
        /// Sends SetAccessEPCMatch with target 0, zero length and no EPC list. Its code 45 reply
        /// moves CLEAR_START to CLEAR_OK.
        /// </summary>
        private void ClearTag()
        {
            if (this.InvokeRequired)
            {
                ReadTagUnsafe del = new ReadTagUnsafe(ClearTag);
                this.BeginInvoke(del);
            }
            else
            {
                mRcpSendFlag = 1;
                byte Target = (byte)0;
                byte EPCLength = (byte)0;
                byte[] EPCList = null;

                GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, Target, EPCLength, EPCList);
            }
        }
        /// <summary>
        /// Sends an EPC match with target 2 for the given hex EPC. The length is in bytes, so a
        /// 24-character string gives 12. Its code 45 reply completes TAG_SELECT_START.
        /// </summary>
        private void SelectTag(string strepc)
        {
            if (this.InvokeRequired)
            {
                WriteTagUnsafe del = new WriteTagUnsafe(SelectTag);
                this.BeginInvoke(del, new object[] { strepc });
            }
            else
            {
                mRcpSendFlag = 1;
                byte Target = (byte)2;
                byte EPCLength = (byte)(strepc.Length / 2);
                byte[] EPCList = ConvertData.HexStringToByteArray(strepc);

                GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, Target, EPCLength, EPCList);
            }
        }
        /// <summary>
        /// Writes to bank 1 from word pointer 1 with the access password from ftxtAccessPwd and a
        /// byte-count argument of 7. The data is the bytes 30 00 followed by the given hex, so a
        /// 24-character strepc yields 14 bytes.
        /// </summary>
        private void WriteTag(string strepc)
        {
            if (this.InvokeRequired)
            {
                WriteTagUnsafe del = new WriteTagUnsafe(WriteTag);
                this.BeginInvoke(del, new object[] { strepc });
            }
            else
            {
                mRcpSendFlag = 1;
                byte[] WriteData = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                byte EPC_Mem = (byte)1;
                byte WordPtr = (byte)1;
                byte AbsByteNum = (byte)7;
                byte[] StoreData = ConvertData.HexStringToByteArray("3000" + strepc);

                //** 对当前的标签写入数据
                GaltevoCommand.Write6C(ADCommand.ADRcp, WriteData, EPC_Mem, WordPtr, AbsByteNum, StoreData);
            }
        }

        /// <summary>
        /// Returns to the idle step and restarts the timeout count. Start, Stop and the timeout all
        /// call this.
        /// </summary>
        private void InitWritePara()
        {
            mReadDelay = 0;
            mWriteTagStatus = Tag_Status.TAG_NON;
        }

        /// <summary>
        /// Runs every 50 ms on the UI thread. While a command is pending, it only counts: the
        /// post-increment test first passes on the sixth tick, about 300 ms in, and then the flag
        /// drops to 0. Otherwise each tick either sends at most one command for the current step
        /// and returns, or counts toward the timeout while waiting.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (mRcpSendFlag == 1)
            {
                if (mRcpSendDelay++ > 4)
                {
                    mRcpSendDelay = 0;
                    mRcpSendFlag = 0;
                }
                Application.DoEvents();
            }
            else
            {
                mRcpSendDelay = 0;
                switch (mWriteTagStatus)
                {
                    // mStartWrite is checked only here; every other state proceeds regardless.
                    case Tag_Status.TAG_NON:
                        {
                            if (!mStartWrite) return;
                            mWriteTagStatus = Tag_Status.TAG_READ_START;
                            mdtStart = System.DateTime.Now;
                            ReadTag();
                        }
                        return;
                    // Sends an EPC match for the remembered EPC and waits for its code 45 reply.
                    case Tag_Status.TAG_READ_OK:
                        {
                            mWriteTagStatus = Tag_Status.TAG_SELECT_START;
                            SelectTag(mOldEPCString);
                        }
                        return;
                    case Tag_Status.TAG_SELECT_OK:
                        {
                            mWriteTagStatus = Tag_Status.TAG_READ_TID_START;
                            ReadTidTag();
                        }
                        return;
                    case Tag_Status.TAG_READ_TID_OK:
                        {
                            mWriteTagStatus = Tag_Status.TAG_WRITE_START;
                            WriteTag(mNewEPCString);
                        }
                        return;
                    // A failed write still goes through clear and re-read, and the re-read decides
                    // whether the tag is logged.
                    case Tag_Status.TAG_WRITE_OK:
                    case Tag_Status.TAG_WRITE_ERROR:
                        {
                            mWriteTagStatus = Tag_Status.TAG_CLEAR_START;
                            ClearTag();
                        }
                        return;
                    case Tag_Status.TAG_CLEAR_OK:
                        {
                            mWriteTagStatus = Tag_Status.TAG_READ2_START;
                            ReadTag();
                        }
                        return;
                    case Tag_Status.TAG_READ2_OK:
                        {
                            mWriteTagStatus = Tag_Status.TAG_NON;
                        }
                        return;
                    // These waiting states fall through to the timeout count below; the default
                    // branch returns without counting.
                    case Tag_Status.TAG_SELECT_START: break;
                    case Tag_Status.TAG_CLEAR_START: break;
                    case Tag_Status.TAG_READ_START: break;
                    case Tag_Status.TAG_READ_TID_START: break;
                    case Tag_Status.TAG_WRITE_START: break;
                    case Tag_Status.TAG_READ2_START: break;
                    default: return;
                }

                //**处理超时信息
                if (mReadDelay++ > 10)
                {
                    InitWritePara();
                }
            }
        }

        /// <summary>
        /// Disposing the container also disposes tmrClock, which was created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the list so it fills the control above a bottom panel holding the readout
        /// fields and the Start, Stop, Export and Clear buttons. The timer is enabled here with a
        /// 50 ms interval, so tmrClock_Tick runs from construction on. The TID column starts at
        /// width 0 and Export starts disabled until ParseRsp and AddNewTag change them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNumber = new System.Windows.Forms.ColumnHeader();
            this.cOldEPC = new System.Windows.Forms.ColumnHeader();
            this.cPC = new System.Windows.Forms.ColumnHeader();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cTID = new System.Windows.Forms.ColumnHeader();
            this.cTime = new System.Windows.Forms.ColumnHeader();
            this.cCount = new System.Windows.Forms.ColumnHeader();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlAutoWrite.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAutoWrite
            // 
            this.pnlAutoWrite.AutoSize = true;
            this.pnlAutoWrite.Controls.Add(this.pnlInformation);
            this.pnlAutoWrite.Controls.Add(this.pnlButton);
            this.pnlAutoWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAutoWrite.Location = new System.Drawing.Point(0, 338);
            this.pnlAutoWrite.Name = "pnlAutoWrite";
            this.pnlAutoWrite.Size = new System.Drawing.Size(820, 142);
            this.pnlAutoWrite.TabIndex = 3;
            // 
            // pnlInformation
            // 
            this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.pnlInformation.Location = new System.Drawing.Point(0, 0);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Padding = new System.Windows.Forms.Padding(3);
            this.pnlInformation.Size = new System.Drawing.Size(820, 100);
            this.pnlInformation.TabIndex = 5;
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
            this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.HexMask;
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
            this.ftxtReadTID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.HexMask;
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
            this.ftxtReadEPC.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.HexMask;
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
            this.pnlButton.Location = new System.Drawing.Point(0, 100);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(820, 42);
            this.pnlButton.TabIndex = 4;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(555, 3);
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
            this.btnClear.Location = new System.Drawing.Point(715, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 7;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            this.listViewEPC.Size = new System.Drawing.Size(820, 338);
            this.listViewEPC.TabIndex = 4;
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
            // ucMEpcCopyTidWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.pnlAutoWrite);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMEpcCopyTidWrite";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlAutoWrite, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.pnlAutoWrite.ResumeLayout(false);
            this.pnlInformation.ResumeLayout(false);
            this.pnlInformation.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
