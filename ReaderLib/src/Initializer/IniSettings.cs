/*
 * Holds the application's communication, language and reader settings in static fields with
 * built-in defaults and stores them in INI files through IniFile. Each Load method makes sure the
 * folder exists, writes the defaults when the file is missing, then reads every key back with the
 * current field value as fallback. Each property setter updates its field and at once rewrites
 * that whole section. Communication and reader settings share one file under separate sections,
 * while per-form language files sit in a folder named by the current language mode. A small key
 * buffer fed by KeyInput lets callers detect a typed keyword or repeated presses of one key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace ReaderLib.Initializer
{
    /// <summary>
    /// declare the setting file
    /// </summary>
    public class IniSettings
    {
        /// <summary>
        /// Appliction path
        /// </summary>
        private static string m_CurrentPath;

        #region Communication
        /// <summary>
        /// Computed once during type initialization from CurrentPath, so a later change of working
        /// directory does not move this file.
        /// </summary>
        private static string strCommunicationPath = CurrentPath + "\\ads\\appcomm.ads";           //Communication setting file path
        /// <summary>
        /// Selects the link that HostName and HostPort report: 0 serial, 1 network, 2 USB; any
        /// other value makes them return an empty name and port 0.
        /// </summary>
        private static int mCommunication = 0;
        private static string mUSBDevPath = "";
        private static int mUSBType = 0;
        private static string mIP = "192.168.2.115";
        private static int mIPPort = 49152;
        private static string mPortName = "COM1";
        private static int mBaudRate = 9600;
        private static int mDataBit = 3;
        private static int mStopBit = 0;
        private static int mParity = 0;
        private static int mHandshake = 0;
        private static string mAddressList = "";
        private static string mTemporaryPath = "";


        /// <summary>
        /// Setting this immediately rewrites the whole COMMUNICATION section, so a value set before
        /// LoadCommunication runs saves the remaining in-memory defaults over whatever the file
        /// held.
        /// </summary>
        public static int Communication
        {
            get { return mCommunication; }
            set { mCommunication = value; SaveCommunication(); }
        }
        public static string HostName
        {
            get
            {
                // Returns the address field of the active link, so callers need not check
                // Communication themselves.
                switch (mCommunication)
                {
                    case 0: return mPortName;
                    case 1: return mIP;
                    case 2: return mUSBDevPath;
                    default: return "";
                }
            }
        }
        public static int HostPort
        {
            get
            {
                switch (mCommunication)
                {
                    case 0: return mBaudRate;
                    case 1: return mIPPort;
                    case 2: return mUSBType;
                    default: return 0;
                }
            }
        }
        /// <summary>
        /// Like every setter in this region, each assignment runs a full SaveCommunication, so
        /// setting several values in a row writes the file once per value.
        /// </summary>
        public static string USBDevPath { get { return mUSBDevPath; } set { mUSBDevPath = value; SaveCommunication(); } }
        public static int USBType { get { return mUSBType; } set { mUSBType = value; SaveCommunication(); } }

        public static string IP { get { return mIP; } set { mIP = value; SaveCommunication(); } }
        public static int IPPort { get { return mIPPort; } set { mIPPort = value; SaveCommunication(); } }
        public static string PortName { get { return mPortName; } set { mPortName = value; SaveCommunication(); } }
        public static int BaudRate { get { return mBaudRate; } set { mBaudRate = value; SaveCommunication(); } }
        public static int DataBit { get { return mDataBit; } set { mDataBit = value; SaveCommunication(); } }
        public static int StopBit { get { return mStopBit; } set { mStopBit = value; SaveCommunication(); } }
        public static int Parity { get { return mParity; } set { mParity = value; SaveCommunication(); } }
        public static int Handshake { get { return mHandshake; } set { mHandshake = value; SaveCommunication(); } }
        public static string AddressList { get { return mAddressList; } set { mAddressList = value; SaveCommunication(); } }
        public static string TemporaryPath { get { return mTemporaryPath; } set { mTemporaryPath = value; SaveCommunication(); } }

        /// <summary>
        /// Save to setting file
        /// </summary>
        public static void SaveCommunication()
        {
            // CreateFile only ensures the ads folder exists; it does not create the file.
            CreateFile(strCommunicationPath);
            IniFile file = new IniFile(strCommunicationPath);
            // Writes every communication key, not only the changed one, so the section mirrors all
            // in-memory fields after each save.
            file.WriteValue("COMMUNICATION", "Communication", mCommunication);
            file.WriteValue("COMMUNICATION", "IP", mIP);
            file.WriteValue("COMMUNICATION", "IPPort", mIPPort);
            file.WriteValue("COMMUNICATION", "PortName", mPortName);
            file.WriteValue("COMMUNICATION", "BaudRate", mBaudRate);
            file.WriteValue("COMMUNICATION", "DataBit", mDataBit);
            file.WriteValue("COMMUNICATION", "StopBit", mStopBit);
            file.WriteValue("COMMUNICATION", "Parity", mParity);
            file.WriteValue("COMMUNICATION", "Handshake", mHandshake);
            file.WriteValue("COMMUNICATION", "USBDevPath", mUSBDevPath);
            file.WriteValue("COMMUNICATION", "USBType", mUSBType);
            file.WriteValue("COMMUNICATION", "AddressList", mAddressList);
            file.WriteValue("COMMUNICATION", "TemporaryPath", mTemporaryPath);
        }
        /// <summary>
        /// Load Communication setting
        /// </summary>
        public static void LoadCommunication()
        {
            //Communication setting file path
            CreateFile(strCommunicationPath);
            // CreateFile made only the folder, so a missing file is first filled with the current
            // defaults before reading.
            if (!File.Exists(strCommunicationPath)) SaveCommunication();
            IniFile file = new IniFile(strCommunicationPath);
            // Each read passes the current field as fallback, so keys absent from the file keep
            // their in-memory value instead of resetting.
            mCommunication = file.GetInt32("COMMUNICATION", "Communication", mCommunication);
            mIP = file.GetString("COMMUNICATION", "IP", mIP);
            mIPPort = file.GetInt32("COMMUNICATION", "IPPort", mIPPort);
            mPortName = file.GetString("COMMUNICATION", "PortName", mPortName);
            mBaudRate = file.GetInt32("COMMUNICATION", "BaudRate", mBaudRate);
            mDataBit = file.GetInt32("COMMUNICATION", "DataBit", mDataBit);
            mStopBit = file.GetInt32("COMMUNICATION", "StopBit", mStopBit);
            mParity = file.GetInt32("COMMUNICATION", "Parity", mParity);
            mHandshake = file.GetInt32("COMMUNICATION", "Handshake", mHandshake);
            mUSBDevPath = file.GetString("COMMUNICATION", "USBDevPath", mUSBDevPath);
            mUSBType = file.GetInt32("COMMUNICATION", "USBType", mUSBType);
            mAddressList = file.GetString("COMMUNICATION", "AddressList", mAddressList);
            mTemporaryPath = file.GetString("COMMUNICATION", "TemporaryPath", mTemporaryPath);
        }
        #endregion


        #region Method

        /// <summary>
        /// Get current platform
        /// </summary>
        private static string Platform
        {
            get
            {
                // Yields the PlatformID name, such as WinCE or Win32NT, which CurrentPath compares
                // against.
                return Environment.OSVersion.Platform.ToString();
            }
        }

        /// <summary>
        /// Current path of application
        /// </summary>
        public static string CurrentPath
        {
            get
            {
                // On Windows CE the folder comes from the executing assembly's CodeBase; on
                // Windows NT it is the process working directory. On any other platform
                // m_CurrentPath keeps its earlier value, null before any match, and concatenating
                // null leaves the setting paths as bare fragments such as \ads\appcomm.ads.
                if (Platform.Equals("WinCE"))
                {
                    m_CurrentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                }
                else if (Platform.Equals("Win32NT"))
                {
                    m_CurrentPath = Directory.GetCurrentDirectory();
                }

                // Recomputed on every access, so it follows the working directory on Windows NT,
                // while the setting paths captured it only once at type initialization.
                return m_CurrentPath;
            }
        }

        /// <summary>
        /// Check directory exists,isn't,create directory
        /// </summary>
        public static void CreateFile(string filePath)
        {
            // Creates only the parent folder of filePath, including missing parents; the file
            // itself is left to later writes.
            if (!Directory.Exists(Path.GetDirectoryName(filePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            }
        }

        /// <summary>
        /// Load Base File
        /// </summary>
        public static void LoadBaseFile()
        {
            // Loads only the language settings; communication and reader settings need their own
            // LoadCommunication and LoadReader calls.
            LoadLanguage();
        }
        /// <summary>
        /// Return substring sum
        /// </summary>
        private static int SubstringCount(string str, string substring)
        {
            // Counts non-overlapping matches from the length lost when all of them are removed.
            // Example: str ABA and substring A leave B, so (3 - 1) / 1 = 2. substring must be
            // non-empty, since String.Replace rejects an empty old value; KeyInput always passes
            // one character.
            if (str.Contains(substring))
            {
                string replaceString = str.Replace(substring, "");
                return (str.Length - replaceString.Length) / substring.Length;
            }
            return 0;
        }
        public static DateTime InputTime = DateTime.Now;
        public static int InputOrder = 0;
        /// <summary>
        /// Buffer of recent key presses shared by KeyInput and the KeyContains overloads.
        /// </summary>
        static string mKeyInput = "";
        /// <summary>
        /// Occurrences of the last pressed key in mKeyInput, recomputed on every KeyInput.
        /// </summary>
        static int mKeyCount = 0;

        /// <summary>
        /// KeyPress
        /// </summary>
        public static void KeyInput(Keys keys)
        {
            // Clears the buffer once it exceeds 100 characters, before appending, so it holds at
            // most 101 and earlier presses stop counting after the reset.
            if (mKeyInput.Length > 100) mKeyInput = "";
            // Casts the Keys value straight to a char, so letter keys map to their uppercase
            // letter, such as Keys.A to A.
            mKeyInput += ((char)keys).ToString();
            // The count is how often the just-pressed key appears anywhere in the buffer, not a
            // run of consecutive presses; pressing A, B, A sets it to 2.
            mKeyCount = SubstringCount(mKeyInput, ((char)keys).ToString());
        }
        /// <summary>
        /// Count
        /// </summary>
        public static int KeyCount()
        {
            return mKeyCount;
        }
        /// <summary>
        /// Captured successful input
        /// </summary>
        public static bool KeyContains(string keyword)
        {
            // Case-insensitive match against the whole buffer; a hit clears the buffer but leaves
            // mKeyCount as it was.
            if (mKeyInput.ToUpper().Contains(keyword.ToUpper()))
            {
                mKeyInput = "";
                return true;
            }
            return false;
        }
        /// <summary>
        /// Captured successful input
        /// </summary>
        public static bool KeyContains(int count)
        {
            // True once the last pressed key has occurred at least count times; a hit clears both
            // the count and the buffer so the next detection starts fresh.
            if (mKeyCount >= count)
            {
                mKeyCount = 0;
                mKeyInput = "";
                return true;
            }
            return false;
        }
        /// <summary>
        /// Captured successful input
        /// </summary>
        public static bool KeyContains(Keys keys,string keyword)
        {
            // Forwards to the keyword overload, so matching and clearing behave exactly as in
            // KeyContains(string).
            return KeyContains(keyword);
        }
        /// <summary>
        /// Captured successful input
        /// </summary>
        public static bool KeyContains(Keys keys,int count)
        {
            return KeyContains(count);
        }
        #endregion


        #region Language
        /// <summary>
        /// The numeric values match the Type key in language.ini and the index used in its Mode and
        /// Name keys.
        /// </summary>
        public enum LngType
        {
            EN = 0,
            CN = 1,
            TW = 2
        }

        /// <summary>
        /// AppsLanguage
        /// </summary>
        public static LngType AppsLanguage { get { return (LngType)mLanguage; } set { mLanguage = (int)value; SaveLanguage(); } }
        /// <summary>
        /// Language
        /// </summary>
        public static int Language { get { return mLanguage; } set { mLanguage = value; SaveLanguage(); } }
        /// <summary>
        /// LngShow
        /// </summary>
        public static string LngShow { get { return mLngShow; } set { mLngShow = value; SaveLanguage(); } }
        /// <summary>
        /// LngCount
        /// </summary>
        public static int LngCount { get { return mLngCount; } set { mLngCount = value; SaveLanguage(); } }

        //Language setting
        static string strLanguagePath = CurrentPath + "\\language\\language.ini";      //File Path
        /// <summary>
        /// Names the subfolder under language that holds the per-form language files; refreshed
        /// from the Mode key of the selected language by SaveLanguage and LoadLanguage.
        /// </summary>
        static string mLanguageMode = "en-us";
        static string mLanguageName = "English";

        /// <summary>
        /// Shared by AppsLanguage and Language, so setting either one changes both and rewrites
        /// language.ini.
        /// </summary>
        static int mLanguage = 0;                                               //Format Type 0:EN 1:CN 2:TW
        static string mLngShow = "0,1,2";           //Language Switch Display
        /// <summary>
        /// Decides how many of the three built-in Mode and Name pairs SaveLanguage writes; values
        /// above 3 still write only three.
        /// </summary>
        static int mLngCount = 3;                   //Language Count

        /// <summary>
        /// Save Language setting
        /// </summary>
        public static void SaveLanguage()
        {
            CreateFile(strLanguagePath);
            IniFile file = new IniFile(strLanguagePath);
            file.WriteValue("LANGUAGE", "Type", mLanguage);
            file.WriteValue("LANGUAGE", "LngShow", mLngShow);
            file.WriteValue("LANGUAGE", "LngCount", mLngCount);
            // Writes the built-in pairs in order, one more per step of mLngCount. Example:
            // mLngCount 2 writes Mode0, Name0, Mode1 and Name1 only, so Mode2 then comes from the
            // existing file or stays absent.
            if (mLngCount > 0)
            {
                file.WriteValue("LANGUAGE", "Mode" + 0, "en-us");
                file.WriteValue("LANGUAGE", "Name" + 0, "English");
            }
            if (mLngCount > 1)
            {
                file.WriteValue("LANGUAGE", "Mode" + 1, "zh-cn");
                file.WriteValue("LANGUAGE", "Name" + 1, "简体中文");
            }
            if (mLngCount > 2)
            {
                file.WriteValue("LANGUAGE", "Mode" + 2, "zh-tw");
                file.WriteValue("LANGUAGE", "Name" + 2, "繁体中文");
            }
            // Reads back the pair of the selected language so mLanguageMode follows a changed
            // Language; when that key is absent the current mode is kept and per-form files stay
            // in the old folder.
            mLanguageMode = file.GetString("LANGUAGE", "Mode" + mLanguage, mLanguageMode);
            mLanguageName = file.GetString("LANGUAGE", "Name" + mLanguage, mLanguageName);
        }
        public static string GetLanguageName(int type)
        {
            // Returns a fixed marker while language.ini does not exist; otherwise an absent Name
            // key falls back to the current language name rather than an empty string.
            if (!File.Exists(strLanguagePath)) return "No Language";
            IniFile file = new IniFile(strLanguagePath);
            return file.GetString("LANGUAGE", "Name" + type, mLanguageName);
        }
        /// <summary>
        /// Load Language setting
        /// </summary>
        public static void LoadLanguage()
        {
            //Language setting file path
            CreateFile(strLanguagePath);
            // A missing file is first written from the defaults, which also supplies the Mode and
            // Name keys read below.
            if (!File.Exists(strLanguagePath)) SaveLanguage();
            IniFile file = new IniFile(strLanguagePath);
            mLanguage = file.GetInt32("LANGUAGE", "Type", mLanguage);
            mLngShow = file.GetString("LANGUAGE", "LngShow", mLngShow);
            mLngCount = file.GetInt32("LANGUAGE", "LngCount", mLngCount);
            // Must follow the Type read so the mode and name are looked up for the language just
            // loaded.
            mLanguageMode = file.GetString("LANGUAGE", "Mode" + mLanguage, mLanguageMode);
            mLanguageName = file.GetString("LANGUAGE", "Name" + mLanguage, mLanguageName);
        }
        public static string GetLanguageString(string en, string cn)
        {
            // Only language 1 selects the second text; 0, 2 and any other value return the English
            // text.
            if (mLanguage == 1)
            {
                return cn;
            }
            else
            {
                return en;
            }
        }
        /// <summary>
        /// Returns one display string per element of enArray, taking each from the current mode's
        /// file when the key is present and from that mode's array otherwise, and extends the file
        /// when the arrays have gained entries.
        /// </summary>
        public static string[] LoadLanguage(string fileName, string[] enArray, string[] cnArray, string[] twArray)
        {
            //lanauge file path
            string filePath = CurrentPath + "\\language\\" + mLanguageMode + "\\" + fileName + ".ini";
            // Ensures the language mode folder exists before anything is written or read;
            // SaveLanguage(fileName, ...) relies on this.
            CreateFile(filePath);
            if (!File.Exists(filePath))
            {
                SaveLanguage(fileName, enArray, cnArray, twArray);
            }
            IniFile file = new IniFile(filePath);
            List<string> strTemp = new List<string>();
            int i = 0;

            // COUNT defaults to enArray.Length when the key is absent, then is clipped to the
            // shortest array so the fallback lookups below stay in range.
            int count = file.GetInt32("MAIN", "COUNT", enArray.Length);
            count = Math.Min(count, enArray.Length);
            count = Math.Min(count, cnArray.Length);
            count = Math.Min(count, twArray.Length);
            // Entries below count prefer the file, which keeps edited translations; the array only
            // supplies a value for an absent key.
            for (; i < count; i++)
            {
                if (mLanguageMode == "zh-cn")
                {
                    // Keys are zero-padded to four digits, so index 7 reads Name0007.
                    strTemp.Add(file.GetString("MAIN", "Name" + i.ToString("0000"), cnArray[i]));
                }
                else if (mLanguageMode == "zh-tw")
                {
                    strTemp.Add(file.GetString("MAIN", "Name" + i.ToString("0000"), twArray[i]));
                }
                else
                {
                    strTemp.Add(file.GetString("MAIN", "Name" + i.ToString("0000"), enArray[i]));
                }
            }
            // Continues from count up to enArray.Length, writing each array value into the file
            // before reading it back so new entries appear there. In zh-cn or zh-tw mode the index
            // runs to enArray.Length, so the matching array needs at least that many items.
            // Example: COUNT 5 with arrays of 8 reads entries 0 to 4 from the file and writes 5 to
            // 7.
            for (; i < enArray.Length; i++)
            {
                if (mLanguageMode == "zh-cn")
                {
                    file.WriteValue("MAIN", "Name" + i.ToString("0000"), cnArray[i]);
                    strTemp.Add(file.GetString("MAIN", "Name" + i.ToString("0000"), cnArray[i]));
                }
                else if (mLanguageMode == "zh-tw")
                {
                    file.WriteValue("MAIN", "Name" + i.ToString("0000"), twArray[i]);
                    strTemp.Add(file.GetString("MAIN", "Name" + i.ToString("0000"), twArray[i]));
                }
                else
                {
                    file.WriteValue("MAIN", "Name" + i.ToString("0000"), enArray[i]);
                    strTemp.Add(file.GetString("MAIN", "Name" + i.ToString("0000"), enArray[i]));
                }
            }
            // Records the full array length, so a larger COUNT is cut back and a smaller one now
            // includes the added entries.
            file.WriteValue("MAIN", "COUNT", enArray.Length);
            return strTemp.ToArray();
        }
        /// <summary>
        /// Writes a fresh file for the current mode from the array matching mLanguageMode, using
        /// enArray for any mode other than zh-cn and zh-tw; it does not create the folder, which
        /// LoadLanguage does beforehand.
        /// </summary>
        public static void SaveLanguage(string fileName, string[] enArray, string[] cnArray, string[] twArray)
        {
            //lanauge file path
            string filePath = CurrentPath + "\\language\\" + mLanguageMode + "\\" + fileName + ".ini";
            IniFile file = new IniFile(filePath);
            file.WriteValue("MAIN", "COUNT", enArray.Length);
            for (int i = 0; i < enArray.Length; i++)
            {
                if (mLanguageMode == "zh-cn")
                {
                    file.WriteValue("MAIN", "Name" + i.ToString("0000"), cnArray[i]);
                }
                else if (mLanguageMode == "zh-tw")
                {
                    file.WriteValue("MAIN", "Name" + i.ToString("0000"), twArray[i]);
                }
                else
                {
                    file.WriteValue("MAIN", "Name" + i.ToString("0000"), enArray[i]);
                }
            }
        }
        /// <summary>
        /// Single-array form of SaveLanguage: writes COUNT and every entry of lngArray into the
        /// current mode's folder without creating that folder.
        /// </summary>
        public static void SaveLanguageToFile(string fileName, string[] lngArray)
        {
            //lanauge file path
            string filePath = CurrentPath + "\\language\\" + mLanguageMode + "\\" + fileName + ".ini";
            IniFile file = new IniFile(filePath);
            file.WriteValue("MAIN", "COUNT", lngArray.Length);
            for (int i = 0; i < lngArray.Length; i++)
            {
                file.WriteValue("MAIN", "Name" + i.ToString("0000"), lngArray[i]);
            }
        }

        public static string[] LoadLanguageForFile(string fileName, string[] lngArray)
        {
            string filePath = CurrentPath + "\\language\\" + mLanguageMode + "\\" + fileName + ".ini";
            CreateFile(filePath);
            if (!File.Exists(filePath))
            {
                SaveLanguageToFile(fileName, lngArray);
            }
            IniFile file = new IniFile(filePath);
            List<string> strTemp = new List<string>();
            int i = 0;

            // Unlike the three-array loader, a file without COUNT counts as holding one entry.
            // Example: lngArray of 4 and no COUNT key read entry 0 from the file and write entries
            // 1 to 3 from the array.
            int count = file.GetInt32("MAIN", "COUNT", 1);
            count = Math.Min(count, lngArray.Length);
            for (; i < count; i++)
            {
                strTemp.Add(file.GetString("MAIN", "Name" + i.ToString("0000"), lngArray[i]));
            }
            // Entries past the file's count are written from lngArray and then read back, and
            // COUNT is rewritten below to lngArray.Length.
            for (; i < lngArray.Length; i++)
            {
                file.WriteValue("MAIN", "Name" + i.ToString("0000"), lngArray[i]);
                strTemp.Add(file.GetString("MAIN", "Name" + i.ToString("0000"), lngArray[i]));
            }

            file.WriteValue("MAIN", "COUNT", lngArray.Length);
            return strTemp.ToArray();
        }
        #endregion


        #region Reader
        #region ReaderConfig
        /// <summary>
        /// ReaderType
        /// </summary>
        public static string ReaderType { get { return mReaderType; } set { mReaderType = value; SaveReader(); } }
        /// <summary>
        /// Reader ID
        /// </summary>
        public static int ReaderID { get { return mReaderID; } set { mReaderID = value; SaveReader(); } }
        /// <summary>
        /// Reader Beep
        /// </summary>
        public static int ReaderBeep { get { return mReaderBeep; } set { mReaderBeep = value; SaveReader(); } }
        /// <summary>
        /// WriteCard
        /// </summary>
        public static string WriteCard { get { return mWriteCard; } set { mWriteCard = value; SaveReader(); } }
        /// <summary>
        /// WriteCardA
        /// </summary>
        public static string WriteCardA { get { return mWriteCardA; } set { mWriteCardA = value; SaveReader(); } }
        /// <summary>
        /// Write Mode
        /// </summary>
        public static int WriteMode { get { return mWriteMode; } set { mWriteMode = value; SaveReader(); } }
        /// <summary>
        /// Write byte type
        /// </summary>
        public static int WriteType { get { return mWriteType; } set { mWriteType = value; SaveReader(); } }
        /// <summary>
        /// Position
        /// </summary>
        public static int WritePosition { get { return mWritePosition; } set { mWritePosition = value; SaveReader(); } }
        /// <summary>
        /// AutoAdd
        /// </summary>
        public static bool WriteAutoAdd { get { return mWriteAutoAdd; } set { mWriteAutoAdd = value; SaveReader(); } }
        /// <summary>
        /// AutoAddHex
        /// </summary>
        public static bool WriteAutoAddHex { get { return mWriteAutoAddHex; } set { mWriteAutoAddHex = value; SaveReader(); } }
        /// <summary>
        /// Add Step
        /// </summary>
        public static int WriteAutoAddStep { get { return mWriteAutoAddStep; } set { mWriteAutoAddStep = value; SaveReader(); } }
        /// <summary>
        /// Encrypt
        /// </summary>
        public static bool WriteAutoEncrypt { get { return mWriteAutoEncrypt; } set { mWriteAutoEncrypt = value; SaveReader(); } }

        /// <summary>
        /// TagLen
        /// </summary>
        public static int TagLen { get { return mTagLen; } set { mTagLen = value; SaveReader(); } }
        /// <summary>
        /// TagNumber
        /// </summary>
        public static string TagNumber { get { return mTagNumber; } set { mTagNumber = value; SaveReader(); } }
        /// <summary>
        /// TagMask
        /// </summary>
        public static string TagMask { get { return mTagMask; } set { mTagMask = value; SaveReader(); } }
        /// <summary>
        /// TagHead
        /// </summary>
        public static string TagHead { get { return mTagHead; } set { mTagHead = value; SaveReader(); } }
        /// <summary>
        /// TagEnd
        /// </summary>
        public static string TagEnd { get { return mTagEnd; } set { mTagEnd = value; SaveReader(); } }

        /// <summary>
        /// Same path as strCommunicationPath, so reader and communication settings share one file,
        /// kept apart by the READER and COMMUNICATION sections.
        /// </summary>
        static string strReaderPath = CurrentPath + "\\ads\\appcomm.ads";      //File Path

        static string mReaderType = "P";                      //Reader type (P:Parallel, M:Serial ,X:USB)
        static int mReaderID = 0;                             //Reader ID
        static int mReaderBeep = 1;                         //Beep(0:Open ,1:Close)
        static string mWriteCard = "";                        //Write Card Number
        static string mWriteCardA = "";                       //Write Card Number A

        static int mWriteMode = 0;                                      //Write Type (0:Hex,1:Decimalism)
        static int mWriteType = 0;                                      //Write Style (0:CR,1:CR+LN,2:LN,3:"<CR>","<LF>")
        static int mWritePosition = 0;                                  //Write Position
        static bool mWriteAutoAdd = false;                              //Write Automatic plus
        static bool mWriteAutoAddHex = false;                           //Write Automatically plus is 16 hexadecimal
        static int mWriteAutoAddStep = 1;                               //Write Automatically plus Length
        static bool mWriteAutoEncrypt = false;                          //Write Encrypt

        static int mTagLen = 12;                                        //Tag Length
        static string mTagNumber = "";                                  //Tag Characters
        static string mTagMask = "";                                    //Tag Insert
        static string mTagHead = "";                                    //Tag Head
        static string mTagEnd = "";                                     //Tag End

        /// <summary>
        /// Save Reader setting
        /// </summary>
        public static void SaveReader()
        {
            // Rewrites the whole READER section on every reader property change, as
            // SaveCommunication does for its section; only the folder is created here.
            CreateFile(strReaderPath);
            IniFile file = new IniFile(strReaderPath);
            file.WriteValue("READER", "ReaderType", mReaderType);
            file.WriteValue("READER", "ReaderID", mReaderID);
            file.WriteValue("READER", "WriteCard", mWriteCard);
            file.WriteValue("READER", "WriteCardA", mWriteCardA);
            file.WriteValue("READER", "WriteMode", mWriteMode);
            file.WriteValue("READER", "WriteType", mWriteType);
            file.WriteValue("READER", "WritePosition", mWritePosition);
            file.WriteValue("READER", "WriteAutoAdd", mWriteAutoAdd);
            file.WriteValue("READER", "WriteAutoAddStep", mWriteAutoAddStep);
            file.WriteValue("READER", "WriteAutoAddHex", mWriteAutoAddHex);
            file.WriteValue("READER", "WriteAutoEncrypt", mWriteAutoEncrypt);
            file.WriteValue("READER", "ReaderBeep", mReaderBeep);
            file.WriteValue("READER", "TagLen", mTagLen);
            file.WriteValue("READER", "TagNumber", mTagNumber);
            file.WriteValue("READER", "TagMask", mTagMask);
            file.WriteValue("READER", "TagHead", mTagHead);
            file.WriteValue("READER", "TagEnd", mTagEnd);
        }
        /// <summary>
        /// Load Reader setting
        /// </summary>
        public static void LoadReader()
        {
            CreateFile(strReaderPath);
            // The file may already exist from SaveCommunication without a READER section; then no
            // defaults are written, and each read below falls back to the in-memory value instead.
            if (!File.Exists(strReaderPath)) SaveReader();
            IniFile file = new IniFile(strReaderPath);
            // Reads use the same key names SaveReader writes, so a key renamed on one side only
            // would silently fall back to the in-memory default.
            mReaderType = file.GetString("READER", "ReaderType", mReaderType);
            mReaderID = file.GetInt32("READER", "ReaderID", mReaderID);
            mWriteCard = file.GetString("READER", "WriteCard", mWriteCard);
            mWriteCardA = file.GetString("READER", "WriteCardA", mWriteCardA);
            mWriteMode = file.GetInt32("READER", "WriteMode", mWriteMode);
            mWriteType = file.GetInt32("READER", "WriteType", mWriteType);
            mWritePosition = file.GetInt32("READER", "WritePosition", mWritePosition);
            mWriteAutoAdd = file.GetBoolean("READER", "WriteAutoAdd", mWriteAutoAdd);
            mWriteAutoAddStep = file.GetInt32("READER", "WriteAutoAddStep", mWriteAutoAddStep);
            mWriteAutoAddHex = file.GetBoolean("READER", "WriteAutoAddHex", mWriteAutoAddHex);
            mWriteAutoEncrypt = file.GetBoolean("READER", "WriteAutoEncrypt", mWriteAutoEncrypt);
            mReaderBeep = file.GetInt32("READER", "ReaderBeep", mReaderBeep);
            mTagLen = file.GetInt32("READER", "TagLen", mTagLen);
            mTagNumber = file.GetString("READER", "TagNumber", mTagNumber);
            mTagMask = file.GetString("READER", "TagMask", mTagMask);
            mTagHead = file.GetString("READER", "TagHead", mTagHead);
            mTagEnd = file.GetString("READER", "TagEnd", mTagEnd);
        }
        #endregion

        #endregion
    }
}
