namespace HP.EPrint
{
    using Com.HP.App.Device;
    using HP.EPrint.Tools;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The utility's workflow, driven by the GUI: each step answers with one of the events.
    /// </summary>
    public interface IEPrintApp
    {
        event EventHandler<EventArgs<List<IHPDevice>>> DevicesFound;

        event EventHandler<EventArgs<string>> EWSLaunchStart;

        event EventHandler<EventArgs<string>> DeviceUpdateInstructions;

        event EventHandler DeviceCommunicationFailure;

        event EventHandler EPrintNotSupported;

        event EventHandler USBConnection;

        event EventHandler DeviceIsPasswordProtected;

        event EventHandler DevicePasswordIsInvalid;

        event EventHandler DeviceUpdateStart;

        event EventHandler DeviceUpdateFailure;

        event EventHandler DeviceCommunicationFailureAfterUpdate;

        event EventHandler DeviceCommunicationFailureAfterServerDownload;

        event EventHandler DeviceNotReadyForUpdate;

        event EventHandler FileDownloadFailure;

        event EventHandler FileDownloadStart;

        event EventHandler OnlineStorageCommunicationFailure;

        event EventHandler Splash;

        event EventHandler EPrintComingSoon;

        void Start();

        void SplashLink();

        void FindDevices();

        void SelectDevice(IHPDevice device);

        void SelectIPAddress(string ipAddress);

        void SetPassword(string password);

        void UpdateDeviceRetry();

        void EWSLaunchRetry(string ipAddress);

        void ReopenEWS();

        void CancelFileDownload();

        List<string> GetSupportedDevices();
    }
}
