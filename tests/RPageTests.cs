using System.Linq;
using System.Windows.Forms;
using Valsanex;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The R reader's pages under ucRMainPage, driven through their own buttons while frmMain is
    /// linked over TCP to the reader stand-in (mode R).
    /// </summary>
    public class RPageTests : ProgramDriver
    {
        /// <summary>
        /// EPC of the one tag in the tags files given below; the QuickTag write targets it.
        /// </summary>
        const string Tag1 = "E20000172211014418905A3B";

        /// <summary>What the page shows: the texts of it and all its controls.</summary>
        private static string Texts(Control control)
        {
            // Each control's text, a newline, then its children's texts, depth first, so a
            // Contains check finds a message in any nested label.
            return control.Text + "\n" + string.Concat(control.Controls.Cast<Control>().Select(Texts));
        }

        [Fact]
        public void BaseSettingsSendsNoSetForAFieldThatIsNotHex()
        {
            Control page = F<Control>(ConnectPage<ucRMainPage>("R", null), "ucRBaseSettings1");
            Answer();
            F<TextBox>(page, "txtConfig").Text = "XYZ";
            Click(page, "btnSetConfig_Click");
            Pump(500);
            Assert.Equal(0, Count("<< 7C 01 00 E1 31"));
            Assert.Equal(1, mBoxes);
        }

        [Fact]
        public void QuickTagShowsItsMessageForAnEpcThatIsNotHexAndTheReplyToAWrite()
        {
            ucRMainPage main = ConnectPage<ucRMainPage>("R", Tag1 + " E2003412013C0300000A1B2C 00112233 - - 1 200\n");
            F<TabControl>(main, "tabPeldevia").SelectedTab = F<TabPage>(main, "tabTagQuick");
            Control page = F<Control>(main, "ucRQuickTag1");
            Answer();
            F<TextBox>(page, "txtEpc").Text = "XYZ";
            Click(page, "btnWrite_Click");
            // An invalid EPC is reported inside the page, not in a box, so the answered-box count
            // stays 0.
            Assert.Equal(0, mBoxes);
            Assert.Contains("EPC, password and data must be hex!", Texts(page));

            F<TextBox>(page, "txtEpc").Text = Tag1;
            F<TextBox>(page, "txtData").Text = "A1B2C3D4";
            Click(page, "btnWrite_Click");
            Assert.True(WaitFor(() => Texts(page).Contains("Write succeeded!")), Texts(page));
        }

        [Fact]
        public void CustomSettingsGetsTheNewAddressAfterASet()
        {
            ucRMainPage main = ConnectPage<ucRMainPage>("R", null);
            F<TabControl>(main, "tabPeldevia").SelectedTab = F<TabPage>(main, "tabCustomSettings");
            Control page = F<Control>(main, "ucRCustomSettings1");
            TextBox address = F<TextBox>(page, "txtAddr");
            address.Text = "14996";
            Click(page, "btnSetAddress_Click");
            // 14996 is 0x3A94, so the set frame carries the address low byte first, as 94 3A.
            Assert.True(WaitFor(() => Count("<< 7C 94 3A 82 32") == 1), Frames());
            address.Text = "";
            Click(page, "btnGetAddress_Click");
            Assert.True(WaitFor(() => address.Text == "14996"), Frames());
        }

        [Fact]
        public void CustomSettingsGetsTheAutoResetThatWasSet()
        {
            ucRMainPage main = ConnectPage<ucRMainPage>("R", null);
            Control page = F<Control>(main, "ucRCustomSettings1");
            ComboBox mode = F<ComboBox>(page, "cmbAutoReset");
            NumericUpDown delay = F<NumericUpDown>(page, "nudAutoResetDelay");
            mode.SelectedIndex = 1;
            delay.Value = 30;
            Click(page, "btnSetAutoReset_Click");
            Assert.True(WaitFor(() => Count(">> CC 01 00 D0 00 00") == 1), Frames());
            // The controls are moved to other values, so only the reply to the get can bring back
            // 1 and 30.
            mode.SelectedIndex = 0;
            delay.Value = 0;
            Click(page, "btnGetAutoReset_Click");
            Assert.True(WaitFor(() => mode.SelectedIndex == 1 && delay.Value == 30), Frames());
        }

        [Fact]
        public void CustomSettingsGetsTheDefineDataThatWasSet()
        {
            ucRMainPage main = ConnectPage<ucRMainPage>("R", null);
            Control page = F<Control>(main, "ucRCustomSettings1");
            TextBox data = F<TextBox>(page, "txtDefineData");
            Answer();
            data.Text = "65535,7";
            Click(page, "btnSetData_Click");
            Assert.True(WaitFor(() => Count(">> CC 01 00 E5 00 00") == 1), Frames());
            data.Text = "";
            Click(page, "btnGetData_Click");
            // The value comes back with a comma after the last number.
            Assert.True(WaitFor(() => data.Text == "65535,7,"), Frames());
        }

        [Fact]
        public void ScanAllChannelsShowsABarForEachChannelOfTheRegion()
        {
            ucRMainPage main = ConnectPage<ucRMainPage>("R", Tag1 + " - - - - 1 200\n");
            Control page = F<Control>(main, "ucRSeniorSettings1");
            ComboBox channel = F<ComboBox>(page, "cmbCh");
            // The channel list and the selection "1" are filled from the reader after docking. The
            // text is then cleared, so the last assert shows that the scan puts it back.
            Assert.True(WaitFor(() => channel.Items.Count > 0 && channel.Text == "1"), Frames());
            channel.Text = "";
            string[] bars = null;
            using (var timer = new Timer { Interval = 100, Enabled = true })
            {
                // The tick runs on the UI thread whenever messages are pumped. It copies each bar
                // as label:value and closes the scan window.
                timer.Tick += (s, e) =>
                {
                    frmRScanRssi scan = Application.OpenForms.OfType<frmRScanRssi>().FirstOrDefault();
                    if (scan == null) return;
                    bars = scan.HbcRssi.Items.Select(i => i.Label + ":" + i.Value).ToArray();
                    scan.Close();
                };
                Click(page, "btnScanRssi_Click");
                Assert.True(WaitFor(() => bars != null), Frames());
            }
            // There is one bar for each channel in the list, in the same order. Only one bar has a
            // nonzero value: the one for the single tag.
            Assert.Equal(channel.Items.Cast<string>(), bars.Select(b => b.Split(':')[0]));
            Assert.Equal(1, bars.Count(b => b.Split(':')[1] != "0"));
            Assert.Equal("1", channel.Text);
        }

        [Fact]
        public void SeniorSettingsSetsThePowerTheReaderReported()
        {
            ucRMainPage main = ConnectPage<ucRMainPage>("R", null);
            Control page = F<Control>(main, "ucRSeniorSettings1");
            ComboBox power = F<ComboBox>(page, "cmbTxPwr");
            // The power shows 30.0 from the reader once the page loads. It is then set unchanged,
            // cleared and fetched again.
            Assert.True(WaitFor(() => power.Text == "30.0"), power.Text + "\n" + Frames());
            Click(page, "btnSetTxPwr_Click");
            power.Text = "";
            Click(page, "btnGetTxPower_Click");
            Assert.True(WaitFor(() => power.Text != ""), Frames());
            Assert.Equal("30.0", power.Text);
        }
    }
}
