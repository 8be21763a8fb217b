/*
 * Answers fax configuration capability questions from a FaxConfigCap object passed to the
 * constructor. Each property reaches into one of three groups, SendSettingsCap, ReceiveSettingsCap
 * or SystemSettingsCap, then through a Support wrapper, and returns the array of values found
 * there. Only SendConfirmNumberSupported checks each level for null. The other properties
 * dereference the whole chain, so the group and wrapper they read must be present.
 */
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
	/// <summary>
	/// Summary description for FaxConfigCapHelper1.
	/// </summary>
	public class FaxConfigCapHelper1 : LedmHelper
	{
		private FaxConfigCap _faxConfigObj;

		public FaxConfigCapHelper1(FaxConfigCap faxConfigObj)
		{
			_faxConfigObj = faxConfigObj;
		}

		public FaxResolution[] FaxSendResolutionSupport
		{
			get
			{
				return _faxConfigObj.SendSettingsCap.SendResolutionSupport.FaxSendResolution;
			}
		}

		public SendGlassSize[] FaxGlassPageSizeSupport
		{
			get
			{
				return _faxConfigObj.SendSettingsCap.SendGlassSizeSupport.SendGlassSize;
			}
		}

		public DialingMode[] DialingModeSupport
		{
			get
			{
				return _faxConfigObj.SendSettingsCap.SendDialingModeSupport.DialingMode;
			}
		}

		public ReceiveAnswerMode[] AnswerModeSupport
		{
			get
			{
				return _faxConfigObj.ReceiveSettingsCap.ReceiveAnswerModeSupport.ReceiveAnswerMode;
			}
		}

		public ReceiveDistinctiveRing[] DistinctiveRingSupport
		{
			get
			{
				return _faxConfigObj.ReceiveSettingsCap.ReceiveDistinctiveRingSupport.ReceiveDistinctiveRing;
			}
		}
		
		public bool SendConfirmNumberSupported
		{
			get
			{
				// Checked left to right with short-circuiting, so a missing SendSettingsCap or
				// ConfirmFaxNumberSupport gives false instead of an exception; true needs all
				// three levels present.
				if ((_faxConfigObj.SendSettingsCap != null) && 
					(_faxConfigObj.SendSettingsCap.ConfirmFaxNumberSupport != null) &&
					(_faxConfigObj.SendSettingsCap.ConfirmFaxNumberSupport.ConfirmFaxNumber != null))
				{
					return true;
				}
				
				return false;
			}
		}
		
		public SystemSpeed[] SystemSpeedSupport
		{
			get
			{
				return _faxConfigObj.SystemSettingsCap.SystemSpeedSupport.SystemSpeed;
			}
		}

		public AudioVolume[] SystemModemVolumeSupport
		{
			get
			{
				// Modem and ringer volume both yield AudioVolume arrays but from different
				// wrappers, FaxModemVolume here and FaxRingerVolume below.
				return _faxConfigObj.SystemSettingsCap.SystemModemVolumeSupport.FaxModemVolume;
			}
		}

		public AudioVolume[] SystemRingerVolumeSupport
		{
			get
			{
				return _faxConfigObj.SystemSettingsCap.SystemRingerVolumeSupport.FaxRingerVolume;
			}
		}

		public SystemAutoPrintT30Trace[] SystemAutoPrintT30TraceSupport
		{
			get
			{
				return _faxConfigObj.SystemSettingsCap.SystemAutoPrintT30TraceSupport.SystemAutoPrintT30Trace;
			}
		}

		public SystemAutoPrintConfirmation[] SystemAutoPrintConfirmationSupport
		{
			get
			{
				return _faxConfigObj.SystemSettingsCap.SystemAutoPrintConfirmationSupport.SystemAutoPrintConfirmation;
			}
		}		

		public SystemAutoPrintError[] SystemAutoPrintErrorSupport
		{
			get
			{
				return _faxConfigObj.SystemSettingsCap.SystemAutoPrintErrorSupport.SystemAutoPrintError;
			}
		}
	} // end class FaxConfigCapHelper1
} // end namespace
