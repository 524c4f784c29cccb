namespace Valsanex {
    partial class ucABaseSettings {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.btnDefPara = new System.Windows.Forms.Button();
            this.btnSetPara = new System.Windows.Forms.Button();
            this.cmbBuzzer = new System.Windows.Forms.ComboBox();
            this.btnGetPara = new System.Windows.Forms.Button();
            this.lblPulseWidthSymbol = new System.Windows.Forms.Label();
            this.lblPowerSizeSymbol = new System.Windows.Forms.Label();
            this.lblBuzzer = new System.Windows.Forms.Label();
            this.lblByteOffsetSymbol = new System.Windows.Forms.Label();
            this.lblWorkMode = new System.Windows.Forms.Label();
            this.lblPowerSize = new System.Windows.Forms.Label();
            this.nudPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.lblByteOffset = new System.Windows.Forms.Label();
            this.cmbWorkMode = new System.Windows.Forms.ComboBox();
            this.lblOutInterval = new System.Windows.Forms.Label();
            this.cmbOutputMode = new System.Windows.Forms.ComboBox();
            this.nudByteOffset = new System.Windows.Forms.NumericUpDown();
            this.lblSendIDintervalSymbol = new System.Windows.Forms.Label();
            this.lblPulsePeriod = new System.Windows.Forms.Label();
            this.cmbPowerSize = new System.Windows.Forms.ComboBox();
            this.lblPulseWidth = new System.Windows.Forms.Label();
            this.lblSendIDinterval = new System.Windows.Forms.Label();
            this.nudOutInterval = new System.Windows.Forms.NumericUpDown();
            this.nudSendIDinterval = new System.Windows.Forms.NumericUpDown();
            this.nudPulsePeriod = new System.Windows.Forms.NumericUpDown();
            this.lblPulsePeriodSymbol = new System.Windows.Forms.Label();
            this.lblOutIntervalSymbol = new System.Windows.Forms.Label();
            this.grbAddress = new System.Windows.Forms.GroupBox();
            this.btnGetAddress = new System.Windows.Forms.Button();
            this.utxtNewAddr = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.btnSetAddress = new System.Windows.Forms.Button();
            this.lblOldAddr = new System.Windows.Forms.Label();
            this.txtOldAddr = new System.Windows.Forms.TextBox();
            this.lblNewAddr = new System.Windows.Forms.Label();
            this.grbSenior = new System.Windows.Forms.GroupBox();
            this.pnlSeniorPara = new System.Windows.Forms.Panel();
            this.btnDefSenior = new System.Windows.Forms.Button();
            this.ftxtSeniorPassword = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.btnSetSenior = new System.Windows.Forms.Button();
            this.lblSeniorRemoteID = new System.Windows.Forms.Label();
            this.btnGetSenior = new System.Windows.Forms.Button();
            this.ftxtSeniorRemoteID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.lblSeniorACK = new System.Windows.Forms.Label();
            this.cmbSeniorACK = new System.Windows.Forms.ComboBox();
            this.lblSeniorPassword = new System.Windows.Forms.Label();
            this.lblSeniorIdLength = new System.Windows.Forms.Label();
            this.lblSeniorHopFreq1 = new System.Windows.Forms.Label();
            this.cmbSeniorPowerSize = new System.Windows.Forms.ComboBox();
            this.chkSeniorPassword = new System.Windows.Forms.CheckBox();
            this.cmbSeniorBaudrate = new System.Windows.Forms.ComboBox();
            this.lblSeniorWorkMode = new System.Windows.Forms.Label();
            this.lblSeniorIdData = new System.Windows.Forms.Label();
            this.nudSeniorHopFreq1 = new System.Windows.Forms.NumericUpDown();
            this.lblSeniorBaudrate = new System.Windows.Forms.Label();
            this.cmbSeniorIdLength = new System.Windows.Forms.ComboBox();
            this.lblSeniorReadFreq = new System.Windows.Forms.Label();
            this.cmbSeniorWorkMode = new System.Windows.Forms.ComboBox();
            this.ftxtSeniorIdData = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.lblSeniorAlarmVolt = new System.Windows.Forms.Label();
            this.cmbSeniorAlarmVolt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSeniorPowerSize = new System.Windows.Forms.Label();
            this.cmbSeniorReadFreq = new System.Windows.Forms.ComboBox();
            this.pnlHopping = new System.Windows.Forms.Panel();
            this.grbSearchID = new System.Windows.Forms.GroupBox();
            this.ftxtSearchID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.btnSearchID = new System.Windows.Forms.Button();
            this.lblSearchID = new System.Windows.Forms.Label();
            this.grbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudByteOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSendIDinterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulsePeriod)).BeginInit();
            this.grbAddress.SuspendLayout();
            this.grbSenior.SuspendLayout();
            this.pnlSeniorPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeniorHopFreq1)).BeginInit();
            this.grbSearchID.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.BackColor = System.Drawing.Color.Transparent;
            this.grbBase.Controls.Add(this.btnDefPara);
            this.grbBase.Controls.Add(this.btnSetPara);
            this.grbBase.Controls.Add(this.cmbBuzzer);
            this.grbBase.Controls.Add(this.btnGetPara);
            this.grbBase.Controls.Add(this.lblPulseWidthSymbol);
            this.grbBase.Controls.Add(this.lblPowerSizeSymbol);
            this.grbBase.Controls.Add(this.lblBuzzer);
            this.grbBase.Controls.Add(this.lblByteOffsetSymbol);
            this.grbBase.Controls.Add(this.lblWorkMode);
            this.grbBase.Controls.Add(this.lblPowerSize);
            this.grbBase.Controls.Add(this.nudPulseWidth);
            this.grbBase.Controls.Add(this.lblOutputMode);
            this.grbBase.Controls.Add(this.lblByteOffset);
            this.grbBase.Controls.Add(this.cmbWorkMode);
            this.grbBase.Controls.Add(this.lblOutInterval);
            this.grbBase.Controls.Add(this.cmbOutputMode);
            this.grbBase.Controls.Add(this.nudByteOffset);
            this.grbBase.Controls.Add(this.lblSendIDintervalSymbol);
            this.grbBase.Controls.Add(this.lblPulsePeriod);
            this.grbBase.Controls.Add(this.cmbPowerSize);
            this.grbBase.Controls.Add(this.lblPulseWidth);
            this.grbBase.Controls.Add(this.lblSendIDinterval);
            this.grbBase.Controls.Add(this.nudOutInterval);
            this.grbBase.Controls.Add(this.nudSendIDinterval);
            this.grbBase.Controls.Add(this.nudPulsePeriod);
            this.grbBase.Controls.Add(this.lblPulsePeriodSymbol);
            this.grbBase.Controls.Add(this.lblOutIntervalSymbol);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(990, 158);
            this.grbBase.TabIndex = 1;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Base Parameters Input Zone";
            // 
            // btnDefPara
            // 
            this.btnDefPara.Location = new System.Drawing.Point(696, 88);
            this.btnDefPara.Name = "btnDefPara";
            this.btnDefPara.Size = new System.Drawing.Size(58, 30);
            this.btnDefPara.TabIndex = 5;
            this.btnDefPara.TabStop = false;
            this.btnDefPara.Text = "Default";
            this.btnDefPara.UseVisualStyleBackColor = true;
            this.btnDefPara.Click += new System.EventHandler(this.btnDefaultAll_Click);
            // 
            // btnSetPara
            // 
            this.btnSetPara.Location = new System.Drawing.Point(696, 52);
            this.btnSetPara.Name = "btnSetPara";
            this.btnSetPara.Size = new System.Drawing.Size(58, 30);
            this.btnSetPara.TabIndex = 2;
            this.btnSetPara.TabStop = false;
            this.btnSetPara.Text = "Set";
            this.btnSetPara.UseVisualStyleBackColor = true;
            this.btnSetPara.Click += new System.EventHandler(this.btnSetPara_Click);
            // 
            // cmbBuzzer
            // 
            this.cmbBuzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzer.FormattingEnabled = true;
            this.cmbBuzzer.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cmbBuzzer.Location = new System.Drawing.Point(360, 111);
            this.cmbBuzzer.Name = "cmbBuzzer";
            this.cmbBuzzer.Size = new System.Drawing.Size(85, 25);
            this.cmbBuzzer.TabIndex = 4;
            this.cmbBuzzer.TabStop = false;
            // 
            // btnGetPara
            // 
            this.btnGetPara.Location = new System.Drawing.Point(696, 15);
            this.btnGetPara.Name = "btnGetPara";
            this.btnGetPara.Size = new System.Drawing.Size(58, 30);
            this.btnGetPara.TabIndex = 1;
            this.btnGetPara.TabStop = false;
            this.btnGetPara.Text = "Get";
            this.btnGetPara.UseVisualStyleBackColor = true;
            this.btnGetPara.Click += new System.EventHandler(this.btnGetPara_Click);
            // 
            // lblPulseWidthSymbol
            // 
            this.lblPulseWidthSymbol.AutoSize = true;
            this.lblPulseWidthSymbol.Location = new System.Drawing.Point(451, 22);
            this.lblPulseWidthSymbol.Name = "lblPulseWidthSymbol";
            this.lblPulseWidthSymbol.Size = new System.Drawing.Size(40, 17);
            this.lblPulseWidthSymbol.TabIndex = 7;
            this.lblPulseWidthSymbol.Text = "*10us";
            // 
            // lblPowerSizeSymbol
            // 
            this.lblPowerSizeSymbol.AutoSize = true;
            this.lblPowerSizeSymbol.Location = new System.Drawing.Point(207, 115);
            this.lblPowerSizeSymbol.Name = "lblPowerSizeSymbol";
            this.lblPowerSizeSymbol.Size = new System.Drawing.Size(27, 17);
            this.lblPowerSizeSymbol.TabIndex = 10;
            this.lblPowerSizeSymbol.Text = "dBi";
            // 
            // lblBuzzer
            // 
            this.lblBuzzer.AutoSize = true;
            this.lblBuzzer.Location = new System.Drawing.Point(262, 115);
            this.lblBuzzer.Name = "lblBuzzer";
            this.lblBuzzer.Size = new System.Drawing.Size(101, 17);
            this.lblBuzzer.TabIndex = 11;
            this.lblBuzzer.Text = "Buzzer Enabled:";
            // 
            // lblByteOffsetSymbol
            // 
            this.lblByteOffsetSymbol.AutoSize = true;
            this.lblByteOffsetSymbol.Location = new System.Drawing.Point(207, 22);
            this.lblByteOffsetSymbol.Name = "lblByteOffsetSymbol";
            this.lblByteOffsetSymbol.Size = new System.Drawing.Size(33, 17);
            this.lblByteOffsetSymbol.TabIndex = 5;
            this.lblByteOffsetSymbol.Text = "Byte";
            // 
            // lblWorkMode
            // 
            this.lblWorkMode.AutoSize = true;
            this.lblWorkMode.Location = new System.Drawing.Point(12, 85);
            this.lblWorkMode.Name = "lblWorkMode";
            this.lblWorkMode.Size = new System.Drawing.Size(82, 17);
            this.lblWorkMode.TabIndex = 5;
            this.lblWorkMode.Text = "Work Mode:";
            // 
            // lblPowerSize
            // 
            this.lblPowerSize.AutoSize = true;
            this.lblPowerSize.Location = new System.Drawing.Point(12, 115);
            this.lblPowerSize.Name = "lblPowerSize";
            this.lblPowerSize.Size = new System.Drawing.Size(74, 17);
            this.lblPowerSize.TabIndex = 9;
            this.lblPowerSize.Text = "Power Size:";
            // 
            // nudPulseWidth
            // 
            this.nudPulseWidth.Location = new System.Drawing.Point(360, 19);
            this.nudPulseWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulseWidth.Name = "nudPulseWidth";
            this.nudPulseWidth.Size = new System.Drawing.Size(85, 23);
            this.nudPulseWidth.TabIndex = 1;
            this.nudPulseWidth.TabStop = false;
            this.nudPulseWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblOutputMode
            // 
            this.lblOutputMode.AutoSize = true;
            this.lblOutputMode.Location = new System.Drawing.Point(262, 85);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.Size = new System.Drawing.Size(90, 17);
            this.lblOutputMode.TabIndex = 6;
            this.lblOutputMode.Text = "Output Mode:";
            // 
            // lblByteOffset
            // 
            this.lblByteOffset.AutoSize = true;
            this.lblByteOffset.Location = new System.Drawing.Point(12, 22);
            this.lblByteOffset.Name = "lblByteOffset";
            this.lblByteOffset.Size = new System.Drawing.Size(75, 17);
            this.lblByteOffset.TabIndex = 4;
            this.lblByteOffset.Text = "Byte Offset:";
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkMode.FormattingEnabled = true;
            this.cmbWorkMode.Items.AddRange(new object[] {
            "Active",
            "Passive"});
            this.cmbWorkMode.Location = new System.Drawing.Point(120, 81);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new System.Drawing.Size(85, 25);
            this.cmbWorkMode.TabIndex = 0;
            this.cmbWorkMode.TabStop = false;
            // 
            // lblOutInterval
            // 
            this.lblOutInterval.AutoSize = true;
            this.lblOutInterval.Location = new System.Drawing.Point(12, 52);
            this.lblOutInterval.Name = "lblOutInterval";
            this.lblOutInterval.Size = new System.Drawing.Size(79, 17);
            this.lblOutInterval.TabIndex = 8;
            this.lblOutInterval.Text = "Out Interval:";
            // 
            // cmbOutputMode
            // 
            this.cmbOutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputMode.FormattingEnabled = true;
            this.cmbOutputMode.Items.AddRange(new object[] {
            "1-RS232",
            "2-RS485",
            "3-TCPIP ",
            "4-CANBUS",
            "5-Syris",
            "6-Wiegand26",
            "7-Wiegand34"});
            this.cmbOutputMode.Location = new System.Drawing.Point(360, 81);
            this.cmbOutputMode.Name = "cmbOutputMode";
            this.cmbOutputMode.Size = new System.Drawing.Size(85, 25);
            this.cmbOutputMode.TabIndex = 1;
            this.cmbOutputMode.TabStop = false;
            // 
            // nudByteOffset
            // 
            this.nudByteOffset.Location = new System.Drawing.Point(120, 20);
            this.nudByteOffset.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudByteOffset.Name = "nudByteOffset";
            this.nudByteOffset.Size = new System.Drawing.Size(85, 23);
            this.nudByteOffset.TabIndex = 0;
            this.nudByteOffset.TabStop = false;
            // 
            // lblSendIDintervalSymbol
            // 
            this.lblSendIDintervalSymbol.AutoSize = true;
            this.lblSendIDintervalSymbol.Location = new System.Drawing.Point(611, 85);
            this.lblSendIDintervalSymbol.Name = "lblSendIDintervalSymbol";
            this.lblSendIDintervalSymbol.Size = new System.Drawing.Size(27, 17);
            this.lblSendIDintervalSymbol.TabIndex = 8;
            this.lblSendIDintervalSymbol.Text = "sec";
            // 
            // lblPulsePeriod
            // 
            this.lblPulsePeriod.AutoSize = true;
            this.lblPulsePeriod.Location = new System.Drawing.Point(262, 53);
            this.lblPulsePeriod.Name = "lblPulsePeriod";
            this.lblPulsePeriod.Size = new System.Drawing.Size(83, 17);
            this.lblPulsePeriod.TabIndex = 10;
            this.lblPulsePeriod.Text = "Pulse Period:";
            // 
            // cmbPowerSize
            // 
            this.cmbPowerSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerSize.FormattingEnabled = true;
            this.cmbPowerSize.Location = new System.Drawing.Point(120, 111);
            this.cmbPowerSize.Name = "cmbPowerSize";
            this.cmbPowerSize.Size = new System.Drawing.Size(85, 25);
            this.cmbPowerSize.TabIndex = 3;
            this.cmbPowerSize.TabStop = false;
            // 
            // lblPulseWidth
            // 
            this.lblPulseWidth.AutoSize = true;
            this.lblPulseWidth.Location = new System.Drawing.Point(262, 22);
            this.lblPulseWidth.Name = "lblPulseWidth";
            this.lblPulseWidth.Size = new System.Drawing.Size(79, 17);
            this.lblPulseWidth.TabIndex = 6;
            this.lblPulseWidth.Text = "Pulse Width:";
            // 
            // lblSendIDinterval
            // 
            this.lblSendIDinterval.AutoSize = true;
            this.lblSendIDinterval.Location = new System.Drawing.Point(451, 85);
            this.lblSendIDinterval.Name = "lblSendIDinterval";
            this.lblSendIDinterval.Size = new System.Drawing.Size(106, 17);
            this.lblSendIDinterval.TabIndex = 7;
            this.lblSendIDinterval.Text = "Same ID interval:";
            // 
            // nudOutInterval
            // 
            this.nudOutInterval.Location = new System.Drawing.Point(120, 50);
            this.nudOutInterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudOutInterval.Name = "nudOutInterval";
            this.nudOutInterval.Size = new System.Drawing.Size(85, 23);
            this.nudOutInterval.TabIndex = 2;
            this.nudOutInterval.TabStop = false;
            this.nudOutInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // nudSendIDinterval
            // 
            this.nudSendIDinterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudSendIDinterval.Location = new System.Drawing.Point(559, 82);
            this.nudSendIDinterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSendIDinterval.Name = "nudSendIDinterval";
            this.nudSendIDinterval.Size = new System.Drawing.Size(46, 23);
            this.nudSendIDinterval.TabIndex = 2;
            this.nudSendIDinterval.TabStop = false;
            this.nudSendIDinterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudPulsePeriod
            // 
            this.nudPulsePeriod.Location = new System.Drawing.Point(360, 50);
            this.nudPulsePeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulsePeriod.Name = "nudPulsePeriod";
            this.nudPulsePeriod.Size = new System.Drawing.Size(85, 23);
            this.nudPulsePeriod.TabIndex = 3;
            this.nudPulsePeriod.TabStop = false;
            this.nudPulsePeriod.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblPulsePeriodSymbol
            // 
            this.lblPulsePeriodSymbol.AutoSize = true;
            this.lblPulsePeriodSymbol.Location = new System.Drawing.Point(451, 53);
            this.lblPulsePeriodSymbol.Name = "lblPulsePeriodSymbol";
            this.lblPulsePeriodSymbol.Size = new System.Drawing.Size(47, 17);
            this.lblPulsePeriodSymbol.TabIndex = 11;
            this.lblPulsePeriodSymbol.Text = "*100us";
            // 
            // lblOutIntervalSymbol
            // 
            this.lblOutIntervalSymbol.AutoSize = true;
            this.lblOutIntervalSymbol.Location = new System.Drawing.Point(207, 52);
            this.lblOutIntervalSymbol.Name = "lblOutIntervalSymbol";
            this.lblOutIntervalSymbol.Size = new System.Drawing.Size(44, 17);
            this.lblOutIntervalSymbol.TabIndex = 9;
            this.lblOutIntervalSymbol.Text = "*10ms";
            // 
            // grbAddress
            // 
            this.grbAddress.Controls.Add(this.btnGetAddress);
            this.grbAddress.Controls.Add(this.utxtNewAddr);
            this.grbAddress.Controls.Add(this.btnSetAddress);
            this.grbAddress.Controls.Add(this.lblOldAddr);
            this.grbAddress.Controls.Add(this.txtOldAddr);
            this.grbAddress.Controls.Add(this.lblNewAddr);
            this.grbAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grbAddress.Location = new System.Drawing.Point(0, 300);
            this.grbAddress.Name = "grbAddress";
            this.grbAddress.Size = new System.Drawing.Size(990, 52);
            this.grbAddress.TabIndex = 8;
            this.grbAddress.TabStop = false;
            this.grbAddress.Text = "Address Config";
            // 
            // btnGetAddress
            // 
            this.btnGetAddress.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGetAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnGetAddress.Location = new System.Drawing.Point(632, 15);
            this.btnGetAddress.Name = "btnGetAddress";
            this.btnGetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnGetAddress.TabIndex = 5;
            this.btnGetAddress.TabStop = false;
            this.btnGetAddress.Text = "Get";
            this.btnGetAddress.UseVisualStyleBackColor = false;
            this.btnGetAddress.Click += new System.EventHandler(this.btnGetAddress_Click);
            // 
            // utxtNewAddr
            // 
            this.utxtNewAddr.ErrorInvalid = false;
            this.utxtNewAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.utxtNewAddr.InputChar = '0';
            this.utxtNewAddr.InputMask = "00000";
            this.utxtNewAddr.Location = new System.Drawing.Point(340, 19);
            this.utxtNewAddr.MaxLength = 5;
            this.utxtNewAddr.Name = "utxtNewAddr";
            this.utxtNewAddr.Size = new System.Drawing.Size(127, 23);
            this.utxtNewAddr.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Numeric;
            this.utxtNewAddr.TabIndex = 1;
            this.utxtNewAddr.TabStop = false;
            this.utxtNewAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetAddress
            // 
            this.btnSetAddress.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSetAddress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSetAddress.Location = new System.Drawing.Point(696, 15);
            this.btnSetAddress.Name = "btnSetAddress";
            this.btnSetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnSetAddress.TabIndex = 2;
            this.btnSetAddress.TabStop = false;
            this.btnSetAddress.Text = "Set";
            this.btnSetAddress.UseVisualStyleBackColor = false;
            this.btnSetAddress.Click += new System.EventHandler(this.btnSetAddress_Click);
            // 
            // lblOldAddr
            // 
            this.lblOldAddr.AutoSize = true;
            this.lblOldAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblOldAddr.Location = new System.Drawing.Point(12, 22);
            this.lblOldAddr.Name = "lblOldAddr";
            this.lblOldAddr.Size = new System.Drawing.Size(84, 17);
            this.lblOldAddr.TabIndex = 3;
            this.lblOldAddr.Text = "Old Address:";
            // 
            // txtOldAddr
            // 
            this.txtOldAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOldAddr.Location = new System.Drawing.Point(110, 19);
            this.txtOldAddr.Name = "txtOldAddr";
            this.txtOldAddr.ReadOnly = true;
            this.txtOldAddr.Size = new System.Drawing.Size(127, 23);
            this.txtOldAddr.TabIndex = 0;
            this.txtOldAddr.TabStop = false;
            this.txtOldAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNewAddr
            // 
            this.lblNewAddr.AutoSize = true;
            this.lblNewAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblNewAddr.Location = new System.Drawing.Point(252, 22);
            this.lblNewAddr.Name = "lblNewAddr";
            this.lblNewAddr.Size = new System.Drawing.Size(89, 17);
            this.lblNewAddr.TabIndex = 4;
            this.lblNewAddr.Text = "New Address:";
            // 
            // grbSenior
            // 
            this.grbSenior.AutoSize = true;
            this.grbSenior.BackColor = System.Drawing.Color.Transparent;
            this.grbSenior.Controls.Add(this.pnlSeniorPara);
            this.grbSenior.Controls.Add(this.pnlHopping);
            this.grbSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSenior.Location = new System.Drawing.Point(0, 158);
            this.grbSenior.Name = "grbSenior";
            this.grbSenior.Size = new System.Drawing.Size(990, 142);
            this.grbSenior.TabIndex = 9;
            this.grbSenior.TabStop = false;
            this.grbSenior.Text = "Senior Parameters Input Zone";
            this.grbSenior.Visible = false;
            // 
            // pnlSeniorPara
            // 
            this.pnlSeniorPara.AutoSize = true;
            this.pnlSeniorPara.Controls.Add(this.btnDefSenior);
            this.pnlSeniorPara.Controls.Add(this.ftxtSeniorPassword);
            this.pnlSeniorPara.Controls.Add(this.btnSetSenior);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorRemoteID);
            this.pnlSeniorPara.Controls.Add(this.btnGetSenior);
            this.pnlSeniorPara.Controls.Add(this.ftxtSeniorRemoteID);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorACK);
            this.pnlSeniorPara.Controls.Add(this.cmbSeniorACK);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorPassword);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorIdLength);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorHopFreq1);
            this.pnlSeniorPara.Controls.Add(this.cmbSeniorPowerSize);
            this.pnlSeniorPara.Controls.Add(this.chkSeniorPassword);
            this.pnlSeniorPara.Controls.Add(this.cmbSeniorBaudrate);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorWorkMode);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorIdData);
            this.pnlSeniorPara.Controls.Add(this.nudSeniorHopFreq1);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorBaudrate);
            this.pnlSeniorPara.Controls.Add(this.cmbSeniorIdLength);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorReadFreq);
            this.pnlSeniorPara.Controls.Add(this.cmbSeniorWorkMode);
            this.pnlSeniorPara.Controls.Add(this.ftxtSeniorIdData);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorAlarmVolt);
            this.pnlSeniorPara.Controls.Add(this.cmbSeniorAlarmVolt);
            this.pnlSeniorPara.Controls.Add(this.label2);
            this.pnlSeniorPara.Controls.Add(this.lblSeniorPowerSize);
            this.pnlSeniorPara.Controls.Add(this.cmbSeniorReadFreq);
            this.pnlSeniorPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSeniorPara.Location = new System.Drawing.Point(3, 19);
            this.pnlSeniorPara.Name = "pnlSeniorPara";
            this.pnlSeniorPara.Size = new System.Drawing.Size(984, 120);
            this.pnlSeniorPara.TabIndex = 88;
            // 
            // btnDefSenior
            // 
            this.btnDefSenior.Location = new System.Drawing.Point(693, 78);
            this.btnDefSenior.Name = "btnDefSenior";
            this.btnDefSenior.Size = new System.Drawing.Size(58, 30);
            this.btnDefSenior.TabIndex = 5;
            this.btnDefSenior.TabStop = false;
            this.btnDefSenior.Text = "Default";
            this.btnDefSenior.UseVisualStyleBackColor = true;
            this.btnDefSenior.Click += new System.EventHandler(this.btnDefSenior_Click);
            // 
            // ftxtSeniorPassword
            // 
            this.ftxtSeniorPassword.ErrorInvalid = false;
            this.ftxtSeniorPassword.InputChar = '0';
            this.ftxtSeniorPassword.InputMask = "HH-HH-HH-HH";
            this.ftxtSeniorPassword.Location = new System.Drawing.Point(110, 93);
            this.ftxtSeniorPassword.MaxLength = 11;
            this.ftxtSeniorPassword.Name = "ftxtSeniorPassword";
            this.ftxtSeniorPassword.Size = new System.Drawing.Size(85, 23);
            this.ftxtSeniorPassword.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Numeric;
            this.ftxtSeniorPassword.TabIndex = 64;
            this.ftxtSeniorPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetSenior
            // 
            this.btnSetSenior.Location = new System.Drawing.Point(693, 42);
            this.btnSetSenior.Name = "btnSetSenior";
            this.btnSetSenior.Size = new System.Drawing.Size(58, 30);
            this.btnSetSenior.TabIndex = 2;
            this.btnSetSenior.TabStop = false;
            this.btnSetSenior.Text = "Set";
            this.btnSetSenior.UseVisualStyleBackColor = true;
            this.btnSetSenior.Click += new System.EventHandler(this.btnSetSenior_Click);
            // 
            // lblSeniorRemoteID
            // 
            this.lblSeniorRemoteID.AutoSize = true;
            this.lblSeniorRemoteID.Location = new System.Drawing.Point(477, 6);
            this.lblSeniorRemoteID.Name = "lblSeniorRemoteID";
            this.lblSeniorRemoteID.Size = new System.Drawing.Size(72, 17);
            this.lblSeniorRemoteID.TabIndex = 62;
            this.lblSeniorRemoteID.Text = "Remote Id:";
            // 
            // btnGetSenior
            // 
            this.btnGetSenior.Location = new System.Drawing.Point(693, 6);
            this.btnGetSenior.Name = "btnGetSenior";
            this.btnGetSenior.Size = new System.Drawing.Size(58, 30);
            this.btnGetSenior.TabIndex = 1;
            this.btnGetSenior.TabStop = false;
            this.btnGetSenior.Text = "Get";
            this.btnGetSenior.UseVisualStyleBackColor = true;
            this.btnGetSenior.Click += new System.EventHandler(this.btnGetSenior_Click);
            // 
            // ftxtSeniorRemoteID
            // 
            this.ftxtSeniorRemoteID.ErrorInvalid = false;
            this.ftxtSeniorRemoteID.InputChar = '0';
            this.ftxtSeniorRemoteID.InputMask = "HH-HH-HH-HH";
            this.ftxtSeniorRemoteID.Location = new System.Drawing.Point(570, 3);
            this.ftxtSeniorRemoteID.MaxLength = 11;
            this.ftxtSeniorRemoteID.Name = "ftxtSeniorRemoteID";
            this.ftxtSeniorRemoteID.Size = new System.Drawing.Size(85, 23);
            this.ftxtSeniorRemoteID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Numeric;
            this.ftxtSeniorRemoteID.TabIndex = 63;
            this.ftxtSeniorRemoteID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSeniorACK
            // 
            this.lblSeniorACK.AutoSize = true;
            this.lblSeniorACK.Location = new System.Drawing.Point(475, 96);
            this.lblSeniorACK.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeniorACK.Name = "lblSeniorACK";
            this.lblSeniorACK.Size = new System.Drawing.Size(35, 17);
            this.lblSeniorACK.TabIndex = 60;
            this.lblSeniorACK.Text = "ACK:";
            // 
            // cmbSeniorACK
            // 
            this.cmbSeniorACK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeniorACK.FormattingEnabled = true;
            this.cmbSeniorACK.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cmbSeniorACK.Location = new System.Drawing.Point(570, 92);
            this.cmbSeniorACK.Name = "cmbSeniorACK";
            this.cmbSeniorACK.Size = new System.Drawing.Size(85, 25);
            this.cmbSeniorACK.TabIndex = 61;
            this.cmbSeniorACK.TabStop = false;
            // 
            // lblSeniorPassword
            // 
            this.lblSeniorPassword.AutoSize = true;
            this.lblSeniorPassword.Location = new System.Drawing.Point(12, 96);
            this.lblSeniorPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeniorPassword.Name = "lblSeniorPassword";
            this.lblSeniorPassword.Size = new System.Drawing.Size(67, 17);
            this.lblSeniorPassword.TabIndex = 7;
            this.lblSeniorPassword.Text = "Password:";
            // 
            // lblSeniorIdLength
            // 
            this.lblSeniorIdLength.AutoSize = true;
            this.lblSeniorIdLength.Location = new System.Drawing.Point(12, 6);
            this.lblSeniorIdLength.Name = "lblSeniorIdLength";
            this.lblSeniorIdLength.Size = new System.Drawing.Size(87, 17);
            this.lblSeniorIdLength.TabIndex = 4;
            this.lblSeniorIdLength.Text = "Limited Read:";
            // 
            // lblSeniorHopFreq1
            // 
            this.lblSeniorHopFreq1.AutoSize = true;
            this.lblSeniorHopFreq1.Location = new System.Drawing.Point(475, 66);
            this.lblSeniorHopFreq1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeniorHopFreq1.Name = "lblSeniorHopFreq1";
            this.lblSeniorHopFreq1.Size = new System.Drawing.Size(79, 17);
            this.lblSeniorHopFreq1.TabIndex = 6;
            this.lblSeniorHopFreq1.Text = "Comm Freq:";
            // 
            // cmbSeniorPowerSize
            // 
            this.cmbSeniorPowerSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeniorPowerSize.FormattingEnabled = true;
            this.cmbSeniorPowerSize.Items.AddRange(new object[] {
            "-18dB",
            "-12dB",
            "-6dB",
            "0dB"});
            this.cmbSeniorPowerSize.Location = new System.Drawing.Point(570, 32);
            this.cmbSeniorPowerSize.Name = "cmbSeniorPowerSize";
            this.cmbSeniorPowerSize.Size = new System.Drawing.Size(85, 25);
            this.cmbSeniorPowerSize.TabIndex = 1;
            this.cmbSeniorPowerSize.TabStop = false;
            // 
            // chkSeniorPassword
            // 
            this.chkSeniorPassword.AutoSize = true;
            this.chkSeniorPassword.Location = new System.Drawing.Point(91, 98);
            this.chkSeniorPassword.Name = "chkSeniorPassword";
            this.chkSeniorPassword.Size = new System.Drawing.Size(15, 14);
            this.chkSeniorPassword.TabIndex = 8;
            this.chkSeniorPassword.TabStop = false;
            this.chkSeniorPassword.UseVisualStyleBackColor = true;
            this.chkSeniorPassword.CheckedChanged += new System.EventHandler(this.chkSeniorPassword_CheckedChanged);
            // 
            // cmbSeniorBaudrate
            // 
            this.cmbSeniorBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeniorBaudrate.FormattingEnabled = true;
            this.cmbSeniorBaudrate.Items.AddRange(new object[] {
            "250K",
            "1M",
            "2M"});
            this.cmbSeniorBaudrate.Location = new System.Drawing.Point(340, 32);
            this.cmbSeniorBaudrate.Name = "cmbSeniorBaudrate";
            this.cmbSeniorBaudrate.Size = new System.Drawing.Size(85, 25);
            this.cmbSeniorBaudrate.TabIndex = 0;
            this.cmbSeniorBaudrate.TabStop = false;
            // 
            // lblSeniorWorkMode
            // 
            this.lblSeniorWorkMode.AutoSize = true;
            this.lblSeniorWorkMode.Location = new System.Drawing.Point(12, 36);
            this.lblSeniorWorkMode.Name = "lblSeniorWorkMode";
            this.lblSeniorWorkMode.Size = new System.Drawing.Size(82, 17);
            this.lblSeniorWorkMode.TabIndex = 58;
            this.lblSeniorWorkMode.Text = "Work Mode:";
            // 
            // lblSeniorIdData
            // 
            this.lblSeniorIdData.AutoSize = true;
            this.lblSeniorIdData.Location = new System.Drawing.Point(252, 6);
            this.lblSeniorIdData.Name = "lblSeniorIdData";
            this.lblSeniorIdData.Size = new System.Drawing.Size(54, 17);
            this.lblSeniorIdData.TabIndex = 6;
            this.lblSeniorIdData.Text = "Id Data:";
            // 
            // nudSeniorHopFreq1
            // 
            this.nudSeniorHopFreq1.Location = new System.Drawing.Point(570, 63);
            this.nudSeniorHopFreq1.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.nudSeniorHopFreq1.Maximum = new decimal(new int[] {
            124,
            0,
            0,
            0});
            this.nudSeniorHopFreq1.Name = "nudSeniorHopFreq1";
            this.nudSeniorHopFreq1.Size = new System.Drawing.Size(85, 23);
            this.nudSeniorHopFreq1.TabIndex = 2;
            this.nudSeniorHopFreq1.TabStop = false;
            this.nudSeniorHopFreq1.Value = new decimal(new int[] {
            115,
            0,
            0,
            0});
            // 
            // lblSeniorBaudrate
            // 
            this.lblSeniorBaudrate.AutoSize = true;
            this.lblSeniorBaudrate.Location = new System.Drawing.Point(252, 36);
            this.lblSeniorBaudrate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeniorBaudrate.Name = "lblSeniorBaudrate";
            this.lblSeniorBaudrate.Size = new System.Drawing.Size(64, 17);
            this.lblSeniorBaudrate.TabIndex = 4;
            this.lblSeniorBaudrate.Text = "Baudrate:";
            // 
            // cmbSeniorIdLength
            // 
            this.cmbSeniorIdLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeniorIdLength.FormattingEnabled = true;
            this.cmbSeniorIdLength.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.cmbSeniorIdLength.Location = new System.Drawing.Point(110, 3);
            this.cmbSeniorIdLength.Name = "cmbSeniorIdLength";
            this.cmbSeniorIdLength.Size = new System.Drawing.Size(85, 25);
            this.cmbSeniorIdLength.TabIndex = 8;
            this.cmbSeniorIdLength.TabStop = false;
            // 
            // lblSeniorReadFreq
            // 
            this.lblSeniorReadFreq.AutoSize = true;
            this.lblSeniorReadFreq.Location = new System.Drawing.Point(252, 66);
            this.lblSeniorReadFreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeniorReadFreq.Name = "lblSeniorReadFreq";
            this.lblSeniorReadFreq.Size = new System.Drawing.Size(71, 17);
            this.lblSeniorReadFreq.TabIndex = 48;
            this.lblSeniorReadFreq.Text = "Read Freq:";
            // 
            // cmbSeniorWorkMode
            // 
            this.cmbSeniorWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeniorWorkMode.FormattingEnabled = true;
            this.cmbSeniorWorkMode.Items.AddRange(new object[] {
            "Send",
            "Recive",
            "Send&Search",
            "Recive&Search"});
            this.cmbSeniorWorkMode.Location = new System.Drawing.Point(110, 32);
            this.cmbSeniorWorkMode.Name = "cmbSeniorWorkMode";
            this.cmbSeniorWorkMode.Size = new System.Drawing.Size(85, 25);
            this.cmbSeniorWorkMode.TabIndex = 57;
            this.cmbSeniorWorkMode.TabStop = false;
            // 
            // ftxtSeniorIdData
            // 
            this.ftxtSeniorIdData.ErrorInvalid = false;
            this.ftxtSeniorIdData.InputChar = '0';
            this.ftxtSeniorIdData.InputMask = "HH-HH-HH-HH";
            this.ftxtSeniorIdData.Location = new System.Drawing.Point(340, 3);
            this.ftxtSeniorIdData.MaxLength = 11;
            this.ftxtSeniorIdData.Name = "ftxtSeniorIdData";
            this.ftxtSeniorIdData.Size = new System.Drawing.Size(85, 23);
            this.ftxtSeniorIdData.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Numeric;
            this.ftxtSeniorIdData.TabIndex = 10;
            this.ftxtSeniorIdData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSeniorAlarmVolt
            // 
            this.lblSeniorAlarmVolt.AutoSize = true;
            this.lblSeniorAlarmVolt.Location = new System.Drawing.Point(12, 66);
            this.lblSeniorAlarmVolt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeniorAlarmVolt.Name = "lblSeniorAlarmVolt";
            this.lblSeniorAlarmVolt.Size = new System.Drawing.Size(94, 17);
            this.lblSeniorAlarmVolt.TabIndex = 55;
            this.lblSeniorAlarmVolt.Text = "Alarm Voltage:";
            // 
            // cmbSeniorAlarmVolt
            // 
            this.cmbSeniorAlarmVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeniorAlarmVolt.FormattingEnabled = true;
            this.cmbSeniorAlarmVolt.Items.AddRange(new object[] {
            "Non",
            "2.1V",
            "2.3V",
            "2.5V",
            "2.7V"});
            this.cmbSeniorAlarmVolt.Location = new System.Drawing.Point(110, 62);
            this.cmbSeniorAlarmVolt.Name = "cmbSeniorAlarmVolt";
            this.cmbSeniorAlarmVolt.Size = new System.Drawing.Size(85, 25);
            this.cmbSeniorAlarmVolt.TabIndex = 56;
            this.cmbSeniorAlarmVolt.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "Byte";
            // 
            // lblSeniorPowerSize
            // 
            this.lblSeniorPowerSize.AutoSize = true;
            this.lblSeniorPowerSize.Location = new System.Drawing.Point(475, 32);
            this.lblSeniorPowerSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeniorPowerSize.Name = "lblSeniorPowerSize";
            this.lblSeniorPowerSize.Size = new System.Drawing.Size(74, 17);
            this.lblSeniorPowerSize.TabIndex = 5;
            this.lblSeniorPowerSize.Text = "Power Size:";
            // 
            // cmbSeniorReadFreq
            // 
            this.cmbSeniorReadFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeniorReadFreq.FormattingEnabled = true;
            this.cmbSeniorReadFreq.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbSeniorReadFreq.Location = new System.Drawing.Point(340, 62);
            this.cmbSeniorReadFreq.Name = "cmbSeniorReadFreq";
            this.cmbSeniorReadFreq.Size = new System.Drawing.Size(85, 25);
            this.cmbSeniorReadFreq.TabIndex = 49;
            this.cmbSeniorReadFreq.TabStop = false;
            // 
            // pnlHopping
            // 
            this.pnlHopping.AutoSize = true;
            this.pnlHopping.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHopping.Location = new System.Drawing.Point(3, 19);
            this.pnlHopping.Name = "pnlHopping";
            this.pnlHopping.Size = new System.Drawing.Size(984, 0);
            this.pnlHopping.TabIndex = 87;
            // 
            // grbSearchID
            // 
            this.grbSearchID.Controls.Add(this.ftxtSearchID);
            this.grbSearchID.Controls.Add(this.btnSearchID);
            this.grbSearchID.Controls.Add(this.lblSearchID);
            this.grbSearchID.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSearchID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grbSearchID.Location = new System.Drawing.Point(0, 352);
            this.grbSearchID.Name = "grbSearchID";
            this.grbSearchID.Size = new System.Drawing.Size(990, 52);
            this.grbSearchID.TabIndex = 10;
            this.grbSearchID.TabStop = false;
            this.grbSearchID.Text = "Search ID";
            this.grbSearchID.Visible = false;
            // 
            // ftxtSearchID
            // 
            this.ftxtSearchID.ErrorInvalid = false;
            this.ftxtSearchID.InputChar = '0';
            this.ftxtSearchID.InputMask = "HH-HH-HH-HH";
            this.ftxtSearchID.Location = new System.Drawing.Point(113, 19);
            this.ftxtSearchID.MaxLength = 11;
            this.ftxtSearchID.Name = "ftxtSearchID";
            this.ftxtSearchID.Size = new System.Drawing.Size(85, 23);
            this.ftxtSearchID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Numeric;
            this.ftxtSearchID.TabIndex = 13;
            this.ftxtSearchID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSearchID
            // 
            this.btnSearchID.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSearchID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSearchID.Location = new System.Drawing.Point(632, 15);
            this.btnSearchID.Name = "btnSearchID";
            this.btnSearchID.Size = new System.Drawing.Size(122, 30);
            this.btnSearchID.TabIndex = 2;
            this.btnSearchID.TabStop = false;
            this.btnSearchID.Text = "Set";
            this.btnSearchID.UseVisualStyleBackColor = false;
            this.btnSearchID.Click += new System.EventHandler(this.btnSearchID_Click);
            // 
            // lblSearchID
            // 
            this.lblSearchID.AutoSize = true;
            this.lblSearchID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSearchID.Location = new System.Drawing.Point(12, 22);
            this.lblSearchID.Name = "lblSearchID";
            this.lblSearchID.Size = new System.Drawing.Size(89, 17);
            this.lblSearchID.TabIndex = 4;
            this.lblSearchID.Text = "New Address:";
            // 
            // ucABaseSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbSearchID);
            this.Controls.Add(this.grbAddress);
            this.Controls.Add(this.grbSenior);
            this.Controls.Add(this.grbBase);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucABaseSettings";
            this.Size = new System.Drawing.Size(990, 483);
            this.Enter += new System.EventHandler(this.ucABaseSettings_Enter);
            this.Controls.SetChildIndex(this.grbBase, 0);
            this.Controls.SetChildIndex(this.grbSenior, 0);
            this.Controls.SetChildIndex(this.grbAddress, 0);
            this.Controls.SetChildIndex(this.grbSearchID, 0);
            this.grbBase.ResumeLayout(false);
            this.grbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudByteOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSendIDinterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulsePeriod)).EndInit();
            this.grbAddress.ResumeLayout(false);
            this.grbAddress.PerformLayout();
            this.grbSenior.ResumeLayout(false);
            this.grbSenior.PerformLayout();
            this.pnlSeniorPara.ResumeLayout(false);
            this.pnlSeniorPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeniorHopFreq1)).EndInit();
            this.grbSearchID.ResumeLayout(false);
            this.grbSearchID.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbBase;
        private System.Windows.Forms.Label lblPulseWidthSymbol;
        private System.Windows.Forms.Label lblByteOffsetSymbol;
        private System.Windows.Forms.NumericUpDown nudPulseWidth;
        private System.Windows.Forms.NumericUpDown nudByteOffset;
        private System.Windows.Forms.Label lblPulseWidth;
        private System.Windows.Forms.Label lblByteOffset;
        private System.Windows.Forms.Label lblPulsePeriodSymbol;
        private System.Windows.Forms.Label lblOutIntervalSymbol;
        private System.Windows.Forms.NumericUpDown nudPulsePeriod;
        private System.Windows.Forms.NumericUpDown nudOutInterval;
        private System.Windows.Forms.Label lblPulsePeriod;
        private System.Windows.Forms.Label lblOutInterval;
        private System.Windows.Forms.Button btnDefPara;
        private System.Windows.Forms.Button btnSetPara;
        private System.Windows.Forms.Button btnGetPara;
        private System.Windows.Forms.ComboBox cmbBuzzer;
        private System.Windows.Forms.Label lblPowerSizeSymbol;
        private System.Windows.Forms.Label lblBuzzer;
        private System.Windows.Forms.Label lblWorkMode;
        private System.Windows.Forms.Label lblPowerSize;
        private System.Windows.Forms.Label lblOutputMode;
        private System.Windows.Forms.ComboBox cmbWorkMode;
        private System.Windows.Forms.ComboBox cmbOutputMode;
        private System.Windows.Forms.Label lblSendIDintervalSymbol;
        private System.Windows.Forms.ComboBox cmbPowerSize;
        private System.Windows.Forms.Label lblSendIDinterval;
        private System.Windows.Forms.NumericUpDown nudSendIDinterval;
        private System.Windows.Forms.GroupBox grbAddress;
        private System.Windows.Forms.Button btnGetAddress;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox utxtNewAddr;
        private System.Windows.Forms.Button btnSetAddress;
        private System.Windows.Forms.Label lblOldAddr;
        private System.Windows.Forms.TextBox txtOldAddr;
        private System.Windows.Forms.Label lblNewAddr;
        private System.Windows.Forms.GroupBox grbSenior;
        private System.Windows.Forms.Panel pnlSeniorPara;
        private System.Windows.Forms.Button btnDefSenior;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtSeniorPassword;
        private System.Windows.Forms.Button btnSetSenior;
        private System.Windows.Forms.Label lblSeniorRemoteID;
        private System.Windows.Forms.Button btnGetSenior;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtSeniorRemoteID;
        private System.Windows.Forms.Label lblSeniorACK;
        private System.Windows.Forms.ComboBox cmbSeniorACK;
        private System.Windows.Forms.Label lblSeniorPassword;
        private System.Windows.Forms.Label lblSeniorIdLength;
        private System.Windows.Forms.Label lblSeniorHopFreq1;
        private System.Windows.Forms.ComboBox cmbSeniorPowerSize;
        private System.Windows.Forms.CheckBox chkSeniorPassword;
        private System.Windows.Forms.ComboBox cmbSeniorBaudrate;
        private System.Windows.Forms.Label lblSeniorWorkMode;
        private System.Windows.Forms.Label lblSeniorIdData;
        private System.Windows.Forms.NumericUpDown nudSeniorHopFreq1;
        private System.Windows.Forms.Label lblSeniorBaudrate;
        private System.Windows.Forms.ComboBox cmbSeniorIdLength;
        private System.Windows.Forms.Label lblSeniorReadFreq;
        private System.Windows.Forms.ComboBox cmbSeniorWorkMode;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtSeniorIdData;
        private System.Windows.Forms.Label lblSeniorAlarmVolt;
        private System.Windows.Forms.ComboBox cmbSeniorAlarmVolt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSeniorPowerSize;
        private System.Windows.Forms.ComboBox cmbSeniorReadFreq;
        private System.Windows.Forms.Panel pnlHopping;
        private System.Windows.Forms.GroupBox grbSearchID;
        private System.Windows.Forms.Button btnSearchID;
        private System.Windows.Forms.Label lblSearchID;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtSearchID;
    }
}
