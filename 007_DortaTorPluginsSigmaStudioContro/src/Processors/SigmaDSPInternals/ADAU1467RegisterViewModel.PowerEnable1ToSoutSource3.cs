/*
 * Exposes register fields as bindable properties: four boolean power flags, each paired with a
 * display string, and string selections, each paired with a List<string> of choices. Every setter
 * compares the new value with its backing field. It stores the value and raises PropertyChanged
 * through OnPropertyChanged only when the two differ, so assigning an equal value is silent.
 * Setting a power flag then assigns the matching _String property, which raises its own
 * notification, so one real change to a flag fires two events: the flag's name first, then the
 * text's name. Selection strings and their lists are not linked to each other by any setter here.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Power flag for PDM0. Changing it from false to true stores true, notifies this name,
        /// then sets POWER_ENABLE1_reg_PDM0_PWR_String to "Power on", which notifies that name too.
        /// Changing it from true to false gives "Power down" the same way. Assigning the value it
        /// already holds does nothing, including no refresh of the text.
        /// </summary>
        public bool POWER_ENABLE1_reg_PDM0_PWR
        {
            get => POWER_ENABLE1_reg_PDM0_PWR_Field;
            set
            {
                // This guard also controls the text refresh. If the flag never moves from its
                // starting value, the paired string keeps whatever its own field started with
                // until the first real change.
                if (POWER_ENABLE1_reg_PDM0_PWR_Field != value)
                {
                    POWER_ENABLE1_reg_PDM0_PWR_Field = value;
                    // The flag's event is raised before the text is updated. A handler for this
                    // name that reads POWER_ENABLE1_reg_PDM0_PWR_String still sees the old text,
                    // so react to the _String name to get the new one.
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_PDM0_PWR));
                    // Only these two texts come from the flag. The assignment goes through the
                    // public _String setter, so its equality check applies and an event is raised
                    // only if the stored text actually differs.
                    POWER_ENABLE1_reg_PDM0_PWR_String = POWER_ENABLE1_reg_PDM0_PWR_Field ? "Power on" : "Power down";
                }
            }
        }

        /// <summary>
        /// Text mirror of the PDM0 flag. The flag's setter writes it, but it is also public, and
        /// writing it directly never changes the flag. The link runs one way only, and any text
        /// written here stays until the flag next changes.
        /// </summary>
        public string POWER_ENABLE1_reg_PDM0_PWR_String
        {
            get => POWER_ENABLE1_reg_PDM0_PWR_String_Field;
            set
            {
                // String != compares by value, so an equal string held in a different instance
                // raises nothing. A null assigned over a null field is likewise silent.
                if (POWER_ENABLE1_reg_PDM0_PWR_String_Field != value)
                {
                    POWER_ENABLE1_reg_PDM0_PWR_String_Field = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_PDM0_PWR_String));
                }
            }
        }

        /// <summary>
        /// Power flag for TX, with the same pattern as PDM0. For example, setting it to true while
        /// it is false raises POWER_ENABLE1_reg_TX_PWR and then POWER_ENABLE1_reg_TX_PWR_String,
        /// with the text now "Power on".
        /// </summary>
        public bool POWER_ENABLE1_reg_TX_PWR
        {
            get => POWER_ENABLE1_reg_TX_PWR_Field;
            set
            {
                if (POWER_ENABLE1_reg_TX_PWR_Field != value)
                {
                    POWER_ENABLE1_reg_TX_PWR_Field = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_TX_PWR));
                    // A view bound to the _String property is refreshed by this assignment, not by
                    // the flag's own event. Removing it would leave the text frozen at its last
                    // value.
                    POWER_ENABLE1_reg_TX_PWR_String = POWER_ENABLE1_reg_TX_PWR_Field ? "Power on" : "Power down";
                }
            }
        }

        /// <summary>
        /// Text mirror of the TX flag. Writing it directly leaves POWER_ENABLE1_reg_TX_PWR
        /// untouched.
        /// </summary>
        public string POWER_ENABLE1_reg_TX_PWR_String
        {
            get => POWER_ENABLE1_reg_TX_PWR_String_Field;
            set
            {
                if (POWER_ENABLE1_reg_TX_PWR_String_Field != value)
                {
                    POWER_ENABLE1_reg_TX_PWR_String_Field = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_TX_PWR_String));
                }
            }
        }

        /// <summary>
        /// Power flag for RX. Setting it to false while it is true stores false, notifies this
        /// name, then sets the text to "Power down".
        /// </summary>
        public bool POWER_ENABLE1_reg_RX_PWR
        {
            get => POWER_ENABLE1_reg_RX_PWR_Field;
            set
            {
                if (POWER_ENABLE1_reg_RX_PWR_Field != value)
                {
                    POWER_ENABLE1_reg_RX_PWR_Field = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_RX_PWR));
                    // Runs only inside the change guard, so the RX text and flag agree after every
                    // real flag change. They can still differ if the _String property is written
                    // on its own.
                    POWER_ENABLE1_reg_RX_PWR_String = POWER_ENABLE1_reg_RX_PWR_Field ? "Power on" : "Power down";
                }
            }
        }

        /// <summary>
        /// Text mirror of the RX flag, with a value-based equality check like the other text
        /// properties.
        /// </summary>
        public string POWER_ENABLE1_reg_RX_PWR_String
        {
            get => POWER_ENABLE1_reg_RX_PWR_String_Field;
            set
            {
                if (POWER_ENABLE1_reg_RX_PWR_String_Field != value)
                {
                    POWER_ENABLE1_reg_RX_PWR_String_Field = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_RX_PWR_String));
                }
            }
        }

        /// <summary>
        /// Power flag for ADC, the last of the four POWER_ENABLE1 flags in this part. It follows
        /// the same two-event sequence on each real change.
        /// </summary>
        public bool POWER_ENABLE1_reg_ADC_PWR
        {
            get => POWER_ENABLE1_reg_ADC_PWR_Field;
            set
            {
                if (POWER_ENABLE1_reg_ADC_PWR_Field != value)
                {
                    POWER_ENABLE1_reg_ADC_PWR_Field = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_ADC_PWR));
                    // The ternary maps true to "Power on" and false to "Power down". The bool
                    // itself is what the flag getter returns, and the text is only derived for
                    // display.
                    POWER_ENABLE1_reg_ADC_PWR_String = POWER_ENABLE1_reg_ADC_PWR_Field ? "Power on" : "Power down";
                }
            }
        }

        /// <summary>
        /// Text mirror of the ADC flag. Nothing here reads it back to set
        /// POWER_ENABLE1_reg_ADC_PWR.
        /// </summary>
        public string POWER_ENABLE1_reg_ADC_PWR_String
        {
            get => POWER_ENABLE1_reg_ADC_PWR_String_Field;
            set
            {
                if (POWER_ENABLE1_reg_ADC_PWR_String_Field != value)
                {
                    POWER_ENABLE1_reg_ADC_PWR_String_Field = value;
                    OnPropertyChanged(nameof(POWER_ENABLE1_reg_ADC_PWR_String));
                }
            }
        }

        /// <summary>
        /// Chosen entry for ASRC_INPUT0's SIN_CHANNEL field, held as plain text. The setter stores
        /// any string, including null or one that is absent from
        /// ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List. It neither checks membership nor converts the
        /// text to a number.
        /// </summary>
        public string ASRC_INPUT0_reg_ASRC_SIN_CHANNEL
        {
            get => ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_Field;
            set
            {
                // Value comparison on strings means reselecting the same entry raises no event,
                // which keeps two-way bindings from looping back on themselves.
                if (ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_Field != value)
                {
                    ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT0_reg_ASRC_SIN_CHANNEL));
                }
            }
        }

        /// <summary>
        /// Choices offered for ASRC_INPUT0's SIN_CHANNEL. List&lt;string&gt; does not overload !=,
        /// so this check compares references. Assigning a new list with identical items still
        /// notifies, while adding or removing items in the current list raises nothing for this
        /// name.
        /// </summary>
        public List<string> ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List
        {
            get => ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List_Field;
            set
            {
                // To make a bound view pick up changed choices, assign a different List instance,
                // because in-place edits pass unseen through this reference check. Replacing the
                // list does not clear or adjust ASRC_INPUT0_reg_ASRC_SIN_CHANNEL.
                if (ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List_Field != value)
                {
                    ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT0_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }

        /// <summary>
        /// Chosen SOURCE entry for ASRC_INPUT0. It is independent of the SIN_CHANNEL selection, so
        /// setting one leaves the other as it was.
        /// </summary>
        public string ASRC_INPUT0_reg_ASRC_SOURCE
        {
            get => ASRC_INPUT0_reg_ASRC_SOURCE_Field;
            set
            {
                if (ASRC_INPUT0_reg_ASRC_SOURCE_Field != value)
                {
                    ASRC_INPUT0_reg_ASRC_SOURCE_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT0_reg_ASRC_SOURCE));
                }
            }
        }

        /// <summary>
        /// Choices for ASRC_INPUT0's SOURCE. The same reference-equality rule applies: assigning
        /// null over a non-null list notifies, and assigning the same instance again does not.
        /// </summary>
        public List<string> ASRC_INPUT0_reg_ASRC_SOURCE_List
        {
            get => ASRC_INPUT0_reg_ASRC_SOURCE_List_Field;
            set
            {
                if (ASRC_INPUT0_reg_ASRC_SOURCE_List_Field != value)
                {
                    ASRC_INPUT0_reg_ASRC_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT0_reg_ASRC_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// ASRC_INPUT1 repeats the ASRC_INPUT0 layout. The input groups numbered 0 to 7 each have a
        /// SIN_CHANNEL string and list and a SOURCE string and list, four properties per group with
        /// identical setter logic.
        /// </summary>
        public string ASRC_INPUT1_reg_ASRC_SIN_CHANNEL
        {
            get => ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_Field;
            set
            {
                if (ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_Field != value)
                {
                    ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT1_reg_ASRC_SIN_CHANNEL));
                }
            }
        }

        /// <summary>
        /// Option list for ASRC_INPUT1's SIN_CHANNEL. A change is detected by instance, not by
        /// contents.
        /// </summary>
        public List<string> ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List
        {
            get => ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List_Field;
            set
            {
                if (ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List_Field != value)
                {
                    ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT1_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }

        /// <summary>
        /// SOURCE selection for ASRC_INPUT1, stored as given without checking it against its list.
        /// </summary>
        public string ASRC_INPUT1_reg_ASRC_SOURCE
        {
            get => ASRC_INPUT1_reg_ASRC_SOURCE_Field;
            set
            {
                if (ASRC_INPUT1_reg_ASRC_SOURCE_Field != value)
                {
                    ASRC_INPUT1_reg_ASRC_SOURCE_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT1_reg_ASRC_SOURCE));
                }
            }
        }

        public List<string> ASRC_INPUT1_reg_ASRC_SOURCE_List
        {
            get => ASRC_INPUT1_reg_ASRC_SOURCE_List_Field;
            set
            {
                if (ASRC_INPUT1_reg_ASRC_SOURCE_List_Field != value)
                {
                    ASRC_INPUT1_reg_ASRC_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT1_reg_ASRC_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// SIN_CHANNEL selection for ASRC_INPUT2. No setter in this group reads another group's
        /// values, so each input index is edited on its own.
        /// </summary>
        public string ASRC_INPUT2_reg_ASRC_SIN_CHANNEL
        {
            get => ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_Field;
            set
            {
                if (ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_Field != value)
                {
                    ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT2_reg_ASRC_SIN_CHANNEL));
                }
            }
        }

        public List<string> ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List
        {
            get => ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List_Field;
            set
            {
                if (ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List_Field != value)
                {
                    ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT2_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }

        /// <summary>
        /// SOURCE selection for ASRC_INPUT2. A null assignment is stored and notified if the field
        /// held text.
        /// </summary>
        public string ASRC_INPUT2_reg_ASRC_SOURCE
        {
            get => ASRC_INPUT2_reg_ASRC_SOURCE_Field;
            set
            {
                if (ASRC_INPUT2_reg_ASRC_SOURCE_Field != value)
                {
                    ASRC_INPUT2_reg_ASRC_SOURCE_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT2_reg_ASRC_SOURCE));
                }
            }
        }

        public List<string> ASRC_INPUT2_reg_ASRC_SOURCE_List
        {
            get => ASRC_INPUT2_reg_ASRC_SOURCE_List_Field;
            set
            {
                if (ASRC_INPUT2_reg_ASRC_SOURCE_List_Field != value)
                {
                    ASRC_INPUT2_reg_ASRC_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT2_reg_ASRC_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// SIN_CHANNEL selection for ASRC_INPUT3, following the same guard, store and notify order
        /// as every other setter here.
        /// </summary>
        public string ASRC_INPUT3_reg_ASRC_SIN_CHANNEL
        {
            get => ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_Field;
            set
            {
                if (ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_Field != value)
                {
                    ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT3_reg_ASRC_SIN_CHANNEL));
                }
            }
        }

        public List<string> ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List
        {
            get => ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List_Field;
            set
            {
                if (ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List_Field != value)
                {
                    ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT3_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }

        /// <summary>
        /// SOURCE selection for ASRC_INPUT3, independent of the ASRC_INPUT3 SIN_CHANNEL value.
        /// </summary>
        public string ASRC_INPUT3_reg_ASRC_SOURCE
        {
            get => ASRC_INPUT3_reg_ASRC_SOURCE_Field;
            set
            {
                if (ASRC_INPUT3_reg_ASRC_SOURCE_Field != value)
                {
                    ASRC_INPUT3_reg_ASRC_SOURCE_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT3_reg_ASRC_SOURCE));
                }
            }
        }

        public List<string> ASRC_INPUT3_reg_ASRC_SOURCE_List
        {
            get => ASRC_INPUT3_reg_ASRC_SOURCE_List_Field;
            set
            {
                if (ASRC_INPUT3_reg_ASRC_SOURCE_List_Field != value)
                {
                    ASRC_INPUT3_reg_ASRC_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT3_reg_ASRC_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// SIN_CHANNEL selection for ASRC_INPUT4.
        /// </summary>
        public string ASRC_INPUT4_reg_ASRC_SIN_CHANNEL
        {
            get => ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_Field;
            set
            {
                if (ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_Field != value)
                {
                    ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT4_reg_ASRC_SIN_CHANNEL));
                }
            }
        }

        public List<string> ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List
        {
            get => ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List_Field;
            set
            {
                if (ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List_Field != value)
                {
                    ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }

        /// <summary>
        /// SOURCE selection for ASRC_INPUT4. Its list below must be replaced, not mutated, for a
        /// view to see new choices.
        /// </summary>
        public string ASRC_INPUT4_reg_ASRC_SOURCE
        {
            get => ASRC_INPUT4_reg_ASRC_SOURCE_Field;
            set
            {
                if (ASRC_INPUT4_reg_ASRC_SOURCE_Field != value)
                {
                    ASRC_INPUT4_reg_ASRC_SOURCE_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT4_reg_ASRC_SOURCE));
                }
            }
        }

        public List<string> ASRC_INPUT4_reg_ASRC_SOURCE_List
        {
            get => ASRC_INPUT4_reg_ASRC_SOURCE_List_Field;
            set
            {
                if (ASRC_INPUT4_reg_ASRC_SOURCE_List_Field != value)
                {
                    ASRC_INPUT4_reg_ASRC_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT4_reg_ASRC_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// SIN_CHANNEL selection for ASRC_INPUT5.
        /// </summary>
        public string ASRC_INPUT5_reg_ASRC_SIN_CHANNEL
        {
            get => ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_Field;
            set
            {
                if (ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_Field != value)
                {
                    ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT5_reg_ASRC_SIN_CHANNEL));
                }
            }
        }

        public List<string> ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List
        {
            get => ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List_Field;
            set
            {
                if (ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List_Field != value)
                {
                    ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }

        public string ASRC_INPUT5_reg_ASRC_SOURCE
        {
            get => ASRC_INPUT5_reg_ASRC_SOURCE_Field;
            set
            {
                if (ASRC_INPUT5_reg_ASRC_SOURCE_Field != value)
                {
                    ASRC_INPUT5_reg_ASRC_SOURCE_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT5_reg_ASRC_SOURCE));
                }
            }
        }

        public List<string> ASRC_INPUT5_reg_ASRC_SOURCE_List
        {
            get => ASRC_INPUT5_reg_ASRC_SOURCE_List_Field;
            set
            {
                if (ASRC_INPUT5_reg_ASRC_SOURCE_List_Field != value)
                {
                    ASRC_INPUT5_reg_ASRC_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT5_reg_ASRC_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// SIN_CHANNEL selection for ASRC_INPUT6.
        /// </summary>
        public string ASRC_INPUT6_reg_ASRC_SIN_CHANNEL
        {
            get => ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_Field;
            set
            {
                if (ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_Field != value)
                {
                    ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT6_reg_ASRC_SIN_CHANNEL));
                }
            }
        }

        public List<string> ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List
        {
            get => ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List_Field;
            set
            {
                if (ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List_Field != value)
                {
                    ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }

        public string ASRC_INPUT6_reg_ASRC_SOURCE
        {
            get => ASRC_INPUT6_reg_ASRC_SOURCE_Field;
            set
            {
                if (ASRC_INPUT6_reg_ASRC_SOURCE_Field != value)
                {
                    ASRC_INPUT6_reg_ASRC_SOURCE_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT6_reg_ASRC_SOURCE));
                }
            }
        }

        public List<string> ASRC_INPUT6_reg_ASRC_SOURCE_List
        {
            get => ASRC_INPUT6_reg_ASRC_SOURCE_List_Field;
            set
            {
                if (ASRC_INPUT6_reg_ASRC_SOURCE_List_Field != value)
                {
                    ASRC_INPUT6_reg_ASRC_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT6_reg_ASRC_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// SIN_CHANNEL selection for ASRC_INPUT7, the highest input index in this part.
        /// </summary>
        public string ASRC_INPUT7_reg_ASRC_SIN_CHANNEL
        {
            get => ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_Field;
            set
            {
                if (ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_Field != value)
                {
                    ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT7_reg_ASRC_SIN_CHANNEL));
                }
            }
        }

        public List<string> ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List
        {
            get => ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List_Field;
            set
            {
                if (ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List_Field != value)
                {
                    ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List));
                }
            }
        }

        public string ASRC_INPUT7_reg_ASRC_SOURCE
        {
            get => ASRC_INPUT7_reg_ASRC_SOURCE_Field;
            set
            {
                if (ASRC_INPUT7_reg_ASRC_SOURCE_Field != value)
                {
                    ASRC_INPUT7_reg_ASRC_SOURCE_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT7_reg_ASRC_SOURCE));
                }
            }
        }

        /// <summary>
        /// Choices for ASRC_INPUT7's SOURCE. This is the last input group before the OUT_RATE
        /// properties.
        /// </summary>
        public List<string> ASRC_INPUT7_reg_ASRC_SOURCE_List
        {
            get => ASRC_INPUT7_reg_ASRC_SOURCE_List_Field;
            set
            {
                if (ASRC_INPUT7_reg_ASRC_SOURCE_List_Field != value)
                {
                    ASRC_INPUT7_reg_ASRC_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_INPUT7_reg_ASRC_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// RATE selection for ASRC_OUT_RATE0. Each OUT_RATE index from 0 to 7 has one string and
        /// one list, two properties per index. None of these setters touches the ASRC_INPUT
        /// properties with the same index.
        /// </summary>
        public string ASRC_OUT_RATE0_reg_ASRC_RATE
        {
            get => ASRC_OUT_RATE0_reg_ASRC_RATE_Field;
            set
            {
                if (ASRC_OUT_RATE0_reg_ASRC_RATE_Field != value)
                {
                    ASRC_OUT_RATE0_reg_ASRC_RATE_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE0_reg_ASRC_RATE));
                }
            }
        }

        /// <summary>
        /// Choices for ASRC_OUT_RATE0's RATE. The reference check means an equal but new list still
        /// raises an event, which forces a bound selector to rebuild its items.
        /// </summary>
        public List<string> ASRC_OUT_RATE0_reg_ASRC_RATE_List
        {
            get => ASRC_OUT_RATE0_reg_ASRC_RATE_List_Field;
            set
            {
                if (ASRC_OUT_RATE0_reg_ASRC_RATE_List_Field != value)
                {
                    ASRC_OUT_RATE0_reg_ASRC_RATE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE0_reg_ASRC_RATE_List));
                }
            }
        }

        /// <summary>
        /// RATE selection for ASRC_OUT_RATE1, stored as any string including one outside its list.
        /// </summary>
        public string ASRC_OUT_RATE1_reg_ASRC_RATE
        {
            get => ASRC_OUT_RATE1_reg_ASRC_RATE_Field;
            set
            {
                if (ASRC_OUT_RATE1_reg_ASRC_RATE_Field != value)
                {
                    ASRC_OUT_RATE1_reg_ASRC_RATE_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE1_reg_ASRC_RATE));
                }
            }
        }

        public List<string> ASRC_OUT_RATE1_reg_ASRC_RATE_List
        {
            get => ASRC_OUT_RATE1_reg_ASRC_RATE_List_Field;
            set
            {
                if (ASRC_OUT_RATE1_reg_ASRC_RATE_List_Field != value)
                {
                    ASRC_OUT_RATE1_reg_ASRC_RATE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE1_reg_ASRC_RATE_List));
                }
            }
        }

        public string ASRC_OUT_RATE2_reg_ASRC_RATE
        {
            get => ASRC_OUT_RATE2_reg_ASRC_RATE_Field;
            set
            {
                if (ASRC_OUT_RATE2_reg_ASRC_RATE_Field != value)
                {
                    ASRC_OUT_RATE2_reg_ASRC_RATE_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE2_reg_ASRC_RATE));
                }
            }
        }

        public List<string> ASRC_OUT_RATE2_reg_ASRC_RATE_List
        {
            get => ASRC_OUT_RATE2_reg_ASRC_RATE_List_Field;
            set
            {
                if (ASRC_OUT_RATE2_reg_ASRC_RATE_List_Field != value)
                {
                    ASRC_OUT_RATE2_reg_ASRC_RATE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE2_reg_ASRC_RATE_List));
                }
            }
        }

        /// <summary>
        /// RATE selection for ASRC_OUT_RATE3.
        /// </summary>
        public string ASRC_OUT_RATE3_reg_ASRC_RATE
        {
            get => ASRC_OUT_RATE3_reg_ASRC_RATE_Field;
            set
            {
                if (ASRC_OUT_RATE3_reg_ASRC_RATE_Field != value)
                {
                    ASRC_OUT_RATE3_reg_ASRC_RATE_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE3_reg_ASRC_RATE));
                }
            }
        }

        public List<string> ASRC_OUT_RATE3_reg_ASRC_RATE_List
        {
            get => ASRC_OUT_RATE3_reg_ASRC_RATE_List_Field;
            set
            {
                if (ASRC_OUT_RATE3_reg_ASRC_RATE_List_Field != value)
                {
                    ASRC_OUT_RATE3_reg_ASRC_RATE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE3_reg_ASRC_RATE_List));
                }
            }
        }

        public string ASRC_OUT_RATE4_reg_ASRC_RATE
        {
            get => ASRC_OUT_RATE4_reg_ASRC_RATE_Field;
            set
            {
                if (ASRC_OUT_RATE4_reg_ASRC_RATE_Field != value)
                {
                    ASRC_OUT_RATE4_reg_ASRC_RATE_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE4_reg_ASRC_RATE));
                }
            }
        }

        public List<string> ASRC_OUT_RATE4_reg_ASRC_RATE_List
        {
            get => ASRC_OUT_RATE4_reg_ASRC_RATE_List_Field;
            set
            {
                if (ASRC_OUT_RATE4_reg_ASRC_RATE_List_Field != value)
                {
                    ASRC_OUT_RATE4_reg_ASRC_RATE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE4_reg_ASRC_RATE_List));
                }
            }
        }

        /// <summary>
        /// RATE selection for ASRC_OUT_RATE5.
        /// </summary>
        public string ASRC_OUT_RATE5_reg_ASRC_RATE
        {
            get => ASRC_OUT_RATE5_reg_ASRC_RATE_Field;
            set
            {
                if (ASRC_OUT_RATE5_reg_ASRC_RATE_Field != value)
                {
                    ASRC_OUT_RATE5_reg_ASRC_RATE_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE5_reg_ASRC_RATE));
                }
            }
        }

        public List<string> ASRC_OUT_RATE5_reg_ASRC_RATE_List
        {
            get => ASRC_OUT_RATE5_reg_ASRC_RATE_List_Field;
            set
            {
                if (ASRC_OUT_RATE5_reg_ASRC_RATE_List_Field != value)
                {
                    ASRC_OUT_RATE5_reg_ASRC_RATE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE5_reg_ASRC_RATE_List));
                }
            }
        }

        public string ASRC_OUT_RATE6_reg_ASRC_RATE
        {
            get => ASRC_OUT_RATE6_reg_ASRC_RATE_Field;
            set
            {
                if (ASRC_OUT_RATE6_reg_ASRC_RATE_Field != value)
                {
                    ASRC_OUT_RATE6_reg_ASRC_RATE_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE6_reg_ASRC_RATE));
                }
            }
        }

        public List<string> ASRC_OUT_RATE6_reg_ASRC_RATE_List
        {
            get => ASRC_OUT_RATE6_reg_ASRC_RATE_List_Field;
            set
            {
                if (ASRC_OUT_RATE6_reg_ASRC_RATE_List_Field != value)
                {
                    ASRC_OUT_RATE6_reg_ASRC_RATE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE6_reg_ASRC_RATE_List));
                }
            }
        }

        /// <summary>
        /// RATE selection for ASRC_OUT_RATE7, the last OUT_RATE index in this part.
        /// </summary>
        public string ASRC_OUT_RATE7_reg_ASRC_RATE
        {
            get => ASRC_OUT_RATE7_reg_ASRC_RATE_Field;
            set
            {
                if (ASRC_OUT_RATE7_reg_ASRC_RATE_Field != value)
                {
                    ASRC_OUT_RATE7_reg_ASRC_RATE_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE7_reg_ASRC_RATE));
                }
            }
        }

        public List<string> ASRC_OUT_RATE7_reg_ASRC_RATE_List
        {
            get => ASRC_OUT_RATE7_reg_ASRC_RATE_List_Field;
            set
            {
                if (ASRC_OUT_RATE7_reg_ASRC_RATE_List_Field != value)
                {
                    ASRC_OUT_RATE7_reg_ASRC_RATE_List_Field = value;
                    OnPropertyChanged(nameof(ASRC_OUT_RATE7_reg_ASRC_RATE_List));
                }
            }
        }

        /// <summary>
        /// ASRC_SELECT selection for SOUT_SOURCE0. Each SOUT_SOURCE index has an ASRC_SELECT pair
        /// and a SOURCE pair. The two are not linked, so choosing one never changes or clears the
        /// other.
        /// </summary>
        public string SOUT_SOURCE0_reg_SOUT_ASRC_SELECT
        {
            get => SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_Field;
            set
            {
                if (SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_Field != value)
                {
                    SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE0_reg_SOUT_ASRC_SELECT));
                }
            }
        }

        /// <summary>
        /// Choices for SOUT_SOURCE0's ASRC_SELECT. Swapping this list does not revalidate the
        /// current SOUT_SOURCE0_reg_SOUT_ASRC_SELECT text, which may then name an entry no longer
        /// offered.
        /// </summary>
        public List<string> SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List
        {
            get => SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List_Field;
            set
            {
                if (SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List_Field != value)
                {
                    SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List));
                }
            }
        }

        /// <summary>
        /// SOURCE selection for SOUT_SOURCE0. It raises only its own name, so a view that shows
        /// ASRC_SELECT conditionally on this value must listen for it itself.
        /// </summary>
        public string SOUT_SOURCE0_reg_SOUT_SOURCE
        {
            get => SOUT_SOURCE0_reg_SOUT_SOURCE_Field;
            set
            {
                if (SOUT_SOURCE0_reg_SOUT_SOURCE_Field != value)
                {
                    SOUT_SOURCE0_reg_SOUT_SOURCE_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE0_reg_SOUT_SOURCE));
                }
            }
        }

        /// <summary>
        /// Choices for SOUT_SOURCE0's SOURCE, compared by reference like every List property here.
        /// </summary>
        public List<string> SOUT_SOURCE0_reg_SOUT_SOURCE_List
        {
            get => SOUT_SOURCE0_reg_SOUT_SOURCE_List_Field;
            set
            {
                if (SOUT_SOURCE0_reg_SOUT_SOURCE_List_Field != value)
                {
                    SOUT_SOURCE0_reg_SOUT_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE0_reg_SOUT_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// ASRC_SELECT selection for SOUT_SOURCE1, with the same independent-pair layout as
        /// SOUT_SOURCE0.
        /// </summary>
        public string SOUT_SOURCE1_reg_SOUT_ASRC_SELECT
        {
            get => SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_Field;
            set
            {
                if (SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_Field != value)
                {
                    SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE1_reg_SOUT_ASRC_SELECT));
                }
            }
        }

        public List<string> SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List
        {
            get => SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List_Field;
            set
            {
                if (SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List_Field != value)
                {
                    SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List));
                }
            }
        }

        /// <summary>
        /// SOURCE selection for SOUT_SOURCE1.
        /// </summary>
        public string SOUT_SOURCE1_reg_SOUT_SOURCE
        {
            get => SOUT_SOURCE1_reg_SOUT_SOURCE_Field;
            set
            {
                if (SOUT_SOURCE1_reg_SOUT_SOURCE_Field != value)
                {
                    SOUT_SOURCE1_reg_SOUT_SOURCE_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE1_reg_SOUT_SOURCE));
                }
            }
        }

        public List<string> SOUT_SOURCE1_reg_SOUT_SOURCE_List
        {
            get => SOUT_SOURCE1_reg_SOUT_SOURCE_List_Field;
            set
            {
                if (SOUT_SOURCE1_reg_SOUT_SOURCE_List_Field != value)
                {
                    SOUT_SOURCE1_reg_SOUT_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE1_reg_SOUT_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// ASRC_SELECT selection for SOUT_SOURCE2.
        /// </summary>
        public string SOUT_SOURCE2_reg_SOUT_ASRC_SELECT
        {
            get => SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_Field;
            set
            {
                if (SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_Field != value)
                {
                    SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE2_reg_SOUT_ASRC_SELECT));
                }
            }
        }

        public List<string> SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List
        {
            get => SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List_Field;
            set
            {
                if (SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List_Field != value)
                {
                    SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List));
                }
            }
        }

        /// <summary>
        /// SOURCE selection for SOUT_SOURCE2. Equal text is ignored, so a reselect gives no event.
        /// </summary>
        public string SOUT_SOURCE2_reg_SOUT_SOURCE
        {
            get => SOUT_SOURCE2_reg_SOUT_SOURCE_Field;
            set
            {
                if (SOUT_SOURCE2_reg_SOUT_SOURCE_Field != value)
                {
                    SOUT_SOURCE2_reg_SOUT_SOURCE_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE2_reg_SOUT_SOURCE));
                }
            }
        }

        public List<string> SOUT_SOURCE2_reg_SOUT_SOURCE_List
        {
            get => SOUT_SOURCE2_reg_SOUT_SOURCE_List_Field;
            set
            {
                if (SOUT_SOURCE2_reg_SOUT_SOURCE_List_Field != value)
                {
                    SOUT_SOURCE2_reg_SOUT_SOURCE_List_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE2_reg_SOUT_SOURCE_List));
                }
            }
        }

        /// <summary>
        /// ASRC_SELECT selection for SOUT_SOURCE3. It follows the same store-then-notify order, so
        /// a PropertyChanged handler for this name already reads the new value through the getter.
        /// </summary>
        public string SOUT_SOURCE3_reg_SOUT_ASRC_SELECT
        {
            get => SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_Field;
            set
            {
                if (SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_Field != value)
                {
                    SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE3_reg_SOUT_ASRC_SELECT));
                }
            }
        }

        /// <summary>
        /// Choices for SOUT_SOURCE3's ASRC_SELECT, the last property in this part.
        /// </summary>
        public List<string> SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List
        {
            get => SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List_Field;
            set
            {
                // Reference comparison again: only a different instance, or null against a list,
                // passes this check and raises SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List.
                if (SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List_Field != value)
                {
                    SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List_Field = value;
                    OnPropertyChanged(nameof(SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List));
                }
            }
        }
    }
}
