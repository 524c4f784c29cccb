/*
 * Recognizes a Wi-Fi device search reply by its marker bytes and fills a BctParam from the
 * comma-separated text it carries, setting the broadcast flag and the AD_WIFI type. Any other
 * packet is handed back through the input parameter without parsed fields.
 */
using System;
using System.Text;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// info:Device to search in the Wi-Fi network
    /// </summary>
    public class NetDevParamASearch
    {
        /// <summary>
        /// info:Transform data
        /// </summary>
        /// <param name="iBctParam">BctParam</param>
        /// <param name="dat">data</param>
        /// <returns>BctParam</returns>
        public static BctParam InputData(BctParam iBctParam,Byte[] dat)
        {
            var ce = iBctParam;
            ce.IsBoardCasted = false;
            // Byte 5 gives the text length and the text starts at offset 6, so a value of 0x20
            // reads the 32 bytes at indexes 6 to 37.
            if (dat[3] == 0xe7 && dat[4] == 0x00 && dat[5] > 0x00)
            {
                // Fields arrive in the order IP, MAC, DEV, VER, and a field missing from the end
                // keeps its earlier value.
                String[] arPara = Encoding.Default.GetString(dat, 6, dat[5]).Split(',');
                if (arPara.Length > 0x00) ce.IP = arPara[0];
                // A MAC of "ab:cd:ef:01:02:03" becomes "ABCDEF010203".
                if (arPara.Length > 0x01) ce.MAC = arPara[1].Replace(":", "").ToUpper();;
                if (arPara.Length > 0x02) ce.DEV = arPara[2];
                if (arPara.Length > 0x03) ce.VER = arPara[3];
                ce.IsBoardCasted = true;
                ce.Type =  BctType.AD_WIFI;
                return ce;
            }
            return iBctParam;
        }
    }
}
