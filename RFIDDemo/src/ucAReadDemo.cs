/*
 * Sends card-read requests to the active reader through ADCommand and shows what comes back. The
 * buttons each send one request, and Auto Read runs tmrRead, whose ticks send the multi-card
 * request with the chosen maximum. Replies arrive separately in ParseRsp, which decodes them with
 * ADataManage.InputManage into CardParameters and inserts each one into tagsList as a TagInfo. A
 * failed send shows "Not connected." and, for multi-card reads, also clears Auto Read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Active;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 读卡演示 (2.4G active reader, ucAMainPage/ucActive): reads one card (0xB1) or up to 16
    /// cards (0xB2), once or on a timer, and counts them in a tag list. Replies come through
    /// ParseRsp.
    /// </summary>
    public class ucAReadDemo : BaseControl
    {
        private Panel pnlButton;
        private Button btnReadCard;
        private Button btnReadCards;
        private CheckBox chkAuto;
        private Label lblMaxCards;
        private NumericUpDown nudMaxCards;
        private Label lblInterval;
        private NumericUpDown nudInterval;
        private Button btnClear;
        private Label lblState;
        private SOLRINIX.Device.Reader.TagsListView tagsList;
        private Timer tmrRead;
        /// <summary>
        /// Owns tmrRead, so disposing the control also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucAReadDemo()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            btnReadCard.Text = IniSettings.GetLanguageString("Read Card", "单卡读取");
            btnReadCards.Text = IniSettings.GetLanguageString("Read Cards", "多卡读取");
            chkAuto.Text = IniSettings.GetLanguageString("Auto Read", "自动读卡");
            lblMaxCards.Text = IniSettings.GetLanguageString("Max cards:", "最多卡数:");
            lblInterval.Text = IniSettings.GetLanguageString("Interval(ms):", "间隔(ms):");
            btnClear.Text = IniSettings.GetLanguageString("Clear", "清空");
            // The tag list takes a language index: 1 for Chinese, 0 for anything else.
            tagsList.ChangeLanguage(IniSettings.AppsLanguage == LngType.Chinese ? 1 : 0);
        }

        public override void Stop()
        {
            base.Stop();
            // Unchecking the box runs chkAuto_CheckedChanged, which stops the timer and re-enables
            // the read buttons.
            chkAuto.Checked = false;
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            if (packet.Code != ActiveRcp.RCP_CMD_CARDCODE && packet.Code != ActiveRcp.RCP_CMD_CARDMULT)
                return;
            // Only the low seven bits of Type are compared; any other value, or an empty payload,
            // is reported as no card.
            if ((packet.Type & 0x7F) != 0x21 || packet.Length == 0)
            {
                // 没有卡: the reader answers the request with an error type
                lblState.Text = IniSettings.GetLanguageString("No card.", "没有读到卡.");
                return;
            }
            // Only the first Length bytes of Payload are copied, so the data handed on never
            // includes bytes past Length.
            byte[] data = new byte[packet.Length];
            Array.Copy(packet.Payload, data, packet.Length);
            CommandParameters cmd = new CommandParameters() { Address = ADCommand.DeviceAddress, CID1 = packet.Code, CID2 = packet.Type, DataLength = data.Length, DataBytes = data };
            List<CardParameters> cards = new List<CardParameters>();
            ADataManage.InputManage(cmd, ref cards);
            foreach (CardParameters card in cards)
            {
                TagInfo tag = new TagInfo();
                tag.Address = card.Address;
                tag.Alarm = card.Alarm;
                tag.Antenna = card.Antenna;
                tag.SetEPCBytes(card.DataBytes, 0, card.DataBytes.Length);
                tagsList.TagsTableInsert(tag);
            }
            // If InputManage yields no cards, the label still reads "0 card(s) read."
            lblState.Text = string.Format(IniSettings.GetLanguageString("{0} card(s) read.", "读到 {0} 张卡."), cards.Count);
        }

        private void ReadCards()
        {
            if (!ADCommand.Send(ActiveRcp.GetCardMult(ADCommand.DeviceAddress, (int)nudMaxCards.Value)))
            {
                lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
                // Clearing the box from here stops auto reading through chkAuto_CheckedChanged, so
                // a failed send does not repeat on every tick.
                chkAuto.Checked = false;
            }
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            if (!ADCommand.Send(ActiveRcp.GetCardSingle(ADCommand.DeviceAddress)))
                lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
        }

        private void btnReadCards_Click(object sender, EventArgs e)
        {
            ReadCards();
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // The interval is read only when the box is toggled; a change to nudInterval during
            // auto reading takes effect the next time Auto Read is switched on.
            tmrRead.Interval = (int)nudInterval.Value;
            tmrRead.Enabled = chkAuto.Checked;
            btnReadCard.Enabled = btnReadCards.Enabled = !chkAuto.Checked;
        }

        private void tmrRead_Tick(object sender, EventArgs e)
        {
            ReadCards();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            tagsList.Clear();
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

        /// <summary>
        /// nudMaxCards allows 1 to 16 cards (default 16) and nudInterval 100 to 10000 ms in steps
        /// of 100 (default 500), so the timer interval is never zero. tagsList is added before
        /// pnlButton, so the top panel docks first and the list fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlButton = new Panel();
            this.btnReadCard = new Button();
            this.btnReadCards = new Button();
            this.chkAuto = new CheckBox();
            this.lblMaxCards = new Label();
            this.nudMaxCards = new NumericUpDown();
            this.lblInterval = new Label();
            this.nudInterval = new NumericUpDown();
            this.btnClear = new Button();
            this.lblState = new Label();
            this.tagsList = new SOLRINIX.Device.Reader.TagsListView();
            this.tmrRead = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnReadCard);
            this.pnlButton.Controls.Add(this.btnReadCards);
            this.pnlButton.Controls.Add(this.lblMaxCards);
            this.pnlButton.Controls.Add(this.nudMaxCards);
            this.pnlButton.Controls.Add(this.chkAuto);
            this.pnlButton.Controls.Add(this.lblInterval);
            this.pnlButton.Controls.Add(this.nudInterval);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Controls.Add(this.lblState);
            this.pnlButton.Dock = DockStyle.Top;
            this.pnlButton.Size = new System.Drawing.Size(900, 40);
            this.btnReadCard.Location = new System.Drawing.Point(6, 6);
            this.btnReadCard.Size = new System.Drawing.Size(100, 28);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Text = "Read Card";
            this.btnReadCard.Click += new EventHandler(this.btnReadCard_Click);
            this.btnReadCards.Location = new System.Drawing.Point(112, 6);
            this.btnReadCards.Size = new System.Drawing.Size(100, 28);
            this.btnReadCards.Name = "btnReadCards";
            this.btnReadCards.Text = "Read Cards";
            this.btnReadCards.Click += new EventHandler(this.btnReadCards_Click);
            this.lblMaxCards.Location = new System.Drawing.Point(218, 11);
            this.lblMaxCards.Size = new System.Drawing.Size(80, 20);
            this.lblMaxCards.Text = "Max cards:";
            this.nudMaxCards.Location = new System.Drawing.Point(300, 8);
            this.nudMaxCards.Size = new System.Drawing.Size(50, 23);
            this.nudMaxCards.Minimum = 1;
            this.nudMaxCards.Maximum = 16;
            this.nudMaxCards.Value = 16;
            this.chkAuto.Location = new System.Drawing.Point(362, 9);
            this.chkAuto.Size = new System.Drawing.Size(100, 22);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Text = "Auto Read";
            this.chkAuto.CheckedChanged += new EventHandler(this.chkAuto_CheckedChanged);
            this.lblInterval.Location = new System.Drawing.Point(466, 11);
            this.lblInterval.Size = new System.Drawing.Size(86, 20);
            this.lblInterval.Text = "Interval(ms):";
            this.nudInterval.Location = new System.Drawing.Point(554, 8);
            this.nudInterval.Size = new System.Drawing.Size(64, 23);
            this.nudInterval.Minimum = 100;
            this.nudInterval.Maximum = 10000;
            this.nudInterval.Increment = 100;
            this.nudInterval.Value = 500;
            this.btnClear.Location = new System.Drawing.Point(628, 6);
            this.btnClear.Size = new System.Drawing.Size(70, 28);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.lblState.Location = new System.Drawing.Point(706, 11);
            this.lblState.Size = new System.Drawing.Size(190, 20);
            this.lblState.Name = "lblState";
            // 
            // tagsList
            // 
            this.tagsList.Dock = DockStyle.Fill;
            this.tagsList.Name = "tagsList";
            // 
            // tmrRead
            // 
            this.tmrRead.Tick += new EventHandler(this.tmrRead_Tick);
            // 
            // ucAReadDemo
            // 
            this.Controls.Add(this.tagsList);
            this.Controls.Add(this.pnlButton);
            this.Name = "ucAReadDemo";
            this.Size = new System.Drawing.Size(900, 460);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
