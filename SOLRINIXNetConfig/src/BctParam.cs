using System;
using System.Net;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// 设备类型; the last two pick the transport of a BctBroadcast made with a type.
    /// </summary>
    public enum BctType
    {
        NON,            //未识别
        AD_WIFI,        //A: 7C帧(E7搜索)
        AD_CAM,         //C: 7C帧(EC搜索)
        UD_NET,         //U: FF帧
        UD_WIFI,        //W: AT指令
        ZL_NET,         //Z: 5A4C帧
        CH_NET9121,     //CH9121
        BctUdp,         //UDP收发
        Broadcast       //广播握手后收发(W)
    }

    /// <summary>
    /// BctInfoEventArgs.Comm: what a BctBroadcast made with a type hands on.
    /// </summary>
    public enum BctComm
    {
        Close,          //已关闭
        Data,           //BctUdp: 收到数据
        SendRecv,       //Broadcast: 设备应答了广播
        SendRecvResult  //Broadcast: 设备应答了指令
    }

    public delegate void BctInfoEventHandler(object sender, BctInfoEventArgs e);

    public class BctInfoEventArgs : EventArgs
    {
        public BctComm Comm { get; private set; }
        public IPEndPoint IPEndPoint { get; private set; }
        public byte[] Data { get; private set; }

        public BctInfoEventArgs(BctComm comm, IPEndPoint iep, byte[] data)
        {
            Comm = comm;
            IPEndPoint = iep;
            Data = data;
        }
    }

    /// <summary>
    /// 搜索到的设备: what its search reply said, and the endpoints it was heard on.
    /// </summary>
    public class BctParam
    {
        public string IP { get; set; } = "";
        public string MAC { get; set; } = "";
        public string DEV { get; set; } = "";
        public string VER { get; set; } = "";
        public string REV { get; set; } = "";
        public BctType Type { get; set; } = BctType.NON;
        /// <summary>
        /// Set by a search parser that recognised the reply.
        /// </summary>
        public bool IsBoardCasted { get; set; } = false;
        public IPEndPoint RemoteIPE { get; set; }
        public IPEndPoint LocalIPE { get; set; }

        public BctParam()
        {
        }
        public BctParam(BctType type, IPEndPoint local, IPEndPoint remote)
        {
            Type = type;
            LocalIPE = local;
            RemoteIPE = remote;
        }

        public bool Match(IPEndPoint remote, string mac)
        {
            return RemoteIPE != null && RemoteIPE.Equals(remote) && MAC == mac;
        }
        public bool Match(string ip, string mac)
        {
            return IP == ip && MAC == mac;
        }
    }
}
