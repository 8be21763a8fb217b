using System.Collections.Generic;
using System.Xml.Serialization;
using Com.HP.App.Device.Common;

namespace Com.HP.App.Device.DeviceSearch
{
    /// <summary>
    /// This interface provides an abstraction layer for the device discovery mechanism.
    /// It allows applications to discover locally installed HP printers and retrieve its
    /// IHPDevice object.
    /// 
    /// This interface allows applications to:
    /// 1. fetch printers that are locally installed as print queues and retrieve the valid IHPDevice
    /// object to interact with them.
    /// 2. fetch the base configuration of third party printer using just the IP address of the device.
    /// 
    /// This does not require an IDeviceSearch object, and it does not support operations on devices
    /// that are not installed. Frequently, applications will need to have a way to support both old
    /// style and new DeviceSearch interfaces.
    /// </summary>
    /// <seealso cref="IHPDevice"/>
    public interface ILocalDevices
    {
        /// <summary>
        /// This method is used to get the IHPDevice object associated with a device that has an IP address
        /// or DNS name defined in the port and that is configured as a printer (e.g., a printq) on Windows.
        /// This method first enumerates the local printqs defined in the system. For each printq, it gets
        /// the port configured for the printq. If the port is an IP/DNS print port, the method will check
        /// if the request device's IP/DNS and the printq port's IP/DNS are the same. If that is the case
        /// a device discovery is done and the driver will return the IHPDevice object for the device.
        /// </summary>
        /// <remarks>Returns the device if found.</remarks>
        /// <param name="hostNameOrIpAddress">IP address or DNS name</param>
        IHPDevice GetDeviceByAddress(string hostNameOrIpAddress);

        /// <summary>
        /// Gets the device DI object for the requested device. 
        /// </summary>
        /// <remarks>Returns the device if found.</remarks>
        /// <param name="printerFriendlyName">the printer friendly name of the device</param>
        IHPDevice GetDevice(string printerFriendlyName);

        /// <summary>
        /// Gets the device DI object for the requested device. The device type is passed in,
        /// indicating the type of device that the DI layer should return from non-HPCD plugins.
        /// This method would return null for DT commands.
        /// </summary>
        /// <remarks>Returns the device if found.</remarks>
        /// <param name="printerFriendlyName">the printer friendly name of the device</param>
        /// <param name="type">the device type</param>
        IHPDevice GetDevice(string printerFriendlyName, DeviceType type);

        /// <summary>
        /// Gets the list of all discoverable devices that match the deviceListFilter parameter.
        /// Returns a List of IHPDevice objects.
        /// </summary>
        /// <param name="deviceListFilter">Collection type object that identifies an array of
        /// Supported device associated with this platform. A null value is valid.</param>
        /// <returns>List of IHPDevice DIs (or possibly thirdparty1 deviceparty plugin DIs)</returns>
        List<IHPDevice> FindDevices(SupportedDeviceList deviceListFilter);
    }

    /// <summary>
    /// Device type as defined by search iface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum DeviceType
    {
        plsxml,
        ledm,
        wsstar,
        thirdparty1
    }


    /// <summary>
    /// Enum which represents the data type of a registry value.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(
        Namespace = "http://www.printer-vendor.example/schemas/imaging/con/devicesimulator/2010/04/29")]
    public enum RegistryType
    {
        /// <summary>
        /// Represents a REG_SZ registry key.
        /// </summary>
        @string,

        /// <summary>
        /// Represents a REG_MULTI_SZ registry key.
        /// </summary>
        multiString,

        /// <summary>
        /// Represents a REG_DWORD registry key.
        /// </summary>
        dWord,

        /// <summary>
        /// Represents a REG_BINARY registry key.
        /// </summary>
        binary,
    }
}
