/*
 * Looks up single fields of fax activity log entries from a FaxActivityLogDyn object passed to the
 * constructor. Every per-entry method scans the FaxLogEntry array in order, compares the given ID
 * with each entry's FaxEntryID through Equals, and answers from the first match, so a later entry
 * with a duplicate ID is never reached. When no entry matches, the methods differ. Lookups
 * returning an entry or a string give null. The DurationTime, ColorInJob, CallerID and
 * CallStationID support checks return false. StartTimeSupported, StartTime, SessionType,
 * ResultCode and ColorInJob throw NotSupportedException.
 */
using System;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxActivityLog
{
	/// <summary>
	/// Summary description for FaxActivityLogDynHelper1.
	/// </summary>
	public class FaxActivityLogDynHelper1 : Com.HP.HPXML.DD.LEDMObjects.LedmHelper
	{
		/// <summary>
		/// The one log object every lookup scans; it is set only in the constructor.
		/// </summary>
		private FaxActivityLogDyn _faxActivityLogObj;

        public FaxActivityLogDynHelper1(FaxActivityLogDyn faxActivityLogObj)
		{
			_faxActivityLogObj = faxActivityLogObj;
		}
		
		public FaxLogEntry[] FaxLogEntries
		{
			get
			{
				return _faxActivityLogObj.FaxLogEntry;
			}
		}

		/// <summary>
		/// faxEntryID must not be null because Equals is called on it, and this holds for every
		/// lookup below. For entries with IDs "1", "2", "2", asking for "2" returns the entry at
		/// index 1, not the one at index 2.
		/// </summary>
		public FaxLogEntry FaxLogEntry(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry;
				}
			}		
			return null;
		}

		public bool StartTimeSupported(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					// StartTime is a DateTime, so its presence is carried by the
					// StartTimeSpecified flag rather than by a null. Check this before calling
					// StartTime, since the DateTime value alone cannot show that the element was
					// missing.
					return logEntry.StartTimeSpecified;
				}
			}
			// Reached only when no entry carries the given ID, so callers passing an unknown ID
			// must be ready to catch this.
			throw new NotSupportedException("StartTime not supported by this device");
		}

		public DateTime StartTime(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.StartTime;
				}
			}
			throw new NotSupportedException("StartTime not supported by this device");
		}

		public SessionType SessionType(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.SessionType;
				}
			}
			throw new NotSupportedException("SessionType not supported by this device");
		}

		public string PhoneNumber(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.PhoneNumber;
				}
			}
			return null;
		}

		public string NumPages(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.NumPages;
				}
			}
			return null;
		}

		public ResultCode ResultCode(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.ResultCode;
				}
			}
			throw new NotSupportedException("ResultCode not supported by this device");
		}

		public bool DurationTimeSupported(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					// DurationTime is a string whose absence shows as null, so no Specified flag
					// is consulted; an unknown ID also yields false here.
					if (logEntry.DurationTime == null)
					{
						return false;
					}
					return true;
				}
			}
			return false;
		}

		public string DurationTime(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.DurationTime;
				}
			}
			return null;
		}

		public bool ColorInJobSupported(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					// ColorInJob is a bool, so the Specified flag is what tells an absent element
					// apart from a false value; check it before calling ColorInJob.
					if (logEntry.ColorInJobSpecified)
					{
						return true;
					}
					return false;
				}
			}
			return false;
		}

		public bool ColorInJob(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.ColorInJob;
				}
			}
			throw new NotSupportedException("ColorInJob not supported by this device");
		}

		public bool CallerIDSupported(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					if (logEntry.CallerID == null)
					{
						return false;
					}
					return true;
				}
			}
			return false;
		}

		public string CallerID(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.CallerID;
				}
			}
			return null;
		}

		public bool CallStationIDSupported(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					if (logEntry.CallStationID == null)
					{
						return false;
					}
					return true;
				}
			}
			return false;
		}

		public string CallStationID(string faxEntryID)
		{
			foreach (FaxLogEntry logEntry in _faxActivityLogObj.FaxLogEntry)
			{
				if (faxEntryID.Equals(logEntry.FaxEntryID))
				{
					return logEntry.CallStationID;
				}
			}
			return null;
		}
	} // end class FaxActivityLogDynHelper1
} // end namespace
