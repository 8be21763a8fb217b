namespace HP.EPrint.FirmwareUpdate
{
    using Com.HP.App.Device;
    using HP.EPrint.Tools;
    using System;
    using System.IO;

    /// <summary>
    /// Sends a firmware image to a printer and waits for it to come back from the reboot.
    /// </summary>
    public interface IFirmwareUpdater
    {
        /// <summary>Progress: percent of the expected update time, and milliseconds elapsed.</summary>
        event EventHandler<EventArgs<int, int>> UpdateProgressChange;

        event EventHandler<EventArgs<string>> UpdateFailure;

        event EventHandler DeviceReconnectStart;

        event EventHandler UpdateComplete;

        event EventHandler UpdateCanceled;

        /// <summary>Sends the image on its own thread; the events tell how it ends.</summary>
        void StartUpdate(Stream fwStream, IHPDevice device, int updateTimeSec);

        /// <summary>Stops the update and waits for its thread to end.</summary>
        void Cancel();

        int TimeReconnectRetryIntervalSec { get; set; }

        int TimePostReconnectGraceSec { get; set; }

        int TimeStartRetryAfterSendSec { get; set; }

        int TimeToSendSec { get; set; }

        int TimeToRebootAfterFwUpdate { get; }

        int TotalUpdateTime { get; }
    }
}
