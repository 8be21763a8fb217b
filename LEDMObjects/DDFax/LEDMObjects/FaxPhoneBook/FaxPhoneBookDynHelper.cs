using Com.HP.HPXML.DD.LEDMObjects;
using hpLedm = Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook
{
	/// <summary>
	///Helper object for the hpFaxPhoneBookDyn firmware object
	/// </summary>
	public class FaxPhoneBookDynHelper1 : LedmHelper
	{
		private hpLedm.FaxPhoneBookDyn _faxPhoneBookDynObj;
		private hpLedm.FaxPhoneBook _faxPhoneBookObj;
		private hpLedm.FaxPhoneBookEntry _faxPhoneBookEntryObj;


		private hpLedmDiscoveryTree _discoveryTree;


		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <param name="faxPhoneBookDynObj"></param>
		public FaxPhoneBookDynHelper1( hpLedm.FaxPhoneBookDyn faxPhoneBookDynObj,
			hpLedmDiscoveryTree discoveryTree )
		{
			_faxPhoneBookDynObj = faxPhoneBookDynObj;

			_discoveryTree = discoveryTree;
		}

		/// <summary>
		/// Default Constructor with the hpLedmFaxPhoneBook
		/// </summary>
		/// <param name="faxPhoneBookObj"></param>
		public FaxPhoneBookDynHelper1( hpLedm.FaxPhoneBook faxPhoneBookObj,
			hpLedmDiscoveryTree discoveryTree )
		{
			_faxPhoneBookObj = faxPhoneBookObj;

			_discoveryTree = discoveryTree;
		}

		/// <summary>
		/// Default Constructor with the hpLedmFaxPhoneBookEntry
		/// </summary>
		/// <param name="faxPhoneBookEntryObj"></param>
		public FaxPhoneBookDynHelper1( hpLedm.FaxPhoneBookEntry faxPhoneBookEntryObj,
			hpLedmDiscoveryTree discoveryTree )
		{
			_faxPhoneBookEntryObj = faxPhoneBookEntryObj;

			_discoveryTree = discoveryTree;
		}


		/// <summary>
		/// The Entire FaxPhoneBook Entries (FaxPhoneBook Entry)
		/// </summary>
		public hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings[] FaxPhoneBookEntries
		{
			get
			{
				if ( _faxPhoneBookDynObj.FaxPhoneBook != null )
				{
					hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings[] faxPhoneBookEntries =
						new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings[_faxPhoneBookDynObj.FaxPhoneBook.Length];

					for ( int i = 0; i < _faxPhoneBookDynObj.FaxPhoneBook.Length; i++ )
					{
						hpLedm.FaxPhoneBookEntry entry = _faxPhoneBookDynObj.FaxPhoneBook[i];

						if ( entry.PhoneNumber == null )
						{
							faxPhoneBookEntries[i] = new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings( entry.IDNumber,
																				entry.Name,
																				entry.FaxPhoneBookGroupEntry );
						}
						else
						{
							faxPhoneBookEntries[i] = new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings
								( entry.IDNumber, entry.Name, entry.PhoneNumber );
						}
					}
					return faxPhoneBookEntries;
				}

				return null;
			}
			set
			{
				if ( value != null )
				{
					_faxPhoneBookDynObj = new hpLedm.FaxPhoneBookDyn();
					_faxPhoneBookDynObj.FaxPhoneBook = new hpLedm.FaxPhoneBookEntry[value.Length];

					int i = 0;
					foreach ( hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings phoneBookSettings in value )
					{
						_faxPhoneBookDynObj.FaxPhoneBook[i] = new hpLedm.FaxPhoneBookEntry();
						_faxPhoneBookDynObj.FaxPhoneBook[i].IDNumber = phoneBookSettings.IDNumber;
						_faxPhoneBookDynObj.FaxPhoneBook[i].Name = phoneBookSettings.Name;
						if ( phoneBookSettings.PhoneNumber == null )
						{
							_faxPhoneBookDynObj.FaxPhoneBook[i].FaxPhoneBookGroupEntry =
								phoneBookSettings.GroupEntries;
						}
						else
						{
							_faxPhoneBookDynObj.FaxPhoneBook[i].PhoneNumber = phoneBookSettings.PhoneNumber;
						}
						i++;
					}
				}
			}
		}


		/// <summary>
		/// The Full PhoneBook Object
		/// </summary>
		public hpLedm.FaxPhoneBook PhoneBookObj
		{
			get
			{
				if ( _faxPhoneBookObj != null )
				{
					return _faxPhoneBookObj;
				}
				else if ( _faxPhoneBookDynObj != null && _faxPhoneBookDynObj.FaxPhoneBook != null )
				{
					hpLedm.FaxPhoneBook phoneBook = new hpLedm.FaxPhoneBook();

					phoneBook.FaxPhoneBookEntry = _faxPhoneBookDynObj.FaxPhoneBook;

					return phoneBook;
				}
				return null;
			}
		}

		/// <summary>
		/// Does the Phone Book Entry Already Exist (FaxPhoneBookDyn)
		/// </summary>
		/// <param name="idNum">The ID of the phone book entry in question</param>
		/// <returns></returns>
		public bool DoesFaxPhonebookEntryExist( int idNum )
		{
			if ( _faxPhoneBookDynObj.FaxPhoneBook != null )
			{
				foreach ( hpLedm.FaxPhoneBookEntry entry in _faxPhoneBookDynObj.FaxPhoneBook )
				{
					if ( entry.IDNumber == idNum )
					{
						//make sure its either a group or entry otherwise its delete
						if ( entry.PhoneNumber != null && ( !entry.PhoneNumber.Equals( string.Empty ) ) ||
							 ( entry.FaxPhoneBookGroupEntry != null && entry.FaxPhoneBookGroupEntry.Length > 0 ) )
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Gets a specific Entry (FaxPhoneBookDyn)
		/// </summary>
		/// <param name="idNum">The ID of the entry you want</param>
		/// <returns></returns>
		public hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings GetFaxPhoneBookEntry( int idNum )
		{
			if ( _faxPhoneBookDynObj.FaxPhoneBook == null )
			{
				return null;
			}
			foreach ( hpLedm.FaxPhoneBookEntry entry in _faxPhoneBookDynObj.FaxPhoneBook )
			{
				if ( entry.IDNumber == idNum )
				{
					hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings settings = null;
					//if its a group or number.
					if ( entry.PhoneNumber == null )
					{
						settings = new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings( idNum, entry.Name,
																					  entry.FaxPhoneBookGroupEntry );
					}
					else
					{
						settings =
							new hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings( idNum, entry.Name, entry.PhoneNumber );
					}

					return settings;
				}
			}

			return null;
		}

		/// <summary>
		/// Adds/Updates a PhoneBook Entry (FaxPhoneBookEntry)
		/// </summary>
		/// <param name="phoneBookSettings"> The Entry to Add/Update</param>
		/// <returns>The Uri to do the PUT to</returns>
		public string AddUpdateFaxPhoneBookEntry( hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings phoneBookSettings )
		{
			if ( phoneBookSettings != null && _faxPhoneBookEntryObj != null )
			{
				_faxPhoneBookEntryObj.IDNumber = phoneBookSettings.IDNumber;
				_faxPhoneBookEntryObj.Name = phoneBookSettings.Name;
				if ( phoneBookSettings.PhoneNumber != null )
				{
					_faxPhoneBookEntryObj.PhoneNumber = phoneBookSettings.PhoneNumber;
				}
				if ( phoneBookSettings.GroupEntries != null )
				{
					_faxPhoneBookEntryObj.FaxPhoneBookGroupEntry = phoneBookSettings.GroupEntries;
				}

				string uri = _discoveryTree.GetTreeUri( "hpLedmFaxPhoneBookDyn" );

				if ( uri != null )
				{
					return uri + "/" + phoneBookSettings.IDNumber;
				}
			}
			return null;
		}


		/// <summary>
		/// Updates the Entire FaxPhoneBook (FaxPhoneBook)
		/// </summary>
		public void UpdateFaxPhoneBook( hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings[] phoneBookSettings )
		{
			if ( phoneBookSettings != null && phoneBookSettings.Length > 0 && _faxPhoneBookObj != null )
			{
				_faxPhoneBookObj.FaxPhoneBookEntry = new hpLedm.FaxPhoneBookEntry[phoneBookSettings.Length];

				for ( int i = 0; i < phoneBookSettings.Length; i++ )
				{
					hpLedmFaxPhoneBookDyn.FaxPhoneBookSettings settings = phoneBookSettings[i];
					_faxPhoneBookObj.FaxPhoneBookEntry[i] = new hpLedm.FaxPhoneBookEntry();
					_faxPhoneBookObj.FaxPhoneBookEntry[i].IDNumber = settings.IDNumber;
					_faxPhoneBookObj.FaxPhoneBookEntry[i].Name = settings.Name;

					if ( settings.PhoneNumber != null )
					{
						_faxPhoneBookObj.FaxPhoneBookEntry[i].PhoneNumber = settings.PhoneNumber;
					}
					if ( settings.GroupEntries != null )
					{
						_faxPhoneBookObj.FaxPhoneBookEntry[i].FaxPhoneBookGroupEntry = settings.GroupEntries;
					}
				}
			}
		}

		/// <summary>
		/// Gets the Uri for the Remove Url Action
		/// </summary>
		/// <param name="idNum"></param>
		/// <returns></returns>
		public string GetRemoveEntryUrl( int idNum )
		{
			string uri = _discoveryTree.GetTreeUri( "hpLedmFaxPhoneBookDyn" );

			if ( uri != null )
			{
				return uri + "/" + idNum;
			}

			return null;
		}

		/// <summary>
		/// Removes All the entries in the Fax PhoneBook
		/// </summary>
		/// <returns></returns>
		public void RemoveAllEntries()
		{
			_faxPhoneBookObj = new hpLedm.FaxPhoneBook();
			_faxPhoneBookObj.FaxPhoneBookEntry = new hpLedm.FaxPhoneBookEntry[0];
		}
	}
}
