using System;
using System.Text;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList;

namespace Com.HP.HPXML.DD.LEDMObjects {
	/// <summary>
	/// Summary description for hpLedmFaxBlockListDyn.
	/// </summary>
	public class hpLedmFaxBlockListDyn : LowEndDataModel {

        /// <summary>
        /// Rebuilt by RemoveAllEntries whenever the tree object is replaced, so it always wraps the
        /// current XmlTreeObject.
        /// </summary>
        private FaxBlockListDynHelper1 _faxBlockListObj;

        /// <summary>
        /// Create an hpLedmFaxBlockListDyn object with no underlying XML document
        /// </summary>
        public hpLedmFaxBlockListDyn() {
            // Every other constructor chains here, so Supported starts true and only a failed
            // DoesTreeExist check sets it false.
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Create an hpLedmFaxBlockListDyn object from an already existing XML document downloaded from a network device
        /// </summary>
        /// <param name="discoveryTree">Populated hpLedmDiscoveryTree object containing the information for the LOB XML
        /// documents to download from the network device.</param>
        public hpLedmFaxBlockListDyn(hpLedmDiscoveryTree discoveryTree) : this() {
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(this.GetType()) == false) {
                // Returning here leaves the helper null, so the list methods below cannot be used
                // on this object.
                Supported = false;
                return;
            }
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null) {
                // Starts an empty block list through the type's parameterless constructor. Entries
                // added with SetBlockedFaxEntry land in this object and are emitted by
                // ExtractXmlData.
                base.XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        _faxBlockListObj = new FaxBlockListDynHelper1((FaxBlockListDyn)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of FaxBlockListDyn tree not supported");
            }
        }

        /// <summary>
        /// Create an hpLedmFaxBlockListDyn object from a string.
        /// </summary>
        /// <param name="body">XML document in string format.</param>
        /// <param name="discoveryTree">Populated hpLedmDiscoveryTree object containing the information for the LOB XML
        /// documents to download from the network device.</param>
        public hpLedmFaxBlockListDyn(string body, hpLedmDiscoveryTree discoveryTree) : this() {
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(this.GetType()) == false) {
                Supported = false;
                return;
            }
            // Checked after the support test, so on a device without this tree a null or empty
            // body returns quietly instead of throwing.
            if ((body == null) || (body.Equals(string.Empty))) {
                throw new InvalidOperationException("body parameter cannot be null or empty");
            }
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null) {
                // The string is turned into UTF-8 bytes so the same byte-based deserializer serves
                // both this and the byte[] constructor.
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToCharArray());
                DeserializeXmlIntoObject(bytes, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        _faxBlockListObj = new FaxBlockListDynHelper1((FaxBlockListDyn)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of FaxBlockListDyn tree not supported");
            }
        }

