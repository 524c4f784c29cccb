namespace Valsanex.Demo.AdvancedSenior
{
    partial class UcQuery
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
            this.grbQuery = new System.Windows.Forms.GroupBox();
            this.lblQueryQ = new System.Windows.Forms.Label();
            this.cmbQueryQ = new System.Windows.Forms.ComboBox();
            this.lblQuerySession = new System.Windows.Forms.Label();
            this.cmbQuerySession = new System.Windows.Forms.ComboBox();
            this.lblQueryTarget = new System.Windows.Forms.Label();
            this.cmbQueryTarget = new System.Windows.Forms.ComboBox();
            this.btnGetQuery = new System.Windows.Forms.Button();
            this.btnSetQuery = new System.Windows.Forms.Button();
            this.grbQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbQuery
            // 
            this.grbQuery.Controls.Add(this.lblQueryQ);
            this.grbQuery.Controls.Add(this.cmbQueryQ);
            this.grbQuery.Controls.Add(this.lblQuerySession);
            this.grbQuery.Controls.Add(this.cmbQuerySession);
            this.grbQuery.Controls.Add(this.lblQueryTarget);
            this.grbQuery.Controls.Add(this.cmbQueryTarget);
            this.grbQuery.Controls.Add(this.btnGetQuery);
            this.grbQuery.Controls.Add(this.btnSetQuery);
            this.grbQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbQuery.Location = new System.Drawing.Point(0, 0);
            this.grbQuery.Name = "grbQuery";
            this.grbQuery.Size = new System.Drawing.Size(800, 70);
            this.grbQuery.TabIndex = 0;
            this.grbQuery.TabStop = false;
            this.grbQuery.Text = "Query Settings";
            // 
            // lblQueryQ
            // 
            this.lblQueryQ.AutoSize = true;
            this.lblQueryQ.Location = new System.Drawing.Point(12, 28);
            this.lblQueryQ.Name = "lblQueryQ";
            this.lblQueryQ.TabIndex = 0;
            this.lblQueryQ.Text = "Q:";
            // 
            // cmbQueryQ
            // 
            this.cmbQueryQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryQ.FormattingEnabled = true;
            this.cmbQueryQ.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cmbQueryQ.Location = new System.Drawing.Point(80, 24);
            this.cmbQueryQ.Name = "cmbQueryQ";
            this.cmbQueryQ.Size = new System.Drawing.Size(80, 25);
            this.cmbQueryQ.TabIndex = 1;
            // 
            // lblQuerySession
            // 
            this.lblQuerySession.AutoSize = true;
            this.lblQuerySession.Location = new System.Drawing.Point(180, 28);
            this.lblQuerySession.Name = "lblQuerySession";
            this.lblQuerySession.TabIndex = 2;
            this.lblQuerySession.Text = "Session:";
            // 
            // cmbQuerySession
            // 
            this.cmbQuerySession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuerySession.FormattingEnabled = true;
            this.cmbQuerySession.Items.AddRange(new object[] {
            "S0",
            "S1",
            "S2",
            "S3"});
            this.cmbQuerySession.Location = new System.Drawing.Point(250, 24);
            this.cmbQuerySession.Name = "cmbQuerySession";
            this.cmbQuerySession.Size = new System.Drawing.Size(80, 25);
            this.cmbQuerySession.TabIndex = 3;
            // 
            // lblQueryTarget
            // 
            this.lblQueryTarget.AutoSize = true;
            this.lblQueryTarget.Location = new System.Drawing.Point(350, 28);
            this.lblQueryTarget.Name = "lblQueryTarget";
            this.lblQueryTarget.TabIndex = 4;
            this.lblQueryTarget.Text = "Target:";
            // 
            // cmbQueryTarget
            // 
            this.cmbQueryTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryTarget.FormattingEnabled = true;
            this.cmbQueryTarget.Items.AddRange(new object[] {
            "A",
            "B",
            "AB"});
            this.cmbQueryTarget.Location = new System.Drawing.Point(420, 24);
            this.cmbQueryTarget.Name = "cmbQueryTarget";
            this.cmbQueryTarget.Size = new System.Drawing.Size(80, 25);
            this.cmbQueryTarget.TabIndex = 5;
            // 
            // btnGetQuery
            // 
            this.btnGetQuery.Location = new System.Drawing.Point(520, 22);
            this.btnGetQuery.Name = "btnGetQuery";
            this.btnGetQuery.Size = new System.Drawing.Size(80, 28);
            this.btnGetQuery.TabIndex = 6;
            this.btnGetQuery.Text = "Get";
            this.btnGetQuery.UseVisualStyleBackColor = true;
            this.btnGetQuery.Click += new System.EventHandler(this.btnGetQuery_Click);
            // 
            // btnSetQuery
            // 
            this.btnSetQuery.Location = new System.Drawing.Point(610, 22);
            this.btnSetQuery.Name = "btnSetQuery";
            this.btnSetQuery.Size = new System.Drawing.Size(80, 28);
            this.btnSetQuery.TabIndex = 7;
            this.btnSetQuery.Text = "Set";
            this.btnSetQuery.UseVisualStyleBackColor = true;
            this.btnSetQuery.Click += new System.EventHandler(this.btnSetQuery_Click);
            // 
            // UcQuery
            // 
            this.Controls.Add(this.grbQuery);
            this.Name = "UcQuery";
            this.Size = new System.Drawing.Size(800, 70);
            this.Load += new System.EventHandler(this.UcQuery_Load);
            this.grbQuery.ResumeLayout(false);
            this.grbQuery.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbQuery;
        private System.Windows.Forms.Label lblQueryQ;
        private System.Windows.Forms.ComboBox cmbQueryQ;
        private System.Windows.Forms.Label lblQuerySession;
        private System.Windows.Forms.ComboBox cmbQuerySession;
        private System.Windows.Forms.Label lblQueryTarget;
        private System.Windows.Forms.ComboBox cmbQueryTarget;
        private System.Windows.Forms.Button btnGetQuery;
        private System.Windows.Forms.Button btnSetQuery;
    }
}
