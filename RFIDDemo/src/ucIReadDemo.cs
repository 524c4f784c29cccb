/*
 * Runs EPC inventory rounds from a button or a timer, and shows the tags and a round counter.
 * Identify sends one inventory request and reports the link as missing when there is no link
 * object or the send returns false. Single Read calls it once. Start calls it at once and then on
 * each timer tick, until a second Start, F9, a page Stop or a failing tick turns the timer off.
 * ParseRsp handles the 0x20 frames: it inserts tag frames into the tags list and counts each
 * round-ending frame in mRounds.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Adpir;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 读卡演示 of the older I page (ucIMainPage): single or continuous EPC inventory
    /// (AdpirCommand.Identify6C, 0x20); each tag frame (type 2) is counted in the tag list, a
    /// round ends with type 0 (count) or type 1 (no tag). F9 starts and stops.
    /// </summary>
    public class ucIReadDemo : BaseControl
    {
        private Panel pnlButton;
        private Button btnSingle;
        private Button btnStart;
        private Label lblInterval;
        private NumericUpDown nudInterval;
        private Button btnClear;
        private Label lblState;
        private SOLRINIX.Device.Reader.TagsListView tagsList;
        private Timer tmrInventory;
        /// <summary>
        /// Rounds finished since the last Clear. Frames of both round-ending types add one.
        /// </summary>
        private int mRounds = 0;
        private System.ComponentModel.IContainer components = null;

        public ucIReadDemo()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            btnSingle.Text = IniSettings.GetLanguageString("Single Read", "单次读取");
            // The Start caption follows the timer state, which is why btnStart_Click calls this
            // method after each toggle.
            btnStart.Text = tmrInventory.Enabled ? IniSettings.GetLanguageString("Stop(F9)", "停止(F9)") : IniSettings.GetLanguageString("Start(F9)", "开始(F9)");
            lblInterval.Text = IniSettings.GetLanguageString("Interval(ms):", "间隔(ms):");
            btnClear.Text = IniSettings.GetLanguageString("Clear", "清空");
            tagsList.ChangeLanguage(IniSettings.AppsLanguage == LngType.Chinese ? 1 : 0);
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9) btnStart_Click(sender, e);
        }

        public override void Stop()
        {
            base.Stop();
            // When a loop is running, going through btnStart_Click turns the timer off and
            // re-enables Single Read.
            if (tmrInventory.Enabled) btnStart_Click(this, EventArgs.Empty);
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            if (packet.Code != 0x20) return;
            // Only the low seven bits of Type choose the case. Any type other than 0 or 2 is
            // counted as a round with no tag. Tag frames of 3 bytes or fewer are dropped.
            switch (packet.Type & 0x7F)
            {
                case 0x02:
                    if (packet.Length > 3) tagsList.TagsTableInsert(ADCommand.ADRcp.ParsePacket(packet));
                    break;
                case 0x00:
                    mRounds++;
                    lblState.Text = string.Format(IniSettings.GetLanguageString("Rounds: {0}", "盘存次数: {0}"), mRounds);
                    break;
                default:
                    mRounds++;
                    lblState.Text = string.Format(IniSettings.GetLanguageString("Rounds: {0}, no tag", "盘存次数: {0}, 没有标签"), mRounds);
                    break;
            }
        }

        /// <summary>
        /// Returns true only when a link object exists and Identify6C reports the request sent. On
        /// false, the state label is overwritten with the not-connected text.
        /// </summary>
        private bool Identify()
        {
            if (ADCommand.ADRcp != null && AdpirCommand.Identify6C(ADCommand.ADRcp)) return true;
            lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
            return false;
        }

        private void btnSingle_Click(object sender, EventArgs e)
        {
            Identify();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Starting sends a first request before the timer runs, so a dead link leaves the
            // timer off. The interval (50 to 10000 ms) is read only here, so a change during a run
            // waits for the next start.
            if (!tmrInventory.Enabled)
            {
                if (!Identify()) return;
                tmrInventory.Interval = (int)nudInterval.Value;
            }
            // One method both starts and stops the loop. Single Read is disabled while the timer
            // runs, so the two modes never overlap.
            tmrInventory.Enabled = !tmrInventory.Enabled;
            btnSingle.Enabled = !tmrInventory.Enabled;
            ChangeLanguage();
        }

        private void tmrInventory_Tick(object sender, EventArgs e)
        {
            // The timer is running whenever this fires, so toggling through btnStart_Click after a
            // failed send turns it off.
            if (!Identify()) btnStart_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The list and the counter are reset together, so the next finished round shows 1.
            tagsList.Clear();
            mRounds = 0;
            lblState.Text = "";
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
            this.pnlButton = new Panel();
            this.btnSingle = new Button();
            this.btnStart = new Button();
            this.lblInterval = new Label();
            this.nudInterval = new NumericUpDown();
            this.btnClear = new Button();
            this.lblState = new Label();
            this.tagsList = new SOLRINIX.Device.Reader.TagsListView();
            this.tmrInventory = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnSingle);
            this.pnlButton.Controls.Add(this.btnStart);
            this.pnlButton.Controls.Add(this.lblInterval);
            this.pnlButton.Controls.Add(this.nudInterval);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Controls.Add(this.lblState);
            this.pnlButton.Dock = DockStyle.Top;
            this.pnlButton.Size = new System.Drawing.Size(880, 40);
            this.btnSingle.Location = new System.Drawing.Point(6, 6);
            this.btnSingle.Size = new System.Drawing.Size(100, 28);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Text = "Single Read";
            this.btnSingle.Click += new EventHandler(this.btnSingle_Click);
            this.btnStart.Location = new System.Drawing.Point(112, 6);
            this.btnStart.Size = new System.Drawing.Size(100, 28);
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "Start(F9)";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.lblInterval.Location = new System.Drawing.Point(222, 11);
            this.lblInterval.Size = new System.Drawing.Size(86, 20);
            this.lblInterval.Text = "Interval(ms):";
            this.nudInterval.Location = new System.Drawing.Point(310, 8);
            this.nudInterval.Size = new System.Drawing.Size(64, 23);
            this.nudInterval.Minimum = 50;
            this.nudInterval.Maximum = 10000;
            this.nudInterval.Increment = 50;
            this.nudInterval.Value = 200;
            this.btnClear.Location = new System.Drawing.Point(384, 6);
            this.btnClear.Size = new System.Drawing.Size(70, 28);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.lblState.Location = new System.Drawing.Point(464, 11);
            this.lblState.Size = new System.Drawing.Size(300, 20);
            this.lblState.Name = "lblState";
            // 
            // tagsList
            // 
            this.tagsList.Dock = DockStyle.Fill;
            this.tagsList.Name = "tagsList";
            // 
            // tmrInventory
            // 
            this.tmrInventory.Tick += new EventHandler(this.tmrInventory_Tick);
            // 
            // ucIReadDemo
            // 
            this.Controls.Add(this.tagsList);
            this.Controls.Add(this.pnlButton);
            this.Name = "ucIReadDemo";
            this.Size = new System.Drawing.Size(880, 600);
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 读卡演示 of the class 3 and 4 I readers: the same inventory frames, so the same page.
    /// </summary>
    public class ucIReadDemo3a2 : ucIReadDemo
    {
    }
}
