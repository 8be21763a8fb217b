namespace Com.HP.HPXML.DD.LEDMObjects.Media
{
    using System.Xml.Serialization;

    // MediaCap trees: version 1 (2007/12/13) and version 2 (2009/05/21), which extends version 1.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    [System.Xml.Serialization.XmlRootAttribute("MediaCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13", IsNullable=false)]
    public class MediaCap
    {
        private UIAttributeRange autoDuplexMarginBottomField;

        private UIAttributeRange autoDuplexMarginLeftField;

        private UIAttributeRange autoDuplexMarginRightField;

        private UIAttributeRange autoDuplexMarginTopField;

        private UIAttributeRange minimalizedMarginBottomField;

        private UIAttributeRange minimalizedMarginLeftField;

        private UIAttributeRange minimalizedMarginRightField;

        private UIAttributeRange minimalizedMarginTopField;

        private UIAttributeRange oversprayValueBottomField;

        private UIAttributeRange oversprayValueLeftField;

        private UIAttributeRange oversprayValueRightField;

        private UIAttributeRange oversprayValueTopField;

        private UIAttributeRange printableAreaMarginBottomField;

        private UIAttributeRange printableAreaMarginLeftField;

        private UIAttributeRange printableAreaMarginRightField;

        private UIAttributeRange printableAreaMarginTopField;

        private BasicPrintModeSettingsCap basicPrintModeSettingsCapField;

        private ExtendedPrintModeSettingsCap extendedPrintModeSettingsCapField;

        private ExtendedPrintModeOptimizeSettingsCap extendedPrintModeOptimizeSettingsCapField;

        private MediaSizeNameSupport mediaSizeNameSupportField;

        private MediaTypeSupport mediaTypeSupportField;

        /// <remarks/>
        public UIAttributeRange AutoDuplexMarginBottom {
            get { return this.autoDuplexMarginBottomField; }
            set { this.autoDuplexMarginBottomField = value; }
        }

        /// <remarks/>
        public UIAttributeRange AutoDuplexMarginLeft {
            get { return this.autoDuplexMarginLeftField; }
            set { this.autoDuplexMarginLeftField = value; }
        }

        /// <remarks/>
        public UIAttributeRange AutoDuplexMarginRight {
            get { return this.autoDuplexMarginRightField; }
            set { this.autoDuplexMarginRightField = value; }
        }

        /// <remarks/>
        public UIAttributeRange AutoDuplexMarginTop {
            get { return this.autoDuplexMarginTopField; }
            set { this.autoDuplexMarginTopField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MinimalizedMarginBottom {
            get { return this.minimalizedMarginBottomField; }
            set { this.minimalizedMarginBottomField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MinimalizedMarginLeft {
            get { return this.minimalizedMarginLeftField; }
            set { this.minimalizedMarginLeftField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MinimalizedMarginRight {
            get { return this.minimalizedMarginRightField; }
            set { this.minimalizedMarginRightField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MinimalizedMarginTop {
            get { return this.minimalizedMarginTopField; }
            set { this.minimalizedMarginTopField = value; }
        }

        /// <remarks/>
        public UIAttributeRange OversprayValueBottom {
            get { return this.oversprayValueBottomField; }
            set { this.oversprayValueBottomField = value; }
        }

        /// <remarks/>
        public UIAttributeRange OversprayValueLeft {
            get { return this.oversprayValueLeftField; }
            set { this.oversprayValueLeftField = value; }
        }

        /// <remarks/>
        public UIAttributeRange OversprayValueRight {
            get { return this.oversprayValueRightField; }
            set { this.oversprayValueRightField = value; }
        }

        /// <remarks/>
        public UIAttributeRange OversprayValueTop {
            get { return this.oversprayValueTopField; }
            set { this.oversprayValueTopField = value; }
        }

        /// <remarks/>
        public UIAttributeRange PrintableAreaMarginBottom {
            get { return this.printableAreaMarginBottomField; }
            set { this.printableAreaMarginBottomField = value; }
        }

        /// <remarks/>
        public UIAttributeRange PrintableAreaMarginLeft {
            get { return this.printableAreaMarginLeftField; }
            set { this.printableAreaMarginLeftField = value; }
        }

        /// <remarks/>
        public UIAttributeRange PrintableAreaMarginRight {
            get { return this.printableAreaMarginRightField; }
            set { this.printableAreaMarginRightField = value; }
        }

        /// <remarks/>
        public UIAttributeRange PrintableAreaMarginTop {
            get { return this.printableAreaMarginTopField; }
            set { this.printableAreaMarginTopField = value; }
        }

        /// <remarks/>
        public BasicPrintModeSettingsCap BasicPrintModeSettingsCap {
            get { return this.basicPrintModeSettingsCapField; }
            set { this.basicPrintModeSettingsCapField = value; }
        }

        /// <remarks/>
        public ExtendedPrintModeSettingsCap ExtendedPrintModeSettingsCap {
            get { return this.extendedPrintModeSettingsCapField; }
            set { this.extendedPrintModeSettingsCapField = value; }
        }

        /// <remarks/>
        public ExtendedPrintModeOptimizeSettingsCap ExtendedPrintModeOptimizeSettingsCap {
            get { return this.extendedPrintModeOptimizeSettingsCapField; }
            set { this.extendedPrintModeOptimizeSettingsCapField = value; }
        }

        /// <remarks/>
        public MediaSizeNameSupport MediaSizeNameSupport {
            get { return this.mediaSizeNameSupportField; }
            set { this.mediaSizeNameSupportField = value; }
        }

        /// <remarks/>
        public MediaTypeSupport MediaTypeSupport {
            get { return this.mediaTypeSupportField; }
            set { this.mediaTypeSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class BasicPrintModeSettingsCap
    {
        private BasicPrintModeSettingsSupport[] basicPrintModeSettingsSupportField;

        private PrintConfig.ClearableUrl clearableUrlField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BasicPrintModeSettingsSupport")]
        public BasicPrintModeSettingsSupport[] BasicPrintModeSettingsSupport {
            get { return this.basicPrintModeSettingsSupportField; }
            set { this.basicPrintModeSettingsSupportField = value; }
        }

        /// <remarks/>
        public PrintConfig.ClearableUrl ClearableUrl {
            get { return this.clearableUrlField; }
            set { this.clearableUrlField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class BasicPrintModeSettingsSupport
    {
        private string mediaTypeField;

        private BasicPrintModeSetting[] basicPrintModeSettingField;

        /// <remarks/>
        public string MediaType {
            get { return this.mediaTypeField; }
            set { this.mediaTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BasicPrintModeSetting")]
        public BasicPrintModeSetting[] BasicPrintModeSetting {
            get { return this.basicPrintModeSettingField; }
            set { this.basicPrintModeSettingField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class ExtendedPrintModeSettingsCap
    {
        private MediaTypeSupport extendedPrintModePaperTypesSupportField;

        private DuplexTransferPrintModeSettingsSupport duplexTransferPrintModeSettingsSupportField;

        private FusingPrintModeSettingsSupport fusingPrintModeSettingsSupportField;

        private TonerPrintModeSettingsSupport tonerPrintModeSettingsSupportField;

        private TransferPrintModeSettingsSupport transferPrintModeSettingsSupportField;

        private PrintConfig.ClearableUrl clearableUrlField;

        /// <remarks/>
        public MediaTypeSupport ExtendedPrintModePaperTypesSupport {
            get { return this.extendedPrintModePaperTypesSupportField; }
            set { this.extendedPrintModePaperTypesSupportField = value; }
        }

        /// <remarks/>
        public DuplexTransferPrintModeSettingsSupport DuplexTransferPrintModeSettingsSupport {
            get { return this.duplexTransferPrintModeSettingsSupportField; }
            set { this.duplexTransferPrintModeSettingsSupportField = value; }
        }

        /// <remarks/>
        public FusingPrintModeSettingsSupport FusingPrintModeSettingsSupport {
            get { return this.fusingPrintModeSettingsSupportField; }
            set { this.fusingPrintModeSettingsSupportField = value; }
        }

        /// <remarks/>
        public TonerPrintModeSettingsSupport TonerPrintModeSettingsSupport {
            get { return this.tonerPrintModeSettingsSupportField; }
            set { this.tonerPrintModeSettingsSupportField = value; }
        }

        /// <remarks/>
        public TransferPrintModeSettingsSupport TransferPrintModeSettingsSupport {
            get { return this.transferPrintModeSettingsSupportField; }
            set { this.transferPrintModeSettingsSupportField = value; }
        }

        /// <remarks/>
        public PrintConfig.ClearableUrl ClearableUrl {
            get { return this.clearableUrlField; }
            set { this.clearableUrlField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class DuplexTransferPrintModeSettingsSupport
    {
        private TransferPrintModeSetting[] duplexTransferPrintModeSettingField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DuplexTransferPrintModeSetting")]
        public TransferPrintModeSetting[] DuplexTransferPrintModeSetting {
            get { return this.duplexTransferPrintModeSettingField; }
            set { this.duplexTransferPrintModeSettingField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class FusingPrintModeSettingsSupport
    {
        private FusingPrintModeSetting[] fusingPrintModeSettingField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FusingPrintModeSetting")]
        public FusingPrintModeSetting[] FusingPrintModeSetting {
            get { return this.fusingPrintModeSettingField; }
            set { this.fusingPrintModeSettingField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class TonerPrintModeSettingsSupport
    {
        private TonerPrintModeSetting[] tonerPrintModeSettingField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TonerPrintModeSetting")]
        public TonerPrintModeSetting[] TonerPrintModeSetting {
            get { return this.tonerPrintModeSettingField; }
            set { this.tonerPrintModeSettingField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class TransferPrintModeSettingsSupport
    {
        private TransferPrintModeSetting[] transferPrintModeSettingField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransferPrintModeSetting")]
        public TransferPrintModeSetting[] TransferPrintModeSetting {
            get { return this.transferPrintModeSettingField; }
            set { this.transferPrintModeSettingField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class ExtendedPrintModeOptimizeSettingsCap
    {
        private ProductFeatures[] supportedFeaturesField;

        private TransferBeltCleaningSupport transferBeltCleaningSupportField;

        private TransferBeltCleaningVoltageSupport transferBeltCleaningVoltageSupportField;

        private TransferBeltVoltageCSupport transferBeltVoltageCSupportField;

        private TransferBeltVoltageKSupport transferBeltVoltageKSupportField;

        private TransferBeltVoltageMSupport transferBeltVoltageMSupportField;

        private TransferBeltVoltageYSupport transferBeltVoltageYSupportField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductFeature", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ProductFeatures[] SupportedFeatures {
            get { return this.supportedFeaturesField; }
            set { this.supportedFeaturesField = value; }
        }

        /// <remarks/>
        public TransferBeltCleaningSupport TransferBeltCleaningSupport {
            get { return this.transferBeltCleaningSupportField; }
            set { this.transferBeltCleaningSupportField = value; }
        }

        /// <remarks/>
        public TransferBeltCleaningVoltageSupport TransferBeltCleaningVoltageSupport {
            get { return this.transferBeltCleaningVoltageSupportField; }
            set { this.transferBeltCleaningVoltageSupportField = value; }
        }

        /// <remarks/>
        public TransferBeltVoltageCSupport TransferBeltVoltageCSupport {
            get { return this.transferBeltVoltageCSupportField; }
            set { this.transferBeltVoltageCSupportField = value; }
        }

        /// <remarks/>
        public TransferBeltVoltageKSupport TransferBeltVoltageKSupport {
            get { return this.transferBeltVoltageKSupportField; }
            set { this.transferBeltVoltageKSupportField = value; }
        }

        /// <remarks/>
        public TransferBeltVoltageMSupport TransferBeltVoltageMSupport {
            get { return this.transferBeltVoltageMSupportField; }
            set { this.transferBeltVoltageMSupportField = value; }
        }

        /// <remarks/>
        public TransferBeltVoltageYSupport TransferBeltVoltageYSupport {
            get { return this.transferBeltVoltageYSupportField; }
            set { this.transferBeltVoltageYSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class TransferBeltCleaningSupport
    {
        private TransferBeltCleaningPrintModeSetting[] transferBeltCleaningField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransferBeltCleaning")]
        public TransferBeltCleaningPrintModeSetting[] TransferBeltCleaning {
            get { return this.transferBeltCleaningField; }
            set { this.transferBeltCleaningField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class TransferBeltCleaningVoltageSupport
    {
        private TransferBeltVoltagePrintModeSetting[] transferBeltCleaningVoltageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransferBeltCleaningVoltage")]
        public TransferBeltVoltagePrintModeSetting[] TransferBeltCleaningVoltage {
            get { return this.transferBeltCleaningVoltageField; }
            set { this.transferBeltCleaningVoltageField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class TransferBeltVoltageCSupport
    {
        private TransferBeltVoltagePrintModeSetting[] transferBeltVoltageCField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransferBeltVoltageC")]
        public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageC {
            get { return this.transferBeltVoltageCField; }
            set { this.transferBeltVoltageCField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class TransferBeltVoltageKSupport
    {
        private TransferBeltVoltagePrintModeSetting[] transferBeltVoltageKField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransferBeltVoltageK")]
        public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageK {
            get { return this.transferBeltVoltageKField; }
            set { this.transferBeltVoltageKField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class TransferBeltVoltageMSupport
    {
        private TransferBeltVoltagePrintModeSetting[] transferBeltVoltageMField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransferBeltVoltageM")]
        public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageM {
            get { return this.transferBeltVoltageMField; }
            set { this.transferBeltVoltageMField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class TransferBeltVoltageYSupport
    {
        private TransferBeltVoltagePrintModeSetting[] transferBeltVoltageYField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransferBeltVoltageY")]
        public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageY {
            get { return this.transferBeltVoltageYField; }
            set { this.transferBeltVoltageYField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class MediaSizeNameSupport
    {
        private string[] mediaSizeNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MediaSizeName")]
        public string[] MediaSizeName {
            get { return this.mediaSizeNameField; }
            set { this.mediaSizeNameField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13")]
    public class MediaTypeSupport
    {
        private string[] mediaTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MediaType")]
        public string[] MediaType {
            get { return this.mediaTypeField; }
            set { this.mediaTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21")]
    [System.Xml.Serialization.XmlRootAttribute("MediaCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21", IsNullable=false)]
    public class MediaCap2 : MediaCap
    {
        private ExtendedPrintModeOptimizeSettingsCap2 extendedPrintModeOptimizeSettingsCap2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtendedPrintModeOptimizeSettingsCap")]
        public ExtendedPrintModeOptimizeSettingsCap2 ExtendedPrintModeOptimizeSettingsCap2 {
            get { return this.extendedPrintModeOptimizeSettingsCap2Field; }
            set { this.extendedPrintModeOptimizeSettingsCap2Field = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21")]
    public class ExtendedPrintModeOptimizeSettingsCap2 : ExtendedPrintModeOptimizeSettingsCap
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum BasicPrintModeSetting
    {
        /// <remarks/>
        normal,
        /// <remarks/>
        heavy,
        /// <remarks/>
        light,
        /// <remarks/>
        extraHeavy,
        /// <remarks/>
        glossy,
        /// <remarks/>
        heavyGlossy,
        /// <remarks/>
        extraHeavyGlossy,
        /// <remarks/>
        cardGlossy,
        /// <remarks/>
        transparency,
        /// <remarks/>
        label,
        /// <remarks/>
        envelope,
        /// <remarks/>
        rough,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum TransferPrintModeSetting
    {
        /// <remarks/>
        normal,
        /// <remarks/>
        high,
        /// <remarks/>
        low,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum FusingPrintModeSetting
    {
        /// <remarks/>
        normal,
        /// <remarks/>
        high,
        /// <remarks/>
        low,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum TonerPrintModeSetting
    {
        /// <remarks/>
        normal,
        /// <remarks/>
        high,
        /// <remarks/>
        low,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum TransferBeltCleaningPrintModeSetting
    {
        /// <remarks/>
        off,
        /// <remarks/>
        on,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum TransferBeltVoltagePrintModeSetting
    {
        /// <remarks/>
        normal,
        /// <remarks/>
        high,
        /// <remarks/>
        low,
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
}
