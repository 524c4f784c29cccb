using System;

namespace SOLRINIX.TagCapturer
{
    /// <summary>
    /// EPC to UPC-A, after the GS1 EPC Tag Data Standard: an SGTIN-96 EPC (header 0x30) holds
    /// filter, partition, company prefix, item reference (with the indicator digit first) and serial.
    /// </summary>
    public static class EPCConverter
    {
        // Partition 0..6: bits and digits of the company prefix; the item reference has the rest of
        // 44 bits and 13 digits.
        private static readonly int[] PrefixBits = { 40, 37, 34, 30, 27, 24, 20 };
        private static readonly int[] PrefixDigits = { 12, 11, 10, 9, 8, 7, 6 };

        /// <summary>
        /// The 12 UPC-A digits of an SGTIN-96 EPC given in hex, or "err" when the EPC is no
        /// SGTIN-96 or its GTIN-14 does not start with 00.
        /// </summary>
        public static string ConvertEpcToUpc(string epcHex)
        {
            epcHex = (epcHex ?? "").Replace(" ", "");
            if (epcHex.Length < 24 || !epcHex.StartsWith("30")) return "err";
            ulong high;
            try
            {
                high = Convert.ToUInt64(epcHex.Substring(0, 16), 16);
            }
            catch (FormatException)
            {
                return "err";
            }
            // The first 64 of the 96 bits: 8 header, 3 filter, 3 partition, 44 prefix and item, then
            // the first 6 bits of the 38-bit serial.
            int partition = (int)((high >> 50) & 0x07);
            if (partition > 6) return "err";
            ulong fields = (high >> 6) & 0xFFFFFFFFFFFUL;
            int itemBits = 44 - PrefixBits[partition];
            ulong prefix = fields >> itemBits;
            ulong item = fields & ((1UL << itemBits) - 1);
            string prefixText = prefix.ToString().PadLeft(PrefixDigits[partition], '0');
            string itemText = item.ToString().PadLeft(13 - PrefixDigits[partition], '0');
            if (prefixText.Length != PrefixDigits[partition] || itemText.Length != 13 - PrefixDigits[partition]) return "err";
            string gtin = itemText.Substring(0, 1) + prefixText + itemText.Substring(1);
            int sum = 0;
            for (int i = 0; i < 13; i++)
            {
                // From the right of the 13 digits, weights 3, 1, 3, ...
                sum += (gtin[12 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            }
            gtin += ((10 - sum % 10) % 10).ToString();
            if (!gtin.StartsWith("00")) return "err";
            return gtin.Substring(2);
        }
    }
}
