using System;

using Com.HP.HPXML.DD.LEDMObjects.Eventing;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Event table object.
    /// </summary>
    public class hpLedmEventTable : LowEndDataModel
    {
        private EventTableHelper1 _eventTable = null;

        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";

        //this tree type's helper objects do not have constructors that take a discovery tree object do not add more
        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(EventTable) };

        /// <summary>
        /// Default constructor.
        /// </summary>
        public hpLedmEventTable()
            : base()
        {
            Supported = true;

            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor.  Builds the object from data read from a device.
        /// </summary>
        /// <param name="treeData">The tree data read from the device.</param>
        /// <param name="discoveryTree">The devices discovery tree object.</param>
        public hpLedmEventTable(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            //check for support and get supported tree version
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            //check to make sure there is a tree type to use
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _eventTable = new EventTableHelper1((EventTable)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of EventTable tree not supported");
            }
        }

        /// <summary>
        /// The XML representation of the object.  Not supported for this object.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new Exception("set operation not supported with EventTable");
        }

        /// <summary>
        /// Retrieves the event table as an array of Event objects.
        /// </summary>
        public Event[] GetEventTable
        {
            get
            {
                return _eventTable.GetEventTable;
            }
        }

        /// <summary>
        /// Retrieves the Events with an EventTableEntry SequenceNumber after the passed in number and returns them in 
        /// an ArrayList as xml strings.
        /// </summary>
        /// <param name="beginningSequenceNumber">The number to start from and return it on, last one in table if none found.</param>
        /// <returns>Events after the passed in member in an ArrayList of xml strings.</returns>
        public ArrayList GetEventsAfterSequenceNumber(string beginningSequenceNumber)
        {
            return _eventTable.GetEventsAfterSequenceNumber(beginningSequenceNumber);
        }
    }//end class
}//end namespace
