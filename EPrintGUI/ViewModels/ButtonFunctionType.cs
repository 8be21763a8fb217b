namespace HP.EPrint.GUI.ViewModels
{
    /// <summary>
    /// What the shell's Next and Retry buttons do on the current screen or overlay
    /// (beside the view models, which set it without a using line).
    /// </summary>
    public enum ButtonFunctionType
    {
        PrintersFoundNext,
        PrintersNotFoundNext,
        PasswordNext,
        RetryFileDownloadFailure,
        RetryUpdateDevice,
        RetryEWSLaunch,
        RetryDeviceCommunicationFailure
    }
}
