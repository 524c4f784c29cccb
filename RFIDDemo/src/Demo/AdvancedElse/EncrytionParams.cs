using System;

namespace Valsanex.Demo.AdvancedElse
{
    /// <summary>
    /// The reader's tag encryption setting (0x84 query 0x32, setting 0x31): [0] the EncrytionType,
    /// then the password high byte first, 1 byte for Pair, 2 for CRC and CRC+DAT, 4 for ACCESS;
    /// AES and Custom have [1] the flags (bit 0 all allow, 1 CRC, 2 data, 3 KEY, 4 IV), a 2-byte
    /// password, the 16-byte KEY and the 16-byte IV. A shorter reply (the password or KEY is only
    /// answered to the extended queries) leaves the fields it doesn't hold as they are.
    /// </summary>
    public class EncrytionParams
    {
        public int Type { get; set; }
        public ulong Password { get; set; }
        public bool AllAllow { get; set; }
        public bool UseCrc { get; set; }
        public bool UseData { get; set; }
        public bool UseKEY { get; set; }
        public bool UseIV { get; set; }
        public byte[] Key { get; set; } = new byte[16];
        public byte[] Iv { get; set; } = new byte[16];

        /// <summary>The password's length in bytes for the type, after the flags byte of AES and Custom.</summary>
        int PasswordLength
        {
            get
            {
                switch ((EncrytionType)Type)
                {
                    case EncrytionType.Pair: return 1;
                    case EncrytionType.Access: return 4;
                    case EncrytionType.Disable: return 0;
                    default: return 2;
                }
            }
        }

        bool HasFlags
        {
            get { return Type == (int)EncrytionType.Aes || Type == (int)EncrytionType.Custom; }
        }

        /// <summary>Takes the reply's payload (length bytes).</summary>
        public void Add(byte[] data, int length)
        {
            if (data == null || length < 1) return;
            length = Math.Min(length, data.Length);
            Type = data[0];
            int at = 1;
            if (HasFlags && length > at)
            {
                byte flags = data[at++];
                AllAllow = (flags & 0x01) != 0;
                UseCrc = (flags & 0x02) != 0;
                UseData = (flags & 0x04) != 0;
                UseKEY = (flags & 0x08) != 0;
                UseIV = (flags & 0x10) != 0;
            }
            if (length >= at + PasswordLength)
            {
                Password = 0;
                for (int i = 0; i < PasswordLength; i++) Password = Password << 8 | data[at + i];
            }
            at += PasswordLength;
            if (HasFlags && length >= at + 16) Key = Block(data, at);
            if (HasFlags && length >= at + 32) Iv = Block(data, at + 16);
        }

        /// <summary>16 bytes from data[at], zeros past its end.</summary>
        static byte[] Block(byte[] data, int at)
        {
            byte[] part = new byte[16];
            if (data != null) Array.Copy(data, at, part, 0, Math.Max(0, Math.Min(16, data.Length - at)));
            return part;
        }

        /// <summary>The setting's payload, in the reply's layout.</summary>
        public byte[] ToArray()
        {
            var bytes = new System.Collections.Generic.List<byte> { (byte)Type };
            if (HasFlags)
                bytes.Add((byte)((AllAllow ? 0x01 : 0) | (UseCrc ? 0x02 : 0) | (UseData ? 0x04 : 0) | (UseKEY ? 0x08 : 0) | (UseIV ? 0x10 : 0)));
            for (int i = PasswordLength - 1; i >= 0; i--) bytes.Add((byte)(Password >> (8 * i)));
            if (HasFlags)
            {
                bytes.AddRange(Block(Key, 0));
                bytes.AddRange(Block(Iv, 0));
            }
            return bytes.ToArray();
        }
    }
}
