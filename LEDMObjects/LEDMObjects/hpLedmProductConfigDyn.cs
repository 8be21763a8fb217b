using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This class contains essential device identification and equipment description, including
    /// product name, serial number, and typical consumables information.  The Product Configuration
    /// Xml is defined by the Imaging Device Working Group (IDWG) and follows the schema provided
    /// by that group.
    /// </summary>
    public class hpLedmProductConfigDyn : LowEndDataModel
    {
        /// <summary>
        /// Version of the associated XML tree from this version of HPDeviceInfo.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05";
        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16";

        /// <summary>
        /// Each type here is paired with a case in the constructors' switch statements, which cast
        /// XmlTreeObject to ProductConfigDyn for V1 and to ProductConfigDyn2 for V2. Adding a type
        /// needs a matching version case and helper, or the helper field is left null.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = {
                                                                typeof(ProductConfigDyn), typeof(ProductConfigDyn2)
                                                            };

        /// <summary>
        /// Declared as ProductConfigDynHelper1 but holds a ProductConfigDynHelper2 for V2 trees.
        /// That assignment compiles only because ProductConfigDynHelper2 is assignable to
        /// ProductConfigDynHelper1. Every public member delegates here, so this field stays null
        /// when the device lacks the tree or only the default constructor ran, and any member
        /// access then throws NullReferenceException.
        /// </summary>
        private ProductConfigDynHelper1 _configTreeObj;

        /// <summary>
        /// For the creation of an empty XML tree
        /// </summary>
        public hpLedmProductConfigDyn()
        {
            Supported = true; //supported by default, set by top device config file for non-supported trees
            // Every other constructor chains here with this(), so Supported starts true and both
            // namespace versions are registered before the discovery checks and
            // DetermineBestTreeVersion run.
            RegisterVersions = new string[] {V1, V2};
        }


        /// <summary>
        /// Constructs a <code>hpLedmProductConfigDyn</code> object holding an empty tree of the
        /// best version supported by the device.
        /// </summary>		
        public hpLedmProductConfigDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // A null discovery tree is rejected with InvalidOperationException rather than
            // ArgumentNullException, so callers catching argument exceptions will not see it.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // GetType() gives the runtime type, so a subclass is looked up under its own type
            // rather than this one. When the device has no such tree, the object is returned
            // unsupported with no helper, and callers must check Supported before reading any
            // property.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // version and type discovery code added here
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // A null TreeTypeVersion means none of SupportedTreeTypes fits the device. That ends
            // in NotSupportedException, unlike a missing tree, which yields an unsupported object.
            if (TreeTypeVersion != null)
            {
                // Creates an empty instance of the chosen tree type holding no device data, for
                // callers that fill it through the setters and then call ExtractXmlData.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                // The helper wraps the XmlTreeObject instance just created, so reads and writes
                // through this class act on that same object.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _configTreeObj = new ProductConfigDynHelper1((ProductConfigDyn)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        // Stored in the ProductConfigDynHelper1-typed field, so calls through the
                        // field reach ProductConfigDynHelper2 code only for members it overrides.
                        _configTreeObj = new ProductConfigDynHelper2((ProductConfigDyn2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Builds the object from XML text. The discovery checks run before the null check on body,
        /// so a null body on a device without this tree returns an unsupported object instead of
        /// throwing.
        /// </summary>
        public hpLedmProductConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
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

            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            // version and type discovery code added here
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // Encodes the text as UTF-8 so it goes through the same DeserializeXmlIntoObject
                // path as the byte-array constructor. For example, the single character 'é'
                // becomes the two bytes 0xC3 0xA9.
                byte[] s = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                DeserializeXmlIntoObject(s, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _configTreeObj = new ProductConfigDynHelper1((ProductConfigDyn)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        _configTreeObj = new ProductConfigDynHelper2((ProductConfigDyn2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Builds the object from raw XML bytes. As in the string constructor, a null treeData is
        /// rejected only when the device has this tree.
        /// </summary>
        public hpLedmProductConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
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
                        _configTreeObj = new ProductConfigDynHelper1((ProductConfigDyn)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        _configTreeObj = new ProductConfigDynHelper2((ProductConfigDyn2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Retrieve the XML from the tree reader and writer object
        /// This is used to create another instance of the class from the same xml
        /// </summary>
        /// <returns>raw xml for current instance of the class</returns>
        public override String ExtractXmlData()
        {
            // PrepareXmlData is called on the helper first so that whatever it does to the tree is
            // included in the returned XML. Called after serializing, it would not affect the
            // result. On an unsupported instance this throws NullReferenceException.
            _configTreeObj.PrepareXmlData();
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// This returns the Formatter Number
        /// </summary>
        public string FormatterNumber
        {
            get { return _configTreeObj.FormatterNumber; }
        }

        /// <summary>
        /// This returns the Controller Number
        /// </summary>
        public string ControllerNumber
        {
            get { return _configTreeObj.ControllerNumber; }
        }

        /// <summary>
        /// This returns date of the firmware currently installed on the device
        /// </summary>
        public string FWVersionDate
        {
            get { return _configTreeObj.FWVersionDate; }
        }

        /// <summary>
        /// This returns base make and model for most devices, except for some the firmware will return
        /// a substring of the make and model. You will need to call MakeModelFirmwareDownload in those cases.
        /// </summary>
        public string MakeAndModelBase
        {
            get { return _configTreeObj.MakeAndModelBase; }
        }

        /// <summary>
        /// This returns the Make And Model
        /// </summary>
        public string MakeAndModel
        {
            get { return _configTreeObj.MakeAndModel; }
        }

        /// <summary>
        /// This returns the Make And Model That is used for firmware downloading.
        /// Generally, this will return the same thing as MakeAndModel.
        /// In the instance that it doesn't,
        /// there will be a piece of the makeandmodel absent or changed to a piece of the PFID (like Milan)
        /// In that case, we will still return the required part of the MakeAndModel,
        /// but it will be appended with the rest of the string, found in the PFID
        /// </summary>
        public string MakeAndModelFirmwareDownload
        {
            get { return _configTreeObj.MakeAndModelFirmwareDownload; }

        }

        /// <summary>
        /// This returns Product Number
        /// </summary>
        public string ProductNumber
        {
            get { return _configTreeObj.ProductNumber; }
        }

        /// <summary>
        /// This returns device UUID
        /// </summary>
        public string DeviceUuid
        {
            get { return _configTreeObj.DeviceUuid; }
        }

        /// <summary>
        /// This returns Serial Number
        /// </summary>
        public string SerialNumber
        {
            get { return _configTreeObj.SerialNumber; }
        }

        /// <summary>
        /// This returns the ServiceID, which is used in TrueColor-capable devices to
        /// classify the level of TrueColor supported on the device.
        /// </summary>
        public string ServiceId
        {
            get { return _configTreeObj.ServiceId; }
        }

        /// <summary>
        /// This returns the language (make and model might provide the same info. Check hpLedmProductID to be sure)
        /// </summary>
        public string Language
        {
            get { return _configTreeObj.Language; }
        }

        /// <summary>
        /// This method will get the Asset Number from a Product.
        /// If the are no Asset number, then it will return empty string.
        ///  
        /// </summary>
        public string AssetNumber
        {
            get { return _configTreeObj.AssetNumber; }
            // This and the other setters write through the helper into the tree object that
            // ExtractXmlData serializes.
            set { _configTreeObj.AssetNumber = value; }
        }

        /// <summary>
        /// This method will get the Company Name from a Printer.
        /// If the are no company name, then it will return empty string.
        /// </summary>
        public string CompanyName
        {
            get { return _configTreeObj.CompanyName; }
            set { _configTreeObj.CompanyName = value; }
        }

        /// <summary>
        /// This method will get the Contact Person from a Printer.
        /// If the are no contact person, then it will return empty string.
        /// </summary>
        public string ContactPerson
        {
            get { return _configTreeObj.ContactPerson; }
            set { _configTreeObj.ContactPerson = value; }
        }

        /// <summary>
        /// This method will get the Friendly Name from a Printer.
        /// If the are no friendly name, then it will return empty string.
        /// </summary>
        public string FriendlyName
        {
            get { return _configTreeObj.FriendlyName; }
            set { _configTreeObj.FriendlyName = value; }
        }   

        /// <summary>
        /// This method returns boolean if PowerOn Calibration value is specified.
        /// </summary>
        public bool PowerOnCalibrationSpecified
        {
            get { return _configTreeObj.PowerOnCalibrationSpecified; }
        }

        /// <summary>
        /// This method returns PowerOn Calibration value.
        /// </summary>
        public PowerOnCalibration PowerOnCalibration
        {
            get { return _configTreeObj.PowerOnCalibration; }
            set { _configTreeObj.PowerOnCalibration = value; }
        }

        /// <summary>
        /// Method to CHECK EngineCalibrationTimer element is specified in xml.
        /// If true, If present value of EngineCalibrationTimer element CAN BE RETRIEVED OR SET
        /// else Method will return an exception
        /// </summary>
        public bool EngineCalibrationTimerSpecified
        {
            get { return _configTreeObj.EngineCalibrationTimerSpecified; }
        }

        /// <summary>
        /// Method SETS and RETRIEVES value of the EngineCalibrationTimer element.
        /// Method will throw an XMLlException if The value is to be REtrived and
        /// EngineCalibrationTimer element is not specified.
        /// </summary>
        public EngineCalibrationTimer EngineCalibrationTimer
        {
            get { return _configTreeObj.EngineCalibrationTimer; }
            set { _configTreeObj.EngineCalibrationTimer = value; }
        }

        /// <summary>
        /// Method SETS and RETRIEVES value of the PowerSaveTimerOut element.
        /// Method will throw an XMLlException if The value is to be REtrived and
        /// PowerSaveTimerOut element is not specified.
        /// </summary>
        public string PowerSaveTimeout
        {
            get { return _configTreeObj.PowerSaveTimeout; }
            set { _configTreeObj.PowerSaveTimeout = value; }
        }

        /// <summary>
        /// Method to CHECK AutoOffTime element is specified in xml.
        /// If true, If present value of AutoOffTime element CAN BE RETRIEVED AND SET
        /// else Method will return an exception
        /// </summary>
        public bool AutoOffTimeSpecified
        {
            get { return _configTreeObj.AutoOffTimeSpecified; }
        }

        /// <summary>
        /// Method SETS and RETRIEVES value of the AutoOffTime element.
        /// Method will throw an XMLlException if The value is to be REtrived and
        /// AutoOffTime element is not specified.
        /// </summary>
        public AutoOffTime AutoOffTime
        {
            get { return _configTreeObj.AutoOffTime; }
            set { _configTreeObj.AutoOffTime = value; }
        }

        /// <summary>
        /// A query to determine if this printer supports duplex binding 
        /// (may or may explicitly be assigned a value)
        /// </summary>
        public bool DuplexBindingOptionSupported
        {
            // Returns the helper's DuplexBindingOptionSpecified flag, meaning whether that element
            // is specified, under the public name Supported.
            get { return _configTreeObj.DuplexBindingOptionSpecified; }
        }

        /// <summary>
        /// Gets and sets the DuplexBindingOption value
        /// </summary>
        public ImageEdgeBinding DuplexBindingOption
        {
            get { return _configTreeObj.DuplexBindingOption; }
            set { _configTreeObj.DuplexBindingOption = value; }
        }

        /// <summary>
        /// This method returns flag denoting whether Password Set Mode is enabled.
        /// </summary>
        public bool PasswordSetModeEnabled
        {
            get { return _configTreeObj.PasswordSetModeEnabled; }
        }

        /// <summary>
        /// This method returns flag denoting whether Restrict Color is enabled.
        /// </summary>
        public bool RestrictColorEnabled
        {
            get { return _configTreeObj.RestrictColorEnabled; }
        }

        /// <summary>
        /// Gets and sets enableManualFeedFlag.
        /// If true, ENABLE Manual Feed
        /// else DISABLE Manual Feed
        /// </summary>
        public bool ManualFeedEnabled
        {
            get { return _configTreeObj.ManualFeedEnabled; }
            set { _configTreeObj.ManualFeedEnabled = value; }
        }

        /// <summary>
        /// This method checks if Fax is supported on device
        /// </summary>
        public bool FaxSupported
        {
            get { return _configTreeObj.FaxSupported; }
        }

        /// <summary>
        /// This method returns flag denoting whether Fax is enabled. If fax is not supported
        /// it always returns false.
        /// </summary>
        public bool FaxEnabled
        {
            get { return _configTreeObj.FaxEnabled; }
        }

        /// <summary>
        /// Gets Consumable Out Override boolean. Indicates printer, alone or with another device in
        /// its system, has the ability to continue to print when trying to access a supply that is
        /// either out or not recommended.
        /// </summary>
        public bool ConsumableOutOverrideEnabled
        {
            get { return _configTreeObj.ConsumableOutOverrideEnabled; }
        }

        /// <summary>
        /// Returns MPACCO
        /// </summary>
        public bool MpaccoEnabled
        {
            get { return _configTreeObj.MpaccoEnabled; }
        }

        /// <summary>
        /// Returns Show IP on Control Panel (CP)
        /// </summary>
        public bool ShowIPOnCPEnabled
        {
            get { return _configTreeObj.ShowIPOnCPEnabled; }
            set { _configTreeObj.ShowIPOnCPEnabled = value; }
        }
        
        /// <summary>
        /// Gets DuplexEnabled boolean.
        /// </summary>
        public bool DuplexEnabled
        {
            get { return _configTreeObj.DuplexEnabled; }
            set { _configTreeObj.DuplexEnabled = value; }
        }

        /// <summary>
        /// Returns a list of those features that are on in the device
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            // Overrides the base member, so code holding a LowEndDataModel reads and writes the
            // features of this tree through the same helper.
            get { return _configTreeObj.EnabledFeatures; }
            set { _configTreeObj.EnabledFeatures = value; }
        }

        /// <summary>
        /// Indicates if the device provides EnabledFeatures within the config tree. No support by some
        /// derived devices (Ram driven).
        /// </summary>
        public override bool DoGetEnabledFeaturesFromDevice
        {
            get { return _configTreeObj.DoGetEnabledFeaturesFromDevice; }
        }

        /// <summary>
        /// Available memory of the device
        /// </summary>
        public string AvailableMemory
        {
            get { return _configTreeObj.AvailableMemory; }
        }

        /// <summary>
        /// Total memory of the device
        /// </summary>
        public string TotalMemory
        {
            get { return _configTreeObj.TotalMemory; }
        }

        /// <summary>
        /// Number of DIMMs provided in the device
        /// </summary>
        public int NumberOfDimms
        {
            get { return _configTreeObj.NumberOfDimms; }
        }

        /// <summary>
        /// Memory information of a particular DIMM (1 .. n) via the slot number
        /// </summary>
        /// <param name="slotNum">1 .. n</param>
        public MemoryInfo DimmInfo(int slotNum)
        {
            return _configTreeObj.DimmInfo(slotNum);
        }

        /// <summary>
        /// If set, device supports the alarmVolume feature
        /// </summary>
        public bool AlarmVolumeSupported { get { return _configTreeObj.AlarmVolumeSupported; } }

        /// <summary>
        /// Retrieve the alarmVolume setting. If not supported or not implemented AudioVolume.Unknown
        /// is returned, otherwise the supported value is returned.
        /// </summary>
        public AudioVolume AlarmVolume { get { return _configTreeObj.AlarmVolume; } }

        /// <summary>
        /// If set, device supports the keypressVolume feature
        /// </summary>
        public bool KeyPressVolumeSupported { get { return _configTreeObj.KeyPressVolumeSupported; } }

        /// <summary>
        /// Retrieve the keypressVolume setting. If not supported or not implemented AudioVolume.Unknown
        /// is returned, otherwise the supported value is returned.
        /// </summary>
        public AudioVolume KeyPressVolume { get { return _configTreeObj.KeyPressVolume; } }

        /// <summary>
        /// This method will return an email address from Email Directory.
        /// </summary>
        /// <param name="position">This is position entry starting from one.</param>
        /// <returns>email address.</returns>
        public string GetEmailAddress(int position)
        {
            return _configTreeObj.GetEmailAddress(position);
        }

        /// <summary>
        /// This method will set the email address of the Email Directory of the Printer.
        /// </summary>
        /// <param name="emailAddress">email address.</param>
        /// <param name="position">position entry in the email directory.</param>
        public void SetEmailAddress(string emailAddress, int position)
        {
            _configTreeObj.SetEmailAddress(emailAddress, position);
        }
    }
}
