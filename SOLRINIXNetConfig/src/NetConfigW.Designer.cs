namespace SOLRINIX.NetConfig {
  partial class NetConfigW {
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

    #region Windows Form Designer generated code

    /// <summary>
    /// 设计器支持所需的方法
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetConfigW));
      this.pnlButton = new System.Windows.Forms.Panel();
      this.btnReboot = new System.Windows.Forms.Button();
      this.btnDefInfo = new System.Windows.Forms.Button();
      this.btnSetInfo = new System.Windows.Forms.Button();
      this.btnGetInfo = new System.Windows.Forms.Button();
      this.lblStatus = new System.Windows.Forms.Label();
      this.pnlSendTest = new System.Windows.Forms.Panel();
      this.txtRes = new System.Windows.Forms.TextBox();
      this.txtSend2 = new System.Windows.Forms.TextBox();
      this.txtSend = new System.Windows.Forms.TextBox();
      this.btnSend = new System.Windows.Forms.Button();
      this.tabInformation = new System.Windows.Forms.TabControl();
      this.tabPublic = new System.Windows.Forms.TabPage();
      this.txtPTcpto = new System.Windows.Forms.TextBox();
      this.lblPTcpto = new System.Windows.Forms.Label();
      this.txtPMaxsk = new System.Windows.Forms.TextBox();
      this.lblPMaxsk = new System.Windows.Forms.Label();
      this.txtPMac = new System.Windows.Forms.TextBox();
      this.lblPMac = new System.Windows.Forms.Label();
      this.txtPRemoteIP = new System.Windows.Forms.TextBox();
      this.lblPRemoteIP = new System.Windows.Forms.Label();
      this.txtPRemotePort = new System.Windows.Forms.TextBox();
      this.lblPRemotePort = new System.Windows.Forms.Label();
      this.cmbPProtocol = new System.Windows.Forms.ComboBox();
      this.lblPProtocol = new System.Windows.Forms.Label();
      this.cmbPServer = new System.Windows.Forms.ComboBox();
      this.lblPServer = new System.Windows.Forms.Label();
      this.cmbPMode = new System.Windows.Forms.ComboBox();
      this.lblPMode = new System.Windows.Forms.Label();
      this.cmbPType = new System.Windows.Forms.ComboBox();
      this.lblPType = new System.Windows.Forms.Label();
      this.tabSta = new System.Windows.Forms.TabPage();
      this.txtSGateway = new System.Windows.Forms.TextBox();
      this.lblSGateWay = new System.Windows.Forms.Label();
      this.txtSMask = new System.Windows.Forms.TextBox();
      this.lblSMask = new System.Windows.Forms.Label();
      this.txtSIP = new System.Windows.Forms.TextBox();
      this.lblSIP = new System.Windows.Forms.Label();
      this.cmbSDHCP = new System.Windows.Forms.ComboBox();
      this.lblSIPMode = new System.Windows.Forms.Label();
      this.txtSSSID = new System.Windows.Forms.TextBox();
      this.lblSSSID = new System.Windows.Forms.Label();
      this.txtSKey = new System.Windows.Forms.TextBox();
      this.lblSKey = new System.Windows.Forms.Label();
      this.cmbSEncry = new System.Windows.Forms.ComboBox();
      this.lblSEncry = new System.Windows.Forms.Label();
      this.cmbSAuth = new System.Windows.Forms.ComboBox();
      this.lblSAuth = new System.Windows.Forms.Label();
      this.tabAp = new System.Windows.Forms.TabPage();
      this.cmbPHide = new System.Windows.Forms.ComboBox();
      this.lblPHidessid = new System.Windows.Forms.Label();
      this.txtAGateway = new System.Windows.Forms.TextBox();
      this.lblAGateWay = new System.Windows.Forms.Label();
      this.txtAMask = new System.Windows.Forms.TextBox();
      this.lblAMask = new System.Windows.Forms.Label();
      this.txtAIP = new System.Windows.Forms.TextBox();
      this.lblAIP = new System.Windows.Forms.Label();
      this.cmbADHCP = new System.Windows.Forms.ComboBox();
      this.lblAIPMode = new System.Windows.Forms.Label();
      this.txtASSID = new System.Windows.Forms.TextBox();
      this.lblASSID = new System.Windows.Forms.Label();
      this.txtAKey = new System.Windows.Forms.TextBox();
      this.lblAKey = new System.Windows.Forms.Label();
      this.cmbAEncry = new System.Windows.Forms.ComboBox();
      this.lblAEncry = new System.Windows.Forms.Label();
      this.cmbAAuth = new System.Windows.Forms.ComboBox();
      this.lblAAuth = new System.Windows.Forms.Label();
      this.cmbAChannel = new System.Windows.Forms.ComboBox();
      this.lblAChannel = new System.Windows.Forms.Label();
      this.cmbAMode = new System.Windows.Forms.ComboBox();
      this.lblAMode = new System.Windows.Forms.Label();
      this.tmrClock = new System.Windows.Forms.Timer(this.components);
      this.pnlDrawing.SuspendLayout();
      this.pnlButton.SuspendLayout();
      this.pnlSendTest.SuspendLayout();
      this.tabInformation.SuspendLayout();
      this.tabPublic.SuspendLayout();
      this.tabSta.SuspendLayout();
      this.tabAp.SuspendLayout();
      this.SuspendLayout();
      // 
      // titleControl
      // 
      this.titleControl.Size = new System.Drawing.Size(480, 28);
      // 
      // pnlDrawing
      // 
      this.pnlDrawing.Controls.Add(this.pnlSendTest);
      this.pnlDrawing.Controls.Add(this.pnlButton);
      this.pnlDrawing.Controls.Add(this.tabInformation);
      this.pnlDrawing.Controls.Add(this.lblStatus);
      this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
      this.pnlDrawing.Size = new System.Drawing.Size(480, 362);
      // 
      // pnlButton
      // 
      this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlButton.Controls.Add(this.btnReboot);
      this.pnlButton.Controls.Add(this.btnDefInfo);
      this.pnlButton.Controls.Add(this.btnSetInfo);
      this.pnlButton.Controls.Add(this.btnGetInfo);
      this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlButton.Location = new System.Drawing.Point(3, 312);
      this.pnlButton.Name = "pnlButton";
      this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
      this.pnlButton.Size = new System.Drawing.Size(472, 45);
      this.pnlButton.TabIndex = 163;
      // 
      // btnReboot
      // 
      this.btnReboot.AutoSize = true;
      this.btnReboot.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnReboot.Enabled = false;
      this.btnReboot.Location = new System.Drawing.Point(384, 3);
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
      this.btnDefInfo.Location = new System.Drawing.Point(203, 3);
      this.btnDefInfo.Name = "btnDefInfo";
      this.btnDefInfo.Size = new System.Drawing.Size(100, 37);
      this.btnDefInfo.TabIndex = 97;
      this.btnDefInfo.TabStop = false;
      this.btnDefInfo.Text = "默认参数";
      this.btnDefInfo.UseVisualStyleBackColor = true;
      this.btnDefInfo.Click += new System.EventHandler(this.btnDefInfo_Click);
      // 
      // btnSetInfo
      // 
      this.btnSetInfo.AutoSize = true;
      this.btnSetInfo.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSetInfo.Enabled = false;
      this.btnSetInfo.Location = new System.Drawing.Point(103, 3);
      this.btnSetInfo.Name = "btnSetInfo";
      this.btnSetInfo.Size = new System.Drawing.Size(100, 37);
      this.btnSetInfo.TabIndex = 2;
      this.btnSetInfo.TabStop = false;
      this.btnSetInfo.Text = "设置参数";
      this.btnSetInfo.UseVisualStyleBackColor = true;
      this.btnSetInfo.Click += new System.EventHandler(this.btnSetInfo_Click);
      // 
      // btnGetInfo
      // 
      this.btnGetInfo.AutoSize = true;
      this.btnGetInfo.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnGetInfo.Location = new System.Drawing.Point(3, 3);
      this.btnGetInfo.Name = "btnGetInfo";
      this.btnGetInfo.Size = new System.Drawing.Size(100, 37);
      this.btnGetInfo.TabIndex = 1;
      this.btnGetInfo.TabStop = false;
      this.btnGetInfo.Text = "获取参数";
      this.btnGetInfo.UseVisualStyleBackColor = true;
      this.btnGetInfo.Click += new System.EventHandler(this.btnGetInfo_Click);
      // 
      // lblStatus
      // 
      this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblStatus.ForeColor = System.Drawing.Color.Red;
      this.lblStatus.Location = new System.Drawing.Point(3, 3);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(472, 22);
      this.lblStatus.TabIndex = 164;
      this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pnlSendTest
      // 
      this.pnlSendTest.Controls.Add(this.txtRes);
      this.pnlSendTest.Controls.Add(this.txtSend2);
      this.pnlSendTest.Controls.Add(this.txtSend);
      this.pnlSendTest.Controls.Add(this.btnSend);
      this.pnlSendTest.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlSendTest.Location = new System.Drawing.Point(3, 243);
      this.pnlSendTest.Name = "pnlSendTest";
      this.pnlSendTest.Padding = new System.Windows.Forms.Padding(3);
      this.pnlSendTest.Size = new System.Drawing.Size(472, 69);
      this.pnlSendTest.TabIndex = 179;
      this.pnlSendTest.Visible = false;
      // 
      // txtRes
      // 
      this.txtRes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtRes.Location = new System.Drawing.Point(268, 3);
      this.txtRes.Multiline = true;
      this.txtRes.Name = "txtRes";
      this.txtRes.Size = new System.Drawing.Size(201, 63);
      this.txtRes.TabIndex = 101;
      // 
      // txtSend2
      // 
      this.txtSend2.Dock = System.Windows.Forms.DockStyle.Left;
      this.txtSend2.Location = new System.Drawing.Point(125, 3);
      this.txtSend2.Name = "txtSend2";
      this.txtSend2.Size = new System.Drawing.Size(143, 23);
      this.txtSend2.TabIndex = 100;
      this.txtSend2.Text = "HIDESSID";
      // 
      // txtSend
      // 
      this.txtSend.Dock = System.Windows.Forms.DockStyle.Left;
      this.txtSend.Location = new System.Drawing.Point(63, 3);
      this.txtSend.Name = "txtSend";
      this.txtSend.Size = new System.Drawing.Size(62, 23);
      this.txtSend.TabIndex = 29;
      this.txtSend.Text = "AT+";
      // 
      // btnSend
      // 
      this.btnSend.AutoSize = true;
      this.btnSend.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSend.Location = new System.Drawing.Point(3, 3);
      this.btnSend.Name = "btnSend";
      this.btnSend.Size = new System.Drawing.Size(60, 63);
      this.btnSend.TabIndex = 99;
      this.btnSend.TabStop = false;
      this.btnSend.Text = "Send";
      this.btnSend.UseVisualStyleBackColor = true;
      this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
      // 
      // tabInformation
      // 
      this.tabInformation.Controls.Add(this.tabPublic);
      this.tabInformation.Controls.Add(this.tabSta);
      this.tabInformation.Controls.Add(this.tabAp);
      this.tabInformation.Dock = System.Windows.Forms.DockStyle.Top;
      this.tabInformation.Location = new System.Drawing.Point(3, 25);
      this.tabInformation.Name = "tabInformation";
      this.tabInformation.SelectedIndex = 0;
      this.tabInformation.Size = new System.Drawing.Size(472, 218);
      this.tabInformation.TabIndex = 180;
      // 
      // tabPublic
      // 
      this.tabPublic.Controls.Add(this.txtPTcpto);
      this.tabPublic.Controls.Add(this.lblPTcpto);
      this.tabPublic.Controls.Add(this.txtPMaxsk);
      this.tabPublic.Controls.Add(this.lblPMaxsk);
      this.tabPublic.Controls.Add(this.txtPMac);
      this.tabPublic.Controls.Add(this.lblPMac);
      this.tabPublic.Controls.Add(this.txtPRemoteIP);
      this.tabPublic.Controls.Add(this.lblPRemoteIP);
      this.tabPublic.Controls.Add(this.txtPRemotePort);
      this.tabPublic.Controls.Add(this.lblPRemotePort);
      this.tabPublic.Controls.Add(this.cmbPProtocol);
      this.tabPublic.Controls.Add(this.lblPProtocol);
      this.tabPublic.Controls.Add(this.cmbPServer);
      this.tabPublic.Controls.Add(this.lblPServer);
      this.tabPublic.Controls.Add(this.cmbPMode);
      this.tabPublic.Controls.Add(this.lblPMode);
      this.tabPublic.Controls.Add(this.cmbPType);
      this.tabPublic.Controls.Add(this.lblPType);
      this.tabPublic.Location = new System.Drawing.Point(4, 26);
      this.tabPublic.Name = "tabPublic";
      this.tabPublic.Padding = new System.Windows.Forms.Padding(3);
      this.tabPublic.Size = new System.Drawing.Size(464, 188);
      this.tabPublic.TabIndex = 0;
      this.tabPublic.Text = "Public Param";
      this.tabPublic.UseVisualStyleBackColor = true;
      // 
      // txtPTcpto
      // 
      this.txtPTcpto.Location = new System.Drawing.Point(352, 126);
      this.txtPTcpto.MaxLength = 5;
      this.txtPTcpto.Name = "txtPTcpto";
      this.txtPTcpto.Size = new System.Drawing.Size(99, 23);
      this.txtPTcpto.TabIndex = 28;
      this.txtPTcpto.Text = "150";
      // 
      // lblPTcpto
      // 
      this.lblPTcpto.AutoSize = true;
      this.lblPTcpto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPTcpto.Location = new System.Drawing.Point(234, 130);
      this.lblPTcpto.Name = "lblPTcpto";
      this.lblPTcpto.Size = new System.Drawing.Size(39, 15);
      this.lblPTcpto.TabIndex = 38;
      this.lblPTcpto.Text = "Tcpto:";
      this.lblPTcpto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtPMaxsk
      // 
      this.txtPMaxsk.Location = new System.Drawing.Point(128, 126);
      this.txtPMaxsk.MaxLength = 5;
      this.txtPMaxsk.Name = "txtPMaxsk";
      this.txtPMaxsk.Size = new System.Drawing.Size(99, 23);
      this.txtPMaxsk.TabIndex = 27;
      this.txtPMaxsk.Text = "32";
      // 
      // lblPMaxsk
      // 
      this.lblPMaxsk.AutoSize = true;
      this.lblPMaxsk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPMaxsk.Location = new System.Drawing.Point(10, 130);
      this.lblPMaxsk.Name = "lblPMaxsk";
      this.lblPMaxsk.Size = new System.Drawing.Size(44, 15);
      this.lblPMaxsk.TabIndex = 37;
      this.lblPMaxsk.Text = "Maxsk:";
      this.lblPMaxsk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtPMac
      // 
      this.txtPMac.Location = new System.Drawing.Point(128, 66);
      this.txtPMac.MaxLength = 12;
      this.txtPMac.Name = "txtPMac";
      this.txtPMac.ReadOnly = true;
      this.txtPMac.Size = new System.Drawing.Size(100, 23);
      this.txtPMac.TabIndex = 29;
      // 
      // lblPMac
      // 
      this.lblPMac.AutoSize = true;
      this.lblPMac.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPMac.Location = new System.Drawing.Point(10, 70);
      this.lblPMac.Name = "lblPMac";
      this.lblPMac.Size = new System.Drawing.Size(83, 15);
      this.lblPMac.TabIndex = 39;
      this.lblPMac.Text = "MAC Address:";
      this.lblPMac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtPRemoteIP
      // 
      this.txtPRemoteIP.Location = new System.Drawing.Point(128, 96);
      this.txtPRemoteIP.Name = "txtPRemoteIP";
      this.txtPRemoteIP.Size = new System.Drawing.Size(99, 23);
      this.txtPRemoteIP.TabIndex = 26;
      // 
      // lblPRemoteIP
      // 
      this.lblPRemoteIP.AutoSize = true;
      this.lblPRemoteIP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPRemoteIP.Location = new System.Drawing.Point(10, 100);
      this.lblPRemoteIP.Name = "lblPRemoteIP";
      this.lblPRemoteIP.Size = new System.Drawing.Size(68, 15);
      this.lblPRemoteIP.TabIndex = 36;
      this.lblPRemoteIP.Text = "Remote IP:";
      this.lblPRemoteIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtPRemotePort
      // 
      this.txtPRemotePort.Location = new System.Drawing.Point(352, 96);
      this.txtPRemotePort.MaxLength = 5;
      this.txtPRemotePort.Name = "txtPRemotePort";
      this.txtPRemotePort.Size = new System.Drawing.Size(99, 23);
      this.txtPRemotePort.TabIndex = 25;
      this.txtPRemotePort.Text = "49152";
      // 
      // lblPRemotePort
      // 
      this.lblPRemotePort.AutoSize = true;
      this.lblPRemotePort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPRemotePort.Location = new System.Drawing.Point(234, 100);
      this.lblPRemotePort.Name = "lblPRemotePort";
      this.lblPRemotePort.Size = new System.Drawing.Size(79, 15);
      this.lblPRemotePort.TabIndex = 35;
      this.lblPRemotePort.Text = "Remote Port:";
      this.lblPRemotePort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbPProtocol
      // 
      this.cmbPProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPProtocol.DropDownWidth = 100;
      this.cmbPProtocol.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbPProtocol.FormattingEnabled = true;
      this.cmbPProtocol.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
      this.cmbPProtocol.Location = new System.Drawing.Point(128, 35);
      this.cmbPProtocol.Name = "cmbPProtocol";
      this.cmbPProtocol.Size = new System.Drawing.Size(99, 24);
      this.cmbPProtocol.TabIndex = 24;
      // 
      // lblPProtocol
      // 
      this.lblPProtocol.AutoSize = true;
      this.lblPProtocol.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPProtocol.Location = new System.Drawing.Point(10, 40);
      this.lblPProtocol.Name = "lblPProtocol";
      this.lblPProtocol.Size = new System.Drawing.Size(55, 15);
      this.lblPProtocol.TabIndex = 34;
      this.lblPProtocol.Text = "Protocol:";
      this.lblPProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbPServer
      // 
      this.cmbPServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPServer.DropDownWidth = 100;
      this.cmbPServer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbPServer.FormattingEnabled = true;
      this.cmbPServer.Items.AddRange(new object[] {
            "Server",
            "Client"});
      this.cmbPServer.Location = new System.Drawing.Point(352, 65);
      this.cmbPServer.Name = "cmbPServer";
      this.cmbPServer.Size = new System.Drawing.Size(99, 24);
      this.cmbPServer.TabIndex = 23;
      this.cmbPServer.SelectedIndexChanged += new System.EventHandler(this.cmbPServer_SelectedIndexChanged);
      // 
      // lblPServer
      // 
      this.lblPServer.AutoSize = true;
      this.lblPServer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPServer.Location = new System.Drawing.Point(234, 70);
      this.lblPServer.Name = "lblPServer";
      this.lblPServer.Size = new System.Drawing.Size(45, 15);
      this.lblPServer.TabIndex = 33;
      this.lblPServer.Text = "Server:";
      this.lblPServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbPMode
      // 
      this.cmbPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPMode.DropDownWidth = 100;
      this.cmbPMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbPMode.FormattingEnabled = true;
      this.cmbPMode.Items.AddRange(new object[] {
            "AP",
            "STA"});
      this.cmbPMode.Location = new System.Drawing.Point(352, 6);
      this.cmbPMode.Name = "cmbPMode";
      this.cmbPMode.Size = new System.Drawing.Size(99, 24);
      this.cmbPMode.TabIndex = 21;
      this.cmbPMode.SelectedIndexChanged += new System.EventHandler(this.cmbPMode_SelectedIndexChanged);
      // 
      // lblPMode
      // 
      this.lblPMode.AutoSize = true;
      this.lblPMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPMode.Location = new System.Drawing.Point(234, 10);
      this.lblPMode.Name = "lblPMode";
      this.lblPMode.Size = new System.Drawing.Size(40, 15);
      this.lblPMode.TabIndex = 31;
      this.lblPMode.Text = "Mode:";
      this.lblPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbPType
      // 
      this.cmbPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPType.DropDownWidth = 100;
      this.cmbPType.Enabled = false;
      this.cmbPType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbPType.FormattingEnabled = true;
      this.cmbPType.Items.AddRange(new object[] {
            "WIFI",
            "WIFI-LAN",
            "WIFI-WAN"});
      this.cmbPType.Location = new System.Drawing.Point(128, 6);
      this.cmbPType.Name = "cmbPType";
      this.cmbPType.Size = new System.Drawing.Size(99, 24);
      this.cmbPType.TabIndex = 20;
      // 
      // lblPType
      // 
      this.lblPType.AutoSize = true;
      this.lblPType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPType.Location = new System.Drawing.Point(10, 10);
      this.lblPType.Name = "lblPType";
      this.lblPType.Size = new System.Drawing.Size(35, 15);
      this.lblPType.TabIndex = 30;
      this.lblPType.Text = "Type:";
      this.lblPType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tabSta
      // 
      this.tabSta.Controls.Add(this.txtSGateway);
      this.tabSta.Controls.Add(this.lblSGateWay);
      this.tabSta.Controls.Add(this.txtSMask);
      this.tabSta.Controls.Add(this.lblSMask);
      this.tabSta.Controls.Add(this.txtSIP);
      this.tabSta.Controls.Add(this.lblSIP);
      this.tabSta.Controls.Add(this.cmbSDHCP);
      this.tabSta.Controls.Add(this.lblSIPMode);
      this.tabSta.Controls.Add(this.txtSSSID);
      this.tabSta.Controls.Add(this.lblSSSID);
      this.tabSta.Controls.Add(this.txtSKey);
      this.tabSta.Controls.Add(this.lblSKey);
      this.tabSta.Controls.Add(this.cmbSEncry);
      this.tabSta.Controls.Add(this.lblSEncry);
      this.tabSta.Controls.Add(this.cmbSAuth);
      this.tabSta.Controls.Add(this.lblSAuth);
      this.tabSta.Location = new System.Drawing.Point(4, 26);
      this.tabSta.Name = "tabSta";
      this.tabSta.Padding = new System.Windows.Forms.Padding(3);
      this.tabSta.Size = new System.Drawing.Size(464, 188);
      this.tabSta.TabIndex = 1;
      this.tabSta.Text = "STA Param";
      this.tabSta.UseVisualStyleBackColor = true;
      // 
      // txtSGateway
      // 
      this.txtSGateway.Location = new System.Drawing.Point(352, 96);
      this.txtSGateway.Name = "txtSGateway";
      this.txtSGateway.Size = new System.Drawing.Size(99, 23);
      this.txtSGateway.TabIndex = 29;
      // 
      // lblSGateWay
      // 
      this.lblSGateWay.AutoSize = true;
      this.lblSGateWay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSGateWay.Location = new System.Drawing.Point(234, 100);
      this.lblSGateWay.Name = "lblSGateWay";
      this.lblSGateWay.Size = new System.Drawing.Size(87, 15);
      this.lblSGateWay.TabIndex = 31;
      this.lblSGateWay.Text = "WAN Gateway:";
      this.lblSGateWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtSMask
      // 
      this.txtSMask.Location = new System.Drawing.Point(128, 96);
      this.txtSMask.Name = "txtSMask";
      this.txtSMask.Size = new System.Drawing.Size(99, 23);
      this.txtSMask.TabIndex = 28;
      // 
      // lblSMask
      // 
      this.lblSMask.AutoSize = true;
      this.lblSMask.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSMask.Location = new System.Drawing.Point(10, 100);
      this.lblSMask.Name = "lblSMask";
      this.lblSMask.Size = new System.Drawing.Size(69, 15);
      this.lblSMask.TabIndex = 30;
      this.lblSMask.Text = "WAN Mask:";
      this.lblSMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtSIP
      // 
      this.txtSIP.Location = new System.Drawing.Point(352, 66);
      this.txtSIP.Name = "txtSIP";
      this.txtSIP.Size = new System.Drawing.Size(99, 23);
      this.txtSIP.TabIndex = 26;
      // 
      // lblSIP
      // 
      this.lblSIP.AutoSize = true;
      this.lblSIP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSIP.Location = new System.Drawing.Point(234, 70);
      this.lblSIP.Name = "lblSIP";
      this.lblSIP.Size = new System.Drawing.Size(51, 15);
      this.lblSIP.TabIndex = 27;
      this.lblSIP.Text = "WAN IP:";
      this.lblSIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbSDHCP
      // 
      this.cmbSDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSDHCP.DropDownWidth = 100;
      this.cmbSDHCP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbSDHCP.FormattingEnabled = true;
      this.cmbSDHCP.Items.AddRange(new object[] {
            "static",
            "DHCP"});
      this.cmbSDHCP.Location = new System.Drawing.Point(128, 65);
      this.cmbSDHCP.Name = "cmbSDHCP";
      this.cmbSDHCP.Size = new System.Drawing.Size(99, 24);
      this.cmbSDHCP.TabIndex = 24;
      this.cmbSDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbSDHCP_SelectedIndexChanged);
      // 
      // lblSIPMode
      // 
      this.lblSIPMode.AutoSize = true;
      this.lblSIPMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSIPMode.Location = new System.Drawing.Point(10, 70);
      this.lblSIPMode.Name = "lblSIPMode";
      this.lblSIPMode.Size = new System.Drawing.Size(54, 15);
      this.lblSIPMode.TabIndex = 25;
      this.lblSIPMode.Text = "IP Mode:";
      this.lblSIPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtSSSID
      // 
      this.txtSSSID.Location = new System.Drawing.Point(128, 36);
      this.txtSSSID.Name = "txtSSSID";
      this.txtSSSID.Size = new System.Drawing.Size(99, 23);
      this.txtSSSID.TabIndex = 20;
      // 
      // lblSSSID
      // 
      this.lblSSSID.AutoSize = true;
      this.lblSSSID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSSSID.Location = new System.Drawing.Point(10, 40);
      this.lblSSSID.Name = "lblSSSID";
      this.lblSSSID.Size = new System.Drawing.Size(38, 15);
      this.lblSSSID.TabIndex = 22;
      this.lblSSSID.Text = "SSID:";
      this.lblSSSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtSKey
      // 
      this.txtSKey.Location = new System.Drawing.Point(352, 36);
      this.txtSKey.Name = "txtSKey";
      this.txtSKey.Size = new System.Drawing.Size(99, 23);
      this.txtSKey.TabIndex = 21;
      // 
      // lblSKey
      // 
      this.lblSKey.AutoSize = true;
      this.lblSKey.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSKey.Location = new System.Drawing.Point(234, 40);
      this.lblSKey.Name = "lblSKey";
      this.lblSKey.Size = new System.Drawing.Size(30, 15);
      this.lblSKey.TabIndex = 23;
      this.lblSKey.Text = "Key:";
      this.lblSKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbSEncry
      // 
      this.cmbSEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSEncry.DropDownWidth = 100;
      this.cmbSEncry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbSEncry.FormattingEnabled = true;
      this.cmbSEncry.Items.AddRange(new object[] {
            "NONE",
            "TKIP",
            "AES"});
      this.cmbSEncry.Location = new System.Drawing.Point(352, 5);
      this.cmbSEncry.Name = "cmbSEncry";
      this.cmbSEncry.Size = new System.Drawing.Size(99, 24);
      this.cmbSEncry.TabIndex = 17;
      // 
      // lblSEncry
      // 
      this.lblSEncry.AutoSize = true;
      this.lblSEncry.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSEncry.Location = new System.Drawing.Point(234, 10);
      this.lblSEncry.Name = "lblSEncry";
      this.lblSEncry.Size = new System.Drawing.Size(40, 15);
      this.lblSEncry.TabIndex = 19;
      this.lblSEncry.Text = "Encry:";
      this.lblSEncry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbSAuth
      // 
      this.cmbSAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSAuth.DropDownWidth = 100;
      this.cmbSAuth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbSAuth.FormattingEnabled = true;
      this.cmbSAuth.Items.AddRange(new object[] {
            "OPEN",
            "WPA2PSK"});
      this.cmbSAuth.Location = new System.Drawing.Point(128, 5);
      this.cmbSAuth.Name = "cmbSAuth";
      this.cmbSAuth.Size = new System.Drawing.Size(99, 24);
      this.cmbSAuth.TabIndex = 16;
      // 
      // lblSAuth
      // 
      this.lblSAuth.AutoSize = true;
      this.lblSAuth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSAuth.Location = new System.Drawing.Point(10, 10);
      this.lblSAuth.Name = "lblSAuth";
      this.lblSAuth.Size = new System.Drawing.Size(34, 15);
      this.lblSAuth.TabIndex = 18;
      this.lblSAuth.Text = "Auth:";
      this.lblSAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tabAp
      // 
      this.tabAp.Controls.Add(this.cmbPHide);
      this.tabAp.Controls.Add(this.lblPHidessid);
      this.tabAp.Controls.Add(this.txtAGateway);
      this.tabAp.Controls.Add(this.lblAGateWay);
      this.tabAp.Controls.Add(this.txtAMask);
      this.tabAp.Controls.Add(this.lblAMask);
      this.tabAp.Controls.Add(this.txtAIP);
      this.tabAp.Controls.Add(this.lblAIP);
      this.tabAp.Controls.Add(this.cmbADHCP);
      this.tabAp.Controls.Add(this.lblAIPMode);
      this.tabAp.Controls.Add(this.txtASSID);
      this.tabAp.Controls.Add(this.lblASSID);
      this.tabAp.Controls.Add(this.txtAKey);
      this.tabAp.Controls.Add(this.lblAKey);
      this.tabAp.Controls.Add(this.cmbAEncry);
      this.tabAp.Controls.Add(this.lblAEncry);
      this.tabAp.Controls.Add(this.cmbAAuth);
      this.tabAp.Controls.Add(this.lblAAuth);
      this.tabAp.Controls.Add(this.cmbAChannel);
      this.tabAp.Controls.Add(this.lblAChannel);
      this.tabAp.Controls.Add(this.cmbAMode);
      this.tabAp.Controls.Add(this.lblAMode);
      this.tabAp.Location = new System.Drawing.Point(4, 26);
      this.tabAp.Name = "tabAp";
      this.tabAp.Size = new System.Drawing.Size(464, 188);
      this.tabAp.TabIndex = 2;
      this.tabAp.Text = "AP Param";
      this.tabAp.UseVisualStyleBackColor = true;
      // 
      // cmbPHide
      // 
      this.cmbPHide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPHide.DropDownWidth = 100;
      this.cmbPHide.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbPHide.FormattingEnabled = true;
      this.cmbPHide.Items.AddRange(new object[] {
            "off",
            "on"});
      this.cmbPHide.Location = new System.Drawing.Point(128, 155);
      this.cmbPHide.Name = "cmbPHide";
      this.cmbPHide.Size = new System.Drawing.Size(99, 24);
      this.cmbPHide.TabIndex = 33;
      // 
      // lblPHidessid
      // 
      this.lblPHidessid.AutoSize = true;
      this.lblPHidessid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPHidessid.Location = new System.Drawing.Point(10, 160);
      this.lblPHidessid.Name = "lblPHidessid";
      this.lblPHidessid.Size = new System.Drawing.Size(63, 15);
      this.lblPHidessid.TabIndex = 34;
      this.lblPHidessid.Text = "Hide ssid:";
      this.lblPHidessid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtAGateway
      // 
      this.txtAGateway.Location = new System.Drawing.Point(352, 126);
      this.txtAGateway.Name = "txtAGateway";
      this.txtAGateway.Size = new System.Drawing.Size(99, 23);
      this.txtAGateway.TabIndex = 29;
      // 
      // lblAGateWay
      // 
      this.lblAGateWay.AutoSize = true;
      this.lblAGateWay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAGateWay.Location = new System.Drawing.Point(234, 130);
      this.lblAGateWay.Name = "lblAGateWay";
      this.lblAGateWay.Size = new System.Drawing.Size(83, 15);
      this.lblAGateWay.TabIndex = 31;
      this.lblAGateWay.Text = "LAN Gateway:";
      this.lblAGateWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtAMask
      // 
      this.txtAMask.Location = new System.Drawing.Point(128, 126);
      this.txtAMask.Name = "txtAMask";
      this.txtAMask.Size = new System.Drawing.Size(99, 23);
      this.txtAMask.TabIndex = 28;
      // 
      // lblAMask
      // 
      this.lblAMask.AutoSize = true;
      this.lblAMask.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAMask.Location = new System.Drawing.Point(10, 130);
      this.lblAMask.Name = "lblAMask";
      this.lblAMask.Size = new System.Drawing.Size(65, 15);
      this.lblAMask.TabIndex = 30;
      this.lblAMask.Text = "LAN Mask:";
      this.lblAMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtAIP
      // 
      this.txtAIP.Location = new System.Drawing.Point(352, 96);
      this.txtAIP.Name = "txtAIP";
      this.txtAIP.Size = new System.Drawing.Size(99, 23);
      this.txtAIP.TabIndex = 26;
      // 
      // lblAIP
      // 
      this.lblAIP.AutoSize = true;
      this.lblAIP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAIP.Location = new System.Drawing.Point(234, 100);
      this.lblAIP.Name = "lblAIP";
      this.lblAIP.Size = new System.Drawing.Size(47, 15);
      this.lblAIP.TabIndex = 27;
      this.lblAIP.Text = "LAN IP:";
      this.lblAIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbADHCP
      // 
      this.cmbADHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbADHCP.DropDownWidth = 100;
      this.cmbADHCP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbADHCP.FormattingEnabled = true;
      this.cmbADHCP.Items.AddRange(new object[] {
            "on",
            "off"});
      this.cmbADHCP.Location = new System.Drawing.Point(128, 95);
      this.cmbADHCP.Name = "cmbADHCP";
      this.cmbADHCP.Size = new System.Drawing.Size(99, 24);
      this.cmbADHCP.TabIndex = 24;
      // 
      // lblAIPMode
      // 
      this.lblAIPMode.AutoSize = true;
      this.lblAIPMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAIPMode.Location = new System.Drawing.Point(10, 100);
      this.lblAIPMode.Name = "lblAIPMode";
      this.lblAIPMode.Size = new System.Drawing.Size(45, 15);
      this.lblAIPMode.TabIndex = 25;
      this.lblAIPMode.Text = "DHCP:";
      this.lblAIPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtASSID
      // 
      this.txtASSID.Location = new System.Drawing.Point(128, 66);
      this.txtASSID.Name = "txtASSID";
      this.txtASSID.Size = new System.Drawing.Size(99, 23);
      this.txtASSID.TabIndex = 20;
      // 
      // lblASSID
      // 
      this.lblASSID.AutoSize = true;
      this.lblASSID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblASSID.Location = new System.Drawing.Point(10, 70);
      this.lblASSID.Name = "lblASSID";
      this.lblASSID.Size = new System.Drawing.Size(38, 15);
      this.lblASSID.TabIndex = 22;
      this.lblASSID.Text = "SSID:";
      this.lblASSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtAKey
      // 
      this.txtAKey.Location = new System.Drawing.Point(352, 66);
      this.txtAKey.Name = "txtAKey";
      this.txtAKey.Size = new System.Drawing.Size(99, 23);
      this.txtAKey.TabIndex = 21;
      // 
      // lblAKey
      // 
      this.lblAKey.AutoSize = true;
      this.lblAKey.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAKey.Location = new System.Drawing.Point(234, 70);
      this.lblAKey.Name = "lblAKey";
      this.lblAKey.Size = new System.Drawing.Size(30, 15);
      this.lblAKey.TabIndex = 23;
      this.lblAKey.Text = "Key:";
      this.lblAKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbAEncry
      // 
      this.cmbAEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbAEncry.DropDownWidth = 100;
      this.cmbAEncry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbAEncry.FormattingEnabled = true;
      this.cmbAEncry.Items.AddRange(new object[] {
            "NONE",
            "TKIP",
            "AES"});
      this.cmbAEncry.Location = new System.Drawing.Point(352, 35);
      this.cmbAEncry.Name = "cmbAEncry";
      this.cmbAEncry.Size = new System.Drawing.Size(99, 24);
      this.cmbAEncry.TabIndex = 17;
      // 
      // lblAEncry
      // 
      this.lblAEncry.AutoSize = true;
      this.lblAEncry.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAEncry.Location = new System.Drawing.Point(234, 40);
      this.lblAEncry.Name = "lblAEncry";
      this.lblAEncry.Size = new System.Drawing.Size(40, 15);
      this.lblAEncry.TabIndex = 19;
      this.lblAEncry.Text = "Encry:";
      this.lblAEncry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbAAuth
      // 
      this.cmbAAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbAAuth.DropDownWidth = 100;
      this.cmbAAuth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbAAuth.FormattingEnabled = true;
      this.cmbAAuth.Items.AddRange(new object[] {
            "OPEN",
            "WPA2PSK"});
      this.cmbAAuth.Location = new System.Drawing.Point(128, 35);
      this.cmbAAuth.Name = "cmbAAuth";
      this.cmbAAuth.Size = new System.Drawing.Size(99, 24);
      this.cmbAAuth.TabIndex = 16;
      // 
      // lblAAuth
      // 
      this.lblAAuth.AutoSize = true;
      this.lblAAuth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAAuth.Location = new System.Drawing.Point(10, 40);
      this.lblAAuth.Name = "lblAAuth";
      this.lblAAuth.Size = new System.Drawing.Size(34, 15);
      this.lblAAuth.TabIndex = 18;
      this.lblAAuth.Text = "Auth:";
      this.lblAAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbAChannel
      // 
      this.cmbAChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbAChannel.DropDownWidth = 100;
      this.cmbAChannel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      this.cmbAChannel.Location = new System.Drawing.Point(352, 6);
      this.cmbAChannel.Name = "cmbAChannel";
      this.cmbAChannel.Size = new System.Drawing.Size(99, 24);
      this.cmbAChannel.TabIndex = 13;
      // 
      // lblAChannel
      // 
      this.lblAChannel.AutoSize = true;
      this.lblAChannel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAChannel.Location = new System.Drawing.Point(234, 10);
      this.lblAChannel.Name = "lblAChannel";
      this.lblAChannel.Size = new System.Drawing.Size(57, 15);
      this.lblAChannel.TabIndex = 15;
      this.lblAChannel.Text = "Channel:";
      this.lblAChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbAMode
      // 
      this.cmbAMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbAMode.DropDownWidth = 100;
      this.cmbAMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbAMode.FormattingEnabled = true;
      this.cmbAMode.Items.AddRange(new object[] {
            "11BG",
            "11B",
            "11G",
            "11BGN",
            "11N"});
      this.cmbAMode.Location = new System.Drawing.Point(128, 6);
      this.cmbAMode.Name = "cmbAMode";
      this.cmbAMode.Size = new System.Drawing.Size(99, 24);
      this.cmbAMode.TabIndex = 12;
      // 
      // lblAMode
      // 
      this.lblAMode.AutoSize = true;
      this.lblAMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAMode.Location = new System.Drawing.Point(10, 10);
      this.lblAMode.Name = "lblAMode";
      this.lblAMode.Size = new System.Drawing.Size(40, 15);
      this.lblAMode.TabIndex = 14;
      this.lblAMode.Text = "Mode:";
      this.lblAMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tmrClock
      // 
      this.tmrClock.Interval = 1000;
      this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
      // 
      // NetConfigW
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(480, 390);
      this.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "NetConfigW";
      this.Text = "NetConfigW";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetConfigW_FormClosing);
      this.Move += new System.EventHandler(this.NetConfigW_Move);
      this.pnlDrawing.ResumeLayout(false);
      this.pnlButton.ResumeLayout(false);
      this.pnlButton.PerformLayout();
      this.pnlSendTest.ResumeLayout(false);
      this.pnlSendTest.PerformLayout();
      this.tabInformation.ResumeLayout(false);
      this.tabPublic.ResumeLayout(false);
      this.tabPublic.PerformLayout();
      this.tabSta.ResumeLayout(false);
      this.tabSta.PerformLayout();
      this.tabAp.ResumeLayout(false);
      this.tabAp.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel pnlButton;
    private System.Windows.Forms.Button btnReboot;
    private System.Windows.Forms.Button btnDefInfo;
    private System.Windows.Forms.Button btnSetInfo;
    private System.Windows.Forms.Button btnGetInfo;
    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Panel pnlSendTest;
    private System.Windows.Forms.TextBox txtSend2;
    private System.Windows.Forms.TextBox txtSend;
    private System.Windows.Forms.Button btnSend;
    private System.Windows.Forms.TabControl tabInformation;
    private System.Windows.Forms.TabPage tabPublic;
    private System.Windows.Forms.TextBox txtPTcpto;
    private System.Windows.Forms.Label lblPTcpto;
    private System.Windows.Forms.TextBox txtPMaxsk;
    private System.Windows.Forms.Label lblPMaxsk;
    private System.Windows.Forms.TextBox txtPMac;
    private System.Windows.Forms.Label lblPMac;
    private System.Windows.Forms.TextBox txtPRemoteIP;
    private System.Windows.Forms.Label lblPRemoteIP;
    private System.Windows.Forms.TextBox txtPRemotePort;
    private System.Windows.Forms.Label lblPRemotePort;
    private System.Windows.Forms.ComboBox cmbPProtocol;
    private System.Windows.Forms.Label lblPProtocol;
    private System.Windows.Forms.ComboBox cmbPServer;
    private System.Windows.Forms.Label lblPServer;
    private System.Windows.Forms.ComboBox cmbPMode;
    private System.Windows.Forms.Label lblPMode;
    private System.Windows.Forms.ComboBox cmbPType;
    private System.Windows.Forms.Label lblPType;
    private System.Windows.Forms.TabPage tabSta;
    private System.Windows.Forms.TextBox txtSGateway;
    private System.Windows.Forms.Label lblSGateWay;
    private System.Windows.Forms.TextBox txtSMask;
    private System.Windows.Forms.Label lblSMask;
    private System.Windows.Forms.TextBox txtSIP;
    private System.Windows.Forms.Label lblSIP;
    private System.Windows.Forms.ComboBox cmbSDHCP;
    private System.Windows.Forms.Label lblSIPMode;
    private System.Windows.Forms.TextBox txtSSSID;
    private System.Windows.Forms.Label lblSSSID;
    private System.Windows.Forms.TextBox txtSKey;
    private System.Windows.Forms.Label lblSKey;
    private System.Windows.Forms.ComboBox cmbSEncry;
    private System.Windows.Forms.Label lblSEncry;
    private System.Windows.Forms.ComboBox cmbSAuth;
    private System.Windows.Forms.Label lblSAuth;
    private System.Windows.Forms.TabPage tabAp;
    private System.Windows.Forms.ComboBox cmbPHide;
    private System.Windows.Forms.Label lblPHidessid;
    private System.Windows.Forms.TextBox txtAGateway;
    private System.Windows.Forms.Label lblAGateWay;
    private System.Windows.Forms.TextBox txtAMask;
    private System.Windows.Forms.Label lblAMask;
    private System.Windows.Forms.TextBox txtAIP;
    private System.Windows.Forms.Label lblAIP;
    private System.Windows.Forms.ComboBox cmbADHCP;
    private System.Windows.Forms.Label lblAIPMode;
    private System.Windows.Forms.TextBox txtASSID;
    private System.Windows.Forms.Label lblASSID;
    private System.Windows.Forms.TextBox txtAKey;
    private System.Windows.Forms.Label lblAKey;
    private System.Windows.Forms.ComboBox cmbAEncry;
    private System.Windows.Forms.Label lblAEncry;
    private System.Windows.Forms.ComboBox cmbAAuth;
    private System.Windows.Forms.Label lblAAuth;
    private System.Windows.Forms.ComboBox cmbAChannel;
    private System.Windows.Forms.Label lblAChannel;
    private System.Windows.Forms.ComboBox cmbAMode;
    private System.Windows.Forms.Label lblAMode;
    private System.Windows.Forms.Timer tmrClock;
    private System.Windows.Forms.TextBox txtRes;
  }
}
