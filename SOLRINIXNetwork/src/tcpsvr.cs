/*
 * Runs an asynchronous TCP listener that accepts clients, keeps one session per connection in a
 * table, and raises events for connect, disconnect, full server and received data. Start binds and
 * listens, then chains BeginAccept so that each acceptconn call queues the next accept. Each
 * accepted socket starts its own receive loop through receivedata. Sessions are added on accept
 * and removed in CloseSession, with the table and count changed under _sessionlock. Stop closes
 * them all and drops the table. Sends go out through BeginSend and complete in senddataend, where
 * one socket error code closes the client.
 */
using System;
using System.Collections;
using System.Net.Sockets;
using System.Net;
using System.Diagnostics;
using System.Collections.Generic;
//===================================================
/*2007-8-18修改说明            */
/*增添一个Port属性,以便于程序员自定义受听端口;  */
//===================================================
//                   内部解析
//===================================================

namespace SOLRINIX.Network
{
    public class TcpSvr
    {
        /// <summary>
        /// Used by the port-only constructor, so it then becomes the session limit, the listen
        /// backlog and the table's initial capacity.
        /// </summary>
        public const int defaultmaxclient = 100;
        /// <summary>
        /// Size of each client's receive buffer and of the send buffer set on sockets; one receive
        /// callback delivers at most this many bytes.
        /// </summary>
        public const int defaultbuffersize = 65536;
        public const int maxdatagramsize = 655360;
        /// <summary>
        /// Any binds all local interfaces unless the host constructor or HostIP supplies a specific
        /// address.
        /// </summary>
        private IPAddress _ip = IPAddress.Any;
        /// <summary>
        /// Zero lets the system pick a free port when Start binds.
        /// </summary>
        private ushort _port = 0;
        /// <summary>
        /// Caps accepted sessions in acceptconn, sizes the session table and is the backlog passed
        /// to Listen.
        /// </summary>
        private ushort _maxclient = 0;

        //在 C# 中，Event 是类（Class）的一个特殊的成员，它是一种消息机制，我通常称为事件。使用事件的目的就是通知某种情况的发生（委托），并由类的调用者做出相应处理。
        public event NetEventHandler ConnectedReceived;
        public event NetEventHandler DisConnectedReceived;
        public event NetEventHandler FullServerReceived;
        public event NetEventHandler DataReceived;
        /// <summary>
        /// NetEvent carries every state with a NetState tag alongside the specific events; when
        /// both are subscribed, both fire for the same occurrence.
        /// </summary>
        public event NetEventHandler NetEvent;

        /// <summary>
        /// Set only after Listen succeeds and cleared first in Stop; acceptconn checks it to decide
        /// whether to queue another accept.
        /// </summary>
        private bool _isrun;
        /// <summary>
        /// Allocated on each start; each client receives into its own buffer, passed with its
        /// socket as the receive state.
        /// </summary>
        private byte[] _recvdatabuffer;
        private Socket _svrsock;
        /// <summary>
        /// Keyed by Session.Id; created fresh in Start and set to null in Stop, and closeclient
        /// returns early when it finds it null.
        /// </summary>
        private Hashtable _sessiontable;
        /// <summary>
        /// Tracks the number of table entries; every change to it happens under _sessionlock.
        /// </summary>
        private ushort _clientcount;
        private readonly object _sessionlock = new object();


        /// <summary>
        /// The port and limit are only stored; nothing is bound until Start.
        /// </summary>
        public TcpSvr(ushort port, ushort maxclient)
        {
            _port = port;
            _maxclient = maxclient;
        }
        /// <summary>
        /// IPAddress.Parse throws on a malformed host before any socket exists.
        /// </summary>
        public TcpSvr(String host, ushort port, ushort maxclient)
        {
            _ip = IPAddress.Parse(host);
            _port = port;
            _maxclient = maxclient;
        }
        public TcpSvr(ushort port) : this(port, defaultmaxclient) { }
        public Socket ServerSocket { get { return _svrsock; } }
        public Hashtable SessionTable { get { return _sessiontable; } }
        public int Capacity { get { return _maxclient; } }
        public int SessionCount { get { return _clientcount; } }
        public bool IsRun { get { return _isrun; } }
        /// <summary>
        /// Ignored silently while running; a new value takes effect on the next Start.
        /// </summary>
        public string HostIP { get { return _ip.ToString(); } set { if (!_isrun) _ip = IPAddress.Parse(value); } }

