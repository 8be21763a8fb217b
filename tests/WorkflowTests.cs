using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using Com.HP.App.Device;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.Device.DeviceSettings;
using Com.HP.App.HPTools.Registry;
using HP.EPrint;
using HP.EPrint.FirmwareDownload;
using HP.EPrint.FirmwareUpdate;
using HP.EPrint.Tools;
using StandInPrinter;
using Xunit;
using static EPrintSetup.Tests.TestEnvironment;
using ILogger = HP.EPrint.Logging.ILogger;

namespace EPrintSetup.Tests
{
    /// <summary>The utility's workflow (EPrintApp) as the program composes it, on the stand-in printer and firmware server.</summary>
    public class WorkflowTests
    {
        private const string UpdatedEPrintUrl = "https://eprint.vendor.example/optin/CN0XY9Z8W7";

        /// <summary>
        /// AppStart's registrations, minus the GUI; the firmware list at the stand-in, the updater's waits short (the
        /// stand-in printer's reboot of 1 s is over before the first reconnect).
        /// </summary>
        private static IEPrintApp NewEPrintApp()
        {
            var appConfig = new EPrintAppConfig() { FirmwareListAddress = $"http://127.0.0.1:{FirmwareServer.DefaultPort}/FirmwareList.xml" };
            var diContainer = new DIContainer();
            diContainer.RegisterInstance(typeof(IEPrintAppConfig), appConfig);
            diContainer.RegisterInstance(typeof(ILogger), FileLogger);
            diContainer.RegisterInstance(typeof(Com.HP.App.HPTools.LogTools.ILogger), DeviceLogger);
            diContainer.RegisterInstance(typeof(DIContainer), diContainer);
            diContainer.RegisterType(typeof(IEPrintApp), typeof(EPrintApp), true);
            diContainer.RegisterType(typeof(ILocalDevices), typeof(LocalDevices), true);
            diContainer.RegisterType(typeof(IDeviceList), File.Exists("DeviceSimulator.xml") ? typeof(DeviceListSimulator) : typeof(DeviceInstanceList), false);
            diContainer.RegisterType(typeof(IWebLauncher), typeof(WebLauncher), false);
            diContainer.RegisterType(typeof(IFirmwareFileDownloader), typeof(FirmwareFileDownloader), false);
            diContainer.RegisterType(typeof(IFirmwareUpdater), typeof(FirmwareUpdater), false);
            diContainer.RegisterType(typeof(IFirmwareImageInfoBuilder), typeof(XMLFirmwareImageInfoBuilder), false);
            diContainer.RegisterType(typeof(IRegistry), typeof(RegistryImpl), true);

            IFirmwareUpdater updater = diContainer.Resolve<IFirmwareUpdater>();
            updater.TimeStartRetryAfterSendSec = 3;
            updater.TimeReconnectRetryIntervalSec = 1;
            diContainer.RegisterInstance(typeof(IFirmwareUpdater), updater);
            return diContainer.Resolve<IEPrintApp>();
        }

        /// <summary>Records every event of an EPrintApp, in the order raised.</summary>
        private class Events
        {
            private readonly BlockingCollection<KeyValuePair<string, EventArgs>> m_raised = new BlockingCollection<KeyValuePair<string, EventArgs>>();

            public Events(IEPrintApp app)
            {
                foreach (EventInfo info in typeof(IEPrintApp).GetEvents())
                {
                    string name = info.Name;
                    EventHandler<EventArgs> record = (s, e) => m_raised.Add(new KeyValuePair<string, EventArgs>(name, e));
                    info.AddEventHandler(app, Delegate.CreateDelegate(info.EventHandlerType, record.Target, record.Method));
                }
            }

            /// <summary>The name of the next event, waiting for it.</summary>
            public string Next()
            {
                KeyValuePair<string, EventArgs> raised;
                Assert.True(m_raised.TryTake(out raised, TimeSpan.FromSeconds(60)), "no event raised");
                return raised.Key;
            }

