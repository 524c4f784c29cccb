/*
 * Runs a loop that writes RFID tags one at a time from a WinForms page. A 50 ms timer checks a
 * small send-wait state. When no reply is pending, it moves a tag state machine forward: read the
 * tag in the field, decide whether it needs writing, write the PC/EPC built from the embedded
 * TagDataWrite2 editor, then read the tag back to confirm. Reader replies reach ParseRsp, which
 * fills the hidden PC and EPC boxes, moves the state from a *_START value to *_OK or *_ERROR, and
 * marks the send as finished. Each confirmed tag becomes a list row that can be exported to text.
 */
namespace Valsanex.Demo.Page
{
    using SOLRINIX.Bases;
    using SOLRINIX.Bases.Controls;
    using SOLRINIX.Bases.Controls.Components;
    using SOLRINIX.Device.Reader;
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

    public class UcTagQuickWrite : BaseControl
    {
        /// <summary>
        /// The send-state values that SetSendStatus stores and SendDelayTimer tests are 0 (idle), 1
        /// (waiting for a reply) and 2 (reply arrived). SendDelayTimer also uses 4 as the limit for
        /// its tick counter.
        /// </summary>
        private const int SENDDELAYMAX = 4;
        private const int SENDOVER = 2;
        private const int SENDSTART = 1;
        private const int SENDSTOP = 0;
        private Button btnClear;
        private Button btnDefault;
        private Button btnExport;
        private Button btnStart;
        private Button btnStop;
        private ColumnHeader cCount;
        private ColumnHeader cEPC;
        private ColumnHeader cNumber;
        private ColumnHeader cOldEPC;
        private ColumnHeader cPC;
        private ColumnHeader cTID;
        private ColumnHeader cTime;
        private IContainer components = null;
        private FormatTextBox ftxtReadEPC;
        private Label lblCurrentPC;
        private Label lblCurrentReadEPC;
        private Label lblReadStatus;
        private ListView listViewEPC;
        private Panel pnlButton;
        private Panel pnlInformation;
        private Panel pnlReadEPC;
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// The mCur* strings hold what the confirming read found. The mOld* strings hold the tag as
        /// first read. The mStandby* strings hold the PC/EPC the tag should end up with.
        /// </summary>
        private string mCurEPCString = "";
        private string mCurPCString = "";
        private string mCurTIDString = "";
        /// <summary>
        /// Reset each time a cycle starts from TAG_NON. AddNewTag measures the row's elapsed
        /// milliseconds from this value.
        /// </summary>
        private DateTime mdtStart = DateTime.Now;
        /// <summary>
        /// Set from reader code 0x84 replies. Type 1 means mEncryptValue is a single byte, type 2
        /// means it is a 16-bit value, and 0 turns the PC's second-byte override off.
        /// </summary>
        private int mEncryptType = 0;
        private int mEncryptValue = 0;
        private string mOldEPCString = "";
        private string mOldPCString = "";
        private string mOldTIDString = "";
        /// <summary>
        /// True between Start and Stop. The state machine only leaves TAG_NON to begin a new read
        /// while this flag is set.
        /// </summary>
        private bool mStartWrite = false;
        private string mStandbyEPCString = "";
        private string mStandbyPCString = "";
        private string mStandbyTIDString = "";
        /// <summary>
        /// Counts timer ticks while mSendMark is 1. SetSendStatus resets it to 0 on every state
        /// change.
        /// </summary>
        private int mSendDelayCount = 0;
        private int mSendMark = 0;
        private Tag_Status mAutoWriteStatus = Tag_Status.TAG_NON;
        /// <summary>
        /// Set by GetCurrentPc when the target PC differs from the PC read. WriteTag then also
        /// rewrites the PC word, starting one word earlier.
        /// </summary>
        private bool mChangePC = false;
        private TagDataWrite2 tagDataWrite;
        private System.Windows.Forms.Timer tmrClock;
        private ToolTip ttpAttention;
        private TextBox txtPC;

