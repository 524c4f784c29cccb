namespace SOLRINIX.Device.Reader.Controls.Controls
{
    partial class TagVariableData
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTagValue = new System.Windows.Forms.Panel();
            this.flpnlTagValue = new System.Windows.Forms.FlowLayoutPanel();
            this.cmsPop = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAutoAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiIsDecStep = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdd1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdd2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTagValue.SuspendLayout();
            this.cmsPop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTagValue
            // 
            this.pnlTagValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTagValue.Controls.Add(this.flpnlTagValue);
            this.pnlTagValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTagValue.Location = new System.Drawing.Point(0, 0);
            this.pnlTagValue.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTagValue.Name = "pnlTagValue";
            this.pnlTagValue.Size = new System.Drawing.Size(520, 30);
            this.pnlTagValue.TabIndex = 22;
            // 
            // flpnlTagValue
            // 
            this.flpnlTagValue.AutoSize = true;
            this.flpnlTagValue.ContextMenuStrip = this.cmsPop;
            this.flpnlTagValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpnlTagValue.Location = new System.Drawing.Point(0, 0);
            this.flpnlTagValue.Margin = new System.Windows.Forms.Padding(0);
            this.flpnlTagValue.MinimumSize = new System.Drawing.Size(0, 30);
            this.flpnlTagValue.Name = "flpnlTagValue";
            this.flpnlTagValue.Size = new System.Drawing.Size(518, 30);
            this.flpnlTagValue.TabIndex = 22;
            // 
            // cmsPop
            // 
            this.cmsPop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAutoAdd,
            this.tsmiIsDecStep,
            this.tsmiAdd1,
            this.tsmiAdd2});
            this.cmsPop.Name = "cmsPop";
            this.cmsPop.Size = new System.Drawing.Size(181, 114);
            // 
            // tsmiAutoAdd
            // 
            this.tsmiAutoAdd.Name = "tsmiAutoAdd";
            this.tsmiAutoAdd.Size = new System.Drawing.Size(180, 22);
            this.tsmiAutoAdd.Text = "Can Auto Add";
            this.tsmiAutoAdd.Click += new System.EventHandler(this.tsmiAutoAdd_Click);
            // 
            // tsmiIsDecStep
            // 
            this.tsmiIsDecStep.Name = "tsmiIsDecStep";
            this.tsmiIsDecStep.Size = new System.Drawing.Size(180, 22);
            this.tsmiIsDecStep.Text = "Is Dec Step";
            this.tsmiIsDecStep.Click += new System.EventHandler(this.tsmiIsDecStep_Click);
            // 
            // tsmiAdd1
            // 
            this.tsmiAdd1.Name = "tsmiAdd1";
            this.tsmiAdd1.Size = new System.Drawing.Size(180, 22);
            this.tsmiAdd1.Text = "ADD 1";
            this.tsmiAdd1.Click += new System.EventHandler(this.tsmiAdd1_Click);
            // 
            // tsmiAdd2
            // 
            this.tsmiAdd2.Name = "tsmiAdd2";
            this.tsmiAdd2.Size = new System.Drawing.Size(180, 22);
            this.tsmiAdd2.Text = "ADD 2";
            this.tsmiAdd2.Click += new System.EventHandler(this.tsmiAdd2_Click);
            // 
            // TagVariableData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.pnlTagValue);
            this.Name = "TagVariableData";
            this.Size = new System.Drawing.Size(520, 54);
            this.Load += new System.EventHandler(this.TagVariableData_Load);
            this.pnlTagValue.ResumeLayout(false);
            this.pnlTagValue.PerformLayout();
            this.cmsPop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTagValue;
        private System.Windows.Forms.FlowLayoutPanel flpnlTagValue;
        private System.Windows.Forms.ContextMenuStrip cmsPop;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiIsDecStep;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd2;
    }
}
