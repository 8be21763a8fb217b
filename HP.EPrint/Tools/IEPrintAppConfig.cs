namespace HP.EPrint.Tools
{
    using System.Collections.Generic;

    /// <summary>
    /// The program's command line and settings.
    /// </summary>
    public interface IEPrintAppConfig
    {
        List<string> CmdLineArgs { get; set; }

        /// <summary>Address of the vendor's firmware list.</summary>
        string FirmwareListAddress { get; set; }
    }
}
