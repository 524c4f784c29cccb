namespace Valsanex
{
    partial class ucAMainPage
    {
        private System.Windows.Forms.TabControl tabInfoPage;
        private System.Windows.Forms.TabPage tabBaseSettings;
        private System.Windows.Forms.TabPage tabTcpipSettings;
        private System.Windows.Forms.TabPage tabReadDemo;
        private ucAReadDemo ucAReadDemo1;
        private ucABaseSettings ucABaseSettings1;
        private ucATcpipSettings ucATcpipSettings1;
        private System.Windows.Forms.TabPage tabWriteCard;
        private ucAWriteCard ucAWriteCard1;
        private System.Windows.Forms.TabPage tabWifiSettings;
        private SOLRINIX.Wifi.ucWifiSettings ucWifiSettings1;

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

        private void InitializeComponent()
        {
            this.tabInfoPage = new System.Windows.Forms.TabControl();
            this.tabReadDemo = new System.Windows.Forms.TabPage();
            this.ucAReadDemo1 = new ucAReadDemo();
            this.tabBaseSettings = new System.Windows.Forms.TabPage();
            this.ucABaseSettings1 = new ucABaseSettings();
            this.tabWriteCard = new System.Windows.Forms.TabPage();
            this.ucAWriteCard1 = new ucAWriteCard();
            this.tabTcpipSettings = new System.Windows.Forms.TabPage();
            this.ucATcpipSettings1 = new ucATcpipSettings();
            this.tabWifiSettings = new System.Windows.Forms.TabPage();
            this.ucWifiSettings1 = new SOLRINIX.Wifi.ucWifiSettings();
            this.tabInfoPage.SuspendLayout();
            this.tabReadDemo.SuspendLayout();
            this.tabBaseSettings.SuspendLayout();
            this.tabWriteCard.SuspendLayout();
            this.tabTcpipSettings.SuspendLayout();
            this.tabWifiSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInfoPage
            // 
            this.tabInfoPage.Controls.Add(this.tabReadDemo);
            this.tabInfoPage.Controls.Add(this.tabBaseSettings);
            this.tabInfoPage.Controls.Add(this.tabWriteCard);
            this.tabInfoPage.Controls.Add(this.tabTcpipSettings);
            this.tabInfoPage.Controls.Add(this.tabWifiSettings);
            this.tabInfoPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfoPage.ItemSize = new System.Drawing.Size(130, 20);
            this.tabInfoPage.Location = new System.Drawing.Point(0, 0);
            this.tabInfoPage.Name = "tabInfoPage";
            this.tabInfoPage.SelectedIndex = 0;
            this.tabInfoPage.Size = new System.Drawing.Size(958, 491);
            this.tabInfoPage.TabIndex = 0;
            // 
            // tabReadDemo
            // 
            this.tabReadDemo.Controls.Add(this.ucAReadDemo1);
            this.tabReadDemo.Location = new System.Drawing.Point(4, 24);
            this.tabReadDemo.Name = "tabReadDemo";
            this.tabReadDemo.Padding = new System.Windows.Forms.Padding(3);
            this.tabReadDemo.Size = new System.Drawing.Size(950, 463);
            this.tabReadDemo.TabIndex = 2;
            this.tabReadDemo.Text = "Read Demo";
            this.tabReadDemo.UseVisualStyleBackColor = true;
            // 
            // ucAReadDemo1
            // 
            this.ucAReadDemo1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucAReadDemo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAReadDemo1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucAReadDemo1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucAReadDemo1.Location = new System.Drawing.Point(3, 3);
            this.ucAReadDemo1.Name = "ucAReadDemo1";
            this.ucAReadDemo1.Size = new System.Drawing.Size(944, 457);
            this.ucAReadDemo1.TabIndex = 0;
            // 
            // tabBaseSettings
            // 
            this.tabBaseSettings.Controls.Add(this.ucABaseSettings1);
            this.tabBaseSettings.Location = new System.Drawing.Point(4, 22);
            this.tabBaseSettings.Name = "tabBaseSettings";
            this.tabBaseSettings.Size = new System.Drawing.Size(192, 74);
            this.tabBaseSettings.TabIndex = 0;
            this.tabBaseSettings.Text = "Base Parameters";
            this.tabBaseSettings.UseVisualStyleBackColor = true;
            // 
            // ucABaseSettings1
            // 
            this.ucABaseSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucABaseSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucABaseSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucABaseSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucABaseSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucABaseSettings1.Name = "ucABaseSettings1";
            this.ucABaseSettings1.RightsType = default(SOLRINIX.Bases.Controls.RightsType);
            this.ucABaseSettings1.Size = new System.Drawing.Size(192, 74);
            this.ucABaseSettings1.TabIndex = 0;
            // 
            // tabWriteCard
            // 
            this.tabWriteCard.Controls.Add(this.ucAWriteCard1);
            this.tabWriteCard.Location = new System.Drawing.Point(4, 22);
            this.tabWriteCard.Name = "tabWriteCard";
            this.tabWriteCard.Size = new System.Drawing.Size(192, 74);
            this.tabWriteCard.TabIndex = 3;
            this.tabWriteCard.Text = "Write Card";
            this.tabWriteCard.UseVisualStyleBackColor = true;
            // 
            // ucAWriteCard1
            // 
            this.ucAWriteCard1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucAWriteCard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAWriteCard1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucAWriteCard1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucAWriteCard1.Location = new System.Drawing.Point(0, 0);
            this.ucAWriteCard1.Name = "ucAWriteCard1";
            this.ucAWriteCard1.RightsType = default(SOLRINIX.Bases.Controls.RightsType);
            this.ucAWriteCard1.Size = new System.Drawing.Size(192, 74);
            this.ucAWriteCard1.TabIndex = 0;
            // 
            // tabTcpipSettings
            // 
            this.tabTcpipSettings.Controls.Add(this.ucATcpipSettings1);
            this.tabTcpipSettings.Location = new System.Drawing.Point(4, 22);
            this.tabTcpipSettings.Name = "tabTcpipSettings";
            this.tabTcpipSettings.Size = new System.Drawing.Size(192, 74);
            this.tabTcpipSettings.TabIndex = 1;
            this.tabTcpipSettings.Text = "Tcpip Parameters";
            this.tabTcpipSettings.UseVisualStyleBackColor = true;
            // 
            // ucATcpipSettings1
            // 
            this.ucATcpipSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucATcpipSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucATcpipSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucATcpipSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucATcpipSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucATcpipSettings1.Name = "ucATcpipSettings1";
            this.ucATcpipSettings1.RightsType = default(SOLRINIX.Bases.Controls.RightsType);
            this.ucATcpipSettings1.Size = new System.Drawing.Size(192, 74);
            this.ucATcpipSettings1.TabIndex = 0;
            // 
            // tabWifiSettings
            // 
            this.tabWifiSettings.Controls.Add(this.ucWifiSettings1);
            this.tabWifiSettings.Location = new System.Drawing.Point(4, 22);
            this.tabWifiSettings.Name = "tabWifiSettings";
            this.tabWifiSettings.Size = new System.Drawing.Size(192, 74);
            this.tabWifiSettings.TabIndex = 4;
            this.tabWifiSettings.Text = "WIFI SETTINGS";
            this.tabWifiSettings.UseVisualStyleBackColor = true;
            // 
            // ucWifiSettings1
            // 
            this.ucWifiSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucWifiSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWifiSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucWifiSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucWifiSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucWifiSettings1.Name = "ucWifiSettings1";
            this.ucWifiSettings1.Size = new System.Drawing.Size(192, 74);
            this.ucWifiSettings1.TabIndex = 0;
            // 
            // ucAMainPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabInfoPage);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAMainPage";
            this.Size = new System.Drawing.Size(958, 491);
            this.Controls.SetChildIndex(this.tabInfoPage, 0);
            this.tabInfoPage.ResumeLayout(false);
            this.tabReadDemo.ResumeLayout(false);
            this.tabBaseSettings.ResumeLayout(false);
            this.tabWriteCard.ResumeLayout(false);
            this.tabTcpipSettings.ResumeLayout(false);
            this.tabWifiSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
