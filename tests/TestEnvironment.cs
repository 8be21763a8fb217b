using System;
using System.IO;
using Com.HP.App.Device;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.HPTools.Registry;
using Com.HP.HPXML.DD.LEDMObjects;
using HP.EPrint.Logging;
using Xunit;

// The stand-ins listen on the fixed ports the code uses, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EPrintSetup.Tests
{
    /// <summary>What the tests share: the program's own loggers over a log file, and the data folders.</summary>
    public static class TestEnvironment
    {
        public static readonly string LogPath = Path.Combine(Path.GetTempPath(), "EPrintSetup.Tests.log");

        public static readonly FileLogger FileLogger = new FileLogger(LogPath);

        public static readonly LoggerAdaptor DeviceLogger = new LoggerAdaptor(FileLogger.FileLoggerHelper);

        public static string BinFolder => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>A folder of the stand-in printer's data.</summary>
        public static string PrinterData(string name) => Path.Combine(BinFolder, "data", name);

        /// <summary>A file of the tests' own data.</summary>
        public static string TestData(string name) => Path.Combine(BinFolder, "data", "tests", name);

        /// <summary>The printer at 127.0.0.1 as the utility finds it by address: a new device object that reads the printer afresh.</summary>
        public static IHPDevice FindPrinter()
        {
            RegistryImpl registry = new RegistryImpl();
            return new LocalDevices(DeviceLogger, registry, new DeviceInstanceList(DeviceLogger, registry)).GetDeviceByAddress("127.0.0.1");
        }

        /// <summary>An LEDM printer's discovery tree, as the tree objects' constructors take it for a set object.</summary>
        public static hpLedmDiscoveryTree DiscoveryTree(HPLEDMDevice device)
        {
            return new hpLedmDiscoveryTree(device.HttpGetRequest(new HttpRequest("/DevMgmt/DiscoveryTree.xml")).ResponseData);
        }

        /// <summary>Runs the action with the folder (made when missing) as the working folder.</summary>
        public static void InFolder(string folder, Action action)
        {
            string previous = Environment.CurrentDirectory;
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            try
            {
                action();
            }
            finally
            {
                Environment.CurrentDirectory = previous;
            }
        }
    }
}
