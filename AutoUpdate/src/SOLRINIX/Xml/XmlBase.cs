/*
 * Stores and reads settings and file lists in an XML file, finding elements by slash-separated
 * paths, and builds file lists from a folder scan or a text file. Each public method that takes a
 * path opens or creates the document through CreateXml. It then walks or creates the element path
 * with GetXmlNode, which saves to disk each time it adds an element. The XmlDocument overloads
 * walk a document that is already loaded and never create or save anything. LoadFileInfoList scans
 * a folder with LoadFileName and pairs each file with its MD5 from XmlMD5, its size and its write
 * time.
 */
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using System;

namespace SOLRINIX.Xml
{
    public class XmlBase
    {
        // 在指定路径下查找文件
        // FolderPath：查询的文件夹目录
        // Chlid：    是否允许查找子目录
        // singleName：是否只返回文件名，不带目录
        // extension： 只匹配指定后缀的文件，例如limit
        // extension: 为null时，表示不限制后缀名；数组长度为0时，表示没有后缀名
        //            通常要加上限制条件，以免发现错误
        private static List<string> LoadFileName(DirectoryInfo directoryInfo, bool child, bool singleName = false, String[] extension = null)
        {
            // Recurses into subdirectories when child is true. Any exception, such as access
            // denied, ends the scan of that directory and keeps what was gathered so far, so a
            // partial list comes back without error.
            List<string> xmlFileInfos = new List<string>();
	        try
            {
                foreach (FileSystemInfo fsInfo in directoryInfo.GetFileSystemInfos())
                {
                    if (fsInfo is FileInfo)
                    {
                        FileInfo fs = ((System.IO.FileInfo)fsInfo);
                        string directory = Path.GetDirectoryName(fs.FullName);      // d:\aa\bb\(cc.cc)
                        string extionsion = Path.GetExtension(fs.FullName);         // .cc
                        string fileName = Path.GetFileNameWithoutExtension(fs.FullName);          //  cc

                        // A null array accepts every file with no extension check.
                        if (extension == null)
                        {
                            // With singleName the entry has neither directory nor extension, so
                            // files of the same name in different folders give identical entries.
                            if (singleName)
                                xmlFileInfos.Add(fileName);
                            else
                                xmlFileInfos.Add(fs.FullName);
                        }
                        else
                        {
                            foreach (string exten in extension)
                            {
                                // The comparison is exact and case-sensitive: with extension
                                // {"xml"}, "a.xml" matches but "a.XML" does not. A duplicated
                                // entry adds the file twice, and an empty array matches nothing
                                // because this loop never runs.
                                if (extionsion == "." + exten)
                                {
                                    if (singleName)
                                        xmlFileInfos.Add(fileName);
                                    else
                                        xmlFileInfos.Add(fs.FullName);
                                }
                            }
                        }
                    }
                    else if (fsInfo is DirectoryInfo)
                    {
                        if (child)
                            xmlFileInfos.AddRange(LoadFileName((DirectoryInfo)fsInfo, child, singleName, extension));
                    }
                }
            }
            catch (Exception e)
            {
            }
            return xmlFileInfos;
        }

        public static List<string> LoadFileName(string folderPath, bool child, bool singleName = false, String[] extension = null)
        {
            // The folder is not checked here; for a missing folder the scan throws inside the
            // private overload, which then returns an empty list.
            DirectoryInfo directoryInfo = new DirectoryInfo(folderPath);
            return LoadFileName(directoryInfo, child, singleName, extension);
        }

