/*
 * Maps a dynamic-mixer module by declaring an identity plugin pair for en, three gain property
 * names and one message. For ADAU145 parts it also turns stored gain arrays into plugin
 * properties. GenerateFromModuleParameters scans the module parameter dictionary for keys by
 * suffix, copies each matching list into a fresh ObservableCollection through ObservableConvert,
 * and appends the result to args.UpdatedProperties. Part numbers without that prefix add nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class DynamicMixerMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
                                                                      {
                                                                          {"en", "en"}
                                                                      };

        private readonly IDictionary<string, string> _mappingProperties =
            new Dictionary
                <string, string>
            {
                {"DynamicMixerGainA", "DynamicMixerGainA"},
                {"DynamicMixerGainB", "DynamicMixerGainB"},
                {"DynamicMixerGainC", "DynamicMixerGainC"}
            };

        private readonly IList<string> _mappingMessages = new List<string>
                                                              {
                                                                  "DynamicMixerMapping Messages"
                                                              };

        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        public override void GenerateFromModuleParameters(DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args,
                                                          IDictionary<string, object> moduleParameters,
                                                          string partNumber,
                                                          uint growthCount,
                                                          uint growthBCount,
                                                          uint inPins,
                                                          uint outPins)
        {
            // The prefix test is case-sensitive and uses the current culture. A part such as
            // ADAU1452 passes, while other part families leave args untouched.
            if (partNumber.StartsWith("ADAU145"))
            {
                // A key such as Mixer_DynMixerGain matches here, but Mixer_DynMixerGain1 does not
                // because it ends in 1, so the two checks never pick the same entry. If several
                // keys match, First takes whichever one the dictionary enumerates first.
                if (moduleParameters.Any(t => t.Key.EndsWith("_DynMixerGain", StringComparison.CurrentCulture)))
                {
                    // The matched value must be an IList<double>. Any other type becomes null
                    // through as, and ObservableConvert then throws when it loops over it.
                    args.UpdatedProperties.Add(
                        new DortaTor.TypeDefinitions.Plugins.PluginProperty()
                            {
                                Name = "DynamicMixerGainA",
                                Value = ObservableConvert(moduleParameters.First(t => t.Key.EndsWith("_DynMixerGain", StringComparison.CurrentCulture)).Value as IList<double>)
                            });

                }
                if (moduleParameters.Any(t => t.Key.EndsWith("_DynMixerGain1", StringComparison.CurrentCulture)))
                {
                    args.UpdatedProperties.Add(
                        new DortaTor.TypeDefinitions.Plugins.PluginProperty()
                            {
                                Name = "DynamicMixerGainB",
                                Value = ObservableConvert(moduleParameters.First(t => t.Key.EndsWith("_DynMixerGain1", StringComparison.CurrentCulture)).Value as IList<double>)
                            });
                }
            }
        }

        /// <summary>
        /// Copies the values one by one in source order, so later edits to the source list do not
        /// reach the plugin property. An empty list gives an empty collection.
        /// </summary>
        private static ObservableCollection<double> ObservableConvert(IList<double> p)
        {
            var c = new ObservableCollection<double>();
            foreach (var t in p)
            {
                c.Add(t);
            }
            return c;
        }

        public override IList<string> Messages
        {
            get { return _mappingMessages; }
        }
    }
}
