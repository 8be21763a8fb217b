/*
 * Answers capability questions about a fax block list from a FaxBlockListCap object passed to the
 * constructor. Its support elements become a string length or a range table through the base
 * class's GetStringLength and GetRange, and the BlockedFaxMatch array is passed through.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList
{
	/// <summary>
	/// Summary description for FaxBlockListCapHelper1.
	/// </summary>
	public class FaxBlockListCapHelper1 : LedmHelper
	{
		private FaxBlockListCap _faxBlockListObj;
		
		public FaxBlockListCapHelper1(FaxBlockListCap faxBlockListObj)
		{
			_faxBlockListObj = faxBlockListObj;
		}
		
		public int BlockedFaxNumbersStringLength
		{
			get
			{
				return GetStringLength(_faxBlockListObj.BlockedFaxNumberSupport);
			}
		}

		public Hashtable IDNumberRange
		{
			get
			{
				return GetRange(_faxBlockListObj.IDNumberSupport);
			}
		}

		public Hashtable BlockedFaxListMaxLengthRange
		{
			get
			{
				return GetRange(_faxBlockListObj.FaxBlockListMaxSize);
			}
		}

		public BlockedFaxMatch[] BlockedFaxMatchSupport
		{
			get
			{
				// The BlockedFaxMatchSupport wrapper is read without a null check, so it must be
				// present.
				return _faxBlockListObj.BlockedFaxMatchSupport.BlockedFaxMatch;
			}
		}
		
	} // end class FaxBlockListCapHelper1
} // end namespace
