/*
 * Exposes many named settings as properties of the partial view-model class, so that a view bound
 * through INotifyPropertyChanged can read and write them. Every setter follows the same path: it
 * compares the incoming value with its _var backing field, does nothing if they are equal, and
 * otherwise stores the value and calls RaisePropertyChanged with the property's own name. The
 * properties come in groups: a selected string with a List<string> of choices, a double value with
 * Max, Min and Res companions, and a bool with a text mirror. The two bool setters are the only
 * ones that write another property, and they set their text after their own notification.
 */
#region Using

using System.Collections.Generic;
using System.ComponentModel;
using DortaTor.Plugins.Controls.Base;
using DortaTor.Plugins.Controls.Components;
using SigmaStudioFW;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel:INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the chosen entry for this field as text. It pairs with the list property at 28,
        /// but the setter never checks that the text is one of that list's items, so any string,
        /// null included, is stored.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R
        {
            get { return SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_var; }
            set
            {
                // For strings, != compares contents, not references. Assigning a separately built
                // copy of the same text stores nothing and raises no notification, and null to
                // null is also no change.
                if (SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_var != value)
                {
                    SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_var = value;
                    // The literal equals the enclosing property's name exactly, and a rename must
                    // update it to match. The field already holds the new value at this point, so
                    // a listener that reads the property back during the call sees the new text.
                    RaisePropertyChanged("SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R");
                }
            }
        }
        /// <summary>
        /// Offered choices for the entry above. For List&lt;string&gt;, != compares references, so
        /// assigning a new list with identical items still counts as a change and notifies.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List
        {
            // Returns the stored list instance itself. A caller that adds to or removes from it
            // changes what this property holds without passing through the setter, so no
            // notification is raised.
            get { return SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List_var; }
            set
            {
                if (SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List_var != value)
                {
                    // The reference is kept, not copied. Later edits made through the caller's
                    // variable show up here silently.
                    SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List_var = value;
                    RaisePropertyChanged("SPDIF_RX_DECODE_reg_RX_WORDLENGTH_R_List");
                }
            }
        }
        /// <summary>
        /// Counterpart of the entry at 16 with its own backing field. Setting one neither copies to
        /// nor notifies for the other.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L
        {
            get { return SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_var; }
            set
            {
                // Example: stored "x", assigning "x" again does nothing; assigning "y" stores and
                // notifies once.
                if (SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_var != value)
                {
                    SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_var = value;
                    RaisePropertyChanged("SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L");
                }
            }
        }
        /// <summary>
        /// Replacing this list does not touch the selected text at 40. A selection that is absent
        /// from the new list stays stored until something assigns the text anew.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List
        {
            get { return SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List_var; }
            set
            {
                // Example: assigning the same List instance twice notifies only the first time,
                // while assigning two distinct lists that hold the same items notifies both times.
                if (SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List_var != value)
                {
                    SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List_var = value;
                    RaisePropertyChanged("SPDIF_RX_DECODE_reg_RX_WORDLENGTH_L_List");
                }
            }
        }
        /// <summary>
        /// The selection and its list change through separate setters, so a caller that sets both
        /// produces two separate notifications, in the order it assigns them.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_COMPR_TYPE
        {
            get { return SPDIF_RX_DECODE_reg_COMPR_TYPE_var; }
            set
            {
                // String != is ordinal and case-sensitive. Changing only the letter case, as from
                // "a" to "A", counts as a change and notifies.
                if (SPDIF_RX_DECODE_reg_COMPR_TYPE_var != value)
                {
                    SPDIF_RX_DECODE_reg_COMPR_TYPE_var = value;
                    RaisePropertyChanged("SPDIF_RX_DECODE_reg_COMPR_TYPE");
                }
            }
        }
        /// <summary>
        /// Any list is stored, including null. Going from a list to null counts as a change and
        /// notifies, while null to null does not.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_COMPR_TYPE_List
        {
            get { return SPDIF_RX_DECODE_reg_COMPR_TYPE_List_var; }
            set
            {
                if (SPDIF_RX_DECODE_reg_COMPR_TYPE_List_var != value)
                {
                    SPDIF_RX_DECODE_reg_COMPR_TYPE_List_var = value;
                    RaisePropertyChanged("SPDIF_RX_DECODE_reg_COMPR_TYPE_List");
                }
            }
        }
        /// <summary>
        /// Same selection pattern as the pairs above. The text is neither parsed nor validated
        /// before it is stored.
        /// </summary>
        public string SPDIF_RX_DECODE_reg_AUDIO_TYPE
        {
            get { return SPDIF_RX_DECODE_reg_AUDIO_TYPE_var; }
            set
            {
                // An empty string and null are different here: moving from null to "" counts as a
                // change and notifies.
                if (SPDIF_RX_DECODE_reg_AUDIO_TYPE_var != value)
                {
                    SPDIF_RX_DECODE_reg_AUDIO_TYPE_var = value;
                    RaisePropertyChanged("SPDIF_RX_DECODE_reg_AUDIO_TYPE");
                }
            }
        }
        /// <summary>
        /// Choice list for the entry at 88. Nothing in this setter clears or adjusts the selection
        /// when the list is swapped.
        /// </summary>
        public List<string> SPDIF_RX_DECODE_reg_AUDIO_TYPE_List
        {
            get { return SPDIF_RX_DECODE_reg_AUDIO_TYPE_List_var; }
            set
            {
                if (SPDIF_RX_DECODE_reg_AUDIO_TYPE_List_var != value)
                {
                    SPDIF_RX_DECODE_reg_AUDIO_TYPE_List_var = value;
                    RaisePropertyChanged("SPDIF_RX_DECODE_reg_AUDIO_TYPE_List");
                }
            }
        }
        /// <summary>
        /// First of four doubles for the same field: Max, Min, Res and the value at 148. Each one
        /// stores and notifies on its own, and none of these setters reads the others, so nothing
        /// here keeps the value inside Min..Max or snaps it to a multiple of Res.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max
        {
            get { return SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max_var; }
            set
            {
                // Double != treats 0.0 and -0.0 as equal, so switching between them stores
                // nothing. NaN is unequal even to itself, so assigning NaN while NaN is already
                // stored still stores and notifies every time.
                if (SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max_var != value)
                {
                    SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Max");
                }
            }
        }
        /// <summary>
        /// Accepted even when it exceeds the current Max. For example, Min 10 with Max 5 is stored
        /// as given.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min
        {
            get { return SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min_var; }
            set
            {
                if (SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min_var != value)
                {
                    SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Min");
                }
            }
        }
        /// <summary>
        /// Stored as given. Zero or a negative number is not rejected by this setter.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res
        {
            get { return SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res_var; }
            set
            {
                if (SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res_var != value)
                {
                    SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_COMPRMODE_reg_COMPR_MODE_Res");
                }
            }
        }
        /// <summary>
        /// Example: with Min 0 and Max 3 stored, assigning 7 stores 7 and notifies, because the
        /// range properties are not consulted.
        /// </summary>
        public double SPDIF_RX_COMPRMODE_reg_COMPR_MODE
        {
            get { return SPDIF_RX_COMPRMODE_reg_COMPR_MODE_var; }
            set
            {
                // Equality is exact. A sum such as 0.1 + 0.2 differs from 0.3 in double
                // arithmetic, so assigning one after the other counts as a change and notifies.
                if (SPDIF_RX_COMPRMODE_reg_COMPR_MODE_var != value)
                {
                    SPDIF_RX_COMPRMODE_reg_COMPR_MODE_var = value;
                    RaisePropertyChanged("SPDIF_RX_COMPRMODE_reg_COMPR_MODE");
                }
            }
        }
        /// <summary>
        /// Setting this flag drives the text property at 173. On a real change it stores the flag,
        /// notifies for it, then assigns the text, which runs that property's own
        /// compare-and-notify.
        /// </summary>
        public bool SPDIF_RESTART_reg_RESTART_AUDIO
        {
            get { return SPDIF_RESTART_reg_RESTART_AUDIO_var; }
            set
            {
                // Assigning the value already held also skips the text update. If the text was set
                // directly to something else, it stays out of step until the flag actually flips.
                if (SPDIF_RESTART_reg_RESTART_AUDIO_var != value)
                {
                    SPDIF_RESTART_reg_RESTART_AUDIO_var = value;
                    RaisePropertyChanged("SPDIF_RESTART_reg_RESTART_AUDIO");
                    // This runs after the flag's notification, so a listener on the flag that
                    // reads the text during that call still sees the old text. true maps to
                    // "Restart" and false to "End Restart".
                    SPDIF_RESTART_reg_RESTART_AUDIO_String = SPDIF_RESTART_reg_RESTART_AUDIO_var ? "Restart" : "End Restart";
                }
            }
        }
        /// <summary>
        /// Can also be assigned directly. Doing so leaves the flag unchanged, so the two can
        /// disagree, for example flag true with text "End Restart".
        /// </summary>
        public string SPDIF_RESTART_reg_RESTART_AUDIO_String
        {
            get { return SPDIF_RESTART_reg_RESTART_AUDIO_String_var; }
            set
            {
                // When the flag flips, this check still skips the store if the text already holds
                // the mapped word, and then only the flag's notification is raised.
                if (SPDIF_RESTART_reg_RESTART_AUDIO_String_var != value)
                {
                    SPDIF_RESTART_reg_RESTART_AUDIO_String_var = value;
                    RaisePropertyChanged("SPDIF_RESTART_reg_RESTART_AUDIO_String");
                }
            }
        }
        /// <summary>
        /// Text-and-list pair like those above. The setter neither parses the text nor checks it
        /// against the list at 197.
        /// </summary>
        public string SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK
        {
            get { return SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_var; }
            set
            {
                if (SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_var != value)
                {
                    SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_var = value;
                    RaisePropertyChanged("SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK");
                }
            }
        }
        public List<string> SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List
        {
            get { return SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List_var; }
            set
            {
                // Reference comparison again: refilling the existing list in place raises no
                // notification for this property.
                if (SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List_var != value)
                {
                    SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List_var = value;
                    RaisePropertyChanged("SPDIF_LOSS_OF_LOCK_reg_LOSS_OF_LOCK_List");
                }
            }
        }
        /// <summary>
        /// Kept apart from the TDMOUT pair at 233 despite the shared prefix. Changing one raises no
        /// notification for the other.
        /// </summary>
        public string SPDIF_AUX_EN_reg_TDMOUT_CLK
        {
            get { return SPDIF_AUX_EN_reg_TDMOUT_CLK_var; }
            set
            {
                // Example: "p" replaced by "q" stores and notifies, and "q" assigned again stays
                // silent.
                if (SPDIF_AUX_EN_reg_TDMOUT_CLK_var != value)
                {
                    SPDIF_AUX_EN_reg_TDMOUT_CLK_var = value;
                    RaisePropertyChanged("SPDIF_AUX_EN_reg_TDMOUT_CLK");
                }
            }
        }
        /// <summary>
        /// Choices for the entry at 209, stored by reference. A null list is accepted.
        /// </summary>
        public List<string> SPDIF_AUX_EN_reg_TDMOUT_CLK_List
        {
            get { return SPDIF_AUX_EN_reg_TDMOUT_CLK_List_var; }
            set
            {
                if (SPDIF_AUX_EN_reg_TDMOUT_CLK_List_var != value)
                {
                    SPDIF_AUX_EN_reg_TDMOUT_CLK_List_var = value;
                    RaisePropertyChanged("SPDIF_AUX_EN_reg_TDMOUT_CLK_List");
                }
            }
        }
        /// <summary>
        /// Separate field from the one at 209. Its own value list follows at 245.
        /// </summary>
        public string SPDIF_AUX_EN_reg_TDMOUT
        {
            get { return SPDIF_AUX_EN_reg_TDMOUT_var; }
            set
            {
                // Only a real change in text reaches the store and the notification below.
                if (SPDIF_AUX_EN_reg_TDMOUT_var != value)
                {
                    SPDIF_AUX_EN_reg_TDMOUT_var = value;
                    RaisePropertyChanged("SPDIF_AUX_EN_reg_TDMOUT");
                }
            }
        }
        /// <summary>
        /// Swapping this list leaves the text at 233 as it was, even if that text no longer appears
        /// among the new items.
        /// </summary>
        public List<string> SPDIF_AUX_EN_reg_TDMOUT_List
        {
            get { return SPDIF_AUX_EN_reg_TDMOUT_List_var; }
            set
            {
                if (SPDIF_AUX_EN_reg_TDMOUT_List_var != value)
                {
                    SPDIF_AUX_EN_reg_TDMOUT_List_var = value;
                    RaisePropertyChanged("SPDIF_AUX_EN_reg_TDMOUT_List");
                }
            }
        }
        /// <summary>
        /// Text-and-list pair. The setter does not restrict the value to the items in the list at
        /// 269.
        /// </summary>
        public string SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY
        {
            get { return SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_var; }
            set
            {
                // Equal text, including null against null, causes neither a store nor a
                // notification.
                if (SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_var != value)
                {
                    SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_var = value;
                    RaisePropertyChanged("SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY");
                }
            }
        }
        /// <summary>
        /// Stored by reference like the other lists. Two different list objects count as different
        /// even with equal contents.
        /// </summary>
        public List<string> SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List
        {
            get { return SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List_var; }
            set
            {
                if (SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List_var != value)
                {
                    SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List_var = value;
                    RaisePropertyChanged("SPDIF_RX_AUXBIT_READY_reg_AUXBITS_READY_List");
                }
            }
        }
        /// <summary>
        /// Works like the restart flag at 160. A real change stores the flag, notifies for it, then
        /// sets the text at 294.
        /// </summary>
        public bool SPDIF_TX_EN_reg_TXEN
        {
            get { return SPDIF_TX_EN_reg_TXEN_var; }
            set
            {
                // Setting false while the flag is already false skips everything, including the
                // text, so the text keeps whatever it held before.
                if (SPDIF_TX_EN_reg_TXEN_var != value)
                {
                    SPDIF_TX_EN_reg_TXEN_var = value;
                    RaisePropertyChanged("SPDIF_TX_EN_reg_TXEN");
                    // The words come from the conditional's two literals, "True" and "False".
                    // Listeners on the text property receive exactly these spellings.
                    SPDIF_TX_EN_reg_TXEN_String = SPDIF_TX_EN_reg_TXEN_var ? "True" : "False";
                }
            }
        }
        /// <summary>
        /// Direct assignment, for example "Yes", is accepted and does not touch the flag, so the
        /// text is only a mirror while nothing else writes it.
        /// </summary>
        public string SPDIF_TX_EN_reg_TXEN_String
        {
            get { return SPDIF_TX_EN_reg_TXEN_String_var; }
            set
            {
                // When the flag sets a word the text already holds, this check stops a second,
                // redundant notification.
                if (SPDIF_TX_EN_reg_TXEN_String_var != value)
                {
                    SPDIF_TX_EN_reg_TXEN_String_var = value;
                    RaisePropertyChanged("SPDIF_TX_EN_reg_TXEN_String");
                }
            }
        }
        /// <summary>
        /// Selected entry with its choices at 318. The two are not validated against each other.
        /// </summary>
        public string SPDIF_TX_CTRL_reg_TX_LENGTHCTRL
        {
            get { return SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_var; }
            set
            {
                // Example: null replaced by "n" counts as a change, stores and notifies.
                if (SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_var != value)
                {
                    SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_var = value;
                    RaisePropertyChanged("SPDIF_TX_CTRL_reg_TX_LENGTHCTRL");
                }
            }
        }
        /// <summary>
        /// A caller that edits the returned list in place changes it without any notification for
        /// this property.
        /// </summary>
        public List<string> SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List
        {
            get { return SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List_var; }
            set
            {
                if (SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List_var != value)
                {
                    SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List_var = value;
                    RaisePropertyChanged("SPDIF_TX_CTRL_reg_TX_LENGTHCTRL_List");
                }
            }
        }
        /// <summary>
        /// Text-and-list pair whose setters run independently of the other pairs above.
        /// </summary>
        public string SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE
        {
            get { return SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_var; }
            set
            {
                // Unchanged text stops here, so repeated assignments of the same value cause no
                // repeated notifications.
                if (SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_var != value)
                {
                    SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_var = value;
                    RaisePropertyChanged("SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE");
                }
            }
        }
        /// <summary>
        /// Replacing the list leaves the selection at 330 unchanged.
        /// </summary>
        public List<string> SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List
        {
            get { return SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List_var; }
            set
            {
                if (SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List_var != value)
                {
                    SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List_var = value;
                    RaisePropertyChanged("SPDIF_TX_AUXBIT_SOURCE_reg_TX_AUXBITS_SOURCE_List");
                }
            }
        }
        /// <summary>
        /// Index 0 of eleven numbered groups, 0 through 10, each with its own Max, Min, Res and
        /// value. No array or loop links them, so touching one index never notifies for another.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                // Exact double comparison: 255 replaced by 255.0 is the same value and does
                // nothing, while 255 replaced by 256 stores and notifies.
                if (SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Minimum for index 0. It can be set above the Max at 354 without complaint.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step value for index 0. The value at 390 is not rounded to it here.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 0. It is stored even when it falls outside the stored Min and Max, for
        /// example 300 with Max 255.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_0_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 1 group. Its properties mirror index 0 but have separate backing fields, so they
        /// hold separate state.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    // Notification follows the store. A listener reading the Max back during the
                    // call sees the new number.
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res is stored verbatim. A zero step is accepted.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 1. Nothing links it to the value at 390.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_1_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 2 group. The same compare, store, notify path applies to each of its four members.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                // NaN assigned to a NaN Min still passes the check and notifies again, because NaN
                // never equals itself.
                if (SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 2. A negative number is stored as given, even below Min.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_2_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 3 group, independent of its neighbours.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                // Setting Min equal to its current value does nothing, so the view gets no event.
                if (SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 3. The literal in the call below names index 3 exactly, so a listener
        /// learns which index changed.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_3_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 4 group. Min, Max and Res are plain stored numbers, with no check between them.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for index 4. Changing it does not re-evaluate the value at 582.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                // A change from 0.0 to -0.0 is skipped, because the two compare equal.
                if (SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_4_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 5 group, with its own four backing fields.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for index 5. Only a different number reaches the store.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 5. For example, 12.5 is stored as is, with no rounding to a whole number
        /// or a step.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_5_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 6 group. Its members follow the same rules as index 0.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                // Min for index 6. Max at 642 is not read, so inverted bounds are stored.
                if (SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 6. Each assignment of a new number produces exactly one notification,
        /// naming this property.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_6_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 7 group, unaffected by changes to any other index.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for index 7. A negative step is not rejected.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 7. Equal numbers short-circuit at the check below.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_7_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 8 group. Max, Min and Res are stored and notified independently of the value.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                // Example: Min 1 replaced by 2 stores and notifies, and 2 assigned again stays
                // silent.
                if (SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 8. It is not clamped to the Min and Max above.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_8_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 9 group, with separate state from index 8 and index 10.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for index 9. The value at 822 is not snapped to it.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 9. Only an actual change in the double triggers the notification.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// Index 10 group, the last of the eleven numbered groups. Its four members follow the same
        /// pattern as index 0.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max
        {
            get { return SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max_var; }
            set
            {
                if (SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max_var != value)
                {
                    SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min
        {
            get { return SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min_var; }
            set
            {
                // Min for index 10. It may exceed the Max at 834, since neither setter compares
                // them.
                if (SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min_var != value)
                {
                    SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res
        {
            get { return SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res_var; }
            set
            {
                // Res for index 10. It is stored verbatim, including zero.
                if (SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res_var != value)
                {
                    SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for index 10. It is stored and announced even when outside its Min..Max range, for
        /// example 1000 with Max 255.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT
        {
            get { return SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_var; }
            set
            {
                // Exact equality on doubles: an unchanged value returns early, while NaN always
                // passes this check and notifies.
                if (SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_var != value)
                {
                    SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_var = value;
                    RaisePropertyChanged("SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }

    }
}
