using System;
using System.IO;
using System.Xml.Serialization;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.Manufacturing;
using Com.HP.HPXML.DD.LEDMObjects.Security;
using StandInPrinter;
using Xunit;
using static EPrintSetup.Tests.TestEnvironment;

namespace EPrintSetup.Tests
{
    /// <summary>
    /// LEDM trees of consumables and supplies, product usage and logs, security and manufacturing, read from the
    /// stand-in printer's ledm-supplies trees (and written back) through the HPLEDMDevice found by address.
    /// </summary>
    public class LedmSupplyTreesTests
    {
        private static void WithPrinter(Action<HPLEDMDevice> test, string password = null)
        {
            string[] args = password == null
                ? new[] { "--ledm", PrinterData("ledm-supplies") }
                : new[] { "--ledm", PrinterData("ledm-supplies"), "--password", password };
            using (Program.Start(args))
            {
                test((HPLEDMDevice)FindPrinter());
            }
        }

        [Fact]
        public void Consumables_CartridgesLevelsAndStates_LowThresholdsArePut()
        {
            WithPrinter(device =>
            {
                hpLedmConsumableConfigCap cap = device.GetLedmTreeObject<hpLedmConsumableConfigCap>();
                Assert.Equal(2, cap.NumOfConsumableTypesWithDifferentSupportOptions);
                Assert.Equal(new[] { ConsumableLabelCodes.K, ConsumableLabelCodes.C, ConsumableLabelCodes.M, ConsumableLabelCodes.Y }, cap.ConsumableLabelCodeSupport);
                Assert.Equal(new[] { ConsumableState.ok, ConsumableState.low, ConsumableState.veryLow, ConsumableState.@out, ConsumableState.missing },
                    cap.ConsumableStateSupport(ConsumableLabelCodes.Y));
                Assert.Equal(new[] { ConsumableTypeEnum.imageDrum }, cap.ConsumableTypeEnumSupport(ConsumableLabelCodes.CMYK));
                Assert.Equal("100", cap.ConsumablePercentageLevelRemainingRange(ConsumableLabelCodes.K)["max"]);
                Assert.Equal(12, cap.ProductNumberStringLength(ConsumableLabelCodes.CMYK));
                Assert.Equal(new[] { BrandOptions.HP }, cap.BrandSupport);

                hpLedmConsumableConfigDyn dyn = device.GetLedmTreeObject<hpLedmConsumableConfigDyn>();
                Assert.Equal(62m, dyn.ConsumablePercentageLevelRemaining(ConsumableLabelCodes.K));
                Assert.Equal(8m, dyn.ConsumablePercentageLevelRemaining(ConsumableLabelCodes.C));
                Assert.Equal(ConsumableState.low, dyn.ConsumableState(ConsumableLabelCodes.C));
                Assert.Equal(3m, dyn.ConsumablePercentageLevelRemaining(ConsumableLabelCodes.M));
                Assert.Equal(ConsumableState.veryLow, dyn.ConsumableState(ConsumableLabelCodes.M));
                Assert.Equal(45m, dyn.ConsumablePercentageLevelRemaining(ConsumableLabelCodes.Y));
                Assert.Equal(ConsumableState.ok, dyn.ConsumableState(ConsumableLabelCodes.Y));
                Assert.Equal("CE312A", dyn.ProductNumber(ConsumableLabelCodes.Y));
                Assert.Equal(BrandOptions.HP, dyn.Brand(ConsumableLabelCodes.K));
                Assert.False(dyn.BrandSpecified(ConsumableLabelCodes.C));
                Assert.Equal("CE311A", dyn.ProductNumber(ConsumableLabelCodes.C));
                Assert.Equal(ConsumableLabelCodes.CMYK, dyn.GetDrumConsumable().ConsumableLabelCode);
                Assert.Equal(10, dyn.DefaultConsumableLowThreshold);
                Assert.False(dyn.NumOfNonUserReplaceableConsumablesSpecified);

                hpLedmConsumableConfigDyn change = new hpLedmConsumableConfigDyn(DiscoveryTree(device));
                change.DefaultConsumableLowThreshold = 15;
                change.SetConsumableLowThreshold(ConsumableLabelCodes.K, 20);
                change.SetConsumableLowThreshold(ConsumableLabelCodes.M, 5);
                device.SetLedmTreeObject(change, HPLEDMDevice.SetType.Change);

                dyn = ((HPLEDMDevice)FindPrinter()).GetLedmTreeObject<hpLedmConsumableConfigDyn>();
                Assert.Equal(15, dyn.DefaultConsumableLowThreshold);
                Assert.Equal(20, dyn.ConsumableLowThreshold(ConsumableLabelCodes.K));
                Assert.Equal(5, dyn.ConsumableLowThreshold(ConsumableLabelCodes.M));
                Assert.Equal(62m, dyn.ConsumablePercentageLevelRemaining(ConsumableLabelCodes.K));
                Assert.Equal(3m, dyn.ConsumablePercentageLevelRemaining(ConsumableLabelCodes.M));
                Assert.Equal(8m, dyn.ConsumablePercentageLevelRemaining(ConsumableLabelCodes.C));
                Assert.Equal(ConsumableTypeEnum.toner, dyn.ConsumableTypeEnum(ConsumableLabelCodes.K));
            });
        }

