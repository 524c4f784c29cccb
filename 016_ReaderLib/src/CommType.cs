namespace ReaderLib
{
    /// <summary>
    /// Implicit values 0, 1 and 2 match the Communication setting: serial, network, USB.
    /// </summary>
    public enum CommType { SERIAL, NET,USB }
}
