/*
 * Wraps one ConsumableConfigDyn object and exposes its consumable settings. Product-wide values
 * are read from ProductConsumableInfo, and per-consumable values from the ConsumableInfo array.
 * Most per-consumable members scan that array in order and act on the first entry whose
 * ConsumableLabelCode equals the given code. Many fields come in pairs: a Specified member that
 * answers false when the data is absent, and a value member that throws NotSupportedException in
 * that case. Callers should therefore ask the Specified member before reading the value. Only the
 * DefaultConsumableLowThreshold setter and SetConsumableLowThreshold write, and they create any
 * missing node inside the wrapped object before storing the value.
 */
using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class ConsumableConfigDynHelper1 : LedmHelper
    {
        /// <summary>
        /// This is the only state the helper has. Every member reads or writes through it, and
        /// nothing assigns it again after the constructor.
        /// </summary>
        private Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableConfigDyn _consumableConfigObj;

        /// <summary>
        /// Stores the given object as is, with no null check and no copy. A null argument only
        /// shows up when a member first reads through the field.
        /// </summary>
        public ConsumableConfigDynHelper1(Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableConfigDyn consumableConfigObj)
        {
            _consumableConfigObj = consumableConfigObj;
        }

        /// <summary>
        /// Lets a caller test for the count before reading NumOfUserReplaceableConsumables, whose
        /// getter throws when this flag is false.
        /// </summary>
        public bool NumOfUserReplaceableConsumablesSpecified
        {
            get
            {
                return _consumableConfigObj.ProductConsumableInfo.NumOfUserReplaceableConsumablesSpecified;
            }
        }

        /// <summary>
        /// Returns the count only when its Specified flag is set. Otherwise it throws
        /// NotSupportedException instead of returning a default such as 0, so an absent count can't
        /// pass for a real one.
        /// </summary>
        public int NumOfUserReplaceableConsumables
        {
            get
            {
                if (_consumableConfigObj.ProductConsumableInfo.NumOfUserReplaceableConsumablesSpecified)
                {
                    return _consumableConfigObj.ProductConsumableInfo.NumOfUserReplaceableConsumables;
                }
                else
                {
                    throw new NotSupportedException("NumOfUserReplaceableConsumables is not supported on this device; use NumOfUserReplaceableConsumablesEnabled to determined this");
                }
            }
        }


        /// <summary>
        /// Answers the same question as NumOfUserReplaceableConsumablesSpecified, but for the count
        /// of consumables that are not user-replaceable.
        /// </summary>
        public bool NumOfNonUserReplaceableConsumablesSpecified
        {
            get
            {
                return _consumableConfigObj.ProductConsumableInfo.NumOfNonUserReplaceableConsumablesSpecified;
            }
        }

        /// <summary>
        /// Gated like NumOfUserReplaceableConsumables: the stored count is returned when its flag
        /// is true, and NotSupportedException is thrown when it is false.
        /// </summary>
        public int NumOfNonUserReplaceableConsumables
        {
            get
            {
                if (_consumableConfigObj.ProductConsumableInfo.NumOfNonUserReplaceableConsumablesSpecified)
                {
                    return _consumableConfigObj.ProductConsumableInfo.NumOfNonUserReplaceableConsumables;
                }
                else
                {
                    throw new NotSupportedException("NumOfNonUserReplaceableConsumables is not supported on this device; use NumOfNonUserReplaceableConsumablesEnabled to determined this");
                }
            }
        }


        /// <summary>
        /// This is the product-wide flag from ProductConsumableInfo. It is separate from the
        /// per-consumable threshold that ConsumableLowThreshold(code) reads from a single
        /// ConsumableInfo entry.
        /// </summary>
        public bool DefaultConsumableLowThresholdSpecified
        {
            get
            {
                return _consumableConfigObj.ProductConsumableInfo.ConsumableLowThresholdSpecified;
            }
        }

        /// <summary>
        /// The getter is flag-gated and throws when no product-wide threshold is present. The
        /// setter below is the way to make one present.
        /// </summary>
        public int DefaultConsumableLowThreshold
        {
            get
            {
                if (_consumableConfigObj.ProductConsumableInfo.ConsumableLowThresholdSpecified)
                {
                    return _consumableConfigObj.ProductConsumableInfo.ConsumableLowThreshold;
                }
                else
                {
                    throw new NotSupportedException("ConsumableLowThreshold is not supported on this device; use ConsumableLowThresholdSpecified to determined this");
                }
            }
            // Unlike the getter, the setter accepts a missing ProductConsumableInfo and creates an
            // empty one first. This means a ConsumableConfigDyn with no product node can still
            // receive a threshold.
            set
            {
                if (_consumableConfigObj.ProductConsumableInfo == null)
                {
                    _consumableConfigObj.ProductConsumableInfo = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ProductConsumableInfo();
                }
                // The flag is set together with the value. Without the flag, the getter above
                // would still throw even though the value was stored.
                _consumableConfigObj.ProductConsumableInfo.ConsumableLowThresholdSpecified = true;
                _consumableConfigObj.ProductConsumableInfo.ConsumableLowThreshold = value;
            }
        }

        /// <summary>
        /// Scans the array in order and returns the first entry whose label code matches, or null
        /// when none does. The other per-consumable members repeat this same scan inline instead of
        /// calling this method.
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo GetConsumableInfo(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the matched entry's ConsumableLifeState object itself. Null is also the result
        /// when no entry matches, so a caller can't tell that case apart from an entry whose life
        /// state is null.
        /// </summary>
        public ConsumableLifeState ConsumableLifeState(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableLifeState;
                }
            }
            return null;
        }

        /// <summary>
        /// The brand flag sits on the entry's ConsumableLifeState, not on the entry. False comes
        /// back both when no entry matches and when the matched entry has no brand, so only true
        /// promises that Brand(code) will return a value.
        /// </summary>
        public bool BrandSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableLifeState.BrandSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// If a matching entry has no brand, the loop moves on rather than stopping, so a later
        /// entry with the same code could still supply one. When none does, the same exception is
        /// thrown whether the code is absent or only unbranded.
        /// </summary>
        public BrandOptions Brand(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {

                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableLifeState.BrandSpecified)
                    {
                        return consumableInfoObj.ConsumableLifeState.Brand;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Returns the byte array held by the matched entry, with no flag check. Null comes back
        /// both for a missing entry and for an entry whose array is null.
        /// </summary>
        public byte[] CartridgeMemoryTagData1(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.CartridgeMemoryTagData1;
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as CartridgeMemoryTagData1, returning the entry's second data array. Null
        /// comes back for no match.
        /// </summary>
        public byte[] CartridgeMemoryTagData2(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.CartridgeMemoryTagData2;
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup again, for the entry's control bytes. Null means either no match or an unset
        /// array.
        /// </summary>
        public byte[] CartridgeMemoryTagControl(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.CartridgeMemoryTagControl;
                }
            }
            return null;
        }

        /// <summary>
        /// Ask this before calling ConsumableAcceptibilitySubBrand(code), which throws in every
        /// case where this returns false.
        /// </summary>
        public bool ConsumableAcceptibilitySubBrandSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableAcceptibilitySubBrandSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Flag-gated like Brand. A matching entry with the flag unset is skipped, not thrown on,
        /// and the exception comes only after the whole array has been scanned.
        /// </summary>
        public ConsumableAcceptibilitySubBrand ConsumableAcceptibilitySubBrand(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableAcceptibilitySubBrandSpecified)
                    {
                        return consumableInfoObj.ConsumableAcceptibilitySubBrand;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// False for a missing entry or an unset segment class. Only true means
        /// ConsumableAcceptibilitySegmentClass(code) will return.
        /// </summary>
        public bool ConsumableAcceptibilitySegmentClassSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableAcceptibilitySegmentClassSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first matching entry whose segment-class flag is set. If there is none, it
        /// throws the same NotSupportedException as the other gated getters.
        /// </summary>
        public ConsumableAcceptibilitySegmentClass ConsumableAcceptibilitySegmentClass(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableAcceptibilitySegmentClassSpecified)
                    {
                        return consumableInfoObj.ConsumableAcceptibilitySegmentClass;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// False for a missing entry or an unset upgradability value. Check this before calling the
        /// throwing getter below.
        /// </summary>
        public bool ConsumableAcceptibilityUpgradabilitySpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableAcceptibilityUpgradabilitySpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Flag-gated in the same way: matching entries without the flag are passed over, and the
        /// method throws when the scan ends without a flagged match.
        /// </summary>
        public ConsumableAcceptibilityUpgradability ConsumableAcceptibilityUpgradability(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableAcceptibilityUpgradabilitySpecified)
                    {
                        return consumableInfoObj.ConsumableAcceptibilityUpgradability;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Pairs with ConsumableContentType(code). False covers both a missing entry and an unset
        /// content type.
        /// </summary>
        public bool ConsumableContentTypeSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableContentTypeSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the content type of the first matching entry that has its flag set. Otherwise it
        /// throws once the array is exhausted.
        /// </summary>
        public ConsumableContentType ConsumableContentType(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableContentTypeSpecified)
                    {
                        return consumableInfoObj.ConsumableContentType;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// No Specified flag is consulted. The matched entry's name is returned even if it is null,
        /// and only a missing entry throws.
        /// </summary>
        public string ConsumableFamilyName(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableFamilyName;
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// False for a missing entry or an unset keying descriptor. Check this first, since the
        /// getter below throws in those cases.
        /// </summary>
        public bool ConsumableKeyingDescriptorSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableKeyingDescriptorSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Flag-gated like the other acceptability getters. A matching entry without the flag is
        /// skipped, and the exception follows the full scan.
        /// </summary>
        public ConsumableKeyingDescriptor ConsumableKeyingDescriptor(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableKeyingDescriptorSpecified)
                    {
                        return consumableInfoObj.ConsumableKeyingDescriptor;
                    }

                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// False when no entry matches or when the matched entry has no last-used date.
        /// </summary>
        public bool ConsumableLastUsedDateSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableLastUsedDateSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike most gated getters here, this one stops at the first matching entry. An unset
        /// date throws a message naming ConsumableLastUsedDate, while a missing entry falls through
        /// to the code message, so the two failures carry different text.
        /// </summary>
        public DateTime ConsumableLastUsedDate(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableLastUsedDateSpecified)
                    {
                        return consumableInfoObj.ConsumableLastUsedDate;
                    }
                    else
                    {
                        throw new NotSupportedException("ConsumableLastUsedDate is not supported by this device");
                    }
                }
            }
            // Reached only when no entry has the code, because a matching entry always returns or
            // throws inside the loop.
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// False for a missing entry or an unset messaging style. Only true means
        /// ConsumableLevelMessagingStyle(code) will return.
        /// </summary>
        public bool ConsumableLevelMessagingStyleSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableLevelMessagingStyleSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the style of the first matching entry that has its flag set. It throws the
        /// shared code message when none does.
        /// </summary>
        public ConsumableLevelMessagingStyle ConsumableLevelMessagingStyle(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableLevelMessagingStyleSpecified)
                    {
                        return consumableInfoObj.ConsumableLevelMessagingStyle;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Returns the matched entry's threshold without reading ConsumableLowThresholdSpecified,
        /// so the result is whatever the field holds. Only a missing entry throws.
        /// SetConsumableLowThreshold is the writer for this value.
        /// </summary>
        public int ConsumableLowThreshold(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableLowThreshold;
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Sets a threshold for one consumable code in one of three ways. If the array is null, it
        /// creates a one-entry array. If entries with this code exist, it updates them in place.
        /// Otherwise it appends a new entry at the end. Each path also sets
        /// ConsumableLowThresholdSpecified to true.
        /// </summary>
        public void SetConsumableLowThreshold(ConsumableLabelCodes consumableCode, int thresholdValue)
        {
            // Get to here, and there is no consumableCode node, so create this
            if (_consumableConfigObj.ConsumableInfo == null)
            {
                // A null array becomes a one-element array whose only entry holds the code, the
                // threshold and its flag.
                _consumableConfigObj.ConsumableInfo = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo[1];
                _consumableConfigObj.ConsumableInfo[0] = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo();
                _consumableConfigObj.ConsumableInfo[0].ConsumableLabelCode = consumableCode;
                _consumableConfigObj.ConsumableInfo[0].ConsumableLowThreshold = thresholdValue;
                // The flag is set with the value so that readers which check
                // ConsumableLowThresholdSpecified see the threshold as present.
                _consumableConfigObj.ConsumableInfo[0].ConsumableLowThresholdSpecified = true;
            }
            else
            {
                // Records whether any entry matched, so the append below runs only for a code that
                // isn't in the array yet.
                bool foundIt = false;
                foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
                {
                    // There is no break here, so every entry sharing the code is updated, not only
                    // the first. The getters, by contrast, stop at the first match.
                    if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                    {
                        consumableInfoObj.ConsumableLabelCode = consumableCode;
                        consumableInfoObj.ConsumableLowThreshold = thresholdValue;
                        consumableInfoObj.ConsumableLowThresholdSpecified = true;
                        foundIt = true;
                    }
                }

                // we have to add the info here
                if (!foundIt)
                {
                    // Arrays can't grow in place, so the array is rebuilt one slot longer. The
                    // entries are copied to tempCI, the field gets a new array of Length + 1, the
                    // entries are copied back, and the last slot receives the new entry. For
                    // example, with 3 entries, tempCI holds 3, the new array has 4, indexes 0 to 2
                    // keep the same entry references, and index 3 gets the new one.
                    Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo[] tempCI = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length];
                    Array.Copy(_consumableConfigObj.ConsumableInfo, tempCI, _consumableConfigObj.ConsumableInfo.Length);
                    _consumableConfigObj.ConsumableInfo = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length + 1];
                    Array.Copy(tempCI, _consumableConfigObj.ConsumableInfo, tempCI.Length);
                    // Length - 1 now points at the empty slot just added, because the field
                    // already refers to the larger array.
                    _consumableConfigObj.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length - 1] = new Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo();
                    _consumableConfigObj.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length - 1].ConsumableLabelCode = consumableCode;
                    _consumableConfigObj.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length - 1].ConsumableLowThreshold = thresholdValue;
                    _consumableConfigObj.ConsumableInfo[_consumableConfigObj.ConsumableInfo.Length - 1].ConsumableLowThresholdSpecified = true;
                }
            }
        }

        /// <summary>
        /// False for a missing entry or an unset low-use algorithm. Check this before calling
        /// ConsumableLowUseAlgorithm(code).
        /// </summary>
        public bool ConsumableLowUseAlgorithmSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableLowUseAlgorithmSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the algorithm of the first matching entry whose flag is set. It throws when the
        /// scan finds none.
        /// </summary>
        public ConsumableLowUseAlgorithm ConsumableLowUseAlgorithm(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableLowUseAlgorithmSpecified)
                    {
                        return consumableInfoObj.ConsumableLowUseAlgorithm;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// No Specified flag is checked. The matched entry's decimal is returned as stored, and
        /// only a missing code throws.
        /// </summary>
        public decimal ConsumablePercentageLevelRemaining(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumablePercentageLevelRemaining;
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// False for a missing entry or an unset replaceability type.
        /// </summary>
        public bool ConsumableReplaceabilityTypeSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableReplaceabilityTypeSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Flag-gated like the other getters: a matching entry without the flag is skipped, and the
        /// method throws after the scan.
        /// </summary>
        public ConsumableReplaceabilityType ConsumableReplaceabilityType(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableReplaceabilityTypeSpecified)
                    {
                        return consumableInfoObj.ConsumableReplaceabilityType;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// For a matched entry the result is its selectibility number, which may be null. Null
        /// therefore means the entry exists without a number, while a missing entry throws instead.
        /// </summary>
        public string ConsumableSelectibilityNumber(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableSelectibilityNumber != null)
                    {
                        return consumableInfoObj.ConsumableSelectibilityNumber;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Reads the state from the matched entry's ConsumableLifeState object. This helper has no
        /// Specified member for the state, and only a missing entry throws.
        /// </summary>
        public ConsumableState ConsumableState(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableLifeState.ConsumableState;
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }


        /// <summary>
        /// Behaves like ConsumableSelectibilityNumber: null means the entry exists but has no
        /// station, and a missing code throws.
        /// </summary>
        public string ConsumableStation(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableStation != null)
                    {
                        return consumableInfoObj.ConsumableStation;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Returns the matched entry's type with no flag check. Only a missing code throws.
        /// </summary>
        public ConsumableTypeEnum ConsumableTypeEnum(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableTypeEnum;
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// False for a missing entry or an unset expiration date.
        /// </summary>
        public bool ExpirationDateSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if(consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ExpirationDateSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops at the first matching entry, like ConsumableLastUsedDate. An unset date throws its
        /// own ExpirationDate message, separate from the missing-code message thrown after the
        /// loop.
        /// </summary>
        public DateTime ExpirationDate(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if(consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if(consumableInfoObj.ExpirationDateSpecified)
                    {
                        return consumableInfoObj.ExpirationDate;
                    }
                    else
                    {
                        throw new NotSupportedException("ExpirationDate is not supported by this device");
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Presence is judged by whether the Installation object is non-null, not by a Specified
        /// flag. A null Installation throws its own message, which is distinct from the
        /// missing-code one.
        /// </summary>
        public DateTime InstallationDate(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.Installation != null)
                    {
                        return consumableInfoObj.Installation.Date;
                    }
                    else
                    {
                        throw new NotSupportedException("InstallationDate is not supported by this device");
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// This flag is on the entry's ConsumableLifeState, like the brand flag. False covers both
        /// a missing entry and an unset state.
        /// </summary>
        public bool MeasuredQuantityStateSpecified(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableLifeState.MeasuredQuantityStateSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the measured state from the first matching entry whose life-state flag is set.
        /// Otherwise it throws after the scan.
        /// </summary>
        public MeasuredQuantityState MeasuredQuantityState(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    if (consumableInfoObj.ConsumableLifeState.MeasuredQuantityStateSpecified)
                    {
                        return consumableInfoObj.ConsumableLifeState.MeasuredQuantityState;
                    }
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Returns the matched entry's product number with no flag check, so it may be null. Only a
        /// missing code throws.
        /// </summary>
        public string ProductNumber(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ProductNumber;
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Same as ProductNumber, for the entry's serial number: null is passed through, and a
        /// missing code throws.
        /// </summary>
        public string SerialNumber(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.SerialNumber;
                }
            }
            throw new NotSupportedException("consumbleCode is not supported by this device");
        }

        /// <summary>
        /// Selects by consumable type rather than by label code, returning the first entry whose
        /// ConsumableTypeEnum is imageDrum, or null if there is none. The enum is written fully
        /// qualified because the bare name ConsumableTypeEnum, inside this class, also names a
        /// method.
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo GetDrumConsumable()
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableTypeEnum == Com.HP.HPXML.DD.ConsumableTypeEnum.imageDrum)
                {
                    return consumableInfoObj;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the matched entry's estimated-pages object, which may itself be null. Null also
        /// comes back when no entry matches.
        /// </summary>
        public ConsumableEstimatedPages ConsumableEstimatedPages(ConsumableLabelCodes consumableCode)
        {
            foreach (Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig.ConsumableInfo consumableInfoObj in _consumableConfigObj.ConsumableInfo)
            {
                if (consumableInfoObj.ConsumableLabelCode == consumableCode)
                {
                    return consumableInfoObj.ConsumableEstimatedPages;
                }
            }
            return null;
        }

    }
}
