/*
 * Wraps a device's dynamic media settings tree behind one set of properties that work across two
 * schema versions. The tree can be built empty for the device, parsed from an XML string, or
 * parsed from XML bytes. Each constructor first asks the discovery tree whether this tree exists.
 * It then has the base class pick a version from SupportedTreeTypes, and that version decides
 * whether a MediaDyn or a MediaDyn2 object becomes XmlTreeObject. The same object is wrapped by
 * the matching helper in _mediaTreeObj, and every property and method after the constructors
 * forwards to that helper. ExtractXmlData calls the helper's PrepareXmlData before the base class
 * serializes XmlTreeObject.
 */
namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using HP_DEVICE_NS;
    using Com.HP.HPXML.DD.LEDMObjects.Media;

    // *****************************************************************************
    // class Definition
    // *****************************************************************************
    /// <summary/>
    public class hpLedmMediaDyn : LowEndDataModel
    {
        // object specific vars
        MediaDynHelper1 _mediaTreeObj;

        /// <summary/>
        public hpLedmMediaDyn()
        {
            // set the flag in the base class whether this tree is supported or not
            Supported = true;
            // Lists the two version strings this wrapper accepts, in the same order as the types
            // in SupportedTreeTypes (V1 with MediaDyn, V2 with MediaDyn2); adding a version means
            // extending both lists and every constructor's switch below.
            RegisterVersions =
                new string[] { V1, V2 };
        }


        /// <summary/>
        public hpLedmMediaDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            //----------------------------------------------------
            // this constructor creates an instance from the device
            //----------------------------------------------------
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            // Every other constructor chains to the default one first, so Supported starts true
            // and is turned off only here. When the tree is absent no helper is created, so
            // callers should read Supported before using any forwarding member below.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
            }
            else
            {
                // The base class picks the version from the discovery tree and the supported types
                // and exposes it through TreeTypeVersion; a null result means no listed version
                // matched and leads to the NotSupportedException below.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null)
                {
                    // Built empty rather than parsed, because this path has no XML body; the new
                    // object of the chosen type becomes the tree that the helper wraps and that
                    // ExtractXmlData later serializes.
                    base.XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
                    // Example: if V2 was chosen, TreeType is MediaDyn2, so the cast to MediaDyn2
                    // succeeds and MediaDynHelper2 wraps it; the V1 case casts to MediaDyn
                    // instead. The cast must match the type created above or it throws
                    // InvalidCastException.
                    switch(TreeTypeVersion.Version)
                    {
                        case LowEndDataModel.LEDMVersion.V1:
                            _mediaTreeObj = new MediaDynHelper1((MediaDyn)XmlTreeObject);
                            break;
                        case LowEndDataModel.LEDMVersion.V2:
                            // A MediaDynHelper2 can be stored in the MediaDynHelper1 field, so it
                            // derives from that class; the forwarding members call through the
                            // base-class shape and reach whatever overrides the V2 helper has.
                            _mediaTreeObj = new MediaDynHelper2((MediaDyn2)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of MediaDyn tree not supported");
                }
            }
        }

        /// <summary/>
        public hpLedmMediaDyn(String body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            //------------------------------------------------------------
            // this constructor creates an instance 
            // from the incoming text, which is media dyn xml data
            //------------------------------------------------------------
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
            }
            else
            {
                // The body is checked only after support is confirmed, so a null body with an
                // absent tree gives Supported false rather than an exception.
                if (body == null)
                    throw new InvalidOperationException("body parameter cannot be null");
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                // Both TreeTypeVersion and its TreeType must be present because TreeType is handed
                // to the deserializer below.
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    // The text is encoded as UTF-8 without a byte order mark; for example the
                    // character é becomes the two bytes 0xC3 0xA9, and these bytes are then
                    // deserialized as the chosen tree type.
                    Byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                    // Deserializing fills XmlTreeObject, which the switch casts next; the switch
                    // must run after this call so the helper wraps the parsed object.
                    base.DeserializeXmlIntoObject(byteArray, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LowEndDataModel.LEDMVersion.V1:
                            _mediaTreeObj = new MediaDynHelper1((MediaDyn) XmlTreeObject);
                            break;
                        case LowEndDataModel.LEDMVersion.V2:
                            _mediaTreeObj = new MediaDynHelper2((MediaDyn2)XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of MediaDyn tree not supported");
                }
            }
        }


        /// <summary/>
        public hpLedmMediaDyn(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            //------------------------------------------------------------
            // this constructor creates an instance 
            // from the incoming text, which is media dyn xml data represented in
            // bytes;
            //------------------------------------------------------------
            if (discoveryTree == null)
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
            }
            else
            {
                // Same flow as the string constructor without the encoding step: the bytes go to
                // the deserializer unchanged.
                if (treeData == null)
                    throw new InvalidOperationException("treeData parameter cannot be null");
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
                {
                    base.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                    switch (TreeTypeVersion.Version)
                    {
                        case LowEndDataModel.LEDMVersion.V1:
                            _mediaTreeObj = new MediaDynHelper1((MediaDyn) XmlTreeObject);
                            break;
                        case LowEndDataModel.LEDMVersion.V2:
                            _mediaTreeObj = new MediaDynHelper2((MediaDyn2) XmlTreeObject);
                            break;
                    }
                }
                else
                {
                    throw new NotSupportedException("version of MediaDyn tree not supported");
                }
            }
        }

        /// <summary/>
        public override string ExtractXmlData()
        {
            //-------------------------------------------------------
            // converts the object into a XML string
            //-------------------------------------------------------
            _mediaTreeObj.PrepareXmlData();

            // PrepareXmlData on the helper runs just before this, so whatever it arranges in the
            // tree is in place when the base class serializes XmlTreeObject.
            return (SerializeObjectIntoXml());
        }

        public Margins AutoDuplexMargin
        {
            get { return _mediaTreeObj.AutoDuplexMargin; }
        }

        #region Methods
        /// <summary>
        /// Reads one print mode value for the given mode kind and media type name; the lookup
        /// itself is done by the helper for the active version.
        /// </summary>
        public String GetPrintModeSetting(ItemChoiceType printModeType, String mediaType)
        {
            return _mediaTreeObj.GetPrintModeSetting(printModeType, mediaType);
        }

        /// <summary>
        /// Passes the mode kind, media type name and device value to the helper unchanged; this
        /// class does no checking of the value.
        /// </summary>
        public void SetPrintModeSetting(ItemChoiceType printModeType, String mediaType, String deviceValue)
        {
            _mediaTreeObj.SetPrintModeSetting(printModeType, mediaType, deviceValue);
        }

        #endregion

        #region Properties

        #region Optimizations

        /// <summary>
        /// Each optimization flag below is a plain pass-through, with get and set going straight to
        /// the helper, so which part of the tree a flag maps to for each version is decided there.
        /// </summary>
        public bool RegistrationOptimizeEnabled
        {
            get { return _mediaTreeObj.RegistrationOptimizeEnabled; }
            set { _mediaTreeObj.RegistrationOptimizeEnabled = value; }
        }

        public bool JamReductionOptimizeEnabled
        {
            get { return _mediaTreeObj.JamReductionOptimizeEnabled; }
            set { _mediaTreeObj.JamReductionOptimizeEnabled = value; }
        }

        public bool ExtraDrumCleaningEnabled
        {
            get { return _mediaTreeObj.ExtraDrumCleaningEnabled; }
            set { _mediaTreeObj.ExtraDrumCleaningEnabled = value; }
        }

        public bool CaCO3PaperOptimizationEnabled
        {
            get { return _mediaTreeObj.CaCO3PaperOptimizationEnabled; }
            set { _mediaTreeObj.CaCO3PaperOptimizationEnabled = value; }
        }

        public bool ThinTransparencyOptimizationEnabled
        {
            get { return _mediaTreeObj.ThinTransparencyOptimizationEnabled; }
            set { _mediaTreeObj.ThinTransparencyOptimizationEnabled = value; }
        }

        public bool HumidGlossFilmOptimizationEnabled
        {
            get { return _mediaTreeObj.HumidGlossFilmOptimizationEnabled; }
            set { _mediaTreeObj.HumidGlossFilmOptimizationEnabled = value; }
        }

        public bool HumidTransparencyOptimizationEnabled
        {
            get { return _mediaTreeObj.HumidTransparencyOptimizationEnabled; }
            set { _mediaTreeObj.HumidTransparencyOptimizationEnabled = value; }
        }

        public bool EnvelopeWrinkleReductionEnabled
        {
            get { return _mediaTreeObj.EnvelopeWrinkleReductionEnabled; }
            set { _mediaTreeObj.EnvelopeWrinkleReductionEnabled = value; }
        }

        public bool BackgroundTonerEnabled
        {
            get { return _mediaTreeObj.BackgroundTonerEnabled; }
            set { _mediaTreeObj.BackgroundTonerEnabled = value; }
        }

        public bool BackgroundFineStreakReductionEnabled
        {
            get { return _mediaTreeObj.BackgroundFineStreakReductionEnabled; }
            set { _mediaTreeObj.BackgroundFineStreakReductionEnabled = value; }
        }

        public bool ColorRegistrationOptimizationEnabled
        {
            get { return _mediaTreeObj.ColorRegistrationOptimizationEnabled; }
            set { _mediaTreeObj.ColorRegistrationOptimizationEnabled = value; }
        }

        public bool DrumBandingEnabled
        {
            get { return _mediaTreeObj.DrumBandingEnabled; }
            set { _mediaTreeObj.DrumBandingEnabled = value; }
        }

        public bool ReTransferOptimizeEnabled
        {
            get { return _mediaTreeObj.ReTransferOptimizeEnabled; }
            set { _mediaTreeObj.ReTransferOptimizeEnabled = value; }
        }

        public bool Tray1ContaminationReductionEnabled
        {
            get { return _mediaTreeObj.Tray1ContaminationReductionEnabled; }
            set { _mediaTreeObj.Tray1ContaminationReductionEnabled = value; }
        }

        public bool GlossStabilityOptimizationEnabled
        {
            get { return _mediaTreeObj.GlossStabilityOptimizationEnabled; }
            set { _mediaTreeObj.GlossStabilityOptimizationEnabled = value; }
        }

        public bool LowLineVoltageOptimizationEnabled
        {
            get {return _mediaTreeObj.LowLineVoltageOptimizationEnabled; }
            set { _mediaTreeObj.LowLineVoltageOptimizationEnabled = value; }
        }

        public bool LowTemperatureEnvironmentOptimizationEnabled
        {
            get { return _mediaTreeObj.LowTemperatureEnvironmentOptimizationEnabled; }
            set { _mediaTreeObj.LowTemperatureEnvironmentOptimizationEnabled = value; }
        }

        public bool LightPaperWrapJamReductionEnabled
        {
            get { return _mediaTreeObj.LightPaperWrapJamReductionEnabled; }
            set { _mediaTreeObj.LightPaperWrapJamReductionEnabled = value; }
        }

        public bool GlossPaperOrTransparencyWrapJamReductionEnabled
        {
            get { return _mediaTreeObj.GlossPaperOrTransparencyWrapJamReductionEnabled; }
            set { _mediaTreeObj.GlossPaperOrTransparencyWrapJamReductionEnabled = value; }
        }

        public bool LowCoverageDrumCleaningOptimizationEnabled
        {
            get { return _mediaTreeObj.LowCoverageDrumCleaningOptimizationEnabled; }
            set { _mediaTreeObj.LowCoverageDrumCleaningOptimizationEnabled = value; }
        }

        public bool MonochromeBandingReductionEnabled
        {
            get { return _mediaTreeObj.MonochromeBandingReductionEnabled; }
            set { _mediaTreeObj.MonochromeBandingReductionEnabled = value; }
        }

        public bool TransferMottleReductionEnabled
        {
            get { return _mediaTreeObj.TransferMottleReductionEnabled; }
            set { _mediaTreeObj.TransferMottleReductionEnabled = value; }
        }

        public bool DuplexCondensationReductionEnabled
        {
            get { return _mediaTreeObj.DuplexCondensationReductionEnabled; }
            set { _mediaTreeObj.DuplexCondensationReductionEnabled = value; }
        }

        public bool HighCoverageContinuousPrintingOptimizationEnabled
        {
            get { return _mediaTreeObj.HighCoverageContinuousPrintingOptimizationEnabled; }
            set { _mediaTreeObj.HighCoverageContinuousPrintingOptimizationEnabled = value; }
        }

        /// <summary>
        /// Overrides the base class member so the feature list is read from and written to the
        /// helper for the active version.
        /// </summary>
        public override ProductFeatures[] EnabledFeatures
        {
            get { return _mediaTreeObj.EnabledFeatures; }
            set { _mediaTreeObj.EnabledFeatures = value; }
        }

        /// <summary>
        /// Read-only here: the helper decides whether enabled features should be fetched from the
        /// device.
        /// </summary>
        public override bool DoGetEnabledFeaturesFromDevice
        {
            get { return _mediaTreeObj.DoGetEnabledFeaturesFromDevice; }
        }

        public TransferBeltCleaningPrintModeSetting TransferBeltCleaningPrintModeSetting
        {
            get {return _mediaTreeObj.TransferBeltCleaningPrintModeSetting; }
            set { _mediaTreeObj.TransferBeltCleaningPrintModeSetting = value; }
        }

        public TransferBeltVoltagePrintModeSetting TransferBeltCleaningVoltagePrintModeSetting
        {
            get {return _mediaTreeObj.TransferBeltCleaningVoltagePrintModeSetting; }
            set { _mediaTreeObj.TransferBeltCleaningVoltagePrintModeSetting = value; }
        }

        /// <summary>
        /// The four colour voltages C, K, M and Y share one setting type with the cleaning voltage
        /// above; each is forwarded to the helper separately.
        /// </summary>
        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageC
        {
            get {return _mediaTreeObj.TransferBeltVoltageC; }
            set { _mediaTreeObj.TransferBeltVoltageC = value; }
        }

        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageK
        {
            get {return _mediaTreeObj.TransferBeltVoltageK; }
            set { _mediaTreeObj.TransferBeltVoltageK = value; }
        }

        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageM
        {
            get {return _mediaTreeObj.TransferBeltVoltageM; }
            set { _mediaTreeObj.TransferBeltVoltageM = value; }
        }

        public TransferBeltVoltagePrintModeSetting TransferBeltVoltageY
        {
            get {return _mediaTreeObj.TransferBeltVoltageY; }
            set { _mediaTreeObj.TransferBeltVoltageY = value; }
        }

        #endregion

        #region Default Media (MediaDyn2 only)

        /// <summary>
        /// The region marks these default media names as MediaDyn2 only, yet the getters and
        /// setters still go to the helper, so what a V1 tree does with them is decided by
        /// MediaDynHelper1.
        /// </summary>
        public String DefaultMediaSizeName
        {
            get { return _mediaTreeObj.DefaultMediaSizeName; }
            set { _mediaTreeObj.DefaultMediaSizeName = value; }
        }

        public String DefaultMediaTypeName
        {
            get { return _mediaTreeObj.DefaultMediaTypeName; }
            set { _mediaTreeObj.DefaultMediaTypeName = value; }
        }

        #endregion

        #region Optimized Margin
        /// <summary>
        /// The margin properties are read-only: each returns a Margins value from the helper, with
        /// no setter on this class.
        /// </summary>
        public Margins MinimalizedMargin
        {
            get { return _mediaTreeObj.MinimalizedMargin; }
        }
        #endregion

        #region Overspray Margin
        public Margins OversprayValue
        {
            get { return _mediaTreeObj.OversprayValue; }
        }
        #endregion

        #region PrintableArea Margin
        public Margins PrintableAreaMargin
        {
            get { return _mediaTreeObj.PrintableAreaMargin; }
        }

        #endregion

        #endregion

        /// <summary>
        /// Version identifiers passed to RegisterVersions in the default constructor; being static,
        /// every instance registers the same two strings.
        /// </summary>
        private static readonly string V1 = "http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2007/11/28";
        private static readonly string V2 = "http://www.imaging.example/schemas/imaging/con/ledm/mediadyn/2009/05/21";
        /// <summary>
        /// Kept in the same order as the version strings; DetermineBestTreeVersion receives this
        /// array to pick the tree type.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(MediaDyn), typeof(MediaDyn2) };
    }
}
