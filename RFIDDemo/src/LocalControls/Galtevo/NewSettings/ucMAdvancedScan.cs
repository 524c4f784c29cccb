/*
 * Builds a settings panel with a battery group and a scan group that exchanges parameters with a
 * reader through ADCommand.ADRcp. The get methods send packets with 0x32 as the first argument and
 * the set methods send the control values with 0x31, each followed by base.syncSleepDelay. Replies
 * are not read at send time: they arrive in ParseRsp, which matches the command code (0xB9 for
 * battery, 186 = 0xBA for scan) and writes the payload back into the same controls. syncParameters
 * runs both gets in order, the Get and Set buttons run one exchange each, and ChangeLanguage
 * relabels the controls from per-section string tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases.Controls;
using Valsanex.LocalControls;
using SOLRINIX.Initializer;


namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    /// <summary>
    /// Settings panel that reads and writes battery and scan parameters through ADCommand.ADRcp;
    /// the device replies are handled in ParseRsp.
    /// </summary>
    public class ucMAdvancedScan : BaseControl
    {

        private System.Windows.Forms.GroupBox grbBatSettings;
        private System.Windows.Forms.Panel pnlIOType1;
        private System.Windows.Forms.Button btnBatGet;
        private System.Windows.Forms.Button btnBatSet;
        private System.Windows.Forms.Label lblBatPercent;
        private System.Windows.Forms.Panel pnlIOMode1;
        /// <summary>
        /// Its SelectedIndex is the battery mode byte, so the item order must match the device's
        /// mode numbering.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBatMode;
        private System.Windows.Forms.Label lblBatMode;
        private System.Windows.Forms.Label lblBatOfftime;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Range 1 to 200 keeps the value inside the single byte that SetBatMode sends.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudBatOfftime;
        private System.Windows.Forms.Label lblBatOffset;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Range -127 to 127 matches the 7-bit magnitude plus sign bit used by SetBatMode and
        /// ParseRsp.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudBatOffset;
        private System.Windows.Forms.TextBox txtBatVoltage;
        private System.Windows.Forms.Label lblBatVoltage;
        private System.Windows.Forms.TextBox txtBatPercent;
        private System.Windows.Forms.GroupBox grbScanSettings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnScanGet;
        private System.Windows.Forms.Button btnScanSet;
        private System.Windows.Forms.Label lblScanType;
        private System.Windows.Forms.ComboBox cmbScanMode;
        private System.Windows.Forms.Label lblScanMode;
        private System.Windows.Forms.ComboBox cmbScanType;
        private System.Windows.Forms.Button btnBatDef;
        private System.Windows.Forms.Button btnScanDef;

        private System.ComponentModel.IContainer components = null;

        public ucMAdvancedScan()
        {
            InitializeComponent();
        }

        public override void ControlLoad(Object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            this.BeginInvoke((MethodInvoker)delegate()
            {

            });
        }

        /// <summary>
        /// Ignores every key passed on to this panel.
        /// </summary>
        public override void PassOnKeys(Object sender, KeyEventArgs e)
        {
            return;
        }

        public override void ChangeLanguage()
        {
             #region 电量信息
            try
            {
                // Each table's order must match the order of the assignments below, since x
                // indexes all three the same way.
                string[] strEnMessages = { "Battery Settings", "Battery Percent", "Battery Voltage", "Auto Off Time", "Mode", "Offset", "Get", "Set", "Default" };
                string[] strCnMessages = { "电池参数设置", "剩余电量", "电池电压", "自动关机时间", "检测方式", "检测修正值", "获取", "设置", "默认值" };
                string[] strTwMessages = { "電池參數配置", "剩餘電量", "電池電壓", "自動關機時間", "檢測方式", "檢測修正值", "獲取", "設置", "默認值" };
                string[] Messages = IniSettings.LoadLanguage("mm/advancedbase/bat", strEnMessages, strCnMessages, strTwMessages);

                int i = 0;
                int x = 0;
                grbBatSettings.Text = Messages[x++];
                lblBatPercent.Text = Messages[x++];
                lblBatVoltage.Text = Messages[x++];
                lblBatOfftime.Text = Messages[x++];
                lblBatMode.Text = Messages[x++];
                lblBatOffset.Text = Messages[x++];
                btnBatGet.Text = Messages[x++];
                btnBatSet.Text = Messages[x++];
                btnBatDef.Text = Messages[x++];

            }
            catch { }
            #endregion
            #region 扫描模式
            try
            {
                string[] strEnMessages = { "Scan Settings", "Mode", "Type", "Get", "Set" ,"Default"};
                string[] strCnMessages = { "扫描参数设置", "扫描模式", "扫描方式", "获取", "设置" ,"默认值"};
                string[] strTwMessages = { "掃描參數配置", "掃描模式", "掃描方式", "獲取", "設置","默認值" };
                string[] Messages = IniSettings.LoadLanguage("mm/advancedbase/scan", strEnMessages, strCnMessages, strTwMessages);

                int i = 0;
                int x = 0;
                grbScanSettings.Text = Messages[x++];
                lblScanMode.Text = Messages[x++];
                lblScanType.Text = Messages[x++];
                btnScanGet.Text = Messages[x++];
                btnScanSet.Text = Messages[x++];
                btnScanDef.Text = Messages[x++];

            }
            catch { }
            #endregion
        }
        /// <summary>
        /// 当参数刷新时调用的函数
        /// </summary>
        public override void syncParameters()
        {
            // Sets the shared sync values before any send, because every get and set below waits
            // with SyncDelayTime.
            SyncProcessing = true;
            SyncSleepdelay = 20;
            SyncDelayTime = 4;
            base.syncSleepDelay(SyncDelayTime);

            // 获取电池参数
            GetBatMode();
            // 获取扫描参数
            GetScanMode();

        }
        /// <summary>
        /// Writes straight into WinForms controls, so it has to run on the thread that created this
        /// panel.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            int i = 0;
            switch (Data.Code)
            {
                // 获取电池参数
                case 0xB9:
                    // GetBatMode sends two requests, and the two reply shapes are told apart by
                    // length: a 3-byte reply carries mode, offset and off time, and a longer one
                    // carries percent and voltage.
                    if (Data.Length > 3)
                    {
                        txtBatPercent.Text = Data.Payload[1] + "%";
                        // Little-endian 32-bit value from bytes 2 to 5, e.g. bytes 0x10, 0x0E, 0,
                        // 0 give 16 + 14*256 = 3600.
                        txtBatVoltage.Text =
                            (Data.Payload[2] + Data.Payload[3] * 256 + Data.Payload[4] * 65536 + Data.Payload[5] * 65536 * 256).ToString();
                    }
                    else if (Data.Length == 3)
                    {
                        cmbBatMode.SelectedIndex = Data.Payload[0];
                        int xor = 0;
                        // Bit 7 is a sign flag and the low 7 bits a magnitude, e.g. 0x85 decodes
                        // to -5 and 0x05 to 5.
                        if ((Data.Payload[1] & 0x80) == 0x80)
                        {
                            xor = 0 - (Data.Payload[1] & 0x7F);
                        }
                        else
                        {
                            xor = Data.Payload[1];
                        }
                        nudBatOffset.Value = xor;
                        nudBatOfftime.Value = Data.Payload[2];
                    }

                    break;
                // 获取扫描模式
                case 186:
                    if (Data.Length > 0)
                    {
                        // Byte 0 is the scan mode index and byte 1 the scan type index, in the
                        // same order SetScanMode writes them.
                        cmbScanMode.SelectedIndex = Data.Payload[0];
                        cmbScanType.SelectedIndex = Data.Payload[1];
                    }
                    break;

            }

        }
        #region 获取电池参数
        private void GetBatMode()
        {

            // The first request carries no payload and the second carries the single byte 1.
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xB9, null)))
            {
                // A failed send calls base.syncSleepDelay once more before the normal wait that
                // follows every send.
                base.syncSleepDelay(SyncDelayTime);
            }
            base.syncSleepDelay(SyncDelayTime);
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xB9, new byte[] { 1 })))
            {
                base.syncSleepDelay(SyncDelayTime);
            }
            base.syncSleepDelay(SyncDelayTime);
        }
        #endregion

        #region 设置电池参数
        private void SetBatMode()
        {
            int x = (int)nudBatOffset.Value;
            int i = Math.Abs(x);
            // Encodes the offset as sign and magnitude, e.g. -5 becomes 5 | 0x80 = 0x85; zero is
            // not greater than 0, so it is sent as 0x80, which ParseRsp decodes back to 0.
            byte ii = x > 0 ? (byte)i : (byte)(i | 0x80);
            // Payload order is mode index, encoded offset, off time, the same layout that ParseRsp
            // reads from a 3-byte 0xB9 reply.
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xB9, new byte[]
                {
                    (byte)cmbBatMode.SelectedIndex, ii,
                    (byte)nudBatOfftime.Value })))
            {
                base.syncSleepDelay(SyncDelayTime);
            }
            base.syncSleepDelay(SyncDelayTime);
        }
        #endregion

        #region 获取扫描模式
        private void GetScanMode()
        {

            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xBA, null)))
            {
                base.syncSleepDelay(SyncDelayTime);
            }
            base.syncSleepDelay(SyncDelayTime);
        }
        #endregion
        #region 设置扫描模式
        private void SetScanMode()
        {
            // Sends mode index, type index and a fixed zero third byte.
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xBA, new byte[] 
            { 
                (byte)cmbScanMode.SelectedIndex, 
                (byte)cmbScanType.SelectedIndex, 
                0x00 
            })))
            {
                base.syncSleepDelay(SyncDelayTime);
            }
            base.syncSleepDelay(SyncDelayTime);
        }
        #endregion



        #region 按钮事件

        private void btnBatGet_Click(object sender, EventArgs e)
        {
            GetBatMode();
        }

        private void btnBatSet_Click(object sender, EventArgs e)
        {
            SetBatMode();
        }
        private void btnScanGet_Click(object sender, EventArgs e)
        {
            GetScanMode();
        }

        private void btnScanSet_Click(object sender, EventArgs e)
        {
            SetScanMode();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on an explicit dispose, then lets the
            // base class clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two docked-top group boxes; the ComboBox item lists define the index-to-byte
        /// mapping used by the get, set and parse code, and the NumericUpDown limits keep values
        /// within one byte.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbBatSettings = new System.Windows.Forms.GroupBox();
            this.pnlIOType1 = new System.Windows.Forms.Panel();
            this.btnBatDef = new System.Windows.Forms.Button();
            this.txtBatVoltage = new System.Windows.Forms.TextBox();
            this.lblBatVoltage = new System.Windows.Forms.Label();
            this.txtBatPercent = new System.Windows.Forms.TextBox();
            this.lblBatPercent = new System.Windows.Forms.Label();
            this.btnBatGet = new System.Windows.Forms.Button();
            this.btnBatSet = new System.Windows.Forms.Button();
            this.pnlIOMode1 = new System.Windows.Forms.Panel();
            this.lblBatOfftime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudBatOfftime = new System.Windows.Forms.NumericUpDown();
            this.lblBatMode = new System.Windows.Forms.Label();
            this.cmbBatMode = new System.Windows.Forms.ComboBox();
            this.lblBatOffset = new System.Windows.Forms.Label();
            this.nudBatOffset = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.grbScanSettings = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnScanDef = new System.Windows.Forms.Button();
            this.cmbScanType = new System.Windows.Forms.ComboBox();
            this.btnScanGet = new System.Windows.Forms.Button();
            this.btnScanSet = new System.Windows.Forms.Button();
            this.lblScanType = new System.Windows.Forms.Label();
            this.cmbScanMode = new System.Windows.Forms.ComboBox();
            this.lblScanMode = new System.Windows.Forms.Label();
            this.grbBatSettings.SuspendLayout();
            this.pnlIOType1.SuspendLayout();
            this.pnlIOMode1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBatOfftime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBatOffset)).BeginInit();
            this.grbScanSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbBatSettings
            // 
            this.grbBatSettings.AutoSize = true;
            this.grbBatSettings.Controls.Add(this.pnlIOType1);
            this.grbBatSettings.Controls.Add(this.pnlIOMode1);
            this.grbBatSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBatSettings.Location = new System.Drawing.Point(0, 0);
            this.grbBatSettings.Name = "grbBatSettings";
            this.grbBatSettings.Size = new System.Drawing.Size(820, 94);
            this.grbBatSettings.TabIndex = 8;
            this.grbBatSettings.TabStop = false;
            this.grbBatSettings.Text = "Battery Settings";
            // 
            // pnlIOType1
            // 
            this.pnlIOType1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOType1.Controls.Add(this.btnBatDef);
            this.pnlIOType1.Controls.Add(this.txtBatVoltage);
            this.pnlIOType1.Controls.Add(this.lblBatVoltage);
            this.pnlIOType1.Controls.Add(this.txtBatPercent);
            this.pnlIOType1.Controls.Add(this.lblBatPercent);
            this.pnlIOType1.Controls.Add(this.btnBatGet);
            this.pnlIOType1.Controls.Add(this.btnBatSet);
            this.pnlIOType1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOType1.Location = new System.Drawing.Point(3, 55);
            this.pnlIOType1.Name = "pnlIOType1";
            this.pnlIOType1.Size = new System.Drawing.Size(814, 36);
            this.pnlIOType1.TabIndex = 1;
            // 
            // btnBatDef
            // 
            this.btnBatDef.Location = new System.Drawing.Point(558, 2);
            this.btnBatDef.Name = "btnBatDef";
            this.btnBatDef.Size = new System.Drawing.Size(70, 30);
            this.btnBatDef.TabIndex = 10;
            this.btnBatDef.TabStop = false;
            this.btnBatDef.Tag = "1";
            this.btnBatDef.Text = "Def";
            this.btnBatDef.UseVisualStyleBackColor = true;
            this.btnBatDef.Visible = false;
            // 
            // txtBatVoltage
            // 
            this.txtBatVoltage.Location = new System.Drawing.Point(320, 6);
            this.txtBatVoltage.Name = "txtBatVoltage";
            this.txtBatVoltage.ReadOnly = true;
            this.txtBatVoltage.Size = new System.Drawing.Size(80, 23);
            this.txtBatVoltage.TabIndex = 5;
            // 
            // lblBatVoltage
            // 
            this.lblBatVoltage.AutoSize = true;
            this.lblBatVoltage.Location = new System.Drawing.Point(212, 9);
            this.lblBatVoltage.Name = "lblBatVoltage";
            this.lblBatVoltage.Size = new System.Drawing.Size(101, 17);
            this.lblBatVoltage.TabIndex = 4;
            this.lblBatVoltage.Text = "Battery Voltage:";
            this.lblBatVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBatPercent
            // 
            this.txtBatPercent.Location = new System.Drawing.Point(120, 6);
            this.txtBatPercent.Name = "txtBatPercent";
            this.txtBatPercent.ReadOnly = true;
            this.txtBatPercent.Size = new System.Drawing.Size(80, 23);
            this.txtBatPercent.TabIndex = 3;
            // 
            // lblBatPercent
            // 
            this.lblBatPercent.AutoSize = true;
            this.lblBatPercent.Location = new System.Drawing.Point(12, 9);
            this.lblBatPercent.Name = "lblBatPercent";
            this.lblBatPercent.Size = new System.Drawing.Size(99, 17);
            this.lblBatPercent.TabIndex = 2;
            this.lblBatPercent.Text = "Battery Percent:";
            this.lblBatPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBatGet
            // 
            this.btnBatGet.Location = new System.Drawing.Point(406, 2);
            this.btnBatGet.Name = "btnBatGet";
            this.btnBatGet.Size = new System.Drawing.Size(70, 30);
            this.btnBatGet.TabIndex = 1;
            this.btnBatGet.TabStop = false;
            this.btnBatGet.Tag = "1";
            this.btnBatGet.Text = "Get";
            this.btnBatGet.UseVisualStyleBackColor = true;
            this.btnBatGet.Click += new System.EventHandler(this.btnBatGet_Click);
            // 
            // btnBatSet
            // 
            this.btnBatSet.Location = new System.Drawing.Point(482, 2);
            this.btnBatSet.Name = "btnBatSet";
            this.btnBatSet.Size = new System.Drawing.Size(70, 30);
            this.btnBatSet.TabIndex = 0;
            this.btnBatSet.TabStop = false;
            this.btnBatSet.Tag = "1";
            this.btnBatSet.Text = "Set";
            this.btnBatSet.UseVisualStyleBackColor = true;
            this.btnBatSet.Click += new System.EventHandler(this.btnBatSet_Click);
            // 
            // pnlIOMode1
            // 
            this.pnlIOMode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode1.Controls.Add(this.lblBatOfftime);
            this.pnlIOMode1.Controls.Add(this.label2);
            this.pnlIOMode1.Controls.Add(this.nudBatOfftime);
            this.pnlIOMode1.Controls.Add(this.lblBatMode);
            this.pnlIOMode1.Controls.Add(this.cmbBatMode);
            this.pnlIOMode1.Controls.Add(this.lblBatOffset);
            this.pnlIOMode1.Controls.Add(this.nudBatOffset);
            this.pnlIOMode1.Controls.Add(this.label4);
            this.pnlIOMode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode1.Location = new System.Drawing.Point(3, 19);
            this.pnlIOMode1.Name = "pnlIOMode1";
            this.pnlIOMode1.Size = new System.Drawing.Size(814, 36);
            this.pnlIOMode1.TabIndex = 0;
            // 
            // lblBatOfftime
            // 
            this.lblBatOfftime.AutoSize = true;
            this.lblBatOfftime.Location = new System.Drawing.Point(12, 9);
            this.lblBatOfftime.Name = "lblBatOfftime";
            this.lblBatOfftime.Size = new System.Drawing.Size(92, 17);
            this.lblBatOfftime.TabIndex = 9;
            this.lblBatOfftime.Text = "Auto Off Time:";
            this.lblBatOfftime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "min";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudBatOfftime
            // 
            this.nudBatOfftime.Location = new System.Drawing.Point(120, 6);
            this.nudBatOfftime.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudBatOfftime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBatOfftime.Name = "nudBatOfftime";
            this.nudBatOfftime.Size = new System.Drawing.Size(42, 23);
            this.nudBatOfftime.TabIndex = 7;
            this.nudBatOfftime.TabStop = false;
            this.nudBatOfftime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblBatMode
            // 
            this.lblBatMode.AutoSize = true;
            this.lblBatMode.Location = new System.Drawing.Point(212, 9);
            this.lblBatMode.Name = "lblBatMode";
            this.lblBatMode.Size = new System.Drawing.Size(46, 17);
            this.lblBatMode.TabIndex = 2;
            this.lblBatMode.Text = "Mode:";
            this.lblBatMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBatMode.Visible = false;
            // 
            // cmbBatMode
            // 
            this.cmbBatMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatMode.DropDownWidth = 140;
            this.cmbBatMode.FormattingEnabled = true;
            this.cmbBatMode.Items.AddRange(new object[] {
            "00-Nomal",
            "01-BandGap"});
            this.cmbBatMode.Location = new System.Drawing.Point(320, 5);
            this.cmbBatMode.Name = "cmbBatMode";
            this.cmbBatMode.Size = new System.Drawing.Size(80, 25);
            this.cmbBatMode.TabIndex = 3;
            this.cmbBatMode.TabStop = false;
            this.cmbBatMode.Visible = false;
            // 
            // lblBatOffset
            // 
            this.lblBatOffset.AutoSize = true;
            this.lblBatOffset.Location = new System.Drawing.Point(412, 9);
            this.lblBatOffset.Name = "lblBatOffset";
            this.lblBatOffset.Size = new System.Drawing.Size(46, 17);
            this.lblBatOffset.TabIndex = 6;
            this.lblBatOffset.Text = "Offset:";
            this.lblBatOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBatOffset.Visible = false;
            // 
            // nudBatOffset
            // 
            this.nudBatOffset.Location = new System.Drawing.Point(520, 6);
            this.nudBatOffset.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudBatOffset.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.nudBatOffset.Name = "nudBatOffset";
            this.nudBatOffset.Size = new System.Drawing.Size(42, 23);
            this.nudBatOffset.TabIndex = 4;
            this.nudBatOffset.TabStop = false;
            this.nudBatOffset.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(568, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "mV";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // grbScanSettings
            // 
            this.grbScanSettings.AutoSize = true;
            this.grbScanSettings.Controls.Add(this.panel1);
            this.grbScanSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbScanSettings.Location = new System.Drawing.Point(0, 94);
            this.grbScanSettings.Name = "grbScanSettings";
            this.grbScanSettings.Size = new System.Drawing.Size(820, 58);
            this.grbScanSettings.TabIndex = 9;
            this.grbScanSettings.TabStop = false;
            this.grbScanSettings.Text = "Scan Settings";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnScanDef);
            this.panel1.Controls.Add(this.cmbScanType);
            this.panel1.Controls.Add(this.btnScanGet);
            this.panel1.Controls.Add(this.btnScanSet);
            this.panel1.Controls.Add(this.lblScanType);
            this.panel1.Controls.Add(this.cmbScanMode);
            this.panel1.Controls.Add(this.lblScanMode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 36);
            this.panel1.TabIndex = 0;
            // 
            // btnScanDef
            // 
            this.btnScanDef.Location = new System.Drawing.Point(558, 2);
            this.btnScanDef.Name = "btnScanDef";
            this.btnScanDef.Size = new System.Drawing.Size(70, 30);
            this.btnScanDef.TabIndex = 11;
            this.btnScanDef.TabStop = false;
            this.btnScanDef.Tag = "1";
            this.btnScanDef.Text = "Def";
            this.btnScanDef.UseVisualStyleBackColor = true;
            this.btnScanDef.Visible = false;
            // 
            // cmbScanType
            // 
            this.cmbScanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanType.DropDownWidth = 140;
            this.cmbScanType.FormattingEnabled = true;
            this.cmbScanType.Items.AddRange(new object[] {
            "00-Continuous",
            "01-Single"});
            this.cmbScanType.Location = new System.Drawing.Point(320, 5);
            this.cmbScanType.Name = "cmbScanType";
            this.cmbScanType.Size = new System.Drawing.Size(80, 25);
            this.cmbScanType.TabIndex = 10;
            this.cmbScanType.TabStop = false;
            // 
            // btnScanGet
            // 
            this.btnScanGet.Location = new System.Drawing.Point(406, 2);
            this.btnScanGet.Name = "btnScanGet";
            this.btnScanGet.Size = new System.Drawing.Size(70, 30);
            this.btnScanGet.TabIndex = 1;
            this.btnScanGet.TabStop = false;
            this.btnScanGet.Tag = "1";
            this.btnScanGet.Text = "Get";
            this.btnScanGet.UseVisualStyleBackColor = true;
            this.btnScanGet.Click += new System.EventHandler(this.btnScanGet_Click);
            // 
            // btnScanSet
            // 
            this.btnScanSet.Location = new System.Drawing.Point(482, 2);
            this.btnScanSet.Name = "btnScanSet";
            this.btnScanSet.Size = new System.Drawing.Size(70, 30);
            this.btnScanSet.TabIndex = 0;
            this.btnScanSet.TabStop = false;
            this.btnScanSet.Tag = "1";
            this.btnScanSet.Text = "Set";
            this.btnScanSet.UseVisualStyleBackColor = true;
            this.btnScanSet.Click += new System.EventHandler(this.btnScanSet_Click);
            // 
            // lblScanType
            // 
            this.lblScanType.AutoSize = true;
            this.lblScanType.Location = new System.Drawing.Point(212, 9);
            this.lblScanType.Name = "lblScanType";
            this.lblScanType.Size = new System.Drawing.Size(39, 17);
            this.lblScanType.TabIndex = 6;
            this.lblScanType.Text = "Type:";
            this.lblScanType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbScanMode
            // 
            this.cmbScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanMode.DropDownWidth = 140;
            this.cmbScanMode.FormattingEnabled = true;
            this.cmbScanMode.Items.AddRange(new object[] {
            "00-Reader",
            "01-Scan",
            "02-Reader+Scan"});
            this.cmbScanMode.Location = new System.Drawing.Point(120, 5);
            this.cmbScanMode.Name = "cmbScanMode";
            this.cmbScanMode.Size = new System.Drawing.Size(80, 25);
            this.cmbScanMode.TabIndex = 3;
            this.cmbScanMode.TabStop = false;
            // 
            // lblScanMode
            // 
            this.lblScanMode.AutoSize = true;
            this.lblScanMode.Location = new System.Drawing.Point(12, 9);
            this.lblScanMode.Name = "lblScanMode";
            this.lblScanMode.Size = new System.Drawing.Size(46, 17);
            this.lblScanMode.TabIndex = 2;
            this.lblScanMode.Text = "Mode:";
            this.lblScanMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucMAdvancedScan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbScanSettings);
            this.Controls.Add(this.grbBatSettings);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMAdvancedScan";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.grbBatSettings, 0);
            this.Controls.SetChildIndex(this.grbScanSettings, 0);
            this.grbBatSettings.ResumeLayout(false);
            this.pnlIOType1.ResumeLayout(false);
            this.pnlIOType1.PerformLayout();
            this.pnlIOMode1.ResumeLayout(false);
            this.pnlIOMode1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBatOfftime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBatOffset)).EndInit();
            this.grbScanSettings.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
