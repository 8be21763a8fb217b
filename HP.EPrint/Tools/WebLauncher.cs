namespace HP.EPrint.Tools
{
    using HP.EPrint.Logging;
    using System;
    using System.Diagnostics;
    using System.Net;

    /// <summary>
    /// Opens web sites in the user's browser.
    /// </summary>
    public class WebLauncher : IWebLauncher
    {
        private readonly ILogger m_logger;

        public WebLauncher(ILogger logger)
        {
            this.m_logger = logger;
        }

        /// <summary>True when the site answers a request.</summary>
        public bool CanConnectToSite(string uri)
        {
            try
            {
                using (WebRequest.Create(uri).GetResponse())
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, $"Cannot connect to [{uri}].");
                return false;
            }
        }

        /// <summary>Opens the site with the program the system opens web addresses with.</summary>
        public bool LaunchSite(string uri)
        {
            try
            {
                Process.Start(uri);
                return true;
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, $"Cannot open [{uri}].");
                return false;
            }
        }
    }
}
