namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Lifetime;
    using System.Runtime.Remoting.Channels;
    using Com.HP.HPXML.DD.LEDMObjects.Eventing;
    
    
    /// <summary>
    ///This class defines the hpLedmSubscriptionList tree.
    ///The root of the tree is "SubscriptionList".
    ///The classes in Eventing folder are used to define this tree.
    ///06/15/06 - V1 works with firmware versions 04.420 and above with parser _ver = V04
    ///</summary>
    public class hpLedmSubscriptionList : LowEndDataModel
    {
        
        /// <summary>
        /// Schema namespace of the only SubscriptionList version this class registers.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";
        
        /// <summary>
        /// Null when the device lacks the tree or a non-V1 version matched. Both members below then
        /// throw NullReferenceException.
        /// </summary>
        private SubscriptionListHelper1 _subscriptionListObj;
        
        private static readonly Type[] SupportedTreeTypes = 
            {
                typeof(Com.HP.HPXML.DD.LEDMObjects.Eventing.SubscriptionList), 
            };
        
        public hpLedmSubscriptionList()
        {
            this.Supported = true;
            this.RegisterVersions = new string[] {V1};
        }
        
        public hpLedmSubscriptionList(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : 
                this()
        {
            if ((discoveryTree == null))
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // A missing tree gives Supported false and no helper, so check Supported before
            // reading subscriptions.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                if ((treeData == null))
                {
                    throw new System.InvalidOperationException("treeData parameter cannot be null");
                }
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (((this.TreeTypeVersion != null) 
                            && (this.TreeTypeVersion.TreeType != null)))
                {
                    this.DeserializeXmlIntoObject(treeData, this.TreeTypeVersion.TreeType);
                    switch (this.TreeTypeVersion.Version) {
                        case LowEndDataModel.LEDMVersion.V1:
                            _subscriptionListObj = new SubscriptionListHelper1(((Com.HP.HPXML.DD.LEDMObjects.Eventing.SubscriptionList)(this.XmlTreeObject)));
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of SubscriptionList tree not supported");
                }
            }
        }
        
        /// <summary>
        /// The subscription list is read-only here, so every call throws.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new System.Exception("set operation not supported with SubscriptionList");
        }
        
        /// <summary>
        ///Access the list of active subscriptions.  The number of entries is a head we ignore.  Note the array size is changeable by the programmer here.
        ///</summary>
        public Com.HP.HPXML.DD.LEDMObjects.Eventing.EventSubscription[] SubscriptionList
        {
            get
            {
                // Reaches through the helper's SubscriptionList to its Subscription array; the
                // entry count element is not read.
                return _subscriptionListObj.SubscriptionList.Subscription;
            }
        }
        
        /// <summary>
        ///For a particular subscription ID, return the subscription Details. This is a wrapper function calling the SubscriptionListHelper.GetSubscription() function
        ///</summary>
        /// <param name="subscriptionID">
        ///</param>
        public SubscriptionDetails GetSubscription(string subscriptionID)
        {
            // Lookup is delegated unchanged. What an unknown or null ID returns is decided by the
            // helper.
            return this._subscriptionListObj.GetSubscription(subscriptionID);
        }
    }
}
