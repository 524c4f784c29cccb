namespace Valsanex
{
    partial class ucRCustomSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.grbIOOut = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBeepOff = new System.Windows.Forms.Button();
            this.btnBeepOn = new System.Windows.Forms.Button();
            this.btnIO1Close = new System.Windows.Forms.Button();
            this.btnIO1Open = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nudIODelay = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDefIOOut = new System.Windows.Forms.Button();
            this.btnSetIOOut = new System.Windows.Forms.Button();
            this.lblIOType = new System.Windows.Forms.Label();
            this.btnGetIOOut = new System.Windows.Forms.Button();
            this.cmbIOType = new System.Windows.Forms.ComboBox();
            this.lblIODelay = new System.Windows.Forms.Label();
            this.grbAddress = new System.Windows.Forms.GroupBox();
            this.pnlUserData = new System.Windows.Forms.Panel();
            this.btnSetAddress = new System.Windows.Forms.Button();
            this.lblAddress = new System.Windows.Forms.Label();
            this.btnGetAddress = new System.Windows.Forms.Button();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.grbLimitData = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnClearData = new System.Windows.Forms.Button();
            this.btnSetData = new System.Windows.Forms.Button();
            this.lblDefineData = new System.Windows.Forms.Label();
            this.btnGetData = new System.Windows.Forms.Button();
            this.txtDefineData = new System.Windows.Forms.TextBox();
            this.grbCustomBaudrate = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmbParityRS485 = new System.Windows.Forms.ComboBox();
            this.lblAttenRS485 = new System.Windows.Forms.Label();
            this.btnDefBaudrateRS485 = new System.Windows.Forms.Button();
            this.cmbBaudrateRS485 = new System.Windows.Forms.ComboBox();
            this.btnSetBaudrateRS485 = new System.Windows.Forms.Button();
            this.lblBaudrateRS485 = new System.Windows.Forms.Label();
            this.btnGetBaudrateRS485 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbParityRS232 = new System.Windows.Forms.ComboBox();
            this.lblAttenRS232 = new System.Windows.Forms.Label();
            this.btnDefBaudrateRS232 = new System.Windows.Forms.Button();
            this.cmbBaudrateRS232 = new System.Windows.Forms.ComboBox();
            this.btnSetBaudrateRS232 = new System.Windows.Forms.Button();
            this.lblBaudrateRS232 = new System.Windows.Forms.Label();
            this.btnGetBaudrateRS232 = new System.Windows.Forms.Button();
            this.grbAutoReset = new System.Windows.Forms.GroupBox();
            this.pnlAutoReset = new System.Windows.Forms.Panel();
            this.btnSetAutoReset = new System.Windows.Forms.Button();
            this.lblAutoReset = new System.Windows.Forms.Label();
            this.btnGetAutoReset = new System.Windows.Forms.Button();
            this.nudAutoResetDelay = new System.Windows.Forms.NumericUpDown();
            this.lblAutoResetDelaySymbol = new System.Windows.Forms.Label();
            this.cmbAutoReset = new System.Windows.Forms.ComboBox();
            this.lblAutoResetDelay = new System.Windows.Forms.Label();
            this.grbIOOut.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).BeginInit();
            this.grbAddress.SuspendLayout();
            this.pnlUserData.SuspendLayout();
            this.grbLimitData.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grbCustomBaudrate.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grbAutoReset.SuspendLayout();
            this.pnlAutoReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoResetDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // grbIOOut
            // 
            this.grbIOOut.AutoSize = true;
            this.grbIOOut.Controls.Add(this.panel1);
            this.grbIOOut.Controls.Add(this.panel2);
            this.grbIOOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbIOOut.Location = new System.Drawing.Point(3, 213);
            this.grbIOOut.Name = "grbIOOut";
            this.grbIOOut.Size = new System.Drawing.Size(894, 100);
            this.grbIOOut.TabIndex = 0;
            this.grbIOOut.TabStop = false;
            this.grbIOOut.Text = "IO Out Parameters Input Zone";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnBeepOff);
            this.panel1.Controls.Add(this.btnBeepOn);
            this.panel1.Controls.Add(this.btnIO1Close);
            this.panel1.Controls.Add(this.btnIO1Open);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 55);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(888, 42);
            this.panel1.TabIndex = 1;
            // 
            // btnBeepOff
            // 
            this.btnBeepOff.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBeepOff.Location = new System.Drawing.Point(327, 3);
            this.btnBeepOff.Name = "btnBeepOff";
            this.btnBeepOff.Size = new System.Drawing.Size(108, 34);
            this.btnBeepOff.TabIndex = 7;
            this.btnBeepOff.TabStop = false;
            this.btnBeepOff.Text = "Beep Off";
            this.btnBeepOff.UseVisualStyleBackColor = true;
            this.btnBeepOff.Click += new System.EventHandler(this.btnBeepOff_Click);
            // 
            // btnBeepOn
            // 
            this.btnBeepOn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBeepOn.Location = new System.Drawing.Point(219, 3);
            this.btnBeepOn.Name = "btnBeepOn";
            this.btnBeepOn.Size = new System.Drawing.Size(108, 34);
            this.btnBeepOn.TabIndex = 6;
            this.btnBeepOn.TabStop = false;
            this.btnBeepOn.Text = "Beep On";
            this.btnBeepOn.UseVisualStyleBackColor = true;
            this.btnBeepOn.Click += new System.EventHandler(this.btnBeepOn_Click);
            // 
            // btnIO1Close
            // 
            this.btnIO1Close.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIO1Close.Location = new System.Drawing.Point(111, 3);
            this.btnIO1Close.Name = "btnIO1Close";
            this.btnIO1Close.Size = new System.Drawing.Size(108, 34);
            this.btnIO1Close.TabIndex = 5;
            this.btnIO1Close.TabStop = false;
            this.btnIO1Close.Text = "IO1 Close";
            this.btnIO1Close.UseVisualStyleBackColor = true;
            this.btnIO1Close.Click += new System.EventHandler(this.btnIO1Close_Click);
            // 
            // btnIO1Open
            // 
            this.btnIO1Open.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIO1Open.Location = new System.Drawing.Point(3, 3);
            this.btnIO1Open.Name = "btnIO1Open";
            this.btnIO1Open.Size = new System.Drawing.Size(108, 34);
            this.btnIO1Open.TabIndex = 4;
            this.btnIO1Open.TabStop = false;
            this.btnIO1Open.Text = "IO1 Open";
            this.btnIO1Open.UseVisualStyleBackColor = true;
            this.btnIO1Open.Click += new System.EventHandler(this.btnIO1Open_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.nudIODelay);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.btnDefIOOut);
            this.panel2.Controls.Add(this.btnSetIOOut);
            this.panel2.Controls.Add(this.lblIOType);
            this.panel2.Controls.Add(this.btnGetIOOut);
            this.panel2.Controls.Add(this.cmbIOType);
            this.panel2.Controls.Add(this.lblIODelay);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(888, 36);
            this.panel2.TabIndex = 0;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(310, 6);
            this.nudIODelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(50, 23);
            this.nudIODelay.TabIndex = 3;
            this.nudIODelay.TabStop = false;
            this.nudIODelay.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(366, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "s";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDefIOOut
            // 
            this.btnDefIOOut.AutoSize = true;
            this.btnDefIOOut.Location = new System.Drawing.Point(420, 2);
            this.btnDefIOOut.Name = "btnDefIOOut";
            this.btnDefIOOut.Size = new System.Drawing.Size(62, 30);
            this.btnDefIOOut.TabIndex = 105;
            this.btnDefIOOut.TabStop = false;
            this.btnDefIOOut.Text = "Defult";
            this.btnDefIOOut.UseVisualStyleBackColor = true;
            this.btnDefIOOut.Click += new System.EventHandler(this.btnDefIOOut_Click);
            // 
            // btnSetIOOut
            // 
            this.btnSetIOOut.Location = new System.Drawing.Point(552, 2);
            this.btnSetIOOut.Name = "btnSetIOOut";
            this.btnSetIOOut.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOOut.TabIndex = 1;
            this.btnSetIOOut.TabStop = false;
            this.btnSetIOOut.Text = "Set";
            this.btnSetIOOut.UseVisualStyleBackColor = true;
            this.btnSetIOOut.Click += new System.EventHandler(this.btnSetIOOut_Click);
            // 
            // lblIOType
            // 
            this.lblIOType.AutoSize = true;
            this.lblIOType.Location = new System.Drawing.Point(12, 9);
            this.lblIOType.Name = "lblIOType";
            this.lblIOType.Size = new System.Drawing.Size(82, 17);
            this.lblIOType.TabIndex = 0;
            this.lblIOType.Text = "IO Out Type:";
            // 
            // btnGetIOOut
            // 
            this.btnGetIOOut.Location = new System.Drawing.Point(488, 2);
            this.btnGetIOOut.Name = "btnGetIOOut";
            this.btnGetIOOut.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOOut.TabIndex = 0;
            this.btnGetIOOut.TabStop = false;
            this.btnGetIOOut.Text = "Get";
            this.btnGetIOOut.UseVisualStyleBackColor = true;
            this.btnGetIOOut.Click += new System.EventHandler(this.btnGetIOOut_Click);
            // 
            // cmbIOType
            // 
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] {
            "NON",
            "NO",
            "NC",
            "NO_R",
            "NC_R"});
            this.cmbIOType.Location = new System.Drawing.Point(110, 5);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(89, 25);
            this.cmbIOType.TabIndex = 1;
            this.cmbIOType.TabStop = false;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(212, 9);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(61, 17);
            this.lblIODelay.TabIndex = 2;
            this.lblIODelay.Text = "IO Delay:";
            // 
            // grbAddress
            // 
            this.grbAddress.AutoSize = true;
            this.grbAddress.Controls.Add(this.pnlUserData);
            this.grbAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAddress.Location = new System.Drawing.Point(3, 3);
            this.grbAddress.Name = "grbAddress";
            this.grbAddress.Size = new System.Drawing.Size(894, 58);
            this.grbAddress.TabIndex = 1;
            this.grbAddress.TabStop = false;
            this.grbAddress.Text = "Custom Define";
            // 
            // pnlUserData
            // 
            this.pnlUserData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserData.Controls.Add(this.btnSetAddress);
            this.pnlUserData.Controls.Add(this.lblAddress);
            this.pnlUserData.Controls.Add(this.btnGetAddress);
            this.pnlUserData.Controls.Add(this.txtAddr);
            this.pnlUserData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserData.Location = new System.Drawing.Point(3, 19);
            this.pnlUserData.Name = "pnlUserData";
            this.pnlUserData.Size = new System.Drawing.Size(888, 36);
            this.pnlUserData.TabIndex = 0;
            // 
            // btnSetAddress
            // 
            this.btnSetAddress.Location = new System.Drawing.Point(552, 2);
            this.btnSetAddress.Name = "btnSetAddress";
            this.btnSetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnSetAddress.TabIndex = 1;
            this.btnSetAddress.TabStop = false;
            this.btnSetAddress.Text = "Set";
            this.btnSetAddress.UseVisualStyleBackColor = true;
            this.btnSetAddress.Click += new System.EventHandler(this.btnSetAddress_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 9);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 17);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address:";
            // 
            // btnGetAddress
            // 
            this.btnGetAddress.Location = new System.Drawing.Point(488, 2);
            this.btnGetAddress.Name = "btnGetAddress";
            this.btnGetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnGetAddress.TabIndex = 0;
            this.btnGetAddress.TabStop = false;
            this.btnGetAddress.Text = "Get";
            this.btnGetAddress.UseVisualStyleBackColor = true;
            this.btnGetAddress.Click += new System.EventHandler(this.btnGetAddress_Click);
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(110, 6);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(89, 23);
            this.txtAddr.TabIndex = 1;
            this.txtAddr.TabStop = false;
            this.txtAddr.Text = "65535";
            // 
            // grbLimitData
            // 
            this.grbLimitData.AutoSize = true;
            this.grbLimitData.Controls.Add(this.panel3);
            this.grbLimitData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbLimitData.Location = new System.Drawing.Point(3, 313);
            this.grbLimitData.MinimumSize = new System.Drawing.Size(894, 116);
            this.grbLimitData.Name = "grbLimitData";
            this.grbLimitData.Size = new System.Drawing.Size(894, 116);
            this.grbLimitData.TabIndex = 2;
            this.grbLimitData.TabStop = false;
            this.grbLimitData.Text = "Custom Define Data";
            this.grbLimitData.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnClearData);
            this.panel3.Controls.Add(this.btnSetData);
            this.panel3.Controls.Add(this.lblDefineData);
            this.panel3.Controls.Add(this.btnGetData);
            this.panel3.Controls.Add(this.txtDefineData);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(888, 94);
            this.panel3.TabIndex = 0;
            // 
            // btnClearData
            // 
            this.btnClearData.Location = new System.Drawing.Point(420, 2);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new System.Drawing.Size(62, 30);
            this.btnClearData.TabIndex = 2;
            this.btnClearData.TabStop = false;
            this.btnClearData.Text = "Clear";
            this.btnClearData.UseVisualStyleBackColor = true;
            this.btnClearData.Click += new System.EventHandler(this.btnClearData_Click);
            // 
            // btnSetData
            // 
            this.btnSetData.Location = new System.Drawing.Point(552, 2);
            this.btnSetData.Name = "btnSetData";
            this.btnSetData.Size = new System.Drawing.Size(58, 30);
            this.btnSetData.TabIndex = 1;
            this.btnSetData.TabStop = false;
            this.btnSetData.Text = "Set";
            this.btnSetData.UseVisualStyleBackColor = true;
            this.btnSetData.Click += new System.EventHandler(this.btnSetData_Click);
            // 
            // lblDefineData
            // 
            this.lblDefineData.AutoSize = true;
            this.lblDefineData.Location = new System.Drawing.Point(12, 9);
            this.lblDefineData.Name = "lblDefineData";
            this.lblDefineData.Size = new System.Drawing.Size(79, 17);
            this.lblDefineData.TabIndex = 0;
            this.lblDefineData.Text = "Define Data:";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(488, 2);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(58, 30);
            this.btnGetData.TabIndex = 0;
            this.btnGetData.TabStop = false;
            this.btnGetData.Text = "Get";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // txtDefineData
            // 
            this.txtDefineData.Location = new System.Drawing.Point(15, 36);
            this.txtDefineData.Multiline = true;
            this.txtDefineData.Name = "txtDefineData";
            this.txtDefineData.Size = new System.Drawing.Size(345, 53);
            this.txtDefineData.TabIndex = 1;
            this.txtDefineData.TabStop = false;
            this.txtDefineData.Text = "65535";
            // 
            // grbCustomBaudrate
            // 
            this.grbCustomBaudrate.AutoSize = true;
            this.grbCustomBaudrate.Controls.Add(this.panel5);
            this.grbCustomBaudrate.Controls.Add(this.panel4);
            this.grbCustomBaudrate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbCustomBaudrate.Location = new System.Drawing.Point(3, 119);
            this.grbCustomBaudrate.Name = "grbCustomBaudrate";
            this.grbCustomBaudrate.Size = new System.Drawing.Size(894, 94);
            this.grbCustomBaudrate.TabIndex = 3;
            this.grbCustomBaudrate.TabStop = false;
            this.grbCustomBaudrate.Text = "Custom Uart Baudrate";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.cmbParityRS485);
            this.panel5.Controls.Add(this.lblAttenRS485);
            this.panel5.Controls.Add(this.btnDefBaudrateRS485);
            this.panel5.Controls.Add(this.cmbBaudrateRS485);
            this.panel5.Controls.Add(this.btnSetBaudrateRS485);
            this.panel5.Controls.Add(this.lblBaudrateRS485);
            this.panel5.Controls.Add(this.btnGetBaudrateRS485);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 55);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(888, 36);
            this.panel5.TabIndex = 1;
            // 
            // cmbParityRS485
            // 
            this.cmbParityRS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityRS485.FormattingEnabled = true;
            this.cmbParityRS485.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "MARK",
            "SPACE"});
            this.cmbParityRS485.Location = new System.Drawing.Point(205, 6);
            this.cmbParityRS485.Name = "cmbParityRS485";
            this.cmbParityRS485.Size = new System.Drawing.Size(89, 25);
            this.cmbParityRS485.TabIndex = 109;
            this.cmbParityRS485.TabStop = false;
            this.cmbParityRS485.Visible = false;
            // 
            // lblAttenRS485
            // 
            this.lblAttenRS485.AutoSize = true;
            this.lblAttenRS485.ForeColor = System.Drawing.Color.Red;
            this.lblAttenRS485.Location = new System.Drawing.Point(616, 9);
            this.lblAttenRS485.Name = "lblAttenRS485";
            this.lblAttenRS485.Size = new System.Drawing.Size(210, 17);
            this.lblAttenRS485.TabIndex = 108;
            this.lblAttenRS485.Text = "USB version prohibits modification";
            // 
            // btnDefBaudrateRS485
            // 
            this.btnDefBaudrateRS485.AutoSize = true;
            this.btnDefBaudrateRS485.Location = new System.Drawing.Point(420, 2);
            this.btnDefBaudrateRS485.Name = "btnDefBaudrateRS485";
            this.btnDefBaudrateRS485.Size = new System.Drawing.Size(62, 30);
            this.btnDefBaudrateRS485.TabIndex = 106;
            this.btnDefBaudrateRS485.TabStop = false;
            this.btnDefBaudrateRS485.Text = "Defult";
            this.btnDefBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnDefBaudrateRS485.Click += new System.EventHandler(this.btnDefBaudrateRS485_Click);
            // 
            // cmbBaudrateRS485
            // 
            this.cmbBaudrateRS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrateRS485.FormattingEnabled = true;
            this.cmbBaudrateRS485.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "9600",
            "1200"});
            this.cmbBaudrateRS485.Location = new System.Drawing.Point(110, 6);
            this.cmbBaudrateRS485.Name = "cmbBaudrateRS485";
            this.cmbBaudrateRS485.Size = new System.Drawing.Size(89, 25);
            this.cmbBaudrateRS485.TabIndex = 4;
            this.cmbBaudrateRS485.TabStop = false;
            // 
            // btnSetBaudrateRS485
            // 
            this.btnSetBaudrateRS485.Location = new System.Drawing.Point(552, 2);
            this.btnSetBaudrateRS485.Name = "btnSetBaudrateRS485";
            this.btnSetBaudrateRS485.Size = new System.Drawing.Size(58, 30);
            this.btnSetBaudrateRS485.TabIndex = 1;
            this.btnSetBaudrateRS485.TabStop = false;
            this.btnSetBaudrateRS485.Text = "Set";
            this.btnSetBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnSetBaudrateRS485.Click += new System.EventHandler(this.btnSetBaudrateRS485_Click);
            // 
            // lblBaudrateRS485
            // 
            this.lblBaudrateRS485.AutoSize = true;
            this.lblBaudrateRS485.Location = new System.Drawing.Point(12, 9);
            this.lblBaudrateRS485.Name = "lblBaudrateRS485";
            this.lblBaudrateRS485.Size = new System.Drawing.Size(47, 17);
            this.lblBaudrateRS485.TabIndex = 3;
            this.lblBaudrateRS485.Text = "RS485:";
            // 
            // btnGetBaudrateRS485
            // 
            this.btnGetBaudrateRS485.Location = new System.Drawing.Point(488, 2);
            this.btnGetBaudrateRS485.Name = "btnGetBaudrateRS485";
            this.btnGetBaudrateRS485.Size = new System.Drawing.Size(58, 30);
            this.btnGetBaudrateRS485.TabIndex = 0;
            this.btnGetBaudrateRS485.TabStop = false;
            this.btnGetBaudrateRS485.Text = "Get";
            this.btnGetBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnGetBaudrateRS485.Click += new System.EventHandler(this.btnGetBaudrateRS485_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.cmbParityRS232);
            this.panel4.Controls.Add(this.lblAttenRS232);
            this.panel4.Controls.Add(this.btnDefBaudrateRS232);
            this.panel4.Controls.Add(this.cmbBaudrateRS232);
            this.panel4.Controls.Add(this.btnSetBaudrateRS232);
            this.panel4.Controls.Add(this.lblBaudrateRS232);
            this.panel4.Controls.Add(this.btnGetBaudrateRS232);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(888, 36);
            this.panel4.TabIndex = 0;
            // 
            // cmbParityRS232
            // 
            this.cmbParityRS232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityRS232.FormattingEnabled = true;
            this.cmbParityRS232.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "MARK",
            "SPACE"});
            this.cmbParityRS232.Location = new System.Drawing.Point(205, 6);
            this.cmbParityRS232.Name = "cmbParityRS232";
            this.cmbParityRS232.Size = new System.Drawing.Size(89, 25);
            this.cmbParityRS232.TabIndex = 108;
            this.cmbParityRS232.TabStop = false;
            this.cmbParityRS232.Visible = false;
            // 
            // lblAttenRS232
            // 
            this.lblAttenRS232.AutoSize = true;
            this.lblAttenRS232.ForeColor = System.Drawing.Color.Red;
            this.lblAttenRS232.Location = new System.Drawing.Point(616, 9);
            this.lblAttenRS232.Name = "lblAttenRS232";
            this.lblAttenRS232.Size = new System.Drawing.Size(210, 17);
            this.lblAttenRS232.TabIndex = 107;
            this.lblAttenRS232.Text = "USB version prohibits modification";
            // 
            // btnDefBaudrateRS232
            // 
            this.btnDefBaudrateRS232.AutoSize = true;
            this.btnDefBaudrateRS232.Location = new System.Drawing.Point(420, 2);
            this.btnDefBaudrateRS232.Name = "btnDefBaudrateRS232";
            this.btnDefBaudrateRS232.Size = new System.Drawing.Size(62, 30);
            this.btnDefBaudrateRS232.TabIndex = 106;
            this.btnDefBaudrateRS232.TabStop = false;
            this.btnDefBaudrateRS232.Text = "Defult";
            this.btnDefBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnDefBaudrateRS232.Click += new System.EventHandler(this.btnDefBaudrateRS232_Click);
            // 
            // cmbBaudrateRS232
            // 
            this.cmbBaudrateRS232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrateRS232.FormattingEnabled = true;
            this.cmbBaudrateRS232.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "9600",
            "1200"});
            this.cmbBaudrateRS232.Location = new System.Drawing.Point(110, 6);
            this.cmbBaudrateRS232.Name = "cmbBaudrateRS232";
            this.cmbBaudrateRS232.Size = new System.Drawing.Size(89, 25);
            this.cmbBaudrateRS232.TabIndex = 2;
            this.cmbBaudrateRS232.TabStop = false;
            // 
            // btnSetBaudrateRS232
            // 
            this.btnSetBaudrateRS232.Location = new System.Drawing.Point(552, 2);
            this.btnSetBaudrateRS232.Name = "btnSetBaudrateRS232";
            this.btnSetBaudrateRS232.Size = new System.Drawing.Size(58, 30);
            this.btnSetBaudrateRS232.TabIndex = 1;
            this.btnSetBaudrateRS232.TabStop = false;
            this.btnSetBaudrateRS232.Text = "Set";
            this.btnSetBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnSetBaudrateRS232.Click += new System.EventHandler(this.btnSetBaudrateRS232_Click);
            // 
            // lblBaudrateRS232
            // 
            this.lblBaudrateRS232.AutoSize = true;
            this.lblBaudrateRS232.Location = new System.Drawing.Point(12, 9);
            this.lblBaudrateRS232.Name = "lblBaudrateRS232";
            this.lblBaudrateRS232.Size = new System.Drawing.Size(47, 17);
            this.lblBaudrateRS232.TabIndex = 0;
            this.lblBaudrateRS232.Text = "RS232:";
            // 
            // btnGetBaudrateRS232
            // 
            this.btnGetBaudrateRS232.Location = new System.Drawing.Point(488, 2);
            this.btnGetBaudrateRS232.Name = "btnGetBaudrateRS232";
            this.btnGetBaudrateRS232.Size = new System.Drawing.Size(58, 30);
            this.btnGetBaudrateRS232.TabIndex = 0;
            this.btnGetBaudrateRS232.TabStop = false;
            this.btnGetBaudrateRS232.Text = "Get";
            this.btnGetBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnGetBaudrateRS232.Click += new System.EventHandler(this.btnGetBaudrateRS232_Click);
            // 
            // grbAutoReset
            // 
            this.grbAutoReset.AutoSize = true;
            this.grbAutoReset.Controls.Add(this.pnlAutoReset);
            this.grbAutoReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAutoReset.Location = new System.Drawing.Point(3, 61);
            this.grbAutoReset.Name = "grbAutoReset";
            this.grbAutoReset.Size = new System.Drawing.Size(894, 58);
            this.grbAutoReset.TabIndex = 4;
            this.grbAutoReset.TabStop = false;
            this.grbAutoReset.Text = "No Identify Tag Auto Reset System";
            // 
            // pnlAutoReset
            // 
            this.pnlAutoReset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAutoReset.Controls.Add(this.nudAutoResetDelay);
            this.pnlAutoReset.Controls.Add(this.lblAutoResetDelaySymbol);
            this.pnlAutoReset.Controls.Add(this.cmbAutoReset);
            this.pnlAutoReset.Controls.Add(this.lblAutoResetDelay);
            this.pnlAutoReset.Controls.Add(this.btnSetAutoReset);
            this.pnlAutoReset.Controls.Add(this.lblAutoReset);
            this.pnlAutoReset.Controls.Add(this.btnGetAutoReset);
            this.pnlAutoReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAutoReset.Location = new System.Drawing.Point(3, 19);
            this.pnlAutoReset.Name = "pnlAutoReset";
            this.pnlAutoReset.Size = new System.Drawing.Size(888, 36);
            this.pnlAutoReset.TabIndex = 0;
            // 
            // btnSetAutoReset
            // 
            this.btnSetAutoReset.Location = new System.Drawing.Point(552, 2);
            this.btnSetAutoReset.Name = "btnSetAutoReset";
            this.btnSetAutoReset.Size = new System.Drawing.Size(58, 30);
            this.btnSetAutoReset.TabIndex = 1;
            this.btnSetAutoReset.TabStop = false;
            this.btnSetAutoReset.Text = "Set";
            this.btnSetAutoReset.UseVisualStyleBackColor = true;
            this.btnSetAutoReset.Click += new System.EventHandler(this.btnSetAutoReset_Click);
            // 
            // lblAutoReset
            // 
            this.lblAutoReset.AutoSize = true;
            this.lblAutoReset.Location = new System.Drawing.Point(12, 9);
            this.lblAutoReset.Name = "lblAutoReset";
            this.lblAutoReset.Size = new System.Drawing.Size(74, 17);
            this.lblAutoReset.TabIndex = 0;
            this.lblAutoReset.Text = "Auto Reset:";
            // 
            // btnGetAutoReset
            // 
            this.btnGetAutoReset.Location = new System.Drawing.Point(488, 2);
            this.btnGetAutoReset.Name = "btnGetAutoReset";
            this.btnGetAutoReset.Size = new System.Drawing.Size(58, 30);
            this.btnGetAutoReset.TabIndex = 0;
            this.btnGetAutoReset.TabStop = false;
            this.btnGetAutoReset.Text = "Get";
            this.btnGetAutoReset.UseVisualStyleBackColor = true;
            this.btnGetAutoReset.Click += new System.EventHandler(this.btnGetAutoReset_Click);
            // 
            // nudAutoResetDelay
            // 
            this.nudAutoResetDelay.Location = new System.Drawing.Point(310, 6);
            this.nudAutoResetDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudAutoResetDelay.Name = "nudAutoResetDelay";
            this.nudAutoResetDelay.Size = new System.Drawing.Size(50, 23);
            this.nudAutoResetDelay.TabIndex = 7;
            this.nudAutoResetDelay.TabStop = false;
            this.nudAutoResetDelay.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // lblAutoResetDelaySymbol
            // 
            this.lblAutoResetDelaySymbol.AutoSize = true;
            this.lblAutoResetDelaySymbol.Location = new System.Drawing.Point(366, 9);
            this.lblAutoResetDelaySymbol.Name = "lblAutoResetDelaySymbol";
            this.lblAutoResetDelaySymbol.Size = new System.Drawing.Size(34, 17);
            this.lblAutoResetDelaySymbol.TabIndex = 8;
            this.lblAutoResetDelaySymbol.Text = "x10s";
            this.lblAutoResetDelaySymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAutoReset
            // 
            this.cmbAutoReset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoReset.FormattingEnabled = true;
            this.cmbAutoReset.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.cmbAutoReset.Location = new System.Drawing.Point(110, 5);
            this.cmbAutoReset.Name = "cmbAutoReset";
            this.cmbAutoReset.Size = new System.Drawing.Size(89, 25);
            this.cmbAutoReset.TabIndex = 5;
            this.cmbAutoReset.TabStop = false;
            // 
            // lblAutoResetDelay
            // 
            this.lblAutoResetDelay.AutoSize = true;
            this.lblAutoResetDelay.Location = new System.Drawing.Point(212, 9);
            this.lblAutoResetDelay.Name = "lblAutoResetDelay";
            this.lblAutoResetDelay.Size = new System.Drawing.Size(79, 17);
            this.lblAutoResetDelay.TabIndex = 6;
            this.lblAutoResetDelay.Text = "Reset Delay:";
            // 
            // ucRCustomSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbLimitData);
            this.Controls.Add(this.grbIOOut);
            this.Controls.Add(this.grbCustomBaudrate);
            this.Controls.Add(this.grbAutoReset);
            this.Controls.Add(this.grbAddress);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucRCustomSettings";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Controls.SetChildIndex(this.grbAddress, 0);
            this.Controls.SetChildIndex(this.grbAutoReset, 0);
            this.Controls.SetChildIndex(this.grbCustomBaudrate, 0);
            this.Controls.SetChildIndex(this.grbIOOut, 0);
            this.Controls.SetChildIndex(this.grbLimitData, 0);
            this.grbIOOut.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).EndInit();
            this.grbAddress.ResumeLayout(false);
            this.pnlUserData.ResumeLayout(false);
            this.pnlUserData.PerformLayout();
            this.grbLimitData.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grbCustomBaudrate.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbAutoReset.ResumeLayout(false);
            this.pnlAutoReset.ResumeLayout(false);
            this.pnlAutoReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoResetDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grbIOOut;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nudIODelay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblIOType;
        private System.Windows.Forms.ComboBox cmbIOType;
        private System.Windows.Forms.Label lblIODelay;
        private System.Windows.Forms.Button btnSetIOOut;
        private System.Windows.Forms.Button btnGetIOOut;
        private System.Windows.Forms.GroupBox grbAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Button btnSetAddress;
        private System.Windows.Forms.Button btnGetAddress;
        private System.Windows.Forms.Panel pnlUserData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnIO1Close;
        private System.Windows.Forms.Button btnIO1Open;
        private System.Windows.Forms.Button btnDefIOOut;
        private System.Windows.Forms.GroupBox grbLimitData;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSetData;
        private System.Windows.Forms.Label lblDefineData;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.TextBox txtDefineData;
        private System.Windows.Forms.Button btnClearData;
        private System.Windows.Forms.GroupBox grbCustomBaudrate;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnSetBaudrateRS232;
        private System.Windows.Forms.Label lblBaudrateRS232;
        private System.Windows.Forms.Button btnGetBaudrateRS232;
        private System.Windows.Forms.ComboBox cmbBaudrateRS232;
        private System.Windows.Forms.Button btnDefBaudrateRS232;
        private System.Windows.Forms.ComboBox cmbBaudrateRS485;
        private System.Windows.Forms.Label lblBaudrateRS485;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnDefBaudrateRS485;
        private System.Windows.Forms.Button btnSetBaudrateRS485;
        private System.Windows.Forms.Button btnGetBaudrateRS485;
        private System.Windows.Forms.Button btnBeepOff;
        private System.Windows.Forms.Button btnBeepOn;
        private System.Windows.Forms.Label lblAttenRS485;
        private System.Windows.Forms.Label lblAttenRS232;
        private System.Windows.Forms.ComboBox cmbParityRS485;
        private System.Windows.Forms.ComboBox cmbParityRS232;
        private System.Windows.Forms.GroupBox grbAutoReset;
        private System.Windows.Forms.Panel pnlAutoReset;
        private System.Windows.Forms.NumericUpDown nudAutoResetDelay;
        private System.Windows.Forms.Label lblAutoResetDelaySymbol;
        private System.Windows.Forms.ComboBox cmbAutoReset;
        private System.Windows.Forms.Label lblAutoResetDelay;
        private System.Windows.Forms.Button btnSetAutoReset;
        private System.Windows.Forms.Label lblAutoReset;
        private System.Windows.Forms.Button btnGetAutoReset;
    }
}
