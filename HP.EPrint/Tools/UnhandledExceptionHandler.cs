namespace HP.EPrint.Tools
{
    using HP.EPrint.Logging;
    using System;

    /// <summary>
    /// Writes an exception that nothing caught to the log file before the program ends.
    /// </summary>
    public class UnhandledExceptionHandler
    {
        private readonly FileLogger m_logger;

        public UnhandledExceptionHandler(FileLogger logger)
        {
            this.m_logger = logger;
            AppDomain.CurrentDomain.UnhandledException += this.OnUnhandledException;
        }

        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            this.m_logger.LogEx(e.ExceptionObject as Exception, $"Unhandled exception (terminating: {e.IsTerminating}).");
        }
    }
}
