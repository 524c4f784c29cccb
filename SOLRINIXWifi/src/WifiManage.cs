/*
 * Wraps a managed WLAN client library to scan for wireless networks, connect to one and list
 * wireless adapters. ScanSSID walks every WLAN interface and appends one WIFISSID per visible
 * network to the public ssids list, keeping the interface each one came from. ConnectToSSID builds
 * a WLAN profile XML from the caller's name, authentication, encryption and key, saves it on that
 * entry's interface and connects by profile name. The entry is stored in ssidTemp first, so the
 * connection-notification handler can later show that interface's adapter details in a message
 * box. NetworkInterface_wireless works apart from the WLAN library, reading adapter data from the
 * registry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Wlan;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Windows.Forms;


namespace SOLRINIX.Wifi
{
    public class WifiManage
    {
        /// <summary>
        /// Filled by ScanSSID, which appends without clearing, so repeated scans add further
        /// entries and a network seen on two interfaces appears once per interface.
        /// </summary>
        public List<WIFISSID> ssids = new List<WIFISSID>();
        /// <summary>
        /// Set by ConnectToSSID before connecting and read by the notification handler to reach the
        /// interface being connected.
        /// </summary>
        private WIFISSID ssidTemp = new WIFISSID();

        public WifiManage()
        {
            this.ssids.Clear();
        }
        public string GetStringForSSID(Wlan.Dot11Ssid ssid)
        {
            // Only the first SSIDLength bytes are decoded, so any bytes past that length in the
            // SSID buffer are ignored.
            return System.Text.Encoding.UTF8.GetString(ssid.SSID, 0, (int)ssid.SSIDLength);
        }

        /// <summary>
        /// Each byte is written as two hex digits, so 0x0A becomes "0A".
        /// </summary>
        public static string StringToHex(string str)
        {
            StringBuilder Result = new StringBuilder();

            // UTF-8 is used, so a non-ASCII character yields several bytes and several hex pairs;
            // "Wi" gives bytes 0x57 0x69 and the result "5769".
            Byte[] Temp = Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < Temp.Length; i++)
            {
                Result.Append(Temp[i].ToString("X2"));
            }

            return Result.ToString().ToUpper();
        }

        // 扫描当前无线网络的无线访问点.
        public void ScanSSID()
        {
            //调用WLAN客户端库
            WlanClient client = new WlanClient();
            foreach (WlanClient.WlanInterface wlanIface in client.Interfaces)
            {         
                Wlan.WlanAvailableNetwork[] availNetworks = wlanIface.GetAvailableNetworkList(0);
                foreach (Wlan.WlanAvailableNetwork network in availNetworks)
                {
                    WIFISSID wssid = new WIFISSID();
                    wssid.wlanInterface = wlanIface;
                    wssid.wlanSignalQuality = (int)network.wlanSignalQuality;
                    wssid.SSID = GetStringForSSID(network.dot11Ssid);
                    wssid.dot11DefaultAuthAlgorithm = network.dot11DefaultAuthAlgorithm;
                    wssid.dot11DefaultCipherAlgorithm = network.dot11DefaultCipherAlgorithm;
                    wssid.wlanNotConnectableReason = network.wlanNotConnectableReason;
                    wssid.networkConnectable = network.networkConnectable;
                    ssids.Add(wssid);                   
                }
                // Each saved profile's XML is written to the console; nothing from this loop is
                // kept in ssids.
                foreach (Wlan.WlanProfileInfo profileInfo in wlanIface.GetProfiles())
                {
                    string name = profileInfo.profileName;
                    string xml = wlanIface.GetProfileXml(profileInfo.profileName);//获取profile的xml
                    Console.WriteLine(xml.ToString());
                }
            }
        }

        public void ConnectToSSID(WIFISSID ssid,string ssidname, string auth, string encry, string key)
        {
            // The hex form is taken from the raw name, while the name and key are XML-escaped so
            // characters such as & or < cannot break the profile markup.
            string hex = StringToHex(ssidname);
            string xmlName = System.Security.SecurityElement.Escape(ssidname);
            string skey = System.Security.SecurityElement.Escape(key);
            string authentication = auth;
            string encryption = encry;
            // String.Format ignores arguments beyond those its placeholders use, so only {0} and
            // {1} matter here.
            string xmlss = String.Format(@"<?xml version=""1.0""?><WLANProfile xmlns=""http://www.microsoft.com/networking/WLAN/profile/v1"">
   <name>{0}</name>
   <SSIDConfig>
       <SSID>
           <hex>{1}</hex>
           <name>{0}</name>
       </SSID>
   </SSIDConfig>
   <connectionType>ESS</connectionType>", xmlName, hex,authentication,encryption,skey);

            // The comparison is exact and case-sensitive: only "OPEN" gets manual connection mode,
            // and every other value gets auto.
            if ( auth == "OPEN")
            {
                xmlss = xmlss + String.Format(@"   <connectionMode>manual</connectionMode>
   <autoSwitch>true</autoSwitch>
   <MSM>
       <security>
           <authEncryption>", ssidname, hex, auth, encry, skey);
            }
            else
            {
                xmlss = xmlss + String.Format(@"   <connectionMode>auto</connectionMode>
   <autoSwitch>true</autoSwitch>
   <MSM>
       <security>
           <authEncryption>", ssidname, hex, auth, encry, skey);
            }

            // For "OPEN" the values are lowercased, so "OPEN" and "NONE" become "open" and "none";
            // every other authentication writes both values exactly as passed.
            if (auth == "OPEN")
            {
                xmlss = xmlss + String.Format(@"               <authentication>{2}</authentication>
               <encryption>{3}</encryption>", ssidname, hex, auth.ToLower(), encry.ToLower(), skey);
           
            }
            else
            {
                xmlss = xmlss + String.Format(@"               <authentication>{2}</authentication>
               <encryption>{3}</encryption>", ssidname, hex, auth, encry, skey);
            }
               // One-X is always turned off, and this closes the authEncryption element opened
               // earlier.
               xmlss = xmlss + String.Format(@"               <useOneX>false</useOneX>
           </authEncryption>", ssidname, hex, auth, encry, skey);

               // Only "WPA2PSK" and "WPAPSK" add a sharedKey block, so any other security type gets
               // a profile with no passphrase even when a key is passed.
               if (auth == "WPA2PSK" || auth == "WPAPSK")
               {
                   xmlss = xmlss + String.Format(@"           <sharedKey>
               <keyType>passPhrase</keyType>
               <protected>false</protected>
               <keyMaterial>{4}</keyMaterial>
           </sharedKey>", ssidname, hex, auth, encry, skey);
               }
               // Closes security, MSM and the profile, completing the document passed to
               // SetProfile.
               xmlss = xmlss + String.Format(@"       </security>
   </MSM>
</WLANProfile>", ssidname, hex, auth, encry, skey);

            // Stored before subscribing and connecting, so the handler already sees this entry
            // when the first notification arrives.
            ssidTemp = ssid;
            ssid.wlanInterface.WlanConnectionNotification += wlanInterface_WlanConnectionNotification;
            // The overwrite flag set to true replaces an existing profile of the same name instead
            // of failing.
            ssid.wlanInterface.SetProfile(Wlan.WlanProfileFlags.AllUser, xmlss, true);
            // Connect finds the profile by name, and ssidname matches because the profile's name
            // element was built from it.
            ssid.wlanInterface.Connect(Wlan.WlanConnectionMode.Profile, Wlan.Dot11BssType.Any, ssidname);

        }

        private void wlanInterface_WlanConnectionNotification(Wlan.WlanNotificationData notifyData, Wlan.WlanConnectionNotificationData connNotifyData)
        {
           
                // Only ACM ConnectionComplete notifications are handled; all others pass with no
                // effect.
                if (notifyData.notificationSource == Wlan.WlanNotificationSource.ACM &&
            notifyData.notificationCode == (int)Wlan.WlanNotificationCodeAcm.ConnectionComplete)
                {
                    string adapterProperties = (ssidTemp.wlanInterface.NetworkInterface.Description + Environment.NewLine +
                     ssidTemp.wlanInterface.NetworkInterface.NetworkInterfaceType.ToString() + Environment.NewLine +
                     ssidTemp.wlanInterface.NetworkInterface.GetIPv4Statistics().ToString() + Environment.NewLine +
                     ssidTemp.wlanInterface.NetworkInterface.GetIPProperties().ToString());

                    MessageBox.Show(adapterProperties);
                }

          
        }
        /// <summary>
        /// Returns a string array typed as object, each entry formed as "adapter name|MAC".
        /// </summary>
        public object NetworkInterface_wireless() 
        {
            List<string> wnis = new List<string>();
            NetworkInterface[] interfaces =
                    NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface ni in interfaces)
            {
                // Each adapter's Connection subkey is found by its Id under the network class key;
                // adapters with no such key are skipped.
                string keyName = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\" + ni.Id + @"\Connection";
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(keyName);
                if (rk != null)
                {
                    string pnpInstanceID = rk.GetValue("PnpInstanceID", "").ToString();
                    // Missing values fall back to an empty string and 0, so such an adapter
                    // matches neither branch.
                    int mediaSubType = Convert.ToInt32(rk.GetValue("MediaSubType", 0));
                    // An adapter whose PnP instance ID starts with "PCI" is added only when its
                    // media subtype marks it as wireless.
                    if (pnpInstanceID.Length > 3 &&
                        pnpInstanceID.Substring(0, 3) == "PCI" && mediaSubType == 2)
                    {
                        string tem=ni.Name;
                        // PhysicalAddress.ToString gives hex digits with no separators, for
                        // example "Wi-Fi|001122AABBCC".
                        tem = tem + "|" + ni.GetPhysicalAddress().ToString();
                        wnis.Add(tem);
                    }
                    else if (mediaSubType == 2)
                    {
                        string tem = ni.Name;
                        tem = tem +"|"+ ni.GetPhysicalAddress().ToString();
                        wnis.Add(tem);
                    }
                }
            }
            return wnis.ToArray();
        }

    }
}
