using System.Collections;
using System.Collections.Generic;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This helper class deals with ProductStatus, ProductStatusDyn service.
	/// The implementation for a feature or function in this class
	/// may recursively call itself or other features or functions to
	/// complete the work. 
	/// </summary>
	public class ProductStatusDynHelper1 : LedmHelper
	{
		/// <summary>
		/// ProductStatusDyn LedmObject for tree management.
		/// </summary>
		private ProductStatusDyn _statusTreeObj;

		/// <summary>
		/// This is the constructor for the ProductStatusDynHelper1 Helper class.
		/// This constructor takes the LedmObject for ProductStatusDyn tree
		/// as its input.
		/// Various other overloaded constructor may be written for ProductStatusDynHelper1
		/// class to meet the needs of a specific feature/function which may have
		/// multiple entities other than ProductStatusDyn LedmObject as its input.
		/// </summary>
		/// <param name="statusTreeObj">This is LedmObject for ProductStatus tree.</param>
		public ProductStatusDynHelper1(ProductStatusDyn statusTreeObj)
		{
			// Stored by reference. A null tree, or a tree without a Status array, fails only when
			// StatusEntries or StatusEntryList is read.
			_statusTreeObj = statusTreeObj;	// Tree Managers
		}

		#region Properties
		/// <summary>
		/// This is helper for retrieving status elements of the ProductStatusDyn tree.
		/// </summary>
		public ArrayList StatusEntries
		{
			get
			{
				// Status.Length sizes the list before the loop, so a null Status array throws here
				// rather than yielding an empty list. An empty array yields an empty list.
				ArrayList statusEntryList = new ArrayList(_statusTreeObj.Status.Length);
				// Entries keep the order of the Status array. Each read builds a new list, so
				// adding or removing items does not affect the tree or later reads. The wrapped
				// Status objects are still shared with the tree.
				foreach (Status s in _statusTreeObj.Status)
				{
					statusEntryList.Add(new ProductStatusDetails(s));
				}
				return statusEntryList;
			}
		}

		/// <summary>
		/// This is helper for retrieving status elements of the ProductStatusDyn tree.
		/// </summary>
		public List<ProductStatusDetails> StatusEntryList
		{
			get
			{
				// Same content and order as StatusEntries, typed as a generic list instead of
				// ArrayList. Each read allocates a new list and new wrappers.
				List<ProductStatusDetails> statusEntryList = new List<ProductStatusDetails>(_statusTreeObj.Status.Length);
				foreach (Status s in _statusTreeObj.Status)
				{
					statusEntryList.Add(new ProductStatusDetails(s));
				}
				return statusEntryList;
			}
		}

		/// <summary>
		/// This is helper for retrieving ModificationNumber element of the ProductStatusDyn tree.
		/// </summary>
		public string ModificationNumber
		{
			get
			{
				// Returned as the stored string, with no numeric conversion here.
				return _statusTreeObj.AlertTable.ModificationNumber;
			}
		}


		/// <summary>
		/// This is helper for retrieving status related element of the ProductStatusDyn tree.
		/// </summary>
		public Alert[] AlertTable
		{
			get
			{
				// These are raw Alert objects, not ProductStatusAlert wrappers. Callers wrap each
				// one themselves to get the flag-and-value properties.
				return _statusTreeObj.AlertTable.Alert;
			}
		}
		#endregion
	}

	/// <summary>
	/// This helper class deals with status details of ProductStatus services.
	/// </summary>
	public class ProductStatusDetails
	{
		#region Declarations

		/// <summary>
		/// Holds the reference to status element in the ProductStatusDyn tree
		/// </summary>
		private Status _status;

		#endregion

		/// <summary>
		/// This is the constructor for the ProductStatusDetails.
		/// This constructor takes the Ledm object for the status of the ProductStatusDyn tree.
		/// </summary>
		/// <param name="status">Status tree object which this element refers.</param>
		public ProductStatusDetails(Status status)
		{
			// No data is copied, so later changes to the Status object show through these
			// properties.
			_status = status;
		}

		/// <summary>
		/// EnglishString of current status.
		/// </summary>
		public string EnglishString
		{
			get
			{
				return _status.EnglishString;
			}
		}

		/// <summary>
		/// LocString of current status.
		/// </summary>
		public LocString[] LocString
		{
			get
			{
				return _status.LocString;
			}
		}

		/// <summary>
		/// StatusCategory of current status.
		/// </summary>
		public StatusCategory StatusCategory
		{
			get
			{
				return _status.StatusCategory;
			}
		}

		/// <summary>
		/// StringId of current status.
		/// </summary>
		public string StringId
		{
			get
			{
				return _status.StringId;
			}
		}
	}

	/// <summary>
	/// This helper class deals with alert detail of ProductStatus services.
	/// </summary>
	public class ProductStatusAlert
	{
		#region Declarations

		/// <summary>
		/// Holds the reference to alert element in the ProductStatusDyn tree
		/// </summary>
		private Alert _alert;

		#endregion

		/// <summary>
		/// This is the constructor for the ProductStatusAlert.
		/// This constructor takes the Ledm object for an alert of the ProductStatusDyn tree.
		/// </summary>
		/// <param name="alert">Alert tree object which this element refers.</param>
		public ProductStatusAlert(Alert alert)
		{
			// Held by reference. Every AlertDetails property dereferences _alert.AlertDetails
			// without a check, so an alert without details throws on those reads only.
			// ProductStatusAlertID, ResourceType, ResourceURI, SequenceNumber and Severity do not
			// touch AlertDetails.
			_alert = alert;
		}

		/// <summary>
		/// AlertDetailsErrorCode of current alert.
		/// </summary>
		public string AlertDetailsErrorCode
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsErrorCode;
			}
		}

		/// <summary>
		/// Flag to indicate whether AlertDetailsInputBin is specified or not
		/// </summary>
		public bool AlertDetailsInputBinSupported
		{
			get
			{
				// Check this flag before using AlertDetailsInputBin. The value getter returns
				// whatever the field holds even when the flag is false, so the value alone cannot
				// tell a specified bin from an unspecified one. The other Supported and value
				// pairs follow the same rule.
				return _alert.AlertDetails.AlertDetailsInputBinSpecified;
			}
		}

		/// <summary>
		/// AlertDetailsInputBin of current alert.
		/// </summary>
		public AlertDetailsInputBin AlertDetailsInputBin
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsInputBin;
			}
		}

		/// <summary>
		/// MarkerColor list of current alert.
		/// </summary>
		public string[] MarkerColors
		{
			get
			{
				// Unlike the enum-valued details, marker colors have no Specified flag, so the
				// caller must inspect the array itself.
				return _alert.AlertDetails.AlertDetailsMarkerColor;
			}
		}

		/// <summary>
		/// Flag to indicate whether AlertDetailsDoorCoverLocation is specified or not
		/// </summary>
		public bool AlertDetailsDoorCoverLocationSupported
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsDoorCoverLocationSpecified;
			}
		}

		/// <summary>
		/// AlertDetailsDoorCoverLocation of current alert.
		/// </summary>
		public AlertDetailsDoorCoverLocation AlertDetailsDoorCoverLocation
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsDoorCoverLocation;
			}
		}

		/// <summary>
		/// Flag to indicate whether AlertDetailsJamLocation is specified or not
		/// </summary>
		public bool AlertDetailsJamLocationSupported
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsJamLocationSpecified;
			}
		}

		/// <summary>
		/// AlertDetailsJamLocation of current alert.
		/// </summary>
		public AlertDetailsJamLocation AlertDetailsJamLocation
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsJamLocation;
			}
		}

		/// <summary>
		/// Flag to indicate whether AlertDetailsJamClearAccessLocation is specified or not
		/// </summary>
		public bool AlertDetailsJamClearAccessLocationSupported
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsJamClearAccessLocationSpecified;
			}
		}

		/// <summary>
		/// AlertDetailsJamClearAccessLocation of current alert.
		/// </summary>
		public AlertDetailsJamClearAccessLocation AlertDetailsJamClearAccessLocation
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsJamClearAccessLocation;
			}
		}

		/// <summary>
		/// Flag to indicate whether AlertDetailsUserAction is specified or not
		/// </summary>
		public bool AlertDetailsUserActionSupported
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsUserActionSpecified;
			}
		}

		/// <summary>
		/// AlertDetailsUserAction of current alert.
		/// </summary>
		public AlertDetailsUserAction AlertDetailsUserAction
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsUserAction;
			}
		}

		/// <summary>
		/// Flag to indicate whether AlertDetailsMediaSize is specified or not
		/// </summary>
		public bool AlertDetailsMediaSizeSupported
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsMediaSizeSpecified;
			}
		}

		/// <summary>
		/// AlertDetailsMediaSize of current alert.
		/// </summary>
		public AlertDetailsMediaSize AlertDetailsMediaSize
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsMediaSize;
			}
		}

		/// <summary>
		/// Flag to indicate whether AlertDetailsMediaType is specified or not
		/// </summary>
		public bool AlertDetailsMediaTypeSupported
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsMediaTypeSpecified;
			}
		}

		/// <summary>
		/// AlertDetailsMediaType of current alert.
		/// </summary>
		public AlertDetailsMediaType AlertDetailsMediaType
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsMediaType;
			}
		}

		/// <summary>
		/// Flag to indicate whether AlertDetailsOutputBin is specified or not
		/// </summary>
		public bool AlertDetailsOutputBinSupported
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsOutputBinSpecified;
			}
		}

		/// <summary>
		/// AlertDetailsOutputBin of current alert.
		/// </summary>
		public AlertDetailsOutputBin AlertDetailsOutputBin
		{
			get
			{
				return _alert.AlertDetails.AlertDetailsOutputBin;
			}
		}

		/// <summary>
		/// ProductStatusAlertId of current alert.
		/// </summary>
		public ProductStatusAlertID ProductStatusAlertID
		{
			get
			{
				return _alert.ProductStatusAlertID;
			}
		}

		/// <summary>
		/// ResourceType of current alert.
		/// </summary>
		public string ResourceType
		{
			get
			{
				return _alert.ResourceType;
			}
		}

		/// <summary>
		/// ResourceURI of current alert.
		/// </summary>
		public string ResourceURI
		{
			get
			{
				return _alert.ResourceURI;
			}
		}

		/// <summary>
		/// SequenceNumber of current alert.
		/// </summary>
		public string SequenceNumber
		{
			get
			{
				// Returned as stored text, so ordering alerts by it needs conversion by the
				// caller.
				return _alert.SequenceNumber;
			}
		}

		/// <summary>
		/// Severity of current alert.
		/// </summary>
		public Severity Severity
		{
			get
			{
				return _alert.Severity;
			}
		}
	}
}
