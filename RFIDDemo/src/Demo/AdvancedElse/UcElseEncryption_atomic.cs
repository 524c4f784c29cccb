/*
 * Hosts a reader settings page for tag encryption: it asks the reader for the current encryption
 * parameters, shows them, and writes back what the user picks. GetEncryption sends command
 * 0x84/0x32, ParseRsp takes the 0x84 reply into the shared encrytionParams object, and
 * ShowEncryption copies that object into the combo box, check boxes and hex fields. SetEncryption
 * goes the other way, from the controls into encrytionParams and out as command 0x84/0x31. Three
 * flags steer the flow: EncryptionExtendPwd picks the request form, EncryptionExtendKey unlocks
 * the KEY/IV fields, and EncryptionMark stops the combo box handler from wiping state while
 * ShowEncryption is filling the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls.Components;

namespace Valsanex.Demo.AdvancedElse 
{
    public class UcElseEncryption_atomic : BaseControl
    {
        public UcElseEncryption_atomic()
        {
            InitializeComponent();
        }
        public override void ControlLoad(Object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }
        /// <summary>
        /// When the settings hold a "PASSWORD" key, any key press switches to the password request
        /// and re-reads. Otherwise only F7 unlocks the KEY/IV check box row, and that row shows
        /// only while the extended panel is already visible.
        /// </summary>
        public override void PassOnKeys(Object sender, KeyEventArgs e)
        {
            if (SOLRINIX.Initializer.IniSettings.KeyContains("PASSWORD"))
            {
                EncryptionExtendPwd = true;
                this.GetEncryption();
            }
            else if (e.KeyCode == Keys.F7)
            {
                EncryptionExtendKey = true;
                pnlEncryptAes.Visible = pnlEncryptAes2.Visible = (EncryptionExtendKey && pnlEncryptExtend.Visible);
                // The form is refilled only when the password mode was enabled earlier, so its
                // panels pick up the new key flag.
                if (EncryptionExtendPwd) this.ShowEncryption();
            }
        }

        public override void ChangeLanguage()
        {
            #region 传送指令
            try
            {
                String[] en = new String[] { "Get", "Set", "Default" };
                String[] cn = new String[] { "获取", "设置", "默认值" };
                String[] tw = new String[] { "獲取", "設置", "默認值" };
                String[] language = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/publicbutton", en, cn, tw);
                Int32 ipart = 0, i = 0;
                btnGet.Text = language[i++];
                btnSet.Text = language[i++];
                btnDef.Text = language[i++];
            }
            catch { }
            #endregion
            #region [标题]
            try
            {
                String[] en = new String[] { "Encryption Settings" };
                String[] cn = new String[] { "加密设置" };
                String[] tw = new String[] { "加密配置" };
                String[] language = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/else/title_encrypt", en, cn, tw);
                Int32 ipart = 0, i = 0;
                this.Parent.Text = this.Text = language[i++];
            }
            catch { }
            #endregion
            #region [界面信息]
            try
            {
                String[] en = new String[] { "Mode:", "Disable", "Nova Encryption" };
                String[] cn = new String[] { "加密使能:", "禁止", "Nova加密" }; 
                String[] tw = new String[] { "加密使用:", "禁止", "Nova加密"};
                // The combo box is rebuilt with just two entries, replacing the seven designer
                // items. The old index is put back afterwards. If that index was 2 or higher, the
                // assignment throws and the empty catch leaves the box unselected.
                String[] language = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/advancedelse/settings_encrypt_atomic", en, cn, tw);
                Int32 ipart = 0, i = 0, indexer = 0;
                lblEncrypt.Text = language[i++];
                indexer = cmbEncrypt.SelectedIndex;
                cmbEncrypt.Items.Clear(); cmbEncrypt.Items.Add(language[i++]); cmbEncrypt.Items.Add(language[i++]);
                cmbEncrypt.SelectedIndex = indexer;               
            }
            catch (Exception) { }
            #endregion
        }
        /// <summary>
        /// Resets the form first and then asks the reader, so the reply overwrites the defaults
        /// instead of being overwritten by them.
        /// </summary>
        public override void syncParameters()
        {
            DefEncryption();
            GetEncryption();
            base.syncSleepDelay();
        }
       
        #region For ParseRsp

        public void ParseRsp(ProtocolPacket packet)
        {
            Int32 i = 0;
            switch (packet.Code)
            {
                case 0x84:                               
                    // Only replies whose type has its low seven bits at zero are used; the top bit
                    // is ignored.
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                        // A non-empty payload is parsed into the shared parameters and shown. An
                        // empty reply clears both unlock flags and re-requests, this time in the
                        // form without a password.
                        if (packet.Length > 0)
                        {
                            encrytionParams.Add(packet.Payload, packet.Length);
                            this.ShowEncryption();
                        }
                        else
                        {
                            EncryptionExtendPwd = false;
                            EncryptionExtendKey = false;
                            this.GetEncryption();
                        }
                    }
                    break;               
                default:
                    break;
            }
        }
        #endregion
        private void cmbEncrypt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The font is reset to 12 first, so switching away from item 1 does not keep its
            // smaller 9.5 size.
            lblEncrptionAttend.Font = new Font(lblEncrptionAttend.Font.FontFamily, 12);
            switch (this.cmbEncrypt.SelectedIndex)
            {
                case 1:
                    lblEncrptionAttend.Font = new Font(lblEncrptionAttend.Font.FontFamily, 9.5f);
                    lblEncrptionAttend.Text = "Notes:\r\nThis encryption technology is the proprietary property of Nova Tag Systems.\r\nAny attempts to reverse engineer, replicate, or misuse it will be prosecuted to the fullest extent of the law.\r\nNova Tag Systems and its affiliates reserve all rights.\r\nThis encryption is designed exclusively for use with genuine NOVA-TAG RFID Tags.\r\nWhen enabled, the reader will exclusively detect NOVA-TAG tags. \r\nNo other tags will be read by the reader when this setting is enabled.\r\nIf you would like the reader to read 3rd party tags you will need to enable All-Tags Reading Mode.\r\n\r\nTo Enable All-Tags Reading Mode:\r\n1. Select \"Nova Encryption\" from the dropdown menu.\r\n2. Check the \"All-Tags Read Mode\" box.\r\n3. Click the \"Set\" button below to apply the changes.\r\n\r\nTo Revert to Default Settings:\r\n1. Click the \"Default\" button below.\r\n2. Click the \"Set\" button to save your changes.";
                    break;
                default:
                    lblEncrptionAttend.Text = "";
                    break;
            }
            // While ShowEncryption is setting the index itself, the reset below is skipped.
            // Without this guard, the values just loaded from the reader would be cleared right
            // away.
            if (EncryptionMark) return;
            lblEncrptionInfomation.Text = "";
            pnlEncryptExtend.Visible = false;
            pnlEncryptAes.Visible = false;
            pnlEncryptAes2.Visible = false;
            chkModeALLAllow.Checked = chkModeAesKEY.Checked = chkModeAesIV.Checked = false;
            // Picking a mode by hand drops whatever was read from the reader and starts from fresh
            // parameters.
            encrytionParams = new EncrytionParams();
            if (this.cmbEncrypt.SelectedIndex > 0) { pnlEncryptExtend.Visible = true; chkModeAesKEY.Visible = true; }
        }
        /// <summary>
        /// Writes the shared parameters into the controls with EncryptionMark held true. Every exit
        /// path must set the mark back to false, or later combo box changes would stop resetting
        /// the form.
        /// </summary>
        private void ShowEncryption()
        {
            EncryptionMark = true;
            lblEncrptionInfomation.Text = "";
            // Pumping messages and pausing 50 ms lets the cleared label repaint before the new
            // text is set.
            Application.DoEvents();
            System.Threading.Thread.Sleep(50); Application.DoEvents();
            lblEncrptionInfomation.Font = new Font(lblEncrptionInfomation.Font.FontFamily, 14);
            // Any non-zero type selects item 1, because the combo box offers only Disable and one
            // encryption entry.
            if (encrytionParams.Type > 0) 
            {
                lblEncrptionInfomation.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Encryption has been set, password will not be displayed!", "已经给读卡器设置加密,密码不会显示!");
                this.cmbEncrypt.SelectedIndex = 1;
            }
            else
            {
                lblEncrptionInfomation.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Disable Encryption!", "禁用加密模式!");
                this.cmbEncrypt.SelectedIndex = 0;
            }
           
            switch ((EncrytionType)encrytionParams.Type)
            {
                case EncrytionType.Custom:
                    chkModeALLAllow.Checked = this.encrytionParams.AllAllow;
                    chkModeAesKEY.Checked = this.encrytionParams.UseKEY;
                    chkModeAesIV.Checked = this.encrytionParams.UseIV;
                    ftxtModeKEY.Text = ConvertData.ByteArrayToHexString(this.encrytionParams.Key);
                    ftxtModeIV.Text = ConvertData.ByteArrayToHexString(this.encrytionParams.Iv);
                    break;
                default:
                    // Types other than Custom leave the check boxes and panels as they are and end
                    // here, skipping the panel visibility logic below.
                    EncryptionMark = false; return;
            }
            if (EncryptionExtendPwd)
            {
                if (this.cmbEncrypt.SelectedIndex > 0)
                {
                    pnlEncryptExtend.Visible = true;
                    pnlEncryptAes.Visible = EncryptionExtendKey;
                    pnlEncryptAes2.Visible = EncryptionExtendKey;
                }
            }
            EncryptionMark = false;
        }
        private void GetEncryption()
        {
            // The extended panels are hidden before the request; ShowEncryption shows them again
            // only in password mode.
            pnlEncryptExtend.Visible = false;
            pnlEncryptAes2.Visible = false;
            if (EncryptionExtendPwd)
            {
                // Password mode sends a four-byte payload, while the plain request sends none.
                // Both forms are answered through ParseRsp under code 0x84.
                byte[] pwd = { 0x00, 0x00, 0x00, 0x00 };
                ADCommand.Command((byte)0x84, (byte)0x32, pwd);
                base.syncSleepDelay();
            }
            else
            {
                ADCommand.Command((byte)0x84, (byte)0x32, null);
                syncSleepDelay();
            }
        }
        /// <summary>
        /// Builds the outgoing parameters from the controls. When EncryptionExtendKey is false,
        /// UseKEY, UseIV, Key and Iv are not touched, so whatever encrytionParams already holds is
        /// sent unchanged.
        /// </summary>
        private void SetEncryption()
        {
            Application.DoEvents();
            encrytionParams.Type = (this.cmbEncrypt.SelectedIndex > 0) ? ((Int32)EncrytionType.Custom) : 0;
            switch ((EncrytionType)encrytionParams.Type)
            {
                case EncrytionType.Custom:
                    encrytionParams.AllAllow = chkModeALLAllow.Checked;
                    if (EncryptionExtendKey)
                    {
                        encrytionParams.UseKEY = chkModeAesKEY.Checked;
                        encrytionParams.UseIV = chkModeAesIV.Checked;
                        if (encrytionParams.UseKEY) 
                        {
                            // A failed check here shows a message and returns before the command
                            // is sent, so nothing is written to the reader.
                            if (ftxtModeKEY.Value.Contains("00000000000000000000000000000000"))
                            {
                                MessageBox.Show(IniSettings.GetLanguageString("The key cannot have all zeros", "密码不能全0")); return;
                            }
                            // The mask limits the field to 32 hex digits; the converted bytes
                            // replace the stored key.
                            encrytionParams.Key = ConvertData.HexStringToByteArray(ftxtModeKEY.Value);                            
                        }
                        if (encrytionParams.UseIV) 
                        {
                            if (ftxtModeIV.Value.Contains("00000000000000000000000000000000"))
                            {
                                MessageBox.Show(IniSettings.GetLanguageString("The IV cannot have all zeros", "初始化向量不能全0")); return;
                            }
                            encrytionParams.Iv = ConvertData.HexStringToByteArray(ftxtModeIV.Value);
                        }
                    }
                    break;
            }

            ADCommand.Command((byte)0x84, (byte)0x31, encrytionParams.ToArray());
            base.syncSleepDelay();
        }
        /// <summary>
        /// Setting index 0 and then 1 makes sure SelectedIndexChanged fires even if 1 was already
        /// selected. On that event the handler clears the parameters and shows the extended panel
        /// with the KEY check box. Both unlock flags are cleared before that, so the key row stays
        /// hidden.
        /// </summary>
        private void DefEncryption()
        {
            EncryptionExtendPwd = false;
            EncryptionExtendKey = false;
            this.cmbEncrypt.SelectedIndex = 0;
            lblEncrptionInfomation.Text = "";
            this.cmbEncrypt.SelectedIndex = 1;
            // The boxes are cleared and the parameters replaced again after the handler ran, so
            // the defaults do not depend on EncryptionMark.
            chkModeALLAllow.Checked = chkModeAesKEY.Checked = chkModeAesIV.Checked = false;            
            encrytionParams = new EncrytionParams();
        }
        /// <summary>
        /// Only the controls are reset here; nothing reaches the reader until Set is clicked.
        /// </summary>
        private void btnDef_Click(object sender, EventArgs e)
        {
            DefEncryption();
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            GetEncryption();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            SetEncryption();
        }

        #region [加密]
        /// <summary>
        /// Unchecking KEY also unchecks IV, and checking IV forces KEY on, so IV is never on
        /// without KEY.
        /// </summary>
        private void chkModeAesKEY_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkModeAesKEY.Checked) { chkModeAesIV.Checked = false; }
            pnlEncryptKEY.Visible = chkModeAesKEY.Checked;
            // Bringing KEY to the front and then IV keeps the KEY panel above the IV panel in the
            // top-docked stack, whatever order they were made visible in.
            pnlEncryptKEY.BringToFront(); pnlEncryptIV.BringToFront();
        }

        private void chkModeAesIV_CheckedChanged(object sender, EventArgs e)
        {
            if (chkModeAesIV.Checked) { chkModeAesKEY.Checked = true; }
            pnlEncryptIV.Visible = chkModeAesIV.Checked;
            pnlEncryptKEY.BringToFront(); pnlEncryptIV.BringToFront();
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Frees the designer's component container when disposing explicitly, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
                   this.pnlPublicButton = new Panel();
         this.btnDef = new Button();
            this.btnSet = new Button();
            this.btnGet = new Button();
            this.pnlEncryptExtend = new Panel();
            this.pnlEncryptAes = new Panel();
            this.chkModeAesIV = new CheckBox();
            this.chkModeAesKEY = new CheckBox();
            this.pnlModeCheck = new Panel();
            this.chkModeALLAllow = new CheckBox();
         this.pnlEncrypt = new Panel();
         this.pnlEncryptEnabled = new Panel();
         this.lblEncrypt = new Label();
            this.cmbEncrypt = new ComboBox();
            this.lblEncrptionInfomation = new Label();
            this.pnlEncryptAes2 = new Panel();
            this.pnlEncryptIV = new Panel();
            this.lblModeIV = new Label();
         this.ftxtModeIV = new FormatTextBox();
         this.pnlEncryptKEY = new Panel();
            this.lblModeKEY = new Label();
            this.ftxtModeKEY = new FormatTextBox();
            this.PnlEncrptionAttend = new Panel();
            this.lblEncrptionAttend = new Label();
         this.pnlPublicButton.SuspendLayout();
         this.pnlEncryptExtend.SuspendLayout();
         this.pnlEncryptAes.SuspendLayout();
         this.pnlModeCheck.SuspendLayout();
         this.pnlEncrypt.SuspendLayout();
         this.pnlEncryptEnabled.SuspendLayout();
         this.pnlEncryptAes2.SuspendLayout();
         this.pnlEncryptIV.SuspendLayout();
         this.pnlEncryptKEY.SuspendLayout();
         this.PnlEncrptionAttend.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlPublicButton
         // 
         this.pnlPublicButton.BorderStyle = BorderStyle.FixedSingle;
         this.pnlPublicButton.Controls.Add(this.btnDef);
         this.pnlPublicButton.Controls.Add(this.btnSet);
         this.pnlPublicButton.Controls.Add(this.btnGet);
         this.pnlPublicButton.Dock = DockStyle.Bottom;
         this.pnlPublicButton.Location = new System.Drawing.Point(0, 558);
         this.pnlPublicButton.Name = "pnlPublicButton";
         this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
         this.pnlPublicButton.Size = new System.Drawing.Size(800, 42);
         this.pnlPublicButton.TabIndex = 4;
         // 
         // btnDef
         // 
         this.btnDef.Dock = DockStyle.Left;
         this.btnDef.Location = new System.Drawing.Point(203, 3);
         this.btnDef.Name = "btnDef";
         this.btnDef.Size = new System.Drawing.Size(100, 34);
         this.btnDef.TabIndex = 2;
         this.btnDef.TabStop = false;
         this.btnDef.Text = "Def";
         this.btnDef.UseVisualStyleBackColor = true;
         this.btnDef.Click += new System.EventHandler(this.btnDef_Click);
         // 
         // btnSet
         // 
         this.btnSet.Dock = DockStyle.Left;
         this.btnSet.Location = new System.Drawing.Point(103, 3);
         this.btnSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.btnSet.Name = "btnSet";
         this.btnSet.Size = new System.Drawing.Size(100, 34);
         this.btnSet.TabIndex = 1;
         this.btnSet.TabStop = false;
         this.btnSet.Text = "Set";
         this.btnSet.UseVisualStyleBackColor = true;
         this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
         // 
         // btnGet
         // 
         this.btnGet.Dock = DockStyle.Left;
         this.btnGet.Location = new System.Drawing.Point(3, 3);
         this.btnGet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.btnGet.Name = "btnGet";
         this.btnGet.Size = new System.Drawing.Size(100, 34);
         this.btnGet.TabIndex = 0;
         this.btnGet.TabStop = false;
         this.btnGet.Text = "Get";
         this.btnGet.UseVisualStyleBackColor = true;
         this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
         // 
         // pnlEncryptExtend
         // 
         this.pnlEncryptExtend.BorderStyle = BorderStyle.FixedSingle;
         this.pnlEncryptExtend.Controls.Add(this.pnlEncryptAes);
         this.pnlEncryptExtend.Controls.Add(this.pnlModeCheck);
         this.pnlEncryptExtend.Dock = DockStyle.Top;
         this.pnlEncryptExtend.Location = new System.Drawing.Point(0, 36);
         this.pnlEncryptExtend.Name = "pnlEncryptExtend";
         this.pnlEncryptExtend.Size = new System.Drawing.Size(800, 36);
         this.pnlEncryptExtend.TabIndex = 17;
         this.pnlEncryptExtend.Visible = false;
         // 
         // pnlEncryptAes
         // 
         this.pnlEncryptAes.AutoSize = true;
         this.pnlEncryptAes.Controls.Add(this.chkModeAesIV);
         this.pnlEncryptAes.Controls.Add(this.chkModeAesKEY);
         this.pnlEncryptAes.Dock = DockStyle.Left;
         this.pnlEncryptAes.Location = new System.Drawing.Point(160, 0);
         this.pnlEncryptAes.Name = "pnlEncryptAes";
         this.pnlEncryptAes.Size = new System.Drawing.Size(200, 34);
         this.pnlEncryptAes.TabIndex = 3;
         this.pnlEncryptAes.Visible = false;
         // 
         // chkModeAesIV
         // 
         this.chkModeAesIV.Dock = DockStyle.Left;
         this.chkModeAesIV.Location = new System.Drawing.Point(100, 0);
         this.chkModeAesIV.Name = "chkModeAesIV";
         this.chkModeAesIV.Size = new System.Drawing.Size(100, 34);
         this.chkModeAesIV.TabIndex = 1;
         this.chkModeAesIV.TabStop = false;
         this.chkModeAesIV.Text = "Use IV";
         this.chkModeAesIV.UseVisualStyleBackColor = true;
         this.chkModeAesIV.Visible = false;
         this.chkModeAesIV.CheckedChanged += new System.EventHandler(this.chkModeAesIV_CheckedChanged);
         // 
         // chkModeAesKEY
         // 
         this.chkModeAesKEY.Dock = DockStyle.Left;
         this.chkModeAesKEY.Location = new System.Drawing.Point(0, 0);
         this.chkModeAesKEY.Name = "chkModeAesKEY";
         this.chkModeAesKEY.Size = new System.Drawing.Size(100, 34);
         this.chkModeAesKEY.TabIndex = 0;
         this.chkModeAesKEY.TabStop = false;
         this.chkModeAesKEY.Text = "Use KEY";
         this.chkModeAesKEY.UseVisualStyleBackColor = true;
         this.chkModeAesKEY.CheckedChanged += new System.EventHandler(this.chkModeAesKEY_CheckedChanged);
         // 
         // pnlModeCheck
         // 
         this.pnlModeCheck.AutoSize = true;
         this.pnlModeCheck.Controls.Add(this.chkModeALLAllow);
         this.pnlModeCheck.Dock = DockStyle.Left;
         this.pnlModeCheck.Location = new System.Drawing.Point(0, 0);
         this.pnlModeCheck.Name = "pnlModeCheck";
         this.pnlModeCheck.Size = new System.Drawing.Size(160, 34);
         this.pnlModeCheck.TabIndex = 1;
         // 
         // chkModeALLAllow
         // 
         this.chkModeALLAllow.Dock = DockStyle.Left;
         this.chkModeALLAllow.Location = new System.Drawing.Point(0, 0);
         this.chkModeALLAllow.Name = "chkModeALLAllow";
         this.chkModeALLAllow.Size = new System.Drawing.Size(160, 34);
         this.chkModeALLAllow.TabIndex = 0;
         this.chkModeALLAllow.TabStop = false;
         this.chkModeALLAllow.Text = "All-Tags Read Mode";
         this.chkModeALLAllow.UseVisualStyleBackColor = true;
         // 
         // pnlEncrypt
         // 
         this.pnlEncrypt.BorderStyle = BorderStyle.FixedSingle;
         this.pnlEncrypt.Controls.Add(this.pnlEncryptEnabled);
         this.pnlEncrypt.Dock = DockStyle.Top;
         this.pnlEncrypt.Location = new System.Drawing.Point(0, 0);
         this.pnlEncrypt.Name = "pnlEncrypt";
         this.pnlEncrypt.Size = new System.Drawing.Size(800, 36);
         this.pnlEncrypt.TabIndex = 15;
         // 
         // pnlEncryptEnabled
         // 
         this.pnlEncryptEnabled.Controls.Add(this.lblEncrypt);
         this.pnlEncryptEnabled.Controls.Add(this.cmbEncrypt);
         this.pnlEncryptEnabled.Dock = DockStyle.Left;
         this.pnlEncryptEnabled.Location = new System.Drawing.Point(0, 0);
         this.pnlEncryptEnabled.Name = "pnlEncryptEnabled";
         this.pnlEncryptEnabled.Size = new System.Drawing.Size(210, 34);
         this.pnlEncryptEnabled.TabIndex = 5;
         // 
         // lblEncrypt
         // 
         this.lblEncrypt.AutoSize = true;
         this.lblEncrypt.Location = new System.Drawing.Point(9, 9);
         this.lblEncrypt.Name = "lblEncrypt";
         this.lblEncrypt.Size = new System.Drawing.Size(58, 17);
         this.lblEncrypt.TabIndex = 2;
         this.lblEncrypt.Text = "Enabled:";
         // 
         // cmbEncrypt
         // 
         this.cmbEncrypt.DropDownStyle = ComboBoxStyle.DropDownList;
         this.cmbEncrypt.DropDownWidth = 150;
         this.cmbEncrypt.FormattingEnabled = true;
         this.cmbEncrypt.Items.AddRange(new object[] {
            "Disable",
            "Pair Mode",
            "CRC Mode",
            "ACCEESS Mode",
            "CRC+Data Mode",
            "Rev (No Use)",
            "Custom"});
         this.cmbEncrypt.Location = new System.Drawing.Point(107, 5);
         this.cmbEncrypt.Name = "cmbEncrypt";
         this.cmbEncrypt.Size = new System.Drawing.Size(90, 25);
         this.cmbEncrypt.TabIndex = 0;
         this.cmbEncrypt.TabStop = false;
         this.cmbEncrypt.SelectedIndexChanged += new System.EventHandler(this.cmbEncrypt_SelectedIndexChanged);
         // 
         // lblEncrptionInfomation
         // 
         this.lblEncrptionInfomation.AutoSize = true;
         this.lblEncrptionInfomation.Dock = DockStyle.Bottom;
         this.lblEncrptionInfomation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.lblEncrptionInfomation.ForeColor = System.Drawing.Color.DarkGreen;
         this.lblEncrptionInfomation.Location = new System.Drawing.Point(0, 537);
         this.lblEncrptionInfomation.Name = "lblEncrptionInfomation";
         this.lblEncrptionInfomation.Size = new System.Drawing.Size(179, 21);
         this.lblEncrptionInfomation.TabIndex = 18;
         this.lblEncrptionInfomation.Text = "Encrption Information";
         this.lblEncrptionInfomation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlEncryptAes2
         // 
         this.pnlEncryptAes2.AutoSize = true;
         this.pnlEncryptAes2.Controls.Add(this.pnlEncryptIV);
         this.pnlEncryptAes2.Controls.Add(this.pnlEncryptKEY);
         this.pnlEncryptAes2.Dock = DockStyle.Top;
         this.pnlEncryptAes2.Location = new System.Drawing.Point(0, 72);
         this.pnlEncryptAes2.Name = "pnlEncryptAes2";
         this.pnlEncryptAes2.Size = new System.Drawing.Size(800, 68);
         this.pnlEncryptAes2.TabIndex = 19;
         this.pnlEncryptAes2.Visible = false;
         // 
         // pnlEncryptIV
         // 
         this.pnlEncryptIV.BorderStyle = BorderStyle.FixedSingle;
         this.pnlEncryptIV.Controls.Add(this.lblModeIV);
         this.pnlEncryptIV.Controls.Add(this.ftxtModeIV);
         this.pnlEncryptIV.Dock = DockStyle.Top;
         this.pnlEncryptIV.Location = new System.Drawing.Point(0, 34);
         this.pnlEncryptIV.Name = "pnlEncryptIV";
         this.pnlEncryptIV.Size = new System.Drawing.Size(800, 34);
         this.pnlEncryptIV.TabIndex = 1;
         this.pnlEncryptIV.Visible = false;
         // 
         // lblModeIV
         // 
         this.lblModeIV.AutoSize = true;
         this.lblModeIV.Location = new System.Drawing.Point(9, 9);
         this.lblModeIV.Name = "lblModeIV";
         this.lblModeIV.Size = new System.Drawing.Size(23, 17);
         this.lblModeIV.TabIndex = 1;
         this.lblModeIV.Text = "IV:";
         // 
         // ftxtModeIV
         // 
         this.ftxtModeIV.ErrorInvalid = false;
         this.ftxtModeIV.InputChar = '0';
         this.ftxtModeIV.InputMask = "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH";
         this.ftxtModeIV.Location = new System.Drawing.Point(107, 5);
         this.ftxtModeIV.MaxLength = 32;
         this.ftxtModeIV.Name = "ftxtModeIV";
         this.ftxtModeIV.Size = new System.Drawing.Size(301, 23);
         this.ftxtModeIV.StdInputMask = FormatTextBox.InputMaskType.Hex32;
         this.ftxtModeIV.TabIndex = 0;
         this.ftxtModeIV.TabStop = false;
         this.ftxtModeIV.TextAlign = HorizontalAlignment.Center;
         // 
         // pnlEncryptKEY
         // 
         this.pnlEncryptKEY.BorderStyle = BorderStyle.FixedSingle;
         this.pnlEncryptKEY.Controls.Add(this.lblModeKEY);
         this.pnlEncryptKEY.Controls.Add(this.ftxtModeKEY);
         this.pnlEncryptKEY.Dock = DockStyle.Top;
         this.pnlEncryptKEY.Location = new System.Drawing.Point(0, 0);
         this.pnlEncryptKEY.Name = "pnlEncryptKEY";
         this.pnlEncryptKEY.Size = new System.Drawing.Size(800, 34);
         this.pnlEncryptKEY.TabIndex = 0;
         this.pnlEncryptKEY.Visible = false;
         // 
         // lblModeKEY
         // 
         this.lblModeKEY.AutoSize = true;
         this.lblModeKEY.Location = new System.Drawing.Point(9, 9);
         this.lblModeKEY.Name = "lblModeKEY";
         this.lblModeKEY.Size = new System.Drawing.Size(33, 17);
         this.lblModeKEY.TabIndex = 1;
         this.lblModeKEY.Text = "KEY:";
         // 
         // ftxtModeKEY
         // 
         this.ftxtModeKEY.ErrorInvalid = false;
         this.ftxtModeKEY.InputChar = '0';
         this.ftxtModeKEY.InputMask = "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH";
         this.ftxtModeKEY.Location = new System.Drawing.Point(107, 5);
         this.ftxtModeKEY.MaxLength = 32;
         this.ftxtModeKEY.Name = "ftxtModeKEY";
         this.ftxtModeKEY.Size = new System.Drawing.Size(301, 23);
         this.ftxtModeKEY.StdInputMask = FormatTextBox.InputMaskType.Hex32;
         this.ftxtModeKEY.TabIndex = 0;
         this.ftxtModeKEY.TabStop = false;
         this.ftxtModeKEY.TextAlign = HorizontalAlignment.Center;
         // 
         // PnlEncrptionAttend
         // 
         this.PnlEncrptionAttend.AutoSize = true;
         this.PnlEncrptionAttend.BorderStyle = BorderStyle.FixedSingle;
         this.PnlEncrptionAttend.Controls.Add(this.lblEncrptionAttend);
         this.PnlEncrptionAttend.Dock = DockStyle.Fill;
         this.PnlEncrptionAttend.Location = new System.Drawing.Point(0, 140);
         this.PnlEncrptionAttend.Name = "PnlEncrptionAttend";
         this.PnlEncrptionAttend.Size = new System.Drawing.Size(800, 397);
         this.PnlEncrptionAttend.TabIndex = 20;
         // 
         // lblEncrptionAttend
         // 
         this.lblEncrptionAttend.AutoSize = true;
         this.lblEncrptionAttend.Dock = DockStyle.Top;
         this.lblEncrptionAttend.ForeColor = System.Drawing.Color.Red;
         this.lblEncrptionAttend.Location = new System.Drawing.Point(0, 0);
         this.lblEncrptionAttend.Name = "lblEncrptionAttend";
         this.lblEncrptionAttend.Size = new System.Drawing.Size(101, 17);
         this.lblEncrptionAttend.TabIndex = 17;
         this.lblEncrptionAttend.Text = "EncrptionAttend";
         this.lblEncrptionAttend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // UcElseEncryption_atomic
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
         this.Controls.Add(this.PnlEncrptionAttend);
         this.Controls.Add(this.pnlEncryptAes2);
         this.Controls.Add(this.lblEncrptionInfomation);
         this.Controls.Add(this.pnlEncryptExtend);
         this.Controls.Add(this.pnlEncrypt);
         this.Controls.Add(this.pnlPublicButton);
         this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
         this.Name = "UcElseEncryption_atomic";
         this.Size = new System.Drawing.Size(800, 600);
         this.Controls.SetChildIndex(this.pnlPublicButton, 0);
         this.Controls.SetChildIndex(this.pnlEncrypt, 0);
         this.Controls.SetChildIndex(this.pnlEncryptExtend, 0);
         this.Controls.SetChildIndex(this.lblEncrptionInfomation, 0);
         this.Controls.SetChildIndex(this.pnlEncryptAes2, 0);
         this.Controls.SetChildIndex(this.PnlEncrptionAttend, 0);
         this.pnlPublicButton.ResumeLayout(false);
         this.pnlEncryptExtend.ResumeLayout(false);
         this.pnlEncryptExtend.PerformLayout();
         this.pnlEncryptAes.ResumeLayout(false);
         this.pnlModeCheck.ResumeLayout(false);
         this.pnlEncrypt.ResumeLayout(false);
         this.pnlEncryptEnabled.ResumeLayout(false);
         this.pnlEncryptEnabled.PerformLayout();
         this.pnlEncryptAes2.ResumeLayout(false);
         this.pnlEncryptIV.ResumeLayout(false);
         this.pnlEncryptIV.PerformLayout();
         this.pnlEncryptKEY.ResumeLayout(false);
         this.pnlEncryptKEY.PerformLayout();
         this.PnlEncrptionAttend.ResumeLayout(false);
         this.PnlEncrptionAttend.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
        }
        #endregion
        #region Varible define 

        private Panel pnlPublicButton;
        private Button btnDef;
        private Button btnSet;
        private Button btnGet;

        /// <summary>
        /// Shared between the reply parser, the display code and the write path. It is replaced
        /// with a fresh instance on reset and on a manual mode change.
        /// </summary>
        EncrytionParams encrytionParams = new EncrytionParams();
       
        private Panel pnlEncryptExtend;
        private Panel pnlEncrypt;
        private Panel pnlEncryptEnabled;
        private Label lblEncrypt;
        private ComboBox cmbEncrypt;
        private Label lblEncrptionInfomation;
        private Panel pnlModeCheck;
        private CheckBox chkModeALLAllow;
        private Panel pnlEncryptAes;
        private CheckBox chkModeAesIV;
        private CheckBox chkModeAesKEY;
        private Panel pnlEncryptAes2;
        private Panel pnlEncryptIV;
        private Label lblModeIV;
        private FormatTextBox ftxtModeIV;
        private Panel pnlEncryptKEY;
        private Label lblModeKEY;
        private FormatTextBox ftxtModeKEY;
        private Panel PnlEncrptionAttend;
        private Label lblEncrptionAttend;
        

        /// <summary>
        /// Set by PassOnKeys and cleared by DefEncryption or by an empty reply; it picks the
        /// request form and allows the extended panels to be shown.
        /// </summary>
        private Boolean EncryptionExtendPwd = false;
        /// <summary>
        /// Unlocks the KEY/IV check boxes and makes SetEncryption send the KEY/IV choices; it is
        /// set only by F7.
        /// </summary>
        private Boolean EncryptionExtendKey = false;
        /// <summary>
        /// Re-entrancy guard held true while ShowEncryption changes cmbEncrypt, so the combo box
        /// handler does not reset the form.
        /// </summary>
        private Boolean EncryptionMark = false;

        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
