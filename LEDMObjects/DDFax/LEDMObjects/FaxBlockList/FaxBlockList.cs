namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList
{
    using System.Xml.Serialization;

    // The FaxBlockListCap and FaxBlockListDyn trees (2008/04/03): the blocked fax numbers.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistcap/2008/04/03")]
    [System.Xml.Serialization.XmlRootAttribute("FaxBlockListCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistcap/2008/04/03", IsNullable=false)]
    public class FaxBlockListCap
    {
        private UIAttributeString blockedFaxNumberSupportField;

        private UIAttributeRange iDNumberSupportField;

        private UIAttributeRange faxBlockListMaxSizeField;

        private BlockedFaxMatchSupport blockedFaxMatchSupportField;

        /// <remarks/>
        public UIAttributeString BlockedFaxNumberSupport {
            get { return this.blockedFaxNumberSupportField; }
            set { this.blockedFaxNumberSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange IDNumberSupport {
            get { return this.iDNumberSupportField; }
            set { this.iDNumberSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange FaxBlockListMaxSize {
            get { return this.faxBlockListMaxSizeField; }
            set { this.faxBlockListMaxSizeField = value; }
        }

        /// <remarks/>
        public BlockedFaxMatchSupport BlockedFaxMatchSupport {
            get { return this.blockedFaxMatchSupportField; }
            set { this.blockedFaxMatchSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistcap/2008/04/03")]
    public class BlockedFaxMatchSupport
    {
        private BlockedFaxMatch[] blockedFaxMatchField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BlockedFaxMatch")]
        public BlockedFaxMatch[] BlockedFaxMatch {
            get { return this.blockedFaxMatchField; }
            set { this.blockedFaxMatchField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03")]
    [System.Xml.Serialization.XmlRootAttribute("FaxBlockListDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03", IsNullable=false)]
    public class FaxBlockListDyn
    {
        private Version versionField;

        private BlockedFaxNumbers[] blockedFaxNumbersField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BlockedFaxNumbers")]
        public BlockedFaxNumbers[] BlockedFaxNumbers {
            get { return this.blockedFaxNumbersField; }
            set { this.blockedFaxNumbersField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03")]
    public class BlockedFaxNumbers
    {
        private int iDNumberField;

        private BlockedFaxMatch blockedFaxMatchField;

        private string blockedFaxNumberField;

        /// <remarks/>
        public int IDNumber {
            get { return this.iDNumberField; }
            set { this.iDNumberField = value; }
        }

        /// <remarks/>
        public BlockedFaxMatch BlockedFaxMatch {
            get { return this.blockedFaxMatchField; }
            set { this.blockedFaxMatchField = value; }
        }

        /// <remarks/>
        public string BlockedFaxNumber {
            get { return this.blockedFaxNumberField; }
            set { this.blockedFaxNumberField = value; }
        }
    }
}
