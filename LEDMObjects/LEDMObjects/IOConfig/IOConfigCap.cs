namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig
{
    using System.Xml.Serialization;

    // IOConfigCap trees: version 1 (2007/11/15) and version 2 (2009/03/17).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    [System.Xml.Serialization.XmlRootAttribute("IOConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15", IsNullable=false)]
    public class IOConfigCap
    {
        private IOAdaptorConfigSupportCap[] iOAdaptorConfigSupportCapField;

        private NetworkSettingsCap networkSettingsCapField;

        private HostDomainNameSettingsCap hostDomainNameSettingsCapField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IOAdaptorConfigSupportCap")]
        public IOAdaptorConfigSupportCap[] IOAdaptorConfigSupportCap {
            get { return this.iOAdaptorConfigSupportCapField; }
            set { this.iOAdaptorConfigSupportCapField = value; }
        }

        /// <remarks/>
        public NetworkSettingsCap NetworkSettingsCap {
            get { return this.networkSettingsCapField; }
            set { this.networkSettingsCapField = value; }
        }

        /// <remarks/>
        public HostDomainNameSettingsCap HostDomainNameSettingsCap {
            get { return this.hostDomainNameSettingsCapField; }
            set { this.hostDomainNameSettingsCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class NetworkSettingsCap
    {
        private ClearableUrl clearableUrlField;

        /// <remarks/>
        public ClearableUrl ClearableUrl {
            get { return this.clearableUrlField; }
            set { this.clearableUrlField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class HostDomainNameSettingsCap
    {
        private ClearableUrl clearableUrlField;

        /// <remarks/>
        public ClearableUrl ClearableUrl {
            get { return this.clearableUrlField; }
            set { this.clearableUrlField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class ClearableUrl
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class IOAdaptorConfigSupportCap
    {
        private DeviceConnectivityPortTypeSupport deviceConnectivityPortTypeSupportField;

        private ApplicationSupport[] applicationsSupportedField;

        private ApplicationConfigSupport applicationConfigSupportField;

        private LeaseTimeSupport disconnectTimeoutSupportField;

        private NetworkAdaptorConfigSupport networkAdaptorConfigSupportField;

        private NetworkStatisticsSupport networkStatisticsSupportField;

        /// <remarks/>
        public DeviceConnectivityPortTypeSupport DeviceConnectivityPortTypeSupport {
            get { return this.deviceConnectivityPortTypeSupportField; }
            set { this.deviceConnectivityPortTypeSupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApplicationSupport", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ApplicationSupport[] ApplicationsSupported {
            get { return this.applicationsSupportedField; }
            set { this.applicationsSupportedField = value; }
        }

        /// <remarks/>
        public ApplicationConfigSupport ApplicationConfigSupport {
            get { return this.applicationConfigSupportField; }
            set { this.applicationConfigSupportField = value; }
        }

        /// <remarks/>
        public LeaseTimeSupport DisconnectTimeoutSupport {
            get { return this.disconnectTimeoutSupportField; }
            set { this.disconnectTimeoutSupportField = value; }
        }

        /// <remarks/>
        public NetworkAdaptorConfigSupport NetworkAdaptorConfigSupport {
            get { return this.networkAdaptorConfigSupportField; }
            set { this.networkAdaptorConfigSupportField = value; }
        }

        /// <remarks/>
        public NetworkStatisticsSupport NetworkStatisticsSupport {
            get { return this.networkStatisticsSupportField; }
            set { this.networkStatisticsSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class DeviceConnectivityPortTypeSupport
    {
        private string[] deviceConnectivityPortTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeviceConnectivityPortType", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string[] DeviceConnectivityPortType {
            get { return this.deviceConnectivityPortTypeField; }
            set { this.deviceConnectivityPortTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class ApplicationConfigSupport
    {
        private SNMPConfigSupport sNMPConfigSupportField;

        private BonjourConfigSupport bonjourConfigSupportField;

        /// <remarks/>
        public SNMPConfigSupport SNMPConfigSupport {
            get { return this.sNMPConfigSupportField; }
            set { this.sNMPConfigSupportField = value; }
        }

        /// <remarks/>
        public BonjourConfigSupport BonjourConfigSupport {
            get { return this.bonjourConfigSupportField; }
            set { this.bonjourConfigSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class SNMPConfigSupport
    {
        private AccessOptionSupport accessOptionSupportField;

        private GetCommunityNameConfigSupport getCommunityNameConfigSupportField;

        private SetCommunityNameConfigSupport setCommunityNameConfigSupportField;

        private UIAttributeString getCommunityNameField;

        private UIAttributeString setCommunityNameField;

        private UIAttributeString sNMPVersionField;

        /// <remarks/>
        public AccessOptionSupport AccessOptionSupport {
            get { return this.accessOptionSupportField; }
            set { this.accessOptionSupportField = value; }
        }

        /// <remarks/>
        public GetCommunityNameConfigSupport GetCommunityNameConfigSupport {
            get { return this.getCommunityNameConfigSupportField; }
            set { this.getCommunityNameConfigSupportField = value; }
        }

        /// <remarks/>
        public SetCommunityNameConfigSupport SetCommunityNameConfigSupport {
            get { return this.setCommunityNameConfigSupportField; }
            set { this.setCommunityNameConfigSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString GetCommunityName {
            get { return this.getCommunityNameField; }
            set { this.getCommunityNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString SetCommunityName {
            get { return this.setCommunityNameField; }
            set { this.setCommunityNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString SNMPVersion {
            get { return this.sNMPVersionField; }
            set { this.sNMPVersionField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class AccessOptionSupport
    {
        private AccessOption[] accessOptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AccessOption")]
        public AccessOption[] AccessOption {
            get { return this.accessOptionField; }
            set { this.accessOptionField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class GetCommunityNameConfigSupport
    {
        private CommunityNameConfig[] getCommunityNameConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GetCommunityNameConfig")]
        public CommunityNameConfig[] GetCommunityNameConfig {
            get { return this.getCommunityNameConfigField; }
            set { this.getCommunityNameConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class SetCommunityNameConfigSupport
    {
        private CommunityNameConfig[] setCommunityNameConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SetCommunityNameConfig")]
        public CommunityNameConfig[] SetCommunityNameConfig {
            get { return this.setCommunityNameConfigField; }
            set { this.setCommunityNameConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class BonjourConfigSupport
    {
        private UIAttributeString bonjourDomainNameField;

        private UIAttributeString bonjourServiceNameField;

        private UIAttributeString bonjourVersionField;

        /// <remarks/>
        public UIAttributeString BonjourDomainName {
            get { return this.bonjourDomainNameField; }
            set { this.bonjourDomainNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString BonjourServiceName {
            get { return this.bonjourServiceNameField; }
            set { this.bonjourServiceNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString BonjourVersion {
            get { return this.bonjourVersionField; }
            set { this.bonjourVersionField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class LeaseTimeSupport
    {
        private UIAttributeRange leaseTimeField;

        private UIAttributeString timeUnitsField;

        /// <remarks/>
        public UIAttributeRange LeaseTime {
            get { return this.leaseTimeField; }
            set { this.leaseTimeField = value; }
        }

        /// <remarks/>
        public UIAttributeString TimeUnits {
            get { return this.timeUnitsField; }
            set { this.timeUnitsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class NetworkAdaptorConfigSupport
    {
        private AutomaticCrossOverModeSupport automaticCrossOverModeSupportField;

        private UIAttributeString defaultHostNameField;

        private UIAttributeString hardwareAddressField;

        private IPVersionConfigSupport iPV4VersionConfigSupportField;

        private IPVersionConfigSupport iPV6VersionConfigSupportField;

        private Com.HP.HPXML.DD.LEDMObjects.IPVersionSupport[] iPVersionSupportedField;

        private UIAttributeRange numOfCurrentHostnamesField;

        private SpeedDuplexNegotiationModeSupport speedDuplexNegotiationModeSupportField;

        /// <remarks/>
        public AutomaticCrossOverModeSupport AutomaticCrossOverModeSupport {
            get { return this.automaticCrossOverModeSupportField; }
            set { this.automaticCrossOverModeSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString DefaultHostName {
            get { return this.defaultHostNameField; }
            set { this.defaultHostNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString HardwareAddress {
            get { return this.hardwareAddressField; }
            set { this.hardwareAddressField = value; }
        }

        /// <remarks/>
        public IPVersionConfigSupport IPV4VersionConfigSupport {
            get { return this.iPV4VersionConfigSupportField; }
            set { this.iPV4VersionConfigSupportField = value; }
        }

        /// <remarks/>
        public IPVersionConfigSupport IPV6VersionConfigSupport {
            get { return this.iPV6VersionConfigSupportField; }
            set { this.iPV6VersionConfigSupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("IPVersionSupport", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public Com.HP.HPXML.DD.LEDMObjects.IPVersionSupport[] IPVersionSupported {
            get { return this.iPVersionSupportedField; }
            set { this.iPVersionSupportedField = value; }
        }

        /// <remarks/>
        public UIAttributeRange NumOfCurrentHostnames {
            get { return this.numOfCurrentHostnamesField; }
            set { this.numOfCurrentHostnamesField = value; }
        }

        /// <remarks/>
        public SpeedDuplexNegotiationModeSupport SpeedDuplexNegotiationModeSupport {
            get { return this.speedDuplexNegotiationModeSupportField; }
            set { this.speedDuplexNegotiationModeSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class AutomaticCrossOverModeSupport
    {
        private EnableDisable[] automaticCrossOverModeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AutomaticCrossOverMode")]
        public EnableDisable[] AutomaticCrossOverMode {
            get { return this.automaticCrossOverModeField; }
            set { this.automaticCrossOverModeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class SpeedDuplexNegotiationModeSupport
    {
        private PortConfiguration[] speedDuplexNegotiationModeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeedDuplexNegotiationMode")]
        public PortConfiguration[] SpeedDuplexNegotiationMode {
            get { return this.speedDuplexNegotiationModeField; }
            set { this.speedDuplexNegotiationModeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class IPVersionConfigSupport
    {
        private IPConfigSupport iPConfigSupportField;

        private NetworkStatusSupport networkStatusSupportField;

        private UIAttributeString preferredHostnameField;

        /// <remarks/>
        public IPConfigSupport IPConfigSupport {
            get { return this.iPConfigSupportField; }
            set { this.iPConfigSupportField = value; }
        }

        /// <remarks/>
        public NetworkStatusSupport NetworkStatusSupport {
            get { return this.networkStatusSupportField; }
            set { this.networkStatusSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString PreferredHostname {
            get { return this.preferredHostnameField; }
            set { this.preferredHostnameField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class NetworkStatusSupport
    {
        private NetworkStatus[] networkStatusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NetworkStatus")]
        public NetworkStatus[] NetworkStatus {
            get { return this.networkStatusField; }
            set { this.networkStatusField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class IPConfigSupport
    {
        private LeaseTimeSupport addressExpirationLeaseTimeSupportField;

        private UIAttributeString defaultGatewayField;

        private UIAttributeString domainNameField;

        private UIAttributeString subnetMaskField;

        private UIAttributeString wINSServerNameField;

        private DHCPConfigSupport dHCPConfigSupportField;

        private DomainNameConfigSupport domainNameConfigSupportField;

        private WINSServerConfigSupport wINSServerConfigSupportField;

        /// <remarks/>
        public LeaseTimeSupport AddressExpirationLeaseTimeSupport {
            get { return this.addressExpirationLeaseTimeSupportField; }
            set { this.addressExpirationLeaseTimeSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString DefaultGateway {
            get { return this.defaultGatewayField; }
            set { this.defaultGatewayField = value; }
        }

        /// <remarks/>
        public UIAttributeString DomainName {
            get { return this.domainNameField; }
            set { this.domainNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString SubnetMask {
            get { return this.subnetMaskField; }
            set { this.subnetMaskField = value; }
        }

        /// <remarks/>
        public UIAttributeString WINSServerName {
            get { return this.wINSServerNameField; }
            set { this.wINSServerNameField = value; }
        }

        /// <remarks/>
        public DHCPConfigSupport DHCPConfigSupport {
            get { return this.dHCPConfigSupportField; }
            set { this.dHCPConfigSupportField = value; }
        }

        /// <remarks/>
        public DomainNameConfigSupport DomainNameConfigSupport {
            get { return this.domainNameConfigSupportField; }
            set { this.domainNameConfigSupportField = value; }
        }

        /// <remarks/>
        public WINSServerConfigSupport WINSServerConfigSupport {
            get { return this.wINSServerConfigSupportField; }
            set { this.wINSServerConfigSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class DHCPConfigSupport
    {
        private LeaseTimeSupport dHCPLeaseLifeTimeSupportField;

        private UIAttributeString dHCPServerIPAddressField;

        /// <remarks/>
        public LeaseTimeSupport DHCPLeaseLifeTimeSupport {
            get { return this.dHCPLeaseLifeTimeSupportField; }
            set { this.dHCPLeaseLifeTimeSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString DHCPServerIPAddress {
            get { return this.dHCPServerIPAddressField; }
            set { this.dHCPServerIPAddressField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class WINSServerConfigSupport
    {
        private ConfigMethodSupport configMethodSupportField;

        private UIAttributeString configurationServerField;

        /// <remarks/>
        public ConfigMethodSupport ConfigMethodSupport {
            get { return this.configMethodSupportField; }
            set { this.configMethodSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString ConfigurationServer {
            get { return this.configurationServerField; }
            set { this.configurationServerField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15")]
    public class NetworkStatisticsSupport
    {
        private UIAttributeRange badPacketsReceivedField;

        private UIAttributeRange framingErrorsReceivedField;

        private UIAttributeRange totalPacketsReceivedField;

        private UIAttributeRange totalPacketsTransmittedField;

        private UIAttributeRange totalUnicastPacketsReceivedField;

        private UIAttributeRange transmitCollisionsField;

        private UIAttributeRange transmitLateCollisionsField;

        private UIAttributeRange unsendablePacketsField;

        /// <remarks/>
        public UIAttributeRange BadPacketsReceived {
            get { return this.badPacketsReceivedField; }
            set { this.badPacketsReceivedField = value; }
        }

        /// <remarks/>
        public UIAttributeRange FramingErrorsReceived {
            get { return this.framingErrorsReceivedField; }
            set { this.framingErrorsReceivedField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TotalPacketsReceived {
            get { return this.totalPacketsReceivedField; }
            set { this.totalPacketsReceivedField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TotalPacketsTransmitted {
            get { return this.totalPacketsTransmittedField; }
            set { this.totalPacketsTransmittedField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TotalUnicastPacketsReceived {
            get { return this.totalUnicastPacketsReceivedField; }
            set { this.totalUnicastPacketsReceivedField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TransmitCollisions {
            get { return this.transmitCollisionsField; }
            set { this.transmitCollisionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TransmitLateCollisions {
            get { return this.transmitLateCollisionsField; }
            set { this.transmitLateCollisionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange UnsendablePackets {
            get { return this.unsendablePacketsField; }
            set { this.unsendablePacketsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("IOConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17", IsNullable=false)]
    public class IOConfigCap2 : IOConfigCap
    {
        private IOAdaptorConfigSupportCap2[] iOAdaptorConfigSupportCap2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IOAdaptorConfigSupportCap")]
        public IOAdaptorConfigSupportCap2[] IOAdaptorConfigSupportCap2 {
            get { return this.iOAdaptorConfigSupportCap2Field; }
            set { this.iOAdaptorConfigSupportCap2Field = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public class IOAdaptorConfigSupportCap2 : IOAdaptorConfigSupportCap
    {
        private EnableDisableSupport autoIPSupportField;

        private EnableDisableSupport bOOTPSupportField;

        private EnableDisableSupport bonjourSupportField;

        private EnableDisableSupport dHCPv4SupportField;

        private EnableDisableSupport dHCPv6SupportField;

        private EnableDisableSupport iPv4SupportField;

        private EnableDisableSupport iPv6SupportField;

        private EnableDisableSupport lLMNRSupportField;

        private EnableDisableSupport lPDSupportField;

        private EnableDisableSupport sLPSupportField;

        private EnableDisableSupport sNMPSupportField;

        private EnableDisableSupport wSDiscoverySupportField;

        /// <remarks/>
        public EnableDisableSupport AutoIPSupport {
            get { return this.autoIPSupportField; }
            set { this.autoIPSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport BOOTPSupport {
            get { return this.bOOTPSupportField; }
            set { this.bOOTPSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport BonjourSupport {
            get { return this.bonjourSupportField; }
            set { this.bonjourSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport DHCPv4Support {
            get { return this.dHCPv4SupportField; }
            set { this.dHCPv4SupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport DHCPv6Support {
            get { return this.dHCPv6SupportField; }
            set { this.dHCPv6SupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport IPv4Support {
            get { return this.iPv4SupportField; }
            set { this.iPv4SupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport IPv6Support {
            get { return this.iPv6SupportField; }
            set { this.iPv6SupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport LLMNRSupport {
            get { return this.lLMNRSupportField; }
            set { this.lLMNRSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport LPDSupport {
            get { return this.lPDSupportField; }
            set { this.lPDSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport SLPSupport {
            get { return this.sLPSupportField; }
            set { this.sLPSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport SNMPSupport {
            get { return this.sNMPSupportField; }
            set { this.sNMPSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport WSDiscoverySupport {
            get { return this.wSDiscoverySupportField; }
            set { this.wSDiscoverySupportField = value; }
        }
    }
}