        public UcTagQuickWrite()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The three arrays are English, Simplified and Traditional Chinese texts in the same order
        /// as the assignments below. Adding a caption means extending all three arrays at the same
        /// index.
        /// </summary>
        public override void ChangeLanguage()
        {
            int index = 0;
            try
            {
                string[] source = new string[]
				{
					"OLD EPC", 
					"PC", 
					"NEW EPC", 
					"TID", 
					"USE TIME(ms)", 
					"Count", 
					"Current PC", 
					"Current EPC", 
					"Start", 
					"Stop", 
					"Default", 
					"Export(txt)", 
					"Clear"
				};
                string[] string_ = new string[]
				{
					"原EPC", 
					"PC", 
					"新EPC", 
					"TID", 
					"操作时间(ms)", 
					"盘存次数", 
					"当前PC", 
					"当前读取EPC", 
					"写入数据", 
					"停止写入", 
					"默认值", 
					"导出TXT文件", 
					"清屏"
				};
                string[] string_9 = new string[]
				{
					"原EPC", 
					"PC", 
					"新EPC", 
					"TID", 
					"操作時間(ms)", 
					"盘存次數", 
					"當前PC碼", 
					"當前讀取EPC", 
					"寫入數據", 
					"停止寫入", 
					"默認值", 
					"導出TXT文件", 
					"清屏"
				};
                // If the returned array is shorter than 13 entries, the index throws. The empty
                // catch then leaves the remaining captions unchanged, while the embedded editor's
                // captions still update below.
                string[] array = IniSettings.LoadLanguage("mm/quickwrite", source, string_, string_9);
                index=0;
                this.cOldEPC.Text = array[index++];
                this.cPC.Text = array[index++];
                this.cEPC.Text = array[index++];
                this.cTID.Text = array[index++];
                this.cTime.Text = array[index++];
                this.cCount.Text = array[index++];
                this.lblCurrentPC.Text = array[index++];
                this.lblCurrentReadEPC.Text = array[index++];
                this.btnStart.Text = array[index++];
                this.btnStop.Text = array[index++];
                this.btnDefault.Text = array[index++];
                this.btnExport.Text = array[index++];
                this.btnClear.Text = array[index++];
            }
            catch
            {
            }
            this.tagDataWrite.ChangeLanguage();
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            this.tagDataWrite.PassOnKeys(sender, e);
            // The panel showing the PC and EPC just read starts hidden. It becomes visible only
            // once a key sequence containing "TEST" is registered.
            if (IniSettings.KeyContains("TEST") && !this.pnlReadEPC.Visible)
            {
                this.pnlReadEPC.Visible = true;
            }
        }

        public override void Stop()
        {
            // Stopping from outside goes through the Stop button handler, so the state reset and
            // button enabling match a manual stop.
            this.btnStop_Click(this.btnStop, new EventArgs());
        }

        public override void syncParameters()
        {
            // Sends reader command 0x84. ParseRsp decodes replies with code 0x84 into the
            // encryption type and value.
            ADCommand.Command(0x84, 0x32, new byte[] { 0x55, 170, 170, 0x55 });
            base.syncSleepDelay(-1);
        }

