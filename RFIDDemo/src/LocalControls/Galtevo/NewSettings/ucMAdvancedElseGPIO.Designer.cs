namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    partial class ucMAdvancedElseGPIO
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
            this.pnlPublicButton = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.grbBeep = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBeepDelay = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudBeepDelay = new System.Windows.Forms.NumericUpDown();
            this.btnBeepTest = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grbGPIO4 = new System.Windows.Forms.GroupBox();
            this.pnlIOType4 = new System.Windows.Forms.Panel();
            this.lblIOExtend4 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cmbIOOutExtend4 = new System.Windows.Forms.ComboBox();
            this.cmbIOInExtend4 = new System.Windows.Forms.ComboBox();
            this.lblIOType4 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cmbIOInStatus4 = new System.Windows.Forms.ComboBox();
            this.cmbIOOutStatus4 = new System.Windows.Forms.ComboBox();
            this.pnlIOMode4 = new System.Windows.Forms.Panel();
            this.btnIOOpen4 = new System.Windows.Forms.Button();
            this.btnIOClose4 = new System.Windows.Forms.Button();
            this.cmbIOType4 = new System.Windows.Forms.ComboBox();
            this.pnlIODelay4 = new System.Windows.Forms.Panel();
            this.lblIODelay4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.nudIODelay4 = new System.Windows.Forms.NumericUpDown();
            this.lblIOMode4 = new System.Windows.Forms.Label();
            this.grbGPIO3 = new System.Windows.Forms.GroupBox();
            this.pnlIOType3 = new System.Windows.Forms.Panel();
            this.lblIOExtend3 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmbIOOutExtend3 = new System.Windows.Forms.ComboBox();
            this.cmbIOInExtend3 = new System.Windows.Forms.ComboBox();
            this.lblIOType3 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmbIOInStatus3 = new System.Windows.Forms.ComboBox();
            this.cmbIOOutStatus3 = new System.Windows.Forms.ComboBox();
            this.pnlIOMode3 = new System.Windows.Forms.Panel();
            this.btnIOOpen3 = new System.Windows.Forms.Button();
            this.btnIOClose3 = new System.Windows.Forms.Button();
            this.cmbIOType3 = new System.Windows.Forms.ComboBox();
            this.pnlIODelay3 = new System.Windows.Forms.Panel();
            this.lblIODelay3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nudIODelay3 = new System.Windows.Forms.NumericUpDown();
            this.lblIOMode3 = new System.Windows.Forms.Label();
            this.grbGPIO2 = new System.Windows.Forms.GroupBox();
            this.pnlIOType2 = new System.Windows.Forms.Panel();
            this.lblIOExtend2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmbIOOutExtend2 = new System.Windows.Forms.ComboBox();
            this.cmbIOInExtend2 = new System.Windows.Forms.ComboBox();
            this.lblIOType2 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmbIOInStatus2 = new System.Windows.Forms.ComboBox();
            this.cmbIOOutStatus2 = new System.Windows.Forms.ComboBox();
            this.pnlIOMode2 = new System.Windows.Forms.Panel();
            this.btnIOOpen2 = new System.Windows.Forms.Button();
            this.btnIOClose2 = new System.Windows.Forms.Button();
            this.cmbIOType2 = new System.Windows.Forms.ComboBox();
            this.pnlIODelay2 = new System.Windows.Forms.Panel();
            this.lblIODelay2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudIODelay2 = new System.Windows.Forms.NumericUpDown();
            this.lblIOMode2 = new System.Windows.Forms.Label();
            this.grbGPIO1 = new System.Windows.Forms.GroupBox();
            this.pnlIOType1 = new System.Windows.Forms.Panel();
            this.lblIOExtend1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmbIOOutExtend1 = new System.Windows.Forms.ComboBox();
            this.cmbIOInExtend1 = new System.Windows.Forms.ComboBox();
            this.lblIOType1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmbIOInStatus1 = new System.Windows.Forms.ComboBox();
            this.cmbIOOutStatus1 = new System.Windows.Forms.ComboBox();
            this.pnlIOMode1 = new System.Windows.Forms.Panel();
            this.btnIOOpen1 = new System.Windows.Forms.Button();
            this.btnIOClose1 = new System.Windows.Forms.Button();
            this.cmbIOType1 = new System.Windows.Forms.ComboBox();
            this.pnlIODelay1 = new System.Windows.Forms.Panel();
            this.lblIODelay1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudIODelay1 = new System.Windows.Forms.NumericUpDown();
            this.lblIOMode1 = new System.Windows.Forms.Label();
            this.pnlPublicButton.SuspendLayout();
            this.grbBeep.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeepDelay)).BeginInit();
            this.panel1.SuspendLayout();
            this.grbGPIO4.SuspendLayout();
            this.pnlIOType4.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel17.SuspendLayout();
            this.pnlIOMode4.SuspendLayout();
            this.pnlIODelay4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay4)).BeginInit();
            this.grbGPIO3.SuspendLayout();
            this.pnlIOType3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel13.SuspendLayout();
            this.pnlIOMode3.SuspendLayout();
            this.pnlIODelay3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay3)).BeginInit();
            this.grbGPIO2.SuspendLayout();
            this.pnlIOType2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlIOMode2.SuspendLayout();
            this.pnlIODelay2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay2)).BeginInit();
            this.grbGPIO1.SuspendLayout();
            this.pnlIOType1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlIOMode1.SuspendLayout();
            this.pnlIODelay1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPublicButton
            // 
            this.pnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPublicButton.Controls.Add(this.btnDefAll);
            this.pnlPublicButton.Controls.Add(this.btnSetAll);
            this.pnlPublicButton.Controls.Add(this.btnGetAll);
            this.pnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPublicButton.Location = new System.Drawing.Point(0, 558);
            this.pnlPublicButton.Name = "pnlPublicButton";
            this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPublicButton.Size = new System.Drawing.Size(800, 42);
            this.pnlPublicButton.TabIndex = 5;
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
            // 
            // grbBeep
            // 
            this.grbBeep.AutoSize = true;
            this.grbBeep.Controls.Add(this.panel2);
            this.grbBeep.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBeep.Location = new System.Drawing.Point(0, 0);
            this.grbBeep.Name = "grbBeep";
            this.grbBeep.Size = new System.Drawing.Size(800, 58);
            this.grbBeep.TabIndex = 13;
            this.grbBeep.TabStop = false;
            this.grbBeep.Text = "Beep Test";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblBeepDelay);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.nudBeepDelay);
            this.panel2.Controls.Add(this.btnBeepTest);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(794, 36);
            this.panel2.TabIndex = 12;
            // 
            // lblBeepDelay
            // 
            this.lblBeepDelay.AutoSize = true;
            this.lblBeepDelay.Location = new System.Drawing.Point(12, 9);
            this.lblBeepDelay.Name = "lblBeepDelay";
            this.lblBeepDelay.Size = new System.Drawing.Size(77, 17);
            this.lblBeepDelay.TabIndex = 5;
            this.lblBeepDelay.Text = "Beep Delay:";
            this.lblBeepDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(181, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "x10ms";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudBeepDelay
            // 
            this.nudBeepDelay.Location = new System.Drawing.Point(105, 6);
            this.nudBeepDelay.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudBeepDelay.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudBeepDelay.Name = "nudBeepDelay";
            this.nudBeepDelay.Size = new System.Drawing.Size(70, 23);
            this.nudBeepDelay.TabIndex = 3;
            this.nudBeepDelay.TabStop = false;
            this.nudBeepDelay.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // btnBeepTest
            // 
            this.btnBeepTest.Location = new System.Drawing.Point(396, 2);
            this.btnBeepTest.Name = "btnBeepTest";
            this.btnBeepTest.Size = new System.Drawing.Size(70, 30);
            this.btnBeepTest.TabIndex = 1;
            this.btnBeepTest.TabStop = false;
            this.btnBeepTest.Text = "Beep";
            this.btnBeepTest.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.grbGPIO4);
            this.panel1.Controls.Add(this.grbGPIO3);
            this.panel1.Controls.Add(this.grbGPIO2);
            this.panel1.Controls.Add(this.grbGPIO1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 500);
            this.panel1.TabIndex = 14;
            // 
            // grbGPIO4
            // 
            this.grbGPIO4.AutoSize = true;
            this.grbGPIO4.Controls.Add(this.pnlIOType4);
            this.grbGPIO4.Controls.Add(this.pnlIOMode4);
            this.grbGPIO4.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO4.Location = new System.Drawing.Point(0, 282);
            this.grbGPIO4.Name = "grbGPIO4";
            this.grbGPIO4.Size = new System.Drawing.Size(800, 94);
            this.grbGPIO4.TabIndex = 14;
            this.grbGPIO4.TabStop = false;
            this.grbGPIO4.Text = "GPIO 4";
            this.grbGPIO4.Visible = false;
            // 
            // pnlIOType4
            // 
            this.pnlIOType4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOType4.Controls.Add(this.lblIOExtend4);
            this.pnlIOType4.Controls.Add(this.panel10);
            this.pnlIOType4.Controls.Add(this.lblIOType4);
            this.pnlIOType4.Controls.Add(this.panel17);
            this.pnlIOType4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOType4.Location = new System.Drawing.Point(3, 55);
            this.pnlIOType4.Name = "pnlIOType4";
            this.pnlIOType4.Size = new System.Drawing.Size(794, 36);
            this.pnlIOType4.TabIndex = 1;
            // 
            // lblIOExtend4
            // 
            this.lblIOExtend4.AutoSize = true;
            this.lblIOExtend4.Location = new System.Drawing.Point(357, 9);
            this.lblIOExtend4.Name = "lblIOExtend4";
            this.lblIOExtend4.Size = new System.Drawing.Size(68, 17);
            this.lblIOExtend4.TabIndex = 2;
            this.lblIOExtend4.Text = "IO Extend:";
            this.lblIOExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.cmbIOOutExtend4);
            this.panel10.Controls.Add(this.cmbIOInExtend4);
            this.panel10.Location = new System.Drawing.Point(455, 2);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel10.Size = new System.Drawing.Size(240, 30);
            this.panel10.TabIndex = 3;
            // 
            // cmbIOOutExtend4
            // 
            this.cmbIOOutExtend4.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutExtend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutExtend4.DropDownWidth = 340;
            this.cmbIOOutExtend4.FormattingEnabled = true;
            this.cmbIOOutExtend4.Items.AddRange(new object[] {
            "000-秒级输出",
            "001-10ms级输出",
            "010-关联输入反向初始化",
            "011-10ms级输出,且关联输入反向初始化"});
            this.cmbIOOutExtend4.Location = new System.Drawing.Point(240, 3);
            this.cmbIOOutExtend4.Name = "cmbIOOutExtend4";
            this.cmbIOOutExtend4.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutExtend4.TabIndex = 1;
            this.cmbIOOutExtend4.TabStop = false;
            // 
            // cmbIOInExtend4
            // 
            this.cmbIOInExtend4.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInExtend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInExtend4.DropDownWidth = 340;
            this.cmbIOInExtend4.FormattingEnabled = true;
            this.cmbIOInExtend4.Items.AddRange(new object[] {
            "000-持续输入有效",
            "001-按键输入有效,10ms级输入确认",
            "010-未使用",
            "011-按键输入有效,10ms级输入确认,且关联清除数据"});
            this.cmbIOInExtend4.Location = new System.Drawing.Point(0, 3);
            this.cmbIOInExtend4.Name = "cmbIOInExtend4";
            this.cmbIOInExtend4.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInExtend4.TabIndex = 2;
            this.cmbIOInExtend4.TabStop = false;
            // 
            // lblIOType4
            // 
            this.lblIOType4.AutoSize = true;
            this.lblIOType4.Location = new System.Drawing.Point(12, 9);
            this.lblIOType4.Name = "lblIOType4";
            this.lblIOType4.Size = new System.Drawing.Size(57, 17);
            this.lblIOType4.TabIndex = 2;
            this.lblIOType4.Text = "IO Type:";
            this.lblIOType4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cmbIOInStatus4);
            this.panel17.Controls.Add(this.cmbIOOutStatus4);
            this.panel17.Location = new System.Drawing.Point(110, 2);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel17.Size = new System.Drawing.Size(240, 30);
            this.panel17.TabIndex = 3;
            // 
            // cmbIOInStatus4
            // 
            this.cmbIOInStatus4.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInStatus4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus4.DropDownWidth = 340;
            this.cmbIOInStatus4.FormattingEnabled = true;
            this.cmbIOInStatus4.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus4.Location = new System.Drawing.Point(240, 3);
            this.cmbIOInStatus4.Name = "cmbIOInStatus4";
            this.cmbIOInStatus4.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInStatus4.TabIndex = 2;
            this.cmbIOInStatus4.TabStop = false;
            // 
            // cmbIOOutStatus4
            // 
            this.cmbIOOutStatus4.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutStatus4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus4.DropDownWidth = 340;
            this.cmbIOOutStatus4.FormattingEnabled = true;
            this.cmbIOOutStatus4.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus4.Location = new System.Drawing.Point(0, 3);
            this.cmbIOOutStatus4.Name = "cmbIOOutStatus4";
            this.cmbIOOutStatus4.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutStatus4.TabIndex = 1;
            this.cmbIOOutStatus4.TabStop = false;
            // 
            // pnlIOMode4
            // 
            this.pnlIOMode4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode4.Controls.Add(this.btnIOOpen4);
            this.pnlIOMode4.Controls.Add(this.btnIOClose4);
            this.pnlIOMode4.Controls.Add(this.cmbIOType4);
            this.pnlIOMode4.Controls.Add(this.pnlIODelay4);
            this.pnlIOMode4.Controls.Add(this.lblIOMode4);
            this.pnlIOMode4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode4.Location = new System.Drawing.Point(3, 19);
            this.pnlIOMode4.Name = "pnlIOMode4";
            this.pnlIOMode4.Size = new System.Drawing.Size(794, 36);
            this.pnlIOMode4.TabIndex = 0;
            // 
            // btnIOOpen4
            // 
            this.btnIOOpen4.Location = new System.Drawing.Point(411, 2);
            this.btnIOOpen4.Name = "btnIOOpen4";
            this.btnIOOpen4.Size = new System.Drawing.Size(70, 30);
            this.btnIOOpen4.TabIndex = 1;
            this.btnIOOpen4.TabStop = false;
            this.btnIOOpen4.Tag = "4";
            this.btnIOOpen4.Text = "Open";
            this.btnIOOpen4.UseVisualStyleBackColor = true;
            // 
            // btnIOClose4
            // 
            this.btnIOClose4.Location = new System.Drawing.Point(487, 2);
            this.btnIOClose4.Name = "btnIOClose4";
            this.btnIOClose4.Size = new System.Drawing.Size(70, 30);
            this.btnIOClose4.TabIndex = 0;
            this.btnIOClose4.TabStop = false;
            this.btnIOClose4.Tag = "4";
            this.btnIOClose4.Text = "Close";
            this.btnIOClose4.UseVisualStyleBackColor = true;
            // 
            // cmbIOType4
            // 
            this.cmbIOType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType4.DropDownWidth = 140;
            this.cmbIOType4.FormattingEnabled = true;
            this.cmbIOType4.Items.AddRange(new object[] {
            "000-不使用",
            "001-输入模式",
            "010-不使用",
            "011-输出模式"});
            this.cmbIOType4.Location = new System.Drawing.Point(110, 6);
            this.cmbIOType4.Name = "cmbIOType4";
            this.cmbIOType4.Size = new System.Drawing.Size(90, 25);
            this.cmbIOType4.TabIndex = 3;
            this.cmbIOType4.TabStop = false;
            // 
            // pnlIODelay4
            // 
            this.pnlIODelay4.Controls.Add(this.lblIODelay4);
            this.pnlIODelay4.Controls.Add(this.label21);
            this.pnlIODelay4.Controls.Add(this.nudIODelay4);
            this.pnlIODelay4.Location = new System.Drawing.Point(222, 3);
            this.pnlIODelay4.Name = "pnlIODelay4";
            this.pnlIODelay4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIODelay4.Size = new System.Drawing.Size(183, 30);
            this.pnlIODelay4.TabIndex = 1;
            // 
            // lblIODelay4
            // 
            this.lblIODelay4.AutoSize = true;
            this.lblIODelay4.Location = new System.Drawing.Point(0, 6);
            this.lblIODelay4.Name = "lblIODelay4";
            this.lblIODelay4.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay4.TabIndex = 2;
            this.lblIODelay4.Text = "Delay:";
            this.lblIODelay4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(149, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 17);
            this.label21.TabIndex = 1;
            this.label21.Text = "s";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay4
            // 
            this.nudIODelay4.Location = new System.Drawing.Point(73, 4);
            this.nudIODelay4.Name = "nudIODelay4";
            this.nudIODelay4.Size = new System.Drawing.Size(70, 23);
            this.nudIODelay4.TabIndex = 0;
            this.nudIODelay4.TabStop = false;
            this.nudIODelay4.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblIOMode4
            // 
            this.lblIOMode4.AutoSize = true;
            this.lblIOMode4.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode4.Name = "lblIOMode4";
            this.lblIOMode4.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode4.TabIndex = 2;
            this.lblIOMode4.Text = "IO Mode:";
            this.lblIOMode4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbGPIO3
            // 
            this.grbGPIO3.AutoSize = true;
            this.grbGPIO3.Controls.Add(this.pnlIOType3);
            this.grbGPIO3.Controls.Add(this.pnlIOMode3);
            this.grbGPIO3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO3.Location = new System.Drawing.Point(0, 188);
            this.grbGPIO3.Name = "grbGPIO3";
            this.grbGPIO3.Size = new System.Drawing.Size(800, 94);
            this.grbGPIO3.TabIndex = 13;
            this.grbGPIO3.TabStop = false;
            this.grbGPIO3.Text = "GPIO 3";
            this.grbGPIO3.Visible = false;
            // 
            // pnlIOType3
            // 
            this.pnlIOType3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOType3.Controls.Add(this.lblIOExtend3);
            this.pnlIOType3.Controls.Add(this.panel8);
            this.pnlIOType3.Controls.Add(this.lblIOType3);
            this.pnlIOType3.Controls.Add(this.panel13);
            this.pnlIOType3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOType3.Location = new System.Drawing.Point(3, 55);
            this.pnlIOType3.Name = "pnlIOType3";
            this.pnlIOType3.Size = new System.Drawing.Size(794, 36);
            this.pnlIOType3.TabIndex = 1;
            // 
            // lblIOExtend3
            // 
            this.lblIOExtend3.AutoSize = true;
            this.lblIOExtend3.Location = new System.Drawing.Point(357, 9);
            this.lblIOExtend3.Name = "lblIOExtend3";
            this.lblIOExtend3.Size = new System.Drawing.Size(68, 17);
            this.lblIOExtend3.TabIndex = 2;
            this.lblIOExtend3.Text = "IO Extend:";
            this.lblIOExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmbIOOutExtend3);
            this.panel8.Controls.Add(this.cmbIOInExtend3);
            this.panel8.Location = new System.Drawing.Point(455, 2);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel8.Size = new System.Drawing.Size(240, 30);
            this.panel8.TabIndex = 3;
            // 
            // cmbIOOutExtend3
            // 
            this.cmbIOOutExtend3.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutExtend3.DropDownWidth = 340;
            this.cmbIOOutExtend3.FormattingEnabled = true;
            this.cmbIOOutExtend3.Items.AddRange(new object[] {
            "000-秒级输出",
            "001-10ms级输出",
            "010-关联输入反向初始化",
            "011-10ms级输出,且关联输入反向初始化"});
            this.cmbIOOutExtend3.Location = new System.Drawing.Point(240, 3);
            this.cmbIOOutExtend3.Name = "cmbIOOutExtend3";
            this.cmbIOOutExtend3.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutExtend3.TabIndex = 1;
            this.cmbIOOutExtend3.TabStop = false;
            // 
            // cmbIOInExtend3
            // 
            this.cmbIOInExtend3.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInExtend3.DropDownWidth = 340;
            this.cmbIOInExtend3.FormattingEnabled = true;
            this.cmbIOInExtend3.Items.AddRange(new object[] {
            "000-持续输入有效",
            "001-按键输入有效,10ms级输入确认",
            "010-未使用",
            "011-按键输入有效,10ms级输入确认,且关联清除数据"});
            this.cmbIOInExtend3.Location = new System.Drawing.Point(0, 3);
            this.cmbIOInExtend3.Name = "cmbIOInExtend3";
            this.cmbIOInExtend3.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInExtend3.TabIndex = 2;
            this.cmbIOInExtend3.TabStop = false;
            // 
            // lblIOType3
            // 
            this.lblIOType3.AutoSize = true;
            this.lblIOType3.Location = new System.Drawing.Point(12, 9);
            this.lblIOType3.Name = "lblIOType3";
            this.lblIOType3.Size = new System.Drawing.Size(57, 17);
            this.lblIOType3.TabIndex = 2;
            this.lblIOType3.Text = "IO Type:";
            this.lblIOType3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.cmbIOInStatus3);
            this.panel13.Controls.Add(this.cmbIOOutStatus3);
            this.panel13.Location = new System.Drawing.Point(110, 2);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel13.Size = new System.Drawing.Size(240, 30);
            this.panel13.TabIndex = 3;
            // 
            // cmbIOInStatus3
            // 
            this.cmbIOInStatus3.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInStatus3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus3.DropDownWidth = 340;
            this.cmbIOInStatus3.FormattingEnabled = true;
            this.cmbIOInStatus3.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus3.Location = new System.Drawing.Point(240, 3);
            this.cmbIOInStatus3.Name = "cmbIOInStatus3";
            this.cmbIOInStatus3.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInStatus3.TabIndex = 2;
            this.cmbIOInStatus3.TabStop = false;
            // 
            // cmbIOOutStatus3
            // 
            this.cmbIOOutStatus3.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutStatus3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus3.DropDownWidth = 340;
            this.cmbIOOutStatus3.FormattingEnabled = true;
            this.cmbIOOutStatus3.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus3.Location = new System.Drawing.Point(0, 3);
            this.cmbIOOutStatus3.Name = "cmbIOOutStatus3";
            this.cmbIOOutStatus3.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutStatus3.TabIndex = 1;
            this.cmbIOOutStatus3.TabStop = false;
            // 
            // pnlIOMode3
            // 
            this.pnlIOMode3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode3.Controls.Add(this.btnIOOpen3);
            this.pnlIOMode3.Controls.Add(this.btnIOClose3);
            this.pnlIOMode3.Controls.Add(this.cmbIOType3);
            this.pnlIOMode3.Controls.Add(this.pnlIODelay3);
            this.pnlIOMode3.Controls.Add(this.lblIOMode3);
            this.pnlIOMode3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode3.Location = new System.Drawing.Point(3, 19);
            this.pnlIOMode3.Name = "pnlIOMode3";
            this.pnlIOMode3.Size = new System.Drawing.Size(794, 36);
            this.pnlIOMode3.TabIndex = 0;
            // 
            // btnIOOpen3
            // 
            this.btnIOOpen3.Location = new System.Drawing.Point(411, 2);
            this.btnIOOpen3.Name = "btnIOOpen3";
            this.btnIOOpen3.Size = new System.Drawing.Size(70, 30);
            this.btnIOOpen3.TabIndex = 1;
            this.btnIOOpen3.TabStop = false;
            this.btnIOOpen3.Tag = "3";
            this.btnIOOpen3.Text = "Open";
            this.btnIOOpen3.UseVisualStyleBackColor = true;
            // 
            // btnIOClose3
            // 
            this.btnIOClose3.Location = new System.Drawing.Point(487, 2);
            this.btnIOClose3.Name = "btnIOClose3";
            this.btnIOClose3.Size = new System.Drawing.Size(70, 30);
            this.btnIOClose3.TabIndex = 0;
            this.btnIOClose3.TabStop = false;
            this.btnIOClose3.Tag = "3";
            this.btnIOClose3.Text = "Close";
            this.btnIOClose3.UseVisualStyleBackColor = true;
            // 
            // cmbIOType3
            // 
            this.cmbIOType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType3.DropDownWidth = 140;
            this.cmbIOType3.FormattingEnabled = true;
            this.cmbIOType3.Items.AddRange(new object[] {
            "000-不使用",
            "001-输入模式",
            "010-不使用",
            "011-输出模式"});
            this.cmbIOType3.Location = new System.Drawing.Point(110, 6);
            this.cmbIOType3.Name = "cmbIOType3";
            this.cmbIOType3.Size = new System.Drawing.Size(90, 25);
            this.cmbIOType3.TabIndex = 3;
            this.cmbIOType3.TabStop = false;
            // 
            // pnlIODelay3
            // 
            this.pnlIODelay3.Controls.Add(this.lblIODelay3);
            this.pnlIODelay3.Controls.Add(this.label17);
            this.pnlIODelay3.Controls.Add(this.nudIODelay3);
            this.pnlIODelay3.Location = new System.Drawing.Point(222, 3);
            this.pnlIODelay3.Name = "pnlIODelay3";
            this.pnlIODelay3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIODelay3.Size = new System.Drawing.Size(183, 30);
            this.pnlIODelay3.TabIndex = 1;
            // 
            // lblIODelay3
            // 
            this.lblIODelay3.AutoSize = true;
            this.lblIODelay3.Location = new System.Drawing.Point(0, 6);
            this.lblIODelay3.Name = "lblIODelay3";
            this.lblIODelay3.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay3.TabIndex = 2;
            this.lblIODelay3.Text = "Delay:";
            this.lblIODelay3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(149, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 17);
            this.label17.TabIndex = 1;
            this.label17.Text = "s";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay3
            // 
            this.nudIODelay3.Location = new System.Drawing.Point(73, 4);
            this.nudIODelay3.Name = "nudIODelay3";
            this.nudIODelay3.Size = new System.Drawing.Size(70, 23);
            this.nudIODelay3.TabIndex = 0;
            this.nudIODelay3.TabStop = false;
            this.nudIODelay3.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblIOMode3
            // 
            this.lblIOMode3.AutoSize = true;
            this.lblIOMode3.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode3.Name = "lblIOMode3";
            this.lblIOMode3.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode3.TabIndex = 2;
            this.lblIOMode3.Text = "IO Mode:";
            this.lblIOMode3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbGPIO2
            // 
            this.grbGPIO2.AutoSize = true;
            this.grbGPIO2.Controls.Add(this.pnlIOType2);
            this.grbGPIO2.Controls.Add(this.pnlIOMode2);
            this.grbGPIO2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO2.Location = new System.Drawing.Point(0, 94);
            this.grbGPIO2.Name = "grbGPIO2";
            this.grbGPIO2.Size = new System.Drawing.Size(800, 94);
            this.grbGPIO2.TabIndex = 12;
            this.grbGPIO2.TabStop = false;
            this.grbGPIO2.Text = "GPIO 2";
            this.grbGPIO2.Visible = false;
            // 
            // pnlIOType2
            // 
            this.pnlIOType2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOType2.Controls.Add(this.lblIOExtend2);
            this.pnlIOType2.Controls.Add(this.panel7);
            this.pnlIOType2.Controls.Add(this.lblIOType2);
            this.pnlIOType2.Controls.Add(this.panel9);
            this.pnlIOType2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOType2.Location = new System.Drawing.Point(3, 55);
            this.pnlIOType2.Name = "pnlIOType2";
            this.pnlIOType2.Size = new System.Drawing.Size(794, 36);
            this.pnlIOType2.TabIndex = 1;
            // 
            // lblIOExtend2
            // 
            this.lblIOExtend2.AutoSize = true;
            this.lblIOExtend2.Location = new System.Drawing.Point(356, 9);
            this.lblIOExtend2.Name = "lblIOExtend2";
            this.lblIOExtend2.Size = new System.Drawing.Size(68, 17);
            this.lblIOExtend2.TabIndex = 2;
            this.lblIOExtend2.Text = "IO Extend:";
            this.lblIOExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmbIOOutExtend2);
            this.panel7.Controls.Add(this.cmbIOInExtend2);
            this.panel7.Location = new System.Drawing.Point(454, 2);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel7.Size = new System.Drawing.Size(240, 30);
            this.panel7.TabIndex = 3;
            // 
            // cmbIOOutExtend2
            // 
            this.cmbIOOutExtend2.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutExtend2.DropDownWidth = 340;
            this.cmbIOOutExtend2.FormattingEnabled = true;
            this.cmbIOOutExtend2.Items.AddRange(new object[] {
            "000-秒级输出",
            "001-10ms级输出",
            "010-关联输入反向初始化",
            "011-10ms级输出,且关联输入反向初始化"});
            this.cmbIOOutExtend2.Location = new System.Drawing.Point(240, 3);
            this.cmbIOOutExtend2.Name = "cmbIOOutExtend2";
            this.cmbIOOutExtend2.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutExtend2.TabIndex = 1;
            this.cmbIOOutExtend2.TabStop = false;
            // 
            // cmbIOInExtend2
            // 
            this.cmbIOInExtend2.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInExtend2.DropDownWidth = 340;
            this.cmbIOInExtend2.FormattingEnabled = true;
            this.cmbIOInExtend2.Items.AddRange(new object[] {
            "000-持续输入有效",
            "001-按键输入有效,10ms级输入确认",
            "010-未使用",
            "011-按键输入有效,10ms级输入确认,且关联清除数据"});
            this.cmbIOInExtend2.Location = new System.Drawing.Point(0, 3);
            this.cmbIOInExtend2.Name = "cmbIOInExtend2";
            this.cmbIOInExtend2.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInExtend2.TabIndex = 2;
            this.cmbIOInExtend2.TabStop = false;
            // 
            // lblIOType2
            // 
            this.lblIOType2.AutoSize = true;
            this.lblIOType2.Location = new System.Drawing.Point(12, 9);
            this.lblIOType2.Name = "lblIOType2";
            this.lblIOType2.Size = new System.Drawing.Size(57, 17);
            this.lblIOType2.TabIndex = 2;
            this.lblIOType2.Text = "IO Type:";
            this.lblIOType2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmbIOInStatus2);
            this.panel9.Controls.Add(this.cmbIOOutStatus2);
            this.panel9.Location = new System.Drawing.Point(110, 2);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel9.Size = new System.Drawing.Size(240, 30);
            this.panel9.TabIndex = 3;
            // 
            // cmbIOInStatus2
            // 
            this.cmbIOInStatus2.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInStatus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus2.DropDownWidth = 340;
            this.cmbIOInStatus2.FormattingEnabled = true;
            this.cmbIOInStatus2.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus2.Location = new System.Drawing.Point(240, 3);
            this.cmbIOInStatus2.Name = "cmbIOInStatus2";
            this.cmbIOInStatus2.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInStatus2.TabIndex = 2;
            this.cmbIOInStatus2.TabStop = false;
            // 
            // cmbIOOutStatus2
            // 
            this.cmbIOOutStatus2.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutStatus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus2.DropDownWidth = 340;
            this.cmbIOOutStatus2.FormattingEnabled = true;
            this.cmbIOOutStatus2.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus2.Location = new System.Drawing.Point(0, 3);
            this.cmbIOOutStatus2.Name = "cmbIOOutStatus2";
            this.cmbIOOutStatus2.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutStatus2.TabIndex = 1;
            this.cmbIOOutStatus2.TabStop = false;
            // 
            // pnlIOMode2
            // 
            this.pnlIOMode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode2.Controls.Add(this.btnIOOpen2);
            this.pnlIOMode2.Controls.Add(this.btnIOClose2);
            this.pnlIOMode2.Controls.Add(this.cmbIOType2);
            this.pnlIOMode2.Controls.Add(this.pnlIODelay2);
            this.pnlIOMode2.Controls.Add(this.lblIOMode2);
            this.pnlIOMode2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode2.Location = new System.Drawing.Point(3, 19);
            this.pnlIOMode2.Name = "pnlIOMode2";
            this.pnlIOMode2.Size = new System.Drawing.Size(794, 36);
            this.pnlIOMode2.TabIndex = 0;
            // 
            // btnIOOpen2
            // 
            this.btnIOOpen2.Location = new System.Drawing.Point(411, 2);
            this.btnIOOpen2.Name = "btnIOOpen2";
            this.btnIOOpen2.Size = new System.Drawing.Size(70, 30);
            this.btnIOOpen2.TabIndex = 1;
            this.btnIOOpen2.TabStop = false;
            this.btnIOOpen2.Tag = "2";
            this.btnIOOpen2.Text = "Open";
            this.btnIOOpen2.UseVisualStyleBackColor = true;
            // 
            // btnIOClose2
            // 
            this.btnIOClose2.Location = new System.Drawing.Point(487, 2);
            this.btnIOClose2.Name = "btnIOClose2";
            this.btnIOClose2.Size = new System.Drawing.Size(70, 30);
            this.btnIOClose2.TabIndex = 0;
            this.btnIOClose2.TabStop = false;
            this.btnIOClose2.Tag = "2";
            this.btnIOClose2.Text = "Close";
            this.btnIOClose2.UseVisualStyleBackColor = true;
            // 
            // cmbIOType2
            // 
            this.cmbIOType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType2.DropDownWidth = 140;
            this.cmbIOType2.FormattingEnabled = true;
            this.cmbIOType2.Items.AddRange(new object[] {
            "000-不使用",
            "001-输入模式",
            "010-不使用",
            "011-输出模式"});
            this.cmbIOType2.Location = new System.Drawing.Point(110, 6);
            this.cmbIOType2.Name = "cmbIOType2";
            this.cmbIOType2.Size = new System.Drawing.Size(90, 25);
            this.cmbIOType2.TabIndex = 3;
            this.cmbIOType2.TabStop = false;
            // 
            // pnlIODelay2
            // 
            this.pnlIODelay2.Controls.Add(this.lblIODelay2);
            this.pnlIODelay2.Controls.Add(this.label9);
            this.pnlIODelay2.Controls.Add(this.nudIODelay2);
            this.pnlIODelay2.Location = new System.Drawing.Point(222, 3);
            this.pnlIODelay2.Name = "pnlIODelay2";
            this.pnlIODelay2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIODelay2.Size = new System.Drawing.Size(183, 30);
            this.pnlIODelay2.TabIndex = 1;
            // 
            // lblIODelay2
            // 
            this.lblIODelay2.AutoSize = true;
            this.lblIODelay2.Location = new System.Drawing.Point(0, 6);
            this.lblIODelay2.Name = "lblIODelay2";
            this.lblIODelay2.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay2.TabIndex = 2;
            this.lblIODelay2.Text = "Delay:";
            this.lblIODelay2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(149, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 17);
            this.label9.TabIndex = 1;
            this.label9.Text = "s";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay2
            // 
            this.nudIODelay2.Location = new System.Drawing.Point(73, 4);
            this.nudIODelay2.Name = "nudIODelay2";
            this.nudIODelay2.Size = new System.Drawing.Size(70, 23);
            this.nudIODelay2.TabIndex = 0;
            this.nudIODelay2.TabStop = false;
            this.nudIODelay2.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblIOMode2
            // 
            this.lblIOMode2.AutoSize = true;
            this.lblIOMode2.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode2.Name = "lblIOMode2";
            this.lblIOMode2.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode2.TabIndex = 2;
            this.lblIOMode2.Text = "IO Mode:";
            this.lblIOMode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbGPIO1
            // 
            this.grbGPIO1.AutoSize = true;
            this.grbGPIO1.Controls.Add(this.pnlIOType1);
            this.grbGPIO1.Controls.Add(this.pnlIOMode1);
            this.grbGPIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO1.Location = new System.Drawing.Point(0, 0);
            this.grbGPIO1.Name = "grbGPIO1";
            this.grbGPIO1.Size = new System.Drawing.Size(800, 94);
            this.grbGPIO1.TabIndex = 11;
            this.grbGPIO1.TabStop = false;
            this.grbGPIO1.Text = "GPIO 1";
            this.grbGPIO1.Visible = false;
            // 
            // pnlIOType1
            // 
            this.pnlIOType1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOType1.Controls.Add(this.lblIOExtend1);
            this.pnlIOType1.Controls.Add(this.panel5);
            this.pnlIOType1.Controls.Add(this.lblIOType1);
            this.pnlIOType1.Controls.Add(this.panel6);
            this.pnlIOType1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOType1.Location = new System.Drawing.Point(3, 55);
            this.pnlIOType1.Name = "pnlIOType1";
            this.pnlIOType1.Size = new System.Drawing.Size(794, 36);
            this.pnlIOType1.TabIndex = 1;
            // 
            // lblIOExtend1
            // 
            this.lblIOExtend1.AutoSize = true;
            this.lblIOExtend1.Location = new System.Drawing.Point(357, 9);
            this.lblIOExtend1.Name = "lblIOExtend1";
            this.lblIOExtend1.Size = new System.Drawing.Size(68, 17);
            this.lblIOExtend1.TabIndex = 2;
            this.lblIOExtend1.Text = "IO Extend:";
            this.lblIOExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmbIOOutExtend1);
            this.panel5.Controls.Add(this.cmbIOInExtend1);
            this.panel5.Location = new System.Drawing.Point(455, 2);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel5.Size = new System.Drawing.Size(240, 30);
            this.panel5.TabIndex = 3;
            // 
            // cmbIOOutExtend1
            // 
            this.cmbIOOutExtend1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutExtend1.DropDownWidth = 340;
            this.cmbIOOutExtend1.FormattingEnabled = true;
            this.cmbIOOutExtend1.Items.AddRange(new object[] {
            "000-秒级输出",
            "001-10ms级输出",
            "010-关联输入反向初始化",
            "011-10ms级输出,且关联输入反向初始化"});
            this.cmbIOOutExtend1.Location = new System.Drawing.Point(240, 3);
            this.cmbIOOutExtend1.Name = "cmbIOOutExtend1";
            this.cmbIOOutExtend1.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutExtend1.TabIndex = 1;
            this.cmbIOOutExtend1.TabStop = false;
            // 
            // cmbIOInExtend1
            // 
            this.cmbIOInExtend1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInExtend1.DropDownWidth = 340;
            this.cmbIOInExtend1.FormattingEnabled = true;
            this.cmbIOInExtend1.Items.AddRange(new object[] {
            "000-持续输入有效",
            "001-按键输入有效,10ms级输入确认",
            "010-未使用",
            "011-按键输入有效,10ms级输入确认,且关联清除数据"});
            this.cmbIOInExtend1.Location = new System.Drawing.Point(0, 3);
            this.cmbIOInExtend1.Name = "cmbIOInExtend1";
            this.cmbIOInExtend1.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInExtend1.TabIndex = 2;
            this.cmbIOInExtend1.TabStop = false;
            // 
            // lblIOType1
            // 
            this.lblIOType1.AutoSize = true;
            this.lblIOType1.Location = new System.Drawing.Point(12, 9);
            this.lblIOType1.Name = "lblIOType1";
            this.lblIOType1.Size = new System.Drawing.Size(57, 17);
            this.lblIOType1.TabIndex = 2;
            this.lblIOType1.Text = "IO Type:";
            this.lblIOType1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmbIOInStatus1);
            this.panel6.Controls.Add(this.cmbIOOutStatus1);
            this.panel6.Location = new System.Drawing.Point(110, 2);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel6.Size = new System.Drawing.Size(240, 30);
            this.panel6.TabIndex = 3;
            // 
            // cmbIOInStatus1
            // 
            this.cmbIOInStatus1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus1.DropDownWidth = 340;
            this.cmbIOInStatus1.FormattingEnabled = true;
            this.cmbIOInStatus1.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus1.Location = new System.Drawing.Point(240, 3);
            this.cmbIOInStatus1.Name = "cmbIOInStatus1";
            this.cmbIOInStatus1.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInStatus1.TabIndex = 2;
            this.cmbIOInStatus1.TabStop = false;
            // 
            // cmbIOOutStatus1
            // 
            this.cmbIOOutStatus1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus1.DropDownWidth = 340;
            this.cmbIOOutStatus1.FormattingEnabled = true;
            this.cmbIOOutStatus1.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus1.Location = new System.Drawing.Point(0, 3);
            this.cmbIOOutStatus1.Name = "cmbIOOutStatus1";
            this.cmbIOOutStatus1.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutStatus1.TabIndex = 1;
            this.cmbIOOutStatus1.TabStop = false;
            // 
            // pnlIOMode1
            // 
            this.pnlIOMode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode1.Controls.Add(this.btnIOOpen1);
            this.pnlIOMode1.Controls.Add(this.btnIOClose1);
            this.pnlIOMode1.Controls.Add(this.cmbIOType1);
            this.pnlIOMode1.Controls.Add(this.pnlIODelay1);
            this.pnlIOMode1.Controls.Add(this.lblIOMode1);
            this.pnlIOMode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode1.Location = new System.Drawing.Point(3, 19);
            this.pnlIOMode1.Name = "pnlIOMode1";
            this.pnlIOMode1.Size = new System.Drawing.Size(794, 36);
            this.pnlIOMode1.TabIndex = 0;
            // 
            // btnIOOpen1
            // 
            this.btnIOOpen1.Location = new System.Drawing.Point(411, 2);
            this.btnIOOpen1.Name = "btnIOOpen1";
            this.btnIOOpen1.Size = new System.Drawing.Size(70, 30);
            this.btnIOOpen1.TabIndex = 1;
            this.btnIOOpen1.TabStop = false;
            this.btnIOOpen1.Tag = "1";
            this.btnIOOpen1.Text = "Open";
            this.btnIOOpen1.UseVisualStyleBackColor = true;
            // 
            // btnIOClose1
            // 
            this.btnIOClose1.Location = new System.Drawing.Point(487, 2);
            this.btnIOClose1.Name = "btnIOClose1";
            this.btnIOClose1.Size = new System.Drawing.Size(70, 30);
            this.btnIOClose1.TabIndex = 0;
            this.btnIOClose1.TabStop = false;
            this.btnIOClose1.Tag = "1";
            this.btnIOClose1.Text = "Close";
            this.btnIOClose1.UseVisualStyleBackColor = true;
            // 
            // cmbIOType1
            // 
            this.cmbIOType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType1.DropDownWidth = 140;
            this.cmbIOType1.FormattingEnabled = true;
            this.cmbIOType1.Items.AddRange(new object[] {
            "000-不使用",
            "001-输入模式",
            "010-不使用",
            "011-输出模式"});
            this.cmbIOType1.Location = new System.Drawing.Point(110, 6);
            this.cmbIOType1.Name = "cmbIOType1";
            this.cmbIOType1.Size = new System.Drawing.Size(90, 25);
            this.cmbIOType1.TabIndex = 3;
            this.cmbIOType1.TabStop = false;
            // 
            // pnlIODelay1
            // 
            this.pnlIODelay1.Controls.Add(this.lblIODelay1);
            this.pnlIODelay1.Controls.Add(this.label1);
            this.pnlIODelay1.Controls.Add(this.nudIODelay1);
            this.pnlIODelay1.Location = new System.Drawing.Point(222, 3);
            this.pnlIODelay1.Name = "pnlIODelay1";
            this.pnlIODelay1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIODelay1.Size = new System.Drawing.Size(183, 30);
            this.pnlIODelay1.TabIndex = 1;
            // 
            // lblIODelay1
            // 
            this.lblIODelay1.AutoSize = true;
            this.lblIODelay1.Location = new System.Drawing.Point(0, 6);
            this.lblIODelay1.Name = "lblIODelay1";
            this.lblIODelay1.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay1.TabIndex = 2;
            this.lblIODelay1.Text = "Delay:";
            this.lblIODelay1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(149, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "s";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay1
            // 
            this.nudIODelay1.Location = new System.Drawing.Point(73, 4);
            this.nudIODelay1.Name = "nudIODelay1";
            this.nudIODelay1.Size = new System.Drawing.Size(70, 23);
            this.nudIODelay1.TabIndex = 0;
            this.nudIODelay1.TabStop = false;
            this.nudIODelay1.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblIOMode1
            // 
            this.lblIOMode1.AutoSize = true;
            this.lblIOMode1.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode1.Name = "lblIOMode1";
            this.lblIOMode1.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode1.TabIndex = 2;
            this.lblIOMode1.Text = "IO Mode:";
            this.lblIOMode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucMAdvancedElseGPIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grbBeep);
            this.Controls.Add(this.pnlPublicButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucMAdvancedElseGPIO";
            this.Size = new System.Drawing.Size(800, 600);
            this.pnlPublicButton.ResumeLayout(false);
            this.grbBeep.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeepDelay)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbGPIO4.ResumeLayout(false);
            this.pnlIOType4.ResumeLayout(false);
            this.pnlIOType4.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.pnlIOMode4.ResumeLayout(false);
            this.pnlIOMode4.PerformLayout();
            this.pnlIODelay4.ResumeLayout(false);
            this.pnlIODelay4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay4)).EndInit();
            this.grbGPIO3.ResumeLayout(false);
            this.pnlIOType3.ResumeLayout(false);
            this.pnlIOType3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.pnlIOMode3.ResumeLayout(false);
            this.pnlIOMode3.PerformLayout();
            this.pnlIODelay3.ResumeLayout(false);
            this.pnlIODelay3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay3)).EndInit();
            this.grbGPIO2.ResumeLayout(false);
            this.pnlIOType2.ResumeLayout(false);
            this.pnlIOType2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.pnlIOMode2.ResumeLayout(false);
            this.pnlIOMode2.PerformLayout();
            this.pnlIODelay2.ResumeLayout(false);
            this.pnlIODelay2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay2)).EndInit();
            this.grbGPIO1.ResumeLayout(false);
            this.pnlIOType1.ResumeLayout(false);
            this.pnlIOType1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pnlIOMode1.ResumeLayout(false);
            this.pnlIOMode1.PerformLayout();
            this.pnlIODelay1.ResumeLayout(false);
            this.pnlIODelay1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlPublicButton;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnSetAll;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.GroupBox grbBeep;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnBeepTest;
        private System.Windows.Forms.Label lblBeepDelay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudBeepDelay;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbGPIO4;
        private System.Windows.Forms.Label lblIOExtend4;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.ComboBox cmbIOInExtend4;
        private System.Windows.Forms.ComboBox cmbIOOutExtend4;
        private System.Windows.Forms.Panel pnlIOType4;
        private System.Windows.Forms.Button btnIOOpen4;
        private System.Windows.Forms.Button btnIOClose4;
        private System.Windows.Forms.Label lblIOType4;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.ComboBox cmbIOInStatus4;
        private System.Windows.Forms.ComboBox cmbIOOutStatus4;
        private System.Windows.Forms.Panel pnlIOMode4;
        private System.Windows.Forms.ComboBox cmbIOType4;
        private System.Windows.Forms.Panel pnlIODelay4;
        private System.Windows.Forms.Label lblIODelay4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nudIODelay4;
        private System.Windows.Forms.Label lblIOMode4;
        private System.Windows.Forms.GroupBox grbGPIO3;
        private System.Windows.Forms.Label lblIOExtend3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ComboBox cmbIOInExtend3;
        private System.Windows.Forms.ComboBox cmbIOOutExtend3;
        private System.Windows.Forms.Panel pnlIOType3;
        private System.Windows.Forms.Button btnIOOpen3;
        private System.Windows.Forms.Button btnIOClose3;
        private System.Windows.Forms.Label lblIOType3;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.ComboBox cmbIOInStatus3;
        private System.Windows.Forms.ComboBox cmbIOOutStatus3;
        private System.Windows.Forms.Panel pnlIOMode3;
        private System.Windows.Forms.ComboBox cmbIOType3;
        private System.Windows.Forms.Panel pnlIODelay3;
        private System.Windows.Forms.Label lblIODelay3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudIODelay3;
        private System.Windows.Forms.Label lblIOMode3;
        private System.Windows.Forms.GroupBox grbGPIO2;
        private System.Windows.Forms.Label lblIOExtend2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ComboBox cmbIOInExtend2;
        private System.Windows.Forms.ComboBox cmbIOOutExtend2;
        private System.Windows.Forms.Panel pnlIOType2;
        private System.Windows.Forms.Button btnIOOpen2;
        private System.Windows.Forms.Button btnIOClose2;
        private System.Windows.Forms.Label lblIOType2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ComboBox cmbIOInStatus2;
        private System.Windows.Forms.ComboBox cmbIOOutStatus2;
        private System.Windows.Forms.Panel pnlIOMode2;
        private System.Windows.Forms.ComboBox cmbIOType2;
        private System.Windows.Forms.Panel pnlIODelay2;
        private System.Windows.Forms.Label lblIODelay2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudIODelay2;
        private System.Windows.Forms.Label lblIOMode2;
        private System.Windows.Forms.GroupBox grbGPIO1;
        private System.Windows.Forms.Label lblIOExtend1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox cmbIOInExtend1;
        private System.Windows.Forms.ComboBox cmbIOOutExtend1;
        private System.Windows.Forms.Panel pnlIOType1;
        private System.Windows.Forms.Button btnIOOpen1;
        private System.Windows.Forms.Button btnIOClose1;
        private System.Windows.Forms.Label lblIOType1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox cmbIOInStatus1;
        private System.Windows.Forms.ComboBox cmbIOOutStatus1;
        private System.Windows.Forms.Panel pnlIOMode1;
        private System.Windows.Forms.ComboBox cmbIOType1;
        private System.Windows.Forms.Panel pnlIODelay1;
        private System.Windows.Forms.Label lblIODelay1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudIODelay1;
        private System.Windows.Forms.Label lblIOMode1;
    }
}
