namespace Com.HP.HPXML.DD.LEDMObjects.NetApps
{
    using System.Xml.Serialization;

    // The types of the NetAppsDyn tree (2009/06/24) that NetAppsDyn names.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24")]
    public class ProxyConfig
    {
        private string[] resourceURIField;

        private ushort portField;

        private bool portFieldSpecified;

        private string userNameField;

        private string passwordField;

        private OnOff proxySupportField;

        private bool proxySupportFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResourceURI", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string[] ResourceURI {
            get { return this.resourceURIField; }
            set { this.resourceURIField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ushort Port {
            get { return this.portField; }
            set { this.portField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PortSpecified {
            get { return this.portFieldSpecified; }
            set { this.portFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string UserName {
            get { return this.userNameField; }
            set { this.userNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Password {
            get { return this.passwordField; }
            set { this.passwordField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public OnOff ProxySupport {
            get { return this.proxySupportField; }
            set { this.proxySupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProxySupportSpecified {
            get { return this.proxySupportFieldSpecified; }
            set { this.proxySupportFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24")]
    public class DNSSDConfig
    {

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class SNMPConfigWithVersion
    {

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24")]
    public class WebServicesConfig
    {

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24")]
    public class SIPConfig
    {

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }
}
