/*
 * Describes how an FFT module carries over by returning three fixed tables: four pin names kept as
 * they are, two property names that change, and two plugin messages. It adds no conversion logic
 * of its own, so every value it contributes comes from these tables.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class FFTMap : BaseModuleMap
    {
        /// <summary>
        /// Every entry maps a name to itself, including the lower-camel triggerInput. Lookups must
        /// match that exact casing, because the default string comparer is ordinal and
        /// case-sensitive.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
                                                                      {
                                                                          {
                                                                              "Data",
                                                                              "Data"
                                                                          },
                                                                          {
                                                                              "N", "N"
                                                                          },
                                                                          {
                                                                              "Window",
                                                                              "Window"
                                                                          },
                                                                          {
                                                                              "triggerInput",
                                                                              "triggerInput"
                                                                          }
                                                                      };

        /// <summary>
        /// Unlike the pin table, these pairs rename: OSFixApply pairs with SoftwareSlew, and en
        /// pairs with Enabled.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties
            = new Dictionary<string, string>
                  {
                      {"OSFixApply", "SoftwareSlew"},
                      {"en", "Enabled"}
                  };

        /// <summary>
        /// These are returned through PluginMessages rather than Messages. The getters hand out the
        /// same mutable instances, so a caller that edits them changes them for every later read of
        /// this map.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
                                                             {
                                                                 "Event processing not available",
                                                                 "FFT 400-64 point size and 8-bit pin to bus width mismatch"
                                                             };

        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        public override IList<string> PluginMessages
        {
            get { return _pluginMessages; }
        }
    }
}
