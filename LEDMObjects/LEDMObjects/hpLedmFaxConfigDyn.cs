/*
 * Wraps a device's FaxConfigDyn tree. Each constructor that takes a discovery tree first asks it
 * whether the device exposes this tree. If it does, the constructor picks the best registered
 * version, then either creates an empty tree object or deserializes device XML into one, and wraps
 * that object in a FaxConfigDynHelper1. Every property reads or writes through that helper. All
 * constructors chain to the parameterless one, so RegisterVersions holds the V1 namespace before
 * version selection runs. The string constructor encodes its text as UTF-8 and then follows the
 * same path as the byte[] constructor. ExtractXmlData turns the tree back into XML.
 */
using System;
using System.Text;
using Com.HP.HPXML.DD.DDFax;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Provides access to functions within the FaxConfigDyn tree.
    /// </summary>
    public class hpLedmFaxConfigDyn : LowEndDataModel
    {
        /// <summary>
        /// Static value to hold the version1 designation.
        /// </summary>
        private static readonly string V1 = "http://www.vendor.example/schemas/imaging/con/ledm/faxconfigdyn/2009/03/03";

        /// <summary>
        /// Array to used to hold all possible versions
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(FaxConfigDyn) };

        /// <summary>
        /// Variable to hold all interactions on the FaxConfigDyn tree xml object.
        /// </summary>
        private FaxConfigDynHelper1 _faxConfigObj;

        /// <summary>
        /// Constructor for the hpLEDMFaxConfigDyn object.  Used to add the needed 
        /// versions to the RegisterVersions array. 
        /// </summary>
        public hpLedmFaxConfigDyn()
        {
            // Marked supported by default. The constructors that take a discovery tree reset this
            // to false only when that tree lacks FaxConfigDyn, and in that case they never assign
            // _faxConfigObj.
            Supported = true;
            // V1 is the only version this class registers for DetermineBestTreeVersion to match
            // against, alongside the single FaxConfigDyn entry in SupportedTreeTypes.
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor for the hpLEDMFaxConfigDyn object.  The versions from the RegisterVersions array 
        /// are created as an object.  Used to reference/change data and functions inside the object. 
        /// </summary>
        /// <param name="discoveryTree">hpLedmDiscoveryTree instance used to determine supported trees.</param>
        public hpLedmFaxConfigDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Support is checked using this object's runtime type. When the tree is absent, only
            // the Supported flag is meaningful: _faxConfigObj stays null, so reading any property
            // throws a NullReferenceException.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
            }
            else
            {
                // Sets TreeTypeVersion from the supported types and the discovery tree. The null
                // check and the version switch below read it, so they must come after this call.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null)
                {
                    // Unlike the string and byte[] constructors, this one deserializes nothing. It
                    // starts from a new instance made by the chosen type's parameterless
                    // constructor, so the helper sees whatever that constructor sets until values
                    // are written.
                    XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                    // Only LEDMVersion.V1 has a case. Any other version leaves _faxConfigObj null
                    // without an exception, and later property reads would then throw.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _faxConfigObj =
                                new FaxConfigDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.FaxConfigDyn)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    // No usable version was determined, so construction stops here instead of
                    // returning an object without a helper.
                    throw new NotSupportedException("version of FaxConfigDyn tree not supported");
                }
            }
        }

        /// <summary>
        /// Constructor for the hpLedmFaxConfigDyn object.  String information sent from 
        /// the LEDM printer is converted to bytes and used by the helper class 
        /// to reference/change tree data. 
        /// </summary>
        /// <param name="body">String instance holding the FaxConfigDyn tree data to be processed.</param>
        /// <param name="discoveryTree">hpLedmDiscoveryTree instance used to determine supported trees.</param>
        public hpLedmFaxConfigDyn(String body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // The support check runs before the body is validated. On a device without this tree,
            // a null or empty body therefore does not throw: passing null just yields an object
            // whose Supported is false.
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
            }
            else
            {
                // Only null and the exact empty string are rejected. A whitespace-only body such
                // as " " passes this check and reaches deserialization unchanged.
                if (body == null || (body.Equals(String.Empty)))
                {
                    throw new InvalidOperationException("body parameter cannot be null or empty");
                }

                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                //Check to determine which version to create from the the tree and RegisterVersions.
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // The text becomes UTF-8 bytes so the same byte-based deserializer as the
                    // byte[] constructor can be used. For example, "<a/>" gives 4 bytes, while a
                    // character such as é takes 2.
                    byte[] xmlData = Encoding.UTF8.GetBytes(body.ToCharArray());

                    // Fills XmlTreeObject from the bytes. The cast in the V1 case assumes the
                    // result is a FaxConfigDyn.
                    DeserializeXmlIntoObject(xmlData, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _faxConfigObj =
                                new FaxConfigDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.FaxConfigDyn)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of FaxConfigDyn tree not supported");
                }
            }
        }

        /// <summary>
        /// Constructor for the hpLedmFaxConfigDyn object. Teh needed versions from the RegisterVersions array 
        /// are created as an object.  Used to reference/change data and functions inside the object. 
        /// </summary>
        /// <param name="treeData">byte array holding the FaxConfigDyn tree information.</param>
        /// <param name="discoveryTree">hpLedmDiscoveryTree instance used to determine supported trees.</param>
        public hpLedmFaxConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!(discoveryTree.DoesTreeExist(GetType())))
            {
                Supported = false;
            }
            else
            {
                // Both null and a zero-length array are rejected, but only after the tree is known
                // to be supported. An empty array on a device without this tree therefore passes
                // silently.
                if (treeData == null || (treeData.Length == 0))
                {
                    throw new InvalidOperationException("treeData parameter cannot be null or empty");
                }

                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                //Check to determine which version to create from the the tree and RegisterVersions.
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // Deserializes the device bytes straight into XmlTreeObject. From here on,
                    // this constructor and the string constructor perform identical helper setup.
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _faxConfigObj =
                                new FaxConfigDynHelper1((Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig.FaxConfigDyn)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of FaxConfigDyn tree not supported");
                }
            }
        }

        /// <summary>
        /// Method that convert the tree instance to an Xml format. This is used in the getting or setting of tree information.
        /// </summary>
        /// <returns>returns a string to hold the converted tree instance information in Xml format.</returns>
        public override string ExtractXmlData()
        {
            // Delegates to the base class's SerializeObjectIntoXml. Unlike the FaxConfigCap and
            // FaxPhoneBookCap wrappers, which throw NotSupportedException, this tree can be turned
            // back into XML.
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Every property from here on passes straight through to _faxConfigObj. Each therefore
        /// needs a supported tree that produced a V1 helper. This class does no caching, range
        /// checks or null checks of its own.
        /// </summary>
        public String SystemTelecomVersion
        {
            get { return _faxConfigObj.SystemTelecomVersion;  }
        }

        public AnalogFaxSupportedCountries AnalogFaxCountry
        {
            get { return _faxConfigObj.AnalogFaxCountry; }
        }

        public String CompanyName
        {
            get{return _faxConfigObj.CompanyName; }
        }
        /// <summary>
        /// One of only four writable properties, together with ReceiveForward,
        /// ReceiveForwardEnabled and FaxForwardingNumber. The assigned value reaches the helper
        /// without any validation here.
        /// </summary>
        public String PhoneNumber
        {
            get{return _faxConfigObj.PhoneNumber;}
            set{_faxConfigObj.PhoneNumber = value;}
        }

        /// <summary>
        /// Many settings come as a pair: a ...Supported flag and the value itself. What the value
        /// getter returns when its flag is false is decided by the helper, not by this class.
        /// </summary>
        public Boolean SystemSpeedSupported
        {
            get{return _faxConfigObj.SystemSpeedSupported;}
        }
        public SystemSpeed SystemSpeed
        {
            get{return _faxConfigObj.SystemSpeed;}
        }

        public Boolean FaxModemVolumeSupported
        {
            get{return _faxConfigObj.FaxModemVolumeSupported;}
        }
        public AudioVolume FaxModemVolume
        {
            get{return _faxConfigObj.FaxModemVolume;}
        }

        public Boolean FaxRingerVolumeSupported
        {
            get{return _faxConfigObj.FaxRingerVolumeSupported;}
        }
        public AudioVolume FaxRingerVolume
        {
            get{return _faxConfigObj.FaxRingerVolume;}
        }

        public Boolean SystemAutoPrintConfirmationSupported
        {
            get { return _faxConfigObj.SystemAutoPrintConfirmationSupported; }
        }
        public SystemAutoPrintConfirmation SystemAutoPrintConfirmation
        {
            get { return _faxConfigObj.SystemAutoPrintConfirmation; }
        }

        /// <summary>
        /// SystemAutoPrintError has no matching ...Supported flag on this class, unlike the
        /// neighbouring auto-print settings.
        /// </summary>
        public SystemAutoPrintError SystemAutoPrintError
        {
            get { return _faxConfigObj.SystemAutoPrintError; }
        }

        public Boolean SystemAutoPrintT30TraceSupported
        {
            get { return _faxConfigObj.SystemAutoPrintT30TraceSupported; }
        }
        public SystemAutoPrintT30Trace SystemAutoPrintT30Trace
        {
            get { return _faxConfigObj.SystemAutoPrintT30Trace; }
        }

        public Boolean ReceiveAllowReprintEnabled
        {
            get { return _faxConfigObj.ReceiveAllowReprintEnabled; }
        }

        public Boolean ReceiveBlockJunkFaxesEnabled
        {
            get{return _faxConfigObj.ReceiveBlockJunkFaxesEnabled;}
        }

        public Boolean ReceiveDetectDialToneEnabled
        {
            get{return _faxConfigObj.ReceiveDetectDialToneEnabled;}
        }

        public Boolean ReceiveFitToPageEnabled
        {
            get{return _faxConfigObj.ReceiveFitToPageEnabled;}
        }

        /// <summary>
        /// ReceiveForward and ReceiveForwardEnabled are settable independently. Nothing on this
        /// class keeps the two consistent with each other, or with FaxForwardingNumber.
        /// </summary>
        public ReceiveForward ReceiveForward
        {
            get{return _faxConfigObj.ReceiveForward;}
            set{_faxConfigObj.ReceiveForward = value;}
        }

        public Boolean ReceiveForwardEnabled
        {
            get{return _faxConfigObj.ReceiveForwardEnabled;}
            set { _faxConfigObj.ReceiveForwardEnabled = value; }
        }

        public Boolean ReceivePrintDuplexEnabled
        {
            get { return _faxConfigObj.ReceivePrintDuplexEnabled; }
        }

        public Boolean ReceivePrivateReceiveEnabled
        {
            get{return _faxConfigObj.ReceivePrivateReceiveEnabled;}
        }

        public Boolean ReceiveStampReceivedFaxEnabled
        {
            get{return _faxConfigObj.ReceiveStampReceivedFaxEnabled;}
        }

        public Boolean ReceiveUploadToPCEnabled
        {
            get{return _faxConfigObj.ReceiveUploadToPCEnabled;}
        }

        public Boolean SendBillingCodesEnabledEnabled
        {
            get{return _faxConfigObj.SendBillingCodesEnabledEnabled;}
        }

        public Boolean SendConfirmNumberEnabled
        {
            get { return _faxConfigObj.SendConfirmNumberEnabled; }
        }

        public Boolean SendNumberPrefixUsedEnabled
        {
            get{return _faxConfigObj.SendNumberPrefixUsedEnabled;}
        }

        public Boolean SendPrintToFaxEnabled
        {
            get { return _faxConfigObj.SendPrintToFaxEnabled; }
        }

        public Boolean SendRedialIfBusyEnabled
        {
            get{return _faxConfigObj.SendRedialIfBusyEnabled;}
        }

        public Boolean SendRedialIfCommErrorEnabled
        {
            get{return _faxConfigObj.SendRedialIfCommErrorEnabled;}
        }

        public Boolean SendRedialIfNoAnswerEnabled
        {
            get{return _faxConfigObj.SendRedialIfNoAnswerEnabled;}
        }

        public Boolean SystemAutoPrintActivityLogEnabled
        {
            get { return _faxConfigObj.SystemAutoPrintActivityLogEnabled; }
        }

        public Boolean SystemDedicatedFaxLineUsedEnabled
        {
            get{return _faxConfigObj.SystemDedicatedFaxLineUsedEnabled;}
        }

        public Boolean SystemErrorCorrectionModeEnabled
        {
            get{return _faxConfigObj.SystemErrorCorrectionModeEnabled;}
        }

        public Boolean SystemExtensionPhoneEnabled
        {
            get{return _faxConfigObj.SystemExtensionPhoneEnabled;}
        }

        public Boolean SystemIncludeFirstPageEnabled
        {
            get{return _faxConfigObj.SystemIncludeFirstPageEnabled;}
        }

        public Boolean SystemSetupCompleteEnabled
        {
            get{return _faxConfigObj.SystemSetupCompleteEnabled;}
        }

        public String FaxNumberPrefix
        {
            get{return _faxConfigObj.FaxNumberPrefix;}
        }

        public Boolean SendLighterDarkerSupported
        {
            get { return _faxConfigObj.SendLighterDarkerSupported; }
        }
        /// <summary>
        /// Exposed as a plain int with no bounds enforced here. Any valid range is set by the
        /// helper or the device data.
        /// </summary>
        public int SendLighterDarker
        {
            get { return _faxConfigObj.SendLighterDarker; }
        }

        public Boolean FaxSendResolutionSupported
        {
            get { return _faxConfigObj.FaxSendResolutionSupported; }
        }
        public FaxResolution FaxSendResolution
        {
            get { return _faxConfigObj.FaxSendResolution; }
        }

        public Boolean SendGlassSizeSupported
        {
            get{return _faxConfigObj.SendGlassSizeSupported;}
        }
        public SendGlassSize SendGlassSize
        {
            get { return _faxConfigObj.SendGlassSize; }
        }

        public Boolean DialingModeSupported
        {
            get{return _faxConfigObj.DialingModeSupported;}
        }
        public DialingMode DialingMode
        {
            get{return _faxConfigObj.DialingMode;}
        }

        public Boolean ReceiveAnswerModeSupported
        {
            get{return _faxConfigObj.ReceiveAnswerModeSupported;}
        }
        public ReceiveAnswerMode ReceiveAnswerMode
        {
            get{return _faxConfigObj.ReceiveAnswerMode;}
        }
       
        public Boolean ReceiveFaxTelRingTimeSupported
        {
            get{return _faxConfigObj.ReceiveFaxTelRingTimeSupported;}
        }
        public ReceiveFaxTelRingTime ReceiveFaxTelRingTime
        {
            get{return _faxConfigObj.ReceiveFaxTelRingTime;}
        }

        /// <summary>
        /// Given as a string rather than a number, so callers must parse it themselves if they need
        /// a numeric count.
        /// </summary>
        public String FaxRingsToAnswer
        {
            get{return _faxConfigObj.FaxRingsToAnswer;}
        }

        public Boolean ReceiveDistinctiveRingSupported
        {
            get{return _faxConfigObj.ReceiveDistinctiveRingSupported;}
        }
        public ReceiveDistinctiveRing ReceiveDistinctiveRing
        {
            get{return _faxConfigObj.ReceiveDistinctiveRing;}
        }

        /// <summary>
        /// Settable like PhoneNumber. The string is passed to the helper as is, with no format or
        /// length check on this class.
        /// </summary>
        public String FaxForwardingNumber
        {
            get{return _faxConfigObj.FaxForwardingNumber;}
            set{_faxConfigObj.FaxForwardingNumber = value;}
        }

        public Boolean FaxOutputPlexSupported
        {
            get { return _faxConfigObj.FaxOutputPlexSupported; }
        }
        /// <summary>
        /// FaxOutputPlex follows the same pattern as the earlier pairs, so read
        /// FaxOutputPlexSupported alongside it.
        /// </summary>
        public Plex FaxOutputPlex
        {
            get { return _faxConfigObj.FaxOutputPlex; }
        }
    }
}
