/*
 * Plain data record describing one wireless network found by a scan, with public fields and no
 * behaviour.
 */
namespace SOLRINIX.Wifi
{
    /// <summary>
    /// 扫描到的无线网络 (one entry of WifiManage.ScanSSID)
    /// </summary>
    public class WIFISSID
    {
        public Wlan.WlanClient.WlanInterface wlanInterface;
        public int wlanSignalQuality;
        public string SSID;
        public Wlan.Dot11AuthAlgorithm dot11DefaultAuthAlgorithm;
        public Wlan.Dot11CipherAlgorithm dot11DefaultCipherAlgorithm;
        public Wlan.WlanReasonCode wlanNotConnectableReason;
        public bool networkConnectable;
    }
}
