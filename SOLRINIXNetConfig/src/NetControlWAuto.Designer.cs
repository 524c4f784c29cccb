namespace SOLRINIX.NetConfig
{
    partial class NetControlWAuto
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
            this.components = new System.ComponentModel.Container();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnReload = new System.Windows.Forms.Button();
            this.btnReboot = new System.Windows.Forms.Button();
            this.btnDefInfo = new System.Windows.Forms.Button();
            this.btnSetInfo = new System.Windows.Forms.Button();
            this.btnGetInfo = new System.Windows.Forms.Button();
            this.pnlInfomation = new System.Windows.Forms.Panel();
            this.txtRes = new System.Windows.Forms.RichTextBox();
            this.pnlInfoSet = new System.Windows.Forms.Panel();
            this.grbSerial = new System.Windows.Forms.GroupBox();
            this.pnlCom = new System.Windows.Forms.Panel();
            this.cmbStop = new System.Windows.Forms.ComboBox();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lblComPara = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.grbAp = new System.Windows.Forms.GroupBox();
            this.pnlApLan = new System.Windows.Forms.Panel();
            this.lblAIPMode = new System.Windows.Forms.Label();
            this.cmbPHide = new System.Windows.Forms.ComboBox();
            this.cmbADHCP = new System.Windows.Forms.ComboBox();
            this.lblPHidessid = new System.Windows.Forms.Label();
            this.lblAIP = new System.Windows.Forms.Label();
            this.txtAGateway = new System.Windows.Forms.TextBox();
            this.txtAIP = new System.Windows.Forms.TextBox();
            this.lblAGateWay = new System.Windows.Forms.Label();
            this.lblAMask = new System.Windows.Forms.Label();
            this.txtAMask = new System.Windows.Forms.TextBox();
            this.pnlApWifi = new System.Windows.Forms.Panel();
            this.cmbAMode = new System.Windows.Forms.ComboBox();
            this.lblAMode = new System.Windows.Forms.Label();
            this.txtASSID = new System.Windows.Forms.TextBox();
            this.lblAChannel = new System.Windows.Forms.Label();
            this.lblASSID = new System.Windows.Forms.Label();
            this.cmbAChannel = new System.Windows.Forms.ComboBox();
            this.txtAKey = new System.Windows.Forms.TextBox();
            this.lblAAuth = new System.Windows.Forms.Label();
            this.lblAKey = new System.Windows.Forms.Label();
            this.cmbAAuth = new System.Windows.Forms.ComboBox();
            this.cmbAEncry = new System.Windows.Forms.ComboBox();
            this.lblAEncry = new System.Windows.Forms.Label();
            this.grbSta = new System.Windows.Forms.GroupBox();
            this.pnlStaWan = new System.Windows.Forms.Panel();
            this.lblSIPMode = new System.Windows.Forms.Label();
            this.txtSGateway = new System.Windows.Forms.TextBox();
            this.cmbSDHCP = new System.Windows.Forms.ComboBox();
            this.lblSGateWay = new System.Windows.Forms.Label();
            this.lblSIP = new System.Windows.Forms.Label();
            this.txtSMask = new System.Windows.Forms.TextBox();
            this.txtSIP = new System.Windows.Forms.TextBox();
            this.lblSMask = new System.Windows.Forms.Label();
            this.pnlStaWifi = new System.Windows.Forms.Panel();
            this.cmbSAuth = new System.Windows.Forms.ComboBox();
            this.lblSAuth = new System.Windows.Forms.Label();
            this.txtSSSID = new System.Windows.Forms.TextBox();
            this.lblSEncry = new System.Windows.Forms.Label();
            this.lblSSSID = new System.Windows.Forms.Label();
            this.cmbSEncry = new System.Windows.Forms.ComboBox();
            this.txtSKey = new System.Windows.Forms.TextBox();
            this.lblSKey = new System.Windows.Forms.Label();
            this.pnlSendTest = new System.Windows.Forms.Panel();
            this.txtSend2 = new System.Windows.Forms.TextBox();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.grbPub = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtPTcpto = new System.Windows.Forms.TextBox();
            this.lblPTcpto = new System.Windows.Forms.Label();
            this.txtPMaxsk = new System.Windows.Forms.TextBox();
            this.lblPMaxsk = new System.Windows.Forms.Label();
            this.pnlRemoteServer = new System.Windows.Forms.Panel();
            this.txtPRemoteIP = new System.Windows.Forms.TextBox();
            this.lblPRemoteIP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPRemotePort = new System.Windows.Forms.Label();
            this.lblPMode = new System.Windows.Forms.Label();
            this.txtPRemotePort = new System.Windows.Forms.TextBox();
            this.cmbPMode = new System.Windows.Forms.ComboBox();
            this.lblPServer = new System.Windows.Forms.Label();
            this.cmbPServer = new System.Windows.Forms.ComboBox();
            this.lblPProtocol = new System.Windows.Forms.Label();
            this.cmbPProtocol = new System.Windows.Forms.ComboBox();
            this.pnlBaseInfo = new System.Windows.Forms.Panel();
            this.lblModelType = new System.Windows.Forms.Label();
            this.cmbModelType = new System.Windows.Forms.ComboBox();
            this.lblPMac = new System.Windows.Forms.Label();
            this.txtPMac = new System.Windows.Forms.TextBox();
            this.lblModelTypeSymbol = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.pnlButton.SuspendLayout();
            this.pnlInfomation.SuspendLayout();
            this.pnlInfoSet.SuspendLayout();
            this.grbSerial.SuspendLayout();
            this.pnlCom.SuspendLayout();
            this.grbAp.SuspendLayout();
            this.pnlApLan.SuspendLayout();
            this.pnlApWifi.SuspendLayout();
            this.grbSta.SuspendLayout();
            this.pnlStaWan.SuspendLayout();
            this.pnlStaWifi.SuspendLayout();
            this.pnlSendTest.SuspendLayout();
            this.grbPub.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlRemoteServer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(700, 22);
            this.lblStatus.TabIndex = 184;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnReload);
            this.pnlButton.Controls.Add(this.btnReboot);
            this.pnlButton.Controls.Add(this.btnDefInfo);
            this.pnlButton.Controls.Add(this.btnSetInfo);
            this.pnlButton.Controls.Add(this.btnGetInfo);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Enabled = false;
            this.pnlButton.Location = new System.Drawing.Point(0, 834);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(700, 45);
            this.pnlButton.TabIndex = 185;
            // 
            // btnReload
            // 
            this.btnReload.AutoSize = true;
            this.btnReload.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReload.Location = new System.Drawing.Point(529, 3);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(83, 37);
            this.btnReload.TabIndex = 99;
            this.btnReload.TabStop = false;
            this.btnReload.Text = "Reset";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Visible = false;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnReboot
            // 
            this.btnReboot.AutoSize = true;
            this.btnReboot.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReboot.Enabled = false;
            this.btnReboot.Location = new System.Drawing.Point(612, 3);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new System.Drawing.Size(83, 37);
            this.btnReboot.TabIndex = 98;
            this.btnReboot.TabStop = false;
            this.btnReboot.Text = "Reboot";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // btnDefInfo
            // 
            this.btnDefInfo.AutoSize = true;
            this.btnDefInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefInfo.Enabled = false;
            this.btnDefInfo.Location = new System.Drawing.Point(163, 3);
            this.btnDefInfo.Name = "btnDefInfo";
            this.btnDefInfo.Size = new System.Drawing.Size(80, 37);
            this.btnDefInfo.TabIndex = 97;
            this.btnDefInfo.TabStop = false;
            this.btnDefInfo.Text = "Def";
            this.btnDefInfo.UseVisualStyleBackColor = true;
            this.btnDefInfo.Click += new System.EventHandler(this.btnDefInfo_Click);
            // 
            // btnSetInfo
            // 
            this.btnSetInfo.AutoSize = true;
            this.btnSetInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetInfo.Enabled = false;
            this.btnSetInfo.Location = new System.Drawing.Point(83, 3);
            this.btnSetInfo.Name = "btnSetInfo";
            this.btnSetInfo.Size = new System.Drawing.Size(80, 37);
            this.btnSetInfo.TabIndex = 2;
            this.btnSetInfo.TabStop = false;
            this.btnSetInfo.Text = "Set";
            this.btnSetInfo.UseVisualStyleBackColor = true;
            this.btnSetInfo.Click += new System.EventHandler(this.btnSetInfo_Click);
            // 
            // btnGetInfo
            // 
            this.btnGetInfo.AutoSize = true;
            this.btnGetInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetInfo.Location = new System.Drawing.Point(3, 3);
            this.btnGetInfo.Name = "btnGetInfo";
            this.btnGetInfo.Size = new System.Drawing.Size(80, 37);
            this.btnGetInfo.TabIndex = 1;
            this.btnGetInfo.TabStop = false;
            this.btnGetInfo.Text = "Get";
            this.btnGetInfo.UseVisualStyleBackColor = true;
            this.btnGetInfo.Click += new System.EventHandler(this.btnGetInfo_Click);
            // 
            // pnlInfomation
            // 
            this.pnlInfomation.Controls.Add(this.txtRes);
            this.pnlInfomation.Controls.Add(this.pnlInfoSet);
            this.pnlInfomation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfomation.Enabled = false;
            this.pnlInfomation.Location = new System.Drawing.Point(0, 22);
            this.pnlInfomation.Name = "pnlInfomation";
            this.pnlInfomation.Padding = new System.Windows.Forms.Padding(3);
            this.pnlInfomation.Size = new System.Drawing.Size(700, 812);
            this.pnlInfomation.TabIndex = 188;
            // 
            // txtRes
            // 
            this.txtRes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRes.Location = new System.Drawing.Point(503, 3);
            this.txtRes.Name = "txtRes";
            this.txtRes.Size = new System.Drawing.Size(194, 806);
            this.txtRes.TabIndex = 198;
            this.txtRes.Text = "";
            // 
            // pnlInfoSet
            // 
            this.pnlInfoSet.AutoScroll = true;
            this.pnlInfoSet.Controls.Add(this.grbSerial);
            this.pnlInfoSet.Controls.Add(this.grbAp);
            this.pnlInfoSet.Controls.Add(this.grbSta);
            this.pnlInfoSet.Controls.Add(this.pnlSendTest);
            this.pnlInfoSet.Controls.Add(this.grbPub);
            this.pnlInfoSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInfoSet.Location = new System.Drawing.Point(3, 3);
            this.pnlInfoSet.Name = "pnlInfoSet";
            this.pnlInfoSet.Size = new System.Drawing.Size(500, 806);
            this.pnlInfoSet.TabIndex = 197;
            // 
            // grbSerial
            // 
            this.grbSerial.AutoSize = true;
            this.grbSerial.Controls.Add(this.pnlCom);
            this.grbSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSerial.Location = new System.Drawing.Point(0, 554);
            this.grbSerial.MinimumSize = new System.Drawing.Size(475, 84);
            this.grbSerial.Name = "grbSerial";
            this.grbSerial.Size = new System.Drawing.Size(500, 84);
            this.grbSerial.TabIndex = 196;
            this.grbSerial.TabStop = false;
            this.grbSerial.Text = "SERIAL Param";
            this.grbSerial.Visible = false;
            // 
            // pnlCom
            // 
            this.pnlCom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCom.Controls.Add(this.cmbStop);
            this.pnlCom.Controls.Add(this.cmbData);
            this.pnlCom.Controls.Add(this.cmbParity);
            this.pnlCom.Controls.Add(this.lblComPara);
            this.pnlCom.Controls.Add(this.lblBaudRate);
            this.pnlCom.Controls.Add(this.cmbBaudRate);
            this.pnlCom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCom.Location = new System.Drawing.Point(3, 19);
            this.pnlCom.Name = "pnlCom";
            this.pnlCom.Size = new System.Drawing.Size(494, 62);
            this.pnlCom.TabIndex = 4;
            // 
            // cmbStop
            // 
            this.cmbStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStop.FormattingEnabled = true;
            this.cmbStop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbStop.Location = new System.Drawing.Point(259, 33);
            this.cmbStop.Name = "cmbStop";
            this.cmbStop.Size = new System.Drawing.Size(40, 25);
            this.cmbStop.TabIndex = 135;
            this.cmbStop.TabStop = false;
            // 
            // cmbData
            // 
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cmbData.Location = new System.Drawing.Point(213, 33);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(40, 25);
            this.cmbData.TabIndex = 134;
            this.cmbData.TabStop = false;
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD",
            "MARK",
            "SPACE"});
            this.cmbParity.Location = new System.Drawing.Point(127, 33);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(80, 25);
            this.cmbParity.TabIndex = 133;
            this.cmbParity.TabStop = false;
            // 
            // lblComPara
            // 
            this.lblComPara.AutoSize = true;
            this.lblComPara.Location = new System.Drawing.Point(9, 37);
            this.lblComPara.Name = "lblComPara";
            this.lblComPara.Size = new System.Drawing.Size(104, 17);
            this.lblComPara.TabIndex = 132;
            this.lblComPara.Text = "Parity/Data/Stop";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(9, 7);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(64, 17);
            this.lblBaudRate.TabIndex = 129;
            this.lblBaudRate.Text = "BaudRate";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            this.cmbBaudRate.Location = new System.Drawing.Point(127, 3);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(99, 25);
            this.cmbBaudRate.TabIndex = 128;
            this.cmbBaudRate.TabStop = false;
            // 
            // grbAp
            // 
            this.grbAp.AutoSize = true;
            this.grbAp.Controls.Add(this.pnlApLan);
            this.grbAp.Controls.Add(this.pnlApWifi);
            this.grbAp.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAp.Location = new System.Drawing.Point(0, 348);
            this.grbAp.MinimumSize = new System.Drawing.Size(475, 206);
            this.grbAp.Name = "grbAp";
            this.grbAp.Size = new System.Drawing.Size(500, 206);
            this.grbAp.TabIndex = 193;
            this.grbAp.TabStop = false;
            this.grbAp.Text = "AP Param";
            // 
            // pnlApLan
            // 
            this.pnlApLan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlApLan.Controls.Add(this.lblAIPMode);
            this.pnlApLan.Controls.Add(this.cmbPHide);
            this.pnlApLan.Controls.Add(this.cmbADHCP);
            this.pnlApLan.Controls.Add(this.lblPHidessid);
            this.pnlApLan.Controls.Add(this.lblAIP);
            this.pnlApLan.Controls.Add(this.txtAGateway);
            this.pnlApLan.Controls.Add(this.txtAIP);
            this.pnlApLan.Controls.Add(this.lblAGateWay);
            this.pnlApLan.Controls.Add(this.lblAMask);
            this.pnlApLan.Controls.Add(this.txtAMask);
            this.pnlApLan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlApLan.Location = new System.Drawing.Point(3, 111);
            this.pnlApLan.Name = "pnlApLan";
            this.pnlApLan.Size = new System.Drawing.Size(494, 92);
            this.pnlApLan.TabIndex = 37;
            // 
            // lblAIPMode
            // 
            this.lblAIPMode.AutoSize = true;
            this.lblAIPMode.Location = new System.Drawing.Point(9, 7);
            this.lblAIPMode.Name = "lblAIPMode";
            this.lblAIPMode.Size = new System.Drawing.Size(41, 17);
            this.lblAIPMode.TabIndex = 25;
            this.lblAIPMode.Text = "DHCP";
            this.lblAIPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPHide
            // 
            this.cmbPHide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPHide.DropDownWidth = 100;
            this.cmbPHide.FormattingEnabled = true;
            this.cmbPHide.Items.AddRange(new object[] {
            "off",
            "on"});
            this.cmbPHide.Location = new System.Drawing.Point(127, 63);
            this.cmbPHide.Name = "cmbPHide";
            this.cmbPHide.Size = new System.Drawing.Size(99, 25);
            this.cmbPHide.TabIndex = 33;
            // 
            // cmbADHCP
            // 
            this.cmbADHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbADHCP.DropDownWidth = 100;
            this.cmbADHCP.FormattingEnabled = true;
            this.cmbADHCP.Items.AddRange(new object[] {
            "on",
            "off"});
            this.cmbADHCP.Location = new System.Drawing.Point(127, 3);
            this.cmbADHCP.Name = "cmbADHCP";
            this.cmbADHCP.Size = new System.Drawing.Size(99, 25);
            this.cmbADHCP.TabIndex = 24;
            // 
            // lblPHidessid
            // 
            this.lblPHidessid.AutoSize = true;
            this.lblPHidessid.Location = new System.Drawing.Point(9, 67);
            this.lblPHidessid.Name = "lblPHidessid";
            this.lblPHidessid.Size = new System.Drawing.Size(66, 17);
            this.lblPHidessid.TabIndex = 34;
            this.lblPHidessid.Text = "Hide SSID";
            this.lblPHidessid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAIP
            // 
            this.lblAIP.AutoSize = true;
            this.lblAIP.Location = new System.Drawing.Point(233, 7);
            this.lblAIP.Name = "lblAIP";
            this.lblAIP.Size = new System.Drawing.Size(47, 17);
            this.lblAIP.TabIndex = 27;
            this.lblAIP.Text = "LAN IP";
            this.lblAIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAGateway
            // 
            this.txtAGateway.Location = new System.Drawing.Point(351, 34);
            this.txtAGateway.Name = "txtAGateway";
            this.txtAGateway.Size = new System.Drawing.Size(99, 23);
            this.txtAGateway.TabIndex = 29;
            // 
            // txtAIP
            // 
            this.txtAIP.Location = new System.Drawing.Point(351, 4);
            this.txtAIP.Name = "txtAIP";
            this.txtAIP.Size = new System.Drawing.Size(99, 23);
            this.txtAIP.TabIndex = 26;
            // 
            // lblAGateWay
            // 
            this.lblAGateWay.AutoSize = true;
            this.lblAGateWay.Location = new System.Drawing.Point(233, 37);
            this.lblAGateWay.Name = "lblAGateWay";
            this.lblAGateWay.Size = new System.Drawing.Size(85, 17);
            this.lblAGateWay.TabIndex = 31;
            this.lblAGateWay.Text = "LAN Gateway";
            this.lblAGateWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAMask
            // 
            this.lblAMask.AutoSize = true;
            this.lblAMask.Location = new System.Drawing.Point(9, 37);
            this.lblAMask.Name = "lblAMask";
            this.lblAMask.Size = new System.Drawing.Size(68, 17);
            this.lblAMask.TabIndex = 30;
            this.lblAMask.Text = "LAN Mask";
            this.lblAMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAMask
            // 
            this.txtAMask.Location = new System.Drawing.Point(127, 34);
            this.txtAMask.Name = "txtAMask";
            this.txtAMask.Size = new System.Drawing.Size(99, 23);
            this.txtAMask.TabIndex = 28;
            // 
            // pnlApWifi
            // 
            this.pnlApWifi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlApWifi.Controls.Add(this.cmbAMode);
            this.pnlApWifi.Controls.Add(this.lblAMode);
            this.pnlApWifi.Controls.Add(this.txtASSID);
            this.pnlApWifi.Controls.Add(this.lblAChannel);
            this.pnlApWifi.Controls.Add(this.lblASSID);
            this.pnlApWifi.Controls.Add(this.cmbAChannel);
            this.pnlApWifi.Controls.Add(this.txtAKey);
            this.pnlApWifi.Controls.Add(this.lblAAuth);
            this.pnlApWifi.Controls.Add(this.lblAKey);
            this.pnlApWifi.Controls.Add(this.cmbAAuth);
            this.pnlApWifi.Controls.Add(this.cmbAEncry);
            this.pnlApWifi.Controls.Add(this.lblAEncry);
            this.pnlApWifi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlApWifi.Location = new System.Drawing.Point(3, 19);
            this.pnlApWifi.Name = "pnlApWifi";
            this.pnlApWifi.Size = new System.Drawing.Size(494, 92);
            this.pnlApWifi.TabIndex = 38;
            // 
            // cmbAMode
            // 
            this.cmbAMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAMode.DropDownWidth = 100;
            this.cmbAMode.FormattingEnabled = true;
            this.cmbAMode.Items.AddRange(new object[] {
            "11BG",
            "11B",
            "11G",
            "11BGN",
            "11N"});
            this.cmbAMode.Location = new System.Drawing.Point(127, 3);
            this.cmbAMode.Name = "cmbAMode";
            this.cmbAMode.Size = new System.Drawing.Size(99, 25);
            this.cmbAMode.TabIndex = 12;
            // 
            // lblAMode
            // 
            this.lblAMode.AutoSize = true;
            this.lblAMode.Location = new System.Drawing.Point(9, 7);
            this.lblAMode.Name = "lblAMode";
            this.lblAMode.Size = new System.Drawing.Size(43, 17);
            this.lblAMode.TabIndex = 14;
            this.lblAMode.Text = "Mode";
            this.lblAMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtASSID
            // 
            this.txtASSID.Location = new System.Drawing.Point(127, 64);
            this.txtASSID.Name = "txtASSID";
            this.txtASSID.Size = new System.Drawing.Size(99, 23);
            this.txtASSID.TabIndex = 20;
            // 
            // lblAChannel
            // 
            this.lblAChannel.AutoSize = true;
            this.lblAChannel.Location = new System.Drawing.Point(233, 7);
            this.lblAChannel.Name = "lblAChannel";
            this.lblAChannel.Size = new System.Drawing.Size(54, 17);
            this.lblAChannel.TabIndex = 15;
            this.lblAChannel.Text = "Channel";
            this.lblAChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblASSID
            // 
            this.lblASSID.AutoSize = true;
            this.lblASSID.Location = new System.Drawing.Point(9, 67);
            this.lblASSID.Name = "lblASSID";
            this.lblASSID.Size = new System.Drawing.Size(35, 17);
            this.lblASSID.TabIndex = 22;
            this.lblASSID.Text = "SSID";
            this.lblASSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAChannel
            // 
            this.cmbAChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAChannel.DropDownWidth = 100;
            this.cmbAChannel.FormattingEnabled = true;
            this.cmbAChannel.Items.AddRange(new object[] {
            "Auto",
            "CH1",
            "CH2",
            "CH3",
            "CH4",
            "CH5",
            "CH6",
            "CH7",
            "CH8",
            "CH9",
            "CH10",
            "CH11"});
            this.cmbAChannel.Location = new System.Drawing.Point(351, 3);
            this.cmbAChannel.Name = "cmbAChannel";
            this.cmbAChannel.Size = new System.Drawing.Size(99, 25);
            this.cmbAChannel.TabIndex = 13;
            // 
            // txtAKey
            // 
            this.txtAKey.Location = new System.Drawing.Point(351, 64);
            this.txtAKey.Name = "txtAKey";
            this.txtAKey.Size = new System.Drawing.Size(99, 23);
            this.txtAKey.TabIndex = 21;
            // 
            // lblAAuth
            // 
            this.lblAAuth.AutoSize = true;
            this.lblAAuth.Location = new System.Drawing.Point(9, 37);
            this.lblAAuth.Name = "lblAAuth";
            this.lblAAuth.Size = new System.Drawing.Size(34, 17);
            this.lblAAuth.TabIndex = 18;
            this.lblAAuth.Text = "Auth";
            this.lblAAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAKey
            // 
            this.lblAKey.AutoSize = true;
            this.lblAKey.Location = new System.Drawing.Point(236, 67);
            this.lblAKey.Name = "lblAKey";
            this.lblAKey.Size = new System.Drawing.Size(29, 17);
            this.lblAKey.TabIndex = 23;
            this.lblAKey.Text = "Key";
            this.lblAKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAAuth
            // 
            this.cmbAAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAAuth.DropDownWidth = 100;
            this.cmbAAuth.FormattingEnabled = true;
            this.cmbAAuth.Items.AddRange(new object[] {
            "OPEN",
            "WPA2PSK"});
            this.cmbAAuth.Location = new System.Drawing.Point(127, 33);
            this.cmbAAuth.Name = "cmbAAuth";
            this.cmbAAuth.Size = new System.Drawing.Size(99, 25);
            this.cmbAAuth.TabIndex = 16;
            // 
            // cmbAEncry
            // 
            this.cmbAEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAEncry.DropDownWidth = 100;
            this.cmbAEncry.FormattingEnabled = true;
            this.cmbAEncry.Items.AddRange(new object[] {
            "NONE",
            "TKIP",
            "AES"});
            this.cmbAEncry.Location = new System.Drawing.Point(351, 33);
            this.cmbAEncry.Name = "cmbAEncry";
            this.cmbAEncry.Size = new System.Drawing.Size(99, 25);
            this.cmbAEncry.TabIndex = 17;
            // 
            // lblAEncry
            // 
            this.lblAEncry.AutoSize = true;
            this.lblAEncry.Location = new System.Drawing.Point(233, 37);
            this.lblAEncry.Name = "lblAEncry";
            this.lblAEncry.Size = new System.Drawing.Size(39, 17);
            this.lblAEncry.TabIndex = 19;
            this.lblAEncry.Text = "Encry";
            this.lblAEncry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbSta
            // 
            this.grbSta.AutoSize = true;
            this.grbSta.Controls.Add(this.pnlStaWan);
            this.grbSta.Controls.Add(this.pnlStaWifi);
            this.grbSta.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSta.Location = new System.Drawing.Point(0, 202);
            this.grbSta.MinimumSize = new System.Drawing.Size(475, 86);
            this.grbSta.Name = "grbSta";
            this.grbSta.Size = new System.Drawing.Size(500, 146);
            this.grbSta.TabIndex = 192;
            this.grbSta.TabStop = false;
            this.grbSta.Text = "Sta Param";
            // 
            // pnlStaWan
            // 
            this.pnlStaWan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStaWan.Controls.Add(this.lblSIPMode);
            this.pnlStaWan.Controls.Add(this.txtSGateway);
            this.pnlStaWan.Controls.Add(this.cmbSDHCP);
            this.pnlStaWan.Controls.Add(this.lblSGateWay);
            this.pnlStaWan.Controls.Add(this.lblSIP);
            this.pnlStaWan.Controls.Add(this.txtSMask);
            this.pnlStaWan.Controls.Add(this.txtSIP);
            this.pnlStaWan.Controls.Add(this.lblSMask);
            this.pnlStaWan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStaWan.Location = new System.Drawing.Point(3, 81);
            this.pnlStaWan.Name = "pnlStaWan";
            this.pnlStaWan.Size = new System.Drawing.Size(494, 62);
            this.pnlStaWan.TabIndex = 34;
            // 
            // lblSIPMode
            // 
            this.lblSIPMode.AutoSize = true;
            this.lblSIPMode.Location = new System.Drawing.Point(9, 7);
            this.lblSIPMode.Name = "lblSIPMode";
            this.lblSIPMode.Size = new System.Drawing.Size(61, 17);
            this.lblSIPMode.TabIndex = 25;
            this.lblSIPMode.Text = "IP Mode:";
            this.lblSIPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSGateway
            // 
            this.txtSGateway.Location = new System.Drawing.Point(351, 34);
            this.txtSGateway.Name = "txtSGateway";
            this.txtSGateway.Size = new System.Drawing.Size(99, 23);
            this.txtSGateway.TabIndex = 29;
            // 
            // cmbSDHCP
            // 
            this.cmbSDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSDHCP.DropDownWidth = 100;
            this.cmbSDHCP.FormattingEnabled = true;
            this.cmbSDHCP.Items.AddRange(new object[] {
            "static",
            "DHCP"});
            this.cmbSDHCP.Location = new System.Drawing.Point(127, 3);
            this.cmbSDHCP.Name = "cmbSDHCP";
            this.cmbSDHCP.Size = new System.Drawing.Size(99, 25);
            this.cmbSDHCP.TabIndex = 24;
            this.cmbSDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbSDHCP_SelectedIndexChanged);
            // 
            // lblSGateWay
            // 
            this.lblSGateWay.AutoSize = true;
            this.lblSGateWay.Location = new System.Drawing.Point(228, 37);
            this.lblSGateWay.Name = "lblSGateWay";
            this.lblSGateWay.Size = new System.Drawing.Size(94, 17);
            this.lblSGateWay.TabIndex = 31;
            this.lblSGateWay.Text = "WAN Gateway:";
            this.lblSGateWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSIP
            // 
            this.lblSIP.AutoSize = true;
            this.lblSIP.Location = new System.Drawing.Point(233, 7);
            this.lblSIP.Name = "lblSIP";
            this.lblSIP.Size = new System.Drawing.Size(56, 17);
            this.lblSIP.TabIndex = 27;
            this.lblSIP.Text = "WAN IP:";
            this.lblSIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSMask
            // 
            this.txtSMask.Location = new System.Drawing.Point(127, 34);
            this.txtSMask.Name = "txtSMask";
            this.txtSMask.Size = new System.Drawing.Size(99, 23);
            this.txtSMask.TabIndex = 28;
            // 
            // txtSIP
            // 
            this.txtSIP.Location = new System.Drawing.Point(351, 4);
            this.txtSIP.Name = "txtSIP";
            this.txtSIP.Size = new System.Drawing.Size(99, 23);
            this.txtSIP.TabIndex = 26;
            // 
            // lblSMask
            // 
            this.lblSMask.AutoSize = true;
            this.lblSMask.Location = new System.Drawing.Point(9, 37);
            this.lblSMask.Name = "lblSMask";
            this.lblSMask.Size = new System.Drawing.Size(77, 17);
            this.lblSMask.TabIndex = 30;
            this.lblSMask.Text = "WAN Mask:";
            this.lblSMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlStaWifi
            // 
            this.pnlStaWifi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStaWifi.Controls.Add(this.cmbSAuth);
            this.pnlStaWifi.Controls.Add(this.lblSAuth);
            this.pnlStaWifi.Controls.Add(this.txtSSSID);
            this.pnlStaWifi.Controls.Add(this.lblSEncry);
            this.pnlStaWifi.Controls.Add(this.lblSSSID);
            this.pnlStaWifi.Controls.Add(this.cmbSEncry);
            this.pnlStaWifi.Controls.Add(this.txtSKey);
            this.pnlStaWifi.Controls.Add(this.lblSKey);
            this.pnlStaWifi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStaWifi.Location = new System.Drawing.Point(3, 19);
            this.pnlStaWifi.Name = "pnlStaWifi";
            this.pnlStaWifi.Size = new System.Drawing.Size(494, 62);
            this.pnlStaWifi.TabIndex = 35;
            // 
            // cmbSAuth
            // 
            this.cmbSAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSAuth.DropDownWidth = 100;
            this.cmbSAuth.FormattingEnabled = true;
            this.cmbSAuth.Items.AddRange(new object[] {
            "OPEN",
            "WPA2PSK"});
            this.cmbSAuth.Location = new System.Drawing.Point(127, 3);
            this.cmbSAuth.Name = "cmbSAuth";
            this.cmbSAuth.Size = new System.Drawing.Size(99, 25);
            this.cmbSAuth.TabIndex = 16;
            // 
            // lblSAuth
            // 
            this.lblSAuth.AutoSize = true;
            this.lblSAuth.Location = new System.Drawing.Point(9, 7);
            this.lblSAuth.Name = "lblSAuth";
            this.lblSAuth.Size = new System.Drawing.Size(37, 17);
            this.lblSAuth.TabIndex = 18;
            this.lblSAuth.Text = "Auth:";
            this.lblSAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSSSID
            // 
            this.txtSSSID.Location = new System.Drawing.Point(127, 34);
            this.txtSSSID.Name = "txtSSSID";
            this.txtSSSID.Size = new System.Drawing.Size(99, 23);
            this.txtSSSID.TabIndex = 20;
            // 
            // lblSEncry
            // 
            this.lblSEncry.AutoSize = true;
            this.lblSEncry.Location = new System.Drawing.Point(233, 7);
            this.lblSEncry.Name = "lblSEncry";
            this.lblSEncry.Size = new System.Drawing.Size(42, 17);
            this.lblSEncry.TabIndex = 19;
            this.lblSEncry.Text = "Encry:";
            this.lblSEncry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSSSID
            // 
            this.lblSSSID.AutoSize = true;
            this.lblSSSID.Location = new System.Drawing.Point(9, 37);
            this.lblSSSID.Name = "lblSSSID";
            this.lblSSSID.Size = new System.Drawing.Size(38, 17);
            this.lblSSSID.TabIndex = 22;
            this.lblSSSID.Text = "SSID:";
            this.lblSSSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSEncry
            // 
            this.cmbSEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSEncry.DropDownWidth = 100;
            this.cmbSEncry.FormattingEnabled = true;
            this.cmbSEncry.Items.AddRange(new object[] {
            "NONE",
            "TKIP",
            "AES"});
            this.cmbSEncry.Location = new System.Drawing.Point(351, 3);
            this.cmbSEncry.Name = "cmbSEncry";
            this.cmbSEncry.Size = new System.Drawing.Size(99, 25);
            this.cmbSEncry.TabIndex = 17;
            // 
            // txtSKey
            // 
            this.txtSKey.Location = new System.Drawing.Point(351, 34);
            this.txtSKey.Name = "txtSKey";
            this.txtSKey.Size = new System.Drawing.Size(99, 23);
            this.txtSKey.TabIndex = 21;
            // 
            // lblSKey
            // 
            this.lblSKey.AutoSize = true;
            this.lblSKey.Location = new System.Drawing.Point(233, 37);
            this.lblSKey.Name = "lblSKey";
            this.lblSKey.Size = new System.Drawing.Size(32, 17);
            this.lblSKey.TabIndex = 23;
            this.lblSKey.Text = "Key:";
            this.lblSKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSendTest
            // 
            this.pnlSendTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSendTest.Controls.Add(this.txtSend2);
            this.pnlSendTest.Controls.Add(this.txtSend);
            this.pnlSendTest.Controls.Add(this.btnSend);
            this.pnlSendTest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSendTest.Location = new System.Drawing.Point(0, 770);
            this.pnlSendTest.MaximumSize = new System.Drawing.Size(475, 36);
            this.pnlSendTest.Name = "pnlSendTest";
            this.pnlSendTest.Padding = new System.Windows.Forms.Padding(4);
            this.pnlSendTest.Size = new System.Drawing.Size(475, 36);
            this.pnlSendTest.TabIndex = 103;
            this.pnlSendTest.Visible = false;
            // 
            // txtSend2
            // 
            this.txtSend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSend2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSend2.Location = new System.Drawing.Point(126, 4);
            this.txtSend2.Name = "txtSend2";
            this.txtSend2.Size = new System.Drawing.Size(343, 26);
            this.txtSend2.TabIndex = 100;
            this.txtSend2.Text = "HIDESSID";
            // 
            // txtSend
            // 
            this.txtSend.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSend.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSend.Location = new System.Drawing.Point(64, 4);
            this.txtSend.Name = "txtSend";
            this.txtSend.Size = new System.Drawing.Size(62, 26);
            this.txtSend.TabIndex = 29;
            this.txtSend.Text = "AT+";
            // 
            // btnSend
            // 
            this.btnSend.AutoSize = true;
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSend.Location = new System.Drawing.Point(4, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(60, 26);
            this.btnSend.TabIndex = 99;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // grbPub
            // 
            this.grbPub.AutoSize = true;
            this.grbPub.Controls.Add(this.panel3);
            this.grbPub.Controls.Add(this.pnlRemoteServer);
            this.grbPub.Controls.Add(this.panel1);
            this.grbPub.Controls.Add(this.pnlBaseInfo);
            this.grbPub.Controls.Add(this.lblModelTypeSymbol);
            this.grbPub.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbPub.Location = new System.Drawing.Point(0, 0);
            this.grbPub.MinimumSize = new System.Drawing.Size(475, 142);
            this.grbPub.Name = "grbPub";
            this.grbPub.Size = new System.Drawing.Size(500, 202);
            this.grbPub.TabIndex = 195;
            this.grbPub.TabStop = false;
            this.grbPub.Text = "Pub Param";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtPTcpto);
            this.panel3.Controls.Add(this.lblPTcpto);
            this.panel3.Controls.Add(this.txtPMaxsk);
            this.panel3.Controls.Add(this.lblPMaxsk);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 167);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(494, 32);
            this.panel3.TabIndex = 3;
            this.panel3.Visible = false;
            // 
            // txtPTcpto
            // 
            this.txtPTcpto.Location = new System.Drawing.Point(354, 3);
            this.txtPTcpto.MaxLength = 5;
            this.txtPTcpto.Name = "txtPTcpto";
            this.txtPTcpto.Size = new System.Drawing.Size(100, 23);
            this.txtPTcpto.TabIndex = 40;
            this.txtPTcpto.Text = "150";
            // 
            // lblPTcpto
            // 
            this.lblPTcpto.AutoSize = true;
            this.lblPTcpto.Location = new System.Drawing.Point(236, 7);
            this.lblPTcpto.Name = "lblPTcpto";
            this.lblPTcpto.Size = new System.Drawing.Size(44, 17);
            this.lblPTcpto.TabIndex = 42;
            this.lblPTcpto.Text = "Tcpto:";
            this.lblPTcpto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPMaxsk
            // 
            this.txtPMaxsk.Location = new System.Drawing.Point(130, 3);
            this.txtPMaxsk.MaxLength = 5;
            this.txtPMaxsk.Name = "txtPMaxsk";
            this.txtPMaxsk.Size = new System.Drawing.Size(100, 23);
            this.txtPMaxsk.TabIndex = 39;
            this.txtPMaxsk.Text = "24";
            // 
            // lblPMaxsk
            // 
            this.lblPMaxsk.AutoSize = true;
            this.lblPMaxsk.Location = new System.Drawing.Point(12, 7);
            this.lblPMaxsk.Name = "lblPMaxsk";
            this.lblPMaxsk.Size = new System.Drawing.Size(49, 17);
            this.lblPMaxsk.TabIndex = 41;
            this.lblPMaxsk.Text = "Maxsk:";
            this.lblPMaxsk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRemoteServer
            // 
            this.pnlRemoteServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemoteServer.Controls.Add(this.txtPRemoteIP);
            this.pnlRemoteServer.Controls.Add(this.lblPRemoteIP);
            this.pnlRemoteServer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRemoteServer.Location = new System.Drawing.Point(3, 135);
            this.pnlRemoteServer.Name = "pnlRemoteServer";
            this.pnlRemoteServer.Size = new System.Drawing.Size(494, 32);
            this.pnlRemoteServer.TabIndex = 2;
            this.pnlRemoteServer.Visible = false;
            // 
            // txtPRemoteIP
            // 
            this.txtPRemoteIP.Location = new System.Drawing.Point(130, 4);
            this.txtPRemoteIP.Name = "txtPRemoteIP";
            this.txtPRemoteIP.Size = new System.Drawing.Size(100, 23);
            this.txtPRemoteIP.TabIndex = 38;
            // 
            // lblPRemoteIP
            // 
            this.lblPRemoteIP.AutoSize = true;
            this.lblPRemoteIP.Location = new System.Drawing.Point(12, 7);
            this.lblPRemoteIP.Name = "lblPRemoteIP";
            this.lblPRemoteIP.Size = new System.Drawing.Size(71, 17);
            this.lblPRemoteIP.TabIndex = 40;
            this.lblPRemoteIP.Text = "Remote IP:";
            this.lblPRemoteIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblPRemotePort);
            this.panel1.Controls.Add(this.lblPMode);
            this.panel1.Controls.Add(this.txtPRemotePort);
            this.panel1.Controls.Add(this.cmbPMode);
            this.panel1.Controls.Add(this.lblPServer);
            this.panel1.Controls.Add(this.cmbPServer);
            this.panel1.Controls.Add(this.lblPProtocol);
            this.panel1.Controls.Add(this.cmbPProtocol);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 62);
            this.panel1.TabIndex = 1;
            // 
            // lblPRemotePort
            // 
            this.lblPRemotePort.AutoSize = true;
            this.lblPRemotePort.Location = new System.Drawing.Point(236, 36);
            this.lblPRemotePort.Name = "lblPRemotePort";
            this.lblPRemotePort.Size = new System.Drawing.Size(88, 17);
            this.lblPRemotePort.TabIndex = 39;
            this.lblPRemotePort.Text = "Protocol Port:";
            this.lblPRemotePort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPMode
            // 
            this.lblPMode.AutoSize = true;
            this.lblPMode.Location = new System.Drawing.Point(12, 7);
            this.lblPMode.Name = "lblPMode";
            this.lblPMode.Size = new System.Drawing.Size(46, 17);
            this.lblPMode.TabIndex = 44;
            this.lblPMode.Text = "Mode:";
            this.lblPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPRemotePort
            // 
            this.txtPRemotePort.Location = new System.Drawing.Point(354, 33);
            this.txtPRemotePort.MaxLength = 5;
            this.txtPRemotePort.Name = "txtPRemotePort";
            this.txtPRemotePort.Size = new System.Drawing.Size(100, 23);
            this.txtPRemotePort.TabIndex = 37;
            this.txtPRemotePort.Text = "49152";
            // 
            // cmbPMode
            // 
            this.cmbPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPMode.DropDownWidth = 100;
            this.cmbPMode.FormattingEnabled = true;
            this.cmbPMode.Items.AddRange(new object[] {
            "AP",
            "STA"});
            this.cmbPMode.Location = new System.Drawing.Point(130, 3);
            this.cmbPMode.Name = "cmbPMode";
            this.cmbPMode.Size = new System.Drawing.Size(100, 25);
            this.cmbPMode.TabIndex = 40;
            this.cmbPMode.SelectedIndexChanged += new System.EventHandler(this.cmbPMode_SelectedIndexChanged);
            // 
            // lblPServer
            // 
            this.lblPServer.AutoSize = true;
            this.lblPServer.Location = new System.Drawing.Point(12, 36);
            this.lblPServer.Name = "lblPServer";
            this.lblPServer.Size = new System.Drawing.Size(48, 17);
            this.lblPServer.TabIndex = 45;
            this.lblPServer.Text = "Server:";
            this.lblPServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPServer
            // 
            this.cmbPServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPServer.DropDownWidth = 100;
            this.cmbPServer.FormattingEnabled = true;
            this.cmbPServer.Items.AddRange(new object[] {
            "Server",
            "Client"});
            this.cmbPServer.Location = new System.Drawing.Point(130, 32);
            this.cmbPServer.Name = "cmbPServer";
            this.cmbPServer.Size = new System.Drawing.Size(100, 25);
            this.cmbPServer.TabIndex = 41;
            this.cmbPServer.SelectedIndexChanged += new System.EventHandler(this.cmbPServer_SelectedIndexChanged);
            // 
            // lblPProtocol
            // 
            this.lblPProtocol.AutoSize = true;
            this.lblPProtocol.Location = new System.Drawing.Point(236, 7);
            this.lblPProtocol.Name = "lblPProtocol";
            this.lblPProtocol.Size = new System.Drawing.Size(60, 17);
            this.lblPProtocol.TabIndex = 46;
            this.lblPProtocol.Text = "Protocol:";
            this.lblPProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPProtocol
            // 
            this.cmbPProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPProtocol.DropDownWidth = 100;
            this.cmbPProtocol.FormattingEnabled = true;
            this.cmbPProtocol.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbPProtocol.Location = new System.Drawing.Point(354, 3);
            this.cmbPProtocol.Name = "cmbPProtocol";
            this.cmbPProtocol.Size = new System.Drawing.Size(100, 25);
            this.cmbPProtocol.TabIndex = 42;
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBaseInfo.Controls.Add(this.lblModelType);
            this.pnlBaseInfo.Controls.Add(this.cmbModelType);
            this.pnlBaseInfo.Controls.Add(this.lblPMac);
            this.pnlBaseInfo.Controls.Add(this.txtPMac);
            this.pnlBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseInfo.Location = new System.Drawing.Point(3, 41);
            this.pnlBaseInfo.Name = "pnlBaseInfo";
            this.pnlBaseInfo.Size = new System.Drawing.Size(494, 32);
            this.pnlBaseInfo.TabIndex = 0;
            // 
            // lblModelType
            // 
            this.lblModelType.AutoSize = true;
            this.lblModelType.Location = new System.Drawing.Point(12, 7);
            this.lblModelType.Name = "lblModelType";
            this.lblModelType.Size = new System.Drawing.Size(81, 17);
            this.lblModelType.TabIndex = 33;
            this.lblModelType.Text = "Model Type:";
            this.lblModelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbModelType
            // 
            this.cmbModelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelType.DropDownWidth = 100;
            this.cmbModelType.FormattingEnabled = true;
            this.cmbModelType.Items.AddRange(new object[] {
            "WIFI",
            "WIFI+WAN",
            "WIFI+LAN"});
            this.cmbModelType.Location = new System.Drawing.Point(130, 3);
            this.cmbModelType.Name = "cmbModelType";
            this.cmbModelType.Size = new System.Drawing.Size(100, 25);
            this.cmbModelType.TabIndex = 32;
            this.cmbModelType.SelectedIndexChanged += new System.EventHandler(this.cmbModelType_SelectedIndexChanged);
            // 
            // lblPMac
            // 
            this.lblPMac.AutoSize = true;
            this.lblPMac.Location = new System.Drawing.Point(236, 7);
            this.lblPMac.Name = "lblPMac";
            this.lblPMac.Size = new System.Drawing.Size(91, 17);
            this.lblPMac.TabIndex = 47;
            this.lblPMac.Text = "MAC Address:";
            this.lblPMac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPMac.Visible = false;
            // 
            // txtPMac
            // 
            this.txtPMac.Location = new System.Drawing.Point(354, 4);
            this.txtPMac.MaxLength = 12;
            this.txtPMac.Name = "txtPMac";
            this.txtPMac.ReadOnly = true;
            this.txtPMac.Size = new System.Drawing.Size(100, 23);
            this.txtPMac.TabIndex = 43;
            this.txtPMac.Visible = false;
            // 
            // lblModelTypeSymbol
            // 
            this.lblModelTypeSymbol.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblModelTypeSymbol.ForeColor = System.Drawing.Color.Red;
            this.lblModelTypeSymbol.Location = new System.Drawing.Point(3, 19);
            this.lblModelTypeSymbol.Name = "lblModelTypeSymbol";
            this.lblModelTypeSymbol.Size = new System.Drawing.Size(494, 22);
            this.lblModelTypeSymbol.TabIndex = 194;
            this.lblModelTypeSymbol.Text = "This page parameters be changed, need to restore factory settings once.";
            this.lblModelTypeSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmrClock
            // 
            this.tmrClock.Interval = 1000;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // NetControlWAuto
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlInfomation);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.lblStatus);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "NetControlWAuto";
            this.Size = new System.Drawing.Size(700, 879);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlInfomation, 0);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.pnlInfomation.ResumeLayout(false);
            this.pnlInfoSet.ResumeLayout(false);
            this.pnlInfoSet.PerformLayout();
            this.grbSerial.ResumeLayout(false);
            this.pnlCom.ResumeLayout(false);
            this.pnlCom.PerformLayout();
            this.grbAp.ResumeLayout(false);
            this.pnlApLan.ResumeLayout(false);
            this.pnlApLan.PerformLayout();
            this.pnlApWifi.ResumeLayout(false);
            this.pnlApWifi.PerformLayout();
            this.grbSta.ResumeLayout(false);
            this.pnlStaWan.ResumeLayout(false);
            this.pnlStaWan.PerformLayout();
            this.pnlStaWifi.ResumeLayout(false);
            this.pnlStaWifi.PerformLayout();
            this.pnlSendTest.ResumeLayout(false);
            this.pnlSendTest.PerformLayout();
            this.grbPub.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlRemoteServer.ResumeLayout(false);
            this.pnlRemoteServer.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Button btnReboot;
        private System.Windows.Forms.Button btnDefInfo;
        private System.Windows.Forms.Button btnSetInfo;
        private System.Windows.Forms.Button btnGetInfo;
        private System.Windows.Forms.Panel pnlInfomation;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Panel pnlBaseInfo;
        private System.Windows.Forms.Label lblModelType;
        private System.Windows.Forms.ComboBox cmbModelType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPMode;
        private System.Windows.Forms.ComboBox cmbPMode;
        private System.Windows.Forms.Label lblPServer;
        private System.Windows.Forms.ComboBox cmbPServer;
        private System.Windows.Forms.Label lblPProtocol;
        private System.Windows.Forms.TextBox txtPMac;
        private System.Windows.Forms.ComboBox cmbPProtocol;
        private System.Windows.Forms.Label lblPMac;
        private System.Windows.Forms.Panel pnlRemoteServer;
        private System.Windows.Forms.Panel pnlCom;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblPRemotePort;
        private System.Windows.Forms.TextBox txtPRemoteIP;
        private System.Windows.Forms.TextBox txtPRemotePort;
        private System.Windows.Forms.Label lblPRemoteIP;
        private System.Windows.Forms.TextBox txtPTcpto;
        private System.Windows.Forms.Label lblPTcpto;
        private System.Windows.Forms.TextBox txtPMaxsk;
        private System.Windows.Forms.Label lblPMaxsk;
        private System.Windows.Forms.Panel pnlStaWan;
        private System.Windows.Forms.Label lblSIPMode;
        private System.Windows.Forms.TextBox txtSGateway;
        private System.Windows.Forms.ComboBox cmbSDHCP;
        private System.Windows.Forms.Label lblSGateWay;
        private System.Windows.Forms.Label lblSIP;
        private System.Windows.Forms.TextBox txtSMask;
        private System.Windows.Forms.TextBox txtSIP;
        private System.Windows.Forms.Label lblSMask;
        private System.Windows.Forms.Panel pnlStaWifi;
        private System.Windows.Forms.ComboBox cmbSAuth;
        private System.Windows.Forms.Label lblSAuth;
        private System.Windows.Forms.TextBox txtSSSID;
        private System.Windows.Forms.Label lblSEncry;
        private System.Windows.Forms.Label lblSSSID;
        private System.Windows.Forms.ComboBox cmbSEncry;
        private System.Windows.Forms.TextBox txtSKey;
        private System.Windows.Forms.Label lblSKey;
        private System.Windows.Forms.Panel pnlApLan;
        private System.Windows.Forms.Label lblAIPMode;
        private System.Windows.Forms.ComboBox cmbPHide;
        private System.Windows.Forms.ComboBox cmbADHCP;
        private System.Windows.Forms.Label lblPHidessid;
        private System.Windows.Forms.Label lblAIP;
        private System.Windows.Forms.TextBox txtAGateway;
        private System.Windows.Forms.TextBox txtAIP;
        private System.Windows.Forms.Label lblAGateWay;
        private System.Windows.Forms.Label lblAMask;
        private System.Windows.Forms.TextBox txtAMask;
        private System.Windows.Forms.Panel pnlApWifi;
        private System.Windows.Forms.ComboBox cmbAMode;
        private System.Windows.Forms.Label lblAMode;
        private System.Windows.Forms.TextBox txtASSID;
        private System.Windows.Forms.Label lblAChannel;
        private System.Windows.Forms.Label lblASSID;
        private System.Windows.Forms.ComboBox cmbAChannel;
        private System.Windows.Forms.TextBox txtAKey;
        private System.Windows.Forms.Label lblAAuth;
        private System.Windows.Forms.Label lblAKey;
        private System.Windows.Forms.ComboBox cmbAAuth;
        private System.Windows.Forms.ComboBox cmbAEncry;
        private System.Windows.Forms.Label lblAEncry;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbStop;
        private System.Windows.Forms.ComboBox cmbData;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label lblComPara;
        private System.Windows.Forms.Panel pnlSendTest;
        private System.Windows.Forms.TextBox txtSend2;
        private System.Windows.Forms.TextBox txtSend;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.GroupBox grbSta;
        private System.Windows.Forms.GroupBox grbAp;
        private System.Windows.Forms.Label lblModelTypeSymbol;
        private System.Windows.Forms.GroupBox grbPub;
        private System.Windows.Forms.GroupBox grbSerial;
        private System.Windows.Forms.Panel pnlInfoSet;
        private System.Windows.Forms.RichTextBox txtRes;
    }
}
