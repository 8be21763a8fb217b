using System;
using System.Collections.Generic;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSettings;
using Com.HP.App.Device.HPHTTPProxy;
using System.Diagnostics.CodeAnalysis;

namespace Com.HP.App.Device
{
    /// <summary>
    /// The numbers are explicit, so they stay fixed if the members are reordered.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public enum DeviceDataModelType
    {
        /// <summary>
        /// Unknown is 0, which makes it default(DeviceDataModelType). A field or property that is
        /// never assigned reads as Unknown rather than as one of the three data models.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// The numbering differs from DeviceType in DeviceSearch, where plsxml = 0, ledm = 1,
        /// wsstar = 2 and thirdparty1 = 3. Casting between the two by value gives the wrong model:
        /// DeviceType.ledm (1) becomes WSSTAR (1), and DeviceType.wsstar (2) becomes LEDM (2). Map
        /// them by name instead.
        /// </summary>
        WSSTAR = 1,
        LEDM = 2,
        PLSXML = 3
    };

    /// <summary>
    /// Ready is 0, so default(DeviceState) is Ready, not NotReady. An unset state therefore looks
    /// ready.
    /// </summary>
    public enum DeviceState
    {
        Ready,
        NotReady
    };
    /// <summary>
    /// This is the device abstraction that plugins implement. HttpCommunication is write-only, so
    /// the caller supplies the communication object and cannot read it back through this interface.
    /// The five HTTP methods here have the same signatures as those on IHttpCommunication.
    /// </summary>
    public interface IHPDevice
    {
        #region Member Variables

        /// <summary>
        /// HttpCommunication class by which DevicePlugin will interact with the device.
        /// </summary>
        Communication.IHttpCommunication HttpCommunication { set; }
        /// <summary>
        /// This is read-only. Unknown (0) is the one value that names none of WSSTAR, LEDM or
        /// PLSXML.
        /// </summary>
        DeviceDataModelType DataModelType { get; }
        /// <summary>
        /// This is read-only on the interface. No member here sets it.
        /// </summary>
        bool IsNetworkConnected { get; }

        #endregion Member Variables

        #region Getters

        /// <summary>
        /// Getter for the device's printer friendly name.
        /// </summary>
        string PrinterFriendlyName { get; }

        /// <summary>
        /// This has no setter, unlike the settable PrintQueueDriverName on IHttpCommunication.
        /// </summary>
        string PrinterDriverName { get; }

        /// <summary>
        /// Getter for the device's port name.
        /// </summary>
        string PortName { get; }

        /// <summary>
        /// Getter for the device's IPv4 (or IPv6 not supported) address.
        /// </summary>
        string Address { get; }

        /// <summary>
        /// Getter for the device's MAC address.
        /// 
        /// Avoid using this to get discovery information. There can be
        /// bugs in the underlying code because of cache, so please use
        /// device discovery to discover device IP address instead.
        /// </summary>
        string MacAddress { get; }

        /// <summary>
        /// Before using this function, MacAddress and Address
        /// attribute should be set.
        /// 
        /// Store the MAC address of this device into the object properties.
        /// MAC Address information is not retrieved directly from the device
        /// through network, instead, printer driver is queried and discovery
        /// information cached in the driver is returned. 
        /// 
        /// This is a limitation from network TCP/IP standard and its implementation
        /// on the Windows operating system. Client queries hold on to cache on the
        /// client host for some time.
        /// </summary>
        /// <returns>
        /// 
        /// Returns true if discovery data contains device matching Address,
        /// returns false if data not found. In failed cases, MacAddress
        /// is not set. 
        /// 
        /// Also, even if this method returns true, it doesn't guarantee 
        /// the store MAC will be verified at later time. This happens when
        /// there is a driver in the system, and MAC address is a wrong/different
        /// one.
        /// </returns>
        bool StoreMacAddress();

        /// <summary>
        /// The string generated out of the INF information.
        /// </summary>
        string MakeAndModelBase { get; }
        /// <summary>
        /// The PJL query result, which tells about the current colorant configuration.
        /// </summary>
        string MakeAndModel { get; }

        /// <summary>
        /// Same as MakeAndModel, unless firmware download is enabled using KQID
        /// </summary>
        string MakeAndModelFirmwareDownload { get; }

        /// <summary>
        /// Getter for the device's serial number.
        /// </summary>
        string SerialNumber { get; }
        
        /// <summary>
        /// Getter for firmware date string as stored on
        /// the product - YYYYMMDD format
        /// </summary>
        DateTime? FwRevision { get; }

