namespace SOLRINIX.Device.Reader
{
	/// <summary>
	/// Frame family of a ProtocolPacket; AP is the 7C/CC frame that every packet here builds.
	/// </summary>
	public enum PacketType { AP }
}
