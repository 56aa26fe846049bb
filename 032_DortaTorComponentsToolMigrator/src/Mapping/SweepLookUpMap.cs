/*
 * Maps a module whose plugin is returned by code instead of a table. FindPlugin returns one fixed
 * name whatever it is given, and IndirectPlugins lists the single name this map covers. Property
 * renames and one plugin message are exposed through the BaseModuleMap overrides.
 */
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SweepLookUpMap : BaseModuleMap
    {
        private readonly IList<string> indirectPlugins = new List<string> { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40096)  };

        public override IList<string> IndirectPlugins
        {
            get
            {
                return indirectPlugins;
            }
        }

        /// <summary>
        /// The same string is returned for every input, including null or empty arguments, so the
        /// pin counts, block flag and parameters have no effect here.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42577);
        }

        /// <summary>
        /// Holds three renames, exposed through the MappingProperties override.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42392), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42415) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42416), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42584) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(34834), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42646) }
        };

        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return mappingProperties;
            }
        }

        private readonly IList<string> pluginMessages = new List<string>{ K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42549) };

        public override IList<string> PluginMessages
        {
            get
            {
                return pluginMessages;
            }
        }
    }
}
