namespace HP.EPrint.Logging
{
    using System;

    /// <summary>
    /// The utility's logger, writing to the log file.
    /// </summary>
    public class FileLogger : ILogger
    {
        public FileLogger(string path)
        {
            this.FileLoggerHelper = new FileLoggerHelper(path);
        }

        public FileLoggerHelper FileLoggerHelper { get; }

        public void Log(string message)
        {
            this.FileLoggerHelper.WriteLine(message);
        }

        public void LogEx(Exception exception, string message)
        {
            this.FileLoggerHelper.WriteLine($"{message} {exception}");
        }
    }
}
