namespace Com.HP.HPXML.DD.LEDMObjects.NetApps {
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24")]
    public class NetAppsDyn {
        private Version versionField;
        private DNSSDConfig dNSSDConfigField;
        private ProxyConfig proxyConfigField;
        private SNMPConfigWithVersion sNMPConfigWithVersionField;
        private WebServicesConfig webServicesConfigField;
        private EnableDisable autoIPField;
        private bool autoIPFieldSpecified;
        private EnableDisable bOOTPField;
        private bool bOOTPFieldSpecified;
        private EnableDisable dHCPv4Field;
        private bool dHCPv4FieldSpecified;
        private EnableDisable dHCPv6Field;
        private bool dHCPv6FieldSpecified;
        private EnableDisable lPDField;
        private bool lPDFieldSpecified;
        private EnableDisable lLMNRField;
        private bool lLMNRFieldSpecified;
        private EnableDisable sLPSupportField;
        private bool sLPSupportFieldSpecified;
        private EnableDisable hTTPSRedirectionField;
        private bool hTTPSRedirectionFieldSpecified;
        private EnableDisable port9100PrintingSupportField;
        private bool port9100PrintingSupportFieldSpecified;
        private EnableDisable dHCPv4FQDNField;
        private bool dHCPv4FQDNFieldSpecified;
        private EnableDisable uPnPField;
        private bool uPnPFieldSpecified;
        private EnableDisable wINSField;
        private bool wINSFieldSpecified;
        private SIPConfig sIPConfigField;
        private EnableDisable iPPSupportField;
        private bool iPPSupportFieldSpecified;
        private EnableDisable webScanField;
        private bool webScanFieldSpecified;
        private EnableDisable directPrintField;
        private bool directPrintFieldSpecified;
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        public DNSSDConfig DNSSDConfig {
            get {
                return this.dNSSDConfigField;
            }
            set {
                this.dNSSDConfigField = value;
            }
        }
        public ProxyConfig ProxyConfig {
            get {
                return this.proxyConfigField;
            }
            set {
                this.proxyConfigField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public SNMPConfigWithVersion SNMPConfigWithVersion {
            get {
                return this.sNMPConfigWithVersionField;
            }
            set {
                this.sNMPConfigWithVersionField = value;
            }
        }
        public WebServicesConfig WebServicesConfig {
            get {
                return this.webServicesConfigField;
            }
            set {
                this.webServicesConfigField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable AutoIP {
            get {
                return this.autoIPField;
            }
            set {
                this.autoIPField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool AutoIPSpecified {
            get {
                return this.autoIPFieldSpecified;
            }
            set {
                this.autoIPFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable BOOTP {
            get {
                return this.bOOTPField;
            }
            set {
                this.bOOTPField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool BOOTPSpecified {
            get {
                return this.bOOTPFieldSpecified;
            }
            set {
                this.bOOTPFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable DHCPv4 {
            get {
                return this.dHCPv4Field;
            }
            set {
                this.dHCPv4Field = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool DHCPv4Specified {
            get {
                return this.dHCPv4FieldSpecified;
            }
            set {
                this.dHCPv4FieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable DHCPv6 {
            get {
                return this.dHCPv6Field;
            }
            set {
                this.dHCPv6Field = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool DHCPv6Specified {
            get {
                return this.dHCPv6FieldSpecified;
            }
            set {
                this.dHCPv6FieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable LPD {
            get {
                return this.lPDField;
            }
            set {
                this.lPDField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool LPDSpecified {
            get {
                return this.lPDFieldSpecified;
            }
            set {
                this.lPDFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable LLMNR {
            get {
                return this.lLMNRField;
            }
            set {
                this.lLMNRField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool LLMNRSpecified {
            get {
                return this.lLMNRFieldSpecified;
            }
            set {
                this.lLMNRFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable SLPSupport {
            get {
                return this.sLPSupportField;
            }
            set {
                this.sLPSupportField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool SLPSupportSpecified {
            get {
                return this.sLPSupportFieldSpecified;
            }
            set {
                this.sLPSupportFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable HTTPSRedirection {
            get {
                return this.hTTPSRedirectionField;
            }
            set {
                this.hTTPSRedirectionField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool HTTPSRedirectionSpecified {
            get {
                return this.hTTPSRedirectionFieldSpecified;
            }
            set {
                this.hTTPSRedirectionFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable Port9100PrintingSupport {
            get {
                return this.port9100PrintingSupportField;
            }
            set {
                this.port9100PrintingSupportField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool Port9100PrintingSupportSpecified {
            get {
                return this.port9100PrintingSupportFieldSpecified;
            }
            set {
                this.port9100PrintingSupportFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable DHCPv4FQDN {
            get {
                return this.dHCPv4FQDNField;
            }
            set {
                this.dHCPv4FQDNField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool DHCPv4FQDNSpecified {
            get {
                return this.dHCPv4FQDNFieldSpecified;
            }
            set {
                this.dHCPv4FQDNFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable UPnP {
            get {
                return this.uPnPField;
            }
            set {
                this.uPnPField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool UPnPSpecified {
            get {
                return this.uPnPFieldSpecified;
            }
            set {
                this.uPnPFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable WINS {
            get {
                return this.wINSField;
            }
            set {
                this.wINSField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool WINSSpecified {
            get {
                return this.wINSFieldSpecified;
            }
            set {
                this.wINSFieldSpecified = value;
            }
        }
        public SIPConfig SIPConfig {
            get {
                return this.sIPConfigField;
            }
            set {
                this.sIPConfigField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable IPPSupport {
            get {
                return this.iPPSupportField;
            }
            set {
                this.iPPSupportField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool IPPSupportSpecified {
            get {
                return this.iPPSupportFieldSpecified;
            }
            set {
                this.iPPSupportFieldSpecified = value;
            }
        }
        public EnableDisable WebScan {
            get {
                return this.webScanField;
            }
            set {
                this.webScanField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool WebScanSpecified {
            get {
                return this.webScanFieldSpecified;
            }
            set {
                this.webScanFieldSpecified = value;
            }
        }
        public EnableDisable DirectPrint {
            get {
                return this.directPrintField;
            }
            set {
                this.directPrintField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool DirectPrintSpecified {
            get {
                return this.directPrintFieldSpecified;
            }
            set {
                this.directPrintFieldSpecified = value;
            }
        }
    }
}
