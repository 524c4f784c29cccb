/*
 * Shows a parameter page for the reader: a button sends the command code held in its Tag, and
 * ParseRsp keeps one list row per command code, so a repeated code overwrites that row's earlier
 * status and data. btnRequest_Click is protected and is not attached to any button in this class.
 * ChangeLanguage relabels the three column headers.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 915M "AR" 读写器的参数页: request buttons on top, and the latest reply of each command code
    /// below (code, status, data in hex). The regulatory, air interface and registry tabs of
    /// ucRMainPage are pages of this kind; they add their buttons to pnlButton.
    /// </summary>
    public class ucRReplyView : BaseControl
    {
        public ucRReplyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 请求按钮: sends the command code in the button's Tag (hex) with type 0x00 and no data.
        /// </summary>
        protected void btnRequest_Click(object sender, EventArgs e)
        {
            // Tag must be a hex string of one byte, e.g. "82" gives 0x82; a non-hex Tag or one
            // above FF makes Convert.ToByte throw.
            byte code = Convert.ToByte((string)((Button)sender).Tag, 16);
            // With no reader object the click does nothing, and nothing here waits for the reply.
            if (ADCommand.ADRcp != null) ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, code, null));
        }

        public override void ChangeLanguage()
        {
            cCode.Text = IniSettings.GetLanguageString("Command", "命令");
            cStatus.Text = IniSettings.GetLanguageString("Status", "状态");
            cData.Text = IniSettings.GetLanguageString("Data", "数据");
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            string code = packet.Code.ToString("X2");
            // Masking off the top bit treats types 0x00 and 0x80 alike as success; any other type
            // is shown as raw hex, e.g. 0x81 shows "81".
            string status = (packet.Type & 0x7F) == 0x00 ? IniSettings.GetLanguageString("Success", "成功") : packet.Type.ToString("X2");
            string data = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
            // The search runs down the rows by code text, so the list never holds two rows for one
            // code.
            foreach (ListViewItem item in listViewReply.Items)
            {
                if (item.Text == code)
                {
                    item.SubItems[1].Text = status;
                    item.SubItems[2].Text = data;
                    return;
                }
            }
            // The first reply for a code appends a new row.
            ListViewItem lvi = new ListViewItem(code);
            lvi.SubItems.Add(status);
            lvi.SubItems.Add(data);
            listViewReply.Items.Add(lvi);
        }

        private void InitializeComponent()
        {
            this.pnlButton = new System.Windows.Forms.FlowLayoutPanel();
            this.listViewReply = new System.Windows.Forms.ListView();
            this.cCode = new System.Windows.Forms.ColumnHeader();
            this.cStatus = new System.Windows.Forms.ColumnHeader();
            this.cData = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(900, 40);
            // 
            // listViewReply
            // 
            this.listViewReply.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cCode,
            this.cStatus,
            this.cData});
            this.listViewReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewReply.FullRowSelect = true;
            this.listViewReply.GridLines = true;
            this.listViewReply.Name = "listViewReply";
            this.listViewReply.View = System.Windows.Forms.View.Details;
            // 
            // cCode
            // 
            this.cCode.Width = 80;
            // 
            // cStatus
            // 
            this.cStatus.Width = 80;
            // 
            // cData
            // 
            this.cData.Width = 600;
            // 
            // ucRReplyView
            // 
            this.Controls.Add(this.listViewReply);
            this.Controls.Add(this.pnlButton);
            this.Name = "ucRReplyView";
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.FlowLayoutPanel pnlButton;
        private System.Windows.Forms.ListView listViewReply;
        private System.Windows.Forms.ColumnHeader cCode;
        private System.Windows.Forms.ColumnHeader cStatus;
        private System.Windows.Forms.ColumnHeader cData;
    }
}
