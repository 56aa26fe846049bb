/*
 * Exposes processor register bit-fields as bindable properties of the ADAU145XRegisterViewModel
 * partial class. Each property raises PropertyChanged through OnPropertyChanged, using its own
 * name, whenever its stored value actually changes. Boolean power flags each have a paired display
 * string: the flag's setter stores the bit, notifies, and then writes the string property, which
 * notifies in turn, so a flag change gives two notifications in that order. Selections are plain
 * strings held beside List<string> option sets, and neither setter of such a pair reads or adjusts
 * the other. A setter skips both the store and the notification when the new value equals the
 * stored one: bool and string by value, lists by reference.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DortaTor.Plugins.SigmaStudio;
using DortaTor.Plugins.SigmaStudioControls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Power flag from the POWER_ENABLE0 group; every other power flag below belongs to
		/// POWER_ENABLE1. The getter only returns the backing field, so reading it does no other
		/// work.
		/// </summary>
		public bool POWER_ENABLE0_reg_SIN0_PWR
		{
			get
			{
				return _POWER_ENABLE0_reg_SIN0_PWR;
			}
			set
			{
				// Equality guard: assigning the value already stored returns at once, so no
				// notification fires and the text property is not rewritten. A binding that pushes
				// the same value back therefore starts no event loop.
				if (_POWER_ENABLE0_reg_SIN0_PWR != value)
				{
					_POWER_ENABLE0_reg_SIN0_PWR = value;
					// The flag's own notification goes out before the text is refreshed, so a
					// listener reacting to this event still sees the previous text in
					// POWER_ENABLE0_reg_SIN0_PWR_String.
					OnPropertyChanged("POWER_ENABLE0_reg_SIN0_PWR");
					// Derives the text from the new flag: true gives "SIN0 Power Enabled" and
					// false gives "SIN0 Power Disabled". Going through the property rather than
					// the field makes its setter raise a second event; for example, false to true
					// fires POWER_ENABLE0_reg_SIN0_PWR and then POWER_ENABLE0_reg_SIN0_PWR_String.
					POWER_ENABLE0_reg_SIN0_PWR_String = (_POWER_ENABLE0_reg_SIN0_PWR ? "SIN0 Power Enabled" : "SIN0 Power Disabled");
				}
			}
		}

		/// <summary>
		/// Display text for the SIN0 flag. It is refreshed only when the flag setter sees a real
		/// change, so until then it holds whatever its backing field already had. Setting it
		/// directly changes only the text and leaves the flag as it was.
		/// </summary>
		public string POWER_ENABLE0_reg_SIN0_PWR_String
		{
			get
			{
				return _POWER_ENABLE0_reg_SIN0_PWR_String;
			}
			set
			{
				// String comparison here is by value, so assigning an equal string held in a
				// different instance raises nothing. Going from null to a text, or from a text to
				// null, counts as a change.
				if (_POWER_ENABLE0_reg_SIN0_PWR_String != value)
				{
					_POWER_ENABLE0_reg_SIN0_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE0_reg_SIN0_PWR_String");
				}
			}
		}

		/// <summary>
		/// PDM1 flag, with the same store, notify, then text sequence as the SIN0 flag. Its text
		/// uses the shorter "Power ON"/"Power OFF" wording, which it shares with PDM0, so equal
		/// PDM0 and PDM1 flags give identical texts.
		/// </summary>
		public bool POWER_ENABLE1_reg_PDM1_PWR
		{
			get
			{
				return _POWER_ENABLE1_reg_PDM1_PWR;
			}
			set
			{
				if (_POWER_ENABLE1_reg_PDM1_PWR != value)
				{
					_POWER_ENABLE1_reg_PDM1_PWR = value;
					OnPropertyChanged("POWER_ENABLE1_reg_PDM1_PWR");
					// Example: with the flag false, setting true stores true, raises
					// POWER_ENABLE1_reg_PDM1_PWR, then assigns "Power ON" to the text, which
					// raises POWER_ENABLE1_reg_PDM1_PWR_String only if the text was not already
					// "Power ON".
					POWER_ENABLE1_reg_PDM1_PWR_String = (_POWER_ENABLE1_reg_PDM1_PWR ? "Power ON" : "Power OFF");
				}
			}
		}

		/// <summary>
		/// Because of the text setter's own guard, a flag change that leaves the text equal raises
		/// only the flag's event. This happens, for example, when the text was already set by hand
		/// to the new wording.
		/// </summary>
		public string POWER_ENABLE1_reg_PDM1_PWR_String
		{
			get
			{
				return _POWER_ENABLE1_reg_PDM1_PWR_String;
			}
			set
			{
				if (_POWER_ENABLE1_reg_PDM1_PWR_String != value)
				{
					_POWER_ENABLE1_reg_PDM1_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE1_reg_PDM1_PWR_String");
				}
			}
		}

		/// <summary>
		/// PDM0 flag, the twin of PDM1 with the same wording. Each has its own backing field, so
		/// changing one never affects the other's flag or text.
		/// </summary>
		public bool POWER_ENABLE1_reg_PDM0_PWR
		{
			get
			{
				return _POWER_ENABLE1_reg_PDM0_PWR;
			}
			set
			{
				if (_POWER_ENABLE1_reg_PDM0_PWR != value)
				{
					_POWER_ENABLE1_reg_PDM0_PWR = value;
					OnPropertyChanged("POWER_ENABLE1_reg_PDM0_PWR");
					POWER_ENABLE1_reg_PDM0_PWR_String = (_POWER_ENABLE1_reg_PDM0_PWR ? "Power ON" : "Power OFF");
				}
			}
		}

		/// <summary>
		/// The notification name is a string literal that must match the property name exactly. A
		/// rename that does not also update the literal leaves bindings to this text without
		/// updates.
		/// </summary>
		public string POWER_ENABLE1_reg_PDM0_PWR_String
		{
			get
			{
				return _POWER_ENABLE1_reg_PDM0_PWR_String;
			}
			set
			{
				if (_POWER_ENABLE1_reg_PDM0_PWR_String != value)
				{
					_POWER_ENABLE1_reg_PDM0_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE1_reg_PDM0_PWR_String");
				}
			}
		}

		/// <summary>
		/// TX flag: the flag's event is raised before its text is updated, the same order as the
		/// other power flags.
		/// </summary>
		public bool POWER_ENABLE1_reg_TX_PWR
		{
			get
			{
				return _POWER_ENABLE1_reg_TX_PWR;
			}
			set
			{
				if (_POWER_ENABLE1_reg_TX_PWR != value)
				{
					_POWER_ENABLE1_reg_TX_PWR = value;
					OnPropertyChanged("POWER_ENABLE1_reg_TX_PWR");
					// true maps to "TX Power Enabled" and false to "TX Power Disabled"; the
					// mapping is fixed in this expression and is not read from any option list.
					POWER_ENABLE1_reg_TX_PWR_String = (_POWER_ENABLE1_reg_TX_PWR ? "TX Power Enabled" : "TX Power Disabled");
				}
			}
		}

		public string POWER_ENABLE1_reg_TX_PWR_String
		{
			get
			{
				return _POWER_ENABLE1_reg_TX_PWR_String;
			}
			set
			{
				if (_POWER_ENABLE1_reg_TX_PWR_String != value)
				{
					_POWER_ENABLE1_reg_TX_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE1_reg_TX_PWR_String");
				}
			}
		}

		/// <summary>
		/// RX flag. Because the field is a bool there is no null or out-of-range case: an
		/// assignment is either equal and ignored, or the opposite value and fully processed.
		/// </summary>
		public bool POWER_ENABLE1_reg_RX_PWR
		{
			get
			{
				return _POWER_ENABLE1_reg_RX_PWR;
			}
			set
			{
				if (_POWER_ENABLE1_reg_RX_PWR != value)
				{
					_POWER_ENABLE1_reg_RX_PWR = value;
					OnPropertyChanged("POWER_ENABLE1_reg_RX_PWR");
					POWER_ENABLE1_reg_RX_PWR_String = (_POWER_ENABLE1_reg_RX_PWR ? "RX Power Enabled" : "RX Power Disabled");
				}
			}
		}

		public string POWER_ENABLE1_reg_RX_PWR_String
		{
			get
			{
				return _POWER_ENABLE1_reg_RX_PWR_String;
			}
			set
			{
				if (_POWER_ENABLE1_reg_RX_PWR_String != value)
				{
					_POWER_ENABLE1_reg_RX_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE1_reg_RX_PWR_String");
				}
			}
		}

		/// <summary>
		/// ADC flag, the last of the power flags, with the same two-event pattern. For example,
		/// true to false fires POWER_ENABLE1_reg_ADC_PWR and then, once "ADC Power Disabled" is
		/// stored, POWER_ENABLE1_reg_ADC_PWR_String.
		/// </summary>
		public bool POWER_ENABLE1_reg_ADC_PWR
		{
			get
			{
				return _POWER_ENABLE1_reg_ADC_PWR;
			}
			set
			{
				if (_POWER_ENABLE1_reg_ADC_PWR != value)
				{
					_POWER_ENABLE1_reg_ADC_PWR = value;
					OnPropertyChanged("POWER_ENABLE1_reg_ADC_PWR");
					POWER_ENABLE1_reg_ADC_PWR_String = (_POWER_ENABLE1_reg_ADC_PWR ? "ADC Power Enabled" : "ADC Power Disabled");
				}
			}
		}

		public string POWER_ENABLE1_reg_ADC_PWR_String
		{
			get
			{
				return _POWER_ENABLE1_reg_ADC_PWR_String;
			}
			set
			{
				if (_POWER_ENABLE1_reg_ADC_PWR_String != value)
				{
					_POWER_ENABLE1_reg_ADC_PWR_String = value;
					OnPropertyChanged("POWER_ENABLE1_reg_ADC_PWR_String");
				}
			}
		}

		/// <summary>
		/// Current channel selection for ASRC input 0, held as free text. The setter does not check
		/// it against ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List, so any string is stored and announced,
		/// including null or one absent from the list.
		/// </summary>
		public string ASRC_INPUT0_reg_ASRC_SIN_CHANNEL
		{
			get
			{
				return _ASRC_INPUT0_reg_ASRC_SIN_CHANNEL;
			}
			set
			{
				if (_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL != value)
				{
					_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL = value;
					OnPropertyChanged("ASRC_INPUT0_reg_ASRC_SIN_CHANNEL");
				}
			}
		}

		/// <summary>
		/// Option set offered for the channel selection. The guard compares list references, not
		/// contents: adding or removing items in the existing list raises nothing, while assigning
		/// a new list raises PropertyChanged even if its items are identical.
		/// </summary>
		public List<string> ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List
		{
			get
			{
				return _ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List;
			}
			set
			{
				// Replacing the list does not touch the selected string, so a selection that is
				// not in the new list stays as it was.
				if (_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List != value)
				{
					_ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List = value;
					OnPropertyChanged("ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List");
				}
			}
		}

		/// <summary>
		/// Source selection for ASRC input 0, independent of its channel selection: changing one
		/// raises only its own event and leaves the other unchanged.
		/// </summary>
		public string ASRC_INPUT0_reg_ASRC_SOURCE
		{
			get
			{
				return _ASRC_INPUT0_reg_ASRC_SOURCE;
			}
			set
			{
				if (_ASRC_INPUT0_reg_ASRC_SOURCE != value)
				{
					_ASRC_INPUT0_reg_ASRC_SOURCE = value;
					OnPropertyChanged("ASRC_INPUT0_reg_ASRC_SOURCE");
				}
			}
		}

		/// <summary>
		/// Source options, with the same reference-only change test as the channel list.
		/// </summary>
		public List<string> ASRC_INPUT0_reg_ASRC_SOURCE_List
		{
			get
			{
				return _ASRC_INPUT0_reg_ASRC_SOURCE_List;
			}
			set
			{
				if (_ASRC_INPUT0_reg_ASRC_SOURCE_List != value)
				{
					_ASRC_INPUT0_reg_ASRC_SOURCE_List = value;
					OnPropertyChanged("ASRC_INPUT0_reg_ASRC_SOURCE_List");
				}
			}
		}

		/// <summary>
		/// Inputs 1 through 7 repeat the layout of input 0: a channel string and list, then a
		/// source string and list. Each has its own backing field and its own event name written
		/// into the literal.
		/// </summary>
		public string ASRC_INPUT1_reg_ASRC_SIN_CHANNEL
		{
			get
			{
				return _ASRC_INPUT1_reg_ASRC_SIN_CHANNEL;
			}
			set
			{
				if (_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL != value)
				{
					_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL = value;
					OnPropertyChanged("ASRC_INPUT1_reg_ASRC_SIN_CHANNEL");
				}
			}
		}

		/// <summary>
		/// The getter hands the list out by reference, so a caller that edits the returned list
		/// changes the stored options without any notification.
		/// </summary>
		public List<string> ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List
		{
			get
			{
				return _ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List;
			}
			set
			{
				if (_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List != value)
				{
					_ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List = value;
					OnPropertyChanged("ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List");
				}
			}
		}

		public string ASRC_INPUT1_reg_ASRC_SOURCE
		{
			get
			{
				return _ASRC_INPUT1_reg_ASRC_SOURCE;
			}
			set
			{
				if (_ASRC_INPUT1_reg_ASRC_SOURCE != value)
				{
					_ASRC_INPUT1_reg_ASRC_SOURCE = value;
					OnPropertyChanged("ASRC_INPUT1_reg_ASRC_SOURCE");
				}
			}
		}

		public List<string> ASRC_INPUT1_reg_ASRC_SOURCE_List
		{
			get
			{
				return _ASRC_INPUT1_reg_ASRC_SOURCE_List;
			}
			set
			{
				if (_ASRC_INPUT1_reg_ASRC_SOURCE_List != value)
				{
					_ASRC_INPUT1_reg_ASRC_SOURCE_List = value;
					OnPropertyChanged("ASRC_INPUT1_reg_ASRC_SOURCE_List");
				}
			}
		}

		/// <summary>
		/// Input 2 mirrors input 0. The index appears only in the names and literals, so adding an
		/// input block means changing every name and literal together.
		/// </summary>
		public string ASRC_INPUT2_reg_ASRC_SIN_CHANNEL
		{
			get
			{
				return _ASRC_INPUT2_reg_ASRC_SIN_CHANNEL;
			}
			set
			{
				if (_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL != value)
				{
					_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL = value;
					OnPropertyChanged("ASRC_INPUT2_reg_ASRC_SIN_CHANNEL");
				}
			}
		}

		public List<string> ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List
		{
			get
			{
				return _ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List;
			}
			set
			{
				if (_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List != value)
				{
					_ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List = value;
					OnPropertyChanged("ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List");
				}
			}
		}

		public string ASRC_INPUT2_reg_ASRC_SOURCE
		{
			get
			{
				return _ASRC_INPUT2_reg_ASRC_SOURCE;
			}
			set
			{
				if (_ASRC_INPUT2_reg_ASRC_SOURCE != value)
				{
					_ASRC_INPUT2_reg_ASRC_SOURCE = value;
					OnPropertyChanged("ASRC_INPUT2_reg_ASRC_SOURCE");
				}
			}
		}

		public List<string> ASRC_INPUT2_reg_ASRC_SOURCE_List
		{
			get
			{
				return _ASRC_INPUT2_reg_ASRC_SOURCE_List;
			}
			set
			{
				if (_ASRC_INPUT2_reg_ASRC_SOURCE_List != value)
				{
					_ASRC_INPUT2_reg_ASRC_SOURCE_List = value;
					OnPropertyChanged("ASRC_INPUT2_reg_ASRC_SOURCE_List");
				}
			}
		}

		public string ASRC_INPUT3_reg_ASRC_SIN_CHANNEL
		{
			get
			{
				return _ASRC_INPUT3_reg_ASRC_SIN_CHANNEL;
			}
			set
			{
				if (_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL != value)
				{
					_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL = value;
					OnPropertyChanged("ASRC_INPUT3_reg_ASRC_SIN_CHANNEL");
				}
			}
		}

		public List<string> ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List
		{
			get
			{
				return _ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List;
			}
			set
			{
				if (_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List != value)
				{
					_ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List = value;
					OnPropertyChanged("ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List");
				}
			}
		}

		public string ASRC_INPUT3_reg_ASRC_SOURCE
		{
			get
			{
				return _ASRC_INPUT3_reg_ASRC_SOURCE;
			}
			set
			{
				if (_ASRC_INPUT3_reg_ASRC_SOURCE != value)
				{
					_ASRC_INPUT3_reg_ASRC_SOURCE = value;
					OnPropertyChanged("ASRC_INPUT3_reg_ASRC_SOURCE");
				}
			}
		}

		public List<string> ASRC_INPUT3_reg_ASRC_SOURCE_List
		{
			get
			{
				return _ASRC_INPUT3_reg_ASRC_SOURCE_List;
			}
			set
			{
				if (_ASRC_INPUT3_reg_ASRC_SOURCE_List != value)
				{
					_ASRC_INPUT3_reg_ASRC_SOURCE_List = value;
					OnPropertyChanged("ASRC_INPUT3_reg_ASRC_SOURCE_List");
				}
			}
		}

		/// <summary>
		/// Input 4 channel: setting the same string twice raises one event, on the first assignment
		/// only.
		/// </summary>
		public string ASRC_INPUT4_reg_ASRC_SIN_CHANNEL
		{
			get
			{
				return _ASRC_INPUT4_reg_ASRC_SIN_CHANNEL;
			}
			set
			{
				if (_ASRC_INPUT4_reg_ASRC_SIN_CHANNEL != value)
				{
					_ASRC_INPUT4_reg_ASRC_SIN_CHANNEL = value;
					OnPropertyChanged("ASRC_INPUT4_reg_ASRC_SIN_CHANNEL");
				}
			}
		}

		public List<string> ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List
		{
			get
			{
				return _ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List;
			}
			set
			{
				if (_ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List != value)
				{
					_ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List = value;
					OnPropertyChanged("ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List");
				}
			}
		}

		public string ASRC_INPUT4_reg_ASRC_SOURCE
		{
			get
			{
				return _ASRC_INPUT4_reg_ASRC_SOURCE;
			}
			set
			{
				if (_ASRC_INPUT4_reg_ASRC_SOURCE != value)
				{
					_ASRC_INPUT4_reg_ASRC_SOURCE = value;
					OnPropertyChanged("ASRC_INPUT4_reg_ASRC_SOURCE");
				}
			}
		}

		public List<string> ASRC_INPUT4_reg_ASRC_SOURCE_List
		{
			get
			{
				return _ASRC_INPUT4_reg_ASRC_SOURCE_List;
			}
			set
			{
				if (_ASRC_INPUT4_reg_ASRC_SOURCE_List != value)
				{
					_ASRC_INPUT4_reg_ASRC_SOURCE_List = value;
					OnPropertyChanged("ASRC_INPUT4_reg_ASRC_SOURCE_List");
				}
			}
		}

		/// <summary>
		/// Input 5: null is a valid stored value. Setting null over a text raises the event, and
		/// setting null again does not.
		/// </summary>
		public string ASRC_INPUT5_reg_ASRC_SIN_CHANNEL
		{
			get
			{
				return _ASRC_INPUT5_reg_ASRC_SIN_CHANNEL;
			}
			set
			{
				if (_ASRC_INPUT5_reg_ASRC_SIN_CHANNEL != value)
				{
					_ASRC_INPUT5_reg_ASRC_SIN_CHANNEL = value;
					OnPropertyChanged("ASRC_INPUT5_reg_ASRC_SIN_CHANNEL");
				}
			}
		}

		public List<string> ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List
		{
			get
			{
				return _ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List;
			}
			set
			{
				if (_ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List != value)
				{
					_ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List = value;
					OnPropertyChanged("ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List");
				}
			}
		}

		public string ASRC_INPUT5_reg_ASRC_SOURCE
		{
			get
			{
				return _ASRC_INPUT5_reg_ASRC_SOURCE;
			}
			set
			{
				if (_ASRC_INPUT5_reg_ASRC_SOURCE != value)
				{
					_ASRC_INPUT5_reg_ASRC_SOURCE = value;
					OnPropertyChanged("ASRC_INPUT5_reg_ASRC_SOURCE");
				}
			}
		}

		public List<string> ASRC_INPUT5_reg_ASRC_SOURCE_List
		{
			get
			{
				return _ASRC_INPUT5_reg_ASRC_SOURCE_List;
			}
			set
			{
				if (_ASRC_INPUT5_reg_ASRC_SOURCE_List != value)
				{
					_ASRC_INPUT5_reg_ASRC_SOURCE_List = value;
					OnPropertyChanged("ASRC_INPUT5_reg_ASRC_SOURCE_List");
				}
			}
		}

		public string ASRC_INPUT6_reg_ASRC_SIN_CHANNEL
		{
			get
			{
				return _ASRC_INPUT6_reg_ASRC_SIN_CHANNEL;
			}
			set
			{
				if (_ASRC_INPUT6_reg_ASRC_SIN_CHANNEL != value)
				{
					_ASRC_INPUT6_reg_ASRC_SIN_CHANNEL = value;
					OnPropertyChanged("ASRC_INPUT6_reg_ASRC_SIN_CHANNEL");
				}
			}
		}

		public List<string> ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List
		{
			get
			{
				return _ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List;
			}
			set
			{
				if (_ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List != value)
				{
					_ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List = value;
					OnPropertyChanged("ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List");
				}
			}
		}

		public string ASRC_INPUT6_reg_ASRC_SOURCE
		{
			get
			{
				return _ASRC_INPUT6_reg_ASRC_SOURCE;
			}
			set
			{
				if (_ASRC_INPUT6_reg_ASRC_SOURCE != value)
				{
					_ASRC_INPUT6_reg_ASRC_SOURCE = value;
					OnPropertyChanged("ASRC_INPUT6_reg_ASRC_SOURCE");
				}
			}
		}

		public List<string> ASRC_INPUT6_reg_ASRC_SOURCE_List
		{
			get
			{
				return _ASRC_INPUT6_reg_ASRC_SOURCE_List;
			}
			set
			{
				if (_ASRC_INPUT6_reg_ASRC_SOURCE_List != value)
				{
					_ASRC_INPUT6_reg_ASRC_SOURCE_List = value;
					OnPropertyChanged("ASRC_INPUT6_reg_ASRC_SOURCE_List");
				}
			}
		}

		/// <summary>
		/// Input 7 is the highest input index among these properties. The output rate properties
		/// that follow also use indices 0 through 7.
		/// </summary>
		public string ASRC_INPUT7_reg_ASRC_SIN_CHANNEL
		{
			get
			{
				return _ASRC_INPUT7_reg_ASRC_SIN_CHANNEL;
			}
			set
			{
				if (_ASRC_INPUT7_reg_ASRC_SIN_CHANNEL != value)
				{
					_ASRC_INPUT7_reg_ASRC_SIN_CHANNEL = value;
					OnPropertyChanged("ASRC_INPUT7_reg_ASRC_SIN_CHANNEL");
				}
			}
		}

		public List<string> ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List
		{
			get
			{
				return _ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List;
			}
			set
			{
				if (_ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List != value)
				{
					_ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List = value;
					OnPropertyChanged("ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List");
				}
			}
		}

		public string ASRC_INPUT7_reg_ASRC_SOURCE
		{
			get
			{
				return _ASRC_INPUT7_reg_ASRC_SOURCE;
			}
			set
			{
				if (_ASRC_INPUT7_reg_ASRC_SOURCE != value)
				{
					_ASRC_INPUT7_reg_ASRC_SOURCE = value;
					OnPropertyChanged("ASRC_INPUT7_reg_ASRC_SOURCE");
				}
			}
		}

		public List<string> ASRC_INPUT7_reg_ASRC_SOURCE_List
		{
			get
			{
				return _ASRC_INPUT7_reg_ASRC_SOURCE_List;
			}
			set
			{
				if (_ASRC_INPUT7_reg_ASRC_SOURCE_List != value)
				{
					_ASRC_INPUT7_reg_ASRC_SOURCE_List = value;
					OnPropertyChanged("ASRC_INPUT7_reg_ASRC_SOURCE_List");
				}
			}
		}

		/// <summary>
		/// Output rate for ASRC 0, kept as a display string rather than a number. No arithmetic or
		/// range check happens here, and the value is stored exactly as given.
		/// </summary>
		public string ASRC_OUT_RATE0_reg_ASRC_RATE
		{
			get
			{
				return _ASRC_OUT_RATE0_reg_ASRC_RATE;
			}
			set
			{
				if (_ASRC_OUT_RATE0_reg_ASRC_RATE != value)
				{
					_ASRC_OUT_RATE0_reg_ASRC_RATE = value;
					OnPropertyChanged("ASRC_OUT_RATE0_reg_ASRC_RATE");
				}
			}
		}

		/// <summary>
		/// Rate options for ASRC 0. The same reference test applies, so refreshed options reach a
		/// binding only when a new list instance is assigned.
		/// </summary>
		public List<string> ASRC_OUT_RATE0_reg_ASRC_RATE_List
		{
			get
			{
				return _ASRC_OUT_RATE0_reg_ASRC_RATE_List;
			}
			set
			{
				if (_ASRC_OUT_RATE0_reg_ASRC_RATE_List != value)
				{
					_ASRC_OUT_RATE0_reg_ASRC_RATE_List = value;
					OnPropertyChanged("ASRC_OUT_RATE0_reg_ASRC_RATE_List");
				}
			}
		}

		public string ASRC_OUT_RATE1_reg_ASRC_RATE
		{
			get
			{
				return _ASRC_OUT_RATE1_reg_ASRC_RATE;
			}
			set
			{
				if (_ASRC_OUT_RATE1_reg_ASRC_RATE != value)
				{
					_ASRC_OUT_RATE1_reg_ASRC_RATE = value;
					OnPropertyChanged("ASRC_OUT_RATE1_reg_ASRC_RATE");
				}
			}
		}

		public List<string> ASRC_OUT_RATE1_reg_ASRC_RATE_List
		{
			get
			{
				return _ASRC_OUT_RATE1_reg_ASRC_RATE_List;
			}
			set
			{
				if (_ASRC_OUT_RATE1_reg_ASRC_RATE_List != value)
				{
					_ASRC_OUT_RATE1_reg_ASRC_RATE_List = value;
					OnPropertyChanged("ASRC_OUT_RATE1_reg_ASRC_RATE_List");
				}
			}
		}

		public string ASRC_OUT_RATE2_reg_ASRC_RATE
		{
			get
			{
				return _ASRC_OUT_RATE2_reg_ASRC_RATE;
			}
			set
			{
				if (_ASRC_OUT_RATE2_reg_ASRC_RATE != value)
				{
					_ASRC_OUT_RATE2_reg_ASRC_RATE = value;
					OnPropertyChanged("ASRC_OUT_RATE2_reg_ASRC_RATE");
				}
			}
		}

		public List<string> ASRC_OUT_RATE2_reg_ASRC_RATE_List
		{
			get
			{
				return _ASRC_OUT_RATE2_reg_ASRC_RATE_List;
			}
			set
			{
				if (_ASRC_OUT_RATE2_reg_ASRC_RATE_List != value)
				{
					_ASRC_OUT_RATE2_reg_ASRC_RATE_List = value;
					OnPropertyChanged("ASRC_OUT_RATE2_reg_ASRC_RATE_List");
				}
			}
		}

		public string ASRC_OUT_RATE3_reg_ASRC_RATE
		{
			get
			{
				return _ASRC_OUT_RATE3_reg_ASRC_RATE;
			}
			set
			{
				if (_ASRC_OUT_RATE3_reg_ASRC_RATE != value)
				{
					_ASRC_OUT_RATE3_reg_ASRC_RATE = value;
					OnPropertyChanged("ASRC_OUT_RATE3_reg_ASRC_RATE");
				}
			}
		}

		public List<string> ASRC_OUT_RATE3_reg_ASRC_RATE_List
		{
			get
			{
				return _ASRC_OUT_RATE3_reg_ASRC_RATE_List;
			}
			set
			{
				if (_ASRC_OUT_RATE3_reg_ASRC_RATE_List != value)
				{
					_ASRC_OUT_RATE3_reg_ASRC_RATE_List = value;
					OnPropertyChanged("ASRC_OUT_RATE3_reg_ASRC_RATE_List");
				}
			}
		}

		/// <summary>
		/// Rate 4 follows the pattern of rate 0. Each rate index has its own field pair, so the
		/// rates of different ASRCs never share state.
		/// </summary>
		public string ASRC_OUT_RATE4_reg_ASRC_RATE
		{
			get
			{
				return _ASRC_OUT_RATE4_reg_ASRC_RATE;
			}
			set
			{
				if (_ASRC_OUT_RATE4_reg_ASRC_RATE != value)
				{
					_ASRC_OUT_RATE4_reg_ASRC_RATE = value;
					OnPropertyChanged("ASRC_OUT_RATE4_reg_ASRC_RATE");
				}
			}
		}

		public List<string> ASRC_OUT_RATE4_reg_ASRC_RATE_List
		{
			get
			{
				return _ASRC_OUT_RATE4_reg_ASRC_RATE_List;
			}
			set
			{
				if (_ASRC_OUT_RATE4_reg_ASRC_RATE_List != value)
				{
					_ASRC_OUT_RATE4_reg_ASRC_RATE_List = value;
					OnPropertyChanged("ASRC_OUT_RATE4_reg_ASRC_RATE_List");
				}
			}
		}

		public string ASRC_OUT_RATE5_reg_ASRC_RATE
		{
			get
			{
				return _ASRC_OUT_RATE5_reg_ASRC_RATE;
			}
			set
			{
				if (_ASRC_OUT_RATE5_reg_ASRC_RATE != value)
				{
					_ASRC_OUT_RATE5_reg_ASRC_RATE = value;
					OnPropertyChanged("ASRC_OUT_RATE5_reg_ASRC_RATE");
				}
			}
		}

		public List<string> ASRC_OUT_RATE5_reg_ASRC_RATE_List
		{
			get
			{
				return _ASRC_OUT_RATE5_reg_ASRC_RATE_List;
			}
			set
			{
				if (_ASRC_OUT_RATE5_reg_ASRC_RATE_List != value)
				{
					_ASRC_OUT_RATE5_reg_ASRC_RATE_List = value;
					OnPropertyChanged("ASRC_OUT_RATE5_reg_ASRC_RATE_List");
				}
			}
		}

		public string ASRC_OUT_RATE6_reg_ASRC_RATE
		{
			get
			{
				return _ASRC_OUT_RATE6_reg_ASRC_RATE;
			}
			set
			{
				if (_ASRC_OUT_RATE6_reg_ASRC_RATE != value)
				{
					_ASRC_OUT_RATE6_reg_ASRC_RATE = value;
					OnPropertyChanged("ASRC_OUT_RATE6_reg_ASRC_RATE");
				}
			}
		}

		public List<string> ASRC_OUT_RATE6_reg_ASRC_RATE_List
		{
			get
			{
				return _ASRC_OUT_RATE6_reg_ASRC_RATE_List;
			}
			set
			{
				if (_ASRC_OUT_RATE6_reg_ASRC_RATE_List != value)
				{
					_ASRC_OUT_RATE6_reg_ASRC_RATE_List = value;
					OnPropertyChanged("ASRC_OUT_RATE6_reg_ASRC_RATE_List");
				}
			}
		}

		/// <summary>
		/// Last rate entry, index 7. It matches the eight ASRC inputs above by index only; nothing
		/// in these properties links a rate to its input.
		/// </summary>
		public string ASRC_OUT_RATE7_reg_ASRC_RATE
		{
			get
			{
				return _ASRC_OUT_RATE7_reg_ASRC_RATE;
			}
			set
			{
				if (_ASRC_OUT_RATE7_reg_ASRC_RATE != value)
				{
					_ASRC_OUT_RATE7_reg_ASRC_RATE = value;
					OnPropertyChanged("ASRC_OUT_RATE7_reg_ASRC_RATE");
				}
			}
		}

		public List<string> ASRC_OUT_RATE7_reg_ASRC_RATE_List
		{
			get
			{
				return _ASRC_OUT_RATE7_reg_ASRC_RATE_List;
			}
			set
			{
				if (_ASRC_OUT_RATE7_reg_ASRC_RATE_List != value)
				{
					_ASRC_OUT_RATE7_reg_ASRC_RATE_List = value;
					OnPropertyChanged("ASRC_OUT_RATE7_reg_ASRC_RATE_List");
				}
			}
		}

		/// <summary>
		/// Output 0 has two selections, the ASRC it takes from and the source it uses. Both are
		/// strings with separate option lists and separate events, and neither setter adjusts the
		/// other.
		/// </summary>
		public string SOUT_SOURCE0_reg_SOUT_ASRC_SELECT
		{
			get
			{
				return _SOUT_SOURCE0_reg_SOUT_ASRC_SELECT;
			}
			set
			{
				if (_SOUT_SOURCE0_reg_SOUT_ASRC_SELECT != value)
				{
					_SOUT_SOURCE0_reg_SOUT_ASRC_SELECT = value;
					OnPropertyChanged("SOUT_SOURCE0_reg_SOUT_ASRC_SELECT");
				}
			}
		}

		/// <summary>
		/// Options for the ASRC choice of output 0; replacing the list leaves
		/// SOUT_SOURCE0_reg_SOUT_ASRC_SELECT untouched.
		/// </summary>
		public List<string> SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List
		{
			get
			{
				return _SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List;
			}
			set
			{
				if (_SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List != value)
				{
					_SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List = value;
					OnPropertyChanged("SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List");
				}
			}
		}

		/// <summary>
		/// Source choice of output 0, stored and announced without any check against
		/// SOUT_SOURCE0_reg_SOUT_SOURCE_List.
		/// </summary>
		public string SOUT_SOURCE0_reg_SOUT_SOURCE
		{
			get
			{
				return _SOUT_SOURCE0_reg_SOUT_SOURCE;
			}
			set
			{
				if (_SOUT_SOURCE0_reg_SOUT_SOURCE != value)
				{
					_SOUT_SOURCE0_reg_SOUT_SOURCE = value;
					OnPropertyChanged("SOUT_SOURCE0_reg_SOUT_SOURCE");
				}
			}
		}

		public List<string> SOUT_SOURCE0_reg_SOUT_SOURCE_List
		{
			get
			{
				return _SOUT_SOURCE0_reg_SOUT_SOURCE_List;
			}
			set
			{
				if (_SOUT_SOURCE0_reg_SOUT_SOURCE_List != value)
				{
					_SOUT_SOURCE0_reg_SOUT_SOURCE_List = value;
					OnPropertyChanged("SOUT_SOURCE0_reg_SOUT_SOURCE_List");
				}
			}
		}

		/// <summary>
		/// Output 1 repeats the two pairs of output 0, each with its own fields and event names.
		/// </summary>
		public string SOUT_SOURCE1_reg_SOUT_ASRC_SELECT
		{
			get
			{
				return _SOUT_SOURCE1_reg_SOUT_ASRC_SELECT;
			}
			set
			{
				if (_SOUT_SOURCE1_reg_SOUT_ASRC_SELECT != value)
				{
					_SOUT_SOURCE1_reg_SOUT_ASRC_SELECT = value;
					OnPropertyChanged("SOUT_SOURCE1_reg_SOUT_ASRC_SELECT");
				}
			}
		}

		public List<string> SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List
		{
			get
			{
				return _SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List;
			}
			set
			{
				if (_SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List != value)
				{
					_SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List = value;
					OnPropertyChanged("SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List");
				}
			}
		}

		public string SOUT_SOURCE1_reg_SOUT_SOURCE
		{
			get
			{
				return _SOUT_SOURCE1_reg_SOUT_SOURCE;
			}
			set
			{
				if (_SOUT_SOURCE1_reg_SOUT_SOURCE != value)
				{
					_SOUT_SOURCE1_reg_SOUT_SOURCE = value;
					OnPropertyChanged("SOUT_SOURCE1_reg_SOUT_SOURCE");
				}
			}
		}

		public List<string> SOUT_SOURCE1_reg_SOUT_SOURCE_List
		{
			get
			{
				return _SOUT_SOURCE1_reg_SOUT_SOURCE_List;
			}
			set
			{
				if (_SOUT_SOURCE1_reg_SOUT_SOURCE_List != value)
				{
					_SOUT_SOURCE1_reg_SOUT_SOURCE_List = value;
					OnPropertyChanged("SOUT_SOURCE1_reg_SOUT_SOURCE_List");
				}
			}
		}

		/// <summary>
		/// ASRC choice of output 2, with the same compare, store, notify order. The store comes
		/// before the event, so handlers that read the property get the new value.
		/// </summary>
		public string SOUT_SOURCE2_reg_SOUT_ASRC_SELECT
		{
			get
			{
				return _SOUT_SOURCE2_reg_SOUT_ASRC_SELECT;
			}
			set
			{
				if (_SOUT_SOURCE2_reg_SOUT_ASRC_SELECT != value)
				{
					_SOUT_SOURCE2_reg_SOUT_ASRC_SELECT = value;
					OnPropertyChanged("SOUT_SOURCE2_reg_SOUT_ASRC_SELECT");
				}
			}
		}

		/// <summary>
		/// Option list for the ASRC choice of output 2: assigning a new list raises
		/// SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List, while editing the current list in place raises
		/// nothing.
		/// </summary>
		public List<string> SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List
		{
			get
			{
				return _SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List;
			}
			set
			{
				if (_SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List != value)
				{
					_SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List = value;
					OnPropertyChanged("SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List");
				}
			}
		}
	}
}