        /// <summary>
        /// Create an hpLedmFaxBlockListDyn object from a byte array.
        /// </summary>
        /// <param name="treeData">XML document in byte array format.</param>
        /// <param name="discoveryTree">Populated hpLedmDiscoveryTree object containing the information for the LOB XML
        /// documents to download from the network device.</param>
        public hpLedmFaxBlockListDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this() {
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(this.GetType()) == false) {
                Supported = false;
                return;
            }
            else if ((treeData == null) || (treeData.Length == 0)) {
                throw new InvalidOperationException("treeData parameter cannot be null or empty");
            }
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null) {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // Only V1 assigns the helper. A new LEDMVersion value needs its own case here, in
                // the other constructors and in RemoveAllEntries.
                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        _faxBlockListObj = new FaxBlockListDynHelper1((FaxBlockListDyn)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of FaxBlockListDyn tree not supported");
            }
        }

        /// <summary>
        /// Output the tree XML into a string so it can be manipulated without the use of the .NET libraries
        /// </summary>
        public override string ExtractXmlData() {
            // Serializes the current tree object, so additions and removals made through the
            // helper are included.
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Get all the BlockedFaxNumbersobjects
        /// </summary>
        /// <returns>BlockedFaxNumbers[], all BlockedFaxNumbers objects, as defined in hpFaxBlockListDyn.cs</returns>
        public BlockedFaxNumbers[] BlockedFaxNumbers {
            get {
                return _faxBlockListObj.BlockedFaxNumbers;
            }
        }

        /// <summary>
        /// Get a BlockedFaxMatch element from the FaxBlockListDyn
        /// </summary>
        /// <param name="idNum">Key to lookup the BlockedFaxMatch</param>
        /// <returns>BlockedFaxMatch element as defined in hpBlockedFaxMatch.cs or null if key does not exist</returns>
        public DDFax.BlockedFaxMatch GetBlockedFaxMatch(int idNum) {
            return _faxBlockListObj.GetBlockedFaxMatch(idNum);
        }

        /// <summary>
        /// Get a BlockedFaxNumber element from the FaxBlockListDyn
        /// </summary>
        /// <param name="idNum">Key to lookup the BlockedFaxNumber</param>
        /// <returns>BlockedFaxNumber element, match as a string or null if key does not exist</returns>
        public string GetBlockedFaxNumber(int idNum) {
            return _faxBlockListObj.GetBlockedFaxNumber(idNum);
        }

        /// <summary>
        /// Set the values of a blocked fax entry.
        /// </summary>
        /// <param name="blockedFaxMatch">How to match the blocked fax string as defined in lobHpFaxEnums.cs</param>
        /// <param name="blockedFaxNumber">Phone number or fax number to be blocked</param>
        public void SetBlockedFaxEntry(DDFax.BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber) {
            // This overload passes no idNum; which key the new entry gets is left to the helper.
            _faxBlockListObj.SetBlockedFaxEntry(blockedFaxMatch, blockedFaxNumber);
        }

        /// <summary>
        /// Set the values of a blocked fax entry.
        /// </summary>
        /// <param name="idNum">Key to lookup the entry</param>
        /// <param name="blockedFaxMatch">How to match the blocked fax string as defined in lobHpFaxEnums.cs</param>
        /// <param name="blockedFaxNumber">Phone number or fax number to be blocked</param>
        public void SetBlockedFaxEntry(int idNum, DDFax.BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber) {
            _faxBlockListObj.SetBlockedFaxEntry(idNum, blockedFaxMatch, blockedFaxNumber);
        }

        /// <summary>
        /// Remove a blocked fax entry.
        /// </summary>
        /// <param name="idNum">Key to lookup the entry.</param>
        /// <returns>Returns true if entry removed, false otherwise</returns>
        public bool RemoveBlockedFaxEntry(int idNum) {
            // Removal goes through the helper's view of the tree, so the change shows up only when
            // ExtractXmlData is called next.
            return _faxBlockListObj.RemoveBlockedFaxEntry(idNum);
        }

        /// <summary>
        /// Remove a blocked fax entry.
        /// </summary>
        /// <param name="blockedFaxMatch">How to match the blocked fax string as defined in lobHpFaxEnums.cs</param>
        /// <param name="blockedFaxNumber">Phone number or fax number blocked.</param>
        /// <returns>Returns true if entry removed, false otherwise</returns>
        public bool RemoveBlockedFaxEntry(DDFax.BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber) {
            return _faxBlockListObj.RemoveBlockedFaxEntry(blockedFaxMatch, blockedFaxNumber);
        }

        /// <summary>
        /// Search for an entry in the blocked fax list.
        /// </summary>
        /// <param name="idNum">The id in the block fax list to check.</param>
        /// <returns>Returns true if the entry is found, false otherwise.</returns>
        public bool DoesBlockedFaxEntryExist(int idNum) {
            return _faxBlockListObj.DoesBlockedFaxEntryExist(idNum);
        }

        /// <summary>
        /// Search for an entry in the blocked fax list.
        /// </summary>
        /// <param name="blockedFaxMatch">How to match the blocked fax string as defined in lobHpFaxEnums.cs</param>
        /// <param name="blockedFaxNumber">Phone number or fax number to be blocked.</param>
        /// <returns>Returns true if the entry is found, false otherwise.</returns>
        public bool DoesBlockedFaxEntryExist(DDFax.BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber) {
            return _faxBlockListObj.DoesBlockedFaxEntryExist(blockedFaxMatch, blockedFaxNumber);
        }

        /// <summary>
        /// Remove all the entries in the fax block list.  The data structures in in the object is zeroed out, so
        /// entries are saved to the network device when ExtractXmlData() is called.
        /// </summary>
        public void RemoveAllEntries() {
            // Relies on TreeTypeVersion chosen by a constructor's DetermineBestTreeVersion call.
            // The parameterless constructor and the unsupported path never make that call.
            base.XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

            switch (TreeTypeVersion.Version) {
                case LEDMVersion.V1 :
                    // The helper has to be rebuilt here. The old one still wraps the discarded
                    // tree, so its entries would stay visible while ExtractXmlData serializes the
                    // new empty one.
                    _faxBlockListObj = new FaxBlockListDynHelper1((FaxBlockListDyn)XmlTreeObject);
                    break;
            }
        }

        /// <summary>LEDM document version for this tree</summary>
        static private readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxblklistdyn/2008/04/03";
        /// <summary>document types that this tree knows how to deserialize into an object</summary>
        static private readonly Type[] SupportedTreeTypes = new Type[] {typeof(FaxBlockListDyn)};
    }
}
