namespace Valsanex.Demo.AdvancedElse
{
    partial class UcElseWifi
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.grbHeart = new System.Windows.Forms.GroupBox();
            this.pnlHeart = new System.Windows.Forms.Panel();
            this.lblHeartName = new System.Windows.Forms.Label();
            this.lblHeartticks = new System.Windows.Forms.Label();
            this.txtHeartName = new System.Windows.Forms.TextBox();
            this.txtHeartticks = new System.Windows.Forms.TextBox();
            this.pnlHeartEnabled = new System.Windows.Forms.Panel();
            this.cmbHeart = new System.Windows.Forms.ComboBox();
            this.lblHeart = new System.Windows.Forms.Label();
            this.grbSta = new System.Windows.Forms.GroupBox();
            this.pnlStaLocalIP = new System.Windows.Forms.Panel();
            this.txtStaNetMask = new System.Windows.Forms.TextBox();
            this.lblStaIp = new System.Windows.Forms.Label();
            this.lblStaNetMask = new System.Windows.Forms.Label();
            this.txtStaGw = new System.Windows.Forms.TextBox();
            this.txtStaIp = new System.Windows.Forms.TextBox();
            this.lblStaGw = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmbStaDhcp = new System.Windows.Forms.ComboBox();
            this.lblStaDhcp = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmbStaAuthMode = new System.Windows.Forms.ComboBox();
            this.lblStaAuthMode = new System.Windows.Forms.Label();
            this.txtStaSSID = new System.Windows.Forms.TextBox();
            this.lblStaSsid = new System.Windows.Forms.Label();
            this.cmbStaChannel = new System.Windows.Forms.ComboBox();
            this.lblStaChannel = new System.Windows.Forms.Label();
            this.txtStaPwd = new System.Windows.Forms.TextBox();
            this.lblStaPwd = new System.Windows.Forms.Label();
            this.grbAp = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtAPNetMask = new System.Windows.Forms.TextBox();
            this.lblAPIp = new System.Windows.Forms.Label();
            this.lblAPNetMask = new System.Windows.Forms.Label();
            this.txtAPGw = new System.Windows.Forms.TextBox();
            this.txtAPIp = new System.Windows.Forms.TextBox();
            this.lblAPGw = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cmbAPDhcp = new System.Windows.Forms.ComboBox();
            this.lblAPDhcp = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmbAPAuthMode = new System.Windows.Forms.ComboBox();
            this.lblAPAuthMode = new System.Windows.Forms.Label();
            this.txtAPSSID = new System.Windows.Forms.TextBox();
            this.lblAPSsid = new System.Windows.Forms.Label();
            this.cmbAPChannel = new System.Windows.Forms.ComboBox();
            this.lblAPChannel = new System.Windows.Forms.Label();
            this.txtAPPwd = new System.Windows.Forms.TextBox();
            this.lblAPPwd = new System.Windows.Forms.Label();
            this.grbPub = new System.Windows.Forms.GroupBox();
            this.pnlHost = new System.Windows.Forms.Panel();
            this.lblHostName = new System.Windows.Forms.Label();
            this.lblHostIP = new System.Windows.Forms.Label();
            this.txtHostName = new System.Windows.Forms.TextBox();
            this.txtHostIP = new System.Windows.Forms.TextBox();
            this.pnlProtocolPort = new System.Windows.Forms.Panel();
            this.lblProtocolPort = new System.Windows.Forms.Label();
            this.txtProtocolPort = new System.Windows.Forms.TextBox();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.cmbProtocol = new System.Windows.Forms.ComboBox();
            this.cmbDns = new System.Windows.Forms.ComboBox();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.lblServType = new System.Windows.Forms.Label();
            this.lblDns = new System.Windows.Forms.Label();
            this.cmbServType = new System.Windows.Forms.ComboBox();
            this.rtxtRes = new System.Windows.Forms.RichTextBox();
            this.btnSaveInfo = new System.Windows.Forms.Button();
            this.btnDefInfo = new System.Windows.Forms.Button();
            this.btnSetInfo = new System.Windows.Forms.Button();
            this.btnGetInfo = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlRegistry.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.grbHeart.SuspendLayout();
            this.pnlHeart.SuspendLayout();
            this.pnlHeartEnabled.SuspendLayout();
            this.grbSta.SuspendLayout();
            this.pnlStaLocalIP.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grbAp.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.grbPub.SuspendLayout();
            this.pnlHost.SuspendLayout();
            this.pnlProtocolPort.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegistry.Controls.Add(this.btnSaveInfo);
            this.pnlRegistry.Controls.Add(this.btnDefInfo);
            this.pnlRegistry.Controls.Add(this.btnSetInfo);
            this.pnlRegistry.Controls.Add(this.btnGetInfo);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistry.Location = new System.Drawing.Point(0, 712);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRegistry.Size = new System.Drawing.Size(820, 42);
            this.pnlRegistry.TabIndex = 5;
            // 
            // pnlBody
            // 
            this.pnlBody.AutoScroll = true;
            this.pnlBody.Controls.Add(this.rtxtRes);
            this.pnlBody.Controls.Add(this.grbHeart);
            this.pnlBody.Controls.Add(this.grbSta);
            this.pnlBody.Controls.Add(this.grbAp);
            this.pnlBody.Controls.Add(this.grbPub);
            this.pnlBody.Controls.Add(this.lblStatus);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(820, 712);
            this.pnlBody.TabIndex = 178;
            // 
            // grbHeart
            // 
            this.grbHeart.AutoSize = true;
            this.grbHeart.Controls.Add(this.pnlHeart);
            this.grbHeart.Controls.Add(this.pnlHeartEnabled);
            this.grbHeart.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHeart.Location = new System.Drawing.Point(0, 526);
            this.grbHeart.Name = "grbHeart";
            this.grbHeart.Size = new System.Drawing.Size(820, 86);
            this.grbHeart.TabIndex = 6;
            this.grbHeart.TabStop = false;
            this.grbHeart.Text = "Heart Param";
            // 
            // pnlHeart
            // 
            this.pnlHeart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeart.Controls.Add(this.lblHeartName);
            this.pnlHeart.Controls.Add(this.lblHeartticks);
            this.pnlHeart.Controls.Add(this.txtHeartName);
            this.pnlHeart.Controls.Add(this.txtHeartticks);
            this.pnlHeart.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeart.Location = new System.Drawing.Point(3, 51);
            this.pnlHeart.Name = "pnlHeart";
            this.pnlHeart.Size = new System.Drawing.Size(814, 32);
            this.pnlHeart.TabIndex = 5;
            this.pnlHeart.Visible = false;
            // 
            // lblHeartName
            // 
            this.lblHeartName.AutoSize = true;
            this.lblHeartName.Location = new System.Drawing.Point(234, 8);
            this.lblHeartName.Name = "lblHeartName";
            this.lblHeartName.Size = new System.Drawing.Size(79, 17);
            this.lblHeartName.TabIndex = 3;
            this.lblHeartName.Text = "Heart Name";
            // 
            // lblHeartticks
            // 
            this.lblHeartticks.AutoSize = true;
            this.lblHeartticks.Location = new System.Drawing.Point(10, 8);
            this.lblHeartticks.Name = "lblHeartticks";
            this.lblHeartticks.Size = new System.Drawing.Size(70, 17);
            this.lblHeartticks.TabIndex = 2;
            this.lblHeartticks.Text = "Heart ticks";
            // 
            // txtHeartName
            // 
            this.txtHeartName.Location = new System.Drawing.Point(352, 5);
            this.txtHeartName.MaxLength = 20;
            this.txtHeartName.Name = "txtHeartName";
            this.txtHeartName.Size = new System.Drawing.Size(100, 23);
            this.txtHeartName.TabIndex = 1;
            this.txtHeartName.TabStop = false;
            // 
            // txtHeartticks
            // 
            this.txtHeartticks.Location = new System.Drawing.Point(128, 5);
            this.txtHeartticks.Name = "txtHeartticks";
            this.txtHeartticks.Size = new System.Drawing.Size(100, 23);
            this.txtHeartticks.TabIndex = 0;
            this.txtHeartticks.TabStop = false;
            // 
            // pnlHeartEnabled
            // 
            this.pnlHeartEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeartEnabled.Controls.Add(this.cmbHeart);
            this.pnlHeartEnabled.Controls.Add(this.lblHeart);
            this.pnlHeartEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeartEnabled.Location = new System.Drawing.Point(3, 19);
            this.pnlHeartEnabled.Name = "pnlHeartEnabled";
            this.pnlHeartEnabled.Size = new System.Drawing.Size(814, 32);
            this.pnlHeartEnabled.TabIndex = 6;
            // 
            // cmbHeart
            // 
            this.cmbHeart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeart.FormattingEnabled = true;
            this.cmbHeart.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.cmbHeart.Location = new System.Drawing.Point(128, 4);
            this.cmbHeart.Name = "cmbHeart";
            this.cmbHeart.Size = new System.Drawing.Size(100, 25);
            this.cmbHeart.TabIndex = 8;
            this.cmbHeart.SelectedIndexChanged += new System.EventHandler(this.cmbHeart_SelectedIndexChanged);
            // 
            // lblHeart
            // 
            this.lblHeart.AutoSize = true;
            this.lblHeart.Location = new System.Drawing.Point(10, 8);
            this.lblHeart.Name = "lblHeart";
            this.lblHeart.Size = new System.Drawing.Size(40, 17);
            this.lblHeart.TabIndex = 9;
            this.lblHeart.Text = "Heart";
            // 
            // grbSta
            // 
            this.grbSta.AutoSize = true;
            this.grbSta.Controls.Add(this.pnlStaLocalIP);
            this.grbSta.Controls.Add(this.panel5);
            this.grbSta.Controls.Add(this.panel6);
            this.grbSta.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSta.Location = new System.Drawing.Point(0, 348);
            this.grbSta.Name = "grbSta";
            this.grbSta.Size = new System.Drawing.Size(820, 178);
            this.grbSta.TabIndex = 5;
            this.grbSta.TabStop = false;
            this.grbSta.Text = "STA Param";
            // 
            // pnlStaLocalIP
            // 
            this.pnlStaLocalIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStaLocalIP.Controls.Add(this.txtStaNetMask);
            this.pnlStaLocalIP.Controls.Add(this.lblStaIp);
            this.pnlStaLocalIP.Controls.Add(this.lblStaNetMask);
            this.pnlStaLocalIP.Controls.Add(this.txtStaGw);
            this.pnlStaLocalIP.Controls.Add(this.txtStaIp);
            this.pnlStaLocalIP.Controls.Add(this.lblStaGw);
            this.pnlStaLocalIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStaLocalIP.Location = new System.Drawing.Point(3, 113);
            this.pnlStaLocalIP.Name = "pnlStaLocalIP";
            this.pnlStaLocalIP.Size = new System.Drawing.Size(814, 62);
            this.pnlStaLocalIP.TabIndex = 2;
            // 
            // txtStaNetMask
            // 
            this.txtStaNetMask.Location = new System.Drawing.Point(352, 3);
            this.txtStaNetMask.MaxLength = 15;
            this.txtStaNetMask.Name = "txtStaNetMask";
            this.txtStaNetMask.Size = new System.Drawing.Size(100, 23);
            this.txtStaNetMask.TabIndex = 1;
            // 
            // lblStaIp
            // 
            this.lblStaIp.AutoSize = true;
            this.lblStaIp.Location = new System.Drawing.Point(10, 7);
            this.lblStaIp.Name = "lblStaIp";
            this.lblStaIp.Size = new System.Drawing.Size(19, 17);
            this.lblStaIp.TabIndex = 3;
            this.lblStaIp.Text = "ip";
            // 
            // lblStaNetMask
            // 
            this.lblStaNetMask.AutoSize = true;
            this.lblStaNetMask.Location = new System.Drawing.Point(234, 7);
            this.lblStaNetMask.Name = "lblStaNetMask";
            this.lblStaNetMask.Size = new System.Drawing.Size(57, 17);
            this.lblStaNetMask.TabIndex = 4;
            this.lblStaNetMask.Text = "netmask";
            // 
            // txtStaGw
            // 
            this.txtStaGw.Location = new System.Drawing.Point(128, 34);
            this.txtStaGw.MaxLength = 15;
            this.txtStaGw.Name = "txtStaGw";
            this.txtStaGw.Size = new System.Drawing.Size(100, 23);
            this.txtStaGw.TabIndex = 2;
            // 
            // txtStaIp
            // 
            this.txtStaIp.Location = new System.Drawing.Point(128, 3);
            this.txtStaIp.MaxLength = 15;
            this.txtStaIp.Name = "txtStaIp";
            this.txtStaIp.Size = new System.Drawing.Size(100, 23);
            this.txtStaIp.TabIndex = 0;
            // 
            // lblStaGw
            // 
            this.lblStaGw.AutoSize = true;
            this.lblStaGw.Location = new System.Drawing.Point(10, 38);
            this.lblStaGw.Name = "lblStaGw";
            this.lblStaGw.Size = new System.Drawing.Size(25, 17);
            this.lblStaGw.TabIndex = 5;
            this.lblStaGw.Text = "gw";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.cmbStaDhcp);
            this.panel5.Controls.Add(this.lblStaDhcp);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 81);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(814, 32);
            this.panel5.TabIndex = 1;
            // 
            // cmbStaDhcp
            // 
            this.cmbStaDhcp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStaDhcp.FormattingEnabled = true;
            this.cmbStaDhcp.Items.AddRange(new object[] {
            "0-Station IP",
            "1-DHCP"});
            this.cmbStaDhcp.Location = new System.Drawing.Point(128, 4);
            this.cmbStaDhcp.Name = "cmbStaDhcp";
            this.cmbStaDhcp.Size = new System.Drawing.Size(100, 25);
            this.cmbStaDhcp.TabIndex = 0;
            this.cmbStaDhcp.SelectedIndexChanged += new System.EventHandler(this.cmbStaDhcp_SelectedIndexChanged);
            // 
            // lblStaDhcp
            // 
            this.lblStaDhcp.AutoSize = true;
            this.lblStaDhcp.Location = new System.Drawing.Point(10, 8);
            this.lblStaDhcp.Name = "lblStaDhcp";
            this.lblStaDhcp.Size = new System.Drawing.Size(41, 17);
            this.lblStaDhcp.TabIndex = 1;
            this.lblStaDhcp.Text = "DHCP";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.cmbStaAuthMode);
            this.panel6.Controls.Add(this.lblStaAuthMode);
            this.panel6.Controls.Add(this.txtStaSSID);
            this.panel6.Controls.Add(this.lblStaSsid);
            this.panel6.Controls.Add(this.cmbStaChannel);
            this.panel6.Controls.Add(this.lblStaChannel);
            this.panel6.Controls.Add(this.txtStaPwd);
            this.panel6.Controls.Add(this.lblStaPwd);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 19);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(814, 62);
            this.panel6.TabIndex = 0;
            // 
            // cmbStaAuthMode
            // 
            this.cmbStaAuthMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStaAuthMode.FormattingEnabled = true;
            this.cmbStaAuthMode.Items.AddRange(new object[] {
            "AUTH_OPEN",
            "AUTH_WEP",
            "AUTH_WPA_PSK",
            "AUTH_WPA2_PSK",
            "AUTH_WPA_WPA2_PSK"});
            this.cmbStaAuthMode.Location = new System.Drawing.Point(128, 34);
            this.cmbStaAuthMode.Name = "cmbStaAuthMode";
            this.cmbStaAuthMode.Size = new System.Drawing.Size(100, 25);
            this.cmbStaAuthMode.TabIndex = 2;
            // 
            // lblStaAuthMode
            // 
            this.lblStaAuthMode.AutoSize = true;
            this.lblStaAuthMode.Location = new System.Drawing.Point(10, 38);
            this.lblStaAuthMode.Name = "lblStaAuthMode";
            this.lblStaAuthMode.Size = new System.Drawing.Size(67, 17);
            this.lblStaAuthMode.TabIndex = 6;
            this.lblStaAuthMode.Text = "authmode";
            // 
            // txtStaSSID
            // 
            this.txtStaSSID.Location = new System.Drawing.Point(128, 4);
            this.txtStaSSID.MaxLength = 32;
            this.txtStaSSID.Name = "txtStaSSID";
            this.txtStaSSID.Size = new System.Drawing.Size(100, 23);
            this.txtStaSSID.TabIndex = 0;
            // 
            // lblStaSsid
            // 
            this.lblStaSsid.AutoSize = true;
            this.lblStaSsid.Location = new System.Drawing.Point(10, 8);
            this.lblStaSsid.Name = "lblStaSsid";
            this.lblStaSsid.Size = new System.Drawing.Size(32, 17);
            this.lblStaSsid.TabIndex = 4;
            this.lblStaSsid.Text = "Ssid";
            // 
            // cmbStaChannel
            // 
            this.cmbStaChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStaChannel.FormattingEnabled = true;
            this.cmbStaChannel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13"});
            this.cmbStaChannel.Location = new System.Drawing.Point(352, 34);
            this.cmbStaChannel.Name = "cmbStaChannel";
            this.cmbStaChannel.Size = new System.Drawing.Size(100, 25);
            this.cmbStaChannel.TabIndex = 3;
            this.cmbStaChannel.Visible = false;
            // 
            // lblStaChannel
            // 
            this.lblStaChannel.AutoSize = true;
            this.lblStaChannel.Location = new System.Drawing.Point(234, 38);
            this.lblStaChannel.Name = "lblStaChannel";
            this.lblStaChannel.Size = new System.Drawing.Size(52, 17);
            this.lblStaChannel.TabIndex = 7;
            this.lblStaChannel.Text = "channel";
            this.lblStaChannel.Visible = false;
            // 
            // txtStaPwd
            // 
            this.txtStaPwd.Location = new System.Drawing.Point(352, 4);
            this.txtStaPwd.MaxLength = 64;
            this.txtStaPwd.Name = "txtStaPwd";
            this.txtStaPwd.Size = new System.Drawing.Size(100, 23);
            this.txtStaPwd.TabIndex = 1;
            // 
            // lblStaPwd
            // 
            this.lblStaPwd.AutoSize = true;
            this.lblStaPwd.Location = new System.Drawing.Point(234, 8);
            this.lblStaPwd.Name = "lblStaPwd";
            this.lblStaPwd.Size = new System.Drawing.Size(65, 17);
            this.lblStaPwd.TabIndex = 5;
            this.lblStaPwd.Text = "password";
            // 
            // grbAp
            // 
            this.grbAp.AutoSize = true;
            this.grbAp.Controls.Add(this.panel9);
            this.grbAp.Controls.Add(this.panel10);
            this.grbAp.Controls.Add(this.panel11);
            this.grbAp.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAp.Location = new System.Drawing.Point(0, 170);
            this.grbAp.Name = "grbAp";
            this.grbAp.Size = new System.Drawing.Size(820, 178);
            this.grbAp.TabIndex = 4;
            this.grbAp.TabStop = false;
            this.grbAp.Text = "AP Param";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.txtAPNetMask);
            this.panel9.Controls.Add(this.lblAPIp);
            this.panel9.Controls.Add(this.lblAPNetMask);
            this.panel9.Controls.Add(this.txtAPGw);
            this.panel9.Controls.Add(this.txtAPIp);
            this.panel9.Controls.Add(this.lblAPGw);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 113);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(814, 62);
            this.panel9.TabIndex = 2;
            // 
            // txtAPNetMask
            // 
            this.txtAPNetMask.Location = new System.Drawing.Point(352, 3);
            this.txtAPNetMask.MaxLength = 15;
            this.txtAPNetMask.Name = "txtAPNetMask";
            this.txtAPNetMask.Size = new System.Drawing.Size(100, 23);
            this.txtAPNetMask.TabIndex = 1;
            // 
            // lblAPIp
            // 
            this.lblAPIp.AutoSize = true;
            this.lblAPIp.Location = new System.Drawing.Point(10, 7);
            this.lblAPIp.Name = "lblAPIp";
            this.lblAPIp.Size = new System.Drawing.Size(19, 17);
            this.lblAPIp.TabIndex = 3;
            this.lblAPIp.Text = "ip";
            // 
            // lblAPNetMask
            // 
            this.lblAPNetMask.AutoSize = true;
            this.lblAPNetMask.Location = new System.Drawing.Point(234, 7);
            this.lblAPNetMask.Name = "lblAPNetMask";
            this.lblAPNetMask.Size = new System.Drawing.Size(57, 17);
            this.lblAPNetMask.TabIndex = 4;
            this.lblAPNetMask.Text = "netmask";
            // 
            // txtAPGw
            // 
            this.txtAPGw.Location = new System.Drawing.Point(128, 34);
            this.txtAPGw.MaxLength = 15;
            this.txtAPGw.Name = "txtAPGw";
            this.txtAPGw.Size = new System.Drawing.Size(100, 23);
            this.txtAPGw.TabIndex = 2;
            // 
            // txtAPIp
            // 
            this.txtAPIp.Location = new System.Drawing.Point(128, 3);
            this.txtAPIp.MaxLength = 15;
            this.txtAPIp.Name = "txtAPIp";
            this.txtAPIp.Size = new System.Drawing.Size(100, 23);
            this.txtAPIp.TabIndex = 0;
            // 
            // lblAPGw
            // 
            this.lblAPGw.AutoSize = true;
            this.lblAPGw.Location = new System.Drawing.Point(10, 38);
            this.lblAPGw.Name = "lblAPGw";
            this.lblAPGw.Size = new System.Drawing.Size(25, 17);
            this.lblAPGw.TabIndex = 5;
            this.lblAPGw.Text = "gw";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.cmbAPDhcp);
            this.panel10.Controls.Add(this.lblAPDhcp);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 81);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(814, 32);
            this.panel10.TabIndex = 1;
            // 
            // cmbAPDhcp
            // 
            this.cmbAPDhcp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAPDhcp.FormattingEnabled = true;
            this.cmbAPDhcp.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.cmbAPDhcp.Location = new System.Drawing.Point(128, 5);
            this.cmbAPDhcp.Name = "cmbAPDhcp";
            this.cmbAPDhcp.Size = new System.Drawing.Size(100, 25);
            this.cmbAPDhcp.TabIndex = 0;
            // 
            // lblAPDhcp
            // 
            this.lblAPDhcp.AutoSize = true;
            this.lblAPDhcp.Location = new System.Drawing.Point(10, 8);
            this.lblAPDhcp.Name = "lblAPDhcp";
            this.lblAPDhcp.Size = new System.Drawing.Size(41, 17);
            this.lblAPDhcp.TabIndex = 1;
            this.lblAPDhcp.Text = "DHCP";
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.cmbAPAuthMode);
            this.panel11.Controls.Add(this.lblAPAuthMode);
            this.panel11.Controls.Add(this.txtAPSSID);
            this.panel11.Controls.Add(this.lblAPSsid);
            this.panel11.Controls.Add(this.cmbAPChannel);
            this.panel11.Controls.Add(this.lblAPChannel);
            this.panel11.Controls.Add(this.txtAPPwd);
            this.panel11.Controls.Add(this.lblAPPwd);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 19);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(814, 62);
            this.panel11.TabIndex = 0;
            // 
            // cmbAPAuthMode
            // 
            this.cmbAPAuthMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAPAuthMode.FormattingEnabled = true;
            this.cmbAPAuthMode.Items.AddRange(new object[] {
            "AUTH_OPEN",
            "AUTH_WEP",
            "AUTH_WPA_PSK",
            "AUTH_WPA2_PSK",
            "AUTH_WPA_WPA2_PSK"});
            this.cmbAPAuthMode.Location = new System.Drawing.Point(128, 34);
            this.cmbAPAuthMode.Name = "cmbAPAuthMode";
            this.cmbAPAuthMode.Size = new System.Drawing.Size(100, 25);
            this.cmbAPAuthMode.TabIndex = 2;
            // 
            // lblAPAuthMode
            // 
            this.lblAPAuthMode.AutoSize = true;
            this.lblAPAuthMode.Location = new System.Drawing.Point(10, 38);
            this.lblAPAuthMode.Name = "lblAPAuthMode";
            this.lblAPAuthMode.Size = new System.Drawing.Size(67, 17);
            this.lblAPAuthMode.TabIndex = 6;
            this.lblAPAuthMode.Text = "authmode";
            // 
            // txtAPSSID
            // 
            this.txtAPSSID.Location = new System.Drawing.Point(128, 4);
            this.txtAPSSID.MaxLength = 32;
            this.txtAPSSID.Name = "txtAPSSID";
            this.txtAPSSID.Size = new System.Drawing.Size(100, 23);
            this.txtAPSSID.TabIndex = 0;
            // 
            // lblAPSsid
            // 
            this.lblAPSsid.AutoSize = true;
            this.lblAPSsid.Location = new System.Drawing.Point(10, 8);
            this.lblAPSsid.Name = "lblAPSsid";
            this.lblAPSsid.Size = new System.Drawing.Size(32, 17);
            this.lblAPSsid.TabIndex = 4;
            this.lblAPSsid.Text = "Ssid";
            // 
            // cmbAPChannel
            // 
            this.cmbAPChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAPChannel.FormattingEnabled = true;
            this.cmbAPChannel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13"});
            this.cmbAPChannel.Location = new System.Drawing.Point(352, 34);
            this.cmbAPChannel.Name = "cmbAPChannel";
            this.cmbAPChannel.Size = new System.Drawing.Size(100, 25);
            this.cmbAPChannel.TabIndex = 3;
            // 
            // lblAPChannel
            // 
            this.lblAPChannel.AutoSize = true;
            this.lblAPChannel.Location = new System.Drawing.Point(234, 38);
            this.lblAPChannel.Name = "lblAPChannel";
            this.lblAPChannel.Size = new System.Drawing.Size(52, 17);
            this.lblAPChannel.TabIndex = 7;
            this.lblAPChannel.Text = "channel";
            // 
            // txtAPPwd
            // 
            this.txtAPPwd.Location = new System.Drawing.Point(352, 4);
            this.txtAPPwd.MaxLength = 64;
            this.txtAPPwd.Name = "txtAPPwd";
            this.txtAPPwd.Size = new System.Drawing.Size(100, 23);
            this.txtAPPwd.TabIndex = 1;
            // 
            // lblAPPwd
            // 
            this.lblAPPwd.AutoSize = true;
            this.lblAPPwd.Location = new System.Drawing.Point(234, 8);
            this.lblAPPwd.Name = "lblAPPwd";
            this.lblAPPwd.Size = new System.Drawing.Size(65, 17);
            this.lblAPPwd.TabIndex = 5;
            this.lblAPPwd.Text = "password";
            // 
            // grbPub
            // 
            this.grbPub.AutoSize = true;
            this.grbPub.Controls.Add(this.pnlHost);
            this.grbPub.Controls.Add(this.pnlProtocolPort);
            this.grbPub.Controls.Add(this.pnlBase);
            this.grbPub.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbPub.Location = new System.Drawing.Point(0, 22);
            this.grbPub.Name = "grbPub";
            this.grbPub.Size = new System.Drawing.Size(820, 148);
            this.grbPub.TabIndex = 2;
            this.grbPub.TabStop = false;
            this.grbPub.Text = "PUB Param";
            // 
            // pnlHost
            // 
            this.pnlHost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHost.Controls.Add(this.lblHostName);
            this.pnlHost.Controls.Add(this.lblHostIP);
            this.pnlHost.Controls.Add(this.txtHostName);
            this.pnlHost.Controls.Add(this.txtHostIP);
            this.pnlHost.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHost.Location = new System.Drawing.Point(3, 113);
            this.pnlHost.Name = "pnlHost";
            this.pnlHost.Size = new System.Drawing.Size(814, 32);
            this.pnlHost.TabIndex = 2;
            this.pnlHost.Visible = false;
            // 
            // lblHostName
            // 
            this.lblHostName.AutoSize = true;
            this.lblHostName.Location = new System.Drawing.Point(234, 8);
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.Size = new System.Drawing.Size(74, 17);
            this.lblHostName.TabIndex = 3;
            this.lblHostName.Text = "Host Name";
            // 
            // lblHostIP
            // 
            this.lblHostIP.AutoSize = true;
            this.lblHostIP.Location = new System.Drawing.Point(10, 8);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(50, 17);
            this.lblHostIP.TabIndex = 2;
            this.lblHostIP.Text = "Host IP";
            // 
            // txtHostName
            // 
            this.txtHostName.Location = new System.Drawing.Point(352, 5);
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(100, 23);
            this.txtHostName.TabIndex = 1;
            this.txtHostName.TabStop = false;
            // 
            // txtHostIP
            // 
            this.txtHostIP.Location = new System.Drawing.Point(128, 5);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(100, 23);
            this.txtHostIP.TabIndex = 0;
            this.txtHostIP.TabStop = false;
            // 
            // pnlProtocolPort
            // 
            this.pnlProtocolPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProtocolPort.Controls.Add(this.lblProtocolPort);
            this.pnlProtocolPort.Controls.Add(this.txtProtocolPort);
            this.pnlProtocolPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProtocolPort.Location = new System.Drawing.Point(3, 81);
            this.pnlProtocolPort.Name = "pnlProtocolPort";
            this.pnlProtocolPort.Size = new System.Drawing.Size(814, 32);
            this.pnlProtocolPort.TabIndex = 1;
            // 
            // lblProtocolPort
            // 
            this.lblProtocolPort.AutoSize = true;
            this.lblProtocolPort.Location = new System.Drawing.Point(10, 8);
            this.lblProtocolPort.Name = "lblProtocolPort";
            this.lblProtocolPort.Size = new System.Drawing.Size(85, 17);
            this.lblProtocolPort.TabIndex = 1;
            this.lblProtocolPort.Text = "Protocol Port";
            // 
            // txtProtocolPort
            // 
            this.txtProtocolPort.Location = new System.Drawing.Point(128, 5);
            this.txtProtocolPort.MaxLength = 5;
            this.txtProtocolPort.Name = "txtProtocolPort";
            this.txtProtocolPort.Size = new System.Drawing.Size(100, 23);
            this.txtProtocolPort.TabIndex = 0;
            this.txtProtocolPort.TabStop = false;
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase.Controls.Add(this.cmbProtocol);
            this.pnlBase.Controls.Add(this.cmbDns);
            this.pnlBase.Controls.Add(this.cmbMode);
            this.pnlBase.Controls.Add(this.lblMode);
            this.pnlBase.Controls.Add(this.lblProtocol);
            this.pnlBase.Controls.Add(this.lblServType);
            this.pnlBase.Controls.Add(this.lblDns);
            this.pnlBase.Controls.Add(this.cmbServType);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase.Location = new System.Drawing.Point(3, 19);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(814, 62);
            this.pnlBase.TabIndex = 0;
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbProtocol.Location = new System.Drawing.Point(352, 5);
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.Size = new System.Drawing.Size(100, 25);
            this.cmbProtocol.TabIndex = 1;
            // 
            // cmbDns
            // 
            this.cmbDns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDns.FormattingEnabled = true;
            this.cmbDns.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.cmbDns.Location = new System.Drawing.Point(352, 35);
            this.cmbDns.Name = "cmbDns";
            this.cmbDns.Size = new System.Drawing.Size(100, 25);
            this.cmbDns.TabIndex = 3;
            this.cmbDns.SelectedIndexChanged += new System.EventHandler(this.cmbDns_SelectedIndexChanged);
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] {
            "Station",
            "AP"});
            this.cmbMode.Location = new System.Drawing.Point(128, 5);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(100, 25);
            this.cmbMode.TabIndex = 0;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(10, 8);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(43, 17);
            this.lblMode.TabIndex = 4;
            this.lblMode.Text = "Mode";
            // 
            // lblProtocol
            // 
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Location = new System.Drawing.Point(234, 8);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(57, 17);
            this.lblProtocol.TabIndex = 5;
            this.lblProtocol.Text = "Protocol";
            // 
            // lblServType
            // 
            this.lblServType.AutoSize = true;
            this.lblServType.Location = new System.Drawing.Point(10, 38);
            this.lblServType.Name = "lblServType";
            this.lblServType.Size = new System.Drawing.Size(77, 17);
            this.lblServType.TabIndex = 6;
            this.lblServType.Text = "Server Type";
            // 
            // lblDns
            // 
            this.lblDns.AutoSize = true;
            this.lblDns.Location = new System.Drawing.Point(234, 38);
            this.lblDns.Name = "lblDns";
            this.lblDns.Size = new System.Drawing.Size(30, 17);
            this.lblDns.TabIndex = 7;
            this.lblDns.Text = "Dns";
            // 
            // cmbServType
            // 
            this.cmbServType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServType.FormattingEnabled = true;
            this.cmbServType.Items.AddRange(new object[] {
            "Server",
            "Client"});
            this.cmbServType.Location = new System.Drawing.Point(128, 34);
            this.cmbServType.Name = "cmbServType";
            this.cmbServType.Size = new System.Drawing.Size(100, 25);
            this.cmbServType.TabIndex = 2;
            this.cmbServType.TabStop = false;
            this.cmbServType.SelectedIndexChanged += new System.EventHandler(this.cmbServType_SelectedIndexChanged);
            // 
            // rtxtRes
            // 
            this.rtxtRes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtxtRes.Location = new System.Drawing.Point(0, 652);
            this.rtxtRes.Name = "rtxtRes";
            this.rtxtRes.Size = new System.Drawing.Size(820, 60);
            this.rtxtRes.TabIndex = 148;
            this.rtxtRes.Text = "";
            this.rtxtRes.Visible = false;
            // 
            // btnSaveInfo
            // 
            this.btnSaveInfo.AutoSize = true;
            this.btnSaveInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveInfo.Location = new System.Drawing.Point(709, 3);
            this.btnSaveInfo.Name = "btnSaveInfo";
            this.btnSaveInfo.Size = new System.Drawing.Size(106, 34);
            this.btnSaveInfo.TabIndex = 7;
            this.btnSaveInfo.TabStop = false;
            this.btnSaveInfo.Text = "Save && Reboot";
            this.btnSaveInfo.UseVisualStyleBackColor = true;
            this.btnSaveInfo.Visible = false;
            this.btnSaveInfo.Click += new System.EventHandler(this.btnSaveInfo_Click);
            // 
            // btnDefInfo
            // 
            this.btnDefInfo.AutoSize = true;
            this.btnDefInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefInfo.Enabled = false;
            this.btnDefInfo.Location = new System.Drawing.Point(203, 3);
            this.btnDefInfo.Name = "btnDefInfo";
            this.btnDefInfo.Size = new System.Drawing.Size(100, 34);
            this.btnDefInfo.TabIndex = 5;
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
            this.btnSetInfo.Location = new System.Drawing.Point(103, 3);
            this.btnSetInfo.Name = "btnSetInfo";
            this.btnSetInfo.Size = new System.Drawing.Size(100, 34);
            this.btnSetInfo.TabIndex = 6;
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
            this.btnGetInfo.Size = new System.Drawing.Size(100, 34);
            this.btnGetInfo.TabIndex = 4;
            this.btnGetInfo.TabStop = false;
            this.btnGetInfo.Text = "Get";
            this.btnGetInfo.UseVisualStyleBackColor = true;
            this.btnGetInfo.Click += new System.EventHandler(this.btnGetInfo_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(820, 22);
            this.lblStatus.TabIndex = 149;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UcElseWifi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlRegistry);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcElseWifi";
            this.Size = new System.Drawing.Size(820, 754);
            this.Controls.SetChildIndex(this.pnlRegistry, 0);
            this.Controls.SetChildIndex(this.pnlBody, 0);
            this.pnlRegistry.ResumeLayout(false);
            this.pnlRegistry.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            this.grbHeart.ResumeLayout(false);
            this.pnlHeart.ResumeLayout(false);
            this.pnlHeart.PerformLayout();
            this.pnlHeartEnabled.ResumeLayout(false);
            this.pnlHeartEnabled.PerformLayout();
            this.grbSta.ResumeLayout(false);
            this.pnlStaLocalIP.ResumeLayout(false);
            this.pnlStaLocalIP.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.grbAp.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.grbPub.ResumeLayout(false);
            this.pnlHost.ResumeLayout(false);
            this.pnlHost.PerformLayout();
            this.pnlProtocolPort.ResumeLayout(false);
            this.pnlProtocolPort.PerformLayout();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
