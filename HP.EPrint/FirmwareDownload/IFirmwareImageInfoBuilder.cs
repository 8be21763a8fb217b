namespace HP.EPrint.FirmwareDownload
{
    using System.Collections.Generic;

    /// <summary>
    /// Reads the vendor's firmware list.
    /// </summary>
    public interface IFirmwareImageInfoBuilder
    {
        /// <summary>The images of the list; an empty list when it cannot be read.</summary>
        List<FirmwareImageInfo> CreateList(string fileAsString);
    }
}
