/*
 * Builds fixed lists of display strings for the partial view model: six methods return the same
 * six mode labels, five return the same 24 option strings, and five return the same 13 state
 * strings. Every method allocates a new List<string> and fills it from an inline array with
 * AddRange, so no state is shared between calls or between methods. Since the methods are private,
 * only code inside this partial class can call them, and no call order matters.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{ 
	public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns six mode labels in array order, so index 0 is "Read" and index 5 is "Quad Read
		/// Quad Write". Each call builds a new list, so a caller that adds or removes items does
		/// not change what later calls return.
		/// </summary>
		private List<string> GetModeItems1()
		{
			List<string> list = new List<string>();
			// AddRange copies the array into the list in order, so the list position of each
			// string equals its position here.
			string[] collection = new string[]
			{
				"Read",
				"Write",
				"Dual Read",
				"Dual Read Dual Write",
				"Quad Read",
				"Quad Read Quad Write"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Returns 24 option strings in array order, from "completed" at index 0 to "count" at
		/// index 23.
		/// </summary>
		private List<string> GetOptionItems1()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"completed",
				"pleted",
				"leted",
				"eted",
				"ted",
				"ed",
				"d",
				"suspendTimeout",
				"time",
				"ime",
				"me",
				"spendTimeout",
				"mer",
				"Timer",
				"imer",
				"Timeout",
				"meout",
				"s",
				"eout",
				"active",
				"ctive",
				"ve",
				"e",
				"count"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Holds the same six labels as GetModeItems1 but in a separate literal, so an edit to one
		/// mode list must be repeated in each of the six to keep them equal.
		/// </summary>
		private List<string> GetModeItems2()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"Read",
				"Write",
				"Dual Read",
				"Dual Read Dual Write",
				"Quad Read",
				"Quad Read Quad Write"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Holds the same 24 strings as GetOptionItems1 in the same order, so an index chosen from
		/// one option list picks the same string in any other.
		/// </summary>
		private List<string> GetOptionItems2()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"completed",
				"pleted",
				"leted",
				"eted",
				"ted",
				"ed",
				"d",
				"suspendTimeout",
				"time",
				"ime",
				"me",
				"spendTimeout",
				"mer",
				"Timer",
				"imer",
				"Timeout",
				"meout",
				"s",
				"eout",
				"active",
				"ctive",
				"ve",
				"e",
				"count"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same six labels in the same order as the other mode lists, built again on each
		/// call.
		/// </summary>
		private List<string> GetModeItems3()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"Read",
				"Write",
				"Dual Read",
				"Dual Read Dual Write",
				"Quad Read",
				"Quad Read Quad Write"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same 24 option strings as the other option lists.
		/// </summary>
		private List<string> GetOptionItems3()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"completed",
				"pleted",
				"leted",
				"eted",
				"ted",
				"ed",
				"d",
				"suspendTimeout",
				"time",
				"ime",
				"me",
				"spendTimeout",
				"mer",
				"Timer",
				"imer",
				"Timeout",
				"meout",
				"s",
				"eout",
				"active",
				"ctive",
				"ve",
				"e",
				"count"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same six mode labels, allocated fresh on each call.
		/// </summary>
		private List<string> GetModeItems4()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"Read",
				"Write",
				"Dual Read",
				"Dual Read Dual Write",
				"Quad Read",
				"Quad Read Quad Write"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same 24 option strings in the same order.
		/// </summary>
		private List<string> GetOptionItems4()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"completed",
				"pleted",
				"leted",
				"eted",
				"ted",
				"ed",
				"d",
				"suspendTimeout",
				"time",
				"ime",
				"me",
				"spendTimeout",
				"mer",
				"Timer",
				"imer",
				"Timeout",
				"meout",
				"s",
				"eout",
				"active",
				"ctive",
				"ve",
				"e",
				"count"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same six mode labels in the same order.
		/// </summary>
		private List<string> GetModeItems5()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"Read",
				"Write",
				"Dual Read",
				"Dual Read Dual Write",
				"Quad Read",
				"Quad Read Quad Write"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same 24 option strings, built again on each call.
		/// </summary>
		private List<string> GetOptionItems5()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"completed",
				"pleted",
				"leted",
				"eted",
				"ted",
				"ed",
				"d",
				"suspendTimeout",
				"time",
				"ime",
				"me",
				"spendTimeout",
				"mer",
				"Timer",
				"imer",
				"Timeout",
				"meout",
				"s",
				"eout",
				"active",
				"ctive",
				"ve",
				"e",
				"count"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Sixth copy of the mode labels; it has no option counterpart with the same number.
		/// </summary>
		private List<string> GetModeItems6()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"Read",
				"Write",
				"Dual Read",
				"Dual Read Dual Write",
				"Quad Read",
				"Quad Read Quad Write"
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Returns 13 state strings. The last two entries are both empty, and List&lt;T&gt; keeps
		/// repeated values, so Count is 13 rather than 12.
		/// </summary>
		private List<string> GetStateItems1()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"promise",
				"resolved",
				"state",
				"status",
				"result",
				"value",
				"success",
				"fail",
				"error",
				"reject",
				"finally",
				"",
				""
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same 13 entries as GetStateItems1, including both empty strings at indexes 11
		/// and 12.
		/// </summary>
		private List<string> GetStateItems2()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"promise",
				"resolved",
				"state",
				"status",
				"result",
				"value",
				"success",
				"fail",
				"error",
				"reject",
				"finally",
				"",
				""
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same 13 state entries in the same order.
		/// </summary>
		private List<string> GetStateItems3()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"promise",
				"resolved",
				"state",
				"status",
				"result",
				"value",
				"success",
				"fail",
				"error",
				"reject",
				"finally",
				"",
				""
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Gives the same 13 state entries, built again on each call.
		/// </summary>
		private List<string> GetStateItems4()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"promise",
				"resolved",
				"state",
				"status",
				"result",
				"value",
				"success",
				"fail",
				"error",
				"reject",
				"finally",
				"",
				""
			};
			list.AddRange(collection);
			return list;
		}

		/// <summary>
		/// Fifth copy of the state list, with the same 13 entries and order as the others.
		/// </summary>
		private List<string> GetStateItems5()
		{
			List<string> list = new List<string>();
			string[] collection = new string[]
			{
				"promise",
				"resolved",
				"state",
				"status",
				"result",
				"value",
				"success",
				"fail",
				"error",
				"reject",
				"finally",
				"",
				""
			};
			list.AddRange(collection);
			return list;
		}
	}
}