        /// <summary>
        /// BSD (BPC) boot code for printer
        /// </summary>
        string ProductNumber { get; }

        /// <summary>
        /// Getter for the device's service ID.
        /// </summary>
        string ServiceID { get; }

        /// <summary>
        /// Getter for the device's current DeviceState.
        /// </summary>
        DeviceState DeviceState { get; }

        /// <summary>
        /// Getter to see if device is ready for firmware upgrade
        /// </summary>
        bool IsDeviceFWUpdateReady { get; }

        /// <summary>
        /// Getter to see if a device is ePrint capable.
        /// </summary>
        bool IsEPrintCapable { get; }

        /// <summary>
        /// Getter for the device's ePrintServices URL.  This is the URL where the
        /// Opt-In CGI is hosted.
        /// </summary>
        string ePrintOptInUrl { get; }

        #endregion Getters

        #region Setters

        /// <summary>
        /// Set the device's password at runtime.
        /// </summary>
        string DevicePassword { set; }

        /// <summary>
        /// Return if the current device's password is set
        /// </summary>
        bool IsDevicePasswordSet { get; }

        /// <summary>
        /// Determine if the given password is correct for the device.
        /// </summary>
        bool TryDevicePassword(string passwd);

        #endregion Setters

        #region Device Communication

        /// <summary>
        /// Plugins are required to perform device communication using just a single
        /// communication object instance. This enables future implementations of the
        /// HttpCommunication class to provide customization of the connection to the
        /// device and allow increased I/O speed when HP Smart Device Plugins are implemented
        /// in a way that makes use of the communication port multiple times in succession,
        /// e.g.: through a service. In addition, it provides plugins a safeguards to ensure
        /// that multiple threads don't attempt to communicate through a port at the same time.
        /// </summary>
        void SendRawDataToDevice([SuppressMessage
                                     ("Microsoft.Naming",
                                      "CA1720:IdentifiersShouldNotContainTypeNames",
                                      MessageId = "byte",
                                      Justification = "This is a valid of a byte")] byte[] data,
                                 [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly",
                                     MessageId = "1#")] int tcpPort);

        /// <summary>
        /// This function does nothing in LEDM.
        /// </summary>
        void EnableWSOptIn();

        #endregion Device Communication

        #region Other Operations
        /// Get if Direct Printing is supported by the current device. This determines if the DP plugins to be launched and
        /// Send Directly button shown on print preview UI.
        bool IsDirectPrintSupported { get; }

        /// During Direct Printing, Device Partner would check this property to set the DI info needed. When configured, when
        /// job is sent, the Url property will be replaced by the device first, before being send. This feature is an alternative
        /// to using distributed device specific identifier.
        bool IsDirectPrintEnabled { get; set; }

        /// Make a HTTP GET request.
        HttpResponse HttpGetRequest(HttpRequest request);

        /// <summary>
        /// Make multiple HTTP GET requests.
        /// 
        /// In a case where any of the HTTP GET operations requires redirect
        /// operation, the remaining requests will not be performed. The
        /// returned list will only contain successful HTTP GET operations.
        /// </summary>
        List<HttpResponse> MultipleHttpGetRequests(List<HttpRequest> requests);

        /// <summary>
        /// Make a HTTP POST request.
        /// </summary>
        HttpResponse HttpPostRequest(HttpRequest request);

        /// <summary>
        /// Make a HTTP PUT request.
        /// </summary>
        HttpResponse HttpPutRequest(HttpRequest request);

        /// <summary>
        /// Make a HTTP DELETE request.
        /// </summary>
        HttpResponse HttpDeleteRequest(HttpRequest request);

        #endregion Other Operations

        #region New Settings

        /// <summary>
        /// Gets data corresponding to settings as specified by the caller
        /// Caller must check for null.
        /// </summary>
        T GetDeviceData<T>() where T:IDeviceSettings;

        /// <summary>
        /// Sets the device data by the corresponding setting object with filled values
        /// Caller must check for exceptions that may be thrown with relevant user messages
        /// </summary>
        void SetDeviceData(IDeviceSettings settings);

        /// <summary>
        /// Some devices may offer ability to submit a set of settings in one shot (transactionally).
        /// This API, when implemented by a plugin, will allow callers to achieve similar functionality.
        /// For plugins that does not implement this API, this would simply be a no-op.
        /// Though it is a no-op, it would still return success result to caller making no-op to be so.
        /// </summary>
        void ApplySettings();

        #endregion
    }
}
