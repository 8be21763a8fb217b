using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects;
using hpLedm = Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook
{
	/// <summary>
	///Helper object for the hpFaxPhoneBookcap firmware object
	/// </summary>
	public class FaxPhoneBookCapHelper1 : LedmHelper
	{
		private hpLedm.FaxPhoneBookCap _faxPhoneBookObj;

		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <param name="faxPhoneBookObj"></param>
		public FaxPhoneBookCapHelper1( hpLedm.FaxPhoneBookCap faxPhoneBookObj )
		{
			_faxPhoneBookObj = faxPhoneBookObj;
		}

		/// <summary>
		/// Number of allowed OneTouch Keys
		/// </summary>
		public Hashtable NumOneTouchKeys
		{
			get
			{
				return GetRange( _faxPhoneBookObj.NumberOfOneTouchKeys );
			}
		}

		/// <summary>
		/// Number of allowed Phone Book Entries
		/// </summary>
		public Hashtable NumPhoneBookEntries
		{
			get
			{
				return GetRange( _faxPhoneBookObj.FaxPhoneBookEntryCap.FaxPhoneBookNumberOfEntries );
			}
		}

		/// <summary>
		/// Number of allowed Phone Book Group Entries
		/// </summary>
		public Hashtable NumPhoneBookGroupEntries
		{
			get
			{
				return GetRange( _faxPhoneBookObj.FaxPhoneBookEntryCap.FaxPhoneBookGroupEntryCap.FaxPhoneBookGroupNumberOfEntries );
			}
		}

		/// <summary>
		/// Max Number of Characters allowed in the Phone Book Name Field
		/// </summary>
		public int NameStringLength
		{
			get
			{
				return GetStringLength( _faxPhoneBookObj.FaxPhoneBookEntryCap.NameSupport );
			}
		}

		/// <summary>
		/// Max Number of Characters allowed in the Phone Book Phone Number Filed
		/// </summary>
		public int PhoneNumberStringLength
		{
			get
			{
				return GetStringLength( _faxPhoneBookObj.FaxPhoneBookEntryCap.PhoneNumberSupport );
			}
		}
	}
}
