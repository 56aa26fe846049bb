/*
 * Migrates a legacy second-order multichannel filter module to a newer plugin. FindPlugin picks
 * the target plugin name from the algorithm name and the first parameter table: whether it has 24
 * or more entries, and otherwise whether it has a "Filter Type" key. The class also supplies
 * default property values and a table that renames legacy parameters to new property names. It
 * lists the properties whose values ComputeProperty derives, and ComputeProperty branches on the
 * same two tests to decide how to derive each one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using DortaTor.Components.ToolMigrator;


namespace DortaTor.Components.ToolMigrator.Mapping
{
	public class SecondOrderMultiChMap : BaseModuleMap
	{
		/// <summary>
		/// Plugin names exposed through IndirectPlugins, covering Alg5 and Alg57 filter variants.
		/// </summary>
		private readonly List<string> _IndirectPlugins = new List<string>
		{
			"Alg5_SecondOrderFilter_2.0",
			"Alg5_SecondOrderFilter_Low_2.0",
			"Alg5_SecondOrderFilter_Band_2.0",
			"Alg5_SecondOrderFilter_High_2.0",
			"Alg5_SecondOrderFilter_AIO_2.0",
			"Alg5_SecondOrderFilter_AllPass_2.0",
			"Alg5_SecondOrderFilter_Notch_2.0",
			"Alg5_SecondOrderFilter_Allpass_AIO_2.0",
			"Alg5_SecondOrderFilter_Notch_AIO_2.0",
			"Alg5_SecondOrderFilter_Peaking_2.0",
			"Alg5_SecondOrderFilter_Bass_2.0",
			"Alg5_SecondOrderFilter_Treble_2.0",
			"Alg5_SecondOrderFilter_HighPass_1_FO_2.0",
			"Alg5_SecondOrderFilter_LowPass_1_FO_2.0",
			"Alg57_SecondOrderFilter_2.0",
			"Alg57_SecondOrderFilter_Low_2.0",
			"Alg57_SecondOrderFilter_Band_2.0",
			"Alg57_SecondOrderFilter_High_2.0",
			"Alg57_SecondOrderFilter_AIO_2.0",
			"Alg57_SecondOrderFilter_AllPass_2.0",
			"Alg57_SecondOrderFilter_Notch_2.0",
			"Alg57_SecondOrderFilter_Allpass_AIO_2.0",
			"Alg57_SecondOrderFilter_Notch_AIO_2.0",
			"Alg57_SecondOrderFilter_Peaking_2.0",
		};

		public override IList<string> IndirectPlugins
		{
			get { return _IndirectPlugins; }
		}

		public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock,
			string partNumber, uint inPins, uint outPins)
		{
			// Any name containing "Alg5", Alg57 names included, takes the Alg-prefixed plugin
			// names; every other name takes the Filter_ names below.
			if (algorithmFriendly.Contains("Alg5") || algorithmFriendly.Contains("Alg57"))
			{
				// Only the first parameter table is inspected, and First() throws
				// InvalidOperationException on an empty list. A table with 24 entries yields the
				// Alg5 plugin even for an Alg57 name.
				if (parameters.First().Count >= 24)
				{
					//24 parameters version
					return "Alg5_SecondOrderFilter_2.0";
				}
				else
				{
					// With fewer than 24 entries, the key "Filter Type" (with a space) picks the
					// Alg57 plugin. A table lacking that key falls back to the Alg5 plugin.
					if (parameters.First().Contains("Filter Type"))
					{
						return "Alg57_SecondOrderFilter_2.0";
					}
					else
					{
						return "Alg5_SecondOrderFilter_2.0";
					}
				}
			}
			else
			{
				// Non-Alg names go through the same two tests, choosing between the multi and
				// single second-order filter names.
				if (parameters.First().Count >= 24)
				{
					//24 parameters version
					return "Filter_2nd_Order_2.0";
				}
				else
				{
					if (parameters.First().Contains("Filter Type"))
					{
						return "FilterSingle_2nd_Order_2.0";
					}
					else
					{
						return "Filter_2nd_Order_2.0";
					}
				}
			}
		}

		/// <summary>
		/// Defaults for channels 0 to 10 on the low side, plus one high-side entry for channel 0.
		/// Slew mode is stored as the string "0", while mask and bypass are integers.
		/// </summary>
		private readonly IDictionary<string, object> _DefaultProperties = new Dictionary<string, object>
		{
			// low
			{"Ch0_Slew_Mode_Low", "0"},
			{"Ch0_Mask_Low", 1},
			{"Ch0_Bypass_Low", 1},
			{"Ch1_Slew_Mode_Low", "0"},
			{"Ch1_Mask_Low", 2},
			{"Ch1_Bypass_Low", 2},
			{"Ch2_Slew_Mode_Low", "0"},
			{"Ch2_Mask_Low", 8},
			{"Ch2_Bypass_Low", 8},
			{"Ch3_Slew_Mode_Low", "0"},
			{"Ch3_Mask_Low", 1},
			{"Ch3_Bypass_Low", 1},
			{"Ch4_Slew_Mode_Low", "0"},
			{"Ch4_Mask_Low", 2},
			{"Ch4_Bypass_Low", 2},
			{"Ch5_Slew_Mode_Low", "0"},
			{"Ch5_Mask_Low", 3},
			{"Ch5_Bypass_Low", 3},
			{"Ch6_Slew_Mode_Low", "0"},
			{"Ch6_Mask_Low", 4},
			{"Ch6_Bypass_Low", 4},
			{"Ch7_Slew_Mode_Low", "0"},
			{"Ch7_Mask_Low", 5},
			{"Ch7_Bypass_Low", 5},
			{"Ch8_Slew_Mode_Low", "0"},
			{"Ch8_Mask_Low", 6},
			{"Ch8_Bypass_Low", 6},
			{"Ch9_Slew_Mode_Low", "0"},
			{"Ch9_Mask_Low", 7},
			{"Ch9_Bypass_Low", 7},
			{"Ch10_Slew_Mode_Low", "0"},
			{"Ch10_Mask_Low", 8},
			{"Ch10_Bypass_Low", 8},

			// high
			{"Ch0_Slew_Mode_High", "0"},
		};


		public override IDictionary<string, object> DefaultProperties { get { return _DefaultProperties; } }

		/// <summary>
		/// Several legacy names share a target. For example, "Ch 1 Bass/Treble high" and "Ch 1
		/// Volume high" both map to Ch1_Mask_High.
		/// </summary>
		private readonly IDictionary<string, string> _MappingProperties = new Dictionary<string, string>
		{
			{"Ch 0 Bass/Treble low", "Ch0_Mask_Low" },
			{"Ch 0 Bass/Treble high", "Ch0_Mask_High" },
			{"Ch 0 Bypass low", "Ch0_Bypass_Low" },
			{"Ch 0 Bypass high", "Ch0_Bypass_High" },

			{"Ch 2 Bass/Treble low", "Ch2_Mask_Low" },
			{"Ch 2 Bass/Treble high", "Ch2_Mask_High" },
			{"Ch 2 Bypass low", "Ch2_Bypass_Low" },
			{"Ch 2 Bypass high", "Ch2_Bypass_High" },
			{"Ch 2 Volume current high", "Ch2_Bypass_High" },

			{"Ch 1 Bass/Treble low", "Ch1_Mask_Low" },
			{"Ch 1 Bass/Treble high", "Ch1_Mask_High" },
			{"Ch 1 Bypass high", "Ch1_Bypass_High" },
			{"Ch 1 Bypass low", "Ch1_Bypass_Low" },
			{"Ch 1 Volume high", "Ch1_Mask_High" },
			{"Ch 1 Volume current high", "Ch1_Bypass_High" },
			{"Ch 1 Volume current low", "Ch1_Bypass_Low" },

			{"Ch 5 Bass/Treble low", "Ch5_Mask_Low" },
			{"Ch 5 Bass/Treble high", "Ch5_Mask_High" },
			{"Ch 5 Bypass low", "Ch5_Bypass_Low" },
			{"Ch 5 Bypass high", "Ch5_Bypass_High" },

			{"Ch 6 Bass/Treble low", "Ch6_Mask_Low" },
			{"Ch 6 Bass/Treble high", "Ch6_Mask_High" },
			{"Ch 6 Bypass low", "Ch6_Bypass_Low" },
			{"Ch 6 Bypass high", "Ch6_Bypass_High" },

			{"Ch 7 Bass/Treble low", "Ch7_Mask_Low" },
			{"Ch 7 Bass/Treble high", "Ch7_Mask_High" },
		};

		public override IDictionary<string, string> MappingProperties { get { return _MappingProperties; } }

		/// <summary>
		/// Properties that ComputeProperty resolves instead of copying them through the mapping
		/// table.
		/// </summary>
		private readonly IList<string> _ComputeProperties = new List<string>
		{
			"Ch0_Mask_Low",
			"Ch0_Mask_High",
			"Filter_Type",
		};

		public override IList<string> ComputeProperties { get { return _ComputeProperties; } }

		public override object ComputeProperty(string propertyName, Hashtable parameters)
		{
			// Uses the same 24-entry test as FindPlugin, but applied to this single table.
			if (parameters.Count >= 24)
			{
				if (propertyName == "Ch0_Mask_Low")
				{
					// Bypass is checked first, so it wins: bypass true gives 0, bypass false with
					// volume current true gives 2, and both false give 1. Convert.ToBoolean
					// returns false for a missing (null) key and throws FormatException on a
					// string other than "True" or "False".
					if (Convert.ToBoolean(parameters["Bypass low/cur"], CultureInfo.CurrentCulture))
					{
						return 0;
					}
					if (Convert.ToBoolean(parameters["Volume Current Low"], CultureInfo.CurrentCulture))
					{
						return 2;
					}
					return 1;
				}
				if (propertyName == "Ch0_Mask_High" )
				{
					if (Convert.ToBoolean(parameters["Bypass high/cur"], CultureInfo.CurrentCulture))
					{
						return 0;
					}
					if (Convert.ToBoolean(parameters["Volume Current High"], CultureInfo.CurrentCulture))
					{
						return 2;
					}
					return 1;
				}
				if (propertyName == "Filter_Type")
				{
					// A result of -1 is turned into 0; any other value passes through unchanged.
					var ret = SecondOrderMultiCommon.GetFilterType(parameters);
					return ret == -1 ? 0 : ret;
				}
			}
			else
			{
				if (parameters.Contains("Filter Type"))
				{
					if (propertyName == "Filter_Type")
					{

						// Reads the same "Filter Type" key that the guard above tests.
						switch (Convert.ToInt32(parameters["Filter Type"], CultureInfo.CurrentCulture))
						{
							// Remaps legacy codes 0 to 11 to new codes, for example 3 becomes 6
							// and 10 becomes 4. Codes outside that range fall through to 0.
							case 0: return 2;
							case 1: return 0;
							case 2: return 1;
							case 3: return 6;
							case 4: return 7;
							case 5: return 3;
							case 6: return 8;
							case 7: return 10;
							case 8: return 9;
							case 9: return 11;
							case 10: return 4;
							case 11: return 5;
						}
						return 0;
					}

				}
				else
				{
					// Tables without the spaced key read "FilterType" unchanged. A missing key
					// gives null, which Convert.ToInt32 turns into 0.
					if (propertyName == "Filter_Type")
					{
						return Convert.ToInt32(parameters["FilterType"], CultureInfo.CurrentCulture);
					}
				}
			}
			// Reached for any property the chosen branch does not handle, such as Ch0_Mask_Low
			// when the table has fewer than 24 entries.
			return null;
		}

	}
}
