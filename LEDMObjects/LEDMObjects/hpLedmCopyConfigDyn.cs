/*
 * Wraps the device's dynamic copy configuration tree, which holds the current default settings for
 * copy jobs, as typed properties. Every constructor first runs the parameterless one. It then asks
 * the discovery tree whether the device offers this tree, and if not it marks the object
 * unsupported and stops. Otherwise it picks the best version of the supported tree types, fills
 * the XML tree object (left empty, or read from a string or from bytes) and wraps it in a
 * version-specific helper. The properties then read or write through that helper, and
 * ExtractXmlData serializes the tree object back to XML.
 */
using System;
using System.Text;
using Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig;

namespace Com.HP.HPXML.DD.LEDMObjects {
    /// <summary>
    /// Accessor class for the copy config dyn tree. This tree contains parameters whose values change dynamically,
    /// like the default settings for copy jobs.
    /// </summary>
    public class hpLedmCopyConfigDyn : LowEndDataModel {

        /// <summary>
        /// Version-specific helper around XmlTreeObject that every property goes through. It is
        /// assigned only when a constructor gets past the support and version checks with version
        /// V1, so on an early return it stays null and callers should test Supported before using
        /// the properties.
        /// </summary>
        private CopyConfigDynHelper1 _copyConfigObj;

