/*
 * Read-only wrapper over a device's fax activity log tree, built from downloaded bytes. The byte
 * constructor first runs the parameterless one, checks the discovery tree, chooses the best
 * version, deserializes the data into XmlTreeObject and wraps it in the V1 helper. Every public
 * member after that forwards to the helper, most of them keyed by a fax entry ID. ExtractXmlData
 * throws, so nothing read here is sent back to the device.
 */
using System;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog;

namespace Com.HP.HPXML.DD.LEDMObjects {
	/// <summary>
	/// Summary description for hpLedmFaxActivityLogDyn.
	/// </summary>
	public class hpLedmFaxActivityLogDyn : LowEndDataModel {

        /// <summary>
        /// Set only when construction reaches the V1 case. After the early return for a device
        /// without this tree it stays null, so Supported should be checked before any lookup.
        /// </summary>
        private FaxActivityLogDynHelper1 _faxActivityLogObj;

        /// <summary>
        /// Create an hpLedmFaxActivityLogDyn object from an already existing XML document
        /// </summary>
        /// <param name="treeData">XML document in byte array format</param>
        /// <param name="discoveryTree">populated hpLedmDiscoveryTree object</param>
        public hpLedmFaxActivityLogDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this() {
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(this.GetType()) == false) {
                // A device without this tree is not an error: the constructor returns with
                // Supported false and no helper.
                Supported = false;
                return;
            }
            else if (treeData == null) {
                // Only null data is rejected here; a zero-length array is not checked and goes on
                // to deserialization.
                throw new InvalidOperationException("treeData parameter cannot be null");
            }
            // The check below reads TreeTypeVersion after this call to decide between
            // deserializing and throwing NotSupportedException.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null) {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        // The cast needs XmlTreeObject to hold a FaxActivityLogDyn, and V1 is the
                        // only version given a helper.
                        _faxActivityLogObj = new FaxActivityLogDynHelper1((FaxActivityLogDyn)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of FaxActivityLogDyn tree not supported");
            }
        }

        /// <summary>
        /// Create an hpLedmFaxActivityLogDyn object with no underlying XML document
        /// </summary>
        public hpLedmFaxActivityLogDyn() {
            // this tree objects is always supported by the low-end data model
            Supported = true;
            // Runs through this() before the byte constructor's checks, so Supported starts true
            // and V1 is the only registered version.
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Output the tree XML into a string so it can be manipulated without the use of the .NET libraries
        /// </summary>
        public override string ExtractXmlData() {
            // Always throws, because this tree is read but never serialized back; that is why no
            // member below has a setter.
            throw new NotSupportedException("set operation not supported with FaxActivityLogDyn");
        }


        public FaxLogEntry[] FaxLogEntries {
            get {
                return _faxActivityLogObj.FaxLogEntries;
            }
        }
        /// <summary>
        /// Each per-entry member passes the ID string unchanged to the helper, which does the
        /// lookup. FaxLogEntries gives the whole array instead, and each ...Supported(id) call
        /// pairs with the value call of the same stem.
        /// </summary>
        public FaxLogEntry FaxLogEntry(string faxEntryID) {
            return _faxActivityLogObj.FaxLogEntry(faxEntryID);
        }
        public bool StartTimeSupported(string faxEntryID) {
            return _faxActivityLogObj.StartTimeSupported(faxEntryID);
        }
        public DateTime StartTime(string faxEntryID) {
            return _faxActivityLogObj.StartTime(faxEntryID);
        }
        public DDFax.SessionType SessionType(string faxEntryID) {
            return _faxActivityLogObj.SessionType(faxEntryID);
        }
        public string PhoneNumber(string faxEntryID) {
            return _faxActivityLogObj.PhoneNumber(faxEntryID);
        }
        public string NumPages(string faxEntryID) {
            return _faxActivityLogObj.NumPages(faxEntryID);
        }
        public DDFax.ResultCode ResultCode(string faxEntryID) {
            return _faxActivityLogObj.ResultCode(faxEntryID);
        }
        public bool DurationTimeSupported(string faxEntryID) {
            return _faxActivityLogObj.DurationTimeSupported(faxEntryID);
        }
        public string DurationTime(string faxEntryID) {
            return _faxActivityLogObj.DurationTime(faxEntryID);
        }
        public bool ColorInJobSupported(string faxEntryID) {
            return _faxActivityLogObj.ColorInJobSupported(faxEntryID);
        }
        public bool ColorInJob(string faxEntryID) {
            return _faxActivityLogObj.ColorInJob(faxEntryID);
        }
        public bool CallerIDSupported(string faxEntryID) {
            return _faxActivityLogObj.CallerIDSupported(faxEntryID);
        }
        public string CallerID(string faxEntryID) {
            return _faxActivityLogObj.CallerID(faxEntryID);
        }
        public bool CallStationIDSupported(string faxEntryID) {
            return _faxActivityLogObj.CallStationIDSupported(faxEntryID);
        }
        public string CallStationID(string faxEntryID) {
            return _faxActivityLogObj.CallStationID(faxEntryID);
        }

        /// <summary>LEDM document version for this tree</summary>
        static private readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxactivitylogdyn/2008/01/25";
        /// <summary>document types that this tree knows how to deserialize into an object</summary>
        static private readonly Type[] SupportedTreeTypes = new Type[] {typeof(FaxActivityLogDyn)};
    }
}
