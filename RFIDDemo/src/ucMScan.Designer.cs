namespace Valsanex
{
    partial class ucMScan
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grbScan = new System.Windows.Forms.GroupBox();
            this.cmbOutputStatus = new System.Windows.Forms.ComboBox();
            this.lblOutputStatus = new System.Windows.Forms.Label();
            this.nudFlashDelay = new System.Windows.Forms.NumericUpDown();
            this.lblFlashDelay = new System.Windows.Forms.Label();
            this.cmbFlashStatus = new System.Windows.Forms.ComboBox();
            this.lblFlashStatus = new System.Windows.Forms.Label();
            this.pnlScanIndex = new System.Windows.Forms.Panel();
            this.chkScanPower = new System.Windows.Forms.CheckBox();
            this.chkReader = new System.Windows.Forms.CheckBox();
            this.chkDevicePower = new System.Windows.Forms.CheckBox();
            this.chkLedScan = new System.Windows.Forms.CheckBox();
            this.chkLedReader = new System.Windows.Forms.CheckBox();
            this.chkLedStatus = new System.Windows.Forms.CheckBox();
            this.lblScanIndex = new System.Windows.Forms.Label();
            this.cmbScanMode = new System.Windows.Forms.ComboBox();
            this.btnSetScan = new System.Windows.Forms.Button();
            this.btnGetScan = new System.Windows.Forms.Button();
            this.lblGPIOMode = new System.Windows.Forms.Label();
            this.grbScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashDelay)).BeginInit();
            this.pnlScanIndex.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbScan
            // 
            this.grbScan.Controls.Add(this.cmbOutputStatus);
            this.grbScan.Controls.Add(this.lblOutputStatus);
            this.grbScan.Controls.Add(this.nudFlashDelay);
            this.grbScan.Controls.Add(this.lblFlashDelay);
            this.grbScan.Controls.Add(this.cmbFlashStatus);
            this.grbScan.Controls.Add(this.lblFlashStatus);
            this.grbScan.Controls.Add(this.pnlScanIndex);
            this.grbScan.Controls.Add(this.lblScanIndex);
            this.grbScan.Controls.Add(this.cmbScanMode);
            this.grbScan.Controls.Add(this.btnSetScan);
            this.grbScan.Controls.Add(this.btnGetScan);
            this.grbScan.Controls.Add(this.lblGPIOMode);
            this.grbScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbScan.Location = new System.Drawing.Point(0, 0);
            this.grbScan.Name = "grbScan";
            this.grbScan.Size = new System.Drawing.Size(900, 185);
            this.grbScan.TabIndex = 8;
            this.grbScan.TabStop = false;
            this.grbScan.Text = "Scan Control";
            // 
            // cmbOutputStatus
            // 
            this.cmbOutputStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputStatus.FormattingEnabled = true;
            this.cmbOutputStatus.Items.AddRange(new object[] {
            "00-Disenabled",
            "01-Enabled"});
            this.cmbOutputStatus.Location = new System.Drawing.Point(560, 125);
            this.cmbOutputStatus.Name = "cmbOutputStatus";
            this.cmbOutputStatus.Size = new System.Drawing.Size(132, 25);
            this.cmbOutputStatus.TabIndex = 141;
            // 
            // lblOutputStatus
            // 
            this.lblOutputStatus.AutoSize = true;
            this.lblOutputStatus.Location = new System.Drawing.Point(452, 128);
            this.lblOutputStatus.Name = "lblOutputStatus";
            this.lblOutputStatus.Size = new System.Drawing.Size(90, 17);
            this.lblOutputStatus.TabIndex = 140;
            this.lblOutputStatus.Text = "Output Status:";
            this.lblOutputStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFlashDelay
            // 
            this.nudFlashDelay.Location = new System.Drawing.Point(356, 126);
            this.nudFlashDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFlashDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFlashDelay.Name = "nudFlashDelay";
            this.nudFlashDelay.Size = new System.Drawing.Size(79, 23);
            this.nudFlashDelay.TabIndex = 139;
            this.nudFlashDelay.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblFlashDelay
            // 
            this.lblFlashDelay.AutoSize = true;
            this.lblFlashDelay.Location = new System.Drawing.Point(274, 128);
            this.lblFlashDelay.Name = "lblFlashDelay";
            this.lblFlashDelay.Size = new System.Drawing.Size(76, 17);
            this.lblFlashDelay.TabIndex = 138;
            this.lblFlashDelay.Text = "Flash Delay:";
            this.lblFlashDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFlashStatus
            // 
            this.cmbFlashStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlashStatus.FormattingEnabled = true;
            this.cmbFlashStatus.Items.AddRange(new object[] {
            "00-NON",
            "01-Flash_Stay",
            "02-Flash_Fast",
            "03-Flash_Slow",
            "04-Flash-Seconds"});
            this.cmbFlashStatus.Location = new System.Drawing.Point(120, 125);
            this.cmbFlashStatus.Name = "cmbFlashStatus";
            this.cmbFlashStatus.Size = new System.Drawing.Size(132, 25);
            this.cmbFlashStatus.TabIndex = 137;
            // 
            // lblFlashStatus
            // 
            this.lblFlashStatus.AutoSize = true;
            this.lblFlashStatus.Location = new System.Drawing.Point(12, 128);
            this.lblFlashStatus.Name = "lblFlashStatus";
            this.lblFlashStatus.Size = new System.Drawing.Size(79, 17);
            this.lblFlashStatus.TabIndex = 136;
            this.lblFlashStatus.Text = "Flash Status:";
            this.lblFlashStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlScanIndex
            // 
            this.pnlScanIndex.Controls.Add(this.chkScanPower);
            this.pnlScanIndex.Controls.Add(this.chkReader);
            this.pnlScanIndex.Controls.Add(this.chkDevicePower);
            this.pnlScanIndex.Controls.Add(this.chkLedScan);
            this.pnlScanIndex.Controls.Add(this.chkLedReader);
            this.pnlScanIndex.Controls.Add(this.chkLedStatus);
            this.pnlScanIndex.Location = new System.Drawing.Point(108, 52);
            this.pnlScanIndex.Name = "pnlScanIndex";
            this.pnlScanIndex.Size = new System.Drawing.Size(400, 62);
            this.pnlScanIndex.TabIndex = 135;
            // 
            // chkScanPower
            // 
            this.chkScanPower.AutoSize = true;
            this.chkScanPower.Location = new System.Drawing.Point(264, 34);
            this.chkScanPower.Name = "chkScanPower";
            this.chkScanPower.Size = new System.Drawing.Size(94, 21);
            this.chkScanPower.TabIndex = 5;
            this.chkScanPower.Text = "Scan Power";
            this.chkScanPower.UseVisualStyleBackColor = true;
            // 
            // chkReader
            // 
            this.chkReader.AutoSize = true;
            this.chkReader.Location = new System.Drawing.Point(136, 34);
            this.chkReader.Name = "chkReader";
            this.chkReader.Size = new System.Drawing.Size(109, 21);
            this.chkReader.TabIndex = 4;
            this.chkReader.Text = "Reader Power";
            this.chkReader.UseVisualStyleBackColor = true;
            // 
            // chkDevicePower
            // 
            this.chkDevicePower.AutoSize = true;
            this.chkDevicePower.Location = new System.Drawing.Point(12, 34);
            this.chkDevicePower.Name = "chkDevicePower";
            this.chkDevicePower.Size = new System.Drawing.Size(105, 21);
            this.chkDevicePower.TabIndex = 3;
            this.chkDevicePower.Text = "Device Power";
            this.chkDevicePower.UseVisualStyleBackColor = true;
            // 
            // chkLedScan
            // 
            this.chkLedScan.AutoSize = true;
            this.chkLedScan.Location = new System.Drawing.Point(264, 7);
            this.chkLedScan.Name = "chkLedScan";
            this.chkLedScan.Size = new System.Drawing.Size(75, 21);
            this.chkLedScan.TabIndex = 2;
            this.chkLedScan.Text = "LedScan";
            this.chkLedScan.UseVisualStyleBackColor = true;
            // 
            // chkLedReader
            // 
            this.chkLedReader.AutoSize = true;
            this.chkLedReader.Location = new System.Drawing.Point(136, 8);
            this.chkLedReader.Name = "chkLedReader";
            this.chkLedReader.Size = new System.Drawing.Size(90, 21);
            this.chkLedReader.TabIndex = 1;
            this.chkLedReader.Text = "LedReader";
            this.chkLedReader.UseVisualStyleBackColor = true;
            // 
            // chkLedStatus
            // 
            this.chkLedStatus.AutoSize = true;
            this.chkLedStatus.Location = new System.Drawing.Point(12, 7);
            this.chkLedStatus.Name = "chkLedStatus";
            this.chkLedStatus.Size = new System.Drawing.Size(83, 21);
            this.chkLedStatus.TabIndex = 0;
            this.chkLedStatus.Text = "LedStatus";
            this.chkLedStatus.UseVisualStyleBackColor = true;
            // 
            // lblScanIndex
            // 
            this.lblScanIndex.AutoSize = true;
            this.lblScanIndex.Location = new System.Drawing.Point(12, 60);
            this.lblScanIndex.Name = "lblScanIndex";
            this.lblScanIndex.Size = new System.Drawing.Size(74, 17);
            this.lblScanIndex.TabIndex = 134;
            this.lblScanIndex.Text = "Scan Index:";
            this.lblScanIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbScanMode
            // 
            this.cmbScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanMode.FormattingEnabled = true;
            this.cmbScanMode.Items.AddRange(new object[] {
            "00-NON",
            "01-Output_set",
            "02-Flash_set",
            "03-Scan_set"});
            this.cmbScanMode.Location = new System.Drawing.Point(120, 19);
            this.cmbScanMode.Name = "cmbScanMode";
            this.cmbScanMode.Size = new System.Drawing.Size(132, 25);
            this.cmbScanMode.TabIndex = 132;
            // 
            // btnSetScan
            // 
            this.btnSetScan.Location = new System.Drawing.Point(556, 15);
            this.btnSetScan.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetScan.Name = "btnSetScan";
            this.btnSetScan.Size = new System.Drawing.Size(58, 30);
            this.btnSetScan.TabIndex = 10;
            this.btnSetScan.Text = "Set";
            this.btnSetScan.UseVisualStyleBackColor = true;
            this.btnSetScan.Click += new System.EventHandler(this.btnSetScan_Click);
            // 
            // btnGetScan
            // 
            this.btnGetScan.Location = new System.Drawing.Point(492, 15);
            this.btnGetScan.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetScan.Name = "btnGetScan";
            this.btnGetScan.Size = new System.Drawing.Size(58, 30);
            this.btnGetScan.TabIndex = 8;
            this.btnGetScan.Text = "Get";
            this.btnGetScan.UseVisualStyleBackColor = true;
            this.btnGetScan.Click += new System.EventHandler(this.btnGetScan_Click);
            // 
            // lblGPIOMode
            // 
            this.lblGPIOMode.AutoSize = true;
            this.lblGPIOMode.Location = new System.Drawing.Point(12, 22);
            this.lblGPIOMode.Name = "lblGPIOMode";
            this.lblGPIOMode.Size = new System.Drawing.Size(77, 17);
            this.lblGPIOMode.TabIndex = 0;
            this.lblGPIOMode.Text = "Scan Mode:";
            this.lblGPIOMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucMScan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbScan);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMScan";
            this.Controls.SetChildIndex(this.grbScan, 0);
            this.grbScan.ResumeLayout(false);
            this.grbScan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFlashDelay)).EndInit();
            this.pnlScanIndex.ResumeLayout(false);
            this.pnlScanIndex.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox grbScan;
        private System.Windows.Forms.ComboBox cmbScanMode;
        private System.Windows.Forms.Button btnSetScan;
        private System.Windows.Forms.Button btnGetScan;
        private System.Windows.Forms.Label lblGPIOMode;
        private System.Windows.Forms.Label lblScanIndex;
        private System.Windows.Forms.Panel pnlScanIndex;
        private System.Windows.Forms.CheckBox chkLedStatus;
        private System.Windows.Forms.CheckBox chkScanPower;
        private System.Windows.Forms.CheckBox chkReader;
        private System.Windows.Forms.CheckBox chkDevicePower;
        private System.Windows.Forms.CheckBox chkLedScan;
        private System.Windows.Forms.CheckBox chkLedReader;
        private System.Windows.Forms.ComboBox cmbFlashStatus;
        private System.Windows.Forms.Label lblFlashStatus;
        private System.Windows.Forms.Label lblFlashDelay;
        private System.Windows.Forms.NumericUpDown nudFlashDelay;
        private System.Windows.Forms.ComboBox cmbOutputStatus;
        private System.Windows.Forms.Label lblOutputStatus;

    }
}
