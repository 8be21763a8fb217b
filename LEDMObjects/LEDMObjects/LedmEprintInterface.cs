/*
 * Wraps a device's ePrint configuration tree, found through an ePrint manifest, as typed
 * properties that read and write one cached ePrintConfigDyn object. The full constructor checks
 * its arguments, matches the manifest's namespaces against the registered interface version and
 * marks the interface supported when one matches. Reads go through the private ePrintConfigDyn
 * property, which fetches the tree from the manifest's URI on first use and keeps it. Setters only
 * edit the kept object, creating it and any missing sub-object, and flag each written field as
 * specified. ApplySettings later sends that object to the device with the admin password, while
 * GetePrintConfigDyn and SetePrintConfigDyn fetch or send a tree directly.
 */
using Com.HP.App.Device;
using Com.HP.App.HPTools.LogTools;
using Com.HP.HPXML.DD.LEDMObjects.ePrint;

using LD = Com.HP.HPXML.DD.LEDMObjects;
using InterfaceType = Com.HP.HPXML.DD.LEDMObjects.Interfaces;
using System;
using System.IO;
 
namespace Com.HP.HPXML.DD.LEDMObjects
{
 #region LedmEprintInterface
    public class LedmEprintInterface : LedmInterface
    {
    #region Globals

    // This is how the device known which versions of interfaces is supports
    private readonly static string[] V1 = { "http://www.hp.com/schemas/imaging/con/eprint/2010/04/30", "http://www.hp.com/schemas/imaging/con/ledm/ePrintConfigCap/2010/04/30" };
  
    // This is a list of which interfaces is supports... should not need to change
    private readonly static Type[] SupportedInterfaceTypes = new Type[] { typeof(InterfaceType.Manifest) };

    private Com.HP.App.HPTools.LogTools.ILogger _logger;
    /// <summary>
    /// Helper bound to the device that performs every GET and PUT of the configuration tree.
    /// </summary>
    private LedmManifestHelper _manifestHelper;
    /// <summary>
    /// Supplies the tree's URI, looked up again on each request rather than stored.
    /// </summary>
    private hpePrintManifest _ePrintManifest;
    /// <summary>
    /// Cached tree shared by every getter, setter and ApplySettings; null until the first read or
    /// the first setter call.
    /// </summary>
    private ePrintConfigDyn m_ePrintConfigDyn;

    #endregion Globals

    #region Constructor

    public LedmEprintInterface()
    {
        // Supported starts false, so an instance built with this constructor alone, or one whose
        // manifest offers no matching version, reports unsupported.
        Supported = false;

        //do init the interface versions for the interface.
        RegisterInterfaceVersions = new string[][] { V1 };
    }

    #endregion Constructor

    #region LedmInterface overrides

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="hpDevice">The HPDevice object from the targeted/connected-to device</param>
    /// <param name="logger">The ILogger object used to output status messages</param>
    public LedmEprintInterface(IHPDevice hpDevice, hpePrintManifest ePrintManifest, ILogger logger)
        : this()
    {
        // All three checks run before any field is set, so a failing check leaves nothing half
        // built; the manifest is checked first.
        if (ePrintManifest == null)
            throw new NullReferenceException("ePrintManifest cannot be null");
        if (hpDevice == null)
            throw new NullReferenceException("hpDevice cannot be null");
        if (logger == null)
            throw new NullReferenceException("logger cannot be null");

        _ePrintManifest = ePrintManifest;
        _manifestHelper = new LedmManifestHelper(hpDevice);
        _logger = logger;
        // Calling this() first has already set RegisterInterfaceVersions, so the manifest's
        // namespaces are compared against V1 here.
        DetermineBestInterfaceVersion(_ePrintManifest.GetInterfaceNamespaces());
        // A null TreeTypeVersion means no registered version matched; construction still succeeds
        // with Supported false, so callers must check Supported before using the properties.
        if (TreeTypeVersion != null)
        {
            logger.LogInfo("Interface supported", LogMessageType.Informational);
            Supported = true;
        }
    }

