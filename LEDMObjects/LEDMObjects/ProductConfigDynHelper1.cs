using System;
using System.Globalization;
using System.IO;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;

// $(LEDMObjects)\ProductConfigDynHelper1.cs$
//
// Note: Starting from LEDM-2.0 (also referred to as LacornBase-1.x-Ledm-3.x or Caf), 
// HW specific attributes moved from this resource and placed in a new 
// resource ProductConfigDevice.xml. 
// HW specific attributes in ProductConfigDyn.xml are marked deprecated.

namespace Com.HP.HPXML.DD.LEDMObjects
{
   /**
    * Instances of ProductConfigDynHelper1 may be used to read and manipulate
    * ProductConfigDyn resource info; both read info from device and construct
    * new file for posting back to device.
    * 
    * This particular class is related to the first version of the ProductConfigDyn resource.
    * 
    * It is recommended that when making changes and additions to this file, changes
    * be kept as close to the original code from which this derived as is reasonable.
    * Functional differences should probably be kept as localized as possible.
    */
   public class ProductConfigDynHelper1 : LedmHelper
   {

      private ProductConfigDyn _configTreeObj;

      /**
       * Constructor.
       */
      public ProductConfigDynHelper1(ProductConfigDyn configTreeObj)
      {
        _configTreeObj = configTreeObj;
      } // end ProductConfigDynHelper1 constructor


      /** This method calls methods that prepare data needed before posting ProductConfigDyn resources to device.
       *  Currently only method is to prepare Enabled Features data.
       */
      public override
      void PrepareXmlData()
      {
         ProductFeatures[] pFeatures = GetEnabledFeatures();
         if (pFeatures != null)
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.EnabledFeatures = pFeatures;
         }
      } // end PrepareXmlData

      /** ProductConfigDyn Supported Functions follow  **/


