using System;
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;


namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary> 
    /// Class representing Interface IoMgmt Uri Interface Folder Interfaces IoMgmt
    /// </summary>
    public class hpLedmIoMgmt : LowEndDataModel
    {
        //constants
        private static readonly string  V1 = "http://www.hp.com/schemas/imaging/con/ledm/manifest/2009/03/24"; 
	 /// <summary>
	 /// These are interface types, not tree types. The object is matched with DoesInterfaceExist
	 /// and DetermineBestInterfaceVersion, though the chosen version is still read back through
	 /// TreeTypeVersion.
	 /// </summary>
	 static readonly Type[] SupportedInterfaceTypes = {
			typeof(Manifest)		
		};

        //fields
        private IoMgmtManifestHelper1 _ioMgmtManifest = null; 


        #region Construction
        /// <summary> 
        /// Empty constructor for use by hpLedmSdk to register these interface wrappers
        /// </summary>
        public hpLedmIoMgmt() : base()
        {
            // Registers the manifest namespace so it can be matched against the device's
            // interfaces.
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        //constructor
        /// <summary> 
        /// Constructor takes data in an xml interface-structure, deserializes the interface and wraps the interface in a full LEDM object
        /// </summary>
        /// <param name="interfaceData">
        ///     Byte array with XML data representing a full interface 
        /// </param>
        /// <param name="discoveryTree">
        ///     discovery tree retrieved from the device, determines which interface version to use
        ///  </param>
        public hpLedmIoMgmt(byte[] interfaceData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // A null discovery tree throws before the support check, even where the interface
            // would only have been reported as unsupported.
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // This is checked against the device's interfaces rather than its trees. When the
            // interface is absent, _ioMgmtManifest stays null and none of the getters below can be
            // used.
            if (!discoveryTree.DoesInterfaceExist(this.GetType()))
            {
                //this interface is not supported
                Supported = false;
            }
            else
            {
                // Only null is rejected; an empty array goes on to deserialization.
                if (interfaceData == null)
                {
                    throw new System.InvalidOperationException("interfaceData parameter cannot be null");
                }

                // determine the best interface version
                DetermineBestInterfaceVersion(SupportedInterfaceTypes, discoveryTree);

                //version of interface determined create interface object  and 
                //deserialized data
                if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null)) {
                    // The cast below requires the deserialized object to be a Manifest, the only
                    // registered interface type.
                    DeserializeXmlIntoObject(interfaceData, TreeTypeVersion.TreeType);

                    //now wrap the interface in additional helper classes
                    switch (TreeTypeVersion.Version) {
                        case LEDMVersion.V1:
                            _ioMgmtManifest = new IoMgmtManifestHelper1((Com.HP.HPXML.DD.LEDMObjects.Interfaces.Manifest)XmlTreeObject);
                            break;
                    }

                } else {
                    // Reached when no registered manifest version matches what the device offers.
                    throw new System.NotSupportedException("version of Manifest not supported");
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary> 
        /// Extracts the individual object modified from the total XML when a PUT operation is performed
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
                 //{Recommendation 3 - Extract XML Data}
                 throw new System.NotSupportedException("set operation not supported with Manifest");
        }

        /// <summary>
        /// Gets the InterfaceNamespace of the InterfaceManifests. 
        /// </summary>
        /// <returns></returns>
        public string[] GetInterfaceNamespaces() {
                                        return _ioMgmtManifest.GetInterfaceNamespaces();
        }

        /// <summary>
        /// Gets the details of the CapabilityManifest  object.
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetIoMgmtCapManifestDetails() {
                                                return _ioMgmtManifest.GetIoMgmtCapManifestDetails();
        }

        /// <summary>
        /// Gets the details of the IOConfigManifest object
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetIoConfigManifestDetails() {
                                                return _ioMgmtManifest.GetIoConfigManifestDetails();                        
        }

        /// <summary>
        /// Gets the details of the AdapterManifest object
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetAdaptersManifestDetails() {
                                                 return _ioMgmtManifest.GetAdaptorsManifestDetails();                        
        }

        /// <summary>
        /// Gets the details of the WifiAdapterManifest object
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWifiAdapterManifestDetails()
        {
            return _ioMgmtManifest.GetWifiAdapterManifestDetails();
        }

        /// <summary>
        /// Gets the details of the WifiAdapterNetworkStats Manifest object
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWifiAdapterNetworkStatsManifestDetails()
        {
            return _ioMgmtManifest.GetWifiAdaptorNetworkStatsManifestDetails();
        }

        /// <summary>
        /// Gets the details of the detail information of all profiles in WifiProfilesManifest object.
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWifiProfilesManifestDetails()
        {
            return _ioMgmtManifest.GetWifiProfilesManifestDetails();
        }

        /// <summary>
        /// Gets the details of the WifiActiveProfileManifest object
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWifiActiveProfileManifestDetails()
        {
            return _ioMgmtManifest.GetWifiActiveProfileManifestDetails();
        }

        /// <summary>
        /// Gets the details of the detail information of a selected Profile in WifiProfilesManifest object
        /// </summary>
        /// <param name="id">Profile ID in configuratioin profile entry.</param>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWifiProfileManifestDetails(string id)
        {
            // With an id the details cover one profile; the parameterless overload covers all
            // profiles.
            return _ioMgmtManifest.GetWifiProfileManifestDetails(id);
        }

        /// <summary>
        /// Gets the details of the detail information of all networks detected by the product.
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWifiNetworksManifestDetails()
        {
            return _ioMgmtManifest.GetWifiNetworksManifestDetails();
        }

        /// <summary>
        /// Gets the details of the detail information of a selected network in WifiNetworksManifest object
        /// </summary>
        /// <param name="id">Network ID in Network list.</param>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWifiNetworksSsidManifestDetails(string id)
        {
            // With an id the details cover one network; the parameterless overload covers all
            // detected networks.
            return _ioMgmtManifest.GetWifiNetworksSsidManifestDetails(id);
        }

        /// <summary>
        /// Gets the details of the WifiVsaCodesManifest object.
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWifiVsaCodesManifestDetails()
        {
            return _ioMgmtManifest.GetWifiVsaCodesManifestDetails();
        }

        /// <summary>
        /// Gets the details of the WPSPinSessionManifest object.
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails()
        {
            return _ioMgmtManifest.GetWPSPinSessionManifestDetails();
        }

        /// <summary>
        /// Gets the details of the detail information of a selected WPS Pin session Sesson ID.
        /// </summary>
        /// <param name="id">The WPS session ID that identifies which configuration profile is selected.</param>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWPSPinSessionManifestDetails(string id)
        {
            // With an id the details cover one PIN session; the parameterless overload covers the
            // session manifest as a whole.
            return _ioMgmtManifest.GetWPSPinSessionManifestDetails(id);
        }

        /// <summary>
        /// Gets the details of the WPSPushButtonSessionManifest object.
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails()
        {
            return _ioMgmtManifest.GetWPSPushButtonSessionManifestDetails();
        }

        /// <summary>
        /// Gets the details of the detail information of a selected WPS Push Button session Session ID.
        /// </summary>
        /// <param name="id">The WPS session ID that identifies which configuration profile is selected.</param>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetWPSPushButtonSessionManifestDetails(string id)
        {
            // With an id the details cover one push-button session; the parameterless overload
            // covers the session manifest as a whole.
            return _ioMgmtManifest.GetWPSPushButtonSessionManifestDetails(id);
        }

        /// <summary>
        /// Gets the details of the EthernetAdapterManifest object.
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetEthernetAdapterManifestDetails()
        {
            return _ioMgmtManifest.GetEthernetAdapterManifestDetails();
        }

        /// <summary>
        /// Gets the details of the EthernetAdapterNetworkStatsManifest object.
        /// </summary>
        /// <returns></returns>
        public LedmManifestHelper.ManifestDetails GetEthernetAdapterNetworkStatsManifestDetails()
        {
            return _ioMgmtManifest.GetEthernetAdapterNetworkStatsManifestDetails();
        }

        #endregion
    }
}
