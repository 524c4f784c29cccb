/*
 * Reads and writes the reader's base configuration block and its antenna mask. Get and
 * syncParameters request both. ParseRsp copies a base reply into mBase and fills the controls, or
 * sets the antenna boxes from a mask reply. Set patches a clone of mBase at offsets 0, 1, 3, 9-10
 * and 11 and sends the whole block, so it refuses to run until a Get has filled mBase. btnSetAnt
 * builds and sends the antenna mask on its own.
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
    /// 基本参数 of the older I page (ucIMainPage): the main fields of the reader's base block
    /// (AdpirCommand.GetConfig/SetConfig, 0x81; the layout UcAdvancedBase shows in full: out mode,
    /// work mode, read type, read interval, ..., same-ID interval at 9..10, buzzer at 11) and the
    /// antennas (0x83: first antenna, mask high, mask low). A set writes the block last read with
    /// the shown fields changed, so the fields this page does not show keep their values.
    /// </summary>
    public class ucIBaseSettings : BaseControl
    {
        /// <summary>
        /// Last base block read or successfully sent; null until a reply of at least 12 bytes
        /// arrives.
        /// </summary>
        private byte[] mBase = null;

        private GroupBox grbBase;
        private Label lblOutMode;
        private ComboBox cmbOutMode;
        private Label lblWorkMode;
        private ComboBox cmbWorkMode;
        private Label lblReadInterval;
        private NumericUpDown nudReadInterval;
        private Label lblSameId;
        private NumericUpDown nudSameId;
        private Label lblBeep;
        private ComboBox cmbBeep;
        private GroupBox grbAnt;
        private CheckBox[] chkAnt = new CheckBox[4];
        private Button btnGet;
        private Button btnSet;
        private Button btnSetAnt;
        private Label lblState;

        public ucIBaseSettings()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            grbBase.Text = IniSettings.GetLanguageString("Base Parameters", "基本参数");
            lblOutMode.Text = IniSettings.GetLanguageString("Out Mode:", "输出方式:");
            lblWorkMode.Text = IniSettings.GetLanguageString("Work Mode:", "工作模式:");
            lblReadInterval.Text = IniSettings.GetLanguageString("Read Interval(x10ms):", "读卡间隔(x10ms):");
            lblSameId.Text = IniSettings.GetLanguageString("Same ID Interval(x0.5s):", "相同ID间隔(x0.5s):");
            lblBeep.Text = IniSettings.GetLanguageString("Buzzer:", "蜂鸣器:");
            grbAnt.Text = IniSettings.GetLanguageString("Antennas", "天线");
            btnGet.Text = IniSettings.GetLanguageString("Get", "获取");
            btnSet.Text = IniSettings.GetLanguageString("Set", "设置");
            btnSetAnt.Text = IniSettings.GetLanguageString("Set", "设置");
        }

        public override void syncParameters()
        {
            // Skips all requests while ADCommand.ADRcp is null.
            if (ADCommand.ADRcp == null) return;
            AdpirCommand.GetConfig(ADCommand.ADRcp);
            syncSleepDelay(-1);
            AdpirCommand.GetReaderAnt(ADCommand.ADRcp);
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            if (packet.Code != 0x81 && packet.Code != 0x83) return;
            if ((packet.Type & 0x7F) != 0x00)
            {
                lblState.Text = IniSettings.GetLanguageString("Failed!", "操作失败!");
                return;
            }
            if (packet.Length == 0)
            {
                // Any empty success reply, for either code, is shown as a successful set.
                lblState.Text = IniSettings.GetLanguageString("Set succeed!", "设置成功!");
                return;
            }
            if (packet.Code == 0x83)
            {
                if (packet.Length < 3) return;
                // Bytes 1 and 2 form the mask high byte first; bit i drives ANT(i+1), so 0x00 0x05
                // checks ANT1 and ANT3, and bits above 3 are ignored.
                int mask = packet.Payload[1] << 8 | packet.Payload[2];
                for (int i = 0; i < chkAnt.Length; i++) chkAnt[i].Checked = ((mask >> i) & 1) != 0;
                return;
            }
            // Index 11 is the last byte read, so shorter blocks are ignored and mBase keeps its
            // previous copy.
            if (packet.Length < 12) return;
            mBase = new byte[packet.Length];
            Array.Copy(packet.Payload, mBase, packet.Length);
            // Out-of-range codes are clamped to the last item: an out mode of 12 with 10 items
            // selects index 9.
            cmbOutMode.SelectedIndex = Math.Min((int)mBase[0], cmbOutMode.Items.Count - 1);
            cmbWorkMode.SelectedIndex = Math.Min((int)mBase[1], cmbWorkMode.Items.Count - 1);
            nudReadInterval.Value = mBase[3];
            // Same-ID interval, high byte first: 0x00 0x0A gives 10, which is 5 s at the label's
            // 0.5 s unit.
            nudSameId.Value = mBase[9] << 8 | mBase[10];
            cmbBeep.SelectedIndex = Math.Min((int)mBase[11], cmbBeep.Items.Count - 1);
            lblState.Text = IniSettings.GetLanguageString("Get succeed!", "获取成功!");
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            if (ADCommand.ADRcp == null || !AdpirCommand.GetConfig(ADCommand.ADRcp))
            {
                lblState.Text = IniSettings.GetLanguageString("Not connected.", "没有连接读卡器.");
                // The antenna request is skipped when the base request cannot be sent.
                return;
            }
            syncSleepDelay(-1);
            AdpirCommand.GetReaderAnt(ADCommand.ADRcp);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            if (mBase == null)
            {
                MessageBox.Show(IniSettings.GetLanguageString("Get the parameters first!", "请先获取参数!"), grbBase.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Works on a clone, so mBase changes only when SetConfig reports that the block was
            // sent.
            byte[] data = (byte[])mBase.Clone();
            data[0] = (byte)cmbOutMode.SelectedIndex;
            data[1] = (byte)cmbWorkMode.SelectedIndex;
            data[3] = (byte)nudReadInterval.Value;
            int sameId = (int)nudSameId.Value;
            data[9] = (byte)(sameId >> 8);
            // For example, 300 is written as 0x01, 0x2C.
            data[10] = (byte)sameId;
            data[11] = (byte)cmbBeep.SelectedIndex;
            if (ADCommand.ADRcp != null && AdpirCommand.SetConfig(ADCommand.ADRcp, data)) mBase = data;
        }

        private void btnSetAnt_Click(object sender, EventArgs e)
        {
            int mask = 0;
            // ANT1 to ANT4 set bits 0 to 3, matching what ParseRsp reads.
            for (int i = 0; i < chkAnt.Length; i++) if (chkAnt[i].Checked) mask |= 1 << i;
            if (mask == 0)
            {
                MessageBox.Show(IniSettings.GetLanguageString("Select one antenna at least!", "请至少选择一个天线!"), grbAnt.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            lblState.Text = "";
            // The payload is a zero first byte, then the mask high byte first; ANT1 and ANT3 give
            // 00 00 05.
            ADCommand.Command(0x83, 0x31, new byte[] { 0x00, (byte)(mask >> 8), (byte)mask });
        }

        /// <summary>
        /// Each combo's item index is the byte value written and read, so the order of Items must
        /// follow the reader's codes. The four antenna check boxes are created here from the chkAnt
        /// array.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbBase = new GroupBox();
            this.lblOutMode = new Label();
            this.cmbOutMode = new ComboBox();
            this.lblWorkMode = new Label();
            this.cmbWorkMode = new ComboBox();
            this.lblReadInterval = new Label();
            this.nudReadInterval = new NumericUpDown();
            this.lblSameId = new Label();
            this.nudSameId = new NumericUpDown();
            this.lblBeep = new Label();
            this.cmbBeep = new ComboBox();
            this.grbAnt = new GroupBox();
            this.btnGet = new Button();
            this.btnSet = new Button();
            this.btnSetAnt = new Button();
            this.lblState = new Label();
            this.SuspendLayout();
            Label[] labels = { lblOutMode, lblWorkMode, lblReadInterval, lblSameId, lblBeep };
            Control[] boxes = { cmbOutMode, cmbWorkMode, nudReadInterval, nudSameId, cmbBeep };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new System.Drawing.Point(12, 27 + i * 32);
                labels[i].Size = new System.Drawing.Size(170, 20);
                boxes[i].Location = new System.Drawing.Point(185, 24 + i * 32);
                boxes[i].Size = new System.Drawing.Size(230, 23);
                this.grbBase.Controls.Add(labels[i]);
                this.grbBase.Controls.Add(boxes[i]);
            }
            this.cmbOutMode.Name = "cmbOutMode";
            this.cmbOutMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOutMode.Items.AddRange(new object[] { "UART(TTL)", "RS485(RS232/WIFI/GPRS/NET)", "WG26", "WG34", "WG66", "WG98", "USB_HID", "USB_CDC", "BLE", "NET" });
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWorkMode.Items.AddRange(new object[] { "Command", "Active", "Passive" });
            this.nudReadInterval.Name = "nudReadInterval";
            this.nudReadInterval.Maximum = 255;
            this.nudSameId.Name = "nudSameId";
            this.nudSameId.Maximum = 65535;
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBeep.Items.AddRange(new object[] { "Disable", "Enable", "Output only", "Waiting for removal" });
            this.btnGet.Location = new System.Drawing.Point(185, 190);
            this.btnGet.Size = new System.Drawing.Size(110, 28);
            this.btnGet.Name = "btnGet";
            this.btnGet.Text = "Get";
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            this.btnSet.Location = new System.Drawing.Point(305, 190);
            this.btnSet.Size = new System.Drawing.Size(110, 28);
            this.btnSet.Name = "btnSet";
            this.btnSet.Text = "Set";
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            this.grbBase.Controls.Add(this.btnGet);
            this.grbBase.Controls.Add(this.btnSet);
            this.grbBase.Location = new System.Drawing.Point(10, 10);
            this.grbBase.Size = new System.Drawing.Size(430, 232);
            this.grbBase.Name = "grbBase";
            this.grbBase.Text = "Base Parameters";
            for (int i = 0; i < chkAnt.Length; i++)
            {
                chkAnt[i] = new CheckBox();
                chkAnt[i].Location = new System.Drawing.Point(12 + i * 70, 26);
                chkAnt[i].Size = new System.Drawing.Size(66, 22);
                chkAnt[i].Name = "chkAnt" + (i + 1);
                chkAnt[i].Text = "ANT" + (i + 1);
                this.grbAnt.Controls.Add(chkAnt[i]);
            }
            this.btnSetAnt.Location = new System.Drawing.Point(305, 22);
            this.btnSetAnt.Size = new System.Drawing.Size(110, 28);
            this.btnSetAnt.Name = "btnSetAnt";
            this.btnSetAnt.Text = "Set";
            this.btnSetAnt.Click += new EventHandler(this.btnSetAnt_Click);
            this.grbAnt.Controls.Add(this.btnSetAnt);
            this.grbAnt.Location = new System.Drawing.Point(10, 250);
            this.grbAnt.Size = new System.Drawing.Size(430, 62);
            this.grbAnt.Name = "grbAnt";
            this.grbAnt.Text = "Antennas";
            this.lblState.Location = new System.Drawing.Point(12, 322);
            this.lblState.Size = new System.Drawing.Size(400, 20);
            this.lblState.Name = "lblState";
            this.Controls.Add(this.grbBase);
            this.Controls.Add(this.grbAnt);
            this.Controls.Add(this.lblState);
            this.Name = "ucIBaseSettings";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
