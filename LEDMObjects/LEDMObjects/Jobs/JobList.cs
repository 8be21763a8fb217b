namespace Com.HP.HPXML.DD.LEDMObjects.Jobs
{
    using System.Xml.Serialization;

    // The JobList tree of the jobs interface (2009/04/30); a job carries the tree of its kind (a FaxUploadJob) as is.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30")]
    [System.Xml.Serialization.XmlRootAttribute("JobList", Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30", IsNullable=false)]
    public class JobList
    {
        private Job[] jobField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Job")]
        public Job[] Job {
            get { return this.jobField; }
            set { this.jobField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30")]
    public class Job
    {
        private string jobUrlField;

        private JobJobCategory jobCategoryField;

        private JobJobState jobStateField;

        private string jobStateUpdateField;

        private decimal jobPercentageCompleteField;

        private bool jobPercentageCompleteFieldSpecified;

        private System.Xml.XmlElement anyField;

        /// <remarks/>
        public string JobUrl {
            get { return this.jobUrlField; }
            set { this.jobUrlField = value; }
        }

        /// <remarks/>
        public JobJobCategory JobCategory {
            get { return this.jobCategoryField; }
            set { this.jobCategoryField = value; }
        }

        /// <remarks/>
        public JobJobState JobState {
            get { return this.jobStateField; }
            set { this.jobStateField = value; }
        }

        /// <remarks/>
        public string JobStateUpdate {
            get { return this.jobStateUpdateField; }
            set { this.jobStateUpdateField = value; }
        }

        /// <remarks/>
        public decimal JobPercentageComplete {
            get { return this.jobPercentageCompleteField; }
            set { this.jobPercentageCompleteField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JobPercentageCompleteSpecified {
            get { return this.jobPercentageCompleteFieldSpecified; }
            set { this.jobPercentageCompleteFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30")]
    public enum JobJobCategory
    {
        /// <remarks/>
        Print,
        /// <remarks/>
        Scan,
        /// <remarks/>
        Copy,
        /// <remarks/>
        FaxUpload,
        /// <remarks/>
        FaxPCSend,
        /// <remarks/>
        FaxTest,
        /// <remarks/>
        FwUpgrade,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/jobs/2009/04/30")]
    public enum JobJobState
    {
        /// <remarks/>
        Processing,
        /// <remarks/>
        Completed,
        /// <remarks/>
        Pending,
        /// <remarks/>
        Canceled,
    }
}
