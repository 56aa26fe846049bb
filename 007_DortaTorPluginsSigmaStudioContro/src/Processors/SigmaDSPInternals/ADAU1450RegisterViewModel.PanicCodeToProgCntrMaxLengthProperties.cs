/*
 * Holds bindable register state for a view: bool flags each paired with a display string, double
 * values grouped with _Max, _Min and _Res companions, and a string selection with its list of
 * choices. Every setter compares the new value with its backing field and, only when they differ,
 * stores it and calls NotifyPropertyChanged with an argument taken from StringTable.Get. A bool
 * setter then assigns its matching _String property, whose own setter checks again and notifies
 * again, so one real flag change yields up to two notifications: first the flag, then the text. No
 * setter clamps or validates, and only the bool setters touch a second property.
 */
using System.Collections.Generic;
using System.ComponentModel;



namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Flag whose setter keeps PANIC_CODE_reg_ERR_WATCHDOG_String in step. Going from false to
		/// true stores true, notifies for the flag, then assigns the text from
		/// StringTable.Get(38504). Going back to false assigns the text from entry 28094. Assigning
		/// the value it already holds does nothing at all.
		/// </summary>
		public bool PANIC_CODE_reg_ERR_WATCHDOG
		{
			get
			{
				return _PANIC_CODE_reg_ERR_WATCHDOG;
			}
			set
			{
				// Without this equality check, every write-back of an unchanged value (for example
				// from a two-way binding) would raise a notification and reassign the text
				// property.
				if (_PANIC_CODE_reg_ERR_WATCHDOG != value)
				{
					// The field is stored before notifying, so any handler that reads the getter
					// during the notification already gets the new value.
					_PANIC_CODE_reg_ERR_WATCHDOG = value;
					// The flag's notification is sent before the text is reassigned on the next
					// line, so anything that runs inside this call still sees the old text.
					NotifyPropertyChanged(StringTable.Get(38446));
					// Each flag uses its own pair of table entries, here 38504 for true and 28094
					// for false. Changing the flag anywhere other than through this setter leaves
					// the text unchanged.
					PANIC_CODE_reg_ERR_WATCHDOG_String = (_PANIC_CODE_reg_ERR_WATCHDOG ? StringTable.Get(38504) : StringTable.Get(28094));
				}
			}
		}

		/// <summary>
		/// Display text for the watchdog flag. It can also be assigned directly, which changes only
		/// the text and not PANIC_CODE_reg_ERR_WATCHDOG. The next real change of the flag
		/// overwrites it.
		/// </summary>
		public string PANIC_CODE_reg_ERR_WATCHDOG_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_WATCHDOG_String;
			}
			set
			{
				// C# strings compare by value with !=. If the flag setter assigns text equal to
				// what is already stored, no second notification goes out. Example: text already
				// equal to entry 38504, flag set to true: one notification, not two.
				if (_PANIC_CODE_reg_ERR_WATCHDOG_String != value)
				{
					_PANIC_CODE_reg_ERR_WATCHDOG_String = value;
					NotifyPropertyChanged(StringTable.Get(38570));
				}
			}
		}

		/// <summary>
		/// Same flag-plus-text pattern as the watchdog flag. True maps to entry 38694 and false to
		/// 28166, and the flag's notification precedes the text's.
		/// </summary>
		public bool PANIC_CODE_reg_ERR_DM1B3
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM1B3;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM1B3 != value)
				{
					_PANIC_CODE_reg_ERR_DM1B3 = value;
					NotifyPropertyChanged(StringTable.Get(38642));
					PANIC_CODE_reg_ERR_DM1B3_String = (_PANIC_CODE_reg_ERR_DM1B3 ? StringTable.Get(38694) : StringTable.Get(28166));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_DM1B3_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM1B3_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM1B3_String != value)
				{
					_PANIC_CODE_reg_ERR_DM1B3_String = value;
					NotifyPropertyChanged(StringTable.Get(38736));
				}
			}
		}

		/// <summary>
		/// Same pattern, with entries 38854 and 28214. Each flag's text is driven only by its own
		/// flag; no flag setter reads or changes another flag.
		/// </summary>
		public bool PANIC_CODE_reg_ERR_DM1B2
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM1B2;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM1B2 != value)
				{
					_PANIC_CODE_reg_ERR_DM1B2 = value;
					NotifyPropertyChanged(StringTable.Get(38802));
					PANIC_CODE_reg_ERR_DM1B2_String = (_PANIC_CODE_reg_ERR_DM1B2 ? StringTable.Get(38854) : StringTable.Get(28214));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_DM1B2_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM1B2_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM1B2_String != value)
				{
					_PANIC_CODE_reg_ERR_DM1B2_String = value;
					NotifyPropertyChanged(StringTable.Get(38896));
				}
			}
		}

		public bool PANIC_CODE_reg_ERR_DM1B1
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM1B1;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM1B1 != value)
				{
					_PANIC_CODE_reg_ERR_DM1B1 = value;
					NotifyPropertyChanged(StringTable.Get(38962));
					PANIC_CODE_reg_ERR_DM1B1_String = (_PANIC_CODE_reg_ERR_DM1B1 ? StringTable.Get(39014) : StringTable.Get(28262));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_DM1B1_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM1B1_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM1B1_String != value)
				{
					_PANIC_CODE_reg_ERR_DM1B1_String = value;
					NotifyPropertyChanged(StringTable.Get(39056));
				}
			}
		}

		/// <summary>
		/// Same pattern, with entries 39174 and 28310. The DM1B3 through DM0B0 flags are eight
		/// independent bools with no combined value derived from them here.
		/// </summary>
		public bool PANIC_CODE_reg_ERR_DM1B0
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM1B0;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM1B0 != value)
				{
					_PANIC_CODE_reg_ERR_DM1B0 = value;
					NotifyPropertyChanged(StringTable.Get(39122));
					PANIC_CODE_reg_ERR_DM1B0_String = (_PANIC_CODE_reg_ERR_DM1B0 ? StringTable.Get(39174) : StringTable.Get(28310));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_DM1B0_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM1B0_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM1B0_String != value)
				{
					_PANIC_CODE_reg_ERR_DM1B0_String = value;
					NotifyPropertyChanged(StringTable.Get(39216));
				}
			}
		}

		/// <summary>
		/// Same flag-plus-text pattern, with entries 39334 (true) and 28358 (false).
		/// </summary>
		public bool PANIC_CODE_reg_ERR_DM0B3
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM0B3;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM0B3 != value)
				{
					_PANIC_CODE_reg_ERR_DM0B3 = value;
					NotifyPropertyChanged(StringTable.Get(39282));
					PANIC_CODE_reg_ERR_DM0B3_String = (_PANIC_CODE_reg_ERR_DM0B3 ? StringTable.Get(39334) : StringTable.Get(28358));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_DM0B3_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM0B3_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM0B3_String != value)
				{
					_PANIC_CODE_reg_ERR_DM0B3_String = value;
					NotifyPropertyChanged(StringTable.Get(39376));
				}
			}
		}

		public bool PANIC_CODE_reg_ERR_DM0B2
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM0B2;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM0B2 != value)
				{
					_PANIC_CODE_reg_ERR_DM0B2 = value;
					NotifyPropertyChanged(StringTable.Get(39442));
					PANIC_CODE_reg_ERR_DM0B2_String = (_PANIC_CODE_reg_ERR_DM0B2 ? StringTable.Get(39494) : StringTable.Get(28406));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_DM0B2_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM0B2_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM0B2_String != value)
				{
					_PANIC_CODE_reg_ERR_DM0B2_String = value;
					NotifyPropertyChanged(StringTable.Get(39536));
				}
			}
		}

		public bool PANIC_CODE_reg_ERR_DM0B1
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM0B1;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM0B1 != value)
				{
					_PANIC_CODE_reg_ERR_DM0B1 = value;
					NotifyPropertyChanged(StringTable.Get(39602));
					PANIC_CODE_reg_ERR_DM0B1_String = (_PANIC_CODE_reg_ERR_DM0B1 ? StringTable.Get(39654) : StringTable.Get(28454));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_DM0B1_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM0B1_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM0B1_String != value)
				{
					_PANIC_CODE_reg_ERR_DM0B1_String = value;
					NotifyPropertyChanged(StringTable.Get(39696));
				}
			}
		}

		public bool PANIC_CODE_reg_ERR_DM0B0
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM0B0;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM0B0 != value)
				{
					_PANIC_CODE_reg_ERR_DM0B0 = value;
					NotifyPropertyChanged(StringTable.Get(39762));
					PANIC_CODE_reg_ERR_DM0B0_String = (_PANIC_CODE_reg_ERR_DM0B0 ? StringTable.Get(39814) : StringTable.Get(28502));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_DM0B0_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_DM0B0_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_DM0B0_String != value)
				{
					_PANIC_CODE_reg_ERR_DM0B0_String = value;
					NotifyPropertyChanged(StringTable.Get(39856));
				}
			}
		}

		/// <summary>
		/// Same pattern, with entries 39970 and 28550. PM1 and PM0 are set and notified separately,
		/// so updating both takes two assignments and raises up to four notifications.
		/// </summary>
		public bool PANIC_CODE_reg_ERR_PM1
		{
			get
			{
				return _PANIC_CODE_reg_ERR_PM1;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_PM1 != value)
				{
					_PANIC_CODE_reg_ERR_PM1 = value;
					NotifyPropertyChanged(StringTable.Get(39922));
					PANIC_CODE_reg_ERR_PM1_String = (_PANIC_CODE_reg_ERR_PM1 ? StringTable.Get(39970) : StringTable.Get(28550));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_PM1_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_PM1_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_PM1_String != value)
				{
					_PANIC_CODE_reg_ERR_PM1_String = value;
					NotifyPropertyChanged(StringTable.Get(39998));
				}
			}
		}

		/// <summary>
		/// Same pattern, with entries 40108 for true and 28584 for false.
		/// </summary>
		public bool PANIC_CODE_reg_ERR_PM0
		{
			get
			{
				return _PANIC_CODE_reg_ERR_PM0;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_PM0 != value)
				{
					_PANIC_CODE_reg_ERR_PM0 = value;
					NotifyPropertyChanged(StringTable.Get(40060));
					PANIC_CODE_reg_ERR_PM0_String = (_PANIC_CODE_reg_ERR_PM0 ? StringTable.Get(40108) : StringTable.Get(28584));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_PM0_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_PM0_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_PM0_String != value)
				{
					_PANIC_CODE_reg_ERR_PM0_String = value;
					NotifyPropertyChanged(StringTable.Get(40136));
				}
			}
		}

		/// <summary>
		/// Same pattern, with entries 40250 and 28618.
		/// </summary>
		public bool PANIC_CODE_reg_ERR_ASRC1
		{
			get
			{
				return _PANIC_CODE_reg_ERR_ASRC1;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_ASRC1 != value)
				{
					_PANIC_CODE_reg_ERR_ASRC1 = value;
					NotifyPropertyChanged(StringTable.Get(40198));
					PANIC_CODE_reg_ERR_ASRC1_String = (_PANIC_CODE_reg_ERR_ASRC1 ? StringTable.Get(40250) : StringTable.Get(28618));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_ASRC1_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_ASRC1_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_ASRC1_String != value)
				{
					_PANIC_CODE_reg_ERR_ASRC1_String = value;
					NotifyPropertyChanged(StringTable.Get(40282));
				}
			}
		}

		/// <summary>
		/// Same pattern, with entries 40400 and 28656.
		/// </summary>
		public bool PANIC_CODE_reg_ERR_ASRC0
		{
			get
			{
				return _PANIC_CODE_reg_ERR_ASRC0;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_ASRC0 != value)
				{
					_PANIC_CODE_reg_ERR_ASRC0 = value;
					NotifyPropertyChanged(StringTable.Get(40348));
					PANIC_CODE_reg_ERR_ASRC0_String = (_PANIC_CODE_reg_ERR_ASRC0 ? StringTable.Get(40400) : StringTable.Get(28656));
				}
			}
		}

		public string PANIC_CODE_reg_ERR_ASRC0_String
		{
			get
			{
				return _PANIC_CODE_reg_ERR_ASRC0_String;
			}
			set
			{
				if (_PANIC_CODE_reg_ERR_ASRC0_String != value)
				{
					_PANIC_CODE_reg_ERR_ASRC0_String = value;
					NotifyPropertyChanged(StringTable.Get(40432));
				}
			}
		}

		/// <summary>
		/// EXECUTE_COUNT_reg_EXECUTE_COUNT and its _Max, _Min and _Res companions are four plain
		/// stored doubles. Nothing here checks that Min is not above Max or keeps the value inside
		/// them, and each raises only its own notification.
		/// </summary>
		public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Max
		{
			get
			{
				return _EXECUTE_COUNT_reg_EXECUTE_COUNT_Max;
			}
			set
			{
				// Doubles compare with !=, and NaN never equals itself. Assigning double.NaN
				// therefore stores it and notifies every time, even when the field already holds
				// NaN.
				if (_EXECUTE_COUNT_reg_EXECUTE_COUNT_Max != value)
				{
					_EXECUTE_COUNT_reg_EXECUTE_COUNT_Max = value;
					NotifyPropertyChanged(StringTable.Get(40498));
				}
			}
		}

		public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Min
		{
			get
			{
				return _EXECUTE_COUNT_reg_EXECUTE_COUNT_Min;
			}
			set
			{
				if (_EXECUTE_COUNT_reg_EXECUTE_COUNT_Min != value)
				{
					_EXECUTE_COUNT_reg_EXECUTE_COUNT_Min = value;
					NotifyPropertyChanged(StringTable.Get(40572));
				}
			}
		}

		/// <summary>
		/// The _Res value is only stored. The value setter does not round to it; assigning 3.7 with
		/// a resolution of 1 keeps 3.7.
		/// </summary>
		public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Res
		{
			get
			{
				return _EXECUTE_COUNT_reg_EXECUTE_COUNT_Res;
			}
			set
			{
				if (_EXECUTE_COUNT_reg_EXECUTE_COUNT_Res != value)
				{
					_EXECUTE_COUNT_reg_EXECUTE_COUNT_Res = value;
					NotifyPropertyChanged(StringTable.Get(40646));
				}
			}
		}

		/// <summary>
		/// The value setter does not consult _Min, _Max or _Res. Example: with Min 0 and Max 10,
		/// assigning 25 stores 25 and notifies.
		/// </summary>
		public double EXECUTE_COUNT_reg_EXECUTE_COUNT
		{
			get
			{
				return _EXECUTE_COUNT_reg_EXECUTE_COUNT;
			}
			set
			{
				if (_EXECUTE_COUNT_reg_EXECUTE_COUNT != value)
				{
					_EXECUTE_COUNT_reg_EXECUTE_COUNT = value;
					NotifyPropertyChanged(StringTable.Get(8682));
				}
			}
		}

		/// <summary>
		/// Same four-double pattern for the watchdog max count. None of these four ties into the
		/// PANIC_CODE_reg_ERR_WATCHDOG flag.
		/// </summary>
		public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max
		{
			get
			{
				return _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max;
			}
			set
			{
				if (_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max != value)
				{
					_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max = value;
					NotifyPropertyChanged(StringTable.Get(40720));
				}
			}
		}

		public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min
		{
			get
			{
				return _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min;
			}
			set
			{
				if (_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min != value)
				{
					_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min = value;
					NotifyPropertyChanged(StringTable.Get(40798));
				}
			}
		}

		public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res
		{
			get
			{
				return _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res;
			}
			set
			{
				if (_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res != value)
				{
					_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res = value;
					NotifyPropertyChanged(StringTable.Get(40876));
				}
			}
		}

		/// <summary>
		/// Stored and notified exactly as given, with no bound check against the companions above.
		/// </summary>
		public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT
		{
			get
			{
				return _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT;
			}
			set
			{
				if (_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT != value)
				{
					_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT = value;
					NotifyPropertyChanged(StringTable.Get(8748));
				}
			}
		}

		/// <summary>
		/// The selected prescale is held as a string, not as an index or number. Nothing here
		/// checks that it matches an entry of WATCHDOG_PRESCALE_reg_WD_PRESCALE_List, and a null
		/// assignment is stored like any other.
		/// </summary>
		public string WATCHDOG_PRESCALE_reg_WD_PRESCALE
		{
			get
			{
				return _WATCHDOG_PRESCALE_reg_WD_PRESCALE;
			}
			set
			{
				// String comparison is by value, so choosing the entry already selected raises
				// nothing.
				if (_WATCHDOG_PRESCALE_reg_WD_PRESCALE != value)
				{
					_WATCHDOG_PRESCALE_reg_WD_PRESCALE = value;
					NotifyPropertyChanged(StringTable.Get(8818));
				}
			}
		}

		/// <summary>
		/// Choice list that goes with the prescale selection. Replacing it leaves
		/// WATCHDOG_PRESCALE_reg_WD_PRESCALE unchanged even if the selected text is no longer in
		/// the new list.
		/// </summary>
		public List<string> WATCHDOG_PRESCALE_reg_WD_PRESCALE_List
		{
			get
			{
				return _WATCHDOG_PRESCALE_reg_WD_PRESCALE_List;
			}
			set
			{
				// List<string> compares by reference here. Assigning a new list with the same
				// contents still notifies, while adding to or removing from the current list in
				// place never reaches this setter and raises nothing.
				if (_WATCHDOG_PRESCALE_reg_WD_PRESCALE_List != value)
				{
					_WATCHDOG_PRESCALE_reg_WD_PRESCALE_List = value;
					NotifyPropertyChanged(StringTable.Get(40954));
				}
			}
		}

		/// <summary>
		/// Same flag-plus-text pattern, with entries 41034 for true and 28694 for false. Enabling
		/// it does not change BLOCKINT_VALUE_reg_BLOCKINT_VALUE or its bounds.
		/// </summary>
		public bool BLOCKINT_EN_reg_BLOCKINT_EN
		{
			get
			{
				return _BLOCKINT_EN_reg_BLOCKINT_EN;
			}
			set
			{
				if (_BLOCKINT_EN_reg_BLOCKINT_EN != value)
				{
					_BLOCKINT_EN_reg_BLOCKINT_EN = value;
					NotifyPropertyChanged(StringTable.Get(8888));
					// The text follows the flag only when the flag actually changes; the guard
					// above returns early otherwise.
					BLOCKINT_EN_reg_BLOCKINT_EN_String = (_BLOCKINT_EN_reg_BLOCKINT_EN ? StringTable.Get(41034) : StringTable.Get(28694));
				}
			}
		}

		public string BLOCKINT_EN_reg_BLOCKINT_EN_String
		{
			get
			{
				return _BLOCKINT_EN_reg_BLOCKINT_EN_String;
			}
			set
			{
				if (_BLOCKINT_EN_reg_BLOCKINT_EN_String != value)
				{
					_BLOCKINT_EN_reg_BLOCKINT_EN_String = value;
					NotifyPropertyChanged(StringTable.Get(41084));
				}
			}
		}

		/// <summary>
		/// BLOCKINT_VALUE uses the same value-plus-_Max/_Min/_Res pattern, with no validation
		/// between the four.
		/// </summary>
		public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max
		{
			get
			{
				return _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max;
			}
			set
			{
				if (_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max != value)
				{
					_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max = value;
					NotifyPropertyChanged(StringTable.Get(41156));
				}
			}
		}

		public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min
		{
			get
			{
				return _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min;
			}
			set
			{
				if (_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min != value)
				{
					_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min = value;
					NotifyPropertyChanged(StringTable.Get(41234));
				}
			}
		}

		public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res
		{
			get
			{
				return _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res;
			}
			set
			{
				if (_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res != value)
				{
					_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res = value;
					NotifyPropertyChanged(StringTable.Get(41312));
				}
			}
		}

		public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE
		{
			get
			{
				return _BLOCKINT_VALUE_reg_BLOCKINT_VALUE;
			}
			set
			{
				if (_BLOCKINT_VALUE_reg_BLOCKINT_VALUE != value)
				{
					_BLOCKINT_VALUE_reg_BLOCKINT_VALUE = value;
					NotifyPropertyChanged(StringTable.Get(8946));
				}
			}
		}

		/// <summary>
		/// PROG_CNTR0 and PROG_CNTR1 hold the MSB and LSB halves as independent doubles, each with
		/// its own Max, Min and Res. No property here joins them into one counter value.
		/// </summary>
		public double PROG_CNTR0_reg_PROG_CNTR_MSB_Max
		{
			get
			{
				return _PROG_CNTR0_reg_PROG_CNTR_MSB_Max;
			}
			set
			{
				if (_PROG_CNTR0_reg_PROG_CNTR_MSB_Max != value)
				{
					_PROG_CNTR0_reg_PROG_CNTR_MSB_Max = value;
					NotifyPropertyChanged(StringTable.Get(41390));
				}
			}
		}

		public double PROG_CNTR0_reg_PROG_CNTR_MSB_Min
		{
			get
			{
				return _PROG_CNTR0_reg_PROG_CNTR_MSB_Min;
			}
			set
			{
				if (_PROG_CNTR0_reg_PROG_CNTR_MSB_Min != value)
				{
					_PROG_CNTR0_reg_PROG_CNTR_MSB_Min = value;
					NotifyPropertyChanged(StringTable.Get(41458));
				}
			}
		}

		public double PROG_CNTR0_reg_PROG_CNTR_MSB_Res
		{
			get
			{
				return _PROG_CNTR0_reg_PROG_CNTR_MSB_Res;
			}
			set
			{
				if (_PROG_CNTR0_reg_PROG_CNTR_MSB_Res != value)
				{
					_PROG_CNTR0_reg_PROG_CNTR_MSB_Res = value;
					NotifyPropertyChanged(StringTable.Get(41526));
				}
			}
		}

		/// <summary>
		/// Assigning the MSB leaves the LSB alone. Updating both takes two assignments, and a
		/// handler fired after the first sees the new MSB beside the old LSB.
		/// </summary>
		public double PROG_CNTR0_reg_PROG_CNTR_MSB
		{
			get
			{
				return _PROG_CNTR0_reg_PROG_CNTR_MSB;
			}
			set
			{
				if (_PROG_CNTR0_reg_PROG_CNTR_MSB != value)
				{
					_PROG_CNTR0_reg_PROG_CNTR_MSB = value;
					NotifyPropertyChanged(StringTable.Get(9016));
				}
			}
		}

		public double PROG_CNTR1_reg_PROG_CNTR_LSB_Max
		{
			get
			{
				return _PROG_CNTR1_reg_PROG_CNTR_LSB_Max;
			}
			set
			{
				if (_PROG_CNTR1_reg_PROG_CNTR_LSB_Max != value)
				{
					_PROG_CNTR1_reg_PROG_CNTR_LSB_Max = value;
					NotifyPropertyChanged(StringTable.Get(41594));
				}
			}
		}

		public double PROG_CNTR1_reg_PROG_CNTR_LSB_Min
		{
			get
			{
				return _PROG_CNTR1_reg_PROG_CNTR_LSB_Min;
			}
			set
			{
				if (_PROG_CNTR1_reg_PROG_CNTR_LSB_Min != value)
				{
					_PROG_CNTR1_reg_PROG_CNTR_LSB_Min = value;
					NotifyPropertyChanged(StringTable.Get(41662));
				}
			}
		}

		public double PROG_CNTR1_reg_PROG_CNTR_LSB_Res
		{
			get
			{
				return _PROG_CNTR1_reg_PROG_CNTR_LSB_Res;
			}
			set
			{
				if (_PROG_CNTR1_reg_PROG_CNTR_LSB_Res != value)
				{
					_PROG_CNTR1_reg_PROG_CNTR_LSB_Res = value;
					NotifyPropertyChanged(StringTable.Get(41730));
				}
			}
		}

		/// <summary>
		/// LSB half of the counter pair, notified on its own. Its order relative to the MSB
		/// assignment decides which mixed state handlers see between the two calls.
		/// </summary>
		public double PROG_CNTR1_reg_PROG_CNTR_LSB
		{
			get
			{
				return _PROG_CNTR1_reg_PROG_CNTR_LSB;
			}
			set
			{
				if (_PROG_CNTR1_reg_PROG_CNTR_LSB != value)
				{
					_PROG_CNTR1_reg_PROG_CNTR_LSB = value;
					NotifyPropertyChanged(StringTable.Get(9076));
				}
			}
		}

		/// <summary>
		/// Same flag-plus-text pattern, with entries 41798 and 28746. Setting this flag changes
		/// only the flag and its text; no counter property here is reset by it.
		/// </summary>
		public bool PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR
		{
			get
			{
				return _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR;
			}
			set
			{
				if (_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR != value)
				{
					_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR = value;
					NotifyPropertyChanged(StringTable.Get(9472));
					PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String = (_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR ? StringTable.Get(41798) : StringTable.Get(28746));
				}
			}
		}

		public string PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String
		{
			get
			{
				return _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String;
			}
			set
			{
				if (_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String != value)
				{
					_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String = value;
					NotifyPropertyChanged(StringTable.Get(41852));
				}
			}
		}

		/// <summary>
		/// PROG_CNTR_LENGTH0 and PROG_CNTR_LENGTH1 repeat the MSB/LSB split with four doubles per
		/// half. Nothing here relates them to the counter or to the maximum length.
		/// </summary>
		public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max
		{
			get
			{
				return _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max;
			}
			set
			{
				if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max != value)
				{
					_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max = value;
					NotifyPropertyChanged(StringTable.Get(41940));
				}
			}
		}

		public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min
		{
			get
			{
				return _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min;
			}
			set
			{
				if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min != value)
				{
					_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min = value;
					NotifyPropertyChanged(StringTable.Get(42026));
				}
			}
		}

		public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res
		{
			get
			{
				return _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res;
			}
			set
			{
				if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res != value)
				{
					_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res = value;
					NotifyPropertyChanged(StringTable.Get(42112));
				}
			}
		}

		/// <summary>
		/// MSB half of the length pair, stored and notified without reference to its bounds or to
		/// the LSB.
		/// </summary>
		public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB
		{
			get
			{
				return _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB;
			}
			set
			{
				if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB != value)
				{
					_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB = value;
					NotifyPropertyChanged(StringTable.Get(9136));
				}
			}
		}

		public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max
		{
			get
			{
				return _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max;
			}
			set
			{
				if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max != value)
				{
					_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max = value;
					NotifyPropertyChanged(StringTable.Get(42198));
				}
			}
		}

		public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min
		{
			get
			{
				return _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min;
			}
			set
			{
				if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min != value)
				{
					_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min = value;
					NotifyPropertyChanged(StringTable.Get(42284));
				}
			}
		}

		public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res
		{
			get
			{
				return _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res;
			}
			set
			{
				if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res != value)
				{
					_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res = value;
					NotifyPropertyChanged(StringTable.Get(42370));
				}
			}
		}

		/// <summary>
		/// LSB half of the length pair. As with the counter, the two halves can briefly disagree
		/// between separate assignments.
		/// </summary>
		public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB
		{
			get
			{
				return _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB;
			}
			set
			{
				if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB != value)
				{
					_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB = value;
					NotifyPropertyChanged(StringTable.Get(9214));
				}
			}
		}

		/// <summary>
		/// PROG_CNTR_MAXLENGTH follows the same MSB/LSB split. No code here compares the length
		/// halves against these maximum halves.
		/// </summary>
		public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max
		{
			get
			{
				return _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max;
			}
			set
			{
				if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max != value)
				{
					_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max = value;
					NotifyPropertyChanged(StringTable.Get(42456));
				}
			}
		}

		public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min
		{
			get
			{
				return _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min;
			}
			set
			{
				if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min != value)
				{
					_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min = value;
					NotifyPropertyChanged(StringTable.Get(42554));
				}
			}
		}

		public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res
		{
			get
			{
				return _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res;
			}
			set
			{
				if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res != value)
				{
					_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res = value;
					NotifyPropertyChanged(StringTable.Get(42652));
				}
			}
		}

		/// <summary>
		/// The maximum-length MSB is stored exactly as assigned; its _Min and _Max do not bound it.
		/// </summary>
		public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB
		{
			get
			{
				return _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB;
			}
			set
			{
				if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB != value)
				{
					_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB = value;
					NotifyPropertyChanged(StringTable.Get(9292));
				}
			}
		}

		/// <summary>
		/// Upper bound companion for the maximum-length LSB. Like every _Max here, it is only
		/// stored and notified.
		/// </summary>
		public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max
		{
			get
			{
				return _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max;
			}
			set
			{
				if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max != value)
				{
					_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max = value;
					NotifyPropertyChanged(StringTable.Get(42750));
				}
			}
		}

		/// <summary>
		/// Lower bound companion for the maximum-length LSB. It has no effect on any setter, so
		/// keeping values within range is left to whoever assigns them.
		/// </summary>
		public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min
		{
			get
			{
				return _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min;
			}
			set
			{
				if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min != value)
				{
					_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min = value;
					NotifyPropertyChanged(StringTable.Get(42848));
				}
			}
		}
	}
}
