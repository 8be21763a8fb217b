/*
 * Exposes a device's consumable configuration capabilities, meaning the allowed ranges and option
 * lists for each consumable, as read-only members over a deserialized tree. The data constructor
 * checks the discovery tree for this tree type, picks a version, deserializes the raw bytes into
 * XmlTreeObject and wraps the result in a version-specific helper. Every public member afterward
 * forwards to that helper. The parameterless constructor runs first through this(), so Supported
 * starts true and the V1 namespace is registered before version selection. If the device lacks the
 * tree, Supported becomes false and the helper is never created.
 */
using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	public class hpLedmConsumableConfigCap : LowEndDataModel
	{
		// Consumable Config Cap xml namespace.
		static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19";

		/// <summary>
		/// Candidate tree types passed to DetermineBestTreeVersion; the V1 case in the constructor
		/// casts XmlTreeObject to this same ConsumableConfigCap type, so the list and the cast must
		/// stay in step.
		/// </summary>
		static readonly Type[] SupportedTreeTypes = new Type[]{	typeof(ConsumableConfigCap)	};

		/// <summary>
		/// Forwarding target for every public accessor. It is assigned only in the V1 branch of the
		/// data constructor, so it stays null after the parameterless constructor and when the tree
		/// is missing. Callers must build with tree data and check Supported before reading any
		/// member.
		/// </summary>
		ConsumableConfigCapHelper1 _consumableConfigCapObj;

		/// <summary>
		/// Sets defaults only: Supported true and the V1 namespace registered. The data constructor
		/// chains here before doing its own work.
		/// </summary>
		public hpLedmConsumableConfigCap()
		{
			Supported = true;

			RegisterVersions = new string[]{V1};
		}

		/// <summary>
		/// Order matters here. discoveryTree is checked first, so a null tree always throws. A null
		/// treeData throws only when the device actually has this tree. A device without the tree
		/// returns early with Supported false and no exception.
		/// </summary>
		public hpLedmConsumableConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			if(discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}

			if(!discoveryTree.DoesTreeExist(GetType()))
			{
				// this device does not support consumable config cap
				Supported = false;
				return;
			}

			if(treeData == null)
			{
				throw new System.InvalidOperationException("treeData parameter cannot be null");
			}

			// Version selection uses the RegisterVersions set in the parameterless constructor.
			// TreeTypeVersion is read right after; if it or its TreeType is null,
			// NotSupportedException is thrown below.
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

			if(TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				// this will create the tree data object we support and populate it
				this.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				// Only LEDMVersion.V1 creates a helper. The cast relies on XmlTreeObject holding
				// the ConsumableConfigCap type that DeserializeXmlIntoObject was asked for.
				switch(TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						_consumableConfigCapObj = new ConsumableConfigCapHelper1((ConsumableConfigCap)XmlTreeObject);
						break;
				}
			}
			else
			{
				throw new NotSupportedException("version of ConsumableConfigCap tree not supported");
			}

		}

		/// <summary>
		/// Capability data is read-only here: serializing it back always throws, so this object
		/// cannot be used to build a set request.
		/// </summary>
		public override string ExtractXmlData()
		{
			throw new System.Exception("set operation not supported with this object");					
		}

		/// <summary>
		/// The device-wide ranges take no consumable code, unlike the per-consumable range methods
		/// further down; each returns whatever Hashtable the helper builds.
		/// </summary>
		public System.Collections.Hashtable NumOfUserReplaceableConsumablesRange
		{
			get { return _consumableConfigCapObj.NumOfUserReplaceableConsumablesRange; }
		}
		public System.Collections.Hashtable NumOfNonUserReplaceableConsumablesRange
		{
			get { return _consumableConfigCapObj.NumOfNonUserReplaceableConsumablesRange; }
		}
		public System.Collections.Hashtable DefaultConsumableLowThresholdRange
		{
			get { return _consumableConfigCapObj.DefaultConsumableLowThresholdRange; }
		}
		/// <summary>
		/// Tells how many number of consumables variations supported (i.e. NumOfSupportedConsumables)
		/// </summary>
		public int NumOfConsumableTypesWithDifferentSupportOptions
		{
			get { return _consumableConfigCapObj.NumOfConsumableTypesWithDifferentSupportOptions;}
		}
		/// <summary>
		/// Tells the support options for Brand
		/// </summary>
		public BrandOptions[] BrandSupport
		{
			get { return _consumableConfigCapObj.BrandSupport;}
		}
		/// <summary>
		/// Tells the support options for Brand
		/// </summary>
		public BrandOptions[] BrandSupportByConsumable(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.BrandSupportByConsumable(consumableCode));
		}
		/// <summary>
		/// Per-consumable range lookups pass the label code through unchanged and return the
		/// helper's Hashtable for that consumable's field.
		/// </summary>
		public System.Collections.Hashtable CartridgeMemoryTagData1Range(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.CartridgeMemoryTagData1Range(consumableCode));
		}
		public System.Collections.Hashtable CartridgeMemoryTagData2Range(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.CartridgeMemoryTagData2Range(consumableCode));
		}
		public System.Collections.Hashtable CartridgeMemoryTagControlRange(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.CartridgeMemoryTagControlRange(consumableCode));
		}
		
		/// <summary>
		/// Tells the support options for ConsumableAcceptibilitySubBrand
		/// </summary>
		public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrandSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableAcceptibilitySubBrandSupport(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableAcceptibilitySegmentClass
		/// </summary>
		public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClassSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableAcceptibilitySegmentClassSupport(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableAcceptibilityUpgradability
		/// </summary>
		public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradabilitySupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableAcceptibilityUpgradabilitySupport(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableContentType
		/// </summary>
		public ConsumableContentType[] ConsumableContentTypeSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableContentTypeSupport(consumableCode));
		}
		/// <summary>
		/// The string-length methods return an int limit for the named text field of the given
		/// consumable, rather than a range table.
		/// </summary>
		public int ConsumableFamilyNameStringLength(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableFamilyNameStringLength(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableKeyingDescriptor
		/// </summary>
		public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptorSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableKeyingDescriptorSupport(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableLabelCode
		/// </summary>
		public ConsumableLabelCodes[] ConsumableLabelCodeSupport
		{
			get { return _consumableConfigCapObj.ConsumableLabelCodeSupport;}
		}
		public System.Collections.Hashtable ConsumableLastUsedDateRange(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableLastUsedDateRange(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableLevelMessagingStyle
		/// </summary>
		public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyleSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableLevelMessagingStyleSupport(consumableCode));
		}
		public System.Collections.Hashtable ConsumableLowThresholdRange(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableLowThresholdRange(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableLowUseAlgorithm
		/// </summary>
		public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithmSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableLowUseAlgorithmSupport(consumableCode));
		}
		public System.Collections.Hashtable ConsumablePercentageLevelRemainingRange(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumablePercentageLevelRemainingRange(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableReplaceabilityType
		/// </summary>
		public ConsumableReplaceabilityType[] ConsumableReplaceabilityTypeSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableReplaceabilityTypeSupport(consumableCode));
		}
		public int ConsumableSelectibilityNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableSelectibilityNumberStringLength(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableState
		/// </summary>
		public ConsumableState[] ConsumableStateSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableStateSupport(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableStation
		/// </summary>
		public string[] ConsumableStationSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableStationSupport(consumableCode));
		}
		/// <summary>
		/// Tells the support options for ConsumableTypeEnum
		/// </summary>
		public ConsumableTypeEnum[] ConsumableTypeEnumSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ConsumableTypeEnumSupport(consumableCode));
		}
		public System.Collections.Hashtable ExpirationDateRange(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ExpirationDateRange(consumableCode));
		}
		public System.Collections.Hashtable InstallationDateRange(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.InstallationDateRange(consumableCode));
		}
		/// <summary>
		/// Tells the support options for MeasuredQuantityState
		/// </summary>
		public MeasuredQuantityState[] MeasuredQuantityStateSupport(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.MeasuredQuantityStateSupport(consumableCode));
		}
		public int ProductNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.ProductNumberStringLength(consumableCode));
		}
		public int SerialNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigCapObj.SerialNumberStringLength(consumableCode));
		}

	}
}
