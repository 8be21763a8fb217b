namespace Com.HP.App.Device.DeviceSettings
{
    /// <summary>
    /// A set of device settings exchanged through IHPDevice.GetDeviceData and SetDeviceData.
    /// </summary>
    public interface IDeviceSettings
    {
    }
}
