namespace DortaTor.Components.SsMangagerInternals
{
    internal static class StaticConstants
    {
        // message names and keys this manager sends to the plugins
        public const string SrcFilePath = "SrcFilePath";
        public const string ProjectStateChanged = "ProjectStateChanged";
        public const string SrcProjectState = "SrcProjectState";
        // plugin property listing the sample shapes a shape takes; Consumer opts out of partners
        public const string SampleShapes = "SampleShapes";
        public const string Consumer = "Consumer";
        public const string FailedAddPluginInstance = "Failed to add the plugin instance.";
        // the separator between plugin name and version (PluginHelper.RegisterName)
        public const string VersionNumberTrim = "_ADI_";
    }

    internal static class ProjectKeyProperties
    {
        public const string GetPartnerShape = "GetPartnerShape";
        public const string IsPartner = "IsPartner";
    }

    internal static class PropertyNames
    {
        public const string Hidden = "Hidden";
    }

    internal static class AmbiguousStrings
    {
        public const string Ambiguity10 = "PastedProperty";
        public const string Ambiguity57 = "Property";
        // base of pasted link uids, as the project manager names new links
        public const string Ambiguity58 = "Link";
        // rejoins the "owner.pin" pin names split on '.'
        public const string Ambiguity59 = ".";
    }
}

namespace DortaTor.Components.SsMangagerInternals
{
    /// <summary>Placeholder for a hidden-string decoder: returns a marker naming the number.</summary>
    internal static class StringTable
    {
        public static string Ytxdl1fYXA(int n)
        {
            return "[hidden " + n + "]";
        }
    }
}
