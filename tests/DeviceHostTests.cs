using System;
using System.IO;
using System.Linq;
using System.Net;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.Discovery;
using Com.HP.App.Device.HPHTTPProxy;
using StandInPrinter;
using Xunit;
using static EPrintSetup.Tests.TestEnvironment;

namespace EPrintSetup.Tests
{
    /// <summary>The device hosts on stand-ins: a WS* printer, finding a printer by its MAC address, a USB printer.</summary>
    public class DeviceHostTests
    {
        private const string DiscoveryTree = "/DevMgmt/DiscoveryTree.xml";

        [Fact]
        public void GetDeviceByAddress_DetectsAWsPrinterAndReadsItsPages()
        {
            using (Program.Start(new[] { "--ws", PrinterData("ws") }))
            {
                IHPDevice device = FindPrinter();

                Assert.IsType<HPWSDevice>(device);
                Assert.Equal("00-1B-78-44-55-66", device.MacAddress);
                Assert.Equal("HP LaserJet 400 M401", device.MakeAndModel);
                Assert.Equal("CF270A", device.ProductNumber);
                Assert.Equal("CNB8K12345", device.SerialNumber);
                Assert.Equal("20118", device.ServiceID);
                Assert.Equal(new DateTime(2013, 2, 12), device.FwRevision);
                Assert.Equal("/hp/device/WebServices/Index", device.ePrintOptInUrl);

                FindPrinter();
                Delegate[] handlers = ServicePointManager.ServerCertificateValidationCallback.GetInvocationList();
                Assert.Equal(handlers.Length, handlers.Select(handler => handler.Method).Distinct().Count());
            }
        }

        /// <summary>
        /// The stand-in for hpzjcd01.dll reads the neighbour table in /proc/net/arp format from the file its setting
        /// names: a test's network namespace has no neighbours, and loopback can hold none, so the table is written
        /// here with the stand-in printer's address.
        /// </summary>
        [Fact]
        public void DiscoverDevice_FindsThePrinterByItsMacAddress()
        {
            string table = Path.Combine(Path.GetTempPath(), "EPrintSetup.Tests.arp");
            File.WriteAllText(table,
                "IP address       HW type     Flags       HW address            Mask     Device\n" +
                "127.0.0.1        0x1         0x2         00:1b:78:11:22:33     *        lo\n");
            Environment.SetEnvironmentVariable("HPZJCD01_NEIGHBOUR_TABLE", table);
            try
            {
                DeviceDiscovery discovery = new DeviceDiscovery(new RBacabodMarshaller(), DeviceLogger);
                Assert.Equal("127.0.0.1", discovery.GetIPAddress("00-1B-78-11-22-33"));
                Assert.Null(discovery.GetIPAddress("00-1B-78-99-99-99"));

                HttpWebCommunication communication = new HttpWebCommunication(DeviceLogger, discovery, new HttpProxy(DeviceLogger))
                {
                    ConnectionType = DeviceConnectionType.Network,
                    MacAddress = "00-1B-78-11-22-33",
                    TcpPort = LedmPrinter.HttpPort
                };
                using (Program.Start(new[] { "--ledm", PrinterData("ledm-eprint") }))
                {
                    Assert.True(communication.DiscoverDevice());
                    Assert.Equal("200", communication.HttpGetRequest(new HttpRequest(DiscoveryTree)).ResponseCode);
                }
                communication.MacAddress = "00-1B-78-99-99-99";
                Assert.False(communication.DiscoverDevice());
            }
            finally
            {
                Environment.SetEnvironmentVariable("HPZJCD01_NEIGHBOUR_TABLE", null);
                File.Delete(table);
            }
        }

        [Fact]
        public void HttpGetOverUsb_ReachesThePrinterThroughTheBulkPipe()
        {
            HttpCompUSBCommunication usb = new HttpCompUSBCommunication(DeviceLogger, new HttpProxy(DeviceLogger))
            {
                ConnectionType = DeviceConnectionType.USB,
                PortName = "USB001"
            };
            using (Program.Start(new[] { "--ledm", PrinterData("ledm-eprint") }))
            {
                HttpResponse response = usb.HttpGetRequest(new HttpRequest(DiscoveryTree));
                Assert.Equal("200", response.ResponseCode);
                Assert.Contains("<ledm:DiscoveryTree", response.ResponseStringData);
            }

            // no printer at the other end of the pipe
            Assert.Equal("904", usb.HttpGetRequest(new HttpRequest(DiscoveryTree)).ResponseCode);
        }
    }
}
