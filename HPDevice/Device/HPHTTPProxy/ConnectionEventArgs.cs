using System;

namespace Com.HP.App.Device.HPHTTPProxy
{
    /// <summary>
    /// Tells the DataRead and DataWrite listeners whether the connection I/O succeeded.
    /// </summary>
    public class ConnectionEventArgs : EventArgs
    {
        public ConnectionEventArgs(bool success)
        {
            Success = success;
        }

        public bool Success { get; private set; }
    }
}
