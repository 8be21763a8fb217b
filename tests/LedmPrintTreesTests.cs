using System;
using Com.HP.App.Device;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.DDCopy;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;
using Com.HP.HPXML.DD.LEDMObjects.Media;
using StandInPrinter;
using Xunit;
using static EPrintSetup.Tests.TestEnvironment;
using CopyConfig = Com.HP.HPXML.DD.DDCopy.LEDMObjects.CopyConfig;
using MediaHandling = Com.HP.HPXML.DD.LEDMObjects.MediaHandling;

namespace EPrintSetup.Tests
{
    /// <summary>
    /// The print, copy, internal print, media and media handling trees of LEDMObjects, read from and written to the
    /// stand-in printer's ledm-print trees through HPLEDMDevice.
    /// </summary>
    public class LedmPrintTreesTests
    {
        /// <summary>Starts the stand-in printer with the ledm-print trees and hands the LEDM device found there.</summary>
        private static void WithPrinter(Action<HPLEDMDevice> test)
        {
            using (Program.Start(new[] { "--ledm", PrinterData("ledm-print") }))
            {
                test((HPLEDMDevice)FindPrinter());
            }
        }

        [Fact]
        public void PrintSettings_CapabilitiesAndTheSettingsWrittenBack()
        {
            WithPrinter(device =>
            {
                hpLedmPrintConfigCap cap = device.GetLedmTreeObject<hpLedmPrintConfigCap>();
                Assert.Equal(LowEndDataModel.LEDMVersion.V1, cap.Version);
                Assert.Equal("99", cap.DefaultPrintCopiesRange["max"]);
                Assert.Equal("128", cap.PCL5DefaultLinesPerPageRange["max"]);
                Assert.Equal(new[] { DefaultCourier.regular, DefaultCourier.dark }, cap.DefaultCourierSupport);
                Assert.Equal(new[] { "600x600dpi", "1200x1200dpi" }, cap.ResolutionSettingSupport);
                Assert.True(cap.PrintOptionEconomodeSupported);
                Assert.False(cap.PrintOptionWideA4Supported);

                hpLedmPrintConfigDyn dyn = device.GetLedmTreeObject<hpLedmPrintConfigDyn>();
                Assert.Equal(1, dyn.DefaultPrintCopies);
                Assert.Equal(DefaultCourier.regular, dyn.DefaultCourier);
                Assert.True(dyn.PrintOptionCollationEnabled);
                Assert.False(dyn.PrintOptionEconomodeEnabled);

                hpLedmPrintConfigDyn change = new hpLedmPrintConfigDyn(DiscoveryTree(device));
                change.DefaultPrintCopies = 2;
                change.DefaultCourier = DefaultCourier.dark;
                change.ResolutionSetting = "1200x1200dpi";
                change.EnabledFeatures = dyn.EnabledFeatures;
                change.PrintOptionEconomodeEnabled = true;
                device.SetLedmTreeObject(change, HPLEDMDevice.SetType.Change);

                dyn = ((HPLEDMDevice)FindPrinter()).GetLedmTreeObject<hpLedmPrintConfigDyn>();
                Assert.Equal(2, dyn.DefaultPrintCopies);
                Assert.Equal(DefaultCourier.dark, dyn.DefaultCourier);
                Assert.Equal("1200x1200dpi", dyn.ResolutionSetting);
                Assert.True(dyn.PrintOptionCollationEnabled);
                Assert.True(dyn.PrintOptionEconomodeEnabled);
                Assert.Equal(60, dyn.PCL5DefaultLinesPerPage);
            });
        }

