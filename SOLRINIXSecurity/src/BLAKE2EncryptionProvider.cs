/*
 * Computes BLAKE2b digests through the Isopoh Blake2B library, taking the key, personalization and
 * input either as byte arrays or as strings. The string overloads parse their arguments with
 * HexStringToByteArray, or read the key as ASCII, and then call the byte-array Blake2b. That
 * method builds a Blake2BConfig and calls Blake2B.ComputeHash. The string-returning wrappers turn
 * the digest into uppercase hex. Every member is static, so no state is shared between calls.
 */
using System;
using System.Text;
using Isopoh.Cryptography.Blake2b;
using Isopoh.Cryptography.SecureArray;
namespace SOLRINIX.Security
{
    public class BLAKE2EncryptionProvider
    {
        #region All Static Funcs
        #region Support func

        /// <summary>
        /// Spaces are removed and a leading zero is added to odd-length input, so "ABC" becomes the
        /// bytes 0x0A, 0xBC. Any other non-hex character makes Convert.ToByte throw.
        /// </summary>
        private static byte[] HexStringToByteArray(string hexvalue)
        {
            hexvalue = hexvalue.Replace(" ", "");
            if (hexvalue.Length % 2 != 0)
            {
                hexvalue = "0" + hexvalue;
            }
            int bytecount = hexvalue.Length / 2;
            byte[] bytes = new byte[bytecount];

            for (int i = 0; i < bytecount; ++i)
            {

                string temp = hexvalue.Substring(2 * i, 2);
                bytes[i] = Convert.ToByte(temp, 16);

            }
            return bytes;
        }

        private static string ByteArrayToHexString(byte[] bytes)
        {
            StringBuilder result = new StringBuilder();

            foreach (byte thisByte in bytes)
            {
                // X2 writes two uppercase digits per byte, so a 32-byte digest gives 64
                // characters.
                result.AppendFormat("{0:X2}", thisByte);
            }

            return result.ToString();
        }
        /// <summary>
        /// A null key or personal leaves that config field at its default. The personalization is
        /// always sized to 16 bytes. With alignLeft true, shorter values are zero-padded on the
        /// right. Otherwise they are padded on the left: with alignLeft false, 4 bytes land at
        /// indexes 12 to 15.
        /// </summary>
        public static byte[] Blake2b(byte[] key, byte[] personal, byte[] iData, int outputSize, bool alignLeft)
        {
            Blake2BConfig config = new Blake2BConfig();
            if (key != null)
            {
                config.Key = key;
            }
            if (personal != null)
            {
                if (personal.Length != 16)
                {
                    config.Personalization = new byte[16];
                    if (personal.Length < 16)
                    {
                        if (alignLeft)
                            Array.Copy(personal, 0, config.Personalization, 0, personal.Length);
                        else
                            Array.Copy(personal, 0, config.Personalization, 16 - personal.Length, personal.Length);
                    }
                    else
                    {
                        // Only the first 16 bytes of a longer value are kept.
                        Array.Copy(personal, 0, config.Personalization, 0, personal.Length > 16 ? 16 : personal.Length);
                    }

                }
                else
                {
                    // A value of exactly 16 bytes is assigned directly, without copying, so
                    // alignLeft has no effect.
                    config.Personalization = personal;
                }
            }
            
                config.OutputSizeInBytes = outputSize;
            
            return Blake2B.ComputeHash(iData, config, SecureArray.DefaultCall);
        }
        #endregion
        public static byte[] Blake2b(string strKey, string strHexPersonal, string strHexInData, int outputSize, bool alignLeft)
        {
            // The key is ASCII text here, unlike the hex personalization and data, and
            // Encoding.ASCII turns non-ASCII characters into '?'.
            byte[] key = Encoding.ASCII.GetBytes(strKey);
            byte[] personal = HexStringToByteArray(strHexPersonal);
            byte[] inData = HexStringToByteArray(strHexInData);

            return Blake2b(key, personal, inData, outputSize, alignLeft);
        }

        public static byte[] Blake2bHex(string strHexKey, string strHexPersonal, string strHexInData, int outputSize, bool alignLeft)
        {
            // Here all three arguments are hex, including the key.
            byte[] key = HexStringToByteArray(strHexKey);
            byte[] personal = HexStringToByteArray(strHexPersonal);
            byte[] inData = HexStringToByteArray(strHexInData);

            return Blake2b(key, personal, inData, outputSize, alignLeft);
        }
        public static string 
            Blake2bToString(string strKey, string strHexPersonal, string strHexInData, int outputSize, bool alignLeft)
        {
            byte[] outBytes = Blake2b(strKey, strHexPersonal, strHexInData, outputSize, alignLeft);
            // The key is read as ASCII, and the digest is returned as uppercase hex.
            return ByteArrayToHexString(outBytes);
        }
        public static string 
            Blake2bToHexString(string strHexKey, string strHexPersonal, string strHexInData, int outputSize, bool alignLeft)
        {
            // The key is read as hex, and the digest is returned as uppercase hex.
            byte[] outBytes = Blake2bHex(strHexKey, strHexPersonal, strHexInData, outputSize, alignLeft);
            return ByteArrayToHexString(outBytes);
        }
        #endregion
    }
}
