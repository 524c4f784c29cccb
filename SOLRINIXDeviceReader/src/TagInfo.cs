/*
 * Holds one tag read as plain fields plus paired byte and hex-string views of its CRC, PC, EPC,
 * data, TID, ACCESS and USER areas. It also supplies static conversions among byte arrays, hex
 * strings, decimal strings and ulong values. Each byte setter copies a slice of a received buffer
 * through GetData and then derives the matching uppercase hex string, and a string stays "/" until
 * its setter runs. SetCRCString and SetPCString replace the string alone, leaving the byte array
 * as it was. Many static helpers absorb conversion errors and return zero, null or partial results
 * instead of throwing.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.Sockets;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// TagInfo 是标签的基本信息。
    /// </summary>
    public class TagInfo : ICloneable
    {
        #region 属性全局变量
        /// <summary>
        /// 获取或设置 TagInfo 的自增序号。
        /// </summary>
        public int ID { get; set; } = 0;

        /// <summary>
        /// 获取或设置 TagInfo 的显示名称。
        /// </summary>
        public string Name { get; set; } = "";


        /// <summary>
        /// 获取或设置 TagInfo 的类型。
        /// </summary>
        public int TagType { get; set; } = 2;

        /// <summary>
        /// 获取或设置一个值，该值表示 DateTime 是否已发生更改，自创建以来或自上次调用此方法以来。3.0以上设备可以读取。
        /// </summary>
        public DateTime DateTime { get; set; } = DateTime.Now;

        /// <summary>
        /// 获取或设置 TagInfo 的天线。3.0以上设备可以读取。
        /// </summary>
        public int Antenna { get; set; } = 0;

        /// <summary>
        /// 获取或设置 TagInfo 的读写器地址。3.0以上设备可以读取。
        /// </summary>
        public int Address { get; set; } = 0xffff;
        /// <summary>
        /// 获取或设置 TagInfo 的命令代码。3.0以上设备可以读取。
        /// </summary>
        public int CID { get; set; } = 0;
        /// <summary>
        /// 获取或设置 TagInfo 的报警标识。1.0设备不可判断。
        /// </summary>
        public int Alarm { get; set; } = 0;

        /// <summary>
        /// 获取或设置 TagInfo 的计数。
        /// </summary>
        public int Count { get; set; } = 0;

        /// <summary>
        /// 获取或设置 TagInfo 的长度。3.0以上设备可以读取。
        /// </summary>
        public int Length { get; set; } = 0;
        /// <summary>
        /// 获取 TagInfo 的CRC字节。3.0以上设备可以读取。
        /// </summary>
        public byte[] CRCBytes { get; private set; } = null;
        /// <summary>
        /// 获取 TagInfo 的CRC字符串。3.0以上设备可以读取。
        /// </summary>
        public string CRCString { get; private set; } = "/";
        /// <summary>
        /// 获取 TagInfo 的PC字节。
        /// </summary>
        public byte[] PCBytes { get; private set; } = null;
        /// <summary>
        /// 获取 TagInfo 的PC字符串。
        /// </summary>
        public string PCString { get; private set; } = "/";
        /// <summary>
        /// 获取 TagInfo 的EPC字节。
        /// </summary>
        public byte[] EPCBytes { get; private set; } = null;
        /// <summary>
        /// 获取 TagInfo 的EPC字符串。
        /// </summary>
        public string EPCString { get; private set; } = "/";
        /// <summary>
        /// 获取 TagInfo 的数据字节。
        /// </summary>
        public byte[] DataBytes { get; private set; } = null;
        /// <summary>
        /// 获取 TagInfo 的数据字符串。
        /// </summary>
        public string DataString { get; private set; } = "/";
        /// <summary>
        /// 获取 TagInfo 的TID字节。
        /// </summary>
        public byte[] TIDBytes { get; private set; } = null;
        /// <summary>
        /// 获取 TagInfo 的TID字符串。
        /// </summary>
        public string TIDString { get; private set; } = "/";
        /// <summary>
        /// 获取 TagInfo 的ACCESS字节。
        /// </summary>
        public byte[] ACCESSBytes { get; private set; } = null;
        /// <summary>
        /// 获取 TagInfo 的ACCESS字符串。
        /// </summary>
        public string ACCESSString { get; private set; } = "/";
        /// <summary>
        /// 获取 TagInfo 的USER字节。
        /// </summary>
        public byte[] USERBytes { get; private set; } = null;
        /// <summary>
        /// 获取 TagInfo 的USER字符串。
        /// </summary>
        public string USERString { get; private set; } = "/";

        /// <summary>
        /// 获取 TagInfo 的RSSI字符串。3.0以上设备可以读取。
        /// </summary>
        public string RssiString { get; set; } = "/";

        /// <summary>
        /// 获取 TagInfo 的RSSI，单位为dB。3.0以上设备可以读取。
        /// </summary>
        public int Rssi { get; set; } = 0xffff;
        #endregion

        /// <summary>
        /// 初始化 TagInfo 类的新实例。
        /// </summary>
        public TagInfo()
        {
        }
        /// <summary>
        /// 使用指定的 Name 初始化 TagInfo 类的新实例。
        /// </summary>
        public TagInfo(string name)
        {
            Name = name;
        }

        /// <summary>
        /// 设置 TagInfo 的CRC值，byte[]输入格式， 高字节在前。
        /// </summary>
        public void SetCRCBytes(byte[] value, int start, int length)
        {
            // GetData always returns a new array of the requested length, zero-filled when the
            // slice is out of range, so CRCBytes never aliases the caller's buffer. A negative
            // length throws from GetData before anything is assigned.
            CRCBytes = TagInfo.GetData(value, start, length);
            try
            {
                CRCString = TagInfo.ByteArrayToHexString(CRCBytes);
            }
            catch
            {
                CRCString = "/";
            }
        }
        /// <summary>
        /// 设置 TagInfo 的CRC值，string 输入格式， 高字节在前
        /// </summary>
        public void SetCRCString(string crc)
        {
            // Stores the text as given, with no hex check and no case change, and leaves CRCBytes
            // untouched.
            try
            {
                CRCString = crc;
            }
            catch
            {
                CRCString = "/";
            }
        }

        /// <summary>
        /// 设置 TagInfo 的PC值，byte[]输入格式， 高字节在前。
        /// </summary>
        public void SetPCData(byte[] value, int start, int length)
        {
            // Same pattern as SetCRCBytes: the slice is copied first, then PCString is rebuilt
            // from that copy.
            PCBytes = TagInfo.GetData(value, start, length);
            try
            {
                PCString = TagInfo.ByteArrayToHexString(PCBytes);
            }
            catch
            {
                PCString = "/";
            }
        }
        /// <summary>
        /// 设置 TagInfo 的PC值，string 输入格式， 高字节在前
        /// </summary>
        public void SetPCString(string pc)
        {
            // Replaces only PCString; PCBytes keeps its earlier value.
            try
            {
                PCString = pc;
            }
            catch
            {
                PCString = "/";
            }
        }
        /// <summary>
        /// Copies the EPC slice and rebuilds EPCString from it. An out-of-range slice yields zero
        /// bytes, so the string becomes zeros of the requested width rather than "/".
        /// </summary>
        public void SetEPCBytes(byte[] value, int start, int length)
        {
            EPCBytes = TagInfo.GetData(value, start, length);
            try
            {
                EPCString = TagInfo.ByteArrayToHexString(EPCBytes);
            }
            catch
            {
                EPCString = "/";
            }
        }
        /// <summary>
        /// Same copy-then-format pattern for the general data area.
        /// </summary>
        public void SetDataBytes(byte[] value, int start, int length)
        {
            DataBytes = TagInfo.GetData(value, start, length);
            try
            {
                DataString = TagInfo.ByteArrayToHexString(DataBytes);
            }
            catch
            {
                DataString = "/";
            }
        }
        /// <summary>
        /// Same copy-then-format pattern for the TID area.
        /// </summary>
        public void SetTIDBytes(byte[] value, int start, int length)
        {
            TIDBytes = TagInfo.GetData(value, start, length);
            try
            {
                TIDString = TagInfo.ByteArrayToHexString(TIDBytes);
            }
            catch
            {
                TIDString = "/";
            }
        }
        /// <summary>
        /// Same copy-then-format pattern for the ACCESS area.
        /// </summary>
        public void SetACCESSBytes(byte[] value, int start, int length)
        {
            ACCESSBytes = TagInfo.GetData(value, start, length);
            try
            {
                ACCESSString = TagInfo.ByteArrayToHexString(ACCESSBytes);
            }
            catch
            {
                ACCESSString = "/";
            }
        }
        /// <summary>
        /// Same copy-then-format pattern for the USER area.
        /// </summary>
        public void SetUSERBytes(byte[] value, int start, int length)
        {
            USERBytes = TagInfo.GetData(value, start, length);
            try
            {
                USERString = TagInfo.ByteArrayToHexString(USERBytes);
            }
            catch
            {
                USERString = "/";
            }
        }


        /// <summary>
        /// 将 TagInfo 转换为等效的字符串表示形式。
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #region byte[]、string相互转换
        /// <summary>
        /// 从byte数组中得到一个byte数组
        /// </summary>
        /// <param name="bytArray">源数组</param>
        /// <param name="start">要取得的起始位置</param>
        /// <param name="length">要取得的长度</param>
        /// <returns></returns>
        public static byte[] GetData(byte[] bytArray, int start, int length)
        {
            // A negative length throws here, outside the try.
            byte[] bytValue = new byte[length];
            try
            {
                // Array.Copy checks its bounds before copying, so on a null source or a bad range
                // the result stays all zero. For example, a 4-byte source with start 2 and length
                // 4 returns four zero bytes.
                Array.Copy(bytArray, start, bytValue, 0, length);
            }
            catch
            {
            }
            return bytValue;
        }

        /// <summary>
        /// 字符串是否是16进制格式。
        /// </summary>
        public static bool IsHex(string input)
        {
            // The + requires at least one character, so an empty string is not hex and the byte
            // parsers return null for it.
            string pattern = "^[A-Fa-f0-9]+$";
            Regex reg = new Regex(pattern);
            return reg.IsMatch(input);
        }

        /// <summary>
        /// byte[]格式转换为16进制字符串格式  高字节在前。
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static String ByteArrayToHexStringReverse(byte[] bytArray, int start, int length)
        {
            // The StringBuilder capacity is only a sizing hint based on the whole array.
            StringBuilder hexStr = new StringBuilder(bytArray.Length * 2);

            // Walks from the last index back to start, so bytes {0x12,0x34} with start 0 and
            // length 2 give "3412". Indexes outside the array are skipped silently by the catch.
            for (int i = length + start - 1; i >= start; i--)
            {
                try
                {
                    hexStr.Append(Convert.ToString(bytArray[i], 16).PadLeft(2, '0'));
                }
                catch
                { }
            }

            return hexStr.ToString().ToUpper();
        }
        /// <summary>
        /// byte[]格式转换为16进制字符串格式  高字节在前。
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static String ByteArrayToHexString(byte[] bytArray, int start, int length)
        {
            StringBuilder hexStr = new StringBuilder(bytArray.Length * 2);

            // Walks forward, so {0x0A,0xFF} gives "0AFF". Convert.ToString with base 16 emits
            // lowercase digits without a leading zero, which is why PadLeft and ToUpper are
            // applied. Out-of-range indexes are skipped.
            for (int i = start; i < length + start; i++)
            {
                try
                {
                    hexStr.Append(Convert.ToString(bytArray[i], 16).PadLeft(2, '0'));
                }
                catch
                { }
            }

            return hexStr.ToString().ToUpper();
        }
        /// <summary>
        /// byte[]格式转换为16进制字符串格式  高字节在前。
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static String ByteArrayToHexString(byte[] bytArray)
        {
            // Needs a non-null array, since its Length is read before the conversion runs.
            return ByteArrayToHexString(bytArray, 0, bytArray.Length);
        }
        /// <summary>
        /// 将16进制字符串 转换为 byte[] 出掉转换不合法部分。
        /// </summary>
        /// <param name="hexStr"></param>
        /// <param name="start">byte为单位。</param>
        /// <param name="length">byte为单位。</param>
        /// <returns></returns>
        public static Byte[] HexStringToByteArray(String hexStr, int start, int length)
        {
            // Only spaces are removed, so dashes or other separators make the IsHex check fail and
            // the method returns null.
            hexStr = hexStr.Replace(" ", "");
            if (!IsHex(hexStr))
            {
                return null;
            }
            // sLen counts whole byte pairs from start, capped at length; an odd trailing digit is
            // dropped, so "ABCDE" gives {0xAB,0xCD}. If start exceeds the pair count, sLen goes
            // negative and the array allocation throws.
            int sLen = hexStr.Length / 2;
            sLen -= start;
            sLen = (sLen > length ? length : sLen);
            byte[] result = new byte[sLen];
            for (int i = 0; i < sLen; i++)
            {
                try
                {
                    result[i] = Convert.ToByte(
                        hexStr.Substring(((i + start) * 2), 2), 16);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            return result;
        }
        /// <summary>
        /// 将16进制字符串 转换为 byte[] 出掉转换不合法部分。
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static Byte[] HexStringToByteArray(String hexStr)
        {
            // The length cap is computed before spaces are removed, but the cap inside the
            // overload uses the stripped string, so "AB CD" still yields two bytes.
            return HexStringToByteArray(hexStr, 0, hexStr.Length / 2);
        }
        /// <summary>
        /// 字符串逆序将16进制字符串 转换为 byte[] 出掉转换不合法部分。
        /// </summary>
        /// <param name="hexStr"></param>
        /// <param name="start">byte为单位。</param>
        /// <param name="length">byte为单位。</param>
        /// <returns></returns>
        public static Byte[] HexStringToByteArrayReverse(String hexStr, int start, int length)
        {
            hexStr = hexStr.Replace(" ", "");
            if (!IsHex(hexStr))
            {
                return null;
            }
            // Takes the same pairs as HexStringToByteArray but stores them in reverse order.
            // "123456" gives {0x56,0x34,0x12}; with start 1 the pairs "34" and "56" give
            // {0x56,0x34}.
            int sLen = hexStr.Length / 2;
            sLen -= start;
            sLen = (sLen > length ? length : sLen);
            byte[] result = new byte[sLen];
            for (int i = 0; i < sLen; i++)
            {
                try
                {
                    result[i] = Convert.ToByte(
                        hexStr.Substring((sLen - i + start - 1) * 2, 2), 16);
                }
                catch
                { }
            }
            return result;
        }
        /// <summary>
        /// 字符串逆序将16进制字符串 转换为 byte[] 出掉转换不合法部分。
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static Byte[] HexStringToByteArrayReverse(String hexStr)
        {
            return HexStringToByteArrayReverse(hexStr, 0, hexStr.Length / 2);
        }
        /// <summary>
        /// byte[]转换为中文字符串
        /// </summary>
        /// <param name="iData"></param>
        /// <param name="iSize"></param>
        /// <returns></returns>
        public static string ByteArrayToChnString(byte[] iData, int iStart, int iSize)
        {
            // When the requested range runs past the array, decoding stops at the array's end
            // instead of throwing.
            if (iData.Length >= (iStart + iSize))
                return System.Text.Encoding.GetEncoding("gb2312").GetString(iData, iStart, iSize);
            else
                return System.Text.Encoding.GetEncoding("gb2312").GetString(iData, iStart, iData.Length - iStart);
        }
        /// <summary>
        /// Encodes with the same gb2312 encoding that ByteArrayToChnString decodes with.
        /// </summary>
        public static byte[] ChnStringToByteArray(string chnString)
        {
            return Encoding.GetEncoding("gb2312").GetBytes(chnString);
        }
        /// <summary>
        /// byte[]转换为UTF8字符串
        /// </summary>
        /// <param name="iData"></param>
        /// <param name="iSize"></param>
        /// <returns></returns>
        public static string ByteArrayToUTF8String(byte[] iData, int iStart, int iSize)
        {
            // Clamps the range to the array's end in the same way as ByteArrayToChnString.
            if (iData.Length >= (iStart + iSize))
                return System.Text.Encoding.UTF8.GetString(iData, iStart, iSize);
            else
                return System.Text.Encoding.UTF8.GetString(iData, iStart, iData.Length - iStart);
        }

        /// <summary>
        /// 将16进制字符串 转换为 UTF8String
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static String HexStringToUTF8String(String hexStr)
        {
            // Input must be hex, because a null RD from the parser would throw on RD.Length.
            byte[] RD = HexStringToByteArray(hexStr);
            return ByteArrayToUTF8String(RD, 0, RD.Length);
        }
        #endregion

        /// <summary>
        /// 验证16进制字符串-格式化16进制字符串。
        /// </summary>
        public static string CheckHexString(string hexStr)
        {
            // Removes spaces and dashes and uppercases the text. An odd length gets a leading '0',
            // so "ABC" becomes "0ABC"; HexStringToByteArray on its own would drop the last digit
            // instead.
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            if (hexStr.Length % 2 == 1)
            {
                hexStr = "0" + hexStr;
            }
            return hexStr;
        }
        /// <summary>
        /// byte[]数组转换为ulong 整数.
        /// </summary>
        /// <param name="bytArray"></param>
        /// <param name="start"></param>
        /// <param name="length">注意：最长支持8位</param>
        /// <returns></returns>
        public static ulong ByteArrayToDecLong(byte[] bytArray, int start, int length)
        {
            // Reads big-endian, so {0x01,0x02} gives 258. length is capped at 8 bytes, and when
            // fewer than length bytes remain after start, or the array is null, the result is 0.
            ulong result = 0;
            if (length > 8) length = 8;
            try
            {
                if ((bytArray.Length - start) < length) return 0;
                for (int t = 0; t < length; t++)
                {
                    result += (ulong)bytArray[start + t] << ((length - t - 1) * 8);
                }
            }
            catch
            { }
            return result;
        }
        /// <summary>
        /// byte[]数组逆序转换为ulong 整数.
        /// </summary>
        /// <param name="bytArray"></param>
        /// <param name="start"></param>
        /// <param name="length">注意：最长支持8位</param>
        /// <returns></returns>
        public static ulong ByteArrayToDecLongReverse(byte[] bytArray, int start, int length)
        {
            // Reads little-endian, so {0x01,0x02} gives 0x0201 = 513. The length check sits
            // outside the try, so a null array throws here instead of returning 0.
            ulong result = 0;
            if (length > 8) length = 8;
            if ((bytArray.Length - start) < length) return 0;
            try
            {
                for (int t = 0; t < length; t++)
                {
                    result += (ulong)bytArray[start + length - t - 1] << ((length - t - 1) * 8);
                }
            }
            catch
            { }
            return result;
        }
        /// <summary>
        /// Long转换为十进制字符串  不足位数补0.
        /// </summary>
        /// <returns></returns>
        public static string DecLongToDecString(ulong decLng, int length)
        {
            // A length of 0 returns the plain number. Otherwise the value is clamped to length
            // nines and padded with zeros: 123456 with length 4 gives "9999", and 42 with length 5
            // gives "00042".
            ulong temp = decLng;
            string result = decLng.ToString();
            if (length == 0) return result;

            try
            {
                if (temp > (ulong)(Math.Pow(10, length) - 1))
                    temp = (ulong)(Math.Pow(10, length) - 1);
            }
            catch//防止有6byte和小于4byte的错误。
            {
            }
            result = temp.ToString();
            // Keeps only the rightmost length digits in case the clamp above did not reduce the
            // number enough.
            if (result.Length > length)
                result = result.Substring(result.Length - length, length);
            else
                result = result.PadLeft(length, '0');
            return result;
        }
        /// <summary>
        /// 【国际格式】byte[]数组转换为ulong 整数.
        /// </summary>
        /// <param name="bytArray"></param>
        /// <param name="start"></param>
        /// <param name="length">注意：最长支持8位</param>
        /// <returns></returns>
        public static ulong ByteArrayToWGLong(byte[] bytArray, int start, int length)
        {
            // Lengths below 2, or too few bytes after start, return 0.
            if (length < 2) return 0;
            if (bytArray.Length < (length + start)) return 0;  //长度不足。

            ulong result;
            switch (length)
            {
                // Two bytes form one 16-bit big-endian value, so {0x12,0x34} gives 4660.
                case 2:
                    result = (ulong)bytArray[start] << 8;
                    result += bytArray[start + 1];
                    break;
                // The first two bytes form a 16-bit value scaled by 100000, plus the next two
                // bytes as a 16-bit value. {0x00,0x01,0x00,0x02} gives 100002.
                case 4:
                    result = (ulong)bytArray[start] << 8;
                    result += bytArray[start + 1];
                    result *= 100000;
                    result += (ulong)bytArray[start + 2] << 8;
                    result += bytArray[start + 3];
                    break;
                // Length 3 and every length above 4 use only the first three bytes: the first byte
                // times 100000 plus the next two as a 16-bit value. {0x01,0x00,0x0A} gives 100010.
                default: //通过发卡带入的标准内码转换为unit64.(可验证)
                    result = bytArray[start] * 100000UL;
                    result += (ulong)bytArray[start + 1] << 8;
                    result += bytArray[start + 2];
                    break;
            }
            return result;
        }

        /// <summary>
        /// 将 Long转换成byte[]
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Byte[] DecLongToByteArray(ulong decLng, int length)
        {
            // Writes the low length bytes big-endian, so 0x010203 with length 2 gives {0x02,0x03}.
            // Higher bytes are dropped.
            byte[] result = new byte[length];
            for (int i = 0; i < length; i++)
            {
                result[i] = (byte)(decLng >> (((length - i - 1)) * 8));
            }
            return result;
        }
        /// <summary>
        /// 将 Long转换成byte[]  主要适用标准内码。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Byte[] DecLongToByteArray(ulong decLng)
        {
            // Counts the significant bytes of the value, so 0x1234 becomes {0x12,0x34} and zero
            // becomes an empty array.
            int length = 0;
            ulong temp = decLng;
            while (temp != 0)
            {
                length++;
                temp = temp >> 8;
            }

            byte[] result = new byte[length];
            for (int i = 0; i < length; i++)
            {
                result[i] = (byte)(decLng >> (((length - i - 1)) * 8));
            }
            return result;
        }
        /// <summary>
        /// 将 Long转换成byte[]  /8 b进制。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Byte[] DecLongToByteArrayReverse(ulong decLng, int length)
        {
            // Writes the low length bytes little-endian, so 0x0102 with length 2 gives
            // {0x02,0x01}.
            byte[] result = new byte[length];
            for (int i = 0; i < length; i++)
            {
                result[i] = (byte)(decLng >> ((i) * 8));
            }
            return result;
        }
        /// <summary>
        /// 16进制字符串转换为Long整数.
        /// </summary>
        /// <param name="hexStr">一定要十六进制格式。</param>
        /// <param name="start">字节位置。</param>
        /// <param name="length">字节数量,所取16进制字符最大位数应小于16位。</param>
        /// <returns></returns>
        public static ulong HexStringToDecLong(string hexStr, int start, int length)
        {
            // Skips start bytes, caps length at 8, and then left-pads or truncates to exactly
            // length bytes. "0A0B0C" with start 1 and length 4 becomes "00000B0C", which is 2828.
            // Non-hex text makes the parser return null, and ByteArrayToDecLong turns that into 0.
            hexStr = CheckHexString(hexStr);
            string s = "";
            if (start * 2 < hexStr.Length)
                s = hexStr.Substring(start * 2, hexStr.Length - start * 2);
            if (length > sizeof(ulong))
                length = sizeof(ulong);
            if (length * 2 > s.Length)
                s = s.PadLeft(length * 2, '0');
            else
                s = s.Substring(0, length * 2);

            Byte[] RD = HexStringToByteArray(s);
            return ByteArrayToDecLong(RD, 0, length);
        }

        /// <summary>
        /// byte[]数组转换为ulong 整数[国际]
        /// </summary>
        /// <param name="bytArray"></param>
        /// <param name="start"></param>
        /// <param name="length">注意：最长支持8位</param>
        /// <returns></returns>
        public static ulong HexStringToWGLong(string hexStr, int start, int length)
        {
            // Uses the same slicing as HexStringToDecLong but decodes through ByteArrayToWGLong,
            // so "00010002" with length 4 gives 100002. Non-hex text leads to a null array, which
            // throws once length is 2 or more.
            hexStr = CheckHexString(hexStr);
            string s = "";
            if (start * 2 < hexStr.Length)
                s = hexStr.Substring(start * 2, hexStr.Length - start * 2);

            if (length > sizeof(ulong))
                length = sizeof(ulong);
            if (length * 2 > s.Length)
                s = s.PadLeft(length * 2, '0');
            else
                s = s.Substring(0, length * 2);


            Byte[] RD = HexStringToByteArray(s);
            return ByteArrayToWGLong(RD, 0, length);
        }
        /// <summary>
        /// 16进制字符串转换为Long整数.
        /// </summary>
        /// <param name="hexStr">一定要十六进制格式。</param>
        /// <param name="start">字节位置。</param>
        /// <param name="length">字节数量,所取16进制字符最大位数应小于16位。</param>
        /// <returns></returns>
        public static string HexStringToDecString(string hexStr, int length)
        {
            hexStr = CheckHexString(hexStr);

            // HexStringToDecLong keeps only the first 8 bytes, so hex digits past 16 are ignored.
            // Padding only adds zeros: "FF" with length 5 gives "00255", and longer results are
            // never cut.
            string result = HexStringToDecLong(hexStr, 0, hexStr.Length / 2).ToString();
            if (length > result.Length)
                result = result.PadLeft(length, '0'); //左補零。

            return result;
        }
        /// <summary>
        /// 十進制整數轉換為64位整型
        /// </summary>
        /// <param name="hexStr"></param>
        /// <param name="start"></param>
        /// <param name="length">轉換長度。</param>
        /// <returns></returns>
        public static ulong DecStringToDecLong(string decStr)
        {
            ulong result;
            try
            {
                // Text that is not a non-negative integer, or is too large for ulong, becomes 0.
                result = Convert.ToUInt64(decStr);
            }
            catch
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Long转换为16进制字符串 长度不足位数补0.
        /// </summary>
        /// <returns></returns>
        public static string DecLongToHexString(ulong decLng, int length)
        {
            // Pads or truncates to length big-endian bytes before formatting, so 255 with length 2
            // gives "00FF".
            byte[] RD = DecLongToByteArray(decLng, length);
            string result = TagInfo.ByteArrayToHexString(RD).Replace(" ", "").ToUpper();
            return result;
        }
        /// <summary>
        /// 十進制字串轉換為16進制字串 長度不足位數補0.
        /// </summary>
        /// <returns></returns>
        public static string DecStringToHexString(string decStr, int length)
        {
            // Unparsable decimal text becomes 0, which yields length zero bytes as hex.
            ulong temp = DecStringToDecLong(decStr);
            string result = DecLongToHexString(temp, length);
            return result;
        }
        /// <summary>
        /// Long转换为十进制字符串 不足位数不补零。
        /// </summary>
        /// <returns></returns>
        public static string DecLongToDecString(ulong decLng)
        {
            return decLng.ToString();
        }
        /// <summary>
        /// byte[]数组元素 加1进位。
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static byte[] PlusByteArray(byte[] bytArray)
        {
            // Increments the array in place as a big-endian number and returns the same array.
            // {0x00,0xFF} becomes {0x01,0x00}, and all 0xFF wraps to all zero.
            for (int i = bytArray.Length - 1; i >= 0; i--)
            {
                int t = bytArray[i];
                if ((t + 1) == 256)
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
        /// byte[]数组元素 减1退位。
        /// </summary>
        /// <param name="bytArray"></param>
        /// <returns></returns>
        public static byte[] MinusByteArray(byte[] bytArray)
        {
            // Decrements in place with borrow, so {0x01,0x00} becomes {0x00,0xFF}, and all zero
            // wraps to all 0xFF.
            for (int i = bytArray.Length - 1; i >= 0; i--)
            {
                int t = bytArray[i];
                if (t == 0)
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
        /// 16进制字符串 数值加1。
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static string PlusHexString(string hexStr)
        {
            // Normalises the text the way CheckHexString does, so the width is kept: "0FF" becomes
            // "00FF" and then "0100", while "FF" wraps to "00". Non-hex text leads to a null
            // array, which throws in PlusByteArray.
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            if (hexStr.Length % 2 == 1)
            {
                hexStr = "0" + hexStr;
            }
            return TagInfo.ByteArrayToHexString(TagInfo.PlusByteArray(TagInfo.HexStringToByteArray(hexStr))).ToUpper();
        }
        /// <summary>
        /// 16进制字符串 数值减1。
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static string MinusHexString(string hexStr)
        {
            // Decrements at the same fixed width, so "0100" gives "00FF" and "00" wraps to "FF".
            hexStr = hexStr.Replace(" ", "").ToUpper();
            hexStr = hexStr.Replace("-", "").ToUpper();
            if (hexStr.Length % 2 == 1)
            {
                hexStr = "0" + hexStr;
            }
            return TagInfo.ByteArrayToHexString(TagInfo.MinusByteArray(TagInfo.HexStringToByteArray(hexStr))).ToUpper();
        }
        /// <summary>
        /// 10进制字符串 自增1
        /// </summary>
        /// <param name="decStr"></param>
        /// <returns></returns>
        public static string PlusDecString(string decStr)
        {
            // Strips spaces and dashes, so "-5" is treated as "5". The width is the remaining
            // digit count.
            decStr = decStr.Replace(" ", "").ToUpper();
            decStr = decStr.Replace("-", "").ToUpper();
            int length = decStr.Length;
            ulong temp;
            try
            {
                temp = Convert.ToUInt64(decStr);
            }
            catch
            {
                temp = 0;
            }
            // Wraps at all nines for that width: "0099" gives "0100", and "9999" gives "0000".
            // Unparsable text counts as 0 and so gives 1, padded to the width.
            if (temp >= (ulong)(Math.Pow(10, length) - 1))
                temp = 0;
            else
                temp++;
            return temp.ToString().PadLeft(length, '0');
        }
        /// <summary>
        /// 10进制字符串 自减1
        /// </summary>
        /// <param name="decStr"></param>
        /// <returns></returns>
        public static string MinusDecString(string decStr)
        {
            // Unlike PlusDecString, no characters are stripped, so the width is the raw input
            // length.
            int length = decStr.Length;
            ulong temp;
            try
            {
                temp = Convert.ToUInt64(decStr);
            }
            catch
            {
                temp = 0;
            }
            // Zero, or unparsable text, wraps to all nines of the width: "0000" gives "9999",
            // while "0100" gives "0099".
            if (temp == 0)
                temp = (ulong)(Math.Pow(10, length) - 1);
            else
                temp--;
            return temp.ToString().PadLeft(length, '0');
        }

        /// <summary>
        /// 创建此实例的副本作为一个新的实例。
        /// </summary>
        public object Clone()
        {
            // The copy is shallow, so the clone shares every byte array with the original.
            return this.MemberwiseClone();
        }
    }
}
