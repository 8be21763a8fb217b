namespace Com.HP.HPXML.DD.LEDMObjects.Security
{
    using System.Xml.Serialization;

    // The SecurityCap and SecurityDyn trees (2008/02/01): the device (admin) password.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01", IsNullable=false)]
    public class SecurityCap
    {
        private UIAttributeString passwordField;

        private Encoding[] passwordEncodingSupportField;

        /// <remarks/>
        public UIAttributeString Password {
            get { return this.passwordField; }
            set { this.passwordField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Encoding", IsNullable=false)]
        public Encoding[] PasswordEncodingSupport {
            get { return this.passwordEncodingSupportField; }
            set { this.passwordEncodingSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitycap/2008/02/01")]
    public enum Encoding
    {
        /// <remarks/>
        plainText,
        /// <remarks/>
        base64,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitydyn/2008/02/01")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/securitydyn/2008/02/01", IsNullable=false)]
    public class SecurityDyn
    {
        private string passwordField;

        /// <remarks/>
        public string Password {
            get { return this.passwordField; }
            set { this.passwordField = value; }
        }
    }
}
