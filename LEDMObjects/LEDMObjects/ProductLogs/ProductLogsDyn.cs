namespace Com.HP.HPXML.DD.LEDMObjects.ProductLogs
{
    using System.Xml.Serialization;

    // The ProductLogsDyn tree (2008/01/16): the color usage job log, the error log and the event log.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16")]
    [System.Xml.Serialization.XmlRootAttribute("ProductLogsDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16", IsNullable=false)]
    public class ProductLogsDyn
    {
        private ColorUsageJobLog colorUsageJobLogField;

        private string errorLogField;

        private Event[] eventLogField;

        /// <remarks/>
        public ColorUsageJobLog ColorUsageJobLog {
            get { return this.colorUsageJobLogField; }
            set { this.colorUsageJobLogField = value; }
        }

        /// <remarks/>
        public string ErrorLog {
            get { return this.errorLogField; }
            set { this.errorLogField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Event", IsNullable=false)]
        public Event[] EventLog {
            get { return this.eventLogField; }
            set { this.eventLogField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16")]
    public class ColorUsageJobLog
    {
        private UsageTotals usageTotalsField;

        private JobEntry[] jobListField;

        /// <remarks/>
        public UsageTotals UsageTotals {
            get { return this.usageTotalsField; }
            set { this.usageTotalsField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("JobEntry", IsNullable=false)]
        public JobEntry[] JobList {
            get { return this.jobListField; }
            set { this.jobListField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16")]
    public class UsageTotals
    {
        private int totalEntriesField;

        private Count totalImpressionsField;

        private Count monochromeImpressionsField;

        private Count colorImpressionsField;

        /// <remarks/>
        public int TotalEntries {
            get { return this.totalEntriesField; }
            set { this.totalEntriesField = value; }
        }

        /// <remarks/>
        public Count TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }

        /// <remarks/>
        public Count MonochromeImpressions {
            get { return this.monochromeImpressionsField; }
            set { this.monochromeImpressionsField = value; }
        }

        /// <remarks/>
        public Count ColorImpressions {
            get { return this.colorImpressionsField; }
            set { this.colorImpressionsField = value; }
        }
    }

    /// <remarks>A counter (a non-negative integer of any size, read as text).</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16")]
    public class Count
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks>An entry of the color usage job log; the helpers hand the entries on whole.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16")]
    public class JobEntry
    {
    }

    /// <remarks>An entry of the event log; the helpers hand the entries on whole.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16")]
    public class Event
    {
    }
}