        [Fact]
        public void ShopForSupplies_ReferrerIsPut_SuppliesVariablesAreRead()
        {
            WithPrinter(device =>
            {
                hpLedmShopForSupplies shop = device.GetLedmTreeObject<hpLedmShopForSupplies>();
                Assert.Contains("/hp/device/InternalPages/Index?id=SuppliesStatus", shop.ExtractXmlData());
                shop.Referrer = "/hp/device/SuppliesStatus";
                device.SetLedmTreeObject(shop, HPLEDMDevice.SetType.Change);

                string request = ((HPLEDMDevice)FindPrinter()).GetLedmTreeObject<hpLedmShopForSupplies>().ExtractXmlData();
                Assert.Contains("type=\"xreferrerpath\">/hp/device/SuppliesStatus</Referrer>", request);

                hpLedmSuppliesVarsDyn variables = device.GetLedmTreeObject<hpLedmSuppliesVarsDyn>();
                Assert.Throws<Exception>(() => variables.ExtractXmlData());
            });
        }

        [Fact]
        public void ProductUsage_PageCountsAndUsageByMarkingAgent()
        {
            WithPrinter(device =>
            {
                hpLedmProductUsageCap cap = device.GetLedmTreeObject<hpLedmProductUsageCap>();
                Assert.Equal("4294967295", cap.PrinterColorImpressionsRange["max"]);
                Assert.Equal("65535", cap.PrinterDuplexSheetsRange["max"]);
                Assert.Null(cap.PrinterJamEventsRange);
                Assert.Equal(new[] { "Black", "Cyan" }, cap.MarkerColorSupport);
                Assert.Equal(new[] { "na_letter_8.5x11in", "iso_a4_210x297mm" }, cap.ConsumableUsageByMediaMediaSizeNameSupport);

                hpLedmProductUsageDyn dyn = device.GetLedmTreeObject<hpLedmProductUsageDyn>();
                Assert.Equal(1523, dyn.PrinterTotalImpressions);
                Assert.Equal(1210, dyn.PrinterMonochromeImpressions);
                Assert.Equal(313, dyn.PrinterColorImpressions);
                Assert.Equal(240, dyn.PrinterDuplexSheets);
                Assert.False(dyn.PrinterSimplexSheetsSupported);
                Assert.Equal(0, dyn.PrinterSimplexSheets);
                Assert.Equal(4, dyn.PrinterJamEvents);
                Assert.Equal(1400, dyn.PrinterPcl6TotalImpressions);
                Assert.False(dyn.PrinterPcl6MonoImpressionsSupported);
                Assert.False(dyn.PrinterPsTotalImpressionsSupported);
                Assert.False(dyn.CopyApplicationAdfImagesSupported);

                Assert.Equal(1102, dyn.ConsumableTotalImpressions("Black"));
                Assert.Equal(421, dyn.ConsumableTotalImpressions("Cyan"));
                Assert.Equal(0, dyn.ConsumableTotalImpressions("Magenta"));
                Assert.True(dyn.ConsumableEstimatedPagesRemainingSpecified("Black"));
                Assert.Equal(870, dyn.ConsumableEstimatedPagesRemaining("Black"));
                Assert.False(dyn.ConsumableEstimatedPagesRemainingSpecified("Cyan"));
                Assert.Equal(35, dyn.ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions("Black"));
                Assert.Equal("390", dyn.ConsumableAverageLifetimeFivePercentCoverageImpressions("Cyan"));
                Assert.Null(dyn.ConsumableAverageLifetimeFivePercentCoverageImpressions("Black"));
            });
        }

        [Fact]
        public void ProductLogs_JobLogTotalsErrorAndEventLogs()
        {
            WithPrinter(device =>
            {
                hpLedmProductLogsCap cap = device.GetLedmTreeObject<hpLedmProductLogsCap>();
                Assert.Equal("100", cap.ColorUsageJobLogTotalEntriesRange);
                Assert.Equal(64, cap.ColorUsageJobNameStringLength);
                Assert.Equal("65535", cap.ColorUsageJobTotalSidesRange["max"]);
                Assert.Null(cap.ColorUsageJobColorSidesRange);
                Assert.Equal(1024, cap.ErrorLogDataStringLength);
                Assert.Equal("50", cap.EventLogMaxSize);
                Assert.Equal("/DevMgmt/ProductLogsDyn.xml/ColorUsageJobLog", cap.ClearColorUsageJobLogUrl);

                hpLedmProductLogsDyn dyn = device.GetLedmTreeObject<hpLedmProductLogsDyn>();
                Assert.Equal(2, dyn.ColorUsageJobLogTotalEntries);
                Assert.Equal(2, dyn.ColorUsageJobLogEntries.Length);
                Assert.Equal(14, dyn.ColorUsageJobLogTotalSides);
                Assert.Equal(10, dyn.ColorUsageJobLogTotalMonoSides);
                Assert.Equal(0, dyn.ColorUsageJobLogTotalColorSides);
                Assert.Equal("13.A2.D2 paper jam in tray 2", dyn.ErrorLogData);
                Assert.Equal(3, dyn.EventLogEntries.Length);
            });
        }

