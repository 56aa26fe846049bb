/*
 * Backs a block of register fields with change-notifying properties, so anything subscribed to
 * PropertyChanged hears about each real change. Each property reads its own backing field. Its
 * setter stores a new value and calls NotifyPropertyChanged with its own name, but only when the
 * value differs. Every selection string has a List<string> property of choices next to it, and
 * each bool has a _String property holding display text. A bool setter writes its text through
 * that text property's setter, so the bool's notification always comes before the text's. Nothing
 * here checks a selected string against its list.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// This list of choices for SOUT_SOURCE21 is replaced only as a whole, and the class keeps
        /// a reference to the caller's list object.
        /// </summary>
        public System.Collections.Generic.List<string> SOUT_SOURCE21_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE21_reg_SOUT_SOURCE_List; }
            set
            {
                // For a List the != test compares references. Adding to or clearing the current
                // list in place raises no notification. Assigning a fresh list with identical
                // contents does raise one.
                if (_SOUT_SOURCE21_reg_SOUT_SOURCE_List != value)
                {
                    // The field is assigned before the notification on purpose. A handler that
                    // reads the property back inside the event then sees the new list rather than
                    // the old one.
                    _SOUT_SOURCE21_reg_SOUT_SOURCE_List = value;
                    // The literal must match the property name exactly. After a rename, a stale
                    // string still compiles, but listeners matching on the new name get no event.
                    NotifyPropertyChanged("SOUT_SOURCE21_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Holds the currently selected ASRC entry for SOUT_SOURCE22 as plain text. The setter does
        /// no parsing or range check.
        /// </summary>
        public string SOUT_SOURCE22_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE22_reg_SOUT_ASRC_SELECT; }
            set
            {
                // String != compares content, so assigning an equal string built elsewhere, such
                // as "A" replaced by another "A", is a no-op. Going from null to text, or from
                // text to null, does count as a change.
                if (_SOUT_SOURCE22_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE22_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE22_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        /// <summary>
        /// This is the choice list belonging to the ASRC selection above. The two properties are
        /// independent, so replacing the list leaves the current selection as it was even if the
        /// old entry is gone.
        /// </summary>
        public System.Collections.Generic.List<string> SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Holds the source selection for SOUT_SOURCE22. Any string is accepted, including one not
        /// present in SOUT_SOURCE22_reg_SOUT_SOURCE_List.
        /// </summary>
        public string SOUT_SOURCE22_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE22_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE22_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE22_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE22_reg_SOUT_SOURCE");
                }
            }
        }
        /// <summary>
        /// Notifies only when a different list instance is assigned. Code that edits the list must
        /// swap in a new instance for listeners to re-read it.
        /// </summary>
        public System.Collections.Generic.List<string> SOUT_SOURCE22_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE22_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE22_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE22_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE22_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// SOUT_SOURCE23 repeats the SOUT_SOURCE22 pattern with its own fields. Changes to one
        /// index never touch the other's state or raise its events.
        /// </summary>
        public string SOUT_SOURCE23_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE23_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE23_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE23_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE23_reg_SOUT_ASRC_SELECT");
                }
            }
        }
        /// <summary>
        /// Setting this to null where it held a list counts as a change and notifies, so listeners
        /// reading it must handle a null list.
        /// </summary>
        public System.Collections.Generic.List<string> SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }
        /// <summary>
        /// Stored as text exactly as given. Any mapping from this string to a register bit pattern
        /// happens outside these accessors.
        /// </summary>
        public string SOUT_SOURCE23_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE23_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE23_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE23_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE23_reg_SOUT_SOURCE");
                }
            }
        }
        /// <summary>
        /// A repeated assignment of the same list reference is silently ignored, so it cannot be
        /// used to force a refresh.
        /// </summary>
        public System.Collections.Generic.List<string> SOUT_SOURCE23_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE23_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE23_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE23_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE23_reg_SOUT_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// The SPDIFTX source selection follows the same store-then-notify rule. Equal text,
        /// compared by value, raises nothing.
        /// </summary>
        public string SPDIFTX_INPUT_reg_SPDIFTX_SOURCE
        {
            get { return _SPDIFTX_INPUT_reg_SPDIFTX_SOURCE; }
            set
            {
                if (_SPDIFTX_INPUT_reg_SPDIFTX_SOURCE != value)
                {
                    _SPDIFTX_INPUT_reg_SPDIFTX_SOURCE = value;
                    NotifyPropertyChanged("SPDIFTX_INPUT_reg_SPDIFTX_SOURCE");
                }
            }
        }
        /// <summary>
        /// Holds the choices paired with the SPDIFTX source. Its reference equality check differs
        /// from the value check its string partner uses.
        /// </summary>
        public System.Collections.Generic.List<string> SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List
        {
            get { return _SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List; }
            set
            {
                if (_SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List != value)
                {
                    _SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List = value;
                    NotifyPropertyChanged("SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Begins the SERIAL_BYTE_0_0 settings: clock sources, clock mode and polarities, word
        /// length, data format and TDM mode. Each is stored in its own field.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_SRC
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_0_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// A list for the LRCLK source choices. Setting it does not reset or revalidate
        /// SERIAL_BYTE_0_0_reg_LRCLK_SRC.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_0_0_reg_LRCLK_SRC_List
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_0_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// Holds the BCLK source selection for SERIAL_BYTE_0_0. It is independent of the LRCLK
        /// source, and nothing keeps the two consistent.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_BCLK_SRC
        {
            get { return _SERIAL_BYTE_0_0_reg_BCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_0_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Notification happens only when a different List reference arrives.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_0_0_reg_BCLK_SRC_List
        {
            get { return _SERIAL_BYTE_0_0_reg_BCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_0_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// A bool flag whose display text lives in SERIAL_BYTE_0_0_reg_LRCLK_MODE_String and is
        /// derived here rather than stored alongside it.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_LRCLK_MODE
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_MODE; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_0_0_reg_LRCLK_MODE = value;
                    // This fires before the text is recomputed, so a handler reacting to the bool
                    // that reads the _String property still sees the previous text.
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_MODE");
                    // Trace from false to true: the field becomes true, the bool event fires, then
                    // the text setter receives "I2S-standard-like". If the old text was "Custom
                    // TDM", a second event fires for the _String property.
                    SERIAL_BYTE_0_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_0_0_reg_LRCLK_MODE ? "I2S-standard-like" : "Custom TDM";
                }
            }
        }
        /// <summary>
        /// The setter is public. Writing text here directly does not change the bool, and the next
        /// real bool change overwrites it.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_MODE_String
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_MODE_String; }
            set
            {
                // Because this compares text, a bool change that maps to the text already stored
                // produces only the bool's event and no text event.
                if (_SERIAL_BYTE_0_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_0_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_MODE_String");
                }
            }
        }
        /// <summary>
        /// The LRCLK polarity flag. Setting it to its current value does nothing at all, including
        /// leaving the text untouched.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_LRCLK_POL
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_0_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_POL");
                    // The ternary picks one of two fixed sentences, so after any real change this
                    // property holds exactly one of them. Editing either literal changes what
                    // listeners receive.
                    SERIAL_BYTE_0_0_reg_LRCLK_POL_String = _SERIAL_BYTE_0_0_reg_LRCLK_POL ? "Left channel active at the end of BCLK" : "Right channel active at the end of BCLK";
                }
            }
        }
        /// <summary>
        /// Read-only in practice for bound views. Its value only tracks
        /// SERIAL_BYTE_0_0_reg_LRCLK_POL after that bool has actually changed once.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_POL_String
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_0_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// The BCLK polarity flag for SERIAL_BYTE_0_0. Like the other bools, it raises its own
        /// event first and then updates its text.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_BCLK_POL
        {
            get { return _SERIAL_BYTE_0_0_reg_BCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_0_0_reg_BCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_POL");
                    // True selects the falling-edge sentence. The text is recomputed only inside
                    // this changed branch, never on a repeat assignment.
                    SERIAL_BYTE_0_0_reg_BCLK_POL_String = _SERIAL_BYTE_0_0_reg_BCLK_POL ? "Data sampled on the falling edge of BCLK signal" : "Right channel active at the end of BCLK";
                }
            }
        }
        /// <summary>
        /// A separate notification target from the bool, so a view bound to both receives two
        /// PropertyChanged events for one bool change.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_0_0_reg_BCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_0_0_reg_BCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// Word length is kept as a string choice, not a number. Comparisons are by text, so "24"
        /// and "24 " differ and both notify.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_WORD_LEN
        {
            get { return _SERIAL_BYTE_0_0_reg_WORD_LEN; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_0_0_reg_WORD_LEN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Holds the word length choices. Replacing it does not change
        /// SERIAL_BYTE_0_0_reg_WORD_LEN.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_0_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_0_0_reg_WORD_LEN_List; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_0_0_reg_WORD_LEN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_WORD_LEN_List");
                }
            }
        }
        /// <summary>
        /// The data format selection for SERIAL_BYTE_0_0. It follows the same store-then-notify
        /// order as the other string settings.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_0_0_reg_DATA_FMT; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_0_0_reg_DATA_FMT = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// List identity decides notification here. An in-place edit stays silent.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_0_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_0_0_reg_DATA_FMT_List; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_0_0_reg_DATA_FMT_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_DATA_FMT_List");
                }
            }
        }
        /// <summary>
        /// The TDM mode selection is stored verbatim. It has no link to the LRCLK_MODE bool, even
        /// though both concern the same serial byte.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_0_0_reg_TDM_MODE; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_0_0_reg_TDM_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// The choice list for TDM mode. Assigning null is accepted and notifies if a list was
        /// present.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_0_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_0_0_reg_TDM_MODE_List; }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_0_0_reg_TDM_MODE_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_TDM_MODE_List");
                }
            }
        }
        /// <summary>
        /// Starts the SERIAL_BYTE_0_1 settings: the tristate flag, clock domain and FS. These are
        /// held separately from SERIAL_BYTE_0_0.
        /// </summary>
        public bool SERIAL_BYTE_0_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_0_1_reg_TRISTATE; }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_0_1_reg_TRISTATE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_TRISTATE");
                    // Maps true to "Enabled" and false to "Disable". The text setter then decides
                    // whether a second event is needed.
                    SERIAL_BYTE_0_1_reg_TRISTATE_String = _SERIAL_BYTE_0_1_reg_TRISTATE ? "Enabled" : "Disable";
                }
            }
        }
        /// <summary>
        /// Writable directly, but such a write leaves SERIAL_BYTE_0_1_reg_TRISTATE unchanged, so
        /// text and flag can disagree until the flag next changes.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_0_1_reg_TRISTATE_String; }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_0_1_reg_TRISTATE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_TRISTATE_String");
                }
            }
        }
        /// <summary>
        /// The clock domain selection for SERIAL_BYTE_0_1. Any string, including null, is stored
        /// without a lookup in its list.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_0_1_reg_CLK_DOMAIN; }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_0_1_reg_CLK_DOMAIN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Holds the clock domain choices. Swapping the instance notifies, while mutating it does
        /// not.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List
        {
            get { return _SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List");
                }
            }
        }
        /// <summary>
        /// FS is kept as text. The setter does no numeric conversion, so formatting differences
        /// count as distinct values.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_FS
        {
            get { return _SERIAL_BYTE_0_1_reg_FS; }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_FS != value)
                {
                    _SERIAL_BYTE_0_1_reg_FS = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// The FS choice list is replaced as a whole. The current FS string is left as it is.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_0_1_reg_FS_List
        {
            get { return _SERIAL_BYTE_0_1_reg_FS_List; }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_0_1_reg_FS_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_FS_List");
                }
            }
        }
        /// <summary>
        /// SERIAL_BYTE_1_0 mirrors SERIAL_BYTE_0_0 field for field with its own backing fields.
        /// Changing one serial byte never raises events for another.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_LRCLK_SRC
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// A new list reference is required for a notification. Equal contents in a new instance
        /// still count as a change.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_1_0_reg_LRCLK_SRC_List
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// The BCLK source for SERIAL_BYTE_1_0 is stored without checking it against
        /// SERIAL_BYTE_1_0_reg_BCLK_SRC_List.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_BCLK_SRC
        {
            get { return _SERIAL_BYTE_1_0_reg_BCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_1_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Notifies under the name "SERIAL_BYTE_1_0_reg_BCLK_SRC_List", which must stay in step
        /// with the property name.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_1_0_reg_BCLK_SRC_List
        {
            get { return _SERIAL_BYTE_1_0_reg_BCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// Same two-step update as the SERIAL_BYTE_0_0 mode flag, but it writes
        /// SERIAL_BYTE_1_0_reg_LRCLK_MODE_String only.
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_LRCLK_MODE
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_MODE; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_MODE");
                    // Trace from true to false: the field becomes false, the bool event fires, and
                    // the text becomes "Custom TDM", with a text event only if it differed.
                    SERIAL_BYTE_1_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_1_0_reg_LRCLK_MODE ? "I2S-standard-like" : "Custom TDM";
                }
            }
        }
        /// <summary>
        /// Changes only through its setter. The bool drives it, but it is never read back into the
        /// bool.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_LRCLK_MODE_String
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_MODE_String; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_MODE_String");
                }
            }
        }
        /// <summary>
        /// The polarity flag for SERIAL_BYTE_1_0. A repeated assignment of the same bool skips both
        /// the event and the text update.
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_LRCLK_POL
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_POL");
                    // Picks between the same two sentences used for SERIAL_BYTE_0_0, so equal text
                    // across bytes does not mean the properties are linked.
                    SERIAL_BYTE_1_0_reg_LRCLK_POL_String = _SERIAL_BYTE_1_0_reg_LRCLK_POL ? "Left channel active at the end of BCLK" : "Right channel active at the end of BCLK";
                }
            }
        }
        public string SERIAL_BYTE_1_0_reg_LRCLK_POL_String
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// The BCLK polarity flag for SERIAL_BYTE_1_0. The stored bool is the source of truth, and
        /// its text follows it.
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_BCLK_POL
        {
            get { return _SERIAL_BYTE_1_0_reg_BCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_1_0_reg_BCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_POL");
                    // The text is assigned through the property rather than the field, so the text
                    // change raises its own event.
                    SERIAL_BYTE_1_0_reg_BCLK_POL_String = _SERIAL_BYTE_1_0_reg_BCLK_POL ? "Data sampled on the falling edge of BCLK signal" : "Right channel active at the end of BCLK";
                }
            }
        }
        public string SERIAL_BYTE_1_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_1_0_reg_BCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_1_0_reg_BCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// The word length text for SERIAL_BYTE_1_0 is compared by value, so re-sending the current
        /// selection is a no-op.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_WORD_LEN
        {
            get { return _SERIAL_BYTE_1_0_reg_WORD_LEN; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_1_0_reg_WORD_LEN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_WORD_LEN");
                }
            }
        }
        public System.Collections.Generic.List<string> SERIAL_BYTE_1_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_1_0_reg_WORD_LEN_List; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_WORD_LEN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_WORD_LEN_List");
                }
            }
        }
        /// <summary>
        /// The data format selection for SERIAL_BYTE_1_0 is stored without any dependency on the
        /// word length.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_1_0_reg_DATA_FMT; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_1_0_reg_DATA_FMT = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_DATA_FMT");
                }
            }
        }
        public System.Collections.Generic.List<string> SERIAL_BYTE_1_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_1_0_reg_DATA_FMT_List; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_DATA_FMT_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_DATA_FMT_List");
                }
            }
        }
        /// <summary>
        /// Holds the TDM mode text for SERIAL_BYTE_1_0. The event fires after the field is updated,
        /// so handlers see the new value.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_1_0_reg_TDM_MODE; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_1_0_reg_TDM_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_TDM_MODE");
                }
            }
        }
        public System.Collections.Generic.List<string> SERIAL_BYTE_1_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_1_0_reg_TDM_MODE_List; }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_TDM_MODE_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_TDM_MODE_List");
                }
            }
        }
        /// <summary>
        /// The tristate flag for SERIAL_BYTE_1_1. It has its own text property, separate from the
        /// one for SERIAL_BYTE_0_1.
        /// </summary>
        public bool SERIAL_BYTE_1_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_1_1_reg_TRISTATE; }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_1_1_reg_TRISTATE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_TRISTATE");
                    // A false-to-true change stores "Enabled" through the text setter. If the text
                    // already read "Enabled" because of a direct write, only the bool event fires.
                    SERIAL_BYTE_1_1_reg_TRISTATE_String = _SERIAL_BYTE_1_1_reg_TRISTATE ? "Enabled" : "Disable";
                }
            }
        }
        public string SERIAL_BYTE_1_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_1_1_reg_TRISTATE_String; }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_1_1_reg_TRISTATE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_TRISTATE_String");
                }
            }
        }
        /// <summary>
        /// The clock domain for SERIAL_BYTE_1_1. Null is a valid stored value, and moving to or
        /// from null notifies.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_1_1_reg_CLK_DOMAIN; }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_1_1_reg_CLK_DOMAIN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_CLK_DOMAIN");
                }
            }
        }
        public System.Collections.Generic.List<string> SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List
        {
            get { return _SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List");
                }
            }
        }
        /// <summary>
        /// The FS text for SERIAL_BYTE_1_1 is kept independently of SERIAL_BYTE_0_1_reg_FS, and no
        /// cross-check exists.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_FS
        {
            get { return _SERIAL_BYTE_1_1_reg_FS; }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_FS != value)
                {
                    _SERIAL_BYTE_1_1_reg_FS = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_FS");
                }
            }
        }
        public System.Collections.Generic.List<string> SERIAL_BYTE_1_1_reg_FS_List
        {
            get { return _SERIAL_BYTE_1_1_reg_FS_List; }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_1_1_reg_FS_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_FS_List");
                }
            }
        }
        /// <summary>
        /// SERIAL_BYTE_2_0 begins a third copy of the per-byte pattern. It covers the clock
        /// sources, mode and polarities.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_LRCLK_SRC
        {
            get { return _SERIAL_BYTE_2_0_reg_LRCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_SRC");
                }
            }
        }
        public System.Collections.Generic.List<string> SERIAL_BYTE_2_0_reg_LRCLK_SRC_List
        {
            get { return _SERIAL_BYTE_2_0_reg_LRCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// The BCLK source for SERIAL_BYTE_2_0. Its event name literal must match the property
        /// name, or listeners miss the change.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_BCLK_SRC
        {
            get { return _SERIAL_BYTE_2_0_reg_BCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// An in-place change to this list goes unnoticed by listeners. Assign a new instance
        /// instead.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_2_0_reg_BCLK_SRC_List
        {
            get { return _SERIAL_BYTE_2_0_reg_BCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_BCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// Raises the bool event first and then sets the mode text, so the text follows only after
        /// a real change.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_LRCLK_MODE
        {
            get { return _SERIAL_BYTE_2_0_reg_LRCLK_MODE; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_MODE");
                    // Writes through SERIAL_BYTE_2_0_reg_LRCLK_MODE_String, so its equality check
                    // decides whether the text event fires.
                    SERIAL_BYTE_2_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_2_0_reg_LRCLK_MODE ? "I2S-standard-like" : "Custom TDM";
                }
            }
        }
        public string SERIAL_BYTE_2_0_reg_LRCLK_MODE_String
        {
            get { return _SERIAL_BYTE_2_0_reg_LRCLK_MODE_String; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_MODE_String");
                }
            }
        }
        /// <summary>
        /// The polarity flag for SERIAL_BYTE_2_0. An unchanged value leaves both the field and the
        /// text alone.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_LRCLK_POL
        {
            get { return _SERIAL_BYTE_2_0_reg_LRCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_POL");
                    // The text changes only in this branch. A direct write to the _String property
                    // persists until the next real flag change.
                    SERIAL_BYTE_2_0_reg_LRCLK_POL_String = _SERIAL_BYTE_2_0_reg_LRCLK_POL ? "Left channel active at the end of BCLK" : "Right channel active at the end of BCLK";
                }
            }
        }
        public string SERIAL_BYTE_2_0_reg_LRCLK_POL_String
        {
            get { return _SERIAL_BYTE_2_0_reg_LRCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// The last bool in this block. Its setter raises up to two events, in the same fixed order
        /// as the other polarity flags.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_BCLK_POL
        {
            get { return _SERIAL_BYTE_2_0_reg_BCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_BCLK_POL");
                    // Both outcomes are fixed literals. The text setter compares them by content
                    // against what is stored.
                    SERIAL_BYTE_2_0_reg_BCLK_POL_String = _SERIAL_BYTE_2_0_reg_BCLK_POL ? "Data sampled on the falling edge of BCLK signal" : "Right channel active at the end of BCLK";
                }
            }
        }
        /// <summary>
        /// Can also be written directly. Doing so changes only the text and raises only this
        /// property's event.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_2_0_reg_BCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_BCLK_POL_String");
                }
            }
        }
    }
}
