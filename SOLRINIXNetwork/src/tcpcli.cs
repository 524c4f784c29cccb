/*
 * Keeps one outgoing TCP connection: Connect resolves the host and connects synchronously, then
 * starts an asynchronous receive loop; Send writes synchronously; and closesession is the one exit
 * that raises the disconnect events and closes the socket. Each connect, receive and disconnect
 * raises its own event and then NetEvent with a NetState.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace SOLRINIX.Network
{
    /// <summary>
    /// TCP客户端: the counterpart of TcpSvr, with the same events for one connection.
    /// </summary>
    public class TcpCli
    {
        public const int defaultbuffersize = 65536;
        /// <summary>
        /// One buffer is reused by each receive; the bytes are copied out before the next
        /// BeginReceive is posted, so they are not overwritten while handlers run.
        /// </summary>
        private byte[] _recvdatabuffer = new byte[defaultbuffersize];
        private Session _session;
        private bool _isconnected;

        public event NetEventHandler ConnectedReceived;
        public event NetEventHandler DisConnectedReceived;
        public event NetEventHandler DataReceived;
        public event NetEventHandler NetEvent;

        public bool IsConnected { get { return _isconnected; } }
        public Session ClientSession { get { return _session; } }

        /// <summary>
        /// 连接服务器; a refused or failed connect throws the SocketException to the caller.
        /// </summary>
        public virtual void Connect(string host, int port)
        {
            if (_isconnected) Close();
            // A literal IPv4 address is used as is, a host name gives its first IPv4 address, and
            // an unresolved name throws SocketException before any socket exists.
            IPEndPoint iep = new IPEndPoint(IPTrans.GetIPAddress(host), port);
            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                sock.Connect(iep);
            }
            catch (SocketException)
            {
                sock.Close();
                // The failed socket is closed and the error is rethrown; _session and _isconnected
                // are left unchanged.
                throw;
            }
            _session = new Session(sock) { RemoteEndPoint = iep };
            _isconnected = true;
            sock.BeginReceive(_recvdatabuffer, 0, _recvdatabuffer.Length, SocketFlags.None, new AsyncCallback(receivedata), sock);
            ConnectedReceived?.Invoke(this, new NetEventArgs(_session));
            NetEvent?.Invoke(this, new NetEventArgs(_session, NetState.Connected));
        }

        public virtual void Send(byte[] datagram)
        {
            if (!_isconnected) return;
            try
            {
                _session.ClientSocket.Send(datagram);
            }
            catch (SocketException)
            {
                closesession(Session.exittype.exceptionexit);
            }
        }

        public virtual void Close()
        {
            closesession(Session.exittype.normalexit);
        }

        private void closesession(Session.exittype exittype)
        {
            // The flag check makes repeat calls no-ops, so a failed Send, a zero-byte receive and
            // Close together raise the disconnect events at most once; the events fire before the
            // socket closes.
            if (!_isconnected) return;
            _isconnected = false;
            _session.TypeOfExit = exittype;
            DisConnectedReceived?.Invoke(this, new NetEventArgs(_session));
            NetEvent?.Invoke(this, new NetEventArgs(_session, exittype == Session.exittype.normalexit ? NetState.DisConnected : NetState.ExceptionDis));
            _session.Close();
        }

        protected virtual void receivedata(IAsyncResult iar)
        {
            Socket sock = (Socket)iar.AsyncState;
            try
            {
                int recvBytes = sock.EndReceive(iar);
                //服务器断开连接
                if (recvBytes == 0)
                {
                    closesession(Session.exittype.normalexit);
                    return;
                }
                Session tmpsession = (Session)((ICloneable)_session).Clone();
                // The clone shares the socket but gets its own Datagram holding only this
                // receive's bytes; TCP may split or merge the peer's writes across receives.
                tmpsession.Datagram = new List<byte>(recvBytes);
                for (int i = 0; i < recvBytes; i++)
                    tmpsession.Datagram.Add(_recvdatabuffer[i]);
                DataReceived?.Invoke(this, new NetEventArgs(tmpsession));
                NetEvent?.Invoke(this, new NetEventArgs(tmpsession, NetState.Received));
                // A handler that calls Close stops the loop here, since no further receive is
                // posted.
                if (_isconnected)
                    sock.BeginReceive(_recvdatabuffer, 0, _recvdatabuffer.Length, SocketFlags.None, new AsyncCallback(receivedata), sock);
            }
            catch (SocketException)
            {
                closesession(Session.exittype.exceptionexit);
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
