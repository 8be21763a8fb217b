/*
 * Wraps a device's dynamic media handling state, covering input trays, output bins, the default
 * tray and media-out settings, for the single schema version this class registers. The three
 * constructors build the tree empty, from an XML string or from XML bytes. Each first checks the
 * discovery tree, then has the base class pick the version and wraps the resulting
 * MediaHandlingDyn in MediaHandlingDynHelper1. Getters take a tray or bin name, while the media
 * setters take an InputBin. ExtractXmlData serializes XmlTreeObject directly, with no helper
 * preparation step.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using Com.HP.HPXML.DD.LEDMObjects.MediaHandling;

    // *****************************************************************************
    // class Definition
    // *****************************************************************************
    public class hpLedmMediaHandlingDyn : LowEndDataModel
    {
        // object specific vars
        private MediaHandlingDynHelper1 _mediaHandlingTreeObj;

        public hpLedmMediaHandlingDyn()
        {
            // set the flag in the base class whether this tree is supported or not
            Supported = true;
            // Only V1 is registered, paired with the one type in SupportedTreeTypes; this matches
            // the single case in each constructor's switch.
            RegisterVersions =
                new string[] { V1 };
        }


        public hpLedmMediaHandlingDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            //----------------------------------------------------
            // this constructor creates an instance from the device
            //----------------------------------------------------
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            // An absent tree sets Supported false and leaves the helper unset, so callers should
            // read Supported before using any member.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
            }
            else
            {
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null)
                {
                    // With no XML to parse, a new empty object of the chosen type becomes
                    // XmlTreeObject, and the helper wraps that same object.
                    base.XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
                    // The switch has one case; it casts XmlTreeObject to MediaHandlingDyn, which
                    // matches the type created above when V1 is chosen.
                    switch (TreeTypeVersion.Version)
                    {
                        case LowEndDataModel.LEDMVersion.V1:
                            _mediaHandlingTreeObj = new MediaHandlingDynHelper1((MediaHandlingDyn)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of MediaDyn tree not supported");
                }
            }
        }

        public hpLedmMediaHandlingDyn(String body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            //------------------------------------------------------------
            // this constructor creates an instance 
            // from the incoming text, which is media handling dyn xml data
            //------------------------------------------------------------
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
            }
            else
            {
                // The body is checked only after support is known, so a null body with an absent
                // tree gives Supported false and no exception.
                if (body == null)
                    throw new InvalidOperationException("body parameter cannot be null");
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // The string becomes UTF-8 bytes without a byte order mark, for example ü
                    // encodes as 0xC3 0xBC, and those bytes are deserialized as the chosen type.
                    Byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                    // Must precede the switch so the helper wraps the parsed tree rather than
                    // nothing.
                    base.DeserializeXmlIntoObject(byteArray, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LowEndDataModel.LEDMVersion.V1:
                            _mediaHandlingTreeObj = new MediaHandlingDynHelper1((MediaHandlingDyn)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of MediaDyn tree not supported");
                }
            }
        }


        public hpLedmMediaHandlingDyn(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            //------------------------------------------------------------
            // this constructor creates an instance 
            // from the incoming text, which is media handling dyn xml data represented in
            // bytes;
            //------------------------------------------------------------
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
            }
            else
            {
                if (treeData == null)
                    throw new InvalidOperationException("treeData parameter cannot be null");
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // Same as the string path, but the bytes are passed on without re-encoding.
                    base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LowEndDataModel.LEDMVersion.V1:
                            _mediaHandlingTreeObj = new MediaHandlingDynHelper1((MediaHandlingDyn)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of MediaDyn tree not supported");
                }
            }
        }

        /// <summary>
        /// Serializes XmlTreeObject as it stands; unlike the MediaDyn wrapper there is no
        /// PrepareXmlData call, so any change made through the setters must already be in the tree
        /// object.
        /// </summary>
        public override string ExtractXmlData()
        {
            //-------------------------------------------------------
            // converts the object into a XML string
            //-------------------------------------------------------
            return (SerializeObjectIntoXml());
        }

        #region "Methods"
        /// <summary>
        /// The index goes to the helper unchanged; this wrapper does no bounds check of its own.
        /// </summary>
        public Accessories GetAccessory(int index)
        {
            return _mediaHandlingTreeObj.GetAccessory(index);
        }

        public InputTray GetInputTray(String trayName)
        {
            return _mediaHandlingTreeObj.GetInputTray(trayName);
        }

        /// <summary>
        /// Each Is...Supported check pairs with the Get... call after it; both take the same tray
        /// name and both are answered by the helper.
        /// </summary>
        public Boolean IsComponentOriginSupported(String trayName)
        {
            return _mediaHandlingTreeObj.IsComponentOriginSupported(trayName);
        }

        public ComponentOrigin GetComponentOrigin(String trayName)
        {
            return _mediaHandlingTreeObj.GetComponentOrigin(trayName);
        }

        public Boolean IsFeederTypeSupported(String trayName)
        {
            return _mediaHandlingTreeObj.IsFeederTypeSupported(trayName);
        }

        public FeederType GetFeederType(String trayName)
        {
            return _mediaHandlingTreeObj.GetFeederType(trayName);
        }

        public Boolean IsInputTrayLocationSupported(String trayName)
        {
            return _mediaHandlingTreeObj.IsInputTrayLocationSupported(trayName);
        }

        public LocationTypeEnum GetInputTrayLocation(String trayName)
        {
            return _mediaHandlingTreeObj.GetInputTrayLocation(trayName);
        }

        public String GetMediaSizeName(String trayName)
        {
            return _mediaHandlingTreeObj.GetMediaSizeName(trayName);
        }

        /// <summary>
        /// The setters select the tray by InputBin, while the getters select it by tray name
        /// string; both pass their arguments to the helper unchanged.
        /// </summary>
        public void SetMediaSizeName(String mediaSizeName, InputBin inputBin)
        {
            _mediaHandlingTreeObj.SetMediaSizeName(mediaSizeName, inputBin);
        }

        public String GetMediaType(String trayName)
        {
            return _mediaHandlingTreeObj.GetMediaType(trayName);
        }

        public void SetMediaType(String mediaType, InputBin inputBin)
        {
            _mediaHandlingTreeObj.SetMediaType(mediaType, inputBin);
        }

        public Boolean IsPageOrientationSupported(String trayName)
        {
            return _mediaHandlingTreeObj.IsPageOrientationSupported(trayName);
        }

        public PageOrientation GetPageOrientation(String trayName)
        {
            return _mediaHandlingTreeObj.GetPageOrientation(trayName);
        }

        public Boolean IsPlexSupported(String trayName)
        {
            return _mediaHandlingTreeObj.IsPlexSupported(trayName);
        }

        public Plex GetPlex(String trayName)
        {
            return _mediaHandlingTreeObj.GetPlex(trayName);
        }

        public Boolean IsTrayStateSupported(String trayName)
        {
            return _mediaHandlingTreeObj.IsTrayStateSupported(trayName);
        }

        public TrayState GetTrayState(String trayName)
        {
            return _mediaHandlingTreeObj.GetTrayState(trayName);
        }

        public Boolean IsTrayTypeSupported(String trayName)
        {
            return _mediaHandlingTreeObj.IsTrayTypeSupported(trayName);
        }

        public TrayType GetTrayType(String trayName)
        {
            return _mediaHandlingTreeObj.GetTrayType(trayName);
        }
        #endregion

        #region "Properties"
        public InputBin DefaultInputTray
        {
            get { return _mediaHandlingTreeObj.DefaultInputTray; }
        }

        public String DefaultOutputBin
        {
            get { return _mediaHandlingTreeObj.DefaultOutputBin; }
        }

        /// <summary>
        /// MediaOutActionTypeSupported and MediaOutTimeSupported report support for the matching
        /// value; the value properties forward get and set to the helper whatever these return.
        /// </summary>
        public Boolean MediaOutActionTypeSupported
        {
            get { return _mediaHandlingTreeObj.MediaOutActionTypeSupported; }
        }

        public MediaOutActionType MediaOutActionType
        {
            get { return _mediaHandlingTreeObj.MediaOutActionType; }
            set { _mediaHandlingTreeObj.MediaOutActionType = value; }
        }

        public Boolean MediaOutTimeSupported
        {
            get { return _mediaHandlingTreeObj.MediaOutTimeSupported; }
        }

        public int MediaOutTime
        {
            get { return _mediaHandlingTreeObj.MediaOutTime; }
            set { _mediaHandlingTreeObj.MediaOutTime = value; }
        }

        /// <summary>
        /// Counts of input trays and output bins come from the helper and are read-only here.
        /// </summary>
        public int NumOfInputTrays
        {
            get { return _mediaHandlingTreeObj.NumOfInputTrays; }
        }

        public int NumOfOutputBins
        {
            get { return _mediaHandlingTreeObj.NumOfOutputBins; }
        }

        /// <summary>
        /// Lookups by bin name; GetMediaHandlingDeviceFunctionType returns that bin's array of
        /// function types from the helper.
        /// </summary>
        public OutputBin GetOutputBin(String binName)
        {
            return _mediaHandlingTreeObj.GetOutputBin(binName);
        }

        public MediaHandlingDeviceFunctionTypes[] GetMediaHandlingDeviceFunctionType(String binName)
        {
            return _mediaHandlingTreeObj.GetMediaHandlingDeviceFunctionType(binName);
        }
        #endregion

        /// <summary>
        /// The only version identifier, registered in the default constructor; SupportedTreeTypes
        /// holds its one matching type.
        /// </summary>
        private static readonly string V1 = "http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingdyn/2007/11/21";
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(MediaHandlingDyn) };
    }
}
