/*
 * Runs inventory rounds against the reader and lists the tags found. Start and Single send a round
 * through SendRound. ParseRsp, on the UI thread, adds each tag frame to the list and clears
 * mWaiting on the end frame. While mRunning is set, the 20 ms timer sends the next round once the
 * end frame came or RoundTimeout passed, and the chosen interval has gone by since the last send.
 * Stop only halts sending; a round already out still reports its tags.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.Page
{
    /// <summary>
    /// 盘存演示: Start sends the inventory command (0x20) round after round until Stop, Single sends
    /// one round. The reader answers a frame of type 2 a tag, then type 0 (or 1: no tag) when the
    /// round is over; in its active work mode it sends a frame of type 5 a tag by itself. The tags
    /// are counted in the list with their antenna and RSSI.
    /// </summary>
    public class UcInventoryTag : BaseControl
    {
        private Panel pnlAction;
        private Button btnStart;
        private Button btnSingle;
        private Button btnClear;
        private Button btnExport;
        private Label lblInterval;
        private NumericUpDown nudInterval;
        private Label lblState;
        private TagsListView tagsList;
        private Timer tmrClock;
        private System.ComponentModel.IContainer components = null;

        /// <summary>Set while Start runs rounds.</summary>
        private bool mRunning = false;
        /// <summary>Set while a round is out, from its command to its type 0/1 frame.</summary>
        private bool mWaiting = false;
        /// <summary>
        /// Time of the last send; the timer measures both the timeout and the interval from it.
        /// </summary>
        private DateTime mSent = DateTime.MinValue;
        /// <summary>
        /// Start of the current Start or Single run; ShowState shows the time since then at each
        /// end frame.
        /// </summary>
        private DateTime mStart = DateTime.Now;
        private int mRounds = 0;
        /// <summary>A round with no end frame for this long counts as over.</summary>
        private const int RoundTimeout = 2000;

        public UcInventoryTag()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            // The button text follows mRunning, so Start, Stop and a failed send call this to flip
            // it.
            btnStart.Text = mRunning ? IniSettings.GetLanguageString("Stop", "停止盘存") : IniSettings.GetLanguageString("Start", "连续盘存");
            btnSingle.Text = IniSettings.GetLanguageString("Single", "单次盘存");
            btnClear.Text = IniSettings.GetLanguageString("Clear", "清除");
            btnExport.Text = IniSettings.GetLanguageString("Save", "保存");
            lblInterval.Text = IniSettings.GetLanguageString("Interval(ms):", "轮询间隔(毫秒):");
            tagsList.ChangeLanguage(IniSettings.AppsLanguage == LngType.Chinese ? 1 : 0);
        }

        /// <summary>A hidden page gets no replies, so its rounds stop (BaseControl calls this when it hides).</summary>
        public override void Stop()
        {
            mRunning = mWaiting = false;
            ChangeLanguage();
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // Only inventory frames are taken; they can arrive on another thread, so they are
            // replayed on the UI thread through BeginInvoke before any control is touched.
            if (packet.Code != 0x20) return;
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ParseRsp(packet)));
                return;
            }
            switch (packet.Type & 0x7F)
            {
                case 0x02:
                case 0x05:
                    // In the RSSI line below, an Rssi of 0xB5 is the signed byte -75 and is shown
                    // as -58dBm.
                    TagInfo tag = ADCommand.ADRcp.ParsePacket(packet);
                    // In dBm as the tag page shows it (signed byte + 20 - 3); 0xFFFF: none reported.
                    tag.RssiString = tag.Rssi == 0xFFFF ? "null" : ((sbyte)tag.Rssi + 17).ToString() + "dBm";
                    tagsList.TagsTableInsert(tag);
                    // Export turns on with the first listed tag, and again with each new tag frame
                    // after a save turned it off.
                    btnExport.Enabled = tagsList.InventoryTags > 0;
                    break;
                case 0x00:
                case 0x01:
                    // Clearing mWaiting lets the next tick send at once if the interval has
                    // already passed.
                    mWaiting = false;
                    ShowState();
                    break;
            }
        }

        private void ShowState()
        {
            lblState.Text = string.Format(IniSettings.GetLanguageString("Rounds: {0}   Time: {1:0.0} s", "盘存次数: {0}   耗时: {1:0.0} 秒"),
                mRounds, DateTime.Now.Subtract(mStart).TotalSeconds);
        }

        /// <summary>Sends one round; false when the reader isn't linked.</summary>
        private bool SendRound()
        {
            mSent = DateTime.Now;
            mRounds++;
            // mWaiting takes the send result, so a failed send leaves no round out; the round was
            // still counted above.
            mWaiting = ADCommand.Command(0x20, 0x00, null);
            if (!mWaiting) lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
            return mWaiting;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (mRunning)
            {
                Stop();
                return;
            }
            mStart = DateTime.Now;
            mRounds = 0;
            // mRunning is only set when the first round went out; the timer sends the rest.
            mRunning = SendRound();
            ChangeLanguage();
        }

        private void btnSingle_Click(object sender, EventArgs e)
        {
            // While Start runs, Single does nothing; otherwise it resets the counters and sends
            // one round, which the timer never follows up because mRunning stays false.
            if (mRunning) return;
            mStart = DateTime.Now;
            mRounds = 0;
            SendRound();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the list and state line are cleared; the round count restarts with the next
            // Start or Single.
            tagsList.Clear();
            btnExport.Enabled = false;
            lblState.Text = "";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (tagsList.ExportTxt()) btnExport.Enabled = false;
        }

        /// <summary>The next round goes out once the last one is over (or timed out) and the interval has passed.</summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (!mRunning) return;
            double since = DateTime.Now.Subtract(mSent).TotalMilliseconds;
            // With the default 100 ms, a round ending 60 ms after its send goes out again at the
            // first tick past 100 ms. A round with no end frame is resent after 2000 ms, and an
            // interval above 2000 ms waits the full interval either way.
            if (mWaiting && since < RoundTimeout) return;
            if (since < (double)nudInterval.Value) return;
            // A failed send ends the run and puts Start back on the button.
            if (!SendRound()) Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlAction = new Panel();
            this.btnStart = new Button();
            this.btnSingle = new Button();
            this.btnClear = new Button();
            this.btnExport = new Button();
            this.lblInterval = new Label();
            this.nudInterval = new NumericUpDown();
            this.lblState = new Label();
            this.tagsList = new TagsListView();
            this.tmrClock = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.pnlAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.btnStart);
            this.pnlAction.Controls.Add(this.btnSingle);
            this.pnlAction.Controls.Add(this.btnClear);
            this.pnlAction.Controls.Add(this.btnExport);
            this.pnlAction.Controls.Add(this.lblInterval);
            this.pnlAction.Controls.Add(this.nudInterval);
            this.pnlAction.Controls.Add(this.lblState);
            this.pnlAction.Dock = DockStyle.Top;
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(900, 80);
            // 
            // buttons
            // 
            this.btnStart.Location = new System.Drawing.Point(10, 8);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 36);
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnSingle.Location = new System.Drawing.Point(140, 8);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(120, 36);
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            this.btnClear.Location = new System.Drawing.Point(270, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 36);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(380, 8);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 36);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblInterval, nudInterval, lblState
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(500, 18);
            this.lblInterval.Name = "lblInterval";
            this.nudInterval.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudInterval.Location = new System.Drawing.Point(640, 14);
            this.nudInterval.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(80, 21);
            this.nudInterval.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(12, 54);
            this.lblState.Name = "lblState";
            // 
            // tagsList
            // 
            this.tagsList.Dock = DockStyle.Fill;
            this.tagsList.Name = "tagsList";
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 20;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // UcInventoryTag
            // 
            this.Controls.Add(this.tagsList);
            this.Controls.Add(this.pnlAction);
            this.Name = "UcInventoryTag";
            this.Size = new System.Drawing.Size(900, 680);
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
