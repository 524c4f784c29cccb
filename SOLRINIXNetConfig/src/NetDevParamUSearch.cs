/*
 * Recognizes a 36-byte network device search reply by its header bytes 255, 36, 1 and maps the
 * remaining 33 bytes onto a NetDevParamU struct. It copies the struct's address, MAC, firmware
 * version and title into BctParam and sets the UD_NET type.
 */
using System;
using System.Text;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// info:Device to search in the network
    /// </summary>
    public class NetDevParamUSearch
    {
        /// <summary>
        /// info:Transform data
        /// </summary>
        /// <param name="iBctParam">BctParam</param>
        /// <param name="dat">data</param>
        /// <returns>BctParam</returns>
        public static BctParam InputData(BctParam iBctParam, Byte[] dat)
        {
            var ce = iBctParam;
            ce.IsBoardCasted = false;
            // The whole reply must be exactly 36 bytes long, and byte 1 repeats that length.
            if (dat.Length == 36 && dat[0] == 255 && dat[1] == 36 && dat[2] == 1)
            {
                var instAck = BctConvert.BytesToStruct<NetDevParamU>(dat,3);
                ce.IP = BctConvert.BytesToIP(instAck.RemAddr, 0, false);
                // The spaces in the hex text are removed so the MAC matches the compact form used
                // by the Wi-Fi parser.
                ce.MAC = BctConvert.ByteArrayToHexString(instAck.MacAddr).Replace(" ", "");
                ce.VER = BctConvert.BytesToIP(instAck.FiremwareVer, 0, false) ?? "";
                // The title is decoded across the full array, so any zero padding stays in the
                // string as '\0' characters.
                ce.DEV = Encoding.Default.GetString(instAck.Title, 0, instAck.Title.Length);
                ce.IsBoardCasted = true;
                ce.Type = BctType.UD_NET;
                return ce;
            }
            return iBctParam;
        }
    }
}
