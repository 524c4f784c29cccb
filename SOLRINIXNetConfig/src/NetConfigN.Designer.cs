namespace SOLRINIX.NetConfig
{
    partial class NetConfigN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetConfigN));
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnSetMacMark = new System.Windows.Forms.Button();
            this.btnQuickSet = new System.Windows.Forms.Button();
            this.btnDefInfo = new System.Windows.Forms.Button();
            this.btnSetInfo = new System.Windows.Forms.Button();
            this.btnGetInfo = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlRemote = new System.Windows.Forms.Panel();
            this.lblDnsMode = new System.Windows.Forms.Label();
            this.cmbDnsMode = new System.Windows.Forms.ComboBox();
            this.lblHosts = new System.Windows.Forms.Label();
            this.txtHosts = new System.Windows.Forms.TextBox();
            this.lblRemoteIP = new System.Windows.Forms.Label();
            this.txtRemoteIP = new System.Windows.Forms.TextBox();
            this.lblRemotePort = new System.Windows.Forms.Label();
            this.txtRemotePort = new System.Windows.Forms.TextBox();
            this.pnlLocal = new System.Windows.Forms.Panel();
            this.lblPriDNS = new System.Windows.Forms.Label();
            this.lblSecDNS = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtSecDNS = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPriDNS = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtGateWay = new System.Windows.Forms.TextBox();
            this.cmbDhcpMode = new System.Windows.Forms.ComboBox();
            this.lblNetMask = new System.Windows.Forms.Label();
            this.lblGateWay = new System.Windows.Forms.Label();
            this.lblDhcpMode = new System.Windows.Forms.Label();
            this.txtNetMask = new System.Windows.Forms.TextBox();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.lblDevName = new System.Windows.Forms.Label();
            this.lblServType = new System.Windows.Forms.Label();
            this.lblMac = new System.Windows.Forms.Label();
            this.txtTcpto = new System.Windows.Forms.TextBox();
            this.txtDevName = new System.Windows.Forms.TextBox();
            this.lblProtType = new System.Windows.Forms.Label();
            this.txtMac = new System.Windows.Forms.TextBox();
            this.txtMaxsk = new System.Windows.Forms.TextBox();
            this.cmbServType = new System.Windows.Forms.ComboBox();
            this.lblTcpto = new System.Windows.Forms.Label();
            this.lblMaxsk = new System.Windows.Forms.Label();
            this.cmbProtType = new System.Windows.Forms.ComboBox();
            this.pnlDrawing.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlRemote.SuspendLayout();
            this.pnlLocal.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(480, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.pnlRemote);
            this.pnlDrawing.Controls.Add(this.pnlLocal);
            this.pnlDrawing.Controls.Add(this.pnlBase);
            this.pnlDrawing.Controls.Add(this.lblStatus);
            this.pnlDrawing.Controls.Add(this.pnlButton);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(480, 362);
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnSetMacMark);
            this.pnlButton.Controls.Add(this.btnQuickSet);
            this.pnlButton.Controls.Add(this.btnDefInfo);
            this.pnlButton.Controls.Add(this.btnSetInfo);
            this.pnlButton.Controls.Add(this.btnGetInfo);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(3, 312);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(472, 45);
            this.pnlButton.TabIndex = 161;
            // 
            // btnSetMacMark
            // 
            this.btnSetMacMark.AutoSize = true;
            this.btnSetMacMark.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetMacMark.Location = new System.Drawing.Point(363, 3);
            this.btnSetMacMark.Name = "btnSetMacMark";
            this.btnSetMacMark.Size = new System.Drawing.Size(60, 37);
            this.btnSetMacMark.TabIndex = 99;
            this.btnSetMacMark.TabStop = false;
            this.btnSetMacMark.Text = "AM";
            this.btnSetMacMark.UseVisualStyleBackColor = true;
            this.btnSetMacMark.Visible = false;
            this.btnSetMacMark.Click += new System.EventHandler(this.btnSetMacMark_Click);
            // 
            // btnQuickSet
            // 
            this.btnQuickSet.AutoSize = true;
            this.btnQuickSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQuickSet.Location = new System.Drawing.Point(303, 3);
            this.btnQuickSet.Name = "btnQuickSet";
            this.btnQuickSet.Size = new System.Drawing.Size(60, 37);
            this.btnQuickSet.TabIndex = 98;
            this.btnQuickSet.TabStop = false;
            this.btnQuickSet.Text = "QS";
            this.btnQuickSet.UseVisualStyleBackColor = true;
            this.btnQuickSet.Visible = false;
            this.btnQuickSet.Click += new System.EventHandler(this.btnQuickSet_Click);
            // 
            // btnDefInfo
            // 
            this.btnDefInfo.AutoSize = true;
            this.btnDefInfo.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.lblStatus.TabIndex = 162;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRemote
            // 
            this.pnlRemote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemote.Controls.Add(this.lblDnsMode);
            this.pnlRemote.Controls.Add(this.cmbDnsMode);
            this.pnlRemote.Controls.Add(this.lblHosts);
            this.pnlRemote.Controls.Add(this.txtHosts);
            this.pnlRemote.Controls.Add(this.lblRemoteIP);
            this.pnlRemote.Controls.Add(this.txtRemoteIP);
            this.pnlRemote.Controls.Add(this.lblRemotePort);
            this.pnlRemote.Controls.Add(this.txtRemotePort);
            this.pnlRemote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRemote.Location = new System.Drawing.Point(3, 239);
            this.pnlRemote.Name = "pnlRemote";
            this.pnlRemote.Size = new System.Drawing.Size(472, 73);
            this.pnlRemote.TabIndex = 165;
            // 
            // lblDnsMode
            // 
            this.lblDnsMode.AutoSize = true;
            this.lblDnsMode.Location = new System.Drawing.Point(234, 8);
            this.lblDnsMode.Name = "lblDnsMode";
            this.lblDnsMode.Size = new System.Drawing.Size(73, 17);
            this.lblDnsMode.TabIndex = 132;
            this.lblDnsMode.Text = "DNS Mode";
            // 
            // cmbDnsMode
            // 
            this.cmbDnsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDnsMode.FormattingEnabled = true;
            this.cmbDnsMode.Items.AddRange(new object[] {
            "DisEnabled",
            "Enabled"});
            this.cmbDnsMode.Location = new System.Drawing.Point(352, 4);
            this.cmbDnsMode.Name = "cmbDnsMode";
            this.cmbDnsMode.Size = new System.Drawing.Size(100, 25);
            this.cmbDnsMode.TabIndex = 130;
            this.cmbDnsMode.TabStop = false;
            this.cmbDnsMode.SelectedIndexChanged += new System.EventHandler(this.cmbDnsMode_SelectedIndexChanged);
            // 
            // lblHosts
            // 
            this.lblHosts.AutoSize = true;
            this.lblHosts.Location = new System.Drawing.Point(234, 38);
            this.lblHosts.Name = "lblHosts";
            this.lblHosts.Size = new System.Drawing.Size(82, 17);
            this.lblHosts.TabIndex = 153;
            this.lblHosts.Text = "Server Hosts";
            // 
            // txtHosts
            // 
            this.txtHosts.Location = new System.Drawing.Point(352, 35);
            this.txtHosts.Name = "txtHosts";
            this.txtHosts.Size = new System.Drawing.Size(100, 23);
            this.txtHosts.TabIndex = 142;
            this.txtHosts.TabStop = false;
            // 
            // lblRemoteIP
            // 
            this.lblRemoteIP.AutoSize = true;
            this.lblRemoteIP.Location = new System.Drawing.Point(10, 38);
            this.lblRemoteIP.Name = "lblRemoteIP";
            this.lblRemoteIP.Size = new System.Drawing.Size(60, 17);
            this.lblRemoteIP.TabIndex = 151;
            this.lblRemoteIP.Text = "Server IP";
            // 
            // txtRemoteIP
            // 
            this.txtRemoteIP.Location = new System.Drawing.Point(128, 35);
            this.txtRemoteIP.Name = "txtRemoteIP";
            this.txtRemoteIP.Size = new System.Drawing.Size(100, 23);
            this.txtRemoteIP.TabIndex = 140;
            this.txtRemoteIP.TabStop = false;
            // 
            // lblRemotePort
            // 
            this.lblRemotePort.AutoSize = true;
            this.lblRemotePort.Location = new System.Drawing.Point(10, 8);
            this.lblRemotePort.Name = "lblRemotePort";
            this.lblRemotePort.Size = new System.Drawing.Size(73, 17);
            this.lblRemotePort.TabIndex = 152;
            this.lblRemotePort.Text = "Server Port";
            // 
            // txtRemotePort
            // 
            this.txtRemotePort.Location = new System.Drawing.Point(128, 5);
            this.txtRemotePort.Name = "txtRemotePort";
            this.txtRemotePort.Size = new System.Drawing.Size(100, 23);
            this.txtRemotePort.TabIndex = 141;
            this.txtRemotePort.TabStop = false;
            // 
            // pnlLocal
            // 
            this.pnlLocal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLocal.Controls.Add(this.lblPriDNS);
            this.pnlLocal.Controls.Add(this.lblSecDNS);
            this.pnlLocal.Controls.Add(this.lblIP);
            this.pnlLocal.Controls.Add(this.txtSecDNS);
            this.pnlLocal.Controls.Add(this.lblPort);
            this.pnlLocal.Controls.Add(this.txtPriDNS);
            this.pnlLocal.Controls.Add(this.txtIP);
            this.pnlLocal.Controls.Add(this.txtPort);
            this.pnlLocal.Controls.Add(this.txtGateWay);
            this.pnlLocal.Controls.Add(this.cmbDhcpMode);
            this.pnlLocal.Controls.Add(this.lblNetMask);
            this.pnlLocal.Controls.Add(this.lblGateWay);
            this.pnlLocal.Controls.Add(this.lblDhcpMode);
            this.pnlLocal.Controls.Add(this.txtNetMask);
            this.pnlLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocal.Location = new System.Drawing.Point(3, 117);
            this.pnlLocal.Name = "pnlLocal";
            this.pnlLocal.Size = new System.Drawing.Size(472, 122);
            this.pnlLocal.TabIndex = 164;
            // 
            // lblPriDNS
            // 
            this.lblPriDNS.AutoSize = true;
            this.lblPriDNS.Location = new System.Drawing.Point(10, 98);
            this.lblPriDNS.Name = "lblPriDNS";
            this.lblPriDNS.Size = new System.Drawing.Size(53, 17);
            this.lblPriDNS.TabIndex = 147;
            this.lblPriDNS.Text = "Pri DNS";
            // 
            // lblSecDNS
            // 
            this.lblSecDNS.AutoSize = true;
            this.lblSecDNS.Location = new System.Drawing.Point(234, 98);
            this.lblSecDNS.Name = "lblSecDNS";
            this.lblSecDNS.Size = new System.Drawing.Size(58, 17);
            this.lblSecDNS.TabIndex = 148;
            this.lblSecDNS.Text = "Sec DNS";
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(10, 38);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(53, 17);
            this.lblIP.TabIndex = 144;
            this.lblIP.Text = "Local IP";
            // 
            // txtSecDNS
            // 
            this.txtSecDNS.Location = new System.Drawing.Point(352, 95);
            this.txtSecDNS.Name = "txtSecDNS";
            this.txtSecDNS.Size = new System.Drawing.Size(100, 23);
            this.txtSecDNS.TabIndex = 137;
            this.txtSecDNS.TabStop = false;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(10, 8);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(66, 17);
            this.lblPort.TabIndex = 150;
            this.lblPort.Text = "Local Port";
            // 
            // txtPriDNS
            // 
            this.txtPriDNS.Location = new System.Drawing.Point(128, 95);
            this.txtPriDNS.Name = "txtPriDNS";
            this.txtPriDNS.Size = new System.Drawing.Size(100, 23);
            this.txtPriDNS.TabIndex = 136;
            this.txtPriDNS.TabStop = false;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(128, 35);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(100, 23);
            this.txtIP.TabIndex = 133;
            this.txtIP.TabStop = false;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(128, 5);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 23);
            this.txtPort.TabIndex = 139;
            this.txtPort.TabStop = false;
            // 
            // txtGateWay
            // 
            this.txtGateWay.Location = new System.Drawing.Point(128, 65);
            this.txtGateWay.Name = "txtGateWay";
            this.txtGateWay.Size = new System.Drawing.Size(100, 23);
            this.txtGateWay.TabIndex = 134;
            this.txtGateWay.TabStop = false;
            // 
            // cmbDhcpMode
            // 
            this.cmbDhcpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDhcpMode.FormattingEnabled = true;
            this.cmbDhcpMode.Items.AddRange(new object[] {
            "DisEnabled",
            "Enabled"});
            this.cmbDhcpMode.Location = new System.Drawing.Point(352, 4);
            this.cmbDhcpMode.Name = "cmbDhcpMode";
            this.cmbDhcpMode.Size = new System.Drawing.Size(100, 25);
            this.cmbDhcpMode.TabIndex = 129;
            this.cmbDhcpMode.TabStop = false;
            this.cmbDhcpMode.SelectedIndexChanged += new System.EventHandler(this.cmbDhcpMode_SelectedIndexChanged);
            // 
            // lblNetMask
            // 
            this.lblNetMask.AutoSize = true;
            this.lblNetMask.Location = new System.Drawing.Point(234, 38);
            this.lblNetMask.Name = "lblNetMask";
            this.lblNetMask.Size = new System.Drawing.Size(65, 17);
            this.lblNetMask.TabIndex = 146;
            this.lblNetMask.Text = "Net Mask";
            // 
            // lblGateWay
            // 
            this.lblGateWay.AutoSize = true;
            this.lblGateWay.Location = new System.Drawing.Point(10, 68);
            this.lblGateWay.Name = "lblGateWay";
            this.lblGateWay.Size = new System.Drawing.Size(57, 17);
            this.lblGateWay.TabIndex = 145;
            this.lblGateWay.Text = "Gateway";
            // 
            // lblDhcpMode
            // 
            this.lblDhcpMode.AutoSize = true;
            this.lblDhcpMode.Location = new System.Drawing.Point(234, 8);
            this.lblDhcpMode.Name = "lblDhcpMode";
            this.lblDhcpMode.Size = new System.Drawing.Size(80, 17);
            this.lblDhcpMode.TabIndex = 131;
            this.lblDhcpMode.Text = "DHCP Mode";
            // 
            // txtNetMask
            // 
            this.txtNetMask.Location = new System.Drawing.Point(352, 35);
            this.txtNetMask.Name = "txtNetMask";
            this.txtNetMask.Size = new System.Drawing.Size(100, 23);
            this.txtNetMask.TabIndex = 135;
            this.txtNetMask.TabStop = false;
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase.Controls.Add(this.lblDevName);
            this.pnlBase.Controls.Add(this.lblServType);
            this.pnlBase.Controls.Add(this.lblMac);
            this.pnlBase.Controls.Add(this.txtTcpto);
            this.pnlBase.Controls.Add(this.txtDevName);
            this.pnlBase.Controls.Add(this.lblProtType);
            this.pnlBase.Controls.Add(this.txtMac);
            this.pnlBase.Controls.Add(this.txtMaxsk);
            this.pnlBase.Controls.Add(this.cmbServType);
            this.pnlBase.Controls.Add(this.lblTcpto);
            this.pnlBase.Controls.Add(this.lblMaxsk);
            this.pnlBase.Controls.Add(this.cmbProtType);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase.Location = new System.Drawing.Point(3, 25);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(472, 92);
            this.pnlBase.TabIndex = 163;
            // 
            // lblDevName
            // 
            this.lblDevName.AutoSize = true;
            this.lblDevName.Location = new System.Drawing.Point(234, 68);
            this.lblDevName.Name = "lblDevName";
            this.lblDevName.Size = new System.Drawing.Size(69, 17);
            this.lblDevName.TabIndex = 154;
            this.lblDevName.Text = "Dev Name";
            // 
            // lblServType
            // 
            this.lblServType.AutoSize = true;
            this.lblServType.Location = new System.Drawing.Point(10, 8);
            this.lblServType.Name = "lblServType";
            this.lblServType.Size = new System.Drawing.Size(77, 17);
            this.lblServType.TabIndex = 127;
            this.lblServType.Text = "Server Type";
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.Location = new System.Drawing.Point(10, 68);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(66, 17);
            this.lblMac.TabIndex = 149;
            this.lblMac.Text = "Mac Addr";
            // 
            // txtTcpto
            // 
            this.txtTcpto.Location = new System.Drawing.Point(352, 35);
            this.txtTcpto.Name = "txtTcpto";
            this.txtTcpto.Size = new System.Drawing.Size(100, 23);
            this.txtTcpto.TabIndex = 155;
            this.txtTcpto.TabStop = false;
            // 
            // txtDevName
            // 
            this.txtDevName.Enabled = false;
            this.txtDevName.Location = new System.Drawing.Point(352, 65);
            this.txtDevName.Name = "txtDevName";
            this.txtDevName.Size = new System.Drawing.Size(100, 23);
            this.txtDevName.TabIndex = 143;
            this.txtDevName.TabStop = false;
            // 
            // lblProtType
            // 
            this.lblProtType.AutoSize = true;
            this.lblProtType.Location = new System.Drawing.Point(234, 8);
            this.lblProtType.Name = "lblProtType";
            this.lblProtType.Size = new System.Drawing.Size(89, 17);
            this.lblProtType.TabIndex = 128;
            this.lblProtType.Text = "Protocol Type";
            // 
            // txtMac
            // 
            this.txtMac.Location = new System.Drawing.Point(128, 65);
            this.txtMac.Name = "txtMac";
            this.txtMac.ReadOnly = true;
            this.txtMac.Size = new System.Drawing.Size(100, 23);
            this.txtMac.TabIndex = 138;
            this.txtMac.TabStop = false;
            // 
            // txtMaxsk
            // 
            this.txtMaxsk.Enabled = false;
            this.txtMaxsk.Location = new System.Drawing.Point(128, 35);
            this.txtMaxsk.Name = "txtMaxsk";
            this.txtMaxsk.Size = new System.Drawing.Size(100, 23);
            this.txtMaxsk.TabIndex = 156;
            this.txtMaxsk.TabStop = false;
            // 
            // cmbServType
            // 
            this.cmbServType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServType.FormattingEnabled = true;
            this.cmbServType.Items.AddRange(new object[] {
            "SERVER",
            "CLIENT"});
            this.cmbServType.Location = new System.Drawing.Point(128, 4);
            this.cmbServType.Name = "cmbServType";
            this.cmbServType.Size = new System.Drawing.Size(100, 25);
            this.cmbServType.TabIndex = 125;
            this.cmbServType.TabStop = false;
            this.cmbServType.SelectedIndexChanged += new System.EventHandler(this.cmbServType_SelectedIndexChanged);
            // 
            // lblTcpto
            // 
            this.lblTcpto.AutoSize = true;
            this.lblTcpto.Location = new System.Drawing.Point(234, 38);
            this.lblTcpto.Name = "lblTcpto";
            this.lblTcpto.Size = new System.Drawing.Size(41, 17);
            this.lblTcpto.TabIndex = 157;
            this.lblTcpto.Text = "Tcpto";
            // 
            // lblMaxsk
            // 
            this.lblMaxsk.AutoSize = true;
            this.lblMaxsk.Location = new System.Drawing.Point(10, 38);
            this.lblMaxsk.Name = "lblMaxsk";
            this.lblMaxsk.Size = new System.Drawing.Size(46, 17);
            this.lblMaxsk.TabIndex = 158;
            this.lblMaxsk.Text = "Maxsk";
            // 
            // cmbProtType
            // 
            this.cmbProtType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtType.FormattingEnabled = true;
            this.cmbProtType.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbProtType.Location = new System.Drawing.Point(352, 4);
            this.cmbProtType.Name = "cmbProtType";
            this.cmbProtType.Size = new System.Drawing.Size(100, 25);
            this.cmbProtType.TabIndex = 126;
            this.cmbProtType.TabStop = false;
            // 
            // NetConfigN
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 390);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NetConfigN";
            this.Text = "NetConfigN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetConfigN_FormClosing);
            this.Move += new System.EventHandler(this.NetConfigN_Move);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.pnlRemote.ResumeLayout(false);
            this.pnlRemote.PerformLayout();
            this.pnlLocal.ResumeLayout(false);
            this.pnlLocal.PerformLayout();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnSetMacMark;
        private System.Windows.Forms.Button btnQuickSet;
        private System.Windows.Forms.Button btnDefInfo;
        private System.Windows.Forms.Button btnSetInfo;
        private System.Windows.Forms.Button btnGetInfo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlRemote;
        private System.Windows.Forms.Label lblDnsMode;
        private System.Windows.Forms.ComboBox cmbDnsMode;
        private System.Windows.Forms.Label lblHosts;
        private System.Windows.Forms.TextBox txtHosts;
        private System.Windows.Forms.Label lblRemoteIP;
        private System.Windows.Forms.TextBox txtRemoteIP;
        private System.Windows.Forms.Label lblRemotePort;
        private System.Windows.Forms.TextBox txtRemotePort;
        private System.Windows.Forms.Panel pnlLocal;
        private System.Windows.Forms.Label lblPriDNS;
        private System.Windows.Forms.Label lblSecDNS;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtSecDNS;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPriDNS;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtGateWay;
        private System.Windows.Forms.ComboBox cmbDhcpMode;
        private System.Windows.Forms.Label lblNetMask;
        private System.Windows.Forms.Label lblGateWay;
        private System.Windows.Forms.Label lblDhcpMode;
        private System.Windows.Forms.TextBox txtNetMask;
        private System.Windows.Forms.Panel pnlBase;
        private System.Windows.Forms.Label lblDevName;
        private System.Windows.Forms.Label lblServType;
        private System.Windows.Forms.Label lblMac;
        private System.Windows.Forms.TextBox txtTcpto;
        private System.Windows.Forms.TextBox txtDevName;
        private System.Windows.Forms.Label lblProtType;
        private System.Windows.Forms.TextBox txtMac;
        private System.Windows.Forms.TextBox txtMaxsk;
        private System.Windows.Forms.ComboBox cmbServType;
        private System.Windows.Forms.Label lblTcpto;
        private System.Windows.Forms.Label lblMaxsk;
        private System.Windows.Forms.ComboBox cmbProtType;
    }
}
