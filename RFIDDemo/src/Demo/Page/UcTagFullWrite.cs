/*
 * Drives a reader to write EPC data onto one tag at a time, sending one command per step and
 * logging each finished tag in the list. The clock tick passes AutoWriteProc to mAutoWrite.
 * AutoWriteProc picks the import, copy-TID or no-type path and, within it, a plain/encrypt or lock
 * sequence; each step sends a read, write, access-write or lock command and records the step in
 * mAutoWrite. Reply packets handed to ParseRsp fill mCurrentTag and mark the waiting step OK or
 * error, and the next tick acts on that. mPublicTag holds run-wide settings and mStandbyTag the
 * data to write, while the list is both the import source and the log used to skip tags already
 * written. syncParameters fetches the reader settings that AutoStart checks and AutoStop restores,
 * and no step runs until AutoStart sets IsRun.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using Valsanex.AuxiliaryClass;
using Valsanex.Demo.TagAction;

using SOLRINIX.Security;

namespace Valsanex.Demo.Page
{
    public partial class UcTagFullWrite : BaseControl
    {
        /// <summary>
        /// Start time of the current run. AutoStart sets it and AutoStop prints the seconds since
        /// then with one decimal; a run started 12.34 s earlier shows "12.3s".
        /// </summary>
        DateTime dtStartWrite = DateTime.Now;
        /// <summary>
        /// State shared by the reply path and the step methods: the running flag, the current step,
        /// and the OK or error outcome that ParseRsp writes. Every step procedure reads
        /// GetStatusType for the step and GetStatusAction for its outcome, and moves on by calling
        /// SetStatus.
        /// </summary>
        AutoWriteClass mAutoWrite = new AutoWriteClass();

        /// <summary>
        /// Parameter block that UnloadAutoWritePara sends back when a run stops. It starts as fixed
        /// hex text. A successful 0x81 reply, which syncParameters requests, replaces it, so the
        /// reader gets back the settings it had before InitAutoWritePara overwrote them.
        /// </summary>
        private string mBaseParam = "01 00 02 0A 01 02 1E 0A 0F 00 02 00 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00"; //U8 基本参数

        /// <summary>
        /// Holds the tag read most recently. PackCurrentTag fills pc, epc, tid and access from a
        /// good read. PackCurrentTag_Status records the error code and counts errors in a row;
        /// CheckCurrentTag_Status reads both.
        /// </summary>
        AutoTagInfo mCurrentTag = new AutoTagInfo();
        /// <summary>
        /// Set when the first payload byte of a 0x50 reply is above 20. InitAutoWritePara then
        /// sends 20 with command 0x51 once and clears it.
        /// </summary>
        bool mInitPower = false;
        /// <summary>
        /// Values shared by every tag in a run: the access password chosen at start, the reader's
        /// encryption type and key taken from the 0x84 reply, and the standby EPC that is written
        /// next.
        /// </summary>
        AutoTagInfo mPublicTag = new AutoTagInfo();
        /// <summary>
        /// Filled by PackStandbyTag just before a write. It holds the password bytes, bank, start
        /// address, length and data bytes of the write, plus text forms of pc, epc and access for
        /// the lock and compare steps.
        /// </summary>
        AutoTagInfo mStandbyTag = new AutoTagInfo();

        /// <summary>
        /// Holds the chosen write type, additional option and limit flags. These are tested through
        /// CheckWriteType, CheckAdditional and CheckLimit with the constants below.
        /// </summary>
        AutoWriteType autoWriteType = new AutoWriteType();
        /// <summary>
        /// AWT_SetSTatus copies mAutoWrite.IsRun into this from AutoStart and AutoStop.
        /// txtAdditional_DoubleClick reads it.
        /// </summary>
        bool mAWT_status = false;//修改设置的标志,处于运行状态将不能修改

        /// <summary>
        /// Write types. Import writes EPCs loaded from a text file, copy-TID writes an EPC built
        /// from the tag's own TID, and none keeps the tag's current EPC (see PackStandbyTag).
        /// AutoWriteProc tests them in the order import, copy-TID, none.
        /// </summary>
        const int OnlyNon = 0;
        const int OnlyImport = 1;
        const int OnlyCopyTid = 2;
        const int AdditionalNon = 0;
        /// <summary>
        /// Additional options. Every WriteProc dispatcher tests them in the order encrypt, lock, U9
        /// lock, and the first one that matches picks the sequence.
        /// </summary>
        const int AdditionalEncrypt = 256;
        const int AdditionalLock = 512;
        const int AdditionalU9Lock = 1024;
        /// <summary>
        /// With LimitVarLength, imported EPCs may be any multiple of four hex digits and
        /// PackStandbyTag rewrites the first PC byte. With LimitFixData, the fix-data panel is
        /// shown and copy-TID mode overwrites the start of the TID with the fix data.
        /// </summary>
        const int LimitVarLength = 65536;
        const int LimitFixData = 131072;

        /// <summary>
        /// A new popup is created on each double-click of the write-type labels; closing it calls
        /// AWT_ChangeLanguage, which applies the chosen type.
        /// </summary>
        private PoperContainer poperContainer = null;
        public UcTagFullWrite() {
            InitializeComponent();
        }


        /// <summary>
        /// Fetches the captions for the current language under one settings key and assigns them by
        /// position. The three arrays must therefore keep the order of the assignments below, and
        /// each must have at least as many entries as are read.
        /// </summary>
        public override void ChangeLanguage() {
            try {
                string[]
                vString = new string[] { 
                    "STANDBY EPC",      //[0]
                    "NEW EPC",          //[1]
                    "TID",              //[2]
                    "Count",            //[3]
                    "Standby PC",       //[4]
                    "Current PC",       //[5]
                    "Acceess Pwd",      //[6]
                    "Current EPC",      //[7]
                    "Current TID",      //[8]
                    "Write Type: (DoubleClick can be changed)",     //[9]
                    "Start",        //[10]
                    "Stop",         //[11]
                    "Export(txt)",   //[12]
                    "Clear",        //[13]
                    "Import(txt)"}; //[14]

                string[]
                vString_cn = new string[] { 
                    "待写EPC",          //[0]
                    "已写EPC",          //[1]
                    "TID",              //[2]
                    "当前读次数",         //[3] 
                    "待写入EPC",        //[4] 
                    "当前标签PC",       //[5] 
                    "访问密码",         //[6] 
                    "当前标签EPC",       //[7] 
                    "当前标签TID",       //[8] 
                    "数据写入方式: (双击可以修改写入方式)",      //[9] 
                    "开始写数据",        //[10]
                    "停止写数据",        //[11]
                    "导出TXT文件",   //[12]
                    "清屏",         //[13]
                    "导入文件(TXT)"    //[14]
                };
                string[]
                vString_tw = new string[] { 
                    "待寫EPC",          //[0]
                    "已寫EPC",          //[1]
                    "TID",              //[2]
                    "當前讀次數",         //[3] 
                    "待寫入EPC",        //[4] 
                    "当前標籤PC",       //[5] 
                    "访问密码",         //[6] 
                    "当前標籤EPC",       //[7] 
                    "当前標籤TID",       //[8] 
                    "數據寫入方式: (雙擊可以修改寫入方式)",      //[9] 
                    "開始寫數據",        //[10]
                    "停止寫數據",        //[11]
                    "導出TXT文件",   //[12]
                    "清屏",         //[13]
                    "導入文件(TXT)"    //[14]
                };

                string[] lString = IniSettings.LoadLanguage("mm/fullwrite", vString, vString_cn, vString_tw);

                // i walks the loaded array in order: entry 0 goes to the pending-EPC column, 1 to
                // the EPC column, and so on up to 13 for the Clear button. Moving one assignment
                // shifts every caption after it.
                int i = 0;
                //列表
                cOLDEPC.Text = lString[i++];
                cEPC.Text = lString[i++];
                cTID.Text = lString[i++];
                cCOUNT.Text = lString[i++];

                lblStandbyEPC.Text = lString[i++];
                lblCurPC.Text = lString[i++];//PC
                lblAccessPwd.Text = lString[i++];//访问密码
                lblCurEPC.Text = lString[i++];//EPC
                lblCurTID.Text = lString[i++];//TID
                lblWriteType.Text = lString[i++];//写入方式

                //其他
                btnStart.Text = lString[i++];
                btnStop.Text = lString[i++];
                btnExport.Text = lString[i++];
                btnClear.Text = lString[i++];
            } catch (Exception e) {
            }
            // Runs even when the caption lookup throws. It also stops any run and clears the list,
            // so a language change drops rows that were not exported.
            AWT_ChangeLanguage();
        }

        /// <summary>
        /// Restores the fix data saved by ftxtFixData_TextChanged and shows the write-type text in
        /// a bold 10-point font.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e) {
            base.ControlLoad(sender, e);
            lblAdditional.Font = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
            ftxtFixData.Value = IniSettings.TagFixData;
        }
        /// <summary>
        /// Turns reader replies into outcomes for the step in progress. Only the low seven bits of
        /// Type are compared, so 0x80 and 0x00 both count as 0. A reply sets an outcome only when
        /// mAutoWrite is at a step that waits for it. For example, a 0x21 reply changes nothing
        /// while the step is TAG_WRITE_DATA, so a late read reply cannot complete a write.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet) {
            switch (packet.Code) {
                case 0x21:
                    // A Type of 0 needs more than two payload bytes before it is parsed as tag
                    // data; a Type of 2 is parsed whatever its length.
                    if ((packet.Type & 0x7f) == 0 && packet.Length > 2) {
                        // PackCurrentTag copies PC, EPC, TID and access into mCurrentTag before
                        // the step is marked OK, so the procedure sees this tag's data when it
                        // acts on TAG_OK on the next tick.
                        TagInfo tagInfo = ADCommand.ADRcp.ParsePacket(packet);
                         PackCurrentTag(tagInfo);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO2)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID2)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    } else if ((packet.Type & 0x7f) == 2){
                        TagInfo tagInfo = ADCommand.ADRcp.ParsePacket(packet);
                        PackCurrentTag(tagInfo);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO2)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID2)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    } else if ((packet.Type & 0x7f) == 1){
                            // Type 1 carries an error code in the first payload byte. It is stored
                            // and counted before the step is marked as error, so
                            // CheckCurrentTag_Status can choose a message from it.
                            PackCurrentTag_Status(packet.Payload[0]);
                            if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                            if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_INFO2)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                            if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                            if (mAutoWrite.CheckStatus(AWTagStatus.TAG_READ_TID2)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                // WriteTagData sends 0x22 for both the access-password write and the EPC write, so
                // a reply can complete either of those two steps.
                case 0x22:
                    if ((packet.Type & 0x7f) == 0) {
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_ACCESS)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_DATA)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }else{
                        PackCurrentTag_Status(packet.Payload[0]);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_ACCESS)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_WRITE_DATA)) mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                // In this file only LockTag sends 0x26, and it is called right after the step
                // becomes TAG_LOCK. The outcome is therefore set without checking the step.
                case 0x26:
                    if ((packet.Type & 0x7f) == 0) {
                        mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    } else {
                        mAutoWrite.SetStatus(AWTagStatus.TAG_ERROR);
                    }
                    break;
                // ClearTag and SelectTag send 0x2d. A 0x40 reply is handled the same way; each
                // completes only a select or clear step.
                case 0x2d:
                    if ((packet.Type & 0x7f) == 0) {
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_SELECT)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_CLEAR)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    break;
                case 0x40:
                    if ((packet.Type & 0x7f) == 0) {
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_SELECT)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                        if (mAutoWrite.CheckStatus(AWTagStatus.TAG_CLEAR)) mAutoWrite.SetStatus(AWTagStatus.TAG_OK);
                    }
                    break;
                // The first payload byte is the encryption type. Type 1 keeps the next byte as key
                // text, and type 2 keeps the next two; for example, payload 02 1A 2B gives type 2
                // with key "1A2B". Any other type stores type 0 with "00000000", which
                // CheckAutoWritePara refuses when the encrypt option is on.
                case 0x84:
                    if ((packet.Type & 0x7f) == 0) {
                        if (packet.Length > 0) {
                            byte encrypt_type = packet.Payload[0];
                            if (encrypt_type == 1) {
                                PackPublicTag_encrypt(1, ConvertData.ByteArrayToHexString(packet.Payload, 1, 1));
                            } else if (encrypt_type == 2) {
                                PackPublicTag_encrypt(2, ConvertData.ByteArrayToHexString(packet.Payload, 1, 2));
                            } else {
                                PackPublicTag_encrypt(0, "00000000");
                            }
                        }
                    }
                    break;
                case 0x50:
                    if ((packet.Type & 0x7f) == 0) {
                        if (packet.Length > 0) {
                            // Only the first payload byte counts: 25 sets the flag and 20 clears
                            // it.
                            mInitPower = (packet.Payload[0] > 20) ? true : false;
                        }
                    }
                    break;
                case 0x81:
                    if ((packet.Type & 0x7f) == 0) {
                        if (packet.Length > 0) {
                            // The whole payload is kept as hex text and converted back to bytes by
                            // UnloadAutoWritePara.
                            mBaseParam = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                        }
                    }
                    break;
            }
        }
        public override void PassOnKeys(object sender, System.Windows.Forms.KeyEventArgs e) {
        }
        /// <summary>
        /// Takes the same path as the Stop button. Parameters are restored only if a run is active,
        /// so calling it while idle only resets controls.
        /// </summary>
        public override void Stop() {
            btnStop_Click(btnStop, new EventArgs());
        }
        /// <summary>
        /// Requests the base parameters (0x81), the encryption setting (0x84) and a 0x50 value,
        /// pausing after each. The replies come back through ParseRsp and fill mBaseParam, the
        /// encryption fields of mPublicTag and mInitPower. Without this call the encrypt check at
        /// start sees type 0, and the restore at stop sends the starting parameter text.
        /// </summary>
        public override void syncParameters() {
            ADCommand.Command(0x81, 0x32, null);//基本参数
            base.syncSleepDelay();
            ADCommand.Command(0x84, 0x32, new byte[] { 0x55, 0xAA, 0xAA, 0x55 });//加密方式
            base.syncSleepDelay();
            ADCommand.Command(0x50, 0x00, null);
            base.syncSleepDelay();
        }
        /// <summary>
        /// Adds a result row numbered Count+1, so the fourth row reads "4". Cells follow the column
        /// order: pending EPC, PC, EPC, TID, and a count of "1". The access password goes into the
        /// Tag of the EPC cell, which must already exist when it is set. CheckCurrentTag_Repeat
        /// compares against that Tag later. Enables export and beeps.
        /// </summary>
        bool AddNewTag(string oldEPC, string newPC, string newEPC, string newAccess, string newTID) {
            ListViewItem lvi = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            lvi.SubItems.Add(oldEPC);
            lvi.SubItems.Add(newPC);
            lvi.SubItems.Add(newEPC);
            lvi.SubItems[cEPC.Index].Tag = newAccess;
            lvi.SubItems.Add(newTID);
            lvi.SubItems.Add("1");
            listViewEPC.Items.Add(lvi);
            lvi.Selected = true;
            lvi.EnsureVisible();
            btnExport.Enabled = true;
            beep();
            return true;
        }
        /// <summary>
        /// Used in import mode. It finds the row whose pending EPC equals the EPC now on the tag
        /// and fills that row in place. Rows with an empty pending EPC are skipped, and so is the
        /// whole search when the new EPC is empty. Returns false and changes nothing when no row
        /// matches.
        /// </summary>
        bool AppendNewTag(string newPC, string newEPC, string newAccess, string newTID) {
            foreach (ListViewItem lvi in listViewEPC.Items) {
                //校色数据的可用性
                if (newEPC != "" && lvi.SubItems[cOLDEPC.Index].Text != "") {
                    //比较EPC
                    if (newEPC == lvi.SubItems[cOLDEPC.Index].Text) {
                        // The list takes focus so the selected row is highlighted in the list.
                        listViewEPC.Focus();

                        lvi.SubItems[cPC.Index].Text = newPC;
                        lvi.SubItems[cEPC.Index].Text = newEPC;
                        lvi.SubItems[cEPC.Index].Tag = newAccess;
                        lvi.SubItems[cTID.Index].Text = newTID;
                        // Each filled row starts its count at "1"; the repeat and TID checks raise
                        // it when the same tag comes back.
                        lvi.SubItems[cCOUNT.Index].Text = "1";

                        lvi.Selected = true;
                        lvi.EnsureVisible();

                        btnExport.Enabled = true;
                        beep();
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Stores the access password of the chosen write type first, because CheckWriteTag and the
        /// lock sequences compare or write it. Reader parameters are then sent, and only after that
        /// are the mode checks run. A failed check returns with IsRun still false, so ticks do
        /// nothing. The warning box blocks until it is closed.
        /// </summary>
        void AutoStart() {
            PackPublicTag_Access(autoWriteType.ChooseAccessPwd);
            InitAutoWritePara();
            if (!CheckAutoWritePara()) return;

            MessageBox.Show(IniSettings.GetLanguageString("Only for writing single tag, do not place multiple tags near the reader!\r\nOtherwise, it will lead to disordered tags!", "仅用于写单标签,请勿将多个标签放置在读卡器附近!\r\n否则会导致写乱标签!"), IniSettings.GetLanguageString("Important tips", "重要提示"), MessageBoxButtons.OK, MessageBoxIcon.Warning);


            dtStartWrite = DateTime.Now;
            lblResult.Text = "";
            ftxtFixData.Enabled = false;
            ftxtAccessPwd.Enabled = false;
            // Resetting to TAG_NON and then setting IsRun makes the next tick start with the first
            // read of a new cycle.
            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
            mAutoWrite.IsRun = true;
            Application.DoEvents();
            btnStart.Enabled = !mAutoWrite.IsRun;
            btnStop.Enabled = mAutoWrite.IsRun;
            AWT_SetSTatus(mAutoWrite.IsRun);
            listViewEPC.Select();

        }
        /// <summary>
        /// Elapsed time and the parameter restore run only when a run was active. Every call resets
        /// the step to TAG_NON, clears IsRun and swaps the buttons back.
        /// </summary>
        void AutoStop() {
            if (mAutoWrite.IsRun) {
                lblResult.Text = IniSettings.GetLanguageString("Use Time: ", "总耗时: ")+(DateTime.Now.Subtract(dtStartWrite).TotalSeconds.ToString("0.0s"));
                UnloadAutoWritePara();
            }
            ftxtFixData.Enabled = true;
            ftxtAccessPwd.Enabled = true;
            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
            mAutoWrite.IsRun = false;
            Application.DoEvents();
            btnStart.Enabled = !mAutoWrite.IsRun;
            btnStop.Enabled = mAutoWrite.IsRun;
            AWT_SetSTatus(mAutoWrite.IsRun);
        }
        /// <summary>
        /// Each call advances by at most one step. A step method either sends a command and moves
        /// to a waiting step, or acts on the outcome ParseRsp left. When IsRun is false it returns
        /// at once, so ticks between runs do nothing.
        /// </summary>
        void AutoWriteProc() {
            Application.DoEvents();
            if (!mAutoWrite.IsRun) return;
            // In import mode the next pending EPC is fetched only at TAG_NON, that is, before each
            // new tag. A null means no row lacks a written EPC; PackPublicTag then stops the run
            // and returns null, and this returns.
            if (autoWriteType.CheckWriteType(OnlyImport)) {
                if (mAutoWrite.GetStatusType() == AWTagStatus.TAG_NON) {
                    if (PackPublicTag(GetCurStandbyEpc()) == null) return;
                }
                AutoImport_WriteProc();
            } else if (autoWriteType.CheckWriteType(OnlyCopyTid)) {
                AutoCopyTID_WriteProc();
            } else if (autoWriteType.CheckWriteType(OnlyNon)) {
                AutoNon_WriteProc();
            } else {
                AutoStop();
                MessageBox.Show(IniSettings.GetLanguageString("Have not this write type!", "无此写入方式!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// The buzzer command is queued to the UI thread with BeginInvoke, so it is sent after the
        /// current handler returns rather than in the middle of a list update.
        /// </summary>
        void beep() {
            this.BeginInvoke((MethodInvoker)(delegate() {
                ADCommand.Command(0xD7, 0x00, new byte[] { 0, 100 });//蜂鸣器
                base.syncSleepDelay();
            }));
        }
        /// <summary>
        /// While export is still enabled the list holds unexported rows, and the user is asked
        /// first. The list is cleared only when the answer is No.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e) {
            if (btnExport.Enabled) {
                if (DialogResult.Yes == MessageBox.Show("有数据未保存,是否先保存数据?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                    return;
                }
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }

        private void btnStart_Click(object sender, System.EventArgs e) {
            AutoStart();
        }

        private void btnStop_Click(object sender, System.EventArgs e) {
            AutoStop();
        }
        /// <summary>
        /// Applies the current write type to the page. The label text comes from the type, the
        /// fix-data panel is shown only with the fix-data limit, and any run is stopped. Import
        /// mode shows Load and hides Start and Stop until a file passes CheckImportTags. The list
        /// is cleared without asking.
        /// </summary>
        void AWT_ChangeLanguage() {
            autoWriteType.ChangeLanguage();
            lblAdditional.ForeColor = Color.Red;
            lblAdditional.Text = autoWriteType.GetWriteTypeString();
            pnlFixData.Visible = autoWriteType.CheckLimit(LimitFixData);
            AutoStop();
            btnImport.Visible = autoWriteType.CheckWriteType(OnlyImport);
            btnStart.Visible = btnStop.Visible = !autoWriteType.CheckWriteType(OnlyImport);
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }

        void AWT_SetSTatus(bool flag) {
            mAWT_status = flag;
        }
        /// <summary>
        /// Closing the write-type popup is what applies a new choice, through AWT_ChangeLanguage.
        /// </summary>
        private void PoperContainer_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
            AWT_ChangeLanguage();
        }

        /// <summary>
        /// Ignored while a run is active. Otherwise it opens a popup that is given autoWriteType
        /// and anchored at lblWriteType.
        /// </summary>
        private void txtAdditional_DoubleClick(object sender, System.EventArgs e) {
            if (mAWT_status) return;
            poperContainer = new PoperContainer(autoWriteType);
            poperContainer.Closing += PoperContainer_Closing;
            poperContainer.ShowTop(lblWriteType);
        }
        /// <summary>
        /// Builds a new font from the page's font family on each call; the size defaults to 12.
        /// </summary>
        public void ShowStatus(Color color, string msg, float size = 12) {
            lblStatus.Font = new Font(this.Font.FontFamily, size);
            lblStatus.Text = msg;
            lblStatus.ForeColor = color;
        }
        /// <summary>
        /// Splits the read data block on tagInfo itself. When bits 5 to 7 of TagType equal 1, the
        /// first four bytes become the access password and the rest the TID; otherwise the whole
        /// block is the TID. For example, TagType 0x20 gives (0x20 &gt;&gt; 5) &amp; 7 = 1.
        /// </summary>
        public void ShowTagInfo(TagInfo tagInfo) {
            String lPattern = "HH";
            if (((tagInfo.TagType >> 5) & 0x07) == 1) {  // ISO6C-2 NXP G2
                tagInfo.SetACCESSBytes(tagInfo.DataBytes, 0, 4);
                tagInfo.SetTIDBytes(tagInfo.DataBytes, 4, tagInfo.DataBytes.Length - 4);
            } else {
                tagInfo.SetTIDBytes(tagInfo.DataBytes, 0, tagInfo.DataBytes.Length);
            }

            if (tagInfo.PCBytes != null) {
                txtCurPC.Text = tagInfo.PCString;
            }
            if (tagInfo.EPCBytes != null) {
                lPattern = "HH";
                // The mask gets one "HH" group per byte. A 12-byte EPC gives "HH" plus eleven
                // "-HH", twelve groups, so the display matches the EPC length.
                for (int index = 0; index < tagInfo.EPCBytes.Length - 1; index++) lPattern += "-HH";
                ftxtCurEPC.InputMask = lPattern;
                ftxtCurEPC.Value = tagInfo.EPCString;
            }
            if (tagInfo.TIDBytes != null) {
                lPattern = "HH";
                for (int index = 0; index < tagInfo.TIDBytes.Length - 1; index++) lPattern += "-HH";
                ftxtCurTID.InputMask = lPattern;
                ftxtCurTID.Value = tagInfo.TIDString;
            }
        }
        /// <summary>
        /// Each row becomes one line of its cells from column 1 on, each cell followed by a comma,
        /// for example "A1,3000,B2,C3,1,". The key is the cell at KeyIndex+1, since cell 0 is the
        /// row number. Dictionary.Add throws ArgumentException when two rows share a key. After
        /// export the list is cleared and export is disabled.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e) {
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                string fileName = saveFileDialog.FileName.ToString();
                Dictionary<string, string> vList = new Dictionary<string, string>();
                foreach (ListViewItem lvi in listViewEPC.Items) {
                    string value = "";
                    for (int i = 1; i < lvi.SubItems.Count; i++) {
                        value += lvi.SubItems[i].Text + ",";
                    }
                    vList.Add(lvi.SubItems[ADImExport.KeyIndex + 1].Text, value);
                }
                ADImExport.Export(vList, ADImExport.KeyIndex, fileName, true);
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }
        /// <summary>
        /// The Load button is disabled while the file is read and re-enabled at the end, even after
        /// an error.
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e) {
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            listViewEPC.Items.Clear();
            try {
                // Each imported entry is split into fields by ADImExport.GetItems.
                Dictionary<string, string> tmpList = ADImExport.ImportTxt(0, null, false);
                if (tmpList != null) {
                    string[] buf;
                    foreach (string key in tmpList.Keys) {
                        buf = ADImExport.GetItems(tmpList[key]);
                        ListViewItem lv = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
                        int i = 0;
                        // sub is the number of data columns, five with the six headers. Up to five
                        // fields are added in upper case and any missing cells are filled with "".
                        // An entry with two fields gets those two plus three empty cells, so every
                        // later index into the row exists.
                        int sub = listViewEPC.Columns.Count - 1;
                        for (i = 0; i < (buf.Length > sub ? sub : buf.Length); i++) {
                            lv.SubItems.Add(buf[i].ToUpperInvariant());
                        }
                        for (; i < sub; i++) lv.SubItems.Add("");
                        listViewEPC.Items.Add(lv);
                        listViewEPC.Focus();
                        lv.Selected = true;
                        lv.EnsureVisible();
                        Application.DoEvents();
                    }
                    // Selection moves back to the first row after the per-row selection during
                    // loading.
                    if (listViewEPC.Items.Count > 0) {
                        listViewEPC.Items[0].Selected = true;
                        listViewEPC.Items[0].EnsureVisible();
                        Application.DoEvents();
                    }
                    // Start and Stop appear only when every row passes and at least one row
                    // exists. A bad row keeps them hidden, so the file must be corrected and
                    // loaded again.
                    if (!CheckImportTags()) {
                        btnStart.Visible = btnStop.Visible = listViewEPC.Items.Count > 0 ;
                        GetCurStandbyEpc();
                    }
                } else {
                    MessageBox.Show(Environment.NewLine + "Import txt files error!");
                }
            } catch (System.Exception ex) {
                MessageBox.Show(Environment.NewLine + ex.ToString());
            }
            Application.DoEvents();
            ((Button)sender).Enabled = true;
        }
        /// <summary>
        /// Checks the pending-EPC column. A failing row is painted red and its EPC text is replaced
        /// with the error message. With the variable-length limit the hex text must be a multiple
        /// of four characters, so 28 passes and 26 fails; otherwise it must be exactly 24
        /// characters. Returns true when any row failed and shows the error status; otherwise it
        /// clears the status line.
        /// </summary>
        bool CheckImportTags() {
            String errormsg = "";
            Boolean b = false;
            int tidlen = 12;
            foreach (ListViewItem lv in listViewEPC.Items) {
                String curEpc = lv.SubItems[cOLDEPC.Index].Text;
                if (!RegexBase.IsHex(curEpc)) {
                    lv.BackColor = Color.Red;
                    b = true;
                    lv.SubItems[cOLDEPC.Index].Text = IniSettings.GetLanguageString("this line not hex data", "此行非16进制格式");
                    continue;
                }
                tidlen = curEpc.Length;
                if (autoWriteType.CheckLimit(LimitVarLength)) {
                    if (tidlen % 4 != 0) {
                        lv.BackColor = Color.Red;
                        b = true;
                        lv.SubItems[cOLDEPC.Index].Text = IniSettings.GetLanguageString("this line length error, requires multiples of 4", "此行长度错误,需要4的倍数");
                        continue;
                    }
                } else {
                    if (tidlen != 24) {
                        lv.BackColor = Color.Red;
                        b = true;
                        lv.SubItems[cOLDEPC.Index].Text = IniSettings.GetLanguageString("this line length err,need 24 word", "此行长度错误,需固定12字节24位");
                        continue;
                    }
                }
            }
            if (b) {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("Error importing data to be written, \r\nplease proofread and reload!", "导入待写入数据错误,\r\n请校对重新载入!"), 12);
            } else {
                ShowStatus(Color.Black, "", 12);
            }
            return b;
        }
        /// <summary>
        /// Returns the pending EPC of the first row whose EPC cell is still empty, so imported EPCs
        /// are written from the top down. Returns null once every row has an EPC.
        /// </summary>
        string GetCurStandbyEpc() {
            for (int i = 0; i < listViewEPC.Items.Count; i++) {
                if (listViewEPC.Items[i].SubItems[cEPC.Index].Text == "") {
                    return listViewEPC.Items[i].SubItems[cOLDEPC.Index].Text;
                }
            }
            return null;
        }
        /// <summary>
        /// The encrypt option needs an encryption type reported by the reader through the 0x84
        /// reply. The lock options need DeviceVersionNumber of at least 125. The options are
        /// checked in an else-if chain, so with encrypt on the version is not checked. A failure
        /// shows a red status and returns false.
        /// </summary>
        bool CheckAutoWritePara() {
            if (autoWriteType.CheckAdditional(AdditionalEncrypt)) {
                if (mPublicTag.encrypt_type == 0) {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("The reader is not encrypt,please encrypt first!", "读卡器未设置加密,请先设置!"), 12);
                    return false;
                }
            } else if (autoWriteType.CheckAdditional(AdditionalLock) || autoWriteType.CheckAdditional(AdditionalU9Lock)) {
                if (ADCommand.DeviceVersionNumber < 125) {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("This tag writing mode can only be used if the reader version is greater than 1.24!", "读卡器版本大于1.24,才能使用此写标签方式!"), 12);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true when the encrypt option is off, so callers can test it in every mode.
        /// Otherwise the second PC byte must carry the reader's code. For type 1, PC characters 2
        /// and 3 must occur in encrypt_pwd. For type 2, that byte must equal the low byte of
        /// CRC16_VALSANEX taken over the EPC bytes followed by the key bytes. Type 0 never passes.
        /// Example: PC "3000" gives the byte text "00".
        /// </summary>
        bool CheckCurrentTag_Encrypt(AutoTagInfo publicTag, AutoTagInfo currentTag) {
            if (!autoWriteType.CheckAdditional(AdditionalEncrypt)) return true;
            switch (publicTag.encrypt_type) {
                case 1://强加密
                    if (publicTag.encrypt_pwd.Contains(currentTag.pc.Substring(2, 2))) {
                        return true;
                    }
                    break;
                case 2://弱加密
                    byte[] epc_pwd = ConvertData.HexStringToByteArray(currentTag.epc + publicTag.encrypt_pwd);
                    byte pc2 = (byte)CRCEncryptionProvider.CRC16_VALSANEX(epc_pwd);

                    byte[] pc_bytes = ConvertData.HexStringToByteArray(currentTag.pc);
                    byte pc1 = pc_bytes[1];
                    if (pc2 == pc1) {
                        return true;
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// Compares the tag with the filled rows on PC, EPC, TID and access (taken from the EPC
        /// cell's Tag), together with the encrypt check. A full match means the tag already holds
        /// its written data: the count goes up and true sends the caller back to TAG_NON without
        /// writing. The loop stops at the first row that lacks an EPC or TID rather than skipping
        /// it.
        /// </summary>
        bool CheckCurrentTag_Repeat(AutoTagInfo publicTag, AutoTagInfo currentTag) {
            foreach (ListViewItem lv in listViewEPC.Items) {
                if (lv.SubItems[cEPC.Index].Text == "" || lv.SubItems[cTID.Index].Text == "") break;

                if (CheckCurrentTag_Encrypt(publicTag, currentTag) && currentTag.pc == lv.SubItems[cPC.Index].Text && currentTag.epc == lv.SubItems[cEPC.Index].Text && currentTag.access == Convert.ToString(lv.SubItems[cEPC.Index].Tag) && currentTag.tid == lv.SubItems[cTID.Index].Text) {
                    lv.SubItems[cCOUNT.Index].Text = (Convert.ToInt32(lv.SubItems[cCOUNT.Index].Text) + 1).ToString();
                    lv.Selected = true;
                    lv.EnsureVisible();
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("Is written,please change tag!", "已写入数据,请重新放标签!"), 12);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Maps the last error code to a message and returns the code, or 0 when the flow should
        /// simply retry. For 0x09 the count of errors in a row decides: the fourth clears the
        /// status line, and the sixth shows a message and restarts the count, so short misses show
        /// no message.
        /// </summary>
        int CheckCurrentTag_Status(bool isShow) {

            if (mCurrentTag.error_status == 0x09) {
                if (mCurrentTag.error_count == 4) {
                    ShowStatus(Color.Black, "", 12);
                }
                if (mCurrentTag.error_count > 5) {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("No tag,please change tag!", "未识别标签,\r\n请移动并重放标签!"), 12);
                    mCurrentTag.error_count = 0;
                    return mCurrentTag.error_status;
                }
            } else if (mCurrentTag.error_status == 0x10 || mCurrentTag.error_status == 0x13 || mCurrentTag.error_status == 0x12) {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("Action tag error,,\r\nplease change tag!", "操作标签错误,\r\n请移动并重放标签!"), 12);
                mCurrentTag.error_count = 0;
                return mCurrentTag.error_status;
            } else if (mCurrentTag.error_status == 0x16) {
                if (isShow) {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("Access password error,\r\nplease change tag!", "访问密码不正确,\r\n无法操作,请重放标签!"), 12);
                    mCurrentTag.error_count = 0;
                }
                return mCurrentTag.error_status;
            } else if (mCurrentTag.error_status == 0xA4 || mCurrentTag.error_status == 0xB4 || mCurrentTag.error_status == 0xBE) {
                if (isShow) {
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("The Tag is Locked,\r\nplease change tag!", "此标签已被其他密码锁定,\r\n无法操作,请重放标签!"), 12);
                    mCurrentTag.error_count = 0;
                }
                return mCurrentTag.error_status;
            } else if (mCurrentTag.error_status == 0xA3 || mCurrentTag.error_status == 0xB3) {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("Memory overrun!", "标签容量不够,不能读写!"), 12);
                mCurrentTag.error_count = 0;
                return mCurrentTag.error_status;
            } else if (mCurrentTag.error_status == 0xAB || mCurrentTag.error_status == 0xBB) {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("Insufficient power!", "一次性标签,不能读写!"), 12);
                mCurrentTag.error_count = 0;
                return mCurrentTag.error_status;
            }
            return 0x00;
        }
        /// <summary>
        /// A tag whose TID matches a filled row but whose EPC differs has been written before with
        /// other data. Its count goes up and the user is told to check the tag by hand. Returns
        /// true so the caller goes back to TAG_NON.
        /// </summary>
        bool CheckCurrentTag_TID(AutoTagInfo publicTag, AutoTagInfo currentTag) {
            foreach (ListViewItem lv in listViewEPC.Items) {
                if (lv.SubItems[cEPC.Index].Text == "" || lv.SubItems[cTID.Index].Text == "") break;
                if (currentTag.tid == lv.SubItems[cTID.Index].Text && currentTag.epc != lv.SubItems[cEPC.Index].Text) {
                    lv.SubItems[cCOUNT.Index].Text = (Convert.ToInt32(lv.SubItems[cCOUNT.Index].Text) + 1).ToString();
                    lv.Selected = true;
                    lv.EnsureVisible();
                    ShowStatus(Color.Red, IniSettings.GetLanguageString("The tag has written data, please check the current EPC and written EPC,\r\nIF the data is incorrect, please record and manually process the tag", "该标签已写过数据,请检查当前EPC和已写入EPC,\r\n如果数据不对,请记录并手动处理该标签!"), 12);
                    return true;
                }
            }
            // In import mode without the variable-length limit, an EPC whose hex length differs
            // from the pending EPC cannot take it. For example, a 32-character EPC against a
            // 24-character pending EPC is refused.
            if (autoWriteType.CheckWriteType(OnlyImport)) {
                if (!autoWriteType.CheckLimit(LimitVarLength)) {
                    if (currentTag.epc.Length != publicTag.standbyepc.Length) {
                        ShowStatus(Color.Red, IniSettings.GetLanguageString("The length of the current tag does not match!", "当前卡号长度不配,不能写入!"), 12);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Decides whether the tag already holds the target data for this mode; if so it records
        /// the tag, shows the green done message and returns true. Matching uses Contains on hex
        /// text. With the U9 lock option, b stays false.
        /// </summary>
        bool CheckWriteTag(AutoTagInfo publicTag, AutoTagInfo currentTag) {
            bool b = false;
            if (autoWriteType.CheckWriteType(OnlyImport)) {
                if (autoWriteType.CheckAdditional(AdditionalEncrypt)) {
                    if (CheckCurrentTag_Encrypt(publicTag, currentTag) && currentTag.epc.Contains(publicTag.standbyepc)) {
                        b = true;
                    }
                } else if (autoWriteType.CheckAdditional(AdditionalLock)) {
                    // The lock option also needs the tag's access text to contain the chosen
                    // password, so a tag is counted as done only after the new password is in
                    // place.
                    if (currentTag.access.Contains(publicTag.access) && currentTag.epc.Contains(publicTag.standbyepc)) {
                        b = true;
                    }
                } else if (autoWriteType.CheckAdditional(AdditionalU9Lock)) {
                } else {
                    if (currentTag.epc.Contains(publicTag.standbyepc)) {
                        b = true;
                    }
                }
                if (b) {
                    // In import mode the result fills the row whose pending EPC matches.
                    AppendNewTag(currentTag.pc, currentTag.epc, currentTag.access, currentTag.tid);
                }
            } else if (autoWriteType.CheckWriteType(OnlyCopyTid)) {
                if (autoWriteType.CheckAdditional(AdditionalEncrypt)) {
                    // string.Contains("") is true, so without the length check an empty pending
                    // EPC, before any has been built, would match every tag. Without fix data the
                    // EPC must contain the tag's own TID.
                    if (CheckCurrentTag_Encrypt(publicTag, currentTag) && (autoWriteType.CheckLimit(LimitFixData) ? (publicTag.standbyepc.Length > 0 && currentTag.epc.Contains(publicTag.standbyepc)) : currentTag.epc.Contains(currentTag.tid))) {
                        b = true;
                    }
                } else if (autoWriteType.CheckAdditional(AdditionalLock)) {
                    if (currentTag.access.Contains(publicTag.access) && (autoWriteType.CheckLimit(LimitFixData) ? (publicTag.standbyepc.Length > 0 && currentTag.epc.Contains(publicTag.standbyepc)) : currentTag.epc.Contains(currentTag.tid))) {
                        b = true;
                    }
                } else if (autoWriteType.CheckAdditional(AdditionalU9Lock)) {
                } else {
                    if (autoWriteType.CheckLimit(LimitFixData)) {
                        if (publicTag.standbyepc.Length > 0 && currentTag.epc.Contains(publicTag.standbyepc)) {
                            b = true;
                        }
                    } else {
                        if (currentTag.epc.Contains(currentTag.tid)) {
                            b = true;
                        }
                    }
                }
                if (b) {
                    // In copy-TID mode and no-type mode a new row is added, with the TID in the
                    // pending-EPC column.
                    AddNewTag(currentTag.tid, currentTag.pc, currentTag.epc, currentTag.access, currentTag.tid);
                }
            } else if (autoWriteType.CheckWriteType(OnlyNon)) {
                // With no write type only encryption or the access password is checked, since the
                // EPC itself is not changed.
                if (autoWriteType.CheckAdditional(AdditionalEncrypt)) {
                    if (CheckCurrentTag_Encrypt(publicTag, currentTag)) {
                        b = true;
                    }
                } else if (autoWriteType.CheckAdditional(AdditionalLock)) {
                    if (currentTag.access.Contains(publicTag.access)) {
                        b = true;
                    }
                } else if (autoWriteType.CheckAdditional(AdditionalU9Lock)) {
                }
                if (b) {
                    AddNewTag(currentTag.tid, currentTag.pc, currentTag.epc, currentTag.access, currentTag.tid);
                }
            }

            if (b) {
                ShowStatus(Color.Green, IniSettings.GetLanguageString("Is Written OK,please change tag!", "写入完成,请重新放标签!"), 12);
            }
            return b;
        }
        /// <summary>
        /// When called off the UI thread it queues itself with BeginInvoke. On the UI thread it
        /// marks a send as started and then sends 0x2d with two zero bytes.
        /// </summary>
        void ClearTag() {
            if (this.InvokeRequired) {
                ActionNonUnsafe _ = new ActionNonUnsafe(ClearTag);
                this.BeginInvoke(_);
            } else {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                ADCommand.Command(0x2d, 0x00, new byte[] { 0x00, 0x00 });
            }
        }

        /// <summary>
        /// Saves the fix data to settings on each change, for ControlLoad to restore.
        /// </summary>
        private void ftxtFixData_TextChanged(object sender, EventArgs e) {
            IniSettings.TagFixData = ftxtFixData.Value;
        }
        /// <summary>
        /// Returns the text placed after the first PC byte. For type 1 this is the key itself. For
        /// type 2 it is the low byte of the CRC over the EPC bytes followed by the key bytes, so a
        /// CRC of 0x12AB gives "AB". Any other type gives "00".
        /// </summary>
        string GetCurrentTag_Encrypt(AutoTagInfo publicTag, string epc) {
            string encrypt_pwd = "00";
            switch (publicTag.encrypt_type) {
                case 1://强加密
                    encrypt_pwd = publicTag.encrypt_pwd;
                    break;
                case 2://弱加密
                    byte[] epc_pwd = ConvertData.HexStringToByteArray(epc + publicTag.encrypt_pwd);
                    byte pc2 = (byte)CRCEncryptionProvider.CRC16_VALSANEX(epc_pwd);
                    encrypt_pwd = ConvertData.ByteArrayToHexString(new byte[] { pc2 }); ;
                    break;
            }
            return encrypt_pwd;
        }
        /// <summary>
        /// Sends the write-time parameter block with 0x81 and 0x31, then 0x87 with one zero byte,
        /// then 0x51 with 20 if mInitPower is set. Each send is followed by a 20 ms sleep and
        /// DoEvents. The block equals the starting text of mBaseParam, so until a 0x81 reply is
        /// captured the restore at stop sends the same bytes.
        /// </summary>
        void InitAutoWritePara() {
            ShowStatus(Color.Black, IniSettings.GetLanguageString("Initialize write tag parameters...", "初始化写标签参数..."), 12);
            //初始化读取参数
            string JCCS_U9 = "01 00 02 0A 01 02 1E 0A 0F 00 02 00 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00";
            ADCommand.Command(0x81, 0x31, ConvertData.HexStringToByteArray(JCCS_U9));
            Thread.Sleep(20);
            Application.DoEvents();

            ADCommand.Command(0x87, 0x31, new byte[1]);
            Thread.Sleep(20);
            Application.DoEvents();

            if (mInitPower) {
                mInitPower = false;
                ADCommand.Command(0x51, 0x00, new byte[] { 20 });
                Thread.Sleep(20);
                Application.DoEvents();
            }
            ShowStatus(Color.Black, IniSettings.GetLanguageString("Initialization complete!", "初始化完成!"), 12);
        }
        /// <summary>
        /// Locks with the new access password, the one written in TAG_WRITE_ACCESS, taken from
        /// mStandbyTag.access, which PackStandbyTag set. The three lock bytes follow it unchanged.
        /// </summary>
        void LockStandbyTag(AutoTagInfo standbyTag) {
            byte[] curAccess = ConvertData.HexStringToByteArray(standbyTag.access);
            byte[] lockData = ConvertData.HexStringToByteArray("0A8AA2");
            LockTag(curAccess, lockData);
        }
        void LockStandbyTag_U9(AutoTagInfo standbyTag) {
            byte[] curAccess = ConvertData.HexStringToByteArray(standbyTag.access);
            byte[] lockData = ConvertData.HexStringToByteArray("ffffff");
            LockTag(curAccess, lockData);
        }
        /// <summary>
        /// When called off the UI thread it queues itself with BeginInvoke. The payload is the
        /// password bytes followed by the lock bytes, so four plus three make seven. It is sent as
        /// 0x26, and ParseRsp turns the reply into the TAG_LOCK outcome.
        /// </summary>
        void LockTag(byte[] ap, byte[] dt) {
            if (this.InvokeRequired) {
                LockUnsafe _ = new LockUnsafe(LockTag);
                this.BeginInvoke(_, ap, dt);
            } else {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                ByteBuilder vBuilder = new ByteBuilder();
                vBuilder.Append(ap);
                vBuilder.Append(dt);
                ADCommand.Command(0x26, 0x00, vBuilder.GetByteArray());
            }
        }
        /// <summary>
        /// ShowTagInfo must run first, because it splits the data block into access and TID on
        /// tagInfo, and the strings copied here depend on that split.
        /// </summary>
        AutoTagInfo PackCurrentTag(TagInfo tagInfo) {
            ShowTagInfo(tagInfo);
            mCurrentTag.pc = tagInfo.PCString;
            mCurrentTag.epc = tagInfo.EPCString;
            mCurrentTag.tid = tagInfo.TIDString;
            // An access text containing "/" is stored as "00000000", the same value AutoTagInfo
            // starts with.
            mCurrentTag.access = (tagInfo.ACCESSString.Contains("/")) ? "00000000": tagInfo.ACCESSString;
            // A good read resets the error count and clears the status line, so
            // CheckCurrentTag_Status counts only errors in a row.
            mCurrentTag.error_count = 0;
            ShowStatus(Color.Black, "", 12);

            return mCurrentTag;
        }
        /// <summary>
        /// Keeps only the latest error code; the count grows until the next good read.
        /// </summary>
        AutoTagInfo PackCurrentTag_Status(int error_status) {
            mCurrentTag.error_status = error_status;
            mCurrentTag.error_count++;
            return mCurrentTag;
        }
        /// <summary>
        /// A null EPC means no pending rows are left: the run stops and null tells AutoWriteProc to
        /// return. Otherwise the display mask gets one group per byte, so 24 hex characters give 12
        /// groups; an odd length is rounded down.
        /// </summary>
        AutoTagInfo PackPublicTag(string standbyepc) {
            if (standbyepc == null) {
                ShowStatus(Color.Red, IniSettings.GetLanguageString("The Tag is Locked successfully,please change tag!", "导入标签信息已写入完成,\r\n请重新导入并启动写数据!"), 12);
                AutoStop();
                return null;
            }
            mPublicTag.standbyepc = standbyepc;
            String lPattern = "HH";
            for (int index = 0; index < mPublicTag.standbyepc.Length / 2 - 1; index++) lPattern += "-HH";
            ftxtStandbyEPC.InputMask = lPattern;
            ftxtStandbyEPC.Value = mPublicTag.standbyepc;
            return mPublicTag;
        }
        /// <summary>
        /// Called once per run by AutoStart. The lock sequences write this password, and
        /// CheckWriteTag looks for it in the tag's access.
        /// </summary>
        AutoTagInfo PackPublicTag_Access(string access) {
            mPublicTag.access = access;
            return mPublicTag;
        }
        /// <summary>
        /// Called from the 0x84 branch of ParseRsp with the type and key text.
        /// </summary>
        AutoTagInfo PackPublicTag_encrypt(int encrypt_type, string encrypt_pwd) {
            mPublicTag.encrypt_type = encrypt_type;
            mPublicTag.encrypt_pwd = encrypt_pwd;
            return mPublicTag;
        }
        /// <summary>
        /// Builds the data for the next write. The chosen access password becomes the write
        /// password, and TID and PC come from the tag just read. The EPC comes from the mode: the
        /// pending EPC for import, the TID (optionally led by fix data) for copy-TID, or the
        /// current EPC for no type. The PC is then adjusted, and data and length are derived from
        /// the start address.
        /// </summary>
        AutoTagInfo PackStandbyTag(AutoTagInfo publicTag, AutoTagInfo currentTag) {
            mStandbyTag.ap = ConvertData.HexStringToByteArray(publicTag.access);
            mStandbyTag.tid = currentTag.tid;
            mStandbyTag.pc = currentTag.pc;
            mStandbyTag.access = publicTag.access;
            //获取epc
            if (autoWriteType.CheckWriteType(OnlyImport)) {
                mStandbyTag.epc = publicTag.standbyepc;
            } else if (autoWriteType.CheckWriteType(OnlyCopyTid)) {

                //固定数据
                if (autoWriteType.CheckLimit(LimitFixData)) {
                    string fixdata = ftxtFixData.Value;
                    // Fix data of n characters replaces the first n characters of the TID. Fix
                    // data "ABCD" and TID "E2801160..." give "ABCD1160...". Substring throws when
                    // the fix data is longer than the TID. The result also becomes the pending
                    // EPC, which CheckWriteTag and the TAG_LOCK step compare against.
                    mStandbyTag.epc = fixdata + currentTag.tid.Substring(fixdata.Length);
                    PackPublicTag(mStandbyTag.epc);
                } else {
                    // Without fix data the TID is written unchanged as the EPC and also becomes
                    // the pending EPC.
                    mStandbyTag.epc = currentTag.tid;
                    PackPublicTag(mStandbyTag.tid);
                }
            } else if (autoWriteType.CheckWriteType(OnlyNon)) {
                mStandbyTag.epc = currentTag.epc;
            }

            // By default the write starts at address 0x02 and carries the EPC bytes alone. The two
            // branches below move the start to 0x01 and put the PC text in front.
            mStandbyTag.mb = 0x01;
            mStandbyTag.sa = 0x02;
            //获取pc
            if (autoWriteType.CheckLimit(LimitVarLength)) {
                // The EPC's hex length divided by 4 gives the number of two-byte units, which is
                // shifted left by 3 into the first PC byte. 24 characters give 6, then 0x30, which
                // is "30"; 32 characters give 0x40. The second PC byte is kept. The byte cast
                // wraps at 128 characters, where 32 << 3 = 256 becomes 0.
                byte pc1 = (byte)(((mStandbyTag.epc.Length / 4) << 3));
                String pc = Convert.ToString(pc1, 16).PadLeft(2, '0');
                mStandbyTag.pc = pc + mStandbyTag.pc.Substring(2, 2);
                mStandbyTag.mb = 0x01;
                mStandbyTag.sa = 0x01;
            }
            if (autoWriteType.CheckAdditional(AdditionalEncrypt)) {
                //加密
                string encrypt_pwd = GetCurrentTag_Encrypt(mPublicTag, mStandbyTag.epc);
                // Keeps the first PC byte and appends the result of GetCurrentTag_Encrypt. For
                // type 2 that is two characters, so the PC stays four characters long; for type 1
                // the PC grows with the length of the stored key.
                mStandbyTag.pc = mStandbyTag.pc.Substring(0, 2) + encrypt_pwd;
                mStandbyTag.mb = 0x01;
                mStandbyTag.sa = 0x01;
            }
            // At start 0x01 the PC and EPC are written together. PC "3000" with a 24-character EPC
            // gives 14 bytes, so dl is 7. Otherwise only the EPC bytes are written, 12 bytes, so
            // dl is 6. dl is the byte count divided by 2.
            if (mStandbyTag.sa == 0x01) {
                mStandbyTag.dt = ConvertData.HexStringToByteArray(mStandbyTag.pc + mStandbyTag.epc);
                mStandbyTag.dl = (byte)(mStandbyTag.dt.Length / 2);
            } else {
                mStandbyTag.dt = ConvertData.HexStringToByteArray(mStandbyTag.epc);
                mStandbyTag.dl = (byte)(mStandbyTag.dt != null ? mStandbyTag.dt.Length / 2 : 0);
            }
            if (autoWriteType.CheckAdditional(AdditionalLock)) {
            } else if (autoWriteType.CheckAdditional(AdditionalU9Lock)) {
            }
            return mStandbyTag;
        }
        /// <summary>
        /// Sends the 0x21 read with three start/length pairs after the password. The byte after the
        /// password is the constant 0x04; the callers here also pass 0x04 as mb. Callers ask for
        /// (0x02, 0x02), (0x00, 0x06) and (0x00, 0x00). The reply reaches ParseRsp and ShowTagInfo,
        /// which splits access from TID. Off the UI thread it queues itself with BeginInvoke.
        /// </summary>
        void ReadInfo(byte[] ap, byte mb, byte sa, byte dl, byte sa1, byte dl1, byte sa2, byte dl2) {
            if (this.InvokeRequired) {
                ReadInfoUnsafe _ = new ReadInfoUnsafe(ReadInfo);
                this.BeginInvoke(_, ap, mb, sa, dl, sa1, dl1, sa2, dl2);
            } else {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                ByteBuilder vBuilder = new ByteBuilder();
                vBuilder.Append(ap);
                vBuilder.Append((SByte)0x04);
                vBuilder.Append(sa);
                vBuilder.Append(dl);
                vBuilder.Append(sa1);
                vBuilder.Append(dl1);
                vBuilder.Append(sa2);
                vBuilder.Append(dl2);
                ADCommand.Command(0x21, 0x00, vBuilder.GetByteArray());
                base.syncSleepDelay();
            }
        }
        /// <summary>
        /// Sends the 0x21 read with password, bank, start and length. Callers pass bank 0x02, start
        /// 0 and length 6. The reply completes TAG_READ_TID or TAG_READ_TID2 in ParseRsp.
        /// </summary>
        void ReadTagData(byte[] ap, byte mb, byte sa, byte dl) {
            if (this.InvokeRequired) {
                ReadDataUnsafe _ = new ReadDataUnsafe(ReadTagData);
                this.BeginInvoke(_, ap, mb, sa, dl);
            } else {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                ByteBuilder vBuilder = new ByteBuilder();
                vBuilder.Append(ap);
                vBuilder.Append(mb);
                vBuilder.Append(sa);
                vBuilder.Append(dl);
                ADCommand.Command(0x21, 0x00, vBuilder.GetByteArray());
            }
        }
        /// <summary>
        /// The payload is 0x02, the byte count, then the bytes; "E2001234" gives 02 04 E2 00 12 34.
        /// An empty string sends nothing and leaves the send status unchanged. The byte count wraps
        /// past 255 bytes.
        /// </summary>
        void SelectTag(string strepc) {
            if (this.InvokeRequired) {
                ActionStringUnsafe _ = new ActionStringUnsafe(SelectTag);
                this.BeginInvoke(_, strepc);
            } else {
                if (strepc.Length == 0) return;
                mAutoWrite.SetSendStatus(AWSendStatus.START);

                byte MemBank = 0x02;
                byte pcLen = (byte)(strepc.Length / 2);//数据长度
                byte[] pcBytes = ConvertData.HexStringToByteArray(strepc);

                ByteBuilder vBuilder = new ByteBuilder();
                vBuilder.Append((SByte)0x02);
                vBuilder.Append(pcLen);
                vBuilder.Append(pcBytes);
                ADCommand.Command(0x2d, 0x00, vBuilder.GetByteArray());
                base.syncSleepDelay();
            }
        }
        /// <summary>
        /// A seven-byte header is followed by the TID bytes, and the sixth header byte is the
        /// length in bits: 12 bytes give 96 (0x60). Convert.ToByte throws OverflowException above
        /// 31 bytes, since 32 * 8 = 256. Sent as 0x41; an empty TID sends nothing.
        /// </summary>
        void SelectTagTID(string strtid) {
            if (this.InvokeRequired) {
                ActionStringUnsafe _ = new ActionStringUnsafe(SelectTagTID);
                this.BeginInvoke(_, strtid);
            } else {
                if (strtid.Length == 0) return;
                mAutoWrite.SetSendStatus(AWSendStatus.START);

                byte MemBank = 0x02;
                byte pcLen = (byte)(strtid.Length / 2);//数据长度
                byte[] pcBytes = ConvertData.HexStringToByteArray(strtid);

                List<byte> list_builder = new List<byte>() { 0x02, 0x00, 0x00, 0x00, 0x00, Convert.ToByte(pcLen * 8), 0x00 };
                list_builder.AddRange(pcBytes);
                ADCommand.Command(0x41, 0x00, list_builder.ToArray());

                base.syncSleepDelay();
            }
        }
        /// <summary>
        /// Each tick of the 50 ms clock hands AutoWriteProc to mAutoWrite.SendDelayTimer. This is
        /// the only entry point through which the write steps advance.
        /// </summary>
        void tmrClock_Tick(object sender, EventArgs e) {
            mAutoWrite.SendDelayTimer(new AutoWriteClass.AutoWriteUnsafe(AutoWriteProc));
        }
        /// <summary>
        /// Sends mBaseParam back with 0x31, restoring what the last 0x81 reply reported.
        /// </summary>
        void UnloadAutoWritePara() {
            //卸载读取参数
            ADCommand.Command(0x81, 0x31, ConvertData.HexStringToByteArray(mBaseParam));
            base.syncSleepDelay();
        }
        /// <summary>
        /// Same password source as LockStandbyTag, with different lock bytes.
        /// </summary>
        void UnLockStandbyTag(AutoTagInfo standbyTag) {
            byte[] curAccess = ConvertData.HexStringToByteArray(standbyTag.access);
            byte[] unlockData = ConvertData.HexStringToByteArray("0A8800");
            LockTag(curAccess, unlockData);
        }
        /// <summary>
        /// Writes the new password as two units at address 0x02 of bank 0x00, authorised by the old
        /// password typed in the field. Old "00000000" and new "12345678" give four password bytes
        /// and four data bytes.
        /// </summary>
        void WriteStandbyTag_Access(string oldaccess, string newaccess) {
            WriteTagData(ConvertData.HexStringToByteArray(oldaccess), 0x00, 0x02, 0x02, ConvertData.HexStringToByteArray(newaccess));
        }
        void WriteStandbyTag_Data(AutoTagInfo standbyTag) {
            WriteTagData(standbyTag.ap, standbyTag.mb, standbyTag.sa, standbyTag.dl, standbyTag.dt);
        }
        /// <summary>
        /// When called off the UI thread it queues itself with BeginInvoke. The payload order is
        /// password, bank, start, length, data. It is sent as 0x22, whose reply ParseRsp assigns to
        /// TAG_WRITE_ACCESS or TAG_WRITE_DATA.
        /// </summary>
        void WriteTagData(byte[] ap, byte mb, byte sa, byte dl, byte[] dt) {
            if (this.InvokeRequired) {
                WriteDataUnsafe _ = new WriteDataUnsafe(WriteTagData);
                this.BeginInvoke(_, ap, mb, sa, dl, dt);
            } else {
                mAutoWrite.SetSendStatus(AWSendStatus.START);
                ByteBuilder vBuilder = new ByteBuilder();
                vBuilder.Append(ap);
                vBuilder.Append(mb);
                vBuilder.Append(sa);
                vBuilder.Append(dl);
                vBuilder.Append(dt);
                ADCommand.Command(0x22, 0x00, vBuilder.GetByteArray());
            }
        }
        void AutNon_WriteProc_U9Lock() {

        }
        /// <summary>
        /// With no write type, only the encrypt and lock options have work to do. With no option
        /// the run stops and a message is shown.
        /// </summary>
        void AutoNon_WriteProc() {
            if (autoWriteType.CheckAdditional(AdditionalEncrypt)) {
                AutoNon_WriteProc_Encrypt();
            } else if (autoWriteType.CheckAdditional(AdditionalLock)) {
                AutoNon_WriteProc_Lock();
            } else if (autoWriteType.CheckAdditional(AdditionalU9Lock)) {
                AutNon_WriteProc_U9Lock();
            } else {
                AutoStop();
                MessageBox.Show(IniSettings.GetLanguageString("Have not this write type!", "无此写入方式!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Cycle per tag: read (TAG_READ_TID), run the checks, write the standby data
        /// (TAG_WRITE_DATA), read again (TAG_READ_TID2), check, and go back to TAG_NON. Any error
        /// returns to TAG_NON and shows a message. The import and copy-TID encrypt procedures use
        /// the same states.
        /// </summary>
        void AutoNon_WriteProc_Encrypt() {
            switch (mAutoWrite.GetStatusType()) {
                #region TAG_NON
                case AWTagStatus.TAG_NON:
                    // DTCur records when this tag's cycle began.
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID);
                    // Reads with the password typed in the field. ParseRsp fills mCurrentTag and
                    // marks the step OK or error.
                    ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x02, 0x00, 0x06);
                    break;
                #endregion
                #region TAG_READ_TID
                case AWTagStatus.TAG_READ_TID:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            // The checks run in this order: TID conflict, exact repeat, already
                            // written. Any true result returns to TAG_NON so the next tick reads
                            // again; only when all are false is data written.
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            // PackStandbyTag runs right before the write, so the data reflects
                            // this tag's PC and TID.
                            WriteStandbyTag_Data(PackStandbyTag(mPublicTag, mCurrentTag));
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_READ_TID2
                // The second read verifies the write. When CheckWriteTag is true the tag is
                // recorded; the repeat check is not run here. Either way the step ends at TAG_NON,
                // so a tag that did not take the data is read and written again on the next cycle.
                case AWTagStatus.TAG_READ_TID2:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_WRITE_DATA
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            // After a good write the tag is read again with the same password, to
                            // confirm what it now holds.
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID2);
                            ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x02, 0x00, 0x06);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Sequence: read with the field password (TAG_READ_INFO), write the chosen access password
        /// (TAG_WRITE_ACCESS), lock (TAG_LOCK), then read with the new password (TAG_READ_INFO2)
        /// and check. No EPC data is written in this mode.
        /// </summary>
        void AutoNon_WriteProc_Lock() {
            switch (mAutoWrite.GetStatusType()) {
                #region TAG_NON
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO);
                    //读取 tid epc
                    ReadInfo(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                    break;
                #endregion
                #region TAG_READ_INFO
                case AWTagStatus.TAG_READ_INFO:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // Packing before the access write sets mStandbyTag.access to the
                            // chosen password, which LockStandbyTag uses once the access write
                            // succeeds.
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            //写访问代码
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_ACCESS);
                            WriteStandbyTag_Access(ftxtAccessPwd.Value, mPublicTag.access);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            // isShow is false, so codes 0x16, 0xA4 and 0xB4 come back without a
                            // message and lead to a read with the new password, for a tag whose
                            // password was already changed. Other codes end at TAG_NON and may
                            // still show their message.
                            switch (CheckCurrentTag_Status(false)) {//此判断加一起,mStatus判断会出现问题.
                                case 0x16://标签密码不一致
                                case 0xA4:
                                case 0xB4:
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                    ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                                    break;
                                default:
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                    break;
                            }

                            break;
                    }
                    break;
                #endregion
                #region TAG_READ_INFO2//用临时访问密码读取数据是否已经写过
                case AWTagStatus.TAG_READ_INFO2:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // When nothing matched, the cycle ends and the next tick reads the tag
                            // again.
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_WRITE_ACCESS
                case AWTagStatus.TAG_WRITE_ACCESS:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            //锁临时访问密码
                            mAutoWrite.SetStatus(AWTagStatus.TAG_LOCK);
                            // Locks with the password just written, held in mStandbyTag.access.
                            LockStandbyTag(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_LOCK
                case AWTagStatus.TAG_LOCK:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                            ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
            }
        }
        /// <summary>
        /// The plain option shares the encrypt procedure. CheckCurrentTag_Encrypt passes and
        /// PackStandbyTag leaves the PC alone when encryption is off.
        /// </summary>
        void AutoImport_WriteProc() {
            if (autoWriteType.CheckAdditional(AdditionalEncrypt)) {
                AutoImport_WriteProc_Encrypt();
            } else if (autoWriteType.CheckAdditional(AdditionalLock)) {
                AutoImport_WriteProc_Lock();
            } else if (autoWriteType.CheckAdditional(AdditionalU9Lock)) {
                AutoImport_WriteProc_U9Lock();
            } else if (autoWriteType.CheckAdditional(AdditionalNon)) {
                AutoImport_WriteProc_Encrypt();
            } else {
                AutoStop();
                MessageBox.Show(IniSettings.GetLanguageString("Have not this write type!", "无此写入方式!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        void AutoImport_WriteProc_Encrypt() {
            switch (mAutoWrite.GetStatusType()) {
                #region TAG_NON
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID);
                    // Each cycle writes the pending EPC set by AutoWriteProc at TAG_NON from the
                    // first unwritten row.
                    ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x02, 0x00, 0x06);
                    break;
                #endregion
                #region TAG_READ_TID
                case AWTagStatus.TAG_READ_TID:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            // The data written is the pending EPC. A successful write is confirmed
                            // by the second read, and AppendNewTag then fills the matching row.
                            WriteStandbyTag_Data(PackStandbyTag(mPublicTag, mCurrentTag));
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_READ_TID2
                case AWTagStatus.TAG_READ_TID2:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_WRITE_DATA
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID2);
                            ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x02, 0x00, 0x06);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Like the no-type lock sequence, but the EPC is written as well. After the lock,
        /// READ_INFO2 runs the checks; if none is true it writes the data with the new password and
        /// comes back to READ_INFO2 to confirm. A failed write is retried while the tag stays on
        /// the reader.
        /// </summary>
        void AutoImport_WriteProc_Lock() {
            switch (mAutoWrite.GetStatusType()) {
                #region TAG_NON
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO);
                    //读取 tid epc
                    ReadInfo(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                    break;
                #endregion
                #region TAG_READ_INFO
                case AWTagStatus.TAG_READ_INFO:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            //写访问代码
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_ACCESS);
                            // The access write is authorised by the password in the field; the new
                            // password is the one chosen at start.
                            WriteStandbyTag_Access(ftxtAccessPwd.Value, mPublicTag.access);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            switch (CheckCurrentTag_Status(false)) {//此判断加一起,mStatus判断会出现问题.
                                case 0x16://标签密码不一致
                                case 0xA4:
                                case 0xB4:
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                    ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                                    break;
                                default:
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                    break;
                            }

                            break;
                    }
                    break;
                #endregion
                #region TAG_READ_INFO2//用临时访问密码读取数据是否已经写过
                case AWTagStatus.TAG_READ_INFO2:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // Packed again so the write uses data from this read.
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            //写数据
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            // mStandbyTag.ap holds the chosen access password, which the tag now
                            // carries after the access write and lock.
                            WriteStandbyTag_Data(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_WRITE_ACCESS
                case AWTagStatus.TAG_WRITE_ACCESS:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            //锁临时访问密码
                            mAutoWrite.SetStatus(AWTagStatus.TAG_LOCK);
                            LockStandbyTag(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_WRITE_DATA
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                            // Reads back with the new password so CheckWriteTag can see the
                            // written EPC and fill the row.
                            ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_LOCK
                case AWTagStatus.TAG_LOCK:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            // In import mode PackStandbyTag sets the EPC to the pending EPC, so
                            // this compare leads to READ_INFO2, which writes the data only if it
                            // is not already there.
                            if (mStandbyTag.epc == mPublicTag.standbyepc) {
                                //写入完成
                                mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                            } else {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                                WriteStandbyTag_Data(mStandbyTag);
                            }
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
            }
        }
        void AutoImport_WriteProc_U9Lock() {

        }
        /// <summary>
        /// Dispatches like the import path: the plain option uses the encrypt procedure.
        /// </summary>
        void AutoCopyTID_WriteProc() {
            if (autoWriteType.CheckAdditional(AdditionalEncrypt)) {
                AutoCopyTID_WriteProc_Encrypt();
            } else if (autoWriteType.CheckAdditional(AdditionalLock)) {
                AutoCopyTID_WriteProc_Lock();
            } else if (autoWriteType.CheckAdditional(AdditionalU9Lock)) {
                AutoCopyTID_WriteProc_U9Lock();
            } else if (autoWriteType.CheckAdditional(AdditionalNon)) {
                AutoCopyTID_WriteProc_Encrypt();
            } else {
                AutoStop();
                MessageBox.Show(IniSettings.GetLanguageString("Have not this write type!", "无此写入方式!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Same cycle as the import encrypt procedure, but the EPC is built from the TID.
        /// PackStandbyTag also updates the pending-EPC display.
        /// </summary>
        void AutoCopyTID_WriteProc_Encrypt() {
            switch (mAutoWrite.GetStatusType()) {
                #region TAG_NON
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID);
                    ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x02, 0x00, 0x06);
                    break;
                #endregion
                #region TAG_READ_TID
                case AWTagStatus.TAG_READ_TID:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            // A TID that is already in the list with a different EPC is refused
                            // before any write.
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            // For copy-TID, PackStandbyTag builds the EPC from the TID and sets it
                            // as the pending EPC, which CheckWriteTag then compares when fix data
                            // is used.
                            WriteStandbyTag_Data(PackStandbyTag(mPublicTag, mCurrentTag));
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_READ_TID2
                case AWTagStatus.TAG_READ_TID2:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_WRITE_DATA
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_TID2);
                            ReadTagData(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x02, 0x00, 0x06);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Same states as the import lock procedure. PackStandbyTag sets the pending EPC to the EPC
        /// it builds, from fix data and TID or from the TID alone, and the TAG_LOCK compare relies
        /// on that.
        /// </summary>
        void AutoCopyTID_WriteProc_Lock() {
            switch (mAutoWrite.GetStatusType()) {
                #region TAG_NON
                case AWTagStatus.TAG_NON:
                    mAutoWrite.DTCur = DateTime.Now;
                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO);
                    //读取 tid epc
                    ReadInfo(ConvertData.HexStringToByteArray(ftxtAccessPwd.Value), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                    break;
                #endregion
                #region TAG_READ_INFO
                case AWTagStatus.TAG_READ_INFO:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // The EPC is packed from this tag's TID before the access write, so
                            // the lock step uses the chosen password and the later compare sees
                            // this tag's EPC.
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            //写访问代码
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_ACCESS);
                            WriteStandbyTag_Access(ftxtAccessPwd.Value, mPublicTag.access);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            switch (CheckCurrentTag_Status(false)) {//此判断加一起,mStatus判断会出现问题.
                                case 0x16://标签密码不一致
                                case 0xA4:
                                case 0xB4:
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                    ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                                    break;
                                default:
                                    mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                    break;
                            }

                            break;
                    }
                    break;
                #endregion
                #region TAG_READ_INFO2//用临时访问密码读取数据是否已经写过
                case AWTagStatus.TAG_READ_INFO2:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            if (CheckCurrentTag_TID(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckCurrentTag_Repeat(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            if (CheckWriteTag(mPublicTag, mCurrentTag)) {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                                return;
                            }
                            // Packed again from this read before the data write.
                            PackStandbyTag(mPublicTag, mCurrentTag);
                            //写数据
                            mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                            WriteStandbyTag_Data(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_WRITE_ACCESS
                case AWTagStatus.TAG_WRITE_ACCESS:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            //锁临时访问密码
                            mAutoWrite.SetStatus(AWTagStatus.TAG_LOCK);
                            LockStandbyTag(mStandbyTag);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_WRITE_DATA
                case AWTagStatus.TAG_WRITE_DATA:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            // Reading with the new password confirms the written EPC.
                            // CheckWriteTag then adds a row with the TID in the pending column.
                            mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                            ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
                #region TAG_LOCK
                case AWTagStatus.TAG_LOCK:
                    switch (mAutoWrite.GetStatusAction()) {
                        case AWTagStatus.TAG_OK:
                            // PackStandbyTag gave the pending EPC the same text as
                            // mStandbyTag.epc, so this leads to READ_INFO2, where the checks
                            // decide whether data still has to be written.
                            if (mStandbyTag.epc == mPublicTag.standbyepc) {
                                //写入完成
                                mAutoWrite.SetStatus(AWTagStatus.TAG_READ_INFO2);
                                ReadInfo(ConvertData.HexStringToByteArray(mPublicTag.access), 0x04, 0x02, 0x02, 0x00, 0x06, 0x00, 0x00);
                            } else {
                                mAutoWrite.SetStatus(AWTagStatus.TAG_WRITE_DATA);
                                WriteStandbyTag_Data(mStandbyTag);
                            }
                            break;
                        case AWTagStatus.TAG_ERROR:
                            mAutoWrite.SetStatus(AWTagStatus.TAG_NON);
                            CheckCurrentTag_Status(true);
                            break;
                    }
                    break;
                #endregion
            }
        }
        void AutoCopyTID_WriteProc_U9Lock() {

        }
    }
}
