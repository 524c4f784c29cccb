/*
 * Maps one file's entry in an XML file list to and from an object holding a name, path, MD5, INFO
 * and LASTDATE as strings. Append fills the object from a node, Set writes it back as attributes,
 * and the two clone methods copy it.
 */
using System;
using System.Xml;

namespace SOLRINIX.Xml
{
	public class XmlFileInfo : ICloneable
	{
		public string FileName { get; set; }
		public string FilePath { get; set; }
		public string MD5 { get; set; }
		public string INFO { get; set; }
		public string LASTDATE { get; set; }

		public XmlFileInfo()
		{
			FileName = "";
			FilePath = "";
			MD5 = "";
			INFO = "";
			LASTDATE = "";
		}

		/// <summary>
		/// Stores the arguments as given, so any of them may be null, unlike the empty strings the
		/// parameterless constructor sets.
		/// </summary>
		public XmlFileInfo(string filename, string filepath, string md5, string info ,string lastdate)
		{
			FileName = filename;
			FilePath = filepath;
			MD5 = md5;
			INFO = info;
			LASTDATE = lastdate;
		}

		/// <summary>
		/// The element name becomes FileName and FilePath is required: a missing FilePath attribute
		/// makes the indexer return null, the exception is printed, and the method returns false
		/// with FileName already overwritten.
		/// </summary>
		public bool Append(XmlNode xmlNode)
		{
			try {
				FileName = Convert.ToString(xmlNode.Name);
			} catch (Exception ex) {
				System.Console.WriteLine (ex.ToString());
				return false;
			}
			try {
				FilePath = Convert.ToString(xmlNode.Attributes["FilePath"].InnerText);
			} catch (Exception ex) {
				System.Console.WriteLine (ex.ToString());
				return false;
			}

			// MD5, INFO and LASTDATE are optional, so a missing one is only printed and the field
			// keeps its previous value.
			try {
				MD5 = Convert.ToString(xmlNode.Attributes["MD5"].InnerText);
			} catch (Exception ex) {
				System.Console.WriteLine (ex.ToString());
			}
			try {
				INFO = Convert.ToString (xmlNode.Attributes["INFO"].InnerText);
			} catch (Exception ex) {
				System.Console.WriteLine (ex.ToString());
			}
			try {
				LASTDATE = Convert.ToString(xmlNode.Attributes["LASTDATE"].InnerText);
			} catch (Exception ex) {
				System.Console.WriteLine (ex.ToString());
			}
			return true;
		}
		/// <summary>
		/// FileName is not written because it is the node's own name, and the cast requires the
		/// node to be an element.
		/// </summary>
		public void Set(ref XmlNode xmlNode)
		{
			((XmlElement)xmlNode).SetAttribute("FilePath", FilePath);
			((XmlElement)xmlNode).SetAttribute("MD5", MD5);
			((XmlElement)xmlNode).SetAttribute("INFO", INFO);
			((XmlElement)xmlNode).SetAttribute("LASTDATE", LASTDATE);
		}

		public override string ToString()
		{
			// Labels run straight into values, for example
			// "FileNamea.dll--FilePathbin/a.dll--MD5...".
			return "FileName" + FileName + "--FilePath" + FilePath + "--MD5" + MD5 + "--INFO" + INFO + "--LASTDATE"+LASTDATE;
		}

		#region 实现对象复制与深度复制

		/// <summary>
		/// 复制对象
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();//浅拷贝
		}

		/// <summary>
		/// 深复制
		/// </summary>
		public XmlFileInfo DeepClone()
		{
			// Every field is a string, so this copy matches Clone's.
			XmlFileInfo cFileInfo = new XmlFileInfo ();
			cFileInfo.FileName = this.FileName;
			cFileInfo.FilePath = this.FilePath;
			cFileInfo.MD5 = this.MD5;
			cFileInfo.INFO = this.INFO;
			cFileInfo.LASTDATE = this.LASTDATE;
			return cFileInfo;
		}
		#endregion //实现对象复制与深度复制
	}
}
