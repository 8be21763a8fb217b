/*
 * Gives read-only access to the media handling capabilities a device reports, with two schema
 * versions behind one set of members. The tree is filled only by the constructor that takes XML
 * bytes. That constructor checks the discovery tree, lets the base class pick a version from
 * SupportedTreeTypes, deserializes the bytes into that type and wraps the result in the matching
 * helper. Every method and property then forwards to that helper, mostly keyed by tray name, and
 * ExtractXmlData throws, so this tree is never serialized here.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using System.Collections;
    using Com.HP.HPXML.DD.LEDMObjects.MediaHandling;

    // *****************************************************************************
    // class Definition
    // *****************************************************************************
    public class hpLedmMediaHandlingCap : LowEndDataModel
    {
        // object specific vars
        private MediaHandlingCapHelper1 _mediaHandlingTreeObj;

        public hpLedmMediaHandlingCap()
        {
            // set the flag in the base class whether this tree is supported or not
            Supported = true;
            // Listed in the same order as SupportedTreeTypes: V1 with MediaHandlingCap, V2 with
            // MediaHandlingCap2.
            RegisterVersions =
                new string[] { V1, V2 };
        }


        public hpLedmMediaHandlingCap(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            //------------------------------------------------------------
            // this constructor creates an instance 
            // from the incoming text, which is media handling cap xml data represented in
            // bytes;
            //------------------------------------------------------------
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            // If the discovery tree lacks this tree, Supported is set false and no helper is made,
            // so the members below are not usable; the null check on treeData comes only after
            // this.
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
                    // Deserialization must come before the switch so the cast sees the parsed
                    // object; the V2 branch stores a MediaHandlingCapHelper2 in the
                    // MediaHandlingCapHelper1 field, so it derives from that type.
                    base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LowEndDataModel.LEDMVersion.V1:
                            _mediaHandlingTreeObj = new MediaHandlingCapHelper1((MediaHandlingCap)XmlTreeObject);
                            break;
                        case LowEndDataModel.LEDMVersion.V2:
                            _mediaHandlingTreeObj = new MediaHandlingCapHelper2((MediaHandlingCap2)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of MediaHandlingCap tree not supported");
                }
            }
        }

        /// <summary>
        /// Always throws a plain Exception, so this wrapper cannot produce XML for a set request
        /// and must not be routed through a write path.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new Exception("set operation not supported with MediaHandlingCap");
        }

        #region "Methods"
        public MediaHandlingDeviceFunctionTypes[] MediaHandlingDeviceFunctionTypeSupport
        {
            get { return _mediaHandlingTreeObj.MediaHandlingDeviceFunctionTypeSupport; }
        }

        /// <summary>
        /// Lists the tray names the helper reports; each per-tray method below takes such a name
        /// and passes it to the helper unchanged.
        /// </summary>
        public String[] GetInputTrayNames()
        {
            return (_mediaHandlingTreeObj.GetInputTrayNames());
        }

        public InputTrayCap GetInputTrayCap(String trayName)
        {
            return _mediaHandlingTreeObj.GetInputTrayCap(trayName);
        }

        public ComponentOrigin[] GetComponentOriginSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetComponentOriginSupport(trayName);
        }

        public FeederType[] GetFeederTypeSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetFeederTypeSupport(trayName);
        }

        public LocationTypeEnum[] GetInputTrayLocationSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetInputTrayLocationSupport(trayName);
        }

        public String GetMaxCapacity(String trayName)
        {
            return _mediaHandlingTreeObj.GetMaxCapacity(trayName);
        }

        public Range GetMediaFeedSizeRange(String trayName)
        {
            return _mediaHandlingTreeObj.GetMediaFeedSizeRange(trayName);
        }

        public String[] GetMediaSizeNameSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetMediaSizeNameSupport(trayName);
        }

        public String[] GetMediaTypeSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetMediaTypeSupport(trayName);
        }

        public PageOrientation[] GetPageOrientationSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetPageOrientationSupport(trayName);
        }

        public Plex[] GetPlexSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetPlexSupport(trayName);
        }

        public TrayState[] GetTrayStateSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetTrayStateSupport(trayName);
        }

        public TrayType[] GetTrayTypeSupport(String trayName)
        {
            return _mediaHandlingTreeObj.GetTrayTypeSupport(trayName);
        }
        #endregion

        #region "Properties"
        public InputBin[] DefaultInputTraySupport
        {
            get { return _mediaHandlingTreeObj.DefaultInputTraySupport; }
        }

        public String[] DefaultOutputBinSupport
        {
            get { return _mediaHandlingTreeObj.DefaultOutputBinSupport; }
        }

        public MediaOutActionType[] MediaOutActionTypeSupport
        {
            get { return _mediaHandlingTreeObj.MediaOutActionTypeSupport; }
        }

        /// <summary>
        /// These three range properties return a non-generic Hashtable built by the helper; its
        /// keys and values are defined there, so casts on the caller side must match it.
        /// </summary>
        public Hashtable MediaOutTimeRange
        {
            get { return _mediaHandlingTreeObj.MediaOutTimeRange; }
        }

        public Hashtable NumOfInputTraysRange
        {
            get { return _mediaHandlingTreeObj.NumOfInputTraysRange; }
        }

        public Hashtable NumOfOutputBinsRange
        {
            get { return _mediaHandlingTreeObj.NumOfOutputBinsRange; }
        }

        public Com.HP.HPXML.DD.LEDMObjects.MediaHandling.HPOutputBinWKV[] HPOutputBinSupport
        {
            get { return (_mediaHandlingTreeObj.HPOutputBinSupport); }
        }

        public Com.HP.HPXML.DD.LEDMObjects.MediaHandling.MediaHandlingDeviceFunctionTypes[] OutputBinMediaHandlingDeviceFunctionTypeSupport
        {
            get { return (_mediaHandlingTreeObj.OutputBinMediaHandlingDeviceFunctionTypeSupport); }
        }
        #endregion

        /// <summary>
        /// Version identifiers registered by the default constructor; being static, every instance
        /// shares them.
        /// </summary>
        private static readonly string V1 = "http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26";
        private static readonly string V2 = "http://www.imaging.example/schemas/imaging/con/ledm/mediahandlingcap/2009/06/25";
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(MediaHandlingCap), typeof(MediaHandlingCap2) };
    }
}
