using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This helper class deals with Product Logs Dyn service.
	/// The implementation for a feature or function in this class
	/// may recursively call itself or other features or functions to
	/// complete the work.
	/// </summary>
	public class ProductLogsDynHelper1 : LedmHelper
	{
		private ProductLogsDyn _productLogsTreeObj;

		/// <summary>
		/// This is the constructor for the ProductLogsDynHelper1 Helper class.
		/// This constructor takes the LedmObject for ProductLogs tree as its input.
		/// Various other overloaded constructor may be written for ProductLogsDynHelper1 class
		/// to meet the needs of a specific feature/function which may have multiple entities
		/// other than ProductLogsDynHelper1 LedmObject as its input.
		/// </summary>
		/// <param name="productLogsTreeObj">This is LedmObject for ProductLogsDyn tree.</param>
		public ProductLogsDynHelper1(ProductLogsDyn productLogsTreeObj)
		{
			// Stored without a copy or null check. A null tree shows up as a
			// NullReferenceException on the first property access.
			_productLogsTreeObj = productLogsTreeObj;	// Tree Managers
		}

		#region Properties
		/// <summary>
		/// Retrieves the JobList element of ProductLogsDyn xml
		/// </summary>
		public JobEntry[] ColorUsageJobLogEntries
		{
			get
			{
				// Returns the tree's own array, so changes a caller makes to its elements are seen
				// by the tree and by later reads.
				return _productLogsTreeObj.ColorUsageJobLog.JobList;
			}
		}

		/// <summary>
		/// Retrieves the ColorImpressions element of ProductLogsDyn xml
		/// </summary>
		public int ColorUsageJobLogTotalColorSides
		{
			get
			{
				// Only the impressions element is null-checked, so a missing ColorUsageJobLog or
				// UsageTotals still throws. An absent element reads as 0, for example "1200" gives
				// 1200. Non-numeric text throws FormatException, and a value beyond int range
				// throws OverflowException.
				if (_productLogsTreeObj.ColorUsageJobLog.UsageTotals.ColorImpressions != null)
				{
					return int.Parse(_productLogsTreeObj.ColorUsageJobLog.UsageTotals.ColorImpressions.Value);
				}
				else
					return 0;
			}
		}

		/// <summary>
		/// Retrieves the TotalEntries element of ProductLogsDyn xml
		/// </summary>
		public int ColorUsageJobLogTotalEntries
		{
			get
			{
				// TotalEntries is returned directly, with no null guard on the path above it.
				return _productLogsTreeObj.ColorUsageJobLog.UsageTotals.TotalEntries;
			}
		}

		/// <summary>
		/// Retrieves the MonochromeImpressions element of ProductLogsDyn xml
		/// </summary>
		public int ColorUsageJobLogTotalMonoSides
		{
			get
			{
				// Same rules as the color total: a missing element gives 0, malformed text throws.
				if (_productLogsTreeObj.ColorUsageJobLog.UsageTotals.MonochromeImpressions != null)
				{
					return int.Parse(_productLogsTreeObj.ColorUsageJobLog.UsageTotals.MonochromeImpressions.Value);
				}
				else
					return 0;
			}
		}

		/// <summary>
		/// Retrieves the TotalImpressions element of ProductLogsDyn xml
		/// </summary>
		public int ColorUsageJobLogTotalSides
		{
			get
			{
				if (_productLogsTreeObj.ColorUsageJobLog.UsageTotals.TotalImpressions != null)
				{
					return int.Parse(_productLogsTreeObj.ColorUsageJobLog.UsageTotals.TotalImpressions.Value);
				}
				else
					return 0;
			}
		}

		/// <summary>
		/// Retrieves the ErrorLog element of ProductLogsDyn xml
		/// </summary>
		public string ErrorLogData
		{
			get
			{
				return _productLogsTreeObj.ErrorLog;
			}
		}

		/// <summary>
		/// Retrieves the Event element of ProductLogsDyn xml
		/// </summary>
		public Event[] EventLogEntries
		{
			get
			{
				return _productLogsTreeObj.EventLog;
			}
		}
		#endregion
	}
}
