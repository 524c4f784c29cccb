/*
 * Writes a list of imported EPC codes onto RFID tags one tag at a time and records each result in
 * the list view. Importing a text file fills the list with pending codes. Start sets mAutoWrite
 * running, and every timer tick hands AutoWriteProc to it; that method steps a state machine
 * through clearing the match filter, reading the tag, selecting it by its current EPC, writing the
 * next pending code and reading it back. Reader replies arrive in ParseRsp, which reports success
 * or failure for the waiting step, shows the read values and decides whether the tag now carries
 * the pending code. A row is done once its written-EPC column is filled, and the run stops itself
 * when no pending row remains.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader;
using GaltevoCommand = SOLRINIX.Device.Reader.Galtevo.GaltevoCommand;
using ByteBuilder = SOLRINIX.Device.ByteBuilder;
using Valsanex.Demo.TagAction;
namespace Valsanex
{
    public partial class ucMEpcImportWrite : BaseControl
    {
        public ucMEpcImportWrite()
        {
            InitializeComponent();
        }
        #region 初始化
        /// <summary>
        /// Sets column headers, labels and button texts from one of three parallel string arrays.
        /// The index i walks the chosen array in the same order as the assignments below, so an
        /// entry added or moved in one array must be added or moved at the same place in all three.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                // English set; entry k fills the k-th control assigned below, and txtcn and txttw
                // must keep the same order.
                string[] txterr = {
                      "STANDBY EPC"
                    , "PC"
                    , "NEW EPC"
                    , "TID"
                    , "USE TIME(ms)"
                    , "Count"
                    , "Current PC"
                    , "Acceess Password"
                    , "Current EPC"
                    , "Current TID"
                    , "Start"
                    , "Stop"
                    , "Export(txt)"
                    , "Clear"
                    , "Import(txt)"
                };
                string[] txtcn = {
                      "待写EPC"
                    , "PC"
                    , "已写EPC"
                    , "TID"
                    , "写入时间(ms)"
                    , "当前读次数"
                    , "当前PC"
                    , "访问密码"
                    , "当前读取EPC"
                    , "当前读取TID"
                    , "开始写数据"
                    , "停止写数据"
                    , "导出TXT文件"
                    , "清屏"
                    , "导入文件(TXT)"
                };
                string[] txttw = {
                      "待寫EPC"
                    , "PC"
                    , "已寫EPC"
                    , "TID"
                    , "寫入時間(ms)"
                    , "當前讀次數"
                    , "当前PC"
                    , "访问密码"
                    , "当前读取EPC"
                    , "当前读取TID"
                    , "開始寫數據"
                    , "停止寫數據"
                    , "導出TXT文件"
                    , "清屏"
                    , "導入文件(TXT)"
                };
                // If the returned array has fewer entries than are read below, the
                // IndexOutOfRangeException is swallowed by the empty catch and the remaining
                // controls keep their designer text.
                string[] txt = IniSettings.LoadLanguage("mm/importwrite", txterr, txtcn, txttw);
                int i = 0;
                cOldEPC.Text = txt[i++];
                cPC.Text = txt[i++];
                cEPC.Text = txt[i++];
                cTID.Text = txt[i++];
                cTime.Text = txt[i++];
                cCount.Text = txt[i++];
                lblCurrentPC.Text = txt[i++];
                lblAccessPwd.Text = txt[i++];
                lblCurrentReadEPC.Text = txt[i++];
                lblCurrentReadData.Text = txt[i++];
                
                btnStart.Text = txt[i++];
                btnStop.Text = txt[i++];
                btnExport.Text = txt[i++];
                btnClear.Text = txt[i++];

            }
            catch { }
        }
        #endregion
        #region Override Function
        /// <summary>
        /// This page handles no keys, so the override is left empty.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Stopping the page goes through the Stop button's handler, so the state machine is reset
        /// to TAG_NON and IsRun is cleared.
        /// </summary>
        public override void Stop()
        {
            btnStop_Click(btnStop, new EventArgs());
        }
        #endregion
        #region 变量定义
        /// <summary>
        /// Set when a file is imported and read when the last pending row is written, giving the
        /// total time in the completion message.
        /// </summary>
        private DateTime dtStartWrite = DateTime.Now;
        /// <summary>
        /// Counts consecutive 0x09 or 0xA4 read failures in ParseRsp. A successful tag read resets
        /// it to zero, and it is also reset once it passes five.
        /// </summary>
        private int mNoTagCount = 0;
        /// <summary>
        /// Shared state of the write cycle. ParseRsp and AutoWriteProc both read and set its
        /// status, IsRun gates whether a new cycle starts, and DTCur holds the start time of the
        /// current cycle.
        /// </summary>
        private AutoWriteClass mAutoWrite = new AutoWriteClass();
        #endregion
        #region 按钮事件
        /// <summary>
        /// The status is set to TAG_NON before IsRun becomes true, so the next AutoWriteProc call
        /// starts a fresh cycle at the clear step instead of resuming an older state.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // The cycle reads the access password from this box on every read and write, so
            // editing is blocked while running.
            ftxtAccessPwd.Enabled = false;
            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
            mAutoWrite.IsRun = true;
            // DoEvents lets pending window messages run before the button states are flipped.
            System.Windows.Forms.Application.DoEvents();
            btnStart.Enabled = !mAutoWrite.IsRun;
            btnStop.Enabled = mAutoWrite.IsRun;
        }
        /// <summary>
        /// Resetting to TAG_NON and clearing IsRun makes AutoWriteProc return at its first state
        /// without sending anything new. Replies already in flight can still change the status
        /// through ParseRsp.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            ftxtAccessPwd.Enabled = true;
            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
            mAutoWrite.IsRun = false;
            System.Windows.Forms.Application.DoEvents();
            btnStart.Enabled = !mAutoWrite.IsRun;
            btnStop.Enabled = mAutoWrite.IsRun;
        }
        /// <summary>
        /// Reads every line of the file into a list, unchanged and including blank lines. On a read
        /// error it shows a message and returns null instead of a partial list.
        /// </summary>
        private List<string> ImportTxt(string strPath)
        {
            List<string> arr = new List<string>();
            using (System.IO.StreamReader sr = new System.IO.StreamReader(strPath))
            {
                int i = 0;
                try
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        arr.Add(line);
                    }
                }
                catch (Exception ex)
                {
                    arr = null;
                    MessageBox.Show("HEX file error in Line " + i.ToString() + " : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return arr;
        }
        /// <summary>
        /// Loads pending EPC codes from a chosen text file and replaces the list. The button is
        /// disabled during the load so a second click cannot start another import.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            System.Windows.Forms.Application.DoEvents();
            // An empty path is treated as a cancelled dialog and leaves the list untouched.
            string strPath = new FileBase().OpenFileName(FILETYPE.Text);
            if (strPath.Length > 0)
            {
                listViewEPC.Items.Clear();
                try
                {
                    // If ImportTxt returned null, reading Count throws, and the catch below shows
                    // the exception.
                    List<string> lstimpread = ImportTxt(strPath);
                    string[] str;
                    for (int i = 0; i < lstimpread.Count; i++)
                    {
                        // Only the first comma-separated field is kept as the pending code; for
                        // example, "3000AABB,note" gives "3000AABB". An empty line leaves no
                        // fields, so str[0] throws and the catch ends the import, keeping the rows
                        // already added.
                        str = lstimpread[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        // Row layout: index text, then column 1 pending code, 2 PC, 3 written EPC,
                        // 4 TID, 5 write time in ms, 6 read count. The five empty subitems mark
                        // the row as pending.
                        ListViewItem item = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
                        item.SubItems.Add(str[0]);
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        listViewEPC.Items.Add(item);
                        listViewEPC.Focus();
                        item.Selected = true;
                        item.EnsureVisible();
                        // DoEvents after each line keeps the window responsive and shows rows as
                        // they are added.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Selects the first row and restarts the overall timer that the completion
                    // message reports.
                    if (listViewEPC.Items.Count > 0)
                    {
                        listViewEPC.Items[0].Selected = true;
                        listViewEPC.Items[0].EnsureVisible();
                        dtStartWrite = System.DateTime.Now;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Start and Stop are shown only when there is something to write.
                    btnStart.Visible = btnStop.Visible = listViewEPC.Items.Count > 0;
                    // Called for its side effect of filling the Standby EPC box with the first
                    // pending code.
                    GetCurStandbyEpc();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
            }
            System.Windows.Forms.Application.DoEvents();
            ((Button)sender).Enabled = true;

        }
        /// <summary>
        /// Appends one "EPC,TID" line per row, followed by a tab, to the chosen file. The writer
        /// opens in append mode, so an existing file keeps its content, and rows still pending
        /// write just ",".
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName.ToString();
                System.IO.StreamWriter fs = new System.IO.StreamWriter(path, true);
                try
                {
                    foreach (ListViewItem item in listViewEPC.Items)
                    {
                        string strAddress = item.SubItems[3].Text + "," + item.SubItems[4].Text + "\t";
                        fs.WriteLine(strAddress);
                        fs.Flush();
                    }
                }
                catch (Exception ex)
                {
                    // On a write error the file is closed and the method returns early, so the
                    // list and the Export button stay as they were.
                    try { fs.Close(); } catch { }
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                fs.Close();
                fs = null;
                // After a successful export the list is emptied and Export is disabled, which
                // btnClear_Click reads as having no unsaved data.
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }
        /// <summary>
        /// Returns the column-1 code of the first row whose written-EPC column is empty and shows
        /// it in ftxtStandbyEpc. It returns null when every row is done or the list is empty, and
        /// the box then keeps its previous value. ParseRsp relies on this side effect because it
        /// compares against ftxtStandbyEpc.Value.
        /// </summary>
        private string GetCurStandbyEpc()
        {
            for (int i = 0; i < listViewEPC.Items.Count; i++)
            {
                if (listViewEPC.Items[i].SubItems[3].Text == "")
                {
                    ftxtStandbyEpc.Value = listViewEPC.Items[i].SubItems[1].Text;
                    return listViewEPC.Items[i].SubItems[1].Text;
                }
            }
            return null;
        }
        /// <summary>
        /// True when any row's written EPC contains newEpc as a substring. An empty newEpc matches
        /// every row, so it returns true whenever the list has rows.
        /// </summary>
        private bool CheckEpc(string newEpc)
        {
            for (int i = 0; i < listViewEPC.Items.Count; i++)
            {
                if (listViewEPC.Items[i].SubItems[3].Text.Contains(newEpc))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 增加Tag
        /// </summary>
        /// <returns>重新写入返回true</returns>
        private bool AddNewTag(string newPC,string strepc, string newTID)
        {
            // Records a read-back on the first pending row whose code is contained in the read
            // EPC. Rows with an empty code are skipped, an empty strepc matches nothing, and false
            // is returned when no row matches.
            foreach (ListViewItem lvItem in listViewEPC.Items)
            {
                if (strepc != "" && lvItem.SubItems[1].Text != "")
                {
                    if (lvItem.SubItems[3].Text == "" && strepc.Contains(lvItem.SubItems[1].Text))
                    {
                        listViewEPC.Focus();
                        lvItem.SubItems[2].Text = newPC;
                        lvItem.SubItems[3].Text = strepc;
                        lvItem.SubItems[4].Text = newTID;
                        // Elapsed time since the cycle was stamped at TAG_NON; for example, a
                        // cycle started 183.42 ms ago gives "183.4".
                        lvItem.SubItems[5].Text = System.DateTime.Now.Subtract(mAutoWrite.DTCur).TotalMilliseconds.ToString("0.0");
                        lvItem.SubItems[6].Text = "1";
                        lvItem.Selected = true;
                        lvItem.EnsureVisible();
                        btnExport.Enabled = true;
                        // When a reader object exists, SetIOMode is sent with fixed arguments. A
                        // failed call adds one extra syncSleepDelay before the common one below.
                        if (ADCommand.ADRcp != null)
                        {
                            if (!GaltevoCommand.SetIOMode(ADCommand.ADRcp, 0x00, new byte[] { 0x64 }))
                            {
                                syncSleepDelay(SyncDelayTime);
                            }
                        }
                        syncSleepDelay(SyncDelayTime);
                        return true;
                    }
                }


            }
            return false;
        }
        /// <summary>
        /// Returns true and adds one to column 6 when a completed row already holds both this EPC
        /// and this TID; for example, a count of "3" becomes "4". ParseRsp uses this to skip
        /// writing a tag whose pair is already recorded.
        /// </summary>
        private bool CheckRepeatTID(string strepc, string strtid)
        {
            foreach (ListViewItem lvItem in listViewEPC.Items)
            {
                if (lvItem.SubItems[3].Text != "" && lvItem.SubItems[4].Text != "")
                {
                    if (strtid == lvItem.SubItems[4].Text && strepc == lvItem.SubItems[3].Text)
                    {
                        listViewEPC.Focus();
                        // Rows reaching this branch were filled by AddNewTag, which writes "1" in
                        // this column, so Convert.ToInt32 gets an integer string.
                        lvItem.SubItems[6].Text = (System.Convert.ToInt32(lvItem.SubItems[6].Text) + 1).ToString();
                        lvItem.Selected = true;
                        lvItem.EnsureVisible();
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 增加Tag
        /// </summary>
        /// <returns>重新写入返回true</returns>
        private bool AddNewTag(string oldEPC, string newPC, string newEPC, string newTID)
        {
            // Appends a new completed row instead of filling a pending one. The write time is
            // measured from DTCur as in the other overload, and both times are also printed to the
            // console.
            ListViewItem lvItem = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            lvItem.SubItems.Add(oldEPC);
            lvItem.SubItems.Add(newPC);
            lvItem.SubItems.Add(newEPC);
            lvItem.SubItems.Add(newTID);
            lvItem.SubItems.Add(System.DateTime.Now.Subtract(mAutoWrite.DTCur).TotalMilliseconds.ToString("0.0"));
            lvItem.SubItems.Add("1");
            Console.WriteLine(System.DateTime.Now.ToString());
            Console.WriteLine(mAutoWrite.DTCur.ToString());
            listViewEPC.Items.Add(lvItem);
            lvItem.Selected = true;
            lvItem.EnsureVisible();
            btnExport.Enabled = true;
            return true;
        }
        /// <summary>
        /// An enabled Export button means there are unexported rows. Answering Yes returns without
        /// clearing so the user can export first, and No discards the rows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (btnExport.Enabled)
            {
                if (DialogResult.Yes == MessageBox.Show("有数据未保存,是否先保存数据?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }
        #endregion
        /// <summary>
        /// Shows the tag just read: the length derived from the PC, the PC itself, and the EPC and
        /// extra data in masks sized to them, one "HH" group per byte.
        /// </summary>
        private void ShowTagInfo(TagInfo tagInfo)
        {
            String str = "HH";
            // The mask built below has epcLen * 2 groups; for example, a GetCodeLen result of 14
            // gives epcLen 6 and a 12-group mask "HH-HH-...-HH".
            int epcLen = (ADRcp.GetCodeLen(tagInfo.PCBytes[0]) - 2) / 2;
            txtPCLen.Text = epcLen.ToString();
            txtPC.Text = tagInfo.PCString;
            for (int i = 0; i < epcLen * 2 - 1; i++) str += "-HH";
            ftxtCurReadEPC.InputMask = str;
            ftxtCurReadEPC.Value = tagInfo.EPCString;
            // The TID column starts at width 0 in the designer and is widened on the first tag
            // read.
            if (cTID.Width != 240) cTID.Width = 240;
            str = "HH";
            // One group per data byte; for example, 12 bytes give "HH" plus 11 "-HH". Empty data
            // still leaves a single "HH".
            for (int i = 0; i < (tagInfo.DataBytes.Length - 1); i++) str += "-HH";
            ftxtCurReadData.InputMask = str;
            ftxtCurReadData.Value = tagInfo.DataString;
        }

        #region Parse 读卡信息

        /// <summary>
        /// Handles reader replies by command code, using the low seven bits of Type as the result:
        /// 0 is success, and other values are failures whose first payload byte picks the status
        /// text. Each branch sets mAutoWrite to TAG_OK or TAG_ERROR for the waiting step, and
        /// AutoWriteProc picks that up on a later tick.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                case 0x21:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        // A successful read resets the failure counter before anything else.
                        TagInfo tagInfo = ADCommand.ADRcp.ParsePacket(Data);
                        mNoTagCount = 0;
                        ShowTagInfo(tagInfo);
                        // Only the first read of a cycle reports TAG_OK here. The comparison below
                        // still runs and sets a new status, so both the first read and the
                        // read-back in TAG_READ_INFO2 can end the cycle or start a write from this
                        // method.
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO))
                        {
                            mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        }
                        // GetCurStandbyEpc also refreshes the Standby EPC box that the containment
                        // test below compares against. Null means every row is written, so the run
                        // stops and the time since import is shown.
                        if (GetCurStandbyEpc() == null)
                        {
                            lblReadStatus.Font = new Font(Font.FontFamily, 13f);
                            lblReadStatus.Text = IniSettings.GetLanguageString("The Tag is Locked successfully,please change tag!", "导入标签信息已写入完成,\r\n请重新导入并启动写数据!");
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            btnStop_Click(btnStop, new EventArgs());
                            MessageBox.Show(IniSettings.GetLanguageString("Use Time: ", "总耗时: ") + System.DateTime.Now.Subtract(dtStartWrite).TotalSeconds.ToString("0.0"));
                        }
                        else
                        {
                            // A tag whose EPC and TID are both already recorded is not written
                            // again, and the cycle restarts at TAG_NON.
                            if (CheckRepeatTID(tagInfo.EPCString, tagInfo.TIDString))
                            {
                                lblReadStatus.Font = new Font(Font.FontFamily, 13f);
                                lblReadStatus.Text = IniSettings.GetLanguageString("Is written,please change tag!", "已写入数据,请重新放标签!");
                                lblReadStatus.ForeColor = Color.Red;
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            }
                            else
                            {
                                // This is a containment test, not equality, so a read-back EPC
                                // longer than the pending code still passes here, and AddNewTag
                                // records it on the row whose code it contains.
                                if (ftxtCurReadEPC.Value.Contains(ftxtStandbyEpc.Value))
                                {
                                    // Fills the pending row, then returns to TAG_NON for the next
                                    // tag.
                                    AddNewTag(tagInfo.PCString, tagInfo.EPCString, tagInfo.TIDString);
                                    lblReadStatus.Font = new Font(Font.FontFamily, 13f);
                                    lblReadStatus.Text = IniSettings.GetLanguageString("Is Written OK,please change tag!", "写入完成,请重新放标签!");
                                    lblReadStatus.ForeColor = Color.Green;
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                }
                                else
                                {
                                    // The tag does not yet carry the pending code, so the write is
                                    // sent directly from here with the entered access password.
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                                    WriteTagEpc(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), GetCurStandbyEpc());
                                }
                            }
                        }
                    }
                    else if ((Data.Type & 0x7F) == 0x01)
                    {
                        // 0x16 only changes the status text; the TAG_ERROR checks after this chain
                        // still run.
                        if (Data.Payload[0] == 0x16)
                        {
                            lblReadStatus.Font = new Font(Font.FontFamily, 13f);
                            lblReadStatus.Text = IniSettings.GetLanguageString("The Tag is Locked,please change tag!", "此标签已被其他密码锁定,\r\n无法操作,请重放标签!");
                            lblReadStatus.ForeColor = Color.Red;
                        }
                        else if (Data.Payload[0] == 0x09)
                        {
                            // Post-increment compares before adding, so from a fresh counter the
                            // message shows on the seventh failure in a row: compared values 0 to
                            // 5 pass and 6 fires. 0x09 and 0xA4 share this counter.
                            if (mNoTagCount++ > 5)
                            {
                                mNoTagCount = 0;
                                lblReadStatus.Font = new Font(Font.FontFamily, 13f);
                                lblReadStatus.Text = IniSettings.GetLanguageString("No tag,please change tag!", "未识别标签,请重放标签!");
                                lblReadStatus.ForeColor = Color.Red;
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                // This break leaves the whole switch, so the TAG_ERROR checks
                                // below are skipped and the cycle restarts from TAG_NON instead.
                                break;
                            }
                        }
                        else if (Data.Payload[0] == 0xA4)
                        {
                            // Same seventh-failure rule as 0x09, but the status is not reset here,
                            // so the TAG_ERROR checks below still apply.
                            if (mNoTagCount++ > 5)
                            {
                                mNoTagCount = 0;
                                lblReadStatus.Font = new Font(Font.FontFamily, 13f);
                                lblReadStatus.Text = IniSettings.GetLanguageString("No tag,please change tag!", "此标签已被锁定!");
                                lblReadStatus.ForeColor = Color.Red;
                            }
                        }
                        // Whichever of the four read steps was waiting is failed, letting
                        // AutoWriteProc choose a retry or a restart.
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO2))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID2))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                // Success completes a waiting write step, and any other result fails it. 0xB4 also
                // shows the locked-tag text.
                case 0x22:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_ACCESS))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_DATA))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    else
                    {
                        if (Data.Payload[0] == 0xB4)
                        {
                            lblReadStatus.Font = new Font(Font.FontFamily, 13f);
                            lblReadStatus.Text = IniSettings.GetLanguageString("The Tag is Locked,please change tag!", "此标签已被其他密码锁定,\r\n无法操作,请重放标签!");
                            lblReadStatus.ForeColor = Color.Red;
                        }
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_ACCESS))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_DATA))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                // This code sets TAG_OK or TAG_ERROR regardless of which step is waiting.
                case 0x26:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    else
                    {
                        mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                // Success completes the clear or select step. A failure of this code sets nothing,
                // so the step stays waiting.
                case 0x2d:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_SELECT))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_CLEAR))
                            mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    break;
            }
        }
        /// <summary>
        /// Sends a command-0x21 packet whose payload is the password bytes, a fixed 0x04, then
        /// three (start, length) pairs. With the arguments used in AutoWriteProc and a zero
        /// password, the payload is 00 00 00 00 04 02 02 00 06 00 00, and replies arrive in
        /// ParseRsp's 0x21 branch.
        /// </summary>
        private void ReadInfo(Byte[] ap, Byte mb, Byte sa, Byte dl, Byte sa1, Byte dl1, Byte sa2, Byte dl2)
        {
            // When called off the UI thread, the call is re-posted with BeginInvoke and returns at
            // once, so the send happens later on the UI thread.
            if (this.InvokeRequired)
            {
                ReadInfoUnsafe stcb = new ReadInfoUnsafe(ReadInfo);
                this.BeginInvoke(stcb, new object[] { ap, mb, sa, dl, sa1, dl1, sa2, dl2 });
            }
            else
            {
                // Marks a send as started before the packet goes out.
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                ByteBuilder builder = new ByteBuilder();
                builder.Append(ap);
                builder.Append((SByte)0x04);
                builder.Append(sa);
                builder.Append(dl);
                builder.Append(sa1);
                builder.Append(dl1);
                builder.Append(sa2);
                builder.Append(dl2);
                ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x21, builder.GetByteArray()));
            }
        }
        /// <summary>
        /// Reads dl words from bank mb starting at word sa through Read6C, with the same thread hop
        /// as ReadInfo.
        /// </summary>
        private void ReadTagData(Byte[] ap, Byte mb, Byte sa, Byte dl)
        {
            if (this.InvokeRequired)
            {
                ReadDataUnsafe stcb = new ReadDataUnsafe(ReadTagData);
                this.BeginInvoke(stcb, new object[] { ap, mb, sa, dl });
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                GaltevoCommand.Read6C((ADRcp)ADCommand.ADRcp, ap, mb, sa, dl);
            }
        }
        /// <summary>
        /// Writes dt, dl words long, to bank mb at word sa through Write6C, with the same thread
        /// hop.
        /// </summary>
        private void WriteTagData(Byte[] ap, Byte mb, Byte sa, Byte dl, Byte[] dt)
        {
            if (this.InvokeRequired)
            {
                WriteDataUnsafe stcb = new WriteDataUnsafe(WriteTagData);
                this.BeginInvoke(stcb, new object[] { ap, mb, sa, dl, dt });
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                GaltevoCommand.Write6C((ADRcp)ADCommand.ADRcp, ap, mb, sa, dl, dt);
            }
        }
        /// <summary>
        /// Converts the hex code to bytes and writes it to bank 1 from word 2, the EPC area after
        /// CRC and PC in Gen2 memory. The word count is half the byte count; for example, 24 hex
        /// characters give 12 bytes and dl 6.
        /// </summary>
        private void WriteTagEpc(Byte[] ap, String newepc)
        {
            Byte[] btepc = ConvertData.HexStringToByteArray(newepc);
            WriteTagData(ap, (Byte)0x01, (Byte)0x02, (Byte)(btepc.Length / 2), btepc);
        }
        /// <summary>
        /// Reads six words of bank 2 from word 0.
        /// </summary>
        private void ReadTagTid(Byte[] ap)
        {
            ReadTagData(ap, (Byte)0x02, (Byte)0x00, (Byte)0x06);
        }
        /// <summary>
        /// Reads two words of bank 0 from word 2, where Gen2 keeps the access password.
        /// </summary>
        private void ReadTagAccess(Byte[] ap)
        {
            ReadTagData(ap, (Byte)0x00, (Byte)0x02, (Byte)0x02);
        }
        /// <summary>
        /// Writes two words to the same place, bank 0 word 2.
        /// </summary>
        private void WriteTagAccess(Byte[] ap, Byte[] dt)
        {
            WriteTagData(ap, (Byte)0x00, (Byte)0x02, (Byte)0x02, dt);
        }
        /// <summary>
        /// Sends SetAccessEPCMatch with zero bank, zero length and no data as the clear step of
        /// each cycle. ParseRsp's 0x2d branch is the one that marks TAG_CLEAR done.
        /// </summary>
        private void ClearTag()
        {
            if (this.InvokeRequired)
            {
                ActionNonUnsafe stcb = new ActionNonUnsafe(ClearTag);
                this.BeginInvoke(stcb);
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                GaltevoCommand.SetAccessEPCMatch((ADRcp)ADCommand.ADRcp, (Byte)0x00, (Byte)0x00, null);
            }
        }
        /// <summary>
        /// Sets the access match to the given EPC hex, with the byte count as length; for example,
        /// 24 hex characters give 12. An empty string returns before anything is sent, so no reply
        /// arrives for the waiting TAG_SELECT step.
        /// </summary>
        private void SelectTag(String strepc)
        {
            if (this.InvokeRequired)
            {
                ActionStringUnsafe stcb = new ActionStringUnsafe(SelectTag);
                this.BeginInvoke(stcb, new object[] { strepc });
            }
            else
            {
                if (strepc.Length == 0) return;
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                Byte mb = 0x02;
                Byte sal = (Byte)(strepc.Length / 2);
                Byte[] mepc = ConvertData.HexStringToByteArray(strepc);
                GaltevoCommand.SetAccessEPCMatch((ADRcp)ADCommand.ADRcp, mb, sal, mepc);
            }
        }
        /// <summary>
        /// Builds a command-0x41 packet by hand: 0x02, four zero bytes, the TID length in bits,
        /// 0x00, then the TID bytes. For example, 24 hex characters give 12 bytes and a bit length
        /// of 96, and Convert.ToByte throws OverflowException once the bit count passes 255, that
        /// is, above 31 bytes.
        /// </summary>
        private void SelectTagTID(String strtid)
        {
            if (this.InvokeRequired)
            {
                ActionStringUnsafe stcb = new ActionStringUnsafe(SelectTagTID);
                this.BeginInvoke(stcb, new object[] { strtid });
            }
            else
            {
                if (strtid.Length == 0) return;
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                Byte mb = 0x02;
                Byte sal = (Byte)(strtid.Length / 2);
                Byte[] mtid = ConvertData.HexStringToByteArray(strtid);
                List<Byte> tagID = new List<Byte>();
                tagID.Add(0x02);
                tagID.Add(0x00);
                tagID.Add(0x00);
                tagID.Add(0x00);
                tagID.Add(0x00);
                tagID.Add(Convert.ToByte(sal * 8));
                tagID.Add(0x00);
                tagID.AddRange(mtid);
                ADCommand.ADRcp.Send(ADCommand.ADRcp.BuildCmdPacketByte(0x00, 0x41, tagID.ToArray()));
            }
        }
        /// <summary>
        /// Sends Lock6C with the entered access password and a fixed three-byte payload; UnLockTag
        /// below differs only in that payload.
        /// </summary>
        private void LockTag()
        {
            if (this.InvokeRequired)
            {
                ActionNonUnsafe stcb = new ActionNonUnsafe(LockTag);
                this.BeginInvoke(stcb);
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                Byte[] accpwd = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                Byte[] tid = ConvertData.HexStringToByteArray("0A8AA2");
                GaltevoCommand.Lock6C((ADRcp)ADCommand.ADRcp, accpwd, tid);
            }
        }
        private void UnLockTag()
        {
            if (this.InvokeRequired)
            {
                ActionNonUnsafe stcb = new ActionNonUnsafe(UnLockTag);
                this.BeginInvoke(stcb);
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                Byte[] accpwd = ConvertData.HexStringToByteArray(ftxtAccessPwd.Value);
                Byte[] tid = ConvertData.HexStringToByteArray("0A8800");
                GaltevoCommand.Lock6C((ADRcp)ADCommand.ADRcp, accpwd, tid);
            }
        }

        /// <summary>
        /// One step of the write cycle, run from the timer through mAutoWrite. The outer switch on
        /// GetStatusType picks the step, and the inner switch on GetStatusAction acts only on
        /// TAG_OK or TAG_ERROR, so any other action leaves the step waiting. The normal path is
        /// TAG_NON, TAG_CLEAR, TAG_READ_INFO, TAG_SELECT, TAG_WRITE_DATA, then TAG_READ_INFO2,
        /// whose reply ParseRsp judges.
        /// </summary>
        private void AutoWriteProc()
        {
            Application.DoEvents();
            switch (mAutoWrite.GetStatusType())
            {
                case AWTagStatus.TAG_NON:
                    {
                        // A stopped run parks here until Start resets to TAG_NON and sets IsRun.
                        if (!mAutoWrite.IsRun)
                            return;
                        // DTCur stamps the cycle start, which AddNewTag subtracts to fill the
                        // write-time column.
                        mAutoWrite.DTCur = System.DateTime.Now;
                        mAutoWrite.SetStatus(AWTagStatus.TAG_CLEAR);
                        ClearTag();
                    }
                    break;
                case AWTagStatus.TAG_CLEAR:
                    {
                        switch (mAutoWrite.GetStatusAction())
                        {
                            case AWTagStatus.TAG_OK:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO);
                                    // The first read of each cycle uses an all-zero password.
                                    ReadInfo(new Byte[4] { 0x00, 0x00, 0x00, 0x00 }, 4, 2, 2, 0, 6, 0, 0);
                                }
                                break;
                            case AWTagStatus.TAG_ERROR:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                }
                                break;
                        }
                    }
                    break;
                case AWTagStatus.TAG_READ_INFO:
                    {
                        switch (mAutoWrite.GetStatusAction())
                        {
                            case AWTagStatus.TAG_OK:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_SELECT);
                                    // Selects by at most the first 24 hex characters of the read
                                    // EPC; for example, a 32-character EPC is cut to 24, and a
                                    // 16-character one is used whole.
                                    SelectTag(ftxtCurReadEPC.Value.Substring(0, ftxtCurReadEPC.Value.Length > 24 ? 24 : ftxtCurReadEPC.Value.Length));
                                }
                                break;
                            case AWTagStatus.TAG_ERROR:
                                {
                                    // A failed first read is retried once with the entered access
                                    // password; a second failure returns to TAG_NON.
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                    ReadInfo(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 4, 2, 2, 0, 6, 0, 0);
                                }
                                break;
                        }
                    }
                    break;
                case AWTagStatus.TAG_READ_INFO2:
                    {
                        switch (mAutoWrite.GetStatusAction())
                        {
                            case AWTagStatus.TAG_OK:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_SELECT);
                                    SelectTag(ftxtCurReadEPC.Value.Substring(0, ftxtCurReadEPC.Value.Length > 24 ? 24 : ftxtCurReadEPC.Value.Length));
                                }
                                break;
                            case AWTagStatus.TAG_ERROR:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                }
                                break;
                        }
                    }
                    break;
                case AWTagStatus.TAG_SELECT:
                    {
                        switch (mAutoWrite.GetStatusAction())
                        {
                            case AWTagStatus.TAG_OK:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                                    // GetCurStandbyEpc is read again here, so the code written is
                                    // whichever row is pending at this moment.
                                    WriteTagEpc(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), GetCurStandbyEpc());
                                }
                                break;
                            case AWTagStatus.TAG_ERROR:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                }
                                break;
                        }
                    }
                    break;
                case AWTagStatus.TAG_WRITE_ACCESS:
                    {
                        switch (mAutoWrite.GetStatusAction())
                        {
                            // A successful TAG_WRITE_ACCESS sends nothing and leaves the state
                            // unchanged.
                            case AWTagStatus.TAG_OK:
                                {

                                }
                                break;
                            case AWTagStatus.TAG_ERROR:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                }
                                break;
                        }
                    }
                    break;
                // The lock step returns to TAG_NON whatever the outcome.
                case AWTagStatus.TAG_LOCK:
                    {
                        switch (mAutoWrite.GetStatusAction())
                        {
                            case AWTagStatus.TAG_OK:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                }
                                break;
                            case AWTagStatus.TAG_ERROR:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                }
                                break;
                        }
                    }
                    break;
                case AWTagStatus.TAG_WRITE_DATA:
                    {
                        switch (mAutoWrite.GetStatusAction())
                        {
                            case AWTagStatus.TAG_OK:
                                {
                                    // After a write the tag is read back with the entered
                                    // password, and ParseRsp compares its EPC to the pending code
                                    // to fill the row or write again.
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                    ReadInfo(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 4, 2, 2, 0, 6, 0, 0);
                                }
                                break;
                            case AWTagStatus.TAG_ERROR:
                                {
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                }
                                break;
                        }
                    }
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Each tick, every 50 ms by the designer interval, passes AutoWriteProc as a delegate to
        /// SendDelayTimer. The timer is enabled in the designer whether or not writing was started,
        /// and AutoWriteProc returns early in TAG_NON while stopped.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            mAutoWrite.SendDelayTimer(new AutoWriteClass.AutoWriteUnsafe(AutoWriteProc));
        }
    }
}
