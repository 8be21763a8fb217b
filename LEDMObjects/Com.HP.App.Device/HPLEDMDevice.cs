using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Threading;

using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSettings;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.Device.HPHTTPProxy.HPStreams;
using Com.HP.App.HPTools.LogTools;
using Com.HP.HPXML.DD.LEDMObjects;
using ePrint = Com.HP.HPXML.DD.LEDMObjects.ePrint;
using ProductStatus = Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.App.Device
{
    public class HPLEDMDevice : IHPDevice
    {

        private readonly ILogger m_logger;

        private ReaderWriterLock m_deviceReaderWriterLock;
        private readonly int m_deviceReaderWriterLockTimeout;

        private IHttpCommunication m_httpCommunication;

        private hpLedmDiscoveryTree m_discoveryTree;
        private bool m_discoveryTreeRetrieved;

        private string m_makeAndModelBase;
        private string m_makeAndModel;
        private string m_makeAndModelFirmwareDownload;
        private string m_serialNumber;
        private string m_productNumber;
        private string m_serviceId;
        private DateTime? m_fwRevision;
        private string m_devicePassword;

        private List<LowEndDataModel> m_setObjects;
        private List<LedmInterface> m_setInterfaceObjects;

        public enum SetType
        {
            New,
            Change,
            Remove
        }

        public HPLEDMDevice(ILogger logger)
        {
            m_logger = logger;
            m_deviceReaderWriterLock = new ReaderWriterLock();
            m_deviceReaderWriterLockTimeout = 180000;
            m_fwRevision = null;
            m_setObjects = new List<LowEndDataModel>();
            m_setInterfaceObjects = new List<LedmInterface>();
        }

        public DeviceDataModelType DataModelType
        {
            get
            {
                return DeviceDataModelType.LEDM;
            }
        }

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
                    m_httpCommunication = value;
                    m_httpCommunication.TcpPort = 8080;
                }
                catch (ApplicationException)
                {
                    m_logger.LogError("HttpCommunication, Device ReaderWriterLock timed out", LogMessageType.Error);
                }
                finally
                {
                    if (m_deviceReaderWriterLock.IsWriterLockHeld)
                        m_deviceReaderWriterLock.ReleaseWriterLock();
                }
            }
        }

        public bool IsNetworkConnected
        {
            get
            {
                bool isNetworkConnected = true;

                if (HttpCommunication.ConnectionType == DeviceConnectionType.USB)
                    isNetworkConnected = false;

                return isNetworkConnected;
            }
        }

        public string PrinterFriendlyName
        {
            get
            {
                return HttpCommunication.PrintQueueFriendlyName;
            }
        }

        public string PrinterDriverName
        {
            get
            {
                return HttpCommunication.PrintQueueDriverName;
            }
        }

        public string PortName
        {
            get
            {
                return HttpCommunication.PortName;
            }
        }

        public string Address
        {
            get
            {
                string address = null;

                if (HttpCommunication.AddressList != null && HttpCommunication.AddressList.Count > 0)
                    address = HttpCommunication.AddressList[0];

                return address;
            }
        }

        public string MacAddress
        {
            get
            {
                return HttpCommunication.MacAddress;
            }
        }

        public bool StoreMacAddress()
        {
            m_logger.LogInfo("Trying to retrieve device MAC address", LogMessageType.General);

            bool isMacAddressStored = false;

            HttpWebCommunication httpWebCommunication = HttpCommunication as HttpWebCommunication;
            if (!(httpWebCommunication == null) && String.IsNullOrEmpty(httpWebCommunication.MacAddress))
            {
                try
                {
                    hpLedmIoConfigDyn ioConfigDyn = this.GetLedmTreeObject<hpLedmIoConfigDyn>();
                    if (IsMacAddressValid(ioConfigDyn))
                    {
                        m_logger.LogError(String.Format("Mac address obtained: {0}", ioConfigDyn.HardwareAddress), LogMessageType.Error);
                        httpWebCommunication.MacAddress = ioConfigDyn.HardwareAddress;
                        isMacAddressStored = true;
                    }
                    else
                    {
                        m_logger.LogError(String.Format("Mac address NOT valid!"), LogMessageType.Error);
                    }
                }
                catch (HttpCommunicationException ex)
                {
                    HttpResponse response = ex.Response;
                    m_logger.LogError(String.Format("HttpCommunicationException response: {0}", response.ResponseCode), LogMessageType.Error);
                }
                catch (DiscoveryTreeException ex)
                {
                    m_logger.LogError(String.Format("DiscoveryTreeException exception: {0}", ex.Message), LogMessageType.Error);
                }
            }
            else
            {
                m_logger.LogInfo("Not a network-connected device, returning false", LogMessageType.General);
            }

            return isMacAddressStored;
        }

        private bool IsMacAddressValid(hpLedmIoConfigDyn ioConfigDyn)
        {
            return ioConfigDyn != null && !String.IsNullOrEmpty(ioConfigDyn.HardwareAddress);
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

        public DeviceState DeviceState
        {
            get
            {
                DeviceState deviceState = DeviceState.NotReady;
                hpLedmProductStatusDyn tempProductStatus = null;

                tempProductStatus = this.GetLedmTreeObject<hpLedmProductStatusDyn>();

                List<ProductStatusDetails> printerProductEntries = tempProductStatus.StatusEntryList;
                if (printerProductEntries[0].StatusCategory == ProductStatus.StatusCategory.ready)
                {
                    deviceState = DeviceState.Ready;
                }

                return deviceState;
            }
        }

        public bool IsDeviceFWUpdateReady
        {
            get
            {
                bool fwUpdateReady = true;
                hpLedmProductStatusDyn tempProductStatus = null;

                tempProductStatus = this.GetLedmTreeObject<hpLedmProductStatusDyn>();
                List<ProductStatusDetails> printerProductEntries = tempProductStatus.StatusEntryList;

                m_logger.LogInfo(
                    String.Format(
                        "StatusEntries: [{0}]",
                        String.Join(" ", printerProductEntries.ConvertAll(x => x.StatusCategory.ToString()).ToArray())
                    ),
                    LogMessageType.Error
                );

                if (printerProductEntries[0].StatusCategory == ProductStatus.StatusCategory.calibrating)
                    fwUpdateReady = false;

                return fwUpdateReady;
            }
        }

        public bool IsEPrintCapable
        {
            get
            {
                bool isEPrintCapable = false;

                if (GetDiscoveryTree()
                        && m_discoveryTree.DoesInterfaceExist<hpePrintManifest>())
                    isEPrintCapable = true;

                return isEPrintCapable;
            }
        }

        public string ePrintOptInUrl
        {
            get
            {
                return LedmEprintInterface.ePrintUrl;
            }
        }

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
                    m_devicePassword = value;
                }
                catch (ApplicationException)
                {
                    m_logger.LogError("DevicePassword, Device ReaderWriterLock timed out", LogMessageType.Error);
                }
                finally
                {
                    if (m_deviceReaderWriterLock.IsWriterLockHeld)
                        m_deviceReaderWriterLock.ReleaseWriterLock();
                }
            }
        }

        public bool IsDevicePasswordSet
        {
            get
            {
                hpLedmProductConfigDyn ledmTemp = this.GetLedmTreeObject<hpLedmProductConfigDyn>();
                return ledmTemp.PasswordSetModeEnabled;
            }
        }

        public bool TryDevicePassword(string passwd)
        {
            bool passwordCorrect = false;

            hpLedmProductConfigDyn ledmTemp = this.GetLedmTreeObject<hpLedmProductConfigDyn>();
            string savedContactPerson = ledmTemp.ContactPerson;

            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);
                hpLedmProductConfigDyn ledmProductConfigSet = this.CreateLedmObject<hpLedmProductConfigDyn>();
                m_devicePassword = passwd;

                ledmProductConfigSet.ContactPerson = "pwtry";

                try
                {
                    SetLedmTreeObject(ledmProductConfigSet, SetType.Change);
                    ledmProductConfigSet.ContactPerson = savedContactPerson;
                    SetLedmTreeObject(ledmProductConfigSet, SetType.Change);

                    passwordCorrect = true;
                }
                catch (HttpCommunicationException _)
                {
                    if (!_.Response.ResponseCode.Equals("401"))
                    {
                    }
                }
            }
            catch (Exception)
            {
                m_logger.LogError("DevicePassword, Device ReaderWriterLock timed out", LogMessageType.Error);
            }
            finally
            {
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    m_deviceReaderWriterLock.ReleaseWriterLock();
            }

            return passwordCorrect;
        }

        public void SendRawDataToDevice(byte[] data, int tcpPort)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);

                if (IsNetworkConnected)
                {
                    try
                    {
                        SendDataUsingTcpClient(data, tcpPort);
                    }
                    catch (SocketException ex)
                    {
                        if (TryConnect())
                        {
                            SendDataUsingTcpClient(data, tcpPort);
                        }
                        else
                        {
                            throw ex;
                        }
                    }
                }
                else
                {
                    SendDataUsingUsbConnection(data);
                }
            }
            catch (ApplicationException)
            {
                m_logger.LogError("SendRawDataToDevice(), Device ReaderWriterLock timed out", LogMessageType.Error);

                HttpResponse badResponse = new HttpResponse("904");
                throw new HttpCommunicationException(badResponse);
            }
            finally
            {
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    m_deviceReaderWriterLock.ReleaseWriterLock();
            }
        }

        public void EnableWSOptIn()
        {
            LedmEprintInterface ledmEprintInterfaceSet = null;
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);

                LedmEprintInterface ledmEprintInterface = this.LedmEprintInterface;

                hpePrintManifest hpePrintManifestInterface = this.GetLedmInterfaceObject<hpePrintManifest>();
                ledmEprintInterfaceSet = this.GetInterfaceSetObject<LedmEprintInterface>(hpePrintManifestInterface);
                if (ledmEprintInterface.AdminEmailServiceSupported)
                {
                    ledmEprintInterfaceSet.AdminEmailServiceEnabled = true;
                    if (ledmEprintInterface.ClientEmailServiceSupported)
                        ledmEprintInterfaceSet.ClientEmailServiceEnabled = true;
                }
                if (ledmEprintInterface.AdminMobileAppsServiceSupported)
                {
                    ledmEprintInterfaceSet.AdminMobileAppsServiceEnabled = true;
                    if (ledmEprintInterface.ClientMobileAppsServiceSupported)
                        ledmEprintInterfaceSet.ClientMobileAppsServiceEnabled = true;
                }
                if (ledmEprintInterface.AdminOptInSupported)
                    ledmEprintInterfaceSet.AdminOptInEnabled = true;

                if (ledmEprintInterface.AdminSipServiceSupported)
                {
                    ledmEprintInterfaceSet.AdminSipServiceEnabled = true;
                    if (ledmEprintInterface.ClientSipServiceSupported)
                        ledmEprintInterfaceSet.ClientSipServiceEnabled = true;
                }
                if (ledmEprintInterface.RegistrationStateSupported)
                    ledmEprintInterfaceSet.RegistrationState = ePrint.RegistrationState.registering;

                ledmEprintInterfaceSet.ApplySettings(m_devicePassword);
            }
            catch (HttpCommunicationException _)
            {
                if (ledmEprintInterfaceSet != null)
                    m_setInterfaceObjects.Remove(ledmEprintInterfaceSet);

                if (_.Response.ResponseCode == "401")
                    throw new SecurityException("The password is null/empty and a password is necessary to access the ePrintConfigDyn.");
                else
                    throw new HttpCommunicationException(_.Response);
            }
            finally
            {
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    m_deviceReaderWriterLock.ReleaseWriterLock();
            }
        }

        #region NetApps/DirectPrint

        public bool IsDirectPrintSupported
        {
            get
            {
                {
                    hpLedmNetAppsDyn ledmTemp = this.GetLedmTreeObject<hpLedmNetAppsDyn>();

                    return ledmTemp.DirectPrintSupported;
                }
            }
        }

        public bool IsDirectPrintEnabled
        {
            get
            {
                {
                    hpLedmNetAppsDyn ledmTemp = this.GetLedmTreeObject<hpLedmNetAppsDyn>();

                    return ledmTemp.DirectPrintEnabled;
                }
            }
            set
            {
                if (!m_discoveryTreeRetrieved)
                    GetDiscoveryTree();

                if (m_discoveryTreeRetrieved)
                {
                    hpLedmNetAppsDyn ledmPrintSettingsDynSet = this.GetLedmSetObject<hpLedmNetAppsDyn>();
                    ledmPrintSettingsDynSet.DirectPrintEnabled = value;
                }
            }
        }

        #endregion NetApps/DirectPrint

        public T GetDeviceData<T>() where T : IDeviceSettings
        {
            IDeviceSettings settings = null;

            // If we add more settings, they would be added here with else if statements

            if (typeof(T) == typeof(ProxyConfiguration))
            {
                ProxyConfiguration tmpSettings1 = GetProxyConfigSettings();
                settings = tmpSettings1;
            }
            else if (typeof(T) == typeof(ePrintConfiguration))
            {
                ePrintConfiguration tmpSettings2 = GetePrintConfiguration();
                settings = tmpSettings2;
            }
            else if (typeof(T) == typeof(ProductConfiguration))
            {
                ProductConfiguration tmpSettings3 = GetProductConfiguration();
                settings = tmpSettings3;
            }


            return CreateDeviceSettingsObject<T>(new object[] { settings });
        }

        public void SetDeviceData(IDeviceSettings settings)
        {
            if (settings != null)
            {
                ProxyConfiguration proxyConfigSettings = settings as ProxyConfiguration;
                if (proxyConfigSettings != null)
                {
                    SetProxyConfigSettings(proxyConfigSettings);
                }
                else
                {
                    ePrintConfiguration ePrintConfig = settings as ePrintConfiguration;
                    if (ePrintConfig != null)
                    {
                        SetePrintConfigSettings(ePrintConfig);
                    }
                    else
                    {
                        ProductConfiguration productConfig = settings as ProductConfiguration;

                        if (productConfig != null)
                        {
                            SetProductConfiguration(productConfig);
                        }
                    }
                }
            }
            else
            {
                throw new NullReferenceException("settings argument cannot be null");
            }
        }

        public void ApplySettings()
        {
            try
            {
                m_setObjects.ForEach(x => SetLedmTreeObject(x, SetType.Change));

                m_setInterfaceObjects.ForEach(x => SetLedmInterfaceObject(x));
            }
            finally
            {
                m_setObjects.Clear();
                m_setInterfaceObjects.Clear();
            }
        }

        public HttpResponse HttpGetRequest(HttpRequest request)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);
                SetPassword(request);

                HttpResponse response = HttpCommunication.HttpGetRequest(request);

                if (response.ResponseCode.Equals("904"))
                {
                    if (TryConnect())
                    {
                        response = HttpCommunication.HttpGetRequest(request);
                    }
                }

                return response;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("HttpGetRequest(), Device ReaderWriterLock timed out", LogMessageType.Error);

                return new HttpResponse("904");
            }
            finally
            {
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    m_deviceReaderWriterLock.ReleaseWriterLock();
            }
        }

        public List<HttpResponse> MultipleHttpGetRequests(List<HttpRequest> requests)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);
                requests.ForEach(request => SetPassword(request));
                List<HttpResponse> responses = HttpCommunication.MultipleHttpGetRequests(requests);

                if (responses != null && responses.Count == 1 && responses[0].ResponseCode.Equals("904"))
                {
                    if (TryConnect())
                    {
                        responses = HttpCommunication.MultipleHttpGetRequests(requests);
                    }
                }

                return responses;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("MultipleHttpGetRequests(), Device ReaderWriterLock timed out", LogMessageType.Error);

                return new List<HttpResponse>() { new HttpResponse("904") };
            }
            finally
            {
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    m_deviceReaderWriterLock.ReleaseWriterLock();
            }
        }

        public HttpResponse HttpPostRequest(HttpRequest request)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);
                SetPassword(request);

                HttpResponse response = HttpCommunication.HttpPostRequest(request);

                if (response.ResponseCode.Equals("904"))
                {
                    if (TryConnect())
                    {
                        response = HttpCommunication.HttpPostRequest(request);
                    }
                }

                return response;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("HttpPostRequest(), Device ReaderWriterLock timed out", LogMessageType.Error);

                return new HttpResponse("904");
            }
            finally
            {
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    m_deviceReaderWriterLock.ReleaseWriterLock();
            }
        }

        public HttpResponse HttpPutRequest(HttpRequest request)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);
                SetPassword(request);

                HttpResponse response = HttpCommunication.HttpPutRequest(request);

                if (response.ResponseCode.Equals("904"))
                {
                    if (TryConnect())
                    {
                        response = HttpCommunication.HttpPutRequest(request);
                    }
                }

                return response;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("HttpPutRequest(), Device ReaderWriterLock timed out", LogMessageType.Error);

                return new HttpResponse("904");
            }
            finally
            {
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    m_deviceReaderWriterLock.ReleaseWriterLock();
            }
        }

        public HttpResponse HttpDeleteRequest(HttpRequest request)
        {
            try
            {
                m_deviceReaderWriterLock.AcquireWriterLock(m_deviceReaderWriterLockTimeout);
                SetPassword(request);

                HttpResponse response = HttpCommunication.HttpDeleteRequest(request);

                if (response.ResponseCode.Equals("904"))
                {
                    if (TryConnect())
                    {
                        response = HttpCommunication.HttpDeleteRequest(request);
                    }
                }

                return response;
            }
            catch (ApplicationException)
            {
                m_logger.LogError("HttpDeleteRequest(), Device ReaderWriterLock timed out", LogMessageType.Error);

                return new HttpResponse("904");
            }
            finally
            {
                if (m_deviceReaderWriterLock.IsWriterLockHeld)
                    m_deviceReaderWriterLock.ReleaseWriterLock();
            }
        }

        public T GetLedmTreeObject<T>() where T : LowEndDataModel, new()
        {
            return GetLedmTreeObject<T>(-1);
        }

        public T GetLedmTreeObject<T>(int timeout) where T : LowEndDataModel, new()
        {
            T ledmTreeObject = default(T);

            if (!m_discoveryTreeRetrieved)
                GetDiscoveryTree();

            if (m_discoveryTreeRetrieved)
            {
                if (m_discoveryTree.DoesTreeExist<T>())
                {
                    string uri = m_discoveryTree.GetTreeUri<T>();
                    HttpRequest request = new HttpRequest(uri);
                    request.ConnectionTimeout = timeout;
                    HttpResponse response = HttpGetRequest(request);
                    if (response.ResponseCode.Equals("200"))
                    {
                        ledmTreeObject = CreateLedmObject<T>(response.ResponseData);
                    }
                    else
                    {
                        throw new HttpCommunicationException(response);
                    }
                }
                else
                {
                    throw new DiscoveryTreeException(String.Format("tree type, {0}, does not exist in DiscoveryTree", typeof(T).ToString()));
                }
            }
            else
            {
                throw new DiscoveryTreeException("Could not retrieve DiscoveryTree from device");
            }

            return ledmTreeObject;
        }

        public void SetLedmTreeObject(LowEndDataModel ledmObj, SetType setMethod)
        {
            SetLedmTreeObject(ledmObj, setMethod, -1);
        }

        public void SetLedmTreeObject(LowEndDataModel ledmObj, SetType setMethod, int timeout)
        {
            if (ledmObj != null)
            {
                if (m_discoveryTree.DoesTreeExist(ledmObj.GetType()))
                {
                    HttpResponse httpResponse = new HttpResponse("904");

                    string uri = m_discoveryTree.GetTreeUri(ledmObj.GetType().Name);
                    string data = ledmObj.ExtractXmlData();
                    HttpRequest request = new HttpRequest(uri, data);
                    request.ConnectionTimeout = timeout;

                    switch (setMethod)
                    {
                        case SetType.Change:
                            {
                                request.Method = HttpRequest.MethodFilter.Put;
                                httpResponse = HttpPutRequest(request);
                                break;
                            }

                        case SetType.New:
                            {
                                request.Method = HttpRequest.MethodFilter.Post;
                                httpResponse = HttpPostRequest(request);
                                break;
                            }

                        case SetType.Remove:
                            {
                                request.Method = HttpRequest.MethodFilter.Delete;
                                httpResponse = HttpDeleteRequest(request);
                                break;
                            }
                    }
                    if (!httpResponse.ResponseCode.Equals("200"))
                    {
                        throw new HttpCommunicationException(httpResponse);
                    }
                }
                else
                {
                    throw new DiscoveryTreeException(String.Format("tree type, {0}, does not exist in DiscoveryTree", ledmObj.GetType().Name));
                }
            }
            else
            {
                throw new MissingFieldException("ledmObj cannot be null");
            }
        }

        public T GetLedmInterfaceObject<T>() where T : LowEndDataModel, new()
        {
            return GetLedmInterfaceObject<T>(-1);
        }

        public T GetLedmInterfaceObject<T>(int timeout) where T : LowEndDataModel, new()
        {
            T ledmInterfaceObject = default(T);

            if (!m_discoveryTreeRetrieved)
                GetDiscoveryTree();

            if (m_discoveryTreeRetrieved)
            {
                if (m_discoveryTree.DoesInterfaceExist<T>())
                {
                    string uri = m_discoveryTree.GetInterfaceManifestUri<T>();
                    HttpRequest request = new HttpRequest(uri);
                    request.ConnectionTimeout = timeout;
                    HttpResponse response = HttpGetRequest(request);

                    if (response.ResponseCode.Equals("200"))
                    {
                        ledmInterfaceObject = CreateLedmObject<T>(response.ResponseData);
                    }
                    else
                    {
                        throw new HttpCommunicationException(response);
                    }
                }
                else
                {
                    throw new DiscoveryTreeException(String.Format("tree type, {0}, does not exist in DiscoveryTree", typeof(T).ToString()));
                }
            }
            else
            {
                throw new DiscoveryTreeException("Could not retrieve DiscoveryTree from device");
            }

            return ledmInterfaceObject;
        }

        public void SetLedmInterfaceObject(LedmInterface ledmObj)
        {
            SetLedmInterfaceObject(ledmObj, -1);
        }

        public void SetLedmInterfaceObject(LedmInterface ledmObj, int timeout)
        {
            ledmObj.ApplySettings(m_devicePassword);
        }

        public LedmEprintInterface LedmEprintInterface
        {
            get
            {
                return new LedmEprintInterface(this, GetLedmInterfaceObject<hpePrintManifest>(), m_logger);
            }
        }

        private bool TryConnect()
        {
            bool connectionEstablished = false;
            m_discoveryTreeRetrieved = false;

            HttpWebCommunication httpWebCommunication = HttpCommunication as HttpWebCommunication;
            if (!(httpWebCommunication == null))
            {
                if (httpWebCommunication.MacAddress == null)
                {
                    m_logger.LogInfo("MAC address is not exist in local device object, need to request it from device", LogMessageType.Error);

                    if (httpWebCommunication.AddressList != null && httpWebCommunication.AddressList.Count > 0)
                    {
                        foreach (string address in httpWebCommunication.AddressList)
                        {
                            if (!address.Equals(httpWebCommunication.Address))
                            {
                                m_logger.LogInfo(String.Format("Attempting to use address: {0}", address), LogMessageType.Error);
                                httpWebCommunication.Address = address;

                                try
                                {
                                    if (GetDiscoveryTreeWithoutRetry())
                                    {
                                        m_logger.LogInfo(String.Format("Attempting to retrieve hpLedmIoConfigDyn tree: {0}", address), LogMessageType.Error);
                                        hpLedmIoConfigDyn ioConfigDyn = this.GetLedmTreeObject<hpLedmIoConfigDyn>();
                                        if (ioConfigDyn != null)
                                        {
                                            m_logger.LogInfo(String.Format("hpLedmIoConfigDyn tree retrieved for address: {0}", address), LogMessageType.Error);
                                            m_logger.LogInfo(String.Format("Using MAC address: {0}", ioConfigDyn.HardwareAddress), LogMessageType.Error);
                                            httpWebCommunication.MacAddress = ioConfigDyn.HardwareAddress;
                                            connectionEstablished = true;
                                        }
                                    }
                                    else
                                    {
                                        m_logger.LogError(String.Format("Could not retrieve DiscoveryTree with address: {0}", address), LogMessageType.Error);
                                    }

                                    break;
                                }
                                catch (HttpCommunicationException ex)
                                {
                                    HttpResponse response = ex.Response;
                                    if (!(response == null))
                                    {
                                        if (!response.ResponseCode.Equals("904"))
                                        {
                                            connectionEstablished = true;
                                            break;
                                        }
                                        else
                                        {
                                            m_logger.LogError(String.Format("HttpCommunicationException using address: {0}", address), LogMessageType.Error);
                                            m_logger.LogError(String.Format("Response code: {0}", response.ResponseCode), LogMessageType.Error);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        m_logger.LogError("No address(es) to use to attempt connection", LogMessageType.Error);
                    }
                }
                else
                {
                    m_logger.LogInfo(String.Format("MAC address ({0}) valid, attempting to re-discover device", httpWebCommunication.MacAddress), LogMessageType.Error);
                    connectionEstablished = httpWebCommunication.DiscoverDevice();
                    GetDiscoveryTreeWithoutRetry();
                }
            }

            return connectionEstablished;
        }

        private bool GetDiscoveryTree()
        {
            if (!m_discoveryTreeRetrieved)
            {
                HttpResponse httpResponse = HttpGetRequest(new HttpRequest("/DevMgmt/DiscoveryTree.xml"));
                if (httpResponse.ResponseCode.Equals("200"))
                {
                    m_discoveryTree = new hpLedmDiscoveryTree(httpResponse.ResponseData);
                    m_discoveryTreeRetrieved = true;
                }
            }

            return m_discoveryTreeRetrieved;
        }

        private bool GetDiscoveryTreeWithoutRetry()
        {
            if (!m_discoveryTreeRetrieved)
            {
                HttpResponse httpResponse = HttpCommunication.HttpGetRequest(new HttpRequest("/DevMgmt/DiscoveryTree.xml"));
                if (httpResponse.ResponseCode.Equals("200"))
                {
                    m_discoveryTree = new hpLedmDiscoveryTree(httpResponse.ResponseData);
                    m_discoveryTreeRetrieved = true;
                }
                else
                {
                    throw new HttpCommunicationException(new HttpResponse("904"));
                }
            }

            return m_discoveryTreeRetrieved;
        }

        private T CreateDeviceSettingsObject<T>(object[] parameters) where T : IDeviceSettings
        {
            return (T)Activator.CreateInstance(typeof(T), parameters);
        }

        private T CreateLedmObject<T>() where T : LowEndDataModel
        {
            if (GetDiscoveryTree())
            {
                return (T)Activator.CreateInstance(typeof(T), m_discoveryTree);
            }
            else
                throw new DiscoveryTreeException("Could not retrieve DiscoveryTree!");
        }

        private T CreateLedmObject<T>(byte[] treeData) where T : LowEndDataModel
        {
            if (GetDiscoveryTree())
            {
                return (T)Activator.CreateInstance(typeof(T), treeData, m_discoveryTree);
            }

            throw new DiscoveryTreeException("Could not retrieve DiscoveryTree!");
        }

        private LowEndDataModel CreateLedmObject(Type treeType, byte[] treeData)
        {
            if (GetDiscoveryTree())
            {
                return (LowEndDataModel)Activator.CreateInstance(treeType, treeData, m_discoveryTree);
            }

            throw new DiscoveryTreeException("Could not retrieve DiscoveryTree!");
        }

        private T CreateInterfaceObject<T>(LowEndDataModel manifestObject) where T : LowEndDataModel
        {
            if (GetDiscoveryTree())
            {
                return (T)Activator.CreateInstance(typeof(T), this, manifestObject, m_logger);
            }

            throw new DiscoveryTreeException("Could not retrieve DiscoveryTree!");
        }

        private void GetProductConfigInfo()
        {
            hpLedmProductConfigDyn dyn = this.GetLedmTreeObject<hpLedmProductConfigDyn>();

            if (dyn != null)
            {
                m_makeAndModelBase = dyn.MakeAndModelBase;
                m_makeAndModel = dyn.MakeAndModel;
                m_makeAndModelFirmwareDownload = dyn.MakeAndModelFirmwareDownload;
                m_serialNumber = dyn.SerialNumber;
                m_serviceId = dyn.ServiceId;
                m_productNumber = dyn.ProductNumber;
                DateTime fwVersionDate;
                if (DateTime.TryParse(dyn.FWVersionDate, out fwVersionDate))
                {
                    m_fwRevision = fwVersionDate;
                }
            }
        }

        private void SetPassword(HttpRequest request)
        {
            if (!request.PasswordSet)
            {
                request.Password = DevicePassword;
            }
        }

        private void SendDataUsingTcpClient(byte[] data, int tcpPort)
        {
            using (TcpClient tcpClient = new TcpClient(Address, tcpPort))
            {
                using (NetworkStream ns = tcpClient.GetStream())
                {
                    ns.Write(data, 0, data.Length);
                }
            }
        }

        private void SendDataUsingUsbConnection(byte[] data)
        {
            using (CompositeStream cs = new CompositeStream(PortName, -1, m_logger))
            {
                // Casting is to eliminate amibiguity since cs implements both ReadByte and WriteByte
                ((System.IO.Stream)cs).Write(data, 0, data.Length);
            }
        }

        private T GetLedmSetObject<T>() where T : LowEndDataModel
        {
            T ledmSetObject = default(T);

            m_setObjects.ForEach(x => { if (x.GetType() == typeof(T)) ledmSetObject = (T)x; });

            if (ledmSetObject != null)
                return ledmSetObject;
            else
            {
                ledmSetObject = CreateLedmObject<T>();
                m_setObjects.Add(ledmSetObject);
                return ledmSetObject;
            }
        }

        private T GetInterfaceSetObject<T>(LowEndDataModel manifestObject) where T : LedmInterface
        {
            T interfaceSetObject = default(T);

            m_setInterfaceObjects.ForEach(x => { if (x.GetType() == typeof(T)) interfaceSetObject = (T)x; });

            if (interfaceSetObject != null)
                return interfaceSetObject;
            else
            {
                interfaceSetObject = CreateInterfaceObject<T>(manifestObject);
                m_setInterfaceObjects.Add(interfaceSetObject);
                return interfaceSetObject;
            }
        }

        private ProductConfiguration GetProductConfiguration()
        {
            hpLedmProductConfigDyn tempProductConfigDyn = this.GetLedmTreeObject<hpLedmProductConfigDyn>();

            return new LedmProductConfiguration(tempProductConfigDyn.MakeAndModelBase, tempProductConfigDyn.MakeAndModel, tempProductConfigDyn.SerialNumber, tempProductConfigDyn.ServiceId, tempProductConfigDyn.ProductNumber, tempProductConfigDyn.FWVersionDate) { AssetNumber = tempProductConfigDyn.AssetNumber, CompanyName = tempProductConfigDyn.CompanyName, ContactPerson = tempProductConfigDyn.ContactPerson, FriendlyName = tempProductConfigDyn.FriendlyName };
        }

        private void SetProductConfiguration(ProductConfiguration productConfig)
        {
            hpLedmProductConfigDyn ledmProductConfigSet = this.GetLedmSetObject<hpLedmProductConfigDyn>();

            if (productConfig.AssetNumber != null)
                ledmProductConfigSet.AssetNumber = productConfig.AssetNumber;

            if (productConfig.ContactPerson != null)
                ledmProductConfigSet.ContactPerson = productConfig.ContactPerson;

            if (productConfig.CompanyName != null)
                ledmProductConfigSet.CompanyName = productConfig.CompanyName;

            if (productConfig.FriendlyName != null)
                ledmProductConfigSet.FriendlyName = productConfig.FriendlyName;
        }

        private ProxyConfiguration GetProxyConfigSettings()
        {
            {
                hpLedmNetAppsDyn ledmTemp = this.GetLedmTreeObject<hpLedmNetAppsDyn>();

                ProxyConfiguration tempProxyConfig = new ProxyConfiguration();
                tempProxyConfig.ProxyConfigEnabled = ledmTemp.ProxyConfigEnabled;
                tempProxyConfig.ProxyConfigPassword = ledmTemp.ProxyConfigPassword;
                if (ledmTemp.ProxyConfigPortSupported)
                    tempProxyConfig.ProxyConfigPort = ledmTemp.ProxyConfigPort;
                tempProxyConfig.ProxyConfigResourceUris = ledmTemp.ProxyConfigResourceUris;
                tempProxyConfig.ProxyConfigUserName = ledmTemp.ProxyConfigUserName;

                return tempProxyConfig;
            }
        }

        private void SetProxyConfigSettings(ProxyConfiguration proxyConfig)
        {
            {
                hpLedmNetAppsDyn ledmNetAppsDyn = this.GetLedmSetObject<hpLedmNetAppsDyn>();

                if (proxyConfig.ProxyConfigUserName != null)
                    ledmNetAppsDyn.ProxyConfigUserName = proxyConfig.ProxyConfigUserName;
                if (proxyConfig.ProxyConfigPassword != null)
                    ledmNetAppsDyn.ProxyConfigPassword = proxyConfig.ProxyConfigPassword;
                if (proxyConfig.ProxyConfigResourceUris != null)
                    ledmNetAppsDyn.ProxyConfigResourceUris = proxyConfig.ProxyConfigResourceUris;
                if (proxyConfig.ProxyConfigEnabled != null)
                    ledmNetAppsDyn.ProxyConfigEnabled = (System.Boolean)proxyConfig.ProxyConfigEnabled;
                if (proxyConfig.ProxyConfigPort != null)
                    ledmNetAppsDyn.ProxyConfigPort = (System.UInt16)proxyConfig.ProxyConfigPort;
            }
        }

        private ePrintConfiguration GetePrintConfiguration()
        {
            ePrintConfiguration ePrintConfig = new ePrintConfiguration();

            LedmEprintInterface ledmEprintInterface = this.LedmEprintInterface;
            if (ledmEprintInterface.AdminEmailServiceSupported)
                ePrintConfig.AdminEmailServiceEnabled = ledmEprintInterface.AdminEmailServiceEnabled;
            if (ledmEprintInterface.AdminMobileAppsServiceSupported)
                ePrintConfig.AdminMobileAppsServiceEnabled = ledmEprintInterface.AdminMobileAppsServiceEnabled;
            if (ledmEprintInterface.AdminOptInSupported)
                ePrintConfig.AdminOptInEnabled = ledmEprintInterface.AdminOptInEnabled;
            if (ledmEprintInterface.AdminSipServiceSupported)
                ePrintConfig.AdminSipServiceEnabled = ledmEprintInterface.AdminSipServiceEnabled;
            if (ledmEprintInterface.ClientEmailServiceSupported)
                ePrintConfig.ClientEmailServiceEnabled = ledmEprintInterface.ClientEmailServiceEnabled;
            if (ledmEprintInterface.ClientMobileAppsServiceSupported)
                ePrintConfig.ClientMobileAppsServiceEnabled = ledmEprintInterface.ClientMobileAppsServiceEnabled;
            if (ledmEprintInterface.ClientSipServiceSupported)
                ePrintConfig.ClientSipServiceEnabled = ledmEprintInterface.ClientSipServiceEnabled;
            if (ledmEprintInterface.RegistrationStateSupported)
                ePrintConfig.ePrintRegistrationState = (ePrintConfiguration.RegistrationState)Enum.Parse(typeof(ePrintConfiguration.RegistrationState), ledmEprintInterface.RegistrationState.ToString());
            if (ledmEprintInterface.CloudConnectionStateSupported)
                ePrintConfig.ePrintConnectedToCloudState = (ePrintConfiguration.ConnectedToCloudState)Enum.Parse(typeof(ePrintConfiguration.ConnectedToCloudState), ledmEprintInterface.CloudConnectionState.ToString());

            return ePrintConfig;
        }

        private void SetePrintConfigSettings(ePrintConfiguration ePrintConfig)
        {

            hpePrintManifest ledmeprintManifest = this.GetLedmInterfaceObject<hpePrintManifest>();

            LedmEprintInterface ledmEprintInterface = this.GetInterfaceSetObject<LedmEprintInterface>(ledmeprintManifest);

            if (ePrintConfig.AdminEmailServiceEnabled != null)
                ledmEprintInterface.AdminEmailServiceEnabled = (Boolean)ePrintConfig.AdminEmailServiceEnabled;
            if (ePrintConfig.AdminMobileAppsServiceEnabled != null)
                ledmEprintInterface.AdminMobileAppsServiceEnabled = (Boolean)ePrintConfig.AdminMobileAppsServiceEnabled;
            if (ePrintConfig.AdminOptInEnabled != null)
                ledmEprintInterface.AdminOptInEnabled = (Boolean)ePrintConfig.AdminOptInEnabled;
            if (ePrintConfig.AdminSipServiceEnabled != null)
                ledmEprintInterface.AdminSipServiceEnabled = (Boolean)ePrintConfig.AdminSipServiceEnabled;
            if (ePrintConfig.ClientEmailServiceEnabled != null)
                ledmEprintInterface.ClientEmailServiceEnabled = (Boolean)ePrintConfig.ClientEmailServiceEnabled;
            if (ePrintConfig.ClientMobileAppsServiceEnabled != null)
                ledmEprintInterface.ClientMobileAppsServiceEnabled = (Boolean)ePrintConfig.ClientMobileAppsServiceEnabled;
            if (ePrintConfig.ClientSipServiceEnabled != null)
                ledmEprintInterface.ClientSipServiceEnabled = (Boolean)ePrintConfig.ClientSipServiceEnabled;
            if (ePrintConfig.ePrintConnectedToCloudState != null)
                ledmEprintInterface.CloudConnectionState = (ePrint.XMPPConnectionState)Enum.Parse(typeof(ePrint.XMPPConnectionState), ((ePrintConfiguration.ConnectedToCloudState)ePrintConfig.ePrintConnectedToCloudState).ToString());
            if (ePrintConfig.ePrintRegistrationState != null)
                ledmEprintInterface.RegistrationState = (ePrint.RegistrationState)Enum.Parse(typeof(ePrint.RegistrationState), ((ePrintConfiguration.RegistrationState)ePrintConfig.ePrintRegistrationState).ToString());
        }
    }

}
