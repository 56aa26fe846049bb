/*
 * Exposes, for each numbered LEFT and RIGHT SPDIF_RX_UD register field covered here, four double
 * properties on the view model: the value itself plus Max, Min and Res companions. Every setter
 * follows one pattern. It compares the incoming number with the stored one using !=, stores it
 * only when they differ, then calls OnPropertyChanged with the property's exact name so
 * INotifyPropertyChanged listeners can refresh. Each property reads and writes only its own
 * underscore-suffixed field, and no setter checks a value against its Min, Max or Res companions,
 * so any range rule is left to the code that reads them together.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Upper companion of SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT, held as a plain stored
		/// double. The value setter below never reads it, so any bound it describes only applies
		/// where other code compares the two.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				// The getter returns the stored field with no computation, so reading any of these
				// properties has no side effect and raises no notification.
				return this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_;
			}
			set
			{
				// Exact double comparison decides whether anything happens. If 2.0 is stored and
				// 2.0 is assigned, the test is false and nothing is stored or raised. Assigning
				// 2.5 stores it and raises one notification. Since 0.0 == -0.0 in C#, assigning
				// -0.0 over 0.0 raises nothing and keeps the old field value.
				if (this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_ != value)
				{
					// The field is written before OnPropertyChanged runs, so a handler that reads
					// the property back during the callback already sees the new number. Swapping
					// these two lines would hand listeners the stale value.
					this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_ = value;
					// The string must match the property name exactly, without the field's
					// trailing underscore. A mistyped name still compiles, but listeners filtering
					// on PropertyName would then miss this change.
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}

		/// <summary>
		/// Lower companion of the LEFT_4 value. Nothing here keeps Min at or below Max: assigning
		/// Min = 5 while Max holds 3 is accepted and each raises its own notification.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_;
			}
			set
			{
				// double.NaN never equals itself, so NaN != NaN is true. If NaN is already stored,
				// every further NaN assignment passes this test, re-stores NaN and raises a
				// notification each time, unlike any ordinary number.
				if (this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_ != value)
				{
					this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}

		/// <summary>
		/// The Res companion is another independent stored double. No setter here rounds or snaps
		/// the value property to it, so a value such as 0.3 stays 0.3 whatever Res holds.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_ != value)
				{
					this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// The register value itself. Its setter does not clamp. If Max holds 10 and 12 is
		/// assigned, 12 is stored and reported unchanged.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_;
			}
			set
			{
				// If a listener answers the notification by writing the same number back, this
				// guard makes that second write a no-op. The exchange therefore ends after one
				// notification instead of repeating.
				if (this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_ != value)
				{
					this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}

		/// <summary>
		/// LEFT_5 repeats the LEFT_4 shape. The index appears both in the property name and in the
		/// notification string, so every occurrence within a group must carry the same index.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_ != value)
				{
					this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_ = value;
					// If this string named LEFT_4 instead of LEFT_5, listeners of the LEFT_4 Max
					// property would refresh while observers of this property saw nothing. Each
					// group's strings carry their own index.
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_ != value)
				{
					this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_ != value)
				{
					this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// Exact comparison treats arithmetic noise as a change. Assigning 0.1 + 0.2, which is
		/// 0.30000000000000004, over a stored 0.3 counts as different, so the field is overwritten
		/// and a notification is raised.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_ != value)
				{
					this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}

		/// <summary>
		/// A change to any companion raises only that companion's own name. Observers of the LEFT_6
		/// value property are not told when Max, Min or Res move.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_ != value)
				{
					this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_ != value)
				{
					this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}

		/// <summary>
		/// Setting Res to 0 is accepted like any other number. No division or other use of Res
		/// takes place in these accessors.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_ != value)
				{
					this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// Positive infinity equals itself. After double.PositiveInfinity is stored, assigning it
		/// again raises nothing, so it behaves like an ordinary number for the guard, unlike NaN.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_ != value)
				{
					this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}

		/// <summary>
		/// LEFT_7 companions follow the same rules. Max, Min and Res can be set in any order, and
		/// none of them reads, resets or notifies about the others.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_ != value)
				{
					this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_ != value)
				{
					this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_ != value)
				{
					this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// The getter and setter use the same LEFT_7 field. A value assigned here is exactly what
		/// the getter returns next, with no conversion or clamping between them.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_ != value)
				{
					this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}

		/// <summary>
		/// The LEFT_8 group keeps the pattern: a stored double for each of Max, Min, Res and the
		/// value, each with its own notification name.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_ != value)
				{
					this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_ != value)
				{
					this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_ != value)
				{
					this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// If the LEFT_8 field still holds 0.0, assigning 0.0 changes nothing and raises no
		/// notification. Only a different number makes listeners hear about this property.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_ != value)
				{
					this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}

		/// <summary>
		/// LEFT_9 starts another independent set of four. Its fields are separate from those of
		/// LEFT_8 and LEFT_10, so updating one index never touches another.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_ != value)
				{
					this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_ != value)
				{
					this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_ != value)
				{
					this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// The value setter stores whatever double it receives, including negatives. -1 is kept and
		/// reported even if Min holds 0.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_ != value)
				{
					this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}

		/// <summary>
		/// LEFT_10 uses a two-digit index. The whole name, including both digits, must match in the
		/// notification string, or listeners for it are never notified.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_ != value)
				{
					this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_ != value)
				{
					this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_ != value)
				{
					this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// The getter reads only the LEFT_10 field. Reading the Max, Min or Res properties first is
		/// not required, and reading them has no effect on this one.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_ != value)
				{
					this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}

		/// <summary>
		/// LEFT_11 is the highest LEFT index handled here. Its four properties behave exactly like
		/// those of the lower indices.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_ != value)
				{
					this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_ != value)
				{
					this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_ != value)
				{
					this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res");
				}
			}
		}

		/// <summary>
		/// A write to the last LEFT value property still raises only its own name. Nothing here
		/// raises a combined or empty-name notification for the whole view model.
		/// </summary>
		public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT
		{
			get
			{
				return this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_ != value)
				{
					this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT");
				}
			}
		}

		/// <summary>
		/// The RIGHT properties start again at index 0 and use their own fields and notification
		/// names. LEFT_n and RIGHT_n never share state, even at equal indices.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// The RIGHT_0 value is stored without any check against the RIGHT_0 Max, Min or Res
		/// companions, just as on the LEFT side.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The RIGHT_1 companions carry the RIGHT prefix in both the property name and the string.
		/// Reusing a LEFT string here would notify the wrong property.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// The guard-then-store-then-notify order holds here too. A repeated assignment of the same
		/// RIGHT_1 value is silent, and a new value is visible to handlers before they run.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The RIGHT_2 group follows the same four-property layout, with each companion independent
		/// of the others.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// Assigning NaN to the RIGHT_2 value raises a notification even when NaN is already
		/// stored, because NaN compares unequal to itself.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The RIGHT_3 companions accept any double, including infinities and NaN. No range or sign
		/// rule applies to them in these setters.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// The RIGHT_3 value follows the same rule as every other value property here: it is stored
		/// when it differs from the field, then its name is reported.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// RIGHT_4 begins a group identical in shape to LEFT_4 but backed by separate fields.
		/// Changing LEFT_4 never notifies RIGHT_4 listeners.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// Assigning -0.0 to the RIGHT_4 value when it holds 0.0 raises nothing, because the two
		/// compare equal. The field keeps its earlier zero.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The RIGHT_5 companions are plain stored doubles, and their setters do not cross-check
		/// one another.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// The RIGHT_5 value getter returns the field as last stored, so it reflects only the most
		/// recent assignment that passed the inequality check.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The RIGHT_6 group follows the same rules. Each of its four setters raises at most one
		/// notification per assignment.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// When the RIGHT_6 value changes, only "SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT" is
		/// reported. Its Max, Min and Res companions stay as they were.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The RIGHT_7 group starts here, with the index 7 repeated in each property name and
		/// string.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// The RIGHT_7 value setter does no clamping. If Min holds 1 and 0.5 is assigned, 0.5 is
		/// stored and announced.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// The RIGHT_8 companions can be assigned in any order. Because each raises only its own
		/// name, a listener needing consistent Max and Min sees two separate notifications.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// For the RIGHT_8 value, 0.1 + 0.2 over a stored 0.3 counts as a change because of exact
		/// double comparison. Equal bit-for-bit results stay silent.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}

		/// <summary>
		/// RIGHT_9 is the highest RIGHT index handled here and keeps the same four-property form.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min");
				}
			}
		}

		public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res_ = value;
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res");
				}
			}
		}

		/// <summary>
		/// The last value property repeats the common pattern: it reads its own field, writes only
		/// when the number differs, and reports its own exact name.
		/// </summary>
		public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT
		{
			get
			{
				return this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_;
			}
			set
			{
				if (this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_ != value)
				{
					this.SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_ = value;
					// This string must stay identical to the property name above. Listeners that
					// match "SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT" would otherwise never
					// learn of the change.
					this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT");
				}
			}
		}
	}
}
