using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace SOLRINIX.Network
{
    /// <summary>
    /// 会话标识: the socket handle; equal handles give equal keys in TcpSvr's session table.
    /// </summary>
    public class SessionID
    {
        public int Id { get; private set; }

        public SessionID(int id)
        {
            Id = id;
        }
        public override bool Equals(object obj)
        {
            SessionID other = obj as SessionID;
            return other != null && other.Id == Id;
        }
        public override int GetHashCode()
        {
            return Id;
        }
        public override string ToString()
        {
            return Id.ToString();
        }
    }

    /// <summary>
    /// 一个TCP连接会话: the socket, its id, the peer and the bytes of the last receive.
    /// </summary>
    public class Session : ICloneable
    {
        public enum exittype
        {
            normalexit,
            exceptionexit
        }

        private Socket _clisock;
        private SessionID _id;

        public Session(Socket clisock)
        {
            _clisock = clisock;
            _id = new SessionID(clisock == null ? 0 : clisock.Handle.ToInt32());
        }
        public SessionID Id { get { return _id; } }
        public Socket ClientSocket { get { return _clisock; } }
        public List<byte> Datagram { get; set; } = new List<byte>();
        public IPEndPoint RemoteEndPoint { get; set; }
        public exittype TypeOfExit { get; set; } = exittype.normalexit;

        public void Close()
        {
            if (_clisock == null) return;
            try
            {
                if (_clisock.Connected) _clisock.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException) { }
            _clisock.Close();
        }

        /// <summary>
        /// The copy gets its own Datagram list, so buffering into it leaves the original alone.
        /// </summary>
        object ICloneable.Clone()
        {
            Session s = (Session)MemberwiseClone();
            s.Datagram = Datagram == null ? null : new List<byte>(Datagram);
            return s;
        }
    }
}