        [Fact]
        public void CopySettings_ReadChangedAndWrittenBack()
        {
            WithPrinter(device =>
            {
                hpLedmCopyConfigDyn copy = device.GetLedmTreeObject<hpLedmCopyConfigDyn>();
                Assert.Equal(1, copy.DefaultNumberOfCopies);
                Assert.Equal(CopyQuality.normal, copy.DefaultCopyQuality);
                Assert.Equal(CopyConfig.InputBin.Tray1, copy.DefaultTraySelect);
                Assert.Equal(CopyConfig.EnableDisable.enabled, copy.DefaultCollation);
                Assert.False(copy.DefaultReduceEnlargeSupported);
                Assert.Throws<NotSupportedException>(() => copy.DefaultReduceEnlarge);

                copy.DefaultNumberOfCopies = 3;
                copy.DefaultCopyQuality = CopyQuality.best;
                copy.DefaultTraySelect = CopyConfig.InputBin.Tray2;
                copy.DefaultMediaSizeName = "iso_a4_210x297mm";
                device.SetLedmTreeObject(copy, HPLEDMDevice.SetType.Change);

                copy = ((HPLEDMDevice)FindPrinter()).GetLedmTreeObject<hpLedmCopyConfigDyn>();
                Assert.Equal(3, copy.DefaultNumberOfCopies);
                Assert.Equal(CopyQuality.best, copy.DefaultCopyQuality);
                Assert.Equal(CopyConfig.InputBin.Tray2, copy.DefaultTraySelect);
                Assert.Equal("iso_a4_210x297mm", copy.DefaultMediaSizeName);
                Assert.Equal(CopyConfig.EnableDisable.enabled, copy.DefaultCollation);
            });
        }

        [Fact]
        public void InternalPrint_OfferedPagesAndTheRequestForOne()
        {
            WithPrinter(device =>
            {
                hpLedmInternalPrintCap cap = device.GetLedmTreeObject<hpLedmInternalPrintCap>();
                Assert.Equal(new[] { JobType.configurationPage, JobType.demoPage, JobType.networkConfigurationPage }, cap.JobTypeSupport);

                hpLedmInternalPrintDyn request = new hpLedmInternalPrintDyn(DiscoveryTree(device));
                request.JobType = JobType.demoPage;
                device.SetLedmTreeObject(request, HPLEDMDevice.SetType.Change);

                Assert.Contains(">demoPage</", device.HttpGetRequest(new HttpRequest(cap.JobUrl)).ResponseStringData);
            });
        }

        [Fact]
        public void Media_SizesTypesPrintModesAndOptimizationsWrittenBack()
        {
            WithPrinter(device =>
            {
                hpLedmMediaCap cap = device.GetLedmTreeObject<hpLedmMediaCap>();
                Assert.Equal(new[] { "na_letter_8.5x11in", "iso_a4_210x297mm" }, cap.DefaultMediaSizeNameSupport);
                Assert.Equal(new[] { "stationery", "photographic" }, cap.DefaultMediaTypeSupport);
                Assert.Equal(new[] { BasicPrintModeSetting.normal, BasicPrintModeSetting.heavy }, cap.BasicPrintModeSettings("stationery"));
                Assert.Equal("/DevMgmt/MediaDyn/BasicPrintModeSettings", cap.ResetBasicPrintModeSettingsUrl);
                Assert.Null(cap.ResetExtendedPrintModeSettingsUrl);
                Assert.True(cap.ExtraDrumCleaningSupported);
                Assert.False(cap.DrumBandingSupported);

                hpLedmMediaDyn media = device.GetLedmTreeObject<hpLedmMediaDyn>();
                Assert.Equal("na_letter_8.5x11in", media.DefaultMediaSizeName);
                Assert.Equal("normal", media.GetPrintModeSetting(ItemChoiceType.BasicPrintModeSetting, "stationery"));
                Assert.Equal("heavy", media.GetPrintModeSetting(ItemChoiceType.BasicPrintModeSetting, "photographic"));
                Assert.True(media.RegistrationOptimizeEnabled);
                Assert.False(media.ExtraDrumCleaningEnabled);

                media.DefaultMediaSizeName = "iso_a4_210x297mm";
                media.SetPrintModeSetting(ItemChoiceType.BasicPrintModeSetting, "stationery", "heavy");
                media.EnabledFeatures = media.EnabledFeatures;
                media.ExtraDrumCleaningEnabled = true;
                device.SetLedmTreeObject(media, HPLEDMDevice.SetType.Change);

                media = ((HPLEDMDevice)FindPrinter()).GetLedmTreeObject<hpLedmMediaDyn>();
                Assert.Equal("iso_a4_210x297mm", media.DefaultMediaSizeName);
                Assert.Equal("stationery", media.DefaultMediaTypeName);
                Assert.Equal("heavy", media.GetPrintModeSetting(ItemChoiceType.BasicPrintModeSetting, "stationery"));
                Assert.True(media.RegistrationOptimizeEnabled);
                Assert.True(media.ExtraDrumCleaningEnabled);
            });
        }

