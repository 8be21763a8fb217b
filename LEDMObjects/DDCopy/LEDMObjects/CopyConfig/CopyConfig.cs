using System;
using Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig
{
    /// <summary>
    /// Wraps a CopyConfigDyn so that each optional setting is read through its Specified flag.
    /// Getters of flagged settings throw NotSupportedException when the flag is false. Setters only
    /// write the value and never change the flag, so after a set on an object where the flag was
    /// false, the getter still throws.
    /// </summary>
    public class CopyConfigDynHelper1 : LedmHelper
    {
        private CopyConfigDyn _copyConfigObj;

        /// <summary>
        /// The object is kept by reference, not copied, so every setter edits the caller's instance
        /// directly. Nothing checks for null here; a null argument fails with
        /// NullReferenceException on the first member access instead.
        /// </summary>
        public CopyConfigDynHelper1(CopyConfigDyn copyConfigObj)
        {
            _copyConfigObj = copyConfigObj;

        }

        #region Default Settings

        /// <summary>
        /// DefaultLighterDarker must contain an integer between -3 to 3
        /// The object must be GET from the printer first, and then the client may change the DefaultLighterDarker local data item.   Then PUT the updated data back to printer via HttpPutRequest through HPDevice. 
        /// Only values within the allowed range may be PUT. The device will be responsible for correcting the range on the configuration retrieval.  
        /// </summary>
        public int DefaultLighterDarker
        {
            get
            {
                // Throwing keeps an absent element from reading as 0, which lies inside the -3 to
                // 3 range and would look like a real setting.
                if (_copyConfigObj.DefaultLighterDarkerSpecified)
                    return _copyConfigObj.DefaultLighterDarker;
                else
                    throw new NotSupportedException("DefaultLighterDarker not supported");

            }
            set
            {
                // There is no range check, so a value outside -3 to 3 is stored exactly as given.
                _copyConfigObj.DefaultLighterDarker = value;
            }
        }

        /// <summary>
        /// Checks to see if DefaultLighterDarker is supported
        /// This method should be called before attempting to GET/SET DefaultLighterDarker
        /// </summary>
        public bool DefaultLighterDarkerSupported
        {
            get
            {
                // This mirrors only the flag as received. In this class it is the only way to
                // learn availability without catching the getter's exception.
                return _copyConfigObj.DefaultLighterDarkerSpecified;
            }
        }

        /// <summary>
        /// MediaSizeName - media size name. This is the symbolic constant for the media. As such, PWG 5101.1-2002 should be used as the minimum guide for implementation
        /// </summary>
        public string DefaultMediaSizeName
        {
            get
            {
                // There is no Specified test for this setting, so it never throws
                // NotSupportedException; an absent element comes back as whatever the field holds.
                return _copyConfigObj.DefaultMediaSizeName;
            }
            set
            {
                _copyConfigObj.DefaultMediaSizeName = value;
            }
        }

        /// <summary>
        /// MediaType - type of media, such as plain, stationary, photographic, etc. This is the symbolic constant for the media. As such, PWG 5101.1-2002 should be used as the minimum guide for implementation.
        /// </summary>
        public string DefaultMediaType
        {
            get
            {
                // This is the same direct read as DefaultMediaSizeName, with no support check.
                return _copyConfigObj.DefaultMediaType;
            }
            set
            {
                _copyConfigObj.DefaultMediaType = value;
            }
        }

        /// <summary>
        ///Must contain an integer.Minimum number of copies can be configured to a printer is defined in print capability - CopyConfigCap.The DefaultNumberOfCopies must be within the range defined by the printer capability.
        ///The object must be GET from the printer first, and then the client may change the DefaultNumberOfCopies local data item.   Then PUT the updated data back to printer via HttpPutRequest through HPDevice. 
        ///Only values within the allowed range may be PUT. The device will be responsible for correcting the range on the configuration retrieval.  
        /// </summary>
        public int DefaultNumberOfCopies
        {
            get
            {
                if (_copyConfigObj.DefaultNumberOfCopiesSpecified)
                    return _copyConfigObj.DefaultNumberOfCopies;
                else
                    throw new NotSupportedException("DefaultNumberOfCopies not supported");
            }
            set
            {
                // The value is not compared against the CopyConfigCap range here; any int,
                // including 0 or a negative, is stored.
                _copyConfigObj.DefaultNumberOfCopies = value;
            }
        }

        /// <summary>
        /// Checks to see if DefaultNumberOfCopies is supported
        /// This method should be called before attempting to GET/SET DefaultNumberOfCopies
        /// </summary>
        public bool DefaultNumberOfCopiesSupported
        {
            get
            {
                return _copyConfigObj.DefaultNumberOfCopiesSpecified;
            }

        }

        /// <summary>
        ///The object must be GET from the printer first, and then the client may change the DefaultOptimize local data item.   Then PUT the updated data back to printer via HttpPutRequest through HPDevice. 
        /// </summary>
        public string DefaultOptimize
        {
            get
            {
                // This is a direct read with no Specified test, like the media settings.
                return _copyConfigObj.DefaultOptimize;
            }
            set
            {
                _copyConfigObj.DefaultOptimize = value;
            }
        }

        /// <summary>
        /// The object must be GET from the printer first, and then the client may change the DefaultReduceEnlarge local data item.   Then PUT the updated data back to printer via HttpPutRequest through HPDevice. 
        /// </summary>
        public ReduceEnlarge DefaultReduceEnlarge
        {
            get
            {
                if (_copyConfigObj.DefaultReduceEnlargeSpecified)
                    return _copyConfigObj.DefaultReduceEnlarge;
                else
                    throw new NotSupportedException("DefaultReduceEnlarge not supported");

            }
            set
            {
                _copyConfigObj.DefaultReduceEnlarge = value;
            }
        }

        /// <summary>
        /// Checks to see if DefaultReduceEnlarge is supported
        /// This method should be called before attempting to GET/SET DefaultReduceEnlarge
        /// </summary>
        public bool DefaultReduceEnlargeSupported
        {
            get
            {
                return _copyConfigObj.DefaultReduceEnlargeSpecified;
            }
        }

        /// <summary>
        /// Must contain an integer.The object must be GET from the printer first, and then the client may change the DefaultReduceEnlargeCustom local data item.   Then PUT the updated data back to printer via HttpPutRequest through HPDevice. Only positive values within the allowed range may be PUT. The device will be responsible for correcting the range on the configuration retrieval. 
        /// Percentage for custom reduce/enlarge copiing   Percentages below 100% are a reduction, and percentages above 100% are an enlargement.   Allowed values are 25-400%
        /// </summary>
        public int DefaultReduceEnlargeCustom
        {
            // The value is a percent of the original size: 50 gives half size, 100 leaves it
            // unchanged and 200 doubles it. Only 25 to 400 is accepted by the device, but neither
            // accessor enforces that range.
            get
            {
                if (_copyConfigObj.DefaultReduceEnlargeCustomSpecified)
                    return _copyConfigObj.DefaultReduceEnlargeCustom;
                else
                    throw new NotSupportedException("DefaultReduceEnlargeCustom not supported");

            }
            set
            {
                _copyConfigObj.DefaultReduceEnlargeCustom = value;
            }

        }

        /// <summary>
        /// Checks to see if DefaultReduceEnlargeCustom is supported
        /// This method should be called before attempting to GET/SET DefaultReduceEnlargeCustom
        /// </summary>
        public bool DefaultReduceEnlargeCustomSupported
        {
            get
            {
                return _copyConfigObj.DefaultReduceEnlargeCustomSpecified;
            }
        }

        /// <summary>
        /// Default print input bin. The type of this element is InputBin, so the illegal values are excluded.
        /// </summary>
        public InputBin DefaultTraySelect
        {
            get
            {
                if (_copyConfigObj.DefaultTraySelectSpecified)
                    return _copyConfigObj.DefaultTraySelect;
                else
                    throw new NotSupportedException("DefaultTraySelect not supported");
            }
            set
            {
                _copyConfigObj.DefaultTraySelect = value;
            }

        }


        /// <summary>
        /// Checks to see if DefaultTraySelect is supported
        /// This method should be called before attempting to GET/SET DefaultTraySelect
        /// </summary>
        public bool DefaultTraySelectSupported
        {
            get
            {
                return _copyConfigObj.DefaultTraySelectSpecified;
            }
        }

        /// <summary>
        /// Optional value. Default collation.
        /// </summary>
        public EnableDisable DefaultCollation
        {

            get
            {
                if (_copyConfigObj.DefaultCollationSpecified)
                    return _copyConfigObj.DefaultCollation;
                else
                    throw new NotSupportedException("DefaultCollation not supported");

            }
            set
            {
                _copyConfigObj.DefaultCollation = value;
            }
        }

        /// <summary>
        /// Checks to see if DefaultCollation is supported
        /// This method should be called before attempting to GET/SET DefaultCollation
        /// </summary>
        public bool DefaultCollationSupported
        {
            get
            {
                return _copyConfigObj.DefaultCollationSpecified;
            }

        }


        /// <summary>
        /// Optional value. Default Copy draft mode.
        /// </summary>
        public EnableDisable DefaultCopyDraft
        {


            get
            {
                if (_copyConfigObj.DefaultCopyDraftSpecified)
                    return _copyConfigObj.DefaultCopyDraft;
                else
                    throw new NotSupportedException("DefaultCopyDraft not supported");

            }

            set
            {
                _copyConfigObj.DefaultCopyDraft = value;
            }

        }

        /// <summary>
        /// Checks to see if DefaultCopyDraft is supported
        /// This method should be called before attempting to GET/SET DefaultCopyDraft
        /// </summary>
        public bool DefaultCopyDraftSupported
        {
            get
            {
                return _copyConfigObj.DefaultCopyDraftSpecified;
            }
        }

        /// <summary>
        /// Optional value. Duplex from ADF
        /// </summary>
        public EnableDisable DefaultDuplexFromADF
        {
            get
            {
                if (_copyConfigObj.DefaultDuplexFromADFSpecified)
                    return _copyConfigObj.DefaultDuplexFromADF;
                else
                    throw new NotSupportedException("DefaultDuplexFromADF not supported");

            }
            set
            {
                _copyConfigObj.DefaultDuplexFromADF = value;
            }

        }

        /// <summary>
        /// Checks to see if DefaultDuplexFromADF is supported
        /// This method should be called before attempting to GET/SET DefaultDuplexFromADF
        /// </summary>
        public bool DefaultDuplexFromADFSupported
        {
            get
            {
                return _copyConfigObj.DefaultDuplexFromADFSpecified;
            }
        }

        /// <summary>
        /// Optional element.  Duplex from flatbed
        /// </summary>
        public EnableDisable DefaultDuplexFromFlatbed
        {
            get
            {
                if (_copyConfigObj.DefaultDuplexFromFlatbedSpecified)
                    return _copyConfigObj.DefaultDuplexFromFlatbed;
                else
                    throw new NotSupportedException("DefaultDuplexFromFlatbed not supported");

            }
            set
            {
                _copyConfigObj.DefaultDuplexFromFlatbed = value;
            }

        }

        /// <summary>
        /// Checks to see if DefaultDuplexFromFlatbed is supported
        /// This method should be called before attempting to GET/SET DefaultDuplexFromFlatbed
        /// </summary>
        public bool DefaultDuplexFromFlatbedSupported
        {
            get
            {
                return _copyConfigObj.DefaultDuplexFromFlatbedSpecified;
            }
        }

        /// <summary>
        /// Optional value. Multipage copying by scanning with the flatbed.
        /// Possible values are: enable and disable. If this element does not exist, the value is evaluated as disable.
        /// </summary>
        public EnableDisable DefaultMultiPage
        {
            // When the element is absent this getter throws rather than yielding disable. A caller
            // that wants the absent-means-disable reading has to check DefaultMultiPageSupported
            // and substitute disable itself.
            get
            {
                if (_copyConfigObj.DefaultMultiPageSpecified)
                    return _copyConfigObj.DefaultMultiPage;
                else
                    throw new NotSupportedException("DefaultMultiPage not supported");

            }
            set
            {
                _copyConfigObj.DefaultMultiPage = value;
            }

        }

        /// <summary>
        /// Checks to see if DefaultMultiPage is supported
        /// This method should be called before attempting to GET/SET DefaultMultiPage
        /// </summary>
        public bool DefaultMultiPageSupported
        {
            get
            {
                return _copyConfigObj.DefaultMultiPageSpecified;
            }
        }

        /// <summary>
        /// Optional value. The default copy quality.
        /// </summary>
        public CopyQuality DefaultCopyQuality
        {
            get
            {
                if (_copyConfigObj.DefaultCopyQualitySpecified)
                    return _copyConfigObj.DefaultCopyQuality;
                else
                    throw new NotSupportedException("DefaultCopyQuality not supported");

            }
            set
            {
                _copyConfigObj.DefaultCopyQuality = value;
            }


        }


        /// <summary>
        /// Checks to see if DefaultCopyQuality is supported
        /// This method should be called before attempting to GET/SET DefaultCopyQuality
        /// </summary>
        public bool DefaultCopyQualitySupported
        {
            get
            {
                return _copyConfigObj.DefaultCopyQualitySpecified;
            }


        }

        /// <summary>
        ///  Optional value.  New Default Original Type feature that HP calls SunDar.
        ///  HP LaserJet and Officejet products have a sundar value default of &quot;enable&quot;
        /// </summary>
        public EnableDisable DefaultSundar
        {
            get
            {
                if (_copyConfigObj.DefaultSundarSpecified)
                    return _copyConfigObj.DefaultSundar;
                else
                    throw new NotSupportedException("DefaultSundar not supported");

            }
            set
            {
                _copyConfigObj.DefaultSundar = value;
            }


        }

        /// <summary>
        /// Checks to see if DefaultSundar is supported
        /// This method should be called before attempting to GET/SET DefaultSundar
        /// </summary>
        public bool DefaultSundarSupported
        {
            get
            {
                return _copyConfigObj.DefaultSundarSpecified;
            }

        }

        /// <summary>
        /// Optional value.  New Default Margin Off feature.
        /// HP LaserJet and Officejet products have a default of &quot;disable&quot;
        /// </summary>
        public EnableDisable DefaultMarginOff
        {
            get
            {
                if (_copyConfigObj.DefaultMarginOffSpecified)
                    return _copyConfigObj.DefaultMarginOff;
                else
                    throw new NotSupportedException("DefaultMarginOff not supported");

            }
            set
            {
                _copyConfigObj.DefaultMarginOff = value;
            }

        }

        /// <summary>
        /// Checks to see if DefaultMarginOff is supported
        /// This method should be called before attempting to GET/SET DefaultMarginOff
        /// </summary>
        public bool DefaultMarginOffSupported
        {
            get
            {
                return _copyConfigObj.DefaultMarginOffSpecified;
            }


        }


        /// <summary>
        /// Copy sides setting, following the same pattern as the settings above: the getter throws
        /// NotSupportedException while CopySidesSpecified is false, and the setter leaves that flag
        /// alone.
        /// </summary>
        public Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig.CopySides CopySides
        {
            get
            {
                if (_copyConfigObj.CopySidesSpecified)
                    return _copyConfigObj.CopySides;
                else
                    throw new NotSupportedException("CopySides not supported");

            }
            set
            {
                _copyConfigObj.CopySides = value;
            }

        }

        /// <summary>
        /// Checks to see if CopySides is supported
        /// This method should be called before attempting to GET/SET CopySides
        /// </summary>
        public bool CopySidesSupported
        {
            get
            {
                return _copyConfigObj.CopySidesSpecified;
            }


        }
        #endregion

    }
}
