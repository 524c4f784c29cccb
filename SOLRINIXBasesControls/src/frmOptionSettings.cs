/*
 * Lets the user edit the language, automatic login, monitoring and duplicate-passage options held
 * in IniSettings. On load the controls are filled from IniSettings. On OK each control is compared
 * with its IniSettings value, and only values that differ are written back. Any change shows a
 * notice and then ends the application. ChangeLanguage sets the captions according to the current
 * language.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// 语言，开机启动设备
    /// </summary>
    public partial class frmOptionSettings : BaseForm
    {
        #region "Initialized"

        public override void ChangeLanguage()
        {
            // Only Simplified Chinese gets translated checkbox captions. Any other language keeps
            // the English captions set in the designer and only retitles the form. The radio
            // buttons and action buttons keep their bilingual designer text either way.
            switch (IniSettings.AppsLanguage)
            {
                case LngType.Chinese_Simplified:
                    {
                        this.Text = "选项";

                        chkAutoLogin.Text = "自动登录";
                        chkAutoController.Text = "登录后,启动设备监视";
                        chkDuplicateThrough.Text = "允许重复通过";
                        chkIsRunStartMonitor.Text = "是否开机启动设备监视";
                    } break;
                default:
                    {
                        this.Text = "Option";
                    } break;
            }
        }

        #endregion

        #region "Form Event"

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            LoadInit();
        }

        #endregion

        public frmOptionSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载初始化语言操作
        /// </summary>
        private void LoadInit()
        {
            // If AppsLanguage is neither value, both radio buttons start unchecked, and
            // btnOK_Click then leaves the stored language unchanged.
            rdbChineseSimplified.Checked = IniSettings.AppsLanguage == LngType.Chinese_Simplified;
            rdbEnglish.Checked = IniSettings.AppsLanguage == LngType.English;
            chkAutoLogin.Checked = IniSettings.AutoLogin;
            chkAutoController.Checked = IniSettings.AutoController;
            chkIsRunStartMonitor.Checked = IniSettings.IsRunStartMonitor;
            chkDuplicateThrough.Checked = IniSettings.IsDuplicateThrough;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool booIsModify = false;
            #region "语言"
            // Each language branch fires only when its button is checked and differs from the
            // stored value, so choosing the current language again counts as no change.
            if (IniSettings.AppsLanguage != LngType.Chinese_Simplified && rdbChineseSimplified.Checked)
            {
                booIsModify = true;
                IniSettings.AppsLanguage = LngType.Chinese_Simplified;
            }
            if (IniSettings.AppsLanguage != LngType.English && rdbEnglish.Checked)
            {
                booIsModify = true;
                IniSettings.AppsLanguage = LngType.English;
            }
            #endregion
            #region "自动"
            if (IniSettings.AutoLogin != chkAutoLogin.Checked)
            {
                booIsModify = true;
                IniSettings.AutoLogin = chkAutoLogin.Checked;
            }
            if (IniSettings.AutoController != chkAutoController.Checked)
            {
                booIsModify = true;
                IniSettings.AutoController = chkAutoController.Checked;
            }
            if (IniSettings.IsDuplicateThrough != chkDuplicateThrough.Checked)
            {
                booIsModify = true;
                IniSettings.IsDuplicateThrough = chkDuplicateThrough.Checked;
            }
            #endregion
            #region "开机启动软件"
            // The startup registration is called only when this option changes.
            // SystemBase.RunWhenStart gets the new state together with the product name and
            // executable path.
            if (IniSettings.IsRunStartMonitor != chkIsRunStartMonitor.Checked)
            {
                booIsModify = true;
                IniSettings.IsRunStartMonitor = chkIsRunStartMonitor.Checked;

                string strProductName = Application.ProductName;
                string strExePath = Application.ExecutablePath;
                SystemBase.RunWhenStart(IniSettings.IsRunStartMonitor, strProductName, strExePath);
            }
            #endregion

            // Any change logs out and exits the application right after the notice, so the new
            // settings are seen only after a restart. With no change the form stays open.
            if (booIsModify)
            {
                MessageBox.Show(IniSettings.GetLanguageString("Set success，Please restart application!", "修改成功，请重新启动系统！"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                IniSettings.Logout();
                Application.Exit();
            }
            else
            {
                MessageBox.Show(IniSettings.GetLanguageString("No modification iterm!", "无修改项！"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cancel(sender, e);
        }
    }
}
