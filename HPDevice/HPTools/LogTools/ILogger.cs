namespace Com.HP.App.HPTools.LogTools
{
    /// <summary>
    /// Kind of a log message, as the device layer tags it.
    /// </summary>
    public enum LogMessageType
    {
        Unknown,
        General,
        FunctionControl,
        Information,
        Informational,
        INFO,
        Debug,
        DEBUG,
        Error
    }

    /// <summary>
    /// Logger of the device layer.
    /// </summary>
    public interface ILogger
    {
        void LogInfo(string message);

        void LogInfo(string message, LogMessageType messageType);

        void LogError(string message);

        void LogError(string message, LogMessageType messageType);

        void LogThreadID(string message, int threadID, LogMessageType messageType);
    }
}
