/*
 * Update window driven by the static UpdateHelper state. On load it shows the local and remote
 * versions and the change log in the configured language. Clicking the link computes the changed
 * files, lists them in the grid and downloads them. Progress events are marshalled back with
 * BeginInvoke. On the completion event it stops the target program, copies the staged files into
 * place, restarts the program and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Xml;
using System.Security.Cryptography;
using System.Threading;

namespace Valsanex
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 获取语言字符串
        /// </summary>
        /// <returns></returns>
        private string GetLanguageString(string en, string ch)
        {
            // Only language code 1 selects the Chinese string; every other value falls back to
            // English.
            if (UpdateHelper.Language == 1)
            {
                return ch;
            }
            else
            {
                return en;
            }
        }
        /// <summary>
        /// 窗体加载事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The handler is attached before any download can start, since downloads begin only
            // from the link click.
            UpdateHelper.ShowFileTransmission += new FileTransCommEventHandler(UpdateHelper_ShowFileTransmission);
            this.Text = GetLanguageString("Update", "更新");
            lblCurrentLable.Text = GetLanguageString("You Use Version : ", "当前版本 : ");
            lblLinkLabel.Text = GetLanguageString("The New Version : ", "最新版本 :");
            this.lblLink.Visible = false;
            this.lblLinkLabel.Visible = false;
            this.lblNewVer.Visible = false;
            this.rtxtUpdateInfo.Visible = false;
            lblOldVer.Text = "V" + UpdateHelper.LocalVersionString;
            // The update controls appear only when the remote version number exceeds the default
            // 1000; the local version is not compared here.
            if (UpdateHelper.RemoteVersion > 1000)
            {
                this.lblLink.Text = GetLanguageString("Update...", "更新...");
                lblNewVer.Text = "V" + UpdateHelper.RemoteVersionString;
                this.lblRes.ForeColor = Color.Red;
                this.lblRes.Text = GetLanguageString(
                    "Please click link to download new version.", "点击链接下载最新版软件!") + Environment.NewLine;
                this.lblLink.Visible = true;
                this.lblLinkLabel.Visible = true;
                this.lblNewVer.Visible = true;
                this.rtxtUpdateInfo.Visible = true;
                rtxtUpdateInfo.ForeColor = Color.Blue;
                this.rtxtUpdateInfo.Text = GetLanguageString("------Change log------", "------更新内容------") + Environment.NewLine;
                this.rtxtUpdateInfo.Text += GetLanguageString(UpdateHelper.RemoteVersionDescEn, UpdateHelper.RemoteVersionDesc);
            }
            else
            {
                this.lblRes.Text = GetLanguageString("No new version!", "无新版本演示程序!");
            }
        }
        void UpdateHelper_ShowFileTransmission(object sender, FileTransCommEventArgs e)
        {
            // BeginInvoke queues the update on the UI thread. While a download is running, these
            // queued calls run at each DoEvents inside the download loop.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (e.Status == 0)
                {
                    this.lblRes.Text = GetLanguageString("Start download...", "开始下载...");
                }
                else if (e.Status == 1)
                {
                    this.lblRes.Text = GetLanguageString("Download:", "下载:") + ((XmlFileInfo)sender).FileName;
                    AddNewFileInfoToDataGridView((XmlFileInfo)sender, e.TotalByte, e.TransByte);
                }
                else if (e.Status == 2)
                {
                    this.lblRes.Text = GetLanguageString("All be downloaded!", "下载完成!");
                    // The short DoEvents and sleep cycles give the killed processes time to exit
                    // before their files are overwritten.
                    UpdateHelper.KillRFIDDemo();
                    Application.DoEvents();
                    Thread.Sleep(20);
                    Application.DoEvents();
                    Thread.Sleep(20);
                    Application.DoEvents();
                    Thread.Sleep(20);
                    Application.DoEvents();
                    Thread.Sleep(20);
                    Application.DoEvents();
                    Thread.Sleep(20);
                    UpdateHelper.CopyFile();
                    UpdateHelper.RunRFIDDemo();
                    this.Close();
                }
            }));
        }

        /// <summary>
        /// LinkLable方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The grid is filled before downloading so each progress event finds its row by file
            // name.
            UpdateHelper.GetUpdateFilesInfo();
            GetFileInfo(UpdateHelper.updateFileInfos);

            Application.DoEvents();

            this.dgvShow.Visible = true;
            this.rtxtUpdateInfo.Visible = false;

            Application.DoEvents();
            UpdateHelper.DownloadFiles();
        }

        /// <summary>
        /// 往列表中添加新文件信息
        /// </summary>
        /// <param name="info"></param>
        private void AddNewFileInfo(XmlFileInfo info)
        {
            // The columns are hidden full path, name, status, progress percent (starting at 0) and
            // the size from the manifest entry.
            this.dgvShow.Rows.Add(info.FilePath, info.FileName, "/", 0, info.INFO);
        }

        /// <summary>
        /// 往列表添加文件信息
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="total"></param>
        /// <param name="trans"></param>
        private void AddNewFileInfoToDataGridView(XmlFileInfo fileInfo, long total, long trans)
        {
            for (int i = 0; i < this.dgvShow.Rows.Count; i++)
            {
                // Rows are matched by file name alone, so two queued files with the same name both
                // receive the same progress values.
                if (this.dgvShow.Rows[i].Cells[1].Value.ToString() == fileInfo.FileName)
                {
                    this.dgvShow.Rows[i].Cells[1].Selected = true;
                    if (total == trans)
                    {
                        this.dgvShow.Rows[i].Cells[2].Value = GetLanguageString("OK", "完成");
                    }
                    else
                    {
                        this.dgvShow.Rows[i].Cells[2].Value = GetLanguageString("Download...", "下载中...");
                    }

                    // The percentage uses integer division. For example, 512 of 2048 bytes gives
                    // 25. A total of 0 throws DivideByZeroException.
                    this.dgvShow.Rows[i].Cells[3].Value = (int)(trans * 100 / total);
                    this.dgvShow.Rows[i].Cells[4].Value = trans.ToString() + "/" + total.ToString();
                }
            }
        }

        /// <summary>
        /// 添加要更新的路径到列表中
        /// </summary>
        /// <param name="updateFileInfos"></param>
        private void GetFileInfo(List<XmlFileInfo> updateFileInfos)
        {
            this.dgvShow.Rows.Clear();
            foreach (var info in updateFileInfos)
            {
                AddNewFileInfo(info);
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
