/*
 * Extends the print-config helper for a PrintConfigDyn2 tree, which holds dedicated fields for the
 * print options that the base helper keeps in the enabled-feature array. Each overridden boolean
 * getter returns true only when the field's Specified flag is true and the field holds its on,
 * enabled or collated value. Each setter writes the value and raises the flag. These overrides
 * never touch EnabledFeatures, although the inherited PrepareXmlData still writes that array.
 * Clone is fixed at false, and colour resolution becomes a real setting.
 */
using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class PrintConfigDynHelper2 : PrintConfigDynHelper1
    {
        /// <summary>
        /// Reference to the PrintConfigDyn2 object Tree that this Helper wraps
        /// </summary>
        PrintConfig.PrintConfigDyn2 _printConfigTreeObj = null;

        /// <summary>
        /// The constructor for the PrintConfigDynHelper2 class
        /// </summary>
        /// <param name="printConfigTreeObj">Reference to the PrintConfigDyn2 object
        /// inside the GeneratedConfigurationDyn12 object graph</param>
        public PrintConfigDynHelper2(PrintConfig.PrintConfigDyn2 printConfigTreeObj)
            : base(printConfigTreeObj)
        {
            // The same object is passed to the base constructor, so this typed field and the
            // base's field refer to one tree. The separate field reaches PrintConfigDyn2-only
            // members without casting.
            _printConfigTreeObj = printConfigTreeObj;
        }

        public override bool PrintOptionCloneEnabled
        {
            // Reads always give false and writes are ignored, so this helper never adds
            // printOptionClone to the enabled features through this property.
            get { return false; }
            set { }
        }

        public override bool ColorResolutionSettingSupported
        {
            get
            {
                // Supported only means the tree's ColorResolutionSetting is non-null. An empty
                // string counts as supported.
                if (_printConfigTreeObj.ColorResolutionSetting == null)
                {
                    return false;
                }
                else
                    return true;
            }
        }

        public override string ColorResolutionSetting
        {
            get
            {
                return _printConfigTreeObj.ColorResolutionSetting;
            }
            set
            {
                _printConfigTreeObj.ColorResolutionSetting = value;
            }
        }

        /// <summary>
        /// The AutoContinue field replaces the feature-array lookup. If the flag is unset, the
        /// property reads false even when AutoContinue holds on.
        /// </summary>
        public override bool PrintOptionAutoContinueEnabled
        {
            get
            {
                if ((_printConfigTreeObj.AutoContinueSpecified == true) &&
                    ((_printConfigTreeObj.AutoContinue == OnOff.on)))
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
                    _printConfigTreeObj.AutoContinue = OnOff.on;
                }
                else
                {
                    _printConfigTreeObj.AutoContinue = OnOff.off;
                }
                // The flag is raised for both on and off, so after any write the getter reports
                // the stored value.
                _printConfigTreeObj.AutoContinueSpecified = true;
            }
        }

        public override bool PrintOptionCollationEnabled
        {
            get
            {
                // Uncollated and an unset flag both read as false. Only Collated with the flag
                // raised reads as true.
                if ((_printConfigTreeObj.SheetCollateSpecified == true) &&
                    ((_printConfigTreeObj.SheetCollate == SheetCollateWKV.Collated)))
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
                    _printConfigTreeObj.SheetCollate = SheetCollateWKV.Collated;
                }
                else
                {
                    _printConfigTreeObj.SheetCollate = SheetCollateWKV.Uncollated;
                }
                _printConfigTreeObj.SheetCollateSpecified = true;
            }
        }

        public override bool PrintOptionEconomodeEnabled
        {
            get
            {
                if ((_printConfigTreeObj.EconoModeSpecified == true) &&
                    (_printConfigTreeObj.EconoMode))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                // EconoMode is a plain bool, so the value is stored directly without mapping to an
                // enum.
                _printConfigTreeObj.EconoMode = value;
                _printConfigTreeObj.EconoModeSpecified = true;
            }
        }

        public override bool PrintOptionFastFirstPageOutEnabled
        {
            get
            {
                if ((_printConfigTreeObj.FastFirstPageOutSpecified == true) &&
                    (_printConfigTreeObj.FastFirstPageOut == EnableDisable.enabled))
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
                    _printConfigTreeObj.FastFirstPageOut = EnableDisable.enabled;
                }
                else
                {
                    _printConfigTreeObj.FastFirstPageOut = EnableDisable.disabled;
                }
                _printConfigTreeObj.FastFirstPageOutSpecified = true;
            }
        }

        /// <summary>
        /// FitToPage has no Specified flag. Whether the PrintOptionFitToPage object exists plays
        /// that role, so a null object reads as false.
        /// </summary>
        public override bool PrintOptionFitToPageEnabled
        {
            get
            {
                if ((_printConfigTreeObj.PrintOptionFitToPage != null) &&
                    (_printConfigTreeObj.PrintOptionFitToPage.FitToPage == EnableDisable.enabled))
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                // The wrapper object is created on first write, even when writing false. After
                // that the element is present with FitToPage disabled.
                if (_printConfigTreeObj.PrintOptionFitToPage == null)
                {
                    _printConfigTreeObj.PrintOptionFitToPage = new PrintConfig.PrintOptionFitToPage();
                }
                if (value)
                {
                    _printConfigTreeObj.PrintOptionFitToPage.FitToPage=EnableDisable.enabled;
                }
                else
                {
                    _printConfigTreeObj.PrintOptionFitToPage.FitToPage=EnableDisable.disabled;
                }
            }
        }

        public override bool PrintOptionPclLineTerminationEnabled
        {
            get
            {
                if ((_printConfigTreeObj.PclLineTerminationSpecified == true) &&
                    (_printConfigTreeObj.PclLineTermination == EnableDisable.enabled))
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
                    _printConfigTreeObj.PclLineTermination = EnableDisable.enabled;
                }
                else
                {
                    _printConfigTreeObj.PclLineTermination = EnableDisable.disabled;
                }
                _printConfigTreeObj.PclLineTerminationSpecified = true;
            }
        }

        public override bool PrintOptionWideA4Enabled
        {
            get
            {
                // Same flag-and-value test as FastFirstPageOut and PclLineTermination, using the
                // EnableDisable values.
                if ((_printConfigTreeObj.WideA4Specified == true) && (_printConfigTreeObj.WideA4 == EnableDisable.enabled))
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
                    _printConfigTreeObj.WideA4 = EnableDisable.enabled;
                }
                else
                {
                    _printConfigTreeObj.WideA4 = EnableDisable.disabled;
                }
                _printConfigTreeObj.WideA4Specified = true;
            }
        }

        public override bool PrintPostscriptErrorsEnabled
        {
            get
            {
                // Uses the OnOff type like AutoContinue, and on is the only value that reads as
                // true.
                if ((_printConfigTreeObj.PrintPostscriptErrorsSpecified == true) &&
                    (_printConfigTreeObj.PrintPostscriptErrors == OnOff.on))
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
                    _printConfigTreeObj.PrintPostscriptErrors = OnOff.on;
                }
                else
                {
                    _printConfigTreeObj.PrintPostscriptErrors = OnOff.off;
                }
                _printConfigTreeObj.PrintPostscriptErrorsSpecified = true;
            }
        }

    }
}
