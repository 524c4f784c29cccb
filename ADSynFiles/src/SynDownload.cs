/*
 * Runs a file update in a WinForms window: on load it compares the local file list with the
 * server's, then downloads the changed files while a grid shows progress for each file.
 * CheckSynFile builds mNewSynFiles from remote entries that are missing locally or have a
 * different MD5. Load assigns that same list to mSynFiles and, once loading returns, calls the
 * instance SynFiles, which hands a filtered deep copy to SynBase.DownloadFiles. Progress events
 * from SynBase update the grid, and a FinishedAll event removes that file from mSynFiles, so any
 * entries still left afterwards are retried. The outcome is left in the SynStatus field and in
 * DialogResult.
 */
using SOLRINIX.SynFiles;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

#pragma warning disable 1591

namespace SOLRINIX.SynFiles
{
    /// <summary>
    /// 文件更新下载
    /// </summary>
    public partial class SynDownload : Form
    {
        /// <summary>
        /// 服务端的更新文件
        /// </summary>
        public static List<SynInfo> mSynFiles = new List<SynInfo>();

        #region 变量
        /// <summary>
        /// 下载状态
        /// </summary>
        public SynStatus SynStatus = SynStatus.Succeed;

        /// <summary>
        /// 中文
        /// </summary>
        static bool m_iscn = false;

        /// <summary>
        /// 隐藏传输
        /// </summary>
        static bool m_isHide = false;

        /// <summary>
        /// 延时下载次数
        /// </summary>
        private int intSynDelay = 0;

        /// <summary>
        /// 本机的更新文件描述列表
        /// </summary>
        static List<SynInfo> mLocalSynFiles = new List<SynInfo>();

        /// <summary>
        /// 远程的更新文件
        /// </summary>
        static List<SynInfo> mRemoteSynFiles = new List<SynInfo>();

        /// <summary>
        /// 服务端的更新文件
        /// </summary>
        static List<SynInfo> mNewSynFiles = new List<SynInfo>();
        #endregion

