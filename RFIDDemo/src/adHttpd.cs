/*
 * Fetches an XML document with WebRequest and reads attribute values from it by a slash-separated
 * path. GetNewFileInfo is the entry point: it loads the document from a URL and reads the "no"
 * attribute of UpdateInfo/Version, UpdateInfo/FilePathA and UpdateInfo/FilePathB into an
 * ADFileInfos. Path lookup walks child nodes one level at a time. With an empty file path, which
 * GetAttributeValue passes, a missing node yields null instead of being created.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml;


namespace Valsanex
{
    public class adHttpd
    {
        public static XmlDocument RequestXml(string URL)
        {
            WebRequest request = WebRequest.Create(URL);
            // GetResponse blocks until the server answers and throws WebException on failure.
            // Nothing here catches it, so the error reaches the caller of GetNewFileInfo.
            WebResponse response = request.GetResponse();
            Stream responseStream = response.GetResponseStream();

            XmlDocument doc = new XmlDocument();
            // A null XmlResolver stops Load from fetching external DTDs or entities that the
            // response refers to.
            doc.XmlResolver = null;
            doc.Load(responseStream);

            return doc;
        }

        #region 独立方法
        /// <summary>
        /// 获取下一个XML节点
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="nodeList"></param>
        /// <returns></returns>
        private static XmlNode GetXmlNode(string nodeName, XmlNodeList nodeList)
        {
            XmlNode xNode = null;
            // Returns the first node in the list whose Name matches exactly (case-sensitive), or
            // null if none does.
            foreach (XmlNode node in nodeList)
            {
                if (node.Name == nodeName)
                {
                    xNode = node;
                    break;
                }
            }
            return xNode;
        }
        /// <summary>
        /// 获取XML节点，如果节点不存在则创建节点。
        /// </summary>
        /// <param name="objXmlDoc">XML对象</param>
        /// <param name="nodeName">节点路径：如Header/IsRead</param>
        /// <returns></returns>
        private static XmlNode GetXmlNode(string xmlPath, ref XmlDocument objXmlDoc, string nodeName)
        {
            // Empty segments are dropped, so "UpdateInfo//Version" and "/UpdateInfo/Version" both
            // split into the same two names.
            string[] Nodes = nodeName.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            // The walk starts from the document's own children, so the first segment must name the
            // root element.
            XmlNodeList xNodeList = objXmlDoc.ChildNodes;
            XmlNode xNode = null;
            XmlNode TNode = null;

            for (int i = 0; i < Nodes.Length; i++)
            {
                xNode = GetXmlNode(Nodes[i], xNodeList);
                if (xNode != null)
                {
                    xNodeList = xNode.ChildNodes;
                    TNode = xNode;
                }
                else
                {
                    // With no file path, a missing level ends the lookup with null. Otherwise the
                    // element is appended under the last node found and the whole document is
                    // saved to xmlPath.
                    if (xmlPath == null || xmlPath.Length == 0) return null;

                    //在当前节点下创建子节点
                    XmlElement root = objXmlDoc.CreateElement("", Nodes[i], "");
                    TNode.AppendChild(root);
                    objXmlDoc.Save(xmlPath);

                    // The parent's children are scanned again to pick up the new element, which
                    // becomes the parent for the next segment.
                    xNodeList = TNode.ChildNodes;
                    foreach (XmlNode node in xNodeList)
                    {
                        if (node.Name == Nodes[i])
                        {
                            xNode = node;
                            TNode = node;
                            break;
                        }
                    }
                }
            }
            return xNode;
        }
        /// <summary>
        /// 获取XML节点属性值，节点或属性不存在时返回null。
        /// </summary>
        /// <param name="objXmlDoc">XML对象</param>
        /// <param name="parentName">父节点名称</param>
        /// <param name="nodeName">节点名称</param>
        /// <param name="attributeName">节点属性名称</param>
        /// <returns></returns>
        public static string GetAttributeValue(XmlDocument objXmlDoc, string parentName, string nodeName, string attributeName)
        {
            //获取XML节点
            XmlNode xNode = GetXmlNode("", ref objXmlDoc, parentName + "/" + nodeName);
            // A missing node or attribute causes a NullReferenceException on xNode or on the
            // indexer result; the catch turns any such failure into null.
            try
            {
                string attributeValue = Convert.ToString(xNode.Attributes[attributeName].InnerText);
                return attributeValue;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取网络目标文件
        /// </summary>
        /// <returns></returns>
        public static ADFileInfos GetNewFileInfo(string url)
        {
            ADFileInfos info = new ADFileInfos();
            XmlDocument doc = adHttpd.RequestXml(url);
            // Each field is the "no" attribute of a child of UpdateInfo, for example a Version
            // element under UpdateInfo. A missing entry leaves that property null.
            info.Version = GetAttributeValue(doc, "UpdateInfo", "Version", "no");
            info.FilePathA = GetAttributeValue(doc, "UpdateInfo", "FilePathA", "no");
            info.FilePathB = GetAttributeValue(doc, "UpdateInfo", "FilePathB", "no");

            return info;
        }

        /// <summary>
        /// Holds the three strings; any of them may be null.
        /// </summary>
        public class ADFileInfos
        {
            public string Version
            {
                get;
                set;
            }
            public string FilePathA
            {
                get;
                set;
            }
            public string FilePathB
            {
                get;
                set;
            }
        }

        #endregion
    }
}
