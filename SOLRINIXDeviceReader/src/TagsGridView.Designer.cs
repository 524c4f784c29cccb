namespace SOLRINIX.Device.Reader
{
    partial class TagsGridView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlPageAction = new System.Windows.Forms.Panel();
            this.pnlDistinguish = new System.Windows.Forms.Panel();
            this.cmbShowLen = new System.Windows.Forms.ComboBox();
            this.cmbStartPoint = new System.Windows.Forms.ComboBox();
            this.cmbShowType = new System.Windows.Forms.ComboBox();
            this.pnlPageControl = new System.Windows.Forms.Panel();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.lblCurrentPage = new System.Windows.Forms.Label();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.pnlPageNum = new System.Windows.Forms.Panel();
            this.lblPageNumStart = new System.Windows.Forms.Label();
            this.cmbPageNum = new System.Windows.Forms.ComboBox();
            this.dgvShow = new System.Windows.Forms.DataGridView();
            this.cNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTRAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDATA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cANT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRssi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTags = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblInventoryTags = new System.Windows.Forms.Label();
            this.lblInventoryTagsValue = new System.Windows.Forms.Label();
            this.lblAllTags = new System.Windows.Forms.Label();
            this.lblAllTagsValue = new System.Windows.Forms.Label();
            this.pnlPageAction.SuspendLayout();
            this.pnlDistinguish.SuspendLayout();
            this.pnlPageControl.SuspendLayout();
            this.pnlPageNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            this.pnlTags.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPageAction
            // 
            this.pnlPageAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPageAction.Controls.Add(this.pnlDistinguish);
            this.pnlPageAction.Controls.Add(this.pnlPageControl);
            this.pnlPageAction.Controls.Add(this.pnlPageNum);
            this.pnlPageAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPageAction.Location = new System.Drawing.Point(0, 0);
            this.pnlPageAction.Name = "pnlPageAction";
            this.pnlPageAction.Size = new System.Drawing.Size(900, 32);
            this.pnlPageAction.TabIndex = 77;
            // 
            // pnlDistinguish
            // 
            this.pnlDistinguish.AutoSize = true;
            this.pnlDistinguish.Controls.Add(this.cmbShowLen);
            this.pnlDistinguish.Controls.Add(this.cmbStartPoint);
            this.pnlDistinguish.Controls.Add(this.cmbShowType);
            this.pnlDistinguish.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDistinguish.Location = new System.Drawing.Point(0, 0);
            this.pnlDistinguish.Name = "pnlDistinguish";
            this.pnlDistinguish.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDistinguish.Size = new System.Drawing.Size(306, 30);
            this.pnlDistinguish.TabIndex = 87;
            // 
            // cmbShowLen
            // 
            this.cmbShowLen.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbShowLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowLen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbShowLen.FormattingEnabled = true;
            this.cmbShowLen.Items.AddRange(new object[] {
            "Show 2 byte",
            "Show 3 byte",
            "Show 4 byte"});
            this.cmbShowLen.Location = new System.Drawing.Point(203, 3);
            this.cmbShowLen.Name = "cmbShowLen";
            this.cmbShowLen.Size = new System.Drawing.Size(100, 25);
            this.cmbShowLen.TabIndex = 92;
            this.cmbShowLen.Visible = false;
            this.cmbShowLen.SelectedIndexChanged += new System.EventHandler(this.cmbShowLen_SelectedIndexChanged);
            // 
            // cmbStartPoint
            // 
            this.cmbStartPoint.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbStartPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartPoint.DropDownWidth = 140;
            this.cmbStartPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStartPoint.FormattingEnabled = true;
            this.cmbStartPoint.Items.AddRange(new object[] {
            "Byte offset-0",
            "Byte offset-1",
            "Byte offset-2",
            "Byte offset-3",
            "Byte offset-4",
            "Byte offset-5",
            "Byte offset-6",
            "Byte offset-7",
            "Byte offset-8",
            "Byte offset-9"});
            this.cmbStartPoint.Location = new System.Drawing.Point(103, 3);
            this.cmbStartPoint.Name = "cmbStartPoint";
            this.cmbStartPoint.Size = new System.Drawing.Size(100, 25);
            this.cmbStartPoint.TabIndex = 88;
            this.cmbStartPoint.Visible = false;
            this.cmbStartPoint.SelectedIndexChanged += new System.EventHandler(this.cmbStartPoint_SelectedIndexChanged);
            // 
            // cmbShowType
            // 
            this.cmbShowType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbShowType.FormattingEnabled = true;
            this.cmbShowType.Items.AddRange(new object[] {
            "NON",
            "SHORT TAG",
            "ASC(UTF8)",
            "ASC(GBK)",
            "UPC-A"});
            this.cmbShowType.Location = new System.Drawing.Point(3, 3);
            this.cmbShowType.Name = "cmbShowType";
            this.cmbShowType.Size = new System.Drawing.Size(100, 25);
            this.cmbShowType.TabIndex = 93;
            this.cmbShowType.SelectedIndexChanged += new System.EventHandler(this.cmbShowType_SelectedIndexChanged);
            // 
            // pnlPageControl
            // 
            this.pnlPageControl.Controls.Add(this.btnPreviousPage);
            this.pnlPageControl.Controls.Add(this.lblCurrentPage);
            this.pnlPageControl.Controls.Add(this.btnNextPage);
            this.pnlPageControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPageControl.Location = new System.Drawing.Point(480, 0);
            this.pnlPageControl.Name = "pnlPageControl";
            this.pnlPageControl.Padding = new System.Windows.Forms.Padding(2);
            this.pnlPageControl.Size = new System.Drawing.Size(264, 30);
            this.pnlPageControl.TabIndex = 41;
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPreviousPage.Location = new System.Drawing.Point(2, 2);
            this.btnPreviousPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(100, 26);
            this.btnPreviousPage.TabIndex = 35;
            this.btnPreviousPage.Tag = "LOCKFONT";
            this.btnPreviousPage.Text = "Previous Page";
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrentPage.Location = new System.Drawing.Point(102, 2);
            this.lblCurrentPage.Margin = new System.Windows.Forms.Padding(3);
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(60, 26);
            this.lblCurrentPage.TabIndex = 40;
            this.lblCurrentPage.Text = "1/1";
            this.lblCurrentPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNextPage
            // 
            this.btnNextPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNextPage.Location = new System.Drawing.Point(162, 2);
            this.btnNextPage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(100, 26);
            this.btnNextPage.TabIndex = 37;
            this.btnNextPage.TabStop = false;
            this.btnNextPage.Tag = "LOCKFONT";
            this.btnNextPage.Text = "Next Page";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // pnlPageNum
            // 
            this.pnlPageNum.Controls.Add(this.lblPageNumStart);
            this.pnlPageNum.Controls.Add(this.cmbPageNum);
            this.pnlPageNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPageNum.Location = new System.Drawing.Point(744, 0);
            this.pnlPageNum.Name = "pnlPageNum";
            this.pnlPageNum.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPageNum.Size = new System.Drawing.Size(154, 30);
            this.pnlPageNum.TabIndex = 39;
            this.pnlPageNum.Tag = "LOCKFONT";
            // 
            // lblPageNumStart
            // 
            this.lblPageNumStart.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPageNumStart.Location = new System.Drawing.Point(-3, 3);
            this.lblPageNumStart.Name = "lblPageNumStart";
            this.lblPageNumStart.Size = new System.Drawing.Size(85, 24);
            this.lblPageNumStart.TabIndex = 1;
            this.lblPageNumStart.Text = "Page Size:";
            this.lblPageNumStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPageNum
            // 
            this.cmbPageNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPageNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPageNum.FormattingEnabled = true;
            this.cmbPageNum.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "30",
            "40",
            "50",
            "100",
            "150",
            "200",
            "300",
            "400",
            "500"});
            this.cmbPageNum.Location = new System.Drawing.Point(82, 3);
            this.cmbPageNum.Name = "cmbPageNum";
            this.cmbPageNum.Size = new System.Drawing.Size(69, 25);
            this.cmbPageNum.TabIndex = 2;
            this.cmbPageNum.SelectedIndexChanged += new System.EventHandler(this.cmbPageNum_SelectedIndexChanged);
            // 
            // dgvShow
            // 
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.AllowUserToDeleteRows = false;
            this.dgvShow.AllowUserToResizeRows = false;
            this.dgvShow.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvShow.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShow.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvShow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNumber,
            this.cPC,
            this.cTRAN,
            this.cEPC,
            this.cCRC,
            this.cDATA,
            this.cCNT,
            this.cANT,
            this.cRssi});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvShow.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShow.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvShow.Location = new System.Drawing.Point(0, 32);
            this.dgvShow.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.dgvShow.MultiSelect = false;
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.ReadOnly = true;
            this.dgvShow.RowHeadersVisible = false;
            this.dgvShow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvShow.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShow.Size = new System.Drawing.Size(900, 448);
            this.dgvShow.TabIndex = 95;
            this.dgvShow.TabStop = false;
            this.dgvShow.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvShow_CellMouseClick);
            this.dgvShow.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvShow_CellMouseDoubleClick);
            // 
            // cNumber
            // 
            this.cNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cNumber.FillWeight = 120F;
            this.cNumber.HeaderText = "NO.";
            this.cNumber.Name = "cNumber";
            this.cNumber.ReadOnly = true;
            this.cNumber.Width = 48;
            // 
            // cPC
            // 
            this.cPC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cPC.HeaderText = "PC";
            this.cPC.Name = "cPC";
            this.cPC.ReadOnly = true;
            this.cPC.Width = 42;
            // 
            // cTRAN
            // 
            this.cTRAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cTRAN.HeaderText = "HEX/DEC/WG";
            this.cTRAN.Name = "cTRAN";
            this.cTRAN.ReadOnly = true;
            this.cTRAN.Visible = false;
            // 
            // cEPC
            // 
            this.cEPC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cEPC.DefaultCellStyle = dataGridViewCellStyle3;
            this.cEPC.HeaderText = "EPC";
            this.cEPC.Name = "cEPC";
            this.cEPC.ReadOnly = true;
            this.cEPC.Width = 48;
            // 
            // cCRC
            // 
            this.cCRC.HeaderText = "CRC";
            this.cCRC.Name = "cCRC";
            this.cCRC.ReadOnly = true;
            this.cCRC.Visible = false;
            this.cCRC.Width = 48;
            // 
            // cDATA
            // 
            this.cDATA.HeaderText = "DATA";
            this.cDATA.Name = "cDATA";
            this.cDATA.ReadOnly = true;
            this.cDATA.Visible = false;
            this.cDATA.Width = 54;
            // 
            // cCNT
            // 
            this.cCNT.HeaderText = "COUNT";
            this.cCNT.Name = "cCNT";
            this.cCNT.ReadOnly = true;
            this.cCNT.Width = 60;
            // 
            // cANT
            // 
            this.cANT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cANT.HeaderText = "Ant1";
            this.cANT.Name = "cANT";
            this.cANT.ReadOnly = true;
            this.cANT.Visible = false;
            // 
            // cRssi
            // 
            this.cRssi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cRssi.HeaderText = "RSSI or Temp";
            this.cRssi.Name = "cRssi";
            this.cRssi.ReadOnly = true;
            this.cRssi.Width = 102;
            // 
            // pnlTags
            // 
            this.pnlTags.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTags.Controls.Add(this.panel4);
            this.pnlTags.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTags.Location = new System.Drawing.Point(0, 480);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(900, 32);
            this.pnlTags.TabIndex = 96;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblInventoryTags);
            this.panel4.Controls.Add(this.lblInventoryTagsValue);
            this.panel4.Controls.Add(this.lblAllTags);
            this.panel4.Controls.Add(this.lblAllTagsValue);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(418, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(480, 30);
            this.panel4.TabIndex = 39;
            this.panel4.Tag = "LOCKFONT";
            // 
            // lblInventoryTags
            // 
            this.lblInventoryTags.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInventoryTags.Location = new System.Drawing.Point(177, 3);
            this.lblInventoryTags.Margin = new System.Windows.Forms.Padding(3);
            this.lblInventoryTags.Name = "lblInventoryTags";
            this.lblInventoryTags.Size = new System.Drawing.Size(100, 24);
            this.lblInventoryTags.TabIndex = 41;
            this.lblInventoryTags.Text = "Inventory Tags:";
            this.lblInventoryTags.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInventoryTagsValue
            // 
            this.lblInventoryTagsValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInventoryTagsValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInventoryTagsValue.Location = new System.Drawing.Point(277, 3);
            this.lblInventoryTagsValue.Margin = new System.Windows.Forms.Padding(3);
            this.lblInventoryTagsValue.Name = "lblInventoryTagsValue";
            this.lblInventoryTagsValue.Size = new System.Drawing.Size(40, 24);
            this.lblInventoryTagsValue.TabIndex = 42;
            this.lblInventoryTagsValue.Text = "0";
            this.lblInventoryTagsValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAllTags
            // 
            this.lblAllTags.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAllTags.Location = new System.Drawing.Point(317, 3);
            this.lblAllTags.Name = "lblAllTags";
            this.lblAllTags.Size = new System.Drawing.Size(80, 24);
            this.lblAllTags.TabIndex = 1;
            this.lblAllTags.Text = "All Tags:";
            this.lblAllTags.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAllTagsValue
            // 
            this.lblAllTagsValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAllTagsValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAllTagsValue.Location = new System.Drawing.Point(397, 3);
            this.lblAllTagsValue.Margin = new System.Windows.Forms.Padding(3);
            this.lblAllTagsValue.Name = "lblAllTagsValue";
            this.lblAllTagsValue.Size = new System.Drawing.Size(80, 24);
            this.lblAllTagsValue.TabIndex = 43;
            this.lblAllTagsValue.Text = "0";
            this.lblAllTagsValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TagsGridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.dgvShow);
            this.Controls.Add(this.pnlPageAction);
            this.Controls.Add(this.pnlTags);
            this.DoubleBuffered = true;
            this.Name = "TagsGridView";
            this.Size = new System.Drawing.Size(900, 512);
            this.pnlPageAction.ResumeLayout(false);
            this.pnlPageAction.PerformLayout();
            this.pnlDistinguish.ResumeLayout(false);
            this.pnlPageControl.ResumeLayout(false);
            this.pnlPageNum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            this.pnlTags.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPageAction;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnPreviousPage;
        private System.Windows.Forms.Panel pnlPageNum;
        private System.Windows.Forms.ComboBox cmbPageNum;
        private System.Windows.Forms.Label lblPageNumStart;
        private System.Windows.Forms.Label lblCurrentPage;
        private System.Windows.Forms.Panel pnlPageControl;
        private System.Windows.Forms.Panel pnlDistinguish;
        private System.Windows.Forms.ComboBox cmbShowLen;
        private System.Windows.Forms.ComboBox cmbStartPoint;
        private System.Windows.Forms.DataGridView dgvShow;
        private System.Windows.Forms.ComboBox cmbShowType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTRAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEPC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDATA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cANT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRssi;
        private System.Windows.Forms.Panel pnlTags;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblInventoryTags;
        private System.Windows.Forms.Label lblInventoryTagsValue;
        private System.Windows.Forms.Label lblAllTags;
        private System.Windows.Forms.Label lblAllTagsValue;
    }
}
