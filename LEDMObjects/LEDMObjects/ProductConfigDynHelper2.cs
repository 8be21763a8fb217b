using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This helper class deals with ProductConfigDyn2 Service.
    /// The implementation for a feature or function in this class
    /// may recursively call itself or other features or functions to
    /// complete the work.
    /// </summary>
    public class ProductConfigDynHelper2 : ProductConfigDynHelper1
    {
        /// <summary>
        /// LedmObject for the ProductConfigDyn tree.
        /// </summary>
        private ProductConfigDyn2 _configTreeObj;

        /// <summary>
        /// This is the constructor for the ProductConfigDynHelper2 Helper class.
        /// This constructor takes the LedmObject for ProductConfigDyn tree as its input.
        /// Various other overloaded constructor may be written for ProductConfigDynHelper2 class
        /// to meet the needs of a specific feature/function which may have multiple entities
        /// other than ProductConfigDynHelper2 LedmObject as its input.
        /// </summary>
        /// <param name="configTreeObj">This is LedmObject for ProductConfigDyn2 tree.</param>
        public ProductConfigDynHelper2(ProductConfigDyn2 configTreeObj)
            : base(configTreeObj)
        {
            _configTreeObj = configTreeObj;	// Tree Managers
        }

        /// <summary>
        /// This is Helper method for ProductConfigDynHelper2 class to prepare the XML data.
        /// This method should be called by the feature/function's API before doing
        /// the manipulation on the data in ProductConfigDyn2 tree.
        /// </summary>
        public override void PrepareXmlData()
        {
        }

        #region Attributes

        /// <summary>
        /// This attribute refers to Locale property of ProductConfig2
        /// </summary>
        public override string Language
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null && _configTreeObj.ProductSettings2.ProductLanguage != null)
                {
                    return _configTreeObj.ProductSettings2.ProductLanguage.DeviceLanguage;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Implementation of AssetNumber attribute for V2.0
        /// </summary>
        public override string AssetNumber
        {
            get
            {
                // Check for ProductAssetNumber
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.AssetNumber;
                }
                else
                    return null;
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }
                _configTreeObj.ProductSettings2.AssetNumber = value;
            }
        }

        /// <summary>
        /// Implementation of CompanyName attribute for V2.0
        /// </summary>
        public override string CompanyName
        {
            get
            {
                // Check for CompanyName
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.CompanyName;
                }
                else
                    return null;
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }
                _configTreeObj.ProductSettings2.CompanyName = value;
            }
        }

        /// <summary>
        /// Implementation of ContactPerson attribute for V2.0
        /// </summary>
        public override string ContactPerson
        {
            get
            {
                // Check for ContactPerson
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.CompanyContact;
                }
                else
                    return null;
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }
                _configTreeObj.ProductSettings2.CompanyContact = value;
            }
        }

        /// <summary>
        /// Implementation of FriendlyName attribute for V2.0
        /// </summary>
        public override string FriendlyName
        {
            get
            {
                // Check for FriendlyName
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.FriendlyName;
                }
                else
                    return null;
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }
                _configTreeObj.ProductSettings2.FriendlyName = value;
            }
        }

        /// <summary>
        /// Implementation of PowerOnCalibration Specified attribute for V2.0
        /// </summary>
        public override bool PowerOnCalibrationSpecified
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.PowerOnCalibrationSpecified;
                }
                return false;
            }
        }

        /// <summary>
        /// Implementation of PowerOnCalibration attribute for V2.0
        /// </summary>
        public override PowerOnCalibration PowerOnCalibration
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null)
                {
                    // Check whether PowerOnCalibration is specified or not and then return
                    if (_configTreeObj.ProductSettings2.PowerOnCalibrationSpecified)
                    {
                        return _configTreeObj.ProductSettings2.PowerOnCalibration;
                    }
                }
                throw new System.IO.InvalidDataException("PowerOnCalibration is not supported");
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }

                _configTreeObj.ProductSettings2.PowerOnCalibration = value;
                _configTreeObj.ProductSettings2.PowerOnCalibrationSpecified = true;
            }
        }

        /// <summary>
        /// Implementation of EngineCalibrationTimer Specified attribute for V2.0
        /// </summary>
        public override bool EngineCalibrationTimerSpecified
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.EngineCalibrationTimerSpecified;
                }
                return false;
            }
        }

        /// <summary>
        /// Implementation of EngineCalibrationTimer attribute for V2.0
        /// </summary>
        public override EngineCalibrationTimer EngineCalibrationTimer
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null)
                {
                    // Check whether EngineCalibrationTimer is specified or not and then return
                    if (_configTreeObj.ProductSettings2.EngineCalibrationTimerSpecified)
                    {
                        return _configTreeObj.ProductSettings2.EngineCalibrationTimer;
                    }
                }
                throw new System.IO.InvalidDataException("EngineCalibrationTimer is not supported");
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }

                _configTreeObj.ProductSettings2.EngineCalibrationTimer = value;
                _configTreeObj.ProductSettings2.EngineCalibrationTimerSpecified = true;
            }
        }

        /// <summary>
        /// Implementation of PowerSaveTimeout attribute for V2.0
        /// </summary>
        public override string PowerSaveTimeout
        {
            get
            {
                // Check for PowerSaveTimeout
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.PowerSaveTimeout;
                }
                else
                    return null;
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }
                _configTreeObj.ProductSettings2.PowerSaveTimeout = value;
            }
        }

        /// <summary>
        /// Implementation of AutoOffTime Specified attribute for V2.0
        /// </summary>
        public override bool AutoOffTimeSpecified
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.AutoOffTimeSpecified;
                }
                return false;
            }
        }

        /// <summary>
        /// Implementation of AutoOffTime attribute for V2.0
        /// </summary>
        public override AutoOffTime AutoOffTime
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null)
                {
                    // Check whether AutoOffTime is specified or not and then return
                    if (_configTreeObj.ProductSettings2.AutoOffTimeSpecified)
                    {
                        return _configTreeObj.ProductSettings2.AutoOffTime;
                    }
                }
                throw new System.IO.InvalidDataException("AutoOffTime is not supported");
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }

                _configTreeObj.ProductSettings2.AutoOffTime = value;
                _configTreeObj.ProductSettings2.AutoOffTimeSpecified = true;
            }
        }

        /// <summary>
        /// Implementation of DuplexBindingOption Specified attribute for V2.0
        /// </summary>
        public override bool DuplexBindingOptionSpecified
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null)
                {
                    return _configTreeObj.ProductSettings2.DuplexBindingOptionSpecified;
                }
                return false;
            }
        }

        /// <summary>
        /// Implementation of DuplexBindingOption attribute for V2.0
        /// </summary>
        public override ImageEdgeBinding DuplexBindingOption
        {
            get
            {
                if (_configTreeObj.ProductSettings2 != null)
                {
                    // Check whether DuplexBindingOption is specified or not and then return
                    if (_configTreeObj.ProductSettings2.DuplexBindingOptionSpecified)
                    {
                        return _configTreeObj.ProductSettings2.DuplexBindingOption;
                    }
                }
                throw new System.IO.InvalidDataException("DuplexBindingOption is not supported");
            }

            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }

                _configTreeObj.ProductSettings2.DuplexBindingOptionSpecified = true;
                _configTreeObj.ProductSettings2.DuplexBindingOption = value;
            }
        }

        /// <summary>
        /// This attribute is not supported in CP2.0
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get
            {
                throw new NotSupportedException("EnabledFeatures not supported in LEDM version 1.1. " +
                    "Use dd:EnableDisable type for each feature element instead");
            }
            set
            {
                throw new NotSupportedException("EnabledFeatures not supported in LEDM version 1.1. " +
                    "Use dd:EnableDisable type for each feature element instead");
            }
        }

        /// <summary>
        /// This attribute refers to Password Status
        /// </summary>
        public override bool PasswordSetModeEnabled
        {
            get
            {
                if ((_configTreeObj.ProductInformation.PasswordStatusSpecified) &&
                    (_configTreeObj.ProductInformation.PasswordStatus == PasswordStatus.set))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Implementation of ShowIPOnCPEnabled attribute for V2.0
        /// </summary>
        public override bool ShowIPOnCPEnabled
        {
            get
            {
                if ((_configTreeObj.ProductSettings2.ShowIPAddressSpecified) &&
                    (_configTreeObj.ProductSettings2.ShowIPAddress == ShowIPAddress.auto))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }
                // Check for true/false
                if (value == true)
                {
                    _configTreeObj.ProductSettings2.ShowIPAddress = ShowIPAddress.auto;
                }
                else
                {
                    _configTreeObj.ProductSettings2.ShowIPAddress = ShowIPAddress.off;
                }
                _configTreeObj.ProductSettings2.ShowIPAddressSpecified = true;
            }
        }

        /// <summary>
        /// Implementation of RestrictColorEnabled attribute for V2.0
        /// </summary>
        public override bool RestrictColorEnabled
        {
            get
            {
                if ((_configTreeObj.ProductSettings2.RestrictColorSpecified) &&
                    (_configTreeObj.ProductSettings2.RestrictColor == EnableDisable.enabled))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Implementation of ManualFeedEnabled attribute for V2.0
        /// </summary>
        public override bool ManualFeedEnabled
        {
            get
            {
                if ((_configTreeObj.ProductSettings2.ManualFeedSpecified) &&
                    (_configTreeObj.ProductSettings2.ManualFeed == EnableDisable.enabled))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }
                // Check for true/false
                if (value == true)
                {
                    _configTreeObj.ProductSettings2.ManualFeed = EnableDisable.enabled;
                }
                else
                {
                    _configTreeObj.ProductSettings2.ManualFeed = EnableDisable.disabled;
                }
                _configTreeObj.ProductSettings2.ManualFeedSpecified = true;

            }
        }

        /// <summary>
        /// Implementation of FaxSupported attribute for V2.0
        /// </summary>
        public override bool FaxSupported
        {
            get
            {
                return _configTreeObj.ProductSettings2.FaxSpecified;
            }
        }

        /// <summary>
        /// Implementation of FaxEnabled attribute for V2.0
        /// </summary>
        public override bool FaxEnabled
        {
            get
            {
                if ((_configTreeObj.ProductSettings2.FaxSpecified) &&
                    (_configTreeObj.ProductSettings2.Fax == Fax.Yes))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Implementation of ConsumableOutOverrideEnabled attribute for V2.0
        /// </summary>
        public override bool ConsumableOutOverrideEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Implementation of MpaccoEnabled attribute for V2.0
        /// </summary>
        public override bool MpaccoEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Implementation of DuplexEnabled attribute for V2.0
        /// </summary>
        public override bool DuplexEnabled
        {
            get
            {
                if ((_configTreeObj.ProductSettings2.DuplexSpecified) &&
                    (_configTreeObj.ProductSettings2.Duplex == EnableDisable.enabled))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (_configTreeObj.ProductSettings2 == null)
                {
                    _configTreeObj.ProductSettings2 = new ProductSettings2();
                }
                // Check for true/false
                if (value == true)
                {
                    _configTreeObj.ProductSettings2.Duplex = EnableDisable.enabled;
                }
                else
                {
                    _configTreeObj.ProductSettings2.Duplex = EnableDisable.disabled;
                }
                _configTreeObj.ProductSettings2.DuplexSpecified = true;

            }
        }

        /// <summary>
        /// Implementation of AlarmVolumeSupported attribute for V2.0
        /// </summary>
        public override bool AlarmVolumeSupported
        {
            get
            {
                return _configTreeObj.ProductSettings2.AlarmVolumeSpecified;
            }
        }

        /// <summary>
        /// Implementation of AlarmVolume attribute for V2.0
        /// </summary>
        public override AudioVolume AlarmVolume
        {
            get
            {
                if (AlarmVolumeSupported)
                {
                    return _configTreeObj.ProductSettings2.AlarmVolume;
                }
                else
                    throw new NotSupportedException("AlarmVolume not supported");
            }
        }

        /// <summary>
        /// Implementation of KeyPressVolumeSupported attribute for V2.0
        /// </summary>
        public override bool KeyPressVolumeSupported
        {
            get
            {
                return _configTreeObj.ProductSettings2.KeyPressVolumeSpecified;
            }
        }

        /// <summary>
        /// Implementation of KeyPressVolume attribute for V2.0
        /// </summary>
        public override AudioVolume KeyPressVolume
        {
            get
            {
                if (KeyPressVolumeSupported)
                {
                    return _configTreeObj.ProductSettings2.KeyPressVolume;
                }
                else
                    throw new NotSupportedException("KeyPressVolume not supported");
            }
        }

        #endregion
    }
}
