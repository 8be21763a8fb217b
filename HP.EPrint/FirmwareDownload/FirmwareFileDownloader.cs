namespace HP.EPrint.FirmwareDownload
{
    using HP.EPrint.Logging;
    using HP.EPrint.Tools;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Threading;

    /// <summary>
    /// Downloads the vendor's firmware list (its address is a setting of the program) and the images it names
    /// over HTTP.
    /// </summary>
    public class FirmwareFileDownloader : IFirmwareFileDownloader
    {
        private const int BufferSize = 0x1000;
        private readonly ILogger m_logger;
        private readonly IFirmwareImageInfoBuilder m_builder;
        private readonly IEPrintAppConfig m_config;
        private readonly ManualResetEvent m_cancelEvent = new ManualResetEvent(false);

        public event EventHandler<EventArgs<int>> DownloadProgressChange;

        public FirmwareFileDownloader(ILogger logger, IFirmwareImageInfoBuilder builder, IEPrintAppConfig config)
        {
            this.m_logger = logger;
            this.m_builder = builder;
            this.m_config = config;
        }

        public List<FirmwareImageInfo> GetFirmwareImageList()
        {
            this.m_logger.Log($"Downloading the firmware list from [{this.m_config.FirmwareListAddress}].");
            try
            {
                using (WebClient client = new WebClient())
                {
                    return this.m_builder.CreateList(client.DownloadString(this.m_config.FirmwareListAddress));
                }
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, "Error downloading the firmware list.");
                return null;
            }
        }

        public Stream DownloadImage(FirmwareImageInfo image)
        {
            Uri address = new Uri(new Uri(this.m_config.FirmwareListAddress), image.Path);
            this.m_logger.Log($"Downloading firmware image [{image.Name}] from [{address}], {image.Size} bytes.");
            try
            {
                MemoryStream result = new MemoryStream();
                using (WebResponse response = WebRequest.Create(address).GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    byte[] buffer = new byte[BufferSize];
                    int count;
                    while (!this.m_cancelEvent.WaitOne(0) && (count = stream.Read(buffer, 0, BufferSize)) > 0)
                    {
                        result.Write(buffer, 0, count);
                        int percent = image.Size > 0 ? (int) Math.Min(100, result.Length * 100 / image.Size) : 0;
                        this.DownloadProgressChange?.Invoke(this, new EventArgs<int>(percent));
                    }
                }
                if (this.m_cancelEvent.WaitOne(0))
                {
                    this.m_cancelEvent.Reset();
                    this.m_logger.Log("Firmware download cancelled.");
                    return null;
                }
                string md5Hash;
                using (MD5 md5 = MD5.Create())
                {
                    md5Hash = BitConverter.ToString(md5.ComputeHash(result.ToArray())).Replace("-", string.Empty);
                }
                if (result.Length != image.Size || !string.Equals(md5Hash, image.MD5Hash, StringComparison.OrdinalIgnoreCase))
                {
                    this.m_logger.Log($"Firmware image does not match the list: {result.Length} bytes, MD5 [{md5Hash}].");
                    return null;
                }
                result.Position = 0;
                return result;
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, "Error downloading the firmware image.");
                return null;
            }
        }

        public void Cancel()
        {
            this.m_logger.Log("Firmware download cancel requested.");
            this.m_cancelEvent.Set();
        }
    }
}
