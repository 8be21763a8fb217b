namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage
{
    using System.Xml.Serialization;

    // The ProductUsageCap tree (2007/12/11): the ranges of the device's usage counters. PrinterSubunitCap and the
    // marking agent support types are in the first commit (api folder).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    [System.Xml.Serialization.XmlRootAttribute("ProductUsageCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11", IsNullable=false)]
    public class ProductUsageCap
    {
        private PrinterSubunitCap printerSubunitCapField;

        private ConsumableSubunitCap consumableSubunitCapField;

        /// <remarks/>
        public PrinterSubunitCap PrinterSubunitCap {
            get { return this.printerSubunitCapField; }
            set { this.printerSubunitCapField = value; }
        }

        /// <remarks/>
        public ConsumableSubunitCap ConsumableSubunitCap {
            get { return this.consumableSubunitCapField; }
            set { this.consumableSubunitCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class ConsumableSubunitCap
    {
        private MarkerColorSupport markerColorSupportField;

        private UIAttributeRange totalImpressionsField;

        private UIAttributeRange monochromeImpressionsField;

        private UIAttributeRange colorImpressionsField;

        private UsageByMediaSupport usageByMediaSupportField;

        private UIAttributeRange formatterColorImpressionCountField;

        private UIAttributeRange greaterThanZeroToTwoPercentSaturatedImpressionsField;

        private UIAttributeRange greaterThanTwoToFourPercentSaturatedImpressionsField;

        private UIAttributeRange greaterThanFourToEightPercentSaturatedImpressionsField;

        private UIAttributeRange greaterThanEightToTwelvePercentSaturatedImpressionsField;

        private UIAttributeRange greaterThanTwelveToOneHundredPercentSaturatedImpressionsField;

        /// <remarks/>
        public MarkerColorSupport MarkerColorSupport {
            get { return this.markerColorSupportField; }
            set { this.markerColorSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MonochromeImpressions {
            get { return this.monochromeImpressionsField; }
            set { this.monochromeImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ColorImpressions {
            get { return this.colorImpressionsField; }
            set { this.colorImpressionsField = value; }
        }

        /// <remarks/>
        public UsageByMediaSupport UsageByMediaSupport {
            get { return this.usageByMediaSupportField; }
            set { this.usageByMediaSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange FormatterColorImpressionCount {
            get { return this.formatterColorImpressionCountField; }
            set { this.formatterColorImpressionCountField = value; }
        }

        /// <remarks/>
        public UIAttributeRange GreaterThanZeroToTwoPercentSaturatedImpressions {
            get { return this.greaterThanZeroToTwoPercentSaturatedImpressionsField; }
            set { this.greaterThanZeroToTwoPercentSaturatedImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange GreaterThanTwoToFourPercentSaturatedImpressions {
            get { return this.greaterThanTwoToFourPercentSaturatedImpressionsField; }
            set { this.greaterThanTwoToFourPercentSaturatedImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange GreaterThanFourToEightPercentSaturatedImpressions {
            get { return this.greaterThanFourToEightPercentSaturatedImpressionsField; }
            set { this.greaterThanFourToEightPercentSaturatedImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange GreaterThanEightToTwelvePercentSaturatedImpressions {
            get { return this.greaterThanEightToTwelvePercentSaturatedImpressionsField; }
            set { this.greaterThanEightToTwelvePercentSaturatedImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange GreaterThanTwelveToOneHundredPercentSaturatedImpressions {
            get { return this.greaterThanTwelveToOneHundredPercentSaturatedImpressionsField; }
            set { this.greaterThanTwelveToOneHundredPercentSaturatedImpressionsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class MarkerColorSupport
    {
        private string[] markerColorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MarkerColor")]
        public string[] MarkerColor {
            get { return this.markerColorField; }
            set { this.markerColorField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class UsageByMediaSupport
    {
        private UIAttributeRange totalImpressionsField;

        private UIAttributeRange monochromeImpressionsField;

        private UIAttributeRange colorImpressionsField;

        private MediaSizeNameSupport mediaSizeNameSupportField;

        /// <remarks/>
        public UIAttributeRange TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MonochromeImpressions {
            get { return this.monochromeImpressionsField; }
            set { this.monochromeImpressionsField = value; }
        }

        /// <remarks/>
        public UIAttributeRange ColorImpressions {
            get { return this.colorImpressionsField; }
            set { this.colorImpressionsField = value; }
        }

        /// <remarks/>
        public MediaSizeNameSupport MediaSizeNameSupport {
            get { return this.mediaSizeNameSupportField; }
            set { this.mediaSizeNameSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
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

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class UnitSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class CumulativeHPMarkingAgentUsedSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class UsageByMediaTypeSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class UsageByTimeIntervalSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class UsageByCoverageSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class UIButtonPressCountersSupport
    {
    }

    /// <remarks>The tree names this type; none of its content is read.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    public class UsageByTrayTypeSupport
    {
    }
}
