/*
 * Holds the editable settings of one register view as bindable properties. For each setting there
 * is a string holding the chosen value and a List<string> holding the choices offered for it. One
 * bool also keeps a text form of itself up to date. Every setter writes its backing field and
 * calls OnPropertyChanged with the property's own name only when the new value differs from the
 * stored one, so writing the same value again sends nothing. MP2 contributes only MP_ENABLE1 here;
 * MP3 through MP11 each contribute SS_SELECT1, DEBOUNCE_VALUE1, MP_MODE1 and MP_ENABLE1;
 * MP0_WRITE1 contributes the bool.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Stores the chosen text for MP2_MODE1_reg_MP_ENABLE1, paired by name with
        /// MP2_MODE1_reg_MP_ENABLE1_List below, which holds the choices. The setter accepts any
        /// string, including null or one that is absent from that list, and stores it exactly as
        /// given.
        /// </summary>
        public string MP2_MODE1_reg_MP_ENABLE1
        {
            get
            {
                // The getter returns the backing field as it is, with no default and no formatting
                // applied. It yields null until something has assigned the field.
                return _MP2_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                // String != compares contents ordinally and case-sensitively. Changing "abc" to
                // "ABC" therefore counts as a change and notifies, while assigning an equal string
                // built elsewhere does not. Null compared with null is equal, so clearing a value
                // that is already null sends nothing.
                if (_MP2_MODE1_reg_MP_ENABLE1 != value)
                {
                    // The field is written before OnPropertyChanged runs. Any code executed inside
                    // that call that reads this property back therefore gets the new value, not
                    // the old one.
                    _MP2_MODE1_reg_MP_ENABLE1 = value;
                    // The name is passed as a string literal rather than through nameof, so it
                    // must stay spelled exactly like the property. If the property is renamed and
                    // this string is not, the call keeps reporting a name that no longer exists on
                    // the class.
                    OnPropertyChanged("MP2_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        /// <summary>
        /// Holds the choices for the MP2 enable setting. Only the list reference is tracked.
        /// Replacing it with another List notifies, but adding to or removing from the current list
        /// through its own methods does not, because List&lt;string&gt; raises no change events of
        /// its own.
        /// </summary>
        public List<string> MP2_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP2_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                // List<string> does not overload !=, so this check compares references. A new list
                // with identical items still counts as different and notifies, while handing back
                // the same instance after editing it is skipped. Example: setting list A, then
                // calling A.Add, then setting A again sends exactly one notification.
                if (_MP2_MODE1_reg_MP_ENABLE1_List != value)
                {
                    // Stores the caller's instance itself, not a copy, so the caller and this
                    // object share one list from here on.
                    _MP2_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP2_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// Opens the MP3 group of four pairs: SS_SELECT1, DEBOUNCE_VALUE1, MP_MODE1 and MP_ENABLE1,
        /// in that order. The same order repeats for each prefix through MP11. A setting added to a
        /// group needs its own backing field, value property, _List property and two matching
        /// notification strings in this same shape.
        /// </summary>
        public string MP3_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP3_MODE1_reg_SS_SELECT1;
            }

            set
            {
                if (_MP3_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP3_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP3_MODE1_reg_SS_SELECT1");
                }
            }
        }

        public List<string> MP3_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP3_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP3_MODE1_reg_SS_SELECT1_List != value)
                {
                    _MP3_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP3_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        /// <summary>
        /// The value is held as text, not as a number. Nothing here parses it or checks its range,
        /// so a non-numeric string is stored and reported just as readily as a numeric one.
        /// </summary>
        public string MP3_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP3_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                // Trace: the stored value is "1" and "2" is set. The condition is true, the field
                // becomes "2" and one notification named MP3_MODE1_reg_DEBOUNCE_VALUE1 goes out.
                // Setting "2" again finds the strings equal and does nothing.
                if (_MP3_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP3_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP3_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        /// <summary>
        /// The choices for the MP3 debounce value may contain duplicates or be empty. They are
        /// stored as given, and nothing checks that MP3_MODE1_reg_DEBOUNCE_VALUE1 appears among
        /// them.
        /// </summary>
        public List<string> MP3_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP3_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP3_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP3_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP3_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        /// <summary>
        /// This value is independent of MP3_MODE1_reg_MP_MODE1_List. Swapping the list neither
        /// resets nor rechecks the value, so after a swap the value may be text that the new list
        /// no longer contains.
        /// </summary>
        public string MP3_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP3_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP3_MODE1_reg_MP_MODE1 != value)
                {
                    _MP3_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP3_MODE1_reg_MP_MODE1");
                }
            }
        }

        /// <summary>
        /// Null is accepted. Setting null over an existing list sends one notification, and setting
        /// null again while the field is already null sends none.
        /// </summary>
        public List<string> MP3_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP3_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP3_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP3_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP3_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        /// <summary>
        /// Unlike the bool at the end of the class, this enable setting is held as free text, and
        /// its setter updates no companion property; it notifies only its own name.
        /// </summary>
        public string MP3_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP3_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP3_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP3_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP3_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        public List<string> MP3_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP3_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP3_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP3_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP3_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// The MP4 group has the same four pairs as MP3. Each property reads and writes only its
        /// own backing field, so setting an MP4 value never alters or notifies any MP3 or MP5
        /// property.
        /// </summary>
        public string MP4_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP4_MODE1_reg_SS_SELECT1;
            }

            set
            {
                // Trace: the field holds "x". Setting "x" fails the check and is silent. Setting
                // "y" stores it and sends one notification named MP4_MODE1_reg_SS_SELECT1. Setting
                // "y" once more is silent again.
                if (_MP4_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP4_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP4_MODE1_reg_SS_SELECT1");
                }
            }
        }

        public List<string> MP4_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP4_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP4_MODE1_reg_SS_SELECT1_List != value)
                {
                    // Because the field is updated before the notification, a listener that
                    // assigns this same list again while handling it hits the equality check. That
                    // nested call then returns without notifying, instead of looping.
                    _MP4_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP4_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        public string MP4_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP4_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                if (_MP4_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP4_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP4_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        public List<string> MP4_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP4_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP4_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP4_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP4_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        /// <summary>
        /// MP_MODE1 and MP_ENABLE1 of the same prefix do not read each other. Either can be set
        /// first, and both orders end in the same stored state with the same two notifications,
        /// differing only in their sequence.
        /// </summary>
        public string MP4_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP4_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP4_MODE1_reg_MP_MODE1 != value)
                {
                    _MP4_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP4_MODE1_reg_MP_MODE1");
                }
            }
        }

        public List<string> MP4_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP4_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP4_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP4_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP4_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        public string MP4_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP4_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP4_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP4_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP4_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        /// <summary>
        /// This list is stored and announced in the same way as every other _List property. Nothing
        /// ties its contents to MP4_MODE1_reg_MP_ENABLE1 apart from the shared name stem.
        /// </summary>
        public List<string> MP4_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP4_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP4_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP4_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP4_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// The MP5 group starts here. Reading any of its properties before assignment returns the
        /// backing field's current content, which is null unless something has set it.
        /// </summary>
        public string MP5_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP5_MODE1_reg_SS_SELECT1;
            }

            set
            {
                if (_MP5_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP5_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP5_MODE1_reg_SS_SELECT1");
                }
            }
        }

        public List<string> MP5_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP5_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP5_MODE1_reg_SS_SELECT1_List != value)
                {
                    _MP5_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP5_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        /// <summary>
        /// An empty string and null are different values to the check below, so switching between
        /// them notifies.
        /// </summary>
        public string MP5_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP5_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                if (_MP5_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP5_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP5_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        /// <summary>
        /// Duplicate entries are kept. Nothing here removes them or checks that the current MP5
        /// debounce value is present.
        /// </summary>
        public List<string> MP5_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP5_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP5_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP5_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP5_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        public string MP5_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP5_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP5_MODE1_reg_MP_MODE1 != value)
                {
                    _MP5_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP5_MODE1_reg_MP_MODE1");
                }
            }
        }

        public List<string> MP5_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP5_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP5_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP5_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP5_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        public string MP5_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP5_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP5_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP5_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP5_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        public List<string> MP5_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP5_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP5_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP5_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP5_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// Writing several settings in a row, for example all four MP6 values, sends one
        /// notification for each property that actually changed, in the order of the writes. The
        /// group gets no combined notification, and values that were unchanged send nothing.
        /// </summary>
        public string MP6_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP6_MODE1_reg_SS_SELECT1;
            }

            set
            {
                if (_MP6_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP6_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP6_MODE1_reg_SS_SELECT1");
                }
            }
        }

        public List<string> MP6_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP6_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP6_MODE1_reg_SS_SELECT1_List != value)
                {
                    _MP6_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP6_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        public string MP6_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP6_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                if (_MP6_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP6_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP6_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        public List<string> MP6_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP6_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP6_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP6_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP6_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        public string MP6_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP6_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP6_MODE1_reg_MP_MODE1 != value)
                {
                    _MP6_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP6_MODE1_reg_MP_MODE1");
                }
            }
        }

        public List<string> MP6_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP6_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP6_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP6_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP6_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        public string MP6_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP6_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP6_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP6_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP6_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        public List<string> MP6_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP6_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP6_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP6_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP6_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// The MP7 group starts here. Its _List getters hand out the stored instance by reference.
        /// </summary>
        public string MP7_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP7_MODE1_reg_SS_SELECT1;
            }

            set
            {
                if (_MP7_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP7_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP7_MODE1_reg_SS_SELECT1");
                }
            }
        }

        /// <summary>
        /// A caller that gets this list and edits it changes what this object holds without any
        /// notification. Assigning a different List instance is what causes the change to be
        /// announced.
        /// </summary>
        public List<string> MP7_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP7_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP7_MODE1_reg_SS_SELECT1_List != value)
                {
                    _MP7_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP7_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        public string MP7_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP7_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                if (_MP7_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP7_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP7_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        public List<string> MP7_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP7_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP7_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP7_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP7_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        public string MP7_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP7_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP7_MODE1_reg_MP_MODE1 != value)
                {
                    _MP7_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP7_MODE1_reg_MP_MODE1");
                }
            }
        }

        public List<string> MP7_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP7_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP7_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP7_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP7_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        public string MP7_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP7_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP7_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP7_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP7_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        public List<string> MP7_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP7_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP7_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP7_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP7_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// The MP8 group starts here. The convention of a value name plus _List is the only thing
        /// linking a list to its value; none of this code connects the two.
        /// </summary>
        public string MP8_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP8_MODE1_reg_SS_SELECT1;
            }

            set
            {
                if (_MP8_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP8_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP8_MODE1_reg_SS_SELECT1");
                }
            }
        }

        public List<string> MP8_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP8_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP8_MODE1_reg_SS_SELECT1_List != value)
                {
                    _MP8_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP8_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        public string MP8_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP8_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                if (_MP8_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP8_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP8_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        public List<string> MP8_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP8_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP8_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP8_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP8_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        public string MP8_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP8_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP8_MODE1_reg_MP_MODE1 != value)
                {
                    _MP8_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP8_MODE1_reg_MP_MODE1");
                }
            }
        }

        public List<string> MP8_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP8_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP8_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP8_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP8_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        public string MP8_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP8_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP8_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP8_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP8_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        public List<string> MP8_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP8_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP8_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP8_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP8_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// Trace for the MP9 group: the field is null and null is set, so nothing happens. Setting
        /// "a" notifies. Setting null then notifies again, because "a" and null differ.
        /// </summary>
        public string MP9_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP9_MODE1_reg_SS_SELECT1;
            }

            set
            {
                if (_MP9_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP9_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP9_MODE1_reg_SS_SELECT1");
                }
            }
        }

        public List<string> MP9_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP9_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP9_MODE1_reg_SS_SELECT1_List != value)
                {
                    _MP9_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP9_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        public string MP9_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP9_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                if (_MP9_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP9_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP9_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        public List<string> MP9_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP9_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP9_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP9_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP9_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        public string MP9_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP9_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP9_MODE1_reg_MP_MODE1 != value)
                {
                    _MP9_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP9_MODE1_reg_MP_MODE1");
                }
            }
        }

        /// <summary>
        /// Assigning the instance already held is ignored even if its items were edited since it
        /// was stored. A notification only goes out when a different List object is passed in.
        /// </summary>
        public List<string> MP9_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP9_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP9_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP9_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP9_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        public string MP9_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP9_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP9_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP9_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP9_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        public List<string> MP9_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP9_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP9_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP9_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP9_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// The MP10 group has the same shape as the groups before it. Each property's notification
        /// name is its own exact name.
        /// </summary>
        public string MP10_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP10_MODE1_reg_SS_SELECT1;
            }

            set
            {
                if (_MP10_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP10_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP10_MODE1_reg_SS_SELECT1");
                }
            }
        }

        public List<string> MP10_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP10_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP10_MODE1_reg_SS_SELECT1_List != value)
                {
                    _MP10_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP10_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        public string MP10_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP10_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                if (_MP10_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP10_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP10_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        public List<string> MP10_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP10_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP10_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP10_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP10_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        public string MP10_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP10_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP10_MODE1_reg_MP_MODE1 != value)
                {
                    _MP10_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP10_MODE1_reg_MP_MODE1");
                }
            }
        }

        public List<string> MP10_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP10_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP10_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP10_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP10_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        public string MP10_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP10_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP10_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP10_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP10_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        public List<string> MP10_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP10_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP10_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP10_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP10_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// The MP11 group is the last of the nine four-pair groups, covering MP3 through MP11.
        /// </summary>
        public string MP11_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP11_MODE1_reg_SS_SELECT1;
            }

            set
            {
                if (_MP11_MODE1_reg_SS_SELECT1 != value)
                {
                    _MP11_MODE1_reg_SS_SELECT1 = value;
                    OnPropertyChanged("MP11_MODE1_reg_SS_SELECT1");
                }
            }
        }

        public List<string> MP11_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP11_MODE1_reg_SS_SELECT1_List;
            }

            set
            {
                if (_MP11_MODE1_reg_SS_SELECT1_List != value)
                {
                    _MP11_MODE1_reg_SS_SELECT1_List = value;
                    OnPropertyChanged("MP11_MODE1_reg_SS_SELECT1_List");
                }
            }
        }

        public string MP11_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP11_MODE1_reg_DEBOUNCE_VALUE1;
            }

            set
            {
                if (_MP11_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    _MP11_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    OnPropertyChanged("MP11_MODE1_reg_DEBOUNCE_VALUE1");
                }
            }
        }

        public List<string> MP11_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP11_MODE1_reg_DEBOUNCE_VALUE1_List;
            }

            set
            {
                if (_MP11_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    _MP11_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    OnPropertyChanged("MP11_MODE1_reg_DEBOUNCE_VALUE1_List");
                }
            }
        }

        public string MP11_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP11_MODE1_reg_MP_MODE1;
            }

            set
            {
                if (_MP11_MODE1_reg_MP_MODE1 != value)
                {
                    _MP11_MODE1_reg_MP_MODE1 = value;
                    OnPropertyChanged("MP11_MODE1_reg_MP_MODE1");
                }
            }
        }

        public List<string> MP11_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP11_MODE1_reg_MP_MODE1_List;
            }

            set
            {
                if (_MP11_MODE1_reg_MP_MODE1_List != value)
                {
                    _MP11_MODE1_reg_MP_MODE1_List = value;
                    OnPropertyChanged("MP11_MODE1_reg_MP_MODE1_List");
                }
            }
        }

        public string MP11_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP11_MODE1_reg_MP_ENABLE1;
            }

            set
            {
                if (_MP11_MODE1_reg_MP_ENABLE1 != value)
                {
                    _MP11_MODE1_reg_MP_ENABLE1 = value;
                    OnPropertyChanged("MP11_MODE1_reg_MP_ENABLE1");
                }
            }
        }

        /// <summary>
        /// This is the final _List property. The reference check and the shared-instance storage
        /// apply here as they do in every group above.
        /// </summary>
        public List<string> MP11_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP11_MODE1_reg_MP_ENABLE1_List;
            }

            set
            {
                if (_MP11_MODE1_reg_MP_ENABLE1_List != value)
                {
                    _MP11_MODE1_reg_MP_ENABLE1_List = value;
                    OnPropertyChanged("MP11_MODE1_reg_MP_ENABLE1_List");
                }
            }
        }

        /// <summary>
        /// This is the only bool property here and the only setter that updates a second property.
        /// Each change also rewrites MP0_WRITE1_reg_MP_REG_WRITE1_String so the text matches the
        /// bool.
        /// </summary>
        public bool MP0_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP0_WRITE1_reg_MP_REG_WRITE1;
            }

            set
            {
                // The bool is compared by value. Setting the value already stored skips both the
                // notification and the text update, so the text is never derived for that call.
                if (_MP0_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    _MP0_WRITE1_reg_MP_REG_WRITE1 = value;
                    // The bool's own notification goes out before the text is rewritten. A
                    // listener handling this notification that reads the text therefore still sees
                    // the previous text.
                    OnPropertyChanged("MP0_WRITE1_reg_MP_REG_WRITE1");
                    // Example: changing false to true stores true, notifies the bool name, then
                    // sets the text to "WRITE". The text property notifies its own name only if it
                    // did not already hold "WRITE". Until the bool first changes, the text keeps
                    // whatever it held before, because this line is the only place that derives
                    // it.
                    MP0_WRITE1_reg_MP_REG_WRITE1_String = _MP0_WRITE1_reg_MP_REG_WRITE1 ? "WRITE" : "READ";
                }
            }
        }

        /// <summary>
        /// This is the text form of the bool above. It is also publicly settable. Writing it
        /// directly leaves the bool untouched, and the bool setter is the only code here that keeps
        /// the two in step.
        /// </summary>
        public string MP0_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP0_WRITE1_reg_MP_REG_WRITE1_String;
            }

            set
            {
                // The text is checked like the other strings. When the bool setter produces the
                // text already stored, no second notification is sent.
                if (_MP0_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    _MP0_WRITE1_reg_MP_REG_WRITE1_String = value;
                    OnPropertyChanged("MP0_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }
    }
}
