using System;

namespace SOLRINIX.Wifi
{
    public partial class WifiAP : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 点击上一步按钮时发生
        /// </summary>
        public event EventHandler ClickPrevious;

        /// <summary>
        /// 点击设置按钮时发生
        /// </summary>
        public event EventHandler ClickNext;

        /// <summary>
        /// WiFi 热点参数
        /// </summary>
        public WifiSsidParameters WAP = new WifiSsidParameters();

        /// <summary>
        /// 初始化类的新实例
        /// </summary>
        public WifiAP()
        {
            this.InitializeComponent();
            this.SetAP(this.WAP);
        }

        /// <summary>
        /// 初始化类的新实例
        /// </summary>
        public WifiAP(WifiSsidParameters ap)
        {
            this.InitializeComponent();
            this.WAP = ap;
            this.SetAP(this.WAP);
        }

        #region  SetAP----设置AP

        
        /// <summary>
        /// 设置AP热点
        /// </summary>
        /// <param name="ap">WIFI热点参数</param>
        public void SetAP(WifiSsidParameters ap)
        {
            this.WAP = ap;
            this.cmbAAuth.SelectedIndex = this.WAP.Auth;
            this.cmbAEncry.SelectedIndex = this.WAP.Encry;
            this.cmbADHCP.SelectedIndex = this.WAP.DHCP;
            this.txtASSID.Text = this.WAP.SSID;
            this.txtAKey.Text = this.WAP.Key;
            this.txtAIP.Text = this.WAP.Ip;
            this.txtAMask.Text = this.WAP.Mask;
            this.txtAGateway.Text = this.WAP.Gateway;
        }

        #endregion

        #region  GetAP----获取AP


        /// <summary>
        /// 获取AP热点
        /// </summary>
        /// <returns>WIFI热点参数</returns>
        public WifiSsidParameters GetAP()
        {
            if (this.cmbAAuth.SelectedIndex != this.WAP.Auth) WAP.Auth = this.cmbAAuth.SelectedIndex;
            if (this.cmbAEncry.SelectedIndex != this.WAP.Encry) WAP.Encry = this.cmbAEncry.SelectedIndex;
            if (this.cmbADHCP.SelectedIndex != this.WAP.DHCP) WAP.DHCP = this.cmbADHCP.SelectedIndex;
            if (this.txtASSID.Text != this.WAP.SSID) WAP.SSID = this.txtASSID.Text;
            if (this.txtAKey.Text != this.WAP.Key) WAP.Key = this.txtAKey.Text;
            if (this.txtAIP.Text != this.WAP.Ip) WAP.Ip = this.txtAIP.Text;
            if (this.txtAMask.Text != this.WAP.Mask) WAP.Mask = this.txtAMask.Text;
            if (this.txtAGateway.Text != this.WAP.Gateway) WAP.Gateway = this.txtAGateway.Text;

            return this.WAP;
        }

        #endregion

        #region  btnPrevious_Click----上一步按钮


