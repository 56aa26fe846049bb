/*
 * Holds part of the ADAU1466 register view state as bindable properties. Each property is backed
 * by a private field and reports changes by passing its own name to OnPropertyChanged. Every
 * setter first compares the incoming value with the stored one and does nothing when they are
 * equal, so assigning the same value again raises no notification. Most register fields come as a
 * pair: a selected value with a _List of choice strings, or a Boolean flag with a _String text
 * that the flag's setter rewrites after its own notification. The COMPR_MODE field instead carries
 * a double value with Min, Max and Res companions. No setter here checks a value against its list
 * or its range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {        
        /// <summary>
        /// Choice list for the 6_0 WORD_LEN field. On a List&lt;string&gt;, != compares references.
        /// Assigning a new list with identical items therefore still notifies, while adding or
        /// removing items in the current list raises nothing from this property.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_6_0_reg_WORD_LEN_List; }
            set
            { 
                if(_SERIAL_BYTE_6_0_reg_WORD_LEN_List!= value)
                {
                    // The field is written before OnPropertyChanged is called, so a handler that
                    // reads the property back gets the new list rather than the old one.
                    _SERIAL_BYTE_6_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_0_reg_WORD_LEN_List));
                }
            }
        }

        /// <summary>
        /// Selected DATA_FMT text for 6_0. On strings, != compares contents, so assigning an equal
        /// string that is a separate instance counts as no change and raises nothing.
        /// </summary>
        public String SERIAL_BYTE_6_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_6_0_reg_DATA_FMT; }
            set
            {
                // Null differs from any non-null text. Assigning null clears the field and
                // notifies once, and assigning null a second time does nothing.
                if(_SERIAL_BYTE_6_0_reg_DATA_FMT!= value)
                {
                    _SERIAL_BYTE_6_0_reg_DATA_FMT=value; 
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_0_reg_DATA_FMT));
                }
            }
        }

        /// <summary>
        /// Holds the DATA_FMT choices for 6_0. Because the comparison is by reference, bound
        /// controls refresh only when a different list object is assigned.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_6_0_reg_DATA_FMT_List; }
            set
            {
                if(_SERIAL_BYTE_6_0_reg_DATA_FMT_List!= value)
                {
                    _SERIAL_BYTE_6_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_0_reg_DATA_FMT_List));
                }
            }
        }

        /// <summary>
        /// Accepts any string, including text that is absent from
        /// SERIAL_BYTE_6_0_reg_TDM_MODE_List. This property does not read the list.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_6_0_reg_TDM_MODE; }
            set
            {
                if(_SERIAL_BYTE_6_0_reg_TDM_MODE!= value)
                {
                    _SERIAL_BYTE_6_0_reg_TDM_MODE=value; 
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_0_reg_TDM_MODE));
                }
            }
        }

        /// <summary>
        /// Replace the whole list rather than editing it in place; only a new reference passes the
        /// != test and notifies.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_6_0_reg_TDM_MODE_List; }
            set
            {
                if(_SERIAL_BYTE_6_0_reg_TDM_MODE_List!= value)
                {
                    _SERIAL_BYTE_6_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_0_reg_TDM_MODE_List));
                }
            }
        }

        /// <summary>
        /// Flag whose setter also drives SERIAL_BYTE_6_1_reg_TRISTATE_String. For example, going
        /// from false to true stores true, notifies for the flag, then sets the text to "3-state".
        /// Assigning true again fails the != test, so neither property notifies.
        /// </summary>
        public Boolean SERIAL_BYTE_6_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_6_1_reg_TRISTATE; }
            set
            {
                if(_SERIAL_BYTE_6_1_reg_TRISTATE!= value)
                {
                    _SERIAL_BYTE_6_1_reg_TRISTATE= value;
                    // This fires before the text is rewritten, so a handler for the flag still
                    // reads the previous SERIAL_BYTE_6_1_reg_TRISTATE_String at that moment.
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_1_reg_TRISTATE));
                    // Goes through the String property rather than its field, so the text change
                    // raises its own notification, and that setter suppresses it if the text
                    // already matches.
                    SERIAL_BYTE_6_1_reg_TRISTATE_String = _SERIAL_BYTE_6_1_reg_TRISTATE ? "3-state" : "Driven";
                }
            }
        }

        /// <summary>
        /// The link is one way: assigning text here directly leaves the Boolean flag untouched, and
        /// the next real change of the flag overwrites whatever was written.
        /// </summary>
        public String SERIAL_BYTE_6_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_6_1_reg_TRISTATE_String; }
            set
            {
                if(_SERIAL_BYTE_6_1_reg_TRISTATE_String!= value)
                {
                    _SERIAL_BYTE_6_1_reg_TRISTATE_String = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_1_reg_TRISTATE_String));
                }
            }
        }

        /// <summary>
        /// Declared as System.String, which is the same type as string. It behaves exactly like the
        /// other text properties.
        /// </summary>
        public System.String SERIAL_BYTE_6_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_6_1_reg_CLK_DOMAIN; }
            set
            {
                if(_SERIAL_BYTE_6_1_reg_CLK_DOMAIN!= value)
                {
                    _SERIAL_BYTE_6_1_reg_CLK_DOMAIN=value; 
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_1_reg_CLK_DOMAIN));
                }
            }
        }

        /// <summary>
        /// Choice list for the 6_1 CLK_DOMAIN value. Nothing here keeps
        /// SERIAL_BYTE_6_1_reg_CLK_DOMAIN inside this list.
        /// </summary>
        public List<string> SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List
        {
            get { return _SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List; }
            set
            {
                if(_SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List!= value)
                {
                    _SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List));
                }
            }
        }

        /// <summary>
        /// Selected FS text for 6_1. It is stored as a string, so no numeric parsing or range check
        /// happens here.
        /// </summary>
        public string SERIAL_BYTE_6_1_reg_FS
        {
            get { return _SERIAL_BYTE_6_1_reg_FS; }
            set
            {
                if(_SERIAL_BYTE_6_1_reg_FS!= value)
                {
                    _SERIAL_BYTE_6_1_reg_FS = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_1_reg_FS));
                }
            }
        }

        /// <summary>
        /// List of FS choices for 6_1. It notifies only when a different list object is assigned.
        /// </summary>
        public List<string> SERIAL_BYTE_6_1_reg_FS_List
        {
            get { return _SERIAL_BYTE_6_1_reg_FS_List; }
            set
            {
                if(_SERIAL_BYTE_6_1_reg_FS_List!= value)
                {
                    _SERIAL_BYTE_6_1_reg_FS_List= value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_6_1_reg_FS_List));
                }
            }
        }

        /// <summary>
        /// Selected LRCLK_SRC text for 7_0. It is compared by content, so re-selecting the current
        /// entry raises no notification.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_LRCLK_SRC
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_SRC; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_LRCLK_SRC!= value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_SRC = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_LRCLK_SRC));
                }
            }
        }

        /// <summary>
        /// List of LRCLK_SRC choices. It is compared by reference, unlike the string value it
        /// accompanies.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_LRCLK_SRC_List
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_SRC_List; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_LRCLK_SRC_List!= value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_SRC_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_LRCLK_SRC_List));
                }
            }
        }

        /// <summary>
        /// Selected BCLK_SRC text for 7_0. It is independent of SERIAL_BYTE_7_0_reg_LRCLK_SRC, so
        /// changing one leaves the other as it was.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_BCLK_SRC
        {
            get { return _SERIAL_BYTE_7_0_reg_BCLK_SRC; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_BCLK_SRC!= value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_SRC = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_BCLK_SRC));
                }
            }
        }

        /// <summary>
        /// List of BCLK_SRC choices. In-place edits to the current list raise no change
        /// notification from this property.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_BCLK_SRC_List
        {
            get { return _SERIAL_BYTE_7_0_reg_BCLK_SRC_List; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_BCLK_SRC_List!= value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_SRC_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_BCLK_SRC_List));
                }
            }
        }

        /// <summary>
        /// Flag mapped to display text: true gives "Stereo Mode (2 channels)" and false gives "TDM
        /// Mode".
        /// </summary>
        public Boolean SERIAL_BYTE_7_0_reg_LRCLK_MODE
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_MODE; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_LRCLK_MODE!= value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_MODE = value;
                    // The flag's notification comes first, so listeners that also watch the text
                    // get two separate events when the flag flips.
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_LRCLK_MODE));
                    SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = _SERIAL_BYTE_7_0_reg_LRCLK_MODE ? "Stereo Mode (2 channels)" : "TDM Mode";
                }
            }
        }

        /// <summary>
        /// Display text for LRCLK_MODE. It is normally written by the flag's setter, but a direct
        /// assignment here is also stored and notified.
        /// </summary>
        public String SERIAL_BYTE_7_0_reg_LRCLK_MODE_String
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_MODE_String; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_LRCLK_MODE_String!= value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_LRCLK_MODE_String));
                }
            }
        }

        /// <summary>
        /// Flag for LRCLK_POL. Flipping it from false to true changes the text from "Right channel
        /// on rising edge" to "Left channel on rising edge".
        /// </summary>
        public Boolean SERIAL_BYTE_7_0_reg_LRCLK_POL
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_POL; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_LRCLK_POL!= value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_POL = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_LRCLK_POL));
                    // Both text choices are fixed literals, so the text only follows the flag
                    // after the flag has changed at least once through this setter.
                    SERIAL_BYTE_7_0_reg_LRCLK_POL_String = _SERIAL_BYTE_7_0_reg_LRCLK_POL ? "Left channel on rising edge" : "Right channel on rising edge";
                }
            }
        }

        public String SERIAL_BYTE_7_0_reg_LRCLK_POL_String
        {
            get { return _SERIAL_BYTE_7_0_reg_LRCLK_POL_String; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_LRCLK_POL_String!= value)
                {
                    _SERIAL_BYTE_7_0_reg_LRCLK_POL_String = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_LRCLK_POL_String));
                }
            }
        }

        /// <summary>
        /// Flag for BCLK_POL. Its companion text is selected the same way as the other Boolean
        /// fields, by a ternary on the stored value.
        /// </summary>
        public Boolean SERIAL_BYTE_7_0_reg_BCLK_POL
        {
            get { return _SERIAL_BYTE_7_0_reg_BCLK_POL; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_BCLK_POL!= value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_POL = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_BCLK_POL));
                    // This runs after the field is stored, so the ternary reads the new value;
                    // reading value instead would give the same result at this point.
                    SERIAL_BYTE_7_0_reg_BCLK_POL_String = _SERIAL_BYTE_7_0_reg_BCLK_POL ? "The serial data input is invalidated on rising edge" : "The serial data input is invalidated on falling edge";
                }
            }
        }

        /// <summary>
        /// Display text for BCLK_POL. A change notification is raised only if the chosen text
        /// differs from the one currently held.
        /// </summary>
        public String SERIAL_BYTE_7_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_7_0_reg_BCLK_POL_String; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_BCLK_POL_String!= value)
                {
                    _SERIAL_BYTE_7_0_reg_BCLK_POL_String = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_BCLK_POL_String));
                }
            }
        }

        /// <summary>
        /// Selected WORD_LEN text for 7_0. It is stored separately from the 6_0 WORD_LEN choices
        /// above.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_WORD_LEN
        {
            get { return _SERIAL_BYTE_7_0_reg_WORD_LEN; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_WORD_LEN!= value)
                {
                    _SERIAL_BYTE_7_0_reg_WORD_LEN = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_WORD_LEN));
                }
            }
        }

        /// <summary>
        /// Choice list for the 7_0 WORD_LEN field. It is compared by reference, like every _List
        /// property in this file.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_7_0_reg_WORD_LEN_List; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_WORD_LEN_List!= value)
                {
                    _SERIAL_BYTE_7_0_reg_WORD_LEN_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_WORD_LEN_List));
                }
            }
        }

        /// <summary>
        /// Selected DATA_FMT text for 7_0. Assigning the text already held is ignored.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_7_0_reg_DATA_FMT; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_DATA_FMT!= value)
                {
                    _SERIAL_BYTE_7_0_reg_DATA_FMT = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_DATA_FMT));
                }
            }
        }

        /// <summary>
        /// List of DATA_FMT choices for 7_0. Assigning the same list instance that 6_0 uses is
        /// allowed, and an edit made through either property is then seen by both.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_7_0_reg_DATA_FMT_List; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_DATA_FMT_List!= value)
                {
                    _SERIAL_BYTE_7_0_reg_DATA_FMT_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_DATA_FMT_List));
                }
            }
        }

        /// <summary>
        /// Selected TDM_MODE text for 7_0. It is not validated against
        /// SERIAL_BYTE_7_0_reg_TDM_MODE_List.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_7_0_reg_TDM_MODE; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_TDM_MODE!= value)
                {
                    _SERIAL_BYTE_7_0_reg_TDM_MODE = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_TDM_MODE));
                }
            }
        }

        /// <summary>
        /// List of TDM_MODE choices for 7_0. It notifies on a new reference only.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_7_0_reg_TDM_MODE_List; }
            set
            {
                if(_SERIAL_BYTE_7_0_reg_TDM_MODE_List!= value)
                {
                    _SERIAL_BYTE_7_0_reg_TDM_MODE_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_0_reg_TDM_MODE_List));
                }
            }
        }

        /// <summary>
        /// Uses the same true/false to "3-state"/"Driven" mapping as the 6_1 TRISTATE flag, but
        /// with separate fields, so changing one does not touch the other.
        /// </summary>
        public Boolean SERIAL_BYTE_7_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_7_1_reg_TRISTATE; }
            set
            {
                if(_SERIAL_BYTE_7_1_reg_TRISTATE!= value)
                {
                    _SERIAL_BYTE_7_1_reg_TRISTATE = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_1_reg_TRISTATE));
                    // Assigns the text through its property, so bound views get a notification for
                    // SERIAL_BYTE_7_1_reg_TRISTATE_String as well as for the flag.
                    SERIAL_BYTE_7_1_reg_TRISTATE_String = _SERIAL_BYTE_7_1_reg_TRISTATE ? "3-state" : "Driven";
                }
            }
        }

        /// <summary>
        /// Display text for the 7_1 TRISTATE flag. A direct assignment here does not change the
        /// flag.
        /// </summary>
        public String SERIAL_BYTE_7_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_7_1_reg_TRISTATE_String; }
            set
            {
                if(_SERIAL_BYTE_7_1_reg_TRISTATE_String!= value)
                {
                    _SERIAL_BYTE_7_1_reg_TRISTATE_String = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_1_reg_TRISTATE_String));
                }
            }
        }

        /// <summary>
        /// Selected CLK_DOMAIN text for 7_1. The System.String spelling makes no difference to the
        /// comparison or storage.
        /// </summary>
        public System.String SERIAL_BYTE_7_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_7_1_reg_CLK_DOMAIN; }
            set
            {
                if(_SERIAL_BYTE_7_1_reg_CLK_DOMAIN!= value)
                {
                    _SERIAL_BYTE_7_1_reg_CLK_DOMAIN = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_1_reg_CLK_DOMAIN));
                }
            }
        }

        /// <summary>
        /// Choice list for the 7_1 CLK_DOMAIN value. It notifies only when the reference changes.
        /// </summary>
        public List<string> SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List
        {
            get { return _SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List; }
            set
            {
                if(_SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List!= value)
                {
                    _SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List));
                }
            }
        }

        /// <summary>
        /// Selected FS text for 7_1. Equal text is treated as no change.
        /// </summary>
        public string SERIAL_BYTE_7_1_reg_FS
        {
            get { return _SERIAL_BYTE_7_1_reg_FS; }
            set
            {
                if(_SERIAL_BYTE_7_1_reg_FS!= value)
                {
                    _SERIAL_BYTE_7_1_reg_FS = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_1_reg_FS));
                }
            }
        }

        /// <summary>
        /// FS choices for 7_1. To refresh the bound choices, assign a new list; clearing and
        /// refilling the current one is not reported here.
        /// </summary>
        public List<string> SERIAL_BYTE_7_1_reg_FS_List
        {
            get { return _SERIAL_BYTE_7_1_reg_FS_List; }
            set
            {
                if(_SERIAL_BYTE_7_1_reg_FS_List!= value)
                {
                    _SERIAL_BYTE_7_1_reg_FS_List = value;
                    OnPropertyChanged(nameof(SERIAL_BYTE_7_1_reg_FS_List));
                }
            }
        }

        /// <summary>
        /// Lock flag with generated status text. Going from true to false sets the text to the
        /// "does not detect" sentence after the flag's own notification.
        /// </summary>
        public Boolean SPDIF_LOCK_DET_reg_LOCK
        {
            get { return _SPDIF_LOCK_DET_reg_LOCK; }
            set
            {
                if(_SPDIF_LOCK_DET_reg_LOCK!= value)
                {
                    _SPDIF_LOCK_DET_reg_LOCK = value;
                    OnPropertyChanged(nameof(SPDIF_LOCK_DET_reg_LOCK));
                    // Both sentences are fixed, so this text changes only when the flag really
                    // changes value.
                    SPDIF_LOCK_DET_reg_LOCK_String = _SPDIF_LOCK_DET_reg_LOCK ? "Indicates SPDIF Receiver has detected a valid SPDIF input." : "Indicates SPDIF Receiver does not detect a valid SPDIF input.";
                }
            }
        }

        /// <summary>
        /// Status text for LOCK. It is written by the flag's setter or directly, and a direct write
        /// is not checked against the flag.
        /// </summary>
        public String SPDIF_LOCK_DET_reg_LOCK_String
        {
            get { return _SPDIF_LOCK_DET_reg_LOCK_String; }
            set
            {
                if(_SPDIF_LOCK_DET_reg_LOCK_String!= value)
                {
                    _SPDIF_LOCK_DET_reg_LOCK_String = value;
                    OnPropertyChanged(nameof(SPDIF_LOCK_DET_reg_LOCK_String));
                }
            }
        }

        /// <summary>
        /// Flag for FASTLOCK, shown as "On" when true and "Off" when false.
        /// </summary>
        public Boolean SPDIF_RX_CTRL_reg_FASTLOCK
        {
            get { return _SPDIF_RX_CTRL_reg_FASTLOCK; }
            set
            {
                if(_SPDIF_RX_CTRL_reg_FASTLOCK!= value)
                {
                    _SPDIF_RX_CTRL_reg_FASTLOCK = value;
                    OnPropertyChanged(nameof(SPDIF_RX_CTRL_reg_FASTLOCK));
                    SPDIF_RX_CTRL_reg_FASTLOCK_String = _SPDIF_RX_CTRL_reg_FASTLOCK ? "On" : "Off";
                }
            }
        }

        /// <summary>
        /// Display text for FASTLOCK. Re-assigning "On" while it already reads "On" is ignored.
        /// </summary>
        public String SPDIF_RX_CTRL_reg_FASTLOCK_String
        {
            get { return _SPDIF_RX_CTRL_reg_FASTLOCK_String; }
            set
            {
                if(_SPDIF_RX_CTRL_reg_FASTLOCK_String!= value)
                {
                    _SPDIF_RX_CTRL_reg_FASTLOCK_String = value;
                    OnPropertyChanged(nameof(SPDIF_RX_CTRL_reg_FASTLOCK_String));
                }
            }
        }

        /// <summary>
        /// Flag for FSOUTSTRENGTH: true is shown as "8 mA" and false as "4 mA". The text is the
        /// only place this mapping appears in the file.
        /// </summary>
        public Boolean SPDIF_RX_CTRL_reg_FSOUTSTRENGTH
        {
            get { return _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH; }
            set
            {
                if(_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH!= value)
                {
                    _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH = value;
                    OnPropertyChanged(nameof(SPDIF_RX_CTRL_reg_FSOUTSTRENGTH));
                    // This runs only inside the changed branch, so a false value that has never
                    // been flipped leaves the text as whatever its field already held.
                    SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String = _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH ? "8 mA" : "4 mA";
                }
            }
        }

        public String SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String
        {
            get { return _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String; }
            set
            {
                if(_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String!= value)
                {
                    _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String = value;
                    OnPropertyChanged(nameof(SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String));
                }
            }
        }

        /// <summary>
        /// Selected RX_LENGTHCTRL text. It is not checked against
        /// SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List.
        /// </summary>
        public string SPDIF_RX_CTRL_reg_RX_LENGTHCTRL
        {
            get { return _SPDIF_RX_CTRL_reg_RX_LENGTHCTRL; }
            set
            {
                if(_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL!= value)
                {
                    _SPDIF_RX_CTRL_reg_RX_LENGTHCTRL = value;
                    OnPropertyChanged(nameof(SPDIF_RX_CTRL_reg_RX_LENGTHCTRL));
                }
            }            
        }

        /// <summary>
        /// Choice list for RX_LENGTHCTRL. It is compared by reference before it is stored.
        /// </summary>
        public List<string> SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List
        {
            get { return _SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List; }
            set
            {
                if(_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List!= value)
                {
                    _SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List= value;
                    OnPropertyChanged(nameof(SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List));
                }
            }
        }

        /// <summary>
        /// Right-channel word length text. It is separate from the _L property, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R
        {
            get { return _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R; }
            set
            {
                if(_SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R!= value)
                {
                    _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R= value;
                    OnPropertyChanged(nameof(SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R));
                }
            }
        }

        /// <summary>
        /// Choice list for the right word length. Giving the left property the same list instance
        /// is allowed, and both then see the same items.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List
        {
            get { return _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List; }
            set
            {
                if(_SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List!= value)
                {
                    _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List= value;
                    OnPropertyChanged(nameof(SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List));
                }
            }
        }

        /// <summary>
        /// Left-channel word length text. It notifies only when its content differs from the stored
        /// text.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L
        {
            get { return _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L; }
            set
            {
                if(_SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L!= value)
                {
                    _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L= value;
                    OnPropertyChanged(nameof(SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L));
                }
            }
        }

        /// <summary>
        /// Choice list for the left word length. It notifies only on a new reference.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List
        {
            get { return _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List; }
            set
            {
                if(_SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List!= value)
                {
                    _SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List= value;
                    OnPropertyChanged(nameof(SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List));
                }
            }
        }

        /// <summary>
        /// Selected COMPR_TYPE text. Null and the empty string count as different values, so
        /// switching between them notifies.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_COMPR_TYPE
        {
            get { return _SPDIF_RX_DECODE_reg_COMPR_TYPE; }
            set
            {
                if(_SPDIF_RX_DECODE_reg_COMPR_TYPE!= value)
                {
                    _SPDIF_RX_DECODE_reg_COMPR_TYPE = value;
                    OnPropertyChanged(nameof(SPDIF_RX_DECODE_reg_COMPR_TYPE));
                }
            }
        }

        /// <summary>
        /// Choice list for COMPR_TYPE. It is replaced wholesale to refresh the bound choices.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_COMPR_TYPE_List
        {
            get { return _SPDIF_RX_DECODE_reg_COMPR_TYPE_List; }
            set
            {
                if(_SPDIF_RX_DECODE_reg_COMPR_TYPE_List!= value)
                {
                    _SPDIF_RX_DECODE_reg_COMPR_TYPE_List = value;
                    OnPropertyChanged(nameof(SPDIF_RX_DECODE_reg_COMPR_TYPE_List));
                }
            }
        }

        /// <summary>
        /// Selected AUDIO_TYPE text. It is stored as given, with no trimming or lookup.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_AUDIO_TYPE
        {
            get { return _SPDIF_RX_DECODE_reg_AUDIO_TYPE; }
            set
            {
                if(_SPDIF_RX_DECODE_reg_AUDIO_TYPE!= value)
                {
                    _SPDIF_RX_DECODE_reg_AUDIO_TYPE = value;
                    OnPropertyChanged(nameof(SPDIF_RX_DECODE_reg_AUDIO_TYPE));
                }
            }
        }

        /// <summary>
        /// Choice list for AUDIO_TYPE. It is compared by reference, like the other lists.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_AUDIO_TYPE_List
        {
            get { return _SPDIF_RX_DECODE_reg_AUDIO_TYPE_List; }
            set
            {
                if(_SPDIF_RX_DECODE_reg_AUDIO_TYPE_List!= value)
                {
                    _SPDIF_RX_DECODE_reg_AUDIO_TYPE_List = value;
                    OnPropertyChanged(nameof(SPDIF_RX_DECODE_reg_AUDIO_TYPE_List));
                }
            }
        }

        /// <summary>
        /// Upper bound published for COMPR_MODE. The value setter below does not read it, so
        /// nothing clamps SPDIF_RX_COMPRMODE_reg_COMPR_MODE to this bound.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max
        {
            get { return _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max; }
            set
            {
                if (_SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max != value)
                {
                    _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max = value;
                    OnPropertyChanged(nameof(SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max));
                }
            }
        }

        /// <summary>
        /// Lower bound published for COMPR_MODE. Nothing here requires it to stay at or below the
        /// Max property.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min
        {
            get { return _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min; }
            set
            {
                if (_SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min != value)
                {
                    _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min = value;
                    OnPropertyChanged(nameof(SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min));
                }
            }
        }

        /// <summary>
        /// Step size published for COMPR_MODE. The value setter does not round the value to
        /// multiples of it.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res
        {
            get { return _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res; }
            set
            {
                if (_SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res != value)
                {
                    _SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res = value;
                    OnPropertyChanged(nameof(SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res));
                }
            }
        }

        /// <summary>
        /// Numeric COMPR_MODE value compared with double !=. Under IEEE rules 0.0 and -0.0 are
        /// equal, so switching between them raises nothing, while NaN is unequal to itself, so
        /// assigning NaN notifies every time.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE
        {
            get { return _SPDIF_RX_COMPRMODE_reg_COMPR_MODE; }
            set
            {
                // The same IEEE comparison also applies to the Max, Min and Res setters above.
                if (_SPDIF_RX_COMPRMODE_reg_COMPR_MODE != value)
                {
                    _SPDIF_RX_COMPRMODE_reg_COMPR_MODE = value;
                    OnPropertyChanged(nameof(SPDIF_RX_COMPRMODE_reg_COMPR_MODE));
                }
            }
        }

        /// <summary>
        /// Flag for RESTART_AUDIO. True yields "Restart the SPDIF receiver" and false yields "SPDIF
        /// receiver running".
        /// </summary>
        public Boolean SPDIF_RESTART_reg_RESTART_AUDIO
        {
            get { return _SPDIF_RESTART_reg_RESTART_AUDIO; }
            set
            {
                if(_SPDIF_RESTART_reg_RESTART_AUDIO!= value)
                {
                    _SPDIF_RESTART_reg_RESTART_AUDIO= value;
                    OnPropertyChanged(nameof(SPDIF_RESTART_reg_RESTART_AUDIO));
                    // The text is set only after the flag's own notification, so the flag's
                    // handlers still read the old text.
                    SPDIF_RESTART_reg_RESTART_AUDIO_String = _SPDIF_RESTART_reg_RESTART_AUDIO ? "Restart the SPDIF receiver" : "SPDIF receiver running";
                }
            }
        }

        /// <summary>
        /// Display text for RESTART_AUDIO. It notifies only when the text differs from the stored
        /// text.
        /// </summary>
        public String SPDIF_RESTART_reg_RESTART_AUDIO_String
        {
            get { return _SPDIF_RESTART_reg_RESTART_AUDIO_String; }
            set
            {
                if(_SPDIF_RESTART_reg_RESTART_AUDIO_String!= value)
                {
                    _SPDIF_RESTART_reg_RESTART_AUDIO_String = value;
                    OnPropertyChanged(nameof(SPDIF_RESTART_reg_RESTART_AUDIO_String));
                }
            }
        }

        /// <summary>
        /// LOSS_OF_LOCK is held as a selected string rather than a Boolean, so it has no generated
        /// _String companion.
        /// </summary>
        public string SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK
        {
            get { return _SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK; }
            set
            {
                if(_SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK!= value)
                {
                    _SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK= value;
                    OnPropertyChanged(nameof(SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK));
                }
            }
        }

        /// <summary>
        /// Choice list for LOSS_OF_LOCK. It notifies only on a new reference.
        /// </summary>
        public List<string> SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List
        {
            get { return _SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List; }
            set
            {
                if(_SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List!= value)
                {
                    _SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List = value;
                    OnPropertyChanged(nameof(SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List));
                }
            }
        }

        /// <summary>
        /// Flag for RX_MCLKSPEED. True yields "MCLK is 384 or 256 Fs" and false yields the "Not"
        /// variant.
        /// </summary>
        public Boolean SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED
        {
            get { return _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED; }
            set
            {
                if(_SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED!= value)
                {
                    _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED= value;
                    OnPropertyChanged(nameof(SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED));
                    SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String = _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED ? "MCLK is 384 or 256 Fs" : "MCLK is Not 384 or 256 Fs";
                }
            }
        }

        /// <summary>
        /// Display text for RX_MCLKSPEED. A direct assignment here does not change the flag.
        /// </summary>
        public String SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String
        {
            get { return _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String; }
            set
            {
                if(_SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String!= value)
                {
                    _SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String = value;
                    OnPropertyChanged(nameof(SPDIF_RX_MCLKSPEED_reg_RX_MCLKSPEED_String));
                }
            }
        }

        /// <summary>
        /// Uses the same text choices as RX_MCLKSPEED but with its own fields, so the transmit and
        /// receive flags change independently.
        /// </summary>
        public Boolean SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED
        {
            get { return _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED; }
            set
            {
                if(_SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED!= value)
                {
                    _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED= value;
                    OnPropertyChanged(nameof(SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED));
                    // Assigned through the property so that the transmit text raises its own
                    // notification when it changes.
                    SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String = _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED ? "MCLK is 384 or 256 Fs" : "MCLK is Not 384 or 256 Fs";
                }
            }
        }

        public String SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String
        {
            get { return _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String; }
            set
            {
                if(_SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String!= value)
                {
                    _SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String = value;
                    OnPropertyChanged(nameof(SPDIF_TX_MCLKSPEED_reg_TX_MCLKSPEED_String));
                }
            }
        }

        /// <summary>
        /// Selected TDMOUT_CLK text. It is independent of SPDIF_AUX_EN_reg_TDMOUT, so setting one
        /// leaves the other as it was.
        /// </summary>
        public string SPDIF_AUX_EN_reg_TDMOUT_CLK
        {
            get { return _SPDIF_AUX_EN_reg_TDMOUT_CLK; }
            set
            {
                if(_SPDIF_AUX_EN_reg_TDMOUT_CLK!= value)
                {
                    _SPDIF_AUX_EN_reg_TDMOUT_CLK= value;
                    OnPropertyChanged(nameof(SPDIF_AUX_EN_reg_TDMOUT_CLK));
                }
            }
        }

        /// <summary>
        /// Choice list for TDMOUT_CLK. Edits to the current list in place are not reported.
        /// </summary>
        public List<string> SPDIF_AUX_EN_reg_TDMOUT_CLK_List
        {
            get { return _SPDIF_AUX_EN_reg_TDMOUT_CLK_List; }
            set
            {
                if(_SPDIF_AUX_EN_reg_TDMOUT_CLK_List!= value)
                {
                    _SPDIF_AUX_EN_reg_TDMOUT_CLK_List = value;
                    OnPropertyChanged(nameof(SPDIF_AUX_EN_reg_TDMOUT_CLK_List));
                }
            }
        }

        /// <summary>
        /// Selected TDMOUT text. It is not checked against SPDIF_AUX_EN_reg_TDMOUT_List.
        /// </summary>
        public string SPDIF_AUX_EN_reg_TDMOUT
        {
            get { return _SPDIF_AUX_EN_reg_TDMOUT; }
            set
            {
                if(_SPDIF_AUX_EN_reg_TDMOUT!= value)
                {
                    _SPDIF_AUX_EN_reg_TDMOUT = value;
                    OnPropertyChanged(nameof(SPDIF_AUX_EN_reg_TDMOUT));
                }
            }
        }

        /// <summary>
        /// Choice list for TDMOUT. It notifies only when a different list object is assigned.
        /// </summary>
        public List<string> SPDIF_AUX_EN_reg_TDMOUT_List
        {
            get { return _SPDIF_AUX_EN_reg_TDMOUT_List; }
            set
            {
                if(_SPDIF_AUX_EN_reg_TDMOUT_List!= value)
                {
                    _SPDIF_AUX_EN_reg_TDMOUT_List = value;
                    OnPropertyChanged(nameof(SPDIF_AUX_EN_reg_TDMOUT_List));
                }
            }
        }

        /// <summary>
        /// AUXBITS_READY is held as free text with no companion list or _String property in this
        /// file.
        /// </summary>
        public string SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY
        {
            get { return _SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY; }
            set
            {
                // Content comparison means that writing the same ready text again, for instance on
                // each refresh, raises no further notifications.
                if (_SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY != value)
                {
                    _SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY = value;
                    OnPropertyChanged(nameof(SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY));
                }
            }
        }
    }
}
