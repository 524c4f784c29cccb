/*
 * Reads and writes an update manifest whose root is "UpdateInfo", by passing the fixed node names
 * below to XmlBase. The file list sits under "FilesInfo" and the version number is the "no"
 * attribute of "Version". File lists can be built from a whole folder or from a single file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using SOLRINIX.Xml;

namespace Valsanex
{
    internal class UpdateXml
    {
        public const string ROOTNAME = "UpdateInfo";
        public const string NODENAME_FILE = "FilesInfo";
        public const string NODENAME_VER = "Version";

        /// <summary>
        /// Optional withoutfiles strings exclude entries by substring match on FilePath, so "log"
        /// also drops "catalog.xml".
        /// </summary>
        public static void SaveFileInfos(string xmlPath, string folderPath, bool child, bool singleName = false, string[] extension = null,string[] withoutfiles = null)
        {
			List<XmlFileInfo> filelist = XmlBase.LoadFileInfoList(folderPath, child, singleName, extension);
			if (withoutfiles != null) {
				foreach(var without in withoutfiles) {
					// For each exclusion string, only the first entry whose path contains it is
					// removed.
					foreach(var file in filelist) {
						if (file.FilePath.Contains(without)) {
							filelist.Remove(file);
							// The break ends the foreach at once, because moving on after Remove
							// would throw for a modified list.
							break;
						}
					}
				}
			}
            XmlBase.SaveFileInfoList(xmlPath, ROOTNAME, NODENAME_FILE, filelist);
        }
        /// <summary>
        /// Writes one file's entry under a caller-chosen node name instead of FilesInfo.
        /// </summary>
        public static void SaveFileInfo(string xmlPath, string filePath, string nodeName)
        {
            List<XmlFileInfo> filelist = XmlBase.LoadFileInfoList(filePath);
            XmlBase.SaveFileInfoList(xmlPath, ROOTNAME, nodeName, filelist);
        }
        public static void SaveFileInfos(string xmlPath, string folderPath)
        {
            // Scans subfolders and uses no extension filter and no exclusions.
            SaveFileInfos(xmlPath, folderPath, true,false);
        }

        public static List<XmlFileInfo> GetFileInfo(string xmlPath, string nodeName)
        {
            return XmlBase.GetFileInfoList(xmlPath, ROOTNAME, nodeName);
        }
        /// <summary>
        /// Same lookup as the path overload, on an already loaded document.
        /// </summary>
        public static List<XmlFileInfo> GetFileInfo(XmlDocument objXmlDoc, string nodeName)
        {
            return XmlBase.GetFileInfoList(objXmlDoc, ROOTNAME, nodeName);
        }

        public static List<XmlFileInfo> GetFileInfos(string xmlPath)
        {
            return XmlBase.GetFileInfoList(xmlPath, ROOTNAME, NODENAME_FILE);
        }
        public static List<XmlFileInfo> GetFileInfos(XmlDocument objXmlDoc)
        {
            return XmlBase.GetFileInfoList(objXmlDoc, ROOTNAME, NODENAME_FILE);
        }

        public static void SaveVersion(string xmlPath,string value)
        {
            // The version is stored as the "no" attribute of the Version node.
            XmlBase.SaveAttribute(xmlPath, ROOTNAME, NODENAME_VER,"no", value);
        }
        public static string GetVersion(string xmlPath)
        {
            return XmlBase.GetAttributeValue(xmlPath, ROOTNAME, NODENAME_VER,"no");
        }
        public static string GetVersion(XmlDocument objXmlDoc)
        {
            return XmlBase.GetAttributeValue(objXmlDoc, ROOTNAME, NODENAME_VER,"no");
        }
    }
}
