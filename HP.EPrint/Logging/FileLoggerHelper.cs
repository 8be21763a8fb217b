namespace HP.EPrint.Logging
{
    using System;
    using System.IO;

    /// <summary>
    /// Appends time-stamped lines to the log file; shared by the loggers of all layers.
    /// </summary>
    public class FileLoggerHelper
    {
        private readonly object m_lock = new object();
        private readonly string m_path;

        public FileLoggerHelper(string path)
        {
            this.m_path = path;
        }

        public string Path =>
            this.m_path;

        public void WriteLine(string message)
        {
            lock (this.m_lock)
            {
                File.AppendAllText(this.m_path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {message}{Environment.NewLine}");
            }
        }
    }
}
