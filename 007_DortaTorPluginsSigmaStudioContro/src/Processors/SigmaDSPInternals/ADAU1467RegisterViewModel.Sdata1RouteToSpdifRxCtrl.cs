/*
 * Holds bindable state for seven numbered SDATA route settings and for a few SPDIF lock and
 * receive-control settings, each as a property that stores a value and announces changes through
 * OnPropertyChanged. Each boolean setting has a companion text property, and the boolean setter
 * writes the matching label into it, so a bound view sees the flag change first and its label
 * second. Selection-style settings pair a string with a List<string> of choices, and the two are
 * stored and announced separately. Every setter skips both the store and the notification when the
 * new value equals the current one, so repeated assignments raise no events. The label mapping
 * runs one way only: writing a text property never changes its boolean.
 */
using SigmaStudioUserControls;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region Public Properties.




        /// <summary>
        /// Route enable flag for SDATA 1. Its setter is the only code here that refreshes
        /// SDATA_1_ROUTE_reg_ENBL_String, so the label stays in step only while changes go through
        /// this property and not straight to the backing field.
        /// </summary>
        public bool SDATA_1_ROUTE_reg_ENBL
        {
            get
            {
                return _SDATA_1_ROUTE_reg_ENBL;
            }
            set
            {
                // Skips no-op writes. Assigning false when the field is already false returns at
                // once, with no event and no change to the label, so a bound control that writes
                // back the value it just showed raises nothing.
                if (_SDATA_1_ROUTE_reg_ENBL != value)
                {
                    _SDATA_1_ROUTE_reg_ENBL = value;
                    // The flag is announced before the label is recomputed. A listener handling
                    // this event still reads the old text from SDATA_1_ROUTE_reg_ENBL_String.
                    OnPropertyChanged("SDATA_1_ROUTE_reg_ENBL");
                    // Derives the label: true gives "Enable" and false gives "Disable". Going from
                    // false to true stores true, raises the flag event, then assigns "Enable".
                    // That raises a second event only if the label held a different string.
                    SDATA_1_ROUTE_reg_ENBL_String = _SDATA_1_ROUTE_reg_ENBL ? "Enable" : "Disable";
                }
            }
        }

        /// <summary>
        /// Display text that mirrors SDATA_1_ROUTE_reg_ENBL. Its public setter accepts any text and
        /// does not touch the boolean; the next real change to the boolean overwrites whatever was
        /// written here.
        /// </summary>
        public string SDATA_1_ROUTE_reg_ENBL_String
        {
            get
            {
                return _SDATA_1_ROUTE_reg_ENBL_String;
            }
            set
            {
                // String equality compares contents, so writing an equal but separately built
                // string raises nothing, while null and the empty string count as different
                // values.
                if (_SDATA_1_ROUTE_reg_ENBL_String != value)
                {
                    _SDATA_1_ROUTE_reg_ENBL_String = value;
                    OnPropertyChanged("SDATA_1_ROUTE_reg_ENBL_String");
                }
            }
        }


        /// <summary>
        /// Direction flag for SDATA 1. The setter reads true as input and false as output when it
        /// builds the label.
        /// </summary>
        public bool SDATA_1_ROUTE_reg_DIR
        {
            get
            {
                return _SDATA_1_ROUTE_reg_DIR;
            }
            set
            {
                if (_SDATA_1_ROUTE_reg_DIR != value)
                {
                    _SDATA_1_ROUTE_reg_DIR = value;
                    OnPropertyChanged("SDATA_1_ROUTE_reg_DIR");
                    // Worked case: changing the flag from false to true stores true, raises
                    // "SDATA_1_ROUTE_reg_DIR", then sets the label to "Input". Changing it back
                    // gives "Output". Setting true twice in a row reaches this line only once.
                    SDATA_1_ROUTE_reg_DIR_String = _SDATA_1_ROUTE_reg_DIR ? "Input" : "Output";
                }
            }
        }

        /// <summary>
        /// Holds "Input" or "Output" once the direction flag has changed at least once. Until then
        /// it keeps whatever its backing field started with, because the flag setter has not run.
        /// </summary>
        public string SDATA_1_ROUTE_reg_DIR_String
        {
            get
            {
                return _SDATA_1_ROUTE_reg_DIR_String;
            }
            set
            {
                if (_SDATA_1_ROUTE_reg_DIR_String != value)
                {
                    _SDATA_1_ROUTE_reg_DIR_String = value;
                    OnPropertyChanged("SDATA_1_ROUTE_reg_DIR_String");
                }
            }
        }



        /// <summary>
        /// Current port selection for SDATA 1, held as free text. Nothing here checks it against
        /// SDATA_1_ROUTE_reg_PORT_SEL_List, so a value that is not in the list is stored and
        /// announced like any other.
        /// </summary>
        public string SDATA_1_ROUTE_reg_PORT_SEL
        {
            get
            {
                return _SDATA_1_ROUTE_reg_PORT_SEL;
            }
            set
            {
                // Only a different string is stored and announced, so choosing the entry that is
                // already selected produces no notification.
                if (_SDATA_1_ROUTE_reg_PORT_SEL != value)
                {
                    _SDATA_1_ROUTE_reg_PORT_SEL = value;
                    OnPropertyChanged("SDATA_1_ROUTE_reg_PORT_SEL");
                }
            }
        }

        /// <summary>
        /// Choice list paired with SDATA_1_ROUTE_reg_PORT_SEL. Assigning it does not clear or
        /// re-check the current selection, so a selection taken from an earlier list survives a
        /// list swap.
        /// </summary>
        public List<string> SDATA_1_ROUTE_reg_PORT_SEL_List
        {
            get
            {
                return _SDATA_1_ROUTE_reg_PORT_SEL_List;
            }
            set
            {
                // List<string> does not overload the equality operators, so this is a reference
                // check. A new list with identical contents still raises the event. Adding or
                // removing items on the current list raises nothing, because the setter is never
                // called.
                if (_SDATA_1_ROUTE_reg_PORT_SEL_List != value)
                {
                    _SDATA_1_ROUTE_reg_PORT_SEL_List = value;
                    OnPropertyChanged("SDATA_1_ROUTE_reg_PORT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel selection for SDATA 1. It behaves like the port selection: compared by value,
        /// stored and announced, with no link to its list.
        /// </summary>
        public string SDATA_1_ROUTE_reg_CHAN
        {
            get
            {
                return _SDATA_1_ROUTE_reg_CHAN;
            }
            set
            {
                if (_SDATA_1_ROUTE_reg_CHAN != value)
                {
                    _SDATA_1_ROUTE_reg_CHAN = value;
                    OnPropertyChanged("SDATA_1_ROUTE_reg_CHAN");
                }
            }
        }

        /// <summary>
        /// Channel choices for SDATA 1. The reference rule applies here too, so a bound view is
        /// told of a new set of choices only when a different list instance is assigned, not when
        /// this one is edited in place.
        /// </summary>
        public List<string> SDATA_1_ROUTE_reg_CHAN_List
        {
            get
            {
                return _SDATA_1_ROUTE_reg_CHAN_List;
            }
            set
            {
                if (_SDATA_1_ROUTE_reg_CHAN_List != value)
                {
                    _SDATA_1_ROUTE_reg_CHAN_List = value;
                    OnPropertyChanged("SDATA_1_ROUTE_reg_CHAN_List");
                }
            }
        }

        /// <summary>
        /// SDATA 2 repeats the same six-property pattern with its own fields and event names. No
        /// logic is shared between routes, so changing one route's setter affects only that route.
        /// </summary>
        public bool SDATA_2_ROUTE_reg_ENBL
        {
            get
            {
                return _SDATA_2_ROUTE_reg_ENBL;
            }
            set
            {
                if (_SDATA_2_ROUTE_reg_ENBL != value)
                {
                    _SDATA_2_ROUTE_reg_ENBL = value;
                    OnPropertyChanged("SDATA_2_ROUTE_reg_ENBL");
                    // Same label mapping as route 1. True gives "Enable" and false gives
                    // "Disable", and the label is written after the flag event has fired.
                    SDATA_2_ROUTE_reg_ENBL_String = _SDATA_2_ROUTE_reg_ENBL ? "Enable" : "Disable";
                }
            }
        }

        public string SDATA_2_ROUTE_reg_ENBL_String
        {
            get
            {
                return _SDATA_2_ROUTE_reg_ENBL_String;
            }
            set
            {
                if (_SDATA_2_ROUTE_reg_ENBL_String != value)
                {
                    _SDATA_2_ROUTE_reg_ENBL_String = value;
                    OnPropertyChanged("SDATA_2_ROUTE_reg_ENBL_String");
                }
            }
        }


        /// <summary>
        /// Direction flag for SDATA 2. Every route's direction setter uses the same rule, "Input"
        /// for true and "Output" for false.
        /// </summary>
        public bool SDATA_2_ROUTE_reg_DIR
        {
            get
            {
                return _SDATA_2_ROUTE_reg_DIR;
            }
            set
            {
                if (_SDATA_2_ROUTE_reg_DIR != value)
                {
                    _SDATA_2_ROUTE_reg_DIR = value;
                    OnPropertyChanged("SDATA_2_ROUTE_reg_DIR");
                    SDATA_2_ROUTE_reg_DIR_String = _SDATA_2_ROUTE_reg_DIR ? "Input" : "Output";
                }
            }
        }

        public string SDATA_2_ROUTE_reg_DIR_String
        {
            get
            {
                return _SDATA_2_ROUTE_reg_DIR_String;
            }
            set
            {
                if (_SDATA_2_ROUTE_reg_DIR_String != value)
                {
                    _SDATA_2_ROUTE_reg_DIR_String = value;
                    OnPropertyChanged("SDATA_2_ROUTE_reg_DIR_String");
                }
            }
        }



        /// <summary>
        /// The name passed to OnPropertyChanged is a string literal that must match this property's
        /// name exactly. If the property is renamed and the literal is not, views bound to the new
        /// name get no updates.
        /// </summary>
        public string SDATA_2_ROUTE_reg_PORT_SEL
        {
            get
            {
                return _SDATA_2_ROUTE_reg_PORT_SEL;
            }
            set
            {
                if (_SDATA_2_ROUTE_reg_PORT_SEL != value)
                {
                    _SDATA_2_ROUTE_reg_PORT_SEL = value;
                    OnPropertyChanged("SDATA_2_ROUTE_reg_PORT_SEL");
                }
            }
        }

        /// <summary>
        /// Port choices for SDATA 2. Assigning the same list instance again is a no-op, even after
        /// its contents have been changed in place.
        /// </summary>
        public List<string> SDATA_2_ROUTE_reg_PORT_SEL_List
        {
            get
            {
                return _SDATA_2_ROUTE_reg_PORT_SEL_List;
            }
            set
            {
                if (_SDATA_2_ROUTE_reg_PORT_SEL_List != value)
                {
                    _SDATA_2_ROUTE_reg_PORT_SEL_List = value;
                    OnPropertyChanged("SDATA_2_ROUTE_reg_PORT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel selection for SDATA 2. Going from null to "" counts as a change and raises the
        /// event, and so does going the other way.
        /// </summary>
        public string SDATA_2_ROUTE_reg_CHAN
        {
            get
            {
                return _SDATA_2_ROUTE_reg_CHAN;
            }
            set
            {
                if (_SDATA_2_ROUTE_reg_CHAN != value)
                {
                    _SDATA_2_ROUTE_reg_CHAN = value;
                    OnPropertyChanged("SDATA_2_ROUTE_reg_CHAN");
                }
            }
        }

        /// <summary>
        /// Like every list here, null is accepted. Assigning null over a list raises the event, and
        /// the getter then returns null, so readers of the list must allow for that.
        /// </summary>
        public List<string> SDATA_2_ROUTE_reg_CHAN_List
        {
            get
            {
                return _SDATA_2_ROUTE_reg_CHAN_List;
            }
            set
            {
                if (_SDATA_2_ROUTE_reg_CHAN_List != value)
                {
                    _SDATA_2_ROUTE_reg_CHAN_List = value;
                    OnPropertyChanged("SDATA_2_ROUTE_reg_CHAN_List");
                }
            }
        }

        /// <summary>
        /// Route 3 enable flag. A bool has only two values, so this setter can only ever write
        /// "Enable" or "Disable" into the label.
        /// </summary>
        public bool SDATA_3_ROUTE_reg_ENBL
        {
            get
            {
                return _SDATA_3_ROUTE_reg_ENBL;
            }
            set
            {
                if (_SDATA_3_ROUTE_reg_ENBL != value)
                {
                    _SDATA_3_ROUTE_reg_ENBL = value;
                    OnPropertyChanged("SDATA_3_ROUTE_reg_ENBL");
                    SDATA_3_ROUTE_reg_ENBL_String = _SDATA_3_ROUTE_reg_ENBL ? "Enable" : "Disable";
                }
            }
        }

        /// <summary>
        /// Each label raises its own event only when its text changes. Starting from false with the
        /// label "Disable", setting true and then false gives two flag events and two label events.
        /// </summary>
        public string SDATA_3_ROUTE_reg_ENBL_String
        {
            get
            {
                return _SDATA_3_ROUTE_reg_ENBL_String;
            }
            set
            {
                if (_SDATA_3_ROUTE_reg_ENBL_String != value)
                {
                    _SDATA_3_ROUTE_reg_ENBL_String = value;
                    OnPropertyChanged("SDATA_3_ROUTE_reg_ENBL_String");
                }
            }
        }


        /// <summary>
        /// Route 3 direction flag. Its label follows the "Input" and "Output" rule and is written
        /// only after "SDATA_3_ROUTE_reg_DIR" has been announced.
        /// </summary>
        public bool SDATA_3_ROUTE_reg_DIR
        {
            get
            {
                return _SDATA_3_ROUTE_reg_DIR;
            }
            set
            {
                if (_SDATA_3_ROUTE_reg_DIR != value)
                {
                    _SDATA_3_ROUTE_reg_DIR = value;
                    OnPropertyChanged("SDATA_3_ROUTE_reg_DIR");
                    SDATA_3_ROUTE_reg_DIR_String = _SDATA_3_ROUTE_reg_DIR ? "Input" : "Output";
                }
            }
        }

        /// <summary>
        /// Writing "Output" here while the flag is true leaves the flag true and the text out of
        /// step, until the flag itself changes again.
        /// </summary>
        public string SDATA_3_ROUTE_reg_DIR_String
        {
            get
            {
                return _SDATA_3_ROUTE_reg_DIR_String;
            }
            set
            {
                if (_SDATA_3_ROUTE_reg_DIR_String != value)
                {
                    _SDATA_3_ROUTE_reg_DIR_String = value;
                    OnPropertyChanged("SDATA_3_ROUTE_reg_DIR_String");
                }
            }
        }



        /// <summary>
        /// Port selection for route 3. Its value and its choice list are independent properties, so
        /// the order of assigning list and selection only changes the order in which bound views
        /// hear about them.
        /// </summary>
        public string SDATA_3_ROUTE_reg_PORT_SEL
        {
            get
            {
                return _SDATA_3_ROUTE_reg_PORT_SEL;
            }
            set
            {
                if (_SDATA_3_ROUTE_reg_PORT_SEL != value)
                {
                    _SDATA_3_ROUTE_reg_PORT_SEL = value;
                    OnPropertyChanged("SDATA_3_ROUTE_reg_PORT_SEL");
                }
            }
        }

        public List<string> SDATA_3_ROUTE_reg_PORT_SEL_List
        {
            get
            {
                return _SDATA_3_ROUTE_reg_PORT_SEL_List;
            }
            set
            {
                if (_SDATA_3_ROUTE_reg_PORT_SEL_List != value)
                {
                    _SDATA_3_ROUTE_reg_PORT_SEL_List = value;
                    OnPropertyChanged("SDATA_3_ROUTE_reg_PORT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel selection for route 3. Strings are compared ordinally, so a value that differs
        /// only in letter case counts as a change.
        /// </summary>
        public string SDATA_3_ROUTE_reg_CHAN
        {
            get
            {
                return _SDATA_3_ROUTE_reg_CHAN;
            }
            set
            {
                if (_SDATA_3_ROUTE_reg_CHAN != value)
                {
                    _SDATA_3_ROUTE_reg_CHAN = value;
                    OnPropertyChanged("SDATA_3_ROUTE_reg_CHAN");
                }
            }
        }

        public List<string> SDATA_3_ROUTE_reg_CHAN_List
        {
            get
            {
                return _SDATA_3_ROUTE_reg_CHAN_List;
            }
            set
            {
                if (_SDATA_3_ROUTE_reg_CHAN_List != value)
                {
                    _SDATA_3_ROUTE_reg_CHAN_List = value;
                    OnPropertyChanged("SDATA_3_ROUTE_reg_CHAN_List");
                }
            }
        }

        /// <summary>
        /// Route 4 enable flag. Its setter runs in the same order as routes 1 to 3: store the
        /// field, announce the flag, then derive and, if different, announce the label.
        /// </summary>
        public bool SDATA_4_ROUTE_reg_ENBL
        {
            get
            {
                return _SDATA_4_ROUTE_reg_ENBL;
            }
            set
            {
                if (_SDATA_4_ROUTE_reg_ENBL != value)
                {
                    _SDATA_4_ROUTE_reg_ENBL = value;
                    OnPropertyChanged("SDATA_4_ROUTE_reg_ENBL");
                    SDATA_4_ROUTE_reg_ENBL_String = _SDATA_4_ROUTE_reg_ENBL ? "Enable" : "Disable";
                }
            }
        }

        /// <summary>
        /// Route 4 enable label. Once the flag has changed it holds only "Enable" or "Disable",
        /// unless some code writes other text here directly.
        /// </summary>
        public string SDATA_4_ROUTE_reg_ENBL_String
        {
            get
            {
                return _SDATA_4_ROUTE_reg_ENBL_String;
            }
            set
            {
                if (_SDATA_4_ROUTE_reg_ENBL_String != value)
                {
                    _SDATA_4_ROUTE_reg_ENBL_String = value;
                    OnPropertyChanged("SDATA_4_ROUTE_reg_ENBL_String");
                }
            }
        }


        /// <summary>
        /// Route 4 direction flag. Assigning the value it already holds is ignored, so re-applying
        /// a whole configuration raises events only for the settings that actually differ.
        /// </summary>
        public bool SDATA_4_ROUTE_reg_DIR
        {
            get
            {
                return _SDATA_4_ROUTE_reg_DIR;
            }
            set
            {
                if (_SDATA_4_ROUTE_reg_DIR != value)
                {
                    _SDATA_4_ROUTE_reg_DIR = value;
                    OnPropertyChanged("SDATA_4_ROUTE_reg_DIR");
                    SDATA_4_ROUTE_reg_DIR_String = _SDATA_4_ROUTE_reg_DIR ? "Input" : "Output";
                }
            }
        }

        public string SDATA_4_ROUTE_reg_DIR_String
        {
            get
            {
                return _SDATA_4_ROUTE_reg_DIR_String;
            }
            set
            {
                if (_SDATA_4_ROUTE_reg_DIR_String != value)
                {
                    _SDATA_4_ROUTE_reg_DIR_String = value;
                    OnPropertyChanged("SDATA_4_ROUTE_reg_DIR_String");
                }
            }
        }



        /// <summary>
        /// Port selection for route 4. Assigning any string is allowed, including one missing from
        /// SDATA_4_ROUTE_reg_PORT_SEL_List.
        /// </summary>
        public string SDATA_4_ROUTE_reg_PORT_SEL
        {
            get
            {
                return _SDATA_4_ROUTE_reg_PORT_SEL;
            }
            set
            {
                if (_SDATA_4_ROUTE_reg_PORT_SEL != value)
                {
                    _SDATA_4_ROUTE_reg_PORT_SEL = value;
                    OnPropertyChanged("SDATA_4_ROUTE_reg_PORT_SEL");
                }
            }
        }

        /// <summary>
        /// Choice list for route 4. Equality is by reference, so two routes can share one list
        /// instance, and edits to it are then seen through both without an event on either.
        /// </summary>
        public List<string> SDATA_4_ROUTE_reg_PORT_SEL_List
        {
            get
            {
                return _SDATA_4_ROUTE_reg_PORT_SEL_List;
            }
            set
            {
                if (_SDATA_4_ROUTE_reg_PORT_SEL_List != value)
                {
                    _SDATA_4_ROUTE_reg_PORT_SEL_List = value;
                    OnPropertyChanged("SDATA_4_ROUTE_reg_PORT_SEL_List");
                }
            }
        }

        public string SDATA_4_ROUTE_reg_CHAN
        {
            get
            {
                return _SDATA_4_ROUTE_reg_CHAN;
            }
            set
            {
                if (_SDATA_4_ROUTE_reg_CHAN != value)
                {
                    _SDATA_4_ROUTE_reg_CHAN = value;
                    OnPropertyChanged("SDATA_4_ROUTE_reg_CHAN");
                }
            }
        }

        public List<string> SDATA_4_ROUTE_reg_CHAN_List
        {
            get
            {
                return _SDATA_4_ROUTE_reg_CHAN_List;
            }
            set
            {
                if (_SDATA_4_ROUTE_reg_CHAN_List != value)
                {
                    _SDATA_4_ROUTE_reg_CHAN_List = value;
                    OnPropertyChanged("SDATA_4_ROUTE_reg_CHAN_List");
                }
            }
        }

        /// <summary>
        /// Route 5 enable flag. Worked case: from true, assigning false raises
        /// "SDATA_5_ROUTE_reg_ENBL" and then "SDATA_5_ROUTE_reg_ENBL_String" with "Disable",
        /// provided the label held "Enable".
        /// </summary>
        public bool SDATA_5_ROUTE_reg_ENBL
        {
            get
            {
                return _SDATA_5_ROUTE_reg_ENBL;
            }
            set
            {
                if (_SDATA_5_ROUTE_reg_ENBL != value)
                {
                    _SDATA_5_ROUTE_reg_ENBL = value;
                    OnPropertyChanged("SDATA_5_ROUTE_reg_ENBL");
                    SDATA_5_ROUTE_reg_ENBL_String = _SDATA_5_ROUTE_reg_ENBL ? "Enable" : "Disable";
                }
            }
        }

        public string SDATA_5_ROUTE_reg_ENBL_String
        {
            get
            {
                return _SDATA_5_ROUTE_reg_ENBL_String;
            }
            set
            {
                if (_SDATA_5_ROUTE_reg_ENBL_String != value)
                {
                    _SDATA_5_ROUTE_reg_ENBL_String = value;
                    OnPropertyChanged("SDATA_5_ROUTE_reg_ENBL_String");
                }
            }
        }


        /// <summary>
        /// Route 5 direction flag, with the same one-way label update as the other routes.
        /// </summary>
        public bool SDATA_5_ROUTE_reg_DIR
        {
            get
            {
                return _SDATA_5_ROUTE_reg_DIR;
            }
            set
            {
                if (_SDATA_5_ROUTE_reg_DIR != value)
                {
                    _SDATA_5_ROUTE_reg_DIR = value;
                    OnPropertyChanged("SDATA_5_ROUTE_reg_DIR");
                    SDATA_5_ROUTE_reg_DIR_String = _SDATA_5_ROUTE_reg_DIR ? "Input" : "Output";
                }
            }
        }

        public string SDATA_5_ROUTE_reg_DIR_String
        {
            get
            {
                return _SDATA_5_ROUTE_reg_DIR_String;
            }
            set
            {
                if (_SDATA_5_ROUTE_reg_DIR_String != value)
                {
                    _SDATA_5_ROUTE_reg_DIR_String = value;
                    OnPropertyChanged("SDATA_5_ROUTE_reg_DIR_String");
                }
            }
        }



        /// <summary>
        /// Port selection for route 5, stored and announced only when the new string differs from
        /// the old one.
        /// </summary>
        public string SDATA_5_ROUTE_reg_PORT_SEL
        {
            get
            {
                return _SDATA_5_ROUTE_reg_PORT_SEL;
            }
            set
            {
                if (_SDATA_5_ROUTE_reg_PORT_SEL != value)
                {
                    _SDATA_5_ROUTE_reg_PORT_SEL = value;
                    OnPropertyChanged("SDATA_5_ROUTE_reg_PORT_SEL");
                }
            }
        }

        public List<string> SDATA_5_ROUTE_reg_PORT_SEL_List
        {
            get
            {
                return _SDATA_5_ROUTE_reg_PORT_SEL_List;
            }
            set
            {
                if (_SDATA_5_ROUTE_reg_PORT_SEL_List != value)
                {
                    _SDATA_5_ROUTE_reg_PORT_SEL_List = value;
                    OnPropertyChanged("SDATA_5_ROUTE_reg_PORT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel selection for route 5. Like the other selections, it has no default logic here
        /// and keeps its value until something assigns a different one.
        /// </summary>
        public string SDATA_5_ROUTE_reg_CHAN
        {
            get
            {
                return _SDATA_5_ROUTE_reg_CHAN;
            }
            set
            {
                if (_SDATA_5_ROUTE_reg_CHAN != value)
                {
                    _SDATA_5_ROUTE_reg_CHAN = value;
                    OnPropertyChanged("SDATA_5_ROUTE_reg_CHAN");
                }
            }
        }

        public List<string> SDATA_5_ROUTE_reg_CHAN_List
        {
            get
            {
                return _SDATA_5_ROUTE_reg_CHAN_List;
            }
            set
            {
                if (_SDATA_5_ROUTE_reg_CHAN_List != value)
                {
                    _SDATA_5_ROUTE_reg_CHAN_List = value;
                    OnPropertyChanged("SDATA_5_ROUTE_reg_CHAN_List");
                }
            }
        }

        /// <summary>
        /// Route 6 enable flag. A handler for this event that reads SDATA_6_ROUTE_reg_ENBL_String
        /// sees the previous label, because the label is assigned after OnPropertyChanged returns.
        /// </summary>
        public bool SDATA_6_ROUTE_reg_ENBL
        {
            get
            {
                return _SDATA_6_ROUTE_reg_ENBL;
            }
            set
            {
                if (_SDATA_6_ROUTE_reg_ENBL != value)
                {
                    _SDATA_6_ROUTE_reg_ENBL = value;
                    OnPropertyChanged("SDATA_6_ROUTE_reg_ENBL");
                    SDATA_6_ROUTE_reg_ENBL_String = _SDATA_6_ROUTE_reg_ENBL ? "Enable" : "Disable";
                }
            }
        }

        public string SDATA_6_ROUTE_reg_ENBL_String
        {
            get
            {
                return _SDATA_6_ROUTE_reg_ENBL_String;
            }
            set
            {
                if (_SDATA_6_ROUTE_reg_ENBL_String != value)
                {
                    _SDATA_6_ROUTE_reg_ENBL_String = value;
                    OnPropertyChanged("SDATA_6_ROUTE_reg_ENBL_String");
                }
            }
        }


        /// <summary>
        /// Route 6 direction flag. Its label changes only through this setter's final step, never
        /// directly from the field.
        /// </summary>
        public bool SDATA_6_ROUTE_reg_DIR
        {
            get
            {
                return _SDATA_6_ROUTE_reg_DIR;
            }
            set
            {
                if (_SDATA_6_ROUTE_reg_DIR != value)
                {
                    _SDATA_6_ROUTE_reg_DIR = value;
                    OnPropertyChanged("SDATA_6_ROUTE_reg_DIR");
                    SDATA_6_ROUTE_reg_DIR_String = _SDATA_6_ROUTE_reg_DIR ? "Input" : "Output";
                }
            }
        }

        public string SDATA_6_ROUTE_reg_DIR_String
        {
            get
            {
                return _SDATA_6_ROUTE_reg_DIR_String;
            }
            set
            {
                if (_SDATA_6_ROUTE_reg_DIR_String != value)
                {
                    _SDATA_6_ROUTE_reg_DIR_String = value;
                    OnPropertyChanged("SDATA_6_ROUTE_reg_DIR_String");
                }
            }
        }



        /// <summary>
        /// Port selection for route 6, independent of its list in the same way as for the other
        /// routes.
        /// </summary>
        public string SDATA_6_ROUTE_reg_PORT_SEL
        {
            get
            {
                return _SDATA_6_ROUTE_reg_PORT_SEL;
            }
            set
            {
                if (_SDATA_6_ROUTE_reg_PORT_SEL != value)
                {
                    _SDATA_6_ROUTE_reg_PORT_SEL = value;
                    OnPropertyChanged("SDATA_6_ROUTE_reg_PORT_SEL");
                }
            }
        }

        public List<string> SDATA_6_ROUTE_reg_PORT_SEL_List
        {
            get
            {
                return _SDATA_6_ROUTE_reg_PORT_SEL_List;
            }
            set
            {
                if (_SDATA_6_ROUTE_reg_PORT_SEL_List != value)
                {
                    _SDATA_6_ROUTE_reg_PORT_SEL_List = value;
                    OnPropertyChanged("SDATA_6_ROUTE_reg_PORT_SEL_List");
                }
            }
        }

        public string SDATA_6_ROUTE_reg_CHAN
        {
            get
            {
                return _SDATA_6_ROUTE_reg_CHAN;
            }
            set
            {
                if (_SDATA_6_ROUTE_reg_CHAN != value)
                {
                    _SDATA_6_ROUTE_reg_CHAN = value;
                    OnPropertyChanged("SDATA_6_ROUTE_reg_CHAN");
                }
            }
        }

        /// <summary>
        /// Channel choices for route 6. Replacing the list raises the event even when the new list
        /// holds exactly the same strings.
        /// </summary>
        public List<string> SDATA_6_ROUTE_reg_CHAN_List
        {
            get
            {
                return _SDATA_6_ROUTE_reg_CHAN_List;
            }
            set
            {
                if (_SDATA_6_ROUTE_reg_CHAN_List != value)
                {
                    _SDATA_6_ROUTE_reg_CHAN_List = value;
                    OnPropertyChanged("SDATA_6_ROUTE_reg_CHAN_List");
                }
            }
        }

        /// <summary>
        /// Route 7 enable flag, the last of the numbered routes. It follows the same store,
        /// announce, then label sequence.
        /// </summary>
        public bool SDATA_7_ROUTE_reg_ENBL
        {
            get
            {
                return _SDATA_7_ROUTE_reg_ENBL;
            }
            set
            {
                if (_SDATA_7_ROUTE_reg_ENBL != value)
                {
                    _SDATA_7_ROUTE_reg_ENBL = value;
                    OnPropertyChanged("SDATA_7_ROUTE_reg_ENBL");
                    SDATA_7_ROUTE_reg_ENBL_String = _SDATA_7_ROUTE_reg_ENBL ? "Enable" : "Disable";
                }
            }
        }

        public string SDATA_7_ROUTE_reg_ENBL_String
        {
            get
            {
                return _SDATA_7_ROUTE_reg_ENBL_String;
            }
            set
            {
                if (_SDATA_7_ROUTE_reg_ENBL_String != value)
                {
                    _SDATA_7_ROUTE_reg_ENBL_String = value;
                    OnPropertyChanged("SDATA_7_ROUTE_reg_ENBL_String");
                }
            }
        }


        /// <summary>
        /// Route 7 direction flag. True produces "Input" and false produces "Output".
        /// </summary>
        public bool SDATA_7_ROUTE_reg_DIR
        {
            get
            {
                return _SDATA_7_ROUTE_reg_DIR;
            }
            set
            {
                if (_SDATA_7_ROUTE_reg_DIR != value)
                {
                    _SDATA_7_ROUTE_reg_DIR = value;
                    OnPropertyChanged("SDATA_7_ROUTE_reg_DIR");
                    SDATA_7_ROUTE_reg_DIR_String = _SDATA_7_ROUTE_reg_DIR ? "Input" : "Output";
                }
            }
        }

        public string SDATA_7_ROUTE_reg_DIR_String
        {
            get
            {
                return _SDATA_7_ROUTE_reg_DIR_String;
            }
            set
            {
                if (_SDATA_7_ROUTE_reg_DIR_String != value)
                {
                    _SDATA_7_ROUTE_reg_DIR_String = value;
                    OnPropertyChanged("SDATA_7_ROUTE_reg_DIR_String");
                }
            }
        }



        /// <summary>
        /// Port selection for route 7, accepted without checking it against
        /// SDATA_7_ROUTE_reg_PORT_SEL_List.
        /// </summary>
        public string SDATA_7_ROUTE_reg_PORT_SEL
        {
            get
            {
                return _SDATA_7_ROUTE_reg_PORT_SEL;
            }
            set
            {
                if (_SDATA_7_ROUTE_reg_PORT_SEL != value)
                {
                    _SDATA_7_ROUTE_reg_PORT_SEL = value;
                    OnPropertyChanged("SDATA_7_ROUTE_reg_PORT_SEL");
                }
            }
        }

        public List<string> SDATA_7_ROUTE_reg_PORT_SEL_List
        {
            get
            {
                return _SDATA_7_ROUTE_reg_PORT_SEL_List;
            }
            set
            {
                if (_SDATA_7_ROUTE_reg_PORT_SEL_List != value)
                {
                    _SDATA_7_ROUTE_reg_PORT_SEL_List = value;
                    OnPropertyChanged("SDATA_7_ROUTE_reg_PORT_SEL_List");
                }
            }
        }

        public string SDATA_7_ROUTE_reg_CHAN
        {
            get
            {
                return _SDATA_7_ROUTE_reg_CHAN;
            }
            set
            {
                if (_SDATA_7_ROUTE_reg_CHAN != value)
                {
                    _SDATA_7_ROUTE_reg_CHAN = value;
                    OnPropertyChanged("SDATA_7_ROUTE_reg_CHAN");
                }
            }
        }

        /// <summary>
        /// Channel choices for route 7, compared by reference like every other list property here.
        /// </summary>
        public List<string> SDATA_7_ROUTE_reg_CHAN_List
        {
            get
            {
                return _SDATA_7_ROUTE_reg_CHAN_List;
            }
            set
            {
                if (_SDATA_7_ROUTE_reg_CHAN_List != value)
                {
                    _SDATA_7_ROUTE_reg_CHAN_List = value;
                    OnPropertyChanged("SDATA_7_ROUTE_reg_CHAN_List");
                }
            }
        }

        /// <summary>
        /// Lock indicator for SPDIF reception. Unlike the enable and direction flags, its label is
        /// not an on/off word.
        /// </summary>
        public bool SPDIF_LOCK_DET_reg_LOCK
        {
            get
            {
                return _SPDIF_LOCK_DET_reg_LOCK;
            }
            set
            {
                if (_SPDIF_LOCK_DET_reg_LOCK != value)
                {
                    _SPDIF_LOCK_DET_reg_LOCK = value;
                    OnPropertyChanged("SPDIF_LOCK_DET_reg_LOCK");
                    // Setting true stores it, raises "SPDIF_LOCK_DET_reg_LOCK", then writes
                    // "Black". A later false writes "Rainbow". Views keyed on these strings must
                    // use the same spelling and case, because string equality is ordinal.
                    SPDIF_LOCK_DET_reg_LOCK_String = _SPDIF_LOCK_DET_reg_LOCK ? "Black" : "Rainbow";
                }
            }
        }

        /// <summary>
        /// Text for the lock flag. Like the other labels it is refreshed only by the flag's setter,
        /// and writing it directly leaves the flag unchanged.
        /// </summary>
        public string SPDIF_LOCK_DET_reg_LOCK_String
        {
            get
            {
                return _SPDIF_LOCK_DET_reg_LOCK_String;
            }
            set
            {
                if (_SPDIF_LOCK_DET_reg_LOCK_String != value)
                {
                    _SPDIF_LOCK_DET_reg_LOCK_String = value;
                    OnPropertyChanged("SPDIF_LOCK_DET_reg_LOCK_String");
                }
            }
        }

        /// <summary>
        /// Fast-lock flag for SPDIF receive control. It uses the same "Enable" and "Disable" labels
        /// as the route enable flags.
        /// </summary>
        public bool SPDIF_RX_CTRL_reg_FASTLOCK
        {
            get
            {
                return _SPDIF_RX_CTRL_reg_FASTLOCK;
            }
            set
            {
                if (_SPDIF_RX_CTRL_reg_FASTLOCK != value)
                {
                    _SPDIF_RX_CTRL_reg_FASTLOCK = value;
                    OnPropertyChanged("SPDIF_RX_CTRL_reg_FASTLOCK");
                    // True yields "Enable" and false yields "Disable". The label event fires only
                    // if that text differs from the stored one.
                    SPDIF_RX_CTRL_reg_FASTLOCK_String = _SPDIF_RX_CTRL_reg_FASTLOCK ? "Enable" : "Disable";
                }
            }
        }

        public string SPDIF_RX_CTRL_reg_FASTLOCK_String
        {
            get
            {
                return _SPDIF_RX_CTRL_reg_FASTLOCK_String;
            }
            set
            {
                if (_SPDIF_RX_CTRL_reg_FASTLOCK_String != value)
                {
                    _SPDIF_RX_CTRL_reg_FASTLOCK_String = value;
                    OnPropertyChanged("SPDIF_RX_CTRL_reg_FASTLOCK_String");
                }
            }
        }

        /// <summary>
        /// SPDIF receive-control flag whose label combines a digit and a word, rather than an
        /// on/off word.
        /// </summary>
        public bool SPDIF_RX_CTRL_reg_FSOUTSTRENGTH
        {
            get
            {
                return _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH;
            }
            set
            {
                if (_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH != value)
                {
                    _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH = value;
                    OnPropertyChanged("SPDIF_RX_CTRL_reg_FSOUTSTRENGTH");
                    // True produces "0 Excellent" and false produces "1 Low", so the leading digit
                    // is the opposite of the flag. Code that parses that digit gets 0 for true and
                    // 1 for false.
                    SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String = _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH ? "0 Excellent" : "1 Low";
                }
            }
        }

        /// <summary>
        /// Label for the strength flag. Writing it directly does not change the boolean, and the
        /// next change to the boolean replaces it with one of the two fixed texts.
        /// </summary>
        public string SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String
        {
            get
            {
                return _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String;
            }
            set
            {
                if (_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String != value)
                {
                    _SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String = value;
                    OnPropertyChanged("SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String");
                }
            }
        }

        /// <summary>
        /// Length-control setting held as plain text, with no choice list and no label. Any string,
        /// including null, is accepted.
        /// </summary>
        public string SPDIF_RX_CTRL_reg_RX_LENGTHCTRL
        {
            get
            {
                return _SPDIF_RX_CTRL_reg_RX_LENGTHCTRL;
            }
            set
            {
                // As with the other text settings, an unchanged string raises nothing, so only a
                // real change reaches OnPropertyChanged.
                if (_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL != value)
                {
                    _SPDIF_RX_CTRL_reg_RX_LENGTHCTRL = value;
                    OnPropertyChanged("SPDIF_RX_CTRL_reg_RX_LENGTHCTRL");
                }
            }
        }
        #endregion
    }
}
