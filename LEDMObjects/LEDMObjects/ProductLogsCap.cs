using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;


namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// hpLedmProductLogsCap is a class that represents a ProductLogsCap xml 
	///		object and provides an interface to it data model. 
	///		If a ProductLogsCap xml object can be found on a printer, this 
	///		data model can be used to control that ProductLogsCap object.
	///		If the ProductLogsCap can not be found, this data model will have
	///		Supported = false. By this, a program can use this object to detect support.
	/// </summary>
	public class hpLedmProductLogsCap : LowEndDataModel
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		public hpLedmProductLogsCap()
		{
			// A model starts as supported. The data constructor clears this when the discovery
			// tree lacks ProductLogsCap.
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		/// <summary>Creates hpLedmProductLogsCap from the provided tree data.</summary>
		/// <param name="treeData">ProductLogsCap data.</param>
		/// <param name="discoveryTree">Discovery tree.</param>
		public hpLedmProductLogsCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}

			// When unsupported, the helper stays null and every property below throws on access,
			// so check Supported first.
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
			}
			else
			{
				// Only null is rejected here. An empty array goes on to deserialization, unlike in
				// hpLedmNetAppsDyn, which rejects it.
				if (treeData == null)
				{
					throw new InvalidOperationException("treeData parameter cannot be null");
				}

				// If this call leaves TreeTypeVersion or its TreeType null, the constructor ends
				// in NotSupportedException below.
				DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
				if (TreeTypeVersion !=  null && TreeTypeVersion.TreeType != null)
				{
					DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

					// Only V1 creates a helper. Another version still deserializes the data but
					// leaves the helper null.
					switch (TreeTypeVersion.Version)
					{
						case LEDMVersion.V1:
							_productLogsCapTreeObj = new ProductLogsCapHelper1((ProductLogsCap)XmlTreeObject);
							break;
					}
				}
				else
				{
					throw new NotSupportedException("version of ProductLogsCap tree not supported");
				}
			}
		}

		/// <summary><c>ExtractXmlData</c> is currently not supported for this class.</summary>
		public override string ExtractXmlData()
		{
            // This model is read-only. It always throws a plain Exception, so it cannot be
            // serialized for a set operation.
            throw new Exception("set operation not supported with ProductLogsCap");
		}
		#region Properties (24) 

		/// <summary>
		/// The maximum allowable length of the ApplicationId string
		/// in a job log entry.
		/// </summary>
		public int ColorUsageJobApplicationIdStringLength
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobApplicationIdStringLength;
			}
		}
		
		/// <summary>
		/// int and string
		/// The allowable ranges of Job ColorSides values in a job log entry.
		/// </summary>
		public System.Collections.Hashtable ColorUsageJobColorSidesRange
		{
			// Returns the helper's Hashtable as is. No copy is made here, so changes by a caller
			// reach the object the helper returned.
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobColorSidesRange;
			}
		}

		/// <summary>
		/// The maximum allowable length of the DateTime string
		/// in a job log entry.
		/// </summary>
		public int ColorUsageJobDateTimeStringLength
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobDateTimeStringLength;
			}
		}
		
		/// <summary>
		/// int and string
		/// The allowable ranges of Job MonoSides values in a job log entry.
		/// </summary>
		public System.Collections.Hashtable ColorUsageJobMonoSidesRange
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobMonoSidesRange;
			}
		}

		/// <summary>
		/// The maximum allowable length of the JobName string
		/// in a job log entry.
		/// </summary>
		public int ColorUsageJobNameStringLength
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobNameStringLength;
			}
		}

		/// <summary>
		/// int and string
		/// The allowable ranges of Job TotalSides values in a job log entry.
		/// </summary>
		public System.Collections.Hashtable ColorUsageJobTotalSidesRange
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobTotalSidesRange;
			}
		}

		/// <summary>
		/// The maximum allowable length of the UserID string
		/// in a job log entry.
		/// </summary>
		public int ColorUsageJobUserIDStringLength
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobUserIDStringLength;
			}
		}
		
		/// <summary>
		/// int and string
		/// The allowable ranges of JobLog TotalColorSides values.
		/// </summary>
		public System.Collections.Hashtable ColorUsageJobLogTotalColorSidesRange
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobLogTotalColorSidesRange;
			}
		}

		/// <summary>
		/// string
		/// The allowable range of JobLog TotalEntries values.
		/// </summary>
		public string ColorUsageJobLogTotalEntriesRange
		{
			// Unlike the other ranges, this one is a single string, not a Hashtable.
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobLogTotalEntriesRange;
			}
		}
		
		/// <summary>
		/// int and string
		/// The allowable ranges of JobLog TotalMonoSides values.
		/// </summary>
		public System.Collections.Hashtable ColorUsageJobLogTotalMonoSidesRange
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobLogTotalMonoSidesRange;
			}
		}
		
		/// <summary>
		/// int and string
		/// The allowable ranges of JobLog TotalSides values.
		/// </summary>
		public System.Collections.Hashtable ColorUsageJobLogTotalSidesRange
		{
			get
			{
				return _productLogsCapTreeObj.ColorUsageJobLogTotalSidesRange;
			}
		}

		/// <summary>
		/// The maximum allowable length of the data string
		/// in an ErrorLog entry.
		/// </summary>
		public int ErrorLogDataStringLength
		{
			get
			{
				return _productLogsCapTreeObj.ErrorLogDataStringLength;
			}
		}

		/// <summary>
		/// The maximum allowable length of the EventCode string
		/// in an EventLog entry.
		/// </summary>
		public int EventLogEventCodeStringLength
		{
			get
			{
				return _productLogsCapTreeObj.EventLogEventCodeStringLength;
			}
		}

		/// <summary>
		/// The maximum allowed number of EventLog entries.
		/// </summary>
		public string EventLogMaxSize
		{
			get
			{
				// The maximum is given as a string, not a number, so callers must parse it
				// themselves.
				return _productLogsCapTreeObj.EventLogMaxSize;
			}
		}
		
		/// <summary>
		/// int and string
		/// The allowable range of EventLog SequenceNumber values.
		/// </summary>
		public System.Collections.Hashtable EventLogSequenceNumberRange
		{
			get
			{
				return _productLogsCapTreeObj.EventLogSequenceNumberRange;
			}
		}
		
		/// <summary>
		/// int and string
		/// The allowable range of EventLog TotalImpressions values.
		/// </summary>
		public System.Collections.Hashtable EventLogTotalImpressionsRange
		{
			get
			{
				return _productLogsCapTreeObj.EventLogTotalImpressionsRange;
			}
		}

		/// <summary>
		/// The URL used to clear the ColorUsageJobLog.
		/// </summary>
		public string ClearColorUsageJobLogUrl
		{
			get
			{
				// The URL is only read from the capability data. This class does not issue the
				// clear request.
				return _productLogsCapTreeObj.ClearColorUsageJobLogUrl;
			}
		}
		#endregion Properties

		#region Fields (2) 

		/// <summary>
		/// This is registered as the only version this model accepts.
		/// </summary>
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16";

		// array of types that represent xml tree objects that this class supports
		private static readonly Type[] SupportedTreeTypes = new Type[] {typeof(ProductLogsCap)};
		private ProductLogsCapHelper1 _productLogsCapTreeObj; // helper
		#endregion Fields
	}
}