        /// <summary>
        /// 上一步按钮
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件数据</param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (this.ClickPrevious != null) ClickPrevious(this, e);
        }

        #endregion
        #region  btnNext_Click----设置按钮



        /// <summary>
        /// 下一步按钮
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件数据</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.ClickNext != null) ClickNext(this, e);
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region


        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtASSID = new System.Windows.Forms.TextBox();
            this.lblASSID = new System.Windows.Forms.Label();
            this.cmbAEncry = new System.Windows.Forms.ComboBox();
            this.lblAEncry = new System.Windows.Forms.Label();
            this.cmbAAuth = new System.Windows.Forms.ComboBox();
            this.lblAAuth = new System.Windows.Forms.Label();
            this.txtAKey = new System.Windows.Forms.TextBox();
            this.lblAKey = new System.Windows.Forms.Label();
            this.txtAMask = new System.Windows.Forms.TextBox();
            this.lblAMask = new System.Windows.Forms.Label();
            this.txtAIP = new System.Windows.Forms.TextBox();
            this.lblAIP = new System.Windows.Forms.Label();
            this.txtAGateway = new System.Windows.Forms.TextBox();
            this.lblAGateWay = new System.Windows.Forms.Label();
            this.cmbADHCP = new System.Windows.Forms.ComboBox();
            this.lblAIPMode = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.pnlAP = new System.Windows.Forms.Panel();
            this.pnlButton.SuspendLayout();
            this.pnlAP.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtASSID
            // 
            this.txtASSID.Location = new System.Drawing.Point(99, 9);
            this.txtASSID.Name = "txtASSID";
            this.txtASSID.Size = new System.Drawing.Size(99, 21);
            this.txtASSID.TabIndex = 2363;
            // 
            // lblASSID
            // 
            this.lblASSID.AutoSize = true;
            this.lblASSID.Location = new System.Drawing.Point(12, 12);
            this.lblASSID.Name = "lblASSID";
            this.lblASSID.Size = new System.Drawing.Size(35, 12);
            this.lblASSID.TabIndex = 2362;
            this.lblASSID.Text = "SSID:";
            this.lblASSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbAEncry.Location = new System.Drawing.Point(303, 37);
            this.cmbAEncry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAEncry.Name = "cmbAEncry";
            this.cmbAEncry.Size = new System.Drawing.Size(99, 20);
            this.cmbAEncry.TabIndex = 2367;
            // 
            // lblAEncry
            // 
            this.lblAEncry.AutoSize = true;
            this.lblAEncry.Location = new System.Drawing.Point(216, 42);
            this.lblAEncry.Name = "lblAEncry";
            this.lblAEncry.Size = new System.Drawing.Size(41, 12);
            this.lblAEncry.TabIndex = 2366;
            this.lblAEncry.Text = "Encry:";
            this.lblAEncry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAAuth
            // 
            this.cmbAAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAAuth.DropDownWidth = 100;
            this.cmbAAuth.FormattingEnabled = true;
            this.cmbAAuth.Items.AddRange(new object[] {
            "OPEN",
            "WPA2PSK"});
            this.cmbAAuth.Location = new System.Drawing.Point(99, 37);
            this.cmbAAuth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAAuth.Name = "cmbAAuth";
            this.cmbAAuth.Size = new System.Drawing.Size(99, 20);
            this.cmbAAuth.TabIndex = 2365;
            // 
            // lblAAuth
            // 
            this.lblAAuth.AutoSize = true;
            this.lblAAuth.Location = new System.Drawing.Point(12, 42);
            this.lblAAuth.Name = "lblAAuth";
            this.lblAAuth.Size = new System.Drawing.Size(35, 12);
            this.lblAAuth.TabIndex = 2364;
            this.lblAAuth.Text = "Auth:";
            this.lblAAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAKey
            // 
            this.txtAKey.Location = new System.Drawing.Point(303, 9);
            this.txtAKey.Name = "txtAKey";
            this.txtAKey.Size = new System.Drawing.Size(99, 21);
            this.txtAKey.TabIndex = 2369;
            // 
            // lblAKey
            // 
            this.lblAKey.AutoSize = true;
            this.lblAKey.Location = new System.Drawing.Point(216, 12);
            this.lblAKey.Name = "lblAKey";
            this.lblAKey.Size = new System.Drawing.Size(29, 12);
            this.lblAKey.TabIndex = 2368;
            this.lblAKey.Text = "Key:";
            this.lblAKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAMask
            // 
            this.txtAMask.Location = new System.Drawing.Point(303, 69);
            this.txtAMask.Name = "txtAMask";
            this.txtAMask.Size = new System.Drawing.Size(99, 21);
            this.txtAMask.TabIndex = 2373;
            // 
            // lblAMask
            // 
            this.lblAMask.AutoSize = true;
            this.lblAMask.Location = new System.Drawing.Point(216, 72);
            this.lblAMask.Name = "lblAMask";
            this.lblAMask.Size = new System.Drawing.Size(59, 12);
            this.lblAMask.TabIndex = 2372;
            this.lblAMask.Text = "LAN Mask:";
            this.lblAMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAIP
            // 
            this.txtAIP.Location = new System.Drawing.Point(99, 69);
            this.txtAIP.Name = "txtAIP";
            this.txtAIP.Size = new System.Drawing.Size(99, 21);
            this.txtAIP.TabIndex = 2371;
            // 
            // lblAIP
            // 
            this.lblAIP.AutoSize = true;
            this.lblAIP.Location = new System.Drawing.Point(12, 72);
            this.lblAIP.Name = "lblAIP";
            this.lblAIP.Size = new System.Drawing.Size(47, 12);
            this.lblAIP.TabIndex = 2370;
            this.lblAIP.Text = "LAN IP:";
            this.lblAIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAGateway
            // 
            this.txtAGateway.Location = new System.Drawing.Point(99, 99);
            this.txtAGateway.Name = "txtAGateway";
            this.txtAGateway.Size = new System.Drawing.Size(99, 21);
            this.txtAGateway.TabIndex = 2375;
            // 
            // lblAGateWay
            // 
            this.lblAGateWay.AutoSize = true;
            this.lblAGateWay.Location = new System.Drawing.Point(12, 102);
            this.lblAGateWay.Name = "lblAGateWay";
            this.lblAGateWay.Size = new System.Drawing.Size(77, 12);
            this.lblAGateWay.TabIndex = 2374;
            this.lblAGateWay.Text = "LAN Gateway:";
            this.lblAGateWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbADHCP
            // 
            this.cmbADHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbADHCP.DropDownWidth = 100;
            this.cmbADHCP.FormattingEnabled = true;
            this.cmbADHCP.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.cmbADHCP.Location = new System.Drawing.Point(303, 98);
            this.cmbADHCP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbADHCP.Name = "cmbADHCP";
            this.cmbADHCP.Size = new System.Drawing.Size(99, 20);
            this.cmbADHCP.TabIndex = 2377;
            // 
            // lblAIPMode
            // 
            this.lblAIPMode.AutoSize = true;
            this.lblAIPMode.Location = new System.Drawing.Point(216, 102);
            this.lblAIPMode.Name = "lblAIPMode";
            this.lblAIPMode.Size = new System.Drawing.Size(35, 12);
            this.lblAIPMode.TabIndex = 2376;
            this.lblAIPMode.Text = "DHCP:";
            this.lblAIPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnNext);
            this.pnlButton.Controls.Add(this.btnPrevious);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 134);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(414, 36);
            this.pnlButton.TabIndex = 2378;
            // 
            // btnNext
            // 
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNext.Location = new System.Drawing.Point(337, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 34);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Set";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrevious.Location = new System.Drawing.Point(0, 0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 34);
            this.btnPrevious.TabIndex = 0;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // pnlAP
            // 
            this.pnlAP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAP.Controls.Add(this.lblASSID);
            this.pnlAP.Controls.Add(this.txtASSID);
            this.pnlAP.Controls.Add(this.cmbADHCP);
            this.pnlAP.Controls.Add(this.lblAAuth);
            this.pnlAP.Controls.Add(this.lblAIPMode);
            this.pnlAP.Controls.Add(this.cmbAAuth);
            this.pnlAP.Controls.Add(this.txtAGateway);
            this.pnlAP.Controls.Add(this.lblAEncry);
            this.pnlAP.Controls.Add(this.lblAGateWay);
            this.pnlAP.Controls.Add(this.cmbAEncry);
            this.pnlAP.Controls.Add(this.txtAMask);
            this.pnlAP.Controls.Add(this.lblAKey);
            this.pnlAP.Controls.Add(this.lblAMask);
            this.pnlAP.Controls.Add(this.txtAKey);
            this.pnlAP.Controls.Add(this.txtAIP);
            this.pnlAP.Controls.Add(this.lblAIP);
            this.pnlAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAP.Location = new System.Drawing.Point(0, 0);
            this.pnlAP.Name = "pnlAP";
            this.pnlAP.Size = new System.Drawing.Size(414, 134);
            this.pnlAP.TabIndex = 2379;
            // 
            // WifiAP
            // 
            this.Controls.Add(this.pnlAP);
            this.Controls.Add(this.pnlButton);
            this.Name = "WifiAP";
            this.Size = new System.Drawing.Size(414, 170);
            this.pnlButton.ResumeLayout(false);
            this.pnlAP.ResumeLayout(false);
            this.pnlAP.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox txtASSID;
        private System.Windows.Forms.Label lblASSID;
        private System.Windows.Forms.ComboBox cmbAEncry;
        private System.Windows.Forms.Label lblAEncry;
        private System.Windows.Forms.ComboBox cmbAAuth;
        private System.Windows.Forms.Label lblAAuth;
        private System.Windows.Forms.TextBox txtAKey;
        private System.Windows.Forms.Label lblAKey;
        private System.Windows.Forms.TextBox txtAMask;
        private System.Windows.Forms.Label lblAMask;
        private System.Windows.Forms.TextBox txtAIP;
        private System.Windows.Forms.Label lblAIP;
        private System.Windows.Forms.TextBox txtAGateway;
        private System.Windows.Forms.Label lblAGateWay;
        private System.Windows.Forms.ComboBox cmbADHCP;
        private System.Windows.Forms.Label lblAIPMode;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Panel pnlAP;
    }
}
