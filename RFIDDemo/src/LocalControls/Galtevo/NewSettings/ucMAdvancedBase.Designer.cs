namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    partial class ucMAdvancedBase
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 请确保在释放资源的同时调用 base.Dispose()，通过它可以自动调用基类中的资源释放并将含有基类成员的链接一并释放。
        /// </summary>
        /// <param name="disposing">true 表示释放托管资源和非托管资源；false 表示只释放非托管资源。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.pnlAdditionalData2 = new System.Windows.Forms.Panel();
            this.pnlAdditionalDataLong = new System.Windows.Forms.Panel();
            this.nudMLengthUSER = new System.Windows.Forms.NumericUpDown();
            this.lblStartAddressUSER = new System.Windows.Forms.Label();
            this.lblLengthUSER = new System.Windows.Forms.Label();
            this.nudMStartUSER = new System.Windows.Forms.NumericUpDown();
            this.nudMLengthTID = new System.Windows.Forms.NumericUpDown();
            this.lblStartAddressTID = new System.Windows.Forms.Label();
            this.lblLengthTID = new System.Windows.Forms.Label();
            this.nudMStartTID = new System.Windows.Forms.NumericUpDown();
            this.nudMLengthRFU = new System.Windows.Forms.NumericUpDown();
            this.lblStartAddressRFU = new System.Windows.Forms.Label();
            this.lblLengthRFU = new System.Windows.Forms.Label();
            this.nudMStartRFU = new System.Windows.Forms.NumericUpDown();
            this.pnlAdditionalDataShort = new System.Windows.Forms.Panel();
            this.lblStartAddress = new System.Windows.Forms.Label();
            this.nudMLength = new System.Windows.Forms.NumericUpDown();
            this.nudMStart = new System.Windows.Forms.NumericUpDown();
            this.lblLength = new System.Windows.Forms.Label();
            this.pnlAdditionalData1 = new System.Windows.Forms.Panel();
            this.ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.lblAccessPwd = new System.Windows.Forms.Label();
            this.lblMemory = new System.Windows.Forms.Label();
            this.cmbMBlock = new System.Windows.Forms.ComboBox();
            this.pnlReadType = new System.Windows.Forms.Panel();
            this.cmbReadType = new System.Windows.Forms.ComboBox();
            this.lblReadType = new System.Windows.Forms.Label();
            this.lblReadInterval = new System.Windows.Forms.Label();
            this.lblReadDelaySymbol = new System.Windows.Forms.Label();
            this.nudReadInterval = new System.Windows.Forms.NumericUpDown();
            this.nudReadDelay = new System.Windows.Forms.NumericUpDown();
            this.lblReadIntervalSymbol = new System.Windows.Forms.Label();
            this.lblReadDelay = new System.Windows.Forms.Label();
            this.pnlWorkMode = new System.Windows.Forms.Panel();
            this.lblBeep = new System.Windows.Forms.Label();
            this.cmbBeep = new System.Windows.Forms.ComboBox();
            this.pnlWG2 = new System.Windows.Forms.Panel();
            this.lblPulseWidthSymbol = new System.Windows.Forms.Label();
            this.lblOutInterval = new System.Windows.Forms.Label();
            this.nudOutInterval = new System.Windows.Forms.NumericUpDown();
            this.nudPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.lblOutIntervalSymbol = new System.Windows.Forms.Label();
            this.lblPulsePeriodSymbol = new System.Windows.Forms.Label();
            this.lblPulseWidth = new System.Windows.Forms.Label();
            this.nudPulsePeriod = new System.Windows.Forms.NumericUpDown();
            this.lblPulsePeriod = new System.Windows.Forms.Label();
            this.pnlWG1 = new System.Windows.Forms.Panel();
            this.lblWGDirection = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblWGMode = new System.Windows.Forms.Label();
            this.cmbWGMode = new System.Windows.Forms.ComboBox();
            this.lblByteOffset = new System.Windows.Forms.Label();
            this.nudByteOffset = new System.Windows.Forms.NumericUpDown();
            this.lblByteOffsetSymbol = new System.Windows.Forms.Label();
            this.pnlBaseConfig = new System.Windows.Forms.Panel();
            this.lblWorkMode = new System.Windows.Forms.Label();
            this.cmbWorkMode = new System.Windows.Forms.ComboBox();
            this.lblSameIDinterval = new System.Windows.Forms.Label();
            this.nudSameid = new System.Windows.Forms.NumericUpDown();
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.lblSameIDintervalSymbol = new System.Windows.Forms.Label();
            this.cmbOutMode = new System.Windows.Forms.ComboBox();
            this.pnlPublicButton = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.grbAddress = new System.Windows.Forms.GroupBox();
            this.pnlUserData = new System.Windows.Forms.Panel();
            this.lblAddressSymbol = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.grbDeviceId = new System.Windows.Forms.GroupBox();
            this.pnlDeviceInfo = new System.Windows.Forms.Panel();
            this.lblDeviceInfo = new System.Windows.Forms.Label();
            this.txtDeviceInfo = new System.Windows.Forms.TextBox();
            this.pnlDeviceId = new System.Windows.Forms.Panel();
            this.lblDeviceMac = new System.Windows.Forms.Label();
            this.txtDeviceMac = new System.Windows.Forms.TextBox();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.txtDeviceId = new System.Windows.Forms.TextBox();
            this.grbBase.SuspendLayout();
            this.pnlAdditionalData2.SuspendLayout();
            this.pnlAdditionalDataLong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLengthUSER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStartUSER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLengthTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStartTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLengthRFU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStartRFU)).BeginInit();
            this.pnlAdditionalDataShort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStart)).BeginInit();
            this.pnlAdditionalData1.SuspendLayout();
            this.pnlReadType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadDelay)).BeginInit();
            this.pnlWorkMode.SuspendLayout();
            this.pnlWG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulsePeriod)).BeginInit();
            this.pnlWG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudByteOffset)).BeginInit();
            this.pnlBaseConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSameid)).BeginInit();
            this.pnlPublicButton.SuspendLayout();
            this.grbAddress.SuspendLayout();
            this.pnlUserData.SuspendLayout();
            this.grbDeviceId.SuspendLayout();
            this.pnlDeviceInfo.SuspendLayout();
            this.pnlDeviceId.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.pnlAdditionalData2);
            this.grbBase.Controls.Add(this.pnlAdditionalData1);
            this.grbBase.Controls.Add(this.pnlReadType);
            this.grbBase.Controls.Add(this.pnlWorkMode);
            this.grbBase.Controls.Add(this.pnlWG2);
            this.grbBase.Controls.Add(this.pnlWG1);
            this.grbBase.Controls.Add(this.pnlBaseConfig);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(820, 336);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Basic Parameters Control";
            // 
            // pnlAdditionalData2
            // 
            this.pnlAdditionalData2.AutoSize = true;
            this.pnlAdditionalData2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAdditionalData2.Controls.Add(this.pnlAdditionalDataLong);
            this.pnlAdditionalData2.Controls.Add(this.pnlAdditionalDataShort);
            this.pnlAdditionalData2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdditionalData2.Location = new System.Drawing.Point(3, 211);
            this.pnlAdditionalData2.Name = "pnlAdditionalData2";
            this.pnlAdditionalData2.Size = new System.Drawing.Size(814, 122);
            this.pnlAdditionalData2.TabIndex = 6;
            this.pnlAdditionalData2.Visible = false;
            // 
            // pnlAdditionalDataLong
            // 
            this.pnlAdditionalDataLong.Controls.Add(this.nudMLengthUSER);
            this.pnlAdditionalDataLong.Controls.Add(this.lblStartAddressUSER);
            this.pnlAdditionalDataLong.Controls.Add(this.lblLengthUSER);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMStartUSER);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMLengthTID);
            this.pnlAdditionalDataLong.Controls.Add(this.lblStartAddressTID);
            this.pnlAdditionalDataLong.Controls.Add(this.lblLengthTID);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMStartTID);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMLengthRFU);
            this.pnlAdditionalDataLong.Controls.Add(this.lblStartAddressRFU);
            this.pnlAdditionalDataLong.Controls.Add(this.lblLengthRFU);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMStartRFU);
            this.pnlAdditionalDataLong.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdditionalDataLong.Location = new System.Drawing.Point(0, 30);
            this.pnlAdditionalDataLong.Name = "pnlAdditionalDataLong";
            this.pnlAdditionalDataLong.Size = new System.Drawing.Size(812, 90);
            this.pnlAdditionalDataLong.TabIndex = 8;
            this.pnlAdditionalDataLong.Visible = false;
            // 
            // nudMLengthUSER
            // 
            this.nudMLengthUSER.Location = new System.Drawing.Point(345, 63);
            this.nudMLengthUSER.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudMLengthUSER.Name = "nudMLengthUSER";
            this.nudMLengthUSER.Size = new System.Drawing.Size(50, 23);
            this.nudMLengthUSER.TabIndex = 12;
            this.nudMLengthUSER.TabStop = false;
            // 
            // lblStartAddressUSER
            // 
            this.lblStartAddressUSER.AutoSize = true;
            this.lblStartAddressUSER.Location = new System.Drawing.Point(12, 66);
            this.lblStartAddressUSER.Name = "lblStartAddressUSER";
            this.lblStartAddressUSER.Size = new System.Drawing.Size(73, 17);
            this.lblStartAddressUSER.TabIndex = 11;
            this.lblStartAddressUSER.Text = "USER Start:";
            this.lblStartAddressUSER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLengthUSER
            // 
            this.lblLengthUSER.AutoSize = true;
            this.lblLengthUSER.Location = new System.Drawing.Point(232, 66);
            this.lblLengthUSER.Name = "lblLengthUSER";
            this.lblLengthUSER.Size = new System.Drawing.Size(85, 17);
            this.lblLengthUSER.TabIndex = 13;
            this.lblLengthUSER.Text = "USER Length:";
            this.lblLengthUSER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMStartUSER
            // 
            this.nudMStartUSER.Location = new System.Drawing.Point(125, 63);
            this.nudMStartUSER.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudMStartUSER.Name = "nudMStartUSER";
            this.nudMStartUSER.Size = new System.Drawing.Size(50, 23);
            this.nudMStartUSER.TabIndex = 10;
            this.nudMStartUSER.TabStop = false;
            // 
            // nudMLengthTID
            // 
            this.nudMLengthTID.Location = new System.Drawing.Point(345, 33);
            this.nudMLengthTID.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudMLengthTID.Name = "nudMLengthTID";
            this.nudMLengthTID.Size = new System.Drawing.Size(50, 23);
            this.nudMLengthTID.TabIndex = 8;
            this.nudMLengthTID.TabStop = false;
            this.nudMLengthTID.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // lblStartAddressTID
            // 
            this.lblStartAddressTID.AutoSize = true;
            this.lblStartAddressTID.Location = new System.Drawing.Point(12, 36);
            this.lblStartAddressTID.Name = "lblStartAddressTID";
            this.lblStartAddressTID.Size = new System.Drawing.Size(62, 17);
            this.lblStartAddressTID.TabIndex = 7;
            this.lblStartAddressTID.Text = "TID Start:";
            this.lblStartAddressTID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLengthTID
            // 
            this.lblLengthTID.AutoSize = true;
            this.lblLengthTID.Location = new System.Drawing.Point(232, 36);
            this.lblLengthTID.Name = "lblLengthTID";
            this.lblLengthTID.Size = new System.Drawing.Size(74, 17);
            this.lblLengthTID.TabIndex = 9;
            this.lblLengthTID.Text = "TID Length:";
            this.lblLengthTID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMStartTID
            // 
            this.nudMStartTID.Location = new System.Drawing.Point(125, 33);
            this.nudMStartTID.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudMStartTID.Name = "nudMStartTID";
            this.nudMStartTID.Size = new System.Drawing.Size(50, 23);
            this.nudMStartTID.TabIndex = 6;
            this.nudMStartTID.TabStop = false;
            // 
            // nudMLengthRFU
            // 
            this.nudMLengthRFU.Location = new System.Drawing.Point(345, 3);
            this.nudMLengthRFU.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudMLengthRFU.Name = "nudMLengthRFU";
            this.nudMLengthRFU.Size = new System.Drawing.Size(50, 23);
            this.nudMLengthRFU.TabIndex = 4;
            this.nudMLengthRFU.TabStop = false;
            // 
            // lblStartAddressRFU
            // 
            this.lblStartAddressRFU.AutoSize = true;
            this.lblStartAddressRFU.Location = new System.Drawing.Point(12, 6);
            this.lblStartAddressRFU.Name = "lblStartAddressRFU";
            this.lblStartAddressRFU.Size = new System.Drawing.Size(65, 17);
            this.lblStartAddressRFU.TabIndex = 3;
            this.lblStartAddressRFU.Text = "RFU Start:";
            this.lblStartAddressRFU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLengthRFU
            // 
            this.lblLengthRFU.AutoSize = true;
            this.lblLengthRFU.Location = new System.Drawing.Point(232, 6);
            this.lblLengthRFU.Name = "lblLengthRFU";
            this.lblLengthRFU.Size = new System.Drawing.Size(77, 17);
            this.lblLengthRFU.TabIndex = 5;
            this.lblLengthRFU.Text = "RFU Length:";
            this.lblLengthRFU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMStartRFU
            // 
            this.nudMStartRFU.Location = new System.Drawing.Point(125, 3);
            this.nudMStartRFU.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudMStartRFU.Name = "nudMStartRFU";
            this.nudMStartRFU.Size = new System.Drawing.Size(50, 23);
            this.nudMStartRFU.TabIndex = 2;
            this.nudMStartRFU.TabStop = false;
            // 
            // pnlAdditionalDataShort
            // 
            this.pnlAdditionalDataShort.Controls.Add(this.lblStartAddress);
            this.pnlAdditionalDataShort.Controls.Add(this.nudMLength);
            this.pnlAdditionalDataShort.Controls.Add(this.nudMStart);
            this.pnlAdditionalDataShort.Controls.Add(this.lblLength);
            this.pnlAdditionalDataShort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdditionalDataShort.Location = new System.Drawing.Point(0, 0);
            this.pnlAdditionalDataShort.Name = "pnlAdditionalDataShort";
            this.pnlAdditionalDataShort.Size = new System.Drawing.Size(812, 30);
            this.pnlAdditionalDataShort.TabIndex = 6;
            // 
            // lblStartAddress
            // 
            this.lblStartAddress.AutoSize = true;
            this.lblStartAddress.Location = new System.Drawing.Point(12, 6);
            this.lblStartAddress.Name = "lblStartAddress";
            this.lblStartAddress.Size = new System.Drawing.Size(83, 17);
            this.lblStartAddress.TabIndex = 3;
            this.lblStartAddress.Text = "Start (Word):";
            this.lblStartAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMLength
            // 
            this.nudMLength.Location = new System.Drawing.Point(345, 3);
            this.nudMLength.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudMLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMLength.Name = "nudMLength";
            this.nudMLength.Size = new System.Drawing.Size(50, 23);
            this.nudMLength.TabIndex = 4;
            this.nudMLength.TabStop = false;
            this.nudMLength.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // nudMStart
            // 
            this.nudMStart.Location = new System.Drawing.Point(125, 3);
            this.nudMStart.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nudMStart.Name = "nudMStart";
            this.nudMStart.Size = new System.Drawing.Size(50, 23);
            this.nudMStart.TabIndex = 2;
            this.nudMStart.TabStop = false;
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(232, 6);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(95, 17);
            this.lblLength.TabIndex = 5;
            this.lblLength.Text = "Length (Word):";
            this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAdditionalData1
            // 
            this.pnlAdditionalData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAdditionalData1.Controls.Add(this.ftxtAccessPwd);
            this.pnlAdditionalData1.Controls.Add(this.lblAccessPwd);
            this.pnlAdditionalData1.Controls.Add(this.lblMemory);
            this.pnlAdditionalData1.Controls.Add(this.cmbMBlock);
            this.pnlAdditionalData1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdditionalData1.Location = new System.Drawing.Point(3, 179);
            this.pnlAdditionalData1.Name = "pnlAdditionalData1";
            this.pnlAdditionalData1.Size = new System.Drawing.Size(814, 32);
            this.pnlAdditionalData1.TabIndex = 5;
            this.pnlAdditionalData1.Visible = false;
            // 
            // ftxtAccessPwd
            // 
            this.ftxtAccessPwd.ErrorInvalid = false;
            this.ftxtAccessPwd.InputChar = '0';
            this.ftxtAccessPwd.InputMask = "HHHHHHHH";
            this.ftxtAccessPwd.Location = new System.Drawing.Point(125, 3);
            this.ftxtAccessPwd.MaxLength = 8;
            this.ftxtAccessPwd.Name = "ftxtAccessPwd";
            this.ftxtAccessPwd.PasswordChar = '*';
            this.ftxtAccessPwd.Size = new System.Drawing.Size(96, 23);
            this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.All;
            this.ftxtAccessPwd.TabIndex = 0;
            this.ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ftxtAccessPwd.TextChanged += new System.EventHandler(this.ftxtAccessPwd_TextChanged);
            // 
            // lblAccessPwd
            // 
            this.lblAccessPwd.AutoSize = true;
            this.lblAccessPwd.Location = new System.Drawing.Point(12, 6);
            this.lblAccessPwd.Name = "lblAccessPwd";
            this.lblAccessPwd.Size = new System.Drawing.Size(79, 17);
            this.lblAccessPwd.TabIndex = 1;
            this.lblAccessPwd.Text = "Access pwd:";
            // 
            // lblMemory
            // 
            this.lblMemory.AutoSize = true;
            this.lblMemory.Location = new System.Drawing.Point(232, 6);
            this.lblMemory.Name = "lblMemory";
            this.lblMemory.Size = new System.Drawing.Size(96, 17);
            this.lblMemory.TabIndex = 1;
            this.lblMemory.Text = "Memory Block:";
            this.lblMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMBlock
            // 
            this.cmbMBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMBlock.DropDownWidth = 200;
            this.cmbMBlock.FormattingEnabled = true;
            this.cmbMBlock.Items.AddRange(new object[] {
            "RFU",
            "EPC",
            "TID",
            "User",
            "RFU+TID+User",
            "Johar",
            "NMV2D",
            "LED"});
            this.cmbMBlock.Location = new System.Drawing.Point(345, 2);
            this.cmbMBlock.Name = "cmbMBlock";
            this.cmbMBlock.Size = new System.Drawing.Size(96, 25);
            this.cmbMBlock.TabIndex = 0;
            this.cmbMBlock.TabStop = false;
            this.cmbMBlock.SelectedIndexChanged += new System.EventHandler(this.cmbMBlock_SelectedIndexChanged);
            // 
            // pnlReadType
            // 
            this.pnlReadType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReadType.Controls.Add(this.cmbReadType);
            this.pnlReadType.Controls.Add(this.lblReadType);
            this.pnlReadType.Controls.Add(this.lblReadInterval);
            this.pnlReadType.Controls.Add(this.lblReadDelaySymbol);
            this.pnlReadType.Controls.Add(this.nudReadInterval);
            this.pnlReadType.Controls.Add(this.nudReadDelay);
            this.pnlReadType.Controls.Add(this.lblReadIntervalSymbol);
            this.pnlReadType.Controls.Add(this.lblReadDelay);
            this.pnlReadType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReadType.Location = new System.Drawing.Point(3, 147);
            this.pnlReadType.Name = "pnlReadType";
            this.pnlReadType.Size = new System.Drawing.Size(814, 32);
            this.pnlReadType.TabIndex = 4;
            // 
            // cmbReadType
            // 
            this.cmbReadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReadType.DropDownWidth = 100;
            this.cmbReadType.FormattingEnabled = true;
            this.cmbReadType.Items.AddRange(new object[] {
            "6B(No use)",
            "6C",
            "6C+Data",
            "6C(QUICK)",
            "6C+Data(QUICK)"});
            this.cmbReadType.Location = new System.Drawing.Point(125, 2);
            this.cmbReadType.Name = "cmbReadType";
            this.cmbReadType.Size = new System.Drawing.Size(96, 25);
            this.cmbReadType.TabIndex = 0;
            this.cmbReadType.TabStop = false;
            this.cmbReadType.SelectedIndexChanged += new System.EventHandler(this.cmbReadType_SelectedIndexChanged);
            // 
            // lblReadType
            // 
            this.lblReadType.AutoSize = true;
            this.lblReadType.Location = new System.Drawing.Point(12, 6);
            this.lblReadType.Name = "lblReadType";
            this.lblReadType.Size = new System.Drawing.Size(73, 17);
            this.lblReadType.TabIndex = 1;
            this.lblReadType.Text = "Read Type:";
            this.lblReadType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadInterval
            // 
            this.lblReadInterval.AutoSize = true;
            this.lblReadInterval.Location = new System.Drawing.Point(232, 6);
            this.lblReadInterval.Name = "lblReadInterval";
            this.lblReadInterval.Size = new System.Drawing.Size(88, 17);
            this.lblReadInterval.TabIndex = 4;
            this.lblReadInterval.Text = "Read Interval:";
            this.lblReadInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadDelaySymbol
            // 
            this.lblReadDelaySymbol.AutoSize = true;
            this.lblReadDelaySymbol.Location = new System.Drawing.Point(633, 6);
            this.lblReadDelaySymbol.Name = "lblReadDelaySymbol";
            this.lblReadDelaySymbol.Size = new System.Drawing.Size(14, 17);
            this.lblReadDelaySymbol.TabIndex = 6;
            this.lblReadDelaySymbol.Text = "s";
            this.lblReadDelaySymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudReadInterval
            // 
            this.nudReadInterval.Location = new System.Drawing.Point(345, 3);
            this.nudReadInterval.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudReadInterval.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudReadInterval.Name = "nudReadInterval";
            this.nudReadInterval.Size = new System.Drawing.Size(50, 23);
            this.nudReadInterval.TabIndex = 2;
            this.nudReadInterval.TabStop = false;
            this.nudReadInterval.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nudReadDelay
            // 
            this.nudReadDelay.Location = new System.Drawing.Point(577, 3);
            this.nudReadDelay.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudReadDelay.Name = "nudReadDelay";
            this.nudReadDelay.Size = new System.Drawing.Size(50, 23);
            this.nudReadDelay.TabIndex = 5;
            this.nudReadDelay.TabStop = false;
            this.nudReadDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblReadIntervalSymbol
            // 
            this.lblReadIntervalSymbol.AutoSize = true;
            this.lblReadIntervalSymbol.Location = new System.Drawing.Point(401, 6);
            this.lblReadIntervalSymbol.Name = "lblReadIntervalSymbol";
            this.lblReadIntervalSymbol.Size = new System.Drawing.Size(44, 17);
            this.lblReadIntervalSymbol.TabIndex = 3;
            this.lblReadIntervalSymbol.Text = "*10ms";
            this.lblReadIntervalSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadDelay
            // 
            this.lblReadDelay.AutoSize = true;
            this.lblReadDelay.Location = new System.Drawing.Point(464, 6);
            this.lblReadDelay.Name = "lblReadDelay";
            this.lblReadDelay.Size = new System.Drawing.Size(77, 17);
            this.lblReadDelay.TabIndex = 7;
            this.lblReadDelay.Text = "Read Delay:";
            this.lblReadDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWorkMode
            // 
            this.pnlWorkMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWorkMode.Controls.Add(this.lblBeep);
            this.pnlWorkMode.Controls.Add(this.cmbBeep);
            this.pnlWorkMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWorkMode.Location = new System.Drawing.Point(3, 115);
            this.pnlWorkMode.Name = "pnlWorkMode";
            this.pnlWorkMode.Size = new System.Drawing.Size(814, 32);
            this.pnlWorkMode.TabIndex = 3;
            // 
            // lblBeep
            // 
            this.lblBeep.AutoSize = true;
            this.lblBeep.Location = new System.Drawing.Point(12, 6);
            this.lblBeep.Name = "lblBeep";
            this.lblBeep.Size = new System.Drawing.Size(80, 17);
            this.lblBeep.TabIndex = 1;
            this.lblBeep.Text = "Beep Mode:";
            this.lblBeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBeep
            // 
            this.cmbBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBeep.DropDownWidth = 100;
            this.cmbBeep.FormattingEnabled = true;
            this.cmbBeep.Items.AddRange(new object[] {
            "Disabled",
            "Enabled",
            "Output only"});
            this.cmbBeep.Location = new System.Drawing.Point(125, 2);
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.Size = new System.Drawing.Size(96, 25);
            this.cmbBeep.TabIndex = 0;
            this.cmbBeep.TabStop = false;
            // 
            // pnlWG2
            // 
            this.pnlWG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWG2.Controls.Add(this.lblPulseWidthSymbol);
            this.pnlWG2.Controls.Add(this.lblOutInterval);
            this.pnlWG2.Controls.Add(this.nudOutInterval);
            this.pnlWG2.Controls.Add(this.nudPulseWidth);
            this.pnlWG2.Controls.Add(this.lblOutIntervalSymbol);
            this.pnlWG2.Controls.Add(this.lblPulsePeriodSymbol);
            this.pnlWG2.Controls.Add(this.lblPulseWidth);
            this.pnlWG2.Controls.Add(this.nudPulsePeriod);
            this.pnlWG2.Controls.Add(this.lblPulsePeriod);
            this.pnlWG2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWG2.Location = new System.Drawing.Point(3, 83);
            this.pnlWG2.Name = "pnlWG2";
            this.pnlWG2.Size = new System.Drawing.Size(814, 32);
            this.pnlWG2.TabIndex = 1;
            this.pnlWG2.Visible = false;
            // 
            // lblPulseWidthSymbol
            // 
            this.lblPulseWidthSymbol.AutoSize = true;
            this.lblPulseWidthSymbol.Location = new System.Drawing.Point(401, 6);
            this.lblPulseWidthSymbol.Name = "lblPulseWidthSymbol";
            this.lblPulseWidthSymbol.Size = new System.Drawing.Size(40, 17);
            this.lblPulseWidthSymbol.TabIndex = 4;
            this.lblPulseWidthSymbol.Text = "*10us";
            // 
            // lblOutInterval
            // 
            this.lblOutInterval.AutoSize = true;
            this.lblOutInterval.Location = new System.Drawing.Point(12, 6);
            this.lblOutInterval.Name = "lblOutInterval";
            this.lblOutInterval.Size = new System.Drawing.Size(79, 17);
            this.lblOutInterval.TabIndex = 2;
            this.lblOutInterval.Text = "Out Interval:";
            // 
            // nudOutInterval
            // 
            this.nudOutInterval.Location = new System.Drawing.Point(125, 3);
            this.nudOutInterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudOutInterval.Name = "nudOutInterval";
            this.nudOutInterval.Size = new System.Drawing.Size(50, 23);
            this.nudOutInterval.TabIndex = 0;
            this.nudOutInterval.TabStop = false;
            this.nudOutInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // nudPulseWidth
            // 
            this.nudPulseWidth.Location = new System.Drawing.Point(345, 3);
            this.nudPulseWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulseWidth.Name = "nudPulseWidth";
            this.nudPulseWidth.Size = new System.Drawing.Size(50, 23);
            this.nudPulseWidth.TabIndex = 3;
            this.nudPulseWidth.TabStop = false;
            this.nudPulseWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblOutIntervalSymbol
            // 
            this.lblOutIntervalSymbol.AutoSize = true;
            this.lblOutIntervalSymbol.Location = new System.Drawing.Point(177, 6);
            this.lblOutIntervalSymbol.Name = "lblOutIntervalSymbol";
            this.lblOutIntervalSymbol.Size = new System.Drawing.Size(44, 17);
            this.lblOutIntervalSymbol.TabIndex = 1;
            this.lblOutIntervalSymbol.Text = "*10ms";
            // 
            // lblPulsePeriodSymbol
            // 
            this.lblPulsePeriodSymbol.AutoSize = true;
            this.lblPulsePeriodSymbol.Location = new System.Drawing.Point(633, 6);
            this.lblPulsePeriodSymbol.Name = "lblPulsePeriodSymbol";
            this.lblPulsePeriodSymbol.Size = new System.Drawing.Size(47, 17);
            this.lblPulsePeriodSymbol.TabIndex = 7;
            this.lblPulsePeriodSymbol.Text = "*100us";
            // 
            // lblPulseWidth
            // 
            this.lblPulseWidth.AutoSize = true;
            this.lblPulseWidth.Location = new System.Drawing.Point(232, 6);
            this.lblPulseWidth.Name = "lblPulseWidth";
            this.lblPulseWidth.Size = new System.Drawing.Size(79, 17);
            this.lblPulseWidth.TabIndex = 5;
            this.lblPulseWidth.Text = "Pulse Width:";
            // 
            // nudPulsePeriod
            // 
            this.nudPulsePeriod.Location = new System.Drawing.Point(577, 3);
            this.nudPulsePeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulsePeriod.Name = "nudPulsePeriod";
            this.nudPulsePeriod.Size = new System.Drawing.Size(50, 23);
            this.nudPulsePeriod.TabIndex = 6;
            this.nudPulsePeriod.TabStop = false;
            this.nudPulsePeriod.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblPulsePeriod
            // 
            this.lblPulsePeriod.AutoSize = true;
            this.lblPulsePeriod.Location = new System.Drawing.Point(464, 6);
            this.lblPulsePeriod.Name = "lblPulsePeriod";
            this.lblPulsePeriod.Size = new System.Drawing.Size(83, 17);
            this.lblPulsePeriod.TabIndex = 8;
            this.lblPulsePeriod.Text = "Pulse Period:";
            // 
            // pnlWG1
            // 
            this.pnlWG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWG1.Controls.Add(this.lblWGDirection);
            this.pnlWG1.Controls.Add(this.comboBox1);
            this.pnlWG1.Controls.Add(this.lblWGMode);
            this.pnlWG1.Controls.Add(this.cmbWGMode);
            this.pnlWG1.Controls.Add(this.lblByteOffset);
            this.pnlWG1.Controls.Add(this.nudByteOffset);
            this.pnlWG1.Controls.Add(this.lblByteOffsetSymbol);
            this.pnlWG1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWG1.Location = new System.Drawing.Point(3, 51);
            this.pnlWG1.Name = "pnlWG1";
            this.pnlWG1.Size = new System.Drawing.Size(814, 32);
            this.pnlWG1.TabIndex = 0;
            this.pnlWG1.Visible = false;
            // 
            // lblWGDirection
            // 
            this.lblWGDirection.AutoSize = true;
            this.lblWGDirection.Location = new System.Drawing.Point(464, 5);
            this.lblWGDirection.Name = "lblWGDirection";
            this.lblWGDirection.Size = new System.Drawing.Size(88, 17);
            this.lblWGDirection.TabIndex = 7;
            this.lblWGDirection.Text = "WG Direction:";
            this.lblWGDirection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWGDirection.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.DropDownWidth = 200;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Forward",
            "Inverted"});
            this.comboBox1.Location = new System.Drawing.Point(577, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(96, 25);
            this.comboBox1.TabIndex = 6;
            this.comboBox1.TabStop = false;
            this.comboBox1.Visible = false;
            // 
            // lblWGMode
            // 
            this.lblWGMode.AutoSize = true;
            this.lblWGMode.Location = new System.Drawing.Point(232, 6);
            this.lblWGMode.Name = "lblWGMode";
            this.lblWGMode.Size = new System.Drawing.Size(71, 17);
            this.lblWGMode.TabIndex = 5;
            this.lblWGMode.Text = "WG Mode:";
            this.lblWGMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWGMode.Visible = false;
            // 
            // cmbWGMode
            // 
            this.cmbWGMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWGMode.DropDownWidth = 200;
            this.cmbWGMode.FormattingEnabled = true;
            this.cmbWGMode.Items.AddRange(new object[] {
            "WG26",
            "WG34",
            "WG42",
            "WG50",
            "WG58",
            "WG66",
            "WG74",
            "WG82",
            "WG90",
            "WG98"});
            this.cmbWGMode.Location = new System.Drawing.Point(345, 2);
            this.cmbWGMode.Name = "cmbWGMode";
            this.cmbWGMode.Size = new System.Drawing.Size(96, 25);
            this.cmbWGMode.TabIndex = 4;
            this.cmbWGMode.TabStop = false;
            this.cmbWGMode.Visible = false;
            // 
            // lblByteOffset
            // 
            this.lblByteOffset.AutoSize = true;
            this.lblByteOffset.Location = new System.Drawing.Point(12, 6);
            this.lblByteOffset.Name = "lblByteOffset";
            this.lblByteOffset.Size = new System.Drawing.Size(75, 17);
            this.lblByteOffset.TabIndex = 2;
            this.lblByteOffset.Text = "Byte Offset:";
            // 
            // nudByteOffset
            // 
            this.nudByteOffset.Location = new System.Drawing.Point(125, 3);
            this.nudByteOffset.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudByteOffset.Name = "nudByteOffset";
            this.nudByteOffset.Size = new System.Drawing.Size(50, 23);
            this.nudByteOffset.TabIndex = 0;
            this.nudByteOffset.TabStop = false;
            // 
            // lblByteOffsetSymbol
            // 
            this.lblByteOffsetSymbol.AutoSize = true;
            this.lblByteOffsetSymbol.Location = new System.Drawing.Point(181, 6);
            this.lblByteOffsetSymbol.Name = "lblByteOffsetSymbol";
            this.lblByteOffsetSymbol.Size = new System.Drawing.Size(33, 17);
            this.lblByteOffsetSymbol.TabIndex = 1;
            this.lblByteOffsetSymbol.Text = "Byte";
            // 
            // pnlBaseConfig
            // 
            this.pnlBaseConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBaseConfig.Controls.Add(this.lblWorkMode);
            this.pnlBaseConfig.Controls.Add(this.cmbWorkMode);
            this.pnlBaseConfig.Controls.Add(this.lblSameIDinterval);
            this.pnlBaseConfig.Controls.Add(this.nudSameid);
            this.pnlBaseConfig.Controls.Add(this.lblOutputMode);
            this.pnlBaseConfig.Controls.Add(this.lblSameIDintervalSymbol);
            this.pnlBaseConfig.Controls.Add(this.cmbOutMode);
            this.pnlBaseConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseConfig.Location = new System.Drawing.Point(3, 19);
            this.pnlBaseConfig.Name = "pnlBaseConfig";
            this.pnlBaseConfig.Size = new System.Drawing.Size(814, 32);
            this.pnlBaseConfig.TabIndex = 2;
            // 
            // lblWorkMode
            // 
            this.lblWorkMode.AutoSize = true;
            this.lblWorkMode.Location = new System.Drawing.Point(232, 6);
            this.lblWorkMode.Name = "lblWorkMode";
            this.lblWorkMode.Size = new System.Drawing.Size(82, 17);
            this.lblWorkMode.TabIndex = 3;
            this.lblWorkMode.Text = "Work Mode:";
            this.lblWorkMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkMode.DropDownWidth = 200;
            this.cmbWorkMode.FormattingEnabled = true;
            this.cmbWorkMode.Items.AddRange(new object[] {
            "Command",
            "Active",
            "Passive"});
            this.cmbWorkMode.Location = new System.Drawing.Point(345, 2);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new System.Drawing.Size(96, 25);
            this.cmbWorkMode.TabIndex = 2;
            this.cmbWorkMode.TabStop = false;
            this.cmbWorkMode.SelectedIndexChanged += new System.EventHandler(this.cmbWorkMode_SelectedIndexChanged);
            // 
            // lblSameIDinterval
            // 
            this.lblSameIDinterval.AutoSize = true;
            this.lblSameIDinterval.Location = new System.Drawing.Point(464, 6);
            this.lblSameIDinterval.Name = "lblSameIDinterval";
            this.lblSameIDinterval.Size = new System.Drawing.Size(107, 17);
            this.lblSameIDinterval.TabIndex = 6;
            this.lblSameIDinterval.Text = "Same ID Interval:";
            this.lblSameIDinterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudSameid
            // 
            this.nudSameid.Location = new System.Drawing.Point(577, 3);
            this.nudSameid.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.nudSameid.Name = "nudSameid";
            this.nudSameid.Size = new System.Drawing.Size(63, 23);
            this.nudSameid.TabIndex = 4;
            this.nudSameid.TabStop = false;
            this.nudSameid.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblOutputMode
            // 
            this.lblOutputMode.AutoSize = true;
            this.lblOutputMode.Location = new System.Drawing.Point(12, 6);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.Size = new System.Drawing.Size(67, 17);
            this.lblOutputMode.TabIndex = 1;
            this.lblOutputMode.Text = "OutMode:";
            this.lblOutputMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSameIDintervalSymbol
            // 
            this.lblSameIDintervalSymbol.AutoSize = true;
            this.lblSameIDintervalSymbol.Location = new System.Drawing.Point(646, 6);
            this.lblSameIDintervalSymbol.Name = "lblSameIDintervalSymbol";
            this.lblSameIDintervalSymbol.Size = new System.Drawing.Size(36, 17);
            this.lblSameIDintervalSymbol.TabIndex = 5;
            this.lblSameIDintervalSymbol.Text = "*0.5s";
            this.lblSameIDintervalSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOutMode
            // 
            this.cmbOutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutMode.DropDownWidth = 240;
            this.cmbOutMode.FormattingEnabled = true;
            this.cmbOutMode.Items.AddRange(new object[] {
            "UART(TTL/BLE/SPP)",
            "RS485(RS232/USB/HID/WIFI/TCPIP)",
            "WG26",
            "WG34",
            "WG66",
            "WG98",
            "USB_HID",
            "USB_CDC",
            "BLE",
            "NET"});
            this.cmbOutMode.Location = new System.Drawing.Point(125, 2);
            this.cmbOutMode.Name = "cmbOutMode";
            this.cmbOutMode.Size = new System.Drawing.Size(96, 25);
            this.cmbOutMode.TabIndex = 0;
            this.cmbOutMode.TabStop = false;
            this.cmbOutMode.SelectedIndexChanged += new System.EventHandler(this.cmbOutMode_SelectedIndexChanged);
            // 
            // pnlPublicButton
            // 
            this.pnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPublicButton.Controls.Add(this.btnDefAll);
            this.pnlPublicButton.Controls.Add(this.btnSetAll);
            this.pnlPublicButton.Controls.Add(this.btnGetAll);
            this.pnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPublicButton.Location = new System.Drawing.Point(0, 638);
            this.pnlPublicButton.Name = "pnlPublicButton";
            this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPublicButton.Size = new System.Drawing.Size(820, 42);
            this.pnlPublicButton.TabIndex = 3;
            // 
            // btnDefAll
            // 
            this.btnDefAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefAll.Location = new System.Drawing.Point(203, 3);
            this.btnDefAll.Name = "btnDefAll";
            this.btnDefAll.Size = new System.Drawing.Size(100, 34);
            this.btnDefAll.TabIndex = 2;
            this.btnDefAll.TabStop = false;
            this.btnDefAll.Text = "Def";
            this.btnDefAll.UseVisualStyleBackColor = true;
            this.btnDefAll.Click += new System.EventHandler(this.btnDefAll_Click);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetAll.Location = new System.Drawing.Point(103, 3);
            this.btnSetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(100, 34);
            this.btnSetAll.TabIndex = 1;
            this.btnSetAll.TabStop = false;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // btnGetAll
            // 
            this.btnGetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetAll.Location = new System.Drawing.Point(3, 3);
            this.btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(100, 34);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.TabStop = false;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new System.EventHandler(this.btnGetAll_Click);
            // 
            // grbAddress
            // 
            this.grbAddress.AutoSize = true;
            this.grbAddress.Controls.Add(this.pnlUserData);
            this.grbAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAddress.Location = new System.Drawing.Point(0, 422);
            this.grbAddress.Name = "grbAddress";
            this.grbAddress.Size = new System.Drawing.Size(820, 54);
            this.grbAddress.TabIndex = 2;
            this.grbAddress.TabStop = false;
            this.grbAddress.Text = "Address Control";
            // 
            // pnlUserData
            // 
            this.pnlUserData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserData.Controls.Add(this.lblAddressSymbol);
            this.pnlUserData.Controls.Add(this.lblAddress);
            this.pnlUserData.Controls.Add(this.txtAddr);
            this.pnlUserData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserData.Location = new System.Drawing.Point(3, 19);
            this.pnlUserData.Name = "pnlUserData";
            this.pnlUserData.Size = new System.Drawing.Size(814, 32);
            this.pnlUserData.TabIndex = 0;
            // 
            // lblAddressSymbol
            // 
            this.lblAddressSymbol.AutoSize = true;
            this.lblAddressSymbol.Location = new System.Drawing.Point(221, 6);
            this.lblAddressSymbol.Name = "lblAddressSymbol";
            this.lblAddressSymbol.Size = new System.Drawing.Size(97, 17);
            this.lblAddressSymbol.TabIndex = 7;
            this.lblAddressSymbol.Text = "1~65534,65535";
            this.lblAddressSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 6);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 17);
            this.lblAddress.TabIndex = 1;
            this.lblAddress.Text = "Address:";
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(125, 3);
            this.txtAddr.MaxLength = 5;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(90, 23);
            this.txtAddr.TabIndex = 0;
            this.txtAddr.TabStop = false;
            this.txtAddr.Text = "65535";
            this.txtAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grbDeviceId
            // 
            this.grbDeviceId.AutoSize = true;
            this.grbDeviceId.Controls.Add(this.pnlDeviceInfo);
            this.grbDeviceId.Controls.Add(this.pnlDeviceId);
            this.grbDeviceId.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbDeviceId.Location = new System.Drawing.Point(0, 336);
            this.grbDeviceId.Name = "grbDeviceId";
            this.grbDeviceId.Size = new System.Drawing.Size(820, 86);
            this.grbDeviceId.TabIndex = 1;
            this.grbDeviceId.TabStop = false;
            this.grbDeviceId.Text = "Device Id";
            // 
            // pnlDeviceInfo
            // 
            this.pnlDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeviceInfo.Controls.Add(this.lblDeviceInfo);
            this.pnlDeviceInfo.Controls.Add(this.txtDeviceInfo);
            this.pnlDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeviceInfo.Location = new System.Drawing.Point(3, 51);
            this.pnlDeviceInfo.Name = "pnlDeviceInfo";
            this.pnlDeviceInfo.Size = new System.Drawing.Size(814, 32);
            this.pnlDeviceInfo.TabIndex = 1;
            this.pnlDeviceInfo.Visible = false;
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.AutoSize = true;
            this.lblDeviceInfo.Location = new System.Drawing.Point(12, 6);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new System.Drawing.Size(72, 17);
            this.lblDeviceInfo.TabIndex = 1;
            this.lblDeviceInfo.Text = "DeviceInfo:";
            // 
            // txtDeviceInfo
            // 
            this.txtDeviceInfo.Location = new System.Drawing.Point(125, 3);
            this.txtDeviceInfo.MaxLength = 24;
            this.txtDeviceInfo.Name = "txtDeviceInfo";
            this.txtDeviceInfo.ReadOnly = true;
            this.txtDeviceInfo.Size = new System.Drawing.Size(548, 23);
            this.txtDeviceInfo.TabIndex = 0;
            this.txtDeviceInfo.TabStop = false;
            this.txtDeviceInfo.Text = "Date: [24/6/13]-PID: [AD008224] DL: [500] Ota: [BC030240020102000018060D312E3239]" +
                "";
            // 
            // pnlDeviceId
            // 
            this.pnlDeviceId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeviceId.Controls.Add(this.lblDeviceMac);
            this.pnlDeviceId.Controls.Add(this.txtDeviceMac);
            this.pnlDeviceId.Controls.Add(this.lblDeviceId);
            this.pnlDeviceId.Controls.Add(this.txtDeviceId);
            this.pnlDeviceId.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeviceId.Location = new System.Drawing.Point(3, 19);
            this.pnlDeviceId.Name = "pnlDeviceId";
            this.pnlDeviceId.Size = new System.Drawing.Size(814, 32);
            this.pnlDeviceId.TabIndex = 0;
            // 
            // lblDeviceMac
            // 
            this.lblDeviceMac.AutoSize = true;
            this.lblDeviceMac.Location = new System.Drawing.Point(401, 6);
            this.lblDeviceMac.Name = "lblDeviceMac";
            this.lblDeviceMac.Size = new System.Drawing.Size(74, 17);
            this.lblDeviceMac.TabIndex = 3;
            this.lblDeviceMac.Text = "DeviceMac:";
            // 
            // txtDeviceMac
            // 
            this.txtDeviceMac.Location = new System.Drawing.Point(481, 3);
            this.txtDeviceMac.MaxLength = 24;
            this.txtDeviceMac.Name = "txtDeviceMac";
            this.txtDeviceMac.ReadOnly = true;
            this.txtDeviceMac.Size = new System.Drawing.Size(120, 23);
            this.txtDeviceMac.TabIndex = 2;
            this.txtDeviceMac.TabStop = false;
            this.txtDeviceMac.Text = "000000000000";
            this.txtDeviceMac.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDeviceId
            // 
            this.lblDeviceId.AutoSize = true;
            this.lblDeviceId.Location = new System.Drawing.Point(12, 6);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new System.Drawing.Size(61, 17);
            this.lblDeviceId.TabIndex = 1;
            this.lblDeviceId.Text = "DeviceId:";
            // 
            // txtDeviceId
            // 
            this.txtDeviceId.Location = new System.Drawing.Point(125, 3);
            this.txtDeviceId.MaxLength = 24;
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.ReadOnly = true;
            this.txtDeviceId.Size = new System.Drawing.Size(270, 23);
            this.txtDeviceId.TabIndex = 0;
            this.txtDeviceId.TabStop = false;
            this.txtDeviceId.Text = "000000000000000000000000";
            // 
            // ucMAdvancedBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbAddress);
            this.Controls.Add(this.pnlPublicButton);
            this.Controls.Add(this.grbDeviceId);
            this.Controls.Add(this.grbBase);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMAdvancedBase";
            this.Size = new System.Drawing.Size(820, 680);
            this.Controls.SetChildIndex(this.grbBase, 0);
            this.Controls.SetChildIndex(this.grbDeviceId, 0);
            this.Controls.SetChildIndex(this.pnlPublicButton, 0);
            this.Controls.SetChildIndex(this.grbAddress, 0);
            this.grbBase.ResumeLayout(false);
            this.grbBase.PerformLayout();
            this.pnlAdditionalData2.ResumeLayout(false);
            this.pnlAdditionalDataLong.ResumeLayout(false);
            this.pnlAdditionalDataLong.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLengthUSER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStartUSER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLengthTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStartTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLengthRFU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStartRFU)).EndInit();
            this.pnlAdditionalDataShort.ResumeLayout(false);
            this.pnlAdditionalDataShort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMStart)).EndInit();
            this.pnlAdditionalData1.ResumeLayout(false);
            this.pnlAdditionalData1.PerformLayout();
            this.pnlReadType.ResumeLayout(false);
            this.pnlReadType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadDelay)).EndInit();
            this.pnlWorkMode.ResumeLayout(false);
            this.pnlWorkMode.PerformLayout();
            this.pnlWG2.ResumeLayout(false);
            this.pnlWG2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulsePeriod)).EndInit();
            this.pnlWG1.ResumeLayout(false);
            this.pnlWG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudByteOffset)).EndInit();
            this.pnlBaseConfig.ResumeLayout(false);
            this.pnlBaseConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSameid)).EndInit();
            this.pnlPublicButton.ResumeLayout(false);
            this.grbAddress.ResumeLayout(false);
            this.pnlUserData.ResumeLayout(false);
            this.pnlUserData.PerformLayout();
            this.grbDeviceId.ResumeLayout(false);
            this.pnlDeviceInfo.ResumeLayout(false);
            this.pnlDeviceInfo.PerformLayout();
            this.pnlDeviceId.ResumeLayout(false);
            this.pnlDeviceId.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    
    }
}
