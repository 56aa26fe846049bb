/*
 * Supplies fixed lists of option strings for the ADAU1450RegisterViewModel partial class. The
 * lists come in nine numbered sets, and each set builds lists of four, two or eight entries. Every
 * entry is the result of calling ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with a fixed
 * integer, and all the sets pass the same arguments, so GetFourOptions1 and GetFourOptions9 make
 * the same four calls in the same order. None of the methods takes parameters or reads or writes a
 * field of the class, so they can be called in any order and any number of times. Each call
 * allocates a new List, so a caller can add, remove or reorder entries without changing what the
 * next call returns.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the four-entry list, keeping the order of the array below: index 0 comes from
        /// argument 161324 and index 3 from 161524. If any code turns a selected index back into a
        /// value, reordering these calls changes what that index means.
        /// </summary>
        private List<string> GetFourOptions1()
        {
            List<string> list = new List<string>();
            // The four calls run left to right, in written order, when the array is created, and
            // the list receives the finished array in a single copy.
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
            };
            // AddRange appends after any existing items, and the list was just created empty, so
            // the result holds exactly these four entries.
            list.AddRange(collection);
            return list;
        }

		/// <summary>
		/// Returns two entries, from arguments 160900 and 160928 in that order. The collection
		/// initializer calls Add once per entry, which gives the same list that an array plus
		/// AddRange would.
		/// </summary>
		private List<string> GetFirstTwoOptions1()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
		}

		/// <summary>
		/// Second two-entry group, with arguments 160954 then 160996. No two-entry group repeats
		/// another's argument, so the three two-entry lists are built from six different calls.
		/// </summary>
		private List<string> GetSecondTwoOptions1()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
		}

		/// <summary>
		/// Third two-entry group, with arguments 161024 then 161078. Like every getter here it
		/// builds a fresh list on each call, so two calls never return the same List instance.
		/// </summary>
		private List<string> GetThirdTwoOptions1()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
		}

		/// <summary>
		/// Builds the eight-entry list. Its arguments run from 161132 to 161300 in steps of 24
		/// (161132 + 7 × 24 = 161300), which gives a quick check that no entry was dropped or
		/// duplicated when the list is edited.
		/// </summary>
		private List<string> GetEightOptions1()
		{
            List<string> list = new List<string>();
            // All eight calls run on every invocation, so a caller that needs the list repeatedly
            // repeats those calls each time unless it keeps the returned list.
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)
            };
			// After the copy the list's Count is 8, matching the array length. Nothing is filtered
			// or deduplicated on the way in.
			list.AddRange(collection);
            return list;
		}

		/// <summary>
		/// Set 2 repeats set 1: the same four arguments in the same order. Its list therefore
		/// matches GetFourOptions1 entry by entry whenever the called method returns the same text
		/// for the same argument.
		/// </summary>
		private List<string> GetFourOptions2()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
            };
            list.AddRange(collection);
            return list;
		}

		/// <summary>
		/// Uses the same two arguments as GetFirstTwoOptions1. Each numbered method makes its own
		/// calls, so changing an argument in one set leaves the other sets unchanged.
		/// </summary>
		private List<string> GetFirstTwoOptions2()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
		}

		private List<string> GetSecondTwoOptions2()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
		}

		private List<string> GetThirdTwoOptions2()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
		}

		/// <summary>
		/// Same arguments and order as GetEightOptions1, so set 2's eight-entry result is indexed 0
		/// to 7 in the same way.
		/// </summary>
		private List<string> GetEightOptions2()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)
            };
            list.AddRange(collection);
            return list;
		}

		/// <summary>
		/// Set 3 starts here and follows the pattern of sets 1 and 2 in all five of its getters,
		/// with identical arguments in each group.
		/// </summary>
		private List<string> GetFourOptions3()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
            };
            list.AddRange(collection);
            return list;
		}

		private List<string> GetFirstTwoOptions3()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
		}

		private List<string> GetSecondTwoOptions3()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
		}

		private List<string> GetThirdTwoOptions3()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
		}

		private List<string> GetEightOptions3()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)
            };
            list.AddRange(collection);
            return list;
		}

		/// <summary>
		/// In set 4 every getter, the two-entry ones included, uses the array-then-AddRange form.
		/// The resulting lists have the same contents and order as the shorter initializer form
		/// used in other sets.
		/// </summary>
		private List<string> GetFourOptions4()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Two-entry list built through an array: Count ends at 2, with 160900 at index 0 and
		/// 160928 at index 1.
		/// </summary>
		private List<string> GetFirstTwoOptions4()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928)
            };
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Second group for set 4, with 160954 then 160996, copied from a two-element array into
		/// the new list.
		/// </summary>
		private List<string> GetSecondTwoOptions4()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
            };
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// The empty list is created before the array, but AddRange copies into it only afterwards,
		/// so the order of those two steps has no effect on the result.
		/// </summary>
		private List<string> GetThirdTwoOptions4()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Eight entries, in the same order as the eight-entry lists of the other sets.
		/// </summary>
		private List<string> GetEightOptions4()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Set 5 mixes the two forms: the four-entry list uses an array and AddRange, while its
		/// two-entry and eight-entry lists use collection initializers. Either way, contents and
		/// order match the other sets.
		/// </summary>
		private List<string> GetFourOptions5()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Back to the single-line initializer for the two-entry groups; each call still yields a
		/// new two-item list.
		/// </summary>
		private List<string> GetFirstTwoOptions5()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
		}

		private List<string> GetSecondTwoOptions5()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
		}

		private List<string> GetThirdTwoOptions5()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
		}

		private List<string> GetEightOptions5()
		{
			// The initializer adds the eight entries one Add call at a time, top to bottom. Index
			// 0 therefore comes from 161132 and index 7 from 161300, the same as in the AddRange
			// versions.
			return new List<string>
			{
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)
			};
		}

		/// <summary>
		/// Set 6 builds its four-entry list with an initializer instead of an array. Count is 4 and
		/// the order matches GetFourOptions1.
		/// </summary>
		private List<string> GetFourOptions6()
		{
			return new List<string>
			{
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
			};
		}

		private List<string> GetFirstTwoOptions6()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
		}

		private List<string> GetSecondTwoOptions6()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
		}

		private List<string> GetThirdTwoOptions6()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
		}

		/// <summary>
		/// Eight-entry list for set 6, built in the array-and-AddRange form with the same eight
		/// arguments as every other set.
		/// </summary>
		private List<string> GetEightOptions6()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)
            };
            list.AddRange(collection);
            return list;
		}

		/// <summary>
		/// Sets 7 and 8 use the same five-getter layout as set 1, with identical arguments in every
		/// group.
		/// </summary>
		private List<string> GetFourOptions7()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
            };
            list.AddRange(collection);
            return list;
		}

		private List<string> GetFirstTwoOptions7()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
		}

		private List<string> GetSecondTwoOptions7()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
		}

		private List<string> GetThirdTwoOptions7()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
		}

		private List<string> GetEightOptions7()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)
            };
            list.AddRange(collection);
            return list;
		}

		/// <summary>
		/// Set 8's four-entry list, built from the same four arguments in the same order as the
		/// other sets' four-entry lists.
		/// </summary>
		private List<string> GetFourOptions8()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
            };
            list.AddRange(collection);
            return list;
		}

		private List<string> GetFirstTwoOptions8()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
		}

		private List<string> GetSecondTwoOptions8()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
		}

		private List<string> GetThirdTwoOptions8()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
		}

		private List<string> GetEightOptions8()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)
            };
            list.AddRange(collection);
            return list;
		}

		/// <summary>
		/// Set 9's four-entry list uses the same four arguments, so index positions line up with
		/// every other set's four-entry list.
		/// </summary>
		private List<string> GetFourOptions9()
		{
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
            };
            list.AddRange(collection);
            return list;
		}

		/// <summary>
		/// Same two arguments, 160900 then 160928, as every other first two-entry group.
		/// </summary>
		private List<string> GetFirstTwoOptions9()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
		}

		private List<string> GetSecondTwoOptions9()
		{
			return new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
		}

		/// <summary>
		/// Returns the third two-entry group, 161024 then 161078. The multi-line initializer
		/// produces the same two-item list as the single-line form used in most sets.
		/// </summary>
		private List<string> GetThirdTwoOptions9()
		{
			return new List<string>
			{
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024),
				ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
			};
		}
	}
}
