namespace Com.HP.HPXML.DD.LEDMObjects.Eventing
{
    using System.Xml.Serialization;

    // The eventing trees (2007/09/16): EventCapabilities, EventSubscription, SubscriptionList and EventTable.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    [System.Xml.Serialization.XmlRootAttribute("EventCapabilities", Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable=false)]
    public class EventCapabilities
    {
        private EventList supportedEventListField;

        private DeliveryOption[] kickDeliveryOptionListField;

        private string maxRetryDurationField;

        private string maxPersistentSubscriptionsField;

        private string clientURLMaxSizeField;

        private EventFeaturesSupported eventFeaturesSupportedField;

        /// <remarks/>
        public EventList SupportedEventList {
            get { return this.supportedEventListField; }
            set { this.supportedEventListField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DeliveryOption", IsNullable=false)]
        public DeliveryOption[] KickDeliveryOptionList {
            get { return this.kickDeliveryOptionListField; }
            set { this.kickDeliveryOptionListField = value; }
        }

        /// <remarks/>
        public string MaxRetryDuration {
            get { return this.maxRetryDurationField; }
            set { this.maxRetryDurationField = value; }
        }

        /// <remarks/>
        public string MaxPersistentSubscriptions {
            get { return this.maxPersistentSubscriptionsField; }
            set { this.maxPersistentSubscriptionsField = value; }
        }

        /// <remarks/>
        public string ClientURLMaxSize {
            get { return this.clientURLMaxSizeField; }
            set { this.clientURLMaxSizeField = value; }
        }

        /// <remarks/>
        public EventFeaturesSupported EventFeaturesSupported {
            get { return this.eventFeaturesSupportedField; }
            set { this.eventFeaturesSupportedField = value; }
        }
    }

    /// <remarks>Event features a device supports (a list of events in one subscription); only its presence is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public class EventFeaturesSupported
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public class EventList
    {
        private Category[] eventCategoryField;

        private UnqualifiedCategory[] unqualifiedEventCategoryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EventCategory")]
        public Category[] EventCategory {
            get { return this.eventCategoryField; }
            set { this.eventCategoryField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnqualifiedEventCategory")]
        public UnqualifiedCategory[] UnqualifiedEventCategory {
            get { return this.unqualifiedEventCategoryField; }
            set { this.unqualifiedEventCategoryField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    [System.Xml.Serialization.XmlRootAttribute("EventSubscription", Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable=false)]
    public class EventSubscription
    {
        private string subscriptionIdField;

        private object itemField;

        private EventList eventListField;

        private string retryDurationInSecondsField;

        private Persistency persistencyField;

        /// <remarks/>
        public string SubscriptionId {
            get { return this.subscriptionIdField; }
            set { this.subscriptionIdField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClientAccessData", typeof(ClientAccessData))]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }

        /// <remarks/>
        public EventList EventList {
            get { return this.eventListField; }
            set { this.eventListField = value; }
        }

        /// <remarks/>
        public string RetryDurationInSeconds {
            get { return this.retryDurationInSecondsField; }
            set { this.retryDurationInSecondsField = value; }
        }

        /// <remarks/>
        public Persistency Persistency {
            get { return this.persistencyField; }
            set { this.persistencyField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public class ClientAccessData
    {
        private ProtocolType protocolTypeField;

        private bool protocolTypeFieldSpecified;

        private object itemField;

        /// <remarks/>
        public ProtocolType ProtocolType {
            get { return this.protocolTypeField; }
            set { this.protocolTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProtocolTypeSpecified {
            get { return this.protocolTypeFieldSpecified; }
            set { this.protocolTypeFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NetworkInterface", typeof(NetworkInterface))]
        [System.Xml.Serialization.XmlElementAttribute("USBInterface", typeof(string))]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public class NetworkInterface
    {
        private string itemField;

        private ItemChoiceType itemElementNameField;

        private string clientPortField;

        private string clientRelativeURLField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hostname", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IPAddress", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get { return this.itemElementNameField; }
            set { this.itemElementNameField = value; }
        }

        /// <remarks/>
        public string ClientPort {
            get { return this.clientPortField; }
            set { this.clientPortField = value; }
        }

        /// <remarks/>
        public string ClientRelativeURL {
            get { return this.clientRelativeURLField; }
            set { this.clientRelativeURLField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    [System.Xml.Serialization.XmlRootAttribute("SubscriptionList", Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable=false)]
    public class SubscriptionList
    {
        private EventSubscription[] subscriptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EventSubscription")]
        public EventSubscription[] Subscription {
            get { return this.subscriptionField; }
            set { this.subscriptionField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    [System.Xml.Serialization.XmlRootAttribute("EventTable", Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable=false)]
    public class EventTable
    {
        private Event[] eventField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Event")]
        public Event[] Event {
            get { return this.eventField; }
            set { this.eventField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public class Event
    {
        private string agingStampField;

        /// <remarks/>
        public string AgingStamp {
            get { return this.agingStampField; }
            set { this.agingStampField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public enum Category
    {
        /// <remarks/>
        PrinterStatus,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public enum UnqualifiedCategory
    {
        /// <remarks/>
        JobEvent,
        /// <remarks/>
        ScanEvent,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public enum DeliveryOption
    {
        /// <remarks/>
        HTTP,
        /// <remarks/>
        USBRaw,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public enum ProtocolType
    {
        /// <remarks/>
        HTTP,
        /// <remarks/>
        USBRaw,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
    public enum Persistency
    {
        /// <remarks/>
        PowerCycleSafe,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IncludeInSchema=false)]
    public enum ItemChoiceType
    {
        /// <remarks/>
        Hostname,
        /// <remarks/>
        IPAddress,
    }
}
