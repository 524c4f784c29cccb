/*
 * Writes EPC data onto RFID tags one tag at a time, in one of three write types (an imported EPC
 * list, the tag's TID copied into its EPC, or the tag's own EPC kept), with an optional lock or
 * PC-marker step. A 50 ms timer hands AutoWriteProc to mAutoWrite. Each step procedure sends one
 * reader command and records the pending step; ParseRsp marks that step OK or ERROR from the
 * reply, and a later tick branches on the outcome. mPublicTag holds the run settings, mCurrentTag
 * the last tag read and mStandbyTag the data to write. The list view is both the job list and the
 * record used to skip tags already written.
 */
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.Network;
using SOLRINIX.Security;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Valsanex.Demo.TagAction;
using Galtevo = SOLRINIX.Device.Reader.Galtevo;

namespace Valsanex
{
    public partial class ucMEpcFullWrite : BaseControl
    {
        #region Variable
        /// <summary>
        /// Holds the chosen write type, additional option and limit. Every Check* call on it picks
        /// a branch in the step procedures, the import checks and PackStandbyTag. The popup edits
        /// it, and the popup cannot open while a run is active.
        /// </summary>
        private AutoWriteType autoWriteType = new AutoWriteType();
        /// <summary>
        /// A new popup is built on each double-click. Its Closing handler reapplies the write type,
        /// which stops any run and empties the list.
        /// </summary>
        private PoperContainer poperContainer = null;
        /// <summary>
        /// Mirrors mAutoWrite.IsRun through AWT_SetSTatus. While it is true, double-clicks on the
        /// write-type labels are ignored, so the type cannot change during a run.
        /// </summary>
        private bool mAWT_status = false;

        /// <summary>
        /// ParseRsp sets this when the reader's power reply is above 20. InitAutoWritePara then
        /// sends a power of 20 once and clears it, so later starts skip that command until another
        /// reply sets it again.
        /// </summary>
        private bool mInitPower = false;
        /// <summary>
        /// Step machine for the write cycle. It holds the pending step, the OK or ERROR outcome
        /// that ParseRsp writes, the run flag and the timer gate used by tmrClock_Tick.
        /// </summary>
        private AutoWriteClass mAutoWrite = new AutoWriteClass();
        /// <summary>
        /// Settings shared by every tag in a run: the access password to set, the current target
        /// EPC taken from the list, and the encryption type and password reported by the reader.
        /// </summary>
        private AutoTagInfo mPublicTag = new AutoTagInfo();
        /// <summary>
        /// Built by PackStandbyTag for the tag being written. Its ap, mb, sa, dl and dt fields are
        /// passed straight to Write6C, and its access field supplies the password for LockTag.
        /// </summary>
        private AutoTagInfo mStandbyTag = new AutoTagInfo();
        /// <summary>
        /// Fields parsed from the last successful read, plus the last error status and the count of
        /// consecutive errors. A good read resets the count.
        /// </summary>
        private AutoTagInfo mCurrentTag = new AutoTagInfo();
        /// <summary>
        /// Start time of the current run; AutoStop subtracts it to show the elapsed seconds.
        /// </summary>
        private DateTime dtStartWrite = DateTime.Now;
        #endregion

        #region Construction
        public ucMEpcFullWrite()
        {
            InitializeComponent();
        }
        #endregion

        #region Override Procedure
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // The additional-option label gets a bold 10-point face of the control's own font
            // family, so it stands out from the 9-point text set in the designer.
            lblAdditional.Font = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
        }
        public override void ChangeLanguage()
        {
            try
            {
                // The three arrays are parallel: entry n in each is the same caption, and the
                // assignments below take them by position. A new caption must go at the same index
                // in all three arrays and in the assignment list.
                string[] key = new string[] {
                "STANDBY EPC",
                "NEW EPC" ,
                "TID",
                "Count",
                "Standby PC",
                "Current PC",
                "Acceess Pwd",
                "Current EPC",
                "Current TID",
                "Write Type: (DoubleClick can be changed)",
                "Start",
                "Stop",
                "Export(txt)",
                "Clear",
                "Import(txt)"

                };

                string[] eng = new string[] {
                "待写EPC",
                "已写EPC" ,
                "TID",
                "当前读次数",
                "待写入EPC",
                "当前标签PC",
                "访问密码",
                "当前标签EPC",
                "当前标签TID",
                "数据写入方式: (双击可以修改写入方式)",
                "开始写数据",
                "停止写数据",
                "导出TXT文件",
                "清屏",
                "导入文件(TXT)"
                };

                string[] chn = new string[] {
                "待寫EPC",
                "已寫EPC" ,
                "TID",
                "當前讀次數",
                "待寫入EPC",
                "当前標籤PC",
                "访问密码",
                "当前標籤EPC",
                "当前標籤TID",
                "數據寫入方式: (雙擊可以修改寫入方式)",
                "開始寫數據",
                "停止寫數據",
                "導出TXT文件",
                "清屏",
                "導入文件(TXT)"
                };
                // LoadLanguage returns one string per key, in key order. If it returns fewer
                // entries than the assignments need, the index throws and the empty catch leaves
                // the remaining captions unchanged.
                string[] command = IniSettings.LoadLanguage("mm/fullwrite", key, eng, chn);
                // i walks the returned array, and each assignment takes the next entry, so the
                // order of these lines must match the key order.
                int i = 0;

                cOLDEPC.Text = command[i++];
                cEPC.Text = command[i++];
                cTID.Text = command[i++];
                cCOUNT.Text = command[i++];
                lblStandbyEPC.Text = command[i++];
                lblCurPC.Text = command[i++];
                lblAccessPwd.Text = command[i++];
                lblCurEPC.Text = command[i++];
                lblCurTID.Text = command[i++];
                lblWriteType.Text = command[i++];
                btnStart.Text = command[i++];
                btnStop.Text = command[i++];
                btnExport.Text = command[i++];
                btnClear.Text = command[i++];
            }
            catch { }

            // Runs outside the try, so the write-type label and button visibility are refreshed
            // even when caption loading fails. It also stops any run and clears the list.
            AWT_ChangeLanguage();
        }

