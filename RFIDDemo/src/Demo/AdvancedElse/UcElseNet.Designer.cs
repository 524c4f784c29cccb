using System;
using System.Windows.Forms;
using System.Drawing;

namespace Valsanex.Demo.AdvancedElse
{
    partial class UcElseNet
    {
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.grbMqttSettings = new System.Windows.Forms.GroupBox();
            this.pnlMqttSettings = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.nudMqttKeepAlive = new System.Windows.Forms.NumericUpDown();
            this.cmbMqttPubQoS = new System.Windows.Forms.ComboBox();
            this.lblMqttPubQoS = new System.Windows.Forms.Label();
            this.lblMqttPublish = new System.Windows.Forms.Label();
            this.txtMqttPublish = new System.Windows.Forms.TextBox();
            this.lblMqttSubscription = new System.Windows.Forms.Label();
            this.txtMqttSubscription = new System.Windows.Forms.TextBox();
            this.cmbMqttSubQoS = new System.Windows.Forms.ComboBox();
            this.lblMqttSubQoS = new System.Windows.Forms.Label();
            this.lblMqttKeepAlive = new System.Windows.Forms.Label();
            this.txtMqttUsername = new System.Windows.Forms.TextBox();
            this.lblMqttUsername = new System.Windows.Forms.Label();
            this.lblMqttPassword = new System.Windows.Forms.Label();
            this.txtMqttPassword = new System.Windows.Forms.TextBox();
            this.lblMqttClientID = new System.Windows.Forms.Label();
            this.txtMqttClientID = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.chkIsShowMQTT = new System.Windows.Forms.CheckBox();
            this.grbHttpdSettings = new System.Windows.Forms.GroupBox();
            this.pnlHttpdSettings = new System.Windows.Forms.Panel();
            this.cmbHttpdMode = new System.Windows.Forms.ComboBox();
            this.lblHttpdMode = new System.Windows.Forms.Label();
            this.lblHttpdUrl = new System.Windows.Forms.Label();
            this.txtHttpdUrl = new System.Windows.Forms.TextBox();
            this.lblHttpdHead = new System.Windows.Forms.Label();
            this.txtHttpdHead = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblHttpdAttend = new System.Windows.Forms.Label();
            this.chkIsShowHttpd = new System.Windows.Forms.CheckBox();
            this.grbHeart = new System.Windows.Forms.GroupBox();
            this.pnlHeartSettings = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chkRegisterDataHex = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRegisterData = new System.Windows.Forms.TextBox();
            this.lblRegisterData = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chIsLinkRegister = new System.Windows.Forms.CheckBox();
            this.chkIsSendRegister = new System.Windows.Forms.CheckBox();
            this.chkIsEnabledRegister = new System.Windows.Forms.CheckBox();
            this.pnlHeartData = new System.Windows.Forms.Panel();
            this.chkHeartDataHex = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHeartData = new System.Windows.Forms.TextBox();
            this.lblHeartData = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblHeartInterval = new System.Windows.Forms.Label();
            this.chkIsEnabledHeart = new System.Windows.Forms.CheckBox();
            this.nudHeartInterval = new System.Windows.Forms.NumericUpDown();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblHeartAttend = new System.Windows.Forms.Label();
            this.chkIsShowHeart = new System.Windows.Forms.CheckBox();
            this.grbOther = new System.Windows.Forms.GroupBox();
            this.pnlOtherSettings = new System.Windows.Forms.Panel();
            this.lblHttpPort = new System.Windows.Forms.Label();
            this.txtHttpPort = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOtherAttend = new System.Windows.Forms.Label();
            this.chkIsShowOther = new System.Windows.Forms.CheckBox();
            this.grbComport = new System.Windows.Forms.GroupBox();
            this.pnlExp = new System.Windows.Forms.Panel();
            this.chkIDType8 = new System.Windows.Forms.CheckBox();
            this.chkIDType6 = new System.Windows.Forms.CheckBox();
            this.chkIDType7 = new System.Windows.Forms.CheckBox();
            this.chkIDType5 = new System.Windows.Forms.CheckBox();
            this.chkIDType4 = new System.Windows.Forms.CheckBox();
            this.chkIDType3 = new System.Windows.Forms.CheckBox();
            this.chkIDType2 = new System.Windows.Forms.CheckBox();
            this.chkIDType1 = new System.Windows.Forms.CheckBox();
            this.lblDevIDType = new System.Windows.Forms.Label();
            this.lblDevID = new System.Windows.Forms.Label();
            this.txtDevID = new System.Windows.Forms.TextBox();
            this.pnlCom = new System.Windows.Forms.Panel();
            this.cmbStop = new System.Windows.Forms.ComboBox();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lblComPara = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblComportAttend = new System.Windows.Forms.Label();
            this.chkIsShowComport = new System.Windows.Forms.CheckBox();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.pnlRemote = new System.Windows.Forms.Panel();
            this.lblDns = new System.Windows.Forms.Label();
            this.txtDns = new System.Windows.Forms.TextBox();
            this.lblRemotePort = new System.Windows.Forms.Label();
            this.txtRemotePort = new System.Windows.Forms.TextBox();
            this.lblRemoteIP = new System.Windows.Forms.Label();
            this.txtRemoteIP = new System.Windows.Forms.TextBox();
            this.pnlLocal = new System.Windows.Forms.Panel();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtGateWay = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblNetMask = new System.Windows.Forms.Label();
            this.lblGateWay = new System.Windows.Forms.Label();
            this.txtNetMask = new System.Windows.Forms.TextBox();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.chkWebSocket = new System.Windows.Forms.CheckBox();
            this.txtDevName = new System.Windows.Forms.TextBox();
            this.lblDevName = new System.Windows.Forms.Label();
            this.lblDhcpMode = new System.Windows.Forms.Label();
            this.cmbDhcpMode = new System.Windows.Forms.ComboBox();
            this.lblMac = new System.Windows.Forms.Label();
            this.txtMac = new System.Windows.Forms.TextBox();
            this.lblServType = new System.Windows.Forms.Label();
            this.cmbServType = new System.Windows.Forms.ComboBox();
            this.pnlRegistry.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.grbMqttSettings.SuspendLayout();
            this.pnlMqttSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMqttKeepAlive)).BeginInit();
            this.panel6.SuspendLayout();
            this.grbHttpdSettings.SuspendLayout();
            this.pnlHttpdSettings.SuspendLayout();
            this.panel9.SuspendLayout();
            this.grbHeart.SuspendLayout();
            this.pnlHeartSettings.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlHeartData.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeartInterval)).BeginInit();
            this.panel4.SuspendLayout();
            this.grbOther.SuspendLayout();
            this.pnlOtherSettings.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grbComport.SuspendLayout();
            this.pnlExp.SuspendLayout();
            this.pnlCom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbBase.SuspendLayout();
            this.pnlRemote.SuspendLayout();
            this.pnlLocal.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegistry.Controls.Add(this.btnReset);
            this.pnlRegistry.Controls.Add(this.btnDefAll);
            this.pnlRegistry.Controls.Add(this.btnSetAll);
            this.pnlRegistry.Controls.Add(this.btnGetAll);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistry.Location = new System.Drawing.Point(0, 1158);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRegistry.Size = new System.Drawing.Size(820, 42);
            this.pnlRegistry.TabIndex = 5;
            // 
            // btnReset
            // 
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReset.Location = new System.Drawing.Point(715, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 34);
            this.btnReset.TabIndex = 3;
            this.btnReset.TabStop = false;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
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
            this.btnDefAll.Click += new System.EventHandler(this.btnDefAll_Click);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetAll.Location = new System.Drawing.Point(103, 3);
            this.btnSetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(100, 34);
            this.btnSetAll.TabIndex = 1;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // btnGetAll
            // 
            this.btnGetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetAll.Location = new System.Drawing.Point(3, 3);
            this.btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(100, 34);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new System.EventHandler(this.btnGetAll_Click);
            // 
            // pnlBody
            // 
            this.pnlBody.AutoScroll = true;
            this.pnlBody.Controls.Add(this.grbMqttSettings);
            this.pnlBody.Controls.Add(this.grbHttpdSettings);
            this.pnlBody.Controls.Add(this.grbHeart);
            this.pnlBody.Controls.Add(this.grbOther);
            this.pnlBody.Controls.Add(this.grbComport);
            this.pnlBody.Controls.Add(this.grbBase);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(820, 1158);
            this.pnlBody.TabIndex = 178;
            // 
            // grbMqttSettings
            // 
            this.grbMqttSettings.AutoSize = true;
            this.grbMqttSettings.Controls.Add(this.pnlMqttSettings);
            this.grbMqttSettings.Controls.Add(this.panel6);
            this.grbMqttSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbMqttSettings.Location = new System.Drawing.Point(0, 896);
            this.grbMqttSettings.Name = "grbMqttSettings";
            this.grbMqttSettings.Size = new System.Drawing.Size(820, 206);
            this.grbMqttSettings.TabIndex = 6;
            this.grbMqttSettings.TabStop = false;
            this.grbMqttSettings.Text = "MQTT Settings";
            this.grbMqttSettings.Visible = false;
            // 
            // pnlMqttSettings
            // 
            this.pnlMqttSettings.AutoSize = true;
            this.pnlMqttSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMqttSettings.Controls.Add(this.label1);
            this.pnlMqttSettings.Controls.Add(this.nudMqttKeepAlive);
            this.pnlMqttSettings.Controls.Add(this.cmbMqttPubQoS);
            this.pnlMqttSettings.Controls.Add(this.lblMqttPubQoS);
            this.pnlMqttSettings.Controls.Add(this.lblMqttPublish);
            this.pnlMqttSettings.Controls.Add(this.txtMqttPublish);
            this.pnlMqttSettings.Controls.Add(this.lblMqttSubscription);
            this.pnlMqttSettings.Controls.Add(this.txtMqttSubscription);
            this.pnlMqttSettings.Controls.Add(this.cmbMqttSubQoS);
            this.pnlMqttSettings.Controls.Add(this.lblMqttSubQoS);
            this.pnlMqttSettings.Controls.Add(this.lblMqttKeepAlive);
            this.pnlMqttSettings.Controls.Add(this.txtMqttUsername);
            this.pnlMqttSettings.Controls.Add(this.lblMqttUsername);
            this.pnlMqttSettings.Controls.Add(this.lblMqttPassword);
            this.pnlMqttSettings.Controls.Add(this.txtMqttPassword);
            this.pnlMqttSettings.Controls.Add(this.lblMqttClientID);
            this.pnlMqttSettings.Controls.Add(this.txtMqttClientID);
            this.pnlMqttSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMqttSettings.Location = new System.Drawing.Point(3, 47);
            this.pnlMqttSettings.Name = "pnlMqttSettings";
            this.pnlMqttSettings.Size = new System.Drawing.Size(814, 156);
            this.pnlMqttSettings.TabIndex = 1;
            this.pnlMqttSettings.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(426, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "s";
            // 
            // nudMqttKeepAlive
            // 
            this.nudMqttKeepAlive.Location = new System.Drawing.Point(353, 6);
            this.nudMqttKeepAlive.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMqttKeepAlive.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudMqttKeepAlive.Name = "nudMqttKeepAlive";
            this.nudMqttKeepAlive.Size = new System.Drawing.Size(70, 23);
            this.nudMqttKeepAlive.TabIndex = 17;
            this.nudMqttKeepAlive.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // cmbMqttPubQoS
            // 
            this.cmbMqttPubQoS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMqttPubQoS.FormattingEnabled = true;
            this.cmbMqttPubQoS.Items.AddRange(new object[] {
            "QoS0",
            "QoS1",
            "QoS2"});
            this.cmbMqttPubQoS.Location = new System.Drawing.Point(352, 66);
            this.cmbMqttPubQoS.Name = "cmbMqttPubQoS";
            this.cmbMqttPubQoS.Size = new System.Drawing.Size(100, 25);
            this.cmbMqttPubQoS.TabIndex = 15;
            this.cmbMqttPubQoS.TabStop = false;
            // 
            // lblMqttPubQoS
            // 
            this.lblMqttPubQoS.AutoSize = true;
            this.lblMqttPubQoS.Location = new System.Drawing.Point(269, 69);
            this.lblMqttPubQoS.Name = "lblMqttPubQoS";
            this.lblMqttPubQoS.Size = new System.Drawing.Size(59, 17);
            this.lblMqttPubQoS.TabIndex = 16;
            this.lblMqttPubQoS.Text = "Pub QoS";
            // 
            // lblMqttPublish
            // 
            this.lblMqttPublish.AutoSize = true;
            this.lblMqttPublish.Location = new System.Drawing.Point(11, 131);
            this.lblMqttPublish.Name = "lblMqttPublish";
            this.lblMqttPublish.Size = new System.Drawing.Size(49, 17);
            this.lblMqttPublish.TabIndex = 14;
            this.lblMqttPublish.Text = "Publish";
            // 
            // txtMqttPublish
            // 
            this.txtMqttPublish.Location = new System.Drawing.Point(129, 128);
            this.txtMqttPublish.MaxLength = 128;
            this.txtMqttPublish.Name = "txtMqttPublish";
            this.txtMqttPublish.Size = new System.Drawing.Size(324, 23);
            this.txtMqttPublish.TabIndex = 13;
            this.txtMqttPublish.TabStop = false;
            // 
            // lblMqttSubscription
            // 
            this.lblMqttSubscription.AutoSize = true;
            this.lblMqttSubscription.Location = new System.Drawing.Point(10, 99);
            this.lblMqttSubscription.Name = "lblMqttSubscription";
            this.lblMqttSubscription.Size = new System.Drawing.Size(80, 17);
            this.lblMqttSubscription.TabIndex = 12;
            this.lblMqttSubscription.Text = "Subscription";
            // 
            // txtMqttSubscription
            // 
            this.txtMqttSubscription.Location = new System.Drawing.Point(128, 96);
            this.txtMqttSubscription.MaxLength = 64;
            this.txtMqttSubscription.Name = "txtMqttSubscription";
            this.txtMqttSubscription.Size = new System.Drawing.Size(324, 23);
            this.txtMqttSubscription.TabIndex = 11;
            this.txtMqttSubscription.TabStop = false;
            // 
            // cmbMqttSubQoS
            // 
            this.cmbMqttSubQoS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMqttSubQoS.FormattingEnabled = true;
            this.cmbMqttSubQoS.Items.AddRange(new object[] {
            "QoS0",
            "QoS1",
            "QoS2"});
            this.cmbMqttSubQoS.Location = new System.Drawing.Point(352, 36);
            this.cmbMqttSubQoS.Name = "cmbMqttSubQoS";
            this.cmbMqttSubQoS.Size = new System.Drawing.Size(100, 25);
            this.cmbMqttSubQoS.TabIndex = 9;
            this.cmbMqttSubQoS.TabStop = false;
            // 
            // lblMqttSubQoS
            // 
            this.lblMqttSubQoS.AutoSize = true;
            this.lblMqttSubQoS.Location = new System.Drawing.Point(269, 39);
            this.lblMqttSubQoS.Name = "lblMqttSubQoS";
            this.lblMqttSubQoS.Size = new System.Drawing.Size(59, 17);
            this.lblMqttSubQoS.TabIndex = 10;
            this.lblMqttSubQoS.Text = "Sub QoS";
            // 
            // lblMqttKeepAlive
            // 
            this.lblMqttKeepAlive.AutoSize = true;
            this.lblMqttKeepAlive.Location = new System.Drawing.Point(269, 8);
            this.lblMqttKeepAlive.Name = "lblMqttKeepAlive";
            this.lblMqttKeepAlive.Size = new System.Drawing.Size(65, 17);
            this.lblMqttKeepAlive.TabIndex = 8;
            this.lblMqttKeepAlive.Text = "KeepAlive";
            // 
            // txtMqttUsername
            // 
            this.txtMqttUsername.Location = new System.Drawing.Point(128, 5);
            this.txtMqttUsername.MaxLength = 80;
            this.txtMqttUsername.Name = "txtMqttUsername";
            this.txtMqttUsername.Size = new System.Drawing.Size(135, 23);
            this.txtMqttUsername.TabIndex = 6;
            this.txtMqttUsername.TabStop = false;
            // 
            // lblMqttUsername
            // 
            this.lblMqttUsername.AutoSize = true;
            this.lblMqttUsername.Location = new System.Drawing.Point(10, 8);
            this.lblMqttUsername.Name = "lblMqttUsername";
            this.lblMqttUsername.Size = new System.Drawing.Size(67, 17);
            this.lblMqttUsername.TabIndex = 3;
            this.lblMqttUsername.Text = "Username";
            // 
            // lblMqttPassword
            // 
            this.lblMqttPassword.AutoSize = true;
            this.lblMqttPassword.Location = new System.Drawing.Point(10, 39);
            this.lblMqttPassword.Name = "lblMqttPassword";
            this.lblMqttPassword.Size = new System.Drawing.Size(64, 17);
            this.lblMqttPassword.TabIndex = 4;
            this.lblMqttPassword.Text = "Password";
            // 
            // txtMqttPassword
            // 
            this.txtMqttPassword.Location = new System.Drawing.Point(128, 36);
            this.txtMqttPassword.MaxLength = 80;
            this.txtMqttPassword.Name = "txtMqttPassword";
            this.txtMqttPassword.Size = new System.Drawing.Size(135, 23);
            this.txtMqttPassword.TabIndex = 1;
            this.txtMqttPassword.TabStop = false;
            // 
            // lblMqttClientID
            // 
            this.lblMqttClientID.AutoSize = true;
            this.lblMqttClientID.Location = new System.Drawing.Point(10, 69);
            this.lblMqttClientID.Name = "lblMqttClientID";
            this.lblMqttClientID.Size = new System.Drawing.Size(57, 17);
            this.lblMqttClientID.TabIndex = 5;
            this.lblMqttClientID.Text = "Client ID";
            // 
            // txtMqttClientID
            // 
            this.txtMqttClientID.Location = new System.Drawing.Point(128, 66);
            this.txtMqttClientID.MaxLength = 128;
            this.txtMqttClientID.Name = "txtMqttClientID";
            this.txtMqttClientID.Size = new System.Drawing.Size(135, 23);
            this.txtMqttClientID.TabIndex = 2;
            this.txtMqttClientID.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.chkIsShowMQTT);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 19);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(3);
            this.panel6.Size = new System.Drawing.Size(814, 28);
            this.panel6.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(647, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(162, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "**此界面参数一般保持默认值";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsShowMQTT
            // 
            this.chkIsShowMQTT.AutoSize = true;
            this.chkIsShowMQTT.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowMQTT.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowMQTT.Name = "chkIsShowMQTT";
            this.chkIsShowMQTT.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowMQTT.TabIndex = 0;
            this.chkIsShowMQTT.Text = "Show";
            this.chkIsShowMQTT.UseVisualStyleBackColor = true;
            this.chkIsShowMQTT.CheckedChanged += new System.EventHandler(this.chkIsShowMQTT_CheckedChanged);
            // 
            // grbHttpdSettings
            // 
            this.grbHttpdSettings.AutoSize = true;
            this.grbHttpdSettings.Controls.Add(this.pnlHttpdSettings);
            this.grbHttpdSettings.Controls.Add(this.panel9);
            this.grbHttpdSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHttpdSettings.Location = new System.Drawing.Point(0, 692);
            this.grbHttpdSettings.Name = "grbHttpdSettings";
            this.grbHttpdSettings.Size = new System.Drawing.Size(820, 204);
            this.grbHttpdSettings.TabIndex = 4;
            this.grbHttpdSettings.TabStop = false;
            this.grbHttpdSettings.Text = "Httpd Settings(Non essential)";
            this.grbHttpdSettings.Visible = false;
            // 
            // pnlHttpdSettings
            // 
            this.pnlHttpdSettings.AutoSize = true;
            this.pnlHttpdSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHttpdSettings.Controls.Add(this.cmbHttpdMode);
            this.pnlHttpdSettings.Controls.Add(this.lblHttpdMode);
            this.pnlHttpdSettings.Controls.Add(this.lblHttpdUrl);
            this.pnlHttpdSettings.Controls.Add(this.txtHttpdUrl);
            this.pnlHttpdSettings.Controls.Add(this.lblHttpdHead);
            this.pnlHttpdSettings.Controls.Add(this.txtHttpdHead);
            this.pnlHttpdSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHttpdSettings.Location = new System.Drawing.Point(3, 47);
            this.pnlHttpdSettings.Name = "pnlHttpdSettings";
            this.pnlHttpdSettings.Size = new System.Drawing.Size(814, 154);
            this.pnlHttpdSettings.TabIndex = 181;
            this.pnlHttpdSettings.Visible = false;
            // 
            // cmbHttpdMode
            // 
            this.cmbHttpdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHttpdMode.FormattingEnabled = true;
            this.cmbHttpdMode.Items.AddRange(new object[] {
            "0-GET",
            "1-POST"});
            this.cmbHttpdMode.Location = new System.Drawing.Point(128, 5);
            this.cmbHttpdMode.Name = "cmbHttpdMode";
            this.cmbHttpdMode.Size = new System.Drawing.Size(100, 25);
            this.cmbHttpdMode.TabIndex = 148;
            this.cmbHttpdMode.TabStop = false;
            // 
            // lblHttpdMode
            // 
            this.lblHttpdMode.AutoSize = true;
            this.lblHttpdMode.Location = new System.Drawing.Point(10, 8);
            this.lblHttpdMode.Name = "lblHttpdMode";
            this.lblHttpdMode.Size = new System.Drawing.Size(80, 17);
            this.lblHttpdMode.TabIndex = 147;
            this.lblHttpdMode.Text = "Httpd Mode";
            // 
            // lblHttpdUrl
            // 
            this.lblHttpdUrl.AutoSize = true;
            this.lblHttpdUrl.Location = new System.Drawing.Point(10, 39);
            this.lblHttpdUrl.Name = "lblHttpdUrl";
            this.lblHttpdUrl.Size = new System.Drawing.Size(62, 17);
            this.lblHttpdUrl.TabIndex = 144;
            this.lblHttpdUrl.Text = "Httpd Url";
            // 
            // txtHttpdUrl
            // 
            this.txtHttpdUrl.Location = new System.Drawing.Point(128, 36);
            this.txtHttpdUrl.MaxLength = 80;
            this.txtHttpdUrl.Name = "txtHttpdUrl";
            this.txtHttpdUrl.Size = new System.Drawing.Size(324, 23);
            this.txtHttpdUrl.TabIndex = 133;
            this.txtHttpdUrl.TabStop = false;
            // 
            // lblHttpdHead
            // 
            this.lblHttpdHead.AutoSize = true;
            this.lblHttpdHead.Location = new System.Drawing.Point(10, 69);
            this.lblHttpdHead.Name = "lblHttpdHead";
            this.lblHttpdHead.Size = new System.Drawing.Size(76, 17);
            this.lblHttpdHead.TabIndex = 146;
            this.lblHttpdHead.Text = "Httpd Head";
            // 
            // txtHttpdHead
            // 
            this.txtHttpdHead.Location = new System.Drawing.Point(128, 66);
            this.txtHttpdHead.MaxLength = 128;
            this.txtHttpdHead.Multiline = true;
            this.txtHttpdHead.Name = "txtHttpdHead";
            this.txtHttpdHead.Size = new System.Drawing.Size(324, 83);
            this.txtHttpdHead.TabIndex = 135;
            this.txtHttpdHead.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.lblHttpdAttend);
            this.panel9.Controls.Add(this.chkIsShowHttpd);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 19);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(3);
            this.panel9.Size = new System.Drawing.Size(814, 28);
            this.panel9.TabIndex = 180;
            // 
            // lblHttpdAttend
            // 
            this.lblHttpdAttend.AutoSize = true;
            this.lblHttpdAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblHttpdAttend.ForeColor = System.Drawing.Color.Red;
            this.lblHttpdAttend.Location = new System.Drawing.Point(647, 3);
            this.lblHttpdAttend.Name = "lblHttpdAttend";
            this.lblHttpdAttend.Size = new System.Drawing.Size(162, 17);
            this.lblHttpdAttend.TabIndex = 180;
            this.lblHttpdAttend.Text = "**此界面参数一般保持默认值";
            this.lblHttpdAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsShowHttpd
            // 
            this.chkIsShowHttpd.AutoSize = true;
            this.chkIsShowHttpd.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowHttpd.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowHttpd.Name = "chkIsShowHttpd";
            this.chkIsShowHttpd.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowHttpd.TabIndex = 179;
            this.chkIsShowHttpd.Text = "Show";
            this.chkIsShowHttpd.UseVisualStyleBackColor = true;
            this.chkIsShowHttpd.CheckedChanged += new System.EventHandler(this.chkIsShowHttpd_CheckedChanged);
            // 
            // grbHeart
            // 
            this.grbHeart.AutoSize = true;
            this.grbHeart.Controls.Add(this.pnlHeartSettings);
            this.grbHeart.Controls.Add(this.panel4);
            this.grbHeart.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHeart.Location = new System.Drawing.Point(0, 514);
            this.grbHeart.Name = "grbHeart";
            this.grbHeart.Size = new System.Drawing.Size(820, 178);
            this.grbHeart.TabIndex = 3;
            this.grbHeart.TabStop = false;
            this.grbHeart.Text = "Heart Settings(Non essential)";
            // 
            // pnlHeartSettings
            // 
            this.pnlHeartSettings.AutoSize = true;
            this.pnlHeartSettings.Controls.Add(this.panel7);
            this.pnlHeartSettings.Controls.Add(this.panel5);
            this.pnlHeartSettings.Controls.Add(this.pnlHeartData);
            this.pnlHeartSettings.Controls.Add(this.panel3);
            this.pnlHeartSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeartSettings.Location = new System.Drawing.Point(3, 47);
            this.pnlHeartSettings.Name = "pnlHeartSettings";
            this.pnlHeartSettings.Size = new System.Drawing.Size(814, 128);
            this.pnlHeartSettings.TabIndex = 175;
            this.pnlHeartSettings.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.chkRegisterDataHex);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.txtRegisterData);
            this.panel7.Controls.Add(this.lblRegisterData);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 96);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(814, 32);
            this.panel7.TabIndex = 176;
            this.panel7.Visible = false;
            // 
            // chkRegisterDataHex
            // 
            this.chkRegisterDataHex.AutoSize = true;
            this.chkRegisterDataHex.Location = new System.Drawing.Point(457, 7);
            this.chkRegisterDataHex.Name = "chkRegisterDataHex";
            this.chkRegisterDataHex.Size = new System.Drawing.Size(59, 21);
            this.chkRegisterDataHex.TabIndex = 183;
            this.chkRegisterDataHex.Text = "IsHex";
            this.chkRegisterDataHex.UseVisualStyleBackColor = true;
            this.chkRegisterDataHex.CheckedChanged += new System.EventHandler(this.chkRegisterDataHex_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(732, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.TabIndex = 182;
            this.label5.Text = "Max 40 byte";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRegisterData
            // 
            this.txtRegisterData.Location = new System.Drawing.Point(127, 5);
            this.txtRegisterData.MaxLength = 40;
            this.txtRegisterData.Name = "txtRegisterData";
            this.txtRegisterData.Size = new System.Drawing.Size(324, 23);
            this.txtRegisterData.TabIndex = 146;
            this.txtRegisterData.TabStop = false;
            // 
            // lblRegisterData
            // 
            this.lblRegisterData.AutoSize = true;
            this.lblRegisterData.Location = new System.Drawing.Point(10, 8);
            this.lblRegisterData.Name = "lblRegisterData";
            this.lblRegisterData.Size = new System.Drawing.Size(87, 17);
            this.lblRegisterData.TabIndex = 147;
            this.lblRegisterData.Text = "Register Data";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.chIsLinkRegister);
            this.panel5.Controls.Add(this.chkIsSendRegister);
            this.panel5.Controls.Add(this.chkIsEnabledRegister);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 64);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(814, 32);
            this.panel5.TabIndex = 174;
            this.panel5.Visible = false;
            // 
            // chIsLinkRegister
            // 
            this.chIsLinkRegister.AutoSize = true;
            this.chIsLinkRegister.Location = new System.Drawing.Point(351, 6);
            this.chIsLinkRegister.Name = "chIsLinkRegister";
            this.chIsLinkRegister.Size = new System.Drawing.Size(154, 21);
            this.chIsLinkRegister.TabIndex = 176;
            this.chIsLinkRegister.Text = "Send when connected";
            this.chIsLinkRegister.UseVisualStyleBackColor = true;
            // 
            // chkIsSendRegister
            // 
            this.chkIsSendRegister.AutoSize = true;
            this.chkIsSendRegister.Location = new System.Drawing.Point(148, 6);
            this.chkIsSendRegister.Name = "chkIsSendRegister";
            this.chkIsSendRegister.Size = new System.Drawing.Size(166, 21);
            this.chkIsSendRegister.TabIndex = 175;
            this.chkIsSendRegister.Text = "Send Data with Register";
            this.chkIsSendRegister.UseVisualStyleBackColor = true;
            // 
            // chkIsEnabledRegister
            // 
            this.chkIsEnabledRegister.AutoSize = true;
            this.chkIsEnabledRegister.Location = new System.Drawing.Point(12, 6);
            this.chkIsEnabledRegister.Name = "chkIsEnabledRegister";
            this.chkIsEnabledRegister.Size = new System.Drawing.Size(101, 21);
            this.chkIsEnabledRegister.TabIndex = 174;
            this.chkIsEnabledRegister.Text = "Use Register";
            this.chkIsEnabledRegister.UseVisualStyleBackColor = true;
            // 
            // pnlHeartData
            // 
            this.pnlHeartData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeartData.Controls.Add(this.chkHeartDataHex);
            this.pnlHeartData.Controls.Add(this.label3);
            this.pnlHeartData.Controls.Add(this.txtHeartData);
            this.pnlHeartData.Controls.Add(this.lblHeartData);
            this.pnlHeartData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeartData.Location = new System.Drawing.Point(0, 32);
            this.pnlHeartData.Name = "pnlHeartData";
            this.pnlHeartData.Size = new System.Drawing.Size(814, 32);
            this.pnlHeartData.TabIndex = 178;
            this.pnlHeartData.Visible = false;
            // 
            // chkHeartDataHex
            // 
            this.chkHeartDataHex.AutoSize = true;
            this.chkHeartDataHex.Location = new System.Drawing.Point(457, 7);
            this.chkHeartDataHex.Name = "chkHeartDataHex";
            this.chkHeartDataHex.Size = new System.Drawing.Size(59, 21);
            this.chkHeartDataHex.TabIndex = 182;
            this.chkHeartDataHex.Text = "IsHex";
            this.chkHeartDataHex.UseVisualStyleBackColor = true;
            this.chkHeartDataHex.CheckedChanged += new System.EventHandler(this.chkHeartDataHex_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(732, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 181;
            this.label3.Text = "Max 40 byte";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHeartData
            // 
            this.txtHeartData.Location = new System.Drawing.Point(127, 5);
            this.txtHeartData.MaxLength = 40;
            this.txtHeartData.Name = "txtHeartData";
            this.txtHeartData.Size = new System.Drawing.Size(324, 23);
            this.txtHeartData.TabIndex = 146;
            this.txtHeartData.TabStop = false;
            // 
            // lblHeartData
            // 
            this.lblHeartData.AutoSize = true;
            this.lblHeartData.Location = new System.Drawing.Point(10, 8);
            this.lblHeartData.Name = "lblHeartData";
            this.lblHeartData.Size = new System.Drawing.Size(71, 17);
            this.lblHeartData.TabIndex = 147;
            this.lblHeartData.Text = "Heart Data";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblHeartInterval);
            this.panel3.Controls.Add(this.chkIsEnabledHeart);
            this.panel3.Controls.Add(this.nudHeartInterval);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(814, 32);
            this.panel3.TabIndex = 173;
            // 
            // lblHeartInterval
            // 
            this.lblHeartInterval.AutoSize = true;
            this.lblHeartInterval.Location = new System.Drawing.Point(233, 7);
            this.lblHeartInterval.Name = "lblHeartInterval";
            this.lblHeartInterval.Size = new System.Drawing.Size(87, 17);
            this.lblHeartInterval.TabIndex = 175;
            this.lblHeartInterval.Text = "Heart Interval";
            // 
            // chkIsEnabledHeart
            // 
            this.chkIsEnabledHeart.AutoSize = true;
            this.chkIsEnabledHeart.Location = new System.Drawing.Point(12, 6);
            this.chkIsEnabledHeart.Name = "chkIsEnabledHeart";
            this.chkIsEnabledHeart.Size = new System.Drawing.Size(85, 21);
            this.chkIsEnabledHeart.TabIndex = 174;
            this.chkIsEnabledHeart.Text = "Use Heart";
            this.chkIsEnabledHeart.UseVisualStyleBackColor = true;
            // 
            // nudHeartInterval
            // 
            this.nudHeartInterval.Location = new System.Drawing.Point(351, 4);
            this.nudHeartInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudHeartInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudHeartInterval.Name = "nudHeartInterval";
            this.nudHeartInterval.Size = new System.Drawing.Size(100, 23);
            this.nudHeartInterval.TabIndex = 149;
            this.nudHeartInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblHeartAttend);
            this.panel4.Controls.Add(this.chkIsShowHeart);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 19);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(814, 28);
            this.panel4.TabIndex = 180;
            // 
            // lblHeartAttend
            // 
            this.lblHeartAttend.AutoSize = true;
            this.lblHeartAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblHeartAttend.ForeColor = System.Drawing.Color.Red;
            this.lblHeartAttend.Location = new System.Drawing.Point(647, 3);
            this.lblHeartAttend.Name = "lblHeartAttend";
            this.lblHeartAttend.Size = new System.Drawing.Size(162, 17);
            this.lblHeartAttend.TabIndex = 180;
            this.lblHeartAttend.Text = "**此界面参数一般保持默认值";
            this.lblHeartAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsShowHeart
            // 
            this.chkIsShowHeart.AutoSize = true;
            this.chkIsShowHeart.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowHeart.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowHeart.Name = "chkIsShowHeart";
            this.chkIsShowHeart.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowHeart.TabIndex = 179;
            this.chkIsShowHeart.Text = "Show";
            this.chkIsShowHeart.UseVisualStyleBackColor = true;
            this.chkIsShowHeart.CheckedChanged += new System.EventHandler(this.chkIsShowHeart_CheckedChanged);
            // 
            // grbOther
            // 
            this.grbOther.AutoSize = true;
            this.grbOther.Controls.Add(this.pnlOtherSettings);
            this.grbOther.Controls.Add(this.panel2);
            this.grbOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbOther.Location = new System.Drawing.Point(0, 402);
            this.grbOther.Name = "grbOther";
            this.grbOther.Size = new System.Drawing.Size(820, 112);
            this.grbOther.TabIndex = 2;
            this.grbOther.TabStop = false;
            this.grbOther.Text = "Other Settings(Non essential)";
            this.grbOther.Visible = false;
            // 
            // pnlOtherSettings
            // 
            this.pnlOtherSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOtherSettings.Controls.Add(this.lblHttpPort);
            this.pnlOtherSettings.Controls.Add(this.txtHttpPort);
            this.pnlOtherSettings.Controls.Add(this.txtPassword);
            this.pnlOtherSettings.Controls.Add(this.lblUserName);
            this.pnlOtherSettings.Controls.Add(this.lblPassword);
            this.pnlOtherSettings.Controls.Add(this.txtUserName);
            this.pnlOtherSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOtherSettings.Location = new System.Drawing.Point(3, 47);
            this.pnlOtherSettings.Name = "pnlOtherSettings";
            this.pnlOtherSettings.Size = new System.Drawing.Size(814, 62);
            this.pnlOtherSettings.TabIndex = 175;
            this.pnlOtherSettings.Visible = false;
            // 
            // lblHttpPort
            // 
            this.lblHttpPort.AutoSize = true;
            this.lblHttpPort.Location = new System.Drawing.Point(10, 8);
            this.lblHttpPort.Name = "lblHttpPort";
            this.lblHttpPort.Size = new System.Drawing.Size(66, 17);
            this.lblHttpPort.TabIndex = 144;
            this.lblHttpPort.Text = "HTTP Port";
            // 
            // txtHttpPort
            // 
            this.txtHttpPort.Location = new System.Drawing.Point(128, 5);
            this.txtHttpPort.Name = "txtHttpPort";
            this.txtHttpPort.Size = new System.Drawing.Size(100, 23);
            this.txtHttpPort.TabIndex = 133;
            this.txtHttpPort.TabStop = false;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(352, 35);
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 23);
            this.txtPassword.TabIndex = 134;
            this.txtPassword.TabStop = false;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(10, 38);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(74, 17);
            this.lblUserName.TabIndex = 146;
            this.lblUserName.Text = "User Name";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(234, 38);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 17);
            this.lblPassword.TabIndex = 145;
            this.lblPassword.Text = "Password";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(128, 35);
            this.txtUserName.MaxLength = 6;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(100, 23);
            this.txtUserName.TabIndex = 135;
            this.txtUserName.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblOtherAttend);
            this.panel2.Controls.Add(this.chkIsShowOther);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(814, 28);
            this.panel2.TabIndex = 180;
            // 
            // lblOtherAttend
            // 
            this.lblOtherAttend.AutoSize = true;
            this.lblOtherAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOtherAttend.ForeColor = System.Drawing.Color.Red;
            this.lblOtherAttend.Location = new System.Drawing.Point(647, 3);
            this.lblOtherAttend.Name = "lblOtherAttend";
            this.lblOtherAttend.Size = new System.Drawing.Size(162, 17);
            this.lblOtherAttend.TabIndex = 180;
            this.lblOtherAttend.Text = "**此界面参数一般保持默认值";
            this.lblOtherAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsShowOther
            // 
            this.chkIsShowOther.AutoSize = true;
            this.chkIsShowOther.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowOther.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowOther.Name = "chkIsShowOther";
            this.chkIsShowOther.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowOther.TabIndex = 179;
            this.chkIsShowOther.Text = "Show";
            this.chkIsShowOther.UseVisualStyleBackColor = true;
            this.chkIsShowOther.CheckedChanged += new System.EventHandler(this.chkIsShowOther_CheckedChanged);
            // 
            // grbComport
            // 
            this.grbComport.AutoSize = true;
            this.grbComport.Controls.Add(this.pnlExp);
            this.grbComport.Controls.Add(this.pnlCom);
            this.grbComport.Controls.Add(this.panel1);
            this.grbComport.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbComport.Location = new System.Drawing.Point(0, 208);
            this.grbComport.Name = "grbComport";
            this.grbComport.Size = new System.Drawing.Size(820, 194);
            this.grbComport.TabIndex = 1;
            this.grbComport.TabStop = false;
            this.grbComport.Text = "COM Settings";
            this.grbComport.Visible = false;
            // 
            // pnlExp
            // 
            this.pnlExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlExp.Controls.Add(this.chkIDType8);
            this.pnlExp.Controls.Add(this.chkIDType6);
            this.pnlExp.Controls.Add(this.chkIDType7);
            this.pnlExp.Controls.Add(this.chkIDType5);
            this.pnlExp.Controls.Add(this.chkIDType4);
            this.pnlExp.Controls.Add(this.chkIDType3);
            this.pnlExp.Controls.Add(this.chkIDType2);
            this.pnlExp.Controls.Add(this.chkIDType1);
            this.pnlExp.Controls.Add(this.lblDevIDType);
            this.pnlExp.Controls.Add(this.lblDevID);
            this.pnlExp.Controls.Add(this.txtDevID);
            this.pnlExp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExp.Location = new System.Drawing.Point(3, 109);
            this.pnlExp.Name = "pnlExp";
            this.pnlExp.Size = new System.Drawing.Size(814, 82);
            this.pnlExp.TabIndex = 177;
            this.pnlExp.Visible = false;
            // 
            // chkIDType8
            // 
            this.chkIDType8.AutoSize = true;
            this.chkIDType8.Location = new System.Drawing.Point(300, 58);
            this.chkIDType8.Name = "chkIDType8";
            this.chkIDType8.Size = new System.Drawing.Size(77, 21);
            this.chkIDType8.TabIndex = 178;
            this.chkIDType8.Text = "RFC2217";
            this.chkIDType8.UseVisualStyleBackColor = true;
            this.chkIDType8.Visible = false;
            // 
            // chkIDType6
            // 
            this.chkIDType6.AutoSize = true;
            this.chkIDType6.Location = new System.Drawing.Point(237, 58);
            this.chkIDType6.Name = "chkIDType6";
            this.chkIDType6.Size = new System.Drawing.Size(50, 21);
            this.chkIDType6.TabIndex = 177;
            this.chkIDType6.Text = "Link";
            this.chkIDType6.UseVisualStyleBackColor = true;
            this.chkIDType6.Visible = false;
            // 
            // chkIDType7
            // 
            this.chkIDType7.AutoSize = true;
            this.chkIDType7.Location = new System.Drawing.Point(165, 58);
            this.chkIDType7.Name = "chkIDType7";
            this.chkIDType7.Size = new System.Drawing.Size(59, 21);
            this.chkIDType7.TabIndex = 176;
            this.chkIDType7.Text = "Index";
            this.chkIDType7.UseVisualStyleBackColor = true;
            this.chkIDType7.Visible = false;
            // 
            // chkIDType5
            // 
            this.chkIDType5.AutoSize = true;
            this.chkIDType5.Checked = true;
            this.chkIDType5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIDType5.Location = new System.Drawing.Point(322, 9);
            this.chkIDType5.Name = "chkIDType5";
            this.chkIDType5.Size = new System.Drawing.Size(90, 21);
            this.chkIDType5.TabIndex = 175;
            this.chkIDType5.Text = "Auto Reset";
            this.chkIDType5.UseVisualStyleBackColor = true;
            // 
            // chkIDType4
            // 
            this.chkIDType4.AutoSize = true;
            this.chkIDType4.Location = new System.Drawing.Point(89, 58);
            this.chkIDType4.Name = "chkIDType4";
            this.chkIDType4.Size = new System.Drawing.Size(63, 21);
            this.chkIDType4.TabIndex = 174;
            this.chkIDType4.Text = "RS422";
            this.chkIDType4.UseVisualStyleBackColor = true;
            this.chkIDType4.Visible = false;
            // 
            // chkIDType3
            // 
            this.chkIDType3.AutoSize = true;
            this.chkIDType3.Location = new System.Drawing.Point(13, 58);
            this.chkIDType3.Name = "chkIDType3";
            this.chkIDType3.Size = new System.Drawing.Size(63, 21);
            this.chkIDType3.TabIndex = 173;
            this.chkIDType3.Text = "RS485";
            this.chkIDType3.UseVisualStyleBackColor = true;
            this.chkIDType3.Visible = false;
            // 
            // chkIDType2
            // 
            this.chkIDType2.AutoSize = true;
            this.chkIDType2.Location = new System.Drawing.Point(322, 36);
            this.chkIDType2.Name = "chkIDType2";
            this.chkIDType2.Size = new System.Drawing.Size(130, 21);
            this.chkIDType2.TabIndex = 172;
            this.chkIDType2.Text = "Send data with ID";
            this.chkIDType2.UseVisualStyleBackColor = true;
            // 
            // chkIDType1
            // 
            this.chkIDType1.AutoSize = true;
            this.chkIDType1.Location = new System.Drawing.Point(128, 36);
            this.chkIDType1.Name = "chkIDType1";
            this.chkIDType1.Size = new System.Drawing.Size(154, 21);
            this.chkIDType1.TabIndex = 171;
            this.chkIDType1.Text = "Send when connected";
            this.chkIDType1.UseVisualStyleBackColor = true;
            // 
            // lblDevIDType
            // 
            this.lblDevIDType.AutoSize = true;
            this.lblDevIDType.Location = new System.Drawing.Point(10, 38);
            this.lblDevIDType.Name = "lblDevIDType";
            this.lblDevIDType.Size = new System.Drawing.Size(95, 17);
            this.lblDevIDType.TabIndex = 170;
            this.lblDevIDType.Text = "Device ID Type";
            // 
            // lblDevID
            // 
            this.lblDevID.AutoSize = true;
            this.lblDevID.Location = new System.Drawing.Point(10, 8);
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Size = new System.Drawing.Size(63, 17);
            this.lblDevID.TabIndex = 169;
            this.lblDevID.Text = "Device ID";
            // 
            // txtDevID
            // 
            this.txtDevID.Location = new System.Drawing.Point(128, 5);
            this.txtDevID.MaxLength = 5;
            this.txtDevID.Name = "txtDevID";
            this.txtDevID.Size = new System.Drawing.Size(100, 23);
            this.txtDevID.TabIndex = 168;
            this.txtDevID.TabStop = false;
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
            this.pnlCom.Enabled = false;
            this.pnlCom.Location = new System.Drawing.Point(3, 47);
            this.pnlCom.Name = "pnlCom";
            this.pnlCom.Size = new System.Drawing.Size(814, 62);
            this.pnlCom.TabIndex = 176;
            this.pnlCom.Visible = false;
            // 
            // cmbStop
            // 
            this.cmbStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStop.FormattingEnabled = true;
            this.cmbStop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbStop.Location = new System.Drawing.Point(280, 34);
            this.cmbStop.Name = "cmbStop";
            this.cmbStop.Size = new System.Drawing.Size(60, 25);
            this.cmbStop.TabIndex = 131;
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
            this.cmbData.Location = new System.Drawing.Point(214, 34);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(60, 25);
            this.cmbData.TabIndex = 130;
            this.cmbData.TabStop = false;
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "MARK",
            "SPACE"});
            this.cmbParity.Location = new System.Drawing.Point(128, 34);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(80, 25);
            this.cmbParity.TabIndex = 129;
            this.cmbParity.TabStop = false;
            // 
            // lblComPara
            // 
            this.lblComPara.AutoSize = true;
            this.lblComPara.Location = new System.Drawing.Point(10, 38);
            this.lblComPara.Name = "lblComPara";
            this.lblComPara.Size = new System.Drawing.Size(104, 17);
            this.lblComPara.TabIndex = 128;
            this.lblComPara.Text = "Parity/Data/Stop";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(10, 8);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(64, 17);
            this.lblBaudRate.TabIndex = 127;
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
            this.cmbBaudRate.Location = new System.Drawing.Point(128, 4);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(100, 25);
            this.cmbBaudRate.TabIndex = 125;
            this.cmbBaudRate.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblComportAttend);
            this.panel1.Controls.Add(this.chkIsShowComport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(814, 28);
            this.panel1.TabIndex = 179;
            // 
            // lblComportAttend
            // 
            this.lblComportAttend.AutoSize = true;
            this.lblComportAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblComportAttend.ForeColor = System.Drawing.Color.Red;
            this.lblComportAttend.Location = new System.Drawing.Point(647, 3);
            this.lblComportAttend.Name = "lblComportAttend";
            this.lblComportAttend.Size = new System.Drawing.Size(162, 17);
            this.lblComportAttend.TabIndex = 180;
            this.lblComportAttend.Text = "**此界面参数一般保持默认值";
            this.lblComportAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsShowComport
            // 
            this.chkIsShowComport.AutoSize = true;
            this.chkIsShowComport.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowComport.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowComport.Name = "chkIsShowComport";
            this.chkIsShowComport.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowComport.TabIndex = 179;
            this.chkIsShowComport.Text = "Show";
            this.chkIsShowComport.UseVisualStyleBackColor = true;
            this.chkIsShowComport.CheckedChanged += new System.EventHandler(this.chkIsShowComport_CheckedChanged);
            // 
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.pnlRemote);
            this.grbBase.Controls.Add(this.pnlLocal);
            this.grbBase.Controls.Add(this.pnlBase);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(820, 208);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Base Settings";
            this.grbBase.Visible = false;
            // 
            // pnlRemote
            // 
            this.pnlRemote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemote.Controls.Add(this.lblDns);
            this.pnlRemote.Controls.Add(this.txtDns);
            this.pnlRemote.Controls.Add(this.lblRemotePort);
            this.pnlRemote.Controls.Add(this.txtRemotePort);
            this.pnlRemote.Controls.Add(this.lblRemoteIP);
            this.pnlRemote.Controls.Add(this.txtRemoteIP);
            this.pnlRemote.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRemote.Location = new System.Drawing.Point(3, 143);
            this.pnlRemote.Name = "pnlRemote";
            this.pnlRemote.Size = new System.Drawing.Size(814, 62);
            this.pnlRemote.TabIndex = 172;
            this.pnlRemote.Visible = false;
            // 
            // lblDns
            // 
            this.lblDns.AutoSize = true;
            this.lblDns.Location = new System.Drawing.Point(10, 38);
            this.lblDns.Name = "lblDns";
            this.lblDns.Size = new System.Drawing.Size(49, 17);
            this.lblDns.TabIndex = 156;
            this.lblDns.Text = "DNS IP";
            // 
            // txtDns
            // 
            this.txtDns.Location = new System.Drawing.Point(128, 35);
            this.txtDns.Name = "txtDns";
            this.txtDns.Size = new System.Drawing.Size(100, 23);
            this.txtDns.TabIndex = 155;
            this.txtDns.TabStop = false;
            // 
            // lblRemotePort
            // 
            this.lblRemotePort.AutoSize = true;
            this.lblRemotePort.Location = new System.Drawing.Point(234, 8);
            this.lblRemotePort.Name = "lblRemotePort";
            this.lblRemotePort.Size = new System.Drawing.Size(73, 17);
            this.lblRemotePort.TabIndex = 152;
            this.lblRemotePort.Text = "Server Port";
            // 
            // txtRemotePort
            // 
            this.txtRemotePort.Location = new System.Drawing.Point(352, 5);
            this.txtRemotePort.Name = "txtRemotePort";
            this.txtRemotePort.Size = new System.Drawing.Size(100, 23);
            this.txtRemotePort.TabIndex = 141;
            this.txtRemotePort.TabStop = false;
            // 
            // lblRemoteIP
            // 
            this.lblRemoteIP.AutoSize = true;
            this.lblRemoteIP.Location = new System.Drawing.Point(10, 8);
            this.lblRemoteIP.Name = "lblRemoteIP";
            this.lblRemoteIP.Size = new System.Drawing.Size(60, 17);
            this.lblRemoteIP.TabIndex = 151;
            this.lblRemoteIP.Text = "Server IP";
            // 
            // txtRemoteIP
            // 
            this.txtRemoteIP.Location = new System.Drawing.Point(128, 5);
            this.txtRemoteIP.Name = "txtRemoteIP";
            this.txtRemoteIP.Size = new System.Drawing.Size(100, 23);
            this.txtRemoteIP.TabIndex = 140;
            this.txtRemoteIP.TabStop = false;
            // 
            // pnlLocal
            // 
            this.pnlLocal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLocal.Controls.Add(this.lblIP);
            this.pnlLocal.Controls.Add(this.lblPort);
            this.pnlLocal.Controls.Add(this.txtIP);
            this.pnlLocal.Controls.Add(this.txtGateWay);
            this.pnlLocal.Controls.Add(this.txtPort);
            this.pnlLocal.Controls.Add(this.lblNetMask);
            this.pnlLocal.Controls.Add(this.lblGateWay);
            this.pnlLocal.Controls.Add(this.txtNetMask);
            this.pnlLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocal.Location = new System.Drawing.Point(3, 81);
            this.pnlLocal.Name = "pnlLocal";
            this.pnlLocal.Size = new System.Drawing.Size(814, 62);
            this.pnlLocal.TabIndex = 171;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(10, 8);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(53, 17);
            this.lblIP.TabIndex = 144;
            this.lblIP.Text = "Local IP";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(234, 8);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(66, 17);
            this.lblPort.TabIndex = 150;
            this.lblPort.Text = "Local Port";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(128, 5);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(100, 23);
            this.txtIP.TabIndex = 133;
            this.txtIP.TabStop = false;
            // 
            // txtGateWay
            // 
            this.txtGateWay.Location = new System.Drawing.Point(352, 35);
            this.txtGateWay.Name = "txtGateWay";
            this.txtGateWay.Size = new System.Drawing.Size(100, 23);
            this.txtGateWay.TabIndex = 134;
            this.txtGateWay.TabStop = false;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(352, 5);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 23);
            this.txtPort.TabIndex = 139;
            this.txtPort.TabStop = false;
            // 
            // lblNetMask
            // 
            this.lblNetMask.AutoSize = true;
            this.lblNetMask.Location = new System.Drawing.Point(10, 38);
            this.lblNetMask.Name = "lblNetMask";
            this.lblNetMask.Size = new System.Drawing.Size(65, 17);
            this.lblNetMask.TabIndex = 146;
            this.lblNetMask.Text = "Net Mask";
            // 
            // lblGateWay
            // 
            this.lblGateWay.AutoSize = true;
            this.lblGateWay.Location = new System.Drawing.Point(234, 38);
            this.lblGateWay.Name = "lblGateWay";
            this.lblGateWay.Size = new System.Drawing.Size(57, 17);
            this.lblGateWay.TabIndex = 145;
            this.lblGateWay.Text = "Gateway";
            // 
            // txtNetMask
            // 
            this.txtNetMask.Location = new System.Drawing.Point(128, 35);
            this.txtNetMask.Name = "txtNetMask";
            this.txtNetMask.Size = new System.Drawing.Size(100, 23);
            this.txtNetMask.TabIndex = 135;
            this.txtNetMask.TabStop = false;
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase.Controls.Add(this.chkWebSocket);
            this.pnlBase.Controls.Add(this.txtDevName);
            this.pnlBase.Controls.Add(this.lblDevName);
            this.pnlBase.Controls.Add(this.lblDhcpMode);
            this.pnlBase.Controls.Add(this.cmbDhcpMode);
            this.pnlBase.Controls.Add(this.lblMac);
            this.pnlBase.Controls.Add(this.txtMac);
            this.pnlBase.Controls.Add(this.lblServType);
            this.pnlBase.Controls.Add(this.cmbServType);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase.Location = new System.Drawing.Point(3, 19);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(814, 62);
            this.pnlBase.TabIndex = 170;
            // 
            // chkWebSocket
            // 
            this.chkWebSocket.AutoSize = true;
            this.chkWebSocket.Location = new System.Drawing.Point(458, 7);
            this.chkWebSocket.Name = "chkWebSocket";
            this.chkWebSocket.Size = new System.Drawing.Size(93, 21);
            this.chkWebSocket.TabIndex = 157;
            this.chkWebSocket.Text = "WebSocket";
            this.chkWebSocket.UseVisualStyleBackColor = true;
            this.chkWebSocket.Visible = false;
            // 
            // txtDevName
            // 
            this.txtDevName.Location = new System.Drawing.Point(352, 35);
            this.txtDevName.Name = "txtDevName";
            this.txtDevName.ReadOnly = true;
            this.txtDevName.Size = new System.Drawing.Size(100, 23);
            this.txtDevName.TabIndex = 155;
            this.txtDevName.TabStop = false;
            // 
            // lblDevName
            // 
            this.lblDevName.AutoSize = true;
            this.lblDevName.Location = new System.Drawing.Point(234, 38);
            this.lblDevName.Name = "lblDevName";
            this.lblDevName.Size = new System.Drawing.Size(69, 17);
            this.lblDevName.TabIndex = 156;
            this.lblDevName.Text = "Dev Name";
            // 
            // lblDhcpMode
            // 
            this.lblDhcpMode.AutoSize = true;
            this.lblDhcpMode.Location = new System.Drawing.Point(234, 8);
            this.lblDhcpMode.Name = "lblDhcpMode";
            this.lblDhcpMode.Size = new System.Drawing.Size(77, 17);
            this.lblDhcpMode.TabIndex = 153;
            this.lblDhcpMode.Text = "Dhcp Mode";
            // 
            // cmbDhcpMode
            // 
            this.cmbDhcpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDhcpMode.FormattingEnabled = true;
            this.cmbDhcpMode.Items.AddRange(new object[] {
            "DHCP",
            "Static IP"});
            this.cmbDhcpMode.Location = new System.Drawing.Point(352, 4);
            this.cmbDhcpMode.Name = "cmbDhcpMode";
            this.cmbDhcpMode.Size = new System.Drawing.Size(100, 25);
            this.cmbDhcpMode.TabIndex = 152;
            this.cmbDhcpMode.TabStop = false;
            this.cmbDhcpMode.SelectedIndexChanged += new System.EventHandler(this.cmbDhcpMode_SelectedIndexChanged);
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.Location = new System.Drawing.Point(10, 38);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(66, 17);
            this.lblMac.TabIndex = 151;
            this.lblMac.Text = "Mac Addr";
            // 
            // txtMac
            // 
            this.txtMac.Location = new System.Drawing.Point(128, 35);
            this.txtMac.Name = "txtMac";
            this.txtMac.ReadOnly = true;
            this.txtMac.Size = new System.Drawing.Size(100, 23);
            this.txtMac.TabIndex = 150;
            this.txtMac.TabStop = false;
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
            // cmbServType
            // 
            this.cmbServType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServType.FormattingEnabled = true;
            this.cmbServType.Items.AddRange(new object[] {
            "UDP Client",
            "TCP Client",
            "UDP Server",
            "TCP Server",
            "HTTPD",
            "MQTT"});
            this.cmbServType.Location = new System.Drawing.Point(128, 4);
            this.cmbServType.Name = "cmbServType";
            this.cmbServType.Size = new System.Drawing.Size(100, 25);
            this.cmbServType.TabIndex = 125;
            this.cmbServType.TabStop = false;
            this.cmbServType.SelectedIndexChanged += new System.EventHandler(this.cmbServType_SelectedIndexChanged);
            // 
            // UcElseNet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlRegistry);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcElseNet";
            this.Size = new System.Drawing.Size(820, 1200);
            this.Controls.SetChildIndex(this.pnlRegistry, 0);
            this.Controls.SetChildIndex(this.pnlBody, 0);
            this.pnlRegistry.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            this.grbMqttSettings.ResumeLayout(false);
            this.grbMqttSettings.PerformLayout();
            this.pnlMqttSettings.ResumeLayout(false);
            this.pnlMqttSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMqttKeepAlive)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.grbHttpdSettings.ResumeLayout(false);
            this.grbHttpdSettings.PerformLayout();
            this.pnlHttpdSettings.ResumeLayout(false);
            this.pnlHttpdSettings.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.grbHeart.ResumeLayout(false);
            this.grbHeart.PerformLayout();
            this.pnlHeartSettings.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlHeartData.ResumeLayout(false);
            this.pnlHeartData.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeartInterval)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbOther.ResumeLayout(false);
            this.pnlOtherSettings.ResumeLayout(false);
            this.pnlOtherSettings.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grbComport.ResumeLayout(false);
            this.pnlExp.ResumeLayout(false);
            this.pnlExp.PerformLayout();
            this.pnlCom.ResumeLayout(false);
            this.pnlCom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbBase.ResumeLayout(false);
            this.pnlRemote.ResumeLayout(false);
            this.pnlRemote.PerformLayout();
            this.pnlLocal.ResumeLayout(false);
            this.pnlLocal.PerformLayout();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel pnlRegistry;
        private Button btnDefAll;
        private Button btnSetAll;
        private Button btnGetAll;
        private Panel pnlBody;
        private GroupBox grbHttpdSettings;
        private Panel pnlHttpdSettings;
        private ComboBox cmbHttpdMode;
        private Label lblHttpdMode;
        private Label lblHttpdUrl;
        private TextBox txtHttpdUrl;
        private Label lblHttpdHead;
        private TextBox txtHttpdHead;
        private Panel panel9;
        private Label lblHttpdAttend;
        private CheckBox chkIsShowHttpd;
        private GroupBox grbHeart;
        private Panel pnlHeartSettings;
        private Panel panel7;
        private CheckBox chkRegisterDataHex;
        private Label label5;
        private TextBox txtRegisterData;
        private Label lblRegisterData;
        private Panel panel5;
        private CheckBox chIsLinkRegister;
        private CheckBox chkIsSendRegister;
        private CheckBox chkIsEnabledRegister;
        private Panel pnlHeartData;
        private CheckBox chkHeartDataHex;
        private Label label3;
        private TextBox txtHeartData;
        private Label lblHeartData;
        private Panel panel3;
        private Label lblHeartInterval;
        private CheckBox chkIsEnabledHeart;
        private NumericUpDown nudHeartInterval;
        private Panel panel4;
        private Label lblHeartAttend;
        private CheckBox chkIsShowHeart;
        private GroupBox grbOther;
        private Panel pnlOtherSettings;
        private Label lblHttpPort;
        private TextBox txtHttpPort;
        private TextBox txtPassword;
        private Label lblUserName;
        private Label lblPassword;
        private TextBox txtUserName;
        private Panel panel2;
        private Label lblOtherAttend;
        private CheckBox chkIsShowOther;
        private GroupBox grbComport;
        private Panel pnlExp;
        private CheckBox chkIDType8;
        private CheckBox chkIDType6;
        private CheckBox chkIDType7;
        private CheckBox chkIDType5;
        private CheckBox chkIDType4;
        private CheckBox chkIDType3;
        private CheckBox chkIDType2;
        private CheckBox chkIDType1;
        private Label lblDevIDType;
        private Label lblDevID;
        private TextBox txtDevID;
        private Panel pnlCom;
        private ComboBox cmbStop;
        private ComboBox cmbData;
        private ComboBox cmbParity;
        private Label lblComPara;
        private Label lblBaudRate;
        private ComboBox cmbBaudRate;
        private Panel panel1;
        private Label lblComportAttend;
        private CheckBox chkIsShowComport;
        private GroupBox grbBase;
        private Panel pnlRemote;
        private Label lblRemotePort;
        private TextBox txtRemotePort;
        private Label lblRemoteIP;
        private TextBox txtRemoteIP;
        private Panel pnlLocal;
        private Label lblIP;
        private Label lblPort;
        private TextBox txtIP;
        private TextBox txtGateWay;
        private TextBox txtPort;
        private Label lblNetMask;
        private Label lblGateWay;
        private TextBox txtNetMask;
        private Panel pnlBase;
        private TextBox txtDevName;
        private Label lblDevName;
        private Label lblDhcpMode;
        private ComboBox cmbDhcpMode;
        private Label lblMac;
        private TextBox txtMac;
        private Label lblServType;
        private ComboBox cmbServType;
        private Button btnReset;
        private Label lblDns;
        private TextBox txtDns;

        public bool IsNetConfig = false;
        public SOLRINIX.NetConfig.NetDevParamUBase ParamUBase = new SOLRINIX.NetConfig.NetDevParamUBase();
        public SOLRINIX.NetConfig.NetDevParamUData ParamUData = new SOLRINIX.NetConfig.NetDevParamUData();
        public SOLRINIX.NetConfig.NetDevParamUHeart ParamUHeart = new SOLRINIX.NetConfig.NetDevParamUHeart();
        public SOLRINIX.NetConfig.NetDevParamUHttpurl ParamUHttpd = new SOLRINIX.NetConfig.NetDevParamUHttpurl();
        public SOLRINIX.NetConfig.NetDevParamUHttphead ParamUHttphead = new SOLRINIX.NetConfig.NetDevParamUHttphead();
        public SOLRINIX.NetConfig.NetDevParamUMQTT ParamUMQTT = new SOLRINIX.NetConfig.NetDevParamUMQTT();
        private GroupBox grbMqttSettings;
        private Panel pnlMqttSettings;
        private Label label1;
        private NumericUpDown nudMqttKeepAlive;
        private ComboBox cmbMqttPubQoS;
        private Label lblMqttPubQoS;
        private Label lblMqttPublish;
        private TextBox txtMqttPublish;
        private Label lblMqttSubscription;
        private TextBox txtMqttSubscription;
        private ComboBox cmbMqttSubQoS;
        private Label lblMqttSubQoS;
        private Label lblMqttKeepAlive;
        private TextBox txtMqttUsername;
        private Label lblMqttUsername;
        private Label lblMqttPassword;
        private TextBox txtMqttPassword;
        private Label lblMqttClientID;
        private TextBox txtMqttClientID;
        private Panel panel6;
        private Label label6;
        private CheckBox chkIsShowMQTT;
        private CheckBox chkWebSocket;
    }
}
