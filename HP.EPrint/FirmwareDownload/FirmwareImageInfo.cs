namespace HP.EPrint.FirmwareDownload
{
    using System;

    /// <summary>
    /// One firmware image of the vendor's firmware list.
    /// </summary>
    public class FirmwareImageInfo
    {
        /// <summary>The printer model the image is for.</summary>
        public string Model { get; set; }

        /// <summary>The image's firmware date.</summary>
        public DateTime Date { get; set; }

        /// <summary>The image's size in bytes.</summary>
        public int Size { get; set; }

        /// <summary>The image's MD5 hash, in hex.</summary>
        public string MD5Hash { get; set; }

        /// <summary>Where the image stands on the server, relative to the list's address or absolute.</summary>
        public string Path { get; set; }

        public string Version { get; set; }

        public string Name { get; set; }

        /// <summary>Seconds the printer takes to program the image and reboot.</summary>
        public int ProgrammingTime { get; set; }
    }
}
