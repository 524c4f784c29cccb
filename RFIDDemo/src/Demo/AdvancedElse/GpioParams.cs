namespace Valsanex.Demo.AdvancedElse
{
    /// <summary>
    /// One GPIO pin's 4-byte record of the reader's 0xD6 reply and 0xD7 setting, laid out as
    /// UcElseGpio reads and writes it: [0] bits 0-1 type (00 disabled, 01 input, 11 output), bits
    /// 2-4 output mode (NC, on reading, delay reset), bits 5-7 input mode (high level, trigger,
    /// feedback); [1] output level; [2] delay; [3] bits 0-1 extend (input: self hold, output: 10 ms;
    /// both: relation), bit 2 push, bit 3 right, bit 4 appoint, bits 5-7 the appointed IO.
    /// </summary>
    public class GpioParams
    {
        public GpioType Type { get; set; } = GpioType.Disable;
        public bool DefHigh { get; set; }
        public bool Trigger { get; set; }
        public bool Feedback { get; set; }
        public bool SelfHold { get; set; }
        public bool OutNc { get; set; }
        public bool OutByRead { get; set; }
        public bool OutReset { get; set; }
        public bool OutMsec { get; set; }
        public bool Relation { get; set; }
        public bool Push { get; set; }
        public bool Right { get; set; }
        public bool Appoint { get; set; }
        public int AppointIndex { get; set; }
        /// <summary>Seconds, or 10 ms units with OutMsec; 3 is the reader's default.</summary>
        public int Delay { get; set; } = 3;
        byte mLevel;

        /// <summary>Takes the record from data[index .. index + length) (4 bytes).</summary>
        public void Add(byte[] data, int index, int length)
        {
            if (length < 4 || data == null || data.Length < index + 4) return;
            byte io = data[index], extend = data[index + 3];
            Type = (io & 0x03) == 0x01 ? GpioType.Input : (io & 0x03) == 0x03 ? GpioType.Output : GpioType.Disable;
            OutNc = (io & 0x04) != 0;
            OutByRead = (io & 0x08) != 0;
            OutReset = (io & 0x10) != 0;
            DefHigh = (io & 0x20) != 0;
            Trigger = (io & 0x40) != 0;
            Feedback = (io & 0x80) != 0;
            mLevel = data[index + 1];
            Delay = data[index + 2];
            SelfHold = OutMsec = (extend & 0x01) != 0;
            Relation = (extend & 0x02) != 0;
            Push = (extend & 0x04) != 0;
            Right = (extend & 0x08) != 0;
            Appoint = (extend & 0x10) != 0;
            AppointIndex = extend >> 5;
        }

        public byte[] ToArray()
        {
            int io = 0, extend = 0;
            switch (Type)
            {
                case GpioType.Input:
                    io = 0x01 | (DefHigh ? 0x20 : 0) | (Trigger ? 0x40 : 0) | (Feedback ? 0x80 : 0);
                    extend = SelfHold ? 0x01 : 0;
                    break;
                case GpioType.Output:
                    io = 0x03 | (OutNc ? 0x04 : 0) | (OutByRead ? 0x08 : 0) | (OutReset ? 0x10 : 0);
                    extend = OutMsec ? 0x01 : 0;
                    break;
            }
            if (Type != GpioType.Disable)
                extend |= (Relation ? 0x02 : 0) | (Push ? 0x04 : 0) | (Right ? 0x08 : 0) | (Appoint ? 0x10 | (AppointIndex & 0x07) << 5 : 0);
            return new byte[] { (byte)io, mLevel, (byte)Delay, (byte)extend };
        }
    }
}
