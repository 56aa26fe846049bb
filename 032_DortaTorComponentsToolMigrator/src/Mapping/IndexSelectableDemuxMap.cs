/*
 * Maps a module onto a target plugin name and derives extra plugin properties from module
 * parameters, accepting it only when it has exactly two input pins. Unlike the two switch maps, it
 * has no GenerateParameters override and only one part-number branch. The constructor builds fixed
 * tables that the properties return directly. Its indirect-plugin entry and mapping-property pair
 * match those of the one-input switch map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Components.ToolMigrator.Mapping
{

	public class IndexSelectableDemuxMap : BaseModuleMap
	{
		private readonly IDictionary<string, string> pluginMap;

		private readonly IList<string> indirectPlugins;

		private readonly IDictionary<string, string> mappingProperties;

		public override IDictionary<string, string> PluginMap
		{
			get
			{
				return this.pluginMap;
			}
		}

		public override IList<string> IndirectPlugins
		{
			get
			{
				return this.indirectPlugins;
			}
		}

		public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
		{
			// Any input-pin count other than two returns an empty string.
			if (inPins == 2)
			{
				return EncodedStrings.Decode(170138);
			}
			return string.Empty;
		}

		public override IDictionary<string, string> MappingProperties
		{
			get
			{
				return this.mappingProperties;
			}
		}

		public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args, IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins, uint outPins)
		{
			// Returns early unless the part number has the prefix and some key ends with the
			// suffix, so both conditions must hold before anything is added.
			if (!partNumber.StartsWith(EncodedStrings.Decode(14484), StringComparison.CurrentCulture) || !moduleParameters.Any((KeyValuePair<string, object> t) => t.Key.EndsWith(EncodedStrings.Decode(194922), StringComparison.CurrentCulture)))
				return;
			// Only the first key with the suffix is read, and its value is parsed using
			// current-culture formatting.
			double num = Convert.ToDouble(moduleParameters.First((KeyValuePair<string, object> t) => t.Key.EndsWith(EncodedStrings.Decode(194922), StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);
			// Three exact values select fixed property values. Any other number, for example 8000,
			// falls to the else branch, which adds two properties.
			if (num == 8330.0)
			{
				args.UpdatedProperties.Add(new PluginProperty
				{
					Name = EncodedStrings.Decode(19946),
					Value = EncodedStrings.Decode(136360)
				});
			}
			else if (num == 8325.0)
			{
				args.UpdatedProperties.Add(new PluginProperty
				{
					Name = EncodedStrings.Decode(19946),
					Value = EncodedStrings.Decode(136384)
				});
			}
			else if (num == 8320.0)
			{
				args.UpdatedProperties.Add(new PluginProperty
				{
					Name = EncodedStrings.Decode(19946),
					Value = EncodedStrings.Decode(136416)
				});
			}
			else
			{
				args.UpdatedProperties.Add(new PluginProperty
				{
					Name = EncodedStrings.Decode(19946),
					Value = EncodedStrings.Decode(136438)
				});
				// Only the fallback stores the raw number as a second property.
				args.UpdatedProperties.Add(new PluginProperty
				{
					Name = EncodedStrings.Decode(136460),
					Value = num
				});
			}
		}

		public IndexSelectableDemuxMap()
		{
			// Two source names map to two distinct targets. The first target equals FindPlugin's
			// result.
			this.pluginMap = new Dictionary<string, string>
			{
				{
					EncodedStrings.Decode(170320),
					EncodedStrings.Decode(170138)
				},
				{
					EncodedStrings.Decode(170368),
					EncodedStrings.Decode(170426)
				}
			};
			this.indirectPlugins = new List<string>
			{
				EncodedStrings.Decode(169594)
			};
			this.mappingProperties = new Dictionary<string, string>
			{
				{
					EncodedStrings.Decode(1346),
					EncodedStrings.Decode(4232)
				}
			};
		}
	}
}
