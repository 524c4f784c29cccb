namespace SOLRINIX.SynFiles
{
    partial class SynDownload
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynDownload));
            this.dgvShow = new System.Windows.Forms.DataGridView();
            this.dataGridViewProgressColumn1 = new DataGridViewProgressColumn();
            this.colFullPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProgress = new DataGridViewProgressColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinishedSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAverSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPresentSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeSpast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeRemaining = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBlockCast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvShow
            // 
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.AllowUserToDeleteRows = false;
            this.dgvShow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFullPath,
            this.colMode,
            this.colState,
            this.colProgress,
            this.colFileName,
            this.colTotalSize,
            this.colFinishedSize,
            this.colAverSpeed,
            this.colPresentSpeed,
            this.colTimeSpast,
            this.colTimeRemaining,
            this.colBlockCast,
            this.colInfo});
            this.dgvShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShow.Location = new System.Drawing.Point(0, 0);
            this.dgvShow.MultiSelect = false;
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.RowHeadersVisible = false;
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShow.Size = new System.Drawing.Size(664, 321);
            this.dgvShow.TabIndex = 20;
            // 
            // dataGridViewProgressColumn1
            // 
            this.dataGridViewProgressColumn1.HeaderText = "进度(%)";
            this.dataGridViewProgressColumn1.Name = "dataGridViewProgressColumn1";
            this.dataGridViewProgressColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewProgressColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewProgressColumn1.Width = 72;
            // 
            // colFullPath
            // 
            this.colFullPath.HeaderText = "FilePath";
            this.colFullPath.Name = "colFullPath";
            this.colFullPath.Visible = false;
            // 
            // colMode
            // 
            this.colMode.HeaderText = "Mode";
            this.colMode.Name = "colMode";
            this.colMode.Width = 60;
            // 
            // colState
            // 
            this.colState.HeaderText = "Status";
            this.colState.Name = "colState";
            this.colState.Width = 80;
            // 
            // colProgress
            // 
            this.colProgress.HeaderText = "Progress(%)";
            this.colProgress.Name = "colProgress";
            this.colProgress.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProgress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colProgress.Width = 82;
            // 
            // colFileName
            // 
            this.colFileName.HeaderText = "FileName";
            this.colFileName.MinimumWidth = 160;
            this.colFileName.Name = "colFileName";
            this.colFileName.Width = 160;
            // 
            // colTotalSize
            // 
            this.colTotalSize.HeaderText = "TotalSize";
            this.colTotalSize.Name = "colTotalSize";
            this.colTotalSize.Visible = false;
            // 
            // colFinishedSize
            // 
            this.colFinishedSize.HeaderText = "FinishedSize";
            this.colFinishedSize.Name = "colFinishedSize";
            this.colFinishedSize.Visible = false;
            // 
            // colAverSpeed
            // 
            this.colAverSpeed.HeaderText = "AverSpeed";
            this.colAverSpeed.Name = "colAverSpeed";
            this.colAverSpeed.Visible = false;
            // 
            // colPresentSpeed
            // 
            this.colPresentSpeed.HeaderText = "PresentSpeed";
            this.colPresentSpeed.Name = "colPresentSpeed";
            this.colPresentSpeed.Visible = false;
            // 
            // colTimeSpast
            // 
            this.colTimeSpast.HeaderText = "TimeSpast";
            this.colTimeSpast.Name = "colTimeSpast";
            this.colTimeSpast.Visible = false;
            this.colTimeSpast.Width = 102;
            // 
            // colTimeRemaining
            // 
            this.colTimeRemaining.HeaderText = "TimeRemaining";
            this.colTimeRemaining.Name = "colTimeRemaining";
            this.colTimeRemaining.Visible = false;
            this.colTimeRemaining.Width = 102;
            // 
            // colBlockCast
            // 
            this.colBlockCast.HeaderText = "BlockCast";
            this.colBlockCast.Name = "colBlockCast";
            this.colBlockCast.Visible = false;
            this.colBlockCast.Width = 90;
            // 
            // colInfo
            // 
            this.colInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInfo.HeaderText = "Info";
            this.colInfo.Name = "colInfo";
            // 
            // SynDownload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(664, 321);
            this.Controls.Add(this.dgvShow);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SynDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Files";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSynFile_FormClosing);
            this.Load += new System.EventHandler(this.frmDownload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFullPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colState;
        private DataGridViewProgressColumn colProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinishedSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAverSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPresentSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeSpast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeRemaining;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlockCast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfo;
        private DataGridViewProgressColumn dataGridViewProgressColumn1;
    }
}
