using System;
using System.Linq;
using System.Runtime.InteropServices;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Active;
using SOLRINIX.Device.Reader.Passive;
using SOLRINIX.Device.Reader.Peldevia;

namespace SOLRINIX
{
    /// <summary>
    /// Base of the nine ActiveX wrappers: a link (ADSio: serial, TCP or USB) and the reader family
    /// on it (Type 0 passive, 1 R, 2 active). Connect puts that family's ADRcp (Rcp) on the link
    /// and opens it; once the link is up the reader is asked for its information (0x82), which fills
    /// Rcp.Address, Mode, Type, Class and Version.
    /// </summary>
    [ComVisible(true)]
    public class ADActiveX : ActiveXControl
    {
        public ADSio ADSio { get; set; }
        public int Type { get; set; }
        public ADRcp Rcp { get; private set; }

        public bool Connect(string hostOrPort, int portOrBaud, int type)
        {
            Type = type;
            if (Rcp != null) Rcp.Dispose();
            switch (type)
            {
                case 1:
                    Rcp = new PeldeviaRcp();
                    break;
                case 2:
                    Rcp = new ActiveRcp();
                    break;
                default:
                    Rcp = new PassiveRcp();
                    break;
            }
            Rcp.Sio = ADSio;
            return ADSio.Connect(hostOrPort, portOrBaud);
        }

        protected void mStatusConnected(object sender, StatusEventArgs e)
        {
            if (e.Status == StatusType.CONNECTED && Rcp != null) Rcp.SendBytePkt(PassiveRcp.GetInformation());
        }

        /// <summary>
        /// Four dot-separated numbers of 0 to 255.
        /// </summary>
        public static bool IsIPv4(string ip)
        {
            string[] parts = (ip ?? "").Split('.');
            byte value;
            return parts.Length == 4 && parts.All(p => p.Length > 0 && p.All(char.IsDigit) && byte.TryParse(p, out value));
        }
    }
}
