using System;

namespace DortaTor.Plugins.SigmaStudioControls
{
    /// <summary>
    /// Marks a panel with the lowest program version it needs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginMinVersionAttribute : Attribute
    {
        public string RequiresSigmaStudioVersion { get; set; }
    }
}
