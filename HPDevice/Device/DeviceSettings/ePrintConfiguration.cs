namespace Com.HP.App.Device.DeviceSettings
{
    /// <summary>
    /// A device's ePrint web services: which services the administrator allows and the client turned on,
    /// and the state of its registration with the cloud. Exchanged through IHPDevice.GetDeviceData and
    /// SetDeviceData; a null value is one the device does not offer (get) or that is left as it is (set).
    /// </summary>
    public class ePrintConfiguration : IDeviceSettings
    {
        public enum RegistrationState
        {
            registering,
            unregistered,
            registered,
            unregistering
        }

        public enum ConnectedToCloudState
        {
            connected,
            disconnected,
            connecting
        }

        #region constructors

        public ePrintConfiguration()
        {
        }

        /// <summary>
        /// A copy of the given configuration (IHPDevice.GetDeviceData hands out copies).
        /// </summary>
        public ePrintConfiguration(ePrintConfiguration settings)
        {
            AdminEmailServiceEnabled = settings.AdminEmailServiceEnabled;
            AdminMobileAppsServiceEnabled = settings.AdminMobileAppsServiceEnabled;
            AdminOptInEnabled = settings.AdminOptInEnabled;
            AdminSipServiceEnabled = settings.AdminSipServiceEnabled;
            ClientEmailServiceEnabled = settings.ClientEmailServiceEnabled;
            ClientMobileAppsServiceEnabled = settings.ClientMobileAppsServiceEnabled;
            ClientSipServiceEnabled = settings.ClientSipServiceEnabled;
            ePrintRegistrationState = settings.ePrintRegistrationState;
            ePrintConnectedToCloudState = settings.ePrintConnectedToCloudState;
        }

        #endregion

        #region properties

        public bool? AdminEmailServiceEnabled { get; set; }
        public bool? AdminMobileAppsServiceEnabled { get; set; }
        public bool? AdminOptInEnabled { get; set; }
        public bool? AdminSipServiceEnabled { get; set; }
        public bool? ClientEmailServiceEnabled { get; set; }
        public bool? ClientMobileAppsServiceEnabled { get; set; }
        public bool? ClientSipServiceEnabled { get; set; }
        public RegistrationState? ePrintRegistrationState { get; set; }
        public ConnectedToCloudState? ePrintConnectedToCloudState { get; set; }

        #endregion
    }
}
