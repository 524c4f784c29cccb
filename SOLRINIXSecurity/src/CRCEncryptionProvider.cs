using SOLRINIX.Bases;

namespace SOLRINIX.Security
{
    /// <summary>
    /// CRC check values that protect data written to tags.
    /// </summary>
    public class CRCEncryptionProvider
    {
        /// <summary>
        /// The CRC-16 of the reader protocol (ConvertData.CRC: reflected polynomial 0xA001,
        /// start 0xFFFF, result bytes swapped). The tag pages keep its low byte as the check byte
        /// in the second PC byte.
        /// </summary>
        public static int CRC16_VALSANEX(byte[] data)
        {
            return ConvertData.CRC(data);
        }
    }
}
