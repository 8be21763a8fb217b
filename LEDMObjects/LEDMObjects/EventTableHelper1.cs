using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Provides higher-level description and implementation of an 
	/// EventTable object.
	/// </summary>
	public class EventTableHelper1 : LedmHelper
	{
		private EventTable _eventTable;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public EventTableHelper1(EventTable eventTable)
		{
			_eventTable = eventTable;
		}

		
		#region EventTable
		
		public Event[] GetEventTable
		{
			get
			{
				if (_eventTable.Event != null)
				{
					return _eventTable.Event;
				}
				else
				{
					return null;
				}
			}
		}
        
		
		
		/// <summary>
		/// agingStamp="{$XFERID}-{$SEQUENCE}"<b>
		/// </summary>
		/// <param name="beginningSequenceNumber"></param>
		/// <returns></returns>
		public ArrayList GetEventsAfterSequenceNumber(string beginningSequenceNumber)
		{
			if (_eventTable != null)
			{
				if (beginningSequenceNumber != null)
				{
					//The XFERID changes when the printer restarts. This is intended to
					//uniquely identify the location of the event in the queue across resets.
                    //XFERID
					//Event Table Transfer ID. This value is incremented each time the SNMP
					//agent initializes, thus invalidating any event-table pointers which may
					//now be invalid (due to the event table having been re-initialized).
					//
					//The SEQUENCE number changes when the event occurs.
					//
					//The STATUS flag indicates whether or not the event is available ("valid")
					//for service. If proper service/retrieval of the event does not occur within
					//a timeout period, the event will expire and the STATUS flag will be
					//changed to "discard".
					//
					ArrayList eventsAfterSequenceNumber = new ArrayList();
					
					//split beginningSequence number into xferID and sequence number
					string[] beginningSequenceNumberSplit = beginningSequenceNumber.Split(new char[]{'-'});
					int xferID = int.Parse(beginningSequenceNumberSplit[0]);
					int sequenceNumber = int.Parse(beginningSequenceNumberSplit[1]);
					
					foreach (Event event_in in _eventTable.Event ?? new Event[0])
					{
						string agingStamp = event_in.AgingStamp;
						string[] split = agingStamp.Split(new char[]{'-'});
						int potentialXferID = int.Parse(split[0]);
						int potentialSequenceNumber = int.Parse(split[1]);
						if (potentialXferID < xferID)
						{	//do nothing
							
						}
						else if (potentialXferID == xferID)
						{
							if (potentialSequenceNumber > sequenceNumber)
							{
								eventsAfterSequenceNumber.Add(event_in);
							}
						}
						else
						{	//greater xferID
							eventsAfterSequenceNumber.Add(event_in);
						}
					}
					return eventsAfterSequenceNumber;
				}
				else
				{
					throw new InvalidOperationException("beginningSequenceNumber is null");
				}
			}
			return null;
		}//end GetEventsAfterSequenceNumber
		#endregion



	} // end EventTableHelper1 class
} // end namespace
