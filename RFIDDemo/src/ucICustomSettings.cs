/*
 * Shows the reader's information text and reads or changes its RS485 address. A Get click first
 * checks the link, then syncParameters sends the information request and then the address request.
 * ParseRsp, fed the replies, fills the read-only text box and the address box. Set Address sends
 * the box's number as two bytes. A successful 0x85 reply with fewer than two payload bytes is
 * taken as the set's answer, and its source address overwrites ADCommand.ADRcp.Address.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Adpir;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 自定义参数 of the older I page (CUSTOM key word): the reader's information (0x82) and its
    /// RS485 address (AdpirCommand.GetAddress/SetAddress, 0x85, high byte first). A set address answers from the new address, which the link then uses.
    /// </summary>
    public class ucICustomSettings : BaseControl
    {
        private GroupBox grbCustom;
        private Label lblInfo;
        private TextBox txtInfo;
        private Label lblAddress;
        private NumericUpDown nudAddress;
        private Button btnGet;
        private Button btnSetAddress;
        private Label lblState;

        public ucICustomSettings()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            grbCustom.Text = IniSettings.GetLanguageString("Custom Settings", "自定义参数");
            lblInfo.Text = IniSettings.GetLanguageString("Reader:", "读写器:");
            lblAddress.Text = IniSettings.GetLanguageString("RS485 Address:", "RS485地址:");
            btnGet.Text = IniSettings.GetLanguageString("Get", "获取");
            btnSetAddress.Text = IniSettings.GetLanguageString("Set Address", "设置地址");
        }

        /// <summary>
        /// Does nothing without a link object. The two requests go out in this order on the shared
        /// ADCommand.ADRcp, and their answers come back only through ParseRsp.
        /// </summary>
        public override void syncParameters()
        {
            if (ADCommand.ADRcp == null) return;
            ADCommand.Command(0x82, 0x32);
            syncSleepDelay(-1);
            AdpirCommand.GetAddress(ADCommand.ADRcp);
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // Bit 7 of Type is masked off, so 0x00 and 0x80 both count as success. Any other type
            // is an error, reported only for the address command and otherwise dropped.
            if ((packet.Type & 0x7F) != 0x00)
            {
                if (packet.Code == 0x85) lblState.Text = IniSettings.GetLanguageString("Failed!", "操作失败!");
                return;
            }
            switch (packet.Code)
            {
                case 0x82:
                    // The whole payload is read as ASCII, NUL bytes become spaces and the ends are
                    // trimmed. A payload of 12 bytes or fewer leaves the box unchanged.
                    if (packet.Length > 12)
                        txtInfo.Text = Encoding.ASCII.GetString(packet.Payload, 0, packet.Length).Replace("\0", " ").Trim();
                    break;
                case 0x85:
                    // A get reply holds the address high byte first: payload 0x01, 0x2C gives 256
                    // + 44 = 300.
                    if (packet.Length >= 2)
                    {
                        nudAddress.Value = packet.Payload[0] << 8 | packet.Payload[1];
                    }
                    else
                    {
                        // 设置地址的应答来自新地址
                        ADCommand.ADRcp.Address = packet.Address[1] << 8 | packet.Address[0];
                        // The box shows the address just taken from the frame header, where index
                        // 1 is the high byte, the reverse of the payload order above.
                        nudAddress.Value = ADCommand.ADRcp.Address;
                        lblState.Text = IniSettings.GetLanguageString("Set succeed!", "设置成功!");
                    }
                    break;
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            // Get needs both a link object and an open serial connection; Set Address checks only
            // the link object.
            if (ADCommand.ADRcp == null || !ADCommand.IsConnectSio)
            {
                lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
                return;
            }
            syncParameters();
        }

        private void btnSetAddress_Click(object sender, EventArgs e)
        {
            // The box's Maximum of 65535 keeps the value within 16 bits, so the two bytes sent
            // below hold it whole: 300 goes out as 0x01, 0x2C.
            int address = (int)nudAddress.Value;
            // 0xFFFF is the broadcast address, which every reader answers
            if (address == 0xFFFF)
            {
                MessageBox.Show(IniSettings.GetLanguageString("0xFFFF (65535) is the broadcast address!", "0xFFFF (65535) 是广播地址!"), grbCustom.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            lblState.Text = "";
            // Without a link object nothing is sent and the state label stays empty. A result, if
            // any, arrives later through ParseRsp.
            if (ADCommand.ADRcp != null)
                AdpirCommand.SetAddress(ADCommand.ADRcp, new byte[] { (byte)(address >> 8), (byte)address });
        }

        /// <summary>
        /// The loop places row i 32 pixels below row 0, and the info box is wider than the address
        /// box. Set Address sits beside the address row and Get sits below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbCustom = new GroupBox();
            this.lblInfo = new Label();
            this.txtInfo = new TextBox();
            this.lblAddress = new Label();
            this.nudAddress = new NumericUpDown();
            this.btnGet = new Button();
            this.btnSetAddress = new Button();
            this.lblState = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).BeginInit();
            this.SuspendLayout();
            Label[] labels = { lblInfo, lblAddress };
            Control[] boxes = { txtInfo, nudAddress };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new System.Drawing.Point(12, 27 + i * 32);
                labels[i].Size = new System.Drawing.Size(115, 20);
                boxes[i].Location = new System.Drawing.Point(130, 24 + i * 32);
                boxes[i].Size = new System.Drawing.Size(i == 0 ? 360 : 120, 23);
                this.grbCustom.Controls.Add(labels[i]);
                this.grbCustom.Controls.Add(boxes[i]);
            }
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.nudAddress.Name = "nudAddress";
            this.nudAddress.Maximum = 65535;
            this.btnSetAddress.Location = new System.Drawing.Point(260, 54);
            this.btnSetAddress.Size = new System.Drawing.Size(110, 28);
            this.btnSetAddress.Name = "btnSetAddress";
            this.btnSetAddress.Text = "Set Address";
            this.btnSetAddress.Click += new EventHandler(this.btnSetAddress_Click);
            this.btnGet.Location = new System.Drawing.Point(130, 92);
            this.btnGet.Size = new System.Drawing.Size(110, 28);
            this.btnGet.Name = "btnGet";
            this.btnGet.Text = "Get";
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            this.grbCustom.Controls.Add(this.btnSetAddress);
            this.grbCustom.Controls.Add(this.btnGet);
            this.grbCustom.Location = new System.Drawing.Point(10, 10);
            this.grbCustom.Size = new System.Drawing.Size(510, 132);
            this.grbCustom.Name = "grbCustom";
            this.grbCustom.Text = "Custom Settings";
            this.lblState.Location = new System.Drawing.Point(12, 152);
            this.lblState.Size = new System.Drawing.Size(500, 20);
            this.lblState.Name = "lblState";
            this.Controls.Add(this.grbCustom);
            this.Controls.Add(this.lblState);
            this.Name = "ucICustomSettings";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
