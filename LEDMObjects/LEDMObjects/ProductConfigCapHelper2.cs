using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;

// $(LEDMObjects)\ProductConfigCapHelper2.cs$
//
// This class provides help with reading the second version of the ProductConfigCap resource.
// It is the LedmHelper implementation associated with ProductConfigCap2.
// ProductConfigDynHelper1 is the LedmHelper implementation associated
// with ProductConfigDyn.  The 2 implementations are provided because although similar,
// the 2 resources do differ quite a bit in format.
//
// The public methods and properties found in these 2 classes are as similar as possible.

namespace Com.HP.HPXML.DD.LEDMObjects
{
   /**
    * ProductConfigCapHelper2 will be used with the 2nd version of the ProductConfigCap resource
    * object (i.e. ProductConfigCapHelper2.cs and associated objects contained in this directory).
    */
   public class ProductConfigCapHelper2 : ProductConfigCapHelper1
   {
      /// <summary>
      /// Kept as the derived type so the getters can reach ProductInformationCap2 and
      /// ProductSettingsCap2 without a cast; the base class receives the same object.
      /// </summary>
      private ProductConfigCap2 _configTreeObj;

      /**
       * Constructor.
       */
      public ProductConfigCapHelper2(ProductConfigCap2 configTreeObj)
         : base(configTreeObj)
      {
        // Assigned after the base constructor has run, so base-class code executed during
        // construction cannot see this field.
        _configTreeObj = configTreeObj;
      } // end ProductConfigCapHelper2 constructor

      /** ProductConfigCap2 Supported Functions follow  **/


      public override Hashtable PersonalitySupport
      {
         get
         {
            // Returns null rather than an empty table when PersonalitySupport or its Interpreter
            // array is missing or has zero entries, so callers must check for null.
            if (_configTreeObj.ProductInformationCap2.PersonalitySupport != null &&
                _configTreeObj.ProductInformationCap2.PersonalitySupport.Interpreter != null &&
                _configTreeObj.ProductInformationCap2.PersonalitySupport.Interpreter.Length > 0)
            {
               // The capacity is only a sizing hint: skipped entries can leave fewer items, and
               // the table may even be empty although it is not null.
               Hashtable personalitySupportList = new Hashtable(_configTreeObj.ProductInformationCap2.PersonalitySupport.Interpreter.Length);

               foreach (Interpreter i in _configTreeObj.ProductInformationCap2.PersonalitySupport.Interpreter)
               {
                  // An interpreter is listed only when it has both a document format and a
                  // version; a partial entry is dropped silently.
                  if ((i.DocumentFormat != null) && (i.Version != null))
                  {
                     // The indexer overwrites an existing key instead of throwing as Add would, so
                     // with duplicate DocumentFormat values the last version wins.
                     personalitySupportList[i.DocumentFormat] = i.Version;
                  }
               }
               return personalitySupportList;
            }
            else
            {
               return null;
            }
         }
      }

      /** \fn ControllerIDStringLength
       *  \return Number of characters that the controller ID is made up of.
       */
      public override int ControllerIDStringLength
      {
         get
         {
            // Element 1 of ControllerModelNumber is the controller ID and element 0 is the
            // formatter ID, so the array must hold at least two entries or this throws
            // IndexOutOfRangeException.
            return GetStringLength(_configTreeObj.ProductInformationCap2.ControllerModelNumber[1]);
         }
      } // end ControllerIDStringLength


      /** \fn FormatterIDTypesSupport
       *  \return list of FormatterIDTypes supported 
       */
      public override BoardTypeEnums[] FormatterIDTypesSupport
      {
         get
         {
            // This and the other list getters dereference the intermediate support element
            // directly, so they expect that element to be present in the resource.
            return _configTreeObj.ProductInformationCap2.ControllerTypeSupport.BoardTypeEnum;
         }
      } // end FormatterIDTypesSupport


      /** \fn FormatterIDStringLength
       *  \return Number of characters that the formatter ID is made up of.
       */
      public override int FormatterIDStringLength
      {
         get
         {
            // Element 0 is the formatter ID; element 1 is read by ControllerIDStringLength.
            return GetStringLength(_configTreeObj.ProductInformationCap2.ControllerModelNumber[0]);

         }
      } // end FormatterIDStringLength


