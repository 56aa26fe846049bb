/*
 * Holds bindable UI state for a run of pin-setting and power-enable register fields, as one part
 * of a partial view model class whose other parts supply OnPropertyChanged. Each value sits in a
 * private or protected backing field behind a public property. The setter stores a changed value
 * and then raises a change notification under the property's exact name. Choice fields pair the
 * selected text with a List<string> of options. Flag fields pair a bool with a label string that
 * the bool setter rewrites. The code only stores values and signals changes; no register reads or
 * writes happen here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
		// SDATA_IO4_PIN_reg_SDATA_IO_SLEW tree node view model
		private List<string> _SDATA_IO4_PIN_reg_SDATA_IO_SLEW_List;
		/// <summary>
		/// Options for the slew setting. The setter compares references, so assigning the same list
		/// instance again raises nothing. Adding or removing items in the current list also raises
		/// nothing, because List&lt;string&gt; reports no changes of its own.
		/// </summary>
		public List<string> SDATA_IO4_PIN_reg_SDATA_IO_SLEW_List
		{
			get { return _SDATA_IO4_PIN_reg_SDATA_IO_SLEW_List; }
			set
			{
				// The guard keeps repeated assignments silent: only a different reference gets
				// past it. A binding that writes back the list it just read therefore triggers no
				// second notification.
				if (_SDATA_IO4_PIN_reg_SDATA_IO_SLEW_List != value)
				{
					// The field is stored before the notification, so a listener that reads the
					// property while handling the notification already sees the new list.
					_SDATA_IO4_PIN_reg_SDATA_IO_SLEW_List = value;
					OnPropertyChanged("SDATA_IO4_PIN_reg_SDATA_IO_SLEW_List");
				}
			}
		}

		// SDATA_IO4_PIN_reg_SDATA_IO_DRIVE tree node view model
		private string _SDATA_IO4_PIN_reg_SDATA_IO_DRIVE;
		/// <summary>
		/// Selected drive value as text. For strings, != compares contents, so a new string
		/// instance with the same characters counts as no change and raises nothing.
		/// </summary>
		public string SDATA_IO4_PIN_reg_SDATA_IO_DRIVE
		{
			get { return _SDATA_IO4_PIN_reg_SDATA_IO_DRIVE; }
			set
			{
				// Null is a legal value here. Going from null to any text, or from text back to
				// null, counts as a change and is stored and announced.
				if (_SDATA_IO4_PIN_reg_SDATA_IO_DRIVE != value)
				{
					_SDATA_IO4_PIN_reg_SDATA_IO_DRIVE = value;
					// This literal must match the property name exactly. A listener keyed on the
					// name misses the change if the literal and the property name drift apart, for
					// example after a rename.
					OnPropertyChanged("SDATA_IO4_PIN_reg_SDATA_IO_DRIVE");
				}
			}
		}
		/// <summary>
		/// Option list that pairs with the drive value above. Nothing here checks that the selected
		/// value appears in this list, so callers may set the two in either order.
		/// </summary>
		private List<string> _SDATA_IO4_PIN_reg_SDATA_IO_DRIVE_List;
		public List<string> SDATA_IO4_PIN_reg_SDATA_IO_DRIVE_List
		{
			get { return _SDATA_IO4_PIN_reg_SDATA_IO_DRIVE_List; }
			set
			{
				if (_SDATA_IO4_PIN_reg_SDATA_IO_DRIVE_List != value)
				{
					_SDATA_IO4_PIN_reg_SDATA_IO_DRIVE_List = value;
					OnPropertyChanged("SDATA_IO4_PIN_reg_SDATA_IO_DRIVE_List");
				}
			}
		}

		// SDATA_IO5_PIN_reg_SDATA_IO_PULL tree node view model
		private bool _SDATA_IO5_PIN_reg_SDATA_IO_PULL;
		/// <summary>
		/// Flag with a derived text label. A real change updates the flag, announces it, then
		/// writes the label through the label's own setter, so one assignment can raise two
		/// notifications.
		/// </summary>
		public bool SDATA_IO5_PIN_reg_SDATA_IO_PULL
		{
			get { return _SDATA_IO5_PIN_reg_SDATA_IO_PULL; }
			set
			{
				// Worked case: the field is false and true is assigned. The guard passes, the
				// field becomes true, this property is announced, then the label becomes "Enable"
				// and is announced. Assigning true again stops at this check and touches nothing.
				if (_SDATA_IO5_PIN_reg_SDATA_IO_PULL != value)
				{
					_SDATA_IO5_PIN_reg_SDATA_IO_PULL = value;
					// The flag is announced before the label is rewritten. A handler that reacts
					// to this notification and reads the label still gets the old text.
					OnPropertyChanged("SDATA_IO5_PIN_reg_SDATA_IO_PULL");
					// This goes through the label's setter rather than its field so the label's
					// own notification fires. The label is written only here or by direct
					// assignment, so it keeps its prior value, null at first, until the flag first
					// changes.
					SDATA_IO5_PIN_reg_SDATA_IO_PULL_String = value == true ? "Enable" : "Disable";
				}
			}
		}
		/// <summary>
		/// Protected backing field: code in a derived class can write it directly, which bypasses
		/// the setter and so raises no notification.
		/// </summary>
		protected string _SDATA_IO5_PIN_reg_SDATA_IO_PULL_String;
		/// <summary>
		/// The label can also be assigned on its own. Doing so leaves the flag unchanged, so the
		/// mapping runs one way only, from flag to label.
		/// </summary>
		public string SDATA_IO5_PIN_reg_SDATA_IO_PULL_String
		{
			get { return _SDATA_IO5_PIN_reg_SDATA_IO_PULL_String; }
			set
			{
				// The flag setter already filters repeated flag values. This guard therefore
				// matters mostly when the label is assigned directly with the text it already
				// holds.
				if (_SDATA_IO5_PIN_reg_SDATA_IO_PULL_String != value)
				{
					_SDATA_IO5_PIN_reg_SDATA_IO_PULL_String = value;
					OnPropertyChanged("SDATA_IO5_PIN_reg_SDATA_IO_PULL_String");
				}
			}
		}

		// SDATA_IO5_PIN_reg_SDATA_IO_SLEW tree node view model
		private string _SDATA_IO5_PIN_reg_SDATA_IO_SLEW;
		/// <summary>
		/// Same pattern as the drive choice: selected text plus a separate option list. Each has
		/// its own notification, so a view bound to both updates them independently.
		/// </summary>
		public string SDATA_IO5_PIN_reg_SDATA_IO_SLEW
		{
			get { return _SDATA_IO5_PIN_reg_SDATA_IO_SLEW; }
			set
			{
				if (_SDATA_IO5_PIN_reg_SDATA_IO_SLEW != value)
				{
					_SDATA_IO5_PIN_reg_SDATA_IO_SLEW = value;
					OnPropertyChanged("SDATA_IO5_PIN_reg_SDATA_IO_SLEW");
				}
			}
		}
		private List<string> _SDATA_IO5_PIN_reg_SDATA_IO_SLEW_List;
		/// <summary>
		/// Replacing this list announces only the list. The selected slew text above is not cleared
		/// or rechecked against the new options.
		/// </summary>
		public List<string> SDATA_IO5_PIN_reg_SDATA_IO_SLEW_List
		{
			get { return _SDATA_IO5_PIN_reg_SDATA_IO_SLEW_List; }
			set
			{
				if (_SDATA_IO5_PIN_reg_SDATA_IO_SLEW_List != value)
				{
					_SDATA_IO5_PIN_reg_SDATA_IO_SLEW_List = value;
					OnPropertyChanged("SDATA_IO5_PIN_reg_SDATA_IO_SLEW_List");
				}
			}
		}

		// SDATA_IO5_PIN_reg_SDATA_IO_DRIVE tree node view model
		private string _SDATA_IO5_PIN_reg_SDATA_IO_DRIVE;
		/// <summary>
		/// Drive text for this pin group. It behaves like the slew text: a content-based string
		/// comparison, then store, then a notification under this name.
		/// </summary>
		public string SDATA_IO5_PIN_reg_SDATA_IO_DRIVE
		{
			get { return _SDATA_IO5_PIN_reg_SDATA_IO_DRIVE; }
			set
			{
				if (_SDATA_IO5_PIN_reg_SDATA_IO_DRIVE != value)
				{
					_SDATA_IO5_PIN_reg_SDATA_IO_DRIVE = value;
					OnPropertyChanged("SDATA_IO5_PIN_reg_SDATA_IO_DRIVE");
				}
			}
		}
		private List<string> _SDATA_IO5_PIN_reg_SDATA_IO_DRIVE_List;
		/// <summary>
		/// Option list for the drive choice, compared by reference like every list property in this
		/// part.
		/// </summary>
		public List<string> SDATA_IO5_PIN_reg_SDATA_IO_DRIVE_List
		{
			get { return _SDATA_IO5_PIN_reg_SDATA_IO_DRIVE_List; }
			set
			{
				if (_SDATA_IO5_PIN_reg_SDATA_IO_DRIVE_List != value)
				{
					_SDATA_IO5_PIN_reg_SDATA_IO_DRIVE_List = value;
					OnPropertyChanged("SDATA_IO5_PIN_reg_SDATA_IO_DRIVE_List");
				}
			}
		}

		// SDATA_IO6_PIN_reg_SDATA_IO_PULL tree node view model
		private bool _SDATA_IO6_PIN_reg_SDATA_IO_PULL;
		/// <summary>
		/// Maps true to "Enable" and false to "Disable", the same texts as the other pull flags in
		/// this part.
		/// </summary>
		public bool SDATA_IO6_PIN_reg_SDATA_IO_PULL
		{
			get { return _SDATA_IO6_PIN_reg_SDATA_IO_PULL; }
			set
			{
				if (_SDATA_IO6_PIN_reg_SDATA_IO_PULL != value)
				{
					_SDATA_IO6_PIN_reg_SDATA_IO_PULL = value;
					OnPropertyChanged("SDATA_IO6_PIN_reg_SDATA_IO_PULL");
					// Because the label is derived only when the flag changes, a view that shows
					// the label before the flag is first toggled shows whatever the field held at
					// that point.
					SDATA_IO6_PIN_reg_SDATA_IO_PULL_String = value == true ? "Enable" : "Disable";
				}
			}
		}
		/// <summary>
		/// Protected like the other label fields, so a derived class can preload it without raising
		/// a notification.
		/// </summary>
		protected string _SDATA_IO6_PIN_reg_SDATA_IO_PULL_String;
		public string SDATA_IO6_PIN_reg_SDATA_IO_PULL_String
		{
			get { return _SDATA_IO6_PIN_reg_SDATA_IO_PULL_String; }
			set
			{
				if (_SDATA_IO6_PIN_reg_SDATA_IO_PULL_String != value)
				{
					_SDATA_IO6_PIN_reg_SDATA_IO_PULL_String = value;
					OnPropertyChanged("SDATA_IO6_PIN_reg_SDATA_IO_PULL_String");
				}
			}
		}

		// SDATA_IO6_PIN_reg_SDATA_IO_SLEW tree node view model
		private string _SDATA_IO6_PIN_reg_SDATA_IO_SLEW;
		/// <summary>
		/// Slew text for this pin group. Equal text raises nothing, and different text, including
		/// null, is stored and announced.
		/// </summary>
		public string SDATA_IO6_PIN_reg_SDATA_IO_SLEW
		{
			get { return _SDATA_IO6_PIN_reg_SDATA_IO_SLEW; }
			set
			{
				if (_SDATA_IO6_PIN_reg_SDATA_IO_SLEW != value)
				{
					_SDATA_IO6_PIN_reg_SDATA_IO_SLEW = value;
					OnPropertyChanged("SDATA_IO6_PIN_reg_SDATA_IO_SLEW");
				}
			}
		}
		private List<string> _SDATA_IO6_PIN_reg_SDATA_IO_SLEW_List;
		public List<string> SDATA_IO6_PIN_reg_SDATA_IO_SLEW_List
		{
			get { return _SDATA_IO6_PIN_reg_SDATA_IO_SLEW_List; }
			set
			{
				if (_SDATA_IO6_PIN_reg_SDATA_IO_SLEW_List != value)
				{
					_SDATA_IO6_PIN_reg_SDATA_IO_SLEW_List = value;
					OnPropertyChanged("SDATA_IO6_PIN_reg_SDATA_IO_SLEW_List");
				}
			}
		}

		// SDATA_IO6_PIN_reg_SDATA_IO_DRIVE tree node view model
		private string _SDATA_IO6_PIN_reg_SDATA_IO_DRIVE;
		/// <summary>
		/// Drive text for this pin group, handled exactly like the other drive values here.
		/// </summary>
		public string SDATA_IO6_PIN_reg_SDATA_IO_DRIVE
		{
			get { return _SDATA_IO6_PIN_reg_SDATA_IO_DRIVE; }
			set
			{
				if (_SDATA_IO6_PIN_reg_SDATA_IO_DRIVE != value)
				{
					_SDATA_IO6_PIN_reg_SDATA_IO_DRIVE = value;
					OnPropertyChanged("SDATA_IO6_PIN_reg_SDATA_IO_DRIVE");
				}
			}
		}
		private List<string> _SDATA_IO6_PIN_reg_SDATA_IO_DRIVE_List;
		public List<string> SDATA_IO6_PIN_reg_SDATA_IO_DRIVE_List
		{
			get { return _SDATA_IO6_PIN_reg_SDATA_IO_DRIVE_List; }
			set
			{
				if (_SDATA_IO6_PIN_reg_SDATA_IO_DRIVE_List != value)
				{
					_SDATA_IO6_PIN_reg_SDATA_IO_DRIVE_List = value;
					OnPropertyChanged("SDATA_IO6_PIN_reg_SDATA_IO_DRIVE_List");
				}
			}
		}

		// SDATA_IO7_PIN_reg_SDATA_IO_PULL tree node view model
		private bool _SDATA_IO7_PIN_reg_SDATA_IO_PULL;
		/// <summary>
		/// Last SDATA_IO pull flag in this part, with the same enable/disable label pair and the
		/// same announce-then-relabel order.
		/// </summary>
		public bool SDATA_IO7_PIN_reg_SDATA_IO_PULL
		{
			get { return _SDATA_IO7_PIN_reg_SDATA_IO_PULL; }
			set
			{
				if (_SDATA_IO7_PIN_reg_SDATA_IO_PULL != value)
				{
					_SDATA_IO7_PIN_reg_SDATA_IO_PULL = value;
					OnPropertyChanged("SDATA_IO7_PIN_reg_SDATA_IO_PULL");
					// Worked case: the field is true and false is assigned. The field becomes
					// false, this property is announced, then the label changes to "Disable" with
					// its own notification.
					SDATA_IO7_PIN_reg_SDATA_IO_PULL_String = value == true ? "Enable" : "Disable";
				}
			}
		}
		protected string _SDATA_IO7_PIN_reg_SDATA_IO_PULL_String;
		public string SDATA_IO7_PIN_reg_SDATA_IO_PULL_String
		{
			get { return _SDATA_IO7_PIN_reg_SDATA_IO_PULL_String; }
			set
			{
				if (_SDATA_IO7_PIN_reg_SDATA_IO_PULL_String != value)
				{
					_SDATA_IO7_PIN_reg_SDATA_IO_PULL_String = value;
					OnPropertyChanged("SDATA_IO7_PIN_reg_SDATA_IO_PULL_String");
				}
			}
		}

		// SDATA_IO7_PIN_reg_SDATA_IO_SLEW tree node view model
		private string _SDATA_IO7_PIN_reg_SDATA_IO_SLEW;
		/// <summary>
		/// Slew text for this pin group, with its option list kept in the property that follows.
		/// </summary>
		public string SDATA_IO7_PIN_reg_SDATA_IO_SLEW
		{
			get { return _SDATA_IO7_PIN_reg_SDATA_IO_SLEW; }
			set
			{
				if (_SDATA_IO7_PIN_reg_SDATA_IO_SLEW != value)
				{
					_SDATA_IO7_PIN_reg_SDATA_IO_SLEW = value;
					OnPropertyChanged("SDATA_IO7_PIN_reg_SDATA_IO_SLEW");
				}
			}
		}
		private List<string> _SDATA_IO7_PIN_reg_SDATA_IO_SLEW_List;
		public List<string> SDATA_IO7_PIN_reg_SDATA_IO_SLEW_List
		{
			get { return _SDATA_IO7_PIN_reg_SDATA_IO_SLEW_List; }
			set
			{
				if (_SDATA_IO7_PIN_reg_SDATA_IO_SLEW_List != value)
				{
					_SDATA_IO7_PIN_reg_SDATA_IO_SLEW_List = value;
					OnPropertyChanged("SDATA_IO7_PIN_reg_SDATA_IO_SLEW_List");
				}
			}
		}

		// SDATA_IO7_PIN_reg_SDATA_IO_DRIVE tree node view model
		private string _SDATA_IO7_PIN_reg_SDATA_IO_DRIVE;
		/// <summary>
		/// Drive text for this pin group. Assigning it does not touch the option list or the pull
		/// flag.
		/// </summary>
		public string SDATA_IO7_PIN_reg_SDATA_IO_DRIVE
		{
			get { return _SDATA_IO7_PIN_reg_SDATA_IO_DRIVE; }
			set
			{
				if (_SDATA_IO7_PIN_reg_SDATA_IO_DRIVE != value)
				{
					_SDATA_IO7_PIN_reg_SDATA_IO_DRIVE = value;
					OnPropertyChanged("SDATA_IO7_PIN_reg_SDATA_IO_DRIVE");
				}
			}
		}
		private List<string> _SDATA_IO7_PIN_reg_SDATA_IO_DRIVE_List;
		public List<string> SDATA_IO7_PIN_reg_SDATA_IO_DRIVE_List
		{
			get { return _SDATA_IO7_PIN_reg_SDATA_IO_DRIVE_List; }
			set
			{
				if (_SDATA_IO7_PIN_reg_SDATA_IO_DRIVE_List != value)
				{
					_SDATA_IO7_PIN_reg_SDATA_IO_DRIVE_List = value;
					OnPropertyChanged("SDATA_IO7_PIN_reg_SDATA_IO_DRIVE_List");
				}
			}
		}

		// MP24_PIN_reg_MP24_PULL tree node view model
		private bool _MP24_PIN_reg_MP24_PULL;
		/// <summary>
		/// The MP24 group follows the same three-part layout as the SDATA_IO groups: a pull flag
		/// with a label, slew text with options, and drive text with options.
		/// </summary>
		public bool MP24_PIN_reg_MP24_PULL
		{
			get { return _MP24_PIN_reg_MP24_PULL; }
			set
			{
				if (_MP24_PIN_reg_MP24_PULL != value)
				{
					_MP24_PIN_reg_MP24_PULL = value;
					OnPropertyChanged("MP24_PIN_reg_MP24_PULL");
					// The label texts match the SDATA_IO pull flags, so views can treat both
					// groups alike.
					MP24_PIN_reg_MP24_PULL_String = value == true ? "Enable" : "Disable";
				}
			}
		}
		protected string _MP24_PIN_reg_MP24_PULL_String;
		public string MP24_PIN_reg_MP24_PULL_String
		{
			get { return _MP24_PIN_reg_MP24_PULL_String; }
			set
			{
				if (_MP24_PIN_reg_MP24_PULL_String != value)
				{
					_MP24_PIN_reg_MP24_PULL_String = value;
					OnPropertyChanged("MP24_PIN_reg_MP24_PULL_String");
				}
			}
		}

		// MP24_PIN_reg_MP24_SLEW tree node view model
		private string _MP24_PIN_reg_MP24_SLEW;
		/// <summary>
		/// Slew text for MP24, compared by content before storing.
		/// </summary>
		public string MP24_PIN_reg_MP24_SLEW
		{
			get { return _MP24_PIN_reg_MP24_SLEW; }
			set
			{
				if (_MP24_PIN_reg_MP24_SLEW != value)
				{
					_MP24_PIN_reg_MP24_SLEW = value;
					OnPropertyChanged("MP24_PIN_reg_MP24_SLEW");
				}
			}
		}
		private List<string> _MP24_PIN_reg_MP24_SLEW_List;
		public List<string> MP24_PIN_reg_MP24_SLEW_List
		{
			get { return _MP24_PIN_reg_MP24_SLEW_List; }
			set
			{
				if (_MP24_PIN_reg_MP24_SLEW_List != value)
				{
					_MP24_PIN_reg_MP24_SLEW_List = value;
					OnPropertyChanged("MP24_PIN_reg_MP24_SLEW_List");
				}
			}
		}

		// MP24_PIN_reg_MP24_DRIVE tree node view model
		private string _MP24_PIN_reg_MP24_DRIVE;
		/// <summary>
		/// Drive text for MP24. A null or unchanged assignment is handled like the other text
		/// choices.
		/// </summary>
		public string MP24_PIN_reg_MP24_DRIVE
		{
			get { return _MP24_PIN_reg_MP24_DRIVE; }
			set
			{
				if (_MP24_PIN_reg_MP24_DRIVE != value)
				{
					_MP24_PIN_reg_MP24_DRIVE = value;
					OnPropertyChanged("MP24_PIN_reg_MP24_DRIVE");
				}
			}
		}
		private List<string> _MP24_PIN_reg_MP24_DRIVE_List;
		public List<string> MP24_PIN_reg_MP24_DRIVE_List
		{
			get { return _MP24_PIN_reg_MP24_DRIVE_List; }
			set
			{
				if (_MP24_PIN_reg_MP24_DRIVE_List != value)
				{
					_MP24_PIN_reg_MP24_DRIVE_List = value;
					OnPropertyChanged("MP24_PIN_reg_MP24_DRIVE_List");
				}
			}
		}

		// MP25_PIN_reg_MP25_PULL tree node view model
		private bool _MP25_PIN_reg_MP25_PULL;
		/// <summary>
		/// The MP25 group repeats the MP24 layout under its own property names, so each
		/// notification names only MP25 members.
		/// </summary>
		public bool MP25_PIN_reg_MP25_PULL
		{
			get { return _MP25_PIN_reg_MP25_PULL; }
			set
			{
				if (_MP25_PIN_reg_MP25_PULL != value)
				{
					_MP25_PIN_reg_MP25_PULL = value;
					OnPropertyChanged("MP25_PIN_reg_MP25_PULL");
					MP25_PIN_reg_MP25_PULL_String = value == true ? "Enable" : "Disable";
				}
			}
		}
		protected string _MP25_PIN_reg_MP25_PULL_String;
		public string MP25_PIN_reg_MP25_PULL_String
		{
			get { return _MP25_PIN_reg_MP25_PULL_String; }
			set
			{
				if (_MP25_PIN_reg_MP25_PULL_String != value)
				{
					_MP25_PIN_reg_MP25_PULL_String = value;
					OnPropertyChanged("MP25_PIN_reg_MP25_PULL_String");
				}
			}
		}

		// MP25_PIN_reg_MP25_SLEW tree node view model
		private string _MP25_PIN_reg_MP25_SLEW;
		/// <summary>
		/// Slew text for MP25.
		/// </summary>
		public string MP25_PIN_reg_MP25_SLEW
		{
			get { return _MP25_PIN_reg_MP25_SLEW; }
			set
			{
				if (_MP25_PIN_reg_MP25_SLEW != value)
				{
					_MP25_PIN_reg_MP25_SLEW = value;
					OnPropertyChanged("MP25_PIN_reg_MP25_SLEW");
				}
			}
		}
		private List<string> _MP25_PIN_reg_MP25_SLEW_List;
		public List<string> MP25_PIN_reg_MP25_SLEW_List
		{
			get { return _MP25_PIN_reg_MP25_SLEW_List; }
			set
			{
				if (_MP25_PIN_reg_MP25_SLEW_List != value)
				{
					_MP25_PIN_reg_MP25_SLEW_List = value;
					OnPropertyChanged("MP25_PIN_reg_MP25_SLEW_List");
				}
			}
		}

		// MP25_PIN_reg_MP25_DRIVE tree node view model
		private string _MP25_PIN_reg_MP25_DRIVE;
		/// <summary>
		/// Drive text for MP25, paired with the list below.
		/// </summary>
		public string MP25_PIN_reg_MP25_DRIVE
		{
			get { return _MP25_PIN_reg_MP25_DRIVE; }
			set
			{
				if (_MP25_PIN_reg_MP25_DRIVE != value)
				{
					_MP25_PIN_reg_MP25_DRIVE = value;
					OnPropertyChanged("MP25_PIN_reg_MP25_DRIVE");
				}
			}
		}
		private List<string> _MP25_PIN_reg_MP25_DRIVE_List;
		public List<string> MP25_PIN_reg_MP25_DRIVE_List
		{
			get { return _MP25_PIN_reg_MP25_DRIVE_List; }
			set
			{
				if (_MP25_PIN_reg_MP25_DRIVE_List != value)
				{
					_MP25_PIN_reg_MP25_DRIVE_List = value;
					OnPropertyChanged("MP25_PIN_reg_MP25_DRIVE_List");
				}
			}
		}

		// POWER_ENABLE0_reg_CLK_GEN3_PWR tree node view model
		private bool _POWER_ENABLE0_reg_CLK_GEN3_PWR;
		/// <summary>
		/// Power flags use a different label pair: true maps to "Power Up" and false to "Power
		/// Down". The label text shown for a flag therefore depends on which group the flag belongs
		/// to.
		/// </summary>
		public bool POWER_ENABLE0_reg_CLK_GEN3_PWR
		{
			get { return _POWER_ENABLE0_reg_CLK_GEN3_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_CLK_GEN3_PWR != value)
				{
					_POWER_ENABLE0_reg_CLK_GEN3_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_CLK_GEN3_PWR");
					// Worked case: the flag is true and false is assigned. The field becomes
					// false, this property is announced, and the label changes from "Power Up" to
					// "Power Down" with its own announcement.
					POWER_ENABLE0_reg_CLK_GEN3_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		/// <summary>
		/// Protected backing field for the label, writable by derived classes without a
		/// notification.
		/// </summary>
		protected string _POWER_ENABLE0_reg_CLK_GEN3_PWR_String;
		public string POWER_ENABLE0_reg_CLK_GEN3_PWR_String
		{
			get { return _POWER_ENABLE0_reg_CLK_GEN3_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_CLK_GEN3_PWR_String != value)
				{
					_POWER_ENABLE0_reg_CLK_GEN3_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_CLK_GEN3_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_CLK_GEN2_PWR tree node view model
		private bool _POWER_ENABLE0_reg_CLK_GEN2_PWR;
		/// <summary>
		/// Same flag-and-label pattern as the flag above; the two are independent, so changing one
		/// never touches the other.
		/// </summary>
		public bool POWER_ENABLE0_reg_CLK_GEN2_PWR
		{
			get { return _POWER_ENABLE0_reg_CLK_GEN2_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_CLK_GEN2_PWR != value)
				{
					_POWER_ENABLE0_reg_CLK_GEN2_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_CLK_GEN2_PWR");
					POWER_ENABLE0_reg_CLK_GEN2_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_CLK_GEN2_PWR_String;
		public string POWER_ENABLE0_reg_CLK_GEN2_PWR_String
		{
			get { return _POWER_ENABLE0_reg_CLK_GEN2_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_CLK_GEN2_PWR_String != value)
				{
					_POWER_ENABLE0_reg_CLK_GEN2_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_CLK_GEN2_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_CLK_GEN1_PWR tree node view model
		private bool _POWER_ENABLE0_reg_CLK_GEN1_PWR;
		/// <summary>
		/// Another independent power flag with the "Power Up"/"Power Down" label pair.
		/// </summary>
		public bool POWER_ENABLE0_reg_CLK_GEN1_PWR
		{
			get { return _POWER_ENABLE0_reg_CLK_GEN1_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_CLK_GEN1_PWR != value)
				{
					_POWER_ENABLE0_reg_CLK_GEN1_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_CLK_GEN1_PWR");
					POWER_ENABLE0_reg_CLK_GEN1_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_CLK_GEN1_PWR_String;
		public string POWER_ENABLE0_reg_CLK_GEN1_PWR_String
		{
			get { return _POWER_ENABLE0_reg_CLK_GEN1_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_CLK_GEN1_PWR_String != value)
				{
					_POWER_ENABLE0_reg_CLK_GEN1_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_CLK_GEN1_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_ASRCBANK1_PWR tree node view model
		private bool _POWER_ENABLE0_reg_ASRCBANK1_PWR;
		/// <summary>
		/// Power flag with label. Toggling true, false, true raises four notifications in total:
		/// two for the flag and two for the label.
		/// </summary>
		public bool POWER_ENABLE0_reg_ASRCBANK1_PWR
		{
			get { return _POWER_ENABLE0_reg_ASRCBANK1_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_ASRCBANK1_PWR != value)
				{
					_POWER_ENABLE0_reg_ASRCBANK1_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_ASRCBANK1_PWR");
					POWER_ENABLE0_reg_ASRCBANK1_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_ASRCBANK1_PWR_String;
		public string POWER_ENABLE0_reg_ASRCBANK1_PWR_String
		{
			get { return _POWER_ENABLE0_reg_ASRCBANK1_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_ASRCBANK1_PWR_String != value)
				{
					_POWER_ENABLE0_reg_ASRCBANK1_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_ASRCBANK1_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_ASRCBANK0_PWR tree node view model
		private bool _POWER_ENABLE0_reg_ASRCBANK0_PWR;
		/// <summary>
		/// Independent power flag. Setting it to its current value raises nothing.
		/// </summary>
		public bool POWER_ENABLE0_reg_ASRCBANK0_PWR
		{
			get { return _POWER_ENABLE0_reg_ASRCBANK0_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_ASRCBANK0_PWR != value)
				{
					_POWER_ENABLE0_reg_ASRCBANK0_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_ASRCBANK0_PWR");
					POWER_ENABLE0_reg_ASRCBANK0_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_ASRCBANK0_PWR_String;
		public string POWER_ENABLE0_reg_ASRCBANK0_PWR_String
		{
			get { return _POWER_ENABLE0_reg_ASRCBANK0_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_ASRCBANK0_PWR_String != value)
				{
					_POWER_ENABLE0_reg_ASRCBANK0_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_ASRCBANK0_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_SOUT3_PWR tree node view model
		private bool _POWER_ENABLE0_reg_SOUT3_PWR;
		/// <summary>
		/// The SOUT power flags each keep their own field and label. Setting several of them means
		/// one pair of notifications per changed flag.
		/// </summary>
		public bool POWER_ENABLE0_reg_SOUT3_PWR
		{
			get { return _POWER_ENABLE0_reg_SOUT3_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_SOUT3_PWR != value)
				{
					_POWER_ENABLE0_reg_SOUT3_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SOUT3_PWR");
					POWER_ENABLE0_reg_SOUT3_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_SOUT3_PWR_String;
		public string POWER_ENABLE0_reg_SOUT3_PWR_String
		{
			get { return _POWER_ENABLE0_reg_SOUT3_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_SOUT3_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SOUT3_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SOUT3_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_SOUT2_PWR tree node view model
		private bool _POWER_ENABLE0_reg_SOUT2_PWR;
		/// <summary>
		/// Same pattern as the SOUT3 flag above.
		/// </summary>
		public bool POWER_ENABLE0_reg_SOUT2_PWR
		{
			get { return _POWER_ENABLE0_reg_SOUT2_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_SOUT2_PWR != value)
				{
					_POWER_ENABLE0_reg_SOUT2_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SOUT2_PWR");
					POWER_ENABLE0_reg_SOUT2_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_SOUT2_PWR_String;
		public string POWER_ENABLE0_reg_SOUT2_PWR_String
		{
			get { return _POWER_ENABLE0_reg_SOUT2_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_SOUT2_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SOUT2_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SOUT2_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_SOUT1_PWR tree node view model
		private bool _POWER_ENABLE0_reg_SOUT1_PWR;
		public bool POWER_ENABLE0_reg_SOUT1_PWR
		{
			get { return _POWER_ENABLE0_reg_SOUT1_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_SOUT1_PWR != value)
				{
					_POWER_ENABLE0_reg_SOUT1_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SOUT1_PWR");
					POWER_ENABLE0_reg_SOUT1_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_SOUT1_PWR_String;
		public string POWER_ENABLE0_reg_SOUT1_PWR_String
		{
			get { return _POWER_ENABLE0_reg_SOUT1_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_SOUT1_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SOUT1_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SOUT1_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_SOUT0_PWR tree node view model
		private bool _POWER_ENABLE0_reg_SOUT0_PWR;
		/// <summary>
		/// Last SOUT power flag in this group.
		/// </summary>
		public bool POWER_ENABLE0_reg_SOUT0_PWR
		{
			get { return _POWER_ENABLE0_reg_SOUT0_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_SOUT0_PWR != value)
				{
					_POWER_ENABLE0_reg_SOUT0_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SOUT0_PWR");
					POWER_ENABLE0_reg_SOUT0_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_SOUT0_PWR_String;
		public string POWER_ENABLE0_reg_SOUT0_PWR_String
		{
			get { return _POWER_ENABLE0_reg_SOUT0_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_SOUT0_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SOUT0_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SOUT0_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_SIN3_PWR tree node view model
		private bool _POWER_ENABLE0_reg_SIN3_PWR;
		/// <summary>
		/// The SIN power flags mirror the SOUT ones, with the same label texts and notification
		/// order.
		/// </summary>
		public bool POWER_ENABLE0_reg_SIN3_PWR
		{
			get { return _POWER_ENABLE0_reg_SIN3_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_SIN3_PWR != value)
				{
					_POWER_ENABLE0_reg_SIN3_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN3_PWR");
					POWER_ENABLE0_reg_SIN3_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_SIN3_PWR_String;
		public string POWER_ENABLE0_reg_SIN3_PWR_String
		{
			get { return _POWER_ENABLE0_reg_SIN3_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_SIN3_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SIN3_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN3_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_SIN2_PWR tree node view model
		private bool _POWER_ENABLE0_reg_SIN2_PWR;
		public bool POWER_ENABLE0_reg_SIN2_PWR
		{
			get { return _POWER_ENABLE0_reg_SIN2_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_SIN2_PWR != value)
				{
					_POWER_ENABLE0_reg_SIN2_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN2_PWR");
					POWER_ENABLE0_reg_SIN2_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_SIN2_PWR_String;
		public string POWER_ENABLE0_reg_SIN2_PWR_String
		{
			get { return _POWER_ENABLE0_reg_SIN2_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_SIN2_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SIN2_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN2_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_SIN1_PWR tree node view model
		private bool _POWER_ENABLE0_reg_SIN1_PWR;
		public bool POWER_ENABLE0_reg_SIN1_PWR
		{
			get { return _POWER_ENABLE0_reg_SIN1_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_SIN1_PWR != value)
				{
					_POWER_ENABLE0_reg_SIN1_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN1_PWR");
					POWER_ENABLE0_reg_SIN1_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_SIN1_PWR_String;
		public string POWER_ENABLE0_reg_SIN1_PWR_String
		{
			get { return _POWER_ENABLE0_reg_SIN1_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_SIN1_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SIN1_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN1_PWR_String");
				}
			}
		}

		// POWER_ENABLE0_reg_SIN0_PWR tree node view model
		private bool _POWER_ENABLE0_reg_SIN0_PWR;
		/// <summary>
		/// Last POWER_ENABLE0 flag shown here. It has the same two-step update as the others.
		/// </summary>
		public bool POWER_ENABLE0_reg_SIN0_PWR
		{
			get { return _POWER_ENABLE0_reg_SIN0_PWR; }
			set
			{
				if (_POWER_ENABLE0_reg_SIN0_PWR != value)
				{
					_POWER_ENABLE0_reg_SIN0_PWR = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN0_PWR");
					POWER_ENABLE0_reg_SIN0_PWR_String = value == true ? "Power Up" : "Power Down";
				}
			}
		}
		protected string _POWER_ENABLE0_reg_SIN0_PWR_String;
		public string POWER_ENABLE0_reg_SIN0_PWR_String
		{
			get { return _POWER_ENABLE0_reg_SIN0_PWR_String; }
			set
			{
				if (_POWER_ENABLE0_reg_SIN0_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SIN0_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN0_PWR_String");
				}
			}
		}

		// POWER_ENABLE1_reg_PDM1_PWR tree node view model
		private bool _POWER_ENABLE1_reg_PDM1_PWR;
		/// <summary>
		/// This single flag from POWER_ENABLE1 uses a third label pair, "Available" and "Not
		/// Available", instead of the power-up texts used for POWER_ENABLE0.
		/// </summary>
		public bool POWER_ENABLE1_reg_PDM1_PWR
		{
			get { return _POWER_ENABLE1_reg_PDM1_PWR; }
			set
			{
				if (_POWER_ENABLE1_reg_PDM1_PWR != value)
				{
					_POWER_ENABLE1_reg_PDM1_PWR = value;
					OnPropertyChanged("POWER_ENABLE1_reg_PDM1_PWR");
					// Worked case: the field is false and true is assigned. The label becomes
					// "Available" and both this property and the label are announced, flag first.
					POWER_ENABLE1_reg_PDM1_PWR_String = value == true ? "Available" : "Not Available";
				}
			}
		}
		/// <summary>
		/// Protected label field; a direct write here leaves the flag and any bound view unaware of
		/// the change.
		/// </summary>
		protected string _POWER_ENABLE1_reg_PDM1_PWR_String;
		public string POWER_ENABLE1_reg_PDM1_PWR_String
		{
			get { return _POWER_ENABLE1_reg_PDM1_PWR_String; }
			set
			{
				// The content comparison means reassigning "Available" while it is already shown
				// raises nothing.
				if (_POWER_ENABLE1_reg_PDM1_PWR_String != value)
				{
					_POWER_ENABLE1_reg_PDM1_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE1_reg_PDM1_PWR_String");
				}
			}
		}
    }
}
