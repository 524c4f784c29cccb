namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// Delegate signatures for the events raised by the reader classes. A handler's sender may be
    /// the serial, network or USB link rather than the reader object.
    /// </summary>
    public delegate void MessageEventHandler(object sender, MessageEventArg e);
    public delegate void DataEventHandler(object sender, DataEventArgs e);
    public delegate void ProtocolEventHandler(object sender, ProtocolEventArg e);
    public delegate void StatusEventHandler(object sender, StatusEventArgs e);
}
