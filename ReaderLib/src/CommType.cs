namespace SOLRINIX.Initializer
{
    /// <summary>
    /// Implicit values 0, 1 and 2 match the Communication setting: serial, network, USB.
    /// The names set equal to them are the spellings the pages of each reader family use for these three links.
    /// ExtBridge, WIFI, Wifi, Wlan, GPRS and Ethernet name links of their own, which the comm panel never sets.
    /// </summary>
    public enum CommType
    {
        SERIAL, NET, USB,
        ExtBridge, WIFI, Wifi, Wlan, GPRS, Ethernet,
        SCOM = SERIAL, Serial = SERIAL, SBOD = SERIAL,
        Net = NET, Tcp = NET, TCP = NET, Tcpip = NET, eADNet = NET,
        Usb = USB, eUsb = USB
    }
}
