/*
 * Event data holding a raw reply frame; Protocol parses it into a new packet on every read.
 */
using System;
using SOLRINIX.Device.Reader;

namespace ReaderLib
{
	public class ProtocolEventArgs : EventArgs
	{
		public Byte[] Data
		{
			get;
		}

		public ProtocolPacket Protocol => new ProtocolPacket(Data);

		public ProtocolEventArgs(Byte[] Rsp)
		{
			Data = Rsp;
		}
	}
}
