using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using Com.HP.App.Device;
using HP.EPrint.FirmwareDownload;
using HP.EPrint.FirmwareUpdate;
using HP.EPrint.Tools;
using StandInPrinter;
using Xunit;
using static EPrintSetup.Tests.TestEnvironment;
using ILogger = HP.EPrint.Logging.ILogger;

namespace EPrintSetup.Tests
{
    /// <summary>Firmware (HP.EPrint): the vendor's firmware list, the image download, the update of a printer.</summary>
    public class FirmwareTests
    {
        private static readonly string FirmwareListAddress = $"http://127.0.0.1:{FirmwareServer.DefaultPort}/FirmwareList.xml";

        private static string Md5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLowerInvariant();
            }
        }

        /// <summary>The downloader as AppStart's container builds it, its settings pointing at the stand-in.</summary>
        private static IFirmwareFileDownloader NewDownloader()
        {
            DIContainer container = new DIContainer();
            container.RegisterInstance(typeof(IEPrintAppConfig), new EPrintAppConfig { FirmwareListAddress = FirmwareListAddress });
            container.RegisterInstance(typeof(ILogger), FileLogger);
            container.RegisterType(typeof(IFirmwareFileDownloader), typeof(FirmwareFileDownloader), false);
            container.RegisterType(typeof(IFirmwareImageInfoBuilder), typeof(XMLFirmwareImageInfoBuilder), false);
            return container.Resolve<IFirmwareFileDownloader>();
        }

        [Fact]
        public void CreateList_ReadsEachImageOfTheList_AndNothingFromAListThatIsNotXml()
        {
            XMLFirmwareImageInfoBuilder builder = new XMLFirmwareImageInfoBuilder(FileLogger);

            List<FirmwareImageInfo> list = builder.CreateList(File.ReadAllText(Path.Combine(PrinterData("firmware"), "FirmwareList.xml")));

            Assert.Equal(new[] { "HP Officejet 6500 E710a-f", "HP LaserJet 400 M401" }, list.Select(i => i.Model));
            FirmwareImageInfo image = list[0];
            Assert.Equal(new DateTime(2013, 6, 12), image.Date);
            Assert.Equal(5120, image.Size);
            Assert.Equal("028b60e1caf2c66134b30330ce4ce8a4", image.MD5Hash);
            Assert.Equal("OJ6500_E710_1324A.bin", image.Path);
            Assert.Equal("1324A", image.Version);
            Assert.Equal("HP Officejet 6500 E710 firmware 1324A", image.Name);
            Assert.Equal(120, image.ProgrammingTime);
            Assert.Equal(240, list[1].ProgrammingTime);

            string notXml = "<html>Service unavailable " + Guid.NewGuid();
            Assert.Empty(builder.CreateList(notXml));
            Assert.Contains($"Error parsing XML file. Content of file: [{notXml}]", File.ReadAllText(LogPath));
        }

        [Fact]
        public void FirmwareFileDownloader_FetchesListAndImage_FailsOnBadMd5CancelAndNoServer()
        {
            IFirmwareFileDownloader downloader = NewDownloader();
            List<int> progress = new List<int>();
            downloader.DownloadProgressChange += (s, e) => progress.Add(e.Value);
            FirmwareImageInfo image;
            using (Program.Start(new[] { "--firmware", PrinterData("firmware") }))
            {
                List<FirmwareImageInfo> list = downloader.GetFirmwareImageList();
                Assert.Equal(2, list.Count);
                image = list.Single(i => i.Model == "HP Officejet 6500 E710a-f");

                Stream stream = downloader.DownloadImage(image);
                Assert.Equal(File.ReadAllBytes(Path.Combine(PrinterData("firmware"), image.Path)), ((MemoryStream)stream).ToArray());
                Assert.Equal(0, stream.Position);
                Assert.Equal(100, progress.Last());
                Assert.Equal(progress.OrderBy(p => p), progress);

                FirmwareImageInfo tampered = new FirmwareImageInfo { Path = image.Path, Size = image.Size, MD5Hash = Md5(new byte[] { 1 }) };
                Assert.Null(downloader.DownloadImage(tampered));

                EventHandler<EventArgs<int>> cancel = (s, e) => downloader.Cancel();
                downloader.DownloadProgressChange += cancel;
                progress.Clear();
                Assert.Null(downloader.DownloadImage(image));
                Assert.True(progress.Single() < 100);
                downloader.DownloadProgressChange -= cancel;
                Assert.NotNull(downloader.DownloadImage(image));
            }

            Assert.Null(downloader.GetFirmwareImageList());
            Assert.Null(downloader.DownloadImage(image));
        }

        /// <summary>Runs an update of the stand-in printer; hands back the updater's events in the order raised.</summary>
        private static List<string> UpdatePrinter(int updateTimeSec, Action<StandIns, FirmwareUpdater> whileUpdating)
        {
            List<string> events = new List<string>();
            ManualResetEvent ended = new ManualResetEvent(false);
            FirmwareUpdater updater = new FirmwareUpdater(FileLogger)
            {
                TimeToSendSec = 10, // only scales the progress: 100 % stays for the end of a complete update
                TimeStartRetryAfterSendSec = 1,
                TimeReconnectRetryIntervalSec = 1,
                TimePostReconnectGraceSec = 5
            };
            updater.UpdateProgressChange += (s, e) => { lock (events) { events.Add(e.Value < 100 ? "Progress" : "Progress 100"); } };
            updater.DeviceReconnectStart += (s, e) => { lock (events) { events.Add("DeviceReconnectStart"); } };
            updater.UpdateFailure += (s, e) => { lock (events) { events.Add("UpdateFailure"); } };
            updater.UpdateComplete += (s, e) =>
            {
                // The printer answers again when the update is complete.
                lock (events) { events.Add("UpdateComplete" + (FindPrinter() != null ? "" : ", printer not answering")); }
                ended.Set();
            };
            updater.UpdateCanceled += (s, e) => { lock (events) { events.Add("UpdateCanceled"); } ended.Set(); };
            updater.UpdateFailure += (s, e) => ended.Set();
            byte[] image = File.ReadAllBytes(Path.Combine(PrinterData("firmware"), "OJ6500_E710_1324A.bin"));
            using (StandIns standIns = Program.Start(new[] { "--ledm", PrinterData("ledm-eprint"), "--reboot-seconds", "2" }))
            {
                updater.StartUpdate(new MemoryStream(image), FindPrinter(), updateTimeSec);
                whileUpdating(standIns, updater);
                Assert.True(ended.WaitOne(30000));
                Assert.Equal($"5120 bytes, MD5 {Md5(image)}", standIns.Printer.LastImage);
            }
            lock (events)
            {
                return events.Distinct().ToList();
            }
        }

        private static void WaitForImage(StandIns standIns)
        {
            for (int i = 0; i < 100 && standIns.Printer.LastImage == null; i++)
            {
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void FirmwareUpdater_SendsTheImageAndWaitsForTheReboot_FailsWhenThePrinterStaysAway_Cancels()
        {
            Assert.Equal(new[] { "Progress", "DeviceReconnectStart", "Progress 100", "UpdateComplete" }, UpdatePrinter(1, (standIns, updater) => { }));

            Assert.Equal(new[] { "Progress", "DeviceReconnectStart", "UpdateFailure" }, UpdatePrinter(1, (standIns, updater) =>
            {
                WaitForImage(standIns);
                standIns.Printer.Dispose();
            }));

            Assert.Equal(new[] { "UpdateCanceled" }, UpdatePrinter(5, (standIns, updater) =>
            {
                WaitForImage(standIns);
                updater.Cancel();
            }).Where(e => e != "Progress"));
        }
    }
}
