using System;
using System.Collections;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog;


namespace Com.HP.HPXML.DD.LEDMObjects {
	/// <summary>
	/// Summary description for hpLedmFaxActivityLogCap.
	/// </summary>
	public class hpLedmFaxActivityLogCap : LowEndDataModel {

        /// <summary>
        /// Assigned only in the V1 case of the byte[] constructor; null after the parameterless
        /// constructor or when the tree is absent.
        /// </summary>
        private FaxActivityLogCapHelper1 _faxActivityLogObj;

        /// <summary>
        /// Create an hpLedmFaxActivityLogCap from an already existing XML document
        /// </summary>
        /// <param name="treeData">XML document in byte array format</param>
        /// <param name="discoveryTree">populated hpLedmDiscoveryTree object</param>
        public hpLedmFaxActivityLogCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this() {
            // This constructor chains to the parameterless one, so Supported is already true and
            // only the check below can set it false.
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(this.GetType()) == false) {
                Supported = false;
                return;
            }
            else if (treeData == null) {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null) {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // Only V1 assigns the helper. Another version value would leave it null without an
                // exception.
                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        _faxActivityLogObj = new FaxActivityLogCapHelper1((FaxActivityLogCap)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of FaxActivityLogCap tree not supported");
            }
        }

        /// <summary>
        /// Create an hpLedmFaxActivityLogCap object with no underlying XML document
        /// </summary>
        public hpLedmFaxActivityLogCap() {
            // this tree objects is always supported by the low-end data model
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Output the tree XML into a string so it can be manipulated without the use of the .NET libraries
        /// </summary>
        public override string ExtractXmlData() {
            // This tree is never written back, so serializing it throws NotSupportedException
            // instead of returning XML.
            throw new NotSupportedException("set operation not supported with FaxActivityLogCap");
        }


        /// <summary>
        /// Every property forwards to the helper and has no setter. On an object marked unsupported
        /// the helper is null.
        /// </summary>
        public Hashtable FaxEntryIDRange {
            get {
                return _faxActivityLogObj.FaxEntryIDRange;
            }
        }
        public int PhoneNumberStringLength {
            get {
                return _faxActivityLogObj.PhoneNumberStringLength;
            }
        }
        public Hashtable NumPagesRange {
            get {
                return _faxActivityLogObj.NumPagesRange;
            }
        }
        public bool StartTimeSupported {
            get {
                return _faxActivityLogObj.StartTimeSupported;
            }
        }
        public int StartTimeStringLength {
            get {
                return _faxActivityLogObj.StartTimeStringLength;
            }
        }
        public bool DurationTimeSupported {
            get {
                return _faxActivityLogObj.DurationTimeSupported;
            }
        }
        public int DurationTimeStringLength {
            get {
                return _faxActivityLogObj.DurationTimeStringLength;
            }
        }
        public bool CallerIDSupported {
            get {
                return _faxActivityLogObj.CallerIDSupported;
            }
        }
        public int CallerIDStringLength {
            get {
                return _faxActivityLogObj.CallerIDStringLength;
            }
        }
        public bool CallStationIDSupported {
            get {
                return _faxActivityLogObj.CallStationIDSupported;
            }
        }
        public int CallStationIDStringLength {
            get {
                return _faxActivityLogObj.CallStationIDStringLength;
            }
        }
        public DDFax.SessionType[] SessionTypeSupport {
            get {
                return _faxActivityLogObj.SessionTypeSupport;
            }
        }
        public DDFax.ResultCode[] ResultCodeSupport {
            get {
                return _faxActivityLogObj.ResultCodeSupport;
            }
        }

        /// <summary>LEDM document version for this tree</summary>
        static private readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogcap/2008/01/25";
        /// <summary>document types that this tree knows how to deserialize into an object</summary>
        static private readonly Type[] SupportedTreeTypes = new Type[] {typeof(FaxActivityLogCap)};
    }
}
