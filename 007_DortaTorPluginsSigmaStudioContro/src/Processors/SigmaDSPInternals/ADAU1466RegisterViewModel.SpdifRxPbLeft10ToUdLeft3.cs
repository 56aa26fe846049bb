/*
 * Exposes register values as bindable double properties for groups SPDIF_RX_PB_LEFT 10 and 11,
 * SPDIF_RX_PB_RIGHT 0 through 11 and SPDIF_RX_UD_LEFT 0 through 3. Each group has four properties:
 * a value plus Max, Min and Res companions. Every getter returns a private field. Every setter
 * writes that field and then calls NotifyPropertyChanged with its own property name, but only when
 * the value actually changes. No property reads or writes another, so the members of a group can
 * be set in any order. Warning 1591, for missing XML doc comments on public members, is switched
 * off for this file and switched back on after it.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	#pragma warning disable 1591

	public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
	{
#region SPDIF_RX_PB_LEFT_10 support
	/// <summary>
	/// Upper bound of the SPDIF_RX_PB_LEFT_10 group. It is stored as given and is never checked
	/// against Min or against the value, so a listener that cares about consistency must check the
	/// three itself.
	/// </summary>
	public double SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max
	{
		// The getter does no conversion or range check, so a binding reads exactly the last double
		// that passed the setter's equality guard.
		get { return _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max; }
		set
		{
			// Uses exact floating-point inequality. Assigning the current value again is a no-op
			// with no event, so a two-way binding that writes back what it just read does not
			// raise a second change. Note that -0.0 and 0.0 compare equal: with the field at 0.0,
			// assigning -0.0 leaves the stored 0.0 untouched.
			if (_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max != value)
			{
				// The field is written before the notification below, so any handler that reads
				// this property while handling the event sees the new value, not the old one.
				_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max = value;
				// The string must match the property name exactly. If the property is renamed
				// without updating this literal, listeners keyed on the name stop receiving
				// updates, and nothing in this setter would detect the mismatch.
				NotifyPropertyChanged("SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max");
			}
		}
	}
	/// <summary>
	/// Lower bound for the SPDIF_RX_PB_LEFT_10 value. Like Max, it is accepted without comparison,
	/// so Min may exceed Max, for example Min 5 with Max 1, and both are stored and announced.
	/// </summary>
	public double SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min
	{
		get { return _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min; }
		set
		{
			if (_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min != value)
			{
				_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min");
			}
		}
	}
	/// <summary>
	/// Res is kept as a plain double with no check for zero, negative or non-finite input. Code
	/// that divides by it or steps by it has to guard those cases itself.
	/// </summary>
	public double SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res
	{
		get { return _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res; }
		set
		{
			if (_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res != value)
			{
				_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// The register value itself. It is not clamped to Min or Max: with Min 0 and Max 1, assigning
	/// 5 stores 5 and raises a change for this name only.
	/// </summary>
	public double SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT
	{
		get { return _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT; }
		set
		{
			// A NaN never equals itself, so assigning NaN passes this test every time. A field
			// already holding NaN is rewritten and notified again on each such assignment.
			// Positive infinity, by contrast, equals itself, so a repeated infinity is ignored.
			if (_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT != value)
			{
				_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_LEFT_11 support
	/// <summary>
	/// The SPDIF_RX_PB_LEFT_11 group has the same shape as group 10 but uses its own fields.
	/// Changing one group never raises events for the other.
	/// </summary>
	public double SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max
	{
		get { return _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max; }
		set
		{
			// The comparison is exact. If the field holds 0.3 and 0.1 + 0.2 is assigned, the sum
			// is 0.30000000000000004, so the test passes, that value is stored and an event is
			// raised.
			if (_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max != value)
			{
				_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max = value;
				// Only this property's name is announced. A view bound to the value or to Min of
				// the same group is not told that Max moved, so it must listen for this name as
				// well if it depends on the bound.
				NotifyPropertyChanged("SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min
	{
		get { return _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min; }
		set
		{
			if (_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min != value)
			{
				_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res
	{
		get { return _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res; }
		set
		{
			if (_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res != value)
			{
				_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// The value property of group 11. As in every group here, it is independent of its Max, Min
	/// and Res companions.
	/// </summary>
	public double SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT
	{
		get { return _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT; }
		set
		{
			if (_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT != value)
			{
				_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_0 support
	/// <summary>
	/// The SPDIF_RX_PB_RIGHT groups, numbered 0 through 11, mirror the left groups above. Each
	/// group again holds four independent doubles with change-guarded setters.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			// If the same number is assigned twice in a row, the first assignment stores it and
			// notifies, and the second stops here with no side effect.
			if (_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max = value;
				// Nothing follows this call in the setter. If a listener assigns this property
				// again while handling the event, that nested assignment is the value left in the
				// field afterwards.
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	/// <summary>
	/// Res for right group 0. Its changes are announced under this exact name only, never under the
	/// group's value name.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// Setting this value does not update or re-validate Min, Max or Res. Keeping the four
	/// consistent is the caller's responsibility.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_1 support
	/// <summary>
	/// Bounds for right group 1. A caller that sets Min, then Max, then the value raises three
	/// separate notifications, one per changed property.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	/// <summary>
	/// When Min is set to the value it already holds, no event is raised. A caller that resets a
	/// whole group to unchanged numbers therefore produces no events at all.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 1. Its field is touched only when the new double differs from the
	/// stored one.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_2 support
	/// <summary>
	/// The group 2 members share one per-group naming scheme: the field is the property name with
	/// an underscore prefix, and the announced string is the property name itself.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	/// <summary>
	/// Res for group 2 accepts any double, including values that would not make sense as a step,
	/// such as negative numbers.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 2, stored unclamped and announced by name.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_3 support
	/// <summary>
	/// The group 3 bounds, like every other pair here, have no ordering rule between Min and Max.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 3. The setter runs the compare, then the store, then the notify,
	/// and nothing else.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_4 support
	/// <summary>
	/// The group 4 upper bound is independent of groups 3 and 5, even though all of them share one
	/// NotifyPropertyChanged path.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 4. Assigning a value outside Min and Max is accepted silently.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_5 support
	/// <summary>
	/// The group 5 bounds follow the same compare, store and notify sequence as every property in
	/// this file.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 5. A NaN assignment is stored and announced every time, because NaN
	/// never compares equal.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_6 support
	/// <summary>
	/// The group 6 upper bound. Its change event names only this property.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 6. Writing the same value again is ignored, so there is no event
	/// storm from repeated identical writes.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_7 support
	/// <summary>
	/// The group 7 bounds are stored exactly as given. No rounding to Res is applied.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 7. It is not snapped to a multiple of Res: with Res 0.5, assigning
	/// 0.3 stores 0.3.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_8 support
	/// <summary>
	/// The group 8 bounds, independent of the group 8 value.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 8. The field is written before the event is raised, as in every
	/// setter here.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_9 support
	/// <summary>
	/// The group 9 upper bound. Any double is accepted, including infinities.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 9. A notification follows each actual change and nothing else.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_10 support
	/// <summary>
	/// The group 10 bounds. The literal passed to NotifyPropertyChanged must be kept in step with
	/// this property's name.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 10. It is not clamped, rounded or validated.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_PB_RIGHT_11 support
	/// <summary>
	/// Group 11 is the last right group shown here. Its four members behave exactly like those of
	/// the earlier groups.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max
	{
		get { return _SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max != value)
			{
				_SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min
	{
		get { return _SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min != value)
			{
				_SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min");
			}
		}
	}
	public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res
	{
		get { return _SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res != value)
			{
				_SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The value of right group 11. Its events are raised only on a real change of the stored
	/// double.
	/// </summary>
	public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT
	{
		get { return _SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT; }
		set
		{
			if (_SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT != value)
			{
				_SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT = value;
				NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT");
			}
		}
	}
#endregion
#region SPDIF_RX_UD_LEFT_0 support
	/// <summary>
	/// The SPDIF_RX_UD_LEFT groups, numbered 0 through 3, use the same four-property layout with
	/// their own fields and names.
	/// </summary>
	public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max
	{
		get { return _SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max != value)
			{
				_SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max");
			}
		}
	}
	public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min
	{
		get { return _SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min != value)
			{
				_SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min");
			}
		}
	}
	public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res
	{
		get { return _SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res != value)
			{
				_SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// The value of UD_LEFT group 0. Setting it leaves Min, Max and Res unchanged and announces
	/// only this name.
	/// </summary>
	public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT
	{
		get { return _SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT != value)
			{
				_SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT");
			}
		}
	}
#endregion
#region SPDIF_RX_UD_LEFT_1 support
	/// <summary>
	/// The group 1 bounds. A Min above Max is accepted.
	/// </summary>
	public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max
	{
		get { return _SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max != value)
			{
				_SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max");
			}
		}
	}
	public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min
	{
		get { return _SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min != value)
			{
				_SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min");
			}
		}
	}
	public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res
	{
		get { return _SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res != value)
			{
				_SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// The value of UD_LEFT group 1, stored exactly as assigned.
	/// </summary>
	public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT
	{
		get { return _SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT != value)
			{
				_SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT");
			}
		}
	}
#endregion
#region SPDIF_RX_UD_LEFT_2 support
	/// <summary>
	/// The group 2 upper bound, announced under this exact string.
	/// </summary>
	public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max
	{
		get { return _SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max != value)
			{
				_SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max");
			}
		}
	}
	public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min
	{
		get { return _SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min != value)
			{
				_SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min");
			}
		}
	}
	public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res
	{
		get { return _SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res != value)
			{
				_SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// The value of UD_LEFT group 2. As everywhere in this file, -0.0 assigned over 0.0 causes no
	/// change.
	/// </summary>
	public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT
	{
		get { return _SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT != value)
			{
				_SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT");
			}
		}
	}
#endregion
#region SPDIF_RX_UD_LEFT_3 support
	/// <summary>
	/// The group 3 bounds are the final members in this block. They are independent of all the
	/// groups above.
	/// </summary>
	public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max
	{
		get { return _SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max != value)
			{
				_SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max");
			}
		}
	}
	public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min
	{
		get { return _SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min != value)
			{
				_SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min");
			}
		}
	}
	public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res
	{
		get { return _SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res != value)
			{
				_SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// The value of UD_LEFT group 3. It follows the same guarded store-then-notify sequence as
	/// every other setter in this file.
	/// </summary>
	public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT
	{
		get { return _SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT; }
		set
		{
			if (_SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT != value)
			{
				_SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT = value;
				NotifyPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT");
			}
		}
	}
#endregion
}
}
#pragma warning restore 1591
