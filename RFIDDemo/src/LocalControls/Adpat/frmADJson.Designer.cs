namespace Valsanex.LocalControls.Adpat
{
    partial class frmADJson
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
            if (disposing && (components != null)){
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADJson));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDefCustom = new System.Windows.Forms.Button();
            this.btnSetCustom = new System.Windows.Forms.Button();
            this.btnGetCustom = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCustom = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.pnlDrawing.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(800, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Controls.Add(this.panel2);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(800, 422);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnDefCustom);
            this.panel2.Controls.Add(this.btnSetCustom);
            this.panel2.Controls.Add(this.btnGetCustom);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 378);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(798, 42);
            this.panel2.TabIndex = 12;
            // 
            // btnDefCustom
            // 
            this.btnDefCustom.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefCustom.Location = new System.Drawing.Point(203, 3);
            this.btnDefCustom.Name = "btnDefCustom";
            this.btnDefCustom.Size = new System.Drawing.Size(100, 34);
            this.btnDefCustom.TabIndex = 2;
            this.btnDefCustom.TabStop = false;
            this.btnDefCustom.Text = "Default";
            this.btnDefCustom.UseVisualStyleBackColor = true;
            this.btnDefCustom.Click += new System.EventHandler(this.btnDefCustom_Click);
            // 
            // btnSetCustom
            // 
            this.btnSetCustom.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetCustom.Location = new System.Drawing.Point(103, 3);
            this.btnSetCustom.Name = "btnSetCustom";
            this.btnSetCustom.Size = new System.Drawing.Size(100, 34);
            this.btnSetCustom.TabIndex = 3;
            this.btnSetCustom.TabStop = false;
            this.btnSetCustom.Text = "Set";
            this.btnSetCustom.UseVisualStyleBackColor = true;
            this.btnSetCustom.Click += new System.EventHandler(this.btnSetCustom_Click);
            // 
            // btnGetCustom
            // 
            this.btnGetCustom.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetCustom.Location = new System.Drawing.Point(3, 3);
            this.btnGetCustom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetCustom.Name = "btnGetCustom";
            this.btnGetCustom.Size = new System.Drawing.Size(100, 34);
            this.btnGetCustom.TabIndex = 0;
            this.btnGetCustom.TabStop = false;
            this.btnGetCustom.Text = "Get";
            this.btnGetCustom.UseVisualStyleBackColor = true;
            this.btnGetCustom.Click += new System.EventHandler(this.btnGetCustom_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbType);
            this.panel1.Controls.Add(this.txtCustom);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 378);
            this.panel1.TabIndex = 11;
            // 
            // txtCustom
            // 
            this.txtCustom.Location = new System.Drawing.Point(73, 6);
            this.txtCustom.MaxLength = 400;
            this.txtCustom.Multiline = true;
            this.txtCustom.Name = "txtCustom";
            this.txtCustom.Size = new System.Drawing.Size(506, 365);
            this.txtCustom.TabIndex = 16;
            this.txtCustom.TabStop = false;
            this.txtCustom.Text = resources.GetString("txtCustom.Text");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 17);
            this.label9.TabIndex = 15;
            this.label9.Text = "Custom:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "UTF8",
            "GBK2132",
            "HEX"});
            this.cmbType.Location = new System.Drawing.Point(585, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(121, 25);
            this.cmbType.TabIndex = 18;
            // 
            // frmADJson
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmADJson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom Format Output ";
            this.pnlDrawing.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSetCustom;
        private System.Windows.Forms.Button btnDefCustom;
        private System.Windows.Forms.Button btnGetCustom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtCustom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbType;
    }
}
