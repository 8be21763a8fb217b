namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig
{
    using System.Xml.Serialization;

    // The ConsumableConfigDyn tree (2007/11/19): the consumables in the device, their levels and states.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute("ConsumableConfigDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19", IsNullable=false)]
    public class ConsumableConfigDyn
    {
        private ProductConsumableInfo productConsumableInfoField;

        private ConsumableInfo[] consumableInfoField;

        /// <remarks/>
        public ProductConsumableInfo ProductConsumableInfo {
            get { return this.productConsumableInfoField; }
            set { this.productConsumableInfoField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableInfo")]
        public ConsumableInfo[] ConsumableInfo {
            get { return this.consumableInfoField; }
            set { this.consumableInfoField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    public class ProductConsumableInfo
    {
        private int numOfUserReplaceableConsumablesField;

        private bool numOfUserReplaceableConsumablesFieldSpecified;

        private int numOfNonUserReplaceableConsumablesField;

        private bool numOfNonUserReplaceableConsumablesFieldSpecified;

        private int consumableLowThresholdField;

        private bool consumableLowThresholdFieldSpecified;

        /// <remarks/>
        public int NumOfUserReplaceableConsumables {
            get { return this.numOfUserReplaceableConsumablesField; }
            set { this.numOfUserReplaceableConsumablesField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumOfUserReplaceableConsumablesSpecified {
            get { return this.numOfUserReplaceableConsumablesFieldSpecified; }
            set { this.numOfUserReplaceableConsumablesFieldSpecified = value; }
        }

        /// <remarks/>
        public int NumOfNonUserReplaceableConsumables {
            get { return this.numOfNonUserReplaceableConsumablesField; }
            set { this.numOfNonUserReplaceableConsumablesField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumOfNonUserReplaceableConsumablesSpecified {
            get { return this.numOfNonUserReplaceableConsumablesFieldSpecified; }
            set { this.numOfNonUserReplaceableConsumablesFieldSpecified = value; }
        }

        /// <remarks/>
        public int ConsumableLowThreshold {
            get { return this.consumableLowThresholdField; }
            set { this.consumableLowThresholdField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLowThresholdSpecified {
            get { return this.consumableLowThresholdFieldSpecified; }
            set { this.consumableLowThresholdFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    public class ConsumableInfo
    {
        private ConsumableLabelCodes consumableLabelCodeField;

        private ConsumableLifeState consumableLifeStateField;

        private byte[] cartridgeMemoryTagData1Field;

        private byte[] cartridgeMemoryTagData2Field;

        private byte[] cartridgeMemoryTagControlField;

        private ConsumableAcceptibilitySubBrand consumableAcceptibilitySubBrandField;

        private bool consumableAcceptibilitySubBrandFieldSpecified;

        private ConsumableAcceptibilitySegmentClass consumableAcceptibilitySegmentClassField;

        private bool consumableAcceptibilitySegmentClassFieldSpecified;

        private ConsumableAcceptibilityUpgradability consumableAcceptibilityUpgradabilityField;

        private bool consumableAcceptibilityUpgradabilityFieldSpecified;

        private ConsumableContentType consumableContentTypeField;

        private bool consumableContentTypeFieldSpecified;

        private string consumableFamilyNameField;

        private ConsumableKeyingDescriptor consumableKeyingDescriptorField;

        private bool consumableKeyingDescriptorFieldSpecified;

        private System.DateTime consumableLastUsedDateField;

        private bool consumableLastUsedDateFieldSpecified;

        private ConsumableLevelMessagingStyle consumableLevelMessagingStyleField;

        private bool consumableLevelMessagingStyleFieldSpecified;

        private int consumableLowThresholdField;

        private bool consumableLowThresholdFieldSpecified;

        private ConsumableLowUseAlgorithm consumableLowUseAlgorithmField;

        private bool consumableLowUseAlgorithmFieldSpecified;

        private decimal consumablePercentageLevelRemainingField;

        private bool consumablePercentageLevelRemainingFieldSpecified;

        private ConsumableReplaceabilityType consumableReplaceabilityTypeField;

        private bool consumableReplaceabilityTypeFieldSpecified;

        private string consumableSelectibilityNumberField;

        private string consumableStationField;

        private ConsumableTypeEnum consumableTypeEnumField;

        private bool consumableTypeEnumFieldSpecified;

        private System.DateTime expirationDateField;

        private bool expirationDateFieldSpecified;

        private Installation installationField;

        private string productNumberField;

        private string serialNumberField;

        private ConsumableEstimatedPages consumableEstimatedPagesField;

        /// <remarks/>
        public ConsumableLabelCodes ConsumableLabelCode {
            get { return this.consumableLabelCodeField; }
            set { this.consumableLabelCodeField = value; }
        }

        /// <remarks/>
        public ConsumableLifeState ConsumableLifeState {
            get { return this.consumableLifeStateField; }
            set { this.consumableLifeStateField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] CartridgeMemoryTagData1 {
            get { return this.cartridgeMemoryTagData1Field; }
            set { this.cartridgeMemoryTagData1Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] CartridgeMemoryTagData2 {
            get { return this.cartridgeMemoryTagData2Field; }
            set { this.cartridgeMemoryTagData2Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] CartridgeMemoryTagControl {
            get { return this.cartridgeMemoryTagControlField; }
            set { this.cartridgeMemoryTagControlField = value; }
        }

        /// <remarks/>
        public ConsumableAcceptibilitySubBrand ConsumableAcceptibilitySubBrand {
            get { return this.consumableAcceptibilitySubBrandField; }
            set { this.consumableAcceptibilitySubBrandField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableAcceptibilitySubBrandSpecified {
            get { return this.consumableAcceptibilitySubBrandFieldSpecified; }
            set { this.consumableAcceptibilitySubBrandFieldSpecified = value; }
        }

        /// <remarks/>
        public ConsumableAcceptibilitySegmentClass ConsumableAcceptibilitySegmentClass {
            get { return this.consumableAcceptibilitySegmentClassField; }
            set { this.consumableAcceptibilitySegmentClassField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableAcceptibilitySegmentClassSpecified {
            get { return this.consumableAcceptibilitySegmentClassFieldSpecified; }
            set { this.consumableAcceptibilitySegmentClassFieldSpecified = value; }
        }

        /// <remarks/>
        public ConsumableAcceptibilityUpgradability ConsumableAcceptibilityUpgradability {
            get { return this.consumableAcceptibilityUpgradabilityField; }
            set { this.consumableAcceptibilityUpgradabilityField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableAcceptibilityUpgradabilitySpecified {
            get { return this.consumableAcceptibilityUpgradabilityFieldSpecified; }
            set { this.consumableAcceptibilityUpgradabilityFieldSpecified = value; }
        }

        /// <remarks/>
        public ConsumableContentType ConsumableContentType {
            get { return this.consumableContentTypeField; }
            set { this.consumableContentTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableContentTypeSpecified {
            get { return this.consumableContentTypeFieldSpecified; }
            set { this.consumableContentTypeFieldSpecified = value; }
        }

        /// <remarks/>
        public string ConsumableFamilyName {
            get { return this.consumableFamilyNameField; }
            set { this.consumableFamilyNameField = value; }
        }

        /// <remarks/>
        public ConsumableKeyingDescriptor ConsumableKeyingDescriptor {
            get { return this.consumableKeyingDescriptorField; }
            set { this.consumableKeyingDescriptorField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableKeyingDescriptorSpecified {
            get { return this.consumableKeyingDescriptorFieldSpecified; }
            set { this.consumableKeyingDescriptorFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ConsumableLastUsedDate {
            get { return this.consumableLastUsedDateField; }
            set { this.consumableLastUsedDateField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLastUsedDateSpecified {
            get { return this.consumableLastUsedDateFieldSpecified; }
            set { this.consumableLastUsedDateFieldSpecified = value; }
        }

        /// <remarks/>
        public ConsumableLevelMessagingStyle ConsumableLevelMessagingStyle {
            get { return this.consumableLevelMessagingStyleField; }
            set { this.consumableLevelMessagingStyleField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLevelMessagingStyleSpecified {
            get { return this.consumableLevelMessagingStyleFieldSpecified; }
            set { this.consumableLevelMessagingStyleFieldSpecified = value; }
        }

        /// <remarks/>
        public int ConsumableLowThreshold {
            get { return this.consumableLowThresholdField; }
            set { this.consumableLowThresholdField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLowThresholdSpecified {
            get { return this.consumableLowThresholdFieldSpecified; }
            set { this.consumableLowThresholdFieldSpecified = value; }
        }

        /// <remarks/>
        public ConsumableLowUseAlgorithm ConsumableLowUseAlgorithm {
            get { return this.consumableLowUseAlgorithmField; }
            set { this.consumableLowUseAlgorithmField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableLowUseAlgorithmSpecified {
            get { return this.consumableLowUseAlgorithmFieldSpecified; }
            set { this.consumableLowUseAlgorithmFieldSpecified = value; }
        }

        /// <remarks/>
        public decimal ConsumablePercentageLevelRemaining {
            get { return this.consumablePercentageLevelRemainingField; }
            set { this.consumablePercentageLevelRemainingField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumablePercentageLevelRemainingSpecified {
            get { return this.consumablePercentageLevelRemainingFieldSpecified; }
            set { this.consumablePercentageLevelRemainingFieldSpecified = value; }
        }

        /// <remarks/>
        public ConsumableReplaceabilityType ConsumableReplaceabilityType {
            get { return this.consumableReplaceabilityTypeField; }
            set { this.consumableReplaceabilityTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableReplaceabilityTypeSpecified {
            get { return this.consumableReplaceabilityTypeFieldSpecified; }
            set { this.consumableReplaceabilityTypeFieldSpecified = value; }
        }

        /// <remarks/>
        public string ConsumableSelectibilityNumber {
            get { return this.consumableSelectibilityNumberField; }
            set { this.consumableSelectibilityNumberField = value; }
        }

        /// <remarks/>
        public string ConsumableStation {
            get { return this.consumableStationField; }
            set { this.consumableStationField = value; }
        }

        /// <remarks/>
        public ConsumableTypeEnum ConsumableTypeEnum {
            get { return this.consumableTypeEnumField; }
            set { this.consumableTypeEnumField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumableTypeEnumSpecified {
            get { return this.consumableTypeEnumFieldSpecified; }
            set { this.consumableTypeEnumFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpirationDate {
            get { return this.expirationDateField; }
            set { this.expirationDateField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get { return this.expirationDateFieldSpecified; }
            set { this.expirationDateFieldSpecified = value; }
        }

        /// <remarks/>
        public Installation Installation {
            get { return this.installationField; }
            set { this.installationField = value; }
        }

        /// <remarks/>
        public string ProductNumber {
            get { return this.productNumberField; }
            set { this.productNumberField = value; }
        }

        /// <remarks/>
        public string SerialNumber {
            get { return this.serialNumberField; }
            set { this.serialNumberField = value; }
        }

        /// <remarks/>
        public ConsumableEstimatedPages ConsumableEstimatedPages {
            get { return this.consumableEstimatedPagesField; }
            set { this.consumableEstimatedPagesField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19")]
    public class Installation
    {
        private System.DateTime dateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get { return this.dateField; }
            set { this.dateField = value; }
        }
    }
}
