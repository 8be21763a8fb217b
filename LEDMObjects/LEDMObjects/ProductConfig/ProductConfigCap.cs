namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig
{
    using System.Xml.Serialization;

    // ProductConfigCap trees: version 1 (2007/11/05) and version 2 (2009/03/16).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    [System.Xml.Serialization.XmlRootAttribute("ProductConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05", IsNullable=false)]
    public class ProductConfigCap
    {
        private ProductInformationCap productInformationCapField;

        private ProductSettingsCap productSettingsCapField;

        private MemoryCap memoryCapField;

        private EmailAlertsCap emailAlertsCapField;

        /// <remarks/>
        public ProductInformationCap ProductInformationCap {
            get { return this.productInformationCapField; }
            set { this.productInformationCapField = value; }
        }

        /// <remarks/>
        public ProductSettingsCap ProductSettingsCap {
            get { return this.productSettingsCapField; }
            set { this.productSettingsCapField = value; }
        }

        /// <remarks/>
        public MemoryCap MemoryCap {
            get { return this.memoryCapField; }
            set { this.memoryCapField = value; }
        }

        /// <remarks/>
        public EmailAlertsCap EmailAlertsCap {
            get { return this.emailAlertsCapField; }
            set { this.emailAlertsCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductInformationCap
    {
        private PersonalitySupport personalitySupportField;

        private UIAttributeString[] controllerModelNumberField;

        private ControllerTypeSupport controllerTypeSupportField;

        private UIAttributeString versionField;

        private UIAttributeString makeAndModelField;

        private UIAttributeString uUIDField;

        private UIAttributeString productNumberField;

        private UIAttributeString serviceIDField;

        private UIAttributeString serialNumberField;

        private string printEnginePPMField;

        private string maxMonoPrintQualityField;

        private string maxColorPrintQualityField;

        /// <remarks/>
        public PersonalitySupport PersonalitySupport {
            get { return this.personalitySupportField; }
            set { this.personalitySupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ControllerModelNumber")]
        public UIAttributeString[] ControllerModelNumber {
            get { return this.controllerModelNumberField; }
            set { this.controllerModelNumberField = value; }
        }

        /// <remarks/>
        public ControllerTypeSupport ControllerTypeSupport {
            get { return this.controllerTypeSupportField; }
            set { this.controllerTypeSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString Version {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        /// <remarks/>
        public UIAttributeString MakeAndModel {
            get { return this.makeAndModelField; }
            set { this.makeAndModelField = value; }
        }

        /// <remarks/>
        public UIAttributeString UUID {
            get { return this.uUIDField; }
            set { this.uUIDField = value; }
        }

        /// <remarks/>
        public UIAttributeString ProductNumber {
            get { return this.productNumberField; }
            set { this.productNumberField = value; }
        }

        /// <remarks/>
        public UIAttributeString ServiceID {
            get { return this.serviceIDField; }
            set { this.serviceIDField = value; }
        }

        /// <remarks/>
        public UIAttributeString SerialNumber {
            get { return this.serialNumberField; }
            set { this.serialNumberField = value; }
        }

        /// <remarks/>
        public string PrintEnginePPM {
            get { return this.printEnginePPMField; }
            set { this.printEnginePPMField = value; }
        }

        /// <remarks/>
        public string MaxMonoPrintQuality {
            get { return this.maxMonoPrintQualityField; }
            set { this.maxMonoPrintQualityField = value; }
        }

        /// <remarks/>
        public string MaxColorPrintQuality {
            get { return this.maxColorPrintQualityField; }
            set { this.maxColorPrintQualityField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class PersonalitySupport
    {
        private Interpreter[] interpreterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Interpreter", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Interpreter[] Interpreter {
            get { return this.interpreterField; }
            set { this.interpreterField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ControllerTypeSupport
    {
        private BoardTypeEnums[] boardTypeEnumField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BoardTypeEnum", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public BoardTypeEnums[] BoardTypeEnum {
            get { return this.boardTypeEnumField; }
            set { this.boardTypeEnumField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class ProductSettingsCap
    {
        private string[] languageSupportField;

        private UIAttributeString assetNumberField;

        private UIAttributeString companyContactField;

        private UIAttributeString companyNameField;

        private UIAttributeString friendlyNameField;

        private PowerOnCalibrationSupport powerOnCalibrationSupportField;

        private EngineCalibrationTimerSupport engineCalibrationTimerSupportField;

        private PowerSaveTimerSupport powerSaveTimerSupportField;

        private AutoOffTimeSupport autoOffTimeSupportField;

        private DuplexBindingOptionSupport duplexBindingOptionSupportField;

        private AudioVolumeSupport alarmVolumeSupportField;

        private AudioVolumeSupport keyPressVolumeSupportField;

        private ProductFeatures[] supportedFeaturesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("DeviceLanguage", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public string[] LanguageSupport {
            get { return this.languageSupportField; }
            set { this.languageSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString AssetNumber {
            get { return this.assetNumberField; }
            set { this.assetNumberField = value; }
        }

        /// <remarks/>
        public UIAttributeString CompanyContact {
            get { return this.companyContactField; }
            set { this.companyContactField = value; }
        }

        /// <remarks/>
        public UIAttributeString CompanyName {
            get { return this.companyNameField; }
            set { this.companyNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString FriendlyName {
            get { return this.friendlyNameField; }
            set { this.friendlyNameField = value; }
        }

        /// <remarks/>
        public PowerOnCalibrationSupport PowerOnCalibrationSupport {
            get { return this.powerOnCalibrationSupportField; }
            set { this.powerOnCalibrationSupportField = value; }
        }

        /// <remarks/>
        public EngineCalibrationTimerSupport EngineCalibrationTimerSupport {
            get { return this.engineCalibrationTimerSupportField; }
            set { this.engineCalibrationTimerSupportField = value; }
        }

        /// <remarks/>
        public PowerSaveTimerSupport PowerSaveTimerSupport {
            get { return this.powerSaveTimerSupportField; }
            set { this.powerSaveTimerSupportField = value; }
        }

        /// <remarks/>
        public AutoOffTimeSupport AutoOffTimeSupport {
            get { return this.autoOffTimeSupportField; }
            set { this.autoOffTimeSupportField = value; }
        }

        /// <remarks/>
        public DuplexBindingOptionSupport DuplexBindingOptionSupport {
            get { return this.duplexBindingOptionSupportField; }
            set { this.duplexBindingOptionSupportField = value; }
        }

        /// <remarks/>
        public AudioVolumeSupport AlarmVolumeSupport {
            get { return this.alarmVolumeSupportField; }
            set { this.alarmVolumeSupportField = value; }
        }

        /// <remarks/>
        public AudioVolumeSupport KeyPressVolumeSupport {
            get { return this.keyPressVolumeSupportField; }
            set { this.keyPressVolumeSupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductFeature", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ProductFeatures[] SupportedFeatures {
            get { return this.supportedFeaturesField; }
            set { this.supportedFeaturesField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class PowerOnCalibrationSupport
    {
        private PowerOnCalibration[] powerOnCalibrationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PowerOnCalibration", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public PowerOnCalibration[] PowerOnCalibration {
            get { return this.powerOnCalibrationField; }
            set { this.powerOnCalibrationField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class EngineCalibrationTimerSupport
    {
        private EngineCalibrationTimer[] engineCalibrationTimerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EngineCalibrationTimer", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EngineCalibrationTimer[] EngineCalibrationTimer {
            get { return this.engineCalibrationTimerField; }
            set { this.engineCalibrationTimerField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class PowerSaveTimerSupport
    {
        private string[] powerSaveTimeoutField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PowerSaveTimeout", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string[] PowerSaveTimeout {
            get { return this.powerSaveTimeoutField; }
            set { this.powerSaveTimeoutField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class AutoOffTimeSupport
    {
        private AutoOffTime[] autoOffTimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AutoOffTime", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AutoOffTime[] AutoOffTime {
            get { return this.autoOffTimeField; }
            set { this.autoOffTimeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class DuplexBindingOptionSupport
    {
        private ImageEdgeBinding[] duplexBindingOptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DuplexBindingOption", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ImageEdgeBinding[] DuplexBindingOption {
            get { return this.duplexBindingOptionField; }
            set { this.duplexBindingOptionField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class AudioVolumeSupport
    {
        private AudioVolume[] alarmVolumeField;

        private AudioVolume[] keyPressVolumeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlarmVolume", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AudioVolume[] AlarmVolume {
            get { return this.alarmVolumeField; }
            set { this.alarmVolumeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeyPressVolume", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AudioVolume[] KeyPressVolume {
            get { return this.keyPressVolumeField; }
            set { this.keyPressVolumeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class MemoryCap
    {
        private UIAttributeRange availableMemoryField;

        private UIAttributeRange totalMemoryField;

        private MemorySlotSupport memorySlotSupportField;

        /// <remarks/>
        public UIAttributeRange AvailableMemory {
            get { return this.availableMemoryField; }
            set { this.availableMemoryField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TotalMemory {
            get { return this.totalMemoryField; }
            set { this.totalMemoryField = value; }
        }

        /// <remarks/>
        public MemorySlotSupport MemorySlotSupport {
            get { return this.memorySlotSupportField; }
            set { this.memorySlotSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class MemorySlotSupport
    {
        private DigitalStorageTypeEnumSupport digitalStorageTypeEnumSupportField;

        private UIAttributeRange maxCapacityField;

        private UIAttributeRange sidesField;

        /// <remarks/>
        public DigitalStorageTypeEnumSupport DigitalStorageTypeEnumSupport {
            get { return this.digitalStorageTypeEnumSupportField; }
            set { this.digitalStorageTypeEnumSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MaxCapacity {
            get { return this.maxCapacityField; }
            set { this.maxCapacityField = value; }
        }

        /// <remarks/>
        public UIAttributeRange Sides {
            get { return this.sidesField; }
            set { this.sidesField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class DigitalStorageTypeEnumSupport
    {
        private DigitalStorageTypeEnum[] digitalStorageTypeEnumField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DigitalStorageTypeEnum", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public DigitalStorageTypeEnum[] DigitalStorageTypeEnum {
            get { return this.digitalStorageTypeEnumField; }
            set { this.digitalStorageTypeEnumField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class EmailAlertsCap
    {
        private AddressSupport addressSupportField;

        /// <remarks/>
        public AddressSupport AddressSupport {
            get { return this.addressSupportField; }
            set { this.addressSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class AddressSupport
    {
        private UIAttributeString emailAddressField;

        private EmailAlertCategoriesSupport emailAlertCategoriesSupportField;

        /// <remarks/>
        public UIAttributeString EmailAddress {
            get { return this.emailAddressField; }
            set { this.emailAddressField = value; }
        }

        /// <remarks/>
        public EmailAlertCategoriesSupport EmailAlertCategoriesSupport {
            get { return this.emailAlertCategoriesSupportField; }
            set { this.emailAlertCategoriesSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public class EmailAlertCategoriesSupport
    {
        private AlertCategory[] alertCategoryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlertCategory")]
        public AlertCategory[] AlertCategory {
            get { return this.alertCategoryField; }
            set { this.alertCategoryField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2007/11/05")]
    public enum AlertCategory
    {
        /// <remarks/>
        supplies,
        /// <remarks/>
        media,
        /// <remarks/>
        service,
        /// <remarks/>
        jobs,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    [System.Xml.Serialization.XmlRootAttribute("ProductConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16", IsNullable=false)]
    public class ProductConfigCap2 : ProductConfigCap
    {
        private ProductInformationCap2 productInformationCap2Field;

        private ProductSettingsCap2 productSettingsCap2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductInformationCap")]
        public ProductInformationCap2 ProductInformationCap2 {
            get { return this.productInformationCap2Field; }
            set { this.productInformationCap2Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductSettingsCap")]
        public ProductSettingsCap2 ProductSettingsCap2 {
            get { return this.productSettingsCap2Field; }
            set { this.productSettingsCap2Field = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    public class ProductInformationCap2
    {
        private PersonalitySupport personalitySupportField;

        private UIAttributeString[] controllerModelNumberField;

        private ControllerTypeSupport controllerTypeSupportField;

        private UIAttributeString versionField;

        private UIAttributeString makeAndModelField;

        private UIAttributeString uUIDField;

        private UIAttributeString productNumberField;

        private UIAttributeString serviceIDField;

        private UIAttributeString serialNumberField;

        private EnableDisableSupport passwordStatusSupportField;

        private ColorPrinting colorPrintingField;

        private PrintEnginePPM printEnginePPM2Field;

        private PrintQuality maxMonoPrintQuality2Field;

        private PrintQuality maxColorPrintQuality2Field;

        /// <remarks/>
        public PersonalitySupport PersonalitySupport {
            get { return this.personalitySupportField; }
            set { this.personalitySupportField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ControllerModelNumber")]
        public UIAttributeString[] ControllerModelNumber {
            get { return this.controllerModelNumberField; }
            set { this.controllerModelNumberField = value; }
        }

        /// <remarks/>
        public ControllerTypeSupport ControllerTypeSupport {
            get { return this.controllerTypeSupportField; }
            set { this.controllerTypeSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString Version {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        /// <remarks/>
        public UIAttributeString MakeAndModel {
            get { return this.makeAndModelField; }
            set { this.makeAndModelField = value; }
        }

        /// <remarks/>
        public UIAttributeString UUID {
            get { return this.uUIDField; }
            set { this.uUIDField = value; }
        }

        /// <remarks/>
        public UIAttributeString ProductNumber {
            get { return this.productNumberField; }
            set { this.productNumberField = value; }
        }

        /// <remarks/>
        public UIAttributeString ServiceID {
            get { return this.serviceIDField; }
            set { this.serviceIDField = value; }
        }

        /// <remarks/>
        public UIAttributeString SerialNumber {
            get { return this.serialNumberField; }
            set { this.serialNumberField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport PasswordStatusSupport {
            get { return this.passwordStatusSupportField; }
            set { this.passwordStatusSupportField = value; }
        }

        /// <remarks/>
        public ColorPrinting ColorPrinting {
            get { return this.colorPrintingField; }
            set { this.colorPrintingField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintEnginePPM")]
        public PrintEnginePPM PrintEnginePPM2 {
            get { return this.printEnginePPM2Field; }
            set { this.printEnginePPM2Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaxMonoPrintQuality")]
        public PrintQuality MaxMonoPrintQuality2 {
            get { return this.maxMonoPrintQuality2Field; }
            set { this.maxMonoPrintQuality2Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaxColorPrintQuality")]
        public PrintQuality MaxColorPrintQuality2 {
            get { return this.maxColorPrintQuality2Field; }
            set { this.maxColorPrintQuality2Field = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    public class ColorPrinting
    {
        private EnableDisable valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EnableDisable Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    public class PrintEnginePPM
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    public class PrintQuality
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigcap/2009/03/16")]
    public class ProductSettingsCap2
    {
        private string[] languageSupportField;

        private UIAttributeString assetNumberField;

        private UIAttributeString companyContactField;

        private UIAttributeString companyNameField;

        private UIAttributeString friendlyNameField;

        private PowerOnCalibrationSupport powerOnCalibrationSupportField;

        private EngineCalibrationTimerSupport engineCalibrationTimerSupportField;

        private PowerSaveTimerSupport powerSaveTimerSupportField;

        private AutoOffTimeSupport autoOffTimeSupportField;

        private DuplexBindingOptionSupport duplexBindingOptionSupportField;

        private EnableDisableSupport restrictColorSupportField;

        private EnableDisableSupport manualFeedSupportField;

        private EnableDisableSupport faxSupportField;

        private EnableDisableSupport showIPAddressSupportField;

        private EnableDisableSupport duplexSupportField;

        private AudioVolumeSupport alarmVolumeSupportField;

        private AudioVolumeSupport keyPressVolumeSupportField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("DeviceLanguage", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public string[] LanguageSupport {
            get { return this.languageSupportField; }
            set { this.languageSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString AssetNumber {
            get { return this.assetNumberField; }
            set { this.assetNumberField = value; }
        }

        /// <remarks/>
        public UIAttributeString CompanyContact {
            get { return this.companyContactField; }
            set { this.companyContactField = value; }
        }

        /// <remarks/>
        public UIAttributeString CompanyName {
            get { return this.companyNameField; }
            set { this.companyNameField = value; }
        }

        /// <remarks/>
        public UIAttributeString FriendlyName {
            get { return this.friendlyNameField; }
            set { this.friendlyNameField = value; }
        }

        /// <remarks/>
        public PowerOnCalibrationSupport PowerOnCalibrationSupport {
            get { return this.powerOnCalibrationSupportField; }
            set { this.powerOnCalibrationSupportField = value; }
        }

        /// <remarks/>
        public EngineCalibrationTimerSupport EngineCalibrationTimerSupport {
            get { return this.engineCalibrationTimerSupportField; }
            set { this.engineCalibrationTimerSupportField = value; }
        }

        /// <remarks/>
        public PowerSaveTimerSupport PowerSaveTimerSupport {
            get { return this.powerSaveTimerSupportField; }
            set { this.powerSaveTimerSupportField = value; }
        }

        /// <remarks/>
        public AutoOffTimeSupport AutoOffTimeSupport {
            get { return this.autoOffTimeSupportField; }
            set { this.autoOffTimeSupportField = value; }
        }

        /// <remarks/>
        public DuplexBindingOptionSupport DuplexBindingOptionSupport {
            get { return this.duplexBindingOptionSupportField; }
            set { this.duplexBindingOptionSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport RestrictColorSupport {
            get { return this.restrictColorSupportField; }
            set { this.restrictColorSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport ManualFeedSupport {
            get { return this.manualFeedSupportField; }
            set { this.manualFeedSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport FaxSupport {
            get { return this.faxSupportField; }
            set { this.faxSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport ShowIPAddressSupport {
            get { return this.showIPAddressSupportField; }
            set { this.showIPAddressSupportField = value; }
        }

        /// <remarks/>
        public EnableDisableSupport DuplexSupport {
            get { return this.duplexSupportField; }
            set { this.duplexSupportField = value; }
        }

        /// <remarks/>
        public AudioVolumeSupport AlarmVolumeSupport {
            get { return this.alarmVolumeSupportField; }
            set { this.alarmVolumeSupportField = value; }
        }

        /// <remarks/>
        public AudioVolumeSupport KeyPressVolumeSupport {
            get { return this.keyPressVolumeSupportField; }
            set { this.keyPressVolumeSupportField = value; }
        }
    }
}
