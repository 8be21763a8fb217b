using System;
using System.Collections;
using System.Collections.Generic;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This class contains the ability to control the product status functionality on the device.
    /// </summary>
    public class hpLedmProductStatusDyn : LowEndDataModel
    {
        /// <summary>
        /// Version of the associated XML tree from this version of HPDeviceInfo.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31";

        private static readonly Type[] SupportedTreeTypes = {
                                                                typeof(ProductStatusDyn)
                                                            };
        /// <summary>
        /// Stays null when the device lacks this tree or only the default constructor ran, and
        /// every property then throws NullReferenceException.
        /// </summary>
        private ProductStatusDynHelper1 _statusTreeObj;

        /// <summary>
        /// For the creation of an empty XML tree
        /// </summary>
        public hpLedmProductStatusDyn()
        {
            Supported = true; //supported by default, set by top device config file for non-supported trees
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// A null discoveryTree throws InvalidOperationException. A missing tree returns an
        /// unsupported object before treeData is checked.
        /// </summary>
        public hpLedmProductStatusDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // version and type discovery code added here
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _statusTreeObj = new ProductStatusDynHelper1((ProductStatusDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductStatusDyn tree not supported");
            }
        }

        /// <summary>
        /// Retrieve the XML from the tree reader and writer object
        /// This is used to create another instance of the class from the same xml
        /// </summary>
        /// <returns>raw xml for current instance of the class</returns>
        public override String ExtractXmlData()
        {
            // Always throws a plain Exception, so this status tree cannot be serialized back out.
            throw new Exception("set operation not supported with ProductStatusDyn");

        }

        /// <summary>
        /// This method returns the list of status entries currently present in the device.
        /// </summary>
        public ArrayList StatusEntries
        {
            // The entries come in two forms: an untyped ArrayList whose items must be cast, and
            // the typed List below.
            get { return _statusTreeObj.StatusEntries; }
        }

        /// <summary>
        /// This method returns the list of status entries (LIST) currently present in the device.
        /// </summary>
        public List<ProductStatusDetails> StatusEntryList
        {
            get { return _statusTreeObj.StatusEntryList; }
        }

        /// <summary>
        /// This method returns the modification number currently applied to the status messages.
        /// This will change only when new catalog language files have been uploaded.
        /// </summary>
        public string ModificationNumber
        {
            get { return _statusTreeObj.ModificationNumber; }
        }

        /// <summary>
        /// Returns the alert table for the printer.
        /// </summary>
        public Alert[] AlertTable
        {
            get { return _statusTreeObj.AlertTable; }
        }
    }
}
