/*
 * Wraps a PrintConfigDyn object tree so callers can read and change print defaults through typed
 * properties. Most setters write the value into the tree and also raise the matching Specified
 * flag, and the *Supported properties report that flag back. The boolean print options do not use
 * dedicated tree fields. Instead they test or change membership of a ProductFeatures value through
 * the LedmHelper base's enabled-feature calls. PrepareXmlData is the step that assigns
 * GetEnabledFeatures' result to the tree's EnabledFeatures array, which is the array those getters
 * read, so it belongs after such changes.
 */
using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// PrintConfigDynHelper2 overrides the members marked virtual here to read its own tree fields.
    /// Non-virtual members, such as the PCL5 and density properties, behave the same for both
    /// helpers.
    /// </summary>
    public class PrintConfigDynHelper1 : LedmHelper
    {
        /// <summary>
        /// Reference to the PrintConfigDyn object Tree that this Helper wraps
        /// </summary>
        PrintConfig.PrintConfigDyn _printConfigTreeObj = null;

        /// <summary>
        /// The constructor for the PrintConfigDynHelper1 class
        /// </summary>
        /// <param name="printConfigTreeObj">Reference to the PrintConfigDyn object
        /// inside the GeneratedConfigurationDyn12 object graph</param>
        public PrintConfigDynHelper1(PrintConfig.PrintConfigDyn printConfigTreeObj)
        {
            // The reference is stored, not copied, so every setter edits the caller's tree in
            // place. Most members dereference this field without a null check, so a null argument
            // fails only later, on first use.
            _printConfigTreeObj = printConfigTreeObj;
        }

        public override void PrepareXmlData()
        {
            // Writing the enabled features back is the only preparation step. Without this call,
            // features added or removed through the PrintOption properties are not assigned to the
            // tree's EnabledFeatures array by this class.
            HandleEnabledFeatures();
        }

        //Choice Type
        public string BitsPerPixel
        {
            get 
            {
                // Read-only pass-through. Unlike the enum and int values below, no Specified flag
                // is involved.
                return _printConfigTreeObj.BitsPerPixel;
            }
        }

        //Choice Type
        public string ColorBitsPerPixel
        {
            get
            {
                return _printConfigTreeObj.ColorBitsPerPixel;
            }
        }

        /// <summary>
        /// Reports the tree's DefaultCourierSpecified flag, not the courier value. It becomes true
        /// once the DefaultCourier setter below has run.
        /// </summary>
        public bool DefaultCourierSupported
        {
            get
            {
                return _printConfigTreeObj.DefaultCourierSpecified;
            }
        }

        public DefaultCourier DefaultCourier
        {
            get
            {
                return _printConfigTreeObj.DefaultCourier;
            }
            set
            {
                _printConfigTreeObj.DefaultCourier = value;
                // Raising the flag together with the value is what makes DefaultCourierSupported
                // return true. Assigning the value alone would leave the setting reported as
                // unsupported.
                _printConfigTreeObj.DefaultCourierSpecified = true;
            }
        }

        public DefaultPDLInterpreterOrientation DefaultPDLInterpreterOrientation
        {
            get
            {
                return _printConfigTreeObj.DefaultPDLInterpreterOrientation;
            }
            set
            {
                _printConfigTreeObj.DefaultPDLInterpreterOrientation = value;
                _printConfigTreeObj.DefaultPDLInterpreterOrientationSpecified = true;
            }
        }

        /// <summary>
        /// The getter returns the stored number whether or not DefaultPrintCopiesSpecified is true,
        /// so an unset value cannot be told from a set one through this property.
        /// </summary>
        public int DefaultPrintCopies
        {
            get
            {
                return _printConfigTreeObj.DefaultPrintCopies;
            }
            set
            {
                _printConfigTreeObj.DefaultPrintCopies = value;
                _printConfigTreeObj.DefaultPrintCopiesSpecified = true;
            }
        }

        /// <summary>
        /// The getter passes printOptionAutoContinue and the tree's current EnabledFeatures array
        /// to GetSupportedEnabledFeature and returns its answer. The setter adds or removes the
        /// same feature through the base helper. The getter inspects the tree array while the
        /// setter goes through the base. In this class the tree array is reassigned directly only
        /// in HandleEnabledFeatures. The other PrintOption properties and
        /// PrintPostscriptErrorsEnabled repeat this pattern with their own ProductFeatures value.
        /// </summary>
        public virtual bool PrintOptionAutoContinueEnabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printOptionAutoContinue, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printOptionAutoContinue);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printOptionAutoContinue);
                }
            }
        }

        /// <summary>
        /// Virtual like the other options, so a derived helper can replace the feature-array
        /// lookup. PrintConfigDynHelper2 replaces this one with a constant false.
        /// </summary>
        public virtual bool PrintOptionCloneEnabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printOptionClone, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printOptionClone);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printOptionClone);
                }
            }
        }

        public virtual bool PrintOptionCollationEnabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printOptionCollation, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printOptionCollation);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printOptionCollation);
                }
            }
        }

        public virtual bool PrintOptionEconomodeEnabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printOptionEconomode, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printOptionEconomode);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printOptionEconomode);
                }
            }
        }

        public virtual bool PrintOptionFastFirstPageOutEnabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printOptionFastFirstPageOut, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printOptionFastFirstPageOut);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printOptionFastFirstPageOut);
                }
            }
        }

        public virtual bool PrintOptionFitToPageEnabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printOptionFitToPage, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printOptionFitToPage);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printOptionFitToPage);
                }
            }
        }

        public virtual bool PrintOptionPclLineTerminationEnabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printOptionPclLineTermination, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printOptionPclLineTermination);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printOptionPclLineTermination);
                }
            }
        }

        public virtual bool PrintOptionWideA4Enabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printOptionWideA4, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printOptionWideA4);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printOptionWideA4);
                }
            }
        }

        /// <summary>
        /// Same feature-array pattern. The feature value here is printPostscriptErrors, without the
        /// printOption prefix used by the properties above.
        /// </summary>
        public virtual bool PrintPostscriptErrorsEnabled
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.printPostscriptErrors, _printConfigTreeObj.EnabledFeatures))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.printPostscriptErrors);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.printPostscriptErrors);
                }
            }
        }

        /// <summary>
        /// The getter returns the tree's array as it is now. The setter hands the new array to
        /// SetEnabledFeatures instead of writing the tree. The tree array is next assigned from
        /// GetEnabledFeatures when PrepareXmlData runs HandleEnabledFeatures.
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get
            {
                return _printConfigTreeObj.EnabledFeatures;
            }
            set
            {
                SetEnabledFeatures(value);
            }
        }

        /// <summary>
        /// Like DefaultCourierSupported, this reflects the Specified flag, which the JamRecovery
        /// setter raises.
        /// </summary>
        public bool JamRecoverySupported
        {
            get
            {
                return _printConfigTreeObj.JamRecoverySpecified;
            }
        }

        public JamRecovery JamRecovery
        {
            get { return _printConfigTreeObj.JamRecovery; }
            set
            {
                _printConfigTreeObj.JamRecovery = value;
                _printConfigTreeObj.JamRecoverySpecified = true;
            }
        }

        public int PCL5DefaultLinesPerPage
        {
            get
            {
                // PCL5 is read without a null check, so PCL5 must already exist before any PCL5
                // getter is used. Only the setters create it on demand.
                return _printConfigTreeObj.PCL5.DefaultLinesPerPage;
            }
            set
            {
                // An empty PCL5Type is created on first write so this and later PCL5 accesses find
                // it. Its other fields keep whatever values a new PCL5Type starts with.
                if (_printConfigTreeObj.PCL5 == null)
                {
                    _printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                _printConfigTreeObj.PCL5.DefaultLinesPerPage = value;
                // Only the numeric PCL5 values carry Specified flags. The font height, font source
                // and symbol set setters below raise none.
                _printConfigTreeObj.PCL5.DefaultLinesPerPageSpecified = true;
            }
        }

        public string PCL5DefaultPCLFontHeight
        {
            get
            {
                return _printConfigTreeObj.PCL5.DefaultPCLFontHeight;
            }
            set
            {
                if (_printConfigTreeObj.PCL5 == null)
                {
                    _printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                // No flag is raised here, and the height is kept as a string rather than a number.
                _printConfigTreeObj.PCL5.DefaultPCLFontHeight = value;
            }
        }

        public int PCL5DefaultPCLFontNumber
        {
            get
            {
                return _printConfigTreeObj.PCL5.DefaultPCLFontNumber;
            }
            set
            {
                if (_printConfigTreeObj.PCL5 == null)
                {
                    _printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                _printConfigTreeObj.PCL5.DefaultPCLFontNumber = value;
                _printConfigTreeObj.PCL5.DefaultPCLFontNumberSpecified = true;
            }
        }

        public FontSource PCL5DefaultPCLFontSource
        {
            get
            {
                return _printConfigTreeObj.PCL5.DefaultPCLFontSource;
            }
            set
            {
                if (_printConfigTreeObj.PCL5 == null)
                {
                    _printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                _printConfigTreeObj.PCL5.DefaultPCLFontSource = value;
            }
        }

        public float PCL5DefaultPCLFontWidth
        {
            get
            {
                // Same precondition as the other PCL5 getters: PCL5 must be present.
                return _printConfigTreeObj.PCL5.DefaultPCLFontWidth;
            }
            set
            {
                if (_printConfigTreeObj.PCL5 == null)
                {
                    _printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                _printConfigTreeObj.PCL5.DefaultPCLFontWidth = value;
                _printConfigTreeObj.PCL5.DefaultPCLFontWidthSpecified = true;
            }
        }

        public string PCL5DefaultPDLInterpreterSymbolSet
        {
            get
            {
                return _printConfigTreeObj.PCL5.DefaultPDLInterpreterSymbolSet;
            }
            set
            {
                if (_printConfigTreeObj.PCL5 == null)
                {
                    _printConfigTreeObj.PCL5 = new PrintConfig.PCL5Type();
                }
                _printConfigTreeObj.PCL5.DefaultPDLInterpreterSymbolSet = value;
            }
        }

        public PrintConfig.PrintDensitySetting[] PrintDensitySettings
        {
            get
            {
                // Returns the whole PrintDensity array, which may hold more than the first element
                // that PrintDensitySetting exposes.
                return _printConfigTreeObj.PrintDensity;
            }
        }

        public PrintConfig.PrintDensitySetting PrintDensitySetting
        {
            get
            {
                // A null array yields null. A non-null array needs at least one element, because
                // index 0 is read without a length check.
                if (_printConfigTreeObj.PrintDensity == null)
                    return null;
                else
                    return _printConfigTreeObj.PrintDensity[0];
            }
            set
            {
                // A missing or empty array is replaced with a one-slot array so that index 0
                // exists. A longer existing array keeps its other elements and only slot 0 is
                // overwritten. For example, with three settings present, a write replaces the
                // first and leaves the other two untouched.
                if (_printConfigTreeObj.PrintDensity == null || _printConfigTreeObj.PrintDensity.Length == 0)
                {
                    _printConfigTreeObj.PrintDensity = new PrintConfig.PrintDensitySetting[1];
                }
                _printConfigTreeObj.PrintDensity.SetValue(value, 0);
            }
        }

        public Range PrintOutputScale
        {
            get
            {
                return _printConfigTreeObj.PrintOutputScale;
            }
        }

        /// <summary>
        /// Always false in this class. PrintConfigDynHelper2 overrides this and the
        /// ColorResolutionSetting pair below with checks on its own tree.
        /// </summary>
        public virtual bool ColorResolutionSettingSupported
        {
            get
            {
                return false;
            }
        }

        public virtual string ColorResolutionSetting
        {
            get
            {
                return null;
            }
            // Writes are discarded here, so setting a value and reading it back gives null.
            set { }
        }

        public bool ResolutionSettingSupported
        {
            get
            {
                // Supported only means the string is non-null. An empty string still counts as
                // supported.
                if (_printConfigTreeObj.ResolutionSetting == null)
                {
                    return false;
                }
                else
                    return true;
            }
        }

        public string ResolutionSetting
        {
            get
            {
                return _printConfigTreeObj.ResolutionSetting;
            }
            set
            {
                // Unlike the enum settings, no flag is raised. Assigning null makes
                // ResolutionSettingSupported return false again.
                _printConfigTreeObj.ResolutionSetting = value;
            }
        }

        public bool RETSettingSupported
        {
            get
            {
                return _printConfigTreeObj.RETSettingSpecified;
            }
        }

        public RETValues RETSetting
        {
            get
            {
                return _printConfigTreeObj.RETSetting;
            }
            set
            {
                _printConfigTreeObj.RETSetting = value;
                // Raising the flag is what RETSettingSupported reports, as with the other flagged
                // settings.
                _printConfigTreeObj.RETSettingSpecified = true;
            }
        }


        /// <summary>
        /// Puts all the EnabledFeatures back into the Print Configuration Object.
        /// Called by PrepareXmlData.  This basically
        /// writes the EnabledFeatures object back into the XML.
        /// </summary>
        private void HandleEnabledFeatures()
        {
            // The feature array is taken from the base helper, where the PrintOption setters and
            // SetEnabledFeatures send their changes.
            ProductFeatures[] featArray = GetEnabledFeatures();
            // A null result leaves the tree's existing EnabledFeatures untouched, so this step
            // never clears the array to null. An empty array is still written.
            if (featArray != null) // We may have generated a null array
            {
                _printConfigTreeObj.EnabledFeatures = featArray;
            }
        }
    }
}
