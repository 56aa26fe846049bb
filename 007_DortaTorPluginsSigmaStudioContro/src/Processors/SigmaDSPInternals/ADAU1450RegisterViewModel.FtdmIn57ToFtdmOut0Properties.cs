/*
 * Exposes register settings of ADAU1450RegisterViewModel as bindable string properties, grouped by
 * the FTDM_IN57 through FTDM_IN63 and FTDM_OUT0 name prefixes, and most of them are paired with a
 * List<string> property that carries the _List suffix. Every getter returns its backing field
 * unchanged. Every setter first compares the incoming value with the stored one and does nothing
 * when they are equal; otherwise it stores the value and then calls OnPropertyChanged with the
 * property's own name. String properties compare by content and list properties compare by
 * reference. The properties share no state with one another and need no call order, because each
 * one reads and writes only its own backing field.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// List&lt;string&gt; does not overload !=, so the test below is reference equality.
		/// Assigning the instance already held raises no notification even if its items were edited
		/// in between, so a caller that changes the items must assign a new list to have listeners
		/// re-read it.
		/// </summary>
		public List<string> FTDM_IN57_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return fTDM_IN57_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (fTDM_IN57_reg_REVERSE_IN_BYTE_List != value)
				{
					// The field is written before OnPropertyChanged runs, so a handler that reads
					// the getter during the notification already sees the new list, and if a
					// handler throws, the new list stays stored.
					fTDM_IN57_reg_REVERSE_IN_BYTE_List = value;
					// The name is a plain string literal that must match the property name
					// exactly. A misspelling or a later rename of the property still compiles, but
					// listeners that match on the property name would not see this change.
					OnPropertyChanged("FTDM_IN57_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		/// <summary>
		/// Strings compare by content here. If the field holds "A" and a separate string instance
		/// with the text "A" is assigned, the test is false and nothing is raised; assigning "B"
		/// stores it and raises exactly one notification.
		/// </summary>
		public string FTDM_IN57_reg_SERIAL_IN_SEL
		{
			get
			{
				return fTDM_IN57_reg_SERIAL_IN_SEL;
			}
			set
			{
				// A null field and a null value compare equal, so clearing an already null value
				// raises nothing. Going from null to any string, or from a string to null, counts
				// as a change and notifies.
				if (fTDM_IN57_reg_SERIAL_IN_SEL != value)
				{
					fTDM_IN57_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN57_reg_SERIAL_IN_SEL");
				}
			}
		}

		/// <summary>
		/// Replacing this list with a different instance that holds the same items still notifies,
		/// because only the references are compared and not the contents.
		/// </summary>
		public List<string> FTDM_IN57_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return fTDM_IN57_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (fTDM_IN57_reg_SERIAL_IN_SEL_List != value)
				{
					fTDM_IN57_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN57_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		/// <summary>
		/// The setter makes no range, format or membership check on the incoming text. Whatever
		/// string arrives is stored as it is and announced, even if the companion _List property
		/// does not contain it.
		/// </summary>
		public string FTDM_IN57_reg_CHANNEL_IN_POS
		{
			get
			{
				return fTDM_IN57_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (fTDM_IN57_reg_CHANNEL_IN_POS != value)
				{
					fTDM_IN57_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN57_reg_CHANNEL_IN_POS");
				}
			}
		}

		/// <summary>
		/// The getter hands out the stored reference itself. Adding to or removing from the
		/// returned list changes what this property holds without any notification being raised.
		/// </summary>
		public List<string> FTDM_IN57_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return fTDM_IN57_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (fTDM_IN57_reg_CHANNEL_IN_POS_List != value)
				{
					fTDM_IN57_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN57_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// When the same text is written back, for example by a two-way binding returning the value
		/// it just read, the equality test ends the call and no second notification is raised.
		/// </summary>
		public string FTDM_IN57_reg_BYTE_IN_POS
		{
			get
			{
				return fTDM_IN57_reg_BYTE_IN_POS;
			}
			set
			{
				if (fTDM_IN57_reg_BYTE_IN_POS != value)
				{
					fTDM_IN57_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN57_reg_BYTE_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN57_reg_BYTE_IN_POS_List
		{
			get
			{
				return fTDM_IN57_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (fTDM_IN57_reg_BYTE_IN_POS_List != value)
				{
					fTDM_IN57_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN57_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// The FTDM_IN58 properties follow the same get and set pattern with their own backing
		/// fields, so a change here notifies only under an FTDM_IN58 name and leaves the FTDM_IN57
		/// values untouched.
		/// </summary>
		public string FTDM_IN58_reg_SLOT_ENABLE_IN
		{
			get
			{
				return fTDM_IN58_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (fTDM_IN58_reg_SLOT_ENABLE_IN != value)
				{
					fTDM_IN58_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN58_reg_SLOT_ENABLE_IN");
				}
			}
		}

		/// <summary>
		/// Assigning null stores null and notifies if a list was held before, while a second null
		/// assignment is ignored. The getter can therefore return null, and readers of this
		/// property must allow for that.
		/// </summary>
		public List<string> FTDM_IN58_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return fTDM_IN58_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (fTDM_IN58_reg_SLOT_ENABLE_IN_List != value)
				{
					fTDM_IN58_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN58_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN58_reg_REVERSE_IN_BYTE
		{
			get
			{
				return fTDM_IN58_reg_REVERSE_IN_BYTE;
			}
			set
			{
				// The check is written as a negated ==. For strings this gives the same result as
				// the != used by the other setters, including when either side is null.
				if (!(fTDM_IN58_reg_REVERSE_IN_BYTE == value))
				{
					fTDM_IN58_reg_REVERSE_IN_BYTE = value;
					// The notification sits inside the if, so listeners get one event for each
					// real change of value rather than one for each assignment.
					OnPropertyChanged("FTDM_IN58_reg_REVERSE_IN_BYTE");
				}
			}
		}

		public List<string> FTDM_IN58_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return fTDM_IN58_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (fTDM_IN58_reg_REVERSE_IN_BYTE_List != value)
				{
					fTDM_IN58_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN58_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		public string FTDM_IN58_reg_SERIAL_IN_SEL
		{
			get
			{
				return fTDM_IN58_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (!(fTDM_IN58_reg_SERIAL_IN_SEL == value))
				{
					fTDM_IN58_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN58_reg_SERIAL_IN_SEL");
				}
			}
		}

		/// <summary>
		/// Only replacing the list raises a notification. Filling a new List&lt;string&gt;
		/// completely before assigning it here lets listeners see the whole set in a single event.
		/// </summary>
		public List<string> FTDM_IN58_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return fTDM_IN58_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (fTDM_IN58_reg_SERIAL_IN_SEL_List != value)
				{
					fTDM_IN58_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN58_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN58_reg_CHANNEL_IN_POS
		{
			get
			{
				return fTDM_IN58_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (!(fTDM_IN58_reg_CHANNEL_IN_POS == value))
				{
					fTDM_IN58_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN58_reg_CHANNEL_IN_POS");
				}
			}
		}

		/// <summary>
		/// Changing this list does not touch FTDM_IN58_reg_CHANNEL_IN_POS. A value stored there
		/// that is missing from the new list stays stored until that property is assigned
		/// separately.
		/// </summary>
		public List<string> FTDM_IN58_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return fTDM_IN58_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (fTDM_IN58_reg_CHANNEL_IN_POS_List != value)
				{
					fTDM_IN58_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN58_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN58_reg_BYTE_IN_POS
		{
			get
			{
				return fTDM_IN58_reg_BYTE_IN_POS;
			}
			set
			{
				// String == is ordinal and case-sensitive. Replacing "a" with "A" therefore counts
				// as a change, stores the new casing and notifies.
				if (!(fTDM_IN58_reg_BYTE_IN_POS == value))
				{
					fTDM_IN58_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN58_reg_BYTE_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN58_reg_BYTE_IN_POS_List
		{
			get
			{
				return fTDM_IN58_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (fTDM_IN58_reg_BYTE_IN_POS_List != value)
				{
					fTDM_IN58_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN58_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// The FTDM_IN59 group again pairs each string value with a _List property. Each setter
		/// only compares, stores and notifies, and none of them recomputes or reads any other
		/// property.
		/// </summary>
		public string FTDM_IN59_reg_SLOT_ENABLE_IN
		{
			get
			{
				return fTDM_IN59_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (fTDM_IN59_reg_SLOT_ENABLE_IN != value)
				{
					fTDM_IN59_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN59_reg_SLOT_ENABLE_IN");
				}
			}
		}

		/// <summary>
		/// If a PropertyChanged handler assigns this same list back during the notification, the
		/// reference test finds it equal and the call returns at once, so the setter does not
		/// re-enter itself without end.
		/// </summary>
		public List<string> FTDM_IN59_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return fTDM_IN59_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (fTDM_IN59_reg_SLOT_ENABLE_IN_List != value)
				{
					fTDM_IN59_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN59_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN59_reg_REVERSE_IN_BYTE
		{
			get
			{
				return fTDM_IN59_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (fTDM_IN59_reg_REVERSE_IN_BYTE != value)
				{
					fTDM_IN59_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN59_reg_REVERSE_IN_BYTE");
				}
			}
		}

		public List<string> FTDM_IN59_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return fTDM_IN59_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (fTDM_IN59_reg_REVERSE_IN_BYTE_List != value)
				{
					fTDM_IN59_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN59_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		public string FTDM_IN59_reg_SERIAL_IN_SEL
		{
			get
			{
				return fTDM_IN59_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (fTDM_IN59_reg_SERIAL_IN_SEL != value)
				{
					fTDM_IN59_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN59_reg_SERIAL_IN_SEL");
				}
			}
		}

		public List<string> FTDM_IN59_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return fTDM_IN59_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (fTDM_IN59_reg_SERIAL_IN_SEL_List != value)
				{
					fTDM_IN59_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN59_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN59_reg_CHANNEL_IN_POS
		{
			get
			{
				return fTDM_IN59_reg_CHANNEL_IN_POS;
			}
			set
			{
				// Whitespace is part of the comparison, so "A " and "A" differ. Text carrying a
				// trailing space is stored and announced as a new value.
				if (fTDM_IN59_reg_CHANNEL_IN_POS != value)
				{
					fTDM_IN59_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN59_reg_CHANNEL_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN59_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return fTDM_IN59_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (fTDM_IN59_reg_CHANNEL_IN_POS_List != value)
				{
					fTDM_IN59_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN59_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN59_reg_BYTE_IN_POS
		{
			get
			{
				return fTDM_IN59_reg_BYTE_IN_POS;
			}
			set
			{
				if (fTDM_IN59_reg_BYTE_IN_POS != value)
				{
					fTDM_IN59_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN59_reg_BYTE_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN59_reg_BYTE_IN_POS_List
		{
			get
			{
				return fTDM_IN59_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (fTDM_IN59_reg_BYTE_IN_POS_List != value)
				{
					fTDM_IN59_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN59_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// The FTDM_IN60 properties have the same shape as the groups above. The number inside each
		/// literal passed to OnPropertyChanged must match the property's number, otherwise the
		/// notification is reported under another register's name.
		/// </summary>
		public string FTDM_IN60_reg_SLOT_ENABLE_IN
		{
			get
			{
				return fTDM_IN60_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (fTDM_IN60_reg_SLOT_ENABLE_IN != value)
				{
					fTDM_IN60_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN60_reg_SLOT_ENABLE_IN");
				}
			}
		}

		/// <summary>
		/// This setter keeps no copy of the list. The stored field and the caller's variable refer
		/// to the same List&lt;string&gt; object after the assignment.
		/// </summary>
		public List<string> FTDM_IN60_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return fTDM_IN60_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (fTDM_IN60_reg_SLOT_ENABLE_IN_List != value)
				{
					fTDM_IN60_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN60_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN60_reg_REVERSE_IN_BYTE
		{
			get
			{
				return fTDM_IN60_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (fTDM_IN60_reg_REVERSE_IN_BYTE != value)
				{
					fTDM_IN60_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN60_reg_REVERSE_IN_BYTE");
				}
			}
		}

		public List<string> FTDM_IN60_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return fTDM_IN60_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (fTDM_IN60_reg_REVERSE_IN_BYTE_List != value)
				{
					fTDM_IN60_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN60_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		public string FTDM_IN60_reg_SERIAL_IN_SEL
		{
			get
			{
				return fTDM_IN60_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (fTDM_IN60_reg_SERIAL_IN_SEL != value)
				{
					fTDM_IN60_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN60_reg_SERIAL_IN_SEL");
				}
			}
		}

		public List<string> FTDM_IN60_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return fTDM_IN60_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (fTDM_IN60_reg_SERIAL_IN_SEL_List != value)
				{
					fTDM_IN60_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN60_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN60_reg_CHANNEL_IN_POS
		{
			get
			{
				return fTDM_IN60_reg_CHANNEL_IN_POS;
			}
			set
			{
				// The stored text is not parsed into a number here, so a value such as "01" is
				// kept and compared as text and is treated as different from "1".
				if (fTDM_IN60_reg_CHANNEL_IN_POS != value)
				{
					fTDM_IN60_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN60_reg_CHANNEL_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN60_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return fTDM_IN60_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (fTDM_IN60_reg_CHANNEL_IN_POS_List != value)
				{
					fTDM_IN60_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN60_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN60_reg_BYTE_IN_POS
		{
			get
			{
				return fTDM_IN60_reg_BYTE_IN_POS;
			}
			set
			{
				if (fTDM_IN60_reg_BYTE_IN_POS != value)
				{
					fTDM_IN60_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN60_reg_BYTE_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN60_reg_BYTE_IN_POS_List
		{
			get
			{
				return fTDM_IN60_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (fTDM_IN60_reg_BYTE_IN_POS_List != value)
				{
					fTDM_IN60_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN60_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// The FTDM_IN61 group repeats the pattern, with one string property and one list property
		/// per register field, and each notification is named after the property that changed.
		/// </summary>
		public string FTDM_IN61_reg_SLOT_ENABLE_IN
		{
			get
			{
				return fTDM_IN61_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (fTDM_IN61_reg_SLOT_ENABLE_IN != value)
				{
					fTDM_IN61_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN61_reg_SLOT_ENABLE_IN");
				}
			}
		}

		/// <summary>
		/// Because the comparison is by reference, a list rebuilt with the same items on every
		/// refresh produces a notification on every refresh.
		/// </summary>
		public List<string> FTDM_IN61_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return fTDM_IN61_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (fTDM_IN61_reg_SLOT_ENABLE_IN_List != value)
				{
					fTDM_IN61_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN61_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN61_reg_REVERSE_IN_BYTE
		{
			get
			{
				return fTDM_IN61_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (fTDM_IN61_reg_REVERSE_IN_BYTE != value)
				{
					fTDM_IN61_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN61_reg_REVERSE_IN_BYTE");
				}
			}
		}

		public List<string> FTDM_IN61_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return fTDM_IN61_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (fTDM_IN61_reg_REVERSE_IN_BYTE_List != value)
				{
					fTDM_IN61_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN61_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		public string FTDM_IN61_reg_SERIAL_IN_SEL
		{
			get
			{
				return fTDM_IN61_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (fTDM_IN61_reg_SERIAL_IN_SEL != value)
				{
					fTDM_IN61_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN61_reg_SERIAL_IN_SEL");
				}
			}
		}

		public List<string> FTDM_IN61_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return fTDM_IN61_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (fTDM_IN61_reg_SERIAL_IN_SEL_List != value)
				{
					fTDM_IN61_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN61_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN61_reg_CHANNEL_IN_POS
		{
			get
			{
				return fTDM_IN61_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (fTDM_IN61_reg_CHANNEL_IN_POS != value)
				{
					fTDM_IN61_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN61_reg_CHANNEL_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN61_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return fTDM_IN61_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (fTDM_IN61_reg_CHANNEL_IN_POS_List != value)
				{
					fTDM_IN61_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN61_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN61_reg_BYTE_IN_POS
		{
			get
			{
				return fTDM_IN61_reg_BYTE_IN_POS;
			}
			set
			{
				if (fTDM_IN61_reg_BYTE_IN_POS != value)
				{
					fTDM_IN61_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN61_reg_BYTE_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN61_reg_BYTE_IN_POS_List
		{
			get
			{
				return fTDM_IN61_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (fTDM_IN61_reg_BYTE_IN_POS_List != value)
				{
					fTDM_IN61_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN61_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// In the FTDM_IN62 group each value and its _List property are set independently. The
		/// order in which a caller assigns the two decides which notification listeners receive
		/// first.
		/// </summary>
		public string FTDM_IN62_reg_SLOT_ENABLE_IN
		{
			get
			{
				return fTDM_IN62_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (fTDM_IN62_reg_SLOT_ENABLE_IN != value)
				{
					fTDM_IN62_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN62_reg_SLOT_ENABLE_IN");
				}
			}
		}

		/// <summary>
		/// After this setter returns the stored list is shared with the caller, so later edits made
		/// through either reference are visible through the getter and raise no notification.
		/// </summary>
		public List<string> FTDM_IN62_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return fTDM_IN62_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (fTDM_IN62_reg_SLOT_ENABLE_IN_List != value)
				{
					fTDM_IN62_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN62_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN62_reg_REVERSE_IN_BYTE
		{
			get
			{
				return fTDM_IN62_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (fTDM_IN62_reg_REVERSE_IN_BYTE != value)
				{
					fTDM_IN62_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN62_reg_REVERSE_IN_BYTE");
				}
			}
		}

		public List<string> FTDM_IN62_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return fTDM_IN62_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (fTDM_IN62_reg_REVERSE_IN_BYTE_List != value)
				{
					fTDM_IN62_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN62_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		public string FTDM_IN62_reg_SERIAL_IN_SEL
		{
			get
			{
				return fTDM_IN62_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (fTDM_IN62_reg_SERIAL_IN_SEL != value)
				{
					fTDM_IN62_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN62_reg_SERIAL_IN_SEL");
				}
			}
		}

		public List<string> FTDM_IN62_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return fTDM_IN62_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (fTDM_IN62_reg_SERIAL_IN_SEL_List != value)
				{
					fTDM_IN62_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN62_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN62_reg_CHANNEL_IN_POS
		{
			get
			{
				return fTDM_IN62_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (fTDM_IN62_reg_CHANNEL_IN_POS != value)
				{
					fTDM_IN62_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN62_reg_CHANNEL_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN62_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return fTDM_IN62_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (fTDM_IN62_reg_CHANNEL_IN_POS_List != value)
				{
					fTDM_IN62_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN62_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN62_reg_BYTE_IN_POS
		{
			get
			{
				return fTDM_IN62_reg_BYTE_IN_POS;
			}
			set
			{
				if (fTDM_IN62_reg_BYTE_IN_POS != value)
				{
					fTDM_IN62_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN62_reg_BYTE_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN62_reg_BYTE_IN_POS_List
		{
			get
			{
				return fTDM_IN62_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (fTDM_IN62_reg_BYTE_IN_POS_List != value)
				{
					fTDM_IN62_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN62_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// The FTDM_IN63 properties follow the same compare, store and notify steps, and the
		/// literal passed to OnPropertyChanged carries the FTDM_IN63 prefix to match each property.
		/// </summary>
		public string FTDM_IN63_reg_SLOT_ENABLE_IN
		{
			get
			{
				return fTDM_IN63_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (fTDM_IN63_reg_SLOT_ENABLE_IN != value)
				{
					fTDM_IN63_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN63_reg_SLOT_ENABLE_IN");
				}
			}
		}

		/// <summary>
		/// Assigning a new empty list in place of a filled one is a change of reference and so
		/// raises a notification, just as any other new list would.
		/// </summary>
		public List<string> FTDM_IN63_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return fTDM_IN63_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (fTDM_IN63_reg_SLOT_ENABLE_IN_List != value)
				{
					fTDM_IN63_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN63_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN63_reg_REVERSE_IN_BYTE
		{
			get
			{
				return fTDM_IN63_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (fTDM_IN63_reg_REVERSE_IN_BYTE != value)
				{
					fTDM_IN63_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN63_reg_REVERSE_IN_BYTE");
				}
			}
		}

		public List<string> FTDM_IN63_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return fTDM_IN63_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (fTDM_IN63_reg_REVERSE_IN_BYTE_List != value)
				{
					fTDM_IN63_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN63_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		public string FTDM_IN63_reg_SERIAL_IN_SEL
		{
			get
			{
				return fTDM_IN63_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (fTDM_IN63_reg_SERIAL_IN_SEL != value)
				{
					fTDM_IN63_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN63_reg_SERIAL_IN_SEL");
				}
			}
		}

		public List<string> FTDM_IN63_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return fTDM_IN63_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (fTDM_IN63_reg_SERIAL_IN_SEL_List != value)
				{
					fTDM_IN63_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN63_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN63_reg_CHANNEL_IN_POS
		{
			get
			{
				return fTDM_IN63_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (fTDM_IN63_reg_CHANNEL_IN_POS != value)
				{
					fTDM_IN63_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN63_reg_CHANNEL_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN63_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return fTDM_IN63_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (fTDM_IN63_reg_CHANNEL_IN_POS_List != value)
				{
					fTDM_IN63_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN63_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN63_reg_BYTE_IN_POS
		{
			get
			{
				return fTDM_IN63_reg_BYTE_IN_POS;
			}
			set
			{
				if (fTDM_IN63_reg_BYTE_IN_POS != value)
				{
					fTDM_IN63_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN63_reg_BYTE_IN_POS");
				}
			}
		}

		public List<string> FTDM_IN63_reg_BYTE_IN_POS_List
		{
			get
			{
				return fTDM_IN63_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (fTDM_IN63_reg_BYTE_IN_POS_List != value)
				{
					fTDM_IN63_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN63_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// From here the names switch to the FTDM_OUT0 prefix and the _OUT_ field names. The get,
		/// compare, store and notify steps are the same as in the input groups above.
		/// </summary>
		public string FTDM_OUT0_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return fTDM_OUT0_reg_SLOT_ENABLE_OUT;
			}
			set
			{
				if (fTDM_OUT0_reg_SLOT_ENABLE_OUT != value)
				{
					fTDM_OUT0_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged("FTDM_OUT0_reg_SLOT_ENABLE_OUT");
				}
			}
		}

		/// <summary>
		/// For this list, as for the others, only a new reference notifies. Editing the items of
		/// the list already held leaves listeners unaware of the edit.
		/// </summary>
		public List<string> FTDM_OUT0_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return fTDM_OUT0_reg_SLOT_ENABLE_OUT_List;
			}
			set
			{
				if (fTDM_OUT0_reg_SLOT_ENABLE_OUT_List != value)
				{
					fTDM_OUT0_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged("FTDM_OUT0_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}

		/// <summary>
		/// The string property notifies independently of FTDM_OUT0_reg_REVERSE_OUT_BYTE_List, so
		/// changing one never raises an event for the other.
		/// </summary>
		public string FTDM_OUT0_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return fTDM_OUT0_reg_REVERSE_OUT_BYTE;
			}
			set
			{
				if (fTDM_OUT0_reg_REVERSE_OUT_BYTE != value)
				{
					fTDM_OUT0_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged("FTDM_OUT0_reg_REVERSE_OUT_BYTE");
				}
			}
		}

		public List<string> FTDM_OUT0_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return fTDM_OUT0_reg_REVERSE_OUT_BYTE_List;
			}
			set
			{
				if (fTDM_OUT0_reg_REVERSE_OUT_BYTE_List != value)
				{
					fTDM_OUT0_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged("FTDM_OUT0_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		/// <summary>
		/// The value is stored before notification. A handler for this name that reads
		/// FTDM_OUT0_reg_SERIAL_OUT_SEL during the event gets the new text, not the previous one.
		/// </summary>
		public string FTDM_OUT0_reg_SERIAL_OUT_SEL
		{
			get
			{
				return fTDM_OUT0_reg_SERIAL_OUT_SEL;
			}
			set
			{
				if (fTDM_OUT0_reg_SERIAL_OUT_SEL != value)
				{
					fTDM_OUT0_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT0_reg_SERIAL_OUT_SEL");
				}
			}
		}

		public List<string> FTDM_OUT0_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return fTDM_OUT0_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				if (fTDM_OUT0_reg_SERIAL_OUT_SEL_List != value)
				{
					fTDM_OUT0_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT0_reg_SERIAL_OUT_SEL_List");
				}
			}
		}

		/// <summary>
		/// Because the check is content equality, assigning "B" twice notifies once, and assigning
		/// "A" afterwards notifies again.
		/// </summary>
		public string FTDM_OUT0_reg_CHANNEL_OUT_POS
		{
			get
			{
				return fTDM_OUT0_reg_CHANNEL_OUT_POS;
			}
			set
			{
				if (fTDM_OUT0_reg_CHANNEL_OUT_POS != value)
				{
					fTDM_OUT0_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT0_reg_CHANNEL_OUT_POS");
				}
			}
		}

		public List<string> FTDM_OUT0_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return fTDM_OUT0_reg_CHANNEL_OUT_POS_List;
			}
			set
			{
				if (fTDM_OUT0_reg_CHANNEL_OUT_POS_List != value)
				{
					fTDM_OUT0_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT0_reg_CHANNEL_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Like the other string properties, this one accepts null or any other text with no check
		/// and reports each real change under its own name.
		/// </summary>
		public string FTDM_OUT0_reg_BYTE_OUT_POS
		{
			get
			{
				return fTDM_OUT0_reg_BYTE_OUT_POS;
			}
			set
			{
				// The equality test comes before the write, so an unchanged value leaves both the
				// field and the listeners untouched.
				if (fTDM_OUT0_reg_BYTE_OUT_POS != value)
				{
					fTDM_OUT0_reg_BYTE_OUT_POS = value;
					// The literal must stay identical to the property name
					// FTDM_OUT0_reg_BYTE_OUT_POS for listeners that match on the name to react to
					// this change.
					OnPropertyChanged("FTDM_OUT0_reg_BYTE_OUT_POS");
				}
			}
		}
	}
}
