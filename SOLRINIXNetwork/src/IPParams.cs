/*
 * Stores an address and subnet mask and works out the broadcast address once, in the constructor;
 * setting IPAddress or SubnetMask later leaves BroadcastAddress unchanged.
 */
using System.Net;

namespace SOLRINIX.Network
{
    public class IPParams
    {
        private IPAddress _BroadcastAddress;
        public IPParams(IPAddress iPAddress, IPAddress subnetmask)
        {
            IPAddress = iPAddress;
            SubnetMask = subnetmask;
            BroadcastAddress = TransBroadcastAddress(IPAddress,SubnetMask);
        }

        public IPAddress IPAddress { get;set; }
        public IPAddress SubnetMask { get; set; }
        public IPAddress BroadcastAddress {
            get { return _BroadcastAddress; }
            set { _BroadcastAddress = value; }
        }

        public IPAddress TransBroadcastAddress(IPAddress iPAddress, IPAddress maskAddress)
        {
            byte[] _iPAddress = iPAddress.GetAddressBytes();
            byte[] _maskAddress = maskAddress.GetAddressBytes();
            for(int i=0;i<_iPAddress.Length;i++)
            {
                _iPAddress[i] = (byte)((~_maskAddress[i]) | _iPAddress[i]);
            }
            return new IPAddress(_iPAddress);
        }
    }
}
