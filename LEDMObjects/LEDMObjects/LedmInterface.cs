using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Base class for the LEDM interfaces
    /// </summary>
    public abstract class LedmInterface : LowEndDataModel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected LedmInterface()
        {
        }

        /// <summary>
        /// Applys the settings in the class to the device
        /// </summary>
        /// <param name="password">The admin password for the device</param>
        public abstract void ApplySettings(string password);

        /// <summary>
        /// Not supported with LEDM interfaces
        /// </summary>
        public override string ExtractXmlData()
        {
            // LEDM interfaces always throw here. Their data is pushed to the device through
            // ApplySettings instead.
            throw new NotSupportedException("ExtractXmlData not supported with LEDM Interfaces");
        }
    }
}
