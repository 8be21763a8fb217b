namespace HP.EPrint.Logging
{
    using Com.HP.App.HPTools.LogTools;

    /// <summary>
    /// Gives the utility's log file to the device layer.
    /// </summary>
    public class LoggerAdaptor : Com.HP.App.HPTools.LogTools.ILogger
    {
        private readonly FileLoggerHelper m_helper;

        public LoggerAdaptor(FileLoggerHelper helper)
        {
            this.m_helper = helper;
        }

        public void LogInfo(string message)
        {
            this.LogInfo(message, LogMessageType.Information);
        }

        public void LogInfo(string message, LogMessageType messageType)
        {
            this.m_helper.WriteLine($"[Device] {messageType}: {message}");
        }

        public void LogError(string message)
        {
            this.LogError(message, LogMessageType.Error);
        }

        public void LogError(string message, LogMessageType messageType)
        {
            this.m_helper.WriteLine($"[Device] ERROR {messageType}: {message}");
        }

        public void LogThreadID(string message, int threadID, LogMessageType messageType)
        {
            this.m_helper.WriteLine($"[Device] [{threadID}] {messageType}: {message}");
        }
    }
}
