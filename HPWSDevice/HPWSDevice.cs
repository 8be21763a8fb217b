using Com.HP.App.Device.Communication;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.HPTools.LogTools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Com.HP.App.Device
{
    public class HPWSDevice : IHPDevice
    {
        #region Private Member Variables

        private readonly ILogger m_logger;
        private ReaderWriterLock m_deviceReaderWriterLock;
        /// <summary>
        /// Number of milliseconds after which to timeout waiting on a lock on the HTTP communication object
        /// </summary>
        private readonly int m_deviceReaderWriterLockTimeout;

        private IHttpCommunication m_httpCommunication = null;

        private string m_makeAndModelBase = null;
        private string m_makeAndModel = null;
        private string m_makeAndModelFirmwareDownload = null;
        private string m_serialNumber = null;
        private string m_productNumber = null;
        private string m_serviceId = null;
        private DateTime? m_fwRevision = null;

        private string m_devicePassword;

        #endregion Private Member Variables

        #region Private Constants

        private const string DEVICE_LOCKED_CODE = "904";

        #endregion Private Constants

        #region Public Constructors

        public HPWSDevice(ILogger logger)
        {
            m_logger = logger;
            m_deviceReaderWriterLock = new ReaderWriterLock();
            m_deviceReaderWriterLockTimeout = 180000; // 180 seconds, 3 minutes

            // set fw revision
            m_fwRevision = null;

            // set some policy stuff to trust self-signed certificates
            ServicePointManager.ServerCertificateValidationCallback -= new RemoteCertificateValidationCallback(AcceptDeviceCertificatePolicy);
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(AcceptDeviceCertificatePolicy);
        }

		#endregion Public Constructors

		#region IHPDevice Properties

        /// <summary>
        /// The communication object to the device with transport specific methods and properties to read and modify the device information
        /// </summary>
        public IHttpCommunication HttpCommunication
        {
            private get
            {
                return m_httpCommunication;
            }

            set
            {
                try 
			    { 
				    m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);
                    // now in write mode
                    m_httpCommunication = value;
                    // always use standard HTTP port 80.  Port 8080 is a backup port that could be used for cross-network printing
                    m_httpCommunication.TcpPort = 80;
                }
                catch (ApplicationException )
                {
                    m_logger.LogError("HttpCommunication, Device ReaderWriterLock timed out", LogMessageType.Debug);
                }
                finally
                {
                    // ALWAYS release the lock...even when exceptions are thrown
                    if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    {
                        m_deviceReaderWriterLock.ReleaseWriterLock();
                    }
                }
            }
        }

        public bool IsNetworkConnected
        {
            get
            {
                // for now all WS devices are network devices
                bool isNetworkConnected = true;

                if (this.HttpCommunication.ConnectionType == DeviceConnectionType.USB)
                {
                    isNetworkConnected = false;
                }

                return isNetworkConnected;
            }
        }

        public string PrinterFriendlyName
        {
            get
            {
                return this.HttpCommunication.PrintQueueFriendlyName;
            }
        }

        public string PrinterDriverName
        {
            get
            {
                return this.HttpCommunication.PrintQueueDriverName;
            }
        }

        public string PortName
        {
            get
            {
                return this.HttpCommunication.PortName;
            }
        }

        public string Address
        {
            get
            {
                string ipAddress = null;
                if ((this.HttpCommunication.AddressList != null) && (this.HttpCommunication.AddressList.Count > 0))
                {
                    ipAddress = this.HttpCommunication.AddressList[0];
                }

                return ipAddress;
            }
        }

        public string MacAddress
        {
            get
            {
                return this.HttpCommunication.MacAddress;
            }
        }

        /// <summary>
        /// This method stores the MAC address in the communication object.  This allows restoration
        /// if the device discovery process fails in the future
        /// </summary>
        /// <returns>True if successfully retrieved MAC address and stored in communication object</returns>
        public bool StoreMacAddress()
        {
            m_logger.LogInfo("Trying to retrieve device MAC address");

            bool rVal = false;

            HttpWebCommunication webComm = this.HttpCommunication as HttpWebCommunication;

            // we only use this method for web communications currently...most web connections will have read the MAC address
            // as part of device discovery, but it is not required, thus we need the explicit check
            if ((webComm != null) && (string.IsNullOrEmpty(webComm.MacAddress)))
            {
                try
                {
                    WebClient webClient = new WebClient();
                    string requestUrl = null;
                    if (this.IsAddressIpv6())
                    {
                        // [0:0:...] format
                        requestUrl = string.Format("https://[{0}]/jd_diag.htm", this.Address);
                    }
                    else
                    {
                        // [0.0.0.0] format
                        requestUrl = string.Format("https://{0}/jd_diag.htm", this.Address);
                    }
                    m_logger.LogInfo(string.Format("requestURL: {0}", requestUrl), LogMessageType.Debug);
                    string htmlPage = webClient.DownloadString(requestUrl);
                    if (htmlPage != null)
                    {
                        // Get the MAC address of the device
                        string macAddress = GetMacAddress(htmlPage);
                        if (!string.IsNullOrEmpty(macAddress))
                        {
                            webComm.MacAddress = macAddress;

                            // now set the return value to true.  Even though the latter part of the method may fail,
                            // the MAC address has still been saved
                            rVal = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_logger.LogError(string.Format("web communication exception: {0}", ex.Message), LogMessageType.Debug);
                }
            }
            else
            {
                m_logger.LogInfo("Not a network-connected device, returning false");
            }

            return rVal;
        }

        public string MakeAndModelBase
        {
            get
            {
                if (m_makeAndModelBase == null)
                {
                    GetProductConfigInfo();
                }

                return m_makeAndModelBase;
            }
        }

        public string MakeAndModel
        {
            get
            {
                if (m_makeAndModel == null)
                {
                    GetProductConfigInfo();
                }

                return m_makeAndModel;
            }
        }

        public string MakeAndModelFirmwareDownload
        {
            get
            {
                if (m_makeAndModelFirmwareDownload == null)
                {
                    GetProductConfigInfo();
                }

                return m_makeAndModelFirmwareDownload;
            }
        }

        public string SerialNumber
        {
            get
            {
                if (m_serialNumber == null)
                {
                    GetProductConfigInfo();
                }

                return m_serialNumber;
            }
        }

        public string ProductNumber
        {
            get
            {
                if (m_productNumber == null)
                {
                    GetProductConfigInfo();
                }

                return m_productNumber;
            }
        }

        public string ServiceID
        {
            get
            {
                if (m_serviceId == null)
                {
                    GetProductConfigInfo();
                }

                return m_serviceId;
            }
        }

        public DateTime? FwRevision
        {
            get
            {
                GetProductConfigInfo();
                return m_fwRevision;
            }
        }

        /// <summary>
        /// The current readiness of the device target
        /// This should Normal for Firmware Update, ReadyDiag for Diag Update, ReadyInstall for Install Update, 
        /// or Unknown (not supported on this device, all good) for these methods
        /// </summary>
        public DeviceState DeviceState
        {
            get
            {
                DeviceState deviceState = DeviceState.Ready;

                deviceState = DeviceState.Ready;

                return deviceState;
            }
        }

        /// <summary>
        /// Whether the device is ready to accept FW updates (update will return Unknown (not supported, it's fine) if not available)
        ///     -currently this is only for the SNMP HBP protocol, which will have to query the FW update MIB
        /// </summary>
        public bool IsDeviceFWUpdateReady
        {
            get
            {
                bool isDeviceFWUpdateReady = true;

                // only devices on SNMP/HBP protocol (9xx) support this and require CSDK for querying
                return isDeviceFWUpdateReady;
            }
        }

        /// <summary>
        /// Whether the device supports ePrint and is configured. Will return false if device does not support ePrint or is not configured
        /// </summary>
        public bool IsEPrintCapable
        {
            get
            {
                bool isEPrintConfigured = true;

                // only devices that are web service capable are supported by this check currently
                return isEPrintConfigured;
            }
        }

        /// <summary>
        /// URL used for ePrint opt-in page, provides link to end-user manag
        /// </summary>
        public string ePrintOptInUrl
        {
            get
            {
                string deviceEPrintOptInUrl = null;

                string requestUrl = null;
                if (this.IsAddressIpv6())
                {
                    // [0:0:...] format
                    requestUrl = string.Format("https://[{0}]/hp/device/tab_info.hpx", this.Address);
                }
                else
                {
                    // [0.0.0.0] format
                    requestUrl = string.Format("https://{0}/hp/device/tab_info.hpx", this.Address);
                }
                m_logger.LogInfo(string.Format("requestUrl: {0}", requestUrl), LogMessageType.Debug);                

                try
                {
                    XmlReader reader = XmlReader.Create(requestUrl);

                    var doc = XElement.Load(reader);
                    foreach (var element in doc.Elements())
                    {
                        if (element.HasAttributes)
                        {
                            string attributeIdValue = (string) element.Attribute("id");
                            if ((attributeIdValue != null) && (attributeIdValue.Equals("HPWebServices")))
                            {
                                // this is the element that matters, get its child element named TabLink
                                return (string) element.Element("TabLink");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // we have an error, and since this isn't a critical info gather, we will swallow
                    // the error here and just log
                    m_logger.LogError(string.Format("ePrintOptInUrl, Could not retrieve data from {0}, {1}", requestUrl, ex.Message), LogMessageType.Debug);
                }

                return null;
            }
        }

        /// <summary>
        /// The password for the device, is used in method with true param and no password, most useful during print job sending
        /// </summary>
        public string DevicePassword
        {
            private get
            {
                return m_devicePassword;
            }
            set
            {
                try
                {
                    m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);
                    // now in write mode

                    m_devicePassword = value;
                }
                catch (ApplicationException)
                {
                    m_logger.LogError("DevicePassword, Device ReaderWriterLock timed out", LogMessageType.Debug);
                }
                finally
                {
                    // ALWAYS release the lock...even when exceptions are thrown
                    if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    {
                        m_deviceReaderWriterLock.ReleaseWriterLock();
                    }
                }
            }
        }

        /// <summary>
        /// Whether the device has a valid password configured or not (false means allowing device password to be sent in 4-param methods without a valid password will always fail
        /// </summary>
        public bool IsDevicePasswordSet
        {
            get
            {
                // not currently supported as no way to verify if password is valid or not

                return false;
            }
        }

        #endregion IHPDevice Properties

        #region IHPDevice Methods

        public bool TryDevicePassword(string passwd)
        {
            // not currently supported as no way to verify if password is valid or not

            bool isPasswordValid = false;

            return isPasswordValid;
        }

        public HttpResponse HttpGetRequest(HttpRequest request)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);

                // set the password, if the request hasn't had the password set on it
                SetPassword(request);

                HttpResponse response = HttpCommunication.HttpGetRequest(request);

                // if we failed to connect, for whatever reason, attempt to discover the device again
                if (response.ResponseCode.Equals(DEVICE_LOCKED_CODE))
                {
                    if (TryConnect())
                    {
                        // retry connection because we were able to connect, this shouldn't fail, but
                        // can handle multiple failed get requests becauses we check in the GetRes object to see that the 
                        // response will contain data...not just a method call success
                        response = HttpCommunication.HttpGetRequest(request);
                    }
                }

                return response;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("HttpGetRequest(), Device ReaderWriterLock timed out", LogMessageType.Debug);
                return (new HttpResponse(DEVICE_LOCKED_CODE));
            }
            finally
            {
                // ALWAYS release the lock...even when exceptions are thrown
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                {
                    m_deviceReaderWriterLock.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// This function is required due to Leopard Sealing communication requirements for the security chip.
        /// This allows sending of raw challenge data from the FW to the device set-up unit for LS
        /// </summary>
        /// <param name="data">raw data to send to device</param>
        /// <param name="tcpPort">TCP port to send data over</param>
        public void SendRawDataToDevice(byte[] data, int tcpPort)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);

                // verify that we are network connected...this shouldn't ever be false, but protect regardless
                if (this.IsNetworkConnected)
                {
                    try
                    {
                        SendDataUsingTcpClient(data, tcpPort);
                    }
                    catch (System.Net.Sockets.SocketException ex)
                    {
                        // attempt to re-discover the device
                        if (TryConnect())
                        {
                            // retry the send
                            SendDataUsingTcpClient(data, tcpPort);
                        }
                        else
                        {
                            // rethrow the original exception because we weren't able to re-send
                            throw ex;
                        }
                    }
                }
                else
                {
                    // USB: send using USB commands
                    SendDataUsingUsbConnection(data);
                }
            }
            catch (ApplicationException)
            {
                m_logger.LogError("SendRawDataToDevice(), Device ReaderWriterLock timed out", LogMessageType.Debug);
                throw new HttpCommunicationException(new HttpResponse(DEVICE_LOCKED_CODE));
            }
            finally
            {
                // ALWAYS release the lock...even when exceptions are thrown
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                {
                    m_deviceReaderWriterLock.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// This method will accept multiple HttpGetRequests and returns a list of HttpGetResponse objects
        /// The responses have the exceptions handled and will be of the same count and order as the input requests
        /// </summary>
        /// <param name="requests">A group of HttpGetRequests for the device</param>
        /// <returns>A group of HttpGetResponses for the device</returns>
        public List<HttpResponse> MultipleHttpGetRequests(List<HttpRequest> requests)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);

                requests.ForEach(request => SetPassword(request));

                // pass in to HttpCommunication component for batched HTTP communication
                List<HttpResponse> responses = HttpCommunication.MultipleHttpGetRequests(requests);

                // handle the device updating case where we could not get a response...
                if ((responses != null) && (responses.Count == 1) && (responses[0].ResponseCode.Equals(DEVICE_LOCKED_CODE)))
                {
                    if (TryConnect())
                    {
                        // retry the connection, this shouldn't fail
                        responses = HttpCommunication.MultipleHttpGetRequests(requests);
                    }
                }

                return responses;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("MultipleHttpGetRequests(), Device ReaderWriterLock timed out", LogMessageType.Debug);
                List<HttpResponse> responses = new List<HttpResponse>();
                responses.Add(new HttpResponse(DEVICE_LOCKED_CODE));
                return responses;
            }
            finally
            {
                // ALWAYS release the lock...even when exceptions are thrown
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                {
                    m_deviceReaderWriterLock.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// This function does an HTTP Post to the device passed in using the HPHTTPPROXY library, this API does not access a security pin
        /// see HttpPostPinRequest for securePin usage, which handles provisioning based on input paramater
        /// -uses all defaults in method to HPHTTPProxy lib
        /// </summary>
        /// <param name="request">HttpPost message to send to device</param>
        /// <returns>Http response to Post</returns>
        public HttpResponse HttpPostRequest(HttpRequest request)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);

                // set the password, if the request hasn't had the password set on it
                SetPassword(request);

                HttpResponse response = HttpCommunication.HttpPostRequest(request);

                // handle the device updating case where we could not get a response...
                if (response.ResponseCode.Equals(DEVICE_LOCKED_CODE))
                {
                    if (TryConnect())
                    {
                        // retry the connection, this shouldn't fail
                        response = HttpCommunication.HttpPostRequest(request);
                    }
                }

                return response;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("HttpPostRequest(), Device ReaderWriterLock timed out", LogMessageType.Debug);
                return (new HttpResponse(DEVICE_LOCKED_CODE));
            }
            finally
            {
                // ALWAYS release the lock...even when exceptions are thrown
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                {
                    m_deviceReaderWriterLock.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// This function does an HTTP Put to the device passed in using the HPHTTPPROXY library, this API does not access a security pin
        /// see HttpPutPinRequest for securePin usage, which handles provisioning based on input paramater
        /// -uses all defaults in method to HPHTTPProxy lib
        /// </summary>
        /// <param name="request">HttpPut message to send to device</param>
        /// <returns>Http response to Put</returns>
        public HttpResponse HttpPutRequest(HttpRequest request)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);

                // set the password, if the request hasn't had the password set on it
                SetPassword(request);

                HttpResponse response = HttpCommunication.HttpPutRequest(request);

                // handle the device updating case where we could not get a response...
                if (response.ResponseCode.Equals(DEVICE_LOCKED_CODE))
                {
                    if (TryConnect())
                    {
                        // retry the connection, this shouldn't fail
                        response = HttpCommunication.HttpPutRequest(request);
                    }
                }

                return response;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("HttpPutRequest(), Device ReaderWriterLock timed out", LogMessageType.Debug);
                return (new HttpResponse(DEVICE_LOCKED_CODE));
            }
            finally
            {
                // ALWAYS release the lock...even when exceptions are thrown
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                {
                    m_deviceReaderWriterLock.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// This function does an HTTP Delete to the device passed in using the HPHTTPPROXY library, this API does not access a security pin
        /// see HttpDeletePinRequest for securePin usage, which handles provisioning based on input paramater
        /// -uses all defaults in method to HPHTTPProxy lib
        /// </summary>
        /// <param name="request">HttpDelete message to send to device</param>
        /// <returns>Http response to Delete</returns>
        public HttpResponse HttpDeleteRequest(HttpRequest request)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);

                // set the password, if the request hasn't had the password set on it
                SetPassword(request);

                HttpResponse response = HttpCommunication.HttpDeleteRequest(request);

                // handle the device updating case where we could not get a response...
                if (response.ResponseCode.Equals(DEVICE_LOCKED_CODE))
                {
                    if (TryConnect())
                    {
                        // retry the connection, this shouldn't fail
                        response = HttpCommunication.HttpDeleteRequest(request);
                    }
                }

                return response;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("HttpDeleteRequest(), Device ReaderWriterLock timed out", LogMessageType.Debug);
                return (new HttpResponse(DEVICE_LOCKED_CODE));
            }
            finally
            {
                // ALWAYS release the lock...even when exceptions are thrown
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                {
                    m_deviceReaderWriterLock.ReleaseWriterLock();
                }
            }
        }

        #endregion IHPDevice Methods

        #region Features this device lacks

        public DeviceDataModelType DataModelType { get { return DeviceDataModelType.WSSTAR; } }

        public void EnableWSOptIn() { }

        public bool IsDirectPrintSupported { get { return false; } }

        public bool IsDirectPrintEnabled { get { return false; } set { } }

        public T GetDeviceData<T>() where T : DeviceSettings.IDeviceSettings { return default(T); }

        public void SetDeviceData(DeviceSettings.IDeviceSettings settings) { throw new NotSupportedException(); }

        public void ApplySettings() { }

        #endregion Features this device lacks


        #region Private Methods

        private bool IsAddressIpv6()
        {
            string address = this.Address;
            if (address.Contains(":"))
            {
                // IPv6 address
                return true;
            }

            // assume IPv4 address
            return false;
        }

        /// <summary>
        /// Attempts to re-connect using whatever information the communication object has
        /// </summary>
        /// <returns>True if able to re-connect/discover device again, false otherwise</returns>
        private bool TryConnect()
        {
            bool rVal = false;

            // check the communication object, to see if this is a MAC address based connection
            // we can only verify that it is a newer IP address we are seeing on the MAC address if
            // it contains a valid MAC address.  Even though most communications classes will allow
            // running with a null MAC address, we can use the MAC address to verify that it is the same
            // device shown on different networks...not that we *need* to verify for this.

            HttpWebCommunication webComm = this.HttpCommunication as HttpWebCommunication;

            if (webComm != null)
            {
                // verify that the MAC address exists in the communication object, implying that this 
                // was a device discovery type...may just be an IP address connection
                if (webComm.MacAddress == null)
                {
                    // attempt to connect with the available addresses, this enables
                    // this device to failover IP addresses by trying one that the discovery manager found
                    // we are trying other addresses due to not having a MAC address or not knowing what interface can connect

                    m_logger.LogInfo("MAC address does not exist in local device object, need to request it from device", LogMessageType.Debug);

                    if ((webComm.AddressList != null) && (webComm.AddressList.Count > 0))
                    {
                        foreach (var address in webComm.AddressList)
                        {
                            // skip the existing address we know didn't work
                            if (!address.Equals(webComm.Address))
                            {
                                m_logger.LogInfo(string.Format("Attempting to use address: {0}", address), LogMessageType.Debug);

                                webComm.Address = address;

                                try
                                {
                                    WebClient webClient = new WebClient();

                                    // verify that we can connect to the device
                                    string requestUrl = null;
                                    if (address.Contains(":"))
                                    {
                                        // [0:0:...] format
                                        requestUrl = string.Format("https://[{0}]/jd_diag.htm", address);
                                    }
                                    else
                                    {
                                        // [0.0.0.0] format
                                        requestUrl = string.Format("https://{0}/jd_diag.htm", address);
                                    }
                                    m_logger.LogInfo(string.Format("requestUrl: {0}", requestUrl), LogMessageType.Debug);
                                    string htmlPage = webClient.DownloadString(requestUrl);
                                    if (htmlPage != null)
                                    {
                                        // Get the MAC address of the device
                                        string macAddress = GetMacAddress(htmlPage);
                                        if (macAddress != null)
                                        {
                                            m_logger.LogInfo(string.Format("macAddress, {0}, retrieved for address: {1}", macAddress, address), LogMessageType.Debug);

                                            rVal = true;
                                        }
                                        else
                                        {
                                            m_logger.LogError(string.Format("Could not retrieve MAC address from /jd_diag.htm page with address: {0}", address), LogMessageType.Debug);
                                        }
                                    }
                                    else
                                    {
                                        m_logger.LogError(string.Format("Could not retrieve /jd_diag.htm page with address: {0}", address), LogMessageType.Debug);
                                    }
                                    break;
                                }
                                catch (WebException webEx)
                                {
                                    m_logger.LogError(string.Format("WebException using address: {0}, {1}", address, webEx.Message), LogMessageType.Debug);
                                }
                            }
                        }
                    }
                    else
                    {
                        m_logger.LogError("No address(es) to use to attempt connection", LogMessageType.Debug);
                    }
                }
                else
                {
                    m_logger.LogInfo(string.Format("MAC address ({0}) valid, attempting to re-discover device", webComm.MacAddress), LogMessageType.Debug);

                    // attempt to re-discover the device with the MAC address if one exists
                    rVal = webComm.DiscoverDevice();
                }
            }

            return rVal;
        }

        /// <summary>
        /// This method connects to the device specific page to retrieve the device model number, make, product name, and serial numbers
        /// </summary>
        private void GetProductConfigInfo()
        {
            WebClient webClient = new WebClient();

            string requestUrl = null;
            if (this.IsAddressIpv6())
            {
                // [0:0:...] format
                requestUrl = string.Format("https://[{0}]/hp/device/InternalPages/Index?id=ConfigurationPage", this.Address);
            }
            else
            {
                // [0.0.0.0] format
                requestUrl = string.Format("https://{0}/hp/device/InternalPages/Index?id=ConfigurationPage", this.Address);
            }            
            m_logger.LogInfo(string.Format("requestURL: {0}", requestUrl), LogMessageType.Debug);            

            string htmlPage = webClient.DownloadString(requestUrl);

            // Extract out the values in the html

            string startPattern = "<strong id=\"SerialNumber\">";
            string endPattern = "</strong>";
            string serviceIdStartPattern = "<strong id=\"ServiceID\">";
            string modelStartPattern = "<strong id=\"ModelNumber\">";
            string dateCodeStartPattern = "<strong id=\"FirmwareDatecode\">";
            string productNameStartPattern = "<strong id=\"ProductName\">";

            if (!string.IsNullOrEmpty(htmlPage))
            {
                // try to get FW revision
                int dateCodeStartIndex = htmlPage.IndexOf(dateCodeStartPattern);
                if (dateCodeStartIndex != -1)
                {
                    // we found the start of the FW dateCode pattern
                    string dateCodeString = htmlPage.Substring(dateCodeStartIndex + dateCodeStartPattern.Length);

                    // now we find the end of the tag
                    int dateCodeEndIndex = dateCodeString.IndexOf(endPattern);
                    if (dateCodeEndIndex != -1)
                    {
                        // we have what should be the datecode string, but may not if the HTML structure changes...
                        string fwRevisionDateCode = dateCodeString.Substring(0, dateCodeEndIndex);

                        // FW DateCode looks like: YYYYMMDD_... in the datestring we have, let's extract the date
                        int year = int.Parse(fwRevisionDateCode.Substring(0, 4));
                        int month = int.Parse(fwRevisionDateCode.Substring(4, 2));
                        int day = int.Parse(fwRevisionDateCode.Substring(6, 2));
                        m_fwRevision = new DateTime(year, month, day);

                        m_logger.LogInfo(string.Format("FW Revision: {0}", m_fwRevision.ToString()), LogMessageType.Debug);
                    }
                    else
                    {
                        m_logger.LogInfo("No FW Revision", LogMessageType.Debug);
                    }
                }

                // this is where we get the information that matters from the device on the initial, non-connection login case
                int productNameStartIndex = htmlPage.IndexOf(productNameStartPattern);
                if (productNameStartIndex != -1)
                {
                    // we found the start of the model name pattern
                    string productNameString = htmlPage.Substring(productNameStartIndex + productNameStartPattern.Length);

                    // now we find the end of the tag
                    int productNameEndIndex = productNameString.IndexOf(endPattern);
                    if (productNameEndIndex != -1)
                    {
                        // we have what should be the make and model string, but may not if the HTML structure changes...
                        m_makeAndModelFirmwareDownload = m_makeAndModel = m_makeAndModelBase = productNameString.Substring(0, productNameEndIndex);

                        m_logger.LogInfo(string.Format("Product Name: {0}", m_makeAndModel), LogMessageType.Debug);
                    }
                    else
                    {
                        m_logger.LogInfo("No Product Name", LogMessageType.Debug);
                    }
                }

                int modelNumberStartIndex = htmlPage.IndexOf(modelStartPattern);
                if (modelNumberStartIndex != -1)
                {
                    // we found the start of the model name pattern
                    string modelNumberString = htmlPage.Substring(modelNumberStartIndex + modelStartPattern.Length);

                    // now we find the end of the tag
                    int modelNumberEndIndex = modelNumberString.IndexOf(endPattern);
                    if (modelNumberEndIndex != -1)
                    {
                        // we have what should be the product number string, but may not if the HTML structure changes...
                        m_productNumber = modelNumberString.Substring(0, modelNumberEndIndex);
                        m_logger.LogInfo(string.Format("Model Number: {0}", m_productNumber), LogMessageType.Debug);
                    }
                    else
                    {
                        m_logger.LogInfo("No Model Number", LogMessageType.Debug);
                    }
                }

                int serviceIdStartIndex = htmlPage.IndexOf(serviceIdStartPattern);
                if (serviceIdStartIndex != -1)
                {
                    // we found the start of the model name pattern
                    string serviceIdString = htmlPage.Substring(serviceIdStartIndex + serviceIdStartPattern.Length);

                    // now we find the end of the tag
                    int serviceIdEndIndex = serviceIdString.IndexOf(endPattern);
                    if (serviceIdEndIndex != -1)
                    {
                        // we have what should be the product number string, but may not if the HTML structure changes...
                        m_serviceId = serviceIdString.Substring(0, serviceIdEndIndex);
                        m_logger.LogInfo(string.Format("Service ID: {0}", m_serviceId), LogMessageType.Debug);
                    }
                    else
                    {
                        m_logger.LogInfo("No Service ID", LogMessageType.Debug);
                    }
                }
            }
                
            int startIndex = htmlPage.IndexOf(startPattern);
            if (startIndex != -1)
            {
                // we found the start of the serial number pattern
                string serialNumberString = htmlPage.Substring(startIndex + startPattern.Length);

                // now we find the end of the tag
                int endIndex = serialNumberString.IndexOf(endPattern);
                if (endIndex != -1)
                {
                    // we have what should be the serial number string, but may not if the HTML structure changes...
                    m_serialNumber = serialNumberString.Substring(0, endIndex);
                    m_logger.LogInfo(string.Format("Serial Number: {0}", m_serialNumber), LogMessageType.Debug);
                }
                else
                {
                    m_logger.LogInfo("No Serial Number", LogMessageType.Debug);
                }
            }
        }

        /// <summary>
        /// This method accepts valid certificates, and self-signed device certificates that aren't trusted by the framework typically
        /// when the request goes directly to a device IP address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private static bool AcceptDeviceCertificatePolicy(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            WebRequest webRequest = sender as WebRequest;
            if ((webRequest == null) || (webRequest.RequestUri == null))
            {
                return false;
            }

            UriHostNameType hostType = webRequest.RequestUri.HostNameType;
            return (hostType == UriHostNameType.IPv4) || (hostType == UriHostNameType.IPv6);
        }

        /// <summary>
        /// This method will set the password on the request object if it hasn't been set already
        /// </summary>
        /// <param name="request">Http request to set device password on</param>
        private void SetPassword(HttpRequest request)
        {
            if (!request.PasswordSet)
            {
                // utilize set device password as the command to send to the device
                request.Password = this.DevicePassword;
            }
        }

        /// <summary>
        /// Function used to send raw data to device using TcpClient, utilizes port to allow for external communication support
        /// </summary>
        /// <param name="data">array of raw data to send</param>
        /// <param name="tcpPort">port to send data over</param>
        private void SendDataUsingTcpClient(byte[] data, int tcpPort)
        {
            using (TcpClient tcpClient = new TcpClient(this.Address, tcpPort))
            using (NetworkStream tcpStream = tcpClient.GetStream())
            {
                tcpStream.Write(data, 0, data.Length);
            }
        }

        /// <summary>
        /// Function used to send raw data to device using USB connection interfaces
        /// </summary>
        /// <param name="data">array of raw data to send</param>
        private void SendDataUsingUsbConnection(byte[] data)
        {
            // USB isn't handled for this case, but this should be able to compile and run for the purpose of keeping SS compiles intact
        }

        /// <summary>
        /// This method will retrieve the MAC address from the Network Diag Stats HTML page, if possible
        /// </summary>
        /// <param name="networkStatsHtmlPage"></param>
        /// <returns></returns>
        private string GetMacAddress(string networkStatsHtmlPage)
        {
            int startIndex = networkStatsHtmlPage.IndexOf("Hardware Address:");
            if (startIndex != -1)
            {
                string macAddressString = networkStatsHtmlPage.Substring(startIndex);
                int macAddressStart = macAddressString.IndexOf("<td >");
                if (macAddressStart != -1)
                {
                    string valString = macAddressString.Substring(macAddressStart + 5);
                    int macAddressEnd = valString.IndexOf("</td>");
                    if (macAddressEnd != -1)
                    {
                        string macAddress = valString.Substring(0, macAddressEnd);
                        return macAddress.Trim();
                    }
                }
            }

            return null;
        }
        #endregion Private Methods

        public enum SetType {New, Change, Remove};
    }
}
