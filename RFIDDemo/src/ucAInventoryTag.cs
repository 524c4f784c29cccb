/*
 * Shows a reader's tag inventory in a WinForms control, as a looping run or as a single read. A 10
 * ms timer steps a state machine held in mIsStatus: it sends an inventory command, waits for a
 * reply or a timeout, then sends the next one after the configured interval. ParseRsp handles
 * reply packets. Each tag packet is decoded and stored in mTagsTable, and each completion packet
 * advances the state machine. The list view mirrors the table's rows by index. A run stops on a
 * button press, a tag-count limit or a run-time limit, and Export appends the ID(Hex) column to a
 * text file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;

using SOLRINIX.Bases;
using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;

namespace Valsanex
{
    public class ucAInventoryTag : BaseControl
    {

        private Panel pnlAction;
        private Button btnClearScreen;
        private Button btnReadMultiple;
        private System.Windows.Forms.Timer tmrClock;
        private Button btnExport;
        private Button btnSingleRead;
        private ListView listViewEPC;
        private ColumnHeader cNumber;
        private ColumnHeader cPC;
        private ColumnHeader cEPC;
        private ColumnHeader cCnt;
        private ColumnHeader cAnt;
        private ColumnHeader cRssi;
        private Panel pnlMsg;
        private NumericUpDown nudInventoryInterval;
        private NumericUpDown nudInventoryCount;
        private Label lblInventoryCount;
        private NumericUpDown nudRunTimes;
        private Label lblRunTimes;
        private NumericUpDown nudMaxTag;
        private LxLedControl ledAllTimes;
        private Label lblAllTimes;
        private Label lblInventoryInterval;
        private Label lblMaxTag;
        private LxLedControl ledInventoryTimes;
        private Label lblInventoryTimes;
        private LxLedControl ledInventoryTags;
        private Label lblInventoryTags;
        private LxLedControl ledAllTags;
        private Label lblAllTags;
        private SaveFileDialog saveFileDialog;
        private ColumnHeader cCRC;
        private ColumnHeader cDATA;

        private System.ComponentModel.IContainer components = null;


        // RFM命令操作索引
        private const int READ_STOP = 0;
        /// <summary>
        /// Loop path: START, then SETANT, then IDENTIFY, then IDENTIFY_WAIT. IDENTIFY_WAIT goes to
        /// IDENTIFYOK when a completion packet arrives, or back to SETANT on timeout. IDENTIFYOK
        /// also leads back to SETANT, so each round passes the mIsStop check. EXIT is reset to STOP
        /// on the next tick.
        /// </summary>
        private const int READ_START = 1;
        private const int READ_SETANT = 2;
        private const int READ_SETANT_WAIT = 3;
        private const int READ_SETANTOK = 4;
        private const int READ_IDENTIFY = 5;
        private const int READ_IDENTIFY_WAIT = 6;
        private const int READ_IDENTIFYOK = 7;
        private const int READ_EXIT = 8;

        public ucAInventoryTag()
        {
            InitializeComponent();
        }

        //语言
        public override void ChangeLanguage()
        {
            try
            {
                string[] MultiLoop_EN = { "Loop Inventory", "Stop", "Clear", "Save", "Single Inventory" };
                string[] MultiLoop_CN = { "连续盘存", "停止盘存", "清除", "保存", "单次盘存" };
                string[] MultiLoop_TW = { "連續盤存", "停止盤存", "清除", "保存", "單次盤存" };

                string[] items = IniSettings.LoadLanguage("mm/inventorytag/demo", MultiLoop_EN, MultiLoop_CN, MultiLoop_TW);

                int counter = 0;
                // Any state other than STOP makes the loop button show "Stop" (index 1) instead of
                // "Loop Inventory" (index 0). Either branch advances counter by two, so the
                // remaining captions start at index 2.
                if (mIsStatus > 0)
                {
                    counter++;//功能未启用
                    btnReadMultiple.Text = items[counter++];
                }
                else
                {
                    btnReadMultiple.Text = items[counter++];
                    counter++;
                }
                btnClearScreen.Text = items[counter++];
                btnExport.Text = items[counter++];
                btnSingleRead.Text = items[counter++];
            }
            catch { }

            try
            {
                string[] MultiLoop_EN = { "Inventory Tags:", "Inventory Times(s):", "All Tags(tags):", "Run Times(s):", "Stop for Tags(tags):", "Stop for Run Times(sec):", "Stop for Inventory(num):", "Inventory Interval(ms):" };
                string[] MultiLoop_CN = { "盘存标签数:", "盘存时间(秒):", "盘存总标签数:", "盘存耗时(秒):", "当标签数达到时停止:", "当运行时间达到时停止:", "当轮询次数达到时停止:", "轮询命令间隔(毫秒):" };
                string[] MultiLoop_TW = { "盤存標籤數:", "盤存時間(秒):", "盤存總標籤數:", "盤存耗時(秒):", "當標籤數達到時停止:", "當運行時間達到時停止:", "當輪詢次數達到時停止:", "輪詢命令間隔(毫秒):" };

                string[] items = IniSettings.LoadLanguage("aa/inventorytag/base", MultiLoop_EN, MultiLoop_CN, MultiLoop_TW);

                int counter = 0;
                lblInventoryTags.Text = items[counter++];
                lblInventoryTimes.Text = items[counter++];
                lblAllTags.Text = items[counter++];
                lblAllTimes.Text = items[counter++];
                lblMaxTag.Text = items[counter++];
                lblRunTimes.Text = items[counter++];
                lblInventoryCount.Text = items[counter++];
                lblInventoryInterval.Text = items[counter++];
            }
            catch { }

            // Reloads the values that InitInventoryPara last saved into the spinners. These lines
            // sit outside the try, so they run even if loading the captions failed.
            nudMaxTag.Value = IniSettings.InventoryMaxTag;
            nudInventoryInterval.Value = IniSettings.InventoryInterval;
            
        }


        public override void PassOnKeys(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public override void Close()
        {
            ScanStop();
            base.Close();
        }

        public override void syncParameters()
        {
            // Asks for module information; the ModuleInfo branch of ParseRsp then enables or
            // disables the two read buttons from the reply.
            ADCommand.Command((byte)CMDCode.ModuleInfo, (byte)CMDType.AllModuleInfo, null);
            base.syncSleepDelay(-1);

           
        }

        private void ucMReadDemo_Enter(object sender, EventArgs e)
        {
            ChangeLanguage();
        }


        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case (byte)CMDCode.ModuleInfo:
                    {
                        if (packet.Length > 0)
                        {
                            if (packet.Length > 0)
                            {
                                // Payload[1] gates the buttons: 0 enables both, 1 disables both,
                                // and any other value (for example 2) enables only the single
                                // read.
                                btnReadMultiple.Enabled = packet.Payload[1] == 0;
                                btnSingleRead.Enabled = packet.Payload[1] != 1;
                            }
                        }
                        break;
                    }
                case (byte)CMDCode.Inventory:
                    {
                        // The 0x7F mask ignores the high bit of Type, so 0x80 plus a type code
                        // matches the same branch.
                        if ((packet.Type & 0x7F) == (byte)CMDType.ReadTagFinished || (packet.Type & 0x7F) == (byte)CMDType.StopOperation)
                        {
                            // 盘存单个标签
                            TagInfo tag = new TagInfo();
                            // The high nibble of the first payload byte is the alarm value shown
                            // in the "Alarm" (PC) column; for example, 0x5A gives alarm 5.
                            tag.Alarm = packet.Payload[0] >> 4;
                            tag.SetPCString(tag.Alarm.ToString());
                            // Clears the alarm nibble before the EPC bytes are taken, so 0x5A is
                            // stored as 0x0A.
                            packet.Payload[0] = (byte)(packet.Payload[0] & 0x0F);
                            tag.SetEPCBytes(packet.Payload, 0, packet.Length);
                            // The first four payload bytes are converted to a number and padded to
                            // at least eight digits; this value is shown in the "ID(Dec)" column.
                            tag.SetCRCString(ConvertData.ByteArrayToDecLong(packet.Payload, 0, 4).ToString("00000000"));


                         

                            TagsTableInsertTag(tag);

                        }
                        else if ((packet.Type & 0x7F) == (byte)CMDType.CompleteInventory || (packet.Type & 0x7F) == (byte)CMDType.StartOperation)
                        {
                            // 一次轮询结束
                            ((System.Windows.Forms.Control)ledAllTags).Text = mTagsTable.AllTags.ToString();
                            if (SingleReadFlag)
                            {
                                ((System.Windows.Forms.Control)ledInventoryTimes).Text = DateTime.Now.Subtract(dtStart).TotalSeconds.ToString("0.00");
                               
                            }

                            // A single read only clears its flag. In a loop, the completion moves
                            // IDENTIFY_WAIT to IDENTIFYOK, so the next round starts without
                            // waiting out the timeout.
                            if (SingleReadFlag)
                            {
                                SingleReadFlag = false;
                            }
                            else
                            {
                                if (mIsStatus == READ_IDENTIFY_WAIT) mIsStatus = READ_IDENTIFYOK;
                            }
                        }

                        break;
                    }
            }
        }

        private void btnReadMultiple_Click(object sender, EventArgs e)
        {

            // mIsStart is only set by the timer when it handles READ_START and cleared when it
            // handles READ_EXIT, so the button toggles on that state.
            if (!mIsStart)
            {
                ScanStart();
            }
            else
            {
                ScanStop();
            }

        }

        #region 盘存demo内容

        private void ScanStart()
        {
            // Clearing mIsStop lets the SETANT and IDENTIFY states proceed; while it is true they
            // return without doing anything.
            mIsStop = false;

            nReadShowRate = 50;
            mCommandDelay = 2;
            // mCommandDelay is the reply timeout in seconds: 2 up to 199 tags, then 2 per hundred,
            // e.g. 250 gives 250/100*2 = 4 s.
            if (nudMaxTag.Value > 100)
            {
                // 标签多时把查询时间设置长一些，兼容之前的
                mCommandDelay = ((int)nudMaxTag.Value / 100) * 2;
            }

            InitInventoryPara();
            // Only the state changes here; the next timer tick sets mIsStart, disables single read
            // and starts sending commands.
            mIsStatus = READ_START;
        }

        private void ScanStop()
        {
            // The stop is finished on the next tick by the READ_EXIT case. mIsStop is not set back
            // to true.
            mIsStatus = READ_EXIT;
        }
        #endregion

        #region 数据表

        private bool mIsStop = true;
        private bool mIsStart = false;
        private int mIsStatus = READ_STOP;   // 请求正常
        /// <summary>
        /// Counts timer ticks since the last inventory command; it is compared against
        /// mCommandDelay to detect a missing reply.
        /// </summary>
        private int mLoopDelay = 0;         // 轮询延时
        /// <summary>
        /// Counts ticks spent in READ_IDENTIFY before the next command is sent.
        /// </summary>
        private int mLoopInterval = 0;      // 轮询间隔
        /// <summary>
        /// nReadShowTime and nReadShowRate throttle the full refresh done in TagsTableShow.
        /// </summary>
        private DateTime nReadShowTime = DateTime.Now;
        private int nReadShowRate = 50;

        private int nInventoryCount = 0;

        private int mCommandDelay = 2;      // 盘存命令响应延时，500个标签可以这样延时，但是小于100个标签可以更短一些

        /// <summary>
        /// Start of the current run or single read; it is the base for the elapsed-time displays
        /// and the run-time limit.
        /// </summary>
        DateTime dtStart = DateTime.Now;
        /// <summary>
        /// Marks a single read so that its completion packet updates the time display instead of
        /// driving the loop state machine.
        /// </summary>
        private bool SingleReadFlag = false;

        #endregion

        #region 标签数处理

        /// <summary>
        /// Holds the tags found so far. Row i of its Table corresponds to item i of listViewEPC, so
        /// the two must be cleared together.
        /// </summary>
        private TagsTable mTagsTable = new TagsTable();

        /// <summary>
        /// 重置其他参数
        /// </summary>
        private void InitInventoryPara()
        {
            // Clears the list and the table together to keep their row indices aligned.
            listViewEPC.Items.Clear();
            mTagsTable.Clear();
            this.nInventoryCount = 0;
            ((System.Windows.Forms.Control)ledInventoryTags).Text = mTagsTable.InventoryTags.ToString();

            ((System.Windows.Forms.Control)ledInventoryTimes).Text = "0";
            ((System.Windows.Forms.Control)ledAllTags).Text = mTagsTable.AllTags.ToString(); 
            ((System.Windows.Forms.Control)ledAllTimes).Text = "0";

            dtStart = System.DateTime.Now;
            // Saves the two spinner values so that ChangeLanguage can restore them later.
            IniSettings.InventoryMaxTag = (int)nudMaxTag.Value;
            IniSettings.InventoryInterval = (int)nudInventoryInterval.Value;

        }
       

        #endregion

        private void btnClearScreen_Click(object sender, EventArgs e)
        {
            InitInventoryPara();
        }


        #region 操作命令

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // Runs on every 10 ms tick, set in the designer. The timer is enabled from
            // construction, so the state machine always runs.
            Application.DoEvents();

            if (mIsStart)
            {
                ledAllTimes.Text = DateTime.Now.Subtract(dtStart).TotalSeconds.ToString("0.00");
                int t = (int)DateTime.Now.Subtract(dtStart).TotalSeconds;
                // A run-time limit of 0 disables this check. With 30, the run stops once 30 whole
                // seconds have elapsed. Because the switch below reads mIsStatus afterwards,
                // READ_EXIT is handled in this same tick.
                if (nudRunTimes.Value != 0 && t >= nudRunTimes.Value)
                {
                    ScanStop();
                }
            }

            switch (mIsStatus)
            {
                case READ_EXIT:
                    // Passing true forces a full refresh of every row, so counts that the throttle
                    // skipped are shown.
                    TagsTableUpdate(true);
                    btnSingleRead.Enabled = true;
                    mIsStatus = READ_STOP;
                    mIsStart = false;
                    // mIsStatus is already back to STOP here, so ChangeLanguage restores the "Loop
                    // Inventory" caption; at READ_START the state is nonzero, so it shows "Stop".
                    ChangeLanguage();
                    break;
                case READ_START:
                    {
                        mIsStart = true;
                        btnSingleRead.Enabled = false;
                        ChangeLanguage();
                        mIsStatus = READ_SETANT;
                    }
                    break;
                case READ_SETANT:

                    if (mIsStop) return;
                    mIsStatus = READ_IDENTIFY;
                    break;
                case READ_SETANTOK:

                    mIsStatus = READ_IDENTIFY;
                    break;
                case READ_IDENTIFY:

                    if (mIsStop) return;

                    // The interval is converted to ticks: 50 ms gives 5, and mLoopInterval values
                    // 0 to 4 wait, so the command goes out on the sixth tick. An interval of 0
                    // sends on the first tick.
                    if (mLoopInterval++ < nudInventoryInterval.Value / 10)
                    {
                        break;
                    }
                    // 跳出去即为轮询间隔时间
                    mLoopDelay = 0;             // 设置命令应答等待
                    mLoopInterval = 0;          // 轮询次数清0，进行下一轮盘存计数

                    // 盘存标签命令
                    ADCommand.Command((byte)CMDCode.Inventory, (byte)CMDType.StartOperation, null);
                    // Waits here until ParseRsp sets READ_IDENTIFYOK or the timeout below fires.
                    mIsStatus = READ_IDENTIFY_WAIT;

                    Application.DoEvents();
                    break;
                case READ_IDENTIFYOK:

                    mIsStatus = READ_SETANT;
                    break;

                case READ_IDENTIFY_WAIT:
                // 设置命令应答等待
                case READ_SETANT_WAIT:

                    // 超100个标签后，每2s才响应一次
                    if (mLoopDelay++ > (mCommandDelay * 1000 / 10))
                    {
                        mIsStatus = READ_SETANT;
                    }
                    else
                    {
                        // 收到命令应答
                    }
                    break;
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The file is opened in append mode, so each export adds to an existing file. Only
            // subitem 2, the ID(Hex) text, is written, one line per item.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string objSaveVariable = saveFileDialog.FileName.ToString();
                System.IO.StreamWriter sw = new System.IO.StreamWriter(objSaveVariable, true);

                try
                {
                    foreach (ListViewItem item in listViewEPC.Items)
                    {
                        String EPCString = item.SubItems[2].Text;
                        sw.WriteLine(EPCString);
                        sw.Flush();
                    }
                }
                catch (Exception ex)
                {
                    // On a write error the file is closed and the list is kept, so the export can
                    // be retried.
                    try { sw.Close(); } catch { }
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                sw.Close();
                sw = null;
                // After a successful save, the list and table are emptied; the LED counters keep
                // their values.
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
                mTagsTable.Clear();
                MessageBox.Show("Save OK!");
            }
        }
        #endregion

        /// <summary>
        /// 单次盘存
        /// </summary>
        /// <param name="sender">调用者</param>
        /// <param name="e">事件</param>
        private void btnSingleRead_Click(object sender, EventArgs e)
        {
            // Sends a single command outside the timer's state machine. SingleReadFlag makes the
            // completion packet update the time display and leave mIsStatus alone.
            InitInventoryPara();
            ADCommand.Command((byte)CMDCode.Inventory, (byte)CMDType.StartOperation, null);
            dtStart = System.DateTime.Now;
            SingleReadFlag = true;
        }

        #region 界面显示处理

        /// <summary>
        /// 插入表格标签数据
        /// </summary>
        /// <param name="tag">添加数据tag</param>
        private void TagsTableInsertTag(TagInfo tag)
        {
            // Calls from other threads are re-run on the UI thread through Invoke, which waits for
            // them to finish.
            if (InvokeRequired)
            {
                TagsTableInsertTagUnsafe method = new TagsTableInsertTagUnsafe(TagsTableInsertTag);
                Invoke(method, new object[] { tag });
            }
            else
            {
                // A "/" string means the tag has no data. Otherwise the DATA column, hidden at
                // width 0 by the designer, is widened so it becomes visible.
                if (tag.DataString != "/")
                {
                    if (cDATA.Width < 240) cDATA.Width = 240;
                }

                if (tag.CRCString != "/")
                {
                    if (cCRC.Width < 60) cCRC.Width = 60;
                }

                // 看看是否超过最大标签数量规定
                if (mTagsTable.InventoryTags >= nudMaxTag.Value)
                {
                    TagsTableUpdate(false);
                }
                else
                {
                    // The tag counter, the elapsed time and the Export button are updated only
                    // when TagsTableInsert returns true.
                    if (mTagsTable.TagsTableInsert(tag))
                    {
                        ((System.Windows.Forms.Control)ledInventoryTags).Text = mTagsTable.InventoryTags.ToString();
                        ((System.Windows.Forms.Control)ledInventoryTimes).Text = DateTime.Now.Subtract(dtStart).TotalSeconds.ToString("0.00");
                        btnExport.Enabled = mTagsTable.InventoryTags > 0;
                    }
                    ((System.Windows.Forms.Control)ledAllTags).Text = mTagsTable.AllTags.ToString();
                    // Reaching the limit with this insert ends a loop run through the normal
                    // READ_EXIT path.
                    if (mTagsTable.InventoryTags >= nudMaxTag.Value)
                    {
                        ScanStop();
                    }
                    TagsTableUpdate(false);
                }
            }
        }

        /// <summary>
        /// 更新标签表
        /// </summary>
        /// <param name="flag">更新标识</param>
        private void TagsTableUpdate(bool flag)
        {
            if (InvokeRequired)
            {
                TagsTableUpdateUnsafe method = new TagsTableUpdateUnsafe(TagsTableUpdate);
                Invoke(method, new object[] { flag });
            }
            else
            {
                // 重新计算总数据量
                int nListItems = listViewEPC.Items.Count;
                int nTableRows = mTagsTable.Table.Rows.Count;

                if (nListItems < nTableRows)
                {
                    DataRow row = mTagsTable.Table.Rows[nTableRows - 1];
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = (nListItems + 1).ToString();
                    lvi.SubItems.Add(row["PC"].ToString());
                    lvi.SubItems.Add(row["EPC"].ToString());
                    lvi.SubItems.Add(row["CRC"].ToString()); 
                    lvi.SubItems.Add(row["DATA"].ToString());
                    lvi.SubItems.Add(row["COUNT"].ToString());
                    lvi.SubItems.Add(row["ANTSTRING"].ToString());
                    lvi.SubItems.Add(row["RSSI"].ToString());
                    listViewEPC.Items.Add(lvi);
                    listViewEPC.Items[nListItems].EnsureVisible();

                }

                // 刷新数据表
                TagsTableShow(flag);
            }
        }

        /// <summary>
        /// 刷新数据表
        /// </summary>
        /// <param name="flag">更新标识</param>
        private void TagsTableShow(bool flag)
        {
            if (InvokeRequired)
            {
                TagsTableShowUnsafe method = new TagsTableShowUnsafe(TagsTableShow);
                Invoke(method, new object[] { flag });
            }
            else
            {
                // Refreshes when AllTags is 1, 51, 101 and so on with the rate of 50, when more
                // than 2 s have passed since the last refresh, or when forced. This step assumes
                // the list has at least as many items as the table has rows.
                if ((mTagsTable.AllTags % nReadShowRate == 1 || DateTime.Now.Subtract(nReadShowTime).TotalSeconds > 2) | flag)
                {
                    int nCurRow = 0;
                    foreach (DataRow row in mTagsTable.Table.Rows)
                    {
                        // Only the Alarm, DATA, Count, Ant and RSSI cells are rewritten; the two
                        // ID cells set when the item was added stay as they are.
                        ListViewItem lv = listViewEPC.Items[nCurRow];
                        lv.SubItems[1].Text = row["PC"].ToString();
                        lv.SubItems[4].Text = row["DATA"].ToString();
                        lv.SubItems[5].Text = row["COUNT"].ToString();
                        lv.SubItems[6].Text = row["ANTSTRING"].ToString();
                        lv.SubItems[7].Text = row["RSSI"].ToString();
                        nCurRow++;
                    }

                    nReadShowTime = DateTime.Now;
                }
            }
        }

        #endregion

        private void nudMaxTag_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nudInventoryInterval_ValueChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The DATA, Ant and RSSI columns start at width 0 and are therefore hidden. Each spinner
        /// is capped at 800, and the interval and tag-limit defaults are 50 and 80.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnReadMultiple = new System.Windows.Forms.Button();
            this.btnClearScreen = new System.Windows.Forms.Button();
            this.pnlAction = new System.Windows.Forms.Panel();
            this.btnSingleRead = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNumber = new System.Windows.Forms.ColumnHeader();
            this.cPC = new System.Windows.Forms.ColumnHeader();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cCRC = new System.Windows.Forms.ColumnHeader();
            this.cDATA = new System.Windows.Forms.ColumnHeader();
            this.cCnt = new System.Windows.Forms.ColumnHeader();
            this.cAnt = new System.Windows.Forms.ColumnHeader();
            this.cRssi = new System.Windows.Forms.ColumnHeader();
            this.pnlMsg = new System.Windows.Forms.Panel();
            this.nudInventoryInterval = new System.Windows.Forms.NumericUpDown();
            this.nudInventoryCount = new System.Windows.Forms.NumericUpDown();
            this.lblInventoryCount = new System.Windows.Forms.Label();
            this.nudRunTimes = new System.Windows.Forms.NumericUpDown();
            this.lblRunTimes = new System.Windows.Forms.Label();
            this.nudMaxTag = new System.Windows.Forms.NumericUpDown();
            this.ledAllTimes = new SOLRINIX.Bases.Controls.Components.LxLedControl();
            this.lblAllTimes = new System.Windows.Forms.Label();
            this.lblInventoryInterval = new System.Windows.Forms.Label();
            this.lblMaxTag = new System.Windows.Forms.Label();
            this.ledInventoryTimes = new SOLRINIX.Bases.Controls.Components.LxLedControl();
            this.lblInventoryTimes = new System.Windows.Forms.Label();
            this.ledInventoryTags = new SOLRINIX.Bases.Controls.Components.LxLedControl();
            this.lblInventoryTags = new System.Windows.Forms.Label();
            this.ledAllTags = new SOLRINIX.Bases.Controls.Components.LxLedControl();
            this.lblAllTags = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlAction.SuspendLayout();
            this.pnlMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInventoryInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInventoryCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRunTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAllTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledInventoryTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledInventoryTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAllTags)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReadMultiple
            // 
            this.btnReadMultiple.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReadMultiple.Location = new System.Drawing.Point(3, 3);
            this.btnReadMultiple.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReadMultiple.Name = "btnReadMultiple";
            this.btnReadMultiple.Size = new System.Drawing.Size(160, 34);
            this.btnReadMultiple.TabIndex = 0;
            this.btnReadMultiple.Text = "  Start Reading Tags";
            this.btnReadMultiple.UseVisualStyleBackColor = true;
            this.btnReadMultiple.Click += new System.EventHandler(this.btnReadMultiple_Click);
            // 
            // btnClearScreen
            // 
            this.btnClearScreen.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClearScreen.Location = new System.Drawing.Point(163, 3);
            this.btnClearScreen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearScreen.Name = "btnClearScreen";
            this.btnClearScreen.Size = new System.Drawing.Size(160, 34);
            this.btnClearScreen.TabIndex = 1;
            this.btnClearScreen.Text = "Clear Screen";
            this.btnClearScreen.UseVisualStyleBackColor = true;
            this.btnClearScreen.Click += new System.EventHandler(this.btnClearScreen_Click);
            // 
            // pnlAction
            // 
            this.pnlAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAction.Controls.Add(this.btnSingleRead);
            this.pnlAction.Controls.Add(this.btnExport);
            this.pnlAction.Controls.Add(this.btnClearScreen);
            this.pnlAction.Controls.Add(this.btnReadMultiple);
            this.pnlAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAction.Location = new System.Drawing.Point(0, 438);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAction.Size = new System.Drawing.Size(820, 42);
            this.pnlAction.TabIndex = 2;
            // 
            // btnSingleRead
            // 
            this.btnSingleRead.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSingleRead.Location = new System.Drawing.Point(483, 3);
            this.btnSingleRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSingleRead.Name = "btnSingleRead";
            this.btnSingleRead.Size = new System.Drawing.Size(160, 34);
            this.btnSingleRead.TabIndex = 3;
            this.btnSingleRead.Text = "Single Read";
            this.btnSingleRead.UseVisualStyleBackColor = true;
            this.btnSingleRead.Click += new System.EventHandler(this.btnSingleRead_Click);
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(323, 3);
            this.btnExport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(160, 34);
            this.btnExport.TabIndex = 2;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 10;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // listViewEPC
            // 
            this.listViewEPC.AutoArrange = false;
            this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            this.cPC,
            this.cEPC,
            this.cCRC,
            this.cDATA,
            this.cCnt,
            this.cAnt,
            this.cRssi});
            this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.HideSelection = false;
            this.listViewEPC.Location = new System.Drawing.Point(0, 126);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new System.Drawing.Size(820, 312);
            this.listViewEPC.TabIndex = 1;
            this.listViewEPC.UseCompatibleStateImageBehavior = false;
            this.listViewEPC.View = System.Windows.Forms.View.Details;
            // 
            // cNumber
            // 
            this.cNumber.Text = "";
            this.cNumber.Width = 30;
            // 
            // cPC
            // 
            this.cPC.Text = "Alarm";
            // 
            // cEPC
            // 
            this.cEPC.Text = "ID(Hex)";
            this.cEPC.Width = 240;
            // 
            // cCRC
            // 
            this.cCRC.Text = "ID(Dec)";
            this.cCRC.Width = 240;
            // 
            // cDATA
            // 
            this.cDATA.Text = "DATA";
            this.cDATA.Width = 0;
            // 
            // cCnt
            // 
            this.cCnt.Text = "Count";
            this.cCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cCnt.Width = 70;
            // 
            // cAnt
            // 
            this.cAnt.Text = "Ant";
            this.cAnt.Width = 0;
            // 
            // cRssi
            // 
            this.cRssi.Text = "RSSI";
            this.cRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cRssi.Width = 0;
            // 
            // pnlMsg
            // 
            this.pnlMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMsg.Controls.Add(this.nudInventoryInterval);
            this.pnlMsg.Controls.Add(this.nudInventoryCount);
            this.pnlMsg.Controls.Add(this.lblInventoryCount);
            this.pnlMsg.Controls.Add(this.nudRunTimes);
            this.pnlMsg.Controls.Add(this.lblRunTimes);
            this.pnlMsg.Controls.Add(this.nudMaxTag);
            this.pnlMsg.Controls.Add(this.ledAllTimes);
            this.pnlMsg.Controls.Add(this.lblAllTimes);
            this.pnlMsg.Controls.Add(this.lblInventoryInterval);
            this.pnlMsg.Controls.Add(this.lblMaxTag);
            this.pnlMsg.Controls.Add(this.ledInventoryTimes);
            this.pnlMsg.Controls.Add(this.lblInventoryTimes);
            this.pnlMsg.Controls.Add(this.ledInventoryTags);
            this.pnlMsg.Controls.Add(this.lblInventoryTags);
            this.pnlMsg.Controls.Add(this.ledAllTags);
            this.pnlMsg.Controls.Add(this.lblAllTags);
            this.pnlMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMsg.Location = new System.Drawing.Point(0, 0);
            this.pnlMsg.Name = "pnlMsg";
            this.pnlMsg.Size = new System.Drawing.Size(820, 126);
            this.pnlMsg.TabIndex = 0;
            // 
            // nudInventoryInterval
            // 
            this.nudInventoryInterval.Location = new System.Drawing.Point(768, 63);
            this.nudInventoryInterval.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudInventoryInterval.Name = "nudInventoryInterval";
            this.nudInventoryInterval.Size = new System.Drawing.Size(44, 23);
            this.nudInventoryInterval.TabIndex = 3;
            this.nudInventoryInterval.TabStop = false;
            this.nudInventoryInterval.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudInventoryInterval.ValueChanged += new System.EventHandler(this.nudInventoryInterval_ValueChanged);
            // 
            // nudInventoryCount
            // 
            this.nudInventoryCount.Location = new System.Drawing.Point(562, 93);
            this.nudInventoryCount.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudInventoryCount.Name = "nudInventoryCount";
            this.nudInventoryCount.Size = new System.Drawing.Size(44, 23);
            this.nudInventoryCount.TabIndex = 2;
            this.nudInventoryCount.TabStop = false;
            // 
            // lblInventoryCount
            // 
            this.lblInventoryCount.AutoSize = true;
            this.lblInventoryCount.Location = new System.Drawing.Point(412, 96);
            this.lblInventoryCount.Name = "lblInventoryCount";
            this.lblInventoryCount.Size = new System.Drawing.Size(150, 17);
            this.lblInventoryCount.TabIndex = 16;
            this.lblInventoryCount.Text = "Stop for Inventory(num):";
            this.lblInventoryCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudRunTimes
            // 
            this.nudRunTimes.Location = new System.Drawing.Point(562, 63);
            this.nudRunTimes.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudRunTimes.Name = "nudRunTimes";
            this.nudRunTimes.Size = new System.Drawing.Size(44, 23);
            this.nudRunTimes.TabIndex = 1;
            this.nudRunTimes.TabStop = false;
            // 
            // lblRunTimes
            // 
            this.lblRunTimes.AutoSize = true;
            this.lblRunTimes.Location = new System.Drawing.Point(412, 66);
            this.lblRunTimes.Name = "lblRunTimes";
            this.lblRunTimes.Size = new System.Drawing.Size(150, 17);
            this.lblRunTimes.TabIndex = 15;
            this.lblRunTimes.Text = "Stop for Run Times(sec):";
            this.lblRunTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudMaxTag
            // 
            this.nudMaxTag.Location = new System.Drawing.Point(562, 33);
            this.nudMaxTag.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudMaxTag.Name = "nudMaxTag";
            this.nudMaxTag.Size = new System.Drawing.Size(44, 23);
            this.nudMaxTag.TabIndex = 0;
            this.nudMaxTag.TabStop = false;
            this.nudMaxTag.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudMaxTag.ValueChanged += new System.EventHandler(this.nudMaxTag_ValueChanged);
            // 
            // ledAllTimes
            // 
            this.ledAllTimes.BackColor = System.Drawing.Color.Transparent;
            this.ledAllTimes.BackColor_1 = System.Drawing.Color.Transparent;
            this.ledAllTimes.BackColor_2 = System.Drawing.Color.DarkRed;
            this.ledAllTimes.BevelRate = 0.1F;
            this.ledAllTimes.BorderColor = System.Drawing.Color.Lavender;
            this.ledAllTimes.BorderWidth = 3;
            this.ledAllTimes.FadedColor = System.Drawing.SystemColors.ControlLight;
            this.ledAllTimes.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.ledAllTimes.ForeColor = System.Drawing.Color.Red;
            this.ledAllTimes.HighlightOpaque = ((byte)(20));
            this.ledAllTimes.Location = new System.Drawing.Point(272, 92);
            this.ledAllTimes.Name = "ledAllTimes";
            this.ledAllTimes.SegmentIntervalRatio = ((ushort)(50));
            this.ledAllTimes.ShowHighlight = true;
            this.ledAllTimes.Size = new System.Drawing.Size(128, 24);
            this.ledAllTimes.TabIndex = 11;
            this.ledAllTimes.TabStop = false;
            this.ledAllTimes.Text = "0";
            this.ledAllTimes.TextAlignment = SOLRINIX.Bases.Controls.Components.LxLedControl.Alignment.Right;
            this.ledAllTimes.TotalCharCount = 10;
            // 
            // lblAllTimes
            // 
            this.lblAllTimes.AutoSize = true;
            this.lblAllTimes.Location = new System.Drawing.Point(152, 96);
            this.lblAllTimes.Name = "lblAllTimes";
            this.lblAllTimes.Size = new System.Drawing.Size(85, 17);
            this.lblAllTimes.TabIndex = 10;
            this.lblAllTimes.Text = "Run Times(s):";
            this.lblAllTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInventoryInterval
            // 
            this.lblInventoryInterval.AutoSize = true;
            this.lblInventoryInterval.Location = new System.Drawing.Point(622, 66);
            this.lblInventoryInterval.Name = "lblInventoryInterval";
            this.lblInventoryInterval.Size = new System.Drawing.Size(137, 17);
            this.lblInventoryInterval.TabIndex = 17;
            this.lblInventoryInterval.Text = "Inventory Interval(ms):";
            this.lblInventoryInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaxTag
            // 
            this.lblMaxTag.AutoSize = true;
            this.lblMaxTag.Location = new System.Drawing.Point(412, 36);
            this.lblMaxTag.Name = "lblMaxTag";
            this.lblMaxTag.Size = new System.Drawing.Size(124, 17);
            this.lblMaxTag.TabIndex = 14;
            this.lblMaxTag.Text = "Stop for Tags(tags):";
            this.lblMaxTag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ledInventoryTimes
            // 
            this.ledInventoryTimes.BackColor = System.Drawing.Color.Transparent;
            this.ledInventoryTimes.BackColor_1 = System.Drawing.Color.Transparent;
            this.ledInventoryTimes.BackColor_2 = System.Drawing.Color.DarkRed;
            this.ledInventoryTimes.BevelRate = 0.1F;
            this.ledInventoryTimes.BorderColor = System.Drawing.Color.Lavender;
            this.ledInventoryTimes.BorderWidth = 3;
            this.ledInventoryTimes.FadedColor = System.Drawing.SystemColors.ControlLight;
            this.ledInventoryTimes.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.ledInventoryTimes.ForeColor = System.Drawing.Color.Green;
            this.ledInventoryTimes.HighlightOpaque = ((byte)(20));
            this.ledInventoryTimes.Location = new System.Drawing.Point(272, 32);
            this.ledInventoryTimes.Name = "ledInventoryTimes";
            this.ledInventoryTimes.SegmentIntervalRatio = ((ushort)(50));
            this.ledInventoryTimes.ShowHighlight = true;
            this.ledInventoryTimes.Size = new System.Drawing.Size(128, 24);
            this.ledInventoryTimes.TabIndex = 13;
            this.ledInventoryTimes.TabStop = false;
            this.ledInventoryTimes.Text = "0";
            this.ledInventoryTimes.TextAlignment = SOLRINIX.Bases.Controls.Components.LxLedControl.Alignment.Right;
            this.ledInventoryTimes.TotalCharCount = 7;
            // 
            // lblInventoryTimes
            // 
            this.lblInventoryTimes.AutoSize = true;
            this.lblInventoryTimes.Location = new System.Drawing.Point(152, 36);
            this.lblInventoryTimes.Name = "lblInventoryTimes";
            this.lblInventoryTimes.Size = new System.Drawing.Size(117, 17);
            this.lblInventoryTimes.TabIndex = 8;
            this.lblInventoryTimes.Text = "Inventory Times(s):";
            this.lblInventoryTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ledInventoryTags
            // 
            this.ledInventoryTags.BackColor = System.Drawing.Color.Transparent;
            this.ledInventoryTags.BackColor_1 = System.Drawing.Color.Transparent;
            this.ledInventoryTags.BackColor_2 = System.Drawing.Color.DarkRed;
            this.ledInventoryTags.BevelRate = 0.1F;
            this.ledInventoryTags.BorderColor = System.Drawing.Color.Lavender;
            this.ledInventoryTags.BorderWidth = 3;
            this.ledInventoryTags.FadedColor = System.Drawing.SystemColors.ControlLight;
            this.ledInventoryTags.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.ledInventoryTags.ForeColor = System.Drawing.Color.Red;
            this.ledInventoryTags.HighlightOpaque = ((byte)(20));
            this.ledInventoryTags.Location = new System.Drawing.Point(2, 42);
            this.ledInventoryTags.Name = "ledInventoryTags";
            this.ledInventoryTags.SegmentIntervalRatio = ((ushort)(50));
            this.ledInventoryTags.ShowHighlight = true;
            this.ledInventoryTags.Size = new System.Drawing.Size(140, 44);
            this.ledInventoryTags.TabIndex = 7;
            this.ledInventoryTags.TabStop = false;
            this.ledInventoryTags.Text = "0";
            this.ledInventoryTags.TextAlignment = SOLRINIX.Bases.Controls.Components.LxLedControl.Alignment.Right;
            this.ledInventoryTags.TotalCharCount = 6;
            // 
            // lblInventoryTags
            // 
            this.lblInventoryTags.Location = new System.Drawing.Point(22, 6);
            this.lblInventoryTags.Name = "lblInventoryTags";
            this.lblInventoryTags.Size = new System.Drawing.Size(100, 30);
            this.lblInventoryTags.TabIndex = 4;
            this.lblInventoryTags.Text = "Inventory tags :";
            this.lblInventoryTags.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ledAllTags
            // 
            this.ledAllTags.BackColor = System.Drawing.Color.Transparent;
            this.ledAllTags.BackColor_1 = System.Drawing.Color.Transparent;
            this.ledAllTags.BackColor_2 = System.Drawing.Color.DarkRed;
            this.ledAllTags.BevelRate = 0.1F;
            this.ledAllTags.BorderColor = System.Drawing.Color.Lavender;
            this.ledAllTags.BorderWidth = 3;
            this.ledAllTags.FadedColor = System.Drawing.SystemColors.ControlLight;
            this.ledAllTags.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.ledAllTags.ForeColor = System.Drawing.Color.Red;
            this.ledAllTags.HighlightOpaque = ((byte)(20));
            this.ledAllTags.Location = new System.Drawing.Point(272, 62);
            this.ledAllTags.Name = "ledAllTags";
            this.ledAllTags.SegmentIntervalRatio = ((ushort)(50));
            this.ledAllTags.ShowHighlight = true;
            this.ledAllTags.Size = new System.Drawing.Size(128, 24);
            this.ledAllTags.TabIndex = 12;
            this.ledAllTags.TabStop = false;
            this.ledAllTags.Text = "0";
            this.ledAllTags.TextAlignment = SOLRINIX.Bases.Controls.Components.LxLedControl.Alignment.Right;
            this.ledAllTags.TotalCharCount = 10;
            // 
            // lblAllTags
            // 
            this.lblAllTags.AutoSize = true;
            this.lblAllTags.Location = new System.Drawing.Point(152, 66);
            this.lblAllTags.Name = "lblAllTags";
            this.lblAllTags.Size = new System.Drawing.Size(90, 17);
            this.lblAllTags.TabIndex = 9;
            this.lblAllTags.Text = "All Tags(tags):";
            this.lblAllTags.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.FileName = "EPCList";
            this.saveFileDialog.Filter = "\"数据文件（*.txt）|*.txt";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // ucAInventoryTag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.pnlMsg);
            this.Controls.Add(this.pnlAction);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAInventoryTag";
            this.Size = new System.Drawing.Size(820, 480);
            this.Enter += new System.EventHandler(this.ucMReadDemo_Enter);
            this.Controls.SetChildIndex(this.pnlAction, 0);
            this.Controls.SetChildIndex(this.pnlMsg, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.pnlAction.ResumeLayout(false);
            this.pnlMsg.ResumeLayout(false);
            this.pnlMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInventoryInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInventoryCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRunTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAllTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledInventoryTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledInventoryTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAllTags)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
