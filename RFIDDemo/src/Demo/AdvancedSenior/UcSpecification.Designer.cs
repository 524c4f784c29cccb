namespace Valsanex.Demo.AdvancedSenior
{
    partial class UcSpecification
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grbSpecification = new System.Windows.Forms.GroupBox();
            this.pnlRFTable = new System.Windows.Forms.Panel();
            this.uclRFTable1 = new UcRFTable();
            this.pnlCh = new System.Windows.Forms.Panel();
            this.lblFreqArea = new System.Windows.Forms.Label();
            this.btnRegionTable = new System.Windows.Forms.Button();
            this.btnGetTable = new System.Windows.Forms.Button();
            this.btnSetTable = new System.Windows.Forms.Button();
            this.pnlRegion = new System.Windows.Forms.Panel();
            this.lblRegion = new System.Windows.Forms.Label();
            this.btnDefRegion = new System.Windows.Forms.Button();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnGetRegion = new System.Windows.Forms.Button();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.btnSetRegion = new System.Windows.Forms.Button();
            this.grbSpecification.SuspendLayout();
            this.pnlRFTable.SuspendLayout();
            this.pnlCh.SuspendLayout();
            this.pnlRegion.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbSpecification
            // 
            this.grbSpecification.AutoSize = true;
            this.grbSpecification.Controls.Add(this.pnlRFTable);
            this.grbSpecification.Controls.Add(this.pnlRegion);
            this.grbSpecification.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSpecification.Location = new System.Drawing.Point(0, 0);
            this.grbSpecification.Name = "grbSpecification";
            this.grbSpecification.Size = new System.Drawing.Size(800, 286);
            this.grbSpecification.TabIndex = 0;
            this.grbSpecification.TabStop = false;
            this.grbSpecification.Text = "RF Specification Settings";
            // 
            // pnlRFTable
            // 
            this.pnlRFTable.AutoSize = true;
            this.pnlRFTable.Controls.Add(this.uclRFTable1);
            this.pnlRFTable.Controls.Add(this.pnlCh);
            this.pnlRFTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRFTable.Location = new System.Drawing.Point(3, 51);
            this.pnlRFTable.Name = "pnlRFTable";
            this.pnlRFTable.Size = new System.Drawing.Size(794, 232);
            this.pnlRFTable.TabIndex = 2301;
            // 
            // uclRFTable1
            // 
            this.uclRFTable1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uclRFTable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uclRFTable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uclRFTable1.Location = new System.Drawing.Point(0, 32);
            this.uclRFTable1.Name = "uclRFTable1";
            this.uclRFTable1.Size = new System.Drawing.Size(794, 200);
            this.uclRFTable1.TabIndex = 2301;
            this.uclRFTable1.Visible = false;
            // 
            // pnlCh
            // 
            this.pnlCh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCh.Controls.Add(this.lblFreqArea);
            this.pnlCh.Controls.Add(this.btnRegionTable);
            this.pnlCh.Controls.Add(this.btnGetTable);
            this.pnlCh.Controls.Add(this.btnSetTable);
            this.pnlCh.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCh.Location = new System.Drawing.Point(0, 0);
            this.pnlCh.Name = "pnlCh";
            this.pnlCh.Size = new System.Drawing.Size(794, 32);
            this.pnlCh.TabIndex = 2302;
            // 
            // lblFreqArea
            // 
            this.lblFreqArea.AutoSize = true;
            this.lblFreqArea.Location = new System.Drawing.Point(9, 6);
            this.lblFreqArea.Name = "lblFreqArea";
            this.lblFreqArea.Size = new System.Drawing.Size(68, 17);
            this.lblFreqArea.TabIndex = 8;
            this.lblFreqArea.Text = "Freq Area:";
            this.lblFreqArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRegionTable
            // 
            this.btnRegionTable.Location = new System.Drawing.Point(130, 0);
            this.btnRegionTable.Name = "btnRegionTable";
            this.btnRegionTable.Size = new System.Drawing.Size(58, 28);
            this.btnRegionTable.TabIndex = 2296;
            this.btnRegionTable.Text = "Table";
            this.btnRegionTable.UseVisualStyleBackColor = true;
            this.btnRegionTable.Click += new System.EventHandler(this.btnRegionTable_Click);
            // 
            // btnGetTable
            // 
            this.btnGetTable.Location = new System.Drawing.Point(442, -1);
            this.btnGetTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTable.Name = "btnGetTable";
            this.btnGetTable.Size = new System.Drawing.Size(58, 30);
            this.btnGetTable.TabIndex = 8;
            this.btnGetTable.Text = "Get";
            this.btnGetTable.UseVisualStyleBackColor = true;
            this.btnGetTable.Visible = false;
            this.btnGetTable.Click += new System.EventHandler(this.btnGetTable_Click);
            // 
            // btnSetTable
            // 
            this.btnSetTable.Location = new System.Drawing.Point(507, -1);
            this.btnSetTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetTable.Name = "btnSetTable";
            this.btnSetTable.Size = new System.Drawing.Size(58, 30);
            this.btnSetTable.TabIndex = 9;
            this.btnSetTable.Text = "Set";
            this.btnSetTable.UseVisualStyleBackColor = true;
            this.btnSetTable.Visible = false;
            this.btnSetTable.Click += new System.EventHandler(this.btnSetTable_Click);
            // 
            // pnlRegion
            // 
            this.pnlRegion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegion.Controls.Add(this.lblRegion);
            this.pnlRegion.Controls.Add(this.btnDefRegion);
            this.pnlRegion.Controls.Add(this.cmbRegion);
            this.pnlRegion.Controls.Add(this.btnGetRegion);
            this.pnlRegion.Controls.Add(this.lblFrequency);
            this.pnlRegion.Controls.Add(this.btnSetRegion);
            this.pnlRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegion.Location = new System.Drawing.Point(3, 19);
            this.pnlRegion.Name = "pnlRegion";
            this.pnlRegion.Size = new System.Drawing.Size(794, 32);
            this.pnlRegion.TabIndex = 2297;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(8, 7);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(52, 17);
            this.lblRegion.TabIndex = 0;
            this.lblRegion.Text = "Region:";
            this.lblRegion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDefRegion
            // 
            this.btnDefRegion.Location = new System.Drawing.Point(571, 0);
            this.btnDefRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefRegion.Name = "btnDefRegion";
            this.btnDefRegion.Size = new System.Drawing.Size(58, 30);
            this.btnDefRegion.TabIndex = 2295;
            this.btnDefRegion.Text = "Def";
            this.btnDefRegion.UseVisualStyleBackColor = true;
            this.btnDefRegion.Click += new System.EventHandler(this.btnDefRegion_Click);
            // 
            // cmbRegion
            // 
            this.cmbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Items.AddRange(new object[] {
            "CHN900",
            "CHN800",
            "USA",
            "EUR",
            "KOREA"});
            this.cmbRegion.Location = new System.Drawing.Point(130, 3);
            this.cmbRegion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(96, 25);
            this.cmbRegion.TabIndex = 1;
            this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // btnGetRegion
            // 
            this.btnGetRegion.Location = new System.Drawing.Point(442, 0);
            this.btnGetRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetRegion.Name = "btnGetRegion";
            this.btnGetRegion.Size = new System.Drawing.Size(58, 30);
            this.btnGetRegion.TabIndex = 2;
            this.btnGetRegion.Text = "Get";
            this.btnGetRegion.UseVisualStyleBackColor = true;
            this.btnGetRegion.Click += new System.EventHandler(this.btnGetRegion_Click);
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(232, 7);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(13, 17);
            this.lblFrequency.TabIndex = 10;
            this.lblFrequency.Text = "-";
            this.lblFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetRegion
            // 
            this.btnSetRegion.Location = new System.Drawing.Point(507, 0);
            this.btnSetRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetRegion.Name = "btnSetRegion";
            this.btnSetRegion.Size = new System.Drawing.Size(58, 30);
            this.btnSetRegion.TabIndex = 3;
            this.btnSetRegion.Text = "Set";
            this.btnSetRegion.UseVisualStyleBackColor = true;
            this.btnSetRegion.Click += new System.EventHandler(this.btnSetRegion_Click);
            // 
            // UcSpecification
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.grbSpecification);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "uclSpecification";
            this.Size = new System.Drawing.Size(800, 425);
            this.grbSpecification.ResumeLayout(false);
            this.grbSpecification.PerformLayout();
            this.pnlRFTable.ResumeLayout(false);
            this.pnlCh.ResumeLayout(false);
            this.pnlCh.PerformLayout();
            this.pnlRegion.ResumeLayout(false);
            this.pnlRegion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grbSpecification;
        private System.Windows.Forms.Panel pnlRegion;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Button btnDefRegion;
        private System.Windows.Forms.ComboBox cmbRegion;
        private System.Windows.Forms.Button btnGetRegion;
        private System.Windows.Forms.Button btnSetRegion;
        private System.Windows.Forms.Panel pnlRFTable;
        private UcRFTable uclRFTable1;
        private System.Windows.Forms.Panel pnlCh;
        private System.Windows.Forms.Label lblFreqArea;
        private System.Windows.Forms.Button btnRegionTable;
        private System.Windows.Forms.Button btnGetTable;
        private System.Windows.Forms.Button btnSetTable;
        private System.Windows.Forms.Label lblFrequency;
    }
}
