using System;
using Com.HP.HPXML.DD.LEDMObjects.SuppliesVariables;


namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// hpLedmSuppliesVarsDyn is a class that represents a SuppliesVarsDyn xml 
	///		object and provides an interface to it data model. 
	///		If a SuppliesVarsDyn xml object can be found on a printer, this 
	///		data model can be used to control that SuppliesVarsDyn object.
	/// </summary>
	public class hpLedmSuppliesVarsDyn : LowEndDataModel
	{
		/// <summary>Constructor for the class.</summary>
		public hpLedmSuppliesVarsDyn()
		{
			// Unlike the other models, Supported is never set in this class.
			RegisterVersions = new string[] { V1 };
		}

		/// <summary>Creates hpLedmSuppliesVarsDyn from the provided tree data.</summary>
		/// <param name="treeData">SuppliesVars data.</param>
		/// <param name="discoveryTree">Discovery tree.</param>
		public hpLedmSuppliesVarsDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			// discoveryTree is never consulted and may be null. The data is always read as
			// SuppliesVars with no version selection, and an empty array is not rejected.
			if (treeData == null)
			{
				throw new InvalidOperationException("treeData parameter cannot be null");
			}

            DeserializeXmlIntoObject(treeData, typeof(SuppliesVars));
            _suppliesVarsTreeObj = new SuppliesVarsDynHelper1((SuppliesVars)XmlTreeObject);
		}

		/// <summary><c>ExtractXmlData</c> is currently not supported for this class.</summary>
		public override string ExtractXmlData()
		{
			// Always throws, so this model cannot be serialized back.
			throw new Exception("set operation not supported with SuppliesVars");
		}

		#region Fields (2) 

        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/suppliesvariables/2008/01/03";

		// array of types that represent xml tree objects that this class supports
		private static readonly Type[] SupportedTreeTypes = new Type[] {typeof(SuppliesVars)};
        private SuppliesVarsDynHelper1 _suppliesVarsTreeObj;
		#endregion Fields
	}
}
