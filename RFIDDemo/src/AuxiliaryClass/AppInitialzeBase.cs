/*
 * Sets the application's display identity at startup. After the shared settings load, a numeric
 * logo selector picks one branch. That branch supplies default English and Chinese names and the
 * logo and title icons, and in some branches the company text and title bar color. Every branch
 * writes into the static IniSettings, so readers of those values see these results only after this
 * call. Names already non-empty after loading are kept, while the icons are forced in every
 * branch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;

namespace Valsanex.AuxiliaryClass
{
    /// <summary>
    /// Single This Class Use for Setup Application Variables
    /// </summary>
    public class AppInitialzeBase
    {
        /// <summary>
        /// Load Application
        /// </summary>
        public static void LoadApplication()
        {
            // Loading must come first: the name checks below test what it leaves in AppsNameEN and
            // AppsNameCN. Assigning the selector afterwards means any loaded value for it is
            // replaced.
            IniSettings.LoadApplication();

            // With 234 none of the numbered cases below match, so the final else branch with the
            // default logo is the one that runs.
            IniSettings.AppsLogo = 234;

            #region Setup {Brand Icon} {Language}

            // Each case pairs one selector value with a name pair and an icon resource. Company
            // text is set or cleared in some cases and left as loaded in others. Only 241, 244 and
            // 243 set a title bar color, so the rest keep whatever color was already in place.
            if (IniSettings.AppsLogo == 241)
            {
                // The Length == 0 test lets a name supplied by the loaded settings win over this
                // default, the same pattern as in every branch.
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "RFID READER DEMO";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "读卡器演示程序";
                IniSettings.CompanyEN = "www.brand-a.example";
                IniSettings.CompanyCN = "www.brand-b.example";
                // The same resource is forced for both the logo and the title icon, as in every
                // branch.
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_yanzeo);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_yanzeo);
                IniSettings.TitleBackColor = Color.LightSeaGreen;
            }
            else if (IniSettings.AppsLogo == 245)
            {
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "PARTNER ONE RFID - READER CONTROL CENTER";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "PARTNER ONE RFID - READER CONTROL CENTER";
                // Both company strings are emptied here, replacing any loaded text, unlike the 238
                // and later branches, which leave them untouched.
                IniSettings.CompanyEN = "";
                IniSettings.CompanyCN = "";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_atomic);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_atomic);
            }
            else if (IniSettings.AppsLogo == 244)
            {
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "RFID READER";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "RFID READER";
                IniSettings.CompanyEN = "";
                IniSettings.CompanyCN = "";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_aondigicon);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_aondigicon);
                IniSettings.TitleBackColor = Color.FromArgb(45, 44, 141);
            }
            else if (IniSettings.AppsLogo == 243)
            {
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "PARTNER TWO RFID READER";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "PARTNER TWO RFID READER";
                IniSettings.CompanyEN = "";
                IniSettings.CompanyCN = "";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_morx);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_morx);
                IniSettings.TitleBackColor = Color.FromArgb(45, 44, 141);
            }
            else if (IniSettings.AppsLogo == 239)
            {
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "RFID READER DEMO";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "读卡器演示程序";
                IniSettings.CompanyEN = "";
                IniSettings.CompanyCN = "";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_huicard);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_huicard);
            }
            else if (IniSettings.AppsLogo == 238)
            {
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "PARTNER THREE";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "PARTNER THREE";
                // No company or title color assignment here, so those settings stay as loaded.
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_ztx);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_ztx);
            }
            else if (IniSettings.AppsLogo == 237)
            {
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "RFID READER DEMO";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "读卡器演示程序";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_ztx);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_ztx);
            }
            else if (IniSettings.AppsLogo == 236)
            {
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "RFID READER DEMO";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "读卡器演示程序";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_s4a);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_s4a);

            }
            else if (IniSettings.AppsLogo == 235)
            {
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "Partner Four";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "Partner Four";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_fareastsun);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_fareastsun);
            }
            else if (IniSettings.AppsLogo == 300)
            {//Pub Version
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "RFID READER DEMO";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "读卡器演示程序";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo_pub);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo_pub);
            }
            else
            {
                // Reached for any selector not listed above, including the 234 assigned earlier.
                // It keeps the loaded company text and title color.
                if (IniSettings.AppsNameEN.Length == 0) IniSettings.AppsNameEN = "RFID READER DEMO";
                if (IniSettings.AppsNameCN.Length == 0) IniSettings.AppsNameCN = "读卡器演示程序";
                IniSettings.ForceLogoIcon(Valsanex.Properties.Resources.logo);
                IniSettings.ForceTitleIcon(Valsanex.Properties.Resources.logo);
            }
            #endregion

        }
    }
}
