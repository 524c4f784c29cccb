/*
 * Lets the user read, show and write a reader's tag-encryption settings, and start tag encryption.
 * GetEncryption sends query 0x84/0x32. The reply arrives through ParseRsp, is parsed into
 * encrytionParams and is drawn by ShowEncryption. SetEncryption fills encrytionParams from the
 * controls and sends it as 0x84/0x31, and the combo's selected index serves as the encryption type
 * in both directions. The mode change handler resets the panels and parameters unless
 * EncryptionMark shows that ShowEncryption is doing the selecting. Two flags, raised by PassOnKeys
 * and cleared by defaults or an empty reply, pick the query argument and unlock the password and
 * key/IV fields.
 */
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Valsanex.Demo.AdvancedElse
{
    public class UcElseEncryption : BaseControl
    {
        /// <summary>
        /// Holds the settings last parsed from a reply or about to be sent. A user mode change and
        /// DefEncryption replace it with a fresh instance, so values read earlier are dropped.
        /// </summary>
        private EncrytionParams encrytionParams = new EncrytionParams();
        /// <summary>
        /// Raised by PassOnKeys when IniSettings has a PASSWORD key. It makes GetEncryption send
        /// its password-form argument and lets ShowEncryption reopen the password and extend
        /// panels. It is cleared by DefEncryption and by an empty reply.
        /// </summary>
        private bool EncryptionExtendPwd = false;
        /// <summary>
        /// Raised by F7. It takes priority over the password form in GetEncryption, makes
        /// SetEncryption send the KEY/IV choices and shows the AES panels. It is cleared together
        /// with EncryptionExtendPwd.
        /// </summary>
        private bool EncryptionExtendKey = false;
        /// <summary>
        /// True only while ShowEncryption runs. Its own SelectedIndex change then updates the mask
        /// and notes but skips the reset half of cmbEncrypt_SelectedIndexChanged, which would
        /// otherwise wipe the values just loaded.
        /// </summary>
        private bool EncryptionMark = false;

        #region -- 设计器控件 --
        private Panel pnlPublicButton;
        private Button btnDef;
        private Button btnSet;
        private Button btnGet;

        private Label lblEncrptionAttend;
        private Panel pnlEncryptExtend;
        private CheckBox chkModeALLAllow;

        private Panel pnlEncrypt;
        private Button btnEncryptMult;
        private Button btnEncrypt;

        private Panel pnlEncryptPassword;
        private Label lblPassword;
        private FormatTextBox ftxtPassword;

        private Panel pnlEncryptEnabled;
        private Label lblEncrypt;
        private ComboBox cmbEncrypt;
        private Label lblEncrptionInfomation;

        private Panel pnlModeCheck;

        private Panel pnlEncryptKEY;
        private Label lblModeKEY;
        private FormatTextBox ftxtModeKEY;
        private CheckBox chkModeCrc;

        private Panel pnlEncryptIV;
        private Label lblModeIV;
        private FormatTextBox ftxtModeIV;
        private Panel pnlEncryptAes2;
        private CheckBox chkModeData;
        private CheckBox chkModeAesIV;
        private CheckBox chkModeAesKEY;
        private Panel pnlEncryptAes;
        private Panel pnlModeCrc;

        private System.ComponentModel.IContainer components = null;
        #endregion

        public UcElseEncryption()
        {
            InitializeComponent();
        }


        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        /// <summary>
        /// F8 runs the single-tag encrypt only when that button is shown. The PASSWORD check does
        /// not look at the key, so while that setting exists every forwarded key press re-queries
        /// in password form and the F7 branch is never reached.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (btnEncrypt.Visible) btnEncrypt_Click(btnEncrypt, e);
            }
            if (IniSettings.KeyContains("PASSWORD"))
            {
                EncryptionExtendPwd = true;
                GetEncryption();
                btnEncrypt.BringToFront();
                btnEncryptMult.BringToFront();
            }
            else if (e.KeyCode == Keys.F7)
            {
                EncryptionExtendKey = true;
                // The AES panels open only if the extend panel is already visible, that is, after
                // a mode of index 5 or more was selected.
                pnlEncryptAes.Visible = pnlEncryptAes2.Visible = (EncryptionExtendKey && pnlEncryptExtend.Visible);
                // When password form is already on, this redraws the loaded values without a new
                // query so the key/IV rows appear at once.
                if (EncryptionExtendPwd) ShowEncryption();
            }
        }

        /// <summary>
        /// Each block loads one group of captions with LoadLanguage, passing ids plus two
        /// translation arrays, and reads the result in the same order as the ids. Separate try
        /// blocks keep one failing group from stopping the rest.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                string[] strIdss = { "Get", "Set", "Default" };
                string[] strUsss = { "获取", "设置", "默认值" };
                string[] strTwss = { "獲取", "設置", "默認值" };
                string[] strTsss = IniSettings.LoadLanguage("mm/publicbutton", strIdss, strUsss, strTwss);
                int Intss = 0;
                btnGet.Text = strTsss[Intss++];
                btnSet.Text = strTsss[Intss++];
                btnDef.Text = strTsss[Intss++];
            }
            catch { }
            try
            {
                string[] strIdt = { "Encryption Settings" };
                string[] strUst = { "加密设置" };
                string[] strTwt = { "加密配置" };
                string[] strTst = IniSettings.LoadLanguage("mm/else/title_encrypt", strIdt, strUst, strTwt);
                int Int = 0;
                // Also sets the hosting container's caption; with no Parent this throws and the
                // empty catch skips it.
                Parent.Text = Text = strTst[Int++];

            }
            catch { }
            try
            {
                // Ten entries: index 0 is the mode label, 1 to 6 are combo items, 7 is the
                // password label, and 8 and 9 are the two encrypt buttons.
                string[] strId = { "Mode:", "Disable", "Pair", "CRC", "ACCESS", "CRC+DAT", "AES(No use)", "Password:", "Encrypt Tag", "Encrypt Mult Tags" };
                string[] strUs = { "加密使能:", "禁止", "PAIR", "CRC", "ACCESS", "CRC+DAT", "AES(未使用)", "密码:", "加密标签", "批量加密" };
                string[] strTw = { "加密使用:", "禁止", "PAIR", "CRC", "ACCESS", "CRC+DAT", "AES(未使用)", "密碼:", "加密标签", "批量加密" };
                string[] strT = IniSettings.LoadLanguage("mm/advancedelse/settings_encrypt", strId, strUs, strTw);
                int log = 0; int i = 0;
                lblEncrypt.Text = strT[i++];
                // Clearing Items drops the selection, so the current index is saved and restored
                // after the list is rebuilt.
                log = cmbEncrypt.SelectedIndex;
                cmbEncrypt.Items.Clear();
                cmbEncrypt.Items.Add(strT[i++]);
                cmbEncrypt.Items.Add(strT[i++]);
                cmbEncrypt.Items.Add(strT[i++]);
                cmbEncrypt.Items.Add(strT[i++]);
                // The last two modes are listed only for devices passing these mode, type and
                // version checks. Otherwise i still skips two entries so the captions after them
                // stay aligned, and the combo holds four items.
                if ((ADCommand.CheckDeviceMode("Q") && ADCommand.CheckDeviceType("B") && ADCommand.DeviceVersionNumber >= 129) ||
                    (ADCommand.CheckDeviceType("W") && ADCommand.DeviceVersionNumber >= 132))
                {
                    cmbEncrypt.Items.Add(strT[i++]);
                    cmbEncrypt.Items.Add(strT[i++]);
                }
                else
                { i++; i++; }
                // Restoring the index raises SelectedIndexChanged, which rebuilds the
                // mode-dependent panels for it.
                cmbEncrypt.SelectedIndex = log;

                lblPassword.Text = strT[i++];
                btnEncrypt.Text = strT[i++] + "(F8)";
                btnEncryptMult.Text = strT[i++];
            }
            catch (Exception) { }
        }

        #region -- 公共函数 --
        /// <summary>
        /// Resets the form to defaults first, which clears both extend flags so the query that
        /// follows uses its plain form, then waits for the device.
        /// </summary>
        public override void syncParameters()
        {
            DefEncryption();
            GetEncryption();
            syncSleepDelay();
        }

        /// <summary>
        /// Handles only code 0x84 replies whose type, with the top bit masked off, is 0x00. A
        /// non-empty payload is parsed into encrytionParams and shown; an empty one drops both
        /// extend flags and re-queries in plain form.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case 0x84:
                    {
                        switch (packet.Type & 0x7f)
                        {
                            case 0x00:
                                if (packet.Length > 0)
                                {
                                    encrytionParams.Add(packet.Payload, packet.Length);
                                    ShowEncryption();
                                }
                                else
                                {
                                    EncryptionExtendPwd = false;
                                    EncryptionExtendKey = false;
                                    GetEncryption();
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    }
            }
        }
        #endregion

        #region -- 控件事件 --
        /// <summary>
        /// Sets the password mask and the red notes for the chosen index: 3 takes eight hex digits,
        /// 1 three decimal digits, 2 and 4 to 6 five digits, and anything else the "@" mask. The
        /// rest of the method resets visibility and discards encrytionParams, but only for changes
        /// not made by ShowEncryption.
        /// </summary>
        private void cmbEncrypt_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblEncrptionAttend.Text = "";
            ftxtPassword.InputMask = "@";
            lblEncrptionAttend.Font = new Font(lblEncrptionAttend.Font.FontFamily, 12);
            switch (cmbEncrypt.SelectedIndex)
            {
                case 3:
                    ftxtPassword.InputMask = "HHHHHHHH";
                    break;
                case 1:
                    ftxtPassword.InputMask = "000";
                    lblEncrptionAttend.Text = IniSettings.GetLanguageString(
                        "Notes:\r\n1.This encryption method is unique to our company!" +
                        "\r\n2.The tag encryption is only valid for readers encrypted in the same way in our company!" +
                        "\r\n3.The encrypted password cannot be read, please remember by yourself!",
                        "注意事项:\r\n1.该加密方式为本公司独有功能!" +
                        "\r\n2.标签加密仅对本公司同样方式加密的读卡器有效!" +
                        "\r\n3.加密密码不可读取,请自行记住!"
                    );
                    break;
                case 2:
                case 4:
                case 5:
                case 6:
                    ftxtPassword.InputMask = "00000";
                    lblEncrptionAttend.Text = IniSettings.GetLanguageString(
                        "Notes:\r\n1.This encryption method is unique to our company!" +
                        "\r\n2.The tag encryption is only valid for readers encrypted in the same way in our company!" +
                        "\r\n3.The tag cannot be written after encryption," +
                        "\r\n  otherwise the tag encryption is invalid and the encryption reader will not read the tag!" +
                        "\r\n4.If the data of the encrypted tag needs to be changed again, it needs to be encrypted again!" +
                        "\r\n5.The encrypted password cannot be read, please remember by yourself!",
                        "注意事项:\r\n1.该加密方式为本公司独有功能!" +
                        "\r\n2.标签加密仅对本公司同样方式加密的读卡器有效!" +
                        "\r\n3.加密后不能再写卡,否则标签加密无效,加密读卡器不读该标签!" +
                        "\r\n4.加密后标签如果需要重新改数据,需要再次加密操作!" +
                        "\r\n5.加密密码不可读取,请自行记住!"
                    );
                    break;
                default:
                    lblEncrptionAttend.Text = "";
                    break;
            }
            if (EncryptionMark) return;
            lblEncrptionInfomation.Text = "";
            btnEncrypt.Visible = false;
            btnEncryptMult.Visible = false;
            pnlEncryptPassword.Visible = false;
            pnlEncryptExtend.Visible = false;
            chkModeCrc.Checked = false;
            pnlEncryptAes.Visible = false;
            pnlEncryptAes2.Visible = false;
            chkModeCrc.Visible = chkModeData.Visible = chkModeAesKEY.Visible = chkModeAesIV.Visible = false;
            chkModeALLAllow.Checked = chkModeCrc.Checked = chkModeData.Checked = chkModeAesKEY.Checked = chkModeAesIV.Checked = false;
            encrytionParams = new EncrytionParams();
            // Indexes 1 to 4 use only the password field. Index 5 shows the extend row with all
            // four checkboxes, and higher indexes show it with only the KEY checkbox.
            if (cmbEncrypt.SelectedIndex > 0 && cmbEncrypt.SelectedIndex <= 4)
            {
                pnlEncryptPassword.Visible = true;
            }
            if (cmbEncrypt.SelectedIndex == 5)
            {
                pnlEncryptExtend.Visible = true;
                chkModeCrc.Visible = chkModeData.Visible = chkModeAesKEY.Visible = chkModeAesIV.Visible = true;
                // chkModeCrc was unchecked above, so the password panel starts hidden here and is
                // shown by chkModeCrc_CheckedChanged once CRC is ticked.
                pnlEncryptPassword.Visible = chkModeCrc.Checked;
            }
            if (cmbEncrypt.SelectedIndex > 5)
            {
                pnlEncryptExtend.Visible = true;
                chkModeAesKEY.Visible = true;
                pnlEncryptPassword.Visible = chkModeCrc.Checked;
            }
        }

        private void ftxtPassword_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disables the pressed button while command 0x2A/0x00 with four zero bytes is sent and
        /// syncSleepDelay waits, so it cannot be pressed again meanwhile. PassOnKeys passes
        /// btnEncrypt as the sender, so the cast also holds for F8.
        /// </summary>
        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            ADCommand.Command(0x2A, 0x00, new byte[] { 0, 0, 0, 0 });
            syncSleepDelay();
            ((Button)sender).Enabled = true;
        }

        /// <summary>
        /// Opens the batch dialog modally only for device modes Q or I; for any other mode the
        /// click does nothing.
        /// </summary>
        private void btnEncryptMult_Click(object sender, EventArgs e)
        {
            if (ADCommand.CheckDeviceMode("Q") || ADCommand.CheckDeviceMode("I"))
            {
                new Form.FrmEncryptTag().ShowDialog();
            }
        }

        #endregion

        #region -- 私有函数 --
        /// <summary>
        /// Draws encrytionParams onto the form. It selects the combo index itself, so
        /// EncryptionMark is raised first and lowered on both exits.
        /// </summary>
        private void ShowEncryption()
        {
            EncryptionMark = true;
            lblEncrptionInfomation.Text = "";
            // Pumps pending messages around a short sleep so the cleared label repaints before the
            // new text appears.
            Application.DoEvents();
            Thread.Sleep(50);
            Application.DoEvents();
            lblEncrptionInfomation.Font = new Font(lblEncrptionInfomation.Font.FontFamily, 14);
            if (encrytionParams.Type > 0)
            {
                lblEncrptionInfomation.Text = IniSettings.GetLanguageString("Encryption has been set, password will not be displayed!", "已经给读卡器设置加密,密码不会显示!");
                // The type is selected only if the combo has that many items; for example, type 5
                // with the four-item list leaves the selection as it was.
                if (encrytionParams.Type < cmbEncrypt.Items.Count) {
                    cmbEncrypt.SelectedIndex = encrytionParams.Type;
                }
            }
            else
            {
                lblEncrptionInfomation.Text = IniSettings.GetLanguageString("Disable Encryption!", "禁用加密模式!");
            }
            // Formats the password for each type; for example, a Pair password of 7 shows as "007"
            // and a CRC password of 42 as "00042". Types with no case return here, leaving the
            // buttons and panels untouched.
            switch ((EncrytionType)encrytionParams.Type)
            {
                case EncrytionType.Pair:
                    ftxtPassword.Text = encrytionParams.Password.ToString("000");
                    break;
                case EncrytionType.Crc:
                    ftxtPassword.Text = encrytionParams.Password.ToString("00000");
                    break;
                case EncrytionType.Access:
                    ftxtPassword.Text = ConvertData.DecLongToHexString(encrytionParams.Password, 4);
                    break;
                case EncrytionType.CrcData:
                    ftxtPassword.Text = encrytionParams.Password.ToString("00000");
                    break;
                case EncrytionType.Aes:
                case EncrytionType.Custom:
                    ftxtPassword.Text = encrytionParams.Password.ToString("00000");
                    // Setting these raises their CheckedChanged handlers, which fire only on a
                    // change. If CRC was ticked, UseCrc false resets the password text to 00000,
                    // and UseData true ticks CRC before it is set from UseCrc.
                    chkModeALLAllow.Checked = encrytionParams.AllAllow;
                    chkModeCrc.Checked = encrytionParams.UseCrc;
                    chkModeData.Checked = encrytionParams.UseData;
                    chkModeAesKEY.Checked = encrytionParams.UseKEY;
                    chkModeAesIV.Checked = encrytionParams.UseIV;
                    ftxtModeKEY.Text = ConvertData.ByteArrayToHexString(encrytionParams.Key);
                    ftxtModeIV.Text = ConvertData.ByteArrayToHexString(encrytionParams.Iv);
                    break;
                default:
                    EncryptionMark = false;
                    return;
            }
            btnEncrypt.Visible = cmbEncrypt.SelectedIndex == 1 || cmbEncrypt.SelectedIndex == 2;
            if (ADCommand.CheckDeviceMode("M"))
            {
                btnEncryptMult.Visible = false;
            }
            else
            {
                if (ADCommand.CheckDeviceMode("I"))
                    btnEncrypt.Enabled = false;
                else btnEncrypt.Enabled = btnEncrypt.Visible;
                btnEncryptMult.Visible = btnEncrypt.Visible;
            }
            // Index 4 always shows the batch button, including for mode M.
            if (cmbEncrypt.SelectedIndex == 4)
                btnEncryptMult.Visible = true;

            // In password form, the panels that GetEncryption hid are reopened, and the key/IV
            // rows follow EncryptionExtendKey.
            if (EncryptionExtendPwd)
            {
                if (cmbEncrypt.SelectedIndex > 0 && cmbEncrypt.SelectedIndex <= 4)
                {
                    pnlEncryptPassword.Visible = true;
                }
                if (cmbEncrypt.SelectedIndex >= 5)
                {
                    pnlEncryptExtend.Visible = true;
                    pnlEncryptPassword.Visible = chkModeCrc.Checked;
                    pnlEncryptAes.Visible = EncryptionExtendKey;
                    pnlEncryptAes2.Visible = EncryptionExtendKey;
                }
            }
            EncryptionMark = false;
        }

        /// <summary>
        /// Hides the mode-specific controls before querying so they come back only when a reply is
        /// drawn. The key form wins over the password form, and without either flag the query goes
        /// without an argument.
        /// </summary>
        private void GetEncryption()
        {
            btnEncrypt.Visible = false;
            btnEncryptMult.Visible = false;
            pnlEncryptPassword.Visible = false;
            pnlEncryptExtend.Visible = false;
            pnlEncryptAes2.Visible = false;
            if (EncryptionExtendKey) //下面的代码不要随便改,示例查询密码的同时也查询了KEY、IV,这里查的密码和KEY、IV是同一个返回值
            {
                ADCommand.Command(0x84, 0x32, new byte[] { 0xAA, 0x55, 0x55, 0xAA });
                syncSleepDelay();
            }
            else if (EncryptionExtendPwd)
            {
                ADCommand.Command(0x84, 0x32, new byte[] { 0x55, 0xAA, 0xAA, 0x55 });
                syncSleepDelay();
            }
            else
            {
                ADCommand.Command(0x84, 0x32, null);
                syncSleepDelay();
            }
        }

        /// <summary>
        /// Builds encrytionParams from the form and sends it as 0x84/0x31. The combo index is cast
        /// straight to EncrytionType, so the item order must match that enum. Every failed check
        /// shows a message and returns before anything is sent.
        /// </summary>
        private void SetEncryption()
        {
            Application.DoEvents();
            encrytionParams.Type = cmbEncrypt.SelectedIndex;
            switch ((EncrytionType)encrytionParams.Type)
            {
                // Accepted ranges: Pair 1 to 254, CRC and CRC+Data 1 to 65535, and ACCESS any
                // nonzero value parsed from the hex text.
                case EncrytionType.Pair:
                    encrytionParams.Password = Convert.ToUInt64(ftxtPassword.Text);
                    if (encrytionParams.Password <= 0 || encrytionParams.Password > 254)
                    {
                        MessageBox.Show(IniSettings.GetLanguageString("password 1~254", "密码不能为0或者大于254"));
                        return;
                    }
                    break;
                case EncrytionType.Crc:
                    encrytionParams.Password = Convert.ToUInt64(ftxtPassword.Text);
                    if (encrytionParams.Password <= 0 || encrytionParams.Password > 65535)
                    {
                        MessageBox.Show(IniSettings.GetLanguageString("password 1~65534", "密码不能为0或者大于65535"));
                        return;
                    }
                    break;
                case EncrytionType.Access:
                    encrytionParams.Password = ConvertData.HexStringToDecLong(ftxtPassword.Text, 0, 4);
                    if (encrytionParams.Password == 0)
                    {
                        MessageBox.Show(IniSettings.GetLanguageString("password not 0", "密码不能为00000000"));
                        return;
                    }
                    break;
                case EncrytionType.CrcData:
                    encrytionParams.Password = Convert.ToUInt64(ftxtPassword.Text);
                    if (encrytionParams.Password <= 0 || encrytionParams.Password > 65535)
                    {
                        MessageBox.Show(IniSettings.GetLanguageString("password 1~65534", "密码不能为0或者大于65535"));
                        return;
                    }
                    break;
                case EncrytionType.Aes:
                case EncrytionType.Custom:
                    encrytionParams.AllAllow = chkModeALLAllow.Checked;
                    encrytionParams.UseCrc = chkModeCrc.Checked;
                    // Data is only sent when CRC is on, and without CRC the password goes out as
                    // 0.
                    encrytionParams.UseData = encrytionParams.UseCrc ? chkModeData.Checked : false;
                    if (encrytionParams.UseCrc)
                    {
                        encrytionParams.Password = Convert.ToUInt64(ftxtPassword.Text);
                        if (encrytionParams.Password <= 0 || encrytionParams.Password > 65535)
                        {
                            MessageBox.Show(IniSettings.GetLanguageString("password 1~65534", "密码不能为0或者大于65535"));
                            return;
                        }
                    }
                    else
                    {
                        encrytionParams.Password = 0;
                    }
                    // Without the F7 flag, the use flags, key and IV keep whatever encrytionParams
                    // already held, either from the last parsed reply or from a fresh instance.
                    if (EncryptionExtendKey)
                    {
                        encrytionParams.UseKEY = chkModeAesKEY.Checked;
                        encrytionParams.UseIV = chkModeAesIV.Checked;
                        if (encrytionParams.UseKEY)
                        {
                            if (ftxtModeKEY.Value.Contains("00000000000000000000000000000000"))
                            {
                                MessageBox.Show(IniSettings.GetLanguageString("The key cannot have all zeros", "密码不能全0"));
                                return;
                            }
                            // The key comes from the field's hex Value, limited to 32 characters
                            // by its mask; the IV below follows the same path.
                            encrytionParams.Key = ConvertData.HexStringToByteArray(ftxtModeKEY.Value);
                        }
                        if (encrytionParams.UseIV)
                        {
                            if (ftxtModeIV.Value.Contains("00000000000000000000000000000000"))
                            {
                                MessageBox.Show(IniSettings.GetLanguageString("The IV cannot have all zeros", "初始化向量不能全0"));
                                return;
                            }
                            encrytionParams.Iv = ConvertData.HexStringToByteArray(ftxtModeIV.Value);
                        }
                    }
                    break;
            }
            // Types with no case in the switch are sent with only Type changed.
            ADCommand.Command(0x84, 0x31, encrytionParams.ToArray());
            syncSleepDelay();
        }

        /// <summary>
        /// Setting index 0 raises the change handler only when the index actually changes. The
        /// checkboxes and parameters are therefore cleared here as well, covering a form that is
        /// already at index 0.
        /// </summary>
        private void DefEncryption()
        {
            EncryptionExtendPwd = false;
            EncryptionExtendKey = false;
            cmbEncrypt.SelectedIndex = 0;
            chkModeALLAllow.Checked = chkModeCrc.Checked = chkModeData.Checked = chkModeAesKEY.Checked = chkModeAesIV.Checked = false;
            encrytionParams = new EncrytionParams();
        }

        #endregion

        #region -- 按钮事件 --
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
        #endregion

        #region -- 模式选择 --
        /// <summary>
        /// Ticking CRC shows the password only for indexes 5 and up. Unticking it also clears Data,
        /// hides the password and resets it to 00000, so Data never stays ticked without CRC.
        /// </summary>
        private void chkModeCrc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkModeCrc.Checked)
            {
                pnlEncryptPassword.Visible = cmbEncrypt.SelectedIndex >= 5;
            }
            else
            {
                chkModeData.Checked = false;
                pnlEncryptPassword.Visible = false;
                ftxtPassword.Value = "00000";
            }
        }

        /// <summary>
        /// Data depends on CRC, so ticking it ticks CRC too, which in turn runs
        /// chkModeCrc_CheckedChanged.
        /// </summary>
        private void chkModeData_CheckedChanged(object sender, EventArgs e)
        {
            if (chkModeData.Checked)
            {
                chkModeCrc.Checked = true;
            }
        }

        /// <summary>
        /// IV depends on KEY, so unticking KEY unticks IV; each row's panel follows its checkbox.
        /// </summary>
        private void chkModeAesKEY_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkModeAesKEY.Checked)
            {
                chkModeAesIV.Checked = false;
            }
            pnlEncryptKEY.Visible = chkModeAesKEY.Checked;
            // Re-fixes the z-order so that, with both docked to the top, the KEY row stays above
            // the IV row.
            pnlEncryptKEY.BringToFront();
            pnlEncryptIV.BringToFront();
        }

        /// <summary>
        /// Ticking IV ticks KEY as well, keeping the same dependency from the other side.
        /// </summary>
        private void chkModeAesIV_CheckedChanged(object sender, EventArgs e)
        {
            if (chkModeAesIV.Checked)
            {
                chkModeAesKEY.Checked = true;
            }
            pnlEncryptIV.Visible = chkModeAesIV.Checked;
            pnlEncryptKEY.BringToFront();
            pnlEncryptIV.BringToFront();
        }
        #endregion

        #region -- 设计器代码 --
        /// <summary> 清理所有正在使用的资源。</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The seven designer combo items are replaced by ChangeLanguage.
        /// The closing SetChildIndex calls fix the docking order: mode row, extend row, key/IV rows
        /// and notes at the top, with the buttons and the status line at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPublicButton = new System.Windows.Forms.Panel();
            this.btnDef = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.lblEncrptionAttend = new System.Windows.Forms.Label();
            this.pnlEncryptExtend = new System.Windows.Forms.Panel();
            this.pnlEncryptAes = new System.Windows.Forms.Panel();
            this.chkModeAesIV = new System.Windows.Forms.CheckBox();
            this.chkModeAesKEY = new System.Windows.Forms.CheckBox();
            this.pnlModeCrc = new System.Windows.Forms.Panel();
            this.chkModeData = new System.Windows.Forms.CheckBox();
            this.chkModeCrc = new System.Windows.Forms.CheckBox();
            this.pnlModeCheck = new System.Windows.Forms.Panel();
            this.chkModeALLAllow = new System.Windows.Forms.CheckBox();
            this.pnlEncryptKEY = new System.Windows.Forms.Panel();
            this.lblModeKEY = new System.Windows.Forms.Label();
            this.ftxtModeKEY = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlEncrypt = new System.Windows.Forms.Panel();
            this.btnEncryptMult = new System.Windows.Forms.Button();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.pnlEncryptPassword = new System.Windows.Forms.Panel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.ftxtPassword = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlEncryptEnabled = new System.Windows.Forms.Panel();
            this.lblEncrypt = new System.Windows.Forms.Label();
            this.cmbEncrypt = new System.Windows.Forms.ComboBox();
            this.lblEncrptionInfomation = new System.Windows.Forms.Label();
            this.pnlEncryptIV = new System.Windows.Forms.Panel();
            this.lblModeIV = new System.Windows.Forms.Label();
            this.ftxtModeIV = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlEncryptAes2 = new System.Windows.Forms.Panel();
            this.pnlPublicButton.SuspendLayout();
            this.pnlEncryptExtend.SuspendLayout();
            this.pnlEncryptAes.SuspendLayout();
            this.pnlModeCrc.SuspendLayout();
            this.pnlModeCheck.SuspendLayout();
            this.pnlEncryptKEY.SuspendLayout();
            this.pnlEncrypt.SuspendLayout();
            this.pnlEncryptPassword.SuspendLayout();
            this.pnlEncryptEnabled.SuspendLayout();
            this.pnlEncryptIV.SuspendLayout();
            this.pnlEncryptAes2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPublicButton
            // 
            this.pnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPublicButton.Controls.Add(this.btnDef);
            this.pnlPublicButton.Controls.Add(this.btnSet);
            this.pnlPublicButton.Controls.Add(this.btnGet);
            this.pnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPublicButton.Location = new System.Drawing.Point(0, 558);
            this.pnlPublicButton.Name = "pnlPublicButton";
            this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPublicButton.Size = new System.Drawing.Size(800, 42);
            this.pnlPublicButton.TabIndex = 2;
            // 
            // btnDef
            // 
            this.btnDef.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.btnSet.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.btnGet.Dock = System.Windows.Forms.DockStyle.Left;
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
            // lblEncrptionAttend
            // 
            this.lblEncrptionAttend.AutoSize = true;
            this.lblEncrptionAttend.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEncrptionAttend.ForeColor = System.Drawing.Color.Red;
            this.lblEncrptionAttend.Location = new System.Drawing.Point(0, 140);
            this.lblEncrptionAttend.Name = "lblEncrptionAttend";
            this.lblEncrptionAttend.Size = new System.Drawing.Size(101, 17);
            this.lblEncrptionAttend.TabIndex = 3;
            this.lblEncrptionAttend.Text = "EncrptionAttend";
            this.lblEncrptionAttend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlEncryptExtend
            // 
            this.pnlEncryptExtend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEncryptExtend.Controls.Add(this.pnlEncryptAes);
            this.pnlEncryptExtend.Controls.Add(this.pnlModeCrc);
            this.pnlEncryptExtend.Controls.Add(this.pnlModeCheck);
            this.pnlEncryptExtend.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncryptExtend.Location = new System.Drawing.Point(0, 36);
            this.pnlEncryptExtend.Name = "pnlEncryptExtend";
            this.pnlEncryptExtend.Size = new System.Drawing.Size(800, 36);
            this.pnlEncryptExtend.TabIndex = 1;
            this.pnlEncryptExtend.Visible = false;
            // 
            // pnlEncryptAes
            // 
            this.pnlEncryptAes.AutoSize = true;
            this.pnlEncryptAes.Controls.Add(this.chkModeAesIV);
            this.pnlEncryptAes.Controls.Add(this.chkModeAesKEY);
            this.pnlEncryptAes.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEncryptAes.Location = new System.Drawing.Point(360, 0);
            this.pnlEncryptAes.Name = "pnlEncryptAes";
            this.pnlEncryptAes.Size = new System.Drawing.Size(200, 34);
            this.pnlEncryptAes.TabIndex = 2;
            this.pnlEncryptAes.Visible = false;
            // 
            // chkModeAesIV
            // 
            this.chkModeAesIV.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.chkModeAesKEY.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkModeAesKEY.Location = new System.Drawing.Point(0, 0);
            this.chkModeAesKEY.Name = "chkModeAesKEY";
            this.chkModeAesKEY.Size = new System.Drawing.Size(100, 34);
            this.chkModeAesKEY.TabIndex = 0;
            this.chkModeAesKEY.TabStop = false;
            this.chkModeAesKEY.Text = "Use KEY";
            this.chkModeAesKEY.UseVisualStyleBackColor = true;
            this.chkModeAesKEY.CheckedChanged += new System.EventHandler(this.chkModeAesKEY_CheckedChanged);
            // 
            // pnlModeCrc
            // 
            this.pnlModeCrc.AutoSize = true;
            this.pnlModeCrc.Controls.Add(this.chkModeData);
            this.pnlModeCrc.Controls.Add(this.chkModeCrc);
            this.pnlModeCrc.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlModeCrc.Location = new System.Drawing.Point(160, 0);
            this.pnlModeCrc.Name = "pnlModeCrc";
            this.pnlModeCrc.Size = new System.Drawing.Size(200, 34);
            this.pnlModeCrc.TabIndex = 1;
            // 
            // chkModeData
            // 
            this.chkModeData.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkModeData.Location = new System.Drawing.Point(100, 0);
            this.chkModeData.Name = "chkModeData";
            this.chkModeData.Size = new System.Drawing.Size(100, 34);
            this.chkModeData.TabIndex = 1;
            this.chkModeData.TabStop = false;
            this.chkModeData.Text = "Use Data";
            this.chkModeData.UseVisualStyleBackColor = true;
            this.chkModeData.Visible = false;
            this.chkModeData.CheckedChanged += new System.EventHandler(this.chkModeData_CheckedChanged);
            // 
            // chkModeCrc
            // 
            this.chkModeCrc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkModeCrc.Location = new System.Drawing.Point(0, 0);
            this.chkModeCrc.Name = "chkModeCrc";
            this.chkModeCrc.Size = new System.Drawing.Size(100, 34);
            this.chkModeCrc.TabIndex = 0;
            this.chkModeCrc.TabStop = false;
            this.chkModeCrc.Text = "Use CRC";
            this.chkModeCrc.UseVisualStyleBackColor = true;
            this.chkModeCrc.Visible = false;
            this.chkModeCrc.CheckedChanged += new System.EventHandler(this.chkModeCrc_CheckedChanged);
            // 
            // pnlModeCheck
            // 
            this.pnlModeCheck.AutoSize = true;
            this.pnlModeCheck.Controls.Add(this.chkModeALLAllow);
            this.pnlModeCheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlModeCheck.Location = new System.Drawing.Point(0, 0);
            this.pnlModeCheck.Name = "pnlModeCheck";
            this.pnlModeCheck.Size = new System.Drawing.Size(160, 34);
            this.pnlModeCheck.TabIndex = 0;
            // 
            // chkModeALLAllow
            // 
            this.chkModeALLAllow.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkModeALLAllow.Location = new System.Drawing.Point(0, 0);
            this.chkModeALLAllow.Name = "chkModeALLAllow";
            this.chkModeALLAllow.Size = new System.Drawing.Size(160, 34);
            this.chkModeALLAllow.TabIndex = 0;
            this.chkModeALLAllow.TabStop = false;
            this.chkModeALLAllow.Text = "All-Tags Read Mode";
            this.chkModeALLAllow.UseVisualStyleBackColor = true;
            // 
            // pnlEncryptKEY
            // 
            this.pnlEncryptKEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEncryptKEY.Controls.Add(this.lblModeKEY);
            this.pnlEncryptKEY.Controls.Add(this.ftxtModeKEY);
            this.pnlEncryptKEY.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.ftxtModeKEY.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtModeKEY.TabIndex = 0;
            this.ftxtModeKEY.TabStop = false;
            this.ftxtModeKEY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlEncrypt
            // 
            this.pnlEncrypt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEncrypt.Controls.Add(this.btnEncryptMult);
            this.pnlEncrypt.Controls.Add(this.btnEncrypt);
            this.pnlEncrypt.Controls.Add(this.pnlEncryptPassword);
            this.pnlEncrypt.Controls.Add(this.pnlEncryptEnabled);
            this.pnlEncrypt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncrypt.Location = new System.Drawing.Point(0, 0);
            this.pnlEncrypt.Name = "pnlEncrypt";
            this.pnlEncrypt.Size = new System.Drawing.Size(800, 36);
            this.pnlEncrypt.TabIndex = 0;
            // 
            // btnEncryptMult
            // 
            this.btnEncryptMult.AutoSize = true;
            this.btnEncryptMult.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEncryptMult.Location = new System.Drawing.Point(579, 0);
            this.btnEncryptMult.Name = "btnEncryptMult";
            this.btnEncryptMult.Size = new System.Drawing.Size(230, 34);
            this.btnEncryptMult.TabIndex = 1;
            this.btnEncryptMult.TabStop = false;
            this.btnEncryptMult.Text = "Encrypt Mult Tags";
            this.btnEncryptMult.UseVisualStyleBackColor = true;
            this.btnEncryptMult.Visible = false;
            this.btnEncryptMult.Click += new System.EventHandler(this.btnEncryptMult_Click);
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.AutoSize = true;
            this.btnEncrypt.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEncrypt.Location = new System.Drawing.Point(420, 0);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(159, 34);
            this.btnEncrypt.TabIndex = 0;
            this.btnEncrypt.TabStop = false;
            this.btnEncrypt.Text = "Encrypt Tag";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Visible = false;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // pnlEncryptPassword
            // 
            this.pnlEncryptPassword.Controls.Add(this.lblPassword);
            this.pnlEncryptPassword.Controls.Add(this.ftxtPassword);
            this.pnlEncryptPassword.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEncryptPassword.Location = new System.Drawing.Point(210, 0);
            this.pnlEncryptPassword.Name = "pnlEncryptPassword";
            this.pnlEncryptPassword.Size = new System.Drawing.Size(210, 34);
            this.pnlEncryptPassword.TabIndex = 3;
            this.pnlEncryptPassword.Visible = false;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(9, 9);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(67, 17);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Password:";
            // 
            // ftxtPassword
            // 
            this.ftxtPassword.ErrorInvalid = false;
            this.ftxtPassword.InputChar = '0';
            this.ftxtPassword.InputMask = "0000";
            this.ftxtPassword.Location = new System.Drawing.Point(107, 5);
            this.ftxtPassword.MaxLength = 4;
            this.ftxtPassword.Name = "ftxtPassword";
            this.ftxtPassword.Size = new System.Drawing.Size(90, 23);
            this.ftxtPassword.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtPassword.TabIndex = 0;
            this.ftxtPassword.TabStop = false;
            this.ftxtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ftxtPassword.TextChanged += new System.EventHandler(this.ftxtPassword_TextChanged);
            // 
            // pnlEncryptEnabled
            // 
            this.pnlEncryptEnabled.Controls.Add(this.lblEncrypt);
            this.pnlEncryptEnabled.Controls.Add(this.cmbEncrypt);
            this.pnlEncryptEnabled.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEncryptEnabled.Location = new System.Drawing.Point(0, 0);
            this.pnlEncryptEnabled.Name = "pnlEncryptEnabled";
            this.pnlEncryptEnabled.Size = new System.Drawing.Size(210, 34);
            this.pnlEncryptEnabled.TabIndex = 2;
            // 
            // lblEncrypt
            // 
            this.lblEncrypt.AutoSize = true;
            this.lblEncrypt.Location = new System.Drawing.Point(9, 9);
            this.lblEncrypt.Name = "lblEncrypt";
            this.lblEncrypt.Size = new System.Drawing.Size(58, 17);
            this.lblEncrypt.TabIndex = 1;
            this.lblEncrypt.Text = "Enabled:";
            // 
            // cmbEncrypt
            // 
            this.cmbEncrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.lblEncrptionInfomation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblEncrptionInfomation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEncrptionInfomation.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblEncrptionInfomation.Location = new System.Drawing.Point(0, 537);
            this.lblEncrptionInfomation.Name = "lblEncrptionInfomation";
            this.lblEncrptionInfomation.Size = new System.Drawing.Size(179, 21);
            this.lblEncrptionInfomation.TabIndex = 4;
            this.lblEncrptionInfomation.Text = "Encrption Information";
            this.lblEncrptionInfomation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlEncryptIV
            // 
            this.pnlEncryptIV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEncryptIV.Controls.Add(this.lblModeIV);
            this.pnlEncryptIV.Controls.Add(this.ftxtModeIV);
            this.pnlEncryptIV.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.ftxtModeIV.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtModeIV.TabIndex = 0;
            this.ftxtModeIV.TabStop = false;
            this.ftxtModeIV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlEncryptAes2
            // 
            this.pnlEncryptAes2.AutoSize = true;
            this.pnlEncryptAes2.Controls.Add(this.pnlEncryptIV);
            this.pnlEncryptAes2.Controls.Add(this.pnlEncryptKEY);
            this.pnlEncryptAes2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncryptAes2.Location = new System.Drawing.Point(0, 72);
            this.pnlEncryptAes2.Name = "pnlEncryptAes2";
            this.pnlEncryptAes2.Size = new System.Drawing.Size(800, 68);
            this.pnlEncryptAes2.TabIndex = 2;
            this.pnlEncryptAes2.Visible = false;
            // 
            // UcElseEncryption
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblEncrptionAttend);
            this.Controls.Add(this.pnlEncryptAes2);
            this.Controls.Add(this.lblEncrptionInfomation);
            this.Controls.Add(this.pnlEncryptExtend);
            this.Controls.Add(this.pnlEncrypt);
            this.Controls.Add(this.pnlPublicButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UcElseEncryption";
            this.Size = new System.Drawing.Size(800, 600);
            this.Controls.SetChildIndex(this.pnlPublicButton, 0);
            this.Controls.SetChildIndex(this.pnlEncrypt, 0);
            this.Controls.SetChildIndex(this.pnlEncryptExtend, 0);
            this.Controls.SetChildIndex(this.lblEncrptionInfomation, 0);
            this.Controls.SetChildIndex(this.pnlEncryptAes2, 0);
            this.Controls.SetChildIndex(this.lblEncrptionAttend, 0);
            this.pnlPublicButton.ResumeLayout(false);
            this.pnlEncryptExtend.ResumeLayout(false);
            this.pnlEncryptExtend.PerformLayout();
            this.pnlEncryptAes.ResumeLayout(false);
            this.pnlModeCrc.ResumeLayout(false);
            this.pnlModeCheck.ResumeLayout(false);
            this.pnlEncryptKEY.ResumeLayout(false);
            this.pnlEncryptKEY.PerformLayout();
            this.pnlEncrypt.ResumeLayout(false);
            this.pnlEncrypt.PerformLayout();
            this.pnlEncryptPassword.ResumeLayout(false);
            this.pnlEncryptPassword.PerformLayout();
            this.pnlEncryptEnabled.ResumeLayout(false);
            this.pnlEncryptEnabled.PerformLayout();
            this.pnlEncryptIV.ResumeLayout(false);
            this.pnlEncryptIV.PerformLayout();
            this.pnlEncryptAes2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
