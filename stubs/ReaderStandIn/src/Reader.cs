// Stand-in for the RFID reader device (see StandIn.cs): its state and replies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ReaderStandIn
{
    /// <summary>One request frame: code, type and payload, and the reply frames it gets.</summary>
    public sealed class Request
    {
        public byte Code, Type;
        public byte[] Data;
        public readonly List<byte[]> Replies = new List<byte[]>();

        public byte At(int index)
        {
            return index < Data.Length ? Data[index] : (byte)0;
        }
    }

    /// <summary>
    /// The reader's state and what it answers. Each mode letter plays one family of the project's
    /// protocol classes: M, Q, H, F and I the Galtevo commands the main program's pages send, A the
    /// active (2.4G) reader of ActiveRcp and the type W pages, P PassiveRcp, R the Telvotor/Peldevia
    /// commands. Every reply is computed from the tags and the stored parameters.
    /// </summary>
    public sealed partial class Reader
    {
        public readonly string Mode, Class, DeviceType, Version;
        public int Address;
        public readonly List<Tag> Tags;
        /// <summary>Stored parameters by id (code &lt;&lt; 8 | key); defaults hold the factory values.</summary>
        readonly Dictionary<int, byte[]> mParams = new Dictionary<int, byte[]>(), mDefaults = new Dictionary<int, byte[]>();
        readonly Dictionary<int, Action<Request>> mHandlers = new Dictionary<int, Action<Request>>();
        readonly byte[] mDeviceId;
        readonly DateTime mBuilt = DateTime.Now;
        int mSaves;
        const int AnyType = 0x100;
        static readonly byte[] Magic = { 0x55, 0xAA, 0xAA, 0x55 }, FunPrefix = { 0x01, 0x15, 0x19, 0x94 };

        public Reader(string mode, List<Tag> tags, string deviceType, string cls, string version, int address)
        {
            if (mode.Length != 1 || !"MQHFIAPR".Contains(mode)) throw new ArgumentException("mode is one of M, Q, H, F, I, A, P, R");
            if (cls.Length != 2 || deviceType.Length != 1 || version.Length != 5) throw new ArgumentException("class has 2 characters, type 1, version 5 (V1.30)");
            Mode = mode; Tags = tags; DeviceType = deviceType; Class = cls; Version = version; Address = address;
            mDeviceId = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(mode + cls + deviceType + version)).Take(12).ToArray();
            // The function registers (0xE0) that frmMain asks for after connecting, in every mode.
            Param(0xE0 << 8, new byte[32]);
            On(0xE0, 0x32, r => { if (FunKey(r)) Ok(r, Get(0xE0 << 8)); });
            On(0xE0, 0x31, r => { if (FunKey(r)) { Put(0xE0 << 8, r.Data.Skip(4).ToArray()); Ok(r); } });
            switch (mode)
            {
                case "A": InitActive(); InitGaltevoShared(); break;
                case "P": InitPassive(); break;
                case "R": InitTelvotor(); break;
                default: InitGaltevo(); InitGaltevoShared(); break;
            }
            InitModules();
        }

        #region table, parameters and replies
        void On(int code, int type, Action<Request> handler)
        {
            mHandlers[code << 9 | type] = handler;
        }

        /// <summary>A stored parameter under id code &lt;&lt; 8 | key, with its factory value.</summary>
        void Param(int id, byte[] factory)
        {
            mDefaults[id] = factory;
        }

        /// <summary>A parameter that one request reads and another replaces (or, merge, overwrites in front).</summary>
        void Pair(int getCode, int getType, int setCode, int setType, byte[] factory, bool merge = false)
        {
            Param(getCode << 8, factory);
            Bind(getCode << 8, getCode, getType, setCode, setType, merge);
        }

        void Bind(int id, int getCode, int getType, int setCode, int setType, bool merge = false)
        {
            On(getCode, getType, r => Ok(r, Get(id)));
            On(setCode, setType, r =>
            {
                byte[] value = r.Data;
                if (merge && value.Length < Get(id).Length) value = value.Concat(Get(id).Skip(value.Length)).ToArray();
                Put(id, value);
                Ok(r);
            });
        }

        byte[] Get(int id)
        {
            byte[] value;
            if ((mParams.TryGetValue(id, out value) || mDefaults.TryGetValue(id, out value)) && value != null) return (byte[])value.Clone();
            return null;
        }

        void Put(int id, byte[] value)
        {
            mParams[id] = (byte[])value.Clone();
        }

        /// <summary>Factory reset: every parameter back to its factory value; tags and address stay.</summary>
        void FactoryReset()
        {
            mParams.Clear();
        }

        /// <summary>Answers one checked request frame (7C aL aH code type len payload cs).</summary>
        public List<byte[]> Handle(byte[] frame)
        {
            int address = frame[1] | frame[2] << 8;
            var r = new Request { Code = frame[3], Type = frame[4], Data = Tag.Sub(frame, 6, frame[5]) };
            if (address != 0xFFFF && address != Address) return r.Replies;
            Action<Request> handler;
            if (mHandlers.TryGetValue(r.Code << 9 | r.Type, out handler) || mHandlers.TryGetValue(r.Code << 9 | AnyType, out handler))
                handler(r);
            else
                Fail(r, 0x01);
            return r.Replies;
        }

        public byte[] Frame(byte code, byte type, byte[] payload)
        {
            var frame = new List<byte> { 0xCC, (byte)Address, (byte)(Address >> 8), code, type, (byte)payload.Length };
            frame.AddRange(payload);
            frame.Add((byte)-frame.Sum(b => b));
            return frame.ToArray();
        }

        void Send(Request r, byte code, byte type, params byte[] payload)
        {
            r.Replies.Add(Frame(code, type, payload ?? new byte[0]));
        }

        void Ok(Request r, params byte[] payload)
        {
            Send(r, r.Code, 0x00, payload);
        }

        /// <summary>
        /// A failed command: type 1 and the error code; in mode R the NACK code 0xFF with 0x15 (no
        /// tag) or 0x09 (tag memory), the two that frmMain names.
        /// </summary>
        void Fail(Request r, byte error)
        {
            if (Mode == "R") Send(r, 0xFF, 0x00, error == Tag.NoTag ? (byte)0x15 : error >= Tag.BadPassword ? (byte)0x09 : error);
            else Send(r, r.Code, 0x01, error);
        }

        bool FunKey(Request r)
        {
            if (r.Data.Take(4).SequenceEqual(FunPrefix)) return true;
            Fail(r, 1);
            return false;
        }
        #endregion

        #region identity and tags in the field
        /// <summary>
        /// The 0x82 answer, 34 ASCII bytes at the offsets ADRcp.ParseMsgRspInfo reads: model 0..12,
        /// demo level 13..14, class 15..16, type 17, mode 18, version 19..23, address 29..33.
        /// </summary>
        byte[] Information()
        {
            string text = "ReaderStandIn" + "  " + Class + DeviceType + Mode + Version + "     " + Address.ToString("00000");
            byte[] info = Encoding.ASCII.GetBytes(text);
            info[13] = 0x20; info[14] = 0x00;
            return info;
        }

        /// <summary>Info 1: product id, save count, OTA block with the build date at 17..19; 2: device id; 3: MAC.</summary>
        byte[] Information(byte kind)
        {
            switch (kind)
            {
                case 1:
                    var info = new byte[24];
                    Array.Copy(mDeviceId, info, 4);
                    info[6] = (byte)(mSaves >> 8); info[7] = (byte)mSaves;
                    info[17] = (byte)(mBuilt.Year % 100); info[18] = (byte)mBuilt.Month; info[19] = (byte)mBuilt.Day;
                    return info;
                case 2: return mDeviceId;
                case 3: return new byte[] { 0x02 }.Concat(mDeviceId.Skip(7).Take(5)).ToArray();
            }
            return null;
        }

        /// <summary>Enabled antennas (bit n: antenna n + 1); only the Galtevo modes set them (0x83).</summary>
        int AntennaMask
        {
            get { byte[] ant = Get(0x83 << 8); return ant == null || Mode == "P" ? 0xFFFF : ant[1] << 8 | ant[2]; }
        }

        /// <summary>Tags that answer: not killed, on an enabled antenna, of the kind asked for, matching the select mask.</summary>
        List<Tag> InField(bool iso6B)
        {
            byte[] select = Get(0x2C << 8);
            byte[] mask = select != null && select.Length > 1 && select[1] > 0 ? Tag.Sub(select, 2, select[1]) : new byte[0];
            return Tags.Where(t => !t.Killed && t.Is6B == iso6B && ((AntennaMask >> (t.Antenna - 1)) & 1) != 0
                && t.Id.Take(mask.Length).SequenceEqual(mask)).ToList();
        }

        /// <summary>The tag an access command works on: the first one in the field, or 0x09 for none.</summary>
        Tag Target(Request r, bool iso6B = false)
        {
            Tag tag = InField(iso6B).FirstOrDefault();
            if (tag == null) Fail(r, Tag.NoTag);
            return tag;
        }

        /// <summary>Answers 0 with the payload, or the error.</summary>
        void Done(Request r, int error, params byte[] payload)
        {
            if (error == 0) Ok(r, payload);
            else Fail(r, (byte)error);
        }

        static byte[] Join(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }
        #endregion

        #region Galtevo (M, Q, H, F, I): Demo pages
        void InitGaltevo()
        {
            // Base parameters as UcAdvancedBase lays them out: out mode, work mode, read type (1..5),
            // intervals and pulses, same-id interval, buzzer, access password, memory block, start, length, data.
            Pair(0x81, 0x32, 0x81, 0x31, Tag.Hex("060002" + "0A01021E0A0F" + "0002" + "02" + "00000000" + "020006" + "0006000000000000"));
            Param(0x83 << 8, new byte[] { 1, 0x00, 0x0F });
            On(0x83, 0x32, r => Ok(r, Get(0x83 << 8)));
            On(0x83, 0x31, r => { Put(0x83 << 8, new byte[] { (byte)FirstAntenna(r.At(1) << 8 | r.At(2)), r.At(1), r.At(2) }); Ok(r); });
            Pair(0x84, 0x32, 0x84, 0x31, new byte[8]);
            Param(0x86 << 8, new byte[] { 0x00 });
            On(0x86, 0x32, r => Ok(r, Get(0x86 << 8)));
            Pair(0x8C, 0x32, 0x8C, 0x31, new byte[] { 11, 30, 10, 15, 1, 3, 0 });
            Param(0x52 << 8, new byte[] { 0x01, 0x00 });
            On(0x52, 0x00, r => Ok(r, Get(0x52 << 8)));
            On(0x53, 0x00, r => { Put(0x52 << 8, r.Data); mParams.Remove(0x56 << 8); Ok(r); });
            Pair(0x54, 0x00, 0x55, 0x00, new byte[] { 0x00 });
            Param(0x56 << 8, null);
            On(0x56, 0x00, r => Ok(r, Get(0x56 << 8) ?? Channels()));
            On(0x57, 0x00, r => { Put(0x56 << 8, r.Data); Ok(r); });
            Pair(0x58, 0x00, 0x59, 0x00, new byte[] { 0, 1, 4, 0, 0 }, true);
            Pair(0x5A, 0x00, 0x5B, 0x00, new byte[] { 0x00 });
            Pair(0x2C, 0x00, 0x2D, 0x00, new byte[] { 0x00, 0x00 });
            // Battery (0xB9, info 1 is the state) and scan settings (0xBA) of UcAdvancedScan.
            Param(0xB9 << 8, new byte[] { 0, 0x80, 10 });
            On(0xB9, 0x32, r => Ok(r, r.At(0) == 1 ? new byte[] { 1, 100, 0x04, 0x10, 0, 0 } : Get(0xB9 << 8)));
            On(0xB9, 0x31, r => { Put(0xB9 << 8, r.Data); Ok(r); });
            Pair(0xBA, 0x32, 0xBA, 0x31, new byte[] { 0, 0, 0 });
            // Network blocks 1..6 of UcElseNet; a block never set answers with its number only.
            Param(0xB8 << 8 | 3, new byte[] { 3, 0, 0, 30 });
            On(0xB8, 0x32, r => Ok(r, Get(0xB8 << 8 | r.At(0)) ?? new[] { r.At(0) }));
            On(0xB8, 0x31, r =>
            {
                if (r.Data.SequenceEqual(Magic)) foreach (int id in mParams.Keys.Where(k => k >> 8 == 0xB8).ToList()) mParams.Remove(id);
                else Put(0xB8 << 8 | r.At(0), r.Data);
                Ok(r);
            });
            // The registry list of frmDebug: [prefix FF count], then [prefix index value...].
            On(0xD4, 0x00, r =>
            {
                var ids = RegistryIds();
                if (r.At(1) == 0xFF) Ok(r, r.At(0), 0xFF, (byte)ids.Count);
                else if (r.At(1) < ids.Count) Ok(r, Join(new[] { r.At(0), r.At(1) }, Get(ids[r.At(1)]) ?? Channels()));
                else Fail(r, 1);
            });
            On(0xED, 0x00, r => Ok(r));
            InitDefineData();
            On(0x20, 0x00, Inventory);
            On(0x21, 0x00, ReadTag);
            On(0x22, 0x00, WriteTag);
            On(0x24, 0x00, WriteTag);
            On(0x25, 0x00, r => { Tag t = Target(r); if (t != null) Done(r, t.Write(r.At(4), r.At(5), new byte[r.At(6) * 2], Tag.U32(r.Data, 0))); });
            On(0x26, 0x00, r => { Tag t = Target(r); if (t != null) Done(r, t.Lock(Tag.U32(r.Data, 0), r.At(4) << 16 | r.At(5) << 8 | r.At(6))); });
            On(0x28, 0x00, r => { Tag t = Target(r); if (t != null) Done(r, t.Kill(Tag.U32(r.Data, 0))); });
            On(0x2A, 0x00, r => { Tag t = Target(r); if (t != null) Ok(r); });
            // ISO 18000-6B (UcTagDefWrite_6B): inventory, read and write of the data memory.
            On(0x10, 0x00, r => Round(r, InField(true).Select(t => Join(new[] { (byte)t.Antenna }, t.Uid, new[] { t.Rssi }))));
            On(0x11, 0x00, r => { Tag t = Target(r, true); byte[] data; if (t != null) Done(r, Read6B(t, r.At(0), r.At(1), out data), Join(new[] { (byte)t.Antenna }, t.Uid, data ?? new byte[0])); });
            On(0x12, 0x00, r => { Tag t = Target(r, true); if (t != null) Done(r, t.Write(3, r.At(0), r.Data.Skip(2).Take(r.At(1)).ToArray(), 0)); });
        }

        /// <summary>Custom define limit data (UcElseCustomData, ucRCustomSettings): set [count, 3 bytes each] adds them, a count of 0 clears; get lists them.</summary>
        void InitDefineData()
        {
            Param(0xE5 << 8, new byte[0]);
            On(0xE5, 0x32, r => Ok(r, Get(0xE5 << 8)));
            On(0xE5, 0x31, r => { Put(0xE5 << 8, r.At(0) == 0 ? new byte[0] : Join(Get(0xE5 << 8), r.Data.Skip(1).Take(r.At(0) * 3).ToArray())); Ok(r); });
        }

        static int FirstAntenna(int mask)
        {
            for (int i = 0; i < 16; i++) if (((mask >> i) & 1) != 0) return i + 1;
            return 0;
        }

        static int Read6B(Tag t, int start, int length, out byte[] data)
        {
            data = null;
            if (start + length > t.User.Length) return Tag.ReadOverrun;
            data = Tag.Sub(t.User, start, length);
            return 0;
        }

        /// <summary>The channel list of the region set by 0x53 (UcSpecification4a's tables): count, channels.</summary>
        byte[] Channels()
        {
            byte[] region = Get(0x52 << 8);
            int[] fixedCounts = { 50, 5, 16 }, customCounts = { 16, 16, 32, 50, 5, 4, 12, 9, 5, 197 };
            int count = region[0] >= 1 && region[0] <= 3 ? fixedCounts[region[0] - 1] : customCounts[Math.Min(region.Length > 1 ? region[1] : 9, 9)];
            return new[] { (byte)count }.Concat(Enumerable.Range(0, count).Select(i => (byte)i)).ToArray();
        }

        /// <summary>
        /// One inventory round: a type 2 frame a tag, then type 0 with the count, or type 1 and 0x09
        /// when no tag answers.
        /// </summary>
        void Round(Request r, IEnumerable<byte[]> tags)
        {
            int count = 0;
            foreach (byte[] tag in tags) { Send(r, r.Code, 0x02, tag); count++; }
            if (count > 0) Ok(r, (byte)count);
            else Fail(r, Tag.NoTag);
        }

        /// <summary>
        /// 0x20: [antenna, PC, EPC, data, RSSI] a tag, as ADRcp.ParsePacket reads it. Read types 3
        /// and 5 (6C+Data) of the base parameters add the memory block; function register 3 drops the RSSI.
        /// </summary>
        void Inventory(Request r)
        {
            byte[] fun = Get(0xE0 << 8), base_ = Get(0x81 << 8);
            bool withData = base_[2] == 3 || base_[2] == 5, rssi = fun[3] == 0;
            if (Mode == "A")
            {
                // Active cards (ucAInventoryTag): the card number as it is (an alarm would be the
                // high nibble of byte 0).
                Round(r, InField(false).Select(t => t.Epc));
                return;
            }
            Round(r, InField(false).Select(t => Join(new[] { (byte)t.Antenna }, t.Pc, t.Epc,
                withData ? BlockData(t, base_) : new byte[0], rssi ? new[] { t.Rssi } : new byte[0])));
        }

        /// <summary>
        /// Work mode 1 (active) of the Galtevo base parameters: the reader reads by itself and sends
        /// each tag as a 0x20 frame of type 5, every read interval (10 ms units); no frames otherwise.
        /// </summary>
        public List<byte[]> AutoRead(out int interval)
        {
            byte[] base_ = Get(0x81 << 8);
            interval = 200;
            if (!"MQHFI".Contains(Mode) || base_[1] != 1) return new List<byte[]>();
            interval = Math.Max(100, base_[3] * 10);
            var r = new Request { Code = 0x20, Data = new byte[0] };
            Inventory(r);
            return r.Replies.Where(f => f[4] == 0x02).Select(f => Frame(0x20, 0x05, Tag.Sub(f, 6, f[5]))).ToList();
        }

        static byte[] BlockData(Tag t, byte[] base_)
        {
            byte[] data, all = new byte[0];
            int block = base_[16];
            if (block < 4) return t.Read(block, base_[17], base_[18], 0, out data) == 0 ? data : all;
            if (block > 4) return all;
            for (int mb = 0, i = 17; i < 23; mb = mb == 0 ? 2 : 3, i += 2)
                if (base_[i + 1] > 0 && t.Read(mb, base_[i], base_[i + 1], 0, out data) == 0) all = Join(all, data);
            return all;
        }

        /// <summary>
        /// 0x21 [password, bank, start, words]: [antenna, PC, EPC, data]. Bank 4 reads three blocks
        /// (reserved, TID, user: start/words pairs, 0 words for none) and flags type 1 in byte 0's
        /// top bits; bank 7 flashes the tag's LED.
        /// </summary>
        void ReadTag(Request r)
        {
            Tag t = Target(r);
            if (t == null) return;
            uint pwd = Tag.U32(r.Data, 0);
            byte mb = r.At(4), head = (byte)t.Antenna;
            byte[] data;
            int error;
            if (mb == 7)
            {
                error = t.Read(1, 0, 0, pwd, out data);
                Done(r, error);
                return;
            }
            if (mb == 4)
            {
                data = new byte[0];
                head |= 0x20;
                error = 0;
                for (int i = 5, bank = 0; i < 11 && error == 0; i += 2, bank = bank == 0 ? 2 : 3)
                {
                    byte[] part;
                    if (r.At(i + 1) == 0) continue;
                    error = t.Read(bank, r.At(i), r.At(i + 1), pwd, out part);
                    if (error == 0) data = Join(data, part);
                }
            }
            else error = t.Read(mb, r.At(5), r.At(6), pwd, out data);
            Done(r, error, error == 0 ? Join(new[] { head }, t.Pc, t.Epc, data) : null);
        }

        /// <summary>0x22/0x24 [password, bank, start, words, data]: answers [antenna, PC, EPC] as written.</summary>
        void WriteTag(Request r)
        {
            Tag t = Target(r);
            if (t == null) return;
            byte[] data = r.Data.Skip(7).Take(r.At(6) * 2).ToArray();
            int error = data.Length < r.At(6) * 2 ? Tag.WriteOverrun : t.Write(r.At(4), r.At(5), data, Tag.U32(r.Data, 0));
            Done(r, error, error == 0 ? Join(new[] { (byte)t.Antenna }, t.Pc, t.Epc) : null);
        }

        /// <summary>Commands the Galtevo pages and mode A's type W pages share.</summary>
        void InitGaltevoShared()
        {
            On(0x82, 0x32, r => { byte[] info = r.Data.Length == 0 ? Information() : Information(r.At(0)); if (info != null) Ok(r, info); else Fail(r, 1); });
            On(0x85, 0x32, r => Ok(r, (byte)(Address >> 8), (byte)Address));
            On(0x85, 0x31, r => { Address = r.At(0) << 8 | r.At(1); Ok(r); });
            Pair(0x50, 0x00, 0x51, 0x00, new byte[] { 30 });
            Pair(0x87, 0x32, 0x87, 0x31, Tag.Hex("0000080102030000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"), true);
            // GPIO: eight 4-byte records (type/levels, output level, delay, extend) and the buzzer.
            Param(0xD6 << 8, Enumerable.Range(0, 8).SelectMany(i => new byte[] { 0, 0, 3, 0 }).ToArray());
            On(0xD6, 0x00, r =>
            {
                byte[] io = Get(0xD6 << 8);
                if (r.At(0) == 0xFF) Ok(r, Join(new byte[] { 0xFF }, io));
                else if (r.At(0) >= 1 && r.At(0) <= 8) Ok(r, Join(new[] { r.At(0) }, Tag.Sub(io, (r.At(0) - 1) * 4, 4)));
                else Fail(r, 1);
            });
            On(0xD7, 0x00, r =>
            {
                byte[] io = Get(0xD6 << 8);
                int pin = r.At(0);
                if (pin == 0) { Ok(r); return; }
                if (pin == 0xFF) Array.Copy(r.Data, 1, io, 0, Math.Min(r.Data.Length - 1, io.Length));
                else if (pin > 8) { Fail(r, 1); return; }
                else if (r.Data.Length >= 5) Array.Copy(r.Data, 1, io, (pin - 1) * 4, 4);
                else io[(pin - 1) * 4 + 1] = r.At(1);
                Put(0xD6 << 8, io);
                Ok(r);
            });
            On(0xD0, 0x00, r => Ok(r));
            On(0xD2, AnyType, r => { mSaves++; Ok(r); });
            On(0xD3, AnyType, r => { FactoryReset(); Ok(r); });
        }
        #endregion

        #region A: ActiveRcp and the type W pages
        void InitActive()
        {
            // Type W pages share the Galtevo base block (0x81), power, GPIO, output and inventory.
            Pair(0x81, 0x32, 0x81, 0x31, Tag.Hex("060002" + "0A01021E0A0F" + "0002" + "02" + "00000000" + "020006" + "0006000000000000"));
            On(0x20, 0x00, Inventory);
            // ActiveRcp (get 0x22, set 0x21); the configuration answers under 0x81 as ucABaseSettings reads it.
            Param(0x80 << 8, Tag.Hex("000114000100" + "1E0A0F04" + "0000000000" + "01" + "0000"));
            On(0x80, 0x22, r => Send(r, 0x81, 0x00, Get(0x80 << 8)));
            On(0x80, 0x21, r => { Put(0x80 << 8, r.Data); Send(r, 0x81, 0x00); });
            On(0xB0, 0x22, r => Ok(r, mDeviceId));
            Pair(0xB5, 0x22, 0xB5, 0x21, Tag.Hex("04" + "00000000" + "0000006000000000" + "00000000" + "00" + "0000" + "00000000" + "000000"));
            Bind(0xB5 << 8, 0x95, 0x32, 0x95, 0x31);
            Pair(0xB9, 0x22, 0xB9, 0x21, new byte[0]);
            Pair(0xB8, 0x22, 0xB8, 0x21, new byte[5]);
            Pair(0xC0, 0x22, 0xC0, 0x21, new byte[] { 0x00 });
            On(0xB3, 0x22, r => Ok(r));
            On(0xB3, 0x21, r => { Address = r.At(0) | r.At(1) << 8; Ok(r); });
            On(0x8F, 0x21, r => Ok(r));
            On(0xB1, 0x22, r => { Tag t = Target(r); if (t != null) Send(r, 0xB1, 0x21, Join(new[] { (byte)t.Epc.Length }, t.Epc)); });
            On(0xB1, 0x21, SetCardPara);
            On(0xB2, 0x22, r =>
            {
                var cards = InField(false).Take(Math.Min(16, (int)r.At(0))).ToList();
                if (cards.Count == 0) Fail(r, Tag.NoTag);
                else Send(r, 0xB2, 0x21, cards.SelectMany(t => Join(new[] { (byte)t.Epc.Length }, t.Epc)).ToArray());
            });
            On(0xA1, 0x21, Search);
            On(0x90, 0x32, Search);
            On(0xB4, 0x22, CardPara);
            On(0x96, 0x32, CardPara);
            On(0xB4, 0x21, SetCardPara);
            On(0x96, 0x31, SetCardPara);
            On(0xA4, 0x22, CardData);
            On(0x91, 0x32, CardData);
            On(0xA4, 0x21, CardData);
            On(0x92, 0x31, CardData);
        }

        Tag Card(Request r, byte[] serial)
        {
            Tag card = InField(false).FirstOrDefault(t => serial.All(b => b == 0xFF) || t.Epc.SequenceEqual(serial));
            if (card == null) Fail(r, Tag.NoTag);
            return card;
        }

        void Search(Request r)
        {
            Tag card = InField(false).FirstOrDefault(t => t.Epc.SequenceEqual(r.Data));
            if (card != null) Ok(r, card.Epc);
            else Fail(r, Tag.NoTag);
        }

        /// <summary>Card parameters: get [4, serial, 22 parameters, 3 spare]; set [4, serial, parameters] renumbers the card in the field.</summary>
        void CardPara(Request r)
        {
            Tag t = Target(r);
            if (t != null) Ok(r, Join(new byte[] { 4 }, t.Epc.Concat(new byte[4]).Take(4).ToArray(), t.CardPara, new byte[3]));
        }

        void SetCardPara(Request r)
        {
            Tag t = Target(r);
            if (t == null) return;
            if (r.At(0) != 4 || r.Data.Length < 5) { Fail(r, 1); return; }
            t.SetId(Tag.Sub(r.Data, 1, 4));
            if (r.Data.Length > 5) t.CardPara = Join(r.Data.Skip(5).Take(22).ToArray(), new byte[Math.Max(0, 27 - r.Data.Length)]);
            Ok(r);
        }

        /// <summary>User data of a card (serial FF FF FF FF: any): get [serial, start, length]; set adds the data.</summary>
        void CardData(Request r)
        {
            Tag t = Card(r, Tag.Sub(r.Data, 0, 4));
            if (t == null) return;
            int start = r.At(4), length = r.At(5);
            if (start + length > t.User.Length) { Fail(r, r.Data.Length > 6 ? Tag.WriteOverrun : Tag.ReadOverrun); return; }
            if (r.Data.Length <= 6) { Ok(r, Tag.Sub(t.User, start, length)); return; }
            Array.Copy(r.Data, 6, t.User, start, Math.Min(length, r.Data.Length - 6));
            Ok(r);
        }
        #endregion

        #region P: PassiveRcp
        void InitPassive()
        {
            On(0x82, 0x32, r => Ok(r, Information()));
            On(0x82, 0x31, r => { Address = r.At(0) | r.At(1) << 8; Ok(r); });
            // PBasicParameters: power, hopping, work mode ... password, max tags (28 bytes).
            Pair(0x81, 0x32, 0x81, 0x31, Tag.Hex("1E016E545D666E7782" + "020A0006001E0A0F" + "011001" + "01020002" + "00000020"));
            Pair(0x31, 0x32, 0x31, 0x31, new byte[] { 0, 12, 0 });
            Pair(0x83, 0x32, 0x83, 0x31, new[] { mBuilt.Year % 100, mBuilt.Month, mBuilt.Day, mBuilt.Hour, mBuilt.Minute, mBuilt.Second }.Select(i => (byte)i).ToArray());
            Pair(0xB8, 0x22, 0xB8, 0x21, new byte[5]);
            Pair(0xB9, 0x22, 0xB9, 0x21, new byte[0]);
            Pair(0xBA, 0x22, 0xBA, 0x21, new byte[0]);
            Pair(0xBC, 0x32, 0xBC, 0x31, new byte[] { 0 });
            On(0xBD, 0x32, r => Ok(r, Get(0xBD << 8 | r.At(0)) ?? new[] { r.At(0), (byte)0 }));
            On(0xBD, 0x31, r => { Put(0xBD << 8 | r.At(0), r.Data); Ok(r); });
            On(0xBB, 0x21, r => { Put(0xBB << 8 | r.At(0), r.Data); Ok(r); });
            On(0x8F, 0x31, r => Ok(r));
            On(0x8D, 0x31, r => Ok(r));
            On(0x30, 0x31, r => { if (Target(r) != null) Ok(r); });
            // 0x10 [antenna, EPC]; 0x11 records [antenna, 12 EPC bytes, record checksum] with no frame checksum.
            On(0x10, 0x32, r => { Tag t = Target(r); if (t != null) Ok(r, Join(new[] { (byte)t.Antenna }, t.Epc)); });
            On(0x11, 0x32, r =>
            {
                var tags = InField(false);
                var frame = new List<byte> { 0xCC, (byte)Address, (byte)(Address >> 8), 0x11, 0x00, (byte)tags.Count, 0x0E };
                foreach (Tag t in tags)
                {
                    byte[] record = Join(new[] { (byte)t.Antenna }, t.Epc.Concat(new byte[12]).Take(12).ToArray());
                    frame.AddRange(record);
                    frame.Add((byte)-record.Sum(b => b));
                }
                r.Replies.Add(frame.ToArray());
            });
            On(0x12, 0x32, r => PassiveRead(r, 0));
            On(0x12, 0x31, r => PassiveWrite(r, 0));
            On(0x22, 0x32, r => PassiveRead(r, r.At(0) + 1));
            On(0x22, 0x31, r => PassiveWrite(r, r.At(0) + 1));
            On(0x01, 0x32, r => { Tag t = Target(r, true); if (t != null) Ok(r, Join(new[] { (byte)t.Antenna }, t.Uid)); });
            On(0x02, 0x32, r => { Tag t = Target(r, true); byte[] data; if (t != null) Done(r, Read6B(t, r.At(0), r.At(1), out data), Join(new[] { (byte)t.Antenna }, data ?? new byte[0])); });
            On(0x02, 0x31, r => { Tag t = Target(r, true); if (t != null) Done(r, t.Write(3, r.At(0), r.Data.Skip(2).Take(r.At(1)).ToArray(), 0)); });
        }

        /// <summary>Read6C/Read6CAppoint: [SEL length, SEL] when at > 0, then bank, start, words; answers [antenna, data].</summary>
        void PassiveRead(Request r, int at)
        {
            Tag t = Appointed(r, at);
            byte[] data;
            if (t != null) Done(r, t.Read(r.At(at), r.At(at + 1), r.At(at + 2), 0, out data), Join(new[] { (byte)t.Antenna }, data ?? new byte[0]));
        }

        void PassiveWrite(Request r, int at)
        {
            Tag t = Appointed(r, at);
            if (t != null) Done(r, t.Write(r.At(at), r.At(at + 1), r.Data.Skip(at + 3).Take(r.At(at + 2) * 2).ToArray(), 0));
        }

        Tag Appointed(Request r, int at)
        {
            byte[] sel = Tag.Sub(r.Data, 1, Math.Max(0, at - 1));
            Tag tag = InField(false).FirstOrDefault(t => t.Epc.Take(sel.Length).SequenceEqual(sel));
            if (tag == null) Fail(r, Tag.NoTag);
            return tag;
        }
        #endregion

        #region R: TelvotorCommand / PeldeviaCommand
        void InitTelvotor()
        {
            On(0x82, 0x32, r => Ok(r, Information()));
            Pair(0xE1, 0x32, 0xE1, 0x31, new byte[4]);
            // The address is answered low byte first, as the R page's custom settings read it, and set high byte first.
            On(0xE2, 0x32, r => Ok(r, (byte)Address, (byte)(Address >> 8)));
            On(0xE2, 0x31, r => { Address = r.At(0) << 8 | r.At(1); Ok(r); });
            Pair(0xE3, 0x32, 0xE3, 0x31, new byte[3]);
            Pair(0xE4, 0x32, 0xE4, 0x31, new byte[2]);
            Pair(0xE6, 0x32, 0xE6, 0x31, new byte[] { 0, 0 });
            On(0xBB, 0x31, r => { Put(0xBB << 8 | r.At(0), r.Data); Ok(r); });
            // RF settings; 16-bit values are big-endian (ByteBuilder.Append(ushort)), power in 0.1 dBm.
            Pair(0x06, 0x00, 0x07, 0x00, new byte[] { 0x22 });
            Pair(0x11, 0x00, 0x12, 0x00, new byte[] { 1, 0 });
            Pair(0x13, 0x00, 0x14, 0x00, Tag.Hex("00C8" + "0064" + "000A" + "FC18" + "010000"));
            Pair(0x15, 0x00, 0x16, 0x00, new byte[] { 0x01, 0x2C });
            Param(0x30 << 8, Join(new byte[] { 16 }, Enumerable.Range(0, 16).Select(i => (byte)i).ToArray()));
            On(0x30, 0x00, r => Ok(r, Get(0x30 << 8)));
            On(0x31, 0x00, r => { Put(0x30 << 8, Join(new[] { r.At(1) }, r.Data.Skip(2).ToArray())); Ok(r); });
            On(0xB7, 0x00, r => Ok(r, 25));
            On(0xC5, 0x00, r => { short dbm = (short)(InField(false).Select(t => (int)t.Rssi).DefaultIfEmpty(0).Max() - 256); Ok(r, (byte)(dbm >> 8), (byte)dbm); });
            On(0x08, 0x00, r => Ok(r));
            // Channel scan (ucRSeniorSettings, 198): [first, last, current channel], then the -dBm heard on each
            // channel of the region, as that page lists them: the strongest tag whose EPC sum falls on it, 90 where none.
            On(0xC6, 0x00, r =>
            {
                int region = Math.Min(Get(0x06 << 8)[0] >> 4, 5), first = region == 5 ? 0 : 1, last = new[] { 19, 32, 50, 15, 38, 19 }[region];
                var tags = InField(false);
                Ok(r, Join(new[] { (byte)first, (byte)last, Get(0x11 << 8)[0] }, Enumerable.Range(first, last - first + 1).Select(ch => (byte)tags
                    .Where(t => t.Epc.Sum(b => b) % (last - first + 1) + first == ch).Select(t => 256 - t.Rssi).DefaultIfEmpty(90).Min()).ToArray()));
            });
            // Auto reset (ucRCustomSettings): [enable, delay]; define data as the other modes keep it.
            Pair(0xD0, 0x32, 0xD0, 0x31, new byte[] { 0, 0 });
            InitDefineData();
            // The registry (ucRRegistry): Update saves the settings whose set enables the senior page's
            // Update (region, channel, FH/LBT, power, channel table) as one byte string, Read answers
            // it; Erase clears it with the rest.
            On(0xD2, 0x00, r => { mSaves++; Put(0xD4 << 8, Join(new[] { 0x06, 0x11, 0x13, 0x15, 0x30 }.Select(c => Get(c << 8)).ToArray())); Ok(r); });
            On(0xD3, 0x00, r => { FactoryReset(); Ok(r); });
            On(0xD4, 0x00, r => Ok(r, Get(0xD4 << 8) ?? new byte[0]));
            On(0x30, 0x31, r => { if (Target(r) != null) Ok(r); });
            // Tags: [PC, EPC, 4 RSSI bytes] (RDataManage); access commands [password, EPC length (2), EPC, ...].
            On(0x22, 0x00, r => { Tag t = Target(r); if (t != null) Ok(r, Uii(t)); });
            On(0x36, 0x00, r =>
            {
                Ok(r, 0x00);
                foreach (Tag t in InField(false).Take(r.At(1) == 0 ? int.MaxValue : r.At(1))) Send(r, 0x22, 0x05, Uii(t));
                Ok(r, 0x1F);
            });
            On(0x37, 0x00, r => Ok(r));
            On(0x29, 0x00, r => Access(r, (t, p, at) => { byte[] data; int e = t.Read(r.At(at), U16(r, at + 1), U16(r, at + 3), p, out data); Done(r, e, data); }));
            On(0x46, 0x00, r => Access(r, (t, p, at) => Done(r, t.Write(r.At(at), U16(r, at + 1), r.Data.Skip(at + 5).Take(U16(r, at + 3) * 2).ToArray(), p))));
            On(0x47, 0x00, r => Access(r, (t, p, at) => Done(r, t.Write(r.At(at), U16(r, at + 1), r.Data.Skip(at + 5).Take(U16(r, at + 3) * 2).ToArray(), p))));
            On(0x48, 0x00, r => Access(r, (t, p, at) => Done(r, t.Write(r.At(at), U16(r, at + 1), new byte[U16(r, at + 3) * 2], p))));
            On(0x82, 0x00, r => Access(r, (t, p, at) => Done(r, t.Lock(p, r.At(at) << 16 | r.At(at + 1) << 8 | r.At(at + 2)))));
            On(0x65, 0x00, r => Access(r, (t, p, at) => Done(r, t.Kill(p))));
        }

        static int U16(Request r, int at)
        {
            return r.At(at) << 8 | r.At(at + 1);
        }

        static byte[] Uii(Tag t)
        {
            return Join(t.Pc, t.Epc, new byte[] { 0, 0, t.Rssi, t.Rssi });
        }

        /// <summary>Finds the tag by the request's EPC (any tag when its length is 0) and runs the command on it.</summary>
        void Access(Request r, Action<Tag, uint, int> command)
        {
            int length = U16(r, 4);
            byte[] epc = Tag.Sub(r.Data, 6, length);
            Tag tag = InField(false).FirstOrDefault(t => length == 0 || t.Epc.SequenceEqual(epc));
            if (tag == null) Fail(r, Tag.NoTag);
            else command(tag, Tag.U32(r.Data, 0), 6 + length);
        }
        #endregion
    }
}