            /// <summary>The value of the next event, which must be the named one.</summary>
            public T Next<T>(string name)
            {
                KeyValuePair<string, EventArgs> raised;
                Assert.True(m_raised.TryTake(out raised, TimeSpan.FromSeconds(60)), "no event raised");
                Assert.Equal(name, raised.Key);
                return ((EventArgs<T>)raised.Value).Value;
            }
        }

        [Fact]
        public void FindDevices_RaisesTheSupportedPrintersOfTheSimulator_AndAnEmptyListWithoutPrinters()
        {
            string simulated = Path.Combine(Path.GetTempPath(), "EPrintSetup.Tests.Workflow");
            Directory.CreateDirectory(simulated);
            File.Copy(TestData("workflow/DeviceSimulator.xml"), Path.Combine(simulated, "DeviceSimulator.xml"), true);
            InFolder(simulated, () =>
            {
                IEPrintApp app = NewEPrintApp();
                Events events = new Events(app);
                app.FindDevices();
                Assert.Equal(new[] { "HP Officejet 6500 (workflow)" }, events.Next<List<IHPDevice>>("DevicesFound").Select(d => d.PrinterFriendlyName));
            });

            InFolder(Path.Combine(Path.GetTempPath(), "EPrintSetup.Tests.NoPrinters"), () =>
            {
                IEPrintApp app = NewEPrintApp();
                Events events = new Events(app);
                app.SplashLink();
                Assert.Empty(events.Next<List<IHPDevice>>("DevicesFound"));
            });
        }

        [Fact]
        public void SelectIPAddress_OnACapablePrinter_TurnsWebServicesOnAndLaunchesItsEPrintPage_AWsPrintersPageIsAbsolute_NoPrinterFails()
        {
            IEPrintApp app = NewEPrintApp();
            Events events = new Events(app);
            using (Program.Start(new[] { "--ledm", PrinterData("ledm-updated") }))
            {
                app.SelectIPAddress("127.0.0.1");
                Assert.Equal(UpdatedEPrintUrl, events.Next<string>("EWSLaunchStart"));
                string config = new WebClient().DownloadString($"http://127.0.0.1:{LedmPrinter.HttpPort}/ePrint/ePrintConfigDyn.xml");
                Assert.Equal(2, Regex.Matches(config, "<ep:EmailService>enabled</ep:EmailService>").Count);
            }

            using (Program.Start(new[] { "--ws", PrinterData("ws") }))
            {
                app.SelectIPAddress("127.0.0.1");
                string page = events.Next<string>("EWSLaunchStart");
                Assert.Equal("https://127.0.0.1/hp/device/WebServices/Index", page);
                Assert.True(new WebLauncher(FileLogger).CanConnectToSite(page));
            }

            app.SelectIPAddress("127.0.0.1");
            Assert.Equal("DeviceCommunicationFailure", events.Next());
        }

        [Fact]
        public void PasswordProtectedPrinter_AsksForThePassword_RefusesAWrongOne_GoesOnWithTheRightOne()
        {
            IEPrintApp app = NewEPrintApp();
            Events events = new Events(app);
            using (Program.Start(new[] { "--ledm", PrinterData("ledm-eprint"), "--password", "s3cret" }))
            {
                app.SelectIPAddress("127.0.0.1");
                Assert.Equal("DeviceIsPasswordProtected", events.Next());
                app.SetPassword("wrong");
                Assert.Equal("DevicePasswordIsInvalid", events.Next());
                app.SetPassword("s3cret");
                Assert.Equal("https://eprint.vendor.example/optin/CN0AB1C2D3", events.Next<string>("EWSLaunchStart"));
            }

            // A printer that does not say it has a password but answers 401 when web services are turned on.
            using (Program.Start(new[] { "--ledm", PrinterData("ledm-updated"), "--password", "s3cret" }))
            {
                app.SelectIPAddress("127.0.0.1");
                Assert.Equal("DeviceIsPasswordProtected", events.Next());
                app.SetPassword("s3cret");
                Assert.Equal(UpdatedEPrintUrl, events.Next<string>("EWSLaunchStart"));
                Assert.Equal("Example Ltd", FindPrinter().GetDeviceData<ProductConfiguration>().CompanyName);
            }
        }

