using Com.HP.HPXML.DD.LEDMObjects.SuppliesVariables;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This helper class deals with the first version of the SuppliesVarsDyn tree.
	/// hpLedmSuppliesVarsDyn reads nothing of the tree through it yet; it keeps the tree object.
	/// </summary>
	public class SuppliesVarsDynHelper1 : LedmHelper
	{
		private SuppliesVars _suppliesVarsTreeObj;

		/// <summary>
		/// This is the constructor for the SuppliesVarsDynHelper1 Helper class.
		/// </summary>
		/// <param name="suppliesVarsTreeObj">This is LedmObject for SuppliesVarsDyn tree.</param>
		public SuppliesVarsDynHelper1(SuppliesVars suppliesVarsTreeObj)
		{
			_suppliesVarsTreeObj = suppliesVarsTreeObj;	// Tree Managers
		}
	}
}
