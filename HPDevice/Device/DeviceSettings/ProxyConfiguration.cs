namespace Com.HP.App.Device.DeviceSettings
{
    /// <summary>
    /// The web proxy a device uses to reach the internet (for its ePrint web services). Exchanged
    /// through IHPDevice.GetDeviceData and SetDeviceData; SetDeviceData writes the settings that are not null.
    /// </summary>
    public class ProxyConfiguration : IDeviceSettings
    {
        #region constructors

        public ProxyConfiguration()
        {
        }

        /// <summary>
        /// A copy of the given configuration (IHPDevice.GetDeviceData hands out copies).
        /// </summary>
        public ProxyConfiguration(ProxyConfiguration settings)
        {
            ProxyConfigEnabled = settings.ProxyConfigEnabled;
            ProxyConfigPort = settings.ProxyConfigPort;
            ProxyConfigResourceUris = settings.ProxyConfigResourceUris;
            ProxyConfigUserName = settings.ProxyConfigUserName;
            ProxyConfigPassword = settings.ProxyConfigPassword;
        }

        #endregion

        #region properties

        public bool? ProxyConfigEnabled { get; set; }
        public ushort? ProxyConfigPort { get; set; }

        /// <summary>
        /// The proxy server address(es).
        /// </summary>
        public string[] ProxyConfigResourceUris { get; set; }

        public string ProxyConfigUserName { get; set; }
        public string ProxyConfigPassword { get; set; }

        #endregion
    }
}
