/*
 * Turns a discovery reply into device details. A reply is accepted only if its third
 * comma-separated field contains "AD-WIFI". Its fields then fill IP, MAC, DEV, VER and REV, and
 * IsBoardCasted is set true.
 */
using System;
using SOLRINIX.Network;
using SOLRINIX.Initializer;
using System.Xml.Serialization;

namespace SOLRINIX.NetConfig
{
    public class NetDevParamWSearch
    {
        public static BctParam InputData(BctParam iBctParam, byte[] dat)
        {
            BctParam tBctParam = iBctParam;
            tBctParam.IsBoardCasted = false;
            // The bytes are decoded with the machine's default encoding, so any non-ASCII text
            // depends on that machine.
            string[] tSplits = System.Text.Encoding.Default.GetString(dat, 0, dat.Length).Split(new char[] { ',' });
            try
            {
                if ((tSplits.Length > 2) && (tSplits[2].Contains("AD-WIFI")))
                    tBctParam.Type = BctType.UD_WIFI;
                else
                    return iBctParam;
            }
            catch
            {
                return iBctParam;
            }
            if (tSplits.Length > 0)
                tBctParam.IP = tSplits[0];
            if (tSplits.Length > 1)
                tBctParam.MAC = tSplits[1].Replace(":", "").ToUpper();
            if (tSplits.Length > 2)
                tBctParam.DEV = tSplits[2];
            if (tSplits.Length > 3)
                tBctParam.VER = tSplits[3];
            if (tSplits.Length > 4)
                tBctParam.REV = tSplits[4];
            tBctParam.IsBoardCasted = true;
            return tBctParam;
        }
    }
}
