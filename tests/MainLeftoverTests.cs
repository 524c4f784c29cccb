using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SOLRINIX.Device.Reader;
using SOLRINIX.NetConfig;
using SOLRINIX.Network;
using Valsanex;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main program's P page, its module searches and its TEST key word's server and UDP tests, as
    /// frmMain runs them against the reader and module stand-ins.
    /// </summary>
    public class MainLeftoverTests : ProgramDriver
    {
        /// <summary>Opens one of frmMain's modal dialogs; step runs on a timer until it is done (or 10 s pass), then the dialog closes.</summary>
        private void InDialog<T>(string handler, Func<T, bool> step) where T : Form
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            // A WinForms timer ticks on the UI thread, so it keeps running inside the modal loop
            // that Click blocks in; that is why it is started before Click.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    // The 10 s limit is checked only once the dialog is open, and the dialog is
                    // closed in either case; the fact then asserts on what step saved.
                    if (dialog != null && (step(dialog) || DateTime.Now > end)) { timer.Stop(); dialog.Close(); }
                };
                timer.Start();
                Click(mMain, handler);
            }
        }

        [Fact]
        public void PPageMultiTagIdentifyListsEachTagInTheField()
        {
            // Each tag line ends in an antenna number, which the list shows beside the EPC.
            ucPMainPage page = ConnectPage<ucPMainPage>("P", "300011112222333344445555 - - - - 1\n3000AAAABBBBCCCCDDDDEEEE - - - - 2\n");
            Click(page, "btnIdentify6CMult_Click");
            ListView tags = F<ListView>(page, "listViewTags");
            Assert.True(WaitFor(() => tags.Items.Count == 2), Frames());
            // Rows are sorted so the check does not depend on the order the tags arrive in.
            Assert.Equal(new[] { "300011112222333344445555 1", "3000AAAABBBBCCCCDDDDEEEE 2" },
                tags.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text).OrderBy(t => t));
        }

        [Fact]
        public void QuickSearchFillsTheModulesIPAndSearchDeviceListsEachModule()
        {
            UdpCli.DefaultBroadcastAddress = "127.0.0.1";
            using (new ModuleStandIn.ModuleStandIn("127.0.0.1"))
            {
                StartMain();
                Field<RadioButton>("rdbNet").Checked = true;
                ComboBox ip = Field<ComboBox>("cmbRemoteIP");
                // A different address beforehand shows that the search replaced it.
                ip.Text = "10.9.9.9";
                Click(mMain, "btnBroadcast2_Click");
                // Also waits for the button to be enabled again, so the search has finished before
                // the item list is checked.
                Assert.True(WaitFor(() => ip.Text == "127.0.0.1" && Field<Button>("btnBroadcast2").Enabled));
                Assert.Equal(new object[] { "127.0.0.1" }, ip.Items.Cast<object>());

                string[] rows = null;
                InDialog<NetConfig>("btnBroadcast_Click", dialog =>
                {
                    ListView list = F<ListView>(dialog, "lvwDevice");
                    // Rows are taken only once all three modules have answered.
                    if (list.Items.Count < 3) return false;
                    rows = list.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).OrderBy(r => r).ToArray();
                    return true;
                });
                Assert.Equal(new[] { "AD_WIFI 127.0.0.1 5E45A2000001 AD-NET-DEV V1.0", "UD_WIFI 127.0.0.1 ACCF23A1B2C3 AD-WIFI-T 1.0.04", "ZL_NET 127.0.0.1 1A2B3C4D5E6F ZLDEV 1.388" }, rows);
            }
        }

        [Fact]
        public void ServerTestShowsAClientsFrameAndUdpTestShowsTheModulesReply()
        {
            UdpCli.DefaultBroadcastAddress = "127.0.0.1";
            using (new ModuleStandIn.ModuleStandIn("127.0.0.1"))
            {
                StartMain();
                Type("TEST");
                byte[] frame = ProtocolPacket.HexStringToByteArray("CCFFFF200510013000E20000172211014418905A3BB46E");
                // Takes a free port and releases it for the server dialog to listen on.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Thread client = null;
                string shown = null;
                InDialog<frmServer>("btnSeverTest_Click", server =>
                {
                    if (client == null)
                    {
                        F<TextBox>(server, "txtPort").Text = port.ToString();
                        Click(server, "btnListen_Click");
                        // The client sends one frame, then holds the connection for a second so
                        // the server still lists it as alive while later ticks check.
                        client = new Thread(() => { using (var c = new TcpClient("127.0.0.1", port)) { c.GetStream().Write(frame, 0, frame.Length); Thread.Sleep(1000); } });
                        client.Start();
                        return false;
                    }
                    ListView devices = F<ListView>(server, "lvwendp");
                    TagsListView tags = F<TagsListView>(server, "tagsListView1");
                    // Waits until the endpoint row shows alive... and the tag view has a row.
                    if (devices.Items.Count == 0 || devices.Items[0].SubItems[4].Text != "alive..." || tags.Table.Rows.Count == 0) return false;
                    shown = devices.Items[0].SubItems[3].Text + " " + tags.Table.Rows[0]["EPC"] + " " + F<TextBox>(server, "txtRes").Text.Contains("RECV: " + ProtocolPacket.ByteArrayToHexString(frame));
                    return true;
                });
                // Joined after the dialog closes, so the client thread has finished before the UDP
                // part starts.
                client.Join();
                // Column 3 holds the frame without its six header bytes and its last byte, and the
                // EPC is the twelve bytes after 013000.
                Assert.Equal("013000E20000172211014418905A3BB4 E20000172211014418905A3B True", shown);

                string received = null;
                InDialog<UdpTest>("btnUdpTest_Click", udp =>
                {
                    if (received == null)
                    {
                        Click(udp, "btnListen_Click");
                        F<TextBox>(udp, "txtSend").Text = "HF-A11ASSISTHREAD";
                        Click(udp, "btnSend_Click");
                        // An empty string marks that listen and send have run, so later ticks only
                        // read the reply box.
                        received = "";
                    }
                    received = F<RichTextBox>(udp, "rtxtRecv").Text;
                    return received.Contains("RECV");
                });
                Assert.Contains("RECV 127.0.0.1:48899: 127.0.0.1,ACCF23A1B2C3,AD-WIFI-T,1.0.04", received);
            }
        }
    }
}
