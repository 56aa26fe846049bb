/*
 * Plain data holder for an add-in package's name, image path, version, description and author, all
 * as settable strings.
 */
namespace DortaTor.SigmaStudio.ViewModel.DownloadableAddin
{
    public class PackageInfo
    {
        public string PluginName { get; set; }
        public string ImageSourcePath { get; set; }
        public string PluginVersion { get; set; }
        public string PluginDescription { get; set; }
        public string PluginAuthor { get; set; }
    }
}
