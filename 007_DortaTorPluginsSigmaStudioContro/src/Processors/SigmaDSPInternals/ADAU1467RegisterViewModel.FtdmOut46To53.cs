/*
 * Holds one view model's bindable settings for the output entries numbered 46 through 53, each
 * setting being a selected string paired with a List<string> of choices. Every getter returns its
 * backing field directly, and every setter follows one pattern: compare the incoming value with
 * the field, store it only if it differs, then call OnPropertyChanged with a name looked up
 * through EncodedStrings.Get by a fixed numeric key. String properties compare by content and list
 * properties by reference, and that decides when a bound view is told to refresh. Nothing here
 * links a selection to its list or checks that the chosen text appears among the choices.
 */
using System.Collections.Generic;
using System.ComponentModel;
using StringEncoding;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Selected text for SERIAL_OUT_SEL in group 46. The getter hands back the stored reference
		/// with no conversion, so callers see exactly what was last assigned.
		/// </summary>
		public string FTDM_OUT46_reg_SERIAL_OUT_SEL
		{
			get
			{
				return _FTDM_OUT46_reg_SERIAL_OUT_SEL;
			}
			set
			{
				// The string inequality operator compares characters, so assigning equal text held
				// in a different string instance changes nothing and raises no event. Going from
				// null to any text, or from text to null, does count as a change.
				if (_FTDM_OUT46_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT46_reg_SERIAL_OUT_SEL = value;
					// The notification comes after the field write, so a handler that reads the
					// property back during the event already sees the new value. The name passed
					// is whatever EncodedStrings.Get yields for key 109718, and each setter in
					// this file uses a different key.
					OnPropertyChanged(EncodedStrings.Get(109718));
				}
			}
		}

		/// <summary>
		/// Choices offered for the group 46 SERIAL_OUT_SEL selection. The getter returns the live
		/// list object, so a caller that edits it changes this view model's state directly and
		/// raises no notification.
		/// </summary>
		public List<string> FTDM_OUT46_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return _FTDM_OUT46_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				// List<string> does not overload inequality, so this is a reference check. A newly
				// built list with the same entries still notifies, but assigning back the instance
				// already held is ignored, even after items were added or removed; supply a new
				// list when a view must redraw.
				if (_FTDM_OUT46_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT46_reg_SERIAL_OUT_SEL_List = value;
					// The list notifies under its own key, 109780, apart from its paired
					// selection, so the list and the selection raise separate events and a
					// listener can refresh one without the other.
					OnPropertyChanged(EncodedStrings.Get(109780));
				}
			}
		}

		/// <summary>
		/// CHANNEL_OUT_POS for group 46 runs the same compare, store and notify sequence as the
		/// selection above. Only the backing field and the key, 109852, differ.
		/// </summary>
		public string FTDM_OUT46_reg_CHANNEL_OUT_POS
		{
			get
			{
				return _FTDM_OUT46_reg_CHANNEL_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT46_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT46_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(109852));
				}
			}
		}

		/// <summary>
		/// Choice list for the group 46 CHANNEL_OUT_POS selection, compared by reference like every
		/// list property here.
		/// </summary>
		public List<string> FTDM_OUT46_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT46_reg_CHANNEL_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT46_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT46_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(109916));
				}
			}
		}

		/// <summary>
		/// BYTE_OUT_POS selection for group 46. Setting the value it already holds does nothing, so
		/// repeated assignments of the same text do not raise repeated events.
		/// </summary>
		public string FTDM_OUT46_reg_BYTE_OUT_POS
		{
			get
			{
				return _FTDM_OUT46_reg_BYTE_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT46_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT46_reg_BYTE_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(109990));
				}
			}
		}

		/// <summary>
		/// Options for group 46 BYTE_OUT_POS. Its setter notifies under key 110048 once a different
		/// list instance arrives.
		/// </summary>
		public List<string> FTDM_OUT46_reg_BYTE_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT46_reg_BYTE_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT46_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT46_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(110048));
				}
			}
		}

		/// <summary>
		/// Group 47 starts with SLOT_ENABLE_OUT, and its notification key comes from a separate,
		/// much lower run. The SLOT_ENABLE_OUT setters for groups 47 to 53 use 22982, 23046, 23110,
		/// 23174, 23238, 23302 and 23366, a step of 64 each, while every other setter here uses a
		/// key from 109718 upward.
		/// </summary>
		public string FTDM_OUT47_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return _FTDM_OUT47_reg_SLOT_ENABLE_OUT;
			}
			set
			{
				// Same content comparison as every string setter: an identical value leaves both
				// the field and the listeners untouched.
				if (_FTDM_OUT47_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT47_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged(EncodedStrings.Get(22982));
				}
			}
		}

		/// <summary>
		/// Choices for the group 47 SLOT_ENABLE_OUT selection. Unlike the selection, this list
		/// notifies with a key from the upper run, 110116.
		/// </summary>
		public List<string> FTDM_OUT47_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return _FTDM_OUT47_reg_SLOT_ENABLE_OUT_List;
			}
			set
			{
				if (_FTDM_OUT47_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT47_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged(EncodedStrings.Get(110116));
				}
			}
		}

		/// <summary>
		/// REVERSE_OUT_BYTE selection for group 47, held as text like every selection here. The
		/// setter does no parsing or range check, so it accepts any string, including one that is
		/// not in the paired list.
		/// </summary>
		public string FTDM_OUT47_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return _FTDM_OUT47_reg_REVERSE_OUT_BYTE;
			}
			set
			{
				if (_FTDM_OUT47_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT47_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged(EncodedStrings.Get(110190));
				}
			}
		}

		/// <summary>
		/// Choices for group 47 REVERSE_OUT_BYTE. A notification under key 110256 follows only when
		/// a new instance replaces the old one.
		/// </summary>
		public List<string> FTDM_OUT47_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return _FTDM_OUT47_reg_REVERSE_OUT_BYTE_List;
			}
			set
			{
				if (_FTDM_OUT47_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT47_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged(EncodedStrings.Get(110256));
				}
			}
		}

		/// <summary>
		/// Group 47 SERIAL_OUT_SEL repeats the group 46 pattern with its own field and key 110332.
		/// The groups share no state, so changing one group's selection never raises another
		/// group's event.
		/// </summary>
		public string FTDM_OUT47_reg_SERIAL_OUT_SEL
		{
			get
			{
				return _FTDM_OUT47_reg_SERIAL_OUT_SEL;
			}
			set
			{
				if (_FTDM_OUT47_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT47_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged(EncodedStrings.Get(110332));
				}
			}
		}

		/// <summary>
		/// List for group 47 SERIAL_OUT_SEL. Assigning null over a non-null list notifies;
		/// assigning null a second time is skipped.
		/// </summary>
		public List<string> FTDM_OUT47_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return _FTDM_OUT47_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				if (_FTDM_OUT47_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT47_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged(EncodedStrings.Get(110394));
				}
			}
		}

		/// <summary>
		/// Group 47 CHANNEL_OUT_POS selection, notifying under key 110466 after the write.
		/// </summary>
		public string FTDM_OUT47_reg_CHANNEL_OUT_POS
		{
			get
			{
				return _FTDM_OUT47_reg_CHANNEL_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT47_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT47_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(110466));
				}
			}
		}

		/// <summary>
		/// Choices for group 47 CHANNEL_OUT_POS, compared by reference.
		/// </summary>
		public List<string> FTDM_OUT47_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT47_reg_CHANNEL_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT47_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT47_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(110530));
				}
			}
		}

		/// <summary>
		/// Group 47 BYTE_OUT_POS selection, the last of this group's five settings.
		/// </summary>
		public string FTDM_OUT47_reg_BYTE_OUT_POS
		{
			get
			{
				return _FTDM_OUT47_reg_BYTE_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT47_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT47_reg_BYTE_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(110604));
				}
			}
		}

		public List<string> FTDM_OUT47_reg_BYTE_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT47_reg_BYTE_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT47_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT47_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(110662));
				}
			}
		}

		/// <summary>
		/// Group 48 repeats the same five settings, SLOT_ENABLE_OUT, REVERSE_OUT_BYTE,
		/// SERIAL_OUT_SEL, CHANNEL_OUT_POS and BYTE_OUT_POS, each with a paired list. This
		/// selection uses key 23046, which is 64 above group 47's.
		/// </summary>
		public string FTDM_OUT48_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return _FTDM_OUT48_reg_SLOT_ENABLE_OUT;
			}
			set
			{
				if (_FTDM_OUT48_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT48_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged(EncodedStrings.Get(23046));
				}
			}
		}

		/// <summary>
		/// Choices for group 48 SLOT_ENABLE_OUT, notifying under key 110730 from the upper run.
		/// </summary>
		public List<string> FTDM_OUT48_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return _FTDM_OUT48_reg_SLOT_ENABLE_OUT_List;
			}
			set
			{
				if (_FTDM_OUT48_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT48_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged(EncodedStrings.Get(110730));
				}
			}
		}

		/// <summary>
		/// Group 48 REVERSE_OUT_BYTE selection. As with the others, the field changes only through
		/// this setter or through the caller holding the same string, and strings cannot be edited
		/// in place.
		/// </summary>
		public string FTDM_OUT48_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return _FTDM_OUT48_reg_REVERSE_OUT_BYTE;
			}
			set
			{
				if (_FTDM_OUT48_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT48_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged(EncodedStrings.Get(110804));
				}
			}
		}

		/// <summary>
		/// Choices for group 48 REVERSE_OUT_BYTE.
		/// </summary>
		public List<string> FTDM_OUT48_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return _FTDM_OUT48_reg_REVERSE_OUT_BYTE_List;
			}
			set
			{
				if (_FTDM_OUT48_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT48_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged(EncodedStrings.Get(110870));
				}
			}
		}

		/// <summary>
		/// Group 48 SERIAL_OUT_SEL selection, notifying under key 110946.
		/// </summary>
		public string FTDM_OUT48_reg_SERIAL_OUT_SEL
		{
			get
			{
				return _FTDM_OUT48_reg_SERIAL_OUT_SEL;
			}
			set
			{
				// The guard runs before the write, so a PropertyChanged handler that sets this
				// property to the value just stored returns at once instead of recursing.
				if (_FTDM_OUT48_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT48_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged(EncodedStrings.Get(110946));
				}
			}
		}

		/// <summary>
		/// Choices for group 48 SERIAL_OUT_SEL. Replace the instance rather than editing it in
		/// place when the view must see new entries.
		/// </summary>
		public List<string> FTDM_OUT48_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return _FTDM_OUT48_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				if (_FTDM_OUT48_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT48_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged(EncodedStrings.Get(111008));
				}
			}
		}

		/// <summary>
		/// Group 48 CHANNEL_OUT_POS selection, key 111080.
		/// </summary>
		public string FTDM_OUT48_reg_CHANNEL_OUT_POS
		{
			get
			{
				return _FTDM_OUT48_reg_CHANNEL_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT48_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT48_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(111080));
				}
			}
		}

		/// <summary>
		/// Choices for group 48 CHANNEL_OUT_POS.
		/// </summary>
		public List<string> FTDM_OUT48_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT48_reg_CHANNEL_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT48_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT48_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(111144));
				}
			}
		}

		/// <summary>
		/// Group 48 BYTE_OUT_POS selection, key 111218.
		/// </summary>
		public string FTDM_OUT48_reg_BYTE_OUT_POS
		{
			get
			{
				return _FTDM_OUT48_reg_BYTE_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT48_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT48_reg_BYTE_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(111218));
				}
			}
		}

		/// <summary>
		/// Choices for group 48 BYTE_OUT_POS, key 111276.
		/// </summary>
		public List<string> FTDM_OUT48_reg_BYTE_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT48_reg_BYTE_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT48_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT48_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(111276));
				}
			}
		}

		/// <summary>
		/// Group 49 SLOT_ENABLE_OUT, using 23110 from the lower key run.
		/// </summary>
		public string FTDM_OUT49_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return _FTDM_OUT49_reg_SLOT_ENABLE_OUT;
			}
			set
			{
				if (_FTDM_OUT49_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT49_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged(EncodedStrings.Get(23110));
				}
			}
		}

		/// <summary>
		/// Choices for group 49 SLOT_ENABLE_OUT, key 111344.
		/// </summary>
		public List<string> FTDM_OUT49_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return _FTDM_OUT49_reg_SLOT_ENABLE_OUT_List;
			}
			set
			{
				if (_FTDM_OUT49_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT49_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged(EncodedStrings.Get(111344));
				}
			}
		}

		/// <summary>
		/// Group 49 REVERSE_OUT_BYTE selection.
		/// </summary>
		public string FTDM_OUT49_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return _FTDM_OUT49_reg_REVERSE_OUT_BYTE;
			}
			set
			{
				if (_FTDM_OUT49_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT49_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged(EncodedStrings.Get(111418));
				}
			}
		}

		/// <summary>
		/// Choices for group 49 REVERSE_OUT_BYTE, compared by reference.
		/// </summary>
		public List<string> FTDM_OUT49_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return _FTDM_OUT49_reg_REVERSE_OUT_BYTE_List;
			}
			set
			{
				if (_FTDM_OUT49_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT49_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged(EncodedStrings.Get(111484));
				}
			}
		}

		/// <summary>
		/// Group 49 SERIAL_OUT_SEL selection, key 111560.
		/// </summary>
		public string FTDM_OUT49_reg_SERIAL_OUT_SEL
		{
			get
			{
				return _FTDM_OUT49_reg_SERIAL_OUT_SEL;
			}
			set
			{
				if (_FTDM_OUT49_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT49_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged(EncodedStrings.Get(111560));
				}
			}
		}

		/// <summary>
		/// Choices for group 49 SERIAL_OUT_SEL.
		/// </summary>
		public List<string> FTDM_OUT49_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return _FTDM_OUT49_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				if (_FTDM_OUT49_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT49_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged(EncodedStrings.Get(111622));
				}
			}
		}

		/// <summary>
		/// Group 49 CHANNEL_OUT_POS selection, key 111694.
		/// </summary>
		public string FTDM_OUT49_reg_CHANNEL_OUT_POS
		{
			get
			{
				return _FTDM_OUT49_reg_CHANNEL_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT49_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT49_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(111694));
				}
			}
		}

		/// <summary>
		/// Choices for group 49 CHANNEL_OUT_POS.
		/// </summary>
		public List<string> FTDM_OUT49_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT49_reg_CHANNEL_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT49_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT49_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(111758));
				}
			}
		}

		/// <summary>
		/// Group 49 BYTE_OUT_POS selection, key 111832.
		/// </summary>
		public string FTDM_OUT49_reg_BYTE_OUT_POS
		{
			get
			{
				return _FTDM_OUT49_reg_BYTE_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT49_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT49_reg_BYTE_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(111832));
				}
			}
		}

		/// <summary>
		/// Choices for group 49 BYTE_OUT_POS, key 111890.
		/// </summary>
		public List<string> FTDM_OUT49_reg_BYTE_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT49_reg_BYTE_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT49_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT49_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(111890));
				}
			}
		}

		/// <summary>
		/// Group 50 SLOT_ENABLE_OUT, lower-run key 23174. When copying a block like this for
		/// another group, every field name and key must change together, or the setter will write
		/// one field and announce another name.
		/// </summary>
		public string FTDM_OUT50_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return _FTDM_OUT50_reg_SLOT_ENABLE_OUT;
			}
			set
			{
				if (_FTDM_OUT50_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT50_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged(EncodedStrings.Get(23174));
				}
			}
		}

		/// <summary>
		/// Choices for group 50 SLOT_ENABLE_OUT, key 111958.
		/// </summary>
		public List<string> FTDM_OUT50_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return _FTDM_OUT50_reg_SLOT_ENABLE_OUT_List;
			}
			set
			{
				if (_FTDM_OUT50_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT50_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged(EncodedStrings.Get(111958));
				}
			}
		}

		/// <summary>
		/// Group 50 REVERSE_OUT_BYTE selection.
		/// </summary>
		public string FTDM_OUT50_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return _FTDM_OUT50_reg_REVERSE_OUT_BYTE;
			}
			set
			{
				if (_FTDM_OUT50_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT50_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged(EncodedStrings.Get(112032));
				}
			}
		}

		/// <summary>
		/// Choices for group 50 REVERSE_OUT_BYTE.
		/// </summary>
		public List<string> FTDM_OUT50_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return _FTDM_OUT50_reg_REVERSE_OUT_BYTE_List;
			}
			set
			{
				if (_FTDM_OUT50_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT50_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged(EncodedStrings.Get(112098));
				}
			}
		}

		/// <summary>
		/// Group 50 SERIAL_OUT_SEL selection, key 112174.
		/// </summary>
		public string FTDM_OUT50_reg_SERIAL_OUT_SEL
		{
			get
			{
				return _FTDM_OUT50_reg_SERIAL_OUT_SEL;
			}
			set
			{
				if (_FTDM_OUT50_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT50_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged(EncodedStrings.Get(112174));
				}
			}
		}

		/// <summary>
		/// Choices for group 50 SERIAL_OUT_SEL.
		/// </summary>
		public List<string> FTDM_OUT50_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return _FTDM_OUT50_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				if (_FTDM_OUT50_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT50_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged(EncodedStrings.Get(112236));
				}
			}
		}

		/// <summary>
		/// Group 50 CHANNEL_OUT_POS selection, key 112308.
		/// </summary>
		public string FTDM_OUT50_reg_CHANNEL_OUT_POS
		{
			get
			{
				return _FTDM_OUT50_reg_CHANNEL_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT50_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT50_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(112308));
				}
			}
		}

		/// <summary>
		/// Choices for group 50 CHANNEL_OUT_POS.
		/// </summary>
		public List<string> FTDM_OUT50_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT50_reg_CHANNEL_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT50_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT50_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(112372));
				}
			}
		}

		/// <summary>
		/// Group 50 BYTE_OUT_POS selection.
		/// </summary>
		public string FTDM_OUT50_reg_BYTE_OUT_POS
		{
			get
			{
				return _FTDM_OUT50_reg_BYTE_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT50_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT50_reg_BYTE_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(112446));
				}
			}
		}

		/// <summary>
		/// Choices for group 50 BYTE_OUT_POS, key 112504.
		/// </summary>
		public List<string> FTDM_OUT50_reg_BYTE_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT50_reg_BYTE_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT50_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT50_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(112504));
				}
			}
		}

		/// <summary>
		/// Group 51 SLOT_ENABLE_OUT, lower-run key 23238.
		/// </summary>
		public string FTDM_OUT51_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return _FTDM_OUT51_reg_SLOT_ENABLE_OUT;
			}
			set
			{
				if (_FTDM_OUT51_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT51_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged(EncodedStrings.Get(23238));
				}
			}
		}

		/// <summary>
		/// Choices for group 51 SLOT_ENABLE_OUT, key 112572.
		/// </summary>
		public List<string> FTDM_OUT51_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return _FTDM_OUT51_reg_SLOT_ENABLE_OUT_List;
			}
			set
			{
				if (_FTDM_OUT51_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT51_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged(EncodedStrings.Get(112572));
				}
			}
		}

		/// <summary>
		/// Group 51 REVERSE_OUT_BYTE selection.
		/// </summary>
		public string FTDM_OUT51_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return _FTDM_OUT51_reg_REVERSE_OUT_BYTE;
			}
			set
			{
				if (_FTDM_OUT51_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT51_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged(EncodedStrings.Get(112646));
				}
			}
		}

		/// <summary>
		/// Choices for group 51 REVERSE_OUT_BYTE.
		/// </summary>
		public List<string> FTDM_OUT51_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return _FTDM_OUT51_reg_REVERSE_OUT_BYTE_List;
			}
			set
			{
				if (_FTDM_OUT51_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT51_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged(EncodedStrings.Get(112712));
				}
			}
		}

		/// <summary>
		/// Group 51 SERIAL_OUT_SEL selection, key 112788.
		/// </summary>
		public string FTDM_OUT51_reg_SERIAL_OUT_SEL
		{
			get
			{
				return _FTDM_OUT51_reg_SERIAL_OUT_SEL;
			}
			set
			{
				if (_FTDM_OUT51_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT51_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged(EncodedStrings.Get(112788));
				}
			}
		}

		/// <summary>
		/// Choices for group 51 SERIAL_OUT_SEL.
		/// </summary>
		public List<string> FTDM_OUT51_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return _FTDM_OUT51_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				if (_FTDM_OUT51_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT51_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged(EncodedStrings.Get(112850));
				}
			}
		}

		/// <summary>
		/// Group 51 CHANNEL_OUT_POS selection, key 112922.
		/// </summary>
		public string FTDM_OUT51_reg_CHANNEL_OUT_POS
		{
			get
			{
				return _FTDM_OUT51_reg_CHANNEL_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT51_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT51_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(112922));
				}
			}
		}

		/// <summary>
		/// Choices for group 51 CHANNEL_OUT_POS.
		/// </summary>
		public List<string> FTDM_OUT51_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT51_reg_CHANNEL_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT51_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT51_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(112986));
				}
			}
		}

		/// <summary>
		/// Group 51 BYTE_OUT_POS selection.
		/// </summary>
		public string FTDM_OUT51_reg_BYTE_OUT_POS
		{
			get
			{
				return _FTDM_OUT51_reg_BYTE_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT51_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT51_reg_BYTE_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(113060));
				}
			}
		}

		/// <summary>
		/// Choices for group 51 BYTE_OUT_POS, key 113118.
		/// </summary>
		public List<string> FTDM_OUT51_reg_BYTE_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT51_reg_BYTE_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT51_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT51_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(113118));
				}
			}
		}

		/// <summary>
		/// Group 52 SLOT_ENABLE_OUT, lower-run key 23302.
		/// </summary>
		public string FTDM_OUT52_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return _FTDM_OUT52_reg_SLOT_ENABLE_OUT;
			}
			set
			{
				if (_FTDM_OUT52_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT52_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged(EncodedStrings.Get(23302));
				}
			}
		}

		/// <summary>
		/// Choices for group 52 SLOT_ENABLE_OUT, key 113186.
		/// </summary>
		public List<string> FTDM_OUT52_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return _FTDM_OUT52_reg_SLOT_ENABLE_OUT_List;
			}
			set
			{
				if (_FTDM_OUT52_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT52_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged(EncodedStrings.Get(113186));
				}
			}
		}

		/// <summary>
		/// Group 52 REVERSE_OUT_BYTE selection.
		/// </summary>
		public string FTDM_OUT52_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return _FTDM_OUT52_reg_REVERSE_OUT_BYTE;
			}
			set
			{
				if (_FTDM_OUT52_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT52_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged(EncodedStrings.Get(113260));
				}
			}
		}

		/// <summary>
		/// Choices for group 52 REVERSE_OUT_BYTE.
		/// </summary>
		public List<string> FTDM_OUT52_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return _FTDM_OUT52_reg_REVERSE_OUT_BYTE_List;
			}
			set
			{
				if (_FTDM_OUT52_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT52_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged(EncodedStrings.Get(113326));
				}
			}
		}

		/// <summary>
		/// Group 52 SERIAL_OUT_SEL selection, key 113402.
		/// </summary>
		public string FTDM_OUT52_reg_SERIAL_OUT_SEL
		{
			get
			{
				return _FTDM_OUT52_reg_SERIAL_OUT_SEL;
			}
			set
			{
				if (_FTDM_OUT52_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT52_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged(EncodedStrings.Get(113402));
				}
			}
		}

		/// <summary>
		/// Choices for group 52 SERIAL_OUT_SEL.
		/// </summary>
		public List<string> FTDM_OUT52_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return _FTDM_OUT52_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				if (_FTDM_OUT52_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT52_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged(EncodedStrings.Get(113464));
				}
			}
		}

		/// <summary>
		/// Group 52 CHANNEL_OUT_POS selection, key 113536.
		/// </summary>
		public string FTDM_OUT52_reg_CHANNEL_OUT_POS
		{
			get
			{
				return _FTDM_OUT52_reg_CHANNEL_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT52_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT52_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(113536));
				}
			}
		}

		/// <summary>
		/// Choices for group 52 CHANNEL_OUT_POS.
		/// </summary>
		public List<string> FTDM_OUT52_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT52_reg_CHANNEL_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT52_reg_CHANNEL_OUT_POS_List != value)
				{
					_FTDM_OUT52_reg_CHANNEL_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(113600));
				}
			}
		}

		/// <summary>
		/// Group 52 BYTE_OUT_POS selection.
		/// </summary>
		public string FTDM_OUT52_reg_BYTE_OUT_POS
		{
			get
			{
				return _FTDM_OUT52_reg_BYTE_OUT_POS;
			}
			set
			{
				if (_FTDM_OUT52_reg_BYTE_OUT_POS != value)
				{
					_FTDM_OUT52_reg_BYTE_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(113674));
				}
			}
		}

		/// <summary>
		/// Choices for group 52 BYTE_OUT_POS, key 113732.
		/// </summary>
		public List<string> FTDM_OUT52_reg_BYTE_OUT_POS_List
		{
			get
			{
				return _FTDM_OUT52_reg_BYTE_OUT_POS_List;
			}
			set
			{
				if (_FTDM_OUT52_reg_BYTE_OUT_POS_List != value)
				{
					_FTDM_OUT52_reg_BYTE_OUT_POS_List = value;
					OnPropertyChanged(EncodedStrings.Get(113732));
				}
			}
		}

		/// <summary>
		/// Group 53 SLOT_ENABLE_OUT uses 23366, the last and highest key in the lower run.
		/// </summary>
		public string FTDM_OUT53_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return _FTDM_OUT53_reg_SLOT_ENABLE_OUT;
			}
			set
			{
				if (_FTDM_OUT53_reg_SLOT_ENABLE_OUT != value)
				{
					_FTDM_OUT53_reg_SLOT_ENABLE_OUT = value;
					OnPropertyChanged(EncodedStrings.Get(23366));
				}
			}
		}

		/// <summary>
		/// Choices for group 53 SLOT_ENABLE_OUT, key 113800.
		/// </summary>
		public List<string> FTDM_OUT53_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return _FTDM_OUT53_reg_SLOT_ENABLE_OUT_List;
			}
			set
			{
				if (_FTDM_OUT53_reg_SLOT_ENABLE_OUT_List != value)
				{
					_FTDM_OUT53_reg_SLOT_ENABLE_OUT_List = value;
					OnPropertyChanged(EncodedStrings.Get(113800));
				}
			}
		}

		/// <summary>
		/// Group 53 REVERSE_OUT_BYTE selection.
		/// </summary>
		public string FTDM_OUT53_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return _FTDM_OUT53_reg_REVERSE_OUT_BYTE;
			}
			set
			{
				if (_FTDM_OUT53_reg_REVERSE_OUT_BYTE != value)
				{
					_FTDM_OUT53_reg_REVERSE_OUT_BYTE = value;
					OnPropertyChanged(EncodedStrings.Get(113874));
				}
			}
		}

		/// <summary>
		/// Choices for group 53 REVERSE_OUT_BYTE, compared by reference.
		/// </summary>
		public List<string> FTDM_OUT53_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return _FTDM_OUT53_reg_REVERSE_OUT_BYTE_List;
			}
			set
			{
				if (_FTDM_OUT53_reg_REVERSE_OUT_BYTE_List != value)
				{
					_FTDM_OUT53_reg_REVERSE_OUT_BYTE_List = value;
					OnPropertyChanged(EncodedStrings.Get(113940));
				}
			}
		}

		/// <summary>
		/// Group 53 SERIAL_OUT_SEL selection, key 114016.
		/// </summary>
		public string FTDM_OUT53_reg_SERIAL_OUT_SEL
		{
			get
			{
				return _FTDM_OUT53_reg_SERIAL_OUT_SEL;
			}
			set
			{
				if (_FTDM_OUT53_reg_SERIAL_OUT_SEL != value)
				{
					_FTDM_OUT53_reg_SERIAL_OUT_SEL = value;
					OnPropertyChanged(EncodedStrings.Get(114016));
				}
			}
		}

		/// <summary>
		/// Choices for group 53 SERIAL_OUT_SEL.
		/// </summary>
		public List<string> FTDM_OUT53_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return _FTDM_OUT53_reg_SERIAL_OUT_SEL_List;
			}
			set
			{
				if (_FTDM_OUT53_reg_SERIAL_OUT_SEL_List != value)
				{
					_FTDM_OUT53_reg_SERIAL_OUT_SEL_List = value;
					OnPropertyChanged(EncodedStrings.Get(114078));
				}
			}
		}

		/// <summary>
		/// Group 53 CHANNEL_OUT_POS selection, whose key 114150 is the highest used anywhere in
		/// this file.
		/// </summary>
		public string FTDM_OUT53_reg_CHANNEL_OUT_POS
		{
			get
			{
				return _FTDM_OUT53_reg_CHANNEL_OUT_POS;
			}
			set
			{
				// As in every setter above, a repeated value is ignored, and only a real change in
				// content reaches OnPropertyChanged.
				if (_FTDM_OUT53_reg_CHANNEL_OUT_POS != value)
				{
					_FTDM_OUT53_reg_CHANNEL_OUT_POS = value;
					OnPropertyChanged(EncodedStrings.Get(114150));
				}
			}
		}
	}
}
