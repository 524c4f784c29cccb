/*
 * Lets the user edit the list of files to synchronize in a grid. On load the list is read from
 * SynBase.SYN_PATH and each file that still exists is shown with fresh MD5, size and time; the add
 * buttons accept only files inside the startup folder and store them by path relative to it.
 * Saving rebuilds the list from the grid rows and writes it with SynBase.SaveSynFileXml.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SOLRINIX.SynFiles
{
    public partial class SynChangeItems : Form
    {
        /// <summary>
        /// Holds the list as last loaded from or saved to SYN_PATH; while the form is open, the
        /// grid is the working copy.
        /// </summary>
        public List<SynInfo> mSynFiles = new List<SynInfo>();
        public SynChangeItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            string fileName = "";
            openFileDialog1.InitialDirectory = Application.StartupPath;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                fileName = openFileDialog1.FileName;
                // Files whose path contains this DLL name are refused here, and the folder button
                // skips them too.
                if (fileName.Contains("VelsaTec.dll"))
                {
                    MessageBox.Show("This file cannot be added!", "SynFiles", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Only files inside the startup folder can be listed, because entries are stored
                // relative to it; removing the prefix leaves a name such as "\ads\a.dat".
                if (fileName.Contains(Application.StartupPath))
                {
                    AddNewFileInfo(fileName.Replace(Application.StartupPath, ""));
                }
                else
                {
                    MessageBox.Show("Please copy the file to the application folder!", "SynFiles", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
        }
        /// <summary>
        /// 打开文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenDoc_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = Application.StartupPath;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // Same rule for folders: every file under the chosen folder, subfolders included,
                // is added or refreshed.
                if (folderBrowserDialog1.SelectedPath.Contains(Application.StartupPath))
                {
                    List<string> lstFileWay = SynBase.LoadFileName(folderBrowserDialog1.SelectedPath, true, false, "");
                    for (int i = 0; i < lstFileWay.Count; i++)
                    {
                        if (!lstFileWay[i].Contains("VelsaTec.dll"))
                            AddNewFileInfo(lstFileWay[i].Replace(Application.StartupPath,""));
                    }
                }else
                {
                    MessageBox.Show("Please copy the file to the application folder!", "SynFiles", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
        }
        /// <summary>
        /// 保存列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Rebuilds the list from the grid rows, so additions and deletions made in the form
            // are what get saved.
            mSynFiles = GetNewListFiles();
            SynBase.SaveSynFileXml(mSynFiles, SynBase.SYN_PATH);
            MessageBox.Show("Save succeed!", "SynFiles", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private List<SynInfo> GetNewListFiles()
        {
            List<SynInfo> synFil = new List<SynInfo>();
            foreach (DataGridViewRow drv in dgvShow.Rows)
            {
                // Reads cells by column name; AddNewFileInfo fills every row with all five values,
                // so each Value is set.
                synFil.Add(new SynInfo(drv.Cells["colFileName"].Value.ToString(), drv.Cells["colMD5"].Value.ToString()) { INFO = drv.Cells["colTotalSize"].Value.ToString(), LASTDATE = drv.Cells["colLastDate"].Value.ToString() });
            }
            return synFil;
        }

        private void frmChangeItems_Load(object sender, EventArgs e)
        {
            // Entries whose files no longer exist are not shown, so saving afterwards drops them.
            mSynFiles = SynBase.LovelsaTec(SynBase.SYN_PATH);
            GetFileInfo(mSynFiles);
        }

        private void GetFileInfo(List<SynInfo> synFiles)
        {
            dgvShow.Rows.Clear();
            foreach (SynInfo synInfo in synFiles)
            {
                AddNewFileInfo(synInfo.FileName);
            }
        }

        /// <summary>
        /// 添加新同步文件信息（已经存在时刷新）
        /// </summary>
        /// <param name="shortFileName"></param>
        private void AddNewFileInfo(string shortFileName)
        {
            // Missing files are ignored and add no row.
            SynInfo synInfo = SynBase.CheckFileIsAlive(shortFileName);
            if (synInfo!=null)
            {
                // A row with the same short name is refreshed in place, so adding a file twice
                // does not duplicate it.
                for (int j = 0; j < dgvShow.Rows.Count; j++)
                {
                    if (dgvShow.Rows[j].Cells["colFileName"].Value.ToString() == shortFileName)
                    {
                        // Values follow column order: full path, short name, MD5, size, last edit
                        // time.
                        dgvShow.Rows[j].SetValues(new object[] {Application.StartupPath + synInfo.FileName,shortFileName, synInfo.MD5,
                            synInfo.INFO, synInfo.LASTDATE});
                        return;
                    }
                }
                dgvShow.Rows.Add(new object[] { Application.StartupPath + synInfo.FileName, shortFileName, synInfo.MD5,
                    synInfo.INFO, synInfo.LASTDATE });
            }
        }

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // The grid allows a single selection, so at most one row is removed, and nothing
            // happens without a selection; the file list changes only when Save is pressed.
            if(dgvShow.SelectedRows.Count>0)
            {
                dgvShow.Rows.RemoveAt(dgvShow.SelectedRows[0].Index);
            }
        }

    }
}
