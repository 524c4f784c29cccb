/*
 * A designer-hostable component that puts either a TcpSvr (server mode) or a TcpCli (client mode)
 * behind one API, chosen by IsServer at the moment Active is set true. Setting Active runs
 * OpenSocket, then Listener, then CreateServer or CreateClient; clearing it runs CloseSocket.
 * Incoming bytes go through mDataReceived to AddNewDataReceived, which either raises DataReceived
 * at once or, when IsPack is set, buffers them per session and raises one event per complete
 * packet. Connection changes and errors are reported through StateReceived as NetState values, and
 * NetEvent is forwarded unchanged. Set the mode and the endpoint with Init or the properties
 * before activating, because the inner server or client is built then.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Microsoft.Win32;
using System.Security.Permissions;

namespace SOLRINIX.Network
{
    /// <summary>
    /// Only one of mServer and mClient is driven per activation, but both can be non-null if
    /// IsServer changes between activations, so CloseSocket checks and closes each one.
    /// </summary>
    public class TCPSocket : Component
    {
        #region Class variable

        // <summary>
        // Local host ip address value
        // </summary>
        private string _host = "127.0.0.1";

        /// <summary>
        /// Local port
        /// </summary>
        private int _port = 11000;

        /// <summary>
        /// Mirrors Active, but is also set true by any Connected event and set false by a
        /// client-mode disconnect, so it can change without OpenSocket or CloseSocket running.
        /// </summary>
        private bool _active = false;
        /// <summary>
        /// Read on every Send and every receive, so changing it while active affects the very next
        /// call.
        /// </summary>
        private bool _ispack = false;
        private bool _isserver = false;
        private TcpSvr mServer;
        private TcpCli mClient;
        /// <summary>
        /// Rebuilt from _host and _port only in the constructors and Init, not by the Host or Port
        /// setters; it is used only as the endpoint passed to StateReceived.
        /// </summary>
        private IPEndPoint _ipendpoint;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Events
        /// <summary>
        /// Raised with the remote endpoint and the payload bytes, once per read, or once per
        /// unpacked packet when IsPack is set.
        /// </summary>
        public event DataReceivedEventHandler DataReceived;
        public event StateReceivedEventHandler StateReceived;

        #endregion

        #region Local host properity

        /// <summary>
        /// Sock local ip
        /// </summary>
        [Browsable(true),
        Category("localHost"),
        Description("本地IP地址"),
        DefaultValue("127.0.0.1")]
        public string Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
        }
        /// <summary>
        /// Local ip port
        /// </summary>
        [Browsable(true),
        Category("localPort"),
        Description("本地端口号"),
        DefaultValue(11000)]
        public int Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }

        #endregion Local host properity

        #region States properity

        /// <summary>
        /// Sock active
        /// </summary>
        [Browsable(true),
        Category("Active"),
        Description("激活监听"),
        DefaultValue(false)]
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Setting true opens a fresh server or client even if one is already open, because
                // CreateServer and CreateClient replace any existing object.
                _active = value;
                if (_active)
                {
                    OpenSocket();
                }
                else
                {
                    CloseSocket();
                }
            }
        }

        /// <summary>
        /// Data packing
        /// </summary>
        [Browsable(true),
        Category("IsPack"),
        Description("数据是否打包"),
        DefaultValue(false)]
        public bool IsPack
        {
            get
            {
                return _ispack;
            }
            set
            {
                _ispack = value;
            }
        }

        /// <summary>
        /// Server or client mode
        /// </summary>
        [Browsable(true),
        Category("IsServer"),
        Description("是否为服务器端,True 为服务器端,False 为客户端"),
        DefaultValue(false)]
        public bool IsServer
        {
            get
            {
                return _isserver;
            }
            set
            {
                _isserver = value;
            }
        }

        [Browsable(true),
        Category("IsConnected"),
        Description("客户端连接状态"),
        DefaultValue(false)]
        public bool IsConnected
        {
            // Reports client state only; in server mode mClient is normally null, so this returns
            // false.
            get
            {
                if (mClient != null)
                    return mClient.IsConnected;
                return false;
            }
        }

        [Browsable(true),
        Category("IsRun"),
        Description("服务器端状态"),
        DefaultValue(false)]
        public bool IsRun
        {
            get
            {
                if (mServer != null)
                    return mServer.IsRun;
                return false;
            }
        }
        #endregion
        #region Public method & constructor
        /// <summary>
        /// Holds leftover unparsed bytes per session, used only when IsPack is set; entries are
        /// matched by Id.Id, and nothing in this class removes them.
        /// </summary>
        private List<Session> lstSession = new List<Session>();
        public TCPSocket()
        {
            InitializeComponent();
            // Resolves the default host so that _ipendpoint holds a value before Init is called.
            _ipendpoint = new IPEndPoint(IPTrans.GetIPAddress(_host), _port);
        }
        public TCPSocket(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            _ipendpoint = new IPEndPoint(IPTrans.GetIPAddress(_host), _port);
        }

        /// <summary>
        /// 初始化数据连接
        /// </summary>
        /// <param name="host">ip地址</param>
        /// <param name="port">端口号</param>
        /// <param name="server">true:服务器端,false:客户端</param>
        /// <param name="pack">数据是否打包</param>
        public void Init(string host, int port, bool server, bool pack)
        {
            // Only stores the settings and opens nothing; set Active true afterwards to connect or
            // listen.
            _port = port;
            _host = host;
            _isserver = server;
            _ispack = pack;
            _ipendpoint = new IPEndPoint(IPTrans.GetIPAddress(_host), _port);
        }

        /// <summary>
        ///服务器端监听
        /// </summary>
        private SocketException CreateServer()
        {
            try
            {
                // A previous server is stopped and its clients are closed before it is replaced.
                if (mServer != null)
                {
                    if (mServer.IsRun)
                        mServer.Stop();
                    mServer.CloseAllClient();
                }
                // The port is cast to ushort, so in an unchecked context 70000 wraps to 4464
                // (70000 minus 65536).
                mServer = new TcpSvr((ushort)_port);
                // The handlers are attached before Start, so connections and data arriving right
                // after Start reach them.
                mServer.ConnectedReceived += new NetEventHandler(mConnectedReceived);
                mServer.DisConnectedReceived += new NetEventHandler(mDisConnectedReceived);
                mServer.DataReceived += new NetEventHandler(mDataReceived);
                mServer.NetEvent += new NetEventHandler(mNetEvent);
                mServer.Start();
            }
            catch (SocketException e)
            {
                // Only a SocketException becomes a return value; any other exception propagates to
                // Listener and the Active setter.
                return e;
            }
            return null;
        }

        private void mNetEvent(object sender, NetEventArgs e)
        {
            if (NetEvent != null)
                NetEvent(sender, e);
        }

        /// <summary>
        ///客户端监听
        /// </summary>
        private SocketException CreateClient()
        {
            try
            {
                if (mClient != null)
                {
                    mClient.Close();
                }
                mClient = new TcpCli();
                mClient.ConnectedReceived += new NetEventHandler(mConnectedReceived);
                mClient.DisConnectedReceived += new NetEventHandler(mDisConnectedReceived);
                mClient.DataReceived += new NetEventHandler(mDataReceived);
                mClient.NetEvent += new NetEventHandler(mNetEvent);
                // Connects with _host and _port directly rather than with _ipendpoint.
                mClient.Connect(_host, _port);
            }
            catch (SocketException e)
            {
                return e;
            }
            return null;
        }
        private void mDataReceived(object sender, NetEventArgs e)
        {
            AddNewDataReceived(e.client);
        }
        private void AddNewDataReceived(Session session)
        {
            if (_ispack)
            {
                List<byte> datasource = new List<byte>();
                List<byte> dataresult = new List<byte>();
                int index = -1;
                for (int i = 0; i < lstSession.Count; i++)
                {
                    // When the session is already known, its buffered leftover is placed ahead of
                    // the new bytes; for example, 3 leftover bytes plus a 10-byte read give 13
                    // bytes to unpack.
                    if (lstSession[i].Id.Id == session.Id.Id)
                    {
                        index = i;
                        datasource.AddRange(lstSession[index].Datagram);
                        datasource.AddRange(session.Datagram);
                        break;
                    }
                }

                // First data from this session: a clone, not the incoming session object, is
                // stored, and index points at the new last entry.
                if (index < 0)
                {
                    datasource.AddRange(session.Datagram);
                    index = lstSession.Count;
                    Session client = (Session)((ICloneable)session).Clone();
                    lstSession.Add(client);
                }

                DatagramPack pDatagramPack = new DatagramPack();
                // UnPack takes datasource by ref and is expected to leave only the unconsumed
                // bytes in it; DataReceived is raised only when it returns true, so a partial
                // packet raises nothing. Every complete packet is raised per receive event.
                while (pDatagramPack.UnPack(ref datasource, ref dataresult))
                {
                    if (DataReceived != null)
                        DataReceived((IPEndPoint)(session.ClientSocket.RemoteEndPoint), dataresult.ToArray());
                    dataresult = new List<byte>();
                }
                // Replaces the stored buffer with whatever UnPack left, which is carried into the
                // next read from this session.
                lstSession[index].Datagram.Clear();
                lstSession[index].Datagram.AddRange(datasource);
            }
            else
            {
                // Without packing, each read is passed on as it arrived, so TCP read boundaries
                // decide how messages are split or joined.
                if (DataReceived != null)
                    DataReceived((IPEndPoint)(session.ClientSocket.RemoteEndPoint), session.Datagram.ToArray());
            }
        }

        /// <summary>
        /// In client mode a disconnect clears _active without calling CloseSocket. TypeOfExit
        /// decides whether listeners see DisConnected or ExceptionDis.
        /// </summary>
        private void mDisConnectedReceived(object sender, NetEventArgs e)
        {
            if (!_isserver)
                _active = false;
            // Any exit type other than normalexit is reported as ExceptionDis.
            if (e.client.TypeOfExit == Session.exittype.normalexit)
            {
                if (StateReceived != null)
                    StateReceived(e.client.RemoteEndPoint, NetState.DisConnected);
            }
            else
            {
                if (StateReceived != null)
                    StateReceived(e.client.RemoteEndPoint, NetState.ExceptionDis);
            }
        }

        private void mConnectedReceived(object sender, NetEventArgs e)
        {
            // Set on a connect in either mode, so in server mode the first accepted client also
            // marks the component active.
            _active = true;
            if (StateReceived != null)
                StateReceived(e.client.RemoteEndPoint, NetState.Connected);
        }
        /// <summary>
        /// 监听
        /// </summary>
        protected void Listener()
        {
            // This initial value is always overwritten by one of the two branches below.
            SocketException ex = new SocketException();
            if (_isserver)
                ex = CreateServer();
            else
                ex = CreateClient();
            if (ex == null)
            {
                // A successful client start raises nothing here; Connected arrives later through
                // mConnectedReceived.
                if (_isserver)
                {
                    if (this.StateReceived != null)
                        this.StateReceived(_ipendpoint, NetState.Listen);
                }
            }
            else
            {
                if (this.StateReceived != null)
                    this.StateReceived(_ipendpoint, NetState.ErrorConnected);
            }
        }
        private void CallBackMethod(IAsyncResult ar)
        {
            // Expects AsyncState to be the DataReceivedEventHandler that was invoked; EndInvoke
            // completes that call and rethrows any exception it raised.
            DataReceivedEventHandler d = (DataReceivedEventHandler)ar.AsyncState;
            // If needed catch the results of the invoked method 
            d.EndInvoke(ar);
        }
        /// <summary>
        /// Frames msg with DatagramPack.Pack when IsPack is set, then sends through the server to
        /// iep, or through the client, which ignores iep.
        /// </summary>
        public void Send(IPEndPoint iep, byte[] msg)
        {
            try
            {
                List<byte> datasource = new List<byte>();
                List<byte> dataresult = new List<byte>();
                if (_ispack)
                {
                    datasource.AddRange(msg);
                    DatagramPack pDatagramPack = new DatagramPack();
                    pDatagramPack.Pack(datasource, ref dataresult);
                }
                else
                {
                    dataresult.AddRange(msg);
                }
                if (_isserver)
                    mServer.Send(iep, dataresult.ToArray());
                else
                {
                    // Since _ipendpoint is set in both constructors, this in practice checks only
                    // the connection; when disconnected, ErrorComm is raised and nothing is sent.
                    if ((!mClient.IsConnected) && (_ipendpoint != null))
                    {
                        if (StateReceived != null)
                            StateReceived(_ipendpoint, NetState.ErrorComm);
                    }
                    else
                        mClient.Send(dataresult.ToArray());
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from a null mServer or mClient when Active was
                // never set, is printed and reported as ExceptionDis rather than thrown to the
                // caller.
                Console.WriteLine(e.Message);
                if (StateReceived != null)
                    StateReceived(_ipendpoint, NetState.ExceptionDis);
            }

        }
        /// <summary>
        /// Send data to ip address and port
        /// </summary>
        /// <param name="Host"></param>
        /// <param name="Port"></param>
        /// <param name="msg"></param>
        public void Send(string Host, int Port, byte[] msg)
        {
            // Resolves Host through IPTrans.GetIPAddress and uses the same send path as the
            // endpoint overload.
            IPEndPoint iep = new IPEndPoint(IPTrans.GetIPAddress(Host), Port);
            Send(iep, msg);
        }
        private void OpenSocket()
        {
            Listener();
        }
        private void CloseSocket()
        {
            // Stop and CloseAllClient run only while the server is running; the client is closed
            // whenever one exists.
            if (mServer != null && mServer.IsRun)
            {
                mServer.Stop();
                mServer.CloseAllClient();
            }
            if (mClient != null)
            {
                mClient.Close();
            }
        }
        #endregion

        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Open sockets are closed before the component container and the base class are
            // disposed.
            if (disposing)
            {
                CloseSocket();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Receives every NetEvent from the inner server or client, passed through unchanged by
        /// mNetEvent.
        /// </summary>
        public event NetEventHandler NetEvent;

        #endregion
    }
}
