/*
 * Maps a module onto a target plugin name and extra plugin properties, accepting it only when it
 * has exactly one input pin. The constructor fills three fixed tables, and the overriding
 * properties hand them out unchanged. GenerateParameters turns the list position of the first
 * parameter set whose flag entry is true into one index property. GenerateFromModuleParameters
 * adds properties chosen by part-number prefix and by one numeric module parameter. Both
 * generators only append to args.UpdatedProperties.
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

	public class DemuxSwitchMonoMap : BaseModuleMap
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

		/// <summary>
		/// Every input-pin count other than one yields an empty string, and the other arguments are
		/// ignored. The returned name is also the value of the first PluginMap entry.
		/// </summary>
		public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
		{
			if (inPins == 1)
			{
				return EncodedStrings.Decode(168828);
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
		/// Scans the sets in list order and every entry inside each. The first entry with the
		/// matching key and a true value adds that set's zero-based position, then returns, so
		/// later sets are never checked. For example, if only the second of three sets has the flag
		/// true, the value is 1. If nothing matches, nothing is added.
		/// </summary>
		public override void GenerateParameters(PluginPropertyChangedEventArgs args, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
		{
			foreach (Hashtable item in parameters)
			{
				foreach (DictionaryEntry item2 in item)
				{
					// Convert.ToBoolean throws on a matching key whose value cannot convert, such
					// as a non-boolean string.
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

		/// <summary>
		/// The part-number prefix picks the branch, compared by current culture. A part number
		/// matching neither prefix adds nothing, and partNumber must be non-null.
		/// </summary>
		public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args, IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins, uint outPins)
		{
			if (partNumber.StartsWith(EncodedStrings.Decode(14484), StringComparison.CurrentCulture))
			{
				if (moduleParameters.Any((KeyValuePair<string, object> t) => t.Key.EndsWith(EncodedStrings.Decode(194922), StringComparison.CurrentCulture)))
				{
					// Any above guarantees that First finds a key. Only the first key with this
					// suffix is read, and a string value is parsed with the current locale's
					// number format.
					double num = Convert.ToDouble(moduleParameters.First((KeyValuePair<string, object> t) => t.Key.EndsWith(EncodedStrings.Decode(194922), StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);
					// Three exact values each map to a fixed value of the same property. The
					// comparison is exact, so 8330.0001 falls to the else branch.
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
						// Any other number gets a default value plus a second property carrying
						// the raw number; for example, 8000 adds both entries.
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
				// For these two prefixes only the presence of a key with this prefix matters; its
				// value is never read.
				if (moduleParameters.Any((KeyValuePair<string, object> t) => t.Key.StartsWith(EncodedStrings.Decode(195010), StringComparison.CurrentCulture)))
				{
					args.UpdatedProperties.Add(new PluginProperty
					{
						Name = EncodedStrings.Decode(19946),
						Value = EncodedStrings.Decode(139586)
					});
				}
			}
		}

		/// <summary>
		/// The readonly fields are never reassigned. The collections stay mutable, though, and the
		/// properties return them without copying.
		/// </summary>
		public DemuxSwitchMonoMap()
		{
			// Five source names map to three targets, and two pairs share a target. A duplicate
			// key here would throw ArgumentException at construction.
			this.pluginMap = new Dictionary<string, string>
			{
				{
					EncodedStrings.Decode(169006),
					EncodedStrings.Decode(168828)
				},
				{
					EncodedStrings.Decode(169034),
					EncodedStrings.Decode(169080)
				},
				{
					EncodedStrings.Decode(169234),
					EncodedStrings.Decode(169080)
				},
				{
					EncodedStrings.Decode(169300),
					EncodedStrings.Decode(169362)
				},
				{
					EncodedStrings.Decode(169514),
					EncodedStrings.Decode(169362)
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