        /// <summary>
        /// Create an hpLedmCopyConfigDyn object with no underlying XML document
        /// </summary>
        public hpLedmCopyConfigDyn() {
            // this tree objects is always supported by the low-end data model
            Supported = true;
            // The other constructors run this first via this(), so Supported starts true and V1 is
            // the only registered document version; they may then set Supported back to false.
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Create an hpLedmCopyConfigDyn object downloading its XML document from the network
        /// </summary>
        /// <param name="discoveryTree">populated hpLEdmDiscoveryTree object</param>
        public hpLedmCopyConfigDyn(hpLedmDiscoveryTree discoveryTree) : this() {
            // A missing discovery tree is a caller error and throws, whereas a device that simply
            // lacks this tree is not an error and is handled next.
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(this.GetType()) == false) {
                // Unsupported device: no XML object or helper is built, and the constructor
                // returns without throwing.
                Supported = false;
                return;
            }
            // Chooses among SupportedTreeTypes using what the discovery tree reports; the next
            // check treats a null TreeTypeVersion as no usable version.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null) {
                // No document is given, so an empty instance of the chosen tree type is created
                // through its parameterless constructor, for the caller to fill through the
                // setters and then send with ExtractXmlData.
                base.XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                // Only V1 has a case, and a version without one leaves _copyConfigObj unset; a new
                // version needs a case here and a helper in all three constructors.
                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        _copyConfigObj = new CopyConfigDynHelper1((CopyConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else {
                // Reached when the discovery tree names no version this class can build.
                throw new NotSupportedException("version of CopyConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Create an hpLedmCopyConfigDyn object from an XML string
        /// </summary>
        /// <param name="body">XML document in string format</param>
        /// <param name="discoveryTree">populated hpLedmDiscoveryTree object</param>
        public hpLedmCopyConfigDyn(string body, hpLedmDiscoveryTree discoveryTree) : this() {
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(this.GetType()) == false) {
                Supported = false;
                return;
            }
            // The body check comes after the support check, so an empty body for a device without
            // this tree returns quietly with Supported false instead of throwing.
            if ((body == null) || (body.Equals(string.Empty))) {
                throw new InvalidOperationException("body parameter cannot be null or empty");
            }
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null) {
                // The string is encoded to UTF-8 so the same byte-based deserializer as the
                // byte-array constructor can be used; a body of 10 ASCII characters becomes 10
                // bytes, while a character such as é takes two.
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToCharArray());
                // Fills XmlTreeObject from the bytes; the cast below then needs that object to be
                // a CopyConfigDyn, and any other type throws InvalidCastException.
                DeserializeXmlIntoObject(bytes, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        _copyConfigObj = new CopyConfigDynHelper1((CopyConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of CopyConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Create an hpLedmCopyConfigDyn object from a byte array
        /// </summary>
        /// <param name="treeData">XML document in byte array format</param>
        /// <param name="discoveryTree">populated hpLedmDiscoveryTree object</param>
        public hpLedmCopyConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this() {
            if (discoveryTree == null) {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            else if (discoveryTree.DoesTreeExist(this.GetType()) == false) {
                Supported = false;
                return;
            }
            // Same order as the string constructor: null or zero-length data is rejected only once
            // the device is known to have this tree.
            if ((treeData == null) || (treeData.Length == 0)) {
                throw new InvalidOperationException("treeData parameter cannot be null or empty");
            }
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null) {
                // Unlike the string constructor, no conversion happens here; the bytes go straight
                // to the shared deserializer.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version) {
                    case LEDMVersion.V1 :
                        _copyConfigObj = new CopyConfigDynHelper1((CopyConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else {
                throw new NotSupportedException("version of CopyConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Output the tree XML into a string so it can be manipulated without the use of the .NET libraries
        /// </summary>
        public override string ExtractXmlData() {
            // Serializes the object held in XmlTreeObject, the same object the helper was built
            // around, so the XML reflects that object's state at the time of the call.
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Each property below forwards straight to the helper with no checks of its own; the
        /// ...Supported properties are read-only, and each pairs with the setting of the same stem.
        /// </summary>
        public int DefaultLighterDarker {
            get {
                return _copyConfigObj.DefaultLighterDarker;
            }
            set {
                _copyConfigObj.DefaultLighterDarker = value;
            }
        }
        public bool DefaultLighterDarkerSupported {
            get {
                return _copyConfigObj.DefaultLighterDarkerSupported;
            }
        }
        public string DefaultMediaSizeName {
            get {
                return _copyConfigObj.DefaultMediaSizeName;
            }
            set {
                _copyConfigObj.DefaultMediaSizeName = value;
            }
        }
        public string DefaultMediaType {
            get {
                return _copyConfigObj.DefaultMediaType;
            }
            set {
                _copyConfigObj.DefaultMediaType = value;
            }
        }
        public int DefaultNumberOfCopies {
            get {
                return _copyConfigObj.DefaultNumberOfCopies;
            }
            set {
                _copyConfigObj.DefaultNumberOfCopies = value;
            }
        }
        public bool DefaultNumberOfCopiesSupported {
            get {
                return _copyConfigObj.DefaultNumberOfCopiesSupported;
            }
        }
        public string DefaultOptimize {
            get {
                return _copyConfigObj.DefaultOptimize;
            }
            set {
                _copyConfigObj.DefaultOptimize = value;
            }
        }
        /// <summary>
        /// Pairs with DefaultReduceEnlargeCustom below, a separate int value that has its own
        /// Supported flag.
        /// </summary>
        public DDCopy.ReduceEnlarge DefaultReduceEnlarge {
            get {
                return _copyConfigObj.DefaultReduceEnlarge;
            }
            set {
                _copyConfigObj.DefaultReduceEnlarge = value;
            }
        }
        public bool DefaultReduceEnlargeSupported {
            get {
                return _copyConfigObj.DefaultReduceEnlargeSupported;
            }
        }
        public int DefaultReduceEnlargeCustom {
            get {
                return _copyConfigObj.DefaultReduceEnlargeCustom;
            }
            set {
                _copyConfigObj.DefaultReduceEnlargeCustom = value;
            }
        }
        public bool DefaultReduceEnlargeCustomSupported {
            get {
                return _copyConfigObj.DefaultReduceEnlargeCustomSupported;
            }
        }
        public InputBin DefaultTraySelect {
            get {
                return _copyConfigObj.DefaultTraySelect;
            }
            set {
                _copyConfigObj.DefaultTraySelect = value;
            }
        }
        public bool DefaultTraySelectSupported {
            get {
                return _copyConfigObj.DefaultTraySelectSupported;
            }
        }
        public EnableDisable DefaultCollation {
            get {
                return _copyConfigObj.DefaultCollation;
            }
            set {
                _copyConfigObj.DefaultCollation = value;
            }
        }
        public bool DefaultCollationSupported {
            get {
                return _copyConfigObj.DefaultCollationSupported;
            }
        }
        public EnableDisable DefaultCopyDraft {
            get {
                return _copyConfigObj.DefaultCopyDraft;
            }
            set {
                _copyConfigObj.DefaultCopyDraft = value;
            }
        }
        public bool DefaultCopyDraftSupported {
            get {
                return _copyConfigObj.DefaultCopyDraftSupported;
            }
        }
        public EnableDisable DefaultDuplexFromADF {
            get {
                return _copyConfigObj.DefaultDuplexFromADF;
            }
            set {
                _copyConfigObj.DefaultDuplexFromADF = value;
            }
        }
        public bool DefaultDuplexFromADFSupported {
            get {
                return _copyConfigObj.DefaultDuplexFromADFSupported;
            }
        }
        public EnableDisable DefaultDuplexFromFlatbed {
            get {
                return _copyConfigObj.DefaultDuplexFromFlatbed;
            }
            set {
                _copyConfigObj.DefaultDuplexFromFlatbed = value;
            }
        }
        public bool DefaultDuplexFromFlatbedSupported {
            get {
                return _copyConfigObj.DefaultDuplexFromFlatbedSupported;
            }
        }
        public EnableDisable DefaultMultiPage {
            get {
                return _copyConfigObj.DefaultMultiPage;
            }
            set {
                _copyConfigObj.DefaultMultiPage = value;
            }
        }
        public bool DefaultMultiPageSupported {
            get {
                return _copyConfigObj.DefaultMultiPageSupported;
            }
        }
        public DDCopy.CopyQuality DefaultCopyQuality {
            get {
                return _copyConfigObj.DefaultCopyQuality;
            }
            set {
                _copyConfigObj.DefaultCopyQuality = value;
            }
        }
        public bool DefaultCopyQualitySupported {
            get {
                return _copyConfigObj.DefaultCopyQualitySupported;
            }
        }
        public EnableDisable DefaultSundar {
            get {
                return _copyConfigObj.DefaultSundar;
            }
            set {
                _copyConfigObj.DefaultSundar = value;
            }
        }
        public bool DefaultSundarSupported {
            get {
                return _copyConfigObj.DefaultSundarSupported;
            }
        }
        public EnableDisable DefaultMarginOff {
            get {
                return _copyConfigObj.DefaultMarginOff;
            }
            set {
                _copyConfigObj.DefaultMarginOff = value;
            }
        }
        public bool DefaultMarginOffSupported {
            get {
                return _copyConfigObj.DefaultMarginOffSupported;
            }
        }
        /// <summary>
        /// Unlike the others, this pair has no Default prefix in its name but forwards in the same
        /// way.
        /// </summary>
        public CopySides CopySides {
            get {
                return _copyConfigObj.CopySides;
            }
            set {
                _copyConfigObj.CopySides = value;
            }
        }
        public bool CopySidesSupported {
            get {
                return _copyConfigObj.CopySidesSupported;
            }
        }

        /// <summary>LEDM document version for this tree</summary>
        static private readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/cpcfgdyn/2008/05/05";
        /// <summary>document types that this tree knows how to deserialize into an object</summary>
        static private readonly Type[] SupportedTreeTypes = new Type[] {typeof(CopyConfigDyn)};
    }
}
