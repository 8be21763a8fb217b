/*
 * Answers capability questions about a device's consumables from one ConsumableConfigCap object
 * that the constructor stores and every member reads. Product-wide values come straight from
 * ProductConsumableInfoCap. Per-consumable values come from the ConsumableInfoCap array: each
 * lookup scans that array in order, scans each entry's list of label codes, and reads the
 * requested field from the first entry that lists the given code. Ranges and string lengths pass
 * through the inherited GetRange and GetStringLength helpers, and other capabilities are returned
 * as the arrays held in the object. Nothing is cached, so every call walks the object again.
 */
using System;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
  /// <summary>
  /// No member writes to the wrapped object, so each result reflects whatever that object holds at
  /// the moment of the call.
  /// </summary>
  public class ConsumableConfigCapHelper1 : LedmHelper
  {
    /// <summary>
    /// The only state, set once by the constructor and shared by every member. It is not checked
    /// for null, so a null here surfaces as a NullReferenceException on the first member access,
    /// not at construction.
    /// </summary>
    private ConsumableConfig.ConsumableConfigCap _consumableConfigCapObj;

    public ConsumableConfigCapHelper1(ConsumableConfig.ConsumableConfigCap consumableConfigCapObj)
    {
      _consumableConfigCapObj = consumableConfigCapObj;
    }
    /// <summary>
    /// These three read ProductConsumableInfoCap rather than any per-consumable entry, so they take
    /// no label code, and a null ProductConsumableInfoCap makes each of them throw
    /// NullReferenceException.
    /// </summary>
    public Hashtable NumOfUserReplaceableConsumablesRange
    {
      get { return GetRange(_consumableConfigCapObj.ProductConsumableInfoCap.NumOfUserReplaceableConsumables); }
    }

    public Hashtable NumOfNonUserReplaceableConsumablesRange
    {
      get { return GetRange(_consumableConfigCapObj.ProductConsumableInfoCap.NumOfNonUserReplaceableConsumables); }
    }

    public Hashtable DefaultConsumableLowThresholdRange
    {
      get { return GetRange(_consumableConfigCapObj.ProductConsumableInfoCap.ConsumableLowThreshold); }
    }

    /// <summary>
    /// Counts entries, not label codes: an array with one entry listing three codes and another
    /// listing one code gives 2, while the per-code methods below accept all four codes.
    /// </summary>
    public int NumOfConsumableTypesWithDifferentSupportOptions
    {
      get { return _consumableConfigCapObj.ConsumableInfoCap.Length; }
    }

    public BrandOptions[] BrandSupport
    {
      // Reads only the first ConsumableInfoCap entry, so brand support that differs in later
      // entries is ignored; BrandSupportByConsumable reaches the entry for a particular code. An
      // empty array makes index 0 throw IndexOutOfRangeException.
      get { return _consumableConfigCapObj.ConsumableInfoCap[0].ConsumableLifeStateSupport.BrandSupport.Brand; }
    }

    // get capabilities based on consumable label code

    public BrandOptions[] BrandSupportByConsumable(ConsumableLabelCodes consumableCode)
    {
      // Lookup pattern shared by every per-code method below. Trace: with entry A listing {X, Y}
      // and entry B listing {Z}, asking for Z checks X and Y in A, then matches Z in B and returns
      // B's value; asking for W exhausts both loops and reaches the fallback after them.
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        // An entry whose ConsumableLabelCodeSupport is null makes this foreach throw
        // NullReferenceException rather than being skipped; only the ConsumableLabelCodeSupport
        // property tests for that null.
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          // The first match ends both loops, so when a code appears in two entries the earlier
          // entry decides the result.
          if (consumableLabelCode == consumableCode)
          {
            // A null ConsumableLifeStateSupport or BrandSupport on the matched entry throws
            // NullReferenceException instead of returning null, though a null Brand array itself
            // is returned as null.
            return consumableInfoCap.ConsumableLifeStateSupport.BrandSupport.Brand;
          }
        }
      }
      // Reached only when no entry lists the code, so callers must handle null.
      return null;
    }

    public Hashtable CartridgeMemoryTagData1Range(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // The matched field goes through the inherited GetRange and its result is returned
            // unchanged; what comes back for an absent field is decided by that helper, not here.
            return GetRange(consumableInfoCap.CartridgeMemoryTagData1);
          }
        }
      }
      // Here null means the scan found no entry for the code; a found code returns whatever
      // GetRange produced.
      return null;
    }

    public Hashtable CartridgeMemoryTagData2Range(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return GetRange(consumableInfoCap.CartridgeMemoryTagData2);
          }
        }
      }
      return null;
    }

    public Hashtable CartridgeMemoryTagControlRange(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // The three cartridge memory tag methods differ only in which field of the matched
            // entry they hand to GetRange.
            return GetRange(consumableInfoCap.CartridgeMemoryTagControl);
          }
        }
      }
      return null;
    }

    public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrandSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // As in the other array-returning lookups, the matched entry's support wrapper must be
            // non-null, or this access throws NullReferenceException.
            return consumableInfoCap.ConsumableAcceptibilitySubBrandSupport.ConsumableAcceptibilitySubBrand;
          }
        }
      }
      return null;
    }

    public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClassSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return consumableInfoCap.ConsumableAcceptibilitySegmentClassSupport.ConsumableAcceptibilitySegmentClass;
          }
        }
      }
      return null;
    }

    public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradabilitySupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return consumableInfoCap.ConsumableAcceptibilityUpgradabilitySupport.ConsumableAcceptibilityUpgradability;
          }
        }
      }
      return null;
    }

    public ConsumableContentType[] ConsumableContentTypeSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return consumableInfoCap.ConsumableContentTypeSupport.ConsumableContentType;
          }
        }
      }
      return null;
    }

    public int ConsumableFamilyNameStringLength(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // The length GetStringLength derives from the ConsumableFamilyName field is taken from
            // the first entry listing the code.
            return GetStringLength(consumableInfoCap.ConsumableFamilyName);
          }
        }
      }
      // An int cannot carry null, so a code that no entry lists is signalled by
      // NotSupportedException instead. ConsumableSelectibilityNumberStringLength,
      // ProductNumberStringLength and SerialNumberStringLength use the same fallback.
      throw new NotSupportedException("ConsumableFamilyName not supported for this consumableCode value");
    }

    public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptorSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return consumableInfoCap.ConsumableKeyingDescriptorSupport.ConsumableKeyingDescriptor;
          }
        }
      }
      return null;
    }

    public ConsumableLabelCodes[] ConsumableLabelCodeSupport
    {
      get
        {
          // Reads only entry 0, so codes listed only by later entries are left out even though the
          // per-code methods accept them: with entries A {X, Y} and B {Z} this returns {X, Y}.
          ConsumableConfig.ConsumableInfoCap consumableInfoCap = _consumableConfigCapObj.ConsumableInfoCap[0];
          // Unlike the lookup loops, this tests ConsumableLabelCodeSupport for null and returns
          // null instead of throwing; an empty ConsumableInfoCap array still throws at index 0
          // above.
          return consumableInfoCap.ConsumableLabelCodeSupport != null ? 
            consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode : null;
        }
    }

    public Hashtable ConsumableLastUsedDateRange(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return GetRange(consumableInfoCap.ConsumableLastUsedDate);
          }
        }
      }
      return null;
    }

    public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyleSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return consumableInfoCap.ConsumableLevelMessagingStyleSupport.ConsumableLevelMessagingStyle;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Per-consumable threshold from the matched entry's own ConsumableLowThreshold field, separate
    /// from DefaultConsumableLowThresholdRange, which reads the product-wide field, so the two
    /// ranges can differ.
    /// </summary>
    public Hashtable ConsumableLowThresholdRange(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return GetRange(consumableInfoCap.ConsumableLowThreshold);
          }
        }
      }
      return null;
    }

    public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithmSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // The algorithm array is read through the matched entry's
            // ConsumableLowUseAlgorithmSupport, which must be non-null.
            return consumableInfoCap.ConsumableLowUseAlgorithmSupport.ConsumableLowUseAlgorithm;
          }
        }
      }
      return null;
    }

    public Hashtable ConsumablePercentageLevelRemainingRange(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return GetRange(consumableInfoCap.ConsumablePercentageLevelRemaining);
          }
        }
      }
      return null;
    }

    public ConsumableReplaceabilityType[] ConsumableReplaceabilityTypeSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return consumableInfoCap.ConsumableReplaceabilityTypeSupport.ConsumableReplaceabilityType;
          }
        }
      }
      return null;
    }

    public int ConsumableSelectibilityNumberStringLength(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return GetStringLength(consumableInfoCap.ConsumableSelectibilityNumber);
          }
        }
      }
      throw new NotSupportedException("ConsumableSelectibilityNumber not supported for this consumableCode value");
    }

    public ConsumableState[] ConsumableStateSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // Walks ConsumableLifeStateSupport as BrandSupportByConsumable does but reads
            // ConsumableStateSupport; MeasuredQuantityStateSupport also goes through
            // ConsumableLifeStateSupport, so a null there throws in all three methods.
            return consumableInfoCap.ConsumableLifeStateSupport.ConsumableStateSupport.ConsumableState;
          }
        }
      }
      return null;
    }

    public string[] ConsumableStationSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // Stations come back as plain strings rather than a typed enumeration, so callers
            // compare them by text.
            return consumableInfoCap.ConsumableStationSupport.ConsumableStation;
          }
        }
      }
      return null;
    }

    public ConsumableTypeEnum[] ConsumableTypeEnumSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return consumableInfoCap.ConsumableTypeEnumSupport.ConsumableTypeEnum;
          }
        }
      }
      return null;
    }

    public Hashtable ExpirationDateRange(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return GetRange(consumableInfoCap.ExpirationDate);
          }
        }
      }
      return null;
    }

    public Hashtable InstallationDateRange(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // Reads the matched entry's Installation field; a miss returns null, as in
            // ExpirationDateRange.
            return GetRange(consumableInfoCap.Installation);
          }
        }
      }
      return null;
    }

    public MeasuredQuantityState[] MeasuredQuantityStateSupport(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            // A null MeasuredQuantityStateSupport on the matched entry throws
            // NullReferenceException; a code not found returns null below.
            return consumableInfoCap.ConsumableLifeStateSupport.MeasuredQuantityStateSupport.MeasuredQuantityState;
          }
        }
      }
      return null;
    }

    public int ProductNumberStringLength(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return GetStringLength(consumableInfoCap.ProductNumber);
          }
        }
      }
      // Same NotSupportedException fallback as ConsumableFamilyNameStringLength.
      throw new NotSupportedException("ProductNumber not supported for this consumableCode value");
    }

    public int SerialNumberStringLength(ConsumableLabelCodes consumableCode)
    {
      foreach (ConsumableConfig.ConsumableInfoCap consumableInfoCap in _consumableConfigCapObj.ConsumableInfoCap)
      {
        foreach (ConsumableLabelCodes consumableLabelCode in consumableInfoCap.ConsumableLabelCodeSupport.ConsumableLabelCode)
        {
          if (consumableLabelCode == consumableCode)
          {
            return GetStringLength(consumableInfoCap.SerialNumber);
          }
        }
      }
      // The exception message names the field, not the code that was asked for, so callers that
      // need the code must record it themselves.
      throw new NotSupportedException("SerialNumber not supported for this consumableCode value");
    }
  }
}
