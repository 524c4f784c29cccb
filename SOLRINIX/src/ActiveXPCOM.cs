/*
 * Exposes an ADCom-backed object to COM clients and hooks its status event at construction.
 * Connect filters the port name, then calls the inherited Connect with 0.
 */
using System;
using System.Runtime.InteropServices;
using SOLRINIX.Device;
namespace SOLRINIX
{
    [Guid("A5A896BE-830C-4a8f-B05D-F8EEECF25128")]
    [ProgId("ADActiveXPCOM")]
    [ComVisible(true)]
    public class ActiveXPCOM : ADActiveX
    {
        public ActiveXPCOM()
        {
            ADSio = new ADCom();
            ADSio.StatusConnected += mStatusConnected;
            Type = 0;
        }

        public bool Connect(string portname, int baudrate)
        {
            // The name is uppercased first, so "com3" passes; any other name returns false without
            // connecting.
            if (!portname.ToUpper().Contains("COM")) return false;
            return Connect(portname, baudrate, 0);
        }
    }
}
