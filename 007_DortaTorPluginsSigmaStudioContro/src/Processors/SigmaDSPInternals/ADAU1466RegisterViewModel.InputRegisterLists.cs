/*
 * Builds fixed lists of register name strings for the view model, grouped by kind: select and
 * config, data, overflow, slot size and ramp. Each method allocates a new List<string>, fills it
 * from a string array literal with AddRange, and returns it, so the caller owns the result and can
 * change it without touching any other list. Sets 1 through 8 each have all five groups, while set
 * 9 has only the select, data and overflow groups. Groups of the same kind hold identical names in
 * identical order in every set. No state is shared between the methods and no call order is
 * required.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
		/// <summary>
		/// Returns two names, INPUT_SEL at index 0 and INPUT_CFG at index 1; the order comes
		/// straight from the array literal because AddRange appends the elements in sequence.
		/// </summary>
		private List<string> GetInputSelectRegisters1()
		{
			// A new list is created on every call, so two calls never return the same instance,
			// and a caller that adds or removes names changes only its own copy.
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			// AddRange copies the array's element references into the list, so the local array is
			// not kept by anything once this method returns.
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Two data names, INPUT0_DATA then INPUT0_DATA_2, giving a list with Count 2.
		/// </summary>
		private List<string> GetInputDataRegisters1()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Eight overflow names whose digit matches their position, so index i holds
		/// INPUTi_OVERFLOW; for example index 5 is INPUT5_OVERFLOW, and Count is 8.
		/// </summary>
		private List<string> GetInputOverflowRegisters1()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Four slot size names, INPUT_DSP_SLAVE0_SLOTSIZE through INPUT_DSP_SLAVE3_SLOTSIZE, where
		/// the digit again equals the index, giving Count 4.
		/// </summary>
		private List<string> GetInputSlotSizeRegisters1()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DSP_SLAVE0_SLOTSIZE",
				"INPUT_DSP_SLAVE1_SLOTSIZE",
				"INPUT_DSP_SLAVE2_SLOTSIZE",
				"INPUT_DSP_SLAVE3_SLOTSIZE"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Two ramp names with INPUT_DISABLE first and INPUT_RAMP_STEP second; a caller reading by
		/// index relies on this order.
		/// </summary>
		private List<string> GetInputRampRegisters1()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DISABLE",
				"INPUT_RAMP_STEP"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 2 begins here and repeats set 1 name for name. Because each method builds its own
		/// array and list, changing the strings in one numbered method does not change the others,
		/// so an edit meant for every set has to be made in each method.
		/// </summary>
		private List<string> GetInputSelectRegisters2()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputDataRegisters2()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Like every overflow method in this file, returns a list of Count 8 in ascending digit
		/// order, matching set 1 element for element.
		/// </summary>
		private List<string> GetInputOverflowRegisters2()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputSlotSizeRegisters2()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DSP_SLAVE0_SLOTSIZE",
				"INPUT_DSP_SLAVE1_SLOTSIZE",
				"INPUT_DSP_SLAVE2_SLOTSIZE",
				"INPUT_DSP_SLAVE3_SLOTSIZE"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputRampRegisters2()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DISABLE",
				"INPUT_RAMP_STEP"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 3 select list, identical to sets 1 and 2, with INPUT_SEL at index 0 and INPUT_CFG at
		/// index 1.
		/// </summary>
		private List<string> GetInputSelectRegisters3()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputDataRegisters3()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputOverflowRegisters3()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Same four slot size names as the earlier sets; the list is rebuilt on each call rather
		/// than shared.
		/// </summary>
		private List<string> GetInputSlotSizeRegisters3()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DSP_SLAVE0_SLOTSIZE",
				"INPUT_DSP_SLAVE1_SLOTSIZE",
				"INPUT_DSP_SLAVE2_SLOTSIZE",
				"INPUT_DSP_SLAVE3_SLOTSIZE"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputRampRegisters3()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DISABLE",
				"INPUT_RAMP_STEP"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 4 starts here with the same five groups and the same contents as sets 1 to 3.
		/// </summary>
		private List<string> GetInputSelectRegisters4()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputDataRegisters4()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputOverflowRegisters4()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputSlotSizeRegisters4()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DSP_SLAVE0_SLOTSIZE",
				"INPUT_DSP_SLAVE1_SLOTSIZE",
				"INPUT_DSP_SLAVE2_SLOTSIZE",
				"INPUT_DSP_SLAVE3_SLOTSIZE"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputRampRegisters4()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DISABLE",
				"INPUT_RAMP_STEP"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 5 starts here; its five methods return the same names as set 1 in the same order.
		/// </summary>
		private List<string> GetInputSelectRegisters5()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputDataRegisters5()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputOverflowRegisters5()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputSlotSizeRegisters5()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DSP_SLAVE0_SLOTSIZE",
				"INPUT_DSP_SLAVE1_SLOTSIZE",
				"INPUT_DSP_SLAVE2_SLOTSIZE",
				"INPUT_DSP_SLAVE3_SLOTSIZE"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputRampRegisters5()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DISABLE",
				"INPUT_RAMP_STEP"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 6 starts here and again follows the set 1 layout exactly.
		/// </summary>
		private List<string> GetInputSelectRegisters6()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputDataRegisters6()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputOverflowRegisters6()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputSlotSizeRegisters6()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DSP_SLAVE0_SLOTSIZE",
				"INPUT_DSP_SLAVE1_SLOTSIZE",
				"INPUT_DSP_SLAVE2_SLOTSIZE",
				"INPUT_DSP_SLAVE3_SLOTSIZE"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputRampRegisters6()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DISABLE",
				"INPUT_RAMP_STEP"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 7 starts here with the same five groups and contents.
		/// </summary>
		private List<string> GetInputSelectRegisters7()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputDataRegisters7()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputOverflowRegisters7()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputSlotSizeRegisters7()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DSP_SLAVE0_SLOTSIZE",
				"INPUT_DSP_SLAVE1_SLOTSIZE",
				"INPUT_DSP_SLAVE2_SLOTSIZE",
				"INPUT_DSP_SLAVE3_SLOTSIZE"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputRampRegisters7()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DISABLE",
				"INPUT_RAMP_STEP"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 8 is the last set that has all five groups, including slot size and ramp.
		/// </summary>
		private List<string> GetInputSelectRegisters8()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputDataRegisters8()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputOverflowRegisters8()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			list.AddRange(array);
			return list;
		}

		private List<string> GetInputSlotSizeRegisters8()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DSP_SLAVE0_SLOTSIZE",
				"INPUT_DSP_SLAVE1_SLOTSIZE",
				"INPUT_DSP_SLAVE2_SLOTSIZE",
				"INPUT_DSP_SLAVE3_SLOTSIZE"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Last ramp list in the file: INPUT_DISABLE at index 0 and INPUT_RAMP_STEP at index 1, as
		/// in every earlier set.
		/// </summary>
		private List<string> GetInputRampRegisters8()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_DISABLE",
				"INPUT_RAMP_STEP"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 9 has three groups only, select, data and overflow, each with the same names as the
		/// earlier sets.
		/// </summary>
		private List<string> GetInputSelectRegisters9()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT_SEL",
				"INPUT_CFG"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Set 9 data list, Count 2, with INPUT0_DATA first and INPUT0_DATA_2 second.
		/// </summary>
		private List<string> GetInputDataRegisters9()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_DATA",
				"INPUT0_DATA_2"
			};
			list.AddRange(array);
			return list;
		}

		/// <summary>
		/// Final method: the eight-entry overflow list for set 9, whose last element, at index 7,
		/// is INPUT7_OVERFLOW.
		/// </summary>
		private List<string> GetInputOverflowRegisters9()
		{
			List<string> list = new List<string>();
			string[] array = new string[]
			{
				"INPUT0_OVERFLOW",
				"INPUT1_OVERFLOW",
				"INPUT2_OVERFLOW",
				"INPUT3_OVERFLOW",
				"INPUT4_OVERFLOW",
				"INPUT5_OVERFLOW",
				"INPUT6_OVERFLOW",
				"INPUT7_OVERFLOW"
			};
			// Nothing is cached between calls, so each call allocates a fresh eight-element array
			// and list before returning.
			list.AddRange(array);
			return list;
		}
	}
}
