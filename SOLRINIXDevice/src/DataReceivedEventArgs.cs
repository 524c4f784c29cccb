/*
 * Wraps a byte array so events can hand data to handlers.
 */
using System;

namespace SOLRINIX.Device
{
    public sealed class DataEventArgs : EventArgs
    {
        public byte[] Data { get; set; }

        public DataEventArgs(byte[] value)
        {
            // Keeps the caller's array itself, not a copy.
            Data = value;
        }
    }
}
