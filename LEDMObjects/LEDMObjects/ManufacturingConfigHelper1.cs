/*
 * Exposes a manufacturing configuration tree as flat properties, so callers can read and set
 * single settings without walking its nested nodes. Optional top-level values come in pairs: an
 * XxxSupported getter returns the tree's XxxSpecified flag, and the matching setter stores the
 * value and raises that flag. Settings that live in nested sections (DeviceConfigure,
 * LanguageAndCountry, Counters, PaperConfig, SuppliesMfg) create any missing section when written,
 * while many of their getters expect the section to exist already. String-typed setters turn enum
 * member names into values with Enum.Parse and numeric text into numbers with int.Parse, and the
 * matching getters return text, so values can round-trip as strings. Every change is made in place
 * on the wrapped object.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.Manufacturing;
using System.Collections;



namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Has no state of its own beyond the wrapped tree; each property is a thin accessor over one
    /// node of that tree, and the private GetSettable helpers at the end build the supplies
    /// branches on demand for the setters.
    /// </summary>
    public class ManufacturingConfigHelper1 : LedmHelper
    {
        /// <summary>
        /// The tree that every member reads and mutates; since the helper holds nothing else, no
        /// extra step is needed after a setter runs for the change to be in the tree.
        /// </summary>
        private ManufacturingConfigDyn _manufacturingConfigTreeObj;

        /// <summary>
        /// The argument is stored as given with no null check, so a null tree only shows up when a
        /// property is first used.
        /// </summary>
        public ManufacturingConfigHelper1(ManufacturingConfigDyn manufacturingConfigTreeObj)
        {
            _manufacturingConfigTreeObj = manufacturingConfigTreeObj;
        }

        #region Power on and clear parameters


        /// <summary>
        /// Returns the Specified flag rather than the value, so it turns true once the setter below
        /// has run, whatever value was written.
        /// </summary>
        public bool ClearAllCountersSupported
        {
            get { return _manufacturingConfigTreeObj.ClearAllCountersSpecified; }
        }

        /// <summary>
        /// Write-only; writing false still raises the Specified flag, so ClearAllCountersSupported
        /// reads true afterwards.
        /// </summary>
        public bool ClearAllCounters
        {
            set
            {
                _manufacturingConfigTreeObj.ClearAllCounters = value;
                _manufacturingConfigTreeObj.ClearAllCountersSpecified = true;
            }
        }       


        /// <summary>
        /// True once a ClearNVRAM value has been stored through the setter below, or if the tree
        /// arrived with the flag already set.
        /// </summary>
        public bool ClearNVRAMSupported
        {
            get { return _manufacturingConfigTreeObj.ClearNVRAMSpecified; }
        }

        /// <summary>
        /// Write-only and takes the exact, case-sensitive name of a ClearNVRAM member; Enum.Parse
        /// also accepts numeric text, throws ArgumentNullException on null and ArgumentException on
        /// an empty or unknown name.
        /// </summary>
        public string ClearNVRAM
        {
            set
            {
                // The parse runs before either assignment, so a rejected string leaves both the
                // stored value and the Specified flag as they were.
                _manufacturingConfigTreeObj.ClearNVRAM = (Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ClearNVRAM)Enum.Parse(typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ClearNVRAM), value);
                _manufacturingConfigTreeObj.ClearNVRAMSpecified = true;
            }
        }


        /// <summary>
        /// Reports the Specified flag only; the getter of ControlPanelButtonPress below returns a
        /// name whether or not this is true.
        /// </summary>
        public bool ControlPanelButtonPressSupported
        {
            get { return _manufacturingConfigTreeObj.ControlPanelButtonPressSpecified; }
        }

        /// <summary>
        /// The getter yields the enum member's name for defined values, which the setter accepts
        /// back unchanged, so a read value can be written again as is.
        /// </summary>
        public string ControlPanelButtonPress
        {
            get { return _manufacturingConfigTreeObj.ControlPanelButtonPress.ToString(); }
            set
            {
                _manufacturingConfigTreeObj.ControlPanelButtonPress = (Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ControlPanelButtonPress)Enum.Parse(typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ControlPanelButtonPress), value);
                _manufacturingConfigTreeObj.ControlPanelButtonPressSpecified = true;
            }
        }

        /// <summary>
        /// Same flag-only check as the other Supported properties; it does not look at the stored
        /// contrast value.
        /// </summary>
        public bool ControlPanelDisplayContrastSupported
        {
            get { return _manufacturingConfigTreeObj.ControlPanelDisplayContrastSpecified; }
        }

        /// <summary>
        /// Value crosses the boundary as the enum member name; the setter parses it and only then
        /// marks it specified, so a bad name changes nothing.
        /// </summary>
        public string ControlPanelDisplayContrast
        {
            get { return _manufacturingConfigTreeObj.ControlPanelDisplayContrast.ToString(); }
            set
            {
                _manufacturingConfigTreeObj.ControlPanelDisplayContrast = (Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ControlPanelDisplayContrast)Enum.Parse(typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ControlPanelDisplayContrast), value);
                _manufacturingConfigTreeObj.ControlPanelDisplayContrastSpecified = true;
            }
        }

        #endregion

        #region Device Configuration

        /// <summary>
        /// Reading expects DeviceConfigure to exist; writing creates an empty DeviceConfigure first
        /// when it is missing, and the other DeviceConfigure-backed properties, HardwareAddress
        /// included, then share that same node.
        /// </summary>
        public string CustomProductNumber
        {
            get { return _manufacturingConfigTreeObj.DeviceConfigure.CustomProductNumber; }
            set
            {
                // Creating the node only when it is null keeps values already written by sibling
                // properties such as SerialNumber or MakeAndModel.
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.CustomProductNumber = value;
            }
        }

        /// <summary>
        /// Same lazy-creation pattern as CustomProductNumber; the string is stored without checks,
        /// null included.
        /// </summary>
        public string MakeAndModel
        {
            get { return _manufacturingConfigTreeObj.DeviceConfigure.MakeAndModel; }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.MakeAndModel = value;
            }
        }

        /// <summary>
        /// Stored as plain text on the shared DeviceConfigure node, next to CustomProductNumber.
        /// </summary>
        public string ProductNumber
        {
            get { return _manufacturingConfigTreeObj.DeviceConfigure.ProductNumber; }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.ProductNumber = value;
            }
        }

        /// <summary>
        /// Same pattern; reading before any DeviceConfigure exists is outside what the getter
        /// handles.
        /// </summary>
        public string SerialNumber
        {
            get { return _manufacturingConfigTreeObj.DeviceConfigure.SerialNumber; }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.SerialNumber = value;
            }
        }

        /// <summary>
        /// The date is kept as plain text; there is no parsing or format check in either direction.
        /// </summary>
        public string InstallDate
        {
            get { return _manufacturingConfigTreeObj.DeviceConfigure.InstallDate; }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.InstallDate = value;
            }
        }

        /// <summary>
        /// Same lazy-creation pattern on DeviceConfigure; no Specified flag is involved for these
        /// string values.
        /// </summary>
        public string ServiceID
        {
            get { return _manufacturingConfigTreeObj.DeviceConfigure.ServiceID; }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.ServiceID = value;
            }
        }
        #endregion

        #region Language and Country

        /// <summary>
        /// Language values live in the LanguageAndCountry section, which the setter creates on
        /// first write; the getter expects it to be present.
        /// </summary>
        public string ColdResetLanguageNoReboot
        {
            get { return _manufacturingConfigTreeObj.LanguageAndCountry.ColdResetLanguageNoReboot; }
            set
            {
                if (_manufacturingConfigTreeObj.LanguageAndCountry == null)
                {
                    _manufacturingConfigTreeObj.LanguageAndCountry = new LanguageAndCountry();
                }
                _manufacturingConfigTreeObj.LanguageAndCountry.ColdResetLanguageNoReboot = value;
            }
        }

        /// <summary>
        /// Shares the LanguageAndCountry node with ColdResetLanguageNoReboot and GenericPrompt, so
        /// writing any of them makes the section available to the others.
        /// </summary>
        public string CountryAndRegionNameNoReboot
        {
            get { return _manufacturingConfigTreeObj.LanguageAndCountry.CountryAndRegionNameNoReboot; }
            set
            {
                if (_manufacturingConfigTreeObj.LanguageAndCountry == null)
                {
                    _manufacturingConfigTreeObj.LanguageAndCountry = new LanguageAndCountry();
                }
                _manufacturingConfigTreeObj.LanguageAndCountry.CountryAndRegionNameNoReboot = value;
            }
        }

        /// <summary>
        /// Unlike the flat Supported properties, this one checks for a missing LanguageAndCountry
        /// section and returns false instead of reading through it.
        /// </summary>
        public bool GenericPromptSupported
        {
            get
            {
                if (_manufacturingConfigTreeObj.LanguageAndCountry == null)
                {
                    return false;
                }
                else
                    return _manufacturingConfigTreeObj.LanguageAndCountry.GenericPromptSpecified;
            }
        }

        /// <summary>
        /// Takes EnableDisable directly, so no parsing is involved; the getter expects
        /// LanguageAndCountry to exist, which GenericPromptSupported can check first.
        /// </summary>
        public EnableDisable GenericPrompt
        {
            get { return _manufacturingConfigTreeObj.LanguageAndCountry.GenericPrompt; }
            set
            {
                if (_manufacturingConfigTreeObj.LanguageAndCountry == null)
                {
                    _manufacturingConfigTreeObj.LanguageAndCountry = new LanguageAndCountry();
                }
                // Here the flag is raised before the value is stored; both are plain assignments,
                // so nothing can fail between them.
                _manufacturingConfigTreeObj.LanguageAndCountry.GenericPromptSpecified = true;
                _manufacturingConfigTreeObj.LanguageAndCountry.GenericPrompt = value;
            }
        }

        #endregion 

        #region Network 

        /// <summary>
        /// Grouped under Network but stored on the same DeviceConfigure node as the product
        /// identifiers above.
        /// </summary>
        public string HardwareAddress
        {
            get { return _manufacturingConfigTreeObj.DeviceConfigure.HardwareAddress; }
            set
            {
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.HardwareAddress = value;
            }
        }

        public bool NetworkSupportSupported
        {
            get
            {
                // The && chain short-circuits level by level, so the result is false when
                // DeviceConfigure, SecureNvramItems or the flag is missing, and true only when all
                // three hold.
                return _manufacturingConfigTreeObj.DeviceConfigure != null && _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems != null && _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.NetworkSupportSpecified;
            }
        }

        public string NetworkSupport
        {
            // Expects both DeviceConfigure and SecureNvramItems to exist; NetworkSupportSupported
            // checks exactly that path.
            get { return _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.NetworkSupport.ToString(); }
            set
            {
                // Two branches build the path: with no DeviceConfigure both nodes are created
                // together; with DeviceConfigure present but no SecureNvramItems only the inner
                // node is added, keeping existing DeviceConfigure values. After either branch both
                // nodes exist.
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                    _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems = new SecureNvramItems();
                }
                else if (_manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems = new SecureNvramItems();
                }
                // Accepts EnableDisable member names (or numeric text) via Enum.Parse; the flag is
                // set only after the parse succeeds.
                _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.NetworkSupport = (EnableDisable)Enum.Parse(typeof(EnableDisable), value);
                _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.NetworkSupportSpecified = true;
            }
        }

        /// <summary>
        /// Same three-level short-circuit check as NetworkSupportSupported, for the DCCNvramRestore
        /// flag.
        /// </summary>
        public bool DCCNvramRestoreSupported
        {
            get
            {
                return _manufacturingConfigTreeObj.DeviceConfigure != null && _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems != null && _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.DCCNvramRestoreSpecified;
            }
        }

        /// <summary>
        /// Shares the SecureNvramItems node with NetworkSupport, so setting either one creates the
        /// node the other can then use.
        /// </summary>
        public string DCCNvramRestore
        {
            get { return _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.DCCNvramRestore.ToString(); }
            set
            {
                // Same two-branch creation as NetworkSupport, leaving both DeviceConfigure and
                // SecureNvramItems present afterwards.
                if (_manufacturingConfigTreeObj.DeviceConfigure == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure = new DeviceConfigure();
                    _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems = new SecureNvramItems();
                }
                else if (_manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems == null)
                {
                    _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems = new SecureNvramItems();
                }
                _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.DCCNvramRestore = (EnableDisable)Enum.Parse(typeof(EnableDisable), value);
                _manufacturingConfigTreeObj.DeviceConfigure.SecureNvramItems.DCCNvramRestoreSpecified = true;
            }
        }

        #endregion 

        #region Clear device info and calibration parameters 

        /// <summary>
        /// Flag-only check, as for the other top-level Supported properties.
        /// </summary>
        public bool ErrorLogClearSupported
        {
            get { return _manufacturingConfigTreeObj.ErrorLogClearSpecified; }
        }

        /// <summary>
        /// Write-only; any written value, true or false, marks ErrorLogClear as specified.
        /// </summary>
        public bool ErrorLogClear
        {
            set
            {
                _manufacturingConfigTreeObj.ErrorLogClear = value;
                _manufacturingConfigTreeObj.ErrorLogClearSpecified = true;
            }
        }

        /// <summary>
        /// Reports presence only; the bool getter below returns the stored value even when this is
        /// false.
        /// </summary>
        public bool PrintEngineTestAbortCalibrationSupported
        {
            get { return _manufacturingConfigTreeObj.PrintEngineTestAbortCalibrationSpecified; }
        }

        /// <summary>
        /// Unlike ClearAllCounters and ErrorLogClear, this value can also be read back.
        /// </summary>
        public bool PrintEngineTestAbortCalibration
        {
            get { return _manufacturingConfigTreeObj.PrintEngineTestAbortCalibration; }
            set
            {
                _manufacturingConfigTreeObj.PrintEngineTestAbortCalibration = value;
                _manufacturingConfigTreeObj.PrintEngineTestAbortCalibrationSpecified = true;
            }
        }

        #endregion 
        #region Impression counters

        /// <summary>
        /// The counter is stored as text in a MonochromeImpressions node and parsed with
        /// Int32.Parse on read; e.g. setting 1500 stores "1500" and reading returns 1500. Reading
        /// expects Counters and the node to exist with numeric text.
        /// </summary>
        public int MonochromeImpressions
        {
            get { return Int32.Parse(_manufacturingConfigTreeObj.Counters.MonochromeImpressions.Value); }
            set
            {
                if (_manufacturingConfigTreeObj.Counters == null)
                {
                    _manufacturingConfigTreeObj.Counters = new Counters();
                }
                // A fresh node replaces any existing one on every write, so only Value is carried
                // by this setter; other members of a previous node are not kept.
                _manufacturingConfigTreeObj.Counters.MonochromeImpressions = new MonochromeImpressions();
                _manufacturingConfigTreeObj.Counters.MonochromeImpressions.Value = value.ToString();
            }
        }

        /// <summary>
        /// Support is decided by the presence of the ColorImpressions node, not by a Specified
        /// flag; any node, whatever its Value, counts.
        /// </summary>
        public bool ColorImpressionsSupported
        {
            get {
                if (_manufacturingConfigTreeObj.Counters == null || _manufacturingConfigTreeObj.Counters.ColorImpressions == null)
                {
                    return false;
                }
                else
                    return true;
            }          
        }

        public int ColorImpressions
        {
            // Parses the stored text back to int; ColorImpressionsSupported tells whether the node
            // is there to read.
            get { return Int32.Parse(_manufacturingConfigTreeObj.Counters.ColorImpressions.Value); }
            set
            {
                if (_manufacturingConfigTreeObj.Counters == null)
                {
                    _manufacturingConfigTreeObj.Counters = new Counters();
                }
                // Same replace-then-assign pattern as MonochromeImpressions, sharing the Counters
                // node created by either setter.
                _manufacturingConfigTreeObj.Counters.ColorImpressions = new ColorImpressions();
                _manufacturingConfigTreeObj.Counters.ColorImpressions.Value = value.ToString();
            }
        }

        #endregion 

        #region Garbage collect

        /// <summary>
        /// Has no Supported companion; the getter returns the current enum name whether or not
        /// PrinterGeneralResetSpecified is set.
        /// </summary>
        public string PrinterGeneralReset
        {
            get { return _manufacturingConfigTreeObj.PrinterGeneralReset.ToString(); }
            set
            {
                // Parse first, flag second, so an unknown name leaves the previous value and flag
                // in place.
                _manufacturingConfigTreeObj.PrinterGeneralReset = (Com.HP.HPXML.DD.LEDMObjects.Manufacturing.PrinterGeneralReset)Enum.Parse(typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.PrinterGeneralReset), value);
                _manufacturingConfigTreeObj.PrinterGeneralResetSpecified = true;
            }
        }

        #endregion 

        #region Set Tray Status

        /// <summary>
        /// Builds a new list on each call, one string per PrintInputStatus entry in array order,
        /// holding the enum name of its InputBin; duplicates are kept. Expects PrintInputStatus to
        /// be non-null, and an empty array yields an empty list.
        /// </summary>
        public ArrayList InputBinNames
        {
            get
            {
                // Capacity is preset to the entry count, since exactly one name is added per
                // entry.
                ArrayList trayNamesList = new ArrayList(_manufacturingConfigTreeObj.PrintInputStatus.Length);
                foreach (PrintInputStatus tray in _manufacturingConfigTreeObj.PrintInputStatus)
                {
                    trayNamesList.Add(tray.InputBin.ToString());
                }
                return trayNamesList;
            }
        }

        /// <summary>
        /// Linear search that compares each bin's enum name with trayName using ordinal,
        /// case-sensitive string equality; the first match returns its InputStatus name, so with
        /// duplicate bins the earlier entry wins. Names from InputBinNames match directly.
        /// </summary>
        public string InputBinStatus(string trayName)
        {
            foreach (PrintInputStatus tray in _manufacturingConfigTreeObj.PrintInputStatus)
            {
                if (tray.InputBin.ToString().Equals(trayName))
                {
                    return tray.InputStatus.ToString();
                }
            }
            // Null means no entry matched, including an empty array, so callers must tell null
            // apart from a real status name.
            return null;
        } 
        #endregion

        #region Ship cartridge installation

        /// <summary>
        /// Flag-only check for the ship cartridge setting.
        /// </summary>
        public bool ShipCartridgeInstalledInPrinterSupported
        {
            get { return _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinterSpecified; }
        }

        /// <summary>
        /// Takes the enum type itself, so no string parsing happens; writing marks the value as
        /// specified.
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ShipCartridgeInstalledInPrinter ShipCartridgeInstalledInPrinter
        {
            get { return _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinter; }
            set
            {
                _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinter = value;
                _manufacturingConfigTreeObj.ShipCartridgeInstalledInPrinterSpecified = true;
            }
        }
        #endregion

        #region Cold reset

        /// <summary>
        /// Reads the flag without checking PaperConfig, so PaperConfig must exist;
        /// ColdResetPaperSizeSupported below returns false in that case instead.
        /// </summary>
        public bool ColdResetPaperSizeSupport
        {
            get { return _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSizeSpecified; } 
        }

        /// <summary>
        /// Returns false when the PaperConfig section is missing, otherwise the ColdResetPaperSize
        /// flag.
        /// </summary>
        public bool ColdResetPaperSizeSupported
        {
            get
            {
                if (_manufacturingConfigTreeObj.PaperConfig != null)
                {
                    return _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSizeSpecified;
                }
                else
                    return false;
            }
        }

        public string ColdResetPaperSize
        {
            get
            {
                // Both conditions are needed: a missing section or an unset flag both read as an
                // empty string, so an unspecified size never shows up as an enum name.
                if (_manufacturingConfigTreeObj.PaperConfig != null && _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSizeSpecified)
                {
                    return _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSize.ToString();
                }
                else
                    return string.Empty;
            }
            set
            {
                // Creates PaperConfig on first write; existing PaperConfig values are kept.
                if (_manufacturingConfigTreeObj.PaperConfig == null)
                {
                    _manufacturingConfigTreeObj.PaperConfig = new PaperConfig();
                }
                // Enum.Parse runs before the flag is raised, so a rejected name leaves the flag
                // unchanged and the getter keeps returning its previous result.
                _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSize = (Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ColdResetPaperSize)Enum.Parse(typeof(Com.HP.HPXML.DD.LEDMObjects.Manufacturing.ColdResetPaperSize), value);
                _manufacturingConfigTreeObj.PaperConfig.ColdResetPaperSizeSpecified = true;
            }
        }

        #endregion

        #region Supplies Lifecycle Manufacturing with updated WSDLs

        /// <summary>
        /// Reads give an empty string when SuppliesMfg, AvgPageYield or Starter is missing; once
        /// Starter exists, the cyan value is returned as text even if CyanCartridgeSpecified is
        /// false.
        /// </summary>
        public string StarterCyanCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter.CyanCartridge.ToString();
                }
            }
            set
            {
                // The helper makes sure the Starter node exists, building only missing levels, so
                // Normal or Other yields already in the tree stay intact.
                Starter avgPageYieldStarter = GetSettableAvgPageYieldStarter();
                avgPageYieldStarter.CyanCartridgeSpecified = true;
                // int.Parse throws FormatException for non-numeric text and OverflowException
                // outside the Int32 range; e.g. "2500" is stored as 2500 and reads back as "2500".
                avgPageYieldStarter.CyanCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Same rules as StarterCyanCartridgeAvgYield, for the magenta member of the Starter node.
        /// </summary>
        public string StarterMagentaCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter.MagentaCartridge.ToString();
                }
            }
            set
            {
                Starter avgPageYieldStarter = GetSettableAvgPageYieldStarter();
                avgPageYieldStarter.MagentaCartridgeSpecified = true;
                avgPageYieldStarter.MagentaCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Same rules as StarterCyanCartridgeAvgYield, for the yellow member of the Starter node.
        /// </summary>
        public string StarterYellowCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter.YellowCartridge.ToString();
                }
            }
            set
            {
                Starter avgPageYieldStarter = GetSettableAvgPageYieldStarter();
                avgPageYieldStarter.YellowCartridgeSpecified = true;
                avgPageYieldStarter.YellowCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Same rules as StarterCyanCartridgeAvgYield, for the black member of the Starter node.
        /// </summary>
        public string StarterBlackCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter.BlackCartridge.ToString();
                }
            }
            set
            {
                Starter avgPageYieldStarter = GetSettableAvgPageYieldStarter();
                avgPageYieldStarter.BlackCartridgeSpecified = true;
                avgPageYieldStarter.BlackCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Same pattern as the Starter group but under the Normal node; a missing Normal reads as
        /// an empty string even when Starter values are set.
        /// </summary>
        public string NormalCyanCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal.CyanCartridge.ToString();
                }
            }
            set
            {
                // GetSettableAvgPageYieldNormal builds any missing levels down to Normal and
                // returns it, so the assignments below change the live tree.
                Normal avgPageYieldNormal = GetSettableAvgPageYieldNormal();
                avgPageYieldNormal.CyanCartridgeSpecified = true;
                avgPageYieldNormal.CyanCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Normal-node magenta yield, with the same empty-string reads and int.Parse writes as
        /// NormalCyanCartridgeAvgYield.
        /// </summary>
        public string NormalMagentaCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal.MagentaCartridge.ToString();
                }
            }
            set
            {
                Normal avgPageYieldNormal = GetSettableAvgPageYieldNormal();
                avgPageYieldNormal.MagentaCartridgeSpecified = true;
                avgPageYieldNormal.MagentaCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Normal-node yellow yield; shares the Normal node with the other three Normal properties.
        /// </summary>
        public string NormalYellowCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal.YellowCartridge.ToString();
                }
            }
            set
            {
                Normal avgPageYieldNormal = GetSettableAvgPageYieldNormal();
                avgPageYieldNormal.YellowCartridgeSpecified = true;
                avgPageYieldNormal.YellowCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Normal-node black yield; shares the Normal node with the other three Normal properties.
        /// </summary>
        public string NormalBlackCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal.BlackCartridge.ToString();
                }
            }
            set
            {
                Normal avgPageYieldNormal = GetSettableAvgPageYieldNormal();
                avgPageYieldNormal.BlackCartridgeSpecified = true;
                avgPageYieldNormal.BlackCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Same pattern again under the Other node, which is independent of Starter and Normal.
        /// </summary>
        public string OtherCyanCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other.CyanCartridge.ToString();
                }
            }
            set
            {
                // GetSettableAvgPageYieldOther creates only what is missing on the path to Other
                // and returns that node.
                Other avgPageYieldOther = GetSettableAvgPageYieldOther();
                avgPageYieldOther.CyanCartridgeSpecified = true;
                avgPageYieldOther.CyanCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Other-node magenta yield, following OtherCyanCartridgeAvgYield.
        /// </summary>
        public string OtherMagentaCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other.MagentaCartridge.ToString();
                }
            }
            set
            {
                Other avgPageYieldOther = GetSettableAvgPageYieldOther();
                avgPageYieldOther.MagentaCartridgeSpecified = true;
                avgPageYieldOther.MagentaCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Other-node yellow yield, following OtherCyanCartridgeAvgYield.
        /// </summary>
        public string OtherYellowCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other.YellowCartridge.ToString();
                }
            }
            set
            {
                Other avgPageYieldOther = GetSettableAvgPageYieldOther();
                avgPageYieldOther.YellowCartridgeSpecified = true;
                avgPageYieldOther.YellowCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Other-node black yield, following OtherCyanCartridgeAvgYield.
        /// </summary>
        public string OtherBlackCartridgeAvgYield
        {
            get
            {
                if (_manufacturingConfigTreeObj.SuppliesMfg == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null || _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other.BlackCartridge.ToString();
                }
            }
            set
            {
                Other avgPageYieldOther = GetSettableAvgPageYieldOther();
                avgPageYieldOther.BlackCartridgeSpecified = true;
                avgPageYieldOther.BlackCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Unlike the yield getters, these pixel-count getters have no null checks, so SuppliesMfg
        /// and AvgPagePixelCount must already exist when read.
        /// </summary>
        public string CyanCartridgeAvgPixelCount
        {
            get { return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount.CyanCartridge.ToString(); }
            set
            {
                // GetSettableAvgPixelCount builds SuppliesMfg and AvgPagePixelCount as needed; the
                // AvgPageYield branch is not touched.
                AvgPagePixelCount avgPagePixelCount = GetSettableAvgPixelCount();
                avgPagePixelCount.CyanCartridgeSpecified = true;
                avgPagePixelCount.CyanCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Magenta pixel count; same read precondition and int.Parse write as
        /// CyanCartridgeAvgPixelCount.
        /// </summary>
        public string MagentaCartridgeAvgPixelCount
        {
            get { return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount.MagentaCartridge.ToString(); }
            set
            {
                AvgPagePixelCount avgPagePixelCount = GetSettableAvgPixelCount();
                avgPagePixelCount.MagentaCartridgeSpecified = true;
                avgPagePixelCount.MagentaCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Yellow pixel count; same read precondition and int.Parse write as
        /// CyanCartridgeAvgPixelCount.
        /// </summary>
        public string YellowCartridgeAvgPixelCount
        {
            get { return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount.YellowCartridge.ToString(); }
            set
            {
                AvgPagePixelCount avgPagePixelCount = GetSettableAvgPixelCount();
                avgPagePixelCount.YellowCartridgeSpecified = true;
                avgPagePixelCount.YellowCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Black pixel count; same read precondition and int.Parse write as
        /// CyanCartridgeAvgPixelCount.
        /// </summary>
        public string BlackCartridgeAvgPixelCount
        {
            get { return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount.BlackCartridge.ToString(); }
            set
            {
                AvgPagePixelCount avgPagePixelCount = GetSettableAvgPixelCount();
                avgPagePixelCount.BlackCartridgeSpecified = true;
                avgPagePixelCount.BlackCartridge = int.Parse(value);
            }
        }

        /// <summary>
        /// Ensures the SuppliesMfg, AvgPageYield, Normal path exists and returns the Normal node
        /// for in-place edits. The else-if chain finds the highest missing level and builds
        /// everything below it: with SuppliesMfg present but AvgPageYield null it creates
        /// AvgPageYield and Normal; with only Normal missing it adds just Normal, leaving Starter
        /// and Other untouched.
        /// </summary>
        private Normal GetSettableAvgPageYieldNormal()
        {
            if (_manufacturingConfigTreeObj.SuppliesMfg == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg = new SuppliesMfg();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal = new Normal();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal = new Normal();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal = new Normal();
            }
            return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Normal;
        }

        /// <summary>
        /// Same level-by-level construction as GetSettableAvgPageYieldNormal, ending at Other; only
        /// Other is assigned below AvgPageYield here, and Normal and Starter are left to their own
        /// helpers.
        /// </summary>
        private Other GetSettableAvgPageYieldOther()
        {
            if (_manufacturingConfigTreeObj.SuppliesMfg == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg = new SuppliesMfg();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other = new Other();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other = new Other();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other = new Other();
            }
            return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Other;
        }

        /// <summary>
        /// Same construction for the Starter node, used by the four Starter setters; an existing
        /// AvgPageYield keeps its Normal and Other nodes.
        /// </summary>
        private Starter GetSettableAvgPageYieldStarter()
        {
            if (_manufacturingConfigTreeObj.SuppliesMfg == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg = new SuppliesMfg();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter = new Starter();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield = new AvgPageYield();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter = new Starter();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter = new Starter();
            }
            return _manufacturingConfigTreeObj.SuppliesMfg.AvgPageYield.Starter;
        }

        /// <summary>
        /// Two-level version for pixel counts: creates SuppliesMfg with an AvgPagePixelCount when
        /// SuppliesMfg is missing, or just AvgPagePixelCount when only that is missing, and returns
        /// the node.
        /// </summary>
        private AvgPagePixelCount GetSettableAvgPixelCount()
        {
            if (_manufacturingConfigTreeObj.SuppliesMfg == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg = new SuppliesMfg();
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount = new AvgPagePixelCount();
            }
            else if (_manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount == null)
            {
                _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount = new AvgPagePixelCount();
            }
            return _manufacturingConfigTreeObj.SuppliesMfg.AvgPagePixelCount;
        }

        #endregion
    }
}