        [Fact]
        public void OldPrinter_IsUpdatedWithTheNewerImage_ThenSetUp_NoFirmwareServerFails()
        {
            IEPrintApp app = NewEPrintApp();
            Events events = new Events(app);
            string[] args = { "--ledm", PrinterData("ledm-old"), "--ledm-after-update", PrinterData("ledm-updated"), "--reboot-seconds", "1" };
            using (StandIns standIns = Program.Start(args.Concat(new[] { "--firmware", PrinterData("firmware") }).ToArray()))
            {
                app.SelectIPAddress("127.0.0.1");
                Assert.Equal("FileDownloadStart", events.Next());
                Assert.Equal("DeviceUpdateStart", events.Next());
                Assert.Equal(UpdatedEPrintUrl, events.Next<string>("EWSLaunchStart"));
                Assert.Equal("5120 bytes, MD5 028b60e1caf2c66134b30330ce4ce8a4", standIns.Printer.LastImage);
            }

            using (Program.Start(args))
            {
                app.SelectIPAddress("127.0.0.1");
                Assert.Equal("OnlineStorageCommunicationFailure", events.Next());
            }
        }

        [Fact]
        public void UnsupportedPrinter_IsNotSupported_SupportedWithoutImage_GetsTheUpdateInstructions()
        {
            IEPrintApp app = NewEPrintApp();
            Events events = new Events(app);
            using (Program.Start(new[] { "--ledm", PrinterData("ledm-unsupported") }))
            {
                app.SelectIPAddress("127.0.0.1");
                Assert.Equal("EPrintNotSupported", events.Next());
            }

            using (Program.Start(new[] { "--ledm", PrinterData("ledm-plain"), "--firmware", PrinterData("firmware") }))
            {
                app.SelectIPAddress("127.0.0.1");
                Assert.Equal("http://www.vendor.example/go/ePrint/PhotosmartPremiumC310", events.Next<string>("DeviceUpdateInstructions"));
            }
        }

        /// <summary>The program itself, EPrintSetup.exe, in a process of its own.</summary>
        private static Process RunProgram()
        {
            return Process.Start(new ProcessStartInfo("mono", "EPrintSetup.exe") { WorkingDirectory = BinFolder, UseShellExecute = false });
        }

        /// <summary>
        /// EPrintSetup logs its start; its window needs WPF, which Mono lacks, so here it ends there. While another copy
        /// (this process) holds the AppMutex, a copy exits before it logs anything.
        /// </summary>
        [Fact]
        public void ProgramStart_LogsTheStartLines_ASecondCopyExits()
        {
            string logPath = Path.Combine(Path.GetTempPath(), "EPrintSetup.log");
            long logStart = File.Exists(logPath) ? new FileInfo(logPath).Length : 0;
            Func<string> newLog = () =>
            {
                using (FileStream log = new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    log.Position = logStart;
                    return new StreamReader(log).ReadToEnd();
                }
            };

            using (Process first = RunProgram())
            {
                Assert.True(first.WaitForExit(60000));
            }
            Assert.Contains("======== EPrint Setup Utility Start ========", newLog());
            Assert.Contains($"OS: {Environment.OSVersion}", newLog());

            new AppMutex().TestAndExit();
            logStart = new FileInfo(logPath).Length;
            using (Process second = RunProgram())
            {
                Assert.True(second.WaitForExit(60000));
                Assert.Equal(0, second.ExitCode);
            }
            Assert.Equal(string.Empty, newLog());
        }
    }
}
