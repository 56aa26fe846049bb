/*
 * Maps a second-order IIR filter module and picks one of three target plugins from the shape of
 * the first parameter set: 24 or more entries, a Block key, or neither. ComputeProperty repeats
 * these checks on the Hashtable it receives, so B2, B1 and Btype are derived differently in each
 * branch. The two methods must keep the same split for a plugin and its computed properties to
 * match. In the rename table, several keys map to the same value, such as Filter_Type.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping {
	public class SecondOrderSPIIRAcceleratorMap : BaseModuleMap {
		private readonly IList<string> indirectPlugins;
		private readonly IDictionary<string, string> mappingProperties;
		private readonly IList<string> computeProperties;

		public override IList<string> IndirectPlugins { get { return indirectPlugins; } }
		public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins) {
			// The entry count is tested before Block, so a set of 24 or more entries that holds
			// Block still picks the M_ plugin. First() throws on an empty list.
			if (parameters.First ().Count >= 24)
				return "M_2nd_order_SP_IIR_accelerator";
			else if (parameters.First ().Contains ("Block"))
				return "General_IIR_filter_accelerator";
			return "SP_2nd_order_IIR_accelerator";
		}
		public override IDictionary<string, string> MappingProperties { get { return mappingProperties; } }
		public override IList<string> ComputeProperties { get { return computeProperties; } }

		public override object ComputeProperty (string propertyName, Hashtable parameters)
		{
			// This mirrors the order in FindPlugin, with the count checked first and the Block key
			// second.
			if (parameters.Count >= 24) {
				if (propertyName == "B2") {
					// B2 is 0 when block_enum0 is true, 2 when only block_enum1 is true, and 1
					// otherwise. Absent keys convert to false, so when both are missing the result
					// is 1.
					if (Convert.ToBoolean (parameters ["block_enum0"], CultureInfo.CurrentCulture))
						return 0;
					else if (Convert.ToBoolean (parameters ["block_enum1"], CultureInfo.CurrentCulture))
						return 2;
					else
						return 1;
				} else if (propertyName == "B1") {
					// B1 uses the same three-way rule on the keys that end in an underscore.
					if (Convert.ToBoolean (parameters ["block_enum0_"], CultureInfo.CurrentCulture))
						return 0;
					else if (Convert.ToBoolean (parameters ["block_enum1_"], CultureInfo.CurrentCulture))
						return 2;
					else
						return 1;
				} else if (propertyName == "Btype") {
					var filterType = SecondOrderMultiCommon.GetFilterType (parameters);
					// A -1 from GetFilterType falls back to 0, and any other result passes
					// through.
					if (filterType == -1)
						return 0;
					return filterType;
				}
			} else {
				if (parameters.Contains ("Block")) {
					if (propertyName == "Btype") {
						// Translates filt_type codes through a fixed table, for example 0 gives 2
						// and 3 gives 6. Codes outside 0 to 11 give 0, and a missing key converts
						// to 0 and so gives 2.
						switch (Convert.ToInt32 (parameters ["filt_type"], CultureInfo.CurrentCulture)) {
						case 0:
							return 2;
						case 1:
							return 0;
						case 2:
							return 1;
						case 3:
							return 6;
						case 4:
							return 7;
						case 5:
							return 3;
						case 6:
							return 8;
						case 7:
							return 10;
						case 8:
							return 9;
						case 9:
							return 11;
						case 10:
							return 4;
						case 11:
							return 5;
						default:
							return 0;
						}
					}
				} else if (propertyName == "Btype") {
					// Without Block, the filt_type value passes through unchanged.
					return Convert.ToInt32 (parameters ["filt_type"], CultureInfo.CurrentCulture);
				}	
			}
			// Any name not handled in the active branch returns null. This includes B1 and B2
			// whenever there are fewer than 24 entries.
			return null;
		}

		public SecondOrderSPIIRAcceleratorMap() {
			indirectPlugins = new List<string> (){ "M_SP_conv_2nd_order_block_enum" };
			mappingProperties = new Dictionary<string, string> (){
				{ "Pass1", "Pass1" },
				{ "PassFrequency1", "PassFrequency1" },
				{ "Filter_Type1", "Filter_Type" },
				{ "W0", "W0" },
				{ "O3", "O1" },
				{ "Q1", "Q" },
				{ "D", "D" },
				{ "Pass2", "Pass2" },
				{ "PassFrequency2", "PassFrequency2" },
				{ "Filter_Type2", "Filter_Type" },
				{ "W2", "W1" },
				{ "O5", "O1" },
				{ "Q2", "Q" },
				{ "W3", "W1" },
				{ "O7", "O1" },
				{ "Q", "Q" },
				{ "Stop1", "Stop1" },
				{ "StopFrequency1", "StopFrequency1" },
				{ "Filter_Type3", "Filter_Type" },
				{ "Stop2", "Stop2" },
				{ "StopFrequency2", "StopFrequency2" },
				{ "Filter_Type4", "Filter_Type" },
				{ "Qfactor", "Q" },
				{ "FilterType", "Filter_Type" },
				{ "W0_gain", "W0" },
				{ "O1_gain", "O1" },
			};
			computeProperties = new List<string> (){ "B2", "B1", "Btype" };
		}
	}
}
