using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReaderStandIn;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using Valsanex;
using Valsanex.CustomControls;
using Valsanex.LocalControls.Adpat;
using Valsanex.LocalControls.Adpir;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The A and older I pages (ucAMainPage, ucIMainPage after OLDMM) and the tool forms behind
    /// the key words, driven through their own handlers while frmMain is linked over TCP to the
    /// reader stand-in.
    /// </summary>
    public class ToolTests : ProgramDriver
    {
        /// <summary>
        /// Card1 and Card2 are the EPCs of the StandIn's two tags; the write test picks tags in
        /// cmbTags by these values.
        /// </summary>
        const string Card1 = "E20000172211014418905A3B", Card2 = "300833B2DDD9014000000001";
        /// <summary>
        /// One line per tag, EPC first. The first line's third field starts with the bytes 00112233
        /// that the user-bank test reads from Tags[0].User. The second line has '-' there, which
        /// that test treats as a tag without a user bank.
        /// </summary>
        const string Tags = Card1 + " E2003412013C0300000A1B2C 00112233445566778899AABBCCDDEEFF - - 1 200\n"
            + Card2 + " E28011052000700C9A4B0AC1 - 11223344 87654321 2 180\n";
        /// <summary>
        /// The tool form of the current test, set by Show or right after a key word opens one, and
        /// closed in Dispose.
        /// </summary>
        private Form mTool;

        public override void Dispose()
        {
            // Closed only when still open, since a test may already have closed it.
            if (mTool != null && !mTool.IsDisposed) mTool.Close();
            base.Dispose();
        }

        #region helpers
        /// <summary>The stand-in (mode, type, class), frmMain linked to it; keys typed first (OLDMM).</summary>
        private T Connect<T>(string mode, string type = null, string cls = "2A", string keys = "") where T : Control
        {
            // Answer comes before connecting so that boxes raised while the page links are
            // handled. mBoxes is zeroed afterwards so each test counts only its own boxes.
            Answer();
            T page = ConnectPage<T>(mode, Tags, type, cls, keys);
            // Gives the page's start-up requests a second to be answered before the test acts.
            Pump(1000);
            mBoxes = 0;
            return page;
        }

        /// <summary>Shows a tool form as its key word does (non-modal), and keeps it for Dispose.</summary>
        private T Show<T>(T form) where T : Form
        {
            // Stored before Show, so Dispose closes the form even if showing it throws.
            mTool = form;
            form.Show();
            // Lets requests the form sends on load go out and be answered.
            Pump(500);
            return form;
        }

        private T Tab<T>(Control page, string tab) where T : Control
        {
            TabControl tabs = F<TabControl>(page, "tabInfoPage");
            TabPage tp = F<TabPage>(page, tab);
            // The tab page is added to tabInfoPage when not already in it, then selected, and the
            // first control of type T on it is returned.
            if (!tabs.TabPages.Contains(tp)) tabs.TabPages.Add(tp);
            tabs.SelectedTab = tp;
            // Selecting a tab can start the page's reads; the OLDMM base settings test waits for
            // mBase after this, and the pump gives those replies time.
            Pump(800);
            return tp.Controls.OfType<T>().First();
        }

        #endregion

        #region A: ucAMainPage
        [Fact]
        public void ActiveReadDemoCountsTheCardsOfSingleAndMultipleReads()
        {
            // Mode A with reader type T.
            ucAMainPage main = Connect<ucAMainPage>("A", "T");
            ucAReadDemo demo = F<ucAReadDemo>(main, "ucAReadDemo1");
            Click(demo, "btnReadCards_Click");
            TagsListView list = F<TagsListView>(demo, "tagsList");
            // The multi-card read finds the two tags, so InventoryTags reaches 2. The single read
            // adds one more record, so AllTags reaches 3.
            Assert.True(WaitFor(() => list.InventoryTags == 2));
            Click(demo, "btnReadCard_Click");
            Assert.True(WaitFor(() => list.AllTags == 3));
            // The alarm bit (top bit of a card's first byte) is not part of the number.
            Assert.Contains("62000017", (string)list.Table.Rows[0]["EPC"]);
        }

        [Fact]
        public void TcpipSettingsAreWrittenAndReadBackAndAWrongAddressSendsNothing()
        {
            ucAMainPage main = Connect<ucAMainPage>("A", "T");
            Type("tcpip");
            ucATcpipSettings tcpip = Tab<ucATcpipSettings>(main, "tabTcpipSettings");
            // The tab shows the reader's address as soon as it opens, before any Get.
            Assert.Equal("192.168.2.116", F<TextBox>(tcpip, "txtIP").Text);
            Answer();
            // An address with three groups is refused: one box appears and no B9 21 set request
            // goes out.
            F<TextBox>(tcpip, "txtIP").Text = "192.168.2";
            Click(tcpip, "btnSet_Click");
            Pump(300);
            Assert.Equal(1, mBoxes);
            Assert.Equal(0, Count("<< 7C 01 00 B9 21"));

            F<TextBox>(tcpip, "txtIP").Text = "10.0.0.5";
            F<NumericUpDown>(tcpip, "nudPort").Value = 5000;
            Click(tcpip, "btnSet_Click");
            // A valid address and port are written, and lblState reports success once the reply
            // arrives.
            Assert.True(WaitFor(() => F<Label>(tcpip, "lblState").Text == "Set succeed!"));
            // Cleared so the Get is seen to refill the box from the reader.
            F<TextBox>(tcpip, "txtIP").Text = "";
            Click(tcpip, "btnGet_Click");
            Assert.True(WaitFor(() => F<TextBox>(tcpip, "txtIP").Text == "10.0.0.5"));
            Assert.Equal(5000, F<NumericUpDown>(tcpip, "nudPort").Value);
        }

        [Fact]
        public void TcpipGetOfAReaderWithoutTheBlockShowsNoSetSucceed()
        {
            // Reader type 1; its reply to the TCP/IP read is logged as "CC 01 00 B9 00 00", and
            // the test expects lblState to stay empty after it.
            ucAMainPage main = Connect<ucAMainPage>("A", "1");
            Type("tcpip");
            ucATcpipSettings tcpip = Tab<ucATcpipSettings>(main, "tabTcpipSettings");
            // The reply count taken before the click, so the wait sees this Get's own reply.
            int replies = Count(">> CC 01 00 B9 00 00");
            Click(tcpip, "btnGet_Click");
            Assert.True(WaitFor(() => Count(">> CC 01 00 B9 00 00") > replies));
            Pump(200);
            Assert.Equal("", F<Label>(tcpip, "lblState").Text);
        }

        [Fact]
        public void WriteCardWithoutReadPasswordWritesTheNumberThatIsReadBack()
        {
            ucAMainPage main = Connect<ucAMainPage>("A", "T");
            Type("writecard");
            ucAWriteCard write = Tab<ucAWriteCard>(main, "tabWriteCard");
            // 777 is written as the card number; the read-back text starts with "777 ".
            F<QuickHexControl>(write, "qhcCard").Value = 777;
            Click(write, "btnWriteTag_Click");
            // Waits for the single B4 write reply before reading, so the read sees the new number.
            Assert.True(WaitFor(() => Count(">> CC 01 00 B4 00 00") == 1));
            Click(write, "btnReadTag_Click");
            Assert.True(WaitFor(() => F<TextBox>(write, "txtReadCard").Text.StartsWith("777 ")), F<TextBox>(write, "txtReadCard").Text);
        }

        [Fact]
        public void BaseSettingsSetAddressRefusesABoxCutEmptyAndKeepsTheButton()
        {
            ucAMainPage main = Connect<ucAMainPage>("A", "T");
            ucABaseSettings settings = Tab<ucABaseSettings>(main, "tabBaseSettings");
            FormatTextBox address = F<FormatTextBox>(settings, "utxtNewAddr");
            address.SelectAll();
            // Cleared through the selection, as typing would, rather than by setting Text.
            address.SelectedText = "";
            Click(settings, "btnSetAddress_Click");
            Pump(300);
            Assert.Equal(1, mBoxes);
            // The empty address is refused with one box, and btnSetAddress stays enabled for
            // another try.
            Assert.True(F<Button>(settings, "btnSetAddress").Enabled);
            address.Text = "00002";
            Click(settings, "btnSetAddress_Click");
            // Address 00002 then goes out as a set-address request ending in 02 02 00.
            Assert.True(WaitFor(() => Count("<< 7C 01 00 B3 21 02 02 00") == 1));
        }

        [Fact]
        public void BaseSettingsSetSeniorRefusesAPasswordCutShort()
        {
            ucAMainPage main = Connect<ucAMainPage>("A", "T");
            ucABaseSettings settings = Tab<ucABaseSettings>(main, "tabBaseSettings");
            F<CheckBox>(settings, "chkSeniorPassword").Checked = true;
            FormatTextBox password = F<FormatTextBox>(settings, "ftxtSeniorPassword");
            // Six characters removed from index 5 leave the senior password short of a full one.
            password.Select(5, 6);
            password.SelectedText = "";
            Click(settings, "btnSetSenior_Click");
            Pump(300);
            Assert.Equal(1, mBoxes);
            // No B5 21 request goes out for the short password.
            Assert.Equal(0, Count("<< 7C 01 00 B5 21"));
            password.Value = "12345678";
            Click(settings, "btnSetSenior_Click");
            Assert.True(WaitFor(() => Count("<< 7C 01 00 B5 21") == 1));
            // A full password 12345678 is accepted, and its four bytes 12 34 56 78 appear in the
            // request frame.
            Assert.Contains(" 12 34 56 78 ", Frames());
        }

        [Fact]
        public void WifiKeyWordAddsTheWifiTabWhoseSettingsAreWrittenAndReadBack()
        {
            ucAMainPage main = Connect<ucAMainPage>("A", "T");
            Type("wifi");
            SOLRINIX.Wifi.ucWifiSettings wifi = Tab<SOLRINIX.Wifi.ucWifiSettings>(main, "tabWifiSettings");
            Click(wifi, "btnGetInfo_Click");
            // The AP SSID read from the StandIn starts with READER.
            Assert.True(WaitFor(() => wifi.WAP.SSID.StartsWith("READER")));
            // A clone is edited, so WSTA itself changes only through SetSettings and the Get that
            // follows.
            var sta = (SOLRINIX.Wifi.WifiSsidParameters)wifi.WSTA.Clone();
            sta.SSID = "lab";
            wifi.SetSettings(wifi.WPub, sta, wifi.WAP);
            Pump(300);
            // Cleared so the next Get has to refill it from the reader.
            wifi.WSTA.SSID = "";
            Click(wifi, "btnGetInfo_Click");
            Assert.True(WaitFor(() => wifi.WSTA.SSID.StartsWith("lab")));
        }
        #endregion

        #region I: ucIMainPage after OLDMM
        [Fact]
        public void OldIPageReadDemoInventoriesUntilStopped()
        {
            ucIMainPage main = Connect<ucIMainPage>("I", keys: "OLDMM");
            ucIReadDemo demo = F<ucIReadDemo>(main, "mReadDemo");
            Click(demo, "btnStart_Click");
            TagsListView list = F<TagsListView>(demo, "tagsList");
            // Inventory keeps running until at least six records of the two tags are in the list.
            Assert.True(WaitFor(() => list.AllTags >= 6));
            Assert.Equal(2, list.InventoryTags);
            main.Stop();
            // The inventory request count (command 20) is taken after Stop and must not grow
            // during the 800 ms pump.
            int rounds = Count("<< 7C 01 00 20 00");
            Pump(800);
            Assert.Equal(rounds, Count("<< 7C 01 00 20 00"));
        }

        [Fact]
        public void OldIPageBaseSettingsKeepTheOtherBytesAndRefuseASetWithoutAntennas()
        {
            ucIMainPage main = Connect<ucIMainPage>("I", keys: "OLDMM");
            ucIBaseSettings page = F<ucIBaseSettings>(main, "mBaseSettings");
            Answer();
            // With every antenna unchecked, the antenna set is refused with one box and no 83 31
            // request.
            foreach (CheckBox ant in F<CheckBox[]>(page, "chkAnt")) ant.Checked = false;
            Click(page, "btnSetAnt_Click");
            Pump(200);
            Assert.Equal(1, mBoxes);
            Assert.Equal(0, Count("<< 7C 01 00 83 31"));

            // Opening the tab loads the base block into mBase, which the set builds on, so the
            // test waits for it.
            Tab<ucIBaseSettings>(main, "tabBaseSettings");
            Assert.True(WaitFor(() => F<byte[]>(page, "mBase") != null));
            F<NumericUpDown>(page, "nudReadInterval").Value = 25;
            F<NumericUpDown>(page, "nudSameId").Value = 300;
            CheckBox[] ants = F<CheckBox[]>(page, "chkAnt");
            // Only the second antenna stays checked.
            for (int i = 0; i < ants.Length; i++) ants[i].Checked = i == 1;
            Click(page, "btnSet_Click");
            Click(page, "btnSetAnt_Click");
            Pump(300);
            // Out mode 6, work mode 0 and read type 2 stay; interval 25; same-ID interval 300 = 01 2C.
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 81 31 1B 06 00 02 19 01 02 1E 0A 0F 01 2C")), Frames());
            // The antenna request ends in 02, bit 1 set, for the single checked second antenna.
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 83 31 03 00 00 02")), Frames());
            F<NumericUpDown>(page, "nudReadInterval").Value = 0;
            Click(page, "btnGet_Click");
            // Values reset locally, then a Get brings back interval 25 and the antenna choice,
            // showing both sets reached the reader.
            Assert.True(WaitFor(() => F<NumericUpDown>(page, "nudReadInterval").Value == 25));
            Assert.True(WaitFor(() => !ants[0].Checked && ants[1].Checked));
        }

        [Fact]
        public void OldIPageSeniorSettingsReadTheFactoryRegionAndSetAnother()
        {
            ucIMainPage main = Connect<ucIMainPage>("I", keys: "OLDMM");
            ucISeniorSettings senior = Tab<ucISeniorSettings>(main, "tabSeniorSettings");
            // Once the tab loads, the StandIn's factory region shows as frequency end index 52.
            Assert.True(WaitFor(() => F<ComboBox>(senior, "cmbFrequencyEnd").SelectedIndex == 52));
            F<ComboBox>(senior, "cmbRegion").SelectedIndex = 2;
            Click(senior, "btnRegionSet_Click");
            Pump(300);
            F<ComboBox>(senior, "cmbRegion").SelectedIndex = 0;
            Click(senior, "btnGetRegion_Click");
            Assert.True(WaitFor(() => F<ComboBox>(senior, "cmbRegion").SelectedIndex == 2));
            // Region 2 is set, the combo reset to 0, and a Get restores region 2 together with its
            // own end index 10.
            Assert.Equal(10, F<ComboBox>(senior, "cmbFrequencyEnd").SelectedIndex);
        }

        [Fact]
        public void ClassFourSeniorPageSetsPowerAndModulation()
        {
            // Class 4A selects the 5a senior page, which has power and modulation settings.
            ucIMainPage main = Connect<ucIMainPage>("I", cls: "4A", keys: "OLDMM");
            ucISeniorSettings5a senior = Tab<ucISeniorSettings5a>(main, "tabSeniorSettings");
            F<ComboBox>(senior, "cmbTxPwr").SelectedIndex = 18;
            Click(senior, "btnSetTxPower_Click");
            F<ComboBox>(senior, "cmbModulation").SelectedIndex = 3;
            Click(senior, "btnSetModulation_Click");
            Pump(300);
            // Only the power combo is reset; both Gets are clicked before either wait.
            F<ComboBox>(senior, "cmbTxPwr").SelectedIndex = 0;
            Click(senior, "btnGetTxPower_Click");
            Click(senior, "btnGetModulation_Click");
            Assert.True(WaitFor(() => F<ComboBox>(senior, "cmbTxPwr").SelectedIndex == 18));
            Assert.True(WaitFor(() => F<ComboBox>(senior, "cmbModulation").SelectedIndex == 3));
        }

        [Fact]
        public void OldIPageCustomAddressIsFollowedByTheLinkAndTheBroadcastAddressIsRefused()
        {
            ucIMainPage main = Connect<ucIMainPage>("I", keys: "OLDMM");
            ucICustomSettings custom = Tab<ucICustomSettings>(main, "tabCustomSettings");
            Assert.True(WaitFor(() => F<TextBox>(custom, "txtInfo").Text.StartsWith("ReaderStandIn")));
            Answer();
            // 0xFFFF is refused with one box, and the StandIn keeps address 1.
            F<NumericUpDown>(custom, "nudAddress").Value = 0xFFFF;
            Click(custom, "btnSetAddress_Click");
            Pump(200);
            Assert.Equal(1, mBoxes);
            Assert.Equal(1, mStandIn.Reader.Address);

            F<NumericUpDown>(custom, "nudAddress").Value = 7;
            Click(custom, "btnSetAddress_Click");
            // After address 7 is set, ADCommand.DeviceAddress follows it, and the Get's reply
            // comes from address 07.
            Assert.True(WaitFor(() => ADCommand.DeviceAddress == 7));
            Click(custom, "btnGet_Click");
            Assert.True(WaitFor(() => Frames().Contains(">> CC 07 00 85 00 02 00 07")));
        }

        [Fact]
        public void OldIPageWritesTheUserBankOfTheChosenTagOnlyAndRefusesHalfWords()
        {
            ucIMainPage main = Connect<ucIMainPage>("I", keys: "OLDMM");
            ucIWriteEPC write = Tab<ucIWriteEPC>(main, "tabWriteEPC");
            Click(write, "btnScan_Click");
            ComboBox tags = F<ComboBox>(write, "cmbTags");
            // The scan fills cmbTags with the StandIn's two EPCs.
            Assert.True(WaitFor(() => tags.Items.Count == 2));
            // Index 3 with start word 0 is the user bank write the test name describes.
            F<ComboBox>(write, "cmbMem").SelectedIndex = 3;
            F<NumericUpDown>(write, "nudStart").Value = 0;
            Answer();
            // Three hex digits are not a whole number of 16-bit words (four digits each), so the
            // write is refused with one box.
            F<TextBox>(write, "txtData").Text = "ABC";
            Click(write, "btnWrite_Click");
            Pump(200);
            Assert.Equal(1, mBoxes);

            // The second tag has no user bank: the write to it fails and the first tag keeps its data.
            tags.SelectedItem = Card2;
            Pump(300);
            F<TextBox>(write, "txtData").Text = "ABCD1234";
            Click(write, "btnWrite_Click");
            Assert.True(WaitFor(() => F<Label>(write, "lblState").Text.StartsWith("Failed")));
            // The failed write to Card2 leaves the first tag's user bytes at 00112233.
            Assert.Equal("00112233", Hex(mStandIn.Reader.Tags[0].User.Take(4).ToArray()));
            tags.SelectedItem = Card1;
            Pump(300);
            Click(write, "btnWrite_Click");
            // The same data sent to Card1 replaces its first four user bytes.
            Assert.True(WaitFor(() => Hex(mStandIn.Reader.Tags[0].User.Take(4).ToArray()) == "ABCD1234"));
            F<TextBox>(write, "txtData").Text = "";
            Click(write, "btnRead_Click");
            // Read back into the emptied box.
            Assert.True(WaitFor(() => F<TextBox>(write, "txtData").Text == "ABCD1234"));
        }

        [Fact]
        public void OldMPageSyncOverNetEndsWhenDisconnectHasReleasedTheReader()
        {
            IniSettings.Communication = CommType.NET;
            // A passive Rcp in mode M and the NET link are set before the page is built.
            ADCommand.ADRcp = new SOLRINIX.Device.Reader.Passive.PassiveRcp { Mode = "M" };
            using (var page = new ucMMainPage())
            {
                // As frmMain's disconnect leaves it (UnInitRcp), e.g. while a sync pumps messages.
                ADCommand.ADRcp = null;
                // The sync runs with ADRcp null, and the test expects SyncProcessing to be false
                // afterwards.
                page.syncParameters();
                Assert.False(F<bool>(page, "SyncProcessing"));
            }
        }

        private static string Hex(byte[] bytes)
        {
            // BitConverter gives dash-separated uppercase pairs, and removing the dashes gives the
            // form used in the asserts.
            return BitConverter.ToString(bytes).Replace("-", "");
        }
        #endregion

        #region tool forms
        [Fact]
        public void SoundKeyWordOpensTheSoundWindowWhichSoundsTheBuzzer()
        {
            // Mode M page; the SOUND key word opens frmSound, which is taken from OpenForms and
            // kept in mTool.
            Connect<Valsanex.Demo.UcMainPage>("M");
            Type("SOUND");
            frmSound sound = Application.OpenForms.OfType<frmSound>().Single();
            mTool = sound;
            F<NumericUpDown>(sound, "nudDelay").Value = 50;
            Click(sound, "btnBeep_Click");
            Assert.True(WaitFor(() => F<Label>(sound, "lblState").Text == "Set succeed!"));
            // The 50 ms delay appears in the request as 00 32, since 0x32 is 50.
            Assert.Contains("<< 7C 01 00 D7 00 02 00 32", Frames());
        }

        [Fact]
        public void JsonTemplateIsWrittenInChunksAndReadBackWhole()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            // Shown non-modal, as its key word shows it.
            frmADJson json = Show(new frmADJson());
            TextBox text = F<TextBox>(json, "txtCustom");
            Click(json, "btnDefCustom_Click");
            string template = text.Text;
            // The default template is longer than 240 bytes, so it spans more than two of the
            // 120-byte chunks, and the Get has to join them back.
            Assert.True(template.Length > 240);
            Click(json, "btnSetCustom_Click");
            text.Text = "";
            Click(json, "btnGetCustom_Click");
            Assert.True(WaitFor(() => text.Text == template));
        }

        [Fact]
        public void AClosedJsonWindowLeavesTheLinkUp()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            // Each tick closes any frmADJson on the UI thread, so the window ADJSON opens is
            // closed before SOUND is typed.
            Timer close = new Timer { Interval = 500, Enabled = true };
            close.Tick += (s, e) => { foreach (frmADJson json in Application.OpenForms.OfType<frmADJson>().ToList()) json.Close(); };
            Type("ADJSON");
            // Disposed before SOUND, so the window opened next stays open.
            close.Dispose();
            Type("SOUND");
            frmSound sound = Application.OpenForms.OfType<frmSound>().Single();
            mTool = sound;
            Click(sound, "btnBeep_Click");
            // The Beep's reply, after the closed window's subscriber threw, reaches the window opened since.
            Assert.True(WaitFor(() => F<Label>(sound, "lblState").Text == "Set succeed!"));
            // The link is still reported up after the closed window's handler failed.
            Assert.True(ADCommand.IsConnectSio);
        }

        [Fact]
        public void AtPassThroughReachesTheModuleOnlyWhenItIsOn()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            frmATWIFI at = Show(new frmATWIFI());
            F<TextBox>(at, "txtSendData3").Text = "AT+WSSSID=lab";
            F<CheckBox>(at, "chkCR3").Checked = true;
            Click(at, "btnSend3_Click");
            // Before pass-through is on, the test only waits for the reader's BF reply logged as
            // "CC 01 00 BF 01 00".
            Assert.True(WaitFor(() => Frames().Contains(">> CC 01 00 BF 01 00")));

            Click(at, "btnATTran_Click");
            Click(at, "btnSend3_Click");
            F<TextBox>(at, "txtSendData3").Text = "AT+WSSSID?";
            Click(at, "btnSend3_Click");
            RichTextBox trace = F<RichTextBox>(at, "rtxtRes");
            // After btnATTran turns pass-through on, the SSID is set and then queried, and the
            // module's +WSSSID:lab answer appears in rtxtRes.
            Assert.True(WaitFor(() => trace.Text.Contains("+WSSSID:lab")), trace.Text);
        }

        [Fact]
        public void AtNetKeyWordOpensTheLanChipSetupWhoseAddressIsWrittenAndReadBack()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            Type("ATNET");
            frmATNET net = Application.OpenForms.OfType<frmATNET>().Single();
            mTool = net;
            Click(net, "btnATTran_Click");
            Pump(200);
            // Pass-through is turned on and btnEnter clicked before the address is set.
            Click(net, "btnEnter_Click");
            F<TextBox>(net, "txtIP").Text = "192.168.2.50";
            F<TextBox>(net, "txtPort").Text = "5000";
            Click(net, "btnSet_Click");
            F<TextBox>(net, "txtIP").Text = "";
            Click(net, "btnGet_Click");
            // Set and Get run without waits, so the boxes are read right after the clicks.
            Assert.Equal("192.168.2.50", F<TextBox>(net, "txtIP").Text);
            Assert.Equal("5000", F<TextBox>(net, "txtPort").Text);
        }

        [Fact]
        public void At4GReadsTheModuleWritesTheServerPortAndReadsItBack()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            Type("AT4G");
            frmAT4G dtu = Application.OpenForms.OfType<frmAT4G>().Single();
            mTool = dtu;
            Pump(500);
            // Answer covers any box that the connect or the get raises.
            Answer();
            Click(dtu, "btnATConnect_Click");
            Click(dtu, "btnAtGet_Click");
            // The test expects btnATSet to be enabled after the get, and shows lblStatus when it
            // is not.
            Assert.True(F<Button>(dtu, "btnATSet").Enabled, F<Label>(dtu, "lblStatus").Text);
            Assert.Equal("TCP", F<ComboBox>(dtu, "cmbDTUProtocol").Text);
            Assert.Equal("1800", F<TextBox>(dtu, "txtDTUResetWait").Text);
            F<TextBox>(dtu, "txtDTUIPPort").Text = "5000";
            Click(dtu, "btnATSet_Click");
            // The AT text is split across BF 32 request frames; Ascii takes each frame's text and
            // the pieces are joined before the search.
            Assert.Contains("AT+SOCKA=TCP,hostname,5000", Frames().Split('\n').Where(l => l.Contains("BF 32")).Select(Ascii).Aggregate("", (a, b) => a + b));
            F<TextBox>(dtu, "txtDTUIPPort").Text = "";
            Click(dtu, "btnAtGet_Click");
            Assert.Equal("5000", F<TextBox>(dtu, "txtDTUIPPort").Text);
        }

        /// <summary>The text of a logged 0xBF request frame: the bytes after its length byte.</summary>
        private static string Ascii(string line)
        {
            // Skip(7) drops the direction mark and the six header bytes up to and including the
            // length byte; Take then drops the frame's final byte, which follows the text.
            string[] hex = line.Trim().Split(' ').Skip(7).ToArray();
            return new string(hex.Take(hex.Length - 1).Select(h => (char)Convert.ToByte(h, 16)).ToArray());
        }

        [Fact]
        public void RegistryTablesAreSavedLoadedWrittenAndReadBack()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            Type("ADSUCONFIG");
            FrmRegistryTables tables = Application.OpenForms.OfType<FrmRegistryTables>().Single();
            mTool = tables;
            Click(tables, "btnGetSuperRegistry_Click");
            var registry = F<System.Collections.Generic.List<string>>(tables, "mRegistry");
            Assert.True(WaitFor(() => registry.Count > 10));
            // Entries are "key,value" strings, and none may end in a comma with an empty value.
            Assert.DoesNotContain(registry, e => e.EndsWith(","));
            int power = registry.FindIndex(e => e.EndsWith(",1E"));
            // The entry ending in ",1E" is changed to 14 in the form's own list, which SetRegistry
            // sends.
            registry[power] = registry[power].Replace(",1E", ",14");
            // SetRegistry is private on frmADRegistry and is invoked on the tables form through
            // reflection, with argument 1.
            MethodInfo set = typeof(Valsanex.LocalControls.Adpat.frmADRegistry).GetMethod("SetRegistry", BindingFlags.Instance | BindingFlags.NonPublic);
            set.Invoke(tables, new object[] { 1 });
            Pump(300);
            Click(tables, "btnGetSuperRegistry_Click");
            // Read back at the same index to see the new value.
            Assert.True(WaitFor(() => registry.Count > power && registry[power].EndsWith(",14")));
        }

        /// <summary>A frame log that holds the stand-in back before it answers a registry request, as a slower reader does.</summary>
        private class SlowRegistryLog : StringWriter
        {
            public override void WriteLine(string line)
            {
                // Delays only registry requests (D4): 100 ms for the one with D4 00 02 01 FF and
                // 30 ms for the rest. Nothing is written, so this log stays empty.
                if (line.StartsWith("<< 7C 01 00 D4")) System.Threading.Thread.Sleep(line.Contains(" D4 00 02 01 FF") ? 100 : 30);
            }
        }

        [Fact]
        public void RegistryTablesShowEveryEntryOfASlowerReader()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            Type("ADSUCONFIG");
            FrmRegistryTables tables = Application.OpenForms.OfType<FrmRegistryTables>().Single();
            mTool = tables;
            // Replacing the StandIn's log with SlowRegistryLog slows its registry answers.
            mStandIn.Log = new SlowRegistryLog();
            Click(tables, "btnGetSuperRegistry_Click");
            // Lines are counted right after the click, so the entries must already be in
            // txtRegistry when the handler returns; the pump then gives lblItemsLen time to change
            // before the compare.
            int shown = F<TextBox>(tables, "txtRegistry").Lines.Count(l => l != "");
            Pump(500);
            Assert.True(shown > 10, shown.ToString());
            Assert.Equal(F<Label>(tables, "lblItemsLen").Text, shown.ToString());
        }

        [Fact]
        public void DebugFormReadsEveryRegistryEntryIncludingOneByteOnes()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            frmDebug debug = Show(new frmDebug());
            Click(debug, "btnGetRegistry_Click");
            var read = F<System.Collections.Generic.Dictionary<string, string>>(debug, "mRegistryGet");
            Assert.True(WaitFor(() => F<RichTextBox>(debug, "rtxtmsg").Text.Length > 0));
            // The entry count the form recorded must equal the entries read, and entry 01 holds
            // the one-byte value 1E.
            Assert.Equal(F<byte>(debug, "mRegistryGetCount"), read.Count);
            Assert.Equal("1E", read["01"]);
        }

        [Fact]
        public void FunctionRegistersAreSetAndReadBack()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            // READERFUN shows it as a dialog; shown here the same way, without the modal loop.
            var fun = Show(new Valsanex.CustomControls.frmADRegistry());
            CheckBox wg = F<CheckBox>(fun, "chkWG");
            wg.Checked = true;
            Click(fun, "btnSetFunction_Click");
            Pump(300);
            wg.Checked = false;
            Click(fun, "btnGetFuncation_Click");
            // WG is set on, cleared locally, and a Get must tick it again from the reader.
            Assert.True(WaitFor(() => wg.Checked));
        }

        [Fact]
        public void SuperWiegandSettingsAreWrittenAndReadBack()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            Answer();
            frmADWg wg = Show(new frmADWg());
            // The form reads the Wiegand settings when it opens, and the test waits for that 8C
            // reply.
            Assert.True(WaitFor(() => Frames().Contains(">> CC 01 00 8C 00 07")));
            F<NumericUpDown>(wg, "nudPulseWidth").Value = 20;
            Click(wg, "btnSetCustom_Click");
            Pump(300);
            // Defaults are loaded before the Get, so the 20 that comes back is the reader's value.
            Click(wg, "btnDefCustom_Click");
            Click(wg, "btnGetCustom_Click");
            Assert.True(WaitFor(() => F<NumericUpDown>(wg, "nudPulseWidth").Value == 20));
        }

        [Fact]
        public void WriteCardAfterAnotherUserStartAddressKeepsTheUserLength()
        {
            ucAMainPage main = Connect<ucAMainPage>("A", "T");
            Type("writecard");
            ucAWriteCard write = Tab<ucAWriteCard>(main, "tabWriteCard");
            F<ComboBox>(write, "cmbCardUserStart").SelectedIndex = 10;
            Click(write, "btnWriteTag_Click");
            Assert.True(WaitFor(() => Count(">> CC 01 00 B4 00 00") == 1));
            // With user start index 10 chosen, the user length box still shows 8 after the write.
            Assert.Equal("8", F<ComboBox>(write, "cmbCardUserLen").Text);
        }
        #endregion

        [Fact]
        public void JsonTemplateWithChineseTextOnAChunkEdgeIsReadBackWhole()
        {
            Connect<Valsanex.Demo.UcMainPage>("M");
            frmADJson json = Show(new frmADJson());
            TextBox text = F<TextBox>(json, "txtCustom");
            // 119 bytes before the first Chinese character, so its three bytes span the 120-byte chunk edge.
            string template = "{\"" + new string('a', 114) + "\":\"读卡器\"}";
            // '{"' is 2 bytes, the 114 a's follow, and '":"' adds 3 more, so the first Chinese
            // character's UTF-8 bytes take positions 119 to 121 and straddle the edge at 120.
            text.Text = template;
            Click(json, "btnSetCustom_Click");
            text.Text = "";
            Click(json, "btnGetCustom_Click");
            // On failure the message shows the text that came back.
            Assert.True(WaitFor(() => text.Text == template), text.Text);
        }
    }
}
