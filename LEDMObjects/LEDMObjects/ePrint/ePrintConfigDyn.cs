namespace Com.HP.HPXML.DD.LEDMObjects.ePrint
{
    using System.Xml.Serialization;

    // The ePrintConfigDyn resource of the ePrint interface (2010/04/30).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30")]
    [System.Xml.Serialization.XmlRootAttribute("ePrintConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30", IsNullable=false)]
    public class ePrintConfigDyn
    {
        private string deviceWebServicesURIField;

        private AllowedServices allowedServicesField;

        private CloudConfiguration cloudConfigurationField;

        private RegistrationState registrationStateField;

        private bool registrationStateFieldSpecified;

        private XMPPConnectionState xMPPConnectionStateField;

        private bool xMPPConnectionStateFieldSpecified;

        /// <remarks/>
        public string DeviceWebServicesURI {
            get { return this.deviceWebServicesURIField; }
            set { this.deviceWebServicesURIField = value; }
        }

        /// <remarks/>
        public AllowedServices AllowedServices {
            get { return this.allowedServicesField; }
            set { this.allowedServicesField = value; }
        }

        /// <remarks/>
        public CloudConfiguration CloudConfiguration {
            get { return this.cloudConfigurationField; }
            set { this.cloudConfigurationField = value; }
        }

        /// <remarks/>
        public RegistrationState RegistrationState {
            get { return this.registrationStateField; }
            set { this.registrationStateField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegistrationStateSpecified {
            get { return this.registrationStateFieldSpecified; }
            set { this.registrationStateFieldSpecified = value; }
        }

        /// <remarks/>
        public XMPPConnectionState XMPPConnectionState {
            get { return this.xMPPConnectionStateField; }
            set { this.xMPPConnectionStateField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XMPPConnectionStateSpecified {
            get { return this.xMPPConnectionStateFieldSpecified; }
            set { this.xMPPConnectionStateFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30")]
    public class AllowedServices
    {
        private EnableDisable emailServiceField;

        private bool emailServiceFieldSpecified;

        private EnableDisable mobileAppsServiceField;

        private bool mobileAppsServiceFieldSpecified;

        private EnableDisable optInField;

        private bool optInFieldSpecified;

        private EnableDisable sipServiceField;

        private bool sipServiceFieldSpecified;

        /// <remarks/>
        public EnableDisable EmailService {
            get { return this.emailServiceField; }
            set { this.emailServiceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailServiceSpecified {
            get { return this.emailServiceFieldSpecified; }
            set { this.emailServiceFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable MobileAppsService {
            get { return this.mobileAppsServiceField; }
            set { this.mobileAppsServiceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MobileAppsServiceSpecified {
            get { return this.mobileAppsServiceFieldSpecified; }
            set { this.mobileAppsServiceFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable OptIn {
            get { return this.optInField; }
            set { this.optInField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptInSpecified {
            get { return this.optInFieldSpecified; }
            set { this.optInFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SipService {
            get { return this.sipServiceField; }
            set { this.sipServiceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SipServiceSpecified {
            get { return this.sipServiceFieldSpecified; }
            set { this.sipServiceFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30")]
    public class CloudConfiguration
    {
        private EnableDisable emailServiceField;

        private bool emailServiceFieldSpecified;

        private EnableDisable mobileAppsServiceField;

        private bool mobileAppsServiceFieldSpecified;

        private EnableDisable sipServiceField;

        private bool sipServiceFieldSpecified;

        /// <remarks/>
        public EnableDisable EmailService {
            get { return this.emailServiceField; }
            set { this.emailServiceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailServiceSpecified {
            get { return this.emailServiceFieldSpecified; }
            set { this.emailServiceFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable MobileAppsService {
            get { return this.mobileAppsServiceField; }
            set { this.mobileAppsServiceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MobileAppsServiceSpecified {
            get { return this.mobileAppsServiceFieldSpecified; }
            set { this.mobileAppsServiceFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable SipService {
            get { return this.sipServiceField; }
            set { this.sipServiceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SipServiceSpecified {
            get { return this.sipServiceFieldSpecified; }
            set { this.sipServiceFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30")]
    public enum RegistrationState
    {
        /// <remarks/>
        registering,
        /// <remarks/>
        unregistered,
        /// <remarks/>
        registered,
        /// <remarks/>
        unregistering,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/eprint/2010/04/30")]
    public enum XMPPConnectionState
    {
        /// <remarks/>
        connected,
        /// <remarks/>
        disconnected,
        /// <remarks/>
        connecting,
    }
}
