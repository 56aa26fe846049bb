/*
 * Holds the editable state of a group of serial-port register fields as bindable properties on a
 * partial view model. The fields are grouped by byte index 0 to 3, each with a sub-index 0 or 1.
 * Each multi-choice field is a string selection paired with a List<string> of options, and each
 * single-bit field is a bool paired with a _String display text. Every setter compares the new
 * value with its backing field and, only when they differ, stores it and calls
 * NotifyPropertyChanged, so assigning the same value again is silent. A bool setter then assigns
 * its _String property through that same path, so one flag change can raise two notifications: the
 * flag first, then its text.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals.Common;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        #region Add_Edit_Remove

        /// <summary>
        /// Options for the byte 0 data-format choice. For a List&lt;string&gt;, != compares
        /// references, not contents. Adding or removing items in the list already held raises no
        /// notification, while assigning a new list with identical items does. Callers that change
        /// the options should therefore assign a fresh list. Assigning null when null is already
        /// held stays silent.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_DATA_FMT_List
        {
            get
            {
                return _SERIAL_BYTE_0_0_reg_DATA_FMT_List;
            }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_DATA_FMT_List != value)
                {
                    // The field is stored before NotifyPropertyChanged runs, so a PropertyChanged
                    // listener that reads the property back sees the new list.
                    _SERIAL_BYTE_0_0_reg_DATA_FMT_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected text of the byte 0 TDM mode field. For strings, != compares by value, so an
        /// equal string built elsewhere causes no notification. Null and the empty string count as
        /// different, so switching between them does notify.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_TDM_MODE
        {
            get
            {
                return _SERIAL_BYTE_0_0_reg_TDM_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_0_0_reg_TDM_MODE = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Candidate texts for SERIAL_BYTE_0_0_reg_TDM_MODE. This setter never checks whether the
        /// current selection appears in the new list, so replacing the list leaves the selection
        /// exactly as it was.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_TDM_MODE_List
        {
            get
            {
                return _SERIAL_BYTE_0_0_reg_TDM_MODE_List;
            }
            set
            {
                if (_SERIAL_BYTE_0_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_0_0_reg_TDM_MODE_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Single-bit tristate flag for byte 0 sub-index 1, shown through
        /// SERIAL_BYTE_0_1_reg_TRISTATE_String. For example, changing false to true stores true and
        /// notifies for this property. It then sets the text to "(1) Disabled (Output is Hi-Z)",
        /// which notifies a second time if that text differs from the one held.
        /// </summary>
        public bool SERIAL_BYTE_0_1_reg_TRISTATE
        {
            get
            {
                return _SERIAL_BYTE_0_1_reg_TRISTATE;
            }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_0_1_reg_TRISTATE = value;
                    // The flag's notification is raised before the text is rewritten, so a
                    // listener reacting to the flag still sees the previous text at that moment.
                    NotifyPropertyChanged();
                    // The text is assigned through the property rather than the field so that its
                    // own compare-and-notify runs. Because this sits inside the change branch,
                    // assigning the flag its current value never refreshes the text.
                    SERIAL_BYTE_0_1_reg_TRISTATE_String = _SERIAL_BYTE_0_1_reg_TRISTATE ? "(1) Disabled (Output is Hi-Z)" : "(0) Enabled (Output is Driven)";
                }
            }
        }

        /// <summary>
        /// Display text for the tristate flag. The public setter changes only the text, never the
        /// flag, and the next real change of the flag overwrites whatever was written here.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_TRISTATE_String
        {
            get
            {
                return _SERIAL_BYTE_0_1_reg_TRISTATE_String;
            }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_0_1_reg_TRISTATE_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected clock-domain text for byte 0 sub-index 1. Like every selection here, it is
        /// stored as given, with no check against SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List and no null
        /// guard.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_CLK_DOMAIN
        {
            get
            {
                return _SERIAL_BYTE_0_1_reg_CLK_DOMAIN;
            }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_0_1_reg_CLK_DOMAIN = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Option list for the clock-domain choice. It is compared by reference, so only assigning
        /// a different list instance raises a notification.
        /// </summary>
        public List<string> SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return _SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected FS text for byte 0 sub-index 1. A string value comparison decides whether
        /// listeners are told, so a case-only difference such as "a" versus "A" does notify.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_FS
        {
            get
            {
                return _SERIAL_BYTE_0_1_reg_FS;
            }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_FS != value)
                {
                    _SERIAL_BYTE_0_1_reg_FS = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// FS options; mutating the held list in place is invisible to listeners because only a new
        /// reference passes the != test.
        /// </summary>
        public List<string> SERIAL_BYTE_0_1_reg_FS_List
        {
            get
            {
                return _SERIAL_BYTE_0_1_reg_FS_List;
            }
            set
            {
                if (_SERIAL_BYTE_0_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_0_1_reg_FS_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected LRCLK source text for byte 1 sub-index 0. Nothing ties it to the byte 0 values,
        /// so each byte keeps its own independent state.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_LRCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_LRCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Option list for the byte 1 LRCLK source; replacing it does not clear or validate
        /// SERIAL_BYTE_1_0_reg_LRCLK_SRC.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_LRCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_LRCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected BCLK source text for byte 1. Assigning the value already held, for example the
        /// same string again, neither stores nor notifies.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_BCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_BCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_1_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// BCLK source options for byte 1, subject to the same reference-only change test as the
        /// other lists.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_BCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_BCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Flag whose text reads "50%" when true and "Pulse" when false. For example, setting it
        /// from false to true raises a notification for this flag, then stores "50%" in
        /// SERIAL_BYTE_1_0_reg_LRCLK_MODE_String and raises a second one.
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_LRCLK_MODE
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_LRCLK_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_MODE = value;
                    NotifyPropertyChanged();
                    // The mapping is derived only on a change, so the text held before the first
                    // change is whatever the backing field started with.
                    SERIAL_BYTE_1_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_1_0_reg_LRCLK_MODE ? "50%" : "Pulse";
                }
            }
        }

        /// <summary>
        /// Display text for the LRCLK mode flag. Writing it directly does not alter
        /// SERIAL_BYTE_1_0_reg_LRCLK_MODE.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_LRCLK_MODE_String
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_LRCLK_MODE_String;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Polarity flag shown as "Invert" when true and "Normal" when false. Toggling true, false,
        /// true yields text "Invert", "Normal", "Invert", with two notifications per toggle.
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_LRCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_LRCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged();
                    // The text is assigned through the property after the flag's own notification,
                    // which keeps that order: flag first, then text.
                    SERIAL_BYTE_1_0_reg_LRCLK_POL_String = _SERIAL_BYTE_1_0_reg_LRCLK_POL ? "Invert" : "Normal";
                }
            }
        }

        /// <summary>
        /// Text form of the LRCLK polarity flag; its setter is public and independent of the flag.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_LRCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_LRCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_1_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// BCLK polarity flag for byte 1. When true, its text is "Data and frame-sync change " with
        /// a trailing space; when false, it is "Normal".
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_BCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_BCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_1_0_reg_BCLK_POL = value;
                    NotifyPropertyChanged();
                    // The strings are stored exactly as written, so any code that compares against
                    // the true-case text must include its trailing space to match.
                    SERIAL_BYTE_1_0_reg_BCLK_POL_String = _SERIAL_BYTE_1_0_reg_BCLK_POL ? "Data and frame-sync change " : "Normal";
                }
            }
        }

        /// <summary>
        /// Holds the BCLK polarity text. Assigning a different string here does not change
        /// SERIAL_BYTE_1_0_reg_BCLK_POL.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_BCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_BCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_1_0_reg_BCLK_POL_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected word-length text for byte 1. It is stored as a string, not a number, so no
        /// range is enforced by this setter.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_WORD_LEN
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_WORD_LEN;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_1_0_reg_WORD_LEN = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Word-length options for byte 1; the setter accepts null or an empty list without
        /// complaint.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_WORD_LEN_List
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_WORD_LEN_List;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_WORD_LEN_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected data-format text for byte 1, compared and stored by string value.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_DATA_FMT
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_DATA_FMT;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_1_0_reg_DATA_FMT = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Data-format options for byte 1. A new instance is needed for a change to be reported.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_DATA_FMT_List
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_DATA_FMT_List;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_DATA_FMT_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected TDM mode text for byte 1. Setting it to the same text it already holds is a
        /// no-op.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_TDM_MODE
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_TDM_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_1_0_reg_TDM_MODE = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// TDM mode options for byte 1; replacing them leaves SERIAL_BYTE_1_0_reg_TDM_MODE
        /// untouched even if it is no longer listed.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_TDM_MODE_List
        {
            get
            {
                return _SERIAL_BYTE_1_0_reg_TDM_MODE_List;
            }
            set
            {
                if (_SERIAL_BYTE_1_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_1_0_reg_TDM_MODE_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Tristate flag for byte 1 sub-index 1. True maps to "(1) Disabled (Output is Hi-Z)" and
        /// false to "(0) Enabled (Output is Driven)", assigned through
        /// SERIAL_BYTE_1_1_reg_TRISTATE_String.
        /// </summary>
        public bool SERIAL_BYTE_1_1_reg_TRISTATE
        {
            get
            {
                return _SERIAL_BYTE_1_1_reg_TRISTATE;
            }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_1_1_reg_TRISTATE = value;
                    NotifyPropertyChanged();
                    // If the text already equals the mapped wording, its own setter skips the
                    // notification, so a flag change may yield only one notification.
                    SERIAL_BYTE_1_1_reg_TRISTATE_String = _SERIAL_BYTE_1_1_reg_TRISTATE ? "(1) Disabled (Output is Hi-Z)" : "(0) Enabled (Output is Driven)";
                }
            }
        }

        /// <summary>
        /// Tristate display text for byte 1; it is kept in step with the flag only by the flag's
        /// setter.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_TRISTATE_String
        {
            get
            {
                return _SERIAL_BYTE_1_1_reg_TRISTATE_String;
            }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_1_1_reg_TRISTATE_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected clock-domain text for byte 1 sub-index 1, stored without validation.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_CLK_DOMAIN
        {
            get
            {
                return _SERIAL_BYTE_1_1_reg_CLK_DOMAIN;
            }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_1_1_reg_CLK_DOMAIN = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clock-domain options for byte 1, compared by reference.
        /// </summary>
        public List<string> SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return _SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected FS text for byte 1 sub-index 1.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_FS
        {
            get
            {
                return _SERIAL_BYTE_1_1_reg_FS;
            }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_FS != value)
                {
                    _SERIAL_BYTE_1_1_reg_FS = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// FS options for byte 1; changing items inside the held list raises nothing.
        /// </summary>
        public List<string> SERIAL_BYTE_1_1_reg_FS_List
        {
            get
            {
                return _SERIAL_BYTE_1_1_reg_FS_List;
            }
            set
            {
                if (_SERIAL_BYTE_1_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_1_1_reg_FS_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected LRCLK source text for byte 2 sub-index 0, independent of the other bytes.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_LRCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_LRCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// LRCLK source options for byte 2.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_LRCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_LRCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected BCLK source text for byte 2; equal strings do not notify.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_BCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_BCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// BCLK source options for byte 2, with a reference-only change test.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_BCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_BCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// LRCLK mode flag for byte 2, mapped to "50%" when true and "Pulse" when false. For
        /// example, true to false stores false, notifies, then sets "Pulse".
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_LRCLK_MODE
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_LRCLK_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_MODE = value;
                    NotifyPropertyChanged();
                    // Assigning through the property keeps the text's own change notification; a
                    // repeated value for the flag skips this line entirely.
                    SERIAL_BYTE_2_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_2_0_reg_LRCLK_MODE ? "50%" : "Pulse";
                }
            }
        }

        /// <summary>
        /// Display text for the byte 2 LRCLK mode, writable on its own without changing the flag.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_LRCLK_MODE_String
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_LRCLK_MODE_String;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// LRCLK polarity flag for byte 2, mapped to "Invert" or "Normal".
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_LRCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_LRCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged();
                    // The mapping runs after the flag's notification, so listeners see the flag
                    // change before the text change.
                    SERIAL_BYTE_2_0_reg_LRCLK_POL_String = _SERIAL_BYTE_2_0_reg_LRCLK_POL ? "Invert" : "Normal";
                }
            }
        }

        /// <summary>
        /// Byte 2 LRCLK polarity text.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_LRCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_LRCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_2_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// BCLK polarity flag for byte 2, with the same two texts as byte 1, including the trailing
        /// space on the true text.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_BCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_BCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_POL = value;
                    NotifyPropertyChanged();
                    // The text is assigned only when the flag really changed, never on a
                    // same-value assignment.
                    SERIAL_BYTE_2_0_reg_BCLK_POL_String = _SERIAL_BYTE_2_0_reg_BCLK_POL ? "Data and frame-sync change " : "Normal";
                }
            }
        }

        /// <summary>
        /// Byte 2 BCLK polarity text; it is overwritten on the next real flag change.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_BCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_BCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_POL_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected word-length text for byte 2, held as free text.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_WORD_LEN
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_WORD_LEN;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_2_0_reg_WORD_LEN = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Word-length options for byte 2.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_WORD_LEN_List
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_WORD_LEN_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_2_0_reg_WORD_LEN_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected data-format text for byte 2.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_DATA_FMT
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_DATA_FMT;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_2_0_reg_DATA_FMT = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Data-format options for byte 2; listeners hear of a change only when a different list
        /// instance is assigned.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_DATA_FMT_List
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_DATA_FMT_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_2_0_reg_DATA_FMT_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected TDM mode text for byte 2.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_TDM_MODE
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_TDM_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_2_0_reg_TDM_MODE = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// TDM mode options for byte 2; the selection is not checked against them.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_TDM_MODE_List
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_TDM_MODE_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_2_0_reg_TDM_MODE_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Tristate flag for byte 2 sub-index 1. Setting true stores it, notifies, then sets the
        /// Hi-Z text with its own notification.
        /// </summary>
        public bool SERIAL_BYTE_2_1_reg_TRISTATE
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_TRISTATE;
            }
            set
            {
                if (_SERIAL_BYTE_2_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_2_1_reg_TRISTATE = value;
                    NotifyPropertyChanged();
                    // Same true and false texts as the byte 0 and byte 1 tristate flags, so all
                    // three show identical wording for identical flag values.
                    SERIAL_BYTE_2_1_reg_TRISTATE_String = _SERIAL_BYTE_2_1_reg_TRISTATE ? "(1) Disabled (Output is Hi-Z)" : "(0) Enabled (Output is Driven)";
                }
            }
        }

        /// <summary>
        /// Byte 2 tristate display text.
        /// </summary>
        public string SERIAL_BYTE_2_1_reg_TRISTATE_String
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_TRISTATE_String;
            }
            set
            {
                if (_SERIAL_BYTE_2_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_2_1_reg_TRISTATE_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected clock-domain text for byte 2 sub-index 1.
        /// </summary>
        public string SERIAL_BYTE_2_1_reg_CLK_DOMAIN
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_CLK_DOMAIN;
            }
            set
            {
                if (_SERIAL_BYTE_2_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_2_1_reg_CLK_DOMAIN = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Clock-domain options for byte 2.
        /// </summary>
        public List<string> SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected FS text for byte 2 sub-index 1.
        /// </summary>
        public string SERIAL_BYTE_2_1_reg_FS
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_FS;
            }
            set
            {
                if (_SERIAL_BYTE_2_1_reg_FS != value)
                {
                    _SERIAL_BYTE_2_1_reg_FS = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// FS options for byte 2, compared by reference.
        /// </summary>
        public List<string> SERIAL_BYTE_2_1_reg_FS_List
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_FS_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_2_1_reg_FS_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected LRCLK source text for byte 3 sub-index 0.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_LRCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_LRCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_3_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// LRCLK source options for byte 3.
        /// </summary>
        public List<string> SERIAL_BYTE_3_0_reg_LRCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_LRCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_3_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected BCLK source text for byte 3.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_BCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_BCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_3_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// BCLK source options for byte 3.
        /// </summary>
        public List<string> SERIAL_BYTE_3_0_reg_BCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_BCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_3_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// LRCLK mode flag for byte 3. True gives "50%" and false gives "Pulse", written through
        /// SERIAL_BYTE_3_0_reg_LRCLK_MODE_String.
        /// </summary>
        public bool SERIAL_BYTE_3_0_reg_LRCLK_MODE
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_LRCLK_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_3_0_reg_LRCLK_MODE = value;
                    NotifyPropertyChanged();
                    // Only a real change reaches this line, so the text follows the flag from its
                    // first change onward.
                    SERIAL_BYTE_3_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_3_0_reg_LRCLK_MODE ? "50%" : "Pulse";
                }
            }
        }

        /// <summary>
        /// Byte 3 LRCLK mode text, settable independently of the flag.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_LRCLK_MODE_String
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_LRCLK_MODE_String;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_3_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// LRCLK polarity flag for byte 3, with "Invert" for true and "Normal" for false.
        /// </summary>
        public bool SERIAL_BYTE_3_0_reg_LRCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_LRCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_3_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged();
                    // This runs after the flag's own notification, keeping the flag-then-text
                    // order.
                    SERIAL_BYTE_3_0_reg_LRCLK_POL_String = _SERIAL_BYTE_3_0_reg_LRCLK_POL ? "Invert" : "Normal";
                }
            }
        }

        /// <summary>
        /// Byte 3 LRCLK polarity text.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_LRCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_LRCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_3_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// BCLK polarity flag for byte 3; its true text carries the same trailing space as the
        /// other bytes' BCLK polarity texts.
        /// </summary>
        public bool SERIAL_BYTE_3_0_reg_BCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_BCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_3_0_reg_BCLK_POL = value;
                    NotifyPropertyChanged();
                    // The text is derived here and nowhere else in this code, so direct writes to
                    // the text last only until the flag next changes.
                    SERIAL_BYTE_3_0_reg_BCLK_POL_String = _SERIAL_BYTE_3_0_reg_BCLK_POL ? "Data and frame-sync change " : "Normal";
                }
            }
        }

        /// <summary>
        /// Byte 3 BCLK polarity text.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_BCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_BCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_3_0_reg_BCLK_POL_String = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Selected word-length text for byte 3, stored as given with no range or list check.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_WORD_LEN
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_WORD_LEN;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_3_0_reg_WORD_LEN = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Word-length options for byte 3. As with every list here, replacing it requires a new
        /// instance for listeners to be told.
        /// </summary>
        public List<string> SERIAL_BYTE_3_0_reg_WORD_LEN_List
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_WORD_LEN_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_3_0_reg_WORD_LEN_List = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion Add_Edit_Remove

    }
}
