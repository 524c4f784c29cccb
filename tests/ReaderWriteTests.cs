using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Controls;
using SOLRINIX.Initializer;
using ReaderStandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The card-number writer (SOLRINIXDeviceReaderWrite): ReaderWriteForm with its passive write control, over
    /// ReaderWriteClass, against the reader stand-in in mode P. IniSettings keeps its files under
    /// the working directory, so each run has its own AppDomain started in a temporary folder.
    /// </summary>
    [Collection("Bases alone")]
    public class ReaderWriteTests
    {
        private static string InDomain(CrossAppDomainDelegate action, int port = 0)
        {
            string dir = Path.Combine(Path.GetTempPath(), "rw" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            AppDomain domain = AppDomain.CreateDomain("write", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("port", port);
                domain.DoCallBack(action);
                return (string)domain.GetData("read");
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(dir, true);
            }
        }

        private static void WaitFor(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Two card numbers counted up by TagDataWrite go into the form's list; F12 writes the
        /// selected one, the read-back marks its row, and the form moves on to the next.
        /// </summary>
        private static void WriteTwoCards()
        {
            IniSettings.IP = "127.0.0.1";
            IniSettings.IPPort = (int)AppDomain.CurrentDomain.GetData("port");
            IniSettings.Communication = CommType.NET;
            var number = new TagDataWrite();
            number.DefaultValue();
            number.AddCard();
            string first = number.TagString;
            number.AddCard();
            var cards = new List<string> { first, number.TagString };

            var read = new List<string>();
            using (var form = new ReaderWriteForm(cards))
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgvShow");
                Find<Button>(form, "btnConnect").PerformClick();
                read.Add(ReaderWriteClass.IsConnected + " " + ReaderWriteClass.mADRcp.Mode);
                grid.CurrentCell = grid.Rows[0].Cells[1];
                for (int i = 0; i < 2; i++)
                {
                    form.PassOnKeys(form, new KeyEventArgs(Keys.F12));
                    WaitFor(() => "已写卡".Equals(grid.Rows[i].Cells[3].Value));
                    read.Add(grid.Rows[i].Cells[1].Value + " " + grid.Rows[i].Cells[3].Value);
                }
                read.Add(Find<StatusStrip>(form, "statusBar").Items["tsStatusInfo"].Text);
                ReaderWriteClass.DisConnect();
            }
            AppDomain.CurrentDomain.SetData("read", string.Join("|", read));
        }

        [Fact]
        public void WriteFormWritesEachCardNumberOfItsListToTheTag()
        {
            string tags = Path.GetTempFileName();
            File.WriteAllText(tags, "E2801160600002091234ABCD E2003412013C0300000A1B2C - - - 1 200\n");
            using (StandIn standIn = StandIn.Start(0, "P", tags))
            {
                Assert.Equal("True P|00A002 已写卡|00A003 已写卡|读标签号码成功! [00A003]",
                    InDomain(WriteTwoCards, standIn.Port));
                // The tag's EPC holds the last number, as GB2312 text padded with zeros (card type 4).
                Assert.Equal("303041303033000000000000", ByteBuilder.ByteArrayToHexString(standIn.Reader.Tags[0].Epc));
            }
        }
        /// <summary>A reader that does not answer leaves the form disconnected.</summary>
        private static void ConnectToNothing()
        {
            IniSettings.IP = "127.0.0.1";
            IniSettings.IPPort = (int)AppDomain.CurrentDomain.GetData("port");
            IniSettings.Communication = CommType.NET;
            using (var form = new ReaderWriteForm("00A001"))
            {
                form.Show();
                Find<Button>(form, "btnConnect").PerformClick();
                AppDomain.CurrentDomain.SetData("read", ReaderWriteClass.IsConnected + "|" + Find<Label>(form, "lblChoice").Text);
                ReaderWriteClass.DisConnect();
            }
        }

        [Fact]
        public void ConnectWhereNoReaderListensLeavesTheFormDisconnected()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string read = InDomain(ConnectToNothing, port);
            Assert.StartsWith("False|", read);
            Assert.EndsWith("未连接", read);
        }

        /// <summary>
        /// A reader that takes the link but has not answered yet: DisConnect ends the read-info
        /// poll before it releases the link.
        /// </summary>
        private static void DisConnectBeforeAnAnswer()
        {
            IniSettings.IP = "127.0.0.1";
            IniSettings.IPPort = (int)AppDomain.CurrentDomain.GetData("port");
            IniSettings.Communication = CommType.NET;
            var console = new StringWriter();
            Console.SetOut(console);
            ReaderWriteClass.Init();
            string read = ReaderWriteClass.Connect() + "|";
            ReaderWriteClass.DisConnect();
            AppDomain.CurrentDomain.SetData("read", read + console.ToString().Contains("End ThreadReadInfo()"));
        }

        [Fact]
        public void DisConnectBeforeTheReaderAnswersEndsTheReadInfoPoll()
        {
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                Assert.Equal("False|True", InDomain(DisConnectBeforeAnAnswer, ((System.Net.IPEndPoint)silent.LocalEndpoint).Port));
            }
            finally
            {
                silent.Stop();
            }
        }

        /// <summary>DisConnect after a connect leaves the class disconnected, and data sent then is dropped.</summary>
        private static void ConnectThenDisConnect()
        {
            IniSettings.IP = "127.0.0.1";
            IniSettings.IPPort = (int)AppDomain.CurrentDomain.GetData("port");
            IniSettings.Communication = CommType.NET;
            ReaderWriteClass.Init();
            string read = ReaderWriteClass.Connect() + "|";
            ReaderWriteClass.DisConnect();
            ReaderWriteClass.SendData(new byte[] { 0x7C });
            AppDomain.CurrentDomain.SetData("read", read + ReaderWriteClass.IsConnected);
        }

        [Fact]
        public void DisConnectAfterAConnectReportsTheLinkDown()
        {
            using (StandIn standIn = StandIn.Start(0, "P", null))
            {
                Assert.Equal("True|False", InDomain(ConnectThenDisConnect, standIn.Port));
            }
        }

        /// <summary>The active control's card number box left empty: Write answers with a message.</summary>
        private static void WriteAnEmptyCardNumber()
        {
            int boxes = 0;
            var answer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
            answer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().FullName.Contains("MessageBox") && f.DialogResult == DialogResult.None).ToList())
                {
                    boxes++;
                    box.DialogResult = DialogResult.OK;
                }
            };
            using (var form = new Form())
            {
                var write = new SOLRINIX.Device.Reader.Active.ActiveWriteControl { Parent = form };
                form.Show();
                write.SetCardNo(1);
                Find<TextBox>(write, "txtNewCardNo").Text = "";
                Find<Button>(write, "btnWriteCardNo").PerformClick();
            }
            answer.Dispose();
            AppDomain.CurrentDomain.SetData("read", boxes.ToString());
        }

        /// <summary>The active control's password box cut short: the parameter block keeps its layout.</summary>
        private static void CardParametersWithThePasswordCutShort()
        {
            using (var form = new Form())
            {
                var write = new SOLRINIX.Device.Reader.Active.ActiveWriteControl { Parent = form };
                form.Show();
                var password = Find<SOLRINIX.Bases.Controls.Components.FormatTextBox>(write, "ftxtCardPassword");
                password.Select(5, 6);
                password.SelectedText = "";
                var para = (byte[])write.GetType().GetMethod("SetCardPara", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(write, null);
                AppDomain.CurrentDomain.SetData("read", para.Length + "|" + para[21]);
            }
        }

        [Fact]
        public void ActiveCardParametersKeepTheirLayoutWithThePasswordCutShort()
        {
            Assert.Equal("22|12", InDomain(CardParametersWithThePasswordCutShort));
        }

        [Fact]
        public void ActiveWriteOfAnEmptyCardNumberShowsAMessage()
        {
            Assert.Equal("1", InDomain(WriteAnEmptyCardNumber));
        }

        /// <summary>
        /// The number counts on in hex with carry, and the byte window it fills (bytes 10-12 of the
        /// 12) is mapped onto the whole EPC words that hold it.
        /// </summary>
        private static void CountAndMap()
        {
            var number = new TagDataWrite();
            number.DefaultValue();
            number.AddCard(0xFF);
            string read = number.TagString + "|" + number.GetEditData() + "|" + number.ShortAddress + "|" + number.ShortLen;
            number.SubtractCard();
            AppDomain.CurrentDomain.SetData("read", read + "|" + number.AllTagString);
        }

        [Fact]
        public void TagDataWriteCountsWithCarryAndMapsItsBytesOntoWholeWords()
        {
            Assert.Equal("00A100|0900A100|4|2|01020304050607080900A0FF", InDomain(CountAndMap));
        }
    }
}
