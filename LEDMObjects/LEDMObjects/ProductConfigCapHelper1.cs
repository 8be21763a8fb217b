/*
 * Reads capability limits and supported values out of a ProductConfigCap tree without changing it.
 * Most properties go straight to one branch of the tree: ProductInformationCap,
 * ProductSettingsCap, MemoryCap or EmailAlertsCap. Each then returns a stored array, passes an
 * element to the base GetStringLength or GetRange, or tests the SupportedFeatures array with
 * GetSupportedEnabledFeature. Only some properties guard against missing branches and return null
 * or false; the rest assume the branch they read is present. Every property is virtual, so a
 * derived capability helper can replace individual lookups.
 */
using System;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// An offline-capable helper object for navigating the ProductConfigCap object.
    /// This object is simply a way to find values in the ProductConfigCap object.
    /// This class extends LedmHelper
    /// </summary>
    public class ProductConfigCapHelper1 : LedmHelper
    {
        /// <summary>
        /// Reference to the ProductConfigCap object Tree that this Helper wraps
        /// </summary>
        ProductConfig.ProductConfigCap _configTreeObj = null;

        /// <summary>
        /// The constructor for the ProductConfigCapHelper1 class
        /// </summary>
        /// <param name="configTreeObj">Reference to the ProductConfigCap object</param>
        public ProductConfigCapHelper1(ProductConfig.ProductConfigCap configTreeObj)
        {
            // Only the reference is kept. Each property reads the tree at call time, so later
            // changes to the tree show up in later reads.
            _configTreeObj = configTreeObj;
        }
        /// <summary>
        /// Returns the supported interpreters, keyed by document format with their versions,
        /// or null if none are listed.
        /// </summary>
        public virtual Hashtable PersonalitySupport
        {
            get
            {
                // Null is returned when the support element or its Interpreter array is missing,
                // or when that array is empty. ProductInformationCap itself is read without a
                // check.
                if (_configTreeObj.ProductInformationCap.PersonalitySupport != null &&
                    _configTreeObj.ProductInformationCap.PersonalitySupport.Interpreter != null &&
                    _configTreeObj.ProductInformationCap.PersonalitySupport.Interpreter.Length > 0)
                {
                    // The interpreter count is only the starting capacity. The table can end up
                    // with fewer entries.
                    Hashtable personalityConfig = new Hashtable(_configTreeObj.ProductInformationCap.PersonalitySupport.Interpreter.Length);
                    foreach (Interpreter i in _configTreeObj.ProductInformationCap.PersonalitySupport.Interpreter)
                    {
                        // Interpreters lacking a format or a version are skipped, so the table can
                        // be empty but non-null when none qualify.
                        if (i.DocumentFormat != null &&
                            i.Version != null)
                        {
                            // Indexer assignment means a repeated DocumentFormat keeps the last
                            // version seen. For example, entries A/1, B/2 and A/3 give a two-entry
                            // table with A mapped to 3 and B to 2.
                            personalityConfig[i.DocumentFormat] = i.Version;
                        }
                    }
                    return personalityConfig;
                }
                else
                    return null;
            }
        }

        public virtual int ControllerIDStringLength
        {
            get
            {
                // Reads the second ControllerModelNumber element, while FormatterIDStringLength
                // uses the first, so the array needs at least two elements.
                return GetStringLength(_configTreeObj.ProductInformationCap.ControllerModelNumber[1]);
            }
        }

        public virtual BoardTypeEnums[] FormatterIDTypesSupport
        {
            get
            {
                // The formatter-named properties read controller-named elements of
                // ProductInformationCap.
                return _configTreeObj.ProductInformationCap.ControllerTypeSupport.BoardTypeEnum;
            }
        }

        public virtual int FormatterIDStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.ControllerModelNumber[0]);
            }
        }

        public virtual int FWVersionDateStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.Version);
            }
        }

        public virtual int MakeAndModelStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.MakeAndModel);
            }
        }

        public virtual int DeviceUuidStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.UUID);
            }
        }

        public virtual int ProductNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.ProductNumber);
            }
        }

        public virtual int ServiceIdStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.ServiceID);
            }
        }

        public virtual int SerialNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductInformationCap.SerialNumber);
            }
        }

        public virtual string[] LanguageSupport
        {
            get
            {
                // Returns the tree's own array rather than a copy made here.
                return _configTreeObj.ProductSettingsCap.LanguageSupport;
            }
        }

        public virtual int AssetNumberStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap.AssetNumber);
            }
        }

        public virtual int CompanyContactStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap.CompanyContact);
            }
        }

        public virtual int CompanyNameStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap.CompanyName);
            }
        }

        public virtual int FriendlyNameStringLength
        {
            get
            {
                return GetStringLength(_configTreeObj.ProductSettingsCap.FriendlyName);
            }
        }

        public virtual PowerOnCalibration[] PowerOnCalibrationSupport
        {
            get
            {
                // The support element is read without a null check, as in the other
                // ProductSettingsCap list properties.
                return _configTreeObj.ProductSettingsCap.PowerOnCalibrationSupport.PowerOnCalibration;
            }
        }

        public virtual EngineCalibrationTimer[] EngineCalibrationTimerSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.EngineCalibrationTimerSupport.EngineCalibrationTimer;
            }
        }

        public virtual string[] PowerSaveTimeoutSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.PowerSaveTimerSupport.PowerSaveTimeout;
            }
        }

        public virtual AutoOffTime[] AutoOffTimeSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.AutoOffTimeSupport.AutoOffTime;
            }
        }

        public virtual ImageEdgeBinding[] DuplexBindingOptionSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.DuplexBindingOptionSupport.DuplexBindingOption;
            }
        }

        public virtual bool PasswordSetModeSupported
        {
            get
            {
                // Each feature property passes one ProductFeatures value, together with
                // ProductSettingsCap.SupportedFeatures, to the same GetSupportedEnabledFeature
                // call that the print-config helpers use for EnabledFeatures.
                if (GetSupportedEnabledFeature(ProductFeatures.passwordSetMode, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual bool RestrictColorSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.restrictColor, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual bool ManualFeedSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.manualFeed, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual bool FaxSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.fax, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual bool ConsumableOutOverrideSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.consumableOutOverride, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual bool MpaccoSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.MPACCO, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual bool ShowIPOnCPSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.showIPOnCP, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual bool DuplexSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.duplex, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual bool ColorPrintingSupported
        {
            get
            {
                // The feature value colorPrintingSupported is tested the same way as the others,
                // against SupportedFeatures.
                if (GetSupportedEnabledFeature(ProductFeatures.colorPrintingSupported, _configTreeObj.ProductSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public virtual Hashtable AvailableMemoryRange
        {
            get
            {
                // GetRange turns the memory element into a Hashtable. MemoryCap is read without a
                // null check, unlike MemorySlotSupport in the properties below.
                return GetRange(_configTreeObj.MemoryCap.AvailableMemory);
            }
        }

        public virtual Hashtable TotalMemoryRange
        {
            get
            {
                return GetRange(_configTreeObj.MemoryCap.TotalMemory);
            }
        }

        public virtual DigitalStorageTypeEnum[] StorageTypeSupport
        {
            get
            {
                // A missing MemorySlotSupport gives null. When slot support exists,
                // DigitalStorageTypeEnumSupport under it must be present.
                if (_configTreeObj.MemoryCap.MemorySlotSupport != null)
                {
                    return _configTreeObj.MemoryCap.MemorySlotSupport.DigitalStorageTypeEnumSupport.DigitalStorageTypeEnum;
                }
                else
                    return null;
            }
        }

        public virtual Hashtable MemoryStorageCapacityRange
        {
            get
            {
                // Same guard as StorageTypeSupport, so callers get null, not a range, when no slot
                // support is described.
                if (_configTreeObj.MemoryCap.MemorySlotSupport != null )
                {
                    return GetRange(_configTreeObj.MemoryCap.MemorySlotSupport.MaxCapacity);
                }
                else
                    return null;
            }
        }

        public virtual Hashtable MemoryStorageSidesRange
        {
            get
            {
                if (_configTreeObj.MemoryCap.MemorySlotSupport != null)
                {
                    return GetRange(_configTreeObj.MemoryCap.MemorySlotSupport.Sides);
                }
                else
                    return null;
            }
        }

        public virtual string PrintEnginePPM
        {
            get
            {
                // The stored engine speed is converted with ToString, so callers receive text.
                // This property guards against a missing ProductInformationCap, unlike most of the
                // earlier ones.
                if (_configTreeObj.ProductInformationCap != null)
                {
                    return _configTreeObj.ProductInformationCap.PrintEnginePPM.ToString();
                }
                else
                    return null;
            }
        }

        public virtual int EmailAddressStringLength
        {
            get
            {
                // Both EmailAlertsCap and AddressSupport are read without checks, as in
                // EmailAlertCategoriesSupport below.
                return GetStringLength(_configTreeObj.EmailAlertsCap.AddressSupport.EmailAddress);
            }
        }

        public virtual ProductConfig.AlertCategory[] EmailAlertCategoriesSupport
        {
            get
            {
                return _configTreeObj.EmailAlertsCap.AddressSupport.EmailAlertCategoriesSupport.AlertCategory;
            }
        }

        public virtual string MaxMonoPrintQuality
        {
            get
            {
                // Null comes back both when ProductInformationCap is missing and when no value is
                // stored. MaxMonoPrintQualitySupported gives the same answer as testing this
                // result for null.
                if (_configTreeObj.ProductInformationCap != null && _configTreeObj.ProductInformationCap.MaxMonoPrintQuality != null)
                {
                    return _configTreeObj.ProductInformationCap.MaxMonoPrintQuality;
                }
                else
                {
                    return null;
                }
            }
        }

        public virtual string MaxColorPrintQuality
        {
            get
            {
                if (_configTreeObj.ProductInformationCap != null && _configTreeObj.ProductInformationCap.MaxColorPrintQuality != null)
                {
                    return _configTreeObj.ProductInformationCap.MaxColorPrintQuality;
                }
                else
                {
                    return null;
                }
            }
        }

        public virtual bool MaxColorPrintQualitySupported
        {
            get
            {
                // The nested checks give false when either the branch or the value is missing. An
                // empty string counts as supported.
                if (_configTreeObj.ProductInformationCap!= null)
                {
                    if (_configTreeObj.ProductInformationCap.MaxColorPrintQuality != null)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public virtual bool MaxMonoPrintQualitySupported
        {
            get
            {
                if (_configTreeObj.ProductInformationCap != null)
                {
                    if (_configTreeObj.ProductInformationCap.MaxMonoPrintQuality != null)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public virtual AudioVolume[] AlarmVolumeSupport
        {
            get
            {
                // Alarm and key-press volumes share the AudioVolume type but come from separate
                // support elements, each read without a null check.
                return _configTreeObj.ProductSettingsCap.AlarmVolumeSupport.AlarmVolume;
            }
        }

        public virtual AudioVolume[] KeyPressVolumeSupport
        {
            get
            {
                return _configTreeObj.ProductSettingsCap.KeyPressVolumeSupport.KeyPressVolume;
            }
        }

    }
}
