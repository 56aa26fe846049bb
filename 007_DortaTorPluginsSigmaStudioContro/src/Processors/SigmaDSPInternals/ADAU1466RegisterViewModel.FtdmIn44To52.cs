/*
 * Holds string settings for the FTDM_IN44 through FTDM_IN52 register fields of the view model,
 * most of them paired with a List<string> property whose name adds _List. Each property reads and
 * writes its own underscore-prefixed backing field. A setter calls OnPropertyChanged, passing its
 * own name as a literal string, only when the new value differs from the stored one. Indexes 45
 * through 51 repeat the same five fields: SLOT_ENABLE_IN, REVERSE_IN_BYTE, SERIAL_IN_SEL,
 * CHANNEL_IN_POS and BYTE_IN_POS. No setter validates, converts or cross-checks a value, so any
 * text, including null, is stored as given.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	/// <summary>
	/// View Model located here
	/// </summary>
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
		#region Properties
		/// <summary>
		/// CHANNEL_IN_POS value for index 44; the getter hands back the backing field unchanged,
		/// with no formatting or default substitution.
		/// </summary>
		public string FTDM_IN44_reg_CHANNEL_IN_POS
        {
            get
            {
				return _FTDM_IN44_reg_CHANNEL_IN_POS;
            }
            set
            {
				// String inequality compares content, not reference. If the field holds "3" and
				// "3" is assigned again, nothing is stored and no notification is sent. Going from
				// null to null is also silent, but going from any text to null notifies.
				if (_FTDM_IN44_reg_CHANNEL_IN_POS != value)
				{
					// The field is written before notifying, so a handler that reads the property
					// during the notification already sees the new value; swapping these two lines
					// would hand it the old one.
					_FTDM_IN44_reg_CHANNEL_IN_POS = value;
					// This literal has to match the property name exactly, because
					// INotifyPropertyChanged listeners match on that name. Renaming the property
					// without editing the string leaves those listeners watching a name that never
					// fires.
					OnPropertyChanged("FTDM_IN44_reg_CHANNEL_IN_POS");
				}
			}
        }
		/// <summary>
		/// List companion of the index 44 CHANNEL_IN_POS value, exposed as a mutable
		/// List&lt;string&gt; rather than a read-only view.
		/// </summary>
		public List<string> FTDM_IN44_reg_CHANNEL_IN_POS_List
		{
			get { return _FTDM_IN44_reg_CHANNEL_IN_POS_List; }
			set
			{
				// For List<string>, != compares references, not items. Assigning a new list with
				// the same items as the current one still notifies. Calling Add or Remove on the
				// current list never reaches this setter, so it sends no notification at all.
				if (_FTDM_IN44_reg_CHANNEL_IN_POS_List != value)
				{
					// Only the reference is stored, so later edits the caller makes to that same
					// list object are visible through the getter without any notification.
					_FTDM_IN44_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN44_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// BYTE_IN_POS value for index 44; it follows the same compare, store, then notify sequence
		/// as CHANNEL_IN_POS above.
		/// </summary>
		public string FTDM_IN44_reg_BYTE_IN_POS
		{
			get
			{
				return _FTDM_IN44_reg_BYTE_IN_POS;
			}
			set
			{
				// A different casing such as "a" versus "A" counts as a change here, because
				// string inequality is ordinal and case-sensitive.
				if (_FTDM_IN44_reg_BYTE_IN_POS != value)
				{
					_FTDM_IN44_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN44_reg_BYTE_IN_POS");
				}
			}
		}
		/// <summary>
		/// List companion of the index 44 BYTE_IN_POS value; its setter notifies on a reference
		/// change only.
		/// </summary>
		public List<string> FTDM_IN44_reg_BYTE_IN_POS_List
		{
			get { return _FTDM_IN44_reg_BYTE_IN_POS_List; }
			set
			{
				if (_FTDM_IN44_reg_BYTE_IN_POS_List != value)
				{
					_FTDM_IN44_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN44_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Starts the index 45 group, the first of the repeating five-field sets; SLOT_ENABLE_IN
		/// comes first, followed by REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS.
		/// </summary>
		public string FTDM_IN45_reg_SLOT_ENABLE_IN
		{
			get
			{
				return _FTDM_IN45_reg_SLOT_ENABLE_IN;
			}
			set
			{
				// Whitespace is not trimmed before comparing, so "1 " and "1" are different values
				// and switching between them notifies.
				if (_FTDM_IN45_reg_SLOT_ENABLE_IN != value)
				{
					_FTDM_IN45_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN45_reg_SLOT_ENABLE_IN");
				}
			}
		}
		/// <summary>
		/// List companion for index 45 SLOT_ENABLE_IN. To have a listener refresh after changing
		/// its items, assign a fresh list instead of editing the current one in place.
		/// </summary>
		public List<string> FTDM_IN45_reg_SLOT_ENABLE_IN_List
		{
			get { return _FTDM_IN45_reg_SLOT_ENABLE_IN_List; }
			set
			{
				if (_FTDM_IN45_reg_SLOT_ENABLE_IN_List != value)
				{
					_FTDM_IN45_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN45_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		/// <summary>
		/// REVERSE_IN_BYTE value for index 45; it is held as text like every other field here, so
		/// nothing checks that it is numeric or boolean.
		/// </summary>
		public string FTDM_IN45_reg_REVERSE_IN_BYTE
		{
			get
			{
				return _FTDM_IN45_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (_FTDM_IN45_reg_REVERSE_IN_BYTE != value)
				{
					_FTDM_IN45_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN45_reg_REVERSE_IN_BYTE");
				}
			}
		}
		/// <summary>
		/// List companion for index 45 REVERSE_IN_BYTE. Assigning null when the field already holds
		/// null is silent; assigning null over a list notifies.
		/// </summary>
		public List<string> FTDM_IN45_reg_REVERSE_IN_BYTE_List
		{
			get { return _FTDM_IN45_reg_REVERSE_IN_BYTE_List; }
			set
			{
				if (_FTDM_IN45_reg_REVERSE_IN_BYTE_List != value)
				{
					_FTDM_IN45_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN45_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		/// <summary>
		/// SERIAL_IN_SEL value for index 45; the setter does not compare it with its _List
		/// companion, so a value outside that list is still stored and announced.
		/// </summary>
		public string FTDM_IN45_reg_SERIAL_IN_SEL
		{
			get
			{
				return _FTDM_IN45_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (_FTDM_IN45_reg_SERIAL_IN_SEL != value)
				{
					_FTDM_IN45_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN45_reg_SERIAL_IN_SEL");
				}
			}
		}
		/// <summary>
		/// List companion for index 45 SERIAL_IN_SEL, with the same reference-based change check as
		/// the other list properties.
		/// </summary>
		public List<string> FTDM_IN45_reg_SERIAL_IN_SEL_List
		{
			get { return _FTDM_IN45_reg_SERIAL_IN_SEL_List; }
			set
			{
				if (_FTDM_IN45_reg_SERIAL_IN_SEL_List != value)
				{
					_FTDM_IN45_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN45_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		/// <summary>
		/// CHANNEL_IN_POS value for index 45, which has the same shape as the index 44 property of
		/// that name but its own backing field and notification name.
		/// </summary>
		public string FTDM_IN45_reg_CHANNEL_IN_POS
		{
			get
			{
				return _FTDM_IN45_reg_CHANNEL_IN_POS;
			}
			set
			{
				// Each index uses its own field, so writing index 45 here leaves index 44
				// CHANNEL_IN_POS untouched, and only the index 45 name is announced.
				if (_FTDM_IN45_reg_CHANNEL_IN_POS != value)
				{
					_FTDM_IN45_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN45_reg_CHANNEL_IN_POS");
				}
			}
		}
		/// <summary>
		/// List companion for index 45 CHANNEL_IN_POS.
		/// </summary>
		public List<string> FTDM_IN45_reg_CHANNEL_IN_POS_List
		{
			get { return _FTDM_IN45_reg_CHANNEL_IN_POS_List; }
			set
			{
				if (_FTDM_IN45_reg_CHANNEL_IN_POS_List != value)
				{
					_FTDM_IN45_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN45_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// BYTE_IN_POS value for index 45, which closes that group.
		/// </summary>
		public string FTDM_IN45_reg_BYTE_IN_POS
		{
			get
			{
				return _FTDM_IN45_reg_BYTE_IN_POS;
			}
			set
			{
				if (_FTDM_IN45_reg_BYTE_IN_POS != value)
				{
					_FTDM_IN45_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN45_reg_BYTE_IN_POS");
				}
			}
		}
		/// <summary>
		/// List companion for index 45 BYTE_IN_POS.
		/// </summary>
		public List<string> FTDM_IN45_reg_BYTE_IN_POS_List
		{
			get { return _FTDM_IN45_reg_BYTE_IN_POS_List; }
			set
			{
				if (_FTDM_IN45_reg_BYTE_IN_POS_List != value)
				{
					_FTDM_IN45_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN45_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Starts the index 46 group, laid out in the same order as index 45.
		/// </summary>
		public string FTDM_IN46_reg_SLOT_ENABLE_IN
		{
			get
			{
				return _FTDM_IN46_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (_FTDM_IN46_reg_SLOT_ENABLE_IN != value)
				{
					_FTDM_IN46_reg_SLOT_ENABLE_IN = value;
					// One assignment raises exactly one notification, for this name only; the
					// paired list property is not announced with it.
					OnPropertyChanged("FTDM_IN46_reg_SLOT_ENABLE_IN");
				}
			}
		}
		/// <summary>
		/// List companion for index 46 SLOT_ENABLE_IN.
		/// </summary>
		public List<string> FTDM_IN46_reg_SLOT_ENABLE_IN_List
		{
			get { return _FTDM_IN46_reg_SLOT_ENABLE_IN_List; }
			set
			{
				if (_FTDM_IN46_reg_SLOT_ENABLE_IN_List != value)
				{
					_FTDM_IN46_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN46_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		/// <summary>
		/// REVERSE_IN_BYTE value for index 46.
		/// </summary>
		public string FTDM_IN46_reg_REVERSE_IN_BYTE
		{
			get
			{
				return _FTDM_IN46_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (_FTDM_IN46_reg_REVERSE_IN_BYTE != value)
				{
					_FTDM_IN46_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN46_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN46_reg_REVERSE_IN_BYTE_List
		{
			get { return _FTDM_IN46_reg_REVERSE_IN_BYTE_List; }
			set
			{
				if (_FTDM_IN46_reg_REVERSE_IN_BYTE_List != value)
				{
					_FTDM_IN46_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN46_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		/// <summary>
		/// SERIAL_IN_SEL value for index 46; an empty string is stored like any other text and
		/// notifies when it replaces a non-empty value.
		/// </summary>
		public string FTDM_IN46_reg_SERIAL_IN_SEL
		{
			get
			{
				return _FTDM_IN46_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (_FTDM_IN46_reg_SERIAL_IN_SEL != value)
				{
					_FTDM_IN46_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN46_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN46_reg_SERIAL_IN_SEL_List
		{
			get { return _FTDM_IN46_reg_SERIAL_IN_SEL_List; }
			set
			{
				if (_FTDM_IN46_reg_SERIAL_IN_SEL_List != value)
				{
					_FTDM_IN46_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN46_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		/// <summary>
		/// CHANNEL_IN_POS value for index 46.
		/// </summary>
		public string FTDM_IN46_reg_CHANNEL_IN_POS
		{
			get
			{
				return _FTDM_IN46_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (_FTDM_IN46_reg_CHANNEL_IN_POS != value)
				{
					_FTDM_IN46_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN46_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN46_reg_CHANNEL_IN_POS_List
		{
			get { return _FTDM_IN46_reg_CHANNEL_IN_POS_List; }
			set
			{
				if (_FTDM_IN46_reg_CHANNEL_IN_POS_List != value)
				{
					_FTDM_IN46_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN46_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// BYTE_IN_POS value for index 46.
		/// </summary>
		public string FTDM_IN46_reg_BYTE_IN_POS
		{
			get
			{
				return _FTDM_IN46_reg_BYTE_IN_POS;
			}
			set
			{
				if (_FTDM_IN46_reg_BYTE_IN_POS != value)
				{
					_FTDM_IN46_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN46_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN46_reg_BYTE_IN_POS_List
		{
			get { return _FTDM_IN46_reg_BYTE_IN_POS_List; }
			set
			{
				if (_FTDM_IN46_reg_BYTE_IN_POS_List != value)
				{
					_FTDM_IN46_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN46_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// Starts the index 47 group; its five properties and five list companions mirror those of
		/// index 46.
		/// </summary>
		public string FTDM_IN47_reg_SLOT_ENABLE_IN
		{
			get
			{
				return _FTDM_IN47_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (_FTDM_IN47_reg_SLOT_ENABLE_IN != value)
				{
					_FTDM_IN47_reg_SLOT_ENABLE_IN = value;
					// A misspelled literal here would still compile, because the name is only a
					// string, so check any edited name against the property declaration above.
					OnPropertyChanged("FTDM_IN47_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN47_reg_SLOT_ENABLE_IN_List
		{
			get { return _FTDM_IN47_reg_SLOT_ENABLE_IN_List; }
			set
			{
				if (_FTDM_IN47_reg_SLOT_ENABLE_IN_List != value)
				{
					_FTDM_IN47_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN47_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN47_reg_REVERSE_IN_BYTE
		{
			get
			{
				return _FTDM_IN47_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (_FTDM_IN47_reg_REVERSE_IN_BYTE != value)
				{
					_FTDM_IN47_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN47_reg_REVERSE_IN_BYTE");
				}
			}
		}
		/// <summary>
		/// List companion for index 47 REVERSE_IN_BYTE; replacing it with the same list object is
		/// silent because the references are equal.
		/// </summary>
		public List<string> FTDM_IN47_reg_REVERSE_IN_BYTE_List
		{
			get { return _FTDM_IN47_reg_REVERSE_IN_BYTE_List; }
			set
			{
				if (_FTDM_IN47_reg_REVERSE_IN_BYTE_List != value)
				{
					_FTDM_IN47_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN47_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		public string FTDM_IN47_reg_SERIAL_IN_SEL
		{
			get
			{
				return _FTDM_IN47_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (_FTDM_IN47_reg_SERIAL_IN_SEL != value)
				{
					_FTDM_IN47_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN47_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN47_reg_SERIAL_IN_SEL_List
		{
			get { return _FTDM_IN47_reg_SERIAL_IN_SEL_List; }
			set
			{
				if (_FTDM_IN47_reg_SERIAL_IN_SEL_List != value)
				{
					_FTDM_IN47_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN47_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		/// <summary>
		/// CHANNEL_IN_POS value for index 47.
		/// </summary>
		public string FTDM_IN47_reg_CHANNEL_IN_POS
		{
			get
			{
				return _FTDM_IN47_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (_FTDM_IN47_reg_CHANNEL_IN_POS != value)
				{
					_FTDM_IN47_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN47_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN47_reg_CHANNEL_IN_POS_List
		{
			get { return _FTDM_IN47_reg_CHANNEL_IN_POS_List; }
			set
			{
				if (_FTDM_IN47_reg_CHANNEL_IN_POS_List != value)
				{
					_FTDM_IN47_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN47_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN47_reg_BYTE_IN_POS
		{
			get
			{
				return _FTDM_IN47_reg_BYTE_IN_POS;
			}
			set
			{
				if (_FTDM_IN47_reg_BYTE_IN_POS != value)
				{
					_FTDM_IN47_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN47_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN47_reg_BYTE_IN_POS_List
		{
			get { return _FTDM_IN47_reg_BYTE_IN_POS_List; }
			set
			{
				if (_FTDM_IN47_reg_BYTE_IN_POS_List != value)
				{
					_FTDM_IN47_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN47_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// Starts the index 48 group, with the same five fields.
		/// </summary>
		public string FTDM_IN48_reg_SLOT_ENABLE_IN
		{
			get
			{
				return _FTDM_IN48_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (_FTDM_IN48_reg_SLOT_ENABLE_IN != value)
				{
					// Nothing here locks access, so two threads assigning at once can both pass
					// the check and notify twice in a row.
					_FTDM_IN48_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN48_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN48_reg_SLOT_ENABLE_IN_List
		{
			get { return _FTDM_IN48_reg_SLOT_ENABLE_IN_List; }
			set
			{
				if (_FTDM_IN48_reg_SLOT_ENABLE_IN_List != value)
				{
					_FTDM_IN48_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN48_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN48_reg_REVERSE_IN_BYTE
		{
			get
			{
				return _FTDM_IN48_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (_FTDM_IN48_reg_REVERSE_IN_BYTE != value)
				{
					_FTDM_IN48_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN48_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN48_reg_REVERSE_IN_BYTE_List
		{
			get { return _FTDM_IN48_reg_REVERSE_IN_BYTE_List; }
			set
			{
				if (_FTDM_IN48_reg_REVERSE_IN_BYTE_List != value)
				{
					_FTDM_IN48_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN48_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		/// <summary>
		/// SERIAL_IN_SEL value for index 48.
		/// </summary>
		public string FTDM_IN48_reg_SERIAL_IN_SEL
		{
			get
			{
				return _FTDM_IN48_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (_FTDM_IN48_reg_SERIAL_IN_SEL != value)
				{
					_FTDM_IN48_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN48_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN48_reg_SERIAL_IN_SEL_List
		{
			get { return _FTDM_IN48_reg_SERIAL_IN_SEL_List; }
			set
			{
				if (_FTDM_IN48_reg_SERIAL_IN_SEL_List != value)
				{
					_FTDM_IN48_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN48_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN48_reg_CHANNEL_IN_POS
		{
			get
			{
				return _FTDM_IN48_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (_FTDM_IN48_reg_CHANNEL_IN_POS != value)
				{
					_FTDM_IN48_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN48_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN48_reg_CHANNEL_IN_POS_List
		{
			get { return _FTDM_IN48_reg_CHANNEL_IN_POS_List; }
			set
			{
				if (_FTDM_IN48_reg_CHANNEL_IN_POS_List != value)
				{
					_FTDM_IN48_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN48_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// BYTE_IN_POS value for index 48.
		/// </summary>
		public string FTDM_IN48_reg_BYTE_IN_POS
		{
			get
			{
				return _FTDM_IN48_reg_BYTE_IN_POS;
			}
			set
			{
				if (_FTDM_IN48_reg_BYTE_IN_POS != value)
				{
					_FTDM_IN48_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN48_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN48_reg_BYTE_IN_POS_List
		{
			get { return _FTDM_IN48_reg_BYTE_IN_POS_List; }
			set
			{
				if (_FTDM_IN48_reg_BYTE_IN_POS_List != value)
				{
					_FTDM_IN48_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN48_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// Starts the index 49 group.
		/// </summary>
		public string FTDM_IN49_reg_SLOT_ENABLE_IN
		{
			get
			{
				return _FTDM_IN49_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (_FTDM_IN49_reg_SLOT_ENABLE_IN != value)
				{
					_FTDM_IN49_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN49_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN49_reg_SLOT_ENABLE_IN_List
		{
			get { return _FTDM_IN49_reg_SLOT_ENABLE_IN_List; }
			set
			{
				if (_FTDM_IN49_reg_SLOT_ENABLE_IN_List != value)
				{
					_FTDM_IN49_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN49_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN49_reg_REVERSE_IN_BYTE
		{
			get
			{
				return _FTDM_IN49_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (_FTDM_IN49_reg_REVERSE_IN_BYTE != value)
				{
					_FTDM_IN49_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN49_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN49_reg_REVERSE_IN_BYTE_List
		{
			get { return _FTDM_IN49_reg_REVERSE_IN_BYTE_List; }
			set
			{
				if (_FTDM_IN49_reg_REVERSE_IN_BYTE_List != value)
				{
					_FTDM_IN49_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN49_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		/// <summary>
		/// SERIAL_IN_SEL value for index 49; it is stored as given, without trimming or checking
		/// for null.
		/// </summary>
		public string FTDM_IN49_reg_SERIAL_IN_SEL
		{
			get
			{
				return _FTDM_IN49_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (_FTDM_IN49_reg_SERIAL_IN_SEL != value)
				{
					_FTDM_IN49_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN49_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN49_reg_SERIAL_IN_SEL_List
		{
			get { return _FTDM_IN49_reg_SERIAL_IN_SEL_List; }
			set
			{
				if (_FTDM_IN49_reg_SERIAL_IN_SEL_List != value)
				{
					_FTDM_IN49_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN49_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN49_reg_CHANNEL_IN_POS
		{
			get
			{
				return _FTDM_IN49_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (_FTDM_IN49_reg_CHANNEL_IN_POS != value)
				{
					_FTDM_IN49_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN49_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN49_reg_CHANNEL_IN_POS_List
		{
			get { return _FTDM_IN49_reg_CHANNEL_IN_POS_List; }
			set
			{
				if (_FTDM_IN49_reg_CHANNEL_IN_POS_List != value)
				{
					_FTDM_IN49_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN49_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN49_reg_BYTE_IN_POS
		{
			get
			{
				return _FTDM_IN49_reg_BYTE_IN_POS;
			}
			set
			{
				if (_FTDM_IN49_reg_BYTE_IN_POS != value)
				{
					_FTDM_IN49_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN49_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN49_reg_BYTE_IN_POS_List
		{
			get { return _FTDM_IN49_reg_BYTE_IN_POS_List; }
			set
			{
				if (_FTDM_IN49_reg_BYTE_IN_POS_List != value)
				{
					_FTDM_IN49_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN49_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// Starts the index 50 group.
		/// </summary>
		public string FTDM_IN50_reg_SLOT_ENABLE_IN
		{
			get
			{
				return _FTDM_IN50_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (_FTDM_IN50_reg_SLOT_ENABLE_IN != value)
				{
					_FTDM_IN50_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN50_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN50_reg_SLOT_ENABLE_IN_List
		{
			get { return _FTDM_IN50_reg_SLOT_ENABLE_IN_List; }
			set
			{
				if (_FTDM_IN50_reg_SLOT_ENABLE_IN_List != value)
				{
					_FTDM_IN50_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN50_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN50_reg_REVERSE_IN_BYTE
		{
			get
			{
				return _FTDM_IN50_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (_FTDM_IN50_reg_REVERSE_IN_BYTE != value)
				{
					_FTDM_IN50_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN50_reg_REVERSE_IN_BYTE");
				}
			}
		}
		/// <summary>
		/// List companion for index 50 REVERSE_IN_BYTE; a replaced list object is kept by
		/// reference, not copied.
		/// </summary>
		public List<string> FTDM_IN50_reg_REVERSE_IN_BYTE_List
		{
			get { return _FTDM_IN50_reg_REVERSE_IN_BYTE_List; }
			set
			{
				if (_FTDM_IN50_reg_REVERSE_IN_BYTE_List != value)
				{
					_FTDM_IN50_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN50_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		public string FTDM_IN50_reg_SERIAL_IN_SEL
		{
			get
			{
				return _FTDM_IN50_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (_FTDM_IN50_reg_SERIAL_IN_SEL != value)
				{
					_FTDM_IN50_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN50_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN50_reg_SERIAL_IN_SEL_List
		{
			get { return _FTDM_IN50_reg_SERIAL_IN_SEL_List; }
			set
			{
				if (_FTDM_IN50_reg_SERIAL_IN_SEL_List != value)
				{
					_FTDM_IN50_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN50_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		/// <summary>
		/// CHANNEL_IN_POS value for index 50.
		/// </summary>
		public string FTDM_IN50_reg_CHANNEL_IN_POS
		{
			get
			{
				return _FTDM_IN50_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (_FTDM_IN50_reg_CHANNEL_IN_POS != value)
				{
					_FTDM_IN50_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN50_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN50_reg_CHANNEL_IN_POS_List
		{
			get { return _FTDM_IN50_reg_CHANNEL_IN_POS_List; }
			set
			{
				if (_FTDM_IN50_reg_CHANNEL_IN_POS_List != value)
				{
					_FTDM_IN50_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN50_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		public string FTDM_IN50_reg_BYTE_IN_POS
		{
			get
			{
				return _FTDM_IN50_reg_BYTE_IN_POS;
			}
			set
			{
				if (_FTDM_IN50_reg_BYTE_IN_POS != value)
				{
					_FTDM_IN50_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN50_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN50_reg_BYTE_IN_POS_List
		{
			get { return _FTDM_IN50_reg_BYTE_IN_POS_List; }
			set
			{
				if (_FTDM_IN50_reg_BYTE_IN_POS_List != value)
				{
					_FTDM_IN50_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN50_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// Starts the index 51 group, the last one that has all five field pairs.
		/// </summary>
		public string FTDM_IN51_reg_SLOT_ENABLE_IN
		{
			get
			{
				return _FTDM_IN51_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (_FTDM_IN51_reg_SLOT_ENABLE_IN != value)
				{
					_FTDM_IN51_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN51_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN51_reg_SLOT_ENABLE_IN_List
		{
			get { return _FTDM_IN51_reg_SLOT_ENABLE_IN_List; }
			set
			{
				if (_FTDM_IN51_reg_SLOT_ENABLE_IN_List != value)
				{
					_FTDM_IN51_reg_SLOT_ENABLE_IN_List = value;
					OnPropertyChanged("FTDM_IN51_reg_SLOT_ENABLE_IN_List");
				}
			}
		}

		public string FTDM_IN51_reg_REVERSE_IN_BYTE
		{
			get
			{
				return _FTDM_IN51_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (_FTDM_IN51_reg_REVERSE_IN_BYTE != value)
				{
					_FTDM_IN51_reg_REVERSE_IN_BYTE = value;
					OnPropertyChanged("FTDM_IN51_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN51_reg_REVERSE_IN_BYTE_List
		{
			get { return _FTDM_IN51_reg_REVERSE_IN_BYTE_List; }
			set
			{
				if (_FTDM_IN51_reg_REVERSE_IN_BYTE_List != value)
				{
					_FTDM_IN51_reg_REVERSE_IN_BYTE_List = value;
					OnPropertyChanged("FTDM_IN51_reg_REVERSE_IN_BYTE_List");
				}
			}
		}

		/// <summary>
		/// SERIAL_IN_SEL value for index 51.
		/// </summary>
		public string FTDM_IN51_reg_SERIAL_IN_SEL
		{
			get
			{
				return _FTDM_IN51_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (_FTDM_IN51_reg_SERIAL_IN_SEL != value)
				{
					_FTDM_IN51_reg_SERIAL_IN_SEL = value;
					OnPropertyChanged("FTDM_IN51_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN51_reg_SERIAL_IN_SEL_List
		{
			get { return _FTDM_IN51_reg_SERIAL_IN_SEL_List; }
			set
			{
				if (_FTDM_IN51_reg_SERIAL_IN_SEL_List != value)
				{
					_FTDM_IN51_reg_SERIAL_IN_SEL_List = value;
					OnPropertyChanged("FTDM_IN51_reg_SERIAL_IN_SEL_List");
				}
			}
		}

		public string FTDM_IN51_reg_CHANNEL_IN_POS
		{
			get
			{
				return _FTDM_IN51_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (_FTDM_IN51_reg_CHANNEL_IN_POS != value)
				{
					_FTDM_IN51_reg_CHANNEL_IN_POS = value;
					OnPropertyChanged("FTDM_IN51_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN51_reg_CHANNEL_IN_POS_List
		{
			get { return _FTDM_IN51_reg_CHANNEL_IN_POS_List; }
			set
			{
				if (_FTDM_IN51_reg_CHANNEL_IN_POS_List != value)
				{
					_FTDM_IN51_reg_CHANNEL_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN51_reg_CHANNEL_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// BYTE_IN_POS value for index 51.
		/// </summary>
		public string FTDM_IN51_reg_BYTE_IN_POS
		{
			get
			{
				return _FTDM_IN51_reg_BYTE_IN_POS;
			}
			set
			{
				if (_FTDM_IN51_reg_BYTE_IN_POS != value)
				{
					_FTDM_IN51_reg_BYTE_IN_POS = value;
					OnPropertyChanged("FTDM_IN51_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN51_reg_BYTE_IN_POS_List
		{
			get { return _FTDM_IN51_reg_BYTE_IN_POS_List; }
			set
			{
				if (_FTDM_IN51_reg_BYTE_IN_POS_List != value)
				{
					_FTDM_IN51_reg_BYTE_IN_POS_List = value;
					OnPropertyChanged("FTDM_IN51_reg_BYTE_IN_POS_List");
				}
			}
		}

		/// <summary>
		/// SLOT_ENABLE_IN value for index 52; it has no _List companion within this region.
		/// </summary>
		public string FTDM_IN52_reg_SLOT_ENABLE_IN
		{
			get
			{
				return _FTDM_IN52_reg_SLOT_ENABLE_IN;
			}
			set
			{
				// Notifies only when the value actually changes, for example "0" to "1", so
				// assigning the current value again is free of listener work.
				if (_FTDM_IN52_reg_SLOT_ENABLE_IN != value)
				{
					_FTDM_IN52_reg_SLOT_ENABLE_IN = value;
					OnPropertyChanged("FTDM_IN52_reg_SLOT_ENABLE_IN");
				}
			}
		}
		#endregion
	}
}
