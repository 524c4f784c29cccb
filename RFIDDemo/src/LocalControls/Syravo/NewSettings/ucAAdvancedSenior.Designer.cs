namespace Valsanex.LocalControls.Syravo.NewSettings
{
    partial class ucAAdvancedSenior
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.grbFTC = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.grbSearchID = new System.Windows.Forms.GroupBox();
            this.ftxtSearchID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.btnSearchID = new System.Windows.Forms.Button();
            this.lblSearchID = new System.Windows.Forms.Label();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.grbFTC.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grbSearchID.SuspendLayout();
            this.grbSenior.SuspendLayout();
            this.pnlSeniorPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeniorHopFreq1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbFTC
            // 
            this.grbFTC.AutoSize = true;
            this.grbFTC.Controls.Add(this.panel2);
            this.grbFTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFTC.Location = new System.Drawing.Point(0, 0);
            this.grbFTC.Name = "grbFTC";
            this.grbFTC.Size = new System.Drawing.Size(820, 58);
            this.grbFTC.TabIndex = 8;
            this.grbFTC.TabStop = false;
            this.grbFTC.Text = "RF Transmitter Control";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnDefAll);
            this.panel2.Controls.Add(this.lblTxPwr);
            this.panel2.Controls.Add(this.btnSetAll);
            this.panel2.Controls.Add(this.cmbTxPwr);
            this.panel2.Controls.Add(this.btnGetAll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(814, 36);
            this.panel2.TabIndex = 13;
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new System.Drawing.Point(12, 9);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new System.Drawing.Size(72, 17);
            this.lblTxPwr.TabIndex = 0;
            this.lblTxPwr.Text = "Out Power:";
            this.lblTxPwr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTxPwr
            // 
            this.cmbTxPwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPwr.FormattingEnabled = true;
            this.cmbTxPwr.Items.AddRange(new object[] {
            "15dBm",
            "16dBm",
            "17dBm",
            "18dBm",
            "19dBm",
            "20dBm",
            "21dBm",
            "22dBm",
            "23dBm",
            "24dBm",
            "25dBm",
            "26dBm"});
            this.cmbTxPwr.Location = new System.Drawing.Point(109, 5);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new System.Drawing.Size(85, 25);
            this.cmbTxPwr.TabIndex = 1;
            // 
            // btnDefAll
            // 
            this.btnDefAll.Location = new System.Drawing.Point(448, 2);
            this.btnDefAll.Name = "btnDefAll";
            this.btnDefAll.Size = new System.Drawing.Size(60, 30);
            this.btnDefAll.TabIndex = 2;
            this.btnDefAll.TabStop = false;
            this.btnDefAll.Text = "Def";
            this.btnDefAll.UseVisualStyleBackColor = true;
            this.btnDefAll.Click += new System.EventHandler(this.btnDefAll_Click);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Location = new System.Drawing.Point(382, 2);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(60, 30);
            this.btnSetAll.TabIndex = 1;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // btnGetAll
            // 
            this.btnGetAll.Location = new System.Drawing.Point(318, 2);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(60, 30);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new System.EventHandler(this.btnGetAll_Click);
            // 
            // grbSearchID
            // 
            this.grbSearchID.AutoSize = true;
            this.grbSearchID.Controls.Add(this.panel1);
            this.grbSearchID.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSearchID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grbSearchID.Location = new System.Drawing.Point(0, 230);
            this.grbSearchID.Name = "grbSearchID";
            this.grbSearchID.Size = new System.Drawing.Size(820, 58);
            this.grbSearchID.TabIndex = 16;
            this.grbSearchID.TabStop = false;
            this.grbSearchID.Text = "Search ID";
            // 
            // ftxtSearchID
            // 
            this.ftxtSearchID.ErrorInvalid = false;
            this.ftxtSearchID.InputChar = '0';
            this.ftxtSearchID.InputMask = "HH-HH-HH-HH";
            this.ftxtSearchID.Location = new System.Drawing.Point(113, 6);
            this.ftxtSearchID.MaxLength = 11;
            this.ftxtSearchID.Name = "ftxtSearchID";
            this.ftxtSearchID.Size = new System.Drawing.Size(85, 23);
            this.ftxtSearchID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtSearchID.TabIndex = 13;
            this.ftxtSearchID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSearchID
            // 
            this.btnSearchID.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSearchID.Location = new System.Drawing.Point(382, 2);
            this.btnSearchID.Name = "btnSearchID";
            this.btnSearchID.Size = new System.Drawing.Size(60, 30);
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
            this.lblSearchID.Location = new System.Drawing.Point(12, 9);
            this.lblSearchID.Name = "lblSearchID";
            this.lblSearchID.Size = new System.Drawing.Size(89, 17);
            this.lblSearchID.TabIndex = 4;
            this.lblSearchID.Text = "New Address:";
            // 
            // grbSenior
            // 
            this.grbSenior.AutoSize = true;
            this.grbSenior.BackColor = System.Drawing.Color.Transparent;
            this.grbSenior.Controls.Add(this.pnlSeniorPara);
            this.grbSenior.Controls.Add(this.pnlHopping);
            this.grbSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSenior.Location = new System.Drawing.Point(0, 58);
            this.grbSenior.Name = "grbSenior";
            this.grbSenior.Size = new System.Drawing.Size(820, 172);
            this.grbSenior.TabIndex = 15;
            this.grbSenior.TabStop = false;
            this.grbSenior.Text = "Senior Parameters Input Zone";
            // 
            // pnlSeniorPara
            // 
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
            this.pnlSeniorPara.Size = new System.Drawing.Size(814, 150);
            this.pnlSeniorPara.TabIndex = 88;
            // 
            // btnDefSenior
            // 
            this.btnDefSenior.Location = new System.Drawing.Point(449, 117);
            this.btnDefSenior.Name = "btnDefSenior";
            this.btnDefSenior.Size = new System.Drawing.Size(60, 30);
            this.btnDefSenior.TabIndex = 5;
            this.btnDefSenior.TabStop = false;
            this.btnDefSenior.Text = "Def";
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
            this.ftxtSeniorPassword.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtSeniorPassword.TabIndex = 64;
            this.ftxtSeniorPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ftxtSeniorPassword.Visible = false;
            // 
            // btnSetSenior
            // 
            this.btnSetSenior.Location = new System.Drawing.Point(383, 117);
            this.btnSetSenior.Name = "btnSetSenior";
            this.btnSetSenior.Size = new System.Drawing.Size(60, 30);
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
            this.btnGetSenior.Location = new System.Drawing.Point(319, 117);
            this.btnGetSenior.Name = "btnGetSenior";
            this.btnGetSenior.Size = new System.Drawing.Size(60, 30);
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
            this.ftxtSeniorRemoteID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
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
            this.lblSeniorPassword.Visible = false;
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
            this.ftxtSeniorIdData.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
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
            this.pnlHopping.Size = new System.Drawing.Size(814, 0);
            this.pnlHopping.TabIndex = 87;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblSearchID);
            this.panel1.Controls.Add(this.ftxtSearchID);
            this.panel1.Controls.Add(this.btnSearchID);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 36);
            this.panel1.TabIndex = 14;
            // 
            // ucAAdvancedSenior
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.grbSearchID);
            this.Controls.Add(this.grbSenior);
            this.Controls.Add(this.grbFTC);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAAdvancedSenior";
            this.Size = new System.Drawing.Size(820, 680);
            this.Controls.SetChildIndex(this.grbFTC, 0);
            this.Controls.SetChildIndex(this.grbSenior, 0);
            this.Controls.SetChildIndex(this.grbSearchID, 0);
            this.grbFTC.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grbSearchID.ResumeLayout(false);
            this.grbSenior.ResumeLayout(false);
            this.grbSenior.PerformLayout();
            this.pnlSeniorPara.ResumeLayout(false);
            this.pnlSeniorPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeniorHopFreq1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbFTC;
        private System.Windows.Forms.Label lblTxPwr;
        private System.Windows.Forms.ComboBox cmbTxPwr;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnSetAll;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grbSearchID;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtSearchID;
        private System.Windows.Forms.Button btnSearchID;
        private System.Windows.Forms.Label lblSearchID;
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
        private System.Windows.Forms.Panel panel1;
    }
}
