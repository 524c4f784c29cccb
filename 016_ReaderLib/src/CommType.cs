namespace SOLRINIX.Initializer
{
    /// <summary>
    /// Implicit values 0, 1 and 2 match the Communication setting: serial, network, USB.
    /// The other names are the spellings the pages of each reader family use for these three links.
    /// </summary>
    public enum CommType
    {
        SERIAL, NET, USB,
        SCOM = SERIAL, Serial = SERIAL, SBOD = SERIAL, Ethernet = SERIAL,
        Net = NET, Tcp = NET, TCP = NET, Tcpip = NET, eADNet = NET, ExtBridge = NET, WIFI = NET, Wifi = NET, Wlan = NET, GPRS = NET,
        Usb = USB, eUsb = USB
    }
}
