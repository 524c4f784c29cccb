/*
 * Carries a raw response byte array; Protocol wraps it in a new ProtocolPacket on each read.
 */
using System;

namespace SOLRINIX.Device.Reader
{
    public class ProtocolEventArg : EventArgs
    {
        public ProtocolEventArg(byte[] Rsp)
        {
            this.Data = Rsp;
        }
        public byte[] Data { get; }
        public ProtocolPacket Protocol => new ProtocolPacket(Data);
    }
}
