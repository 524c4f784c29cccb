namespace Valsanex.LocalControls.Syravo.NewSettings
{
    partial class ucASimpleSerial
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlBaseSetting = new System.Windows.Forms.Panel();
            this.pnlBase1 = new System.Windows.Forms.Panel();
            this.lblComm = new System.Windows.Forms.Label();
            this.cmbComm = new System.Windows.Forms.ComboBox();
            this.pnlTxPower = new System.Windows.Forms.Panel();
            this.btnDefTxPower = new System.Windows.Forms.Button();
            this.lblTxPwrSymbol = new System.Windows.Forms.Label();
            this.btnGetTxPower = new System.Windows.Forms.Button();
            this.btnSetTxPower = new System.Windows.Forms.Button();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.tagDataRead1 = new SOLRINIX.Device.Reader.Controls.Controls.TagDataRead();
            this.pnlVKOutEnabled = new System.Windows.Forms.Panel();
            this.cmbOutEnabled = new System.Windows.Forms.ComboBox();
            this.lblOutEnabled = new System.Windows.Forms.Label();
            this.grbGPIO = new System.Windows.Forms.GroupBox();
            this.pnlIOMode = new System.Windows.Forms.Panel();
            this.lblIOMode = new System.Windows.Forms.Label();
            this.btnIOOpen = new System.Windows.Forms.Button();
            this.btnIOClose = new System.Windows.Forms.Button();
            this.pnlIOInOrOut = new System.Windows.Forms.Panel();
            this.cmbIOInStatus = new System.Windows.Forms.ComboBox();
            this.cmbIOOutStatus = new System.Windows.Forms.ComboBox();
            this.cmbIOType = new System.Windows.Forms.ComboBox();
            this.pnlIOIndex = new System.Windows.Forms.Panel();
            this.pnlIODelay = new System.Windows.Forms.Panel();
            this.lblIODelay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudIODelay = new System.Windows.Forms.NumericUpDown();
            this.lblIOIndex = new System.Windows.Forms.Label();
            this.btnIOGet = new System.Windows.Forms.Button();
            this.btnIOSet = new System.Windows.Forms.Button();
            this.cmbIOIndex = new System.Windows.Forms.ComboBox();
            this.pnlIOOutMode = new System.Windows.Forms.Panel();
            this.lblIOOutModeSymbol = new System.Windows.Forms.Label();
            this.btnGetIOOutMode = new System.Windows.Forms.Button();
            this.btnSetIOOutMode = new System.Windows.Forms.Button();
            this.cmbIOOutMode = new System.Windows.Forms.ComboBox();
            this.lblIOOutMode = new System.Windows.Forms.Label();
            this.pnlIOTriggerMode = new System.Windows.Forms.Panel();
            this.lblIOTriggerModeSymbol = new System.Windows.Forms.Label();
            this.btnGetIOTriggerMode = new System.Windows.Forms.Button();
            this.btnSetIOTriggerMode = new System.Windows.Forms.Button();
            this.cmbIOTriggerMode = new System.Windows.Forms.ComboBox();
            this.lblIOTriggerMode = new System.Windows.Forms.Label();
            this.pnlBase1.SuspendLayout();
            this.pnlTxPower.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.grbBase.SuspendLayout();
            this.pnlVKOutEnabled.SuspendLayout();
            this.grbGPIO.SuspendLayout();
            this.pnlIOMode.SuspendLayout();
            this.pnlIOInOrOut.SuspendLayout();
            this.pnlIOIndex.SuspendLayout();
            this.pnlIODelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).BeginInit();
            this.pnlIOOutMode.SuspendLayout();
            this.pnlIOTriggerMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseSetting
            // 
            this.pnlBaseSetting.AutoSize = true;
            this.pnlBaseSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseSetting.Location = new System.Drawing.Point(0, 350);
            this.pnlBaseSetting.Name = "pnlBaseSetting";
            this.pnlBaseSetting.Size = new System.Drawing.Size(820, 0);
            this.pnlBaseSetting.TabIndex = 4;
            // 
            // pnlBase1
            // 
            this.pnlBase1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase1.Controls.Add(this.lblComm);
            this.pnlBase1.Controls.Add(this.cmbComm);
            this.pnlBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase1.Location = new System.Drawing.Point(3, 55);
            this.pnlBase1.Name = "pnlBase1";
            this.pnlBase1.Size = new System.Drawing.Size(814, 36);
            this.pnlBase1.TabIndex = 1;
            // 
            // lblComm
            // 
            this.lblComm.AutoSize = true;
            this.lblComm.Location = new System.Drawing.Point(12, 9);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(74, 17);
            this.lblComm.TabIndex = 6;
            this.lblComm.Text = "CommType";
            // 
            // cmbComm
            // 
            this.cmbComm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComm.FormattingEnabled = true;
            this.cmbComm.Items.AddRange(new object[] {
            "Active RS232/485/TCPIP/WIFI",
            "Active WG26",
            "Active WG34",
            "Other,Please set Again"});
            this.cmbComm.Location = new System.Drawing.Point(115, 5);
            this.cmbComm.Name = "cmbComm";
            this.cmbComm.Size = new System.Drawing.Size(220, 25);
            this.cmbComm.TabIndex = 0;
            this.cmbComm.TabStop = false;
            this.cmbComm.SelectedIndexChanged += new System.EventHandler(this.cmbComm_SelectedIndexChanged);
            // 
            // pnlTxPower
            // 
            this.pnlTxPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTxPower.Controls.Add(this.btnDefTxPower);
            this.pnlTxPower.Controls.Add(this.lblTxPwrSymbol);
            this.pnlTxPower.Controls.Add(this.btnGetTxPower);
            this.pnlTxPower.Controls.Add(this.btnSetTxPower);
            this.pnlTxPower.Controls.Add(this.cmbTxPwr);
            this.pnlTxPower.Controls.Add(this.lblTxPwr);
            this.pnlTxPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTxPower.Location = new System.Drawing.Point(3, 19);
            this.pnlTxPower.Name = "pnlTxPower";
            this.pnlTxPower.Size = new System.Drawing.Size(814, 36);
            this.pnlTxPower.TabIndex = 0;
            // 
            // btnDefTxPower
            // 
            this.btnDefTxPower.Location = new System.Drawing.Point(469, 1);
            this.btnDefTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefTxPower.Name = "btnDefTxPower";
            this.btnDefTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnDefTxPower.TabIndex = 6;
            this.btnDefTxPower.TabStop = false;
            this.btnDefTxPower.Text = "Def";
            this.btnDefTxPower.UseVisualStyleBackColor = true;
            this.btnDefTxPower.Visible = false;
            this.btnDefTxPower.Click += new System.EventHandler(this.btnDefTxPower_Click);
            // 
            // lblTxPwrSymbol
            // 
            this.lblTxPwrSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTxPwrSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblTxPwrSymbol.Location = new System.Drawing.Point(532, 0);
            this.lblTxPwrSymbol.Name = "lblTxPwrSymbol";
            this.lblTxPwrSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblTxPwrSymbol.TabIndex = 5;
            this.lblTxPwrSymbol.Text = "Attention";
            this.lblTxPwrSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetTxPower
            // 
            this.btnGetTxPower.Location = new System.Drawing.Point(341, 2);
            this.btnGetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTxPower.Name = "btnGetTxPower";
            this.btnGetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnGetTxPower.TabIndex = 1;
            this.btnGetTxPower.TabStop = false;
            this.btnGetTxPower.Text = "Get";
            this.btnGetTxPower.UseVisualStyleBackColor = true;
            this.btnGetTxPower.Visible = false;
            this.btnGetTxPower.Click += new System.EventHandler(this.btnGetTxPower_Click);
            // 
            // btnSetTxPower
            // 
            this.btnSetTxPower.Location = new System.Drawing.Point(405, 1);
            this.btnSetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetTxPower.Name = "btnSetTxPower";
            this.btnSetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnSetTxPower.TabIndex = 2;
            this.btnSetTxPower.TabStop = false;
            this.btnSetTxPower.Text = "Set";
            this.btnSetTxPower.UseVisualStyleBackColor = true;
            this.btnSetTxPower.Visible = false;
            this.btnSetTxPower.Click += new System.EventHandler(this.btnSetTxPower_Click);
            // 
            // cmbTxPwr
            // 
            this.cmbTxPwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPwr.FormattingEnabled = true;
            this.cmbTxPwr.Items.AddRange(new object[] {
            "Active RS232/485/TCPIP/WIFI",
            "Active WG26",
            "Active WG34"});
            this.cmbTxPwr.Location = new System.Drawing.Point(115, 5);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new System.Drawing.Size(220, 25);
            this.cmbTxPwr.TabIndex = 0;
            this.cmbTxPwr.TabStop = false;
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new System.Drawing.Point(12, 9);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new System.Drawing.Size(69, 17);
            this.lblTxPwr.TabIndex = 4;
            this.lblTxPwr.Text = "Out Power";
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegistry.Controls.Add(this.btnDefAll);
            this.pnlRegistry.Controls.Add(this.btnSetAll);
            this.pnlRegistry.Controls.Add(this.btnGetAll);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistry.Location = new System.Drawing.Point(0, 529);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRegistry.Size = new System.Drawing.Size(820, 42);
            this.pnlRegistry.TabIndex = 2;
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
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.tagDataRead1);
            this.grbBase.Controls.Add(this.pnlVKOutEnabled);
            this.grbBase.Controls.Add(this.pnlBase1);
            this.grbBase.Controls.Add(this.pnlTxPower);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(820, 350);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Basic Parameters Control";
            // 
            // tagDataRead1
            // 
            this.tagDataRead1.AutoSize = true;
            this.tagDataRead1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tagDataRead1.Location = new System.Drawing.Point(3, 127);
            this.tagDataRead1.Name = "tagDataRead1";
            this.tagDataRead1.Size = new System.Drawing.Size(814, 220);
            this.tagDataRead1.TabIndex = 6;
            this.tagDataRead1.Visible = false;
            // 
            // pnlVKOutEnabled
            // 
            this.pnlVKOutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVKOutEnabled.Controls.Add(this.cmbOutEnabled);
            this.pnlVKOutEnabled.Controls.Add(this.lblOutEnabled);
            this.pnlVKOutEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVKOutEnabled.Location = new System.Drawing.Point(3, 91);
            this.pnlVKOutEnabled.Name = "pnlVKOutEnabled";
            this.pnlVKOutEnabled.Size = new System.Drawing.Size(814, 36);
            this.pnlVKOutEnabled.TabIndex = 2;
            // 
            // cmbOutEnabled
            // 
            this.cmbOutEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutEnabled.FormattingEnabled = true;
            this.cmbOutEnabled.Items.AddRange(new object[] {
            "Disable",
            "Virtual Keyboard"});
            this.cmbOutEnabled.Location = new System.Drawing.Point(115, 5);
            this.cmbOutEnabled.Name = "cmbOutEnabled";
            this.cmbOutEnabled.Size = new System.Drawing.Size(220, 25);
            this.cmbOutEnabled.TabIndex = 2302;
            this.cmbOutEnabled.TabStop = false;
            this.cmbOutEnabled.SelectedIndexChanged += new System.EventHandler(this.cmbOutEnabled_SelectedIndexChanged);
            // 
            // lblOutEnabled
            // 
            this.lblOutEnabled.AutoSize = true;
            this.lblOutEnabled.Location = new System.Drawing.Point(12, 9);
            this.lblOutEnabled.Name = "lblOutEnabled";
            this.lblOutEnabled.Size = new System.Drawing.Size(90, 17);
            this.lblOutEnabled.TabIndex = 2301;
            this.lblOutEnabled.Text = "Output Mode:";
            // 
            // grbGPIO
            // 
            this.grbGPIO.AutoSize = true;
            this.grbGPIO.Controls.Add(this.pnlIOMode);
            this.grbGPIO.Controls.Add(this.pnlIOIndex);
            this.grbGPIO.Controls.Add(this.pnlIOOutMode);
            this.grbGPIO.Controls.Add(this.pnlIOTriggerMode);
            this.grbGPIO.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO.Location = new System.Drawing.Point(0, 350);
            this.grbGPIO.MinimumSize = new System.Drawing.Size(0, 64);
            this.grbGPIO.Name = "grbGPIO";
            this.grbGPIO.Size = new System.Drawing.Size(820, 166);
            this.grbGPIO.TabIndex = 1;
            this.grbGPIO.TabStop = false;
            this.grbGPIO.Text = "GPIO Control";
            // 
            // pnlIOMode
            // 
            this.pnlIOMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode.Controls.Add(this.lblIOMode);
            this.pnlIOMode.Controls.Add(this.btnIOOpen);
            this.pnlIOMode.Controls.Add(this.btnIOClose);
            this.pnlIOMode.Controls.Add(this.pnlIOInOrOut);
            this.pnlIOMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode.Location = new System.Drawing.Point(3, 127);
            this.pnlIOMode.Name = "pnlIOMode";
            this.pnlIOMode.Size = new System.Drawing.Size(814, 36);
            this.pnlIOMode.TabIndex = 1;
            this.pnlIOMode.Visible = false;
            // 
            // lblIOMode
            // 
            this.lblIOMode.AutoSize = true;
            this.lblIOMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode.Name = "lblIOMode";
            this.lblIOMode.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode.TabIndex = 2;
            this.lblIOMode.Text = "IO Mode:";
            // 
            // btnIOOpen
            // 
            this.btnIOOpen.Location = new System.Drawing.Point(469, 3);
            this.btnIOOpen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOOpen.Name = "btnIOOpen";
            this.btnIOOpen.Size = new System.Drawing.Size(58, 30);
            this.btnIOOpen.TabIndex = 0;
            this.btnIOOpen.TabStop = false;
            this.btnIOOpen.Text = "Open";
            this.btnIOOpen.UseVisualStyleBackColor = true;
            this.btnIOOpen.Click += new System.EventHandler(this.btnIOOpen_Click);
            // 
            // btnIOClose
            // 
            this.btnIOClose.Location = new System.Drawing.Point(533, 4);
            this.btnIOClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOClose.Name = "btnIOClose";
            this.btnIOClose.Size = new System.Drawing.Size(58, 30);
            this.btnIOClose.TabIndex = 0;
            this.btnIOClose.TabStop = false;
            this.btnIOClose.Text = "Close";
            this.btnIOClose.UseVisualStyleBackColor = true;
            this.btnIOClose.Click += new System.EventHandler(this.btnIOClose_Click);
            // 
            // pnlIOInOrOut
            // 
            this.pnlIOInOrOut.Controls.Add(this.cmbIOInStatus);
            this.pnlIOInOrOut.Controls.Add(this.cmbIOOutStatus);
            this.pnlIOInOrOut.Controls.Add(this.cmbIOType);
            this.pnlIOInOrOut.Location = new System.Drawing.Point(110, 3);
            this.pnlIOInOrOut.Name = "pnlIOInOrOut";
            this.pnlIOInOrOut.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIOInOrOut.Size = new System.Drawing.Size(353, 30);
            this.pnlIOInOrOut.TabIndex = 3;
            // 
            // cmbIOInStatus
            // 
            this.cmbIOInStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus.DropDownWidth = 340;
            this.cmbIOInStatus.FormattingEnabled = true;
            this.cmbIOInStatus.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus.Location = new System.Drawing.Point(353, 3);
            this.cmbIOInStatus.Name = "cmbIOInStatus";
            this.cmbIOInStatus.Size = new System.Drawing.Size(263, 25);
            this.cmbIOInStatus.TabIndex = 2;
            // 
            // cmbIOOutStatus
            // 
            this.cmbIOOutStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus.DropDownWidth = 340;
            this.cmbIOOutStatus.FormattingEnabled = true;
            this.cmbIOOutStatus.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus.Location = new System.Drawing.Point(90, 3);
            this.cmbIOOutStatus.Name = "cmbIOOutStatus";
            this.cmbIOOutStatus.Size = new System.Drawing.Size(263, 25);
            this.cmbIOOutStatus.TabIndex = 0;
            this.cmbIOOutStatus.TabStop = false;
            // 
            // cmbIOType
            // 
            this.cmbIOType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.DropDownWidth = 140;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] {
            "000-不使用",
            "001-输入模式",
            "010-不使用",
            "011-输出模式"});
            this.cmbIOType.Location = new System.Drawing.Point(0, 3);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(90, 25);
            this.cmbIOType.TabIndex = 1;
            this.cmbIOType.TabStop = false;
            this.cmbIOType.SelectedIndexChanged += new System.EventHandler(this.cmbIOType_SelectedIndexChanged);
            // 
            // pnlIOIndex
            // 
            this.pnlIOIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOIndex.Controls.Add(this.pnlIODelay);
            this.pnlIOIndex.Controls.Add(this.lblIOIndex);
            this.pnlIOIndex.Controls.Add(this.btnIOGet);
            this.pnlIOIndex.Controls.Add(this.btnIOSet);
            this.pnlIOIndex.Controls.Add(this.cmbIOIndex);
            this.pnlIOIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOIndex.Location = new System.Drawing.Point(3, 91);
            this.pnlIOIndex.Name = "pnlIOIndex";
            this.pnlIOIndex.Size = new System.Drawing.Size(814, 36);
            this.pnlIOIndex.TabIndex = 2;
            this.pnlIOIndex.Visible = false;
            // 
            // pnlIODelay
            // 
            this.pnlIODelay.Controls.Add(this.lblIODelay);
            this.pnlIODelay.Controls.Add(this.label2);
            this.pnlIODelay.Controls.Add(this.nudIODelay);
            this.pnlIODelay.Location = new System.Drawing.Point(222, 3);
            this.pnlIODelay.Name = "pnlIODelay";
            this.pnlIODelay.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIODelay.Size = new System.Drawing.Size(183, 30);
            this.pnlIODelay.TabIndex = 1;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(0, 6);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay.TabIndex = 1;
            this.lblIODelay.Text = "Delay:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "s";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(93, 4);
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(70, 23);
            this.nudIODelay.TabIndex = 0;
            this.nudIODelay.TabStop = false;
            this.nudIODelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblIOIndex
            // 
            this.lblIOIndex.AutoSize = true;
            this.lblIOIndex.Location = new System.Drawing.Point(12, 9);
            this.lblIOIndex.Name = "lblIOIndex";
            this.lblIOIndex.Size = new System.Drawing.Size(61, 17);
            this.lblIOIndex.TabIndex = 133;
            this.lblIOIndex.Text = "IO Index:";
            // 
            // btnIOGet
            // 
            this.btnIOGet.Location = new System.Drawing.Point(469, 1);
            this.btnIOGet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOGet.Name = "btnIOGet";
            this.btnIOGet.Size = new System.Drawing.Size(58, 30);
            this.btnIOGet.TabIndex = 2;
            this.btnIOGet.TabStop = false;
            this.btnIOGet.Text = "Get";
            this.btnIOGet.UseVisualStyleBackColor = true;
            this.btnIOGet.Click += new System.EventHandler(this.btnIOGet_Click);
            // 
            // btnIOSet
            // 
            this.btnIOSet.Location = new System.Drawing.Point(533, 1);
            this.btnIOSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOSet.Name = "btnIOSet";
            this.btnIOSet.Size = new System.Drawing.Size(58, 30);
            this.btnIOSet.TabIndex = 3;
            this.btnIOSet.TabStop = false;
            this.btnIOSet.Text = "Set";
            this.btnIOSet.UseVisualStyleBackColor = true;
            this.btnIOSet.Click += new System.EventHandler(this.btnIOSet_Click);
            // 
            // cmbIOIndex
            // 
            this.cmbIOIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOIndex.DropDownWidth = 140;
            this.cmbIOIndex.FormattingEnabled = true;
            this.cmbIOIndex.Items.AddRange(new object[] {
            "00-BEEP",
            "01-GPIO1",
            "02-GPIO2(D0)",
            "03-GPIO3(D1)",
            "04-GPIO4(Relay)"});
            this.cmbIOIndex.Location = new System.Drawing.Point(110, 5);
            this.cmbIOIndex.Name = "cmbIOIndex";
            this.cmbIOIndex.Size = new System.Drawing.Size(90, 25);
            this.cmbIOIndex.TabIndex = 0;
            this.cmbIOIndex.TabStop = false;
            this.cmbIOIndex.SelectedIndexChanged += new System.EventHandler(this.cmbIOIndex_SelectedIndexChanged);
            // 
            // pnlIOOutMode
            // 
            this.pnlIOOutMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOOutMode.Controls.Add(this.lblIOOutModeSymbol);
            this.pnlIOOutMode.Controls.Add(this.btnGetIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.btnSetIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.cmbIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.lblIOOutMode);
            this.pnlIOOutMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOOutMode.Location = new System.Drawing.Point(3, 55);
            this.pnlIOOutMode.Name = "pnlIOOutMode";
            this.pnlIOOutMode.Size = new System.Drawing.Size(814, 36);
            this.pnlIOOutMode.TabIndex = 1;
            this.pnlIOOutMode.Visible = false;
            // 
            // lblIOOutModeSymbol
            // 
            this.lblIOOutModeSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIOOutModeSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblIOOutModeSymbol.Location = new System.Drawing.Point(597, 0);
            this.lblIOOutModeSymbol.Name = "lblIOOutModeSymbol";
            this.lblIOOutModeSymbol.Size = new System.Drawing.Size(215, 34);
            this.lblIOOutModeSymbol.TabIndex = 3;
            this.lblIOOutModeSymbol.Text = "Attention";
            this.lblIOOutModeSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetIOOutMode
            // 
            this.btnGetIOOutMode.Location = new System.Drawing.Point(469, 2);
            this.btnGetIOOutMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetIOOutMode.Name = "btnGetIOOutMode";
            this.btnGetIOOutMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOOutMode.TabIndex = 1;
            this.btnGetIOOutMode.TabStop = false;
            this.btnGetIOOutMode.Text = "Get";
            this.btnGetIOOutMode.UseVisualStyleBackColor = true;
            this.btnGetIOOutMode.Visible = false;
            this.btnGetIOOutMode.Click += new System.EventHandler(this.btnGetIOOutMode_Click);
            // 
            // btnSetIOOutMode
            // 
            this.btnSetIOOutMode.Location = new System.Drawing.Point(533, 2);
            this.btnSetIOOutMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetIOOutMode.Name = "btnSetIOOutMode";
            this.btnSetIOOutMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOOutMode.TabIndex = 2;
            this.btnSetIOOutMode.TabStop = false;
            this.btnSetIOOutMode.Text = "Set";
            this.btnSetIOOutMode.UseVisualStyleBackColor = true;
            this.btnSetIOOutMode.Visible = false;
            this.btnSetIOOutMode.Click += new System.EventHandler(this.btnSetIOOutMode_Click);
            // 
            // cmbIOOutMode
            // 
            this.cmbIOOutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutMode.DropDownWidth = 350;
            this.cmbIOOutMode.FormattingEnabled = true;
            this.cmbIOOutMode.Location = new System.Drawing.Point(110, 5);
            this.cmbIOOutMode.Name = "cmbIOOutMode";
            this.cmbIOOutMode.Size = new System.Drawing.Size(225, 25);
            this.cmbIOOutMode.TabIndex = 0;
            this.cmbIOOutMode.TabStop = false;
            this.cmbIOOutMode.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutMode_SelectedIndexChanged);
            // 
            // lblIOOutMode
            // 
            this.lblIOOutMode.AutoSize = true;
            this.lblIOOutMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOOutMode.Name = "lblIOOutMode";
            this.lblIOOutMode.Size = new System.Drawing.Size(85, 17);
            this.lblIOOutMode.TabIndex = 4;
            this.lblIOOutMode.Text = "IOOut Mode:";
            // 
            // pnlIOTriggerMode
            // 
            this.pnlIOTriggerMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOTriggerMode.Controls.Add(this.lblIOTriggerModeSymbol);
            this.pnlIOTriggerMode.Controls.Add(this.btnGetIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.btnSetIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.cmbIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.lblIOTriggerMode);
            this.pnlIOTriggerMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOTriggerMode.Location = new System.Drawing.Point(3, 19);
            this.pnlIOTriggerMode.Name = "pnlIOTriggerMode";
            this.pnlIOTriggerMode.Size = new System.Drawing.Size(814, 36);
            this.pnlIOTriggerMode.TabIndex = 0;
            // 
            // lblIOTriggerModeSymbol
            // 
            this.lblIOTriggerModeSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIOTriggerModeSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblIOTriggerModeSymbol.Location = new System.Drawing.Point(532, 0);
            this.lblIOTriggerModeSymbol.Name = "lblIOTriggerModeSymbol";
            this.lblIOTriggerModeSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblIOTriggerModeSymbol.TabIndex = 3;
            this.lblIOTriggerModeSymbol.Text = "Attention";
            this.lblIOTriggerModeSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetIOTriggerMode
            // 
            this.btnGetIOTriggerMode.Location = new System.Drawing.Point(469, 2);
            this.btnGetIOTriggerMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetIOTriggerMode.Name = "btnGetIOTriggerMode";
            this.btnGetIOTriggerMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOTriggerMode.TabIndex = 1;
            this.btnGetIOTriggerMode.TabStop = false;
            this.btnGetIOTriggerMode.Text = "Get";
            this.btnGetIOTriggerMode.UseVisualStyleBackColor = true;
            this.btnGetIOTriggerMode.Visible = false;
            this.btnGetIOTriggerMode.Click += new System.EventHandler(this.btnGetIOTriggerMode_Click);
            // 
            // btnSetIOTriggerMode
            // 
            this.btnSetIOTriggerMode.Location = new System.Drawing.Point(533, 2);
            this.btnSetIOTriggerMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetIOTriggerMode.Name = "btnSetIOTriggerMode";
            this.btnSetIOTriggerMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOTriggerMode.TabIndex = 2;
            this.btnSetIOTriggerMode.TabStop = false;
            this.btnSetIOTriggerMode.Text = "Set";
            this.btnSetIOTriggerMode.UseVisualStyleBackColor = true;
            this.btnSetIOTriggerMode.Visible = false;
            this.btnSetIOTriggerMode.Click += new System.EventHandler(this.btnSetIOTriggerMode_Click);
            // 
            // cmbIOTriggerMode
            // 
            this.cmbIOTriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOTriggerMode.FormattingEnabled = true;
            this.cmbIOTriggerMode.Location = new System.Drawing.Point(110, 5);
            this.cmbIOTriggerMode.Name = "cmbIOTriggerMode";
            this.cmbIOTriggerMode.Size = new System.Drawing.Size(225, 25);
            this.cmbIOTriggerMode.TabIndex = 0;
            this.cmbIOTriggerMode.TabStop = false;
            this.cmbIOTriggerMode.SelectedIndexChanged += new System.EventHandler(this.cmbIOTriggerMode_SelectedIndexChanged);
            // 
            // lblIOTriggerMode
            // 
            this.lblIOTriggerMode.AutoSize = true;
            this.lblIOTriggerMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOTriggerMode.Name = "lblIOTriggerMode";
            this.lblIOTriggerMode.Size = new System.Drawing.Size(93, 17);
            this.lblIOTriggerMode.TabIndex = 1;
            this.lblIOTriggerMode.Text = "Trigger Mode:";
            // 
            // ucASimpleSerial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbGPIO);
            this.Controls.Add(this.pnlBaseSetting);
            this.Controls.Add(this.grbBase);
            this.Controls.Add(this.pnlRegistry);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucASimpleSerial";
            this.Size = new System.Drawing.Size(820, 571);
            this.Controls.SetChildIndex(this.pnlRegistry, 0);
            this.Controls.SetChildIndex(this.grbBase, 0);
            this.Controls.SetChildIndex(this.pnlBaseSetting, 0);
            this.Controls.SetChildIndex(this.grbGPIO, 0);
            this.pnlBase1.ResumeLayout(false);
            this.pnlBase1.PerformLayout();
            this.pnlTxPower.ResumeLayout(false);
            this.pnlTxPower.PerformLayout();
            this.pnlRegistry.ResumeLayout(false);
            this.grbBase.ResumeLayout(false);
            this.grbBase.PerformLayout();
            this.pnlVKOutEnabled.ResumeLayout(false);
            this.pnlVKOutEnabled.PerformLayout();
            this.grbGPIO.ResumeLayout(false);
            this.pnlIOMode.ResumeLayout(false);
            this.pnlIOMode.PerformLayout();
            this.pnlIOInOrOut.ResumeLayout(false);
            this.pnlIOIndex.ResumeLayout(false);
            this.pnlIOIndex.PerformLayout();
            this.pnlIODelay.ResumeLayout(false);
            this.pnlIODelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).EndInit();
            this.pnlIOOutMode.ResumeLayout(false);
            this.pnlIOOutMode.PerformLayout();
            this.pnlIOTriggerMode.ResumeLayout(false);
            this.pnlIOTriggerMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlBaseSetting;
        private System.Windows.Forms.Panel pnlBase1;
        private System.Windows.Forms.Label lblComm;
        private System.Windows.Forms.ComboBox cmbComm;
        private System.Windows.Forms.Panel pnlTxPower;
        private System.Windows.Forms.Label lblTxPwrSymbol;
        private System.Windows.Forms.Button btnGetTxPower;
        private System.Windows.Forms.Button btnSetTxPower;
        private System.Windows.Forms.ComboBox cmbTxPwr;
        private System.Windows.Forms.Label lblTxPwr;
        private System.Windows.Forms.Panel pnlRegistry;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.Button btnSetAll;
        private System.Windows.Forms.GroupBox grbBase;
        private System.Windows.Forms.GroupBox grbGPIO;
        private System.Windows.Forms.Panel pnlIOTriggerMode;
        private System.Windows.Forms.ComboBox cmbIOTriggerMode;
        private System.Windows.Forms.Label lblIOTriggerMode;
        private System.Windows.Forms.Panel pnlIOMode;
        private System.Windows.Forms.Label lblIOMode;
        private System.Windows.Forms.Button btnIOOpen;
        private System.Windows.Forms.Button btnIOClose;
        private System.Windows.Forms.Panel pnlIOInOrOut;
        private System.Windows.Forms.ComboBox cmbIOInStatus;
        private System.Windows.Forms.ComboBox cmbIOOutStatus;
        private System.Windows.Forms.ComboBox cmbIOType;
        private System.Windows.Forms.Panel pnlIOIndex;
        private System.Windows.Forms.Panel pnlIODelay;
        private System.Windows.Forms.Label lblIODelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudIODelay;
        private System.Windows.Forms.Label lblIOIndex;
        private System.Windows.Forms.Button btnIOGet;
        private System.Windows.Forms.Button btnIOSet;
        private System.Windows.Forms.ComboBox cmbIOIndex;
        private System.Windows.Forms.Button btnGetIOTriggerMode;
        private System.Windows.Forms.Button btnSetIOTriggerMode;
        private System.Windows.Forms.Label lblIOTriggerModeSymbol;
        private System.Windows.Forms.Panel pnlIOOutMode;
        private System.Windows.Forms.Button btnGetIOOutMode;
        private System.Windows.Forms.Button btnSetIOOutMode;
        private System.Windows.Forms.ComboBox cmbIOOutMode;
        private System.Windows.Forms.Label lblIOOutMode;
        private System.Windows.Forms.Button btnDefTxPower;
        private System.Windows.Forms.Label lblIOOutModeSymbol;
        private System.Windows.Forms.Panel pnlVKOutEnabled;
        private System.Windows.Forms.ComboBox cmbOutEnabled;
        private System.Windows.Forms.Label lblOutEnabled;
        private SOLRINIX.Device.Reader.Controls.Controls.TagDataRead tagDataRead1;
    }
}
