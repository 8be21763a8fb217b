namespace HP.EPrint.GUI.Utility
{
    /// <summary>
    /// The failure the shell's current overlay reports.
    /// </summary>
    public enum ErrorType
    {
        FileDownloadFailure,
        DeviceCommunicationFailure,
        DeviceNotReadyForUpdate,
        DeviceUpdateFailure
    }
}
