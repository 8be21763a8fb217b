/*
 * Wraps a device's current print-configuration settings. It can be read from the device, and it
 * can be changed and sent back. An instance comes from one of three constructors: XML bytes, an
 * XML string, or only a discovery tree. The last one builds an empty tree so that values can be
 * set and sent to the device. Each constructor checks the discovery tree, has the base class
 * choose between two schema versions, fills XmlTreeObject, and wraps it in a version-specific
 * helper. The properties read and write through that helper, and ExtractXmlData turns the shared
 * tree object back into XML.
 */
using System;
using System.Text;
using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Print Config Subunit
    /// </summary>
    public class hpLedmPrintConfigDyn : LowEndDataModel
    {
        #region Constructors

        /// <summary>
        /// Sets Supported and registers both namespace strings before any of the chained
        /// constructors below run their discovery checks.
        /// </summary>
        public hpLedmPrintConfigDyn()
        {
            Supported = true;
            RegisterVersions = new[] { V1, V2 };
        }

        /// <summary>
        /// Use this constructor during a LEDM::Set type of call
        /// </summary>
        public hpLedmPrintConfigDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // If the device lacks the tree, the constructor returns with Supported false and no
            // helper, so the properties, which all dereference the helper, cannot be used on that
            // instance.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // Only TreeTypeVersion is checked after this call here, while the parsing constructors
            // also check its TreeType.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null)
            {
                // No XML is parsed in this path. A new instance of the chosen tree type is created
                // through its parameterless constructor. The helper wraps this empty tree,
                // property setters fill it, and ExtractXmlData serializes it.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
                // Version 1 uses the PrintConfigDyn tree and version 2 uses PrintConfigDyn2. Any
                // other version value falls through the switch and leaves the helper null.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper1((PrintConfigDyn)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper2((PrintConfigDyn2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of PrintConfigDyn tree not supported");
            }
        }
        
        /// <summary>
        /// Constructs a new hpLedmPrintConfigDyn object from a string.
        /// </summary>
        /// <param name="body">String value representing an XML document.</param>
        ///<param name="discoveryTree">Discovery tree object that informs the module how to best
        /// determine a supported LEDM tree version</param>
        public hpLedmPrintConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // A null body throws only when the device has this tree. If the tree is absent, the
            // constructor returns earlier and body is never inspected.
            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // The string is encoded as UTF-8 so it can take the same byte path as the
                // byte-array constructor. For example, a three-character body with one accented
                // letter becomes four bytes, because that letter takes two.
                var s = Encoding.UTF8.GetBytes(body.ToCharArray());
                // From this point on, the steps match the byte-array constructor, so both routes
                // end with the same kind of helper around the deserialized tree.
                DeserializeXmlIntoObject(s, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper1((PrintConfigDyn)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper2((PrintConfigDyn2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of PrintConfigDyn tree not supported");
            }
        }

        /// <summary>
        /// Initializes a new instance of the hpLedmPrintConfigDyn class.
        /// </summary>
        /// <param name="treeData">This parameter contains the byte array representation of 
        /// the XMLData returned from a LedmContext.GetByteArray call.</param>
        ///<param name="discoveryTree">Discovery tree object that informs the module how to best
        /// determine a supported LEDM tree version</param>
        /// <exception cref="System.InvalidOperationException">If the hpLedmDiscoveryTree parameter is null
        /// this exception will be thrown</exception>
        /// <exception cref="System.InvalidOperationException">If the treeData parameter is null
        /// this exception will be thrown</exception>
        /// <exception cref="System.NotSupportedException">If a non-supported LEDM version is found, this
        /// exception will be thrown</exception>
        public hpLedmPrintConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // The checks run in the same order as in the other constructors: a null discoveryTree
            // throws, a missing tree returns unsupported, and only then is a null treeData
            // rejected.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // The casts that follow expect XmlTreeObject to be the type that matches the
                // version chosen by DetermineBestTreeVersion.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper1((PrintConfigDyn)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        _printConfigTreeObj =
                            new PrintConfigDynHelper2((PrintConfigDyn2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of PrintConfigDyn tree not supported");
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// This function modifies underlying XML data structure
        /// </summary>
        /// <returns>An XML string.</returns>
        public override string ExtractXmlData()
        {
            // The helper was constructed around XmlTreeObject, which is the same object the next
            // line serializes. Calling the helper first means that whatever it does to that tree
            // is included in the output XML.
            _printConfigTreeObj.PrepareXmlData();

            // The returned XML reflects the values set through the property setters since
            // construction. On an instance with Supported false, the helper call above has no
            // object to run on.
            return SerializeObjectIntoXml();
        }

        #endregion

        #region Private Fields

        private static readonly string V1 =
            "http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2007/11/02";

        private static readonly string V2 =
            "http://www.hp.com/schemas/imaging/con/ledm/printconfigdyn/2009/05/06";

        /// <summary>
        /// Declared as PrintConfigDynHelper1 but also assigned a PrintConfigDynHelper2, so the
        /// properties use one API for both schema versions.
        /// </summary>
        private PrintConfigDynHelper1 _printConfigTreeObj;

        /// <summary>
        /// Supported trees and their namespaces.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
                                           { 
                                               typeof (PrintConfigDyn), 
                                               typeof (PrintConfigDyn2)
                                           };

        #endregion

        #region Public Properties

        ///<summary>
        /// Returns the BitsPerPixel as specified in the printconfigdyn tree.
        ///</summary>
        public string BitsPerPixel
        {
            // Read-only values such as this one have no setter, so they only come from a tree read
            // from the device, not from data sent back.
            get { return _printConfigTreeObj.BitsPerPixel; }
        }

        ///<summary>
        /// Returns the Color BitsPerPixel as specified in the printconfigdyn tree
        ///</summary>
        public string ColorBitsPerPixel
        {
            get { return _printConfigTreeObj.ColorBitsPerPixel; }
        }

        /// <summary>
        /// Returns true if Courier font is supported, false otherwise.
        /// </summary>
        public bool DefaultCourierSupported
        {
            get { return _printConfigTreeObj.DefaultCourierSupported; }
        }

        /// <summary>
        /// Each setter writes straight into the helper, which holds the shared tree. Nothing
        /// reaches the device until ExtractXmlData is called and its XML is sent.
        /// </summary>
        public DefaultCourier DefaultCourier
        {
            get { return _printConfigTreeObj.DefaultCourier; }
            set { _printConfigTreeObj.DefaultCourier = value; }
        }

        public DefaultPDLInterpreterOrientation DefaultPDLInterpreterOrientation
        {
            get { return _printConfigTreeObj.DefaultPDLInterpreterOrientation; }
            set { _printConfigTreeObj.DefaultPDLInterpreterOrientation = value; }
        }

        public int DefaultPrintCopies
        {
            get { return _printConfigTreeObj.DefaultPrintCopies; }
            set { _printConfigTreeObj.DefaultPrintCopies = value; }
        }

        public bool PrintOptionAutoContinueEnabled
        {
            get { return _printConfigTreeObj.PrintOptionAutoContinueEnabled; }
            set { _printConfigTreeObj.PrintOptionAutoContinueEnabled = value; }
        }

        public bool PrintOptionCloneEnabled
        {
            get { return _printConfigTreeObj.PrintOptionCloneEnabled; }
            set { _printConfigTreeObj.PrintOptionCloneEnabled = value; }
        }

        public bool PrintOptionCollationEnabled
        {
            get { return _printConfigTreeObj.PrintOptionCollationEnabled; }
            set { _printConfigTreeObj.PrintOptionCollationEnabled = value; }
        }

        public bool PrintOptionEconomodeEnabled
        {
            get { return _printConfigTreeObj.PrintOptionEconomodeEnabled; }
            set { _printConfigTreeObj.PrintOptionEconomodeEnabled = value; }
        }

        public bool PrintOptionFastFirstPageOutEnabled
        {
            get { return _printConfigTreeObj.PrintOptionFastFirstPageOutEnabled; }
            set { _printConfigTreeObj.PrintOptionFastFirstPageOutEnabled = value; }
        }

        public bool PrintOptionFitToPageEnabled
        {
            get { return _printConfigTreeObj.PrintOptionFitToPageEnabled; }
            set { _printConfigTreeObj.PrintOptionFitToPageEnabled = value; }
        }

        public bool PrintOptionPclLineTerminationEnabled
        {
            get { return _printConfigTreeObj.PrintOptionPclLineTerminationEnabled; }
            set { _printConfigTreeObj.PrintOptionPclLineTerminationEnabled = value; }
        }

        public bool PrintOptionWideA4Enabled
        {
            get { return _printConfigTreeObj.PrintOptionWideA4Enabled; }
            set { _printConfigTreeObj.PrintOptionWideA4Enabled = value; }
        }

        public bool PrintPostscriptErrorsEnabled
        {
            get { return _printConfigTreeObj.PrintPostscriptErrorsEnabled; }
            set { _printConfigTreeObj.PrintPostscriptErrorsEnabled = value; }
        }

        /// <summary>
        /// Overrides the base class member so that the feature list is read from and written to
        /// this tree's helper and not stored separately.
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get { return _printConfigTreeObj.EnabledFeatures; }
            set { _printConfigTreeObj.EnabledFeatures = value; }
        }

        ///<summary>
        /// If true, EnabledFeatures identifies the product features that have been enabled
        /// for this device. Not all products have the same set of product features.
        ///</summary>
        public override bool DoGetEnabledFeaturesFromDevice
        {
            // Read-only: this flag comes from the helper, and no setter exists here to change it.
            get { return _printConfigTreeObj.DoGetEnabledFeaturesFromDevice; }
        }

        /// <summary>
        /// Settings such as JamRecovery come with a Supported flag, so callers can tell whether the
        /// device reports that setting before using its value.
        /// </summary>
        public bool JamRecoverySupported
        {
            get { return _printConfigTreeObj.JamRecoverySupported; }
        }

        public JamRecovery JamRecovery
        {
            get { return _printConfigTreeObj.JamRecovery; }
            set { _printConfigTreeObj.JamRecovery = value; }
        }

        public int PCL5DefaultLinesPerPage
        {
            get { return _printConfigTreeObj.PCL5DefaultLinesPerPage; }
            set { _printConfigTreeObj.PCL5DefaultLinesPerPage = value; }
        }

        public string PCL5DefaultPCLFontHeight
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontHeight; }
            set { _printConfigTreeObj.PCL5DefaultPCLFontHeight = value; }
        }

        public int PCL5DefaultPCLFontNumber
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontNumber; }
            set { _printConfigTreeObj.PCL5DefaultPCLFontNumber = value; }
        }

        public FontSource PCL5DefaultPCLFontSource
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontSource; }
            set { _printConfigTreeObj.PCL5DefaultPCLFontSource = value; }
        }

        public float PCL5DefaultPCLFontWidth
        {
            get { return _printConfigTreeObj.PCL5DefaultPCLFontWidth; }
            set { _printConfigTreeObj.PCL5DefaultPCLFontWidth = value; }
        }

        public string PCL5DefaultPDLInterpreterSymbolSet
        {
            get { return _printConfigTreeObj.PCL5DefaultPDLInterpreterSymbolSet; }
            set { _printConfigTreeObj.PCL5DefaultPDLInterpreterSymbolSet = value; }
        }


        /// <summary>
        /// PrintDensitySettings is a read-only list, while PrintDensitySetting below is the single
        /// setting that can be read and changed.
        /// </summary>
        public PrintConfig.PrintDensitySetting[] PrintDensitySettings
        {
            get { return _printConfigTreeObj.PrintDensitySettings; }
        }

        public PrintConfig.PrintDensitySetting PrintDensitySetting
        {
            get { return _printConfigTreeObj.PrintDensitySetting; }
            set { _printConfigTreeObj.PrintDensitySetting = value; }
        }

        /// <summary>
        /// Range object summarizes the range of the PrintOutputScale.
        /// </summary>
        public Range PrintOutputScale
        {
            // Read-only Range describing the allowed scale values, as the helper reports them.
            get { return _printConfigTreeObj.PrintOutputScale; }
        }

        public bool ResolutionSettingSupported
        {
            get { return _printConfigTreeObj.ResolutionSettingSupported; }
        }

        /// <summary>
        /// Resolution values are plain strings and are passed to the helper unchanged, with no
        /// check against the supported flag.
        /// </summary>
        public string ResolutionSetting
        {
            get { return _printConfigTreeObj.ResolutionSetting; }
            set { _printConfigTreeObj.ResolutionSetting = value; }
        }

        public bool ColorResolutionSettingSupported
        {
            get { return _printConfigTreeObj.ColorResolutionSettingSupported; }
        }

        public string ColorResolutionSetting
        {
            get { return _printConfigTreeObj.ColorResolutionSetting; }
            set { _printConfigTreeObj.ColorResolutionSetting = value; }
        }

        public bool RETSettingSupported
        {
            get { return _printConfigTreeObj.RETSettingSupported; }
        }

        /// <summary>
        /// The value is passed through to the helper like the other setters and is included in the
        /// XML produced by ExtractXmlData.
        /// </summary>
        public RETValues RETSetting
        {
            get { return _printConfigTreeObj.RETSetting; }
            set { _printConfigTreeObj.RETSetting = value; }
        }

        #endregion
    }
}
