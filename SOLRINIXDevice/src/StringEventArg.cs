using System;

namespace SOLRINIX.Device
{
    /// <summary>
    /// Text carried by a StringEventHandler event; same shape as DataEventArgs.
    /// </summary>
    public sealed class StringEventArg : EventArgs
    {
        public string Data { get; set; }

        public StringEventArg(string value)
        {
            Data = value;
        }
    }
}
