/**
 * Description
 * LedmProductConfiguration is the LEDM implementation of the abstract ProductConfiguration.
 */

namespace Com.HP.App.Device.DeviceSettings
{
    /// <summary>
    /// Concrete ProductConfiguration that adds nothing beyond a constructor filling the inherited
    /// properties.
    /// </summary>
    public class LedmProductConfiguration : ProductConfiguration
    {
        /// <summary>
        /// Arguments are stored exactly as passed, with no null or format checks. makeAndModelBase
        /// comes before makeAndModel in the parameter list, so callers must keep that order.
        /// </summary>
        public LedmProductConfiguration(string makeAndModelBase,
                                            string makeAndModel,
                                            string serialNumber,
                                            string serviceId,
                                            string productNumber,
                                            string fwRevision)
        {
            MakeAndModel = makeAndModel;
            MakeAndModelBase = makeAndModelBase;
            SerialNumber = serialNumber;
            ServiceId = serviceId;
            ProductNumber = productNumber;
            FwRevision = fwRevision;
        }
    }
}
