using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SOLRINIX.NetBroadcast;
using SOLRINIX.NetConfig;
using SOLRINIX.Network;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The network parts against the module stand-in on 127.0.0.1 (searches point there through
    /// UdpCli.DefaultBroadcastAddress). One class, so its tests share the stand-in's ports in turn.
    /// </summary>
    public class NetTests : IDisposable
    {
        /// <summary>
        /// The test reads this object's WValues and ZParam to see what the modules actually stored
        /// after a write.
        /// </summary>
        private readonly ModuleStandIn.ModuleStandIn modules;

        public NetTests()
        {
            // This is set before the modules are created, so searches sent by any test in this
            // class reach them on loopback.
            UdpCli.DefaultBroadcastAddress = "127.0.0.1";
            modules = new ModuleStandIn.ModuleStandIn("127.0.0.1");
        }

        public void Dispose()
        {
            modules.Dispose();
        }

        /// <summary>
        /// Checks done every 10 ms, at most ms/10 times, so the default 3000 gives 300 checks or
        /// about 3 s plus the time spent in done. Nothing is returned, so a timeout shows up only
        /// in the assertions that follow.
        /// </summary>
        private static void WaitFor(Func<bool> done, int ms = 3000)
        {
            for (int i = 0; i < ms / 10 && !done(); i++) Thread.Sleep(10);
        }

        /// <summary>
        /// Builds the parameters a module's search reply would give. The first endpoint carries
        /// port 0, the second the given port, and the MAC is set after construction.
        /// </summary>
        private static BctParam Module(BctType type, string mac, int port)
        {
            return new BctParam(type, new IPEndPoint(IPAddress.Loopback, 0), new IPEndPoint(IPAddress.Loopback, port)) { MAC = mac };
        }

        [Fact]
        public void QuickSearchListsEachModuleThatAnswers()
        {
            NetBroadcast search = new NetBroadcast();
            List<BctParam> found = new List<BctParam>();
            search.NetBroadcastReceived += (s, p) => { lock (found) found.Add(p); };
            search.Broadcast();
            // The modules answer as three types, so the search waits for three entries.
            WaitFor(() => search.BctParamArray.Count >= 3);
            // Closing before the assertions means no entry can be added while they run.
            search.Close();

            // Single also proves that each type answered exactly once.
            BctParam n = search.BctParamArray.Single(p => p.Type == BctType.AD_WIFI);
            Assert.Equal(new[] { "127.0.0.1", "5E45A2000001", "AD-NET-DEV", "V1.0" }, new[] { n.IP, n.MAC, n.DEV, n.VER });
            BctParam w = search.BctParamArray.Single(p => p.Type == BctType.UD_WIFI);
            Assert.Equal(new[] { "127.0.0.1", "ACCF23A1B2C3", "AD-WIFI-T", "1.0.04" }, new[] { w.IP, w.MAC, w.DEV, w.VER });
            BctParam z = search.BctParamArray.Single(p => p.Type == BctType.ZL_NET);
            Assert.Equal(new[] { "127.0.0.1", "1A2B3C4D5E6F", "ZLDEV", "1.388" }, new[] { z.IP, z.MAC, z.DEV, z.VER });
            Assert.Equal(new IPEndPoint(IPAddress.Loopback, 1092), z.RemoteIPE);
            // The event was raised at least for the WiFi module. The lock matches the handler's,
            // since entries are added on another thread.
            lock (found) Assert.Contains(found, p => p.Type == BctType.UD_WIFI);
        }

        [Fact]
        public void SearchIgnoresShortAndForeignDatagrams()
        {
            BctBroadcast search = new BctBroadcast();
            // Port 0 lets the search listen on any free port, which LocalEndPoint then reports.
            Assert.True(search.Listen("127.0.0.1", 0));
            using (UdpClient other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                IPEndPoint to = search.LocalEndPoint;
                // The first text is too short and the second has foreign fields. Only the third, a
                // well-formed comma-separated entry, is expected to be listed.
                foreach (string d in new[] { "\x01\x02\x03", "hello,world,NET-DEV", "127.0.0.2,112233445566,AD-WIFI-X,2.0" })
                    other.Send(Encoding.ASCII.GetBytes(d), d.Length, to);
                // an E7 reply whose length runs past its end
                other.Send(new byte[] { 0xCC, 0xFF, 0xFF, 0xE7, 0x00, 0x20, 0x31 }, 7, to);
                // After the first entry appears, 200 ms more lets the datagrams sent after it be
                // handled, so Single below also covers the malformed E7 reply.
                WaitFor(() => search.BctParamArray.Count > 0);
                Thread.Sleep(200);
            }
            search.Close();
            Assert.Equal("112233445566", Assert.Single(search.BctParamArray).MAC);
        }

        [Fact]
        public void WModuleSettingsWrittenAreReadBack()
        {
            // Only the static OldWifiDevParam and NewWifiDevParam carry the settings between
            // calls, which is why the test reads and resets them directly.
            NetControlWAuto control = new NetControlWAuto(Module(BctType.UD_WIFI, "ACCF23A1B2C3", 48899));
            try
            {
                // GetWifiConfig fills OldWifiDevParam from the module.
                Assert.True(control.GetWifiConfig());
                Assert.Equal("AD-ROUTER", NetControlWAuto.OldWifiDevParam.STSsid);
                NetControlWAuto.NewWifiDevParam.STSsid = "HOME";
                NetControlWAuto.NewWifiDevParam.NetPort = "8899";
                Assert.True(control.SetWifiConfig());
                // The module must hold the written SSID under its own key, not just the control.
                Assert.Equal("HOME", modules.WValues["WSSSIDA"]);

                // Resetting OldWifiDevParam means the next read must refill it from the module
                // rather than keep the earlier values.
                NetControlWAuto.OldWifiDevParam = new NetDevParamW();
                Assert.True(control.GetWifiConfig());
                Assert.Equal("HOME", NetControlWAuto.OldWifiDevParam.STSsid);
                Assert.Equal("8899", NetControlWAuto.OldWifiDevParam.NetPort);
            }
            finally
            {
                control.Close();
            }
        }

        [Fact]
        public void ZModuleSettingsWrittenAreReadBack()
        {
            NetTranZ tran = new NetTranZ();
            // Port 0 lets NetTranZ take any free local port, while the module is reached on
            // NetTranZ.BroadcastPort.
            tran.Listen("127.0.0.1", 0);
            BctParam z = Module(BctType.ZL_NET, "1A2B3C4D5E6F", NetTranZ.BroadcastPort);
            // The module is addressed by its MAC, turned from hex text into bytes.
            tran.ParamPub.DevID = BctConvert.HexStringToByteArray(z.MAC);
            // GetParam returns 1 when the module answered, and fills ParamPub.
            Assert.Equal(1, tran.GetParam(z));
            Assert.Equal("ZLDEV", BctConvert.BytesToAscii(tran.ParamPub.DeviceName));

            // The two trailing NULs must be dropped by BytesToAscii, as the later assertion on
            // "READER-Z" expects.
            tran.ParamPub.DeviceName = Encoding.ASCII.GetBytes("READER-Z\0\0");
            tran.ParamPub.WorkMode = 1;
            tran.SaveParam(z);
            // Replacing ParamPub with only the device ID means the values checked below come from
            // the second read, not from what was just written.
            tran.ParamPub = new NetDevParamZ { DevID = BctConvert.HexStringToByteArray(z.MAC) };
            // Waits up to 1 s for the module's stored parameters to show 1 at index 20, so the
            // read-back does not race the save.
            WaitFor(() => modules.ZParam[20] == 1, 1000);
            Assert.Equal(1, tran.GetParam(z));
            // Closing before the assertions leaves only the values already read in ParamPub.
            tran.Close();
            Assert.Equal("READER-Z", BctConvert.BytesToAscii(tran.ParamPub.DeviceName));
            Assert.Equal(1, tran.ParamPub.WorkMode);
        }

        [Fact]
        public void NModuleSettingsWrittenAreReadBackAndOtherMacsAreNotAnswered()
        {
            BctParam n = Module(BctType.AD_WIFI, "5E45A2000001", 48899);
            NetConfigN form = new NetConfigN(n);
            BctBroadcast link = new BctBroadcast("127.0.0.1", BctType.BctUdp);
            List<BctInfoEventArgs> replies = new List<BctInfoEventArgs>();
            link.InfoReceived += (s, e) => { lock (replies) replies.Add(e); };
            Assert.True(link.Start());
            try
            {
                link.TransData(n.RemoteIPE, form.GetInfo(n.MAC));
                WaitFor(() => { lock (replies) return replies.Count == 1; });
                // The parameters start at offset 6 of the reply's data.
                NetDevParamN param = BctConvert.BytesToStruct<NetDevParamN>(replies[0].Data, 6);
                Assert.Equal("AD-NET-DEV", BctConvert.BytesToAscii(param.DevName));

                // The name is padded with NULs to 16 bytes to fill the field.
                param.DevName = Encoding.ASCII.GetBytes("READER-N".PadRight(16, '\0'));
                // PortToBytes and BytesToPort are used with the same flag, so 4001 must come back
                // as 4001 at the end.
                param.IpPort = BctConvert.PortToBytes("4001", true);
                link.TransData(n.RemoteIPE, form.SetInfo(n.MAC, BctConvert.StructToBytes(param)));
                WaitFor(() => { lock (replies) return replies.Count == 2; });
                // The reply to the write must carry 0 at index 5.
                Assert.Equal(0, replies[1].Data[5]);

                // A read for a MAC other than the module's is sent first. If the module answered
                // it, a fourth reply would arrive.
                link.TransData(n.RemoteIPE, form.GetInfo("5E45A2999999"));
                link.TransData(n.RemoteIPE, form.GetInfo(n.MAC));
                WaitFor(() => { lock (replies) return replies.Count == 3; });
                // Waiting 200 ms after the third reply gives a stray fourth one time to arrive
                // before the count is checked.
                Thread.Sleep(200);
                Assert.Equal(3, replies.Count);
                Assert.Equal(BctComm.Data, replies[2].Comm);
                param = BctConvert.BytesToStruct<NetDevParamN>(replies[2].Data, 6);
                Assert.Equal("READER-N", BctConvert.BytesToAscii(param.DevName));
                Assert.Equal(4001, BctConvert.BytesToPort(param.IpPort, 0, true));
            }
            finally
            {
                link.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void UdpCliShowsTheReplyToWhatItSends()
        {
            // Port 0 binds the client to any free local port.
            UdpCli udp = new UdpCli(0, "127.0.0.1");
            List<UdpEventArgs> events = new List<UdpEventArgs>();
            udp.UdpEvent += (s, e) => { lock (events) events.Add(e); };
            Assert.True(udp.Start());
            udp.Send("127.0.0.1", ModuleStandIn.ModuleStandIn.PortNW, Encoding.ASCII.GetBytes("AT+MID\r\n"));
            // Other events without a datagram may be raised as well, so only one that carries data
            // ends the wait.
            WaitFor(() => { lock (events) return events.Any(e => e.Datagram != null); });
            udp.Close();
            UdpEventArgs reply = events.Single(e => e.Datagram != null);
            Assert.Equal(NetState.Received, reply.Status);
            // The reply text must match exactly, including both line breaks.
            Assert.Equal("+ok=AD-WIFI-T\r\n\r\n", Encoding.ASCII.GetString(reply.Datagram));
        }

        [Fact]
        public void TcpServerRaisesConnectDataAndDisconnect()
        {
            // Port 0 lets the server take any free port, which ServerSocket.LocalEndPoint then
            // reports.
            TcpSvr server = new TcpSvr(0);
            List<NetEventArgs> events = new List<NetEventArgs>();
            server.NetEvent += (s, e) => { lock (events) events.Add(e); };
            server.Start();
            Assert.True(server.IsRun);
            int port = ((IPEndPoint)server.ServerSocket.LocalEndPoint).Port;

            TcpCli client = new TcpCli();
            client.Connect("127.0.0.1", port);
            // The bytes are arbitrary as far as the server goes. The test checks that they are
            // delivered unchanged.
            byte[] frame = { 0x7C, 0xFF, 0xFF, 0x20, 0x05, 0x00, 0x69 };
            client.Send(frame);
            WaitFor(() => { lock (events) return events.Any(e => e.status == NetState.Received); });
            client.Close();
            WaitFor(() => { lock (events) return events.Any(e => e.status == NetState.DisConnected); });
            server.Stop();

            NetEventArgs[] seen;
            // A copy is taken under the lock, so handlers still running cannot change the list
            // during the assertions.
            lock (events) seen = events.ToArray();
            // Listen must be the first event.
            Assert.Equal(NetState.Listen, seen[0].status);
            // TcpSvr starts receiving before it raises Connected, so the two may come in either order.
            NetEventArgs connected = seen.First(e => e.status == (NetState.Connected | NetState.Accept));
            Assert.Equal(frame, seen.First(e => e.status == NetState.Received).client.Datagram);
            // The disconnect must belong to the same remote endpoint as the connect.
            Assert.Contains(seen, e => e.status == NetState.DisConnected && e.client.RemoteEndPoint.Equals(connected.client.RemoteEndPoint));
            // No sessions may remain once the client has gone.
            Assert.Equal(0, server.SessionCount);
        }

        [Fact]
        public void PackedTcpSocketsDeliverWholeMessages()
        {
            // The listener only finds a free port. It is stopped so that TCPSocket can bind there.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            TCPSocket server = new TCPSocket();
            // The third argument makes this socket the server, while the client below passes
            // false. Both pass true as the fourth.
            server.Init("127.0.0.1", port, true, true);
            List<byte[]> got = new List<byte[]>();
            server.DataReceived += (iep, data) => { lock (got) got.Add(data); };
            server.Active = true;
            TCPSocket client = new TCPSocket();
            client.Init("127.0.0.1", port, false, true);
            client.Active = true;
            Assert.True(client.IsConnected);
            // The client sends with a null endpoint, to the server it is connected to.
            client.Send((IPEndPoint)null, new byte[] { 1, 2, 3 });
            WaitFor(() => { lock (got) return got.Count == 1; });
            // Both sockets are stopped before the assertion, so no further data can arrive.
            client.Active = false;
            server.Active = false;
            Assert.Equal(new byte[] { 1, 2, 3 }, Assert.Single(got));
        }

        [Fact]
        public void PackedServerJoinsAMessageThatArrivesInPiecesAndSplitsSeveralThatArriveAsOne()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            TCPSocket server = new TCPSocket();
            server.Init("127.0.0.1", port, true, true);
            List<byte[]> got = new List<byte[]>();
            server.DataReceived += (iep, data) => { lock (got) got.Add(data); };
            server.Active = true;
            using (TcpClient raw = new TcpClient("127.0.0.1", port))
            {
                // A 4-byte little-endian length of 3, followed by 3 payload bytes. Writing only
                // the first 5 bytes leaves the message one byte short of a whole one.
                byte[] wire = { 3, 0, 0, 0, 9, 8, 7 };
                raw.GetStream().Write(wire, 0, 5);
                Thread.Sleep(300);
                // After 300 ms nothing may have been delivered, so a partial message is held
                // rather than passed on.
                Assert.Empty(got);
                raw.GetStream().Write(wire, 5, 2);
                WaitFor(() => { lock (got) return got.Count == 1; });
                // Two messages in one write: length 2 with payload 1,2, then length 1 with payload
                // 3. They must come out as two messages.
                byte[] two = { 2, 0, 0, 0, 1, 2, 1, 0, 0, 0, 3 };
                raw.GetStream().Write(two, 0, two.Length);
                WaitFor(() => { lock (got) return got.Count == 3; });
            }
            server.Active = false;
            // The three messages must arrive whole and in the order they were sent.
            Assert.Equal(new[] { new byte[] { 9, 8, 7 }, new byte[] { 1, 2 }, new byte[] { 3 } }, got);
        }

        [Fact]
        public void WModuleSetAfterGetKeepsItsRegistrationID()
        {
            NetControlWAuto control = new NetControlWAuto(Module(BctType.UD_WIFI, "ACCF23A1B2C3", 48899));
            try
            {
                Assert.True(control.GetWifiConfig());
                // The values read are shown in the control, and GetNDevParam reads them back. So
                // the write sends exactly what the form shows.
                control.ShowNDevParam(NetControlWAuto.NewWifiDevParam);
                NetControlWAuto.NewWifiDevParam = (NetDevParamW)control.GetNDevParam().Clone();
                Assert.True(control.SetWifiConfig());
                // The module's MID must still be the one it reported, so a write made after a read
                // does not replace the registration ID.
                Assert.Equal("AD-WIFI-T", modules.WValues["MID"]);
            }
            finally
            {
                control.Close();
            }
        }
    }
}
