using System;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects {
    /// <summary>
    /// Accessor class for the event subscription tree.  The event subscription tree is the representation of the data
    /// an LEDM device holds when a client subscribes to be information through eventing
    /// </summary>
    public class hpLedmEventSubscription : LowEndDataModel {

        /// <summary>
        /// Null until the V1 case of the byte[] constructor assigns it; the parameterless
        /// constructor never sets it.
        /// </summary>
        private EventSubscriptionHelper1 _eventSubscriptionObj;

        /// <summary>
        /// Create an hpLedmEventSubscription object with no underlying XML document
        /// </summary>
        public hpLedmEventSubscription() {
            // The byte[] constructor chains here, so V1 is registered before its version lookup
            // runs.
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Create an hpLedmEventSubscription object from an already existing XML document.  The XML document in this
        /// case is the information that is sent to an LEDM server when this client subscribes to event information.
        /// Since the tree still exists, the object will be created without downloading the document from the LEDM
        /// device.
        /// </summary>
        /// <param name="treeData">XML document in byte array format</param>
        public hpLedmEventSubscription(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this() {
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(typeof(hpLedmSubscriptionList)) == false) {
                // the subscription list does not exists, so the subscription will also not exist
                Supported = false;
                // Leaves the helper null, so none of the read-only properties below can be used on
                // an object that takes this path.
                return;
            }
            else if (treeData == null) {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }
            // The version choice is given V1 and EventSubscription directly instead of the
            // discovery tree.
            DetermineBestTreeVersion(V1, typeof(EventSubscription));

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null) {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        // The cast holds because EventSubscription is the only type passed to the
                        // version lookup above.
                        _eventSubscriptionObj = new EventSubscriptionHelper1((EventSubscription)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of EventSubscription tree not supported");
            }
        }

        /// <summary>
        /// Output the tree XML into a string so it can be manipulated without the use of the .NET libraries
        /// </summary>
        public override string ExtractXmlData() {
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Every member is get-only, so this object only reflects the document it was built from.
        /// </summary>
        public ProtocolType ProtocolType {
            get {
                return _eventSubscriptionObj.ProtocolType;
            }
        }
        public bool ProtocolTypeSupported {
            get {
                return _eventSubscriptionObj.ProtocolTypeSupported;
            }
        }
        public string ClientPort {
            get {
                return _eventSubscriptionObj.ClientPort;
            }
        }
        public string ClientRelativeUrl {
            get {
                return _eventSubscriptionObj.ClientRelativeUrl;
            }
        }
        public string Hostname {
            get {
                return _eventSubscriptionObj.Hostname;
            }
        }
        public string IpAddress {
            get {
                return _eventSubscriptionObj.IpAddress;
            }
        }
        public string UsbInterface {
            get {
                return _eventSubscriptionObj.UsbInterface;
            }
        }
        public string RetryDuration {
            get {
                return _eventSubscriptionObj.RetryDuration;
            }
        }

        /// <summary>LEDM document version for this tree</summary>
        static private readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";
        /// <summary>document types that this tree knows how to deserialize into an object</summary>
        static private readonly Type[] SupportedTreeTypes = new Type[] {typeof(EventSubscription)};
    }
}
