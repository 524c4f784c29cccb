/*
 * Holds a reader's basic settings as bytes plus a 16-bit key and converts them to and from a fixed
 * 28-byte layout. ToArray writes the fields in declaration order, with the key as two bytes, high
 * byte first. AddRange reads the same order back and replaces each out-of-range value with a
 * substitute before keeping it. Both constructors start from the same defaults, and the byte-array
 * constructor then overlays them through AddRange. Every field is a value type, so Clone yields a
 * fully independent copy.
 */
using System;
using System.Collections.Generic;

namespace SOLRINIX.Device.Reader
{
    public class PBasicParameters : ICloneable
    {
        /// <summary>
        /// 发射功率
        /// </summary>
        public byte PowerSize { get; set; }

        /// <summary>
        /// 跳频
        /// </summary>
        public byte HoppingEnable { get; set; }

        /// <summary>
        /// 固定频点
        /// </summary>
        public byte FixedFreq { get; set; }

        /// <summary>
        /// 跳频表1
        /// </summary>
        public byte Hopping1 { get; set; }

        /// <summary>
        /// 跳频表2
        /// </summary>
        public byte Hopping2 { get; set; }

        /// <summary>
        /// 跳频表3
        /// </summary>
        public byte Hopping3 { get; set; }

        /// <summary>
        /// 跳频表4
        /// </summary>
        public byte Hopping4 { get; set; }

        /// <summary>
        /// 跳频表5
        /// </summary>
        public byte Hopping5 { get; set; }

        /// <summary>
        /// 跳频表6
        /// </summary>
        public byte Hopping6 { get; set; }


        /// <summary>
        /// 读写模式
        /// </summary>
        public byte WorkMode { get; set; }

        /// <summary>
        /// 读卡间隔
        /// </summary>
        public byte ReadInterval { get; set; }

        /// <summary>
        /// 触发方式
        /// </summary>
        public byte Trigger { get; set; }

        /// <summary>
        /// 触发输出
        /// </summary>
        public byte OutputMode { get; set; }

        /// <summary>
        /// 字节偏移
        /// </summary>
        public byte ByteOffset { get; set; }

        /// <summary>
        /// 输出间隔
        /// </summary>
        public byte OutInterval { get; set; }

        /// <summary>
        /// 脉冲宽度
        /// </summary>
        public byte PulseWidth { get; set; }

        /// <summary>
        /// 脉冲周期
        /// </summary>
        public byte PulsePeriod { get; set; }

        /// <summary>
        /// 天线选择
        /// </summary>
        public byte Antenna { get; set; }

        /// <summary>
        /// 标签类型
        /// </summary>
        public byte CardType { get; set; }

        /// <summary>
        /// 相同ID间隔
        /// </summary>
        public byte SameIDinterval { get; set; }

        /// <summary>
        /// 蜂鸣器
        /// </summary>
        public byte Buzzer { get; set; }

        /// <summary>
        /// Area D2
        /// </summary>
        public byte Area { get; set; }

        /// <summary>
        /// 起始字
        /// </summary>
        public byte StartWord { get; set; }

        /// <summary>
        /// 读取长度
        /// </summary>
        public byte Length { get; set; }

        /// <summary>
        /// Area_DC
        /// </summary>
        public byte Encrypt { get; set; }

        /// <summary>
        /// 密钥
        /// </summary>
        public Int32 Password { get; set; }

