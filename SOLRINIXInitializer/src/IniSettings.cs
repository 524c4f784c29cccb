/*
 * Keeps the program's settings in static fields grouped by area: appearance, login state,
 * communication, database, language, monitor, parking and card reader. Each area is backed by its
 * own INI file under the working directory, except the reader settings, which share the
 * communication file under their own section. Most public setters store the new value and then
 * rewrite that area's whole section through the matching Save method. Each area's Load method
 * makes sure the folder exists, writes defaults when the file is missing, and reads every key back
 * with the current field value as the fallback. Login credentials and SQL account fields pass
 * through DES helpers that store Base64 text and hand the input back unchanged on empty input or
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace SOLRINIX.Initializer
{
    /// <summary>
    /// 应用程序设置
    /// </summary>
    public class IniSettings
    {
        #region 应用副本
        /// <summary>
        /// 应用程序文件
        /// </summary>
        private static string strApplicationPath = CurrentPath + "\\ads\\adapp.ads";
        /// <summary>
        /// 托盘图标文件
        /// </summary>
        private static string mlogoIconPath = CurrentPath + "\\Icon\\logo.ico";
        /// <summary>
        /// 无标题图标文件
        /// </summary>
        private static string mTitleIconPath = CurrentPath + "\\Icon\\title.ico";

        /// <summary>
        /// 软名称 英文
        /// </summary>
        private static string mAppsNameEN = "";
        /// <summary>
        /// 软名称 中文
        /// </summary>
        private static string mAppsNameCN = "";
        /// <summary>
        /// 字体
        /// </summary>
        private static Font mAppsFont = new Font("微软雅黑", 9);
        /// <summary>
        /// 窗体背景
        /// </summary>
        private static Color mAppsColor = Color.AliceBlue;
        /// <summary>
        /// 标题背景
        /// </summary>
        private static Color mTitleBackColor = SystemColors.Highlight;
        /// <summary>
        /// 按钮背景
        /// </summary>
        private static Color mButtonBackColor = Color.White;
        /// <summary>
        /// 按钮前景
        /// </summary>
        private static Color mButtonForeColor = SystemColors.Highlight;
        /// <summary>
        /// 按钮按下
        /// </summary>
        private static Color mButtonDownColor = Color.DimGray;

        /// <summary>
        /// 图片类型
        /// </summary>
        private static int mImageType = 0;
        /// <summary>
        /// 公司名称 英文
        /// </summary>
        private static string mCompanyEN = "";
        /// <summary>
        /// 公司名称 中文
        /// </summary>
        private static string mCompanyCN = "";
        /// <summary>
        /// 相片类型
        /// </summary>
        private static int mCardType = 4;
        /// <summary>
        /// 提示
        /// </summary>
        private static int mTips = 1;
        /// <summary>
        /// 自动检查
        /// </summary>
        private static int mAutoUpdate = 1;
        /// <summary>
        /// 二维码大小
        /// </summary>
        private static int mQRCodeSize = 3;
        /// <summary>
        /// 二维码版本
        /// </summary>
        private static int mQRCodeVersion = 2;
        /// <summary>
        /// 软版本隐藏
        /// </summary>
        private static int mAPPsVersionHide = 0;

        /// <summary>
        /// 图标LOGO
        /// </summary>
        private static int mAppsLogo = 0;
        /// <summary>
        /// 托盘图标
        /// </summary>
        private static Icon mLogoIcon = null;
        /// <summary>
        /// 无标题图标
        /// </summary>
        private static Icon mTitleIcon = null;

        /// <summary>
        /// 软名称 英文
        /// </summary>
        public static string AppsName
        {
            // The Chinese name is returned only when the language index maps to LngType.CHN. Every
            // other language index, including a third language, gets the English name.
            get
            {
                if (AppsLanguage == LngType.CHN)
                    return mAppsNameCN;
                return mAppsNameEN;
            }
            // The value goes into the slot for the current language, so the same assignment lands
            // in mAppsNameCN or mAppsNameEN depending on the index LoadLanguage read. Before
            // LoadLanguage runs, the initial index 0 decides.
            set
            {
                if (AppsLanguage == LngType.CHN)
                    mAppsNameCN = value;
                else
                    mAppsNameEN = value;
                // Rewrites the whole APPBASE section, not just this key. Every setter in this
                // region does the same, so setting five properties in a row writes the file five
                // times.
                SaveApplication();
            }
        }

        /// <summary>
        /// 软名称 英文
        /// </summary>
        public static string AppsNameEN
        {
            get
            {
                return mAppsNameEN;
            }
            set
            {
                // Writes the English slot directly, whatever the current language, unlike the
                // AppsName setter.
                mAppsNameEN = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 软名称 中文
        /// </summary>
        public static string AppsNameCN
        {
            get
            {
                return mAppsNameCN;
            }
            set
            {
                // Writes the Chinese slot directly, whatever the current language.
                mAppsNameCN = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 字体
        /// </summary>
        public static Font AppsFont
        {
            get
            {
                return mAppsFont;
            }
            // The Font object is kept as given. SaveApplication turns it into FontConverter
            // invariant text, and LoadApplication parses that text back into a new Font.
            set
            {
                mAppsFont = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 窗体背景
        /// </summary>
        public static Color AppsColor
        {
            get
            {
                return mAppsColor;
            }
            // Colors round-trip as ToArgb integers, so alpha is preserved. A known color such as
            // AliceBlue comes back from LoadApplication as a plain ARGB color with the same value,
            // not as the named color.
            set
            {
                mAppsColor = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 标题背景
        /// </summary>
        public static Color TitleBackColor
        {
            // Defaults to the system highlight color until LoadApplication replaces it with the
            // stored ARGB value.
            get
            {
                return mTitleBackColor;
            }
            set
            {
                mTitleBackColor = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 按钮背景
        /// </summary>
        public static Color ButtonBackColor
        {
            get
            {
                return mButtonBackColor;
            }
            set
            {
                mButtonBackColor = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 按钮前景
        /// </summary>
        public static Color ButtonForeColor
        {
            get
            {
                return mButtonForeColor;
            }
            set
            {
                mButtonForeColor = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 按钮按下
        /// </summary>
        public static Color ButtonDownColor
        {
            get
            {
                return mButtonDownColor;
            }
            set
            {
                mButtonDownColor = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 图片类型
        /// </summary>
        public static ImageType SaveImageType
        {
            // The stored integer is cast straight to ImageType with no range check. A number in
            // the file outside the enum still comes back as an ImageType value.
            get
            {
                return (ImageType)mImageType;
            }
            set
            {
                // Kept as an int so SaveApplication can write it with the code-list note appended.
                mImageType = (int)value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 公司名称 英文
        /// </summary>
        public static string CompanyEN
        {
            get
            {
                return mCompanyEN;
            }
            set
            {
                mCompanyEN = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 公司名称 中文
        /// </summary>
        public static string CompanyCN
        {
            get
            {
                return mCompanyCN;
            }
            set
            {
                mCompanyCN = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 公司名称 英文
        /// </summary>
        public static string AppsCompany
        {
            get
            {
                // Same language rule as AppsName: only LngType.CHN selects the Chinese company
                // name, and anything else selects the English one.
                if (AppsLanguage == LngType.CHN)
                    return mCompanyCN;
                else
                    return mCompanyEN;
            }
            set
            {
                // Like the AppsName setter, this fills the slot for the language current at the
                // time of assignment.
                if (AppsLanguage == LngType.CHN)
                    mCompanyCN = value;
                else
                    mCompanyEN = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 相片类型
        /// </summary>
        public static int CardType
        {
            get
            {
                return mCardType;
            }
            set
            {
                // The pairing between card type and QR code version is applied only inside
                // LoadApplication. Setting CardType here leaves mQRCodeVersion as it is until the
                // next load.
                mCardType = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 提示
        /// </summary>
        public static int Tips
        {
            get
            {
                return mTips;
            }
            set
            {
                mTips = value;
                SaveApplication();
            }
        }
        /// <summary>
        /// 自动检查
        /// </summary>
        public static int AutoUpdate
        {
            get
            {
                return mAutoUpdate;
            }
            set
            {
                mAutoUpdate = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 二维码大小
        /// </summary>
        public static int QRCodeSize
        {
            get
            {
                return mQRCodeSize;
            }
            set
            {
                // Whatever is stored here is replaced on the next LoadApplication, which derives
                // the version from CardType rather than from the saved key.
                mQRCodeSize = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 二维码版本
        /// </summary>
        public static int QRCodeVersion
        {
            get
            {
                return mQRCodeVersion;
            }
            set
            {
                mQRCodeVersion = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 软版本隐藏
        /// </summary>
        public static int APPsVersionHide
        {
            get
            {
                return mAPPsVersionHide;
            }
            set
            {
                // Stored and saved as a plain integer. This code attaches no meaning to particular
                // values.
                mAPPsVersionHide = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 图标LOGO
        /// </summary>
        public static int AppsLogo
        {
            get
            {
                return mAppsLogo;
            }
            set
            {
                // Saved as an integer under the key AppsLogo in the APPBASE section.
                mAppsLogo = value;
                SaveApplication();
            }
        }

        /// <summary>
        /// 托盘图标
        /// </summary>
        public static Icon LogoIcon
        {
            // Loads lazily and caches: on the first read it uses the icon file if one exists,
            // otherwise a blank icon. Later reads return the cached object without touching the
            // disk.
            get
            {
                if (mLogoIcon == null)
                {
                    // Cloning keeps a separate Icon object in the cache, rather than the one
                    // ExtractAssociatedIcon returned.
                    if (File.Exists(mlogoIconPath))
                        mLogoIcon = (Icon)Icon.ExtractAssociatedIcon(mlogoIconPath).Clone();
                    else
                    {
                        // Fallback when the file is missing. A new 32-bit Bitmap starts fully
                        // transparent, so the 128 by 128 icon made from it shows nothing.
                        Bitmap BackImage = new Bitmap(128, 128);
                        mLogoIcon = Icon.FromHandle(BackImage.GetHicon());
                    }
                }
                return mLogoIcon;
            }
            set
            {
                mLogoIcon = value;
                // The file is written only when none exists yet. Assigning a new icon while a file
                // is already on disk changes just the cached copy, and the old file is still what
                // the next process start loads. ForceLogoIcon is the method that always writes.
                if (!File.Exists(mlogoIconPath))
                {
                    // The file was just found missing, so OpenOrCreate creates it empty and the
                    // icon data fills it from the start.
                    using (Stream sm = File.Open(mlogoIconPath, FileMode.OpenOrCreate))
                    {
                        mLogoIcon.Save(sm);
                    }
                }
            }
        }

        /// <summary>
        /// 无标题图标
        /// </summary>
        public static Icon TitleIcon
        {
            get
            {
                // Same lazy load, cache and transparent fallback as LogoIcon, against the title
                // icon file.
                if (mTitleIcon == null)
                {
                    if (File.Exists(mTitleIconPath))
                        mTitleIcon = (Icon)Icon.ExtractAssociatedIcon(mTitleIconPath).Clone();
                    else
                    {
                        Bitmap BackImage = new Bitmap(128, 128);
                        mTitleIcon = Icon.FromHandle(BackImage.GetHicon());
                    }
                }
                return mTitleIcon;
            }
            set
            {
                mTitleIcon = value;
                // As with LogoIcon, the file is written only when it does not exist yet.
                if (!File.Exists(mTitleIconPath))
                {
                    using (Stream sm = File.Open(mTitleIconPath, FileMode.OpenOrCreate))
                    {
                        mTitleIcon.Save(sm);
                    }
                }
            }
        }

        /// <summary>
        /// 强制设置托盘图标
        /// </summary>
        /// <param name="icon"></param>
        public static void ForceLogoIcon(Icon icon)
        {
            // Replaces the cached icon and writes it to the logo file unconditionally, whether or
            // not a file already exists there.
            mLogoIcon = icon;
            using (Stream sm = File.Open(mlogoIconPath, FileMode.OpenOrCreate))
            {
                mLogoIcon.Save(sm);
            }
        }

        /// <summary>
        /// 强制设置无标题图标
        /// </summary>
        /// <param name="icon"></param>
        public static void ForceTitleIcon(Icon icon)
        {
            // Same as ForceLogoIcon for the title icon: replaces the cache and always writes the
            // title icon file.
            mTitleIcon = icon;
            using (Stream sm = File.Open(mTitleIconPath, FileMode.OpenOrCreate))
            {
                mTitleIcon.Save(sm);
            }
        }

        /// <summary>
        /// 保存应用程序
        /// </summary>
        public static void SaveApplication()
        {
            // Creates only the missing ads directory, not the file. SaveApplication is reached
            // from every setter in this region and from LoadApplication on first run.
            CreateFile(strApplicationPath);

            IniFile iniFile = new IniFile(strApplicationPath);

            // All keys go to the single APPBASE section. LoadApplication reads them back by the
            // same names, so a new setting needs a matching write here and read there with
            // identical key text.
            iniFile.WriteValue("APPBASE", "AppsNameEN", mAppsNameEN);
            iniFile.WriteValue("APPBASE", "AppsNameCN", mAppsNameCN);
            // Invariant conversion keeps the number format of the saved font text independent of
            // the current culture.
            iniFile.WriteValue("APPBASE", "Font", new FontConverter().ConvertToInvariantString(mAppsFont));
            iniFile.WriteValue("APPBASE", "AppsColor", mAppsColor.ToArgb());
            iniFile.WriteValue("APPBASE", "TitleBackColor", mTitleBackColor.ToArgb());
            iniFile.WriteValue("APPBASE", "ButtonBackColor", mButtonBackColor.ToArgb());
            iniFile.WriteValue("APPBASE", "ButtonForeColor", mButtonForeColor.ToArgb());
            iniFile.WriteValue("APPBASE", "ButtonDownColor", mButtonDownColor.ToArgb());
            iniFile.WriteValue("APPBASE", "APPsVersionHide", mAPPsVersionHide);
            iniFile.WriteValue("APPBASE", "AppsLogo", mAppsLogo);
            // The trailing note records the accepted codes inside the file itself. The same key is
            // read back in LoadApplication as an integer.
            iniFile.WriteValue("APPBASE", "ImageType", mImageType.ToString() + "  //Database = 0,Xml = 1,Photo = 2");
            iniFile.WriteValue("APPBASE", "CompanyEN", mCompanyEN);
            iniFile.WriteValue("APPBASE", "CompanyCN", mCompanyCN);
            // The note lists card codes 0 to 4. Code 4, labelled as the Chinese card, is the one
            // LoadApplication pairs with QR code version 4.
            iniFile.WriteValue("APPBASE", "CardType", mCardType.ToString() + "  //车牌号码 = 0,身份证 = 1,银行卡 = 2,普通卡 = 3,中文卡 = 4");
            iniFile.WriteValue("APPBASE", "Tips", mTips);
            iniFile.WriteValue("APPBASE", "AutoUpdate", mAutoUpdate);
            iniFile.WriteValue("APPBASE", "QRCodeSize", mQRCodeSize);
            iniFile.WriteValue("APPBASE", "QRCodeVersion", mQRCodeVersion);
        }

        /// <summary>
        /// 装载应用程序
        /// </summary>
        public static void LoadApplication()
        {
            // Makes sure the ads and Icon directories exist before anything is read. The icon
            // getters, setters and Force methods open their files directly and would fail if the
            // Icon folder were missing.
            CreateFile(strApplicationPath);
            CreateFile(mlogoIconPath);
            CreateFile(mTitleIconPath);
            // On a first run the settings file does not exist yet, so the compiled-in defaults are
            // written first. The reads below then return those same values.
            if (!File.Exists(strApplicationPath))
                SaveApplication();

            // A new IniFile is created on the path for each load or save. No reader or writer
            // object is kept between calls.
            IniFile iniFile = new IniFile(strApplicationPath);

            //获取专业标语
            mAppsNameEN = iniFile.GetString("APPBASE", "AppsNameEN", mAppsNameEN);
            // Each read passes the current field value as the fallback, so a key missing from an
            // older file keeps its default instead of being blanked.
            mAppsNameCN = iniFile.GetString("APPBASE", "AppsNameCN", mAppsNameCN);
            // The fallback is the current font turned into invariant text, so one parse path runs
            // whether or not the Font key exists. With no key, the default 9-point font is rebuilt
            // from its own text.
            mAppsFont = (Font)new FontConverter().ConvertFromString(iniFile.GetString("APPBASE", "Font", new FontConverter().ConvertToInvariantString(mAppsFont)));
            // Each color key holds a signed 32-bit ARGB integer, turned back into a Color by
            // FromArgb.
            mAppsColor = Color.FromArgb(iniFile.GetInt32("APPBASE", "AppsColor", mAppsColor.ToArgb()));
            mTitleBackColor = Color.FromArgb(iniFile.GetInt32("APPBASE", "TitleBackColor", mTitleBackColor.ToArgb()));
            mButtonBackColor = Color.FromArgb(iniFile.GetInt32("APPBASE", "ButtonBackColor", mButtonBackColor.ToArgb()));
            mButtonForeColor = Color.FromArgb(iniFile.GetInt32("APPBASE", "ButtonForeColor", mButtonForeColor.ToArgb()));
            mButtonDownColor = Color.FromArgb(iniFile.GetInt32("APPBASE", "ButtonDownColor", mButtonDownColor.ToArgb()));
            mAPPsVersionHide = iniFile.GetInt32("APPBASE", "APPsVersionHide", mAPPsVersionHide);
            mAppsLogo = iniFile.GetInt32("APPBASE", "AppsLogo", mAppsLogo);

            //获取相片设置
            mImageType = iniFile.GetInt32("APPBASE", "ImageType", mImageType);
            mCompanyEN = iniFile.GetString("APPBASE", "CompanyEN", mCompanyEN);
            mCompanyCN = iniFile.GetString("APPBASE", "CompanyCN", mCompanyCN);
            mCardType = iniFile.GetInt32("APPBASE", "CardType", mCardType);
            mTips = iniFile.GetInt32("APPBASE", "Tips", mTips);
            mAutoUpdate = iniFile.GetInt32("APPBASE", "AutoUpdate", mAutoUpdate);
            mQRCodeSize = iniFile.GetInt32("APPBASE", "QRCodeSize", mQRCodeSize);
            // The value read here is overwritten on the next line.
            mQRCodeVersion = iniFile.GetInt32("APPBASE", "QRCodeVersion", mQRCodeVersion);

            // The QR code version always follows the card type: card type 4 gives version 4, and
            // any other card type gives version 2. For example, CardType 1 with QRCodeVersion=4 in
            // the file ends as 2.
            if (mCardType == 4) mQRCodeVersion = 4; else mQRCodeVersion = 2;
        }
        #endregion

        #region 自动登录
        /// <summary>
        /// 自动登录文件
        /// </summary>
        private static string strAutoLogin = CurrentPath + "\\ads\\applgn.ads";

        /// <summary>
        /// 第一次登录
        /// </summary>
        private static bool mFirstLogin = false;
        /// <summary>
        /// 是否记录登录名
        /// </summary>
        private static bool mIsSaveLoginName = false;
        /// <summary>
        /// 记录登录名
        /// </summary>
        private static string mSaveLoginName = "";
        /// <summary>
        /// 是否记录登录密码
        /// </summary>
        private static bool mIsSaveLoginPassword = false;
        /// <summary>
        /// 记录登录密码
        /// </summary>
        private static string mSaveLoginPassword = "";
        /// <summary>
        /// 自动登录
        /// </summary>
        private static bool mAutoLogin = false;
        /// <summary>
        /// 是否登录
        /// </summary>
        private static bool mIsLogin = false;
        /// <summary>
        /// 自动导航
        /// </summary>
        private static bool mAutoNavigation = false;
        /// <summary>
        /// 包含下级部门
        /// </summary>
        private static bool mIncludeDepart = false;

        /// <summary>
        /// 用户编号
        /// </summary>
        private static int mLoginID = 0;
        /// <summary>
        /// 用户帐户
        /// </summary>
        private static string mLoginUsername = "";
        /// <summary>
        /// 用户密码
        /// </summary>
        private static string mLoginPassword = "";
        /// <summary>
        /// 用户权限
        /// </summary>
        private static int mLoginLevel = 0;
        /// <summary>
        /// 用户个人
        /// </summary>
        private static int mLoginPersonID = 0;
        /// <summary>
        /// 用户部门
        /// </summary>
        private static int mLoginDepartID = 1;
        /// <summary>
        /// 用户部门类型
        /// </summary>
        private static int mLoginDepartType = 0;

        /// <summary>
        /// 第一次登录
        /// </summary>
        public static bool FirstLogin
        {
            get
            {
                return mFirstLogin;
            }
            set
            {
                // Every login setter saves through SaveAutoLogin, which rewrites both the
                // AUTOLOGIN and the LOGININFO sections of applgn.ads.
                mFirstLogin = value;
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 是否记录登录名
        /// </summary>
        public static bool IsSaveLoginName
        {
            get
            {
                return mIsSaveLoginName;
            }
            set
            {
                mIsSaveLoginName = value;
                // Turning name saving off also wipes the stored encrypted name. Turning it back on
                // needs the name assigned again before anything is remembered.
                if (!mIsSaveLoginName)
                    mSaveLoginName = "";
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 记录登录名
        /// </summary>
        public static string SaveLoginName
        {
            get
            {
                // The field holds Base64 DES text, and each read decrypts it. If the stored text
                // is not valid cipher text, DESDecrypt returns it unchanged, so a plain name typed
                // into the file comes back as is.
                return DESDecrypt(mSaveLoginName);
            }
            set
            {
                // Encrypts before storing. Null or empty stays null or empty, because DESEncrypt
                // passes those through untouched.
                mSaveLoginName = DESEncrypt(value);
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 是否记录登录密码
        /// </summary>
        public static bool IsSaveLoginPassword
        {
            get
            {
                return mIsSaveLoginPassword;
            }
            set
            {
                mIsSaveLoginPassword = value;
                // Turning password saving off wipes the stored encrypted password in the same way
                // as IsSaveLoginName does for the name.
                if (!mIsSaveLoginPassword)
                    mSaveLoginPassword = "";
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 记录登录密码
        /// </summary>
        public static string SaveLoginPassword
        {
            get
            {
                // Decrypted on every read, with the same pass-through for text that is not valid
                // cipher text.
                return DESDecrypt(mSaveLoginPassword);
            }
            set
            {
                mSaveLoginPassword = DESEncrypt(value);
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 自动登录
        /// </summary>
        public static bool AutoLogin
        {
            get
            {
                return mAutoLogin;
            }
            set
            {
                // Enabling auto login also switches on both remember flags through their setters,
                // and each of those saves. Setting true therefore writes the file three times.
                // Setting false leaves the remember flags and the stored credentials as they are.
                mAutoLogin = value;
                if (mAutoLogin)
                {
                    IsSaveLoginName = true;
                    IsSaveLoginPassword = true;
                }
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 是否登录
        /// </summary>
        public static bool IsLogin
        {
            get
            {
                return mIsLogin;
            }
            set
            {
                // Kept in the file under the key IsLoginIn. SaveAutoLogin and LoadAutoLogin both
                // use that spelling.
                mIsLogin = value;
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 自动导航
        /// </summary>
        public static bool AutoNavigation
        {
            get
            {
                return mAutoNavigation;
            }
            set
            {
                mAutoNavigation = value;
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 包含下级部门
        /// </summary>
        public static bool IncludeDepart
        {
            get
            {
                return mIncludeDepart;
            }
            set
            {
                mIncludeDepart = value;
                SaveAutoLogin();
            }
        }

        /// <summary>
        /// 登出
        /// </summary>
        public static void Logout()
        {
            // Clears the session identity back to the field initial values but leaves the
            // auto-login, remember flags and remembered credentials untouched. The result is saved
            // once at the end.
            mIsLogin = false;
            mLoginID = 0;
            mLoginUsername = "";
            mLoginPassword = "";
            mLoginLevel = 0;
            mLoginPersonID = 0;
            // Department 1 rather than 0 matches the initial value of mLoginDepartID, so a
            // logged-out state looks the same as a fresh start.
            mLoginDepartID = 1;
            mLoginDepartType = 0;
            SaveAutoLogin();
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        public static int LoginID
        {
            get
            {
                return mLoginID;
            }
            set
            {
                mLoginID = value;
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 用户帐户
        /// </summary>
        public static string LoginUsername
        {
            get
            {
                // The session user name is kept encrypted both in memory and on disk, and each
                // read decrypts it.
                return DESDecrypt(mLoginUsername);
            }
            set
            {
                // An empty name stays empty, because DESEncrypt returns empty input unchanged.
                mLoginUsername = DESEncrypt(value);
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 用户密码
        /// </summary>
        public static string LoginPassword
        {
            get
            {
                // Decrypted on every read, like LoginUsername.
                return DESDecrypt(mLoginPassword);
            }
            set
            {
                // Encrypted before storing, so the in-memory field never holds the plain password.
                mLoginPassword = DESEncrypt(value);
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 用户权限
        /// </summary>
        public static int LoginLevel
        {
            get
            {
                return mLoginLevel;
            }
            set
            {
                mLoginLevel = value;
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 用户个人
        /// </summary>
        public static int LoginPersonID
        {
            get
            {
                return mLoginPersonID;
            }
            set
            {
                mLoginPersonID = value;
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 用户部门
        /// </summary>
        public static int LoginDepartID
        {
            get
            {
                return mLoginDepartID;
            }
            set
            {
                mLoginDepartID = value;
                SaveAutoLogin();
            }
        }
        /// <summary>
        /// 用户部门类型
        /// </summary>
        public static int LoginDepartType
        {
            get
            {
                return mLoginDepartType;
            }
            set
            {
                mLoginDepartType = value;
                SaveAutoLogin();
            }
        }

        /// <summary>
        /// 保存自动登录
        /// </summary>
        public static void SaveAutoLogin()
        {
            // Creates only the ads directory if it is missing. Nothing is created when the folder
            // exists.
            CreateFile(strAutoLogin);

            IniFile iniFile = new IniFile(strAutoLogin);

            // Flags and remembered credentials go to AUTOLOGIN. The identity of the current
            // session goes to LOGININFO. Both sections are in the one applgn file.
            iniFile.WriteValue("AUTOLOGIN", "FirstLogin", mFirstLogin);
            iniFile.WriteValue("AUTOLOGIN", "IsSaveLoginName", mIsSaveLoginName);
            // Written in the already encrypted form held in the field. Nothing is decrypted on the
            // way to disk.
            iniFile.WriteValue("AUTOLOGIN", "SaveLoginName", mSaveLoginName);
            iniFile.WriteValue("AUTOLOGIN", "IsSaveLoginPassword", mIsSaveLoginPassword);
            iniFile.WriteValue("AUTOLOGIN", "SaveLoginPassword", mSaveLoginPassword);
            iniFile.WriteValue("AUTOLOGIN", "AutoLogin", mAutoLogin);
            // The key name IsLoginIn differs from the field name. LoadAutoLogin reads the same
            // spelling, so a rename must change both places.
            iniFile.WriteValue("AUTOLOGIN", "IsLoginIn", mIsLogin);
            iniFile.WriteValue("AUTOLOGIN", "AutoNavigation", mAutoNavigation);
            iniFile.WriteValue("AUTOLOGIN", "IncludeDepart", mIncludeDepart);

            // The session identity is written on every save, even when mIsLogin is false, so a
            // logout writes the cleared values.
            iniFile.WriteValue("LOGININFO", "LoginID", mLoginID);
            iniFile.WriteValue("LOGININFO", "LoginUsername", mLoginUsername);
            iniFile.WriteValue("LOGININFO", "LoginPassword", mLoginPassword);
            iniFile.WriteValue("LOGININFO", "LoginLevel", mLoginLevel);
            iniFile.WriteValue("LOGININFO", "LoginPersonID", mLoginPersonID);
            iniFile.WriteValue("LOGININFO", "LoginDepartID", mLoginDepartID);
            iniFile.WriteValue("LOGININFO", "LoginDepartType", mLoginDepartType);
        }

        /// <summary>
        /// 装载自动登录
        /// </summary>
        public static void LoadAutoLogin()
        {
            CreateFile(strAutoLogin);
            // On a first run the defaults are written before reading, so the reads below return
            // them.
            if (!File.Exists(strAutoLogin))
                SaveAutoLogin();

            IniFile iniFile = new IniFile(strAutoLogin);

            mFirstLogin = iniFile.GetBoolean("AUTOLOGIN", "FirstLogin", mFirstLogin);
            mIsSaveLoginName = iniFile.GetBoolean("AUTOLOGIN", "IsSaveLoginName", mIsSaveLoginName);
            // Encrypted strings are read as stored. Decryption happens only in the property
            // getters.
            mSaveLoginName = iniFile.GetString("AUTOLOGIN", "SaveLoginName", mSaveLoginName);
            mIsSaveLoginPassword = iniFile.GetBoolean("AUTOLOGIN", "IsSaveLoginPassword", mIsSaveLoginPassword);
            mSaveLoginPassword = iniFile.GetString("AUTOLOGIN", "SaveLoginPassword", mSaveLoginPassword);
            mAutoLogin = iniFile.GetBoolean("AUTOLOGIN", "AutoLogin", mAutoLogin);
            // The same IsLoginIn key as written by SaveAutoLogin.
            mIsLogin = iniFile.GetBoolean("AUTOLOGIN", "IsLoginIn", mIsLogin);
            mAutoNavigation = iniFile.GetBoolean("AUTOLOGIN", "AutoNavigation", mAutoNavigation);
            mIncludeDepart = iniFile.GetBoolean("AUTOLOGIN", "IncludeDepart", mIncludeDepart);

            // Numeric identity fields fall back to their current values when a key is missing,
            // including department 1.
            mLoginID = iniFile.GetInt32("LOGININFO", "LoginID", mLoginID);
            mLoginUsername = iniFile.GetString("LOGININFO", "LoginUsername", mLoginUsername);
            mLoginPassword = iniFile.GetString("LOGININFO", "LoginPassword", mLoginPassword);
            mLoginLevel = iniFile.GetInt32("LOGININFO", "LoginLevel", mLoginLevel);
            mLoginPersonID = iniFile.GetInt32("LOGININFO", "LoginPersonID", mLoginPersonID);
            mLoginDepartID = iniFile.GetInt32("LOGININFO", "LoginDepartID", mLoginDepartID);
            mLoginDepartType = iniFile.GetInt32("LOGININFO", "LoginDepartType", mLoginDepartType);
        }
        #endregion

        #region 通讯设置
        /// <summary>
        /// 通讯设置文件
        /// </summary>
        private static string strCommunicationPath = CurrentPath + "\\ads\\appcomm.ads";

        /// <summary>
        /// 通讯设置
        /// </summary>
        private static int mCommunication = 2;

        /// <summary>
        /// 设备选择
        /// </summary>
        private static int mReaderModule = 0;
        /// <summary>
        /// USB端口
        /// </summary>
        private static string mUSBDevPath = "";
        /// <summary>
        /// USB搜索模式
        /// </summary>
        private static int mUSBSearchMode = 1;
        /// <summary>
        /// USB类型
        /// </summary>
        private static int mUSBType = 0;

        /// <summary>
        /// 网络IP
        /// </summary>
        private static string mIP = "192.168.2.115";
        /// <summary>
        /// 网络端口
        /// </summary>
        private static int mIPPort = 49152;

        /// <summary>
        /// 通讯串口
        /// </summary>
        private static string mPortName = "COM1";
        /// <summary>
        /// 通讯波特
        /// </summary>
        private static int mBaudRate = 57600;
        /// <summary>
        /// 数据位
        /// </summary>
        private static int mDataBit = 3;
        /// <summary>
        /// 停止位
        /// </summary>
        private static int mStopBit = 0;
        /// <summary>
        /// 校验位
        /// </summary>
        private static int mParity = 0;
        /// <summary>
        /// 流控制
        /// </summary>
        private static int mHandshake = 0;

        /// <summary>
        /// 正常地址
        /// </summary>
        private static string mAddressList = "";
        /// <summary>
        /// 临时输出地址
        /// </summary>
        private static string mTemporaryPath = "";
        /// <summary>
        /// 临时输出消息
        /// </summary>
        private static string mTemporaryMsgs = "";
        /// <summary>
        /// 系统参数地址
        /// </summary>
        private static string mRegistryPath = "";
        /// <summary>
        /// 系统参数类型
        /// </summary>
        private static int mRegistryType = 1;

        #region 属性
        /// <summary>
        /// 通讯方式
        /// </summary>
        public static CommType Communication
        {
            get
            {
                // The stored integer is cast to CommType without a check. An unknown value reaches
                // HostName and HostPort, which then take their default branches.
                return (CommType)mCommunication;
            }
            set
            {
                // Stored as the enum's integer value and written under the key Communication.
                mCommunication = (int)value;
                SaveCommunication();
            }
        }

        /// <summary>
        /// 设备选择
        /// </summary>
        public static ReaderModule ReaderModule
        {
            get
            {
                // Cast straight from the stored integer, with no range check.
                return (ReaderModule)mReaderModule;
            }
            set
            {
                mReaderModule = (int)value;
                SaveCommunication();
            }
        }

        /// <summary>
        /// 主机名称
        /// </summary>
        public static string HostName
        {
            get
            {
                // Returns the address that matches the current transport: the serial port name,
                // the IP text or the USB device path. Any code not in these three cases yields an
                // empty string.
                switch ((CommType)mCommunication)
                {
                    case CommType.SERIAL:
                        return mPortName;
                    case CommType.NET:
                        return mIP;
                    case CommType.USB:
                        return mUSBDevPath;
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 主机端口
        /// </summary>
        public static int HostPort
        {
            get
            {
                // Pairs with HostName. Serial gives the baud rate, network the IP port, and USB
                // the USB type number. Any other transport gives 0. With the initial values,
                // serial gives 57600 and network gives 49152.
                switch ((CommType)mCommunication)
                {
                    case CommType.SERIAL:
                        return mBaudRate;
                    case CommType.NET:
                        return mIPPort;
                    case CommType.USB:
                        // For USB this slot carries mUSBType, not a port number.
                        return mUSBType;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// USB端口
        /// </summary>
        public static string USBDevPath
        {
            get
            {
                return mUSBDevPath;
            }
            set
            {
                // Saving writes every transport's parameters, so changing the USB path leaves the
                // serial and network values in the file as they were.
                mUSBDevPath = value;
                SaveCommunication();
            }
        }

        /// <summary>
        /// USB搜索模式
        /// </summary>
        public static int USBSearchMode
        {
            get
            {
                return mUSBSearchMode;
            }
            set
            {
                mUSBSearchMode = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// USB类型
        /// </summary>
        public static int USBType
        {
            get
            {
                return mUSBType;
            }
            set
            {
                mUSBType = value;
                SaveCommunication();
            }
        }

        /// <summary>
        /// 网络IP
        /// </summary>
        public static string IP
        {
            get
            {
                return mIP;
            }
            set
            {
                // Stored as text with no format check. HostName returns it unchanged when the
                // transport is network.
                mIP = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 主机端口
        /// </summary>
        public static int IPPort
        {
            get
            {
                return mIPPort;
            }
            set
            {
                mIPPort = value;
                SaveCommunication();
            }
        }

        /// <summary>
        /// 通讯串口
        /// </summary>
        public static string PortName
        {
            get
            {
                return mPortName;
            }
            set
            {
                mPortName = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 通讯波特
        /// </summary>
        public static int BaudRate
        {
            get
            {
                return mBaudRate;
            }
            set
            {
                // Returned by HostPort when the transport is serial.
                mBaudRate = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 数据位
        /// </summary>
        public static int DataBit
        {
            get
            {
                return mDataBit;
            }
            set
            {
                mDataBit = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 停止位
        /// </summary>
        public static int StopBit
        {
            get
            {
                return mStopBit;
            }
            set
            {
                mStopBit = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 校验位
        /// </summary>
        public static int Parity
        {
            get
            {
                return mParity;
            }
            set
            {
                mParity = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 流控制
        /// </summary>
        public static int Handshake
        {
            get
            {
                return mHandshake;
            }
            set
            {
                mHandshake = value;
                SaveCommunication();
            }
        }

        /// <summary>
        /// 正常地址
        /// </summary>
        public static string AddressList
        {
            get
            {
                return mAddressList;
            }
            set
            {
                mAddressList = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 临时输出地址
        /// </summary>
        public static string TemporaryPath
        {
            get
            {
                return mTemporaryPath;
            }
            set
            {
                mTemporaryPath = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 临时输出消息
        /// </summary>
        public static string TemporaryMsgs
        {
            get
            {
                return mTemporaryMsgs;
            }
            set
            {
                mTemporaryMsgs = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 系统参数地址
        /// </summary>
        public static string RegistryPath
        {
            get
            {
                return mRegistryPath;
            }
            set
            {
                mRegistryPath = value;
                SaveCommunication();
            }
        }
        /// <summary>
        /// 系统参数类型
        /// </summary>
        public static int RegistryType
        {
            get
            {
                return mRegistryType;
            }
            set
            {
                mRegistryType = value;
                SaveCommunication();
            }
        }
        #endregion

        /// <summary>
        /// 保存通讯设置
        /// </summary>
        public static void SaveCommunication()
        {
            CreateFile(strCommunicationPath);

            IniFile iniFile = new IniFile(strCommunicationPath);

            // Writes all transports' parameters, not just the selected one. Switching
            // Communication back and forth therefore keeps each transport's last settings.
            iniFile.WriteValue("COMMUNICATION", "ReaderModule", mReaderModule);
            //通讯选择
            iniFile.WriteValue("COMMUNICATION", "Communication", mCommunication);

            //网络参数
            iniFile.WriteValue("COMMUNICATION", "IP", mIP);
            iniFile.WriteValue("COMMUNICATION", "IPPort", mIPPort);
            //串口参数
            iniFile.WriteValue("COMMUNICATION", "PortName", mPortName);
            iniFile.WriteValue("COMMUNICATION", "BaudRate", mBaudRate);
            iniFile.WriteValue("COMMUNICATION", "DataBit", mDataBit);
            iniFile.WriteValue("COMMUNICATION", "StopBit", mStopBit);
            iniFile.WriteValue("COMMUNICATION", "Parity", mParity);
            iniFile.WriteValue("COMMUNICATION", "Handshake", mHandshake);
            //USB端口
            iniFile.WriteValue("COMMUNICATION", "USBDevPath", mUSBDevPath);
            iniFile.WriteValue("COMMUNICATION", "USBType", mUSBType);
            iniFile.WriteValue("COMMUNICATION", "USBSearchMode", mUSBSearchMode);
            //路径设置
            iniFile.WriteValue("COMMUNICATION", "AddressList", mAddressList);
            iniFile.WriteValue("COMMUNICATION", "TemporaryPath", mTemporaryPath);
            iniFile.WriteValue("COMMUNICATION", "TemporaryMsgs", mTemporaryMsgs);
            iniFile.WriteValue("COMMUNICATION", "RegistryPath", mRegistryPath);
            // The path and registry settings share this COMMUNICATION section with the transport
            // parameters.
            iniFile.WriteValue("COMMUNICATION", "RegistryType", mRegistryType);
        }

        /// <summary>
        /// 装载通讯设置
        /// </summary>
        public static void LoadCommunication()
        {
            CreateFile(strCommunicationPath);
            // A missing file is filled with the current defaults before reading. After this, the
            // file also exists for LoadReader, which uses the same path.
            if (!File.Exists(strCommunicationPath))
                SaveCommunication();

            IniFile iniFile = new IniFile(strCommunicationPath);

            // Keys are read with the same names SaveCommunication writes, each with the current
            // field value as the fallback.
            mReaderModule = iniFile.GetInt32("COMMUNICATION", "ReaderModule", mReaderModule);
            //通讯选择
            mCommunication = iniFile.GetInt32("COMMUNICATION", "Communication", mCommunication);

            //网络参数
            mIP = iniFile.GetString("COMMUNICATION", "IP", mIP);
            mIPPort = iniFile.GetInt32("COMMUNICATION", "IPPort", mIPPort);
            //串口参数
            mPortName = iniFile.GetString("COMMUNICATION", "PortName", mPortName);
            mBaudRate = iniFile.GetInt32("COMMUNICATION", "BaudRate", mBaudRate);
            mDataBit = iniFile.GetInt32("COMMUNICATION", "DataBit", mDataBit);
            mStopBit = iniFile.GetInt32("COMMUNICATION", "StopBit", mStopBit);
            mParity = iniFile.GetInt32("COMMUNICATION", "Parity", mParity);
            mHandshake = iniFile.GetInt32("COMMUNICATION", "Handshake", mHandshake);
            //USB端口
            mUSBDevPath = iniFile.GetString("COMMUNICATION", "USBDevPath", mUSBDevPath);
            mUSBType = iniFile.GetInt32("COMMUNICATION", "USBType", mUSBType);
            mUSBSearchMode = iniFile.GetInt32("COMMUNICATION", "USBSearchMode", mUSBSearchMode);
            //路径设置
            mAddressList = iniFile.GetString("COMMUNICATION", "AddressList", mAddressList);
            mTemporaryPath = iniFile.GetString("COMMUNICATION", "TemporaryPath", mTemporaryPath);
            mTemporaryMsgs = iniFile.GetString("COMMUNICATION", "TemporaryMsgs", mTemporaryMsgs);
            mRegistryPath = iniFile.GetString("COMMUNICATION", "RegistryPath", mRegistryPath);
            mRegistryType = iniFile.GetInt32("COMMUNICATION", "RegistryType", mRegistryType);
        }
        #endregion

        #region 数据库设置
        /// <summary>
        /// 数据库设置文件
        /// </summary>
        private static string strDatabase = CurrentPath + "\\ads\\ss.dat";

        /// <summary>
        /// 数据库类型
        /// </summary>
        private static int mDBType = 0;
        /// <summary>
        /// 数据库备份文件
        /// </summary>
        private static string mBackupDatabaseName = "";

        /// <summary>
        /// MySql连接字符串
        /// </summary>
        private static string mMySqlConnectInit = "";
        /// <summary>
        /// MySql服务器文件
        /// </summary>
        private static string mMySqlServerFiles = "";
        /// <summary>
        /// MySql连接字符串
        /// </summary>
        private static string mMySqlConnectString = "";
        /// <summary>
        /// MySql服务名称
        /// </summary>
        private static string mMySqlServerName = ".";
        /// <summary>
        /// MySql数据库文件
        /// </summary>
        private static string mMySqlDBName = "addatabase";
        /// <summary>
        /// MySql用户名
        /// </summary>
        private static string mMySqlID = "root";
        /// <summary>
        /// MySql登陆密码
        /// </summary>
        private static string mMySqlPassword = "<password>";
        /// <summary>
        /// MySql身份验证
        /// </summary>
        private static bool mMySqlAuthentication = false;

        /// <summary>
        /// Sql连接字符串
        /// </summary>
        private static string mSqlConnectInit = "";
        /// <summary>
        /// Sql服务器文件
        /// </summary>
        private static string mSqlServerFiles = "";
        /// <summary>
        /// Sql连接字符串
        /// </summary>
        private static string mSqlConnectString = "";
        /// <summary>
        /// Sql服务名称
        /// </summary>
        private static string mSqlServerName = ".";
        /// <summary>
        /// Sql数据库文件
        /// </summary>
        private static string mSqlDBName = "addatabase";
        /// <summary>
        /// Sql用户名
        /// </summary>
        private static string mSqlID = "sa";
        /// <summary>
        /// Sql登陆密码
        /// </summary>
        private static string mSqlPassword = "<password>";
        /// <summary>
        /// Sql身份验证
        /// </summary>
        private static bool mSqlAuthentication = false;

        /// <summary>
        /// Access服务器文件
        /// </summary>
        private static string mAccessServerFiles = "";
        /// <summary>
        /// Access连接字符串
        /// </summary>
        private static string mAccessConnectString = "";
        /// <summary>
        /// Access数据源
        /// </summary>
        private static string mAccessDataSource = "";
        /// <summary>
        /// Access数据文件
        /// </summary>
        private static string mAccessDBName = "";
        /// <summary>
        /// Access访问密码
        /// </summary>
        private static string mAccessPassword = "";

        /// <summary>
        /// 数据库类型
        /// </summary>
        public static int DBType
        {
            get
            {
                return mDBType;
            }
            set
            {
                // Changing DBType also changes which field DBName reads and writes from now on.
                mDBType = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// 数据库名称
        /// </summary>
        public static string DBName
        {
            get
            {
                // Any DBType above 0 maps to the Access file name, and 0 or below maps to the SQL
                // Server database name. For example, DBType 1 reads mAccessDBName and DBType 0
                // reads mSqlDBName.
                if (DBType > 0)
                    return mAccessDBName;
                return mSqlDBName;
            }
            set
            {
                // The same test applies at assignment time. When changing both type and name, set
                // DBType first so the name lands in the right field.
                if (DBType > 0)
                {
                    mAccessDBName = value;
                }
                else
                {
                    mSqlDBName = value;
                }
                SaveDatabase();
            }
        }
        /// <summary>
        /// 数据库备份文件
        /// </summary>
        public static string BackupDatabaseName
        {
            get
            {
                return mBackupDatabaseName;
            }
            set
            {
                // Stored as plain text in the DB section.
                mBackupDatabaseName = value;
                SaveDatabase();
            }
        }

        /// <summary>
        /// Sql连接字符串
        /// </summary>
        public static string MySqlConnectInit
        {
            get
            {
                return mMySqlConnectInit;
            }
            set
            {
                mMySqlConnectInit = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql服务器文件
        /// </summary>
        public static string MySqlServerFiles
        {
            get
            {
                return mMySqlServerFiles;
            }
            set
            {
                mMySqlServerFiles = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql连接字符串
        /// </summary>
        public static string MySqlConnectString
        {
            get
            {
                return mMySqlConnectString;
            }
            set
            {
                mMySqlConnectString = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql服务名称
        /// </summary>
        public static string MySqlServerName
        {
            get
            {
                return mMySqlServerName;
            }
            set
            {
                mMySqlServerName = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql数据库文件
        /// </summary>
        public static string MySqlDBName
        {
            get
            {
                return mMySqlDBName;
            }
            set
            {
                mMySqlDBName = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql用户名
        /// </summary>
        public static string MySqlID
        {
            get
            {
                return mMySqlID;
            }
            set
            {
                mMySqlID = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql登陆密码
        /// </summary>
        public static string MySqlPassword
        {
            get
            {
                return mMySqlPassword;
            }
            set
            {
                mMySqlPassword = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql身份验证
        /// </summary>
        public static bool MySqlAuthentication
        {
            get
            {
                return mMySqlAuthentication;
            }
            set
            {
                mMySqlAuthentication = value;
                SaveDatabase();
            }
        }

        /// <summary>
        /// Sql连接字符串
        /// </summary>
        public static string SqlConnectInit
        {
            get
            {
                return mSqlConnectInit;
            }
            set
            {
                mSqlConnectInit = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql服务器文件
        /// </summary>
        public static string SqlServerFiles
        {
            get
            {
                return mSqlServerFiles;
            }
            set
            {
                mSqlServerFiles = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql连接字符串
        /// </summary>
        public static string SqlConnectString
        {
            get
            {
                return mSqlConnectString;
            }
            set
            {
                mSqlConnectString = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql服务名称
        /// </summary>
        public static string SqlServerName
        {
            get
            {
                return mSqlServerName;
            }
            set
            {
                mSqlServerName = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql数据库文件
        /// </summary>
        public static string SqlDBName
        {
            get
            {
                return mSqlDBName;
            }
            set
            {
                mSqlDBName = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql用户名
        /// </summary>
        public static string SqlID
        {
            get
            {
                return mSqlID;
            }
            set
            {
                mSqlID = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql登陆密码
        /// </summary>
        public static string SqlPassword
        {
            get
            {
                return mSqlPassword;
            }
            set
            {
                mSqlPassword = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Sql身份验证
        /// </summary>
        public static bool SqlAuthentication
        {
            get
            {
                return mSqlAuthentication;
            }
            set
            {
                mSqlAuthentication = value;
                SaveDatabase();
            }
        }

        /// <summary>
        /// Access服务器文件
        /// </summary>
        public static string AccessServerFiles
        {
            get
            {
                return mAccessServerFiles;
            }
            set
            {
                mAccessServerFiles = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Access连接字符串
        /// </summary>
        public static string AccessConnectString
        {
            get
            {
                return mAccessConnectString;
            }
            set
            {
                mAccessConnectString = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Access数据源
        /// </summary>
        public static string AccessDataSource
        {
            get
            {
                return mAccessDataSource;
            }
            set
            {
                mAccessDataSource = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Access数据文件
        /// </summary>
        public static string AccessDBName
        {
            get
            {
                return mAccessDBName;
            }
            set
            {
                mAccessDBName = value;
                SaveDatabase();
            }
        }
        /// <summary>
        /// Access访问密码
        /// </summary>
        public static string AccessPassword
        {
            get
            {
                return mAccessPassword;
            }
            set
            {
                mAccessPassword = value;
                SaveDatabase();
            }
        }

        /// <summary>
        /// 保存数据库设置
        /// </summary>
        public static void SaveDatabase()
        {
            // Creates only the ads directory if it is missing.
            CreateFile(strDatabase);

            IniFile iniFile = new IniFile(strDatabase);
            //数据类型设置
            iniFile.WriteValue("DB", "DBType", mDBType);
            iniFile.WriteValue("DB", "BackupDatabaseName", mBackupDatabaseName);

            //SQL数据库设置
            iniFile.WriteValue("SQL", "ServerName", mSqlServerName);
            // Written as bool text, which LoadDatabase reads back with GetBoolean.
            iniFile.WriteValue("SQL", "Authentication", mSqlAuthentication.ToString());
            // The SQL account, password and database name are stored DES-encrypted as Base64. The
            // server name is stored as plain text.
            iniFile.WriteValue("SQL", "ID", DESEncrypt(mSqlID));
            iniFile.WriteValue("SQL", "Password", DESEncrypt(mSqlPassword));
            iniFile.WriteValue("SQL", "DBName", DESEncrypt(mSqlDBName));

            //设定连接字符串
            if (mSqlAuthentication)
            {
                // The two connection strings are rebuilt in memory on every save and are not
                // written to the file. With SQL authentication they carry uid and pwd. For
                // example, server '.', user 'sa' and database 'addatabase' give
                // server=.;uid=sa;pwd=...;database=addatabase;Connection Timeout=5.
                mSqlConnectString = "server=" + mSqlServerName + ";uid=" + mSqlID + ";pwd=" + mSqlPassword + ";database=" + mSqlDBName + ";Connection Timeout=5";
                // The Init string leaves out the database name and connects at server level, with
                // packet size 4096.
                mSqlConnectInit = "server=" + mSqlServerName + ";uid=" + mSqlID + ";pwd=" + mSqlPassword + ";persist security info=false;packet size=4096";
            }
            else
            {
                // Without SQL authentication, Windows integrated security (SSPI) is used and no
                // user or password appears. For example: server=.;Initial Catalog=addatabase
                // ;Integrated Security=SSPI;Connection Timeout=5.
                mSqlConnectString = "server=" + mSqlServerName + ";Initial Catalog=" + mSqlDBName + " ;Integrated Security=SSPI;Connection Timeout=5";
                mSqlConnectInit = "server=" + mSqlServerName + ";Integrated Security=SSPI;persist security info=false;packet size=4096";
            }

            //ACCESS数据库设置
            iniFile.WriteValue("ACCESS", "AccessServerFiles", mAccessServerFiles);
            // Access settings are written as given, without passing through DESEncrypt.
            iniFile.WriteValue("ACCESS", "AccessConnectString", mAccessConnectString);
            iniFile.WriteValue("ACCESS", "AccessDataSource", mAccessDataSource);
            iniFile.WriteValue("ACCESS", "AccessDBName", mAccessDBName);
            iniFile.WriteValue("ACCESS", "AccessPassword", mAccessPassword);
        }

        /// <summary>
        /// 装载数据库设置
        /// </summary>
        public static void LoadDatabase()
        {
            CreateFile(strDatabase);
            // On first run the defaults are written, with the SQL fields encrypted, so the
            // decrypting reads below get back the original values.
            if (!File.Exists(strDatabase))
                SaveDatabase();

            IniFile iniFile = new IniFile(strDatabase);

            //数据类型设置
            mDBType = iniFile.GetInt32("DB", "DBType", mDBType);
            // Read as plain text, matching how SaveDatabase writes it.
            mBackupDatabaseName = iniFile.GetString("DB", "BackupDatabaseName", mBackupDatabaseName);

            //SQL数据库设置
            mSqlServerName = iniFile.GetString("SQL", "ServerName", mSqlServerName);
            // Authentication must be known before the connection strings below are rebuilt.
            mSqlAuthentication = iniFile.GetBoolean("SQL", "Authentication", mSqlAuthentication);
            // Each encrypted value is decrypted on load. Text that is not valid cipher text comes
            // back unchanged, so an unencrypted value typed into the file still loads as written.
            mSqlID = DESDecrypt(iniFile.GetString("SQL", "ID", mSqlID));
            mSqlPassword = DESDecrypt(iniFile.GetString("SQL", "Password", mSqlPassword));
            mSqlDBName = DESDecrypt(iniFile.GetString("SQL", "DBName", mSqlDBName));
            //设定连接字符串
            if (mSqlAuthentication)
            {
                // Load builds the same two strings as SaveDatabase but without the Connection
                // Timeout part. The provider's default timeout applies until the next SaveDatabase
                // rebuilds them.
                mSqlConnectString = "server=" + mSqlServerName + ";uid=" + mSqlID + ";pwd=" + mSqlPassword + ";database=" + mSqlDBName;
                mSqlConnectInit = "server=" + mSqlServerName + ";uid=" + mSqlID + ";pwd=" + mSqlPassword + ";persist security info=false;packet size=4096";
            }
            else
            {
                // The integrated-security form, likewise without a timeout.
                mSqlConnectString = "server=" + mSqlServerName + ";Initial Catalog=" + mSqlDBName + " ;Integrated Security=SSPI";
                mSqlConnectInit = "server=" + mSqlServerName + ";Integrated Security=SSPI;persist security info=false;packet size=4096";
            }
            //ACCESS数据库设置
            mAccessServerFiles = iniFile.GetString("ACCESS", "AccessServerFiles", mAccessServerFiles);
            // Access values are read as plain strings, with the current fields as fallbacks.
            mAccessConnectString = iniFile.GetString("ACCESS", "AccessConnectString", mAccessConnectString);
            mAccessDataSource = iniFile.GetString("ACCESS", "AccessDataSource", mAccessDataSource);
            mAccessDBName = iniFile.GetString("ACCESS", "AccessDBName", mAccessDBName);
            mAccessPassword = iniFile.GetString("ACCESS", "AccessPassword", mAccessPassword);
        }

        /// <summary>
        /// 把数据库文件转二进制
        /// </summary>
        public static byte[] LoadSQLFileToBin()
        {
            // Loads first so the in-memory database settings match the file whose bytes are
            // returned.
            LoadDatabase();
            byte[] buffur = new byte[0];

            // Reads the whole file with one Read call into a buffer sized from the stream length.
            // The result is the raw INI text, with the SQL account fields still encrypted.
            FileStream fs = new FileStream(strDatabase, FileMode.Open, FileAccess.Read);
            int iFileLen = (int)fs.Length;
            buffur = new byte[iFileLen];
            fs.Read(buffur, 0, iFileLen);
            fs.Close();

            // The initial empty array is replaced before return, so the caller gets the file
            // bytes.
            return buffur;
        }

        /// <summary>
        /// 保存数据库文件二进制
        /// </summary>
        public static void SaveSQLFileFromBin(string ip, byte[] bin)
        {
            // Creates the ads directory if needed. FileMode.Create then truncates any existing
            // file, so the received bytes replace it completely.
            CreateFile(strDatabase);
            FileStream fstream = new FileStream(strDatabase, FileMode.Create, FileAccess.Write);
            fstream.Write(bin, 0, bin.Length);
            fstream.Close();

            // Pauses of 100 milliseconds separate the write, the reloads and the rewrite.
            System.Threading.Thread.Sleep(100);
            // Reloads so every field, including the decrypted SQL account, comes from the received
            // file before the server name is changed.
            LoadDatabase();
            System.Threading.Thread.Sleep(100);
            // Stores ip as the SQL Server name. The setter already calls SaveDatabase, and the
            // explicit call below writes the same values once more. For example, a received file
            // naming server '.' ends with ServerName equal to ip, and the ID, password and
            // database name re-encrypted from the values just loaded.
            SqlServerName = ip;
            SaveDatabase();
            System.Threading.Thread.Sleep(100);
            // The final load rebuilds the connection strings from the file as now saved.
            LoadDatabase();
        }
        #endregion

        #region 密码加密
        /// <summary>
        /// Key shared by every DES call in this class. DES needs an 8-byte key and IV, and ASCII
        /// gives one byte per character. Changing either string would stop values already stored
        /// from decrypting back to their original text.
        /// </summary>
        private static byte[] key = Encoding.ASCII.GetBytes("CHANGEME");
        /// <summary>
        /// IV used with CBC mode for both directions. Encrypt and decrypt must use the same key and
        /// IV.
        /// </summary>
        private static byte[] iv = Encoding.ASCII.GetBytes("software");

        #region 加密
        /// <summary>
        /// DES加密字符串
        /// </summary>
        /// <param name="inputString">待加密的字符串</param>
        /// <returns>加密成功返回加密后的字符串，失败返回源串</returns>
        private static string DESEncrypt(string inputString)
        {
            // Turns a string into Base64 DES cipher text, for storage in the INI files.
            MemoryStream mStream = null;
            CryptoStream cStream = null;
            StreamWriter sWriter = null;

            // Null and empty input pass through unchanged, so an empty remembered name stays empty
            // rather than becoming cipher text.
            if (inputString == null || inputString.Length <= 0)
                return inputString;

            // Uses the provider defaults, CBC with PKCS7 padding, unlike the byte-array overloads,
            // which set zero padding.
            DESCryptoServiceProvider dcsp = new DESCryptoServiceProvider();
            try
            {
                mStream = new MemoryStream();
                cStream = new CryptoStream(mStream, dcsp.CreateEncryptor(key, iv), CryptoStreamMode.Write);
                // The StreamWriter encodes the text as UTF-8 before it reaches the cipher.
                sWriter = new StreamWriter(cStream);
                sWriter.Write(inputString);
                sWriter.Flush();
                // FlushFinalBlock adds the padding and emits the last block. Without it, mStream
                // would be missing the final bytes.
                cStream.FlushFinalBlock();
                // GetBuffer can be longer than the data, so only Length bytes are encoded. 'abc'
                // is 3 UTF-8 bytes, padded to one 8-byte block, which gives 12 Base64 characters.
                // An 8-byte input gains a whole padding block, giving 16 bytes and 24 characters.
                return Convert.ToBase64String(mStream.GetBuffer(), 0, (int)mStream.Length);
            }
            catch
            {
                // On any failure the plain input is returned, so the result alone does not show
                // whether encryption took place.
                return inputString;
            }
            finally
            {
                // Closing the writer also closes the CryptoStream and the MemoryStream beneath it.
                if (sWriter != null)
                    sWriter.Close();
                if (mStream != null)
                    mStream.Close();
            }
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="inputString">待解密的字符串</param>
        /// <returns>解密成功返回解密后的字符串，失败返源串</returns>
        private static string DESDecrypt(string inputString)
        {
            // Reverses the string DESEncrypt: Base64 decode, DES decrypt, then UTF-8 decode.
            MemoryStream mStream = null;
            CryptoStream cStream = null;
            StreamReader sReader = null;

            // Null and empty pass through, matching DESEncrypt, so empty fields round-trip as
            // empty.
            if (inputString == null || inputString.Length <= 0)
                return inputString;

            DESCryptoServiceProvider dcsp = new DESCryptoServiceProvider();
            try
            {
                // FromBase64String throws on text that is not Base64. The catch turns that into
                // returning the input, so a plain value in the file reads back as is.
                byte[] buf = Convert.FromBase64String(inputString);
                mStream = new MemoryStream(buf);
                cStream = new CryptoStream(mStream, dcsp.CreateDecryptor(key, iv), CryptoStreamMode.Read);
                sReader = new StreamReader(cStream);
                // ReadToEnd pulls the data through the CryptoStream, which removes the PKCS7
                // padding, and then decodes UTF-8.
                return sReader.ReadToEnd();
            }
            catch
            {
                // Bad Base64, bad padding or a key mismatch all end here with the original text.
                return inputString;
            }
            finally
            {
            }
        }

        /// <summary>
        /// DES加密字节
        /// </summary>
        /// <param name="inputByte">待加密的字节</param>
        /// <returns>加密后的字节</returns>
        private static byte[] DESEncrypt(byte[] inputByte)
        {
            // Byte-array encryption with zero padding and no catch, so any exception reaches the
            // caller.
            MemoryStream mStream = null;
            CryptoStream cStream = null;
            DESCryptoServiceProvider dcsp = new DESCryptoServiceProvider();
            // Zero padding fills the last block with 0 bytes, so 10 input bytes become 16. An
            // input that is already a multiple of 8 gets no extra block.
            dcsp.Mode = CipherMode.CBC;
            dcsp.Padding = PaddingMode.Zeros;

            try
            {
                //创建内存流
                mStream = new MemoryStream();

                //定义将数据流链接到数据加密标准的转换方法
                cStream = new CryptoStream(mStream, dcsp.CreateEncryptor(key, iv), CryptoStreamMode.Write);

                //加密
                cStream.Write(inputByte, 0, inputByte.Length);
                // FlushFinalBlock pads and encrypts the last block. ToArray is read after the
                // CryptoStream closes, which a MemoryStream still allows.
                cStream.FlushFinalBlock();
                cStream.Close();
                byte[] encryptedData = mStream.ToArray();
                mStream.Close();
                return encryptedData;
            }
            finally
            {
                // Handles the exception path. Closing streams that were already closed above has
                // no further effect.
                if (cStream != null)
                    cStream.Close();
                if (mStream != null)
                    mStream.Close();
            }
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="inputByte">待解密的字节</param>
        /// <returns>解密后的字节</returns>
        private static byte[] DESDecrypt(byte[] inputByte)
        {
            // Mirrors the encrypt overload by running the decryptor in write mode into a memory
            // stream. Zero padding is not stripped, so a 16-byte input from 10 plain bytes comes
            // back as 16 bytes ending in six zeros.
            MemoryStream mStream = null;
            CryptoStream cStream = null;
            DESCryptoServiceProvider dcsp = new DESCryptoServiceProvider();
            dcsp.Mode = CipherMode.CBC;
            dcsp.Padding = PaddingMode.Zeros;

            try
            {
                //创建内存流
                mStream = new MemoryStream();

                //定义将数据流链接到数据加密标准的转换方法
                cStream = new CryptoStream(mStream, dcsp.CreateDecryptor(key, iv), CryptoStreamMode.Write);

                //解密
                cStream.Write(inputByte, 0, inputByte.Length);
                // Finishes the last block. The input length must be a whole number of 8-byte
                // blocks for this to succeed.
                cStream.FlushFinalBlock();
                cStream.Close();
                byte[] encryptedData = mStream.ToArray();
                mStream.Close();
                return encryptedData;
            }
            finally
            {
                // Closes streams on the exception path. There is no catch, so the caller sees the
                // error.
                if (cStream != null)
                    cStream.Close();
                if (mStream != null)
                    mStream.Close();
            }
        }
        #endregion
        #endregion

        #region 全局操作
        /// <summary>
        /// 操作系统
        /// </summary>
        private static string Platform
        {
            get
            {
                // The PlatformID enum name, for example Win32NT on desktop Windows. Only the
                // comparison with WinCE in CurrentPath uses it.
                return Environment.OSVersion.Platform.ToString();
            }
        }
        /// <summary>
        /// 当前路径
        /// </summary>
        private static string m_CurrentPath;

        /// <summary>
        /// 当前路径
        /// </summary>
        public static string CurrentPath
        {
            get
            {
                // On WinCE, the folder of the executing assembly's CodeBase is used. On every
                // other platform, the process working directory is used.
                if (Platform.Equals("WinCE"))
                {
                    m_CurrentPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                }
                else
                {
                    // The working directory can differ from the executable's folder, for example
                    // when a shortcut sets another start folder, and every settings file then goes
                    // there.
                    m_CurrentPath = Directory.GetCurrentDirectory();
                }
                // Worked out again on each read. The path fields of this class captured it once,
                // when the type was initialized, so a later change of working directory does not
                // move them. The per-form language files build their path from CurrentPath on
                // every call and do follow such a change.
                return m_CurrentPath;
            }
        }
        /// <summary>
        /// 查找创建ini文件
        /// </summary>
        /// <param name="filePath"></param>
        public static void CreateFile(string filePath)
        {
            // Creates only the missing parent directory, never the file. That is why each Load
            // method still checks File.Exists afterwards. For a path ending in ads\adapp.ads, it
            // ensures the ads folder exists.
            if (!Directory.Exists(Path.GetDirectoryName(filePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            }
        }
        /// <summary>
        /// 读取或创建ini参数文件
        /// </summary>
        public static void LoadBaseFile()
        {
            // Language loads first, because AppsName and AppsCompany read the language index and
            // the per-form language files use the mode. Reader settings load after communication
            // from the same file. Database, monitor and parking settings are not loaded here and
            // need their own Load calls.
            LoadLanguage();
            LoadApplication();
            LoadAutoLogin();
            LoadCommunication();
            LoadReader();
        }
        #endregion

        #region 拼码操作
        /// <summary>
        /// 输入进入
        /// </summary>
        public static DateTime InputTime = DateTime.Now;

        /// <summary>
        /// 输入顺序
        /// </summary>
        public static int InputOrder = 0;

        /// <summary>
        /// 键盘输入
        /// </summary>
        private static string mKeyInput = "";
        /// <summary>
        /// 计拼码
        /// </summary>
        private static int mKeyCount = 0;

        /// <summary>
        /// 求字符出现次数
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="substring">子串</param>
        /// <returns></returns>
        private static int SubstringCount(string str, string substring)
        {
            // Counts non-overlapping occurrences by removing them all and dividing the lost length
            // by the substring length. For example, 'ABABA' with 'AB' becomes 'A', losing 4
            // characters, and 4 / 2 = 2.
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                return (str.Length - strReplaced.Length) / substring.Length;
            }
            // No occurrence returns 0 without running the replace.
            return 0;
        }

        /// <summary>
        /// 键盘输入
        /// </summary>
        public static void KeyInput(Keys keys)
        {
            // The buffer is cleared once it exceeds 100 characters, before the new key is added.
            // It holds at most 101 characters, and old keystrokes are dropped all at once rather
            // than one at a time.
            if (mKeyInput.Length > 100) mKeyInput = "";
            // The Keys value is cast straight to a char. Letter keys give their uppercase letter
            // (Keys.A is 'A') and D0 to D9 give '0' to '9'. Other keys give whatever character
            // shares their code.
            mKeyInput += ((char)keys).ToString();
        }
        /// <summary>
        /// 输入次数
        /// </summary>
        public static int KeyCount()
        {
            // Holds the count from the last KeyContains(Keys, int) call. A match resets it to 0.
            return mKeyCount;
        }
        /// <summary>
        /// 判断输入
        /// </summary>
        public static bool KeyContains(string keyword)
        {
            // Case-insensitive substring test over the whole buffer. A match clears the buffer, so
            // one typed keyword is reported once. A buffer of 'XADMIN' with keyword 'admin'
            // returns true and empties it.
            if (mKeyInput.ToUpper().Contains(keyword.ToUpper()))
            {
                mKeyInput = "";
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断输入
        /// </summary>
        public static bool KeyContains(Keys keys, string keyword)
        {
            // Delegates to the keyword overload, so the result depends only on the buffer and the
            // keyword.
            return KeyContains(keyword);
        }
        /// <summary>
        /// 判断计拼码
        /// </summary>
        public static bool KeyContains(Keys keys, int count)
        {
            // Counts how often that key's character appears anywhere in the buffer, not only in a
            // row. For example, the buffer 'QAQQ' with Keys.Q gives 3.
            mKeyCount = SubstringCount(mKeyInput, ((char)keys).ToString());
            // Reaching the count resets both the counter and the buffer, so the next series starts
            // from nothing. With count 3 and 'QAQQ', this returns true and empties the buffer.
            if (mKeyCount >= count)
            {
                mKeyCount = 0;
                mKeyInput = "";
                return true;
            }
            return false;
        }
        #endregion

        #region 语言设置
        /// <summary>
        /// 语言设置文件
        /// </summary>
        private static string strLanguagePath = CurrentPath + "\\language\\language.ini";

        /// <summary>
        /// 语言
        /// </summary>
        private static string mLanguageMode = "en-us";
        /// <summary>
        /// 语言
        /// </summary>
        private static string mLanguageName = "English";
        /// <summary>
        /// 语言
        /// </summary>
        private static int mLanguage = 0;
        /// <summary>
        /// 语言选择
        /// </summary>
        private static string mLngShow = "0,1,2";
        /// <summary>
        /// 语言数量
        /// </summary>
        private static int mLngCount = 3;

        /// <summary>
        /// 语言
        /// </summary>
        public static string LanguageMode
        {
            get
            {
                return mLanguageMode;
            }
            set
            {
                // SaveLanguage finishes by reading ModeN for the current index back from the file.
                // A mode set here therefore lasts only when the file has no entry for that index.
                mLanguageMode = value;
                SaveLanguage();
            }
        }
        /// <summary>
        /// 语言名称
        /// </summary>
        public static LngType AppsLanguage
        {
            get
            {
                // The language index cast to LngType. AppsName and AppsCompany test it against
                // LngType.CHN.
                return (LngType)mLanguage;
            }
            set
            {
                // Saving also reads mode and name for the new index back from the file. Setting
                // the language therefore updates LanguageMode as well, provided the file lists
                // that index.
                mLanguage = (int)value;
                SaveLanguage();
            }
        }
        /// <summary>
        /// 语言
        /// </summary>
        public static int Language
        {
            get
            {
                return mLanguage;
            }
            set
            {
                // Same effect as the AppsLanguage setter, taking a raw index.
                mLanguage = value;
                SaveLanguage();
            }
        }
        /// <summary>
        /// 语言选择
        /// </summary>
        public static string LngShow
        {
            get
            {
                return mLngShow;
            }
            set
            {
                // Stored as given. This code only saves and loads the text, with the initial value
                // '0,1,2'.
                mLngShow = value;
                SaveLanguage();
            }
        }
        /// <summary>
        /// 语言数量
        /// </summary>
        public static int LngCount
        {
            get
            {
                return mLngCount;
            }
            set
            {
                // LngCount decides how many built-in mode and name pairs SaveLanguage writes, at
                // most three.
                mLngCount = value;
                SaveLanguage();
            }
        }

        /// <summary>
        /// 保存语言
        /// </summary>
        public static void SaveLanguage()
        {
            // Creates the language directory if it is missing, so the file can be written there.
            CreateFile(strLanguagePath);

            IniFile iniFile = new IniFile(strLanguagePath);

            //LANGUAGE
            iniFile.WriteValue("LANGUAGE", "Type", mLanguage);
            iniFile.WriteValue("LANGUAGE", "LngShow", mLngShow);
            iniFile.WriteValue("LANGUAGE", "LngCount", mLngCount);

            //ENGLISH
            if (mLngCount > 0)
            {
                // Each built-in pair is written only when LngCount covers its index. LngCount 2
                // writes indexes 0 and 1 and leaves any Mode2 or Name2 already in the file as they
                // are.
                iniFile.WriteValue("LANGUAGE", "Mode0", "en-us");
                iniFile.WriteValue("LANGUAGE", "Name0", "English");
            }

            //CHINA
            if (mLngCount > 1)
            {
                // Index 1 is simplified Chinese, the same index that GetLanguageString treats as
                // Chinese.
                iniFile.WriteValue("LANGUAGE", "Mode1", "zh-cn");
                iniFile.WriteValue("LANGUAGE", "Name1", "简体中文");
            }

            //CHINA TW
            if (mLngCount > 2)
            {
                // Index 2 is traditional Chinese, written only when LngCount is at least 3.
                iniFile.WriteValue("LANGUAGE", "Mode2", "zh-tw");
                iniFile.WriteValue("LANGUAGE", "Name2", "繁体中文");
            }
            // Reads mode and name for the selected index back from the file just written. Type 1
            // with LngCount 3 yields zh-cn. If that index has no entry, the previous mode and name
            // stay.
            mLanguageMode = iniFile.GetString("LANGUAGE", "Mode" + mLanguage.ToString(), mLanguageMode);
            mLanguageName = iniFile.GetString("LANGUAGE", "Name" + mLanguage.ToString(), mLanguageName);
        }

        /// <summary>
        /// 取得语言名称
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetLanguageName(int type)
        {
            // Returns the fixed text 'No Language' when the file is missing. For an index with no
            // NameN entry, the fallback is the current language name, not an empty string.
            if (!File.Exists(strLanguagePath))
                return "No Language";

            IniFile iniFile = new IniFile(strLanguagePath);
            return iniFile.GetString("LANGUAGE", "Name" + type.ToString(), mLanguageName);
        }

        /// <summary>
        /// 装载语言
        /// </summary>
        public static void LoadLanguage()
        {
            CreateFile(strLanguagePath);
            // On first run the file is created with the default index 0 and three languages.
            if (!File.Exists(strLanguagePath))
                SaveLanguage();

            IniFile iniFile = new IniFile(strLanguagePath);

            // The index is read first because the keys below are built from it. Index 2 reads
            // Mode2 and Name2.
            mLanguage = iniFile.GetInt32("LANGUAGE", "Type", mLanguage);
            mLngShow = iniFile.GetString("LANGUAGE", "LngShow", mLngShow);
            mLngCount = iniFile.GetInt32("LANGUAGE", "LngCount", mLngCount);

            mLanguageMode = iniFile.GetString("LANGUAGE", "Mode" + mLanguage.ToString(), mLanguageMode);
            mLanguageName = iniFile.GetString("LANGUAGE", "Name" + mLanguage.ToString(), mLanguageName);
        }

        /// <summary>
        /// Only index 1 returns the Chinese text. Index 0 and any other, including 2, return the
        /// English text.
        /// </summary>
        public static string GetLanguageString(string en, string cn)
        {
            if (mLanguage == 1)
            {
                return cn;
            }
            return en;
        }

        /// <summary>
        /// 装载语言
        /// </summary>
        public static string[] LoadLanguage(string fileName, string[] enArray, string[] cnArray, string[] twArray)
        {
            // Per-form strings live in language\<mode>\<fileName>.ini, so each language mode keeps
            // its own copy, for example language\zh-cn\Form1.ini.
            string strPath = CurrentPath + "\\language\\" + mLanguageMode + "\\" + fileName + ".ini";
            CreateFile(strPath);
            // A missing file is first filled from the array for the current mode, so the reads
            // below find every entry.
            if (!File.Exists(strPath))
            {
                SaveLanguage(fileName, enArray, cnArray, twArray);
            }
            IniFile iniFile = new IniFile(strPath);
            List<string> lngList = new List<string>();
            // COUNT records how many entries the file holds. When it is missing, the English array
            // length is used.
            int lngAdd = iniFile.GetInt32("MAIN", "COUNT", enArray.Length);

            // The count is clamped to the shortest of the three arrays, so the read loop stays
            // within each of them.
            lngAdd = Math.Min(lngAdd, enArray.Length);
            lngAdd = Math.Min(lngAdd, cnArray.Length);
            lngAdd = Math.Min(lngAdd, twArray.Length);

            int i = 0;
            // Existing entries are read from the file with the array text as the fallback. Edited
            // translations in the file therefore win over the built-in strings.
            for (; i < lngAdd; i++)
            {
                // The mode string decides the array: zh-cn takes the simplified array, zh-tw the
                // traditional one, and any other mode the English one.
                if (mLanguageMode == "zh-cn")
                {
                    lngList.Add(iniFile.GetString("MAIN", "Name" + i.ToString("0000"), cnArray[i]));
                }
                else if (mLanguageMode == "zh-tw")
                {
                    lngList.Add(iniFile.GetString("MAIN", "Name" + i.ToString("0000"), twArray[i]));
                }
                else
                {
                    lngList.Add(iniFile.GetString("MAIN", "Name" + i.ToString("0000"), enArray[i]));
                }
            }
            // Entries past the stored count, up to the English array length, are new: they are
            // written from the arrays and then read back. With COUNT 3 in the file and five
            // strings passed, entries 0 to 2 come from the file and Name0003 and Name0004 are
            // added.
            for (; i < enArray.Length; i++)
            {
                if (mLanguageMode == "zh-cn")
                {
                    iniFile.WriteValue("MAIN", "Name" + i.ToString("0000"), cnArray[i]);
                    lngList.Add(iniFile.GetString("MAIN", "Name" + i.ToString("0000"), cnArray[i]));
                }
                else if (mLanguageMode == "zh-tw")
                {
                    iniFile.WriteValue("MAIN", "Name" + i.ToString("0000"), twArray[i]);
                    lngList.Add(iniFile.GetString("MAIN", "Name" + i.ToString("0000"), twArray[i]));
                }
                else
                {
                    iniFile.WriteValue("MAIN", "Name" + i.ToString("0000"), enArray[i]);
                    lngList.Add(iniFile.GetString("MAIN", "Name" + i.ToString("0000"), enArray[i]));
                }
            }
            // COUNT is set to the English array length, so a later call with the same arrays reads
            // every entry from the file.
            iniFile.WriteValue("MAIN", "COUNT", enArray.Length);
            return lngList.ToArray();
        }

        /// <summary>
        /// 保存语言
        /// </summary>
        public static void SaveLanguage(string fileName, string[] enArray, string[] cnArray, string[] twArray)
        {
            // Writes every entry up to the English array length with built-in text for the current
            // mode, replacing any edits. Keys pad the index to four digits: Name0000, Name0001 and
            // so on.
            string strPath = CurrentPath + "\\language\\" + mLanguageMode + "\\" + fileName + ".ini";
            IniFile iniFile = new IniFile(strPath);
            // COUNT is written first, as the English array length, whatever the lengths of the
            // other arrays.
            iniFile.WriteValue("MAIN", "COUNT", enArray.Length);
            for (int i = 0; i < enArray.Length; i++)
            {
                if (mLanguageMode == "zh-cn")
                {
                    iniFile.WriteValue("MAIN", "Name" + i.ToString("0000"), cnArray[i]);
                }
                else if (mLanguageMode == "zh-tw")
                {
                    iniFile.WriteValue("MAIN", "Name" + i.ToString("0000"), twArray[i]);
                }
                else
                {
                    iniFile.WriteValue("MAIN", "Name" + i.ToString("0000"), enArray[i]);
                }
            }
        }
        /// <summary>
        /// 保存到文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="lngArray"></param>
        public static void SaveLanguageToFile(string fileName, string[] lngArray)
        {
            // Same layout as SaveLanguage, but from one array that is already in the target
            // language.
            string strPath = CurrentPath + "\\language\\" + mLanguageMode + "\\" + fileName + ".ini";
            IniFile iniFile = new IniFile(strPath);
            iniFile.WriteValue("MAIN", "COUNT", lngArray.Length);
            for (int i = 0; i < lngArray.Length; i++)
            {
                iniFile.WriteValue("MAIN", "Name" + i.ToString("0000"), lngArray[i]);
            }
        }

        /// <summary>
        /// 装载语言
        /// </summary>
        public static string[] LoadLanguageForFile(string fileName, string[] lngArray)
        {
            string strPath = CurrentPath + "\\language\\" + mLanguageMode + "\\" + fileName + ".ini";
            CreateFile(strPath);
            // A missing file is filled from the given array before it is read.
            if (!File.Exists(strPath))
            {
                SaveLanguageToFile(fileName, lngArray);
            }
            IniFile iniFile = new IniFile(strPath);
            List<string> lngList = new List<string>();
            // Unlike LoadLanguage, the default when COUNT is missing is 1. Such a file yields only
            // Name0000 from disk, and the rest are rewritten from the array.
            int lngAdd = iniFile.GetInt32("MAIN", "COUNT", 1);
            lngAdd = Math.Min(lngAdd, lngArray.Length);
            int i = 0;
            for (; i < lngAdd; i++)
            {
                // Entries within the stored count keep the file's text, with the array entry as
                // the fallback.
                lngList.Add(iniFile.GetString("MAIN", "Name" + i.ToString("0000"), lngArray[i]));
            }
            for (; i < lngArray.Length; i++)
            {
                // New entries are written from the array and then read back, so the returned list
                // always has one item per array entry.
                iniFile.WriteValue("MAIN", "Name" + i.ToString("0000"), lngArray[i]);
                lngList.Add(iniFile.GetString("MAIN", "Name" + i.ToString("0000"), lngArray[i]));
            }
            // COUNT ends equal to the array length, so the next call with the same array reads
            // everything from the file.
            iniFile.WriteValue("MAIN", "COUNT", lngArray.Length);
            return lngList.ToArray();
        }
        #endregion

        #region 监控设置
        /// <summary>
        /// 监控设置文件
        /// </summary>
        private static string stMonitorPath = CurrentPath + "\\ads\\admonitor.ads";

        /// <summary>
        /// 拍摄类型
        /// </summary>
        private static int mFlowType = 0;
        /// <summary>
        /// 匹配度1
        /// </summary>
        private static int mMatchers1 = 500;
        /// <summary>
        /// 匹配度2
        /// </summary>
        private static int mMatchers2 = 0;
        /// <summary>
        /// 默认监控
        /// </summary>
        private static string mDefaultMonitor = "";
        /// <summary>
        /// 监控索引
        /// </summary>
        private static int mIndex = 0;
        /// <summary>
        /// 匹配度异常所在摄像地址
        /// </summary>
        private static int mMatIndex = 0;

        /// <summary>
        /// 拍摄类型
        /// </summary>
        public static int FlowType
        {
            get
            {
                return mFlowType;
            }
            set
            {
                // Each monitor setter saves through SaveMonitor, which rewrites the whole MONITOR
                // section.
                mFlowType = value;
                SaveMonitor();
            }
        }

        /// <summary>
        /// 匹配度1
        /// </summary>
        public static int Matchers1
        {
            get
            {
                return mMatchers1;
            }
            set
            {
                // Stored as a plain integer. The initial value is 500.
                mMatchers1 = value;
                SaveMonitor();
            }
        }

        /// <summary>
        /// 匹配度2
        /// </summary>
        public static int Matchers2
        {
            get
            {
                return mMatchers2;
            }
            set
            {
                mMatchers2 = value;
                SaveMonitor();
            }
        }

        /// <summary>
        /// 默认监控
        /// </summary>
        public static string DefaultMonitor
        {
            get
            {
                return mDefaultMonitor;
            }
            set
            {
                mDefaultMonitor = value;
                SaveMonitor();
            }
        }
        /// <summary>
        /// 监控索引
        /// </summary>
        public static int Index
        {
            get
            {
                return mIndex;
            }
            set
            {
                mIndex = value;
                SaveMonitor();
            }
        }
        /// <summary>
        /// 匹配度异常所在摄像地址
        /// </summary>
        public static int MatIndex
        {
            get
            {
                return mMatIndex;
            }
            set
            {
                mMatIndex = value;
                SaveMonitor();
            }
        }

        /// <summary>
        /// 保存监控设置
        /// </summary>
        public static void SaveMonitor()
        {
            // FlowType and MatIndex are written with a note after the value. FlowType's note lists
            // four codes, 0 to 3. LoadMonitor reads both keys back with GetInt32.
            CreateFile(stMonitorPath);

            IniFile iniFile = new IniFile(stMonitorPath);

            //监控参数
            iniFile.WriteValue("MONITOR", "FlowType", mFlowType.ToString() + " //0-640,1-1600,2-2048,3-2592");
            // The default monitor is stored under the key Monitor, not DefaultMonitor. LoadMonitor
            // uses the same key.
            iniFile.WriteValue("MONITOR", "Monitor", mDefaultMonitor);
            iniFile.WriteValue("MONITOR", "Index", mIndex);
            iniFile.WriteValue("MONITOR", "Matchers1", mMatchers1);
            iniFile.WriteValue("MONITOR", "Matchers2", mMatchers2);
            // The value is followed by a short note, the same way FlowType is written.
            iniFile.WriteValue("MONITOR", "MatIndex", mMatIndex.ToString() + " //image site");
        }

        /// <summary>
        /// 装载监控设置
        /// </summary>
        public static void LoadMonitor()
        {
            CreateFile(stMonitorPath);
            // On first run the defaults, including Matchers1 = 500, are written before reading.
            if (!File.Exists(stMonitorPath))
                SaveMonitor();

            IniFile iniFile = new IniFile(stMonitorPath);

            //监控参数
            mFlowType = iniFile.GetInt32("MONITOR", "FlowType", mFlowType);
            // Read from the key Monitor, matching SaveMonitor.
            mDefaultMonitor = iniFile.GetString("MONITOR", "Monitor", mDefaultMonitor);
            mIndex = iniFile.GetInt32("MONITOR", "Index", mIndex);
            mMatchers1 = iniFile.GetInt32("MONITOR", "Matchers1", mMatchers1);
            mMatchers2 = iniFile.GetInt32("MONITOR", "Matchers2", mMatchers2);
            mMatIndex = iniFile.GetInt32("MONITOR", "MatIndex", mMatIndex);
        }
        #endregion

        #region 停车设置
        /// <summary>
        /// 停车设置文件
        /// </summary>
        private static string strParkingPath = CurrentPath + "\\ads\\adparking.ads";
        /// <summary>
        /// 省
        /// </summary>
        private static string mProvince = "粤";
        /// <summary>
        /// 控制器密码
        /// </summary>
        private static string mLockPassword = "";
        /// <summary>
        /// 默认控制
        /// </summary>
        private static int mControllerID = 0;
        /// <summary>
        /// 自动控制
        /// </summary>
        private static bool mAutoController = false;
        /// <summary>
        /// 泊车区域权值
        /// </summary>
        private static int mParkingAreaID = 0;
        /// <summary>
        /// 泊车入出权值
        /// </summary>
        private static int mParkingIn2Out = 5;
        /// <summary>
        /// 泊车出入权值
        /// </summary>
        private static int mParkingOut2In = 20;
        /// <summary>
        /// 单双设置
        /// </summary>
        private static bool mIsSingleDoor = false;
        /// <summary>
        /// 防倒设置
        /// </summary>
        private static bool mIsAntiPassback = false;
        /// <summary>
        /// 重复过车报警
        /// </summary>
        private static bool mIsDuplicateThrough = false;
        /// <summary>
        /// 监控收费机
        /// </summary>
        private static bool mIsMonitorHost = false;
        /// <summary>
        /// 交接班开启
        /// </summary>
        private static bool mShiftExchange = false;
        /// <summary>
        /// 启动收费机
        /// </summary>
        private static bool mIsRunStartMonitor = false;
        /// <summary>
        /// 时间交班
        /// </summary>
        private static string mShiftTime = DateTime.Now.ToString();
        /// <summary>
        /// 开始交班时间
        /// </summary>
        private static string mShiftStartTime = DateTime.Now.ToString();
        /// <summary>
        /// 结束交班时间
        /// </summary>
        private static string mShiftStopTime = DateTime.Now.ToString();

        /// <summary>
        /// 省
        /// </summary>
        public static string Province
        {
            get
            {
                return mProvince;
            }
            set
            {
                // Each parking setter saves through SaveParking, rewriting the whole PARKING
                // section.
                mProvince = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 控制器密码
        /// </summary>
        public static string LockPassword
        {
            get
            {
                return mLockPassword;
            }
            set
            {
                // Stored and written as plain text.
                mLockPassword = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 默认控制
        /// </summary>
        public static int ControllerID
        {
            get
            {
                return mControllerID;
            }
            set
            {
                mControllerID = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 自动控制
        /// </summary>
        public static bool AutoController
        {
            get
            {
                return mAutoController;
            }
            set
            {
                mAutoController = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 泊车区域权值
        /// </summary>
        public static int ParkingAreaID
        {
            get
            {
                return mParkingAreaID;
            }
            set
            {
                mParkingAreaID = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 泊车入出权值
        /// </summary>
        public static int ParkingIn2Out
        {
            get
            {
                return mParkingIn2Out;
            }
            set
            {
                mParkingIn2Out = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 泊车出入权值
        /// </summary>
        public static int ParkingOut2In
        {
            get
            {
                return mParkingOut2In;
            }
            set
            {
                mParkingOut2In = value;
                SaveParking();
            }
        }

        /// <summary>
        /// 单双设置
        /// </summary>
        public static bool IsSingleDoor
        {
            get
            {
                return mIsSingleDoor;
            }
            set
            {
                // Written under the key SingleDoor, without the Is prefix.
                mIsSingleDoor = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 防倒设置
        /// </summary>
        public static bool IsAntiPassback
        {
            get
            {
                return mIsAntiPassback;
            }
            set
            {
                mIsAntiPassback = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 重复过车报警
        /// </summary>
        public static bool IsDuplicateThrough
        {
            get
            {
                return mIsDuplicateThrough;
            }
            set
            {
                mIsDuplicateThrough = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 监控收费机
        /// </summary>
        public static bool IsMonitorHost
        {
            get
            {
                return mIsMonitorHost;
            }
            set
            {
                mIsMonitorHost = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 交接班开启
        /// </summary>
        public static bool ShiftExchange
        {
            get
            {
                return mShiftExchange;
            }
            set
            {
                mShiftExchange = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 启动收费机
        /// </summary>
        public static bool IsRunStartMonitor
        {
            get
            {
                return mIsRunStartMonitor;
            }
            set
            {
                mIsRunStartMonitor = value;
                SaveParking();
            }
        }
        /// <summary>
        /// 时间交班
        /// </summary>
        public static DateTime ShiftTime
        {
            get
            {
                // Stored as text from DateTime.ToString and parsed back with Convert.ToDateTime,
                // both under the current culture. Text in another format raises FormatException
                // here. The initial values are the moment the class was first initialized.
                return Convert.ToDateTime(mShiftTime);
            }
            set
            {
                // Kept as text in the current culture's format, which is exactly what goes into
                // the file.
                mShiftTime = value.ToString();
                SaveParking();
            }
        }
        /// <summary>
        /// 开始交班时间
        /// </summary>
        public static DateTime ShiftStartTime
        {
            get
            {
                // Parsed on every read, with the same culture dependence as ShiftTime.
                return Convert.ToDateTime(mShiftStartTime);
            }
            set
            {
                mShiftStartTime = value.ToString();
                SaveParking();
            }
        }
        /// <summary>
        /// 结束交班时间
        /// </summary>
        public static DateTime ShiftStopTime
        {
            get
            {
                // Parsed on every read, with the same culture dependence as ShiftTime.
                return Convert.ToDateTime(mShiftStopTime);
            }
            set
            {
                mShiftStopTime = value.ToString();
                SaveParking();
            }
        }

        /// <summary>
        /// 保存停车设置
        /// </summary>
        public static void SaveParking()
        {
            // Creates only the ads directory if it is missing.
            CreateFile(strParkingPath);

            IniFile iniFile = new IniFile(strParkingPath);

            //停车参数
            iniFile.WriteValue("PARKING", "Province", mProvince);
            // Written as plain text without passing through DESEncrypt.
            iniFile.WriteValue("PARKING", "LockPassword", mLockPassword);
            iniFile.WriteValue("PARKING", "ControllerID", mControllerID);
            iniFile.WriteValue("PARKING", "AutoController", mAutoController);
            iniFile.WriteValue("PARKING", "ParkingAreaID", mParkingAreaID);
            iniFile.WriteValue("PARKING", "ParkingIn2Out", mParkingIn2Out);
            iniFile.WriteValue("PARKING", "ParkingOut2In", mParkingOut2In);
            // The bool fields use shorter keys without the Is prefix: SingleDoor, AntiPassback,
            // DuplicateThrough, MonitorHost, RunStartMonitor. LoadParking reads the same names.
            iniFile.WriteValue("PARKING", "SingleDoor", mIsSingleDoor);
            iniFile.WriteValue("PARKING", "AntiPassback", mIsAntiPassback);
            iniFile.WriteValue("PARKING", "DuplicateThrough", mIsDuplicateThrough);
            iniFile.WriteValue("PARKING", "MonitorHost", mIsMonitorHost);
            iniFile.WriteValue("PARKING", "ShiftExchange", mShiftExchange);
            iniFile.WriteValue("PARKING", "RunStartMonitor", mIsRunStartMonitor);
            // The shift times are written as the stored strings, so the file holds
            // culture-formatted date text.
            iniFile.WriteValue("PARKING", "ShiftTime", mShiftTime);
            iniFile.WriteValue("PARKING", "ShiftStartTime", mShiftStartTime);
            iniFile.WriteValue("PARKING", "ShiftStopTime", mShiftStopTime);
        }

        /// <summary>
        /// 装载停车设置
        /// </summary>
        public static void LoadParking()
        {
            CreateFile(strParkingPath);
            // On first run the defaults, including shift times set to the moment of
            // initialization, are written before reading.
            if (!File.Exists(strParkingPath))
                SaveParking();

            IniFile iniFile = new IniFile(strParkingPath);

            //停车参数
            mProvince = iniFile.GetString("PARKING", "Province", mProvince);
            mLockPassword = iniFile.GetString("PARKING", "LockPassword", mLockPassword);
            mControllerID = iniFile.GetInt32("PARKING", "ControllerID", mControllerID);
            mAutoController = iniFile.GetBoolean("PARKING", "AutoController", mAutoController);
            mParkingAreaID = iniFile.GetInt32("PARKING", "ParkingAreaID", mParkingAreaID);
            mParkingIn2Out = iniFile.GetInt32("PARKING", "ParkingIn2Out", mParkingIn2Out);
            mParkingOut2In = iniFile.GetInt32("PARKING", "ParkingOut2In", mParkingOut2In);
            mIsSingleDoor = iniFile.GetBoolean("PARKING", "SingleDoor", mIsSingleDoor);
            mIsAntiPassback = iniFile.GetBoolean("PARKING", "AntiPassback", mIsAntiPassback);
            mIsDuplicateThrough = iniFile.GetBoolean("PARKING", "DuplicateThrough", mIsDuplicateThrough);
            mIsMonitorHost = iniFile.GetBoolean("PARKING", "MonitorHost", mIsMonitorHost);
            mShiftExchange = iniFile.GetBoolean("PARKING", "ShiftExchange", mShiftExchange);
            mIsRunStartMonitor = iniFile.GetBoolean("PARKING", "RunStartMonitor", mIsRunStartMonitor);
            // Shift times are read as raw strings. Parsing waits until a DateTime getter is read.
            mShiftTime = iniFile.GetString("PARKING", "ShiftTime", mShiftTime);
            mShiftStartTime = iniFile.GetString("PARKING", "ShiftStartTime", mShiftStartTime);
            mShiftStopTime = iniFile.GetString("PARKING", "ShiftStopTime", mShiftStopTime);
        }
        #endregion

        #region 读卡设置
        /// <summary>
        /// 读卡设置文件
        /// </summary>
        private static string strReaderPath = CurrentPath + "\\ads\\appcomm.ads";

        /// <summary>
        /// 设置模式
        /// </summary>
        private static int mSettingsType = 0;
        /// <summary>
        /// 读卡类型
        /// </summary>
        private static string mReaderType = "P";
        /// <summary>
        /// 读卡器IP
        /// </summary>
        private static int mReaderID = 0;
        /// <summary>
        /// 读卡响应
        /// </summary>
        private static int mReaderBeep = 1;
        /// <summary>
        /// 写卡数据
        /// </summary>
        private static string mWriteCard = "";
        /// <summary>
        /// 写卡密码A
        /// </summary>
        private static string mWriteCardA = "";
        /// <summary>
        /// 快捷写标方式
        /// </summary>
        private static int mQuickWriteMode = 0;
        /// <summary>
        /// 写标方式
        /// </summary>
        private static int mWriteMode = 0;
        /// <summary>
        /// 写标类别
        /// </summary>
        private static int mWriteType = 0;
        /// <summary>
        /// 写标扇区
        /// </summary>
        private static int mWritePosition = 0;
        /// <summary>
        /// 自增步进类型
        /// </summary>
        private static int mWriteAutoAddType = 1;
        /// <summary>
        /// 自增进制类型
        /// </summary>
        private static int mWriteAutoType = 1;
        /// <summary>
        /// 自增步进
        /// </summary>
        private static bool mWriteAutoAdd = false;
        /// <summary>
        /// 自增16进制
        /// </summary>
        private static bool mWriteAutoAddHex = false;
        /// <summary>
        /// 自增步进数
        /// </summary>
        private static int mWriteAutoAddStep = 1;
        /// <summary>
        /// 自增加密
        /// </summary>
        private static bool mWriteAutoEncrypt = false;
        /// <summary>
        /// 卡号长度
        /// </summary>
        private static int mTagLen = 12;
        /// <summary>
        /// 卡号数值
        /// </summary>
        private static string mTagNumber = "00000000";
        /// <summary>
        /// 卡号掩码
        /// </summary>
        private static string mTagMask = "000000000000000000000000";
        /// <summary>
        /// 卡号固定
        /// </summary>
        private static string mTagHead = "00000000";
        /// <summary>
        /// 卡号固尾
        /// </summary>
        private static string mTagEnd = "00000000";
        /// <summary>
        /// 卡号固定
        /// </summary>
        private static string mTagFixData = "0000";
        /// <summary>
        /// 选定卡类型
        /// </summary>
        private static int mChooseWriteType = 1;
        /// <summary>
        /// 激活卡密钥
        /// </summary>
        private static string mChooseAccessPwd = "00000000";
        /// <summary>
        /// 盘存间隔
        /// </summary>
        private static int mInventoryInterval = 50;
        /// <summary>
        /// 盘点标签数
        /// </summary>
        private static int mInventoryMaxTag = 80;

        /// <summary>
        /// 设置模式
        /// </summary>
        public static int SettingsType
        {
            get
            {
                return mSettingsType;
            }
            set
            {
                // Each reader setter saves through SaveReader, which rewrites the READER section
                // of the file the communication settings also use.
                mSettingsType = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 读卡类型
        /// </summary>
        public static string ReaderType
        {
            get
            {
                return mReaderType;
            }
            set
            {
                // The initial value 'P' is stored as plain text. This code gives it no further
                // meaning.
                mReaderType = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 读卡器IP
        /// </summary>
        public static int ReaderID
        {
            get
            {
                return mReaderID;
            }
            set
            {
                mReaderID = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 读卡响应
        /// </summary>
        public static int ReaderBeep
        {
            get
            {
                return mReaderBeep;
            }
            set
            {
                mReaderBeep = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 写卡数据
        /// </summary>
        public static string WriteCard
        {
            get
            {
                return mWriteCard;
            }
            set
            {
                mWriteCard = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 写卡密码A
        /// </summary>
        public static string WriteCardA
        {
            get
            {
                return mWriteCardA;
            }
            set
            {
                // Written as plain text without passing through DESEncrypt.
                mWriteCardA = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 快捷写标方式
        /// </summary>
        public static int QuickWriteMode
        {
            get
            {
                return mQuickWriteMode;
            }
            set
            {
                mQuickWriteMode = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 写标方式
        /// </summary>
        public static int WriteMode
        {
            get
            {
                return mWriteMode;
            }
            set
            {
                mWriteMode = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 写标类别
        /// </summary>
        public static int WriteType
        {
            get
            {
                return mWriteType;
            }
            set
            {
                mWriteType = value;
                SaveReader();
            }
        }

        /// <summary>
        /// 写标扇区
        /// </summary>
        public static int WritePosition
        {
            get
            {
                return mWritePosition;
            }
            set
            {
                mWritePosition = value;
                SaveReader();
            }
        }

        /// <summary>
        /// 自增步进类型
        /// </summary>
        public static int WriteAutoAddType
        {
            get
            {
                return mWriteAutoAddType;
            }
            set
            {
                mWriteAutoAddType = value;
                SaveReader();
            }
        }

        /// <summary>
        /// 自增进制类型
        /// </summary>
        public static int WriteAutoType
        {
            get
            {
                return mWriteAutoType;
            }
            set
            {
                mWriteAutoType = value;
                SaveReader();
            }
        }

        /// <summary>
        /// 自增步进
        /// </summary>
        public static bool WriteAutoAdd
        {
            get
            {
                return mWriteAutoAdd;
            }
            set
            {
                mWriteAutoAdd = value;
                SaveReader();
            }
        }

        /// <summary>
        /// 自增16进制
        /// </summary>
        public static bool WriteAutoAddHex
        {
            get
            {
                return mWriteAutoAddHex;
            }
            set
            {
                mWriteAutoAddHex = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 自增步进数
        /// </summary>
        public static int WriteAutoAddStep
        {
            get
            {
                return mWriteAutoAddStep;
            }
            set
            {
                // Stored as an integer with initial value 1. This code applies no step itself.
                mWriteAutoAddStep = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 自增加密
        /// </summary>
        public static bool WriteAutoEncrypt
        {
            get
            {
                return mWriteAutoEncrypt;
            }
            set
            {
                mWriteAutoEncrypt = value;
                SaveReader();
            }
        }

        /// <summary>
        /// 卡号长度
        /// </summary>
        public static int TagLen
        {
            get
            {
                return mTagLen;
            }
            set
            {
                // Stored with no check against the lengths of TagNumber, TagMask, TagHead or
                // TagEnd.
                mTagLen = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 卡号数值
        /// </summary>
        public static string TagNumber
        {
            get
            {
                return mTagNumber;
            }
            set
            {
                mTagNumber = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 卡号掩码
        /// </summary>
        public static string TagMask
        {
            get
            {
                return mTagMask;
            }
            set
            {
                mTagMask = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 卡号固定
        /// </summary>
        public static string TagHead
        {
            get
            {
                return mTagHead;
            }
            set
            {
                mTagHead = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 卡号固尾
        /// </summary>
        public static string TagEnd
        {
            get
            {
                return mTagEnd;
            }
            set
            {
                mTagEnd = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 卡号固定
        /// </summary>
        public static string TagFixData
        {
            get
            {
                return mTagFixData;
            }
            set
            {
                mTagFixData = value;
                SaveReader();
            }
        }

        /// <summary>
        /// 选定卡类型
        /// </summary>
        public static int ChooseWriteType
        {
            get
            {
                return mChooseWriteType;
            }
            set
            {
                mChooseWriteType = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 激活卡密钥
        /// </summary>
        public static string ChooseAccessPwd
        {
            get
            {
                return mChooseAccessPwd;
            }
            set
            {
                // Written as plain text, initially eight zero characters.
                mChooseAccessPwd = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 盘存间隔
        /// </summary>
        public static int InventoryInterval
        {
            get
            {
                return mInventoryInterval;
            }
            set
            {
                // Stored as an integer with initial value 50.
                mInventoryInterval = value;
                SaveReader();
            }
        }
        /// <summary>
        /// 盘点标签数
        /// </summary>
        public static int InventoryMaxTag
        {
            get
            {
                return mInventoryMaxTag;
            }
            set
            {
                mInventoryMaxTag = value;
                SaveReader();
            }
        }

        /// <summary>
        /// 保存读卡设置
        /// </summary>
        public static void SaveReader()
        {
            // strReaderPath is the same appcomm file as the communication settings. Both sections
            // share one file and stay apart only by their section names.
            CreateFile(strReaderPath);

            IniFile iniFile = new IniFile(strReaderPath);

            iniFile.WriteValue("READER", "SettingsType", mSettingsType);
            iniFile.WriteValue("READER", "ReaderType", mReaderType);
            iniFile.WriteValue("READER", "ReaderID", mReaderID);
            iniFile.WriteValue("READER", "WriteCard", mWriteCard);
            iniFile.WriteValue("READER", "WriteCardA", mWriteCardA);
            iniFile.WriteValue("READER", "QuickWriteMode", mQuickWriteMode);
            iniFile.WriteValue("READER", "WriteMode", mWriteMode);
            iniFile.WriteValue("READER", "WriteType", mWriteType);
            iniFile.WriteValue("READER", "WritePosition", mWritePosition);
            iniFile.WriteValue("READER", "WriteAutoAddType", mWriteAutoAddType);
            iniFile.WriteValue("READER", "WriteAutoType", mWriteAutoType);
            iniFile.WriteValue("READER", "WriteAutoAdd", mWriteAutoAdd);
            iniFile.WriteValue("READER", "WriteAutoAddStep", mWriteAutoAddStep);
            iniFile.WriteValue("READER", "WriteAutoAddHex", mWriteAutoAddHex);
            iniFile.WriteValue("READER", "WriteAutoEncrypt", mWriteAutoEncrypt);
            // ReaderBeep is written after the auto-increment keys. LoadReader reads it by name
            // under the same section.
            iniFile.WriteValue("READER", "ReaderBeep", mReaderBeep);

            // The card-number layout strings are written as stored, under the same READER section.
            iniFile.WriteValue("READER", "TagLen", mTagLen);
            iniFile.WriteValue("READER", "TagNumber", mTagNumber);
            iniFile.WriteValue("READER", "TagMask", mTagMask);
            iniFile.WriteValue("READER", "TagHead", mTagHead);
            iniFile.WriteValue("READER", "TagEnd", mTagEnd);
            iniFile.WriteValue("READER", "TagFixData", mTagFixData);

            iniFile.WriteValue("READER", "ChooseWriteType", mChooseWriteType);
            iniFile.WriteValue("READER", "ChooseAccessPwd", mChooseAccessPwd);

            iniFile.WriteValue("READER", "InventoryInterval", mInventoryInterval);
            iniFile.WriteValue("READER", "InventoryMaxTag", mInventoryMaxTag);
        }

        /// <summary>
        /// 装载读卡设置
        /// </summary>
        public static void LoadReader()
        {
            CreateFile(strReaderPath);
            // If LoadCommunication has already created the shared file, this check finds it
            // present and writes no defaults. Missing READER keys then fall back to the current
            // field values.
            if (!File.Exists(strReaderPath))
                SaveReader();

            IniFile iniFile = new IniFile(strReaderPath);

            // Keys are read with the names SaveReader writes, each with the current field as the
            // fallback.
            mSettingsType = iniFile.GetInt32("READER", "SettingsType", mSettingsType);
            mReaderType = iniFile.GetString("READER", "ReaderType", mReaderType);
            mReaderID = iniFile.GetInt32("READER", "ReaderID", mReaderID);
            mWriteCard = iniFile.GetString("READER", "WriteCard", mWriteCard);
            mWriteCardA = iniFile.GetString("READER", "WriteCardA", mWriteCardA);
            mQuickWriteMode = iniFile.GetInt32("READER", "QuickWriteMode", mQuickWriteMode);
            mWriteMode = iniFile.GetInt32("READER", "WriteMode", mWriteMode);
            mWriteType = iniFile.GetInt32("READER", "WriteType", mWriteType);
            mWritePosition = iniFile.GetInt32("READER", "WritePosition", mWritePosition);
            mWriteAutoAddType = iniFile.GetInt32("READER", "WriteAutoAddType", mWriteAutoAddType);
            mWriteAutoType = iniFile.GetInt32("READER", "WriteAutoType", mWriteAutoType);
            mWriteAutoAdd = iniFile.GetBoolean("READER", "WriteAutoAdd", mWriteAutoAdd);
            mWriteAutoAddStep = iniFile.GetInt32("READER", "WriteAutoAddStep", mWriteAutoAddStep);
            mWriteAutoAddHex = iniFile.GetBoolean("READER", "WriteAutoAddHex", mWriteAutoAddHex);
            mWriteAutoEncrypt = iniFile.GetBoolean("READER", "WriteAutoEncrypt", mWriteAutoEncrypt);
            mReaderBeep = iniFile.GetInt32("READER", "ReaderBeep", mReaderBeep);

            // The card-number settings are read back as strings and an integer, with no
            // cross-check between them.
            mTagLen = iniFile.GetInt32("READER", "TagLen", mTagLen);
            mTagNumber = iniFile.GetString("READER", "TagNumber", mTagNumber);
            mTagMask = iniFile.GetString("READER", "TagMask", mTagMask);
            mTagHead = iniFile.GetString("READER", "TagHead", mTagHead);
            mTagEnd = iniFile.GetString("READER", "TagEnd", mTagEnd);
            mTagFixData = iniFile.GetString("READER", "TagFixData", mTagFixData);

            mChooseWriteType = iniFile.GetInt32("READER", "ChooseWriteType", mChooseWriteType);
            mChooseAccessPwd = iniFile.GetString("READER", "ChooseAccessPwd", mChooseAccessPwd);

            // The inventory settings fall back to 50 and 80 when their keys are missing.
            mInventoryInterval = iniFile.GetInt32("READER", "InventoryInterval", mInventoryInterval);
            mInventoryMaxTag = iniFile.GetInt32("READER", "InventoryMaxTag", mInventoryMaxTag);
        }
        #endregion
    }
}
