/*
 * Decodes a temperature string from an 8-byte tag block. Both public overloads fill one shared
 * static buffer and call the private decoder, which returns "error" unless checkData accepts the
 * buffer. Otherwise a 16-bit reading from the first four bytes, plus a signed offset from bytes 4
 * and 5, is turned into degrees.
 */
using System;
using System.Windows.Forms;

namespace Valsanex.AuxiliaryClass
{
    /// <summary>
    /// Helper Class Use for Parse DataBlock of JohaTag temperture chip for Temperture Retrieve 
    /// </summary>
    public class JoharTag
    {
        private static byte[] bytes = new byte[8];

        /// <summary>
        /// iData Lenth must be 8
        /// </summary>
        /// <param name="iData">Must be 8-Length</param>
        public static string getTemp(byte[] iData)
        {
            Array.Copy(iData, 0, bytes, 0, 8);
            return getTemp();
        }
        /// <summary>
        /// iDataTemp and iDataCheck Lenth must be 4
        /// </summary>
        /// <param name="iDataTemp">Must be 4-Length</param>
        /// <param name="iDataCheck">Must be 4-Length</param>
        public static string getTemp(byte[] iDataTemp, byte[] iDataCheck)
        {
            Array.Copy(iDataTemp, 0, bytes, 0, 4);
            Array.Copy(iDataCheck, 0, bytes, 4, 4);
            return getTemp();
        }
        /// <summary>
        /// Get Temperture
        /// </summary>
        private static string getTemp()
        {
            // checkData returns a negative code for each failure and a non-negative 24-bit word
            // otherwise.
            int base3_all = checkData(bytes);
            if (base3_all < 0)
            {
                return "error";
            }
            // Takes bits 3 to 18, skipping the parity bits 0 to 2 and the type bits 19 to 23.
            int base3_value = (base3_all >> 3) & 0x0ffff;
            // The cast makes the offset signed, so 0xFFFF adds -1 rather than 65535.
            short base3_m = (short)(((bytes[4] & 0xff) << 8) | (bytes[5] & 0xff));
            // Example: value plus offset 3753 gives 11109.6 / 34 - 290 = 36.75.
            double base3_v3 = 11109.6 / (24 + ((base3_value + base3_m) / 375.3)) - 290;
            if (base3_v3 >= 125)
            {
                base3_v3 = base3_v3 * 1.2 - 25;
            }

            // "00.00" pads to two integer digits, so 5.5 becomes "05.50".
            string fix3_des_temp = Math.Round(base3_v3, 2).ToString("00.00");
            return fix3_des_temp + "℃";
        }
        /// <summary>
        /// Check Data
        /// </summary>
        /// <param name="bytes"></param>
        private static int checkData(byte[] bytes)
        {
            //判断数据长度是否为8个字节
            if (bytes.Length != 8)
            {
                return -1;
            }

            //判断WD域是否错误
            int WD1 = (bytes[0] >> 4) & 0xF;
            // The high nibbles of bytes 0 and 2 must be 0xF and that of byte 6 must be 2; none of
            // them enter the word.
            if (WD1 != 0xF)
            {
                return -2;
            }
            int WD2 = (bytes[2] >> 4) & 0xf;
            if (WD2 != 0xf)
            {
                return -2;
            }
            //判断ss域是否错误
            int ss = (bytes[6] >> 4) & 0xf;
            if (ss != 2)
            {
                return -5;
            }

            //接下来进行CRC16校验，详情见说明书

            int base3_all = ((bytes[0] & 0xf) << 8 | bytes[1] & 0xff) << 12 | (bytes[2] & 0xf) << 8 | bytes[3] & 0xff;

            //判断MTYPE类型，现在只支持SC3100/3110
            int MTYPE = (base3_all >> 19) & 0x1f;
            // The word takes the low nibble of byte 0 and all of byte 1 as bits 12 to 23, and the
            // low nibble of byte 2 and all of byte 3 as bits 0 to 11. Its bits 19 to 23 must equal
            // 4.
            if (MTYPE != 4)
            {
                return -3;
            }
            //进行CRC16校验
            int i1 = ((base3_all >> 14) & 0x1) ^ ((base3_all >> 11) & 0x1) ^ ((base3_all >> 8) & 0x1) ^ ((base3_all >> 5) & 0x1);
            // Bits 2, 1 and 0 must each be the inverse of the XOR of bits 14/11/8/5, 13/10/7/4 and
            // 12/9/6/3 respectively.
            int i1_check = (~i1) & 0x1;
            if (((base3_all >> 2) & 0x1) != i1_check)
            {
                return -4;
            }
            int i2 = ((base3_all >> 13) & 0x1) ^ ((base3_all >> 10) & 0x1) ^ ((base3_all >> 7) & 0x1) ^ ((base3_all >> 4) & 0x1);
            int i2_check = (~i2) & 0x1;
            if (((base3_all >> 1) & 0x1) != i2_check)
            {
                return -4;
            }
            int i3 = ((base3_all >> 12) & 0x1) ^ ((base3_all >> 9) & 0x1) ^ ((base3_all >> 6) & 0x1) ^ ((base3_all >> 3) & 0x1);

            int i3_check = (~i3) & 0x1;
            if (((base3_all) & 0x1) != i3_check)
            {
                return -4;
            }

            return base3_all;
        }
    }
}
