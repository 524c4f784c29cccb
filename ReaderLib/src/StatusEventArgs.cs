/*
 * Event data reporting a status value with a message and an optional attached object, which stays
 * null when the two-argument constructor is used.
 */
using System;

namespace SOLRINIX.Device
{
	public class StatusEventArgs : EventArgs
	{
		public StatusType Status
		{
			get;
		}
		public string Msg
		{
			get;
		}
		public Object Obj
		{
			get;
		}
		public StatusEventArgs(StatusType status, string msg)
		{
			Status = status;
			Msg = msg;
			Obj = null;
		}

		public StatusEventArgs(StatusType status, string msg, Object obj)
		{
			Status = status;
			Msg = msg;
			Obj = obj;
		}
	}
}
