/*
 * Holds, for the FTDM_OUT9 through FTDM_OUT16 register groups of ADAU1467RegisterViewModel, one
 * string setting per field plus a List<string> property beside it, all exposed for change
 * notification through INotifyPropertyChanged. Every getter returns its backing _value field.
 * Every setter compares the incoming value with that field, stores it only when it differs, and
 * then calls OnPropertyChanged with the property's own name. Strings are compared by content and
 * lists by reference. FTDM_OUT9 has the CHANNEL_OUT_POS and BYTE_OUT_POS pairs here, and
 * FTDM_OUT10 to FTDM_OUT16 each carry SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL,
 * CHANNEL_OUT_POS and BYTE_OUT_POS.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
     public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
         /// <summary>
         /// The current FTDM_OUT9 channel position, as text. The getter reads the field with no
         /// conversion or default, so it returns exactly what the last accepted set stored, or the
         /// field's initial value if nothing has been set yet.
         /// </summary>
         public string FTDM_OUT9_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this.FTDM_OUT9_reg_CHANNEL_OUT_POS_value;
			}
			set
			{
				// String != compares content, not instances. If "3" is built at runtime and "3" is
				// already stored, this block is skipped, so assigning the same text again raises
				// no event. The comparison is ordinal and case-sensitive, so "Slot" replacing
				// "slot" counts as a change.
				if (this.FTDM_OUT9_reg_CHANNEL_OUT_POS_value != value)
				{
					// The field is written before notifying so that any listener that reads
					// FTDM_OUT9_reg_CHANNEL_OUT_POS during the notification sees the new value.
					// Swapping these two lines would hand listeners the old one.
					this.FTDM_OUT9_reg_CHANNEL_OUT_POS_value = value;
					// The name is a literal string, so the compiler does not check it against the
					// property. After a rename, a mismatch would leave listeners keyed to the real
					// name without an update, even though the field still changes.
					this.OnPropertyChanged("FTDM_OUT9_reg_CHANNEL_OUT_POS");
				}
			}
		}
		 /// <summary>
		 /// Companion list for the FTDM_OUT9 channel position. Nothing in this file ties the two
		 /// together: the string setter accepts any text whether or not it appears in this list,
		 /// and replacing the list leaves the selected string untouched.
		 /// </summary>
		 public List<string> FTDM_OUT9_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT9_reg_CHANNEL_OUT_POS_List_value;
			}
			set
			{
				// List<string> does not overload !=, so this is a reference test. Assigning new
				// List<string>(current) with identical items still notifies, while assigning the
				// same instance back does nothing.
				if (this.FTDM_OUT9_reg_CHANNEL_OUT_POS_List_value != value)
				{
					// Only whole-list replacement passes through here. Calling Add or Remove on
					// the list returned by the getter changes its contents without any
					// OnPropertyChanged call for this property.
					this.FTDM_OUT9_reg_CHANNEL_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT9_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		 public string FTDM_OUT9_reg_BYTE_OUT_POS
		{
			get
			{
				return this.FTDM_OUT9_reg_BYTE_OUT_POS_value;
			}
			set
			{
				// Null takes part in the comparison without throwing. Setting null over "0" counts
				// as a change and notifies, but setting null a second time does not, because two
				// null strings compare equal.
				if (this.FTDM_OUT9_reg_BYTE_OUT_POS_value != value)
				{
					// If OnPropertyChanged throws on the next line, this assignment has already
					// happened, so the property keeps the new value even though listeners may not
					// have been told.
					this.FTDM_OUT9_reg_BYTE_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT9_reg_BYTE_OUT_POS");
				}
			}
		}
		 /// <summary>
		 /// As with the other lists, null is an accepted value. Replacing a list with null raises
		 /// one notification, and a second null assignment is skipped because both references are
		 /// null.
		 /// </summary>
		 public List<string> FTDM_OUT9_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT9_reg_BYTE_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT9_reg_BYTE_OUT_POS_List_value != value)
				{
					this.FTDM_OUT9_reg_BYTE_OUT_POS_List_value = value;
					// Notification uses the _List suffix, which is a separate name from
					// FTDM_OUT9_reg_BYTE_OUT_POS. A listener watching only the selected byte
					// position is therefore not informed when its option list is swapped.
					this.OnPropertyChanged("FTDM_OUT9_reg_BYTE_OUT_POS_List");
				}
			}
		}

		 /// <summary>
		 /// First property of the FTDM_OUT10 group. From here on, each group repeats five
		 /// setting-and-list pairs in the same order, so searching for a field name with a
		 /// different group number finds its counterpart.
		 /// </summary>
		 public string FTDM_OUT10_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this.FTDM_OUT10_reg_SLOT_ENABLE_OUT_value;
			}
			set
			{
				// The guard also stops feedback loops. A listener that reacts to this notification
				// by writing back the value it just read finds the field equal, so no second call
				// is made.
				if (this.FTDM_OUT10_reg_SLOT_ENABLE_OUT_value != value)
				{
					this.FTDM_OUT10_reg_SLOT_ENABLE_OUT_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		 public List<string> FTDM_OUT10_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this.FTDM_OUT10_reg_SLOT_ENABLE_OUT_List_value;
			}
			set
			{
				if (this.FTDM_OUT10_reg_SLOT_ENABLE_OUT_List_value != value)
				{
					this.FTDM_OUT10_reg_SLOT_ENABLE_OUT_List_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		 /// <summary>
		 /// FTDM_OUT10 REVERSE_OUT_BYTE is kept as a string like every other setting here. No
		 /// parsing or range check is done on the way in, so any numeric or on/off reading of it
		 /// happens outside these accessors.
		 /// </summary>
		 public string FTDM_OUT10_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this.FTDM_OUT10_reg_REVERSE_OUT_BYTE_value;
			}
			set
			{
				// Whitespace counts in the comparison. "1 " and "1" are different strings, so a
				// trailing space from an input control replaces the stored value and notifies.
				if (this.FTDM_OUT10_reg_REVERSE_OUT_BYTE_value != value)
				{
					this.FTDM_OUT10_reg_REVERSE_OUT_BYTE_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		 public List<string> FTDM_OUT10_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this.FTDM_OUT10_reg_REVERSE_OUT_BYTE_List_value;
			}
			set
			{
				if (this.FTDM_OUT10_reg_REVERSE_OUT_BYTE_List_value != value)
				{
					this.FTDM_OUT10_reg_REVERSE_OUT_BYTE_List_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		 /// <summary>
		 /// FTDM_OUT10 SERIAL_OUT_SEL. Its getter and setter touch only this one field, so changing
		 /// it never alters, or notifies for, the FTDM_OUT10 channel or byte position properties
		 /// that follow.
		 /// </summary>
		 public string FTDM_OUT10_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this.FTDM_OUT10_reg_SERIAL_OUT_SEL_value;
			}
			set
			{
				if (this.FTDM_OUT10_reg_SERIAL_OUT_SEL_value != value)
				{
					this.FTDM_OUT10_reg_SERIAL_OUT_SEL_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_SERIAL_OUT_SEL");
				}
			}
		}
		 /// <summary>
		 /// The getter hands out the stored list itself rather than a copy. Every caller of
		 /// FTDM_OUT10_reg_SERIAL_OUT_SEL_List therefore shares one instance and sees the others'
		 /// in-place edits.
		 /// </summary>
		 public List<string> FTDM_OUT10_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this.FTDM_OUT10_reg_SERIAL_OUT_SEL_List_value;
			}
			set
			{
				if (this.FTDM_OUT10_reg_SERIAL_OUT_SEL_List_value != value)
				{
					this.FTDM_OUT10_reg_SERIAL_OUT_SEL_List_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		 public string FTDM_OUT10_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this.FTDM_OUT10_reg_CHANNEL_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT10_reg_CHANNEL_OUT_POS_value != value)
				{
					this.FTDM_OUT10_reg_CHANNEL_OUT_POS_value = value;
					// One call is made per accepted change. Setting "4", then "4", then "5"
					// produces two notifications, for the first and third assignments.
					this.OnPropertyChanged("FTDM_OUT10_reg_CHANNEL_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT10_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT10_reg_CHANNEL_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT10_reg_CHANNEL_OUT_POS_List_value != value)
				{
					this.FTDM_OUT10_reg_CHANNEL_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		 public string FTDM_OUT10_reg_BYTE_OUT_POS
		{
			get
			{
				return this.FTDM_OUT10_reg_BYTE_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT10_reg_BYTE_OUT_POS_value != value)
				{
					this.FTDM_OUT10_reg_BYTE_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_BYTE_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT10_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT10_reg_BYTE_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT10_reg_BYTE_OUT_POS_List_value != value)
				{
					this.FTDM_OUT10_reg_BYTE_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT10_reg_BYTE_OUT_POS_List");
				}
			}
		}

		 /// <summary>
		 /// FTDM_OUT11 group, with the same five pairs. Each property has its own backing field, so
		 /// groups share no state: writing FTDM_OUT11_reg_SLOT_ENABLE_OUT leaves
		 /// FTDM_OUT10_reg_SLOT_ENABLE_OUT as it was.
		 /// </summary>
		 public string FTDM_OUT11_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this.FTDM_OUT11_reg_SLOT_ENABLE_OUT_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_SLOT_ENABLE_OUT_value != value)
				{
					this.FTDM_OUT11_reg_SLOT_ENABLE_OUT_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		 public List<string> FTDM_OUT11_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this.FTDM_OUT11_reg_SLOT_ENABLE_OUT_List_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_SLOT_ENABLE_OUT_List_value != value)
				{
					this.FTDM_OUT11_reg_SLOT_ENABLE_OUT_List_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		 public string FTDM_OUT11_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this.FTDM_OUT11_reg_REVERSE_OUT_BYTE_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_REVERSE_OUT_BYTE_value != value)
				{
					this.FTDM_OUT11_reg_REVERSE_OUT_BYTE_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		 public List<string> FTDM_OUT11_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this.FTDM_OUT11_reg_REVERSE_OUT_BYTE_List_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_REVERSE_OUT_BYTE_List_value != value)
				{
					this.FTDM_OUT11_reg_REVERSE_OUT_BYTE_List_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		 public string FTDM_OUT11_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this.FTDM_OUT11_reg_SERIAL_OUT_SEL_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_SERIAL_OUT_SEL_value != value)
				{
					this.FTDM_OUT11_reg_SERIAL_OUT_SEL_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_SERIAL_OUT_SEL");
				}
			}
		}
		 public List<string> FTDM_OUT11_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this.FTDM_OUT11_reg_SERIAL_OUT_SEL_List_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_SERIAL_OUT_SEL_List_value != value)
				{
					this.FTDM_OUT11_reg_SERIAL_OUT_SEL_List_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		 public string FTDM_OUT11_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this.FTDM_OUT11_reg_CHANNEL_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_CHANNEL_OUT_POS_value != value)
				{
					this.FTDM_OUT11_reg_CHANNEL_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_CHANNEL_OUT_POS");
				}
			}
		}
		 /// <summary>
		 /// The list and its selection notify separately. A caller updating both produces two
		 /// events, in the order of its assignments, and a listener handling the first event may
		 /// read the other property still at its old value.
		 /// </summary>
		 public List<string> FTDM_OUT11_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT11_reg_CHANNEL_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_CHANNEL_OUT_POS_List_value != value)
				{
					this.FTDM_OUT11_reg_CHANNEL_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		 public string FTDM_OUT11_reg_BYTE_OUT_POS
		{
			get
			{
				return this.FTDM_OUT11_reg_BYTE_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_BYTE_OUT_POS_value != value)
				{
					this.FTDM_OUT11_reg_BYTE_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_BYTE_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT11_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT11_reg_BYTE_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT11_reg_BYTE_OUT_POS_List_value != value)
				{
					this.FTDM_OUT11_reg_BYTE_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT11_reg_BYTE_OUT_POS_List");
				}
			}
		}

		 /// <summary>
		 /// The FTDM_OUT12 group begins. Its properties mirror FTDM_OUT11 line for line, differing
		 /// only in the field used and the name passed to OnPropertyChanged.
		 /// </summary>
		 public string FTDM_OUT12_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this.FTDM_OUT12_reg_SLOT_ENABLE_OUT_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_SLOT_ENABLE_OUT_value != value)
				{
					this.FTDM_OUT12_reg_SLOT_ENABLE_OUT_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		 public List<string> FTDM_OUT12_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this.FTDM_OUT12_reg_SLOT_ENABLE_OUT_List_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_SLOT_ENABLE_OUT_List_value != value)
				{
					this.FTDM_OUT12_reg_SLOT_ENABLE_OUT_List_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		 public string FTDM_OUT12_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this.FTDM_OUT12_reg_REVERSE_OUT_BYTE_value;
			}
			set
			{
				// Setting a property to its current value does nothing. Code that restores a whole
				// register group from saved text can therefore assign every field unconditionally,
				// and only the fields that differ raise notifications.
				if (this.FTDM_OUT12_reg_REVERSE_OUT_BYTE_value != value)
				{
					this.FTDM_OUT12_reg_REVERSE_OUT_BYTE_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		 public List<string> FTDM_OUT12_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this.FTDM_OUT12_reg_REVERSE_OUT_BYTE_List_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_REVERSE_OUT_BYTE_List_value != value)
				{
					this.FTDM_OUT12_reg_REVERSE_OUT_BYTE_List_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		 public string FTDM_OUT12_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this.FTDM_OUT12_reg_SERIAL_OUT_SEL_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_SERIAL_OUT_SEL_value != value)
				{
					this.FTDM_OUT12_reg_SERIAL_OUT_SEL_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_SERIAL_OUT_SEL");
				}
			}
		}
		 public List<string> FTDM_OUT12_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this.FTDM_OUT12_reg_SERIAL_OUT_SEL_List_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_SERIAL_OUT_SEL_List_value != value)
				{
					this.FTDM_OUT12_reg_SERIAL_OUT_SEL_List_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		 public string FTDM_OUT12_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this.FTDM_OUT12_reg_CHANNEL_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_CHANNEL_OUT_POS_value != value)
				{
					this.FTDM_OUT12_reg_CHANNEL_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_CHANNEL_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT12_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT12_reg_CHANNEL_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_CHANNEL_OUT_POS_List_value != value)
				{
					this.FTDM_OUT12_reg_CHANNEL_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		 public string FTDM_OUT12_reg_BYTE_OUT_POS
		{
			get
			{
				return this.FTDM_OUT12_reg_BYTE_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_BYTE_OUT_POS_value != value)
				{
					this.FTDM_OUT12_reg_BYTE_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_BYTE_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT12_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT12_reg_BYTE_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT12_reg_BYTE_OUT_POS_List_value != value)
				{
					this.FTDM_OUT12_reg_BYTE_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT12_reg_BYTE_OUT_POS_List");
				}
			}
		}

		 /// <summary>
		 /// FTDM_OUT13 group. SLOT_ENABLE_OUT stores text only and is never recomputed from other
		 /// FTDM_OUT13 fields; it changes only when assigned.
		 /// </summary>
		 public string FTDM_OUT13_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this.FTDM_OUT13_reg_SLOT_ENABLE_OUT_value;
			}
			set
			{
				if (this.FTDM_OUT13_reg_SLOT_ENABLE_OUT_value != value)
				{
					this.FTDM_OUT13_reg_SLOT_ENABLE_OUT_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		 public List<string> FTDM_OUT13_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this.FTDM_OUT13_reg_SLOT_ENABLE_OUT_List_value;
			}
			set
			{
				if (this.FTDM_OUT13_reg_SLOT_ENABLE_OUT_List_value != value)
				{
					this.FTDM_OUT13_reg_SLOT_ENABLE_OUT_List_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		 public string FTDM_OUT13_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this.FTDM_OUT13_reg_REVERSE_OUT_BYTE_value;
			}
			set
			{
				if (this.FTDM_OUT13_reg_REVERSE_OUT_BYTE_value != value)
				{
					this.FTDM_OUT13_reg_REVERSE_OUT_BYTE_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		 public List<string> FTDM_OUT13_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this.FTDM_OUT13_reg_REVERSE_OUT_BYTE_List_value;
			}
			set
			{
				// An empty list and null are different references here. Replacing null with new
				// List<string>() notifies, and replacing one empty list with another empty list
				// also notifies, since contents are never compared.
				if (this.FTDM_OUT13_reg_REVERSE_OUT_BYTE_List_value != value)
				{
					this.FTDM_OUT13_reg_REVERSE_OUT_BYTE_List_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		 public string FTDM_OUT13_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this.FTDM_OUT13_reg_SERIAL_OUT_SEL_value;
			}
			set
			{
				if (this.FTDM_OUT13_reg_SERIAL_OUT_SEL_value != value)
				{
					this.FTDM_OUT13_reg_SERIAL_OUT_SEL_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_SERIAL_OUT_SEL");
				}
			}
		}
		 public List<string> FTDM_OUT13_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this.FTDM_OUT13_reg_SERIAL_OUT_SEL_List_value;
			}
			set
			{
				if (this.FTDM_OUT13_reg_SERIAL_OUT_SEL_List_value != value)
				{
					this.FTDM_OUT13_reg_SERIAL_OUT_SEL_List_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		 public string FTDM_OUT13_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this.FTDM_OUT13_reg_CHANNEL_OUT_POS_value;
			}
			set
			{
				// Empty string and null differ under string !=. Going from null to "" notifies,
				// and so does going from "" back to null.
				if (this.FTDM_OUT13_reg_CHANNEL_OUT_POS_value != value)
				{
					this.FTDM_OUT13_reg_CHANNEL_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_CHANNEL_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT13_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT13_reg_CHANNEL_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT13_reg_CHANNEL_OUT_POS_List_value != value)
				{
					this.FTDM_OUT13_reg_CHANNEL_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		 public string FTDM_OUT13_reg_BYTE_OUT_POS
		{
			get
			{
				return this.FTDM_OUT13_reg_BYTE_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT13_reg_BYTE_OUT_POS_value != value)
				{
					this.FTDM_OUT13_reg_BYTE_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_BYTE_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT13_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT13_reg_BYTE_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT13_reg_BYTE_OUT_POS_List_value != value)
				{
					this.FTDM_OUT13_reg_BYTE_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_BYTE_OUT_POS_List");
				}
			}
		}

		 /// <summary>
		 /// FTDM_OUT14 group. Notification names embed the group number, so a listener filtering on
		 /// FTDM_OUT14 property names receives nothing for FTDM_OUT13 or FTDM_OUT15 changes.
		 /// </summary>
		 public string FTDM_OUT14_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this.FTDM_OUT14_reg_SLOT_ENABLE_OUT_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_SLOT_ENABLE_OUT_value != value)
				{
					this.FTDM_OUT14_reg_SLOT_ENABLE_OUT_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		 public List<string> FTDM_OUT14_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this.FTDM_OUT14_reg_SLOT_ENABLE_OUT_List_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_SLOT_ENABLE_OUT_List_value != value)
				{
					this.FTDM_OUT14_reg_SLOT_ENABLE_OUT_List_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		 public string FTDM_OUT14_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this.FTDM_OUT14_reg_REVERSE_OUT_BYTE_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_REVERSE_OUT_BYTE_value != value)
				{
					this.FTDM_OUT14_reg_REVERSE_OUT_BYTE_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		 public List<string> FTDM_OUT14_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this.FTDM_OUT14_reg_REVERSE_OUT_BYTE_List_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_REVERSE_OUT_BYTE_List_value != value)
				{
					this.FTDM_OUT14_reg_REVERSE_OUT_BYTE_List_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		 public string FTDM_OUT14_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this.FTDM_OUT14_reg_SERIAL_OUT_SEL_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_SERIAL_OUT_SEL_value != value)
				{
					this.FTDM_OUT14_reg_SERIAL_OUT_SEL_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_SERIAL_OUT_SEL");
				}
			}
		}
		 public List<string> FTDM_OUT14_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this.FTDM_OUT14_reg_SERIAL_OUT_SEL_List_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_SERIAL_OUT_SEL_List_value != value)
				{
					this.FTDM_OUT14_reg_SERIAL_OUT_SEL_List_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		 public string FTDM_OUT14_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this.FTDM_OUT14_reg_CHANNEL_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_CHANNEL_OUT_POS_value != value)
				{
					this.FTDM_OUT14_reg_CHANNEL_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_CHANNEL_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT14_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT14_reg_CHANNEL_OUT_POS_List_value;
			}
			set
			{
				// Reading this property and assigning the result straight back, as in
				// x.FTDM_OUT14_reg_CHANNEL_OUT_POS_List = x.FTDM_OUT14_reg_CHANNEL_OUT_POS_List,
				// passes the same reference and raises nothing. To force a refresh after editing
				// items, a new list instance must be assigned.
				if (this.FTDM_OUT14_reg_CHANNEL_OUT_POS_List_value != value)
				{
					this.FTDM_OUT14_reg_CHANNEL_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		 public string FTDM_OUT14_reg_BYTE_OUT_POS
		{
			get
			{
				return this.FTDM_OUT14_reg_BYTE_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_BYTE_OUT_POS_value != value)
				{
					this.FTDM_OUT14_reg_BYTE_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_BYTE_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT14_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT14_reg_BYTE_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT14_reg_BYTE_OUT_POS_List_value != value)
				{
					this.FTDM_OUT14_reg_BYTE_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_BYTE_OUT_POS_List");
				}
			}
		}

		 /// <summary>
		 /// FTDM_OUT15 group, with the same five pairs in the same order as every group from
		 /// FTDM_OUT10 onward.
		 /// </summary>
		 public string FTDM_OUT15_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this.FTDM_OUT15_reg_SLOT_ENABLE_OUT_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_SLOT_ENABLE_OUT_value != value)
				{
					this.FTDM_OUT15_reg_SLOT_ENABLE_OUT_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		 public List<string> FTDM_OUT15_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this.FTDM_OUT15_reg_SLOT_ENABLE_OUT_List_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_SLOT_ENABLE_OUT_List_value != value)
				{
					this.FTDM_OUT15_reg_SLOT_ENABLE_OUT_List_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		 public string FTDM_OUT15_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this.FTDM_OUT15_reg_REVERSE_OUT_BYTE_value;
			}
			set
			{
				// Text that differs only in Unicode form, such as a precomposed and a decomposed
				// accented letter, counts as changed, because string != compares code units rather
				// than normalised text.
				if (this.FTDM_OUT15_reg_REVERSE_OUT_BYTE_value != value)
				{
					this.FTDM_OUT15_reg_REVERSE_OUT_BYTE_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		 public List<string> FTDM_OUT15_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this.FTDM_OUT15_reg_REVERSE_OUT_BYTE_List_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_REVERSE_OUT_BYTE_List_value != value)
				{
					this.FTDM_OUT15_reg_REVERSE_OUT_BYTE_List_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		 public string FTDM_OUT15_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this.FTDM_OUT15_reg_SERIAL_OUT_SEL_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_SERIAL_OUT_SEL_value != value)
				{
					this.FTDM_OUT15_reg_SERIAL_OUT_SEL_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_SERIAL_OUT_SEL");
				}
			}
		}
		 public List<string> FTDM_OUT15_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this.FTDM_OUT15_reg_SERIAL_OUT_SEL_List_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_SERIAL_OUT_SEL_List_value != value)
				{
					this.FTDM_OUT15_reg_SERIAL_OUT_SEL_List_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		 public string FTDM_OUT15_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this.FTDM_OUT15_reg_CHANNEL_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_CHANNEL_OUT_POS_value != value)
				{
					this.FTDM_OUT15_reg_CHANNEL_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_CHANNEL_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT15_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT15_reg_CHANNEL_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_CHANNEL_OUT_POS_List_value != value)
				{
					this.FTDM_OUT15_reg_CHANNEL_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		 public string FTDM_OUT15_reg_BYTE_OUT_POS
		{
			get
			{
				return this.FTDM_OUT15_reg_BYTE_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_BYTE_OUT_POS_value != value)
				{
					this.FTDM_OUT15_reg_BYTE_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_BYTE_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT15_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT15_reg_BYTE_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT15_reg_BYTE_OUT_POS_List_value != value)
				{
					this.FTDM_OUT15_reg_BYTE_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_BYTE_OUT_POS_List");
				}
			}
		}

		 /// <summary>
		 /// FTDM_OUT16 is the last group in this file and follows the same layout. Adding a field
		 /// to a group means writing a property with a getter and setter, its backing field, and a
		 /// matching name literal for OnPropertyChanged.
		 /// </summary>
		 public string FTDM_OUT16_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this.FTDM_OUT16_reg_SLOT_ENABLE_OUT_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_SLOT_ENABLE_OUT_value != value)
				{
					this.FTDM_OUT16_reg_SLOT_ENABLE_OUT_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		 public List<string> FTDM_OUT16_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this.FTDM_OUT16_reg_SLOT_ENABLE_OUT_List_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_SLOT_ENABLE_OUT_List_value != value)
				{
					this.FTDM_OUT16_reg_SLOT_ENABLE_OUT_List_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		 public string FTDM_OUT16_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this.FTDM_OUT16_reg_REVERSE_OUT_BYTE_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_REVERSE_OUT_BYTE_value != value)
				{
					this.FTDM_OUT16_reg_REVERSE_OUT_BYTE_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		 public List<string> FTDM_OUT16_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this.FTDM_OUT16_reg_REVERSE_OUT_BYTE_List_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_REVERSE_OUT_BYTE_List_value != value)
				{
					this.FTDM_OUT16_reg_REVERSE_OUT_BYTE_List_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		 public string FTDM_OUT16_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this.FTDM_OUT16_reg_SERIAL_OUT_SEL_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_SERIAL_OUT_SEL_value != value)
				{
					this.FTDM_OUT16_reg_SERIAL_OUT_SEL_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_SERIAL_OUT_SEL");
				}
			}
		}
		 public List<string> FTDM_OUT16_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this.FTDM_OUT16_reg_SERIAL_OUT_SEL_List_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_SERIAL_OUT_SEL_List_value != value)
				{
					this.FTDM_OUT16_reg_SERIAL_OUT_SEL_List_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		 public string FTDM_OUT16_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this.FTDM_OUT16_reg_CHANNEL_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_CHANNEL_OUT_POS_value != value)
				{
					this.FTDM_OUT16_reg_CHANNEL_OUT_POS_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_CHANNEL_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT16_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT16_reg_CHANNEL_OUT_POS_List_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_CHANNEL_OUT_POS_List_value != value)
				{
					this.FTDM_OUT16_reg_CHANNEL_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		 public string FTDM_OUT16_reg_BYTE_OUT_POS
		{
			get
			{
				return this.FTDM_OUT16_reg_BYTE_OUT_POS_value;
			}
			set
			{
				if (this.FTDM_OUT16_reg_BYTE_OUT_POS_value != value)
				{
					this.FTDM_OUT16_reg_BYTE_OUT_POS_value = value;
					// The literal here must read FTDM_OUT16_reg_BYTE_OUT_POS exactly. If a block
					// is copied from another group and the number in this string is left
					// unchanged, listeners are notified about the wrong group's property.
					this.OnPropertyChanged("FTDM_OUT16_reg_BYTE_OUT_POS");
				}
			}
		}
		 public List<string> FTDM_OUT16_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this.FTDM_OUT16_reg_BYTE_OUT_POS_List_value;
			}
			set
			{
				// Final list setter. Like the others, it notifies only on a new reference, so a
				// change from null to a list and a change from one list to a different list each
				// raise one event.
				if (this.FTDM_OUT16_reg_BYTE_OUT_POS_List_value != value)
				{
					this.FTDM_OUT16_reg_BYTE_OUT_POS_List_value = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_BYTE_OUT_POS_List");
				}
			}
		}
    }
}
