namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig
{
    using System.Xml.Serialization;

    // ProductConfigDyn trees: version 1 (2007/11/05) and version 2 (2009/03/16), which keeps the product information of version 1.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    [System.Xml.Serialization.XmlRootAttribute("ProductConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05", IsNullable=false)]
    public class ProductConfigDyn
    {
        private ProductInformation productInformationField;

        private ProductSettings productSettingsField;

        private Memory memoryField;

        private Address[] emailAlertsField;

        /// <remarks/>
        public ProductInformation ProductInformation {
            get { return this.productInformationField; }
            set { this.productInformationField = value; }
        }

        /// <remarks/>
        public ProductSettings ProductSettings {
            get { return this.productSettingsField; }
            set { this.productSettingsField = value; }
        }

        /// <remarks/>
        public Memory Memory {
            get { return this.memoryField; }
            set { this.memoryField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
        public Address[] EmailAlerts {
            get { return this.emailAlertsField; }
            set { this.emailAlertsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class ProductInformation
    {
        private BoardInfo[] boardInfoField;

        private Version versionField;

        private string makeAndModelField;

        private string makeAndModelBaseField;

        private string makeAndModelFirmwareDownloadField;

        private string productNumberField;

        private string serialNumberField;

        private string serviceIDField;

        private string uUIDField;

        private PasswordStatus passwordStatusField;

        private bool passwordStatusFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BoardInfo")]
        public BoardInfo[] BoardInfo {
            get { return this.boardInfoField; }
            set { this.boardInfoField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Version Version {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MakeAndModel {
            get { return this.makeAndModelField; }
            set { this.makeAndModelField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MakeAndModelBase {
            get { return this.makeAndModelBaseField; }
            set { this.makeAndModelBaseField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MakeAndModelFirmwareDownload {
            get { return this.makeAndModelFirmwareDownloadField; }
            set { this.makeAndModelFirmwareDownloadField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ProductNumber {
            get { return this.productNumberField; }
            set { this.productNumberField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string SerialNumber {
            get { return this.serialNumberField; }
            set { this.serialNumberField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ServiceID {
            get { return this.serviceIDField; }
            set { this.serviceIDField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string UUID {
            get { return this.uUIDField; }
            set { this.uUIDField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public PasswordStatus PasswordStatus {
            get { return this.passwordStatusField; }
            set { this.passwordStatusField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PasswordStatusSpecified {
            get { return this.passwordStatusFieldSpecified; }
            set { this.passwordStatusFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class BoardInfo
    {
        private string modelNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ModelNumber {
            get { return this.modelNumberField; }
            set { this.modelNumberField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PasswordStatus
    {
        /// <remarks/>
        set,
        /// <remarks/>
        notSet,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class ProductSettings
    {
        private ProductLanguage productLanguageField;

        private string assetNumberField;

        private string companyNameField;

        private string companyContactField;

        private string friendlyNameField;

        private PowerOnCalibration powerOnCalibrationField;

        private bool powerOnCalibrationFieldSpecified;

        private EngineCalibrationTimer engineCalibrationTimerField;

        private bool engineCalibrationTimerFieldSpecified;

        private string powerSaveTimeoutField;

        private AutoOffTime autoOffTimeField;

        private bool autoOffTimeFieldSpecified;

        private ImageEdgeBinding duplexBindingOptionField;

        private bool duplexBindingOptionFieldSpecified;

        private AudioVolume alarmVolumeField;

        private bool alarmVolumeFieldSpecified;

        private AudioVolume keyPressVolumeField;

        private bool keyPressVolumeFieldSpecified;

        private ProductFeatures[] enabledFeaturesField;

        /// <remarks/>
        public ProductLanguage ProductLanguage {
            get { return this.productLanguageField; }
            set { this.productLanguageField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string AssetNumber {
            get { return this.assetNumberField; }
            set { this.assetNumberField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string CompanyName {
            get { return this.companyNameField; }
            set { this.companyNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string CompanyContact {
            get { return this.companyContactField; }
            set { this.companyContactField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string FriendlyName {
            get { return this.friendlyNameField; }
            set { this.friendlyNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public PowerOnCalibration PowerOnCalibration {
            get { return this.powerOnCalibrationField; }
            set { this.powerOnCalibrationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerOnCalibrationSpecified {
            get { return this.powerOnCalibrationFieldSpecified; }
            set { this.powerOnCalibrationFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EngineCalibrationTimer EngineCalibrationTimer {
            get { return this.engineCalibrationTimerField; }
            set { this.engineCalibrationTimerField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EngineCalibrationTimerSpecified {
            get { return this.engineCalibrationTimerFieldSpecified; }
            set { this.engineCalibrationTimerFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string PowerSaveTimeout {
            get { return this.powerSaveTimeoutField; }
            set { this.powerSaveTimeoutField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AutoOffTime AutoOffTime {
            get { return this.autoOffTimeField; }
            set { this.autoOffTimeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoOffTimeSpecified {
            get { return this.autoOffTimeFieldSpecified; }
            set { this.autoOffTimeFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ImageEdgeBinding DuplexBindingOption {
            get { return this.duplexBindingOptionField; }
            set { this.duplexBindingOptionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexBindingOptionSpecified {
            get { return this.duplexBindingOptionFieldSpecified; }
            set { this.duplexBindingOptionFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AudioVolume AlarmVolume {
            get { return this.alarmVolumeField; }
            set { this.alarmVolumeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlarmVolumeSpecified {
            get { return this.alarmVolumeFieldSpecified; }
            set { this.alarmVolumeFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AudioVolume KeyPressVolume {
            get { return this.keyPressVolumeField; }
            set { this.keyPressVolumeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyPressVolumeSpecified {
            get { return this.keyPressVolumeFieldSpecified; }
            set { this.keyPressVolumeFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductFeature", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        public ProductFeatures[] EnabledFeatures {
            get { return this.enabledFeaturesField; }
            set { this.enabledFeaturesField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class ProductLanguage
    {
        private string deviceLanguageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DeviceLanguage {
            get { return this.deviceLanguageField; }
            set { this.deviceLanguageField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class Memory
    {
        private string availableMemoryField;

        private string totalMemoryField;

        private MemorySlot[] memorySlotField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string AvailableMemory {
            get { return this.availableMemoryField; }
            set { this.availableMemoryField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string TotalMemory {
            get { return this.totalMemoryField; }
            set { this.totalMemoryField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MemorySlot")]
        public MemorySlot[] MemorySlot {
            get { return this.memorySlotField; }
            set { this.memorySlotField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class MemorySlot
    {
        private DigitalStorageConfig[] digitalStorageConfigField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DigitalStorageConfig")]
        public DigitalStorageConfig[] DigitalStorageConfig {
            get { return this.digitalStorageConfigField; }
            set { this.digitalStorageConfigField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class DigitalStorageConfig
    {
        private Capacity capacityField;

        private DigitalStorageTypeEnum digitalStorageTypeEnumField;

        /// <remarks/>
        public Capacity Capacity {
            get { return this.capacityField; }
            set { this.capacityField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public DigitalStorageTypeEnum DigitalStorageTypeEnum {
            get { return this.digitalStorageTypeEnumField; }
            set { this.digitalStorageTypeEnumField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class Capacity
    {
        private string maxCapacityField;

        private string unitField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MaxCapacity {
            get { return this.maxCapacityField; }
            set { this.maxCapacityField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string Unit {
            get { return this.unitField; }
            set { this.unitField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2007/11/05")]
    public class Address
    {
        private string emailAddressField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string EmailAddress {
            get { return this.emailAddressField; }
            set { this.emailAddressField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16")]
    [System.Xml.Serialization.XmlRootAttribute("ProductConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16", IsNullable=false)]
    public class ProductConfigDyn2 : ProductConfigDyn
    {
        private ProductSettings2 productSettings2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductSettings")]
        public ProductSettings2 ProductSettings2 {
            get { return this.productSettings2Field; }
            set { this.productSettings2Field = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16")]
    public class ProductSettings2
    {
        private ProductLanguage productLanguageField;

        private string assetNumberField;

        private string companyNameField;

        private string companyContactField;

        private string friendlyNameField;

        private PowerOnCalibration powerOnCalibrationField;

        private bool powerOnCalibrationFieldSpecified;

        private EngineCalibrationTimer engineCalibrationTimerField;

        private bool engineCalibrationTimerFieldSpecified;

        private string powerSaveTimeoutField;

        private AutoOffTime autoOffTimeField;

        private bool autoOffTimeFieldSpecified;

        private ImageEdgeBinding duplexBindingOptionField;

        private bool duplexBindingOptionFieldSpecified;

        private ShowIPAddress showIPAddressField;

        private bool showIPAddressFieldSpecified;

        private EnableDisable restrictColorField;

        private bool restrictColorFieldSpecified;

        private EnableDisable manualFeedField;

        private bool manualFeedFieldSpecified;

        private Fax faxField;

        private bool faxFieldSpecified;

        private EnableDisable duplexField;

        private bool duplexFieldSpecified;

        private AudioVolume alarmVolumeField;

        private bool alarmVolumeFieldSpecified;

        private AudioVolume keyPressVolumeField;

        private bool keyPressVolumeFieldSpecified;

        /// <remarks/>
        public ProductLanguage ProductLanguage {
            get { return this.productLanguageField; }
            set { this.productLanguageField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string AssetNumber {
            get { return this.assetNumberField; }
            set { this.assetNumberField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string CompanyName {
            get { return this.companyNameField; }
            set { this.companyNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string CompanyContact {
            get { return this.companyContactField; }
            set { this.companyContactField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string FriendlyName {
            get { return this.friendlyNameField; }
            set { this.friendlyNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public PowerOnCalibration PowerOnCalibration {
            get { return this.powerOnCalibrationField; }
            set { this.powerOnCalibrationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerOnCalibrationSpecified {
            get { return this.powerOnCalibrationFieldSpecified; }
            set { this.powerOnCalibrationFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EngineCalibrationTimer EngineCalibrationTimer {
            get { return this.engineCalibrationTimerField; }
            set { this.engineCalibrationTimerField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EngineCalibrationTimerSpecified {
            get { return this.engineCalibrationTimerFieldSpecified; }
            set { this.engineCalibrationTimerFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string PowerSaveTimeout {
            get { return this.powerSaveTimeoutField; }
            set { this.powerSaveTimeoutField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AutoOffTime AutoOffTime {
            get { return this.autoOffTimeField; }
            set { this.autoOffTimeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoOffTimeSpecified {
            get { return this.autoOffTimeFieldSpecified; }
            set { this.autoOffTimeFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ImageEdgeBinding DuplexBindingOption {
            get { return this.duplexBindingOptionField; }
            set { this.duplexBindingOptionField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexBindingOptionSpecified {
            get { return this.duplexBindingOptionFieldSpecified; }
            set { this.duplexBindingOptionFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ShowIPAddress ShowIPAddress {
            get { return this.showIPAddressField; }
            set { this.showIPAddressField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowIPAddressSpecified {
            get { return this.showIPAddressFieldSpecified; }
            set { this.showIPAddressFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable RestrictColor {
            get { return this.restrictColorField; }
            set { this.restrictColorField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RestrictColorSpecified {
            get { return this.restrictColorFieldSpecified; }
            set { this.restrictColorFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable ManualFeed {
            get { return this.manualFeedField; }
            set { this.manualFeedField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualFeedSpecified {
            get { return this.manualFeedFieldSpecified; }
            set { this.manualFeedFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Fax Fax {
            get { return this.faxField; }
            set { this.faxField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxSpecified {
            get { return this.faxFieldSpecified; }
            set { this.faxFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public EnableDisable Duplex {
            get { return this.duplexField; }
            set { this.duplexField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexSpecified {
            get { return this.duplexFieldSpecified; }
            set { this.duplexFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AudioVolume AlarmVolume {
            get { return this.alarmVolumeField; }
            set { this.alarmVolumeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlarmVolumeSpecified {
            get { return this.alarmVolumeFieldSpecified; }
            set { this.alarmVolumeFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public AudioVolume KeyPressVolume {
            get { return this.keyPressVolumeField; }
            set { this.keyPressVolumeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyPressVolumeSpecified {
            get { return this.keyPressVolumeFieldSpecified; }
            set { this.keyPressVolumeFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ShowIPAddress
    {
        /// <remarks/>
        auto,
        /// <remarks/>
        off,
        /// <remarks/>
        on,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum Fax
    {
        /// <remarks/>
        Yes,
        /// <remarks/>
        No,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16")]
    public enum EnableDisable
    {
        /// <remarks/>
        enabled,
        /// <remarks/>
        disabled,
    }
}
