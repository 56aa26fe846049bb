/*
 * Holds double-valued properties on the ADAU145X register view model, four per register field: a
 * _Max, a _Min, a _Res and a plain value property. They cover SPDIF_RX_UD_RIGHT indices 5 through
 * 11 and SPDIF_RX_VB_LEFT indices 0 through 10, 72 properties in all. Every getter returns its
 * backing field unchanged. Every setter writes the field and calls OnPropertyChanged with the
 * property's own name, but only when the new value differs from the stored one. No property reads
 * or writes another, so the four members of a group hold independent state and can be set in any
 * order.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
		/// <summary>
		/// First of the four properties for SPDIF_RX_UD_RIGHT_5. The setter stores the number as
		/// given and never checks it against _Min or the register value, so a _Max below _Min is
		/// accepted and kept.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get => _SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max;
			// The setter has one path: compare with the stored field, then either return or store
			// and notify. It touches no other member.
			set
			{
				// This guard drops redundant notifications: assigning 3.0 twice stores and
				// notifies once, and the second call returns without doing anything. The
				// comparison is on doubles, so NaN always passes it (NaN != NaN is true) and
				// notifies on every assignment. Assigning -0.0 over 0.0 fails it, because the two
				// compare equal, so the stored sign of zero stays as it was.
				if (_SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max != value)
				{
					// The field is written before OnPropertyChanged is called, so a handler that
					// reads the property back during the notification sees the new value rather
					// than the old one.
					_SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max = value;
					// This string literal is the only thing that ties the notification to the
					// property. Nothing derives it from the member, so renaming the property means
					// changing this literal by hand to the same spelling.
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		/// <summary>
		/// _Min is stored on its own, and nothing swaps or reorders it against _Max when it is set
		/// above _Max. Code that uses both has to handle an inverted pair itself.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get => _SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min != value)
				{
					_SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		/// <summary>
		/// _Res is kept as a raw double. These accessors never use it to round or adjust the value
		/// property of the same register.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get => _SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res != value)
				{
					_SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// The value property for index 5 is not clamped to _Min or _Max and not adjusted by _Res.
		/// With _Max at 255, assigning 300 stores and notifies 300 exactly as given.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT
		{
			get => _SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT != value)
				{
					_SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The SPDIF_RX_UD_RIGHT_6 group uses the same four properties and the same guard, store
		/// and notify setter as index 5. Each setter notifies only under its own name, so changing
		/// _Max here raises nothing for the value property.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get => _SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max != value)
				{
					_SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get => _SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min != value)
				{
					_SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get => _SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res != value)
				{
					_SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT
		{
			get => _SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT != value)
				{
					_SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_UD_RIGHT_7 group, a setter given a value equal to the stored one returns
		/// with no effect. Re-applying an unchanged set of values therefore produces no
		/// notifications at all.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get => _SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max != value)
				{
					_SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get => _SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min != value)
				{
					_SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get => _SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res != value)
				{
					_SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT
		{
			get => _SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT != value)
				{
					_SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_UD_RIGHT_8 group, the get accessors are plain field reads with no
		/// computation. Reading any of these four properties has no side effects and can be
		/// repeated freely.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get => _SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max != value)
				{
					_SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get => _SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min != value)
				{
					_SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get => _SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res != value)
				{
					_SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT
		{
			get => _SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT != value)
				{
					_SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_UD_RIGHT_9 group, updating several members in a row gives one
		/// OnPropertyChanged call per member that actually changed, in the order the setters run.
		/// Nothing batches them into a single notification.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get => _SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max != value)
				{
					_SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get => _SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min != value)
				{
					_SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get => _SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res != value)
				{
					_SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT
		{
			get => _SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT != value)
				{
					_SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_UD_RIGHT_10 group, the comparison is exact with no tolerance. Going from
		/// 0.1 + 0.2 to 0.3 counts as a change because the two doubles differ in their last bits,
		/// so it stores and notifies.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get => _SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max != value)
				{
					_SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get => _SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min != value)
				{
					_SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get => _SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res != value)
				{
					_SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT
		{
			get => _SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT != value)
				{
					_SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The SPDIF_RX_UD_RIGHT_11 group is the last SPDIF_RX_UD_RIGHT index here. The properties
		/// after it switch to SPDIF_RX_VB_LEFT and keep the same accessor pattern.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get => _SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max != value)
				{
					_SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get => _SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min != value)
				{
					_SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get => _SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res != value)
				{
					_SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT
		{
			get => _SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT;
			set
			{
				if (_SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT != value)
				{
					_SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT = value;
					OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// SPDIF_RX_VB_LEFT indexing starts at 0, while the SPDIF_RX_UD_RIGHT block above starts at
		/// 5. Index 0 still has all four properties, like every other index.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_VB_LEFT_1 group, infinities are stored like any other double. Setting
		/// positive infinity twice notifies only once, because infinity compares equal to itself,
		/// unlike NaN.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_VB_LEFT_2 group, each property name joins the register identifier, a
		/// _reg_ segment and the field identifier, plus an optional suffix. The notification
		/// literal repeats that full name verbatim.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_VB_LEFT_3 group, the guard compares against whatever the field currently
		/// holds, including its starting value. Assigning that same starting value therefore stores
		/// and notifies nothing.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_VB_LEFT_4 group, _Min, _Max and _Res each notify under their own names.
		/// A listener that watches only the value property's name is not told when those three
		/// change.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_VB_LEFT_5 group, setters accept any double, including negatives, NaN and
		/// infinities, with no range check before storing. Any limits must be applied by whoever
		/// assigns them.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_VB_LEFT_6 group, a handler called from OnPropertyChanged may assign the
		/// same value back to this property. That assignment stops at the guard, so the round trip
		/// does not recurse.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// A worked case for the SPDIF_RX_VB_LEFT_7 value property: with 4 stored, assigning 4
		/// stores and notifies nothing. Assigning 5 then sets the field to 5 and passes the
		/// property's name to OnPropertyChanged once.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// In the SPDIF_RX_VB_LEFT_8 group, the double type cannot hold integers above 2^53
		/// exactly. For example, 9007199254740993 is stored as 9007199254740992.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// The SPDIF_RX_VB_LEFT_9 accessors refer to nothing but their own backing fields and
		/// OnPropertyChanged. Setting them changes only view-model state and raises its
		/// notifications.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}

		/// <summary>
		/// SPDIF_RX_VB_LEFT_10 is the final index here. Adding another index means adding four
		/// properties with matching backing fields, each setter passing a literal spelled exactly
		/// like its property.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max
		{
			get => _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max;
			set
			{
				if (_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max != value)
				{
					_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min
		{
			get => _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min;
			set
			{
				if (_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min != value)
				{
					_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res
		{
			get => _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res;
			set
			{
				if (_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res != value)
				{
					_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// The SPDIF_RX_VB_LEFT_10 value property follows the same rules as the others. It stores
		/// any double that differs from the current field, notifies once under its own name, and
		/// ignores the _Min, _Max and _Res just above it.
		/// </summary>
		public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT
		{
			get => _SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT;
			set
			{
				if (_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT != value)
				{
					_SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT = value;
					OnPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT");
				}
			}
		}
	}
}
