using InterfaceType = Com.HP.HPXML.DD.LEDMObjects.Interfaces;
using Com.HP.HPXML.DD.LEDMObjects.IOMgmt;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    #region IoMgmtManifestHelper1

    /// <summary>
    /// Resolves device resource URIs from an IoMgmt manifest. The base is given the IOMgmt object
    /// namespace prefix and the LEDMXMLObjects assembly name, so these two strings must match where
    /// the IOMgmt types actually live.
    /// </summary>
    public class IoMgmtManifestHelper1 : LedmManifestHelper
    {
        private readonly InterfaceType.Manifest _ioMgmtManifest;
    

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="ioMgmtManifest">IoMgmt interface type for which to do the helper operations</param>
        public IoMgmtManifestHelper1(InterfaceType.Manifest ioMgmtManifest) : base(ioMgmtManifest, "Com.HP.HPXML.DD.LEDMObjects.IOMgmt.", "LEDMXMLObjects")
        {
            this._ioMgmtManifest = ioMgmtManifest;
        }

        /// <summary>
        /// Gets all of the interfaces for this manifest
        /// </summary>
        /// <returns>A string array of all of the interface namepace strings</returns>
        public string[] GetInterfaceNamespaces()
        {
            // Returns whatever the base reports for the manifest given to the constructor.
            return GetManifestInterfaceNamespaces();
        }

        #region IoMgmt - Cap
        /// <summary>
        /// Gets the ManifestDetails for the IoMgmtCap resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetIoMgmtCapManifestDetails()
        {
            // Each getter passes a path of nested resource names, outermost first. The order must
            // follow the manifest nesting.
            return GetManifestDetails(new[] { "IoMgmtCap" });
        }
        #endregion IoMgmt - Cap

        #region IoMgmt - Config
        /// <summary>
        /// Gets the ManifestDetails for the IoConfig resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetIoConfigManifestDetails()
        {
            return GetManifestDetails(new[] { "IoConfig" });
        }
        #endregion IoMgmt - Config

        #region IoMgmt - Adaptors
        /// <summary>
        /// Gets the ManifestDetails for the Adapters resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetAdaptorsManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters" });
        }

        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWifiAdapterManifestDetails()
        {
            // WifiAdapter is reached through Adapters, so the parent name must come first in the
            // path.
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter" });
        }

        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter NetworkStats resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWifiAdaptorNetworkStatsManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "NetworkStats" });
        }

        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter Profiles resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWifiProfilesManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "Profiles" });
        }
        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter ActiveProfile resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWifiActiveProfileManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "Profiles", "ActiveProfile" });
        }
        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter Profile resource with the given id
        /// </summary>
        /// <param name="id">The id of the profile</param>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWifiProfileManifestDetails(string id)
        {
            // The id is appended after a slash with no escaping. For example, id "3" gives "/3",
            // and a null id gives just "/". An id containing '/' adds extra segments to the
            // suffix.
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "Profiles", "Profile" }, "/"+id);
        }

        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter WifiNetworks resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWifiNetworksManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "WifiNetworks" });
        }
        
        /// <summary>
        /// Gets the ManifestDetails for the WifiNetworks resource of the given SSID
        /// </summary>
        /// <param name="id">The SSID of the network</param>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWifiNetworksSsidManifestDetails(string id)
        {
            // The path ends with WifiNetworks twice, and the suffix uses the "SSID=" form rather
            // than a bare id. For example, id "Home" gives "/SSID=Home". The SSID is concatenated
            // as is, so characters such as '/' or '=' inside it change the suffix.
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "WifiNetworks", "WifiNetworks" }, "/SSID="+id);
        }

        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter VsaCodes resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWifiVsaCodesManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "VsaCodes" });
        }

        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter WPSPinSession resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWPSPinSessionManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "WPSPinSession" });
        }

        /// <summary>
        /// Gets the ManifestDetails for the WPSPinSession resource with the given id
        /// </summary>
        /// <param name="id">The id of the session</param>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWPSPinSessionManifestDetails(string id)
        {
            // The session name is repeated as the last path element, and the id is added as a
            // "/id" suffix. With no id, the overload without a parameter is used instead.
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "WPSPinSession", "WPSPinSession" }, "/"+id);
        }

        /// <summary>
        /// Gets the ManifestDetails for the WifiAdapter WPSPushButtonSession resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWPSPushButtonSessionManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "WPSPushButtonSession" });
        }

        /// <summary>
        /// Gets the ManifestDetails for the WPSPushButtonSession resource with the given id
        /// </summary>
        /// <param name="id">The id of the session</param>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetWPSPushButtonSessionManifestDetails(string id)
        {
            // This follows the same pattern as the WPS pin session: the repeated name plus a "/" +
            // id suffix, with no escaping of the id.
            return GetManifestDetails(new[] { "Adapters", "WifiAdapter", "WPSPushButtonSession", "WPSPushButtonSession" }, "/" + id);
        }

        /// <summary>
        /// Gets the ManifestDetails for the EthernetAdapter resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetEthernetAdapterManifestDetails()
        {
            // Ethernet resources sit under Adapters beside WifiAdapter, so this path shares only
            // its first element with the wifi getters.
            return GetManifestDetails(new[] { "Adapters", "EthernetAdapter" });
        }

        /// <summary>
        /// Gets the ManifestDetails for the EthernetAdapter NetworkStats resource
        /// </summary>
        /// <returns>The ManifestDetails containing only URI information in it, or NULL</returns>
        public ManifestDetails GetEthernetAdapterNetworkStatsManifestDetails()
        {
            return GetManifestDetails(new[] { "Adapters", "EthernetAdapter", "NetworkStats" });
        }

        #endregion IoMgmt - Adaptors
    }                      

    #endregion IoMgmtManifestHelper1
}
