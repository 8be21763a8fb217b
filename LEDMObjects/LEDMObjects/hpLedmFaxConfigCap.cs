using System;
using Com.HP.HPXML.DD.DDFax;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Provides access to functions within the FaxConfigCap tree.
    /// </summary>
    public class hpLedmFaxConfigCap : LowEndDataModel
    {
        /// <summary>
        /// Static value to hold the version1 designation.
        /// </summary>
        private static readonly string V1 = "http://www.vendor.example/schemas/imaging/con/ledm/faxconfigcap/2009/03/03";

        /// <summary>
        /// Array to used to hold all possible versions
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(FaxConfigCap) };

        /// <summary>
        /// Variable to hold all interactions on the FaxConfigCap tree xml object.
        /// </summary>
        private FaxConfigCapHelper1 _faxConfigObj;

        /// <summary>
        /// Constructor for the hpLEDMFaxConfigCap object.  Used to add the needed 
        /// versions to the RegisterVersions array. 
        /// </summary>
        public hpLedmFaxConfigCap()
        {
            // Every constructor that takes data chains here, so V1 is registered before a version
            // is chosen from the discovery tree.
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor for the hpLEDMFaxConfigCap object. Teh needed versions from the RegisterVersions array 
        /// are created as an object.  Used to reference/change data and functions inside the object. 
        /// </summary>
        /// <param name="treeData">byte array holding the FaxConfigCap tree information.</param>
        /// <param name="discoveryTree">hpLedmDiscoveryTree instance used to determine supported trees.</param>
        public hpLedmFaxConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // When the device does not list this tree, nothing is parsed and _faxConfigObj stays
            // null, so callers must check Supported before reading any property below.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
            }
            else
            {
                // Only null is rejected here; an empty array is passed on to deserialization.
                if (treeData == null)
                {
                    throw new InvalidOperationException("treeData parameter cannot be null");
                }

                // The chosen version is read back from TreeTypeVersion; a null result or a null
                // TreeType means no usable version was found.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                //Check to determine which version to create from the the tree and RegisterVersions.
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // The tree must be deserialized before the switch, because the helper is built
                    // around XmlTreeObject.
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                    // Only V1 gets a helper; any other version leaves _faxConfigObj null without
                    // an exception.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _faxConfigObj =
                                new FaxConfigCapHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.FaxConfigCap)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of FaxConfigCap tree not supported");
                }
            }
        }

        /// <summary>
        /// Method that convert the tree instance to an Xml format.
        /// Not supported for this tree.
        /// </summary>
        /// <returns>returns a string.</returns>
        public override string ExtractXmlData()
        {
            // This tree is exposed read-only: no property has a setter, and serialization always
            // throws.
            throw new NotSupportedException("set operation not supported with FaxConfigCap");
        }

        /// <summary>
        /// Every getter forwards to the V1 helper and throws NullReferenceException if that helper
        /// was never created.
        /// </summary>
        public FaxResolution[] FaxSendResolutionSupport
        {
            get { return _faxConfigObj.FaxSendResolutionSupport; }
        }

        public SendGlassSize[] FaxGlassPageSizeSupport
        {
            get { return _faxConfigObj.FaxGlassPageSizeSupport; }
        }

        public DialingMode[] DialingModeSupport
        {
            get { return _faxConfigObj.DialingModeSupport; }
        }

        public ReceiveAnswerMode[] AnswerModeSupport
        {
            get { return _faxConfigObj.AnswerModeSupport; }
        }

        public ReceiveDistinctiveRing[] DistinctiveRingSupport
        {
            get { return _faxConfigObj.DistinctiveRingSupport; }
        }

        public Boolean SendConfirmNumberSupported
        {
            get{return _faxConfigObj.SendConfirmNumberSupported;}
        }

        public SystemSpeed[] SystemSpeedSupport
        {
            get{return _faxConfigObj.SystemSpeedSupport;}
        }

        public AudioVolume[] SystemModemVolumeSupport
        {
            get{return _faxConfigObj.SystemModemVolumeSupport;}
        }

        public AudioVolume[] SystemRingerVolumeSupport
        {
            get{return _faxConfigObj.SystemRingerVolumeSupport;}
        }

        public SystemAutoPrintT30Trace[] SystemAutoPrintT30TraceSupport
        {
            get { return _faxConfigObj.SystemAutoPrintT30TraceSupport; }
        }

        public SystemAutoPrintConfirmation[] SystemAutoPrintConfirmationSupport
        {
            get { return _faxConfigObj.SystemAutoPrintConfirmationSupport; }
        }

        public SystemAutoPrintError[] SystemAutoPrintErrorSupport
        {
            get { return _faxConfigObj.SystemAutoPrintErrorSupport; }
        }
    }
}
