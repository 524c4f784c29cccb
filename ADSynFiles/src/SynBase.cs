/*
 * Provides static helpers for synchronizing files over TCP: a background listener answers text
 * requests with a file transfer or a version string, while Download and Upload connect as clients,
 * send a request, hand the socket to FileTransmission and block in a polling loop. Transfer events
 * pass through private handlers that update shared static flags (IsDownload/IsDownloadAlive,
 * IsUpload/IsUploadAlive), which the polling loops read before the events are forwarded to
 * ShowFileTransmission. The Init methods must run before a transfer or listen starts; otherwise
 * the endpoints stay at loopback or any address on port 11001. The rest of the class keeps an XML
 * list of synchronized files at SYN_PATH, keyed by paths relative to the startup folder, with MD5,
 * size and last write time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SOLRINIX.SynFiles
{
    /// <summary>
    /// 同步功能功能类
    /// </summary>
    public class SynBase
    {
        /// <summary>
        /// 收发开始是否
        /// </summary>
        public static bool IsDownload = false;
        /// <summary>
        /// Liveness flag for Download's wait loop: the transfer handler clears it whenever a block
        /// finishes or is hashed, and the loop sets it back each time its window expires, so a
        /// window that ends with it still true means there was no block progress.
        /// </summary>
        private static bool IsDownloadAlive = false;
        /// <summary>
        /// 发送IP终端
        /// </summary>
        static IPEndPoint mDownloadIep = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 11001);
        /// <summary>
        /// 本机监听接口
        /// </summary>
        static IPEndPoint mListenIep = new IPEndPoint(IPAddress.Any, 11001);
        /// <summary>
        /// 监听开始是否
        /// </summary>
        public static bool IsListen = false;
        /// <summary>
        /// 收发开始是否
        /// </summary>
        public static bool IsUpload = false;
        /// <summary>
        /// The same liveness flag for Upload's wait loop, cleared by the upload handler on block
        /// progress.
        /// </summary>
        private static bool IsUploadAlive = false;
        /// <summary>
        /// 同步配置文件路径
        /// </summary>
        public static string SYN_PATH = Application.StartupPath + SYN_NAME;
        /// <summary>
        /// Relative to the startup folder; SYN_PATH prefixes Application.StartupPath, so the list
        /// sits in an "ads" subfolder beside the executable.
        /// </summary>
        public const string SYN_NAME = "\\ads\\adsyn.ads";
        /// <summary>
        /// 发送IP终端
        /// </summary>
        static IPEndPoint mUploadIep = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 11001);

        /// <summary>
        /// 下载文件初始化
        /// </summary>
        /// <param name="host">服务IP</param>
        /// <param name="port">服务监听NP</param>
        public static void DownloadInit(string host, int port = 11001)
        {
            string ih = host;
            // Hosts that IPTrans.IsIPv4 rejects are resolved through IPTrans.GetIPAddress and its
            // text form parsed back, so a host name can be given as well as a dotted address.
            if (!IPTrans.IsIPv4(ih))
            {
                ih = IPTrans.GetIPAddress(ih).ToString();
            }
            mDownloadIep = new IPEndPoint(IPAddress.Parse(ih), port);
        }

        /// <summary>
        /// 下载文件初始化
        /// </summary>
        /// <param name="iep">服务监听NP</param>
        public static void DownloadInit(IPEndPoint iep)
        {
            // Replaces the endpoint used by every later Download call.
            mDownloadIep = iep;
        }

        /// <summary>
        /// 下载一个文件
        /// </summary>
        /// <param name="fileFullName">短文件名</param>
        /// <returns></returns>
        public static SynStatus Download(string fileFullName)
        {
            // Every call opens a new IPv4 TCP connection to the endpoint set by DownloadInit.
            Socket client = new Socket (AddressFamily.InterNetwork , SocketType.Stream , ProtocolType.Tcp);
            try
            {
                client.Connect(mDownloadIep);
            }
            catch(Exception)
            {
                // The connect threw, so no transfer started; IsDownload is cleared and NonService
                // tells callers the server could not be reached.
                IsDownload = false;
                return SynStatus.NonService;
            }
            if (client.Connected)
            {
                // Requests are plain gb2312 text; the listener matches them with Contains, so this
                // token selects its download branch.
                byte[] bywClient = System.Text.Encoding.GetEncoding("gb2312").GetBytes("SYN|DOWNLOAD");
                client.Send(bywClient);
                // Waits for the server's "SYN|DOWNLOAD|OK" reply: up to 30 polls of 20 ms, about
                // 600 ms, for more than 4 bytes; if they do not arrive, the socket is closed and
                // ErrDownload returned.
                int reCount = 30;
                while (client.Available <= 4)//如果可用数据不大于4，则继续判断
                {
                    if (reCount-- > 0)
                    {
                        System.Threading.Thread.Sleep(20);
                    }else
                    {
                        client.Disconnect(false);
                        client.Close();
                        return SynStatus.ErrDownload;
                    }
                }
                // A short extra pause lets the rest of the reply arrive before it is read in one
                // piece.
                System.Threading.Thread.Sleep(20);
                if (client.Available > 0)
                {
                    // The reply is read only to drain it from the socket, so FileTransmission
                    // starts on a stream that begins with transfer data; its content is not
                    // checked.
                    byte[] bytClient = new byte[client.Available];
                    client.Receive(bytClient);
                    // Passes false where the listener passes true for the same request, so the two
                    // ends take opposite roles in FileTransmission; the file is placed relative to
                    // the startup folder.
                    FileTransmission tran = new FileTransmission(client, false, Application.StartupPath, fileFullName);
                    tran.ShowFileTransmission += Download_ShowFileTransmission;
                    // Both flags are set before CreateTask so that an event raised early by the
                    // transfer is not overwritten afterwards.
                    IsDownload = true;
                    IsDownloadAlive = true;
                    tran.CreateTask();
                    // Watchdog: after every 250 polls of 10 ms (about 2.5 s) the loop checks
                    // whether the handler reported block progress by clearing IsDownloadAlive; if
                    // so it re-arms for another window, if not it gives up with ErrDownload. The
                    // loop ends normally when the handler clears IsDownload.
                    int repeatCount = 250;
                    while (IsDownload)
                    {
                        if (repeatCount-- > 0)
                        {
                            System.Threading.Thread.Sleep(10);
                            // Pumps window messages so the form stays responsive while this call
                            // blocks the calling thread.
                            Application.DoEvents();
                        }
                        else
                        {
                            if (!IsDownloadAlive)
                            {
                                repeatCount = 250;
                                IsDownloadAlive = true;
                            }
                            else
                            {
                                IsDownload = false;
                                IsDownloadAlive = false;
                                return SynStatus.ErrDownload;
                            }
                        }
                    }
                }
            }
            // Reached once the handler has cleared IsDownload, or when the socket did not report
            // itself connected.
            return SynStatus.Succeed;
        }

        /// <summary>
        /// 传输事件
        /// </summary>
        public static event FileTransCommEventHandler ShowFileTransmission;

        /// <summary>
        /// Routes download events: final states (all finished, finished with error, connection
        /// lost) end Download's loop, while block states count as progress for its watchdog; each
        /// event is then forwarded to ShowFileTransmission subscribers.
        /// </summary>
        private static void Download_ShowFileTransmission(object sender, FileTransCommEventArgs e)
        {
            // The sender is cast directly, so it must be a FileTransBase; any other sender throws
            // InvalidCastException.
            FileTransBase ftb = (FileTransBase)sender;
            if (ftb.Status == TransmissionStatus.FinishedAll || ftb.Status == TransmissionStatus.FinishedError
                || ftb.Status == TransmissionStatus.ConnectLost)
            {
                IsDownload = false;
                IsDownloadAlive = false;
            }
            else if(ftb.Status == TransmissionStatus.BlockFinished || ftb.Status == TransmissionStatus.BlockHashed)
            {
                IsDownloadAlive = false;
            }
            //事件
            if (ShowFileTransmission != null) ShowFileTransmission(sender, e);
        }

        /// <summary>
        /// 更新文件列表中数据
        /// </summary>
        /// <param name="synFiles"></param>
        public static SynStatus DownloadFiles(List<SynInfo> synFiles)
        {
            // Files are fetched one at a time in list order; the first status other than Succeed
            // stops the run and is returned, so later files are not attempted. An empty list
            // returns Succeed.
            SynStatus status = SynStatus.Succeed;
            foreach (SynInfo synInfo in synFiles)
            {
                status = Download(synInfo.FileName);
                if (status != SynStatus.Succeed) return status;
            }
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            return SynStatus.Succeed;
        }
        #region ListenMethods
        /// <summary>
        /// 侦听初始化
        /// </summary>
        /// <param name="host">服务绑定的IP</param>
        /// <param name="port">服务绑定的端口</param>
        public static void ListenInit(string host, int port = 11001)
        {
            // A running listener is stopped first, since its socket is bound to the old endpoint;
            // ListenStart must be called again afterwards.
            if (IsListen) ListenStop();
            string ih = host;
            if (!IPTrans.IsIPv4(ih))
            {
                ih = IPTrans.GetIPAddress(ih).ToString();
            }
            mListenIep = new IPEndPoint(IPAddress.Parse(ih), port);
        }
        /// <summary>
        /// 侦听初始化
        /// </summary>
        /// <param name="iep">服务绑定IP接口</param>
        public static void ListenInit(IPEndPoint iep)
        {
            if (IsListen) ListenStop();
            mListenIep = iep;
        }
        /// <summary>
        /// 启动服务器侦听
        /// </summary>
        public static void ListenStart()
        {
            // Accept blocks, so listening runs on a background thread, which does not keep the
            // process alive at exit.
            ListenThread = new System.Threading.Thread(new System.Threading.ThreadStart(BeginListen));
            ListenThread.IsBackground = true;
            ListenThread.Start();
            // Set after the thread starts; BeginListen reads it only in its error path.
            IsListen = true;
        }
        /// <summary>
        /// 停止侦听
        /// </summary>
        public static void ListenStop()
        {
            // Cleared before the socket is closed: closing makes the blocked Accept throw, and
            // BeginListen treats an exception with IsListen false as a normal stop and shows no
            // message.
            IsListen = false;
            if (ListenSocket != null)
            {
                ListenSocket.Close();
                ListenSocket = null;
            }
            if (ListenThread != null)
            {
                ListenThread.Abort();
                ListenThread = null;
            }
        }

        /// <summary>
        /// Shared between ListenStart/ListenStop and the listener thread; both are null when not
        /// listening.
        /// </summary>
        static Socket ListenSocket;
        static System.Threading.Thread ListenThread;

        /// <summary>
        /// 开始侦听
        /// </summary>
        private static void BeginListen()
        {
            try
            {
                ListenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ListenSocket.Bind(mListenIep);
                // Up to 100 pending connections can wait while the current one is being handled.
                ListenSocket.Listen(100);
                do
                {
                    // Connections are handled one after another on this thread; the next Accept
                    // runs only after the current request has been dispatched.
                    Socket touchSocket = ListenSocket.Accept();
                    try
                    {
                    int bufLen = 0;
                    // Same wait as on the client side: up to 30 polls of 20 ms for more than 4
                    // bytes of request; on timeout bufLen is forced to 0 so nothing is read from
                    // the closed socket.
                    int reCount = 30;
                    while (bufLen <= 4)
                    {
                        bufLen = touchSocket.Available;
                        if (reCount-- > 0)
                        {
                            System.Threading.Thread.Sleep(20);
                        }
                        else
                        {
                            touchSocket.Disconnect(false);
                            touchSocket.Close();
                            bufLen = 0;
                            break;
                        }
                    }
                    // bufLen was sampled before this pause, so only that many bytes are read even
                    // if more have arrived.
                    System.Threading.Thread.Sleep(20);
                    if (bufLen > 0)//如果接收到了数据
                    {
                        byte[] bufReceive = new byte[bufLen];
                        touchSocket.Receive(bufReceive);
                        string theRequest = System.Text.Encoding.GetEncoding("gb2312").GetString(bufReceive, 0, bufLen);
                        // Branches are tested in order with Contains, with "SYN|DOWNLOAD" tested
                        // first.
                        if (theRequest.Contains("SYN|DOWNLOAD"))//如果是下载请求
                        {
                            // This OK reply is the one Download waits for and drains before its
                            // transfer starts.
                            byte[] bufo = System.Text.Encoding.GetEncoding("gb2312").GetBytes("SYN|DOWNLOAD|OK");
                            touchSocket.Send(bufo);
                            // true here is the opposite of the downloading client's false, pairing
                            // the two FileTransmission ends; this side passes empty paths.
                            FileTransmission tran = new FileTransmission(touchSocket, true, "", "");
                            tran.ShowFileTransmission += Listen_ShowFileTransmission;
                            tran.CreateTask();
                        }
                        else if (theRequest.Contains("SYN|UPLOAD"))//如果是上传请求
                        {
                            // No reply is sent for uploads; Upload starts its transfer right after
                            // sending the request, passing true on its side.
                            FileTransmission tran = new FileTransmission(touchSocket, false, "", "");
                            tran.ShowFileTransmission += Listen_ShowFileTransmission;
                            tran.CreateTask();
                        }
                        else if (theRequest.Contains("SYN|VERSION"))//如果是版本查询
                        {
                            // Version requests are answered on the same connection as
                            // "SYN|VERSION|" plus SynVersion.LoadVersionInfo() plus "|OK", and the
                            // socket is then closed.
                            string verInfo = SynVersion.LoadVersionInfo();               
                            byte[] bufO = System.Text.Encoding.GetEncoding("gb2312").GetBytes("SYN|VERSION|" + verInfo + "|OK");
                            touchSocket.Send(bufO);
                            touchSocket.Disconnect(false);
                            touchSocket.Close();
                        }
                    }//end if Receive
                    }
                    catch (SocketException)
                    {
                        // A socket error ends only this connection; the loop goes on to the next
                        // Accept.
                        touchSocket.Close();
                    }
                } while (true);
            }
            catch (Exception err)
            {
                // Any other exception, including the one from closing ListenSocket, leaves the
                // loop; a message is shown only when the stop did not come through ListenStop,
                // which clears IsListen first.
                if (IsListen)
                {
                    ListenStop();
                    System.Windows.Forms.MessageBox.Show(err.Message, "文件系统", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Listener-side transfers touch no wait flags; their events are only forwarded.
        /// </summary>
        private static void Listen_ShowFileTransmission(object sender, FileTransCommEventArgs e)
        {
            //事件
            if (ShowFileTransmission != null) ShowFileTransmission(sender, e);
        }
        #endregion

        #region UploadMethods
        /// <summary>
        /// 初始化上传文件
        /// </summary>
        /// <param name="host">服务器IP</param>
        /// <param name="port">服务器监听NP</param>
        public static void UploadInit(string host, int port = 11001)
        {
            string ih = host;
            // Resolved the same way as in DownloadInit.
            if (!IPTrans.IsIPv4(ih))
            {
                ih = IPTrans.GetIPAddress(ih).ToString();
            }
            mUploadIep = new IPEndPoint(IPAddress.Parse(ih), port);
        }
        /// <summary>
        /// 初始化上传文件
        /// </summary>
        /// <param name="iep">服务器监听NP</param>
        public static void UploadInit(IPEndPoint iep)
        {
            mUploadIep = iep;
        }

        /// <summary>
        /// Upload counterpart of Download_ShowFileTransmission: final states clear IsUpload to end
        /// Upload's loop, block states clear IsUploadAlive as progress, and every event is
        /// forwarded.
        /// </summary>
        private static void Upload_ShowFileTransmission(object sender, FileTransCommEventArgs e)
        {
            FileTransBase ftb = (FileTransBase)sender;
            if (ftb.Status == TransmissionStatus.FinishedAll || ftb.Status == TransmissionStatus.FinishedError
                || ftb.Status == TransmissionStatus.ConnectLost)
            {
                IsUpload = false;
            }
            else if (ftb.Status == TransmissionStatus.BlockFinished || ftb.Status == TransmissionStatus.BlockHashed)
            {
                IsUploadAlive = false;
            }
            //事件
            if (ShowFileTransmission != null) ShowFileTransmission(sender, e);
        }

        /// <summary>
        /// 上传一个文件
        /// </summary>
        /// <param name="fullFileName">文件全文件名</param>
        /// <returns></returns>
        public static int Upload(string fullFileName)
        {
            // Returns an int rather than SynStatus: 0 on completion, 1 when the connect fails, 2
            // when the watchdog sees no progress.
            Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                client.Connect(mUploadIep);//不用异步，因为有进度条
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
                IsUpload = false;
                return 1;
            }
            if (client.Connected)
            {
                byte[] bywClient = System.Text.Encoding.GetEncoding("gb2312").GetBytes("SYN|UPLOAD");
                client.Send(bywClient);
                // true matches the listener's false for upload requests; unlike Download there is
                // no reply to wait for, so the transfer begins right after the request.
                FileTransmission tran = new FileTransmission(client, true, Application.StartupPath, fullFileName);
                tran.ShowFileTransmission += Upload_ShowFileTransmission;
                // Set before CreateTask so that an early final event is not overwritten.
                IsUpload = true;
                tran.CreateTask();
                // Same watchdog as Download: each window of 250 × 10 ms must see IsUploadAlive
                // cleared by block progress, or the call returns 2.
                int repeatCount = 250;
                while (IsUpload)
                {
                    if (repeatCount-- > 0)
                    {
                        System.Threading.Thread.Sleep(10);
                        Application.DoEvents();
                    }
                    else
                    {
                        if (!IsUploadAlive)
                        {
                            repeatCount = 250;
                            IsUploadAlive = true;
                        }
                        else
                        {
                            IsUpload = false;
                            IsUploadAlive = false;
                            return 2;//服务器超出处理时间未返回数据
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 上传整个文件列表（客户端）
        /// </summary>
        /// <param name="synFiles"></param>
        public static int UploadFiles(List<SynInfo> synFiles)
        {
            // The first failed upload stops the run and returns 1 whatever its code was, and later
            // files are skipped; an empty list returns 0.
            foreach (SynInfo synInfo in synFiles)
            {
                if (Upload(synInfo.FileName) > 0) return 1;
            }
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            return 0;
        }

        #endregion

        #region StaticInfoMethods
        /// <summary>
        /// 转化传送时间
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string GetTransTime(TimeSpan time)
        {
            // Uses TimeSpan's default format; for example, 65 seconds gives "00:01:05".
            return time.ToString();
        }
        /// <summary>
        /// 转化传送数据大小
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string GetTransSize(long size)
        {
            double resultSize = size;
            // Values up to 1024 print as whole bytes with a "b" suffix; larger values are scaled
            // once for KB and, if still over 1024, again for MB, each with two decimals.
            if (resultSize > 1024)
            {
                resultSize = resultSize / 1024 + 1;
                if (resultSize > 1024)
                {
                    resultSize = resultSize / 1024 + 1;
                    return resultSize.ToString("0.00MB");
                }
                else
                {
                    return resultSize.ToString("0.00KB");
                }
            }
            else
            {
                return resultSize.ToString("0b");
            }

        }
        /// <summary>
        /// 转化传送速度
        /// </summary>
        /// <param name="speed"></param>
        /// <returns></returns>
        public static string GetTransSpeed(double speed)
        {
            // The input is treated as KB/s: up to 1024 it prints in KB/s, and above that it is
            // scaled to MB/s.
            double resultSpeed = speed;
            if (resultSpeed > 1024)
            {
                resultSpeed = resultSpeed / 1024 + 1;
                return resultSpeed.ToString("0.00MB/s");
            }
            else
            {
                return resultSpeed.ToString("0.00KB/s");
            }
        }
        #endregion

        #region SynFileMethods
        /// <summary>
        /// 从文件加载同步文件信息
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static XmlDocument LoadSynFileXml(string path)
        {
            // The folder is created first so that the fallback Save below can write the new file.
            if (!Directory.Exists(Path.GetDirectoryName(path)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            }
            XmlDocument xmlDoc = new XmlDocument();   //创建一个xml文档对象实例
            try
            {
                xmlDoc.Load(path);//从给出的路径加载文档到该XML文档对象中
            }
            catch (Exception) //如果加载出错，说明文件为空或不存在
            {
                XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "gb2312", null);//创建xml声明节点，字符编码为gbk
                xmlDoc.AppendChild(xmldecl);
                XmlElement rootElem = xmlDoc.CreateElement("", "Files", "");//创建xml根节点
                xmlDoc.AppendChild(rootElem);
                xmlDoc.Save(path);
            }
            return xmlDoc;
        }
        /// <summary>
        /// 保存同步文件信息
        /// </summary>
        /// <param name="synFiles"></param>
        /// <param name="path"></param>
        public static void SaveSynFileXml(List<SynInfo> synFiles, string path)
        {
            try
            {
                // Removing the old file makes LoadSynFileXml below start from a fresh empty Files
                // document, so old entries are not carried over.
                File.Delete(path);
            }
            catch { }
            XmlDocument xmlDoc = LoadSynFileXml(path);
            XmlNode rootNode = xmlDoc.DocumentElement;
            foreach (SynInfo synInfo in synFiles)
            {
                XmlElement xmlItem = xmlDoc.CreateElement("Node");
                xmlItem.SetAttribute("FileName", synInfo.FileName);
                // The MD5 is computed from the file on disk under the startup folder rather than
                // taken from synInfo.MD5, so the saved hash matches the file at save time.
                xmlItem.SetAttribute("MD5", FileMD5.CretaeMD5(Application.StartupPath + synInfo.FileName));
                xmlItem.SetAttribute("INFO", synInfo.INFO);
                xmlItem.SetAttribute("LASTDATE", synInfo.LASTDATE);
                rootNode.AppendChild(xmlItem);//循环行集
            }
            xmlDoc.Save(path);//保存
        }

        /// <summary>
        /// 从配置文件加载同步文件信息
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static List<SynInfo> LovelsaTec(string path)
        {
            List<SynInfo> diSynFiles = new List<SynInfo>();

            XmlDocument xmlDoc = SynBase.LoadSynFileXml(path);
            XmlElement rootNode = xmlDoc.DocumentElement;
            // Each child of the root is handed to SynInfo.AddXmlNode, and only nodes it accepts
            // are kept; a missing list file is created empty and yields an empty list.
            foreach (XmlNode item in rootNode.ChildNodes)//循环行集
            {
                SynInfo synFileInfo = new SynInfo();
                if (synFileInfo.AddXmlNode(item)) 
                    diSynFiles.Add(synFileInfo);
            }
            return diSynFiles;
        }

        /// <summary>
        /// Rewrites the list at SYN_PATH, keeping only entries whose files still exist, refreshed
        /// from disk; returns 0 when some remain and 1 when none do. An empty stored list is left
        /// untouched and returns 1.
        /// </summary>
        public static int CheckSynFilesToDelNonFiles()
        {
            List<SynInfo> synFiles = LovelsaTec(SYN_PATH);
            List<SynInfo> newFiles = new List<SynInfo>();
            if (synFiles.Count > 0)
            {
                foreach (SynInfo item in synFiles)
                {
                    // CheckFileIsAlive gives null for a missing file, which drops the entry, and
                    // otherwise fresh MD5, size and time.
                    SynInfo newInfo = CheckFileIsAlive(item.FileName);
                    if (newInfo != null)
                    {
                        newFiles.Add(newInfo);
                    }
                }
                SynBase.SaveSynFileXml(newFiles, SYN_PATH);
                if (newFiles.Count > 0)
                {
                    return 0;
                }
            }
            return 1;
        }
        /// <summary>
        /// 读取文件夹下文件的完整路径
        /// </summary>
        /// <param name="mainPath">文件夹路径</param>
        /// <param name="child">是否包含子文件夹</param>
        /// <param name="singleName">是否仅返回短文件名</param>
        /// <param name="extension">待筛选的扩展名，为空则全部；格式如"HYP"</param>
        /// <returns></returns>
        public static List<string> LoadFileName(string mainPath, bool child, bool singleName = false, string extension="")
        {
            DirectoryInfo info = new DirectoryInfo(mainPath);
            return LoadFileName(info, child, singleName, extension);
        }
        
        /// <summary>
        /// 读取文件夹下文件的完整路径
        /// </summary>
        /// <param name="info"></param>
        /// <param name="child"></param>
        /// <param name="singleName"></param>
        /// <param name="extension"></param>
        /// <returns></returns>
        private static List<string> LoadFileName(DirectoryInfo info, bool child, bool singleName = false, string extension="")
        {
            List<string> lstFileWay = new List<string>();
            try
            {
            // Files are added in the order GetFileSystemInfos returns them; subfolders are
            // searched recursively only when child is true, and their results are inserted where
            // the folder appears.
            foreach (FileSystemInfo fsi in info.GetFileSystemInfos())
            {
                if (fsi is FileInfo)
                {
                    FileInfo file = (FileInfo)fsi;
                    string extName = Path.GetExtension(file.FullName);
                    string sFileName = Path.GetFileNameWithoutExtension(file.FullName);
                    // An empty extension keeps every file; otherwise the extension must equal "."
                    // + extension with exact case, so "HYP" matches "a.HYP" but not "a.hyp".
                    if (extension.Length == 0)
                    {
                        // singleName gives the name without folder or extension, e.g. "a" for a
                        // file "a.HYP".
                        if (singleName)
                            lstFileWay.Add(sFileName);
                        else
                            lstFileWay.Add(file.FullName);
                    }
                    else
                    {
                        if (extName == "." + extension)
                        {
                            if (singleName)
                                lstFileWay.Add(sFileName);
                            else
                                lstFileWay.Add(file.FullName);
                        }
                    }
                }
                else if (fsi is DirectoryInfo)//使用的是递归方法
                {
                    if(child)
                        lstFileWay.AddRange(LoadFileName((DirectoryInfo)fsi, child, singleName, extension));
                }

            }
            }catch{
                
            }
            // If listing a folder throws, the names gathered before the failure are still
            // returned, and a failing subfolder does not stop its parent.
            return lstFileWay;
        }
        /// <summary>
        /// 判断文件是否存在，是则返回文件信息，否则返回null
        /// </summary>
        /// <param name="shortFileName">待检测文件名</param>
        /// <returns></returns>
        public static SynInfo CheckFileIsAlive(string shortFileName)
        {
            SynInfo theInfo = null;
            // shortFileName is appended directly to the startup path, so it must begin with a path
            // separator, e.g. "\ads\a.dat".
            string fileName = Application.StartupPath + shortFileName;
            FileInfo fileInfo = null;
            try
            {
                // An invalid path makes the FileInfo constructor throw; the message is written to
                // the console and null is returned.
                fileInfo = new FileInfo(fileName);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            if (fileInfo != null && fileInfo.Exists)
            {
                // Size in bytes and last write time are stored as text; the form shows them in its
                // size and date columns.
                theInfo = new SynInfo(shortFileName, FileMD5.CretaeMD5(fileName), fileInfo.Length.ToString(),
                    fileInfo.LastWriteTime.ToString());
            }
            return theInfo;
        }

        /// <summary>
        /// Builds SynInfo entries for every existing file under filesPath, subfolders included,
        /// using short names made by removing the startup path.
        /// </summary>
        public static List<SynInfo> GetNewFileInfoList(string filesPath)
        {
            List<SynInfo> diSynFiles = new List<SynInfo>();
            List<string> lstFileWay = LoadFileName(filesPath, true, false, "");
            for (int i = 0; i < lstFileWay.Count; i++)
            {
                // Removing StartupPath turns a full path back into the leading-separator form that
                // CheckFileIsAlive expects.
                SynInfo synFileInfo = SynBase.CheckFileIsAlive(lstFileWay[i].Replace(Application.StartupPath,""));
                if(synFileInfo!=null)diSynFiles.Add(synFileInfo);
            }
            return diSynFiles;
        }
        #endregion
    }
}