      /** \fn FormatterNumber
       *  \return Formatter board Part Number if supported on this device
       *          else return null
       *
       *  \deprecated Please use ProductConfigCap.FormatterIDTypeSupport{Length}
       */
      public virtual string FormatterNumber
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               if (_configTreeObj.ProductInformation.BoardInfo != null)
               {
                  if (_configTreeObj.ProductInformation.BoardInfo.Length == 2)
                  {
                     return _configTreeObj.ProductInformation.BoardInfo[1].ModelNumber;
                  }
               }
            }
     
            return null;
         }
      } // end FormatterNumber


      /** \fn ControllerNumber
       *  \return Controller board Part Number if supported on this device
       *          else return null
       *
       *  \deprecated Please use ProductConfigCap.ControllerIDTypeSupport{Length}
       */
      public virtual string ControllerNumber
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               if (_configTreeObj.ProductInformation.BoardInfo != null)
               {
                  return _configTreeObj.ProductInformation.BoardInfo[0].ModelNumber;
               }
            }

            return null;
         }
      } // end ControllerNumber


      /** \fn FWVersionDate
       *  \return Date of Client FW image.
       *          Returns null if date not supported or not found.
       *          Desired culture information (e.g. for 'en-US') is retreived using CultureInfo.CurrentCulture.
       *
       * \deprecated Please use
       *             ProductConfigCap.FWVersionDateStringLength and PasswordInfoResponse.ControllerFwDate
       */
      public virtual string FWVersionDate
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               if (_configTreeObj.ProductInformation.Version != null)
               {
                  return _configTreeObj.ProductInformation.Version.Date.ToString("d", CultureInfo.CurrentCulture);
               }
            }

            return null;
         }
      } // end FWVersionDate


      /** \fn MakeAndModelBase
       *  \return Make and Model string without EIO and duplex variant, if supported,
       *          else return null
       */
      public virtual string MakeAndModelBase
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               return _configTreeObj.ProductInformation.MakeAndModelBase;
            }

           return null;
         }
      } // end MakeAndModelBase


      /** \fn MakeAndModel
       *  \return Make and Model string if supported, else return null
       *
       *  \deprecated Please use ProductConfigCap.MakeAndModelStringLength
       */
      public virtual string MakeAndModel
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               return _configTreeObj.ProductInformation.MakeAndModel;
            }

            return null;
         }
      } // end MakeAndModel


      /** \fn MakeAndModelFirmwareDownload
       *  \return Make and Model string used for filtering FW files during FW upgrade if
       *          supported, else return null
       */
      public virtual string MakeAndModelFirmwareDownload
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               return _configTreeObj.ProductInformation.MakeAndModelFirmwareDownload;
            }

            return null;
         }
      } // end MakeAndModelFirmwareDownload


      /** \fn ProductNumber
       *  \return Product Number string if supported, else return null
       *
       *  \deprecated Please use ProductConfigCap.ProductNumberStringLength.
       */
      public virtual string ProductNumber
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               return _configTreeObj.ProductInformation.ProductNumber;
            }

            return null;
         }
      } // end ProductNumber


      /** \fn DeviceUuid
       *  \return Device uuid string if supported, else return null.
       *
       *  \deprecated Please use ProductConfigCap.DeviceUuidStringLength.
       */
      public virtual string DeviceUuid
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               return _configTreeObj.ProductInformation.UUID;
            }

            return null;
         }
      } // end DeviceUuid


      /** \fn SerialNumber
       *  \return Device serial number string if supported, else return null.
       *
       *  \deprecated Please use ProductConfigCap.SerialNumberStringLength.
       */
      public virtual string SerialNumber
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               return _configTreeObj.ProductInformation.SerialNumber;
            }

            return null;
         }
      } // end SerialNumber


      /** \fn ServiceId
       *  \return Device Service ID string if supported, else return null.
       *
       *  \deprecated Please use ProductConfigCap.ServiceIdStringLength.
       */
      public virtual string ServiceId
      {
         get
         {
            if (_configTreeObj.ProductInformation != null)
            {
               return _configTreeObj.ProductInformation.ServiceID;
            }

            return null;
         }
      } // end ServiceId


      /** \fn Language
       *  \return Device language if supported, else return null
       *
       *  \deprecated Please use ProductConfigCap.LanguageSupport.
       */
      public virtual string Language
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.ProductLanguage.DeviceLanguage;
            }

            return null;
         }
      } // end Language


      /** \fn AssetNumber
       * \param void
       * \return Asset Id string if supported or was previously set else null
       *
       * NOTE: To delete this field, set property to an empty string
       *
       *  \deprecated Please use
       *              ProductConfigCap.AssetNumberStringLength and PasswordSetInfoRequest.AssetNumber.
       */
      public virtual string AssetNumber
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.AssetNumber;
            }

            return null;
         }
         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.AssetNumber = value;
         }
      } // end AssetNumber


      /** \fn CompanyName
       * \param void
       * \return Owner name string if supported or was previously set else null
       *
       * NOTE: To delete this field, set property to an empty string
       *
       *  \deprecated Please use
       *              ProductConfigCap.CompanyNameStringLength and PasswordSetInfoRequest.CompanyName.
       */
      public virtual string CompanyName
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.CompanyName;
            }

            return null;
         }
         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.CompanyName = value;
         }
      } // end CompanyName


      /** \fn ContactPerson
       * \param void
       * \return Owner contact string if supported or was previously set else null
       *
       * NOTE: To delete this field, set property to an empty string
       *
       *  \deprecated Please use
       *              ProductConfigCap.CompanyContactStringLength and PasswordSetInfoRequest.CompanyContact.
       */
      public virtual string ContactPerson
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.CompanyContact;
            }

            return null;
         }
         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.CompanyContact = value;
         }
      } // end ContactPerson


      /** \fn FriendlyName
       * \param void
       * \return friendly Name string if supported or was previously set else null
       *
       * NOTE: To delete this field, set property to an empty string
       *
       *  \deprecated Please use
       *              ProductConfigCap.FriendlyNameStringLength and PasswordSetInfoRequest.FriendlyName.
       */
      public virtual string FriendlyName
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.FriendlyName;
            }

            return null;
         }
         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.FriendlyName = value;
         }
      } // end FriendlyName


      /** \fn PowerOnCalibrationSpecified
       *  \return true if item specified in instance, else false
       */
      public virtual bool PowerOnCalibrationSpecified
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.PowerOnCalibrationSpecified;
            }

            return false;
         }
      }


      /** \fn PowerOnCalibration
       * \param void
       * \return PowerOnCalibration if supported on this device, else throw
       *         InvalidDataException.
       *
       *  \deprecated Please use ProductConfigCap.PowerOnCalibrationSupport
       */
      public virtual PowerOnCalibration PowerOnCalibration
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               if (_configTreeObj.ProductSettings.PowerOnCalibrationSpecified)
               {
                  return _configTreeObj.ProductSettings.PowerOnCalibration;
               }
            }

            throw new InvalidDataException("PowerOnCalibration is not supported");
         }
         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.PowerOnCalibration = value;
            _configTreeObj.ProductSettings.PowerOnCalibrationSpecified = true;
         }
      } // end PowerOnCalibration


      /** \fn EngineCalibrationTimerSpecified
       *  \return true if item specified in instance, else false
       */
      public virtual bool EngineCalibrationTimerSpecified
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.EngineCalibrationTimerSpecified;
            }

            return false;
         }
      }


      /** \fn EngineCalibrationTimer
       * \param void
       * \return EngineCalibrationTimer if supported on this device, else throw
       *         InvalidDataException.
       *
       *  \deprecated Please use ProductConfigCap.EngineCalibrationTimerSupport.
       */
      public virtual EngineCalibrationTimer EngineCalibrationTimer
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               if (_configTreeObj.ProductSettings.EngineCalibrationTimerSpecified)
               {
                  return _configTreeObj.ProductSettings.EngineCalibrationTimer;
               }
            }

            throw new InvalidDataException("EngineCalibrationTimer is not supported");
         }
         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.EngineCalibrationTimer = value;
            _configTreeObj.ProductSettings.EngineCalibrationTimerSpecified = true;
         }
      } // end EngineCalibrationTimer


      /** \fn PowerSaveTimeout
       * \param void
       * \return PowerSaveTimeOut if supported on this device, else null.
       *
       *  \deprecated Please use ProductConfigCap.PowerSaveTimerSupport.
       */
      public virtual string PowerSaveTimeout
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.PowerSaveTimeout;
            }

            return null;
         }
         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }
            _configTreeObj.ProductSettings.PowerSaveTimeout = value;
         }
      } // end PowerSaveTimeout


      /** \fn AutoOffTimeSpecified
       *  \return true if item specified in instance, else false
       */
      public virtual bool AutoOffTimeSpecified
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.AutoOffTimeSpecified;
            }

            return false;
         }
      } // end AutoOffTimeSpecified


      /** \fn AutoOffTime
       * \param void
       * \return AutoOffTime if supported on this device, else throw
       *         InvalidDataException.
       *
       *  \deprecated Please use ProductConfigCap.AutoOffTimeSupport.
       */
      public virtual AutoOffTime AutoOffTime
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               if (_configTreeObj.ProductSettings.AutoOffTimeSpecified)
               {
                  return _configTreeObj.ProductSettings.AutoOffTime;
               }
            }

            throw new InvalidDataException("AutoOffTime is not supported");
         }
         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.AutoOffTime = value;
            _configTreeObj.ProductSettings.AutoOffTimeSpecified = true;
         }
      } // end AutoOffTime


      /** \fn DuplexBindingOptionSpecified
       *  \return true if item specified in instance, else false
       */
      public virtual bool DuplexBindingOptionSpecified
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               return _configTreeObj.ProductSettings.DuplexBindingOptionSpecified;
            }

            return false;
         }
      } // end DuplexBindingOptionSpecified


      /** \fn DuplexBindingOption
       * \param void
       *
       * \return DuplexBindingOption if supported on this device, else throw
       *         InvalidDataException.
       *
       *  \deprecated Please use ProductConfigCap.DuplexBindingOptionSupport.
       */
      public virtual ImageEdgeBinding DuplexBindingOption
      {
         get
         {
            if (_configTreeObj.ProductSettings != null)
            {
               if (_configTreeObj.ProductSettings.DuplexBindingOptionSpecified)
               {
                  return _configTreeObj.ProductSettings.DuplexBindingOption;
               }
            }

            throw new InvalidDataException("DuplexBindingOption is not supported");
         }

         set
         {
            if (_configTreeObj.ProductSettings == null)
            {
               _configTreeObj.ProductSettings = new ProductSettings();
            }

            _configTreeObj.ProductSettings.DuplexBindingOptionSpecified = true;
            _configTreeObj.ProductSettings.DuplexBindingOption = value;
         }
      } // end DuplexBindingOption


      /** \fn PasswordSetModeEnabled
       *  \return true if device supports the PasswordSetMode feature and it's Enabled=true
       *          else return false.
       */
      public virtual bool PasswordSetModeEnabled
      {
         get
         {
            if (GetSupportedEnabledFeature(ProductFeatures.passwordSetMode,
                                           _configTreeObj.ProductSettings.EnabledFeatures))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end PasswordSetModeEnabled


      /** \fn RestrictColorEnabled
       *  \return true if device supports the restrict color feature and it's Enabled=true
       *          else return false.
       */
      public virtual bool RestrictColorEnabled
      {
         get
         {
            if (GetSupportedEnabledFeature(ProductFeatures.restrictColor,
                                           _configTreeObj.ProductSettings.EnabledFeatures))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end RestrictColorEnabled


      /** \fn ManualFeedEnabled
       *  \return true if device supports the manual feed feature and it's Enabled=true
       *          else return false.
       */
      public virtual bool ManualFeedEnabled
      {
         get
         {
            if (GetSupportedEnabledFeature(ProductFeatures.manualFeed,
                                           _configTreeObj.ProductSettings.EnabledFeatures))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
         set
         {
            if (value == true)
            {
               AddEnabledFeature(ProductFeatures.manualFeed);
            }
            else
            {
               RemoveEnabledFeature(ProductFeatures.manualFeed);
            }
         }
      } // end ManualFeedEnabled


      /** \fn FaxSupported 
       *  \return true if this device supports fax, else return false.
       */
      public virtual bool FaxSupported
      {
         get
         {
            return false;
         }
      } // end FaxSupported


      /** \fn FaxEnabled 
       *  \return true if this device supports fax and it is enabled, else return false.
       */
      public virtual bool FaxEnabled
      {
         get
         {
            if (GetSupportedEnabledFeature(ProductFeatures.fax,
                                           _configTreeObj.ProductSettings.EnabledFeatures))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end FaxEnabled


      /** \fn ConsumableOutOverrideEnabled
       *  \return true if device supports the Enable Out-of-Consumable Operation feature and 
       *             it's Enabled=true else return false.
       */
      public virtual bool ConsumableOutOverrideEnabled
      {
         get
         {
            if (GetSupportedEnabledFeature(
                   ProductFeatures.consumableOutOverride,
                   _configTreeObj.ProductSettings.EnabledFeatures))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end ConsumableOutOverrideEnabled


      /** \fn MpaccoEnabled
       *  \return true if device supports the Enable Multiple Pages to One Sided Physical Page feature
       *             and it's Enabled=true else return false.
       */
      public virtual bool MpaccoEnabled
      {
         get
         {
            if (GetSupportedEnabledFeature(ProductFeatures.MPACCO,
                                           _configTreeObj.ProductSettings.EnabledFeatures))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end MpaccoEnabled


      /** \fn ShowIPOnCPEnabled
       *  \return true if device supports the 'Show IP address on Control Panel' feature and 
       *             it's Enabled=true else return false.
       */
      public virtual bool ShowIPOnCPEnabled
      {
         get
         {
            if (GetSupportedEnabledFeature(ProductFeatures.showIPOnCP,
                                           _configTreeObj.ProductSettings.EnabledFeatures))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
         set
         {
            if (value == true)
            {
               AddEnabledFeature(ProductFeatures.showIPOnCP);
            }
            else
            {
               RemoveEnabledFeature(ProductFeatures.showIPOnCP);
            }
         }
      } // end ShowIPOnCPEnabled


      /** \fn DuplexEnabled
       *  \return true if device supports enable duplex and 
       *             it's Enabled=true else return false.
       */
      public virtual bool DuplexEnabled
      {
         get
         {
            if (GetSupportedEnabledFeature(ProductFeatures.duplex,
                                           _configTreeObj.ProductSettings.EnabledFeatures))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
         set
         {
            if (value)
            {
               AddEnabledFeature(ProductFeatures.duplex);
            }
            else
            {
               RemoveEnabledFeature(ProductFeatures.duplex);
            }
         }
      } // end DuplexEnabled


      /** \fn EnabledFeatures
       *  \return EnabledFeatures array.
       *  \param EnabledFeatures array.
       *    To removed EnabledFeatures, pass an empty array.
       *    If you only need to remove one EnabledFeature,
       *    use RemoveEnabledFeature which is easier to use.
       *
       */
      public override ProductFeatures[] EnabledFeatures
      {
         get
         {
            return _configTreeObj.ProductSettings.EnabledFeatures;
         } // get

         set
         {
            SetEnabledFeatures(value);
         } // set
      } // end EnabledFeatures


      /** \fn AvailableMemory
       *  \return Bytes of available memory as string if supported
       *          else return null
       */
      public virtual string AvailableMemory
      {
         get
         {
            if (_configTreeObj.Memory != null)
            {
               return _configTreeObj.Memory.AvailableMemory;
            }

            return null;
         }
      } // end AvailableMemory


      /** \fn TotalMemory
       *  \return Bytes of total memory as string if supported
       *          else return null
       */
      public virtual string TotalMemory
      {
         get
         {
            if (_configTreeObj.Memory != null)
            {
               return _configTreeObj.Memory.TotalMemory;
            }

            return null;
         }
      } // end TotalMemory


      /** \fn NumberOfDimms
       *  \return number of DIMMs installed on this device (including empty slots).
       */
      public virtual int NumberOfDimms
      {
         get
         {
            if (_configTreeObj.Memory == null || _configTreeObj.Memory.MemorySlot == null)
            {
               return 0;
            }
            else
               return _configTreeObj.Memory.MemorySlot.Length;
         }
      } // end NumberOfDimms


      /** \fn DimmInfo
       *  \param int slotNum, the DIMM we're looking for.
       *  \return MemoryInfo for specified DIMM if supported, else return null.
       */
      public virtual MemoryInfo DimmInfo(int slotNum)
      {
         if (slotNum > _configTreeObj.Memory.MemorySlot.Length || slotNum < 1)
         {
            return null;
         }
         else
         return new MemoryInfo(_configTreeObj.Memory.MemorySlot[slotNum - 1]);
      } // end DimmInfo


      /** \fn AlarmVolumeSupported
       *  \return True if this device supports audio alarm volume 
       */
      public virtual bool AlarmVolumeSupported
      {
         get
         {
            return _configTreeObj.ProductSettings.AlarmVolumeSpecified;
         }
      }


      /** \fn AlarmVolume
       * \return AlarmVolume if supported on this device, else throw
       *         NotSupportedException
       */
      public virtual AudioVolume AlarmVolume
      {
         get
         {
            if (AlarmVolumeSupported)
            {
               return _configTreeObj.ProductSettings.AlarmVolume;
            }
 
            throw new NotSupportedException("AlarmVolume not supported");
         }
      }   // end AlarmVolume


      /** \fn KeyPressVolumeSupported
       *  \return True if this device supports key press volume 
       */
      public virtual bool KeyPressVolumeSupported
      {
         get
         {
            return _configTreeObj.ProductSettings.KeyPressVolumeSpecified;
         }
      }


      /** \fn KeyPressVolume
       * \return KeyPressVolume if supported on this device, else throw
       *         NotSupportedException
       */
      public virtual AudioVolume KeyPressVolume
      {
         get
         {
            if (KeyPressVolumeSupported)
            {
               return _configTreeObj.ProductSettings.KeyPressVolume;
            }
            
            throw new NotSupportedException("KeyPressVolume not supported");
         }
      } // end KeyPressVolume


 
      /** \fn GetEmailAddress
       *  \return Email address if one is set at this position,
       *          else return null.
       */
      public virtual string GetEmailAddress(int position)
      {
         if (_configTreeObj.EmailAlerts != null && position >= 0 &&
             _configTreeObj.EmailAlerts.Length >= position + 1)
         {
            Address mfpAddress = _configTreeObj.EmailAlerts[position];
            if (mfpAddress != null && mfpAddress.EmailAddress != null && 
                !mfpAddress.EmailAddress.Equals(string.Empty))
            {
               return mfpAddress.EmailAddress;
            }
         }

         return null;
      }


      /** \fn SetEmailAddress
       *  Sets the email address at this position.
       */
      public virtual void SetEmailAddress(string emailAddress, int position)
      {
         if (_configTreeObj.EmailAlerts == null)
         {
            // expecting a fixed array of two addresses
            _configTreeObj.EmailAlerts = new Address[2];
            _configTreeObj.EmailAlerts[0] = new Address();
            _configTreeObj.EmailAlerts[1] = new Address();
         }
         _configTreeObj.EmailAlerts[position].EmailAddress = emailAddress;
      }

   } // end class ProductConfigDynHelper1


   /**
    *  MemoryInfo comes from the DIMM (memory storage device) specific because the DIMM
    *  can store various data and that data can be accessed as if it were a traditional
    *  disk drive or memory storage device.
    */
   public class MemoryInfo
   {
      private MemorySlot _memorySlot;
      /**
       *  constructor
       *  \param MemorySlot memorySlot
       */
      public MemoryInfo(MemorySlot memorySlot)
      {
         _memorySlot = memorySlot;
      } // end MemoryInfo constructor


      /** \fn NumSides
       *  \return number of sides on this DIMM that can store memory
       */
      public int NumSides
      {
         get
         {
           return _memorySlot.DigitalStorageConfig.Length;
         }
      } // end NumSide


      /** \fn MaxCapacity
       *  \param 1 or 2 (i.e. first side or last side)
       *  \return maximum amout of storage capacity of this side as string or null if side not valid.
       */
      public string MaxCapacity(int sideNum)
      {
         if (sideNum > _memorySlot.DigitalStorageConfig.Length || sideNum < 1)
         {
            return null;
         }
         else
         {
            DigitalStorageConfig digitalStorageConfig =
                  _memorySlot.DigitalStorageConfig[sideNum - 1];
            return digitalStorageConfig.Capacity.MaxCapacity;
         }
      } // end MaxCapacity


      /** \fn CapacityUnits
       *  \param 1 or 2 (i.e. first side or last side)
       *  \return the units of measurement associated with maximum capacity as string or null if side not valid.
       */
      public string CapacityUnits(int sideNum)
      {
         if (sideNum > _memorySlot.DigitalStorageConfig.Length || sideNum < 1)
         {
            return null;
         }
         else
         {
            DigitalStorageConfig digitalStorageConfig =
                  _memorySlot.DigitalStorageConfig[sideNum - 1];
            return digitalStorageConfig.Capacity.Unit;
         }
      } // end CapacityUnits


      /** \fn StorageType
       *  \param 1 or 2 (i.e. first side or last side)
       *  \return storage type of this side as string or null if side not valid.
       */
      public string StorageType(int sideNum)
      {
         if (sideNum > _memorySlot.DigitalStorageConfig.Length || sideNum < 1)
         {
            return null;
         }
         else
         {
            DigitalStorageConfig digitalStorageConfig =
                  _memorySlot.DigitalStorageConfig[sideNum - 1];
            return digitalStorageConfig.DigitalStorageTypeEnum.ToString();
         }
      } // end StorageType


   } // end class MemoryInfo

} // Com.HP.HPXML.DD.LEDMObjects
