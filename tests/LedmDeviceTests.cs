using System;
using System.Security;
using Com.HP.App.Device;
using Com.HP.App.Device.DeviceSettings;
using Com.HP.HPXML.DD.LEDMObjects;
using StandInPrinter;
using Xunit;
using static EPrintSetup.Tests.TestEnvironment;

namespace EPrintSetup.Tests
{
    /// <summary>
    /// LEDM printers (LEDMObjects): HPLEDMDevice found by address on the stand-in printer, with the trees of
    /// an ePrint-capable, password-protected printer (ledm-eprint) and of one that is neither (ledm-plain).
    /// </summary>
    public class LedmDeviceTests
    {
        private const string Password = "s3cret";

        /// <summary>Starts the stand-in printer with the given trees and hands the device the utility finds there.</summary>
        private static void WithPrinter(string trees, string password, Action<IHPDevice> test)
        {
            string[] args = password == null
                ? new[] { "--ledm", PrinterData(trees) }
                : new[] { "--ledm", PrinterData(trees), "--password", password };
            using (Program.Start(args))
            {
                test(FindPrinter());
            }
        }

        [Fact]
        public void GetDeviceByAddress_CreatesHPLEDMDeviceWithTheMacOfIoConfigDyn()
        {
            WithPrinter("ledm-eprint", Password, device =>
            {
                Assert.IsType<HPLEDMDevice>(device);
                Assert.Equal(DeviceDataModelType.LEDM, device.DataModelType);
                Assert.Equal("127.0.0.1", device.Address);
                Assert.True(device.IsNetworkConnected);
                Assert.Equal("001B78AABBCC", device.MacAddress);
                hpLedmDiscoveryTree discoveryTree = DiscoveryTree((HPLEDMDevice)device);
                Assert.Equal("ledm:hpePrintManifest", discoveryTree.GetInterfaceName("/ePrint/ePrintManifest.xml"));
                hpLedmIoConfigDyn change = new hpLedmIoConfigDyn(discoveryTree);
                change.Ipv4WINSServer = "wins.vendor.example";
                Assert.Equal("wins.vendor.example", change.Ipv4WINSServer);
            });
            WithPrinter("ledm-plain", null, device => Assert.Equal("001B78DDEEFF", device.MacAddress));
        }

        [Fact]
        public void DeviceInformation_IdentityStateAndEPrint()
        {
            WithPrinter("ledm-eprint", Password, device =>
            {
                Assert.Equal("HP Officejet 6500 E710a-f", device.MakeAndModel);
                Assert.Equal("HP Officejet 6500 E710a-f", device.MakeAndModelBase);
                Assert.Equal("HP Officejet 6500 E710a-f", device.MakeAndModelFirmwareDownload);
                Assert.Equal("CN0AB1C2D3", device.SerialNumber);
                Assert.Equal("CN557A", device.ProductNumber);
                Assert.Equal("20062", device.ServiceID);
                Assert.Equal(new DateTime(2010, 11, 24), device.FwRevision);
                Assert.Equal(DeviceState.Ready, device.DeviceState);
                Assert.True(device.IsDeviceFWUpdateReady);
                Assert.True(device.IsEPrintCapable);
                Assert.Equal("https://eprint.vendor.example/optin/CN0AB1C2D3", device.ePrintOptInUrl);
            });
            WithPrinter("ledm-plain", null, device =>
            {
                Assert.Equal("HP Photosmart Premium C310 series", device.MakeAndModel);
                Assert.Equal("MY0EF4G5H6", device.SerialNumber);
                Assert.Equal(new DateTime(2011, 1, 5), device.FwRevision);
                Assert.Equal(DeviceState.NotReady, device.DeviceState);
                Assert.False(device.IsDeviceFWUpdateReady);
                Assert.False(device.IsEPrintCapable);
            });
        }

        [Fact]
        public void DevicePassword_IsSetAndOnlyTheRightOneIsAccepted()
        {
            WithPrinter("ledm-eprint", Password, device =>
            {
                Assert.True(device.IsDevicePasswordSet);
                Assert.False(device.TryDevicePassword("wrong"));
                Assert.True(device.TryDevicePassword(Password));
                Assert.Equal("Empfang Süd", FindPrinter().GetDeviceData<ProductConfiguration>().ContactPerson);
            });
            WithPrinter("ledm-plain", null, device => Assert.False(device.IsDevicePasswordSet));
        }

