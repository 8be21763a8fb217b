/*
 * Runs the setup utility. The entry point passes the command-line arguments to a start routine,
 * which first calls the single-instance mutex check and sets up logging to a file in the temp
 * folder. It then registers the config, both loggers and the service implementations in a
 * dependency container, resolves the user interface from it and runs it. The value the interface
 * returns is logged and becomes the process exit code, so every registration has to come before
 * the interface is resolved.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;
using HP.EPrint.FirmwareDownload;
using HP.EPrint.FirmwareUpdate;
using HP.EPrint.GUI;
using HP.EPrint.Logging;
using HP.EPrint.Tools;
using ILogger = HP.EPrint.Logging.ILogger;

namespace HP.EPrint.AppStart
{
    public static class AppStart
    {
        /// <summary>
        /// Puts the main thread in a single-threaded apartment, which Windows GUI code expects.
        /// </summary>
        [System.STAThread]
        public static int Main(string[] args)
        {
            return new AppStartImpl().Start(args.ToList());
        }
    }

    public class AppStartImpl
    {
        public int Start(List<string> args)
        {
            var appMutex = new AppMutex();
            appMutex.TestAndExit();

            var fileLogger = new FileLogger(Path.Combine(Path.GetTempPath(), "EPrintSetup.log"));
            var logger = new LoggerAdaptor(fileLogger.FileLoggerHelper);
            new UnhandledExceptionHandler(fileLogger);

            fileLogger.Log(@"======== EPrint Setup Utility Start ========");
            SystemEnvironment.SystemEnvironmentData().ForEach(x => fileLogger.Log(x));

            var appConfig = new EPrintAppConfig() { CmdLineArgs = args };
            var diContainer = new DIContainer();
            diContainer.RegisterInstance(typeof(IEPrintAppConfig), appConfig);
            diContainer.RegisterInstance(typeof(ILogger), fileLogger);
            // The HPTools logger interface is served by an adaptor built on the file logger's
            // helper.
            diContainer.RegisterInstance(typeof(Com.HP.App.HPTools.LogTools.ILogger), logger);
            // Registering the container with itself lets resolved types receive it as a
            // dependency.
            diContainer.RegisterInstance(typeof(DIContainer), diContainer);
            diContainer.RegisterType(typeof(IEPrintApp), typeof(EPrintApp), true);
            diContainer.RegisterType(typeof(ILocalDevices), typeof(LocalDevices), true);
            // The path is relative, so it is checked against the current working directory. If
            // DeviceSimulator.xml exists there, the simulator list replaces the real device list.
            diContainer.RegisterType(typeof(IDeviceList), File.Exists("DeviceSimulator.xml") ? typeof(DeviceListSimulator) : typeof(DeviceInstanceList), false);
            diContainer.RegisterType(typeof(IWebLauncher), typeof(WebLauncher), false);
            diContainer.RegisterType(typeof(IFirmwareFileDownloader), typeof(FirmwareFileDownloader), false);
            diContainer.RegisterType(typeof(IFirmwareUpdater), typeof(FirmwareUpdater), false);
            diContainer.RegisterType(typeof(IFirmwareImageInfoBuilder), typeof(XMLFirmwareImageInfoBuilder), false);
            diContainer.RegisterType(typeof(IUserInterface), typeof(GraphicalUserInterface), true);
            diContainer.RegisterType(typeof(IRegistry), typeof(RegistryImpl), true);

            var ui = diContainer.Resolve<IUserInterface>();
            // The interface's return value is used both in the exit log line and as the exit code.
            var code = ui.Start();

            fileLogger.Log($@"======== EPrint Setup Utility Exit {code} ========");

            return code;
        }
    }
}
