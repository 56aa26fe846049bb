using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsAppCfgDom.Internals
{
    /// <summary>
    /// The application configuration as it is stored in the app config JSON file.
    /// </summary>
    public sealed class SsAppCfg : ISsAppCfg
    {
        /// <inheritdoc />
        public string PluginLocation { get; set; }

        /// <inheritdoc />
        public ICollection<SsAppCfgCategory> Category { get; set; } = new List<SsAppCfgCategory>();
    }
}
