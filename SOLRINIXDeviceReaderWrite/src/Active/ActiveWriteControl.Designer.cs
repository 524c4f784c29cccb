namespace SOLRINIX.Device.Reader.Active
{
    partial class ActiveWriteControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBody = new System.Windows.Forms.Panel();
            this.grbCardNo = new System.Windows.Forms.GroupBox();
            this.lblWriteCardSymbol = new System.Windows.Forms.Label();
            this.btnDefaultCard = new System.Windows.Forms.Button();
            this.txtOldCardNo = new System.Windows.Forms.TextBox();
            this.lblOldCardNo = new System.Windows.Forms.Label();
            this.txtNewCardNo = new System.Windows.Forms.TextBox();
            this.btnWriteCardNo = new System.Windows.Forms.Button();
            this.btnReadCardNo = new System.Windows.Forms.Button();
            this.lblNewCardNo = new System.Windows.Forms.Label();
            this.grbVehicleNo = new System.Windows.Forms.GroupBox();
            this.lblWriteVehicleSymbol = new System.Windows.Forms.Label();
            this.btnDefaultVehicle = new System.Windows.Forms.Button();
            this.txtOldVehicleNo = new System.Windows.Forms.TextBox();
            this.lblOldVehicleNo = new System.Windows.Forms.Label();
            this.txtNewVehicleNo = new System.Windows.Forms.TextBox();
            this.btnWriteVehicleNo = new System.Windows.Forms.Button();
            this.btnReadVehicleNo = new System.Windows.Forms.Button();
            this.lblNewVehicleNo = new System.Windows.Forms.Label();
            this.grbParameter = new System.Windows.Forms.GroupBox();
            this.pnlUser = new System.Windows.Forms.Panel();
            this.lblCardUserLen = new System.Windows.Forms.Label();
            this.cmbCardUserLen = new System.Windows.Forms.ComboBox();
            this.lblCardUserStart = new System.Windows.Forms.Label();
            this.cmbCardUserStart = new System.Windows.Forms.ComboBox();
            this.pnlParamters = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkCardPassword = new System.Windows.Forms.CheckBox();
            this.lblCardWorkMode = new System.Windows.Forms.Label();
            this.lblCardUserUsed = new System.Windows.Forms.Label();
            this.cmbCardWorkMode = new System.Windows.Forms.ComboBox();
            this.cmbCardUserUsed = new System.Windows.Forms.ComboBox();
            this.cmbCardBaudrate = new System.Windows.Forms.ComboBox();
            this.ftxtCardPassword = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.lblCardBaudrate = new System.Windows.Forms.Label();
            this.lblCardPassword = new System.Windows.Forms.Label();
            this.cmbCardPowerSize = new System.Windows.Forms.ComboBox();
            this.lblCardHopFreq1 = new System.Windows.Forms.Label();
            this.lblCardPowerSize = new System.Windows.Forms.Label();
            this.nudCardHopFreq1 = new System.Windows.Forms.NumericUpDown();
            this.cmbCardAlarmVolt = new System.Windows.Forms.ComboBox();
            this.lblCardReadFreq = new System.Windows.Forms.Label();
            this.lblCardAlarmVolt = new System.Windows.Forms.Label();
            this.cmbCardReadFreq = new System.Windows.Forms.ComboBox();
            this.pnlBody.SuspendLayout();
            this.grbCardNo.SuspendLayout();
            this.grbVehicleNo.SuspendLayout();
            this.grbParameter.SuspendLayout();
            this.pnlUser.SuspendLayout();
            this.pnlParamters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHopFreq1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBody.Controls.Add(this.grbParameter);
            this.pnlBody.Controls.Add(this.grbVehicleNo);
            this.pnlBody.Controls.Add(this.grbCardNo);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(639, 350);
            this.pnlBody.TabIndex = 5;
            // 
            // grbCardNo
            // 
            this.grbCardNo.Controls.Add(this.lblWriteCardSymbol);
            this.grbCardNo.Controls.Add(this.btnDefaultCard);
            this.grbCardNo.Controls.Add(this.txtOldCardNo);
            this.grbCardNo.Controls.Add(this.lblOldCardNo);
            this.grbCardNo.Controls.Add(this.txtNewCardNo);
            this.grbCardNo.Controls.Add(this.btnWriteCardNo);
            this.grbCardNo.Controls.Add(this.btnReadCardNo);
            this.grbCardNo.Controls.Add(this.lblNewCardNo);
            this.grbCardNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbCardNo.Location = new System.Drawing.Point(0, 0);
            this.grbCardNo.Name = "grbCardNo";
            this.grbCardNo.Size = new System.Drawing.Size(637, 98);
            this.grbCardNo.TabIndex = 99;
            this.grbCardNo.TabStop = false;
            this.grbCardNo.Text = "标签写入";
            // 
            // lblWriteCardSymbol
            // 
            this.lblWriteCardSymbol.AutoSize = true;
            this.lblWriteCardSymbol.Location = new System.Drawing.Point(378, 48);
            this.lblWriteCardSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWriteCardSymbol.Name = "lblWriteCardSymbol";
            this.lblWriteCardSymbol.Size = new System.Drawing.Size(53, 12);
            this.lblWriteCardSymbol.TabIndex = 89;
            this.lblWriteCardSymbol.Text = "当前状态";
            // 
            // btnDefaultCard
            // 
            this.btnDefaultCard.Location = new System.Drawing.Point(549, 12);
            this.btnDefaultCard.Name = "btnDefaultCard";
            this.btnDefaultCard.Size = new System.Drawing.Size(76, 28);
            this.btnDefaultCard.TabIndex = 88;
            this.btnDefaultCard.Text = "Default";
            this.btnDefaultCard.UseVisualStyleBackColor = true;
            this.btnDefaultCard.Click += new System.EventHandler(this.btnDefaultCard_Click);
            // 
            // txtOldCardNo
            // 
            this.txtOldCardNo.Location = new System.Drawing.Point(129, 45);
            this.txtOldCardNo.MaxLength = 8;
            this.txtOldCardNo.Name = "txtOldCardNo";
            this.txtOldCardNo.ReadOnly = true;
            this.txtOldCardNo.Size = new System.Drawing.Size(236, 21);
            this.txtOldCardNo.TabIndex = 87;
            this.txtOldCardNo.TabStop = false;
            // 
            // lblOldCardNo
            // 
            this.lblOldCardNo.AutoSize = true;
            this.lblOldCardNo.Location = new System.Drawing.Point(12, 48);
            this.lblOldCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOldCardNo.Name = "lblOldCardNo";
            this.lblOldCardNo.Size = new System.Drawing.Size(71, 12);
            this.lblOldCardNo.TabIndex = 86;
            this.lblOldCardNo.Text = "已写入标签:";
            // 
            // txtNewCardNo
            // 
            this.txtNewCardNo.Location = new System.Drawing.Point(129, 15);
            this.txtNewCardNo.MaxLength = 8;
            this.txtNewCardNo.Name = "txtNewCardNo";
            this.txtNewCardNo.Size = new System.Drawing.Size(236, 21);
            this.txtNewCardNo.TabIndex = 85;
            this.txtNewCardNo.TabStop = false;
            // 
            // btnWriteCardNo
            // 
            this.btnWriteCardNo.AutoSize = true;
            this.btnWriteCardNo.Location = new System.Drawing.Point(381, 12);
            this.btnWriteCardNo.Name = "btnWriteCardNo";
            this.btnWriteCardNo.Size = new System.Drawing.Size(76, 28);
            this.btnWriteCardNo.TabIndex = 84;
            this.btnWriteCardNo.Text = "Write";
            this.btnWriteCardNo.UseVisualStyleBackColor = true;
            this.btnWriteCardNo.Click += new System.EventHandler(this.btnWriteCardNo_Click);
            // 
            // btnReadCardNo
            // 
            this.btnReadCardNo.Location = new System.Drawing.Point(465, 12);
            this.btnReadCardNo.Name = "btnReadCardNo";
            this.btnReadCardNo.Size = new System.Drawing.Size(76, 28);
            this.btnReadCardNo.TabIndex = 83;
            this.btnReadCardNo.Text = "Read";
            this.btnReadCardNo.UseVisualStyleBackColor = true;
            this.btnReadCardNo.Click += new System.EventHandler(this.btnReadCardNo_Click);
            // 
            // lblNewCardNo
            // 
            this.lblNewCardNo.AutoSize = true;
            this.lblNewCardNo.Location = new System.Drawing.Point(12, 18);
            this.lblNewCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNewCardNo.Name = "lblNewCardNo";
            this.lblNewCardNo.Size = new System.Drawing.Size(71, 12);
            this.lblNewCardNo.TabIndex = 77;
            this.lblNewCardNo.Text = "待写入标签:";
            // 
            // grbVehicleNo
            // 
            this.grbVehicleNo.Controls.Add(this.lblWriteVehicleSymbol);
            this.grbVehicleNo.Controls.Add(this.btnDefaultVehicle);
            this.grbVehicleNo.Controls.Add(this.txtOldVehicleNo);
            this.grbVehicleNo.Controls.Add(this.lblOldVehicleNo);
            this.grbVehicleNo.Controls.Add(this.txtNewVehicleNo);
            this.grbVehicleNo.Controls.Add(this.btnWriteVehicleNo);
            this.grbVehicleNo.Controls.Add(this.btnReadVehicleNo);
            this.grbVehicleNo.Controls.Add(this.lblNewVehicleNo);
            this.grbVehicleNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbVehicleNo.Location = new System.Drawing.Point(0, 98);
            this.grbVehicleNo.Name = "grbVehicleNo";
            this.grbVehicleNo.Size = new System.Drawing.Size(637, 98);
            this.grbVehicleNo.TabIndex = 98;
            this.grbVehicleNo.TabStop = false;
            this.grbVehicleNo.Text = "号码写入";
            // 
            // lblWriteVehicleSymbol
            // 
            this.lblWriteVehicleSymbol.AutoSize = true;
            this.lblWriteVehicleSymbol.Location = new System.Drawing.Point(378, 56);
            this.lblWriteVehicleSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWriteVehicleSymbol.Name = "lblWriteVehicleSymbol";
            this.lblWriteVehicleSymbol.Size = new System.Drawing.Size(53, 12);
            this.lblWriteVehicleSymbol.TabIndex = 90;
            this.lblWriteVehicleSymbol.Text = "当前状态";
            // 
            // btnDefaultVehicle
            // 
            this.btnDefaultVehicle.Location = new System.Drawing.Point(549, 16);
            this.btnDefaultVehicle.Name = "btnDefaultVehicle";
            this.btnDefaultVehicle.Size = new System.Drawing.Size(76, 28);
            this.btnDefaultVehicle.TabIndex = 89;
            this.btnDefaultVehicle.Text = "参数";
            this.btnDefaultVehicle.UseVisualStyleBackColor = true;
            this.btnDefaultVehicle.Click += new System.EventHandler(this.btnDefaultVehicle_Click);
            // 
            // txtOldVehicleNo
            // 
            this.txtOldVehicleNo.Location = new System.Drawing.Point(129, 53);
            this.txtOldVehicleNo.MaxLength = 8;
            this.txtOldVehicleNo.Name = "txtOldVehicleNo";
            this.txtOldVehicleNo.ReadOnly = true;
            this.txtOldVehicleNo.Size = new System.Drawing.Size(236, 21);
            this.txtOldVehicleNo.TabIndex = 87;
            this.txtOldVehicleNo.TabStop = false;
            // 
            // lblOldVehicleNo
            // 
            this.lblOldVehicleNo.AutoSize = true;
            this.lblOldVehicleNo.Location = new System.Drawing.Point(12, 56);
            this.lblOldVehicleNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOldVehicleNo.Name = "lblOldVehicleNo";
            this.lblOldVehicleNo.Size = new System.Drawing.Size(71, 12);
            this.lblOldVehicleNo.TabIndex = 86;
            this.lblOldVehicleNo.Text = "已写入号码:";
            // 
            // txtNewVehicleNo
            // 
            this.txtNewVehicleNo.Location = new System.Drawing.Point(129, 19);
            this.txtNewVehicleNo.MaxLength = 8;
            this.txtNewVehicleNo.Name = "txtNewVehicleNo";
            this.txtNewVehicleNo.Size = new System.Drawing.Size(236, 21);
            this.txtNewVehicleNo.TabIndex = 85;
            this.txtNewVehicleNo.TabStop = false;
            // 
            // btnWriteVehicleNo
            // 
            this.btnWriteVehicleNo.Location = new System.Drawing.Point(381, 16);
            this.btnWriteVehicleNo.Name = "btnWriteVehicleNo";
            this.btnWriteVehicleNo.Size = new System.Drawing.Size(76, 28);
            this.btnWriteVehicleNo.TabIndex = 84;
            this.btnWriteVehicleNo.Text = "写入[F12]";
            this.btnWriteVehicleNo.UseVisualStyleBackColor = true;
            this.btnWriteVehicleNo.Click += new System.EventHandler(this.btnWriteVehicleNo_Click);
            // 
            // btnReadVehicleNo
            // 
            this.btnReadVehicleNo.Location = new System.Drawing.Point(465, 16);
            this.btnReadVehicleNo.Name = "btnReadVehicleNo";
            this.btnReadVehicleNo.Size = new System.Drawing.Size(76, 28);
            this.btnReadVehicleNo.TabIndex = 83;
            this.btnReadVehicleNo.Text = "读取[F9]";
            this.btnReadVehicleNo.UseVisualStyleBackColor = true;
            this.btnReadVehicleNo.Click += new System.EventHandler(this.btnReadVehicleNo_Click);
            // 
            // lblNewVehicleNo
            // 
            this.lblNewVehicleNo.AutoSize = true;
            this.lblNewVehicleNo.Location = new System.Drawing.Point(12, 22);
            this.lblNewVehicleNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNewVehicleNo.Name = "lblNewVehicleNo";
            this.lblNewVehicleNo.Size = new System.Drawing.Size(71, 12);
            this.lblNewVehicleNo.TabIndex = 77;
            this.lblNewVehicleNo.Text = "待写入号码:";
            // 
            // grbParameter
            // 
            this.grbParameter.Controls.Add(this.pnlUser);
            this.grbParameter.Controls.Add(this.pnlParamters);
            this.grbParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbParameter.Location = new System.Drawing.Point(0, 196);
            this.grbParameter.Name = "grbParameter";
            this.grbParameter.Size = new System.Drawing.Size(637, 152);
            this.grbParameter.TabIndex = 100;
            this.grbParameter.TabStop = false;
            this.grbParameter.Text = "标签参数";
            this.grbParameter.Visible = false;
            // 
            // pnlUser
            // 
            this.pnlUser.Controls.Add(this.lblCardUserLen);
            this.pnlUser.Controls.Add(this.cmbCardUserLen);
            this.pnlUser.Controls.Add(this.lblCardUserStart);
            this.pnlUser.Controls.Add(this.cmbCardUserStart);
            this.pnlUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUser.Location = new System.Drawing.Point(3, 113);
            this.pnlUser.MinimumSize = new System.Drawing.Size(0, 32);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.Size = new System.Drawing.Size(631, 32);
            this.pnlUser.TabIndex = 83;
            this.pnlUser.Visible = false;
            // 
            // lblCardUserLen
            // 
            this.lblCardUserLen.AutoSize = true;
            this.lblCardUserLen.Location = new System.Drawing.Point(215, 6);
            this.lblCardUserLen.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserLen.Name = "lblCardUserLen";
            this.lblCardUserLen.Size = new System.Drawing.Size(59, 12);
            this.lblCardUserLen.TabIndex = 79;
            this.lblCardUserLen.Text = "User Len:";
            // 
            // cmbCardUserLen
            // 
            this.cmbCardUserLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserLen.Items.AddRange(new object[] {
            "Disenabled",
            "Enabled"});
            this.cmbCardUserLen.Location = new System.Drawing.Point(323, 2);
            this.cmbCardUserLen.Name = "cmbCardUserLen";
            this.cmbCardUserLen.Size = new System.Drawing.Size(89, 20);
            this.cmbCardUserLen.TabIndex = 80;
            this.cmbCardUserLen.TabStop = false;
            // 
            // lblCardUserStart
            // 
            this.lblCardUserStart.AutoSize = true;
            this.lblCardUserStart.Location = new System.Drawing.Point(12, 6);
            this.lblCardUserStart.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserStart.Name = "lblCardUserStart";
            this.lblCardUserStart.Size = new System.Drawing.Size(71, 12);
            this.lblCardUserStart.TabIndex = 77;
            this.lblCardUserStart.Text = "User Start:";
            // 
            // cmbCardUserStart
            // 
            this.cmbCardUserStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserStart.Items.AddRange(new object[] {
            "0"});
            this.cmbCardUserStart.Location = new System.Drawing.Point(120, 2);
            this.cmbCardUserStart.Name = "cmbCardUserStart";
            this.cmbCardUserStart.Size = new System.Drawing.Size(89, 20);
            this.cmbCardUserStart.TabIndex = 78;
            this.cmbCardUserStart.TabStop = false;
            // 
            // pnlParamters
            // 
            this.pnlParamters.Controls.Add(this.btnOK);
            this.pnlParamters.Controls.Add(this.chkCardPassword);
            this.pnlParamters.Controls.Add(this.lblCardWorkMode);
            this.pnlParamters.Controls.Add(this.lblCardUserUsed);
            this.pnlParamters.Controls.Add(this.cmbCardWorkMode);
            this.pnlParamters.Controls.Add(this.cmbCardUserUsed);
            this.pnlParamters.Controls.Add(this.cmbCardBaudrate);
            this.pnlParamters.Controls.Add(this.ftxtCardPassword);
            this.pnlParamters.Controls.Add(this.lblCardBaudrate);
            this.pnlParamters.Controls.Add(this.lblCardPassword);
            this.pnlParamters.Controls.Add(this.cmbCardPowerSize);
            this.pnlParamters.Controls.Add(this.lblCardHopFreq1);
            this.pnlParamters.Controls.Add(this.lblCardPowerSize);
            this.pnlParamters.Controls.Add(this.nudCardHopFreq1);
            this.pnlParamters.Controls.Add(this.cmbCardAlarmVolt);
            this.pnlParamters.Controls.Add(this.lblCardReadFreq);
            this.pnlParamters.Controls.Add(this.lblCardAlarmVolt);
            this.pnlParamters.Controls.Add(this.cmbCardReadFreq);
            this.pnlParamters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParamters.Location = new System.Drawing.Point(3, 17);
            this.pnlParamters.MinimumSize = new System.Drawing.Size(0, 96);
            this.pnlParamters.Name = "pnlParamters";
            this.pnlParamters.Size = new System.Drawing.Size(631, 96);
            this.pnlParamters.TabIndex = 82;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(526, 65);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 28);
            this.btnOK.TabIndex = 90;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkCardPassword
            // 
            this.chkCardPassword.AutoSize = true;
            this.chkCardPassword.Location = new System.Drawing.Point(99, 74);
            this.chkCardPassword.Name = "chkCardPassword";
            this.chkCardPassword.Size = new System.Drawing.Size(15, 14);
            this.chkCardPassword.TabIndex = 82;
            this.chkCardPassword.TabStop = false;
            this.chkCardPassword.UseVisualStyleBackColor = true;
            // 
            // lblCardWorkMode
            // 
            this.lblCardWorkMode.AutoSize = true;
            this.lblCardWorkMode.Location = new System.Drawing.Point(12, 12);
            this.lblCardWorkMode.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardWorkMode.Name = "lblCardWorkMode";
            this.lblCardWorkMode.Size = new System.Drawing.Size(65, 12);
            this.lblCardWorkMode.TabIndex = 63;
            this.lblCardWorkMode.Text = "Work Mode:";
            // 
            // lblCardUserUsed
            // 
            this.lblCardUserUsed.AutoSize = true;
            this.lblCardUserUsed.Location = new System.Drawing.Point(215, 72);
            this.lblCardUserUsed.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserUsed.Name = "lblCardUserUsed";
            this.lblCardUserUsed.Size = new System.Drawing.Size(65, 12);
            this.lblCardUserUsed.TabIndex = 80;
            this.lblCardUserUsed.Text = "User Used:";
            // 
            // cmbCardWorkMode
            // 
            this.cmbCardWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardWorkMode.FormattingEnabled = true;
            this.cmbCardWorkMode.Items.AddRange(new object[] {
            "Send",
            "Receive",
            "Send&Search"});
            this.cmbCardWorkMode.Location = new System.Drawing.Point(120, 8);
            this.cmbCardWorkMode.Name = "cmbCardWorkMode";
            this.cmbCardWorkMode.Size = new System.Drawing.Size(89, 20);
            this.cmbCardWorkMode.TabIndex = 62;
            this.cmbCardWorkMode.TabStop = false;
            // 
            // cmbCardUserUsed
            // 
            this.cmbCardUserUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserUsed.Items.AddRange(new object[] {
            "ID",
            "USER",
            "ID+USER"});
            this.cmbCardUserUsed.Location = new System.Drawing.Point(323, 68);
            this.cmbCardUserUsed.Name = "cmbCardUserUsed";
            this.cmbCardUserUsed.Size = new System.Drawing.Size(89, 20);
            this.cmbCardUserUsed.TabIndex = 81;
            this.cmbCardUserUsed.TabStop = false;
            // 
            // cmbCardBaudrate
            // 
            this.cmbCardBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardBaudrate.Items.AddRange(new object[] {
            "250K",
            "1M",
            "2M"});
            this.cmbCardBaudrate.Location = new System.Drawing.Point(323, 9);
            this.cmbCardBaudrate.Name = "cmbCardBaudrate";
            this.cmbCardBaudrate.Size = new System.Drawing.Size(89, 20);
            this.cmbCardBaudrate.TabIndex = 65;
            this.cmbCardBaudrate.TabStop = false;
            // 
            // ftxtCardPassword
            // 
            this.ftxtCardPassword.ErrorInvalid = false;
            this.ftxtCardPassword.InputChar = '0';
            this.ftxtCardPassword.InputMask = "HH-HH-HH-HH";
            this.ftxtCardPassword.Location = new System.Drawing.Point(120, 69);
            this.ftxtCardPassword.MaxLength = 11;
            this.ftxtCardPassword.Name = "ftxtCardPassword";
            this.ftxtCardPassword.Size = new System.Drawing.Size(85, 21);
            this.ftxtCardPassword.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hexadecimal;
            this.ftxtCardPassword.TabIndex = 79;
            this.ftxtCardPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCardBaudrate
            // 
            this.lblCardBaudrate.AutoSize = true;
            this.lblCardBaudrate.Location = new System.Drawing.Point(215, 12);
            this.lblCardBaudrate.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardBaudrate.Name = "lblCardBaudrate";
            this.lblCardBaudrate.Size = new System.Drawing.Size(59, 12);
            this.lblCardBaudrate.TabIndex = 64;
            this.lblCardBaudrate.Text = "Baudrate:";
            // 
            // lblCardPassword
            // 
            this.lblCardPassword.AutoSize = true;
            this.lblCardPassword.Location = new System.Drawing.Point(12, 72);
            this.lblCardPassword.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardPassword.Name = "lblCardPassword";
            this.lblCardPassword.Size = new System.Drawing.Size(59, 12);
            this.lblCardPassword.TabIndex = 78;
            this.lblCardPassword.Text = "Password:";
            // 
            // cmbCardPowerSize
            // 
            this.cmbCardPowerSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardPowerSize.Items.AddRange(new object[] {
            "-18dB",
            "-12dB",
            "-6dB",
            "0dB"});
            this.cmbCardPowerSize.Location = new System.Drawing.Point(526, 9);
            this.cmbCardPowerSize.Name = "cmbCardPowerSize";
            this.cmbCardPowerSize.Size = new System.Drawing.Size(89, 20);
            this.cmbCardPowerSize.TabIndex = 67;
            this.cmbCardPowerSize.TabStop = false;
            // 
            // lblCardHopFreq1
            // 
            this.lblCardHopFreq1.AutoSize = true;
            this.lblCardHopFreq1.Location = new System.Drawing.Point(418, 42);
            this.lblCardHopFreq1.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardHopFreq1.Name = "lblCardHopFreq1";
            this.lblCardHopFreq1.Size = new System.Drawing.Size(65, 12);
            this.lblCardHopFreq1.TabIndex = 72;
            this.lblCardHopFreq1.Text = "Comm Freq:";
            // 
            // lblCardPowerSize
            // 
            this.lblCardPowerSize.AutoSize = true;
            this.lblCardPowerSize.Location = new System.Drawing.Point(418, 12);
            this.lblCardPowerSize.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardPowerSize.Name = "lblCardPowerSize";
            this.lblCardPowerSize.Size = new System.Drawing.Size(71, 12);
            this.lblCardPowerSize.TabIndex = 66;
            this.lblCardPowerSize.Text = "Power Size:";
            // 
            // nudCardHopFreq1
            // 
            this.nudCardHopFreq1.Location = new System.Drawing.Point(526, 39);
            this.nudCardHopFreq1.Maximum = new decimal(new int[] {
            124,
            0,
            0,
            0});
            this.nudCardHopFreq1.Name = "nudCardHopFreq1";
            this.nudCardHopFreq1.Size = new System.Drawing.Size(89, 21);
            this.nudCardHopFreq1.TabIndex = 73;
            this.nudCardHopFreq1.TabStop = false;
            this.nudCardHopFreq1.Value = new decimal(new int[] {
            115,
            0,
            0,
            0});
            // 
            // cmbCardAlarmVolt
            // 
            this.cmbCardAlarmVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardAlarmVolt.Items.AddRange(new object[] {
            "Non",
            "2.1V",
            "2.3V",
            "2.5V",
            "2.7V"});
            this.cmbCardAlarmVolt.Location = new System.Drawing.Point(120, 38);
            this.cmbCardAlarmVolt.Name = "cmbCardAlarmVolt";
            this.cmbCardAlarmVolt.Size = new System.Drawing.Size(89, 20);
            this.cmbCardAlarmVolt.TabIndex = 69;
            this.cmbCardAlarmVolt.TabStop = false;
            // 
            // lblCardReadFreq
            // 
            this.lblCardReadFreq.AutoSize = true;
            this.lblCardReadFreq.Location = new System.Drawing.Point(215, 42);
            this.lblCardReadFreq.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardReadFreq.Name = "lblCardReadFreq";
            this.lblCardReadFreq.Size = new System.Drawing.Size(65, 12);
            this.lblCardReadFreq.TabIndex = 70;
            this.lblCardReadFreq.Text = "Read Freq:";
            // 
            // lblCardAlarmVolt
            // 
            this.lblCardAlarmVolt.AutoSize = true;
            this.lblCardAlarmVolt.Location = new System.Drawing.Point(12, 42);
            this.lblCardAlarmVolt.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardAlarmVolt.Name = "lblCardAlarmVolt";
            this.lblCardAlarmVolt.Size = new System.Drawing.Size(89, 12);
            this.lblCardAlarmVolt.TabIndex = 68;
            this.lblCardAlarmVolt.Text = "Alarm Voltage:";
            // 
            // cmbCardReadFreq
            // 
            this.cmbCardReadFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardReadFreq.Items.AddRange(new object[] {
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
            this.cmbCardReadFreq.Location = new System.Drawing.Point(323, 38);
            this.cmbCardReadFreq.Name = "cmbCardReadFreq";
            this.cmbCardReadFreq.Size = new System.Drawing.Size(89, 20);
            this.cmbCardReadFreq.TabIndex = 71;
            this.cmbCardReadFreq.TabStop = false;
            // 
            // ActiveWriteControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlBody);
            this.Name = "ActiveWriteControl";
            this.Size = new System.Drawing.Size(639, 350);
            this.Load += new System.EventHandler(this.ActiveWriteControl_Load);
            this.pnlBody.ResumeLayout(false);
            this.grbCardNo.ResumeLayout(false);
            this.grbCardNo.PerformLayout();
            this.grbVehicleNo.ResumeLayout(false);
            this.grbVehicleNo.PerformLayout();
            this.grbParameter.ResumeLayout(false);
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            this.pnlParamters.ResumeLayout(false);
            this.pnlParamters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHopFreq1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.GroupBox grbVehicleNo;
        private System.Windows.Forms.Button btnDefaultVehicle;
		private System.Windows.Forms.TextBox txtOldVehicleNo;
		private System.Windows.Forms.Label lblOldVehicleNo;
		private System.Windows.Forms.TextBox txtNewVehicleNo;
		private System.Windows.Forms.Button btnWriteVehicleNo;
		private System.Windows.Forms.Button btnReadVehicleNo;
		private System.Windows.Forms.Label lblNewVehicleNo;
		private System.Windows.Forms.GroupBox grbCardNo;
        private System.Windows.Forms.Button btnDefaultCard;
		private System.Windows.Forms.TextBox txtOldCardNo;
		private System.Windows.Forms.Label lblOldCardNo;
		private System.Windows.Forms.TextBox txtNewCardNo;
		private System.Windows.Forms.Button btnWriteCardNo;
		private System.Windows.Forms.Button btnReadCardNo;
		private System.Windows.Forms.Label lblNewCardNo;
        private System.Windows.Forms.GroupBox grbParameter;
        private System.Windows.Forms.Panel pnlUser;
        private System.Windows.Forms.Label lblCardUserLen;
        private System.Windows.Forms.ComboBox cmbCardUserLen;
        private System.Windows.Forms.Label lblCardUserStart;
        private System.Windows.Forms.ComboBox cmbCardUserStart;
        private System.Windows.Forms.Panel pnlParamters;
        private System.Windows.Forms.CheckBox chkCardPassword;
        private System.Windows.Forms.Label lblCardWorkMode;
        private System.Windows.Forms.Label lblCardUserUsed;
        private System.Windows.Forms.ComboBox cmbCardWorkMode;
        private System.Windows.Forms.ComboBox cmbCardUserUsed;
        private System.Windows.Forms.ComboBox cmbCardBaudrate;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtCardPassword;
        private System.Windows.Forms.Label lblCardBaudrate;
        private System.Windows.Forms.Label lblCardPassword;
        private System.Windows.Forms.ComboBox cmbCardPowerSize;
        private System.Windows.Forms.Label lblCardHopFreq1;
        private System.Windows.Forms.Label lblCardPowerSize;
        private System.Windows.Forms.NumericUpDown nudCardHopFreq1;
        private System.Windows.Forms.ComboBox cmbCardAlarmVolt;
        private System.Windows.Forms.Label lblCardReadFreq;
        private System.Windows.Forms.Label lblCardAlarmVolt;
        private System.Windows.Forms.ComboBox cmbCardReadFreq;
        private System.Windows.Forms.Label lblWriteCardSymbol;
        private System.Windows.Forms.Label lblWriteVehicleSymbol;
        private System.Windows.Forms.Button btnOK;
    }
}
