using System;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Event capabilities object.
    /// </summary>
    public class hpLedmEventCapabilities : LowEndDataModel
    {
        //event capabilities object
        private EventCapabilitiesHelper1 _eventCapObj = null;

        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";

        //this tree type's helper objects do not have constructors that take a discovery tree object do not add more
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(EventCapabilities) };

        public hpLedmEventCapabilities()
            : base()
        {
            Supported = true;

            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor.  Builds the object from data read from the device.
        /// </summary>
        /// <param name="treeData">The tree data read from the device.</param>
        /// <param name="discoveryTree">The devices discovery tree object.</param>
        public hpLedmEventCapabilities(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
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
                        _eventCapObj = new EventCapabilitiesHelper1((EventCapabilities)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of EventCapabilities tree not supported");
            }
        }

        /// <summary>
        /// The XML representation of the object.  Not supported for this object.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new NotSupportedException("This method is not supported for EventCapabilities");
        }

        /// <summary>
        /// Retrieves the list of supported qualified event categories and some event names.  
        /// </summary>
        public Category[] SupportedEventList
        {
            get
            {
                return _eventCapObj.SupportedEventList;
            }
        }

        /// <summary>
        /// Retrieves the list of supported unqualified event categories and some event names.
        /// </summary>
        public UnqualifiedCategory[] SupportedUnqualifiedEventList
        {
            get
            {
                return _eventCapObj.SupportedUnqualifiedEventList;
            }
        }

        /// <summary>
        /// Retrieves the list of delivery options.
        /// </summary>
        public DeliveryOption[] DeliveryOptionList
        {
            get
            {
                return _eventCapObj.DeliveryOptionList;
            }
        }

        /// <summary>
        /// Retrieves the maximum retry duration, in seconds.
        /// </summary>
        public int MaxRetryDuration
        {
            get
            {
                return _eventCapObj.MaxRetryDuration;
            }
        }

        /// <summary>
        /// Retrieves the maximum number of persistent subscriptions that is supported.
        /// </summary>
        public int MaxPersistentSubscriptions
        {
            get
            {
                return _eventCapObj.MaxPersistentSubscriptions;
            }
        }

        /// <summary>
        /// Retrieves the maximum length of the client URL callback.
        /// </summary>
        public int ClientURLMaxSize
        {
            get
            {
                return _eventCapObj.ClientURLMaxSize;
            }
        }

        /// <summary>
        /// If the printer supports subscribing to a list of multiple events.
        /// </summary>
        public bool IsEventSubscribeListSupported
        {
            get
            {
                return _eventCapObj.IsEventSubscribeListSupported;
            }
        }
    }//end class
}//end namespace
