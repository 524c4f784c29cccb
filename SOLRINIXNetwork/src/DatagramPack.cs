using System;
using System.Collections.Generic;

namespace SOLRINIX.Network
{
    /// <summary>
    /// 数据打包: each packet goes out as a 4-byte little-endian length, then the data.
    /// </summary>
    public class DatagramPack
    {
        public void Pack(List<byte> datasource, ref List<byte> dataresult)
        {
            dataresult.AddRange(BitConverter.GetBytes(datasource.Count));
            dataresult.AddRange(datasource);
        }

        /// <summary>
        /// Takes one whole packet off the front of datasource into dataresult; false while the
        /// bytes do not yet hold a whole packet, and datasource is then left as it was.
        /// </summary>
        public bool UnPack(ref List<byte> datasource, ref List<byte> dataresult)
        {
            if (datasource.Count < 4) return false;
            int len = BitConverter.ToInt32(datasource.GetRange(0, 4).ToArray(), 0);
            if (len < 0 || datasource.Count - 4 < len) return false;
            dataresult.AddRange(datasource.GetRange(4, len));
            datasource.RemoveRange(0, 4 + len);
            return true;
        }
    }
}
