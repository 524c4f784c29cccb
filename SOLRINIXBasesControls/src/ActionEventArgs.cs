/*
 * Event data that carries one ActionType value in a settable Info property.
 */
using System;

namespace SOLRINIX.Bases.Controls
{
	public class ActionEventArgs : EventArgs
	{
		public ActionType Info { get; set; }

		public ActionEventArgs( ActionType value )
		{
			this.Info = value;
		}
	}
}
