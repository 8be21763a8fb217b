namespace HP.EPrint.Tools
{
    /// <summary>
    /// Opens web sites in the user's browser.
    /// </summary>
    public interface IWebLauncher
    {
        bool CanConnectToSite(string uri);

        bool LaunchSite(string uri);
    }
}
