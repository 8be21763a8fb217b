namespace Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig
{
    using System.Xml.Serialization;

    // The ConsumableConfigCap tree (2007/11/19): what the device supports for its consumables.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    [System.Xml.Serialization.XmlRootAttribute("ConsumableConfigCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19", IsNullable=false)]
    public class ConsumableConfigCap
    {
        private ProductConsumableInfoCap productConsumableInfoCapField;

        private ConsumableInfoCap[] consumableInfoCapField;

        /// <remarks/>
        public ProductConsumableInfoCap ProductConsumableInfoCap {
            get { return this.productConsumableInfoCapField; }
            set { this.productConsumableInfoCapField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableInfoCap")]
        public ConsumableInfoCap[] ConsumableInfoCap {
            get { return this.consumableInfoCapField; }
            set { this.consumableInfoCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ProductConsumableInfoCap
    {
        private UIAttributeRange numOfUserReplaceableConsumablesField;

        private UIAttributeRange numOfNonUserReplaceableConsumablesField;

        private UIAttributeRange consumableLowThresholdField;

        /// <remarks/>
        public UIAttributeRange NumOfUserReplaceableConsumables {
            get { return this.numOfUserReplaceableConsumablesField; }
            set { this.numOfUserReplaceableConsumablesField = value; }
        }

        /// <remarks/>
        public UIAttributeRange NumOfNonUserReplaceableConsumables {
            get { return this.numOfNonUserReplaceableConsumablesField; }
            set { this.numOfNonUserReplaceableConsumablesField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ConsumableLowThreshold {
            get { return this.consumableLowThresholdField; }
            set { this.consumableLowThresholdField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableInfoCap
    {
        private ConsumableLabelCodeSupport consumableLabelCodeSupportField;

        private ConsumableLifeStateSupport consumableLifeStateSupportField;

        private UIAttributeRange cartridgeMemoryTagData1Field;

        private UIAttributeRange cartridgeMemoryTagData2Field;

        private UIAttributeRange cartridgeMemoryTagControlField;

        private ConsumableAcceptibilitySubBrandSupport consumableAcceptibilitySubBrandSupportField;

        private ConsumableAcceptibilitySegmentClassSupport consumableAcceptibilitySegmentClassSupportField;

        private ConsumableAcceptibilityUpgradabilitySupport consumableAcceptibilityUpgradabilitySupportField;

        private ConsumableContentTypeSupport consumableContentTypeSupportField;

        private UIAttributeString consumableFamilyNameField;

        private ConsumableKeyingDescriptorSupport consumableKeyingDescriptorSupportField;

        private UIAttributeRange consumableLastUsedDateField;

        private ConsumableLevelMessagingStyleSupport consumableLevelMessagingStyleSupportField;

        private UIAttributeRange consumableLowThresholdField;

        private ConsumableLowUseAlgorithmSupport consumableLowUseAlgorithmSupportField;

        private UIAttributeRange consumablePercentageLevelRemainingField;

        private ConsumableReplaceabilityTypeSupport consumableReplaceabilityTypeSupportField;

        private UIAttributeString consumableSelectibilityNumberField;

        private ConsumableStationSupport consumableStationSupportField;

        private ConsumableTypeEnumSupport consumableTypeEnumSupportField;

        private UIAttributeRange expirationDateField;

        private UIAttributeRange installationField;

        private UIAttributeString productNumberField;

        private UIAttributeString serialNumberField;

        /// <remarks/>
        public ConsumableLabelCodeSupport ConsumableLabelCodeSupport {
            get { return this.consumableLabelCodeSupportField; }
            set { this.consumableLabelCodeSupportField = value; }
        }

        /// <remarks/>
        public ConsumableLifeStateSupport ConsumableLifeStateSupport {
            get { return this.consumableLifeStateSupportField; }
            set { this.consumableLifeStateSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange CartridgeMemoryTagData1 {
            get { return this.cartridgeMemoryTagData1Field; }
            set { this.cartridgeMemoryTagData1Field = value; }
        }

        /// <remarks/>
        public UIAttributeRange CartridgeMemoryTagData2 {
            get { return this.cartridgeMemoryTagData2Field; }
            set { this.cartridgeMemoryTagData2Field = value; }
        }

        /// <remarks/>
        public UIAttributeRange CartridgeMemoryTagControl {
            get { return this.cartridgeMemoryTagControlField; }
            set { this.cartridgeMemoryTagControlField = value; }
        }

        /// <remarks/>
        public ConsumableAcceptibilitySubBrandSupport ConsumableAcceptibilitySubBrandSupport {
            get { return this.consumableAcceptibilitySubBrandSupportField; }
            set { this.consumableAcceptibilitySubBrandSupportField = value; }
        }

        /// <remarks/>
        public ConsumableAcceptibilitySegmentClassSupport ConsumableAcceptibilitySegmentClassSupport {
            get { return this.consumableAcceptibilitySegmentClassSupportField; }
            set { this.consumableAcceptibilitySegmentClassSupportField = value; }
        }

        /// <remarks/>
        public ConsumableAcceptibilityUpgradabilitySupport ConsumableAcceptibilityUpgradabilitySupport {
            get { return this.consumableAcceptibilityUpgradabilitySupportField; }
            set { this.consumableAcceptibilityUpgradabilitySupportField = value; }
        }

        /// <remarks/>
        public ConsumableContentTypeSupport ConsumableContentTypeSupport {
            get { return this.consumableContentTypeSupportField; }
            set { this.consumableContentTypeSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString ConsumableFamilyName {
            get { return this.consumableFamilyNameField; }
            set { this.consumableFamilyNameField = value; }
        }

        /// <remarks/>
        public ConsumableKeyingDescriptorSupport ConsumableKeyingDescriptorSupport {
            get { return this.consumableKeyingDescriptorSupportField; }
            set { this.consumableKeyingDescriptorSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ConsumableLastUsedDate {
            get { return this.consumableLastUsedDateField; }
            set { this.consumableLastUsedDateField = value; }
        }

        /// <remarks/>
        public ConsumableLevelMessagingStyleSupport ConsumableLevelMessagingStyleSupport {
            get { return this.consumableLevelMessagingStyleSupportField; }
            set { this.consumableLevelMessagingStyleSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ConsumableLowThreshold {
            get { return this.consumableLowThresholdField; }
            set { this.consumableLowThresholdField = value; }
        }

        /// <remarks/>
        public ConsumableLowUseAlgorithmSupport ConsumableLowUseAlgorithmSupport {
            get { return this.consumableLowUseAlgorithmSupportField; }
            set { this.consumableLowUseAlgorithmSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ConsumablePercentageLevelRemaining {
            get { return this.consumablePercentageLevelRemainingField; }
            set { this.consumablePercentageLevelRemainingField = value; }
        }

        /// <remarks/>
        public ConsumableReplaceabilityTypeSupport ConsumableReplaceabilityTypeSupport {
            get { return this.consumableReplaceabilityTypeSupportField; }
            set { this.consumableReplaceabilityTypeSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeString ConsumableSelectibilityNumber {
            get { return this.consumableSelectibilityNumberField; }
            set { this.consumableSelectibilityNumberField = value; }
        }

        /// <remarks/>
        public ConsumableStationSupport ConsumableStationSupport {
            get { return this.consumableStationSupportField; }
            set { this.consumableStationSupportField = value; }
        }

        /// <remarks/>
        public ConsumableTypeEnumSupport ConsumableTypeEnumSupport {
            get { return this.consumableTypeEnumSupportField; }
            set { this.consumableTypeEnumSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ExpirationDate {
            get { return this.expirationDateField; }
            set { this.expirationDateField = value; }
        }

        /// <remarks/>
        public UIAttributeRange Installation {
            get { return this.installationField; }
            set { this.installationField = value; }
        }

        /// <remarks/>
        public UIAttributeString ProductNumber {
            get { return this.productNumberField; }
            set { this.productNumberField = value; }
        }

        /// <remarks/>
        public UIAttributeString SerialNumber {
            get { return this.serialNumberField; }
            set { this.serialNumberField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableLabelCodeSupport
    {
        private ConsumableLabelCodes[] consumableLabelCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableLabelCode")]
        public ConsumableLabelCodes[] ConsumableLabelCode {
            get { return this.consumableLabelCodeField; }
            set { this.consumableLabelCodeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableLifeStateSupport
    {
        private BrandSupport brandSupportField;

        private ConsumableStateSupport consumableStateSupportField;

        private MeasuredQuantityStateSupport measuredQuantityStateSupportField;

        /// <remarks/>
        public BrandSupport BrandSupport {
            get { return this.brandSupportField; }
            set { this.brandSupportField = value; }
        }

        /// <remarks/>
        public ConsumableStateSupport ConsumableStateSupport {
            get { return this.consumableStateSupportField; }
            set { this.consumableStateSupportField = value; }
        }

        /// <remarks/>
        public MeasuredQuantityStateSupport MeasuredQuantityStateSupport {
            get { return this.measuredQuantityStateSupportField; }
            set { this.measuredQuantityStateSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class BrandSupport
    {
        private BrandOptions[] brandField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Brand")]
        public BrandOptions[] Brand {
            get { return this.brandField; }
            set { this.brandField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableStateSupport
    {
        private ConsumableState[] consumableStateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableState")]
        public ConsumableState[] ConsumableState {
            get { return this.consumableStateField; }
            set { this.consumableStateField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class MeasuredQuantityStateSupport
    {
        private MeasuredQuantityState[] measuredQuantityStateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MeasuredQuantityState")]
        public MeasuredQuantityState[] MeasuredQuantityState {
            get { return this.measuredQuantityStateField; }
            set { this.measuredQuantityStateField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableAcceptibilitySubBrandSupport
    {
        private ConsumableAcceptibilitySubBrand[] consumableAcceptibilitySubBrandField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableAcceptibilitySubBrand")]
        public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrand {
            get { return this.consumableAcceptibilitySubBrandField; }
            set { this.consumableAcceptibilitySubBrandField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableAcceptibilitySegmentClassSupport
    {
        private ConsumableAcceptibilitySegmentClass[] consumableAcceptibilitySegmentClassField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableAcceptibilitySegmentClass")]
        public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClass {
            get { return this.consumableAcceptibilitySegmentClassField; }
            set { this.consumableAcceptibilitySegmentClassField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableAcceptibilityUpgradabilitySupport
    {
        private ConsumableAcceptibilityUpgradability[] consumableAcceptibilityUpgradabilityField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableAcceptibilityUpgradability")]
        public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradability {
            get { return this.consumableAcceptibilityUpgradabilityField; }
            set { this.consumableAcceptibilityUpgradabilityField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableContentTypeSupport
    {
        private ConsumableContentType[] consumableContentTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableContentType")]
        public ConsumableContentType[] ConsumableContentType {
            get { return this.consumableContentTypeField; }
            set { this.consumableContentTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableKeyingDescriptorSupport
    {
        private ConsumableKeyingDescriptor[] consumableKeyingDescriptorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableKeyingDescriptor")]
        public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptor {
            get { return this.consumableKeyingDescriptorField; }
            set { this.consumableKeyingDescriptorField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableLevelMessagingStyleSupport
    {
        private ConsumableLevelMessagingStyle[] consumableLevelMessagingStyleField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableLevelMessagingStyle")]
        public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyle {
            get { return this.consumableLevelMessagingStyleField; }
            set { this.consumableLevelMessagingStyleField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableLowUseAlgorithmSupport
    {
        private ConsumableLowUseAlgorithm[] consumableLowUseAlgorithmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableLowUseAlgorithm")]
        public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithm {
            get { return this.consumableLowUseAlgorithmField; }
            set { this.consumableLowUseAlgorithmField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableReplaceabilityTypeSupport
    {
        private ConsumableReplaceabilityType[] consumableReplaceabilityTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableReplaceabilityType")]
        public ConsumableReplaceabilityType[] ConsumableReplaceabilityType {
            get { return this.consumableReplaceabilityTypeField; }
            set { this.consumableReplaceabilityTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableStationSupport
    {
        private string[] consumableStationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableStation")]
        public string[] ConsumableStation {
            get { return this.consumableStationField; }
            set { this.consumableStationField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19")]
    public class ConsumableTypeEnumSupport
    {
        private ConsumableTypeEnum[] consumableTypeEnumField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsumableTypeEnum")]
        public ConsumableTypeEnum[] ConsumableTypeEnum {
            get { return this.consumableTypeEnumField; }
            set { this.consumableTypeEnumField = value; }
        }
    }
}
