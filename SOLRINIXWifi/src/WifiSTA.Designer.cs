using System;

namespace SOLRINIX.Wifi
{
    public partial class WifiSTA : System.Windows.Forms.UserControl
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
        /// WiFi 无线路由器参数
        /// </summary>
        public WifiSsidParameters WSTA = new WifiSsidParameters();

        /// <summary>
        /// 初始化类的新实例
        /// </summary>
        public WifiSTA()
        {
            this.InitializeComponent();
            this.SetSTA(this.WSTA);
        }

        /// <summary>
        /// 初始化类的新实例
        /// </summary>
        public WifiSTA(WifiSsidParameters sta)
        {
            this.InitializeComponent();
            this.WSTA= sta;
            this.SetSTA(this.WSTA);
        }

        #region  SetSTA----设置STA

        /// <summary>
        /// 设置STA路由器
        /// </summary>
        /// <param name="sta">WIFI路由器参数</param>
        public void SetSTA(WifiSsidParameters sta)
        {
            WSTA = sta;
            this.cmbSAuth.SelectedIndex = WSTA.Auth;
            this.cmbSEncry.SelectedIndex = WSTA.Encry;
            this.cmbSDHCP.SelectedIndex = WSTA.DHCP;
            this.txtSSSID.Text = WSTA.SSID;
            this.txtSKey.Text = WSTA.Key;
            this.txtSIP.Text = WSTA.Ip;
            this.txtSMask.Text = WSTA.Mask;
            this.txtSGateway.Text = WSTA.Gateway;
        }
        #endregion

        #region  GetSTA----获取STA

