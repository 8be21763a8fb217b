/*
 * Answers capability questions about a media-capability tree: which media types and sizes are
 * listed, which print-mode settings exist for each media type, which optimization features are
 * enabled, and what ranges the margin and overspray values allow. MediaCapHelper1 keeps the
 * MediaCap it is given and reads it again on every call rather than caching results. Range lookups
 * go through the inherited GetRange, and feature flags go through the inherited
 * GetSupportedEnabledFeature. MediaCapHelper2 takes a MediaCap2, hands the same object to the base
 * constructor, and overrides every virtual member to read ExtendedPrintModeOptimizeSettingsCap2 in
 * place of ExtendedPrintModeOptimizeSettingsCap. The remaining members are the margin ranges,
 * media lists, reset URLs and extended print-mode settings. These still read the base view of that
 * same object.
 */
using System;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.Media;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Read-only view over a MediaCap tree. Non-virtual members read media lists, print-mode
    /// settings and range elements. Virtual members read the optimize-settings branch, so a
    /// subclass can point them at a different branch while the rest stays shared.
    /// </summary>
    public class MediaCapHelper1  : LedmHelper
    {
	/// <summary>
	/// The tree every member reads. It is set once in the constructor and never reassigned, so all
	/// answers reflect its current contents at call time.
	/// </summary>
	private Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap _mediaTreeObj;


	/// <summary>
	/// There is no null check here. A null tree is accepted, and the first member that touches it
	/// then throws NullReferenceException.
	/// </summary>
	public MediaCapHelper1(Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap mediaTreeObj)
        {
            _mediaTreeObj = mediaTreeObj;
        }

        /// <summary>
        /// Reports whether MediaType appears in the extended print-mode paper type list, the same
        /// array ExtendedPrintModePaperTypesSupport returns. The search is a linear scan that stops
        /// at the first match.
        /// </summary>
        public bool ExtendedMediaTypeSupported(string MediaType)
        {
            // Both levels must be present before the loop reads the MediaType array. If either is
            // missing, the method answers false instead of throwing. The MediaType array itself is
            // not checked, so a null array would throw in the foreach.
            if (_mediaTreeObj.ExtendedPrintModeSettingsCap != null &&
                _mediaTreeObj.ExtendedPrintModeSettingsCap.ExtendedPrintModePaperTypesSupport != null)
            {
                foreach (string mediaType in _mediaTreeObj.ExtendedPrintModeSettingsCap.ExtendedPrintModePaperTypesSupport.MediaType)
                {
                    // string.Equals here is ordinal and case-sensitive, so "Plain" does not match
                    // "plain". A null argument never matches, while a null element in the list
                    // throws because Equals is called on it.
                    if (mediaType.Equals(MediaType))
                        return true;
                }
            }

            // Reached when a container is missing, when the list is empty, or when no entry
            // matches.
            return false;
        }

        /// <summary>
        /// Each margin and overspray range property passes one element of the tree to the inherited
        /// GetRange and returns its Hashtable unchanged. The keys and the handling of a missing
        /// element are therefore whatever GetRange defines. This group covers the four auto-duplex
        /// margins.
        /// </summary>
        public Hashtable AutoDuplexMarginBottomRange
        {
            get
            {
                return GetRange(_mediaTreeObj.AutoDuplexMarginBottom);
            }
        }
        
        public Hashtable AutoDuplexMarginLeftRange
        {
            get
            {
                return GetRange(_mediaTreeObj.AutoDuplexMarginLeft);
            }
        }
                   
        public Hashtable AutoDuplexMarginRightRange
        {
            get
            {
                return GetRange(_mediaTreeObj.AutoDuplexMarginRight);
            }
        }

        public Hashtable AutoDuplexMarginTopRange
        {
            get
            {
                return GetRange(_mediaTreeObj.AutoDuplexMarginTop);
            }
        }


        /// <summary>
        /// Looks up the basic print-mode settings for one media type by scanning
        /// BasicPrintModeSettingsSupport in document order.
        /// </summary>
        public BasicPrintModeSetting[] BasicPrintModeSettings(string mediaType)
        {
            // Requires BasicPrintModeSettingsCap and its BasicPrintModeSettingsSupport array to be
            // non-null, because neither is checked before the loop dereferences them.
            foreach (Com.HP.HPXML.DD.LEDMObjects.Media.BasicPrintModeSettingsSupport basicPrintModeSettings in _mediaTreeObj.BasicPrintModeSettingsCap.BasicPrintModeSettingsSupport)
            {
                // The first entry whose MediaType equals the argument wins. For entries "plain",
                // "bond", "plain", a query for "plain" returns the first entry's array and never
                // reaches the third. Matching is ordinal and case-sensitive, and an entry with a
                // null MediaType throws.
                if (basicPrintModeSettings.MediaType.Equals(mediaType))
                {
                    return basicPrintModeSettings.BasicPrintModeSetting;
                }
            }
            // Null here means no entry matched. A matching entry can also return null if its own
            // BasicPrintModeSetting array is null, so null alone does not prove the type is
            // absent.
            return null;
        }

        /// <summary>
        /// Exposes the per-media-type entries that BasicPrintModeSettings searches. It has no null
        /// guard, so it requires BasicPrintModeSettingsCap to be present.
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.Media.BasicPrintModeSettingsSupport[] BasicPrintModePaperTypesSupport
        {
            get
            {
                return _mediaTreeObj.BasicPrintModeSettingsCap.BasicPrintModeSettingsSupport;
            }
        }

        /// <summary>
        /// Returns one of the four extended print-mode setting arrays, chosen by an ItemChoiceType
        /// value. The return type is Array because the four arrays have different element types, so
        /// callers must cast to the matching type.
        /// </summary>
        public Array ExtendedPrintModeSettings(ItemChoiceType printModeType)
        {
            // No level is null-checked, so the selected case needs both
            // ExtendedPrintModeSettingsCap and that case's support element to be present. The
            // typed properties further down give the same arrays but return null instead of
            // throwing. For example, ItemChoiceType.FusingPrintModeSetting yields the same array
            // as FusingPrintModeSettingsSupport whenever both levels exist.
            switch (printModeType)
            {
		// The duplex-transfer array holds TransferPrintModeSetting elements, the same element type
		// as the TransferPrintModeSetting case below.
		case ItemChoiceType.DuplexTransferPrintModeSetting:
		    return _mediaTreeObj.ExtendedPrintModeSettingsCap.DuplexTransferPrintModeSettingsSupport.DuplexTransferPrintModeSetting;
                case ItemChoiceType.FusingPrintModeSetting:
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.FusingPrintModeSettingsSupport.FusingPrintModeSetting;
                case ItemChoiceType.TonerPrintModeSetting:
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.TonerPrintModeSettingsSupport.TonerPrintModeSetting;
                case ItemChoiceType.TransferPrintModeSetting:
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.TransferPrintModeSettingsSupport.TransferPrintModeSetting;
            }

            // Any ItemChoiceType value other than the four handled above falls through to null.
            return null;
        }

       
        /// <summary>
        /// Each feature flag asks the inherited GetSupportedEnabledFeature whether a given
        /// ProductFeatures value is enabled in the optimize cap's SupportedFeatures. The flags are
        /// virtual so that MediaCapHelper2 can answer from its Cap2 branch instead.
        /// </summary>
        public virtual bool RegistrationOptimizeSupported
        {
            get
            {
                // With this guard, a tree without an optimize-settings cap reports the feature as
                // unsupported instead of throwing. The guarded flags are registration, jam
                // reduction, extra drum cleaning, background toner, fine streak, re-transfer and
                // tray 1.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.registrationOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public virtual bool JamReductionOptimizeSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.jamReductionOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public virtual bool ExtraDrumCleaningSupported
        {
            get
            {
                // The && short-circuits, so GetSupportedEnabledFeature is never reached with a
                // null cap. This has the same effect as the nested ifs used by the neighbouring
                // flags.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null &&
                    GetSupportedEnabledFeature(ProductFeatures.extraDrumCleaning,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// This flag has no null guard. It requires ExtendedPrintModeOptimizeSettingsCap to be
        /// non-null, or reading SupportedFeatures throws NullReferenceException. The same
        /// precondition holds for every flag in this class that lacks the guard, from thin
        /// transparency through high-coverage continuous printing.
        /// </summary>
        public virtual bool CaCO3PaperOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.CaCO3PaperOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        

        public virtual bool ThinTransparencyOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.thinTransparencyOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public virtual bool HumidGlossFilmOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.humidGlossFilmOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public virtual bool HumidTransparencyOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.humidTransparencyOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public virtual bool EnvelopeWrinkleReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.envelopeWrinkleReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Background toner and the fine-streak flag below test two different ProductFeatures
        /// entries in the same SupportedFeatures list, so either can be true without the other.
        /// </summary>
        public virtual bool BackgroundTonerSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.backgroundToner,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The property name and the feature differ: this reports backgroundTonerMoreOptimize.
        /// Changing that enum value here changes what callers see as fine-streak reduction support.
        /// </summary>
        public virtual bool BackgroundFineStreakReductionSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public virtual bool ColorRegistrationOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.colorRegistrationOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public virtual bool DrumBandingSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.drumBanding,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public virtual bool ReTransferOptimizeSupported
        {
            get
            {
                // Same guard as the other null-checked flags. A missing optimize cap gives false
                // rather than an exception.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null )
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.reTransferOptimize,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Answers from the tray1Optimize feature value, guarded against a missing optimize cap
        /// like the flags above.
        /// </summary>
        public virtual bool Tray1ContaminationReductionSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.tray1Optimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public virtual bool GlossStabilityOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.glossStabilityOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public virtual bool LowLineVoltageOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.lowLineVoltageOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public virtual bool LowTemperatureEnvironmentOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public virtual bool LightPaperWrapJamReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.lightPaperWrapJamReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public virtual bool GlossPaperOrTransparencyWrapJamReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public virtual bool LowCoverageDrumCleaningOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }
	
        public virtual bool MonochromeBandingReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.monochromeBandingReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public virtual bool TransferMottleReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.transferMottleReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public virtual bool DuplexCondensationReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.duplexCondensationReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Maps to highCoverageContinuousPrintingOptimization. Like the other unguarded flags, it
        /// requires the optimize cap to be present.
        /// </summary>
        public virtual bool HighCoverageContinousPrintOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns the clearable URL text for the basic print-mode settings, or null when the tree
        /// gives none.
        /// </summary>
        public string ResetBasicPrintModeSettingsUrl
        {
            get
            {
                // Only ClearableUrl is null-checked here. BasicPrintModeSettingsCap itself must be
                // present, or this line throws.
                if (_mediaTreeObj.BasicPrintModeSettingsCap.ClearableUrl != null)
                {
                    return _mediaTreeObj.BasicPrintModeSettingsCap.ClearableUrl.Value;
                }

                return null;
            }
        }

        public string ResetExtendedPrintModeSettingsUrl
        {
            get
            {
                // Both the cap and its ClearableUrl are checked, so a tree without extended
                // print-mode settings yields null rather than an exception.
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap != null && _mediaTreeObj.ExtendedPrintModeSettingsCap.ClearableUrl != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.ClearableUrl.Value;
                }

                return null;
            }
        }

        /// <summary>
        /// Returns the transfer belt cleaning settings, or null when the support element is
        /// missing. The optimize cap itself is not checked and must be present. The MediaCapHelper2
        /// override also drops the inner check.
        /// </summary>
        public virtual TransferBeltCleaningPrintModeSetting[] TransferBeltCleaningSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltCleaningSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltCleaningSupport.TransferBeltCleaning;
                }

                return null;
            }
        }


        /// <summary>
        /// The cleaning-voltage array shares the TransferBeltVoltagePrintModeSetting element type
        /// with the four per-colour voltage arrays below, so callers can handle all five the same
        /// way.
        /// </summary>
        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltCleaningVoltageSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltCleaningVoltageSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltCleaningVoltageSupport.TransferBeltCleaningVoltage;
                }

                return null;
            }
        }


        /// <summary>
        /// The C, K, M and Y voltage properties follow one pattern. Each returns null when its own
        /// support element is missing and requires the optimize cap to exist.
        /// </summary>
        public virtual  TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageCSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageCSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageCSupport.TransferBeltVoltageC;
                }

                return null;
            }
        }


        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageKSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageKSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageKSupport.TransferBeltVoltageK;
                }

                return null;
            }
        }


        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageMSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageMSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageMSupport.TransferBeltVoltageM;
                }

                return null;
            }
        }


        public virtual TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageYSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageYSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap.TransferBeltVoltageYSupport.TransferBeltVoltageY;
                }

                return null;
            }
        }

        /// <summary>
        /// The same paper type list that ExtendedMediaTypeSupported searches. It is null when
        /// either level is missing, so callers can tell "no list" from an empty list.
        /// </summary>
        public string[] ExtendedPrintModePaperTypesSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap != null && _mediaTreeObj.ExtendedPrintModeSettingsCap.ExtendedPrintModePaperTypesSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.ExtendedPrintModePaperTypesSupport.MediaType;
                }

                return null;
            }
        }

	/// <summary>
	/// Unlike ExtendedPrintModeSettings, this and the three typed properties after it guard both
	/// levels. They return null instead of throwing when the cap or the support element is absent.
	/// </summary>
	public TransferPrintModeSetting[] DuplexTransferPrintModeSettingsSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap != null && _mediaTreeObj.ExtendedPrintModeSettingsCap.DuplexTransferPrintModeSettingsSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.DuplexTransferPrintModeSettingsSupport.DuplexTransferPrintModeSetting;
                }

                return null;
            }
        }


        /// <summary>
        /// Typed counterpart of the FusingPrintModeSetting case of ExtendedPrintModeSettings, with
        /// null guards on both levels.
        /// </summary>
        public FusingPrintModeSetting[] FusingPrintModeSettingsSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap != null && _mediaTreeObj.ExtendedPrintModeSettingsCap.FusingPrintModeSettingsSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.FusingPrintModeSettingsSupport.FusingPrintModeSetting;
                }

                return null;
            }
        }

        /// <summary>
        /// Typed counterpart of the TonerPrintModeSetting case, returning null when either level is
        /// missing.
        /// </summary>
        public TonerPrintModeSetting[] TonerPrintModeSettingsSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap != null && _mediaTreeObj.ExtendedPrintModeSettingsCap.TonerPrintModeSettingsSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.TonerPrintModeSettingsSupport.TonerPrintModeSetting;
                }

                return null;
            }
        }

        /// <summary>
        /// Returns the same element type as DuplexTransferPrintModeSettingsSupport, and is null
        /// when either level is missing.
        /// </summary>
        public TransferPrintModeSetting[] TransferPrintModeSettingsSupport
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeSettingsCap != null && _mediaTreeObj.ExtendedPrintModeSettingsCap.TransferPrintModeSettingsSupport != null)
                {
                    return _mediaTreeObj.ExtendedPrintModeSettingsCap.TransferPrintModeSettingsSupport.TransferPrintModeSetting;
                }

                return null;
            }
        }

        /// <summary>
        /// Media size names from the base tree, or null when MediaSizeNameSupport is absent.
        /// </summary>
        public string[] DefaultMediaSizeNameSupport
        {
            get
            {
                if (_mediaTreeObj.MediaSizeNameSupport != null)
                {
                    return _mediaTreeObj.MediaSizeNameSupport.MediaSizeName;
                }

                return null;
            }
        }

        /// <summary>
        /// Media types from the base tree, or null when MediaTypeSupport is absent. This list is
        /// separate from the extended print-mode paper type list.
        /// </summary>
        public string[] DefaultMediaTypeSupport
        {
            get
            {
                if (_mediaTreeObj.MediaTypeSupport != null)
                {
                    return _mediaTreeObj.MediaTypeSupport.MediaType;
                }

                return null;
            }
        }

        /// <summary>
        /// The four minimalized margin ranges, each passed through GetRange as described for the
        /// auto-duplex margins.
        /// </summary>
        public Hashtable MinimalizedMarginBottomRange
        {
            get
            {
                return GetRange(_mediaTreeObj.MinimalizedMarginBottom);
            }
        }
        
        public Hashtable MinimalizedMarginLeftRange
        {
            get
            {
                return GetRange(_mediaTreeObj.MinimalizedMarginLeft);
            }
        }
              
        public Hashtable MinimalizedMarginRightRange
        {
            get
            {
                return GetRange(_mediaTreeObj.MinimalizedMarginRight);
            }
        }

        public Hashtable MinimalizedMarginTopRange
        {
            get
            {
                return GetRange(_mediaTreeObj.MinimalizedMarginTop);
            }
        }

        /// <summary>
        /// The four overspray value ranges, built by GetRange from the matching tree elements.
        /// </summary>
        public Hashtable OversprayValueBottomRange
        {
            get
            {
                return GetRange(_mediaTreeObj.OversprayValueBottom);
            }
        }
        
        public Hashtable OversprayValueLeftRange
        {
            get
            {
                return GetRange(_mediaTreeObj.OversprayValueLeft);
            }
        }    

        public Hashtable OversprayValueRightRange
        {
            get
            {
                return GetRange(_mediaTreeObj.OversprayValueRight);
            }
        }

        public Hashtable OversprayValueTopRange
        {
            get
            {
                return GetRange(_mediaTreeObj.OversprayValueTop);
            }
        }

        /// <summary>
        /// The four printable-area margin ranges, the last group of GetRange lookups.
        /// </summary>
        public Hashtable PrintableAreaMarginBottomRange
        {
            get
            {
                return GetRange(_mediaTreeObj.PrintableAreaMarginBottom);
            }
        }
   
        public Hashtable PrintableAreaMarginLeftRange
        {
            get
            {
                return GetRange(_mediaTreeObj.PrintableAreaMarginLeft);
            }
        }
          
        public Hashtable PrintableAreaMarginRightRange
        {
            get
            {
                return GetRange(_mediaTreeObj.PrintableAreaMarginRight);
            }
        }

        public Hashtable PrintableAreaMarginTopRange
        {
            get
            {
                return GetRange(_mediaTreeObj.PrintableAreaMarginTop);
            }
        }


    }


    /// <summary>
    /// Variant for MediaCap2 trees. It overrides every virtual flag and transfer-belt property to
    /// read ExtendedPrintModeOptimizeSettingsCap2, and inherits everything else unchanged.
    /// </summary>
    public class MediaCapHelper2 : MediaCapHelper1
    {
	/// <summary>
	/// A second reference to the same tree, typed as MediaCap2 so the overrides can reach
	/// ExtendedPrintModeOptimizeSettingsCap2. The base class keeps its own private reference, and
	/// both point to the object passed to the constructor.
	/// </summary>
	private Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap2 _mediaTreeObj;

	/// <summary>
	/// The same object goes to the base constructor, so the non-virtual members keep working
	/// through the base field. For this call to compile, MediaCap2 must convert to MediaCap.
	/// </summary>
	public MediaCapHelper2(Com.HP.HPXML.DD.LEDMObjects.Media.MediaCap2 mediaTreeObj) : base (mediaTreeObj)
        {
            _mediaTreeObj = mediaTreeObj;
        }
	       
        /// <summary>
        /// Same guard-then-query pattern as the base flag, but against Cap2. A tree without Cap2
        /// gives false.
        /// </summary>
        public override bool RegistrationOptimizeSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.registrationOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public override bool JamReductionOptimizeSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.jamReductionOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Unlike the base version, this override has no null check. It requires
        /// ExtendedPrintModeOptimizeSettingsCap2 to be present, or reading SupportedFeatures
        /// throws.
        /// </summary>
        public override bool ExtraDrumCleaningSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.extraDrumCleaning,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Unguarded, like every override here without an explicit Cap2 null check. A missing Cap2
        /// throws NullReferenceException instead of returning false.
        /// </summary>
        public override bool CaCO3PaperOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.CaCO3PaperOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }



        public override bool ThinTransparencyOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.thinTransparencyOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool HumidGlossFilmOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.humidGlossFilmOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool HumidTransparencyOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.humidTransparencyOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool EnvelopeWrinkleReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.envelopeWrinkleReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The guarded overrides match the base set of guarded flags: registration, jam reduction,
        /// background toner, fine streak, re-transfer and tray 1. Extra drum cleaning is the
        /// exception and loses its guard here.
        /// </summary>
        public override bool BackgroundTonerSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.backgroundToner,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Also tests backgroundTonerMoreOptimize, so the feature this property reports stays the
        /// same when switching between the two helper classes.
        /// </summary>
        public override bool BackgroundFineStreakReductionSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.backgroundTonerMoreOptimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public override bool ColorRegistrationOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.colorRegistrationOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool DrumBandingSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.drumBanding,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool ReTransferOptimizeSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.reTransferOptimize,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Tray 1 keeps its Cap2 null guard, so a tree without Cap2 reports false here.
        /// </summary>
        public override bool Tray1ContaminationReductionSupported
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2 != null)
                {
                    if (GetSupportedEnabledFeature(ProductFeatures.tray1Optimize,
                        _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public override bool GlossStabilityOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.glossStabilityOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public override bool LowLineVoltageOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.lowLineVoltageOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public override bool LowTemperatureEnvironmentOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.lowTemperatureEnvironmentOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public override bool LightPaperWrapJamReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.lightPaperWrapJamReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public override bool GlossPaperOrTransparencyWrapJamReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.glossPaperOrTransparencyWrapJamReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public override bool LowCoverageDrumCleaningOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.lowCoverageDrumCleaningOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }
	
        public override bool MonochromeBandingReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.monochromeBandingReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public override bool TransferMottleReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.transferMottleReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        public override bool DuplexCondensationReductionSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.duplexCondensationReduction,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }


        /// <summary>
        /// Last flag override. It uses the same feature value as the base version and reads it from
        /// Cap2 without a guard.
        /// </summary>
        public override bool HighCoverageContinousPrintOptimizationSupported
        {
            get
            {
                if (GetSupportedEnabledFeature(ProductFeatures.highCoverageContinuousPrintingOptimization,
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.SupportedFeatures))
                {
                    return true;
                }

                return false;
            }
        }

        
        /// <summary>
        /// The transfer-belt overrides check neither level. They require both Cap2 and the named
        /// support element to be present, whereas the base versions return null when the support
        /// element is missing.
        /// </summary>
        public override TransferBeltCleaningPrintModeSetting[] TransferBeltCleaningSupport
        {
            get
            {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltCleaningSupport.TransferBeltCleaning;
            }
        }


        public override TransferBeltVoltagePrintModeSetting[] TransferBeltCleaningVoltageSupport
        {
            get
            {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltCleaningVoltageSupport.TransferBeltCleaningVoltage;
            }
        }


        /// <summary>
        /// The per-colour C, K, M and Y overrides share the same precondition: Cap2 and the
        /// colour's support element must both be non-null.
        /// </summary>
        public override  TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageCSupport
        {
            get
            {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltVoltageCSupport.TransferBeltVoltageC;
            }
        }


        public override TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageKSupport
        {
            get
            {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltVoltageKSupport.TransferBeltVoltageK;
            }
        }


        public override TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageMSupport
        {
            get
            {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltVoltageMSupport.TransferBeltVoltageM;
            }
        }


        public override TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageYSupport
        {
            get
            {
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettingsCap2.TransferBeltVoltageYSupport.TransferBeltVoltageY;
            }
        }
    }
}
