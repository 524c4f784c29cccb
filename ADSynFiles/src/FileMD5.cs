/*
 * Computes the MD5 digest of a file, a stream or a byte range and returns it as an uppercase
 * hexadecimal string. All three overloads create their own MD5 provider, hash the input, and pass
 * the 16-byte result to the shared ByteArrayToHexString helper.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace SOLRINIX.SynFiles
{
    public class FileMD5
    {
        public static string CretaeMD5(string fileName)
        {
            string hash = string.Empty;
             try
             {
                 // Opened read-only with FileShare.Read, so other readers may keep the file open
                 // while it is hashed; a missing file throws.
                 using (FileStream stream = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read, FileShare.Read))
                 {
                     MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                     byte[] hashValue = md5.ComputeHash(stream);
                     hash = ByteArrayToHexString(hashValue);
                     stream.Close();
                 }
             }
             catch (Exception ex)
             {
                 throw ex;
             }
            return hash;
        }

        /// <summary>
        /// Hashes from the stream's current position to its end, and neither rewinds nor closes the
        /// stream.
        /// </summary>
        public static string CretaeMD5(System.IO.Stream stream)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hashValue = md5.ComputeHash(stream);
            return ByteArrayToHexString(hashValue);
        }
        public static string CretaeMD5(byte[] buffer, int offset, int count)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hashValue = md5.ComputeHash(buffer, offset, count);
            return ByteArrayToHexString(hashValue);
        }
        private static string ByteArrayToHexString(byte[] values)
        {
            // 创建并填充字符链接  
            StringBuilder sb = new StringBuilder();
            foreach (byte value in values)
            {
                // X2 writes each byte as two uppercase hex digits with a leading zero, so 0x0A
                // becomes "0A" and a 16-byte digest becomes 32 characters.
                sb.AppendFormat("{0:X2}", value);
            }
            return sb.ToString();
        }  
    }
}
