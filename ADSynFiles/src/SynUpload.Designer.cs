using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;


namespace SOLRINIX.SynFiles
{
    public class SynUpload : Form
    {
        public SynUpload()
        {
            InitializeComponent();

            SynBase.ShowFileTransmission += new FileTransCommEventHandler(SynFile_ShowFileTransmission);
        }
        #region Form Code Field
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip cmsPop;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.DataGridView dgvShow;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnOpenDoc;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFullPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colState;
        private DataGridViewProgressColumn colProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinishedSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAverSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeSpast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeRemaining;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlockCast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfo;
        private DataGridViewProgressColumn dataGridViewProgressColumn1;
        private System.Windows.Forms.Button btnUploadForced;
        #endregion

        public List<SynInfo> mSynFiles = new List<SynInfo>();
        private int intSynDelay = 0;

        #region Code

        private void frmUpdate_Load(object sender, EventArgs e)
        {
            Show();
        }

        private void AddNewFileInfo(string shortFileName)
        {
            SynInfo mSD = SynBase.CheckFileIsAlive(shortFileName);
            if (mSD != null)
            {
                dgvShow.Rows.Add(
                    System.Windows.Forms.Application.StartupPath + mSD.FileName,
                    "/", "/", 0, mSD.FileName,
                    SynBase.GetTransSize(Convert.ToInt64(mSD.INFO)), "/",
                    "/", "/", "/", "/", "/", "/");
            }
        }
        //关闭事件
        void frmUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            SynBase.ShowFileTransmission -= new FileTransCommEventHandler(SynFile_ShowFileTransmission);
        }

        //事件处理
        void SynFile_ShowFileTransmission(object sender, FileTransCommEventArgs e)
        {
            FileTransBase taskRef = (FileTransBase)sender;
            this.BeginInvoke((MethodInvoker)(() =>
                 {
                     if (taskRef.Status != TransmissionStatus.CommandReceived)
                     {
                         AddNewFileToDataGridView(taskRef, e.CommLine);
                     }
                     if (taskRef.Status == TransmissionStatus.FinishedAll)
                     {
                         //完成之后就删除，所以重复发送的时候就不会重复
                         RemoveItem(taskRef.FileName);
                     }
                 }
                ));
        }
        //添加DataGrid Row
        private void AddNewFileToDataGridView(FileTransBase task, string message)
        {
            //检测已经存在，则更新信息
            for (int i = 0; i < dgvShow.Rows.Count; i++)
            {
                if (dgvShow.Rows[i].Cells[4].Value.ToString() == task.FileName)
                {
                    dgvShow.Rows[i].Cells[1].Value = task.Mode.ToString();
                    dgvShow.Rows[i].Cells[2].Value = task.Status.ToString();
                    dgvShow.Rows[i].Cells[3].Value = task.Progress;
                    dgvShow.Rows[i].Cells[5].Value = SynBase.GetTransSize(task.TotalSize);
                    dgvShow.Rows[i].Cells[6].Value = SynBase.GetTransSize(task.FinishedSize);
                    dgvShow.Rows[i].Cells[7].Value = SynBase.GetTransSpeed(task.KByteAverSpeed);
                    dgvShow.Rows[i].Cells[8].Value = SynBase.GetTransSpeed(task.KByteSpeed);
                    dgvShow.Rows[i].Cells[9].Value = SynBase.GetTransTime(task.TimePast);
                    dgvShow.Rows[i].Cells[10].Value = SynBase.GetTransTime(task.TimeRemaining);
                    dgvShow.Rows[i].Cells[11].Value = task.Blocks.Cast.Count;
                    dgvShow.Rows[i].Cells[12].Value = message;
                    return;
                }
            }
            //否则添加新的
            dgvShow.Rows.Add(
                task.FileFullName,
                task.Mode.ToString(),
                task.Status.ToString(),
                task.Progress,
                task.FileName,
                SynBase.GetTransSize(task.TotalSize),
                SynBase.GetTransSize(task.FinishedSize),
                SynBase.GetTransSpeed(task.KByteAverSpeed),
                SynBase.GetTransSpeed(task.KByteSpeed),
                SynBase.GetTransTime(task.TimePast),
                SynBase.GetTransTime(task.TimeRemaining),
                task.Blocks.Cast.Count,
                message);
            //选中最新文件
            dgvShow.Rows[dgvShow.Rows.Count - 1].Selected = true;
        }

        //删除已经上传文件
        private void RemoveItem(string fileName)
        {
            for (int i = 0; i < mSynFiles.Count; i++)
            {
                if (mSynFiles[i].FileName == fileName)
                {
                    mSynFiles.RemoveAt(i);
                    return;
                }
            }
        }

        #endregion


