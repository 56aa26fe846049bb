namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// This class is used to pass information about a plug-in. We use an array of these to send data to the host program for the new dialog box. It also makes it clean to pass integers.
    /// </summary>
    public sealed class AddinsBrowserInfo
    {
        #region Properties
        /// <summary>
        /// Path to the plug-in.
        /// </summary>
        public string PlugInPath { get; set; }

        /// <summary>
        /// Whether it is enabled.
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Whether the host program has added it to the browser.
        /// </summary>
        public bool IsBrowserAdded { get; set; }
        #endregion Properties
    }
}
