/*
 * Describes how one filter module's settings carry over, using a plugin name table, a table that
 * renames parameter keys, and three properties that are derived from raw values instead of copied.
 * ComputeProperty reads each value from the Hashtable with current-culture conversion, and any
 * property name outside its three cases yields null.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping {
	public class NthOrderFilterMap : BaseModuleMap {
		private readonly IDictionary<string, string> pluginMap;
		private readonly IDictionary<string, string> mappingProperties;
		private readonly IList<string> computeProperties;

		public override IDictionary<string, string> PluginMap { get { return pluginMap; } }
		public override IDictionary<string, string> MappingProperties { get { return mappingProperties; } }
		public override IList<string> ComputeProperties { get { return computeProperties; } }

		public override object ComputeProperty (string propertyName, Hashtable parameters)
		{
			// The value is inverted, so a Tune_for_speed of true gives false. A missing key
			// converts to false, which gives true.
			if(propertyName == "RunInFullResolution") {
				return !Convert.ToBoolean(parameters["Tune_for_speed"], CultureInfo.CurrentCulture);
			} else if(propertyName == "D") {
				// D reads PassFrequency2 only when filt_type is 2 and reads Stop_band1 for every
				// other value. A missing filt_type converts to 0, so it reads Stop_band1.
				if(Convert.ToInt32(parameters["filt_type"], CultureInfo.CurrentCulture) == 2) {
					return Convert.ToDouble(parameters["PassFrequency2"], CultureInfo.CurrentCulture);
				} else {
					return Convert.ToDouble(parameters["Stop_band1"], CultureInfo.CurrentCulture);
				}
			} else if(propertyName == "ApproximationType") {
				// Like RunInFullResolution, this inverts the stored flag, so an absent
				// Optimal_approximation yields true.
				return !Convert.ToBoolean(parameters["Optimal_approximation"], CultureInfo.CurrentCulture);
			} return null;
		}

		public NthOrderFilterMap() {
			pluginMap = new Dictionary<string, string> (){
				{ "General_IIR_filter_accelerator_with_fixpt", "General_IIR_filter_accelerator_with_fixpt" },
				{ "General_IIR_filter_accelerator", "SP_nth_order_filter_accelerator" },
			};
			mappingProperties = new Dictionary<string, string> (){
				{ "Pass1", "PassFrequency1" },
				{ "filt_type", "Filter_Type" },
				{ "PassFrequency2", "PassFrequency2" },
				{ "Stop_band2", "Stop_band2" },
				{ "Block_stop_band1", "Block_stop_band" },
			};
			computeProperties = new List<string> (){ "RunInFullResolution", "D", "ApproximationType" };
		}
	}
}
