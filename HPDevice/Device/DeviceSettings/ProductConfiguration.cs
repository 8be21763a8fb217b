namespace Com.HP.App.Device.DeviceSettings
{
    /// <summary>
    /// The product configuration of a device: what identifies it (as read from the device) and the
    /// owner's settings (asset number, company, contact person, friendly name). Exchanged through
    /// IHPDevice.GetDeviceData and SetDeviceData; SetDeviceData writes the settings that are not null.
    /// </summary>
    public class ProductConfiguration : IDeviceSettings
    {
        #region constructors

        public ProductConfiguration()
        {
        }

        /// <summary>
        /// A copy of the given configuration (IHPDevice.GetDeviceData hands out copies).
        /// </summary>
        public ProductConfiguration(ProductConfiguration settings)
        {
            MakeAndModelBase = settings.MakeAndModelBase;
            MakeAndModel = settings.MakeAndModel;
            SerialNumber = settings.SerialNumber;
            ServiceId = settings.ServiceId;
            ProductNumber = settings.ProductNumber;
            FwRevision = settings.FwRevision;
            AssetNumber = settings.AssetNumber;
            CompanyName = settings.CompanyName;
            ContactPerson = settings.ContactPerson;
            FriendlyName = settings.FriendlyName;
        }

        #endregion

        #region properties

        public string MakeAndModelBase { get; protected set; }
        public string MakeAndModel { get; protected set; }
        public string SerialNumber { get; protected set; }
        public string ServiceId { get; protected set; }
        public string ProductNumber { get; protected set; }

        /// <summary>
        /// The date of the device's firmware, as the device writes it.
        /// </summary>
        public string FwRevision { get; protected set; }

        public string AssetNumber { get; set; }
        public string CompanyName { get; set; }
        public string ContactPerson { get; set; }
        public string FriendlyName { get; set; }

        #endregion
    }
}
