/*
 * Shows and edits the network settings of an active reader. A Get, from the button or from
 * syncParameters, sends the read request; the reply arrives later in ParseRsp, which fills the
 * fields and keeps the MAC in mMac. A Set packs the fields back into the same 29-byte layout,
 * reusing mMac, and raises mSetFlag so the reader's empty answer can be reported as a successful
 * set.
 */
using System;
using System.Net;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Active;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 网络参数 (TCPIP key word, ucAMainPage/ucActive): reads and writes the TCP/IP block of a
    /// network active reader with ActiveRcp.GetTcpip/SetTcpip (0xB9), in the order SetTcpip
    /// lists: address type (1 DHCP, 0 static), device IP, subnet mask, gateway, DNS1, DNS2
    /// (4 bytes each), MAC (6), port (2, high byte first).
    /// </summary>
    public class ucATcpipSettings : BaseControl
    {
        /// <summary>
        /// Bytes in a full reply: 1 address type + 5 addresses × 4 + 6 MAC + 2 port = 29.
        /// </summary>
        private const int LEN_TCPIP = 29;
        /// <summary>
        /// MAC from the last Get; txtMac is read-only, so Set writes these bytes back unchanged.
        /// </summary>
        private byte[] mMac = new byte[6];
        /// <summary>Set by the Set button: the empty reply that follows answers the Set, not a Get.</summary>
        private bool mSetFlag = false;

        private GroupBox grbTcpip;
        private CheckBox chkDhcp;
        private Label lblIP;
        private TextBox txtIP;
        private Label lblMask;
        private TextBox txtMask;
        private Label lblGateway;
        private TextBox txtGateway;
        private Label lblDns1;
        private TextBox txtDns1;
        private Label lblDns2;
        private TextBox txtDns2;
        private Label lblMac;
        private TextBox txtMac;
        private Label lblPort;
        private NumericUpDown nudPort;
        private Button btnGet;
        private Button btnSet;
        private Label lblState;

        public ucATcpipSettings()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            grbTcpip.Text = IniSettings.GetLanguageString("TCPIP Settings", "网络参数");
            chkDhcp.Text = IniSettings.GetLanguageString("DHCP", "自动获取IP(DHCP)");
            lblIP.Text = IniSettings.GetLanguageString("IP Address:", "IP地址:");
            lblMask.Text = IniSettings.GetLanguageString("Subnet Mask:", "子网掩码:");
            lblGateway.Text = IniSettings.GetLanguageString("Gateway:", "网关地址:");
            lblDns1.Text = IniSettings.GetLanguageString("DNS1:", "DNS1:");
            lblDns2.Text = IniSettings.GetLanguageString("DNS2:", "DNS2:");
            lblMac.Text = IniSettings.GetLanguageString("MAC:", "MAC地址:");
            lblPort.Text = IniSettings.GetLanguageString("Port:", "连接端口:");
            btnGet.Text = IniSettings.GetLanguageString("Get", "获取");
            btnSet.Text = IniSettings.GetLanguageString("Set", "设置");
        }

        public override void syncParameters()
        {
            ADCommand.Send(ActiveRcp.GetTcpip(ADCommand.DeviceAddress));
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            if (packet.Code != ActiveRcp.RCP_CMD_TCPIP) return;
            // The flag is taken and cleared before the type check, so a failed reply also ends the
            // pending set.
            bool setReply = mSetFlag;
            mSetFlag = false;
            if ((packet.Type & 0x7F) != 0x00)
            {
                lblState.Text = IniSettings.GetLanguageString("Failed!", "操作失败!");
                return;
            }
            if (packet.Length == 0)
            {
                // An empty reply that did not follow a Set leaves the label as it was.
                if (setReply) lblState.Text = IniSettings.GetLanguageString("Set succeed!", "设置成功!");
                return;
            }
            // Shorter replies are ignored, since the reads below go up to index 28.
            if (packet.Length < LEN_TCPIP) return;
            byte[] p = packet.Payload;
            chkDhcp.Checked = p[0] == 1;
            txtIP.Text = ToIP(p, 1);
            txtMask.Text = ToIP(p, 5);
            txtGateway.Text = ToIP(p, 9);
            txtDns1.Text = ToIP(p, 13);
            txtDns2.Text = ToIP(p, 17);
            Array.Copy(p, 21, mMac, 0, 6);
            txtMac.Text = BitConverter.ToString(mMac);
            // Port high byte first: bytes 0x13, 0x88 give 5000.
            nudPort.Value = p[27] << 8 | p[28];
            lblState.Text = IniSettings.GetLanguageString("Get succeed!", "获取成功!");
        }

        private static string ToIP(byte[] data, int start)
        {
            return string.Format("{0}.{1}.{2}.{3}", data[start], data[start + 1], data[start + 2], data[start + 3]);
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            if (!ADCommand.Send(ActiveRcp.GetTcpip(ADCommand.DeviceAddress)))
                lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            SOLRINIX.Device.ByteBuilder para = new SOLRINIX.Device.ByteBuilder();
            para.Append((byte)(chkDhcp.Checked ? 1 : 0));
            foreach (TextBox txt in new TextBox[] { txtIP, txtMask, txtGateway, txtDns1, txtDns2 })
            {
                // All five addresses are checked before mSetFlag is raised; the first invalid one
                // gets the focus and nothing is sent.
                if (!RegexBase.IsIPv4(txt.Text.Trim()))
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Please enter a valid IPv4 address.", "请输入正确的IP地址."), grbTcpip.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt.Focus();
                    return;
                }
                para.Append(IPAddress.Parse(txt.Text.Trim()).GetAddressBytes());
            }
            para.Append(mMac);
            int port = (int)nudPort.Value;
            // Split high byte first to match ParseRsp: 49152 becomes 0xC0, 0x00.
            para.Append((byte)(port >> 8));
            para.Append((byte)port);
            // Raised before sending, so the reply cannot be handled ahead of the flag.
            mSetFlag = true;
            if (!ADCommand.Send(ActiveRcp.SetTcpip(ADCommand.DeviceAddress, para.GetByteArray())))
                lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
        }

        /// <summary>
        /// Each label is paired with the control at the same index in boxes and placed 30 pixels
        /// below the previous row; the group box height follows from the final y.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbTcpip = new GroupBox();
            this.chkDhcp = new CheckBox();
            this.lblIP = new Label();
            this.txtIP = new TextBox();
            this.lblMask = new Label();
            this.txtMask = new TextBox();
            this.lblGateway = new Label();
            this.txtGateway = new TextBox();
            this.lblDns1 = new Label();
            this.txtDns1 = new TextBox();
            this.lblDns2 = new Label();
            this.txtDns2 = new TextBox();
            this.lblMac = new Label();
            this.txtMac = new TextBox();
            this.lblPort = new Label();
            this.nudPort = new NumericUpDown();
            this.btnGet = new Button();
            this.btnSet = new Button();
            this.lblState = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            this.grbTcpip.SuspendLayout();
            this.SuspendLayout();
            int y = 24;
            this.chkDhcp.Location = new System.Drawing.Point(130, y);
            this.chkDhcp.Size = new System.Drawing.Size(200, 22);
            this.chkDhcp.Name = "chkDhcp";
            this.chkDhcp.Text = "DHCP";
            this.grbTcpip.Controls.Add(this.chkDhcp);
            Label[] labels = { lblIP, lblMask, lblGateway, lblDns1, lblDns2, lblMac, lblPort };
            Control[] boxes = { txtIP, txtMask, txtGateway, txtDns1, txtDns2, txtMac, nudPort };
            string[] names = { "IP Address:", "Subnet Mask:", "Gateway:", "DNS1:", "DNS2:", "MAC:", "Port:" };
            for (int i = 0; i < labels.Length; i++)
            {
                y += 30;
                labels[i].Location = new System.Drawing.Point(12, y + 3);
                labels[i].Size = new System.Drawing.Size(115, 20);
                labels[i].Text = names[i];
                boxes[i].Location = new System.Drawing.Point(130, y);
                boxes[i].Size = new System.Drawing.Size(200, 23);
                this.grbTcpip.Controls.Add(labels[i]);
                this.grbTcpip.Controls.Add(boxes[i]);
            }
            this.txtIP.Name = "txtIP";
            this.txtMask.Name = "txtMask";
            this.txtGateway.Name = "txtGateway";
            this.txtDns1.Name = "txtDns1";
            this.txtDns2.Name = "txtDns2";
            this.txtMac.Name = "txtMac";
            this.txtMac.ReadOnly = true;
            this.nudPort.Name = "nudPort";
            this.nudPort.Maximum = 65535;
            this.nudPort.Value = 49152;
            y += 40;
            this.btnGet.Location = new System.Drawing.Point(130, y);
            this.btnGet.Size = new System.Drawing.Size(95, 28);
            this.btnGet.Name = "btnGet";
            this.btnGet.Text = "Get";
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            this.btnSet.Location = new System.Drawing.Point(235, y);
            this.btnSet.Size = new System.Drawing.Size(95, 28);
            this.btnSet.Name = "btnSet";
            this.btnSet.Text = "Set";
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            this.lblState.Location = new System.Drawing.Point(340, y + 5);
            this.lblState.Size = new System.Drawing.Size(160, 20);
            this.lblState.Name = "lblState";
            this.grbTcpip.Controls.Add(this.btnGet);
            this.grbTcpip.Controls.Add(this.btnSet);
            this.grbTcpip.Controls.Add(this.lblState);
            this.grbTcpip.Location = new System.Drawing.Point(10, 10);
            this.grbTcpip.Size = new System.Drawing.Size(520, y + 45);
            this.grbTcpip.Name = "grbTcpip";
            this.grbTcpip.Text = "TCPIP Settings";
            this.Controls.Add(this.grbTcpip);
            this.Name = "ucATcpipSettings";
            this.Size = new System.Drawing.Size(560, 360);
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            this.grbTcpip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
