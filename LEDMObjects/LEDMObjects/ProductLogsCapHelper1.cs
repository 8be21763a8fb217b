using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This helper class deals with ProductLogs, ProductLogsCap services.
	/// The implementation for a feature or function in this class
	/// may recursively call itself or other features or functions to
	/// complete the work.
	/// </summary>
	public class ProductLogsCapHelper1 : LedmHelper
	{
		/// <summary>
		/// Holds the capability tree given to the constructor. Every property reads through it on
		/// each call, so the values reflect the tree as it is at that moment, not as it was when
		/// the helper was built.
		/// </summary>
		private ProductLogsCap _productLogsCapTreeObj;

		/// <summary>
		/// This is the constructor for the ProductLogsCapHelper1 Helper class.
		/// This constructor takes the LedmObject for ProductLogsCap tree as its input.
		/// Various other overloaded constructor may be written for ProductLogsCapHelper1 class
		/// to meet the needs of a specific feature/function which may have multiple entities
		/// other than ProductLogsCapHelper1 LedmObject as its input.
		/// </summary>
		/// <param name="productLogsCapTreeObj">This is LedmObject for ProductLogsCap tree.</param>
		public ProductLogsCapHelper1(ProductLogsCap productLogsCapTreeObj)
		{
			// The reference is stored without a copy or null check. A null tree fails later, with
			// a NullReferenceException on the first property read.
			_productLogsCapTreeObj = productLogsCapTreeObj;	// Tree Managers
		}

		#region Properties
		/// <summary>
		/// This is helper on field length for the DriverJobApplicationID element of
		/// ProductLogsCap xml
		/// </summary>
		public int ColorUsageJobApplicationIdStringLength
		{
			get
			{
				// Each property walks ColorUsageJobLogCap.JobListCap without null checks, so a
				// node missing anywhere in the chain throws instead of returning a default.
				return GetStringLength(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.DriverJobApplicationID);
			}
		}

		/// <summary>
		/// Retrieves the ColorImpressions range element of ProductLogsCap xml
		/// </summary>
		public Hashtable ColorUsageJobColorSidesRange
		{
			get
			{
				// Reads the same ColorImpressions node as ColorUsageJobLogTotalColorSidesRange, so
				// the two always return the same range. The mono and total pairs below mirror
				// this.
				return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.ColorImpressions);
			}
		}

		/// <summary>
		/// Retrieves the length of the DriverJobDateTime element of ProductLogsCap xml
		/// </summary>
		public int ColorUsageJobDateTimeStringLength
		{
			get
			{
				return GetStringLength(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.DriverJobDateTime);
			}
		}

		/// <summary>
		/// Retrieves the MonochromeImpressions range element of ProductLogsCap xml
		/// </summary>
		public Hashtable ColorUsageJobMonoSidesRange
		{
			get
			{
				return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.MonochromeImpressions);
			}
		}

		/// <summary>
		/// Retrieves the length of the DriverJobName element of ProductLogsCap xml
		/// </summary>
		public int ColorUsageJobNameStringLength
		{
			get
			{
				return GetStringLength(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.DriverJobName);
			}
		}

		/// <summary>
		/// Retrieves the TotalImpressions ranges element of ProductLogsCap xml
		/// </summary>
		public Hashtable ColorUsageJobTotalSidesRange
		{
			get
			{
				return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.TotalImpressions);
			}
		}

		/// <summary>
		/// Retrieves the length of the DriverJobUserID element of ProductLogsCap xml
		/// </summary>
		public int ColorUsageJobUserIDStringLength
		{
			get
			{
				return GetStringLength(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.DriverJobUserID);
			}
		}

		/// <summary>
		/// Retrieves the ColorImpressions range element of ProductLogsCap xml
		/// </summary>
		public Hashtable ColorUsageJobLogTotalColorSidesRange
		{
			get
			{
				return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.ColorImpressions);
			}
		}

		/// <summary>
		/// Retrieves the ColorUsageJobLogJobListMaxSize element of ProductLogsCap xml
		/// </summary>
		public string ColorUsageJobLogTotalEntriesRange
		{
			get
			{
				// Unlike the other range properties, this returns the stored max size text as is,
				// not a Hashtable from GetRange. Callers parse it themselves.
				return _productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.ColorUsageJobLogJobListMaxSize;
			}
		}

		/// <summary>
		/// Retrieves the MonochromeImpressions range element of ProductLogsCap xml
		/// </summary>
		public Hashtable ColorUsageJobLogTotalMonoSidesRange
		{
			get
			{
				return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.MonochromeImpressions);
			}
		}

		/// <summary>
		/// Retrieves the TotalImpressions range element of ProductLogsCap xml
		/// </summary>
		public Hashtable ColorUsageJobLogTotalSidesRange
		{
			get
			{
				return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.TotalImpressions);
			}
		}

		/// <summary>
		/// Retrieves the length of the ErrorLog element of ProductLogsCap xml
		/// </summary>
		public int ErrorLogDataStringLength
		{
			get
			{
				// Passes the ErrorLogCap node itself rather than a child element, unlike the other
				// length properties.
				return GetStringLength(_productLogsCapTreeObj.ErrorLogCap);
			}
		}

		/// <summary>
		/// Retrieves the length of the EventCode element of ProductLogsCap xml
		/// </summary>
		public int EventLogEventCodeStringLength
		{
			get
			{
				return GetStringLength(_productLogsCapTreeObj.EventLogCap.EventCode);
			}
		}

		/// <summary>
		/// Retrieves the EventLogMaxSize element of ProductLogsCap xml
		/// </summary>
		public string EventLogMaxSize
		{
			get
			{
				// Returned as stored text with no parsing here, so a caller converting it must
				// handle non-numeric content.
				return _productLogsCapTreeObj.EventLogCap.EventLogMaxSize;
			}
		}

		/// <summary>
		/// Retrieves the SequenceNumber range element of ProductLogsCap xml
		/// </summary>
		public Hashtable EventLogSequenceNumberRange
		{
			get
			{
				return GetRange(_productLogsCapTreeObj.EventLogCap.SequenceNumber);
			}
		}

		/// <summary>
		/// Retrieves the TotalImpressions range element of ProductLogsCap xml
		/// </summary>
		public Hashtable EventLogTotalImpressionsRange
		{
			get
			{
				return GetRange(_productLogsCapTreeObj.EventLogCap.TotalImpressions);
			}
		}

		/// <summary>
		/// Retrieves the ClearableUrl element of ProductLogsCap xml
		/// </summary>
		public string ClearColorUsageJobLogUrl
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobLogCap.ClearableUrl;
			}
		}
		#endregion
	}
}
