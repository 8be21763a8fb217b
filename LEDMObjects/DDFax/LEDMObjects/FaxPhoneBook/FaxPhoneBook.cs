namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook
{
    using System.Xml.Serialization;

    // The FaxPhoneBookCap and FaxPhoneBookDyn trees (2008/03/17); a phone book entry and the whole phone book are also sent on their own.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookcap/2008/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("FaxPhoneBookCap", Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookcap/2008/03/17", IsNullable=false)]
    public class FaxPhoneBookCap
    {
        private UIAttributeRange numberOfOneTouchKeysField;

        private FaxPhoneBookEntryCap faxPhoneBookEntryCapField;

        /// <remarks/>
        public UIAttributeRange NumberOfOneTouchKeys {
            get { return this.numberOfOneTouchKeysField; }
            set { this.numberOfOneTouchKeysField = value; }
        }

        /// <remarks/>
        public FaxPhoneBookEntryCap FaxPhoneBookEntryCap {
            get { return this.faxPhoneBookEntryCapField; }
            set { this.faxPhoneBookEntryCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookcap/2008/03/17")]
    public class FaxPhoneBookEntryCap
    {
        private UIAttributeRange faxPhoneBookNumberOfEntriesField;

        private UIAttributeString nameSupportField;

        private UIAttributeString phoneNumberSupportField;

        private FaxPhoneBookGroupEntryCap faxPhoneBookGroupEntryCapField;

        /// <remarks/>
        public UIAttributeRange FaxPhoneBookNumberOfEntries {
            get { return this.faxPhoneBookNumberOfEntriesField; }
            set { this.faxPhoneBookNumberOfEntriesField = value; }
        }

        /// <remarks/>
        public UIAttributeString NameSupport {
            get { return this.nameSupportField; }
            set { this.nameSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString PhoneNumberSupport {
            get { return this.phoneNumberSupportField; }
            set { this.phoneNumberSupportField = value; }
        }

        /// <remarks/>
        public FaxPhoneBookGroupEntryCap FaxPhoneBookGroupEntryCap {
            get { return this.faxPhoneBookGroupEntryCapField; }
            set { this.faxPhoneBookGroupEntryCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookcap/2008/03/17")]
    public class FaxPhoneBookGroupEntryCap
    {
        private UIAttributeRange faxPhoneBookGroupNumberOfEntriesField;

        /// <remarks/>
        public UIAttributeRange FaxPhoneBookGroupNumberOfEntries {
            get { return this.faxPhoneBookGroupNumberOfEntriesField; }
            set { this.faxPhoneBookGroupNumberOfEntriesField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("FaxPhoneBookDyn", Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17", IsNullable=false)]
    public class FaxPhoneBookDyn
    {
        private FaxPhoneBookEntry[] faxPhoneBookField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FaxPhoneBookEntry", IsNullable=false)]
        public FaxPhoneBookEntry[] FaxPhoneBook {
            get { return this.faxPhoneBookField; }
            set { this.faxPhoneBookField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("FaxPhoneBook", Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17", IsNullable=false)]
    public class FaxPhoneBook
    {
        private FaxPhoneBookEntry[] faxPhoneBookEntryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxPhoneBookEntry")]
        public FaxPhoneBookEntry[] FaxPhoneBookEntry {
            get { return this.faxPhoneBookEntryField; }
            set { this.faxPhoneBookEntryField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17")]
    [System.Xml.Serialization.XmlRootAttribute("FaxPhoneBookEntry", Namespace="http://www.vendor.example/schemas/imaging/con/ledm/faxphonebookdyn/2008/03/17", IsNullable=false)]
    public class FaxPhoneBookEntry
    {
        private int iDNumberField;

        private string nameField;

        private string phoneNumberField;

        private int[] faxPhoneBookGroupEntryField;

        /// <remarks/>
        public int IDNumber {
            get { return this.iDNumberField; }
            set { this.iDNumberField = value; }
        }

        /// <remarks/>
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        /// <remarks/>
        public string PhoneNumber {
            get { return this.phoneNumberField; }
            set { this.phoneNumberField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxPhoneBookGroupEntry")]
        public int[] FaxPhoneBookGroupEntry {
            get { return this.faxPhoneBookGroupEntryField; }
            set { this.faxPhoneBookGroupEntryField = value; }
        }
    }
}
