/*
 * Loads the application settings, then sets the logo code, fills any empty English and Chinese
 * application names with defaults, and forces the logo and title icon from an embedded resource
 * chosen by that code.
 */
using System.Windows.Forms;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 应用程序启动初始化
    /// </summary>
    public class AppInitialzeBase
    {
        /// <summary>
        /// 加载应用程序
        /// </summary>
        public static void LoadApplication()
        {
            // Runs before the code and name checks below, so they act on the loaded settings.
            IniSettings.LoadApplication();

            //设定特制版本图标
            IniSettings.AppsLogo = 234;
            // Each branch keeps a name that is already set and fills only an empty one, then
            // applies one resource to both the logo and the title icon. The code is set to 234
            // just above, so none of 237, 236 or 235 matches and the last branch runs. VersionBase
            // also requires 234 before it checks for or starts an update.
            if (IniSettings.AppsLogo == 237)
            {
                if (IniSettings.AppsNameEN.Length == 0)
                {
                    IniSettings.AppsNameEN = "RFID READER DEMO";
                }
                if (IniSettings.AppsNameCN.Length == 0)
                {
                    IniSettings.AppsNameCN = "读卡器演示程序";
                }
                IniSettings.ForceLogoIcon(Properties.Resources.logo_ztx);
                IniSettings.ForceTitleIcon(Properties.Resources.logo_ztx);
            }
            else if (IniSettings.AppsLogo == 236)
            {
                if (IniSettings.AppsNameEN.Length == 0)
                {
                    IniSettings.AppsNameEN = "RFID READER DEMO";
                }
                if (IniSettings.AppsNameCN.Length == 0)
                {
                    IniSettings.AppsNameCN = "读卡器演示程序";
                }
                IniSettings.ForceLogoIcon(Properties.Resources.logo_s4a);
                IniSettings.ForceTitleIcon(Properties.Resources.logo_s4a);
            }
            else if (IniSettings.AppsLogo == 235)
            {
                if (IniSettings.AppsNameEN.Length == 0)
                {
                    IniSettings.AppsNameEN = "Fareastsun";
                }
                if (IniSettings.AppsNameCN.Length == 0)
                {
                    IniSettings.AppsNameCN = "Fareastsun";
                }
                IniSettings.ForceLogoIcon(Properties.Resources.logo_fareastsun);
                IniSettings.ForceTitleIcon(Properties.Resources.logo_fareastsun);
            }
            else
            {
                // Default branch, taken for any code other than 235 to 237.
                if (IniSettings.AppsNameEN.Length == 0)
                {
                    IniSettings.AppsNameEN = "RFID READER DEMO";
                }
                if (IniSettings.AppsNameCN.Length == 0)
                {
                    IniSettings.AppsNameCN = "读卡器演示程序";
                }
                IniSettings.ForceLogoIcon(Properties.Resources.logo);
                IniSettings.ForceTitleIcon(Properties.Resources.logo);
            }
        }

    }
}
