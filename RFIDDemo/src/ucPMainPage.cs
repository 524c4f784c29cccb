/*
 * Sends one of three identify requests on the shared link and collects the answers in a list view,
 * one row per distinct type and ID pair. Each button only sends; rows appear when ParseRsp gets a
 * success reply. Single 6C and 6B replies carry one ID each. PDataManage unpacks a multi-tag reply
 * into card records. AddTag then either updates a matching row's antenna and count or appends a
 * new numbered row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Passive;

namespace Valsanex
{
    /// <summary>
    /// 915M "AP" 读写器主界面 (mode P, PassiveRcp): identifies 6C tags one at a time (0x10) or all
    /// in the field (0x11) and 6B tags (0x01), and lists each ID with its antenna and read count.
    /// </summary>
    public class ucPMainPage : BaseControl
    {
        private Panel pnlButton;
        private Button btnIdentify6C;
        private Button btnIdentify6CMult;
        private Button btnIdentify6B;
        private Button btnClear;
        private ListView listViewTags;
        private ColumnHeader cNumber;
        private ColumnHeader cType;
        private ColumnHeader cID;
        private ColumnHeader cAnt;
        private ColumnHeader cCount;

        public ucPMainPage()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            btnIdentify6C.Text = IniSettings.GetLanguageString("EPC Identify", "EPC 识别");
            btnIdentify6CMult.Text = IniSettings.GetLanguageString("Mult EPC Identify", "多卡识别");
            btnIdentify6B.Text = IniSettings.GetLanguageString("ISO6B Identify", "ISO6B 识别");
            btnClear.Text = IniSettings.GetLanguageString("Clear", "清空");
            cNumber.Text = IniSettings.GetLanguageString("No.", "序号");
            cType.Text = IniSettings.GetLanguageString("Type", "类型");
            cID.Text = "EPC / UID";
            cAnt.Text = IniSettings.GetLanguageString("Antenna", "天线");
            cCount.Text = IniSettings.GetLanguageString("Count", "次数");
        }

        /// <summary>
        /// 读写器应答: a reply of type 0 carries the antenna byte and then the ID; 0x11 carries
        /// Length records of [antenna, 12 EPC bytes, checksum] after its 0x0E marker, which
        /// PDataManage takes out (records with a bad checksum are skipped).
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            // Frames of any other type, after bit 7 is masked off, are dropped without a message.
            if ((packet.Type & 0x7F) != 0x00) return;
            switch (packet.Code)
            {
                case 0x10:
                    // Payload byte 0 is the antenna and the rest, as hex, is the ID. A one-byte
                    // payload has no ID and is skipped.
                    if (packet.Length > 1) AddTag("6C", ConvertData.ByteArrayToHexString(packet.Payload, 1, packet.Length - 1), packet.Payload[0]);
                    break;
                case 0x01:
                    if (packet.Length > 1) AddTag("6B", ConvertData.ByteArrayToHexString(packet.Payload, 1, packet.Length - 1), packet.Payload[0]);
                    break;
                case 0x11:
                    // InputManage takes the frame bytes and an empty card list by ref. Only the
                    // cards it puts in that list are shown, each as a 6C row with its antenna.
                    List<byte> frame = new List<byte>(packet.ToArray());
                    List<CardParameters> cards = new List<CardParameters>();
                    PDataManage.InputManage(ref frame, ref cards);
                    foreach (CardParameters card in cards) AddTag("6C", ConvertData.ByteArrayToHexString(card.DataBytes), card.Antenna);
                    break;
            }
        }

        private void AddTag(string type, string id, int antenna)
        {
            // The search runs over every row and matches type and ID together, so one ID read as
            // both 6C and 6B gets two rows. A match takes the latest antenna and adds one to its
            // count.
            foreach (ListViewItem item in listViewTags.Items)
            {
                if (item.SubItems[1].Text == type && item.SubItems[2].Text == id)
                {
                    item.SubItems[3].Text = antenna.ToString();
                    // The count is parsed back from the cell text, which only this method writes,
                    // starting at "1".
                    item.SubItems[4].Text = (Convert.ToInt32(item.SubItems[4].Text) + 1).ToString();
                    return;
                }
            }
            // Rows are numbered by the current row count plus one, so after Clear the numbering
            // starts again at 1.
            ListViewItem lvi = new ListViewItem((listViewTags.Items.Count + 1).ToString());
            lvi.SubItems.Add(type);
            lvi.SubItems.Add(id);
            lvi.SubItems.Add(antenna.ToString());
            lvi.SubItems.Add("1");
            listViewTags.Items.Add(lvi);
        }

        private void btnIdentify6C_Click(object sender, EventArgs e)
        {
            PassiveCommand.Identify6C(ADCommand.ADRcp);
        }

        private void btnIdentify6CMult_Click(object sender, EventArgs e)
        {
            PassiveCommand.Identify6CMult(ADCommand.ADRcp);
        }

        private void btnIdentify6B_Click(object sender, EventArgs e)
        {
            PassiveCommand.Identify6B(ADCommand.ADRcp);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            listViewTags.Items.Clear();
        }

        /// <summary>
        /// The buttons are added to the panel in reverse order. With left docking they therefore
        /// read 6C, multi, 6B, Clear from the left. Button captions and column titles are set only
        /// in ChangeLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButton = new Panel();
            this.btnIdentify6C = new Button();
            this.btnIdentify6CMult = new Button();
            this.btnIdentify6B = new Button();
            this.btnClear = new Button();
            this.listViewTags = new ListView();
            this.cNumber = new ColumnHeader();
            this.cType = new ColumnHeader();
            this.cID = new ColumnHeader();
            this.cAnt = new ColumnHeader();
            this.cCount = new ColumnHeader();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Controls.Add(this.btnIdentify6B);
            this.pnlButton.Controls.Add(this.btnIdentify6CMult);
            this.pnlButton.Controls.Add(this.btnIdentify6C);
            this.pnlButton.Dock = DockStyle.Top;
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(800, 40);
            foreach (Button btn in new Button[] { this.btnIdentify6C, this.btnIdentify6CMult, this.btnIdentify6B, this.btnClear })
            {
                btn.Dock = DockStyle.Left;
                btn.Size = new System.Drawing.Size(140, 34);
            }
            this.btnIdentify6C.Name = "btnIdentify6C";
            this.btnIdentify6C.Click += new EventHandler(this.btnIdentify6C_Click);
            this.btnIdentify6CMult.Name = "btnIdentify6CMult";
            this.btnIdentify6CMult.Click += new EventHandler(this.btnIdentify6CMult_Click);
            this.btnIdentify6B.Name = "btnIdentify6B";
            this.btnIdentify6B.Click += new EventHandler(this.btnIdentify6B_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // listViewTags
            // 
            this.listViewTags.Columns.AddRange(new ColumnHeader[] { this.cNumber, this.cType, this.cID, this.cAnt, this.cCount });
            this.listViewTags.Dock = DockStyle.Fill;
            this.listViewTags.FullRowSelect = true;
            this.listViewTags.GridLines = true;
            this.listViewTags.Name = "listViewTags";
            this.listViewTags.View = View.Details;
            this.cNumber.Width = 60;
            this.cType.Width = 60;
            this.cID.Width = 360;
            this.cAnt.Width = 80;
            this.cCount.Width = 80;
            // 
            // ucPMainPage
            // 
            this.Controls.Add(this.listViewTags);
            this.Controls.Add(this.pnlButton);
            this.Name = "ucPMainPage";
            this.Size = new System.Drawing.Size(800, 480);
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
