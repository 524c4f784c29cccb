/*
 * Static helpers that convert between the byte layouts a device link exchanges and .NET values:
 * byte-per-field and bit-packed timestamps, big-endian integers, BCD nibbles, hex and decimal
 * strings, marshaled structs, doubled 0x10 bytes, card numbers in 12-byte tag data, and frame
 * checksums. Most hex-string routines first normalize the text like CheckHexString, parse it with
 * HexStringToByteArray, and then read the bytes with ByteArrayToDecLong or ByteArrayToWGLong; the
 * card routines reuse the same hex and GB2312 helpers. The class holds no fields, so calls share
 * no state. Some methods change the array they are given in place (the reversing integer and BCD
 * readers, PlusByteArray, MinusByteArray), so callers that still need the input must pass a copy.
 */
namespace SOLRINIX.Bases
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// 自定义的字节转换函数
    /// </summary>
    public class ConvertData
    {
        #region byte时间与本地时间之间的转换

        /// <summary>
        /// 数组类型的转换 由6个字节的数组 转换为 DateTime类型
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static System.DateTime ToDateTime(byte[] datetime)
        {
            // Each byte is a plain binary value, not BCD, printed as two decimal digits under a
            // fixed "20" century. With {21,3,15,13,45,30} the text becomes "2021-03-15 13:45:30".
            // The array needs at least six bytes, and only year bytes 0–99 give a four-digit year.
            string years = datetime[0].ToString("00");
            string months = datetime[1].ToString("00");
            string days = datetime[2].ToString("00");

            string Hours = datetime[3].ToString("00");
            string Mins = datetime[4].ToString("00");
            string Secs = datetime[5].ToString("00");

            string temp = string.Format("20{0}-{1}-{2} {3}:{4}:{5}", years, months, days, Hours, Mins, Secs);
            // DateTime.Parse reads the text with the current culture, and a field out of range
            // such as month 13 makes it throw rather than return a value.
            System.DateTime dt = System.DateTime.Parse(temp);
            return dt;
        }

        /// <summary>
        /// 数组类型的转换 由7个字节的数组 转换为 DateTime类型
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static System.DateTime ToDateTimeWithWeek(byte[] datetime)
        {
            // Same text-and-parse route as the six-byte form, but index 3 holds a weekday and is
            // skipped. The date alone decides the result, so a weekday that disagrees with the
            // date is ignored.
            string years = datetime[0].ToString("00");
            string months = datetime[1].ToString("00");
            string days = datetime[2].ToString("00");

            string Hours = datetime[4].ToString("00");
            string Mins = datetime[5].ToString("00");
            string Secs = datetime[6].ToString("00");

            string temp = string.Format("20{0}-{1}-{2} {3}:{4}:{5}", years, months, days, Hours, Mins, Secs);
            System.DateTime dt = System.DateTime.Parse(temp);
            return dt;
        }

        /// <summary>
        /// 组合时间
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <param name="min"></param>
        /// <param name="sec"></param>
        /// <returns></returns>
        public static System.DateTime ToDateTime(byte year, byte month, byte day, byte hour, byte min, byte sec)
        {
            // Same two-digit text route as the array overload, for callers that already hold the
            // six fields separately. Years come out as 2000 plus the year value.
            string years = year.ToString("00");
            string months = month.ToString("00");
            string days = day.ToString("00");

            string Hours = hour.ToString("00");
            string Mins = min.ToString("00");
            string Secs = sec.ToString("00");

            string temp = string.Format("20{0}-{1}-{2} {3}:{4}:{5}", years, months, days, Hours, Mins, Secs);
            System.DateTime dt = System.DateTime.Parse(temp);
            return dt;
        }

        /// <summary>
        /// 从byte[]中截取5字节取时间数据
        /// YYMMmddd HHHmmmss yyyydddd
        /// </summary>
        /// <param name="datatime"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static System.DateTime ToDateTime(byte[] datatime, int start)
        {
            // Reads four bytes from start: a date word then a time word, each low byte first. Date
            // bits 15–9 hold year minus 2000, bits 8–5 the month and bits 4–0 the day. Time bits
            // 15–11 hold the hour, 10–5 the minute and 4–0 half the seconds. Example: bytes
            // 0x6F,0x2A,0xAF,0x6D give year 0x2A>>1 = 21 (2021), month (0)<<3 | 0x6F>>5 = 3, day
            // 0x6F&0x1F = 15, hour 0x6D>>3 = 13, minute 5<<3 | 5 = 45, seconds 15*2 = 30.
            return new System.DateTime(
                    (datatime[start + 1] >> 1) + 2000,
                    ((datatime[start + 1] & 0x01) << 3) | (datatime[start] >> 5),
                    datatime[start] & 0x1F,
                    datatime[start + 3] >> 3,
                    ((datatime[start + 3] & 0x07) << 3) | (datatime[start + 2] >> 5),
                    (datatime[start + 2] & 0x1F) * 2);
        }

        /// <summary>
        /// 将时间和日期的字节数组，转换成日期时间类型
        /// YYYYMMDD HHmmss
        /// </summary>
        /// <param name="shortDate">日期的字节数组</param>
        /// <param name="shortTime">时间的字节数组</param>
        /// <returns></returns>
        public static System.DateTime ToDateTime(byte[] shortDate, byte[] shortTime)
        {
            try
            {
                // Decodes the same date and time words as the start-offset overload, taken from
                // two separate arrays, each read from index 0 with the low byte first.
                return new System.DateTime(
                       (shortDate[1] >> 1) + 2000,
                       ((shortDate[1] & 0x01) << 3) | (shortDate[0] >> 5),
                       shortDate[0] & 0x1F,
                       shortTime[1] >> 3,
                       ((shortTime[1] & 0x07) << 3) | (shortTime[0] >> 5),
                       (shortTime[0] & 0x1F) * 2);
            }
            catch
            {
                // Any failure, whether a field out of range (month 0, day 0, hour 24) or an array
                // shorter than two bytes, returns the current local time instead of throwing.
                // Callers therefore get a plausible time even for a broken stamp.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// YYYYMMDD
        /// </summary>
        /// <param name="shortDate"></param>
        /// <returns></returns>
        public static System.DateTime ToDate(byte[] shortDate)
        {
            // Only the packed date word is decoded; the time of day is fixed at 00:00:01.
            return new System.DateTime(
                       (shortDate[1] >> 1) + 2000,
                       ((shortDate[1] & 0x01) << 3) | (shortDate[0] >> 5),
                       shortDate[0] & 0x1F,
                       0,
                       0,
                       1);
        }

        /// <summary>
        /// HHmmss
        /// </summary>
        /// <param name="shortTime"></param>
        /// <returns></returns>
        public static System.DateTime ToTime(byte[] shortTime)
        {
            // Only the packed time word is decoded, onto the date 0001-01-01. Seconds are always
            // even because the field stores half the seconds.
            return new System.DateTime(
                      1, 1, 1,
                      shortTime[1] >> 3,
                      ((shortTime[1] & 0x07) << 3) | (shortTime[0] >> 5),
                      (shortTime[0] & 0x1F) * 2);
        }

        #endregion

        #region 时间与本地时间之间的转换

        /// <summary>
        /// YYMMDDWWHHMMSS
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static byte[] ToDateTimeBytesWithWeek(System.DateTime datetime)
        {
            List<byte> result = new List<byte>();
            // Year % 200 keeps years 2000–2099 as 0–99 (2021 gives 21), which is what
            // ToDateTime(byte[]) expects when it adds the "20" prefix back.
            result.Add((byte)(datetime.Year % 200));
            result.Add((byte)datetime.Month);
            result.Add((byte)datetime.Day);
            // DayOfWeek counts Sunday as 0 through Saturday as 6. This byte sits at index 3, where
            // ToDateTimeWithWeek skips it.
            result.Add((byte)datetime.DayOfWeek);
            result.Add((byte)datetime.Hour);
            result.Add((byte)datetime.Minute);
            result.Add((byte)datetime.Second);
            return result.ToArray();
        }

        /// <summary>
        /// YYMMDDHHMMSS
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static byte[] ToDateTimeBytes(System.DateTime datetime)
        {
            // Six bytes in year, month, day, hour, minute and second order. This is the exact
            // input of ToDateTime(byte[]) for years 2000–2099.
            List<byte> result = new List<byte>();
            result.Add((byte)(datetime.Year % 200));
            result.Add((byte)datetime.Month);
            result.Add((byte)datetime.Day);
            result.Add((byte)datetime.Hour);
            result.Add((byte)datetime.Minute);
            result.Add((byte)datetime.Second);
            return result.ToArray();
        }

        /// <summary>
        /// YYYYMMDD
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static byte[] ToShortDateBytes(System.DateTime datetime)
        {
            byte[] value = new byte[2];
            // The year offset fills bits 15–9, which gives room for 2000–2127, then month bits 8–5
            // and day bits 4–0. For 2021-03-15: 21<<9 | 3<<5 | 15 = 0x2A6F. It is stored low byte
            // first as {0x6F, 0x2A}, the order ToDate and ToDateTime expect.
            int temp = (datetime.Year - 2000) << 9 | datetime.Month << 5 | datetime.Day;
            value[0] = (byte)temp;
            value[1] = (byte)(temp >> 8);
            return value;
        }

        /// <summary>
        /// HHmmss
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static byte[] ToShortTimeBytes(System.DateTime datetime)
        {
            byte[] value = new byte[2];
            // Hour goes into bits 15-11, minute into bits 10-5 and the seconds divided by two
            // into the low bits. The low byte is written first.
            int temp = datetime.Hour << 11 | datetime.Minute << 5 | (datetime.Second / 2);
            // For 13:45:30: 13<<11 | 45<<5 | 15 = 0x6DAF, stored as {0xAF, 0x6D}. An odd second
            // count loses one second, so 31 reads back as 30.
            value[0] = (byte)temp;
            value[1] = (byte)(temp >> 8);
            return value;
        }

        /// <summary>
        /// YYYYMMDDHHmmss
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static byte[] ToShortDateTimeBytes(System.DateTime datetime)
        {
            // Date word first, then time word, four bytes in all. This matches what
            // ToDateTime(byte[], int) reads from a given start.
            List<byte> temp = new List<byte>();
            temp.AddRange(ToShortDateBytes(datetime));
            temp.AddRange(ToShortTimeBytes(datetime));
            return temp.ToArray();
        }

        #endregion
    
        #region 结构体与字节数组之间的转换

        /// <summary>
        /// 根据结构体类型T，将byte[]类型数据转换为结构体
        /// </summary>
        /// <typeparam name="T">结构体类型名称</typeparam>
        /// <param name="body">转换前的帧</param>
        /// <returns></returns>
        public static T BytesToStruct<T>(byte[] body)
        {
            // The struct size comes from Marshal.SizeOf, so T must have a layout the marshaler
            // accepts; otherwise the size call throws before any memory is allocated.
            object returnobject = null;

            //得到结构体的大小
            int len = Marshal.SizeOf(typeof(T));

            //分配结构体大小的内存空间
            IntPtr intPtr = Marshal.AllocHGlobal(len);
            // body must hold at least len bytes or Marshal.Copy throws. The finally block still
            // frees the unmanaged buffer in that case. Bytes past len are ignored, so a longer
            // frame can be passed whole.
            try
            {

                //将内存空间指针intPtr直接copy到结构体
                Marshal.Copy(body, 0, intPtr, len);
                // PtrToStructure builds a fresh boxed T from the unmanaged copy, which the final
                // cast unboxes.
                returnobject = Marshal.PtrToStructure(intPtr, typeof(T));
            }
            finally
            {
                //释放内存资源
                Marshal.FreeHGlobal(intPtr);
            }

            return (T)returnobject;
        }

        /// <summary>
        /// 将结构体转换为字节数组
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public static byte[] StructToBytes<T>(T packet)
        {
            //分配结构体大小的内存空间
            int rawsize = Marshal.SizeOf(typeof(T));
            // rawsize is the marshaled size, which can differ from the managed size when the
            // struct has marshaling attributes or padding.
            byte[] rawdata = new byte[rawsize];
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);

            // The false argument tells StructureToPtr not to release an earlier structure at that
            // address; the buffer was just allocated and holds none.
            try
            {
                //将结构体拷到分配好的内存空间
                Marshal.StructureToPtr(packet, buffer, false);

                //从内存空间拷到byte数组
                Marshal.Copy(buffer, rawdata, 0, rawsize);
            }
            finally
            {
                //释放内存空间
                Marshal.FreeHGlobal(buffer);
            }

            //返回byte数组
            return rawdata;
        }

        #endregion

        #region 不同类型数据之间的转换

        /// <summary>
        /// 四字节转整型
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        public static int ByteTOint32(byte[] D)
        {
            // The bytes are taken as big-endian: the array is reversed in place, then read by
            // BitConverter, which assumes little-endian order on common platforms.
            // {0x00,0x00,0x01,0x02} gives 258, and the caller's array is left reversed. Given more
            // than four bytes, the value comes from the last four.
            Array.Reverse(D);
            return BitConverter.ToInt32(D, 0);
        }

        /// <summary>
        /// 八字节转字长整
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        public static long ByteTOint64(byte[] D)
        {
            // Same in-place reversal as ByteTOint32, over eight bytes for a 64-bit value.
            Array.Reverse(D);
            return BitConverter.ToInt64(D, 0);
        }

        /// <summary>
        /// 整型转四字节
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public static byte[] intTobyte(int i)
        {
            // Produces big-endian bytes on a little-endian host: 258 becomes
            // {0x00,0x00,0x01,0x02}, the layout ByteTOint32 reads back.
            byte[] D = BitConverter.GetBytes(i);
            Array.Reverse(D);
            return D;
        }

        /// <summary>
        /// 字长整型转八字节
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public static byte[] Int64Tobyte(long i)
        {
            // Eight big-endian bytes, the layout ByteTOint64 reads back.
            byte[] D = BitConverter.GetBytes(i);
            Array.Reverse(D);
            return D;
        }

        #endregion

        #region 通信过程中的数据填充方式

        /// <summary>
        /// 通信中如遇16，则该字节被发送两次
        /// </summary>
        /// <param name="lSendBuf"></param>
        /// <returns></returns>
        protected static byte[] InsertOX10CHAR(byte[] lSendBuf)
        {
            // Each 0x10 in the payload is written twice, so {0x10,0x05} becomes {0x10,0x10,0x05}.
            // A single 0x10 on the line can then be told apart from a data byte.
            List<byte> Buffer = new List<byte>();

            for (int i = 0; i < lSendBuf.Length; i++)
            {
                Buffer.Add(lSendBuf[i]);
                if (lSendBuf[i] == 0x10)
                {
                    Buffer.Add(lSendBuf[i]);
                }
            }

            return Buffer.ToArray();
        }

        /// <summary>
        /// 通信中为了防止0x10011收发相同被认为错误的情况且易于截取数据帧因此需要将两个0x10 变为0x10
        /// </summary>
        /// <param name="recoures"></param>
        /// <returns></returns>
        protected static byte[] DeleteOX10CHAR(byte[] recoures)
        {
            // The output keeps the input's length, and each collapsed pair leaves one zero byte at
            // the end. {0x10,0x10,0x05} becomes {0x10,0x05,0x00}, so the caller must track the
            // real length.
            byte[] result = new byte[recoures.Length];
            int j = 0;
            for (int i = 0; i < recoures.Length; i++, j++)
            {
                // A doubled 0x10 is written once and i skips the second copy, while j advances
                // only once per output byte.
                if (recoures[i] == 0x10 && recoures[i + 1] == 0x10)
                {
                    result[j] = 0x10;
                    i++;
                }
                else
                {
                    result[j] = recoures[i];
                }
            }
            return result;
        }
        #endregion

        #region BCD码和INT型，字符串型之间的转换

        /// <summary>
        ///  int数据转换成byte型的BCD数据（int的数值必须小于100）
        /// </summary>
        /// <param name="sum"></param>
        public static byte IntToBCD(int sum)
        {
            // Tens go to the high nibble and units to the low nibble: 45 becomes (4<<4)+5 = 0x45.
            // Only 0–99 give valid BCD.
            byte bHight = (byte)((byte)(sum / 10) << 4);
            byte bLow = (byte)(sum % 10);
            byte bResult = (byte)(bHight + bLow);
            return bResult;
        }

        /// <summary>
        /// 将BCD码转换为int数字 
        /// </summary>
        /// <param name="sum"></param>
        /// <returns></returns>
        public static int BCDToInt(byte sum)
        {
            // The inverse of IntToBCD: 0x45 gives 5 + 4*10 = 45.
            return ((sum & 0x0F) + (sum >> 4) * 10);
        }

        /// <summary>
        /// 将byte[]格式转换为16进制的字符串
        /// </summary>
        /// <param name="j">16进制字符串格式 “-” 相连的byte[]</param>
        /// <returns></returns>
        public static string BCDtoSTRING(byte[] j)
        {
            string str = "";
            byte[] Buffer = j;
            // Buffer is the caller's array, not a copy, so the reversal changes the input. The
            // string therefore lists bytes last-first: {0x12,0x34} gives "3412" and leaves the
            // array as {0x34,0x12}.
            Array.Reverse(Buffer);
            foreach (byte b in Buffer)
            {
                str += ConvertData.BCDtoSTRING(b);
            }
            return str;
        }

        /// <summary>
        /// 将单个byte类型的数据转换为16位进制的字符串
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static string BCDtoSTRING(byte m)
        {
            // The high nibble then the low nibble, each printed as a decimal number. The
            // (byte)(m<<4)>>4 step clears the high nibble. 0x45 gives "45", while a nibble above 9
            // prints two digits (0x1A gives "110").
            return (m >> 4).ToString() + ((byte)(m << 4) >> 4).ToString();
        }

        /// <summary>
        ///  BCD高低位互换
        /// </summary>
        /// <param name="Des"></param>
        /// <returns></returns>
        public static byte[] BianyTOHex(byte[] Des)
        {
            // Each byte becomes two bytes, low nibble first and high nibble second: {0x45} gives
            // {0x05,0x04}. The output is twice the input length.
            byte[] bResult = new byte[Des.Length * 2];

            int i, j;
            for (i = 0, j = 0; i < Des.Length; i++)
            {
                byte h = (byte)((byte)(Des[i] << 4) >> 4);
                byte l = (byte)((byte)(Des[i] >> 4) << 0);
                bResult[j++] = h;
                bResult[j++] = l;
            }
            return bResult;
        }

        /// <summary>
        /// Bcd码转16位码
        /// </summary>
        /// <param name="Des"></param>
        /// <returns></returns>
        public static byte[] HextoBiany(byte[] Des)
        {
            // Pairs of input bytes become one byte, the first shifted into the high nibble and the
            // second ORed into the low bits: {0x04,0x05} gives 0x45. An odd last input byte is
            // dropped.
            byte[] bResult = new byte[Des.Length / 2];
            int i, j;
            for (i = 0, j = 0; i < bResult.Length; i++)
            {
                bResult[i] = (byte)((byte)(Des[j++] << 4) | (byte)(Des[j++] & 0xFF));
            }
            return bResult;

        }

        /// <summary>
        /// 将byte[]格式转换为16进制的字符串
        /// </summary>
        /// <param name="j">16进制字符串格式 “-” 相连的byte[]</param>
        /// <returns></returns>
        public static string BCDtoSTRING_A(byte[] j)
        {
            string str = "";
            byte[] Buffer = j;
            // Reverses the caller's array in place like BCDtoSTRING(byte[]), but prepends each
            // piece, so the text follows the original byte order: {0x12,0x34} gives "1234". The
            // array is still left reversed.
            Array.Reverse(Buffer);
            foreach (byte b in Buffer)
            {
                str = ConvertData.BCDtoSTRING(b) + str;
            }
            return str;
        }
        #endregion

        #region 转换函数: StringInsertChar


        /// <summary>
        /// 格式化数据，按长度分组后添加固定字符 组合
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <param name="chr"></param>
        /// <returns></returns>
        public static string StringInsertChar(string str, int len, char chr)
        {
            string temp = "";
            // Text no longer than one group is returned as it is, with no separator added.
            if (str.Length <= len) return str;
            // Full groups of len characters are each followed by chr, and the remainder is
            // appended without one. "123456789", 4, '-' gives "1234-5678-9".
            for (int i = 0; i < str.Length / len; i++) temp += str.Substring(i * len, len) + chr.ToString();
            if (str.Length % len != 0) temp += str.Substring(str.Length / len * len);
            // Trim drops the separator left after the last full group when the length divides
            // evenly ("12345678" gives "1234-5678"). It also strips any chr already at either end
            // of the input.
            temp = temp.Trim(chr);
            return temp;
        }

        #endregion

        #region 转换函数: Int -> AZ

        /// <summary>
        /// 指定长度 整型转字符串 AZ
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string IntToStr26(int num)
        {
            // Plain base 26 with A as digit 0, built from the lowest digit up: 0 gives "A", 25
            // gives "Z", 26 gives "BA".
            StringBuilder sb = new StringBuilder();
            do
            {
                int remain = num % 26;
                sb = sb.Insert(0, (char)(remain + 65));
                num = num / 26;
            }
            while (num > 0);
            return sb.ToString();
        }

        /// <summary>
        /// Reads digits from the right end leftwards through recursion. Each character's offset
        /// from 'A' is one base-26 digit, so "BA" gives 1*26+0 = 26.
        /// </summary>
        private static int Str26ToInt(string str, int end)
        {
            int currChar = str[end] - 65;
            if (end == 0) return currChar;
            return Str26ToInt(str, end - 1) * 26 + currChar;
        }

        /// <summary>
        /// An empty string has no last index, so str must hold at least one letter.
        /// </summary>
        public static int Str26ToInt(string str)
        {
            return Str26ToInt(str, str.Length - 1);
        }

        /// <summary>
        /// 指定长度 整型转字符串 AAZ = BA
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string IntToAAA(int num)
        {
            // Counts like spreadsheet columns, with no zero digit: 0 gives "A", 25 gives "Z", 26
            // gives "AA", 701 gives "ZZ" and 702 gives "AAA". The recursion stops once the
            // remaining quotient minus one drops below zero.
            if (num < 0) return string.Empty;
            else
            {
                int high = num / 26;
                int low = num % 26;
                // Subtracting one from high is what removes the zero digit: 26 gives high 1, so
                // the prefix is IntToAAA(0) = "A" and the result is "AA".
                return IntToAAA(high - 1) + ((char)(low + 65)).ToString();
            }
        }

        private static int AAA(string str, int end)
        {
            int currChar = str[end] - 65;
            if (end == 0) return currChar;
            // The inverse of IntToAAA: each higher digit is counted as one more than its letter
            // offset, so "AA" gives (0+1)*26+0 = 26 and "ZZ" gives (25+1)*26+25 = 701.
            return (AAA(str, end - 1) + 1) * 26 + currChar;
        }

        public static int AAAToInt(string str)
        {
            return AAA(str, str.Length - 1);
        }
        #endregion

        #region 转换函数: Unicode, Hex

        public static bool IsHex(string input)
        {
            // The + needs at least one character, so an empty string is not hex. Spaces and dashes
            // also fail, which is why callers strip them first.
            string pattern = "^[A-Fa-f0-9]+$";
            Regex rex = new Regex(pattern);
            return rex.IsMatch(input);
        }


        public static string String2Unicode(string source)
        {
            // Encoding.Unicode gives UTF-16 little-endian bytes, two per code unit.
            byte[] bytes = Encoding.Unicode.GetBytes(source);
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < bytes.Length; i += 2)
            {
                stringBuilder.AppendFormat("\\u{0}{1}", bytes[i + 1].ToString("x").PadLeft(2, '0'),
                                                        bytes[i].ToString("x").PadLeft(2, '0'));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// 将Unicode字符串解析为原String
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string Unicode2String(string source)
        {
            return new Regex(@"\\u([0-9A-F]{4})", RegexOptions.IgnoreCase | RegexOptions.Compiled).Replace(source, x => string.Empty + Convert.ToChar(Convert.ToUInt16(x.Result("$1"), 16)));
        }

        #endregion

        #region 转换函数: 通用

        /// <summary>
        /// 将16进制字符串进行格式化
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static string CheckHexString(string hexStr)
        {
            // Spaces and dashes are removed and letters are uppercased. The text is not checked
            // for hex digits here.
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            // An odd digit count gets a leading '0' so the digits pair into whole bytes: "A-BC"
            // becomes "ABC" and then "0ABC".
            if (hexStr.Length % 2 == 1)
            {
                hexStr = '0' + hexStr;
            }
            return hexStr;
        }

        /// <summary>
        /// 将指定长度的字节数组转换为UInt64格式
        /// </summary>
        /// <param name="bytArray"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static ulong ByteArrayToDecLong(byte[] bytArray, int start, int length)
        {
            ulong result = 0;
            // A ulong holds at most eight bytes, so longer requests are cut to the first eight.
            if (length > 8) length = 8;
            // When fewer than length bytes remain after start, the method returns 0 instead of a
            // partial value.
            if (bytArray.Length - start < length) return 0;
            try
            {
                for (int i = 0; i < length; i++)
                {
                    // Big-endian: the first byte gets the highest shift. {0x01,0x02} with length 2
                    // gives 0x0102 = 258.
                    result += (ulong)(bytArray[start + i]) << ((length - i - 1) * 8);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 将UInt64格式转换为指定长度的字符串
        /// </summary>
        /// <param name="decLng"></param>
        /// <param name="length">指定字符串长度</param>
        /// <returns></returns>
        public static string DecLongToDecString(ulong decLng, int length)
        {
            ulong nowval = decLng;
            string temp = decLng.ToString();
            // A length of 0 means no fixed width, so the plain decimal text is returned.
            if (length == 0) return temp;
            try
            {
                // Values that need more than length digits are capped at the largest one that
                // fits: 12345 with length 3 becomes 999.
                if (nowval > (ulong)(Math.Pow(10, length) - 1)) nowval = (ulong)(Math.Pow(10, length) - 1);
            }
            catch
            {
            }
            temp = nowval.ToString();
            // Shorter text is left-padded with zeros (7 with length 3 gives "007"). Text still
            // longer than length keeps its last length digits.
            if (temp.Length > length)
                temp = temp.Substring(temp.Length - length, length);
            else
                temp = temp.PadLeft(length, '0');
            return temp;
        }

        /// <summary>
        /// 将指定长度的字节数组转换为UInt64格式
        /// 例如：00 01 23 45 67, 00, 表示 23 45 67 ，0123 45 67
        /// </summary>
        /// <param name="bytArray"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static ulong ByteArrayToWGLong(byte[] bytArray, int start, int length)
        {
            ulong result = 0;
            // Fewer than two bytes, or too few bytes after start, give 0 rather than an exception.
            if (length < 2) return 0;
            if (bytArray.Length < length + start) return 0;
            switch (length)
            {
                // Two bytes are read as one big-endian 16-bit number.
                case 2:
                    result = (ulong)(bytArray[start]) << 8;
                    result += (bytArray[start + 1]);
                    break;
                // Four bytes are two 16-bit halves joined as decimal: the first half times 100000
                // plus the second. {0x00,0x7B,0x01,0xC8} gives 123*100000 + 456 = 12300456.
                case 4:
                    result = (ulong)(bytArray[start]) << 8;
                    result += (bytArray[start + 1]);
                    result *= 100000;
                    result += (ulong)(bytArray[start + 2]) << 8;
                    result += (bytArray[start + 3]);
                    break;
                // Every other length of three or more reads only three bytes: the first byte times
                // 100000 plus a 16-bit number. {0x01,0x00,0x64} gives 100000 + 100 = 100100.
                default:
                    result = bytArray[start] * 100000UL;
                    result += (ulong)(bytArray[start + 1]) << 8;
                    result += (bytArray[start + 2]);
                    break;
            }
            return result;
        }

        /// <summary>
        /// 将UInt64格式转换为指定长度的字节数组
        /// </summary>
        /// <param name="decLng"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static byte[] DecLongToByteArray(ulong decLng, int length)
        {
            byte[] result = new byte[length];
            for (int i = 0; i < length; i++)
            {
                // Big-endian, keeping only the low length bytes of the value: 258 with length 4
                // gives {0x00,0x00,0x01,0x02}.
                result[i] = (byte)(decLng >> ((length - i - 1) * 8));
            }
            return result;
        }

        /// <summary>
        /// 将指定长度（字符）的16进制字符串转换为UInt64格式
        /// </summary>
        /// <param name="hexStr"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static ulong HexStringToDecLong(string hexStr, int start, int length)
        {
            hexStr = CheckHexString(hexStr);
            string temp = "";
            // start counts bytes, two hex digits each. A start at or past the end leaves temp
            // empty, so the result is 0.
            if (start * 2 < hexStr.Length)
                temp = hexStr.Substring(start * 2, hexStr.Length - start * 2);
            if (length > 8) length = 8;
            // Too few digits are left-padded with zeros, and surplus digits after the first length
            // bytes are dropped. "0A0B0C" with start 1 and length 4 gives "0B0C", then "00000B0C",
            // then 0x0B0C = 2828.
            if (length * 2 > temp.Length)
                temp = temp.PadLeft(length * 2, '0');
            else
                temp = temp.Substring(0, length * 2);
            // temp now holds exactly length bytes of digits, so the ByteArrayToDecLong length
            // check passes.
            byte[] bytArray = HexStringToByteArray(temp);
            return ByteArrayToDecLong(bytArray, 0, length);
        }

        /// <summary>
        /// 将指定长度（字符）的16进制字符串转换为UInt64格式
        /// </summary>
        /// <param name="hexStr"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static ulong HexStringToWGLong(string hexStr, int start, int length)
        {
            // Slices and pads the text exactly as HexStringToDecLong does, but reads the bytes
            // with ByteArrayToWGLong's split decimal rules: "007B01C8" with start 0 and length 4
            // gives 12300456.
            hexStr = CheckHexString(hexStr);
            string temp = "";
            if (start * 2 < hexStr.Length)
                temp = hexStr.Substring(start * 2, hexStr.Length - start * 2);
            if (length > 8) length = 8;
            if (length * 2 > temp.Length)
                temp = temp.PadLeft(length * 2, '0');
            else
                temp = temp.Substring(0, length * 2);
            byte[] bytArray = HexStringToByteArray(temp);
            return ByteArrayToWGLong(bytArray, 0, length);
        }

        /// <summary>
        /// 将16进制字符串转换为指定长度的数字字符串
        /// </summary>
        /// <param name="hexStr"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string HexStringToDecString(string hexStr, int length)
        {
            hexStr = CheckHexString(hexStr);
            // The whole normalized string is read, though HexStringToDecLong caps it at the first
            // eight bytes.
            string temp = HexStringToDecLong(hexStr, 0, hexStr.Length / 2).ToString();
            // Short results are zero-padded on the left, while long results keep their leading
            // digits: "01 00" gives 256, which becomes "00256" for length 5 and "25" for length 2.
            if (length > temp.Length)
                temp = temp.PadLeft(length, '0');
            else
                temp = temp.Substring(0, length);
            return temp;
        }


        /// <summary>
        /// 将数字字符串转换为UInt64格式
        /// </summary>
        /// <param name="decStr"></param>
        /// <returns></returns>
        public static ulong DecStringToDecLong(string decStr)
        {
            ulong tempLong = 0;
            try
            {
                // Any conversion failure (letters, a minus sign, a value above ulong's range)
                // falls back to 0, so 0 can mean either a real zero or bad input.
                tempLong = Convert.ToUInt64(decStr);
            }
            catch
            {
                tempLong = 0;
            }
            return tempLong;
        }

        /// <summary>
        /// 将UInt64格式转换为16进制字符串
        /// </summary>
        /// <param name="decLng"></param>
        /// <param name="length">length:字符长度</param>
        /// <returns></returns>
        public static string DecLongToHexString(ulong decLng, int length)
        {
            // length counts bytes here, so the text is 2*length uppercase digits: 258 with length
            // 2 gives "0102".
            byte[] bytArray = DecLongToByteArray(decLng, length);
            return ByteArrayToHexString(bytArray).Replace(" ", "").ToUpper();
        }

        /// <summary>
        /// 将数字字符串转换为16进制字符串
        /// </summary>
        /// <param name="decStr"></param>
        /// <param name="length">length:字符长度</param>
        /// <returns></returns>
        public static string DecStringToHexString(string decStr, int length)
        {
            // Text that does not parse becomes 0 first, and so gives all-zero hex digits.
            ulong temp = DecStringToDecLong(decStr);
            return DecLongToHexString(temp, length);
        }

        /// <summary>
        /// 将UInt64格式转换为数字字符串
        /// </summary>
        /// <param name="decLng"></param>
        /// <returns></returns>
        public static string DecLongToDecString(ulong decLng)
        {
            // Plain decimal text with no padding or width limit.
            return decLng.ToString();
        }

        /// <summary>
        /// 字节数组加一，返回字节数组
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static byte[] PlusByteArray(byte[] bytArray)
        {
            int temp = 0;
            // Big-endian increment working from the last byte, which changes and returns the same
            // array.
            for (int i = bytArray.Length - 1; i >= 0; i--)
            {
                temp = bytArray[i];
                // A 0xFF byte becomes 0 and the carry moves left; the first byte that can grow
                // ends the loop. {0x00,0xFF} becomes {0x01,0x00}, and an all-0xFF array wraps to
                // all zeros.
                if (temp + 1 == 256)
                {
                    bytArray[i] = 0;
                }
                else
                {
                    bytArray[i]++;
                    break;
                }
            }
            return bytArray;
        }

        /// <summary>
        /// 字节数组减一，返回字节数组
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static byte[] MinusByteArray(byte[] bytArray)
        {
            int temp = 0;
            for (int i = bytArray.Length - 1; i >= 0; i--)
            {
                temp = bytArray[i];
                // A zero byte becomes 0xFF and the borrow moves left; the first nonzero byte is
                // lowered and ends the loop. {0x01,0x00} becomes {0x00,0xFF}, and an all-zero
                // array wraps to all 0xFF.
                if (temp == 0)
                {
                    bytArray[i] = 255;
                }
                else
                {
                    bytArray[i]--;
                    break;
                }
            }
            return bytArray;
        }

        /// <summary>
        /// 将16进制字符串加一，返回16进制字符串
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static string PlusHexString(string hexStr)
        {
            // Normalized the same way as CheckHexString, so separators are dropped and an odd
            // length gains a leading '0'.
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            if (hexStr.Length % 2 == 1)
            {
                hexStr = '0' + hexStr;
            }
            // The byte count stays the same, so "00FF" gives "0100" and "FF" wraps to "00" instead
            // of growing.
            return ByteArrayToHexString(PlusByteArray(HexStringToByteArray(hexStr))).ToUpper();
        }

        /// <summary>
        /// 将16进制字符串减一，返回16进制字符串
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static string MinusHexString(string hexStr)
        {
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            if (hexStr.Length % 2 == 1)
            {
                hexStr = '0' + hexStr;
            }
            return ByteArrayToHexString(MinusByteArray(HexStringToByteArray(hexStr))).ToUpper();
        }

        /// <summary>
        /// 将数字字符串加一，返回数字字符串
        /// </summary>
        /// <param name="decStr"></param>
        /// <returns></returns>
        public static string PlusDecString(string decStr)
        {
            // Spaces and dashes are removed before parsing, so the digit count taken next is the
            // width of the result.
            decStr = decStr.Replace(" ", "").ToUpper();
            decStr = decStr.Replace("-", "").ToUpper();
            ulong tempLong = 0;
            int length = decStr.Length;
            try
            {
                tempLong = Convert.ToUInt64(decStr);
            }
            catch
            {
                tempLong = 0;
            }
            // The value wraps to zero after the largest number of that width: "099" gives "100"
            // and "999" gives "000". Text that does not parse counts as 0, so it gives 1 padded to
            // the width.
            if (tempLong < (ulong)(Math.Pow(10, length) - 1))
                tempLong++;
            else
                tempLong = 0;
            return tempLong.ToString().PadLeft(length, '0');
        }

        /// <summary>
        /// 将数字字符串减一，返回数字字符串
        /// </summary>
        /// <param name="decStr"></param>
        /// <returns></returns>
        public static string MinusDecString(string decStr)
        {
            ulong tempLong = 0;
            // This text is not stripped of spaces or dashes, so those characters make the parse
            // fail and the value count as 0.
            int length = decStr.Length;
            try
            {
                tempLong = Convert.ToUInt64(decStr);
            }
            catch
            {
                tempLong = 0;
            }
            // Zero wraps to the largest number of the same width ("000" gives "999"); otherwise
            // the value drops by one and keeps its zero padding ("100" gives "099").
            if (tempLong == 0)
                tempLong = (ulong)(Math.Pow(10, length) - 1);
            else
                tempLong--;
            return tempLong.ToString().PadLeft(length, '0');
        }

        /// <summary>
        /// 将字节数字倒序后、转换为16进制字符串，16进制字符串为大写
        /// </summary>
        /// <param name="bytArray"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string ByteArrayToHexStringReverse(byte[] bytArray, int start, int length)
        {
            StringBuilder hexStr = new StringBuilder(bytArray.Length * 2);
            // Walks from the last requested index back to start, so {0x01,0x02} with start 0 and
            // length 2 gives "0201".
            for (int i = length + start - 1; i >= start; i--)
            {
                // Indices outside the array are skipped silently, so a range that overruns gives a
                // shorter string rather than an exception.
                try
                {
                    hexStr.Append(Convert.ToString(bytArray[i], 16).PadLeft(2, '0'));
                }
                catch
                {
                }
            }
            return hexStr.ToString().ToUpper();
        }

        /// <summary>
        /// 将字节数组转换为16进制字符串，16进制字符串为大写
        /// </summary>
        /// <param name="bytArray"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string ByteArrayToHexString(byte[] bytArray, int start, int length)
        {
            StringBuilder hexStr = new StringBuilder(bytArray.Length * 2);
            // Two uppercase digits per byte with no separators. As in the reversed form, indices
            // outside the array are skipped without error.
            for (int i = start; i < length + start; i++)
            {
                try
                {
                    hexStr.Append(Convert.ToString(bytArray[i], 16).PadLeft(2, '0'));
                }
                catch
                {
                }
            }
            return hexStr.ToString().ToUpper();
        }

        /// <summary>
        /// 将字节数组转换为16进制字符串，16进制字符串为大写
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static string ByteArrayToHexString(byte[] bytArray)
        {
            // Converts the whole array, in order.
            return ByteArrayToHexString(bytArray, 0, bytArray.Length);
        }

        /// <summary>
        /// 将16进制字符串转换为byte[]字匹数组
        /// </summary>
        /// <param name="hexStr"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static byte[] HexStringToByteArray(string hexStr, int start, int length)
        {
            // Only spaces are removed, so text containing dashes fails IsHex and the method
            // returns null.
            hexStr = hexStr.Replace(" ", "");

            if (!IsHex(hexStr)) return null;

            byte[] bytArray;
            // start and length count bytes. The count is the pairs left after start, capped at
            // length.
            int i = hexStr.Length / 2;
            i -= start;
            if (i > length) i = length;
            bytArray = new byte[i];
            for (int j = 0; j < i; j++)
            {
                // A pair that cannot be read leaves its byte at zero instead of throwing.
                try
                {
                    bytArray[j] = Convert.ToByte(hexStr.Substring((start + j) * 2, 2), 16);
                }
                catch
                {
                }
            }
            return bytArray;
        }

        /// <summary>
        /// 将16进制字符串转换为byte[]字匹数组
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static byte[] HexStringToByteArray(string hexStr)
        {
            // Returns null for empty or non-hex text after removing spaces; callers that pass the
            // result on must handle that.
            hexStr = hexStr.Replace(" ", "");

            if (!IsHex(hexStr)) return null;

            byte[] bytArray = new byte[hexStr.Length / 2];
            // With an odd digit count, the last lone digit fails the two-character read and is
            // dropped by the catch: "ABC" gives {0xAB}.
            for (int i = 0; i < hexStr.Length; i += 2)
            {
                try
                {
                    bytArray[i / 2] = Convert.ToByte(hexStr.Substring(i, 2), 16);
                }
                catch
                {
                }
            }
            return bytArray;
        }

        /// <summary>
        /// 将中文字符串序列化为byte[]
        /// </summary>
        /// <param name="chnStr"></param>
        /// <returns></returns>
        public static byte[] ChnStringToByteArray(string chnStr)
        {
            // The string goes through BinaryFormatter, so the bytes are that formatter's stream
            // layout rather than raw text in any encoding. Only ByteArrayToChnString reads them
            // back.
            BinaryFormatter bf = new BinaryFormatter();
            byte[] bytArray;
            MemoryStream stream = new MemoryStream();
            bf.Serialize(stream, chnStr);
            stream.Seek(0, SeekOrigin.Begin);
            bytArray = stream.ToArray();
            stream.Close();
            return bytArray;
        }

        /// <summary>
        /// 将byte[]格式转换为中文字符串
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static string ByteArrayToChnString(byte[] bytArray)
        {
            BinaryFormatter bf = new BinaryFormatter();
            // The binder throws on every type lookup, so only a stream that needs no binder lookup
            // can deserialize. The cast below then still requires the result to be a string.
            bf.Binder = new StringOnlyBinder();
            MemoryStream stream = new MemoryStream();
            stream.Write(bytArray, 0, bytArray.Length);
            stream.Seek(0, SeekOrigin.Begin);
            // Anything other than a string in the stream makes the cast throw
            // InvalidCastException.
            string result = (string)bf.Deserialize(stream);
            stream.Close();
            return result;
        }

        /// <summary>
        /// 反序列化时只允许字符串，拒绝其他任何类型
        /// </summary>
        private sealed class StringOnlyBinder : SerializationBinder
        {
            /// <summary>
            /// Every type name the formatter asks about is refused by throwing, whatever the
            /// assembly or type.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new SerializationException("只允许反序列化字符串");
            }
        }

        /// <summary>
        /// 将按GB2312编码的byte[]格式转换为中文字符串
        /// </summary>
        /// <param name="iData"></param>
        /// <param name="iStart"></param>
        /// <param name="iSize"></param>
        /// <returns></returns>
        public static string ByteArrayToChnString(byte[] iData, int iStart, int iSize)
        {
            // A size that runs past the end is shortened to the bytes left after iStart, so
            // callers can pass a nominal field size.
            if (iData.Length >= iStart + iSize)
                return System.Text.Encoding.GetEncoding("gb2312").GetString(iData, iStart, iSize);
            else
                return System.Text.Encoding.GetEncoding("gb2312").GetString(iData, iStart, iData.Length - iStart);
        }
        #endregion

        #region  处理自定义函数数据类型
        public static byte[] GetData(List<byte> bytArray, int start, int length)
        {
            byte[] result = new byte[length];
            try
            {
                // The list is copied to an array first. If the range overruns the source,
                // Array.Copy throws, the catch ignores it, and the zero-filled result of the
                // requested length is returned.
                Array.Copy(bytArray.ToArray(), start, result, 0, length);
            }
            catch
            {
            }
            return result;
        }

        public static byte[] GetData(byte[] bytArray, int start, int length)
        {
            byte[] result = new byte[length];
            try
            {
                // Same rule as the list overload: a bad range gives an all-zero array of the
                // requested length instead of an exception.
                Array.Copy(bytArray, start, result, 0, length);
            }
            catch
            {
            }
            return result;
        }
        #endregion

        #region 卡号与标签数据之间的转换
        // 卡类型即 IniSettings.CardType: 车牌号码 = 0,身份证 = 1,银行卡 = 2,普通卡 = 3,中文卡 = 4。
        // 标签中的号码占12字节: 车牌号码和中文卡按GB2312文字存放, 不足补0;
        // 身份证、银行卡和普通卡按BCD码存放, 身份证末位X记为A, 不足补F。

        private static bool IsTextCard(int cardType)
        {
            // Types 0 and 4 store their number as GB2312 text; every other type is treated as BCD
            // digits.
            return cardType == 0 || cardType == 4;
        }

        private static bool IsCardNo(int cardType, string cardNo)
        {
            string pattern;
            switch (cardType)
            {
                // Type 0: one CJK character, one uppercase letter, then five or six uppercase
                // letters or digits.
                case 0: pattern = @"^[\u4e00-\u9fa5][A-Z][A-Z0-9]{5,6}$"; break;
                // Type 1: seventeen digits followed by a digit or X.
                case 1: pattern = @"^\d{17}[\dX]$"; break;
                // Type 2 allows 16–19 digits and type 3 allows 1–24. Either fits the 24 BCD digits
                // of the 12-byte field.
                case 2: pattern = @"^\d{16,19}$"; break;
                case 3: pattern = @"^\d{1,24}$"; break;
                // Any other type only needs non-empty text with no NUL character.
                default: pattern = @"^[^\0]+$"; break;
            }
            // Text types must also encode to at most 12 GB2312 bytes, which is the room
            // SetDataToNo copies them into.
            return Regex.IsMatch(cardNo, pattern) && (!IsTextCard(cardType) || Encoding.GetEncoding("gb2312").GetByteCount(cardNo) <= 12);
        }

        /// <summary>
        /// 从标签数据中取出号码, 不符合卡类型时返回null
        /// </summary>
        /// <param name="cardType">卡类型</param>
        /// <param name="data">数据</param>
        /// <param name="start">号码起始位置</param>
        /// <param name="length">数据长度</param>
        public static string GetNoForData(int cardType, byte[] data, int start, int length)
        {
            // Takes at most 12 bytes from start, ending at the lesser of length and the array's
            // end; Math.Max keeps the count from going negative. With length 20 and start 4 that
            // is 12 bytes, and with length 10 and start 4 it is 6. A start past the end gives no
            // bytes, and the empty number fails validation, giving null.
            byte[] no = GetData(data, start, Math.Max(0, Math.Min(12, Math.Min(length, data.Length) - start)));
            string cardNo;
            if (IsTextCard(cardType))
            {
                cardNo = Encoding.GetEncoding("gb2312").GetString(no);
                // Text numbers are zero-padded, so everything from the first NUL on is padding.
                int end = cardNo.IndexOf('\0');
                if (end >= 0) cardNo = cardNo.Substring(0, end);
            }
            else
            {
                // BCD numbers are read as hex digits, trailing F padding is trimmed, and A becomes
                // X. The bytes {0x12,0x34,0x5F,0xFF,…} give "12345".
                cardNo = ByteArrayToHexString(no).TrimEnd('F').Replace('A', 'X');
            }
            // The decoded text is checked against the type's pattern, so bytes that decode to a
            // malformed number return null rather than a wrong card number.
            return IsCardNo(cardType, cardNo) ? cardNo : null;
        }

        /// <summary>
        /// 把号码转换为12字节的标签数据, 不符合卡类型时返回null
        /// </summary>
        /// <param name="cardType">卡类型</param>
        /// <param name="cardNo">号码</param>
        public static byte[] SetDataToNo(int cardType, string cardNo)
        {
            // Numbers that fail the type's pattern, or are too long in GB2312 for a text type,
            // return null before any encoding.
            if (!IsCardNo(cardType, cardNo)) return null;
            // BCD types write X as A and pad to 24 digits with F, so "12345" becomes
            // {0x12,0x34,0x5F,0xFF,…}, twelve bytes that GetNoForData trims back to "12345".
            if (!IsTextCard(cardType)) return HexStringToByteArray(cardNo.Replace('X', 'A').PadRight(24, 'F'));
            byte[] data = new byte[12];
            byte[] text = Encoding.GetEncoding("gb2312").GetBytes(cardNo);
            // The validation above ensured the text is at most 12 bytes, so it fits. Unused bytes
            // stay zero, which is the terminator GetNoForData cuts at.
            Array.Copy(text, data, text.Length);
            return data;
        }
        #endregion

        #region 校验 XOR CRC
        public static int XOR(byte[] buffer, int start, int size)
        {
            int bccT = 0;
            // Sums the bytes modulo 256 rather than XORing them.
            for (int i = start; i < start + size; i++)
            {
                bccT += buffer[i];
                if (bccT >= 256) bccT -= 256;
            }
            // Returns the two's complement of that sum, so the data plus this byte totals zero
            // modulo 256: {0x01,0x02} sums to 3 and gives 0xFD. A zero sum stays 0 to keep the
            // result within 0–255.
            return bccT == 0 ? 0x00 : 256 - bccT;
        }

        public static int XOR(List<byte> buffer, int start, int size)
        {
            int bccT = 0;
            // The same additive checksum as the array overload, read from a List.
            for (int i = start; i < size + start; i++)
            {
                bccT += buffer[i];
                if (bccT >= 256) bccT -= 256;
            }
            return bccT == 0 ? 0x00 : 256 - bccT;
        }

        public static bool XOR(List<byte> buffer, int size)
        {
            try
            {
                // Copies the first size bytes; a size larger than the list throws inside the try
                // and yields false.
                byte[] temp = new byte[size];
                for (int i = 0; i < temp.Length; i++)
                {
                    temp[i] = buffer[i];
                }
                // The last byte is the check byte and must equal the checksum of the bytes before
                // it. {0x01,0x02,0xFD} with size 3 gives true, and a size of 0 fails on the index
                // and gives false.
                if (XOR(temp, 0, temp.Length - 1) == temp[temp.Length - 1]) return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// 计算CRC
        /// </summary>
        /// <param name="buffer">输入缓冲区</param>
        /// <returns>CRC</returns>
        public static int CRC(byte[] buffer)
        {
            // The CRC register starts at 0xFFFF, split into high and low bytes. With an empty
            // buffer the loop never runs and the method returns 0, since the result is built from
            // LSB, not from the starting bytes.
            byte CRCH = 0xFF;
            byte CRCL = 0xFF;
            ushort LSB = 0;
            for (int i = 0; i < buffer.Length; i++)
            {
                // Each data byte is XORed into the register's low byte before its eight shifts.
                LSB = (ushort)(CRCH << 8 | (buffer[i] ^ CRCL));
                for (int j = 0; j < 8; j++)
                {
                    // An odd register means its lowest bit is 1. That bit is shifted out, and the
                    // reflected polynomial 0xA001 is XORed in; even values are only shifted.
                    if (LSB % 2 == 1)
                    {
                        LSB = (ushort)(LSB >> 1);
                        LSB = (ushort)(LSB ^ 0xa001);
                    }
                    else LSB = (ushort)(LSB >> 1);
                }
                // The register is kept split into two bytes so the next data byte can be XORed
                // into the low half.
                CRCH = (byte)(LSB >> 8);
                CRCL = (byte)LSB;
            }
            // The two bytes are swapped before returning, so a register of 0x1234 returns 0x3412.
            // Writing the result high byte first therefore sends the register's low byte first.
            return (ushort)(((LSB << 8) & 0xff00) | (LSB >> 8));
        }

        /// <summary>
        /// 计算CRC
        /// </summary>
        /// <param name="buffer">输入缓冲区</param>
        /// <returns>CRC</returns>
        public static int CRC(byte[] buffer, int start, int size)
        {
            // Same CRC as the whole-array overload, over size bytes from start; the range must lie
            // inside the buffer.
            byte CRCH = 0xFF;
            byte CRCL = 0xFF;
            ushort LSB = 0;
            for (int i = start; i < start + size; i++)
            {
                LSB = (ushort)(CRCH << 8 | (buffer[i] ^ CRCL));
                for (int j = 0; j < 8; j++)
                {
                    if (LSB % 2 == 1)
                    {
                        LSB = (ushort)(LSB >> 1);
                        LSB = (ushort)(LSB ^ 0xa001);
                    }
                    else LSB = (ushort)(LSB >> 1);
                }
                CRCH = (byte)(LSB >> 8);
                CRCL = (byte)LSB;
            }
            return (ushort)(((LSB << 8) & 0xff00) | (LSB >> 8));
        }

        /// <summary>
        /// 计算CRC
        /// </summary>
        /// <param name="buffer">输入缓冲区</param>
        /// <returns>CRC</returns>
        public static int CRC(List<byte> buffer)
        {
            // Same CRC as the array overload, over every byte of the list.
            byte CRCH = 0xFF;
            byte CRCL = 0xFF;
            ushort LSB = 0;
            for (int i = 0; i < buffer.Count; i++)
            {
                LSB = (ushort)(CRCH << 8 | (buffer[i] ^ CRCL));
                for (int j = 0; j < 8; j++)
                {
                    if (LSB % 2 == 1)
                    {
                        LSB = (ushort)(LSB >> 1);
                        LSB = (ushort)(LSB ^ 0xa001);
                    }
                    else LSB = (ushort)(LSB >> 1);
                }
                CRCH = (byte)(LSB >> 8);
                CRCL = (byte)LSB;
            }
            return (ushort)(((LSB << 8) & 0xff00) | (LSB >> 8));
        }

        /// <summary>
        /// 计算CRC
        /// </summary>
        /// <param name="buffer">输入缓冲区</param>
        /// <returns>CRC</returns>
        public static int CRC(List<byte> buffer, int start, int size)
        {
            // Same CRC over size bytes of the list from start.
            byte CRCH = 0xFF;
            byte CRCL = 0xFF;
            ushort LSB = 0;
            for (int i = start; i < start + size; i++)
            {
                LSB = (ushort)(CRCH << 8 | (buffer[i] ^ CRCL));
                for (int j = 0; j < 8; j++)
                {
                    if (LSB % 2 == 1)
                    {
                        LSB = (ushort)(LSB >> 1);
                        LSB = (ushort)(LSB ^ 0xa001);
                    }
                    else LSB = (ushort)(LSB >> 1);
                }
                CRCH = (byte)(LSB >> 8);
                CRCL = (byte)LSB;
            }
            return (ushort)(((LSB << 8) & 0xff00) | (LSB >> 8));
        }

        #endregion
    }
}
