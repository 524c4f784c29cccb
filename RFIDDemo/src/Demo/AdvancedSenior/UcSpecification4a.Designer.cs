namespace Valsanex.Demo.AdvancedSenior
{
    partial class UcSpecification4a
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
            this.grbSpecification = new System.Windows.Forms.GroupBox();
            this.grbTest = new System.Windows.Forms.GroupBox();
            this.pnlTest = new System.Windows.Forms.Panel();
            this.lblTestFreqIndex = new System.Windows.Forms.Label();
            this.cmbTestFreqIndex = new System.Windows.Forms.ComboBox();
            this.btnTestStart = new System.Windows.Forms.Button();
            this.btnTestStop = new System.Windows.Forms.Button();
            this.pnlRFTable = new System.Windows.Forms.Panel();
            this.uclRFTable1 = new Valsanex.Demo.AdvancedSenior.UcRFTable();
            this.pnlCh = new System.Windows.Forms.Panel();
            this.lblFreqArea = new System.Windows.Forms.Label();
            this.btnRegionTable = new System.Windows.Forms.Button();
            this.btnGetTable = new System.Windows.Forms.Button();
            this.btnSetTable = new System.Windows.Forms.Button();
            this.pnlRegionCustom = new System.Windows.Forms.Panel();
            this.cmbRegionCustom = new System.Windows.Forms.ComboBox();
            this.pnlRegion = new System.Windows.Forms.Panel();
            this.lblRegion = new System.Windows.Forms.Label();
            this.btnDefRegion = new System.Windows.Forms.Button();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnGetRegion = new System.Windows.Forms.Button();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.btnSetRegion = new System.Windows.Forms.Button();
            this.grbSpecification.SuspendLayout();
            this.grbTest.SuspendLayout();
            this.pnlTest.SuspendLayout();
            this.pnlRFTable.SuspendLayout();
            this.pnlCh.SuspendLayout();
            this.pnlRegionCustom.SuspendLayout();
            this.pnlRegion.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbSpecification
            // 
            this.grbSpecification.AutoSize = true;
            this.grbSpecification.Controls.Add(this.grbTest);
            this.grbSpecification.Controls.Add(this.pnlRFTable);
            this.grbSpecification.Controls.Add(this.pnlRegionCustom);
            this.grbSpecification.Controls.Add(this.pnlRegion);
            this.grbSpecification.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSpecification.Location = new System.Drawing.Point(0, 0);
            this.grbSpecification.Name = "grbSpecification";
            this.grbSpecification.Size = new System.Drawing.Size(800, 372);
            this.grbSpecification.TabIndex = 0;
            this.grbSpecification.TabStop = false;
            this.grbSpecification.Text = "RF Specification Settings";
            // 
            // grbTest
            // 
            this.grbTest.AutoSize = true;
            this.grbTest.Controls.Add(this.pnlTest);
            this.grbTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTest.Location = new System.Drawing.Point(3, 315);
            this.grbTest.Name = "grbTest";
            this.grbTest.Size = new System.Drawing.Size(794, 54);
            this.grbTest.TabIndex = 2304;
            this.grbTest.TabStop = false;
            this.grbTest.Text = "Test";
            this.grbTest.Visible = false;
            // 
            // pnlTest
            // 
            this.pnlTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTest.Controls.Add(this.lblTestFreqIndex);
            this.pnlTest.Controls.Add(this.cmbTestFreqIndex);
            this.pnlTest.Controls.Add(this.btnTestStart);
            this.pnlTest.Controls.Add(this.btnTestStop);
            this.pnlTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTest.Location = new System.Drawing.Point(3, 19);
            this.pnlTest.Name = "pnlTest";
            this.pnlTest.Size = new System.Drawing.Size(788, 32);
            this.pnlTest.TabIndex = 2304;
            // 
            // lblTestFreqIndex
            // 
            this.lblTestFreqIndex.AutoSize = true;
            this.lblTestFreqIndex.Location = new System.Drawing.Point(8, 7);
            this.lblTestFreqIndex.Name = "lblTestFreqIndex";
            this.lblTestFreqIndex.Size = new System.Drawing.Size(73, 17);
            this.lblTestFreqIndex.TabIndex = 0;
            this.lblTestFreqIndex.Text = "Freq Index:";
            this.lblTestFreqIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTestFreqIndex
            // 
            this.cmbTestFreqIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestFreqIndex.FormattingEnabled = true;
            this.cmbTestFreqIndex.Items.AddRange(new object[] {
            "0x01-USA",
            "0x02-EUR",
            "0x03-CHN",
            "0xFF-Custom"});
            this.cmbTestFreqIndex.Location = new System.Drawing.Point(130, 3);
            this.cmbTestFreqIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTestFreqIndex.Name = "cmbTestFreqIndex";
            this.cmbTestFreqIndex.Size = new System.Drawing.Size(96, 25);
            this.cmbTestFreqIndex.TabIndex = 1;
            // 
            // btnTestStart
            // 
            this.btnTestStart.Location = new System.Drawing.Point(442, 0);
            this.btnTestStart.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnTestStart.Name = "btnTestStart";
            this.btnTestStart.Size = new System.Drawing.Size(58, 30);
            this.btnTestStart.TabIndex = 2;
            this.btnTestStart.Text = "Start";
            this.btnTestStart.UseVisualStyleBackColor = true;
            this.btnTestStart.Click += new System.EventHandler(this.btnTestStart_Click);
            // 
            // btnTestStop
            // 
            this.btnTestStop.Location = new System.Drawing.Point(507, 0);
            this.btnTestStop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnTestStop.Name = "btnTestStop";
            this.btnTestStop.Size = new System.Drawing.Size(58, 30);
            this.btnTestStop.TabIndex = 3;
            this.btnTestStop.Text = "Stop";
            this.btnTestStop.UseVisualStyleBackColor = true;
            this.btnTestStop.Click += new System.EventHandler(this.btnTestStop_Click);
            // 
            // pnlRFTable
            // 
            this.pnlRFTable.AutoSize = true;
            this.pnlRFTable.Controls.Add(this.uclRFTable1);
            this.pnlRFTable.Controls.Add(this.pnlCh);
            this.pnlRFTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRFTable.Location = new System.Drawing.Point(3, 83);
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
            this.uclRFTable1.TabIndex = 0;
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
            this.pnlCh.TabIndex = 2300;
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
            // pnlRegionCustom
            // 
            this.pnlRegionCustom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegionCustom.Controls.Add(this.cmbRegionCustom);
            this.pnlRegionCustom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegionCustom.Location = new System.Drawing.Point(3, 51);
            this.pnlRegionCustom.Name = "pnlRegionCustom";
            this.pnlRegionCustom.Size = new System.Drawing.Size(794, 32);
            this.pnlRegionCustom.TabIndex = 2302;
            this.pnlRegionCustom.Visible = false;
            // 
            // cmbRegionCustom
            // 
            this.cmbRegionCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegionCustom.FormattingEnabled = true;
            this.cmbRegionCustom.Items.AddRange(new object[] {
            "00, CHN,920~925MHz",
            "01, CHN,840~845MHz",
            "02, CHN,840~845MHz and 920~925MHz",
            "03, FCC, 902~928MHz",
            "04, ETSI, 866~868MHz",
            "05, JP, 916.8~920.4 MHz",
            "06, TW, 922.25~927.75 MHz",
            "07, ID, 923.125~925.125 MHz",
            "08, RUS, 866.6~867.4 MHz",
            "09, TEST,  802.75~998.75MHz, step 1MHz"});
            this.cmbRegionCustom.Location = new System.Drawing.Point(130, 3);
            this.cmbRegionCustom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRegionCustom.Name = "cmbRegionCustom";
            this.cmbRegionCustom.Size = new System.Drawing.Size(204, 25);
            this.cmbRegionCustom.TabIndex = 2297;
            this.cmbRegionCustom.SelectedIndexChanged += new System.EventHandler(this.cmbRegionCustom_SelectedIndexChanged);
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
            "USA",
            "EUR",
            "CHN",
            "OTHER"});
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
            // UcSpecification4a
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.grbSpecification);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UcSpecification4a";
            this.Size = new System.Drawing.Size(800, 418);
            this.grbSpecification.ResumeLayout(false);
            this.grbSpecification.PerformLayout();
            this.grbTest.ResumeLayout(false);
            this.pnlTest.ResumeLayout(false);
            this.pnlTest.PerformLayout();
            this.pnlRFTable.ResumeLayout(false);
            this.pnlCh.ResumeLayout(false);
            this.pnlCh.PerformLayout();
            this.pnlRegionCustom.ResumeLayout(false);
            this.pnlRegion.ResumeLayout(false);
            this.pnlRegion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbSpecification;
        private System.Windows.Forms.Panel pnlRegion;
        private System.Windows.Forms.ComboBox cmbRegionCustom;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Button btnDefRegion;
        private System.Windows.Forms.ComboBox cmbRegion;
        private System.Windows.Forms.Button btnGetRegion;
        private System.Windows.Forms.Button btnSetRegion;
        private System.Windows.Forms.Panel pnlCh;
        private System.Windows.Forms.Label lblFreqArea;
        private System.Windows.Forms.Button btnRegionTable;
        private System.Windows.Forms.Button btnGetTable;
        private System.Windows.Forms.Button btnSetTable;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.Panel pnlRFTable;
        private UcRFTable uclRFTable1;
        private System.Windows.Forms.Panel pnlRegionCustom;
        private System.Windows.Forms.GroupBox grbTest;
        private System.Windows.Forms.Panel pnlTest;
        private System.Windows.Forms.Label lblTestFreqIndex;
        private System.Windows.Forms.ComboBox cmbTestFreqIndex;
        private System.Windows.Forms.Button btnTestStart;
        private System.Windows.Forms.Button btnTestStop;

    }
}
