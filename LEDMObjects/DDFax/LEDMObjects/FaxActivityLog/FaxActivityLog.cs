namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog
{
    using System.Xml.Serialization;

    // The FaxActivityLogCap and FaxActivityLogDyn trees (2008/01/25): the log of sent and received faxes.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25")]
    [System.Xml.Serialization.XmlRootAttribute("FaxActivityLogCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25", IsNullable=false)]
    public class FaxActivityLogCap
    {
        private UIAttributeRange faxEntryIDField;

        private UIAttributeString phoneNumberField;

        private UIAttributeRange numPagesField;

        private UIAttributeString startTimeField;

        private UIAttributeString durationTimeField;

        private UIAttributeString callerIDField;

        private UIAttributeString callStationIDField;

        private SessionTypeSupport sessionTypeSupportField;

        private ResultCodeSupport resultCodeSupportField;

        /// <remarks/>
        public UIAttributeRange FaxEntryID {
            get { return this.faxEntryIDField; }
            set { this.faxEntryIDField = value; }
        }

        /// <remarks/>
        public UIAttributeString PhoneNumber {
            get { return this.phoneNumberField; }
            set { this.phoneNumberField = value; }
        }

        /// <remarks/>
        public UIAttributeRange NumPages {
            get { return this.numPagesField; }
            set { this.numPagesField = value; }
        }

        /// <remarks/>
        public UIAttributeString StartTime {
            get { return this.startTimeField; }
            set { this.startTimeField = value; }
        }

        /// <remarks/>
        public UIAttributeString DurationTime {
            get { return this.durationTimeField; }
            set { this.durationTimeField = value; }
        }

        /// <remarks/>
        public UIAttributeString CallerID {
            get { return this.callerIDField; }
            set { this.callerIDField = value; }
        }

        /// <remarks/>
        public UIAttributeString CallStationID {
            get { return this.callStationIDField; }
            set { this.callStationIDField = value; }
        }

        /// <remarks/>
        public SessionTypeSupport SessionTypeSupport {
            get { return this.sessionTypeSupportField; }
            set { this.sessionTypeSupportField = value; }
        }

        /// <remarks/>
        public ResultCodeSupport ResultCodeSupport {
            get { return this.resultCodeSupportField; }
            set { this.resultCodeSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25")]
    public class SessionTypeSupport
    {
        private SessionType[] sessionTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SessionType")]
        public SessionType[] SessionType {
            get { return this.sessionTypeField; }
            set { this.sessionTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25")]
    public class ResultCodeSupport
    {
        private ResultCode[] resultCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResultCode")]
        public ResultCode[] ResultCode {
            get { return this.resultCodeField; }
            set { this.resultCodeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogdyn/2008/01/25")]
    [System.Xml.Serialization.XmlRootAttribute("FaxActivityLogDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogdyn/2008/01/25", IsNullable=false)]
    public class FaxActivityLogDyn
    {
        private FaxLogEntry[] faxLogEntryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxLogEntry")]
        public FaxLogEntry[] FaxLogEntry {
            get { return this.faxLogEntryField; }
            set { this.faxLogEntryField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogdyn/2008/01/25")]
    public class FaxLogEntry
    {
        private string faxEntryIDField;

        private System.DateTime startTimeField;

        private bool startTimeFieldSpecified;

        private SessionType sessionTypeField;

        private string phoneNumberField;

        private string numPagesField;

        private ResultCode resultCodeField;

        private string durationTimeField;

        private bool colorInJobField;

        private bool colorInJobFieldSpecified;

        private string callerIDField;

        private string callStationIDField;

        /// <remarks/>
        public string FaxEntryID {
            get { return this.faxEntryIDField; }
            set { this.faxEntryIDField = value; }
        }

        /// <remarks/>
        public System.DateTime StartTime {
            get { return this.startTimeField; }
            set { this.startTimeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get { return this.startTimeFieldSpecified; }
            set { this.startTimeFieldSpecified = value; }
        }

        /// <remarks/>
        public SessionType SessionType {
            get { return this.sessionTypeField; }
            set { this.sessionTypeField = value; }
        }

        /// <remarks/>
        public string PhoneNumber {
            get { return this.phoneNumberField; }
            set { this.phoneNumberField = value; }
        }

        /// <remarks/>
        public string NumPages {
            get { return this.numPagesField; }
            set { this.numPagesField = value; }
        }

        /// <remarks/>
        public ResultCode ResultCode {
            get { return this.resultCodeField; }
            set { this.resultCodeField = value; }
        }

        /// <remarks/>
        public string DurationTime {
            get { return this.durationTimeField; }
            set { this.durationTimeField = value; }
        }

        /// <remarks/>
        public bool ColorInJob {
            get { return this.colorInJobField; }
            set { this.colorInJobField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorInJobSpecified {
            get { return this.colorInJobFieldSpecified; }
            set { this.colorInJobFieldSpecified = value; }
        }

        /// <remarks/>
        public string CallerID {
            get { return this.callerIDField; }
            set { this.callerIDField = value; }
        }

        /// <remarks/>
        public string CallStationID {
            get { return this.callStationIDField; }
            set { this.callStationIDField = value; }
        }
    }
}
