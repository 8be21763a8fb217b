using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{

    /// <summary>
    /// This class contains the ability to control the product status functionality on the device.
    /// </summary>
    public class hpLedmProductStatusCap : LowEndDataModel
    {
        /// <summary>
        /// Version of the associated XML tree from this version of HPDeviceInfo.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31";

        /// <summary>
        /// Only one tree type is listed, and the constructor's switch has a single V1 case that
        /// casts XmlTreeObject to ProductStatusCap.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = {
                                                                typeof(ProductStatusCap)
                                                            };
        /// <summary>
        /// Stays null when the device lacks this tree or only the default constructor ran. Every
        /// property then throws NullReferenceException, so check Supported first.
        /// </summary>
        private ProductStatusCapHelper1 _statusTreeObj;

        /// <summary>
        /// For the creation of an empty XML tree
        /// </summary>
        public hpLedmProductStatusCap()
        {
            Supported = true; //supported by default, set by top device config file for non-supported trees
            // Runs through this() before the discovery checks in the byte-array constructor, so
            // Supported starts true and V1 is registered first.
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// This is the only constructor that fills the tree. A null discoveryTree throws
        /// InvalidOperationException. On a device without this tree the object is returned
        /// unsupported before treeData is checked, so a null treeData is accepted in that case.
        /// </summary>
        public hpLedmProductStatusCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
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

            // Both TreeTypeVersion and its TreeType must be set, otherwise NotSupportedException
            // is thrown.
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _statusTreeObj = new ProductStatusCapHelper1((ProductStatusCap)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductStatusCap tree not supported");
            }
        }

        /// <summary>
        /// Retrieve the XML from the tree reader and writer object
        /// This is used to create another instance of the class from the same xml
        /// </summary>
        /// <returns>raw xml for current instance of the class</returns>
        public override String ExtractXmlData()
        {
            // This capability tree is read-only here: the method always throws a plain Exception,
            // the class has no setters, and an instance cannot be copied by serializing it.
            throw new Exception("set operation not supported with ProductStatusCap");

        }

        /// <summary>
        /// This method returns the list of StatusCategories supported by the device, e.g. online,
        /// busy, ready....
        /// </summary>
        public StatusCategory[] StatusCategorySupport
        {
            get { return _statusTreeObj.StatusCategorySupport; }
        }


        /// <summary>
        /// This returns the XSD Primitive_t xml schema type value for the LocStrings
        /// </summary>
        public int LocStringStringLength
        {
            get { return _statusTreeObj.LocStringStringLength; }
        }

        /// <summary>
        /// This returns the XSD Primitive_t xml schema type value for the EnglishStrings
        /// </summary>
        public int EnglishStringStringLength
        {
            get { return _statusTreeObj.EnglishStringStringLength; }
        }

        /// <summary>
        /// This method returns the the range of string id supported by the device. Each key is the
        /// name of the catalog language and each value is a string [start, end, increment] e.g.,
        /// "en", "1-3000" would support sequence numbers between 1 and 3000 where every 10th message
        /// ("1-3000/10") would also be supported. If a catalog language isn't listed then it is not
        /// supported.
        /// </summary>
        public Hashtable StringIdSupport
        {
            // Reads the helper's StringIdRange under the public name StringIdSupport. Hashtable
            // keys and values are untyped objects and its enumeration order is not defined, so
            // callers must cast and must not rely on the order of ranges.
            get { return _statusTreeObj.StringIdRange; }
        }

        /// <summary>
        /// This method returns the the range of modification numbers supported by the device
        /// The modification number is used if the device internal status messages have changed and is used
        /// as a trigger for a client to know that they need to gather new information about the device changes.
        /// </summary>
        public Hashtable ModificationNumberRange
        {
            // Same untyped, unordered Hashtable as StringIdSupport, so cast each key and value
            // when reading.
            get { return _statusTreeObj.ModificationNumberRange; }
        }

        /// <summary>
        /// This method returns the the occurrences of DeviceWarningStatusAlertIdSupport supported by the device.
        /// Each device status alert is specified (size, type, and output bin)
        /// along with the severity of the alert (when the particular devict status alert itself is
        /// relevant) e.g., "CategoryOther-Called-CategoryInput-CategoryManual-4X6-Plain". 
        /// </summary>
        public ProductStatusAlertID[] DeviceWarningStatusAlertIdSupport
        {
            get { return _statusTreeObj.DeviceWarningStatusAlertIdSupport; }
        }

        /// <summary>
        /// This method returns the the occurrences DeviceErrorStatusAlertIdSupport supported by the device.
        /// Each device status alert is specified (size, type, and output bin)
        /// along with the severity of the alert (when the particular devict status alert itself is
        /// relevant) e.g., "CategoryOther-Called-CategoryInput-CategoryManual-4X6-Plain". 
        /// </summary>
        public ProductStatusAlertID[] DeviceErrorStatusAlertIdSupport
        {
            get { return _statusTreeObj.DeviceErrorStatusAlertIdSupport; }
        }

        /// <summary>
        /// This method returns the the occurrences of ConsumableWarningStatusAlertIdSupport supported by the device.
        /// Each device status alert is specified (colors, severity, and impacted subunits)
        /// along with the severity of the alert (when the particular devict status alert itself is
        /// relevant) e.g., "CategoryMarkersCategoryMediaPathYellowCyanBlue". 
        /// </summary>
        public ProductStatusAlertID[] ConsumableWarningStatusAlertIdSupport
        {
            get { return _statusTreeObj.ConsumableWarningStatusAlertIdSupport; }
        }

        /// <summary>
        /// This method returns the the occurrences of ConsumableErrorStatusAlertIdSupport supported by the device.
        /// Each device status alert is specified (colors, severity, and impacted subunits)
        /// along with the severity of the alert (when the particular devict status alert itself is
        /// relevant) e.g., "CategoryMarkersCategoryMediaPathYellowCyanBlue". 
        /// </summary>
        public ProductStatusAlertID[] ConsumableErrorStatusAlertIdSupport
        {
            get { return _statusTreeObj.ConsumableErrorStatusAlertIdSupport; }
        }

        /// <summary>
        /// This method returns the the range of sequence numbers supported by the device
        /// The sequence number should change whenever the status of the printer changes.
        /// If the printer provides history of status over time the sequence number can be
        /// used to determine which entries are new and which entries should be discarded.
        /// </summary>
        public Hashtable SequenceNumberRange
        {
            // Same untyped, unordered Hashtable as the other range members of this class.
            get { return _statusTreeObj.SequenceNumberRange; }
        }

        /// <summary>
        /// This method returns in effect what levels of severity are supported by the device
        /// </summary>
        public Severity[] SeveritySupport
        {
            get { return _statusTreeObj.SeveritySupport; }
        }

        /// <summary>
        /// This method returns in effect what the list of marker colors are supported by the device
        /// </summary>
        public string[] AlertDetailsMarkerColorSupport
        {
            get { return _statusTreeObj.AlertDetailsMarkerColorSupport; }
        }


        /// <summary>
        /// This returns the XSD Primitive_t xml schema type value for the ErrorCodes
        /// </summary>
        public int AlertDetailsErrorCodeStringLength
        {
            get { return _statusTreeObj.AlertDetailsErrorCodeStringLength; }
        }

        public AlertDetailsDoorCoverLocation[] AlertDetailsDoorCoverLocationSupport
        {
            get { return _statusTreeObj.AlertDetailsDoorCoverLocationSupport; }
        }

        public AlertDetailsJamLocation[] AlertDetailsJamLocationSupport
        {
            get { return _statusTreeObj.AlertDetailsJamLocationSupport; }
        }
        public AlertDetailsInputBin[] AlertDetailsInputBinSupport
        {
            get { return _statusTreeObj.AlertDetailsInputBinSupport; }
        }
        public AlertDetailsMediaSize[] AlertDetailsMediaSizeSupport
        {
            get { return _statusTreeObj.AlertDetailsMediaSizeSupport; }
        }
        public AlertDetailsMediaType[] AlertDetailsMediaTypeSupport
        {
            get { return _statusTreeObj.AlertDetailsMediaTypeSupport; }
        }

        public AlertDetailsOutputBin[] AlertDetailsOutputBinSupport
        {
            get { return _statusTreeObj.AlertDetailsOutputBinSupport; }
        }
    }
}
