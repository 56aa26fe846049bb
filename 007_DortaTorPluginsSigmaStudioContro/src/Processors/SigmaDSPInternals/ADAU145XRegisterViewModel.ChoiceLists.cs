/*
 * Builds fixed option lists for the register view model. Each private method creates a new
 * List<string>, fills it from a fixed-size array, and returns it. Each array entry is the string
 * that h9YsiKJFb2idrbVPPA.J8t8bNyjk4I returns for a hard-coded integer argument. The methods form
 * five families that differ only in their arguments and entry counts: the A, B and C variants hold
 * two entries, the Eight variants eight, and the Four variants four. Within a family, every
 * numbered variant makes the same calls in the same order. None of the methods touches a field of
 * this class, so they can be called in any order and any number of times.
 */
using ksrPhdWvwPcsUvpH96;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a new two-entry list built from the strings for 161638 and 161680; GetChoicesB1
        /// through GetChoicesB8 pass the same pair.
        /// </summary>
        private List<string> GetChoicesB0()
        {
			// A new list is allocated on every call, so a caller that adds, removes or reorders
			// items changes only its own copy and never the result of a later call.
			List<string> List = new List<string>();
			// The declared length of 2 must equal the number of initializer elements or the code
			// does not compile, so changing the entry count means changing both.
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			// AddRange appends in array order, so the string for 161638 lands at index 0 and the
			// one for 161680 at index 1.
			List.AddRange(Items);
			// The list is returned and not stored, so the method keeps no reference to it
			// afterwards.
			return List;
        }

        /// <summary>
        /// Returns a two-entry list from the strings for 161708 and 161764; GetChoicesC1 through
        /// GetChoicesC8 repeat this pair.
        /// </summary>
        private List<string> GetChoicesC0()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns eight entries whose arguments rise from 161820 in steps of 36; for example,
        /// index 3 is filled from 161928, which is 161820 + 3 × 36.
        /// </summary>
        private List<string> GetEightChoices0()
        {
			List<string> List = new List<string>();
			// The size of 8 must match the eight initializer lines; list indexes 0 to 7 follow
			// their order.
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns four entries whose arguments rise from 161132 in steps of 24; for example, index
        /// 2 is filled from 161180.
        /// </summary>
        private List<string> GetFourChoices0()
        {
            // This family uses the locals list and collection, but the steps are the same as in
            // the other families.
            List<string> list = new List<string>();
            string[] collection = new string[4]
            {
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns a two-entry list from the strings for 161584 and 161612; GetChoicesA2 through
        /// GetChoicesA8 pass the same pair.
        /// </summary>
        private List<string> GetChoicesA1()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Makes the same two calls as GetChoicesB0, in the same order, but returns a separate list
        /// object.
        /// </summary>
        private List<string> GetChoicesB1()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Repeats the C pair, with the string for 161708 at index 0 and the one for 161764 at
        /// index 1.
        /// </summary>
        private List<string> GetChoicesC1()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Uses the same eight arguments as GetEightChoices0; the last entry, at index 7, comes
        /// from 162072, which is 161820 + 7 × 36.
        /// </summary>
        private List<string> GetEightChoices1()
        {
			List<string> List = new List<string>();
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Makes the same four calls as GetFourChoices0, with 161132 first and 161204 last at index
        /// 3.
        /// </summary>
        private List<string> GetFourChoices1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[4]
            {
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds the A pair, 161584 at index 0 and 161612 at index 1.
        /// </summary>
        private List<string> GetChoicesA2()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the B pair; two calls never return the same list object.
        /// </summary>
        private List<string> GetChoicesB2()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the C pair; the array size and its two elements must agree.
        /// </summary>
        private List<string> GetChoicesC2()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Makes eight calls in ascending argument order; index 5 comes from 162000, which is
        /// 161820 + 5 × 36.
        /// </summary>
        private List<string> GetEightChoices2()
        {
			List<string> List = new List<string>();
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Makes four calls whose arguments step by 24, so index 1 holds the string for 161156.
        /// </summary>
        private List<string> GetFourChoices2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[4]
            {
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns the A pair; it reads no field, so the result does not depend on view model
        /// state.
        /// </summary>
        private List<string> GetChoicesA3()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Builds the list from 161638 and then 161680; reversing the initializer would swap the
        /// two indexes.
        /// </summary>
        private List<string> GetChoicesB3()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the C pair; a caller may clear or extend the list without affecting later calls.
        /// </summary>
        private List<string> GetChoicesC3()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns eight entries; index 4 comes from 161964, which is 161820 + 4 × 36.
        /// </summary>
        private List<string> GetEightChoices3()
        {
			List<string> List = new List<string>();
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns four entries from the same arguments, 161132 through 161204, as every other Four
        /// variant.
        /// </summary>
        private List<string> GetFourChoices3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[4]
            {
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns the A pair; the list starts empty, and AddRange brings it to exactly two items.
        /// </summary>
        private List<string> GetChoicesA4()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the B pair in array order.
        /// </summary>
        private List<string> GetChoicesB4()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the C pair; the count on return is always 2, since nothing else is added.
        /// </summary>
        private List<string> GetChoicesC4()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns eight entries; the count on return is always 8.
        /// </summary>
        private List<string> GetEightChoices4()
        {
			List<string> List = new List<string>();
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns four entries; the count is always 4, and 161180 supplies index 2.
        /// </summary>
        private List<string> GetFourChoices4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[4]
            {
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns the A pair, made with the same calls as the other A variants.
        /// </summary>
        private List<string> GetChoicesA5()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the B pair; both the array and the list are locals created on each call.
        /// </summary>
        private List<string> GetChoicesB5()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the C pair, ordered 161708 then 161764.
        /// </summary>
        private List<string> GetChoicesC5()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns eight entries; index 6 comes from 162036, which is 161820 + 6 × 36.
        /// </summary>
        private List<string> GetEightChoices5()
        {
			List<string> List = new List<string>();
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns four entries, one call per index from 0 to 3.
        /// </summary>
        private List<string> GetFourChoices5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[4]
            {
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns the A pair in the same order as the other A methods.
        /// </summary>
        private List<string> GetChoicesA6()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the B pair as a list owned entirely by the caller.
        /// </summary>
        private List<string> GetChoicesB6()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the C pair with a count of 2.
        /// </summary>
        private List<string> GetChoicesC6()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns eight entries; index 1 comes from 161856, which is 161820 + 36.
        /// </summary>
        private List<string> GetEightChoices6()
        {
			List<string> List = new List<string>();
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns four entries; index 0 comes from 161132.
        /// </summary>
        private List<string> GetFourChoices6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[4]
            {
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns the A pair, 161584 then 161612.
        /// </summary>
        private List<string> GetChoicesA7()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the B pair, 161638 then 161680.
        /// </summary>
        private List<string> GetChoicesB7()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the C pair, 161708 then 161764.
        /// </summary>
        private List<string> GetChoicesC7()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns eight entries; index 2 comes from 161892, which is 161820 + 2 × 36.
        /// </summary>
        private List<string> GetEightChoices7()
        {
			List<string> List = new List<string>();
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns four entries; index 3 comes from 161204, which is 161132 + 3 × 24.
        /// </summary>
        private List<string> GetFourChoices7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[4]
            {
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// The highest-numbered A variant uses the same two arguments as the others.
        /// </summary>
        private List<string> GetChoicesA8()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the B pair with the string for 161638 at index 0.
        /// </summary>
        private List<string> GetChoicesB8()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns the C pair with the string for 161764 at index 1.
        /// </summary>
        private List<string> GetChoicesC8()
        {
			List<string> List = new List<string>();
			string[] Items = new string[2]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
			};
			List.AddRange(Items);
			return List;
        }

        /// <summary>
        /// Returns eight entries, from index 0 for 161820 up to index 7 for 162072.
        /// </summary>
        private List<string> GetEightChoices8()
        {
			List<string> List = new List<string>();
			string[] Items = new string[8]
			{
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
				h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
			};
			List.AddRange(Items);
			return List;
        }

    }
}
