using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfigcap/2009/08/12", IsNullable = false)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable]
    public class ManufacturingConfigCap
    {
        private Version versionField;
        
        private ClearAllCountersSupport clearAllCountersSupportField;
        
        private ClearNVRAMSupport clearNVRAMSupportField;
        
        private ControlPanelButtonPressSupport controlPanelButtonPressSupportField;
        
        private ControlPanelButtonPressSupport controlPanelButtonPressHistorySupportField;
        
        private ControlPanelDisplayContrastSupport controlPanelDisplayContrastSupportField;
        
        private UIAttributeString controlPanelDisplayStringField;
        
        private DeviceConfigureSupport deviceConfigureSupportField;
        
        private LanguageAndCountrySupport languageAndCountrySupportField;
        
        private ErrorLogClearSupport errorLogClearSupportField;
        
        private ServiceErrorLogClearSupport serviceErrorLogClearSupportField;
        
        private PrintEngineTestAbortCalibrationSupport printEngineTestAbortCalibrationSupportField;
        
        private MarkerDensityCalibrationSupport markerDensityCalibrationSupportField;
        
        private DelayCalibrationOnNextBootSupport delayCalibrationOnNextBootSupportField;
        
        private Reset_SD_PDR_CPRSupport reset_SD_PDR_CPRSupportField;
        
        private CountersSupport countersSupportField;
        
        private PrinterGeneralResetSupport printerGeneralResetSupportField;
        
        private UIAttributeRange printEngineSpeedField;
        
        private PrintInputStatusSupport printInputStatusSupportField;
        
        private ShipCartridgeInstalledInPrinterSupport shipCartridgeInstalledInPrinterSupportField;
        
        private PaperConfigSupport paperConfigSupportField;
        
        private SuppliesMfgSupport suppliesMfgSupportField;
        
        private EngineMarginsSupport engineMarginsSupportField;

        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
        
        public ClearAllCountersSupport ClearAllCountersSupport
        {
            get
            {
                return this.clearAllCountersSupportField;
            }
            set
            {
                this.clearAllCountersSupportField = value;
            }
        }
        
        public ClearNVRAMSupport ClearNVRAMSupport
        {
            get
            {
                return this.clearNVRAMSupportField;
            }
            set
            {
                this.clearNVRAMSupportField = value;
            }
        }
        
        public ControlPanelButtonPressSupport ControlPanelButtonPressSupport
        {
            get
            {
                return this.controlPanelButtonPressSupportField;
            }
            set
            {
                this.controlPanelButtonPressSupportField = value;
            }
        }
        
        public ControlPanelButtonPressSupport ControlPanelButtonPressHistorySupport
        {
            get
            {
                return this.controlPanelButtonPressHistorySupportField;
            }
            set
            {
                this.controlPanelButtonPressHistorySupportField = value;
            }
        }
        
        public ControlPanelDisplayContrastSupport ControlPanelDisplayContrastSupport
        {
            get
            {
                return this.controlPanelDisplayContrastSupportField;
            }
            set
            {
                this.controlPanelDisplayContrastSupportField = value;
            }
        }
        
        public UIAttributeString ControlPanelDisplayString
        {
            get
            {
                return this.controlPanelDisplayStringField;
            }
            set
            {
                this.controlPanelDisplayStringField = value;
            }
        }
        
        public DeviceConfigureSupport DeviceConfigureSupport
        {
            get
            {
                return this.deviceConfigureSupportField;
            }
            set
            {
                this.deviceConfigureSupportField = value;
            }
        }
        
        public LanguageAndCountrySupport LanguageAndCountrySupport
        {
            get
            {
                return this.languageAndCountrySupportField;
            }
            set
            {
                this.languageAndCountrySupportField = value;
            }
        }
        
        public ErrorLogClearSupport ErrorLogClearSupport
        {
            get
            {
                return this.errorLogClearSupportField;
            }
            set
            {
                this.errorLogClearSupportField = value;
            }
        }
        
        public ServiceErrorLogClearSupport ServiceErrorLogClearSupport
        {
            get
            {
                return this.serviceErrorLogClearSupportField;
            }
            set
            {
                this.serviceErrorLogClearSupportField = value;
            }
        }
        
        public PrintEngineTestAbortCalibrationSupport PrintEngineTestAbortCalibrationSupport
        {
            get
            {
                return this.printEngineTestAbortCalibrationSupportField;
            }
            set
            {
                this.printEngineTestAbortCalibrationSupportField = value;
            }
        }
        
        public MarkerDensityCalibrationSupport MarkerDensityCalibrationSupport
        {
            get
            {
                return this.markerDensityCalibrationSupportField;
            }
            set
            {
                this.markerDensityCalibrationSupportField = value;
            }
        }
        
        public DelayCalibrationOnNextBootSupport DelayCalibrationOnNextBootSupport
        {
            get
            {
                return this.delayCalibrationOnNextBootSupportField;
            }
            set
            {
                this.delayCalibrationOnNextBootSupportField = value;
            }
        }
        
        public Reset_SD_PDR_CPRSupport Reset_SD_PDR_CPRSupport
        {
            get
            {
                return this.reset_SD_PDR_CPRSupportField;
            }
            set
            {
                this.reset_SD_PDR_CPRSupportField = value;
            }
        }
        
        public CountersSupport CountersSupport
        {
            get
            {
                return this.countersSupportField;
            }
            set
            {
                this.countersSupportField = value;
            }
        }
        
        public PrinterGeneralResetSupport PrinterGeneralResetSupport
        {
            get
            {
                return this.printerGeneralResetSupportField;
            }
            set
            {
                this.printerGeneralResetSupportField = value;
            }
        }
        
        public UIAttributeRange PrintEngineSpeed
        {
            get
            {
                return this.printEngineSpeedField;
            }
            set
            {
                this.printEngineSpeedField = value;
            }
        }
        
        public PrintInputStatusSupport PrintInputStatusSupport
        {
            get
            {
                return this.printInputStatusSupportField;
            }
            set
            {
                this.printInputStatusSupportField = value;
            }
        }
        
        public ShipCartridgeInstalledInPrinterSupport ShipCartridgeInstalledInPrinterSupport
        {
            get
            {
                return this.shipCartridgeInstalledInPrinterSupportField;
            }
            set
            {
                this.shipCartridgeInstalledInPrinterSupportField = value;
            }
        }
        
        public PaperConfigSupport PaperConfigSupport
        {
            get
            {
                return this.paperConfigSupportField;
            }
            set
            {
                this.paperConfigSupportField = value;
            }
        }
        
        public SuppliesMfgSupport SuppliesMfgSupport
        {
            get
            {
                return this.suppliesMfgSupportField;
            }
            set
            {
                this.suppliesMfgSupportField = value;
            }
        }
        
        public EngineMarginsSupport EngineMarginsSupport
        {
            get
            {
                return this.engineMarginsSupportField;
            }
            set
            {
                this.engineMarginsSupportField = value;
            }
        }
    }
}
