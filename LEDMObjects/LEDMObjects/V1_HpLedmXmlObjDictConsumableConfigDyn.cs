/*
 * Wraps a device's dynamic consumable configuration, meaning the current per-consumable values and
 * a few writable thresholds, in a version-specific helper that every member forwards to. The three
 * constructors fill XmlTreeObject differently. From the discovery tree alone, one creates an empty
 * tree object. From a string body or raw bytes, the others deserialize device XML, with the string
 * first encoded as UTF-8. Each chains to the parameterless constructor, so Supported is true and
 * the V1 namespace is registered before DetermineBestTreeVersion runs. ExtractXmlData serializes
 * XmlTreeObject back to XML, so this tree can be both read and written.
 */
using System;
using System.Text;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	public class hpLedmConsumableConfigDyn : LowEndDataModel
	{
		/// <summary>
		/// Schema namespace for version 1, registered as the only version by the parameterless
		/// constructor.
		/// </summary>
		static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/consumableconfigdyn/2007/11/19";

		/// <summary>
		/// Candidate types for DetermineBestTreeVersion; the V1 branches cast XmlTreeObject to
		/// ConsumableConfigDyn, so this list and those casts must agree.
		/// </summary>
		static readonly Type[] SupportedTreeTypes = new Type[]{	typeof(ConsumableConfigDyn)	};
		
		/// <summary>
		/// Assigned only in a V1 branch of a constructor. After the parameterless constructor, or
		/// when the tree is missing, it stays null and every forwarding member below depends on it.
		/// Construct with a discovery tree and check Supported first.
		/// </summary>
		ConsumableConfigDynHelper1 _consumableConfigObj;

		public hpLedmConsumableConfigDyn()
		{
			Supported = true;

			RegisterVersions = new string[]{V1};

		}

        /// <summary>
        /// Builds an empty tree for composing a set request, and no device XML is read. It is the
        /// only constructor that checks DoesTreeExist, so only this path can leave Supported false.
        /// That exit is silent and leaves the helper null.
        /// </summary>
        public hpLedmConsumableConfigDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
		{
			if(discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}

			if(!discoveryTree.DoesTreeExist(GetType()))
			{
				// this device does not support consumable config dyn
				Supported = false;
				return;
			}

			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

			if(TreeTypeVersion != null)
			{
				// Activator.CreateInstance calls the type's parameterless constructor, so the tree
				// starts with default values. The setters below are the way to change it before
				// ExtractXmlData.
				XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

				switch(TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						_consumableConfigObj = new ConsumableConfigDynHelper1((ConsumableConfigDyn)XmlTreeObject);
						break;
				}
			}

			else
			{
				throw new NotSupportedException("version of ConsumableConfigDyn tree not supported");
			}
		}

		/// <summary>
		/// Deserialize body into inner elements of Consumable Config Dyn tree object
		/// </summary>
		/// <param name="body">XmlBody data to be deserialized into tree object.</param>
		/// <param name="discoveryTree">LEDM product's Discovery_tree tree object.</param>
        public hpLedmConsumableConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
		{
			if(body == null)
			{
				throw new System.InvalidOperationException("body parameter cannot be null");
			}

			if(discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}

			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

			if(TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				// this will create the tree data object we support and populate it
				byte[] treeData = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
				// The body is converted to UTF-8 bytes so this constructor shares the byte-based
				// deserialization path. For example, a 3-character ASCII body becomes 3 bytes,
				// while non-ASCII characters take more than one byte each.
				this.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				// Only V1 creates the helper; the cast assumes DeserializeXmlIntoObject left a
				// ConsumableConfigDyn in XmlTreeObject.
				switch(TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						_consumableConfigObj = new ConsumableConfigDynHelper1((ConsumableConfigDyn)XmlTreeObject);
						break;
				}
			}
			else
			{
				throw new NotSupportedException("version of ConsumableConfigDyn tree not supported");
			}

		}

		/// <summary>
		/// Deserialize (raw byte) treeData into inner elements of Consumable Config Dyn tree object
		/// </summary>
		/// <param name="treeData">XmlBody data to be deserialized into tree object.</param>
		/// <param name="discoveryTree">LEDM product's Discovery_tree tree object.</param>
        public hpLedmConsumableConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
		{
			if(treeData == null)
			{
				throw new System.InvalidOperationException("treeData parameter cannot be null");
			}

			if(discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}

			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

			if(TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				// this will create the tree data object we support and populate it
				this.DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				switch(TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						_consumableConfigObj = new ConsumableConfigDynHelper1((ConsumableConfigDyn)XmlTreeObject);
						break;
				}
			}
			else
			{
				throw new NotSupportedException("version of ConsumableConfigDyn tree not supported");
			}
		}
		/// <summary>
		/// Use a SetHelper Object to Poulate the XMLTreeObject, then serialize the object
		/// into an HTTP Body message
		/// </summary>
		/// <returns>XML string representation</returns>
		public override string ExtractXmlData()
		{
			return (SerializeObjectIntoXml());
		}
		/// <summary>
		/// Read a Specified flag before its paired value. The int getter returns a number even when
		/// nothing was specified, because an int cannot be null, so only the flag tells the two
		/// cases apart.
		/// </summary>
		public bool NumOfUserReplaceableConsumablesSpecified
		{
			get { return _consumableConfigObj.NumOfUserReplaceableConsumablesSpecified ;}			
		}
		public int NumOfUserReplaceableConsumables
		{
			get { return _consumableConfigObj.NumOfUserReplaceableConsumables ;}			
		}
		public bool NumOfNonUserReplaceableConsumablesSpecified
		{
			get { return _consumableConfigObj.NumOfNonUserReplaceableConsumablesSpecified ;}			
		}
		public int NumOfNonUserReplaceableConsumables
		{
			get { return _consumableConfigObj.NumOfNonUserReplaceableConsumables ;}			
		}
		public bool DefaultConsumableLowThresholdSpecified
		{
			get { return _consumableConfigObj.DefaultConsumableLowThresholdSpecified ;}			
		}
		/// <summary>
		/// This is the only property with a setter. The value goes straight to the helper with no
		/// range check at this layer, so limits such as DefaultConsumableLowThresholdRange on the
		/// capability object are not applied here.
		/// </summary>
		public int DefaultConsumableLowThreshold
		{
			get { return _consumableConfigObj.DefaultConsumableLowThreshold ;}			
			set{_consumableConfigObj.DefaultConsumableLowThreshold = value;}
		}
		/// <summary>
		/// Per-consumable members forward the label code unchanged. The helper decides how a code
		/// maps to a consumable entry and what happens when no entry matches.
		/// </summary>
		public ConsumableInfo GetConsumableInfo(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.GetConsumableInfo(consumableCode));
		}
		public ConsumableLifeState ConsumableLifeState(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableLifeState(consumableCode));
		}
		public bool BrandSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.BrandSpecified(consumableCode));
		}
		public BrandOptions Brand(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.Brand(consumableCode));
		}
		/// <summary>
		/// Memory tag values come back from the helper as byte arrays; this class neither copies
		/// nor interprets them.
		/// </summary>
		public byte[] CartridgeMemoryTagData1(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.CartridgeMemoryTagData1(consumableCode));
		}
		public byte[] CartridgeMemoryTagData2(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.CartridgeMemoryTagData2(consumableCode));
		}
		public byte[] CartridgeMemoryTagControl(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.CartridgeMemoryTagControl(consumableCode));
		}
		public bool ConsumableAcceptibilitySubBrandSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableAcceptibilitySubBrandSpecified(consumableCode));
		}
		public ConsumableAcceptibilitySubBrand ConsumableAcceptibilitySubBrand(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableAcceptibilitySubBrand(consumableCode));
		}
		public bool ConsumableAcceptibilitySegmentClassSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableAcceptibilitySegmentClassSpecified(consumableCode));
		}
		public ConsumableAcceptibilitySegmentClass ConsumableAcceptibilitySegmentClass(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableAcceptibilitySegmentClass(consumableCode));
		}
		public bool ConsumableAcceptibilityUpgradabilitySpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableAcceptibilityUpgradabilitySpecified(consumableCode));
		}
		public ConsumableAcceptibilityUpgradability ConsumableAcceptibilityUpgradability(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableAcceptibilityUpgradability(consumableCode));
		}
		public bool ConsumableContentTypeSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableContentTypeSpecified(consumableCode));
		}
		public ConsumableContentType ConsumableContentType(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableContentType(consumableCode));
		}
		public string ConsumableFamilyName(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableFamilyName(consumableCode));
		}
		public bool ConsumableKeyingDescriptorSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableKeyingDescriptorSpecified(consumableCode));
		}
		public ConsumableKeyingDescriptor ConsumableKeyingDescriptor(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableKeyingDescriptor(consumableCode));
		}
	
		public bool ConsumableLastUsedDateSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableLastUsedDateSpecified(consumableCode));
		}
		/// <summary>
		/// Date members return DateTime, a value type that is never null, so pair them with their
		/// Specified check where one exists. InstallationDate has no such check in this class.
		/// </summary>
		public DateTime ConsumableLastUsedDate(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableLastUsedDate(consumableCode));
		}
		public bool ConsumableLevelMessagingStyleSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableLevelMessagingStyleSpecified(consumableCode));
		}
		public ConsumableLevelMessagingStyle ConsumableLevelMessagingStyle(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableLevelMessagingStyle(consumableCode));
		}
		public Int32 ConsumableLowThreshold(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableLowThreshold(consumableCode));
		}
		/// <summary>
		/// Writes a per-consumable low threshold through the helper. As with the default threshold
		/// setter, nothing here checks the value against a range, and this class sends nothing
		/// itself; ExtractXmlData produces the XML.
		/// </summary>
		public void SetConsumableLowThreshold(ConsumableLabelCodes consumableCode, int thresholdValue)
		{
			_consumableConfigObj.SetConsumableLowThreshold(consumableCode, thresholdValue);
		}
		public bool ConsumableLowUseAlgorithmSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableLowUseAlgorithmSpecified(consumableCode));
		}
		public ConsumableLowUseAlgorithm ConsumableLowUseAlgorithm(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableLowUseAlgorithm(consumableCode));
		}
		/// <summary>
		/// Remaining level is returned as a decimal, unlike the int thresholds, so fractional
		/// percentages pass through unchanged.
		/// </summary>
		public decimal ConsumablePercentageLevelRemaining(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumablePercentageLevelRemaining(consumableCode));
		}
		public bool ConsumableReplaceabilityTypeSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableReplaceabilityTypeSpecified(consumableCode));
		}
		public ConsumableReplaceabilityType ConsumableReplaceabilityType(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableReplaceabilityType(consumableCode));
		}
		public string ConsumableSelectibilityNumber(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableSelectibilityNumber(consumableCode));
		}
		public ConsumableState ConsumableState(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableState(consumableCode));
		}
		public string ConsumableStation(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableStation(consumableCode));
		}
		public ConsumableTypeEnum ConsumableTypeEnum(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ConsumableTypeEnum(consumableCode));
		}
		public bool ExpirationDateSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ExpirationDateSpecified(consumableCode));
		}
		public DateTime ExpirationDate(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ExpirationDate(consumableCode));
		}
		public DateTime InstallationDate(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.InstallationDate(consumableCode));
		}
		public bool MeasuredQuantityStateSpecified(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.MeasuredQuantityStateSpecified(consumableCode));
		}
		public MeasuredQuantityState MeasuredQuantityState(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.MeasuredQuantityState(consumableCode));
		}
		public string ProductNumber(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.ProductNumber(consumableCode));
		}
		public string SerialNumber(ConsumableLabelCodes consumableCode)
		{
			return (_consumableConfigObj.SerialNumber(consumableCode));
		}
		/// <summary>
		/// Returns the "known" drum consumable within the XMLTreeobject.
		/// </summary>
		public ConsumableInfo GetDrumConsumable()
		{
			return _consumableConfigObj.GetDrumConsumable();
		}

		public ConsumableEstimatedPages ConsumableEstimatedPages(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigObj.ConsumableEstimatedPages(consumableCode);
		}
	}
}
