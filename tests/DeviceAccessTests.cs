using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.Device.Discovery;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.HPTools.Registry;
using StandInPrinter;
using Xunit;
using static EPrintSetup.Tests.TestEnvironment;

namespace EPrintSetup.Tests
{
    /// <summary>The device layer (HPDevice): HTTP to a printer, the installed printers, MAC addresses.</summary>
    public class DeviceAccessTests
    {
        private const string ProductConfigTree = "/DevMgmt/ProductConfigDyn.xml";

        private static HttpWebCommunication NewWebCommunication(int port)
        {
            return new HttpWebCommunication(DeviceLogger, new DeviceDiscovery(new RBacabodMarshaller(), DeviceLogger), new HttpProxy(DeviceLogger))
            {
                ConnectionType = DeviceConnectionType.Network,
                AddressList = new List<string> { "127.0.0.1" },
                TcpPort = port
            };
        }

        [Fact]
        public void HttpRequests_GetPutAndFailureAnswers()
        {
            HttpWebCommunication communication = NewWebCommunication(LedmPrinter.HttpPort);
            using (Program.Start(new[] { "--ledm", PrinterData("ledm-eprint"), "--password", "s3cret" }))
            {
                HttpResponse tree = communication.HttpGetRequest(new HttpRequest(ProductConfigTree));
                Assert.Equal("200", tree.ResponseCode);
                Assert.Contains("<dd:CompanyContact>Empfang Süd</dd:CompanyContact>", tree.ResponseStringData);

                string change = tree.ResponseStringData.Replace("Empfang Süd", "Print room");
                HttpRequest put = new HttpRequest(ProductConfigTree, change, HttpRequest.MethodFilter.Put) { Password = "wrong" };
                Assert.Equal("401", communication.HttpPutRequest(put).ResponseCode);

                put.Password = "s3cret";
                Assert.Equal("200", communication.HttpPutRequest(put).ResponseCode);
                Assert.Contains("<dd:CompanyContact>Print room</dd:CompanyContact>",
                    communication.HttpGetRequest(new HttpRequest(ProductConfigTree)).ResponseStringData);
                Assert.Equal("404", communication.HttpGetRequest(new HttpRequest("/DevMgmt/NoSuchTree.xml")).ResponseCode);
            }

            Assert.Equal("904", communication.HttpGetRequest(new HttpRequest(ProductConfigTree)).ResponseCode);

            // A printer that closes the connection in the middle of its answer.
            TcpListener cutting = new TcpListener(IPAddress.Loopback, 0);
            cutting.Start();
            Task.Run(() =>
            {
                using (TcpClient client = cutting.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                {
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 100\r\n\r\n<?xml");
                    client.GetStream().Write(answer, 0, answer.Length);
                }
            });
            Task<HttpResponse> cut = Task.Run(() => NewWebCommunication(((IPEndPoint)cutting.LocalEndpoint).Port).HttpGetRequest(new HttpRequest(ProductConfigTree)));
            Assert.True(cut.Wait(10000));
            Assert.Equal("904", cut.Result.ResponseCode);
            cutting.Stop();
        }

        [Fact]
        public void LocalDevices_FindsTheSupportedInstalledPrinters()
        {
            string folder = Path.Combine(Path.GetTempPath(), "EPrintSetup.Tests.Simulator");
            InFolder(folder, () =>
            {
                File.Copy(TestData("DeviceSimulator.xml"), Path.Combine(folder, "DeviceSimulator.xml"), true);
                RegistryImpl registry = new RegistryImpl();
                LocalDevices localDevices = new LocalDevices(DeviceLogger, registry, new DeviceListSimulator(DeviceLogger, registry));

                IHPDevice device = Assert.Single(localDevices.FindDevices(null));
                Assert.IsType<HPWSDevice>(device);
                Assert.Equal("HP LaserJet 400 M401 (stand-in)", device.PrinterFriendlyName);
                Assert.Equal("HP LaserJet 400 M401 PCL 6", device.PrinterDriverName);
                Assert.Equal("IP_127.0.0.1", device.PortName);
                Assert.Equal("127.0.0.1", device.Address);
                Assert.Equal("00-1B-78-11-22-33", device.MacAddress);

                Assert.Equal("IP_127.0.0.1", localDevices.GetDevice("HP LaserJet 400 M401 (stand-in)").PortName);
                Assert.Null(localDevices.GetDevice("Other Vendor Laser (stand-in)"));
            });
        }

        [Fact]
        public void IsValidMAC_AcceptsDashColonAndBareForms()
        {
            DeviceDiscovery discovery = new DeviceDiscovery(new RBacabodMarshaller(), DeviceLogger);

            Assert.Equal("001B78AABBCC", discovery.IsValidMAC("00-1B-78-AA-BB-CC"));
            Assert.Equal("001b78aabbcc", discovery.IsValidMAC("00:1b:78:aa:bb:cc"));
            Assert.Equal("001B78AABBCC", discovery.IsValidMAC("001B78AABBCC"));
            Assert.Equal(string.Empty, discovery.IsValidMAC("00-1B-78-AA-BB"));
        }
    }
}
