using System;
using System.Text;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Event subscription object.
    /// </summary>
    public class hpLedmEventSubscribe : LowEndDataModel
    {
        private EventSubscribeHelper1 _eventSubscriptionObj = null;

        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";

        //this tree type's helper objects do not have constructors that take a discovery tree object do not add more
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(EventSubscription) };

        public hpLedmEventSubscribe() : base()
        {
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor for the subscription class.  Builds the object from data read from the device.
        /// </summary>
        /// <param name="treeData">The tree data read from the device.</param>
        /// <param name="discoveryTree">The devices discovery tree object.</param>
        public hpLedmEventSubscribe(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            //check for support and get supported tree version
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            //check to make sure there is a tree type to use
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _eventSubscriptionObj = new EventSubscribeHelper1((EventSubscription)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of EventSubscription tree not supported");
            }
        }

        /// <summary>
        /// Constructor that allows for the building of the LEDM object
        /// using Set methods.
        /// </summary>
        /// <param name="discoveryTree">The discovery tree class object.</param>
        public hpLedmEventSubscribe(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            XmlTreeObject = Activator.CreateInstance(typeof(EventSubscription));
            _eventSubscriptionObj = new EventSubscribeHelper1((EventSubscription)XmlTreeObject);
        }

        /// <summary>
        /// Constructor that allows for the building of the LEDM object
        /// using Set methods.
        /// </summary>
        /// <param name="body">The xml string that will be deserialized into the subscription.</param>
        /// <param name="discoveryTree">The discovery tree class object.</param>
        public hpLedmEventSubscribe(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            byte[] tmpBinaryData = Encoding.UTF8.GetBytes(body.ToCharArray());
            DeserializeXmlIntoObject(tmpBinaryData, typeof(EventSubscription));

            _eventSubscriptionObj = new EventSubscribeHelper1((EventSubscription)XmlTreeObject);
        }

        /// <summary>
        /// The XML representation of the object.
        /// </summary>
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Sets the protocol type of the client url to interpret.
        /// </summary>
        public ProtocolType ProtocolType
        {
            set
            {
                _eventSubscriptionObj.ProtocolType = value;
            }
        }
        
        /// <summary>
        /// Sets whether or not the printer supports the protocolType parameter of the EventCallbackURL in the EventSubscription tree.
        /// </summary>
        public bool ProtocolTypeSupported 
        { 
            set 
            {
                _eventSubscriptionObj.ProtocolTypeSupported = value;
            }
        }

        /// <summary>
        /// Sets the TCP port of the client which the periodic notification will be sent.
        /// </summary>
        public string ClientPort
        {
            set
            {
                _eventSubscriptionObj.ClientPort = value;
            }
        }

        /// <summary>
        /// Sets the path of the client which the periodic notification will be sent.
        /// </summary>
        public string ClientRelativeUrl
        {
            set
            {
                _eventSubscriptionObj.ClientRelativeUrl = value;
            }
        }

        /// <summary>
        /// Sets the host name or fully qualified domain name (hostname) assigned to the client.
        /// </summary>
        public string Hostname
        {
            set
            {
                _eventSubscriptionObj.Hostname = value;
            }
        }

        /// <summary>
        /// Sets the client's IP address assigned to periodic notification.
        /// </summary>
        public string IpAddress
        {
            set
            {
                _eventSubscriptionObj.IpAddress = value;
            }
        }

        /// <summary>
        /// Sets the optional USB interface of the client to which the event message is sent.
        /// </summary>
        public string UsbInterface
        {
            set
            {
                _eventSubscriptionObj.UsbInterface = value;
            }
        }

        /// <summary>
        /// Sets the optional maximum time to spend retrying event delivery, in seconds.
        /// </summary>
        public string RetryDuration
        {
            set
            {
                _eventSubscriptionObj.RetryDuration = value;
            }
        }

        /// <summary>
        /// Sets the option to keep the subscription specifed in the POST even if the eventGenerator device is reset or loses power.
        /// </summary>
        public bool PersistSubscription
        {
            set
            {
                _eventSubscriptionObj.PersistSubscription = value;
            }
        }

        /// <summary>
        /// Sets the list of qualified events that are specified for periodic notification.
        /// </summary>
        public Category[] Events
        {
            set
            {
                _eventSubscriptionObj.Events = value;
            }
        }

        /// <summary>
        /// Sets the list of unqualified events that are specified for periodic notification.
        /// </summary>
        public UnqualifiedCategory[] UnqualifiedEvents
        {
            set
            {
                _eventSubscriptionObj.UnqualifiedEvents = value;
            }
        }
    }//end class
}//end namespace
