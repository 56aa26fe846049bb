/*
 * Maps a module onto a target plugin name and extra plugin properties, accepting it only when it
 * has exactly two input pins. The constructor fills fixed tables, which PluginMap, IndirectPlugins
 * and MappingProperties return as they are. GenerateParameters records the list position of the
 * first parameter set whose flag entry is true. GenerateFromModuleParameters picks properties from
 * the part-number prefix and one numeric module parameter. The logic follows the one-input map
 * above, except for the pin count, the table contents and the key prefix tested for the second
 * part-number group.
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

	public class DemuxSwitchStereoMap : BaseModuleMap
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
			// Any pin count except two gives an empty string; the parameters, block flag and part
			// number are not consulted.
			if (inPins == 2)
			{
				return EncodedStrings.Decode(169614);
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

		/// <summary>
		/// Only the first set containing a true flag counts, and the method returns right after
		/// adding its zero-based index. With no such set, nothing is added.
		/// </summary>
		public override void GenerateParameters(PluginPropertyChangedEventArgs args, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
		{
			foreach (Hashtable item in parameters)
			{
				foreach (DictionaryEntry item2 in item)
				{
					if (Convert.ToString(item2.Key, CultureInfo.CurrentCulture) == EncodedStrings.Decode(4258) && Convert.ToBoolean(item2.Value, CultureInfo.CurrentCulture))
					{
						args.UpdatedProperties.Add(new PluginProperty
						{
							Name = EncodedStrings.Decode(168980),
							Value = parameters.IndexOf(item)
						});
						return;
					}
				}
			}
		}

		public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args, IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins, uint outPins)
		{
			// Part numbers matching neither prefix add no properties.
			if (partNumber.StartsWith(EncodedStrings.Decode(14484), StringComparison.CurrentCulture))
			{
				if (moduleParameters.Any((KeyValuePair<string, object> t) => t.Key.EndsWith(EncodedStrings.Decode(194922), StringComparison.CurrentCulture)))
				{
					// The value is read from the first key ending with the suffix, which Any
					// guarantees exists, and it is converted using current-culture number rules.
					double num = Convert.ToDouble(moduleParameters.First((KeyValuePair<string, object> t) => t.Key.EndsWith(EncodedStrings.Decode(194922), StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);
					// Exact double comparison: only 8330, 8325 and 8320 get their fixed values.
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
						// The fallback adds two properties, a default value and the raw number
						// itself; for example, 8100 gives both.
						args.UpdatedProperties.Add(new PluginProperty
						{
							Name = EncodedStrings.Decode(19946),
							Value = EncodedStrings.Decode(136438)
						});
						args.UpdatedProperties.Add(new PluginProperty
						{
							Name = EncodedStrings.Decode(136460),
							Value = num
						});
					}
				}
			}
			else if (partNumber.StartsWith(EncodedStrings.Decode(510), StringComparison.CurrentCulture) || partNumber.StartsWith(EncodedStrings.Decode(528), StringComparison.CurrentCulture))
			{
				// This key prefix differs from the one-input map's. Only whether such a key exists
				// is checked.
				if (moduleParameters.Any((KeyValuePair<string, object> t) => t.Key.StartsWith(EncodedStrings.Decode(195044), StringComparison.CurrentCulture)))
				{
					args.UpdatedProperties.Add(new PluginProperty
					{
						Name = EncodedStrings.Decode(19946),
						Value = EncodedStrings.Decode(139586)
					});
				}
			}
		}

		public DemuxSwitchStereoMap()
		{
			// Three source names map to two targets, and the last two share one target.
			this.pluginMap = new Dictionary<string, string>
			{
				{
					EncodedStrings.Decode(169766),
					EncodedStrings.Decode(169614)
				},
				{
					EncodedStrings.Decode(169798),
					EncodedStrings.Decode(169848)
				},
				{
					EncodedStrings.Decode(170006),
					EncodedStrings.Decode(169848)
				}
			};
			this.indirectPlugins = new List<string>
			{
				EncodedStrings.Decode(170076)
			};
			// This mapping-property value differs from the one-input map's, while the key is the
			// same.
			this.mappingProperties = new Dictionary<string, string>
			{
				{
					EncodedStrings.Decode(1346),
					EncodedStrings.Decode(170100)
				}
			};
		}
	}
}
