/*
 * Answers capability questions about a fax activity log from a FaxActivityLogCap object passed to
 * the constructor. Numeric fields become a range table through the base class's GetRange, and text
 * fields become a length through GetStringLength. Optional fields report support by whether their
 * element is null, and the two list properties pass the cap's own arrays through unchanged.
 */
using System.Collections;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog
{
	/// <summary>
	/// Summary description for FaxActivityLogCapHelper1.
	/// </summary>
	public class FaxActivityLogCapHelper1 : Com.HP.HPXML.DD.LEDMObjects.LedmHelper
	{
		private FaxActivityLogCap _faxActivityLogObj;
		
		public FaxActivityLogCapHelper1(FaxActivityLogCap faxActivityLogObj)
		{
			_faxActivityLogObj = faxActivityLogObj;
		}
		
		public Hashtable FaxEntryIDRange
		{
			get
			{
				return GetRange(_faxActivityLogObj.FaxEntryID);
			}
		}
		
		public int PhoneNumberStringLength
		{
			get
			{
				return GetStringLength(_faxActivityLogObj.PhoneNumber);
			}
		}

		public Hashtable NumPagesRange
		{
			get
			{
				return GetRange(_faxActivityLogObj.NumPages);
			}
		}
		
		public bool StartTimeSupported
		{
			get
			{
				// True exactly when the StartTime element is present; the same null test backs the
				// DurationTime, CallerID and CallStationID support flags.
				return (_faxActivityLogObj.StartTime == null ? false: true);
			}
		}

		public int StartTimeStringLength
		{
			get
			{
				return GetStringLength(_faxActivityLogObj.StartTime);
			}
		}		
		
		public bool DurationTimeSupported
		{
			get
			{
				return (_faxActivityLogObj.DurationTime == null ? false: true);
			}
		}

		public int DurationTimeStringLength
		{
			get
			{
				return GetStringLength(_faxActivityLogObj.DurationTime);
			}
		}

		public bool CallerIDSupported
		{
			get
			{
				return (_faxActivityLogObj.CallerID == null ? false: true);
			}
		}

		public int CallerIDStringLength
		{
			get
			{
				return GetStringLength(_faxActivityLogObj.CallerID);
			}
		}
		
		public bool CallStationIDSupported
		{
			get
			{
				return (_faxActivityLogObj.CallStationID == null ? false: true);
			}
		}

		public int CallStationIDStringLength
		{
			get
			{
				return GetStringLength(_faxActivityLogObj.CallStationID);
			}
		}

		public SessionType[] SessionTypeSupport
		{
			get
			{
				// Reads through the SessionTypeSupport wrapper with no null check, so the wrapper
				// must be present; the same holds for ResultCodeSupport below.
				return _faxActivityLogObj.SessionTypeSupport.SessionType;
			}
		}

		public ResultCode[] ResultCodeSupport
		{
			get
			{
				return _faxActivityLogObj.ResultCodeSupport.ResultCode;
			}
		}


	} // end class FaxActivityLogCapHelper1
} // end namespace
