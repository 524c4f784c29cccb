/*
 * USB ActiveX control: installs an ADUsb device and forwards its status events to the inherited
 * handler.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRINIX
{
    /// <summary>
    /// ActiveX控件(USB)
    /// </summary>
    [ProgId("ADActiveXAUSB")]
    [Guid("A5A8B05D-A48D-44f0-9F00-FB356BCC3112")]
    [ComVisible(true)]
    public class ActiveXAUSB : ADActiveX
    {
        public ActiveXAUSB()
        {
            ADSio = new SOLRINIX.Device.ADUsb();
            ADSio.StatusConnected += new SOLRINIX.Device.StatusEventHandler(mStatusConnected);
            Type = 2;
        }

        /// <summary>
        /// Both name and id are ignored, and every call passes the fixed "AD", 0 and 2 to the base
        /// Connect.
        /// </summary>
        public bool Connect(string name, int id)
        {
            //usb设备无需传参数
            return base.Connect("AD", 0, 2);
        }
    }
}
