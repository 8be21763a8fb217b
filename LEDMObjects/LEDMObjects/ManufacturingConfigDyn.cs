/*
 * Wraps a manufacturing configuration xml tree in a LowEndDataModel and exposes its fields as
 * typed properties. Every overloaded constructor first chains to the parameterless one, which
 * registers the single schema version. It then either creates an empty ManufacturingConfigDyn tree
 * or deserializes one from a string or a byte array into XmlTreeObject. Finally it wraps that tree
 * object in a ManufacturingConfigHelper1, and every property and InputBinStatus read from and
 * write to it. ExtractXmlData serializes XmlTreeObject back to xml text, so it reflects values
 * assigned through the setters before the call.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.Manufacturing;
using System.Xml.Serialization;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// hpLedmManufacturingConfigDyn is a class that represents a ManufacturingConfigDyn xml
    /// object and provides an interface to its data model.
    /// If a ManufacturingConfigDyn xml object can be found on a printer, this
    /// data model can be used to control that ManufacturingConfigDyn object.
    /// </summary>
    public class hpLedmManufacturingConfigDyn : LowEndDataModel
    {
        /// <summary>
        /// Schema namespace that the parameterless constructor places in RegisterVersions as the
        /// only entry.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18";
        /// <summary>
        /// Helper that every property delegates to. Only the overloaded constructors assign it, so
        /// after the parameterless constructor alone it stays null and any property access throws
        /// NullReferenceException.
        /// </summary>
        ManufacturingConfigHelper1 _manufacturingConfigTreeObj;
        // array of types that represent xml tree objects that this class supports
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(ManufacturingConfigDyn) };


        /// <summary>
        /// Create a new instance of a hpLedmManufacturingConfigDyn class.
        /// </summary>
        public hpLedmManufacturingConfigDyn()
        {
            // Runs before the body of each overloaded constructor because of their : this()
            // chaining, so the version is registered before any tree object exists.
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>Creates hpLedmManufacturingConfigDyn from the provided discovery tree.</summary>
        /// <param name="discoveryTree">Discovery tree.</param>
        public hpLedmManufacturingConfigDyn(hpLedmDiscoveryTree discoveryTree) : this()
        {
            // Starts from an empty ManufacturingConfigDyn rather than device data, so a caller can
            // set properties and then produce xml with ExtractXmlData.
            XmlTreeObject = new ManufacturingConfigDyn();
            // The cast matches the type just assigned to XmlTreeObject, so it cannot fail here.
            _manufacturingConfigTreeObj = new ManufacturingConfigHelper1((ManufacturingConfigDyn)XmlTreeObject);
        }

        /// <summary>Creates hpLedmManufacturingConfigDyn from the provided data.</summary>
        /// <param name="body">ManufacturingConfigDyn xml string.</param>
        /// <param name="discoveryTree">Discovery tree.</param>
        public hpLedmManufacturingConfigDyn(string body, hpLedmDiscoveryTree discoveryTree) : this()
        {
            // Only null is rejected. An empty string passes this check and reaches deserialization
            // as a zero-length byte array.
            if (body == null)
            {
                // This is an InvalidOperationException, not an ArgumentNullException, so a caller
                // that catches only argument exceptions will not catch it.
                throw new InvalidOperationException("body parameter cannot be null");
            }

            // Local copy of the reference so that the encoding step below reads from one name.
            string bodytoSend = body;
            // Encodes the xml text as UTF-8 so this overload can share the byte-based
            // deserialization path with the byte[] constructor. For example, the four-character
            // text "<a/>" becomes four bytes, while each non-ASCII character takes two to four
            // bytes.
            byte[] treedata = System.Text.Encoding.UTF8.GetBytes(bodytoSend.ToCharArray());

            // Fills XmlTreeObject by deserializing as ManufacturingConfigDyn; this constructor
            // does not select a tree version.
            DeserializeXmlIntoObject(treedata, typeof(ManufacturingConfigDyn));
            // Must come after deserialization, because the helper is built on whatever
            // XmlTreeObject holds at this point.
            _manufacturingConfigTreeObj = new ManufacturingConfigHelper1((ManufacturingConfigDyn)XmlTreeObject);
            
        }

        /// <summary>Creates hpLedmManufacturingConfigDyn from the provided tree data.</summary>
        /// <param name="treeData">ManufacturingConfigDyn data.</param>
        /// <param name="discoveryTree">Discovery tree.</param>
        public hpLedmManufacturingConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
        {
            // Same null-only check as the string overload; an empty array is not rejected here.
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // Deserializes directly into XmlTreeObject with the same fixed type as the string
            // overload.
            DeserializeXmlIntoObject(treeData, typeof(ManufacturingConfigDyn));
            // Ordered after deserialization for the same reason as in the string overload: the
            // helper wraps the tree that XmlTreeObject now holds.
            _manufacturingConfigTreeObj = new ManufacturingConfigHelper1((ManufacturingConfigDyn)XmlTreeObject);
        }

        /// <summary>
        /// Serializes the current XmlTreeObject, so the returned text includes any values assigned
        /// through the setters below.
        /// </summary>
        public override string ExtractXmlData()
        {
            return SerializeObjectIntoXml();
        }

        #region Properties (14)

        /// <summary>
        /// Each Supported property returns a bool that the helper computes from the loaded tree.
        /// Callers can test it before they read or write the matching value property.
        /// </summary>
        public bool ClearAllCountersSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ClearAllCountersSupported;
            }
        }

        /// <summary>
        /// Write-only: the value goes to the helper and no getter exists to read it back through
        /// this class.
        /// </summary>
        public bool ClearAllCounters
        {
            set
            {
                _manufacturingConfigTreeObj.ClearAllCounters = value;
            }
        }
        public bool ClearNVRAMSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ClearNVRAMSupported;
            }
        }
        /// <summary>
        /// Write-only string. Unlike ClearAllCounters it takes text rather than a bool, and the
        /// helper decides how that text is stored in the tree.
        /// </summary>
        public string ClearNVRAM
        {
            set
            {
                _manufacturingConfigTreeObj.ClearNVRAM = value;
            }
        }
        public bool ControlPanelButtonPressSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ControlPanelButtonPressSupported;
            }
        }
        /// <summary>
        /// Read-write string pass-through. This class does no validation, so any value, including
        /// null, reaches the helper unchanged.
        /// </summary>
        public string ControlPanelButtonPress
        {
            get
            {
                return _manufacturingConfigTreeObj.ControlPanelButtonPress;
            }

            set
            {
                _manufacturingConfigTreeObj.ControlPanelButtonPress = value;
            }
        }
        public bool ControlPanelDisplayContrastSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ControlPanelDisplayContrastSupported;
            }
        }
        /// <summary>
        /// Contrast is carried as a string, so this class parses no number and checks no range.
        /// </summary>
        public string ControlPanelDisplayContrast
        {
            get
            {
                return _manufacturingConfigTreeObj.ControlPanelDisplayContrast;
            }

            set
            {
                _manufacturingConfigTreeObj.ControlPanelDisplayContrast = value;
            }
        }
        
        
        ///<summary>
        ///CustomProductNumber is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public string CustomProductNumber
        {
            // The getter and setter both forward to the helper's property of the same name, as do
            // the other DevVar-backed properties that follow.
            get
            {
                return _manufacturingConfigTreeObj.CustomProductNumber;
            }
            set 
            {
                _manufacturingConfigTreeObj.CustomProductNumber = value;
            }
        }
       
        ///<summary>
        ///MakeAndModel is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public String MakeAndModel
        {
            get
            {
                return _manufacturingConfigTreeObj.MakeAndModel;
            }
            set 
            {
                _manufacturingConfigTreeObj.MakeAndModel = value;
            }
        }

        ///<summary>
        ///ProductNumber is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public String ProductNumber
        {
            get
            {
                return _manufacturingConfigTreeObj.ProductNumber;
            }
            set 
            {
                _manufacturingConfigTreeObj.ProductNumber = value;
            }
        }
        
        ///<summary>
        ///SerialNumber is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public String SerialNumber
        {
            get
            {
                return _manufacturingConfigTreeObj.SerialNumber;
            }
            set 
            {
                _manufacturingConfigTreeObj.SerialNumber = value;
            }
        }
        ///<summary>
        ///InstallDate is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public String InstallDate
        {
            get
            {
                return _manufacturingConfigTreeObj.InstallDate;
            }
            set 
            {
                _manufacturingConfigTreeObj.InstallDate = value;
            }
        }
        ///<summary>
        ///ServiceID is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public String ServiceID
        {
            get
            {
                return _manufacturingConfigTreeObj.ServiceID;
            }
            set 
            {
                _manufacturingConfigTreeObj.ServiceID = value;
            }
        }
        
        ///<summary>
        ///ColdResetLanguageNoReboot is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public String ColdResetLanguageNoReboot
        {
            get
            {
                return _manufacturingConfigTreeObj.ColdResetLanguageNoReboot;
            }
            set 
            {
                _manufacturingConfigTreeObj.ColdResetLanguageNoReboot = value;
            }
        }

        ///<summary>
        ///CountryAndRegionNameNoReboot is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public String CountryAndRegionNameNoReboot
        {
            get
            {
                return _manufacturingConfigTreeObj.CountryAndRegionNameNoReboot;
            }
            set 
            {
                _manufacturingConfigTreeObj.CountryAndRegionNameNoReboot = value;
            }
        }


        public bool GenericPromptSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.GenericPromptSupported;
            }
        }
        /// <summary>
        /// Typed as EnableDisable rather than bool or string, so callers pass one of that type's
        /// values instead of free text.
        /// </summary>
        public EnableDisable GenericPrompt
        {
            get
            {
                return _manufacturingConfigTreeObj.GenericPrompt;
            }
            set
            {
                _manufacturingConfigTreeObj.GenericPrompt = value;
            }
        }

        ///<summary>
        ///HardwareAddress is represented in xml as DevVar element.
        ///Get/Set
        ///</summary>
        public String HardwareAddress
        {
            // Same read-write DevVar pass-through pattern as SerialNumber and ServiceID.
            get
            {
                return _manufacturingConfigTreeObj.HardwareAddress;
            }
            set 
            {
                _manufacturingConfigTreeObj.HardwareAddress = value;
            }
        }


        public bool NetworkSupportSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.NetworkSupportSupported;
            }
        }
        /// <summary>
        /// String value whose support is reported separately by NetworkSupportSupported above.
        /// </summary>
        public string NetworkSupport
        {
            get
            {
                return _manufacturingConfigTreeObj.NetworkSupport;
            }

            set
            {
                _manufacturingConfigTreeObj.NetworkSupport = value;
            }
        }



        public bool DCCNvramRestoreSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.DCCNvramRestoreSupported;
            }
        }
        /// <summary>
        /// Read-write string. DCCNvramRestoreSupported above reports whether the loaded tree
        /// carries it.
        /// </summary>
        public string DCCNvramRestore
        {
            get
            {
                return _manufacturingConfigTreeObj.DCCNvramRestore;
            }

            set
            {
                _manufacturingConfigTreeObj.DCCNvramRestore = value;
            }
        }

        public bool ErrorLogClearSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ErrorLogClearSupported;
            }
        }
        public bool ErrorLogClear 
        {
            set
            {
                _manufacturingConfigTreeObj.ErrorLogClear = true;;
            }
        }

        public bool PrintEngineTestAbortCalibrationSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.PrintEngineTestAbortCalibrationSupported;
            }
        }
        /// <summary>
        /// Unlike ClearAllCounters, this bool has a getter, so the current flag can be read back
        /// before or after it is set.
        /// </summary>
        public bool PrintEngineTestAbortCalibration
        {
            get
            {
                return _manufacturingConfigTreeObj.PrintEngineTestAbortCalibration;
            }
            set
            {
                _manufacturingConfigTreeObj.PrintEngineTestAbortCalibration = value;
            }
        }


        /// <summary>
        /// Read-write int with no matching Supported property in this class, while ColorImpressions
        /// has ColorImpressionsSupported.
        /// </summary>
        public int MonochromeImpressions
        {
            get
            {
                return _manufacturingConfigTreeObj.MonochromeImpressions;
            }
            set
            {
                _manufacturingConfigTreeObj.MonochromeImpressions = value;
            }
        }

        public bool ColorImpressionsSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ColorImpressionsSupported;
            }
        }
        /// <summary>
        /// Pair this with ColorImpressionsSupported, because the int type gives callers no value
        /// that marks an absent element.
        /// </summary>
        public int ColorImpressions
        {
            get
            {
                return _manufacturingConfigTreeObj.ColorImpressions;
            }
            set
            {
                _manufacturingConfigTreeObj.ColorImpressions = value;
            }
        }
        /// <summary>
        /// Read-write string with no Supported companion in this class.
        /// </summary>
        public string PrinterGeneralReset
        {
            get
            {
                return _manufacturingConfigTreeObj.PrinterGeneralReset;
            }

            set
            {
                _manufacturingConfigTreeObj.PrinterGeneralReset = value;
            }
        }

        /// <summary>
        /// Read-only. No setter exists, so the bin name list cannot be replaced through this class.
        /// </summary>
        public ArrayList InputBinNames
        {
            get
            {
                return _manufacturingConfigTreeObj.InputBinNames;
            }
        }

        /// <summary>
        /// A method rather than a property because it takes a tray name. The lookup, and what
        /// happens for an unknown or null name, are left to the helper.
        /// </summary>
        public string InputBinStatus(string trayName)
        {
            return _manufacturingConfigTreeObj.InputBinStatus(trayName);
        }


        /// <summary>
        /// Support check for the ShipCartridgeInstalledInPrinter property that follows.
        /// </summary>
        public bool ShipCartridgeInstalledInPrinterSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinterSupported;
            }
        }
        /// <summary>
        /// The property shares its name with its type, which C# allows. Where a type is expected,
        /// the name resolves to the type.
        /// </summary>
        public ShipCartridgeInstalledInPrinter ShipCartridgeInstalledInPrinter
        {
            get
            {
                return _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinter;
            }

            set
            {
                _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinter = value;
            }
        }

        public bool ColdResetPaperSizeSupport
        {
            get
            {
                return _manufacturingConfigTreeObj.ColdResetPaperSizeSupport;
            }
        }
        public bool ColdResetPaperSizeSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.ColdResetPaperSizeSupported;
            }
        }

        /// <summary>
        /// Read-write string. This class enforces no list of allowed paper size names.
        /// </summary>
        public string ColdResetPaperSize
        {
            get
            {
                return _manufacturingConfigTreeObj.ColdResetPaperSize;
            }

            set
            {
                _manufacturingConfigTreeObj.ColdResetPaperSize = value;
            }
        }
      
        /// <summary>
        /// Cartridge yield values are carried as strings. This class parses no number and checks no
        /// range, so any text is passed to the helper as is.
        /// </summary>
        public string StarterCyanCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.StarterCyanCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.StarterCyanCartridgeAvgYield = value;
            }
        }
        /// <summary>
        /// Same string pass-through as the other starter yields. Only the colour differs.
        /// </summary>
        public string StarterMagentaCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.StarterMagentaCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.StarterMagentaCartridgeAvgYield = value;
            }
        }
        public string StarterYellowCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.StarterYellowCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.StarterYellowCartridgeAvgYield = value;
            }
        }
        public string StarterBlackCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.StarterBlackCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.StarterBlackCartridgeAvgYield = value;
            }
        }
        /// <summary>
        /// Normal-cartridge yields follow the same string pattern as the starter group above, one
        /// property per colour.
        /// </summary>
        public string NormalCyanCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.NormalCyanCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.NormalCyanCartridgeAvgYield = value;
            }
        }
        public string NormalMagentaCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.NormalMagentaCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.NormalMagentaCartridgeAvgYield = value;
            }
        }
        public string NormalYellowCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.NormalYellowCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.NormalYellowCartridgeAvgYield = value;
            }
        }
        public string NormalBlackCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.NormalBlackCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.NormalBlackCartridgeAvgYield = value;
            }
        }
        /// <summary>
        /// Yields for the third cartridge group, again one string property per colour with no
        /// parsing in this class.
        /// </summary>
        public string OtherCyanCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.OtherCyanCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.OtherCyanCartridgeAvgYield = value;
            }
        }
        public string OtherMagentaCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.OtherMagentaCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.OtherMagentaCartridgeAvgYield = value;
            }
        }
        public string OtherYellowCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.OtherYellowCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.OtherYellowCartridgeAvgYield = value;
            }
        }
        public string OtherBlackCartridgeAvgYield
        {
            get
            {
                return _manufacturingConfigTreeObj.OtherBlackCartridgeAvgYield;
            }

            set
            {
                _manufacturingConfigTreeObj.OtherBlackCartridgeAvgYield = value;
            }
        }

        /// <summary>
        /// Average pixel counts are also strings, one per colour, each forwarded unchanged to the
        /// helper in both directions.
        /// </summary>
        public string CyanCartridgeAvgPixelCount
        {
            get
            {
                return _manufacturingConfigTreeObj.CyanCartridgeAvgPixelCount;
            }

            set
            {
                _manufacturingConfigTreeObj.CyanCartridgeAvgPixelCount = value;
            }
        }
        public string MagentaCartridgeAvgPixelCount
        {
            get
            {
                return _manufacturingConfigTreeObj.MagentaCartridgeAvgPixelCount;
            }

            set
            {
                _manufacturingConfigTreeObj.MagentaCartridgeAvgPixelCount = value;
            }
        }
        public string YellowCartridgeAvgPixelCount
        {
            get
            {
                return _manufacturingConfigTreeObj.YellowCartridgeAvgPixelCount;
            }

            set
            {
                _manufacturingConfigTreeObj.YellowCartridgeAvgPixelCount = value;
            }
        }
        /// <summary>
        /// Last of the per-colour pixel count properties, with the same string pass-through as
        /// cyan, magenta and yellow.
        /// </summary>
        public string BlackCartridgeAvgPixelCount
        {
            get
            {
                return _manufacturingConfigTreeObj.BlackCartridgeAvgPixelCount;
            }

            set
            {
                _manufacturingConfigTreeObj.BlackCartridgeAvgPixelCount = value;
            }
        }
        #endregion Properties
    }
}
