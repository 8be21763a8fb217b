/*
 * Wraps deserialized eventing objects. EventCapabilitiesHelper1 reads what the device supports: it
 * returns null for missing event lists and parses numeric limits from strings.
 * EventSubscribeHelper1 fills in a subscription through write-only setters, creating the
 * ClientAccessData, NetworkInterface and EventList containers on first use, so no setter needs
 * another to have run first. Every subscription setter does nothing when the wrapped object is
 * null, and the string and array setters also ignore null values.
 */
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class EventCapabilitiesHelper1 : LedmHelper
    {
        private EventCapabilities _eventCapObj;

        public EventCapabilitiesHelper1(EventCapabilities eventCapObj)
        {
            _eventCapObj = eventCapObj;
        }

        /// <summary>
        /// Null when either the event list or its category array is absent, so callers must check
        /// for null before iterating.
        /// </summary>
        public Category[] SupportedEventList
        {
            get
            {
                if (_eventCapObj.SupportedEventList == null ||
                    _eventCapObj.SupportedEventList.EventCategory == null)
                {
                    return null;
                }
                else
                {
                    return _eventCapObj.SupportedEventList.EventCategory;
                }
            }
        }

        public UnqualifiedCategory[] SupportedUnqualifiedEventList
        {
            get
            {
                if (_eventCapObj.SupportedEventList == null ||
                    _eventCapObj.SupportedEventList.UnqualifiedEventCategory == null)
                {
                    return null;
                }
                else
                {
                    return _eventCapObj.SupportedEventList.UnqualifiedEventCategory;
                }
            }
        }

        public DeliveryOption[] DeliveryOptionList
        {
            get
            {
                return _eventCapObj.KickDeliveryOptionList;
            }

        }

        /// <summary>
        /// int.Parse throws on a null or non-numeric string, so this needs the device to have sent
        /// the element; for example "300" yields 300.
        /// </summary>
        public int MaxRetryDuration
        {
            get
            {
                return int.Parse(_eventCapObj.MaxRetryDuration);
            }

        }

        /// <summary>
        /// Same parsing rule as MaxRetryDuration.
        /// </summary>
        public int MaxPersistentSubscriptions
        {
            get
            {
                return int.Parse(_eventCapObj.MaxPersistentSubscriptions);
            }

        }

        public int ClientURLMaxSize
        {
            get
            {
                return int.Parse(_eventCapObj.ClientURLMaxSize);
            }

        }

        /// <summary>
        /// True whenever the EventFeaturesSupported element exists, without looking at its
        /// contents.
        /// </summary>
        public bool IsEventSubscribeListSupported
        {
            get
            {
                if (_eventCapObj.EventFeaturesSupported == null)
                    return false;
                else
                    return true;
            }
        }
    }

    public class EventSubscribeHelper1 : LedmHelper
    {
        private EventSubscription _eventSubscriptionObj;

        public EventSubscribeHelper1(EventSubscription eventSubscriptionObj)
        {
            _eventSubscriptionObj = eventSubscriptionObj;
        }

        /// <summary>
        /// Also sets ProtocolTypeSpecified so XmlSerializer writes the value. The casts expect Item
        /// to hold a ClientAccessData.
        /// </summary>
        public ProtocolType ProtocolType
        {
            set
            {
                if (_eventSubscriptionObj != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new ClientAccessData();
                    }

                    ((ClientAccessData)_eventSubscriptionObj.Item).ProtocolType = value;
                    ((ClientAccessData)_eventSubscriptionObj.Item).ProtocolTypeSpecified = true;
                }
            }
        }

        /// <summary>
        /// Only toggles the Specified flag. Setting false after ProtocolType leaves the value in
        /// place but omits it from the serialized subscription.
        /// </summary>
        public bool ProtocolTypeSupported
        {
            set
            {
                if (_eventSubscriptionObj != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new ClientAccessData();
                    }
                    ((ClientAccessData)_eventSubscriptionObj.Item).ProtocolTypeSpecified = value;
                }
            }
        }

        /// <summary>
        /// Creates ClientAccessData and then its NetworkInterface when absent, so port, URL and
        /// host can be set in any order.
        /// </summary>
        public string ClientPort
        {
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new ClientAccessData();
                    }
                    if (((ClientAccessData)_eventSubscriptionObj.Item).Item == null)
                    {
                        ((ClientAccessData)_eventSubscriptionObj.Item).Item = new NetworkInterface();
                    }

                    ((NetworkInterface)((ClientAccessData)_eventSubscriptionObj.Item).Item).ClientPort = value;
                }
            }
        }

        public string ClientRelativeUrl
        {
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new ClientAccessData();
                    }

                    if (((ClientAccessData)_eventSubscriptionObj.Item).Item == null)
                    {
                        ((ClientAccessData)_eventSubscriptionObj.Item).Item = new NetworkInterface();
                    }

                    ((NetworkInterface)((ClientAccessData)_eventSubscriptionObj.Item).Item).ClientRelativeURL = value;

                }
            }
        }

        /// <summary>
        /// Hostname and IpAddress share one Item slot, and ItemElementName tells the serializer
        /// which element it holds, so whichever setter runs last wins.
        /// </summary>
        public string Hostname
        {
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new ClientAccessData();
                    }

                    if (((ClientAccessData)_eventSubscriptionObj.Item).Item == null)
                    {
                        ((ClientAccessData)_eventSubscriptionObj.Item).Item = new NetworkInterface();
                    }

                    ((NetworkInterface)((ClientAccessData)_eventSubscriptionObj.Item).Item).Item = value;
                    ((NetworkInterface)((ClientAccessData)_eventSubscriptionObj.Item).Item).ItemElementName = ItemChoiceType.Hostname;
                }
            }
        }

        public string IpAddress
        {
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new ClientAccessData();
                    }

                    if (((ClientAccessData)_eventSubscriptionObj.Item).Item == null)
                    {
                        ((ClientAccessData)_eventSubscriptionObj.Item).Item = new NetworkInterface();
                    }

                    ((NetworkInterface)((ClientAccessData)_eventSubscriptionObj.Item).Item).Item = value;
                    ((NetworkInterface)((ClientAccessData)_eventSubscriptionObj.Item).Item).ItemElementName = ItemChoiceType.IPAddress;
                }
            }
        }

        /// <summary>
        /// Puts the string straight into ClientAccessData.Item, replacing any NetworkInterface
        /// there. The network setters cast that Item to NetworkInterface, so they must not run
        /// after this one.
        /// </summary>
        public string UsbInterface
        {
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.Item == null)
                    {
                        _eventSubscriptionObj.Item = new ClientAccessData();
                    }

                    ((ClientAccessData)_eventSubscriptionObj.Item).Item = value;

                }
            }
        }

        /// <summary>
        /// Stores the string as given, without checking it against MaxRetryDuration.
        /// </summary>
        public string RetryDuration
        {
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    _eventSubscriptionObj.RetryDurationInSeconds = value;

                }
            }
        }

        /// <summary>
        /// true selects Persistency.PowerCycleSafe, and false leaves whatever Persistency the
        /// object already had.
        /// </summary>
        public bool PersistSubscription
        {
            set
            {
                if (_eventSubscriptionObj != null)
                {
                    if (value == true)
                    {
                        _eventSubscriptionObj.Persistency = Persistency.PowerCycleSafe;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the whole category array rather than appending. Qualified and unqualified
        /// categories sit side by side in the same EventList.
        /// </summary>
        public Category[] Events
        {
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.EventList == null)
                    {
                        _eventSubscriptionObj.EventList = new EventList();
                    }

                    _eventSubscriptionObj.EventList.EventCategory = value;

                }
            }
        }

        public UnqualifiedCategory[] UnqualifiedEvents
        {
            set
            {
                if (_eventSubscriptionObj != null && value != null)
                {
                    if (_eventSubscriptionObj.EventList == null)
                    {
                        _eventSubscriptionObj.EventList = new EventList();
                    }

                    _eventSubscriptionObj.EventList.UnqualifiedEventCategory = value;

                }
            }
        }
    }
}
