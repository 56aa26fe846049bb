namespace PackageUpdater
{
    /// <summary>
    /// One update package as the updater's list shows it.
    /// </summary>
    public class PackageInfo
    {
        public string PluginName { get; set; }

        public string Version { get; set; }

        public string Date { get; set; }

        public string Description { get; set; }
    }
}
