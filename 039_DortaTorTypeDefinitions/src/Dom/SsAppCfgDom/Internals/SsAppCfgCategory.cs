using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsAppCfgDom.Internals
{
    /// <summary>
    /// A named group of application settings.
    /// </summary>
    public sealed class SsAppCfgCategory : ISsAppCfgCategory
    {
        /// <inheritdoc />
        public string Name { get; set; }

        /// <inheritdoc />
        public IDictionary<string, object> Settings { get; set; } = new Dictionary<string, object>();
    }
}
