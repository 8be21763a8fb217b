namespace HP.EPrint.FirmwareDownload
{
    using HP.EPrint.Tools;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Downloads the vendor's firmware list and the images it names.
    /// </summary>
    public interface IFirmwareFileDownloader
    {
        /// <summary>Progress of an image download, in percent.</summary>
        event EventHandler<EventArgs<int>> DownloadProgressChange;

        /// <summary>The images of the firmware list; null when the list cannot be downloaded.</summary>
        List<FirmwareImageInfo> GetFirmwareImageList();

        /// <summary>
        /// Downloads an image of the list and checks its size and MD5; null (and a log line) when the download
        /// fails, the image does not match or the download is cancelled.
        /// </summary>
        Stream DownloadImage(FirmwareImageInfo image);

        /// <summary>Cancels the running download; may be called from another thread.</summary>
        void Cancel();
    }
}
