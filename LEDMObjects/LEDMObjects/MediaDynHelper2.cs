/*
 * Presents the extended print-mode optimization settings of a MediaDyn2 tree as bool and enum
 * properties, overriding members of MediaDynHelper1. The constructor stores the tree in a field
 * and also passes it to the base constructor. From then on, most properties read and write the
 * ExtendedPrintModeOptimizeSettings2 node reached through that field. Each bool property pairs an
 * EnableDisable value with its Specified flag. A read returns true only when the flag is set and
 * the value is enabled, and a write creates the node if needed, stores enabled or disabled, and
 * sets the flag. The enum properties set the flag on write in the same way but return the stored
 * field directly on read.
 */
using Com.HP.HPXML.DD.LEDMObjects.Media;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Holds no settings of its own: every value it reports or changes lives in the
    /// ExtendedPrintModeOptimizeSettings2 node reached through _mediaTreeObj, so two helpers built
    /// on the same tree see each other's writes.
    /// </summary>
    public class MediaDynHelper2 : MediaDynHelper1
    {
        /// <summary>
        /// Kept with its MediaDyn2 type so the overrides below can reach
        /// ExtendedPrintModeOptimizeSettings2. It is assigned once in the constructor and never
        /// reassigned afterwards.
        /// </summary>
        private MediaDyn2 _mediaTreeObj;

        /// <summary>
        /// Construct an instance wrapping the given Media object.
        /// </summary>
        public MediaDynHelper2(MediaDyn2 mediaTreeObj) : base (mediaTreeObj)
        {
            // Runs after the base constructor has finished. Nothing here checks for null, and
            // every property below dereferences this field, so callers must pass a non-null tree.
            this._mediaTreeObj = mediaTreeObj;
        }

        /// <summary>
        /// Get the data ready for a post to device.
        /// </summary>
        public override void PrepareXmlData()
        {
        }

        /// <summary>
        /// Gets/Sets a flag specifying if registration optimization is enabled.
        /// </summary>
        public override bool RegistrationOptimizeEnabled
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if jam reduction optimization is enabled.
        /// </summary>
        public override bool JamReductionOptimizeEnabled
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if extra drum cleaning is enabled.
        /// </summary>
        public override bool ExtraDrumCleaningEnabled
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if CaCO3 paper optimization is enabled.
        /// </summary>
        public override bool CaCO3PaperOptimizationEnabled
        {
            get
            {
                // Both conditions must hold. A value whose Specified flag is false counts as
                // absent and reads as false whatever it holds. Example: Specified true with
                // enabled gives true, while Specified true with disabled, or Specified false with
                // enabled, both give false. Unlike the setter, this read does not create the node,
                // so it expects ExtendedPrintModeOptimizeSettings2 to exist already.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Creates the container on first write so the assignments below have a target. An
                // existing node is reused as is, so flags already set on it by other properties
                // are kept.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Maps the bool onto the EnableDisable enum. Only enabled and disabled are ever
                // written from this setter.
                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimization = EnableDisable.disabled;
                }

                // Set on both branches, so writing false leaves an explicit disabled entry rather
                // than an absent one. A later read then returns false because the value is
                // disabled, not because the flag is missing.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.CaCO3PaperOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if thin transparency optimization is enabled.
        /// </summary>
        public override bool ThinTransparencyOptimizationEnabled
        {
            get
            {
                // Uses the same present-and-enabled test as CaCO3PaperOptimizationEnabled, applied
                // to the ThinTransparencyOptimization pair. An unspecified entry reads as false.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Creating the node here lets this property be the first one written on a fresh
                // tree. Any later setter then finds the node and only adds its own pair.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimization = EnableDisable.disabled;
                }

                // Marks the entry present for both true and false, so the node always carries an
                // explicit choice for thin transparency once this setter has run.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ThinTransparencyOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if humid gloss film optimization is enabled.
        /// </summary>
        public override bool HumidGlossFilmOptimizationEnabled
        {
            get
            {
                // Reads the HumidGlossFilmOptimization pair. For example, a tree where the value
                // is enabled but HumidGlossFilmOptimizationSpecified is false reports false here.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Writes enabled for true and disabled for false. The Specified flag is set after
                // the branch regardless of which value was chosen.
                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimization = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidGlossFilmOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if humid transparency optimization is enabled.
        /// </summary>
        public override bool HumidTransparencyOptimizationEnabled
        {
            get
            {
                // Returns true only for a specified, enabled HumidTransparencyOptimization entry.
                // This is the transparency counterpart of the gloss film flag above, and it is
                // stored in its own pair on the same node.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Guards against a tree that has no ExtendedPrintModeOptimizeSettings2 yet, which
                // would otherwise leave nowhere to store the value.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimization = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HumidTransparencyOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if envelope wrinkle reduction is enabled.
        /// </summary>
        public override bool EnvelopeWrinkleReductionEnabled
        {
            get
            {
                // Reads the EnvelopeWrinkleReduction pair with the same rule: the value counts
                // only when EnvelopeWrinkleReductionSpecified is true.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReduction = EnableDisable.disabled;
                }

                // After this line, a read of EnvelopeWrinkleReductionEnabled returns exactly the
                // value that was last assigned, as long as nothing else clears the flag.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.EnvelopeWrinkleReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if background toner is enabled.
        /// </summary>
        public override bool BackgroundTonerEnabled
        {
            get
            {
                // The property is named BackgroundTonerEnabled, but it reads the
                // BackgroundTonerReduction pair on the node. Renaming either side means updating
                // the matching lines in both accessors.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    // True stores enabled on BackgroundTonerReduction. The member name differs
                    // from the property name, as it does in the getter.
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReduction = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundTonerReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if background fine streak reduction is enabled.
        /// </summary>
        public override bool BackgroundFineStreakReductionEnabled
        {
            get
            {
                // Reads the BackgroundFineStreakReduction pair. The result is true only when that
                // entry is both specified and enabled.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Writes the two-state value, then the flag below marks it present. Writing false
                // twice leaves the same node state as writing it once.
                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReduction = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.BackgroundFineStreakReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if color registration optimization is enabled.
        /// </summary>
        public override bool ColorRegistrationOptimizationEnabled
        {
            get
            {
                // Reads ColorRegistrationOptimization. It has no link to
                // RegistrationOptimizeEnabled, whose value does not come from this node at all.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Lazily creates the node exactly as the other setters do, so the order in which
                // properties are first assigned does not matter.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimization = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.ColorRegistrationOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if Drum banding reduction (for > 75 mm media) is enabled.
        /// </summary>
        public override bool DrumBandingEnabled
        {
            get
            {
                // The property is named DrumBandingEnabled, but it is backed by the
                // DrumBanding75mmReduction pair. Only that one member is consulted.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Creates the node before writing DrumBanding75mmReduction and its flag. An
                // existing node is kept along with its other entries.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReduction = EnableDisable.disabled;
                }

                // The flag is set even when value is false. The node then records an explicit
                // disabled state for DrumBanding75mmReduction.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DrumBanding75mmReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if ReTransfer optimization is enabled.
        /// </summary>
        public override bool ReTransferOptimizeEnabled
        {
            get
            {
                // ReTransferOptimizeEnabled maps to RetransferReduction, with a lowercase t in the
                // node's member names. It returns true only for a specified, enabled entry.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    // Writes RetransferReduction rather than a member named after the property.
                    // Keep this in step with the getter's member names.
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReduction = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.RetransferReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if Tray 1 contamination reduction is enabled.
        /// </summary>
        public override bool Tray1ContaminationReductionEnabled
        {
            get
            {
                // Reads the Tray1ContaminationReduction pair. An entry that is absent or disabled
                // reads as false.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Ensures the node exists before the value and flag are written. Without this
                // step, the first write on a tree that lacks the node would have no target.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReduction = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.Tray1ContaminationReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if gloss stability optimization is enabled.
        /// </summary>
        public override bool GlossStabilityOptimizationEnabled
        {
            get
            {
                // Reads GlossStabilityOptimization. Example: if the setter last stored true, the
                // pair holds enabled and Specified true, so this returns true.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Creates the node on first use. Repeated writes after that only change
                // GlossStabilityOptimization and its flag.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimization = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossStabilityOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if low line voltage optimization is enabled.
        /// </summary>
        public override bool LowLineVoltageOptimizationEnabled
        {
            get
            {
                // Reads the LowLineVoltageOptimization pair under the same present-and-enabled
                // rule as the other bool properties.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Maps true to enabled and false to disabled for LowLineVoltageOptimization, then
                // marks the entry present below.
                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimization = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowLineVoltageOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if low temperature environment optimization is enabled.
        /// </summary>
        public override bool LowTemperatureEnvironmentOptimizationEnabled
        {
            get
            {
                // Reads LowTemperatureEnvironmentOptimization. An unspecified entry reads as false
                // even if its value field holds enabled.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Creates the node if needed, so this setter can be called on a tree that has
                // never carried extended print-mode settings.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimization = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowTemperatureEnvironmentOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if light paper wrap jam reduction optimization is enabled.
        /// </summary>
        public override bool LightPaperWrapJamReductionEnabled
        {
            get
            {
                // Reads the LightPaperWrapJamReduction pair. It is independent of
                // JamReductionOptimizeEnabled, which does not read this node.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Uses the same lazy node creation as the other setters, so the
                // LightPaperWrapJamReduction write has a target.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReduction = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LightPaperWrapJamReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if gloss paper or transparency wrap jam reduction is enabled.
        /// </summary>
        public override bool GlossPaperOrTransparencyWrapJamReductionEnabled
        {
            get
            {
                // The property name says GlossPaperOrTransparency, but the backing pair is
                // GlossPaperTransparencyWrapJamReduction, without the Or. The result is true only
                // when that entry is specified and enabled.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossPaperTransparencyWrapJamReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossPaperTransparencyWrapJamReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    // Writes GlossPaperTransparencyWrapJamReduction. The member name differs from
                    // the property name, as it does in the getter.
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossPaperTransparencyWrapJamReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossPaperTransparencyWrapJamReduction = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.GlossPaperTransparencyWrapJamReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if low coverage drum cleaning optimization is enabled.
        /// </summary>
        public override bool LowCoverageDrumCleaningOptimizationEnabled
        {
            get
            {
                // Reads LowCoverageDrumCleaningOptimization. It does not involve
                // ExtraDrumCleaningEnabled, whose value does not come from this node.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowCoverageDrumCleaningOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowCoverageDrumCleaningOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Creates the node if it is missing before the LowCoverageDrumCleaningOptimization
                // pair is written.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowCoverageDrumCleaningOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowCoverageDrumCleaningOptimization = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.LowCoverageDrumCleaningOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if monochrome banding reduction is enabled.
        /// </summary>
        public override bool MonochromeBandingReductionEnabled
        {
            get
            {
                // Reads the MonochromeBandingReduction pair. This is separate from the
                // DrumBanding75mmReduction entry used by DrumBandingEnabled.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Stores enabled or disabled for MonochromeBandingReduction. The flag written
                // below makes the choice explicit either way.
                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReduction = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.MonochromeBandingReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if Transfer mottle reduction is enabled.
        /// </summary>
        public override bool TransferMottleReductionEnabled
        {
            get
            {
                // Reads the TransferMottleReduction pair. A disabled or unspecified entry both
                // give false.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Ensures the node exists. Later writes from any setter reuse this same instance
                // rather than replacing it.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReduction = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferMottleReductionSpecified = true;
            }
        }

        /// <summary>
        /// Gets/Sets a flag specifying if duplex condensation reduction is enabled.
        /// </summary>
        public override bool DuplexCondensationReductionEnabled
        {
            get
            {
                // Reads DuplexCondensationReduction with the same rule: only a specified, enabled
                // entry reads as true.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReductionSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReduction == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReduction = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReduction = EnableDisable.disabled;
                }

                // Marking the entry present for false as well lets the node distinguish an
                // explicitly disabled duplex condensation setting from one never set.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.DuplexCondensationReductionSpecified = true;
            }
        }

        /// <summary>
        /// Backed by the HighCoverageContinuousPrintOptimization pair, which uses Print rather than
        /// Printing in its member names. Reads and writes follow the same present-and-enabled rule
        /// as the bool properties above.
        /// </summary>
        public override bool HighCoverageContinuousPrintingOptimizationEnabled
        {
            get
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HighCoverageContinuousPrintOptimizationSpecified
                    && _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HighCoverageContinuousPrintOptimization == EnableDisable.enabled)
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Creates the node on first write, matching the other setters, before the
                // HighCoverageContinuousPrintOptimization pair is assigned.
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                if (value)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HighCoverageContinuousPrintOptimization = EnableDisable.enabled;
                }
                else
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HighCoverageContinuousPrintOptimization = EnableDisable.disabled;
                }

                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.HighCoverageContinuousPrintOptimizationSpecified = true;
            }
        }

        /// <summary>
        /// Exposes the node's TransferBeltCleaning member under a longer property name. It carries
        /// an enum value instead of an on/off flag.
        /// </summary>
        public override TransferBeltCleaningPrintModeSetting TransferBeltCleaningPrintModeSetting
        {
            get
            {
                // Returns the stored value without consulting TransferBeltCleaningSpecified. When
                // nothing has been set, it yields whatever the field holds, so callers who need to
                // know whether the value is present must check the flag themselves.
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaning;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // The value is stored before its flag. The flag is then set for whatever value is
                // passed in, so any assignment makes the entry present.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaning = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaningSpecified = true;
            }
        }

        /// <summary>
        /// Maps to TransferBeltCleaningVoltage on the node. Note that its type is
        /// TransferBeltVoltagePrintModeSetting, the same enum used by the four per-colour voltage
        /// properties below.
        /// </summary>
        public override TransferBeltVoltagePrintModeSetting TransferBeltCleaningVoltagePrintModeSetting
        {
            get
            {
                // Like the other enum getters, this returns the raw field and ignores
                // TransferBeltCleaningVoltageSpecified.
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaningVoltage;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Writes the voltage setting and then marks it specified. Reassigning only
                // replaces the value, and the flag stays true.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaningVoltage = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltCleaningVoltageSpecified = true;
            }
        }

        /// <summary>
        /// One of four per-colour voltage properties, C, K, M and Y. Each is backed by its own
        /// TransferBeltVoltage member and Specified flag on the node, with identical read and write
        /// logic.
        /// </summary>
        public override TransferBeltVoltagePrintModeSetting TransferBeltVoltageC
        {
            get
            {
                // Returns TransferBeltVoltageC directly. An unset entry is not distinguished from
                // a set one here.
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageC;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Sets the C voltage and its flag. The K, M and Y entries on the same node are
                // left untouched.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageC = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageCSpecified = true;
            }
        }

        public override TransferBeltVoltagePrintModeSetting TransferBeltVoltageK
        {
            get
            {
                // Returns TransferBeltVoltageK without checking TransferBeltVoltageKSpecified.
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageK;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Stores the K value and marks only that entry present. The node is created above
                // if it did not yet exist.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageK = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageKSpecified = true;
            }
        }

        public override TransferBeltVoltagePrintModeSetting TransferBeltVoltageM
        {
            get
            {
                // Returns TransferBeltVoltageM as stored, whether or not its Specified flag is
                // set.
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageM;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Writes the M voltage, then flags it, in the same order as the other enum
                // setters.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageM = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageMSpecified = true;
            }
        }

        public override TransferBeltVoltagePrintModeSetting TransferBeltVoltageY
        {
            get
            {
                // Returns TransferBeltVoltageY directly. This getter expects the node to exist, as
                // the other getters do.
                return _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageY;
            }
            set
            {
                if (_mediaTreeObj.ExtendedPrintModeOptimizeSettings2 == null)
                {
                    _mediaTreeObj.ExtendedPrintModeOptimizeSettings2 = new ExtendedPrintModeOptimizeSettings2();
                }

                // Stores the Y voltage and sets TransferBeltVoltageYSpecified. Once all four
                // colour setters have run, each colour has its own explicit entry on the node.
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageY = value;
                _mediaTreeObj.ExtendedPrintModeOptimizeSettings2.TransferBeltVoltageYSpecified = true;
            }
        }
    }
}