        public ushort Port { get { return _port; } set { if (!_isrun) _port = value; } }

        #region Start
        /// <summary>
        /// 启动tcp监听服务函数
        /// </summary>
        public virtual void Start()
        {
            // A second Start without Stop throws, but after Stop it may run again and builds a new
            // table and socket.
            if (_isrun)
            {
                throw new ApplicationException("tcpsvr已在运行.");
            }
            // A new table each time, because Stop leaves the field null.
            _sessiontable = new Hashtable(_maxclient);
            _recvdatabuffer = new byte[defaultbuffersize];
            IPEndPoint iep = new IPEndPoint(_ip, _port);
            try
            {
                //初始化套接字
                _svrsock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                _svrsock.SendBufferSize = defaultbuffersize;
                _svrsock.Bind(iep);
            }
            catch (Exception ex)
            {
                // On a socket creation or bind failure the server stays stopped with _isrun false,
                // and the error reaches the caller only through NetEvent as ErrorComm.
                Console.WriteLine(ex.ToString());
                if (NetEvent != null)
                    NetEvent(this, new NetEventArgs(new Session(_svrsock) { RemoteEndPoint = iep, TypeOfExit = Session.exittype.exceptionexit }, NetState.ErrorComm));
                return;
            }
            // Listen lies outside the try, so its exceptions propagate to the caller.
            _svrsock.Listen(_maxclient);
            // Set before BeginAccept, so an accept completing at once sees the server running.
            _isrun = true;
            // The listening socket is the async state that acceptconn reads back.
            _svrsock.BeginAccept(new AsyncCallback(acceptconn), _svrsock);
            if (NetEvent != null)
                NetEvent(this, new NetEventArgs(new Session(_svrsock) { RemoteEndPoint = iep }, NetState.Listen));
        }
        #endregion
        #region Stop
        public virtual void Stop()
        {
            if (!_isrun)
            {
                throw new ApplicationException("tcpsvr已停止");
            }
            // Cleared before anything is closed so that a pending accept callback returns without
            // queueing a new accept.
            _isrun = false;
            if (NetEvent != null)
                NetEvent.Invoke(this, new NetEventArgs(new Session(_svrsock) { RemoteEndPoint = (IPEndPoint)_svrsock.LocalEndPoint }, NetState.DisConnected));
            if (_svrsock.Connected)
            {
                _svrsock.Shutdown(SocketShutdown.Both);
            }
            // Closing the clients, closing the listener and dropping the table under one lock
            // keeps closeclient from looking up sessions mid-teardown.
            lock (_sessionlock)
            {
                CloseAllClient();
                _svrsock.Close();
                _sessiontable = null;
                _clientcount = 0;
            }
        }
        #endregion
        #region CloseAllClient
        /// <summary>
        /// Closes every session and empties the table without raising disconnect events or touching
        /// _clientcount, which Stop resets itself. Any exception, including the null table before
        /// Start, is swallowed.
        /// </summary>
        public virtual void CloseAllClient()
        {
            try
            {
                foreach (Session v in _sessiontable.Values)
                {
                    v.Close();
                }
                _sessiontable.Clear();
            }
            catch
            {

            }
        }
        #endregion
        #region CloseClient
        /// <summary>
        /// 添加Session类后多的函数,用于直接关闭某个网络会话
        /// </summary>
        public virtual void CloseSession(Session closeclient)
        {
            Debug.Assert(closeclient != null);
            if (closeclient != null)
            {
                // Datagram is cleared before the events fire, so handlers see the session without
                // data.
                closeclient.Datagram = null;
                // Events fire before removal, so handlers can still find this session in
                // SessionTable.
                if (DisConnectedReceived != null || NetEvent != null)
                {
                    if (DisConnectedReceived != null)
                        DisConnectedReceived.Invoke(this, new NetEventArgs(closeclient));
                    if (NetEvent != null)
                        NetEvent.Invoke(this, new NetEventArgs(closeclient, NetState.DisConnected));
                }
                lock (_sessionlock)
                {
                    if (_sessiontable != null)
                        _sessiontable.Remove(closeclient.Id);
                    _clientcount--;
                    //计算对话数量
                    if (_clientcount < 0) _clientcount = 0;
                }
                // The socket is closed last, after the events and the table removal.
                closeclient.Close();
            }
        }

