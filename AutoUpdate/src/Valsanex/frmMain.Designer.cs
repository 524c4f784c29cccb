namespace Valsanex
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.rtxtUpdateInfo = new System.Windows.Forms.RichTextBox();
            this.lblCurrentLable = new System.Windows.Forms.Label();
            this.lblRes = new System.Windows.Forms.Label();
            this.lblLink = new System.Windows.Forms.LinkLabel();
            this.lblOldVer = new System.Windows.Forms.Label();
            this.lblLinkLabel = new System.Windows.Forms.Label();
            this.lblNewVer = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlOldVersion = new System.Windows.Forms.Panel();
            this.pnlNewVersion = new System.Windows.Forms.Panel();
            this.pnlDescVersion = new System.Windows.Forms.Panel();
            this.dgvShow = new System.Windows.Forms.DataGridView();
            this.colFullPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProgress = new Valsanex.DataGridViewProgressColumn();
            this.colTotalSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewProgressColumn1 = new Valsanex.DataGridViewProgressColumn();
            this.pnlOldVersion.SuspendLayout();
            this.pnlNewVersion.SuspendLayout();
            this.pnlDescVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtxtUpdateInfo
            // 
            this.rtxtUpdateInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtUpdateInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtUpdateInfo.Location = new System.Drawing.Point(0, 0);
            this.rtxtUpdateInfo.Name = "rtxtUpdateInfo";
            this.rtxtUpdateInfo.Size = new System.Drawing.Size(509, 158);
            this.rtxtUpdateInfo.TabIndex = 18;
            this.rtxtUpdateInfo.Text = "";
            // 
            // lblCurrentLable
            // 
            this.lblCurrentLable.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCurrentLable.Location = new System.Drawing.Point(0, 0);
            this.lblCurrentLable.Name = "lblCurrentLable";
            this.lblCurrentLable.Size = new System.Drawing.Size(150, 34);
            this.lblCurrentLable.TabIndex = 11;
            this.lblCurrentLable.Text = "You Use Version :";
            this.lblCurrentLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRes
            // 
            this.lblRes.BackColor = System.Drawing.Color.Transparent;
            this.lblRes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRes.Location = new System.Drawing.Point(0, 0);
            this.lblRes.Name = "lblRes";
            this.lblRes.Size = new System.Drawing.Size(409, 38);
            this.lblRes.TabIndex = 16;
            this.lblRes.Text = "Current Information :";
            this.lblRes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLink
            // 
            this.lblLink.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLink.Location = new System.Drawing.Point(250, 0);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(100, 34);
            this.lblLink.TabIndex = 14;
            this.lblLink.TabStop = true;
            this.lblLink.Text = "1.0.0.0";
            this.lblLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLink_LinkClicked);
            // 
            // lblOldVer
            // 
            this.lblOldVer.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOldVer.Location = new System.Drawing.Point(150, 0);
            this.lblOldVer.Name = "lblOldVer";
            this.lblOldVer.Size = new System.Drawing.Size(100, 34);
            this.lblOldVer.TabIndex = 15;
            this.lblOldVer.Text = "1.0.0.0";
            this.lblOldVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLinkLabel
            // 
            this.lblLinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLinkLabel.Location = new System.Drawing.Point(0, 0);
            this.lblLinkLabel.Name = "lblLinkLabel";
            this.lblLinkLabel.Size = new System.Drawing.Size(150, 34);
            this.lblLinkLabel.TabIndex = 13;
            this.lblLinkLabel.Text = "The New Version :";
            this.lblLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNewVer
            // 
            this.lblNewVer.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNewVer.Location = new System.Drawing.Point(150, 0);
            this.lblNewVer.Name = "lblNewVer";
            this.lblNewVer.Size = new System.Drawing.Size(100, 34);
            this.lblNewVer.TabIndex = 17;
            this.lblNewVer.Text = "1.0.0.0";
            this.lblNewVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(409, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 38);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlOldVersion
            // 
            this.pnlOldVersion.BackColor = System.Drawing.Color.Transparent;
            this.pnlOldVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOldVersion.Controls.Add(this.lblOldVer);
            this.pnlOldVersion.Controls.Add(this.lblCurrentLable);
            this.pnlOldVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOldVersion.Location = new System.Drawing.Point(0, 0);
            this.pnlOldVersion.Name = "pnlOldVersion";
            this.pnlOldVersion.Size = new System.Drawing.Size(511, 36);
            this.pnlOldVersion.TabIndex = 19;
            // 
            // pnlNewVersion
            // 
            this.pnlNewVersion.BackColor = System.Drawing.Color.Transparent;
            this.pnlNewVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNewVersion.Controls.Add(this.lblLink);
            this.pnlNewVersion.Controls.Add(this.lblNewVer);
            this.pnlNewVersion.Controls.Add(this.lblLinkLabel);
            this.pnlNewVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNewVersion.Location = new System.Drawing.Point(0, 36);
            this.pnlNewVersion.Name = "pnlNewVersion";
            this.pnlNewVersion.Size = new System.Drawing.Size(511, 36);
            this.pnlNewVersion.TabIndex = 20;
            // 
            // pnlDescVersion
            // 
            this.pnlDescVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDescVersion.Controls.Add(this.dgvShow);
            this.pnlDescVersion.Controls.Add(this.rtxtUpdateInfo);
            this.pnlDescVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDescVersion.Location = new System.Drawing.Point(0, 72);
            this.pnlDescVersion.Name = "pnlDescVersion";
            this.pnlDescVersion.Size = new System.Drawing.Size(511, 160);
            this.pnlDescVersion.TabIndex = 21;
            // 
            // dgvShow
            // 
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.AllowUserToDeleteRows = false;
            this.dgvShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvShow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFullPath,
            this.colFileName,
            this.colState,
            this.colProgress,
            this.colTotalSize});
            this.dgvShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShow.Location = new System.Drawing.Point(0, 0);
            this.dgvShow.MultiSelect = false;
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.RowHeadersVisible = false;
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShow.Size = new System.Drawing.Size(509, 158);
            this.dgvShow.TabIndex = 22;
            this.dgvShow.Visible = false;
            // 
            // colFullPath
            // 
            this.colFullPath.HeaderText = "FilePath";
            this.colFullPath.Name = "colFullPath";
            this.colFullPath.Visible = false;
            // 
            // colFileName
            // 
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colFileName.HeaderText = "FileName";
            this.colFileName.MinimumWidth = 160;
            this.colFileName.Name = "colFileName";
            this.colFileName.Width = 160;
            // 
            // colState
            // 
            this.colState.HeaderText = "Status";
            this.colState.Name = "colState";
            this.colState.Width = 80;
            // 
            // colProgress
            // 
            this.colProgress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProgress.HeaderText = "Progress(%)";
            this.colProgress.Name = "colProgress";
            this.colProgress.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProgress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colTotalSize
            // 
            this.colTotalSize.HeaderText = "TotalSize";
            this.colTotalSize.Name = "colTotalSize";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblRes);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 232);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(511, 40);
            this.panel1.TabIndex = 22;
            // 
            // dataGridViewProgressColumn1
            // 
            this.dataGridViewProgressColumn1.HeaderText = "Progress(%)";
            this.dataGridViewProgressColumn1.Name = "dataGridViewProgressColumn1";
            this.dataGridViewProgressColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewProgressColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(511, 271);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlDescVersion);
            this.Controls.Add(this.pnlNewVersion);
            this.Controls.Add(this.pnlOldVersion);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlOldVersion.ResumeLayout(false);
            this.pnlNewVersion.ResumeLayout(false);
            this.pnlDescVersion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox rtxtUpdateInfo;
        private System.Windows.Forms.Label lblCurrentLable;
        private System.Windows.Forms.Label lblRes;
        private System.Windows.Forms.LinkLabel lblLink;
        private System.Windows.Forms.Label lblOldVer;
        private System.Windows.Forms.Label lblLinkLabel;
        private System.Windows.Forms.Label lblNewVer;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlOldVersion;
        private System.Windows.Forms.Panel pnlNewVersion;
        private System.Windows.Forms.Panel pnlDescVersion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFullPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colState;
        private DataGridViewProgressColumn colProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalSize;
        private DataGridViewProgressColumn dataGridViewProgressColumn1;
    }
}
