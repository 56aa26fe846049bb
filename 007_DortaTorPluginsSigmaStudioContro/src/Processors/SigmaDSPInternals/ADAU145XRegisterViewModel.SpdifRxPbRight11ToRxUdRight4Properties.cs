/*
 * Holds a block of double-valued view-model properties for the INotifyPropertyChanged partial
 * class. There are eighteen register groups: SPDIF_RX_PB_RIGHT_11, SPDIF_RX_UD_LEFT_0 to 11 and
 * SPDIF_RX_UD_RIGHT_0 to 4. Each group has four properties: the value itself plus Max, Min and Res
 * companions. Every property reads and writes its own field with the _m1 suffix. No property reads
 * or writes another's field. A setter does its work only when the incoming double differs from the
 * stored one. It then stores the value and passes the property's own name to OnPropertyChanged. No
 * setter here clamps, rounds or checks a value against its Min, Max or Res companions.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// First of the four members for SPDIF_RX_PB_RIGHT_11. Its Max, Min and Res companions
		/// follow directly below, and every later group repeats this value, Max, Min, Res order.
		/// </summary>
		public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT
		{
			get
			{
				// The getter returns the backing field exactly as last stored. No scaling,
				// rounding or conversion happens on the way out, so a reader gets the same double
				// a caller last set.
				return SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_m1;
			}
			set
			{
				// Uses the plain double != test. A value equal to the stored one skips both the
				// store and the notification. For example, 0.0 and -0.0 compare equal, so
				// switching between them leaves the field untouched and raises nothing.
				if (SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_m1 != value)
				{
					// The field is written before OnPropertyChanged is called. A handler that
					// reads the getter during the notification therefore sees the new value.
					// Swapping these two lines would hand listeners the old one.
					SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_m1 = value;
					// The name is passed as a hard-coded string, and nothing checks it against the
					// property. Renaming the property without editing this literal makes the call
					// carry a name that no longer matches any property.
					OnPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT");
				}
			}
		}
		/// <summary>
		/// Max is stored on its own. Setting it changes neither the main value nor Min, and the
		/// main setter never reads Max, so a stored value above Max stays as it is.
		/// </summary>
		public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max
		{
			get
			{
				return SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max_m1;
			}
			set
			{
				// Because NaN != NaN is true in C#, assigning NaN when NaN is already stored still
				// passes this guard. Each such assignment stores it again and calls
				// OnPropertyChanged again.
				if (SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max_m1 != value)
				{
					SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max");
				}
			}
		}
		/// <summary>
		/// Min is independent of Max. Nothing here stops Min being set above Max, for example Min
		/// 10 with Max 5, and both values are kept exactly as assigned.
		/// </summary>
		public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min
		{
			get
			{
				return SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min_m1;
			}
			set
			{
				// Same equality guard as the other setters. An unchanged Min produces no
				// notification, so writing the same Min repeatedly costs no handler calls.
				if (SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min_m1 != value)
				{
					SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min");
				}
			}
		}
		/// <summary>
		/// Res is stored as given; zero or negative values are accepted. No code in this block
		/// divides by it or snaps the main value to multiples of it.
		/// </summary>
		public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res
		{
			get
			{
				return SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res_m1;
			}
			set
			{
				// If a handler answering a change writes the same Res back, this guard sees equal
				// values and returns without a second notification. That ends the write-back
				// instead of letting it repeat.
				if (SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res_m1 != value)
				{
					SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res");
				}
			}
		}
		/// <summary>
		/// Opens the twelve SPDIF_RX_UD_LEFT groups, numbered 0 through 11 in order. Each group has
		/// the same four members and follows the same setter pattern, differing only in the field
		/// and name literal it uses.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				// Returns the stored field. Before any assignment this is the field's initial
				// value, which for an unassigned double is 0.0.
				return SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					// Stores the new value ahead of the notification, so bound readers see the
					// updated number when the call runs.
					SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_m1 = value;
					// The literal carries no _Max, _Min or _Res suffix. Listeners keyed on this
					// exact text react only to the main value of group 0, not to its companions.
					OnPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		/// <summary>
		/// Bounds for group 0 are kept separately from those of group 1 and every other index.
		/// Changing one group's Max never touches another's.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		/// <summary>
		/// A Min of, say, -1.5 is kept exactly. No rounding is applied before the comparison or the
		/// store.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		/// <summary>
		/// Res for group 0 follows the same compare, store, notify order as the other three members
		/// of the group.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 1 mirrors group 0 member for member. Only the _1_ in the field name and the
		/// literal tells them apart, so a copy edit must change both together.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_m1 = value;
					// Each group's literals differ only by the index digits. Passing a
					// neighbouring group's name here would notify the wrong property while this
					// one changes silently.
					OnPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		/// <summary>
		/// Min and Max for this group are not compared with each other at assignment time. Their
		/// order is whatever the caller provides.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 2 starts here. The value getter performs no range check against the Min and Max
		/// members just below it.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				// With the value at 3.0, setting 3.0 again does nothing. Setting 3.25 stores 3.25
				// and calls OnPropertyChanged once.
				if (SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		/// <summary>
		/// Res for group 2 is a plain stored double with change notification and no further effect
		/// inside this block.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 3 follows the same layout. Its four fields are read and written only by their
		/// matching properties here.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				// Only exact double equality is tested, with no tolerance. Max values 1.0 and
				// 1.0000000001 count as different, so the second assignment stores and notifies.
				if (SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 4 begins. As with every group, assigning the value leaves Min, Max and Res
		/// unchanged.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_m1 = value;
					// The name string must stay identical to the property name above, including
					// the index 4 and the trailing SPDIF_RX_UD_LEFT.
					OnPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 5. Because each setter is self-contained, members of different groups can be set
		/// in any order with no dependency between them.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				// An assignment that differs only in sign from zero, 0.0 against -0.0, is treated
				// as no change here as well.
				if (SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 6 starts the second half of the LEFT run. The pattern and its edge cases match
		/// groups 0 to 5.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 7. Its getter returns only its own field and never reads a sibling index.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 8 value, with Max, Min and Res for the same index immediately after it.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		/// <summary>
		/// Res for group 8. Any double, including infinity, is stored without checks.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 9 follows the identical compare, store and notify pattern.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 10. Two-digit indices such as 10 and 11 appear in both the field names and the
		/// literals, so a rename must cover every occurrence.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Group 11 is the last of the LEFT run. The RIGHT groups that follow restart numbering at
		/// 0.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_m1 != value)
				{
					SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_m1 != value)
				{
					SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_m1 != value)
				{
					SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_m1 != value)
				{
					SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}
		/// <summary>
		/// Opens the SPDIF_RX_UD_RIGHT groups, indices 0 through 4 in this block. Each has the same
		/// four members as the LEFT groups, with RIGHT in both the field names and the literals.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_m1 = value;
					// The literal names the RIGHT property. A copy from the LEFT run that keeps
					// LEFT in the string would notify the left-channel property instead.
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}
		/// <summary>
		/// RIGHT group 1. Its fields are separate from LEFT group 1, so equal indices on the two
		/// sides share no state.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}
		/// <summary>
		/// RIGHT group 2 uses the same compare, store and notify order as every other group.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_m1;
			}
			set
			{
				// Repeated equal Res values are absorbed by this guard, so only real changes reach
				// OnPropertyChanged.
				if (SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}
		/// <summary>
		/// RIGHT group 3. Bounds and resolution are held next to the value but are not applied to
		/// it.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}
		/// <summary>
		/// RIGHT group 4 is the final group in this block, with its four members completing the
		/// set.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min_m1;
			}
			set
			{
				// Min for the last group follows the same exact-equality rule: only a different
				// double stores and notifies.
				if (SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min_m1 = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}
		public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res_m1;
			}
			set
			{
				if (SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res_m1 != value)
				{
					SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res_m1 = value;
					// Last notification in the block. Like the others, it fires only after the Res
					// field already holds the new value.
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}
	}
}
