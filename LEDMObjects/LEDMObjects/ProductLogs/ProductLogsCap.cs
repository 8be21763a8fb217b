namespace Com.HP.HPXML.DD.LEDMObjects.ProductLogs
{
    using System.Xml.Serialization;

    // The ProductLogsCap tree (2008/01/16): the sizes and ranges of the device's logs.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16")]
    [System.Xml.Serialization.XmlRootAttribute("ProductLogsCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16", IsNullable=false)]
    public class ProductLogsCap
    {
        private ColorUsageJobLogCap colorUsageJobLogCapField;

        private UIAttributeString errorLogCapField;

        private EventLogCap eventLogCapField;

        /// <remarks/>
        public ColorUsageJobLogCap ColorUsageJobLogCap {
            get { return this.colorUsageJobLogCapField; }
            set { this.colorUsageJobLogCapField = value; }
        }

        /// <remarks/>
        public UIAttributeString ErrorLogCap {
            get { return this.errorLogCapField; }
            set { this.errorLogCapField = value; }
        }

        /// <remarks/>
        public EventLogCap EventLogCap {
            get { return this.eventLogCapField; }
            set { this.eventLogCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16")]
    public class ColorUsageJobLogCap
    {
        private JobListCap jobListCapField;

        private string clearableUrlField;

        /// <remarks/>
        public JobListCap JobListCap {
            get { return this.jobListCapField; }
            set { this.jobListCapField = value; }
        }

        /// <remarks/>
        public string ClearableUrl {
            get { return this.clearableUrlField; }
            set { this.clearableUrlField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16")]
    public class JobListCap
    {
        private string colorUsageJobLogJobListMaxSizeField;

        private UIAttributeString driverJobApplicationIDField;

        private UIAttributeString driverJobDateTimeField;

        private UIAttributeString driverJobNameField;

        private UIAttributeString driverJobUserIDField;

        private UIAttributeRange totalImpressionsField;

        private UIAttributeRange monochromeImpressionsField;

        private UIAttributeRange colorImpressionsField;

        /// <remarks/>
        public string ColorUsageJobLogJobListMaxSize {
            get { return this.colorUsageJobLogJobListMaxSizeField; }
            set { this.colorUsageJobLogJobListMaxSizeField = value; }
        }

        /// <remarks/>
        public UIAttributeString DriverJobApplicationID {
            get { return this.driverJobApplicationIDField; }
            set { this.driverJobApplicationIDField = value; }
        }

        /// <remarks/>
        public UIAttributeString DriverJobDateTime {
            get { return this.driverJobDateTimeField; }
            set { this.driverJobDateTimeField = value; }
        }

        /// <remarks/>
        public UIAttributeString DriverJobName {
            get { return this.driverJobNameField; }
            set { this.driverJobNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString DriverJobUserID {
            get { return this.driverJobUserIDField; }
            set { this.driverJobUserIDField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MonochromeImpressions {
            get { return this.monochromeImpressionsField; }
            set { this.monochromeImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ColorImpressions {
            get { return this.colorImpressionsField; }
            set { this.colorImpressionsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16")]
    public class EventLogCap
    {
        private string eventLogMaxSizeField;

        private UIAttributeString eventCodeField;

        private UIAttributeRange sequenceNumberField;

        private UIAttributeRange totalImpressionsField;

        /// <remarks/>
        public string EventLogMaxSize {
            get { return this.eventLogMaxSizeField; }
            set { this.eventLogMaxSizeField = value; }
        }

        /// <remarks/>
        public UIAttributeString EventCode {
            get { return this.eventCodeField; }
            set { this.eventCodeField = value; }
        }

        /// <remarks/>
        public UIAttributeRange SequenceNumber {
            get { return this.sequenceNumberField; }
            set { this.sequenceNumberField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }
    }
}
