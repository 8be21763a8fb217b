using System.Runtime.InteropServices;
using Com.HP.App.HPTools.LogTools;

namespace Com.HP.App.Device.Discovery
{
    /// <summary>
    /// WARNING! WARNING! WARNING! WARNING! WARNING! 
    /// This interface may be deprecated.
    /// If you use it, you will become
    /// VERY SUSPECTABLE TO DEPRECATION!
    /// 
    /// This class is responsible for discovery of HP printers on the network.
    /// </summary>
    public interface IDeviceDiscovery
    {
        /// <summary>
        /// Given the MacAddress of a device, gets its IP address.
        /// 
        /// Note that the client host that it's trying to obtain address from should
        /// be in the same network as the device. In addtion, this method will likely
        /// require multiple requests, because every time the client sends a request
        /// to the OS for ip address, a part of the cached information will get
        /// purged.
        /// </summary>
        string GetIPAddress(string macAddress);

        /// <summary>
        /// This checks the macAddress given, and checks if it is a valid address.
        /// </summary>
        string IsValidMAC(string macAddress);
    }
}
