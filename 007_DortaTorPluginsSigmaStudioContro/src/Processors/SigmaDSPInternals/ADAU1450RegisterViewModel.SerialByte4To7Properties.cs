/*
 * Holds the bindable serial-port settings grouped as bytes 4 to 7, as one part of the partial
 * ADAU1450RegisterViewModel. Each setting is a private field behind a public property. The setter
 * stores a new value and calls OnPropertyChanged only when the value differs, so bound views
 * refresh once per real change. Choice settings are plain strings paired with a List<string> of
 * options. Bool flags are paired with a _String property, which the flag's setter rewrites with
 * one of two texts from h9YsiKJFb2idrbVPPA.J8t8bNyjk4I. The setters do no cross-checks between
 * settings, so any value they receive, null included, is stored as given.
 */
using ksrPhdWvwPcsUvpH96;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the options of the byte 4 group 1 clock-domain choice. It keeps the
        /// very List instance that was assigned, so a caller that still holds that reference shares
        /// it with the view model.
        /// </summary>
        private List<string> _SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List;
        /// <summary>
        /// List properties give a bound view its options, and the selected value lives in a
        /// separate string property. Nothing in this setter checks that the selected value appears
        /// in the list, or that the list is non-empty.
        /// </summary>
        public List<string> SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List
        {
            get => _SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List;
            set
            {
                // For List<string>, != compares references, not contents. Adding or removing items
                // in the list already held raises no notification, so assign a new List instance
                // when a view must refresh its options.
                if (_SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List = value;
                    // The event argument is the string that h9YsiKJFb2idrbVPPA.J8t8bNyjk4I returns
                    // for 152582. Each property in this file passes its own number, so a setter
                    // copied from another must also get its number changed, or listeners receive
                    // the source property's argument.
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(152582));
                }
            }
        }
        /// <summary>
        /// Selected value of the byte 4 group 1 FS setting, kept as plain text. This setter does no
        /// conversion to register bits and no lookup in SERIAL_BYTE_4_1_reg_FS_List.
        /// </summary>
        private string _SERIAL_BYTE_4_1_reg_FS;
        public string SERIAL_BYTE_4_1_reg_FS
        {
            get => _SERIAL_BYTE_4_1_reg_FS;
            set
            {
                // For string, != compares text by value. Assigning an equal string built elsewhere
                // skips the event. Null and the empty string count as different values, so
                // switching between them does notify.
                if (_SERIAL_BYTE_4_1_reg_FS != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // SERIAL_BYTE_4_1_reg_FS during the event already gets the new text.
                    _SERIAL_BYTE_4_1_reg_FS = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(152656));
                }
            }
        }
        private List<string> _SERIAL_BYTE_4_1_reg_FS_List;
        public List<string> SERIAL_BYTE_4_1_reg_FS_List
        {
            get => _SERIAL_BYTE_4_1_reg_FS_List;
            set
            {
                if (_SERIAL_BYTE_4_1_reg_FS_List != value)
                {
                    // Replacing the list with a new instance raises the event even when its items
                    // match the old ones, because only the references are compared.
                    _SERIAL_BYTE_4_1_reg_FS_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(152704));
                }
            }
        }
        /// <summary>
        /// Byte 5 group 0 starts here with eight settings: two source choices, three flags with
        /// text companions, and three more choices. Bytes 6 and 7 repeat the same eight with the
        /// same setter logic; only the field names and the numbers passed for the event differ.
        /// </summary>
        private string _SERIAL_BYTE_5_0_reg_LRCLK_SRC;
        public string SERIAL_BYTE_5_0_reg_LRCLK_SRC
        {
            get => _SERIAL_BYTE_5_0_reg_LRCLK_SRC;
            set
            {
                // Example: with the field holding "A", assigning a separately built "A" skips both
                // the store and the event. Assigning "B" stores it and raises exactly one event.
                if (_SERIAL_BYTE_5_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12370));
                }
            }
        }
        private List<string> _SERIAL_BYTE_5_0_reg_LRCLK_SRC_List;
        /// <summary>
        /// Options for the byte 5 LRCLK_SRC choice. Like every _List property here, it is replaced
        /// as a whole; in-place edits go unannounced.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_LRCLK_SRC_List
        {
            get => _SERIAL_BYTE_5_0_reg_LRCLK_SRC_List;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(152762));
                }
            }
        }
        /// <summary>
        /// The BCLK source is independent of the LRCLK source above. Setting one never reads or
        /// changes the other, so any pairing of the two values can be stored.
        /// </summary>
        private string _SERIAL_BYTE_5_0_reg_BCLK_SRC;
        public string SERIAL_BYTE_5_0_reg_BCLK_SRC
        {
            get => _SERIAL_BYTE_5_0_reg_BCLK_SRC;
            set
            {
                // Same guard-then-notify shape as LRCLK_SRC: the value is stored and announced
                // only when the new text differs from the current one.
                if (_SERIAL_BYTE_5_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_5_0_reg_BCLK_SRC = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(152834));
                }
            }
        }
        private List<string> _SERIAL_BYTE_5_0_reg_BCLK_SRC_List;
        public List<string> SERIAL_BYTE_5_0_reg_BCLK_SRC_List
        {
            get => _SERIAL_BYTE_5_0_reg_BCLK_SRC_List;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_5_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(152894));
                }
            }
        }
        /// <summary>
        /// Unless assigned elsewhere, this flag starts false as the C# default for bool, and its
        /// text companion starts null. Assigning false at that point changes neither, so the text
        /// is first written only when the flag really flips.
        /// </summary>
        private bool _SERIAL_BYTE_5_0_reg_LRCLK_MODE;
        public bool SERIAL_BYTE_5_0_reg_LRCLK_MODE
        {
            get => _SERIAL_BYTE_5_0_reg_LRCLK_MODE;
            set
            {
                // For bool, != is a plain value compare. Assigning the current state is a no-op,
                // so neither the flag's event nor the text update happens.
                if (_SERIAL_BYTE_5_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_MODE = value;
                    // The flag's own event fires before the text is rewritten. A handler for this
                    // event that reads SERIAL_BYTE_5_0_reg_LRCLK_MODE_String still sees the old
                    // text. The text's event follows from its setter, and only when the new text
                    // differs.
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(152964));
                    // true maps to the text for 146264 and false to the text for 29638. The mode
                    // flags of bytes 6 and 7 use the same pair, so all three give the same string
                    // for the same state. The write goes through the public setter rather than the
                    // field, so the text gets its own change check and event.
                    this.SERIAL_BYTE_5_0_reg_LRCLK_MODE_String = (_SERIAL_BYTE_5_0_reg_LRCLK_MODE == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
                }
            }
        }
        private string _SERIAL_BYTE_5_0_reg_LRCLK_MODE_String;
        /// <summary>
        /// Derived from SERIAL_BYTE_5_0_reg_LRCLK_MODE by that flag's setter. Its public setter
        /// lets other code write any text, and that text stays only until the flag next changes and
        /// overwrites it.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_MODE_String
        {
            get => _SERIAL_BYTE_5_0_reg_LRCLK_MODE_String;
            set
            {
                // Because of this guard, a flag change whose new text equals the current text
                // raises only the flag's event and not a second one here.
                if (_SERIAL_BYTE_5_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153028));
                }
            }
        }
        private bool _SERIAL_BYTE_5_0_reg_LRCLK_POL;
        /// <summary>
        /// Polarity flag for LRCLK in byte 5 group 0. It follows the same pattern: store, notify,
        /// then rewrite the paired text.
        /// </summary>
        public bool SERIAL_BYTE_5_0_reg_LRCLK_POL
        {
            get => _SERIAL_BYTE_5_0_reg_LRCLK_POL;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_POL = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153106));
                    // The false text comes from 29686, the same number the BCLK polarity flag
                    // uses. The true text comes from 146418, against 146590 for BCLK, so the two
                    // polarity labels share their false text but not their true text.
                    this.SERIAL_BYTE_5_0_reg_LRCLK_POL_String = (_SERIAL_BYTE_5_0_reg_LRCLK_POL == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
                }
            }
        }
        private string _SERIAL_BYTE_5_0_reg_LRCLK_POL_String;
        /// <summary>
        /// Written by the polarity flag's setter each time the flag changes. Reading it gives the
        /// last text written, not a value recomputed from the flag.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_POL_String
        {
            get => _SERIAL_BYTE_5_0_reg_LRCLK_POL_String;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_5_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153168));
                }
            }
        }
        private bool _SERIAL_BYTE_5_0_reg_BCLK_POL;
        /// <summary>
        /// Polarity flag for BCLK in byte 5 group 0. It is independent of the LRCLK polarity flag
        /// above, so the two may hold any combination.
        /// </summary>
        public bool SERIAL_BYTE_5_0_reg_BCLK_POL
        {
            get => _SERIAL_BYTE_5_0_reg_BCLK_POL;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_5_0_reg_BCLK_POL = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153244));
                    // Trace: when the flag goes from false to true, its event fires and the text
                    // becomes the one for 146590. When it goes back from true to false, its event
                    // fires again and the text becomes the one for 29686. Each time, the text's
                    // event follows only if the text really changed.
                    this.SERIAL_BYTE_5_0_reg_BCLK_POL_String = (_SERIAL_BYTE_5_0_reg_BCLK_POL == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
                }
            }
        }
        private string _SERIAL_BYTE_5_0_reg_BCLK_POL_String;
        /// <summary>
        /// Same derived-text rule as the LRCLK polarity text: whatever is written here directly
        /// stays only until SERIAL_BYTE_5_0_reg_BCLK_POL next changes.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_BCLK_POL_String
        {
            get => _SERIAL_BYTE_5_0_reg_BCLK_POL_String;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_5_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153304));
                }
            }
        }
        /// <summary>
        /// The word length is kept as text, so this setter does no range check. Any string a view
        /// binds is accepted and announced, including one not found in
        /// SERIAL_BYTE_5_0_reg_WORD_LEN_List.
        /// </summary>
        private string _SERIAL_BYTE_5_0_reg_WORD_LEN;
        public string SERIAL_BYTE_5_0_reg_WORD_LEN
        {
            get => _SERIAL_BYTE_5_0_reg_WORD_LEN;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_5_0_reg_WORD_LEN = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153378));
                }
            }
        }
        private List<string> _SERIAL_BYTE_5_0_reg_WORD_LEN_List;
        public List<string> SERIAL_BYTE_5_0_reg_WORD_LEN_List
        {
            get => _SERIAL_BYTE_5_0_reg_WORD_LEN_List;
            set
            {
                // Setting this to null differs from the current list reference and raises the
                // event. Setting null again while it is already null raises nothing.
                if (_SERIAL_BYTE_5_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_5_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153438));
                }
            }
        }
        /// <summary>
        /// The data format is kept as a string like the other choice settings, and this setter does
        /// no mapping to register bits.
        /// </summary>
        private string _SERIAL_BYTE_5_0_reg_DATA_FMT;
        public string SERIAL_BYTE_5_0_reg_DATA_FMT
        {
            get => _SERIAL_BYTE_5_0_reg_DATA_FMT;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_5_0_reg_DATA_FMT = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153508));
                }
            }
        }
        private List<string> _SERIAL_BYTE_5_0_reg_DATA_FMT_List;
        public List<string> SERIAL_BYTE_5_0_reg_DATA_FMT_List
        {
            get => _SERIAL_BYTE_5_0_reg_DATA_FMT_List;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_5_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153568));
                }
            }
        }
        /// <summary>
        /// TDM mode choice for byte 5 group 0. It is stored and announced independently of word
        /// length and data format; no combination is rejected here.
        /// </summary>
        private string _SERIAL_BYTE_5_0_reg_TDM_MODE;
        public string SERIAL_BYTE_5_0_reg_TDM_MODE
        {
            get => _SERIAL_BYTE_5_0_reg_TDM_MODE;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_5_0_reg_TDM_MODE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153638));
                }
            }
        }
        private List<string> _SERIAL_BYTE_5_0_reg_TDM_MODE_List;
        public List<string> SERIAL_BYTE_5_0_reg_TDM_MODE_List
        {
            get => _SERIAL_BYTE_5_0_reg_TDM_MODE_List;
            set
            {
                if (_SERIAL_BYTE_5_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_5_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153698));
                }
            }
        }
        /// <summary>
        /// Byte 5 group 1 starts with this flag. Its texts come from 147092 for true and 29724 for
        /// false, a pair shared with the byte 6 and byte 7 tristate flags.
        /// </summary>
        private bool _SERIAL_BYTE_5_1_reg_TRISTATE;
        public bool SERIAL_BYTE_5_1_reg_TRISTATE
        {
            get => _SERIAL_BYTE_5_1_reg_TRISTATE;
            set
            {
                if (_SERIAL_BYTE_5_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_5_1_reg_TRISTATE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12432));
                    // As with the other flags, the text is rewritten after the flag's own event. A
                    // listener that needs both values in step should react to the text's event, or
                    // read the flag itself.
                    this.SERIAL_BYTE_5_1_reg_TRISTATE_String = (_SERIAL_BYTE_5_1_reg_TRISTATE == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
                }
            }
        }
        private string _SERIAL_BYTE_5_1_reg_TRISTATE_String;
        /// <summary>
        /// Text companion of the byte 5 tristate flag. It is rewritten only when the flag actually
        /// changes value.
        /// </summary>
        public string SERIAL_BYTE_5_1_reg_TRISTATE_String
        {
            get => _SERIAL_BYTE_5_1_reg_TRISTATE_String;
            set
            {
                if (_SERIAL_BYTE_5_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_5_1_reg_TRISTATE_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153768));
                }
            }
        }
        /// <summary>
        /// Clock-domain choice for byte 5 group 1, paired with the options list below. The selected
        /// text is not checked against those options.
        /// </summary>
        private string _SERIAL_BYTE_5_1_reg_CLK_DOMAIN;
        public string SERIAL_BYTE_5_1_reg_CLK_DOMAIN
        {
            get => _SERIAL_BYTE_5_1_reg_CLK_DOMAIN;
            set
            {
                if (_SERIAL_BYTE_5_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_5_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153842));
                }
            }
        }
        private List<string> _SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List;
        public List<string> SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List
        {
            get => _SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List;
            set
            {
                if (_SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153906));
                }
            }
        }
        /// <summary>
        /// FS choice for byte 5 group 1. It is stored as text and announced when the text differs
        /// from the current one.
        /// </summary>
        private string _SERIAL_BYTE_5_1_reg_FS;
        public string SERIAL_BYTE_5_1_reg_FS
        {
            get => _SERIAL_BYTE_5_1_reg_FS;
            set
            {
                if (_SERIAL_BYTE_5_1_reg_FS != value)
                {
                    _SERIAL_BYTE_5_1_reg_FS = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(153980));
                }
            }
        }
        private List<string> _SERIAL_BYTE_5_1_reg_FS_List;
        public List<string> SERIAL_BYTE_5_1_reg_FS_List
        {
            get => _SERIAL_BYTE_5_1_reg_FS_List;
            set
            {
                if (_SERIAL_BYTE_5_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_5_1_reg_FS_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154028));
                }
            }
        }
        /// <summary>
        /// Byte 6 group 0 repeats the byte 5 group 0 settings one for one. A change to one byte's
        /// setter logic has to be repeated in the other two to keep the three bytes behaving alike.
        /// </summary>
        private string _SERIAL_BYTE_6_0_reg_LRCLK_SRC;
        public string SERIAL_BYTE_6_0_reg_LRCLK_SRC
        {
            get => _SERIAL_BYTE_6_0_reg_LRCLK_SRC;
            set
            {
                // Assigning null while the field is already null counts as no change. Assigning
                // null over a non-null text stores null and raises the event.
                if (_SERIAL_BYTE_6_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12492));
                }
            }
        }
        private List<string> _SERIAL_BYTE_6_0_reg_LRCLK_SRC_List;
        public List<string> SERIAL_BYTE_6_0_reg_LRCLK_SRC_List
        {
            get => _SERIAL_BYTE_6_0_reg_LRCLK_SRC_List;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154086));
                }
            }
        }
        private string _SERIAL_BYTE_6_0_reg_BCLK_SRC;
        public string SERIAL_BYTE_6_0_reg_BCLK_SRC
        {
            get => _SERIAL_BYTE_6_0_reg_BCLK_SRC;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_6_0_reg_BCLK_SRC = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154158));
                }
            }
        }
        private List<string> _SERIAL_BYTE_6_0_reg_BCLK_SRC_List;
        public List<string> SERIAL_BYTE_6_0_reg_BCLK_SRC_List
        {
            get => _SERIAL_BYTE_6_0_reg_BCLK_SRC_List;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154218));
                }
            }
        }
        private bool _SERIAL_BYTE_6_0_reg_LRCLK_MODE;
        public bool SERIAL_BYTE_6_0_reg_LRCLK_MODE
        {
            get => _SERIAL_BYTE_6_0_reg_LRCLK_MODE;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154288));
                    // Uses the same 146264 and 29638 pair as the byte 5 mode flag, so both bytes
                    // in the same state give the same mode text.
                    this.SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = (_SERIAL_BYTE_6_0_reg_LRCLK_MODE == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
                }
            }
        }
        private string _SERIAL_BYTE_6_0_reg_LRCLK_MODE_String;
        public string SERIAL_BYTE_6_0_reg_LRCLK_MODE_String
        {
            get => _SERIAL_BYTE_6_0_reg_LRCLK_MODE_String;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154352));
                }
            }
        }
        private bool _SERIAL_BYTE_6_0_reg_LRCLK_POL;
        public bool SERIAL_BYTE_6_0_reg_LRCLK_POL
        {
            get => _SERIAL_BYTE_6_0_reg_LRCLK_POL;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_POL = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154430));
                    // Same text numbers as the byte 5 LRCLK polarity flag, 146418 for true and
                    // 29686 for false. Only the number for the flag's own event differs.
                    this.SERIAL_BYTE_6_0_reg_LRCLK_POL_String = (_SERIAL_BYTE_6_0_reg_LRCLK_POL == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
                }
            }
        }
        private string _SERIAL_BYTE_6_0_reg_LRCLK_POL_String;
        public string SERIAL_BYTE_6_0_reg_LRCLK_POL_String
        {
            get => _SERIAL_BYTE_6_0_reg_LRCLK_POL_String;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154492));
                }
            }
        }
        private bool _SERIAL_BYTE_6_0_reg_BCLK_POL;
        public bool SERIAL_BYTE_6_0_reg_BCLK_POL
        {
            get => _SERIAL_BYTE_6_0_reg_BCLK_POL;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_6_0_reg_BCLK_POL = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154568));
                    // The true text is the one for 146590 and the false text the one for 29686,
                    // matching the byte 5 BCLK polarity mapping.
                    this.SERIAL_BYTE_6_0_reg_BCLK_POL_String = (_SERIAL_BYTE_6_0_reg_BCLK_POL == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
                }
            }
        }
        private string _SERIAL_BYTE_6_0_reg_BCLK_POL_String;
        public string SERIAL_BYTE_6_0_reg_BCLK_POL_String
        {
            get => _SERIAL_BYTE_6_0_reg_BCLK_POL_String;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_6_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154628));
                }
            }
        }
        /// <summary>
        /// Word length for byte 6 group 0, held as text. As for byte 5, no range or list check is
        /// made before it is stored.
        /// </summary>
        private string _SERIAL_BYTE_6_0_reg_WORD_LEN;
        public string SERIAL_BYTE_6_0_reg_WORD_LEN
        {
            get => _SERIAL_BYTE_6_0_reg_WORD_LEN;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_6_0_reg_WORD_LEN = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154702));
                }
            }
        }
        private List<string> _SERIAL_BYTE_6_0_reg_WORD_LEN_List;
        public List<string> SERIAL_BYTE_6_0_reg_WORD_LEN_List
        {
            get => _SERIAL_BYTE_6_0_reg_WORD_LEN_List;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154762));
                }
            }
        }
        private string _SERIAL_BYTE_6_0_reg_DATA_FMT;
        public string SERIAL_BYTE_6_0_reg_DATA_FMT
        {
            get => _SERIAL_BYTE_6_0_reg_DATA_FMT;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_6_0_reg_DATA_FMT = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154832));
                }
            }
        }
        private List<string> _SERIAL_BYTE_6_0_reg_DATA_FMT_List;
        public List<string> SERIAL_BYTE_6_0_reg_DATA_FMT_List
        {
            get => _SERIAL_BYTE_6_0_reg_DATA_FMT_List;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154892));
                }
            }
        }
        private string _SERIAL_BYTE_6_0_reg_TDM_MODE;
        public string SERIAL_BYTE_6_0_reg_TDM_MODE
        {
            get => _SERIAL_BYTE_6_0_reg_TDM_MODE;
            set
            {
                if (_SERIAL_BYTE_6_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_6_0_reg_TDM_MODE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(154962));
                }
            }
        }
        private List<string> _SERIAL_BYTE_6_0_reg_TDM_MODE_List;
        public List<string> SERIAL_BYTE_6_0_reg_TDM_MODE_List
        {
            get => _SERIAL_BYTE_6_0_reg_TDM_MODE_List;
            set
            {
                // Clearing or refilling the existing list in place raises nothing, because the
                // reference stays the same. Only assigning a different instance, or null, notifies
                // listeners.
                if (_SERIAL_BYTE_6_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155022));
                }
            }
        }
        private bool _SERIAL_BYTE_6_1_reg_TRISTATE;
        public bool SERIAL_BYTE_6_1_reg_TRISTATE
        {
            get => _SERIAL_BYTE_6_1_reg_TRISTATE;
            set
            {
                if (_SERIAL_BYTE_6_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_6_1_reg_TRISTATE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12554));
                    // Shares the 147092 and 29724 text pair with the other tristate flags, so the
                    // three tristate texts always agree for the same state.
                    this.SERIAL_BYTE_6_1_reg_TRISTATE_String = (_SERIAL_BYTE_6_1_reg_TRISTATE == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
                }
            }
        }
        private string _SERIAL_BYTE_6_1_reg_TRISTATE_String;
        public string SERIAL_BYTE_6_1_reg_TRISTATE_String
        {
            get => _SERIAL_BYTE_6_1_reg_TRISTATE_String;
            set
            {
                if (_SERIAL_BYTE_6_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_6_1_reg_TRISTATE_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155092));
                }
            }
        }
        /// <summary>
        /// Clock-domain choice for byte 6 group 1. It is independent of the byte 5 and byte 7
        /// clock-domain values.
        /// </summary>
        private string _SERIAL_BYTE_6_1_reg_CLK_DOMAIN;
        public string SERIAL_BYTE_6_1_reg_CLK_DOMAIN
        {
            get => _SERIAL_BYTE_6_1_reg_CLK_DOMAIN;
            set
            {
                if (_SERIAL_BYTE_6_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_6_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155166));
                }
            }
        }
        private List<string> _SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List;
        public List<string> SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List
        {
            get => _SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List;
            set
            {
                if (_SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155230));
                }
            }
        }
        /// <summary>
        /// FS choice for byte 6 group 1. Its event number, 155304, sits between those of its
        /// neighbours, and each property keeps its own number.
        /// </summary>
        private string _SERIAL_BYTE_6_1_reg_FS;
        public string SERIAL_BYTE_6_1_reg_FS
        {
            get => _SERIAL_BYTE_6_1_reg_FS;
            set
            {
                if (_SERIAL_BYTE_6_1_reg_FS != value)
                {
                    _SERIAL_BYTE_6_1_reg_FS = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155304));
                }
            }
        }
        private List<string> _SERIAL_BYTE_6_1_reg_FS_List;
        public List<string> SERIAL_BYTE_6_1_reg_FS_List
        {
            get => _SERIAL_BYTE_6_1_reg_FS_List;
            set
            {
                if (_SERIAL_BYTE_6_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_6_1_reg_FS_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155352));
                }
            }
        }
        /// <summary>
        /// Byte 7 group 0 starts here and mirrors bytes 5 and 6 setting for setting.
        /// </summary>
        private string _SERIAL_BYTE_7_0_reg_LRCLK_SRC;
        public string SERIAL_BYTE_7_0_reg_LRCLK_SRC
        {
            get => _SERIAL_BYTE_7_0_reg_LRCLK_SRC;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12614));
                }
            }
        }
        private List<string> _SERIAL_BYTE_7_0_reg_LRCLK_SRC_List;
        public List<string> SERIAL_BYTE_7_0_reg_LRCLK_SRC_List
        {
            get => _SERIAL_BYTE_7_0_reg_LRCLK_SRC_List;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155410));
                }
            }
        }
        private string _SERIAL_BYTE_7_0_reg_BCLK_SRC;
        public string SERIAL_BYTE_7_0_reg_BCLK_SRC
        {
            get => _SERIAL_BYTE_7_0_reg_BCLK_SRC;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_SRC = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155482));
                }
            }
        }
        private List<string> _SERIAL_BYTE_7_0_reg_BCLK_SRC_List;
        public List<string> SERIAL_BYTE_7_0_reg_BCLK_SRC_List
        {
            get => _SERIAL_BYTE_7_0_reg_BCLK_SRC_List;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155542));
                }
            }
        }
        private bool _SERIAL_BYTE_7_0_reg_LRCLK_MODE;
        public bool SERIAL_BYTE_7_0_reg_LRCLK_MODE
        {
            get => _SERIAL_BYTE_7_0_reg_LRCLK_MODE;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155612));
                    // Same text pair as the other mode flags. A flag change first fires the event
                    // for 155612, then, if the text differs, the event for 155676 through the text
                    // setter.
                    this.SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = (_SERIAL_BYTE_7_0_reg_LRCLK_MODE == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
                }
            }
        }
        private string _SERIAL_BYTE_7_0_reg_LRCLK_MODE_String;
        public string SERIAL_BYTE_7_0_reg_LRCLK_MODE_String
        {
            get => _SERIAL_BYTE_7_0_reg_LRCLK_MODE_String;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155676));
                }
            }
        }
        private bool _SERIAL_BYTE_7_0_reg_LRCLK_POL;
        public bool SERIAL_BYTE_7_0_reg_LRCLK_POL
        {
            get => _SERIAL_BYTE_7_0_reg_LRCLK_POL;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_POL = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155754));
                    // LRCLK polarity of byte 7, using the same 146418 and 29686 texts as bytes 5
                    // and 6.
                    this.SERIAL_BYTE_7_0_reg_LRCLK_POL_String = (_SERIAL_BYTE_7_0_reg_LRCLK_POL == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
                }
            }
        }
        private string _SERIAL_BYTE_7_0_reg_LRCLK_POL_String;
        public string SERIAL_BYTE_7_0_reg_LRCLK_POL_String
        {
            get => _SERIAL_BYTE_7_0_reg_LRCLK_POL_String;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155816));
                }
            }
        }
        private bool _SERIAL_BYTE_7_0_reg_BCLK_POL;
        public bool SERIAL_BYTE_7_0_reg_BCLK_POL
        {
            get => _SERIAL_BYTE_7_0_reg_BCLK_POL;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_POL = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155892));
                    // BCLK polarity of byte 7. The false text again comes from 29686, shared with
                    // every polarity flag in this file.
                    this.SERIAL_BYTE_7_0_reg_BCLK_POL_String = (_SERIAL_BYTE_7_0_reg_BCLK_POL == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
                }
            }
        }
        private string _SERIAL_BYTE_7_0_reg_BCLK_POL_String;
        public string SERIAL_BYTE_7_0_reg_BCLK_POL_String
        {
            get => _SERIAL_BYTE_7_0_reg_BCLK_POL_String;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(155952));
                }
            }
        }
        /// <summary>
        /// Word length for byte 7 group 0, held as unchecked text like the other bytes.
        /// </summary>
        private string _SERIAL_BYTE_7_0_reg_WORD_LEN;
        public string SERIAL_BYTE_7_0_reg_WORD_LEN
        {
            get => _SERIAL_BYTE_7_0_reg_WORD_LEN;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_7_0_reg_WORD_LEN = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156026));
                }
            }
        }
        private List<string> _SERIAL_BYTE_7_0_reg_WORD_LEN_List;
        public List<string> SERIAL_BYTE_7_0_reg_WORD_LEN_List
        {
            get => _SERIAL_BYTE_7_0_reg_WORD_LEN_List;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156086));
                }
            }
        }
        private string _SERIAL_BYTE_7_0_reg_DATA_FMT;
        public string SERIAL_BYTE_7_0_reg_DATA_FMT
        {
            get => _SERIAL_BYTE_7_0_reg_DATA_FMT;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_7_0_reg_DATA_FMT = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156156));
                }
            }
        }
        private List<string> _SERIAL_BYTE_7_0_reg_DATA_FMT_List;
        public List<string> SERIAL_BYTE_7_0_reg_DATA_FMT_List
        {
            get => _SERIAL_BYTE_7_0_reg_DATA_FMT_List;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156216));
                }
            }
        }
        /// <summary>
        /// TDM mode choice for byte 7 group 0. Any text is accepted and announced when it differs
        /// from the stored one.
        /// </summary>
        private string _SERIAL_BYTE_7_0_reg_TDM_MODE;
        public string SERIAL_BYTE_7_0_reg_TDM_MODE
        {
            get => _SERIAL_BYTE_7_0_reg_TDM_MODE;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_7_0_reg_TDM_MODE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156286));
                }
            }
        }
        private List<string> _SERIAL_BYTE_7_0_reg_TDM_MODE_List;
        public List<string> SERIAL_BYTE_7_0_reg_TDM_MODE_List
        {
            get => _SERIAL_BYTE_7_0_reg_TDM_MODE_List;
            set
            {
                if (_SERIAL_BYTE_7_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156346));
                }
            }
        }
        private bool _SERIAL_BYTE_7_1_reg_TRISTATE;
        public bool SERIAL_BYTE_7_1_reg_TRISTATE
        {
            get => _SERIAL_BYTE_7_1_reg_TRISTATE;
            set
            {
                if (_SERIAL_BYTE_7_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_7_1_reg_TRISTATE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12676));
                    // The byte 7 tristate flag maps to the shared 147092 and 29724 texts, with the
                    // flag's event raised before the text is updated.
                    this.SERIAL_BYTE_7_1_reg_TRISTATE_String = (_SERIAL_BYTE_7_1_reg_TRISTATE == true) ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
                }
            }
        }
        private string _SERIAL_BYTE_7_1_reg_TRISTATE_String;
        public string SERIAL_BYTE_7_1_reg_TRISTATE_String
        {
            get => _SERIAL_BYTE_7_1_reg_TRISTATE_String;
            set
            {
                if (_SERIAL_BYTE_7_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_7_1_reg_TRISTATE_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156416));
                }
            }
        }
        /// <summary>
        /// Clock-domain choice for byte 7 group 1. It is compared by text value, so re-assigning
        /// equal text stays silent.
        /// </summary>
        private string _SERIAL_BYTE_7_1_reg_CLK_DOMAIN;
        public string SERIAL_BYTE_7_1_reg_CLK_DOMAIN
        {
            get => _SERIAL_BYTE_7_1_reg_CLK_DOMAIN;
            set
            {
                if (_SERIAL_BYTE_7_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_7_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156490));
                }
            }
        }
        private List<string> _SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List;
        public List<string> SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List
        {
            get => _SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List;
            set
            {
                if (_SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List = value;
                    // Like every other list setter here, this raises its numbered event only when
                    // a different list reference is assigned.
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156554));
                }
            }
        }
    }
}
