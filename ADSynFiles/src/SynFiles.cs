/*
 * Describes a synchronized file (name, MD5 hash, an info string and a last-date string) and a
 * named version entry, both serializable. Each type can be filled from an XML element's attributes
 * through AddXmlNode and copied either by Clone or by DeepClone. SynVersion writes version entries
 * as "Node" elements with Name and Info attributes, the same pair SynVerInfo.AddXmlNode reads
 * back. The upload form converts INFO to a 64-bit integer and shows it as a size.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Net.Sockets;

namespace SOLRINIX.SynFiles
{
    #region 对文件信息的描述
    [Serializable]
    public class SynInfo : ICloneable
    {
        public string FileName { get; set; }   //文件名
        public string MD5 { get; set; }       //文件的MD5
        public string INFO { get; set; }       //文件大小或者其他信息
        public string LASTDATE{ get; set; }    //文件最后修改的时间
        /// <summary>
        /// All four properties start as empty strings, not null; the other constructors do the same
        /// for every property they don't take.
        /// </summary>
        public SynInfo()
        {
            FileName = "";
            MD5 = "";
            INFO = "";
            LASTDATE = "";
        }
        public SynInfo(string filename)
        {
            FileName = filename;
            MD5 = "";
            INFO = "";
            LASTDATE = "";
        }
        public SynInfo(string  filename, string md5)
        {
            FileName = filename;
            MD5 = md5;
            INFO = "";
            LASTDATE = "";
        }

        public SynInfo(string filename, string md5, string info, string lastdate)
        {
            FileName = filename;
            MD5 = md5;
            INFO = info;
            LASTDATE = lastdate;
        }

        /// <summary>
        /// Returns false only when the FileName attribute can't be read; a missing attribute gives
        /// a null from the Attributes indexer, so reading InnerText throws and the exception is
        /// caught here and written to the console.
        /// </summary>
        public bool AddXmlNode(System.Xml.XmlNode xmlNode)
        {
            try
            {
                FileName = Convert.ToString(xmlNode.Attributes["FileName"].InnerText);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
            // MD5, INFO and LASTDATE are optional: each failure is logged and leaves that property
            // at its earlier value, and the method still returns true.
            try
            {
                MD5 = Convert.ToString(xmlNode.Attributes["MD5"].InnerText);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            try
            {
                INFO = Convert.ToString(xmlNode.Attributes["INFO"].InnerText);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            try
            {
                LASTDATE = Convert.ToString(xmlNode.Attributes["LASTDATE"].InnerText);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            return true;
        }
        /// <summary>
        /// 克隆对象（Object类型）
        /// </summary>
        /// <returns>返回克隆的Object对象</returns>
        public object Clone()
        {
            //Object类型的MemberwiseClone方法即可克隆对象
            return this.MemberwiseClone();
        }

        /// <summary>
        /// 深度克隆对象
        /// </summary>
        /// <returns>返回克隆的SynInfo对象</returns>
        public SynInfo DeepClone()
        {
            // Every member is a string, and strings are immutable, so this copy behaves the same
            // as the memberwise copy from Clone.
            SynInfo newObject = new SynInfo();
            //新对象的所有字段均用当前对象的相应的字段赋值
            newObject.FileName = this.FileName;
            newObject.MD5 = this.MD5;
            newObject.INFO = this.INFO;
            newObject.LASTDATE = this.LASTDATE;
            return newObject;
        }
    }
    #endregion


    #region 文件版本信息
    /// <summary>
    /// 文件版本信息间诨保存(使用SynInfo),
    /// 实际上是增加新的字段，方便后期保存
    /// </summary>
    [Serializable]
    public class SynVerInfo : ICloneable
    {
        public string Name { get; set; }   //版本名
        public string Info { get; set; }       //版本信息
        public SynVerInfo()
        {
            Name = "";
            Info = "";
        }
        public SynVerInfo(string name, string info)
        {
            Name = name;
            Info = info;
        }
        /// <summary>
        /// Name and Info are read in one try block, so both are required; if Info is missing, Name
        /// has already been overwritten but false is returned, and LoadSynVersion then drops the
        /// entry.
        /// </summary>
        public bool AddXmlNode(System.Xml.XmlNode xmlNode)
        {
            try
            {
                Name = Convert.ToString(xmlNode.Attributes["Name"].InnerText);
                Info = Convert.ToString(xmlNode.Attributes["Info"].InnerText);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// 克隆对象（Object类型）
        /// </summary>
        /// <returns>返回克隆的Object对象</returns>
        public object Clone()
        {
            //Object类型的MemberwiseClone方法即可克隆对象
            return this.MemberwiseClone();
        }

        /// <summary>
        /// 深度克隆对象
        /// </summary>
        /// <returns>返回克隆的SynVerInfo对象</returns>
        public SynVerInfo DeepClone()
        {
            SynVerInfo newObject = new SynVerInfo();
            //新对象的所有字段均用当前对象的相应的字段赋值
            newObject.Name = this.Name;
            newObject.Info = this.Info;
            return newObject;
        }
    }
    #endregion
}
