/*
 * Holds a MAC, a user name and a password and packs them into one fixed 18-byte block. The block
 * has three 6-byte fields in the order MAC, user, password. Each field is cut after 6 bytes or
 * padded with zero bytes to reach 6. The MAC text is turned into bytes by BctConvert, and the user
 * name and password are encoded with Encoding.Default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// info:Password that is structured by user name and password
    /// </summary>
    public class NetDevParamUPassword
    {
        /// <summary>
        /// define of mac address
        /// </summary>
        Byte[] MacAddr;
        /// <summary>
        /// define of user name
        /// </summary>
        Byte[] Username;
        /// <summary>
        /// define of password
        /// </summary>
        Byte[] Password;
        public NetDevParamUPassword(string mac, string user, string pwd)
        {
            this.MacAddr = BctConvert.HexStringToByteArray(mac);
            this.Username = System.Text.Encoding.Default.GetBytes(user);
            this.Password = System.Text.Encoding.Default.GetBytes(pwd);
        }
        /// <summary>
        /// info:Length
        /// </summary>
        public int Length
        {
            // This matches the three 6-byte fields that ToArray always writes.
            get { return 18; }
        }
        /// <summary>
        /// info:Conver to Byte[]
        /// </summary>
        /// <returns>Byte[]</returns>
        public Byte[] ToArray()
        {
            List<Byte> datas = new List<Byte>();
            int iDatLen = this.MacAddr.Length;
            // The limit counts bytes, not characters, so a user name of "administrator" keeps only
            // "admini", and a multi-byte character can be split.
            if (iDatLen > 6) iDatLen = 6;
            for (int i = 0; i < iDatLen; i++)
            {
                datas.Add(this.MacAddr[i]);
            }
            // Padding keeps later fields at fixed offsets: "abc" becomes 61 62 63 00 00 00, so the
            // password still starts at offset 12.
            for (int i = iDatLen; i < 6; i++)
            {
                datas.Add(0x00);
            }
            iDatLen = this.Username.Length;
            if (iDatLen > 6) iDatLen = 6;
            for (int i = 0; i < iDatLen; i++)
            {
                datas.Add(this.Username[i]);
            }
            for (int i = iDatLen; i < 6; i++)
            {
                datas.Add(0x00);
            }
            iDatLen = this.Password.Length;
            if (iDatLen > 6) iDatLen = 6;
            for (int i = 0; i < iDatLen; i++)
            {
                datas.Add(this.Password[i]);
            }
            for (int i = iDatLen; i < 6; i++)
            {
                datas.Add(0x00);
            }
            return datas.ToArray();
        }
    }
}
