namespace HP.EPrint.Tools
{
    using System.Collections.Generic;
    using System.Configuration;

    /// <summary>
    /// The program's command line and its settings, read from the appSettings of the program's .config file.
    /// </summary>
    public class EPrintAppConfig : IEPrintAppConfig
    {
        /// <summary>The appSettings key of the firmware list's address.</summary>
        public const string FirmwareListAddressKey = "FirmwareListAddress";

        /// <summary>The vendor's firmware list, used when the settings name none.</summary>
        public const string DefaultFirmwareListAddress = "http://www.vendor.example/go/ePrint/FirmwareList.xml";

        private List<string> m_cmdLineArgs = new List<string>();
        private string m_firmwareListAddress = ConfigurationManager.AppSettings[FirmwareListAddressKey] ?? DefaultFirmwareListAddress;

        public List<string> CmdLineArgs
        {
            get => this.m_cmdLineArgs;
            set => this.m_cmdLineArgs = value;
        }

        public string FirmwareListAddress
        {
            get => this.m_firmwareListAddress;
            set => this.m_firmwareListAddress = value;
        }
    }
}
