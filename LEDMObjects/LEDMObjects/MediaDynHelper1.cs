/*
 * Wraps a MediaDyn tree and exposes its print-mode entries, optimization feature flags,
 * transfer-belt voltage settings, margins and default media names as typed getters and setters
 * that edit the tree in place. Print-mode reads and writes share one private search, and the
 * setter parses device strings into the enum picked by a second private mapping before storing
 * them. Feature flags are read from the tree's ExtendedPrintModeOptimizeSettings. They are changed
 * through base-class helpers, and PrepareXmlData copies the base-class feature list back into that
 * container. Several setters create ExtendedPrintModeOptimizeSettings when it is missing, but the
 * transfer-belt getters expect it to exist already.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using Com.HP.HPXML.DD.LEDMObjects.Media;

    /// <summary>
    /// Its only field is the wrapped tree, so setters on this helper change the MediaDyn object
    /// passed to the constructor rather than any state of their own.
    /// </summary>
    public class MediaDynHelper1 : LedmHelper
    {
        /// <summary>
        /// Assigned only in the constructor and never checked for null, so with a null tree every
        /// member that dereferences it throws NullReferenceException.
        /// </summary>
        private MediaDyn _mediaTreeObj;

        public MediaDynHelper1(MediaDyn mediaTreeObj)
        {
            // No validation happens here; later calls use the tree exactly as given.
            _mediaTreeObj = mediaTreeObj;
        }

        /// <summary>
        /// Copies the feature list from the base class's GetEnabledFeatures into the tree. When
        /// that returns null, the tree is left untouched and any existing EnabledFeatures array
        /// stays as it was. Otherwise the optimize-settings container is created if needed and its
        /// array is replaced outright, not merged with the old one.
        /// </summary>
        public override void PrepareXmlData()
        {
            ProductFeatures[] enabledFeatures = GetEnabledFeatures();
            if (enabledFeatures != null)
            {
                // Created on demand so that the assignment below always has a container to write
                // into.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    ExtendedPrintModeOptimizeSettings setting = new ExtendedPrintModeOptimizeSettings();
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings = setting;
                }
                // The old array, if any, is dropped, so features present only in the tree and not
                // in the base-class list are lost here.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures = enabledFeatures;
            }
        }

        /// <summary>
        /// Returns the AutoDuplexMargins value as defined in MediaDyn XML
        /// </summary>
        public Margins AutoDuplexMargin
        {
            // Read straight from the tree; this helper substitutes no default when the tree has
            // none.
            get { return _mediaTreeObj.AutoDuplexMargin; }
        }

        /// <summary>
        /// Returns the value used by the printmode type specified, if one is defined.
        /// </summary>
        /// <param name="printModeType">
        /// printmode to search. This should be one of: 
        /// BasicPrintModeSetting, DuplexTransferPrintModeSetting, FusingPrintModeSetting, TonerPrintModeSetting, TransferPrintModeSetting
        /// </param>
        /// <param name="mediaType">
        /// LEDM Media Type
        /// </param>
        /// <returns>
        /// Returns the print mode value(which this object represents) used for the input print mode and media type.
        /// </returns>
        public string GetPrintModeSetting(ItemChoiceType printModeType, string mediaType)
        {
            // This method and SetPrintModeSetting locate entries through the same search, so a
            // value stored by the setter is found here under the same media type and print-mode
            // kind.
            PrintModeSetting printMode = GetInternalPrintModeSetting(printModeType, mediaType);
            if (printMode != null)
            {
                // Item holds whatever the setter or deserialization put there. For a value stored
                // by SetPrintModeSetting it is an enum, so ToString gives the member name: passing
                // the numeric string "2" to the setter reads back as the name of the member whose
                // value is 2, if one is defined.
                return printMode.Item.ToString();
            }

            // Null covers three cases: no matching entry, a missing container, and a kind outside
            // the five handled ones.
            return null;
        }

        /// <summary>
        /// Linear search that returns the first matching entry or null. Basic entries are matched
        /// on media type alone, while the four extended kinds share one array and are also told
        /// apart by ItemElementName. The comparison uses string.Equals, so media-type matching is
        /// exact, ordinal and case-sensitive.
        /// </summary>
        private PrintModeSetting GetInternalPrintModeSetting(ItemChoiceType printModeType, string mediaType)
        {
            switch (printModeType)
            {
                case ItemChoiceType.BasicPrintModeSetting:
                    // A missing BasicPrintModeSettings container yields null instead of an error.
                    if (_mediaTreeObj.BasicPrintModeSettings != null)
                    {
                        PrintModeSetting[] basicPrintModes = _mediaTreeObj.BasicPrintModeSettings.BasicPrintMode;
                        foreach (PrintModeSetting basicPrintMode in basicPrintModes)
                        {
                            // ItemElementName is not checked for basic entries. If two basic
                            // entries share a media type, the earlier one always wins and the
                            // later one is never returned.
                            if (basicPrintMode.MediaType.Equals(mediaType))
                            {
                                return basicPrintMode;
                            }
                        }
                    }
                    break;
                // Transfer, duplex transfer, fusing and toner entries are mixed together in
                // ExtendedPrintModeSettings.ExtendedPrintMode.
                case ItemChoiceType.DuplexTransferPrintModeSetting:
                case ItemChoiceType.FusingPrintModeSetting:
                case ItemChoiceType.TonerPrintModeSetting:
                case ItemChoiceType.TransferPrintModeSetting:
                    if (_mediaTreeObj.ExtendedPrintModeSettings != null)
                    {
                        PrintModeSetting[] extendedPrintModes = _mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode;
                        foreach (PrintModeSetting extendedPrintMode in extendedPrintModes)
                        {
                            // Both fields must match. Example: with entries (A, Fusing) and (A,
                            // Toner), a Toner request for media A skips the first entry because
                            // its ItemElementName differs and returns the second.
                            if (extendedPrintMode.MediaType.Equals(mediaType) && 
                                extendedPrintMode.ItemElementName == printModeType)
                            {
                                return extendedPrintMode;
                            }
                        }
                    }
                    break;
            }

            // Also reached for any ItemChoiceType other than the five cases above, since the
            // switch has no default.
            return null;
        }

        /// <summary>
        /// Sets the print mode internal value for input media type and print mode type
        /// </summary>
        /// <param name="printModeType">
        /// printmode to search. This should be one of: 
        /// BasicPrintModeSetting, DuplexTransferPrintModeSetting, FusingPrintModeSetting, TonerPrintModeSetting, TransferPrintModeSetting
        /// </param>
        /// <param name="mediaType"></param>
        /// <param name="deviceValue"></param>
        public void SetPrintModeSetting(ItemChoiceType printModeType, string mediaType, string deviceValue)
        {
            // Get the current value
            PrintModeSetting printMode = GetInternalPrintModeSetting(printModeType, mediaType);
            // An existing entry is updated in place, and its MediaType and ItemElementName keep
            // their values. Enum.Parse is case-sensitive. It throws ArgumentException for a name
            // that is not in the target enum and ArgumentNullException for null, and in both cases
            // the entry keeps its old Item.
            if (printMode != null)
            {
                // GetPrintModeType can throw NotSupportedException, but this path runs only when
                // an entry was found, which happens only for the five handled kinds.
                printMode.Item = Enum.Parse(GetPrintModeType(printModeType), deviceValue);
            }
            // if not found, create a new entry
            else
            {
                PrintModeSetting[] printModes;
                PrintModeSetting newPrintMode;

                // Not-found path. For a kind outside the five cases, this switch has no default,
                // so nothing is added and the call returns without error.
                switch (printModeType)
                {
                    case ItemChoiceType.BasicPrintModeSetting:
                        // Verify the array exists
                        if (_mediaTreeObj.BasicPrintModeSettings == null)
                        {
                            // With no container at all, a one-slot array is made. The placeholder
                            // in slot 0 is overwritten further down, because Length - 1 is 0 for
                            // that array.
                            _mediaTreeObj.BasicPrintModeSettings = new BasicPrintModeSettings();
                            _mediaTreeObj.BasicPrintModeSettings.BasicPrintMode = new PrintModeSetting[1];
                            _mediaTreeObj.BasicPrintModeSettings.BasicPrintMode[0] = new PrintModeSetting();
                        }
                        else
                        {
                            // A container whose array is null is treated as empty, so the growth
                            // below starts from zero entries.
                            if (_mediaTreeObj.BasicPrintModeSettings.BasicPrintMode == null)
                            {
                                _mediaTreeObj.BasicPrintModeSettings.BasicPrintMode = new PrintModeSetting[0];
                            }

                            // The array grows by one: the entries are copied into a temporary
                            // array, a larger array is allocated, and the entries are copied back,
                            // leaving the last slot empty. Example: three entries are copied out,
                            // a four-slot array is allocated, slots 0 to 2 are restored, and slot
                            // 3 waits for the new entry.
                            printModes = new PrintModeSetting[_mediaTreeObj.BasicPrintModeSettings.BasicPrintMode.Length];
                            Array.Copy(_mediaTreeObj.BasicPrintModeSettings.BasicPrintMode, printModes, _mediaTreeObj.BasicPrintModeSettings.BasicPrintMode.Length);

                            // Length on the right is read before the property is reassigned, so
                            // the new size is the old length plus one.
                            _mediaTreeObj.BasicPrintModeSettings.BasicPrintMode = new PrintModeSetting[_mediaTreeObj.BasicPrintModeSettings.BasicPrintMode.Length + 1];
                            Array.Copy(printModes, _mediaTreeObj.BasicPrintModeSettings.BasicPrintMode, printModes.Length);
                        }

                        // Create and add the new print mode
                        newPrintMode = new PrintModeSetting();
                        // The new entry stores the media type and kind that
                        // GetInternalPrintModeSetting compares, so the next get or set for the
                        // same pair finds this entry.
                        newPrintMode.MediaType = mediaType;
                        newPrintMode.Item = Enum.Parse(GetPrintModeType(printModeType), deviceValue); 
                        // Set on basic entries too, although basic lookups never read it.
                        newPrintMode.ItemElementName = printModeType;
                        // Added after every existing entry, so earlier entries keep their
                        // positions and their priority in the first-match search.
                        _mediaTreeObj.BasicPrintModeSettings.BasicPrintMode[_mediaTreeObj.BasicPrintModeSettings.BasicPrintMode.Length - 1] = newPrintMode;
                        break;
                    // The extended path does the same as the basic one, on
                    // ExtendedPrintModeSettings. Here ItemElementName is what later separates the
                    // four kinds during lookup.
                    case ItemChoiceType.DuplexTransferPrintModeSetting:
                    case ItemChoiceType.FusingPrintModeSetting:
                    case ItemChoiceType.TonerPrintModeSetting:
                    case ItemChoiceType.TransferPrintModeSetting:
                        // Verify the array exists
                        if (_mediaTreeObj.ExtendedPrintModeSettings == null)
                        {
                            // As in the basic case, slot 0 holds a placeholder until the new entry
                            // replaces it below.
                            _mediaTreeObj.ExtendedPrintModeSettings = new ExtendedPrintModeSettings();
                            _mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode = new PrintModeSetting[1];
                            _mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode[0] = new PrintModeSetting();
                        }
                        else
                        {
                            // A null array counts as empty, so the copy below handles zero
                            // entries.
                            if (_mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode == null)
                            {
                                _mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode = new PrintModeSetting[0];
                            }

                            printModes = new PrintModeSetting[_mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode.Length];
                            Array.Copy(_mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode, printModes, _mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode.Length);

                            // Grows by one, keeping the existing order; the new last slot is empty
                            // until the assignment below.
                            _mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode = new PrintModeSetting[_mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode.Length + 1];
                            Array.Copy(printModes, _mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode, printModes.Length);
                        }

                        // Create and add the new print mode
                        newPrintMode = new PrintModeSetting();
                        newPrintMode.MediaType = mediaType;
                        newPrintMode.Item = Enum.Parse(GetPrintModeType(printModeType), deviceValue); 
                        // Recorded so that a later request for a different kind on the same media
                        // type does not match this entry.
                        newPrintMode.ItemElementName = printModeType;
                        // Example: starting with no extended container, a Toner set for media A
                        // leaves a one-element array. A later Fusing set for A does not match that
                        // entry, so the array grows to two.
                        _mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode[_mediaTreeObj.ExtendedPrintModeSettings.ExtendedPrintMode.Length - 1] = newPrintMode;
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a print-mode kind to the enum type Enum.Parse must use for its value. Duplex
        /// transfer and transfer both map to TransferPrintModeSetting, so the two kinds accept the
        /// same device strings.
        /// </summary>
        private Type GetPrintModeType(ItemChoiceType itemChoice)
        {
            switch (itemChoice)
            {
                case ItemChoiceType.BasicPrintModeSetting:
                    return typeof(BasicPrintModeSetting);
                case ItemChoiceType.DuplexTransferPrintModeSetting:
                    return typeof(TransferPrintModeSetting);
                case ItemChoiceType.TransferPrintModeSetting:
                    return typeof(TransferPrintModeSetting);
                case ItemChoiceType.FusingPrintModeSetting:
                    return typeof(FusingPrintModeSetting);
                case ItemChoiceType.TonerPrintModeSetting:
                    return typeof(TonerPrintModeSetting);
                default:
                    // Neither caller in this class reaches this throw, since both call here only
                    // for the five handled kinds.
                    throw new NotSupportedException(string.Format("hpLedmMediaDyn.GetPrintModeType(): type {0} not supported", itemChoice.ToString()));
            }
        }

        /// <summary>
        /// Tells if registration optimize is enabled for the current media type
        /// </summary>
        public virtual bool RegistrationOptimizeEnabled
        {
            // Returns true only when the optimize-settings container exists and
            // GetSupportedEnabledFeature finds registrationOptimize in its EnabledFeatures. A
            // missing container reads as false rather than throwing.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.registrationOptimize, _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            // The setter does not write _mediaTreeObj itself. It delegates to AddEnabledFeature or
            // RemoveEnabledFeature, and the getter sees the change only through whatever those
            // helpers or PrepareXmlData write back into the tree.
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.registrationOptimize);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.registrationOptimize);
                }
            }
        }
        
        /// <summary>
        /// Tells if jam reduction optimize is enabled for the current media type
        /// </summary>
        public virtual bool JamReductionOptimizeEnabled
        {
            // Same two-step check as above, on the jamReductionOptimize flag.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.jamReductionOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            // True adds jamReductionOptimize and false removes it, both through the base-class
            // helpers.
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.jamReductionOptimize);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.jamReductionOptimize);
                }
            }
        }
        
        /// <summary>
        /// Tells if extra drum cleaning optimize is enabled for the current media type
        /// </summary>
        public virtual bool ExtraDrumCleaningEnabled
        {
            // Reads extraDrumCleaning, a separate flag from lowCoverageDrumCleaningOptimization
            // used by LowCoverageDrumCleaningOptimizationEnabled.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.extraDrumCleaning,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.extraDrumCleaning);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.extraDrumCleaning);
                }
            }
        }
        
        /// <summary>
        /// Tells if CaCO3 mode is enabled for the current media type
        /// </summary>
        public virtual bool CaCO3PaperOptimizationEnabled
        {
            // Reads CaCO3PaperOptimization, the one flag in this group whose name starts with an
            // upper-case letter.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.CaCO3PaperOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.CaCO3PaperOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.CaCO3PaperOptimization);
                }
            }
        }
        
        /// <summary>
        /// Tells if thin transparency optimization is enabled for the current media type
        /// </summary>
        public virtual bool ThinTransparencyOptimizationEnabled
        {
            // Reads thinTransparencyOptimization; humidTransparencyOptimization is a separate flag
            // with its own property.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.thinTransparencyOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.thinTransparencyOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.thinTransparencyOptimization);
                }
            }
        }
        
        /// <summary>
        /// Tells if humid gloss film optimization is enabled for the current media type
        /// </summary>
        public virtual bool HumidGlossFilmOptimizationEnabled
        {
            // Reads humidGlossFilmOptimization; false whenever the optimize container is absent.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.humidGlossFilmOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.humidGlossFilmOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.humidGlossFilmOptimization);
                }
            }
        }

        /// <summary>
        /// Tells if humid transparency optimization is enabled for the current media type
        /// </summary>
        public virtual bool HumidTransparencyOptimizationEnabled
        {
            // Reads humidTransparencyOptimization from the tree's EnabledFeatures.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.humidTransparencyOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.humidTransparencyOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.humidTransparencyOptimization);
                }
            }
        }
        
        /// <summary>
        /// Tells if envelope wrinkle reduction optimization is enabled for the current media type
        /// </summary>
        public virtual bool EnvelopeWrinkleReductionEnabled
        {
            // Reads envelopeWrinkleReduction; the setter below adds or removes only that flag.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.envelopeWrinkleReduction,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.envelopeWrinkleReduction);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.envelopeWrinkleReduction);
                }
            }
        }

        /// <summary>
        /// Tells if background toner optimization is enabled for the current media type
        /// </summary>
        public virtual bool BackgroundTonerEnabled
        {
            // Reads the backgroundToner flag, which is a different flag from the one behind
            // BackgroundFineStreakReductionEnabled.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.backgroundToner,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.backgroundToner);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.backgroundToner);
                }
            }
        }
        
        /// <summary>
        /// Tells if background fine streak reduction optimization is enabled for the current media type
        /// </summary>
        public virtual bool BackgroundFineStreakReductionEnabled
        {
            // This property is backed by the backgroundTonerMoreOptimize flag, not by one named
            // after fine streak reduction.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize);
                }
            }
        }
        
        /// <summary>
        /// Tells if color registration optimization is enabled for the current media type
        /// </summary>
        public virtual bool ColorRegistrationOptimizationEnabled
        {
            // Reads colorRegistrationOptimization, which is separate from registrationOptimize
            // used by RegistrationOptimizeEnabled.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.colorRegistrationOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.colorRegistrationOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.colorRegistrationOptimization);
                }
            }
        }
        
        /// <summary>
        /// Tells if drum banding is enabled for the current media type
        /// </summary>
        public virtual bool DrumBandingEnabled
        {
            // Reads drumBanding; monochromeBandingReduction is a different flag with its own
            // property.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.drumBanding,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.drumBanding);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.drumBanding);
                }
            }
        }
       
        /// <summary>
        /// Tells if Re-transfer optimization is enabled for the current media type
        /// </summary>
        public virtual bool ReTransferOptimizeEnabled
        {
            // Reads reTransferOptimize from the tree's EnabledFeatures.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.reTransferOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.reTransferOptimize);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.reTransferOptimize);
                }
            }
        }      

        /// <summary>
        /// Tells if tray 1 contamination reduction optimization is enabled for the current media type
        /// </summary>
        public virtual bool Tray1ContaminationReductionEnabled
        {
            // Backed by the tray1Optimize flag.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.tray1Optimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.tray1Optimize);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.tray1Optimize);
                }
            }
        }

        /// <summary>
        /// Tells if gloss stability optimization is enabled for the current media type
        /// </summary>
        public virtual bool GlossStabilityOptimizationEnabled
        {
            // Reads glossStabilityOptimization; false when the optimize container is missing.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.glossStabilityOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.glossStabilityOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.glossStabilityOptimization);
                }
            }
        }

        /// <summary>
        /// Tells if low line voltage optimization is enabled for the current media type
        /// </summary>
        public virtual bool LowLineVoltageOptimizationEnabled
        {
            // Reads lowLineVoltageOptimization from the tree's EnabledFeatures.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.lowLineVoltageOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.lowLineVoltageOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.lowLineVoltageOptimization);
                }
            }
        }

        /// <summary>
        /// Tells if Low temperature environment optimization is enabled for the current media type
        /// </summary>
        public virtual bool LowTemperatureEnvironmentOptimizationEnabled
        {
            // Reads lowTemperatureEnvironmentOptimization; the setter below adds or removes only
            // that flag.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization);
                }
            }
        }

        /// <summary>
        /// Tells if light paper wrap jam reduction is enabled for the current media type
        /// </summary>
        public virtual bool LightPaperWrapJamReductionEnabled
        {
            // Reads lightPaperWrapJamReduction, which is separate from both jamReductionOptimize
            // and the gloss-paper wrap flag.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.lightPaperWrapJamReduction,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.lightPaperWrapJamReduction);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.lightPaperWrapJamReduction);
                }
            }
        }

        /// <summary>
        /// Tells if gloss paper or transparency wrap jam reduction is enabled for the current media type
        /// </summary>
        public virtual bool GlossPaperOrTransparencyWrapJamReductionEnabled
        {
            // Reads glossPaperOrTransparencyWrapJamReduction from the tree's EnabledFeatures.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction);
                }
            }
        }

        /// <summary>
        /// Tells if Low Coverage DrumCleaning Optimization is enabled for the current media type
        /// </summary>
        public virtual bool LowCoverageDrumCleaningOptimizationEnabled
        {
            // Reads lowCoverageDrumCleaningOptimization, which is independent of
            // extraDrumCleaning.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization);
                }
            }
        }
        
        /// <summary>
        /// Tells if Monochrome Banding Reduction is enabled for the current media type
        /// </summary>
        public virtual bool MonochromeBandingReductionEnabled
        {
            // Reads monochromeBandingReduction; false when the optimize container is absent.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.monochromeBandingReduction,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.monochromeBandingReduction);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.monochromeBandingReduction);
                }
            }
        }
        
        /// <summary>
        /// Tells if Transfer Mottle Reduction adjustment is enabled for the current media type
        /// </summary>
        public virtual bool TransferMottleReductionEnabled
        {
            // Reads transferMottleReduction from the tree's EnabledFeatures.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.transferMottleReduction,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.transferMottleReduction);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.transferMottleReduction);
                }
            }
        }
        
        /// <summary>
        /// Tells if Duplex Condensation Reduction is enabled for the current media type
        /// </summary>
        public virtual bool DuplexCondensationReductionEnabled
        {
            // Reads duplexCondensationReduction; the setter below adds or removes only that flag.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.duplexCondensationReduction,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.duplexCondensationReduction);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.duplexCondensationReduction);
                }
            }
        }
        
        /// <summary>
        /// Tells if high Coverage Continuous Printing Optimization is enabled for the current media type
        /// </summary>
        public virtual bool HighCoverageContinuousPrintingOptimizationEnabled
        {
            // Reads highCoverageContinuousPrintingOptimization, the last of the feature flags
            // exposed here.
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                if (value)
                {
                    AddEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization);
                }
                else
                {
                    RemoveEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization);
                }
            }
        }

        /// <summary>
        /// Gets/sets the enabled product features configuration
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            // Returns the array the tree holds, or null when no container exists. The setter
            // passes the whole array to the base-class SetEnabledFeatures instead of writing the
            // tree.
            get { return _mediaTreeObj.ExtendedPrintModeOptimizeSettings != null ? _mediaTreeObj.ExtendedPrintModeOptimizeSettings.EnabledFeatures : null; }
            set { SetEnabledFeatures(value); }
        }

        /// <summary>
        /// Gets/sets the transfer belt cleaning print mode setting object
        /// </summary>
        public virtual TransferBeltCleaningPrintModeSetting TransferBeltCleaningPrintModeSetting
        {
            // Requires ExtendedPrintModeOptimizeSettings to exist. Unlike the feature getters,
            // this getter does not test for null, so reading it on a tree without the container
            // throws NullReferenceException.
            get { return _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaning; }
            set 
            {
                // Setting creates the container if it is missing, so a set followed by a get works
                // even on a fresh tree.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    ExtendedPrintModeOptimizeSettings setting = new ExtendedPrintModeOptimizeSettings();
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings = setting;
                }
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaning = value;
                // The paired Specified flag is set on every assignment, including null, and
                // nothing in this class clears it again.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaningSpecified = true;
            }
        }

        /// <summary>
        /// Gets/sets the transfer belt cleaning voltage print mode setting object
        /// </summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltCleaningVoltagePrintModeSetting
        {
            // The same precondition as TransferBeltCleaningPrintModeSetting applies: the container
            // must already exist before this getter is read.
            get { return _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaningVoltage; }
            set 
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    ExtendedPrintModeOptimizeSettings setting = new ExtendedPrintModeOptimizeSettings();
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings = setting;
                }
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaningVoltage = value;
                // Marks the voltage setting as present; it stays marked after any later
                // assignment.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltCleaningVoltageSpecified = true;
            }
        }

        /// <summary>
        /// Gets/sets the cyan setting for transfer belt
        /// </summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltVoltageC
        {
            // Cyan voltage; reading it needs the container, and writing it creates the container.
            get { return _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageC; }
            set 
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    ExtendedPrintModeOptimizeSettings setting = new ExtendedPrintModeOptimizeSettings();
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings = setting;
                }
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageC = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageCSpecified = true;
            }
        }

        /// <summary>
        /// Gets/sets the black setting for transfer belt
        /// </summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltVoltageK
        {
            // Black voltage; same create-on-set and Specified handling as the cyan setting.
            get { return _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageK; }
            set 
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    ExtendedPrintModeOptimizeSettings setting = new ExtendedPrintModeOptimizeSettings();
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings = setting;
                }
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageK = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageKSpecified = true;
            }
        }

        /// <summary>
        /// Gets/sets the magnenta setting for transfer belt
        /// </summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltVoltageM
        {
            // Magenta voltage; the getter throws on a tree without the optimize container.
            get { return _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageM; }
            set 
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    ExtendedPrintModeOptimizeSettings setting = new ExtendedPrintModeOptimizeSettings();
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings = setting;
                }
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageM = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageMSpecified = true;
            }
        }

        /// <summary>
        /// Gets/sets the yellow setting for transfer belt
        /// </summary>
        public virtual TransferBeltVoltagePrintModeSetting TransferBeltVoltageY
        {
            // Yellow voltage; setting it also sets TransferBeltVoltageYSpecified to true.
            get { return _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageY; }
            set 
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings == null)
                {
                    ExtendedPrintModeOptimizeSettings setting = new ExtendedPrintModeOptimizeSettings();
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings = setting;
                }
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageY = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings.TransferBeltVoltageYSpecified = true;
            }
        }

        /// <summary>
        /// Gets/sets the default Media size for this MediaDyn file
        /// </summary>
        public string DefaultMediaSizeName
        {
            // Passes straight through to the tree's MediaSizeName, and this helper stores any
            // string, including null, as given.
            get { return _mediaTreeObj.MediaSizeName; }
            set { _mediaTreeObj.MediaSizeName = value; }
        }

        /// <summary>
        /// Gets/sets the default media type for this MediaDynObject
        /// </summary>
        public string DefaultMediaTypeName
        {
            // This is the tree-level MediaType, not the per-entry MediaType that print-mode
            // lookups compare against.
            get { return _mediaTreeObj.MediaType; }
            set { _mediaTreeObj.MediaType = value; }
        }

        /// <summary>
        /// Gets the minimalized media margin
        /// </summary>
        public Margins MinimalizedMargin
        {
            // Read-only here; this helper offers no setter for it.
            get { return _mediaTreeObj.MinimalizedMargin; }
        }

        /// <summary>
        /// Gets the oversprayValue which is the distance between the paper edge and the printable area.
        /// </summary>
        public Margins OversprayValue
        {
            // Read-only pass-through, with no default when the tree lacks a value.
            get { return _mediaTreeObj.OversprayValue; }
        }

        /// <summary>
        /// Gets the printable area size constraints
        /// </summary>
        public Margins PrintableAreaMargin
        {
            // Read-only, like the other Margins properties.
            get { return _mediaTreeObj.PrintableAreaMargin; }
        }
    }
}
