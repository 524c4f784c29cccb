using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReaderStandIn;
using Valsanex.Demo;
using Valsanex.Demo.AdvancedElse;
using Valsanex.Demo.Page;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Classes of the other versions that the program reaches: the Else page's "Extend" tab
    /// (UcElseExtend, the Demo copy of the registry panel), opened from UcMainPage while frmMain is
    /// linked over TCP to the reader stand-in.
    /// </summary>
    public class OldTests : IDisposable
    {
        private readonly string mOldDir = Environment.CurrentDirectory;
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "old" + Guid.NewGuid().ToString("N"));
        private StandIn mStandIn;
        private Form mMain;

        public OldTests()
        {
            Directory.CreateDirectory(mDir);
            Environment.CurrentDirectory = mDir;
        }

        public void Dispose()
        {
            if (mMain != null && !mMain.IsDisposed) mMain.Close();
            Pump(300);
            if (mStandIn != null) mStandIn.Dispose();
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
            while (DateTime.Now < end && !done())
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        private static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Click(object o, string handler)
        {
            // The sender is the button of the same name, as the handlers use it.
            FieldInfo button = o.GetType().GetField(handler.Substring(0, handler.Length - 6), BindingFlags.Instance | BindingFlags.NonPublic);
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { button == null ? null : button.GetValue(o), EventArgs.Empty });
        }

        [Fact]
        public void ExtendTabReadsEveryRegistryEntryOfTheReaderIncludingOneByteEntries()
        {
            mStandIn = StandIn.Start(0, "M", null);
            mMain = (Form)Activator.CreateInstance(typeof(ADCommand).Assembly.GetType("Valsanex.frmMain"));
            mMain.Show();
            Pump(300);
            F<RadioButton>(mMain, "rdbNet").Checked = true;
            F<ComboBox>(mMain, "cmbRemoteIP").Text = "127.0.0.1";
            F<TextBox>(mMain, "txtRemotePort").Text = mStandIn.Port.ToString();
            F<ToolStripMenuItem>(mMain, "tsmiConnect").PerformClick();
            Assert.True(WaitFor(() => F<Control>(mMain, "baseControl") is UcMainPage), "UcMainPage not docked");
            UcMainPage main = F<UcMainPage>(mMain, "baseControl");
            Panel pages = F<SplitContainer>(main, "spcParaSettings").Panel2;
            Pump(1500);

            Click(main, "btnMenuAdvanced_Click");
            Click(main, "btnAdvancedElse_Click");
            Assert.True(WaitFor(() => pages.Controls.OfType<UcAdvancedElse>().Any(p => p.Visible)), "Else page not shown");
            TabControl tabs = F<TabControl>(pages.Controls.OfType<UcAdvancedElse>().First(), "tabInfoPage");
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
            Assert.Equal(Enumerable.Range(0, count).Select(i => i.ToString("X2")), list.Items.Cast<ListViewItem>().Select(i => i.Text));
            // An entry of one byte answers in as many bytes as the start reply; it is listed too.
            Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text.Length == 2);
        }
    }
}
