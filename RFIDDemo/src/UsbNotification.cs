/*
 * Asks Windows to send the given window device-change messages for HID device interfaces, which
 * the window must handle itself; the call is made only on Windows NT platforms.
 */
using System;
using System.Runtime.InteropServices;

namespace Valsanex
{
    /// <summary>
    /// USB设备插拔通知: registers a window for WM_DEVICECHANGE arrival (0x8000) and removal (0x8004)
    /// of HID devices. Windows only; elsewhere (Mono on Linux has no user32) nothing is registered.
    /// </summary>
    public static class UsbNotification
    {
        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;
        /// <summary>
        /// GUID_DEVINTERFACE_HID
        /// </summary>
        private static readonly Guid GuidDevinterfaceHid = new Guid("4D1E55B2-F16F-11CF-88CB-001111000030");

        /// <summary>
        /// The fields follow the Win32 DEV_BROADCAST_DEVICEINTERFACE header in order; Name only
        /// marks where the variable-length device name begins.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct DevBroadcastDeviceinterface
        {
            internal int Size;
            internal int DeviceType;
            internal int Reserved;
            internal Guid ClassGuid;
            internal short Name;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);

        public static void RegisterUsbDeviceNotification(IntPtr windowHandle)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            DevBroadcastDeviceinterface dbi = new DevBroadcastDeviceinterface
            {
                DeviceType = DBT_DEVTYP_DEVICEINTERFACE,
                ClassGuid = GuidDevinterfaceHid
            };
            // Size is measured after the struct is filled, from its marshalled layout, and the
            // unmanaged buffer gets exactly that many bytes.
            dbi.Size = Marshal.SizeOf(dbi);
            IntPtr buffer = Marshal.AllocHGlobal(dbi.Size);
            Marshal.StructureToPtr(dbi, buffer, true);
            // Flags 0 means the recipient is a window handle.
            RegisterDeviceNotification(windowHandle, buffer, 0);
            Marshal.FreeHGlobal(buffer);
        }
    }
}
