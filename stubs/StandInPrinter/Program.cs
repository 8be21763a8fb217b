// Stand-in for the outside machines the HP ePrint Setup Utility talks to, on 127.0.0.1:
// an LEDM printer (HTTP 8080 and raw 9100). Started by the tests, or by hand beside the utility.
// --ws: a WS* printer (HTTPS 443).
// --firmware: HP's firmware server (HTTP, port 8081 or --firmware-port).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace StandInPrinter
{
    public class Program
    {
        public const string Usage =
            "StandInPrinter.exe --ledm DIR [--ledm-after-update DIR] [--password PW] [--reboot-seconds N]" +
            " [--ws DIR]" +
            " [--firmware DIR [--firmware-port N]]";

        public static int Main(string[] args)
        {
            try
            {
                using (Start(args))
                {
                    Console.WriteLine("Stand-in running; Ctrl+C ends it.");
                    Thread.Sleep(Timeout.Infinite);
                }
                return 0;
            }
            catch (ArgumentException ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
        }

        /// <summary>Starts the stand-ins the arguments name; disposing the result stops them.</summary>
        public static StandIns Start(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i += 2)
            {
                if (!args[i].StartsWith("--") || i + 1 >= args.Length)
                {
                    throw new ArgumentException("Bad argument: " + args[i]);
                }
                options[args[i].Substring(2)] = args[i + 1];
            }
            StandIns standIns = new StandIns();
            string value;
            if (options.TryGetValue("ledm", out value))
            {
                string after;
                string password;
                string reboot;
                options.TryGetValue("ledm-after-update", out after);
                options.TryGetValue("password", out password);
                standIns.Printer = new LedmPrinter(Path.GetFullPath(value), after == null ? null : Path.GetFullPath(after), password,
                    options.TryGetValue("reboot-seconds", out reboot) ? int.Parse(reboot) : 10);
                standIns.Printer.Start();
            }
            if (options.TryGetValue("ws", out value))
            {
                standIns.WsPrinter = new WsPrinter(Path.GetFullPath(value));
                standIns.WsPrinter.Start();
            }
            if (options.TryGetValue("firmware", out value))
            {
                string port;
                standIns.Firmware = new FirmwareServer(Path.GetFullPath(value),
                    options.TryGetValue("firmware-port", out port) ? int.Parse(port) : FirmwareServer.DefaultPort);
                standIns.Firmware.Start();
            }
            return standIns;
        }
    }

    /// <summary>The running stand-ins.</summary>
    public class StandIns : IDisposable
    {
        public LedmPrinter Printer { get; set; }

        public WsPrinter WsPrinter { get; set; }

        public FirmwareServer Firmware { get; set; }

        public void Dispose()
        {
            Printer?.Dispose();
            WsPrinter?.Dispose();
            Firmware?.Dispose();
        }
    }
}
