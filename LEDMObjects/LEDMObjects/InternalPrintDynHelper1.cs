/*
 * Wraps the InternalPrintDyn object given to the constructor and offers a write-only JobType
 * property that assigns straight through to that object's JobType.
 */
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;

namespace Com.HP.HPXML.DD.LEDMObjects 
{
    public class InternalPrintDynHelper1 : LedmHelper
    {
        private InternalPrintDyn _internalPrintDynTreeObj;

        public InternalPrintDynHelper1(InternalPrintDyn internalPrintDynTreeObj)
        {
            this._internalPrintDynTreeObj = internalPrintDynTreeObj;
        }

        public JobType JobType
        {
            set { _internalPrintDynTreeObj.JobType = value; }
        }
    }
}