       /// <summary>
        /// Applys the settings in the class to the device
        /// </summary>
        /// <param name="password">The admin password for the device</param>
        public override void ApplySettings(string password)
        {
            // With nothing read or set, nothing is cached and no request is sent; otherwise the
            // whole cached object goes out, including any fields earlier loaded from the device.
            if (m_ePrintConfigDyn != null)
            {
                LedmManifestHelper.ManifestDetails ePrintConfigDynLedmManifestDetails = _ePrintManifest.GetePrintConfigDynManifestDetails();
                // Passes 120000 as the extra argument that the other PUT calls in this class leave
                // out.
                _manifestHelper.LedmManifestPutRequest<ePrintConfigDyn>(ePrintConfigDynLedmManifestDetails.Uri, m_ePrintConfigDyn, password, 120000);
            }

        }

        #endregion LedmInterface overrides

        #region "Properties (Device-level state variables)"

        public string ePrintUrl
        {
            get
            {
                // The first access here triggers the lazy fetch; the value is logged at Debug
                // level before it is returned.
                _logger.LogInfo(string.Format("ePrintUrl: {0}", ePrintConfigDyn.DeviceWebServicesURI), LogMessageType.Debug);
                return ePrintConfigDyn.DeviceWebServicesURI;
            }
        }
        public bool AdminEmailServiceSupported
        {
            // True only when the tree holds AllowedServices and its email field is flagged as
            // specified; the mobile apps, opt-in and SIP pairs below follow the same pattern.
            get { return ePrintConfigDyn.AllowedServices != null && ePrintConfigDyn.AllowedServices.EmailServiceSpecified; }
        }
        public bool AdminEmailServiceEnabled
        {
            get
            {
                bool status = false;

                // An unspecified field counts as off: with EmailServiceSpecified false and
                // EmailService enabled, status stays false.
                if (ePrintConfigDyn.AllowedServices != null && ePrintConfigDyn.AllowedServices.EmailServiceSpecified &&
                    ePrintConfigDyn.AllowedServices.EmailService == Com.HP.HPXML.DD.LEDMObjects.ePrint.EnableDisable.enabled)
                    status = true;

                return status;
            }
            set
            {
                // Creating a fresh object here means later reads see only what setters wrote and
                // never fetch the device's tree; if the tree was read first, the change is merged
                // into it.
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();
                if (m_ePrintConfigDyn.AllowedServices == null) m_ePrintConfigDyn.AllowedServices = new ePrint.AllowedServices();

                m_ePrintConfigDyn.AllowedServices.EmailService = value ? LD.ePrint.EnableDisable.enabled : ePrint.EnableDisable.disabled;
                // Flagging the field as specified makes it count as present, as the Supported and
                // Enabled getters require.
                m_ePrintConfigDyn.AllowedServices.EmailServiceSpecified = true;
            }
        }
        public bool AdminMobileAppsServiceSupported
        {
            // Same rule as the email pair, for the mobile apps field of AllowedServices.
            get { return ePrintConfigDyn.AllowedServices != null && ePrintConfigDyn.AllowedServices.MobileAppsServiceSpecified; }
        }
        public bool AdminMobileAppsServiceEnabled
        {
            get
            {
                bool status = false;

                if (ePrintConfigDyn.AllowedServices != null && ePrintConfigDyn.AllowedServices.MobileAppsServiceSpecified &&
                    ePrintConfigDyn.AllowedServices.MobileAppsService == Com.HP.HPXML.DD.LEDMObjects.ePrint.EnableDisable.enabled)
                    status = true;

                return status;
            }
            set
            {
                // Same lazy creation as the email setter, so this write can start a new, otherwise
                // empty cached object.
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();
                if (m_ePrintConfigDyn.AllowedServices == null) m_ePrintConfigDyn.AllowedServices = new ePrint.AllowedServices();

                m_ePrintConfigDyn.AllowedServices.MobileAppsService = value ? LD.ePrint.EnableDisable.enabled : ePrint.EnableDisable.disabled;
                m_ePrintConfigDyn.AllowedServices.MobileAppsServiceSpecified = true;
            }
        }
        public bool AdminOptInSupported
        {
            // Same rule as the email pair, for the OptIn field of AllowedServices.
            get { return ePrintConfigDyn.AllowedServices != null && ePrintConfigDyn.AllowedServices.OptInSpecified; }
        }
        public bool AdminOptInEnabled
        {
            get
            {
                bool status = false;

                if (ePrintConfigDyn.AllowedServices != null && ePrintConfigDyn.AllowedServices.OptInSpecified &&
                    ePrintConfigDyn.AllowedServices.OptIn == Com.HP.HPXML.DD.LEDMObjects.ePrint.EnableDisable.enabled)
                    status = true;

                return status;
            }
            set
            {
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();
                if (m_ePrintConfigDyn.AllowedServices == null) m_ePrintConfigDyn.AllowedServices = new ePrint.AllowedServices();

                m_ePrintConfigDyn.AllowedServices.OptIn = value ? LD.ePrint.EnableDisable.enabled : ePrint.EnableDisable.disabled;
                m_ePrintConfigDyn.AllowedServices.OptInSpecified = true;
            }
        }
        public bool AdminSipServiceSupported
        {
            // Same rule as the email pair, for the SipService field of AllowedServices.
            get { return ePrintConfigDyn.AllowedServices != null && ePrintConfigDyn.AllowedServices.SipServiceSpecified; }
        }
        public bool AdminSipServiceEnabled
        {
            get
            {
                bool status = false;

                if (ePrintConfigDyn.AllowedServices != null && ePrintConfigDyn.AllowedServices.SipServiceSpecified &&
                    ePrintConfigDyn.AllowedServices.SipService == Com.HP.HPXML.DD.LEDMObjects.ePrint.EnableDisable.enabled)
                    status = true;

                return status;
            }
            set
            {
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();
                if (m_ePrintConfigDyn.AllowedServices == null) m_ePrintConfigDyn.AllowedServices = new ePrint.AllowedServices();

                m_ePrintConfigDyn.AllowedServices.SipService = value ? LD.ePrint.EnableDisable.enabled : ePrint.EnableDisable.disabled;
                m_ePrintConfigDyn.AllowedServices.SipServiceSpecified = true;
            }
        }
        public bool ClientEmailServiceSupported
        {
            // Client properties read CloudConfiguration instead of AllowedServices but follow the
            // same specified-and-enabled rule.
            get { return ePrintConfigDyn.CloudConfiguration != null && ePrintConfigDyn.CloudConfiguration.EmailServiceSpecified; }
        }
        public bool ClientEmailServiceEnabled
        {
            get
            {
                bool status = false;

                if (ePrintConfigDyn.CloudConfiguration != null && ePrintConfigDyn.CloudConfiguration.EmailServiceSpecified &&
                    ePrintConfigDyn.CloudConfiguration.EmailService == Com.HP.HPXML.DD.LEDMObjects.ePrint.EnableDisable.enabled)
                    status = true;

                return status;
            }
            set
            {
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();
                // The setter creates CloudConfiguration rather than AllowedServices; the two
                // branches are filled independently.
                if (m_ePrintConfigDyn.CloudConfiguration == null) m_ePrintConfigDyn.CloudConfiguration = new ePrint.CloudConfiguration();

                m_ePrintConfigDyn.CloudConfiguration.EmailService = value ? LD.ePrint.EnableDisable.enabled : ePrint.EnableDisable.disabled;
                m_ePrintConfigDyn.CloudConfiguration.EmailServiceSpecified = true;
            }
        }
        public bool ClientMobileAppsServiceSupported
        {
            get { return ePrintConfigDyn.CloudConfiguration != null && ePrintConfigDyn.CloudConfiguration.MobileAppsServiceSpecified; }
        }
        public bool ClientMobileAppsServiceEnabled
        {
            get
            {
                bool status = false;

                if (ePrintConfigDyn.CloudConfiguration != null && ePrintConfigDyn.CloudConfiguration.MobileAppsServiceSpecified &&
                    ePrintConfigDyn.CloudConfiguration.MobileAppsService == Com.HP.HPXML.DD.LEDMObjects.ePrint.EnableDisable.enabled)
                    status = true;

                return status;
            }
            set
            {
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();
                if (m_ePrintConfigDyn.CloudConfiguration == null) m_ePrintConfigDyn.CloudConfiguration = new ePrint.CloudConfiguration();

                m_ePrintConfigDyn.CloudConfiguration.MobileAppsService = value ? LD.ePrint.EnableDisable.enabled : ePrint.EnableDisable.disabled;
                m_ePrintConfigDyn.CloudConfiguration.MobileAppsServiceSpecified = true;
            }
        }

