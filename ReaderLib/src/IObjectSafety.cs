/*
 * Declares a COM interface imported by its interface ID and based on IUnknown; both methods use
 * PreserveSig, so each returns the raw HRESULT as an int instead of throwing, and option masks
 * marshal as unsigned 32-bit values.
 */
using System;
using System.Runtime.InteropServices;

namespace ReaderLib
{
    [ComImport, Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectSafety
    {
        [PreserveSig]
        int GetInterfaceSafetyOptions(ref Guid riid,
                     [MarshalAs(UnmanagedType.U4)] ref int
          pdwSupportedOptions,
                     [MarshalAs(UnmanagedType.U4)] ref int
          pdwEnabledOptions);

        [PreserveSig]
        int SetInterfaceSafetyOptions(ref Guid riid,
                     [MarshalAs(UnmanagedType.U4)]int dwOptionSetMask,
                     [MarshalAs(UnmanagedType.U4)]int dwEnabledOptions);
    }
}
