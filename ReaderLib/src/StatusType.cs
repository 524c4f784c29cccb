namespace SOLRINIX.Device
{
	/// <summary>
	/// State of a reader link, carried by StatusEventArgs.
	/// </summary>
	public enum StatusType { CONNECTING, CONNECTED, OPENED, DISCONNECTED, DISCONNECTED_ERROR, DISCONNECTED_ERROMSG }
}
