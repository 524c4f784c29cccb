/*
 * Event data carrying a received byte array that handlers can replace.
 */
using System;

namespace ReaderLib
{
	public sealed class ReceivedEventArgs : EventArgs
	{
		public Byte[] Data
		{
			get; set;
		}
		public ReceivedEventArgs(Byte[] value)
		{
			Data = value;
		}
	}
}
