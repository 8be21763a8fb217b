namespace HP.EPrint.Tools
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;

    /// <summary>
    /// The machine and program the utility runs on, for the log.
    /// </summary>
    public static class SystemEnvironment
    {
        public static List<string> SystemEnvironmentData()
        {
            Assembly program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return new List<string>
            {
                $"Program: {program.GetName().Name} {program.GetName().Version}",
                $"Command line: {Environment.CommandLine}",
                $"Working folder: {Environment.CurrentDirectory}",
                $"OS: {Environment.OSVersion}, 64-bit: {Environment.Is64BitOperatingSystem}, 64-bit process: {Environment.Is64BitProcess}",
                $"CLR: {Environment.Version}",
                $"Culture: {CultureInfo.CurrentCulture.Name}, UI culture: {CultureInfo.CurrentUICulture.Name}"
            };
        }
    }
}
