/*
 * Fills in a ShopForSuppliesRequest through a write-only Referrer property: each assignment
 * replaces any existing Referrer node with a new one holding a fixed type string and the given
 * text as its Value.
 */
using Com.HP.HPXML.DD.LEDMObjects.ShopForSupplies;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class ShopForSuppliesHelper1 : LedmHelper
    {
        private ShopForSuppliesRequest _shopForSuppliesRequestObj;
        public ShopForSuppliesHelper1(ShopForSuppliesRequest shopForSuppliesRequestObj)
        {
            _shopForSuppliesRequestObj = shopForSuppliesRequestObj;
        }

        public string Referrer
        {
            set
            {
                _shopForSuppliesRequestObj.Referrer = new Referrer();
                _shopForSuppliesRequestObj.Referrer.type = "xreferrerpath";
                _shopForSuppliesRequestObj.Referrer.Value = value;
            }
        }
    }
}
