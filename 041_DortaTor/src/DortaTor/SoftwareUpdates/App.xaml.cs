namespace DortaTor.SoftwareUpdates
{
    using System.Windows;

    /// <summary>
    /// The application.
    /// </summary>
    /// <seealso cref="System.Windows.Application" />
    public partial class App : Application
    {
        /// <summary>
        /// Version of SigmaStudio
        /// </summary>
        /// <returns>Version of SigmaStudio</returns>
        public static string VersionSS { get; set; }

        /// <summary>
        /// [EventHandler] When Application Start
        /// </summary>
        /// <param name="o">> object</param>
        /// <param name="t">StartupEventArgs</param>
        private void StartupEventHandler(object o, StartupEventArgs t)
        {
            // Only the first command-line argument is read. With no arguments VersionSS stays
            // null, and the package view model then lists no packages.
            if (t.Args.Length > 0)
            {
                VersionSS = t.Args[0];
            }
        }
    }
}
