/*
 * Exposes an ADUsb-backed object to COM clients and hooks its status event at construction.
 * Connect calls the inherited Connect with 0, matching Type.
 */
using System;
using System.Runtime.InteropServices;
using SOLRINIX.Device;
namespace SOLRINIX
{
    [Guid("A5A85489-9978-4f78-8376-32471D214693")]
    [ProgId("ADActiveXPUSB")]
    [ComVisible(true)]
    public class ActiveXPUSB : ADActiveX
    {
        public ActiveXPUSB()
        {
            ADSio = new ADUsb();
            ADSio.StatusConnected += mStatusConnected;
            Type = 0;
        }

        public bool Connect(string name, int id)
        {
            // Both arguments are ignored and fixed values are passed instead.
            return Connect("AD", 0, 0);
        }
    }
}
