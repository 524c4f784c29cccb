/*
 * Holds one Wi-Fi module's settings as plain strings, grouped by prefix: serial framing (U: baud,
 * data bits, stop bits, parity, flow control), access-point (AP), station (ST) and network socket
 * (Net), plus several on/off style flags. The constructor gives every property a preset value, so
 * a new instance is already a complete settings set. Clone returns a separate copy that can be
 * edited without changing the original.
 */
using SOLRINIX.Network;
using SOLRINIX.Initializer;
using System.Xml.Serialization;

namespace SOLRINIX.NetConfig
{
    public class NetDevParamW
    {
        public string WMode { get; set; }

        public string TMode { get; set; }

        public string UBaud { get; set; }

        public string UData { get; set; }

        public string UStop { get; set; }

        public string UParity { get; set; }

        public string UFlowctrl { get; set; }

        public string UartF { get; set; }

        public string APSsid { get; set; }

        public string APMode { get; set; }

        public string APChannel { get; set; }

        public string APMac { get; set; }

        public string APEncryption { get; set; }

        public string APAlgorithm { get; set; }

        public string APPassword { get; set; }

        public string APIp { get; set; }

        public string APMask { get; set; }

        public string APGateway { get; set; }

        public string APDhcp { get; set; }

        public string APHideSsid { get; set; }

        public string STSsid { get; set; }

        public string STMac { get; set; }

        public string STEncryption { get; set; }

        public string STAlgorithm { get; set; }

        public string STPassword { get; set; }

        public string STAllocation { get; set; }

        public string STIp { get; set; }

        public string STMask { get; set; }

        public string STGateway { get; set; }

        public string STDns { get; set; }

        public string NetMode { get; set; }

        public string NetType { get; set; }

        public string NetPort { get; set; }

        public string NetServerIP { get; set; }

        public string NetDelay { get; set; }

        public string NetCount { get; set; }
        
        public string EMid { get; set; }

        public string ESqy { get; set; }

        public string EApSta { get; set; }

        public string EPhy { get; set; }

        public string FEPhy { get; set; }

        public string Vew { get; set; }

        public string FVew { get; set; }

        /// <summary>
        /// Every property gets a value here and none is left null. The two MAC fields and
        /// APPassword start as empty strings, so code that measures or compares them needs no null
        /// check.
        /// </summary>
        public NetDevParamW()
        {
            // Wifi
            WMode = "AP";
            TMode = "Through";
            UBaud = "57600";
            UData = "8";
            UStop = "1";
            UParity = "NONE";
            UFlowctrl = "NFC";
            UartF = "disable";
            APSsid = "AD-WIFI";
            APMode = "11BGN";
            APChannel = "AUTO";
            APMac = "";
            APEncryption = "OPEN";
            APAlgorithm = "NONE";
            APPassword = "";
            APIp = "10.10.100.254";
            APMask = "255.255.255.0";
            APGateway = "10.10.100.254";
            APDhcp = "on";
            APHideSsid = "off";
            // The station SSID and key are placeholder text, not blank, so a station entry left
            // unedited still carries these literal strings.
            STSsid = "input_ssid";
            STMac = "";
            STEncryption = "WPA2PSK";
            STAlgorithm = "AES";
            STPassword = "input_key";
            STAllocation = "DHCP";
            STIp = "192.168.2.116";
            STMask = "255.255.255.0";
            STGateway = "192.168.2.1";
            STDns = "192.168.2.1";
            // Web
            NetMode = "Server";
            // Socket defaults are a TCP server on port 49152.
            NetType = "TCP";
            NetPort = "49152";
            NetServerIP = "192.168.2.100";
            NetDelay = "300";
            NetCount = "32";
            ESqy = "100";
            EMid = "AD-WIFI";
            EApSta = "off";
            EPhy = "off";
            FEPhy = "off";
            Vew = "disable";
            FVew = "Disable";
        }

        /// <summary>
        /// MemberwiseClone copies each property reference. All properties are immutable strings, so
        /// setting one on the copy never affects the original. The result is typed object and must
        /// be cast back to NetDevParamW.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
