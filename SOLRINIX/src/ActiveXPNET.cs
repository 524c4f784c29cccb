/*
 * Exposes an ADNet-backed object to COM clients and hooks its status event at construction.
 * Connect accepts only IPv4 text, then calls the inherited Connect with 0.
 */
using System;
using System.Runtime.InteropServices;
using SOLRINIX.Device;
namespace SOLRINIX
{
    [Guid("A5A86E0D-6EC4-4bb4-9F57-B77B3D17BF2A")]
    [ProgId("ADActiveXPNET")]
    [ComVisible(true)]
    public class ActiveXPNET : ADActiveX
    {
        public ActiveXPNET()
        {
            ADSio = new ADNet();
            ADSio.StatusConnected += mStatusConnected;
            Type = 0;
        }

        public bool Connect(string ip, int ipport)
        {
            // A rejected address returns false before any connection is attempted.
            if (!IsIPv4(ip)) return false;
            return Connect(ip, ipport, 0);
        }
    }
}
