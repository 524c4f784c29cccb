namespace Valsanex
{
    partial class ucMICCard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grbICType;
        private System.Windows.Forms.Panel pnlICType;
        private System.Windows.Forms.Button btnSetICType;
        private System.Windows.Forms.Label lblICType;
        private System.Windows.Forms.Button btnGetICType;
        private System.Windows.Forms.ComboBox cmbICType;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbICType = new System.Windows.Forms.GroupBox();
            this.pnlICType = new System.Windows.Forms.Panel();
            this.btnSetICType = new System.Windows.Forms.Button();
            this.lblICType = new System.Windows.Forms.Label();
            this.btnGetICType = new System.Windows.Forms.Button();
            this.cmbICType = new System.Windows.Forms.ComboBox();
            this.grbICType.SuspendLayout();
            this.pnlICType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbICType
            // 
            this.grbICType.AutoSize = true;
            this.grbICType.Controls.Add(this.pnlICType);
            this.grbICType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbICType.Location = new System.Drawing.Point(0, 0);
            this.grbICType.Name = "grbICType";
            this.grbICType.Size = new System.Drawing.Size(900, 58);
            this.grbICType.TabIndex = 2;
            this.grbICType.TabStop = false;
            this.grbICType.Text = "ISO14443 TYPE CONFIG";
            // 
            // pnlICType
            // 
            this.pnlICType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlICType.Controls.Add(this.cmbICType);
            this.pnlICType.Controls.Add(this.btnSetICType);
            this.pnlICType.Controls.Add(this.lblICType);
            this.pnlICType.Controls.Add(this.btnGetICType);
            this.pnlICType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlICType.Location = new System.Drawing.Point(3, 19);
            this.pnlICType.Name = "pnlICType";
            this.pnlICType.Size = new System.Drawing.Size(894, 36);
            this.pnlICType.TabIndex = 0;
            // 
            // btnSetICType
            // 
            this.btnSetICType.Location = new System.Drawing.Point(552, 2);
            this.btnSetICType.Name = "btnSetICType";
            this.btnSetICType.Size = new System.Drawing.Size(58, 30);
            this.btnSetICType.TabIndex = 1;
            this.btnSetICType.TabStop = false;
            this.btnSetICType.Text = "Set";
            this.btnSetICType.UseVisualStyleBackColor = true;
            // 
            // lblICType
            // 
            this.lblICType.AutoSize = true;
            this.lblICType.Location = new System.Drawing.Point(12, 9);
            this.lblICType.Name = "lblICType";
            this.lblICType.Size = new System.Drawing.Size(55, 17);
            this.lblICType.TabIndex = 0;
            this.lblICType.Text = "IC Type:";
            // 
            // btnGetICType
            // 
            this.btnGetICType.Location = new System.Drawing.Point(488, 2);
            this.btnGetICType.Name = "btnGetICType";
            this.btnGetICType.Size = new System.Drawing.Size(58, 30);
            this.btnGetICType.TabIndex = 0;
            this.btnGetICType.TabStop = false;
            this.btnGetICType.Text = "Get";
            this.btnGetICType.UseVisualStyleBackColor = true;
            // 
            // cmbICType
            // 
            this.cmbICType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbICType.FormattingEnabled = true;
            this.cmbICType.Items.AddRange(new object[] {
            "DisEnable",
            "Pair Mode",
            "CRC Mode"});
            this.cmbICType.Location = new System.Drawing.Point(110, 6);
            this.cmbICType.Name = "cmbICType";
            this.cmbICType.Size = new System.Drawing.Size(89, 25);
            this.cmbICType.TabIndex = 110;
            this.cmbICType.TabStop = false;
            // 
            // ucMICCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbICType);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMICCard";
            this.Controls.SetChildIndex(this.grbICType, 0);
            this.grbICType.ResumeLayout(false);
            this.pnlICType.ResumeLayout(false);
            this.pnlICType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
