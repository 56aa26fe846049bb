/*
 * Holds a downloadable add-in's plug-in name and version as strings.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
	public sealed class DownloadableAddinInfo
	{
		public string PlugInName { get; set; }
		public string VersionNumber { get; set; }
	}
}