        /// <summary>
        /// 添加Session类后多的函数,用于直接关闭某个网络会话(传入远程提供端点)
        /// </summary>
        public virtual void CloseClient(IPEndPoint iep)
        {
            try
            {
                // Matches by comparing the endpoint text, address and port together. Errors such
                // as a null table or a client socket with no remote endpoint are printed and
                // swallowed.
                foreach (Session v in _sessiontable.Values)
                {
                    //在会话列表中找到会话
                    if (iep.ToString() == v.ClientSocket.RemoteEndPoint.ToString())
                    {
                        CloseSession(v);
                        // Leaving the loop right after CloseSession matters because CloseSession
                        // removes the entry from the table being enumerated.
                        break;
                        
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        #endregion



        #region Send
        /// <summary>
        /// 添加Session类后增添的函数,用于发送数据给指定的客户端
        /// </summary>
        public virtual void Send(Session recvdataclient, byte[] datagram)
        {
            try
            {
                recvdataclient.ClientSocket.SendBufferSize = defaultbuffersize;
                // The client socket is the async state, so senddataend can end the send and map
                // the socket back to its session.
                recvdataclient.ClientSocket.BeginSend(datagram, 0, datagram.Length, SocketFlags.None, new AsyncCallback(senddataend), recvdataclient.ClientSocket);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // closeclient throws ApplicationException if the socket no longer has a session,
                // and that exception is not caught here.
                closeclient(recvdataclient.ClientSocket, Session.exittype.exceptionexit);
            }
        }

        //给指定IP发送数据
        public virtual void Send(IPEndPoint iep, byte[] datagram)
        {
            try
            {
                // If Send closes a session because BeginSend failed, the table changes during
                // enumeration. The next step of the loop then throws, and the catch below ends the
                // loop.
                foreach (Session v in _sessiontable.Values)
                {
                    //在会话列表中找到会话
                    if (iep.ToString() == v.ClientSocket.RemoteEndPoint.ToString())
                    {
                        Send(v, datagram);
                        //如果是Links模式，所有客户都在同一服务端口下，这里要么跳出，要么只能指定SOCKET发送，否则会向集合中每个socket发送
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        #endregion

        #region closeclient
        /// <summary>
        /// Maps a raw socket to its session under the lock, then calls CloseSession with the given
        /// exit type after the lock is released, so the disconnect events run without holding it.
        /// </summary>
        protected virtual void closeclient(Socket client, Session.exittype exittype)
        {
            Debug.Assert(client != null);
            Session recvdataclient;
            // Stop closes every session itself and takes the table away under the same lock.
            lock (_sessionlock)
            {
                if (_sessiontable == null)
                    return;
                recvdataclient = findsession(client);
            }
            if (recvdataclient != null)
            {
                recvdataclient.TypeOfExit = exittype;
                //send event
                CloseSession(recvdataclient);
            }
            else
            {
                // Reached when the socket has no entry, for example after CloseSession has already
                // removed it.
                throw new ApplicationException("需要关闭的Socket对象不存在");
            }
        }
        #endregion
        #region acceptconn
        protected virtual void acceptconn(IAsyncResult iar)
        {
            // Once Stop has cleared _isrun, returning here ends the accept chain because no new
            // BeginAccept is issued.
            if (!_isrun) return;
            Socket svrsock = (Socket)iar.AsyncState;
            Socket connclient = null;
            try
            {
                // A failed EndAccept is printed and leaves connclient null; the next accept is
                // still queued at the end.
                connclient = svrsock.EndAccept(iar);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            if (connclient != null)
            {
                // With the default limit of 100 and 100 sessions present, the new socket is
                // wrapped in a throwaway Session for the events and closed without entering the
                // table.
                if (_clientcount == _maxclient)
                {
                    if (NetEvent != null || FullServerReceived != null)
                    {
                        if (FullServerReceived != null)
                            FullServerReceived.Invoke(this, new NetEventArgs(new Session(connclient)));
                        if (NetEvent != null)
                            NetEvent.Invoke(this, new NetEventArgs(new Session(connclient), NetState.FullServer));
                    }
                    connclient.Close();
                }
                else
                {
                    Session recvdataclient = new Session(connclient);
                    recvdataclient.RemoteEndPoint = (IPEndPoint)connclient.RemoteEndPoint;
                    lock (_sessionlock)
                    {
                        // Hashtable.Add throws ArgumentException if an entry with the same Id key
                        // is already present.
                        _sessiontable.Add(recvdataclient.Id, recvdataclient);
                        _clientcount++;
                    }
                    byte[] recvbuffer = new byte[defaultbuffersize];
                    // The receive starts before the connect events fire, so a DataReceived handler
                    // can run before ConnectedReceived has finished.
                    connclient.BeginReceive(recvbuffer, 0, recvbuffer.Length, SocketFlags.None, new AsyncCallback(receivedata), new object[] { connclient, recvbuffer });
                    if (ConnectedReceived != null || NetEvent != null)
                    {
                        if (ConnectedReceived != null)
                            ConnectedReceived.Invoke(this, new NetEventArgs(recvdataclient));
                        if (NetEvent != null)
                            NetEvent.Invoke(this, new NetEventArgs(recvdataclient, NetState.Connected | NetState.Accept));
                    }
                }
            }
            // Uses the field rather than svrsock; both refer to the socket Start created.
            _svrsock.BeginAccept(new AsyncCallback(acceptconn), _svrsock);
        }
        #endregion
        #region findsession
        /// <summary>
        /// Builds the key from the socket handle value, so it finds only a session whose Id equals
        /// that key. It returns null when none matches and reads the table without locking.
        /// </summary>
        private Session findsession(Socket client)
        {
            SessionID id = new SessionID(client.Handle.ToInt32());
            return (Session)_sessiontable[id];
        }
        #endregion
        #region receivedata
        protected virtual void receivedata(IAsyncResult iar)
        {
            // The state is the socket and buffer pair built in acceptconn; the same array is
            // handed to the next BeginReceive.
            object[] recvstate = (object[])iar.AsyncState;
            Socket recvdataclient = (Socket)recvstate[0];
            byte[] recvbuffer = (byte[])recvstate[1];
            try
            {
                int recvBytes = recvdataclient.EndReceive(iar);
                // Zero bytes means the peer has shut down its sending side. The session is closed
                // as a normal exit and this client's receive loop ends.
                if (recvBytes == 0)
                {
                    //说明用户断开连接
                    closeclient(recvdataclient, Session.exittype.normalexit);
                    return;
                }
                // Copies the bytes out of this client's buffer before the next receive reuses
                // it.
                List<byte> Dt = new List<byte>();
                for (int i = 0; i < recvBytes; i++)
                    Dt.Add(recvbuffer[i]);
                if (DataReceived != null || NetEvent != null)
                {
                    Session readysession = findsession(recvdataclient);
                    Debug.Assert(readysession != null);
                    // Handlers receive the object returned by Clone, with the datagram set, rather
                    // than the table entry.
                    Session tmpsession = (Session)((ICloneable)readysession).Clone();
                    tmpsession.Datagram = Dt;
                    // If the socket has disconnected by now, the bytes were read but no event
                    // fires.
                    if (tmpsession.ClientSocket.Connected)
                    {
                        if (DataReceived != null)
                            DataReceived.Invoke(this, new NetEventArgs(tmpsession));
                        if (NetEvent != null)
                            NetEvent.Invoke(this, new NetEventArgs(tmpsession, NetState.Received));
                    }
                }
                // Re-arms the receive with the same state. When the socket is no longer connected,
                // the loop ends without closing the session here.
                if (recvdataclient.Connected)
                {
                    recvdataclient.BeginReceive(recvbuffer, 0, recvbuffer.Length, SocketFlags.None, new AsyncCallback(receivedata), recvstate);
                }
            }
            catch (SocketException err)
            {
                // Any socket error removes the session, except an aborted operation, which means
                // the socket was already closed here.
                if (err.SocketErrorCode != SocketError.OperationAborted)
                {
                    closeclient(recvdataclient, Session.exittype.exceptionexit);
                }
            }
            catch (ObjectDisposedException ex)
            {
                // A disposed socket means the session was closed elsewhere; the exception is
                // ignored and this client's receive loop ends.
                if (ex != null)
                {
                    ex = null;
                }
            }
        }
        #endregion
        #region senddataend
        protected virtual void senddataend(IAsyncResult iar)
        {
            Socket client = (Socket)iar.AsyncState;
            try
            {
                int sentBytes = client.EndSend(iar);
            }
            catch (SocketException err)
            {
                // Only this one error code closes the session; any other send error is ignored and
                // the session stays in the table.
                if (10054 == err.ErrorCode)
                {
                    closeclient(client, Session.exittype.exceptionexit);
                }
            }
            catch (ObjectDisposedException ex)
            {
                if (ex != null)
                {
                    ex = null;
                }
            }
        }
        #endregion
    }
}
