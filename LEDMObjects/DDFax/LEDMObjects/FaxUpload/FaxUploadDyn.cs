namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxUpload
{
    using System.Xml.Serialization;

    // The FaxUploadDyn tree (2008/07/01): fax upload to a PC, and a fax upload job (also found in a job of the JobList).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    [System.Xml.Serialization.XmlRootAttribute("FaxUploadDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01", IsNullable=false)]
    public class FaxUploadDyn
    {
        private FaxUploadConfig faxUploadConfigField;

        private FaxUploadJob faxUploadJobField;

        /// <remarks/>
        public FaxUploadConfig FaxUploadConfig {
            get { return this.faxUploadConfigField; }
            set { this.faxUploadConfigField = value; }
        }

        /// <remarks/>
        public FaxUploadJob FaxUploadJob {
            get { return this.faxUploadJobField; }
            set { this.faxUploadJobField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public class FaxUploadConfig
    {
        private EnableDisable featureFaxUploadField;

        private string hostnameField;

        /// <remarks/>
        public EnableDisable FeatureFaxUpload {
            get { return this.featureFaxUploadField; }
            set { this.featureFaxUploadField = value; }
        }

        /// <remarks/>
        public string Hostname {
            get { return this.hostnameField; }
            set { this.hostnameField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    [System.Xml.Serialization.XmlRootAttribute("FaxUploadJob", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01", IsNullable=false)]
    public class FaxUploadJob
    {
        private int faxEntryIDField;

        private OperationStatus operationStatusField;

        private Page[] pagesField;

        /// <remarks/>
        public int FaxEntryID {
            get { return this.faxEntryIDField; }
            set { this.faxEntryIDField = value; }
        }

        /// <remarks/>
        public OperationStatus OperationStatus {
            get { return this.operationStatusField; }
            set { this.operationStatusField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Page", IsNullable=false)]
        public Page[] Pages {
            get { return this.pagesField; }
            set { this.pagesField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public class Page
    {
        private ColorSpace colorSpaceField;

        private bool colorSpaceFieldSpecified;

        private FaxCompressionMethods faxCompressionMethodField;

        private bool faxCompressionMethodFieldSpecified;

        private ImageFileEnums imageFileEnumsField;

        private bool imageFileEnumsFieldSpecified;

        private MediaSizeDimensions[] faxUploadPageSizeField;

        private string resourceURIField;

        /// <remarks/>
        public ColorSpace ColorSpace {
            get { return this.colorSpaceField; }
            set { this.colorSpaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorSpaceSpecified {
            get { return this.colorSpaceFieldSpecified; }
            set { this.colorSpaceFieldSpecified = value; }
        }

        /// <remarks/>
        public FaxCompressionMethods FaxCompressionMethod {
            get { return this.faxCompressionMethodField; }
            set { this.faxCompressionMethodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxCompressionMethodSpecified {
            get { return this.faxCompressionMethodFieldSpecified; }
            set { this.faxCompressionMethodFieldSpecified = value; }
        }

        /// <remarks/>
        public ImageFileEnums ImageFileEnums {
            get { return this.imageFileEnumsField; }
            set { this.imageFileEnumsField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImageFileEnumsSpecified {
            get { return this.imageFileEnumsFieldSpecified; }
            set { this.imageFileEnumsFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxUploadPageSize")]
        public MediaSizeDimensions[] FaxUploadPageSize {
            get { return this.faxUploadPageSizeField; }
            set { this.faxUploadPageSizeField = value; }
        }

        /// <remarks/>
        public string ResourceURI {
            get { return this.resourceURIField; }
            set { this.resourceURIField = value; }
        }
    }

    /// <remarks>The size of an uploaded page; none of its values is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public class MediaSizeDimensions
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public enum OperationStatus
    {
        /// <remarks/>
        OKDone,
        /// <remarks/>
        OKProcessing,
        /// <remarks/>
        Failed,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public enum ColorSpace
    {
        /// <remarks/>
        Gray,
        /// <remarks/>
        Color,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public enum FaxCompressionMethods
    {
        /// <remarks/>
        MMR,
        /// <remarks/>
        MH,
        /// <remarks/>
        MR,
        /// <remarks/>
        JPEG,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxuploaddyn/2008/07/01")]
    public enum ImageFileEnums
    {
        /// <remarks/>
        TIFF,
        /// <remarks/>
        JPEG,
    }
}
