/*
 * Exposes one block of register fields on the partial register view model as bindable properties,
 * each field as a string property paired with a List<string> property whose name adds _List. Every
 * setter follows the same path: compare the incoming value with the backing field, return at once
 * if they are equal, otherwise store it and then pass the property's own name to
 * RaisePropertyChanged. No property here reads or writes another, so the only shared state is the
 * set of backing fields and the INotifyPropertyChanged notification channel. Warning 1591, the
 * compiler's missing-XML-documentation warning for public members, is turned off for these
 * declarations and restored after them.
 */
#pragma warning disable 1591

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Stored as a plain string with no parsing, trimming or range check, so any text a binding
		/// supplies, including null or an empty string, becomes the field's value exactly as given.
		/// </summary>
		public string FTDM_OUT62_reg_REVERSE_OUT_BYTE
		{
			// Returns the backing field as stored, with no default substituted and no conversion
			// applied.
			get { return this._FTDM_OUT62_reg_REVERSE_OUT_BYTE; }
			set
			{
				// String != compares contents ordinally, so assigning an equal string that is a
				// different instance does nothing. The comparison is case-sensitive, so "on"
				// replacing "On" counts as a change. Null to null is equal, while null to "" is
				// not and notifies once.
				if (this._FTDM_OUT62_reg_REVERSE_OUT_BYTE != value)
				{
				// The field is written before the notification so that a listener reading the
				// getter inside its handler already sees the new value; swapping these two lines
				// would hand listeners the old one.
				this._FTDM_OUT62_reg_REVERSE_OUT_BYTE = value;
					// The literal must match the property name exactly. If the property is renamed
					// and this string is not, listeners matching on the name silently stop
					// receiving updates for it.
					RaisePropertyChanged("FTDM_OUT62_reg_REVERSE_OUT_BYTE");
				}
			}
		}
        /// <summary>
        /// Paired by name with the string property above. Neither accessor checks that the string
        /// is one of this list's entries, so the two can disagree without any error.
        /// </summary>
        public List<string> FTDM_OUT62_reg_REVERSE_OUT_BYTE_List
        {
            get { return this._FTDM_OUT62_reg_REVERSE_OUT_BYTE_List; }
            set 
            {
                // List<string> does not override equality, so != compares references here.
                // Assigning a new list with the same items notifies, while assigning the same
                // instance again does not.
                if (this._FTDM_OUT62_reg_REVERSE_OUT_BYTE_List != value)
                {
                    // Only replacing the list object notifies. Calling Add, Remove or Clear on the
                    // list returned by the getter changes its contents with no notification from
                    // this property, so bound views refresh only when a new list is assigned.
                    this._FTDM_OUT62_reg_REVERSE_OUT_BYTE_List = value;
                    RaisePropertyChanged("FTDM_OUT62_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		/// <summary>
		/// Same pattern for the SERIAL_OUT_SEL field of group 62: a string equal by value to the
		/// current one returns without storing or notifying.
		/// </summary>
		public string FTDM_OUT62_reg_SERIAL_OUT_SEL
		{
			get { return this._FTDM_OUT62_reg_SERIAL_OUT_SEL; }
			set
			{
				if (this._FTDM_OUT62_reg_SERIAL_OUT_SEL != value)
				{
				this._FTDM_OUT62_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT62_reg_SERIAL_OUT_SEL");
				}
			}
		}
        /// <summary>
        /// The getter returns the stored instance itself, so every caller shares that list and can
        /// change it in place.
        /// </summary>
        public List<string> FTDM_OUT62_reg_SERIAL_OUT_SEL_List
        {
            get { return this._FTDM_OUT62_reg_SERIAL_OUT_SEL_List; }
            set 
            {
                if (this._FTDM_OUT62_reg_SERIAL_OUT_SEL_List != value)
                {
                    this._FTDM_OUT62_reg_SERIAL_OUT_SEL_List = value;
                    RaisePropertyChanged("FTDM_OUT62_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		/// <summary>
		/// Example trace: with the current value "0", assigning "1" stores "1" and notifies with
		/// "FTDM_OUT62_reg_CHANNEL_OUT_POS"; assigning "1" again stops at the comparison.
		/// </summary>
		public string FTDM_OUT62_reg_CHANNEL_OUT_POS
		{
			get { return this._FTDM_OUT62_reg_CHANNEL_OUT_POS; }
			set
			{
				if (this._FTDM_OUT62_reg_CHANNEL_OUT_POS != value)
				{
				this._FTDM_OUT62_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT62_reg_CHANNEL_OUT_POS");
				}
			}
		}
        /// <summary>
        /// Assigning null while a list is stored counts as a change and notifies. The getter then
        /// returns null, so consumers of this property must cope with a null list.
        /// </summary>
        public List<string> FTDM_OUT62_reg_CHANNEL_OUT_POS_List
        {
            get { return this._FTDM_OUT62_reg_CHANNEL_OUT_POS_List; }
            set 
            {
                if (this._FTDM_OUT62_reg_CHANNEL_OUT_POS_List != value)
                {
                    this._FTDM_OUT62_reg_CHANNEL_OUT_POS_List = value;
                    RaisePropertyChanged("FTDM_OUT62_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		/// <summary>
		/// The text is not converted to a number here even though it names a position; these
		/// accessors do no interpretation of the value at all.
		/// </summary>
		public string FTDM_OUT62_reg_BYTE_OUT_POS
		{
			get { return this._FTDM_OUT62_reg_BYTE_OUT_POS; }
			set
			{
				if (this._FTDM_OUT62_reg_BYTE_OUT_POS != value)
				{
				this._FTDM_OUT62_reg_BYTE_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT62_reg_BYTE_OUT_POS");
				}
			}
		}
        /// <summary>
        /// Setting this list raises a notification only under the _List name, not for
        /// FTDM_OUT62_reg_BYTE_OUT_POS, so the selected string is kept even if it is absent from
        /// the new list.
        /// </summary>
        public List<string> FTDM_OUT62_reg_BYTE_OUT_POS_List
        {
            get { return this._FTDM_OUT62_reg_BYTE_OUT_POS_List; }
            set 
            {
                if (this._FTDM_OUT62_reg_BYTE_OUT_POS_List != value)
                {
                    this._FTDM_OUT62_reg_BYTE_OUT_POS_List = value;
                    RaisePropertyChanged("FTDM_OUT62_reg_BYTE_OUT_POS_List");
                }
            }
        }
		/// <summary>
		/// Group 63 starts with SLOT_ENABLE_OUT. Like every string property here, it accepts any
		/// text, so the enable setting arrives as text and is never checked against its paired
		/// list.
		/// </summary>
		public string FTDM_OUT63_reg_SLOT_ENABLE_OUT
		{
			get { return this._FTDM_OUT63_reg_SLOT_ENABLE_OUT; }
			set
			{
				if (this._FTDM_OUT63_reg_SLOT_ENABLE_OUT != value)
				{
				this._FTDM_OUT63_reg_SLOT_ENABLE_OUT = value;
					RaisePropertyChanged("FTDM_OUT63_reg_SLOT_ENABLE_OUT");
				}
			}
		}
        /// <summary>
        /// Replacing this list leaves FTDM_OUT63_reg_SLOT_ENABLE_OUT untouched: the previously
        /// selected text stays stored and no notification is raised for it.
        /// </summary>
        public List<string> FTDM_OUT63_reg_SLOT_ENABLE_OUT_List
        {
            get { return this._FTDM_OUT63_reg_SLOT_ENABLE_OUT_List; }
            set 
            {
                if (this._FTDM_OUT63_reg_SLOT_ENABLE_OUT_List != value)
                {
                    this._FTDM_OUT63_reg_SLOT_ENABLE_OUT_List = value;
                    RaisePropertyChanged("FTDM_OUT63_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		/// <summary>
		/// Group 63 repeats the four fields of group 62 with separate backing fields and distinct
		/// notification names, so a change in one group never notifies listeners of the other.
		/// </summary>
		public string FTDM_OUT63_reg_REVERSE_OUT_BYTE
		{
			get { return this._FTDM_OUT63_reg_REVERSE_OUT_BYTE; }
			set
			{
				if (this._FTDM_OUT63_reg_REVERSE_OUT_BYTE != value)
				{
				this._FTDM_OUT63_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT63_reg_REVERSE_OUT_BYTE");
				}
			}
		}
        /// <summary>
        /// Equality is by reference, so re-assigning the list currently held raises nothing, even
        /// after its items were edited. Assign a fresh instance to make listeners reread it.
        /// </summary>
        public List<string> FTDM_OUT63_reg_REVERSE_OUT_BYTE_List
        {
            get { return this._FTDM_OUT63_reg_REVERSE_OUT_BYTE_List; }
            set 
            {
                if (this._FTDM_OUT63_reg_REVERSE_OUT_BYTE_List != value)
                {
                    this._FTDM_OUT63_reg_REVERSE_OUT_BYTE_List = value;
                    RaisePropertyChanged("FTDM_OUT63_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		/// <summary>
		/// A setter call with equal text costs one string comparison; no field write and no
		/// notification follow.
		/// </summary>
		public string FTDM_OUT63_reg_SERIAL_OUT_SEL
		{
			get { return this._FTDM_OUT63_reg_SERIAL_OUT_SEL; }
			set
			{
				if (this._FTDM_OUT63_reg_SERIAL_OUT_SEL != value)
				{
				this._FTDM_OUT63_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT63_reg_SERIAL_OUT_SEL");
				}
			}
		}
        /// <summary>
        /// The stored list is handed out without copying, so edits made through one reference are
        /// seen by every other holder of it, with no notification.
        /// </summary>
        public List<string> FTDM_OUT63_reg_SERIAL_OUT_SEL_List
        {
            get { return this._FTDM_OUT63_reg_SERIAL_OUT_SEL_List; }
            set 
            {
                if (this._FTDM_OUT63_reg_SERIAL_OUT_SEL_List != value)
                {
                    this._FTDM_OUT63_reg_SERIAL_OUT_SEL_List = value;
                    RaisePropertyChanged("FTDM_OUT63_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		/// <summary>
		/// Worked case: with the value null, assigning "" makes null != "" true, so the empty
		/// string is stored and one notification named FTDM_OUT63_reg_CHANNEL_OUT_POS is raised.
		/// </summary>
		public string FTDM_OUT63_reg_CHANNEL_OUT_POS
		{
			get { return this._FTDM_OUT63_reg_CHANNEL_OUT_POS; }
			set
			{
				if (this._FTDM_OUT63_reg_CHANNEL_OUT_POS != value)
				{
				this._FTDM_OUT63_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT63_reg_CHANNEL_OUT_POS");
				}
			}
		}
        /// <summary>
        /// Replacing a list with another holding identical items still notifies, because the check
        /// compares references, not contents.
        /// </summary>
        public List<string> FTDM_OUT63_reg_CHANNEL_OUT_POS_List
        {
            get { return this._FTDM_OUT63_reg_CHANNEL_OUT_POS_List; }
            set 
            {
                if (this._FTDM_OUT63_reg_CHANNEL_OUT_POS_List != value)
                {
                    this._FTDM_OUT63_reg_CHANNEL_OUT_POS_List = value;
                    RaisePropertyChanged("FTDM_OUT63_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		/// <summary>
		/// Last field of group 63. Because the comparison is ordinal and case-sensitive, text that
		/// differs only in letter case or in trailing spaces is treated as a new value and
		/// announced.
		/// </summary>
		public string FTDM_OUT63_reg_BYTE_OUT_POS
		{
			get { return this._FTDM_OUT63_reg_BYTE_OUT_POS; }
			set
			{
				if (this._FTDM_OUT63_reg_BYTE_OUT_POS != value)
				{
				this._FTDM_OUT63_reg_BYTE_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT63_reg_BYTE_OUT_POS");
				}
			}
		}
        /// <summary>
        /// Null handling matches the other list properties: null to null is no change, while null
        /// to a list or a list to null notifies once.
        /// </summary>
        public List<string> FTDM_OUT63_reg_BYTE_OUT_POS_List
        {
            get { return this._FTDM_OUT63_reg_BYTE_OUT_POS_List; }
            set 
            {
                if (this._FTDM_OUT63_reg_BYTE_OUT_POS_List != value)
                {
                    this._FTDM_OUT63_reg_BYTE_OUT_POS_List = value;
                    RaisePropertyChanged("FTDM_OUT63_reg_BYTE_OUT_POS_List");
                }
            }
        }
		/// <summary>
		/// Groups MP0 through MP6 each carry SS_SELECT, DEBOUNCE_VALUE, MP_MODE and MP_ENABLE as
		/// separate string fields, each with its own list and its own notification name.
		/// </summary>
		public string MP0_MODE_reg_SS_SELECT
		{
			get { return this._MP0_MODE_reg_SS_SELECT; }
			set
			{
				if (this._MP0_MODE_reg_SS_SELECT != value)
				{
				this._MP0_MODE_reg_SS_SELECT = value;
					RaisePropertyChanged("MP0_MODE_reg_SS_SELECT");
				}
			}
		}
        /// <summary>
        /// MP0's SS_SELECT list is independent of the other groups' lists. If one list instance
        /// were assigned to several groups, an in-place edit would show up in all of them with no
        /// notification.
        /// </summary>
        public List<string> MP0_MODE_reg_SS_SELECT_List
        {
            get { return this._MP0_MODE_reg_SS_SELECT_List; }
            set 
            {
                if (this._MP0_MODE_reg_SS_SELECT_List != value)
                {
                    this._MP0_MODE_reg_SS_SELECT_List = value;
                    RaisePropertyChanged("MP0_MODE_reg_SS_SELECT_List");
                }
            }
        }
		/// <summary>
		/// The debounce value is kept as text and no numeric range is enforced, so "-1" or "abc" is
		/// stored and announced like any other string.
		/// </summary>
		public string MP0_MODE_reg_DEBOUNCE_VALUE
		{
			get { return this._MP0_MODE_reg_DEBOUNCE_VALUE; }
			set
			{
				if (this._MP0_MODE_reg_DEBOUNCE_VALUE != value)
				{
				this._MP0_MODE_reg_DEBOUNCE_VALUE = value;
					RaisePropertyChanged("MP0_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}
        /// <summary>
        /// The setter neither copies nor validates the incoming list; the caller's instance becomes
        /// the stored one.
        /// </summary>
        public List<string> MP0_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return this._MP0_MODE_reg_DEBOUNCE_VALUE_List; }
            set 
            {
                if (this._MP0_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    this._MP0_MODE_reg_DEBOUNCE_VALUE_List = value;
                    RaisePropertyChanged("MP0_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
		/// <summary>
		/// Changing MP_MODE notifies only MP0_MODE_reg_MP_MODE. No other property, such as
		/// MP_ENABLE of the same group, is updated or notified as a result.
		/// </summary>
		public string MP0_MODE_reg_MP_MODE
		{
			get { return this._MP0_MODE_reg_MP_MODE; }
			set
			{
				if (this._MP0_MODE_reg_MP_MODE != value)
				{
				this._MP0_MODE_reg_MP_MODE = value;
					RaisePropertyChanged("MP0_MODE_reg_MP_MODE");
				}
			}
		}
        /// <summary>
        /// Example: with list L stored, assigning L again is reference-equal and does nothing;
        /// assigning new List&lt;string&gt;(L) is a new reference, so it is stored and announced.
        /// </summary>
        public List<string> MP0_MODE_reg_MP_MODE_List
        {
            get { return this._MP0_MODE_reg_MP_MODE_List; }
            set 
            {
                if (this._MP0_MODE_reg_MP_MODE_List != value)
                {
                    this._MP0_MODE_reg_MP_MODE_List = value;
                    RaisePropertyChanged("MP0_MODE_reg_MP_MODE_List");
                }
            }
        }
		/// <summary>
		/// MP_ENABLE is independent of MP_MODE in this code: either can be set in any order, and
		/// neither setter reads the other.
		/// </summary>
		public string MP0_MODE_reg_MP_ENABLE
		{
			get { return this._MP0_MODE_reg_MP_ENABLE; }
			set
			{
				if (this._MP0_MODE_reg_MP_ENABLE != value)
				{
				this._MP0_MODE_reg_MP_ENABLE = value;
					RaisePropertyChanged("MP0_MODE_reg_MP_ENABLE");
				}
			}
		}
        /// <summary>
        /// Items added to this list after it is assigned stay invisible to listeners until a
        /// different list object is set.
        /// </summary>
        public List<string> MP0_MODE_reg_MP_ENABLE_List
        {
            get { return this._MP0_MODE_reg_MP_ENABLE_List; }
            set 
            {
                if (this._MP0_MODE_reg_MP_ENABLE_List != value)
                {
                    this._MP0_MODE_reg_MP_ENABLE_List = value;
                    RaisePropertyChanged("MP0_MODE_reg_MP_ENABLE_List");
                }
            }
        }
		/// <summary>
		/// The MP1 fields mirror those of MP0 with their own backing fields. When copying a block
		/// to add a group, update both the field names and the notification strings, because a
		/// stale string would notify under another group's property.
		/// </summary>
		public string MP1_MODE_reg_SS_SELECT
		{
			get { return this._MP1_MODE_reg_SS_SELECT; }
			set
			{
				if (this._MP1_MODE_reg_SS_SELECT != value)
				{
				this._MP1_MODE_reg_SS_SELECT = value;
					RaisePropertyChanged("MP1_MODE_reg_SS_SELECT");
				}
			}
		}
        /// <summary>
        /// The notification name includes the _List suffix, so a listener filtering on the value
        /// property's name will not see list changes.
        /// </summary>
        public List<string> MP1_MODE_reg_SS_SELECT_List
        {
            get { return this._MP1_MODE_reg_SS_SELECT_List; }
            set 
            {
                if (this._MP1_MODE_reg_SS_SELECT_List != value)
                {
                    this._MP1_MODE_reg_SS_SELECT_List = value;
                    RaisePropertyChanged("MP1_MODE_reg_SS_SELECT_List");
                }
            }
        }
		/// <summary>
		/// Example: "10" replaced by "10" does nothing, but "10" replaced by "010" is a different
		/// string and notifies, even though both may read as the same number.
		/// </summary>
		public string MP1_MODE_reg_DEBOUNCE_VALUE
		{
			get { return this._MP1_MODE_reg_DEBOUNCE_VALUE; }
			set
			{
				if (this._MP1_MODE_reg_DEBOUNCE_VALUE != value)
				{
				this._MP1_MODE_reg_DEBOUNCE_VALUE = value;
					RaisePropertyChanged("MP1_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}
        /// <summary>
        /// Assigning this list has no effect on MP1_MODE_reg_DEBOUNCE_VALUE, which keeps its text
        /// whether or not that text appears in the new list.
        /// </summary>
        public List<string> MP1_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return this._MP1_MODE_reg_DEBOUNCE_VALUE_List; }
            set 
            {
                if (this._MP1_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    this._MP1_MODE_reg_DEBOUNCE_VALUE_List = value;
                    RaisePropertyChanged("MP1_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
		/// <summary>
		/// Without the equality check, a listener that writes the received value back into this
		/// property would trigger another notification on every pass.
		/// </summary>
		public string MP1_MODE_reg_MP_MODE
		{
			get { return this._MP1_MODE_reg_MP_MODE; }
			set
			{
				if (this._MP1_MODE_reg_MP_MODE != value)
				{
				this._MP1_MODE_reg_MP_MODE = value;
					RaisePropertyChanged("MP1_MODE_reg_MP_MODE");
				}
			}
		}
        /// <summary>
        /// Each group's MP_MODE list is stored separately, so giving MP1 a new list leaves MP0's
        /// list and notifications unchanged.
        /// </summary>
        public List<string> MP1_MODE_reg_MP_MODE_List
        {
            get { return this._MP1_MODE_reg_MP_MODE_List; }
            set 
            {
                if (this._MP1_MODE_reg_MP_MODE_List != value)
                {
                    this._MP1_MODE_reg_MP_MODE_List = value;
                    RaisePropertyChanged("MP1_MODE_reg_MP_MODE_List");
                }
            }
        }
		/// <summary>
		/// An empty string is a valid stored value here and is distinct from null: going from "" to
		/// null notifies once.
		/// </summary>
		public string MP1_MODE_reg_MP_ENABLE
		{
			get { return this._MP1_MODE_reg_MP_ENABLE; }
			set
			{
				if (this._MP1_MODE_reg_MP_ENABLE != value)
				{
				this._MP1_MODE_reg_MP_ENABLE = value;
					RaisePropertyChanged("MP1_MODE_reg_MP_ENABLE");
				}
			}
		}
        /// <summary>
        /// An empty list and a null list are different references, so switching between them
        /// notifies every time.
        /// </summary>
        public List<string> MP1_MODE_reg_MP_ENABLE_List
        {
            get { return this._MP1_MODE_reg_MP_ENABLE_List; }
            set 
            {
                if (this._MP1_MODE_reg_MP_ENABLE_List != value)
                {
                    this._MP1_MODE_reg_MP_ENABLE_List = value;
                    RaisePropertyChanged("MP1_MODE_reg_MP_ENABLE_List");
                }
            }
        }
		/// <summary>
		/// The MP2 block has the same structure: each of its eight properties compares, stores,
		/// then notifies under its own name.
		/// </summary>
		public string MP2_MODE_reg_SS_SELECT
		{
			get { return this._MP2_MODE_reg_SS_SELECT; }
			set
			{
				if (this._MP2_MODE_reg_SS_SELECT != value)
				{
				this._MP2_MODE_reg_SS_SELECT = value;
					RaisePropertyChanged("MP2_MODE_reg_SS_SELECT");
				}
			}
		}
        public List<string> MP2_MODE_reg_SS_SELECT_List
        {
            get { return this._MP2_MODE_reg_SS_SELECT_List; }
            set 
            {
                if (this._MP2_MODE_reg_SS_SELECT_List != value)
                {
                    this._MP2_MODE_reg_SS_SELECT_List = value;
                    RaisePropertyChanged("MP2_MODE_reg_SS_SELECT_List");
                }
            }
        }
		/// <summary>
		/// Leading or trailing whitespace is kept as part of the value, so " 5" and "5" are
		/// different and switching between them notifies.
		/// </summary>
		public string MP2_MODE_reg_DEBOUNCE_VALUE
		{
			get { return this._MP2_MODE_reg_DEBOUNCE_VALUE; }
			set
			{
				if (this._MP2_MODE_reg_DEBOUNCE_VALUE != value)
				{
				this._MP2_MODE_reg_DEBOUNCE_VALUE = value;
					RaisePropertyChanged("MP2_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}
        /// <summary>
        /// The same reference rule applies: editing this list in place leaves listeners holding the
        /// old view of its contents.
        /// </summary>
        public List<string> MP2_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return this._MP2_MODE_reg_DEBOUNCE_VALUE_List; }
            set 
            {
                if (this._MP2_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    this._MP2_MODE_reg_DEBOUNCE_VALUE_List = value;
                    RaisePropertyChanged("MP2_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
		/// <summary>
		/// The MP_MODE text is never matched against the MP_ENABLE state of MP2, so the two may be
		/// set to any combination.
		/// </summary>
		public string MP2_MODE_reg_MP_MODE
		{
			get { return this._MP2_MODE_reg_MP_MODE; }
			set
			{
				if (this._MP2_MODE_reg_MP_MODE != value)
				{
				this._MP2_MODE_reg_MP_MODE = value;
					RaisePropertyChanged("MP2_MODE_reg_MP_MODE");
				}
			}
		}
        public List<string> MP2_MODE_reg_MP_MODE_List
        {
            get { return this._MP2_MODE_reg_MP_MODE_List; }
            set 
            {
                if (this._MP2_MODE_reg_MP_MODE_List != value)
                {
                    this._MP2_MODE_reg_MP_MODE_List = value;
                    RaisePropertyChanged("MP2_MODE_reg_MP_MODE_List");
                }
            }
        }
		public string MP2_MODE_reg_MP_ENABLE
		{
			get { return this._MP2_MODE_reg_MP_ENABLE; }
			set
			{
				if (this._MP2_MODE_reg_MP_ENABLE != value)
				{
				this._MP2_MODE_reg_MP_ENABLE = value;
					RaisePropertyChanged("MP2_MODE_reg_MP_ENABLE");
				}
			}
		}
        public List<string> MP2_MODE_reg_MP_ENABLE_List
        {
            get { return this._MP2_MODE_reg_MP_ENABLE_List; }
            set 
            {
                if (this._MP2_MODE_reg_MP_ENABLE_List != value)
                {
                    this._MP2_MODE_reg_MP_ENABLE_List = value;
                    RaisePropertyChanged("MP2_MODE_reg_MP_ENABLE_List");
                }
            }
        }
		/// <summary>
		/// MP3 starts a new group with its own backing fields; its notification strings name MP3,
		/// so listeners of MP2 are not affected.
		/// </summary>
		public string MP3_MODE_reg_SS_SELECT
		{
			get { return this._MP3_MODE_reg_SS_SELECT; }
			set
			{
				if (this._MP3_MODE_reg_SS_SELECT != value)
				{
				this._MP3_MODE_reg_SS_SELECT = value;
					RaisePropertyChanged("MP3_MODE_reg_SS_SELECT");
				}
			}
		}
        public List<string> MP3_MODE_reg_SS_SELECT_List
        {
            get { return this._MP3_MODE_reg_SS_SELECT_List; }
            set 
            {
                if (this._MP3_MODE_reg_SS_SELECT_List != value)
                {
                    this._MP3_MODE_reg_SS_SELECT_List = value;
                    RaisePropertyChanged("MP3_MODE_reg_SS_SELECT_List");
                }
            }
        }
		/// <summary>
		/// As with the other debounce fields, there is no bound on length or content; the string is
		/// stored exactly as received.
		/// </summary>
		public string MP3_MODE_reg_DEBOUNCE_VALUE
		{
			get { return this._MP3_MODE_reg_DEBOUNCE_VALUE; }
			set
			{
				if (this._MP3_MODE_reg_DEBOUNCE_VALUE != value)
				{
				this._MP3_MODE_reg_DEBOUNCE_VALUE = value;
					RaisePropertyChanged("MP3_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}
        public List<string> MP3_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return this._MP3_MODE_reg_DEBOUNCE_VALUE_List; }
            set 
            {
                if (this._MP3_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    this._MP3_MODE_reg_DEBOUNCE_VALUE_List = value;
                    RaisePropertyChanged("MP3_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
		public string MP3_MODE_reg_MP_MODE
		{
			get { return this._MP3_MODE_reg_MP_MODE; }
			set
			{
				if (this._MP3_MODE_reg_MP_MODE != value)
				{
				this._MP3_MODE_reg_MP_MODE = value;
					RaisePropertyChanged("MP3_MODE_reg_MP_MODE");
				}
			}
		}
        public List<string> MP3_MODE_reg_MP_MODE_List
        {
            get { return this._MP3_MODE_reg_MP_MODE_List; }
            set 
            {
                if (this._MP3_MODE_reg_MP_MODE_List != value)
                {
                    this._MP3_MODE_reg_MP_MODE_List = value;
                    RaisePropertyChanged("MP3_MODE_reg_MP_MODE_List");
                }
            }
        }
		/// <summary>
		/// Setting MP_ENABLE to the text it already holds is ignored, so repeated writes of the
		/// same value from a binding cause no repeated notifications.
		/// </summary>
		public string MP3_MODE_reg_MP_ENABLE
		{
			get { return this._MP3_MODE_reg_MP_ENABLE; }
			set
			{
				if (this._MP3_MODE_reg_MP_ENABLE != value)
				{
				this._MP3_MODE_reg_MP_ENABLE = value;
					RaisePropertyChanged("MP3_MODE_reg_MP_ENABLE");
				}
			}
		}
        public List<string> MP3_MODE_reg_MP_ENABLE_List
        {
            get { return this._MP3_MODE_reg_MP_ENABLE_List; }
            set 
            {
                if (this._MP3_MODE_reg_MP_ENABLE_List != value)
                {
                    this._MP3_MODE_reg_MP_ENABLE_List = value;
                    RaisePropertyChanged("MP3_MODE_reg_MP_ENABLE_List");
                }
            }
        }
		/// <summary>
		/// The MP4 group follows the identical compare, store, notify order; keep that order when
		/// editing any setter here so handlers always read the new value.
		/// </summary>
		public string MP4_MODE_reg_SS_SELECT
		{
			get { return this._MP4_MODE_reg_SS_SELECT; }
			set
			{
				if (this._MP4_MODE_reg_SS_SELECT != value)
				{
				this._MP4_MODE_reg_SS_SELECT = value;
					RaisePropertyChanged("MP4_MODE_reg_SS_SELECT");
				}
			}
		}
        public List<string> MP4_MODE_reg_SS_SELECT_List
        {
            get { return this._MP4_MODE_reg_SS_SELECT_List; }
            set 
            {
                if (this._MP4_MODE_reg_SS_SELECT_List != value)
                {
                    this._MP4_MODE_reg_SS_SELECT_List = value;
                    RaisePropertyChanged("MP4_MODE_reg_SS_SELECT_List");
                }
            }
        }
		public string MP4_MODE_reg_DEBOUNCE_VALUE
		{
			get { return this._MP4_MODE_reg_DEBOUNCE_VALUE; }
			set
			{
				if (this._MP4_MODE_reg_DEBOUNCE_VALUE != value)
				{
				this._MP4_MODE_reg_DEBOUNCE_VALUE = value;
					RaisePropertyChanged("MP4_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}
        public List<string> MP4_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return this._MP4_MODE_reg_DEBOUNCE_VALUE_List; }
            set 
            {
                if (this._MP4_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    this._MP4_MODE_reg_DEBOUNCE_VALUE_List = value;
                    RaisePropertyChanged("MP4_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
		/// <summary>
		/// Assigning null clears the mode text and notifies once; a second null assignment is
		/// ignored because null equals null.
		/// </summary>
		public string MP4_MODE_reg_MP_MODE
		{
			get { return this._MP4_MODE_reg_MP_MODE; }
			set
			{
				if (this._MP4_MODE_reg_MP_MODE != value)
				{
				this._MP4_MODE_reg_MP_MODE = value;
					RaisePropertyChanged("MP4_MODE_reg_MP_MODE");
				}
			}
		}
        public List<string> MP4_MODE_reg_MP_MODE_List
        {
            get { return this._MP4_MODE_reg_MP_MODE_List; }
            set 
            {
                if (this._MP4_MODE_reg_MP_MODE_List != value)
                {
                    this._MP4_MODE_reg_MP_MODE_List = value;
                    RaisePropertyChanged("MP4_MODE_reg_MP_MODE_List");
                }
            }
        }
		public string MP4_MODE_reg_MP_ENABLE
		{
			get { return this._MP4_MODE_reg_MP_ENABLE; }
			set
			{
				if (this._MP4_MODE_reg_MP_ENABLE != value)
				{
				this._MP4_MODE_reg_MP_ENABLE = value;
					RaisePropertyChanged("MP4_MODE_reg_MP_ENABLE");
				}
			}
		}
        public List<string> MP4_MODE_reg_MP_ENABLE_List
        {
            get { return this._MP4_MODE_reg_MP_ENABLE_List; }
            set 
            {
                if (this._MP4_MODE_reg_MP_ENABLE_List != value)
                {
                    this._MP4_MODE_reg_MP_ENABLE_List = value;
                    RaisePropertyChanged("MP4_MODE_reg_MP_ENABLE_List");
                }
            }
        }
		/// <summary>
		/// The MP5 group has its own four fields; assigning one of them never changes or announces
		/// another.
		/// </summary>
		public string MP5_MODE_reg_SS_SELECT
		{
			get { return this._MP5_MODE_reg_SS_SELECT; }
			set
			{
				if (this._MP5_MODE_reg_SS_SELECT != value)
				{
				this._MP5_MODE_reg_SS_SELECT = value;
					RaisePropertyChanged("MP5_MODE_reg_SS_SELECT");
				}
			}
		}
        public List<string> MP5_MODE_reg_SS_SELECT_List
        {
            get { return this._MP5_MODE_reg_SS_SELECT_List; }
            set 
            {
                if (this._MP5_MODE_reg_SS_SELECT_List != value)
                {
                    this._MP5_MODE_reg_SS_SELECT_List = value;
                    RaisePropertyChanged("MP5_MODE_reg_SS_SELECT_List");
                }
            }
        }
		public string MP5_MODE_reg_DEBOUNCE_VALUE
		{
			get { return this._MP5_MODE_reg_DEBOUNCE_VALUE; }
			set
			{
				if (this._MP5_MODE_reg_DEBOUNCE_VALUE != value)
				{
				this._MP5_MODE_reg_DEBOUNCE_VALUE = value;
					RaisePropertyChanged("MP5_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}
        public List<string> MP5_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return this._MP5_MODE_reg_DEBOUNCE_VALUE_List; }
            set 
            {
                if (this._MP5_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    this._MP5_MODE_reg_DEBOUNCE_VALUE_List = value;
                    RaisePropertyChanged("MP5_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
		/// <summary>
		/// Worked case: "A" to "a" notifies because the ordinal comparison treats the two as
		/// different; "a" to "a" does not.
		/// </summary>
		public string MP5_MODE_reg_MP_MODE
		{
			get { return this._MP5_MODE_reg_MP_MODE; }
			set
			{
				if (this._MP5_MODE_reg_MP_MODE != value)
				{
				this._MP5_MODE_reg_MP_MODE = value;
					RaisePropertyChanged("MP5_MODE_reg_MP_MODE");
				}
			}
		}
        public List<string> MP5_MODE_reg_MP_MODE_List
        {
            get { return this._MP5_MODE_reg_MP_MODE_List; }
            set 
            {
                if (this._MP5_MODE_reg_MP_MODE_List != value)
                {
                    this._MP5_MODE_reg_MP_MODE_List = value;
                    RaisePropertyChanged("MP5_MODE_reg_MP_MODE_List");
                }
            }
        }
		public string MP5_MODE_reg_MP_ENABLE
		{
			get { return this._MP5_MODE_reg_MP_ENABLE; }
			set
			{
				if (this._MP5_MODE_reg_MP_ENABLE != value)
				{
				this._MP5_MODE_reg_MP_ENABLE = value;
					RaisePropertyChanged("MP5_MODE_reg_MP_ENABLE");
				}
			}
		}
        public List<string> MP5_MODE_reg_MP_ENABLE_List
        {
            get { return this._MP5_MODE_reg_MP_ENABLE_List; }
            set 
            {
                if (this._MP5_MODE_reg_MP_ENABLE_List != value)
                {
                    this._MP5_MODE_reg_MP_ENABLE_List = value;
                    RaisePropertyChanged("MP5_MODE_reg_MP_ENABLE_List");
                }
            }
        }
		/// <summary>
		/// The MP6 group is the last one in this block with all four fields, and each of them
		/// behaves like the same field in MP0.
		/// </summary>
		public string MP6_MODE_reg_SS_SELECT
		{
			get { return this._MP6_MODE_reg_SS_SELECT; }
			set
			{
				if (this._MP6_MODE_reg_SS_SELECT != value)
				{
				this._MP6_MODE_reg_SS_SELECT = value;
					RaisePropertyChanged("MP6_MODE_reg_SS_SELECT");
				}
			}
		}
        public List<string> MP6_MODE_reg_SS_SELECT_List
        {
            get { return this._MP6_MODE_reg_SS_SELECT_List; }
            set 
            {
                if (this._MP6_MODE_reg_SS_SELECT_List != value)
                {
                    this._MP6_MODE_reg_SS_SELECT_List = value;
                    RaisePropertyChanged("MP6_MODE_reg_SS_SELECT_List");
                }
            }
        }
		public string MP6_MODE_reg_DEBOUNCE_VALUE
		{
			get { return this._MP6_MODE_reg_DEBOUNCE_VALUE; }
			set
			{
				if (this._MP6_MODE_reg_DEBOUNCE_VALUE != value)
				{
				this._MP6_MODE_reg_DEBOUNCE_VALUE = value;
					RaisePropertyChanged("MP6_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}
        public List<string> MP6_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return this._MP6_MODE_reg_DEBOUNCE_VALUE_List; }
            set 
            {
                if (this._MP6_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    this._MP6_MODE_reg_DEBOUNCE_VALUE_List = value;
                    RaisePropertyChanged("MP6_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }
		/// <summary>
		/// Only the exact name "MP6_MODE_reg_MP_MODE" is announced, so listeners keyed on other
		/// group names see nothing when this value changes.
		/// </summary>
		public string MP6_MODE_reg_MP_MODE
		{
			get { return this._MP6_MODE_reg_MP_MODE; }
			set
			{
				if (this._MP6_MODE_reg_MP_MODE != value)
				{
				this._MP6_MODE_reg_MP_MODE = value;
					RaisePropertyChanged("MP6_MODE_reg_MP_MODE");
				}
			}
		}
        public List<string> MP6_MODE_reg_MP_MODE_List
        {
            get { return this._MP6_MODE_reg_MP_MODE_List; }
            set 
            {
                if (this._MP6_MODE_reg_MP_MODE_List != value)
                {
                    this._MP6_MODE_reg_MP_MODE_List = value;
                    RaisePropertyChanged("MP6_MODE_reg_MP_MODE_List");
                }
            }
        }
		public string MP6_MODE_reg_MP_ENABLE
		{
			get { return this._MP6_MODE_reg_MP_ENABLE; }
			set
			{
				if (this._MP6_MODE_reg_MP_ENABLE != value)
				{
				this._MP6_MODE_reg_MP_ENABLE = value;
					RaisePropertyChanged("MP6_MODE_reg_MP_ENABLE");
				}
			}
		}
        public List<string> MP6_MODE_reg_MP_ENABLE_List
        {
            get { return this._MP6_MODE_reg_MP_ENABLE_List; }
            set 
            {
                if (this._MP6_MODE_reg_MP_ENABLE_List != value)
                {
                    this._MP6_MODE_reg_MP_ENABLE_List = value;
                    RaisePropertyChanged("MP6_MODE_reg_MP_ENABLE_List");
                }
            }
        }
		/// <summary>
		/// MP7 contributes SS_SELECT and its list to this block; they behave exactly like the
		/// SS_SELECT pair of every earlier group.
		/// </summary>
		public string MP7_MODE_reg_SS_SELECT
		{
			get { return this._MP7_MODE_reg_SS_SELECT; }
			set
			{
				if (this._MP7_MODE_reg_SS_SELECT != value)
				{
				this._MP7_MODE_reg_SS_SELECT = value;
					RaisePropertyChanged("MP7_MODE_reg_SS_SELECT");
				}
			}
		}
        /// <summary>
        /// Like every list property here, it reports a change only when the reference changes, so
        /// the list's current contents can differ from what a listener last read.
        /// </summary>
        public List<string> MP7_MODE_reg_SS_SELECT_List
        {
            get { return this._MP7_MODE_reg_SS_SELECT_List; }
            set 
            {
                if (this._MP7_MODE_reg_SS_SELECT_List != value)
                {
                    this._MP7_MODE_reg_SS_SELECT_List = value;
                    RaisePropertyChanged("MP7_MODE_reg_SS_SELECT_List");
                }
            }
        }
	}
}
#pragma warning restore 1591
