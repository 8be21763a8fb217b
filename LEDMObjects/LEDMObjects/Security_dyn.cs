/*
 * Wraps a SecurityDyn tree and reads or writes its Password; the setter writes the given value
 * into the wrapped tree without any check.
 */
using Com.HP.HPXML.DD.LEDMObjects.Security;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class SecurityDynHelper1 : LedmHelper
    {
        private SecurityDyn _securityTreeObj;
        public SecurityDynHelper1(SecurityDyn  securityTreeObj)
        {
            _securityTreeObj = securityTreeObj;
        }

        public string Password
        {
            get { return _securityTreeObj.Password; }
            set 
            {
                _securityTreeObj.Password = value; 
            }
        }

    }
}
