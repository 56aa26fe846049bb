/*
 * Exposes a block of register fields as properties that raise PropertyChanged, so that a bound
 * view refreshes only when a value really changes. Ten string values each sit beside a
 * List<String>, for the MP11, MP12 and MP13 mode registers. The rest are bool flags, for the MP0
 * to MP13 write registers and the MP0 to MP6 read registers, and each flag is paired with a
 * display string. Every setter compares the new value with its backing field, assigns it, and then
 * calls the class's shared OnPropertyChanged with the property's own name. A flag's setter then
 * writes its text twin through that twin's setter, so one flag change can raise two notifications
 * in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DortaTor.Plugins.SigmaStudioControls.UI.Alerts;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {      
        /// <summary>
        /// Holds the current value of this field as text. The != in the setter is value equality
        /// for strings, so assigning a string with the same characters raises no event. Null and an
        /// empty string count as different values, so switching between them does notify.
        /// </summary>
        public string MP11_MODE_reg_MP_MODE
        {
            get
            {
                return _MP11_MODE_reg_MP_MODE;
            }
            set
            {
                // Stops a second notification when the same value is written again. Without this
                // test, every write would raise PropertyChanged even when nothing changed.
                if (_MP11_MODE_reg_MP_MODE != value)
                {
                    _MP11_MODE_reg_MP_MODE = value;
                    // The field is assigned before the event is raised, so a handler that reads
                    // MP11_MODE_reg_MP_MODE during the call already sees the new value. The
                    // literal must match the property name exactly. A mismatch still compiles, but
                    // bound controls keep showing the old value.
                    OnPropertyChanged("MP11_MODE_reg_MP_MODE"); 
                }
            }
        }

        /// <summary>
        /// The list is held by reference. For List&lt;String&gt;, the != in the setter compares
        /// references. Adding or removing items in the stored list, or assigning the same instance
        /// back, therefore raises no event. List&lt;T&gt; raises no change events of its own, so
        /// bindings see new contents only when a different list object is assigned.
        /// </summary>
        public List<String> MP11_MODE_reg_MP_MODE_List
        {
            get
            {
                return _MP11_MODE_reg_MP_MODE_List;
            }
            set
            {
                // Two distinct list objects with identical items still count as a change here and
                // notify, because only references are compared.
                if (_MP11_MODE_reg_MP_MODE_List != value)
                {
                    _MP11_MODE_reg_MP_MODE_List = value;
                    // Only the list's own name is announced. MP11_MODE_reg_MP_MODE is not
                    // re-notified, so a stored value that is absent from a newly assigned list
                    // stays as it was.
                    OnPropertyChanged("MP11_MODE_reg_MP_MODE_List");
                }
            }
        }

        /// <summary>
        /// Works the same way as MP_MODE above, and sits beside MP11_MODE_reg_MP_ENABLE_List.
        /// Nothing in either setter ties the two together, so the stored text need not be one of
        /// that list's items.
        /// </summary>
        public string MP11_MODE_reg_MP_ENABLE
        {
            get
            {
                return _MP11_MODE_reg_MP_ENABLE;
            }
            set
            {
                if (_MP11_MODE_reg_MP_ENABLE != value)
                {
                    _MP11_MODE_reg_MP_ENABLE = value;
                    // The notification follows the assignment. Swapping these two lines would let
                    // handlers read the stale value while being told it changed.
                    OnPropertyChanged("MP11_MODE_reg_MP_ENABLE");
                }
            }
        }

        /// <summary>
        /// Replacing this list leaves MP11_MODE_reg_MP_ENABLE untouched. A caller that swaps the
        /// list and wants a matching value must set both properties, and each raises its own event.
        /// </summary>
        public List<String> MP11_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return _MP11_MODE_reg_MP_ENABLE_List;
            }
            set
            {
                if (_MP11_MODE_reg_MP_ENABLE_List != value)
                {
                    _MP11_MODE_reg_MP_ENABLE_List = value;
                    OnPropertyChanged("MP11_MODE_reg_MP_ENABLE_List");
                }
            }
        }

        /// <summary>
        /// First of four text fields for MP12. MP12 and MP13 each carry SS_SELECT, DEBOUNCE_VALUE,
        /// MP_MODE and MP_ENABLE, while MP11 here carries only the last two. The setters are
        /// independent, so setting all four raises up to four events, one for each value that
        /// changed.
        /// </summary>
        public string MP12_MODE_reg_SS_SELECT
        {
            get
            {
                return _MP12_MODE_reg_SS_SELECT;
            }
            set
            {
                // A null value can be stored. Going from text to null makes != true, so it
                // notifies, and the getter then hands null to whatever reads it.
                if (_MP12_MODE_reg_SS_SELECT != value)
                {
                    _MP12_MODE_reg_SS_SELECT = value;
                    OnPropertyChanged("MP12_MODE_reg_SS_SELECT");
                }
            }
        }

        public List<String> MP12_MODE_reg_SS_SELECT_List
        {
            get
            {
                return _MP12_MODE_reg_SS_SELECT_List;
            }
            set
            {
                // Reference comparison again. Assigning null while a list is stored notifies once,
                // and assigning null a second time raises nothing.
                if (_MP12_MODE_reg_SS_SELECT_List != value)
                {
                    _MP12_MODE_reg_SS_SELECT_List = value;
                    OnPropertyChanged("MP12_MODE_reg_SS_SELECT_List");
                }
            }
        }

        /// <summary>
        /// DEBOUNCE_VALUE is held as a string, not a number. Nothing here parses or range-checks
        /// it, so any text is stored and announced exactly as given.
        /// </summary>
        public string MP12_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return _MP12_MODE_reg_DEBOUNCE_VALUE;
            }
            set
            {
                // Compares the text only, so a value such as a leading-zero form of the same
                // number counts as a change and notifies.
                if (_MP12_MODE_reg_DEBOUNCE_VALUE != value)
                {
                    _MP12_MODE_reg_DEBOUNCE_VALUE = value;
                    // Raised only after the backing field holds the new text.
                    OnPropertyChanged("MP12_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        /// <summary>
        /// Replacing this list re-notifies only MP12_MODE_reg_DEBOUNCE_VALUE_List, never the text
        /// value beside it.
        /// </summary>
        public List<String> MP12_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return _MP12_MODE_reg_DEBOUNCE_VALUE_List;
            }
            set
            {
                if (_MP12_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    _MP12_MODE_reg_DEBOUNCE_VALUE_List = value;
                    OnPropertyChanged("MP12_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        /// <summary>
        /// MP12's MP_MODE value. Its backing field is separate from MP11's and MP13's MP_MODE, so
        /// setting one register's mode never raises an event for another register.
        /// </summary>
        public string MP12_MODE_reg_MP_MODE
        {
            get
            {
                return _MP12_MODE_reg_MP_MODE;
            }
            set
            {
                // Equal text ends the setter here with no assignment and no event.
                if (_MP12_MODE_reg_MP_MODE != value)
                {
                    _MP12_MODE_reg_MP_MODE = value;
                    // The name passed here is the only way listeners can tell this field apart
                    // from the other MP_MODE properties, so it must stay unique and exact.
                    OnPropertyChanged("MP12_MODE_reg_MP_MODE");
                }
            }
        }

        /// <summary>
        /// Held by reference, like the other lists in this part. Items changed in place are not
        /// announced.
        /// </summary>
        public List<String> MP12_MODE_reg_MP_MODE_List
        {
            get
            {
                return _MP12_MODE_reg_MP_MODE_List;
            }
            set
            {
                if (_MP12_MODE_reg_MP_MODE_List != value)
                {
                    _MP12_MODE_reg_MP_MODE_List = value;
                    OnPropertyChanged("MP12_MODE_reg_MP_MODE_List");
                }
            }
        }

        /// <summary>
        /// MP12's MP_ENABLE text. It is independent of MP12_MODE_reg_MP_MODE, so the two can be set
        /// in any order, each notifying on its own.
        /// </summary>
        public string MP12_MODE_reg_MP_ENABLE
        {
            get
            {
                return _MP12_MODE_reg_MP_ENABLE;
            }
            set
            {
                if (_MP12_MODE_reg_MP_ENABLE != value)
                {
                    _MP12_MODE_reg_MP_ENABLE = value;
                    // Fires once for each distinct value written. Writing "a", "a", "b" raises two
                    // events.
                    OnPropertyChanged("MP12_MODE_reg_MP_ENABLE");
                }
            }
        }

        /// <summary>
        /// Assigning a new list instance notifies even when its items match the old list.
        /// </summary>
        public List<String> MP12_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return _MP12_MODE_reg_MP_ENABLE_List;
            }
            set
            {
                if (_MP12_MODE_reg_MP_ENABLE_List != value)
                {
                    _MP12_MODE_reg_MP_ENABLE_List = value;
                    OnPropertyChanged("MP12_MODE_reg_MP_ENABLE_List");
                }
            }
        }

        /// <summary>
        /// MP13's block mirrors MP12's four text-and-list pairs, each with its own backing fields
        /// and its own property name in the event.
        /// </summary>
        public string MP13_MODE_reg_SS_SELECT
        {
            get
            {
                return _MP13_MODE_reg_SS_SELECT;
            }
            set
            {
                // String inequality is case-sensitive, so values that differ only in letter case
                // count as a change and notify.
                if (_MP13_MODE_reg_SS_SELECT != value)
                {
                    _MP13_MODE_reg_SS_SELECT = value;
                    // Assignment first, event second, as in every setter here.
                    OnPropertyChanged("MP13_MODE_reg_SS_SELECT");
                }
            }
        }

        /// <summary>
        /// Reference comparison: only a different list object passes the != test.
        /// </summary>
        public List<String> MP13_MODE_reg_SS_SELECT_List
        {
            get
            {
                return _MP13_MODE_reg_SS_SELECT_List;
            }
            set
            {
                if (_MP13_MODE_reg_SS_SELECT_List != value)
                {
                    _MP13_MODE_reg_SS_SELECT_List = value;
                    OnPropertyChanged("MP13_MODE_reg_SS_SELECT_List");
                }
            }
        }

        /// <summary>
        /// Stored as raw text with no parsing or limits, like MP12's DEBOUNCE_VALUE.
        /// </summary>
        public string MP13_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return _MP13_MODE_reg_DEBOUNCE_VALUE;
            }
            set
            {
                if (_MP13_MODE_reg_DEBOUNCE_VALUE != value)
                {
                    _MP13_MODE_reg_DEBOUNCE_VALUE = value;
                    // Handlers reading MP13_MODE_reg_DEBOUNCE_VALUE during this call see the new
                    // text.
                    OnPropertyChanged("MP13_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        /// <summary>
        /// Changing the list does not re-notify MP13_MODE_reg_DEBOUNCE_VALUE.
        /// </summary>
        public List<String> MP13_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return _MP13_MODE_reg_DEBOUNCE_VALUE_List;
            }
            set
            {
                if (_MP13_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    _MP13_MODE_reg_DEBOUNCE_VALUE_List = value;
                    OnPropertyChanged("MP13_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        /// <summary>
        /// MP13's MP_MODE text, kept separately from the list below it.
        /// </summary>
        public string MP13_MODE_reg_MP_MODE
        {
            get
            {
                return _MP13_MODE_reg_MP_MODE;
            }
            set
            {
                if (_MP13_MODE_reg_MP_MODE != value)
                {
                    _MP13_MODE_reg_MP_MODE = value;
                    // The literal names this property alone, so only bindings on
                    // MP13_MODE_reg_MP_MODE refresh.
                    OnPropertyChanged("MP13_MODE_reg_MP_MODE");
                }
            }
        }

        /// <summary>
        /// The stored list is the caller's own instance. Later in-place edits by the caller change
        /// what the getter returns, but raise no event.
        /// </summary>
        public List<String> MP13_MODE_reg_MP_MODE_List
        {
            get
            {
                return _MP13_MODE_reg_MP_MODE_List;
            }
            set
            {
                if (_MP13_MODE_reg_MP_MODE_List != value)
                {
                    _MP13_MODE_reg_MP_MODE_List = value;
                    OnPropertyChanged("MP13_MODE_reg_MP_MODE_List");
                }
            }
        }

        /// <summary>
        /// MP13's MP_ENABLE text, which follows the same change-check-then-notify order as the
        /// others.
        /// </summary>
        public string MP13_MODE_reg_MP_ENABLE
        {
            get
            {
                return _MP13_MODE_reg_MP_ENABLE;
            }
            set
            {
                if (_MP13_MODE_reg_MP_ENABLE != value)
                {
                    _MP13_MODE_reg_MP_ENABLE = value;
                    // Skipped entirely when the new text equals the stored text.
                    OnPropertyChanged("MP13_MODE_reg_MP_ENABLE");
                }
            }
        }

        /// <summary>
        /// Last of the text-and-list pairs here. The same reference-equality rule applies.
        /// </summary>
        public List<String> MP13_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return _MP13_MODE_reg_MP_ENABLE_List;
            }
            set
            {
                if (_MP13_MODE_reg_MP_ENABLE_List != value)
                {
                    _MP13_MODE_reg_MP_ENABLE_List = value;
                    OnPropertyChanged("MP13_MODE_reg_MP_ENABLE_List");
                }
            }
        }

        /// <summary>
        /// A bool flag with a text twin. Trace: stored false, assign true. The field becomes true
        /// and the flag's event fires. MP0_WRITE_reg_MP_REG_WRITE_String is then set to "ON" and
        /// fires its own event if it held anything else. Assigning true again stops at the != test,
        /// so neither event fires and the text is not rewritten.
        /// </summary>
        public bool MP0_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP0_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                // The text is refreshed only inside this branch. Assigning the flag's current
                // value therefore never brings back into line text that was written directly.
                if (_MP0_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP0_WRITE_reg_MP_REG_WRITE = value;
                    // OnPropertyChanged for the flag is called before the text is updated, so
                    // anything done during that call still sees the previous text.
                    OnPropertyChanged("MP0_WRITE_reg_MP_REG_WRITE");
                    // Goes through the property rather than the field, so that the text's own
                    // change check and event run as well.
                    MP0_WRITE_reg_MP_REG_WRITE_String = _MP0_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        /// <summary>
        /// Display text for MP0_WRITE_reg_MP_REG_WRITE. Its setter is public and can be written
        /// directly. Doing so does not change the flag, and the flag's setter never reads this text
        /// back.
        /// </summary>
        public string MP0_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP0_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                // Stops a duplicate event when the flag's setter writes text that is already
                // stored. For example, if "OFF" is held and the flag turns false, only the flag's
                // event fires.
                if (_MP0_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP0_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP0_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// Same flag-and-text pattern as MP0. Each write flag has its own fields, so changing one
        /// never notifies another.
        /// </summary>
        public bool MP1_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP1_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP1_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP1_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP1_WRITE_reg_MP_REG_WRITE");
                    // A flag that goes true and then false raises four events in total, in this
                    // order: flag, text, flag, text.
                    MP1_WRITE_reg_MP_REG_WRITE_String = _MP1_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP1_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP1_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP1_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP1_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP1_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP2 write flag. Its text is derived only here, on a real change of the bool.
        /// </summary>
        public bool MP2_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP2_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP2_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP2_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP2_WRITE_reg_MP_REG_WRITE");
                    MP2_WRITE_reg_MP_REG_WRITE_String = _MP2_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        /// <summary>
        /// Independent of the flag when written directly. The two move together only through
        /// MP2_WRITE_reg_MP_REG_WRITE's setter.
        /// </summary>
        public string MP2_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP2_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP2_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP2_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP2_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP3 write flag, following the MP0 trace: flag event first, then the text event.
        /// </summary>
        public bool MP3_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP3_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP3_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP3_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP3_WRITE_reg_MP_REG_WRITE");
                    // Reading MP3_WRITE_reg_MP_REG_WRITE_String after this line returns the text
                    // matching the flag just stored.
                    MP3_WRITE_reg_MP_REG_WRITE_String = _MP3_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP3_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP3_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP3_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP3_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP3_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP4 write flag. Binding to the bool and to its text gives two views of one value that
        /// stay in step after every real change.
        /// </summary>
        public bool MP4_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP4_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP4_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP4_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP4_WRITE_reg_MP_REG_WRITE");
                    MP4_WRITE_reg_MP_REG_WRITE_String = _MP4_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP4_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP4_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP4_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP4_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP4_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP5 write flag. A bool cannot be null, so each real change flips between exactly two
        /// texts.
        /// </summary>
        public bool MP5_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP5_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP5_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP5_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP5_WRITE_reg_MP_REG_WRITE");
                    MP5_WRITE_reg_MP_REG_WRITE_String = _MP5_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP5_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP5_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP5_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP5_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP5_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP6 write flag. Its setter raises nothing when the value is unchanged, and then writes
        /// no text either.
        /// </summary>
        public bool MP6_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP6_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP6_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP6_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP6_WRITE_reg_MP_REG_WRITE");
                    MP6_WRITE_reg_MP_REG_WRITE_String = _MP6_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP6_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP6_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP6_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP6_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP6_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP7 write flag, same ordering rules as MP0.
        /// </summary>
        public bool MP7_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP7_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP7_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP7_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP7_WRITE_reg_MP_REG_WRITE");
                    MP7_WRITE_reg_MP_REG_WRITE_String = _MP7_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP7_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP7_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP7_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP7_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP7_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP8 write flag. Its backing bool defaults to false in C# unless initialised elsewhere in
        /// the class.
        /// </summary>
        public bool MP8_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP8_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP8_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP8_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP8_WRITE_reg_MP_REG_WRITE");
                    MP8_WRITE_reg_MP_REG_WRITE_String = _MP8_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP8_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP8_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP8_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP8_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP8_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP9 write flag.
        /// </summary>
        public bool MP9_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP9_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP9_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP9_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP9_WRITE_reg_MP_REG_WRITE");
                    MP9_WRITE_reg_MP_REG_WRITE_String = _MP9_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP9_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP9_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP9_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP9_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP9_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP10 write flag. Its name literal includes the two-digit index, so it must stay exact
        /// for bindings.
        /// </summary>
        public bool MP10_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP10_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP10_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP10_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP10_WRITE_reg_MP_REG_WRITE");
                    MP10_WRITE_reg_MP_REG_WRITE_String = _MP10_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP10_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP10_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP10_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP10_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP10_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP11 write flag. It is unrelated to the MP11_MODE text fields above, and setting it
        /// raises no event for them.
        /// </summary>
        public bool MP11_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP11_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP11_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP11_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP11_WRITE_reg_MP_REG_WRITE");
                    MP11_WRITE_reg_MP_REG_WRITE_String = _MP11_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        public string MP11_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP11_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP11_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP11_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP11_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP12 write flag, separate from the MP12_MODE fields.
        /// </summary>
        public bool MP12_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP12_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP12_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP12_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP12_WRITE_reg_MP_REG_WRITE");
                    MP12_WRITE_reg_MP_REG_WRITE_String = _MP12_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        /// <summary>
        /// Text twin for MP12. Writing it directly leaves MP12_WRITE_reg_MP_REG_WRITE unchanged.
        /// </summary>
        public string MP12_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP12_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP12_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP12_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP12_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// MP13 write flag, the last of the fourteen write flags (MP0 to MP13).
        /// </summary>
        public bool MP13_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP13_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP13_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP13_WRITE_reg_MP_REG_WRITE = value;
                    OnPropertyChanged("MP13_WRITE_reg_MP_REG_WRITE");
                    MP13_WRITE_reg_MP_REG_WRITE_String = _MP13_WRITE_reg_MP_REG_WRITE ? "ON" : "OFF";
                }
            }
        }

        /// <summary>
        /// Last write text. It follows the same value-equality check as the other strings.
        /// </summary>
        public string MP13_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP13_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP13_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP13_WRITE_reg_MP_REG_WRITE_String = value;
                    OnPropertyChanged("MP13_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }

        /// <summary>
        /// Read flags, MP0 to MP6 here, follow the write-flag pattern but use "Read"/"N/A" as their
        /// texts. Code or bindings that compare against "ON"/"OFF" never match these.
        /// </summary>
        public bool MP0_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP0_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP0_READ_reg_MP_REG_READ != value)
                {
                    _MP0_READ_reg_MP_REG_READ = value;
                    OnPropertyChanged("MP0_READ_reg_MP_REG_READ");
                    // As with the write flags, the text is rewritten only when the flag actually
                    // changes, and after the flag's event.
                    MP0_READ_reg_MP_REG_READ_String = _MP0_READ_reg_MP_REG_READ ? "Read" : "N/A";
                }
            }
        }

        /// <summary>
        /// Display text for MP0_READ_reg_MP_REG_READ. Writing it directly does not set the flag.
        /// </summary>
        public string MP0_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP0_READ_reg_MP_REG_READ_String;
            }
            set
            {
                // Equal text ends the setter without an event, so a repeated "N/A" is announced
                // only once.
                if (_MP0_READ_reg_MP_REG_READ_String != value)
                {
                    _MP0_READ_reg_MP_REG_READ_String = value;
                    OnPropertyChanged("MP0_READ_reg_MP_REG_READ_String");
                }
            }
        }

        public bool MP1_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP1_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP1_READ_reg_MP_REG_READ != value)
                {
                    _MP1_READ_reg_MP_REG_READ = value;
                    // The flag's event is raised before the text changes, as with every flag here.
                    OnPropertyChanged("MP1_READ_reg_MP_REG_READ");
                    MP1_READ_reg_MP_REG_READ_String = _MP1_READ_reg_MP_REG_READ ? "Read" : "N/A";
                }
            }
        }

        public string MP1_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP1_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP1_READ_reg_MP_REG_READ_String != value)
                {
                    _MP1_READ_reg_MP_REG_READ_String = value;
                    OnPropertyChanged("MP1_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP2 read flag, with the same trace as MP0: flag event, then text event if the text
        /// differs.
        /// </summary>
        public bool MP2_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP2_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP2_READ_reg_MP_REG_READ != value)
                {
                    _MP2_READ_reg_MP_REG_READ = value;
                    OnPropertyChanged("MP2_READ_reg_MP_REG_READ");
                    MP2_READ_reg_MP_REG_READ_String = _MP2_READ_reg_MP_REG_READ ? "Read" : "N/A";
                }
            }
        }

        public string MP2_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP2_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP2_READ_reg_MP_REG_READ_String != value)
                {
                    _MP2_READ_reg_MP_REG_READ_String = value;
                    OnPropertyChanged("MP2_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP3 read flag.
        /// </summary>
        public bool MP3_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP3_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP3_READ_reg_MP_REG_READ != value)
                {
                    _MP3_READ_reg_MP_REG_READ = value;
                    OnPropertyChanged("MP3_READ_reg_MP_REG_READ");
                    MP3_READ_reg_MP_REG_READ_String = _MP3_READ_reg_MP_REG_READ ? "Read" : "N/A";
                }
            }
        }

        public string MP3_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP3_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP3_READ_reg_MP_REG_READ_String != value)
                {
                    _MP3_READ_reg_MP_REG_READ_String = value;
                    OnPropertyChanged("MP3_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP4 read flag. It has its own backing fields, so it notifies only itself and its text.
        /// </summary>
        public bool MP4_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP4_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP4_READ_reg_MP_REG_READ != value)
                {
                    _MP4_READ_reg_MP_REG_READ = value;
                    OnPropertyChanged("MP4_READ_reg_MP_REG_READ");
                    MP4_READ_reg_MP_REG_READ_String = _MP4_READ_reg_MP_REG_READ ? "Read" : "N/A";
                }
            }
        }

        public string MP4_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP4_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP4_READ_reg_MP_REG_READ_String != value)
                {
                    _MP4_READ_reg_MP_REG_READ_String = value;
                    OnPropertyChanged("MP4_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP5 read flag.
        /// </summary>
        public bool MP5_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP5_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP5_READ_reg_MP_REG_READ != value)
                {
                    _MP5_READ_reg_MP_REG_READ = value;
                    OnPropertyChanged("MP5_READ_reg_MP_REG_READ");
                    MP5_READ_reg_MP_REG_READ_String = _MP5_READ_reg_MP_REG_READ ? "Read" : "N/A";
                }
            }
        }

        public string MP5_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP5_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP5_READ_reg_MP_REG_READ_String != value)
                {
                    _MP5_READ_reg_MP_REG_READ_String = value;
                    OnPropertyChanged("MP5_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP6 read flag, the last of the seven read flags (MP0 to MP6).
        /// </summary>
        public bool MP6_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP6_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP6_READ_reg_MP_REG_READ != value)
                {
                    _MP6_READ_reg_MP_REG_READ = value;
                    OnPropertyChanged("MP6_READ_reg_MP_REG_READ");
                    // Goes through the property, so the text's own change check decides whether a
                    // second event fires.
                    MP6_READ_reg_MP_REG_READ_String = _MP6_READ_reg_MP_REG_READ ? "Read" : "N/A";
                }
            }
        }

        /// <summary>
        /// Last text property. It holds whatever was last written, either by
        /// MP6_READ_reg_MP_REG_READ's setter or directly.
        /// </summary>
        public string MP6_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP6_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP6_READ_reg_MP_REG_READ_String != value)
                {
                    _MP6_READ_reg_MP_REG_READ_String = value;
                    // Raised only after a real text change, which ends the chain started by the
                    // flag's setter.
                    OnPropertyChanged("MP6_READ_reg_MP_REG_READ_String");
                }
            }
        }
}
}
