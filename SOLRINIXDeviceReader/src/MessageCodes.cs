namespace SOLRINIX.Device.Reader
{
    /// <summary>Types of the AT pass-through requests (frmATBLE), as frmATTran sends them: 0x31 sets the pass-through (on/off, port, delay), 0x32 carries the data.</summary>
    public enum REQ_MESSAGE_ID : byte
    {
        REQ_CUSTOM_AT_TRAN = 0x31,
        REQ_CUSTOM_AT_TRAN_DATA = 0x32,
    }

    /// <summary>Code of the AT pass-through requests and of their replies.</summary>
    public enum RES_MESSAGE_ID : byte
    {
        RSP_CUSTOM_AT = 0xBF,
    }
}
