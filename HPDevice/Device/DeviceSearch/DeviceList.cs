/*
 * Provides two sources of device names behind one abstract list: one reads the printers installed
 * on the machine, the other simulates devices from a DeviceSimulator.xml file. The simulator does
 * all its work in its constructor. It deserializes the file, then records a DeviceInstance for
 * each device and writes that device's registry entries through the injected registry, replacing
 * ##portName## and ##friendlyName## placeholders. Its GetDeviceInstanceList only returns the list
 * built during construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing.Printing;
using System.Xml;
using System.Xml.Serialization;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;

namespace Com.HP.App.Device.DeviceSearch
{
    /// <summary>
    /// Abstract base so callers get device names the same way whether the devices are real or
    /// simulated.
    /// </summary>
    public abstract class IDeviceList
    {
        /// <summary>
        /// Pairs a display name with a simulated flag; the private setters mean only the
        /// constructor assigns them.
        /// </summary>
        public class DeviceInstance
        {
            #region constructors
            public DeviceInstance(string friendlyName, bool isSimulated)
            {
                FriendlyName = friendlyName;
                IsSimulated = isSimulated;
            }
            #endregion

            #region properties

            public string FriendlyName { get; private set; }
            public bool IsSimulated { get; private set; }

            #endregion
        }

        #region methods

        public abstract List<DeviceInstance> GetDeviceInstanceList();

        #endregion
    }

    public class DeviceInstanceList : IDeviceList
    {
        #region Private member dec.

        private ILogger m_logger;
        private IRegistry m_registry;
        #endregion

        #region constructors

        public DeviceInstanceList(ILogger logger, IRegistry registry)
        {
            m_logger = logger;
            m_registry = registry;
        }

        #endregion

        #region methods

        /// <summary>
        /// Builds a new list on every call, one entry per installed printer name, each marked not
        /// simulated; with no printers installed the list is empty.
        /// </summary>
        public override List<DeviceInstance> GetDeviceInstanceList()
        {
            m_logger.LogInfo("enter", LogMessageType.Debug);
            List<DeviceInstance> deviceInstanceList = new List<DeviceInstance>();
            foreach (string printerFriendlyName in PrinterSettings.InstalledPrinters)
            {
                m_logger.LogInfo(String.Format("PrinterInstanceList.GetPrinterInstanceList() adding printerFriendlyName: {0}", printerFriendlyName));
                deviceInstanceList.Add(new DeviceInstance(printerFriendlyName, false));
            }
            m_logger.LogInfo("exit", LogMessageType.Debug);
            return deviceInstanceList;
        }
        #endregion
    }

    public class DeviceListSimulator : IDeviceList
    {
        #region private members

        private ILogger m_logger;
        private IRegistry m_registry;
        /// <summary>
        /// A relative path, so it is resolved against the process's current directory.
        /// </summary>
        private readonly static string DeviceSimulatorXmlFile = "DeviceSimulator.xml";
        private DeviceSimulator m_deviceSimulator;
        /// <summary>
        /// Filled only by PopulateRegistry; stays empty when the file is absent or cannot be
        /// deserialized.
        /// </summary>
        List<DeviceInstance> m_friendlyNames;
        #endregion

        #region constructors

        public DeviceListSimulator(ILogger logger, IRegistry registry)
        {
            m_logger = logger;
            m_registry = registry;
            m_friendlyNames = new List<DeviceInstance>();
            // Without the file, the simulator lists no devices and writes nothing to the registry.
            if (File.Exists(DeviceSimulatorXmlFile))
            {
                m_deviceSimulator = RetrieveDeviceSimulator(File.OpenRead(DeviceSimulatorXmlFile));
                // Must run after m_deviceSimulator is assigned, because it reads that field and
                // does nothing when it is null.
                PopulateRegistry();
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// Returns the same list instance on every call, so a caller's changes to it are seen by
        /// later callers.
        /// </summary>
        public override List<DeviceInstance> GetDeviceInstanceList()
        {
            return m_friendlyNames;
        }

        /// <summary>
        /// Logs any read or parse failure and returns null instead of throwing.
        /// </summary>
        private DeviceSimulator RetrieveDeviceSimulator(Stream deviceSimulatorStream)
        {
            m_logger.LogInfo("enter", LogMessageType.Debug);
            DeviceSimulator deviceSimulator = null;
            try
            {
                Type objectType = typeof(DeviceSimulator);
                XmlSerializer xmlSerializer = new XmlSerializer(objectType);
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTDs are refused and no resolver is set, so the reader does not load external
                // entities or documents.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(deviceSimulatorStream, readerSettings))
                {
                    deviceSimulator = (DeviceSimulator)xmlSerializer.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                m_logger.LogError("Exception serializing printer simulator XML" + e.Message);
            }
            m_logger.LogInfo("exit", LogMessageType.Debug);
            return deviceSimulator;
        }

        private void PopulateRegistry()
        {
            if (m_deviceSimulator != null)
            {
                foreach (Device device in m_deviceSimulator.Device)
                {
                    String friendlyName = device.friendlyName;
                    String portName = device.portName;

                    // The device is listed before its registry entries are written, so it still
                    // appears when those writes fail.
                    m_friendlyNames.Add(new DeviceInstance(friendlyName, device.isSimulated));

                    // A device without registry settings is listed but writes nothing.
                    if (device.SetRegistryInfo != null)
                    foreach (RegKey setRegistryInfo in device.SetRegistryInfo)
                    {
                        // Each entry has its own try, so one failing write does not stop the
                        // remaining entries or devices.
                        try
                        {
                            // Example: with portName "LPT1", a path ending in "\##portName##"
                            // becomes one ending in "\LPT1".
                            String path = setRegistryInfo.Path.Replace("##portName##", portName);
                            path = path.Replace("##friendlyName##", friendlyName);

                            // Entries whose type matches none of the three branches are skipped
                            // without logging.
                            if (setRegistryInfo.type == RegistryType.multiString)
                            {
                                List<String> listOfStrings = new List<String>();
                                foreach (String stringValue in setRegistryInfo.Value)
                                {
                                    string temp = stringValue.Replace("##portName##", portName);
                                    temp = temp.Replace("##friendlyName##", friendlyName);
                                    listOfStrings.Add(temp);
                                }
                                m_registry.SetMultiStringValue(setRegistryInfo.Hive, path, setRegistryInfo.Key, listOfStrings);
                            }
                            else if (setRegistryInfo.type == RegistryType.dWord)
                            {
                                UInt32 dwordValue;
                                // Only the first value is used, with no placeholder substitution;
                                // the parse result is ignored, so text that is not a valid
                                // unsigned number writes 0.
                                UInt32.TryParse(setRegistryInfo.Value[0], out dwordValue);
                                m_registry.SetDwordValue(setRegistryInfo.Hive, path, setRegistryInfo.Key, dwordValue);
                            }
                            else if (setRegistryInfo.type == RegistryType.@string)
                            {
                                // Only the first value is used, with the same placeholder
                                // substitution as the path.
                                String temp = setRegistryInfo.Value[0].Replace("##portName##", portName);
                                temp = temp.Replace("##friendlyName##", friendlyName);
                                m_registry.SetStringValue(setRegistryInfo.Hive, path, setRegistryInfo.Key, temp);
                            }

                        }
                        catch (Exception e)
                        {
                            // Logs the key and error message, then moves on to the next entry.
                            m_logger.LogError(String.Format("Exception setting registry value for key: {0}, {1}", setRegistryInfo.Key, e.Message));
                        }
                    }
                }
            }
        }
        #endregion
    }
}
