/*
 * Supplies option collections for register fields of this partial view-model class. Nearly every
 * method builds a two-entry dictionary mapping the text "0" to 0 and "1" to 1, and one method
 * builds a list of the twelve strings "0" through "11". The methods share no state and take no
 * arguments, so they can be called in any order and any number of times. Each call constructs a
 * new collection, so a caller that alters what it gets back changes nothing seen by later calls.
 * Each key is the decimal text of its value, so looking up a selected label yields the matching
 * number.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Processors;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
		#region DE1

		/// <summary>
		/// The DEIN_DELTA getters, from here through DEIN_DELTA5, all return this same content,
		/// each call as a separate new instance.
		/// </summary>
		private Dictionary<string, int> GetDEIN_DELTA1_Options()
		{
			// The collection initializer calls Add once per pair, so the dictionary holds exactly
			// two entries. An indexer lookup with any other key, such as "2" or " 1", throws
			// KeyNotFoundException, while TryGetValue returns false for it.
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDEIN_DELTA2_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDEIN_DELTA3_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDEIN_DELTA4_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDEIN_DELTA5_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		/// <summary>
		/// Same "0"/"1" map as above. The three DEC_DWN bypass getters are not adjacent: the
		/// ROUTE_03 delay range sits between the first and the other two.
		/// </summary>
		private Dictionary<string, int> GetDEC_DWN1_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		/// <summary>
		/// Unlike the maps, this returns labels only, with no paired numeric value: twelve strings
		/// in ascending order. A caller needing a number must parse the text. For example, the
		/// entry at index 7 is "7", so every entry's index equals its parsed value.
		/// </summary>
		private List<string> GetROUTE_03_DelayRange()
		{
			// A new list is built on every call, so edits made by one caller cannot leak into the
			// next call's result.
			List<string> options = new List<string>();
			// The array is sized by its initializer to 12 elements. To extend the range, add
			// strings here; their order becomes the list order.
			string[] items = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" };
			// AddRange appends the array's elements in order to the empty list, so the result
			// starts at "0" and ends at "11".
			options.AddRange(items);
			return options;
		}

		/// <summary>
		/// Returns the same content as the DEC_DWN1 map. Looking up "1" gives 1, and "0" gives 0.
		/// </summary>
		private Dictionary<string, int> GetDEC_DWN2_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDEC_DWN3_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		#endregion

		#region DE3

		/// <summary>
		/// The ROUTE_03 channel getters run from CH1 through CH20, twenty methods in all. Each
		/// returns its own new "0"/"1" map, and none reads any field.
		/// </summary>
		private Dictionary<string, int> GetROUTE_03_CH1_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH2_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH3_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH4_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH5_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH6_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH7_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH8_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH9_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH10_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH11_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH12_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH13_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH14_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH15_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH16_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH17_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH18_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH19_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_03_CH20_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		/// <summary>
		/// The ROUTE_47 getters go one channel further than ROUTE_03, CH1 through CH21, making
		/// twenty-one methods with the same two-entry content.
		/// </summary>
		private Dictionary<string, int> GetROUTE_47_CH1_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH2_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH3_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH4_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH5_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH6_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH7_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH8_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH9_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH10_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH11_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH12_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH13_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH14_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH15_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH16_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH17_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH18_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH19_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH20_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_47_CH21_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		/// <summary>
		/// There are eleven ROUTE_DELAY channel getters, CH1 through CH11, each offering only 0 and
		/// 1. By contrast, GetROUTE_03_DelayRange above lists twelve labels, 0 through 11.
		/// </summary>
		private Dictionary<string, int> GetROUTE_DELAY_CH1_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH2_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH3_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH4_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH5_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH6_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH7_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH8_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH9_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH10_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetROUTE_DELAY_CH11_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		/// <summary>
		/// The nine DECIM bypass getters, DECIM1 through DECIM9, complete the region with the same
		/// map: the label "1" maps to the integer 1 and "0" maps to 0.
		/// </summary>
		private Dictionary<string, int> GetDECIM1_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDECIM2_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDECIM3_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDECIM4_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDECIM5_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDECIM6_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDECIM7_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		private Dictionary<string, int> GetDECIM8_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		/// <summary>
		/// Like every other map here, this one is built fresh on each call. Adding or removing
		/// entries in it does not change what any other getter, or a later call to this one,
		/// returns.
		/// </summary>
		private Dictionary<string, int> GetDECIM9_BYPASS_Options()
		{
			return new Dictionary<string, int> { { "0", 0 }, { "1", 1 } };
		}

		#endregion
	}
}
