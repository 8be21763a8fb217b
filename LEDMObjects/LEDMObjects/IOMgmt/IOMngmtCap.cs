namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Com.HP.HPXML.DD;
    using Com.HP.HPXML.DD.DDWifi;
    
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IbssProtocolSupport {
        
        private IEEE80211Variants[] ibssProtocolField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
        [System.Xml.Serialization.XmlArrayItemAttribute("IEEE802.11Variant", IsNullable=false)]
        public IEEE80211Variants[] IbssProtocol {
            get {
                return this.ibssProtocolField;
            }
            set {
                this.ibssProtocolField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IPv4AutoAssignmentPrioritySupport {
        
        private ConfigMethod[] iPv4AutoAssignmentPriorityField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/dictionaries/1.0/")]
        public ConfigMethod[] IPv4AutoAssignmentPriority {
            get {
                return this.iPv4AutoAssignmentPriorityField;
            }
            set {
                this.iPv4AutoAssignmentPriorityField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IPv4DomainNameSupport {
        
        private UIAttributeString domainNameField;
        
        private DomainNameConfigSupport domainNameConfigSupportField;
        
        public UIAttributeString DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        public DomainNameConfigSupport DomainNameConfigSupport {
            get {
                return this.domainNameConfigSupportField;
            }
            set {
                this.domainNameConfigSupportField = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IPv4NetworkSupport {
        
        private IPv4Support iPv4SupportField;
        
        private UIAttributeString iPAddressField;
        
        private UIAttributeString subnetMaskField;
        
        private UIAttributeString defaultGatewayField;
        
        private UIAttributeString dNSServerIPAddressField;
        
        private UIAttributeString secondaryDNSServerIPAddressField;
        
        private UIAttributeString wINSServerNameField;
        
        private UIAttributeString secondaryWINSServerNameField;
        
        private IPv4AutoAssignmentPrioritySupport iPv4AutoAssignmentPrioritySupportField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        public IPv4Support IPv4Support {
            get {
                return this.iPv4SupportField;
            }
            set {
                this.iPv4SupportField = value;
            }
        }
        
        public UIAttributeString IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        public UIAttributeString SubnetMask {
            get {
                return this.subnetMaskField;
            }
            set {
                this.subnetMaskField = value;
            }
        }
        
        public UIAttributeString DefaultGateway {
            get {
                return this.defaultGatewayField;
            }
            set {
                this.defaultGatewayField = value;
            }
        }
        
        public UIAttributeString DNSServerIPAddress {
            get {
                return this.dNSServerIPAddressField;
            }
            set {
                this.dNSServerIPAddressField = value;
            }
        }
        
        public UIAttributeString SecondaryDNSServerIPAddress {
            get {
                return this.secondaryDNSServerIPAddressField;
            }
            set {
                this.secondaryDNSServerIPAddressField = value;
            }
        }
        
        public UIAttributeString WINSServerName {
            get {
                return this.wINSServerNameField;
            }
            set {
                this.wINSServerNameField = value;
            }
        }
        
        public UIAttributeString SecondaryWINSServerName {
            get {
                return this.secondaryWINSServerNameField;
            }
            set {
                this.secondaryWINSServerNameField = value;
            }
        }
        
        public IPv4AutoAssignmentPrioritySupport IPv4AutoAssignmentPrioritySupport {
            get {
                return this.iPv4AutoAssignmentPrioritySupportField;
            }
            set {
                this.iPv4AutoAssignmentPrioritySupportField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IPv4Support {
        
        private EnableDisable[] iPv4Field;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("IPv4", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable[] IPv4 {
            get {
                return this.iPv4Field;
            }
            set {
                this.iPv4Field = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IPv6DomainNameSupport {
        
        private UIAttributeString domainNameField;
        
        private DomainNameConfigSupport domainNameConfigSupportField;
        
        public UIAttributeString DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        public DomainNameConfigSupport DomainNameConfigSupport {
            get {
                return this.domainNameConfigSupportField;
            }
            set {
                this.domainNameConfigSupportField = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IPv6NetworkSupport {
        
        private IPv6Support iPv6SupportField;
        
        private UIAttributeString preferredIPAddressField;
        
        private UIAttributeString iPAddressField;
        
        private UIAttributeRange iPAddressPrefixLengthField;
        
        private UIAttributeString dNSServerIPAddressField;
        
        private UIAttributeString secondaryDNSServerIPAddressField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        public IPv6Support IPv6Support {
            get {
                return this.iPv6SupportField;
            }
            set {
                this.iPv6SupportField = value;
            }
        }
        
        public UIAttributeString PreferredIPAddress {
            get {
                return this.preferredIPAddressField;
            }
            set {
                this.preferredIPAddressField = value;
            }
        }
        
        public UIAttributeString IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        public UIAttributeRange IPAddressPrefixLength {
            get {
                return this.iPAddressPrefixLengthField;
            }
            set {
                this.iPAddressPrefixLengthField = value;
            }
        }
        
        public UIAttributeString DNSServerIPAddress {
            get {
                return this.dNSServerIPAddressField;
            }
            set {
                this.dNSServerIPAddressField = value;
            }
        }
        
        public UIAttributeString SecondaryDNSServerIPAddress {
            get {
                return this.secondaryDNSServerIPAddressField;
            }
            set {
                this.secondaryDNSServerIPAddressField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IPv6Support {
        
        private EnableDisable[] iPv6Field;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("IPv6", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable[] IPv6 {
            get {
                return this.iPv6Field;
            }
            set {
                this.iPv6Field = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IoDeviceConfigSupport {
        
        private UIAttributeString hostnameField;
        
        private UIAttributeString defaultHostnameField;
        
        private ConfigMethodSupport hostnameConfigMethodSupportField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        public UIAttributeString Hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        public UIAttributeString DefaultHostname {
            get {
                return this.defaultHostnameField;
            }
            set {
                this.defaultHostnameField = value;
            }
        }
        
        public ConfigMethodSupport HostnameConfigMethodSupport {
            get {
                return this.hostnameConfigMethodSupportField;
            }
            set {
                this.hostnameConfigMethodSupportField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IoDeviceProtocolConfigSupport {
        
        private UIAttributeString domainNameField;
        
        private IPv4DomainNameSupport iPv4DomainNameSupportField;
        
        private IPv6DomainNameSupport iPv6DomainNameSupportField;
        
        private ConfigMethodSupport domainNameConfigMethodSupportField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        public UIAttributeString DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        public IPv4DomainNameSupport IPv4DomainNameSupport {
            get {
                return this.iPv4DomainNameSupportField;
            }
            set {
                this.iPv4DomainNameSupportField = value;
            }
        }
        
        public IPv6DomainNameSupport IPv6DomainNameSupport {
            get {
                return this.iPv6DomainNameSupportField;
            }
            set {
                this.iPv6DomainNameSupportField = value;
            }
        }
        
        public ConfigMethodSupport DomainNameConfigMethodSupport {
            get {
                return this.domainNameConfigMethodSupportField;
            }
            set {
                this.domainNameConfigMethodSupportField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }

    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IPVersionSupport {
        
        private Com.HP.HPXML.DD.IPVersionSupport[] iPVersionSupport1Field;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("IPVersionSupport", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/dictionaries/1.0/")]
        public Com.HP.HPXML.DD.IPVersionSupport[] IPVersionSupport1 {
            get {
                return this.iPVersionSupport1Field;
            }
            set {
                this.iPVersionSupport1Field = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IsConnectedSupport {
        
        private bool[] isConnectedField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("IsConnected", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/dictionaries/1.0/")]
        public bool[] IsConnected {
            get {
                return this.isConnectedField;
            }
            set {
                this.isConnectedField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class IsSelectedSupport {
        
        private bool[] isSelectedField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("IsSelected", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/dictionaries/1.0/")]
        public bool[] IsSelected {
            get {
                return this.isSelectedField;
            }
            set {
                this.isSelectedField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class AdminDisabledSupport {
        
        private bool[] adminDisabledField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("AdminDisabled", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/dictionaries/1.0/")]
        public bool[] AdminDisabled {
            get {
                return this.adminDisabledField;
            }
            set {
                this.adminDisabledField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=true)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class KeyInfoSupport {
        
        private WepKeysSupport wepKeysSupportField;
        
        private WpaPassPhraseInfoSupport wpaPassPhraseInfoSupportField;
        
        public WepKeysSupport WepKeysSupport {
            get {
                return this.wepKeysSupportField;
            }
            set {
                this.wepKeysSupportField = value;
            }
        }
        
        public WpaPassPhraseInfoSupport WpaPassPhraseInfoSupport {
            get {
                return this.wpaPassPhraseInfoSupportField;
            }
            set {
                this.wpaPassPhraseInfoSupportField = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class WepKeysSupport {
        
        private WepKeySupport wepKeySupportField;
        
        private WEPBitDepthSupport wEPBitDepthSupportField;
        
        private WEPKeyIndexSupport wEPKeyIndexSupportField;
        
        public WepKeySupport WepKeySupport {
            get {
                return this.wepKeySupportField;
            }
            set {
                this.wepKeySupportField = value;
            }
        }
        
        public WEPBitDepthSupport WEPBitDepthSupport {
            get {
                return this.wEPBitDepthSupportField;
            }
            set {
                this.wEPBitDepthSupportField = value;
            }
        }
        
        public WEPKeyIndexSupport WEPKeyIndexSupport {
            get {
                return this.wEPKeyIndexSupportField;
            }
            set {
                this.wEPKeyIndexSupportField = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class WepKeySupport {
        
        private UIAttributeString wepKeyField;
        
        private UIAttributeRange wepArrayIndexField;
        
        public UIAttributeString WepKey {
            get {
                return this.wepKeyField;
            }
            set {
                this.wepKeyField = value;
            }
        }
        
        public UIAttributeRange WepArrayIndex {
            get {
                return this.wepArrayIndexField;
            }
            set {
                this.wepArrayIndexField = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class WEPBitDepthSupport {
        
        private WEPBitDepth[] wEPBitDepthField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("WEPBitDepth", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
        public WEPBitDepth[] WEPBitDepth {
            get {
                return this.wEPBitDepthField;
            }
            set {
                this.wEPBitDepthField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class WEPKeyIndexSupport {
        
        private WEPKeyIndex[] wEPKeyIndexField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("WEPKeyIndex", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
        public WEPKeyIndex[] WEPKeyIndex {
            get {
                return this.wEPKeyIndexField;
            }
            set {
                this.wEPKeyIndexField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class WpaPassPhraseInfoSupport {
        
        private RsnEncryptionSupport rsnEncryptionSupportField;
        
        private RsnAuthorizationSupport rsnAuthorizationSupportField;
        
        private UIAttributeString passPhraseField;
        
        public RsnEncryptionSupport RsnEncryptionSupport {
            get {
                return this.rsnEncryptionSupportField;
            }
            set {
                this.rsnEncryptionSupportField = value;
            }
        }
        
        public RsnAuthorizationSupport RsnAuthorizationSupport {
            get {
                return this.rsnAuthorizationSupportField;
            }
            set {
                this.rsnAuthorizationSupportField = value;
            }
        }
        
        public UIAttributeString PassPhrase {
            get {
                return this.passPhraseField;
            }
            set {
                this.passPhraseField = value;
            }
        }
    }
    
    [XmlTypeAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
    [XmlRootAttribute(Namespace="http://www.imaging-vendor.example/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    public class RsnEncryptionSupport {
        
        private RsnEncryption[] rsnEncryptionField;
        
        private access accessField;
        
        private bool accessFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("RsnEncryption", Namespace="http://www.imaging-vendor.example/schemas/imaging/con/wifi/2009/06/26")]
        public RsnEncryption[] RsnEncryption {
            get {
                return this.rsnEncryptionField;
            }
            set {
                this.rsnEncryptionField = value;
            }
        }
        
        [XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        
        [XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
}
