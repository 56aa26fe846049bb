#pragma warning disable 1591, 0618, 0114, 0108, 0067
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel: global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// On/off field whose changes drive SERIAL_BYTE_2_0_reg_BCLK_POL_String, so readers of the
        /// text form never need to convert the bool themselves.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_BCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_BCLK_POL;
            }
            set
            {
                // The guard skips storing and notifying when the value is unchanged. Assigning
                // true to a field already true raises no event and leaves the _String partner
                // untouched.
                if (_SERIAL_BYTE_2_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_POL = value;
                    // The field is stored before this call, so any handler that reads the property
                    // during the notification already sees the new value.
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149272));
                    // The partner string is assigned through its property setter, not its field,
                    // so it raises its own notification. For example, a flip from false to true
                    // stores true, notifies with key 149272, and then sets the string to the text
                    // for key 146590. The string is refreshed only on a real flip, so until the
                    // first flip it keeps whatever value it held before.
                    SERIAL_BYTE_2_0_reg_BCLK_POL_String = _SERIAL_BYTE_2_0_reg_BCLK_POL ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146590) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29686);
                }
            }
        }
        /// <summary>
        /// Text form of the BCLK_POL bool. The setter is public, so the text can be set directly,
        /// but doing so never changes the bool, and the next bool flip overwrites it.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_BCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_BCLK_POL_String;
            }
            set
            {
                // For strings, != compares contents, not references, so assigning equal text from
                // another source raises no notification. Null against null also counts as equal.
                if (_SERIAL_BYTE_2_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_2_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149332));
                }
            }
        }
        /// <summary>
        /// Current selection for the word-length field, held as text. Any string, including null or
        /// text absent from the matching _List, is accepted as given.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_WORD_LEN
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_WORD_LEN;
            }
            set
            {
                // Because string equality compares contents, rebinding the same choice text from a
                // control does not cause a repeated notification.
                if (_SERIAL_BYTE_2_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_2_0_reg_WORD_LEN = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149406));
                }
            }
        }
        /// <summary>
        /// Choices offered for the word-length selection. Replacing this list does not reset or
        /// re-check SERIAL_BYTE_2_0_reg_WORD_LEN.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_2_0_reg_WORD_LEN_List
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_WORD_LEN_List;
            }
            set
            {
                // List<string> has no overloaded equality operator, so this compares references.
                // Assigning a new list with identical entries still notifies, while adding or
                // removing items in the existing list raises nothing from this property.
                if (_SERIAL_BYTE_2_0_reg_WORD_LEN_List!= value)
                {
                    _SERIAL_BYTE_2_0_reg_WORD_LEN_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149466));
                }
            }
        }
        /// <summary>
        /// Current data-format selection for SERIAL_BYTE_2_0, stored as text and independent of its
        /// choice list below.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149536));
                }
            }
        }
        /// <summary>
        /// Choices for the data-format field. The instance held here is shared with anyone who read
        /// it, so in-place edits are seen by all holders without any event.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_2_0_reg_DATA_FMT_List
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_DATA_FMT_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_DATA_FMT_List!= value)
                {
                    _SERIAL_BYTE_2_0_reg_DATA_FMT_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149596));
                }
            }
        }
        /// <summary>
        /// Current TDM mode selection for SERIAL_BYTE_2_0, handled the same way as the other text
        /// selections: notify only when the text differs.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149666));
                }
            }
        }
        /// <summary>
        /// Choice list for the TDM mode. A reference change triggers the notification even if the
        /// contents match the old list.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_2_0_reg_TDM_MODE_List
        {
            get
            {
                return _SERIAL_BYTE_2_0_reg_TDM_MODE_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_0_reg_TDM_MODE_List!= value)
                {
                    _SERIAL_BYTE_2_0_reg_TDM_MODE_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149726));
                }
            }
        }
        /// <summary>
        /// On/off tristate field of SERIAL_BYTE_2_1. Its text partner uses keys 147092 for true and
        /// 29724 for false, and the same pair of keys is used by the other TRISTATE fields in this
        /// class.
        /// </summary>
        public bool SERIAL_BYTE_2_1_reg_TRISTATE
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_TRISTATE;
            }
            set
            {
                // Equal values stop here, so a repeated assignment produces neither the bool
                // notification nor a text update.
                if (_SERIAL_BYTE_2_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_2_1_reg_TRISTATE = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (12066));
                    // Runs after the bool notification. A true-to-false flip sets the text for key
                    // 29724, and a second notification follows only if that text differs from the
                    // stored one.
                    SERIAL_BYTE_2_1_reg_TRISTATE_String = _SERIAL_BYTE_2_1_reg_TRISTATE ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (147092) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29724);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_2_1 tristate bool. It is only kept in step when the bool is
        /// changed through its setter.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149796));
                }
            }
        }
        /// <summary>
        /// Clock-domain selection for SERIAL_BYTE_2_1, stored as plain text with no link to the
        /// bool fields above.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149870));
                }
            }
        }
        /// <summary>
        /// Choice list for the clock domain. Setting it to null is allowed and notifies if a list
        /// was held before.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                // Reference comparison: only swapping in another instance, or null, counts as a
                // change.
                if (_SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List!= value)
                {
                    _SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (149934));
                }
            }
        }
        /// <summary>
        /// Sample-rate selection for SERIAL_BYTE_2_1, accepted as any string.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150008));
                }
            }
        }
        /// <summary>
        /// Choices for the sample-rate field. Changing the list leaves the current selection as it
        /// was, even if it is no longer among the entries.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_2_1_reg_FS_List
        {
            get
            {
                return _SERIAL_BYTE_2_1_reg_FS_List;
            }
            set
            {
                if (_SERIAL_BYTE_2_1_reg_FS_List!= value)
                {
                    _SERIAL_BYTE_2_1_reg_FS_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150056));
                }
            }
        }
        /// <summary>
        /// LRCLK source selection for SERIAL_BYTE_3_0. This group, and the SERIAL_BYTE_4_0 and
        /// SERIAL_BYTE_5_0 groups, start with source selections before their bool fields.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (12126));
                }
            }
        }
        /// <summary>
        /// Choice list for the LRCLK source, compared by reference like every other _List property
        /// here.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_3_0_reg_LRCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_LRCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_LRCLK_SRC_List!= value)
                {
                    _SERIAL_BYTE_3_0_reg_LRCLK_SRC_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150114));
                }
            }
        }
        /// <summary>
        /// BCLK source selection for SERIAL_BYTE_3_0, held as text.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150186));
                }
            }
        }
        /// <summary>
        /// Choices for the BCLK source. A new instance always notifies, whatever its contents.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_3_0_reg_BCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_BCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_BCLK_SRC_List!= value)
                {
                    _SERIAL_BYTE_3_0_reg_BCLK_SRC_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150246));
                }
            }
        }
        /// <summary>
        /// On/off LRCLK mode field. Its text partner uses keys 146264 for true and 29638 for false,
        /// and every LRCLK_MODE field in this class shares that pair.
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
                    // The store comes before both the notification and the text update, so the
                    // text assignment below reads the new value.
                    _SERIAL_BYTE_3_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150316));
                    // Example: true to false stores false, notifies with key 150316, then assigns
                    // the text for key 29638 to SERIAL_BYTE_3_0_reg_LRCLK_MODE_String.
                    SERIAL_BYTE_3_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_3_0_reg_LRCLK_MODE ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146264) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29638);
                }
            }
        }
        /// <summary>
        /// Text form of the LRCLK mode bool. Setting it alone changes only the text and its own
        /// notification.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150380));
                }
            }
        }
        /// <summary>
        /// On/off LRCLK polarity field. Its false text uses key 29686, the same key the BCLK
        /// polarity fields use for false, while the true keys differ (146418 here, 146590 for
        /// BCLK).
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
                    // Stored first so that the ternary below maps the updated bool, not the
                    // previous one.
                    _SERIAL_BYTE_3_0_reg_LRCLK_POL = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150458));
                    // Only a genuine flip reaches this line, so the text stays whatever it was
                    // until the polarity actually changes once.
                    SERIAL_BYTE_3_0_reg_LRCLK_POL_String = _SERIAL_BYTE_3_0_reg_LRCLK_POL ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146418) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29686);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_3_0 LRCLK polarity. The content comparison in its setter
        /// keeps the second notification from firing when the new text equals the old.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150520));
                }
            }
        }
        /// <summary>
        /// BCLK polarity for SERIAL_BYTE_3_0. It follows the same pattern as
        /// SERIAL_BYTE_2_0_reg_BCLK_POL, including the same text keys 146590 and 29686.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150596));
                    // Assigns through the property so that listeners of the text form are notified
                    // too, after listeners of the bool.
                    SERIAL_BYTE_3_0_reg_BCLK_POL_String = _SERIAL_BYTE_3_0_reg_BCLK_POL ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146590) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29686);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_3_0 BCLK polarity. It is not read back anywhere in this
        /// code to set the bool.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150656));
                }
            }
        }
        /// <summary>
        /// Word-length selection for SERIAL_BYTE_3_0, stored as text and unchecked against its
        /// list.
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
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150730));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_3_0 word length. Mutating the held list in place bypasses
        /// notification.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_3_0_reg_WORD_LEN_List
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_WORD_LEN_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_WORD_LEN_List!= value)
                {
                    _SERIAL_BYTE_3_0_reg_WORD_LEN_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150790));
                }
            }
        }
        /// <summary>
        /// Data-format selection for SERIAL_BYTE_3_0, notified only when its text changes.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_DATA_FMT
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_DATA_FMT;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_3_0_reg_DATA_FMT = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150860));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_3_0 data format, replaced by reference.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_3_0_reg_DATA_FMT_List
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_DATA_FMT_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_DATA_FMT_List!= value)
                {
                    _SERIAL_BYTE_3_0_reg_DATA_FMT_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150920));
                }
            }
        }
        /// <summary>
        /// TDM mode selection for SERIAL_BYTE_3_0.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_TDM_MODE
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_TDM_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_3_0_reg_TDM_MODE = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (150990));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_3_0 TDM mode. Assigning the same instance again is a no-op.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_3_0_reg_TDM_MODE_List
        {
            get
            {
                return _SERIAL_BYTE_3_0_reg_TDM_MODE_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_0_reg_TDM_MODE_List!= value)
                {
                    _SERIAL_BYTE_3_0_reg_TDM_MODE_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151050));
                }
            }
        }
        /// <summary>
        /// Tristate bool for SERIAL_BYTE_3_1, using the shared tristate text keys 147092 and 29724.
        /// </summary>
        public bool SERIAL_BYTE_3_1_reg_TRISTATE
        {
            get
            {
                return _SERIAL_BYTE_3_1_reg_TRISTATE;
            }
            set
            {
                if (_SERIAL_BYTE_3_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_3_1_reg_TRISTATE = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (12188));
                    // Produces the second notification of a flip. If the text for the new state
                    // already matches the stored text, this assignment raises nothing.
                    SERIAL_BYTE_3_1_reg_TRISTATE_String = _SERIAL_BYTE_3_1_reg_TRISTATE ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (147092) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29724);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_3_1 tristate bool, refreshed only by changes made through
        /// the bool setter.
        /// </summary>
        public string SERIAL_BYTE_3_1_reg_TRISTATE_String
        {
            get
            {
                return _SERIAL_BYTE_3_1_reg_TRISTATE_String;
            }
            set
            {
                if (_SERIAL_BYTE_3_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_3_1_reg_TRISTATE_String = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151120));
                }
            }
        }
        /// <summary>
        /// Clock-domain selection for SERIAL_BYTE_3_1.
        /// </summary>
        public string SERIAL_BYTE_3_1_reg_CLK_DOMAIN
        {
            get
            {
                return _SERIAL_BYTE_3_1_reg_CLK_DOMAIN;
            }
            set
            {
                if (_SERIAL_BYTE_3_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_3_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151194));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_3_1 clock domain, compared by reference.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return _SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List!= value)
                {
                    _SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151258));
                }
            }
        }
        /// <summary>
        /// Sample-rate selection for SERIAL_BYTE_3_1. A null assignment over a non-null value
        /// counts as a change and notifies.
        /// </summary>
        public string SERIAL_BYTE_3_1_reg_FS
        {
            get
            {
                return _SERIAL_BYTE_3_1_reg_FS;
            }
            set
            {
                if (_SERIAL_BYTE_3_1_reg_FS != value)
                {
                    _SERIAL_BYTE_3_1_reg_FS = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151332));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_3_1 sample rate.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_3_1_reg_FS_List
        {
            get
            {
                return _SERIAL_BYTE_3_1_reg_FS_List;
            }
            set
            {
                if (_SERIAL_BYTE_3_1_reg_FS_List!= value)
                {
                    _SERIAL_BYTE_3_1_reg_FS_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151380));
                }
            }
        }
        /// <summary>
        /// LRCLK source selection for SERIAL_BYTE_4_0.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_LRCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_LRCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_4_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (12248));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_4_0 LRCLK source. A fresh list with the same items still
        /// triggers a notification.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_LRCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_LRCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_LRCLK_SRC_List!= value)
                {
                    _SERIAL_BYTE_4_0_reg_LRCLK_SRC_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151438));
                }
            }
        }
        /// <summary>
        /// BCLK source selection for SERIAL_BYTE_4_0, stored as given.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_BCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_BCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_4_0_reg_BCLK_SRC = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151510));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_4_0 BCLK source.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_BCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_BCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_BCLK_SRC_List!= value)
                {
                    _SERIAL_BYTE_4_0_reg_BCLK_SRC_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151570));
                }
            }
        }
        /// <summary>
        /// LRCLK mode bool for SERIAL_BYTE_4_0, sharing text keys 146264 and 29638 with the other
        /// LRCLK mode fields.
        /// </summary>
        public bool SERIAL_BYTE_4_0_reg_LRCLK_MODE
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_LRCLK_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_4_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151640));
                    // Runs only after a real flip. For example, false to true notifies with key
                    // 151640, then sets the text for key 146264.
                    SERIAL_BYTE_4_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_4_0_reg_LRCLK_MODE ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146264) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29638);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_4_0 LRCLK mode, independent once set directly.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_LRCLK_MODE_String
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_LRCLK_MODE_String;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_4_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151704));
                }
            }
        }
        /// <summary>
        /// LRCLK polarity bool for SERIAL_BYTE_4_0, with text keys 146418 for true and 29686 for
        /// false.
        /// </summary>
        public bool SERIAL_BYTE_4_0_reg_LRCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_LRCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_4_0_reg_LRCLK_POL = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151782));
                    // The order matters to listeners: the bool notification always comes before
                    // the text notification within one assignment.
                    SERIAL_BYTE_4_0_reg_LRCLK_POL_String = _SERIAL_BYTE_4_0_reg_LRCLK_POL ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146418) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29686);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_4_0 LRCLK polarity.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_LRCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_LRCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_4_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151844));
                }
            }
        }
        /// <summary>
        /// BCLK polarity bool for SERIAL_BYTE_4_0, with text keys 146590 for true and 29686 for
        /// false.
        /// </summary>
        public bool SERIAL_BYTE_4_0_reg_BCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_BCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_4_0_reg_BCLK_POL = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151920));
                    // Keeps the text partner in step with the bool whenever the bool genuinely
                    // changes.
                    SERIAL_BYTE_4_0_reg_BCLK_POL_String = _SERIAL_BYTE_4_0_reg_BCLK_POL ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146590) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29686);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_4_0 BCLK polarity. A direct assignment here leaves the bool
        /// as it was.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_BCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_BCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_4_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (151980));
                }
            }
        }
        /// <summary>
        /// Word-length selection for SERIAL_BYTE_4_0.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_WORD_LEN
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_WORD_LEN;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_4_0_reg_WORD_LEN = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152054));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_4_0 word length, replaced by reference.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_WORD_LEN_List
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_WORD_LEN_List;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_WORD_LEN_List!= value)
                {
                    _SERIAL_BYTE_4_0_reg_WORD_LEN_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152114));
                }
            }
        }
        /// <summary>
        /// Data-format selection for SERIAL_BYTE_4_0.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_DATA_FMT
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_DATA_FMT;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_4_0_reg_DATA_FMT = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152184));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_4_0 data format.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_DATA_FMT_List
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_DATA_FMT_List;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_DATA_FMT_List!= value)
                {
                    _SERIAL_BYTE_4_0_reg_DATA_FMT_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152244));
                }
            }
        }
        /// <summary>
        /// TDM mode selection for SERIAL_BYTE_4_0, notified only when its text differs.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_TDM_MODE
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_TDM_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_4_0_reg_TDM_MODE = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152314));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_4_0 TDM mode. In-place edits raise no event from this
        /// property.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_TDM_MODE_List
        {
            get
            {
                return _SERIAL_BYTE_4_0_reg_TDM_MODE_List;
            }
            set
            {
                if (_SERIAL_BYTE_4_0_reg_TDM_MODE_List!= value)
                {
                    _SERIAL_BYTE_4_0_reg_TDM_MODE_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152374));
                }
            }
        }
        /// <summary>
        /// Tristate bool for SERIAL_BYTE_4_1, sharing text keys 147092 and 29724 with the other
        /// tristate fields.
        /// </summary>
        public bool SERIAL_BYTE_4_1_reg_TRISTATE
        {
            get
            {
                return _SERIAL_BYTE_4_1_reg_TRISTATE;
            }
            set
            {
                if (_SERIAL_BYTE_4_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_4_1_reg_TRISTATE = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (12310));
                    // Sets the text partner through its setter, so an unchanged resulting text
                    // raises no second notification.
                    SERIAL_BYTE_4_1_reg_TRISTATE_String = _SERIAL_BYTE_4_1_reg_TRISTATE ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (147092) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29724);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_4_1 tristate bool.
        /// </summary>
        public string SERIAL_BYTE_4_1_reg_TRISTATE_String
        {
            get
            {
                return _SERIAL_BYTE_4_1_reg_TRISTATE_String;
            }
            set
            {
                if (_SERIAL_BYTE_4_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_4_1_reg_TRISTATE_String = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152444));
                }
            }
        }
        /// <summary>
        /// Clock-domain selection for SERIAL_BYTE_4_1.
        /// </summary>
        public string SERIAL_BYTE_4_1_reg_CLK_DOMAIN
        {
            get
            {
                return _SERIAL_BYTE_4_1_reg_CLK_DOMAIN;
            }
            set
            {
                if (_SERIAL_BYTE_4_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_4_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152518));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_4_1 clock domain, compared by reference.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return _SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                if (_SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List!= value)
                {
                    _SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152582));
                }
            }
        }
        /// <summary>
        /// Sample-rate selection for SERIAL_BYTE_4_1.
        /// </summary>
        public string SERIAL_BYTE_4_1_reg_FS
        {
            get
            {
                return _SERIAL_BYTE_4_1_reg_FS;
            }
            set
            {
                if (_SERIAL_BYTE_4_1_reg_FS != value)
                {
                    _SERIAL_BYTE_4_1_reg_FS = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152656));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_4_1 sample rate. Replacing the list does not revalidate the
        /// current selection.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_4_1_reg_FS_List
        {
            get
            {
                return _SERIAL_BYTE_4_1_reg_FS_List;
            }
            set
            {
                if (_SERIAL_BYTE_4_1_reg_FS_List!= value)
                {
                    _SERIAL_BYTE_4_1_reg_FS_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152704));
                }
            }
        }
        /// <summary>
        /// LRCLK source selection for SERIAL_BYTE_5_0.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_5_0_reg_LRCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (12370));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_5_0 LRCLK source.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_5_0_reg_LRCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_5_0_reg_LRCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_SRC_List!= value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_SRC_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152762));
                }
            }
        }
        /// <summary>
        /// BCLK source selection for SERIAL_BYTE_5_0.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_BCLK_SRC
        {
            get
            {
                return _SERIAL_BYTE_5_0_reg_BCLK_SRC;
            }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_5_0_reg_BCLK_SRC = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152834));
                }
            }
        }
        /// <summary>
        /// Choices for the SERIAL_BYTE_5_0 BCLK source, compared by reference.
        /// </summary>
        public global::System.Collections.Generic.List<string> SERIAL_BYTE_5_0_reg_BCLK_SRC_List
        {
            get
            {
                return _SERIAL_BYTE_5_0_reg_BCLK_SRC_List;
            }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_BCLK_SRC_List!= value)
                {
                    _SERIAL_BYTE_5_0_reg_BCLK_SRC_List= value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152894));
                }
            }
        }
        /// <summary>
        /// LRCLK mode bool for SERIAL_BYTE_5_0, with text keys 146264 for true and 29638 for false.
        /// </summary>
        public bool SERIAL_BYTE_5_0_reg_LRCLK_MODE
        {
            get
            {
                return _SERIAL_BYTE_5_0_reg_LRCLK_MODE;
            }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (152964));
                    // Only a change of the bool reaches this line, so the text mirrors the last
                    // flip made through this setter.
                    SERIAL_BYTE_5_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_5_0_reg_LRCLK_MODE ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146264) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29638);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_5_0 LRCLK mode.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_MODE_String
        {
            get
            {
                return _SERIAL_BYTE_5_0_reg_LRCLK_MODE_String;
            }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (153028));
                }
            }
        }
        /// <summary>
        /// LRCLK polarity bool for SERIAL_BYTE_5_0, with text keys 146418 for true and 29686 for
        /// false, matching the other LRCLK polarity fields.
        /// </summary>
        public bool SERIAL_BYTE_5_0_reg_LRCLK_POL
        {
            get
            {
                return _SERIAL_BYTE_5_0_reg_LRCLK_POL;
            }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_POL = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (153106));
                    // For example, true to false notifies with key 153106, then assigns the text
                    // for key 29686, which raises a notification with key 153168 if the text
                    // differs.
                    SERIAL_BYTE_5_0_reg_LRCLK_POL_String = _SERIAL_BYTE_5_0_reg_LRCLK_POL ?
                                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (146418) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (29686);
                }
            }
        }
        /// <summary>
        /// Text form of the SERIAL_BYTE_5_0 LRCLK polarity, updated by the bool setter above or by
        /// direct assignment.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_POL_String
        {
            get
            {
                return _SERIAL_BYTE_5_0_reg_LRCLK_POL_String;
            }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA. J8t8bNyjk4I (153168));
                }
            }
        }
    }
}
#pragma warning restore 1591
