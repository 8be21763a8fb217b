using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;


namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// hpLedmProductLogsDyn is a class that represents a ProductLogsDyn xml 
	///		object and provides an interface to it data model. 
	///		If a ProductLogsDyn xml object can be found on a printer, this 
	///		data model can be used to control that ProductLogsDyn object.
	///		If the ProductLogsDyn can not be found, this data model will have
	///		Supported = false. By this, a program can use this object to detect support.
	/// </summary>
	public class hpLedmProductLogsDyn : LowEndDataModel
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		public hpLedmProductLogsDyn()
		{
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		/// <summary>Creates hpLedmProductLogsDyn from the provided tree data.</summary>
		/// <param name="treeData">ProductLogsDyn data.</param>
		/// <param name="discoveryTree">Discovery tree.</param>
		public hpLedmProductLogsDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}

			// When unsupported, _productLogsTreeObj stays null and every property throws on
			// access, so check Supported first.
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
			}
			else
			{
				// Only null is rejected. An empty array still reaches deserialization.
				if (treeData == null)
				{
					throw new InvalidOperationException("treeData parameter cannot be null");
				}

				DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
				if (TreeTypeVersion !=  null && TreeTypeVersion.TreeType != null)
				{
					DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

					// Only V1 creates a helper. Other versions leave it null even though the data
					// was deserialized.
					switch (TreeTypeVersion.Version)
					{
						case LEDMVersion.V1:
							_productLogsTreeObj = new ProductLogsDynHelper1((ProductLogsDyn)XmlTreeObject);
							break;
					}
				}
				else
				{
					throw new NotSupportedException("version of ProductLogsDyn tree not supported");
				}
			}
		}

		/// <summary>
		/// This class exposes no setters, so the output is the tree as it was read in.
		/// </summary>
		public override string ExtractXmlData()
		{
			return SerializeObjectIntoXml();
		}
		
		#region Properties (8) 

		/// <summary>
		/// Each element represents an entry in the ColorUsageJobLog.
		/// </summary>
		public JobEntry[] ColorUsageJobLogEntries
		{
			// Returns the helper's array directly. No copy is made here.
			get
			{
				return _productLogsTreeObj.ColorUsageJobLogEntries;
			}
		}
		
		/// <summary>
		/// TotalColorSides counter value across all jobs for which log entries
		/// are included in this log.
		/// </summary>
		public int ColorUsageJobLogTotalColorSides
		{
			get
			{
				return _productLogsTreeObj.ColorUsageJobLogTotalColorSides;
			}
		}

		/// <summary>
		/// Number of job log entries present in this log.
		/// </summary>
		public int ColorUsageJobLogTotalEntries
		{
			get
			{
				return _productLogsTreeObj.ColorUsageJobLogTotalEntries;
			}
		}
		
		/// <summary>
		/// TotalMonoSides counter value across all jobs for which log entries
		/// are included in this log.
		/// </summary>
		public int ColorUsageJobLogTotalMonoSides
		{
			get
			{
				return _productLogsTreeObj.ColorUsageJobLogTotalMonoSides;
			}
		}
		
		/// <summary>
		/// TotalSides counter value across all jobs for which log entries
		/// are included in this log.
		/// </summary>
		public int ColorUsageJobLogTotalSides
		{
			get
			{
				return _productLogsTreeObj.ColorUsageJobLogTotalSides;
			}
		}

		/// <summary>
		/// Contains error log information.
		/// </summary>
		public string ErrorLogData
		{
			get
			{
				return _productLogsTreeObj.ErrorLogData;
			}
		}

		/// <summary>
		/// Each element represents an entry in EventLog.
		/// </summary>
		public Event[] EventLogEntries
		{
			get
			{
				return _productLogsTreeObj.EventLogEntries;
			}
		}
		#endregion Properties

		#region Fields (2) 

		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16";

		// array of types that represent xml tree objects that this class supports
		private static readonly Type[] SupportedTreeTypes = new Type[] {typeof(ProductLogsDyn)};
		private ProductLogsDynHelper1 _productLogsTreeObj; // helper
		#endregion Fields
	}
}
