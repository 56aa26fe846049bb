/*
 * Holds bindable state for the MP7 to MP13 mode groups and for the MP0 to MP7 write flags. For
 * each mode setting there is a selected text and a list of allowed choices, and each write flag is
 * a bool with a "1"/"0" text copy. Every setter compares the incoming value with its backing
 * field. Only when they differ does it store the value and pass the property's own name to
 * OnPropertyChanged, so repeating an assignment reports nothing. Nothing here checks that a
 * selection is one of its listed options. Each flag setter also refreshes its text copy, which
 * reports its own change.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals.Messages;
	using DortaTor.SigmaStudioUCLib.Processors.DSPRegisters;

	public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field; like every string and list field here it starts null, so the getter
		/// returns null until something is assigned.
		/// </summary>
		private string MP7_MODE_reg_DEBOUNCE_VALUE_;

		/// <summary>
		/// Selected debounce text for the MP7 group, shown next to
		/// MP7_MODE_reg_DEBOUNCE_VALUE_List. The setter accepts any string, including one missing
		/// from that list, and null.
		/// </summary>
		public string MP7_MODE_reg_DEBOUNCE_VALUE
		{
			get
			{
				return this.MP7_MODE_reg_DEBOUNCE_VALUE_;
			}

			set
			{
				// String inequality compares characters, not object identity, so an equal string
				// built elsewhere counts as no change and raises nothing. Example: field "3",
				// incoming "3" from parsing, so the body is skipped.
				if (this.MP7_MODE_reg_DEBOUNCE_VALUE_ != value)
				{
					// The field is updated before OnPropertyChanged runs. A handler invoked during
					// that call reads the new value through the getter, and if it assigns the same
					// value again, the comparison finds no difference and returns at once.
					this.MP7_MODE_reg_DEBOUNCE_VALUE_ = value;
					// The literal must equal the property name exactly, because
					// INotifyPropertyChanged listeners match on that name. Renaming the property
					// without this string leaves bound listeners unaware of changes.
					this.OnPropertyChanged("MP7_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}

		/// <summary>
		/// Option list for the MP7 debounce selection. The getter hands out this same object, so a
		/// caller adding or removing items edits it directly and raises no notification.
		/// </summary>
		private List<string> MP7_MODE_reg_DEBOUNCE_VALUE_List_;

		public List<string> MP7_MODE_reg_DEBOUNCE_VALUE_List
		{
			get
			{
				return this.MP7_MODE_reg_DEBOUNCE_VALUE_List_;
			}

			set
			{
				// For List<string> the != operator compares references. A new list with identical
				// contents still replaces the field and notifies, while in-place edits of the
				// current list never reach this setter.
				if (this.MP7_MODE_reg_DEBOUNCE_VALUE_List_ != value)
				{
					this.MP7_MODE_reg_DEBOUNCE_VALUE_List_ = value;
					this.OnPropertyChanged("MP7_MODE_reg_DEBOUNCE_VALUE_List");
				}
			}
		}

		/// <summary>
		/// MP_MODE selection for the MP7 group; same compare, store, notify sequence as the
		/// debounce selection.
		/// </summary>
		private string MP7_MODE_reg_MP_MODE_;

		public string MP7_MODE_reg_MP_MODE
		{
			get
			{
				return this.MP7_MODE_reg_MP_MODE_;
			}

			set
			{
				if (this.MP7_MODE_reg_MP_MODE_ != value)
				{
					this.MP7_MODE_reg_MP_MODE_ = value;
					this.OnPropertyChanged("MP7_MODE_reg_MP_MODE");
				}
			}
		}

		/// <summary>
		/// Choices for MP7_MODE_reg_MP_MODE. Replacing this list does not clear or recheck the
		/// current MP7_MODE_reg_MP_MODE text, so the old selection stays even if the new list lacks
		/// it.
		/// </summary>
		private List<string> MP7_MODE_reg_MP_MODE_List_;

		public List<string> MP7_MODE_reg_MP_MODE_List
		{
			get
			{
				return this.MP7_MODE_reg_MP_MODE_List_;
			}

			set
			{
				if (this.MP7_MODE_reg_MP_MODE_List_ != value)
				{
					this.MP7_MODE_reg_MP_MODE_List_ = value;
					this.OnPropertyChanged("MP7_MODE_reg_MP_MODE_List");
				}
			}
		}

		/// <summary>
		/// MP_ENABLE selection for MP7, held as text with a choice list, unlike the write flags
		/// further down, which are bools.
		/// </summary>
		private string MP7_MODE_reg_MP_ENABLE_;

		public string MP7_MODE_reg_MP_ENABLE
		{
			get
			{
				return this.MP7_MODE_reg_MP_ENABLE_;
			}

			set
			{
				if (this.MP7_MODE_reg_MP_ENABLE_ != value)
				{
					this.MP7_MODE_reg_MP_ENABLE_ = value;
					this.OnPropertyChanged("MP7_MODE_reg_MP_ENABLE");
				}
			}
		}

		/// <summary>
		/// Choices for MP7_MODE_reg_MP_ENABLE; the reference comparison rule of the other list
		/// setters applies here as well.
		/// </summary>
		private List<string> MP7_MODE_reg_MP_ENABLE_List_;

		public List<string> MP7_MODE_reg_MP_ENABLE_List
		{
			get
			{
				return this.MP7_MODE_reg_MP_ENABLE_List_;
			}

			set
			{
				if (this.MP7_MODE_reg_MP_ENABLE_List_ != value)
				{
					this.MP7_MODE_reg_MP_ENABLE_List_ = value;
					this.OnPropertyChanged("MP7_MODE_reg_MP_ENABLE_List");
				}
			}
		}

		/// <summary>
		/// The MP8 group adds an SS_SELECT pair that MP7 lacks here. From MP8 through MP13 each
		/// group has four selection and list pairs: SS_SELECT, DEBOUNCE_VALUE, MP_MODE and
		/// MP_ENABLE.
		/// </summary>
		private string MP8_MODE_reg_SS_SELECT_;

		public string MP8_MODE_reg_SS_SELECT
		{
			get
			{
				return this.MP8_MODE_reg_SS_SELECT_;
			}

			set
			{
				// Assigning null while the field is null is no change and stays silent. Assigning
				// null over a non-null value stores null and notifies.
				if (this.MP8_MODE_reg_SS_SELECT_ != value)
				{
					this.MP8_MODE_reg_SS_SELECT_ = value;
					this.OnPropertyChanged("MP8_MODE_reg_SS_SELECT");
				}
			}
		}

		/// <summary>
		/// Options for MP8 SS_SELECT. Nothing ties this list to MP8_MODE_reg_SS_SELECT, so the two
		/// may be assigned in either order without one resetting the other.
		/// </summary>
		private List<string> MP8_MODE_reg_SS_SELECT_List_;

		public List<string> MP8_MODE_reg_SS_SELECT_List
		{
			get
			{
				return this.MP8_MODE_reg_SS_SELECT_List_;
			}

			set
			{
				if (this.MP8_MODE_reg_SS_SELECT_List_ != value)
				{
					this.MP8_MODE_reg_SS_SELECT_List_ = value;
					this.OnPropertyChanged("MP8_MODE_reg_SS_SELECT_List");
				}
			}
		}

		/// <summary>
		/// MP8 debounce selection. Each group keeps its own field, so changing this never touches
		/// the MP7 or MP9 debounce values.
		/// </summary>
		private string MP8_MODE_reg_DEBOUNCE_VALUE_;

		public string MP8_MODE_reg_DEBOUNCE_VALUE
		{
			get
			{
				return this.MP8_MODE_reg_DEBOUNCE_VALUE_;
			}

			set
			{
				if (this.MP8_MODE_reg_DEBOUNCE_VALUE_ != value)
				{
					this.MP8_MODE_reg_DEBOUNCE_VALUE_ = value;
					this.OnPropertyChanged("MP8_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}

		/// <summary>
		/// Choice list for the MP8 debounce text; it is independent of the MP7 list even if both
		/// hold the same items.
		/// </summary>
		private List<string> MP8_MODE_reg_DEBOUNCE_VALUE_List_;

		public List<string> MP8_MODE_reg_DEBOUNCE_VALUE_List
		{
			get
			{
				return this.MP8_MODE_reg_DEBOUNCE_VALUE_List_;
			}

			set
			{
				if (this.MP8_MODE_reg_DEBOUNCE_VALUE_List_ != value)
				{
					this.MP8_MODE_reg_DEBOUNCE_VALUE_List_ = value;
					this.OnPropertyChanged("MP8_MODE_reg_DEBOUNCE_VALUE_List");
				}
			}
		}

		/// <summary>
		/// MP_MODE text for the MP8 group.
		/// </summary>
		private string MP8_MODE_reg_MP_MODE_;

		public string MP8_MODE_reg_MP_MODE
		{
			get
			{
				return this.MP8_MODE_reg_MP_MODE_;
			}

			set
			{
				if (this.MP8_MODE_reg_MP_MODE_ != value)
				{
					this.MP8_MODE_reg_MP_MODE_ = value;
					this.OnPropertyChanged("MP8_MODE_reg_MP_MODE");
				}
			}
		}

		/// <summary>
		/// Choices for MP8_MODE_reg_MP_MODE. Assigning the list object that is already stored is no
		/// change and raises nothing.
		/// </summary>
		private List<string> MP8_MODE_reg_MP_MODE_List_;

		public List<string> MP8_MODE_reg_MP_MODE_List
		{
			get
			{
				return this.MP8_MODE_reg_MP_MODE_List_;
			}

			set
			{
				if (this.MP8_MODE_reg_MP_MODE_List_ != value)
				{
					this.MP8_MODE_reg_MP_MODE_List_ = value;
					this.OnPropertyChanged("MP8_MODE_reg_MP_MODE_List");
				}
			}
		}

		/// <summary>
		/// MP_ENABLE text for the MP8 group.
		/// </summary>
		private string MP8_MODE_reg_MP_ENABLE_;

		public string MP8_MODE_reg_MP_ENABLE
		{
			get
			{
				return this.MP8_MODE_reg_MP_ENABLE_;
			}

			set
			{
				if (this.MP8_MODE_reg_MP_ENABLE_ != value)
				{
					this.MP8_MODE_reg_MP_ENABLE_ = value;
					this.OnPropertyChanged("MP8_MODE_reg_MP_ENABLE");
				}
			}
		}

		/// <summary>
		/// Choices for MP8_MODE_reg_MP_ENABLE.
		/// </summary>
		private List<string> MP8_MODE_reg_MP_ENABLE_List_;

		public List<string> MP8_MODE_reg_MP_ENABLE_List
		{
			get
			{
				return this.MP8_MODE_reg_MP_ENABLE_List_;
			}

			set
			{
				if (this.MP8_MODE_reg_MP_ENABLE_List_ != value)
				{
					this.MP8_MODE_reg_MP_ENABLE_List_ = value;
					this.OnPropertyChanged("MP8_MODE_reg_MP_ENABLE_List");
				}
			}
		}

		/// <summary>
		/// MP9 group begins, with the same four pairs in the same order as MP8.
		/// </summary>
		private string MP9_MODE_reg_SS_SELECT_;

		public string MP9_MODE_reg_SS_SELECT
		{
			get
			{
				return this.MP9_MODE_reg_SS_SELECT_;
			}

			set
			{
				// The comparison is ordinal and case-sensitive. Going from "On" to "on" counts as
				// a change, stores the new casing and notifies.
				if (this.MP9_MODE_reg_SS_SELECT_ != value)
				{
					this.MP9_MODE_reg_SS_SELECT_ = value;
					this.OnPropertyChanged("MP9_MODE_reg_SS_SELECT");
				}
			}
		}

		/// <summary>
		/// Choices for MP9 SS_SELECT. Setting null here stores null and notifies when a list was
		/// present.
		/// </summary>
		private List<string> MP9_MODE_reg_SS_SELECT_List_;

		public List<string> MP9_MODE_reg_SS_SELECT_List
		{
			get
			{
				return this.MP9_MODE_reg_SS_SELECT_List_;
			}

			set
			{
				if (this.MP9_MODE_reg_SS_SELECT_List_ != value)
				{
					this.MP9_MODE_reg_SS_SELECT_List_ = value;
					this.OnPropertyChanged("MP9_MODE_reg_SS_SELECT_List");
				}
			}
		}

		/// <summary>
		/// MP9 debounce selection.
		/// </summary>
		private string MP9_MODE_reg_DEBOUNCE_VALUE_;

		public string MP9_MODE_reg_DEBOUNCE_VALUE
		{
			get
			{
				return this.MP9_MODE_reg_DEBOUNCE_VALUE_;
			}

			set
			{
				if (this.MP9_MODE_reg_DEBOUNCE_VALUE_ != value)
				{
					this.MP9_MODE_reg_DEBOUNCE_VALUE_ = value;
					this.OnPropertyChanged("MP9_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}

		/// <summary>
		/// Choices for the MP9 debounce text.
		/// </summary>
		private List<string> MP9_MODE_reg_DEBOUNCE_VALUE_List_;

		public List<string> MP9_MODE_reg_DEBOUNCE_VALUE_List
		{
			get
			{
				return this.MP9_MODE_reg_DEBOUNCE_VALUE_List_;
			}

			set
			{
				if (this.MP9_MODE_reg_DEBOUNCE_VALUE_List_ != value)
				{
					this.MP9_MODE_reg_DEBOUNCE_VALUE_List_ = value;
					this.OnPropertyChanged("MP9_MODE_reg_DEBOUNCE_VALUE_List");
				}
			}
		}

		/// <summary>
		/// MP_MODE text for the MP9 group.
		/// </summary>
		private string MP9_MODE_reg_MP_MODE_;

		public string MP9_MODE_reg_MP_MODE
		{
			get
			{
				return this.MP9_MODE_reg_MP_MODE_;
			}

			set
			{
				if (this.MP9_MODE_reg_MP_MODE_ != value)
				{
					this.MP9_MODE_reg_MP_MODE_ = value;
					this.OnPropertyChanged("MP9_MODE_reg_MP_MODE");
				}
			}
		}

		/// <summary>
		/// Choices for MP9_MODE_reg_MP_MODE.
		/// </summary>
		private List<string> MP9_MODE_reg_MP_MODE_List_;

		public List<string> MP9_MODE_reg_MP_MODE_List
		{
			get
			{
				return this.MP9_MODE_reg_MP_MODE_List_;
			}

			set
			{
				if (this.MP9_MODE_reg_MP_MODE_List_ != value)
				{
					this.MP9_MODE_reg_MP_MODE_List_ = value;
					this.OnPropertyChanged("MP9_MODE_reg_MP_MODE_List");
				}
			}
		}

		/// <summary>
		/// MP_ENABLE text for the MP9 group.
		/// </summary>
		private string MP9_MODE_reg_MP_ENABLE_;

		public string MP9_MODE_reg_MP_ENABLE
		{
			get
			{
				return this.MP9_MODE_reg_MP_ENABLE_;
			}

			set
			{
				if (this.MP9_MODE_reg_MP_ENABLE_ != value)
				{
					this.MP9_MODE_reg_MP_ENABLE_ = value;
					this.OnPropertyChanged("MP9_MODE_reg_MP_ENABLE");
				}
			}
		}

		/// <summary>
		/// Choices for MP9_MODE_reg_MP_ENABLE.
		/// </summary>
		private List<string> MP9_MODE_reg_MP_ENABLE_List_;

		public List<string> MP9_MODE_reg_MP_ENABLE_List
		{
			get
			{
				return this.MP9_MODE_reg_MP_ENABLE_List_;
			}

			set
			{
				if (this.MP9_MODE_reg_MP_ENABLE_List_ != value)
				{
					this.MP9_MODE_reg_MP_ENABLE_List_ = value;
					this.OnPropertyChanged("MP9_MODE_reg_MP_ENABLE_List");
				}
			}
		}

		/// <summary>
		/// MP10 group, again with SS_SELECT, DEBOUNCE_VALUE, MP_MODE and MP_ENABLE pairs.
		/// </summary>
		private string MP10_MODE_reg_SS_SELECT_;

		public string MP10_MODE_reg_SS_SELECT
		{
			get
			{
				return this.MP10_MODE_reg_SS_SELECT_;
			}

			set
			{
				// Only a differing value reaches the store and notify steps. Several identical
				// assignments in a row produce at most one notification, raised by the first.
				if (this.MP10_MODE_reg_SS_SELECT_ != value)
				{
					this.MP10_MODE_reg_SS_SELECT_ = value;
					this.OnPropertyChanged("MP10_MODE_reg_SS_SELECT");
				}
			}
		}

		/// <summary>
		/// Choices for MP10 SS_SELECT.
		/// </summary>
		private List<string> MP10_MODE_reg_SS_SELECT_List_;

		public List<string> MP10_MODE_reg_SS_SELECT_List
		{
			get
			{
				return this.MP10_MODE_reg_SS_SELECT_List_;
			}

			set
			{
				if (this.MP10_MODE_reg_SS_SELECT_List_ != value)
				{
					this.MP10_MODE_reg_SS_SELECT_List_ = value;
					this.OnPropertyChanged("MP10_MODE_reg_SS_SELECT_List");
				}
			}
		}

		/// <summary>
		/// MP10 debounce selection.
		/// </summary>
		private string MP10_MODE_reg_DEBOUNCE_VALUE_;

		public string MP10_MODE_reg_DEBOUNCE_VALUE
		{
			get
			{
				return this.MP10_MODE_reg_DEBOUNCE_VALUE_;
			}

			set
			{
				if (this.MP10_MODE_reg_DEBOUNCE_VALUE_ != value)
				{
					this.MP10_MODE_reg_DEBOUNCE_VALUE_ = value;
					this.OnPropertyChanged("MP10_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}

		/// <summary>
		/// Choices for the MP10 debounce text.
		/// </summary>
		private List<string> MP10_MODE_reg_DEBOUNCE_VALUE_List_;

		public List<string> MP10_MODE_reg_DEBOUNCE_VALUE_List
		{
			get
			{
				return this.MP10_MODE_reg_DEBOUNCE_VALUE_List_;
			}

			set
			{
				if (this.MP10_MODE_reg_DEBOUNCE_VALUE_List_ != value)
				{
					this.MP10_MODE_reg_DEBOUNCE_VALUE_List_ = value;
					this.OnPropertyChanged("MP10_MODE_reg_DEBOUNCE_VALUE_List");
				}
			}
		}

		/// <summary>
		/// MP_MODE text for MP10.
		/// </summary>
		private string MP10_MODE_reg_MP_MODE_;

		public string MP10_MODE_reg_MP_MODE
		{
			get
			{
				return this.MP10_MODE_reg_MP_MODE_;
			}

			set
			{
				if (this.MP10_MODE_reg_MP_MODE_ != value)
				{
					this.MP10_MODE_reg_MP_MODE_ = value;
					this.OnPropertyChanged("MP10_MODE_reg_MP_MODE");
				}
			}
		}

		/// <summary>
		/// Choices for MP10_MODE_reg_MP_MODE.
		/// </summary>
		private List<string> MP10_MODE_reg_MP_MODE_List_;

		public List<string> MP10_MODE_reg_MP_MODE_List
		{
			get
			{
				return this.MP10_MODE_reg_MP_MODE_List_;
			}

			set
			{
				if (this.MP10_MODE_reg_MP_MODE_List_ != value)
				{
					this.MP10_MODE_reg_MP_MODE_List_ = value;
					this.OnPropertyChanged("MP10_MODE_reg_MP_MODE_List");
				}
			}
		}

		/// <summary>
		/// MP_ENABLE text for MP10.
		/// </summary>
		private string MP10_MODE_reg_MP_ENABLE_;

		public string MP10_MODE_reg_MP_ENABLE
		{
			get
			{
				return this.MP10_MODE_reg_MP_ENABLE_;
			}

			set
			{
				if (this.MP10_MODE_reg_MP_ENABLE_ != value)
				{
					this.MP10_MODE_reg_MP_ENABLE_ = value;
					this.OnPropertyChanged("MP10_MODE_reg_MP_ENABLE");
				}
			}
		}

		/// <summary>
		/// Choices for MP10_MODE_reg_MP_ENABLE.
		/// </summary>
		private List<string> MP10_MODE_reg_MP_ENABLE_List_;

		public List<string> MP10_MODE_reg_MP_ENABLE_List
		{
			get
			{
				return this.MP10_MODE_reg_MP_ENABLE_List_;
			}

			set
			{
				if (this.MP10_MODE_reg_MP_ENABLE_List_ != value)
				{
					this.MP10_MODE_reg_MP_ENABLE_List_ = value;
					this.OnPropertyChanged("MP10_MODE_reg_MP_ENABLE_List");
				}
			}
		}

		/// <summary>
		/// MP11 group, same four pairs.
		/// </summary>
		private string MP11_MODE_reg_SS_SELECT_;

		public string MP11_MODE_reg_SS_SELECT
		{
			get
			{
				return this.MP11_MODE_reg_SS_SELECT_;
			}

			set
			{
				if (this.MP11_MODE_reg_SS_SELECT_ != value)
				{
					this.MP11_MODE_reg_SS_SELECT_ = value;
					this.OnPropertyChanged("MP11_MODE_reg_SS_SELECT");
				}
			}
		}

		/// <summary>
		/// Choices for MP11 SS_SELECT.
		/// </summary>
		private List<string> MP11_MODE_reg_SS_SELECT_List_;

		public List<string> MP11_MODE_reg_SS_SELECT_List
		{
			get
			{
				return this.MP11_MODE_reg_SS_SELECT_List_;
			}

			set
			{
				if (this.MP11_MODE_reg_SS_SELECT_List_ != value)
				{
					this.MP11_MODE_reg_SS_SELECT_List_ = value;
					this.OnPropertyChanged("MP11_MODE_reg_SS_SELECT_List");
				}
			}
		}

		/// <summary>
		/// MP11 debounce selection.
		/// </summary>
		private string MP11_MODE_reg_DEBOUNCE_VALUE_;

		public string MP11_MODE_reg_DEBOUNCE_VALUE
		{
			get
			{
				return this.MP11_MODE_reg_DEBOUNCE_VALUE_;
			}

			set
			{
				if (this.MP11_MODE_reg_DEBOUNCE_VALUE_ != value)
				{
					this.MP11_MODE_reg_DEBOUNCE_VALUE_ = value;
					this.OnPropertyChanged("MP11_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}

		/// <summary>
		/// Choices for the MP11 debounce text.
		/// </summary>
		private List<string> MP11_MODE_reg_DEBOUNCE_VALUE_List_;

		public List<string> MP11_MODE_reg_DEBOUNCE_VALUE_List
		{
			get
			{
				return this.MP11_MODE_reg_DEBOUNCE_VALUE_List_;
			}

			set
			{
				if (this.MP11_MODE_reg_DEBOUNCE_VALUE_List_ != value)
				{
					this.MP11_MODE_reg_DEBOUNCE_VALUE_List_ = value;
					this.OnPropertyChanged("MP11_MODE_reg_DEBOUNCE_VALUE_List");
				}
			}
		}

		/// <summary>
		/// MP_MODE text for MP11.
		/// </summary>
		private string MP11_MODE_reg_MP_MODE_;

		public string MP11_MODE_reg_MP_MODE
		{
			get
			{
				return this.MP11_MODE_reg_MP_MODE_;
			}

			set
			{
				if (this.MP11_MODE_reg_MP_MODE_ != value)
				{
					this.MP11_MODE_reg_MP_MODE_ = value;
					this.OnPropertyChanged("MP11_MODE_reg_MP_MODE");
				}
			}
		}

		/// <summary>
		/// Choices for MP11_MODE_reg_MP_MODE.
		/// </summary>
		private List<string> MP11_MODE_reg_MP_MODE_List_;

		public List<string> MP11_MODE_reg_MP_MODE_List
		{
			get
			{
				return this.MP11_MODE_reg_MP_MODE_List_;
			}

			set
			{
				if (this.MP11_MODE_reg_MP_MODE_List_ != value)
				{
					this.MP11_MODE_reg_MP_MODE_List_ = value;
					this.OnPropertyChanged("MP11_MODE_reg_MP_MODE_List");
				}
			}
		}

		/// <summary>
		/// MP_ENABLE text for MP11.
		/// </summary>
		private string MP11_MODE_reg_MP_ENABLE_;

		public string MP11_MODE_reg_MP_ENABLE
		{
			get
			{
				return this.MP11_MODE_reg_MP_ENABLE_;
			}

			set
			{
				if (this.MP11_MODE_reg_MP_ENABLE_ != value)
				{
					this.MP11_MODE_reg_MP_ENABLE_ = value;
					this.OnPropertyChanged("MP11_MODE_reg_MP_ENABLE");
				}
			}
		}

		/// <summary>
		/// Choices for MP11_MODE_reg_MP_ENABLE.
		/// </summary>
		private List<string> MP11_MODE_reg_MP_ENABLE_List_;

		public List<string> MP11_MODE_reg_MP_ENABLE_List
		{
			get
			{
				return this.MP11_MODE_reg_MP_ENABLE_List_;
			}

			set
			{
				if (this.MP11_MODE_reg_MP_ENABLE_List_ != value)
				{
					this.MP11_MODE_reg_MP_ENABLE_List_ = value;
					this.OnPropertyChanged("MP11_MODE_reg_MP_ENABLE_List");
				}
			}
		}

		/// <summary>
		/// MP12 group, same four pairs.
		/// </summary>
		private string MP12_MODE_reg_SS_SELECT_;

		public string MP12_MODE_reg_SS_SELECT
		{
			get
			{
				return this.MP12_MODE_reg_SS_SELECT_;
			}

			set
			{
				if (this.MP12_MODE_reg_SS_SELECT_ != value)
				{
					this.MP12_MODE_reg_SS_SELECT_ = value;
					this.OnPropertyChanged("MP12_MODE_reg_SS_SELECT");
				}
			}
		}

		/// <summary>
		/// Choices for MP12 SS_SELECT.
		/// </summary>
		private List<string> MP12_MODE_reg_SS_SELECT_List_;

		public List<string> MP12_MODE_reg_SS_SELECT_List
		{
			get
			{
				return this.MP12_MODE_reg_SS_SELECT_List_;
			}

			set
			{
				if (this.MP12_MODE_reg_SS_SELECT_List_ != value)
				{
					this.MP12_MODE_reg_SS_SELECT_List_ = value;
					this.OnPropertyChanged("MP12_MODE_reg_SS_SELECT_List");
				}
			}
		}

		/// <summary>
		/// MP12 debounce selection.
		/// </summary>
		private string MP12_MODE_reg_DEBOUNCE_VALUE_;

		public string MP12_MODE_reg_DEBOUNCE_VALUE
		{
			get
			{
				return this.MP12_MODE_reg_DEBOUNCE_VALUE_;
			}

			set
			{
				if (this.MP12_MODE_reg_DEBOUNCE_VALUE_ != value)
				{
					this.MP12_MODE_reg_DEBOUNCE_VALUE_ = value;
					this.OnPropertyChanged("MP12_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}

		/// <summary>
		/// Choices for the MP12 debounce text.
		/// </summary>
		private List<string> MP12_MODE_reg_DEBOUNCE_VALUE_List_;

		public List<string> MP12_MODE_reg_DEBOUNCE_VALUE_List
		{
			get
			{
				return this.MP12_MODE_reg_DEBOUNCE_VALUE_List_;
			}

			set
			{
				if (this.MP12_MODE_reg_DEBOUNCE_VALUE_List_ != value)
				{
					this.MP12_MODE_reg_DEBOUNCE_VALUE_List_ = value;
					this.OnPropertyChanged("MP12_MODE_reg_DEBOUNCE_VALUE_List");
				}
			}
		}

		/// <summary>
		/// MP_MODE text for MP12.
		/// </summary>
		private string MP12_MODE_reg_MP_MODE_;

		public string MP12_MODE_reg_MP_MODE
		{
			get
			{
				return this.MP12_MODE_reg_MP_MODE_;
			}

			set
			{
				if (this.MP12_MODE_reg_MP_MODE_ != value)
				{
					this.MP12_MODE_reg_MP_MODE_ = value;
					this.OnPropertyChanged("MP12_MODE_reg_MP_MODE");
				}
			}
		}

		/// <summary>
		/// Choices for MP12_MODE_reg_MP_MODE.
		/// </summary>
		private List<string> MP12_MODE_reg_MP_MODE_List_;

		public List<string> MP12_MODE_reg_MP_MODE_List
		{
			get
			{
				return this.MP12_MODE_reg_MP_MODE_List_;
			}

			set
			{
				if (this.MP12_MODE_reg_MP_MODE_List_ != value)
				{
					this.MP12_MODE_reg_MP_MODE_List_ = value;
					this.OnPropertyChanged("MP12_MODE_reg_MP_MODE_List");
				}
			}
		}

		/// <summary>
		/// MP_ENABLE text for MP12.
		/// </summary>
		private string MP12_MODE_reg_MP_ENABLE_;

		public string MP12_MODE_reg_MP_ENABLE
		{
			get
			{
				return this.MP12_MODE_reg_MP_ENABLE_;
			}

			set
			{
				if (this.MP12_MODE_reg_MP_ENABLE_ != value)
				{
					this.MP12_MODE_reg_MP_ENABLE_ = value;
					this.OnPropertyChanged("MP12_MODE_reg_MP_ENABLE");
				}
			}
		}

		/// <summary>
		/// Choices for MP12_MODE_reg_MP_ENABLE.
		/// </summary>
		private List<string> MP12_MODE_reg_MP_ENABLE_List_;

		public List<string> MP12_MODE_reg_MP_ENABLE_List
		{
			get
			{
				return this.MP12_MODE_reg_MP_ENABLE_List_;
			}

			set
			{
				if (this.MP12_MODE_reg_MP_ENABLE_List_ != value)
				{
					this.MP12_MODE_reg_MP_ENABLE_List_ = value;
					this.OnPropertyChanged("MP12_MODE_reg_MP_ENABLE_List");
				}
			}
		}

		/// <summary>
		/// MP13 group, the last mode group here, with the same four pairs.
		/// </summary>
		private string MP13_MODE_reg_SS_SELECT_;

		public string MP13_MODE_reg_SS_SELECT
		{
			get
			{
				return this.MP13_MODE_reg_SS_SELECT_;
			}

			set
			{
				if (this.MP13_MODE_reg_SS_SELECT_ != value)
				{
					this.MP13_MODE_reg_SS_SELECT_ = value;
					this.OnPropertyChanged("MP13_MODE_reg_SS_SELECT");
				}
			}
		}

		/// <summary>
		/// Choices for MP13 SS_SELECT.
		/// </summary>
		private List<string> MP13_MODE_reg_SS_SELECT_List_;

		public List<string> MP13_MODE_reg_SS_SELECT_List
		{
			get
			{
				return this.MP13_MODE_reg_SS_SELECT_List_;
			}

			set
			{
				if (this.MP13_MODE_reg_SS_SELECT_List_ != value)
				{
					this.MP13_MODE_reg_SS_SELECT_List_ = value;
					this.OnPropertyChanged("MP13_MODE_reg_SS_SELECT_List");
				}
			}
		}

		/// <summary>
		/// MP13 debounce selection.
		/// </summary>
		private string MP13_MODE_reg_DEBOUNCE_VALUE_;

		public string MP13_MODE_reg_DEBOUNCE_VALUE
		{
			get
			{
				return this.MP13_MODE_reg_DEBOUNCE_VALUE_;
			}

			set
			{
				if (this.MP13_MODE_reg_DEBOUNCE_VALUE_ != value)
				{
					this.MP13_MODE_reg_DEBOUNCE_VALUE_ = value;
					this.OnPropertyChanged("MP13_MODE_reg_DEBOUNCE_VALUE");
				}
			}
		}

		/// <summary>
		/// Choices for the MP13 debounce text.
		/// </summary>
		private List<string> MP13_MODE_reg_DEBOUNCE_VALUE_List_;

		public List<string> MP13_MODE_reg_DEBOUNCE_VALUE_List
		{
			get
			{
				return this.MP13_MODE_reg_DEBOUNCE_VALUE_List_;
			}

			set
			{
				if (this.MP13_MODE_reg_DEBOUNCE_VALUE_List_ != value)
				{
					this.MP13_MODE_reg_DEBOUNCE_VALUE_List_ = value;
					this.OnPropertyChanged("MP13_MODE_reg_DEBOUNCE_VALUE_List");
				}
			}
		}

		/// <summary>
		/// MP_MODE text for MP13.
		/// </summary>
		private string MP13_MODE_reg_MP_MODE_;

		public string MP13_MODE_reg_MP_MODE
		{
			get
			{
				return this.MP13_MODE_reg_MP_MODE_;
			}

			set
			{
				if (this.MP13_MODE_reg_MP_MODE_ != value)
				{
					this.MP13_MODE_reg_MP_MODE_ = value;
					this.OnPropertyChanged("MP13_MODE_reg_MP_MODE");
				}
			}
		}

		/// <summary>
		/// Choices for MP13_MODE_reg_MP_MODE.
		/// </summary>
		private List<string> MP13_MODE_reg_MP_MODE_List_;

		public List<string> MP13_MODE_reg_MP_MODE_List
		{
			get
			{
				return this.MP13_MODE_reg_MP_MODE_List_;
			}

			set
			{
				if (this.MP13_MODE_reg_MP_MODE_List_ != value)
				{
					this.MP13_MODE_reg_MP_MODE_List_ = value;
					this.OnPropertyChanged("MP13_MODE_reg_MP_MODE_List");
				}
			}
		}

		/// <summary>
		/// MP_ENABLE text for MP13.
		/// </summary>
		private string MP13_MODE_reg_MP_ENABLE_;

		public string MP13_MODE_reg_MP_ENABLE
		{
			get
			{
				return this.MP13_MODE_reg_MP_ENABLE_;
			}

			set
			{
				if (this.MP13_MODE_reg_MP_ENABLE_ != value)
				{
					this.MP13_MODE_reg_MP_ENABLE_ = value;
					this.OnPropertyChanged("MP13_MODE_reg_MP_ENABLE");
				}
			}
		}

		/// <summary>
		/// Choices for MP13_MODE_reg_MP_ENABLE; this is the last selection list before the write
		/// flags.
		/// </summary>
		private List<string> MP13_MODE_reg_MP_ENABLE_List_;

		public List<string> MP13_MODE_reg_MP_ENABLE_List
		{
			get
			{
				return this.MP13_MODE_reg_MP_ENABLE_List_;
			}

			set
			{
				if (this.MP13_MODE_reg_MP_ENABLE_List_ != value)
				{
					this.MP13_MODE_reg_MP_ENABLE_List_ = value;
					this.OnPropertyChanged("MP13_MODE_reg_MP_ENABLE_List");
				}
			}
		}

		/// <summary>
		/// MP0 write flag. It starts false while its text copy starts null, so the two disagree
		/// until the flag first flips. Example: assigning false to a fresh instance is no change,
		/// so the text stays null; assigning true yields "1".
		/// </summary>
		private bool MP0_WRITE_reg_MP_REG_WRITE_;

		public bool MP0_WRITE_reg_MP_REG_WRITE
		{
			get
			{
				return this.MP0_WRITE_reg_MP_REG_WRITE_;
			}

			set
			{
				// Only an actual flip from false to true or back runs the body, so reassigning the
				// current flag neither notifies nor rewrites the text.
				if (this.MP0_WRITE_reg_MP_REG_WRITE_ != value)
				{
					this.MP0_WRITE_reg_MP_REG_WRITE_ = value;
					// The flag's notification is raised before its text copy is refreshed. A
					// handler run inside this call that reads MP0_WRITE_reg_MP_REG_WRITE_String
					// still sees the previous text, which is null on the very first flip.
					this.OnPropertyChanged("MP0_WRITE_reg_MP_REG_WRITE");
					// Going through the public setter instead of the field means the copy raises
					// its own notification when its text changes. Trace: true gives "1", false
					// gives "0".
					this.MP0_WRITE_reg_MP_REG_WRITE_String = this.MP0_WRITE_reg_MP_REG_WRITE_ ? "1" : "0";
				}
			}
		}

		/// <summary>
		/// Text copy of the MP0 flag; it only ever receives "1" or "0" from the flag setter, but
		/// direct assignment can store anything.
		/// </summary>
		private string MP0_WRITE_reg_MP_REG_WRITE_String_;

		/// <summary>
		/// Synchronisation runs one way, from flag to text. Assigning "1" here while the flag is
		/// false leaves them out of step until the flag is next flipped, which overwrites the text.
		/// </summary>
		public string MP0_WRITE_reg_MP_REG_WRITE_String
		{
			get
			{
				return this.MP0_WRITE_reg_MP_REG_WRITE_String_;
			}

			set
			{
				// After a flag flip the new text normally differs from the old, so this notifies.
				// If the copy had been set directly to the new text beforehand, the flip's
				// assignment matches and stays silent.
				if (this.MP0_WRITE_reg_MP_REG_WRITE_String_ != value)
				{
					this.MP0_WRITE_reg_MP_REG_WRITE_String_ = value;
					this.OnPropertyChanged("MP0_WRITE_reg_MP_REG_WRITE_String");
				}
			}
		}

		/// <summary>
		/// MP1 write flag; same flag-then-text sequence as MP0.
		/// </summary>
		private bool MP1_WRITE_reg_MP_REG_WRITE_;

		public bool MP1_WRITE_reg_MP_REG_WRITE
		{
			get
			{
				return this.MP1_WRITE_reg_MP_REG_WRITE_;
			}

			set
			{
				// A flip of MP1 raises two notifications in order: first for the flag, then for
				// MP1_WRITE_reg_MP_REG_WRITE_String.
				if (this.MP1_WRITE_reg_MP_REG_WRITE_ != value)
				{
					this.MP1_WRITE_reg_MP_REG_WRITE_ = value;
					this.OnPropertyChanged("MP1_WRITE_reg_MP_REG_WRITE");
					// Derives the text from the stored field rather than from value; both hold the
					// same bool at this point.
					this.MP1_WRITE_reg_MP_REG_WRITE_String = this.MP1_WRITE_reg_MP_REG_WRITE_ ? "1" : "0";
				}
			}
		}

		/// <summary>
		/// Text copy of the MP1 flag.
		/// </summary>
		private string MP1_WRITE_reg_MP_REG_WRITE_String_;

		public string MP1_WRITE_reg_MP_REG_WRITE_String
		{
			get
			{
				return this.MP1_WRITE_reg_MP_REG_WRITE_String_;
			}

			set
			{
				if (this.MP1_WRITE_reg_MP_REG_WRITE_String_ != value)
				{
					this.MP1_WRITE_reg_MP_REG_WRITE_String_ = value;
					this.OnPropertyChanged("MP1_WRITE_reg_MP_REG_WRITE_String");
				}
			}
		}

		/// <summary>
		/// MP2 write flag; same pattern.
		/// </summary>
		private bool MP2_WRITE_reg_MP_REG_WRITE_;

		public bool MP2_WRITE_reg_MP_REG_WRITE
		{
			get
			{
				return this.MP2_WRITE_reg_MP_REG_WRITE_;
			}

			set
			{
				if (this.MP2_WRITE_reg_MP_REG_WRITE_ != value)
				{
					this.MP2_WRITE_reg_MP_REG_WRITE_ = value;
					this.OnPropertyChanged("MP2_WRITE_reg_MP_REG_WRITE");
					// Example: flag false to true, text "0" becomes "1" and notifies; back to
					// false gives "0" again.
					this.MP2_WRITE_reg_MP_REG_WRITE_String = this.MP2_WRITE_reg_MP_REG_WRITE_ ? "1" : "0";
				}
			}
		}

		/// <summary>
		/// Text copy of the MP2 flag.
		/// </summary>
		private string MP2_WRITE_reg_MP_REG_WRITE_String_;

		public string MP2_WRITE_reg_MP_REG_WRITE_String
		{
			get
			{
				return this.MP2_WRITE_reg_MP_REG_WRITE_String_;
			}

			set
			{
				if (this.MP2_WRITE_reg_MP_REG_WRITE_String_ != value)
				{
					this.MP2_WRITE_reg_MP_REG_WRITE_String_ = value;
					this.OnPropertyChanged("MP2_WRITE_reg_MP_REG_WRITE_String");
				}
			}
		}

		/// <summary>
		/// MP3 write flag.
		/// </summary>
		private bool MP3_WRITE_reg_MP_REG_WRITE_;

		public bool MP3_WRITE_reg_MP_REG_WRITE
		{
			get
			{
				return this.MP3_WRITE_reg_MP_REG_WRITE_;
			}

			set
			{
				if (this.MP3_WRITE_reg_MP_REG_WRITE_ != value)
				{
					this.MP3_WRITE_reg_MP_REG_WRITE_ = value;
					this.OnPropertyChanged("MP3_WRITE_reg_MP_REG_WRITE");
					// Keeps the MP3 text copy in step after each flip.
					this.MP3_WRITE_reg_MP_REG_WRITE_String = this.MP3_WRITE_reg_MP_REG_WRITE_ ? "1" : "0";
				}
			}
		}

		/// <summary>
		/// Text copy of the MP3 flag.
		/// </summary>
		private string MP3_WRITE_reg_MP_REG_WRITE_String_;

		public string MP3_WRITE_reg_MP_REG_WRITE_String
		{
			get
			{
				return this.MP3_WRITE_reg_MP_REG_WRITE_String_;
			}

			set
			{
				if (this.MP3_WRITE_reg_MP_REG_WRITE_String_ != value)
				{
					this.MP3_WRITE_reg_MP_REG_WRITE_String_ = value;
					this.OnPropertyChanged("MP3_WRITE_reg_MP_REG_WRITE_String");
				}
			}
		}

		/// <summary>
		/// MP4 write flag.
		/// </summary>
		private bool MP4_WRITE_reg_MP_REG_WRITE_;

		public bool MP4_WRITE_reg_MP_REG_WRITE
		{
			get
			{
				return this.MP4_WRITE_reg_MP_REG_WRITE_;
			}

			set
			{
				if (this.MP4_WRITE_reg_MP_REG_WRITE_ != value)
				{
					this.MP4_WRITE_reg_MP_REG_WRITE_ = value;
					this.OnPropertyChanged("MP4_WRITE_reg_MP_REG_WRITE");
					// Keeps the MP4 text copy in step after each flip.
					this.MP4_WRITE_reg_MP_REG_WRITE_String = this.MP4_WRITE_reg_MP_REG_WRITE_ ? "1" : "0";
				}
			}
		}

		/// <summary>
		/// Text copy of the MP4 flag.
		/// </summary>
		private string MP4_WRITE_reg_MP_REG_WRITE_String_;

		public string MP4_WRITE_reg_MP_REG_WRITE_String
		{
			get
			{
				return this.MP4_WRITE_reg_MP_REG_WRITE_String_;
			}

			set
			{
				if (this.MP4_WRITE_reg_MP_REG_WRITE_String_ != value)
				{
					this.MP4_WRITE_reg_MP_REG_WRITE_String_ = value;
					this.OnPropertyChanged("MP4_WRITE_reg_MP_REG_WRITE_String");
				}
			}
		}

		/// <summary>
		/// MP5 write flag.
		/// </summary>
		private bool MP5_WRITE_reg_MP_REG_WRITE_;

		public bool MP5_WRITE_reg_MP_REG_WRITE
		{
			get
			{
				return this.MP5_WRITE_reg_MP_REG_WRITE_;
			}

			set
			{
				if (this.MP5_WRITE_reg_MP_REG_WRITE_ != value)
				{
					this.MP5_WRITE_reg_MP_REG_WRITE_ = value;
					this.OnPropertyChanged("MP5_WRITE_reg_MP_REG_WRITE");
					// Keeps the MP5 text copy in step after each flip.
					this.MP5_WRITE_reg_MP_REG_WRITE_String = this.MP5_WRITE_reg_MP_REG_WRITE_ ? "1" : "0";
				}
			}
		}

		/// <summary>
		/// Text copy of the MP5 flag.
		/// </summary>
		private string MP5_WRITE_reg_MP_REG_WRITE_String_;

		public string MP5_WRITE_reg_MP_REG_WRITE_String
		{
			get
			{
				return this.MP5_WRITE_reg_MP_REG_WRITE_String_;
			}

			set
			{
				if (this.MP5_WRITE_reg_MP_REG_WRITE_String_ != value)
				{
					this.MP5_WRITE_reg_MP_REG_WRITE_String_ = value;
					this.OnPropertyChanged("MP5_WRITE_reg_MP_REG_WRITE_String");
				}
			}
		}

		/// <summary>
		/// MP6 write flag.
		/// </summary>
		private bool MP6_WRITE_reg_MP_REG_WRITE_;

		public bool MP6_WRITE_reg_MP_REG_WRITE
		{
			get
			{
				return this.MP6_WRITE_reg_MP_REG_WRITE_;
			}

			set
			{
				if (this.MP6_WRITE_reg_MP_REG_WRITE_ != value)
				{
					this.MP6_WRITE_reg_MP_REG_WRITE_ = value;
					this.OnPropertyChanged("MP6_WRITE_reg_MP_REG_WRITE");
					// Keeps the MP6 text copy in step after each flip.
					this.MP6_WRITE_reg_MP_REG_WRITE_String = this.MP6_WRITE_reg_MP_REG_WRITE_ ? "1" : "0";
				}
			}
		}

		/// <summary>
		/// Text copy of the MP6 flag.
		/// </summary>
		private string MP6_WRITE_reg_MP_REG_WRITE_String_;

		public string MP6_WRITE_reg_MP_REG_WRITE_String
		{
			get
			{
				return this.MP6_WRITE_reg_MP_REG_WRITE_String_;
			}

			set
			{
				if (this.MP6_WRITE_reg_MP_REG_WRITE_String_ != value)
				{
					this.MP6_WRITE_reg_MP_REG_WRITE_String_ = value;
					this.OnPropertyChanged("MP6_WRITE_reg_MP_REG_WRITE_String");
				}
			}
		}

		/// <summary>
		/// MP7 write flag, the last of the eight flags MP0 through MP7. It is unrelated to the MP7
		/// mode selections at the top, and changing one never updates the other.
		/// </summary>
		private bool MP7_WRITE_reg_MP_REG_WRITE_;

		public bool MP7_WRITE_reg_MP_REG_WRITE
		{
			get
			{
				return this.MP7_WRITE_reg_MP_REG_WRITE_;
			}

			set
			{
				if (this.MP7_WRITE_reg_MP_REG_WRITE_ != value)
				{
					this.MP7_WRITE_reg_MP_REG_WRITE_ = value;
					this.OnPropertyChanged("MP7_WRITE_reg_MP_REG_WRITE");
					// Keeps the MP7 text copy in step after each flip.
					this.MP7_WRITE_reg_MP_REG_WRITE_String = this.MP7_WRITE_reg_MP_REG_WRITE_ ? "1" : "0";
				}
			}
		}

		/// <summary>
		/// Text copy of the MP7 flag. It stays null until the flag first changes from its default
		/// false.
		/// </summary>
		private string MP7_WRITE_reg_MP_REG_WRITE_String_;

		public string MP7_WRITE_reg_MP_REG_WRITE_String
		{
			get
			{
				return this.MP7_WRITE_reg_MP_REG_WRITE_String_;
			}

			set
			{
				// Direct assignments of text equal to the current copy are ignored, so writing "1"
				// twice notifies at most once.
				if (this.MP7_WRITE_reg_MP_REG_WRITE_String_ != value)
				{
					this.MP7_WRITE_reg_MP_REG_WRITE_String_ = value;
					this.OnPropertyChanged("MP7_WRITE_reg_MP_REG_WRITE_String");
				}
			}
		}
	}
}
