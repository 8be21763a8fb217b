namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling
{
    using System.Xml.Serialization;

    // MediaHandlingCap trees: version 1 (2007/11/26) and version 2 (2009/06/25), which extends version 1.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    [System.Xml.Serialization.XmlRootAttribute("MediaHandlingCap", Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26", IsNullable=false)]
    public class MediaHandlingCap
    {
        private AccessoriesCap accessoriesCapField;

        private InputTrayCap[] inputTrayCapField;

        private MediaHandlingInfoCap mediaHandlingInfoCapField;

        private OutputBinCap outputBinCapField;

        /// <remarks/>
        public AccessoriesCap AccessoriesCap {
            get { return this.accessoriesCapField; }
            set { this.accessoriesCapField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputTrayCap")]
        public InputTrayCap[] InputTrayCap {
            get { return this.inputTrayCapField; }
            set { this.inputTrayCapField = value; }
        }

        /// <remarks/>
        public MediaHandlingInfoCap MediaHandlingInfoCap {
            get { return this.mediaHandlingInfoCapField; }
            set { this.mediaHandlingInfoCapField = value; }
        }

        /// <remarks/>
        public OutputBinCap OutputBinCap {
            get { return this.outputBinCapField; }
            set { this.outputBinCapField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class AccessoriesCap
    {
        private MediaHandlingDeviceFunctionTypeSupport mediaHandlingDeviceFunctionTypeSupportField;

        /// <remarks/>
        public MediaHandlingDeviceFunctionTypeSupport MediaHandlingDeviceFunctionTypeSupport {
            get { return this.mediaHandlingDeviceFunctionTypeSupportField; }
            set { this.mediaHandlingDeviceFunctionTypeSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class MediaHandlingDeviceFunctionTypeSupport
    {
        private MediaHandlingDeviceFunctionTypes[] mediaHandlingDeviceFunctionTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MediaHandlingDeviceFunctionType")]
        public MediaHandlingDeviceFunctionTypes[] MediaHandlingDeviceFunctionType {
            get { return this.mediaHandlingDeviceFunctionTypeField; }
            set { this.mediaHandlingDeviceFunctionTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class InputTrayCap
    {
        private InputBin inputBinField;

        private ComponentOriginSupport componentOriginSupportField;

        private FeederTypeSupport feederTypeSupportField;

        private InputTrayLocationSupport inputTrayLocationSupportField;

        private string maxCapacityField;

        private Range mediaFeedSizeRangeField;

        private MediaSizeNameSupport mediaSizeNameSupportField;

        private MediaTypeSupport mediaTypeSupportField;

        private PageOrientationSupport pageOrientationSupportField;

        private PlexSupport plexSupportField;

        private TrayStateSupport trayStateSupportField;

        private TrayTypeSupport trayTypeSupportField;

        /// <remarks/>
        public InputBin InputBin {
            get { return this.inputBinField; }
            set { this.inputBinField = value; }
        }

        /// <remarks/>
        public ComponentOriginSupport ComponentOriginSupport {
            get { return this.componentOriginSupportField; }
            set { this.componentOriginSupportField = value; }
        }

        /// <remarks/>
        public FeederTypeSupport FeederTypeSupport {
            get { return this.feederTypeSupportField; }
            set { this.feederTypeSupportField = value; }
        }

        /// <remarks/>
        public InputTrayLocationSupport InputTrayLocationSupport {
            get { return this.inputTrayLocationSupportField; }
            set { this.inputTrayLocationSupportField = value; }
        }

        /// <remarks/>
        public string MaxCapacity {
            get { return this.maxCapacityField; }
            set { this.maxCapacityField = value; }
        }

        /// <remarks/>
        public Range MediaFeedSizeRange {
            get { return this.mediaFeedSizeRangeField; }
            set { this.mediaFeedSizeRangeField = value; }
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

        /// <remarks/>
        public PageOrientationSupport PageOrientationSupport {
            get { return this.pageOrientationSupportField; }
            set { this.pageOrientationSupportField = value; }
        }

        /// <remarks/>
        public PlexSupport PlexSupport {
            get { return this.plexSupportField; }
            set { this.plexSupportField = value; }
        }

        /// <remarks/>
        public TrayStateSupport TrayStateSupport {
            get { return this.trayStateSupportField; }
            set { this.trayStateSupportField = value; }
        }

        /// <remarks/>
        public TrayTypeSupport TrayTypeSupport {
            get { return this.trayTypeSupportField; }
            set { this.trayTypeSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class ComponentOriginSupport
    {
        private ComponentOrigin[] componentOriginField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComponentOrigin")]
        public ComponentOrigin[] ComponentOrigin {
            get { return this.componentOriginField; }
            set { this.componentOriginField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class FeederTypeSupport
    {
        private FeederType[] feederTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeederType")]
        public FeederType[] FeederType {
            get { return this.feederTypeField; }
            set { this.feederTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class InputTrayLocationSupport
    {
        private LocationTypeEnum[] inputTrayLocationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputTrayLocation")]
        public LocationTypeEnum[] InputTrayLocation {
            get { return this.inputTrayLocationField; }
            set { this.inputTrayLocationField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class PageOrientationSupport
    {
        private PageOrientation[] pageOrientationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PageOrientation")]
        public PageOrientation[] PageOrientation {
            get { return this.pageOrientationField; }
            set { this.pageOrientationField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class PlexSupport
    {
        private Plex[] plexField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Plex")]
        public Plex[] Plex {
            get { return this.plexField; }
            set { this.plexField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class TrayStateSupport
    {
        private TrayState[] trayStateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrayState")]
        public TrayState[] TrayState {
            get { return this.trayStateField; }
            set { this.trayStateField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class TrayTypeSupport
    {
        private TrayType[] trayTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrayType")]
        public TrayType[] TrayType {
            get { return this.trayTypeField; }
            set { this.trayTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class MediaHandlingInfoCap
    {
        private DefaultInputTraySupport defaultInputTraySupportField;

        private DefaultOutputBinSupport defaultOutputBinSupportField;

        private MediaOutActionTypeSupport mediaOutActionTypeSupportField;

        private UIAttributeRange mediaOutTimeField;

        private UIAttributeRange numOfInputTraysField;

        private UIAttributeRange numOfOutputBinsField;

        /// <remarks/>
        public DefaultInputTraySupport DefaultInputTraySupport {
            get { return this.defaultInputTraySupportField; }
            set { this.defaultInputTraySupportField = value; }
        }

        /// <remarks/>
        public DefaultOutputBinSupport DefaultOutputBinSupport {
            get { return this.defaultOutputBinSupportField; }
            set { this.defaultOutputBinSupportField = value; }
        }

        /// <remarks/>
        public MediaOutActionTypeSupport MediaOutActionTypeSupport {
            get { return this.mediaOutActionTypeSupportField; }
            set { this.mediaOutActionTypeSupportField = value; }
        }

        /// <remarks/>
        public UIAttributeRange MediaOutTime {
            get { return this.mediaOutTimeField; }
            set { this.mediaOutTimeField = value; }
        }

        /// <remarks/>
        public UIAttributeRange NumOfInputTrays {
            get { return this.numOfInputTraysField; }
            set { this.numOfInputTraysField = value; }
        }

        /// <remarks/>
        public UIAttributeRange NumOfOutputBins {
            get { return this.numOfOutputBinsField; }
            set { this.numOfOutputBinsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class DefaultInputTraySupport
    {
        private InputBin[] defaultInputTrayField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefaultInputTray")]
        public InputBin[] DefaultInputTray {
            get { return this.defaultInputTrayField; }
            set { this.defaultInputTrayField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class DefaultOutputBinSupport
    {
        private string[] defaultOutputBinField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefaultOutputBin")]
        public string[] DefaultOutputBin {
            get { return this.defaultOutputBinField; }
            set { this.defaultOutputBinField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class MediaOutActionTypeSupport
    {
        private MediaOutActionType[] mediaOutActionTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MediaOutActionType")]
        public MediaOutActionType[] MediaOutActionType {
            get { return this.mediaOutActionTypeField; }
            set { this.mediaOutActionTypeField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class OutputBinCap
    {
        private HPOutputBinSupport hPOutputBinSupportField;

        private MediaHandlingDeviceFunctionTypeSupport mediaHandlingDeviceFunctionTypeSupportField;

        /// <remarks/>
        public HPOutputBinSupport HPOutputBinSupport {
            get { return this.hPOutputBinSupportField; }
            set { this.hPOutputBinSupportField = value; }
        }

        /// <remarks/>
        public MediaHandlingDeviceFunctionTypeSupport MediaHandlingDeviceFunctionTypeSupport {
            get { return this.mediaHandlingDeviceFunctionTypeSupportField; }
            set { this.mediaHandlingDeviceFunctionTypeSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class HPOutputBinSupport
    {
        private HPOutputBinWKV[] hPOutputBinField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HPOutputBin")]
        public HPOutputBinWKV[] HPOutputBin {
            get { return this.hPOutputBinField; }
            set { this.hPOutputBinField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    [System.Xml.Serialization.XmlRootAttribute("MediaHandlingCap", Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25", IsNullable=false)]
    public class MediaHandlingCap2 : MediaHandlingCap
    {
        private InputTrayCap2[] inputTrayCap2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputTrayCap")]
        public InputTrayCap2[] InputTrayCap2 {
            get { return this.inputTrayCap2Field; }
            set { this.inputTrayCap2Field = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    public class InputTrayCap2 : InputTrayCap
    {
        private InputBinSupport inputBinSupportField;

        private MaxCapacitySupport maxCapacitySupportField;

        private MediaFeedSizeRangeSupport mediaFeedSizeRangeSupportField;

        /// <remarks/>
        public InputBinSupport InputBinSupport {
            get { return this.inputBinSupportField; }
            set { this.inputBinSupportField = value; }
        }

        /// <remarks/>
        public MaxCapacitySupport MaxCapacitySupport {
            get { return this.maxCapacitySupportField; }
            set { this.maxCapacitySupportField = value; }
        }

        /// <remarks/>
        public MediaFeedSizeRangeSupport MediaFeedSizeRangeSupport {
            get { return this.mediaFeedSizeRangeSupportField; }
            set { this.mediaFeedSizeRangeSupportField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    public class InputBinSupport
    {
        private InputBin inputBinField;

        /// <remarks/>
        public InputBin InputBin {
            get { return this.inputBinField; }
            set { this.inputBinField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    public class MaxCapacitySupport
    {
        private string maxCapacityField;

        /// <remarks/>
        public string MaxCapacity {
            get { return this.maxCapacityField; }
            set { this.maxCapacityField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25")]
    public class MediaFeedSizeRangeSupport
    {
        private Range mediaFeedSizeRangeField;

        /// <remarks/>
        public Range MediaFeedSizeRange {
            get { return this.mediaFeedSizeRangeField; }
            set { this.mediaFeedSizeRangeField = value; }
        }
    }
}
