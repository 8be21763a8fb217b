namespace Com.HP.HPXML.DD
{
    using System.Xml.Serialization;

    // Types of the LEDM dictionary (dd) that the consumable trees share.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableLabelCodes
    {
        /// <remarks/>
        K,
        /// <remarks/>
        C,
        /// <remarks/>
        M,
        /// <remarks/>
        Y,
        /// <remarks/>
        CMY,
        /// <remarks/>
        CMYK,
        /// <remarks/>
        KCMY,
        /// <remarks/>
        PK,
        /// <remarks/>
        MK,
        /// <remarks/>
        LC,
        /// <remarks/>
        LM,
        /// <remarks/>
        LG,
        /// <remarks/>
        KY,
        /// <remarks/>
        MC,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum BrandOptions
    {
        /// <remarks/>
        HP,
        /// <remarks/>
        nonHP,
        /// <remarks/>
        unknown,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableState
    {
        /// <remarks/>
        ok,
        /// <remarks/>
        low,
        /// <remarks/>
        veryLow,
        /// <remarks/>
        @out,
        /// <remarks/>
        missing,
        /// <remarks/>
        incompatible,
        /// <remarks/>
        failed,
        /// <remarks/>
        unknown,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum MeasuredQuantityState
    {
        /// <remarks/>
        unknown,
        /// <remarks/>
        reliable,
        /// <remarks/>
        unreliable,
        /// <remarks/>
        estimated,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableTypeEnum
    {
        /// <remarks/>
        toner,
        /// <remarks/>
        tonerCartridge,
        /// <remarks/>
        ink,
        /// <remarks/>
        inkCartridge,
        /// <remarks/>
        printhead,
        /// <remarks/>
        imageDrum,
        /// <remarks/>
        fuser,
        /// <remarks/>
        transferKit,
        /// <remarks/>
        maintenanceKit,
        /// <remarks/>
        documentFeederKit,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableAcceptibilitySubBrand
    {
        /// <remarks/>
        standard,
        /// <remarks/>
        setup,
        /// <remarks/>
        XL,
        /// <remarks/>
        XXL,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableAcceptibilitySegmentClass
    {
        /// <remarks/>
        office,
        /// <remarks/>
        home,
        /// <remarks/>
        photo,
        /// <remarks/>
        business,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableAcceptibilityUpgradability
    {
        /// <remarks/>
        upgradable,
        /// <remarks/>
        notUpgradable,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableContentType
    {
        /// <remarks/>
        standard,
        /// <remarks/>
        setup,
        /// <remarks/>
        highCapacity,
        /// <remarks/>
        extraHighCapacity,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableKeyingDescriptor
    {
        /// <remarks/>
        standard,
        /// <remarks/>
        setup,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableLevelMessagingStyle
    {
        /// <remarks/>
        percent,
        /// <remarks/>
        gauge,
        /// <remarks/>
        pages,
        /// <remarks/>
        none,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableLowUseAlgorithm
    {
        /// <remarks/>
        percentRemaining,
        /// <remarks/>
        pagesRemaining,
        /// <remarks/>
        daysRemaining,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ConsumableReplaceabilityType
    {
        /// <remarks/>
        customerReplaceable,
        /// <remarks/>
        serviceReplaceable,
        /// <remarks/>
        notReplaceable,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class ConsumableLifeState
    {
        private ConsumableState consumableStateField;

        private MeasuredQuantityState measuredQuantityStateField;

        private bool measuredQuantityStateFieldSpecified;

        private BrandOptions brandField;

        private bool brandFieldSpecified;

        /// <remarks/>
        public ConsumableState ConsumableState {
            get { return this.consumableStateField; }
            set { this.consumableStateField = value; }
        }

        /// <remarks/>
        public MeasuredQuantityState MeasuredQuantityState {
            get { return this.measuredQuantityStateField; }
            set { this.measuredQuantityStateField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasuredQuantityStateSpecified {
            get { return this.measuredQuantityStateFieldSpecified; }
            set { this.measuredQuantityStateFieldSpecified = value; }
        }

        /// <remarks/>
        public BrandOptions Brand {
            get { return this.brandField; }
            set { this.brandField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrandSpecified {
            get { return this.brandFieldSpecified; }
            set { this.brandFieldSpecified = value; }
        }
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class ConsumableEstimatedPages
    {
    }
}
