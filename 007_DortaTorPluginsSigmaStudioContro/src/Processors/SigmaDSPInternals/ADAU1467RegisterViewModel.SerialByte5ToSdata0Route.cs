/*
 * Exposes the fields of serial bytes 5, 6 and 7, each split into a _0 and a _1 group, plus an
 * SDATA_0 route register, as properties a view can bind to through PropertyChanged. Multi-choice
 * fields pair a string holding the current selection with a List<string> of offered choices.
 * On/off fields pair a bool with a text property that the bool's setter rewrites from two fixed
 * literals. Each setter compares the incoming value with its backing field and, only when they
 * differ, stores it and calls OnPropertyChanged with the property's name as a string literal.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds display text only as it is assigned. Its setter updates no other property, so
        /// whoever sets it is responsible for keeping it consistent with any related field.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_5_0_reg_BCLK_POL_String; }
            set
            {
                // String inequality compares contents, so assigning equal text, even from a
                // different instance, raises nothing. Null is accepted and counts as a change when
                // the previous value was non-null.
                if (_SERIAL_BYTE_5_0_reg_BCLK_POL_String != value)
                {
                    // The field is written before the notification, so a handler that reads the
                    // property back from inside OnPropertyChanged already sees the new value.
                    _SERIAL_BYTE_5_0_reg_BCLK_POL_String = value;
                    // The literal must match the property name exactly, because bindings match
                    // notifications by name. If the property is renamed and this literal is not,
                    // bound views silently stop refreshing.
                    OnPropertyChanged("SERIAL_BYTE_5_0_reg_BCLK_POL_String");
                }
            }
        }

        /// <summary>
        /// Holds the current word-length selection, and the _List property below supplies its
        /// choices. The setter does not check that the text appears in that list, so a value
        /// outside the choices is stored and announced like any other.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_WORD_LEN
        {
            get { return _SERIAL_BYTE_5_0_reg_WORD_LEN; }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_5_0_reg_WORD_LEN = value;
                    OnPropertyChanged("SERIAL_BYTE_5_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// The list is compared by reference, not by contents. Assigning a new List with identical
        /// entries still raises the event. Adding or removing items on the list already held raises
        /// nothing here, so a view learns of such edits only when another instance is assigned.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_5_0_reg_WORD_LEN_List; }
            set
            {
                // Reassigning the same list instance is ignored, even if its contents were changed
                // since the last assignment.
                if (_SERIAL_BYTE_5_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_5_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_5_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// Holds the data-format selection. Changing it leaves the matching _List untouched, and
        /// changing the list leaves the selection untouched, so the caller must keep the two
        /// consistent.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_5_0_reg_DATA_FMT; }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_5_0_reg_DATA_FMT = value;
                    OnPropertyChanged("SERIAL_BYTE_5_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Holds the choices for the data-format selection. Replacing it with null is announced
        /// like any other change when the previous list was non-null.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_5_0_reg_DATA_FMT_List; }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_5_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged("SERIAL_BYTE_5_0_reg_DATA_FMT_List");
                }
            }
        }

        /// <summary>
        /// Holds the TDM-mode selection. When a two-way binding writes back text equal to what it
        /// just read, nothing is re-raised, so there is no notification loop.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_5_0_reg_TDM_MODE; }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_5_0_reg_TDM_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_5_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// Holds the choices for the TDM-mode selection, replaced only by assigning a new instance.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_5_0_reg_TDM_MODE_List; }
            set
            {
                if (_SERIAL_BYTE_5_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_5_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged("SERIAL_BYTE_5_0_reg_TDM_MODE_List");
                }
            }
        }


        /// <summary>
        /// Holds the tristate flag for byte 5, group 1. On a real change it does three things in
        /// order: store the bool, announce the bool, then assign the text property. Listeners on
        /// the bool therefore run while the text still holds its previous value.
        /// </summary>
        public bool SERIAL_BYTE_5_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_5_1_reg_TRISTATE; }
            set
            {
                // Assigning the value the flag already holds returns at once, and the text is not
                // recomputed. If the text starts out differing from what the current bool would
                // produce, it stays that way until the bool actually flips.
                if (_SERIAL_BYTE_5_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_5_1_reg_TRISTATE = value;
                    OnPropertyChanged("SERIAL_BYTE_5_1_reg_TRISTATE");
                    // The text is one of two fixed literals, one for true and one for false. For
                    // example, with the flag false and the caller setting true, the field becomes
                    // true and "SERIAL_BYTE_5_1_reg_TRISTATE" is announced. The text then takes
                    // the true literal and its own name is announced. Setting true again raises
                    // neither event.
                    SERIAL_BYTE_5_1_reg_TRISTATE_String = _SERIAL_BYTE_5_1_reg_TRISTATE ? "ladETNaRl3" : "I0tJxUdJjE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of the tristate flag. Its public setter lets it be assigned without
        /// touching the bool, but the next real change of the bool overwrites it.
        /// </summary>
        public string SERIAL_BYTE_5_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_5_1_reg_TRISTATE_String; }
            set
            {
                // Because the value is compared before it is stored, the bool setter's write here
                // raises an event only when the chosen literal differs from the current text.
                if (_SERIAL_BYTE_5_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_5_1_reg_TRISTATE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_5_1_reg_TRISTATE_String");
                }
            }
        }


        /// <summary>
        /// Holds the clock-domain selection for byte 5, group 1, with its choices in the _List
        /// property below.
        /// </summary>
        public string SERIAL_BYTE_5_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_5_1_reg_CLK_DOMAIN; }
            set
            {
                if (_SERIAL_BYTE_5_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_5_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged("SERIAL_BYTE_5_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Holds the choices for the clock-domain selection. The same reference rule applies: only
        /// a different instance, or null, counts as a change.
        /// </summary>
        public List<string> SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List
        {
            get { return _SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (_SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List");
                }
            }
        }

        /// <summary>
        /// Holds the FS selection. Like every string selection here, it accepts any text, and only
        /// a change in content is announced.
        /// </summary>
        public string SERIAL_BYTE_5_1_reg_FS
        {
            get { return _SERIAL_BYTE_5_1_reg_FS; }
            set
            {
                if (_SERIAL_BYTE_5_1_reg_FS != value)
                {
                    _SERIAL_BYTE_5_1_reg_FS = value;
                    OnPropertyChanged("SERIAL_BYTE_5_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// Holds the choices for FS, independent of whatever FS currently holds.
        /// </summary>
        public List<string> SERIAL_BYTE_5_1_reg_FS_List
        {
            get { return _SERIAL_BYTE_5_1_reg_FS_List; }
            set
            {
                if (_SERIAL_BYTE_5_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_5_1_reg_FS_List = value;
                    OnPropertyChanged("SERIAL_BYTE_5_1_reg_FS_List");
                }
            }
        }


        /// <summary>
        /// Begins byte 6, group 0. Each field follows the same pattern as above, either a selection
        /// plus a choice list or a flag plus a text mirror. This property holds the LRCLK_SRC
        /// selection.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_LRCLK_SRC
        {
            get { return _SERIAL_BYTE_6_0_reg_LRCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Holds the choices for LRCLK_SRC. Mutating this list in place gives a binding no signal.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_LRCLK_SRC_List
        {
            get { return _SERIAL_BYTE_6_0_reg_LRCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_SRC_List");
                }
            }
        }


        /// <summary>
        /// Holds the BCLK_SRC selection. It is set independently of LRCLK_SRC, and no rule here
        /// ties the two together.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_BCLK_SRC
        {
            get { return _SERIAL_BYTE_6_0_reg_BCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_6_0_reg_BCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Holds the choices for BCLK_SRC, compared by reference like every list here.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_BCLK_SRC_List
        {
            get { return _SERIAL_BYTE_6_0_reg_BCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_BCLK_SRC_List");
                }
            }
        }


        /// <summary>
        /// Holds the LRCLK_MODE flag. Its text mirror uses the same pair of literals as the
        /// tristate mirrors, so two mirrors showing identical text do not identify which field they
        /// belong to.
        /// </summary>
        public bool SERIAL_BYTE_6_0_reg_LRCLK_MODE
        {
            get { return _SERIAL_BYTE_6_0_reg_LRCLK_MODE; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_MODE");
                    // The text is written through the _String setter, not its field, so the mirror
                    // raises its own event. Writing the field directly would leave views bound to
                    // the text stale.
                    SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_6_0_reg_LRCLK_MODE ? "ladETNaRl3" : "I0tJxUdJjE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of LRCLK_MODE. It is rewritten only when the bool changes, or when
        /// it is assigned directly.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_LRCLK_MODE_String
        {
            get { return _SERIAL_BYTE_6_0_reg_LRCLK_MODE_String; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_MODE_String");
                }
            }
        }


        /// <summary>
        /// Holds the LRCLK_POL flag. It follows the same order as the other flags: store, announce
        /// the bool, then update and announce the text.
        /// </summary>
        public bool SERIAL_BYTE_6_0_reg_LRCLK_POL
        {
            get { return _SERIAL_BYTE_6_0_reg_LRCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_POL");
                    // Worked case: flag true, caller sets false. The field becomes false and the
                    // bool is announced. The text then takes the false literal, which is the same
                    // false literal shared by the LRCLK and tristate mirrors.
                    SERIAL_BYTE_6_0_reg_LRCLK_POL_String = _SERIAL_BYTE_6_0_reg_LRCLK_POL ? "ladETNaRl3" : "I0tJxUdJjE";
                }
            }
        }
        public string SERIAL_BYTE_6_0_reg_LRCLK_POL_String
        {
            get { return _SERIAL_BYTE_6_0_reg_LRCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_6_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_POL_String");
                }
            }
        }


        /// <summary>
        /// Holds the BCLK_POL flag. Its true literal differs from the one used by the LRCLK and
        /// tristate mirrors, while its false literal is shared with them. Editing one literal pair
        /// therefore does not carry over to the other.
        /// </summary>
        public bool SERIAL_BYTE_6_0_reg_BCLK_POL
        {
            get { return _SERIAL_BYTE_6_0_reg_BCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_6_0_reg_BCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_BCLK_POL");
                    // Example: the flag flips from false to true, so the text changes from the
                    // shared false literal to this field's own true literal, and both property
                    // names are announced in that order.
                    SERIAL_BYTE_6_0_reg_BCLK_POL_String = _SERIAL_BYTE_6_0_reg_BCLK_POL ? "H2KyJVJl6x" : "I0tJxUdJjE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of byte 6's BCLK_POL, kept in step by the bool's setter whenever
        /// that bool actually changes.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_6_0_reg_BCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_6_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_BCLK_POL_String");
                }
            }
        }


        /// <summary>
        /// Holds the word-length selection for byte 6. It is a separate field from byte 5's word
        /// length, so changing one never updates the other.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_WORD_LEN
        {
            get { return _SERIAL_BYTE_6_0_reg_WORD_LEN; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_6_0_reg_WORD_LEN = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Holds the choices for byte 6's word length. It may share an instance with another list,
        /// but assigning it announces only this property.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_6_0_reg_WORD_LEN_List; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// Holds the data-format selection for byte 6, with its choices listed just below.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_6_0_reg_DATA_FMT; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_6_0_reg_DATA_FMT = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Holds the data-format choices for byte 6. Only a different instance counts as a change.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_6_0_reg_DATA_FMT_List; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_DATA_FMT_List");
                }
            }
        }

        /// <summary>
        /// Holds the TDM-mode selection for byte 6. The setter does not validate the text against
        /// the list below.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_6_0_reg_TDM_MODE; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_6_0_reg_TDM_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// Holds the TDM-mode choices for byte 6.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_6_0_reg_TDM_MODE_List; }
            set
            {
                if (_SERIAL_BYTE_6_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_6_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged("SERIAL_BYTE_6_0_reg_TDM_MODE_List");
                }
            }
        }


        /// <summary>
        /// Holds the tristate flag for byte 6, group 1. Its text mirror is kept in step only
        /// through real changes of this bool.
        /// </summary>
        public bool SERIAL_BYTE_6_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_6_1_reg_TRISTATE; }
            set
            {
                if (_SERIAL_BYTE_6_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_6_1_reg_TRISTATE = value;
                    OnPropertyChanged("SERIAL_BYTE_6_1_reg_TRISTATE");
                    // This uses the same two literals as the byte-5 tristate mirror. Editing one
                    // pair means editing the others by hand to keep them alike.
                    SERIAL_BYTE_6_1_reg_TRISTATE_String = _SERIAL_BYTE_6_1_reg_TRISTATE ? "ladETNaRl3" : "I0tJxUdJjE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of byte 6's tristate flag. It raises its own event only when its
        /// content changes.
        /// </summary>
        public string SERIAL_BYTE_6_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_6_1_reg_TRISTATE_String; }
            set
            {
                if (_SERIAL_BYTE_6_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_6_1_reg_TRISTATE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_6_1_reg_TRISTATE_String");
                }
            }
        }


        /// <summary>
        /// Holds the clock-domain selection for byte 6, group 1.
        /// </summary>
        public string SERIAL_BYTE_6_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_6_1_reg_CLK_DOMAIN; }
            set
            {
                if (_SERIAL_BYTE_6_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_6_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged("SERIAL_BYTE_6_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Holds the clock-domain choices for byte 6, compared by reference.
        /// </summary>
        public List<string> SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List
        {
            get { return _SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (_SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List");
                }
            }
        }

        /// <summary>
        /// Holds the FS selection for byte 6, group 1.
        /// </summary>
        public string SERIAL_BYTE_6_1_reg_FS
        {
            get { return _SERIAL_BYTE_6_1_reg_FS; }
            set
            {
                if (_SERIAL_BYTE_6_1_reg_FS != value)
                {
                    _SERIAL_BYTE_6_1_reg_FS = value;
                    OnPropertyChanged("SERIAL_BYTE_6_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// Holds the FS choices for byte 6.
        /// </summary>
        public List<string> SERIAL_BYTE_6_1_reg_FS_List
        {
            get { return _SERIAL_BYTE_6_1_reg_FS_List; }
            set
            {
                if (_SERIAL_BYTE_6_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_6_1_reg_FS_List = value;
                    OnPropertyChanged("SERIAL_BYTE_6_1_reg_FS_List");
                }
            }
        }



        /// <summary>
        /// Begins byte 7, group 0, which repeats the byte-6 layout with its own backing fields.
        /// This property holds the LRCLK_SRC selection.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_LRCLK_SRC
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_SRC != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Holds the LRCLK_SRC choices for byte 7. In-place edits are not announced.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_LRCLK_SRC_List
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_SRC_List");
                }
            }
        }


        /// <summary>
        /// Holds the BCLK_SRC selection for byte 7.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_BCLK_SRC
        {
            get { return _SERIAL_BYTE_7_0_reg_BCLK_SRC; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_BCLK_SRC != value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Holds the BCLK_SRC choices for byte 7.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_BCLK_SRC_List
        {
            get { return _SERIAL_BYTE_7_0_reg_BCLK_SRC_List; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_BCLK_SRC_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_BCLK_SRC_List");
                }
            }
        }


        /// <summary>
        /// Holds the LRCLK_MODE flag for byte 7. The event for the bool fires before the text is
        /// updated.
        /// </summary>
        public bool SERIAL_BYTE_7_0_reg_LRCLK_MODE
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_MODE; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_MODE != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_MODE");
                    // The text takes the same literal pair as the byte-6 LRCLK_MODE mirror.
                    SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_7_0_reg_LRCLK_MODE ? "ladETNaRl3" : "I0tJxUdJjE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of byte 7's LRCLK_MODE. Assigning it directly does not change the
        /// flag.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_LRCLK_MODE_String
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_MODE_String; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_MODE_String != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_MODE_String");
                }
            }
        }


        /// <summary>
        /// Holds the LRCLK_POL flag for byte 7.
        /// </summary>
        public bool SERIAL_BYTE_7_0_reg_LRCLK_POL
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_POL != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_POL");
                    // When the flag changes, the chosen literal is written through the text
                    // setter, which announces it only if the text differs.
                    SERIAL_BYTE_7_0_reg_LRCLK_POL_String = _SERIAL_BYTE_7_0_reg_LRCLK_POL ? "ladETNaRl3" : "I0tJxUdJjE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of byte 7's LRCLK_POL.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_LRCLK_POL_String
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_LRCLK_POL_String != value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_POL_String");
                }
            }
        }


        /// <summary>
        /// Holds the BCLK_POL flag for byte 7. It uses the BCLK-specific true literal, unlike the
        /// other flags in this group.
        /// </summary>
        public bool SERIAL_BYTE_7_0_reg_BCLK_POL
        {
            get { return _SERIAL_BYTE_7_0_reg_BCLK_POL; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_BCLK_POL != value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_BCLK_POL");
                    // Like the byte-6 BCLK mirror, true maps to its own literal and false maps to
                    // the shared false literal.
                    SERIAL_BYTE_7_0_reg_BCLK_POL_String = _SERIAL_BYTE_7_0_reg_BCLK_POL ? "H2KyJVJl6x" : "I0tJxUdJjE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of byte 7's BCLK_POL.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_7_0_reg_BCLK_POL_String; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_BCLK_POL_String != value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_BCLK_POL_String");
                }
            }
        }


        /// <summary>
        /// Holds the word-length selection for byte 7.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_WORD_LEN
        {
            get { return _SERIAL_BYTE_7_0_reg_WORD_LEN; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_WORD_LEN != value)
                {
                    _SERIAL_BYTE_7_0_reg_WORD_LEN = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Holds the word-length choices for byte 7.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_7_0_reg_WORD_LEN_List; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_WORD_LEN_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// Holds the data-format selection for byte 7.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_7_0_reg_DATA_FMT; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_DATA_FMT != value)
                {
                    _SERIAL_BYTE_7_0_reg_DATA_FMT = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Holds the data-format choices for byte 7.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_7_0_reg_DATA_FMT_List; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_DATA_FMT_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_DATA_FMT_List");
                }
            }
        }

        /// <summary>
        /// Holds the TDM-mode selection for byte 7.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_7_0_reg_TDM_MODE; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_TDM_MODE != value)
                {
                    _SERIAL_BYTE_7_0_reg_TDM_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// Holds the TDM-mode choices for byte 7.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_7_0_reg_TDM_MODE_List; }
            set
            {
                if (_SERIAL_BYTE_7_0_reg_TDM_MODE_List != value)
                {
                    _SERIAL_BYTE_7_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged("SERIAL_BYTE_7_0_reg_TDM_MODE_List");
                }
            }
        }


        /// <summary>
        /// Holds the tristate flag for byte 7, group 1, following the same store, announce, then
        /// update-text order.
        /// </summary>
        public bool SERIAL_BYTE_7_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_7_1_reg_TRISTATE; }
            set
            {
                if (_SERIAL_BYTE_7_1_reg_TRISTATE != value)
                {
                    _SERIAL_BYTE_7_1_reg_TRISTATE = value;
                    OnPropertyChanged("SERIAL_BYTE_7_1_reg_TRISTATE");
                    // Byte 7's tristate text uses the same literal pair as the other tristate
                    // mirrors.
                    SERIAL_BYTE_7_1_reg_TRISTATE_String = _SERIAL_BYTE_7_1_reg_TRISTATE ? "ladETNaRl3" : "I0tJxUdJjE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of byte 7's tristate flag.
        /// </summary>
        public string SERIAL_BYTE_7_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_7_1_reg_TRISTATE_String; }
            set
            {
                if (_SERIAL_BYTE_7_1_reg_TRISTATE_String != value)
                {
                    _SERIAL_BYTE_7_1_reg_TRISTATE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_7_1_reg_TRISTATE_String");
                }
            }
        }


        /// <summary>
        /// Holds the clock-domain selection for byte 7, group 1.
        /// </summary>
        public string SERIAL_BYTE_7_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_7_1_reg_CLK_DOMAIN; }
            set
            {
                if (_SERIAL_BYTE_7_1_reg_CLK_DOMAIN != value)
                {
                    _SERIAL_BYTE_7_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged("SERIAL_BYTE_7_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Holds the clock-domain choices for byte 7.
        /// </summary>
        public List<string> SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List
        {
            get { return _SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (_SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List != value)
                {
                    _SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List");
                }
            }
        }

        /// <summary>
        /// Holds the FS selection for byte 7, group 1.
        /// </summary>
        public string SERIAL_BYTE_7_1_reg_FS
        {
            get { return _SERIAL_BYTE_7_1_reg_FS; }
            set
            {
                if (_SERIAL_BYTE_7_1_reg_FS != value)
                {
                    _SERIAL_BYTE_7_1_reg_FS = value;
                    OnPropertyChanged("SERIAL_BYTE_7_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// Holds the FS choices for byte 7, the last list in the serial-byte groups.
        /// </summary>
        public List<string> SERIAL_BYTE_7_1_reg_FS_List
        {
            get { return _SERIAL_BYTE_7_1_reg_FS_List; }
            set
            {
                if (_SERIAL_BYTE_7_1_reg_FS_List != value)
                {
                    _SERIAL_BYTE_7_1_reg_FS_List = value;
                    OnPropertyChanged("SERIAL_BYTE_7_1_reg_FS_List");
                }
            }
        }


        /// <summary>
        /// Holds the SDATA_0 route enable flag. Its text mirror uses its own pair of literals,
        /// shared with none of the serial-byte mirrors.
        /// </summary>
        public bool SDATA_0_ROUTE_reg_ENBL
        {
            get { return _SDATA_0_ROUTE_reg_ENBL; }
            set
            {
                if (_SDATA_0_ROUTE_reg_ENBL != value)
                {
                    _SDATA_0_ROUTE_reg_ENBL = value;
                    OnPropertyChanged("SDATA_0_ROUTE_reg_ENBL");
                    // Example: setting the flag to true from false announces
                    // "SDATA_0_ROUTE_reg_ENBL", then writes the enable-true literal and announces
                    // the _String property. Setting it to false later writes the other literal.
                    SDATA_0_ROUTE_reg_ENBL_String = _SDATA_0_ROUTE_reg_ENBL ? "OPi36j15kd" : "SBz36NouQO";
                }
            }
        }
        /// <summary>
        /// Holds the text form of the route enable flag. It can diverge from the flag if assigned
        /// directly, until the flag next changes.
        /// </summary>
        public string SDATA_0_ROUTE_reg_ENBL_String
        {
            get { return _SDATA_0_ROUTE_reg_ENBL_String; }
            set
            {
                if (_SDATA_0_ROUTE_reg_ENBL_String != value)
                {
                    _SDATA_0_ROUTE_reg_ENBL_String = value;
                    OnPropertyChanged("SDATA_0_ROUTE_reg_ENBL_String");
                }
            }
        }


        /// <summary>
        /// Holds the route direction flag. It keeps its own literal pair, separate from the enable
        /// flag's, so changing one pair leaves the other unaffected.
        /// </summary>
        public bool SDATA_0_ROUTE_reg_DIR
        {
            get { return _SDATA_0_ROUTE_reg_DIR; }
            set
            {
                if (_SDATA_0_ROUTE_reg_DIR != value)
                {
                    _SDATA_0_ROUTE_reg_DIR = value;
                    OnPropertyChanged("SDATA_0_ROUTE_reg_DIR");
                    // The direction text is recomputed only on a real change of the bool, in the
                    // same order as the other flags.
                    SDATA_0_ROUTE_reg_DIR_String = _SDATA_0_ROUTE_reg_DIR ? "ZnolfBrLZc" : "SKh36tAmpE";
                }
            }
        }
        /// <summary>
        /// Holds the text form of the direction flag.
        /// </summary>
        public string SDATA_0_ROUTE_reg_DIR_String
        {
            get { return _SDATA_0_ROUTE_reg_DIR_String; }
            set
            {
                if (_SDATA_0_ROUTE_reg_DIR_String != value)
                {
                    _SDATA_0_ROUTE_reg_DIR_String = value;
                    OnPropertyChanged("SDATA_0_ROUTE_reg_DIR_String");
                }
            }
        }


        /// <summary>
        /// Holds the route's PORT_SEL selection, which is not checked against the choices listed
        /// below.
        /// </summary>
        public string SDATA_0_ROUTE_reg_PORT_SEL
        {
            get { return _SDATA_0_ROUTE_reg_PORT_SEL; }
            set
            {
                if (_SDATA_0_ROUTE_reg_PORT_SEL != value)
                {
                    _SDATA_0_ROUTE_reg_PORT_SEL = value;
                    OnPropertyChanged("SDATA_0_ROUTE_reg_PORT_SEL");
                }
            }
        }
        /// <summary>
        /// Holds the PORT_SEL choices. As elsewhere, a new instance is announced and in-place edits
        /// are not.
        /// </summary>
        public List<string> SDATA_0_ROUTE_reg_PORT_SEL_List
        {
            get { return _SDATA_0_ROUTE_reg_PORT_SEL_List; }
            set
            {
                if (_SDATA_0_ROUTE_reg_PORT_SEL_List != value)
                {
                    _SDATA_0_ROUTE_reg_PORT_SEL_List = value;
                    OnPropertyChanged("SDATA_0_ROUTE_reg_PORT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Holds the route's CHAN selection. Equal text is ignored, and any other text, including
        /// null, is stored and announced.
        /// </summary>
        public string SDATA_0_ROUTE_reg_CHAN
        {
            get { return _SDATA_0_ROUTE_reg_CHAN; }
            set
            {
                if (_SDATA_0_ROUTE_reg_CHAN != value)
                {
                    _SDATA_0_ROUTE_reg_CHAN = value;
                    OnPropertyChanged("SDATA_0_ROUTE_reg_CHAN");
                }
            }
        }
        /// <summary>
        /// Holds the CHAN choices, compared by reference before being replaced and announced.
        /// </summary>
        public List<string> SDATA_0_ROUTE_reg_CHAN_List
        {
            get { return _SDATA_0_ROUTE_reg_CHAN_List; }
            set
            {
                if (_SDATA_0_ROUTE_reg_CHAN_List != value)
                {
                    _SDATA_0_ROUTE_reg_CHAN_List = value;
                    OnPropertyChanged("SDATA_0_ROUTE_reg_CHAN_List");
                }
            }
        }
    }
}
