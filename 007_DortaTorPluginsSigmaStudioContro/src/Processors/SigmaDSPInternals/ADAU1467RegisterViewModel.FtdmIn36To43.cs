/*
 * Holds the state behind a register table for the FTDM input registers named IN36 through IN43:
 * for each register field, the text of the option currently chosen and the list of option texts a
 * view can offer for it. The fields come in pairs of a selection string and a List<string> of
 * choices, each pair exposed through two properties. Every setter compares the incoming value with
 * the stored one and only on a difference stores it and calls NotifyPropertyChanged, which lets a
 * bound view refresh. The option lists are filled by field initializers when an instance is built,
 * while the selection strings start out null until something assigns them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

using System.Windows;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Formatting = Newtonsoft.Json.Formatting;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using DortaTor.Plugins.SigmaStudioControls.Processors.NameSpaces;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
        // this is the view model to update the list of registers displayed in the DataGrid so we can see and modify settings.
        public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
        {
            // local storage:
            private List<string> _FTDM_IN36_reg_REVERSE_IN_BYTE_List = new List<string> {"disable",
"swap data order for register  4064 only",
"swap data order for register  4067 only",
"swap data order for both 4064 and 4067"};
            /// <summary>
            /// Starts null because it has no initializer. Assigning null again through the property
            /// raises nothing, since null compared with null counts as equal.
            /// </summary>
            private string _FTDM_IN36_reg_SERIAL_IN_SEL;
            /// <summary>
            /// Five choices. "disable" sits at index 0, so the serial input numbers are one lower
            /// than their positions: "serial in #2" is at index 3. The matching setter accepts any
            /// string and does not check it against this list.
            /// </summary>
            private List<string> _FTDM_IN36_reg_SERIAL_IN_SEL_List = new List<string> {"disable",
"serial in #0",
"serial in #1",
"serial in #2",
"serial in #3"};
            /// <summary>
            /// Like every selection string here, it is compared by text, so the stored value only
            /// lines up with a list entry when the spelling matches exactly.
            /// </summary>
            private string _FTDM_IN36_reg_CHANNEL_IN_POS;
            /// <summary>
            /// Eight choices, from "L" at index 0 to "Subwoofer2" at index 7. The last two entries
            /// differ in spacing ("Subwoofer 1" has a space, "Subwoofer2" has none), so any code
            /// that picks an entry by text must copy that spelling.
            /// </summary>
            private List<string> _FTDM_IN36_reg_CHANNEL_IN_POS_List = new List<string> {"L",
"LL",
"LR",
"R",
"RL",
"RR",
"Subwoofer 1",
"Subwoofer2"};
            /// <summary>
            /// Set through FTDM_IN36_reg_BYTE_IN_POS; a value such as "high 8 bits" is stored only
            /// when it differs from the current text.
            /// </summary>
            private string _FTDM_IN36_reg_BYTE_IN_POS;
            /// <summary>
            /// Two choices: index 0 is "low 8 bits" and index 1 is "high 8 bits".
            /// </summary>
            private List<string> _FTDM_IN36_reg_BYTE_IN_POS_List = new List<string> {"low 8 bits",
"high 8 bits"};
            /// <summary>
            /// First selection field of the IN37 group, which carries all five fields: slot enable,
            /// byte reverse, serial input, channel position and byte position.
            /// </summary>
            private string _FTDM_IN37_reg_SLOT_ENABLE_IN;
            /// <summary>
            /// Uses "disabled" and "enabled", while the other lists begin with "disable"; text
            /// lookups across lists cannot share one spelling.
            /// </summary>
            private List<string> _FTDM_IN37_reg_SLOT_ENABLE_IN_List = new List<string> {"disabled",
"enabled"};
            /// <summary>
            /// Holds one of the four texts below once assigned; until then it is null.
            /// </summary>
            private string _FTDM_IN37_reg_REVERSE_IN_BYTE;
            /// <summary>
            /// Four choices. The register numbers follow two spaces ("register  4064"), so text
            /// comparisons need that double space. Index 3 covers both registers.
            /// </summary>
            private List<string> _FTDM_IN37_reg_REVERSE_IN_BYTE_List = new List<string> {"disable",
"swap data order for register  4064 only",
"swap data order for register  4067 only",
"swap data order for both 4064 and 4067"};
            /// <summary>
            /// Each register group gets its own list objects: these initializers build a fresh List
            /// for IN37, so adding or removing an entry in IN37's list leaves IN36's list unchanged
            /// even though their contents start out equal.
            /// </summary>
            private string _FTDM_IN37_reg_SERIAL_IN_SEL;
            private List<string> _FTDM_IN37_reg_SERIAL_IN_SEL_List = new List<string> {"disable",
"serial in #0",
"serial in #1",
"serial in #2",
"serial in #3"};
            /// <summary>
            /// Stored by FTDM_IN37_reg_CHANNEL_IN_POS, which notifies only on a change of text.
            /// </summary>
            private string _FTDM_IN37_reg_CHANNEL_IN_POS;
            private List<string> _FTDM_IN37_reg_CHANNEL_IN_POS_List = new List<string> {"L",
"LL",
"LR",
"R",
"RL",
"RR",
"Subwoofer 1",
"Subwoofer2"};
            /// <summary>
            /// Same two-choice byte position as the IN36 group.
            /// </summary>
            private string _FTDM_IN37_reg_BYTE_IN_POS;
            private List<string> _FTDM_IN37_reg_BYTE_IN_POS_List = new List<string> {"low 8 bits",
"high 8 bits"};
            /// <summary>
            /// IN38 group: the same five fields and the same option texts as IN37, each in its own
            /// instances.
            /// </summary>
            private string _FTDM_IN38_reg_SLOT_ENABLE_IN;
            private List<string> _FTDM_IN38_reg_SLOT_ENABLE_IN_List = new List<string> {"disabled",
"enabled"};
            private string _FTDM_IN38_reg_REVERSE_IN_BYTE;
            private List<string> _FTDM_IN38_reg_REVERSE_IN_BYTE_List = new List<string> {"disable",
"swap data order for register  4064 only",
"swap data order for register  4067 only",
"swap data order for both 4064 and 4067"};
            /// <summary>
            /// Null until the property is assigned.
            /// </summary>
            private string _FTDM_IN38_reg_SERIAL_IN_SEL;
            private List<string> _FTDM_IN38_reg_SERIAL_IN_SEL_List = new List<string> {"disable",
"serial in #0",
"serial in #1",
"serial in #2",
"serial in #3"};
            private string _FTDM_IN38_reg_CHANNEL_IN_POS;
            private List<string> _FTDM_IN38_reg_CHANNEL_IN_POS_List = new List<string> {"L",
"LL",
"LR",
"R",
"RL",
"RR",
"Subwoofer 1",
"Subwoofer2"};
            /// <summary>
            /// Byte position for IN38; assigning "low 8 bits" twice in a row raises one
            /// notification, not two.
            /// </summary>
            private string _FTDM_IN38_reg_BYTE_IN_POS;
            private List<string> _FTDM_IN38_reg_BYTE_IN_POS_List = new List<string> {"low 8 bits",
"high 8 bits"};
            /// <summary>
            /// IN39 group, laid out like IN38.
            /// </summary>
            private string _FTDM_IN39_reg_SLOT_ENABLE_IN;
            private List<string> _FTDM_IN39_reg_SLOT_ENABLE_IN_List = new List<string> {"disabled",
"enabled"};
            private string _FTDM_IN39_reg_REVERSE_IN_BYTE;
            private List<string> _FTDM_IN39_reg_REVERSE_IN_BYTE_List = new List<string> {"disable",
"swap data order for register  4064 only",
"swap data order for register  4067 only",
"swap data order for both 4064 and 4067"};
            private string _FTDM_IN39_reg_SERIAL_IN_SEL;
            private List<string> _FTDM_IN39_reg_SERIAL_IN_SEL_List = new List<string> {"disable",
"serial in #0",
"serial in #1",
"serial in #2",
"serial in #3"};
            private string _FTDM_IN39_reg_CHANNEL_IN_POS;
            private List<string> _FTDM_IN39_reg_CHANNEL_IN_POS_List = new List<string> {"L",
"LL",
"LR",
"R",
"RL",
"RR",
"Subwoofer 1",
"Subwoofer2"};
            private string _FTDM_IN39_reg_BYTE_IN_POS;
            private List<string> _FTDM_IN39_reg_BYTE_IN_POS_List = new List<string> {"low 8 bits",
"high 8 bits"};
            /// <summary>
            /// IN40 group, laid out like IN39.
            /// </summary>
            private string _FTDM_IN40_reg_SLOT_ENABLE_IN;
            private List<string> _FTDM_IN40_reg_SLOT_ENABLE_IN_List = new List<string> {"disabled",
"enabled"};
            private string _FTDM_IN40_reg_REVERSE_IN_BYTE;
            private List<string> _FTDM_IN40_reg_REVERSE_IN_BYTE_List = new List<string> {"disable",
"swap data order for register  4064 only",
"swap data order for register  4067 only",
"swap data order for both 4064 and 4067"};
            private string _FTDM_IN40_reg_SERIAL_IN_SEL;
            private List<string> _FTDM_IN40_reg_SERIAL_IN_SEL_List = new List<string> {"disable",
"serial in #0",
"serial in #1",
"serial in #2",
"serial in #3"};
            private string _FTDM_IN40_reg_CHANNEL_IN_POS;
            private List<string> _FTDM_IN40_reg_CHANNEL_IN_POS_List = new List<string> {"L",
"LL",
"LR",
"R",
"RL",
"RR",
"Subwoofer 1",
"Subwoofer2"};
            private string _FTDM_IN40_reg_BYTE_IN_POS;
            private List<string> _FTDM_IN40_reg_BYTE_IN_POS_List = new List<string> {"low 8 bits",
"high 8 bits"};
            /// <summary>
            /// IN41 group, laid out like IN40.
            /// </summary>
            private string _FTDM_IN41_reg_SLOT_ENABLE_IN;
            private List<string> _FTDM_IN41_reg_SLOT_ENABLE_IN_List = new List<string> {"disabled",
"enabled"};
            private string _FTDM_IN41_reg_REVERSE_IN_BYTE;
            private List<string> _FTDM_IN41_reg_REVERSE_IN_BYTE_List = new List<string> {"disable",
"swap data order for register  4064 only",
"swap data order for register  4067 only",
"swap data order for both 4064 and 4067"};
            private string _FTDM_IN41_reg_SERIAL_IN_SEL;
            private List<string> _FTDM_IN41_reg_SERIAL_IN_SEL_List = new List<string> {"disable",
"serial in #0",
"serial in #1",
"serial in #2",
"serial in #3"};
            private string _FTDM_IN41_reg_CHANNEL_IN_POS;
            private List<string> _FTDM_IN41_reg_CHANNEL_IN_POS_List = new List<string> {"L",
"LL",
"LR",
"R",
"RL",
"RR",
"Subwoofer 1",
"Subwoofer2"};
            private string _FTDM_IN41_reg_BYTE_IN_POS;
            private List<string> _FTDM_IN41_reg_BYTE_IN_POS_List = new List<string> {"low 8 bits",
"high 8 bits"};
            /// <summary>
            /// IN42 group, laid out like IN41.
            /// </summary>
            private string _FTDM_IN42_reg_SLOT_ENABLE_IN;
            private List<string> _FTDM_IN42_reg_SLOT_ENABLE_IN_List = new List<string> {"disabled",
"enabled"};
            private string _FTDM_IN42_reg_REVERSE_IN_BYTE;
            private List<string> _FTDM_IN42_reg_REVERSE_IN_BYTE_List = new List<string> {"disable",
"swap data order for register  4064 only",
"swap data order for register  4067 only",
"swap data order for both 4064 and 4067"};
            private string _FTDM_IN42_reg_SERIAL_IN_SEL;
            private List<string> _FTDM_IN42_reg_SERIAL_IN_SEL_List = new List<string> {"disable",
"serial in #0",
"serial in #1",
"serial in #2",
"serial in #3"};
            private string _FTDM_IN42_reg_CHANNEL_IN_POS;
            private List<string> _FTDM_IN42_reg_CHANNEL_IN_POS_List = new List<string> {"L",
"LL",
"LR",
"R",
"RL",
"RR",
"Subwoofer 1",
"Subwoofer2"};
            private string _FTDM_IN42_reg_BYTE_IN_POS;
            private List<string> _FTDM_IN42_reg_BYTE_IN_POS_List = new List<string> {"low 8 bits",
"high 8 bits"};
            /// <summary>
            /// IN43 group; its field list ends with the channel position pair.
            /// </summary>
            private string _FTDM_IN43_reg_SLOT_ENABLE_IN;
            private List<string> _FTDM_IN43_reg_SLOT_ENABLE_IN_List = new List<string> {"disabled",
"enabled"};
            private string _FTDM_IN43_reg_REVERSE_IN_BYTE;
            private List<string> _FTDM_IN43_reg_REVERSE_IN_BYTE_List = new List<string> {"disable",
"swap data order for register  4064 only",
"swap data order for register  4067 only",
"swap data order for both 4064 and 4067"};
            private string _FTDM_IN43_reg_SERIAL_IN_SEL;
            private List<string> _FTDM_IN43_reg_SERIAL_IN_SEL_List = new List<string> {"disable",
"serial in #0",
"serial in #1",
"serial in #2",
"serial in #3"};
            /// <summary>
            /// Last selection field declared in this part; it is exposed through
            /// FTDM_IN43_reg_CHANNEL_IN_POS near the end.
            /// </summary>
            private string _FTDM_IN43_reg_CHANNEL_IN_POS;
            private List<string> _FTDM_IN43_reg_CHANNEL_IN_POS_List = new List<string> {"L",
"LL",
"LR",
"R",
"RL",
"RR",
"Subwoofer 1",
"Subwoofer2"};
            // public get set functions to update the VM info and call CallerMemberName so that others can access it:  
            public List<string> FTDM_IN36_reg_REVERSE_IN_BYTE_List { get => _FTDM_IN36_reg_REVERSE_IN_BYTE_List;

                // The List comparison here is by reference, not by contents. Assigning a new list
                // with the same four texts still stores it and notifies. Adding an item to the
                // list returned by the getter changes no reference, so no notification is raised
                // for that edit.
                set { if (_FTDM_IN36_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN36_reg_REVERSE_IN_BYTE_List = value; NotifyPropertyChanged(); } }
            }




            /// <summary>
            /// The getter returns the stored text directly, which may be null before the first
            /// assignment.
            /// </summary>
            public string FTDM_IN36_reg_SERIAL_IN_SEL { get => _FTDM_IN36_reg_SERIAL_IN_SEL;

                // String != compares text, so assigning "serial in #1" when "serial in #1" is
                // already stored does nothing, even if it is a different string instance.
                // Assigning "serial in #2" stores it and raises exactly one notification.
                set { if (_FTDM_IN36_reg_SERIAL_IN_SEL != value) { _FTDM_IN36_reg_SERIAL_IN_SEL = value; NotifyPropertyChanged(); } }
            }

            /// <summary>
            /// The getter hands out the stored list itself rather than a copy, so a caller that
            /// edits it changes what every other reader of this property sees.
            /// </summary>
            public List<string> FTDM_IN36_reg_SERIAL_IN_SEL_List { get => _FTDM_IN36_reg_SERIAL_IN_SEL_List;

                set { if (_FTDM_IN36_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN36_reg_SERIAL_IN_SEL_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN36_reg_CHANNEL_IN_POS { get => _FTDM_IN36_reg_CHANNEL_IN_POS;

                // The order matters: the field is written before NotifyPropertyChanged is called,
                // so any handler that reads the property back during the notification already sees
                // the new text.
                set { if (_FTDM_IN36_reg_CHANNEL_IN_POS != value) { _FTDM_IN36_reg_CHANNEL_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN36_reg_CHANNEL_IN_POS_List { get => _FTDM_IN36_reg_CHANNEL_IN_POS_List;

                // Replacing this list does not touch FTDM_IN36_reg_CHANNEL_IN_POS; a selection
                // that no longer matches any entry stays stored as it is.
                set { if (_FTDM_IN36_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN36_reg_CHANNEL_IN_POS_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN36_reg_BYTE_IN_POS { get => _FTDM_IN36_reg_BYTE_IN_POS;

                // Accepts any string, including null or text outside the two byte choices; nothing
                // here restricts it.
                set { if (_FTDM_IN36_reg_BYTE_IN_POS != value) { _FTDM_IN36_reg_BYTE_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN36_reg_BYTE_IN_POS_List { get => _FTDM_IN36_reg_BYTE_IN_POS_List;

                // Null is accepted. Assigning null over a list stores null and notifies, and a
                // later null assignment then raises nothing.
                set { if (_FTDM_IN36_reg_BYTE_IN_POS_List != value) { _FTDM_IN36_reg_BYTE_IN_POS_List = value; NotifyPropertyChanged(); } }
            }



            public string FTDM_IN37_reg_SLOT_ENABLE_IN { get => _FTDM_IN37_reg_SLOT_ENABLE_IN;

                // Backed by the IN37 field that the list setter below pairs with; the two
                // properties notify independently.
                set { if (_FTDM_IN37_reg_SLOT_ENABLE_IN != value) { _FTDM_IN37_reg_SLOT_ENABLE_IN = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN37_reg_SLOT_ENABLE_IN_List { get => _FTDM_IN37_reg_SLOT_ENABLE_IN_List;

                // Two entries by default; swapping in another list object notifies even if the
                // texts are the same.
                set { if (_FTDM_IN37_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN37_reg_SLOT_ENABLE_IN_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN37_reg_REVERSE_IN_BYTE { get => _FTDM_IN37_reg_REVERSE_IN_BYTE;

                // Expected values are the four texts of FTDM_IN37_reg_REVERSE_IN_BYTE_List, though
                // the setter does not enforce this.
                set { if (_FTDM_IN37_reg_REVERSE_IN_BYTE != value) { _FTDM_IN37_reg_REVERSE_IN_BYTE = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN37_reg_REVERSE_IN_BYTE_List { get => _FTDM_IN37_reg_REVERSE_IN_BYTE_List;

                set { if (_FTDM_IN37_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN37_reg_REVERSE_IN_BYTE_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN37_reg_SERIAL_IN_SEL { get => _FTDM_IN37_reg_SERIAL_IN_SEL;

                // Assigning "disable" stores the text at index 0 of the paired list. Assigning it
                // again is skipped by the inequality check.
                set { if (_FTDM_IN37_reg_SERIAL_IN_SEL != value) { _FTDM_IN37_reg_SERIAL_IN_SEL = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN37_reg_SERIAL_IN_SEL_List { get => _FTDM_IN37_reg_SERIAL_IN_SEL_List;

                set { if (_FTDM_IN37_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN37_reg_SERIAL_IN_SEL_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN37_reg_CHANNEL_IN_POS { get => _FTDM_IN37_reg_CHANNEL_IN_POS;

                // Only a real change of text notifies, which stops a bound view that writes back
                // its current value from triggering another refresh.
                set { if (_FTDM_IN37_reg_CHANNEL_IN_POS != value) { _FTDM_IN37_reg_CHANNEL_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN37_reg_CHANNEL_IN_POS_List { get => _FTDM_IN37_reg_CHANNEL_IN_POS_List;

                set { if (_FTDM_IN37_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN37_reg_CHANNEL_IN_POS_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN37_reg_BYTE_IN_POS { get => _FTDM_IN37_reg_BYTE_IN_POS;

                // Same compare, store, notify pattern as every other setter in this class.
                set { if (_FTDM_IN37_reg_BYTE_IN_POS != value) { _FTDM_IN37_reg_BYTE_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN37_reg_BYTE_IN_POS_List { get => _FTDM_IN37_reg_BYTE_IN_POS_List;

                set { if (_FTDM_IN37_reg_BYTE_IN_POS_List != value) { _FTDM_IN37_reg_BYTE_IN_POS_List = value; NotifyPropertyChanged(); } }
            }



            public string FTDM_IN38_reg_SLOT_ENABLE_IN { get => _FTDM_IN38_reg_SLOT_ENABLE_IN;

                // First property of the IN38 group; it repeats the IN37 pattern with its own
                // backing fields.
                set { if (_FTDM_IN38_reg_SLOT_ENABLE_IN != value) { _FTDM_IN38_reg_SLOT_ENABLE_IN = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN38_reg_SLOT_ENABLE_IN_List { get => _FTDM_IN38_reg_SLOT_ENABLE_IN_List;

                set { if (_FTDM_IN38_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN38_reg_SLOT_ENABLE_IN_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN38_reg_REVERSE_IN_BYTE { get => _FTDM_IN38_reg_REVERSE_IN_BYTE;

                // Writes only the IN38 field; the other groups' selections stay as they are.
                set { if (_FTDM_IN38_reg_REVERSE_IN_BYTE != value) { _FTDM_IN38_reg_REVERSE_IN_BYTE = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN38_reg_REVERSE_IN_BYTE_List { get => _FTDM_IN38_reg_REVERSE_IN_BYTE_List;

                set { if (_FTDM_IN38_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN38_reg_REVERSE_IN_BYTE_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN38_reg_SERIAL_IN_SEL { get => _FTDM_IN38_reg_SERIAL_IN_SEL;

                // No notification when the value is unchanged, so repeated identical assignments
                // are cheap.
                set { if (_FTDM_IN38_reg_SERIAL_IN_SEL != value) { _FTDM_IN38_reg_SERIAL_IN_SEL = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN38_reg_SERIAL_IN_SEL_List { get => _FTDM_IN38_reg_SERIAL_IN_SEL_List;

                set { if (_FTDM_IN38_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN38_reg_SERIAL_IN_SEL_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN38_reg_CHANNEL_IN_POS { get => _FTDM_IN38_reg_CHANNEL_IN_POS;

                // Accepts any text; "Subwoofer 2" with a space would be stored even though the
                // list holds "Subwoofer2".
                set { if (_FTDM_IN38_reg_CHANNEL_IN_POS != value) { _FTDM_IN38_reg_CHANNEL_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN38_reg_CHANNEL_IN_POS_List { get => _FTDM_IN38_reg_CHANNEL_IN_POS_List;

                set { if (_FTDM_IN38_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN38_reg_CHANNEL_IN_POS_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN38_reg_BYTE_IN_POS { get => _FTDM_IN38_reg_BYTE_IN_POS;

                set { if (_FTDM_IN38_reg_BYTE_IN_POS != value) { _FTDM_IN38_reg_BYTE_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN38_reg_BYTE_IN_POS_List { get => _FTDM_IN38_reg_BYTE_IN_POS_List;

                // Reference check: the same list assigned again is ignored, but a copy of it is
                // stored and announced.
                set { if (_FTDM_IN38_reg_BYTE_IN_POS_List != value) { _FTDM_IN38_reg_BYTE_IN_POS_List = value; NotifyPropertyChanged(); } }
            }



            public string FTDM_IN39_reg_SLOT_ENABLE_IN { get => _FTDM_IN39_reg_SLOT_ENABLE_IN;

                // Start of the IN39 group.
                set { if (_FTDM_IN39_reg_SLOT_ENABLE_IN != value) { _FTDM_IN39_reg_SLOT_ENABLE_IN = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN39_reg_SLOT_ENABLE_IN_List { get => _FTDM_IN39_reg_SLOT_ENABLE_IN_List;

                set { if (_FTDM_IN39_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN39_reg_SLOT_ENABLE_IN_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN39_reg_REVERSE_IN_BYTE { get => _FTDM_IN39_reg_REVERSE_IN_BYTE;

                set { if (_FTDM_IN39_reg_REVERSE_IN_BYTE != value) { _FTDM_IN39_reg_REVERSE_IN_BYTE = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN39_reg_REVERSE_IN_BYTE_List { get => _FTDM_IN39_reg_REVERSE_IN_BYTE_List;

                set { if (_FTDM_IN39_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN39_reg_REVERSE_IN_BYTE_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN39_reg_SERIAL_IN_SEL { get => _FTDM_IN39_reg_SERIAL_IN_SEL;

                // Stores the serial input choice for IN39; null before first use.
                set { if (_FTDM_IN39_reg_SERIAL_IN_SEL != value) { _FTDM_IN39_reg_SERIAL_IN_SEL = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN39_reg_SERIAL_IN_SEL_List { get => _FTDM_IN39_reg_SERIAL_IN_SEL_List;

                set { if (_FTDM_IN39_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN39_reg_SERIAL_IN_SEL_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN39_reg_CHANNEL_IN_POS { get => _FTDM_IN39_reg_CHANNEL_IN_POS;

                set { if (_FTDM_IN39_reg_CHANNEL_IN_POS != value) { _FTDM_IN39_reg_CHANNEL_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN39_reg_CHANNEL_IN_POS_List { get => _FTDM_IN39_reg_CHANNEL_IN_POS_List;

                // Shares no list instance with other groups unless a caller assigns the same list
                // to several properties.
                set { if (_FTDM_IN39_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN39_reg_CHANNEL_IN_POS_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN39_reg_BYTE_IN_POS { get => _FTDM_IN39_reg_BYTE_IN_POS;

                set { if (_FTDM_IN39_reg_BYTE_IN_POS != value) { _FTDM_IN39_reg_BYTE_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN39_reg_BYTE_IN_POS_List { get => _FTDM_IN39_reg_BYTE_IN_POS_List;

                set { if (_FTDM_IN39_reg_BYTE_IN_POS_List != value) { _FTDM_IN39_reg_BYTE_IN_POS_List = value; NotifyPropertyChanged(); } }
            }



            public string FTDM_IN40_reg_SLOT_ENABLE_IN { get => _FTDM_IN40_reg_SLOT_ENABLE_IN;

                // Start of the IN40 group.
                set { if (_FTDM_IN40_reg_SLOT_ENABLE_IN != value) { _FTDM_IN40_reg_SLOT_ENABLE_IN = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN40_reg_SLOT_ENABLE_IN_List { get => _FTDM_IN40_reg_SLOT_ENABLE_IN_List;

                set { if (_FTDM_IN40_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN40_reg_SLOT_ENABLE_IN_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN40_reg_REVERSE_IN_BYTE { get => _FTDM_IN40_reg_REVERSE_IN_BYTE;

                set { if (_FTDM_IN40_reg_REVERSE_IN_BYTE != value) { _FTDM_IN40_reg_REVERSE_IN_BYTE = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN40_reg_REVERSE_IN_BYTE_List { get => _FTDM_IN40_reg_REVERSE_IN_BYTE_List;

                set { if (_FTDM_IN40_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN40_reg_REVERSE_IN_BYTE_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN40_reg_SERIAL_IN_SEL { get => _FTDM_IN40_reg_SERIAL_IN_SEL;

                // The setter stores first and notifies second, matching every other setter here.
                set { if (_FTDM_IN40_reg_SERIAL_IN_SEL != value) { _FTDM_IN40_reg_SERIAL_IN_SEL = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN40_reg_SERIAL_IN_SEL_List { get => _FTDM_IN40_reg_SERIAL_IN_SEL_List;

                set { if (_FTDM_IN40_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN40_reg_SERIAL_IN_SEL_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN40_reg_CHANNEL_IN_POS { get => _FTDM_IN40_reg_CHANNEL_IN_POS;

                set { if (_FTDM_IN40_reg_CHANNEL_IN_POS != value) { _FTDM_IN40_reg_CHANNEL_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN40_reg_CHANNEL_IN_POS_List { get => _FTDM_IN40_reg_CHANNEL_IN_POS_List;

                // Editing the returned list in place is invisible to change notification; assign a
                // new list to make a bound view refresh.
                set { if (_FTDM_IN40_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN40_reg_CHANNEL_IN_POS_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN40_reg_BYTE_IN_POS { get => _FTDM_IN40_reg_BYTE_IN_POS;

                set { if (_FTDM_IN40_reg_BYTE_IN_POS != value) { _FTDM_IN40_reg_BYTE_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN40_reg_BYTE_IN_POS_List { get => _FTDM_IN40_reg_BYTE_IN_POS_List;

                set { if (_FTDM_IN40_reg_BYTE_IN_POS_List != value) { _FTDM_IN40_reg_BYTE_IN_POS_List = value; NotifyPropertyChanged(); } }
            }



            public string FTDM_IN41_reg_SLOT_ENABLE_IN { get => _FTDM_IN41_reg_SLOT_ENABLE_IN;

                // Start of the IN41 group.
                set { if (_FTDM_IN41_reg_SLOT_ENABLE_IN != value) { _FTDM_IN41_reg_SLOT_ENABLE_IN = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN41_reg_SLOT_ENABLE_IN_List { get => _FTDM_IN41_reg_SLOT_ENABLE_IN_List;

                set { if (_FTDM_IN41_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN41_reg_SLOT_ENABLE_IN_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN41_reg_REVERSE_IN_BYTE { get => _FTDM_IN41_reg_REVERSE_IN_BYTE;

                set { if (_FTDM_IN41_reg_REVERSE_IN_BYTE != value) { _FTDM_IN41_reg_REVERSE_IN_BYTE = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN41_reg_REVERSE_IN_BYTE_List { get => _FTDM_IN41_reg_REVERSE_IN_BYTE_List;

                set { if (_FTDM_IN41_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN41_reg_REVERSE_IN_BYTE_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN41_reg_SERIAL_IN_SEL { get => _FTDM_IN41_reg_SERIAL_IN_SEL;

                // Unchanged text is ignored; a changed text is stored and announced once.
                set { if (_FTDM_IN41_reg_SERIAL_IN_SEL != value) { _FTDM_IN41_reg_SERIAL_IN_SEL = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN41_reg_SERIAL_IN_SEL_List { get => _FTDM_IN41_reg_SERIAL_IN_SEL_List;

                set { if (_FTDM_IN41_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN41_reg_SERIAL_IN_SEL_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN41_reg_CHANNEL_IN_POS { get => _FTDM_IN41_reg_CHANNEL_IN_POS;

                set { if (_FTDM_IN41_reg_CHANNEL_IN_POS != value) { _FTDM_IN41_reg_CHANNEL_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN41_reg_CHANNEL_IN_POS_List { get => _FTDM_IN41_reg_CHANNEL_IN_POS_List;

                // Reference comparison, as with every list property in this class.
                set { if (_FTDM_IN41_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN41_reg_CHANNEL_IN_POS_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN41_reg_BYTE_IN_POS { get => _FTDM_IN41_reg_BYTE_IN_POS;

                set { if (_FTDM_IN41_reg_BYTE_IN_POS != value) { _FTDM_IN41_reg_BYTE_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN41_reg_BYTE_IN_POS_List { get => _FTDM_IN41_reg_BYTE_IN_POS_List;

                set { if (_FTDM_IN41_reg_BYTE_IN_POS_List != value) { _FTDM_IN41_reg_BYTE_IN_POS_List = value; NotifyPropertyChanged(); } }
            }



            public string FTDM_IN42_reg_SLOT_ENABLE_IN { get => _FTDM_IN42_reg_SLOT_ENABLE_IN;

                // Start of the IN42 group.
                set { if (_FTDM_IN42_reg_SLOT_ENABLE_IN != value) { _FTDM_IN42_reg_SLOT_ENABLE_IN = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN42_reg_SLOT_ENABLE_IN_List { get => _FTDM_IN42_reg_SLOT_ENABLE_IN_List;

                set { if (_FTDM_IN42_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN42_reg_SLOT_ENABLE_IN_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN42_reg_REVERSE_IN_BYTE { get => _FTDM_IN42_reg_REVERSE_IN_BYTE;

                set { if (_FTDM_IN42_reg_REVERSE_IN_BYTE != value) { _FTDM_IN42_reg_REVERSE_IN_BYTE = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN42_reg_REVERSE_IN_BYTE_List { get => _FTDM_IN42_reg_REVERSE_IN_BYTE_List;

                set { if (_FTDM_IN42_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN42_reg_REVERSE_IN_BYTE_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN42_reg_SERIAL_IN_SEL { get => _FTDM_IN42_reg_SERIAL_IN_SEL;

                // Compares by text; the IN42 serial selection is independent of the other groups.
                set { if (_FTDM_IN42_reg_SERIAL_IN_SEL != value) { _FTDM_IN42_reg_SERIAL_IN_SEL = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN42_reg_SERIAL_IN_SEL_List { get => _FTDM_IN42_reg_SERIAL_IN_SEL_List;

                set { if (_FTDM_IN42_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN42_reg_SERIAL_IN_SEL_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN42_reg_CHANNEL_IN_POS { get => _FTDM_IN42_reg_CHANNEL_IN_POS;

                set { if (_FTDM_IN42_reg_CHANNEL_IN_POS != value) { _FTDM_IN42_reg_CHANNEL_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN42_reg_CHANNEL_IN_POS_List { get => _FTDM_IN42_reg_CHANNEL_IN_POS_List;

                set { if (_FTDM_IN42_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN42_reg_CHANNEL_IN_POS_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN42_reg_BYTE_IN_POS { get => _FTDM_IN42_reg_BYTE_IN_POS;

                // Byte position selection for IN42; only a different text causes a notification.
                set { if (_FTDM_IN42_reg_BYTE_IN_POS != value) { _FTDM_IN42_reg_BYTE_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN42_reg_BYTE_IN_POS_List { get => _FTDM_IN42_reg_BYTE_IN_POS_List;

                set { if (_FTDM_IN42_reg_BYTE_IN_POS_List != value) { _FTDM_IN42_reg_BYTE_IN_POS_List = value; NotifyPropertyChanged(); } }
            }


            //  reg 43
            public string FTDM_IN43_reg_SLOT_ENABLE_IN { get => _FTDM_IN43_reg_SLOT_ENABLE_IN;

                // First property of the IN43 group; the backing fields it uses are declared at the
                // end of the field list.
                set { if (_FTDM_IN43_reg_SLOT_ENABLE_IN != value) { _FTDM_IN43_reg_SLOT_ENABLE_IN = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN43_reg_SLOT_ENABLE_IN_List { get => _FTDM_IN43_reg_SLOT_ENABLE_IN_List;

                set { if (_FTDM_IN43_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN43_reg_SLOT_ENABLE_IN_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN43_reg_REVERSE_IN_BYTE { get => _FTDM_IN43_reg_REVERSE_IN_BYTE;

                // Same text-based compare as the other byte-reverse selections; null stays null
                // without a notification.
                set { if (_FTDM_IN43_reg_REVERSE_IN_BYTE != value) { _FTDM_IN43_reg_REVERSE_IN_BYTE = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN43_reg_REVERSE_IN_BYTE_List { get => _FTDM_IN43_reg_REVERSE_IN_BYTE_List;

                set { if (_FTDM_IN43_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN43_reg_REVERSE_IN_BYTE_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN43_reg_SERIAL_IN_SEL { get => _FTDM_IN43_reg_SERIAL_IN_SEL;

                // Stores the IN43 serial input choice; the five options come from
                // FTDM_IN43_reg_SERIAL_IN_SEL_List.
                set { if (_FTDM_IN43_reg_SERIAL_IN_SEL != value) { _FTDM_IN43_reg_SERIAL_IN_SEL = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN43_reg_SERIAL_IN_SEL_List { get => _FTDM_IN43_reg_SERIAL_IN_SEL_List;

                set { if (_FTDM_IN43_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN43_reg_SERIAL_IN_SEL_List = value; NotifyPropertyChanged(); } }
            }




            public string FTDM_IN43_reg_CHANNEL_IN_POS { get => _FTDM_IN43_reg_CHANNEL_IN_POS;

                // Last selection property of the class; it pairs with the eight-entry channel list
                // below.
                set { if (_FTDM_IN43_reg_CHANNEL_IN_POS != value) { _FTDM_IN43_reg_CHANNEL_IN_POS = value; NotifyPropertyChanged(); } }
            }

            public List<string> FTDM_IN43_reg_CHANNEL_IN_POS_List { get => _FTDM_IN43_reg_CHANNEL_IN_POS_List;

                // Final list property: a different list object is stored and announced, while the
                // same object assigned again is ignored.
                set { if (_FTDM_IN43_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN43_reg_CHANNEL_IN_POS_List = value; NotifyPropertyChanged(); } }
            }
        }
}
