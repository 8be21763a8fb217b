using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.Media;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Object representation of etag tree
    /// 'http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13'.
    /// </summary>
    public class hpLedmMediaCap : LowEndDataModel
    {
        /// <summary>
        /// Declared as MediaCapHelper1 but holds a MediaCapHelper2 for the V2 tree, so
        /// MediaCapHelper2 must stay assignable to MediaCapHelper1. It is null after the
        /// parameterless constructor, when the tree is missing from discovery, and for a version
        /// outside the switch. Every member that forwards to it throws NullReferenceException in
        /// those states.
        /// </summary>
        private MediaCapHelper1 _mediaTreeObj;

        /// <summary>
        /// Creates an uninitialized hpLedmMediaCap object.
        /// </summary>
        public hpLedmMediaCap()
            : base()
        {
            // Stays true after the parameterless constructor, although no helper exists then.
            this.Supported = true;
            // Namespace URIs in the same order as SupportedTreeTypes. They are available here
            // because static fields are initialized before instance constructors run.
            RegisterVersions = new string[] { V1, V2 };
        }

        /// <summary>
        /// Create a hpLedmMediaCap object based on a byte array of xml content.  The user supplies the tree discover
        /// information, that will allow helper to determine what tree versions are
        /// supported.  Helper will update query to request what it supports.
        /// </summary>
        /// <param name="treeData">byte[] containing Media Cap xml contents.</param>
        /// <param name="discoveryTree">hpLedmDiscoveryTree object associated with current device.</param>
        public hpLedmMediaCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // Thrown as InvalidOperationException rather than ArgumentNullException, before the
            // discovery tree is queried.
            if (discoveryTree == null)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // Does device support tree?  was it in the discovery tree?  If not then set supported flag to false.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                // Checked only after discovery confirms the tree, so null data is accepted for an
                // unsupported device.
                if (treeData == null)
                {
                    throw new System.InvalidOperationException("treeData parameter cannot be null");
                }
                // The choice lands in TreeTypeVersion. Both it and its TreeType must be non-null
                // before the bytes are parsed; otherwise the else branch throws
                // NotSupportedException.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // This must leave the parsed tree in XmlTreeObject, which the switch passes to
                    // the helper. Parse failures propagate before any helper exists.
                    DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                    // V1 pairs with MediaCap and V2 with MediaCap2. The as casts yield null on a
                    // type mismatch instead of throwing.
                    switch (TreeTypeVersion.Version)
                    {
                        case LEDMVersion.V1:
                            _mediaTreeObj = new MediaCapHelper1(XmlTreeObject as Media.MediaCap);
                            break;
                        case LEDMVersion.V2:
                            _mediaTreeObj = new MediaCapHelper2(XmlTreeObject as Media.MediaCap2);
                            break;
                        default:
                            // Other versions leave _mediaTreeObj null with no exception.
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of MediaCap tree not supported");
                }
            }
        }

        /// <summary>
        /// Setting values is not supported for MediaCap; this method always throws.
        /// </summary>
        /// <returns>Never returns.</returns>
        public override string ExtractXmlData()
        {
            // MediaCap is read-only here, and this always throws. It uses the base
            // System.Exception type, so callers cannot catch a narrower exception for it.
            throw new System.Exception("set operation not supported with MediaCap");
        }

        /// <summary>
        ///  Return whether the given media type is supported
        /// </summary>
        /// <param name="MediaType">the media type to check for (use SureMediaTypeCategories enum to get the strings to use)</param>
        /// <returns>true or false as to whether the media type is supported</returns>
        public bool ExtendedMediaTypeSupported(string MediaType)
        {
            // The string should be one of the SureMediaTypeCategories values named in the
            // parameter doc. The comparison itself is done by the helper.
            return _mediaTreeObj.ExtendedMediaTypeSupported(MediaType);
        }

        /// <summary>
        /// get the auto duplex margin bottom range
        /// </summary>
        public Hashtable AutoDuplexMarginBottomRange
        {
            // This wrapper passes the helper's Hashtable through unchanged; its keys and value
            // types are defined by the helper. The same holds for every margin and overspray range
            // below.
            get { return _mediaTreeObj.AutoDuplexMarginBottomRange; }
        }

        /// <summary>
        /// get the auto duplex margin left range
        /// </summary>
        public Hashtable AutoDuplexMarginLeftRange
        {
            get { return _mediaTreeObj.AutoDuplexMarginLeftRange; }
        }

        /// <summary>
        /// get the auto duplex margin right range
        /// </summary>
        public Hashtable AutoDuplexMarginRightRange
        {
            get { return _mediaTreeObj.AutoDuplexMarginRightRange; }
        }

        /// <summary>
        /// get the auto duplex margin top
        /// </summary>
        public Hashtable AutoDuplexMarginTopRange
        {
            get { return _mediaTreeObj.AutoDuplexMarginTopRange; }
        }

        /// <summary>
        /// gets the basic print mode settings for the given media type
        /// </summary>
        /// <param name="mediaType"></param>
        /// <returns></returns>
        public BasicPrintModeSetting[] BasicPrintModeSettings(string mediaType)
        {
            // Settings are looked up per media type, and how an unknown mediaType is answered is
            // left to the helper.
            return _mediaTreeObj.BasicPrintModeSettings(mediaType);
        }

        /// <summary>
        /// Get the basic print mode paper types support
        /// </summary>
        public Media.BasicPrintModeSettingsSupport[] BasicPrintModePaperTypesSupport
        {
            get { return _mediaTreeObj.BasicPrintModePaperTypesSupport; }
        }

        /// <summary>
        /// Returns an Array of settings for this particular print mode setting type
        /// </summary>
        /// <param name="printModeType">what type of print mode settings (e.g., GlossinessEffectLevel, StapleAndHolePunchSupport, etc...)</param>
        /// <returns>an Array of settings available for this particular type</returns>
        public Array ExtendedPrintModeSettings(ItemChoiceType printModeType)
        {
            // The element type of the returned Array depends on printModeType, so callers must
            // cast each element to the setting type for that choice.
            return _mediaTreeObj.ExtendedPrintModeSettings(printModeType);
        }

        /// <summary>
        /// Specifies whether the Registration Optimize support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool RegistrationOptimizeSupported
        {
            get { return _mediaTreeObj.RegistrationOptimizeSupported; }
        }

        /// <summary>
        /// Specifies whether the Jam Reduction Optimize support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool JamReductionOptimizeSupported
        {
            get { return _mediaTreeObj.JamReductionOptimizeSupported; }
        }

        /// <summary>
        /// Specifies whether the Extra Drum Cleaning support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool ExtraDrumCleaningSupported
        {
            get { return _mediaTreeObj.ExtraDrumCleaningSupported; }
        }

        /// <summary>
        /// Specifies whether the CaCO3 Paper Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool CaCO3PaperOptimizationSupported
        {
            get { return _mediaTreeObj.CaCO3PaperOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Thin Transparency Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool ThinTransparencyOptimizationSupported
        {
            get { return _mediaTreeObj.ThinTransparencyOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Humid Gloss Film Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool HumidGlossFilmOptimizationSupported
        {
            get { return _mediaTreeObj.HumidGlossFilmOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Humid Transparency Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool HumidTransparencyOptimizationSupported
        {
            get { return _mediaTreeObj.HumidTransparencyOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Envelope Wrinkle Reduction support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool EnvelopeWrinkleReductionSupported
        {
            get { return _mediaTreeObj.EnvelopeWrinkleReductionSupported; }
        }

        /// <summary>
        /// Specifies whether the Background Toner support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool BackgroundTonerSupported
        {
            get { return _mediaTreeObj.BackgroundTonerSupported; }
        }

        /// <summary>
        /// Specifies whether the Background Fine Streak Reduction support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool BackgroundFineStreakReductionSupported
        {
            get { return _mediaTreeObj.BackgroundFineStreakReductionSupported; }
        }

        /// <summary>
        /// Specifies whether the Color Registration Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool ColorRegistrationOptimizationSupported
        {
            get { return _mediaTreeObj.ColorRegistrationOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Drum Banding support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool DrumBandingSupported
        {
            get { return _mediaTreeObj.DrumBandingSupported; }
        }

        /// <summary>
        /// Specifies whether the Re-Transfer Optimize support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool ReTransferOptimizeSupported
        {
            get { return _mediaTreeObj.ReTransferOptimizeSupported; }
        }

        /// <summary>
        /// Specifies whether the Tray1 Contamination Reduction support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool Tray1ContaminationReductionSupported
        {
            get { return _mediaTreeObj.Tray1ContaminationReductionSupported; }
        }

        /// <summary>
        /// Specifies whether the Gloss Stability Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool GlossStabilityOptimizationSupported
        {
            get { return _mediaTreeObj.GlossStabilityOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Low Line Voltage Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool LowLineVoltageOptimizationSupported
        {
            get { return _mediaTreeObj.LowLineVoltageOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Low Temperature Environment Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool LowTemperatureEnvironmentOptimizationSupported
        {
            get { return _mediaTreeObj.LowTemperatureEnvironmentOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Light Paper Wrap Jam Reduction support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool LightPaperWrapJamReductionSupported
        {
            get { return _mediaTreeObj.LightPaperWrapJamReductionSupported; }
        }

        /// <summary>
        /// Specifies whether the Gloss Paper Or Transparency Wrap Jam Reduction support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool GlossPaperOrTransparencyWrapJamReductionSupported
        {
            get { return _mediaTreeObj.GlossPaperOrTransparencyWrapJamReductionSupported; }
        }

        /// <summary>
        /// Specifies whether the Low Coverage Drum Cleaning Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool LowCoverageDrumCleaningOptimizationSupported
        {
            get { return _mediaTreeObj.LowCoverageDrumCleaningOptimizationSupported; }
        }

        /// <summary>
        /// Specifies whether the Monochrome Banding Reduction support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool MonochromeBandingReductionSupported
        {
            get { return _mediaTreeObj.MonochromeBandingReductionSupported; }
        }

        /// <summary>
        /// Specifies whether the Transfer Mottle Reduction support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool TransferMottleReductionSupported
        {
            get { return _mediaTreeObj.TransferMottleReductionSupported; }
        }

        /// <summary>
        /// Specifies whether the Duplex Condensation Reduction support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool DuplexCondensationReductionSupported
        {
            get { return _mediaTreeObj.DuplexCondensationReductionSupported; }
        }

        /// <summary>
        /// Specifies whether the High Coverage Continous Print Optimization support is supported by this printer (or MFP, etc...)
        /// </summary>
        public bool HighCoverageContinousPrintOptimizationSupported
        {
            get { return _mediaTreeObj.HighCoverageContinousPrintOptimizationSupported; }
        }

        /// <summary>
        /// Returns the URL for reseting BasicPrintModeSettings
        /// </summary>
        public string ResetBasicPrintModeSettingsUrl
        {
            get { return _mediaTreeObj.ResetBasicPrintModeSettingsUrl; }
        }

        /// <summary>
        /// Returns the URL for reseting ExtendedPrintModeSettings
        /// </summary>
        public string ResetExtendedPrintModeSettingsUrl
        {
            get { return _mediaTreeObj.ResetExtendedPrintModeSettingsUrl; }
        }

        /// <summary>
        /// Transfer Belt Cleaning Support
        /// </summary>
        public TransferBeltCleaningPrintModeSetting[] TransferBeltCleaningSupport
        {
            get { return _mediaTreeObj.TransferBeltCleaningSupport; }
        }

        /// <summary>
        /// Transfer Belt Cleaning Voltage Support
        /// </summary>
        public TransferBeltVoltagePrintModeSetting[] TransferBeltCleaningVoltageSupport
        {
            get { return _mediaTreeObj.TransferBeltCleaningVoltageSupport; }
        }

        /// <summary>
        /// Transfer Belt Voltage C Support 
        /// </summary>
        public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageCSupport
        {
            get { return _mediaTreeObj.TransferBeltVoltageCSupport; }
        }

        /// <summary>
        /// Transfer Belt Voltage K Support
        /// </summary>
        public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageKSupport
        {
            get { return _mediaTreeObj.TransferBeltVoltageKSupport; }
        }

        /// <summary>
        /// Transfer Belt Voltage M Support
        /// </summary>
        public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageMSupport
        {
            get { return _mediaTreeObj.TransferBeltVoltageMSupport; }
        }

        /// <summary>
        /// Transfer Belt Voltage Y Support
        /// </summary>
        public TransferBeltVoltagePrintModeSetting[] TransferBeltVoltageYSupport
        {
            get { return _mediaTreeObj.TransferBeltVoltageYSupport; }
        }

        /// <summary>
        /// Extended Print Mode Paper Types Support
        /// </summary>
        public string[] ExtendedPrintModePaperTypesSupport
        {
            get { return _mediaTreeObj.ExtendedPrintModePaperTypesSupport; }
        }

        /// <summary>
        /// Duplex Transfer Print Mode Settings Support
        /// </summary>
        public TransferPrintModeSetting[] DuplexTransferPrintModeSettingsSupport
        {
            get { return _mediaTreeObj.DuplexTransferPrintModeSettingsSupport; }
        }

        /// <summary>
        /// Fusing Print Mode Settings Support
        /// </summary>
        public FusingPrintModeSetting[] FusingPrintModeSettingsSupport
        {
            get { return _mediaTreeObj.FusingPrintModeSettingsSupport; }
        }

        /// <summary>
        /// Toner Print Mode Settings Support
        /// </summary>
        public TonerPrintModeSetting[] TonerPrintModeSettingsSupport
        {
            get { return _mediaTreeObj.TonerPrintModeSettingsSupport; }
        }

        /// <summary>
        /// Transfer Print Mode Settings Support
        /// </summary>
        public TransferPrintModeSetting[] TransferPrintModeSettingsSupport
        {
            get { return _mediaTreeObj.TransferPrintModeSettingsSupport; }
        }

        /// <summary>
        /// Default Media Size Name Support
        /// </summary>
        public string[] DefaultMediaSizeNameSupport
        {
            get { return _mediaTreeObj.DefaultMediaSizeNameSupport; }
        }

        /// <summary>
        /// Default Media Type Support
        /// </summary>
        public string[] DefaultMediaTypeSupport
        {
            get { return _mediaTreeObj.DefaultMediaTypeSupport; }
        }

        /// <summary>
        /// get the minimalized margin bottom range
        /// </summary>
        public Hashtable MinimalizedMarginBottomRange
        {
            get { return _mediaTreeObj.MinimalizedMarginBottomRange; }
        }

        /// <summary>
        /// get the minimalized margin left range
        /// </summary>
        public Hashtable MinimalizedMarginLeftRange
        {
            get { return _mediaTreeObj.MinimalizedMarginLeftRange; }
        }

        /// <summary>
        /// get the minimalized margin right range
        /// </summary>
        public Hashtable MinimalizedMarginRightRange
        {
            get { return _mediaTreeObj.MinimalizedMarginRightRange; }
        }

        /// <summary>
        /// get the minimalized margin top range
        /// </summary>
        public Hashtable MinimalizedMarginTopRange
        {
            get { return _mediaTreeObj.MinimalizedMarginTopRange; }
        }

        /// <summary>
        /// get the oversprayvaluebottom range
        /// </summary>
        public Hashtable OversprayValueBottomRange
        {
            get { return _mediaTreeObj.OversprayValueBottomRange; }
        }

        /// <summary>
        /// get the oversprayvalueleft range
        /// </summary>
        public Hashtable OversprayValueLeftRange
        {
            get { return _mediaTreeObj.OversprayValueLeftRange; }
        }

        /// <summary>
        /// get the oversprayvalueright range
        /// </summary>
        public Hashtable OversprayValueRightRange
        {
            get { return _mediaTreeObj.OversprayValueRightRange; }
        }

        /// <summary>
        /// get the oversprayvaluetop range
        /// </summary>
        public Hashtable OversprayValueTopRange
        {
            get { return _mediaTreeObj.OversprayValueTopRange; }
        }

        /// <summary>
        /// get the printable margin bottom range
        /// </summary>
        public Hashtable PrintableAreaMarginBottomRange
        {
            get { return _mediaTreeObj.PrintableAreaMarginBottomRange; }
        }

        /// <summary>
        /// get the printable margin left range
        /// </summary>
        public Hashtable PrintableAreaMarginLeftRange
        {
            get { return _mediaTreeObj.PrintableAreaMarginLeftRange; }
        }

        /// <summary>
        /// get the printable margin right range
        /// </summary>
        public Hashtable PrintableAreaMarginRightRange
        {
            get { return _mediaTreeObj.PrintableAreaMarginRightRange; }
        }

        /// <summary>
        /// get the printable margin top range
        /// </summary>
        public Hashtable PrintableAreaMarginTopRange
        {
            get { return _mediaTreeObj.PrintableAreaMarginTopRange; }
        }

        #region register version declarations
        /// <summary>
        /// Namespace URIs registered by the default constructor; V1 is the one named in the class
        /// summary. Their order, V1 then V2, matches SupportedTreeTypes.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/mediacap/2007/12/13";
        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/mediacap/2009/05/21";
        #endregion

        #region register supported tree types
        /// <summary>
        /// MediaCap is the V1 tree and MediaCap2 the V2 tree, matching the constructor switch. Keep
        /// the index order aligned with RegisterVersions when adding a version.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = { typeof(Media.MediaCap), typeof(Media.MediaCap2) };
        #endregion
    }
}
