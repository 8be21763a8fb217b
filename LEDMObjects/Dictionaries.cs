namespace Com.HP.HPXML.DD
{
    using System.Xml.Serialization;

    // Types of the LEDM dictionary (dd) shared by the trees.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum IPVersionSupport
    {
        /// <remarks/>
        ipv4,
        /// <remarks/>
        ipv6,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum access
    {
        /// <remarks/>
        readOnly,
        /// <remarks/>
        readWrite,
        /// <remarks/>
        writeOnly,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OnOff
    {
        /// <remarks/>
        on,
        /// <remarks/>
        off,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PowerOnCalibration
    {
        /// <remarks/>
        off,
        /// <remarks/>
        on,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum EngineCalibrationTimer
    {
        /// <remarks/>
        off,
        /// <remarks/>
        on,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum AutoOffTime
    {
        /// <remarks/>
        never,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15minutes")]
        Item15minutes,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30minutes")]
        Item30minutes,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1hour")]
        Item1hour,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2hours")]
        Item2hours,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4hours")]
        Item4hours,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8hours")]
        Item8hours,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ImageEdgeBinding
    {
        /// <remarks/>
        longEdge,
        /// <remarks/>
        shortEdge,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum AudioVolume
    {
        /// <remarks/>
        Unknown,
        /// <remarks/>
        Off,
        /// <remarks/>
        Soft,
        /// <remarks/>
        Medium,
        /// <remarks/>
        Loud,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum BoardTypeEnums
    {
        /// <remarks/>
        formatter,
        /// <remarks/>
        engine,
        /// <remarks/>
        scanner,
        /// <remarks/>
        fax,
        /// <remarks/>
        controlPanel,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum DigitalStorageTypeEnum
    {
        /// <remarks/>
        RAM,
        /// <remarks/>
        ROM,
        /// <remarks/>
        Flash,
        /// <remarks/>
        NVRAM,
        /// <remarks/>
        EEPROM,
        /// <remarks/>
        HardDisk,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class UIAttributeRange
    {
        private string typeofField;

        private string minField;

        private string maxField;

        private string stepField;

        private access accessField;

        private bool accessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("typeof")]
        public string @typeof {
            get { return this.typeofField; }
            set { this.typeofField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string min {
            get { return this.minField; }
            set { this.minField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string max {
            get { return this.maxField; }
            set { this.maxField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string step {
            get { return this.stepField; }
            set { this.stepField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access {
            get { return this.accessField; }
            set { this.accessField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get { return this.accessFieldSpecified; }
            set { this.accessFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class UIAttributeString
    {
        private int lengthField;

        private access accessField;

        private bool accessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int length {
            get { return this.lengthField; }
            set { this.lengthField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access {
            get { return this.accessField; }
            set { this.accessField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessSpecified {
            get { return this.accessFieldSpecified; }
            set { this.accessFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class Version
    {
        private string revisionField;

        private System.DateTime dateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Revision {
            get { return this.revisionField; }
            set { this.revisionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public System.DateTime Date {
            get { return this.dateField; }
            set { this.dateField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class Interpreter
    {
        private string documentFormatField;

        private string versionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DocumentFormat {
            get { return this.documentFormatField; }
            set { this.documentFormatField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Version {
            get { return this.versionField; }
            set { this.versionField = value; }
        }
    }

    /// <remarks>A setting the device supports; only its presence is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class EnableDisableSupport
    {

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConfigMethod
    {
        /// <remarks/>
        manual,
        /// <remarks/>
        bootp,
        /// <remarks/>
        dhcp,
        /// <remarks/>
        autoIP,
        /// <remarks/>
        @default,
        /// <remarks/>
        dhcpv6,
        /// <remarks/>
        stateless,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class ConfigMethodSupport
    {
        private ConfigMethod[] configMethodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConfigMethod", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ConfigMethod[] ConfigMethod {
            get { return this.configMethodField; }
            set { this.configMethodField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class DomainNameConfigSupport
    {
        private ConfigMethodSupport configMethodSupportField;

        /// <remarks/>
        public ConfigMethodSupport ConfigMethodSupport {
            get { return this.configMethodSupportField; }
            set { this.configMethodSupportField = value; }
        }
    }
}
