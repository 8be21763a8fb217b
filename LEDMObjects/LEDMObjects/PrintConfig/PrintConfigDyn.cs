namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig
{
    using System.Xml.Serialization;

    // PrintConfigDyn trees: version 1 (2007/11/02) and version 2 (2009/05/06), which extends version 1.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02")]
    [System.Xml.Serialization.XmlRootAttribute("PrintConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02", IsNullable=false)]
    public class PrintConfigDyn
    {
        private string bitsPerPixelField;

        private string colorBitsPerPixelField;

        private DefaultCourier defaultCourierField;

        private bool defaultCourierFieldSpecified;

        private DefaultPDLInterpreterOrientation defaultPDLInterpreterOrientationField;

        private bool defaultPDLInterpreterOrientationFieldSpecified;

        private int defaultPrintCopiesField;

        private bool defaultPrintCopiesFieldSpecified;

        private ProductFeatures[] enabledFeaturesField;

        private JamRecovery jamRecoveryField;

        private bool jamRecoveryFieldSpecified;

        private PCL5Type pCL5Field;

        private PrintDensitySetting[] printDensityField;

        private Range printOutputScaleField;

        private string resolutionSettingField;

        private RETValues rETSettingField;

        private bool rETSettingFieldSpecified;

        /// <remarks/>
        public string BitsPerPixel {
            get { return this.bitsPerPixelField; }
            set { this.bitsPerPixelField = value; }
        }

        /// <remarks/>
        public string ColorBitsPerPixel {
            get { return this.colorBitsPerPixelField; }
            set { this.colorBitsPerPixelField = value; }
        }

        /// <remarks/>
        public DefaultCourier DefaultCourier {
            get { return this.defaultCourierField; }
            set { this.defaultCourierField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultCourierSpecified {
            get { return this.defaultCourierFieldSpecified; }
            set { this.defaultCourierFieldSpecified = value; }
        }

        /// <remarks/>
        public DefaultPDLInterpreterOrientation DefaultPDLInterpreterOrientation {
            get { return this.defaultPDLInterpreterOrientationField; }
            set { this.defaultPDLInterpreterOrientationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPDLInterpreterOrientationSpecified {
            get { return this.defaultPDLInterpreterOrientationFieldSpecified; }
            set { this.defaultPDLInterpreterOrientationFieldSpecified = value; }
        }

        /// <remarks/>
        public int DefaultPrintCopies {
            get { return this.defaultPrintCopiesField; }
            set { this.defaultPrintCopiesField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPrintCopiesSpecified {
            get { return this.defaultPrintCopiesFieldSpecified; }
            set { this.defaultPrintCopiesFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductFeature", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ProductFeatures[] EnabledFeatures {
            get { return this.enabledFeaturesField; }
            set { this.enabledFeaturesField = value; }
        }

        /// <remarks/>
        public JamRecovery JamRecovery {
            get { return this.jamRecoveryField; }
            set { this.jamRecoveryField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JamRecoverySpecified {
            get { return this.jamRecoveryFieldSpecified; }
            set { this.jamRecoveryFieldSpecified = value; }
        }

        /// <remarks/>
        public PCL5Type PCL5 {
            get { return this.pCL5Field; }
            set { this.pCL5Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintDensity")]
        public PrintDensitySetting[] PrintDensity {
            get { return this.printDensityField; }
            set { this.printDensityField = value; }
        }

        /// <remarks/>
        public Range PrintOutputScale {
            get { return this.printOutputScaleField; }
            set { this.printOutputScaleField = value; }
        }

        /// <remarks/>
        public string ResolutionSetting {
            get { return this.resolutionSettingField; }
            set { this.resolutionSettingField = value; }
        }

        /// <remarks/>
        public RETValues RETSetting {
            get { return this.rETSettingField; }
            set { this.rETSettingField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RETSettingSpecified {
            get { return this.rETSettingFieldSpecified; }
            set { this.rETSettingFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02")]
    public class PCL5Type
    {
        private int defaultLinesPerPageField;

        private bool defaultLinesPerPageFieldSpecified;

        private string defaultPCLFontHeightField;

        private int defaultPCLFontNumberField;

        private bool defaultPCLFontNumberFieldSpecified;

        private FontSource defaultPCLFontSourceField;

        private float defaultPCLFontWidthField;

        private bool defaultPCLFontWidthFieldSpecified;

        private string defaultPDLInterpreterSymbolSetField;

        /// <remarks/>
        public int DefaultLinesPerPage {
            get { return this.defaultLinesPerPageField; }
            set { this.defaultLinesPerPageField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultLinesPerPageSpecified {
            get { return this.defaultLinesPerPageFieldSpecified; }
            set { this.defaultLinesPerPageFieldSpecified = value; }
        }

        /// <remarks/>
        public string DefaultPCLFontHeight {
            get { return this.defaultPCLFontHeightField; }
            set { this.defaultPCLFontHeightField = value; }
        }

        /// <remarks/>
        public int DefaultPCLFontNumber {
            get { return this.defaultPCLFontNumberField; }
            set { this.defaultPCLFontNumberField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPCLFontNumberSpecified {
            get { return this.defaultPCLFontNumberFieldSpecified; }
            set { this.defaultPCLFontNumberFieldSpecified = value; }
        }

        /// <remarks/>
        public FontSource DefaultPCLFontSource {
            get { return this.defaultPCLFontSourceField; }
            set { this.defaultPCLFontSourceField = value; }
        }

        /// <remarks/>
        public float DefaultPCLFontWidth {
            get { return this.defaultPCLFontWidthField; }
            set { this.defaultPCLFontWidthField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultPCLFontWidthSpecified {
            get { return this.defaultPCLFontWidthFieldSpecified; }
            set { this.defaultPCLFontWidthFieldSpecified = value; }
        }

        /// <remarks/>
        public string DefaultPDLInterpreterSymbolSet {
            get { return this.defaultPDLInterpreterSymbolSetField; }
            set { this.defaultPDLInterpreterSymbolSetField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02")]
    public class PrintDensitySetting
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2009/05/06")]
    [System.Xml.Serialization.XmlRootAttribute("PrintConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2009/05/06", IsNullable=false)]
    public class PrintConfigDyn2 : PrintConfigDyn
    {
        private string colorResolutionSettingField;

        private OnOff autoContinueField;

        private bool autoContinueFieldSpecified;

        private SheetCollateWKV sheetCollateField;

        private bool sheetCollateFieldSpecified;

        private bool econoModeField;

        private bool econoModeFieldSpecified;

        private EnableDisable fastFirstPageOutField;

        private bool fastFirstPageOutFieldSpecified;

        private PrintOptionFitToPage printOptionFitToPageField;

        private EnableDisable pclLineTerminationField;

        private bool pclLineTerminationFieldSpecified;

        private EnableDisable wideA4Field;

        private bool wideA4FieldSpecified;

        private OnOff printPostscriptErrorsField;

        private bool printPostscriptErrorsFieldSpecified;

        /// <remarks/>
        public string ColorResolutionSetting {
            get { return this.colorResolutionSettingField; }
            set { this.colorResolutionSettingField = value; }
        }

        /// <remarks/>
        public OnOff AutoContinue {
            get { return this.autoContinueField; }
            set { this.autoContinueField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoContinueSpecified {
            get { return this.autoContinueFieldSpecified; }
            set { this.autoContinueFieldSpecified = value; }
        }

        /// <remarks/>
        public SheetCollateWKV SheetCollate {
            get { return this.sheetCollateField; }
            set { this.sheetCollateField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SheetCollateSpecified {
            get { return this.sheetCollateFieldSpecified; }
            set { this.sheetCollateFieldSpecified = value; }
        }

        /// <remarks/>
        public bool EconoMode {
            get { return this.econoModeField; }
            set { this.econoModeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EconoModeSpecified {
            get { return this.econoModeFieldSpecified; }
            set { this.econoModeFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable FastFirstPageOut {
            get { return this.fastFirstPageOutField; }
            set { this.fastFirstPageOutField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FastFirstPageOutSpecified {
            get { return this.fastFirstPageOutFieldSpecified; }
            set { this.fastFirstPageOutFieldSpecified = value; }
        }

        /// <remarks/>
        public PrintOptionFitToPage PrintOptionFitToPage {
            get { return this.printOptionFitToPageField; }
            set { this.printOptionFitToPageField = value; }
        }

        /// <remarks/>
        public EnableDisable PclLineTermination {
            get { return this.pclLineTerminationField; }
            set { this.pclLineTerminationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PclLineTerminationSpecified {
            get { return this.pclLineTerminationFieldSpecified; }
            set { this.pclLineTerminationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable WideA4 {
            get { return this.wideA4Field; }
            set { this.wideA4Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WideA4Specified {
            get { return this.wideA4FieldSpecified; }
            set { this.wideA4FieldSpecified = value; }
        }

        /// <remarks/>
        public OnOff PrintPostscriptErrors {
            get { return this.printPostscriptErrorsField; }
            set { this.printPostscriptErrorsField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintPostscriptErrorsSpecified {
            get { return this.printPostscriptErrorsFieldSpecified; }
            set { this.printPostscriptErrorsFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2009/05/06")]
    public class PrintOptionFitToPage
    {
        private EnableDisable fitToPageField;

        /// <remarks/>
        public EnableDisable FitToPage {
            get { return this.fitToPageField; }
            set { this.fitToPageField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum SheetCollateWKV
    {
        /// <remarks/>
        Collated,
        /// <remarks/>
        Uncollated,
    }
}
