namespace Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig
{
    using System.Xml.Serialization;

    // The CopyConfigDyn tree (2008/05/05): the default settings of copy jobs.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/cpcfgdyn/2008/05/05")]
    [System.Xml.Serialization.XmlRootAttribute("CopyConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/cpcfgdyn/2008/05/05", IsNullable=false)]
    public class CopyConfigDyn
    {
        private int defaultLighterDarkerField;

        private bool defaultLighterDarkerFieldSpecified;

        private string defaultMediaSizeNameField;

        private string defaultMediaTypeField;

        private int defaultNumberOfCopiesField;

        private bool defaultNumberOfCopiesFieldSpecified;

        private string defaultOptimizeField;

        private ReduceEnlarge defaultReduceEnlargeField;

        private bool defaultReduceEnlargeFieldSpecified;

        private int defaultReduceEnlargeCustomField;

        private bool defaultReduceEnlargeCustomFieldSpecified;

        private InputBin defaultTraySelectField;

        private bool defaultTraySelectFieldSpecified;

        private EnableDisable defaultCollationField;

        private bool defaultCollationFieldSpecified;

        private EnableDisable defaultCopyDraftField;

        private bool defaultCopyDraftFieldSpecified;

        private EnableDisable defaultDuplexFromADFField;

        private bool defaultDuplexFromADFFieldSpecified;

        private EnableDisable defaultDuplexFromFlatbedField;

        private bool defaultDuplexFromFlatbedFieldSpecified;

        private EnableDisable defaultMultiPageField;

        private bool defaultMultiPageFieldSpecified;

        private CopyQuality defaultCopyQualityField;

        private bool defaultCopyQualityFieldSpecified;

        private EnableDisable defaultSundarField;

        private bool defaultSundarFieldSpecified;

        private EnableDisable defaultMarginOffField;

        private bool defaultMarginOffFieldSpecified;

        private CopySides copySidesField;

        private bool copySidesFieldSpecified;

        /// <remarks/>
        public int DefaultLighterDarker {
            get { return this.defaultLighterDarkerField; }
            set { this.defaultLighterDarkerField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultLighterDarkerSpecified {
            get { return this.defaultLighterDarkerFieldSpecified; }
            set { this.defaultLighterDarkerFieldSpecified = value; }
        }

        /// <remarks/>
        public string DefaultMediaSizeName {
            get { return this.defaultMediaSizeNameField; }
            set { this.defaultMediaSizeNameField = value; }
        }

        /// <remarks/>
        public string DefaultMediaType {
            get { return this.defaultMediaTypeField; }
            set { this.defaultMediaTypeField = value; }
        }

        /// <remarks/>
        public int DefaultNumberOfCopies {
            get { return this.defaultNumberOfCopiesField; }
            set { this.defaultNumberOfCopiesField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultNumberOfCopiesSpecified {
            get { return this.defaultNumberOfCopiesFieldSpecified; }
            set { this.defaultNumberOfCopiesFieldSpecified = value; }
        }

        /// <remarks/>
        public string DefaultOptimize {
            get { return this.defaultOptimizeField; }
            set { this.defaultOptimizeField = value; }
        }

        /// <remarks/>
        public ReduceEnlarge DefaultReduceEnlarge {
            get { return this.defaultReduceEnlargeField; }
            set { this.defaultReduceEnlargeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultReduceEnlargeSpecified {
            get { return this.defaultReduceEnlargeFieldSpecified; }
            set { this.defaultReduceEnlargeFieldSpecified = value; }
        }

        /// <remarks/>
        public int DefaultReduceEnlargeCustom {
            get { return this.defaultReduceEnlargeCustomField; }
            set { this.defaultReduceEnlargeCustomField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultReduceEnlargeCustomSpecified {
            get { return this.defaultReduceEnlargeCustomFieldSpecified; }
            set { this.defaultReduceEnlargeCustomFieldSpecified = value; }
        }

        /// <remarks/>
        public InputBin DefaultTraySelect {
            get { return this.defaultTraySelectField; }
            set { this.defaultTraySelectField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultTraySelectSpecified {
            get { return this.defaultTraySelectFieldSpecified; }
            set { this.defaultTraySelectFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DefaultCollation {
            get { return this.defaultCollationField; }
            set { this.defaultCollationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultCollationSpecified {
            get { return this.defaultCollationFieldSpecified; }
            set { this.defaultCollationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DefaultCopyDraft {
            get { return this.defaultCopyDraftField; }
            set { this.defaultCopyDraftField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultCopyDraftSpecified {
            get { return this.defaultCopyDraftFieldSpecified; }
            set { this.defaultCopyDraftFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DefaultDuplexFromADF {
            get { return this.defaultDuplexFromADFField; }
            set { this.defaultDuplexFromADFField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultDuplexFromADFSpecified {
            get { return this.defaultDuplexFromADFFieldSpecified; }
            set { this.defaultDuplexFromADFFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DefaultDuplexFromFlatbed {
            get { return this.defaultDuplexFromFlatbedField; }
            set { this.defaultDuplexFromFlatbedField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultDuplexFromFlatbedSpecified {
            get { return this.defaultDuplexFromFlatbedFieldSpecified; }
            set { this.defaultDuplexFromFlatbedFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DefaultMultiPage {
            get { return this.defaultMultiPageField; }
            set { this.defaultMultiPageField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultMultiPageSpecified {
            get { return this.defaultMultiPageFieldSpecified; }
            set { this.defaultMultiPageFieldSpecified = value; }
        }

        /// <remarks/>
        public CopyQuality DefaultCopyQuality {
            get { return this.defaultCopyQualityField; }
            set { this.defaultCopyQualityField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultCopyQualitySpecified {
            get { return this.defaultCopyQualityFieldSpecified; }
            set { this.defaultCopyQualityFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DefaultSundar {
            get { return this.defaultSundarField; }
            set { this.defaultSundarField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultSundarSpecified {
            get { return this.defaultSundarFieldSpecified; }
            set { this.defaultSundarFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DefaultMarginOff {
            get { return this.defaultMarginOffField; }
            set { this.defaultMarginOffField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultMarginOffSpecified {
            get { return this.defaultMarginOffFieldSpecified; }
            set { this.defaultMarginOffFieldSpecified = value; }
        }

        /// <remarks/>
        public CopySides CopySides {
            get { return this.copySidesField; }
            set { this.copySidesField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CopySidesSpecified {
            get { return this.copySidesFieldSpecified; }
            set { this.copySidesFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum InputBin
    {
        /// <remarks/>
        Tray1,
        /// <remarks/>
        Tray2,
        /// <remarks/>
        Tray3,
        /// <remarks/>
        Tray4,
        /// <remarks/>
        Tray5,
        /// <remarks/>
        Tray6,
        /// <remarks/>
        ManualFeed,
        /// <remarks/>
        PhotoTray,
        /// <remarks/>
        EnvelopeFeeder,
        /// <remarks/>
        Auto,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum CopySides
    {
        /// <remarks/>
        simplexToSimplex,
        /// <remarks/>
        simplexToDuplex,
        /// <remarks/>
        duplexToSimplex,
        /// <remarks/>
        duplexToDuplex,
    }
}
