namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig
{
    using System.Xml.Serialization;

    // IOConfigDyn trees: version 1 (2007/11/1) and version 2 (2009/03/17), with the IO config's own dictionary copies.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    [System.Xml.Serialization.XmlRootAttribute("IOConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1", IsNullable=false)]
    public class IOConfigDyn
    {
        private IOAdaptorConfig1[] iOAdaptorConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IOAdaptorConfig")]
        public IOAdaptorConfig1[] IOAdaptorConfig {
            get { return this.iOAdaptorConfigField; }
            set { this.iOAdaptorConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class IOAdaptorConfig1
    {
        private string deviceConnectivityPortTypeField;

        private ApplicationSupport[] applicationsEnabledField;

        private ApplicationConfig1[] applicationConfigField;

        private DisconnectionTimeout disconnectionTimeoutField;

        private NetworkAdaptorConfig1 networkAdaptorConfigField;

        private NetworkStatistics networkStatisticsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DeviceConnectivityPortType {
            get { return this.deviceConnectivityPortTypeField; }
            set { this.deviceConnectivityPortTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApplicationSupport", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ApplicationSupport[] ApplicationsEnabled {
            get { return this.applicationsEnabledField; }
            set { this.applicationsEnabledField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationConfig")]
        public ApplicationConfig1[] ApplicationConfig {
            get { return this.applicationConfigField; }
            set { this.applicationConfigField = value; }
        }

        /// <remarks/>
        public DisconnectionTimeout DisconnectionTimeout {
            get { return this.disconnectionTimeoutField; }
            set { this.disconnectionTimeoutField = value; }
        }

        /// <remarks/>
        public NetworkAdaptorConfig1 NetworkAdaptorConfig {
            get { return this.networkAdaptorConfigField; }
            set { this.networkAdaptorConfigField = value; }
        }

        /// <remarks/>
        public NetworkStatistics NetworkStatistics {
            get { return this.networkStatisticsField; }
            set { this.networkStatisticsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class ApplicationConfig1
    {
        private ApplicationSupport applicationSupportField;

        private string[] applicationServiceNameField;

        private string domainNameField;

        private Version versionField;

        private SNMPConfig sNMPConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ApplicationSupport ApplicationSupport {
            get { return this.applicationSupportField; }
            set { this.applicationSupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationServiceName")]
        public string[] ApplicationServiceName {
            get { return this.applicationServiceNameField; }
            set { this.applicationServiceNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DomainName {
            get { return this.domainNameField; }
            set { this.domainNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        /// <remarks/>
        public SNMPConfig SNMPConfig {
            get { return this.sNMPConfigField; }
            set { this.sNMPConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class SNMPConfig
    {
        private AccessOption accessOptionField;

        private bool accessOptionFieldSpecified;

        private CommunityNameConfig getCommunityNameConfigField;

        private bool getCommunityNameConfigFieldSpecified;

        private CommunityNameConfig setCommunityNameConfigField;

        private bool setCommunityNameConfigFieldSpecified;

        private string getCommunityNameField;

        private string setCommunityNameField;

        /// <remarks/>
        public AccessOption AccessOption {
            get { return this.accessOptionField; }
            set { this.accessOptionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccessOptionSpecified {
            get { return this.accessOptionFieldSpecified; }
            set { this.accessOptionFieldSpecified = value; }
        }

        /// <remarks/>
        public CommunityNameConfig GetCommunityNameConfig {
            get { return this.getCommunityNameConfigField; }
            set { this.getCommunityNameConfigField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GetCommunityNameConfigSpecified {
            get { return this.getCommunityNameConfigFieldSpecified; }
            set { this.getCommunityNameConfigFieldSpecified = value; }
        }

        /// <remarks/>
        public CommunityNameConfig SetCommunityNameConfig {
            get { return this.setCommunityNameConfigField; }
            set { this.setCommunityNameConfigField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SetCommunityNameConfigSpecified {
            get { return this.setCommunityNameConfigFieldSpecified; }
            set { this.setCommunityNameConfigFieldSpecified = value; }
        }

        /// <remarks/>
        public string GetCommunityName {
            get { return this.getCommunityNameField; }
            set { this.getCommunityNameField = value; }
        }

        /// <remarks/>
        public string SetCommunityName {
            get { return this.setCommunityNameField; }
            set { this.setCommunityNameField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class DisconnectionTimeout
    {
        private int leaseTimeField;

        private TimeUnits timeUnitsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int LeaseTime {
            get { return this.leaseTimeField; }
            set { this.leaseTimeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public TimeUnits TimeUnits {
            get { return this.timeUnitsField; }
            set { this.timeUnitsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class NetworkAdaptorConfig1
    {
        private string hardwareAddressField;

        private string defaultHostnameField;

        private string currentHostnameField;

        private ConfigMethod currentHostnameConfigByMethodField;

        private bool currentHostnameConfigByMethodFieldSpecified;

        private string bOOTP_DHCPv4SuppliedDomainNameField;

        private string bOOTP_DHCPv4SuppliedHostnameField;

        private string dHCPv6SuppliedDomainNameField;

        private string dHCPv6SuppliedHostnameField;

        private ConfigMethod preferredHostnamePriorityField;

        private bool preferredHostnamePriorityFieldSpecified;

        private LinkNegotiation linkNegotiationField;

        private bool linkNegotiationFieldSpecified;

        private int numOfCurrentHostnamesField;

        private bool numOfCurrentHostnamesFieldSpecified;

        private PortConfiguration speedDuplexNegotiationModeField;

        private bool speedDuplexNegotiationModeFieldSpecified;

        private EnableDisable automaticCrossOverModeField;

        private bool automaticCrossOverModeFieldSpecified;

        private Com.HP.HPXML.DD.LEDMObjects.IPVersionSupport[] iPVersionEnabledField;

        private IPVersionConfig1[] iPVersionConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string HardwareAddress {
            get { return this.hardwareAddressField; }
            set { this.hardwareAddressField = value; }
        }

        /// <remarks/>
        public string DefaultHostname {
            get { return this.defaultHostnameField; }
            set { this.defaultHostnameField = value; }
        }

        /// <remarks/>
        public string CurrentHostname {
            get { return this.currentHostnameField; }
            set { this.currentHostnameField = value; }
        }

        /// <remarks/>
        public ConfigMethod CurrentHostnameConfigByMethod {
            get { return this.currentHostnameConfigByMethodField; }
            set { this.currentHostnameConfigByMethodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentHostnameConfigByMethodSpecified {
            get { return this.currentHostnameConfigByMethodFieldSpecified; }
            set { this.currentHostnameConfigByMethodFieldSpecified = value; }
        }

        /// <remarks/>
        public string BOOTP_DHCPv4SuppliedDomainName {
            get { return this.bOOTP_DHCPv4SuppliedDomainNameField; }
            set { this.bOOTP_DHCPv4SuppliedDomainNameField = value; }
        }

        /// <remarks/>
        public string BOOTP_DHCPv4SuppliedHostname {
            get { return this.bOOTP_DHCPv4SuppliedHostnameField; }
            set { this.bOOTP_DHCPv4SuppliedHostnameField = value; }
        }

        /// <remarks/>
        public string DHCPv6SuppliedDomainName {
            get { return this.dHCPv6SuppliedDomainNameField; }
            set { this.dHCPv6SuppliedDomainNameField = value; }
        }

        /// <remarks/>
        public string DHCPv6SuppliedHostname {
            get { return this.dHCPv6SuppliedHostnameField; }
            set { this.dHCPv6SuppliedHostnameField = value; }
        }

        /// <remarks/>
        public ConfigMethod PreferredHostnamePriority {
            get { return this.preferredHostnamePriorityField; }
            set { this.preferredHostnamePriorityField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferredHostnamePrioritySpecified {
            get { return this.preferredHostnamePriorityFieldSpecified; }
            set { this.preferredHostnamePriorityFieldSpecified = value; }
        }

        /// <remarks/>
        public LinkNegotiation LinkNegotiation {
            get { return this.linkNegotiationField; }
            set { this.linkNegotiationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkNegotiationSpecified {
            get { return this.linkNegotiationFieldSpecified; }
            set { this.linkNegotiationFieldSpecified = value; }
        }

        /// <remarks/>
        public int NumOfCurrentHostnames {
            get { return this.numOfCurrentHostnamesField; }
            set { this.numOfCurrentHostnamesField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumOfCurrentHostnamesSpecified {
            get { return this.numOfCurrentHostnamesFieldSpecified; }
            set { this.numOfCurrentHostnamesFieldSpecified = value; }
        }

        /// <remarks/>
        public PortConfiguration SpeedDuplexNegotiationMode {
            get { return this.speedDuplexNegotiationModeField; }
            set { this.speedDuplexNegotiationModeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedDuplexNegotiationModeSpecified {
            get { return this.speedDuplexNegotiationModeFieldSpecified; }
            set { this.speedDuplexNegotiationModeFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable AutomaticCrossOverMode {
            get { return this.automaticCrossOverModeField; }
            set { this.automaticCrossOverModeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomaticCrossOverModeSpecified {
            get { return this.automaticCrossOverModeFieldSpecified; }
            set { this.automaticCrossOverModeFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("IPVersionSupport", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public Com.HP.HPXML.DD.LEDMObjects.IPVersionSupport[] IPVersionEnabled {
            get { return this.iPVersionEnabledField; }
            set { this.iPVersionEnabledField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPVersionConfig")]
        public IPVersionConfig1[] IPVersionConfig {
            get { return this.iPVersionConfigField; }
            set { this.iPVersionConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class IPVersionConfig1
    {
        private Com.HP.HPXML.DD.LEDMObjects.IPVersionSupport iPVersionSupportField;

        private NetworkStatus networkStatusField;

        private bool networkStatusFieldSpecified;

        private string preferredHostnameField;

        private string preferredIPAddressField;

        private IPConfig1[] iPConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Com.HP.HPXML.DD.LEDMObjects.IPVersionSupport IPVersionSupport {
            get { return this.iPVersionSupportField; }
            set { this.iPVersionSupportField = value; }
        }

        /// <remarks/>
        public NetworkStatus NetworkStatus {
            get { return this.networkStatusField; }
            set { this.networkStatusField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkStatusSpecified {
            get { return this.networkStatusFieldSpecified; }
            set { this.networkStatusFieldSpecified = value; }
        }

        /// <remarks/>
        public string PreferredHostname {
            get { return this.preferredHostnameField; }
            set { this.preferredHostnameField = value; }
        }

        /// <remarks/>
        public string PreferredIPAddress {
            get { return this.preferredIPAddressField; }
            set { this.preferredIPAddressField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPConfig")]
        public IPConfig1[] IPConfig {
            get { return this.iPConfigField; }
            set { this.iPConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class IPConfig1
    {
        private string iPAddressField;

        private string iPConfigMethodField;

        private string subnetMaskField;

        private string defaultGatewayField;

        private string domainNameField;

        private string hostnameField;

        private string wINSServerNameField;

        private AddressExpirationLeaseTime addressExpirationLeaseTimeField;

        private DHCPConfig dHCPConfigField;

        private DomainNameConfig domainNameConfigField;

        private HostnameConfig hostnameConfigField;

        private WINSServerConfig wINSServerConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string IPAddress {
            get { return this.iPAddressField; }
            set { this.iPAddressField = value; }
        }

        /// <remarks/>
        public string IPConfigMethod {
            get { return this.iPConfigMethodField; }
            set { this.iPConfigMethodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string SubnetMask {
            get { return this.subnetMaskField; }
            set { this.subnetMaskField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DefaultGateway {
            get { return this.defaultGatewayField; }
            set { this.defaultGatewayField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DomainName {
            get { return this.domainNameField; }
            set { this.domainNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Hostname {
            get { return this.hostnameField; }
            set { this.hostnameField = value; }
        }

        /// <remarks/>
        public string WINSServerName {
            get { return this.wINSServerNameField; }
            set { this.wINSServerNameField = value; }
        }

        /// <remarks/>
        public AddressExpirationLeaseTime AddressExpirationLeaseTime {
            get { return this.addressExpirationLeaseTimeField; }
            set { this.addressExpirationLeaseTimeField = value; }
        }

        /// <remarks/>
        public DHCPConfig DHCPConfig {
            get { return this.dHCPConfigField; }
            set { this.dHCPConfigField = value; }
        }

        /// <remarks/>
        public DomainNameConfig DomainNameConfig {
            get { return this.domainNameConfigField; }
            set { this.domainNameConfigField = value; }
        }

        /// <remarks/>
        public HostnameConfig HostnameConfig {
            get { return this.hostnameConfigField; }
            set { this.hostnameConfigField = value; }
        }

        /// <remarks/>
        public WINSServerConfig WINSServerConfig {
            get { return this.wINSServerConfigField; }
            set { this.wINSServerConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class DHCPConfig
    {
        private DHCPLeaseLifeTime dHCPLeaseLifeTimeField;

        private string dHCPServerIPAddressField;

        /// <remarks/>
        public DHCPLeaseLifeTime DHCPLeaseLifeTime {
            get { return this.dHCPLeaseLifeTimeField; }
            set { this.dHCPLeaseLifeTimeField = value; }
        }

        /// <remarks/>
        public string DHCPServerIPAddress {
            get { return this.dHCPServerIPAddressField; }
            set { this.dHCPServerIPAddressField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class DomainNameConfig
    {
        private ConfigMethod[] configMethodField;

        private string configurationServerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfigMethod", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConfigMethod[] ConfigMethod {
            get { return this.configMethodField; }
            set { this.configMethodField = value; }
        }

        /// <remarks/>
        public string ConfigurationServer {
            get { return this.configurationServerField; }
            set { this.configurationServerField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class HostnameConfig
    {
        private ConfigMethod[] configMethodField;

        private string configurationServerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfigMethod", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConfigMethod[] ConfigMethod {
            get { return this.configMethodField; }
            set { this.configMethodField = value; }
        }

        /// <remarks/>
        public string ConfigurationServer {
            get { return this.configurationServerField; }
            set { this.configurationServerField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class WINSServerConfig
    {
        private ConfigMethod[] configMethodField;

        private string configurationServerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfigMethod", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConfigMethod[] ConfigMethod {
            get { return this.configMethodField; }
            set { this.configMethodField = value; }
        }

        /// <remarks/>
        public string ConfigurationServer {
            get { return this.configurationServerField; }
            set { this.configurationServerField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class AddressExpirationLeaseTime
    {

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class DHCPLeaseLifeTime
    {

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public class NetworkStatistics
    {
        private int badPacketsReceivedField;

        private bool badPacketsReceivedFieldSpecified;

        private int framingErrorsReceivedField;

        private bool framingErrorsReceivedFieldSpecified;

        private int totalPacketsReceivedField;

        private int totalPacketsTransmittedField;

        private int totalUnicastPacketsReceivedField;

        private int transmitCollisionsField;

        private int transmitLateCollisionsField;

        private int unsendablePacketsField;

        /// <remarks/>
        public int BadPacketsReceived {
            get { return this.badPacketsReceivedField; }
            set { this.badPacketsReceivedField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BadPacketsReceivedSpecified {
            get { return this.badPacketsReceivedFieldSpecified; }
            set { this.badPacketsReceivedFieldSpecified = value; }
        }

        /// <remarks/>
        public int FramingErrorsReceived {
            get { return this.framingErrorsReceivedField; }
            set { this.framingErrorsReceivedField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FramingErrorsReceivedSpecified {
            get { return this.framingErrorsReceivedFieldSpecified; }
            set { this.framingErrorsReceivedFieldSpecified = value; }
        }

        /// <remarks/>
        public int TotalPacketsReceived {
            get { return this.totalPacketsReceivedField; }
            set { this.totalPacketsReceivedField = value; }
        }

        /// <remarks/>
        public int TotalPacketsTransmitted {
            get { return this.totalPacketsTransmittedField; }
            set { this.totalPacketsTransmittedField = value; }
        }

        /// <remarks/>
        public int TotalUnicastPacketsReceived {
            get { return this.totalUnicastPacketsReceivedField; }
            set { this.totalUnicastPacketsReceivedField = value; }
        }

        /// <remarks/>
        public int TransmitCollisions {
            get { return this.transmitCollisionsField; }
            set { this.transmitCollisionsField = value; }
        }

        /// <remarks/>
        public int TransmitLateCollisions {
            get { return this.transmitLateCollisionsField; }
            set { this.transmitLateCollisionsField = value; }
        }

        /// <remarks/>
        public int UnsendablePackets {
            get { return this.unsendablePacketsField; }
            set { this.unsendablePacketsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("IOConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17", IsNullable=false)]
    public class IOConfigDyn2 : IOConfigDyn
    {
        private IOAdaptorConfig2[] iOAdaptorConfig2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IOAdaptorConfig")]
        public IOAdaptorConfig2[] IOAdaptorConfig2 {
            get { return this.iOAdaptorConfig2Field; }
            set { this.iOAdaptorConfig2Field = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public class IOAdaptorConfig2
    {
        private string deviceConnectivityPortTypeField;

        private ApplicationConfig2[] applicationConfigField;

        private DisconnectionTimeout disconnectionTimeoutField;

        private NetworkAdaptorConfig2 networkAdaptorConfigField;

        private NetworkStatistics networkStatisticsField;

        private EnableDisable sNMPField;

        private bool sNMPFieldSpecified;

        private EnableDisable bonjourField;

        private bool bonjourFieldSpecified;

        private EnableDisable autoIPField;

        private bool autoIPFieldSpecified;

        private EnableDisable bOOTPField;

        private bool bOOTPFieldSpecified;

        private EnableDisable dHCPv4Field;

        private bool dHCPv4FieldSpecified;

        private EnableDisable dHCPv6Field;

        private bool dHCPv6FieldSpecified;

        private EnableDisable lLMNRField;

        private bool lLMNRFieldSpecified;

        private EnableDisable lPDField;

        private bool lPDFieldSpecified;

        private EnableDisable sLPSupportField;

        private bool sLPSupportFieldSpecified;

        private EnableDisable wSDiscoveryField;

        private bool wSDiscoveryFieldSpecified;

        private EnableDisable iPv4Field;

        private bool iPv4FieldSpecified;

        private EnableDisable iPv6Field;

        private bool iPv6FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DeviceConnectivityPortType {
            get { return this.deviceConnectivityPortTypeField; }
            set { this.deviceConnectivityPortTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationConfig")]
        public ApplicationConfig2[] ApplicationConfig {
            get { return this.applicationConfigField; }
            set { this.applicationConfigField = value; }
        }

        /// <remarks/>
        public DisconnectionTimeout DisconnectionTimeout {
            get { return this.disconnectionTimeoutField; }
            set { this.disconnectionTimeoutField = value; }
        }

        /// <remarks/>
        public NetworkAdaptorConfig2 NetworkAdaptorConfig {
            get { return this.networkAdaptorConfigField; }
            set { this.networkAdaptorConfigField = value; }
        }

        /// <remarks/>
        public NetworkStatistics NetworkStatistics {
            get { return this.networkStatisticsField; }
            set { this.networkStatisticsField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable SNMP {
            get { return this.sNMPField; }
            set { this.sNMPField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SNMPSpecified {
            get { return this.sNMPFieldSpecified; }
            set { this.sNMPFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable Bonjour {
            get { return this.bonjourField; }
            set { this.bonjourField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonjourSpecified {
            get { return this.bonjourFieldSpecified; }
            set { this.bonjourFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable AutoIP {
            get { return this.autoIPField; }
            set { this.autoIPField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoIPSpecified {
            get { return this.autoIPFieldSpecified; }
            set { this.autoIPFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable BOOTP {
            get { return this.bOOTPField; }
            set { this.bOOTPField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BOOTPSpecified {
            get { return this.bOOTPFieldSpecified; }
            set { this.bOOTPFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable DHCPv4 {
            get { return this.dHCPv4Field; }
            set { this.dHCPv4Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DHCPv4Specified {
            get { return this.dHCPv4FieldSpecified; }
            set { this.dHCPv4FieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable DHCPv6 {
            get { return this.dHCPv6Field; }
            set { this.dHCPv6Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DHCPv6Specified {
            get { return this.dHCPv6FieldSpecified; }
            set { this.dHCPv6FieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable LLMNR {
            get { return this.lLMNRField; }
            set { this.lLMNRField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LLMNRSpecified {
            get { return this.lLMNRFieldSpecified; }
            set { this.lLMNRFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable LPD {
            get { return this.lPDField; }
            set { this.lPDField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LPDSpecified {
            get { return this.lPDFieldSpecified; }
            set { this.lPDFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable SLPSupport {
            get { return this.sLPSupportField; }
            set { this.sLPSupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SLPSupportSpecified {
            get { return this.sLPSupportFieldSpecified; }
            set { this.sLPSupportFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable WSDiscovery {
            get { return this.wSDiscoveryField; }
            set { this.wSDiscoveryField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WSDiscoverySpecified {
            get { return this.wSDiscoveryFieldSpecified; }
            set { this.wSDiscoveryFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable IPv4 {
            get { return this.iPv4Field; }
            set { this.iPv4Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IPv4Specified {
            get { return this.iPv4FieldSpecified; }
            set { this.iPv4FieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable IPv6 {
            get { return this.iPv6Field; }
            set { this.iPv6Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IPv6Specified {
            get { return this.iPv6FieldSpecified; }
            set { this.iPv6FieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public class ApplicationConfig2
    {
        private ApplicationSupport applicationSupportField;

        private string[] applicationServiceNameField;

        private string domainNameField;

        private Version versionField;

        private SNMPConfig sNMPConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ApplicationSupport ApplicationSupport {
            get { return this.applicationSupportField; }
            set { this.applicationSupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationServiceName")]
        public string[] ApplicationServiceName {
            get { return this.applicationServiceNameField; }
            set { this.applicationServiceNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DomainName {
            get { return this.domainNameField; }
            set { this.domainNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        /// <remarks/>
        public SNMPConfig SNMPConfig {
            get { return this.sNMPConfigField; }
            set { this.sNMPConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public class NetworkAdaptorConfig2
    {
        private string hardwareAddressField;

        private string defaultHostnameField;

        private string currentHostnameField;

        private ConfigMethod currentHostnameConfigByMethodField;

        private bool currentHostnameConfigByMethodFieldSpecified;

        private string bOOTP_DHCPv4SuppliedDomainNameField;

        private string bOOTP_DHCPv4SuppliedHostnameField;

        private string dHCPv6SuppliedDomainNameField;

        private string dHCPv6SuppliedHostnameField;

        private ConfigMethod preferredHostnamePriorityField;

        private bool preferredHostnamePriorityFieldSpecified;

        private LinkNegotiation linkNegotiationField;

        private bool linkNegotiationFieldSpecified;

        private PortConfiguration speedDuplexNegotiationModeField;

        private bool speedDuplexNegotiationModeFieldSpecified;

        private EnableDisable automaticCrossOverModeField;

        private bool automaticCrossOverModeFieldSpecified;

        private IPVersionConfig2[] iPVersionConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string HardwareAddress {
            get { return this.hardwareAddressField; }
            set { this.hardwareAddressField = value; }
        }

        /// <remarks/>
        public string DefaultHostname {
            get { return this.defaultHostnameField; }
            set { this.defaultHostnameField = value; }
        }

        /// <remarks/>
        public string CurrentHostname {
            get { return this.currentHostnameField; }
            set { this.currentHostnameField = value; }
        }

        /// <remarks/>
        public ConfigMethod CurrentHostnameConfigByMethod {
            get { return this.currentHostnameConfigByMethodField; }
            set { this.currentHostnameConfigByMethodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentHostnameConfigByMethodSpecified {
            get { return this.currentHostnameConfigByMethodFieldSpecified; }
            set { this.currentHostnameConfigByMethodFieldSpecified = value; }
        }

        /// <remarks/>
        public string BOOTP_DHCPv4SuppliedDomainName {
            get { return this.bOOTP_DHCPv4SuppliedDomainNameField; }
            set { this.bOOTP_DHCPv4SuppliedDomainNameField = value; }
        }

        /// <remarks/>
        public string BOOTP_DHCPv4SuppliedHostname {
            get { return this.bOOTP_DHCPv4SuppliedHostnameField; }
            set { this.bOOTP_DHCPv4SuppliedHostnameField = value; }
        }

        /// <remarks/>
        public string DHCPv6SuppliedDomainName {
            get { return this.dHCPv6SuppliedDomainNameField; }
            set { this.dHCPv6SuppliedDomainNameField = value; }
        }

        /// <remarks/>
        public string DHCPv6SuppliedHostname {
            get { return this.dHCPv6SuppliedHostnameField; }
            set { this.dHCPv6SuppliedHostnameField = value; }
        }

        /// <remarks/>
        public ConfigMethod PreferredHostnamePriority {
            get { return this.preferredHostnamePriorityField; }
            set { this.preferredHostnamePriorityField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferredHostnamePrioritySpecified {
            get { return this.preferredHostnamePriorityFieldSpecified; }
            set { this.preferredHostnamePriorityFieldSpecified = value; }
        }

        /// <remarks/>
        public LinkNegotiation LinkNegotiation {
            get { return this.linkNegotiationField; }
            set { this.linkNegotiationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkNegotiationSpecified {
            get { return this.linkNegotiationFieldSpecified; }
            set { this.linkNegotiationFieldSpecified = value; }
        }

        /// <remarks/>
        public PortConfiguration SpeedDuplexNegotiationMode {
            get { return this.speedDuplexNegotiationModeField; }
            set { this.speedDuplexNegotiationModeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedDuplexNegotiationModeSpecified {
            get { return this.speedDuplexNegotiationModeFieldSpecified; }
            set { this.speedDuplexNegotiationModeFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable AutomaticCrossOverMode {
            get { return this.automaticCrossOverModeField; }
            set { this.automaticCrossOverModeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomaticCrossOverModeSpecified {
            get { return this.automaticCrossOverModeFieldSpecified; }
            set { this.automaticCrossOverModeFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPVersionConfig")]
        public IPVersionConfig2[] IPVersionConfig {
            get { return this.iPVersionConfigField; }
            set { this.iPVersionConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public class IPVersionConfig2
    {
        private IPVersionSupport iPVersionSupportField;

        private NetworkStatus networkStatusField;

        private bool networkStatusFieldSpecified;

        private string preferredHostnameField;

        private string preferredIPAddressField;

        private IPConfig2[] iPConfigField;

        /// <remarks/>
        public IPVersionSupport IPVersionSupport {
            get { return this.iPVersionSupportField; }
            set { this.iPVersionSupportField = value; }
        }

        /// <remarks/>
        public NetworkStatus NetworkStatus {
            get { return this.networkStatusField; }
            set { this.networkStatusField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkStatusSpecified {
            get { return this.networkStatusFieldSpecified; }
            set { this.networkStatusFieldSpecified = value; }
        }

        /// <remarks/>
        public string PreferredHostname {
            get { return this.preferredHostnameField; }
            set { this.preferredHostnameField = value; }
        }

        /// <remarks/>
        public string PreferredIPAddress {
            get { return this.preferredIPAddressField; }
            set { this.preferredIPAddressField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPConfig")]
        public IPConfig2[] IPConfig {
            get { return this.iPConfigField; }
            set { this.iPConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public class IPConfig2
    {
        private string iPAddressField;

        private string iPConfigMethodField;

        private string subnetMaskField;

        private string defaultGatewayField;

        private string domainNameField;

        private string hostnameField;

        private string wINSServerNameField;

        private AddressExpirationLeaseTime addressExpirationLeaseTimeField;

        private DHCPConfig dHCPConfigField;

        private DomainNameConfig domainNameConfigField;

        private HostnameConfig hostnameConfigField;

        private WINSServerConfig wINSServerConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string IPAddress {
            get { return this.iPAddressField; }
            set { this.iPAddressField = value; }
        }

        /// <remarks/>
        public string IPConfigMethod {
            get { return this.iPConfigMethodField; }
            set { this.iPConfigMethodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string SubnetMask {
            get { return this.subnetMaskField; }
            set { this.subnetMaskField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DefaultGateway {
            get { return this.defaultGatewayField; }
            set { this.defaultGatewayField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DomainName {
            get { return this.domainNameField; }
            set { this.domainNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Hostname {
            get { return this.hostnameField; }
            set { this.hostnameField = value; }
        }

        /// <remarks/>
        public string WINSServerName {
            get { return this.wINSServerNameField; }
            set { this.wINSServerNameField = value; }
        }

        /// <remarks/>
        public AddressExpirationLeaseTime AddressExpirationLeaseTime {
            get { return this.addressExpirationLeaseTimeField; }
            set { this.addressExpirationLeaseTimeField = value; }
        }

        /// <remarks/>
        public DHCPConfig DHCPConfig {
            get { return this.dHCPConfigField; }
            set { this.dHCPConfigField = value; }
        }

        /// <remarks/>
        public DomainNameConfig DomainNameConfig {
            get { return this.domainNameConfigField; }
            set { this.domainNameConfigField = value; }
        }

        /// <remarks/>
        public HostnameConfig HostnameConfig {
            get { return this.hostnameConfigField; }
            set { this.hostnameConfigField = value; }
        }

        /// <remarks/>
        public WINSServerConfig WINSServerConfig {
            get { return this.wINSServerConfigField; }
            set { this.wINSServerConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum AccessOption
    {
        /// <remarks/>
        readWrite,
        /// <remarks/>
        readOnly,
        /// <remarks/>
        disabled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum CommunityNameConfig
    {
        /// <remarks/>
        set,
        /// <remarks/>
        notSet,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum LinkNegotiation
    {
        /// <remarks/>
        auto,
        /// <remarks/>
        manual,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum NetworkStatus
    {
        /// <remarks/>
        connected,
        /// <remarks/>
        disconnected,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PortConfiguration
    {
        /// <remarks/>
        auto,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10THalf")]
        Item10THalf,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10TFull")]
        Item10TFull,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("100TXHalf")]
        Item100TXHalf,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("100TXFull")]
        Item100TXFull,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("100TXAuto")]
        Item100TXAuto,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1000TFull")]
        Item1000TFull,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum TimeUnits
    {
        /// <remarks/>
        seconds,
        /// <remarks/>
        minutes,
        /// <remarks/>
        hours,
        /// <remarks/>
        days,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public enum IPVersionSupport
    {
        /// <remarks/>
        ipv4,
        /// <remarks/>
        ipv6,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }
}