        // 打开一个Xml文档，如果文档不存在则创建
        public static XmlDocument CreateXml(string xmlPath, string rootNodeName)
        {
            // 如果不存在路径，则创建
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(xmlPath)) && !System.IO.Directory.Exists(Path.GetDirectoryName(xmlPath)))
            {
                // Only the folder part is created. A bare file name has an empty directory part
                // and skips this step.
                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(xmlPath));
            }

            XmlDocument xd = new XmlDocument();
            try
            {
                xd.Load(xmlPath);
            }
            catch (Exception e)
            {
                // Any load failure, whether the file is missing or is not well-formed XML, leads
                // here. A new document with a gb2312 declaration and an empty root named
                // rootNodeName is then built and saved to xmlPath.
                Console.WriteLine(e.Message);
                XmlDeclaration xdecl = xd.CreateXmlDeclaration("1.0", "gb2312", null);
                xd.AppendChild(xdecl);
                XmlElement xeRoot = xd.CreateElement("", rootNodeName, "");
                xd.AppendChild(xeRoot);
                xd.Save(xmlPath);
            }
            return xd;
        }

        /// <summary>
        /// Scans one level only and returns the first child whose Name equals nodeName exactly, or
        /// null when none matches.
        /// </summary>
        private static XmlNode GetXmlNode(string nodeName, XmlNodeList nodeList)
        {
            XmlNode nodeReturn = null;
            foreach (XmlNode nodeTemp in nodeList)
            {
                // 允许重复
                if (nodeTemp.Name == nodeName)
                {
                    nodeReturn = nodeTemp;
                    break;
                }
            }
            return nodeReturn;
        }

        //创建并返回节点
        private static XmlNode GetXmlNode(string xmlPath, ref XmlDocument objXmlDoc, string nodeName)
        {
            // Empty segments are dropped, so "Config//Update/" gives ["Config","Update"]. The
            // first segment is matched against the document's own children, so it must name the
            // root element.
            string[] strNodeArr = nodeName.Split(new string[] { "/" }, System.StringSplitOptions.RemoveEmptyEntries);
            //读取根节点的子节点  
            XmlNodeList nodeList = objXmlDoc.ChildNodes;
            XmlNode objXmlNode = null;
            XmlNode parentTemp = null;
            for (int i = 0; i < strNodeArr.Length; i++)
            {
                //在节点中寻找制定的名称  
                objXmlNode = GetXmlNode(strNodeArr[i], nodeList);

                // 如果没有找到指定节点则添加    
                if (objXmlNode != null)
                {
                    nodeList = objXmlNode.ChildNodes;
                    parentTemp = objXmlNode;
                }
                else
                {
                    // 如果不保存，则直接退出
                    if (xmlPath == null || xmlPath.Length == 0)
                        return null;

                    // With an xmlPath, a missing segment is created under the last node found, and
                    // the file is saved at once, before the next segment is handled. An empty
                    // xmlPath instead returns null at the first missing segment.
                    XmlElement objEle = objXmlDoc.CreateElement("", strNodeArr[i], "");
                    parentTemp.AppendChild(objEle);
                    objXmlDoc.Save(xmlPath);
                    // The parent's children are scanned again to pick up the new element, which
                    // becomes both the result so far and the parent for the next segment.
                    nodeList = parentTemp.ChildNodes;
                    foreach (XmlNode node in nodeList)
                    {
                        if (node.Name == strNodeArr[i])
                        {
                            objXmlNode = node;
                            parentTemp = node;
                            break;
                        }
                    }
                }
            }

            // Returns the node for the last segment, or null when the path has no segments.
            return objXmlNode;
        }

        private static void SetAttribute(ref XmlElement xmlElement, string attributeName, string attributeValue)
        {
            xmlElement.SetAttribute(attributeName, attributeValue);
        }
        /// <summary>
        /// The node must be an XmlElement; any other node type makes the cast throw.
        /// </summary>
        private static void SetAttribute(ref XmlNode xmlNode, string attributeName, string attributeValue)
        {
            ((XmlElement)xmlNode).SetAttribute(attributeName, attributeValue);
        }

        // 如果存在节点，则修改属性值
        // 如果不存在节点，则创建节点
        public static void SaveAttribute(string xmlPath, string parentName, string nodeName, string attributeName, string attributeValue)
        {
            // The first segment of parentName becomes the root name if the file has to be created.
            string[] strNodeArr = parentName.Split(new string[] { "/" }, System.StringSplitOptions.RemoveEmptyEntries);
            XmlDocument objXmlDoc = CreateXml(xmlPath, strNodeArr[0]);

            // For parentName "Config/Update" and nodeName "Server", the path Config/Update/Server
            // is created as needed and the attribute is written on Server. The file is then saved
            // again even if nothing changed.
            XmlNode xNode = GetXmlNode(xmlPath, ref objXmlDoc, parentName + "/" + nodeName);

            SetAttribute(ref xNode, attributeName, attributeValue);

            objXmlDoc.Save(xmlPath);
        }

        public static string GetAttributeValue(string xmlPath, string parentName, string nodeName, string attributeName)
        {
            string[] strNodeArr = parentName.Split(new string[] { "/" }, System.StringSplitOptions.RemoveEmptyEntries);
            XmlDocument objXmlDoc = CreateXml(xmlPath, strNodeArr[0]);

            // Reading by path also creates and saves any missing file or element on that path.
            XmlNode xNode = GetXmlNode(xmlPath, ref objXmlDoc, parentName + "/" + nodeName);

            try
            {
                // For a missing attribute the indexer returns null, so this access throws and the
                // catch returns null.
                string str = System.Convert.ToString(xNode.Attributes[attributeName].InnerText);
                return str;
            }
            catch
            {
                return null;
            }
        }

        public static string GetAttributeValue(XmlDocument objXmlDoc, string parentName, string nodeName, string attributeName)
        {
            // The empty path leaves the document unchanged: a missing node yields null, which the
            // catch below turns into a null result.
            XmlNode xNode = GetXmlNode("", ref objXmlDoc, parentName + "/" + nodeName);
            try
            {
                string str = System.Convert.ToString(xNode.Attributes[attributeName].InnerText);
                return str;
            }
            catch
            {
                return null;
            }
        }

        public static void SaveFileInfoList(string xmlPath, string parentName, string nodeName, List<XmlFileInfo> xmlFileInfos)
        {
            string[] strNodeArr = parentName.Split(new string[] { "/" }, System.StringSplitOptions.RemoveEmptyEntries);
            XmlDocument objXmlDoc = CreateXml(xmlPath, strNodeArr[0]);
            // The result is replaced in the loop, but this call makes sure the container element
            // exists and is saved even when the list is empty.
            XmlNode xNode = GetXmlNode(xmlPath, ref objXmlDoc, parentName + "/" + nodeName);

            foreach (XmlFileInfo xmlFile in xmlFileInfos)
            {
                // Each FileName becomes an element name, so it must be a valid XML name. Entries
                // that share a FileName are all handed the same element.
                xNode = GetXmlNode(xmlPath, ref objXmlDoc, parentName + "/" + nodeName + "/" + xmlFile.FileName);
                xmlFile.Set(ref xNode);
            }

            objXmlDoc.Save(xmlPath);
        }

        public static List<XmlFileInfo> GetFileInfoList(string xmlPath, string parentName, string nodeName)
        {
            string[] strNodeArr = parentName.Split(new string[] { "/" }, System.StringSplitOptions.RemoveEmptyEntries);
            XmlDocument objXmlDoc = CreateXml(xmlPath, strNodeArr[0]);
            XmlNode xNode = GetXmlNode(xmlPath, ref objXmlDoc, parentName + "/" + nodeName);

            List<XmlFileInfo> xmlFileInfos = new List<XmlFileInfo>();
            foreach (XmlNode node in xNode.ChildNodes)
            {
                XmlFileInfo xmlFile = new XmlFileInfo();
                xmlFile.Append(node);
                // Children that give an empty FileName after Append are left out of the result.
                if (xmlFile.FileName != "")
                {
                    xmlFileInfos.Add(xmlFile);
                }
            }

            return xmlFileInfos;
        }

        public static List<XmlFileInfo> GetFileInfoList(XmlDocument objXmlDoc, string parentName, string nodeName)
        {
            XmlNode xNode = GetXmlNode("", ref objXmlDoc, parentName + "/" + nodeName);

            List<XmlFileInfo> xmlFileInfos = new List<XmlFileInfo>();
            // This check is needed because the empty path never creates the container, unlike the
            // path-based overload.
            if (xNode == null)
                return xmlFileInfos;
            foreach (XmlNode node in xNode.ChildNodes)
            {
                XmlFileInfo xmlFile = new XmlFileInfo();
                xmlFile.Append(node);
                if (xmlFile.FileName != "")
                {
                    xmlFileInfos.Add(xmlFile);
                }
            }

            return xmlFileInfos;
        }

        // 创建一个List<XmlFile>
        // FolderPath：查询的文件夹目录
        // Chlid：    是否允许查找子目录
        // singleName：是否只返回文件名，不带目录
        // extension： 只匹配指定后缀的文件，例如limit
        // extension: 为null时，表示不限制后缀名；数组长度为0时，表示没有后缀名
        //            通常要加上限制条件，以免发现错误
        public static List<XmlFileInfo> LoadFileInfoList(string folderPath, bool child, bool singleName = false, String[] extension = null)
        {
            List<XmlFileInfo> xmlFileInfos = new List<XmlFileInfo>();
            List<string> xmlStringList = LoadFileName(folderPath, child, singleName, extension);
            for (int i = 0; i < xmlStringList.Count; i++)
            {
                try
                {
                    XmlFileInfo xmlFile = null;
                    string filePath = xmlStringList[i];
                    System.IO.FileInfo fileInfo = new FileInfo(filePath);

                    // Every occurrence of the startup folder is removed. With StartupPath
                    // "C:\App", the file "C:\App\bin\a.dll" is stored as "\bin\a.dll", and files
                    // outside it keep their full path.
                    string path = xmlStringList[i].Replace(Application.StartupPath, "");
                    string fileName = System.IO.Path.GetFileNameWithoutExtension(path);

                    // The size is stored as a byte count string, and the write time in the current
                    // culture's default format.
                    xmlFile = new XmlFileInfo(fileName, path, XmlMD5.Create(filePath), fileInfo.Length.ToString(), fileInfo.LastWriteTime.ToString());
                    if (xmlFileInfos != null)
                        xmlFileInfos.Add(xmlFile);
                }
                catch (Exception e)
                {
                    // A file that cannot be read or hashed is logged and skipped, and the rest of
                    // the list is still built.
                    Console.WriteLine(e.Message);
                }
            }

            return xmlFileInfos;
        }

        public static List<XmlFileInfo> LoadFileInfoList(string filePath)
        {
            List<XmlFileInfo> xmlFileInfos = new List<XmlFileInfo>();

            // 使用UTF8可以识别所有文字，但文件长度会变长
            using (StreamReader sRead = new StreamReader(filePath, System.Text.Encoding.GetEncoding("gb2312")))
            {
                int i = 0;
                try
                {
                    String line;
                    XmlFileInfo xmlFile = null;
                    while ((line = sRead.ReadLine()) != null)
                    {
                        i++;

                        // Lines are numbered from 1 into the names Desc01, Desc02 and so on; from
                        // the 100th line the name has three digits, such as Desc100. The line text
                        // goes in the argument position that carries the size in the folder
                        // overload.
                        xmlFile = new XmlFileInfo("Desc" + i.ToString("00"), "", "", line, "");
                        if (xmlFileInfos != null)
                            xmlFileInfos.Add(xmlFile);
                    }
                }
                catch (Exception e)
                {
                    // A read error stops at that line and keeps the entries read before it.
                    Console.WriteLine(e.Message);
                }
            }
            return xmlFileInfos;
        }
    }
}
