// Stand-in for the wrapper over Windows' native WLAN API that SOLRINIXWifi's WifiManage uses: that wrapper
// is outside code that can't be had here, and no WLAN adapter exists on this machine. Only the
// members WifiManage calls; the client reports no WLAN interface, so a scan finds no network.
using System;
using System.Net.NetworkInformation;

namespace Wlan
{
    public enum Dot11BssType { Any }
    public enum Dot11AuthAlgorithm { }
    public enum Dot11CipherAlgorithm { }
    public enum WlanReasonCode { }
    public enum WlanConnectionMode { Profile }
    public enum WlanProfileFlags { AllUser }
    public enum WlanNotificationSource { ACM }
    public enum WlanNotificationCodeAcm { ConnectionComplete }

    public struct Dot11Ssid
    {
        public uint SSIDLength;
        public byte[] SSID;
    }

    public struct WlanAvailableNetwork
    {
        public Dot11Ssid dot11Ssid;
        public bool networkConnectable;
        public WlanReasonCode wlanNotConnectableReason;
        public uint wlanSignalQuality;
        public Dot11AuthAlgorithm dot11DefaultAuthAlgorithm;
        public Dot11CipherAlgorithm dot11DefaultCipherAlgorithm;
    }

    public struct WlanProfileInfo
    {
        public string profileName;
    }

    public struct WlanNotificationData
    {
        public WlanNotificationSource notificationSource;
        public int notificationCode;
    }

    public struct WlanConnectionNotificationData
    {
    }

    public class WlanClient
    {
        /// <summary>
        /// No WLAN adapter here, so there is no interface.
        /// </summary>
        public WlanInterface[] Interfaces { get; } = new WlanInterface[0];

        public class WlanInterface
        {
            public delegate void WlanConnectionNotificationEventHandler(WlanNotificationData notifyData, WlanConnectionNotificationData connNotifyData);
            public event WlanConnectionNotificationEventHandler WlanConnectionNotification;

            public NetworkInterface NetworkInterface { get; private set; }

            private WlanInterface()
            {
            }

            public WlanAvailableNetwork[] GetAvailableNetworkList(int flags)
            {
                return new WlanAvailableNetwork[0];
            }

            public WlanProfileInfo[] GetProfiles()
            {
                return new WlanProfileInfo[0];
            }

            public string GetProfileXml(string profileName)
            {
                throw new InvalidOperationException("no WLAN interface");
            }

            public void SetProfile(WlanProfileFlags flags, string profileXml, bool overwrite)
            {
                throw new InvalidOperationException("no WLAN interface");
            }

            public void Connect(WlanConnectionMode connectionMode, Dot11BssType bssType, string profile)
            {
                throw new InvalidOperationException("no WLAN interface");
            }
        }
    }
}
