namespace Com.HP.App.Device.HPHTTPProxy
{
    /// <summary>
    /// Both delegates have the same (sender, ConnectionEventArgs) signature, so one handler method
    /// can subscribe to both read and write events.
    /// </summary>
    public delegate void DataReadEventHandler(object sender, ConnectionEventArgs e);
    public delegate void DataWriteEventHandler(object sender, ConnectionEventArgs e);

    /// <summary>
    /// return values of operations on HP http proxy
    /// </summary>
    public enum HttpProxyReturnValue
    {   
        /// <summary>
        /// Represents success result.
        /// </summary>
        Success,

        /// <summary>
        /// Represents success result with connection closed.
        /// </summary>
        SuccessClose,

        /// <summary>
        /// Represents writing failure.
        /// </summary>
        WriteException,

        /// <summary>
        /// Represents reading failure.
        /// </summary>
        ReadException
    };
}
