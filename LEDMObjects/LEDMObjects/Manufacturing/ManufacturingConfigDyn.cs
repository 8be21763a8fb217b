namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing
{
    using System.Xml.Serialization;

    // The ManufacturingConfigDyn tree (2008/01/18); its parts (DeviceConfigure, Counters, SuppliesMfg, ...) are in the
    // first commit (_cs and com.hp.hpxml folders).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("ManufacturingConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class ManufacturingConfigDyn
    {
        private bool clearAllCountersField;

        private bool clearAllCountersFieldSpecified;

        private ClearNVRAM clearNVRAMField;

        private bool clearNVRAMFieldSpecified;

        private ControlPanelButtonPress controlPanelButtonPressField;

        private bool controlPanelButtonPressFieldSpecified;

        private ControlPanelDisplayContrast controlPanelDisplayContrastField;

        private bool controlPanelDisplayContrastFieldSpecified;

        private DeviceConfigure deviceConfigureField;

        private LanguageAndCountry languageAndCountryField;

        private bool errorLogClearField;

        private bool errorLogClearFieldSpecified;

        private bool printEngineTestAbortCalibrationField;

        private bool printEngineTestAbortCalibrationFieldSpecified;

        private Counters countersField;

        private PrinterGeneralReset printerGeneralResetField;

        private bool printerGeneralResetFieldSpecified;

        private PrintInputStatus[] printInputStatusField;

        private ShipCartridgeInstalledInPrinter shipCartridgeInstalledInPrinterField;

        private bool shipCartridgeInstalledInPrinterFieldSpecified;

        private PaperConfig paperConfigField;

        private SuppliesMfg suppliesMfgField;

        /// <remarks/>
        public bool ClearAllCounters {
            get { return this.clearAllCountersField; }
            set { this.clearAllCountersField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClearAllCountersSpecified {
            get { return this.clearAllCountersFieldSpecified; }
            set { this.clearAllCountersFieldSpecified = value; }
        }

        /// <remarks/>
        public ClearNVRAM ClearNVRAM {
            get { return this.clearNVRAMField; }
            set { this.clearNVRAMField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClearNVRAMSpecified {
            get { return this.clearNVRAMFieldSpecified; }
            set { this.clearNVRAMFieldSpecified = value; }
        }

        /// <remarks/>
        public ControlPanelButtonPress ControlPanelButtonPress {
            get { return this.controlPanelButtonPressField; }
            set { this.controlPanelButtonPressField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlPanelButtonPressSpecified {
            get { return this.controlPanelButtonPressFieldSpecified; }
            set { this.controlPanelButtonPressFieldSpecified = value; }
        }

        /// <remarks/>
        public ControlPanelDisplayContrast ControlPanelDisplayContrast {
            get { return this.controlPanelDisplayContrastField; }
            set { this.controlPanelDisplayContrastField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlPanelDisplayContrastSpecified {
            get { return this.controlPanelDisplayContrastFieldSpecified; }
            set { this.controlPanelDisplayContrastFieldSpecified = value; }
        }

        /// <remarks/>
        public DeviceConfigure DeviceConfigure {
            get { return this.deviceConfigureField; }
            set { this.deviceConfigureField = value; }
        }

        /// <remarks/>
        public LanguageAndCountry LanguageAndCountry {
            get { return this.languageAndCountryField; }
            set { this.languageAndCountryField = value; }
        }

        /// <remarks/>
        public bool ErrorLogClear {
            get { return this.errorLogClearField; }
            set { this.errorLogClearField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorLogClearSpecified {
            get { return this.errorLogClearFieldSpecified; }
            set { this.errorLogClearFieldSpecified = value; }
        }

        /// <remarks/>
        public bool PrintEngineTestAbortCalibration {
            get { return this.printEngineTestAbortCalibrationField; }
            set { this.printEngineTestAbortCalibrationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintEngineTestAbortCalibrationSpecified {
            get { return this.printEngineTestAbortCalibrationFieldSpecified; }
            set { this.printEngineTestAbortCalibrationFieldSpecified = value; }
        }

        /// <remarks/>
        public Counters Counters {
            get { return this.countersField; }
            set { this.countersField = value; }
        }

        /// <remarks/>
        public PrinterGeneralReset PrinterGeneralReset {
            get { return this.printerGeneralResetField; }
            set { this.printerGeneralResetField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrinterGeneralResetSpecified {
            get { return this.printerGeneralResetFieldSpecified; }
            set { this.printerGeneralResetFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintInputStatus")]
        public PrintInputStatus[] PrintInputStatus {
            get { return this.printInputStatusField; }
            set { this.printInputStatusField = value; }
        }

        /// <remarks/>
        public ShipCartridgeInstalledInPrinter ShipCartridgeInstalledInPrinter {
            get { return this.shipCartridgeInstalledInPrinterField; }
            set { this.shipCartridgeInstalledInPrinterField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipCartridgeInstalledInPrinterSpecified {
            get { return this.shipCartridgeInstalledInPrinterFieldSpecified; }
            set { this.shipCartridgeInstalledInPrinterFieldSpecified = value; }
        }

        /// <remarks/>
        public PaperConfig PaperConfig {
            get { return this.paperConfigField; }
            set { this.paperConfigField = value; }
        }

        /// <remarks/>
        public SuppliesMfg SuppliesMfg {
            get { return this.suppliesMfgField; }
            set { this.suppliesMfgField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public class MonochromeImpressions
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public class ColorImpressions
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum ClearNVRAM
    {
        /// <remarks/>
        clear,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum ControlPanelButtonPress
    {
        /// <remarks/>
        select,
        /// <remarks/>
        back,
        /// <remarks/>
        cancel,
        /// <remarks/>
        home,
        /// <remarks/>
        help,
        /// <remarks/>
        menu,
        /// <remarks/>
        leftArrow,
        /// <remarks/>
        rightArrow,
        /// <remarks/>
        upArrow,
        /// <remarks/>
        downArrow,
        /// <remarks/>
        power,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum ControlPanelDisplayContrast
    {
        /// <remarks/>
        medium,
        /// <remarks/>
        lowest,
        /// <remarks/>
        low,
        /// <remarks/>
        high,
        /// <remarks/>
        highest,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum PrinterGeneralReset
    {
        /// <remarks/>
        reset,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum ShipCartridgeInstalledInPrinter
    {
        /// <remarks/>
        installed,
        /// <remarks/>
        notInstalled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum ColdResetPaperSize
    {
        /// <remarks/>
        letter,
        /// <remarks/>
        a4,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum InputBin
    {
        /// <remarks/>
        tray1,
        /// <remarks/>
        tray2,
        /// <remarks/>
        tray3,
        /// <remarks/>
        tray4,
        /// <remarks/>
        tray5,
        /// <remarks/>
        manualFeed,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum InputStatus
    {
        /// <remarks/>
        loaded,
        /// <remarks/>
        empty,
        /// <remarks/>
        low,
        /// <remarks/>
        open,
        /// <remarks/>
        missing,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    public class BoardInfo
    {
    }
}
