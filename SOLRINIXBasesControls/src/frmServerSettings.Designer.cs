namespace SOLRINIX.Bases.Controls
{
    partial class frmServerSettings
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServerSettings));
            this.pnlActionBar = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlLocalIP = new System.Windows.Forms.Panel();
            this.txtLocalIP = new System.Windows.Forms.TextBox();
            this.lblLocalIP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtChatPort = new System.Windows.Forms.TextBox();
            this.lblChatPort = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtReaderPort = new System.Windows.Forms.TextBox();
            this.lblReaderPort = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCollectionDelay = new System.Windows.Forms.TextBox();
            this.lblCollectionDelay = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.pnlActionBar.SuspendLayout();
            this.pnlLocalIP.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(284, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.panel3);
            this.pnlDrawing.Controls.Add(this.panel2);
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Controls.Add(this.pnlLocalIP);
            this.pnlDrawing.Controls.Add(this.pnlActionBar);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(284, 177);
            // 
            // pnlActionBar
            // 
            this.pnlActionBar.Controls.Add(this.btnOK);
            this.pnlActionBar.Controls.Add(this.btnCancel);
            this.pnlActionBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActionBar.Location = new System.Drawing.Point(3, 136);
            this.pnlActionBar.Name = "pnlActionBar";
            this.pnlActionBar.Padding = new System.Windows.Forms.Padding(3);
            this.pnlActionBar.Size = new System.Drawing.Size(276, 36);
            this.pnlActionBar.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Location = new System.Drawing.Point(93, 3);
            this.btnOK.MinimumSize = new System.Drawing.Size(90, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tag = "ok";
            this.btnOK.Text = "&Ok";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(183, 3);
            this.btnCancel.MinimumSize = new System.Drawing.Size(90, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Tag = "cancel";
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlLocalIP
            // 
            this.pnlLocalIP.Controls.Add(this.txtLocalIP);
            this.pnlLocalIP.Controls.Add(this.lblLocalIP);
            this.pnlLocalIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocalIP.Location = new System.Drawing.Point(3, 3);
            this.pnlLocalIP.Name = "pnlLocalIP";
            this.pnlLocalIP.Padding = new System.Windows.Forms.Padding(3);
            this.pnlLocalIP.Size = new System.Drawing.Size(276, 32);
            this.pnlLocalIP.TabIndex = 0;
            // 
            // txtLocalIP
            // 
            this.txtLocalIP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtLocalIP.Location = new System.Drawing.Point(123, 3);
            this.txtLocalIP.Name = "txtLocalIP";
            this.txtLocalIP.Size = new System.Drawing.Size(148, 23);
            this.txtLocalIP.TabIndex = 0;
            // 
            // lblLocalIP
            // 
            this.lblLocalIP.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLocalIP.Location = new System.Drawing.Point(3, 3);
            this.lblLocalIP.Name = "lblLocalIP";
            this.lblLocalIP.Size = new System.Drawing.Size(120, 26);
            this.lblLocalIP.TabIndex = 1;
            this.lblLocalIP.Text = "服务器地址:";
            this.lblLocalIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtChatPort);
            this.panel1.Controls.Add(this.lblChatPort);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 35);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(276, 32);
            this.panel1.TabIndex = 1;
            // 
            // txtChatPort
            // 
            this.txtChatPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtChatPort.Location = new System.Drawing.Point(123, 3);
            this.txtChatPort.Name = "txtChatPort";
            this.txtChatPort.Size = new System.Drawing.Size(148, 23);
            this.txtChatPort.TabIndex = 0;
            // 
            // lblChatPort
            // 
            this.lblChatPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblChatPort.Location = new System.Drawing.Point(3, 3);
            this.lblChatPort.Name = "lblChatPort";
            this.lblChatPort.Size = new System.Drawing.Size(120, 26);
            this.lblChatPort.TabIndex = 1;
            this.lblChatPort.Text = "软件通讯端口:";
            this.lblChatPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtReaderPort);
            this.panel2.Controls.Add(this.lblReaderPort);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 67);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(276, 32);
            this.panel2.TabIndex = 2;
            // 
            // txtReaderPort
            // 
            this.txtReaderPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtReaderPort.Location = new System.Drawing.Point(123, 3);
            this.txtReaderPort.Name = "txtReaderPort";
            this.txtReaderPort.Size = new System.Drawing.Size(148, 23);
            this.txtReaderPort.TabIndex = 0;
            // 
            // lblReaderPort
            // 
            this.lblReaderPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblReaderPort.Location = new System.Drawing.Point(3, 3);
            this.lblReaderPort.Name = "lblReaderPort";
            this.lblReaderPort.Size = new System.Drawing.Size(120, 26);
            this.lblReaderPort.TabIndex = 1;
            this.lblReaderPort.Text = "设备监听端口:";
            this.lblReaderPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtCollectionDelay);
            this.panel3.Controls.Add(this.lblCollectionDelay);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 99);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(276, 32);
            this.panel3.TabIndex = 3;
            // 
            // txtCollectionDelay
            // 
            this.txtCollectionDelay.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCollectionDelay.Location = new System.Drawing.Point(123, 3);
            this.txtCollectionDelay.MaxLength = 3;
            this.txtCollectionDelay.Name = "txtCollectionDelay";
            this.txtCollectionDelay.Size = new System.Drawing.Size(148, 23);
            this.txtCollectionDelay.TabIndex = 0;
            // 
            // lblCollectionDelay
            // 
            this.lblCollectionDelay.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCollectionDelay.Location = new System.Drawing.Point(3, 3);
            this.lblCollectionDelay.Name = "lblCollectionDelay";
            this.lblCollectionDelay.Size = new System.Drawing.Size(120, 26);
            this.lblCollectionDelay.TabIndex = 1;
            this.lblCollectionDelay.Text = "数据存储间隔(秒):";
            this.lblCollectionDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmServerSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(284, 205);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServerSettings";
            this.Text = "服务器网络参数设置";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlActionBar.ResumeLayout(false);
            this.pnlActionBar.PerformLayout();
            this.pnlLocalIP.ResumeLayout(false);
            this.pnlLocalIP.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlActionBar;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlLocalIP;
        private System.Windows.Forms.Label lblLocalIP;
        private System.Windows.Forms.TextBox txtLocalIP;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtChatPort;
        private System.Windows.Forms.Label lblChatPort;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtReaderPort;
        private System.Windows.Forms.Label lblReaderPort;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtCollectionDelay;
        private System.Windows.Forms.Label lblCollectionDelay;
    }
}
