using System;
using Com.HP.HPXML.DD.LEDMObjects.NetApps;


namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// hpLedmNetAppsDyn is a class that represents a NetApps xml 
	///		object and provides an interface to it data model.
	///		If a NetApps xml object can be found on a printer, this 
	///		data model can be used to control that NetApps object.
	///		If the NetApps can not be found, this data model will have
	///		Supported = false. By this, a program can use this object to detect support.
	/// </summary>
	public class hpLedmNetAppsDyn : LowEndDataModel
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		public hpLedmNetAppsDyn()
		{
			// A model starts as supported. The discovery-tree constructors clear this when the
			// printer does not list the NetAppsDyn tree.
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		/// <summary>Creates hpLedmNetAppsDyn from the provided discovery tree.</summary>
		/// <param name="discoveryTree">Discovery tree.</param>
		public hpLedmNetAppsDyn(hpLedmDiscoveryTree discoveryTree) : this()
		{
			// A null tree is reported as InvalidOperationException, not ArgumentNullException, the
			// same as in the other constructors.
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}

			// When the tree is absent, no helper is created and every property below throws on
			// access. Callers must check Supported first.
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
			}
			else
			{
				DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
				if (TreeTypeVersion !=  null)
				{
					// This constructor has no data, so it builds a default instance of the chosen
					// tree type for the setters to fill and ExtractXmlData to serialize.
					XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
					// Only V1 gets a helper. Any other version leaves _netAppsObj null.
					switch (TreeTypeVersion.Version)
					{
						case LEDMVersion.V1:
							_netAppsObj = new NetAppsDynHelper1((NetAppsDyn)XmlTreeObject);
							break;
					}
				}
				else
				{
					throw new NotSupportedException("version of NetAppsDyn tree not supported");
				}
			}			
		}

		/// <summary>Creates hpLedmNetAppsDyn from the provided data.</summary>
		/// <param name="body">NetApps.</param>
		/// <param name="discoveryTree">Discovery tree.</param>
		public hpLedmNetAppsDyn(string body, hpLedmDiscoveryTree discoveryTree) : this()
		{	
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}

			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
			}
			else
			{
				// The body is checked only after support is confirmed, so a null or empty body is
				// accepted when the tree is absent.
				if(!IsBodyValid(body))
				{
					throw new InvalidOperationException("body parameter cannot be null or empty");
				}
				DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
				if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
				{				
					// The body string is encoded as UTF-8 because deserialization takes bytes.
					byte[] treeData = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
					DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

					switch (TreeTypeVersion.Version)
					{
						case LEDMVersion.V1:
							_netAppsObj = new NetAppsDynHelper1((NetAppsDyn)XmlTreeObject);
							break;
					}
				}
				else
				{
					throw new NotSupportedException("version of NetAppsDyn tree not supported");
				}
			}
		}

		/// <summary>Creates hpLedmNetAppsDyn from the provided tree data.</summary>
		/// <param name="treeData">NetAppsDyn data.</param>
		/// <param name="discoveryTree">Discovery tree.</param>
		public hpLedmNetAppsDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}

			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
			}
			else
			{
				// This is checked only on supported printers, and a zero-length array is rejected
				// as well as null.
				if (!IsTreeDataValid(treeData))
				{
					throw new InvalidOperationException("treeData parameter cannot be null or empty");
				}
				DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
				if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
				{
					DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

					switch (TreeTypeVersion.Version)
					{
						case LEDMVersion.V1:
							_netAppsObj = new NetAppsDynHelper1((NetAppsDyn)XmlTreeObject);
							break;
					}
				}
				else
				{
					throw new NotSupportedException("version of NetAppsDyn tree not supported");
				}
			}
		}
		
		/// <summary>
		/// Serializes XmlTreeObject as it stands at the time of the call.
		/// </summary>
		public override string ExtractXmlData()
		{
			return SerializeObjectIntoXml();
		}


		#region Properties
		
		/// <summary>
		/// Returns value of directPrintSupported if element is present in xml file
		/// </summary>
		/// <value>boolean</value>
		public bool DirectPrintSupported
		{
			// Every property delegates to _netAppsObj, which is set only when the tree exists and
			// its version is V1.
			get{return _netAppsObj.DirectPrintSupported;}
		}

		/// <summary>
		/// Gets and sets mandatoryDirectPrint value 
		/// value is a boolean
		/// </summary>
		/// <value>boolean</value>
		public bool DirectPrintEnabled
		{
			get{return _netAppsObj.DirectPrintEnabled;}
			set{_netAppsObj.DirectPrintEnabled = value;}
		}

        /// <summary>
		/// returns and sets an array of proxyConfigResourceUri values
		/// value to be set should be an array of strings
		/// strings are urls in xml
		/// </summary>
		/// <value>string[]</value>
		public string[] ProxyConfigResourceUris
		{
		    get{return _netAppsObj.ProxyConfigResourceUris;}
			set{_netAppsObj.ProxyConfigResourceUris = value;}
		}

		/// <summary>
		/// Gets and sets the port value of proxyConfig
		/// value is set as attribute type element
		/// </summary>
		/// <value>ushort</value>
		public ushort ProxyConfigPort
		{
			get{return _netAppsObj.ProxyConfigPort;}
			set{_netAppsObj.ProxyConfigPort = value;}
		}

		/// <summary>returns value of proxyConfigPortSupported</summary>
		/// <value>boolean</value>
		public bool ProxyConfigPortSupported
		{
			get{return _netAppsObj.ProxyConfigPortSupported;}
		}

		/// <summary>returns value of proxyConfigPortUserName</summary>
		/// <value>string</value>
		public string ProxyConfigUserName
		{
            get{return _netAppsObj.ProxyConfigUserName;}
            set{_netAppsObj.ProxyConfigUserName = value;}
		}

		/// <summary>returns value of proxyConfigPortPassword</summary>
		/// <value>string</value>
		public string ProxyConfigPassword
		{
            get{return _netAppsObj.ProxyConfigPassword;}
            set{_netAppsObj.ProxyConfigPassword = value;}
		}

		/// <summary>returns value of proxyConfigPortEnabled</summary>
		/// <value>boolean</value>
		public bool ProxyConfigEnabled
		{
            get{return _netAppsObj.ProxyConfigEnabled;}
            set{_netAppsObj.ProxyConfigEnabled = value;}
		}

		private bool IsBodyValid(string body)
		{
			// Only null and the empty string fail. Whitespace-only text passes.
			return ((body != null) && (!body.Equals(string.Empty)));
		}

		private bool IsTreeDataValid(byte[] treeData)
		{
			return ((treeData != null) && (treeData.Length > 0));
		}

		#endregion Properties

		#region Fields

	    private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2009/06/24";

		// array of types that represent xml tree objects that this class supports
		private static readonly Type[] SupportedTreeTypes = new Type[] {typeof(NetAppsDyn)};
	    private NetAppsDynHelper1 _netAppsObj; // helper class for NetAppsDyn xml

		#endregion Fields
	}
}
