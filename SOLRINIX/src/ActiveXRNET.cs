/*
 * Exposes an ADNet-backed object to COM clients and hooks its status event at construction.
 * Connect accepts only IPv4 text, then calls the inherited Connect with 1.
 */
using System;
using System.Runtime.InteropServices;
using SOLRINIX.Device;
namespace SOLRINIX
{
    [Guid("A5A82505-7C0D-45f1-9B94-A25B46067C40")]
    [ProgId("ADActiveXRNET")]
    [ComVisible(true)]
    public class ActiveXRNET : ADActiveX
    {
        public ActiveXRNET()
        {
            ADSio = new ADNet();
            ADSio.StatusConnected += mStatusConnected;
            Type = 1;
        }

        public bool Connect(string ip, int ipport)
        {
            // A rejected address returns false before any connection is attempted.
            if (!IsIPv4(ip)) return false;
            return Connect(ip, ipport, 1);
        }
    }
}
