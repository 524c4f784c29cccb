/*
 * Computes MD5 digests of a file, a stream or part of a byte array and returns each as an
 * uppercase hex string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SOLRINIX.Xml
{
    class XmlMD5
    {
        public static string Create(string fileName)
        {
            string ret = string.Empty;
            try
            {
                // FileShare.Read lets others read the file while it is hashed but refuses writers.
                using (FileStream fStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                    byte[] result = md5.ComputeHash(fStream);
                    ret = ByteArrayToHexString(result);
                    fStream.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //对一个流内的信息来计算哈希值
        public static string Create(Stream stream)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Hashes from the stream's current position to its end; the stream is not closed here.
            byte[] result = md5.ComputeHash(stream);
            return ByteArrayToHexString(result);
        }

        //对一个字节数组来计算哈希值, 没有初始化
        public static string Create(byte[] buffer, int offset, int count)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Only the bytes from offset to offset+count-1 are hashed.
            byte[] result = md5.ComputeHash(buffer, offset, count);
            return ByteArrayToHexString(result);
        }

        private static string ByteArrayToHexString(byte[] values)
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (byte b in values)
            {
                // Writes two uppercase digits per byte, so 0x0A becomes "0A" and a 16-byte digest
                // gives 32 characters.
                stringBuilder.AppendFormat("{0:X2}", b);
            }
            return stringBuilder.ToString();
        }
    }
}
