namespace SOLRINIX.Bases.Controls
{
    partial class frmOptionSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptionSettings));
            this.pnlLanguage = new System.Windows.Forms.Panel();
            this.rdbChineseSimplified = new System.Windows.Forms.RadioButton();
            this.rdbEnglish = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkIsRunStartMonitor = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkDuplicateThrough = new System.Windows.Forms.CheckBox();
            this.chkAutoController = new System.Windows.Forms.CheckBox();
            this.pnlAutoLogin = new System.Windows.Forms.Panel();
            this.chkAutoLogin = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlDrawing.SuspendLayout();
            this.pnlLanguage.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlAutoLogin.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(600, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.flowLayoutPanel1);
            this.pnlDrawing.Controls.Add(this.pnlLanguage);
            this.pnlDrawing.Controls.Add(this.panel2);
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Controls.Add(this.pnlAutoLogin);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(600, 212);
            // 
            // pnlLanguage
            // 
            this.pnlLanguage.Controls.Add(this.rdbChineseSimplified);
            this.pnlLanguage.Controls.Add(this.rdbEnglish);
            this.pnlLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLanguage.Location = new System.Drawing.Point(3, 123);
            this.pnlLanguage.Name = "pnlLanguage";
            this.pnlLanguage.Size = new System.Drawing.Size(592, 40);
            this.pnlLanguage.TabIndex = 3;
            // 
            // rdbChineseSimplified
            // 
            this.rdbChineseSimplified.AutoSize = true;
            this.rdbChineseSimplified.Location = new System.Drawing.Point(141, 12);
            this.rdbChineseSimplified.Name = "rdbChineseSimplified";
            this.rdbChineseSimplified.Size = new System.Drawing.Size(188, 21);
            this.rdbChineseSimplified.TabIndex = 1;
            this.rdbChineseSimplified.TabStop = true;
            this.rdbChineseSimplified.Text = "简体中文(Simplified Chinese)";
            this.rdbChineseSimplified.UseVisualStyleBackColor = true;
            // 
            // rdbEnglish
            // 
            this.rdbEnglish.AutoSize = true;
            this.rdbEnglish.Location = new System.Drawing.Point(12, 12);
            this.rdbEnglish.Name = "rdbEnglish";
            this.rdbEnglish.Size = new System.Drawing.Size(99, 21);
            this.rdbEnglish.TabIndex = 0;
            this.rdbEnglish.TabStop = true;
            this.rdbEnglish.Text = "English(英语)";
            this.rdbEnglish.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkIsRunStartMonitor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 83);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(592, 40);
            this.panel2.TabIndex = 2;
            // 
            // chkIsRunStartMonitor
            // 
            this.chkIsRunStartMonitor.AutoSize = true;
            this.chkIsRunStartMonitor.Location = new System.Drawing.Point(12, 12);
            this.chkIsRunStartMonitor.Name = "chkIsRunStartMonitor";
            this.chkIsRunStartMonitor.Size = new System.Drawing.Size(201, 21);
            this.chkIsRunStartMonitor.TabIndex = 0;
            this.chkIsRunStartMonitor.Text = "Auto start parking monitoring";
            this.chkIsRunStartMonitor.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkDuplicateThrough);
            this.panel1.Controls.Add(this.chkAutoController);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(592, 40);
            this.panel1.TabIndex = 1;
            // 
            // chkDuplicateThrough
            // 
            this.chkDuplicateThrough.AutoSize = true;
            this.chkDuplicateThrough.Location = new System.Drawing.Point(253, 12);
            this.chkDuplicateThrough.Name = "chkDuplicateThrough";
            this.chkDuplicateThrough.Size = new System.Drawing.Size(171, 21);
            this.chkDuplicateThrough.TabIndex = 1;
            this.chkDuplicateThrough.Text = "Allow duplicates through";
            this.chkDuplicateThrough.UseVisualStyleBackColor = true;
            // 
            // chkAutoController
            // 
            this.chkAutoController.AutoSize = true;
            this.chkAutoController.Location = new System.Drawing.Point(12, 12);
            this.chkAutoController.Name = "chkAutoController";
            this.chkAutoController.Size = new System.Drawing.Size(202, 21);
            this.chkAutoController.TabIndex = 0;
            this.chkAutoController.Text = "After login to start monitoring";
            this.chkAutoController.UseVisualStyleBackColor = true;
            // 
            // pnlAutoLogin
            // 
            this.pnlAutoLogin.Controls.Add(this.chkAutoLogin);
            this.pnlAutoLogin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAutoLogin.Location = new System.Drawing.Point(3, 3);
            this.pnlAutoLogin.Name = "pnlAutoLogin";
            this.pnlAutoLogin.Size = new System.Drawing.Size(592, 40);
            this.pnlAutoLogin.TabIndex = 0;
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.AutoSize = true;
            this.chkAutoLogin.Location = new System.Drawing.Point(12, 12);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Size = new System.Drawing.Size(90, 21);
            this.chkAutoLogin.TabIndex = 0;
            this.chkAutoLogin.Text = "Auto Login";
            this.chkAutoLogin.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 169);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(592, 38);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(469, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "E&xit(退出)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(343, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "&Config(设置)";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmOptionSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(600, 240);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "OperatorOptionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OperatorOptionForm";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.pnlLanguage.ResumeLayout(false);
            this.pnlLanguage.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlAutoLogin.ResumeLayout(false);
            this.pnlAutoLogin.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLanguage;
        private System.Windows.Forms.RadioButton rdbChineseSimplified;
        private System.Windows.Forms.RadioButton rdbEnglish;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkIsRunStartMonitor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkDuplicateThrough;
        private System.Windows.Forms.CheckBox chkAutoController;
        private System.Windows.Forms.Panel pnlAutoLogin;
        private System.Windows.Forms.CheckBox chkAutoLogin;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;

    }
}
