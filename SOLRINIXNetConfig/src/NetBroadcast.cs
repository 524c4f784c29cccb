using SOLRINIX.Network;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// 快速搜索: a BctBroadcast on a free local port that hands on each device that answers its
    /// Broadcast().
    /// </summary>
    public class NetBroadcast : BctBroadcast
    {
        public delegate void NetBroadcastHandler(object sender, BctParam e);
        public event NetBroadcastHandler NetBroadcastReceived;

        public NetBroadcast()
        {
            BctEvent += new UdpEventHandler(NetBroadcast_BctEvent);
            Listen(0);
        }

        private void NetBroadcast_BctEvent(object sender, UdpEventArgs e)
        {
            BctParam param = e.Param as BctParam;
            if (param != null && NetBroadcastReceived != null) NetBroadcastReceived(this, param);
        }
    }
}
