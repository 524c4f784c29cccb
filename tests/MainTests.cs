using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ReaderStandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main program (017): frmMain as a user drives it, connected over TCP to the reader
    /// stand-in. frmMain is looked up by name, since 014 has a Valsanex.frmMain too.
    /// </summary>
    public class MainTests : IDisposable
    {
        private readonly string mOldDir = Environment.CurrentDirectory;
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "main" + Guid.NewGuid().ToString("N"));
        private Form mMain;

        public MainTests()
        {
            // Settings (ads\, language\, Icon\) land in the working directory.
            Directory.CreateDirectory(mDir);
            Environment.CurrentDirectory = mDir;
        }

        public void Dispose()
        {
            if (mMain != null && !mMain.IsDisposed) mMain.Close();
            Pump(300);
            Environment.CurrentDirectory = mOldDir;
        }

        private static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static bool WaitFor(Func<bool> done, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (done()) return true;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        private T Field<T>(string name)
        {
            return (T)mMain.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mMain);
        }

        /// <summary>Starts RFIDDemo's window and connects it over TCP to the given port, as the comm panel does.</summary>
        private void Connect(int port)
        {
            mMain = (Form)Activator.CreateInstance(typeof(ADCommand).Assembly.GetType("Valsanex.frmMain"));
            mMain.Show();
            Pump(300);
            Field<RadioButton>("rdbNet").Checked = true;
            Field<ComboBox>("cmbRemoteIP").Text = "127.0.0.1";
            Field<TextBox>("txtRemotePort").Text = port.ToString();
            Field<ToolStripMenuItem>("tsmiConnect").PerformClick();
        }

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
                Connect(standIn.Port);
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
        public void TestKeyWordShowsTheServerAndUdpTestButtons()
        {
            mMain = (Form)Activator.CreateInstance(typeof(ADCommand).Assembly.GetType("Valsanex.frmMain"));
            mMain.Show();
            Pump(300);
            MethodInfo passOnKeys = mMain.GetType().GetMethod("PassOnKeys");
            foreach (Keys key in new[] { Keys.T, Keys.E, Keys.S, Keys.T })
                passOnKeys.Invoke(mMain, new object[] { mMain, new KeyEventArgs(key) });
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
            Connect(port);
            Control status = Field<Control>("statusListView1");
            Assert.True(WaitFor(() => StatusText(status).Contains("NET error")), StatusText(status));
            Assert.Null(Field<Control>("baseControl"));
        }
    }
}
