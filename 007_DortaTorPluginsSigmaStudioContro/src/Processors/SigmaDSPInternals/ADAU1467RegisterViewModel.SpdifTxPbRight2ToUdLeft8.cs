/*
 * Holds a run of double-valued properties on the partial ADAU1467RegisterViewModel, grouped under
 * the SPDIF_TX_PB_RIGHT_n and SPDIF_TX_UD_LEFT_n prefixes, where most groups carry a value plus
 * Max, Min and Res companions. Each property reads and writes its own private field of the same
 * name with a leading underscore. Setters compare the incoming number to the stored one with exact
 * double inequality, store it only when it differs, and then call OnPropertyChanged with a name
 * fetched from StringTable.Get by a numeric id. Because the store comes first, code run by
 * OnPropertyChanged reads the new value through the getter. Setters never compare one property
 * with another, so a value, its Min and its Max are stored independently.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Min for group RIGHT_2: a plain double whose setter only compares, stores and notifies,
		/// with no check against SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT or its Res.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				// Returns the stored double by value, so a caller changing the number it got back
				// leaves the field untouched.
				return _SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				// The comparison is exact, with no tolerance: 0.1 + 0.2 differs from 0.3 in binary
				// floating point, so assigning one after the other stores the new number and
				// notifies. NaN never equals itself, so assigning NaN while NaN is stored still
				// passes this test and notifies again.
				if (_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					// The field is written before the notification so that code run by
					// OnPropertyChanged sees the updated number through the getter. Swapping these
					// two lines would hand that code the old value.
					_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min = value;
					// StringTable.Get turns the numeric id into the name string passed on. Each
					// property here uses its own id, so a setter copied to make a new property
					// needs a new id, or the change would be reported under the other property's
					// name.
					OnPropertyChanged(StringTable.Get(238380));
				}
			}
		}

		/// <summary>
		/// Res for RIGHT_2 is stored exactly as assigned, with no rounding and no sign check, so
		/// zero or a negative number is kept as given.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				// -0.0 and 0.0 compare equal, so replacing one with the other skips both the store
				// and the notification, and the field keeps its earlier sign of zero.
				if (_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(238474));
				}
			}
		}

		/// <summary>
		/// The value itself for RIGHT_2, held apart from its Min and Res. A number outside that
		/// range is stored as is, because nothing in this setter clamps.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				// Repeating the current value, for example setting 3.0 while 3.0 is stored, skips
				// this block, so repeated identical writes raise no notification.
				if (_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT = value;
					// Only this property's name goes out. The Min and Res of the same group are
					// not announced again when the value moves.
					OnPropertyChanged(StringTable.Get(186242));
				}
			}
		}

		/// <summary>
		/// Group RIGHT_3 is the first here with all four members, Max, Min, Res and the value.
		/// Groups RIGHT_3 through RIGHT_11 and UD_LEFT_0 through UD_LEFT_7 follow this same
		/// four-property layout.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				// Infinity compares equal to itself, so writing double.PositiveInfinity twice
				// notifies once, unlike NaN, which notifies on every write.
				if (_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(238568));
				}
			}
		}

		/// <summary>
		/// Min and Max are separate fields. Setting Min to 10 while Max holds 5 is accepted and
		/// stored, because no setter in this group compares the two.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(238662));
				}
			}
		}

		/// <summary>
		/// Res for RIGHT_3 follows the same compare, store, notify steps. A Res of zero is stored
		/// like any other number, since nothing here divides by it.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(238756));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_3. A change raises one call to OnPropertyChanged under this property's
		/// own name and touches no other field.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				// Because != works on the raw doubles, 1.0 followed by 1.0000000000000002 counts
				// as a change and notifies, even though the two print the same at default
				// precision.
				if (_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(186410));
				}
			}
		}

		/// <summary>
		/// Max for RIGHT_4. Lowering it below the value already stored in
		/// SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT leaves that value as it is.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(238850));
				}
			}
		}

		/// <summary>
		/// Min for RIGHT_4 is independent of its Max. Any order of writes to the two is accepted,
		/// and each write notifies only when its own field changes.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(238944));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(239038));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_4, stored without reference to the Res beside it, so a number that is
		/// not a whole multiple of Res is kept exactly.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(186578));
				}
			}
		}

		/// <summary>
		/// Group RIGHT_5 repeats the RIGHT_4 layout. Only the field names and the StringTable ids
		/// differ between groups.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(239132));
				}
			}
		}

		/// <summary>
		/// Setting Min for RIGHT_5 to the number already stored is a no-op: no field write and no
		/// OnPropertyChanged call.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(239226));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(239320));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_5. Sequences such as 2.0, 2.0, 4.0 produce two notifications, one for
		/// the first 2.0 if it differs from the stored number and one for 4.0.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(186746));
				}
			}
		}

		/// <summary>
		/// Max for RIGHT_6 follows the common pattern; double.MaxValue and double.MinValue are
		/// stored as given.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(239414));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(239508));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(239602));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_6, changed only through this setter. Writing to the underscore field
		/// directly would skip the notification.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(186914));
				}
			}
		}

		/// <summary>
		/// Group RIGHT_7, the same four-property layout as the groups before it.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(239696));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(239790));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(239884));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_7. The store happens before OnPropertyChanged, so a handler that assigns
		/// this property again sees the freshly stored number in the comparison and leaves it alone
		/// when the number is the same.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(187082));
				}
			}
		}

		/// <summary>
		/// Group RIGHT_8 opens with its Max, handled like the other Max setters here.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(239978));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(240072));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(240166));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_8, with the same exact inequality check, so NaN written twice produces
		/// two notifications.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(187250));
				}
			}
		}

		/// <summary>
		/// Group RIGHT_9 repeats the pattern; its Max, Min and Res never feed into the value setter
		/// below.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(240260));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(240354));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(240448));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_9 with its own StringTable id, kept separate from the ids of the RIGHT_8
		/// and RIGHT_10 value properties.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(187418));
				}
			}
		}

		/// <summary>
		/// Group RIGHT_10 uses two-digit numbering in its names; the setter logic matches the
		/// single-digit groups.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(240542));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(240638));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(240734));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_10. Assigning 0.0 over -0.0 or the reverse is treated as no change, as
		/// in every setter here.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(187588));
				}
			}
		}

		/// <summary>
		/// Group RIGHT_11 is the last PB_RIGHT group in these properties, with the same four
		/// members.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max != value)
				{
					_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max = value;
					OnPropertyChanged(StringTable.Get(240830));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min != value)
				{
					_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min = value;
					OnPropertyChanged(StringTable.Get(240926));
				}
			}
		}

		public double SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res != value)
				{
					_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res = value;
					OnPropertyChanged(StringTable.Get(241022));
				}
			}
		}

		/// <summary>
		/// Value for RIGHT_11. Its notification, like the others, carries only the name string from
		/// StringTable.Get and no old or new number.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT
		{
			get
			{
				return _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT;
			}
			set
			{
				if (_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT != value)
				{
					_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT = value;
					OnPropertyChanged(StringTable.Get(187760));
				}
			}
		}

		/// <summary>
		/// From here the properties switch to the UD_LEFT prefix, numbered from 0, with the same
		/// compare, store and notify setter steps.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(241118));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min != value)
				{
					_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min = value;
					OnPropertyChanged(StringTable.Get(241208));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res != value)
				{
					_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res = value;
					OnPropertyChanged(StringTable.Get(241298));
				}
			}
		}

		/// <summary>
		/// Value for UD_LEFT_0, stored independently of its Max, Min and Res. A value outside Min
		/// to Max is accepted unchanged.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT;
			}
			set
			{
				// Exact inequality again: only a bit-different double, or NaN, gets past this
				// test.
				if (_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT != value)
				{
					_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT = value;
					OnPropertyChanged(StringTable.Get(187848));
				}
			}
		}

		/// <summary>
		/// Group UD_LEFT_1, the same four-property layout as UD_LEFT_0.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(241388));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min != value)
				{
					_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min = value;
					OnPropertyChanged(StringTable.Get(241478));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res != value)
				{
					_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res = value;
					OnPropertyChanged(StringTable.Get(241568));
				}
			}
		}

		/// <summary>
		/// Value for UD_LEFT_1. An unchanged assignment returns without calling OnPropertyChanged
		/// or StringTable.Get.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT != value)
				{
					_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT = value;
					OnPropertyChanged(StringTable.Get(188016));
				}
			}
		}

		/// <summary>
		/// Group UD_LEFT_2 follows; its Max is stored without checking against its Min.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(241658));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min != value)
				{
					_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min = value;
					OnPropertyChanged(StringTable.Get(241748));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res != value)
				{
					_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res = value;
					OnPropertyChanged(StringTable.Get(241838));
				}
			}
		}

		/// <summary>
		/// Value for UD_LEFT_2, notified under its own StringTable id.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT != value)
				{
					_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT = value;
					OnPropertyChanged(StringTable.Get(188184));
				}
			}
		}

		/// <summary>
		/// Group UD_LEFT_3 repeats the pattern, with Max, Min and Res kept as plain stored numbers.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(241928));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min != value)
				{
					_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min = value;
					OnPropertyChanged(StringTable.Get(242018));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res != value)
				{
					_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res = value;
					OnPropertyChanged(StringTable.Get(242108));
				}
			}
		}

		/// <summary>
		/// Value for UD_LEFT_3. Writing the same finite number twice notifies at most once.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT != value)
				{
					_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT = value;
					OnPropertyChanged(StringTable.Get(188352));
				}
			}
		}

		/// <summary>
		/// Group UD_LEFT_4, the same layout. Negative Max or Min values are stored as given.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(242198));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min != value)
				{
					_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min = value;
					OnPropertyChanged(StringTable.Get(242288));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res != value)
				{
					_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res = value;
					OnPropertyChanged(StringTable.Get(242378));
				}
			}
		}

		/// <summary>
		/// Value for UD_LEFT_4. The field write comes before the call, so the getter already
		/// returns the new number during OnPropertyChanged.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT != value)
				{
					_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT = value;
					OnPropertyChanged(StringTable.Get(188520));
				}
			}
		}

		/// <summary>
		/// Group UD_LEFT_5 keeps the four-property layout.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(242468));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min != value)
				{
					_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min = value;
					OnPropertyChanged(StringTable.Get(242558));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res != value)
				{
					_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res = value;
					OnPropertyChanged(StringTable.Get(242648));
				}
			}
		}

		/// <summary>
		/// Value for UD_LEFT_5. Replacing 0.0 with -0.0 neither stores nor notifies.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT != value)
				{
					_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT = value;
					OnPropertyChanged(StringTable.Get(188688));
				}
			}
		}

		/// <summary>
		/// Group UD_LEFT_6 keeps the same compare, store and notify setters.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(242738));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min != value)
				{
					_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min = value;
					OnPropertyChanged(StringTable.Get(242828));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res != value)
				{
					_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res = value;
					OnPropertyChanged(StringTable.Get(242918));
				}
			}
		}

		/// <summary>
		/// Value for UD_LEFT_6, held apart from its Min and Max, with no clamping.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT != value)
				{
					_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT = value;
					OnPropertyChanged(StringTable.Get(188856));
				}
			}
		}

		/// <summary>
		/// Group UD_LEFT_7 is the last UD_LEFT group here with all four members.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(243008));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min != value)
				{
					_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min = value;
					OnPropertyChanged(StringTable.Get(243098));
				}
			}
		}

		public double SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res != value)
				{
					_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res = value;
					OnPropertyChanged(StringTable.Get(243188));
				}
			}
		}

		/// <summary>
		/// Value for UD_LEFT_7. NaN written repeatedly notifies on each write, because NaN != NaN
		/// is true.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT != value)
				{
					_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT = value;
					OnPropertyChanged(StringTable.Get(189024));
				}
			}
		}

		/// <summary>
		/// UD_LEFT_8 Max is the last property in these members and uses the same exact comparison
		/// before storing and notifying.
		/// </summary>
		public double SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max
		{
			get
			{
				return _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max;
			}
			set
			{
				if (_SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max != value)
				{
					_SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max = value;
					OnPropertyChanged(StringTable.Get(243278));
				}
			}
		}
	}
}
