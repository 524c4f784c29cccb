using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReaderStandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main program (RFIDDemo): frmMain as a user drives it, connected over TCP to the reader
    /// stand-in. frmMain is looked up by name, since AutoUpdate has a Valsanex.frmMain too.
    /// </summary>
    public class MainTests : ProgramDriver
    {
        private static string StatusText(Control statusView)
        {
            string text = "";
            foreach (Control c in statusView.Controls)
            {
                if (c is ListView lv) foreach (ListViewItem item in lv.Items) text += item.SubItems[2].Text + "\n";
            }
            return text;
        }

        [Theory]
        [InlineData("M", "UcMainPage")]
        [InlineData("A", "ucAMainPage2")]
        [InlineData("P", "ucPMainPage")]
        [InlineData("R", "ucRMainPage")]
        public void ConnectDocksThePageForTheReadersModeAndDisconnectDropsIt(string mode, string page)
        {
            using (StandIn standIn = StandIn.Start(0, mode, null))
            {
                StartMain();
                LinkTo(standIn.Port);
                Assert.True(WaitFor(() => Field<Control>("baseControl") != null), "no page docked");
                Control docked = Field<Control>("baseControl");
                Assert.Equal(page, docked.GetType().Name);
                Assert.Same(Field<Panel>("pnlInformation"), docked.Parent);
                Assert.Equal(mode, ADCommand.ADRcp.Mode);
                // The status bar shows the device after the clock's next tick.
                Assert.True(WaitFor(() => Field<ToolStripStatusLabel>("tsFWVersion").Text.Contains("V1.30")));

                Field<ToolStripMenuItem>("tsmiConnect").PerformClick();
                Assert.True(WaitFor(() => Field<Control>("baseControl") == null && !ADCommand.IsConnectSio), "page still docked");
                Assert.True(WaitFor(() => Field<Panel>("pnlComm").Visible));
            }
        }

        [Fact]
        public void ConnectShowsReadyInTheStatusBarFromTheUiThread()
        {
            StartStandIn("M", null);
            StartMain();
            var ui = System.Threading.Thread.CurrentThread;
            ToolStripStatusLabel info = Field<ToolStripStatusLabel>("tsStatusInfo");
            string offThread = "";
            bool ready = false;
            info.TextChanged += (s, e) =>
            {
                if (System.Threading.Thread.CurrentThread != ui) offThread += info.Text + "|";
                ready |= info.Text == "  Ready..";
            };
            LinkTo(mStandIn.Port);
            Assert.True(WaitFor(() => ready), "no Ready");
            Assert.Equal("", offThread);
        }

        [Fact]
        public void RPageShowsTheReadersParametersAfterConnect()
        {
            Valsanex.ucRMainPage page = ConnectPage<Valsanex.ucRMainPage>("R", null);
            ComboBox power = F<ComboBox>(F<Control>(page, "ucRSeniorSettings1"), "cmbTxPwr");
            Assert.True(WaitFor(() => power.Text == "30.0"), power.Text + "\n" + Frames());
            TextBox address = F<TextBox>(F<Control>(page, "ucRCustomSettings1"), "txtAddr");
            Assert.True(WaitFor(() => address.Text == "1"), address.Text + "\n" + Frames());
        }

        [Fact]
        public void RPageOverNetLeavesOutTheWifiTabOfAWifiReader()
        {
            Valsanex.ucRMainPage page = ConnectPage<Valsanex.ucRMainPage>("R", null, "W");
            TabControl tabs = F<TabControl>(page, "tabPeldevia");
            Assert.True(WaitFor(() => !tabs.TabPages.Contains(F<TabPage>(page, "tabWifiSettings"))), string.Join(",", tabs.TabPages.Cast<TabPage>().Select(t => t.Name)));
        }

        [Fact]
        public void RPageOverSerialAsksAWifiReaderForItsWifiSettings()
        {
            string pty = Path.Combine(Path.GetTempPath(), "ttyReader" + Guid.NewGuid().ToString("N"));
            mStandIn = StandIn.Start(0, "R", null, "W", pty: pty);
            mStandIn.Log = mFrames;
            Assert.True(WaitFor(() => File.Exists(pty)));
            StartMain();
            try
            {
                Field<RadioButton>("rdbSerial").Checked = true;
                ComboBox port = Field<ComboBox>("cmbPortName");
                port.SelectedIndex = port.Items.Add(pty);
                Field<ToolStripMenuItem>("tsmiConnect").PerformClick();
                Assert.True(WaitFor(() => Field<Control>("baseControl") is Valsanex.ucRMainPage), "no page docked\n" + Frames());
                Click(F<Control>(Field<Control>("baseControl"), "ucWifiSettings1"), "btnGetInfo_Click");
                Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 E8 32")), Frames());
            }
            finally
            {
                // The link choice is static and outlives this test; the tests after it start on NET.
                SOLRINIX.Initializer.IniSettings.Communication = SOLRINIX.Initializer.CommType.NET;
            }
        }

        [Fact]
        public void RPageOverNetAsksAReaderFromV230ForItsE6Settings()
        {
            mStandIn = StandIn.Start(0, "R", null, version: "V2.30");
            mStandIn.Log = mFrames;
            StartMain();
            LinkTo(mStandIn.Port);
            Assert.True(WaitFor(() => Frames().Contains("<< 7C 01 00 E6 32")), Frames());
        }

        [Fact]
        public void TestKeyWordShowsTheServerAndUdpTestButtons()
        {
            StartMain();
            Type("TEST");
            Assert.True(Field<Button>("btnSeverTcp").Visible);
            Assert.True(Field<Button>("btnUdpTest").Visible);
        }

        [Fact]
        public void ConnectWhereNothingListensShowsTheNetError()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            StartMain();
            LinkTo(port);
            Control status = Field<Control>("statusListView1");
            Assert.True(WaitFor(() => StatusText(status).Contains("NET error")), StatusText(status));
            Assert.Null(Field<Control>("baseControl"));
        }

        [Fact]
        public void ClearingThePortBoxToTypeANewPortKeepsTheLastPort()
        {
            StartMain();
            TextBox port = Field<TextBox>("txtRemotePort");
            port.Text = "5000";
            port.Text = "";
            Assert.Equal(5000, SOLRINIX.Initializer.IniSettings.IPPort);
        }

        [Fact]
        public void AnExceptionInAHandlerShowsItsMessageAndTheProgramGoesOn()
        {
            // RFIDDemo's own start on a thread of its own, as the program runs; it is ended once the box is answered.
            string box = null;
            bool goesOn = false;
            EventHandler readAsNumber = (sender, args) => Convert.ToInt32(((TextBox)sender).Text);
            var program = new System.Threading.Thread(() =>
            {
                var step = new Timer { Interval = 100, Enabled = true };
                step.Tick += (s, e) =>
                {
                    Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "Valsanex.frmMain");
                    Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().FullName.Contains("MessageBox"));
                    if (main == null) return;
                    TextBox port = F<TextBox>(main, "txtRemotePort");
                    if (shown != null)
                    {
                        box = F<string>(shown, "msgbox_text");
                        shown.DialogResult = DialogResult.OK;
                    }
                    else if (box == null)
                    {
                        // Backspace over the whole port box, as a user does: the TextChanged handler added here reads it as a
                        // number and throws FormatException while the message loop dispatches the key (WM_CHAR posted through Mono's XplatUI).
                        port.TextChanged -= readAsNumber;
                        port.TextChanged += readAsNumber;
                        port.SelectAll();
                        PostChar(port.Handle, '\b');
                    }
                    else
                    {
                        step.Dispose();
                        goesOn = !main.IsDisposed;
                        main.Close();
                    }
                };
                typeof(ADCommand).Assembly.GetType("Valsanex.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            program.SetApartmentState(System.Threading.ApartmentState.STA);
            program.Start();
            Assert.True(program.Join(30000), "the program did not end");
            Assert.True(goesOn, "the program ended with the handler's exception");
            Assert.Contains("format", box);
        }

        [Fact]
        public void ABareCOnAPageButtonKeepsTheLink()
        {
            // RFIDDemo's own start linked to the stand-in; a bare c (a key word's letter) for a page button goes through
            // the message loop's mnemonics, where the menu bar must not take it for CONNECT(&C) without Alt. It is posted
            // from another thread, as a key comes in, so the loop takes it rather than a page timer's DoEvents.
            StartStandIn("M", null);
            int ticks = 0;
            bool linked = false;
            var program = new System.Threading.Thread(() =>
            {
                var step = new Timer { Interval = 100, Enabled = true };
                step.Tick += (s, e) =>
                {
                    mMain = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "Valsanex.frmMain");
                    if (mMain == null) return;
                    Control page = Field<Control>("baseControl");
                    if (ticks++ == 0) LinkTo(mStandIn.Port);
                    else if (ticks == 30 && page != null)
                        System.Threading.ThreadPool.QueueUserWorkItem(button => PostChar((IntPtr)button, 'c'), F<Button>(page, "btnMenuInventory").Handle);
                    else if (ticks == 40)
                    {
                        step.Dispose();
                        linked = ADCommand.IsConnectSio && page != null;
                        mMain.Close();
                    }
                };
                typeof(ADCommand).Assembly.GetType("Valsanex.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            program.SetApartmentState(System.Threading.ApartmentState.STA);
            program.Start();
            Assert.True(program.Join(60000), "the program did not end");
            Assert.True(linked, "no link after a bare c");
        }

        /// <summary>Posts WM_CHAR to the window through Mono's XplatUI, so the message loop dispatches it as a typed key.</summary>
        private static void PostChar(IntPtr window, char c)
        {
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")
                .GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { window, Enum.ToObject(msg, 0x0102), (IntPtr)c, IntPtr.Zero });
        }
    }
}