        /// <summary>
        /// 获取STA路由器
        /// </summary>
        /// <returns>WIFI路由器参数</returns>
        public WifiSsidParameters GetSTA()
        {
            if (this.cmbSAuth.SelectedIndex != this.WSTA.Auth) WSTA.Auth = this.cmbSAuth.SelectedIndex;
            if (this.cmbSEncry.SelectedIndex != this.WSTA.Encry) WSTA.Encry = this.cmbSEncry.SelectedIndex;
            if (this.cmbSDHCP.SelectedIndex != this.WSTA.DHCP) WSTA.DHCP = this.cmbSDHCP.SelectedIndex;
            if (this.txtSSSID.Text != this.WSTA.SSID) WSTA.SSID = this.txtSSSID.Text;
            if (this.txtSKey.Text != this.WSTA.Key) WSTA.Key = this.txtSKey.Text;
            if (this.txtSIP.Text != this.WSTA.Ip) WSTA.Ip = this.txtSIP.Text;
            if (this.txtSMask.Text != this.WSTA.Mask) WSTA.Mask = this.txtSMask.Text;
            if (this.txtSGateway.Text != this.WSTA.Gateway) WSTA.Gateway = this.txtSGateway.Text;
            
            return WSTA;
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

        private void cmbSDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtSIP.Enabled = this.txtSGateway.Enabled = this.txtSMask.Enabled = (cmbSDHCP.SelectedIndex == 0);
        }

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
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.txtSSSID = new System.Windows.Forms.TextBox();
            this.lblSSSID = new System.Windows.Forms.Label();
            this.txtSKey = new System.Windows.Forms.TextBox();
            this.lblSKey = new System.Windows.Forms.Label();
            this.txtSMask = new System.Windows.Forms.TextBox();
            this.lblSMask = new System.Windows.Forms.Label();
            this.txtSIP = new System.Windows.Forms.TextBox();
            this.lblSIP = new System.Windows.Forms.Label();
            this.txtSGateway = new System.Windows.Forms.TextBox();
            this.lblSGateWay = new System.Windows.Forms.Label();
            this.cmbSDHCP = new System.Windows.Forms.ComboBox();
            this.lblSIPMode = new System.Windows.Forms.Label();
            this.cmbSEncry = new System.Windows.Forms.ComboBox();
            this.lblSEncry = new System.Windows.Forms.Label();
            this.cmbSAuth = new System.Windows.Forms.ComboBox();
            this.lblSAuth = new System.Windows.Forms.Label();
            this.pnlSta = new System.Windows.Forms.Panel();
            this.pnlButton.SuspendLayout();
            this.pnlSta.SuspendLayout();
            this.SuspendLayout();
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
            this.pnlButton.TabIndex = 2379;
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
            // txtSSSID
            // 
            this.txtSSSID.Location = new System.Drawing.Point(99, 9);
            this.txtSSSID.Name = "txtSSSID";
            this.txtSSSID.Size = new System.Drawing.Size(99, 21);
            this.txtSSSID.TabIndex = 2381;
            // 
            // lblSSSID
            // 
            this.lblSSSID.AutoSize = true;
            this.lblSSSID.Location = new System.Drawing.Point(12, 12);
            this.lblSSSID.Name = "lblSSSID";
            this.lblSSSID.Size = new System.Drawing.Size(35, 12);
            this.lblSSSID.TabIndex = 2380;
            this.lblSSSID.Text = "SSID:";
            this.lblSSSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSKey
            // 
            this.txtSKey.Location = new System.Drawing.Point(303, 9);
            this.txtSKey.Name = "txtSKey";
            this.txtSKey.Size = new System.Drawing.Size(99, 21);
            this.txtSKey.TabIndex = 2383;
            // 
            // lblSKey
            // 
            this.lblSKey.AutoSize = true;
            this.lblSKey.Location = new System.Drawing.Point(216, 12);
            this.lblSKey.Name = "lblSKey";
            this.lblSKey.Size = new System.Drawing.Size(29, 12);
            this.lblSKey.TabIndex = 2382;
            this.lblSKey.Text = "Key:";
            this.lblSKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSMask
            // 
            this.txtSMask.Location = new System.Drawing.Point(303, 69);
            this.txtSMask.Name = "txtSMask";
            this.txtSMask.Size = new System.Drawing.Size(99, 21);
            this.txtSMask.TabIndex = 2387;
            // 
            // lblSMask
            // 
            this.lblSMask.AutoSize = true;
            this.lblSMask.Location = new System.Drawing.Point(216, 72);
            this.lblSMask.Name = "lblSMask";
            this.lblSMask.Size = new System.Drawing.Size(59, 12);
            this.lblSMask.TabIndex = 2386;
            this.lblSMask.Text = "WAN Mask:";
            this.lblSMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSIP
            // 
            this.txtSIP.Location = new System.Drawing.Point(99, 69);
            this.txtSIP.Name = "txtSIP";
            this.txtSIP.Size = new System.Drawing.Size(99, 21);
            this.txtSIP.TabIndex = 2385;
            // 
            // lblSIP
            // 
            this.lblSIP.AutoSize = true;
            this.lblSIP.Location = new System.Drawing.Point(12, 72);
            this.lblSIP.Name = "lblSIP";
            this.lblSIP.Size = new System.Drawing.Size(47, 12);
            this.lblSIP.TabIndex = 2384;
            this.lblSIP.Text = "WAN IP:";
            this.lblSIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSGateway
            // 
            this.txtSGateway.Location = new System.Drawing.Point(99, 99);
            this.txtSGateway.Name = "txtSGateway";
            this.txtSGateway.Size = new System.Drawing.Size(99, 21);
            this.txtSGateway.TabIndex = 2391;
            // 
            // lblSGateWay
            // 
            this.lblSGateWay.AutoSize = true;
            this.lblSGateWay.Location = new System.Drawing.Point(12, 102);
            this.lblSGateWay.Name = "lblSGateWay";
            this.lblSGateWay.Size = new System.Drawing.Size(77, 12);
            this.lblSGateWay.TabIndex = 2390;
            this.lblSGateWay.Text = "WAN Gateway:";
            this.lblSGateWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSDHCP
            // 
            this.cmbSDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSDHCP.DropDownWidth = 100;
            this.cmbSDHCP.FormattingEnabled = true;
            this.cmbSDHCP.Items.AddRange(new object[] {
            "Static",
            "DHCP"});
            this.cmbSDHCP.Location = new System.Drawing.Point(303, 98);
            this.cmbSDHCP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbSDHCP.Name = "cmbSDHCP";
            this.cmbSDHCP.Size = new System.Drawing.Size(99, 20);
            this.cmbSDHCP.TabIndex = 2389;
            this.cmbSDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbSDHCP_SelectedIndexChanged);
            // 
            // lblSIPMode
            // 
            this.lblSIPMode.AutoSize = true;
            this.lblSIPMode.Location = new System.Drawing.Point(216, 102);
            this.lblSIPMode.Name = "lblSIPMode";
            this.lblSIPMode.Size = new System.Drawing.Size(53, 12);
            this.lblSIPMode.TabIndex = 2388;
            this.lblSIPMode.Text = "IP Mode:";
            this.lblSIPMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbSEncry.Location = new System.Drawing.Point(304, 38);
            this.cmbSEncry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbSEncry.Name = "cmbSEncry";
            this.cmbSEncry.Size = new System.Drawing.Size(99, 20);
            this.cmbSEncry.TabIndex = 2395;
            // 
            // lblSEncry
            // 
            this.lblSEncry.AutoSize = true;
            this.lblSEncry.Location = new System.Drawing.Point(216, 42);
            this.lblSEncry.Name = "lblSEncry";
            this.lblSEncry.Size = new System.Drawing.Size(41, 12);
            this.lblSEncry.TabIndex = 2394;
            this.lblSEncry.Text = "Encry:";
            this.lblSEncry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSAuth
            // 
            this.cmbSAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSAuth.DropDownWidth = 100;
            this.cmbSAuth.FormattingEnabled = true;
            this.cmbSAuth.Items.AddRange(new object[] {
            "OPEN",
            "WPA2PSK"});
            this.cmbSAuth.Location = new System.Drawing.Point(99, 38);
            this.cmbSAuth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbSAuth.Name = "cmbSAuth";
            this.cmbSAuth.Size = new System.Drawing.Size(99, 20);
            this.cmbSAuth.TabIndex = 2393;
            // 
            // lblSAuth
            // 
            this.lblSAuth.AutoSize = true;
            this.lblSAuth.Location = new System.Drawing.Point(12, 42);
            this.lblSAuth.Name = "lblSAuth";
            this.lblSAuth.Size = new System.Drawing.Size(35, 12);
            this.lblSAuth.TabIndex = 2392;
            this.lblSAuth.Text = "Auth:";
            this.lblSAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSta
            // 
            this.pnlSta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSta.Controls.Add(this.lblSSSID);
            this.pnlSta.Controls.Add(this.cmbSEncry);
            this.pnlSta.Controls.Add(this.txtSSSID);
            this.pnlSta.Controls.Add(this.lblSEncry);
            this.pnlSta.Controls.Add(this.lblSKey);
            this.pnlSta.Controls.Add(this.cmbSAuth);
            this.pnlSta.Controls.Add(this.txtSKey);
            this.pnlSta.Controls.Add(this.lblSAuth);
            this.pnlSta.Controls.Add(this.lblSIP);
            this.pnlSta.Controls.Add(this.txtSGateway);
            this.pnlSta.Controls.Add(this.txtSIP);
            this.pnlSta.Controls.Add(this.lblSGateWay);
            this.pnlSta.Controls.Add(this.lblSMask);
            this.pnlSta.Controls.Add(this.cmbSDHCP);
            this.pnlSta.Controls.Add(this.txtSMask);
            this.pnlSta.Controls.Add(this.lblSIPMode);
            this.pnlSta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSta.Location = new System.Drawing.Point(0, 0);
            this.pnlSta.Name = "pnlSta";
            this.pnlSta.Size = new System.Drawing.Size(414, 134);
            this.pnlSta.TabIndex = 2396;
            // 
            // WifiSTA
            // 
            this.Controls.Add(this.pnlSta);
            this.Controls.Add(this.pnlButton);
            this.Name = "WifiSTA";
            this.Size = new System.Drawing.Size(414, 170);
            this.pnlButton.ResumeLayout(false);
            this.pnlSta.ResumeLayout(false);
            this.pnlSta.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.TextBox txtSSSID;
        private System.Windows.Forms.Label lblSSSID;
        private System.Windows.Forms.TextBox txtSKey;
        private System.Windows.Forms.Label lblSKey;
        private System.Windows.Forms.TextBox txtSMask;
        private System.Windows.Forms.Label lblSMask;
        private System.Windows.Forms.TextBox txtSIP;
        private System.Windows.Forms.Label lblSIP;
        private System.Windows.Forms.TextBox txtSGateway;
        private System.Windows.Forms.Label lblSGateWay;
        private System.Windows.Forms.ComboBox cmbSDHCP;
        private System.Windows.Forms.Label lblSIPMode;
        private System.Windows.Forms.ComboBox cmbSEncry;
        private System.Windows.Forms.Label lblSEncry;
        private System.Windows.Forms.ComboBox cmbSAuth;
        private System.Windows.Forms.Label lblSAuth;
        private System.Windows.Forms.Panel pnlSta;
    }
}
