/*
 * Wraps a UdpClient that sends, broadcasts and receives datagrams, and reports every outcome
 * through the single UdpEvent, carried in UdpEventArgs with a NetState tag. Start binds to LocalEP
 * or LocalPort, makes the socket non-blocking and runs GetUDPData on a background thread. That
 * thread polls for data every 10 ms and skips datagrams sent from the machine's own addresses.
 * Close sets _exit and drops the client; the polling thread returns when it sees the flag or finds
 * the client replaced. Send and Broadcast set the shared _IsBroadcast flag, which decides whether
 * later received data is reported as broadcast or point-to-point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

//UDP客户端（即可接收又可发送）
namespace SOLRINIX.Network
{
    /// <summary>
    /// Constructors leave missing endpoints and data null, and set Massage to empty text when no
    /// message is given.
    /// </summary>
    public class UdpEventArgs : EventArgs
    {
        public NetState Status { get; set; }
        public IPEndPoint LocalEP { get; set; }
        public IPEndPoint RemoteEP { get; set; }
        public byte[] Datagram { get; set; }
        public string Massage { get; set; }
        public object Param { get; set; } = null;
        public UdpEventArgs(NetState status, IPEndPoint localPoint, IPEndPoint endPoint, byte[] datagram, string massage, object param = null)
        {
            Status = status; LocalEP = localPoint; RemoteEP = endPoint; Datagram = datagram; Massage = massage; Param = param;
        }
        public UdpEventArgs(NetState status, IPEndPoint localPoint, IPEndPoint endPoint, byte[] datagram, object param = null)
        {
            Status = status; LocalEP = localPoint; RemoteEP = endPoint; Datagram = datagram; Massage = ""; Param = param;
        }
        /// <summary>
        /// Used for status and error reports, which carry no endpoints or data.
        /// </summary>
        public UdpEventArgs(NetState status, String message)
        {
            Status = status; LocalEP = null; RemoteEP = null; Datagram = null; Massage = message; Param = null;
        }
        public UdpEventArgs(NetState status, IPEndPoint endPoint, byte[] datagram, object param = null)
        {
            Status = status; LocalEP = null; RemoteEP = endPoint; Datagram = datagram; Massage = ""; Param = param;
        }
    }
    public class UdpCli
    {
        public event UdpEventHandler UdpEvent;//绑定UDP事件

        /// <summary>
        /// Refilled from IPTrans.GetIPAddress by every constructor and compared as text against
        /// each sender's address to drop datagrams from this machine.
        /// </summary>
        public List<string> LocalIPAddressArray = new List<string>();
        /// <summary>
        /// Only affects binding when a constructor or Start overload builds LocalEP from it.
        /// Otherwise LocalEP stays null and Start binds LocalPort on all addresses.
        /// </summary>
        public String LocalIP { get; set; } = "127.0.0.1";              //本地IP Address地址
        public int LocalPort { get; set; } = 48899;                     //本地端口
        /// <summary>
        /// Changed only by the overloads that take a broadcast address, which also build
        /// BroadcastEP from it.
        /// </summary>
        private String BroadcastAddress { get; set; } = DefaultBroadcastAddress;//广播IP Address地址
        /// <summary>
        /// 默认广播地址: 255.255.255.255 unless the UDP_BROADCAST environment variable names
        /// another, such as 127.0.0.1 for devices answering on this machine.
        /// </summary>
        public static String DefaultBroadcastAddress { get; set; } = Environment.GetEnvironmentVariable("UDP_BROADCAST") ?? "255.255.255.255";
        public int BroadcastPort { get; set; } = 48899;                  //广播端口号

        /// <summary>
        /// The live client; GetUDPData compares its own copy against this field to notice that
        /// Close or a later Start replaced it.
        /// </summary>
        private UdpClient mServer;  //udp -> nc -u IP PORT ->udp
        private Thread mThread;
        /// <summary>
        /// Set by Close and cleared by Start; the polling thread checks it before and after each
        /// read.
        /// </summary>
        private bool _exit = false;
        /// <summary>
        /// Set true by Broadcast and false by Send, so the most recent kind of send decides how
        /// every following received datagram is tagged.
        /// </summary>
        private bool _IsBroadcast = false;
        /// <summary>
        /// Copied to UdpClient.EnableBroadcast at Start; Broadcast does nothing while it is false.
        /// </summary>
        public bool EnableBroadcast { get; set; } = false;
        public bool IsStart { get; private set; } = false;

        /// <summary>
        /// When set, Start binds exactly this address and port instead of LocalPort on all
        /// addresses.
        /// </summary>
        public IPEndPoint LocalEP = null;
        public IPEndPoint BroadcastEP = null;
        /// <summary>
        /// 实际绑定的本地终结点 (the port the system chose when LocalPort is 0); null when stopped.
        /// </summary>
        public IPEndPoint LocalEndPoint
        {
            get { return mServer == null ? null : (IPEndPoint)mServer.Client.LocalEndPoint; }
        }

        public UdpCli()
        {
            //获得本机IP列表  
            LocalIPAddressArray = IPTrans.GetIPAddress();
        }
        public UdpCli(int localport)
        {
            LocalPort = localport;
            LocalIPAddressArray = IPTrans.GetIPAddress();
        }
        public UdpCli(int localport, string localip)
        {
            LocalPort = localport;
            LocalIP = localip;
            LocalEP = new IPEndPoint(IPAddress.Parse(LocalIP), LocalPort);
            LocalIPAddressArray = IPTrans.GetIPAddress();
        }
        /// <summary>
        /// 构造函数创建UDP客户端
        /// </summary>
        public UdpCli(int localport, string localip, int broadcastport = 48899, String broadcast = "255.255.255.255")
        {
            LocalPort = localport;
            LocalIP = localip;
            LocalEP = new IPEndPoint(IPAddress.Parse(LocalIP), LocalPort);

            BroadcastPort = broadcastport;
            BroadcastAddress = broadcast;
            BroadcastEP = new IPEndPoint(IPAddress.Parse(BroadcastAddress), BroadcastPort);

            EnableBroadcast = true;

            LocalIPAddressArray = IPTrans.GetIPAddress();
        }
        /// <summary>
        /// 启动侦听UDP数据端口
        /// </summary>
        public bool Start()
        {
            try
            {
                if (LocalEP != null)
                {
                    mServer = new UdpClient(LocalEP);
                }
                else
                {
                    mServer = new UdpClient(LocalPort);
                }
                // Non-blocking mode is why GetUDPData checks Available before each Receive and
                // sleeps between polls.
                mServer.Client.Blocking = false;
                mServer.EnableBroadcast = EnableBroadcast;
                IsStart = true;
                _exit = false;

                // Close sets mThread to null, so a Start after Close creates a new thread.
                if (mThread == null) mThread = new Thread(new ParameterizedThreadStart(GetUDPData));
                mThread.IsBackground = true;
                // The client is passed as the thread argument so the loop can tell when mServer no
                // longer refers to it.
                mThread.Start(mServer);
                UdpEvent?.Invoke(this, new UdpEventArgs(NetState.Listen, "Listen succeed!"));
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a port already bound, is reported as ErrorListen and Start
                // returns false instead of throwing.
                UdpEvent?.Invoke(this, new UdpEventArgs(NetState.ErrorListen, "Listen:" + ex.ToString()));
                return false;
            }
        }
        public bool Start(int localport)
        {
            LocalPort =localport;
            return Start();
        }
        public bool Start(string localip, int localport)
        {
            LocalIP = localip;
            LocalPort = localport;
            LocalEP = new IPEndPoint(IPAddress.Parse(LocalIP), LocalPort);
            return Start();
        }
        /// <summary>
        /// Sets up the endpoints and enables broadcasting exactly as the broadcast constructor
        /// does, then starts.
        /// </summary>
        public bool Start(String localip, int localport, String broadcast = "255.255.255.255", int broadcastport = 48899)
        {
            LocalPort = localport;
            LocalIP = localip;
            LocalEP = new IPEndPoint(IPAddress.Parse(LocalIP), LocalPort);

            BroadcastPort = broadcastport;
            BroadcastAddress = broadcast;
            BroadcastEP = new IPEndPoint(IPAddress.Parse(BroadcastAddress), BroadcastPort);

            EnableBroadcast = true;

            return Start();
        }

        /// <summary>
        /// 关闭UDP监听
        /// </summary>
        public void Close()
        {
            // IsStart and _exit are changed before the client is closed. A read interrupted by the
            // close then lands in the catch, which returns once it sees _exit.
            IsStart = false;
            _exit = true;
            int i = 0;
            while (i < 10)
            {
                i++;
            }
            mThread = null;
            if (mServer != null)
                mServer.Close();
            mServer = null;
        }

        /// <summary>
        /// Each pass checks that the client is still current, reads at most one queued datagram and
        /// sleeps 10 ms, so an idle socket wakes the thread about a hundred times a second.
        /// </summary>
        private void GetUDPData(object obj = null)
        {
            UdpClient mCli = obj as UdpClient;
            IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                #region 使用UdpClient监听UDP端口
                try
                {
                    // Returns after Close, or when mServer refers to another client or is null.
                    if (_exit || mCli != mServer) return;
                    if (IsStart)
                    {
                        // Checking Available avoids calling Receive on the non-blocking socket
                        // with nothing queued, where it would throw.
                        if (mCli.Client.Available > 0)
                        {
                            //远程IP地址
                            //解决方法用 remoteEndPoint 来标识 IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 0);网络服务端向制定IP发送的UDP广播包，本地客户端谁也接收不了
                            byte[] buf = mServer.Receive(ref remoteEndPoint);
                            //接收不可以是这种寫法byte[] buf = mServer.Receive(ref RemoteIpEndPoint);
                            //原因：使用byte[] buf = mServer.Receive(ref RemoteIpEndPoint);这句獲取數據，一定只能綁定你那個他要指定的那個IPEndPoint對象，要不會掛住代碼不動。一定要用mListener.Receive(ref endpoint2);接收從endpoint2可以通訊的其他的計算機發來的數據。
                            //故不能指定IP地址去接收
                            if (LocalIPAddressArray.Contains(remoteEndPoint.Address.ToString()))
                            {
                                //过滤自己发出的信息
                                continue;
                            }
                            else
                            {
                                // The tag depends on this client's last send, not on anything in
                                // the received datagram.
                                if (_IsBroadcast)
                                {
                                    //UDP广播事件
                                    UdpEvent?.Invoke(this, new UdpEventArgs(NetState.UDPBoardcast, (IPEndPoint)mServer.Client.LocalEndPoint, remoteEndPoint, buf));
                                }
                                else
                                {
                                    //UDP点对点发送接收事件
                                    UdpEvent?.Invoke(this, new UdpEventArgs(NetState.Received, (IPEndPoint)mServer.Client.LocalEndPoint, remoteEndPoint, buf));
                                }
                            }
                        }
                    }
                    if (_exit) return;
                }
                catch (Exception ex)
                {
                    // A receive error is reported, and polling continues unless the client was
                    // closed or replaced.
                    UdpEvent?.Invoke(this, new UdpEventArgs(NetState.ExceptionDis, "Recv:" + ex.ToString()));
                    if (_exit || mCli != mServer) return;
                }
                Thread.Sleep(10);
                #endregion
            }
        }

        /// <summary>
        /// 发送UDP数据
        /// </summary>
        /// <param name="remoteipe">远程IP结构</param>
        /// <param name="buf">发送的字节流</param>
        public int Send(IPEndPoint remoteipe, byte[] buf)
        {
            // Returns -1 when not started, the byte count on success and 0 after reporting a send
            // error.
            if (!IsStart) return -1;
            _IsBroadcast = false;
            try
            {
                return mServer.Send(buf, buf.Length, remoteipe);
            }
            catch (Exception ex)
            {
                UdpEvent?.Invoke(this, new UdpEventArgs(NetState.ExceptionDis, "Send:" + ex.ToString()));
                return 0;
            }
        }
        /// <summary>
        /// IPAddress.Parse throws on a malformed address, and the inner Send's return value is
        /// discarded.
        /// </summary>
        public void Send(String remoteip, int remoteport, byte[] buf)
        {
            IPEndPoint remoteipe = new IPEndPoint(IPAddress.Parse(remoteip), remoteport);

            Send(remoteipe, buf);
        }

        /// <summary>
        /// Does nothing unless started with broadcasting enabled; errors are reported through
        /// UdpEvent and no byte count is returned.
        /// </summary>
        private void Broadcast(IPEndPoint remoteipe, byte[] buf)
        {
            if (!IsStart) return;
            if (!EnableBroadcast) return;
            _IsBroadcast = true;

            try
            {
                mServer.Send(buf, buf.Length, remoteipe);
            }
            catch (Exception ex)
            {
                UdpEvent?.Invoke(this, new UdpEventArgs(NetState.ExceptionDis, "Broadcast:" + ex.ToString()));
            }
        }

        public void Broadcast(String broadcastAddress, int broadcastPort, byte[] buf)
        {
            IPEndPoint remoteipe = new IPEndPoint(IPAddress.Parse(broadcastAddress), broadcastPort);
            Broadcast(remoteipe, buf);
        }

        public void Broadcast(byte[] buf)
        {
            if (!IsStart) return;
            // Repeats the private overload's checks so that no endpoint is built when broadcasting
            // is off.
            if (!EnableBroadcast) return;
            // Without a configured endpoint it uses the default broadcast address on
            // BroadcastPort, 48899 unless changed.
            if (BroadcastEP == null) Broadcast(new IPEndPoint(IPAddress.Parse(DefaultBroadcastAddress), BroadcastPort), buf);
            else Broadcast(BroadcastEP, buf);
        }
    }
}