        [Fact]
        public void EnableWSOptIn_NeedsThePasswordAndTurnsOnTheAllowedServices()
        {
            WithPrinter("ledm-eprint", Password, device =>
            {
                Assert.Throws<SecurityException>(() => device.EnableWSOptIn());

                device.DevicePassword = Password;
                device.EnableWSOptIn();

                ePrintConfiguration ePrint = FindPrinter().GetDeviceData<ePrintConfiguration>();
                Assert.True(ePrint.AdminEmailServiceEnabled);
                Assert.True(ePrint.ClientEmailServiceEnabled);
                Assert.True(ePrint.AdminMobileAppsServiceEnabled);
                Assert.Null(ePrint.ClientMobileAppsServiceEnabled);
                Assert.True(ePrint.AdminOptInEnabled);
                Assert.Null(ePrint.AdminSipServiceEnabled);
            });
        }

        [Fact]
        public void DeviceSettings_ProxyEPrintAndProductConfigurationAreWrittenByApplySettings()
        {
            WithPrinter("ledm-eprint", Password, device =>
            {
                ProxyConfiguration proxy = device.GetDeviceData<ProxyConfiguration>();
                Assert.False(proxy.ProxyConfigEnabled);
                Assert.Equal((ushort)3128, proxy.ProxyConfigPort);
                Assert.Equal(new[] { "proxy.office.example" }, proxy.ProxyConfigResourceUris);
                ePrintConfiguration ePrint = device.GetDeviceData<ePrintConfiguration>();
                Assert.False(ePrint.AdminEmailServiceEnabled);
                Assert.Equal(ePrintConfiguration.RegistrationState.registered, ePrint.ePrintRegistrationState);
                Assert.Equal(ePrintConfiguration.ConnectedToCloudState.disconnected, ePrint.ePrintConnectedToCloudState);
                Assert.Equal("Empfang Süd", device.GetDeviceData<ProductConfiguration>().ContactPerson);

                device.DevicePassword = Password;
                device.SetDeviceData(new ProxyConfiguration { ProxyConfigEnabled = true, ProxyConfigPort = 8080, ProxyConfigUserName = "eprint" });
                device.SetDeviceData(new ePrintConfiguration { AdminEmailServiceEnabled = true });
                device.SetDeviceData(new ProductConfiguration { ContactPerson = "Print room", AssetNumber = "A-17" });
                device.ApplySettings();

                IHPDevice again = FindPrinter();
                proxy = again.GetDeviceData<ProxyConfiguration>();
                Assert.True(proxy.ProxyConfigEnabled);
                Assert.Equal((ushort)8080, proxy.ProxyConfigPort);
                Assert.Equal("eprint", proxy.ProxyConfigUserName);
                Assert.Equal(new[] { "proxy.office.example" }, proxy.ProxyConfigResourceUris);
                Assert.True(again.GetDeviceData<ePrintConfiguration>().AdminEmailServiceEnabled);
                ProductConfiguration product = again.GetDeviceData<ProductConfiguration>();
                Assert.Equal("Print room", product.ContactPerson);
                Assert.Equal("A-17", product.AssetNumber);
                Assert.Equal("CN0AB1C2D3", product.SerialNumber);
            });
            WithPrinter("ledm-plain", null, device =>
            {
                ProxyConfiguration proxy = device.GetDeviceData<ProxyConfiguration>();
                Assert.True(proxy.ProxyConfigEnabled);
                Assert.Null(proxy.ProxyConfigPort);
                Assert.Equal("Print room", device.GetDeviceData<ProductConfiguration>().ContactPerson);
            });
        }

        [Fact]
        public void DirectPrint_IsTurnedOnThroughNetApps()
        {
            WithPrinter("ledm-eprint", Password, device =>
            {
                Assert.True(device.IsDirectPrintSupported);
                Assert.False(device.IsDirectPrintEnabled);

                device.DevicePassword = Password;
                device.IsDirectPrintEnabled = true;
                device.ApplySettings();

                Assert.True(FindPrinter().IsDirectPrintEnabled);
            });
            WithPrinter("ledm-plain", null, device =>
            {
                Assert.False(device.IsDirectPrintSupported);
                Assert.False(device.IsDirectPrintEnabled);
            });
        }
    }
}