        #region SynDownload(构造)
        /// <summary>
        /// 构造函数
        /// </summary>
        public SynDownload()
        {
            InitializeComponent();
            // The static event keeps a reference to this form until frmSynFile_FormClosing
            // unsubscribes; delegates compare by target and method, so the new delegate built
            // there removes this one.
            SynBase.ShowFileTransmission += new FileTransCommEventHandler(SynFile_ShowFileTransmission);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SynDownload(bool iscn, bool ishide)
        {
            // m_isHide and m_iscn are static, so these values also apply to any SynDownload later
            // created with the parameterless constructor.
            m_isHide = ishide;
            m_iscn = iscn;
            InitializeComponent();
            SynBase.ShowFileTransmission += new FileTransCommEventHandler(SynFile_ShowFileTransmission);
            this.Text = m_iscn ? "文件更新" : "Update Files";
        }
        #endregion

        #region frmDownload_Load(窗体装载)
        private void frmDownload_Load(object sender, EventArgs e)
        {
            //检查更新文件服务存在与否,检查Syn文件相下无用的文件
            SynBase.CheckSynFilesToDelNonFiles();

            //检查更新文件
            #region 取得本机及服务器中要更新的文件
            this.SynStatus = CheckSynFile();
            // NonService, NonNewFile or any status other than HaveNewFile closes the window at
            // once; the caller reads the reason from SynStatus.
            if (this.SynStatus != SynStatus.HaveNewFile)
            {
                this.Close();
                return;
            }
            #endregion

            //显示更新信息
            Application.DoEvents();

            //选择文件并下载
            #region 选择文件并下载
            mSynFiles = mNewSynFiles;
            // BeginInvoke queues the download to run after Load returns, so hiding takes effect
            // first; the download call then runs on the form's thread.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (m_isHide) this.Hide();
                this.SynFiles();
            }));
            #endregion
        }
        #endregion

        #region SynFile_ShowFileTransmission(显示进度)
        private void SynFile_ShowFileTransmission(object sender, FileTransCommEventArgs e)
        {
            FileTransBase task = (FileTransBase)sender;
            // Callbacks are marshalled onto the form's thread, where the grid and mSynFiles are
            // changed.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                switch (task.Status)
                {
                    // CommandReceived updates are not shown; every other status refreshes the
                    // file's row unless the window is hidden.
                    case TransmissionStatus.CommandReceived:
                        break;
                    default:
                        if (!m_isHide)
                            AddNewFileToDataGridView(task, e.CommLine);
                        break;
                }
                switch (task.Status)
                {
                    // A finished file is dropped from mSynFiles; the instance SynFiles treats any
                    // entry left after a download pass as failed and retries it.
                    case TransmissionStatus.FinishedAll:
                        RemoveItem(task.FileName);
                        break;
                }
            }
            ));
        }

        /// <summary>
        /// Removes only the first entry with the given FileName; if nothing matches, the list is
        /// left unchanged.
        /// </summary>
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

        /// <summary>
        /// 增加新进度数据
        /// </summary>
        /// <param name="task">传输任务</param>
        /// <param name="message">消息</param>
        private void AddNewFileToDataGridView(FileTransBase task, string message)
        {
            #region 增加(覆盖)数据
            // Rows are matched on the FileName column (cell 4); cell indices follow the column
            // order in InitializeComponent: 0 full path, 1 mode, 2 status, 3 progress, 4 name, 5–6
            // total/finished size, 7–8 average/current speed, 9–10 elapsed/remaining time, 11
            // block count, 12 message.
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
            // With no row for this file yet, a row is appended with values in that same column
            // order and then selected, so the newest file is highlighted.
            dgvShow.Rows.Add(new object[] { task.FileFullName, task.Mode.ToString(), task.Status.ToString(), task.Progress, 
                task.FileName,SynBase.GetTransSize(task.TotalSize), SynBase.GetTransSize(task.FinishedSize),
                SynBase.GetTransSpeed(task.KByteAverSpeed),SynBase.GetTransSpeed(task.KByteSpeed), 
                SynBase.GetTransTime(task.TimePast),SynBase.GetTransTime(task.TimeRemaining),task.Blocks.Cast.Count,
                message });
            dgvShow.Rows[dgvShow.Rows.Count - 1].Selected = true;
            #endregion
        }
        #endregion

        #region AddNewFileInfo(增加文件信息)
        /// <summary>
        /// Adds a row for a file before any transfer: progress 0 and "/" in cells with no value,
        /// with the size filled in when the file already exists locally.
        /// </summary>
        private void AddNewFileInfo(SynInfo synFile)
        {
            // Plain concatenation: startup C:\App with FileName \ads\x.dll gives C:\App\ads\x.dll.
            string fullPath = Application.StartupPath + synFile.FileName;
            FileInfo fileInfo = null;
            try
            {
                fileInfo = new FileInfo(fullPath);
            }
            catch (Exception exp)
            {
                // A path that FileInfo rejects is reported on the console, and the file is treated
                // as absent.
                Console.WriteLine(exp.Message);
            }
            if (fileInfo != null && fileInfo.Exists)
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(fullPath);
                dgvShow.Rows.Add(new object[] { info.FileName, "/", "/", 0, synFile.FileName,
                    SynBase.GetTransSize(fileInfo.Length), "/", "/", "/", "/", "/", "/", "/" });
            }
            else
            {
                dgvShow.Rows.Add(new object[] { Application.StartupPath + synFile.FileName , "/", "/", 0, synFile.FileName,
                    "/", "/", "/", "/", "/", "/", "/", "/" });
            }
        }

        private void GetFileInfo(List<SynInfo> synFiles)
        {
            // Rebuilds the grid from scratch, one row per entry.
            dgvShow.Rows.Clear();

            foreach (SynInfo sf in synFiles)
            {
                AddNewFileInfo(sf);
            }
        }
        #endregion

        #region SynFiles(下载文件)
        private bool SynFiles()
        {
            // The static overload downloads a filtered deep copy, so mSynFiles itself changes only
            // through RemoveItem in progress events.
            this.SynStatus = SynFiles(mSynFiles);
            if (this.SynStatus != SynStatus.Succeed)
            {
                // Any status other than Succeed deletes the descriptor file at SynBase.SYN_PATH,
                // ignoring errors, and cancels; setting DialogResult closes the form when it was
                // shown modally.
                try { File.Delete(SynBase.SYN_PATH); } catch { }
                this.DialogResult = DialogResult.Cancel;
                return false;
            }
            else
            {
                // Entries still in mSynFiles never reached FinishedAll. Passes 2, 3 and 4 run with
                // intSynDelay at 1, 2 and 3; if entries remain after the fourth pass, it reaches 4
                // and the update ends with ErrDownload.
                if (mSynFiles.Count > 0)
                {
                    //有文件更新失败时,重新下载未下载的文件
                    intSynDelay++;
                    if (intSynDelay > 3)
                    {
                        try { File.Delete(SynBase.SYN_PATH); } catch { }
                        this.SynStatus = SynStatus.ErrDownload;
                        this.DialogResult = DialogResult.Cancel;
                        return false;
                    }
                    else this.Text = m_iscn ? "文件更新" : "Update Files...[" + intSynDelay + "]";
                    // The retry recurses on the remaining entries; a failure deeper down has
                    // already set the status and DialogResult, so false is passed up unchanged.
                    if (!this.SynFiles()) return false;
                }
                // Reached once mSynFiles is empty, either directly or after a successful recursive
                // retry.
                this.SynStatus = SynStatus.Succeed;
                this.DialogResult = DialogResult.OK;
                return true;
            }
        }
        #endregion

        #region frmSynFile_FormClosing(窗体关闭)
        private void frmSynFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            SynBase.ShowFileTransmission -= new FileTransCommEventHandler(SynFile_ShowFileTransmission);
        }
        #endregion

        #region CheckSynFiles(检查更新文件)
        /// <summary>
        /// 检查更新
        /// </summary>
        /// <returns>检查状态</returns>
        public static SynStatus CheckSynFile()
        {
            //读取本机的文件描述并下载服务器的文件描述
            mLocalSynFiles = SynBase.LovelsaTec(SynBase.SYN_PATH);
            // The local list is read from SYN_PATH before the server descriptor is fetched; a
            // positive result from Download means the fetch failed, and no comparison is made.
            if (SynBase.Download("\\ads\\adsyn.ads") > 0) return SynStatus.NonService;

            //读取服务器中的文件描述
            mRemoteSynFiles = SynBase.LovelsaTec(SynBase.SYN_PATH);

            //取得要更新的文件列表
            //本机没有或MD5不一致的文件为要更新的
            mNewSynFiles = new List<SynInfo>();
            // mRemoteSynFiles comes from reading SYN_PATH again after the download. Files listed
            // only locally are ignored, and remote entries whose path leads outside the startup
            // folder are skipped.
            foreach (SynInfo remoteSF in mRemoteSynFiles)
            {
                if (!IsUnderStartupPath(remoteSF.FileName)) continue;
                bool haveFile = false;
                foreach (SynInfo localSF in mLocalSynFiles)
                {
                    if (remoteSF.FileName == localSF.FileName)
                    {
                        haveFile = true;
                        if (remoteSF.MD5 != localSF.MD5)
                        {
                            // Deep clones keep the selected entries separate from mRemoteSynFiles.
                            mNewSynFiles.Add(remoteSF.DeepClone());
                        }
                        break;
                    }
                }
                if (!haveFile) mNewSynFiles.Add(remoteSF.DeepClone());
            }

            //没有更新文件
            if (mNewSynFiles.Count == 0) return SynStatus.NonNewFile;
            return SynStatus.HaveNewFile;
        }
        #endregion

        #region SynFiles(下载文件)
        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="synFiles">要下载的文件</param>
        /// <returns>下载状态</returns>
        public static SynStatus SynFiles(List<SynInfo> synFiles)
        {
            SynStatus rtn = SynStatus.Succeed;

            //下载文件
            List<SynInfo> newSynFiles = new List<SynInfo>();
            for (int i = 0; i < synFiles.Count; i++)
            {
                // The startup-path check runs again here because this public method may be given
                // any list, not only one built by CheckSynFile.
                if (!IsUnderStartupPath(synFiles[i].FileName)) continue;
                newSynFiles.Add(synFiles[i].DeepClone());
            }
            // Returns whatever status SynBase.DownloadFiles reports; an empty filtered list is
            // still passed on.
            rtn = SynBase.DownloadFiles(newSynFiles);

            return rtn;
        }

        private static bool IsUnderStartupPath(string fileName)
        {
            try
            {
                // The trailing separator stops a sibling folder such as C:\AppData from passing as
                // inside C:\App.
                string basePath = Path.GetFullPath(Application.StartupPath);
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    basePath += Path.DirectorySeparatorChar;
                // GetFullPath resolves ".." segments: startup C:\App with \..\Windows\x.dll
                // becomes C:\Windows\x.dll, which fails the prefix test; the comparison ignores
                // case.
                string fullPath = Path.GetFullPath(Application.StartupPath + fileName);
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Paths that GetFullPath rejects count as outside and are skipped.
                return false;
            }
        }
        #endregion
    }
}
