namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling
{
    using System.Xml.Serialization;

    // The MediaHandlingDyn tree (2007/11/21): the trays and bins and their state.

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    [System.Xml.Serialization.XmlRootAttribute("MediaHandlingDyn", Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21", IsNullable=false)]
    public class MediaHandlingDyn
    {
        private Accessories[] accessoriesField;

        private InputTray[] inputTrayField;

        private MediaHandlingInfo mediaHandlingInfoField;

        private OutputBin[] outputBinField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Accessories")]
        public Accessories[] Accessories {
            get { return this.accessoriesField; }
            set { this.accessoriesField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputTray")]
        public InputTray[] InputTray {
            get { return this.inputTrayField; }
            set { this.inputTrayField = value; }
        }

        /// <remarks/>
        public MediaHandlingInfo MediaHandlingInfo {
            get { return this.mediaHandlingInfoField; }
            set { this.mediaHandlingInfoField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OutputBin")]
        public OutputBin[] OutputBin {
            get { return this.outputBinField; }
            set { this.outputBinField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    public class Accessories
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    public class InputTray
    {
        private InputBin inputBinField;

        private ComponentOrigin componentOriginField;

        private bool componentOriginFieldSpecified;

        private FeederType feederTypeField;

        private bool feederTypeFieldSpecified;

        private LocationTypeEnum inputTrayLocationField;

        private bool inputTrayLocationFieldSpecified;

        private string mediaSizeNameField;

        private string mediaTypeField;

        private PageOrientation pageOrientationField;

        private bool pageOrientationFieldSpecified;

        private Plex plexField;

        private bool plexFieldSpecified;

        private TrayState trayStateField;

        private bool trayStateFieldSpecified;

        private TrayType trayTypeField;

        private bool trayTypeFieldSpecified;

        /// <remarks/>
        public InputBin InputBin {
            get { return this.inputBinField; }
            set { this.inputBinField = value; }
        }

        /// <remarks/>
        public ComponentOrigin ComponentOrigin {
            get { return this.componentOriginField; }
            set { this.componentOriginField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComponentOriginSpecified {
            get { return this.componentOriginFieldSpecified; }
            set { this.componentOriginFieldSpecified = value; }
        }

        /// <remarks/>
        public FeederType FeederType {
            get { return this.feederTypeField; }
            set { this.feederTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeederTypeSpecified {
            get { return this.feederTypeFieldSpecified; }
            set { this.feederTypeFieldSpecified = value; }
        }

        /// <remarks/>
        public LocationTypeEnum InputTrayLocation {
            get { return this.inputTrayLocationField; }
            set { this.inputTrayLocationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputTrayLocationSpecified {
            get { return this.inputTrayLocationFieldSpecified; }
            set { this.inputTrayLocationFieldSpecified = value; }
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
        public PageOrientation PageOrientation {
            get { return this.pageOrientationField; }
            set { this.pageOrientationField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageOrientationSpecified {
            get { return this.pageOrientationFieldSpecified; }
            set { this.pageOrientationFieldSpecified = value; }
        }

        /// <remarks/>
        public Plex Plex {
            get { return this.plexField; }
            set { this.plexField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlexSpecified {
            get { return this.plexFieldSpecified; }
            set { this.plexFieldSpecified = value; }
        }

        /// <remarks/>
        public TrayState TrayState {
            get { return this.trayStateField; }
            set { this.trayStateField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayStateSpecified {
            get { return this.trayStateFieldSpecified; }
            set { this.trayStateFieldSpecified = value; }
        }

        /// <remarks/>
        public TrayType TrayType {
            get { return this.trayTypeField; }
            set { this.trayTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrayTypeSpecified {
            get { return this.trayTypeFieldSpecified; }
            set { this.trayTypeFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    public class MediaHandlingInfo
    {
        private InputBin defaultInputTrayField;

        private string defaultOutputBinField;

        private MediaOutActionType mediaOutActionTypeField;

        private bool mediaOutActionTypeFieldSpecified;

        private int mediaOutTimeField;

        private bool mediaOutTimeFieldSpecified;

        private int numOfInputTraysField;

        private int numOfOutputBinsField;

        /// <remarks/>
        public InputBin DefaultInputTray {
            get { return this.defaultInputTrayField; }
            set { this.defaultInputTrayField = value; }
        }

        /// <remarks/>
        public string DefaultOutputBin {
            get { return this.defaultOutputBinField; }
            set { this.defaultOutputBinField = value; }
        }

        /// <remarks/>
        public MediaOutActionType MediaOutActionType {
            get { return this.mediaOutActionTypeField; }
            set { this.mediaOutActionTypeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MediaOutActionTypeSpecified {
            get { return this.mediaOutActionTypeFieldSpecified; }
            set { this.mediaOutActionTypeFieldSpecified = value; }
        }

        /// <remarks/>
        public int MediaOutTime {
            get { return this.mediaOutTimeField; }
            set { this.mediaOutTimeField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MediaOutTimeSpecified {
            get { return this.mediaOutTimeFieldSpecified; }
            set { this.mediaOutTimeFieldSpecified = value; }
        }

        /// <remarks/>
        public int NumOfInputTrays {
            get { return this.numOfInputTraysField; }
            set { this.numOfInputTraysField = value; }
        }

        /// <remarks/>
        public int NumOfOutputBins {
            get { return this.numOfOutputBinsField; }
            set { this.numOfOutputBinsField = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21")]
    public class OutputBin
    {
        private HPOutputBinWKV hPOutputBinField;

        private MediaHandlingDeviceFunctionTypes[] mediaHandlingDeviceFunctionTypeField;

        /// <remarks/>
        public HPOutputBinWKV HPOutputBin {
            get { return this.hPOutputBinField; }
            set { this.hPOutputBinField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MediaHandlingDeviceFunctionType")]
        public MediaHandlingDeviceFunctionTypes[] MediaHandlingDeviceFunctionType {
            get { return this.mediaHandlingDeviceFunctionTypeField; }
            set { this.mediaHandlingDeviceFunctionTypeField = value; }
        }
    }
}
