using System;
using System.Collections;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList;


namespace Com.HP.HPXML.DD.LEDMObjects {
	/// <summary>
	/// Summary description for hpLedmFaxBlockListCap.
	/// </summary>
	public class hpLedmFaxBlockListCap : LowEndDataModel {

        /// <summary>
        /// Assigned only in the V1 case of the byte[] constructor; null after the parameterless
        /// constructor or when the tree is absent.
        /// </summary>
        private FaxBlockListCapHelper1 _faxBlockListObj;

        /// <summary>
        /// Create an hpLedmFaxBlockListCap from an already exisiting XML document
        /// </summary>
        /// <param name="treeData">XML document in byte array format</param>
        /// <param name="discoveryTree">populated hpLedmDiscoveryTree object</param>
        public hpLedmFaxBlockListCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this() {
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

                // Only V1 assigns the helper. Another version value would leave it null without an
                // exception.
                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        _faxBlockListObj = new FaxBlockListCapHelper1((FaxBlockListCap)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of FaxBlockListCap tree not supported");
            }
        }

        /// <summary>
        /// Create an hpLedmFaxBlockListCap object with no underlying XML document
        /// </summary>
        public hpLedmFaxBlockListCap() {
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
            throw new NotSupportedException("set operation not supported with FaxBlockListCap");
        }



        /// <summary>
        /// Read-only values forwarded from the helper; on an object marked unsupported the helper
        /// is null.
        /// </summary>
        public int BlockedFaxNumbersStringLength {
            get {
                return _faxBlockListObj.BlockedFaxNumbersStringLength;
            }
        }

        public Hashtable IDNumberRange {
            get {
                return _faxBlockListObj.IDNumberRange;
            }
        }

        public Hashtable BlockedFaxListMaxLengthRange {
            get {
                return _faxBlockListObj.BlockedFaxListMaxLengthRange;
            }
        }

        public DDFax.BlockedFaxMatch[] BlockedFaxMatchSupport {
            get {
                return _faxBlockListObj.BlockedFaxMatchSupport;
            }
        }

        /// <summary>LEDM document version for this tree</summary>
        static private readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxblklistcap/2008/04/03";
        /// <summary>document types that this tree knows how to deserialize into an object</summary>
        static private readonly Type[] SupportedTreeTypes = new Type[] {typeof(FaxBlockListCap)};
    }
}
