/*
 * Exposes an ADUsb-backed object to COM clients and hooks its status event at construction.
 * Connect calls the inherited Connect with 1, matching Type.
 */
using SOLRINIX.Device;
using System.Runtime.InteropServices;

namespace SOLRINIX
{
    [Guid("A5A8346D-8A5C-4fca-9844-522677BC158A")]
    [ProgId("ADActiveXRUSB")]
    [ComVisible(true)]
    public class ActiveXRUSB : ADActiveX
    {
        public ActiveXRUSB()
        {
            ADSio = new ADUsb();
            ADSio.StatusConnected += mStatusConnected;
            Type = 1;
        }

        public bool Connect(string name, int id)
        {
            // Both arguments are ignored and fixed values are passed instead.
            return Connect("AD", 0, 1);
        }
    }
}
