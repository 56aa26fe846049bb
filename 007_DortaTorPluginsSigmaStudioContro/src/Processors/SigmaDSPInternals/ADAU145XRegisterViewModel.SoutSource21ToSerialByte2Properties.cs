/*
 * Exposes register fields as bindable properties: the two selectors of each output-source register
 * 21 to 23, the SPDIFTX_INPUT source, and the serial settings for SERIAL_BYTE_0 and SERIAL_BYTE_1
 * and the first part of SERIAL_BYTE_2. Each property reads and writes a private backing field. Its
 * setter stores a value and calls OnPropertyChanged with the property's name only when the new
 * value differs from the stored one. Text selectors come paired with a List<string> property that
 * holds their choices. Each bool flag also writes a text form into a companion _String property,
 * so one bool change produces two notifications in a fixed order. Nothing here checks that a
 * selector's text appears in its list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Current ASRC_SELECT choice of SOUT_SOURCE21, held as text. The list of allowed texts
        /// lives in the next property, but this setter accepts any string, including null and
        /// strings absent from that list.
        /// </summary>
        public string SOUT_SOURCE21_reg_SOUT_ASRC_SELECT
        {
            get
            {
                return ___SOUT_SOURCE21_reg_SOUT_ASRC_SELECT;
            }

            set
            {
                // String inequality compares contents, not references. If the stored value is "A",
                // assigning "A" again stores nothing and raises nothing; assigning "B" stores it
                // and raises one notification. Assigning null over a non-null value also counts as
                // a change.
                if (___SOUT_SOURCE21_reg_SOUT_ASRC_SELECT != value)
                {
                    ___SOUT_SOURCE21_reg_SOUT_ASRC_SELECT = value;
                    // The literal has to spell the property's name exactly. Renaming the property
                    // does not update this string, and listeners would then receive a name that
                    // matches no property.
                    OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choices offered for SOUT_SOURCE21_reg_SOUT_ASRC_SELECT. Only replacing the whole list is
        /// reported. Adding or removing items on the list already stored changes what readers see
        /// but raises no notification from here.
        /// </summary>
        public List<string> SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List
        {
            get
            {
                return ___SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List;
            }

            set
            {
                // List<string> does not override equality, so this compares references. A new list
                // with the same items as the old one still counts as a change and notifies.
                // Assigning the same instance again, even after editing it, does not.
                if (___SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List != value)
                {
                    ___SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List = value;
                    OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE choice of register 21. It is a separate text value from the ASRC_SELECT
        /// choice above, and setting one never touches the other.
        /// </summary>
        public string SOUT_SOURCE21_reg_SOUT_SOURCE
        {
            get
            {
                return ___SOUT_SOURCE21_reg_SOUT_SOURCE;
            }

            set
            {
                // Same value check as the other text setters. Repeated assignments of an equal
                // string cost nothing and fire no events.
                if (___SOUT_SOURCE21_reg_SOUT_SOURCE != value)
                {
                    ___SOUT_SOURCE21_reg_SOUT_SOURCE = value;
                    OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Choice list for the SOUT_SOURCE selector of register 21, replaced and reported as a
        /// whole under the same reference rule as the ASRC_SELECT list.
        /// </summary>
        public List<string> SOUT_SOURCE21_reg_SOUT_SOURCE_List
        {
            get
            {
                return ___SOUT_SOURCE21_reg_SOUT_SOURCE_List;
            }

            set
            {
                if (___SOUT_SOURCE21_reg_SOUT_SOURCE_List != value)
                {
                    ___SOUT_SOURCE21_reg_SOUT_SOURCE_List = value;
                    OnPropertyChanged("SOUT_SOURCE21_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// Register 22 repeats register 21's layout: an ASRC_SELECT text with its list, then a
        /// SOUT_SOURCE text with its list. Each has its own backing field, so editing 22 never
        /// changes 21 or 23.
        /// </summary>
        public string SOUT_SOURCE22_reg_SOUT_ASRC_SELECT
        {
            get
            {
                return ___SOUT_SOURCE22_reg_SOUT_ASRC_SELECT;
            }

            set
            {
                if (___SOUT_SOURCE22_reg_SOUT_ASRC_SELECT != value)
                {
                    ___SOUT_SOURCE22_reg_SOUT_ASRC_SELECT = value;
                    OnPropertyChanged("SOUT_SOURCE22_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Reference comparison again. Two registers can hold the same list instance, and then an
        /// in-place edit is visible through both without either one raising a notification.
        /// </summary>
        public List<string> SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List
        {
            get
            {
                return ___SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List;
            }

            set
            {
                if (___SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List != value)
                {
                    ___SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List = value;
                    OnPropertyChanged("SOUT_SOURCE22_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE text for register 22. The setter accepts any string, including null.
        /// </summary>
        public string SOUT_SOURCE22_reg_SOUT_SOURCE
        {
            get
            {
                return ___SOUT_SOURCE22_reg_SOUT_SOURCE;
            }

            set
            {
                if (___SOUT_SOURCE22_reg_SOUT_SOURCE != value)
                {
                    ___SOUT_SOURCE22_reg_SOUT_SOURCE = value;
                    OnPropertyChanged("SOUT_SOURCE22_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Choice list for register 22's SOUT_SOURCE. Replacing it does not reset or check the
        /// selected text above.
        /// </summary>
        public List<string> SOUT_SOURCE22_reg_SOUT_SOURCE_List
        {
            get
            {
                return ___SOUT_SOURCE22_reg_SOUT_SOURCE_List;
            }

            set
            {
                if (___SOUT_SOURCE22_reg_SOUT_SOURCE_List != value)
                {
                    ___SOUT_SOURCE22_reg_SOUT_SOURCE_List = value;
                    OnPropertyChanged("SOUT_SOURCE22_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// Register 23, the last output-source register here, has the same four properties as 21
        /// and 22.
        /// </summary>
        public string SOUT_SOURCE23_reg_SOUT_ASRC_SELECT
        {
            get
            {
                return ___SOUT_SOURCE23_reg_SOUT_ASRC_SELECT;
            }

            set
            {
                // A change is detected by string contents, as for the other selectors.
                if (___SOUT_SOURCE23_reg_SOUT_ASRC_SELECT != value)
                {
                    ___SOUT_SOURCE23_reg_SOUT_ASRC_SELECT = value;
                    OnPropertyChanged("SOUT_SOURCE23_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Choice list for register 23's ASRC_SELECT. Swapping in a list that lacks the current
        /// selection leaves that selection stored unchanged.
        /// </summary>
        public List<string> SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List
        {
            get
            {
                return ___SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List;
            }

            set
            {
                if (___SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List != value)
                {
                    ___SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List = value;
                    OnPropertyChanged("SOUT_SOURCE23_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE text for register 23.
        /// </summary>
        public string SOUT_SOURCE23_reg_SOUT_SOURCE
        {
            get
            {
                return ___SOUT_SOURCE23_reg_SOUT_SOURCE;
            }

            set
            {
                if (___SOUT_SOURCE23_reg_SOUT_SOURCE != value)
                {
                    ___SOUT_SOURCE23_reg_SOUT_SOURCE = value;
                    OnPropertyChanged("SOUT_SOURCE23_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Choice list for register 23's SOUT_SOURCE, reported only when the reference changes.
        /// </summary>
        public List<string> SOUT_SOURCE23_reg_SOUT_SOURCE_List
        {
            get
            {
                return ___SOUT_SOURCE23_reg_SOUT_SOURCE_List;
            }

            set
            {
                if (___SOUT_SOURCE23_reg_SOUT_SOURCE_List != value)
                {
                    ___SOUT_SOURCE23_reg_SOUT_SOURCE_List = value;
                    OnPropertyChanged("SOUT_SOURCE23_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// Source selector of the SPDIFTX_INPUT register. Unlike the SOUT_SOURCE registers, it has
        /// only this one text and list pair.
        /// </summary>
        public string SPDIFTX_INPUT_reg_SPDIFTX_SOURCE
        {
            get
            {
                return ___SPDIFTX_INPUT_reg_SPDIFTX_SOURCE;
            }

            set
            {
                // Value comparison, so only a real change of text notifies.
                if (___SPDIFTX_INPUT_reg_SPDIFTX_SOURCE != value)
                {
                    ___SPDIFTX_INPUT_reg_SPDIFTX_SOURCE = value;
                    OnPropertyChanged("SPDIFTX_INPUT_reg_SPDIFTX_SOURCE");
                }
            }
        }

        /// <summary>
        /// Options for SPDIFTX_SOURCE. As with every list here, edits made in place are not
        /// reported.
        /// </summary>
        public List<string> SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List
        {
            get
            {
                return ___SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List;
            }

            set
            {
                if (___SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List != value)
                {
                    ___SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List = value;
                    OnPropertyChanged("SPDIFTX_INPUT_reg_SPDIFTX_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_BYTE_0_0 settings start here. They mix text selectors backed by choice lists
        /// (LRCLK_SRC, BCLK_SRC, WORD_LEN, DATA_FMT, TDM_MODE) with bool flags that also keep a
        /// text form (LRCLK_MODE, LRCLK_POL, BCLK_POL).
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_SRC
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_LRCLK_SRC;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_LRCLK_SRC != value)
                {
                    ___SERIAL_BYTE_0_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_SRC");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_0_0's LRCLK_SRC, replaced and reported as a whole.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_LRCLK_SRC_List
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_LRCLK_SRC_List;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_LRCLK_SRC_List != value)
                {
                    ___SERIAL_BYTE_0_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_SRC_List");
                }
            }
        }

        /// <summary>
        /// BCLK_SRC text for SERIAL_BYTE_0_0. It is independent of LRCLK_SRC, and setting one does
        /// not constrain the other.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_BCLK_SRC
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_BCLK_SRC;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_BCLK_SRC != value)
                {
                    ___SERIAL_BYTE_0_0_reg_BCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_SRC");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_0_0's BCLK_SRC.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_BCLK_SRC_List
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_BCLK_SRC_List;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_BCLK_SRC_List != value)
                {
                    ___SERIAL_BYTE_0_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_SRC_List");
                }
            }
        }

        /// <summary>
        /// Bool flag whose setter also keeps SERIAL_BYTE_0_0_reg_LRCLK_MODE_String in step. The
        /// link runs one way only: from this bool to the text.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_LRCLK_MODE
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_LRCLK_MODE;
            }

            set
            {
                // The text update sits inside this check, so it runs only when the bool actually
                // flips. Assigning the current value leaves the text as it is, even if the text
                // was never set.
                if (___SERIAL_BYTE_0_0_reg_LRCLK_MODE != value)
                {
                    ___SERIAL_BYTE_0_0_reg_LRCLK_MODE = value;
                    // The bool's notification fires before the companion text is rewritten. A
                    // handler for this event that reads the _String property still sees the old
                    // text, and a second notification for the text follows.
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_MODE");
                    // Mapping: true gives "1" and false gives "0". Flipping false to true stores
                    // true, reports LRCLK_MODE, then sets the text to "1", which reports
                    // LRCLK_MODE_String if the text was not already "1".
                    SERIAL_BYTE_0_0_reg_LRCLK_MODE_String = ___SERIAL_BYTE_0_0_reg_LRCLK_MODE ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Text form of the LRCLK_MODE flag. It is public and writable, but writing it directly
        /// does not change the bool, so the two can differ until the bool next flips.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_MODE_String
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_LRCLK_MODE_String;
            }

            set
            {
                // The text is compared by contents. When the bool setter writes a text equal to
                // the stored one, no second notification fires.
                if (___SERIAL_BYTE_0_0_reg_LRCLK_MODE_String != value)
                {
                    ___SERIAL_BYTE_0_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_MODE_String");
                }
            }
        }

        /// <summary>
        /// Polarity flag for SERIAL_BYTE_0_0. Its text form uses words rather than digits.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_LRCLK_POL
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_LRCLK_POL;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_LRCLK_POL != value)
                {
                    ___SERIAL_BYTE_0_0_reg_LRCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_POL");
                    // Mapping: true gives "toggle" and false gives "rising". Setting the flag from
                    // false to true reports LRCLK_POL, then stores "toggle" and reports
                    // LRCLK_POL_String.
                    SERIAL_BYTE_0_0_reg_LRCLK_POL_String = ___SERIAL_BYTE_0_0_reg_LRCLK_POL ? "toggle" : "rising";
                }
            }
        }

        /// <summary>
        /// Text form of LRCLK_POL. It is refreshed only through the bool setter, and direct writes
        /// are stored as given.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_LRCLK_POL_String
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_LRCLK_POL_String;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_LRCLK_POL_String != value)
                {
                    ___SERIAL_BYTE_0_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_POL_String");
                }
            }
        }

        /// <summary>
        /// BCLK polarity flag for SERIAL_BYTE_0_0, with the same two-step notification as
        /// LRCLK_POL.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_BCLK_POL
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_BCLK_POL;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_BCLK_POL != value)
                {
                    ___SERIAL_BYTE_0_0_reg_BCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_POL");
                    // Mapping: true gives "falling" and false gives "rising". Both polarity flags
                    // show "rising" for false but differ for true ("toggle" for LRCLK_POL,
                    // "falling" here), so the two mappings are separate code.
                    SERIAL_BYTE_0_0_reg_BCLK_POL_String = ___SERIAL_BYTE_0_0_reg_BCLK_POL ? "falling" : "rising";
                }
            }
        }

        /// <summary>
        /// Text form of BCLK_POL, set by the bool setter.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_BCLK_POL_String
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_BCLK_POL_String;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_BCLK_POL_String != value)
                {
                    ___SERIAL_BYTE_0_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_POL_String");
                }
            }
        }

        /// <summary>
        /// WORD_LEN of SERIAL_BYTE_0_0, kept as text rather than a number. No parsing or range
        /// check happens here.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_WORD_LEN
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_WORD_LEN;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_WORD_LEN != value)
                {
                    ___SERIAL_BYTE_0_0_reg_WORD_LEN = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_WORD_LEN");
                }
            }
        }

        /// <summary>
        /// Choices for WORD_LEN.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_WORD_LEN_List
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_WORD_LEN_List;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_WORD_LEN_List != value)
                {
                    ___SERIAL_BYTE_0_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// DATA_FMT text for SERIAL_BYTE_0_0, with the same value check as the other selectors.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_DATA_FMT
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_DATA_FMT;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_DATA_FMT != value)
                {
                    ___SERIAL_BYTE_0_0_reg_DATA_FMT = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_DATA_FMT");
                }
            }
        }

        /// <summary>
        /// Choices for DATA_FMT.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_DATA_FMT_List
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_DATA_FMT_List;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_DATA_FMT_List != value)
                {
                    ___SERIAL_BYTE_0_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_DATA_FMT_List");
                }
            }
        }

        /// <summary>
        /// TDM_MODE text for SERIAL_BYTE_0_0. Changing it does not touch WORD_LEN, DATA_FMT or any
        /// other field.
        /// </summary>
        public string SERIAL_BYTE_0_0_reg_TDM_MODE
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_TDM_MODE;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_TDM_MODE != value)
                {
                    ___SERIAL_BYTE_0_0_reg_TDM_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_TDM_MODE");
                }
            }
        }

        /// <summary>
        /// Choices for TDM_MODE, the last list in the SERIAL_BYTE_0_0 group.
        /// </summary>
        public List<string> SERIAL_BYTE_0_0_reg_TDM_MODE_List
        {
            get
            {
                return ___SERIAL_BYTE_0_0_reg_TDM_MODE_List;
            }

            set
            {
                if (___SERIAL_BYTE_0_0_reg_TDM_MODE_List != value)
                {
                    ___SERIAL_BYTE_0_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged("SERIAL_BYTE_0_0_reg_TDM_MODE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_BYTE_0_1 begins with a bool TRISTATE flag and its text form, followed by the
        /// CLK_DOMAIN and FS selectors.
        /// </summary>
        public bool SERIAL_BYTE_0_1_reg_TRISTATE
        {
            get
            {
                return ___SERIAL_BYTE_0_1_reg_TRISTATE;
            }

            set
            {
                if (___SERIAL_BYTE_0_1_reg_TRISTATE != value)
                {
                    ___SERIAL_BYTE_0_1_reg_TRISTATE = value;
                    OnPropertyChanged("SERIAL_BYTE_0_1_reg_TRISTATE");
                    // This mapping runs opposite to LRCLK_MODE: true gives "0" and false gives
                    // "1". Flipping the flag from false to true reports TRISTATE, then stores "0"
                    // in the text and reports that as well.
                    SERIAL_BYTE_0_1_reg_TRISTATE_String = ___SERIAL_BYTE_0_1_reg_TRISTATE ? "0" : "1";
                }
            }
        }

        /// <summary>
        /// Text form of TRISTATE. Code that reads it must expect "0" when the bool is true.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_TRISTATE_String
        {
            get
            {
                return ___SERIAL_BYTE_0_1_reg_TRISTATE_String;
            }

            set
            {
                if (___SERIAL_BYTE_0_1_reg_TRISTATE_String != value)
                {
                    ___SERIAL_BYTE_0_1_reg_TRISTATE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_0_1_reg_TRISTATE_String");
                }
            }
        }

        /// <summary>
        /// CLK_DOMAIN text of SERIAL_BYTE_0_1.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_CLK_DOMAIN
        {
            get
            {
                return ___SERIAL_BYTE_0_1_reg_CLK_DOMAIN;
            }

            set
            {
                if (___SERIAL_BYTE_0_1_reg_CLK_DOMAIN != value)
                {
                    ___SERIAL_BYTE_0_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged("SERIAL_BYTE_0_1_reg_CLK_DOMAIN");
                }
            }
        }

        /// <summary>
        /// Choices for CLK_DOMAIN.
        /// </summary>
        public List<string> SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return ___SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List;
            }

            set
            {
                if (___SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List != value)
                {
                    ___SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List");
                }
            }
        }

        /// <summary>
        /// FS of SERIAL_BYTE_0_1, kept as text. Any string is accepted, and no conversion to a
        /// number happens here.
        /// </summary>
        public string SERIAL_BYTE_0_1_reg_FS
        {
            get
            {
                return ___SERIAL_BYTE_0_1_reg_FS;
            }

            set
            {
                if (___SERIAL_BYTE_0_1_reg_FS != value)
                {
                    ___SERIAL_BYTE_0_1_reg_FS = value;
                    OnPropertyChanged("SERIAL_BYTE_0_1_reg_FS");
                }
            }
        }

        /// <summary>
        /// Choices for FS.
        /// </summary>
        public List<string> SERIAL_BYTE_0_1_reg_FS_List
        {
            get
            {
                return ___SERIAL_BYTE_0_1_reg_FS_List;
            }

            set
            {
                if (___SERIAL_BYTE_0_1_reg_FS_List != value)
                {
                    ___SERIAL_BYTE_0_1_reg_FS_List = value;
                    OnPropertyChanged("SERIAL_BYTE_0_1_reg_FS_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_BYTE_1_0 mirrors SERIAL_BYTE_0_0 property for property, with its own backing
        /// fields, so settings never leak between the two.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_LRCLK_SRC
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_LRCLK_SRC;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_LRCLK_SRC != value)
                {
                    ___SERIAL_BYTE_1_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_SRC");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_1_0's LRCLK_SRC.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_LRCLK_SRC_List
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_LRCLK_SRC_List;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_LRCLK_SRC_List != value)
                {
                    ___SERIAL_BYTE_1_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_SRC_List");
                }
            }
        }

        /// <summary>
        /// BCLK_SRC text for SERIAL_BYTE_1_0.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_BCLK_SRC
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_BCLK_SRC;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_BCLK_SRC != value)
                {
                    ___SERIAL_BYTE_1_0_reg_BCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_SRC");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_1_0's BCLK_SRC.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_BCLK_SRC_List
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_BCLK_SRC_List;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_BCLK_SRC_List != value)
                {
                    ___SERIAL_BYTE_1_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_SRC_List");
                }
            }
        }

        /// <summary>
        /// LRCLK_MODE flag for SERIAL_BYTE_1_0. Its text form follows only when the flag changes.
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_LRCLK_MODE
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_LRCLK_MODE;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_LRCLK_MODE != value)
                {
                    ___SERIAL_BYTE_1_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_MODE");
                    // Same mapping as SERIAL_BYTE_0_0: true gives "1" and false gives "0". The
                    // bool's event fires before this line.
                    SERIAL_BYTE_1_0_reg_LRCLK_MODE_String = ___SERIAL_BYTE_1_0_reg_LRCLK_MODE ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Text form of this LRCLK_MODE flag. Writing it directly does not change the bool.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_LRCLK_MODE_String
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_LRCLK_MODE_String;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_LRCLK_MODE_String != value)
                {
                    ___SERIAL_BYTE_1_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_MODE_String");
                }
            }
        }

        /// <summary>
        /// LRCLK_POL flag for SERIAL_BYTE_1_0.
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_LRCLK_POL
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_LRCLK_POL;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_LRCLK_POL != value)
                {
                    ___SERIAL_BYTE_1_0_reg_LRCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_POL");
                    // true gives "toggle" and false gives "rising". The text is written after the
                    // bool has been reported.
                    SERIAL_BYTE_1_0_reg_LRCLK_POL_String = ___SERIAL_BYTE_1_0_reg_LRCLK_POL ? "toggle" : "rising";
                }
            }
        }

        /// <summary>
        /// Text form of LRCLK_POL for SERIAL_BYTE_1_0.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_LRCLK_POL_String
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_LRCLK_POL_String;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_LRCLK_POL_String != value)
                {
                    ___SERIAL_BYTE_1_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_POL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_POL flag for SERIAL_BYTE_1_0.
        /// </summary>
        public bool SERIAL_BYTE_1_0_reg_BCLK_POL
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_BCLK_POL;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_BCLK_POL != value)
                {
                    ___SERIAL_BYTE_1_0_reg_BCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_POL");
                    // true gives "falling" and false gives "rising", as on SERIAL_BYTE_0_0.
                    // Setting the flag to its current value writes no text.
                    SERIAL_BYTE_1_0_reg_BCLK_POL_String = ___SERIAL_BYTE_1_0_reg_BCLK_POL ? "falling" : "rising";
                }
            }
        }

        /// <summary>
        /// Text form of BCLK_POL for SERIAL_BYTE_1_0.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_BCLK_POL_String
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_BCLK_POL_String;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_BCLK_POL_String != value)
                {
                    ___SERIAL_BYTE_1_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_POL_String");
                }
            }
        }

        /// <summary>
        /// WORD_LEN text for SERIAL_BYTE_1_0. It is not checked against the list below.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_WORD_LEN
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_WORD_LEN;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_WORD_LEN != value)
                {
                    ___SERIAL_BYTE_1_0_reg_WORD_LEN = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_WORD_LEN");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_1_0's WORD_LEN.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_WORD_LEN_List
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_WORD_LEN_List;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_WORD_LEN_List != value)
                {
                    ___SERIAL_BYTE_1_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// DATA_FMT text for SERIAL_BYTE_1_0.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_DATA_FMT
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_DATA_FMT;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_DATA_FMT != value)
                {
                    ___SERIAL_BYTE_1_0_reg_DATA_FMT = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_DATA_FMT");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_1_0's DATA_FMT.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_DATA_FMT_List
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_DATA_FMT_List;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_DATA_FMT_List != value)
                {
                    ___SERIAL_BYTE_1_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_DATA_FMT_List");
                }
            }
        }

        /// <summary>
        /// TDM_MODE text for SERIAL_BYTE_1_0.
        /// </summary>
        public string SERIAL_BYTE_1_0_reg_TDM_MODE
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_TDM_MODE;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_TDM_MODE != value)
                {
                    ___SERIAL_BYTE_1_0_reg_TDM_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_TDM_MODE");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_1_0's TDM_MODE.
        /// </summary>
        public List<string> SERIAL_BYTE_1_0_reg_TDM_MODE_List
        {
            get
            {
                return ___SERIAL_BYTE_1_0_reg_TDM_MODE_List;
            }

            set
            {
                if (___SERIAL_BYTE_1_0_reg_TDM_MODE_List != value)
                {
                    ___SERIAL_BYTE_1_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged("SERIAL_BYTE_1_0_reg_TDM_MODE_List");
                }
            }
        }

        /// <summary>
        /// TRISTATE flag for SERIAL_BYTE_1_1, with the same inverted text mapping as
        /// SERIAL_BYTE_0_1.
        /// </summary>
        public bool SERIAL_BYTE_1_1_reg_TRISTATE
        {
            get
            {
                return ___SERIAL_BYTE_1_1_reg_TRISTATE;
            }

            set
            {
                if (___SERIAL_BYTE_1_1_reg_TRISTATE != value)
                {
                    ___SERIAL_BYTE_1_1_reg_TRISTATE = value;
                    OnPropertyChanged("SERIAL_BYTE_1_1_reg_TRISTATE");
                    // true gives "0" and false gives "1". For example, setting the flag from true
                    // to false reports TRISTATE, then stores "1".
                    SERIAL_BYTE_1_1_reg_TRISTATE_String = ___SERIAL_BYTE_1_1_reg_TRISTATE ? "0" : "1";
                }
            }
        }

        /// <summary>
        /// Text form of this TRISTATE flag.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_TRISTATE_String
        {
            get
            {
                return ___SERIAL_BYTE_1_1_reg_TRISTATE_String;
            }

            set
            {
                if (___SERIAL_BYTE_1_1_reg_TRISTATE_String != value)
                {
                    ___SERIAL_BYTE_1_1_reg_TRISTATE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_1_1_reg_TRISTATE_String");
                }
            }
        }

        /// <summary>
        /// CLK_DOMAIN text for SERIAL_BYTE_1_1.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_CLK_DOMAIN
        {
            get
            {
                return ___SERIAL_BYTE_1_1_reg_CLK_DOMAIN;
            }

            set
            {
                if (___SERIAL_BYTE_1_1_reg_CLK_DOMAIN != value)
                {
                    ___SERIAL_BYTE_1_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged("SERIAL_BYTE_1_1_reg_CLK_DOMAIN");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_1_1's CLK_DOMAIN.
        /// </summary>
        public List<string> SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return ___SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List;
            }

            set
            {
                if (___SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List != value)
                {
                    ___SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged("SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List");
                }
            }
        }

        /// <summary>
        /// FS text for SERIAL_BYTE_1_1.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_FS
        {
            get
            {
                return ___SERIAL_BYTE_1_1_reg_FS;
            }

            set
            {
                if (___SERIAL_BYTE_1_1_reg_FS != value)
                {
                    ___SERIAL_BYTE_1_1_reg_FS = value;
                    OnPropertyChanged("SERIAL_BYTE_1_1_reg_FS");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_1_1's FS.
        /// </summary>
        public List<string> SERIAL_BYTE_1_1_reg_FS_List
        {
            get
            {
                return ___SERIAL_BYTE_1_1_reg_FS_List;
            }

            set
            {
                if (___SERIAL_BYTE_1_1_reg_FS_List != value)
                {
                    ___SERIAL_BYTE_1_1_reg_FS_List = value;
                    OnPropertyChanged("SERIAL_BYTE_1_1_reg_FS_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_BYTE_2_0 starts the same layout as ports 0 and 1. This file goes only as far as
        /// its LRCLK_POL pair.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_LRCLK_SRC
        {
            get
            {
                return ___SERIAL_BYTE_2_0_reg_LRCLK_SRC;
            }

            set
            {
                if (___SERIAL_BYTE_2_0_reg_LRCLK_SRC != value)
                {
                    ___SERIAL_BYTE_2_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_SRC");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_2_0's LRCLK_SRC.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_LRCLK_SRC_List
        {
            get
            {
                return ___SERIAL_BYTE_2_0_reg_LRCLK_SRC_List;
            }

            set
            {
                if (___SERIAL_BYTE_2_0_reg_LRCLK_SRC_List != value)
                {
                    ___SERIAL_BYTE_2_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_SRC_List");
                }
            }
        }

        /// <summary>
        /// BCLK_SRC text for SERIAL_BYTE_2_0.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_BCLK_SRC
        {
            get
            {
                return ___SERIAL_BYTE_2_0_reg_BCLK_SRC;
            }

            set
            {
                if (___SERIAL_BYTE_2_0_reg_BCLK_SRC != value)
                {
                    ___SERIAL_BYTE_2_0_reg_BCLK_SRC = value;
                    OnPropertyChanged("SERIAL_BYTE_2_0_reg_BCLK_SRC");
                }
            }
        }

        /// <summary>
        /// Choices for SERIAL_BYTE_2_0's BCLK_SRC.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_BCLK_SRC_List
        {
            get
            {
                return ___SERIAL_BYTE_2_0_reg_BCLK_SRC_List;
            }

            set
            {
                if (___SERIAL_BYTE_2_0_reg_BCLK_SRC_List != value)
                {
                    ___SERIAL_BYTE_2_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged("SERIAL_BYTE_2_0_reg_BCLK_SRC_List");
                }
            }
        }

        /// <summary>
        /// LRCLK_MODE flag for SERIAL_BYTE_2_0.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_LRCLK_MODE
        {
            get
            {
                return ___SERIAL_BYTE_2_0_reg_LRCLK_MODE;
            }

            set
            {
                if (___SERIAL_BYTE_2_0_reg_LRCLK_MODE != value)
                {
                    ___SERIAL_BYTE_2_0_reg_LRCLK_MODE = value;
                    OnPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_MODE");
                    // true gives "1" and false gives "0". The text is written only after the bool
                    // has changed and been reported.
                    SERIAL_BYTE_2_0_reg_LRCLK_MODE_String = ___SERIAL_BYTE_2_0_reg_LRCLK_MODE ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Text form of SERIAL_BYTE_2_0's LRCLK_MODE. A direct write does not reach the bool.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_LRCLK_MODE_String
        {
            get
            {
                return ___SERIAL_BYTE_2_0_reg_LRCLK_MODE_String;
            }

            set
            {
                if (___SERIAL_BYTE_2_0_reg_LRCLK_MODE_String != value)
                {
                    ___SERIAL_BYTE_2_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_MODE_String");
                }
            }
        }

        /// <summary>
        /// LRCLK_POL flag for SERIAL_BYTE_2_0.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_LRCLK_POL
        {
            get
            {
                return ___SERIAL_BYTE_2_0_reg_LRCLK_POL;
            }

            set
            {
                if (___SERIAL_BYTE_2_0_reg_LRCLK_POL != value)
                {
                    ___SERIAL_BYTE_2_0_reg_LRCLK_POL = value;
                    OnPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_POL");
                    // true gives "toggle" and false gives "rising", matching the same flag on
                    // ports 0 and 1.
                    SERIAL_BYTE_2_0_reg_LRCLK_POL_String = ___SERIAL_BYTE_2_0_reg_LRCLK_POL ? "toggle" : "rising";
                }
            }
        }

        /// <summary>
        /// Text form of SERIAL_BYTE_2_0's LRCLK_POL. It is reported separately after the bool's own
        /// notification.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_LRCLK_POL_String
        {
            get
            {
                return ___SERIAL_BYTE_2_0_reg_LRCLK_POL_String;
            }

            set
            {
                if (___SERIAL_BYTE_2_0_reg_LRCLK_POL_String != value)
                {
                    ___SERIAL_BYTE_2_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged("SERIAL_BYTE_2_0_reg_LRCLK_POL_String");
                }
            }
        }
    }
}
