using System;
using System.Windows.Forms;

namespace Valsanex.AuxiliaryClass
{
    /// <summary>
    /// Helper Class Use for Parse DataBlock of Nansha Temperture Tag for Temperture Retrieve 
    /// </summary>
    public class Nmv2dTag
    {
        /// <summary>
        /// Caculation Temperature help Class
        /// </summary>
        private static byte[] bytes = new byte[4];

        /// <summary>
        /// iData Lenth must be 4
        /// </summary>
        /// <param name="iData">Must be 4-Length</param>
        public static string getTemp(byte[] iData)
        {
            // The copy throws if iData has fewer than 4 bytes.
            Array.Copy(iData, 0, bytes, 0, 4);
            return getTemp();
        }
        /// <summary>
        /// Get Temperture
        /// </summary>
        private static string getTemp()
        {
            byte tempartureD = bytes[2];
            int tempS = bytes[3]; ;
            // Any nonzero byte 2 makes the byte 3 offset negative.
            if (tempartureD > 0) tempS = 0 - tempS;

            // The raw code is 12 bits, built from the low nibble of byte 0 and all of byte 1;
            // example: 0x01,0xF4 gives 500.
            int encode = ((bytes[0] & 0x0F) * 0x100) + bytes[1];
            // Example: code 500 with a zero offset gives 0 / 5.4817 + 24.9 = 24.9.
            double temp = ((encode + tempS) - 500) / 5.4817;
            temp += 24.9;

            string Temperature = Math.Round(temp, 1).ToString("00.0");
            return Temperature + "℃";
        }

    }
}
