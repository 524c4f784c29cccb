/*
 * Edits application-wide settings held in IniSettings: image save type, software names, font,
 * background color and company names. ControlLoad copies the stored values into the controls
 * through LoadInit, and the font and color pickers change only this form's state (ftApps and
 * picColor.BackColor). btnOK_Click compares each control with IniSettings, writes back only the
 * values that differ, and when anything changed it logs out and exits so the user restarts with
 * the new values. ChangeLanguage relabels the controls from IniSettings.AppsLanguage.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using SOLRINIX.Initializer;

namespace SOLRINIX.Bases.Controls
{
    public partial class frmAppSettings : BaseForm
    {
        #region 构造

        public frmAppSettings()
        {
            InitializeComponent();
        }

        #endregion

        #region 文字

        public override void ChangeLanguage()
        {
            // Any language other than Chinese falls through to the English texts in the default
            // branch.
            switch (IniSettings.AppsLanguage)
            {
                case LngType.Chinese:

                    this.Text = "应用程序参数设置";

                    lblSaveImageType.Text = "图片保存方式:";
                    rdbData.Text = "数据库存储";
                    rdbXML.Text = "XML路径存储";
                    rdbPhoto.Text = "JPG路径存储";

                    lblNameCN.Text = "软件中文名称:";
                    lblNameEN.Text = "软件英文名称:";

                    lblFont.Text = "字体:";
                    lblColor.Text = "背景颜色:";

                    lblCompanyCN.Text = "公司中文名称:";
                    lblCompanyEN.Text = "公司英文名称:";

                    break;

                default:

                    this.Text = "Application Settings";

                    lblSaveImageType.Text   = "Save Image Type:";
                    rdbData.Text            = "Database";
                    rdbXML.Text             = "PhotoPath(XML)";
                    rdbPhoto.Text          = "PhotoPath(JPG)";

                    lblNameCN.Text = "Software Chinese Name:";
                    lblNameEN.Text = "Software English Name:";

                    lblFont.Text    = "Font:";
                    lblColor.Text   = "Background Color:";

                    lblCompanyCN.Text = "Company Chinese Name:";
                    lblCompanyEN.Text = "Company English Name:";

                    break;
            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// Holds the font chosen on this form; it is seeded from IniSettings.AppsFont in LoadInit
        /// and compared with the stored font on OK.
        /// </summary>
        private Font ftApps = null;

        #endregion

        #region overrides
        public override void ControlLoad(object sender, EventArgs e)
        {
            // The base load runs first, and then the controls are filled from the stored settings.
            base.ControlLoad(sender, e);

            LoadInit();
        }
        #endregion

        #region 方法

        private void LoadInit()
        {
            // An exception in any step skips the remaining assignments, leaving those controls at
            // their designer values, and nothing is reported.
            try
            {
                rdbData.Checked = IniSettings.SaveImageType == ImageType.Data;
                rdbPhoto.Checked = IniSettings.SaveImageType == ImageType.Photo;

                txtNameEN.Text = IniSettings.AppsNameEN;
                txtNameCN.Text = IniSettings.AppsNameCN;

                ftApps = IniSettings.AppsFont;
                txtFont.Text = ftApps.ToString();

                picColor.BackColor = IniSettings.AppsColor;

                txtCompanyEN.Text = IniSettings.CompanyEN;
                txtCompanyCN.Text = IniSettings.CompanyCN;
            }
            catch
            {

            }
        }

        #endregion

        #region events
        private void btnFont_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, ftApps keeps its previous font, and the text box and
            // preview label are still refreshed from it.
            if (this.fdlFont.ShowDialog() == DialogResult.OK)
                ftApps = fdlFont.Font;

            txtFont.Text = ftApps.ToString();

            // Shows the chosen font on the sample label as a preview; nothing is stored until OK.
            lblFontTemp.Font = ftApps;
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool modify = false;

            // The radio buttons share one parent panel, so at most one is checked and at most one
            // of these three blocks fires. Example: stored Photo with rdbXML checked skips the
            // first two and sets XML in the third.
            if (IniSettings.SaveImageType != ImageType.Data   && rdbData.Checked)
            {
                modify = true; IniSettings.SaveImageType = ImageType.Data;
            }

            if (IniSettings.SaveImageType != ImageType.Photo && rdbPhoto.Checked)
            {
                modify = true; IniSettings.SaveImageType = ImageType.Photo;
            }

            if (IniSettings.SaveImageType != ImageType.XML && rdbXML.Checked)
            {
                modify = true; IniSettings.SaveImageType = ImageType.XML;
            }


            ///Sets App Names

            if (IniSettings.AppsNameCN != txtNameCN.Text.Trim())
            {
                // Software names are trimmed before both the comparison and the store, so
                // whitespace-only edits count as no change.
                modify = true; IniSettings.AppsNameCN = txtNameCN.Text.Trim();
            }

            if (IniSettings.AppsNameEN != txtNameEN.Text.Trim())
            {
                modify = true; IniSettings.AppsNameEN = txtNameEN.Text.Trim();
            }

            ///Sets Fonts
            if (IniSettings.AppsFont != ftApps)
            {
                modify = true; IniSettings.AppsFont = ftApps;
            }

            ///Sets Background Color
            if (IniSettings.AppsColor != picColor.BackColor)
            {
                modify = true; IniSettings.AppsColor = picColor.BackColor;
            }

            ///Sets Company English Name
            if (IniSettings.CompanyEN != txtCompanyEN.Text)
            {
                // Company names are compared and stored without trimming, unlike the software
                // names.
                modify = true; IniSettings.CompanyEN = txtCompanyEN.Text;
            }

            ///Sets Company Chinese Name
            if (IniSettings.CompanyCN != txtCompanyCN.Text)
            {
                modify = true; IniSettings.CompanyCN = txtCompanyCN.Text;
            }

            // modify is true if at least one setting was written back above.
            if (modify)
            {
                MessageBox.Show(IniSettings.GetLanguageString("Set success，Please restart application!", "修改成功，请重新启动系统！"), 
                                 this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Logout runs before Application.Exit, so it runs while the application is still
                // up.
                IniSettings.Logout();

                System.Windows.Forms.Application.Exit();
            }
            else
            {
                MessageBox.Show(IniSettings.GetLanguageString("No modification iterm!", "无修改项!"), 
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Delegates to the inherited Cancel; nothing edited on this form is written to
            // IniSettings.
            Cancel(sender, e);
        }

        private void picColor_DoubleClick(object sender, EventArgs e)
        {
            ColorDialog cp = new ColorDialog();

            // The dialog opens on the current swatch color; cancelling leaves the swatch
            // unchanged.
            cp.Color = picColor.BackColor;

            if (cp.ShowDialog() == DialogResult.OK)
            {
                picColor.BackColor = cp.Color;
            }
        }

        private void btnDefaultColor_Click(object sender, EventArgs e)
        {
            // Only resets the swatch; the color is stored when OK is clicked.
            picColor.BackColor = Color.AliceBlue;
        }
    }
}
