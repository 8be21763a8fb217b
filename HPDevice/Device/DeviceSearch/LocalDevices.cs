/*
 * Builds device objects for printers that are reached by an address or installed on the local
 * machine. The address lookup probes the device over HTTPS and then HTTP to choose among the WS*,
 * LEDM and PLS-XML device classes. The installed lookups read the print spooler's registry keys
 * and the Target History values under HKCU, and pick a connection type from each queue's port
 * name. Every path loads the device class named in a SupportedDeviceList by reflection and
 * attaches a matching communication object to it. The MAC address is stored from the device itself
 * whenever the registry does not supply one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

using Com.HP.App.Device.Common;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.Device.Discovery;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;

namespace Com.HP.App.Device.DeviceSearch
{
    // Defines methods used to find HP devices
    public class LocalDevices : ILocalDevices 
    {
        /// <summary>
        /// Shared logger. Progress and failures are logged at DEBUG level, and FindDevices also
        /// logs its entry and exit at INFO.
        /// </summary>
        private readonly ILogger m_logger;
        /// <summary>
        /// Source of installed print queue instances. Each lookup calls GetDeviceInstanceList
        /// afresh and matches instances on FriendlyName.
        /// </summary>
        private readonly IDeviceList m_deviceList;
        /// <summary>
        /// Count of TargetN values under the Target History key. Only IsUpdInstalled writes it and
        /// only the UPD loop in FindDevices reads it, so the value is current only right after that
        /// call. If HistoryLength is absent, the count keeps its previous value, but IsUpdInstalled
        /// then returns false and the loop is skipped.
        /// </summary>
        private uint m_numUpdTargets;
        /// <summary>
        /// Registry reader for the spooler, port monitor, WSD enumeration and Target History keys.
        /// </summary>
        private IRegistry m_registry;

        // Constructor
        public LocalDevices(ILogger logger, IRegistry registry, IDeviceList deviceList)
        {
            m_logger = logger;
            m_registry = registry;
            m_deviceList = deviceList;
            m_numUpdTargets = 0;
            // The callback is a process-wide static on ServicePointManager. Removing the delegate
            // before adding it keeps exactly one copy registered, however many LocalDevices
            // instances are built, because removing a delegate that is not registered does
            // nothing.
            ServicePointManager.ServerCertificateValidationCallback -= AcceptAllCertificatePolicy;
            ServicePointManager.ServerCertificateValidationCallback += AcceptAllCertificatePolicy;
        }

        // Gets a device by its address
        public IHPDevice GetDeviceByAddress(string hostNameOrIpAddress)
        {
            IHPDevice ret = null;

            // The first attempt resolves the name through DNS and uses every resolved address. Any
            // exception it throws is logged and swallowed so that the second attempt still runs.
            try
            {
                ret = InternalGetDeviceByAddress(hostNameOrIpAddress, true);
            }
            catch (Exception ex)
            {
                m_logger.LogInfo(string.Format("Could not create IHPDevice using DNS. Exception thrown {0}", ex.Message), LogMessageType.DEBUG);
                ret = null;
            }

            // Reached when the DNS attempt threw or returned null. The second attempt uses the
            // input string unchanged as its only address. Exceptions from this attempt, such as
            // HttpCommunicationException for a non-200 probe, propagate to the caller.
            if (ret == null)
            {
                // We could not create an IHPDevice, maybe because DNS does not work.
                // Try again, but this time try as an IP address
                m_logger.LogInfo("Could not create IHPDevice using DNS, trying without DNS", LogMessageType.DEBUG);
                ret = InternalGetDeviceByAddress(hostNameOrIpAddress, false);
            }

            return ret;
        }

        /// <summary>
        /// Identifies the protocol a device speaks by probing it, then creates the matching device
        /// class. The order is WS* (an HTTPS page fetch), then LEDM on TCP port 8080, then PLS-XML
        /// on port 80, and the first probe that succeeds decides. Returns the device, or throws
        /// when the last HTTP probe did not answer "200".
        /// </summary>
        private IHPDevice InternalGetDeviceByAddress(string hostNameOrIpAddress, bool useDns)
        {
            IPHostEntry hostEntry = null;
            
            // Get host related information
            if (useDns)
            {
                try
                {
                    // Dns.GetHostEntry accepts either a host name or an IP literal. A failure is
                    // only logged and leaves hostEntry null, so the raw input is used below.
                    hostEntry = Dns.GetHostEntry(hostNameOrIpAddress);
                }
                catch (Exception ex)
                {
                    m_logger.LogError(string.Format("Could not resolve address: {0}, {1}", hostNameOrIpAddress, ex.Message), LogMessageType.DEBUG);
                }
            }

            // Check for errors
            List<string> addrs = new List<string>();
            if (hostEntry == null)
            {
                addrs.Add(hostNameOrIpAddress);
            }
            else
            {
                foreach (IPAddress ipAddress in hostEntry.AddressList)
                {
                    addrs.Add(ipAddress.ToString());
                }
            }

            // Create an HTTP communication object for the specified address
            IHPDevice hpDevice = null;

            // A fresh discovery and proxy pair is built on every call. The communication object
            // starts with the resolved list and the network connection type.
            IRBacabod rBacabod = new RBacabodMarshaller();
            IDeviceDiscovery deviceDiscovery = new DeviceDiscovery(rBacabod, m_logger);
            IHttpProxy httpProxy = new HttpProxy(m_logger);

            HttpWebCommunication httpCommunication = new HttpWebCommunication(m_logger, deviceDiscovery, httpProxy)
                                    {
                                        ConnectionType = DeviceConnectionType.Network,
                                        AddressList = addrs
                                    };
            m_logger.LogInfo("HttpWebCommunication object created", LogMessageType.DEBUG);

            // Retrieve the HpDevice Info list resource
            SupportedDeviceList deviceListSearch = RetrieveDeviceListResource;

            // Retrieve the device path for each HpDevice
            DeviceObject ledmInfo = null;
            DeviceObject plsXmlInfo = null;
            DeviceObject wsStarInfo = null;

            // Every group is scanned. When two groups share a type, the later group's DeviceObject
            // replaces the earlier one, and a type missing from the list leaves its slot null.
            foreach (DeviceGroup deviceGroup in deviceListSearch.DeviceGroup)
            {
                if (deviceGroup.type == DeviceType.ledm)
                {
                    ledmInfo = deviceGroup.DeviceObject;
                    m_logger.LogInfo(string.Format("LEDM Device class name: {0}", ledmInfo.@class), LogMessageType.DEBUG);
                }

                if (deviceGroup.type == DeviceType.plsxml)
                {
                    plsXmlInfo = deviceGroup.DeviceObject;
                    m_logger.LogInfo(string.Format("PLS-XML Device class name: {0}", plsXmlInfo.@class), LogMessageType.DEBUG);
                }

                if (deviceGroup.type == DeviceType.wsstar)
                {
                    wsStarInfo = deviceGroup.DeviceObject;
                    m_logger.LogInfo(string.Format("WS* Device class name: {0}", wsStarInfo.@class), LogMessageType.DEBUG);
                }
            }

            // Set only after the WS* device is fully built. Any exception inside the try block
            // leaves it false, so the LEDM and PLS-XML probes run.
            bool wsStarDeviceCreated = false;
            try
            {
                // Check for the devices also supporting soap (windows7 devices) first.
                // WebClient obj raise exception only with devices supporting soap
                string url = null;
                if (IsAddressIpv6(hostNameOrIpAddress))
                {
                    url = string.Format("https://[{0}]/jd_diag.htm", hostNameOrIpAddress);
                }
                else
                {
                    url = string.Format("https://{0}/jd_diag.htm", hostNameOrIpAddress);
                }
                // Only whether DownloadString throws matters, and the page body is discarded. A
                // returned page selects WS*. Any exception falls into the catch below and moves on
                // to the LEDM probe.
                WebClient client = new WebClient();
                client.DownloadString(url);
                
                // The assembly and class come from the wsstar group. If that group is missing,
                // wsStarInfo is null, and the resulting exception is caught below like a failed
                // probe.
                Assembly asm = Assembly.Load(wsStarInfo.assembly);
                Type type = asm.GetType(wsStarInfo.@class);
                hpDevice = (IHPDevice) Activator.CreateInstance(type, m_logger);

                m_logger.LogInfo("WS* device object created", LogMessageType.DEBUG);

                // For WS*, the communication object is pointed at the input string alone, which
                // replaces the DNS-resolved list built earlier.
                httpCommunication.AddressList = new List<string>();
                httpCommunication.AddressList.Add(hostNameOrIpAddress);

                // Tell the IHPDevice about its communication method
                hpDevice.HttpCommunication = httpCommunication;

                // hpDevice has finished initializing itself, now initialize its MAC
                hpDevice.StoreMacAddress();

                wsStarDeviceCreated = true;
            }
            catch (Exception e)
            {
                string error = string.Format("WS* device object could not be created from IP address. trying LEDM: {0}", e.Message);
                m_logger.LogError(error, LogMessageType.DEBUG);
            }

            if (!wsStarDeviceCreated)
            {
                // The LEDM probe targets port 8080. ResponseCode is a string, so it is compared
                // against "200" as text.
                httpCommunication.TcpPort = 8080;

                // attempt the ledm discovery
                HttpResponse httpResponse = httpCommunication.HttpGetRequest(new HttpRequest("/DevMgmt/DiscoveryTree.xml"));
                // A "200" for /DevMgmt/DiscoveryTree.xml selects the LEDM class. The communication
                // object handed to the device still has port 8080 set.
                if (httpResponse.ResponseCode.Equals("200"))
                {
                    // LEDM device object created
                    Assembly asm = Assembly.Load(ledmInfo.assembly);
                    Type type = asm.GetType(ledmInfo.@class);

                    object[] args = { m_logger };
                    hpDevice = (IHPDevice) Activator.CreateInstance(type, args);

                    m_logger.LogInfo("LEDM device object created", LogMessageType.DEBUG);

                    // Tell the IHPDevice about its communication method
                    hpDevice.HttpCommunication = httpCommunication;

                    // hpDevice has finished initializing itself, now initialize its MAC
                    hpDevice.StoreMacAddress();
                }
                else if (httpResponse.ResponseCode.Equals("404") || httpResponse.ResponseCode.Equals("904"))
                {
                    //We did not receive a response to our first query, so now we check for a PLS-XML device.
                    httpCommunication.TcpPort = 80;
                    // Only a "404" or "904" from the LEDM probe leads here. The port is switched
                    // to 80 first, and it stays 80 on the object that the PLS-XML device receives.
                    httpResponse = httpCommunication.HttpGetRequest(new HttpRequest("/hp/device/product_information.xml"));
                    if (httpResponse.ResponseCode.Equals("200"))
                    {

                        // PLS-XML device object created
                        Assembly asm = Assembly.Load(plsXmlInfo.assembly);
                        Type type = asm.GetType(plsXmlInfo.@class);

                        object[] args = { m_logger };
                        hpDevice = (IHPDevice) Activator.CreateInstance(type, args);

                        m_logger.LogInfo("PLS-XML device object created", LogMessageType.DEBUG);

                        // Tell the IHPDevice about its communication method
                        hpDevice.HttpCommunication = httpCommunication;

                        // hpDevice has finished initializing itself, now initialize its MAC
                        hpDevice.StoreMacAddress();
                    }
                    else
                    {
                        // None of the protocols looked like they applied to the given ipAddress
                        // tell the user that all bets are off
                        m_logger.LogError("No device object created", LogMessageType.DEBUG);
                    }
                }

                // httpResponse now holds the last probe's answer: the LEDM answer, or the PLS-XML
                // answer if that probe ran. Any code other than "200" throws. For example, an LEDM
                // "500" throws without the port 80 probe ever running.
                if (!httpResponse.ResponseCode.Equals("200"))
                {
                    throw new HttpCommunicationException(httpResponse);
                }
            }

            return hpDevice;
        }

        private static bool AcceptAllCertificatePolicy(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            //simply accept all certificates
            return true;
        }

        private bool IsAddressIpv6(string addr)
        {
            if (addr.Contains(":")) return true;
            return false;
        }
        
        // Gets a device installed with the HP Discrete Driver(s)
        public IHPDevice GetDevice(string friendlyNameSearch)
        {
            // Returns null before touching the registry when no supported list is available. A
            // list that fails to deserialize throws from the property instead.
            SupportedDeviceList deviceListFilter = RetrieveDeviceListResource;

            if (deviceListFilter == null)
            {
                return null;
            }

            List<IDeviceList.DeviceInstance> installedDeviceInstancesList = m_deviceList.GetDeviceInstanceList();

            // Holds the result across lambda calls. The lambda can only assign it, so the method
            // returns whatever value was assigned last during the scan.
            IHPDevice hpDevice = null;

            // ForEach cannot be left early, so every installed instance is visited. Only instances
            // whose FriendlyName equals the search string exactly, with case-sensitive comparison,
            // go on to the registry checks.
            installedDeviceInstancesList.ForEach(devInstance =>
                {
                    // check for matching friendlyname first
                    if (devInstance.FriendlyName.Equals(friendlyNameSearch))
                    {
                        m_logger.LogInfo(string.Format("Looking for matching supported discrete driver instances for: {0}", devInstance.FriendlyName), LogMessageType.DEBUG);

                        // A queue matches a group when the spooler's driverName for that queue
                        // equals one of the group's DriverNames entries.
                        foreach (DeviceGroup deviceGroup in deviceListFilter.DeviceGroup)
                        {
                            //check DriverNames
                            if (deviceGroup.DriverNames != null)
                            {
                                foreach (string driverNameFilter in deviceGroup.DriverNames)
                                {
                                    // The spooler keeps per-queue settings under the queue's
                                    // friendly name, for example ...\Printers\Front
                                    // Desk\DsSpooler. The driverName value there is compared with
                                    // each filter entry.
                                    string regDsSpoolerPath = string.Format("SYSTEM\\CurrentControlSet\\Control\\Print\\Printers\\{0}\\DsSpooler", devInstance.FriendlyName);
                                    string regDriverName = m_registry.ReadStringValue(RegistryHive.HKLM, regDsSpoolerPath, "driverName");

                                    if ((regDriverName != null) && (regDriverName.Equals(driverNameFilter)))
                                    {
                                        m_logger.LogInfo(string.Format("Found matching driver name in registry: {0}", driverNameFilter), LogMessageType.DEBUG);

                                        DeviceConnectionType connectionType = DeviceConnectionType.Network;
                                        // portName is a multi-string value. Only its first entry
                                        // decides the connection type and is passed on as the port
                                        // name.
                                        List<string> regPortNameArray = m_registry.ReadMultiStringValue(RegistryHive.HKLM, regDsSpoolerPath, "portName");

                                        if (regPortNameArray != null)
                                        {
                                            m_logger.LogInfo(string.Format("Found port name in registry: {0}", regPortNameArray[0]), LogMessageType.DEBUG);

                                            if (regPortNameArray[0].StartsWith("USB"))
                                            {
                                                connectionType = DeviceConnectionType.USB;
                                            }
                                            else if (regPortNameArray[0].StartsWith("WSD"))
                                            {
                                                connectionType = DeviceConnectionType.WSD;
                                            }

                                            if (connectionType == DeviceConnectionType.Network)
                                            {
                                                // Network ports are resolved through the TCP/IP port
                                                // monitor keys, which give the addresses and a MAC.
                                                hpDevice = GetPortMonitorInstalledDevice(deviceGroup, connectionType, devInstance, regDriverName, regPortNameArray[0]);
                                                if (hpDevice != null)
                                                {
                                                    m_logger.LogInfo("Network device object created", LogMessageType.DEBUG);
                                                    // This break leaves only the driver-name loop. The
                                                    // group loop and the remaining instances keep
                                                    // running, and a later match assigns hpDevice again.
                                                    break;
                                                }
                                                else
                                                {
                                                    m_logger.LogInfo("Network device object null - NOT created", LogMessageType.DEBUG);
                                                }
                                            }
                                            else if (connectionType == DeviceConnectionType.WSD)
                                            {
                                                m_logger.LogInfo("WSD device found", LogMessageType.DEBUG);

                                                // WSD ports are resolved by matching the queue name
                                                // against the WSD bus enumeration keys.
                                                hpDevice = GetWsdInstalledDevice(deviceGroup, connectionType, devInstance, regDriverName, regPortNameArray[0]);

                                                if (hpDevice != null)
                                                {
                                                    m_logger.LogInfo("WSD device object created", LogMessageType.DEBUG);
                                                    break;
                                                }
                                                else
                                                {
                                                    m_logger.LogInfo("WSD device object null - NOT created", LogMessageType.DEBUG);
                                                }
                                            }
                                            else
                                            {
                                                // USB devices need no address or MAC, so the device
                                                // is built directly from the group's type and
                                                // DeviceObject. The break is taken even if
                                                // GetNewDevice returned null.
                                                hpDevice = GetNewDevice(deviceGroup.type, connectionType, devInstance.FriendlyName, regDriverName, regPortNameArray[0], null, null, devInstance.IsSimulated, deviceGroup.DeviceObject);

                                                m_logger.LogInfo("USB device object created", LogMessageType.DEBUG);
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            m_logger.LogInfo(string.Format("No regPortName for regDriverName: {0}", regDriverName), LogMessageType.DEBUG);
                                        }
                                    }
                                    else
                                    {
                                        m_logger.LogInfo(string.Format("No regDriverName for regDsSpoolerPath: {0}", regDsSpoolerPath), LogMessageType.DEBUG);
                                    }

                                    // Ends the driver-name scan as soon as hpDevice is non-null,
                                    // whether it was set in this group or kept from an earlier
                                    // one.
                                    if (hpDevice != null)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                m_logger.LogInfo("deviceGroup.DriverNames is null", LogMessageType.DEBUG);
                            }
                        }
                    }
                }
                );
            return hpDevice;
        }

        // Gets device(s) installed with the HP Discrete Driver(s)
        public IHPDevice GetDevice(string friendlyNameSearch, DeviceType deviceType)
        {
            // Unlike the other overload, no driver-name filter applies here. The device class
            // comes from the first group whose type equals deviceType, and devObject stays null
            // when no group has that type.
            SupportedDeviceList deviceListFilter = RetrieveDeviceListResource;

            DeviceObject devObject = null;
            foreach (DeviceGroup deviceGroup in deviceListFilter.DeviceGroup)
            {
                if (deviceGroup.type == deviceType)
                {
                    devObject = deviceGroup.DeviceObject;
                    break;
                }
            }

            List<IDeviceList.DeviceInstance> installedDeviceInstancesList = m_deviceList.GetDeviceInstanceList();

            IHPDevice hpDevice = null;

            // Every instance with the exact friendly name is processed with no early exit. If
            // several queues share that name, the last one processed decides the result.
            installedDeviceInstancesList.ForEach(devInstance =>
                {
                    // check for matching friendlyname first
                    if (devInstance.FriendlyName.Equals(friendlyNameSearch))
                    {
                        m_logger.LogInfo(string.Format("Looking for matching supported discrete driver instances for: {0}", devInstance.FriendlyName), LogMessageType.DEBUG);
                        string regDsSpoolerPath = string.Format("SYSTEM\\CurrentControlSet\\Control\\Print\\Printers\\{0}\\DsSpooler", devInstance.FriendlyName);
                        // driverName may be null here, and it is passed on unchecked as the
                        // queue's driver name.
                        string regDriverName = m_registry.ReadStringValue(RegistryHive.HKLM, regDsSpoolerPath, "driverName");

                        DeviceConnectionType connectionType = DeviceConnectionType.Network;
                        List<string> regPortNameArray = m_registry.ReadMultiStringValue(RegistryHive.HKLM, regDsSpoolerPath, "portName");
                        if (regPortNameArray != null)
                        {
                            m_logger.LogInfo(string.Format("LocalPrinters.FindPrinters() found port name in registry: {0}", regPortNameArray[0]), LogMessageType.DEBUG);
                            // Same first-port prefix rule as elsewhere: "USB" gives USB, "WSD"
                            // gives WSD, and any other prefix gives Network.
                            if (regPortNameArray[0].StartsWith("USB"))
                            {
                                connectionType = DeviceConnectionType.USB;
                            }
                            else if (regPortNameArray[0].StartsWith("WSD"))
                            {
                                connectionType = DeviceConnectionType.WSD;
                            }

                            if (connectionType == DeviceConnectionType.Network)
                            {
                                // The overloads that take a type and a DeviceObject are called
                                // directly, because no DeviceGroup is in hand here.
                                hpDevice = GetPortMonitorInstalledDevice(deviceType, devObject, connectionType, devInstance, regDriverName, regPortNameArray[0]);
                                if (hpDevice != null)
                                {
                                    m_logger.LogInfo("Network device object created", LogMessageType.DEBUG);
                                }
                                else
                                {
                                    m_logger.LogInfo("Network device object null - NOT created", LogMessageType.DEBUG);
                                }
                            }
                            else if (connectionType == DeviceConnectionType.WSD)
                            {
                                m_logger.LogInfo("WSD device found", LogMessageType.DEBUG);

                                hpDevice = GetWsdInstalledDevice(deviceType, devObject, connectionType, devInstance, regDriverName, regPortNameArray[0]);

                                if (hpDevice != null)
                                {
                                    m_logger.LogInfo("WSD device object created", LogMessageType.DEBUG);
                                }
                                else
                                {
                                    m_logger.LogInfo("WSD device object null - NOT created", LogMessageType.DEBUG);
                                }
                            }
                            else
                            {
                                // For USB, the device comes straight from GetNewDevice. A null
                                // devObject gives a null device, which is logged below.
                                hpDevice = GetNewDevice(deviceType, connectionType, devInstance.FriendlyName, regDriverName, regPortNameArray[0], null, null, devInstance.IsSimulated, devObject);

                                if (hpDevice != null)
                                {
                                    m_logger.LogInfo("USB device object created", LogMessageType.DEBUG);
                                }
                                else
                                {
                                    m_logger.LogInfo("USB device object null - NOT created", LogMessageType.DEBUG);
                                }
                            }
                        }
                    }
                }
            );
            return hpDevice;
        }

        // Gets supported device(s) installed with the HP Discrete Driver(s) and UPD
        public List<IHPDevice> FindDevices(SupportedDeviceList deviceListFilter)
        {
            m_logger.LogInfo("enter", LogMessageType.INFO);

            // Collects every device built. The list is returned empty, not null, when nothing
            // matches or no supported list exists.
            List<IHPDevice> deviceInfoList = new List<IHPDevice>();

            // A null filter means the built-in supported list. A caller can pass its own list to
            // restrict the groups searched.
            if (deviceListFilter == null)
            {
                deviceListFilter = RetrieveDeviceListResource;
            }

            if (deviceListFilter != null)
            {
                // First find the installed device of types specified by the device filter
                // Compare with the list of all the installed device instances
                List<IDeviceList.DeviceInstance> installedDeviceInstancesList = m_deviceList.GetDeviceInstanceList();

                // Phase one covers installed spooler queues. Unlike GetDevice, no friendly-name
                // filter applies and nothing stops at the first hit, so a queue whose driver name
                // matches several filter entries yields one device per matching entry.
                installedDeviceInstancesList.ForEach(devInstance =>
                    {
                        m_logger.LogInfo(string.Format("Looking for matching supported discrete driver instances for: {0}", devInstance.FriendlyName), LogMessageType.DEBUG);

                        foreach (DeviceGroup deviceGroup in deviceListFilter.DeviceGroup)
                        {
                            m_logger.LogInfo(string.Format("Device Group Type: {0}", deviceGroup.type.ToString()), LogMessageType.DEBUG);

                            if (deviceGroup.DriverNames != null)
                            {
                                foreach (string driverNameFilter in deviceGroup.DriverNames)
                                {

                                    m_logger.LogInfo(string.Format("Looking for driverName: {0}", driverNameFilter), LogMessageType.DEBUG);

                                    string regDsSpoolerPath = string.Format("SYSTEM\\CurrentControlSet\\Control\\Print\\Printers\\{0}\\DsSpooler", devInstance.FriendlyName);
                                    // The same driverName value is read again for each filter
                                    // entry. It is compared exactly, so a filter entry matches
                                    // only an identical spooler string.
                                    string regDriverName = m_registry.ReadStringValue(RegistryHive.HKLM, regDsSpoolerPath, "driverName");

                                    if ((regDriverName != null) && (regDriverName.Equals(driverNameFilter)))
                                    {
                                        m_logger.LogInfo(string.Format("Found matching driver name in registry: {0}", driverNameFilter), LogMessageType.DEBUG);

                                        DeviceConnectionType connectionType = DeviceConnectionType.Network;
                                        // Only the first portName entry is used, both for the
                                        // prefix test and as the port name passed on.
                                        List<string> regPortNameArray = m_registry.ReadMultiStringValue(RegistryHive.HKLM, regDsSpoolerPath, "portName");
                                        if (regPortNameArray != null)
                                        {
                                            m_logger.LogInfo(string.Format("Found port name in registry: {0}", regPortNameArray[0]), LogMessageType.DEBUG);

                                            // The prefix decides the branch: "USB" gives USB,
                                            // "WSD" gives WSD, and anything else gives Network
                                            // through the port monitor keys.
                                            if (regPortNameArray[0].StartsWith("USB"))
                                            {
                                                connectionType = DeviceConnectionType.USB;
                                            }
                                            else if (regPortNameArray[0].StartsWith("WSD"))
                                            {
                                                connectionType = DeviceConnectionType.WSD;
                                            }

                                            if (connectionType == DeviceConnectionType.Network)
                                            {
                                                // Null results in every branch are logged and
                                                // skipped rather than added to the list.
                                                IHPDevice hpDevice = GetPortMonitorInstalledDevice(deviceGroup, connectionType, devInstance, regDriverName, regPortNameArray[0]);
                                                if (hpDevice != null)
                                                {
                                                    deviceInfoList.Add(hpDevice);
                                                    m_logger.LogInfo("Network device object created and added", LogMessageType.DEBUG);
                                                }
                                                else
                                                {
                                                    m_logger.LogInfo("Network device object null - NOT created", LogMessageType.DEBUG);
                                                }
                                            }
                                            else if (connectionType == DeviceConnectionType.WSD)
                                            {
                                                m_logger.LogInfo("WSD device found", LogMessageType.DEBUG);

                                                IHPDevice hpDevice = GetWsdInstalledDevice(deviceGroup, connectionType, devInstance, regDriverName, regPortNameArray[0]);
                                                if (hpDevice != null)
                                                {
                                                    deviceInfoList.Add(hpDevice);
                                                    m_logger.LogInfo("WSD device object created and added", LogMessageType.DEBUG);
                                                }
                                                else
                                                {
                                                    m_logger.LogInfo("WSD device object null - NOT created", LogMessageType.DEBUG);
                                                }
                                            }
                                            else
                                            {
                                                IHPDevice hpDevice = GetNewDevice(deviceGroup.type, connectionType, devInstance.FriendlyName, regDriverName, regPortNameArray[0], null, null, devInstance.IsSimulated, deviceGroup.DeviceObject);
                                                if (hpDevice != null)
                                                {
                                                    deviceInfoList.Add(hpDevice);
                                                    m_logger.LogInfo("USB device object created and added", LogMessageType.DEBUG);
                                                }
                                                else
                                                {
                                                    m_logger.LogInfo("USB device object null - NOT created", LogMessageType.DEBUG);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            m_logger.LogInfo(string.Format("No regPortName for regDriverName: {0}", regDriverName), LogMessageType.DEBUG);
                                        }
                                    }
                                    else
                                    {
                                        m_logger.LogInfo(string.Format("No regDriverName for regDsSpoolerPath: {0}", regDsSpoolerPath), LogMessageType.DEBUG);
                                    }
                                }
                            }
                        }
                    }
                );

                // Filled by IsUpdInstalled, which also sets m_numUpdTargets. Both must be read
                // only after that call.
                bool isSimulated = false;
                // Next, look for UPD installed device instances
                if (IsUpdInstalled(ref isSimulated) == true)
                {
                    m_logger.LogInfo("UPD driver(s) installed", LogMessageType.DEBUG);

                    // Every group with ModelNames reads all targets again. A target whose model is
                    // listed in two groups is therefore added twice, once with each group's device
                    // class.
                    foreach (DeviceGroup deviceGroup in deviceListFilter.DeviceGroup)
                    {
                        if (deviceGroup.ModelNames != null)
                        {
                            string targetHistoryRegString = @"Software\MellaDor\HP Print Settings\Default Location\Target History";
                            // Value names run from Target0 to Target(HistoryLength-1). For
                            // example, a HistoryLength of 3 reads Target0, Target1 and Target2.
                            for (int i = 0; i < m_numUpdTargets; i++)
                            {
                                string regTargetN = "Target" + i;

                                // Each value is read as an XML document that describes one print
                                // path. An empty or null value yields no device.
                                string regDeviceXml = m_registry.ReadStringValue(RegistryHive.HKCU, targetHistoryRegString, regTargetN);
                                m_logger.LogInfo(string.Format("Looking for supported UPD instance under: {0}", regTargetN), LogMessageType.DEBUG);

                                // A value that is not well-formed XML makes LoadXml throw inside
                                // GetUpdInstallDevice, and nothing in this method catches that
                                // exception.
                                IHPDevice hpDevice = GetUpdInstallDevice(deviceGroup, regDeviceXml, isSimulated);
                                if (hpDevice != null)
                                {
                                    deviceInfoList.Add(hpDevice);
                                    m_logger.LogInfo("UPD device object created and added", LogMessageType.DEBUG);
                                }
                                else
                                {
                                    m_logger.LogInfo("UPD device object null - NOT created", LogMessageType.DEBUG);
                                }
                            }
                        }
                    }
                }
            }

            m_logger.LogInfo("exit", LogMessageType.INFO);

            return deviceInfoList;
        }

        // Retrieves the built-in supportedDeviceList.xml and load into an object
        private SupportedDeviceList RetrieveDeviceListResource
        {
            // Each read of the property opens and deserializes the list again. Nothing is cached,
            // so every lookup pays that cost.
            get
            {
                SupportedDeviceList deviceListSearch = new SupportedDeviceList();

                // Retrieve the resource
                Stream deviceListFile = null;
                // A SupportedDeviceList.xml file in the process's current directory takes
                // precedence over the copy embedded in the assembly that defines
                // SupportedDeviceList.
                if (File.Exists("SupportedDeviceList.xml"))
                {
                    deviceListFile = File.OpenRead("SupportedDeviceList.xml");
                }
                else
                {
                    // The manifest resource name must match the embedded file's full resource name
                    // exactly, including its namespace prefix.
                    deviceListFile = Assembly.GetAssembly(typeof (SupportedDeviceList)).GetManifestResourceStream("HPDevice.DeviceSearch.SupportedDeviceList.xml");
                }

                // Deserialize the supported device list
                if (deviceListSearch != null)
                {
                    try
                    {
                        Type objType = typeof(SupportedDeviceList);
                        XmlSerializer serializer = new XmlSerializer(objType);
                        deviceListSearch = (SupportedDeviceList) serializer.Deserialize(deviceListFile);
                    }
                    catch (Exception ex)
                    {
                        m_logger.LogError(string.Format("Deserialization of supported printer list failed: {0}", ex.Message), LogMessageType.DEBUG);
                        // The error is logged and rethrown, so callers see the deserialization
                        // exception. The finally block still runs first.
                        throw;
                    }
                    finally
                    {
                        // Closes the file stream or resource stream on both success and failure.
                        deviceListFile.Close();
                    }
                }

                return deviceListSearch;
            }
        }

        // Gets new HP device instance installed with port monitor
        private IHPDevice GetPortMonitorInstalledDevice(DeviceGroup deviceGroup, DeviceConnectionType connectionType, IDeviceList.DeviceInstance devInstance, string driverName, string portName)
        {
            // Unpacks the group into its type and DeviceObject for the main overload.
            return GetPortMonitorInstalledDevice(deviceGroup.type, deviceGroup.DeviceObject, connectionType, devInstance, driverName, portName);
        }

        // Gets new HP device instance installed with port monitor
        private IHPDevice GetPortMonitorInstalledDevice(DeviceType deviceType, DeviceObject deviceObject, DeviceConnectionType connectionType, IDeviceList.DeviceInstance devInstance, string driverName, string portName)
        {
            IHPDevice hpDevice = null;

            string regIpAddress = null, regHostName = null, regHwAddress = null;
            List<string> regIpv6Addresses = null;

            // Query the host name from registry..
            string regPortNameString = string.Format("SYSTEM\\CurrentControlSet\\Control\\Print\\Monitors\\Standard TCP/IP Port\\Ports\\{0}", portName);
            // The port's key is looked up under three monitor trees, Standard TCP/IP Port first
            // and then the two alternatives below. The first key with a HostName value supplies
            // the data. If none has one, every address stays null and the device is built with an
            // empty address list.
            if (!TryDeviceInfoFromPortMonitorRegPath(regPortNameString, ref regHwAddress, ref regHostName, ref regIpAddress, ref regIpv6Addresses))
            {
                regPortNameString = string.Format("SYSTEM\\CurrentControlSet\\Control\\Print\\Monitors\\HP Standard TCP/IP Port\\Ports\\{0}", portName);
                if (!TryDeviceInfoFromPortMonitorRegPath(regPortNameString, ref regHwAddress, ref regHostName, ref regIpAddress, ref regIpv6Addresses))
                {
                    regPortNameString = string.Format("SYSTEM\\CurrentControlSet\\Control\\Print\\Monitors\\Advanced TCP/IP Port Monitor\\Ports\\{0}", portName);
                    if (!TryDeviceInfoFromPortMonitorRegPath(regPortNameString, ref regHwAddress, ref regHostName, ref regIpAddress, ref regIpv6Addresses))
                    {
                        m_logger.LogInfo("Printer info NOT found", LogMessageType.DEBUG);
                    }
                }
            }

            // ipv4 address is first in list
            // followed by ipv6 addresses
            // followed by host name
            List<string> addrs = new List<string>();
            if (!string.IsNullOrEmpty(regIpAddress))
            {
                addrs.Add(regIpAddress);
            }

            if (regIpv6Addresses != null)
            {
                addrs.AddRange(regIpv6Addresses);
            }

            if (!string.IsNullOrEmpty(regHostName))
            {
                addrs.Add(regHostName);
            }

            // regHwAddress becomes the MAC address. It may hold the DeviceGUID value when
            // HWAddress was empty.
            hpDevice = GetNewDevice(deviceType, connectionType, devInstance.FriendlyName, driverName, portName, addrs,
                                    regHwAddress, devInstance.IsSimulated, deviceObject);

            // When the registry gave neither HWAddress nor DeviceGUID, the device is asked to find
            // and store its MAC itself.
            if (string.IsNullOrEmpty(regHwAddress))
            {
                hpDevice.StoreMacAddress();
            }

            return hpDevice;
        }

        // Gets new HP device instance installed with WSD protocol
        private IHPDevice GetWsdInstalledDevice(DeviceGroup deviceGroup, DeviceConnectionType connectionType,
            IDeviceList.DeviceInstance devInstance, string driverName, string portName)
        {
            // Unpacks the group into its type and DeviceObject for the main overload.
            return GetWsdInstalledDevice(deviceGroup.type, deviceGroup.DeviceObject, connectionType, devInstance, driverName, portName);
        }

        // Gets new HP device instance installed with WSD protocol
        private IHPDevice GetWsdInstalledDevice(DeviceType deviceType, DeviceObject deviceObject, DeviceConnectionType connectionType, IDeviceList.DeviceInstance devInstance, string driverName, string portName)
        {
            IHPDevice hpDevice = null;

            // Each subkey under UMB stands for one WSD-enumerated device. The subkey whose
            // FriendlyName equals the queue's friendly name supplies the address.
            string wsdSubKey = @"SYSTEM\CurrentControlSet\Enum\IPBusEnumRoot\UMB";
            List<string> deviceKeyArray = m_registry.GetSubKeyNames(RegistryHive.HKLM, wsdSubKey);
            // All subkeys are visited. If more than one matches, the last matching subkey whose
            // URI parses becomes the result.
            deviceKeyArray.ForEach(subKeyName =>
                {
                    // Path.Combine joins with a backslash, which gives a registry path such as
                    // SYSTEM\CurrentControlSet\Enum\IPBusEnumRoot\UMB\<subkey>.
                    string wsdSubKeyInstance = Path.Combine(wsdSubKey, subKeyName);
                    string wsdFriendlyName = m_registry.ReadStringValue(RegistryHive.HKLM, wsdSubKeyInstance, "FriendlyName");
                    if (!string.IsNullOrEmpty(wsdFriendlyName) && devInstance.FriendlyName.Equals(wsdFriendlyName))
                    {
                        string wsdLocationInformation = m_registry.ReadStringValue(RegistryHive.HKLM, wsdSubKeyInstance, "LocationInformation");
                        if (!string.IsNullOrEmpty(wsdLocationInformation))
                        {
                            try
                            {
                                Uri uri = new Uri(wsdLocationInformation);
                                List<string> addrs = new List<string>();
                                addrs.Add(uri.DnsSafeHost);
                                hpDevice = GetNewDevice(deviceType, connectionType, devInstance.FriendlyName, driverName, portName, addrs, null, devInstance.IsSimulated, deviceObject);
                                m_logger.LogInfo("WSD device object created and added", LogMessageType.DEBUG);

                                // The WSD keys provide no MAC, so on this path it is always read
                                // from the device.
                                hpDevice.StoreMacAddress();
                            }
                            catch (Exception ex)
                            {
                                m_logger.LogError(string.Format("Exception parsing WSD URI: {0}", ex.Message), LogMessageType.DEBUG);
                            }
                        }
                        else
                        {
                            m_logger.LogInfo(string.Format("No wsdLocationInformation for wsdSubKeyInstance: {0}", wsdSubKeyInstance), LogMessageType.DEBUG);
                        }
                    }
                    else
                    {
                        m_logger.LogInfo(string.Format("No wsdFriendlyName for wsdSubKeyInstance: {0}", wsdSubKeyInstance), LogMessageType.DEBUG);
                    }
                });

            return hpDevice;
        }

        /// <summary>
        /// Reads one port monitor key. Success depends only on a non-null HostName. The other
        /// values are read only in that case and may still be null or empty.
        /// </summary>
        private bool TryDeviceInfoFromPortMonitorRegPath(string regPath, ref string regHwAddress, ref string regHostName,
            ref string regIpv4Address, ref List<string> regIpv6Addresses)
        {
            bool ret = false;

            // HostName is written to the caller's variable on every call. A failed attempt sets it
            // to null but leaves the other ref arguments untouched.
            regHostName = m_registry.ReadStringValue(RegistryHive.HKLM, regPath, "HostName");

            // Make sure HostName does not equal null
            if (regHostName != null)
            {
                m_logger.LogInfo(string.Format("Found printer info under: {0}", regPath), LogMessageType.DEBUG);

                regIpv4Address = m_registry.ReadStringValue(RegistryHive.HKLM, regPath, "IPAddress");
                regIpv6Addresses = m_registry.ReadMultiStringValue(RegistryHive.HKLM, regPath, "IPV6AddressEx");
                regHwAddress = m_registry.ReadStringValue(RegistryHive.HKLM, regPath, "HWAddress");
                // DeviceGUID is the fallback when HWAddress is missing or empty, and it ends up
                // passed on as the MAC address.
                if (string.IsNullOrEmpty(regHwAddress))
                {
                    regHwAddress = m_registry.ReadStringValue(RegistryHive.HKLM, regPath, "DeviceGUID");
                }

                m_logger.LogInfo(string.Format("Printer info: {0}, {1}", regIpv4Address, regHwAddress), LogMessageType.DEBUG);

                ret = true;
            }

            return ret;
        }

        // Checks for the presence of the registry key for a UPD install
        private bool IsUpdInstalled(ref bool isSimulated)
        {
            // Returns true only when HistoryLength exists and is non-zero. Its value is stored in
            // m_numUpdTargets for the loop in FindDevices.
            bool ret = false;

            string targetHistoryRegString = @"Software\MellaDor\HP Print Settings\Default Location\Target History";
            if (m_registry.DoesRegistryKeyExist(RegistryHive.HKCU, targetHistoryRegString, "HistoryLength"))
            {
                m_numUpdTargets = m_registry.ReadDwordValue(RegistryHive.HKCU, targetHistoryRegString, "HistoryLength");
            
                if (m_numUpdTargets != 0)
                {
                    ret = true;
                }
            }

            // The presence of IsCommonLibDeviceSimulated alone, whatever its data, sets
            // isSimulated. The flag is never cleared here, so the caller's initial false is kept
            // when the value is missing.
            if (m_registry.DoesRegistryKeyExist(RegistryHive.HKCU, targetHistoryRegString,
                                                  "IsCommonLibDeviceSimulated"))
            {
                isSimulated = true;
            }

            return ret;
        }
        // Check to see if the specified model is supported, based on the list of filter model
        private bool IsUpdModelSupported(string[] modelNames, string model)
        {
            // Uses an exact, case-sensitive comparison against each listed model. An empty array
            // gives false.
            foreach (string modelName in modelNames)
            {
                if (modelName.Equals(model))
                {
                    return true;
                }
            }
            return false;
        }

        // Creates a new HP device installed with UPD
        private IHPDevice GetUpdInstallDevice(DeviceGroup deviceGroup, string deviceXml, bool isSimulated)
        {
            IHPDevice hpDevice = null;

            // Null or empty XML gives null without any parsing.
            if (string.IsNullOrEmpty(deviceXml))
            {
                return hpDevice;
            }

            XmlDocument xmlDocDeviceInfo = new XmlDocument();
            // Malformed XML throws XmlException here, and this method does not catch it.
            xmlDocDeviceInfo.LoadXml(deviceXml);

            XmlNode xmlNodeModel = xmlDocDeviceInfo.SelectSingleNode("/print-path/device/model");

            if (xmlNodeModel != null && IsUpdModelSupported(deviceGroup.ModelNames, xmlNodeModel.InnerText))
            {
                m_logger.LogInfo(string.Format("UPD supported instance model: {0}", xmlNodeModel.InnerText), LogMessageType.DEBUG);

                // The predicate selects the attribute whose child name element reads IPAddress.
                // Without one, no device is built and null is returned.
                XmlNode xmlNodeIpAddress = xmlDocDeviceInfo.SelectSingleNode("/print-path/attributes/attribute[name='IPAddress']/value-string");
                if (xmlNodeIpAddress == null)
                {
                    return hpDevice;
                }
                m_logger.LogInfo(string.Format("UPD supported instance IP address: {0}", xmlNodeIpAddress.InnerText), LogMessageType.DEBUG);
                DeviceConnectionType deviceConnectionType = DeviceConnectionType.Network;
                List<string> addrs = new List<string>();
                addrs.Add(xmlNodeIpAddress.InnerText);
                // The model text doubles as the friendly name, driver and port names are null, and
                // the connection type is always Network, with the single IP address as the list.
                hpDevice = GetNewDevice(deviceGroup.type, deviceConnectionType, xmlNodeModel.InnerText, null, null, addrs,
                                        null, isSimulated, deviceGroup.DeviceObject);

                (hpDevice).StoreMacAddress();
            }

            return hpDevice;
        }

        // Gets new HP device instance
        private IHPDevice GetNewDevice(DeviceType deviceType, DeviceConnectionType connectionType, string friendlyName, 
                                       string driverName, string portName, List<string> addrs, string macAddress,
                                       bool isSimulated, DeviceObject devObjectInfo)
        {

            IHPDevice hpDevice = null;
            IHttpCommunication httpCommunication = null;

            // Only plsxml, ledm and wsstar are handled. Any other type falls through the switch
            // and returns null.
            switch (deviceType)
            {
                case DeviceType.plsxml:
                case DeviceType.ledm:
                case DeviceType.wsstar:
                    // Return an IHPDevice that knows how to communicate with this HP device over HTTP

                    // Create an HTTP communication object for the specified address
                    if (isSimulated)
                    {
                        // Simulation replaces the real transport for every connection type, USB
                        // included. The simulator carries the same addresses, port, MAC and queue
                        // names.
                        httpCommunication = new HttpCommunicationSimulator
                                                {
                                                    AddressList = addrs,
                                                    ConnectionType = connectionType,
                                                    PortName = portName,
                                                    MacAddress = macAddress,
                                                    PrintQueueDriverName = driverName,
                                                    PrintQueueFriendlyName = friendlyName
                                                };
                    }
                    else
                    {
                        // Network and WSD share the web transport with the given address list and
                        // MAC. USB uses a separate transport with no address list or MAC. Any
                        // other connection type leaves httpCommunication null.
                        switch (connectionType)
                        {
                            case DeviceConnectionType.Network:
                            case DeviceConnectionType.WSD:

                                // Each device gets its own discovery and proxy objects, so none
                                // are shared between devices.
                                IRBacabod rBacabod = new RBacabodMarshaller();
                                IDeviceDiscovery deviceDiscovery = new DeviceDiscovery(rBacabod, m_logger);
                                IHttpProxy httpProxy = new HttpProxy(m_logger);

                                httpCommunication = new HttpWebCommunication(m_logger, deviceDiscovery, httpProxy)
                                {
                                    AddressList = addrs,
                                    ConnectionType = connectionType,
                                    PortName = portName,
                                    MacAddress = macAddress,
                                    PrintQueueDriverName = driverName,
                                    PrintQueueFriendlyName = friendlyName
                                };

                                break;

                            case DeviceConnectionType.USB:

                                httpProxy = new HttpProxy(m_logger);

                                httpCommunication = new HttpCompUSBCommunication(m_logger, httpProxy)
                                {
                                    ConnectionType = connectionType,
                                    PortName = portName,
                                    PrintQueueDriverName = driverName,
                                    PrintQueueFriendlyName = friendlyName,
                                };
                                break;
                        }
                    }

                    // With no DeviceObject, the communication object is discarded and null is
                    // returned.
                    if (devObjectInfo != null)
                    {
                        // The assembly is loaded by the name in the supported list, and the class
                        // is looked up by its full name. The class needs a constructor that takes
                        // the logger as its only argument.
                        Assembly asm = Assembly.Load(devObjectInfo.assembly);
                        Type type = asm.GetType(devObjectInfo.@class);

                        object[] args = { m_logger };
                        hpDevice = (IHPDevice) Activator.CreateInstance(type, args);

                        // Tell the IHPDevice about its communication method
                        hpDevice.HttpCommunication = httpCommunication;
                    }

                    break;
            }

            return hpDevice;
        }
    }
}
