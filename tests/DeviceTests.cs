/*
 * Exercises the reader links, the frame builders and parsers, the tag tables and views, and the
 * ActiveX connect path as xUnit facts. Links under test talk either to a loopback Peer, which
 * accepts one connection and checks the bytes on the wire, or to a StandIn reader started in P, R
 * or A mode with a temporary tag list. Parsers are also fed hand-built frames directly, with no
 * link. Frame adds the trailing checksum, so expected byte strings are written without it. WaitFor
 * polls for replies, states and tags that arrive on link threads, and Next pairs each command with
 * its reply by code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SOLRINIX;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Active;
using SOLRINIX.Device.Reader.Impinj;
using SOLRINIX.Device.Reader.Passive;
using SOLRINIX.Device.Reader.Peldevia;
using SOLRINIX.Device.Reader.Rcp.Impinj;
using SOLRINIX.Device.Reader.Telvotor;
using SOLRINIX.TagCapturer;
using ReaderStandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The reader links (SOLRINIXDevice), the reader protocol and tag views (SOLRINIXDeviceReader) and the ActiveX base (SOLRINIX).
    /// A TcpListener plays the reader's end of a link where a test checks the bytes on the wire.
    /// </summary>
    public class DeviceTests
    {
        private static byte[] Hex(string hex) => ByteBuilder.HexStringToByteArray(hex);

        /// <summary>Appends the additive checksum that makes the frame sum to 0.</summary>
        private static byte[] Frame(string hex)
        {
            byte[] body = Hex(hex);
            // The checksum covers the whole body, so Frame("CCFFFF810000") gives seven bytes, and
            // index 6 is the checksum byte that the bad-checksum facts flip.
            return body.Concat(new[] { (byte)ByteBuilder.XOR(body, 0, body.Length) }).ToArray();
        }

        /// <summary>
        /// Polls every 10 ms. ok keeps the last result of done, so a condition that turns true on
        /// the final check still passes, and one still false after ms milliseconds fails with
        /// "timed out".
        /// </summary>
        private static void WaitFor(Func<bool> done, int ms = 3000)
        {
            var sw = Stopwatch.StartNew();
            bool ok;
            while (!(ok = done()) && sw.ElapsedMilliseconds < ms) Thread.Sleep(10);
            Assert.True(ok, "timed out");
        }

        /// <summary>The reader's end of a TCP link.</summary>
        private sealed class Peer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS pick a free loopback port, which Port reads back after Start.
            /// </summary>
            private readonly TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
            private TcpClient mClient;
            public int Port => ((IPEndPoint)mListener.LocalEndpoint).Port;
            public Peer() { mListener.Start(); }
            public NetworkStream Stream
            {
                get
                {
                    // The first use of Stream blocks in AcceptTcpClient until the link under test
                    // connects; later uses reuse that one client.
                    if (mClient == null) mClient = mListener.AcceptTcpClient();
                    return mClient.GetStream();
                }
            }
            public byte[] Read(int count)
            {
                var data = new byte[count];
                // A read that gets no bytes for 3 s throws instead of hanging the fact.
                Stream.ReadTimeout = 3000;
                // NetworkStream.Read may return fewer bytes than asked, so the loop keeps reading
                // until count bytes are in.
                for (int n = 0; n < count;) n += Stream.Read(data, n, count - n);
                return data;
            }
            public void Write(byte[] data) { Stream.Write(data, 0, data.Length); Stream.Flush(); }
            /// <summary>
            /// When Stream was never used, mClient is null and only the listener is stopped.
            /// </summary>
            public void Dispose() { mClient?.Close(); mListener.Stop(); }
        }

        /// <summary>
        /// Status events come from link threads, so each add is done under a lock on the list.
        /// </summary>
        private static List<StatusType> Watch(ADSio sio)
        {
            var states = new List<StatusType>();
            sio.StatusConnected += (s, e) => { lock (states) states.Add(e.Status); };
            return states;
        }

        /// <summary>
        /// Uses third argument 1, as every TCP fact here does, and fails the fact at once if
        /// Connect returns false.
        /// </summary>
        private static T Open<T>(Peer peer) where T : ADRcp, new()
        {
            var rcp = new T();
            Assert.True(rcp.Connect("127.0.0.1", peer.Port, 1));
            return rcp;
        }

        // 34-byte 0x82 payload: class "AP" at 15, type '4' at 17, mode 'P' at 18, version at 19,
        // address as five digits at 29.
        private static readonly byte[] InfoPayload =
            Encoding.ASCII.GetBytes("RFID-READER-\0" + "\x34\x04" + "AP4PV2.05" + "-----" + "00012");

        [Fact]
        public void NetLinkConnectsSendsReceivesAndDisconnectsWithStatusEvents()
        {
            using (var peer = new Peer())
            {
                var net = new ADNet();
                var states = Watch(net);
                var received = new List<byte>();
                net.DataReceived += (s, e) => { lock (received) received.AddRange(e.Data); };

                // Connect returns only after connecting, so bConnected is already true here.
                Assert.True(net.Connect("127.0.0.1", peer.Port));
                Assert.True(net.bConnected);
                // GetInformation builds the 7-byte frame that the peer reads on the next line.
                Assert.True(net.Send(PassiveRcp.GetInformation()));
                Assert.Equal(Hex("7CFFFF823200D2"), peer.Read(7));
                // The link hands raw bytes to DataReceived, so three bytes that form no complete
                // frame still count as received.
                peer.Write(Hex("CCFFFF"));
                WaitFor(() => { lock (received) return received.Count == 3; });

                net.DisConnect();
                Assert.False(net.bConnected);
                // After DisConnect, Send returns false rather than throwing.
                Assert.False(net.Send(new byte[] { 1 }));
                // A clean connect and disconnect raises exactly these three states, in this order.
                Assert.Equal(new[] { StatusType.CONNECTING, StatusType.CONNECTED, StatusType.DISCONNECTED }, states.ToArray());
            }
        }

        [Fact]
        public void NetLinkReportsTheReaderDroppingTheLink()
        {
            using (var peer = new Peer())
            {
                var net = new ADNet();
                var states = Watch(net);
                Assert.True(net.Connect("127.0.0.1", peer.Port));
                // Stream was never touched, so the peer has no accepted client and disposing it
                // only stops its listener; the link must notice this on its own and report
                // DISCONNECTED_ERROMSG.
                peer.Dispose();
                WaitFor(() => { lock (states) return states.Contains(StatusType.DISCONNECTED_ERROMSG); });
                Assert.False(net.bConnected);
            }
        }

        [Fact]
        public void NetLinkToAPortWhereNothingListensFails()
        {
            // Takes a free port and releases it again, so nothing listens there when the link
            // connects.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var net = new ADNet();
            var states = Watch(net);
            Assert.False(net.Connect("127.0.0.1", port));
            Assert.False(net.bConnected);
            // A failed connect reports CONNECTING then DISCONNECTED_ERROR, with neither CONNECTED
            // nor DISCONNECTED in between.
            Assert.Equal(new[] { StatusType.CONNECTING, StatusType.DISCONNECTED_ERROR }, states.ToArray());
        }

        [Fact]
        public void SerialLinkToAMissingPortFails()
        {
            var com = new ADCom();
            var states = Watch(com);
            // A port path that does not exist fails with the same two states as a refused TCP
            // connect.
            Assert.False(com.Connect("/dev/no-such-port", 9600));
            Assert.Equal(new[] { StatusType.CONNECTING, StatusType.DISCONNECTED_ERROR }, states.ToArray());
        }

        [Fact]
        public void UsbLinkWithNoReaderPluggedInFindsNoneAndFails()
        {
            // The list starts with one entry, so Assert.Empty shows that GetHidDeviceList clears
            // it when no device matches.
            var hid = new List<HidInfo> { new HidInfo() };
            Assert.False(ADUsb.GetHidDeviceList(ref hid, 0x04D8, -1, ""));
            Assert.Empty(hid);
            var usb = new ADUsb();
            var states = Watch(usb);
            Assert.False(usb.Connect("AD", 0));
            Assert.Equal(new[] { StatusType.CONNECTING, StatusType.DISCONNECTED_ERROR }, states.ToArray());
        }

        [Fact]
        public void GetInformationFillsTheReaderIdentityFromAReplySplitAcrossTwoReads()
        {
            using (var peer = new Peer())
            {
                var rcp = Open<PassiveRcp>(peer);
                var replies = new List<byte[]>();
                rcp.RxRspParsed += (s, e) => { lock (replies) replies.Add(e.Data); };

                Assert.True(PassiveCommand.GetInformation(rcp));
                Assert.Equal(Hex("7CFFFF823200D2"), peer.Read(7));
                // 0x0022 is 34, the InfoPayload length, so the reply is 6 header bytes, 34 payload
                // bytes and the checksum: 41 bytes in all.
                byte[] reply = Frame("CCFFFF820022" + ByteBuilder.ByteArrayToHexString(InfoPayload));
                // The reply goes out as 10 bytes, a 100 ms pause, then the other 31, so the parser
                // must keep the first part and join the rest before it raises RxRspParsed once.
                peer.Write(reply.Take(10).ToArray());
                Thread.Sleep(100);
                peer.Write(reply.Skip(10).ToArray());
                WaitFor(() => { lock (replies) return replies.Count == 1; });

                Assert.Equal("AP", rcp.Class);
                Assert.Equal("4", rcp.Type);
                Assert.Equal("P", rcp.Mode);
                Assert.Equal("V2.05", rcp.Version);
                // "V2.05" reads as VersionNumber 205, and the digits "00012" read as Address 12.
                Assert.Equal(205, rcp.VersionNumber);
                Assert.Equal(12, rcp.Address);
                Assert.True(rcp.IsConnect);
                rcp.DisConnect();
            }
        }

        [Fact]
        public void FunctionRegisterReplyFillsActionParam()
        {
            var rcp = new PassiveRcp();
            // The frame is fed straight to ReciveBytePkt with no link; Reader_Type 3 matches the
            // second payload byte.
            rcp.ReciveBytePkt(Frame("CCFFFFE00007" + "01030000000000"));
            Assert.Equal(3, rcp.ActionParam.Reader_Type);
            // A reply shorter than 7 bytes is an acknowledgement and leaves the registers alone.
            rcp.ReciveBytePkt(Frame("CCFFFFE00003" + "010100"));
            Assert.Equal(3, rcp.ActionParam.Reader_Type);
        }

        [Fact]
        public void PassiveDropsAFrameWithABadChecksumAndParsesTheNext()
        {
            var rcp = new PassiveRcp();
            var codes = new List<byte>();
            rcp.RxRspParsed += (s, e) => codes.Add(e.Protocol.Code);
            byte[] bad = Frame("CCFFFF810000");
            // In this 7-byte frame, index 6 is the checksum, so only the first frame fails; the
            // good frame after it in the same buffer still raises one RxRspParsed with code 0x81.
            bad[6] ^= 0x55;
            rcp.ReciveBytePkt(bad.Concat(Frame("CCFFFF8100020102")).ToArray());
            Assert.Equal(new byte[] { 0x81 }, codes);
        }

        [Fact]
        public void PeldeviaDropsTheBufferOnABadChecksumAndParsesLaterReads()
        {
            var rcp = new PeldeviaRcp();
            var codes = new List<byte>();
            rcp.RxRspParsed += (s, e) => codes.Add(e.Protocol.Code);
            byte[] bad = Frame("CCFFFF150000");
            bad[6] ^= 0x55;
            rcp.ReciveBytePkt(bad.Concat(Frame("CCFFFF06000101")).ToArray());
            // Unlike PassiveRcp, PeldeviaRcp drops the whole buffer on a bad checksum, so the good
            // 0x06 frame that follows raises nothing.
            Assert.Empty(codes);
            byte[] good = Frame("CCFFFF1500020100");
            // A later good frame, split after 3 bytes, is still joined and parsed, so dropping the
            // buffer does not leave the parser stuck.
            rcp.ReciveBytePkt(good.Take(3).ToArray());
            rcp.ReciveBytePkt(good.Skip(3).ToArray());
            Assert.Equal(new byte[] { 0x15 }, codes);
        }

        [Fact]
        public void ImpinjFramesAreBuiltAndParsedInTheA0Layout()
        {
            var rcp = new ImpinjRcp();
            // With null data, the first field after the length byte is FF. The length byte counts
            // every byte after it, checksum included: 03 for FF, 72 and the checksum; 05 for 01,
            // 81, two data bytes and the checksum.
            Assert.Equal(Frame("A003FF72"), rcp.BuildCmdPacketByte((byte)0x72, null));
            Assert.Equal(Frame("A00501810102"), rcp.BuildCmdPacketByte(0x01, 0x81, new byte[] { 0x01, 0x02 }));

            var packets = new List<ProtocolPacket>();
            rcp.RxRspParsed += (s, e) => packets.Add(e.Protocol);
            byte[] bad = Frame("A00401720A");
            // In this 6-byte frame, index 5 is the checksum, so this frame must yield no packet.
            bad[5] ^= 0x55;
            rcp.ReciveBytePkt(bad);
            byte[] reply = Frame("A00501720105");
            // The good reply is split after 4 bytes and must still come out as a single packet.
            rcp.ReciveBytePkt(reply.Take(4).ToArray());
            rcp.ReciveBytePkt(reply.Skip(4).ToArray());
            var p = Assert.Single(packets);
            Assert.Equal(0x72, p.Code);
            // Length is the 2 payload bytes, not the 05 carried in the length byte.
            Assert.Equal(2, p.Length);
            Assert.Equal(new byte[] { 0x01, 0x05 }, p.Payload.Take(2));
        }

        [Fact]
        public void InventoryPacketBecomesATagThatTheViewsShow()
        {
            // Payload: tag type 4 on antenna 1, PC 3000, 12-byte EPC, RSSI (even length).
            var packet = new ProtocolPacket(Frame("CCFFFF2A0010" + "81" + "3000" + "E2801160600002091234ABCD" + "C8"));
            // The header's length 0x0010 is 16: one byte before the PC, two PC bytes, twelve EPC
            // bytes and one RSSI byte.
            TagInfo tag = new PassiveRcp().ParsePacket(packet);
            Assert.Equal("E2801160600002091234ABCD", tag.EPCString);
            Assert.Equal("3000", tag.PCString);
            Assert.Equal(1, tag.Antenna);
            Assert.Equal(0xC8, tag.Rssi);
            Assert.Equal(0x82, tag.TagType);

            var table = new TagsTable();
            // Inserting a clone of a tag already in the table returns false but is still counted:
            // InventoryTags counts distinct tags (1), while AllTags counts every insert (2).
            Assert.True(table.TagsTableInsert(tag));
            Assert.False(table.TagsTableInsert((TagInfo)tag.Clone()));
            Assert.Equal(1, table.InventoryTags);
            Assert.Equal(2, table.AllTags);

            // Both views are disposable controls that keep their rows in Table with an EPC column,
            // and GetTagInfo(0) gives back a TagInfo for row 0.
            using (var grid = new TagsGridView())
            using (var list = new TagsListView())
            {
                Assert.True(grid.TagsTableInsert(tag));
                Assert.True(list.TagsTableInsert(tag));
                Assert.Equal("E2801160600002091234ABCD", grid.Table.Rows[0]["EPC"]);
                Assert.Equal("E2801160600002091234ABCD", list.Table.Rows[0]["EPC"]);
                Assert.Equal("E2801160600002091234ABCD", grid.GetTagInfo(0).EPCString);
            }
        }

        [Fact]
        public void ISO6BInventoryPacketBecomesATag()
        {
            // Length 0x000A is 10: one byte before the eight ID bytes, then one RSSI byte.
            var packet = new ProtocolPacket(Frame("CCFFFF2B000A" + "22" + "E004010012345678" + "B4"));
            TagInfo tag = new PassiveRcp().ParsePacket_6B(packet);
            Assert.Equal("E004010012345678", tag.EPCString);
            Assert.Equal(2, tag.Antenna);
            Assert.Equal(0xB4, tag.Rssi);
        }

        [Fact]
        public void PassiveMultiTagReplyYieldsEachTagWithAGoodRecordChecksum()
        {
            // Each record is its own Frame of a leading byte, PC and EPC (13 bytes) plus its own
            // checksum, 14 bytes in all, which matches the 0E in the header; the header's 0003
            // equals the three records that follow.
            byte[] rec1 = Frame("01" + "300011112222333344445555");
            byte[] rec2 = Frame("02" + "3000AAAABBBBCCCCDDDDEEEE");
            // Index 13 is rec2's checksum, so only rec2 fails, and antenna 2 (its leading byte) is
            // missing from the result.
            rec2[13] ^= 0x01;
            byte[] rec3 = Frame("03" + "300066667777888899990000");
            var data = new List<byte>(Hex("CCFFFF110003" + "0E").Concat(rec1).Concat(rec2).Concat(rec3));
            var cards = new List<CardParameters>();
            Assert.True(PDataManage.InputManage(ref data, ref cards));
            Assert.Equal(new[] { 1, 3 }, cards.Select(c => c.Antenna));
            Assert.Equal("300011112222333344445555", ByteBuilder.ByteArrayToHexString(cards[0].DataBytes));
            // InputManage removes everything it read from data, the bad record included.
            Assert.Empty(data);
        }

        [Fact]
        public void PassiveSingleTagReplySplitAcrossReadsYieldsTheTag()
        {
            var manage = new PDataManage();
            var commands = new List<CommandParameters>();
            manage.CommandReceived += (s, e) => commands.Add(e.Command);
            // 0x0D is 13: the leading byte plus PC and EPC. The first 9 bytes fall short of the
            // frame, so no command is raised until the rest arrives.
            byte[] reply = Frame("CCFFFF10000D" + "02" + "300011112222333344445555");
            var part = new List<byte>(reply.Take(9));
            manage.InputReceived(ref part);
            Assert.Empty(commands);
            part = new List<byte>(reply.Skip(9));
            manage.InputReceived(ref part);
            var cards = new List<CardParameters>();
            // This static overload takes a received command rather than a byte list.
            Assert.True(PDataManage.InputManage(Assert.Single(commands), ref cards));
            Assert.Equal(2, cards[0].Antenna);
            Assert.Equal("300011112222333344445555", ByteBuilder.ByteArrayToHexString(cards[0].DataBytes));
        }

        [Fact]
        public void PeldeviaTagReportYieldsTheEpcWithOrWithoutRssi()
        {
            // 0x0E is 14, for PC and EPC; 0x12 is 18, with four more bytes after the EPC. Both
            // frames give the same EPC without the PC bytes.
            var data = new List<byte>(Frame("CCFFFF22000E" + "3000" + "E2801160600002091234ABCD")
                .Concat(Frame("CCFFFF220012" + "3000" + "E2801160600002091234ABCD" + "01020304")));
            var cards = new List<CardParameters>();
            Assert.True(RDataManage.InputManage(ref data, ref cards));
            Assert.Equal(2, cards.Count);
            Assert.All(cards, c => Assert.Equal("E2801160600002091234ABCD", ByteBuilder.ByteArrayToHexString(c.DataBytes)));
        }

        [Fact]
        public void TagMemoryAndParameterFramesAreBuiltByteForByte()
        {
            // Address 0x1234 goes out low byte first (34 12). The byte before the payload is its
            // count, 03 here, and Read6C's last argument 12 appears as 06.
            Assert.Equal(Frame("7C3412123203" + "010206"), PassiveRcp.Read6C(0x1234, 1, 2, 12));
            // The write data ABCDEF is padded with 00 to four bytes, so the count is 3 + 4 = 7.
            Assert.Equal(Frame("7C3412123107" + "010202" + "ABCDEF00"), PassiveRcp.Write6C(0x1234, 1, 2, 3, Hex("ABCDEF")));
            // GetConfig and SetConfig share code 81 and differ in the next byte: 32 against 31.
            Assert.Equal(Frame("7C3412813200"), PassiveRcp.GetConfig(0x1234));
            Assert.Equal(Frame("7C3412813102" + "0506"), PassiveRcp.SetConfig(0x1234, Hex("0506")));
            Assert.Equal(Frame("7C3412B92200"), PassiveRcp.GetTcpip(0x1234));
            // After four FF bytes, the arguments 0x00 and 0x10 follow as 00 10, giving a count of
            // 06.
            Assert.Equal(Frame("7C3412A42206" + "FFFFFFFF" + "0010"), ActiveRcp.GetCardData(0x1234, 0x00, 0x10));

            using (var peer = new Peer())
            {
                var rcp = Open<PeldeviaRcp>(peer);
                // Address 0x0001 goes out as 01 00 after the 7C head, the same low-byte-first
                // order as 0x1234 above.
                rcp.Address = 0x0001;
                // access password, EPC length and the 16-bit fields go high byte first.
                Assert.True(TelvotorCommand.Read6C(rcp, Hex("11223344"), 0, null, 3, 2, 4));
                // 0x0B is 11: four password bytes, then 0000, 03, 0002 and 0004.
                Assert.Equal(Frame("7C010029000B" + "11223344" + "0000" + "03" + "0002" + "0004"), peer.Read(18));
                // A null password goes out as four zero bytes; 0x0F is the 15 payload bytes.
                Assert.True(PeldeviaCommand.Write6C(rcp, null, 2, Hex("ABCD"), 1, 2, 1, Hex("BEEF")));
                Assert.Equal(Frame("7C010046000F" + "00000000" + "0002" + "ABCD" + "01" + "0002" + "0001" + "BEEF"), peer.Read(22));
                Assert.True(TelvotorCommand.SetTxPower(rcp, 250));
                // 250 is 0x00FA, sent as 00 FA.
                Assert.Equal(Frame("7C0100160002" + "00FA"), peer.Read(9));
                rcp.DisConnect();
            }
        }

        [Fact]
        public void ActiveXConnectsItsLinkAndAsksTheReaderWhoItIs()
        {
            using (var peer = new Peer())
            {
                var ax = new ActiveXPNET();
                // An address that cannot be parsed makes Connect return false; the same object
                // then connects normally.
                Assert.False(ax.Connect("999.0.0.1", peer.Port));
                Assert.True(ax.Connect("127.0.0.1", peer.Port));
                Assert.IsType<PassiveRcp>(ax.Rcp);
                // Connect sends GetInformation by itself, before the fact issues any command.
                Assert.Equal(Hex("7CFFFF823200D2"), peer.Read(7));
                peer.Write(Frame("CCFFFF820022" + ByteBuilder.ByteArrayToHexString(InfoPayload)));
                // Mode is set from the reply on a link thread, so it is polled rather than read at
                // once.
                WaitFor(() => ax.Rcp.Mode == "P");
                Assert.Equal("V2.05", ax.Rcp.Version);
                ax.ADSio.DisConnect();
            }
        }

        /// <summary>The reader stand-in (stubs/ReaderStandIn) in one mode, with two 6C tags.</summary>
        private static StandIn Reader(string mode, string pty = null)
        {
            string tags = Path.GetTempFileName();
            File.WriteAllText(tags,
                "E2801160600002091234ABCD E2003412013C0300000A1B2C 00112233445566778899AABBCCDDEEFF - - 2 200\n" +
                "300833B2DDD9014000000001 - 0000000000000000 - - 1 180\n");
            return StandIn.Start(0, mode, tags, pty: pty);
        }

        private static List<byte[]> Replies(ADRcp rcp)
        {
            var replies = new List<byte[]>();
            // The raw bytes of every parsed frame are kept here; Next reads and trims this list.
            rcp.RxRspParsed += (s, e) => { lock (replies) replies.Add(e.Data); };
            return replies;
        }

        /// <summary>Waits for the next reply with this code and gives its packet.</summary>
        private static ProtocolPacket Next(List<byte[]> replies, byte code)
        {
            ProtocolPacket packet = null;
            WaitFor(() =>
            {
                lock (replies)
                {
                    // d[3] is the code byte of a reply frame, as 82 is in CCFFFF82.
                    int i = replies.FindIndex(d => d[3] == code);
                    if (i < 0) return false;
                    packet = new ProtocolPacket(replies[i]);
                    // Removes the match and every earlier reply, so the next call for the same
                    // code finds the next reply, as when a write and a following read both answer
                    // with 0x12.
                    replies.RemoveRange(0, i + 1);
                    return true;
                }
            });
            return packet;
        }

        [Fact]
        public void PassiveReaderJobsAgainstTheStandIn()
        {
            using (var standIn = Reader("P"))
            {
                var rcp = new PassiveRcp();
                var replies = Replies(rcp);
                Assert.True(rcp.Connect("127.0.0.1", standIn.Port, 1));
                var manage = new PDataManage();
                var cards = new List<CardParameters>();
                // PDataManage reads the raw DataReceived bytes alongside RxRspParsed, so the same
                // replies also reach Next. Its cards arrive on the link thread, so they are added
                // under a lock.
                manage.CommandReceived += (s, e) => { var found = new List<CardParameters>(); PDataManage.InputManage(e.Command, ref found); lock (cards) cards.AddRange(found); };
                rcp.Sio.DataReceived += (s, e) => { var data = new List<byte>(e.Data); manage.InputReceived(ref data); };

                Assert.True(PassiveCommand.GetInformation(rcp));
                // Waits for GetInformation's reply to be parsed before the identity fields are
                // read.
                Next(replies, 0x82);
                Assert.Equal(new[] { "P", "T", "2A", "V1.30" }, new[] { rcp.Mode, rcp.Type, rcp.Class, rcp.Version });
                Assert.Equal(1, rcp.Address);

                // Multi-tag inventory: records that PDataManage takes out of the link's bytes.
                Assert.True(PassiveCommand.Identify6CMult(rcp));
                WaitFor(() => { lock (cards) return cards.Count == 2; });
                Assert.Equal(new[] { 2, 1 }, cards.Select(c => c.Antenna));
                Assert.Equal("E2801160600002091234ABCD", ByteBuilder.ByteArrayToHexString(cards[0].DataBytes));

                // A write to user memory changes what the next read returns.
                Assert.True(PassiveCommand.Write6C(rcp, 3, 2, 4, Hex("CAFEBABE")));
                // The write's reply must have Type 0 before the read is sent.
                Assert.Equal(0, Next(replies, 0x12).Type);
                Assert.True(PassiveCommand.Read6C(rcp, 3, 0, 8));
                ProtocolPacket read = Next(replies, 0x12);
                // Only the first Length payload bytes are compared.
                Assert.Equal("0200112233CAFEBABE", ByteBuilder.ByteArrayToHexString(read.Payload.Take(read.Length).ToArray()));

                // A parameter that is set is what the next get returns.
                Assert.True(PassiveCommand.SetConfig(rcp, Hex("1E0102")));
                Assert.Equal(0, Next(replies, 0x81).Type);
                Assert.True(PassiveCommand.GetConfig(rcp));
                ProtocolPacket config = Next(replies, 0x81);
                // The bytes just set come back as the payload of the get reply.
                Assert.Equal(Hex("1E0102"), config.Payload.Take(config.Length));
                rcp.DisConnect();
            }
        }

        [Fact]
        public void RReaderJobsAgainstTheStandInOverASerialPty()
        {
            // A unique name in the temp folder keeps runs from sharing one pty path.
            string pty = Path.Combine(Path.GetTempPath(), "ttyReader" + Guid.NewGuid().ToString("N"));
            using (var standIn = Reader("R", pty))
            {
                WaitFor(() => File.Exists(pty));
                var rcp = new PeldeviaRcp();
                var replies = Replies(rcp);
                var states = new List<StatusType>();
                rcp.StatusConnected += (s, e) => { lock (states) states.Add(e.Status); };
                // With a path, a baud rate and third argument 0, Connect opens a serial ADCom
                // link, as the next line checks.
                Assert.True(rcp.Connect(pty, 115200, 0));
                Assert.IsType<ADCom>(rcp.Sio);

                Assert.True(PeldeviaCommand.GetInformation(rcp));
                Next(replies, 0x82);
                Assert.Equal("R", rcp.Mode);

                Assert.True(TelvotorCommand.Identify6C(rcp));
                // The raw 0x22 reply frame becomes the byte list RDataManage parses.
                var data = new List<byte>(Next(replies, 0x22).ToArray());
                var cards = new List<CardParameters>();
                Assert.True(RDataManage.InputManage(ref data, ref cards));
                Assert.Equal("E2801160600002091234ABCD", ByteBuilder.ByteArrayToHexString(cards[0].DataBytes));

                byte[] epc = cards[0].DataBytes;
                // The EPC just read selects the tag; 12 is its byte count.
                Assert.True(TelvotorCommand.Write6C(rcp, null, 12, epc, 3, 1, 1, Hex("BEEF")));
                Assert.Equal(0, Next(replies, 0x46).Type);
                Assert.True(PeldeviaCommand.Read6C(rcp, null, 12, epc, 3, 0, 2));
                ProtocolPacket read = Next(replies, 0x29);
                Assert.Equal("0011BEEF", ByteBuilder.ByteArrayToHexString(read.Payload.Take(read.Length).ToArray()));

                Assert.True(TelvotorCommand.SetTxPower(rcp, 275));
                Next(replies, 0x16);
                Assert.True(TelvotorCommand.GetTxPower(rcp));
                ProtocolPacket power = Next(replies, 0x15);
                // 275 is 0x0113; the first two payload bytes are joined high byte first.
                Assert.Equal(275, power.Payload[0] << 8 | power.Payload[1]);

                rcp.DisConnect();
                Assert.Equal(new[] { StatusType.CONNECTING, StatusType.CONNECTED, StatusType.DISCONNECTED }, states.ToArray());
            }
        }

        [Fact]
        public void ActiveReaderJobsAgainstTheStandIn()
        {
            using (var standIn = Reader("A"))
            {
                var rcp = new ActiveRcp();
                var replies = Replies(rcp);
                Assert.True(rcp.Connect("127.0.0.1", standIn.Port, 1));
                rcp.Address = 1;

                Assert.True(ActiveCommand.GetCardMult(rcp, 16));
                // The raw 0xB2 reply becomes the byte list ADataManage parses.
                var data = new List<byte>(Next(replies, 0xB2).ToArray());
                var cards = new List<CardParameters>();
                Assert.True(ADataManage.InputManage(ref data, ref cards));
                // The top bit of a card's first byte is its alarm flag (E2 -> alarm, 62).
                Assert.Equal(new[] { "62801160600002091234ABCD", "300833B2DDD9014000000001" },
                    cards.Select(c => ByteBuilder.ByteArrayToHexString(c.DataBytes)));
                Assert.Equal(new[] { 1, 0 }, cards.Select(c => c.Alarm));

                // Four FF bytes as the card id, as GetCardData puts them in the frame check above.
                byte[] card = Hex("FFFFFFFF");
                Assert.True(ActiveCommand.SetCardData(rcp, card, 2, 2, Hex("5A5A")));
                Assert.Equal(0, Next(replies, 0xA4).Type);
                Assert.True(ActiveCommand.GetCardData(rcp, card, 0, 4));
                ProtocolPacket read = Next(replies, 0xA4);
                // Only the first Length payload bytes are compared.
                Assert.Equal("00115A5A", ByteBuilder.ByteArrayToHexString(read.Payload.Take(read.Length).ToArray()));
                rcp.DisConnect();
            }
        }

        [Fact]
        public void EpcOfAnSgtin96ReadsAsUpcA()
        {
            Assert.Equal("614141123452", EPCConverter.ConvertEpcToUpc("3074257BF40C0E4000001A85"));
            // Indicator digit 8: the GTIN-14 has no UPC-A form.
            Assert.Equal("err", EPCConverter.ConvertEpcToUpc("3074257BF7194E4000001A85"));
            // An EPC that is not SGTIN-96 also gives "err" rather than throwing.
            Assert.Equal("err", EPCConverter.ConvertEpcToUpc("E2801160600002091234ABCD"));
        }

        [Fact]
        public void ActiveTwoCardFramesInOneBufferYieldBothCards()
        {
            // The second byte of each frame is its address, 01 and 02, and both frames back to
            // back in one list are taken.
            var data = new List<byte>(Frame("CC0100B121050411223344").Concat(Frame("CC0200B121050455667788")));
            var cards = new List<CardParameters>();
            Assert.True(ADataManage.InputManage(ref data, ref cards));
            Assert.Equal(new[] { "11223344", "55667788" }, cards.Select(c => ByteBuilder.ByteArrayToHexString(c.DataBytes)));
            Assert.Equal(new[] { 1, 2 }, cards.Select(c => c.Address));
        }

        [Fact]
        public void PassiveParsesTheFrameAfterANoiseByte()
        {
            var rcp = new PassiveRcp();
            var codes = new List<byte>();
            rcp.RxRspParsed += (s, e) => codes.Add(e.Protocol.Code);
            byte[] reply = Frame("CCFFFF8100020102");
            // A single 0x00 between two copies of one frame is skipped, and both copies are
            // parsed.
            rcp.ReciveBytePkt(reply.Concat(new byte[] { 0x00 }).Concat(reply).ToArray());
            Assert.Equal(new byte[] { 0x81, 0x81 }, codes);
        }
    }
}
