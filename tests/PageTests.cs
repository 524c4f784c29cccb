using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReaderStandIn;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Controls;
using SOLRINIX.Device.Reader.Controls.Controls;
using SOLRINIX.Initializer;
using Valsanex.AuxiliaryClass;
using Valsanex.Demo;
using Valsanex.Demo.AdvancedElse;
using Valsanex.Demo.AdvancedSenior;
using Valsanex.Demo.Page;
using Valsanex.LocalControls.Galtevo.NewSettings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The M/Q/H/F/I reader pages under UcMainPage, each driven through its own buttons while
    /// frmMain is linked over TCP to the reader stand-in, as a user gets them.
    /// </summary>
    public class PageTests : ProgramDriver
    {
        /// <summary>
        /// Tag1 and Tag2 are the first fields of the first two TwoTags lines, so a test can compare
        /// an EPC shown or stored with the tag it started as.
        /// </summary>
        const string Tag1 = "E20000172211014418905A3B", Tag2 = "300833B2DDD9014000000001";
        const string TwoTags = Tag1 + " E2003412013C0300000A1B2C 00112233445566778899AABBCCDDEEFF - - 1 200\n"
            + Tag2 + " E28011052000700C9A4B0AC1 - 11223344 87654321 2 180\n"
            + "6B E00401000A1B2C3D 00000000000000000102030405060708090A0B0C0D0E0F10 1 190\n";
        /// <summary>
        /// Set by Connect; null until then.
        /// </summary>
        private UcMainPage mPage;

        #region helpers
        /// <summary>Runs a page's private handler or method, as its button or the page does.</summary>
        private static object Call(object o, string name, params object[] args)
        {
            // Picks the first method of that name whose parameter count fits. A parameterless call
            // of a name ending in "_Click" looks for the two-parameter (sender, EventArgs)
            // handler; any other call needs exactly args.Length parameters, e.g. "ChecktCurrent"
            // with none. First throws when nothing matches. GetMethods and GetField only return
            // private members declared on the object's own type, not those of a base class.
            MethodInfo method = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == (args.Length == 0 && name.EndsWith("_Click") ? 2 : args.Length));
            // Only a "_Click" handler called without arguments gets a sender and EventArgs made up
            // for it; explicit arguments pass through unchanged.
            if (args.Length == 0 && method.GetParameters().Length == 2)
            {
                // The sender is the button of the same name, as the handlers use it.
                FieldInfo button = o.GetType().GetField(name.Substring(0, name.Length - 6), BindingFlags.Instance | BindingFlags.NonPublic);
                // For "btnSetAll_Click" the six characters "_Click" are cut off and the field
                // btnSetAll becomes the sender; if no such field exists the sender is null.
                args = new object[] { button == null ? null : button.GetValue(o), EventArgs.Empty };
            }
            // The handler's return value comes back boxed, which is how the tests read
            // ChecktCurrent and CheckImportTags as bool.
            return method.Invoke(o, args);
        }

        /// <summary>
        /// Setting SelectedIndex raises the combo's change event at once; the short Pump afterwards
        /// lets the page's reaction to the new selection run before the test goes on.
        /// </summary>
        private static void Select(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            Pump(50);
        }

        /// <summary>The stand-in with the given tags (file lines), frmMain linked to it, UcMainPage docked.</summary>
        private void Connect(string mode = "M", string tags = TwoTags, string type = null, string cls = "2A")
        {
            mPage = ConnectPage<UcMainPage>(mode, tags, type, cls);
            // UcMainPage must open the inventory page by itself after linking, which the first
            // inventory test relies on without clicking a menu button.
            Assert.True(WaitFor(() => Shown<UcInventoryTag>() != null), "the inventory page is not opened first");
        }

        /// <summary>The visible page of type T in UcMainPage's page panel, or null.</summary>
        private T Shown<T>() where T : Control
        {
            // Only a visible page matches, so a page that is still in Panel2 but hidden does not
            // count as shown.
            return F<SplitContainer>(mPage, "spcParaSettings").Panel2.Controls.OfType<T>().FirstOrDefault(p => p.Visible);
        }

        /// <summary>Clicks a side menu button of UcMainPage and waits for the page it opens.</summary>
        private T Open<T>(string handler) where T : Control
        {
            // The side menu handler is called as its button would call it, with that button as
            // sender.
            Call(mPage, handler);
            Assert.True(WaitFor(() => Shown<T>() != null), typeof(T).Name + " not shown");
            // A newly shown page reads the reader's values when it opens; 1500 ms lets that finish
            // so later Sets and Gets are not mixed with it.
            Pump(1500);
            // Looked up again so the caller gets the instance that is shown now.
            return Shown<T>();
        }

        /// <summary>Joins a page no menu button opens, as UcMainPage joins its pages, and waits for its Get All.</summary>
        private T Join<T>(T page, string button) where T : Control
        {
            // SetBaseControl gets the new page and the menu button taken from UcMainPage's field
            // named by button.
            Call(mPage, "SetBaseControl", page, F<Button>(mPage, button));
            // Compared by reference, so the page counts as shown only when this very instance is
            // the visible one.
            Assert.True(WaitFor(() => Shown<T>() == page));
            Pump(1500);
            return page;
        }

        private Tag StandInTag(int i)
        {
            // Index 0, 1, 2 are the first, second and third tag line given to Connect, as the EPC
            // and 6B tests read them.
            return mStandIn.Reader.Tags[i];
        }

        private static string Hex(byte[] bytes)
        {
            // {0xE2, 0x00} gives "E2-00" from BitConverter and "E200" once the dashes are removed,
            // the form the tests' EPC strings use.
            return BitConverter.ToString(bytes).Replace("-", "");
        }
        #endregion

        [Fact]
        public void InventoryListsTheTagsInTheFieldWithCountAndRssiAndStopsWhenThePageHides()
        {
            Connect();
            UcInventoryTag inventory = Shown<UcInventoryTag>();
            Call(inventory, "btnStart_Click");
            TagsListView list = F<TagsListView>(inventory, "tagsList");
            // At least 6 reads in total is waited for first; the per-row COUNT check below is what
            // proves both tags were read at least three times.
            Assert.True(WaitFor(() => list.AllTags >= 6), "no inventory rounds");
            Assert.Equal(2, list.InventoryTags);
            var rows = list.Table.Rows.Cast<System.Data.DataRow>().ToList();
            // Sorted descending so row order does not matter: "E2…" sorts above "30…", giving Tag1
            // then Tag2.
            Assert.Equal(new[] { Tag1, Tag2 }, rows.Select(r => (string)r["EPC"]).OrderByDescending(s => s).ToArray());
            Assert.All(rows, r => Assert.True(int.Parse((string)r["COUNT"]) >= 3));
            Assert.Equal("-39dBm", rows.First(r => (string)r["EPC"] == Tag1)["RSSI"]);

            // Opening another page hides the inventory page, and a running inventory must stop
            // when that happens.
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            Assert.False(F<bool>(inventory, "mRunning"));
        }

        [Fact]
        public void InventoryListsTheTagsAReaderInActiveWorkModeSendsByItself()
        {
            Connect();
            UcAdvancedBase page = Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            // Work mode index 1 is set on the reader; after that the reader sends tags without
            // being polled, and the inventory page must list them as it reopens.
            Select(F<ComboBox>(page, "cmbWorkMode"), 1);
            Call(page, "btnSetAll_Click");
            UcInventoryTag inventory = Open<UcInventoryTag>("btnMenuInventory_Click");
            TagsListView list = F<TagsListView>(inventory, "tagsList");
            Assert.True(WaitFor(() => list.InventoryTags == 2), "no tag of the type 5 frames listed");
        }

        [Fact]
        public void QuickSettingsSetPowerModeAndOutputThenGetShowsTheReadersValues()
        {
            Connect();
            UcSimpleUsb quick = Open<UcSimpleUsb>("btnMenuSimple_Click");
            Assert.Equal("30dBm", F<ComboBox>(quick, "cmbTxPwr").Text);
            Select(F<ComboBox>(quick, "cmbTxPwr"), 5);
            Select(F<ComboBox>(quick, "cmbComm"), 2);
            Select(F<ComboBox>(quick, "cmbOutEnabled"), 1);
            F<TagDataRead>(quick, "tagDataRead1").InputParam(1, 24, 14, 12);
            Call(quick, "btnSetAll_Click");
            Pump(300);
            // Default All puts the comm combo back to index 1, so the index 2 after Get All can
            // only come from the reader.
            Call(quick, "btnDefAll_Click");
            Assert.Equal(1, F<ComboBox>(quick, "cmbComm").SelectedIndex);

            Call(quick, "btnGetAll_Click");
            Assert.True(WaitFor(() => F<ComboBox>(quick, "cmbComm").SelectedIndex == 2));
            Assert.True(WaitFor(() => F<ComboBox>(quick, "cmbTxPwr").Text == "20dBm"));
            // OutParam returns the four values given to InputParam, after Get All has refilled
            // them from the reader.
            Assert.Equal(new[] { 1, 24, 14, 12 }, F<TagDataRead>(quick, "tagDataRead1").OutParam());
        }

        [Fact]
        public void SerialQuickPageSetsTheTriggerModeOfGpio1AndGetsItBack()
        {
            Connect();
            var serial = new UcSimpleSerial();
            // Over TCP its menu buttons are the reserved ones; the page is joined as UcMainPage joins its pages.
            Call(mPage, "SetBaseControl", serial, F<Button>(mPage, "btnSimpleSerial"));
            Assert.True(WaitFor(() => Shown<UcSimpleSerial>() == serial));
            Pump(1500);
            Select(F<ComboBox>(serial, "cmbIOTriggerMode"), 2);
            Call(serial, "btnSetIOTriggerMode_Click");
            Pump(300);
            // Reset locally to 0 so that index 2 after the Get must have come from the reader.
            Select(F<ComboBox>(serial, "cmbIOTriggerMode"), 0);
            Call(serial, "btnGetIOTriggerMode_Click");
            Assert.True(WaitFor(() => F<ComboBox>(serial, "cmbIOTriggerMode").SelectedIndex == 2));
            // The Set went out as this command frame.
            Assert.Contains("<< 7C 01 00 D7 00 05 01 61 00 03 00", Frames());
        }

        [Fact]
        public void AdvancedBaseSetsReadTypeAndSameIdIntervalAndGetsThemBack()
        {
            Connect();
            UcAdvancedBase page = Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            // Read type 2 and same-id interval 300 are both sent by one Set All.
            Select(F<ComboBox>(page, "cmbReadType"), 2);
            F<NumericUpDown>(page, "nudSameid").Value = 300;
            Call(page, "btnSetAll_Click");
            Pump(300);
            Call(page, "btnDefAll_Click");
            // Default All changes the interval away from 300, so 300 after Get All can only come
            // from the reader.
            Assert.NotEqual(300, F<NumericUpDown>(page, "nudSameid").Value);
            Call(page, "btnGetAll_Click");
            Assert.True(WaitFor(() => F<NumericUpDown>(page, "nudSameid").Value == 300));
            Assert.Equal(2, F<ComboBox>(page, "cmbReadType").SelectedIndex);
        }

        [Fact]
        public void RfPageSetsPowerAndQueryKeyShowsTheQueryPanelThatSetsQ()
        {
            Connect();
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedSenior rf = Open<UcAdvancedSenior>("btnAdvancedSenior_Click");
            // Each lookup uses Single, so the RF page must hold exactly one transmitter panel and,
            // in mode M, exactly one UcSpecification.
            UcTransmitter4a tx = rf.Controls.OfType<UcTransmitter4a>().Single();
            Assert.Single(rf.Controls.OfType<UcSpecification>());
            Select(F<ComboBox>(tx, "cmbTxPwr"), 22);
            Call(tx, "btnSetTxPower_Click");
            Pump(200);
            Select(F<ComboBox>(tx, "cmbTxPwr"), 0);
            Call(tx, "btnGetTxPower_Click");
            Assert.True(WaitFor(() => F<ComboBox>(tx, "cmbTxPwr").SelectedIndex == 22));

            // The number of power-get replies so far, used below to see the query panel's own read
            // arrive.
            int gets = Count(">> CC 01 00 58 00");
            // The letters typed one by one into IniSettings.KeyInput, then Y passed through
            // PassOnKeys, make the RF page show its query panel.
            foreach (char c in "QUERY") IniSettings.KeyInput((Keys)c);
            rf.PassOnKeys(rf, new KeyEventArgs(Keys.Y));
            UcQuery query = rf.Controls.OfType<UcQuery>().Single();
            // The panel reads the reader's values when it is shown, so its Set keeps the speed (01).
            Assert.True(WaitFor(() => Count(">> CC 01 00 58 00") > gets));
            Pump(200);
            Select(F<ComboBox>(query, "cmbQueryQ"), 7);
            Select(F<ComboBox>(query, "cmbQuerySession"), 2);
            Call(query, "btnSetQuery_Click");
            Pump(200);
            Assert.Contains("<< 7C 01 00 59 00 05 FF 01 07 02 00", Frames());
            // Cleared to 0 so the Get has to restore Q 7 and session 2 from the reader.
            Select(F<ComboBox>(query, "cmbQueryQ"), 0);
            Call(query, "btnGetQuery_Click");
            Assert.True(WaitFor(() => F<ComboBox>(query, "cmbQueryQ").SelectedIndex == 7));
            Assert.Equal(2, F<ComboBox>(query, "cmbQuerySession").SelectedIndex);
        }

        [Fact]
        public void AntennaPageLimitsTheInventoryToTheAntennasSet()
        {
            Connect();
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedAnt ant = Open<UcAdvancedAnt>("btnAdvancedAntenna_Click");
            // Antenna 2 is already on when the page opens, so clearing all and choosing antenna 1
            // is a real change.
            Assert.True(F<CheckBox>(ant, "chkAnt02").Checked);
            Call(ant, "btnClearAll_Click");
            F<CheckBox>(ant, "chkAnt01").Checked = true;
            Call(ant, "btnSetAll_Click");
            Pump(300);
            Call(ant, "btnGetAll_Click");
            // The failure message shows the text the box actually holds.
            Assert.True(WaitFor(() => F<TextBox>(ant, "ftxtAntChoose").Text == "0001"), F<TextBox>(ant, "ftxtAntChoose").Text);

            UcInventoryTag inventory = Open<UcInventoryTag>("btnMenuInventory_Click");
            // A single inventory round; with only antenna 1 chosen, only Tag1 may answer.
            Call(inventory, "btnSingle_Click");
            TagsListView list = F<TagsListView>(inventory, "tagsList");
            Assert.True(WaitFor(() => list.AllTags > 0));
            // Waits a little longer so that a second tag, if one were read late, would be in the
            // table before the check.
            Pump(300);
            Assert.Equal(new[] { Tag1 }, list.Table.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["EPC"]).ToArray());
        }

        [Fact]
        public void ScanPageOfAType1Class3AReaderSetsTheScanSettings()
        {
            // Type 1 with class 3A is the reader for which the Scan menu button must be visible.
            Connect(type: "1", cls: "3A");
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            Assert.True(F<Button>(mPage, "btnAdvancedScan").Visible);
            UcAdvancedScan scan = Open<UcAdvancedScan>("btnAdvancedScan_Click");
            Assert.True(WaitFor(() => F<TextBox>(scan, "txtBatPercent").Text == "100%"));
            // The offset goes out in sign and magnitude: -5 is 0x85.
            F<NumericUpDown>(scan, "nudBatOffset").Value = -5;
            // 20 seconds goes out as 0x14, the last byte of the frame below.
            F<NumericUpDown>(scan, "nudBatOfftime").Value = 20;
            Call(scan, "btnBatSet_Click");
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 B9 31 03 00 85 14")));
            // Cleared so the Get has to bring -5 back from the reader.
            F<NumericUpDown>(scan, "nudBatOffset").Value = 0;
            Call(scan, "btnBatGet_Click");
            Assert.True(WaitFor(() => F<NumericUpDown>(scan, "nudBatOffset").Value == -5));
            Assert.Equal(20, F<NumericUpDown>(scan, "nudBatOfftime").Value);
        }

        [Fact]
        public void ElseOutputAndGpioTabsSetTheReaderAndGetItBack()
        {
            Connect();
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedElse page = Open<UcAdvancedElse>("btnAdvancedElse_Click");
            TabControl tabs = F<TabControl>(page, "tabInfoPage");
            // The first three tab pages are named after their controls; a fourth tab exists as
            // well, which is what the count checks.
            Assert.Equal(new[] { "UcElseOutput", "UcElseGpio", "UcElseEncryption" }, tabs.TabPages.Cast<TabPage>().Take(3).Select(t => t.Name).ToArray());
            Assert.Equal(4, tabs.TabCount);
            // Tab titles are filled in after the page loads, so the test waits for one of them.
            Assert.True(WaitFor(() => tabs.TabPages[1].Text != ""), "tabs have no titles");

            UcElseOutput output = (UcElseOutput)tabs.TabPages[0].Controls[0];
            Select(F<ComboBox>(output, "cmbOutEnabled"), 1);
            F<TagDataRead>(output, "tagDataRead1").InputParam(2, 8, 11, 3);
            Call(output, "btnSet_Click");
            Pump(200);
            Call(output, "btnDef_Click");
            // Overwritten with other values after Default so the Get has to restore 2, 8, 11 and
            // 3.
            F<TagDataRead>(output, "tagDataRead1").InputParam(0, 1, 1, 1);
            Call(output, "btnGet_Click");
            Assert.True(WaitFor(() => F<TagDataRead>(output, "tagDataRead1").OutParam()[0] == 2));
            Assert.Equal(new[] { 2, 8, 11, 3 }, F<TagDataRead>(output, "tagDataRead1").OutParam());

            // Selecting the GPIO tab makes it load; the pump lets that finish before its combos
            // are changed.
            tabs.SelectedIndex = 1;
            UcElseGpio gpio = (UcElseGpio)tabs.TabPages[1].Controls[0];
            Pump(1500);
            Select(F<ComboBox>(gpio, "cmbIOType1"), 3);
            Select(F<ComboBox>(gpio, "cmbIOOutStatus1"), 2);
            F<NumericUpDown>(gpio, "nudIODelay1").Value = 7;
            Call(gpio, "btnSet_Click");
            Pump(300);
            // Default clears the choices, so the Get has to restore type 3, output status 2 and
            // delay 7 from the reader.
            Call(gpio, "btnDef_Click");
            Call(gpio, "btnGet_Click");
            Assert.True(WaitFor(() => F<ComboBox>(gpio, "cmbIOType1").SelectedIndex == 3));
            Assert.Equal(2, F<ComboBox>(gpio, "cmbIOOutStatus1").SelectedIndex);
            Assert.Equal(7, F<NumericUpDown>(gpio, "nudIODelay1").Value);
        }

        [Fact]
        public void GpioTestPageSendsEachPinsChoicesAndShowsThemAgain()
        {
            Connect();
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedElse page = Open<UcAdvancedElse>("btnAdvancedElse_Click");
            // The letters TEST followed by T through PassOnKeys make the Else page add a second
            // GPIO panel; it is then searched for by name in the whole control tree.
            foreach (char c in "TEST") IniSettings.KeyInput((Keys)c);
            page.PassOnKeys(page, new KeyEventArgs(Keys.T));
            UcElseGpio2 gpio = null;
            Assert.True(WaitFor(() => (gpio = page.Controls.Find("UcElseGpio2", true).OfType<UcElseGpio2>().FirstOrDefault()) != null));
            Pump(1500);
            // ucElseGpioItems holds one item per pin; index 0 is pin 1.
            UcElseGpioItem pin1 = F<List<UcElseGpioItem>>(gpio, "ucElseGpioItems")[0];
            Select(F<ComboBox>(pin1, "CmbType"), 1);
            F<CheckBox>(pin1, "ChkDefHigh").Checked = F<CheckBox>(pin1, "ChkTrigger").Checked = true;
            F<NumericUpDown>(pin1, "NudDelay").Value = 5;
            Call(gpio, "BtnSet_Click");
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 D7 00 21 FF 61 00 05 00")), "pin 1 not sent as input, high level, trigger, 5 s");

            // All three choices are undone locally so the Get must restore trigger, high level and
            // the 5 s delay.
            F<CheckBox>(pin1, "ChkDefHigh").Checked = F<CheckBox>(pin1, "ChkTrigger").Checked = false;
            F<NumericUpDown>(pin1, "NudDelay").Value = 3;
            Call(gpio, "BtnGet_Click");
            Assert.True(WaitFor(() => F<CheckBox>(pin1, "ChkTrigger").Checked));
            Assert.True(F<CheckBox>(pin1, "ChkDefHigh").Checked);
            Assert.False(F<CheckBox>(pin1, "ChkFeedback").Checked);
            Assert.Equal(5, F<NumericUpDown>(pin1, "NudDelay").Value);
        }

        [Fact]
        public void EncryptionTabSetsPairAndRefusesAPasswordOutOfRange()
        {
            Connect();
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedElse page = Open<UcAdvancedElse>("btnAdvancedElse_Click");
            TabControl tabs = F<TabControl>(page, "tabInfoPage");
            tabs.SelectedIndex = 2;
            UcElseEncryption encryption = (UcElseEncryption)tabs.TabPages[2].Controls[0];
            Pump(1500);
            // One box is expected for the refused password, answered with OK.
            Answer(DialogResult.OK);
            Select(F<ComboBox>(encryption, "cmbEncrypt"), 1);
            // "000" must be refused: one box and no encryption command.
            F<Control>(encryption, "ftxtPassword").Text = "000";
            Call(encryption, "btnSet_Click");
            Pump(300);
            Assert.Equal(1, mBoxes);
            Assert.DoesNotContain("<< 7C 01 00 84 31", Frames());

            // "007" goes out with pair mode 1 as the last bytes of the command.
            F<Control>(encryption, "ftxtPassword").Text = "007";
            Call(encryption, "btnSet_Click");
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 84 31 02 01 07")));
            // Default returns the combo to 0; the Get then has to restore mode 1 and the password
            // "007" from the reader.
            Call(encryption, "btnDef_Click");
            Assert.Equal(0, F<ComboBox>(encryption, "cmbEncrypt").SelectedIndex);
            Call(encryption, "btnGet_Click");
            Assert.True(WaitFor(() => F<ComboBox>(encryption, "cmbEncrypt").SelectedIndex == 1));
            Assert.Equal("007", F<Control>(encryption, "ftxtPassword").Text);
        }

        [Fact]
        public void CustomDataTabAppendsTheNumbersAndStopsAtAWrongOne()
        {
            Connect();
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedElse page = Open<UcAdvancedElse>("btnAdvancedElse_Click");
            // The letters LIMIT followed by T make the Else page add its custom data panel.
            foreach (char c in "LIMIT") IniSettings.KeyInput((Keys)c);
            page.PassOnKeys(page, new KeyEventArgs(Keys.T));
            UcElseCustomData data = null;
            Assert.True(WaitFor(() => (data = page.Controls.Find("UcElseCustomData", true).OfType<UcElseCustomData>().FirstOrDefault()) != null));
            Pump(1000);
            Answer(DialogResult.OK);
            TextBox text = F<TextBox>(data, "txtDefineData");
            // Each number goes out in three bytes (100 as 00 00 64, 2000 as 00 07 D0, as below),
            // so 16777216, one past the three-byte range, is refused and nothing is sent.
            text.Text = "100,16777216";
            Call(data, "btnSetData_Click");
            Pump(300);
            Assert.DoesNotContain("<< 7C 01 00 E5 31", Frames());

            // A space after the comma and a trailing comma are accepted.
            text.Text = "100, 2000,";
            // Remembering the length lets the reply check below look only at frames that came
            // after this Set.
            int sent = Frames().Length;
            Call(data, "btnSetData_Click");
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 E5 31 07 02 00 00 64 00 07 D0")));
            Assert.True(WaitFor(() => Frames().Substring(sent).Contains(">> CC 01 00 E5 00 00")));
            Pump(100);
            text.Text = "";
            Call(data, "btnGetData_Click");
            // The read-back text has the spaces dropped and keeps the trailing comma.
            Assert.True(WaitFor(() => text.Text == "100,2000,"), text.Text);
            // The count covers every box shown during the test.
            Assert.Equal(2, mBoxes);
        }

        [Fact]
        public void NetTabSetsTheHeartbeatAndGetsItBack()
        {
            Connect();
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedElse page = Open<UcAdvancedElse>("btnAdvancedElse_Click");
            // The letters HEART followed by T make the Else page add its network panel.
            foreach (char c in "HEART") IniSettings.KeyInput((Keys)c);
            page.PassOnKeys(page, new KeyEventArgs(Keys.T));
            UcElseNet net = null;
            Assert.True(WaitFor(() => (net = page.Controls.Find("UcElseNet", true).OfType<UcElseNet>().FirstOrDefault()) != null));
            // An interval of 30 is what the reader reports when the panel opens; the Set changes
            // it to 60.
            Assert.True(WaitFor(() => F<NumericUpDown>(net, "nudHeartInterval").Value == 30));
            F<CheckBox>(net, "chkIsEnabledHeart").Checked = true;
            F<NumericUpDown>(net, "nudHeartInterval").Value = 60;
            Call(net, "btnSetAll_Click");
            Pump(500);
            // Unchecked locally so the Get has to turn it back on from the reader.
            F<CheckBox>(net, "chkIsEnabledHeart").Checked = false;
            Call(net, "btnGetAll_Click");
            Assert.True(WaitFor(() => F<CheckBox>(net, "chkIsEnabledHeart").Checked));
            Assert.Equal(60, F<NumericUpDown>(net, "nudHeartInterval").Value);
        }

        [Fact]
        public void NormalWriteWritesTheSelectedTagsEpcAndRefusesOddLengthData()
        {
            Connect();
            Open<UcTagQuickWrite>("btnMenuEpc_Click");
            UcTagDefWrite page = Open<UcTagDefWrite>("btnEpcDefRW_Click");
            F<TextBox>(page, "txtSelectedItem").Text = Tag2;
            Call(page, "btnSelectTarget_Click");
            // The select reply carries Tag2's EPC, whose first bytes are 30 08 33 B2.
            Assert.True(WaitFor(() => Frames().Contains(">> CC 01 00 2C 00 0E 02 0C " + "30 08 33 B2")));
            Answer(DialogResult.OK);
            TextBox data = F<TextBox>(page, "txtData");
            // Five hex digits are not whole bytes; the write is refused with one box and no write
            // command.
            data.Text = "12345";
            Call(page, "btnWrite_Click");
            Pump(300);
            Assert.Equal(1, mBoxes);
            Assert.DoesNotContain("<< 7C 01 00 22", Frames());

            // Twelve bytes written to the selected Tag2; Tag1 must keep its EPC.
            data.Text = "1122334455667788990011AA";
            Call(page, "btnWrite_Click");
            Assert.True(WaitFor(() => Hex(StandInTag(1).Epc) == "1122334455667788990011AA"));
            Assert.Equal(Tag1, Hex(StandInTag(0).Epc));
            // Clearing the target before the scan, so the grid is filled by a normal inventory.
            Call(page, "btnClearTarget_Click");
            Pump(300);
            Call(page, "btnScanTag_Click");
            TagsGridView grid = F<TagsGridView>(page, "tagsGridView1");
            Assert.True(WaitFor(() => grid.InventoryTags == 2));
            Assert.Contains("1122334455667788990011AA", grid.Table.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["EPC"]));
        }

        [Fact]
        public void NormalWriteReadRefusesAStartThatIsNoNumber()
        {
            Connect();
            Open<UcTagQuickWrite>("btnMenuEpc_Click");
            UcTagDefWrite page = Open<UcTagDefWrite>("btnEpcDefRW_Click");
            // Answer is armed with no argument for the box the empty start shows.
            Answer();
            // An empty start is refused with one box and no read command; the page then reads once
            // the start is 2.
            F<TextBox>(page, "txtStart").Text = "";
            Call(page, "btnRead_Click");
            Pump(300);
            Assert.Equal(1, mBoxes);
            Assert.DoesNotContain("<< 7C 01 00 21", Frames());
            F<TextBox>(page, "txtStart").Text = "2";
            Call(page, "btnRead_Click");
            Assert.True(WaitFor(() => F<TextBox>(page, "txtData").Text.Length > 0), "nothing read");
        }

        [Fact]
        public void QuickWriteWritesTheNextNumberVerifiesItAndSkipsTheWrittenTag()
        {
            // A single tag, so every write targets the same tag.
            Connect(tags: Tag1 + " E2003412013C0300000A1B2C - - - 1 200\n");
            UcTagQuickWrite page = Open<UcTagQuickWrite>("btnMenuEpc_Click");
            // Default sets the number generator to its starting value; first is the EPC that must
            // be written.
            Call(page, "btnDefault_Click");
            TagDataWrite2 number = F<TagDataWrite2>(page, "tagDataWrite");
            string first = number.AllTagString;
            Call(page, "btnStart_Click");
            ListView list = F<ListView>(page, "listViewEPC");
            Assert.True(WaitFor(() => list.Items.Count == 1), "no tag written");
            Assert.Equal(first, Hex(StandInTag(0).Epc));
            // In the result row, subitem 1 holds the EPC before the write and subitem 3 the EPC
            // written.
            Assert.Equal(Tag1, list.Items[0].SubItems[1].Text);
            Assert.Equal(first, list.Items[0].SubItems[3].Text);
            // After a write the generator has moved on to the next number.
            Assert.NotEqual(first, number.AllTagString);
            // The same tag stays in the field: it is counted again, not written with the next number.
            Assert.True(WaitFor(() => int.Parse(list.Items[0].SubItems[6].Text) > 1));
            Call(page, "btnStop_Click");
            // Still one row and the tag still holds the first number: the tag left in the field
            // was not written again.
            Assert.Equal(1, list.Items.Count);
            Assert.Equal(first, Hex(StandInTag(0).Epc));
        }

        [Fact]
        public void QuickWriteAddsNoRowWhenTheReadBackDiffers()
        {
            Connect(tags: Tag1 + " E2003412013C0300000A1B2C - - - 1 200\n");
            UcTagQuickWrite page = Open<UcTagQuickWrite>("btnMenuEpc_Click");
            // GetCurrentEpc takes the state it works from out of the PC box and the read EPC;
            // ChecktCurrent then compares the read-back with the number written.
            F<TextBox>(page, "txtPC").Text = "3000";
            F<FormatTextBox>(page, "ftxtReadEPC").Value = Tag1;
            Call(page, "GetCurrentEpc");
            // Tag1 differs from the number to be written, so the check fails and adds no row.
            Assert.False((bool)Call(page, "ChecktCurrent"));
            Assert.Empty(F<ListView>(page, "listViewEPC").Items);
            F<FormatTextBox>(page, "ftxtReadEPC").Value = F<TagDataWrite2>(page, "tagDataWrite").AllTagString;
            // With the read-back equal to the number written, the check passes and adds exactly
            // one row.
            Assert.True((bool)Call(page, "ChecktCurrent"));
            Assert.Single(F<ListView>(page, "listViewEPC").Items);
        }

        [Fact]
        public void CustomWriteWritesTheImportedEpcsInOrderAndMarksBadLines()
        {
            Connect(tags: Tag1 + " E2003412013C0300000A1B2C - - - 1 200\n");
            UcTagQuickWrite quick = Open<UcTagQuickWrite>("btnMenuEpc_Click");
            UcTagFullWrite page = Open<UcTagFullWrite>("btnEpcFullRW_Click");
            Assert.True(F<Button>(page, "btnImport").Visible);
            ListView list = F<ListView>(page, "listViewEPC");
            string file = Path.Combine(mDir, "epcs.txt");
            // Four lines: 24 hex digits, 23 digits, one with a Z, and 24 digits again; the second
            // and third must be marked bad.
            File.WriteAllText(file, "AAAA00000000000000000001\nAAAA0000000000000000002\nAAAA0000000000000000000Z\nAAAA00000000000000000003\n");
            // What btnImport_Click adds for a file the user picks: a row a line, its fields after the number.
            foreach (string line in ADImExport.ImportTxt(0, file, false).Values)
            {
                // The row number goes in the first column, then the line's fields in column 1 on;
                // a column past the last field gets "".
                var item = new ListViewItem((list.Items.Count + 1).ToString());
                string[] fields = ADImExport.GetItems(line);
                for (int i = 1; i < list.Columns.Count; i++) item.SubItems.Add(i <= fields.Length ? fields[i - 1] : "");
                list.Items.Add(item);
            }
            // True while bad lines are present; the two bad rows are painted red.
            Assert.True((bool)Call(page, "CheckImportTags"));
            Assert.Equal(new[] { false, true, true, false }, list.Items.Cast<ListViewItem>().Select(i => i.BackColor == System.Drawing.Color.Red).ToArray());

            // Index 2 is removed before index 1 so that index 1 still names the second row.
            list.Items.RemoveAt(2);
            list.Items.RemoveAt(1);
            foreach (ListViewItem item in list.Items) item.BackColor = System.Drawing.Color.White;
            // With only good, uncolored rows left, the check returns false and writing may start.
            Assert.False((bool)Call(page, "CheckImportTags"));
            Answer(DialogResult.OK);
            Call(page, "btnStart_Click");
            Assert.True(WaitFor(() => list.Items[0].SubItems[3].Text != ""), "nothing written");
            Call(page, "btnStop_Click");
            Assert.Equal("AAAA00000000000000000001", Hex(StandInTag(0).Epc));
            Assert.Equal("AAAA00000000000000000001", list.Items[0].SubItems[3].Text);
            Assert.Equal("E2003412013C0300000A1B2C", list.Items[0].SubItems[4].Text);
            // There is only one tag, so the second imported EPC is never written.
            Assert.Equal("", list.Items[1].SubItems[3].Text);
        }

        [Fact]
        public void ImportKeysTheRecordsByTheirFieldAndKeepsTheFirstOfARepeatedKey()
        {
            string file = Path.Combine(mDir, "list.txt");
            // A header line, a trailing comma, a blank line, an empty middle field and a repeated
            // key A1.
            File.WriteAllText(file, "OLD,NEW\nA1,B1,\n\nA2,,T2\nA1,B3\n");
            Dictionary<string, string> records = ADImExport.ImportTxt(0, file, true);
            // With true, the header line yields no record; the blank line is skipped and the
            // second A1 line is dropped.
            Assert.Equal(new[] { "A1", "A2" }, records.Keys.ToArray());
            // A trailing empty field is not returned, but the empty middle field of A2 is.
            Assert.Equal(new[] { "A1", "B1" }, ADImExport.GetItems(records["A1"]));
            Assert.Equal(new[] { "A2", "", "T2" }, ADImExport.GetItems(records["A2"]));
            // A file that does not exist gives null instead of an empty dictionary.
            Assert.Null(ADImExport.ImportTxt(0, Path.Combine(mDir, "none.txt"), false));
        }

        [Fact]
        public void IsoPageReadsAndWritesThe6BTagsData()
        {
            Connect();
            Open<UcTagQuickWrite>("btnMenuEpc_Click");
            UcTagDefWrite_6B page = Open<UcTagDefWrite_6B>("btn6BDefRW_Click");
            Call(page, "btnScanTag_Click");
            TagsGridView grid = F<TagsGridView>(page, "tagsGridView1");
            // Only the 6B line answers the ISO scan.
            Assert.True(WaitFor(() => grid.InventoryTags == 1));
            // The 6B line's second field is the id used to select that tag.
            F<TextBox>(page, "txtSelectedItem").Text = "E00401000A1B2C3D";
            Call(page, "btnSelectTarget_Click");
            Assert.True(WaitFor(() => F<Button>(page, "btnWrite").Enabled));
            F<TextBox>(page, "txtStart").Text = "8";
            F<TextBox>(page, "txtData").Text = "A1A2A3A4";
            Call(page, "btnWrite_Click");
            // Start 8 is a byte offset, so the four written bytes are hex characters 16 to 23 of
            // the tag's data.
            Assert.True(WaitFor(() => Hex(StandInTag(2).User).Substring(16, 8) == "A1A2A3A4"));
            F<TextBox>(page, "txtData").Text = "";
            F<TextBox>(page, "txtLength").Text = "8";
            Call(page, "btnRead_Click");
            // The tag's data holds 01 02 03 … from byte 8; after the write, bytes 8 to 15 read A1
            // A2 A3 A4 05 06 07 08.
            Assert.True(WaitFor(() => F<TextBox>(page, "txtData").Text == "A1A2A3A405060708"), F<TextBox>(page, "txtData").Text);
        }

        [Fact]
        public void FactoryResetAfterTheConfirmationBringsThePowerBack()
        {
            Connect();
            UcSimpleUsb quick = Open<UcSimpleUsb>("btnMenuSimple_Click");
            Select(F<ComboBox>(quick, "cmbTxPwr"), 5);
            Call(quick, "btnSetTxPower_Click");
            Pump(300);
            // Cancel in the confirmation box must send nothing.
            Answer(DialogResult.Cancel);
            Call(mPage, "btnDefault_Click");
            Assert.DoesNotContain("<< 7C 01 00 D3", Frames());
            Answer(DialogResult.OK);
            Call(mPage, "btnDefault_Click");
            Assert.True(WaitFor(() => Frames().Contains(">> CC 01 00 D0 00 00")));
            // The reset command must go out before the D0 command whose reply is awaited.
            Assert.True(Frames().IndexOf("<< 7C 01 00 D3 00 00") < Frames().IndexOf("<< 7C 01 00 D0 00 00"));
            Call(quick, "btnGetTxPower_Click");
            // After the reset the power reads 30dBm again, not the value set above.
            Assert.True(WaitFor(() => F<ComboBox>(quick, "cmbTxPwr").Text == "30dBm"));
        }

        [Fact]
        public void ModeIGetsTheWholePowerRangeAndThe4aRfPanels()
        {
            Connect("I");
            UcSimpleUsb quick = Open<UcSimpleUsb>("btnMenuSimple_Click");
            Assert.Equal(34, F<ComboBox>(quick, "cmbTxPwr").Items.Count);
            Select(F<ComboBox>(quick, "cmbTxPwr"), 12);
            Call(quick, "btnSetTxPower_Click");
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 51 00 01 0C")));
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedSenior rf = Open<UcAdvancedSenior>("btnAdvancedSenior_Click");
            Assert.Single(rf.Controls.OfType<UcSpecification4a>());
            // The RF page's transmitter panel reads back the index 12 set on the quick page.
            Assert.True(WaitFor(() => F<ComboBox>(rf.Controls.OfType<UcTransmitter4a>().Single(), "cmbTxPwr").SelectedIndex == 12));
        }

        [Fact]
        public void ElseExtendTabReadsEveryRegistryEntryIncludingOneByteEntries()
        {
            Connect();
            UcAdvancedElse page = Open<UcAdvancedElse>("btnAdvancedElse_Click");
            TabControl tabs = F<TabControl>(page, "tabInfoPage");
            // The Extend tab is found by its control, not by position.
            Assert.True(WaitFor(() => tabs.TabPages.Cast<TabPage>().Any(t => t.Controls.Count > 0 && t.Controls[0] is UcElseExtend)), "no Extend tab");
            TabPage extendTab = tabs.TabPages.Cast<TabPage>().First(t => t.Controls[0] is UcElseExtend);
            tabs.SelectedTab = extendTab;
            Pump(1500);

            UcElseExtend extend = (UcElseExtend)extendTab.Controls[0];
            ListView list = F<ListView>(extend, "lvRegItem");
            int count = mStandIn.Reader.GetType().GetMethod("RegistryIds", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(mStandIn.Reader, null) is System.Collections.ICollection ids ? ids.Count : -1;
            Click(extend, "btnGet_Click");
            Assert.True(WaitFor(() => list.Items.Count == count), list.Items.Count + " of " + count + " entries shown");
            // Entries are listed in order, their ids shown as two hex digits from 00.
            Assert.Equal(Enumerable.Range(0, count).Select(i => i.ToString("X2")), list.Items.Cast<ListViewItem>().Select(i => i.Text));
            // An entry of one byte answers in as many bytes as the start reply; it is listed too.
            Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text.Length == 2);
        }

        [Fact]
        public void RfRegionSetStaysSelectedWithItsTableWhenTheLanguageChanges()
        {
            Connect();
            Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            UcAdvancedSenior rf = Open<UcAdvancedSenior>("btnAdvancedSenior_Click");
            UcSpecification spec = rf.Controls.OfType<UcSpecification>().Single();
            ComboBox region = F<ComboBox>(spec, "cmbRegion");
            Select(region, 2);
            // Number of region-get replies before the Set, so the wait below sees the page read
            // the region back.
            int gets = Count(">> CC 01 00 52 00");
            Call(spec, "btnSetRegion_Click");
            Assert.True(WaitFor(() => Count(">> CC 01 00 52 00") > gets));
            Pump(200);
            Assert.True(F<Panel>(spec, "pnlRFTable").Enabled);
            var languages = Field<ToolStripMenuItem>("tsmiLanguage").DropDownItems.Cast<ToolStripMenuItem>().ToList();
            int language = IniSettings.Language;
            // Each language item's Tag holds a language number; switching to another language and
            // back rebuilds the page's texts.
            languages.First(l => (int)l.Tag != language).PerformClick();
            Pump(200);
            languages.First(l => (int)l.Tag == language).PerformClick();
            Pump(200);
            // Region and RF table state must survive both language switches.
            Assert.Equal(2, region.SelectedIndex);
            Assert.True(F<Panel>(spec, "pnlRFTable").Enabled);
        }

        [Fact]
        public void AdvancedBaseSetsTheLedBlockWithItsRfuStartAndGetsItBack()
        {
            Connect();
            UcAdvancedBase page = Open<UcAdvancedBase>("btnMenuAdvanced_Click");
            Select(F<ComboBox>(page, "cmbMBlock"), 7);
            Call(page, "btnSetAll_Click");
            Pump(300);
            Call(page, "btnDefAll_Click");
            // Default sets the RFU start to 0.
            Assert.Equal(0, F<NumericUpDown>(page, "nudMStartRFU").Value);
            Call(page, "btnGetAll_Click");
            Assert.True(WaitFor(() => F<ComboBox>(page, "cmbMBlock").SelectedIndex == 7));
            Pump(300);
            // The test never sets the RFU start itself; the 1 arrives with Get All for block 7.
            Assert.Equal(1, F<NumericUpDown>(page, "nudMStartRFU").Value);
        }

        [Fact]
        public void GaltevoRfPageGetAllKeepsTheModulationTheReaderReports()
        {
            Connect();
            ucMAdvancedSenior rf = Join(new ucMAdvancedSenior(), "btnAdvancedSenior");
            // The stand-in reports preset 00 with mixer 1, IF amp 4 and threshold 0000, then 30 dBm.
            Assert.True(WaitFor(() => F<ComboBox>(rf, "cmbTxPwr").Text == "30dBm"));
            // Index 0 is the modulation preset 00 the reader reports.
            Assert.Equal(0, F<ComboBox>(rf, "cmbModulation").SelectedIndex);
            Assert.Equal(new[] { 1, 4 }, new[] { F<ComboBox>(rf, "cmbMixerGain").SelectedIndex, F<ComboBox>(rf, "cmbIFAmpGain").SelectedIndex });
            Assert.Equal("0000", F<TextBox>(rf, "txtSignalThreshold").Text);
        }

        [Fact]
        public void GaltevoRfPageSetsThePowerShownAfterATwoBytePowerReply()
        {
            Connect();
            // A reader that answers with its highest power too: 20 of at most 30 dBm.
            mStandIn.Reader.GetType().GetMethod("Put", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(mStandIn.Reader, new object[] { 0x50 << 8, new byte[] { 20, 30 } });
            ucMAdvancedSenior rf = Join(new ucMAdvancedSenior(), "btnAdvancedSenior");
            Assert.True(WaitFor(() => F<ComboBox>(rf, "cmbTxPwr").Text == "20dBm"));
            Call(rf, "btnSetAll_Click");
            // 20 dBm goes out as 0x14.
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 51 00 01 14")), "power 20 not sent");
        }

        [Fact]
        public void GaltevoRfPageSetSelectWithTheAccessPasswordDeletedKeepsTheMaskInPlace()
        {
            Connect();
            ucMAdvancedSenior rf = Join(new ucMAdvancedSenior(), "btnAdvancedSenior");
            FormatTextBox pwd = F<FormatTextBox>(rf, "ftxtAccessPwd");
            // Deleting the selection empties the password box the same way the box's Delete item
            // does.
            pwd.SelectAll();
            pwd.SelectedText = "";
            F<TextBox>(rf, "txtSelectMask").Text = "E200";
            Call(rf, "btnSetSelect_Click");
            // Four password bytes, then 16 bits of mask, a zero byte and the mask.
            Assert.True(WaitFor(() => Frames().Contains(" 00 00 00 00 10 00 E2 00")), "select packet shifted");
        }

        [Fact]
        public void GaltevoRfPageSetSelectRefusesAMaskThatIsNotHex()
        {
            Connect();
            ucMAdvancedSenior rf = Join(new ucMAdvancedSenior(), "btnAdvancedSenior");
            Answer(DialogResult.OK);
            F<TextBox>(rf, "txtSelectMask").Text = "E2G0";
            Call(rf, "btnSetSelect_Click");
            Pump(300);
            Assert.Equal(1, mBoxes);
            // A mask with a non-hex letter gets one box and no select command.
            Assert.DoesNotContain("<< 7C 01 00 41 00", Frames());
        }

        [Fact]
        public void GaltevoRfPageMaskLengthThatIsNotHexLeavesTheMask()
        {
            Connect();
            ucMAdvancedSenior rf = Join(new ucMAdvancedSenior(), "btnAdvancedSenior");
            F<TextBox>(rf, "txtSelectMask").Text = "E200";
            F<TextBox>(rf, "txtSelectMaskLen").Text = "G";
            // A non-hex length leaves the mask text as it was.
            Assert.Equal("E200", F<TextBox>(rf, "txtSelectMask").Text);
        }

        [Fact]
        public void GaltevoRfPageSetReaderModeWithTheValueClearedShowsAMessage()
        {
            Connect();
            ucMAdvancedSenior rf = Join(new ucMAdvancedSenior(), "btnAdvancedSenior");
            Answer(DialogResult.OK);
            // An empty reader-mode value must show a box instead of sending.
            F<TextBox>(rf, "txtReaderMode").Text = "";
            Call(rf, "btnSetReaderMode_Click");
            Assert.Equal(1, mBoxes);
        }

        [Fact]
        public void GaltevoBasePageSetAllWithTheAccessPasswordDeletedSendsTheWholeConfig()
        {
            Connect();
            // ucMAdvancedBase is joined to the Advanced menu button like a page UcMainPage opens
            // itself.
            ucMAdvancedBase page = Join(new ucMAdvancedBase(), "btnMenuAdvanced");
            FormatTextBox pwd = F<FormatTextBox>(page, "ftxtAccessPwd");
            // What the box's Delete menu item does to a selected password.
            pwd.SelectAll();
            pwd.SelectedText = "";
            Call(page, "btnSetAll_Click");
            // 27 bytes, the password sent as 00000000.
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 81 31 1B")), "config not set");
            // Set All sends a second, address command after the config.
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 85 31")), "address not set");
        }

        [Fact]
        public void SerialQuickPageSetAllKeepsACustomGpio1Setup()
        {
            Connect();
            var serial = new UcSimpleSerial();
            Call(mPage, "SetBaseControl", serial, F<Button>(mPage, "btnSimpleSerial"));
            Assert.True(WaitFor(() => Shown<UcSimpleSerial>() == serial));
            Pump(1500);
            // GPIO1 as input with input status 5, which the trigger-mode list has no item for.
            Select(F<ComboBox>(serial, "cmbIOIndex"), 1);
            Select(F<ComboBox>(serial, "cmbIOType"), 1);
            Select(F<ComboBox>(serial, "cmbIOInStatus"), 5);
            Call(serial, "btnIOSet_Click");
            Pump(300);
            Call(serial, "btnGetIOTriggerMode_Click");
            // The trigger-mode list shows index 3 for a setup it has no item for.
            Assert.True(WaitFor(() => F<ComboBox>(serial, "cmbIOTriggerMode").SelectedIndex == 3));
            // Set All must leave the GPIO1 setup made above as it is.
            Call(serial, "btnSetAll_Click");
            Pump(300);
            Call(serial, "btnGetIOTriggerMode_Click");
            Assert.True(WaitFor(() => F<ComboBox>(serial, "cmbIOTriggerMode").SelectedIndex == 3), "the custom GPIO1 setup was overwritten");
        }

        [Fact]
        public void NormalWritePermaOpenOpensAPasswordLockedArea()
        {
            Connect(tags: Tag1 + " E2003412013C0300000A1B2C - - - 1 200\n");
            Open<UcTagQuickWrite>("btnMenuEpc_Click");
            UcTagDefWrite page = Open<UcTagDefWrite>("btnEpcDefRW_Click");
            // Lock type 2 is the area whose lock bits Locks[2] holds.
            F<FormatTextBox>(page, "ftxtAccessPwdLock").Text = "00000000";
            Select(F<ComboBox>(page, "cmbLockType"), 2);
            Select(F<ComboBox>(page, "cmbLockAction"), 2);
            Call(page, "btnLock_Click");
            // Lock action 2 leaves that area at lock bits 2.
            Assert.True(WaitFor(() => StandInTag(0).Locks[2] == 2), "the EPC area is not locked");
            Select(F<ComboBox>(page, "cmbLockAction"), 1);
            Call(page, "btnLock_Click");
            // Perma Open clears the password bit and sets the permalock bit.
            Assert.True(WaitFor(() => StandInTag(0).Locks[2] == 1), "lock bits " + StandInTag(0).Locks[2]);
        }
    }
}