        //organize down key
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        //organize delay time
        public override void syncParameters()
        {
            // Sets the base class's sync timing fields, then sends two commands with a sleep
            // around each. A failed send only adds one extra sleep and is not retried. ParseRsp's
            // cases for codes 0x84 and 0x50 store the encryption setting and the power flag from
            // the replies.
            SyncProcessing = true;
            SyncSleepdelay = 20;
            SyncDelayTime = 4;

            syncSleepDelay(SyncDelayTime);
            // The four payload bytes are sent as given. CheckAutoWritePara later relies on the
            // encryption type that ParseRsp's 0x84 case stores in mPublicTag.
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0x32, (byte)0x84,
                new byte[] { 0x55, 0xAA, 0xAA, 0x55 })
                ))
            {
                syncSleepDelay(SyncDelayTime);
            }

            syncSleepDelay(SyncDelayTime);
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0x32, (byte)0x50, null)))
            {
                syncSleepDelay(SyncDelayTime);
            }

            syncSleepDelay(SyncDelayTime);
        }
        public override void Stop()
        {
            // Routes an external stop through the Stop button handler, which calls AutoStop.
            // AutoStop shows the elapsed time only if a run was active.
            btnStop_Click(btnStop, new EventArgs());
        }

        #endregion

        #region Control Procedure

        private void btnStart_Click(object sender, EventArgs e)
        {
            AutoStart();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            AutoStop();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // An enabled Export button means written rows have not been exported yet. Answering
            // Yes returns without clearing, so the user can export first; No clears the list and
            // disables export.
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

        private void AWT_SetSTatus(bool flag)
        {
            mAWT_status = flag;
        }

        /// <summary>
        /// Reapplies the selected write type. It refreshes the option text in red, stops any run
        /// and empties the list. Import mode shows the Load button and hides Start and Stop until
        /// an import passes CheckImportTags; other modes hide Load. Any rows present, exported or
        /// not, are discarded.
        /// </summary>
        private void AWT_ChangeLanguage()
        {
            autoWriteType.ChangeLanguage();
            lblAdditional.ForeColor = Color.Red;
            lblAdditional.Text = autoWriteType.GetWriteTypeString();
            AutoStop();
            btnImport.Visible = autoWriteType.CheckWriteType(AWTWriteType.AWT_IMPORT);
            btnStart.Visible = btnStop.Visible = !autoWriteType.CheckWriteType(AWTWriteType.AWT_IMPORT);
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }
        private void txtAdditional_DoubleClick(object sender, EventArgs e)
        {
            // Blocked during a run, because changing the type resets the list and the step state
            // that the running cycle depends on.
            if (mAWT_status)
                return;
            poperContainer = new PoperContainer(autoWriteType);
            poperContainer.Closing += PoperContainer_Closing;
            poperContainer.ShowTop(lblWriteType);
        }

        private void PoperContainer_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            AWT_ChangeLanguage();
        }

        public void ShowStatus(Color color, string msg, float size = 12)
        {
            // Builds a new Font on every call, using the requested size (default 12) in the
            // control's font family.
            lblStatus.Font = new Font(this.Font.FontFamily, size);
            lblStatus.Text = msg;
            lblStatus.ForeColor = color;
        }

        /// <summary>
        /// Splits the raw read data into its parts and shows PC, EPC and TID in the read-only
        /// boxes. Each mask is resized to the byte count of its value.
        /// </summary>
        public void ShowTagInfo(TagInfo tagInfo)
        {
            string stTxtMask = "HH";//define input mask

            // When bits 5 to 7 of TagType equal 1, the data starts with 4 access-password bytes
            // followed by the TID. For example, 16 data bytes give a 4-byte password and a 12-byte
            // TID. Otherwise all the data bytes are the TID.
            if ((tagInfo.TagType >> 5 & 0x7) == 1)
            {
                tagInfo.SetACCESSBytes(tagInfo.DataBytes, 0, 4);
                tagInfo.SetTIDBytes(tagInfo.DataBytes, 4, tagInfo.DataBytes.Length - 4);
            }
            else
            {
                tagInfo.SetTIDBytes(tagInfo.DataBytes, 0, tagInfo.DataBytes.Length);
            }

            if (tagInfo.PCBytes != null)
            {
                txtCurPC.Text = tagInfo.PCString;
            }

            if (tagInfo.EPCBytes != null)
            {
                stTxtMask = "HH";
                // The mask has one HH group per byte. A 12-byte EPC gives HH plus 11 -HH groups,
                // 35 characters, which is the designer's MaxLength. A null EPC or TID leaves that
                // box as it was.
                for (int i = 0; i < tagInfo.EPCBytes.Length - 1; i++)
                    stTxtMask += "-HH";
                ftxtCurEPC.InputMask = stTxtMask;
                ftxtCurEPC.Value = tagInfo.EPCString;
            }

            if (tagInfo.TIDBytes != null)
            {
                stTxtMask = "HH";
                for (int i = 0; i < tagInfo.TIDBytes.Length - 1; i++)
                    stTxtMask += "-HH";
                ftxtCurTID.InputMask = stTxtMask;
                ftxtCurTID.Value = tagInfo.TIDString;
            }
        }

        /// <summary>
        /// Returns the OLDEPC text of the first row, top to bottom, whose EPC column is still
        /// empty; that row is the next one to write. Returns null when every row has an EPC or the
        /// list is empty, and PackPublicTag treats null as the end of the job.
        /// </summary>
        private string GetCurStandbyEpc()
        {
            for (int i = 0; i < listViewEPC.Items.Count; i++)
            {
                if (listViewEPC.Items[i].SubItems[cEPC.Index].Text == "")
                {
                    return listViewEPC.Items[i].SubItems[cOLDEPC.Index].Text;
                }
            }
            return null;
        }

        /// <summary>
        /// Validates every imported target EPC and paints failing rows red. The result means error:
        /// true when any row failed, false when all passed.
        /// </summary>
        private bool CheckImportTags()
        {
            bool isError = false;
            int length = 12;
            foreach (ListViewItem lstItem in listViewEPC.Items)
            {
                var strEPC = lstItem.SubItems[cOLDEPC.Index].Text;
                if (!RegexBase.IsHex(strEPC))
                {
                    lstItem.BackColor = Color.Red;
                    isError = true;
                }
                else
                {
                    length = strEPC.Length;
                    // With the word-length limit, the hex string must hold whole 16-bit words, so
                    // 20 or 24 characters pass and 22 fails. Without the limit, the target must be
                    // exactly 24 hex characters, a 12-byte EPC.
                    if (autoWriteType.CheckLimit(AWTLimit.AWT_WORD_SA0))
                    {
                        if ((length % 4) != 0)
                        {
                            lstItem.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                    else
                    {
                        if (length != 24)
                        {
                            lstItem.BackColor = Color.Red;
                            isError = true;
                        }
                    }
                }
            }
            if (isError)
            {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("Error importing data to be written, \r\nplease proofread and reload!", "导入待写入数据错误,\r\n请校对重新载入!"));
            }
            return isError;
        }

        /// <summary>
        /// Reloads the list from a text file. Each record's fields fill the columns after No.,
        /// uppercased, and short records are padded with empty cells. A record with only its first
        /// field becomes a pending row; one whose EPC field is filled counts as already written.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Disabled while loading, with DoEvents to repaint it. It is re-enabled at the end
            // whether the import succeeded, returned null or threw.
            btnImport.Enabled = false;
            Application.DoEvents();
            listViewEPC.Items.Clear();

            try
            {
                Dictionary<string, string> ImportKeys = AuxiliaryClass.ADImExport.ImportTxt(0, null, false);
                if (ImportKeys != null)
                {
                    string[] strKeyOrmain;
                    foreach (var ketStr in ImportKeys.Keys)
                    {
                        strKeyOrmain = AuxiliaryClass.ADImExport.GetItems(ImportKeys[ketStr]);
                        ListViewItem listItem = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
                        int i = 0;
                        // max is the number of data columns after No., five with the designer's
                        // columns, and fields beyond it are dropped. A 2-field record gives OLDEPC
                        // and PC plus 3 empty cells, so every row has the same cell count and
                        // cEPC.Index lookups stay valid.
                        int max = listViewEPC.Columns.Count - 1;
                        for (i = 0; i < (strKeyOrmain.Length > max ? max : strKeyOrmain.Length); i++)
                        {
                            listItem.SubItems.Add(strKeyOrmain[i].ToUpperInvariant());
                        }
                        for (; (i < max); i++)
                            listItem.SubItems.Add("");

                        listViewEPC.Items.Add(listItem);
                        listViewEPC.Focus();
                        listItem.Selected = true;
                        listItem.EnsureVisible();
                        Application.DoEvents();
                    }
                    if (listViewEPC.Items.Count > 0)
                    {
                        listViewEPC.Items[0].Selected = true;
                        listViewEPC.Items[0].EnsureVisible();
                        Application.DoEvents();
                    }
                    // Start and Stop become visible only when every row passes validation and the
                    // list is not empty. On failure they keep the state AWT_ChangeLanguage gave
                    // them, which is hidden in import mode.
                    if (!CheckImportTags())
                    {
                        btnStart.Visible = btnStop.Visible = listViewEPC.Items.Count > 0;
                        GetCurStandbyEpc();
                    }
                }
                else
                {
                    MessageBox.Show(Environment.NewLine + "Import txt files error!");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(Environment.NewLine + exc.ToString());
            }
            Application.DoEvents();
            btnImport.Enabled = true;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFileName = saveFileDialog.FileName.ToString();

                Dictionary<string, string> ExportKeys = new Dictionary<string, string>();

                foreach (ListViewItem lstItem in listViewEPC.Items)
                {
                    string strItem = "";
                    // Each line is every column after No., each followed by a comma. For example,
                    // OLDEPC, PC, EPC, TID and Count give five comma-terminated fields.
                    for (int i = 1; i < lstItem.SubItems.Count; i++)
                    {
                        strItem = strItem + lstItem.SubItems[i].Text + ",";
                    }
                    // Rows are keyed by the column at KeyIndex + 1; the +1 skips No.
                    // Dictionary.Add throws ArgumentException when two rows share that value, and
                    // nothing in this handler catches it.
                    ExportKeys.Add(lstItem.SubItems[AuxiliaryClass.ADImExport.KeyIndex + 1].Text, strItem);
                }
                AuxiliaryClass.ADImExport.Export(ExportKeys, AuxiliaryClass.ADImExport.KeyIndex, strFileName, true);

                // After a confirmed save, the list is emptied and export is disabled, so Clear no
                // longer asks about unsaved data.
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }

        #endregion

        #region Timer Procedure

        /// <summary>
        /// Sends the configuration command, the output command and, when flagged, the power
        /// command, in that order. A 20 ms pause and a DoEvents follow each. Send failures are
        /// ignored, each command is skipped when there is no reader object, and the status label
        /// always ends on the completion message.
        /// </summary>
        private void InitAutoWritePara()
        {
            ShowStatus(Color.Black, IniSettings.GetLanguageString("Initialize write tag parameters...", "初始化写标签参数..."));
            string cmd = "01 00 02 0A 01 02 1E 0A 0F 00 02 00 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00";
            if (ADCommand.ADRcp != null)
                if (!Galtevo.GaltevoCommand.SetConfig(ADCommand.ADRcp, ConvertData.HexStringToByteArray(cmd)))
                {
                }
            Thread.Sleep(20);
            Application.DoEvents();

            if (ADCommand.ADRcp != null)
                if (!Galtevo.GaltevoCommand.SetOutCard(ADCommand.ADRcp, new byte[1] { 0 }))
                {
                }
            Thread.Sleep(20);
            Application.DoEvents();

            // The flag is cleared before sending, so the power command goes out at most once for
            // each qualifying reply.
            if (mInitPower)
            {
                mInitPower = false;

                if (ADCommand.ADRcp != null)
                    if (!Galtevo.GaltevoCommand.SetTxPower(ADCommand.ADRcp, 20))
                    {
                    }
                Thread.Sleep(20);
                Application.DoEvents();
            }

            ShowStatus(Color.Black, IniSettings.GetLanguageString("Initialization complete!", "初始化完成!"));
        }

        /// <summary>
        /// Queued with BeginInvoke, so the output command is sent after the current UI work
        /// finishes. It is called whenever a row is filled or added.
        /// </summary>
        private void beep()
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                if (ADCommand.ADRcp != null)
                    Galtevo.GaltevoCommand.SetIOMode(ADCommand.ADRcp, 0x00, new byte[] { 100 });
            }));
        }

        /// <summary>
        /// Fills the first row whose OLDEPC equals the EPC just read, stores the access password in
        /// the EPC cell's Tag and sets the count to 1. Returns false, changing nothing, when newEPC
        /// is empty or no row matches exactly; no row is ever added here.
        /// </summary>
        private bool AppendNewTag(string newPC, string newEPC, string newAccess, string newTID)
        {
            foreach (ListViewItem lstItem in listViewEPC.Items)
            {
                if (newEPC != "" && lstItem.SubItems[cOLDEPC.Index].Text != "")
                {
                    if (newEPC == lstItem.SubItems[cOLDEPC.Index].Text)
                    {

                        listViewEPC.Focus();
                        lstItem.SubItems[cPC.Index].Text = newPC;
                        lstItem.SubItems[cEPC.Index].Text = newEPC;
                        // CheckCurrentTag_Repeat reads this Tag back with ToString to compare
                        // access passwords, so every row with an EPC needs it set.
                        lstItem.SubItems[cEPC.Index].Tag = newAccess;
                        lstItem.SubItems[cTID.Index].Text = newTID;
                        lstItem.SubItems[cCOUNT.Index].Text = "1";
                        lstItem.Selected = true;
                        lstItem.EnsureVisible();
                        btnExport.Enabled = true;
                        beep();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Appends a row in the column order No., OLDEPC, PC, EPC, TID, Count. The row number is
        /// the current item count plus one, so numbers follow insertion order.
        /// </summary>
        private bool AddNewTag(string oldEPC, string newPC, string newEPC, string newAccess, string newTID)
        {
            ListViewItem listItem = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            listItem.SubItems.Add(oldEPC);
            listItem.SubItems.Add(newPC);
            listItem.SubItems.Add(newEPC);
            // The Tag is set only after the EPC cell exists. With the No. text, OLDEPC, PC and EPC
            // added, cEPC.Index is 3 and points at that cell.
            listItem.SubItems[cEPC.Index].Tag = newAccess;
            listItem.SubItems.Add(newTID);
            listItem.SubItems.Add("1");
            listViewEPC.Items.Add(listItem);
            listItem.Selected = true;
            listItem.EnsureVisible();
            btnExport.Enabled = true;
            beep();
            return true;
        }

        #endregion

        #region ReaderAction
        /// <summary>
        /// Turns a reader reply into a step outcome. The low 7 bits of Type equal to 0 count as
        /// success. Each case sets OK or ERROR only when mAutoWrite's pending step is one the case
        /// expects: read steps for 0x21, access or data writes for 0x22, select or clear for 0x2D
        /// and 0x40. The step procedure picks up the outcome on a later tick.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                case 0x21:
                    // A successful read updates mCurrentTag and the display before the step is
                    // marked OK, so the step procedure branches on the new tag data.
                    if ((Data.Type & 0x7F) == 0)
                    {
                        var tagInfo = ADCommand.ADRcp.ParsePacket(Data);
                        PackCurrentTag(tagInfo);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO2)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID2)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    else if ((Data.Type & 0x7F) == 0x01)
                    {
                        // Type 1 on a read stores Payload[0] as the error status and increments
                        // the consecutive-error count used by CheckCurrentTag_Status. Any other
                        // non-zero type leaves the pending read untouched.
                        PackCurrentTag_Status(Data.Payload[0]);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO2)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID2)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                case 0x22:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_ACCESS)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_DATA)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    else
                    {
                        // Any non-zero type on a write reply records the status byte and fails the
                        // pending access or data write.
                        PackCurrentTag_Status(Data.Payload[0]);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_ACCESS)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_DATA)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                // Code 0x26 sets OK or ERROR whatever step is pending, without the CheckStatus
                // guard used by the other cases.
                case 0x26:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    else
                    {
                        mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                case 0x2D:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_SELECT)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_CLEAR)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    break;
                case 0x40:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_SELECT)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_CLEAR)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    break;
                case 0x84:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        if (Data.Length > 0)
                        {
                            // Payload[0] selects the encryption type. Type 1 keeps the next 1 byte
                            // as the password and type 2 the next 2 bytes. Any other value resets
                            // to type 0, which CheckAutoWritePara rejects when the encrypt option
                            // is chosen. An empty payload changes nothing.
                            byte encrypt_type = Data.Payload[0];
                            if (encrypt_type == 1)
                            {
                                PackPublicTag_encrypt(1, ConvertData.ByteArrayToHexString(Data.Payload, 1, 1));
                            }
                            else if (encrypt_type == 2)
                            {
                                PackPublicTag_encrypt(2, ConvertData.ByteArrayToHexString(Data.Payload, 1, 2));
                            }
                            else
                            {
                                PackPublicTag_encrypt(0, "00000000");
                            }
                        }
                    }
                    break;
                case 0x50:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        if (Data.Length > 0)
                        {
                            // A reported value above 20, such as 26, sets mInitPower, so the next
                            // start lowers power to 20. A value of 20 or less clears the flag.
                            mInitPower = Data.Payload[0] > 20 ? true : false;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void ReadInfo(byte[] ap, byte mb, byte sa, byte dl, byte sa1, byte dl1, byte sa2, byte dl2)
        {
            // When called off the UI thread, it re-posts itself through BeginInvoke with the same
            // arguments, so the send always happens on the UI thread. The same pattern is used by
            // each command method below.
            if (InvokeRequired)
            {
                ReadInfoUnsafe remoteDelegate = ReadInfo;
                BeginInvoke(remoteDelegate, ap, mb, sa, dl, sa1, dl1, sa2, dl2);
            }
            else
            {
                // The send state is set to START before every reader command in this group.
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                var bb = new ByteBuilder();
                bb.Append(ap);
                bb.Append((sbyte)4);
                bb.Append(sa);
                bb.Append(dl);
                bb.Append(sa1);
                bb.Append(dl1);
                bb.Append(sa2);
                bb.Append(dl2);
                ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0, (byte)0x21, bb.GetByteArray()));
            }
        }

        /// <summary>
        /// Reads dl words from bank mb starting at word sa, using ap as the access password. The
        /// step procedures read bank 2 from word 0 for 6 words.
        /// </summary>
        private void ReadTagData(byte[] ap, byte mb, byte sa, byte dl)
        {
            if (InvokeRequired)
            {
                ReadDataUnsafe remoteDelegate = ReadTagData;
                BeginInvoke(remoteDelegate, ap, mb, sa, dl);
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                Galtevo.GaltevoCommand.Read6C(ADCommand.ADRcp, ap, mb, sa, dl);
            }
        }

        /// <summary>
        /// Writes dt into bank mb from word sa for dl words, authenticated with ap.
        /// </summary>
        private void WriteTagData(byte[] ap, byte mb, byte sa, byte dl, byte[] dt)
        {
            if (InvokeRequired)
            {
                WriteDataUnsafe remoteDelegate = WriteTagData;
                BeginInvoke(remoteDelegate, ap, mb, sa, dl, dt);
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                Galtevo.GaltevoCommand.Write6C(ADCommand.ADRcp, ap, mb, sa, dl, dt);
            }
        }

        /// <summary>
        /// Sends a lock with payload dt under access password ap.
        /// </summary>
        private void LockTag(byte[] ap, byte[] dt)
        {
            if (InvokeRequired)
            {
                LockUnsafe remoteDelegate = LockTag;
                BeginInvoke(remoteDelegate, ap, dt);
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                Galtevo.GaltevoCommand.Lock6C(ADCommand.ADRcp, ap, dt);
            }
        }

        /// <summary>
        /// Sends an EPC match with start 0, length 0 and no data.
        /// </summary>
        private void ClearTag()
        {
            if (InvokeRequired)
            {
                ActionNonUnsafe remoteDelegate = ClearTag;
                BeginInvoke(remoteDelegate);
            }
            else
            {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                Galtevo.GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, 0, 0, null);
            }
        }

        private void SelectTag(string strepc)
        {
            if (InvokeRequired)
            {
                ActionStringUnsafe remoteDelegate = SelectTag;
                BeginInvoke(remoteDelegate, strepc);
            }
            else
            {
                // An empty string returns before the send state is set. Otherwise the match uses
                // start 2 and a length in bytes: 24 hex characters give 12.
                if (strepc.Length == 0) return;
                mAutoWrite.SetSendStatus(AWSendStatus.START);

                byte sa = 0x02;
                byte dl = (byte)(strepc.Length / 2);
                byte[] pc = ConvertData.HexStringToByteArray(strepc);
                Galtevo.GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, sa, dl, pc);
            }
        }

        private void SelectTagTID(string strtid)
        {
            if (InvokeRequired)
            {
                ActionStringUnsafe remoteDelegate = SelectTagTID;
                BeginInvoke(remoteDelegate, strtid);
            }
            else
            {
                if (strtid.Length == 0) return;
                mAutoWrite.SetSendStatus(AWSendStatus.START);

                byte sa = 0x02;
                byte dl = (byte)(strtid.Length / 2);
                byte[] pc = ConvertData.HexStringToByteArray(strtid);

                // The payload carries the TID length in bits, followed by the TID bytes. For
                // example, 24 hex characters give 12 bytes and 96 bits. This command goes out
                // through Send rather than SendBytePkt.
                List<byte> udpdata = new List<byte>() { 0x02, 0x00, 0x00, 0x00, 0x00, Convert.ToByte(dl * 8), 0 };
                udpdata.AddRange(pc);
                ADCommand.ADRcp.Send(ADCommand.ADRcp.BuildCmdPacketByte((byte)0, 0x41, udpdata.ToArray()));
            }
        }

        private void WriteStandbyTag_Data(AutoTagInfo standbyTag)
        {
            // The caller sets TAG_WRITE_DATA before calling, so the 0x22 reply lands on that step.
            WriteTagData(standbyTag.ap, standbyTag.mb, standbyTag.sa, standbyTag.dl, standbyTag.dt);
        }
        private void WriteStandbyTag_Access(string oldaccess, string newaccess)
        {
            // Writes the run's password into bank 0 at word 2 for 2 words, the access-password
            // words of the reserved bank. The write is authenticated with the password typed in
            // ftxtAccessPwd.
            WriteTagData(ConvertData.HexStringToByteArray(oldaccess), 0, 2, 2, ConvertData.HexStringToByteArray(newaccess));
        }

        private void LockStandbyTag(AutoTagInfo standbyTag)
        {
            // Locks with the access password that the access write has just stored. The step
            // procedures reach this only after that write reported OK.
            byte[] ap = ConvertData.HexStringToByteArray(standbyTag.access);
            byte[] dt = ConvertData.HexStringToByteArray("0A8AA2");// 'User'=Public 'TID'=any
            LockTag(ap, dt);
        }

        private void LockStandbyTag_U9(AutoTagInfo standbyTag)
        {
            byte[] ap = ConvertData.HexStringToByteArray(standbyTag.access);
            byte[] dt = ConvertData.HexStringToByteArray("ffffff");
            LockTag(ap, dt);
        }

        private void UnLockStandbyTag(AutoTagInfo standbyTag)
        {
            byte[] ap = ConvertData.HexStringToByteArray(standbyTag.access);
            byte[] dt = ConvertData.HexStringToByteArray("0A8800");// 'User'=UNLOCK
            LockTag(ap, dt);
        }
        #endregion

        private void AutoStart()
        {
            // The chosen access password is stored before the checks, so the lock procedures and
            // CheckWriteTag compare against it for the whole run.
            PackPublicTag_Access(autoWriteType.ChooseAccessPwd);
            InitAutoWritePara();
            // Reader parameters are sent before validation, so they go out even when the check
            // then refuses to start.
            if (!CheckAutoWritePara())
                return;
            MessageBox.Show(IniSettings.GetLanguageString("Only for writing single tag, do not place multiple tags near the reader!\r\nOtherwise, it will lead to disordered tags!", "仅用于写单标签,请勿将多个标签放置在读卡器附近!\r\n否则会导致写乱标签!"), IniSettings.GetLanguageString("Important tips", "重要提示"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Timing and step state are reset only after the user dismisses the single-tag
            // warning, so the time the dialog was open is not counted.
            dtStartWrite = DateTime.Now;
            lblResult.Text = "";
            // The password box is locked for the run, because the read steps take
            // ftxtAccessPwd.Value afresh each time.
            ftxtAccessPwd.Enabled = false;
            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
            mAutoWrite.IsRun = true;
            Application.DoEvents();
            btnStart.Enabled = !mAutoWrite.IsRun;
            btnStop.Enabled = mAutoWrite.IsRun;
            AWT_SetSTatus(mAutoWrite.IsRun);
            listViewEPC.Select();
        }

        private void AutoStop()
        {
            if (mAutoWrite.IsRun)
            {
                // Shows elapsed seconds to one decimal, so 12.34 becomes 12.3s. It is shown only
                // when a run was active, so a repeated stop keeps the last time.
                lblResult.Text = IniSettings.GetLanguageString("Use Time: ", "总耗时: ") + DateTime.Now.Subtract(dtStartWrite).TotalSeconds.ToString("0.0s");
            }
            ftxtAccessPwd.Enabled = true;
            // Resetting to TAG_NON means the next start begins with a fresh read.
            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
            mAutoWrite.IsRun = false;
            Application.DoEvents();
            btnStart.Enabled = !mAutoWrite.IsRun;
            btnStop.Enabled = mAutoWrite.IsRun;
            AWT_SetSTatus(mAutoWrite.IsRun);
        }

        private bool CheckAutoWritePara()
        {
            // The encrypt option needs a non-zero type from the reader's 0x84 reply; lock options
            // need a VersionNumber of 125 or more. The checks form an else-if chain, so only the
            // first matching option is checked, and any other option passes.
            if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_ENCRYPT))
            {
                if (mPublicTag.encrypt_type == 0)
                {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("The reader is not encrypt,please encrypt first!", "读卡器未设置加密,请先设置!"));
                    return false;
                }
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK)
                || autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK9))
            {
                if (ADCommand.ADRcp.VersionNumber < 125)
                {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("This tag writing mode can only be used if the reader version is greater than 1.24!", "读卡器版本大于1.24,才能使用此写标签方式!"));
                    return false;
                }

            }

            return true;
        }

        private AutoTagInfo PackPublicTag(string standbyepc)
        {
            // A null target means no pending rows remain. The run stops with the completion
            // message, and null tells AutoWriteProc to skip this tick.
            if (standbyepc == null)
            {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("The Tag is Locked successfully,please change tag!", "导入标签信息已写入完成,\r\n请重新导入并启动写数据!"));
                AutoStop();
                return null;
            }
            mPublicTag.standbyepc = standbyepc;
            string stTxtMask = "HH";
            // One HH group per byte: 24 hex characters are 12 bytes, which gives HH plus 11 -HH
            // groups.
            for (int i = 0; i < mPublicTag.standbyepc.Length / 2 - 1; i++)
                stTxtMask += "-HH";

            ftxtStandbyEPC.InputMask = stTxtMask;
            ftxtStandbyEPC.Value = mPublicTag.standbyepc;
            return mPublicTag;
        }

        private AutoTagInfo PackPublicTag_Access(string access)
        {
            mPublicTag.access = access;
            return mPublicTag;
        }

        private AutoTagInfo PackPublicTag_encrypt(int encrypt_type, string encrypt_pwd)
        {
            // Filled from ParseRsp's 0x84 case. CheckCurrentTag_Encrypt and GetCurrentTag_Encrypt
            // both read these two fields.
            mPublicTag.encrypt_type = encrypt_type;
            mPublicTag.encrypt_pwd = encrypt_pwd;
            return mPublicTag;
        }

        private AutoTagInfo PackCurrentTag(TagInfo tagInfo)
        {
            ShowTagInfo(tagInfo);
            mCurrentTag.pc = tagInfo.PCString;
            mCurrentTag.epc = tagInfo.EPCString;
            mCurrentTag.tid = tagInfo.TIDString;
            // An access string containing '/' is replaced by eight zeros; every other value is
            // kept as parsed.
            mCurrentTag.access = tagInfo.ACCESSString.Contains("/") ? "00000000" : tagInfo.ACCESSString;
            // A good read ends a run of errors, so the count restarts from 0 and the status text
            // is cleared.
            mCurrentTag.error_count = 0;
            ShowStatus(Color.Black, "");
            return mCurrentTag;
        }

        private AutoTagInfo PackCurrentTag_Status(int error_status)
        {
            // Records the failure status and counts it. The count only climbs across failures that
            // have no good read between them.
            mCurrentTag.error_status = error_status;
            mCurrentTag.error_count++;
            return mCurrentTag;
        }

        /// <summary>
        /// Maps the last error status to a message. It returns the status when that status is
        /// treated as final and 0 otherwise. With isShow false, 0x16 and the locked statuses return
        /// without a message or count reset; the lock procedures use this to retry quietly with the
        /// run's own password.
        /// </summary>
        private int CheckCurrentTag_Status(bool isShow)
        {
            // For 0x09, the status text is cleared at the 4th consecutive error. The no-tag
            // message appears once the count passes 5, at the 6th error, and the count then
            // restarts. Counts up to 5 return 0.
            if (mCurrentTag.error_status == 0x09)
            {
                if (mCurrentTag.error_count == 4)
                {
                    ShowStatus(Color.Black, "");
                }
                if (mCurrentTag.error_count > 5)
                {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("No tag,please change tag!", "未识别标签,\r\n请移动并重放标签!"));
                    mCurrentTag.error_count = 0;
                    return mCurrentTag.error_status;
                }
            }
            else if (mCurrentTag.error_status == 0x10
                    || mCurrentTag.error_status == 0x13
                    || mCurrentTag.error_status == 0x12)
            {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("Action tag error,,\r\nplease change tag!", "操作标签错误,\r\n请移动并重放标签!"));
                mCurrentTag.error_count = 0;
                return mCurrentTag.error_status;
            }
            else if (mCurrentTag.error_status == 0x16)
            {
                if (isShow)
                {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("Access password error,\r\nplease change tag!", "访问密码不正确,\r\n无法操作,请重放标签!"));
                    mCurrentTag.error_count = 0;
                }
                return mCurrentTag.error_status;
            }
            else if (mCurrentTag.error_status == 0xA4 || mCurrentTag.error_status == 0xB4 || mCurrentTag.error_status == 0xBE)
            {
                if (isShow)
                {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("The Tag is Locked,\r\nplease change tag!", "此标签已被其他密码锁定,\r\n无法操作,请重放标签!"));
                    mCurrentTag.error_count = 0;
                }
                return mCurrentTag.error_status;
            }
            else if (mCurrentTag.error_status == 0xA3 || mCurrentTag.error_status == 0xB3)
            {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("Memory overrun!", "标签容量不够,不能读写!"));
                mCurrentTag.error_count = 0;
                return mCurrentTag.error_status;
            }
            else if (mCurrentTag.error_status == 0xAB || mCurrentTag.error_status == 0xBB)
            {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("Insufficient power!", "一次性标签,不能读写!"));
                mCurrentTag.error_count = 0;
                return mCurrentTag.error_status;
            }
            return 0;
        }

        private bool CheckCurrentTag_TID(AutoTagInfo publicTag, AutoTagInfo currentTag)
        {
            // Returns true to skip this tag. The scan stops at the first row missing an EPC or a
            // TID, so only the written rows above that row are checked.
            foreach (ListViewItem lstItem in listViewEPC.Items)
            {
                if (lstItem.SubItems[cEPC.Index].Text == "" || lstItem.SubItems[cTID.Index].Text == "")
                {
                    break;
                }
                // If a TID already listed now reads with a different EPC, that row's count goes up
                // and a warning is shown. Count cells go through Convert.ToInt32, so an imported
                // non-numeric count throws here.
                if (currentTag.tid == lstItem.SubItems[cTID.Index].Text && currentTag.epc != lstItem.SubItems[cEPC.Index].Text)
                {
                    lstItem.SubItems[cCOUNT.Index].Text = (Convert.ToInt32(lstItem.SubItems[cCOUNT.Index].Text) + 1).ToString();
                    lstItem.Selected = true;
                    lstItem.EnsureVisible();
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("The tag has written data, please check the current EPC and written EPC,\r\nIF the data is incorrect, please record and manually process the tag", "该标签已写过数据,请检查当前EPC和已写入EPC,\r\n如果数据不对,请记录并手动处理该标签!"));
                    return true;
                }
            }

            // In import mode without the word-length limit, the tag's EPC must be as long as the
            // target. A 24-character target rejects a 32-character EPC.
            if (autoWriteType.CheckWriteType(AWTWriteType.AWT_IMPORT))
            {
                if (!autoWriteType.CheckLimit(AWTLimit.AWT_WORD_SA0))
                {
                    if (currentTag.epc.Length != publicTag.standbyepc.Length)
                    {
                        ShowStatus(Color.Red, IniSettings.GetLanguageString("The length of the current tag does not match!", "当前卡号长度不配,不能写入!"));
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when the tag matches a written row in every field: PC, EPC, the access
        /// password from the EPC cell's Tag, TID and the marker check. That row's count is then
        /// incremented. The scan stops at the first unwritten row, as in CheckCurrentTag_TID.
        /// </summary>
        private bool CheckCurrentTag_Repeat(AutoTagInfo publicTag, AutoTagInfo currentTag)
        {
            foreach (ListViewItem lstItem in listViewEPC.Items)
            {
                if (lstItem.SubItems[cEPC.Index].Text == "" || lstItem.SubItems[cTID.Index].Text == "")
                {
                    break;
                }
                if (CheckCurrentTag_Encrypt(publicTag, currentTag) && currentTag.pc == lstItem.SubItems[cPC.Index].Text && currentTag.epc == lstItem.SubItems[cEPC.Index].Text && currentTag.access == lstItem.SubItems[cEPC.Index].Tag.ToString() && currentTag.tid == lstItem.SubItems[cTID.Index].Text)
                {
                    lstItem.SubItems[cCOUNT.Index].Text = (Convert.ToInt32(lstItem.SubItems[cCOUNT.Index].Text) + 1).ToString();
                    lstItem.Selected = true;
                    lstItem.EnsureVisible();
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("Is written,please change tag!", "已写入数据,请重新放标签!"));
                    return true;
                }
            }

            return false;
        }

        private bool CheckWriteTag(AutoTagInfo publicTag, AutoTagInfo currentTag)
        {
            // Decides whether the tag already holds the target data for the current type and
            // option; if so, it records the tag and shows success. Returning true makes the step
            // procedure restart for the next tag instead of writing. Import fills the matching
            // pending row. Copy-TID and non-copy add a new row whose OLDEPC column holds the TID.
            bool isappend = false;
            if (autoWriteType.CheckWriteType(AWTWriteType.AWT_IMPORT))
            {
                if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_ENCRYPT))
                {
                    if (CheckCurrentTag_Encrypt(publicTag, currentTag) && currentTag.epc.Contains(publicTag.standbyepc))
                    {
                        isappend = true;
                    }
                }
                else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK))
                {
                    if (currentTag.access.Contains(publicTag.access) && currentTag.epc.Contains(publicTag.standbyepc))
                    {
                        isappend = true;
                    }
                }
                else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK9))
                {
                }
                else
                {
                    // With no option, import success means the read EPC contains the target as a
                    // substring. The lock option also needs the read access password to contain
                    // the run's password.
                    if (currentTag.epc.Contains(publicTag.standbyepc))
                    {
                        isappend = true;
                    }
                }

                if (isappend)
                {
                    AppendNewTag(currentTag.pc, currentTag.epc, currentTag.access, currentTag.tid);
                }
            }
            else if (autoWriteType.CheckWriteType(AWTWriteType.AWT_COPYTID))
            {
                if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_ENCRYPT))
                {
                    // Copy-TID counts a tag as done once its EPC contains its own TID.
                    if (CheckCurrentTag_Encrypt(publicTag, currentTag) && currentTag.epc.Contains(currentTag.tid))
                    {
                        isappend = true;
                    }
                }
                else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK))
                {
                    if (currentTag.access.Contains(publicTag.access) && currentTag.epc.Contains(currentTag.tid))
                    {
                        isappend = true;
                    }
                }
                else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK9))
                {
                }
                else
                {
                    if (currentTag.epc.Contains(currentTag.tid))
                    {
                        isappend = true;
                    }
                }

                if (isappend)
                {
                    AddNewTag(currentTag.tid, currentTag.pc, currentTag.epc, currentTag.access, currentTag.tid);
                }
            }
            else if (autoWriteType.CheckWriteType(AWTWriteType.AWT_NONCOPY))
            {
                if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_ENCRYPT))
                {
                    // Non-copy has no target EPC, so only the marker or password check decides.
                    // With neither option set, nothing is recorded.
                    if (CheckCurrentTag_Encrypt(publicTag, currentTag))
                    {
                        isappend = true;
                    }
                }
                else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK))
                {
                    if (currentTag.access.Contains(publicTag.access))
                    {
                        isappend = true;
                    }
                }
                else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK9))
                {
                }

                if (isappend)
                {
                    AddNewTag(currentTag.tid, currentTag.pc, currentTag.epc, currentTag.access, currentTag.tid);
                }
            }

            if (isappend)
            {
                ShowStatus(Color.Green, IniSettings.GetLanguageString("Is Written OK,please change tag!", "写入完成,请重新放标签!"));
            }

            return isappend;
        }

        /// <summary>
        /// Returns true when additional option 256 is not set. Type 1: the one-byte password must
        /// appear in the PC's second byte (chars 2–3). Type 2: the low byte of CRC16_VALSANEX,
        /// taken over the EPC bytes followed by the password bytes, must equal the PC's second
        /// byte.
        /// </summary>
        private bool CheckCurrentTag_Encrypt(AutoTagInfo publicTag, AutoTagInfo currentTag)
        {
            if (autoWriteType.CheckAdditional(256))
            {
                switch (publicTag.encrypt_type)
                {
                    case 1:
                        // For example, PC 3A5C gives 5C, which passes when the stored password
                        // contains 5C.
                        if (publicTag.encrypt_pwd.Contains(currentTag.pc.Substring(2, 2)))
                        {
                            return true;
                        }
                        break;
                    case 2:
                        {
                            // The EPC hex and the password hex are joined before conversion, so
                            // the CRC runs over the EPC bytes and then the password bytes.
                            byte[] com = ConvertData.HexStringToByteArray(currentTag.epc + publicTag.encrypt_pwd);
                            byte crc = (byte)CRCEncryptionProvider.CRC16_VALSANEX(com);
                            byte crc1 = ConvertData.HexStringToByteArray(currentTag.pc)[1];
                            if (crc == crc1)
                            {
                                return true;
                            }
                            break;
                        }
                    default:
                        break;
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Builds the byte that PackStandbyTag puts in the PC's second byte, so the written tag
        /// passes CheckCurrentTag_Encrypt on read-back. Type 1 uses the password itself, type 2 the
        /// CRC byte over the new EPC and the password, and any other type gives 00.
        /// </summary>
        private string GetCurrentTag_Encrypt(AutoTagInfo publicTag, string epc)
        {
            string cmd = "00";
            switch (publicTag.encrypt_type)
            {
                case 1:
                    cmd = publicTag.encrypt_pwd;
                    break;
                case 2:
                    {
                        byte[] com = ConvertData.HexStringToByteArray(epc + publicTag.encrypt_pwd);
                        byte crc = (byte)CRCEncryptionProvider.CRC16_VALSANEX(com);
                        cmd = ConvertData.ByteArrayToHexString(new byte[] { crc });
                        break;
                    }
                default:
                    break;
            }
            return cmd;
        }

        private AutoTagInfo PackStandbyTag(AutoTagInfo publicTag, AutoTagInfo currentTag)
        {
            // Fills the shared mStandbyTag from the run settings and the tag just read. It chooses
            // the EPC by write type, then the PC and start word, then the bytes and word count for
            // Write6C.
            mStandbyTag.ap = ConvertData.HexStringToByteArray(publicTag.access);
            mStandbyTag.tid = currentTag.tid;
            mStandbyTag.pc = currentTag.pc;
            mStandbyTag.access = publicTag.access;
            if (autoWriteType.CheckWriteType(AWTWriteType.AWT_IMPORT))
            {
                mStandbyTag.epc = publicTag.standbyepc;
            }
            else if (autoWriteType.CheckWriteType(AWTWriteType.AWT_COPYTID))
            {
                // Copy-TID writes the TID as the EPC and also makes it the displayed standby EPC,
                // so afterwards mStandbyTag.epc equals mPublicTag.standbyepc.
                mStandbyTag.epc = currentTag.tid;
                PackPublicTag(mStandbyTag.tid);
            }
            else if (autoWriteType.CheckWriteType(AWTWriteType.AWT_NONCOPY))
            {
                mStandbyTag.epc = currentTag.epc;
            }

            mStandbyTag.mb = 1;
            mStandbyTag.sa = 2;
            if (autoWriteType.CheckLimit(AWTLimit.AWT_WORD_SA0))
            {
                // PC length field: hex characters divided by 4 gives words, shifted left 3 into
                // the top of the first PC byte. For example, 24 characters are 6 words, giving 48
                // or 0x30, so a read PC of 2000 becomes 3000.
                byte wl = (byte)(mStandbyTag.epc.Length / 4 << 3);
                string wl1 = Convert.ToString(wl, 16).PadLeft(2, '0');
                mStandbyTag.pc = wl1 + mStandbyTag.pc.Substring(2, 2);
                mStandbyTag.mb = 1;
                mStandbyTag.sa = 1;
            }
            // The marker option replaces the PC's second byte. Like the length limit, it moves the
            // write start to word 1, so PC and EPC are written together.
            if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_ENCRYPT))
            {
                string encrypt_pwd = GetCurrentTag_Encrypt(mPublicTag, mStandbyTag.epc);
                mStandbyTag.pc = mStandbyTag.pc.Substring(0, 2) + encrypt_pwd;
                mStandbyTag.mb = 1;
                mStandbyTag.sa = 1;
            }

            // From word 1, PC and EPC go together: 2 + 12 bytes = 14 bytes, dl 7. From word 2,
            // only the EPC goes: 12 bytes, dl 6. An EPC that converts to null gives dl 0.
            if (mStandbyTag.sa == 1)
            {
                mStandbyTag.dt = ConvertData.HexStringToByteArray(mStandbyTag.pc + mStandbyTag.epc);
                mStandbyTag.dl = (byte)(mStandbyTag.dt.Length / 2);
            }
            else
            {
                mStandbyTag.dt = ConvertData.HexStringToByteArray(mStandbyTag.epc);
                mStandbyTag.dl = (byte)(mStandbyTag.dt != null ? mStandbyTag.dt.Length / 2 : 0);
            }

            if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK))
            {
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK9))
            {
            }

            return mStandbyTag;
        }

        private void AutoNon_WriteProc()
        {
            // Non-copy mode needs an additional option: encrypt, lock or the lock9 variant. With
            // none of them, the run stops with an error.
            if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_ENCRYPT))
            {
                AutoNon_WriteProc_Encrypt();
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK))
            {
                AutoNon_WriteProc_Lock();
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK9))
            {
                AutNon_WriteProc_U9Lock();
            }
            else
            {
                AutoStop();
                MessageBox.Show(IniSettings.GetLanguageString("Have not this write type!", "无此写入方式!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AutoNon_WriteProc_Encrypt()
        {
            // One step per tick: NON reads the TID, READ_TID checks and writes, WRITE_DATA reads
            // back, and READ_TID2 verifies. While neither OK nor ERROR is set, the step falls to
            // the default case and waits. Any error returns to NON, so the cycle starts over.
            switch (mAutoWrite.GetStatusType())
            {
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID);
                    ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 2, 0, 6);//read tid
                    break;
                case AWTagStatus.TAG_READ_TID:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            // The three checks run in order, and any hit returns to NON without
                            // writing: the TID is known with another EPC, the tag exactly repeats
                            // a row, or it already holds the data.
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            WriteStandbyTag_Data(PackStandbyTag(mPublicTag, mCurrentTag));
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_READ_TID2:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // After the read-back, CheckWriteTag records the tag when it verifies.
                            // Either way the cycle returns to NON, so an unverified tag is read
                            // and written again.
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID2);
                            ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 2, 0, 6);//read tid
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void AutoNon_WriteProc_Lock()
        {
            // Reads with the typed password; on success, writes the run's password into the tag,
            // locks it, reads again with the new password, then verifies. If the first read fails
            // with 0x16, 0xA4 or 0xB4, the read is retried with the run's password instead.
            switch (mAutoWrite.GetStatusType())
            {
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO);
                    // Reads 2 words from word 2 and 6 words from word 0 in one command.
                    // ShowTagInfo then splits the result into the access password and the TID.
                    ReadInfo(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 4, 2, 2, 0, 6, 0, 0);
                    break;
                case AWTagStatus.TAG_READ_INFO:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // mStandbyTag must be packed before the access write, because the lock
                            // step takes its access field.
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_ACCESS);
                            WriteStandbyTag_Access(ftxtAccessPwd.Value, mPublicTag.access);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            // With isShow false, these three statuses return without a message so
                            // the retry can run. Other statuses show their message, if they have
                            // one, and restart from NON.
                            switch (CheckCurrentTag_Status(false))
                            {
                                //Access wrong! Change password and try again
                                case 0x16:
                                //Assess wrong! Change password and try again
                                case 0xA4:
                                //Memory locked and permalocked
                                case 0xB4:
                                    {
                                        mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                        ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 4, 2, 2, 0, 6, 0, 0);
                                        break;
                                    }
                                default:
                                    {
                                        mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                        break;
                                    }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_READ_INFO2:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // Non-copy lock ends at NON here whether or not CheckWriteTag recorded
                            // the tag. It does not write EPC data.
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_WRITE_ACCESS:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_LOCK);
                            LockStandbyTag(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_LOCK:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                            // After locking, the tag is read with the run's password, so the
                            // checks in READ_INFO2 see the new access value.
                            ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 4, 2, 2, 0, 6, 0, 0);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void AutNon_WriteProc_U9Lock()
        {
        }

        private void AutoImport_WriteProc()
        {
            if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_ENCRYPT))
            {
                AutoImport_WriteProc_Encrypt();
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK))
            {
                AutoImport_WriteProc_Lock();
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK9))
            {
                AutoImport_WriteProc_U9Lock();
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_NON))
            {
                // AWT_ADD_NON reuses the read, write and read-back sequence of the marker
                // procedure, with no lock step.
                AutoImport_WriteProc_Encrypt();
            }
            else
            {
                AutoStop();
                MessageBox.Show(IniSettings.GetLanguageString("Have not this write type!", "无此写入方式!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AutoImport_WriteProc_Encrypt()
        {
            // Same step sequence as the non-copy marker procedure. The target EPC comes from
            // mPublicTag.standbyepc, which AutoWriteProc fixed when the cycle left NON.
            switch (mAutoWrite.GetStatusType())
            {
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID);
                    ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 2, 0, 6);//read tid
                    break;
                case AWTagStatus.TAG_READ_TID:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            WriteStandbyTag_Data(PackStandbyTag(mPublicTag, mCurrentTag));
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_READ_TID2:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID2);
                            ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 2, 0, 6);//read tid
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void AutoImport_WriteProc_Lock()
        {
            // Import with lock: READ_INFO2 writes the EPC when the tag is not yet done, and
            // WRITE_DATA reads back with the run's password. The full path is read, set password,
            // lock, read, write, read, record.
            switch (mAutoWrite.GetStatusType())
            {
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO);
                    ReadInfo(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 4, 2, 2, 0, 6, 0, 0);
                    break;
                case AWTagStatus.TAG_READ_INFO:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_ACCESS);
                            WriteStandbyTag_Access(ftxtAccessPwd.Value, mPublicTag.access);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            switch (CheckCurrentTag_Status(false))
                            {
                                //Access wrong! Change password and try again
                                case 0x16:
                                //Assess wrong! Change password and try again
                                case 0xA4:
                                //Memory locked and permalocked
                                case 0xB4:
                                    {
                                        mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                        ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 4, 2, 2, 0, 6, 0, 0);
                                        break;
                                    }
                                default:
                                    {
                                        mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                        break;
                                    }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_READ_INFO2:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // Repacking uses the latest read, so the PC comes from the tag as it
                            // is now, after the lock or the password retry.
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            WriteStandbyTag_Data(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_WRITE_ACCESS:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_LOCK);
                            LockStandbyTag(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                            ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 4, 2, 2, 0, 6, 0, 0);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_LOCK:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            // In import mode PackStandbyTag copies the target into epc, so the two
                            // match and the flow reads with the new password before writing. The
                            // else branch writes the data straight away.
                            if (mStandbyTag.epc == mPublicTag.standbyepc)
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 4, 2, 2, 0, 6, 0, 0);
                            }
                            else
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                                WriteStandbyTag_Data(mStandbyTag);
                            }
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void AutoImport_WriteProc_U9Lock()
        {
        }

        private void AutoCopyTID_WriteProc()
        {
            // Copy-TID dispatch mirrors the import dispatch, including AWT_ADD_NON reusing the
            // marker procedure.
            if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_ENCRYPT))
            {
                AutoCopyTID_WriteProc_Encrypt();
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK))
            {
                AutoCopyTID_WriteProc_Lock();
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_LOCK9))
            {
                AutoCopyTID_WriteProc_U9Lock();
            }
            else if (autoWriteType.CheckAdditional(AWTAdditional.AWT_ADD_NON))
            {
                AutoCopyTID_WriteProc_Encrypt();
            }
            else
            {
                AutoStop();
                MessageBox.Show(IniSettings.GetLanguageString("Have not this write type!", "无此写入方式!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AutoCopyTID_WriteProc_Encrypt()
        {
            // Same sequence as the import marker procedure. PackStandbyTag makes the TID both the
            // data written and the new standby EPC.
            switch (mAutoWrite.GetStatusType())
            {
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID);
                    ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 2, 0, 6);//read tid
                    break;
                case AWTagStatus.TAG_READ_TID:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            WriteStandbyTag_Data(PackStandbyTag(mPublicTag, mCurrentTag));
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_READ_TID2:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID2);
                            ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 2, 0, 6);//read tid
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void AutoCopyTID_WriteProc_Lock()
        {
            // Same as the import lock procedure. After locking, mStandbyTag.epc equals the standby
            // EPC set from the TID, so the flow reads with the run's password before writing.
            switch (mAutoWrite.GetStatusType())
            {
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO);
                    ReadInfo(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 4, 2, 2, 0, 6, 0, 0);
                    break;
                case AWTagStatus.TAG_READ_INFO:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_ACCESS);
                            WriteStandbyTag_Access(ftxtAccessPwd.Value, mPublicTag.access);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            switch (CheckCurrentTag_Status(false))
                            {
                                //Access wrong! Change password and try again
                                case 0x16:
                                //Assess wrong! Change password and try again
                                case 0xA4:
                                //Memory locked and permalocked
                                case 0xB4:
                                    {
                                        mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                        ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 4, 2, 2, 0, 6, 0, 0);
                                        break;
                                    }
                                default:
                                    {
                                        mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                        break;
                                    }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_READ_INFO2:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag))
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            WriteStandbyTag_Data(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_WRITE_ACCESS:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_LOCK);
                            LockStandbyTag(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                            ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 4, 2, 2, 0, 6, 0, 0);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                case AWTagStatus.TAG_LOCK:
                    switch (mAutoWrite.GetStatusAction())
                    {
                        case AWTagStatus.TAG_OK:
                            if (mStandbyTag.epc == mPublicTag.standbyepc)
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 4, 2, 2, 0, 6, 0, 0);
                            }
                            else
                            {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                                WriteStandbyTag_Data(mStandbyTag);
                            }
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void AutoCopyTID_WriteProc_U9Lock()
        {
        }

        private void AutoWriteProc()
        {
            // One tick of the write loop: pump messages, return when no run is active, then
            // dispatch on the write type.
            Application.DoEvents();
            if (!mAutoWrite.IsRun)
                return;
            if (autoWriteType.CheckWriteType(AWTWriteType.AWT_IMPORT))
            {
                // Import picks the next target only when idle at NON, so a target stays fixed for
                // a whole cycle. It moves on once AppendNewTag fills that row's EPC.
                if (mAutoWrite.GetStatusType() == AWTagStatus.TAG_NON)
                {
                    if (PackPublicTag(GetCurStandbyEpc()) == null)
                        return;
                }
                AutoImport_WriteProc();
            }
            else if (autoWriteType.CheckWriteType(AWTWriteType.AWT_COPYTID))
            {
                AutoCopyTID_WriteProc();
            }
            else if (autoWriteType.CheckWriteType(AWTWriteType.AWT_NONCOPY))
            {
                AutoNon_WriteProc();
            }
            else
            {
                AutoStop();
                MessageBox.Show(IniSettings.GetLanguageString("Have not this write type!", "无此写入方式!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // Fires every 50 ms, enabled from the designer, and hands AutoWriteProc to
            // mAutoWrite.SendDelayTimer rather than calling it directly.
            mAutoWrite.SendDelayTimer(AutoWriteProc);
        }

        #region Class
        /// <summary>
        /// Plain field holder for one tag's settings or data. The defaults describe a 12-byte EPC
        /// written to bank 1 from word 2 as 6 words, with encryption type 0.
        /// </summary>
        public class AutoTagInfo
        {
            public byte[] ap = new byte[4];
            public byte mb = 1;
            public byte sa = 2;
            public byte dl = 6;
            public byte[] dt = new byte[12];

            public string pc = "";
            public string epc = "";
            public string standbyepc = "";
            public string tid = "";
            public string access = "00000000";
            public int encrypt_type = 0;
            public string encrypt_pwd = "0000";
            /// <summary>
            /// error_count and error_status are read and written only on mCurrentTag.
            /// </summary>
            public int error_count = 0;
            public int error_status = 0;

            public AutoTagInfo()
            {
            }
        }
        #endregion
    }
}
