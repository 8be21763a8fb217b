using System;
using System.IO;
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
    }
}