        [Fact]
        public void Security_PasswordCapabilitiesAndTheNewPasswordIsPut()
        {
            WithPrinter(device =>
            {
                hpLedmSecurityCap cap = device.GetLedmTreeObject<hpLedmSecurityCap>();
                Assert.Equal(16, cap.PasswordStringLength);
                Assert.Equal(new[] { Encoding.plainText, Encoding.base64 }, cap.PasswordEncodingSupport);
                Assert.Equal("admin01", device.GetLedmTreeObject<hpLedmSecurityDyn>().Password);

                hpLedmSecurityDyn change = new hpLedmSecurityDyn(DiscoveryTree(device));
                change.Password = "n3w-Pass";
                Assert.Throws<HttpCommunicationException>(() => device.SetLedmTreeObject(change, HPLEDMDevice.SetType.Change));
                device.DevicePassword = "admin01";
                device.SetLedmTreeObject(change, HPLEDMDevice.SetType.Change);

                Assert.Equal("n3w-Pass", ((HPLEDMDevice)FindPrinter()).GetLedmTreeObject<hpLedmSecurityDyn>().Password);
            }, "admin01");
        }

        [Fact]
        public void Manufacturing_ConfigurationAndCapabilities_ChangesArePut()
        {
            WithPrinter(device =>
            {
                hpLedmDiscoveryTree discoveryTree = DiscoveryTree(device);
                HttpResponse capTree = device.HttpGetRequest(new HttpRequest(discoveryTree.GetTreeUri("hpLedmManufacturingConfigCap")));
                ManufacturingConfigCap cap = (ManufacturingConfigCap)new XmlSerializer(typeof(ManufacturingConfigCap)).Deserialize(new MemoryStream(capTree.ResponseData));
                Assert.Equal("SVN-IPG-LEDM.116", cap.Version.Revision);
                Assert.Equal("16", cap.PrintEngineSpeed.max);
                Assert.Equal(new[] { true, false }, cap.PrintEngineTestAbortCalibrationSupport.PrintEngineTestAbortCalibration);
                Assert.Equal(new[] { ShipCartridgeInstalledInPrinter.installed, ShipCartridgeInstalledInPrinter.notInstalled },
                    cap.ShipCartridgeInstalledInPrinterSupport.ShipCartridgeInstalledInPrinter);
                Assert.Equal(new[] { "Black", "Cyan" }, cap.SuppliesMfgSupport.RegionalCartridgeDataSupport.MarkerColorSupport.MarkerColor);

                hpLedmManufacturingConfigDyn dyn = device.GetLedmTreeObject<hpLedmManufacturingConfigDyn>();
                Assert.Equal("HP LaserJet Pro CP1025nw Color", dyn.MakeAndModel);
                Assert.Equal("CNB8K12345", dyn.SerialNumber);
                Assert.Equal("en", dyn.ColdResetLanguageNoReboot);
                Assert.False(dyn.GenericPromptSupported);
                Assert.Equal(1210, dyn.MonochromeImpressions);
                Assert.Equal("medium", dyn.ControlPanelDisplayContrast);
                Assert.Equal(new System.Collections.ArrayList { "tray1", "tray2" }, dyn.InputBinNames);
                Assert.Equal("empty", dyn.InputBinStatus("tray2"));
                Assert.True(dyn.ColdResetPaperSizeSupported);
                Assert.Equal("letter", dyn.ColdResetPaperSize);
                Assert.Equal("1200", dyn.NormalBlackCartridgeAvgYield);
                Assert.Equal(string.Empty, dyn.StarterBlackCartridgeAvgYield);

                hpLedmManufacturingConfigDyn change = new hpLedmManufacturingConfigDyn(discoveryTree);
                Assert.Equal(string.Empty, change.NormalBlackCartridgeAvgYield);
                change.SerialNumber = "CNB8K99999";
                change.ControlPanelDisplayContrast = "high";
                change.ColorImpressions = 400;
                change.StarterBlackCartridgeAvgYield = "700";
                device.SetLedmTreeObject(change, HPLEDMDevice.SetType.Change);

                dyn = ((HPLEDMDevice)FindPrinter()).GetLedmTreeObject<hpLedmManufacturingConfigDyn>();
                Assert.Equal("CNB8K99999", dyn.SerialNumber);
                Assert.Equal("HP LaserJet Pro CP1025nw Color", dyn.MakeAndModel);
                Assert.Equal("high", dyn.ControlPanelDisplayContrast);
                Assert.Equal(400, dyn.ColorImpressions);
                Assert.Equal(1210, dyn.MonochromeImpressions);
                Assert.Equal("700", dyn.StarterBlackCartridgeAvgYield);
                Assert.Equal("1200", dyn.NormalBlackCartridgeAvgYield);
            });
        }
    }
}
