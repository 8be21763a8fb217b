/*
 * Keeps a fax block list object's array of blocked entries in sync as entries are added, updated,
 * looked up and removed, either by match kind plus number or by ID. Lookups scan the array and
 * skip null slots. Additions grow the array by one and put the new entry last. Removals follow
 * three steps: null out the matching slot, shift that null to the last position, then copy
 * everything except the last slot into an array one shorter. The wrapped object's array is the
 * only state, and every public method reads or replaces it directly.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList
{
	/// <summary>
	/// Summary description for FaxBlockListDynHelper1.
	/// </summary>
	public class FaxBlockListDynHelper1 : LedmHelper
	{
		/// <summary>
		/// The wrapped list; its BlockedFaxNumbers array is read and replaced in place by every
		/// method here.
		/// </summary>
		private FaxBlockListDyn _faxBlockListObj;

		public FaxBlockListDynHelper1(FaxBlockListDyn faxBlockListObj)
		{
			// The constructor clears Version on the caller's object before keeping a reference to
			// it.
			faxBlockListObj.Version = null;
			_faxBlockListObj = faxBlockListObj;
		}
		
		public BlockedFaxNumbers[] BlockedFaxNumbers
		{
			get
			{
				return _faxBlockListObj.BlockedFaxNumbers;
			}
		}

		/// <summary>
		/// Sets and implicitly adds the information provided in the arguments to the blocked fax list.
		/// </summary>
		public void SetBlockedFaxEntry(BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
		{
			// An existing entry with the same match kind and number is changed in place, so the
			// array length and the entry's IDNumber stay the same.
			if (DoesBlockedFaxEntryExist(blockedFaxMatch, blockedFaxNumber))
			{
				BlockedFaxNumbers blockedFaxNumbers = GetBlockFaxNumbersEntry(blockedFaxMatch, blockedFaxNumber);
				if (blockedFaxNumbers != null)
				{
					blockedFaxNumbers.BlockedFaxMatch = blockedFaxMatch;
					blockedFaxNumbers.BlockedFaxNumber = blockedFaxNumber;
				}
			}
			else
			{
				// The array is grown and filled through helpers inherited from LedmHelper. It is
				// then cast back and stored on the list object, so the list holds the new array.
				Array array = _faxBlockListObj.BlockedFaxNumbers;
				this.GrowArrayByOne(ref array, typeof(BlockedFaxNumbers));
				BlockedFaxNumbers newBlockFaxNumbers = new BlockedFaxNumbers();
				// The new entry gets an ID one above the largest existing ID.
				newBlockFaxNumbers.IDNumber = GetNextIDNumber();	//next ID Number
				newBlockFaxNumbers.BlockedFaxMatch = blockedFaxMatch;
				newBlockFaxNumbers.BlockedFaxNumber = blockedFaxNumber;
				this.AddEntryToEndOfArray(ref array, newBlockFaxNumbers);
				_faxBlockListObj.BlockedFaxNumbers = (BlockedFaxNumbers [])array;
			}
		}//end SetBlockedFaxEntry

		public bool RemoveBlockedFaxEntry(BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
		{
			if (DoesBlockedFaxEntryExist(blockedFaxMatch, blockedFaxNumber))
			{
				for (int i=0;i<_faxBlockListObj.BlockedFaxNumbers.Length;i++)
				{
					if ((_faxBlockListObj.BlockedFaxNumbers[i].BlockedFaxMatch == blockedFaxMatch) && 
						(_faxBlockListObj.BlockedFaxNumbers[i].BlockedFaxNumber.Equals(blockedFaxNumber)))
					{
						// Only the first matching slot is cleared, because the loop breaks here.
						// The next two calls depend on exactly one null slot.
						_faxBlockListObj.BlockedFaxNumbers[i] = null;
						break;
					}
				}
				// The null must reach the last position before the shrink, because
				// ReduceBlockedFaxNumbersArrayByOne leaves out the last slot.
				MoveEmptyBlockFaxEntriesToEnd();
				_faxBlockListObj.BlockedFaxNumbers = ReduceBlockedFaxNumbersArrayByOne();
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Returns true when GetBlockFaxNumbersEntry finds an entry with both the same match kind
		/// and the same number.
		/// </summary>
		public bool DoesBlockedFaxEntryExist(BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
		{
			BlockedFaxNumbers blockedFaxNumbers = GetBlockFaxNumbersEntry(blockedFaxMatch, blockedFaxNumber);
			if (blockedFaxNumbers != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the first non-null entry matching both fields. It returns null when the list or
		/// its array is null or empty, or when nothing matches.
		/// </summary>
		private BlockedFaxNumbers GetBlockFaxNumbersEntry(BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
		{
			if (_faxBlockListObj != null && _faxBlockListObj.BlockedFaxNumbers != null &&
				_faxBlockListObj.BlockedFaxNumbers.Length > 0)
			{                
                foreach (BlockedFaxNumbers blockedFaxEntry in _faxBlockListObj.BlockedFaxNumbers)
				{
					if (blockedFaxEntry != null)
					{
						if (blockedFaxEntry.BlockedFaxNumber.Equals(blockedFaxNumber) && (blockedFaxEntry.BlockedFaxMatch == blockedFaxMatch))
						{
							return blockedFaxEntry;
						}
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Finds the match kind of the entry with this ID.
		/// </summary>
		public BlockedFaxMatch GetBlockedFaxMatch(int idNum)
		{
			foreach(BlockedFaxNumbers blockedFaxEntry in _faxBlockListObj.BlockedFaxNumbers)
			{
				if (blockedFaxEntry != null)
				{
					if (blockedFaxEntry.IDNumber == idNum)
					{
						return blockedFaxEntry.BlockedFaxMatch;
					}
				}
			}
			// An ID with no entry causes a NotSupportedException instead of a default value.
			throw new NotSupportedException(String.Format("idNum ({0}) not supported",idNum));
		}
		
		public string GetBlockedFaxNumber(int idNum)
		{
            foreach (BlockedFaxNumbers blockedFaxEntry in _faxBlockListObj.BlockedFaxNumbers)
			{
				if (blockedFaxEntry != null)
				{
					if (blockedFaxEntry.IDNumber == idNum)
					{
						return blockedFaxEntry.BlockedFaxNumber;
					}
				}
			}
			throw new NotSupportedException(String.Format("idNum ({0}) not supported",idNum));
		}

		/// <summary>
		/// Works like the overload that takes a match kind, except that the caller chooses the ID.
		/// The ID alone decides whether an entry is updated or added.
		/// </summary>
		public void SetBlockedFaxEntry(int idNum, BlockedFaxMatch blockedFaxMatch, string blockedFaxNumber)
		{
			if (DoesBlockedFaxEntryExist(idNum))
			{
				BlockedFaxNumbers blockedFaxNumbers = GetBlockFaxNumbersEntry(idNum);
				if (blockedFaxNumbers != null)
				{
					blockedFaxNumbers.BlockedFaxMatch = blockedFaxMatch;
					blockedFaxNumbers.BlockedFaxNumber = blockedFaxNumber;
				}
			}
			else
			{
				Array array = _faxBlockListObj.BlockedFaxNumbers;
				this.GrowArrayByOne(ref array, typeof(BlockedFaxNumbers));
				BlockedFaxNumbers newBlockFaxNumbers = new BlockedFaxNumbers();
				// The caller's ID is used as given and is not checked against GetNextIDNumber.
				newBlockFaxNumbers.IDNumber = idNum;	//new ID Number
				newBlockFaxNumbers.BlockedFaxMatch = blockedFaxMatch;
				newBlockFaxNumbers.BlockedFaxNumber = blockedFaxNumber;
				this.AddEntryToEndOfArray(ref array, newBlockFaxNumbers);
				_faxBlockListObj.BlockedFaxNumbers = (BlockedFaxNumbers [])array;
			}
		}//end SetBlockedFaxEntry

		/// <summary>
		/// Uses the same clear, shift and shrink steps as the match-based overload, but finds the
		/// slot by ID.
		/// </summary>
		public bool RemoveBlockedFaxEntry(int idNum)
		{
			if (DoesBlockedFaxEntryExist(idNum))
			{
				for (int i=0;i<_faxBlockListObj.BlockedFaxNumbers.Length;i++)
				{
					if (_faxBlockListObj.BlockedFaxNumbers[i].IDNumber == idNum)
					{
						_faxBlockListObj.BlockedFaxNumbers[i] = null;
						break;
					}
				}
				MoveEmptyBlockFaxEntriesToEnd();
				_faxBlockListObj.BlockedFaxNumbers = ReduceBlockedFaxNumbersArrayByOne();
				return true;
			}
			else
			{
				return false;
			}
		}
		
		public bool DoesBlockedFaxEntryExist(int idNum)
		{
			BlockedFaxNumbers blockedFaxNumbers = GetBlockFaxNumbersEntry(idNum);
			if (blockedFaxNumbers != null)
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns the first non-null entry with this ID, or null when the array is missing, empty
		/// or has no such ID.
		/// </summary>
		private BlockedFaxNumbers GetBlockFaxNumbersEntry(int idNum)
		{
			if (_faxBlockListObj != null && _faxBlockListObj.BlockedFaxNumbers != null &&
				_faxBlockListObj.BlockedFaxNumbers.Length > 0)
			{
                foreach (BlockedFaxNumbers blockedFaxEntry in _faxBlockListObj.BlockedFaxNumbers)
				{
					if (blockedFaxEntry != null)
					{
						if (blockedFaxEntry.IDNumber == idNum)
						{
							return blockedFaxEntry;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Adds one to the largest ID. For example, IDs 3 and 7 give 8, and a null array or one
		/// with only null slots gives 1.
		/// </summary>
		private int GetNextIDNumber()
		{
			int maxID = 0;
			if (_faxBlockListObj.BlockedFaxNumbers != null)
			{
				foreach (BlockedFaxNumbers blockedFaxEntry in _faxBlockListObj.BlockedFaxNumbers)
				{
					if (blockedFaxEntry != null && blockedFaxEntry.IDNumber > maxID)
					{
						maxID = blockedFaxEntry.IDNumber;
					}
				}
			}
			return maxID + 1;
		}

		/// <summary>
		/// In a single forward pass, each null is swapped with the slot after it. For example, [A,
		/// null, C] becomes [A, C, null], so one null ends up in the last slot.
		/// </summary>
		private void MoveEmptyBlockFaxEntriesToEnd()
		{
			for (int i=0;i<_faxBlockListObj.BlockedFaxNumbers.Length;i++)
			{
				if (i != (_faxBlockListObj.BlockedFaxNumbers.Length-1) && (_faxBlockListObj.BlockedFaxNumbers[i] == null))
				{
					_faxBlockListObj.BlockedFaxNumbers[i] = _faxBlockListObj.BlockedFaxNumbers[i+1];
					_faxBlockListObj.BlockedFaxNumbers[i+1] = null;
				}
			}
		}
		
		/// <summary>
		/// The new array is one slot shorter. Entries are copied in order until a null is met or
		/// the last index of the old array is reached.
		/// </summary>
		private BlockedFaxNumbers[] ReduceBlockedFaxNumbersArrayByOne()
		{
			//Allocate new arraye
			BlockedFaxNumbers[] reducedArray =
				new BlockedFaxNumbers[_faxBlockListObj.BlockedFaxNumbers.Length - 1];
			int i = 0;
            foreach (BlockedFaxNumbers blockedFaxEntry in _faxBlockListObj.BlockedFaxNumbers)
			{
				// The last old slot is never copied, because the earlier shift is relied on to
				// have left the removed entry's null there.
				if (blockedFaxEntry != null && i != _faxBlockListObj.BlockedFaxNumbers.Length - 1)
				{
					reducedArray[i] = blockedFaxEntry;
					i++;
				}
				else
				{
					break;
				}
			}
			return reducedArray;
		}
		
	} // end class FaxBlockListDynHelper1
}
