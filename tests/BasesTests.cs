/*
 * Exercises the shared library with xunit facts covering card-number conversion by card type, the
 * CRC and BLAKE2b helpers, the updater run through CmdProcess, the INI file, the masked and hex
 * input boxes, network checks, list sorting, forms and settings files. BasesTests holds facts that
 * share no state. BasesWindowTests shows forms and changes the process working directory, so its
 * collection turns off parallel runs. Each settings run goes into a fresh AppDomain through
 * InDomain, and the result comes back as one string stored under the "read" key.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Initializer;
using SOLRINIX.Security;
using Valsanex;
using Xunit;

namespace Tests
{
    public class BasesTests
    {
        [Fact]
        public void CardNumbersGoToTagDataAndBackByCardType()
        {
            // ID card (type 1): BCD, X as A, padded with F to 12 bytes.
            byte[] id = ConvertData.SetDataToNo(1, "11010519491231002X");
            // The 17 digits plus A for X make 18 hex digits, or 9 bytes, and six F digits add 3
            // bytes for a total of 12 bytes, which is 24 hex digits.
            Assert.Equal("11010519491231002AFFFFFF", ConvertData.ByteArrayToHexString(id));
            // A passive reply carries the number from payload offset 1.
            byte[] reply = new byte[13];
            // Byte 0 stays zero and the twelve encoded bytes fill offsets 1 to 12.
            id.CopyTo(reply, 1);
            Assert.Equal("11010519491231002X", ConvertData.GetNoForData(1, reply, 1, reply.Length));
            // Chinese card (type 4): GB2312 text padded with zeros.
            byte[] text = ConvertData.SetDataToNo(4, "粤B12345");
            // In GB2312 the Chinese character takes two bytes and B12345 takes six, so 8 bytes of
            // text get four zero bytes to reach 12.
            Assert.Equal(12, text.Length);
            // The zero padding does not appear in the decoded text.
            Assert.Equal("粤B12345", ConvertData.GetNoForData(4, text, 0, text.Length));
        }

        [Fact]
        public void CardNumbersThatDoNotFitTheCardTypeAreRefused()
        {
            Assert.Null(ConvertData.SetDataToNo(1, "1101051949123100"));   // 16 digits is no ID number
            Assert.Null(ConvertData.SetDataToNo(2, "12AB567890123456"));   // bank card: digits only
            Assert.Null(ConvertData.SetDataToNo(4, "一二三四五六七"));       // 14 bytes do not fit 12
            Assert.Null(ConvertData.GetNoForData(0, new byte[12], 0, 12)); // blank tag: no plate
        }

        [Fact]
        public void Crc16ValsanexIsTheProtocolCrcWithItsBytesSwapped()
        {
            // CRC-16/MODBUS of "123456789" is 0x4B37; the tag check byte is the low byte, 0x4B.
            int crc = CRCEncryptionProvider.CRC16_VALSANEX(Encoding.ASCII.GetBytes("123456789"));
            Assert.Equal(0x374B, crc);
            // Casting the returned int to byte keeps only its low byte, which after the swap is
            // the CRC's high byte.
            Assert.Equal(0x4B, (byte)crc);
        }

        [Fact]
        public void Blake2bGivesThePublishedDigests()
        {
            // Both cases ask for 64 bytes, so each expected digest is 128 hex digits long.
            Assert.Equal("BA80A53F981C4D0D6A2797B69F12F6E94C212F14685AC4B74B12BB6FDBFFA2D17D87C5392AAB792DC252D5DE4533CC9518D38AA8DBF1925AB92386EDD4009923",
                BLAKE2EncryptionProvider.Blake2bToHexString("", "", "616263", 64, true));
            var key = new StringBuilder();
            // The key is the 64 bytes 00 through 3F, written as 128 hex digits.
            for (int i = 0; i < 64; i++) key.Append(i.ToString("X2"));
            Assert.Equal("10EBB67700B1868EFB4417987ACF4690AE9D972FB7A590C2F02871799AAA4786B5E996E8F0F4EB981FC214B005F42D2FF4233499391653DF7AEFCBC13FC51568",
                BLAKE2EncryptionProvider.Blake2bToHexString(key.ToString(), "", "", 64, true));
        }

        [Fact]
        public void CmdProcessReturnsWhatTheUpdaterPrints()
        {
            // HttpFiles serves each Files entry at its path under http.Url, and the using block
            // disposes it when the test ends.
            var http = new HttpFiles();
            using (http)
            {
                http.Files["/version/update.xml"] = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><UpdateInfo><Version no=\"3.0.0.7\" /><FilesInfo></FilesInfo></UpdateInfo>");
                http.Files["/version/updatedesc.xml"] = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><UpdateInfo><Desc /><DescEN /></UpdateInfo>");
                // The updater is run from the assembly file that defines UpdateHelper.
                string exe = typeof(UpdateHelper).Assembly.Location;
                // Start returns the printed output directly.
                Assert.Contains("VERSION:3007", new CmdProcess().Start(exe, "VERSION " + http.Url + " 0"));

                // RealAction does not hand back the output, so the test reads Message in the
                // ProcessExited handler and waits up to 30 seconds for the event.
                var cmd = new CmdProcess();
                string message = null;
                using (var exited = new ManualResetEventSlim())
                {
                    cmd.ProcessExited += (s, e) => { message = ((CmdProcess)s).Message; exited.Set(); };
                    cmd.RealAction(exe, "VERSION " + http.Url + " 0");
                    Assert.True(exited.Wait(30000));
                }
                Assert.Contains("VERSION:3007", message);
            }
        }

        [Fact]
        public void IniFileReadsWhatItWroteAndKeepsTheDefaultOtherwise()
        {
            // A unique file name means no run reads another run's file.
            string path = Path.Combine(Path.GetTempPath(), "ini" + Guid.NewGuid().ToString("N") + ".ads");
            try
            {
                var ini = new IniFile(path);
                // With no file on disk, the default passed in comes back.
                Assert.Equal("def", ini.GetString("APPBASE", "AppsNameEN", "def"));   // no file yet
                ini.WriteValue("APPBASE", "ImageType", "2  //Database = 0,Xml = 1,Photo = 2");
                ini.WriteValue("APPBASE", "AppsColor", -984833);
                ini.WriteValue("READER", "WriteAutoAdd", true);
                // The same section and key in lower case replace the earlier line instead of
                // adding one. The single-line check below confirms this, and the value read is the
                // later 1.
                ini.WriteValue("appbase", "imagetype", "1  //Database = 0,Xml = 1,Photo = 2");

                ini = new IniFile(path);
                Assert.Equal(1, ini.GetInt32("APPBASE", "ImageType", 9));              // comment after the number
                Assert.Equal(-984833, ini.GetInt32("APPBASE", "AppsColor", 0));
                Assert.True(ini.GetBoolean("READER", "WriteAutoAdd", false));
                Assert.Equal(7, ini.GetInt32("READER", "ImageType", 7));               // key of another section
                Assert.Single(File.ReadAllLines(path), line => line.StartsWith("imagetype=", StringComparison.OrdinalIgnoreCase));
                ini.WriteValue("READER", "TagLen", "x");
                Assert.Equal(12, ini.GetInt32("READER", "TagLen", 12));                 // not a number
                Assert.False(ini.GetBoolean("READER", "TagLen", false));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// TypingBox exposes OnKeyPress so keys can be fed in without a window or focus.
        /// </summary>
        private class TypingBox : FormatTextBox
        {
            public void Type(string keys)
            {
                foreach (char c in keys) OnKeyPress(new KeyPressEventArgs(c));
            }
        }

        [Fact]
        public void FormatTextBoxTakesOnlyWhatTheMaskAllows()
        {
            // A mask of HH-HH-HH-HH with fill character '0' starts as eight zero slots separated
            // by dashes.
            var box = new TypingBox { InputChar = '0', InputMask = "HH-HH-HH-HH" };
            box.StdInputMask = FormatTextBox.InputMaskType.Hex;       // a custom-mask name: the mask stays
            Assert.Equal("00-00-00-00", box.Text);
            box.SelectionStart = 0;
            box.Type("1G2a3");                                        // G is no hex digit, '-' is skipped
            Assert.Equal("12-a3-00-00", box.Text);
            // Text keeps the dashes, while Value drops them and gives the eight hex digits.
            Assert.Equal("12a30000", box.Value);
            box.Type("\b");                                           // back to the slot before the caret
            Assert.Equal("12-a0-00-00", box.Text);

            // Eight digits fill every slot, and the dashes are put back.
            box.Value = "E2003412";
            Assert.Equal("E2-00-34-12", box.Text);
            box.Value = "E200";                                       // too short: ignored
            Assert.Equal("E2-00-34-12", box.Text);
            // With ErrorInvalid on, the same short value throws instead of being ignored.
            box.ErrorInvalid = true;
            Assert.Throws<ApplicationException>(() => box.Value = "E200");

            box.StdInputMask = FormatTextBox.InputMaskType.None;      // a plain text box
            box.Text = "915000";
            Assert.Equal("915000", box.Value);
        }

        [Fact]
        public void QuickHexNumberWrapsWithinItsBytes()
        {
            // Three bytes hold 0 to 0xFFFFFF. Plus from 0xFFFFFE reaches the top and then wraps to
            // 0, and Minus from 0 wraps back to the top.
            var qhc = new QuickHexControl { ByteLength = 3, Value = 0xFFFFFE };
            qhc.Plus();
            Assert.Equal("FFFFFF", qhc.Hex);
            qhc.Plus();
            Assert.Equal(0UL, qhc.Value);
            qhc.Minus();
            Assert.Equal(0xFFFFFFUL, qhc.Value);
            qhc.ByteLength = 2;                                       // a shorter card number is cut to its range
            Assert.Equal("FFFF", qhc.Hex);
        }

        [Fact]
        public void SameNetIsDecidedByTheLocalAddressesAndMasks()
        {
            // The loopback address must be in the local list. An address on its network counts as
            // the same net, while an outside address or a host name does not.
            Assert.Contains("127.0.0.1", SystemBase.GetIPAddress());
            Assert.True(SystemBase.CheckIsSameNet("127.0.0.5"));
            Assert.False(SystemBase.CheckIsSameNet("203.0.113.9"));
            Assert.False(SystemBase.CheckIsSameNet("reader"));
            // 256 is past the 0 to 255 range of an octet.
            Assert.False(RegexBase.IsIPv4("192.168.1.256"));
            // IsDec accepts a leading zero but not a hex letter.
            Assert.True(RegexBase.IsDec("0123") && !RegexBase.IsDec("12A"));
        }

        [Fact]
        public void ColumnSorterOrdersTheListByTheChosenColumn()
        {
            var list = new ListView();
            // Creating the control gives the list a handle before items are added and sorted.
            list.CreateControl();
            foreach (var row in new[] { new[] { "1", "b" }, new[] { "2", "C" }, new[] { "3", "a" } })
                list.Items.Add(new ListViewItem(row));
            var sorter = new ListViewColumnSorter { SortColumn = 1, Order = SortOrder.Ascending };
            list.ListViewItemSorter = sorter;
            list.Sort();
            // Column 1 holds b, C and a. Ascending order gives a, b, C, which is rows 3, 1 and 2,
            // so upper and lower case are not split apart.
            Assert.Equal(new[] { "3", "1", "2" }, new[] { list.Items[0].Text, list.Items[1].Text, list.Items[2].Text });
            sorter.Order = SortOrder.Descending;
            list.Sort();
            // Descending order puts C, from row 2, first.
            Assert.Equal("2", list.Items[0].Text);
        }
    }

    /// <summary>
    /// Tests in this collection do not run in parallel with other collections, because they show
    /// windows and change the process working directory.
    /// </summary>
    [CollectionDefinition("Bases alone", DisableParallelization = true)]
    public class BasesAloneCollection
    {
    }

    /// <summary>Windows and the working-directory settings files, run after the other tests.</summary>
    [Collection("Bases alone")]
    public class BasesWindowTests
    {
        /// <summary>
        /// LoadingForm counts ControlLoad calls and records Cancel before passing both on to
        /// BaseForm.
        /// </summary>
        private class LoadingForm : BaseForm
        {
            public int Loads;
            public bool Cancelled;
            public override void ControlLoad(object sender, EventArgs e)
            {
                base.ControlLoad(sender, e);
                Loads++;
            }
            public override void Cancel(object sender, EventArgs e)
            {
                Cancelled = true;
                base.Cancel(sender, e);
            }
        }

        [Fact]
        public void BaseFormCallsControlLoadWhenShownAndEscapeCancels()
        {
            using (var form = new LoadingForm())
            {
                form.Text = "Settings";
                form.Show();
                // Pumping messages after Show lets the load handling run before the count is
                // checked.
                Application.DoEvents();
                Assert.Equal(1, form.Loads);
                Assert.Equal(IniSettings.AppsColor, form.BackColor);
                // Escape passed through PassOnKeys is expected to reach Cancel and leave the form
                // hidden.
                form.PassOnKeys(form, new KeyEventArgs(Keys.Escape));
                Application.DoEvents();
                Assert.True(form.Cancelled);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void TreePickerFormShowsTheTitleItIsGivenOrTheListCaption()
        {
            using (var named = new ItemsTreeViewForm("Readers"))
            using (var plain = new ItemsTreeViewForm())
            {
                Assert.Equal("Readers", named.Text);
                // With no title given, the caption follows the current language setting.
                Assert.Equal(IniSettings.AppsLanguage == LngType.English ? "List" : "列表", plain.Text);
            }
        }

        [Fact]
        public void WeatherGivesEveryListedCityACodeOfItsOwn()
        {
            // Every province's cities are loaded in turn, and each non-empty city code is checked
            // against the first city that claimed it.
            var weather = new Weather();
            var provinces = new ComboBox();
            var cities = new ComboBox();
            weather.Init(ref provinces);
            var owner = new System.Collections.Generic.Dictionary<string, string>();
            foreach (string province in provinces.Items)
            {
                weather.ChangeCityArray(province, ref cities);
                foreach (string city in cities.Items)
                {
                    string code = weather.CityToCode(city);
                    // Cities with no code are skipped, so any number of them may share the empty
                    // string.
                    if (code == "") continue;
                    if (!owner.ContainsKey(code)) owner[code] = city;
                    // A second, different city with the same code fails, and the message names
                    // both cities.
                    Assert.True(owner[code] == city, city + " has the code of " + owner[code]);
                }
            }
        }

        /// <summary>
        /// IniSettings keeps its files under the working directory and reads the paths once, so
        /// each run gets a fresh AppDomain started in the given folder.
        /// </summary>
        private static string InDomain(string dir, CrossAppDomainDelegate action)
        {
            // The working directory is changed before the domain is created and restored only
            // after it is unloaded, so the domain's settings load from dir.
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            AppDomain domain = AppDomain.CreateDomain("settings", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(action);
                // SaveSettings stores nothing under "read", so for that callback this returns
                // null.
                return (string)domain.GetData("read");
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.SetCurrentDirectory(cwd);
            }
        }

        private static void SaveSettings()
        {
            // Loading creates the settings files with defaults when they are missing. The
            // assignments below are expected in the file afterwards, with no save call in between.
            IniSettings.LoadApplication();
            IniSettings.LoadLanguage();
            IniSettings.CompanyEN = "Acme RFID";
            IniSettings.SaveImageType = ImageType.Photo;
            IniSettings.AppsLanguage = LngType.ChineseSimplified;
        }

        private static void ReadSettings()
        {
            IniSettings.LoadApplication();
            IniSettings.LoadLanguage();
            // All values are joined with | into one string so they can cross the domain boundary.
            // AppsLanguage saved as ChineseSimplified is expected to read back equal to
            // LngType.Chinese.
            AppDomain.CurrentDomain.SetData("read", IniSettings.CompanyEN + "|" + IniSettings.SaveImageType + "|" + (IniSettings.AppsLanguage == LngType.Chinese)
                + "|" + IniSettings.GetLanguageString("en", "cn")
                + "|" + IniSettings.LoadLanguage("net/main", new[] { "Search" }, new[] { "搜索" }, new[] { "搜尋" })[0]);
        }

        [Fact]
        public void SettingsFilesAreCreatedWithDefaultsAndKeepWhatWasSet()
        {
            string dir = Path.Combine(Path.GetTempPath(), "set" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                InDomain(dir, SaveSettings);
                // The application settings file sits in an ads folder under the working directory.
                string app = File.ReadAllText(Path.Combine(dir, "ads", "adapp.ads"));
                Assert.Contains("CardType=4", app);                     // a default written when the file was missing
                Assert.Contains("CompanyEN=Acme RFID", app);
                // The second domain reads the saved values back: the company name, Photo, the
                // Chinese check, the cn choice and the simplified caption.
                Assert.Equal("Acme RFID|Photo|True|cn|搜索", InDomain(dir, ReadSettings));
                // Loading a language section writes the given captions into a per-language file,
                // with keys numbered from Name0000.
                Assert.Contains("Name0000=搜索", File.ReadAllText(Path.Combine(dir, "language", "zh-cn", "net", "main.ini")));
            }
            finally
            {
                // The recursive delete removes the ads and language folders that the settings runs
                // created.
                Directory.Delete(dir, true);
            }
        }
    }
}
