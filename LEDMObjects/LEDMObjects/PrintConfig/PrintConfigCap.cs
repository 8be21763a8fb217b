namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig
{
    using System.Xml.Serialization;

    // PrintConfigCap trees: version 1 (2007/11/2) and version 2 (2009/05/06), which extends version 1.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.Xml.Serialization.XmlRootAttribute("PrintConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable=false)]
    public class PrintConfigCap
    {
        private UIAttributeRange bitsPerPixelField;

        private UIAttributeRange colorBitsPerPixelField;

        private DefaultCourierSupport defaultCourierSupportField;

        private DefaultPDLInterpreterOrientationSupport defaultPDLInterpreterOrientationSupportField;

        private UIAttributeRange defaultPrintCopiesField;

        private JamRecoverySupport jamRecoverySupportField;

        private ProductFeatures[] supportedFeaturesField;

        private PCL5 pCLCapField;

        private PrintDensitySettingsCap printDensitySettingsCapField;

        private UIAttributeRange printOutputScaleField;

        private ResolutionSettingSupport resolutionSettingSupportField;

        private RETSetting rETSettingSupportField;

        /// <remarks/>
        public UIAttributeRange BitsPerPixel {
            get { return this.bitsPerPixelField; }
            set { this.bitsPerPixelField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ColorBitsPerPixel {
            get { return this.colorBitsPerPixelField; }
            set { this.colorBitsPerPixelField = value; }
        }

        /// <remarks/>
        public DefaultCourierSupport DefaultCourierSupport {
            get { return this.defaultCourierSupportField; }
            set { this.defaultCourierSupportField = value; }
        }

        /// <remarks/>
        public DefaultPDLInterpreterOrientationSupport DefaultPDLInterpreterOrientationSupport {
            get { return this.defaultPDLInterpreterOrientationSupportField; }
            set { this.defaultPDLInterpreterOrientationSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange DefaultPrintCopies {
            get { return this.defaultPrintCopiesField; }
            set { this.defaultPrintCopiesField = value; }
        }

        /// <remarks/>
        public JamRecoverySupport JamRecoverySupport {
            get { return this.jamRecoverySupportField; }
            set { this.jamRecoverySupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductFeature", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ProductFeatures[] SupportedFeatures {
            get { return this.supportedFeaturesField; }
            set { this.supportedFeaturesField = value; }
        }

        /// <remarks/>
        public PCL5 PCLCap {
            get { return this.pCLCapField; }
            set { this.pCLCapField = value; }
        }

        /// <remarks/>
        public PrintDensitySettingsCap PrintDensitySettingsCap {
            get { return this.printDensitySettingsCapField; }
            set { this.printDensitySettingsCapField = value; }
        }

        /// <remarks/>
        public UIAttributeRange PrintOutputScale {
            get { return this.printOutputScaleField; }
            set { this.printOutputScaleField = value; }
        }

        /// <remarks/>
        public ResolutionSettingSupport ResolutionSettingSupport {
            get { return this.resolutionSettingSupportField; }
            set { this.resolutionSettingSupportField = value; }
        }

        /// <remarks/>
        public RETSetting RETSettingSupport {
            get { return this.rETSettingSupportField; }
            set { this.rETSettingSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2009/05/06")]
    [System.Xml.Serialization.XmlRootAttribute("PrintConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2009/05/06", IsNullable=false)]
    public class PrintConfigCap2 : PrintConfigCap
    {
        private EnableDisableSupport printOptionAutoContinueSupportField;

        private EnableDisableSupport sheetCollationSupportField;

        private EnableDisableSupport printOptionEconomodeSupportField;

        private EnableDisableSupport fastFirstPageOutSupportField;

        private EnableDisableSupport printOptionFitToPageSupportField;

        private EnableDisableSupport pclLineTerminationSupportField;

        private EnableDisableSupport wideA4SupportField;

        private EnableDisableSupport printOptionPrintPostscriptErrorsSupportField;

        /// <remarks/>
        public EnableDisableSupport PrintOptionAutoContinueSupport {
            get { return this.printOptionAutoContinueSupportField; }
            set { this.printOptionAutoContinueSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport SheetCollationSupport {
            get { return this.sheetCollationSupportField; }
            set { this.sheetCollationSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport PrintOptionEconomodeSupport {
            get { return this.printOptionEconomodeSupportField; }
            set { this.printOptionEconomodeSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport FastFirstPageOutSupport {
            get { return this.fastFirstPageOutSupportField; }
            set { this.fastFirstPageOutSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport PrintOptionFitToPageSupport {
            get { return this.printOptionFitToPageSupportField; }
            set { this.printOptionFitToPageSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport PclLineTerminationSupport {
            get { return this.pclLineTerminationSupportField; }
            set { this.pclLineTerminationSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport WideA4Support {
            get { return this.wideA4SupportField; }
            set { this.wideA4SupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport PrintOptionPrintPostscriptErrorsSupport {
            get { return this.printOptionPrintPostscriptErrorsSupportField; }
            set { this.printOptionPrintPostscriptErrorsSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/2007/09/21")]
    public class DefaultSetting
    {
    }
}
