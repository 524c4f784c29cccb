/*
 * Holds a set of radio settings as byte fields and converts them to and from one flat byte layout.
 * ToArray writes the fields in declaration order, and AddRange reads that same order back from
 * index 0. With the default array lengths (4, 2, 4, 2, 4), the two methods are inverses over 27
 * bytes. Both constructors start from the same defaults, and the byte-array constructor then
 * overlays them through AddRange. Clone gives a shallow copy.
 */
using System;
using System.Collections.Generic;

namespace SOLRINIX.Device.Reader
{
    public class ARadioParameters : ICloneable
    {
        public byte IDLength { get; set; }
        public byte[] ID { get; set; }
        public byte WorkMode { get; set; }
        public byte HopEnable { get; set; }
        public byte[] HopValue { get; set; }
        public byte Rate { get; set; }
        public byte Power { get; set; }
        public byte ReadFre { get; set; }
        public byte Alarm { get; set; }
        public byte[] Password { get; set; }
        public byte ShockBurst { get; set; }
        public byte[] Rev { get; set; }
        public byte[] RemoteID { get; set; }
        public byte OutputType { get; set; }
        public byte UserStart { get; set; }
        public byte UserLength { get; set; }

        /// <summary>
        /// Appends single bytes and whole arrays in a fixed order, so the output length follows the
        /// current array lengths. An array resized by a caller shifts every later field, and the
        /// result no longer matches what AddRange reads. A null array property makes List.AddRange
        /// throw.
        /// </summary>
        public byte[] ToArray()
        {
            List<byte> data = new List<byte>();
            data.Add(IDLength);
            data.AddRange(ID);
            data.Add(WorkMode);
            data.Add(HopEnable);
            data.AddRange(HopValue);
            data.Add(Rate);
            data.Add(Power);
            data.Add(ReadFre);
            data.Add(Alarm);
            data.AddRange(Password);
            data.Add(ShockBurst);
            data.AddRange(Rev);
            data.AddRange(RemoteID);
            data.Add(OutputType);
            data.Add(UserStart);
            data.Add(UserLength);
            return data.ToArray();
        }

        /// <summary>
        /// Reads exactly 27 bytes starting at index 0 and ignores any beyond them. A short or null
        /// array throws inside the try, the exception is printed and false is returned. Fields
        /// assigned before the failing index keep their new values, so the object can be left half
        /// updated.
        /// </summary>
        public bool AddRange(byte[] data)
        {
            int index = 0;
            try
            {
                this.IDLength = data[index++];

                // ID is always read as four bytes; the IDLength byte just read does not change how
                // many.
                ID = new byte[4];
                ID[0] = data[index++];
                ID[1] = data[index++];
                ID[2] = data[index++];
                ID[3] = data[index++];

                WorkMode = data[index++];
                HopEnable = data[index++];
                HopValue = new byte[2];
                HopValue[0] = data[index++];
                HopValue[1] = data[index++];
                Rate = data[index++];
                Power = data[index++];
                ReadFre = data[index++];
                Alarm = data[index++];
                Password = new byte[4];
                Password[0] = data[index++];
                Password[1] = data[index++];
                Password[2] = data[index++];
                Password[3] = data[index++];
                ShockBurst = data[index++];
                Rev = new byte[2];
                Rev[0] = data[index++];
                Rev[1] = data[index++];
                RemoteID = new byte[4];
                RemoteID[0] = data[index++];
                RemoteID[1] = data[index++];
                RemoteID[2] = data[index++];
                RemoteID[3] = data[index++];
                OutputType = data[index++];
                UserStart = data[index++];
                UserLength = data[index++];
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
            return true;
        }
        public override string ToString()
        {
            return base.ToString();
        }
        public ARadioParameters()
        {
            this.IDLength = 4;
            this.ID = new byte[4];
            this.WorkMode = 0;
            this.HopEnable = 0;
            this.HopValue = new byte[2] { 0x73, 0x60 };
            this.Rate = 0;
            this.Power = 30;
            this.ReadFre = 10;
            this.Alarm = 15;
            this.Password = new byte[4];
            this.ShockBurst = 0;
            this.Rev = new byte[2];
            this.RemoteID = new byte[4];
            this.OutputType = 0;
            this.UserStart = 0;
            this.UserLength = 8;
        }
        /// <summary>
        /// Defaults are set first so that, when AddRange stops early on short input, the unread
        /// fields still hold them. The bool result is discarded, so a caller cannot tell from the
        /// constructor whether parsing succeeded.
        /// </summary>
        public ARadioParameters(byte[] dataArray)
        {
            this.IDLength = 4;
            this.ID = new byte[4];
            this.WorkMode = 0;
            this.HopEnable = 0;
            this.HopValue = new byte[2] { 0x73, 0x60 };
            this.Rate = 0;
            this.Power = 30;
            this.ReadFre = 10;
            this.Alarm = 15;
            this.Password = new byte[4];
            this.ShockBurst = 0;
            this.Rev = new byte[2];
            this.RemoteID = new byte[4];
            this.OutputType = 0;
            this.UserStart = 0;
            this.UserLength = 8;
            this.AddRange(dataArray);
        }
        /// <summary>
        /// MemberwiseClone copies the array references, so the clone and the original share ID,
        /// HopValue, Password, Rev and RemoteID, and edits to their elements show in both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
