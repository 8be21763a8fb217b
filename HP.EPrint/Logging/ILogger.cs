namespace HP.EPrint.Logging
{
    using System;

    /// <summary>
    /// Logger of the utility.
    /// </summary>
    public interface ILogger
    {
        void Log(string message);

        void LogEx(Exception exception, string message);
    }
}