      /** \fn FWVersionDateStringLength
       *  \return Number of characters that the fw version date info is made up of.
       *          (Not including NULLs).
       */
      public override int FWVersionDateStringLength
      {
         get
         {
            // The firmware version date length is taken from the Version element of the product
            // information.
            return GetStringLength(_configTreeObj.ProductInformationCap2.Version);
         }
      } // end FWVersionDateStringLength


      /** \fn MakeAndModelStringLength
       *  \return Number of characters that the make and model string is made up of.
       */
      public override int MakeAndModelStringLength
      {
         get
         {
            return GetStringLength(_configTreeObj.ProductInformationCap2.MakeAndModel);
         }
      } // end MakeAndModelStringLength


      /** \fn DeviceUuidStringLength
       *  \return Number of characters that the device UUID string is made up of.
       */
      public override int DeviceUuidStringLength
      {
         get
         {
            return GetStringLength(_configTreeObj.ProductInformationCap2.UUID);
         }
      } // end DeviceUuidStringLength


      /** \fn ProductNumberStringLength
       *  \return Number of characters that the Product Number string is made up of.
       */
      public override int ProductNumberStringLength
      {
         get
         {
            return GetStringLength(_configTreeObj.ProductInformationCap2.ProductNumber);
         }
      } // end ProductNumberStringLength


      /** \fn ServiceIdStringLength
       *  \return Number of characters that the Service ID string is made up of.
       */
      public override int ServiceIdStringLength
      {
         get
         {
            return GetStringLength(_configTreeObj.ProductInformationCap2.ServiceID);
         }
      } // end ServiceIdStringLength


      /** \fn SerialNumberStringLength
       *  \return Number of characters that the device serial number string is 
       *          made up of.
       */
      public override int SerialNumberStringLength
      {
         get
         {
            return GetStringLength(_configTreeObj.ProductInformationCap2.SerialNumber);
         }
      } // end SerialNumberStringLength


      /** \fn LanguageSupport
       *  \return List of languages supported.
       */
      public override string[] LanguageSupport
      {
         get
         {
            return _configTreeObj.ProductSettingsCap2.LanguageSupport;
         }
      } // end LanguageSupport


      /** \fn AssetNumberStringLength
       *  \return Number of characters that the device asset number string is 
       *          made up of.
       */
      public override int AssetNumberStringLength
      {
         get
         {
            return GetStringLength(_configTreeObj.ProductSettingsCap2.AssetNumber);
         }
      } // end AssetNumberStringLength


      /** \fn CompanyContactStringLength
       *  \return Number of characters that the company contact info is made up of.
       */
      public override int CompanyContactStringLength
      {
         get
         {
            return GetStringLength(_configTreeObj.ProductSettingsCap2.CompanyContact);
         }
      } // end CompanyContactStringLength


      /** \fn CompanyNameStringLength
       *  \return Number of characters that the company (owner) name is made up of.
       */
      public override int CompanyNameStringLength
      {
         get
         {
            return GetStringLength(_configTreeObj.ProductSettingsCap2.CompanyName);
         }
      } // end CompanyNameStringLength


      /** \fn FriendlyNameStringLength
       *  \return Number of characters that the device friendly name (i.e. host name) is made up of.
       */
      public override int FriendlyNameStringLength
      {
         get
         {
            // The friendly name is the host name, so this length bounds the host name a caller may
            // set.
            return GetStringLength(_configTreeObj.ProductSettingsCap2.FriendlyName);
         }
      } // end FriendlyNameStringLength


      /** \fn PowerOnCalibrationSupport
       *  \return List of different Power-On Calibration modes supported.
       */
      public override PowerOnCalibration[] PowerOnCalibrationSupport
      {
         get
         {
            return _configTreeObj.ProductSettingsCap2.PowerOnCalibrationSupport.PowerOnCalibration;
         }
      } // end PowerOnCalibrationSupport


      /** \fn EngineCalibrationTimerSupport
       *  \return List of different Engine Calibration Modes supported
       */
      public override EngineCalibrationTimer[] EngineCalibrationTimerSupport
      {
         get
         {
            return _configTreeObj.ProductSettingsCap2.EngineCalibrationTimerSupport.EngineCalibrationTimer;
         }
      } // end EngineCalibrationTimerSupport


