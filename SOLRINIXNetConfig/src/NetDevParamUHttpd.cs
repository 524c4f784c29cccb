/*
 * Lays out an 81-byte packed native record holding an HTTP url: a length byte, then an 80-byte
 * buffer.
 */
using System.Runtime.InteropServices;
using System.Net.Sockets;

namespace SOLRINIX.NetConfig
{
    // HTTP url字段
    [StructLayout(LayoutKind.Sequential,Pack=1,Size =81)]
    public struct NetDevParamUHttpd
    {
        public byte url_len; //* url长度
        /// <summary>
        /// Marshaled inline as exactly 80 bytes, so with the length byte the layout fills Size 81.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
        public byte[] httpd_url; //* url
    }
}
