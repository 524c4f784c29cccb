using System;
using ReaderLib;
using SOLRINIX.Bases.Controls;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// Delegate signatures for the events raised by the reader classes. A handler's sender may be
    /// the serial, network or USB link rather than the reader object.
    /// The link's DataEventHandler and StatusEventHandler are in SOLRINIX.Device.
    /// </summary>
    public delegate void MessageEventHandler(object sender, MessageEventArgs e);
    public delegate void ProtocolEventHandler(object sender, ProtocolEventArg e);
    public delegate void CommandReceivedEventHandler(object sender, CommandReceivedEventArgs e);

    /// <summary>
    /// Base of the COM-visible reader objects: tells a script host (IObjectSafety) that they are
    /// safe for untrusted callers and data.
    /// </summary>
    public abstract class ActiveXControl : IObjectSafety
    {
        private const int INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x01;
        private const int INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x02;
        private const int S_OK = 0;

        public int GetInterfaceSafetyOptions(ref Guid riid, ref int pdwSupportedOptions, ref int pdwEnabledOptions)
        {
            pdwSupportedOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;
            pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;
            return S_OK;
        }

        public int SetInterfaceSafetyOptions(ref Guid riid, int dwOptionSetMask, int dwEnabledOptions)
        {
            return S_OK;
        }
    }
}
