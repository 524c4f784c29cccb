using System;
using System.Net;

namespace SOLRINIX.Network
{
    /// <summary>
    /// 网络事件状态. One bit each, so TcpSvr can raise Connected | Accept and callers test bits.
    /// </summary>
    [Flags]
    public enum NetState
    {
        Listen = 0x0001,            //侦听成功
        ErrorListen = 0x0002,       //侦听失败
        UDPBoardcast = 0x0004,      //收到广播后的UDP数据
        Received = 0x0008,          //收到数据
        ExceptionDis = 0x0010,      //异常断开
        DisConnected = 0x0020,      //断开连接
        Connected = 0x0040,         //已连接
        ErrorConnected = 0x0080,    //连接失败
        ErrorComm = 0x0100,         //通讯失败
        FullServer = 0x0200,        //服务器已满
        Accept = 0x0400             //接受客户端
    }

    public delegate void UdpEventHandler(object sender, UdpEventArgs e);

    public delegate void NetEventHandler(object sender, NetEventArgs e);

    /// <summary>
    /// TCPSocket 的数据与状态事件
    /// </summary>
    public delegate void DataReceivedEventHandler(IPEndPoint iep, byte[] data);
    public delegate void StateReceivedEventHandler(IPEndPoint iep, NetState state);

    /// <summary>
    /// TcpSvr / TcpCli 事件参数: the session and, for NetEvent, its state.
    /// </summary>
    public class NetEventArgs : EventArgs
    {
        public Session client;
        public NetState status;

        public NetEventArgs(Session client)
        {
            this.client = client;
        }
        public NetEventArgs(Session client, NetState status)
        {
            this.client = client;
            this.status = status;
        }
    }
}
