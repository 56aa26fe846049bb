/*
 * Exposes bindable state for numbered register blocks 28 through 35 on the partial
 * ADAU145XRegisterViewModel, mostly as pairs of a String value and a List<String> under the same
 * base name. Every property stores its value in a private backing field. Its setter compares the
 * incoming value with the stored one, writes the field only when they differ, and then calls
 * OnPropertyChanged with the property's own name. Strings are compared by content and lists by
 * reference, so a list property notifies when a different instance is assigned but not when the
 * items of the stored list change. No property reads or writes another, so they can be set in any
 * order, and OnPropertyChanged is the only member they all share.
 */
using DevExpress.Xpf.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU145XRegisterViewModel: INotifyPropertyChanged
	{
		#region INotifyPropertyChanged Members
		#region properties

		/// <summary>
		/// Like every backing field in this file, this starts as null and stays null until a list
		/// is assigned, so a binding that reads FTDM_OUT28_reg_REVERSE_OUT_BYTE_List first gets
		/// null, not an empty list.
		/// </summary>
		private List<String> _FTDM_OUT28_reg_REVERSE_OUT_BYTE_List;
		public List<String> FTDM_OUT28_reg_REVERSE_OUT_BYTE_List
		{
			get => _FTDM_OUT28_reg_REVERSE_OUT_BYTE_List;
			set
			{
				// For List<String> the != test compares references, not items. Assigning a second
				// list that holds the same items as the stored one passes the test and notifies,
				// while adding items to the stored list and assigning that same list back fails
				// the test and notifies nothing.
				if (_FTDM_OUT28_reg_REVERSE_OUT_BYTE_List != value)
				{
					// The field is written before the notification so that a listener reading the
					// property back while it handles the change sees the new list rather than the
					// old one.
					_FTDM_OUT28_reg_REVERSE_OUT_BYTE_List = value;
					// This literal must match the property name exactly; if the property is
					// renamed and the string is not, listeners keyed to the new name never hear
					// about this change.
					OnPropertyChanged("FTDM_OUT28_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		private String _FTDM_OUT28_reg_SERIAL_OUT_SEL;
		/// <summary>
		/// Setting this string does not touch FTDM_OUT28_reg_SERIAL_OUT_SEL_List, and nothing
		/// checks that the value appears in that list; any string is stored and notified as long as
		/// it differs from the current one.
		/// </summary>
		public String FTDM_OUT28_reg_SERIAL_OUT_SEL
		{
			get => _FTDM_OUT28_reg_SERIAL_OUT_SEL;
			set
			{
				// String != compares contents ordinally, so assigning "1" while "1" is stored
				// returns without a notification, whereas "1" to "01" or "A" to "a" counts as a
				// change and notifies.
				if (_FTDM_OUT28_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT28_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT28_reg_SERIAL_OUT_SEL");
				}
			}
		}

		/// <summary>
		/// Whatever list the caller assigns is stored as that same instance, not a copy, so the
		/// caller and this view model hold one shared list object afterwards.
		/// </summary>
		private List<String> _FTDM_OUT28_reg_SERIAL_OUT_SEL_List;
		public List<String> FTDM_OUT28_reg_SERIAL_OUT_SEL_List
		{
			get => _FTDM_OUT28_reg_SERIAL_OUT_SEL_List;
			set
			{
				// Assigning null while a list is stored passes this test and notifies with the
				// property now null; assigning null again once it is null fails the test and does
				// nothing.
				if (_FTDM_OUT28_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT28_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT28_reg_SERIAL_OUT_SEL_List");
				}

			}
		}

		/// <summary>
		/// The value is kept as text with no parsing or range check, so whatever content the caller
		/// supplies is stored unchanged.
		/// </summary>
		private String _FTDM_OUT28_reg_CHANNEL_OUT_POS;
		public String FTDM_OUT28_reg_CHANNEL_OUT_POS
		{
			get => _FTDM_OUT28_reg_CHANNEL_OUT_POS;
			set
			{
				// An empty string and null are different here: going from null to "" or from "" to
				// null passes the test and raises a notification even though a view may show both
				// as blank.
				if (_FTDM_OUT28_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT28_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT28_reg_CHANNEL_OUT_POS");
				}
			}
		}

		/// <summary>
		/// The getter hands back the stored reference, so code that calls Add or Clear on the
		/// returned list changes what this property holds without any notification; only assigning
		/// a different instance notifies.
		/// </summary>
		private List<String> _FTDM_OUT28_reg_CHANNEL_OUT_POS_List;
		public List<String> FTDM_OUT28_reg_CHANNEL_OUT_POS_List
		{
			get => _FTDM_OUT28_reg_CHANNEL_OUT_POS_List;
			set
			{
				if (_FTDM_OUT28_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT28_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT28_reg_CHANNEL_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Strings are immutable, so unlike the list properties this value cannot change behind the
		/// setter's back; every change to it passes through the guard and the notification.
		/// </summary>
		private String _FTDM_OUT28_reg_BYTE_OUT_POS;
		public String FTDM_OUT28_reg_BYTE_OUT_POS
		{
			get => _FTDM_OUT28_reg_BYTE_OUT_POS;
			set
			{
				// When the new string equals the stored one, the setter returns without touching
				// the field or calling OnPropertyChanged, so writing back an unchanged value, as a
				// two-way binding may do, produces no extra notification.
				if (_FTDM_OUT28_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT28_reg_BYTE_OUT_POS = value;
					// The field is already updated when this call runs, so if OnPropertyChanged
					// throws, the property keeps the new value and a retry with the same value no
					// longer passes the guard and will not notify.
					OnPropertyChanged("FTDM_OUT28_reg_BYTE_OUT_POS");
				}
			}
		}

		/// <summary>
		/// Worked case: with list A stored, setting list B notifies once; setting B again does
		/// nothing; setting A again notifies, because only which instance is stored matters, not
		/// what A and B contain.
		/// </summary>
		private List<String> _FTDM_OUT28_reg_BYTE_OUT_POS_List;
		public List<String> FTDM_OUT28_reg_BYTE_OUT_POS_List
		{
			get => _FTDM_OUT28_reg_BYTE_OUT_POS_List;
			set
			{
				if (_FTDM_OUT28_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT28_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT28_reg_BYTE_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Block 29 begins here. Blocks 29 to 34 each declare ten properties in the same order:
		/// five String and List&lt;String&gt; pairs for SLOT_ENABLE_OUT, REVERSE_OUT_BYTE,
		/// SERIAL_OUT_SEL, CHANNEL_OUT_POS and BYTE_OUT_POS.
		/// </summary>
		private String _FTDM_OUT29_reg_SLOT_ENABLE_OUT;
		public String FTDM_OUT29_reg_SLOT_ENABLE_OUT
		{
			get => _FTDM_OUT29_reg_SLOT_ENABLE_OUT;
			set
			{
				// Nothing here checks that the assigned string appears in
				// FTDM_OUT29_reg_SLOT_ENABLE_OUT_List; a value absent from that list is stored and
				// notified all the same.
				if (_FTDM_OUT29_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT29_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged("FTDM_OUT29_reg_SLOT_ENABLE_OUT");
				}
			}
		}

		/// <summary>
		/// Replacing this list leaves FTDM_OUT29_reg_SLOT_ENABLE_OUT unchanged, so the string can
		/// hold a value the new list no longer contains.
		/// </summary>
		private List<String> _FTDM_OUT29_reg_SLOT_ENABLE_OUT_List;
		public List<String> FTDM_OUT29_reg_SLOT_ENABLE_OUT_List
		{
			get => _FTDM_OUT29_reg_SLOT_ENABLE_OUT_List;
			set
			{
				if (_FTDM_OUT29_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT29_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged("FTDM_OUT29_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}

		private String _FTDM_OUT29_reg_REVERSE_OUT_BYTE;
		public String FTDM_OUT29_reg_REVERSE_OUT_BYTE
		{
			get => _FTDM_OUT29_reg_REVERSE_OUT_BYTE;
			set
			{
				// Each successful set raises exactly one notification, carrying this property's
				// name alone; a change here announces no other property, not even the matching
				// list.
				if (_FTDM_OUT29_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT29_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged("FTDM_OUT29_reg_REVERSE_OUT_BYTE");
				}
			}
		}

		/// <summary>
		/// The name sent to OnPropertyChanged carries the _List suffix, which is how a listener
		/// tells a change of this list apart from a change of FTDM_OUT29_reg_REVERSE_OUT_BYTE.
		/// </summary>
		private List<String> _FTDM_OUT29_reg_REVERSE_OUT_BYTE_List;
		public List<String> FTDM_OUT29_reg_REVERSE_OUT_BYTE_List
		{
			get => _FTDM_OUT29_reg_REVERSE_OUT_BYTE_List;
			set
			{
				if (_FTDM_OUT29_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT29_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged("FTDM_OUT29_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		private String _FTDM_OUT29_reg_SERIAL_OUT_SEL;
		public String FTDM_OUT29_reg_SERIAL_OUT_SEL
		{
			get => _FTDM_OUT29_reg_SERIAL_OUT_SEL;
			set
			{
				if (_FTDM_OUT29_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT29_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT29_reg_SERIAL_OUT_SEL");
				}
			}
		}

		private List<String> _FTDM_OUT29_reg_SERIAL_OUT_SEL_List;
		public List<String> FTDM_OUT29_reg_SERIAL_OUT_SEL_List
		{
			get => _FTDM_OUT29_reg_SERIAL_OUT_SEL_List;
			set
			{
				// Rebuilding this list in place and assigning it back keeps the same reference and
				// raises nothing; to get a notification, create a new List<String> and assign
				// that.
				if (_FTDM_OUT29_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT29_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT29_reg_SERIAL_OUT_SEL_List");
				}

			}
		}

		/// <summary>
		/// Blocks differ only by number in their names: FTDM_OUT29_reg_CHANNEL_OUT_POS and
		/// FTDM_OUT30_reg_CHANNEL_OUT_POS have separate fields, so a value set on one block never
		/// appears on another.
		/// </summary>
		private String _FTDM_OUT29_reg_CHANNEL_OUT_POS;
		public String FTDM_OUT29_reg_CHANNEL_OUT_POS
		{
			get => _FTDM_OUT29_reg_CHANNEL_OUT_POS;
			set
			{
				if (_FTDM_OUT29_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT29_reg_CHANNEL_OUT_POS = value;
					// OnPropertyChanged is called inside the setter, so the assignment does not
					// return to its caller until that call has returned.
					OnPropertyChanged("FTDM_OUT29_reg_CHANNEL_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT29_reg_CHANNEL_OUT_POS_List;
		public List<String> FTDM_OUT29_reg_CHANNEL_OUT_POS_List
		{
			get => _FTDM_OUT29_reg_CHANNEL_OUT_POS_List;
			set
			{
				if (_FTDM_OUT29_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT29_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT29_reg_CHANNEL_OUT_POS_List");
				}
			}
		}

		private String _FTDM_OUT29_reg_BYTE_OUT_POS;
		public String FTDM_OUT29_reg_BYTE_OUT_POS
		{
			get => _FTDM_OUT29_reg_BYTE_OUT_POS;
			set
			{
				if (_FTDM_OUT29_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT29_reg_BYTE_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT29_reg_BYTE_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT29_reg_BYTE_OUT_POS_List;
		public List<String> FTDM_OUT29_reg_BYTE_OUT_POS_List
		{
			// The getter is a plain field read with no lazy creation, so reading this property
			// never allocates a list or raises a notification.
			get => _FTDM_OUT29_reg_BYTE_OUT_POS_List;
			set
			{
				if (_FTDM_OUT29_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT29_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT29_reg_BYTE_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Block 30 mirrors block 29 member for member. Each block is written out as separate
		/// members with no shared helper besides OnPropertyChanged, so a change to the setter
		/// pattern has to be repeated in every one of them.
		/// </summary>
		private String _FTDM_OUT30_reg_SLOT_ENABLE_OUT;
		public String FTDM_OUT30_reg_SLOT_ENABLE_OUT
		{
			get => _FTDM_OUT30_reg_SLOT_ENABLE_OUT;
			set
			{
				if (_FTDM_OUT30_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT30_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged("FTDM_OUT30_reg_SLOT_ENABLE_OUT");
				}
			}
		}

		private List<String> _FTDM_OUT30_reg_SLOT_ENABLE_OUT_List;
		public List<String> FTDM_OUT30_reg_SLOT_ENABLE_OUT_List
		{
			get => _FTDM_OUT30_reg_SLOT_ENABLE_OUT_List;
			set
			{
				// Two lists assigned to different blocks may be the same instance; the setters
				// never copy, so mutating that shared list would affect both blocks' properties
				// while neither notifies.
				if (_FTDM_OUT30_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT30_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged("FTDM_OUT30_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}

		private String _FTDM_OUT30_reg_REVERSE_OUT_BYTE;
		public String FTDM_OUT30_reg_REVERSE_OUT_BYTE
		{
			get => _FTDM_OUT30_reg_REVERSE_OUT_BYTE;
			set
			{
				if (_FTDM_OUT30_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT30_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged("FTDM_OUT30_reg_REVERSE_OUT_BYTE");
				}
			}
		}

		private List<String> _FTDM_OUT30_reg_REVERSE_OUT_BYTE_List;
		public List<String> FTDM_OUT30_reg_REVERSE_OUT_BYTE_List
		{
			get => _FTDM_OUT30_reg_REVERSE_OUT_BYTE_List;
			set
			{
				if (_FTDM_OUT30_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT30_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged("FTDM_OUT30_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		private String _FTDM_OUT30_reg_SERIAL_OUT_SEL;
		public String FTDM_OUT30_reg_SERIAL_OUT_SEL
		{
			get => _FTDM_OUT30_reg_SERIAL_OUT_SEL;
			set
			{
				// The guard compares against this block's own field only, so assigning the same
				// string to FTDM_OUT29_reg_SERIAL_OUT_SEL and FTDM_OUT30_reg_SERIAL_OUT_SEL
				// notifies once for each property that held something different.
				if (_FTDM_OUT30_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT30_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT30_reg_SERIAL_OUT_SEL");
				}
			}
		}

		private List<String> _FTDM_OUT30_reg_SERIAL_OUT_SEL_List;
		public List<String> FTDM_OUT30_reg_SERIAL_OUT_SEL_List
		{
			get => _FTDM_OUT30_reg_SERIAL_OUT_SEL_List;
			set
			{
				if (_FTDM_OUT30_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT30_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT30_reg_SERIAL_OUT_SEL_List");
				}

			}
		}

		private String _FTDM_OUT30_reg_CHANNEL_OUT_POS;
		public String FTDM_OUT30_reg_CHANNEL_OUT_POS
		{
			get => _FTDM_OUT30_reg_CHANNEL_OUT_POS;
			set
			{
				if (_FTDM_OUT30_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT30_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT30_reg_CHANNEL_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT30_reg_CHANNEL_OUT_POS_List;
		public List<String> FTDM_OUT30_reg_CHANNEL_OUT_POS_List
		{
			get => _FTDM_OUT30_reg_CHANNEL_OUT_POS_List;
			set
			{
				if (_FTDM_OUT30_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT30_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT30_reg_CHANNEL_OUT_POS_List");
				}
			}
		}

		private String _FTDM_OUT30_reg_BYTE_OUT_POS;
		public String FTDM_OUT30_reg_BYTE_OUT_POS
		{
			get => _FTDM_OUT30_reg_BYTE_OUT_POS;
			set
			{
				if (_FTDM_OUT30_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT30_reg_BYTE_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT30_reg_BYTE_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT30_reg_BYTE_OUT_POS_List;
		public List<String> FTDM_OUT30_reg_BYTE_OUT_POS_List
		{
			get => _FTDM_OUT30_reg_BYTE_OUT_POS_List;
			set
			{
				if (_FTDM_OUT30_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT30_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT30_reg_BYTE_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Block 31 starts here with the same layout; its properties keep no link to blocks 30 or
		/// 32 beyond sharing the view model instance.
		/// </summary>
		private String _FTDM_OUT31_reg_SLOT_ENABLE_OUT;
		public String FTDM_OUT31_reg_SLOT_ENABLE_OUT
		{
			get => _FTDM_OUT31_reg_SLOT_ENABLE_OUT;
			set
			{
				if (_FTDM_OUT31_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT31_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged("FTDM_OUT31_reg_SLOT_ENABLE_OUT");
				}
			}
		}

		private List<String> _FTDM_OUT31_reg_SLOT_ENABLE_OUT_List;
		public List<String> FTDM_OUT31_reg_SLOT_ENABLE_OUT_List
		{
			get => _FTDM_OUT31_reg_SLOT_ENABLE_OUT_List;
			set
			{
				if (_FTDM_OUT31_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT31_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged("FTDM_OUT31_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}

		private String _FTDM_OUT31_reg_REVERSE_OUT_BYTE;
		public String FTDM_OUT31_reg_REVERSE_OUT_BYTE
		{
			get => _FTDM_OUT31_reg_REVERSE_OUT_BYTE;
			set
			{
				if (_FTDM_OUT31_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT31_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged("FTDM_OUT31_reg_REVERSE_OUT_BYTE");
				}
			}
		}

		private List<String> _FTDM_OUT31_reg_REVERSE_OUT_BYTE_List;
		public List<String> FTDM_OUT31_reg_REVERSE_OUT_BYTE_List
		{
			get => _FTDM_OUT31_reg_REVERSE_OUT_BYTE_List;
			set
			{
				if (_FTDM_OUT31_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT31_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged("FTDM_OUT31_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		private String _FTDM_OUT31_reg_SERIAL_OUT_SEL;
		public String FTDM_OUT31_reg_SERIAL_OUT_SEL
		{
			get => _FTDM_OUT31_reg_SERIAL_OUT_SEL;
			set
			{
				if (_FTDM_OUT31_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT31_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT31_reg_SERIAL_OUT_SEL");
				}
			}
		}

		private List<String> _FTDM_OUT31_reg_SERIAL_OUT_SEL_List;
		public List<String> FTDM_OUT31_reg_SERIAL_OUT_SEL_List
		{
			get => _FTDM_OUT31_reg_SERIAL_OUT_SEL_List;
			set
			{
				if (_FTDM_OUT31_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT31_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT31_reg_SERIAL_OUT_SEL_List");
				}

			}
		}

		private String _FTDM_OUT31_reg_CHANNEL_OUT_POS;
		public String FTDM_OUT31_reg_CHANNEL_OUT_POS
		{
			get => _FTDM_OUT31_reg_CHANNEL_OUT_POS;
			set
			{
				if (_FTDM_OUT31_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT31_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT31_reg_CHANNEL_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT31_reg_CHANNEL_OUT_POS_List;
		public List<String> FTDM_OUT31_reg_CHANNEL_OUT_POS_List
		{
			get => _FTDM_OUT31_reg_CHANNEL_OUT_POS_List;
			set
			{
				if (_FTDM_OUT31_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT31_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT31_reg_CHANNEL_OUT_POS_List");
				}
			}
		}

		private String _FTDM_OUT31_reg_BYTE_OUT_POS;
		public String FTDM_OUT31_reg_BYTE_OUT_POS
		{
			get => _FTDM_OUT31_reg_BYTE_OUT_POS;
			set
			{
				if (_FTDM_OUT31_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT31_reg_BYTE_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT31_reg_BYTE_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT31_reg_BYTE_OUT_POS_List;
		public List<String> FTDM_OUT31_reg_BYTE_OUT_POS_List
		{
			get => _FTDM_OUT31_reg_BYTE_OUT_POS_List;
			set
			{
				if (_FTDM_OUT31_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT31_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT31_reg_BYTE_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Block 32 follows the same ten-member order as blocks 29 to 31, so the property for a
		/// given block and field can be found by its number and suffix alone.
		/// </summary>
		private String _FTDM_OUT32_reg_SLOT_ENABLE_OUT;
		public String FTDM_OUT32_reg_SLOT_ENABLE_OUT
		{
			get => _FTDM_OUT32_reg_SLOT_ENABLE_OUT;
			set
			{
				if (_FTDM_OUT32_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT32_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged("FTDM_OUT32_reg_SLOT_ENABLE_OUT");
				}
			}
		}

		private List<String> _FTDM_OUT32_reg_SLOT_ENABLE_OUT_List;
		public List<String> FTDM_OUT32_reg_SLOT_ENABLE_OUT_List
		{
			get => _FTDM_OUT32_reg_SLOT_ENABLE_OUT_List;
			set
			{
				if (_FTDM_OUT32_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT32_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged("FTDM_OUT32_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}

		private String _FTDM_OUT32_reg_REVERSE_OUT_BYTE;
		public String FTDM_OUT32_reg_REVERSE_OUT_BYTE
		{
			get => _FTDM_OUT32_reg_REVERSE_OUT_BYTE;
			set
			{
				if (_FTDM_OUT32_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT32_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged("FTDM_OUT32_reg_REVERSE_OUT_BYTE");
				}
			}
		}

		private List<String> _FTDM_OUT32_reg_REVERSE_OUT_BYTE_List;
		public List<String> FTDM_OUT32_reg_REVERSE_OUT_BYTE_List
		{
			get => _FTDM_OUT32_reg_REVERSE_OUT_BYTE_List;
			set
			{
				if (_FTDM_OUT32_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT32_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged("FTDM_OUT32_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		private String _FTDM_OUT32_reg_SERIAL_OUT_SEL;
		public String FTDM_OUT32_reg_SERIAL_OUT_SEL
		{
			get => _FTDM_OUT32_reg_SERIAL_OUT_SEL;
			set
			{
				if (_FTDM_OUT32_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT32_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT32_reg_SERIAL_OUT_SEL");
				}
			}
		}

		private List<String> _FTDM_OUT32_reg_SERIAL_OUT_SEL_List;
		public List<String> FTDM_OUT32_reg_SERIAL_OUT_SEL_List
		{
			get => _FTDM_OUT32_reg_SERIAL_OUT_SEL_List;
			set
			{
				if (_FTDM_OUT32_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT32_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT32_reg_SERIAL_OUT_SEL_List");
				}

			}
		}

		private String _FTDM_OUT32_reg_CHANNEL_OUT_POS;
		public String FTDM_OUT32_reg_CHANNEL_OUT_POS
		{
			get => _FTDM_OUT32_reg_CHANNEL_OUT_POS;
			set
			{
				if (_FTDM_OUT32_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT32_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT32_reg_CHANNEL_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT32_reg_CHANNEL_OUT_POS_List;
		public List<String> FTDM_OUT32_reg_CHANNEL_OUT_POS_List
		{
			get => _FTDM_OUT32_reg_CHANNEL_OUT_POS_List;
			set
			{
				if (_FTDM_OUT32_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT32_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT32_reg_CHANNEL_OUT_POS_List");
				}
			}
		}

		private String _FTDM_OUT32_reg_BYTE_OUT_POS;
		public String FTDM_OUT32_reg_BYTE_OUT_POS
		{
			get => _FTDM_OUT32_reg_BYTE_OUT_POS;
			set
			{
				if (_FTDM_OUT32_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT32_reg_BYTE_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT32_reg_BYTE_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT32_reg_BYTE_OUT_POS_List;
		public List<String> FTDM_OUT32_reg_BYTE_OUT_POS_List
		{
			get => _FTDM_OUT32_reg_BYTE_OUT_POS_List;
			set
			{
				if (_FTDM_OUT32_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT32_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT32_reg_BYTE_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Block 33 begins. Like the others, its members only store and announce values and do no
		/// conversion between a string and an entry of its list.
		/// </summary>
		private String _FTDM_OUT33_reg_SLOT_ENABLE_OUT;
		public String FTDM_OUT33_reg_SLOT_ENABLE_OUT
		{
			get => _FTDM_OUT33_reg_SLOT_ENABLE_OUT;
			set
			{
				if (_FTDM_OUT33_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT33_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged("FTDM_OUT33_reg_SLOT_ENABLE_OUT");
				}
			}
		}

		private List<String> _FTDM_OUT33_reg_SLOT_ENABLE_OUT_List;
		public List<String> FTDM_OUT33_reg_SLOT_ENABLE_OUT_List
		{
			get => _FTDM_OUT33_reg_SLOT_ENABLE_OUT_List;
			set
			{
				if (_FTDM_OUT33_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT33_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged("FTDM_OUT33_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}

		private String _FTDM_OUT33_reg_REVERSE_OUT_BYTE;
		public String FTDM_OUT33_reg_REVERSE_OUT_BYTE
		{
			get => _FTDM_OUT33_reg_REVERSE_OUT_BYTE;
			set
			{
				if (_FTDM_OUT33_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT33_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged("FTDM_OUT33_reg_REVERSE_OUT_BYTE");
				}
			}
		}

		private List<String> _FTDM_OUT33_reg_REVERSE_OUT_BYTE_List;
		public List<String> FTDM_OUT33_reg_REVERSE_OUT_BYTE_List
		{
			get => _FTDM_OUT33_reg_REVERSE_OUT_BYTE_List;
			set
			{
				if (_FTDM_OUT33_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT33_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged("FTDM_OUT33_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		private String _FTDM_OUT33_reg_SERIAL_OUT_SEL;
		public String FTDM_OUT33_reg_SERIAL_OUT_SEL
		{
			get => _FTDM_OUT33_reg_SERIAL_OUT_SEL;
			set
			{
				if (_FTDM_OUT33_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT33_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT33_reg_SERIAL_OUT_SEL");
				}
			}
		}

		private List<String> _FTDM_OUT33_reg_SERIAL_OUT_SEL_List;
		public List<String> FTDM_OUT33_reg_SERIAL_OUT_SEL_List
		{
			get => _FTDM_OUT33_reg_SERIAL_OUT_SEL_List;
			set
			{
				if (_FTDM_OUT33_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT33_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT33_reg_SERIAL_OUT_SEL_List");
				}

			}
		}

		private String _FTDM_OUT33_reg_CHANNEL_OUT_POS;
		public String FTDM_OUT33_reg_CHANNEL_OUT_POS
		{
			get => _FTDM_OUT33_reg_CHANNEL_OUT_POS;
			set
			{
				if (_FTDM_OUT33_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT33_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT33_reg_CHANNEL_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT33_reg_CHANNEL_OUT_POS_List;
		public List<String> FTDM_OUT33_reg_CHANNEL_OUT_POS_List
		{
			get => _FTDM_OUT33_reg_CHANNEL_OUT_POS_List;
			set
			{
				if (_FTDM_OUT33_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT33_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT33_reg_CHANNEL_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// A value set on FTDM_OUT33_reg_BYTE_OUT_POS stays until the next assignment with
		/// different content; no member here resets it when FTDM_OUT33_reg_BYTE_OUT_POS_List
		/// changes.
		/// </summary>
		private String _FTDM_OUT33_reg_BYTE_OUT_POS;
		public String FTDM_OUT33_reg_BYTE_OUT_POS
		{
			get => _FTDM_OUT33_reg_BYTE_OUT_POS;
			set
			{
				if (_FTDM_OUT33_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT33_reg_BYTE_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT33_reg_BYTE_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT33_reg_BYTE_OUT_POS_List;
		public List<String> FTDM_OUT33_reg_BYTE_OUT_POS_List
		{
			get => _FTDM_OUT33_reg_BYTE_OUT_POS_List;
			set
			{
				if (_FTDM_OUT33_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT33_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT33_reg_BYTE_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Block 34 is the last block here with all ten members; its setters behave exactly like
		/// those of block 29.
		/// </summary>
		private String _FTDM_OUT34_reg_SLOT_ENABLE_OUT;
		public String FTDM_OUT34_reg_SLOT_ENABLE_OUT
		{
			get => _FTDM_OUT34_reg_SLOT_ENABLE_OUT;
			set
			{
				if (_FTDM_OUT34_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT34_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged("FTDM_OUT34_reg_SLOT_ENABLE_OUT");
				}
			}
		}

		private List<String> _FTDM_OUT34_reg_SLOT_ENABLE_OUT_List;
		public List<String> FTDM_OUT34_reg_SLOT_ENABLE_OUT_List
		{
			get => _FTDM_OUT34_reg_SLOT_ENABLE_OUT_List;
			set
			{
				if (_FTDM_OUT34_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT34_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged("FTDM_OUT34_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}

		private String _FTDM_OUT34_reg_REVERSE_OUT_BYTE;
		public String FTDM_OUT34_reg_REVERSE_OUT_BYTE
		{
			get => _FTDM_OUT34_reg_REVERSE_OUT_BYTE;
			set
			{
				if (_FTDM_OUT34_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT34_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged("FTDM_OUT34_reg_REVERSE_OUT_BYTE");
				}
			}
		}

		private List<String> _FTDM_OUT34_reg_REVERSE_OUT_BYTE_List;
		public List<String> FTDM_OUT34_reg_REVERSE_OUT_BYTE_List
		{
			get => _FTDM_OUT34_reg_REVERSE_OUT_BYTE_List;
			set
			{
				if (_FTDM_OUT34_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT34_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged("FTDM_OUT34_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		private String _FTDM_OUT34_reg_SERIAL_OUT_SEL;
		public String FTDM_OUT34_reg_SERIAL_OUT_SEL
		{
			get => _FTDM_OUT34_reg_SERIAL_OUT_SEL;
			set
			{
				if (_FTDM_OUT34_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT34_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT34_reg_SERIAL_OUT_SEL");
				}
			}
		}

		private List<String> _FTDM_OUT34_reg_SERIAL_OUT_SEL_List;
		public List<String> FTDM_OUT34_reg_SERIAL_OUT_SEL_List
		{
			get => _FTDM_OUT34_reg_SERIAL_OUT_SEL_List;
			set
			{
				if (_FTDM_OUT34_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT34_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT34_reg_SERIAL_OUT_SEL_List");
				}

			}
		}

		private String _FTDM_OUT34_reg_CHANNEL_OUT_POS;
		public String FTDM_OUT34_reg_CHANNEL_OUT_POS
		{
			get => _FTDM_OUT34_reg_CHANNEL_OUT_POS;
			set
			{
				// Ordinal comparison means "X" and "X " differ by the trailing space, so assigning
				// one over the other notifies even if a view trims them to the same text.
				if (_FTDM_OUT34_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT34_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT34_reg_CHANNEL_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT34_reg_CHANNEL_OUT_POS_List;
		public List<String> FTDM_OUT34_reg_CHANNEL_OUT_POS_List
		{
			get => _FTDM_OUT34_reg_CHANNEL_OUT_POS_List;
			set
			{
				if (_FTDM_OUT34_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT34_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT34_reg_CHANNEL_OUT_POS_List");
				}
			}
		}

		private String _FTDM_OUT34_reg_BYTE_OUT_POS;
		public String FTDM_OUT34_reg_BYTE_OUT_POS
		{
			get => _FTDM_OUT34_reg_BYTE_OUT_POS;
			set
			{
				if (_FTDM_OUT34_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT34_reg_BYTE_OUT_POS = value;
					OnPropertyChanged("FTDM_OUT34_reg_BYTE_OUT_POS");
				}
			}
		}

		private List<String> _FTDM_OUT34_reg_BYTE_OUT_POS_List;
		public List<String> FTDM_OUT34_reg_BYTE_OUT_POS_List
		{
			get => _FTDM_OUT34_reg_BYTE_OUT_POS_List;
			set
			{
				if (_FTDM_OUT34_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT34_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged("FTDM_OUT34_reg_BYTE_OUT_POS_List");
				}
			}
		}

		/// <summary>
		/// Block 35 declares the SLOT_ENABLE_OUT, REVERSE_OUT_BYTE and SERIAL_OUT_SEL pairs and
		/// then FTDM_OUT35_reg_CHANNEL_OUT_POS as the final member of this file.
		/// </summary>
		private String _FTDM_OUT35_reg_SLOT_ENABLE_OUT;
		public String FTDM_OUT35_reg_SLOT_ENABLE_OUT
		{
			get => _FTDM_OUT35_reg_SLOT_ENABLE_OUT;
			set
			{
				if (_FTDM_OUT35_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT35_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged("FTDM_OUT35_reg_SLOT_ENABLE_OUT");
				}
			}
		}

		private List<String> _FTDM_OUT35_reg_SLOT_ENABLE_OUT_List;
		public List<String> FTDM_OUT35_reg_SLOT_ENABLE_OUT_List
		{
			get => _FTDM_OUT35_reg_SLOT_ENABLE_OUT_List;
			set
			{
				if (_FTDM_OUT35_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT35_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged("FTDM_OUT35_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}

		private String _FTDM_OUT35_reg_REVERSE_OUT_BYTE;
		public String FTDM_OUT35_reg_REVERSE_OUT_BYTE
		{
			get => _FTDM_OUT35_reg_REVERSE_OUT_BYTE;
			set
			{
				if (_FTDM_OUT35_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT35_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged("FTDM_OUT35_reg_REVERSE_OUT_BYTE");
				}
			}
		}

		private List<String> _FTDM_OUT35_reg_REVERSE_OUT_BYTE_List;
		public List<String> FTDM_OUT35_reg_REVERSE_OUT_BYTE_List
		{
			get => _FTDM_OUT35_reg_REVERSE_OUT_BYTE_List;
			set
			{
				if (_FTDM_OUT35_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT35_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged("FTDM_OUT35_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}

		private String _FTDM_OUT35_reg_SERIAL_OUT_SEL;
		public String FTDM_OUT35_reg_SERIAL_OUT_SEL
		{
			get => _FTDM_OUT35_reg_SERIAL_OUT_SEL;
			set
			{
				if (_FTDM_OUT35_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT35_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged("FTDM_OUT35_reg_SERIAL_OUT_SEL");
				}
			}
		}

		private List<String> _FTDM_OUT35_reg_SERIAL_OUT_SEL_List;
		public List<String> FTDM_OUT35_reg_SERIAL_OUT_SEL_List
		{
			get => _FTDM_OUT35_reg_SERIAL_OUT_SEL_List;
			set
			{
				if (_FTDM_OUT35_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT35_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged("FTDM_OUT35_reg_SERIAL_OUT_SEL_List");
				}

			}
		}

		private String _FTDM_OUT35_reg_CHANNEL_OUT_POS;
		/// <summary>
		/// The last property in this file follows the same guard, write and notify sequence as
		/// every other string property, and it can be set independently of the block 35 lists.
		/// </summary>
		public String FTDM_OUT35_reg_CHANNEL_OUT_POS
		{
			get => _FTDM_OUT35_reg_CHANNEL_OUT_POS;
			set
			{
				if (_FTDM_OUT35_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT35_reg_CHANNEL_OUT_POS = value;
					// Notification comes last; when the guard fails, the method ends without
					// calling OnPropertyChanged at all.
					OnPropertyChanged("FTDM_OUT35_reg_CHANNEL_OUT_POS");
				}
			}
		}

		#endregion properties
		#endregion INotifyPropertyChanged Members
	}
}
