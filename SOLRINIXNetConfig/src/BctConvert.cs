/*
 * Static helpers for device frames. It marshals structs to and from bytes and builds command
 * packets that end in a checksum. It converts between byte arrays and IP, port, MAC and hex
 * strings. It also computes checksums: a two's-complement byte sum (XOR), a plain byte sum (XAND)
 * and the Modbus CRC-16 (CRC).
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
namespace SOLRINIX.NetConfig
{
    public class BctConvert
    {
        /// <summary>
        /// 把byte[]转换成STRUCT类型结构体
        /// </summary>
        public static T BytesToStruct<T>(byte[] body)
        {
            return BytesToStruct<T>(body,0);
        }
        /// <summary>
        /// Copies Marshal.SizeOf(T) bytes from body at start into unmanaged memory, then marshals
        /// them into a T. body must hold at least start plus that size, or Marshal.Copy throws. The
        /// buffer is freed in finally even on failure.
        /// </summary>
        public static T BytesToStruct<T>(byte[] body, int start)
        {
            Object SObject = null;
            int SSize = Marshal.SizeOf(typeof(T));
            IntPtr SPtr = Marshal.AllocHGlobal(SSize);
            try
            {
                Marshal.Copy(body, start, SPtr, SSize);
                SObject = Marshal.PtrToStructure(SPtr, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(SPtr);
            }

            return (T)SObject;
        }
        /// <summary>
        /// 把STRUCT类型结构体转换成byte[]
        /// </summary>
        public static byte[] StructToBytes<T>(T packet)
        {
            // The array is exactly Marshal.SizeOf(T) long, the same size BytesToStruct reads back.
            int ssize = Marshal.SizeOf(typeof(T));
            byte[] bytes = new byte[ssize];
            IntPtr pktptr = Marshal.AllocHGlobal(ssize);
            try
            {
                // Passing false skips releasing unmanaged data before writing, since the
                // block is freshly allocated and not initialised.
                Marshal.StructureToPtr(packet, pktptr, false);
                Marshal.Copy(pktptr, bytes, 0, ssize);
            }
            finally
            {
                Marshal.FreeHGlobal(pktptr);
            }
            return bytes;
		}
        /// <summary>
        /// Frame layout: head, address low byte, address high byte, cmd, msg, argument count,
        /// arguments, checksum. Example: head 0x7C, address 0x0102, cmd 1, msg 2 and no arguments
        /// give 7C 02 01 01 02 00. Their sum is 0x82, so the checksum is 0x7E, and the bytes of a
        /// whole frame always sum to 0 mod 256.
        /// </summary>
        public static byte[] BuildCmdPacketByte(byte nHead, int nAddr, byte nCmd, byte nMsg, byte[] ArgByte)
        {
            List<byte> tmp = new List<byte>();
            byte num;
            if (ArgByte != null)
            {
                // The count field is one byte, so the argument length is taken mod 256, and the
                // arguments are appended only when that count is above zero.
                num = (byte)ArgByte.Length;
            }
            else
            {
                num = 0;
            }
            tmp.Add(nHead);
            tmp.Add((byte)nAddr);
            tmp.Add((byte)(nAddr >> 8));
            tmp.Add(nCmd);
            tmp.Add(nMsg);
            tmp.Add((byte)num);
            if (num > 0) tmp.AddRange(ArgByte);
            tmp.Add((byte)XOR(tmp, 0, tmp.Count));
            return tmp.ToArray();
        }
        /// <summary>
        /// The 0x7C frame with the type given before the command, as ADRcp builds it.
        /// </summary>
        public static byte[] BuildCmdPacketByte(int nAddr, byte nMsg, byte nCmd, byte[] ArgByte)
        {
            return BuildCmdPacketByte(0x7C, nAddr, nCmd, nMsg, ArgByte);
        }
        /// <summary>
        /// Stops at the first zero byte or the end of the array, decoding with Encoding.Default:
        /// the ANSI code page on .NET Framework, UTF-8 on .NET Core.
        /// </summary>
        public static string BytesToAscii(byte[] bytArray, int start = 0)
        {
            int end = start;
            for (end = start; end < bytArray.Length; end++)
                if (bytArray[end] == 0)
                    break;
            return Encoding.Default.GetString(bytArray, start, end - start);
        }
        public static string BytesToIP(byte[] bytArray, int start = 0, bool reverse = false)
        {
            if (bytArray == null)
            {
                return "0.0.0.0";
            }
			if (reverse) return bytArray[start + 3].ToString() + "." + bytArray[start + 2].ToString() + "." + bytArray[start + 1].ToString() + "." + bytArray[start].ToString();
			else return bytArray[start ].ToString() + "." + bytArray[start+1].ToString() + "." + bytArray[start+2].ToString() + "." + bytArray[start+3].ToString();
        }
        /// <summary>
        /// Big-endian unless reverse is set. Example: 1F 90 gives 8080, and with reverse 0x901F =
        /// 36895.
        /// </summary>
        public static int BytesToPort(byte[] bytArray, int start = 0, bool reverse = false)
        {
            if (reverse) return bytArray[start] + bytArray[start + 1] * 256;
            else return bytArray[start] * 256 + bytArray[start + 1];
        }
        /// <summary>
        /// Empty parts between dots are dropped and parts after the fourth are ignored. Fewer than
        /// four parts throws IndexOutOfRangeException, and a part above 255 throws
        /// OverflowException.
        /// </summary>
        public static byte[] IPToBytes(string ip, bool reverse = false)
        {
            byte[] bytes = new byte[4];
            string[] Infos = ip.Trim().Split(new String[] { "." }, StringSplitOptions.RemoveEmptyEntries);
            if (reverse)
            {
                bytes[0] = Convert.ToByte(Infos[3]);
                bytes[1] = Convert.ToByte(Infos[2]);
                bytes[2] = Convert.ToByte(Infos[1]);
                bytes[3] = Convert.ToByte(Infos[0]);
                return bytes;
            }
            else
            {
                bytes[0] = Convert.ToByte(Infos[0]);
                bytes[1] = Convert.ToByte(Infos[1]);
                bytes[2] = Convert.ToByte(Infos[2]);
                bytes[3] = Convert.ToByte(Infos[3]);
                return bytes;
            }
        }
        /// <summary>
        /// Big-endian unless reverse is set. A port above 65535 or below 0 makes Convert.ToByte
        /// throw OverflowException.
        /// </summary>
        public static byte[] PortToBytes(string ipport, bool reverse = false)
        {
            byte[] bytes = new byte[2];
            int nport = Convert.ToInt32(ipport);
            if (reverse)
            {
                bytes[0] = Convert.ToByte(nport % 256);
                bytes[1] = Convert.ToByte(nport / 256);
                return bytes;
            }
            else
            {
                bytes[0] = Convert.ToByte(nport / 256);
                bytes[1] = Convert.ToByte(nport % 256);
                return bytes;
            }
        }
        /// <summary>
        /// A fixed three-byte prefix plus three random bytes. Random.Next excludes its upper bound,
        /// so the random part lies in 00FFFF..FFFFFE and is never FFFFFF. The result is 12
        /// uppercase hex digits.
        /// </summary>
        public static string GetRandomMac()
        {
            Random r = new Random();
            int i = r.Next(0x00FFFF, 0xFFFFFF);
            byte[] b = new byte[3];
            b[0] = (byte)(i >> 16);
            b[1] = (byte)(i >> 8);
            b[2] = (byte)i;
            string m = SOLRINIX.NetConfig.BctConvert.ByteArrayToHexString(b);

            return "5E45A2" + m.Replace(" ", ""); 
        }
        /// <summary>
        /// Each octet must be 0–255. A three-digit octet may start with 0, as in "010", but a
        /// two-digit one may not, so "01" fails. A null input makes IsMatch throw.
        /// </summary>
        public static bool IsIPv4(string input)
        {
            string pattern = @"^(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\.(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\.(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)\.(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)$";
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(pattern);
            return re.IsMatch(input);
        }
        /// <summary>
        /// An empty string gives false. Odd-length strings pass here, though HexStringToByteArray
        /// rejects them.
        /// </summary>
        public static bool IsHex(string input)
        {
            string pattern = @"^[A-Fa-f0-9]+$";
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(pattern);
            return re.IsMatch(input);
        }
        /// <summary>
        /// Two uppercase digits per byte with no separators, as in {0x0A, 0xFF} giving "0AFF". The
        /// capacity of 3 per byte only sizes the builder.
        /// </summary>
        public static string ByteArrayToHexString(byte[] bytArray)
        {
            StringBuilder returnstr = new StringBuilder(bytArray.Length * 3);
            foreach (byte b in bytArray) {
                try
                {
                    returnstr.Append(Convert.ToString(b, 16).PadLeft(2, '0'));
                }
                catch
                {

                }
            }
            return returnstr.ToString().ToUpper();
        }
        /// <summary>
        /// Each char is cut to its low byte before formatting, so only chars up to 0xFF survive
        /// unchanged.
        /// </summary>
        public static string ByteArrayToHexString(char[] bytArray)
        {
            StringBuilder returnstr = new StringBuilder(bytArray.Length * 3);
            foreach (char ch in bytArray)
            {
                byte b = (byte)ch;
                try
                {
                    returnstr.Append(Convert.ToString(b, 16).PadLeft(2, '0'));
                }
                catch
                {

                }
            }
            return returnstr.ToString().ToUpper();
        }
        /// <summary>
        /// Any failure, such as a range past the array, is rethrown as a plain Exception that keeps
        /// only the message.
        /// </summary>
        public static string ByteArrayToHexString(byte[] bytes, int index, int count)
        {
            try
            {
                string str = "";
                for (int i = 0; i < count; i++)
                {
                    str += bytes[i + index].ToString("X2");
                }

                return str;
            }
            catch (Exception excp)
            {
                throw new Exception(excp.Message);
            }
        }
        /// <summary>
        /// Spaces are removed first, so "7C 02" gives {0x7C, 0x02}. An odd length or a non-hex pair
        /// throws, and either is rethrown as a plain Exception.
        /// </summary>
        public static byte[] HexStringToByteArray(String str)
        {
            try
            {
                str = str.Replace(" ", "");
                if ((str.Length & 0x1) > 0) throw new Exception("string length must be even");
                byte[] bytes = new byte[str.Length / 2];
                for (int i = 0; i < str.Length; i += 2)
                {
                    bytes[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                }

                return bytes;
            }
            catch (Exception excp)
            {
                throw new Exception(excp.Message);
            }
        }
        /// <summary>
        /// Sums the range mod 256 and returns the value 0–255 that brings the total to 0 mod 256.
        /// Example: 0x7C and 0x90 sum to 0x10C, which is 0x0C mod 256, so 0xF4 is returned. An
        /// empty range gives 0.
        /// </summary>
        public static int XOR(byte[] buffer, int start, int size)
        {
            int tmpans = 0;
            for (int i = start; i < start + size; i++)
            {
                tmpans += buffer[i];
                if (tmpans >= 256) tmpans -= 256;
            }
            return (tmpans == 0 ? 0 : 256 - tmpans);
        }
        /// <summary>
        /// Same two's-complement byte sum as the array overload, over a list.
        /// </summary>
        public static int XOR(List<byte> buffer, int start, int size)
        {
            int tmpans = 0;
            for (int i = start; i < size + start; i++)
            {
                tmpans += buffer[i];
                if (tmpans >= 256) tmpans -= 256;
            }
            return (tmpans == 0 ? 0 : 256 - tmpans);
        }
        /// <summary>
        /// True when the last of the first size bytes equals the checksum of the bytes before it. A
        /// size of 0 or larger than the list throws inside the try and gives false.
        /// </summary>
        public static bool XOR(List<byte> buffer, int size)
        {
            try
            {
                byte[] tmp = new byte[size];
                for (int i = 0; i < tmp.Length; i++)
                {
                    tmp[i] = buffer[i];
                }
                if (SOLRINIX.NetConfig.BctConvert.XOR(tmp, 0, tmp.Length - 1) == tmp[tmp.Length - 1])
                    return true;
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Plain byte sum mod 256 with no complement, so the result is 0–255.
        /// </summary>
        public static int XAND(List<byte> buffer, int start, int size)
        {
            int tmpans = 0;
            for (int i = start; i < size + start; i++)
            {
                tmpans += buffer[i];
                if (tmpans >= 256) tmpans -= 256;
            }
            return (tmpans == 0 ? 0 : tmpans);
        }
        /// <summary>
        /// Modbus CRC-16 (start 0xFFFF, reflected polynomial 0xA001), with the two result bytes
        /// swapped. Example: "123456789" has CRC 0x4B37 and returns 0x374B. An empty buffer returns
        /// 0, since tmp is never updated.
        /// </summary>
        public static int CRC(byte[] buffer)
        {
            byte ACC_DATA_HI = 0xff;
            byte ACC_DATA_LO = 0xff;
            ushort tmp = 0;

            for (int i = 0; i < buffer.Length; i++)
            {
                tmp = (ushort)((ACC_DATA_HI << 8) | ((buffer[i] ^ ACC_DATA_LO)));
                for (int j = 0; j < 8; j++)
                {
                    if ((tmp % 2) == 1)
                    {
                        tmp >>= 1;
                        tmp ^= 0xA001;
                    }
                    else
                    {
                        tmp >>= 1;
                    }

                }
                ACC_DATA_HI = (byte)(tmp >> 8);
                ACC_DATA_LO = (byte)(tmp);
            }

            return (int)(ushort)((tmp << 8) | (tmp >> 8));
        }
        /// <summary>
        /// Same CRC over size bytes from start, which must lie inside buffer.
        /// </summary>
        public static int CRC(byte[] buffer, int start, int size)
        {
            byte ACC_DATA_HI = 0xff;
            byte ACC_DATA_LO = 0xff;
            ushort tmp = 0;

            for (int i = start; i < start + size; i++)
            {
                tmp = (ushort)((ACC_DATA_HI << 8) | ((buffer[i] ^ ACC_DATA_LO)));
                for (int j = 0; j < 8; j++)
                {
                    if ((tmp % 2) == 1)
                    {
                        tmp >>= 1;
                        tmp ^= 0xA001;
                    }
                    else
                    {
                        tmp >>= 1;
                    }

                }
                ACC_DATA_HI = (byte)(tmp >> 8);
                ACC_DATA_LO = (byte)(tmp);
            }

            return (int)(ushort)((tmp << 8) | (tmp >> 8));
        }
        /// <summary>
        /// Same CRC over a whole list.
        /// </summary>
        public static int CRC(List<byte> buffer)
        {
            byte ACC_DATA_HI = 0xff;
            byte ACC_DATA_LO = 0xff;
            ushort tmp = 0;

            for (int i = 0; i < buffer.Count; i++)
            {
                tmp = (ushort)((ACC_DATA_HI << 8) | ((buffer[i] ^ ACC_DATA_LO)));
                for (int j = 0; j < 8; j++)
                {
                    if ((tmp % 2) == 1)
                    {
                        tmp >>= 1;
                        tmp ^= 0xA001;
                    }
                    else
                    {
                        tmp >>= 1;
                    }

                }
                ACC_DATA_HI = (byte)(tmp >> 8);
                ACC_DATA_LO = (byte)(tmp);
            }

            return (int)(ushort)((tmp << 8) | (tmp >> 8));
        }
        /// <summary>
        /// Same CRC over size list items from start.
        /// </summary>
        public static int CRC(List<byte> buffer, int start, int size)
        {
            byte ACC_DATA_HI = 0xff;
            byte ACC_DATA_LO = 0xff;
            ushort tmp = 0;

            for (int i = start; i < start + size; i++)
            {
                tmp = (ushort)((ACC_DATA_HI << 8) | ((buffer[i] ^ ACC_DATA_LO)));
                for (int j = 0; j < 8; j++)
                {
                    if ((tmp % 2) == 1)
                    {
                        tmp >>= 1;
                        tmp ^= 0xA001;
                    }
                    else
                    {
                        tmp >>= 1;
                    }

                }
                ACC_DATA_HI = (byte)(tmp >> 8);
                ACC_DATA_LO = (byte)(tmp);
            }

            return (int)(ushort)((tmp << 8) | (tmp >> 8));
        }
        /// <summary>
        /// Copies length bytes from start. If the source runs out, the exception is swallowed and
        /// the rest stays zero, so a 4-byte list read from 2 for 4 gives {b2, b3, 0, 0}. A negative
        /// length throws before the try.
        /// </summary>
        public static byte[] GetData(List<byte> bytArray,int start,int length)
        {
            byte[] ret = new byte[length];
            try {
                for (int i = 0; i < ret.Length; i++)
                {
                    ret[i] = bytArray[start + i];
                }
            }
            catch
            {
            }
            return ret;
        }
        /// <summary>
        /// Array form of the same copy: a short source leaves the tail zero and a negative length
        /// throws.
        /// </summary>
        public static byte[] GetData(byte[] bytArray, int start, int length)
        {
            byte[] ret = new byte[length];
            try
            {
                for (int i = 0; i < ret.Length; i++)
                {
                    ret[i] = bytArray[start + i];
                }
            }
            catch
            {
            }
            return ret;
        }
    }
    
}
