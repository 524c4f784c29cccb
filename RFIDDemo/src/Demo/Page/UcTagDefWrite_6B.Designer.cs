namespace Valsanex.Demo.Page
{
    partial class UcTagDefWrite_6B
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabInformation = new System.Windows.Forms.TabControl();
            this.tabRW = new System.Windows.Forms.TabPage();
            this.pnlRW = new System.Windows.Forms.Panel();
            this.lblRWStatus = new System.Windows.Forms.Label();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.tabLock = new System.Windows.Forms.TabPage();
            this.pnlLock = new System.Windows.Forms.Panel();
            this.lblLockStatus = new System.Windows.Forms.Label();
            this.btnLock = new System.Windows.Forms.Button();
            this.pnlSelectItemTop = new System.Windows.Forms.Panel();
            this.lblSelectedItem = new System.Windows.Forms.Label();
            this.pnlSelectItem = new System.Windows.Forms.Panel();
            this.txtSelectedItem = new System.Windows.Forms.TextBox();
            this.btnSelectTarget = new System.Windows.Forms.Button();
            this.btnScanTag = new System.Windows.Forms.Button();
            this.btnClearTarget = new System.Windows.Forms.Button();
            this.btnGetTarget = new System.Windows.Forms.Button();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.btnQryLock = new System.Windows.Forms.Button();
            this.txtLockAddr = new System.Windows.Forms.TextBox();
            this.lblLockAddr = new System.Windows.Forms.Label();
            this.tagsGridView1 = new SOLRINIX.Device.Reader.TagsGridView();
            this.tabInformation.SuspendLayout();
            this.tabRW.SuspendLayout();
            this.pnlRW.SuspendLayout();
            this.tabLock.SuspendLayout();
            this.pnlLock.SuspendLayout();
            this.pnlSelectItemTop.SuspendLayout();
            this.pnlSelectItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInformation
            // 
            this.tabInformation.Controls.Add(this.tabRW);
            this.tabInformation.Controls.Add(this.tabLock);
            this.tabInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabInformation.ItemSize = new System.Drawing.Size(120, 20);
            this.tabInformation.Location = new System.Drawing.Point(0, 300);
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.SelectedIndex = 0;
            this.tabInformation.Size = new System.Drawing.Size(820, 180);
            this.tabInformation.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabInformation.TabIndex = 2;
            this.tabInformation.SelectedIndexChanged += new System.EventHandler(this.tabInformation_SelectedIndexChanged);
            // 
            // tabRW
            // 
            this.tabRW.Controls.Add(this.pnlRW);
            this.tabRW.Location = new System.Drawing.Point(4, 24);
            this.tabRW.Name = "tabRW";
            this.tabRW.Padding = new System.Windows.Forms.Padding(3);
            this.tabRW.Size = new System.Drawing.Size(812, 152);
            this.tabRW.TabIndex = 4;
            this.tabRW.Text = "READ/WRITE";
            this.tabRW.UseVisualStyleBackColor = true;
            // 
            // pnlRW
            // 
            this.pnlRW.Controls.Add(this.lblRWStatus);
            this.pnlRW.Controls.Add(this.cmbData);
            this.pnlRW.Controls.Add(this.txtData);
            this.pnlRW.Controls.Add(this.btnWrite);
            this.pnlRW.Controls.Add(this.lblLength);
            this.pnlRW.Controls.Add(this.txtStart);
            this.pnlRW.Controls.Add(this.txtLength);
            this.pnlRW.Controls.Add(this.lblData);
            this.pnlRW.Controls.Add(this.lblStart);
            this.pnlRW.Controls.Add(this.btnRead);
            this.pnlRW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRW.Location = new System.Drawing.Point(3, 3);
            this.pnlRW.Name = "pnlRW";
            this.pnlRW.Size = new System.Drawing.Size(806, 146);
            this.pnlRW.TabIndex = 0;
            // 
            // lblRWStatus
            // 
            this.lblRWStatus.AutoSize = true;
            this.lblRWStatus.Location = new System.Drawing.Point(597, 106);
            this.lblRWStatus.Name = "lblRWStatus";
            this.lblRWStatus.Size = new System.Drawing.Size(94, 17);
            this.lblRWStatus.TabIndex = 15;
            this.lblRWStatus.Text = "Read Succeed!";
            // 
            // cmbData
            // 
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Items.AddRange(new object[] {
            "HEX",
            "ASCII"});
            this.cmbData.Location = new System.Drawing.Point(170, 68);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(96, 25);
            this.cmbData.TabIndex = 14;
            this.cmbData.TabStop = false;
            this.cmbData.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // txtData
            // 
            this.txtData.Font = new System.Drawing.Font("Arial", 10F);
            this.txtData.Location = new System.Drawing.Point(295, 69);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(251, 23);
            this.txtData.TabIndex = 4;
            this.txtData.TabStop = false;
            // 
            // btnWrite
            // 
            this.btnWrite.Enabled = false;
            this.btnWrite.Location = new System.Drawing.Point(597, 65);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(120, 30);
            this.btnWrite.TabIndex = 7;
            this.btnWrite.TabStop = false;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(292, 42);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(130, 17);
            this.lblLength.TabIndex = 12;
            this.lblLength.Text = "Length (Word Count)";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(170, 39);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(96, 23);
            this.txtStart.TabIndex = 2;
            this.txtStart.TabStop = false;
            this.txtStart.Text = "8";
            this.txtStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(450, 39);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(96, 23);
            this.txtLength.TabIndex = 3;
            this.txtLength.TabStop = false;
            this.txtLength.Text = "8";
            this.txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(12, 72);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(35, 17);
            this.lblData.TabIndex = 13;
            this.lblData.Text = "Data";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 42);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(152, 17);
            this.lblStart.TabIndex = 11;
            this.lblStart.Text = "Start Address (Word Ptr)";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(597, 35);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(120, 30);
            this.btnRead.TabIndex = 6;
            this.btnRead.TabStop = false;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tabLock
            // 
            this.tabLock.Controls.Add(this.pnlLock);
            this.tabLock.Location = new System.Drawing.Point(4, 24);
            this.tabLock.Name = "tabLock";
            this.tabLock.Padding = new System.Windows.Forms.Padding(3);
            this.tabLock.Size = new System.Drawing.Size(812, 152);
            this.tabLock.TabIndex = 2;
            this.tabLock.Text = "LOCK";
            this.tabLock.UseVisualStyleBackColor = true;
            // 
            // pnlLock
            // 
            this.pnlLock.AutoSize = true;
            this.pnlLock.Controls.Add(this.txtLockAddr);
            this.pnlLock.Controls.Add(this.lblLockAddr);
            this.pnlLock.Controls.Add(this.btnQryLock);
            this.pnlLock.Controls.Add(this.lblLockStatus);
            this.pnlLock.Controls.Add(this.btnLock);
            this.pnlLock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLock.Location = new System.Drawing.Point(3, 3);
            this.pnlLock.Name = "pnlLock";
            this.pnlLock.Size = new System.Drawing.Size(806, 146);
            this.pnlLock.TabIndex = 0;
            // 
            // lblLockStatus
            // 
            this.lblLockStatus.AutoSize = true;
            this.lblLockStatus.Location = new System.Drawing.Point(597, 106);
            this.lblLockStatus.Name = "lblLockStatus";
            this.lblLockStatus.Size = new System.Drawing.Size(91, 17);
            this.lblLockStatus.TabIndex = 16;
            this.lblLockStatus.Text = "Lock Succeed!";
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(597, 35);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(120, 30);
            this.btnLock.TabIndex = 3;
            this.btnLock.TabStop = false;
            this.btnLock.Text = "Lock";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // pnlSelectItemTop
            // 
            this.pnlSelectItemTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectItemTop.Controls.Add(this.lblSelectedItem);
            this.pnlSelectItemTop.Controls.Add(this.pnlSelectItem);
            this.pnlSelectItemTop.Controls.Add(this.btnSelectTarget);
            this.pnlSelectItemTop.Controls.Add(this.btnScanTag);
            this.pnlSelectItemTop.Controls.Add(this.btnClearTarget);
            this.pnlSelectItemTop.Controls.Add(this.btnGetTarget);
            this.pnlSelectItemTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectItemTop.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectItemTop.Name = "pnlSelectItemTop";
            this.pnlSelectItemTop.Size = new System.Drawing.Size(820, 36);
            this.pnlSelectItemTop.TabIndex = 0;
            // 
            // lblSelectedItem
            // 
            this.lblSelectedItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSelectedItem.Location = new System.Drawing.Point(168, 0);
            this.lblSelectedItem.Name = "lblSelectedItem";
            this.lblSelectedItem.Size = new System.Drawing.Size(100, 34);
            this.lblSelectedItem.TabIndex = 4;
            this.lblSelectedItem.Text = "Selected Item";
            this.lblSelectedItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSelectItem
            // 
            this.pnlSelectItem.Controls.Add(this.txtSelectedItem);
            this.pnlSelectItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSelectItem.Location = new System.Drawing.Point(268, 0);
            this.pnlSelectItem.Name = "pnlSelectItem";
            this.pnlSelectItem.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.pnlSelectItem.Size = new System.Drawing.Size(240, 34);
            this.pnlSelectItem.TabIndex = 5;
            // 
            // txtSelectedItem
            // 
            this.txtSelectedItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSelectedItem.Location = new System.Drawing.Point(3, 6);
            this.txtSelectedItem.Name = "txtSelectedItem";
            this.txtSelectedItem.Size = new System.Drawing.Size(234, 23);
            this.txtSelectedItem.TabIndex = 0;
            this.txtSelectedItem.TabStop = false;
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.AutoSize = true;
            this.btnSelectTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelectTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectTarget.Location = new System.Drawing.Point(508, 0);
            this.btnSelectTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectTarget.Name = "btnSelectTarget";
            this.btnSelectTarget.Size = new System.Drawing.Size(93, 34);
            this.btnSelectTarget.TabIndex = 1;
            this.btnSelectTarget.TabStop = false;
            this.btnSelectTarget.Text = "Select";
            this.btnSelectTarget.UseVisualStyleBackColor = true;
            this.btnSelectTarget.Click += new System.EventHandler(this.btnSelectTarget_Click);
            // 
            // btnScanTag
            // 
            this.btnScanTag.AutoSize = true;
            this.btnScanTag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnScanTag.Location = new System.Drawing.Point(0, 0);
            this.btnScanTag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnScanTag.Name = "btnScanTag";
            this.btnScanTag.Size = new System.Drawing.Size(180, 34);
            this.btnScanTag.TabIndex = 0;
            this.btnScanTag.TabStop = false;
            this.btnScanTag.Text = "Single Read Tag";
            this.btnScanTag.UseVisualStyleBackColor = true;
            this.btnScanTag.Click += new System.EventHandler(this.btnScanTag_Click);
            // 
            // btnClearTarget
            // 
            this.btnClearTarget.AutoSize = true;
            this.btnClearTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearTarget.Enabled = false;
            this.btnClearTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearTarget.Location = new System.Drawing.Point(601, 0);
            this.btnClearTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearTarget.Name = "btnClearTarget";
            this.btnClearTarget.Size = new System.Drawing.Size(123, 34);
            this.btnClearTarget.TabIndex = 2;
            this.btnClearTarget.TabStop = false;
            this.btnClearTarget.Text = "Unselect";
            this.btnClearTarget.UseVisualStyleBackColor = true;
            this.btnClearTarget.Click += new System.EventHandler(this.btnClearTarget_Click);
            // 
            // btnGetTarget
            // 
            this.btnGetTarget.AutoSize = true;
            this.btnGetTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGetTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetTarget.Location = new System.Drawing.Point(724, 0);
            this.btnGetTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetTarget.Name = "btnGetTarget";
            this.btnGetTarget.Size = new System.Drawing.Size(94, 34);
            this.btnGetTarget.TabIndex = 3;
            this.btnGetTarget.TabStop = false;
            this.btnGetTarget.Text = "Check";
            this.btnGetTarget.UseVisualStyleBackColor = true;
            this.btnGetTarget.Visible = false;
            this.btnGetTarget.Click += new System.EventHandler(this.btnGetTarget_Click);
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 200;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // btnQryLock
            // 
            this.btnQryLock.Location = new System.Drawing.Point(597, 71);
            this.btnQryLock.Name = "btnQryLock";
            this.btnQryLock.Size = new System.Drawing.Size(120, 30);
            this.btnQryLock.TabIndex = 18;
            this.btnQryLock.TabStop = false;
            this.btnQryLock.Text = "Query";
            this.btnQryLock.UseVisualStyleBackColor = true;
            this.btnQryLock.Click += new System.EventHandler(this.btnQryLock_Click);
            // 
            // txtLockAddr
            // 
            this.txtLockAddr.Location = new System.Drawing.Point(170, 39);
            this.txtLockAddr.Name = "txtLockAddr";
            this.txtLockAddr.Size = new System.Drawing.Size(96, 23);
            this.txtLockAddr.TabIndex = 19;
            this.txtLockAddr.TabStop = false;
            this.txtLockAddr.Text = "8";
            this.txtLockAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblLockAddr
            // 
            this.lblLockAddr.AutoSize = true;
            this.lblLockAddr.Location = new System.Drawing.Point(12, 42);
            this.lblLockAddr.Name = "lblLockAddr";
            this.lblLockAddr.Size = new System.Drawing.Size(144, 17);
            this.lblLockAddr.TabIndex = 20;
            this.lblLockAddr.Text = "Lock Address (Byte Ptr)";
            // 
            // tagsGridView1
            // 
            this.tagsGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tagsGridView1.Location = new System.Drawing.Point(0, 36);
            this.tagsGridView1.Name = "tagsGridView1";
            this.tagsGridView1.Size = new System.Drawing.Size(820, 264);
            this.tagsGridView1.StopTags = 200;
            this.tagsGridView1.TabIndex = 77;
            // 
            // UcTagDefWrite_6B
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tagsGridView1);
            this.Controls.Add(this.tabInformation);
            this.Controls.Add(this.pnlSelectItemTop);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcTagDefWrite_6B";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlSelectItemTop, 0);
            this.Controls.SetChildIndex(this.tabInformation, 0);
            this.Controls.SetChildIndex(this.tagsGridView1, 0);
            this.tabInformation.ResumeLayout(false);
            this.tabRW.ResumeLayout(false);
            this.pnlRW.ResumeLayout(false);
            this.pnlRW.PerformLayout();
            this.tabLock.ResumeLayout(false);
            this.tabLock.PerformLayout();
            this.pnlLock.ResumeLayout(false);
            this.pnlLock.PerformLayout();
            this.pnlSelectItemTop.ResumeLayout(false);
            this.pnlSelectItemTop.PerformLayout();
            this.pnlSelectItem.ResumeLayout(false);
            this.pnlSelectItem.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabInformation;
        private System.Windows.Forms.TabPage tabLock;
        private System.Windows.Forms.TabPage tabRW;
        private System.Windows.Forms.Panel pnlRW;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.TextBox txtLength;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Panel pnlSelectItemTop;
        private System.Windows.Forms.Button btnScanTag;
        private System.Windows.Forms.TextBox txtSelectedItem;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Panel pnlLock;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Panel pnlSelectItem;
        private System.Windows.Forms.Button btnSelectTarget;
        private System.Windows.Forms.Button btnClearTarget;
        private System.Windows.Forms.Button btnGetTarget;
        private System.Windows.Forms.Label lblSelectedItem;
        private System.Windows.Forms.ComboBox cmbData;
        private System.Windows.Forms.Label lblRWStatus;
        private System.Windows.Forms.Label lblLockStatus;
        private System.Windows.Forms.Timer tmrClock;
        private SOLRINIX.Device.Reader.TagsGridView tagsGridView1;
        private System.Windows.Forms.TextBox txtLockAddr;
        private System.Windows.Forms.Label lblLockAddr;
        private System.Windows.Forms.Button btnQryLock;
    }
}
