/*
 * Exposes an ADCom-backed object to COM clients and hooks its status event at construction.
 * Connect filters the port name, then calls the inherited Connect with 1.
 */
using System;
using System.Runtime.InteropServices;
using SOLRINIX.Device;
namespace SOLRINIX
{
    [Guid("A5A8962F-9A87-4cc8-8740-ADFB98794356")]
    [ProgId("ADActiveXRCOM")]
    [ComVisible(true)]
    public class ActiveXRCOM : ADActiveX
    {
        public ActiveXRCOM()
        {
            ADSio = new ADCom();
            ADSio.StatusConnected += mStatusConnected;
            Type = 1;
        }

        public bool Connect(string portname, int baudrate)
        {
            // The name is uppercased first, so "com3" passes; any other name returns false without
            // connecting.
            if (!portname.ToUpper().Contains("COM")) return false;
            return Connect(portname, baudrate, 1);
        }
    }
}
