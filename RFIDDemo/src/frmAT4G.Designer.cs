namespace Valsanex
{
    partial class frmAT4G
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ADCommand.DelRxRspParsed(RxRspParsed);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAT4G));
            this.pnlCustomAT4G = new System.Windows.Forms.Panel();
            this.txtDeviceId = new System.Windows.Forms.TextBox();
            this.cmbATTran = new System.Windows.Forms.ComboBox();
            this.nudATDelay = new System.Windows.Forms.NumericUpDown();
            this.cmbATPort = new System.Windows.Forms.ComboBox();
            this.lblATPort = new System.Windows.Forms.Label();
            this.btnATTran = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlDevInfo = new System.Windows.Forms.Panel();
            this.lblSN = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.lblIMEI = new System.Windows.Forms.Label();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.txtICCID = new System.Windows.Forms.TextBox();
            this.lblICCID = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            this.chkHex = new System.Windows.Forms.CheckBox();
            this.chkCR = new System.Windows.Forms.CheckBox();
            this.txtATTranData = new System.Windows.Forms.TextBox();
            this.grbHttpd = new System.Windows.Forms.GroupBox();
            this.lblHTPSVA = new System.Windows.Forms.Label();
            this.txtHTPSVP = new System.Windows.Forms.TextBox();
            this.txtHTPSVA = new System.Windows.Forms.TextBox();
            this.lblHTPSVP = new System.Windows.Forms.Label();
            this.lblHTPURL = new System.Windows.Forms.Label();
            this.chkHTPPK = new System.Windows.Forms.CheckBox();
            this.lblHTPHD = new System.Windows.Forms.Label();
            this.cmbHTPTP = new System.Windows.Forms.ComboBox();
            this.txtHTPHD = new System.Windows.Forms.TextBox();
            this.lblHTPTP = new System.Windows.Forms.Label();
            this.txtHTPURL = new System.Windows.Forms.TextBox();
            this.pnlWorkMode = new System.Windows.Forms.Panel();
            this.lbl08 = new System.Windows.Forms.Label();
            this.txtDTURegister = new System.Windows.Forms.TextBox();
            this.lbl05 = new System.Windows.Forms.Label();
            this.lbl14 = new System.Windows.Forms.Label();
            this.txtDTUIPPort = new System.Windows.Forms.TextBox();
            this.lbl09 = new System.Windows.Forms.Label();
            this.lblApn = new System.Windows.Forms.Label();
            this.txtDTUResetWait = new System.Windows.Forms.TextBox();
            this.txtDTUIP = new System.Windows.Forms.TextBox();
            this.txtDTUAlive = new System.Windows.Forms.TextBox();
            this.lblWorkMode = new System.Windows.Forms.Label();
            this.lbl15 = new System.Windows.Forms.Label();
            this.lbl06 = new System.Windows.Forms.Label();
            this.lbl10 = new System.Windows.Forms.Label();
            this.cmbWorkMode = new System.Windows.Forms.ComboBox();
            this.lbl13 = new System.Windows.Forms.Label();
            this.cmbDTUProtocol = new System.Windows.Forms.ComboBox();
            this.chkDTUAliveEN = new System.Windows.Forms.CheckBox();
            this.txtApn = new System.Windows.Forms.TextBox();
            this.lbl16 = new System.Windows.Forms.Label();
            this.lbl04 = new System.Windows.Forms.Label();
            this.txtDTUAliveWait = new System.Windows.Forms.TextBox();
            this.txtDTUDataLen = new System.Windows.Forms.TextBox();
            this.txtDTUDataWait = new System.Windows.Forms.TextBox();
            this.chkDTURegister = new System.Windows.Forms.CheckBox();
            this.chkDTURegisterEN = new System.Windows.Forms.CheckBox();
            this.chkDTUAlive = new System.Windows.Forms.CheckBox();
            this.lbl17 = new System.Windows.Forms.Label();
            this.lbl12 = new System.Windows.Forms.Label();
            this.lbl11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnATDefMJO = new System.Windows.Forms.Button();
            this.btnATDef = new System.Windows.Forms.Button();
            this.btnATSet = new System.Windows.Forms.Button();
            this.btnAtGet = new System.Windows.Forms.Button();
            this.btnATConnect = new System.Windows.Forms.Button();
            this.rtxtRes = new System.Windows.Forms.RichTextBox();
            this.pnlDrawing.SuspendLayout();
            this.pnlCustomAT4G.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlDevInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbHttpd.SuspendLayout();
            this.pnlWorkMode.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(796, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.panel3);
            this.pnlDrawing.Controls.Add(this.rtxtRes);
            this.pnlDrawing.Controls.Add(this.pnlCustomAT4G);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(796, 672);
            // 
            // pnlCustomAT4G
            // 
            this.pnlCustomAT4G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCustomAT4G.Controls.Add(this.txtDeviceId);
            this.pnlCustomAT4G.Controls.Add(this.cmbATTran);
            this.pnlCustomAT4G.Controls.Add(this.nudATDelay);
            this.pnlCustomAT4G.Controls.Add(this.cmbATPort);
            this.pnlCustomAT4G.Controls.Add(this.lblATPort);
            this.pnlCustomAT4G.Controls.Add(this.btnATTran);
            this.pnlCustomAT4G.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustomAT4G.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomAT4G.Name = "pnlCustomAT4G";
            this.pnlCustomAT4G.Size = new System.Drawing.Size(794, 36);
            this.pnlCustomAT4G.TabIndex = 0;
            // 
            // txtDeviceId
            // 
            this.txtDeviceId.Location = new System.Drawing.Point(482, 6);
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.ReadOnly = true;
            this.txtDeviceId.Size = new System.Drawing.Size(307, 23);
            this.txtDeviceId.TabIndex = 81;
            this.txtDeviceId.TabStop = false;
            this.txtDeviceId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbATTran
            // 
            this.cmbATTran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbATTran.FormattingEnabled = true;
            this.cmbATTran.Items.AddRange(new object[] {
            "0-DisEnabled",
            "1-Enabled"});
            this.cmbATTran.Location = new System.Drawing.Point(220, 5);
            this.cmbATTran.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbATTran.Name = "cmbATTran";
            this.cmbATTran.Size = new System.Drawing.Size(96, 25);
            this.cmbATTran.TabIndex = 3;
            this.cmbATTran.TabStop = false;
            // 
            // nudATDelay
            // 
            this.nudATDelay.Location = new System.Drawing.Point(322, 6);
            this.nudATDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudATDelay.Name = "nudATDelay";
            this.nudATDelay.Size = new System.Drawing.Size(52, 23);
            this.nudATDelay.TabIndex = 4;
            this.nudATDelay.TabStop = false;
            this.nudATDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbATPort
            // 
            this.cmbATPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbATPort.FormattingEnabled = true;
            this.cmbATPort.Items.AddRange(new object[] {
            "UART0",
            "UART1",
            "UART2"});
            this.cmbATPort.Location = new System.Drawing.Point(118, 5);
            this.cmbATPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbATPort.Name = "cmbATPort";
            this.cmbATPort.Size = new System.Drawing.Size(96, 25);
            this.cmbATPort.TabIndex = 2;
            this.cmbATPort.TabStop = false;
            // 
            // lblATPort
            // 
            this.lblATPort.AutoSize = true;
            this.lblATPort.Location = new System.Drawing.Point(10, 9);
            this.lblATPort.Name = "lblATPort";
            this.lblATPort.Size = new System.Drawing.Size(61, 17);
            this.lblATPort.TabIndex = 1;
            this.lblATPort.Text = "TranPort:";
            // 
            // btnATTran
            // 
            this.btnATTran.AutoSize = true;
            this.btnATTran.Location = new System.Drawing.Point(386, 2);
            this.btnATTran.Name = "btnATTran";
            this.btnATTran.Size = new System.Drawing.Size(90, 30);
            this.btnATTran.TabIndex = 0;
            this.btnATTran.TabStop = false;
            this.btnATTran.Text = "进入设置模式";
            this.btnATTran.UseVisualStyleBackColor = true;
            this.btnATTran.Click += new System.EventHandler(this.btnATTran_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pnlDevInfo);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.grbHttpd);
            this.panel3.Controls.Add(this.pnlWorkMode);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 36);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(477, 634);
            this.panel3.TabIndex = 1;
            // 
            // pnlDevInfo
            // 
            this.pnlDevInfo.Controls.Add(this.lblSN);
            this.pnlDevInfo.Controls.Add(this.txtSN);
            this.pnlDevInfo.Controls.Add(this.lblIMEI);
            this.pnlDevInfo.Controls.Add(this.txtIMEI);
            this.pnlDevInfo.Controls.Add(this.txtICCID);
            this.pnlDevInfo.Controls.Add(this.lblICCID);
            this.pnlDevInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDevInfo.Location = new System.Drawing.Point(3, 535);
            this.pnlDevInfo.Name = "pnlDevInfo";
            this.pnlDevInfo.Size = new System.Drawing.Size(469, 62);
            this.pnlDevInfo.TabIndex = 88;
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.Location = new System.Drawing.Point(10, 8);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new System.Drawing.Size(28, 17);
            this.lblSN.TabIndex = 87;
            this.lblSN.Text = "SN:";
            // 
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(122, 5);
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(110, 23);
            this.txtSN.TabIndex = 86;
            this.txtSN.TabStop = false;
            // 
            // lblIMEI
            // 
            this.lblIMEI.AutoSize = true;
            this.lblIMEI.Location = new System.Drawing.Point(240, 8);
            this.lblIMEI.Name = "lblIMEI";
            this.lblIMEI.Size = new System.Drawing.Size(38, 17);
            this.lblIMEI.TabIndex = 82;
            this.lblIMEI.Text = "IMEI:";
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(353, 5);
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Size = new System.Drawing.Size(110, 23);
            this.txtIMEI.TabIndex = 80;
            this.txtIMEI.TabStop = false;
            // 
            // txtICCID
            // 
            this.txtICCID.Location = new System.Drawing.Point(122, 35);
            this.txtICCID.Name = "txtICCID";
            this.txtICCID.ReadOnly = true;
            this.txtICCID.Size = new System.Drawing.Size(341, 23);
            this.txtICCID.TabIndex = 83;
            this.txtICCID.TabStop = false;
            // 
            // lblICCID
            // 
            this.lblICCID.AutoSize = true;
            this.lblICCID.Location = new System.Drawing.Point(10, 38);
            this.lblICCID.Name = "lblICCID";
            this.lblICCID.Size = new System.Drawing.Size(44, 17);
            this.lblICCID.TabIndex = 85;
            this.lblICCID.Text = "ICCID:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.chkHex);
            this.panel1.Controls.Add(this.chkCR);
            this.panel1.Controls.Add(this.txtATTranData);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 597);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(469, 32);
            this.panel1.TabIndex = 79;
            // 
            // btnSend
            // 
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend.Location = new System.Drawing.Point(409, 0);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(58, 30);
            this.btnSend.TabIndex = 3;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // chkHex
            // 
            this.chkHex.AutoSize = true;
            this.chkHex.Location = new System.Drawing.Point(324, 6);
            this.chkHex.Name = "chkHex";
            this.chkHex.Size = new System.Drawing.Size(49, 21);
            this.chkHex.TabIndex = 2;
            this.chkHex.TabStop = false;
            this.chkHex.Text = "Hex";
            this.chkHex.UseVisualStyleBackColor = true;
            // 
            // chkCR
            // 
            this.chkCR.AutoSize = true;
            this.chkCR.Checked = true;
            this.chkCR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCR.Location = new System.Drawing.Point(275, 6);
            this.chkCR.Name = "chkCR";
            this.chkCR.Size = new System.Drawing.Size(43, 21);
            this.chkCR.TabIndex = 1;
            this.chkCR.TabStop = false;
            this.chkCR.Text = "CR";
            this.chkCR.UseVisualStyleBackColor = true;
            // 
            // txtATTranData
            // 
            this.txtATTranData.Location = new System.Drawing.Point(12, 5);
            this.txtATTranData.Name = "txtATTranData";
            this.txtATTranData.Size = new System.Drawing.Size(257, 23);
            this.txtATTranData.TabIndex = 0;
            this.txtATTranData.TabStop = false;
            // 
            // grbHttpd
            // 
            this.grbHttpd.Controls.Add(this.lblHTPSVA);
            this.grbHttpd.Controls.Add(this.txtHTPSVP);
            this.grbHttpd.Controls.Add(this.txtHTPSVA);
            this.grbHttpd.Controls.Add(this.lblHTPSVP);
            this.grbHttpd.Controls.Add(this.lblHTPURL);
            this.grbHttpd.Controls.Add(this.chkHTPPK);
            this.grbHttpd.Controls.Add(this.lblHTPHD);
            this.grbHttpd.Controls.Add(this.cmbHTPTP);
            this.grbHttpd.Controls.Add(this.txtHTPHD);
            this.grbHttpd.Controls.Add(this.lblHTPTP);
            this.grbHttpd.Controls.Add(this.txtHTPURL);
            this.grbHttpd.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHttpd.Location = new System.Drawing.Point(3, 314);
            this.grbHttpd.Name = "grbHttpd";
            this.grbHttpd.Size = new System.Drawing.Size(469, 200);
            this.grbHttpd.TabIndex = 93;
            this.grbHttpd.TabStop = false;
            this.grbHttpd.Text = "HTTPD Client Mode";
            this.grbHttpd.Visible = false;
            // 
            // lblHTPSVA
            // 
            this.lblHTPSVA.AutoSize = true;
            this.lblHTPSVA.Location = new System.Drawing.Point(10, 24);
            this.lblHTPSVA.Name = "lblHTPSVA";
            this.lblHTPSVA.Size = new System.Drawing.Size(81, 17);
            this.lblHTPSVA.TabIndex = 35;
            this.lblHTPSVA.Text = "Server Addr:";
            // 
            // txtHTPSVP
            // 
            this.txtHTPSVP.Location = new System.Drawing.Point(354, 21);
            this.txtHTPSVP.MaxLength = 5;
            this.txtHTPSVP.Name = "txtHTPSVP";
            this.txtHTPSVP.Size = new System.Drawing.Size(110, 23);
            this.txtHTPSVP.TabIndex = 34;
            this.txtHTPSVP.TabStop = false;
            this.txtHTPSVP.Text = "49155";
            // 
            // txtHTPSVA
            // 
            this.txtHTPSVA.Location = new System.Drawing.Point(123, 21);
            this.txtHTPSVA.Name = "txtHTPSVA";
            this.txtHTPSVA.Size = new System.Drawing.Size(110, 23);
            this.txtHTPSVA.TabIndex = 33;
            this.txtHTPSVA.TabStop = false;
            this.txtHTPSVA.Text = "serveraddress";
            // 
            // lblHTPSVP
            // 
            this.lblHTPSVP.AutoSize = true;
            this.lblHTPSVP.Location = new System.Drawing.Point(241, 24);
            this.lblHTPSVP.Name = "lblHTPSVP";
            this.lblHTPSVP.Size = new System.Drawing.Size(76, 17);
            this.lblHTPSVP.TabIndex = 36;
            this.lblHTPSVP.Text = "Server Port:";
            // 
            // lblHTPURL
            // 
            this.lblHTPURL.AutoSize = true;
            this.lblHTPURL.Location = new System.Drawing.Point(10, 84);
            this.lblHTPURL.Name = "lblHTPURL";
            this.lblHTPURL.Size = new System.Drawing.Size(34, 17);
            this.lblHTPURL.TabIndex = 25;
            this.lblHTPURL.Text = "URL:";
            // 
            // chkHTPPK
            // 
            this.chkHTPPK.AutoSize = true;
            this.chkHTPPK.Location = new System.Drawing.Point(123, 168);
            this.chkHTPPK.Name = "chkHTPPK";
            this.chkHTPPK.Size = new System.Drawing.Size(124, 21);
            this.chkHTPPK.TabIndex = 32;
            this.chkHTPPK.TabStop = false;
            this.chkHTPPK.Text = "Fiter http header";
            this.chkHTPPK.UseVisualStyleBackColor = true;
            // 
            // lblHTPHD
            // 
            this.lblHTPHD.AutoSize = true;
            this.lblHTPHD.Location = new System.Drawing.Point(10, 114);
            this.lblHTPHD.Name = "lblHTPHD";
            this.lblHTPHD.Size = new System.Drawing.Size(93, 17);
            this.lblHTPHD.TabIndex = 31;
            this.lblHTPHD.Text = "Request Head:";
            // 
            // cmbHTPTP
            // 
            this.cmbHTPTP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHTPTP.FormattingEnabled = true;
            this.cmbHTPTP.Items.AddRange(new object[] {
            "GET",
            "POST"});
            this.cmbHTPTP.Location = new System.Drawing.Point(123, 50);
            this.cmbHTPTP.Name = "cmbHTPTP";
            this.cmbHTPTP.Size = new System.Drawing.Size(110, 25);
            this.cmbHTPTP.TabIndex = 22;
            this.cmbHTPTP.TabStop = false;
            // 
            // txtHTPHD
            // 
            this.txtHTPHD.Location = new System.Drawing.Point(122, 111);
            this.txtHTPHD.Multiline = true;
            this.txtHTPHD.Name = "txtHTPHD";
            this.txtHTPHD.Size = new System.Drawing.Size(341, 51);
            this.txtHTPHD.TabIndex = 30;
            this.txtHTPHD.TabStop = false;
            this.txtHTPHD.Text = "Content-Type:text/html[0D][0A]";
            // 
            // lblHTPTP
            // 
            this.lblHTPTP.AutoSize = true;
            this.lblHTPTP.Location = new System.Drawing.Point(10, 54);
            this.lblHTPTP.Name = "lblHTPTP";
            this.lblHTPTP.Size = new System.Drawing.Size(90, 17);
            this.lblHTPTP.TabIndex = 23;
            this.lblHTPTP.Text = "Request Type:";
            // 
            // txtHTPURL
            // 
            this.txtHTPURL.Location = new System.Drawing.Point(122, 81);
            this.txtHTPURL.Name = "txtHTPURL";
            this.txtHTPURL.Size = new System.Drawing.Size(342, 23);
            this.txtHTPURL.TabIndex = 24;
            this.txtHTPURL.TabStop = false;
            this.txtHTPURL.Text = "/1.php?";
            // 
            // pnlWorkMode
            // 
            this.pnlWorkMode.Controls.Add(this.lbl08);
            this.pnlWorkMode.Controls.Add(this.txtDTURegister);
            this.pnlWorkMode.Controls.Add(this.lbl05);
            this.pnlWorkMode.Controls.Add(this.lbl14);
            this.pnlWorkMode.Controls.Add(this.txtDTUIPPort);
            this.pnlWorkMode.Controls.Add(this.lbl09);
            this.pnlWorkMode.Controls.Add(this.lblApn);
            this.pnlWorkMode.Controls.Add(this.txtDTUResetWait);
            this.pnlWorkMode.Controls.Add(this.txtDTUIP);
            this.pnlWorkMode.Controls.Add(this.txtDTUAlive);
            this.pnlWorkMode.Controls.Add(this.lblWorkMode);
            this.pnlWorkMode.Controls.Add(this.lbl15);
            this.pnlWorkMode.Controls.Add(this.lbl06);
            this.pnlWorkMode.Controls.Add(this.lbl10);
            this.pnlWorkMode.Controls.Add(this.cmbWorkMode);
            this.pnlWorkMode.Controls.Add(this.lbl13);
            this.pnlWorkMode.Controls.Add(this.cmbDTUProtocol);
            this.pnlWorkMode.Controls.Add(this.chkDTUAliveEN);
            this.pnlWorkMode.Controls.Add(this.txtApn);
            this.pnlWorkMode.Controls.Add(this.lbl16);
            this.pnlWorkMode.Controls.Add(this.lbl04);
            this.pnlWorkMode.Controls.Add(this.txtDTUAliveWait);
            this.pnlWorkMode.Controls.Add(this.txtDTUDataLen);
            this.pnlWorkMode.Controls.Add(this.txtDTUDataWait);
            this.pnlWorkMode.Controls.Add(this.chkDTURegister);
            this.pnlWorkMode.Controls.Add(this.chkDTURegisterEN);
            this.pnlWorkMode.Controls.Add(this.chkDTUAlive);
            this.pnlWorkMode.Controls.Add(this.lbl17);
            this.pnlWorkMode.Controls.Add(this.lbl12);
            this.pnlWorkMode.Controls.Add(this.lbl11);
            this.pnlWorkMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWorkMode.Location = new System.Drawing.Point(3, 39);
            this.pnlWorkMode.Name = "pnlWorkMode";
            this.pnlWorkMode.Size = new System.Drawing.Size(469, 275);
            this.pnlWorkMode.TabIndex = 92;
            // 
            // lbl08
            // 
            this.lbl08.AutoSize = true;
            this.lbl08.Location = new System.Drawing.Point(10, 98);
            this.lbl08.Name = "lbl08";
            this.lbl08.Size = new System.Drawing.Size(71, 17);
            this.lbl08.TabIndex = 22;
            this.lbl08.Text = "注册包格式:";
            // 
            // txtDTURegister
            // 
            this.txtDTURegister.Location = new System.Drawing.Point(123, 95);
            this.txtDTURegister.Name = "txtDTURegister";
            this.txtDTURegister.Size = new System.Drawing.Size(110, 23);
            this.txtDTURegister.TabIndex = 4;
            this.txtDTURegister.TabStop = false;
            this.txtDTURegister.Text = "1001";
            // 
            // lbl05
            // 
            this.lbl05.AutoSize = true;
            this.lbl05.Location = new System.Drawing.Point(10, 68);
            this.lbl05.Name = "lbl05";
            this.lbl05.Size = new System.Drawing.Size(82, 17);
            this.lbl05.TabIndex = 20;
            this.lbl05.Text = "目标IP或域名:";
            // 
            // lbl14
            // 
            this.lbl14.AutoSize = true;
            this.lbl14.Location = new System.Drawing.Point(240, 158);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(20, 17);
            this.lbl14.TabIndex = 14;
            this.lbl14.Text = "秒";
            // 
            // txtDTUIPPort
            // 
            this.txtDTUIPPort.Location = new System.Drawing.Point(354, 65);
            this.txtDTUIPPort.MaxLength = 5;
            this.txtDTUIPPort.Name = "txtDTUIPPort";
            this.txtDTUIPPort.Size = new System.Drawing.Size(110, 23);
            this.txtDTUIPPort.TabIndex = 3;
            this.txtDTUIPPort.TabStop = false;
            this.txtDTUIPPort.Text = "49155";
            // 
            // lbl09
            // 
            this.lbl09.AutoSize = true;
            this.lbl09.Location = new System.Drawing.Point(10, 128);
            this.lbl09.Name = "lbl09";
            this.lbl09.Size = new System.Drawing.Size(71, 17);
            this.lbl09.TabIndex = 23;
            this.lbl09.Text = "心跳包格式:";
            // 
            // lblApn
            // 
            this.lblApn.AutoSize = true;
            this.lblApn.Location = new System.Drawing.Point(10, 38);
            this.lblApn.Name = "lblApn";
            this.lblApn.Size = new System.Drawing.Size(36, 17);
            this.lblApn.TabIndex = 18;
            this.lblApn.Text = "APN:";
            // 
            // txtDTUResetWait
            // 
            this.txtDTUResetWait.Location = new System.Drawing.Point(123, 245);
            this.txtDTUResetWait.Name = "txtDTUResetWait";
            this.txtDTUResetWait.Size = new System.Drawing.Size(110, 23);
            this.txtDTUResetWait.TabIndex = 13;
            this.txtDTUResetWait.TabStop = false;
            this.txtDTUResetWait.Text = "1800";
            // 
            // txtDTUIP
            // 
            this.txtDTUIP.Location = new System.Drawing.Point(123, 65);
            this.txtDTUIP.Name = "txtDTUIP";
            this.txtDTUIP.Size = new System.Drawing.Size(110, 23);
            this.txtDTUIP.TabIndex = 2;
            this.txtDTUIP.TabStop = false;
            this.txtDTUIP.Text = "hostname";
            // 
            // txtDTUAlive
            // 
            this.txtDTUAlive.Location = new System.Drawing.Point(123, 125);
            this.txtDTUAlive.Name = "txtDTUAlive";
            this.txtDTUAlive.Size = new System.Drawing.Size(110, 23);
            this.txtDTUAlive.TabIndex = 7;
            this.txtDTUAlive.TabStop = false;
            this.txtDTUAlive.Text = "00";
            // 
            // lblWorkMode
            // 
            this.lblWorkMode.AutoSize = true;
            this.lblWorkMode.Location = new System.Drawing.Point(10, 8);
            this.lblWorkMode.Name = "lblWorkMode";
            this.lblWorkMode.Size = new System.Drawing.Size(59, 17);
            this.lblWorkMode.TabIndex = 21;
            this.lblWorkMode.Text = "工作模式:";
            // 
            // lbl15
            // 
            this.lbl15.AutoSize = true;
            this.lbl15.Location = new System.Drawing.Point(240, 188);
            this.lbl15.Name = "lbl15";
            this.lbl15.Size = new System.Drawing.Size(32, 17);
            this.lbl15.TabIndex = 15;
            this.lbl15.Text = "字节";
            // 
            // lbl06
            // 
            this.lbl06.AutoSize = true;
            this.lbl06.Location = new System.Drawing.Point(241, 68);
            this.lbl06.Name = "lbl06";
            this.lbl06.Size = new System.Drawing.Size(59, 17);
            this.lbl06.TabIndex = 21;
            this.lbl06.Text = "目标端口:";
            // 
            // lbl10
            // 
            this.lbl10.AutoSize = true;
            this.lbl10.Location = new System.Drawing.Point(10, 158);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(95, 17);
            this.lbl10.TabIndex = 24;
            this.lbl10.Text = "心跳包发送间隔:";
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkMode.FormattingEnabled = true;
            this.cmbWorkMode.Items.AddRange(new object[] {
            "NET (网络透传模式)",
            "HTTPD (HTTPD Client 模式)"});
            this.cmbWorkMode.Location = new System.Drawing.Point(123, 4);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new System.Drawing.Size(340, 25);
            this.cmbWorkMode.TabIndex = 20;
            this.cmbWorkMode.TabStop = false;
            this.cmbWorkMode.SelectedIndexChanged += new System.EventHandler(this.cmbWorkMode_SelectedIndexChanged);
            // 
            // lbl13
            // 
            this.lbl13.AutoSize = true;
            this.lbl13.Location = new System.Drawing.Point(10, 248);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(83, 17);
            this.lbl13.TabIndex = 27;
            this.lbl13.Text = "自动重启时间:";
            // 
            // cmbDTUProtocol
            // 
            this.cmbDTUProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDTUProtocol.FormattingEnabled = true;
            this.cmbDTUProtocol.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbDTUProtocol.Location = new System.Drawing.Point(354, 34);
            this.cmbDTUProtocol.Name = "cmbDTUProtocol";
            this.cmbDTUProtocol.Size = new System.Drawing.Size(110, 25);
            this.cmbDTUProtocol.TabIndex = 1;
            this.cmbDTUProtocol.TabStop = false;
            // 
            // chkDTUAliveEN
            // 
            this.chkDTUAliveEN.AutoSize = true;
            this.chkDTUAliveEN.Location = new System.Drawing.Point(294, 127);
            this.chkDTUAliveEN.Name = "chkDTUAliveEN";
            this.chkDTUAliveEN.Size = new System.Drawing.Size(74, 21);
            this.chkDTUAliveEN.TabIndex = 9;
            this.chkDTUAliveEN.TabStop = false;
            this.chkDTUAliveEN.Text = "Enabled";
            this.chkDTUAliveEN.UseVisualStyleBackColor = true;
            // 
            // txtApn
            // 
            this.txtApn.Location = new System.Drawing.Point(123, 35);
            this.txtApn.Name = "txtApn";
            this.txtApn.Size = new System.Drawing.Size(110, 23);
            this.txtApn.TabIndex = 0;
            this.txtApn.TabStop = false;
            this.txtApn.Text = "AUTO,,,0";
            // 
            // lbl16
            // 
            this.lbl16.AutoSize = true;
            this.lbl16.Location = new System.Drawing.Point(240, 218);
            this.lbl16.Name = "lbl16";
            this.lbl16.Size = new System.Drawing.Size(32, 17);
            this.lbl16.TabIndex = 16;
            this.lbl16.Text = "毫秒";
            // 
            // lbl04
            // 
            this.lbl04.AutoSize = true;
            this.lbl04.Location = new System.Drawing.Point(241, 38);
            this.lbl04.Name = "lbl04";
            this.lbl04.Size = new System.Drawing.Size(59, 17);
            this.lbl04.TabIndex = 19;
            this.lbl04.Text = "网络协议:";
            // 
            // txtDTUAliveWait
            // 
            this.txtDTUAliveWait.Location = new System.Drawing.Point(123, 155);
            this.txtDTUAliveWait.Name = "txtDTUAliveWait";
            this.txtDTUAliveWait.Size = new System.Drawing.Size(110, 23);
            this.txtDTUAliveWait.TabIndex = 10;
            this.txtDTUAliveWait.TabStop = false;
            this.txtDTUAliveWait.Text = "50";
            // 
            // txtDTUDataLen
            // 
            this.txtDTUDataLen.Location = new System.Drawing.Point(123, 185);
            this.txtDTUDataLen.Name = "txtDTUDataLen";
            this.txtDTUDataLen.Size = new System.Drawing.Size(110, 23);
            this.txtDTUDataLen.TabIndex = 11;
            this.txtDTUDataLen.TabStop = false;
            this.txtDTUDataLen.Text = "16";
            // 
            // txtDTUDataWait
            // 
            this.txtDTUDataWait.Location = new System.Drawing.Point(123, 215);
            this.txtDTUDataWait.Name = "txtDTUDataWait";
            this.txtDTUDataWait.Size = new System.Drawing.Size(110, 23);
            this.txtDTUDataWait.TabIndex = 12;
            this.txtDTUDataWait.TabStop = false;
            this.txtDTUDataWait.Text = "0";
            // 
            // chkDTURegister
            // 
            this.chkDTURegister.AutoSize = true;
            this.chkDTURegister.Location = new System.Drawing.Point(243, 97);
            this.chkDTURegister.Name = "chkDTURegister";
            this.chkDTURegister.Size = new System.Drawing.Size(49, 21);
            this.chkDTURegister.TabIndex = 5;
            this.chkDTURegister.TabStop = false;
            this.chkDTURegister.Text = "Hex";
            this.chkDTURegister.UseVisualStyleBackColor = true;
            // 
            // chkDTURegisterEN
            // 
            this.chkDTURegisterEN.AutoSize = true;
            this.chkDTURegisterEN.Location = new System.Drawing.Point(294, 97);
            this.chkDTURegisterEN.Name = "chkDTURegisterEN";
            this.chkDTURegisterEN.Size = new System.Drawing.Size(74, 21);
            this.chkDTURegisterEN.TabIndex = 6;
            this.chkDTURegisterEN.TabStop = false;
            this.chkDTURegisterEN.Text = "Enabled";
            this.chkDTURegisterEN.UseVisualStyleBackColor = true;
            // 
            // chkDTUAlive
            // 
            this.chkDTUAlive.AutoSize = true;
            this.chkDTUAlive.Location = new System.Drawing.Point(243, 127);
            this.chkDTUAlive.Name = "chkDTUAlive";
            this.chkDTUAlive.Size = new System.Drawing.Size(49, 21);
            this.chkDTUAlive.TabIndex = 8;
            this.chkDTUAlive.TabStop = false;
            this.chkDTUAlive.Text = "Hex";
            this.chkDTUAlive.UseVisualStyleBackColor = true;
            // 
            // lbl17
            // 
            this.lbl17.AutoSize = true;
            this.lbl17.Location = new System.Drawing.Point(241, 248);
            this.lbl17.Name = "lbl17";
            this.lbl17.Size = new System.Drawing.Size(20, 17);
            this.lbl17.TabIndex = 17;
            this.lbl17.Text = "秒";
            // 
            // lbl12
            // 
            this.lbl12.AutoSize = true;
            this.lbl12.Location = new System.Drawing.Point(10, 218);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(83, 17);
            this.lbl12.TabIndex = 26;
            this.lbl12.Text = "串口打包时间:";
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.Location = new System.Drawing.Point(10, 188);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(83, 17);
            this.lbl11.TabIndex = 25;
            this.lbl11.Text = "串口打包长度:";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnATDefMJO);
            this.panel2.Controls.Add(this.btnATDef);
            this.panel2.Controls.Add(this.btnATSet);
            this.panel2.Controls.Add(this.btnAtGet);
            this.panel2.Controls.Add(this.btnATConnect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(469, 36);
            this.panel2.TabIndex = 3;
            // 
            // btnATDefMJO
            // 
            this.btnATDefMJO.AutoSize = true;
            this.btnATDefMJO.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnATDefMJO.Location = new System.Drawing.Point(374, 0);
            this.btnATDefMJO.Name = "btnATDefMJO";
            this.btnATDefMJO.Size = new System.Drawing.Size(93, 34);
            this.btnATDefMJO.TabIndex = 4;
            this.btnATDefMJO.TabStop = false;
            this.btnATDefMJO.Text = "DEFCUSTOM";
            this.btnATDefMJO.UseVisualStyleBackColor = true;
            this.btnATDefMJO.Visible = false;
            this.btnATDefMJO.Click += new System.EventHandler(this.btnATDefMJO_Click);
            // 
            // btnATDef
            // 
            this.btnATDef.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnATDef.Location = new System.Drawing.Point(222, 0);
            this.btnATDef.Name = "btnATDef";
            this.btnATDef.Size = new System.Drawing.Size(74, 34);
            this.btnATDef.TabIndex = 3;
            this.btnATDef.TabStop = false;
            this.btnATDef.Text = "DEF";
            this.btnATDef.UseVisualStyleBackColor = true;
            this.btnATDef.Click += new System.EventHandler(this.btnATDef_Click);
            // 
            // btnATSet
            // 
            this.btnATSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnATSet.Location = new System.Drawing.Point(148, 0);
            this.btnATSet.Name = "btnATSet";
            this.btnATSet.Size = new System.Drawing.Size(74, 34);
            this.btnATSet.TabIndex = 2;
            this.btnATSet.TabStop = false;
            this.btnATSet.Text = "SET";
            this.btnATSet.UseVisualStyleBackColor = true;
            this.btnATSet.Click += new System.EventHandler(this.btnATSet_Click);
            // 
            // btnAtGet
            // 
            this.btnAtGet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAtGet.Location = new System.Drawing.Point(74, 0);
            this.btnAtGet.Name = "btnAtGet";
            this.btnAtGet.Size = new System.Drawing.Size(74, 34);
            this.btnAtGet.TabIndex = 1;
            this.btnAtGet.TabStop = false;
            this.btnAtGet.Text = "GET";
            this.btnAtGet.UseVisualStyleBackColor = true;
            this.btnAtGet.Click += new System.EventHandler(this.btnAtGet_Click);
            // 
            // btnATConnect
            // 
            this.btnATConnect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnATConnect.Location = new System.Drawing.Point(0, 0);
            this.btnATConnect.Name = "btnATConnect";
            this.btnATConnect.Size = new System.Drawing.Size(74, 34);
            this.btnATConnect.TabIndex = 0;
            this.btnATConnect.TabStop = false;
            this.btnATConnect.Text = "Connect";
            this.btnATConnect.UseVisualStyleBackColor = true;
            this.btnATConnect.Click += new System.EventHandler(this.btnATConnect_Click);
            // 
            // rtxtRes
            // 
            this.rtxtRes.Dock = System.Windows.Forms.DockStyle.Right;
            this.rtxtRes.Location = new System.Drawing.Point(477, 36);
            this.rtxtRes.Name = "rtxtRes";
            this.rtxtRes.Size = new System.Drawing.Size(317, 634);
            this.rtxtRes.TabIndex = 2;
            this.rtxtRes.Text = "";
            this.rtxtRes.TextChanged += new System.EventHandler(this.rtxtRes_TextChanged);
            // 
            // frmAT4G
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(796, 700);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAT4G";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAT4G";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlCustomAT4G.ResumeLayout(false);
            this.pnlCustomAT4G.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnlDevInfo.ResumeLayout(false);
            this.pnlDevInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbHttpd.ResumeLayout(false);
            this.grbHttpd.PerformLayout();
            this.pnlWorkMode.ResumeLayout(false);
            this.pnlWorkMode.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCustomAT4G;
        private System.Windows.Forms.Button btnATTran;
        private System.Windows.Forms.NumericUpDown nudATDelay;
        private System.Windows.Forms.ComboBox cmbATPort;
        private System.Windows.Forms.Label lblATPort;
        private System.Windows.Forms.ComboBox cmbATTran;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnATConnect;
        private System.Windows.Forms.Button btnAtGet;
        private System.Windows.Forms.RichTextBox rtxtRes;
        private System.Windows.Forms.Button btnATSet;
        private System.Windows.Forms.CheckBox chkDTUAliveEN;
        private System.Windows.Forms.CheckBox chkDTURegisterEN;
        private System.Windows.Forms.CheckBox chkDTUAlive;
        private System.Windows.Forms.CheckBox chkDTURegister;
        private System.Windows.Forms.Label lbl17;
        private System.Windows.Forms.Label lbl16;
        private System.Windows.Forms.Label lbl15;
        private System.Windows.Forms.Label lbl14;
        private System.Windows.Forms.TextBox txtDTUResetWait;
        private System.Windows.Forms.Label lbl13;
        private System.Windows.Forms.TextBox txtDTUDataWait;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.TextBox txtDTUDataLen;
        private System.Windows.Forms.Label lbl11;
        private System.Windows.Forms.TextBox txtDTUAliveWait;
        private System.Windows.Forms.Label lbl10;
        private System.Windows.Forms.TextBox txtDTUAlive;
        private System.Windows.Forms.Label lbl09;
        private System.Windows.Forms.TextBox txtDTURegister;
        private System.Windows.Forms.Label lbl08;
        private System.Windows.Forms.TextBox txtDTUIPPort;
        private System.Windows.Forms.Label lbl06;
        private System.Windows.Forms.ComboBox cmbDTUProtocol;
        private System.Windows.Forms.Label lbl04;
        private System.Windows.Forms.TextBox txtDTUIP;
        private System.Windows.Forms.Label lbl05;
        private System.Windows.Forms.Button btnATDef;
        private System.Windows.Forms.TextBox txtApn;
        private System.Windows.Forms.Label lblApn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkHex;
        private System.Windows.Forms.CheckBox chkCR;
        private System.Windows.Forms.TextBox txtATTranData;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox txtICCID;
        private System.Windows.Forms.Label lblICCID;
        private System.Windows.Forms.TextBox txtIMEI;
        private System.Windows.Forms.Label lblIMEI;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.TextBox txtDeviceId;
        private System.Windows.Forms.Button btnATDefMJO;
        private System.Windows.Forms.Panel pnlDevInfo;
        private System.Windows.Forms.Panel pnlWorkMode;
        private System.Windows.Forms.Label lblWorkMode;
        private System.Windows.Forms.ComboBox cmbWorkMode;
        private System.Windows.Forms.Label lblHTPURL;
        private System.Windows.Forms.TextBox txtHTPURL;
        private System.Windows.Forms.Label lblHTPTP;
        private System.Windows.Forms.ComboBox cmbHTPTP;
        private System.Windows.Forms.CheckBox chkHTPPK;
        private System.Windows.Forms.Label lblHTPHD;
        private System.Windows.Forms.TextBox txtHTPHD;
        private System.Windows.Forms.GroupBox grbHttpd;
        private System.Windows.Forms.Label lblHTPSVA;
        private System.Windows.Forms.TextBox txtHTPSVP;
        private System.Windows.Forms.TextBox txtHTPSVA;
        private System.Windows.Forms.Label lblHTPSVP;
    }
}
