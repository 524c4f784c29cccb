/*
 * Holds two pieces of auto-write support for tags. AutoWriteClass is a small state holder:
 * SetStatus records the tag status and moves a send phase (START, STOP, OVER), and SendDelayTimer,
 * called once per tick, counts ticks in each phase and fires a callback. AutoWriteType is a
 * WinForms control that packs the chosen write mode, limit flags and additional-action index into
 * one int, ChooseWriteType, and keeps it in IniSettings. Show unpacks that int into the controls,
 * GetWriteType packs the controls back into it, and ChangeLanguage rebuilds the combo items and
 * then calls Show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Valsanex.Demo.TagAction
{
    /// <summary>
    /// Callers set IsRun and Status; SendStatus and SendDelayCount change only through
    /// SetSendStatus and SetStatus.
    /// </summary>
    public class AutoWriteClass
    {
        public bool IsRun { get; set; } = false;

        public AWTagStatus Status { get; set; } = AWTagStatus.TAG_NON;

        /// <summary>
        /// Both limits are counted in SendDelayTimer calls, not in time units; SendDelayMax applies
        /// in START, RecvDelayMax in the other phases.
        /// </summary>
        public int RecvDelayMax { get; set; } = 10;
        public int SendDelayMax { get; set; } = 4;
        public int SendDelayCount { get; protected set; } = 0;

        public AWSendStatus SendStatus { get; protected set; } = AWSendStatus.STOP;

        public DateTime DTCur = DateTime.Now;
        public DateTime DTStart = DateTime.Now;

        /// <summary>
        /// Resetting the counter on every phase change makes each phase count its ticks from zero.
        /// </summary>
        public void SetSendStatus(AWSendStatus status)
        {
            SendStatus = status;
            SendDelayCount = 0;
        }

        public delegate void AutoWriteUnsafe();

        /// <summary>
        /// Returns false while not running or while in START, and does not call the callback then.
        /// In every other phase it calls the callback and returns true. The compare is done before
        /// the post-increment, so with SendDelayMax 4 the counter is compared at 0, 1, 2, 3 and 4,
        /// and the sixth call in START switches to STOP. That call still returns false.
        /// </summary>
        public bool SendDelayTimer(AutoWriteClass.AutoWriteUnsafe autoWriteUnsafe)
        {
            if (!IsRun) return false;
            if (SendStatus == AWSendStatus.START) // 等软读写一个新标签
            {
                if (SendDelayCount++ > SendDelayMax)
                {
                    SetSendStatus(AWSendStatus.STOP);
                }
                Application.DoEvents();
                return false;
            }
            else
            {
                // 一个标签写完
                if (SendStatus == AWSendStatus.OVER)
                {
                    // OVER lasts one tick: the callback runs once after a result is recorded, and
                    // the phase then drops to STOP with the counter reset.
                    SetSendStatus(AWSendStatus.STOP);
                }
                else
                {
                    // In STOP the counter is not reset when the status is cleared, so with
                    // RecvDelayMax 10 the twelfth call and every later one pass this test.
                    // CheckStatus keeps repeat calls from rewriting a status that is already
                    // TAG_NON.
                    if (SendDelayCount++ > RecvDelayMax)
                    {
                        if (!CheckStatus(AWTagStatus.TAG_NON))
                            SetStatus(AWTagStatus.TAG_NON);
                    }
                }
                Application.DoEvents();
                autoWriteUnsafe();

                return true;
            }
        }

        /// <summary>
        /// Both getters split Status with the mask types declared on AWTagStatus, so a result flag
        /// ORed in by SetStatus sits beside the type and action bits.
        /// </summary>
        public AWTagStatus GetStatusType()
        {
            return Status & AWTagStatus.TAG_TYPE_MASK;
        }
        public AWTagStatus GetStatusAction()
        {
            return Status & AWTagStatus.TAG_ACTION_MASK;
        }
        /// <summary>
        /// TAG_ERROR and TAG_OK are ORed onto the current status, which keeps its type and action
        /// bits, and they end the write by moving to OVER. Any other value replaces Status. Only
        /// the move out of TAG_NON also resets the send phase to STOP.
        /// </summary>
        public void SetStatus(AWTagStatus tagStatus)
        {
            if (tagStatus == AWTagStatus.TAG_ERROR || tagStatus == AWTagStatus.TAG_OK)
            {
                Status |= tagStatus;
                SetSendStatus(AWSendStatus.OVER);
            }
            else if (Status == AWTagStatus.TAG_NON)
            {
                Status = tagStatus;
                SetSendStatus(AWSendStatus.STOP);
            }
            else
            {
                Status = tagStatus;
            }
        }
        /// <summary>
        /// Exact equality, so a status with TAG_OK or TAG_ERROR ORed in no longer matches its base
        /// value.
        /// </summary>
        public bool CheckStatus(AWTagStatus tagStatus)
        {
            return Status == tagStatus;
        }
    }

    public class AutoWriteType : SOLRINIX.Bases.Controls.BaseControl
    {
        /// <summary>
        /// Layout of ChooseWriteType: bits 0 to 7 hold the write mode (0, 1 or 2), bits 8 to 15 the
        /// additional-action index, and bits 16 to 23 the limit flags.
        /// </summary>
        public const int CWT_NON = 0;
        public const int CWT_IMPORT = 1;//导入
        public const int CWT_COPYTID = 2;//复制
        public const int CWT_ENCRYPT = 0x100;//加密
        public const int CWT_LOCK = 0x200;//锁定
        public const int CWT_LOCK_U9 = 0x400;//锁定(U9专用)
        public const int CWT_FORCELEN = 0x10000;// 强制
        public const int CWT_FIXDATA = 0x20000;// 复制固定数据

        public string ChooseAccessPwd { get; set; } = "00000000";
        public int ChooseWriteType { get; set; } = 1;

        /// <summary>
        /// Stored values are read before the controls exist; they reach the controls only when Show
        /// runs, at the end of ChangeLanguage.
        /// </summary>
        public AutoWriteType()
        {
            ChooseWriteType = SOLRINIX.Initializer.IniSettings.ChooseWriteType;
            ChooseAccessPwd = SOLRINIX.Initializer.IniSettings.ChooseAccessPwd;
            this.InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            try
            {
                // The three arrays run in parallel, and the reads below take the returned strings
                // in this same order.
                string[] strTag = {
                    "Choose Write Type",
                    "Write Type",
                    "Non", "Import", "Copy TID",
                    "Force Len", "Additional",
                    "Non", "Encrypt", "Lock", "U9_Lock",
                    "New Pwd",
                };
                string[] strCN = {
                    "写入方式选择",
                    "写入方式",
                    "禁用", "导入", "复制TID",
                    "强制长度", "附加功能",
                    "禁用", "加密标签", "锁定标签", "锁定标签(U9特有)",
                    "新密码",
                };
                string[] strTW = {
                    "寫入方式選擇",
                    "寫入方式",
                    "禁用", "導入", "複製TID",
                    "強制長度", "附加功能",
                    "禁用", "加密標籤", "鎖定標籤", "鎖定標籤(U9特有)",
                    "新密碼",
                };

                string[] strLanguages = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/choosewritetype", strTag, strCN, strTW);
                int iIndex = 0;
                int iIndex_Default = 0;
                this.Text = strLanguages[iIndex++];
                lblWriteType.Text = strLanguages[iIndex++];
                cmbWriteType.Items.Clear();
                cmbWriteType.Items.Add(strLanguages[iIndex++]);
                cmbWriteType.Items.Add(strLanguages[iIndex++]);
                cmbWriteType.Items.Add(strLanguages[iIndex++]);
                // Setting the index fires cmbWriteType_SelectedIndexChanged while cmbAdditional
                // still holds its designer items.
                cmbWriteType.SelectedIndex = iIndex_Default;
                chkForceLen.Text = strLanguages[iIndex++];
                lblLock.Text = strLanguages[iIndex++];
                cmbAdditional.Items.Clear();
                cmbAdditional.Items.Add(strLanguages[iIndex++]);
                cmbAdditional.Items.Add(strLanguages[iIndex++]);
                cmbAdditional.Items.Add(strLanguages[iIndex++]);
                // Only three additional items are added; this increment skips the fourth label so
                // that the next read lands on the password label.
                iIndex++;
                cmbAdditional.SelectedIndex = iIndex_Default;
                lblNewAccessPwd.Text = strLanguages[iIndex++];
            }
            catch { }

            // Runs even when localization throws, so the selections always come back from
            // ChooseWriteType.
            Show(ChooseWriteType, ChooseAccessPwd);
        }

        /// <summary>
        /// Tests only the 0xFF00 byte of iType: true when every bit of it is also set in
        /// ChooseWriteType, and always true when that byte is zero.
        /// </summary>
        public bool CheckAdditional(int iType)
        {
            int ii = iType & 0xFF00;
            return ((ChooseWriteType & ii) == ii);

        }
        /// <summary>
        /// Tests the same way on the 0xFF0000 byte, the limit flags.
        /// </summary>
        public bool CheckLimit(int iType)
        {
            int ii = iType & 0xFF0000;
            return ((ChooseWriteType & ii) == ii);
        }
        /// <summary>
        /// Tests the same way on the low byte; CheckWriteType(CWT_NON) masks to 0 and so is always
        /// true.
        /// </summary>
        public bool CheckWriteType(int iType)
        {
            int ii = iType & 0xFF;
            return ((ChooseWriteType & ii) == ii);
        }
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        /// <summary>
        /// Rebuilds ChooseWriteType from the controls and saves it with the password. Limit flags
        /// are added only when a write mode is chosen. Example: Import, Force Len checked and
        /// additional index 2 give 1 | 0x10000 | 2 &lt;&lt; 8 = 0x10201.
        /// </summary>
        public void GetWriteType()
        {
            ChooseWriteType = 0;
            if (cmbWriteType.SelectedIndex == 1)
            {
                ChooseWriteType |= CWT_IMPORT;
            }
            else if (cmbWriteType.SelectedIndex == 2)
            {
                ChooseWriteType |= CWT_COPYTID;
            }
            else
            {
                ChooseWriteType |= CWT_NON;
            }
            if (ChooseWriteType > 0)
            {
                if (chkForceLen.Checked)
                {
                    ChooseWriteType |= CWT_FORCELEN;
                }
                if (chkFixData.Checked)
                {
                    ChooseWriteType |= CWT_FIXDATA;
                }
            }
            int ichoose = cmbAdditional.SelectedIndex;
            ChooseWriteType |= ichoose << 8;
            // The typed password is kept only for index 2; every other choice stores the default
            // text.
            if (ichoose == 2) ChooseAccessPwd = ftxtNewAccessPwd.Value;
            else ChooseAccessPwd = "00000000";

            SOLRINIX.Initializer.IniSettings.ChooseWriteType = ChooseWriteType;
            SOLRINIX.Initializer.IniSettings.ChooseAccessPwd = ChooseAccessPwd;
        }

        /// <summary>
        /// Builds a summary with each part prefixed by "+". Write mode and limits come from the
        /// bits, but the additional part comes from the combo's current index.
        /// </summary>
        public string GetWriteTypeString()
        {
            string strRtn = "";
            if ((ChooseWriteType & CWT_IMPORT) == CWT_IMPORT)
            {
                strRtn += "+";
                strRtn += SOLRINIX.Initializer.IniSettings.GetLanguageString("Import", "导入");
            }
            else if ((ChooseWriteType & CWT_COPYTID) == CWT_COPYTID)
            {
                strRtn += "+";
                strRtn += SOLRINIX.Initializer.IniSettings.GetLanguageString("Copy TID", "复制TID");
            }
            else
            {
            }
            // Force length is reported only with a write mode, and fixed data only with Copy TID.
            if ((ChooseWriteType & (CWT_IMPORT + CWT_COPYTID)) > 0)
            {
                if ((ChooseWriteType & CWT_FORCELEN) == CWT_FORCELEN)
                {
                    strRtn += "+";
                    strRtn += SOLRINIX.Initializer.IniSettings.GetLanguageString("Force Length", "强制长度");
                }
            }
            if ((ChooseWriteType & CWT_COPYTID) > 0)
            {
                if ((ChooseWriteType & CWT_FIXDATA) == CWT_FIXDATA)
                {
                    strRtn += "+";
                    strRtn += SOLRINIX.Initializer.IniSettings.GetLanguageString("Fix Data", "固定数据");
                }
            }
            switch (cmbAdditional.SelectedIndex)
            {
                case 1:
                    // The length is tested before "+" is appended, so the extra prefix appears
                    // only when this is the sole part.
                    strRtn += "+" + (strRtn.Length == 0 ? "仅使用 " : "");
                    strRtn += SOLRINIX.Initializer.IniSettings.GetLanguageString("Encrypt", "加密");
                    break;
                case 2:
                    strRtn += "+" + (strRtn.Length == 0 ? "仅使用 " : "");
                    strRtn += SOLRINIX.Initializer.IniSettings.GetLanguageString("Lock(", "锁定(") + ChooseAccessPwd + ")";
                    break;
                case 3:
                    strRtn += "+" + (strRtn.Length == 0 ? "仅使用 " : "");
                    strRtn += SOLRINIX.Initializer.IniSettings.GetLanguageString("Lock(U9 tag)", "锁定(U9标签)");
                    break;
            }
            return strRtn;
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Inverse of GetWriteType. Check boxes are only ever turned on here; clearing them relies
        /// on cmbWriteType_SelectedIndexChanged, which fires only when the index assignment changes
        /// the selection.
        /// </summary>
        public void Show(int iType, string iAccessPwd)
        {
            if ((iType & CWT_IMPORT) == CWT_IMPORT)
            {
                cmbWriteType.SelectedIndex = 1;
            }
            else if ((iType & CWT_COPYTID) == CWT_COPYTID)
            {
                cmbWriteType.SelectedIndex = 2;
            }
            else
            {
                cmbWriteType.SelectedIndex = 0;
            }
            if ((iType & CWT_FORCELEN) == CWT_FORCELEN)
            {
                chkForceLen.Checked = true;
            }
            if ((iType & CWT_FIXDATA) == CWT_FIXDATA)
            {
                chkFixData.Checked = true;
            }
            ftxtNewAccessPwd.Value = iAccessPwd;
            // Example: 0x10201 gives (0x200) >> 8 = 2.
            int ichoose = (iType & 0xFF00) >> 8;
            // After ChangeLanguage the combo holds three items, so a stored index of 3 falls back
            // to 0.
            if (ichoose >= cmbAdditional.Items.Count) ichoose = 0;
            cmbAdditional.SelectedIndex = ichoose;
        }

        /// <summary>
        /// Any enable or disable of the control commits the current selections to settings.
        /// </summary>
        private void AutoWriteType_EnabledChanged(object sender, EventArgs e)
        {
            GetWriteType();
        }

        private void chkForceLen_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides both panels, then shows the one that fits the choice.
        /// </summary>
        private void cmbAdditional_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlAttand.Visible = false;
            pnlNewAccessPwd.Visible = false;
            switch (cmbAdditional.SelectedIndex)
            {
                case 1:
                    lblAttend.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Reader need be encrypted!", "读卡器需先加密!");
                    pnlAttand.Visible = true;
                    break;
                case 2:
                    pnlNewAccessPwd.Visible = true;
                    if (ftxtNewAccessPwd.Value.Contains("00000000")) ftxtNewAccessPwd.Value = "12345678";
                    break;
                case 3:
                    lblAttend.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("U9 tag specific!", "U9 标签特有!");
                    pnlAttand.Visible = true;
                    break;
                default:
                    // With both combos at index 0 this forces the write type to Import; the
                    // write-type handler does the reverse, so both are never left at none.
                    if (cmbWriteType.SelectedIndex == 0)
                    {
                        cmbWriteType.SelectedIndex = 1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copy TID forces length on and locks that box; Import frees it and hides and clears fixed
        /// data.
        /// </summary>
        private void cmbWriteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlImportType.Visible = (cmbWriteType.SelectedIndex > 0);
            if (cmbWriteType.SelectedIndex == 2)
            {
                chkForceLen.Checked = true;
                chkFixData.Visible = true;
                chkForceLen.Enabled = false;
            }
            else if (cmbWriteType.SelectedIndex == 1)
            {
                chkForceLen.Enabled = true;
                chkForceLen.Checked = false;
                chkFixData.Checked = false;
                chkFixData.Visible = false;
            }
            else
            {
                chkForceLen.Checked = false;
                chkFixData.Checked = false;
                chkFixData.Visible = false;
                if (cmbAdditional.SelectedIndex == 0) cmbAdditional.SelectedIndex = 1;
            }
        }

        private void ftxtNewAccessPwd_TextChanged(object sender, EventArgs e)
        {
            if (ftxtNewAccessPwd.Value.Contains("00000000")) ftxtNewAccessPwd.Value = "12345678";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlImportType;
        private System.Windows.Forms.Panel pnlAdditional;
        private System.Windows.Forms.Panel pnlNewAccessPwd;
        private System.Windows.Forms.Panel pnlWriteType;
        private System.Windows.Forms.CheckBox chkForceLen;
        private System.Windows.Forms.ComboBox cmbAdditional;
        private System.Windows.Forms.Label lblLock;
        private System.Windows.Forms.Label lblNewAccessPwd;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtNewAccessPwd;
        private System.Windows.Forms.ComboBox cmbWriteType;
        private System.Windows.Forms.Label lblWriteType;
        private System.Windows.Forms.Panel pnlAttand;
        private System.Windows.Forms.Label lblAttend;
        private System.Windows.Forms.CheckBox chkFixData;

        /// <summary>
        /// The panels dock to the top in reverse child order, so after the SetChildIndex calls
        /// pnlWriteType sits uppermost and pnlAttand lowest. pnlAttand starts hidden, and
        /// cmbAdditional_SelectedIndexChanged toggles it.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlImportType = new System.Windows.Forms.Panel();
            this.chkFixData = new System.Windows.Forms.CheckBox();
            this.chkForceLen = new System.Windows.Forms.CheckBox();
            this.pnlAdditional = new System.Windows.Forms.Panel();
            this.cmbAdditional = new System.Windows.Forms.ComboBox();
            this.lblLock = new System.Windows.Forms.Label();
            this.pnlNewAccessPwd = new System.Windows.Forms.Panel();
            this.lblNewAccessPwd = new System.Windows.Forms.Label();
            this.ftxtNewAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlWriteType = new System.Windows.Forms.Panel();
            this.cmbWriteType = new System.Windows.Forms.ComboBox();
            this.lblWriteType = new System.Windows.Forms.Label();
            this.pnlAttand = new System.Windows.Forms.Panel();
            this.lblAttend = new System.Windows.Forms.Label();
            this.pnlImportType.SuspendLayout();
            this.pnlAdditional.SuspendLayout();
            this.pnlNewAccessPwd.SuspendLayout();
            this.pnlWriteType.SuspendLayout();
            this.pnlAttand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlImportType
            // 
            this.pnlImportType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlImportType.Controls.Add(this.chkFixData);
            this.pnlImportType.Controls.Add(this.chkForceLen);
            this.pnlImportType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlImportType.Location = new System.Drawing.Point(3, 35);
            this.pnlImportType.Name = "pnlImportType";
            this.pnlImportType.Size = new System.Drawing.Size(254, 32);
            this.pnlImportType.TabIndex = 24;
            // 
            // chkFixData
            // 
            this.chkFixData.AutoSize = true;
            this.chkFixData.Location = new System.Drawing.Point(103, 5);
            this.chkFixData.Name = "chkFixData";
            this.chkFixData.Size = new System.Drawing.Size(73, 21);
            this.chkFixData.TabIndex = 5;
            this.chkFixData.Tag = "2";
            this.chkFixData.Text = "Fix Data";
            this.chkFixData.UseVisualStyleBackColor = true;
            // 
            // chkForceLen
            // 
            this.chkForceLen.AutoSize = true;
            this.chkForceLen.Location = new System.Drawing.Point(14, 5);
            this.chkForceLen.Name = "chkForceLen";
            this.chkForceLen.Size = new System.Drawing.Size(83, 21);
            this.chkForceLen.TabIndex = 4;
            this.chkForceLen.Tag = "2";
            this.chkForceLen.Text = "Force Len";
            this.chkForceLen.UseVisualStyleBackColor = true;
            this.chkForceLen.CheckedChanged += new System.EventHandler(this.chkForceLen_CheckedChanged);
            // 
            // pnlAdditional
            // 
            this.pnlAdditional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAdditional.Controls.Add(this.cmbAdditional);
            this.pnlAdditional.Controls.Add(this.lblLock);
            this.pnlAdditional.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdditional.Location = new System.Drawing.Point(3, 67);
            this.pnlAdditional.Name = "pnlAdditional";
            this.pnlAdditional.Size = new System.Drawing.Size(254, 32);
            this.pnlAdditional.TabIndex = 25;
            // 
            // cmbAdditional
            // 
            this.cmbAdditional.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdditional.DropDownWidth = 120;
            this.cmbAdditional.FormattingEnabled = true;
            this.cmbAdditional.Items.AddRange(new object[] {
            "Non",
            "Encrypt",
            "Lock",
            "U9_Lock"});
            this.cmbAdditional.Location = new System.Drawing.Point(150, 3);
            this.cmbAdditional.Name = "cmbAdditional";
            this.cmbAdditional.Size = new System.Drawing.Size(88, 25);
            this.cmbAdditional.TabIndex = 34;
            this.cmbAdditional.SelectedIndexChanged += new System.EventHandler(this.cmbAdditional_SelectedIndexChanged);
            // 
            // lblLock
            // 
            this.lblLock.AutoSize = true;
            this.lblLock.Location = new System.Drawing.Point(21, 7);
            this.lblLock.Name = "lblLock";
            this.lblLock.Size = new System.Drawing.Size(70, 17);
            this.lblLock.TabIndex = 33;
            this.lblLock.Text = "Additional:";
            // 
            // pnlNewAccessPwd
            // 
            this.pnlNewAccessPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNewAccessPwd.Controls.Add(this.lblNewAccessPwd);
            this.pnlNewAccessPwd.Controls.Add(this.ftxtNewAccessPwd);
            this.pnlNewAccessPwd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNewAccessPwd.Location = new System.Drawing.Point(3, 99);
            this.pnlNewAccessPwd.Name = "pnlNewAccessPwd";
            this.pnlNewAccessPwd.Size = new System.Drawing.Size(254, 32);
            this.pnlNewAccessPwd.TabIndex = 26;
            // 
            // lblNewAccessPwd
            // 
            this.lblNewAccessPwd.AutoSize = true;
            this.lblNewAccessPwd.Location = new System.Drawing.Point(20, 7);
            this.lblNewAccessPwd.Name = "lblNewAccessPwd";
            this.lblNewAccessPwd.Size = new System.Drawing.Size(65, 17);
            this.lblNewAccessPwd.TabIndex = 31;
            this.lblNewAccessPwd.Text = "New Pwd:";
            // 
            // ftxtNewAccessPwd
            // 
            this.ftxtNewAccessPwd.ErrorInvalid = false;
            this.ftxtNewAccessPwd.InputChar = '0';
            this.ftxtNewAccessPwd.InputMask = "HH-HH-HH-HH";
            this.ftxtNewAccessPwd.Location = new System.Drawing.Point(150, 4);
            this.ftxtNewAccessPwd.MaxLength = 11;
            this.ftxtNewAccessPwd.Name = "ftxtNewAccessPwd";
            this.ftxtNewAccessPwd.Size = new System.Drawing.Size(90, 23);
            this.ftxtNewAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hex;
            this.ftxtNewAccessPwd.TabIndex = 32;
            this.ftxtNewAccessPwd.TabStop = false;
            this.ftxtNewAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ftxtNewAccessPwd.TextChanged += new System.EventHandler(this.ftxtNewAccessPwd_TextChanged);
            // 
            // pnlWriteType
            // 
            this.pnlWriteType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWriteType.Controls.Add(this.cmbWriteType);
            this.pnlWriteType.Controls.Add(this.lblWriteType);
            this.pnlWriteType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWriteType.Location = new System.Drawing.Point(3, 3);
            this.pnlWriteType.Name = "pnlWriteType";
            this.pnlWriteType.Size = new System.Drawing.Size(254, 32);
            this.pnlWriteType.TabIndex = 27;
            // 
            // cmbWriteType
            // 
            this.cmbWriteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWriteType.DropDownWidth = 120;
            this.cmbWriteType.FormattingEnabled = true;
            this.cmbWriteType.Items.AddRange(new object[] {
            "Non",
            "Import",
            "CopyTID"});
            this.cmbWriteType.Location = new System.Drawing.Point(150, 3);
            this.cmbWriteType.Name = "cmbWriteType";
            this.cmbWriteType.Size = new System.Drawing.Size(88, 25);
            this.cmbWriteType.TabIndex = 34;
            this.cmbWriteType.SelectedIndexChanged += new System.EventHandler(this.cmbWriteType_SelectedIndexChanged);
            // 
            // lblWriteType
            // 
            this.lblWriteType.AutoSize = true;
            this.lblWriteType.Location = new System.Drawing.Point(21, 7);
            this.lblWriteType.Name = "lblWriteType";
            this.lblWriteType.Size = new System.Drawing.Size(74, 17);
            this.lblWriteType.TabIndex = 33;
            this.lblWriteType.Text = "Write Type:";
            // 
            // pnlAttand
            // 
            this.pnlAttand.Controls.Add(this.lblAttend);
            this.pnlAttand.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAttand.Location = new System.Drawing.Point(3, 131);
            this.pnlAttand.Name = "pnlAttand";
            this.pnlAttand.Size = new System.Drawing.Size(254, 32);
            this.pnlAttand.TabIndex = 28;
            this.pnlAttand.Visible = false;
            // 
            // lblAttend
            // 
            this.lblAttend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAttend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAttend.ForeColor = System.Drawing.Color.Red;
            this.lblAttend.Location = new System.Drawing.Point(0, 0);
            this.lblAttend.Name = "lblAttend";
            this.lblAttend.Size = new System.Drawing.Size(254, 32);
            this.lblAttend.TabIndex = 31;
            this.lblAttend.Text = "New Access Pwd:";
            this.lblAttend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AutoWriteType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlAttand);
            this.Controls.Add(this.pnlNewAccessPwd);
            this.Controls.Add(this.pnlAdditional);
            this.Controls.Add(this.pnlImportType);
            this.Controls.Add(this.pnlWriteType);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "AutoWriteType";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(260, 134);
            this.EnabledChanged += new System.EventHandler(this.AutoWriteType_EnabledChanged);
            this.Controls.SetChildIndex(this.pnlWriteType, 0);
            this.Controls.SetChildIndex(this.pnlImportType, 0);
            this.Controls.SetChildIndex(this.pnlAdditional, 0);
            this.Controls.SetChildIndex(this.pnlNewAccessPwd, 0);
            this.Controls.SetChildIndex(this.pnlAttand, 0);
            this.pnlImportType.ResumeLayout(false);
            this.pnlImportType.PerformLayout();
            this.pnlAdditional.ResumeLayout(false);
            this.pnlAdditional.PerformLayout();
            this.pnlNewAccessPwd.ResumeLayout(false);
            this.pnlNewAccessPwd.PerformLayout();
            this.pnlWriteType.ResumeLayout(false);
            this.pnlWriteType.PerformLayout();
            this.pnlAttand.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