        public bool ClientSipServiceSupported
        {
            // Same rule as the other Client pairs, for the SipService field of CloudConfiguration.
            get { return ePrintConfigDyn.CloudConfiguration != null && ePrintConfigDyn.CloudConfiguration.SipServiceSpecified; }
        }
        public bool ClientSipServiceEnabled
        {
            get
            {
                bool status = false;

                if (ePrintConfigDyn.CloudConfiguration != null && ePrintConfigDyn.CloudConfiguration.SipServiceSpecified &&
                    ePrintConfigDyn.CloudConfiguration.SipService == Com.HP.HPXML.DD.LEDMObjects.ePrint.EnableDisable.enabled)
                    status = true;

                return status;
            }
            set
            {
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();
                if (m_ePrintConfigDyn.CloudConfiguration == null) m_ePrintConfigDyn.CloudConfiguration = new ePrint.CloudConfiguration();

                m_ePrintConfigDyn.CloudConfiguration.SipService = value ? LD.ePrint.EnableDisable.enabled : ePrint.EnableDisable.disabled;
                m_ePrintConfigDyn.CloudConfiguration.SipServiceSpecified = true;
            }
        }

        public bool RegistrationStateSupported
        {
            // Unlike the service flags this field sits on the root object, so no null check of a
            // sub-object is needed.
            get { return ePrintConfigDyn.RegistrationStateSpecified; }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ePrint.RegistrationState RegistrationState
        {
            get
            {
                // Throws InvalidDataException instead of returning a default when the field is
                // unspecified, so callers should test RegistrationStateSupported first.
                if (ePrintConfigDyn.RegistrationStateSpecified)
                {
                    return ePrintConfigDyn.RegistrationState;
                }
                else
                {
                    throw new InvalidDataException("RegistrationState is not supported");
                }
            }
            set
            {
                // Only the root object is created here, since RegistrationState has no containing
                // sub-object.
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();

                m_ePrintConfigDyn.RegistrationState = value;
                m_ePrintConfigDyn.RegistrationStateSpecified = true;
            }
        }

        public bool CloudConnectionStateSupported
        {
            // CloudConnectionState maps onto the tree's XMPPConnectionState field and its
            // specified flag.
            get { return ePrintConfigDyn.XMPPConnectionStateSpecified; }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ePrint.XMPPConnectionState CloudConnectionState
        {
            get
            {
                // Same throwing rule as RegistrationState; test CloudConnectionStateSupported
                // before reading.
                if (ePrintConfigDyn.XMPPConnectionStateSpecified)
                {
                    return ePrintConfigDyn.XMPPConnectionState;
                }
                else
                {
                    throw new InvalidDataException("XMPPConnectionState is not supported");
                }
            }
            set
            {
                // Creates the root object when absent, as the other setters do, before writing the
                // state and its flag.
                if (m_ePrintConfigDyn == null) m_ePrintConfigDyn = new ePrintConfigDyn();
                m_ePrintConfigDyn.XMPPConnectionState = value;
                m_ePrintConfigDyn.XMPPConnectionStateSpecified = true;
            }
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// This gets the object
        /// </summary>
        /// <param name="password">The password to use and authenticate with</param>
        /// <returns>A ePrintConfigDyn</returns>
        public ePrintConfigDyn GetePrintConfigDyn(string password)
        {
            // A null or empty password returns the cached tree, fetching it without a password on
            // first use; any other password performs a fresh GET on every call.
            if (string.IsNullOrEmpty(password))
            {
                return ePrintConfigDyn;
            }
            else
            {
                LedmManifestHelper.ManifestDetails ePrintConfigDynLedmManifestDetails = _ePrintManifest.GetePrintConfigDynManifestDetails();

                //Write URI used to target device - debug/diagnostic purposes
                _logger.LogInfo(
                    string.Format("URI for ePrintConfigDyn tree: {0}", ePrintConfigDynLedmManifestDetails.Uri),
                    LogMessageType.Informational);

                // The fetched object is returned to the caller but not stored in
                // m_ePrintConfigDyn, so property reads keep using the earlier cache.
                return _manifestHelper.LedmManifestGetRequest<ePrintConfigDyn>(
                    ePrintConfigDynLedmManifestDetails.Uri, password);
            }
        }

        /// <summary>
        /// This sets the object
        /// </summary>
        /// <param name="configDyn">The value to set the configDyn to</param>
        /// <param name="password">The password to use and authenticate with</param>
        public void SetePrintConfigDyn(ePrintConfigDyn configDyn, string password)
        {
            // With no password the object is cached and sent through the private setter, and is
            // then sent once more below; with a password the cache is left as it was.
            if (string.IsNullOrEmpty(password))
            {
                ePrintConfigDyn = configDyn;
            }

            LedmManifestHelper.ManifestDetails ePrintConfigDynLedmManifestDetails = _ePrintManifest.GetePrintConfigDynManifestDetails();

            //Write URI used to target device - debug/diagnostic purposes
            _logger.LogInfo(
                string.Format("URI for ePrintConfigDyn tree: {0}", ePrintConfigDynLedmManifestDetails.Uri), 
                LogMessageType.Informational);

            // This PUT runs whether or not a password was given.
            _manifestHelper.LedmManifestPutRequest<ePrintConfigDyn>(ePrintConfigDynLedmManifestDetails.Uri, configDyn, password);
        }
        /// <summary>
        /// Private lazy accessor behind every public getter; the first read costs a request to the
        /// device.
        /// </summary>
        private ePrintConfigDyn ePrintConfigDyn
        {
            get
            {
                if (m_ePrintConfigDyn == null)
                {
                    LedmManifestHelper.ManifestDetails ePrintConfigDynLedmManifestDetails = _ePrintManifest.GetePrintConfigDynManifestDetails();

                    //Write URI used to target device - debug/diagnostic purposes
                    _logger.LogInfo(
                        string.Format("URI for ePrintConfigDyn tree: {0}", ePrintConfigDynLedmManifestDetails.Uri),
                        LogMessageType.Informational);

                    // The GET sends no password; the result stays cached for the life of the
                    // instance and is not refreshed.
                    m_ePrintConfigDyn = _manifestHelper.LedmManifestGetRequest<ePrintConfigDyn>(
                        ePrintConfigDynLedmManifestDetails.Uri);
                }

                return m_ePrintConfigDyn;
            }
            set
            {
                LedmManifestHelper.ManifestDetails ePrintConfigDynLedmManifestDetails = _ePrintManifest.GetePrintConfigDynManifestDetails();

                //Write URI used to target device - debug/diagnostic purposes
                _logger.LogInfo(
                    string.Format("URI for ePrintConfigDyn tree: {0}", ePrintConfigDynLedmManifestDetails.Uri),
                    LogMessageType.Informational);

                // The PUT goes out without a password and runs before the cache changes, so if it
                // throws the old cached object remains.
                _manifestHelper.LedmManifestPutRequest<ePrintConfigDyn>(ePrintConfigDynLedmManifestDetails.Uri, value);
                // Caching only after a completed PUT keeps later reads in line with what was sent.
                m_ePrintConfigDyn = value;
            }

        }
        #endregion

    }
    #endregion LedmEprintInterface
}