        /// <summary>
        /// 模式1标签数
        /// </summary>
        public byte MaxTag { get; set; }
        /// <summary>
        /// Always produces 28 bytes. Password contributes only its low 16 bits, high byte first:
        /// 0x1234 gives 0x12, 0x34, and 0x12345 gives 0x23, 0x45, so larger keys do not survive a
        /// round trip through AddRange.
        /// </summary>
        public byte[] ToArray()
        {
            List<byte> data = new List<byte>();
            data.Add(this.PowerSize);
            data.Add(this.HoppingEnable);

            data.Add(FixedFreq);
            data.Add(Hopping1);
            data.Add(Hopping2);
            data.Add(Hopping3);
            data.Add(Hopping4);
            data.Add(Hopping5);
            data.Add(Hopping6);
            data.Add(WorkMode);
            data.Add(ReadInterval);
            data.Add(Trigger);
            data.Add(OutputMode);
            data.Add(ByteOffset);
            data.Add(OutInterval);
            data.Add(this.PulseWidth);
            data.Add(this.PulsePeriod);
            data.Add(Antenna);
            data.Add(this.CardType);
            data.Add(this.SameIDinterval);
            data.Add(Buzzer);
            data.Add(Area);
            data.Add(StartWord);
            data.Add(Length);
            data.Add(Encrypt);
            data.Add((byte)(Password >> 8));
            data.Add((byte)(Password));
            data.Add(MaxTag);
            return data.ToArray();
        }
        /// <summary>
        /// Reads 28 bytes from index 0 and ignores any extra. Each value is assigned and then
        /// checked, so out-of-range input is replaced instead of rejected, and the call still
        /// returns true. Only running past the end of the array, or a null array, ends in the catch
        /// with false; fields read before that point stay updated. The substitutes here form their
        /// own table and do not all equal the constructor defaults: for example, FixedFreq falls
        /// back to 111 while the constructor uses 110.
        /// </summary>
        public bool AddRange(byte[] data)
        {
            int index = 0;
            try
            {
                this.PowerSize = data[index++];
                // A power byte above 30 is stored as 30, so 45 becomes 30 while 30 stays.
                if (PowerSize < 0 || PowerSize > 30) PowerSize = 30;
                this.HoppingEnable = data[index++];
                if (HoppingEnable < 0 || HoppingEnable > 1) HoppingEnable = 1;
                this.FixedFreq = data[index++];
                if (FixedFreq < 0 || FixedFreq > 200) FixedFreq = 111;

                // Each hopping table entry above 200 falls back to its own fixed value, not to the
                // constructor default for that entry.
                this.Hopping1 = data[index++];
                if (Hopping1 < 0 || Hopping1 > 200) Hopping1 = 0x55;
                this.Hopping2 = data[index++];
                if (Hopping2 < 0 || Hopping2 > 200) Hopping2 = 0x60;
                this.Hopping3 = data[index++];
                if (Hopping3 < 0 || Hopping3 > 200) Hopping3 = 0x6F;
                this.Hopping4 = data[index++];
                if (Hopping4 < 0 || Hopping4 > 200) Hopping4 = 0x78;
                this.Hopping5 = data[index++];
                if (Hopping5 < 0 || Hopping5 > 200) Hopping5 = 0x7E;
                this.Hopping6 = data[index++];
                if (Hopping6 < 0 || Hopping6 > 200) Hopping6 = 0x83;
                this.WorkMode = data[index++];
                // WorkMode must be 1 to 3; 0 or 4 becomes 2.
                if (WorkMode < 1 || WorkMode > 3) WorkMode = 2;
                this.ReadInterval = data[index++];
                // Intervals below 5 are replaced by 10, so 4 becomes 10 but 5 is kept.
                if (ReadInterval < 5 || ReadInterval > 255) ReadInterval = 10;
                this.Trigger = data[index++];
                if (Trigger > 2) Trigger = 0;
                this.OutputMode = data[index++];
                // OutputMode outside 1 to 7 becomes 6.
                if (OutputMode < 1 || OutputMode > 7) OutputMode = 6;
                this.ByteOffset = data[index++];
                if (ByteOffset < 0 || ByteOffset > 64) ByteOffset = 0;
                // OutInterval, PulseWidth and PulsePeriod are taken as they are, with no range
                // check.
                this.OutInterval = data[index++];
                this.PulseWidth = data[index++];
                this.PulsePeriod = data[index++];
                this.Antenna = data[index++];
                // Antenna 0 or any value above 15 becomes 1, so 16 becomes 1 and 15 is kept.
                if (Antenna <= 0 || Antenna > 0x0F) Antenna = 1;
                this.CardType = data[index++];
                // Only the five listed codes are kept; any other byte, such as 0x02, becomes 0x10.
                if (!(CardType == 0x01 || CardType == 0x10 || CardType == 0x20
                    || CardType == 0x40 || CardType == 0x11))
                    CardType = 0x10;
                // SameIDinterval is taken unchecked.
                this.SameIDinterval = data[index++];
                this.Buzzer = data[index++];
                if (Buzzer < 0 || Buzzer > 1) Buzzer = 1;
                this.Area = data[index++];
                // Area outside 1 to 3, StartWord above 7 and Length outside 1 to 8 all fall back
                // to 2.
                if (Area < 1 || Area > 3) Area = 2;
                this.StartWord = data[index++];
                if (StartWord < 0 || StartWord > 7) StartWord = 2;
                this.Length = data[index++];
                if (Length < 1 || Length > 8) Length = 2;
                this.Encrypt = data[index++];
                if (this.Encrypt < 0 || Encrypt > 1) Encrypt = 0;

                // C# evaluates the operands left to right, so the first byte is the high one. For
                // example, 0x12 then 0x34 gives 0x12 * 256 + 0x34 = 4660 (0x1234), which reverses
                // what ToArray writes.
                Password = data[index++] * 256 + data[index++];
                this.MaxTag = data[index++];
                // MaxTag must be 10 to 64; 9 or 65 becomes 32.
                if (MaxTag < 0x0A || MaxTag > 64) MaxTag = 32;
                return true;
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }

        }
        public override string ToString()
        {
            return base.ToString();
        }
        /// <summary>
        /// The defaults written here are also the values the data constructor keeps for any field
        /// that AddRange does not reach.
        /// </summary>
        public PBasicParameters()
        {
            this.PowerSize = 30;
            this.HoppingEnable = 1;//启用
            this.FixedFreq = 110;

            this.Hopping1 = 84;
            this.Hopping2 = 0x5D;
            this.Hopping3 = 102;
            this.Hopping4 = 0x6E;
            this.Hopping5 = 0x77;
            this.Hopping6 = 130;

            this.WorkMode = 2;
            this.ReadInterval = 10;
            this.Trigger = 0;
            this.OutputMode = 6;//输出集合
            this.ByteOffset = 0;
            this.OutInterval = 30;
            this.PulseWidth = 10;
            this.PulsePeriod = 15;
            this.Antenna = 1;
            this.CardType = 0x10;//6B
            this.SameIDinterval = 1;

            this.Buzzer = 1;

            this.Area = 2;//EPC
            this.StartWord = 0;
            this.Length = 2;
            this.Encrypt = 0;
            this.Password = 0;
            this.MaxTag = 32;
        }
        public PBasicParameters(byte[] dataArray)
        {
            this.PowerSize = 30;
            this.HoppingEnable = 1;//启用
            this.FixedFreq = 110;

            this.Hopping1 = 84;
            this.Hopping2 = 0x5D;
            this.Hopping3 = 102;
            this.Hopping4 = 0x6E;
            this.Hopping5 = 0x77;
            this.Hopping6 = 130;

            this.WorkMode = 2;
            this.ReadInterval = 10;
            this.Trigger = 0;
            this.OutputMode = 6;//输出集合
            this.ByteOffset = 0;
            this.OutInterval = 30;
            this.PulseWidth = 10;
            this.PulsePeriod = 15;
            this.Antenna = 1;
            this.CardType = 0x10;//6B
            this.SameIDinterval = 1;

            this.Buzzer = 1;

            this.Area = 2;//EPC
            this.StartWord = 0;
            this.Length = 2;
            this.Encrypt = 0;
            this.Password = 0;
            this.MaxTag = 32;
            // The bool result is discarded, so failed parsing is visible only through the console
            // output.
            this.AddRange(dataArray);
        }
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
