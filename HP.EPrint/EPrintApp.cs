namespace HP.EPrint
{
    using Com.HP.App.Device;
    using Com.HP.App.Device.DeviceSearch;
    using HP.EPrint.FirmwareDownload;
    using HP.EPrint.FirmwareUpdate;
    using HP.EPrint.Logging;
    using HP.EPrint.Tools;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security;
    using System.Xml.Serialization;

    /// <summary>
    /// The utility's workflow: finds the printers, checks the selected one and sets up its ePrint, updating its
    /// firmware first when the vendor has a newer image for it. Each step answers the GUI with one of the events.
    /// </summary>
    public class EPrintApp : IEPrintApp
    {
        #region Members
        /// <summary>The supported-printer list that ships beside the program.</summary>
        private const string DeviceListInfoFile = "DeviceListInfo.xml";

        private readonly ILogger m_logger;
        private readonly ILocalDevices m_localDevices;
        private readonly IFirmwareFileDownloader m_downloader;
        private readonly IFirmwareUpdater m_updater;
        private readonly DeviceListInfo m_deviceListInfo;

        private IHPDevice m_device;
        private bool m_passwordGiven;
        private FirmwareImageInfo m_image;
        private Stream m_imageStream;
        #endregion

        #region Events
        public event EventHandler<EventArgs<List<IHPDevice>>> DevicesFound;

        public event EventHandler<EventArgs<string>> EWSLaunchStart;

        public event EventHandler<EventArgs<string>> DeviceUpdateInstructions;

        public event EventHandler DeviceCommunicationFailure;

        public event EventHandler EPrintNotSupported;

        public event EventHandler USBConnection;

        public event EventHandler DeviceIsPasswordProtected;

        public event EventHandler DevicePasswordIsInvalid;

        public event EventHandler DeviceUpdateStart;

        public event EventHandler DeviceUpdateFailure;

        public event EventHandler DeviceCommunicationFailureAfterUpdate;

        public event EventHandler DeviceCommunicationFailureAfterServerDownload;

        public event EventHandler DeviceNotReadyForUpdate;

        public event EventHandler FileDownloadFailure;

        public event EventHandler FileDownloadStart;

        public event EventHandler OnlineStorageCommunicationFailure;

        public event EventHandler Splash;

        public event EventHandler EPrintComingSoon;
        #endregion

        #region Constructors
        public EPrintApp(ILogger logger, ILocalDevices localDevices, IFirmwareFileDownloader downloader, IFirmwareUpdater updater)
        {
            this.m_logger = logger;
            this.m_localDevices = localDevices;
            this.m_downloader = downloader;
            this.m_updater = updater;
            using (Stream stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DeviceListInfoFile)))
            {
                this.m_deviceListInfo = (DeviceListInfo) new XmlSerializer(typeof(DeviceListInfo)).Deserialize(stream);
            }
            this.m_updater.UpdateComplete += (s, e) => this.ReopenEWS();
            this.m_updater.UpdateFailure += (s, e) => this.Raise(this.DeviceUpdateFailure, nameof(DeviceUpdateFailure));
        }
        #endregion

        #region IEPrintApp
        public void Start()
        {
            this.Raise(this.Splash, nameof(Splash));
        }

        public void SplashLink()
        {
            this.FindDevices();
        }

        /// <summary>Searches the installed printers and keeps those the supported list names by driver or model.</summary>
        public void FindDevices()
        {
            List<IHPDevice> devices = this.m_localDevices.FindDevices(null).Where(device => this.m_deviceListInfo.Device.Any(supported =>
                (supported.DeviceGroup?.DriverNames?.Contains(device.PrinterDriverName) ?? false) || (supported.ModelNames?.Contains(device.PrinterFriendlyName) ?? false))).ToList();
            this.m_logger.Log($"Raised DevicesFound: {devices.Count} supported printer(s).");
            this.DevicesFound?.Invoke(this, new EventArgs<List<IHPDevice>>(devices));
        }

        public void SelectDevice(IHPDevice device)
        {
            this.m_device = device;
            this.m_passwordGiven = false;
            this.CheckDevice(this.DeviceCommunicationFailure, nameof(DeviceCommunicationFailure));
        }

        public void SelectIPAddress(string ipAddress)
        {
            IHPDevice device;
            try
            {
                device = this.m_localDevices.GetDeviceByAddress(ipAddress);
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, $"No printer answers at [{ipAddress}].");
                this.Raise(this.DeviceCommunicationFailure, nameof(DeviceCommunicationFailure));
                return;
            }
            this.SelectDevice(device);
        }

        /// <summary>Tries the password on the selected printer; a right one stays with the printer and the ePrint step goes on.</summary>
        public void SetPassword(string password)
        {
            try
            {
                if (!this.m_device.TryDevicePassword(password))
                {
                    this.Raise(this.DevicePasswordIsInvalid, nameof(DevicePasswordIsInvalid));
                    return;
                }
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, "Error trying the device password.");
                this.Raise(this.DeviceCommunicationFailure, nameof(DeviceCommunicationFailure));
                return;
            }
            this.m_device.DevicePassword = password;
            this.m_passwordGiven = true;
            this.CheckDevice(this.DeviceCommunicationFailure, nameof(DeviceCommunicationFailure));
        }

        public void UpdateDeviceRetry()
        {
            this.UpdateDevice();
        }

        /// <summary>
        /// Repeats the ePrint check after an update: on the printer at the address, or the selected one when null, read
        /// afresh (its firmware, and with it its trees, may have changed).
        /// </summary>
        public void EWSLaunchRetry(string ipAddress)
        {
            ipAddress = ipAddress ?? this.m_device.Address;
            try
            {
                this.m_device = this.m_localDevices.GetDeviceByAddress(ipAddress);
                this.m_passwordGiven = false;
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, $"No printer answers at [{ipAddress}].");
                this.Raise(this.DeviceCommunicationFailureAfterUpdate, nameof(DeviceCommunicationFailureAfterUpdate));
                return;
            }
            this.CheckDevice(this.DeviceCommunicationFailureAfterUpdate, nameof(DeviceCommunicationFailureAfterUpdate));
        }

        public void ReopenEWS()
        {
            this.EWSLaunchRetry(null);
        }

        public void CancelFileDownload()
        {
            this.m_downloader.Cancel();
        }

        /// <summary>The nicknames of the supported models.</summary>
        public List<string> GetSupportedDevices()
        {
            return this.m_deviceListInfo.Device.Select(device => device.ModelNickname).ToList();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Checks the selected printer: reachable, on the network, ePrint capable; else supported and with a newer
        /// firmware image. Raises the given failure event when the printer does not answer.
        /// </summary>
        private void CheckDevice(EventHandler failure, string failureName)
        {
            try
            {
                this.m_logger.Log($"Checking printer [{this.m_device.Address}], state {this.m_device.DeviceState}.");
                if (!this.m_device.IsNetworkConnected)
                {
                    this.Raise(this.USBConnection, nameof(USBConnection));
                }
                else if (this.m_device.IsEPrintCapable)
                {
                    if (this.m_device.IsDevicePasswordSet && !this.m_passwordGiven)
                    {
                        this.Raise(this.DeviceIsPasswordProtected, nameof(DeviceIsPasswordProtected));
                        return;
                    }
                    this.m_device.EnableWSOptIn();
                    string url = this.m_device.ePrintOptInUrl;
                    if (url != null && !Uri.IsWellFormedUriString(url, UriKind.Absolute))
                    {
                        // A WS* printer's link is relative to the page it came from, its tab_info.hpx.
                        url = new Uri(new UriBuilder("https", this.m_device.Address, -1, "hp/device/tab_info.hpx").Uri, url).ToString();
                    }
                    this.m_logger.Log($"Raised EWSLaunchStart [{url}].");
                    this.EWSLaunchStart?.Invoke(this, new EventArgs<string>(url));
                }
                else
                {
                    this.CheckFirmware();
                }
            }
            catch (SecurityException exception)
            {
                this.m_logger.LogEx(exception, "The printer asks for its password.");
                this.Raise(this.DeviceIsPasswordProtected, nameof(DeviceIsPasswordProtected));
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, "Error communicating with the printer.");
                this.Raise(failure, failureName);
            }
        }

        /// <summary>A printer that is not ePrint capable: its model supported? A newer image for it, or the instructions.</summary>
        private void CheckFirmware()
        {
            string model = this.m_device.MakeAndModel;
            DeviceListInfoDevice supported = this.m_deviceListInfo.Device.FirstOrDefault(device => device.ModelNames?.Contains(model) ?? false);
            if (supported == null)
            {
                this.m_logger.Log($"Model [{model}] is not supported.");
                this.Raise(this.EPrintNotSupported, nameof(EPrintNotSupported));
                return;
            }
            List<FirmwareImageInfo> images = this.m_downloader.GetFirmwareImageList();
            if (images == null)
            {
                this.Raise(this.OnlineStorageCommunicationFailure, nameof(OnlineStorageCommunicationFailure));
                return;
            }
            string firmwareModel = this.m_device.MakeAndModelFirmwareDownload;
            DateTime? firmwareDate = this.m_device.FwRevision;
            this.m_image = images.Where(image => image.Model == firmwareModel && image.Date > firmwareDate).OrderByDescending(image => image.Date).FirstOrDefault();
            if (this.m_image != null)
            {
                this.DownloadFirmware();
            }
            else if (!string.IsNullOrEmpty(supported.UpdateInstructionsURL))
            {
                this.m_logger.Log($"Raised DeviceUpdateInstructions [{supported.UpdateInstructionsURL}].");
                this.DeviceUpdateInstructions?.Invoke(this, new EventArgs<string>(supported.UpdateInstructionsURL));
            }
            else
            {
                this.Raise(this.EPrintComingSoon, nameof(EPrintComingSoon));
            }
        }

        private void DownloadFirmware()
        {
            this.Raise(this.FileDownloadStart, nameof(FileDownloadStart));
            this.m_imageStream = this.m_downloader.DownloadImage(this.m_image);
            if (this.m_imageStream == null)
            {
                this.Raise(this.FileDownloadFailure, nameof(FileDownloadFailure));
                return;
            }
            this.UpdateDevice();
        }

        /// <summary>Sends the downloaded image to a printer that answers and is ready; the updater's events go on.</summary>
        private void UpdateDevice()
        {
            bool ready;
            try
            {
                ready = this.m_device.IsDeviceFWUpdateReady;
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, "Error communicating with the printer after the download.");
                this.Raise(this.DeviceCommunicationFailureAfterServerDownload, nameof(DeviceCommunicationFailureAfterServerDownload));
                return;
            }
            if (!ready)
            {
                this.Raise(this.DeviceNotReadyForUpdate, nameof(DeviceNotReadyForUpdate));
                return;
            }
            this.Raise(this.DeviceUpdateStart, nameof(DeviceUpdateStart));
            this.m_imageStream.Position = 0;
            this.m_updater.StartUpdate(this.m_imageStream, this.m_device, this.m_image.ProgrammingTime);
        }

        private void Raise(EventHandler handler, string name)
        {
            this.m_logger.Log($"Raised {name}.");
            handler?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
