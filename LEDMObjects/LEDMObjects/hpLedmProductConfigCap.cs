using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Product Config Cap Subunit
    /// </summary>
    public class hpLedmProductConfigCap : LowEndDataModel
    {
        #region Constructors

        /// <summary>
        /// Every instance starts out supported. Only the data constructor clears the flag. V1 and
        /// V2 are registered in the same order that SupportedTreeTypes lists ProductConfigCap and
        /// ProductConfigCap2.
        /// </summary>
        public hpLedmProductConfigCap()
        {
            Supported = true;
            RegisterVersions = new[] { V1, V2 };
        }

        /// <summary>
        /// Initializes a new instance of the hpLedmProductConfigCap class.
        /// </summary>
        /// <param name="treeData">This parameter contains the byte array representation of 
        /// the XMLData returned from a LedmContext.GetByteArray call.</param>
        ///<param name="discoveryTree">Discovery tree object that informs the module how to best
        /// determine a supported LEDM tree version</param>
        /// <exception cref="System.InvalidOperationException">If the hpLedmDiscoveryTree parameter is null
        /// this exception will be thrown</exception>
        /// <exception cref="System.InvalidOperationException">If the treeData parameter is null
        /// this exception will be thrown</exception>
        /// <exception cref="System.NotSupportedException">If a non-supported LEDM version is found, this
        /// exception will be thrown</exception>
        public hpLedmProductConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // This check runs first because DoesTreeExist dereferences discoveryTree on the next
            // step.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // A device without this tree yields an unsupported object with no helper. treeData is
            // not checked in that case and may be null.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // DetermineBestTreeVersion chooses from SupportedTreeTypes. If it finds no usable
            // version, the constructor ends in NotSupportedException.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // The cast below depends on Version. V1 must pair with ProductConfigCap and V2
                // with ProductConfigCap2, otherwise it throws InvalidCastException.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _configTreeObj =
                            new ProductConfigCapHelper1((ProductConfigCap)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        _configTreeObj =
                            new ProductConfigCapHelper2((ProductConfigCap2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductConfigCap tree not supported");
            }

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The set operation is not supported for this sub-object.
        /// </summary>
        /// <exception cref="System.Exception">This exception will always be thrown because the
        /// ProductConfigCap sub-object does not support the set operation.</exception>
        public override string ExtractXmlData()
        {
            // The capabilities tree is read-only, so this method always throws. It does so
            // whatever the Supported state.
            throw new Exception("set operation not supported with ProductConfigCap");
        }
        #endregion

        #region Private Fields

        private static readonly string V1 =
            "http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05";

        private static readonly string V2 =
            "http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16";


        /// <summary>
        /// This field holds either helper, so ProductConfigCapHelper2 must be assignable to
        /// ProductConfigCapHelper1 for the V2 branch to compile. It stays null when the tree is
        /// absent.
        /// </summary>
        private ProductConfigCapHelper1 _configTreeObj;


        /// <summary>
        /// Supported trees and their namespaces.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
                                           { 
                                               typeof (ProductConfigCap),
                                               typeof (ProductConfigCap2)
                                           };

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the supported personalities for this product.
        /// </summary>
        public Hashtable PersonalitySupport
        {
            // Every property forwards to the helper without a null check. Reading any of them when
            // Supported is false throws NullReferenceException.
            get { return _configTreeObj.PersonalitySupport; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <controllerIdString> element
        /// </summary>
        public int ControllerIDStringLength
        {
            // The length limits are exposed as plain ints read from the device data. This class
            // does not enforce them on any value.
            get { return _configTreeObj.ControllerIDStringLength; }
        }

        /// <summary>
        /// Returns the supported types of storage media used to manage controllerIdData
        /// </summary>
        public BoardTypeEnums[] FormatterIDTypesSupport
        {
            get { return _configTreeObj.FormatterIDTypesSupport; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <formatterIdString> element
        /// </summary>
        public int FormatterIDStringLength
        {
            get { return _configTreeObj.FormatterIDStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <fwVersionDateString> element.
        /// </summary>
        public int FWVersionDateStringLength
        {
            get { return _configTreeObj.FWVersionDateStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <makeAndModelString> element
        /// </summary>
        public int MakeAndModelStringLength
        {
            get { return _configTreeObj.MakeAndModelStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <deviceUuidString> element.
        /// </summary>
        public int DeviceUuidStringLength
        {
            get { return _configTreeObj.DeviceUuidStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <productNumberString> element
        /// </summary>
        public int ProductNumberStringLength
        {
            get { return _configTreeObj.ProductNumberStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <serviceIDString> element
        /// </summary>
        public int ServiceIdStringLength
        {
            get { return _configTreeObj.ServiceIdStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <serialNumberString> element
        /// </summary>
        public int SerialNumberStringLength
        {
            get { return _configTreeObj.SerialNumberStringLength; }
        }

        /// <summary>
        /// Returns an array containing the language types that are supported.
        /// </summary>
        public string[] LanguageSupport
        {
            get { return _configTreeObj.LanguageSupport; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <assetNumber> element
        /// </summary>
        public int AssetNumberStringLength
        {
            get { return _configTreeObj.AssetNumberStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <companyContact> element
        /// </summary>
        public int CompanyContactStringLength
        {
            get { return _configTreeObj.CompanyContactStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <associatedCompanyName> element
        /// </summary>
        public int CompanyNameStringLength
        {
            get { return _configTreeObj.CompanyNameStringLength; }
        }

        /// <summary>
        /// Returns the maximum length allowed for the <friendlyName> element
        /// </summary>
        public int FriendlyNameStringLength
        {
            get { return _configTreeObj.FriendlyNameStringLength; }
        }

        /// <summary>
        /// Returns an array containing the auto calibration options that are supported.
        /// </summary>
        public PowerOnCalibration[] PowerOnCalibrationSupport
        {
            get { return _configTreeObj.PowerOnCalibrationSupport; }
        }

        /// <summary>
        /// Returns an array containing the engine calibration timer options that are supported.
        /// </summary>
        public EngineCalibrationTimer[] EngineCalibrationTimerSupport
        {
            get { return _configTreeObj.EngineCalibrationTimerSupport; }
        }

        /// <summary>
        /// Returns the power save timeout allowed values.
        /// </summary>
        public string[] PowerSaveTimeoutSupport
        {
            get { return _configTreeObj.PowerSaveTimeoutSupport; }
        }

        /// <summary>
        /// Returns an array containing the AutoOffTime options that are supported.
        /// </summary>
        public AutoOffTime[] AutoOffTimeSupport
        {
            get { return _configTreeObj.AutoOffTimeSupport; }
        }

        /// <summary>
        /// Returns an array containing the ImageEdgeBinding options that are supported.
        /// </summary>
        public ImageEdgeBinding[] DuplexBindingOptionSupport
        {
            get { return _configTreeObj.DuplexBindingOptionSupport; }
        }

        /// <summary>
        /// <passwordSetModeSupported> element indicates whether the Password Set Mode capability is supported
        /// </summary>
        public bool PasswordSetModeSupported
        {
            get { return _configTreeObj.PasswordSetModeSupported; }
        }

        /// <summary>
        /// Returns a value which indicates if the <controlPanelRestrictColorSupported> element is supported
        /// </summary>
        public bool RestrictColorSupported
        {
            get { return _configTreeObj.RestrictColorSupported; }
        }

        /// <summary>
        /// Returns a value which indicates if the device has the <manualFeedSupported> element
        /// </summary>
        public bool ManualFeedSupported
        {
            get { return _configTreeObj.ManualFeedSupported; }
        }

        /// <summary>
        /// Returns a value which indicates if the <faxSupported> element is supported
        /// </summary>
        public bool FaxSupported
        {
            get { return _configTreeObj.FaxSupported; }
        }

        /// <summary>
        /// Returns a value which indicates if the <consumableOutOverrideSupported> element is supported
        /// </summary>
        public bool ConsumableOutOverrideSupported
        {
            get { return _configTreeObj.ConsumableOutOverrideSupported; }
        }

        /// <summary>
        /// Returns a value which indicates if the <mpaccoSupported> element is supported
        /// </summary>
        public bool MpaccoSupported
        {
            get { return _configTreeObj.MpaccoSupported; }
        }

        /// <summary>
        /// Returns a value which indicates if the <showIPOnCPSupported> element is supported
        /// </summary>
        public bool ShowIPOnCPSupported
        {
            get { return _configTreeObj.ShowIPOnCPSupported; }
        }

        /// <summary>
        /// Returns a value which indicates if the <duplexSupported> element is true for the device.
        /// </summary>
        public bool DuplexSupported
        {
            get { return _configTreeObj.DuplexSupported; }
        }
        /// <summary>
        /// Returns a value which indicates if the color printing element is supposed to be true for the product
        /// </summary>
        public bool ColorPrintingSupported
        {
            get { return _configTreeObj.ColorPrintingSupported; }
        }

        /// <summary>
        /// Range object summarizes the range of the AvailableMemoryRange.
        /// </summary>
        public Hashtable AvailableMemoryRange
        {
            get { return _configTreeObj.AvailableMemoryRange; }
        }

        /// <summary>
        /// Range object summarizes the range of the TotalMemoryRange.
        /// </summary>
        public Hashtable TotalMemoryRange
        {
            get { return _configTreeObj.TotalMemoryRange; }
        }

        /// <summary>
        /// Returns an array containing the StorageType options that are supported.
        /// </summary>
        public DigitalStorageTypeEnum[] StorageTypeSupport
        {
            get { return _configTreeObj.StorageTypeSupport; }
        }

        /// <summary>
        /// Returns the <memoryStorageCapacity> element
        /// </summary>
        public Hashtable MemoryStorageCapacityRange
        {
            get { return _configTreeObj.MemoryStorageCapacityRange; }
        }

        /// <summary>
        /// Returns the <memoryStorageSides> element
        /// </summary>
        public Hashtable MemoryStorageSidesRange
        {
            get { return _configTreeObj.MemoryStorageSidesRange; }
        }

        /// <summary>
        /// Returns the PrintEnginePPM value.
        /// </summary>
        public string PrintEnginePPM
        {
            get { return _configTreeObj.PrintEnginePPM; }
        }
          
        /// <summary>
        /// Returns the maximum length allowed for the <emailAddress> element.
        /// </summary>
        public int EmailAddressStringLength
        {
            get { return _configTreeObj.EmailAddressStringLength; }
        }

        /// <summary>
        /// Returns an array of the supported notification topics for email alerts.
        /// </summary>
        public ProductConfig.AlertCategory[] EmailAlertCategoriesSupport
        {
            get { return _configTreeObj.EmailAlertCategoriesSupport; }
        }

        /// <summary>
        /// Returns the MaxMonoPrintQuality value.
        /// </summary>
        public string MaxMonoPrintQuality
        {
            get { return _configTreeObj.MaxMonoPrintQuality; }
        }

        /// <summary>
        /// Returns the MaxColorPrintQuality value.
        /// </summary>
        public string MaxColorPrintQuality
        {
            get { return _configTreeObj.MaxColorPrintQuality; }
        }

        /// <summary>
        /// Returns values which indicates whether the value of MaxColorPrintQuality is supported.
        /// </summary>
        public bool MaxColorPrintQualitySupported
        {
            get { return _configTreeObj.MaxColorPrintQualitySupported; }
        }

        /// <summary>
        /// Returns values which indicates whether the value of MaxMonoPrintQuality is supported.
        /// </summary>
        public bool MaxMonoPrintQualitySupported
        {
            get { return _configTreeObj.MaxMonoPrintQualitySupported; }
        }

        /// <summary>
        /// Alarm and key-press volumes share the AudioVolume type but come from separate helper
        /// members, so the two lists can differ.
        /// </summary>
        public AudioVolume[] AlarmVolumeSupport
        {
            get { return _configTreeObj.AlarmVolumeSupport; }
        }

        public AudioVolume[] KeyPressVolumeSupport
        {
            get { return _configTreeObj.KeyPressVolumeSupport; }
        }

        #endregion
    }
}
