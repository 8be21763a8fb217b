using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This helper class deals with ProductStatus, ProductStatusCap services.
	/// The implementation for a feature or function in this class
	/// may recursively call itself or other features or functions to
	/// complete the work.	
	/// </summary>
	public class ProductStatusCapHelper1 : LedmHelper
	{
		/// <summary>
		/// ProductStatusCap  LedmObject for tree management.
		/// </summary>
		private ProductStatusCap _statusTreeObj;

		/// <summary>
		/// This is the constructor for the ProductStatusCapHelper1 Helper class.
		/// This constructor takes Ledm Objects as its input.
		/// Various other overloaded constructor may be written for ProductStatusCapHelper1 class
		/// to meet the needs of a specific feature/function which may have multiple entities
		/// other than ProductStatusCap LedmObject as its input.
		/// </summary>
		/// <param name="statusTreeObj">These are Ledm Tree Objects.</param>
		public ProductStatusCapHelper1(ProductStatusCap statusTreeObj)
		{
			// The reference is kept, not copied. A null argument is accepted here and fails on the
			// first property read.
			_statusTreeObj = statusTreeObj;	// Tree Managers
		}

		#region Properties
		/// <summary>
		/// This is helper for retrieving StatusCategory of the ProductStatusCap tree.
		/// </summary>
		public StatusCategory[] StatusCategorySupport
		{
			get
			{
				// Every property walks the chain from the root without null checks. An element
				// absent from the capability document therefore throws NullReferenceException
				// rather than yielding null or an empty array.
				return _statusTreeObj.StatusCap.StatusCategorySupport.StatusCategory;
			}
		}

		/// <summary>
		/// This is helper on length for the LocString element of the
		/// ProductStatusCap xml tree
		/// </summary>
		public int LocStringStringLength
		{
			get
			{
				return GetStringLength(_statusTreeObj.StatusCap.LocString);
			}
		}

		/// <summary>
		/// This is helper for retrieving EnglishString element length of the ProductStatusCap tree.
		/// </summary>
		public int EnglishStringStringLength
		{
			get
			{
				return GetStringLength(_statusTreeObj.StatusCap.EnglishString);
			}
		}

		/// <summary>
		/// This is helper for retrieving StringId element range of the ProductStatusCap tree.
		/// </summary>
		public Hashtable StringIdRange
		{
			get
			{
				return GetRange(_statusTreeObj.StatusCap.StringId);
			}
		}

		/// <summary>
		/// This is helper for retrieving ModificationNumber element range of the ProductStatusCap tree.
		/// </summary>
		public Hashtable ModificationNumberRange
		{
			get
			{
				return GetRange(_statusTreeObj.AlertTableCap.ModificationNumber);
			}
		}

		/// <summary>
		/// This is helper for retrieving DeviceWarningStatusAlertId elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public ProductStatusAlertID[] DeviceWarningStatusAlertIdSupport
		{
			get
			{
				// Device and consumable categories each split into Warnings and Errors. The four
				// properties differ only in which branch they take, so a missing branch breaks
				// only its own property.
				return _statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.DeviceCategory.Warnings.ProductStatusAlertID;
			}
		}

		/// <summary>
		/// This is helper for retrieving DeviceErrorStatusAlertId elements of the ProductStatusCap tree.
		/// </summary>
		public ProductStatusAlertID[] DeviceErrorStatusAlertIdSupport
		{
			get
			{
				return _statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.DeviceCategory.Errors.ProductStatusAlertID;
			}
		}

		/// <summary>
		/// This is helper for retrieving ConsumableWarningStatusAlertId elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public ProductStatusAlertID[] ConsumableWarningStatusAlertIdSupport
		{
			get
			{
				return _statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.ConsumableCategory.Warnings.ProductStatusAlertID;
			}
		}

		/// <summary>
		/// This is helper for retrieving ConsumableErrorStatusAlertId elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public ProductStatusAlertID[] ConsumableErrorStatusAlertIdSupport
		{
			get
			{
				return _statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.ConsumableCategory.Errors.ProductStatusAlertID;
			}
		}

		/// <summary>
		/// This is helper for retrieving SequenceNumber element range of
		/// the ProductStatusCap tree.
		/// </summary>
		public Hashtable SequenceNumberRange
		{
			get
			{
				// This selects the SequenceNumber node under AlertCap, which is separate from the
				// ModificationNumber node under AlertTableCap used above.
				return GetRange(_statusTreeObj.AlertTableCap.AlertCap.SequenceNumber);
			}
		}

		/// <summary>
		/// This is helper for retrieving SeveritySupport elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public Severity[] SeveritySupport
		{
			get
			{
				// Arrays are returned by reference, so altering an element changes the underlying
				// tree for every later caller.
				return _statusTreeObj.AlertTableCap.AlertCap.SeveritySupport.Severity;
			}
		}

		/// <summary>
		/// This is helper for retrieving AlertDetailsMarkerColorSupport elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public string[] AlertDetailsMarkerColorSupport
		{
			get
			{
				// Marker colors are plain strings, unlike the typed location, bin and media lists
				// that follow.
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMarkerColorSupport.AlertDetailsMarkerColor;
			}
		}

		/// <summary>
		/// This is helper for retrieving AlertDetailsErrorCode element length of
		/// the ProductStatusCap tree.
		/// </summary>
		public int AlertDetailsErrorCodeStringLength
		{
			get
			{
				return GetStringLength(_statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsErrorCode);
			}
		}

		/// <summary>
		/// This is helper for retrieving AlertDetailsDoorCoverLocationSupport elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public AlertDetailsDoorCoverLocation[] AlertDetailsDoorCoverLocationSupport
		{
			get
			{
				// The AlertDetails Support lists here use the same types that ProductStatusAlert
				// reads from a single alert.
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsDoorCoverLocationSupport.AlertDetailsDoorCoverLocation;
			}
		}

		/// <summary>
		/// This is helper for retrieving AlertDetailsJamLocationSupport elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public AlertDetailsJamLocation[] AlertDetailsJamLocationSupport
		{
			get
			{
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsJamLocationSupport.AlertDetailsJamLocation;
			}
		}

		/// <summary>
		/// This is helper for retrieving AlertDetailsInputBinSupport elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public AlertDetailsInputBin[] AlertDetailsInputBinSupport
		{
			get
			{
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsInputBinSupport.AlertDetailsInputBin;
			}
		}

		/// <summary>
		/// This is helper for retrieving AlertDetailsMediaSizeSupport elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public AlertDetailsMediaSize[] AlertDetailsMediaSizeSupport
		{
			get
			{
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMediaSizeSupport.AlertDetailsMediaSize;
			}
		}

		/// <summary>
		/// This is helper for retrieving AlertDetailsMediaTypeSupport elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public AlertDetailsMediaType[] AlertDetailsMediaTypeSupport
		{
			get
			{
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMediaTypeSupport.AlertDetailsMediaType;
			}
		}

		/// <summary>
		/// This is helper for retrieving AlertDetailsOutputBinSupport elements of
		/// the ProductStatusCap tree.
		/// </summary>
		public AlertDetailsOutputBin[] AlertDetailsOutputBinSupport
		{
			get
			{
				return _statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsOutputBinSupport.AlertDetailsOutputBin;
			}
		}
		#endregion
	}
}
