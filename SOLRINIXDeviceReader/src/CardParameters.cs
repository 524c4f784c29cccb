namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// One card or tag that a DataManage class took out of a reply: the reply's CommandParameters
    /// (Name, Address, Count, Length, DataBytes) plus its alarm flag, antenna and command code.
    /// </summary>
    public class CardParameters : CommandParameters
    {
        public int Alarm { get; set; }
        public int Antenna { get; set; }
        public int Type { get; set; }
    }
}