      /** \fn PowerSaveTimeoutSupport
       *  \return array of the different power save timeout values supported by device.
       */
      public override string[] PowerSaveTimeoutSupport
      {
         get
         {
            // The resource element is PowerSaveTimerSupport, although the property is named
            // PowerSaveTimeoutSupport.
            return _configTreeObj.ProductSettingsCap2.PowerSaveTimerSupport.PowerSaveTimeout;
         }

      } // end PowerSaveTimeoutSupport


      /** \fn AutoOffTimeSupport
       *  \return List of Auto-Off Time choices supported.
       */
      public override AutoOffTime[] AutoOffTimeSupport
      {
         get
         {
            return _configTreeObj.ProductSettingsCap2.AutoOffTimeSupport.AutoOffTime;
         }
      } // end AutoOffTimeSupport


      /** \fn DuplexBindingOptionSupport
       *  \return Type of image edge binding supported on this device.
       */
      public override ImageEdgeBinding[] DuplexBindingOptionSupport
      {
         get
         {
            return _configTreeObj.ProductSettingsCap2.DuplexBindingOptionSupport.DuplexBindingOption;
         }
      } // end DuplexBindingOptionSupport


      /** \fn PasswordSetModeSupported
       *  \return true if this device supports the PasswordSetMode feature and false if not.
       */
      public override bool PasswordSetModeSupported
      {
         get
         {
            // Support is signalled by the element's presence alone; its content is not inspected.
            // RestrictColor, ManualFeed, Fax, ShowIPAddress and Duplex follow the same rule.
            if (_configTreeObj.ProductInformationCap2.PasswordStatusSupport != null)
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end PasswordSetModeSupported


      /** \fn RestrictColorSupported
       *  \return true if this device supports the restrict color feature and false if not.
       */
      public override bool RestrictColorSupported
      {
         get
         {
            if (_configTreeObj.ProductSettingsCap2.RestrictColorSupport != null)
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end RestrictColorSupported


      /** \fn ManualFeedSupported
       *  \return true if this device supports the manual feed feature and false if not.
       */
      public override bool ManualFeedSupported
      {
         get
         {
            if (_configTreeObj.ProductSettingsCap2.ManualFeedSupport != null)
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end ManualFeedSupported


      /** \fn FaxSupported
       *  \return true if this device supports the Fax feature and false if not.
       */
      public override bool FaxSupported
      {
         get
         {
            if (_configTreeObj.ProductSettingsCap2.FaxSupport != null)
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end FaxSupported


      /** \fn ConsumableOutOverrideSupported
       *  \return false
       */
      public override bool ConsumableOutOverrideSupported
      {
         // This is always false for this resource version, whatever the device reports.
         get
         {
            return false;
         }
      } // end ConsumableOutOverrideSupported


      /** \fn MpaccoSupported
       *  \return false
       */
      public override bool MpaccoSupported
      {
         // This is always false for this resource version, whatever the device reports.
         get
         {
            return false;
         }
      } // end MpaccoSupported


      /** \fn ShowIPOnCPSupported
       *  \return true if this device supports the Show IP Address on Control 
       *             Panel feature and false if not.
       */
      public override bool ShowIPOnCPSupported
      {
         get
         {
            if (_configTreeObj.ProductSettingsCap2.ShowIPAddressSupport != null)
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end ShowIPOnCPSupported


      /** \fn DuplexSupported
       *  \return true if this device supports duplex and false if not.
       */
      public override bool DuplexSupported
      {
         get
         {
            if (_configTreeObj.ProductSettingsCap2.DuplexSupport != null)
            {
               return true;
            }
            else
            {
               return false;
            }

         }
      } // end DuplexSupported


      /** \fn ColorPrintingSupported
       *  \return true if this device supports color printing and false if not.
       */
      public override bool ColorPrintingSupported
      {
         get
         {
            // Unlike the presence-only checks, this requires the value to be enabled; a
            // ColorPrinting element that is present but disabled yields false.
            if (_configTreeObj.ProductInformationCap2.ColorPrinting != null &&
                _configTreeObj.ProductInformationCap2.ColorPrinting.Value == EnableDisable.enabled)
            {
               return true;
            }
            else
            {
               return false;
            }
         }
      } // end ColorPrintingSupported


      /** \fn PrintEnginePPM
       *  \return PrintEnginePpm.Value if supported else null.
       */
      public override string PrintEnginePPM
      {
         get
         {
            // Unlike most getters here, this one also guards against a missing
            // ProductInformationCap2 and returns null instead of throwing.
            if (_configTreeObj.ProductInformationCap2 != null && _configTreeObj.ProductInformationCap2.PrintEnginePPM2 != null)
            {
               // The value is converted to a string so this override keeps the string return type
               // used by the other print-quality getters.
               return _configTreeObj.ProductInformationCap2.PrintEnginePPM2.Value.ToString();
            }
            else
            {
               return null;
            }
         }
      } // PrintEnginePPM


      /** \fn MaxMonoPrintQuality
       *  \return MaxMonoPrintQuality.Value if supported else null.
       */
      public override string MaxMonoPrintQuality
      {
         get
         {
            if (_configTreeObj.ProductInformationCap2 != null &&
                _configTreeObj.ProductInformationCap2.MaxMonoPrintQuality2 != null)
            {
               // This can return null even when the element is present if its Value is null;
               // MaxMonoPrintQualitySupported checks Value for that reason.
               return _configTreeObj.ProductInformationCap2.MaxMonoPrintQuality2.Value;
            }
            else
            {
               return null;
            }
         }
      }  // end MaxMonoPrintQuality


      /** \fn MaxColorPrintQuality
       *  \return MaxColorPrintQuality.Value if supported else null.
       */
      public override string MaxColorPrintQuality
      {
         get
         {
            if (_configTreeObj.ProductInformationCap2 != null &&
                _configTreeObj.ProductInformationCap2.MaxColorPrintQuality2 != null)
            {
               return _configTreeObj.ProductInformationCap2.MaxColorPrintQuality2.Value;
            }
            else
            {
               return null;
            }
         }
      }  // end MaxColorPrintQuality


      /** \fn MaxColorPrintQualitySupported
       *  \return true if MaxColorPrintQuality is supported on this device, else false.
       */
      public override bool MaxColorPrintQualitySupported
      {
         get
         {
            // Value is checked too, so this is true only when MaxColorPrintQuality would return a
            // non-null string.
            if (_configTreeObj.ProductInformationCap2 != null && 
                _configTreeObj.ProductInformationCap2.MaxColorPrintQuality2 != null &&
                _configTreeObj.ProductInformationCap2.MaxColorPrintQuality2.Value != null)
            {
               return true;
            }
            else
               return false;
         }
      }  // end MaxColorPrintQualitySupported


      /** \fn MaxMonoPrintQualitySupported
       *  \return true if MaxMonoPrintQuality is supported on this device, else false.
       */
      public override bool MaxMonoPrintQualitySupported
      {
         get
         {
            // Value is checked too, so this is true only when MaxMonoPrintQuality would return a
            // non-null string.
            if (_configTreeObj.ProductInformationCap2 != null && 
                _configTreeObj.ProductInformationCap2.MaxMonoPrintQuality2 != null &&
                _configTreeObj.ProductInformationCap2.MaxMonoPrintQuality2.Value != null)
            {
               return true;
            }
            else 
               return false;
         }
      }  //  end MaxMonoPrintQualitySupported


      /** \fn AlarmVolumeSupport
       *  \return Supported alarm volume settings.
       */
      public override AudioVolume [] AlarmVolumeSupport
      {
         get
         {
            return _configTreeObj.ProductSettingsCap2.AlarmVolumeSupport.AlarmVolume;
         }
      }

      
      /** \fn KeyPressVolumeSupport
       *  \return Supported key press volume settings.
       */
      public override AudioVolume [] KeyPressVolumeSupport
      {
         get
         {
            return _configTreeObj.ProductSettingsCap2.KeyPressVolumeSupport.KeyPressVolume;
         }
      }

   } // end class ProductConfigCapHelper2
} // Com.HP.HPXML.DD.LEDMObjects
