/*
 * Serial-port ActiveX control: builds an ADCom device, forwards its status events to the inherited
 * handler, and screens port names before connecting.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace SOLRINIX
{
    /// <summary>
    /// ActiveX控件(COM)
    /// </summary>
    [ProgId("ADActiveXACOM")]
    [Guid("A5A87875-180C-4fe2-88E8-2483026FE846")]
    [ComVisible(true)]
    public class ActiveXACOM : ADActiveX
    {
        public ActiveXACOM()
        {
            ADSio = new SOLRINIX.Device.ADCom();
            ADSio.StatusConnected += new SOLRINIX.Device.StatusEventHandler(mStatusConnected);
            Type = 2;
        }

        public bool Connect(string portname, int baudrate)
        {
            // This is a case-insensitive substring test, so "com3" passes while "ttyS0" returns
            // false before base Connect is reached.
            if (!portname.ToUpper().Contains("COM")) return false;
            else return base.Connect(portname, baudrate, 2);
        }
    }
}
