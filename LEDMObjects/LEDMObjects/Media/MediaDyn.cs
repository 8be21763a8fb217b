namespace Com.HP.HPXML.DD.LEDMObjects.Media
{
    using System.Xml.Serialization;

    // MediaDyn trees: version 1 (2007/11/28) and version 2 (2009/05/21), which extends version 1.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    [System.Xml.Serialization.XmlRootAttribute("MediaDyn", Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28", IsNullable=false)]
    public class MediaDyn
    {
        private Margins autoDuplexMarginField;

        private BasicPrintModeSettings basicPrintModeSettingsField;

        private ExtendedPrintModeSettings extendedPrintModeSettingsField;

        private ExtendedPrintModeOptimizeSettings extendedPrintModeOptimizeSettingsField;

        private string mediaSizeNameField;

        private string mediaTypeField;

        private Margins minimalizedMarginField;

        private Margins oversprayValueField;

        private Margins printableAreaMarginField;

        /// <remarks/>
        public Margins AutoDuplexMargin {
            get { return this.autoDuplexMarginField; }
            set { this.autoDuplexMarginField = value; }
        }

        /// <remarks/>
        public BasicPrintModeSettings BasicPrintModeSettings {
            get { return this.basicPrintModeSettingsField; }
            set { this.basicPrintModeSettingsField = value; }
        }

        /// <remarks/>
        public ExtendedPrintModeSettings ExtendedPrintModeSettings {
            get { return this.extendedPrintModeSettingsField; }
            set { this.extendedPrintModeSettingsField = value; }
        }

        /// <remarks/>
        public ExtendedPrintModeOptimizeSettings ExtendedPrintModeOptimizeSettings {
            get { return this.extendedPrintModeOptimizeSettingsField; }
            set { this.extendedPrintModeOptimizeSettingsField = value; }
        }

        /// <remarks/>
        public string MediaSizeName {
            get { return this.mediaSizeNameField; }
            set { this.mediaSizeNameField = value; }
        }

        /// <remarks/>
        public string MediaType {
            get { return this.mediaTypeField; }
            set { this.mediaTypeField = value; }
        }

        /// <remarks/>
        public Margins MinimalizedMargin {
            get { return this.minimalizedMarginField; }
            set { this.minimalizedMarginField = value; }
        }

        /// <remarks/>
        public Margins OversprayValue {
            get { return this.oversprayValueField; }
            set { this.oversprayValueField = value; }
        }

        /// <remarks/>
        public Margins PrintableAreaMargin {
            get { return this.printableAreaMarginField; }
            set { this.printableAreaMarginField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public class Margins
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public class BasicPrintModeSettings
    {
        private PrintModeSetting[] basicPrintModeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BasicPrintMode")]
        public PrintModeSetting[] BasicPrintMode {
            get { return this.basicPrintModeField; }
            set { this.basicPrintModeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public class ExtendedPrintModeSettings
    {
        private PrintModeSetting[] extendedPrintModeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtendedPrintMode")]
        public PrintModeSetting[] ExtendedPrintMode {
            get { return this.extendedPrintModeField; }
            set { this.extendedPrintModeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public class PrintModeSetting
    {
        private string mediaTypeField;

        private object itemField;

        private ItemChoiceType itemElementNameField;

        /// <remarks/>
        public string MediaType {
            get { return this.mediaTypeField; }
            set { this.mediaTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BasicPrintModeSetting", typeof(BasicPrintModeSetting))]
        [System.Xml.Serialization.XmlElementAttribute("DuplexTransferPrintModeSetting", typeof(TransferPrintModeSetting))]
        [System.Xml.Serialization.XmlElementAttribute("FusingPrintModeSetting", typeof(FusingPrintModeSetting))]
        [System.Xml.Serialization.XmlElementAttribute("TonerPrintModeSetting", typeof(TonerPrintModeSetting))]
        [System.Xml.Serialization.XmlElementAttribute("TransferPrintModeSetting", typeof(TransferPrintModeSetting))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get { return this.itemElementNameField; }
            set { this.itemElementNameField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public class ExtendedPrintModeOptimizeSettings
    {
        private ProductFeatures[] enabledFeaturesField;

        private TransferBeltCleaningPrintModeSetting transferBeltCleaningField;

        private bool transferBeltCleaningFieldSpecified;

        private TransferBeltVoltagePrintModeSetting transferBeltCleaningVoltageField;

        private bool transferBeltCleaningVoltageFieldSpecified;

        private TransferBeltVoltagePrintModeSetting transferBeltVoltageCField;

        private bool transferBeltVoltageCFieldSpecified;

        private TransferBeltVoltagePrintModeSetting transferBeltVoltageKField;

        private bool transferBeltVoltageKFieldSpecified;

        private TransferBeltVoltagePrintModeSetting transferBeltVoltageMField;

        private bool transferBeltVoltageMFieldSpecified;

        private TransferBeltVoltagePrintModeSetting transferBeltVoltageYField;

        private bool transferBeltVoltageYFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductFeature", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ProductFeatures[] EnabledFeatures {
            get { return this.enabledFeaturesField; }
            set { this.enabledFeaturesField = value; }
        }

        /// <remarks/>
        public TransferBeltCleaningPrintModeSetting TransferBeltCleaning {
            get { return this.transferBeltCleaningField; }
            set { this.transferBeltCleaningField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltCleaningSpecified {
            get { return this.transferBeltCleaningFieldSpecified; }
            set { this.transferBeltCleaningFieldSpecified = value; }
        }

        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltCleaningVoltage {
            get { return this.transferBeltCleaningVoltageField; }
            set { this.transferBeltCleaningVoltageField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltCleaningVoltageSpecified {
            get { return this.transferBeltCleaningVoltageFieldSpecified; }
            set { this.transferBeltCleaningVoltageFieldSpecified = value; }
        }

        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageC {
            get { return this.transferBeltVoltageCField; }
            set { this.transferBeltVoltageCField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltVoltageCSpecified {
            get { return this.transferBeltVoltageCFieldSpecified; }
            set { this.transferBeltVoltageCFieldSpecified = value; }
        }

        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageK {
            get { return this.transferBeltVoltageKField; }
            set { this.transferBeltVoltageKField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltVoltageKSpecified {
            get { return this.transferBeltVoltageKFieldSpecified; }
            set { this.transferBeltVoltageKFieldSpecified = value; }
        }

        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageM {
            get { return this.transferBeltVoltageMField; }
            set { this.transferBeltVoltageMField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltVoltageMSpecified {
            get { return this.transferBeltVoltageMFieldSpecified; }
            set { this.transferBeltVoltageMFieldSpecified = value; }
        }

        /// <remarks/>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageY {
            get { return this.transferBeltVoltageYField; }
            set { this.transferBeltVoltageYField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferBeltVoltageYSpecified {
            get { return this.transferBeltVoltageYFieldSpecified; }
            set { this.transferBeltVoltageYFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2009/05/21")]
    [System.Xml.Serialization.XmlRootAttribute("MediaDyn", Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2009/05/21", IsNullable=false)]
    public class MediaDyn2 : MediaDyn
    {
        private ExtendedPrintModeOptimizeSettings2 extendedPrintModeOptimizeSettings2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExtendedPrintModeOptimizeSettings")]
        public ExtendedPrintModeOptimizeSettings2 ExtendedPrintModeOptimizeSettings2 {
            get { return this.extendedPrintModeOptimizeSettings2Field; }
            set { this.extendedPrintModeOptimizeSettings2Field = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2009/05/21")]
    public class ExtendedPrintModeOptimizeSettings2 : ExtendedPrintModeOptimizeSettings
    {
        private EnableDisable caCO3PaperOptimizationField;

        private bool caCO3PaperOptimizationFieldSpecified;

        private EnableDisable thinTransparencyOptimizationField;

        private bool thinTransparencyOptimizationFieldSpecified;

        private EnableDisable humidGlossFilmOptimizationField;

        private bool humidGlossFilmOptimizationFieldSpecified;

        private EnableDisable humidTransparencyOptimizationField;

        private bool humidTransparencyOptimizationFieldSpecified;

        private EnableDisable envelopeWrinkleReductionField;

        private bool envelopeWrinkleReductionFieldSpecified;

        private EnableDisable backgroundTonerReductionField;

        private bool backgroundTonerReductionFieldSpecified;

        private EnableDisable backgroundFineStreakReductionField;

        private bool backgroundFineStreakReductionFieldSpecified;

        private EnableDisable colorRegistrationOptimizationField;

        private bool colorRegistrationOptimizationFieldSpecified;

        private EnableDisable drumBanding75mmReductionField;

        private bool drumBanding75mmReductionFieldSpecified;

        private EnableDisable retransferReductionField;

        private bool retransferReductionFieldSpecified;

        private EnableDisable tray1ContaminationReductionField;

        private bool tray1ContaminationReductionFieldSpecified;

        private EnableDisable glossStabilityOptimizationField;

        private bool glossStabilityOptimizationFieldSpecified;

        private EnableDisable lowLineVoltageOptimizationField;

        private bool lowLineVoltageOptimizationFieldSpecified;

        private EnableDisable lowTemperatureEnvironmentOptimizationField;

        private bool lowTemperatureEnvironmentOptimizationFieldSpecified;

        private EnableDisable lightPaperWrapJamReductionField;

        private bool lightPaperWrapJamReductionFieldSpecified;

        private EnableDisable glossPaperTransparencyWrapJamReductionField;

        private bool glossPaperTransparencyWrapJamReductionFieldSpecified;

        private EnableDisable lowCoverageDrumCleaningOptimizationField;

        private bool lowCoverageDrumCleaningOptimizationFieldSpecified;

        private EnableDisable monochromeBandingReductionField;

        private bool monochromeBandingReductionFieldSpecified;

        private EnableDisable transferMottleReductionField;

        private bool transferMottleReductionFieldSpecified;

        private EnableDisable duplexCondensationReductionField;

        private bool duplexCondensationReductionFieldSpecified;

        private EnableDisable highCoverageContinuousPrintOptimizationField;

        private bool highCoverageContinuousPrintOptimizationFieldSpecified;

        /// <remarks/>
        public EnableDisable CaCO3PaperOptimization {
            get { return this.caCO3PaperOptimizationField; }
            set { this.caCO3PaperOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CaCO3PaperOptimizationSpecified {
            get { return this.caCO3PaperOptimizationFieldSpecified; }
            set { this.caCO3PaperOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable ThinTransparencyOptimization {
            get { return this.thinTransparencyOptimizationField; }
            set { this.thinTransparencyOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThinTransparencyOptimizationSpecified {
            get { return this.thinTransparencyOptimizationFieldSpecified; }
            set { this.thinTransparencyOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable HumidGlossFilmOptimization {
            get { return this.humidGlossFilmOptimizationField; }
            set { this.humidGlossFilmOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HumidGlossFilmOptimizationSpecified {
            get { return this.humidGlossFilmOptimizationFieldSpecified; }
            set { this.humidGlossFilmOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable HumidTransparencyOptimization {
            get { return this.humidTransparencyOptimizationField; }
            set { this.humidTransparencyOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HumidTransparencyOptimizationSpecified {
            get { return this.humidTransparencyOptimizationFieldSpecified; }
            set { this.humidTransparencyOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable EnvelopeWrinkleReduction {
            get { return this.envelopeWrinkleReductionField; }
            set { this.envelopeWrinkleReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnvelopeWrinkleReductionSpecified {
            get { return this.envelopeWrinkleReductionFieldSpecified; }
            set { this.envelopeWrinkleReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable BackgroundTonerReduction {
            get { return this.backgroundTonerReductionField; }
            set { this.backgroundTonerReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackgroundTonerReductionSpecified {
            get { return this.backgroundTonerReductionFieldSpecified; }
            set { this.backgroundTonerReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable BackgroundFineStreakReduction {
            get { return this.backgroundFineStreakReductionField; }
            set { this.backgroundFineStreakReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackgroundFineStreakReductionSpecified {
            get { return this.backgroundFineStreakReductionFieldSpecified; }
            set { this.backgroundFineStreakReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable ColorRegistrationOptimization {
            get { return this.colorRegistrationOptimizationField; }
            set { this.colorRegistrationOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorRegistrationOptimizationSpecified {
            get { return this.colorRegistrationOptimizationFieldSpecified; }
            set { this.colorRegistrationOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DrumBanding75mmReduction {
            get { return this.drumBanding75mmReductionField; }
            set { this.drumBanding75mmReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrumBanding75mmReductionSpecified {
            get { return this.drumBanding75mmReductionFieldSpecified; }
            set { this.drumBanding75mmReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable RetransferReduction {
            get { return this.retransferReductionField; }
            set { this.retransferReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransferReductionSpecified {
            get { return this.retransferReductionFieldSpecified; }
            set { this.retransferReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable Tray1ContaminationReduction {
            get { return this.tray1ContaminationReductionField; }
            set { this.tray1ContaminationReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Tray1ContaminationReductionSpecified {
            get { return this.tray1ContaminationReductionFieldSpecified; }
            set { this.tray1ContaminationReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable GlossStabilityOptimization {
            get { return this.glossStabilityOptimizationField; }
            set { this.glossStabilityOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlossStabilityOptimizationSpecified {
            get { return this.glossStabilityOptimizationFieldSpecified; }
            set { this.glossStabilityOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable LowLineVoltageOptimization {
            get { return this.lowLineVoltageOptimizationField; }
            set { this.lowLineVoltageOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowLineVoltageOptimizationSpecified {
            get { return this.lowLineVoltageOptimizationFieldSpecified; }
            set { this.lowLineVoltageOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable LowTemperatureEnvironmentOptimization {
            get { return this.lowTemperatureEnvironmentOptimizationField; }
            set { this.lowTemperatureEnvironmentOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowTemperatureEnvironmentOptimizationSpecified {
            get { return this.lowTemperatureEnvironmentOptimizationFieldSpecified; }
            set { this.lowTemperatureEnvironmentOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable LightPaperWrapJamReduction {
            get { return this.lightPaperWrapJamReductionField; }
            set { this.lightPaperWrapJamReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LightPaperWrapJamReductionSpecified {
            get { return this.lightPaperWrapJamReductionFieldSpecified; }
            set { this.lightPaperWrapJamReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable GlossPaperTransparencyWrapJamReduction {
            get { return this.glossPaperTransparencyWrapJamReductionField; }
            set { this.glossPaperTransparencyWrapJamReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlossPaperTransparencyWrapJamReductionSpecified {
            get { return this.glossPaperTransparencyWrapJamReductionFieldSpecified; }
            set { this.glossPaperTransparencyWrapJamReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable LowCoverageDrumCleaningOptimization {
            get { return this.lowCoverageDrumCleaningOptimizationField; }
            set { this.lowCoverageDrumCleaningOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowCoverageDrumCleaningOptimizationSpecified {
            get { return this.lowCoverageDrumCleaningOptimizationFieldSpecified; }
            set { this.lowCoverageDrumCleaningOptimizationFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable MonochromeBandingReduction {
            get { return this.monochromeBandingReductionField; }
            set { this.monochromeBandingReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonochromeBandingReductionSpecified {
            get { return this.monochromeBandingReductionFieldSpecified; }
            set { this.monochromeBandingReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable TransferMottleReduction {
            get { return this.transferMottleReductionField; }
            set { this.transferMottleReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferMottleReductionSpecified {
            get { return this.transferMottleReductionFieldSpecified; }
            set { this.transferMottleReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable DuplexCondensationReduction {
            get { return this.duplexCondensationReductionField; }
            set { this.duplexCondensationReductionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexCondensationReductionSpecified {
            get { return this.duplexCondensationReductionFieldSpecified; }
            set { this.duplexCondensationReductionFieldSpecified = value; }
        }

        /// <remarks/>
        public EnableDisable HighCoverageContinuousPrintOptimization {
            get { return this.highCoverageContinuousPrintOptimizationField; }
            set { this.highCoverageContinuousPrintOptimizationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HighCoverageContinuousPrintOptimizationSpecified {
            get { return this.highCoverageContinuousPrintOptimizationFieldSpecified; }
            set { this.highCoverageContinuousPrintOptimizationFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28")]
    public enum ItemChoiceType
    {
        /// <remarks/>
        BasicPrintModeSetting,
        /// <remarks/>
        DuplexTransferPrintModeSetting,
        /// <remarks/>
        FusingPrintModeSetting,
        /// <remarks/>
        TonerPrintModeSetting,
        /// <remarks/>
        TransferPrintModeSetting,
    }
}
