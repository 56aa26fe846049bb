/*
 * Builds the option lists for ADAU1466RegisterViewModel from strings returned by
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I for fixed integer arguments. The methods come
 * in groups numbered by suffix. Each group has an eight-entry builder, a four-entry builder and up
 * to three two-entry builders, and each builder allocates a new List<string>, fills it from a
 * local array with AddRange and returns it. Every builder of the same kind passes the same
 * arguments in the same order whatever its suffix, so the suffix only tells the methods apart.
 * Nothing here reads or writes a field, so calls share no state and may come in any order.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Entries follow array order, so index i of the result comes from argument 161820 + 36 *
		/// i. For example, index 3 comes from 161928 and index 7 from 162072. A new list is made on
		/// every call, so a caller that adds, removes or reorders entries changes only its own
		/// copy.
		/// </summary>
		private List<string> GetEightOptions1() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) }; options.AddRange(items); return options; }
		/// <summary>
		/// The four arguments run from 161132 to 161204 in steps of 24, so index 0 comes from
		/// 161132 and index 3 from 161204. AddRange neither filters nor deduplicates, so the result
		/// always has exactly four entries, even if two of them hold equal text.
		/// </summary>
		private List<string> GetFourOptions1() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) }; options.AddRange(items); return options; }
		/// <summary>
		/// This pair uses 161584 for index 0 and 161612 for index 1. The three two-entry builders
		/// share no argument, so one cannot stand in for another without changing what the list
		/// holds.
		/// </summary>
		private List<string> GetFirstTwoOptions1() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items); return options; }
		/// <summary>
		/// Position 0 holds the result for 161638 and position 1 the result for 161680. The list
		/// has exactly two entries, so any index above 1 is out of range.
		/// </summary>
		private List<string> GetSecondTwoOptions1() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) }; options.AddRange(items); return options; }
		/// <summary>
		/// The third pair uses 161708 and 161764. They lie 56 apart, against 28 for the first pair
		/// and 42 for the second.
		/// </summary>
		private List<string> GetThirdTwoOptions1() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) }; options.AddRange(items); return options; }
		/// <summary>
		/// Passes the same eight arguments as GetEightOptions1, in the same order, but still builds
		/// its own list, so the two results are separate objects that can be changed independently.
		/// </summary>
		private List<string> GetEightOptions2() {
			// The list starts empty and is filled only once, by the AddRange below, so its final
			// count equals the array length.
			List<string> options = new List<string>(); 
			// The array only carries the eight strings into the list. It is local, so it is
			// dropped once the method returns.
			string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) };
			// AddRange appends the elements in array order, so the entry for 161820 stays first
			// and the entry for 162072 last.
			options.AddRange(items); return options; }
		/// <summary>
		/// Same four arguments as GetFourOptions1, laid out one per line, with the same order and
		/// count.
		/// </summary>
		private List<string> GetFourOptions2()
		{
			// Entry 0 comes from 161132, entry 1 from 161156, entry 2 from 161180 and entry 3 from
			// 161204, matching the single-line four-entry builders.
			List<string> options = new List<string>(); string[] items = new string[] {
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
			// Because the list started empty, it holds exactly four entries after this call.
			options.AddRange(items);
			return options; }
		/// <summary>
		/// Same pair as GetFirstTwoOptions1, 161584 then 161612, in a new two-entry list.
		/// </summary>
		private List<string> GetFirstTwoOptions2() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items); return options; }
		/// <summary>
		/// Same pair as GetSecondTwoOptions1, 161638 then 161680, so index 1 comes from 161680.
		/// </summary>
		private List<string> GetSecondTwoOptions2() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) }; options.AddRange(items); return options; }
		/// <summary>
		/// Same pair as GetThirdTwoOptions1, 161708 then 161764, in a new list.
		/// </summary>
		private List<string> GetThirdTwoOptions2() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) }; options.AddRange(items); return options; }
		/// <summary>
		/// Third eight-entry builder, with the same 161820-to-162072 sequence in steps of 36. Here
		/// index 5 comes from 162000.
		/// </summary>
		private List<string> GetEightOptions3()
		{
			// Fills the list from the eight-argument array in one AddRange call, then returns it,
			// so the count is always eight.
			List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) };
			options.AddRange(items); return options; }
		/// <summary>
		/// Four-entry builder for suffix 3. Index 1 comes from 161156, as in every four-entry
		/// method.
		/// </summary>
		private List<string> GetFourOptions3() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) }; options.AddRange(items); return options; }
		/// <summary>
		/// Two-entry builder for suffix 3, with the pair 161584 and 161612.
		/// </summary>
		private List<string> GetFirstTwoOptions3() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items); return options; }
		/// <summary>
		/// Two-entry builder for suffix 3, with the pair 161638 and 161680.
		/// </summary>
		private List<string> GetSecondTwoOptions3() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) }; options.AddRange(items); return options; }
		/// <summary>
		/// Two-entry builder for suffix 3, with the pair 161708 and 161764. Each call returns a new
		/// list.
		/// </summary>
		private List<string> GetThirdTwoOptions3() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) }; options.AddRange(items); return options; }
		/// <summary>
		/// Eight-entry builder for suffix 4. Its arguments match every other eight-entry method, so
		/// index 6 comes from 162036 here too.
		/// </summary>
		private List<string> GetEightOptions4() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) }; options.AddRange(items); return options; }
		/// <summary>
		/// Four-entry builder for suffix 4. Index 2 comes from 161180.
		/// </summary>
		private List<string> GetFourOptions4() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-4 builder for the pair 161584 and 161612. A caller may clear or extend the
		/// result without affecting later calls.
		/// </summary>
		private List<string> GetFirstTwoOptions4() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-4 builder for the pair 161638 and 161680.
		/// </summary>
		private List<string> GetSecondTwoOptions4() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-4 builder for the pair 161708 and 161764.
		/// </summary>
		private List<string> GetThirdTwoOptions4() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) }; options.AddRange(items); return options; }
		/// <summary>
		/// Eight-entry builder for suffix 5. Index 4 comes from 161964, which is 161820 + 36 * 4.
		/// </summary>
		private List<string> GetEightOptions5()
		{
			List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) }; options.AddRange(items); return options; }
		/// <summary>
		/// Four-entry builder for suffix 5. Index 3 comes from 161204, which is 161132 + 24 * 3.
		/// </summary>
		private List<string> GetFourOptions5() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-5 builder for the pair 161584 and 161612.
		/// </summary>
		private List<string> GetFirstTwoOptions5() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-5 builder for the pair 161638 and 161680.
		/// </summary>
		private List<string> GetSecondTwoOptions5() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-5 builder for the pair 161708 and 161764.
		/// </summary>
		private List<string> GetThirdTwoOptions5() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) }; options.AddRange(items); return options; }
		/// <summary>
		/// Eight-entry builder for suffix 6. It has the same eight arguments in the same order, so
		/// its count and index mapping match GetEightOptions1.
		/// </summary>
		private List<string> GetEightOptions6() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) }; options.AddRange(items); return options; }
		/// <summary>
		/// Four-entry builder for suffix 6. Index 0 comes from 161132.
		/// </summary>
		private List<string> GetFourOptions6() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-6 builder for the pair 161584 and 161612.
		/// </summary>
		private List<string> GetFirstTwoOptions6() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-6 builder for the pair 161638 and 161680.
		/// </summary>
		private List<string> GetSecondTwoOptions6() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-6 builder for the pair 161708 and 161764.
		/// </summary>
		private List<string> GetThirdTwoOptions6() { List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) }; options.AddRange(items); return options; }
		/// <summary>
		/// Eight-entry builder for suffix 7, with one argument per line. Only the layout differs;
		/// the order runs from 161820 down the list to 162072.
		/// </summary>
		private List<string> GetEightOptions7()
        {
            // Both the list and the array are created fresh on each call, so nothing carries over
            // between calls.
            List<string> options = new List<string>(); string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            }; options.AddRange(items); return options;
        }
		/// <summary>
		/// Four-entry builder for suffix 7, with arguments 161132, 161156, 161180 and 161204 in
		/// that order.
		/// </summary>
		private List<string> GetFourOptions7()
        {
            // Entry positions follow the line order of the array below, so reordering these lines
            // would change which string sits at each index.
            List<string> options = new List<string>(); string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            }; options.AddRange(items); return options;
        }
		/// <summary>
		/// The suffix-7 builder for the pair 161584 and 161612.
		/// </summary>
		private List<string> GetFirstTwoOptions7()
        {
            // Returns a list of exactly two entries, filled by AddRange from the two-argument
            // array.
            List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items);
			return options; }
		/// <summary>
		/// The suffix-7 builder for the pair 161638 and 161680.
		/// </summary>
		private List<string> GetSecondTwoOptions7()
        {
            // Index 0 comes from 161638 and index 1 from 161680.
            List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-7 builder for the pair 161708 and 161764, laid out one argument per line.
		/// </summary>
		private List<string> GetThirdTwoOptions7()
        {
            // The array holds two elements, so the returned list always has a count of two.
            List<string> options = new List<string>(); string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            }; options.AddRange(items); return options;
        }
		/// <summary>
		/// Eight-entry builder for suffix 8. Index 1 comes from 161856, which is 161820 + 36.
		/// </summary>
		private List<string> GetEightOptions8()
        {
            // A single AddRange moves all eight strings into the new list in argument order.
            List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072) }; options.AddRange(items); return options;
        }
		/// <summary>
		/// Four-entry builder for suffix 8, with one argument per line and the same order as the
		/// other four-entry methods.
		/// </summary>
		private List<string> GetFourOptions8()
        {
            // Index 2 of the result comes from 161180.
            List<string> options = new List<string>(); string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            }; options.AddRange(items); return options;
        }
		/// <summary>
		/// The suffix-8 builder for the pair 161584 and 161612.
		/// </summary>
		private List<string> GetFirstTwoOptions8()
        {
            // Index 1 of the result comes from 161612, the second element of the array.
            List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items);
			return options; }
		/// <summary>
		/// The suffix-8 builder for the pair 161638 and 161680.
		/// </summary>
		private List<string> GetSecondTwoOptions8()
        {
            List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680) }; options.AddRange(items); return options; }
		/// <summary>
		/// The suffix-8 builder for the pair 161708 and 161764.
		/// </summary>
		private List<string> GetThirdTwoOptions8()
        {
            List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764) }; options.AddRange(items); return options; }
		/// <summary>
		/// Eight-entry builder for suffix 9, the same 161820-to-162072 sequence with one argument
		/// per line. Index 7 comes from 162072.
		/// </summary>
		private List<string> GetEightOptions9()
        {
            // The array and the list are both local, so the returned list is the only object that
            // outlives the call.
            List<string> options = new List<string>(); string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            }; options.AddRange(items); return options;
        }
		/// <summary>
		/// Four-entry builder for suffix 9. Index 3 comes from 161204.
		/// </summary>
		private List<string> GetFourOptions9()
        {
            // Four elements in, four entries out, because the list starts empty before AddRange.
            List<string> options = new List<string>(); string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            }; options.AddRange(items); return options;
        }
		/// <summary>
		/// The suffix-9 builder for the pair 161584 and 161612, returned as a new two-entry list.
		/// </summary>
		private List<string> GetFirstTwoOptions9()
        {
            // Index 0 comes from 161584 and index 1 from 161612, in the same order as every other
            // first-pair builder.
            List<string> options = new List<string>(); string[] items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) }; options.AddRange(items); return options;
        }
    }
}
