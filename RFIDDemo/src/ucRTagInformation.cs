/*
 * Drives tag reading on a UHF reader and tallies the tags it reports. The buttons send a single
 * identify, start continuous reading, or stop it through TelvotorCommand, and Stop also ends
 * continuous reading when the link is connected. ParseRsp takes reply packets of code 0x22 and
 * splits each payload into PC, EPC and trailing RSSI bytes. It then either updates the row with
 * the same EPC or appends a numbered one.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Telvotor;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 标签信息 (915M "AR"): identifies one tag (0x22) or reads continuously (0x36 until 0x37), and
    /// lists every tag [PC, EPC, 4 RSSI bytes] with its RSSI and read count.
    /// </summary>
    public class ucRTagInformation : BaseControl
    {
        public ucRTagInformation()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            btnIdentify.Text = IniSettings.GetLanguageString("Identify", "单次识别");
            btnStart.Text = IniSettings.GetLanguageString("Start Read", "开始读卡");
            btnStop.Text = IniSettings.GetLanguageString("Stop Read", "停止读卡");
            btnClear.Text = IniSettings.GetLanguageString("Clear", "清空");
            cNumber.Text = IniSettings.GetLanguageString("No.", "序号");
            cCount.Text = IniSettings.GetLanguageString("Count", "次数");
        }

        public override void Stop()
        {
            // This is sent only when ADCommand.IsConnectSio is true, so calling Stop with no link
            // sends nothing.
            if (ADCommand.IsConnectSio) TelvotorCommand.StopAutoRead(ADCommand.ADRcp);
        }

        private void btnIdentify_Click(object sender, EventArgs e)
        {
            TelvotorCommand.Identify6C(ADCommand.ADRcp);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            TelvotorCommand.StartAutoRead(ADCommand.ADRcp, 1, 0, 0, 1000);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            TelvotorCommand.StopAutoRead(ADCommand.ADRcp);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Read counts live only in the rows, so clearing also resets every count.
            listViewEPC.Items.Clear();
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // 0x22: the reply to Identify (type 0) and each tag of a continuous read (type 5).
            if (packet.Code != 0x22 || packet.Length < 6) return;
            // The top bit is ignored, so types 0x00, 0x05, 0x80 and 0x85 pass and every other type
            // is dropped.
            if ((packet.Type & 0x7F) != 0x00 && (packet.Type & 0x7F) != 0x05) return;
            string pc = ConvertData.ByteArrayToHexString(packet.Payload, 0, 2);
            // The payload is 2 PC bytes, the EPC, then 4 RSSI bytes; e.g. Length 18 gives a
            // 12-byte EPC at offset 2 and RSSI at 14 to 17. The Length check above keeps the EPC
            // length from going negative.
            string epc = ConvertData.ByteArrayToHexString(packet.Payload, 2, packet.Length - 6);
            byte[] rssi = new byte[4];
            Array.Copy(packet.Payload, packet.Length - 4, rssi, 0, 4);
            // Rows are matched on the EPC text in column 2. A match takes the newest RSSI and adds
            // one to the count in column 4.
            foreach (ListViewItem item in listViewEPC.Items)
            {
                if (item.SubItems[2].Text == epc)
                {
                    item.SubItems[3].Text = TelvotorCommand.CalcTagRssi(rssi);
                    item.SubItems[4].Text = (Convert.ToInt32(item.SubItems[4].Text) + 1).ToString();
                    return;
                }
            }
            // A new row is numbered from the current count, e.g. the fourth distinct EPC gets 4;
            // after Clear the numbering starts again at 1.
            ListViewItem lvi = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            lvi.SubItems.Add(pc);
            lvi.SubItems.Add(epc);
            lvi.SubItems.Add(TelvotorCommand.CalcTagRssi(rssi));
            lvi.SubItems.Add("1");
            listViewEPC.Items.Add(lvi);
        }

        private void InitializeComponent()
        {
            this.pnlButton = new System.Windows.Forms.FlowLayoutPanel();
            this.btnIdentify = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNumber = new System.Windows.Forms.ColumnHeader();
            this.cPC = new System.Windows.Forms.ColumnHeader();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cRssi = new System.Windows.Forms.ColumnHeader();
            this.cCount = new System.Windows.Forms.ColumnHeader();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnIdentify);
            this.pnlButton.Controls.Add(this.btnStart);
            this.pnlButton.Controls.Add(this.btnStop);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(900, 40);
            // 
            // btnIdentify
            // 
            this.btnIdentify.Name = "btnIdentify";
            this.btnIdentify.Size = new System.Drawing.Size(130, 32);
            this.btnIdentify.Click += new System.EventHandler(this.btnIdentify_Click);
            // 
            // btnStart
            // 
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(130, 32);
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(130, 32);
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(130, 32);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // listViewEPC
            // 
            this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            this.cPC,
            this.cEPC,
            this.cRssi,
            this.cCount});
            this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.GridLines = true;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.View = System.Windows.Forms.View.Details;
            // 
            // cNumber
            // 
            this.cNumber.Width = 50;
            // 
            // cPC
            // 
            this.cPC.Text = "PC";
            this.cPC.Width = 60;
            // 
            // cEPC
            // 
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 320;
            // 
            // cRssi
            // 
            this.cRssi.Text = "RSSI(dBm)";
            this.cRssi.Width = 80;
            // 
            // cCount
            // 
            this.cCount.Width = 80;
            // 
            // ucRTagInformation
            // 
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.pnlButton);
            this.Name = "ucRTagInformation";
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlButton;
        private System.Windows.Forms.Button btnIdentify;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ListView listViewEPC;
        private System.Windows.Forms.ColumnHeader cNumber;
        private System.Windows.Forms.ColumnHeader cPC;
        private System.Windows.Forms.ColumnHeader cEPC;
        private System.Windows.Forms.ColumnHeader cRssi;
        private System.Windows.Forms.ColumnHeader cCount;
    }
}
