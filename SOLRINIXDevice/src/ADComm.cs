namespace SOLRINIX.Device
{
    /// <summary>
    /// After networking devices, sending and reading data
    /// </summary>
    public delegate void DataEventHandler(object sender, DataEventArgs e);

    /// <summary>
    /// A link's state changed (connecting, connected, disconnected, error).
    /// </summary>
    public delegate void StatusEventHandler(object sender, StatusEventArgs e);

    /// <summary>
    /// Device Connection Status Code
    /// </summary>
    public enum CommState
    {
        /// <summary>
        /// Values count from 0 in declared order; reordering changes the number of later states.
        /// </summary>
        CONNECT_OK,//DLL was connected and the device has been opened
        CONNECT_FAIL,//Failure to open the device
        DISCONNECT_OK,//Disconnect Success
        DISCONNECT_FAIL,//Disconnect Failed
        DISCONNECT_EXCEPT,//Disconnect Unexpectedly
        CONNECTING_DEV,//Device is connecting to the device
        CONNECT_DEV_OK,//Device is connected
        OTHER//Other errors
    }

	/// <summary>
	/// Returned code
	/// </summary>
	public enum CommRtn
	{
		SUCCEED = 0,//Success
		FAIL=1,//Failure
		/// <summary>
		/// Also a success value; checking only against SUCCEED misses it.
		/// </summary>
		SUCCEED_NON=10,//Success 
		/// <summary>
		/// Codes from 100 concern the card; from 201, the device link.
		/// </summary>
		ERROR_CARD=100,//The card is abnormal
		ERROR_ACTION=101,//Missing cards when writing
		ERROR_CONNECT=201,//connection failed
		ERROR_GET=202,//Failure to read
		ERROR_SET=203,//Failure to write
		TIMEOUT_SET=204,//Wrote timeout
		ERROR_SEND=205,//Failed to send data
		ERROR_RECIVE=206,//Failed to receive data
		ERROR_DISCONNECT=207,//Failed to disconnect
		TIMEOUT_SEND=208,//Sent timeout
		TIMEOUT_RECIVE=209//Recieved timeout
	}
    public enum PadType
    {
        PAD_LEFT,
        PAD_RIGHT
    }

    public delegate void StringEventHandler(object sender, StringEventArg e);
}
