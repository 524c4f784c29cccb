using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using SOLRINIX.Bases;

namespace SOLRINIX.Network
{
    public class IPTrans
    {
        /// <summary>
        /// 本机网卡的IPv4地址. Loopback is left out: UdpCli drops datagrams from these addresses
        /// as its own broadcasts, and a device answering on 127.0.0.1 is not one.
        /// </summary>
        public static List<string> GetIPAddress()
        {
            return SystemBase.GetIPAddress().FindAll(ip => !IPAddress.IsLoopback(IPAddress.Parse(ip)));
        }

        /// <summary>
        /// IPv4 text is parsed as it is; a host name gives its first IPv4 address.
        /// </summary>
        public static IPAddress GetIPAddress(string host)
        {
            IPAddress ip;
            if (IPAddress.TryParse(host, out ip)) return ip;
            foreach (IPAddress address in Dns.GetHostAddresses(host))
            {
                if (address.AddressFamily == AddressFamily.InterNetwork) return address;
            }
            throw new SocketException((int)SocketError.HostNotFound);
        }
    }
}
