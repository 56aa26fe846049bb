/*
 * Exposes twenty-five boolean flags, whose names place them under mask registers MASK1 to MASK4,
 * each paired with a string property that holds text chosen from the flag's state. When a flag is
 * assigned a value that differs from its backing field, the setter stores it and calls
 * NotifyPropertyChanged with a value returned by
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I. It then assigns the companion string through
 * that string's own setter, which calls NotifyPropertyChanged again only if the text differs.
 * Assigning an unchanged value does nothing. The string properties are also publicly settable, and
 * writing one never touches its flag, so the text and the flag can disagree until the flag next
 * changes.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// The getter returns the backing field directly and all side effects live in the setter,
		/// so code that writes the field instead of this property skips both notifications and
		/// leaves the text stale.
		/// </summary>
		public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK;
			}
			set
			{
				// The equality guard makes repeated writes of the same state cost nothing: no
				// notification is raised and the companion string is not reassigned.
				if (this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK != value)
				{
					this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK = value;
					// The flag's notification is raised before the string is updated, so a handler
					// that runs inside this call still reads the previous text from the _String
					// property.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264320));
					// A false flag selects argument 257216 and a true flag selects 264416. Going
					// through the _String setter rather than its field lets that setter's own
					// guard decide whether a second notification fires.
					this.PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String = ((!this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257216) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264416));
				}
			}
		}

		/// <summary>
		/// Text companion of the SUBBANK2 flag above. Until that flag first changes, the getter
		/// returns whatever value its backing field started with, not text derived from the flag.
		/// </summary>
		public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String;
			}
			set
			{
				// String inequality in C# compares contents, so assigning equal text held in a
				// different instance raises nothing. Null differs from any non-null text, so
				// replacing null with text always notifies.
				if (this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String != value)
				{
					this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String = value;
					// This runs only after the field holds the new text, so a handler that reads
					// the getter sees the updated value.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264494));
				}
			}
		}

		/// <summary>
		/// Mirrors the SUBBANK2 flag with its own backing field, which appears in four places here:
		/// the getter, the guard, the assignment and the ternary. All four must name the same
		/// field, or two flags would share or split state.
		/// </summary>
		public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK != value)
				{
					this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK = value;
					// The notification arguments are literals and do not follow one step across
					// the file. The three MASK1 setters pass 264320, 264604 and 264888, but the
					// next setter passes 169038, so each value has to be kept exactly as written.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264604));
					// Passes 257294 and 264700. The MASK3 DM1_BANK0_SUBBANK1 setter further down
					// passes the same pair, so both flags get matching text for the same state as
					// long as J8t8bNyjk4I returns the same string for the same number.
					this.PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String = ((!this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257294) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264700));
				}
			}
		}

		/// <summary>
		/// Writing this directly does not turn the text back into a value for the SUBBANK1 flag,
		/// and the next real change of that flag overwrites it.
		/// </summary>
		public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String;
			}
			set
			{
				// If the text was already set directly to what the flag's new state selects, this
				// guard keeps the refresh from the flag's setter silent.
				if (this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String != value)
				{
					this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264778));
				}
			}
		}

		/// <summary>
		/// Last of the three flags named under MASK1. It has no range check or validation beyond
		/// the change test, since a bool admits only two states.
		/// </summary>
		public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK != value)
				{
					this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264888));
					// False selects 257372 and true selects 264984, the same pair the MASK3
					// DM1_BANK0_SUBBANK0 setter uses. Editing the pair here leaves that other
					// setter unchanged.
					this.PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String = ((!this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257372) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264984));
				}
			}
		}

		/// <summary>
		/// Companion text for the MASK1 SUBBANK0 flag. The flag's setter changes it only when that
		/// flag flips.
		/// </summary>
		public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String != value)
				{
					this._PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String = value;
					// When a change comes from the flag, the flag's notification for that change
					// is raised before this one.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265062));
				}
			}
		}

		/// <summary>
		/// First of ten flags named under MASK2. They run from BANK3 SUBBANK4 down to BANK3
		/// SUBBANK0, then from BANK2 SUBBANK4 down to BANK2 SUBBANK0, and each follows the same
		/// order: guard, store, notify, then refresh the text.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK = value;
					// The argument 169038 lies far from the values near 265000 that the
					// neighbouring setters pass. It sits alongside 169134 and 169230 in the MASK3
					// and MASK4 SUBBANK4 setters, and it is a literal, not derived from the
					// property's position.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169038));
					// Passes 257450 for false and 265172 for true. The MASK4 DM1_BANK3_SUBBANK4
					// setter passes the identical pair.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257450) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265172));
				}
			}
		}

		/// <summary>
		/// Holds the text for the MASK2 BANK3 SUBBANK4 flag. Only that flag's setter or a direct
		/// write changes it.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String = value;
					// Only changes of content reach this call, so listeners see one notification
					// for each distinct text.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265250));
				}
			}
		}

		/// <summary>
		/// Changing this from false to true produces at most two notifications: one for the flag,
		/// then one for its text if the string returned for 265456 differs from the text already
		/// held.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265360));
					// 257528 and 265456 are also the pair passed by the MASK4 DM1_BANK3_SUBBANK3
					// setter, which ties the texts of the two flags together.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257528) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265456));
				}
			}
		}

		/// <summary>
		/// Like every _String property here it has no link back to its flag, so setting it alone
		/// leaves PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK as it was.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265534));
				}
			}
		}

		/// <summary>
		/// Worked example: setting this from false to true stores true, notifies with 265644, then
		/// assigns the text for 265740 to its string. Setting true again stops at the guard.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265644));
					// The false-branch arguments rise by 78 between consecutive setters, for
					// example from 257528 in the SUBBANK3 setter above to 257606 here. The
					// true-branch arguments mostly rise by 284, here from 265456 to 265740.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257606) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265740));
				}
			}
		}

		/// <summary>
		/// The setter applies no check to the value, so null or empty text is stored and announced
		/// like any other.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265818));
				}
			}
		}

		/// <summary>
		/// If NotifyPropertyChanged or the J8t8bNyjk4I call throws, the field already holds the new
		/// value but the string has not been refreshed, and the two disagree until the flag changes
		/// again.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265928));
					// False selects 257684 and true selects 266024.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257684) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266024));
				}
			}
		}

		/// <summary>
		/// Text for the BANK3 SUBBANK1 flag, refreshed only through a real change of that flag or a
		/// direct write here.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266102));
				}
			}
		}

		/// <summary>
		/// Last of the five BANK3 flags under MASK2. Its notification argument 266212 is again 284
		/// above the previous setter's 265928.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266212));
					// Uses 257762 for false and 266308 for true. This pair is not shared with any
					// other setter in this file.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257762) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266308));
				}
			}
		}

		/// <summary>
		/// A direct write here is later replaced once the BANK3 SUBBANK0 flag flips.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266386));
				}
			}
		}

		/// <summary>
		/// Begins the five BANK2 flags under MASK2. The setter pattern is unchanged; only the
		/// field, the notification argument and the text pair differ.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266496));
					// Uses 257840 for false and 266592 for true, continuing both steps from the
					// BANK3 SUBBANK0 setter above: 257762 plus 78, and 266308 plus 284.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257840) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266592));
				}
			}
		}

		/// <summary>
		/// Holds the text for the BANK2 SUBBANK4 flag. Nothing validates that it matches the flag.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266670));
				}
			}
		}

		/// <summary>
		/// BANK2 SUBBANK3 flag. Writes that repeat its current state end at the guard without side
		/// effects.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266780));
					// Uses 257918 for false and 266876 for true.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257918) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266876));
				}
			}
		}

		/// <summary>
		/// Equal text assigned again raises no notification, because the guard compares contents.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266954));
				}
			}
		}

		/// <summary>
		/// BANK2 SUBBANK2 flag. Its notification argument is 267064.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267064));
					// Uses 257996 for false and 267160 for true.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257996) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267160));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267238));
				}
			}
		}

		/// <summary>
		/// BANK2 SUBBANK1 flag. A true value selects the text for 267444 on its string.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267348));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258074) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267444));
				}
			}
		}

		/// <summary>
		/// The flag's setter keeps this in step only on transitions, so a stale direct write stays
		/// visible until the next flip.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267522));
				}
			}
		}

		/// <summary>
		/// Last of the ten MASK2 flags.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267632));
					// Uses 258152 for false, which is twelve steps of 78 above the 257216 passed
					// by the MASK1 SUBBANK2 setter (257216 + 936). The true-branch argument is
					// 267728.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String = ((!this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258152) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267728));
				}
			}
		}

		/// <summary>
		/// Text for the MASK2 BANK2 SUBBANK0 flag. It changes only through the flag's setter or a
		/// direct write.
		/// </summary>
		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String != value)
				{
					this._PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267806));
				}
			}
		}

		/// <summary>
		/// First of ten flags named under MASK3: BANK1 SUBBANK4 down to SUBBANK0, then BANK0
		/// SUBBANK4 down to SUBBANK0. Its notification argument is 169134.
		/// </summary>
		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169134));
					// Starts a new run of arguments, 256670 for false and 262428 for true. Seven
					// steps later, in the BANK0 SUBBANK2 setter, the run reaches 257216 and 264416
					// (256670 + 7 × 78, 262428 + 7 × 284), which equal the MASK1 SUBBANK2 pair.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256670) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262428));
				}
			}
		}

		/// <summary>
		/// Companion text for the MASK3 BANK1 SUBBANK4 flag.
		/// </summary>
		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267916));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268026));
					// Uses 256748 for false and 262712 for true, one step along each run.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256748) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262712));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268122));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268232));
					// Uses 256826 for false and 262996 for true.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256826) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262996));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268328));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268438));
					// Uses 256904 for false and 263280 for true.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256904) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263280));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268534));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268644));
					// Uses 256982 for false and 263564 for true, the last pair for the BANK1 flags
					// under MASK3.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256982) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263564));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268740));
				}
			}
		}

		/// <summary>
		/// First BANK0 flag under MASK3. Its notification argument 268850 continues the values the
		/// MASK3 setters pass from 268026 onward.
		/// </summary>
		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268850));
					// Uses 257060 for false and 263848 for true.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257060) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263848));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268946));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269056));
					// Uses 257138 for false and 264132 for true. The next setter's pair reaches
					// the values used by MASK1.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257138) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264132));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269152));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269262));
					// Passes exactly the pair used by the MASK1 DM0_BANK0_SUBBANK2 setter. The two
					// flags can still hold different states, since each has its own field.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257216) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264416));
				}
			}
		}

		/// <summary>
		/// The text stays independent of the MASK1 SUBBANK2 text even though both are chosen from
		/// the same arguments, because each is stored in its own field.
		/// </summary>
		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269358));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269468));
					// Same pair as the MASK1 DM0_BANK0_SUBBANK1 setter.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257294) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264700));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269564));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269674));
					// Same pair as the MASK1 DM0_BANK0_SUBBANK0 setter.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String = ((!this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257372) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264984));
				}
			}
		}

		/// <summary>
		/// Last text companion among the MASK3 flags.
		/// </summary>
		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String != value)
				{
					this._PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269770));
				}
			}
		}

		/// <summary>
		/// First of the two flags named under MASK4. Its notification argument is 169230, matching
		/// the range of the other SUBBANK4 setters under MASK2 and MASK3.
		/// </summary>
		public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK != value)
				{
					this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169230));
					// Shares the pair 257450 and 265172 with the MASK2 DM0_BANK3_SUBBANK4 setter.
					this.PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String = ((!this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257450) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265172));
				}
			}
		}

		/// <summary>
		/// Companion text for the MASK4 BANK3 SUBBANK4 flag. Direct writes do not affect the flag.
		/// </summary>
		public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String != value)
				{
					this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269880));
				}
			}
		}

		/// <summary>
		/// Second and last flag under MASK4. It follows the same guard, store, notify and refresh
		/// order as every flag above.
		/// </summary>
		public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK
		{
			get
			{
				return this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK;
			}
			set
			{
				if (this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK != value)
				{
					this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269990));
					// Shares the pair 257528 and 265456 with the MASK2 DM0_BANK3_SUBBANK3 setter.
					this.PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String = ((!this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257528) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265456));
				}
			}
		}

		public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String
		{
			get
			{
				return this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String;
			}
			set
			{
				if (this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String != value)
				{
					this._PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String = value;
					// Raised only when the text actually changes, after the field has been
					// updated.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270086));
				}
			}
		}
	}
}
