using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Adpir;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Device.Reader.Peldevia;
using ReaderStandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Galtevo (modes M, Q, H, F, I) and Adpir (I with OLDMM) commands of SOLRINIXDeviceReader, sent through
    /// PeldeviaRcp, the Rcp that the main program gives those modes, to the reader stand-in.
    /// </summary>
    public class ReaderFamiliesTests
    {
        private sealed class Reader : IDisposable
        {
            public readonly StandIn StandIn;
            public readonly PeldeviaRcp Rcp = new PeldeviaRcp();
            private readonly List<byte[]> mSent = new List<byte[]>(), mReplies = new List<byte[]>();

            public Reader(string mode)
            {
                // A single tag line, whose EPC, user data and antenna 2 the Galtevo read checks.
                string tags = Path.GetTempFileName();
                File.WriteAllText(tags, "E2801160600002091234ABCD E2003412013C0300000A1B2C 00112233445566778899AABBCCDDEEFF - - 2 200\n");
                StandIn = StandIn.Start(0, mode, tags);
                // Both handlers add to lists that LastSent and Next read under the same locks.
                Rcp.TxRspParsed += (s, e) => { lock (mSent) mSent.Add(e.Data); };
                Rcp.RxRspParsed += (s, e) => { lock (mReplies) mReplies.Add(e.Data); };
                Assert.True(Rcp.Connect("127.0.0.1", StandIn.Port, 1));
            }

            public string LastSent
            {
                get { lock (mSent) return ByteBuilder.ByteArrayToHexString(mSent.Last()); }
            }

            /// <summary>Waits for the reply with this code.</summary>
            public ProtocolPacket Next(byte code)
            {
                var sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds < 3000)
                {
                    lock (mReplies)
                    {
                        // Replies are matched on byte 3, which holds the code, as 22 does in
                        // 7CFFFF22… for Next(0x22). The match and every reply before it are
                        // dropped, so a later Next never sees a stale reply. If nothing matches
                        // within 3 s, a TimeoutException is thrown.
                        int i = mReplies.FindIndex(d => d[3] == code);
                        if (i >= 0)
                        {
                            var packet = new ProtocolPacket(mReplies[i]);
                            mReplies.RemoveRange(0, i + 1);
                            return packet;
                        }
                    }
                    Thread.Sleep(10);
                }
                throw new TimeoutException("no reply " + code.ToString("X2"));
            }

            public void Dispose()
            {
                Rcp.DisConnect();
                StandIn.Dispose();
            }
        }

        [Fact]
        public void GaltevoWriteChangesTheTagMemoryThatTheNextReadReturns()
        {
            using (var reader = new Reader("M"))
            {
                Assert.True(GaltevoCommand.Write6C(reader.Rcp, new byte[4], 3, 1, 2, ByteBuilder.HexStringToByteArray("CAFEBABE")));
                Assert.Equal("7CFFFF22000B00000000030102CAFEBABE13", reader.LastSent);
                Assert.Equal(0, reader.Next(0x22).Type);

                Assert.True(GaltevoCommand.Read6C(reader.Rcp, new byte[4], 3, 0, 4));
                Assert.Equal("7CFFFF2100070000000003000457", reader.LastSent);
                TagInfo tag = reader.Rcp.ParsePacket(reader.Next(0x21));
                Assert.Equal(2, tag.Antenna);
                Assert.Equal("E2801160600002091234ABCD", tag.EPCString);
                // Reading four words from word 0 gives the file's 0011223344556677 with bytes 2 to
                // 5 now CAFEBABE. So the write's start 1 and count 2 are counted in two-byte
                // words.
                Assert.Equal("0011CAFEBABE6677", tag.DataString);
            }
        }

        [Fact]
        public void AdpirRegionAndImpinjTidAreSetAndReadBack()
        {
            using (var reader = new Reader("I"))
            {
                // Custom region 4: spacing, count and start frequency 915000 kHz.
                Assert.True(AdpirCommand.SetRegion(reader.Rcp, ByteBuilder.HexStringToByteArray("0402100DF638")));
                Assert.Equal("7CFFFF5300060402100DF638DC", reader.LastSent);
                reader.Next(0x53);
                Assert.True(AdpirCommand.GetRegion(reader.Rcp));
                ProtocolPacket region = reader.Next(0x52);
                // Only the first Length bytes of the payload hold the region.
                Assert.Equal("0402100DF638", ByteBuilder.ByteArrayToHexString(region.Payload.Take(region.Length).ToArray()));

                Assert.True(AdpirCommand.SetImpinjTID(reader.Rcp, 2));
                reader.Next(0x5B);
                Assert.True(AdpirCommand.GetImpinjTID(reader.Rcp));
                // The first payload byte of the 0x5A reply is the value given to SetImpinjTID.
                Assert.Equal(2, reader.Next(0x5A).Payload[0]);
            }
        }
    }
}
