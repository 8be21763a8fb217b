using System;
using Com.HP.HPXML.DD.LEDMObjects.ShopForSupplies;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This shop for supplies data model is here for backward compability 
    /// for customers who are using the commandDevice API with supplies commands.
    /// And in new printers the supplies commands are not available.
    /// Company is using commandDevice to send shopForSupplies request. If a 
    /// ShopForSuppliesRequest xml object can be found on a printer, this 
    /// data model can be used to control that ShopForSuppliesRequest object.
    /// </summary>
    public class hpLedmShopForSupplies : LowEndDataModel
    {
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/ljs/shopforsuppliesrequest/2007/11/07";
        // array of types that represent xml tree objects that this class supports
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(ShopForSuppliesRequest) };

        #region Fields (1)
        private ShopForSuppliesHelper1 _shopForSuppliesRequestObj; // helper

        #endregion Fields

        #region Constructors (3)
        /// <summary>
        /// Constructor for the class.
        /// </summary>
        public hpLedmShopForSupplies()
        {
            // A model starts as supported. The data constructor clears this when the discovery
            // tree lacks ShopForSuppliesRequest.
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="treeData">ShopForSuppliesRequest data.</param>
        /// <param name="discoveryTree">Discovery tree.</param>
        public hpLedmShopForSupplies(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // When unsupported, no helper is made and setting Referrer throws, so check Supported
            // first.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
            }
            else
            {
                // Only null is rejected. An empty array still reaches deserialization.
                if (treeData == null)
                {
                    throw new InvalidOperationException("treeData parameter cannot be null");
                }

                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                    // Only V1 creates a helper. Other versions leave it null even though the data
                    // was deserialized.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _shopForSuppliesRequestObj = new ShopForSuppliesHelper1((ShopForSuppliesRequest)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of ShopForSupplies tree not supported");
                }
            }
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Serializes XmlTreeObject at the time of the call, so set Referrer before calling this.
        /// </summary>
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }
        #endregion

        #region Properties (1)

        /// <summary>
        /// Sets the Referrer.
        /// </summary>
        public string Referrer
        {
            // Write-only: there is no getter, and the value goes straight to the helper.
            set { _shopForSuppliesRequestObj.Referrer = value; }
        }
        #endregion Properties

    }
}