        /// <summary>
        /// Appends a confirmed tag as a row. The columns are row number, old EPC, PC, new EPC, TID,
        /// elapsed ms since mdtStart, and a hit count starting at 1. CheckRepeatEPC matches later
        /// reads against column 3 and increments column 6. The method always returns true.
        /// </summary>
        private bool AddNewTag(string oldEPC, string newPC, string newEPC, string newTID)
        {
            ListViewItem item = new ListViewItem((this.listViewEPC.Items.Count + 1).ToString());
            item.SubItems.Add(oldEPC);
            item.SubItems.Add(newPC);
            item.SubItems.Add(newEPC);
            item.SubItems.Add(newTID);
            // Example: a cycle started at 10:00:00.000 and confirmed at 10:00:00.350 records
            // "350.0".
            item.SubItems.Add(DateTime.Now.Subtract(this.mdtStart).TotalMilliseconds.ToString("0.0"));
            item.SubItems.Add("1");
            Console.WriteLine(DateTime.Now.ToString());
            Console.WriteLine(this.mdtStart.ToString());
            this.listViewEPC.Items.Add(item);
            item.Selected = true;
            item.EnsureVisible();
            // Enabling Export doubles as the "unsaved rows exist" flag that btnClear_Click checks.
            this.btnExport.Enabled = true;
            this.tagDataWrite.AutoAddCard();
            ADCommand.Command(0xd7, 0, new byte[] { 0x00, 0x64 });
            base.syncSleepDelay(-1);
            return true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // If rows are unexported and the user answers Yes to saving first, nothing is cleared,
            // so the user can press Export.
            if (this.btnExport.Enabled && (DialogResult.Yes == MessageBox.Show("有数据未保存,是否先保存数据?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)))
            {
                return;
            }
            this.btnExport.Enabled = false;
            this.listViewEPC.Items.Clear();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            this.tagDataWrite.DefaultValue();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fname = this.saveFileDialog.FileName.ToString();
                // Opened with append set to true, so exporting to an existing file adds lines
                // after its current contents.
                StreamWriter writer = new StreamWriter(fname, true);
                try
                {
                    foreach (ListViewItem item in this.listViewEPC.Items)
                    {
                        // Each line is new EPC (column 3) and TID (column 4) joined by a comma,
                        // with a trailing tab.
                        string str2 = item.SubItems[3].Text + "," + item.SubItems[4].Text + "\t";
                        writer.WriteLine(str2);
                        writer.Flush();
                    }
                }
                catch (Exception ex)
                {
                    // On a write failure the file is closed, the error is shown, and the rows and
                    // Export button are left as they are so the export can be retried.
                    try
                    {
                        writer.Close();
                    }
                    catch
                    {
                    }
                    MessageBox.Show(ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                writer.Close();
                writer = null;
                // A successful export clears the list and disables Export, so it also acts as
                // "clear after save".
                this.btnExport.Enabled = false;
                this.listViewEPC.Items.Clear();
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Resetting the state machine and send status first discards any half-finished cycle.
            // The first tick after Start then begins with a fresh read.
            this.InitAutoWrite();
            this.mStartWrite = true;
            this.btnStart.Enabled = !this.mStartWrite;
            this.btnStop.Enabled = this.mStartWrite;
            // Default is only usable while writing is stopped, so the target data cannot be reset
            // mid-cycle.
            this.btnDefault.Enabled = this.btnStart.Enabled;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            this.InitAutoWrite();
            this.mStartWrite = false;
            this.btnStart.Enabled = !this.mStartWrite;
            this.btnStop.Enabled = this.mStartWrite;
            this.btnDefault.Enabled = this.btnStart.Enabled;
        }

        /// <summary>
        /// Dispatches reader replies by code. The low 7 bits of Type are compared, so the top bit
        /// does not affect the case chosen. Each branch only advances the state if it is in the
        /// matching *_START value, so late or unexpected replies do not disturb other stages.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            string str = "HH";
            switch (packet.Code)
            {
                // Payload[0] selects the encryption mode. Type 2 reads a big-endian value, e.g.
                // bytes 0x12 0x34 give 0x1234 = 4660.
                case 0x84:
                    {
                        if (packet.Length <= 0)
                        {
                            break;
                        }
                        byte num3 = packet.Payload[0];
                        if (num3 == 1)
                        {
                            this.mEncryptType = 1;
                            this.mEncryptValue = packet.Payload[1];
                            this.tagDataWrite.EncryptEnable = true;
                        }
                        else if (num3 == 2)
                        {
                            this.mEncryptType = 2;
                            this.mEncryptValue = (packet.Payload[1] * 0x100) + packet.Payload[2];
                            this.tagDataWrite.EncryptEnable = true;
                        }
                        else
                        {
                            this.tagDataWrite.EncryptEnable = false;
                            this.mEncryptType = 0;
                            this.mEncryptValue = 0;
                        }
                        break;
                    }

                case 0x2a:
                    break;

                // For reply code 0x20, Types 2 and 5 carry tag data. Type 0 marks the read
                // finished (OK), and Type 1 marks it failed.
                case 0x20:
                    if (((packet.Type & 0x7f) == 2) || ((packet.Type & 0x7f) == 5))
                    {
                        // Payload[1..2] is the PC, and EPC bytes run from Payload[3] through
                        // Payload[codelen]. That is codelen - 2 bytes, with codelen taken from the
                        // PC's first byte.
                        int codelen = ADRcp.GetCodeLen(packet.Payload[1]);
                        int length = ((packet.Length - codelen) - 1) - 1;
                        string str2 = ConvertData.ByteArrayToHexString(packet.Payload, 1, 1 + 1);
                        string str3 = ConvertData.ByteArrayToHexString(packet.Payload, 3, codelen - 2);
                        string str4 = ConvertData.ByteArrayToHexString(packet.Payload, 1 + codelen, length);
                        this.txtPC.Text = str2;
                        // The mask gets one "HH" group per EPC byte. For example, codelen 14 gives
                        // "HH" plus 11 "-HH" for 12 bytes.
                        for (int i = 0; i < (codelen - 3); i++)
                        {
                            str = str + "-HH";
                        }
                        this.ftxtReadEPC.InputMask = str;
                        this.ftxtReadEPC.Value = str3;
                        // A data reply keeps the send in the waiting state but restarts its tick
                        // counter. The timer keeps waiting for the closing Type 0 or 1 reply.
                        this.SetSendStatus(1);
                    }
                    else if ((packet.Type & 0x7f) == 0)
                    {
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_READ_OK, 2);
                        }
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_READ2_OK, 2);
                        }
                    }
                    else if ((packet.Type & 0x7f) == 1)
                    {
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, 2);
                        }
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, 2);
                        }
                    }
                    break;

                case 0x22:
                    if ((packet.Type & 0x7f) != 0)
                    {
                        // An error payload of 180 is shown as a locked tag needing an access
                        // password. Writing then stops entirely instead of retrying on the next
                        // tick.
                        if (packet.Payload[0] == 180)
                        {
                            this.lblReadStatus.Font = new Font(this.Font.FontFamily, 16f);
                            this.lblReadStatus.Text = IniSettings.GetLanguageString("The Tag is Locked,need accesspwd...", "卡被锁定,需要访问密码,换卡重新启动!");
                            this.lblReadStatus.ForeColor = Color.Red;
                            this.SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                            this.btnStop_Click(this.btnStop, new EventArgs());
                            break;
                        }
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_WRITE_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_WRITE_ERROR, 2);
                        }
                        break;
                    }
                    // A Type 0 reply to the write command moves TAG_WRITE_START to TAG_WRITE_OK,
                    // and the timer then starts the confirming read.
                    int length1 = ((packet.Length - ADRcp.GetCodeLen(packet.Payload[1])) - 0) - 1;
                    if (this.GetAutoWriteMark() == Tag_Status.TAG_WRITE_START)
                    {
                        this.SetAutoWriteMark(Tag_Status.TAG_WRITE_OK, 2);
                    }
                    break;

                case 0x21:
                    // For reply code 0x21, one Type 0 reply both carries the tag data and
                    // completes the read. It is parsed the same way as 0x20 data, then the state
                    // moves to an OK value.
                    if ((packet.Type & 0x7f) == 0)
                    {
                        int num5 = ADRcp.GetCodeLen(packet.Payload[1]);
                        int num6 = ((packet.Length - num5) - 0) - 1;
                        string str5 = ConvertData.ByteArrayToHexString(packet.Payload, 1, 1 + 1);
                        string str6 = ConvertData.ByteArrayToHexString(packet.Payload, 3, num5 - 2);
                        string str7 = ConvertData.ByteArrayToHexString(packet.Payload, 1 + num5, num6);
                        this.txtPC.Text = str5;
                        for (int j = 0; j < (num5 - 3); j++)
                        {
                            str = str + "-HH";
                        }
                        this.ftxtReadEPC.InputMask = str;
                        this.ftxtReadEPC.Value = str6;
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_READ_OK, 2);
                        }
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_READ2_OK, 2);
                        }
                    }
                    else if ((packet.Type & 0x7f) == 1)
                    {
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_READ_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, 2);
                        }
                        if (this.GetAutoWriteMark() == Tag_Status.TAG_READ2_START)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, 2);
                        }
                    }
                    break;
            }
        }

        private string GetRssi(byte rssi)
        {
            // The byte is read as signed, then 20 is added and 3 subtracted. Example: 0xC0 is -64,
            // which returns "-47".
            int num = (sbyte)rssi;
            num -= Convert.ToInt32("-20", 10);
            num -= Convert.ToInt32("3", 10);
            return num.ToString();
        }

        /// <summary>
        /// Only non-empty EPCs are compared against column 3. On a match, the row's count in column
        /// 6 is incremented. Selecting and scrolling to the row is queued through BeginInvoke.
        /// </summary>
        private bool CheckRepeatEPC(string strepc)
        {
            foreach (ListViewItem current in this.listViewEPC.Items)
            {
                if ((strepc != "") && (current.SubItems[3].Text != "") && (strepc == current.SubItems[3].Text))
                {
                    ListViewItem found = current;
                    found.SubItems[6].Text = (Convert.ToInt32(found.SubItems[6].Text) + 1).ToString();
                    MethodInvoker method = delegate
                    {
                        found.Selected = true;
                        found.EnsureVisible();
                    };
                    base.BeginInvoke(method);
                    return true;
                }
            }
            return false;
        }

        private bool CheckRepeatShow()
        {
            // Compares the EPC just read against already-written rows. A match means this tag was
            // finished earlier.
            bool flag = this.CheckRepeatEPC(this.ftxtReadEPC.Value);
            if (flag)
            {
                // The label is blanked and painted for 20 ms before the red message is set again.
                // This makes a repeated "already written" warning visibly refresh on each read.
                this.lblReadStatus.Text = "";
                Application.DoEvents();
                Thread.Sleep(20);
                this.lblReadStatus.Font = new Font(this.Font.FontFamily, 16f);
                this.lblReadStatus.Text = IniSettings.GetLanguageString("Is written,please change tag!", "已写卡,请重新放卡!");
                this.lblReadStatus.ForeColor = Color.Red;
                return true;
            }
            this.lblReadStatus.Font = new Font(this.Font.FontFamily, 16f);
            this.lblReadStatus.Text = IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
            this.lblReadStatus.ForeColor = Color.Green;
            return false;
        }

        /// <summary>
        /// Runs only when SendDelayTimer reports no reply pending. Each call handles one state:
        /// start a read, judge the read, start the confirming read after a write, or settle the
        /// confirmation. Any error state returns to TAG_NON, so the next tick retries with a fresh
        /// read.
        /// </summary>
        private void AutoWriteTimer()
        {
            Application.DoEvents();
            switch (this.mAutoWriteStatus)
            {
                case Tag_Status.TAG_NON:
                    if (this.mStartWrite)
                    {
                        this.SetAutoWriteMark(Tag_Status.TAG_READ_START);
                        this.mdtStart = DateTime.Now;
                        this.ReadTag();
                    }
                    break;

                case Tag_Status.TAG_READ_OK:
                    if (!this.CheckRepeatShow())
                    {
                        // GetCurrentEpc always returns 0, so this branch is never taken. The real
                        // work of the call is capturing the old and target PC/EPC.
                        if (this.GetCurrentEpc() == 1)
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                            this.btnStop_Click(this.btnStop, new EventArgs());
                        }
                        else if (this.ChecktCurrent())
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                        }
                        else
                        {
                            this.SetAutoWriteMark(Tag_Status.TAG_WRITE_START);
                            this.WriteTag();
                        }
                    }
                    else
                    {
                        this.SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                    }
                    break;

                case Tag_Status.TAG_WRITE_OK:
                    this.SetAutoWriteMark(Tag_Status.TAG_READ2_START);
                    this.ReadTag();
                    break;

                case Tag_Status.TAG_READ2_OK:
                    this.SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                    // The confirming read's PC/EPC is compared with the target. A row is added
                    // only on a match, and the cycle restarts either way.
                    this.ChecktCurrent();
                    break;

                case Tag_Status.TAG_READ_ERROR:
                case Tag_Status.TAG_WRITE_ERROR:
                case Tag_Status.TAG_READ2_ERROR:
                    this.SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                    break;
            }
        }

        private Tag_Status GetAutoWriteMark()
        {
            return this.mAutoWriteStatus;
        }

        /// <summary>
        /// Called by Start and Stop. Clearing the send status also drops any pending reply wait.
        /// </summary>
        private void InitAutoWrite()
        {
            this.mAutoWriteStatus = Tag_Status.TAG_NON;
            this.SetSendStatus(0);
        }

        private void SetAutoWriteMark(Tag_Status tag_Status)
        {
            this.mAutoWriteStatus = tag_Status;
        }

        /// <summary>
        /// Most transitions driven by replies or errors use this overload with send status 2 or 0.
        /// That tells SendDelayTimer whether the next tick should run the state machine.
        /// </summary>
        private void SetAutoWriteMark(Tag_Status tag_Status, int sendStatus)
        {
            this.mAutoWriteStatus = tag_Status;
            this.SetSendStatus(sendStatus);
        }

        /// <summary>
        /// Compares the PC/EPC shown in the boxes against the target. The bottom three bits of each
        /// PC's first byte are cleared first, e.g. 0x34 and 0x30 both become 0x30, so only the
        /// length bits are compared. On a match the tag is added with an empty TID.
        /// </summary>
        private bool ChecktCurrent()
        {
            this.mCurPCString = this.txtPC.Text;
            this.mCurEPCString = this.ftxtReadEPC.Value;
            byte[] buffer = ConvertData.HexStringToByteArray(this.mCurPCString);
            buffer[0] = Convert.ToByte((int)((buffer[0] >> 3)) << 3);
            string str = ConvertData.ByteArrayToHexString(buffer);
            buffer = ConvertData.HexStringToByteArray(this.mStandbyPCString);
            buffer[0] = Convert.ToByte((int)((buffer[0] >> 3)) << 3);
            string str2 = ConvertData.ByteArrayToHexString(buffer);
            if ((this.mCurEPCString == this.mStandbyEPCString) && (str == str2))
            {
                this.AddNewTag(this.mOldEPCString, this.mCurPCString, this.mCurEPCString, "");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Snapshots the EPC just read as the old EPC and takes the target EPC from the editor.
        /// GetCurrentPc then derives the target PC from these values.
        /// </summary>
        private int GetCurrentEpc()
        {
            this.mOldEPCString = this.ftxtReadEPC.Value;
            this.mOldTIDString = "";
            this.mStandbyTIDString = "";
            this.mStandbyEPCString = this.tagDataWrite.AllTagString;
            this.GetCurrentPc();
            return 0;
        }

        /// <summary>
        /// The target PC keeps bit 2 of the read PC's first byte and its second byte. The top five
        /// bits are set to the target EPC length in 16-bit words. Example: a 24-hex-digit EPC is 6
        /// words, 6 &lt;&lt; 3 = 0x30, and with bit 2 set the first byte is 0x34.
        /// </summary>
        private void GetCurrentPc()
        {
            this.mOldPCString = this.txtPC.Text;
            this.mStandbyPCString = this.txtPC.Text;
            byte[] buffer = ConvertData.HexStringToByteArray(this.mOldPCString);
            byte num = (byte)(buffer[0] & 4);
            byte num2 = (byte)(((this.mStandbyEPCString.Length / 4) << 3) | num);
            string str = Convert.ToString(num2, 0x10).PadLeft(2, '0');
            this.mStandbyPCString = str + this.mStandbyPCString.Substring(2, 2);
            // With encryption on, the second PC byte is replaced. Type 1 uses the stored byte.
            // Type 2 uses the low byte of CRC16_VALSANEX computed over the EPC followed by the
            // value as two hex bytes.
            if (this.tagDataWrite.IsEncrypt)
            {
                str = this.mStandbyPCString.Substring(2, 2);
                byte num3 = ConvertData.HexStringToByteArray(str)[0];
                switch (this.mEncryptType)
                {
                    case 1:
                        num3 = (byte)this.mEncryptValue;
                        break;

                    case 2:
                        string str2 = ConvertData.DecLongToHexString((ulong)this.mEncryptValue, 2);
                        buffer = ConvertData.HexStringToByteArray(this.mStandbyEPCString + str2);
                        num3 = (byte)CRCEncryptionProvider.CRC16_VALSANEX(buffer);
                        break;
                }
                buffer = new byte[] { num3 };
                str = ConvertData.ByteArrayToHexString(buffer);
                this.mStandbyPCString = this.mStandbyPCString.Substring(0, 2) + str;
            }
            // A PC that differs from the one read makes WriteTag include the PC word in the write.
            this.mChangePC = this.mStandbyPCString != this.mOldPCString;
        }

        /// <summary>
        /// Calls from other threads are queued onto the UI thread. Setting send status 1 before
        /// sending command 0x20 starts the reply timeout.
        /// </summary>
        private void ReadTag()
        {
            if (base.InvokeRequired)
            {
                ReadTagUnsafe method = new ReadTagUnsafe(this.ReadTag);
                base.BeginInvoke(method);
            }
            else
            {
                this.SetSendStatus(1);
                ADCommand.Command(0x20, 0, null);
            }
        }

        /// <summary>
        /// Returns false while a reply is awaited. The counter is checked before incrementing, so
        /// the sixth waiting tick (about 300 ms at 50 ms) abandons the cycle to TAG_NON. Status 2
        /// is consumed and reset to 0 so the state machine runs once per reply.
        /// </summary>
        private bool SendDelayTimer()
        {
            switch (this.mSendMark)
            {
                case 1:
                    if (this.mSendDelayCount++ > 4)
                    {
                        this.SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                    }
                    Application.DoEvents();
                    return false;

                case 2:
                    this.SetSendStatus(0);
                    Application.DoEvents();
                    return true;
            }
            Application.DoEvents();
            return true;
        }

        /// <summary>
        /// Command 0x22's payload is four zero bytes, a byte 1, a start word, a word count, and
        /// then the data. With a PC change, writing starts at word 1 and adds one word. For
        /// example, a 6-word EPC becomes 7 words of PC+EPC, otherwise 6 words from word 2.
        /// </summary>
        private void WriteTag()
        {
            if (base.InvokeRequired)
            {
                WriteTagUnsafe method = new WriteTagUnsafe(this.WriteTag);
                base.BeginInvoke(method);
            }
            else
            {
                this.SetSendStatus(1);
                List<byte> list = new List<byte>();
                list.AddRange(ConvertData.HexStringToByteArray("00000000"));
                list.Add(1);
                list.Add((byte)(this.mChangePC ? 1 : 2));
                list.Add((byte)(this.mChangePC ? ((this.mStandbyEPCString.Length / 4) + 1) : (this.mStandbyEPCString.Length / 4)));
                list.AddRange(ConvertData.HexStringToByteArray(this.mChangePC ? (this.mStandbyPCString + this.mStandbyEPCString) : this.mStandbyEPCString));
                ADCommand.Command(0x22, 0, list.ToArray());
            }
        }

        private int GetSendStatus()
        {
            return this.mSendMark;
        }

        private void SetSendStatus(int status)
        {
            this.mSendMark = status;
            this.mSendDelayCount = 0;
        }

        /// <summary>
        /// Each 50 ms tick checks the reply wait first and only then steps the tag state machine.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (this.SendDelayTimer())
            {
                this.AutoWriteTimer();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list fills the page, with the editor, the hidden read panel and the button bar
        /// docked below it. The timer is enabled at 50 ms here, so ticks run from creation. Until
        /// Start is pressed they do nothing beyond reply-wait bookkeeping.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlButton = new Panel();
            this.lblReadStatus = new Label();
            this.btnDefault = new Button();
            this.btnExport = new Button();
            this.btnStop = new Button();
            this.btnStart = new Button();
            this.btnClear = new Button();
            this.pnlInformation = new Panel();
            this.pnlReadEPC = new Panel();
            this.lblCurrentPC = new Label();
            this.lblCurrentReadEPC = new Label();
            this.ftxtReadEPC = new FormatTextBox();
            this.txtPC = new TextBox();
            this.listViewEPC = new ListView();
            this.cNumber = new ColumnHeader();
            this.cOldEPC = new ColumnHeader();
            this.cPC = new ColumnHeader();
            this.cEPC = new ColumnHeader();
            this.cTID = new ColumnHeader();
            this.cTime = new ColumnHeader();
            this.cCount = new ColumnHeader();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new SaveFileDialog();
            this.ttpAttention = new ToolTip(this.components);
            this.tagDataWrite = new TagDataWrite2();
            this.pnlButton.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.pnlReadEPC.SuspendLayout();
            base.SuspendLayout();
            this.pnlButton.BorderStyle = BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.lblReadStatus);
            this.pnlButton.Controls.Add(this.btnDefault);
            this.pnlButton.Controls.Add(this.btnExport);
            this.pnlButton.Controls.Add(this.btnStop);
            this.pnlButton.Controls.Add(this.btnStart);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Dock = DockStyle.Bottom;
            this.pnlButton.Location = new Point(0, 438);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new Padding(3);
            this.pnlButton.Size = new Size(820, 42);
            this.pnlButton.TabIndex = 6;
            this.lblReadStatus.Dock = DockStyle.Fill;
            this.lblReadStatus.ForeColor = Color.Green;
            this.lblReadStatus.Location = new Point(303, 3);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new Size(292, 34);
            this.lblReadStatus.TabIndex = 19;
            this.lblReadStatus.Text = "no tag";
            this.lblReadStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDefault.Dock = DockStyle.Left;
            this.btnDefault.Location = new Point(203, 3);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new Size(100, 34);
            this.btnDefault.TabIndex = 20;
            this.btnDefault.TabStop = false;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            this.btnExport.Dock = DockStyle.Right;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new Point(595, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(120, 34);
            this.btnExport.TabIndex = 6;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export(TXT)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnStop.Dock = DockStyle.Left;
            this.btnStop.Enabled = false;
            this.btnStop.Location = new Point(103, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(100, 34);
            this.btnStop.TabIndex = 5;
            this.btnStop.TabStop = false;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            this.btnStart.Dock = DockStyle.Left;
            this.btnStart.Location = new Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(100, 34);
            this.btnStart.TabIndex = 4;
            this.btnStart.TabStop = false;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnClear.Dock = DockStyle.Right;
            this.btnClear.Location = new Point(715, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(100, 34);
            this.btnClear.TabIndex = 7;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.pnlInformation.AutoSize = true;
            this.pnlInformation.Controls.Add(this.pnlReadEPC);
            this.pnlInformation.Dock = DockStyle.Bottom;
            this.pnlInformation.Location = new Point(0, 406);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new Size(820, 32);
            this.pnlInformation.TabIndex = 7;
            this.pnlReadEPC.BorderStyle = BorderStyle.FixedSingle;
            this.pnlReadEPC.Controls.Add(this.lblCurrentPC);
            this.pnlReadEPC.Controls.Add(this.lblCurrentReadEPC);
            this.pnlReadEPC.Controls.Add(this.ftxtReadEPC);
            this.pnlReadEPC.Controls.Add(this.txtPC);
            this.pnlReadEPC.Dock = DockStyle.Top;
            this.pnlReadEPC.Location = new Point(0, 0);
            this.pnlReadEPC.Name = "pnlReadEPC";
            this.pnlReadEPC.Size = new Size(820, 32);
            this.pnlReadEPC.TabIndex = 29;
            this.pnlReadEPC.Visible = false;
            this.lblCurrentPC.AutoSize = true;
            this.lblCurrentPC.Location = new Point(12, 7);
            this.lblCurrentPC.Name = "lblCurrentPC";
            this.lblCurrentPC.Size = new Size(57, 17);
            this.lblCurrentPC.TabIndex = 24;
            this.lblCurrentPC.Text = "当前EPC:";
            this.lblCurrentReadEPC.AutoSize = true;
            this.lblCurrentReadEPC.Location = new Point(149, 7);
            this.lblCurrentReadEPC.Name = "lblCurrentReadEPC";
            this.lblCurrentReadEPC.Size = new Size(57, 17);
            this.lblCurrentReadEPC.TabIndex = 17;
            this.lblCurrentReadEPC.Text = "当前EPC:";
            this.ftxtReadEPC.ErrorInvalid = false;
            this.ftxtReadEPC.InputChar = '0';
            this.ftxtReadEPC.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtReadEPC.Location = new Point(230, 4);
            this.ftxtReadEPC.MaxLength = 35;
            this.ftxtReadEPC.Name = "ftxtReadEPC";
            this.ftxtReadEPC.ReadOnly = true;
            this.ftxtReadEPC.Size = new Size(422, 23);
            this.ftxtReadEPC.StdInputMask = (FormatTextBox.InputMaskType)6;
            this.ftxtReadEPC.TabIndex = 15;
            this.ftxtReadEPC.TabStop = false;
            this.txtPC.Location = new Point(89, 4);
            this.txtPC.Name = "txtPC";
            this.txtPC.ReadOnly = true;
            this.txtPC.Size = new Size(54, 23);
            this.txtPC.TabIndex = 21;
            this.txtPC.TabStop = false;
            this.txtPC.TextAlign = HorizontalAlignment.Center;
            this.listViewEPC.AutoArrange = false;
            this.listViewEPC.Columns.AddRange(new ColumnHeader[] { this.cNumber, this.cOldEPC, this.cPC, this.cEPC, this.cTID, this.cTime, this.cCount });
            this.listViewEPC.Dock = DockStyle.Fill;
            this.listViewEPC.Font = new Font("Arial", 9f);
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.HideSelection = false;
            this.listViewEPC.Location = new Point(0, 0);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new Size(820, 212);
            this.listViewEPC.TabIndex = 9;
            this.listViewEPC.TabStop = false;
            this.listViewEPC.UseCompatibleStateImageBehavior = false;
            this.listViewEPC.View = View.Details;
            this.cNumber.Text = "";
            this.cNumber.Width = 30;
            this.cOldEPC.Text = "写卡前EPC";
            this.cOldEPC.Width = 220;
            this.cPC.Text = "PC";
            this.cPC.Width = 50;
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 220;
            this.cTID.Text = "TID";
            this.cTID.Width = 0;
            this.cTime.Text = "写卡时间(ms)";
            this.cTime.Width = 90;
            this.cCount.Text = "Count";
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 50;
            this.tmrClock.Tick += new EventHandler(this.tmrClock_Tick);
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.FileName = "EPCList";
            this.saveFileDialog.Filter = "\"数据文件（*.txt）|*.txt";
            this.saveFileDialog.RestoreDirectory = true;
            this.ttpAttention.AutomaticDelay = 0;
            this.ttpAttention.AutoPopDelay = 3000;
            this.ttpAttention.InitialDelay = 300;
            this.ttpAttention.ReshowDelay = 0;
            this.tagDataWrite.AutoSize = true;
            this.tagDataWrite.Dock = DockStyle.Bottom;
            this.tagDataWrite.EncryptEnable = true;
            this.tagDataWrite.Location = new Point(0, 212);
            this.tagDataWrite.Name = "tagDataWrite";
            this.tagDataWrite.Size = new Size(820, 194);
            this.tagDataWrite.TabIndex = 10;
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.Controls.Add(this.listViewEPC);
            base.Controls.Add(this.tagDataWrite);
            base.Controls.Add(this.pnlInformation);
            base.Controls.Add(this.pnlButton);
            this.Font = new Font("微软雅黑", 9f);
            base.Name = "UcTagQuickWrite";
            base.Size = new Size(820, 480);
            base.Controls.SetChildIndex(this.pnlButton, 0);
            base.Controls.SetChildIndex(this.pnlInformation, 0);
            base.Controls.SetChildIndex(this.tagDataWrite, 0);
            base.Controls.SetChildIndex(this.listViewEPC, 0);
            this.pnlButton.ResumeLayout(false);
            this.pnlInformation.ResumeLayout(false);
            this.pnlReadEPC.ResumeLayout(false);
            this.pnlReadEPC.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Used by ReadTag to re-enter itself on the UI thread through BeginInvoke.
        /// </summary>
        public delegate void ReadTagUnsafe();

        public delegate void SelectTagUnsafe(string data);

        /// <summary>
        /// Used by WriteTag to re-enter itself on the UI thread through BeginInvoke.
        /// </summary>
        public delegate void WriteTagUnsafe();

        /// <summary>
        /// The write cycle here moves TAG_NON → READ_START → READ_OK → WRITE_START → WRITE_OK →
        /// READ2_START → READ2_OK and back to TAG_NON. Each start value can also branch to its
        /// matching error value, which returns to TAG_NON.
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
            TAG_READ2_TID_OK = 23
        }
    }
}
