/*
 * Packs Wi-Fi module settings into fixed-layout byte records and unpacks them again, using two
 * classes: one for the remote connection and one for the access point and its addressing. In each
 * class, ToArray writes every integer field as one byte, then writes each text field as ASCII with
 * CR and LF removed, padded with zero bytes up to a fixed width. AddRange reads back the same
 * offsets in the same order, so the writer and reader of a class must change together. Clone gives
 * a memberwise copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SOLRINIX;

namespace SOLRINIX.Wifi
{
    /// <summary>
    /// Remote connection settings; the constructor supplies every default so ToArray can run
    /// without null strings.
    /// </summary>
    public class WifiPubParameters : ICloneable
    {
        public int Type { get; set; }
        public int Mode { get; set; }
        public int Hide { get; set; }
        public int Tcpto { get; set; }
        public int Maxsk { get; set; }
        public int Server { get; set; }
        public int Protocol { get; set; }
        public int RemotePort { get; set; }
        public string RemoteIP { get; set; }
        public string Mac { get; set; }

        /// <summary>
        /// Layout is bytes 0-6 for the seven integers, 7-11 for the port digits, 12-43 for RemoteIP
        /// and 44-55 for Mac, 56 bytes when the text fits. The byte casts keep only the low 8 bits,
        /// so 300 becomes 44.
        /// </summary>
        public byte[] ToArray()
        {
            int i = 0;
            List<byte> buffer = new List<byte>();

            buffer.Add((byte)Type);
            buffer.Add((byte)Mode);
            buffer.Add((byte)Hide);
            buffer.Add((byte)Tcpto);
            buffer.Add((byte)Maxsk);
            buffer.Add((byte)Server);
            buffer.Add((byte)Protocol);

            byte[] tmp;

            // The port goes out as decimal ASCII text: 49152 fills all five bytes, while 80 gives
            // "80" followed by three zero bytes.
            tmp = Encoding.ASCII.GetBytes(RemotePort.ToString().Replace("\n", "").Replace("\r", ""));

            for (i = 0; i < tmp.Length; i++)
            {
                buffer.Add(tmp[i]);
            }

            // The loop continues from i, the text length, so only the remainder of the field is
            // padded; text at or beyond the width gets no padding.
            for (; i < 5; i++)
            {
                buffer.Add((byte)0);
            }

            tmp = Encoding.ASCII.GetBytes(RemoteIP.Replace("\n", "").Replace("\r", ""));

            for (i = 0; i < tmp.Length; i++)
            {
                buffer.Add(tmp[i]);
            }

            for (; i < 32; i++)
            {
                buffer.Add((byte)0);
            }

            tmp = Encoding.ASCII.GetBytes(Mac.Replace("\n", "").Replace("\r", ""));

            for (i = 0; i < tmp.Length; i++)
            {
                buffer.Add(tmp[i]);
            }

            for (; i < 12; i++)
            {
                buffer.Add((byte)0);
            }

            return buffer.ToArray();
        }

        /// <summary>
        /// Expects a record starting at offset 0 in the ToArray layout; bytes past offset 55 are
        /// ignored.
        /// </summary>
        public bool AddRange(byte[] data)
        {
            int i = 0;

            try
            {
                Type = data[i++];
                Mode = data[i++];
                Hide = data[i++];
                Tcpto = data[i++];
                Maxsk = data[i++];
                Server = data[i++];
                Protocol = data[i++];

                RemotePort = Convert.ToInt32((System.Text.Encoding.ASCII.GetString(data, i, 5)));

                i += 5;

                // The zero padding is kept as '\0' characters, so the strings read back are not
                // equal to the originals unless they are trimmed.
                RemoteIP = System.Text.Encoding.ASCII.GetString(data, i, 32);

                i += 32;

                Mac = System.Text.Encoding.ASCII.GetString(data, i, 12);

                i += 12;
                return true;
            }
            catch (Exception e2)
            {
                // On any exception, such as data shorter than the layout, the error is printed and
                // false is returned; fields assigned before the failing read keep their new
                // values.
                Console.WriteLine(e2.ToString());
            }

            return false;
        }


        public override string ToString()
        {
            return RemoteIP + ":" + RemotePort.ToString();
        }


        public WifiPubParameters()
        {
            Type = 0;
            Mode = 0;
            Hide = 0;
            Tcpto = 150;
            Maxsk = 32;
            Server = 0;
            Protocol = 0;
            RemotePort = 49152;
            RemoteIP = "192.168.2.100";
            Mac = "000000000000";
        }

        /// <summary>
        /// Every member is an int or an immutable string, so changing a property on the copy leaves
        /// the original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Access point and addressing settings, using the same pack and unpack scheme.
    /// </summary>
    public class WifiSsidParameters : ICloneable
    {
        public int Mode { get; set; }
        public int Channel { get; set; }
        public int Auth { get; set; }
        public int Encry { get; set; }
        public string Key { get; set; }
        public string SSID { get; set; }
        public int DHCP { get; set; }
        public string Ip { get; set; }
        public string Mask { get; set; }
        public string Gateway { get; set; }

        /// <summary>
        /// Layout is bytes 0-3 for the integers, 4-35 Key, 36-59 SSID, 60 DHCP, 61-75 Ip, 76-90
        /// Mask and 91-105 Gateway, 106 bytes in all.
        /// </summary>
        public byte[] ToArray()
        {
            int i = 0;
            List<byte> buffer = new List<byte>();

            buffer.Add((byte)Mode);
            buffer.Add((byte)Channel);
            buffer.Add((byte)Auth);
            buffer.Add((byte)Encry);

            byte[] tmp;

            tmp = Encoding.ASCII.GetBytes(Key.Replace("\n", "").Replace("\r", ""));

            // Key and SSID are cut at their width, so a 40-character key keeps only its first 32
            // bytes.
            for (i = 0; i < tmp.Length && i < 32; i++)
            {
                buffer.Add(tmp[i]);
            }

            for (; i < 32; i++)
            {
                buffer.Add((byte)0);
            }

            tmp = Encoding.ASCII.GetBytes(SSID.Replace("\n", "").Replace("\r", ""));

            for (i = 0; i < tmp.Length && i < 24; i++)
            {
                buffer.Add(tmp[i]);
            }

            for (; i < 24; i++)
            {
                buffer.Add((byte)0);
            }

            buffer.Add((byte)DHCP);

            tmp = Encoding.ASCII.GetBytes(Ip.Replace("\n", "").Replace("\r", ""));

            for (i = 0; i < tmp.Length; i++)
            {
                buffer.Add(tmp[i]);
            }

            for (; i < 15; i++)
            {
                buffer.Add((byte)0);
            }

            tmp = Encoding.ASCII.GetBytes(Mask.Replace("\n", "").Replace("\r", ""));

            for (i = 0; i < tmp.Length; i++)
            {
                buffer.Add(tmp[i]);
            }

            for (; i < 15; i++)
            {
                buffer.Add((byte)0);
            }

            tmp = Encoding.ASCII.GetBytes(Gateway.Replace("\n", "").Replace("\r", ""));

            for (i = 0; i < tmp.Length; i++)
            {
                buffer.Add(tmp[i]);
            }

            for (; i < 15; i++)
            {
                buffer.Add((byte)0);
            }

            return buffer.ToArray();
        }

        /// <summary>
        /// Reads the 106-byte layout from offset 0, with the same failure handling as the public
        /// record.
        /// </summary>
        public bool AddRange(byte[] data)
        {
            int i = 0;

            try
            {
                Mode = data[i++];
                Channel = data[i++];
                Auth = data[i++];
                Encry = data[i++];

                Key = System.Text.Encoding.ASCII.GetString(data, i, 32); 

                i += 32;

                SSID = System.Text.Encoding.ASCII.GetString(data, i, 24);

                i += 24;

                DHCP = data[i++];

                Ip = System.Text.Encoding.ASCII.GetString(data, i, 15);

                i += 15;

                Mask = System.Text.Encoding.ASCII.GetString(data, i, 15);

                i += 15;

                Gateway = System.Text.Encoding.ASCII.GetString(data, i, 15);

                i += 15;
                return true;
            }
            catch (Exception e2)
            {
                Console.WriteLine(e2.ToString());
            }

            return false;
        }


        public override string ToString()
        {
            // After AddRange this includes any trailing '\0' padding characters.
            return SSID;
        }


        public WifiSsidParameters()
        {
            Mode = 3;
            Channel = 0;
            Auth = 0;
            Encry = 0;
            // An empty key is written as 32 zero bytes.
            Key = "";
            SSID = "BRAVETRO";
            DHCP = 1;
            Ip = "192.168.2.115";
            Mask = "255.255.255.0";
            Gateway = "192.168.2.1";
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
