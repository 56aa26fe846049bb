/*
 * Builds fixed string option lists for ADAU1467RegisterViewModel: twenty-five private
 * parameterless methods each create a new List<string> and fill it, in a fixed order, with strings
 * fetched by integer id through ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I. Only three id
 * sequences occur: GetOptionList1 to GetOptionList3 share one of thirteen ids, the even-numbered
 * methods from GetOptionList4 to GetOptionList24 share one of eight, and the odd-numbered methods
 * from GetOptionList5 to GetOptionList25 share one of six. The methods share no fields and need no
 * call order. Each call repeats its lookups and returns a list that no other call holds.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
		/// <summary>
		/// Returns a thirteen-entry list whose entries follow the id order in the array below, so
		/// index 0 holds the string for id 255752 and index 12 the string for id 292226.
		/// GetOptionList2 and GetOptionList3 use the same ids in the same order.
		/// </summary>
		private List<string> GetOptionList1()
		{
			// A new list is made on every call, so a caller that adds, removes or reorders entries
			// does not change what later calls or the other GetOptionList methods return.
			List<string> list = new List<string>();
			// All lookups run while this array is built, before anything is added to the list. If
			// J8t8bNyjk4I throws for any id, the exception leaves the method and no list is
			// returned. If a lookup yields null, that null becomes an entry, since List<string>
			// accepts null elements.
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255752),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291422),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291474),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291526),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291578),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291630),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291658),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291748),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291846),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291944),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292038),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292132),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292226)
			};
			// AddRange appends the array in order, so list position n always matches array
			// position n. Inserting or removing an id shifts the position of every later entry.
			list.AddRange(collection);
			// The list is returned as built, with no sorting and no removal of duplicates. Its
			// Count equals the length of the array.
			return list;
		}

		/// <summary>
		/// Uses the same thirteen ids in the same order as GetOptionList1. It builds its own list,
		/// so the result is a separate object with equal contents, assuming J8t8bNyjk4I returns the
		/// same string for the same id.
		/// </summary>
		private List<string> GetOptionList2()
		{
			List<string> list = new List<string>();
			// The ids here must stay in step with GetOptionList1 and GetOptionList3 if the three
			// lists are to keep matching positions.
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255752),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291422),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291474),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291526),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291578),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291630),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291658),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291748),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291846),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291944),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292038),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292132),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292226)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// The third copy of the thirteen-id sequence. Changing one copy does not change the
		/// others, because each method lists its ids separately.
		/// </summary>
		private List<string> GetOptionList3()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255752),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291422),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291474),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291526),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291578),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291630),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291658),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291748),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291846),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(291944),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292038),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292132),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292226)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Returns an eight-entry list. Its ids run from 164138 to 164250 and rise by 16 at each
		/// step, so index 3 holds the string for id 164186. Every even-numbered method from
		/// GetOptionList6 to GetOptionList24 repeats this sequence.
		/// </summary>
		private List<string> GetOptionList4()
		{
			List<string> list = new List<string>();
			// The ids must stay in this rising order, because the index of each entry in the
			// returned list comes only from its place in this array.
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			// After this call the list holds exactly eight entries, indices 0 to 7.
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Returns a six-entry list. The ids are not in numeric order: the fourth entry, at index
		/// 3, is fetched with id 164496, while the others come from the 292320 to 292552 run. Every
		/// odd-numbered method from GetOptionList7 to GetOptionList25 repeats this sequence.
		/// </summary>
		private List<string> GetOptionList5()
		{
			List<string> list = new List<string>();
			// Order matters here too. Sorting these ids would move the 164496 entry from index 3
			// to index 0 and shift the first three entries up by one.
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			// After this call the list holds exactly six entries, indices 0 to 5.
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Same eight ids in the same order as GetOptionList4. Returns its own new list.
		/// </summary>
		private List<string> GetOptionList6()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Same six ids in the same order as GetOptionList5, including 164496 at index 3. Returns
		/// its own new list.
		/// </summary>
		private List<string> GetOptionList7()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the eight-id sequence of GetOptionList4. Index 0 holds the string for id 164138
		/// and index 7 the string for id 164250.
		/// </summary>
		private List<string> GetOptionList8()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the six-id sequence of GetOptionList5. Index 0 holds the string for id 292320
		/// and index 5 the string for id 292552.
		/// </summary>
		private List<string> GetOptionList9()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the eight-id sequence of GetOptionList4. The lookups run again on every call,
		/// and the returned list is not cached.
		/// </summary>
		private List<string> GetOptionList10()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the six-id sequence of GetOptionList5. The lookups run again on every call, and
		/// the returned list is not cached.
		/// </summary>
		private List<string> GetOptionList11()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the eight-id sequence of GetOptionList4. A caller may change the returned list
		/// without affecting any other method's result.
		/// </summary>
		private List<string> GetOptionList12()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the six-id sequence of GetOptionList5. A caller may change the returned list
		/// without affecting any other method's result.
		/// </summary>
		private List<string> GetOptionList13()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the eight-id sequence of GetOptionList4. Any failure in J8t8bNyjk4I passes
		/// straight to the caller.
		/// </summary>
		private List<string> GetOptionList14()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the six-id sequence of GetOptionList5. Any failure in J8t8bNyjk4I passes
		/// straight to the caller.
		/// </summary>
		private List<string> GetOptionList15()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the eight-id sequence of GetOptionList4, with the same numbering of entries from
		/// index 0 to 7.
		/// </summary>
		private List<string> GetOptionList16()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the six-id sequence of GetOptionList5, with the same numbering of entries from
		/// index 0 to 5.
		/// </summary>
		private List<string> GetOptionList17()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the eight-id sequence of GetOptionList4. Editing the ids here affects only this
		/// method.
		/// </summary>
		private List<string> GetOptionList18()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the six-id sequence of GetOptionList5. Editing the ids here affects only this
		/// method.
		/// </summary>
		private List<string> GetOptionList19()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the eight-id sequence of GetOptionList4, giving an eight-entry list built in
		/// array order.
		/// </summary>
		private List<string> GetOptionList20()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the six-id sequence of GetOptionList5, giving a six-entry list built in array
		/// order.
		/// </summary>
		private List<string> GetOptionList21()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the eight-id sequence of GetOptionList4. Its Count is always 8.
		/// </summary>
		private List<string> GetOptionList22()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Repeats the six-id sequence of GetOptionList5. Its Count is always 6.
		/// </summary>
		private List<string> GetOptionList23()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// The last method using the eight-id sequence of GetOptionList4. It builds a new list on
		/// every call.
		/// </summary>
		private List<string> GetOptionList24()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250)
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// The last method using the six-id sequence of GetOptionList5. It builds a new list on
		/// every call, with the 164496 entry at index 3.
		/// </summary>
		private List<string> GetOptionList25()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488),
			ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552)
			};
			// Appends the six strings in array order and returns the list, as every method in this
			// file does.
			list.AddRange(collection);
			return list;
		}
    }
}
