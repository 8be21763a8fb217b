namespace Com.HP.HPXML.DD.LEDMObjects.InternalPrint
{
    using System.Xml.Serialization;

    // InternalPrintCap and InternalPrintDyn trees (2008/03/21): the internal pages a printer offers, and the request for one.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21")]
    [System.Xml.Serialization.XmlRootAttribute("InternalPrintCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21", IsNullable=false)]
    public class InternalPrintCap
    {
        private JobUrl jobUrlField;

        private JobTypesSupport jobTypesSupportField;

        /// <remarks/>
        public JobUrl JobUrl {
            get { return this.jobUrlField; }
            set { this.jobUrlField = value; }
        }

        /// <remarks/>
        public JobTypesSupport JobTypesSupport {
            get { return this.jobTypesSupportField; }
            set { this.jobTypesSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21")]
    public class JobUrl
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintcap/2008/03/21")]
    public class JobTypesSupport
    {
        private JobType[] jobTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JobType")]
        public JobType[] JobType {
            get { return this.jobTypeField; }
            set { this.jobTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintdyn/2008/03/21")]
    [System.Xml.Serialization.XmlRootAttribute("InternalPrintDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/internalprintdyn/2008/03/21", IsNullable=false)]
    public class InternalPrintDyn
    {
        private JobType jobTypeField;

        /// <remarks/>
        public JobType JobType {
            get { return this.jobTypeField; }
            set { this.jobTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum JobType
    {
        /// <remarks/>
        configurationPage,
        /// <remarks/>
        demoPage,
        /// <remarks/>
        networkConfigurationPage,
        /// <remarks/>
        suppliesStatusPage,
        /// <remarks/>
        usagePage,
        /// <remarks/>
        eventLogPage,
        /// <remarks/>
        pclFontListPage,
        /// <remarks/>
        psFontListPage,
        /// <remarks/>
        printQualityPage,
        /// <remarks/>
        diagnosticsPage,
        /// <remarks/>
        cleaningPage,
        /// <remarks/>
        alignmentPage,
        /// <remarks/>
        wirelessNetworkTestPage,
    }
}