        #region 按钮
        private void btnOpen_Click(object sender, EventArgs e)
        {
            string tempStr = "";
            openFileDialog1.InitialDirectory = Application.StartupPath;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                tempStr = openFileDialog1.FileName;
                if (tempStr.Contains("\\ads\\"))
                {
                    MessageBox.Show("This file cannot be Upload!", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else if (tempStr.Contains(Application.StartupPath))
                {
                    tempStr = openFileDialog1.FileName; ;
                    if (tempStr.Contains(Application.StartupPath))
                    {
                        AddNewFileInfo(tempStr.Replace(Application.StartupPath, ""));
                    }
                    else
                    {
                        MessageBox.Show("Please copy the file to the application folder!", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }

        private void btnUploadForced_Click(object sender, EventArgs e)
        {
            string tempStr = "";
            openFileDialog1.InitialDirectory = Application.StartupPath;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                tempStr = openFileDialog1.FileName;
                if (tempStr.Contains(Application.StartupPath))
                {
                    tempStr = openFileDialog1.FileName; ;
                    if (tempStr.Contains(Application.StartupPath))
                    {
                        AddNewFileInfo(tempStr.Replace(Application.StartupPath, ""));
                    }
                    else
                    {
                        MessageBox.Show("Please copy the file to the application folder!", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }

        private void btnOpenDoc_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = Application.StartupPath;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                if (folderBrowserDialog1.SelectedPath.Contains(Application.StartupPath))
                {
                    //目录名  
                    List<string> listStr = SynBase.LoadFileName(folderBrowserDialog1.SelectedPath, true, false, "");
                    for (int i = 0; i < listStr.Count; i++)
                    {
                        if (!listStr[i].Contains("\\ads\\") && !listStr[i].Contains("VelsaTec.dll"))
                        {
                            AddNewFileInfo(listStr[i].Replace(Application.StartupPath, ""));
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please copy the file to the application folder!", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        //Button更新
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            
            UploadFiles();

        }
        #endregion

        #region DataGridView Menu
        private List<string> GetSelectItems()
        {
            List<string> list = new List<string>();
            foreach (DataGridViewRow row in this.dgvShow.SelectedRows)
            {
                list.Add(row.Cells[4].Value.ToString());
            }
            return list;
        }
        //移除列表中的文件
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            string message = "";
            List<string> list = GetSelectItems();
            foreach (string item in list)
            {
                message = message + item + Environment.NewLine;
            }
            if (MessageBox.Show("确定删除 " + Environment.NewLine + message, this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                for (int i = mSynFiles.Count - 1; i >= 0; i--)
                {
                    foreach (string item in list)
                    {
                        if (item == mSynFiles[i].FileName)
                        {
                            mSynFiles.RemoveAt(i);
                            break;
                        }
                    }
                }
                for (int i = dgvShow.Rows.Count - 1; i >= 0; i--)
                {
                    foreach (string item in list)
                    {
                        if (dgvShow.Rows[i].Cells[4].Value.ToString() == item)
                        {
                            dgvShow.Rows.RemoveAt(i);
                            break;
                        }
                    } 
                }
            }
        }
        #endregion

        
        #region 功能实现
        private List<SynInfo> GetNewListFiles()
        {
            List<SynInfo> temps = new List<SynInfo>();
            foreach (DataGridViewRow row in dgvShow.Rows)
            {
                temps.Add(new SynInfo(row.Cells["colFileName"].Value.ToString()));
            }
            return temps;
        }
        private bool UploadFiles()
        {
            List<SynInfo> temps = GetNewListFiles();
            int errcode = SynBase.UploadFiles(temps);
            if (errcode > 0)
            {
                MessageBox.Show("Upload failed, please upload manually!", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (mSynFiles.Count > 0)
            {
                intSynDelay++;
                if (intSynDelay > 3)
                {
                    MessageBox.Show("Upload failed, please upload manually!", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
                this.Text = "Upload Files...[" + intSynDelay + "]";
                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                if (!UploadFiles())
                    return false;
            }
            MessageBox.Show("Upload complete!", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            this.DialogResult = DialogResult.OK;
            this.Close();
            return true;
        }
        #endregion

        #region 窗体设计代码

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynUpload));
            this.cmsPop = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dgvShow = new System.Windows.Forms.DataGridView();
            this.colFullPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProgress = new SOLRINIX.SynFiles.DataGridViewProgressColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinishedSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAverSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeSpast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeRemaining = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBlockCast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnOpenDoc = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.dataGridViewProgressColumn1 = new SOLRINIX.SynFiles.DataGridViewProgressColumn();
            this.btnUploadForced = new System.Windows.Forms.Button();
            this.cmsPop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsPop
            // 
            this.cmsPop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDelete});
            this.cmsPop.Name = "contextMenuStrip1";
            this.cmsPop.Size = new System.Drawing.Size(137, 26);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(136, 22);
            this.tsmiDelete.Text = "删除选中项";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "所有文件|*.*";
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
            this.colSpeed,
            this.colTimeSpast,
            this.colTimeRemaining,
            this.colBlockCast,
            this.colInfo});
            this.dgvShow.ContextMenuStrip = this.cmsPop;
            this.dgvShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShow.Location = new System.Drawing.Point(0, 36);
            this.dgvShow.MultiSelect = false;
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.RowHeadersVisible = false;
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShow.Size = new System.Drawing.Size(664, 285);
            this.dgvShow.TabIndex = 22;
            // 
            // colFullPath
            // 
            this.colFullPath.HeaderText = "文件路径";
            this.colFullPath.Name = "colFullPath";
            this.colFullPath.Visible = false;
            // 
            // colMode
            // 
            this.colMode.HeaderText = "模式";
            this.colMode.Name = "colMode";
            this.colMode.Width = 60;
            // 
            // colState
            // 
            this.colState.HeaderText = "状态";
            this.colState.Name = "colState";
            this.colState.Width = 80;
            // 
            // colProgress
            // 
            this.colProgress.HeaderText = "进度(%)";
            this.colProgress.Name = "colProgress";
            this.colProgress.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProgress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colProgress.Width = 72;
            // 
            // colFileName
            // 
            this.colFileName.HeaderText = "文件名称";
            this.colFileName.MinimumWidth = 160;
            this.colFileName.Name = "colFileName";
            this.colFileName.Width = 160;
            // 
            // colTotalSize
            // 
            this.colTotalSize.HeaderText = "总长度";
            this.colTotalSize.Name = "colTotalSize";
            this.colTotalSize.Visible = false;
            // 
            // colFinishedSize
            // 
            this.colFinishedSize.HeaderText = "已完成";
            this.colFinishedSize.Name = "colFinishedSize";
            this.colFinishedSize.Visible = false;
            // 
            // colAverSpeed
            // 
            this.colAverSpeed.HeaderText = "平均速度";
            this.colAverSpeed.Name = "colAverSpeed";
            this.colAverSpeed.Visible = false;
            // 
            // colSpeed
            // 
            this.colSpeed.HeaderText = "瞬时速度";
            this.colSpeed.Name = "colSpeed";
            this.colSpeed.Visible = false;
            // 
            // colTimeSpast
            // 
            this.colTimeSpast.HeaderText = "已用时";
            this.colTimeSpast.Name = "colTimeSpast";
            this.colTimeSpast.Visible = false;
            this.colTimeSpast.Width = 102;
            // 
            // colTimeRemaining
            // 
            this.colTimeRemaining.HeaderText = "估计剩余时间";
            this.colTimeRemaining.Name = "colTimeRemaining";
            this.colTimeRemaining.Visible = false;
            this.colTimeRemaining.Width = 102;
            // 
            // colBlockCast
            // 
            this.colBlockCast.HeaderText = "丢弃的区块";
            this.colBlockCast.Name = "colBlockCast";
            this.colBlockCast.Visible = false;
            this.colBlockCast.Width = 90;
            // 
            // colInfo
            // 
            this.colInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colInfo.HeaderText = "信息";
            this.colInfo.Name = "colInfo";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnUploadForced);
            this.pnlButton.Controls.Add(this.btnUpdate);
            this.pnlButton.Controls.Add(this.btnOpenDoc);
            this.pnlButton.Controls.Add(this.btnOpen);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Location = new System.Drawing.Point(0, 0);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(664, 36);
            this.pnlButton.TabIndex = 21;
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSize = true;
            this.btnUpdate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdate.Location = new System.Drawing.Point(195, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(114, 30);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "上传";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnOpenDoc
            // 
            this.btnOpenDoc.AutoSize = true;
            this.btnOpenDoc.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOpenDoc.Location = new System.Drawing.Point(93, 3);
            this.btnOpenDoc.Name = "btnOpenDoc";
            this.btnOpenDoc.Size = new System.Drawing.Size(102, 30);
            this.btnOpenDoc.TabIndex = 3;
            this.btnOpenDoc.Text = "添加上传文件夹";
            this.btnOpenDoc.UseVisualStyleBackColor = true;
            this.btnOpenDoc.Click += new System.EventHandler(this.btnOpenDoc_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.AutoSize = true;
            this.btnOpen.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOpen.Location = new System.Drawing.Point(3, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 30);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "添加上传文件";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // dataGridViewProgressColumn1
            // 
            this.dataGridViewProgressColumn1.HeaderText = "进度(%)";
            this.dataGridViewProgressColumn1.Name = "dataGridViewProgressColumn1";
            this.dataGridViewProgressColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewProgressColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewProgressColumn1.Width = 72;
            // 
            // btnUploadForced
            // 
            this.btnUploadForced.AutoSize = true;
            this.btnUploadForced.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUploadForced.Location = new System.Drawing.Point(309, 3);
            this.btnUploadForced.Name = "btnUploadForced";
            this.btnUploadForced.Size = new System.Drawing.Size(114, 30);
            this.btnUploadForced.TabIndex = 4;
            this.btnUploadForced.Text = "强制上传";
            this.btnUploadForced.UseVisualStyleBackColor = true;
            this.btnUploadForced.Click += new System.EventHandler(this.btnUploadForced_Click);
            // 
            // SynUpload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(664, 321);
            this.Controls.Add(this.dgvShow);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SynUpload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件上传";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpdate_FormClosing);
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.cmsPop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