        [Fact]
        public void MediaHandling_TraysBinsTheirStateAndATraysMedia()
        {
            WithPrinter(device =>
            {
                hpLedmMediaHandlingCap cap = device.GetLedmTreeObject<hpLedmMediaHandlingCap>();
                Assert.Equal(new[] { "Tray1", "Tray2", "Tray3" }, cap.GetInputTrayNames());
                Assert.Equal("250", cap.GetMaxCapacity("Tray2"));
                Assert.Equal(new[] { "na_letter_8.5x11in", "na_legal_8.5x14in" }, cap.GetMediaSizeNameSupport("Tray2"));
                Assert.Equal(new[] { MediaHandling.TrayState.ready, MediaHandling.TrayState.empty }, cap.GetTrayStateSupport("Tray1"));
                Assert.Equal(new[] { MediaHandling.TrayState.ready, MediaHandling.TrayState.empty, MediaHandling.TrayState.open }, cap.GetTrayStateSupport("Tray3"));
                Assert.Equal(new[] { MediaHandling.HPOutputBinWKV.StandardBin }, cap.HPOutputBinSupport);
                Assert.Equal("3", cap.NumOfInputTraysRange["max"]);

                hpLedmMediaHandlingDyn trays = device.GetLedmTreeObject<hpLedmMediaHandlingDyn>();
                Assert.Equal(3, trays.NumOfInputTrays);
                Assert.Equal(1, trays.NumOfOutputBins);
                Assert.Equal(MediaHandling.InputBin.Tray1, trays.DefaultInputTray);
                Assert.NotNull(trays.GetOutputBin("StandardBin"));
                Assert.Equal(MediaHandling.TrayState.ready, trays.GetTrayState("Tray1"));
                Assert.Equal(MediaHandling.TrayState.empty, trays.GetTrayState("Tray2"));
                Assert.Equal(MediaHandling.TrayState.open, trays.GetTrayState("Tray3"));
                Assert.Equal("stationery", trays.GetMediaType("Tray1"));
                Assert.Null(trays.GetMediaType("Tray2"));
                Assert.Equal("iso_a4_210x297mm", trays.GetMediaSizeName("Tray3"));
                Assert.Equal("stationery", trays.GetMediaType("Tray3"));
                Assert.False(trays.IsPlexSupported("Tray1"));

                trays.SetMediaSizeName("iso_a4_210x297mm", MediaHandling.InputBin.Tray2);
                trays.SetMediaType("photographic", MediaHandling.InputBin.Tray2);
                device.SetLedmTreeObject(trays, HPLEDMDevice.SetType.Change);

                trays = ((HPLEDMDevice)FindPrinter()).GetLedmTreeObject<hpLedmMediaHandlingDyn>();
                Assert.Equal("iso_a4_210x297mm", trays.GetMediaSizeName("Tray2"));
                Assert.Equal("photographic", trays.GetMediaType("Tray2"));
                Assert.Equal("na_letter_8.5x11in", trays.GetMediaSizeName("Tray1"));
                Assert.Equal(MediaHandling.TrayState.empty, trays.GetTrayState("Tray2"));
                Assert.Equal(MediaHandling.TrayState.open, trays.GetTrayState("Tray3"));
            });
        }
    }
}
