using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	//Simplifies the language specific manifest clean up process for MFDs.
	//This exception keeps mfd from needing ioMgmt manifests in the sendapps when they're acting as copiers or PASE.
	public class NoIoMgmtManifestException : System.ApplicationException 
	{ 
		/// <summary>
		/// Derives from ApplicationException, so handlers catching that base type also receive this
		/// exception.
		/// </summary>
		public NoIoMgmtManifestException()  { } //default ctor
		public NoIoMgmtManifestException(string s) : base(s){} //parameterized ctor
		public NoIoMgmtManifestException(string s, Exception ex) : base(s, ex){}//exceptionchaining ctor 
	} //exception definition
}
