/*
 * Wraps a SecurityCap tree: the password length limit comes from LedmHelper's GetStringLength on
 * the Password node, and the supported encodings are returned from the tree.
 */
using Com.HP.HPXML.DD.LEDMObjects.Security;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class SecurityCapHelper1 : LedmHelper
    {
        private SecurityCap _securityTreeObj;
        public SecurityCapHelper1(SecurityCap securityTreeObj)
        {
            _securityTreeObj = securityTreeObj;
        }

        public int PasswordStringLength
        {
            get { return GetStringLength(_securityTreeObj.Password); }
        }

        public Encoding[] PasswordEncodingSupport
        {
            get { return _securityTreeObj.PasswordEncodingSupport; }
        }
    }
}
