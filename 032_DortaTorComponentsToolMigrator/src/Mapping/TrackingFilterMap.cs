/*
 * Maps the tracking filter modules through a plugin table that keeps each name unchanged and a
 * property rename table, with no computed properties. In that table O2 and Q both map to Q, and O3
 * and O1 both map to O1.
 */
using System.Collections.Generic;
using System.Collections;

namespace DortaTor.Components.ToolMigrator.Mapping {
	public class TrackingFilterMap : BaseModuleMap {
		private readonly IDictionary<string, string> pluginMap;
		private readonly IDictionary<string, string> mappingProperties;

		public override IDictionary<string, string> PluginMap { get { return pluginMap; } }
		public override IDictionary<string, string> MappingProperties { get { return mappingProperties; } }

		public TrackingFilterMap() {
			pluginMap = new Dictionary<string, string> (){
				{ "Tracking_filter", "Tracking_filter" },
				{ "Tracking_filter_advanced", "Tracking_filter_advanced" },
			};
			mappingProperties = new Dictionary<string, string> (){
				{ "W0", "W0" },
				{ "O1", "O1" },
				{ "Q", "Q" },
				{ "O2", "Q" },
				{ "O3", "O1" },
			};
		}
	}
}
