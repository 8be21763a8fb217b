namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage
{
    using System.Xml.Serialization;

    // The ProductUsageDyn tree (2007/12/11): the device's page and image counters, by subunit and by marking agent.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    [System.Xml.Serialization.XmlRootAttribute("ProductUsageDyn", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11", IsNullable=false)]
    public class ProductUsageDyn
    {
        private PrinterSubunit printerSubunitField;

        private CopyApplicationSubunit copyApplicationSubunitField;

        private ScanApplicationSubunit scanApplicationSubunitField;

        private FaxApplicationSubunit faxApplicationSubunitField;

        private ScannerEngineSubunit scannerEngineSubunitField;

        private Consumable[] consumableSubunitField;

        /// <remarks/>
        public PrinterSubunit PrinterSubunit {
            get { return this.printerSubunitField; }
            set { this.printerSubunitField = value; }
        }

        /// <remarks/>
        public CopyApplicationSubunit CopyApplicationSubunit {
            get { return this.copyApplicationSubunitField; }
            set { this.copyApplicationSubunitField = value; }
        }

        /// <remarks/>
        public ScanApplicationSubunit ScanApplicationSubunit {
            get { return this.scanApplicationSubunitField; }
            set { this.scanApplicationSubunitField = value; }
        }

        /// <remarks/>
        public FaxApplicationSubunit FaxApplicationSubunit {
            get { return this.faxApplicationSubunitField; }
            set { this.faxApplicationSubunitField = value; }
        }

        /// <remarks/>
        public ScannerEngineSubunit ScannerEngineSubunit {
            get { return this.scannerEngineSubunitField; }
            set { this.scannerEngineSubunitField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Consumable", IsNullable=false)]
        public Consumable[] ConsumableSubunit {
            get { return this.consumableSubunitField; }
            set { this.consumableSubunitField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class PrinterSubunit
    {
        private Count totalImpressionsField;

        private Count monochromeImpressionsField;

        private Count colorImpressionsField;

        private Count simplexSheetsField;

        private Count duplexSheetsField;

        private Count jamEventsField;

        private Count mispickEventsField;

        private Count draftImpressionsField;

        private PdlImpressions pCL6ImpressionsField;

        private PdlImpressions pCL5ImpressionsField;

        private PdlImpressions postScriptImpressionsField;

        /// <remarks/>
        public Count TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }

        /// <remarks/>
        public Count MonochromeImpressions {
            get { return this.monochromeImpressionsField; }
            set { this.monochromeImpressionsField = value; }
        }

        /// <remarks/>
        public Count ColorImpressions {
            get { return this.colorImpressionsField; }
            set { this.colorImpressionsField = value; }
        }

        /// <remarks/>
        public Count SimplexSheets {
            get { return this.simplexSheetsField; }
            set { this.simplexSheetsField = value; }
        }

        /// <remarks/>
        public Count DuplexSheets {
            get { return this.duplexSheetsField; }
            set { this.duplexSheetsField = value; }
        }

        /// <remarks/>
        public Count JamEvents {
            get { return this.jamEventsField; }
            set { this.jamEventsField = value; }
        }

        /// <remarks/>
        public Count MispickEvents {
            get { return this.mispickEventsField; }
            set { this.mispickEventsField = value; }
        }

        /// <remarks/>
        public Count DraftImpressions {
            get { return this.draftImpressionsField; }
            set { this.draftImpressionsField = value; }
        }

        /// <remarks/>
        public PdlImpressions PCL6Impressions {
            get { return this.pCL6ImpressionsField; }
            set { this.pCL6ImpressionsField = value; }
        }

        /// <remarks/>
        public PdlImpressions PCL5Impressions {
            get { return this.pCL5ImpressionsField; }
            set { this.pCL5ImpressionsField = value; }
        }

        /// <remarks/>
        public PdlImpressions PostScriptImpressions {
            get { return this.postScriptImpressionsField; }
            set { this.postScriptImpressionsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class PdlImpressions
    {
        private Count totalImpressionsField;

        private Count monochromeImpressionsField;

        private Count colorImpressionsField;

        /// <remarks/>
        public Count TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }

        /// <remarks/>
        public Count MonochromeImpressions {
            get { return this.monochromeImpressionsField; }
            set { this.monochromeImpressionsField = value; }
        }

        /// <remarks/>
        public Count ColorImpressions {
            get { return this.colorImpressionsField; }
            set { this.colorImpressionsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class CopyApplicationSubunit
    {
        private Count flatbedImagesField;

        private Count adfImagesField;

        private Count monochromeImpressionsField;

        private Count colorImpressionsField;

        /// <remarks/>
        public Count FlatbedImages {
            get { return this.flatbedImagesField; }
            set { this.flatbedImagesField = value; }
        }

        /// <remarks/>
        public Count AdfImages {
            get { return this.adfImagesField; }
            set { this.adfImagesField = value; }
        }

        /// <remarks/>
        public Count MonochromeImpressions {
            get { return this.monochromeImpressionsField; }
            set { this.monochromeImpressionsField = value; }
        }

        /// <remarks/>
        public Count ColorImpressions {
            get { return this.colorImpressionsField; }
            set { this.colorImpressionsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class ScanApplicationSubunit
    {
        private Count flatbedImagesField;

        private Count adfImagesField;

        /// <remarks/>
        public Count FlatbedImages {
            get { return this.flatbedImagesField; }
            set { this.flatbedImagesField = value; }
        }

        /// <remarks/>
        public Count AdfImages {
            get { return this.adfImagesField; }
            set { this.adfImagesField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class FaxApplicationSubunit
    {
        private Count flatbedImagesField;

        private Count adfImagesField;

        private Count totalImpressionsField;

        private Count imagesReceivedFromPCField;

        private Count imagesSentToPCField;

        /// <remarks/>
        public Count FlatbedImages {
            get { return this.flatbedImagesField; }
            set { this.flatbedImagesField = value; }
        }

        /// <remarks/>
        public Count AdfImages {
            get { return this.adfImagesField; }
            set { this.adfImagesField = value; }
        }

        /// <remarks/>
        public Count TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }

        /// <remarks/>
        public Count ImagesReceivedFromPC {
            get { return this.imagesReceivedFromPCField; }
            set { this.imagesReceivedFromPCField = value; }
        }

        /// <remarks/>
        public Count ImagesSentToPC {
            get { return this.imagesSentToPCField; }
            set { this.imagesSentToPCField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class ScannerEngineSubunit
    {
        private Count flatbedImagesField;

        private Count adfImagesField;

        private Count jamEventsField;

        /// <remarks/>
        public Count FlatbedImages {
            get { return this.flatbedImagesField; }
            set { this.flatbedImagesField = value; }
        }

        /// <remarks/>
        public Count AdfImages {
            get { return this.adfImagesField; }
            set { this.adfImagesField = value; }
        }

        /// <remarks/>
        public Count JamEvents {
            get { return this.jamEventsField; }
            set { this.jamEventsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class Consumable
    {
        private string markerColorField;

        private Count totalImpressionsField;

        private IntCount averageLifetimeFivePercentCoverageImpressionsField;

        private int estimatedPagesRemainingField;

        private bool estimatedPagesRemainingFieldSpecified;

        private IntCount greaterThanEightToTwelvePercentSaturatedImpressionsField;

        private IntCount greaterThanTwelveToOneHundredPercentSaturatedImpressionsField;

        /// <remarks/>
        public string MarkerColor {
            get { return this.markerColorField; }
            set { this.markerColorField = value; }
        }

        /// <remarks/>
        public Count TotalImpressions {
            get { return this.totalImpressionsField; }
            set { this.totalImpressionsField = value; }
        }

        /// <remarks/>
        public IntCount AverageLifetimeFivePercentCoverageImpressions {
            get { return this.averageLifetimeFivePercentCoverageImpressionsField; }
            set { this.averageLifetimeFivePercentCoverageImpressionsField = value; }
        }

        /// <remarks/>
        public int EstimatedPagesRemaining {
            get { return this.estimatedPagesRemainingField; }
            set { this.estimatedPagesRemainingField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedPagesRemainingSpecified {
            get { return this.estimatedPagesRemainingFieldSpecified; }
            set { this.estimatedPagesRemainingFieldSpecified = value; }
        }

        /// <remarks/>
        public IntCount GreaterThanEightToTwelvePercentSaturatedImpressions {
            get { return this.greaterThanEightToTwelvePercentSaturatedImpressionsField; }
            set { this.greaterThanEightToTwelvePercentSaturatedImpressionsField = value; }
        }

        /// <remarks/>
        public IntCount GreaterThanTwelveToOneHundredPercentSaturatedImpressions {
            get { return this.greaterThanTwelveToOneHundredPercentSaturatedImpressionsField; }
            set { this.greaterThanTwelveToOneHundredPercentSaturatedImpressionsField = value; }
        }
    }

    /// <remarks>A counter (a non-negative integer of any size, read as text).</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class Count
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <remarks>A counter held as an int.</remarks>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
    public class IntCount
    {
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
