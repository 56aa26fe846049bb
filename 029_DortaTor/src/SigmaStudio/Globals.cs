using System;
using System.IO;

namespace DortaTor.SigmaStudio
{
    /// <summary>
    /// Texts and log settings of the command-line program.
    /// </summary>
    internal static class Globals
    {
        internal const string WelcomeMessage = "Welcome to the command-line program.";

        /// <summary>
        /// Log file of this run in the Logger folder of the program folder (the GUI names its logs the same way).
        /// </summary>
        internal static readonly string LogPathFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logger", $"log{DateTime.Now.ToString("_yyyyMMddHHmmss_")}.txt");

        internal const string LogFormat = "{Timestamp:yyyy-MM-dd HH:mm:ss.fff} [{Level:u3}] {Message:lj}{NewLine}{Exception}";
    }
}
