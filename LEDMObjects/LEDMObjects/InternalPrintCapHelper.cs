using System;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Helper class for InternalPrintCap xml object.
	/// Provides an interface to get different properties on 
	/// InternalPrintCap data model to find the support.
	/// </summary>
	public class InternalPrintCapHelper1: LedmHelper
    {
		#region Constructors (1) 
		/// <summary>Creates an instance of InternalPrintCapHelper.</summary>
		/// <param name="internalPrintCapTreeObj">Internal print capabilities xml object.</param>
        public InternalPrintCapHelper1(InternalPrintCap internalPrintCapTreeObj)
		{
			// The tree object is kept by reference and never checked for null, so every property
			// reads through it on each call.
			_internalPrintCapTreeObj = internalPrintCapTreeObj;
		}
		#endregion Constructors 


		#region Methods (1) 
	
		#region Properties (3) 

		/// <summary>
		/// Path component of resource used to submit print jobs.
		/// </summary>
        /// <value>string</value>
		public string JobUrl
		{
			get
			{
				// This assumes the JobUrl element is present. If it is null, reading Value throws.
				return _internalPrintCapTreeObj.JobUrl.Value;
			}
		}

		/// <summary>
		/// A sequence of elements each being a JobType.
		/// </summary>
		/// <value>JobType[]</value>
		public JobType[] JobTypeSupport
		{
			get
			{
                return _internalPrintCapTreeObj.JobTypesSupport.JobType;
			}
		}

		#endregion Properties 

		#endregion Methods 

		#region Fields (1) 

		private InternalPrintCap _internalPrintCapTreeObj; // Internal Print Cap Object.
		
		#endregion Fields 
	}
}
