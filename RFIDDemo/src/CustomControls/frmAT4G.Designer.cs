namespace Valsanex.CustomControls
{
    partial class frmAT4G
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

        #region Windows Form Designer generated code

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
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.grbTLS = new System.Windows.Forms.GroupBox();
            this.pnlSSLENMain = new System.Windows.Forms.Panel();
            this.pnlSSLCRT = new System.Windows.Forms.Panel();
            this.txtSSLCRT = new System.Windows.Forms.TextBox();
            this.lblSSLCRT = new System.Windows.Forms.Label();
            this.pnlSSLAUTH = new System.Windows.Forms.Panel();
            this.lblSSLAUTH = new System.Windows.Forms.Label();
            this.cmbSSLAUTH = new System.Windows.Forms.ComboBox();
            this.pnlSSLEN = new System.Windows.Forms.Panel();
            this.lblSSLEN = new System.Windows.Forms.Label();
            this.chkSSLEN = new System.Windows.Forms.CheckBox();
            this.grbMqtt = new System.Windows.Forms.GroupBox();
            this.cmbMQTTSUBTPQ = new System.Windows.Forms.ComboBox();
            this.lblMQTTSUBTPT = new System.Windows.Forms.Label();
            this.txtMQTTSUBTPT = new System.Windows.Forms.TextBox();
            this.chkMQTTPUBTPR = new System.Windows.Forms.CheckBox();
            this.cmbMQTTPUBTPQ = new System.Windows.Forms.ComboBox();
            this.lblMQTTPUBTPT = new System.Windows.Forms.Label();
            this.txtMQTTPUBTPT = new System.Windows.Forms.TextBox();
            this.chkMQTTCFGC = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMQTTCFGA = new System.Windows.Forms.Label();
            this.txtMQTTCFGA = new System.Windows.Forms.TextBox();
            this.cmbMQTTVER = new System.Windows.Forms.ComboBox();
            this.lblMQTTCID = new System.Windows.Forms.Label();
            this.txtMQTTCID = new System.Windows.Forms.TextBox();
            this.lblMQTTVER = new System.Windows.Forms.Label();
            this.lblMQTTUSER = new System.Windows.Forms.Label();
            this.txtMQTTPSW = new System.Windows.Forms.TextBox();
            this.txtMQTTUSER = new System.Windows.Forms.TextBox();
            this.lblMQTTPSW = new System.Windows.Forms.Label();
            this.lblMQTTSVRA = new System.Windows.Forms.Label();
            this.txtMQTTSVRP = new System.Windows.Forms.TextBox();
            this.txtMQTTSVRA = new System.Windows.Forms.TextBox();
            this.lblMQTTSVRP = new System.Windows.Forms.Label();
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
            this.grbNet = new System.Windows.Forms.GroupBox();
            this.lbl05 = new System.Windows.Forms.Label();
            this.lbl06 = new System.Windows.Forms.Label();
            this.txtDTUIP = new System.Windows.Forms.TextBox();
            this.txtDTUIPPort = new System.Windows.Forms.TextBox();
            this.grbHeart = new System.Windows.Forms.GroupBox();
            this.pnlHeartMain = new System.Windows.Forms.Panel();
            this.pnlHeartUser = new System.Windows.Forms.Panel();
            this.lblHEARTDT = new System.Windows.Forms.Label();
            this.txtHEARTDT = new System.Windows.Forms.TextBox();
            this.chkHEARTDTHex = new System.Windows.Forms.CheckBox();
            this.pnlHeartType = new System.Windows.Forms.Panel();
            this.lblHEARTSORT = new System.Windows.Forms.Label();
            this.cmbHEARTSORT = new System.Windows.Forms.ComboBox();
            this.lbl14 = new System.Windows.Forms.Label();
            this.txtHEARTTM = new System.Windows.Forms.TextBox();
            this.lblHEARTTM = new System.Windows.Forms.Label();
            this.pnlHeartTitle = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkHEARTEN = new System.Windows.Forms.CheckBox();
            this.grbWorkMode = new System.Windows.Forms.GroupBox();
            this.lblREGDT = new System.Windows.Forms.Label();
            this.lblWKMOD = new System.Windows.Forms.Label();
            this.txtREGDT = new System.Windows.Forms.TextBox();
            this.lbl11 = new System.Windows.Forms.Label();
            this.lbl12 = new System.Windows.Forms.Label();
            this.lbl17 = new System.Windows.Forms.Label();
            this.chkREGEN = new System.Windows.Forms.CheckBox();
            this.lblApn = new System.Windows.Forms.Label();
            this.chkREGDTHex = new System.Windows.Forms.CheckBox();
            this.txtDTUResetWait = new System.Windows.Forms.TextBox();
            this.txtDTUDataWait = new System.Windows.Forms.TextBox();
            this.txtDTUDataLen = new System.Windows.Forms.TextBox();
            this.lbl04 = new System.Windows.Forms.Label();
            this.lbl15 = new System.Windows.Forms.Label();
            this.lbl16 = new System.Windows.Forms.Label();
            this.txtApn = new System.Windows.Forms.TextBox();
            this.cmbWorkMode = new System.Windows.Forms.ComboBox();
            this.cmbDTUProtocol = new System.Windows.Forms.ComboBox();
            this.lbl13 = new System.Windows.Forms.Label();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnATDefCYSALIO = new System.Windows.Forms.Button();
            this.btnATDef = new System.Windows.Forms.Button();
            this.btnATSet = new System.Windows.Forms.Button();
            this.btnAtGet = new System.Windows.Forms.Button();
            this.btnATConnect = new System.Windows.Forms.Button();
            this.rtxtRes = new System.Windows.Forms.RichTextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.pnlCustomAT4G.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudATDelay)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.grbTLS.SuspendLayout();
            this.pnlSSLENMain.SuspendLayout();
            this.pnlSSLCRT.SuspendLayout();
            this.pnlSSLAUTH.SuspendLayout();
            this.pnlSSLEN.SuspendLayout();
            this.grbMqtt.SuspendLayout();
            this.grbHttpd.SuspendLayout();
            this.grbNet.SuspendLayout();
            this.grbHeart.SuspendLayout();
            this.pnlHeartMain.SuspendLayout();
            this.pnlHeartUser.SuspendLayout();
            this.pnlHeartType.SuspendLayout();
            this.pnlHeartTitle.SuspendLayout();
            this.grbWorkMode.SuspendLayout();
            this.pnlDevInfo.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.pnlDrawing.Controls.Add(this.lblStatus);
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
            "0-Disable",
            "1-Enable"});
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
            this.panel3.Controls.Add(this.pnlInfo);
            this.panel3.Controls.Add(this.pnlDevInfo);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 36);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(494, 610);
            this.panel3.TabIndex = 1;
            // 
            // pnlInfo
            // 
            this.pnlInfo.AutoScroll = true;
            this.pnlInfo.Controls.Add(this.grbTLS);
            this.pnlInfo.Controls.Add(this.grbMqtt);
            this.pnlInfo.Controls.Add(this.grbHttpd);
            this.pnlInfo.Controls.Add(this.grbNet);
            this.pnlInfo.Controls.Add(this.grbHeart);
            this.pnlInfo.Controls.Add(this.grbWorkMode);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(3, 39);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(486, 472);
            this.pnlInfo.TabIndex = 94;
            // 
            // grbTLS
            // 
            this.grbTLS.AutoSize = true;
            this.grbTLS.Controls.Add(this.pnlSSLENMain);
            this.grbTLS.Controls.Add(this.pnlSSLEN);
            this.grbTLS.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTLS.Location = new System.Drawing.Point(0, 704);
            this.grbTLS.Name = "grbTLS";
            this.grbTLS.Size = new System.Drawing.Size(469, 182);
            this.grbTLS.TabIndex = 97;
            this.grbTLS.TabStop = false;
            this.grbTLS.Text = "TLS加密参数";
            this.grbTLS.Visible = false;
            // 
            // pnlSSLENMain
            // 
            this.pnlSSLENMain.AutoSize = true;
            this.pnlSSLENMain.Controls.Add(this.pnlSSLCRT);
            this.pnlSSLENMain.Controls.Add(this.pnlSSLAUTH);
            this.pnlSSLENMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSSLENMain.Location = new System.Drawing.Point(3, 49);
            this.pnlSSLENMain.Name = "pnlSSLENMain";
            this.pnlSSLENMain.Size = new System.Drawing.Size(463, 130);
            this.pnlSSLENMain.TabIndex = 4;
            this.pnlSSLENMain.Visible = false;
            // 
            // pnlSSLCRT
            // 
            this.pnlSSLCRT.Controls.Add(this.txtSSLCRT);
            this.pnlSSLCRT.Controls.Add(this.lblSSLCRT);
            this.pnlSSLCRT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSSLCRT.Location = new System.Drawing.Point(0, 30);
            this.pnlSSLCRT.Name = "pnlSSLCRT";
            this.pnlSSLCRT.Size = new System.Drawing.Size(463, 100);
            this.pnlSSLCRT.TabIndex = 3;
            this.pnlSSLCRT.Visible = false;
            // 
            // txtSSLCRT
            // 
            this.txtSSLCRT.Location = new System.Drawing.Point(117, 4);
            this.txtSSLCRT.MaxLength = 2800;
            this.txtSSLCRT.Multiline = true;
            this.txtSSLCRT.Name = "txtSSLCRT";
            this.txtSSLCRT.Size = new System.Drawing.Size(340, 93);
            this.txtSSLCRT.TabIndex = 55;
            this.txtSSLCRT.TabStop = false;
            // 
            // lblSSLCRT
            // 
            this.lblSSLCRT.AutoSize = true;
            this.lblSSLCRT.Location = new System.Drawing.Point(4, 6);
            this.lblSSLCRT.Name = "lblSSLCRT";
            this.lblSSLCRT.Size = new System.Drawing.Size(71, 17);
            this.lblSSLCRT.TabIndex = 29;
            this.lblSSLCRT.Text = "服务器证书:";
            // 
            // pnlSSLAUTH
            // 
            this.pnlSSLAUTH.Controls.Add(this.lblSSLAUTH);
            this.pnlSSLAUTH.Controls.Add(this.cmbSSLAUTH);
            this.pnlSSLAUTH.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSSLAUTH.Location = new System.Drawing.Point(0, 0);
            this.pnlSSLAUTH.Name = "pnlSSLAUTH";
            this.pnlSSLAUTH.Size = new System.Drawing.Size(463, 30);
            this.pnlSSLAUTH.TabIndex = 2;
            // 
            // lblSSLAUTH
            // 
            this.lblSSLAUTH.AutoSize = true;
            this.lblSSLAUTH.Location = new System.Drawing.Point(4, 6);
            this.lblSSLAUTH.Name = "lblSSLAUTH";
            this.lblSSLAUTH.Size = new System.Drawing.Size(83, 17);
            this.lblSSLAUTH.TabIndex = 29;
            this.lblSSLAUTH.Text = "证书验证方式:";
            // 
            // cmbSSLAUTH
            // 
            this.cmbSSLAUTH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSLAUTH.FormattingEnabled = true;
            this.cmbSSLAUTH.Items.AddRange(new object[] {
            "NONE",
            "PEER"});
            this.cmbSSLAUTH.Location = new System.Drawing.Point(117, 2);
            this.cmbSSLAUTH.Name = "cmbSSLAUTH";
            this.cmbSSLAUTH.Size = new System.Drawing.Size(110, 25);
            this.cmbSSLAUTH.TabIndex = 28;
            this.cmbSSLAUTH.TabStop = false;
            this.cmbSSLAUTH.SelectedIndexChanged += new System.EventHandler(this.cmbSSLAUTH_SelectedIndexChanged);
            // 
            // pnlSSLEN
            // 
            this.pnlSSLEN.Controls.Add(this.lblSSLEN);
            this.pnlSSLEN.Controls.Add(this.chkSSLEN);
            this.pnlSSLEN.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSSLEN.Location = new System.Drawing.Point(3, 19);
            this.pnlSSLEN.Name = "pnlSSLEN";
            this.pnlSSLEN.Size = new System.Drawing.Size(463, 30);
            this.pnlSSLEN.TabIndex = 1;
            // 
            // lblSSLEN
            // 
            this.lblSSLEN.AutoSize = true;
            this.lblSSLEN.Location = new System.Drawing.Point(4, 6);
            this.lblSSLEN.Name = "lblSSLEN";
            this.lblSSLEN.Size = new System.Drawing.Size(55, 17);
            this.lblSSLEN.TabIndex = 24;
            this.lblSSLEN.Text = "SSL加密:";
            // 
            // chkSSLEN
            // 
            this.chkSSLEN.AutoSize = true;
            this.chkSSLEN.Location = new System.Drawing.Point(117, 4);
            this.chkSSLEN.Name = "chkSSLEN";
            this.chkSSLEN.Size = new System.Drawing.Size(74, 21);
            this.chkSSLEN.TabIndex = 9;
            this.chkSSLEN.TabStop = false;
            this.chkSSLEN.Text = "Enable";
            this.chkSSLEN.UseVisualStyleBackColor = true;
            this.chkSSLEN.CheckedChanged += new System.EventHandler(this.chkSSLEN_CheckedChanged);
            // 
            // grbMqtt
            // 
            this.grbMqtt.Controls.Add(this.cmbMQTTSUBTPQ);
            this.grbMqtt.Controls.Add(this.lblMQTTSUBTPT);
            this.grbMqtt.Controls.Add(this.txtMQTTSUBTPT);
            this.grbMqtt.Controls.Add(this.chkMQTTPUBTPR);
            this.grbMqtt.Controls.Add(this.cmbMQTTPUBTPQ);
            this.grbMqtt.Controls.Add(this.lblMQTTPUBTPT);
            this.grbMqtt.Controls.Add(this.txtMQTTPUBTPT);
            this.grbMqtt.Controls.Add(this.chkMQTTCFGC);
            this.grbMqtt.Controls.Add(this.label2);
            this.grbMqtt.Controls.Add(this.lblMQTTCFGA);
            this.grbMqtt.Controls.Add(this.txtMQTTCFGA);
            this.grbMqtt.Controls.Add(this.cmbMQTTVER);
            this.grbMqtt.Controls.Add(this.lblMQTTCID);
            this.grbMqtt.Controls.Add(this.txtMQTTCID);
            this.grbMqtt.Controls.Add(this.lblMQTTVER);
            this.grbMqtt.Controls.Add(this.lblMQTTUSER);
            this.grbMqtt.Controls.Add(this.txtMQTTPSW);
            this.grbMqtt.Controls.Add(this.txtMQTTUSER);
            this.grbMqtt.Controls.Add(this.lblMQTTPSW);
            this.grbMqtt.Controls.Add(this.lblMQTTSVRA);
            this.grbMqtt.Controls.Add(this.txtMQTTSVRP);
            this.grbMqtt.Controls.Add(this.txtMQTTSVRA);
            this.grbMqtt.Controls.Add(this.lblMQTTSVRP);
            this.grbMqtt.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbMqtt.Location = new System.Drawing.Point(0, 504);
            this.grbMqtt.Name = "grbMqtt";
            this.grbMqtt.Size = new System.Drawing.Size(469, 200);
            this.grbMqtt.TabIndex = 94;
            this.grbMqtt.TabStop = false;
            this.grbMqtt.Text = "MQTT模式";
            this.grbMqtt.Visible = false;
            // 
            // cmbMQTTSUBTPQ
            // 
            this.cmbMQTTSUBTPQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMQTTSUBTPQ.FormattingEnabled = true;
            this.cmbMQTTSUBTPQ.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbMQTTSUBTPQ.Location = new System.Drawing.Point(341, 166);
            this.cmbMQTTSUBTPQ.Name = "cmbMQTTSUBTPQ";
            this.cmbMQTTSUBTPQ.Size = new System.Drawing.Size(39, 25);
            this.cmbMQTTSUBTPQ.TabIndex = 60;
            this.cmbMQTTSUBTPQ.TabStop = false;
            // 
            // lblMQTTSUBTPT
            // 
            this.lblMQTTSUBTPT.AutoSize = true;
            this.lblMQTTSUBTPT.Location = new System.Drawing.Point(7, 170);
            this.lblMQTTSUBTPT.Name = "lblMQTTSUBTPT";
            this.lblMQTTSUBTPT.Size = new System.Drawing.Size(59, 17);
            this.lblMQTTSUBTPT.TabIndex = 59;
            this.lblMQTTSUBTPT.Text = "订阅主题:";
            // 
            // txtMQTTSUBTPT
            // 
            this.txtMQTTSUBTPT.Location = new System.Drawing.Point(120, 167);
            this.txtMQTTSUBTPT.MaxLength = 128;
            this.txtMQTTSUBTPT.Name = "txtMQTTSUBTPT";
            this.txtMQTTSUBTPT.Size = new System.Drawing.Size(215, 23);
            this.txtMQTTSUBTPT.TabIndex = 58;
            this.txtMQTTSUBTPT.TabStop = false;
            this.txtMQTTSUBTPT.Text = "/SubTopic1";
            // 
            // chkMQTTPUBTPR
            // 
            this.chkMQTTPUBTPR.AutoSize = true;
            this.chkMQTTPUBTPR.Location = new System.Drawing.Point(386, 138);
            this.chkMQTTPUBTPR.Name = "chkMQTTPUBTPR";
            this.chkMQTTPUBTPR.Size = new System.Drawing.Size(75, 21);
            this.chkMQTTPUBTPR.TabIndex = 57;
            this.chkMQTTPUBTPR.TabStop = false;
            this.chkMQTTPUBTPR.Text = "消息保留";
            this.chkMQTTPUBTPR.UseVisualStyleBackColor = true;
            // 
            // cmbMQTTPUBTPQ
            // 
            this.cmbMQTTPUBTPQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMQTTPUBTPQ.FormattingEnabled = true;
            this.cmbMQTTPUBTPQ.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbMQTTPUBTPQ.Location = new System.Drawing.Point(341, 136);
            this.cmbMQTTPUBTPQ.Name = "cmbMQTTPUBTPQ";
            this.cmbMQTTPUBTPQ.Size = new System.Drawing.Size(39, 25);
            this.cmbMQTTPUBTPQ.TabIndex = 56;
            this.cmbMQTTPUBTPQ.TabStop = false;
            // 
            // lblMQTTPUBTPT
            // 
            this.lblMQTTPUBTPT.AutoSize = true;
            this.lblMQTTPUBTPT.Location = new System.Drawing.Point(7, 140);
            this.lblMQTTPUBTPT.Name = "lblMQTTPUBTPT";
            this.lblMQTTPUBTPT.Size = new System.Drawing.Size(59, 17);
            this.lblMQTTPUBTPT.TabIndex = 55;
            this.lblMQTTPUBTPT.Text = "推送主题:";
            // 
            // txtMQTTPUBTPT
            // 
            this.txtMQTTPUBTPT.Location = new System.Drawing.Point(120, 137);
            this.txtMQTTPUBTPT.MaxLength = 128;
            this.txtMQTTPUBTPT.Name = "txtMQTTPUBTPT";
            this.txtMQTTPUBTPT.Size = new System.Drawing.Size(215, 23);
            this.txtMQTTPUBTPT.TabIndex = 54;
            this.txtMQTTPUBTPT.TabStop = false;
            this.txtMQTTPUBTPT.Text = "/PubTopic1";
            // 
            // chkMQTTCFGC
            // 
            this.chkMQTTCFGC.AutoSize = true;
            this.chkMQTTCFGC.Location = new System.Drawing.Point(241, 108);
            this.chkMQTTCFGC.Name = "chkMQTTCFGC";
            this.chkMQTTCFGC.Size = new System.Drawing.Size(75, 21);
            this.chkMQTTCFGC.TabIndex = 53;
            this.chkMQTTCFGC.TabStop = false;
            this.chkMQTTCFGC.Text = "清除会话";
            this.chkMQTTCFGC.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 17);
            this.label2.TabIndex = 52;
            this.label2.Text = "秒";
            // 
            // lblMQTTCFGA
            // 
            this.lblMQTTCFGA.AutoSize = true;
            this.lblMQTTCFGA.Location = new System.Drawing.Point(7, 110);
            this.lblMQTTCFGA.Name = "lblMQTTCFGA";
            this.lblMQTTCFGA.Size = new System.Drawing.Size(107, 17);
            this.lblMQTTCFGA.TabIndex = 51;
            this.lblMQTTCFGA.Text = "MQTT心跳包时间:";
            // 
            // txtMQTTCFGA
            // 
            this.txtMQTTCFGA.Location = new System.Drawing.Point(120, 107);
            this.txtMQTTCFGA.MaxLength = 5;
            this.txtMQTTCFGA.Name = "txtMQTTCFGA";
            this.txtMQTTCFGA.Size = new System.Drawing.Size(72, 23);
            this.txtMQTTCFGA.TabIndex = 50;
            this.txtMQTTCFGA.TabStop = false;
            // 
            // cmbMQTTVER
            // 
            this.cmbMQTTVER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMQTTVER.FormattingEnabled = true;
            this.cmbMQTTVER.Items.AddRange(new object[] {
            "3.1",
            "3.1.1"});
            this.cmbMQTTVER.Location = new System.Drawing.Point(350, 76);
            this.cmbMQTTVER.Name = "cmbMQTTVER";
            this.cmbMQTTVER.Size = new System.Drawing.Size(110, 25);
            this.cmbMQTTVER.TabIndex = 49;
            this.cmbMQTTVER.TabStop = false;
            // 
            // lblMQTTCID
            // 
            this.lblMQTTCID.AutoSize = true;
            this.lblMQTTCID.Location = new System.Drawing.Point(7, 80);
            this.lblMQTTCID.Name = "lblMQTTCID";
            this.lblMQTTCID.Size = new System.Drawing.Size(60, 17);
            this.lblMQTTCID.TabIndex = 47;
            this.lblMQTTCID.Text = "客户端ID:";
            // 
            // txtMQTTCID
            // 
            this.txtMQTTCID.Location = new System.Drawing.Point(120, 77);
            this.txtMQTTCID.MaxLength = 128;
            this.txtMQTTCID.Name = "txtMQTTCID";
            this.txtMQTTCID.Size = new System.Drawing.Size(110, 23);
            this.txtMQTTCID.TabIndex = 45;
            this.txtMQTTCID.TabStop = false;
            // 
            // lblMQTTVER
            // 
            this.lblMQTTVER.AutoSize = true;
            this.lblMQTTVER.Location = new System.Drawing.Point(238, 80);
            this.lblMQTTVER.Name = "lblMQTTVER";
            this.lblMQTTVER.Size = new System.Drawing.Size(71, 17);
            this.lblMQTTVER.TabIndex = 48;
            this.lblMQTTVER.Text = "MQTT版本:";
            // 
            // lblMQTTUSER
            // 
            this.lblMQTTUSER.AutoSize = true;
            this.lblMQTTUSER.Location = new System.Drawing.Point(6, 50);
            this.lblMQTTUSER.Name = "lblMQTTUSER";
            this.lblMQTTUSER.Size = new System.Drawing.Size(47, 17);
            this.lblMQTTUSER.TabIndex = 43;
            this.lblMQTTUSER.Text = "用户名:";
            // 
            // txtMQTTPSW
            // 
            this.txtMQTTPSW.Location = new System.Drawing.Point(350, 47);
            this.txtMQTTPSW.MaxLength = 128;
            this.txtMQTTPSW.Name = "txtMQTTPSW";
            this.txtMQTTPSW.Size = new System.Drawing.Size(110, 23);
            this.txtMQTTPSW.TabIndex = 42;
            this.txtMQTTPSW.TabStop = false;
            // 
            // txtMQTTUSER
            // 
            this.txtMQTTUSER.Location = new System.Drawing.Point(119, 47);
            this.txtMQTTUSER.MaxLength = 128;
            this.txtMQTTUSER.Name = "txtMQTTUSER";
            this.txtMQTTUSER.Size = new System.Drawing.Size(110, 23);
            this.txtMQTTUSER.TabIndex = 41;
            this.txtMQTTUSER.TabStop = false;
            // 
            // lblMQTTPSW
            // 
            this.lblMQTTPSW.AutoSize = true;
            this.lblMQTTPSW.Location = new System.Drawing.Point(237, 50);
            this.lblMQTTPSW.Name = "lblMQTTPSW";
            this.lblMQTTPSW.Size = new System.Drawing.Size(35, 17);
            this.lblMQTTPSW.TabIndex = 44;
            this.lblMQTTPSW.Text = "密码:";
            // 
            // lblMQTTSVRA
            // 
            this.lblMQTTSVRA.AutoSize = true;
            this.lblMQTTSVRA.Location = new System.Drawing.Point(7, 20);
            this.lblMQTTSVRA.Name = "lblMQTTSVRA";
            this.lblMQTTSVRA.Size = new System.Drawing.Size(71, 17);
            this.lblMQTTSVRA.TabIndex = 39;
            this.lblMQTTSVRA.Text = "服务器地址:";
            // 
            // txtMQTTSVRP
            // 
            this.txtMQTTSVRP.Location = new System.Drawing.Point(351, 17);
            this.txtMQTTSVRP.MaxLength = 5;
            this.txtMQTTSVRP.Name = "txtMQTTSVRP";
            this.txtMQTTSVRP.Size = new System.Drawing.Size(110, 23);
            this.txtMQTTSVRP.TabIndex = 38;
            this.txtMQTTSVRP.TabStop = false;
            this.txtMQTTSVRP.Text = "1883";
            // 
            // txtMQTTSVRA
            // 
            this.txtMQTTSVRA.Location = new System.Drawing.Point(120, 17);
            this.txtMQTTSVRA.MaxLength = 128;
            this.txtMQTTSVRA.Name = "txtMQTTSVRA";
            this.txtMQTTSVRA.Size = new System.Drawing.Size(110, 23);
            this.txtMQTTSVRA.TabIndex = 37;
            this.txtMQTTSVRA.TabStop = false;
            this.txtMQTTSVRA.Text = "broker.emqx.io";
            // 
            // lblMQTTSVRP
            // 
            this.lblMQTTSVRP.AutoSize = true;
            this.lblMQTTSVRP.Location = new System.Drawing.Point(238, 20);
            this.lblMQTTSVRP.Name = "lblMQTTSVRP";
            this.lblMQTTSVRP.Size = new System.Drawing.Size(71, 17);
            this.lblMQTTSVRP.TabIndex = 40;
            this.lblMQTTSVRP.Text = "服务器端口:";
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
            this.grbHttpd.Location = new System.Drawing.Point(0, 334);
            this.grbHttpd.Name = "grbHttpd";
            this.grbHttpd.Size = new System.Drawing.Size(469, 170);
            this.grbHttpd.TabIndex = 93;
            this.grbHttpd.TabStop = false;
            this.grbHttpd.Text = "HTTPD模式";
            this.grbHttpd.Visible = false;
            // 
            // lblHTPSVA
            // 
            this.lblHTPSVA.AutoSize = true;
            this.lblHTPSVA.Location = new System.Drawing.Point(7, 20);
            this.lblHTPSVA.Name = "lblHTPSVA";
            this.lblHTPSVA.Size = new System.Drawing.Size(71, 17);
            this.lblHTPSVA.TabIndex = 35;
            this.lblHTPSVA.Text = "服务器地址:";
            // 
            // txtHTPSVP
            // 
            this.txtHTPSVP.Location = new System.Drawing.Point(351, 17);
            this.txtHTPSVP.MaxLength = 5;
            this.txtHTPSVP.Name = "txtHTPSVP";
            this.txtHTPSVP.Size = new System.Drawing.Size(110, 23);
            this.txtHTPSVP.TabIndex = 34;
            this.txtHTPSVP.TabStop = false;
            this.txtHTPSVP.Text = "49155";
            // 
            // txtHTPSVA
            // 
            this.txtHTPSVA.Location = new System.Drawing.Point(120, 17);
            this.txtHTPSVA.Name = "txtHTPSVA";
            this.txtHTPSVA.Size = new System.Drawing.Size(110, 23);
            this.txtHTPSVA.TabIndex = 33;
            this.txtHTPSVA.TabStop = false;
            this.txtHTPSVA.Text = "serveraddress";
            // 
            // lblHTPSVP
            // 
            this.lblHTPSVP.AutoSize = true;
            this.lblHTPSVP.Location = new System.Drawing.Point(238, 20);
            this.lblHTPSVP.Name = "lblHTPSVP";
            this.lblHTPSVP.Size = new System.Drawing.Size(71, 17);
            this.lblHTPSVP.TabIndex = 36;
            this.lblHTPSVP.Text = "服务器端口:";
            // 
            // lblHTPURL
            // 
            this.lblHTPURL.AutoSize = true;
            this.lblHTPURL.Location = new System.Drawing.Point(7, 80);
            this.lblHTPURL.Name = "lblHTPURL";
            this.lblHTPURL.Size = new System.Drawing.Size(34, 17);
            this.lblHTPURL.TabIndex = 25;
            this.lblHTPURL.Text = "URL:";
            // 
            // chkHTPPK
            // 
            this.chkHTPPK.AutoSize = true;
            this.chkHTPPK.Location = new System.Drawing.Point(238, 49);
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
            this.lblHTPHD.Location = new System.Drawing.Point(7, 110);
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
            this.cmbHTPTP.Location = new System.Drawing.Point(120, 46);
            this.cmbHTPTP.Name = "cmbHTPTP";
            this.cmbHTPTP.Size = new System.Drawing.Size(110, 25);
            this.cmbHTPTP.TabIndex = 22;
            this.cmbHTPTP.TabStop = false;
            // 
            // txtHTPHD
            // 
            this.txtHTPHD.Location = new System.Drawing.Point(119, 107);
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
            this.lblHTPTP.Location = new System.Drawing.Point(7, 50);
            this.lblHTPTP.Name = "lblHTPTP";
            this.lblHTPTP.Size = new System.Drawing.Size(90, 17);
            this.lblHTPTP.TabIndex = 23;
            this.lblHTPTP.Text = "Request Type:";
            // 
            // txtHTPURL
            // 
            this.txtHTPURL.Location = new System.Drawing.Point(119, 77);
            this.txtHTPURL.Name = "txtHTPURL";
            this.txtHTPURL.Size = new System.Drawing.Size(342, 23);
            this.txtHTPURL.TabIndex = 24;
            this.txtHTPURL.TabStop = false;
            this.txtHTPURL.Text = "/1.php?";
            // 
            // grbNet
            // 
            this.grbNet.Controls.Add(this.lbl05);
            this.grbNet.Controls.Add(this.lbl06);
            this.grbNet.Controls.Add(this.txtDTUIP);
            this.grbNet.Controls.Add(this.txtDTUIPPort);
            this.grbNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbNet.Location = new System.Drawing.Point(0, 282);
            this.grbNet.Name = "grbNet";
            this.grbNet.Size = new System.Drawing.Size(469, 52);
            this.grbNet.TabIndex = 96;
            this.grbNet.TabStop = false;
            this.grbNet.Text = "网络透传模式";
            this.grbNet.Visible = false;
            // 
            // lbl05
            // 
            this.lbl05.AutoSize = true;
            this.lbl05.Location = new System.Drawing.Point(6, 20);
            this.lbl05.Name = "lbl05";
            this.lbl05.Size = new System.Drawing.Size(82, 17);
            this.lbl05.TabIndex = 20;
            this.lbl05.Text = "目标IP或域名:";
            // 
            // lbl06
            // 
            this.lbl06.AutoSize = true;
            this.lbl06.Location = new System.Drawing.Point(237, 20);
            this.lbl06.Name = "lbl06";
            this.lbl06.Size = new System.Drawing.Size(59, 17);
            this.lbl06.TabIndex = 21;
            this.lbl06.Text = "目标端口:";
            // 
            // txtDTUIP
            // 
            this.txtDTUIP.Location = new System.Drawing.Point(119, 17);
            this.txtDTUIP.Name = "txtDTUIP";
            this.txtDTUIP.Size = new System.Drawing.Size(110, 23);
            this.txtDTUIP.TabIndex = 2;
            this.txtDTUIP.TabStop = false;
            this.txtDTUIP.Text = "hostname";
            // 
            // txtDTUIPPort
            // 
            this.txtDTUIPPort.Location = new System.Drawing.Point(350, 17);
            this.txtDTUIPPort.MaxLength = 5;
            this.txtDTUIPPort.Name = "txtDTUIPPort";
            this.txtDTUIPPort.Size = new System.Drawing.Size(110, 23);
            this.txtDTUIPPort.TabIndex = 3;
            this.txtDTUIPPort.TabStop = false;
            this.txtDTUIPPort.Text = "49155";
            // 
            // grbHeart
            // 
            this.grbHeart.AutoSize = true;
            this.grbHeart.Controls.Add(this.pnlHeartMain);
            this.grbHeart.Controls.Add(this.pnlHeartTitle);
            this.grbHeart.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHeart.Location = new System.Drawing.Point(0, 170);
            this.grbHeart.Name = "grbHeart";
            this.grbHeart.Size = new System.Drawing.Size(469, 112);
            this.grbHeart.TabIndex = 95;
            this.grbHeart.TabStop = false;
            this.grbHeart.Text = "心跳包参数";
            // 
            // pnlHeartMain
            // 
            this.pnlHeartMain.AutoSize = true;
            this.pnlHeartMain.Controls.Add(this.pnlHeartUser);
            this.pnlHeartMain.Controls.Add(this.pnlHeartType);
            this.pnlHeartMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeartMain.Location = new System.Drawing.Point(3, 49);
            this.pnlHeartMain.Name = "pnlHeartMain";
            this.pnlHeartMain.Size = new System.Drawing.Size(463, 60);
            this.pnlHeartMain.TabIndex = 1;
            this.pnlHeartMain.Visible = false;
            // 
            // pnlHeartUser
            // 
            this.pnlHeartUser.Controls.Add(this.lblHEARTDT);
            this.pnlHeartUser.Controls.Add(this.txtHEARTDT);
            this.pnlHeartUser.Controls.Add(this.chkHEARTDTHex);
            this.pnlHeartUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeartUser.Location = new System.Drawing.Point(0, 30);
            this.pnlHeartUser.Name = "pnlHeartUser";
            this.pnlHeartUser.Size = new System.Drawing.Size(463, 30);
            this.pnlHeartUser.TabIndex = 2;
            this.pnlHeartUser.Visible = false;
            // 
            // lblHEARTDT
            // 
            this.lblHEARTDT.AutoSize = true;
            this.lblHEARTDT.Location = new System.Drawing.Point(4, 6);
            this.lblHEARTDT.Name = "lblHEARTDT";
            this.lblHEARTDT.Size = new System.Drawing.Size(71, 17);
            this.lblHEARTDT.TabIndex = 23;
            this.lblHEARTDT.Text = "心跳包格式:";
            // 
            // txtHEARTDT
            // 
            this.txtHEARTDT.Location = new System.Drawing.Point(117, 3);
            this.txtHEARTDT.MaxLength = 300;
            this.txtHEARTDT.Name = "txtHEARTDT";
            this.txtHEARTDT.Size = new System.Drawing.Size(110, 23);
            this.txtHEARTDT.TabIndex = 7;
            this.txtHEARTDT.TabStop = false;
            this.txtHEARTDT.Text = "00";
            // 
            // chkHEARTDTHex
            // 
            this.chkHEARTDTHex.AutoSize = true;
            this.chkHEARTDTHex.Location = new System.Drawing.Point(237, 5);
            this.chkHEARTDTHex.Name = "chkHEARTDTHex";
            this.chkHEARTDTHex.Size = new System.Drawing.Size(49, 21);
            this.chkHEARTDTHex.TabIndex = 8;
            this.chkHEARTDTHex.TabStop = false;
            this.chkHEARTDTHex.Text = "Hex";
            this.chkHEARTDTHex.UseVisualStyleBackColor = true;
            // 
            // pnlHeartType
            // 
            this.pnlHeartType.Controls.Add(this.lblHEARTSORT);
            this.pnlHeartType.Controls.Add(this.cmbHEARTSORT);
            this.pnlHeartType.Controls.Add(this.lbl14);
            this.pnlHeartType.Controls.Add(this.txtHEARTTM);
            this.pnlHeartType.Controls.Add(this.lblHEARTTM);
            this.pnlHeartType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeartType.Location = new System.Drawing.Point(0, 0);
            this.pnlHeartType.Name = "pnlHeartType";
            this.pnlHeartType.Size = new System.Drawing.Size(463, 30);
            this.pnlHeartType.TabIndex = 1;
            // 
            // lblHEARTSORT
            // 
            this.lblHEARTSORT.AutoSize = true;
            this.lblHEARTSORT.Location = new System.Drawing.Point(4, 6);
            this.lblHEARTSORT.Name = "lblHEARTSORT";
            this.lblHEARTSORT.Size = new System.Drawing.Size(71, 17);
            this.lblHEARTSORT.TabIndex = 29;
            this.lblHEARTSORT.Text = "心跳包类型:";
            // 
            // cmbHEARTSORT
            // 
            this.cmbHEARTSORT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHEARTSORT.FormattingEnabled = true;
            this.cmbHEARTSORT.Items.AddRange(new object[] {
            "ICCID",
            "IMEI",
            "SN",
            "USER"});
            this.cmbHEARTSORT.Location = new System.Drawing.Point(117, 2);
            this.cmbHEARTSORT.Name = "cmbHEARTSORT";
            this.cmbHEARTSORT.Size = new System.Drawing.Size(110, 25);
            this.cmbHEARTSORT.TabIndex = 28;
            this.cmbHEARTSORT.TabStop = false;
            this.cmbHEARTSORT.SelectedIndexChanged += new System.EventHandler(this.cmbHEARTSORT_SelectedIndexChanged);
            // 
            // lbl14
            // 
            this.lbl14.AutoSize = true;
            this.lbl14.Location = new System.Drawing.Point(438, 6);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(20, 17);
            this.lbl14.TabIndex = 14;
            this.lbl14.Text = "秒";
            // 
            // txtHEARTTM
            // 
            this.txtHEARTTM.Location = new System.Drawing.Point(348, 3);
            this.txtHEARTTM.Name = "txtHEARTTM";
            this.txtHEARTTM.Size = new System.Drawing.Size(72, 23);
            this.txtHEARTTM.TabIndex = 10;
            this.txtHEARTTM.TabStop = false;
            this.txtHEARTTM.Text = "50";
            // 
            // lblHEARTTM
            // 
            this.lblHEARTTM.AutoSize = true;
            this.lblHEARTTM.Location = new System.Drawing.Point(235, 6);
            this.lblHEARTTM.Name = "lblHEARTTM";
            this.lblHEARTTM.Size = new System.Drawing.Size(95, 17);
            this.lblHEARTTM.TabIndex = 24;
            this.lblHEARTTM.Text = "心跳包发送间隔:";
            // 
            // pnlHeartTitle
            // 
            this.pnlHeartTitle.Controls.Add(this.label1);
            this.pnlHeartTitle.Controls.Add(this.chkHEARTEN);
            this.pnlHeartTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeartTitle.Location = new System.Drawing.Point(3, 19);
            this.pnlHeartTitle.Name = "pnlHeartTitle";
            this.pnlHeartTitle.Size = new System.Drawing.Size(463, 30);
            this.pnlHeartTitle.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 17);
            this.label1.TabIndex = 24;
            this.label1.Text = "心跳包格式:";
            // 
            // chkHEARTEN
            // 
            this.chkHEARTEN.AutoSize = true;
            this.chkHEARTEN.Location = new System.Drawing.Point(117, 4);
            this.chkHEARTEN.Name = "chkHEARTEN";
            this.chkHEARTEN.Size = new System.Drawing.Size(74, 21);
            this.chkHEARTEN.TabIndex = 9;
            this.chkHEARTEN.TabStop = false;
            this.chkHEARTEN.Text = "Enable";
            this.chkHEARTEN.UseVisualStyleBackColor = true;
            this.chkHEARTEN.CheckedChanged += new System.EventHandler(this.chkHEARTEN_CheckedChanged);
            // 
            // grbWorkMode
            // 
            this.grbWorkMode.Controls.Add(this.lblREGDT);
            this.grbWorkMode.Controls.Add(this.lblWKMOD);
            this.grbWorkMode.Controls.Add(this.txtREGDT);
            this.grbWorkMode.Controls.Add(this.lbl11);
            this.grbWorkMode.Controls.Add(this.lbl12);
            this.grbWorkMode.Controls.Add(this.lbl17);
            this.grbWorkMode.Controls.Add(this.chkREGEN);
            this.grbWorkMode.Controls.Add(this.lblApn);
            this.grbWorkMode.Controls.Add(this.chkREGDTHex);
            this.grbWorkMode.Controls.Add(this.txtDTUResetWait);
            this.grbWorkMode.Controls.Add(this.txtDTUDataWait);
            this.grbWorkMode.Controls.Add(this.txtDTUDataLen);
            this.grbWorkMode.Controls.Add(this.lbl04);
            this.grbWorkMode.Controls.Add(this.lbl15);
            this.grbWorkMode.Controls.Add(this.lbl16);
            this.grbWorkMode.Controls.Add(this.txtApn);
            this.grbWorkMode.Controls.Add(this.cmbWorkMode);
            this.grbWorkMode.Controls.Add(this.cmbDTUProtocol);
            this.grbWorkMode.Controls.Add(this.lbl13);
            this.grbWorkMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbWorkMode.Location = new System.Drawing.Point(0, 0);
            this.grbWorkMode.Name = "grbWorkMode";
            this.grbWorkMode.Size = new System.Drawing.Size(469, 170);
            this.grbWorkMode.TabIndex = 0;
            this.grbWorkMode.TabStop = false;
            this.grbWorkMode.Text = "基本参数";
            // 
            // lblREGDT
            // 
            this.lblREGDT.AutoSize = true;
            this.lblREGDT.Location = new System.Drawing.Point(7, 80);
            this.lblREGDT.Name = "lblREGDT";
            this.lblREGDT.Size = new System.Drawing.Size(71, 17);
            this.lblREGDT.TabIndex = 22;
            this.lblREGDT.Text = "注册包格式:";
            // 
            // lblWKMOD
            // 
            this.lblWKMOD.AutoSize = true;
            this.lblWKMOD.Location = new System.Drawing.Point(7, 20);
            this.lblWKMOD.Name = "lblWKMOD";
            this.lblWKMOD.Size = new System.Drawing.Size(59, 17);
            this.lblWKMOD.TabIndex = 21;
            this.lblWKMOD.Text = "工作模式:";
            // 
            // txtREGDT
            // 
            this.txtREGDT.Location = new System.Drawing.Point(120, 77);
            this.txtREGDT.Name = "txtREGDT";
            this.txtREGDT.Size = new System.Drawing.Size(110, 23);
            this.txtREGDT.TabIndex = 4;
            this.txtREGDT.TabStop = false;
            this.txtREGDT.Text = "1001";
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.Location = new System.Drawing.Point(7, 110);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(83, 17);
            this.lbl11.TabIndex = 25;
            this.lbl11.Text = "串口打包长度:";
            // 
            // lbl12
            // 
            this.lbl12.AutoSize = true;
            this.lbl12.Location = new System.Drawing.Point(238, 110);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(83, 17);
            this.lbl12.TabIndex = 26;
            this.lbl12.Text = "串口打包时间:";
            // 
            // lbl17
            // 
            this.lbl17.AutoSize = true;
            this.lbl17.Location = new System.Drawing.Point(210, 140);
            this.lbl17.Name = "lbl17";
            this.lbl17.Size = new System.Drawing.Size(20, 17);
            this.lbl17.TabIndex = 17;
            this.lbl17.Text = "秒";
            // 
            // chkREGEN
            // 
            this.chkREGEN.AutoSize = true;
            this.chkREGEN.Location = new System.Drawing.Point(291, 79);
            this.chkREGEN.Name = "chkREGEN";
            this.chkREGEN.Size = new System.Drawing.Size(74, 21);
            this.chkREGEN.TabIndex = 6;
            this.chkREGEN.TabStop = false;
            this.chkREGEN.Text = "Enable";
            this.chkREGEN.UseVisualStyleBackColor = true;
            // 
            // lblApn
            // 
            this.lblApn.AutoSize = true;
            this.lblApn.Location = new System.Drawing.Point(7, 50);
            this.lblApn.Name = "lblApn";
            this.lblApn.Size = new System.Drawing.Size(36, 17);
            this.lblApn.TabIndex = 18;
            this.lblApn.Text = "APN:";
            // 
            // chkREGDTHex
            // 
            this.chkREGDTHex.AutoSize = true;
            this.chkREGDTHex.Location = new System.Drawing.Point(240, 79);
            this.chkREGDTHex.Name = "chkREGDTHex";
            this.chkREGDTHex.Size = new System.Drawing.Size(49, 21);
            this.chkREGDTHex.TabIndex = 5;
            this.chkREGDTHex.TabStop = false;
            this.chkREGDTHex.Text = "Hex";
            this.chkREGDTHex.UseVisualStyleBackColor = true;
            // 
            // txtDTUResetWait
            // 
            this.txtDTUResetWait.Location = new System.Drawing.Point(120, 137);
            this.txtDTUResetWait.Name = "txtDTUResetWait";
            this.txtDTUResetWait.Size = new System.Drawing.Size(72, 23);
            this.txtDTUResetWait.TabIndex = 13;
            this.txtDTUResetWait.TabStop = false;
            this.txtDTUResetWait.Text = "1800";
            // 
            // txtDTUDataWait
            // 
            this.txtDTUDataWait.Location = new System.Drawing.Point(351, 107);
            this.txtDTUDataWait.Name = "txtDTUDataWait";
            this.txtDTUDataWait.Size = new System.Drawing.Size(72, 23);
            this.txtDTUDataWait.TabIndex = 12;
            this.txtDTUDataWait.TabStop = false;
            this.txtDTUDataWait.Text = "0";
            // 
            // txtDTUDataLen
            // 
            this.txtDTUDataLen.Location = new System.Drawing.Point(120, 107);
            this.txtDTUDataLen.Name = "txtDTUDataLen";
            this.txtDTUDataLen.Size = new System.Drawing.Size(72, 23);
            this.txtDTUDataLen.TabIndex = 11;
            this.txtDTUDataLen.TabStop = false;
            this.txtDTUDataLen.Text = "16";
            // 
            // lbl04
            // 
            this.lbl04.AutoSize = true;
            this.lbl04.Location = new System.Drawing.Point(238, 50);
            this.lbl04.Name = "lbl04";
            this.lbl04.Size = new System.Drawing.Size(59, 17);
            this.lbl04.TabIndex = 19;
            this.lbl04.Text = "网络协议:";
            // 
            // lbl15
            // 
            this.lbl15.AutoSize = true;
            this.lbl15.Location = new System.Drawing.Point(198, 110);
            this.lbl15.Name = "lbl15";
            this.lbl15.Size = new System.Drawing.Size(32, 17);
            this.lbl15.TabIndex = 15;
            this.lbl15.Text = "字节";
            // 
            // lbl16
            // 
            this.lbl16.AutoSize = true;
            this.lbl16.Location = new System.Drawing.Point(429, 110);
            this.lbl16.Name = "lbl16";
            this.lbl16.Size = new System.Drawing.Size(32, 17);
            this.lbl16.TabIndex = 16;
            this.lbl16.Text = "毫秒";
            // 
            // txtApn
            // 
            this.txtApn.Location = new System.Drawing.Point(120, 47);
            this.txtApn.Name = "txtApn";
            this.txtApn.Size = new System.Drawing.Size(110, 23);
            this.txtApn.TabIndex = 0;
            this.txtApn.TabStop = false;
            this.txtApn.Text = "AUTO,,,0";
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkMode.FormattingEnabled = true;
            this.cmbWorkMode.Items.AddRange(new object[] {
            "NET",
            "HTTPD",
            "MQTT"});
            this.cmbWorkMode.Location = new System.Drawing.Point(120, 16);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new System.Drawing.Size(340, 25);
            this.cmbWorkMode.TabIndex = 20;
            this.cmbWorkMode.TabStop = false;
            this.cmbWorkMode.SelectedIndexChanged += new System.EventHandler(this.cmbWorkMode_SelectedIndexChanged);
            // 
            // cmbDTUProtocol
            // 
            this.cmbDTUProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDTUProtocol.FormattingEnabled = true;
            this.cmbDTUProtocol.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbDTUProtocol.Location = new System.Drawing.Point(351, 46);
            this.cmbDTUProtocol.Name = "cmbDTUProtocol";
            this.cmbDTUProtocol.Size = new System.Drawing.Size(110, 25);
            this.cmbDTUProtocol.TabIndex = 1;
            this.cmbDTUProtocol.TabStop = false;
            // 
            // lbl13
            // 
            this.lbl13.AutoSize = true;
            this.lbl13.Location = new System.Drawing.Point(7, 140);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(83, 17);
            this.lbl13.TabIndex = 27;
            this.lbl13.Text = "自动重启时间:";
            // 
            // pnlDevInfo
            // 
            this.pnlDevInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDevInfo.Controls.Add(this.lblSN);
            this.pnlDevInfo.Controls.Add(this.txtSN);
            this.pnlDevInfo.Controls.Add(this.lblIMEI);
            this.pnlDevInfo.Controls.Add(this.txtIMEI);
            this.pnlDevInfo.Controls.Add(this.txtICCID);
            this.pnlDevInfo.Controls.Add(this.lblICCID);
            this.pnlDevInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDevInfo.Location = new System.Drawing.Point(3, 511);
            this.pnlDevInfo.Name = "pnlDevInfo";
            this.pnlDevInfo.Size = new System.Drawing.Size(486, 62);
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
            this.txtSN.Location = new System.Drawing.Point(72, 5);
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(160, 23);
            this.txtSN.TabIndex = 86;
            this.txtSN.TabStop = false;
            this.txtSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.txtIMEI.Location = new System.Drawing.Point(299, 5);
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Size = new System.Drawing.Size(160, 23);
            this.txtIMEI.TabIndex = 80;
            this.txtIMEI.TabStop = false;
            this.txtIMEI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtICCID
            // 
            this.txtICCID.Location = new System.Drawing.Point(74, 35);
            this.txtICCID.Name = "txtICCID";
            this.txtICCID.ReadOnly = true;
            this.txtICCID.Size = new System.Drawing.Size(385, 23);
            this.txtICCID.TabIndex = 83;
            this.txtICCID.TabStop = false;
            this.txtICCID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.panel1.Location = new System.Drawing.Point(3, 573);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 32);
            this.panel1.TabIndex = 79;
            // 
            // btnSend
            // 
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend.Location = new System.Drawing.Point(426, 0);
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
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnATDefCYSALIO);
            this.panel2.Controls.Add(this.btnATDef);
            this.panel2.Controls.Add(this.btnATSet);
            this.panel2.Controls.Add(this.btnAtGet);
            this.panel2.Controls.Add(this.btnATConnect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(486, 36);
            this.panel2.TabIndex = 3;
            // 
            // btnATDefCYSALIO
            // 
            this.btnATDefCYSALIO.AutoSize = true;
            this.btnATDefCYSALIO.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnATDefCYSALIO.Location = new System.Drawing.Point(391, 0);
            this.btnATDefCYSALIO.Name = "btnATDefCYSALIO";
            this.btnATDefCYSALIO.Size = new System.Drawing.Size(93, 34);
            this.btnATDefCYSALIO.TabIndex = 4;
            this.btnATDefCYSALIO.TabStop = false;
            this.btnATDefCYSALIO.Text = "DEFCUSTOM";
            this.btnATDefCYSALIO.UseVisualStyleBackColor = true;
            this.btnATDefCYSALIO.Visible = false;
            this.btnATDefCYSALIO.Click += new System.EventHandler(this.btnATDefCYSALIO_Click);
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
            this.rtxtRes.Location = new System.Drawing.Point(494, 36);
            this.rtxtRes.Name = "rtxtRes";
            this.rtxtRes.Size = new System.Drawing.Size(300, 610);
            this.rtxtRes.TabIndex = 2;
            this.rtxtRes.Text = "";
            this.rtxtRes.Visible = false;
            this.rtxtRes.TextChanged += new System.EventHandler(this.rtxtRes_TextChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(0, 646);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(794, 24);
            this.lblStatus.TabIndex = 86;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAT4G_FormClosing);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlCustomAT4G.ResumeLayout(false);
            this.pnlCustomAT4G.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudATDelay)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.grbTLS.ResumeLayout(false);
            this.grbTLS.PerformLayout();
            this.pnlSSLENMain.ResumeLayout(false);
            this.pnlSSLCRT.ResumeLayout(false);
            this.pnlSSLCRT.PerformLayout();
            this.pnlSSLAUTH.ResumeLayout(false);
            this.pnlSSLAUTH.PerformLayout();
            this.pnlSSLEN.ResumeLayout(false);
            this.pnlSSLEN.PerformLayout();
            this.grbMqtt.ResumeLayout(false);
            this.grbMqtt.PerformLayout();
            this.grbHttpd.ResumeLayout(false);
            this.grbHttpd.PerformLayout();
            this.grbNet.ResumeLayout(false);
            this.grbNet.PerformLayout();
            this.grbHeart.ResumeLayout(false);
            this.grbHeart.PerformLayout();
            this.pnlHeartMain.ResumeLayout(false);
            this.pnlHeartUser.ResumeLayout(false);
            this.pnlHeartUser.PerformLayout();
            this.pnlHeartType.ResumeLayout(false);
            this.pnlHeartType.PerformLayout();
            this.pnlHeartTitle.ResumeLayout(false);
            this.pnlHeartTitle.PerformLayout();
            this.grbWorkMode.ResumeLayout(false);
            this.grbWorkMode.PerformLayout();
            this.pnlDevInfo.ResumeLayout(false);
            this.pnlDevInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.CheckBox chkHEARTEN;
        private System.Windows.Forms.CheckBox chkREGEN;
        private System.Windows.Forms.CheckBox chkHEARTDTHex;
        private System.Windows.Forms.CheckBox chkREGDTHex;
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
        private System.Windows.Forms.TextBox txtHEARTTM;
        private System.Windows.Forms.Label lblHEARTTM;
        private System.Windows.Forms.TextBox txtHEARTDT;
        private System.Windows.Forms.Label lblHEARTDT;
        private System.Windows.Forms.TextBox txtREGDT;
        private System.Windows.Forms.Label lblREGDT;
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
        private System.Windows.Forms.Button btnATDefCYSALIO;
        private System.Windows.Forms.Panel pnlDevInfo;
        private System.Windows.Forms.Label lblWKMOD;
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
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.GroupBox grbWorkMode;
        private System.Windows.Forms.GroupBox grbMqtt;
        private System.Windows.Forms.Label lblMQTTSVRA;
        private System.Windows.Forms.TextBox txtMQTTSVRP;
        private System.Windows.Forms.TextBox txtMQTTSVRA;
        private System.Windows.Forms.Label lblMQTTSVRP;
        private System.Windows.Forms.Label lblMQTTUSER;
        private System.Windows.Forms.TextBox txtMQTTPSW;
        private System.Windows.Forms.TextBox txtMQTTUSER;
        private System.Windows.Forms.Label lblMQTTPSW;
        private System.Windows.Forms.Label lblMQTTCID;
        private System.Windows.Forms.TextBox txtMQTTCID;
        private System.Windows.Forms.Label lblMQTTVER;
        private System.Windows.Forms.ComboBox cmbMQTTVER;
        private System.Windows.Forms.Label lblHEARTSORT;
        private System.Windows.Forms.ComboBox cmbHEARTSORT;
        private System.Windows.Forms.GroupBox grbHeart;
        private System.Windows.Forms.Panel pnlHeartTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlHeartMain;
        private System.Windows.Forms.Panel pnlHeartUser;
        private System.Windows.Forms.Panel pnlHeartType;
        private System.Windows.Forms.GroupBox grbNet;
        private System.Windows.Forms.Label lblMQTTCFGA;
        private System.Windows.Forms.TextBox txtMQTTCFGA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkMQTTCFGC;
        private System.Windows.Forms.CheckBox chkMQTTPUBTPR;
        private System.Windows.Forms.ComboBox cmbMQTTPUBTPQ;
        private System.Windows.Forms.Label lblMQTTPUBTPT;
        private System.Windows.Forms.TextBox txtMQTTPUBTPT;
        private System.Windows.Forms.ComboBox cmbMQTTSUBTPQ;
        private System.Windows.Forms.Label lblMQTTSUBTPT;
        private System.Windows.Forms.TextBox txtMQTTSUBTPT;
        private System.Windows.Forms.GroupBox grbTLS;
        private System.Windows.Forms.Panel pnlSSLEN;
        private System.Windows.Forms.Label lblSSLEN;
        private System.Windows.Forms.CheckBox chkSSLEN;
        private System.Windows.Forms.Panel pnlSSLCRT;
        private System.Windows.Forms.TextBox txtSSLCRT;
        private System.Windows.Forms.Label lblSSLCRT;
        private System.Windows.Forms.Panel pnlSSLAUTH;
        private System.Windows.Forms.Label lblSSLAUTH;
        private System.Windows.Forms.ComboBox cmbSSLAUTH;
        private System.Windows.Forms.Panel pnlSSLENMain;
        private System.Windows.Forms.Label lblStatus;
    }
}
