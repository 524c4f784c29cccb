/*
 * Network ActiveX control: installs an ADNet device, forwards its status events to the inherited
 * handler, and validates the address before connecting.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRINIX
{
    /// <summary>
    /// ActiveX控件(网口)
    /// </summary>
    [ProgId("ADActiveXANET")]
    [Guid("A5A8B850-2291-41a1-B7A9-A7C325906DEB")]
    [ComVisible(true)]
    public class ActiveXANET : ADActiveX
    {
        public ActiveXANET()
        {
            ADSio = new SOLRINIX.Device.ADNet();
            ADSio.StatusConnected += new SOLRINIX.Device.StatusEventHandler(mStatusConnected);
            Type = 2;
        }

        public bool Connect(string ip, int ipport)
        {
            // Any address IsIPv4 rejects returns false, and no connection is attempted.
            if (!IsIPv4(ip)) return false;
            return base.Connect(ip, ipport, 2);
        }
    }
}
