/*
 * Asks a version server for its version over TCP and keeps local version details in an XML file
 * under the application's ads folder. GetVersion resolves the host, pings it, connects, sends the
 * request text encoded as gb2312 and polls for a reply. It returns either the server's reply or a
 * "SYN|VERSION|Err:<status>" string. The static methods save a list of name/info pairs as Node
 * elements, load them back through SynVerInfo.AddXmlNode and flatten them into "Name:Info|" text.
 * SaveVersionInfo builds the fixed list of entries that is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace SOLRINIX.SynFiles
{
    /// <summary>
    /// 版本操作
    /// </summary>
    public class SynVersion
    {
        /// <summary>
        /// Request text sent to the server, and also the prefix of every result string that
        /// SetMesssage builds.
        /// </summary>
        private const string VER_GET = "SYN|VERSION";
        //用来保存版本信息文件，只存在本地
        public static string SYN_VERSION_PATH = Application.StartupPath + "\\ads\\adver.ads";
        /// <summary>
        /// Relative form of SYN_VERSION_PATH; that field is static and not readonly, and is
        /// computed once from the startup path.
        /// </summary>
        public const string SYN_VERSION = "\\ads\\adver.ads";

        //组合成通讯信息

        private string SetMesssage(string info)
        {
            string strTemp = VER_GET + "|" + info;
            return strTemp;
        }

        /// <summary>
        /// For example, SynStatus.ErrService produces "SYN|VERSION|Err:ErrService".
        /// </summary>
        private string SetMesssage(SynStatus status)
        {
            //    0: 成功
            //    1: 本地未更新
            //    2: 有新版本
            //    3: 服务器未启动服务
            //    4: 下载错误
            //    5: 上传错误
            //    6: 核对版本错误
            //    7: 连接服务器错误
            //    8:  程序执行错误
            return VER_GET + "|" + "Err:" + status.ToString();
        }

        public string GetVersion(string host = "update.example", int port = 11001)
        {
            //获取IP地址
            string ip = host;
            // Host names that are not dotted IPv4 text are resolved to an address for Connect; the
            // ping below still uses the original host string.
            if (!IPTrans.IsIPv4(ip))
            {
                ip = IPTrans.GetIPAddress(ip).ToString();
            }
            // Result kept when the server connects but sends no usable reply.
            string receivemsg = SetMesssage(SynStatus.ErrVer);
            // A failed ping returns the NonService message before any socket is created.
            if (IPTrans.Ping(host) == System.Net.NetworkInformation.IPStatus.Success)
            {
                Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    client.Connect(new System.Net.IPEndPoint(System.Net.IPAddress.Parse(ip), port));
                }
                catch (Exception)
                {
                    // A refused or failed connection returns the ErrService message.
                    return SetMesssage(SynStatus.ErrService);
                }
                if (client.Connected)
                {
                    byte[] sendstr;
                    sendstr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(VER_GET);
                    client.Send(sendstr);
                    // The check runs before the decrement, so the loop sleeps 30 times, about 30 ×
                    // 20 ms = 600 ms, while at most 4 bytes are buffered; on the 31st check it
                    // disconnects and returns ErrVer.
                    int timeout = 30;
                    while (client.Available <= 4)
                    {
                        if (timeout-- > 0)
                            Thread.Sleep(20);
                        else
                        {
                            client.Disconnect(false);
                            client.Close();
                            return SetMesssage(SynStatus.ErrVer);
                        }
                    }
                    // Short extra wait so more of the reply can arrive before Available is read
                    // once and all of it is taken in a single Receive.
                    Thread.Sleep(20);
                    // A reply is kept only if it is longer than the 11-character request; with 5
                    // to 11 bytes available, the ErrVer message set earlier is returned.
                    if (client.Available > VER_GET.Length)
                    {
                        byte[] recev = new byte[client.Available];
                        client.Receive(recev);
                        receivemsg = System.Text.Encoding.GetEncoding("gb2312").GetString(recev);
                    }
                    client.Disconnect(false);
                    client.Close();
                }
            }
            else
            {
                //ping不通
                return SetMesssage(SynStatus.NonService);
            }
            return receivemsg;

        }
        //存储版本信息到.ads文件只有本地使用
        public static void SaveSynVersion(List<SynVerInfo> verInfoList)
        {
            try
            {
                // Any deletion error, such as the file not existing, is ignored and saving
                // continues.
                File.Delete(SYN_VERSION_PATH);
            }
            catch
            { }

            // Each entry becomes a Node element under the document root, carrying the Name and
            // Info attributes that SynVerInfo.AddXmlNode expects.
            XmlDocument doc = SynBase.LoadSynFileXml(SYN_VERSION_PATH);
            XmlNode root = doc.DocumentElement;
            foreach (SynVerInfo item in verInfoList)
            {
                XmlElement xe = doc.CreateElement("Node");
                xe.SetAttribute("Name", item.Name);
                xe.SetAttribute("Info", item.Info);
                root.AppendChild(xe);
            }
            doc.Save(SYN_VERSION_PATH);
        }

        //将版本信息从.ads文件中加载
        public static List<SynVerInfo> LoadSynVersion()
        {
            List<SynVerInfo> synFileInfo = new List<SynVerInfo>();
            //打开一个XML传文件列表记性
            XmlDocument doc = SynBase.LoadSynFileXml(SYN_VERSION_PATH);
            XmlElement root = doc.DocumentElement;
            // Child nodes for which AddXmlNode returns false, because Name or Info is missing, are
            // left out of the result.
            foreach (XmlNode child in root.ChildNodes)
            {
                SynVerInfo mSFI = new SynVerInfo();
                if (mSFI.AddXmlNode(child))
                    synFileInfo.Add(mSFI);
            }
            return synFileInfo;
        }
        //返回格式：Name1:Info1 | Name2:Info2 | .....
        public static string LoadVersionInfo()
        {
            // Each entry appends "Name:Info|", so the text ends with a separator; entries Ver=1.2
            // and Type=A give "Ver:1.2|Type:A|", and an empty list gives an empty string.
            string strTemp = "";
            List<SynVerInfo> list = LoadSynVersion();
            foreach (SynVerInfo item in list)
            {
                strTemp = strTemp + item.Name + ":" + item.Info + "|";
            }
            return strTemp;
        }

        public static void SaveVersionInfo(string ver, string type, string en, string cn)
        {
            //存储本地版本信息
            List<SynVerInfo> lst = new List<SynVerInfo>();

            lst.Add(new SynVerInfo("Ver", ver));
            lst.Add(new SynVerInfo("Type", type));
            // The date text uses the current culture's short date format, so it differs between
            // machines with different regional settings.
            lst.Add(new SynVerInfo("VerDate", System.DateTime.Now.ToShortDateString()));
            lst.Add(new SynVerInfo("Log_EN", en));
            lst.Add(new SynVerInfo("Log_CN", cn));
            // Attention and ForceDown are always saved as empty strings.
            lst.Add(new SynVerInfo("Attention", ""));
            lst.Add(new SynVerInfo("ForceDown", ""));
            // The local version file is rewritten with exactly these seven entries.
            SynVersion.SaveSynVersion(lst);
        }
    }

}
