/*
 * Holds per-pin settings for a set of LRCLK output, SDATA input and SDATA output pins as bindable
 * properties on the register view model. Each setter writes its backing field only when the new
 * value differs from the stored one. It then raises a change notification through
 * OnPropertyChanged, passing the property's own name, so a bound view refreshes just that item.
 * Most pins carry a bool pull flag mirrored into a text label, selected slew and drive texts, and
 * a choice list for each of those two. Pull setters announce the flag first and then write the
 * label through the label's own setter, so listeners see two events in that order. Nothing flows
 * back from a label or a list to the flag or the selected texts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Documents;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using Newtonsoft.Json;
using SigmaStudioUserControls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Choice list for this pin's slew setting. The change test compares list references, not
        /// contents, so a new List holding the same items still raises a notification, while items
        /// added to or removed from the current list raise none here.
        /// </summary>
        public List<string> LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get => _LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List;
            set
            {
                // Assigning the same instance again stops here with no event; assigning null when
                // a list is held stores null and notifies.
                if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List != value)
                {
                    _LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List = value;
                    // The property name is taken with nameof, so renaming the property keeps the
                    // notified name in step with it.
                    OnPropertyChanged(nameof(LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Selected drive text for this pin, held as a string. String inequality compares contents,
        /// so an equal string from another source counts as no change and raises nothing.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE
        {
            get => _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE;
            set
            {
                // Null and the empty string are both accepted, and moving from null to "" counts
                // as a change because the two compare unequal.
                if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE != value)
                {
                    _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE = value;
                    // Raised only after the field is written, so a handler that reads the property
                    // back gets the new value.
                    OnPropertyChanged(nameof(LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choice list, with the same reference-based change test as the slew list. A list
        /// edited in place has to be assigned as a new instance for this property to announce the
        /// change.
        /// </summary>
        public List<string> LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List
        {
            get => _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List;
            set
            {
                if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List != value)
                {
                    _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for this pin. A real change also rewrites the paired _String property, so the
        /// label follows the flag.
        /// </summary>
        public bool LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL
        {
            get => _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL;
            set
            {
                // Setting the flag to its current value ends here and leaves the label alone. A
                // label that was assigned directly keeps its text until the flag actually flips.
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL = value;
                    // The flag's notification goes out before the label is rewritten. A handler on
                    // this event that reads the label still sees the old text.
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL));
                    // Example: flag false, set to true. The field becomes true, the flag event
                    // fires, and the label setter receives "PULL UP". If the label already read
                    // "PULL UP", its setter sees no difference and sends no second event. False
                    // maps to "PULL DOWN".
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String = _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Text form of the pull flag, normally written by the flag's setter. Its own setter only
        /// stores and notifies, so assigning text here never changes the bool, and the two can then
        /// disagree.
        /// </summary>
        public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String
        {
            get => _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String;
            set
            {
                // This guard keeps the flag's setter from raising a second event when it writes
                // the text that is already held.
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String = value;
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this pin. It is plain store-and-notify with no link to the slew
        /// list, so nothing here checks that the value is one of the list's items.
        /// </summary>
        public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW
        {
            get => _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW;
            set
            {
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW = value;
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this pin. Replacing the list does not touch the selected slew text,
        /// which may then name an entry no longer offered.
        /// </summary>
        public List<string> LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get => _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List;
            set
            {
                // Reference comparison: two separate lists with equal contents are different
                // values here.
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this pin. Like the slew text, it is not checked against the drive list or
        /// cleared when that list changes.
        /// </summary>
        public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE
        {
            get => _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE;
            set
            {
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE = value;
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this pin. The setter notifies only for the list property itself, not
        /// for the selected drive text.
        /// </summary>
        public List<string> LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List
        {
            get => _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List;
            set
            {
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for this pin. It follows the same order: store the field, announce the flag,
        /// then update the label.
        /// </summary>
        public bool LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL
        {
            get => _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL;
            set
            {
                // A repeated false or true is dropped here, so binding loops that write back the
                // same value end without further events.
                if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL = value;
                    OnPropertyChanged(nameof(LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL));
                    // The label is written through its property, not its field, so the label's own
                    // change test and notification run. Writing the field directly would leave
                    // bound views showing stale text.
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String = _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Label for this pin's pull flag. It reads "PULL UP" or "PULL DOWN" once the flag has
        /// changed at least once, and otherwise holds whatever the backing field was given.
        /// </summary>
        public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String
        {
            get => _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String;
            set
            {
                if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String != value)
                {
                    _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String = value;
                    OnPropertyChanged(nameof(LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this pin, stored as given, with no trimming or case folding. "
        /// FAST" and "FAST" therefore count as different values.
        /// </summary>
        public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW
        {
            get => _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW;
            set
            {
                if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW != value)
                {
                    _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW = value;
                    OnPropertyChanged(nameof(LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this pin. An in-place edit of the held list is invisible to this setter
        /// and raises no event.
        /// </summary>
        public List<string> LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get => _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List;
            set
            {
                if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List != value)
                {
                    _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this pin. Assigning null after a value counts as a change and notifies,
        /// and the getter then returns null.
        /// </summary>
        public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE
        {
            get => _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE;
            set
            {
                if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE != value)
                {
                    _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE = value;
                    OnPropertyChanged(nameof(LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this pin. Only a different list instance, or null, gets past the
        /// change test.
        /// </summary>
        public List<string> LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List
        {
            get => _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List;
            set
            {
                if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List != value)
                {
                    _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for this pin. A change produces up to two notifications, the flag first and
        /// the label second.
        /// </summary>
        public bool LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL
        {
            get => _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL;
            set
            {
                // If the flag already holds the value, neither notification fires and the label
                // setter is not called.
                if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL = value;
                    OnPropertyChanged(nameof(LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL));
                    // The label text follows the flag only on a real flag change, so the label
                    // never reflects a flag value that was never assigned through this setter.
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String = _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Text label for this pin's pull flag. A direct assignment here is one-way and leaves the
        /// bool untouched.
        /// </summary>
        public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String
        {
            get => _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String;
            set
            {
                if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String != value)
                {
                    _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String = value;
                    OnPropertyChanged(nameof(LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this pin. Its only side effect is the single notification under
        /// its own name.
        /// </summary>
        public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW
        {
            get => _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW;
            set
            {
                if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW != value)
                {
                    _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW = value;
                    OnPropertyChanged(nameof(LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this pin, compared by reference. Keep one instance and replace it
        /// wholesale when the options change.
        /// </summary>
        public List<string> LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get => _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List;
            set
            {
                if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List != value)
                {
                    _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this pin. Equal strings raise nothing, so re-selecting the current entry
        /// in a bound control is silent.
        /// </summary>
        public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE
        {
            get => _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE;
            set
            {
                if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE != value)
                {
                    _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE = value;
                    OnPropertyChanged(nameof(LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this pin. The list is held by reference, so later edits made through
        /// the same instance show up on the next read without any event.
        /// </summary>
        public List<string> LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List
        {
            get => _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List;
            set
            {
                if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List != value)
                {
                    _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for the first SDATA input pin. It uses the same flag-then-label sequence as
        /// the LRCLK output pins.
        /// </summary>
        public bool SDATA_IN0_PIN_reg_SDATA_IN_PULL
        {
            get => _SDATA_IN0_PIN_reg_SDATA_IN_PULL;
            set
            {
                // The bool comparison means only a true/false flip reaches the code below.
                if (_SDATA_IN0_PIN_reg_SDATA_IN_PULL != value)
                {
                    _SDATA_IN0_PIN_reg_SDATA_IN_PULL = value;
                    OnPropertyChanged(nameof(SDATA_IN0_PIN_reg_SDATA_IN_PULL));
                    // Example: flag true, set to false. The field becomes false, the flag event
                    // fires, the label becomes "PULL DOWN", and the label event fires if the text
                    // differed.
                    SDATA_IN0_PIN_reg_SDATA_IN_PULL_String = _SDATA_IN0_PIN_reg_SDATA_IN_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Label for this input pin's pull flag. It is written by the flag setter, and writes made
        /// here do not feed back into the flag.
        /// </summary>
        public string SDATA_IN0_PIN_reg_SDATA_IN_PULL_String
        {
            get => _SDATA_IN0_PIN_reg_SDATA_IN_PULL_String;
            set
            {
                if (_SDATA_IN0_PIN_reg_SDATA_IN_PULL_String != value)
                {
                    _SDATA_IN0_PIN_reg_SDATA_IN_PULL_String = value;
                    OnPropertyChanged(nameof(SDATA_IN0_PIN_reg_SDATA_IN_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this input pin. The value is not checked against its choice list.
        /// </summary>
        public string SDATA_IN0_PIN_reg_SDATA_IN_SLEW
        {
            get => _SDATA_IN0_PIN_reg_SDATA_IN_SLEW;
            set
            {
                if (_SDATA_IN0_PIN_reg_SDATA_IN_SLEW != value)
                {
                    _SDATA_IN0_PIN_reg_SDATA_IN_SLEW = value;
                    OnPropertyChanged(nameof(SDATA_IN0_PIN_reg_SDATA_IN_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this input pin. A null assignment is stored and announced like any
        /// other new value.
        /// </summary>
        public List<string> SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List
        {
            get => _SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List;
            set
            {
                if (_SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List != value)
                {
                    _SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List = value;
                    OnPropertyChanged(nameof(SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this input pin. Comparison is ordinal and case-sensitive, so "high" and
        /// "HIGH" are different values.
        /// </summary>
        public string SDATA_IN0_PIN_reg_SDATA_IN_DRIVE
        {
            get => _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE;
            set
            {
                if (_SDATA_IN0_PIN_reg_SDATA_IN_DRIVE != value)
                {
                    _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE = value;
                    OnPropertyChanged(nameof(SDATA_IN0_PIN_reg_SDATA_IN_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this input pin, with a reference-based change test.
        /// </summary>
        public List<string> SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List
        {
            get => _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List;
            set
            {
                if (_SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List != value)
                {
                    _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for this input pin. Notifications are raised on whatever thread calls the
        /// setter.
        /// </summary>
        public bool SDATA_IN1_PIN_reg_SDATA_IN_PULL
        {
            get => _SDATA_IN1_PIN_reg_SDATA_IN_PULL;
            set
            {
                if (_SDATA_IN1_PIN_reg_SDATA_IN_PULL != value)
                {
                    _SDATA_IN1_PIN_reg_SDATA_IN_PULL = value;
                    OnPropertyChanged(nameof(SDATA_IN1_PIN_reg_SDATA_IN_PULL));
                    // The label update runs after the flag event, so a handler that sets the flag
                    // again from inside that event runs its own flag-and-label update before this
                    // line writes the label.
                    SDATA_IN1_PIN_reg_SDATA_IN_PULL_String = _SDATA_IN1_PIN_reg_SDATA_IN_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Text mirror of this input pin's pull flag, changed through its setter only when the text
        /// differs.
        /// </summary>
        public string SDATA_IN1_PIN_reg_SDATA_IN_PULL_String
        {
            get => _SDATA_IN1_PIN_reg_SDATA_IN_PULL_String;
            set
            {
                if (_SDATA_IN1_PIN_reg_SDATA_IN_PULL_String != value)
                {
                    _SDATA_IN1_PIN_reg_SDATA_IN_PULL_String = value;
                    OnPropertyChanged(nameof(SDATA_IN1_PIN_reg_SDATA_IN_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this input pin.
        /// </summary>
        public string SDATA_IN1_PIN_reg_SDATA_IN_SLEW
        {
            get => _SDATA_IN1_PIN_reg_SDATA_IN_SLEW;
            set
            {
                if (_SDATA_IN1_PIN_reg_SDATA_IN_SLEW != value)
                {
                    _SDATA_IN1_PIN_reg_SDATA_IN_SLEW = value;
                    OnPropertyChanged(nameof(SDATA_IN1_PIN_reg_SDATA_IN_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this input pin. Replacing the list does not reset the selected slew
        /// text.
        /// </summary>
        public List<string> SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List
        {
            get => _SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List;
            set
            {
                if (_SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List != value)
                {
                    _SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List = value;
                    OnPropertyChanged(nameof(SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this input pin. It is independent of the drive list below.
        /// </summary>
        public string SDATA_IN1_PIN_reg_SDATA_IN_DRIVE
        {
            get => _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE;
            set
            {
                if (_SDATA_IN1_PIN_reg_SDATA_IN_DRIVE != value)
                {
                    _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE = value;
                    OnPropertyChanged(nameof(SDATA_IN1_PIN_reg_SDATA_IN_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this input pin. Assigning the held instance again raises nothing.
        /// </summary>
        public List<string> SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List
        {
            get => _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List;
            set
            {
                if (_SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List != value)
                {
                    _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for this input pin. A true value yields "PULL UP" in the label, and false
        /// yields "PULL DOWN".
        /// </summary>
        public bool SDATA_IN2_PIN_reg_SDATA_IN_PULL
        {
            get => _SDATA_IN2_PIN_reg_SDATA_IN_PULL;
            set
            {
                if (_SDATA_IN2_PIN_reg_SDATA_IN_PULL != value)
                {
                    _SDATA_IN2_PIN_reg_SDATA_IN_PULL = value;
                    OnPropertyChanged(nameof(SDATA_IN2_PIN_reg_SDATA_IN_PULL));
                    // The label is rewritten through its setter, so its own equality guard decides
                    // whether a second event goes out.
                    SDATA_IN2_PIN_reg_SDATA_IN_PULL_String = _SDATA_IN2_PIN_reg_SDATA_IN_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Label for this input pin's pull flag. Direct writes here can leave it out of step with
        /// the bool.
        /// </summary>
        public string SDATA_IN2_PIN_reg_SDATA_IN_PULL_String
        {
            get => _SDATA_IN2_PIN_reg_SDATA_IN_PULL_String;
            set
            {
                if (_SDATA_IN2_PIN_reg_SDATA_IN_PULL_String != value)
                {
                    _SDATA_IN2_PIN_reg_SDATA_IN_PULL_String = value;
                    OnPropertyChanged(nameof(SDATA_IN2_PIN_reg_SDATA_IN_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this input pin.
        /// </summary>
        public string SDATA_IN2_PIN_reg_SDATA_IN_SLEW
        {
            get => _SDATA_IN2_PIN_reg_SDATA_IN_SLEW;
            set
            {
                if (_SDATA_IN2_PIN_reg_SDATA_IN_SLEW != value)
                {
                    _SDATA_IN2_PIN_reg_SDATA_IN_SLEW = value;
                    OnPropertyChanged(nameof(SDATA_IN2_PIN_reg_SDATA_IN_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this input pin, changed only by assigning a different instance or null.
        /// </summary>
        public List<string> SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List
        {
            get => _SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List;
            set
            {
                if (_SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List != value)
                {
                    _SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List = value;
                    OnPropertyChanged(nameof(SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this input pin.
        /// </summary>
        public string SDATA_IN2_PIN_reg_SDATA_IN_DRIVE
        {
            get => _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE;
            set
            {
                if (_SDATA_IN2_PIN_reg_SDATA_IN_DRIVE != value)
                {
                    _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE = value;
                    OnPropertyChanged(nameof(SDATA_IN2_PIN_reg_SDATA_IN_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this input pin.
        /// </summary>
        public List<string> SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List
        {
            get => _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List;
            set
            {
                if (_SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List != value)
                {
                    _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for the last SDATA input pin shown, with the same store, announce and label
        /// sequence.
        /// </summary>
        public bool SDATA_IN3_PIN_reg_SDATA_IN_PULL
        {
            get => _SDATA_IN3_PIN_reg_SDATA_IN_PULL;
            set
            {
                if (_SDATA_IN3_PIN_reg_SDATA_IN_PULL != value)
                {
                    _SDATA_IN3_PIN_reg_SDATA_IN_PULL = value;
                    OnPropertyChanged(nameof(SDATA_IN3_PIN_reg_SDATA_IN_PULL));
                    // The flag is already stored when this line runs, so the label is always
                    // computed from the new value.
                    SDATA_IN3_PIN_reg_SDATA_IN_PULL_String = _SDATA_IN3_PIN_reg_SDATA_IN_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Label for this input pin's pull flag.
        /// </summary>
        public string SDATA_IN3_PIN_reg_SDATA_IN_PULL_String
        {
            get => _SDATA_IN3_PIN_reg_SDATA_IN_PULL_String;
            set
            {
                if (_SDATA_IN3_PIN_reg_SDATA_IN_PULL_String != value)
                {
                    _SDATA_IN3_PIN_reg_SDATA_IN_PULL_String = value;
                    OnPropertyChanged(nameof(SDATA_IN3_PIN_reg_SDATA_IN_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this input pin.
        /// </summary>
        public string SDATA_IN3_PIN_reg_SDATA_IN_SLEW
        {
            get => _SDATA_IN3_PIN_reg_SDATA_IN_SLEW;
            set
            {
                if (_SDATA_IN3_PIN_reg_SDATA_IN_SLEW != value)
                {
                    _SDATA_IN3_PIN_reg_SDATA_IN_SLEW = value;
                    OnPropertyChanged(nameof(SDATA_IN3_PIN_reg_SDATA_IN_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this input pin.
        /// </summary>
        public List<string> SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List
        {
            get => _SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List;
            set
            {
                if (_SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List != value)
                {
                    _SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List = value;
                    OnPropertyChanged(nameof(SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this input pin.
        /// </summary>
        public string SDATA_IN3_PIN_reg_SDATA_IN_DRIVE
        {
            get => _SDATA_IN3_PIN_reg_SDATA_IN_DRIVE;
            set
            {
                if (_SDATA_IN3_PIN_reg_SDATA_IN_DRIVE != value)
                {
                    _SDATA_IN3_PIN_reg_SDATA_IN_DRIVE = value;
                    OnPropertyChanged(nameof(SDATA_IN3_PIN_reg_SDATA_IN_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this input pin.
        /// </summary>
        public List<string> SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List
        {
            get => _SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List;
            set
            {
                if (_SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List != value)
                {
                    _SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for the first SDATA output pin. The pattern is unchanged from the input pins:
        /// a real flip notifies and then refreshes the label.
        /// </summary>
        public bool SDATA_OUT0_PIN_reg_SDATA_OUT_PULL
        {
            get => _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL;
            set
            {
                if (_SDATA_OUT0_PIN_reg_SDATA_OUT_PULL != value)
                {
                    _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL = value;
                    OnPropertyChanged(nameof(SDATA_OUT0_PIN_reg_SDATA_OUT_PULL));
                    // Example: flag false, set to true. The label becomes "PULL UP" through its
                    // setter after the flag event.
                    SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String = _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Label for this output pin's pull flag. It is one-way from the flag.
        /// </summary>
        public string SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String
        {
            get => _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String;
            set
            {
                if (_SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String != value)
                {
                    _SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String = value;
                    OnPropertyChanged(nameof(SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this output pin.
        /// </summary>
        public string SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW
        {
            get => _SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW;
            set
            {
                if (_SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW != value)
                {
                    _SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW = value;
                    OnPropertyChanged(nameof(SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this output pin, compared by reference.
        /// </summary>
        public List<string> SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List
        {
            get => _SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List;
            set
            {
                if (_SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List != value)
                {
                    _SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List = value;
                    OnPropertyChanged(nameof(SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this output pin.
        /// </summary>
        public string SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE
        {
            get => _SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE;
            set
            {
                if (_SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    _SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE = value;
                    OnPropertyChanged(nameof(SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this output pin.
        /// </summary>
        public List<string> SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get => _SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List;
            set
            {
                if (_SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    _SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    OnPropertyChanged(nameof(SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for this output pin.
        /// </summary>
        public bool SDATA_OUT1_PIN_reg_SDATA_OUT_PULL
        {
            get => _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL;
            set
            {
                if (_SDATA_OUT1_PIN_reg_SDATA_OUT_PULL != value)
                {
                    _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL = value;
                    OnPropertyChanged(nameof(SDATA_OUT1_PIN_reg_SDATA_OUT_PULL));
                    // Runs only on a real flip, after the flag's own event.
                    SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String = _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Label for this output pin's pull flag.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String
        {
            get => _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String;
            set
            {
                if (_SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String != value)
                {
                    _SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String = value;
                    OnPropertyChanged(nameof(SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this output pin.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW
        {
            get => _SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW;
            set
            {
                if (_SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW != value)
                {
                    _SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW = value;
                    OnPropertyChanged(nameof(SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this output pin.
        /// </summary>
        public List<string> SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List
        {
            get => _SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List;
            set
            {
                if (_SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List != value)
                {
                    _SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List = value;
                    OnPropertyChanged(nameof(SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this output pin.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE
        {
            get => _SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE;
            set
            {
                if (_SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    _SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE = value;
                    OnPropertyChanged(nameof(SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this output pin.
        /// </summary>
        public List<string> SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get => _SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List;
            set
            {
                if (_SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    _SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    OnPropertyChanged(nameof(SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for this output pin.
        /// </summary>
        public bool SDATA_OUT2_PIN_reg_SDATA_OUT_PULL
        {
            get => _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL;
            set
            {
                if (_SDATA_OUT2_PIN_reg_SDATA_OUT_PULL != value)
                {
                    _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL = value;
                    OnPropertyChanged(nameof(SDATA_OUT2_PIN_reg_SDATA_OUT_PULL));
                    // Label refresh after the flag event. The label's guard stops a duplicate
                    // event when the text already matches.
                    SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String = _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
        /// <summary>
        /// Label for this output pin's pull flag.
        /// </summary>
        public string SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String
        {
            get => _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String;
            set
            {
                if (_SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String != value)
                {
                    _SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String = value;
                    OnPropertyChanged(nameof(SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String));

                }
            }
        }
        /// <summary>
        /// Selected slew text for this output pin.
        /// </summary>
        public string SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW
        {
            get => _SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW;
            set
            {
                if (_SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW != value)
                {
                    _SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW = value;
                    OnPropertyChanged(nameof(SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW));

                }
            }
        }
        /// <summary>
        /// Slew choices for this output pin.
        /// </summary>
        public List<string> SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List
        {
            get => _SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List;
            set
            {
                if (_SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List != value)
                {
                    _SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List = value;
                    OnPropertyChanged(nameof(SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List));

                }
            }
        }
        /// <summary>
        /// Drive text for this output pin.
        /// </summary>
        public string SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE
        {
            get => _SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE;
            set
            {
                if (_SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    _SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE = value;
                    OnPropertyChanged(nameof(SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE));

                }
            }
        }
        /// <summary>
        /// Drive choices for this output pin.
        /// </summary>
        public List<string> SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get => _SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List;
            set
            {
                if (_SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    _SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    OnPropertyChanged(nameof(SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List));

                }
            }
        }
        /// <summary>
        /// Pull flag for this output pin. A flip notifies under this property's name and then
        /// writes the matching label property.
        /// </summary>
        public bool SDATA_OUT3_PIN_reg_SDATA_OUT_PULL
        {
            get => _SDATA_OUT3_PIN_reg_SDATA_OUT_PULL;
            set
            {
                if (_SDATA_OUT3_PIN_reg_SDATA_OUT_PULL != value)
                {
                    _SDATA_OUT3_PIN_reg_SDATA_OUT_PULL = value;
                    OnPropertyChanged(nameof(SDATA_OUT3_PIN_reg_SDATA_OUT_PULL));
                    // The label is set through SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String, so that
                    // property's own change test and notification apply here too.
                    SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String = _SDATA_OUT3_PIN_reg_SDATA_OUT_PULL == true ? "PULL UP" : "PULL DOWN";
                }
            }
        }
    }
}
