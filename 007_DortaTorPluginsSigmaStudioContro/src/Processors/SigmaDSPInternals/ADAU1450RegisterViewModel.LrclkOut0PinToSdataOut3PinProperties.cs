/*
 * Keeps the pin settings for LRCLK outputs, SDATA inputs and SDATA outputs as properties that
 * announce their own changes. Every getter returns its private backing field. Every setter stores
 * the new value and calls NotifyPropertyChanged only when that value differs from the old one; the
 * argument comes from h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with a fixed number for each property. The
 * bool PULL setters also do a second step: after their own notification they write one of two
 * fixed texts, picked by the new bool, into the matching PULL_String property, and that setter
 * notifies again if the text changed. No setter checks or limits its input, and there is no
 * locking around the fields.
 */
using ksrPhdWvwPcsUvpH96;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Holds a list reference, not a copy. It stays null until the property setter below
		/// assigns a list.
		/// </summary>
		private List<string> _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List;

		/// <summary>
		/// Starts as false, like every bool field here. Only the property setter changes it, and
		/// that setter is also the only code here that refreshes the matching _String field.
		/// </summary>
		private bool _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL;

		/// <summary>
		/// Holds the text form of the LRCLK_OUT1 pull bool. It stays null until that bool first
		/// changes or until the text is assigned directly, because the bool setter writes it only
		/// inside its change branch.
		/// </summary>
		private string _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String;

		/// <summary>
		/// Holds the selected slew text. It is not checked against the list in the next field, so
		/// any string, including null, is accepted.
		/// </summary>
		private string _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW;

		/// <summary>
		/// Holds the list that belongs with the slew text above. Changing its contents in place
		/// raises no notification; only assigning a different list reference does.
		/// </summary>
		private List<string> _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List;

		private string _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE;

		private List<string> _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List;

		private bool _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL;

		private string _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String;

		private string _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW;

		private List<string> _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List;

		private string _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE;

		private List<string> _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List;

		private bool _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL;

		private string _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String;

		private string _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW;

		private List<string> _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List;

		private string _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE;

		private List<string> _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List;

		/// <summary>
		/// Pull bool for SDATA_IN0. It follows the same rules as the LRCLK pull fields: it defaults
		/// to false, and a change of the bool is what derives the _String text.
		/// </summary>
		private bool _SDATA_IN0_PIN_reg_SDATA_IN_PULL;

		private string _SDATA_IN0_PIN_reg_SDATA_IN_PULL_String;

		private string _SDATA_IN0_PIN_reg_SDATA_IN_SLEW;

		private List<string> _SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List;

		private string _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE;

		private List<string> _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List;

		private bool _SDATA_IN1_PIN_reg_SDATA_IN_PULL;

		private string _SDATA_IN1_PIN_reg_SDATA_IN_PULL_String;

		private string _SDATA_IN1_PIN_reg_SDATA_IN_SLEW;

		private List<string> _SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List;

		private string _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE;

		private List<string> _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List;

		private bool _SDATA_IN2_PIN_reg_SDATA_IN_PULL;

		private string _SDATA_IN2_PIN_reg_SDATA_IN_PULL_String;

		private string _SDATA_IN2_PIN_reg_SDATA_IN_SLEW;

		private List<string> _SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List;

		private string _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE;

		private List<string> _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List;

		private bool _SDATA_IN3_PIN_reg_SDATA_IN_PULL;

		private string _SDATA_IN3_PIN_reg_SDATA_IN_PULL_String;

		private string _SDATA_IN3_PIN_reg_SDATA_IN_SLEW;

		private List<string> _SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List;

		private string _SDATA_IN3_PIN_reg_SDATA_IN_DRIVE;

		private List<string> _SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List;

		/// <summary>
		/// Pull bool for SDATA_OUT0. Its property setter updates
		/// _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String through that string's own property, so both
		/// changes are notified.
		/// </summary>
		private bool _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL;

		private string _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String;

		private string _SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW;

		private List<string> _SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List;

		private string _SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE;

		private List<string> _SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List;

		private bool _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL;

		private string _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String;

		private string _SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW;

		private List<string> _SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List;

		private string _SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE;

		private List<string> _SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List;

		private bool _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL;

		private string _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String;

		private string _SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW;

		private List<string> _SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List;

		private string _SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE;

		private List<string> _SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List;

		private bool _SDATA_OUT3_PIN_reg_SDATA_OUT_PULL;

		private string _SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String;

		private string _SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW;

		private List<string> _SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List;

		/// <summary>
		/// Exposes the LRCLK_OUT0 drive list. The setter compares list references, so assigning a
		/// new list with the same items still notifies, and assigning the same instance does
		/// nothing.
		/// </summary>
		public List<string> LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List
		{
			get
			{
				return _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List;
			}
			set
			{
				// For List<string>, != compares references. Two different list objects always
				// count as a change, and null to null counts as no change.
				if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List != value)
				{
					_LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List = value;
					// Runs only after the field is written, so a handler that reads the property
					// back sees the new list.
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(132772));
				}
			}
		}

		/// <summary>
		/// Couples a bool with its text. For example, setting false to true stores true, notifies
		/// with argument 13582, then assigns the text for 128092 to
		/// LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String. Setting true again does nothing at all.
		/// </summary>
		public bool LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL
		{
			get
			{
				return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL;
			}
			set
			{
				// This guard also decides whether the text is refreshed. Assigning the value the
				// field already has leaves both the bool and its text untouched.
				if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL != value)
				{
					_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL = value;
					// The bool notification runs before the text is updated. A handler on this
					// notification therefore still reads the previous
					// LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String.
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13582));
					// Writes through the property rather than the field, so the text's setter runs
					// its own != check and notifies with 132854 only when the derived text
					// differs. True selects the value for 128092, and false selects the value for
					// 29034.
					LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String = (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// The link runs one way only. Assigning this text directly notifies with 132854 but does
		/// not change the LRCLK_OUT1 pull bool, so the two can differ until the bool next changes.
		/// </summary>
		public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String
		{
			get
			{
				return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String;
			}
			set
			{
				// String != compares characters ordinally and is case-sensitive, so text that
				// differs only in letter case still counts as a change and notifies.
				if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String != value)
				{
					_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(132854));
				}
			}
		}

		/// <summary>
		/// Holds the LRCLK_OUT1 slew text. It notifies with 132938 on any change, including a
		/// change to or from null.
		/// </summary>
		public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW
		{
			get
			{
				return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW;
			}
			set
			{
				if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW != value)
				{
					_LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(132938));
				}
			}
		}

		/// <summary>
		/// Replacing the LRCLK_OUT1 slew list notifies with 133008. The selected slew text above is
		/// left as it is, even if the new list does not contain it.
		/// </summary>
		public List<string> LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List
		{
			get
			{
				return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List;
			}
			set
			{
				if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List != value)
				{
					_LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133008));
				}
			}
		}

		/// <summary>
		/// Holds the LRCLK_OUT1 drive text. A change notifies with 133088; no other property is
		/// touched.
		/// </summary>
		public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE
		{
			get
			{
				return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE;
			}
			set
			{
				if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE != value)
				{
					_LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133088));
				}
			}
		}

		/// <summary>
		/// Compares LRCLK_OUT1 drive lists by reference and notifies with 133160 when a different
		/// instance, or null, is assigned.
		/// </summary>
		public List<string> LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List
		{
			get
			{
				return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List;
			}
			set
			{
				if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List != value)
				{
					_LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133160));
				}
			}
		}

		/// <summary>
		/// Works like the LRCLK_OUT1 pull bool but with its own numbers. A change notifies with
		/// 13652 first, and the derived text then notifies with 133242 only if the text changed.
		/// </summary>
		public bool LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL
		{
			get
			{
				return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL;
			}
			set
			{
				if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL != value)
				{
					_LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13652));
					// Uses the same 128092/29034 pair as every pull bool in this class. A true
					// value here and a true value on any other pin yield the same text.
					LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String = (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Setting this text directly leaves LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL as it was. Only the
		/// bool-to-text direction is automatic.
		/// </summary>
		public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String
		{
			get
			{
				return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String;
			}
			set
			{
				if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String != value)
				{
					_LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133242));
				}
			}
		}

		/// <summary>
		/// Holds the LRCLK_OUT2 slew text. It is not checked against
		/// LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List and notifies with 133326 on a change.
		/// </summary>
		public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW
		{
			get
			{
				return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW;
			}
			set
			{
				if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW != value)
				{
					_LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133326));
				}
			}
		}

		/// <summary>
		/// Only a new list reference notifies, with 133396. Adding or removing items in the current
		/// list goes unannounced.
		/// </summary>
		public List<string> LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List
		{
			get
			{
				return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List;
			}
			set
			{
				if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List != value)
				{
					_LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133396));
				}
			}
		}

		/// <summary>
		/// Holds the LRCLK_OUT2 drive text. Ordinal string comparison decides whether notification
		/// 133476 is raised.
		/// </summary>
		public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE
		{
			get
			{
				return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE;
			}
			set
			{
				if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE != value)
				{
					_LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133476));
				}
			}
		}

		/// <summary>
		/// Compares LRCLK_OUT2 drive lists by reference. Assigning null over a list notifies with
		/// 133548, and assigning null again does not.
		/// </summary>
		public List<string> LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List
		{
			get
			{
				return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List;
			}
			set
			{
				if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List != value)
				{
					_LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133548));
				}
			}
		}

		/// <summary>
		/// LRCLK_OUT3 pull bool. For example, changing true to false notifies with 13722, then sets
		/// the text for 29034, which notifies with 133630 if the text was different.
		/// </summary>
		public bool LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL
		{
			get
			{
				return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL;
			}
			set
			{
				if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL != value)
				{
					_LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13722));
					// The ternary runs after the field write, so it reads the new bool value and
					// never the old one.
					LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String = (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Starts null, and a direct assignment here wins until LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL
		/// flips and writes the derived text.
		/// </summary>
		public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String
		{
			get
			{
				return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String;
			}
			set
			{
				if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String != value)
				{
					_LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133630));
				}
			}
		}

		/// <summary>
		/// Holds the LRCLK_OUT3 slew text. Notification 133714 is raised only for a real change of
		/// the string's contents.
		/// </summary>
		public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW
		{
			get
			{
				return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW;
			}
			set
			{
				if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW != value)
				{
					_LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133714));
				}
			}
		}

		/// <summary>
		/// Exposes the LRCLK_OUT3 slew list. A reference change notifies with 133784, and changing
		/// items in place raises nothing.
		/// </summary>
		public List<string> LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List
		{
			get
			{
				return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List;
			}
			set
			{
				if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List != value)
				{
					_LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133784));
				}
			}
		}

		/// <summary>
		/// Holds the LRCLK_OUT3 drive text. It accepts any string and notifies with 133864 when it
		/// changes.
		/// </summary>
		public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE
		{
			get
			{
				return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE;
			}
			set
			{
				if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE != value)
				{
					_LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133864));
				}
			}
		}

		/// <summary>
		/// Holds the LRCLK_OUT3 drive list. The reference check gates notification 133936.
		/// </summary>
		public List<string> LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List
		{
			get
			{
				return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List;
			}
			set
			{
				if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List != value)
				{
					_LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(133936));
				}
			}
		}

		/// <summary>
		/// SDATA_IN0 pull bool. A change notifies with 13792, then derives the text, which notifies
		/// with 134018 when it differs.
		/// </summary>
		public bool SDATA_IN0_PIN_reg_SDATA_IN_PULL
		{
			get
			{
				return _SDATA_IN0_PIN_reg_SDATA_IN_PULL;
			}
			set
			{
				if (_SDATA_IN0_PIN_reg_SDATA_IN_PULL != value)
				{
					_SDATA_IN0_PIN_reg_SDATA_IN_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13792));
					// Goes through the property, not the field, so a text that is already correct,
					// for example one set earlier by hand, raises no second notification.
					SDATA_IN0_PIN_reg_SDATA_IN_PULL_String = (_SDATA_IN0_PIN_reg_SDATA_IN_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Direct assignment notifies with 134018 and never writes back to
		/// SDATA_IN0_PIN_reg_SDATA_IN_PULL.
		/// </summary>
		public string SDATA_IN0_PIN_reg_SDATA_IN_PULL_String
		{
			get
			{
				return _SDATA_IN0_PIN_reg_SDATA_IN_PULL_String;
			}
			set
			{
				if (_SDATA_IN0_PIN_reg_SDATA_IN_PULL_String != value)
				{
					_SDATA_IN0_PIN_reg_SDATA_IN_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134018));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN0 slew text. It is independent of the pull and drive settings and
		/// notifies with 134098 on a change.
		/// </summary>
		public string SDATA_IN0_PIN_reg_SDATA_IN_SLEW
		{
			get
			{
				return _SDATA_IN0_PIN_reg_SDATA_IN_SLEW;
			}
			set
			{
				if (_SDATA_IN0_PIN_reg_SDATA_IN_SLEW != value)
				{
					_SDATA_IN0_PIN_reg_SDATA_IN_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134098));
				}
			}
		}

		/// <summary>
		/// Reference comparison decides notification 134164, so building a fresh list with equal
		/// items still notifies.
		/// </summary>
		public List<string> SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List
		{
			get
			{
				return _SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List;
			}
			set
			{
				if (_SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List != value)
				{
					_SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134164));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN0 drive text. Null and the empty string are different values, so
		/// switching between them notifies with 134240.
		/// </summary>
		public string SDATA_IN0_PIN_reg_SDATA_IN_DRIVE
		{
			get
			{
				return _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE;
			}
			set
			{
				if (_SDATA_IN0_PIN_reg_SDATA_IN_DRIVE != value)
				{
					_SDATA_IN0_PIN_reg_SDATA_IN_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134240));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN0 drive list. It notifies with 134308 when a different list instance
		/// is assigned.
		/// </summary>
		public List<string> SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List
		{
			get
			{
				return _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List;
			}
			set
			{
				if (_SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List != value)
				{
					_SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134308));
				}
			}
		}

		/// <summary>
		/// SDATA_IN1 pull bool. The bool notification 13858 comes first, and the text notification
		/// 134386 follows only when the derived text changes.
		/// </summary>
		public bool SDATA_IN1_PIN_reg_SDATA_IN_PULL
		{
			get
			{
				return _SDATA_IN1_PIN_reg_SDATA_IN_PULL;
			}
			set
			{
				if (_SDATA_IN1_PIN_reg_SDATA_IN_PULL != value)
				{
					_SDATA_IN1_PIN_reg_SDATA_IN_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13858));
					SDATA_IN1_PIN_reg_SDATA_IN_PULL_String = (_SDATA_IN1_PIN_reg_SDATA_IN_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Holds the text form of the SDATA_IN1 pull bool. It can be set directly without changing
		/// the bool.
		/// </summary>
		public string SDATA_IN1_PIN_reg_SDATA_IN_PULL_String
		{
			get
			{
				return _SDATA_IN1_PIN_reg_SDATA_IN_PULL_String;
			}
			set
			{
				if (_SDATA_IN1_PIN_reg_SDATA_IN_PULL_String != value)
				{
					_SDATA_IN1_PIN_reg_SDATA_IN_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134386));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN1 slew text. It notifies with 134466 on a change, with no check
		/// against the slew list.
		/// </summary>
		public string SDATA_IN1_PIN_reg_SDATA_IN_SLEW
		{
			get
			{
				return _SDATA_IN1_PIN_reg_SDATA_IN_SLEW;
			}
			set
			{
				if (_SDATA_IN1_PIN_reg_SDATA_IN_SLEW != value)
				{
					_SDATA_IN1_PIN_reg_SDATA_IN_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134466));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN1 slew list. Replacing it notifies with 134532, and the selected slew
		/// text is left unchanged.
		/// </summary>
		public List<string> SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List
		{
			get
			{
				return _SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List;
			}
			set
			{
				if (_SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List != value)
				{
					_SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134532));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN1 drive text. It notifies with 134608 when the string's contents
		/// change.
		/// </summary>
		public string SDATA_IN1_PIN_reg_SDATA_IN_DRIVE
		{
			get
			{
				return _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE;
			}
			set
			{
				if (_SDATA_IN1_PIN_reg_SDATA_IN_DRIVE != value)
				{
					_SDATA_IN1_PIN_reg_SDATA_IN_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134608));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN1 drive list. It notifies with 134676 on a reference change.
		/// </summary>
		public List<string> SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List
		{
			get
			{
				return _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List;
			}
			set
			{
				if (_SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List != value)
				{
					_SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134676));
				}
			}
		}

		/// <summary>
		/// SDATA_IN2 pull bool. For example, false to true notifies with 13924, then sets the text
		/// for 128092 and notifies with 134754 if that text is new.
		/// </summary>
		public bool SDATA_IN2_PIN_reg_SDATA_IN_PULL
		{
			get
			{
				return _SDATA_IN2_PIN_reg_SDATA_IN_PULL;
			}
			set
			{
				if (_SDATA_IN2_PIN_reg_SDATA_IN_PULL != value)
				{
					_SDATA_IN2_PIN_reg_SDATA_IN_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13924));
					SDATA_IN2_PIN_reg_SDATA_IN_PULL_String = (_SDATA_IN2_PIN_reg_SDATA_IN_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Stays in step with SDATA_IN2_PIN_reg_SDATA_IN_PULL only while nobody assigns it
		/// directly.
		/// </summary>
		public string SDATA_IN2_PIN_reg_SDATA_IN_PULL_String
		{
			get
			{
				return _SDATA_IN2_PIN_reg_SDATA_IN_PULL_String;
			}
			set
			{
				if (_SDATA_IN2_PIN_reg_SDATA_IN_PULL_String != value)
				{
					_SDATA_IN2_PIN_reg_SDATA_IN_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134754));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN2 slew text. It notifies with 134834 when the text changes.
		/// </summary>
		public string SDATA_IN2_PIN_reg_SDATA_IN_SLEW
		{
			get
			{
				return _SDATA_IN2_PIN_reg_SDATA_IN_SLEW;
			}
			set
			{
				if (_SDATA_IN2_PIN_reg_SDATA_IN_SLEW != value)
				{
					_SDATA_IN2_PIN_reg_SDATA_IN_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134834));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN2 slew list. It compares references and notifies with 134900.
		/// </summary>
		public List<string> SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List
		{
			get
			{
				return _SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List;
			}
			set
			{
				if (_SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List != value)
				{
					_SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134900));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN2 drive text. It notifies with 134976 on any ordinal difference.
		/// </summary>
		public string SDATA_IN2_PIN_reg_SDATA_IN_DRIVE
		{
			get
			{
				return _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE;
			}
			set
			{
				if (_SDATA_IN2_PIN_reg_SDATA_IN_DRIVE != value)
				{
					_SDATA_IN2_PIN_reg_SDATA_IN_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(134976));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN2 drive list. It notifies with 135044 when a different instance is
		/// assigned.
		/// </summary>
		public List<string> SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List
		{
			get
			{
				return _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List;
			}
			set
			{
				if (_SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List != value)
				{
					_SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135044));
				}
			}
		}

		/// <summary>
		/// SDATA_IN3 pull bool. A change notifies with 13990 and derives the text, which then
		/// notifies with 135122 when it differs.
		/// </summary>
		public bool SDATA_IN3_PIN_reg_SDATA_IN_PULL
		{
			get
			{
				return _SDATA_IN3_PIN_reg_SDATA_IN_PULL;
			}
			set
			{
				if (_SDATA_IN3_PIN_reg_SDATA_IN_PULL != value)
				{
					_SDATA_IN3_PIN_reg_SDATA_IN_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13990));
					SDATA_IN3_PIN_reg_SDATA_IN_PULL_String = (_SDATA_IN3_PIN_reg_SDATA_IN_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// A direct write notifies with 135122 but leaves the SDATA_IN3 bool alone.
		/// </summary>
		public string SDATA_IN3_PIN_reg_SDATA_IN_PULL_String
		{
			get
			{
				return _SDATA_IN3_PIN_reg_SDATA_IN_PULL_String;
			}
			set
			{
				if (_SDATA_IN3_PIN_reg_SDATA_IN_PULL_String != value)
				{
					_SDATA_IN3_PIN_reg_SDATA_IN_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135122));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN3 slew text. It notifies with 135202 on a change.
		/// </summary>
		public string SDATA_IN3_PIN_reg_SDATA_IN_SLEW
		{
			get
			{
				return _SDATA_IN3_PIN_reg_SDATA_IN_SLEW;
			}
			set
			{
				if (_SDATA_IN3_PIN_reg_SDATA_IN_SLEW != value)
				{
					_SDATA_IN3_PIN_reg_SDATA_IN_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135202));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN3 slew list. Only a new reference triggers 135268.
		/// </summary>
		public List<string> SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List
		{
			get
			{
				return _SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List;
			}
			set
			{
				if (_SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List != value)
				{
					_SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135268));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN3 drive text. It notifies with 135344 on a change.
		/// </summary>
		public string SDATA_IN3_PIN_reg_SDATA_IN_DRIVE
		{
			get
			{
				return _SDATA_IN3_PIN_reg_SDATA_IN_DRIVE;
			}
			set
			{
				if (_SDATA_IN3_PIN_reg_SDATA_IN_DRIVE != value)
				{
					_SDATA_IN3_PIN_reg_SDATA_IN_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135344));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_IN3 drive list. It compares references and notifies with 135412.
		/// </summary>
		public List<string> SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List
		{
			get
			{
				return _SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List;
			}
			set
			{
				if (_SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List != value)
				{
					_SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135412));
				}
			}
		}

		/// <summary>
		/// SDATA_OUT0 pull bool. Notification 14056 comes before the derived text is assigned, and
		/// the text notifies with 135490 only when it changes.
		/// </summary>
		public bool SDATA_OUT0_PIN_reg_SDATA_OUT_PULL
		{
			get
			{
				return _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL;
			}
			set
			{
				if (_SDATA_OUT0_PIN_reg_SDATA_OUT_PULL != value)
				{
					_SDATA_OUT0_PIN_reg_SDATA_OUT_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14056));
					SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String = (_SDATA_OUT0_PIN_reg_SDATA_OUT_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Holds the text form of the SDATA_OUT0 pull bool. It is rewritten each time the bool
		/// changes, which replaces any value assigned directly before.
		/// </summary>
		public string SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String
		{
			get
			{
				return _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String;
			}
			set
			{
				if (_SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String != value)
				{
					_SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135490));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT0 slew text. It notifies with 135574 when the string changes.
		/// </summary>
		public string SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW
		{
			get
			{
				return _SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW;
			}
			set
			{
				if (_SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW != value)
				{
					_SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135574));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT0 slew list. A reference change notifies with 135644.
		/// </summary>
		public List<string> SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List
		{
			get
			{
				return _SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List;
			}
			set
			{
				if (_SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List != value)
				{
					_SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135644));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT0 drive text. It notifies with 135724 on a change.
		/// </summary>
		public string SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE
		{
			get
			{
				return _SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE;
			}
			set
			{
				if (_SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE != value)
				{
					_SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135724));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT0 drive list. It notifies with 135796 when a different list is
		/// assigned.
		/// </summary>
		public List<string> SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List
		{
			get
			{
				return _SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List;
			}
			set
			{
				if (_SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List != value)
				{
					_SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135796));
				}
			}
		}

		/// <summary>
		/// SDATA_OUT1 pull bool. For example, true to false notifies with 14126, then sets the text
		/// for 29034 and notifies with 135878 if that text is new.
		/// </summary>
		public bool SDATA_OUT1_PIN_reg_SDATA_OUT_PULL
		{
			get
			{
				return _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL;
			}
			set
			{
				if (_SDATA_OUT1_PIN_reg_SDATA_OUT_PULL != value)
				{
					_SDATA_OUT1_PIN_reg_SDATA_OUT_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14126));
					SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String = (_SDATA_OUT1_PIN_reg_SDATA_OUT_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Setting this text directly does not update SDATA_OUT1_PIN_reg_SDATA_OUT_PULL.
		/// </summary>
		public string SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String
		{
			get
			{
				return _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String;
			}
			set
			{
				if (_SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String != value)
				{
					_SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135878));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT1 slew text. It notifies with 135962 when the text changes.
		/// </summary>
		public string SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW
		{
			get
			{
				return _SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW;
			}
			set
			{
				if (_SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW != value)
				{
					_SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(135962));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT1 slew list. It compares references and notifies with 136032.
		/// </summary>
		public List<string> SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List
		{
			get
			{
				return _SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List;
			}
			set
			{
				if (_SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List != value)
				{
					_SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136032));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT1 drive text. It notifies with 136112 on a change.
		/// </summary>
		public string SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE
		{
			get
			{
				return _SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE;
			}
			set
			{
				if (_SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE != value)
				{
					_SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136112));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT1 drive list. It notifies with 136184 when a new instance is
		/// assigned.
		/// </summary>
		public List<string> SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List
		{
			get
			{
				return _SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List;
			}
			set
			{
				if (_SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List != value)
				{
					_SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136184));
				}
			}
		}

		/// <summary>
		/// SDATA_OUT2 pull bool. A change notifies with 14196, then the derived text notifies with
		/// 136266 if it differs.
		/// </summary>
		public bool SDATA_OUT2_PIN_reg_SDATA_OUT_PULL
		{
			get
			{
				return _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL;
			}
			set
			{
				if (_SDATA_OUT2_PIN_reg_SDATA_OUT_PULL != value)
				{
					_SDATA_OUT2_PIN_reg_SDATA_OUT_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14196));
					SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String = (_SDATA_OUT2_PIN_reg_SDATA_OUT_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Holds the text form of the SDATA_OUT2 pull bool. A direct write notifies but leaves the
		/// bool as it was.
		/// </summary>
		public string SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String
		{
			get
			{
				return _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String;
			}
			set
			{
				if (_SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String != value)
				{
					_SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136266));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT2 slew text. It notifies with 136350 on a change.
		/// </summary>
		public string SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW
		{
			get
			{
				return _SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW;
			}
			set
			{
				if (_SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW != value)
				{
					_SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136350));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT2 slew list. Only a reference change raises 136420.
		/// </summary>
		public List<string> SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List
		{
			get
			{
				return _SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List;
			}
			set
			{
				if (_SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List != value)
				{
					_SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136420));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT2 drive text. It notifies with 136500 when the text changes.
		/// </summary>
		public string SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE
		{
			get
			{
				return _SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE;
			}
			set
			{
				if (_SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE != value)
				{
					_SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136500));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT2 drive list. It notifies with 136572 when a different list is
		/// assigned.
		/// </summary>
		public List<string> SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List
		{
			get
			{
				return _SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List;
			}
			set
			{
				if (_SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List != value)
				{
					_SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136572));
				}
			}
		}

		/// <summary>
		/// SDATA_OUT3 pull bool. A change notifies with 14266, then sets the text for 128092 or
		/// 29034, which notifies with 136654 when it changes.
		/// </summary>
		public bool SDATA_OUT3_PIN_reg_SDATA_OUT_PULL
		{
			get
			{
				return _SDATA_OUT3_PIN_reg_SDATA_OUT_PULL;
			}
			set
			{
				if (_SDATA_OUT3_PIN_reg_SDATA_OUT_PULL != value)
				{
					_SDATA_OUT3_PIN_reg_SDATA_OUT_PULL = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14266));
					SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String = (_SDATA_OUT3_PIN_reg_SDATA_OUT_PULL ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034));
				}
			}
		}

		/// <summary>
		/// Stays equal to the text derived from SDATA_OUT3_PIN_reg_SDATA_OUT_PULL only until it is
		/// assigned directly.
		/// </summary>
		public string SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String
		{
			get
			{
				return _SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String;
			}
			set
			{
				if (_SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String != value)
				{
					_SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136654));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT3 slew text. It notifies with 136738 when the string's contents
		/// change.
		/// </summary>
		public string SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW
		{
			get
			{
				return _SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW;
			}
			set
			{
				if (_SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW != value)
				{
					_SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136738));
				}
			}
		}

		/// <summary>
		/// Holds the SDATA_OUT3 slew list. Assigning a different reference notifies with 136808,
		/// and changing items in place does not.
		/// </summary>
		public List<string> SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List
		{
			get
			{
				return _SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List;
			}
			set
			{
				if (_SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List != value)
				{
					_SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List = value;
					NotifyPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(136808));
				}
			}
		}
	}
}
