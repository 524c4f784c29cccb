/*
 * Sealed event data that carries any object value in a settable Info property.
 */
using System;

namespace SOLRINIX.Bases.Controls
{
	public sealed class InfoEventArgs : EventArgs
	{
		public object Info { get; set; }

		public InfoEventArgs( object value )
		{
			this.Info = value;
		}
	}
}
