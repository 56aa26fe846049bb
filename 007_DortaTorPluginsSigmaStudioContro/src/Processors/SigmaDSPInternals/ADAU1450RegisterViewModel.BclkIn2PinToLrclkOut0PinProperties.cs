/*
 * Exposes pin settings of the ADAU1450 register view model as bindable properties. The pins
 * covered are BCLK inputs 2 and 3, BCLK outputs 0 to 3, LRCLK inputs 0 to 3 and LRCLK output 0,
 * each with pull, slew and drive values. Every property reads a private backing field. Its setter
 * stores the value and calls OnPropertyChanged with its own name only when the new value differs
 * from the stored one. Each pull flag is a bool that, after its own notification, writes "Enabled"
 * or "Disabled" into a companion string property, which then notifies separately if its text
 * changed. Slew and drive are strings paired by name with List<string> properties, and no setter
 * relates a string to its list.
 */
using System.Collections.Generic;
using System.Numerics;
using System.ComponentModel;
using System.Windows.Controls;
using Newtonsoft.Json;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// Data binding helper ViewModel class for Register Control
    /// </summary>
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {

        #region Data

        /// <summary>
        /// Pull flag for BCLK_IN2. Tracing false to true: the field becomes true, OnPropertyChanged
        /// gets "BCLK_IN2_PIN_reg_BCLK_IN_PULL", and then "Enabled" goes through the companion
        /// string setter, which notifies a second time if the old text differed. Assigning true
        /// again stops at the comparison with no notification.
        /// </summary>
        public bool BCLK_IN2_PIN_reg_BCLK_IN_PULL
        {
            get
            {
                // Reading does no work beyond returning the field, so a binding that polls this
                // getter always sees the last value stored by the setter.
                return this._BCLK_IN2_PIN_reg_BCLK_IN_PULL;
            }
            set
            {
                // The inequality guard means a two-way binding that writes back the value it just
                // read ends here without producing a further notification.
                if (this._BCLK_IN2_PIN_reg_BCLK_IN_PULL != value)
                {
                    this._BCLK_IN2_PIN_reg_BCLK_IN_PULL = value;
                    // The literal must match the property name exactly; if the property is renamed
                    // and the string is not, bound controls stop refreshing for it.
                    this.OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_PULL");
                    // The text is derived from the field after it has been updated. It is assigned
                    // through the public setter rather than the field, so the string setter's own
                    // comparison and OnPropertyChanged call run.
                    this.BCLK_IN2_PIN_reg_BCLK_IN_PULL_String = this._BCLK_IN2_PIN_reg_BCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for the BCLK_IN2 pull flag. The bool setter rewrites it only when the bool
        /// really changes. Assigning this string directly leaves the bool untouched, so the two can
        /// disagree until the bool next changes.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_PULL_String
        {
            get
            {
                return this._BCLK_IN2_PIN_reg_BCLK_IN_PULL_String;
            }
            set
            {
                // String != compares by content, so assigning a different string instance holding
                // the same text, such as another "Enabled", calls no OnPropertyChanged.
                if (this._BCLK_IN2_PIN_reg_BCLK_IN_PULL_String != value)
                {
                    this._BCLK_IN2_PIN_reg_BCLK_IN_PULL_String = value;
                    this.OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_IN2 slew is held as a plain string. Any text, including null, is stored without a
        /// check against BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_SLEW
        {
            get
            {
                return this._BCLK_IN2_PIN_reg_BCLK_IN_SLEW;
            }
            set
            {
                if (this._BCLK_IN2_PIN_reg_BCLK_IN_SLEW != value)
                {
                    // Storing before notifying means a listener that reads the property from
                    // OnPropertyChanged gets the new value, not the old one.
                    this._BCLK_IN2_PIN_reg_BCLK_IN_SLEW = value;
                    this.OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Possible slew entries for BCLK_IN2 are held as a list. Its getter returns the stored
        /// list object itself, not a copy.
        /// </summary>
        public List<string> BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List
        {
            get
            {
                return this._BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List;
            }
            set
            {
                // For List<string>, != compares references. A new list with identical items still
                // notifies, while adding or removing items on the stored list never reaches this
                // setter and notifies nothing.
                if (this._BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List != value)
                {
                    this._BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List = value;
                    this.OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// BCLK_IN2 drive follows the same compare-store-notify order as slew. A change from null
        /// to text or from text to null counts as a change, because string comparison accepts null
        /// on either side.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_DRIVE
        {
            get
            {
                return this._BCLK_IN2_PIN_reg_BCLK_IN_DRIVE;
            }
            set
            {
                // An unchanged drive string returns without touching the field, so repeated
                // identical writes cost one comparison each.
                if (this._BCLK_IN2_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    this._BCLK_IN2_PIN_reg_BCLK_IN_DRIVE = value;
                    this.OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive entries list for BCLK_IN2. Callers holding the returned list can modify it in
        /// place, which changes view model state without any notification from this property.
        /// </summary>
        public List<string> BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List
        {
            get
            {
                // The same list instance is returned on every read until the setter is given a
                // different reference.
                return this._BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List;
            }
            set
            {
                if (this._BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List != value)
                {
                    this._BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List = value;
                    this.OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for BCLK_IN3. Tracing true to false: the field becomes false,
        /// "BCLK_IN3_PIN_reg_BCLK_IN_PULL" is notified, then the companion string receives
        /// "Disabled" and notifies if it held other text.
        /// </summary>
        public bool BCLK_IN3_PIN_reg_BCLK_IN_PULL
        {
            get
            {
                return this._BCLK_IN3_PIN_reg_BCLK_IN_PULL;
            }
            set
            {
                // A false-to-false or true-to-true assignment skips the whole block, including the
                // update of the companion string.
                if (this._BCLK_IN3_PIN_reg_BCLK_IN_PULL != value)
                {
                    this._BCLK_IN3_PIN_reg_BCLK_IN_PULL = value;
                    this.OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_PULL");
                    // The conditional yields only two texts: true maps to "Enabled" and false to
                    // "Disabled".
                    this.BCLK_IN3_PIN_reg_BCLK_IN_PULL_String = this._BCLK_IN3_PIN_reg_BCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Text shown for the BCLK_IN3 pull state. It is kept in step with the bool only by the
        /// bool setter.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_PULL_String
        {
            get
            {
                return this._BCLK_IN3_PIN_reg_BCLK_IN_PULL_String;
            }
            set
            {
                // A direct assignment of any string, for example text other than "Enabled" or
                // "Disabled", is stored and notified like any other change.
                if (this._BCLK_IN3_PIN_reg_BCLK_IN_PULL_String != value)
                {
                    this._BCLK_IN3_PIN_reg_BCLK_IN_PULL_String = value;
                    this.OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_IN3 slew string. It accepts any value and is not constrained by the BCLK_IN3 slew
        /// list.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_SLEW
        {
            get
            {
                return this._BCLK_IN3_PIN_reg_BCLK_IN_SLEW;
            }
            set
            {
                if (this._BCLK_IN3_PIN_reg_BCLK_IN_SLEW != value)
                {
                    this._BCLK_IN3_PIN_reg_BCLK_IN_SLEW = value;
                    this.OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for BCLK_IN3. Replacing it with a different list object notifies even when the
        /// contents match; editing the current list in place does not.
        /// </summary>
        public List<string> BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List
        {
            get
            {
                return this._BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List;
            }
            set
            {
                if (this._BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List != value)
                {
                    this._BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List = value;
                    this.OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// BCLK_IN3 drive string. The setter notifies with "BCLK_IN3_PIN_reg_BCLK_IN_DRIVE" after
        /// storing the new text.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_DRIVE
        {
            get
            {
                return this._BCLK_IN3_PIN_reg_BCLK_IN_DRIVE;
            }
            set
            {
                if (this._BCLK_IN3_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    this._BCLK_IN3_PIN_reg_BCLK_IN_DRIVE = value;
                    this.OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for BCLK_IN3, compared by reference in its setter. Assigning the same list
        /// object again is ignored.
        /// </summary>
        public List<string> BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List
        {
            get
            {
                return this._BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List;
            }
            set
            {
                if (this._BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List != value)
                {
                    this._BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List = value;
                    this.OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for BCLK_OUT0. It uses the same two-step pattern as the input pins: the bool
        /// notification comes first, then the companion string is updated through its setter.
        /// </summary>
        public bool BCLK_OUT0_PIN_reg_BCLK_OUT_PULL
        {
            get
            {
                return this._BCLK_OUT0_PIN_reg_BCLK_OUT_PULL;
            }
            set
            {
                if (this._BCLK_OUT0_PIN_reg_BCLK_OUT_PULL != value)
                {
                    this._BCLK_OUT0_PIN_reg_BCLK_OUT_PULL = value;
                    this.OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_PULL");
                    // If the string already reads "Enabled" when the bool turns true, for instance
                    // after a direct string assignment, the string setter finds no difference and
                    // notifies nothing.
                    this.BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String = this._BCLK_OUT0_PIN_reg_BCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for BCLK_OUT0 pull. Writing it directly does not update
        /// BCLK_OUT0_PIN_reg_BCLK_OUT_PULL.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String
        {
            get
            {
                return this._BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String;
            }
            set
            {
                if (this._BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String != value)
                {
                    this._BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String = value;
                    this.OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT0 slew string. It is stored as given, with no lookup in the matching list.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW
        {
            get
            {
                return this._BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW;
            }
            set
            {
                if (this._BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    this._BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW = value;
                    this.OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for BCLK_OUT0. Reference comparison in the setter means only assigning a
        /// different object raises "BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List".
        /// </summary>
        public List<string> BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List
        {
            get
            {
                return this._BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List;
            }
            set
            {
                if (this._BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List != value)
                {
                    this._BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List = value;
                    this.OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// BCLK_OUT0 drive string. A null value can be stored, and a later non-null value counts as
        /// a change.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE
        {
            get
            {
                return this._BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE;
            }
            set
            {
                if (this._BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE != value)
                {
                    this._BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE = value;
                    this.OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for BCLK_OUT0. The getter exposes the live list, so changes made through it
        /// bypass notification.
        /// </summary>
        public List<string> BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get
            {
                return this._BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List;
            }
            set
            {
                if (this._BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List != value)
                {
                    this._BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List = value;
                    this.OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for BCLK_OUT1. Setting it from true to false notifies
        /// "BCLK_OUT1_PIN_reg_BCLK_OUT_PULL", then "BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String" if the
        /// text moves to "Disabled".
        /// </summary>
        public bool BCLK_OUT1_PIN_reg_BCLK_OUT_PULL
        {
            get
            {
                return this._BCLK_OUT1_PIN_reg_BCLK_OUT_PULL;
            }
            set
            {
                if (this._BCLK_OUT1_PIN_reg_BCLK_OUT_PULL != value)
                {
                    this._BCLK_OUT1_PIN_reg_BCLK_OUT_PULL = value;
                    this.OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_PULL");
                    // The string is recomputed from the field, which already holds the new value,
                    // never from the incoming parameter before it is stored.
                    this.BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String = this._BCLK_OUT1_PIN_reg_BCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for BCLK_OUT1 pull. It changes from the bool side only when the bool
        /// changes value.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String
        {
            get
            {
                return this._BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String;
            }
            set
            {
                if (this._BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String != value)
                {
                    this._BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String = value;
                    this.OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT1 slew string. Identical text written twice notifies only the first time.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW
        {
            get
            {
                return this._BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW;
            }
            set
            {
                if (this._BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    this._BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW = value;
                    this.OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for BCLK_OUT1. A null assignment over a non-null list is a reference change
        /// and notifies.
        /// </summary>
        public List<string> BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List
        {
            get
            {
                return this._BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List;
            }
            set
            {
                if (this._BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List != value)
                {
                    this._BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List = value;
                    this.OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// BCLK_OUT1 drive string. It is independent of the BCLK_OUT1 drive list, which the setter
        /// never consults.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE
        {
            get
            {
                return this._BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE;
            }
            set
            {
                if (this._BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE != value)
                {
                    this._BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE = value;
                    this.OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for BCLK_OUT1, held and returned by reference.
        /// </summary>
        public List<string> BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get
            {
                return this._BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List;
            }
            set
            {
                if (this._BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List != value)
                {
                    this._BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List = value;
                    this.OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for BCLK_OUT2. A true value ends with the companion text "Enabled", and a
        /// false value ends with "Disabled".
        /// </summary>
        public bool BCLK_OUT2_PIN_reg_BCLK_OUT_PULL
        {
            get
            {
                return this._BCLK_OUT2_PIN_reg_BCLK_OUT_PULL;
            }
            set
            {
                if (this._BCLK_OUT2_PIN_reg_BCLK_OUT_PULL != value)
                {
                    this._BCLK_OUT2_PIN_reg_BCLK_OUT_PULL = value;
                    this.OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_PULL");
                    // This line runs only inside the change branch, so the text is refreshed
                    // exactly when the bool has just been changed.
                    this.BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String = this._BCLK_OUT2_PIN_reg_BCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for BCLK_OUT2 pull. Its own setter compares by content before storing.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String
        {
            get
            {
                return this._BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String;
            }
            set
            {
                if (this._BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String != value)
                {
                    this._BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String = value;
                    this.OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT2 slew string. Changing it notifies only its own name, not the slew list.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW
        {
            get
            {
                return this._BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW;
            }
            set
            {
                if (this._BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    this._BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW = value;
                    this.OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for BCLK_OUT2. Swapping in a different list object notifies
        /// "BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List".
        /// </summary>
        public List<string> BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List
        {
            get
            {
                return this._BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List;
            }
            set
            {
                if (this._BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List != value)
                {
                    this._BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List = value;
                    this.OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// BCLK_OUT2 drive string, stored before "BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE" is passed to
        /// OnPropertyChanged.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE
        {
            get
            {
                return this._BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE;
            }
            set
            {
                if (this._BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE != value)
                {
                    this._BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE = value;
                    this.OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for BCLK_OUT2. In-place edits do not reach this setter.
        /// </summary>
        public List<string> BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get
            {
                return this._BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List;
            }
            set
            {
                if (this._BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List != value)
                {
                    this._BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List = value;
                    this.OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for BCLK_OUT3, the last BCLK output here. Each real change produces the bool
        /// notification plus, when the text differs, a string notification.
        /// </summary>
        public bool BCLK_OUT3_PIN_reg_BCLK_OUT_PULL
        {
            get
            {
                return this._BCLK_OUT3_PIN_reg_BCLK_OUT_PULL;
            }
            set
            {
                if (this._BCLK_OUT3_PIN_reg_BCLK_OUT_PULL != value)
                {
                    this._BCLK_OUT3_PIN_reg_BCLK_OUT_PULL = value;
                    this.OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_PULL");
                    // The assignment goes through BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String, so that
                    // setter's guard decides whether a second notification is made.
                    this.BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String = this._BCLK_OUT3_PIN_reg_BCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for BCLK_OUT3 pull. It does not feed back into the bool.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String
        {
            get
            {
                return this._BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String;
            }
            set
            {
                if (this._BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String != value)
                {
                    this._BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String = value;
                    this.OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT3 slew string. Any text is accepted.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW
        {
            get
            {
                return this._BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW;
            }
            set
            {
                if (this._BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    this._BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW = value;
                    this.OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for BCLK_OUT3. The setter compares references, not contents.
        /// </summary>
        public List<string> BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List
        {
            get
            {
                return this._BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List;
            }
            set
            {
                if (this._BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List != value)
                {
                    this._BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List = value;
                    this.OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// BCLK_OUT3 drive string. An unchanged value returns with no side effects.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE
        {
            get
            {
                return this._BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE;
            }
            set
            {
                if (this._BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE != value)
                {
                    this._BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE = value;
                    this.OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for BCLK_OUT3. The getter returns the stored object directly.
        /// </summary>
        public List<string> BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get
            {
                return this._BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List;
            }
            set
            {
                if (this._BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List != value)
                {
                    this._BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List = value;
                    this.OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for LRCLK_IN0. It follows the same bool-then-text order as the BCLK pins, with
        /// names built on LRCLK_IN0_PIN_reg_LRCLK_IN.
        /// </summary>
        public bool LRCLK_IN0_PIN_reg_LRCLK_IN_PULL
        {
            get
            {
                return this._LRCLK_IN0_PIN_reg_LRCLK_IN_PULL;
            }
            set
            {
                if (this._LRCLK_IN0_PIN_reg_LRCLK_IN_PULL != value)
                {
                    this._LRCLK_IN0_PIN_reg_LRCLK_IN_PULL = value;
                    this.OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_PULL");
                    // "Enabled" or "Disabled" is chosen from the already updated field. Tracing
                    // false to true gives "Enabled".
                    this.LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String = this._LRCLK_IN0_PIN_reg_LRCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for LRCLK_IN0 pull. It is updated by the bool setter or by direct
        /// assignment.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String
        {
            get
            {
                return this._LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String;
            }
            set
            {
                if (this._LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    this._LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String = value;
                    this.OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// LRCLK_IN0 slew string. The text is not checked against
        /// LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW
        {
            get
            {
                return this._LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW;
            }
            set
            {
                if (this._LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    this._LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW = value;
                    this.OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for LRCLK_IN0. Only a different reference notifies.
        /// </summary>
        public List<string> LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List
        {
            get
            {
                return this._LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List;
            }
            set
            {
                if (this._LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    this._LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List = value;
                    this.OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// LRCLK_IN0 drive string, compared by content before storing.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE
        {
            get
            {
                return this._LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE;
            }
            set
            {
                if (this._LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    this._LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE = value;
                    this.OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for LRCLK_IN0. The live object is exposed by the getter.
        /// </summary>
        public List<string> LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get
            {
                return this._LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List;
            }
            set
            {
                if (this._LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    this._LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    this.OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for LRCLK_IN1. Tracing true to false: the field is stored, its name is
        /// notified, and the text becomes "Disabled".
        /// </summary>
        public bool LRCLK_IN1_PIN_reg_LRCLK_IN_PULL
        {
            get
            {
                return this._LRCLK_IN1_PIN_reg_LRCLK_IN_PULL;
            }
            set
            {
                if (this._LRCLK_IN1_PIN_reg_LRCLK_IN_PULL != value)
                {
                    this._LRCLK_IN1_PIN_reg_LRCLK_IN_PULL = value;
                    this.OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_PULL");
                    // The text follows the bool only through this line; no other code here keeps
                    // the pair in step.
                    this.LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String = this._LRCLK_IN1_PIN_reg_LRCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for LRCLK_IN1 pull. Setting it to its current text is a no-op.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String
        {
            get
            {
                return this._LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String;
            }
            set
            {
                if (this._LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    this._LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String = value;
                    this.OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// LRCLK_IN1 slew string, stored as given and then notified.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW
        {
            get
            {
                return this._LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW;
            }
            set
            {
                if (this._LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    this._LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW = value;
                    this.OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for LRCLK_IN1. Identical contents in a new list still count as a change.
        /// </summary>
        public List<string> LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List
        {
            get
            {
                return this._LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List;
            }
            set
            {
                if (this._LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    this._LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List = value;
                    this.OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// LRCLK_IN1 drive string. Null and non-null values both pass through the same guard.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE
        {
            get
            {
                return this._LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE;
            }
            set
            {
                if (this._LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    this._LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE = value;
                    this.OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for LRCLK_IN1, compared and stored by reference.
        /// </summary>
        public List<string> LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get
            {
                return this._LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List;
            }
            set
            {
                if (this._LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    this._LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    this.OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for LRCLK_IN2. A repeated value skips both the bool notification and the text
        /// update.
        /// </summary>
        public bool LRCLK_IN2_PIN_reg_LRCLK_IN_PULL
        {
            get
            {
                return this._LRCLK_IN2_PIN_reg_LRCLK_IN_PULL;
            }
            set
            {
                if (this._LRCLK_IN2_PIN_reg_LRCLK_IN_PULL != value)
                {
                    this._LRCLK_IN2_PIN_reg_LRCLK_IN_PULL = value;
                    this.OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_PULL");
                    // The companion text is written after OnPropertyChanged for the bool, so the
                    // bool's notification always comes first.
                    this.LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String = this._LRCLK_IN2_PIN_reg_LRCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for LRCLK_IN2 pull. It is independent of the bool when assigned directly.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String
        {
            get
            {
                return this._LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String;
            }
            set
            {
                if (this._LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    this._LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String = value;
                    this.OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// LRCLK_IN2 slew string. It notifies only on a content change.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW
        {
            get
            {
                return this._LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW;
            }
            set
            {
                if (this._LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    this._LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW = value;
                    this.OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for LRCLK_IN2. Mutating the returned list raises nothing.
        /// </summary>
        public List<string> LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List
        {
            get
            {
                return this._LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List;
            }
            set
            {
                if (this._LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    this._LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List = value;
                    this.OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// LRCLK_IN2 drive string. Storing precedes the call to OnPropertyChanged.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE
        {
            get
            {
                return this._LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE;
            }
            set
            {
                if (this._LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    this._LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE = value;
                    this.OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for LRCLK_IN2. Assigning the same instance again is ignored.
        /// </summary>
        public List<string> LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get
            {
                return this._LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List;
            }
            set
            {
                if (this._LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    this._LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    this.OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for LRCLK_IN3, the last LRCLK input here. A change gives "Enabled" for true
        /// and "Disabled" for false in the companion string.
        /// </summary>
        public bool LRCLK_IN3_PIN_reg_LRCLK_IN_PULL
        {
            get
            {
                return this._LRCLK_IN3_PIN_reg_LRCLK_IN_PULL;
            }
            set
            {
                if (this._LRCLK_IN3_PIN_reg_LRCLK_IN_PULL != value)
                {
                    this._LRCLK_IN3_PIN_reg_LRCLK_IN_PULL = value;
                    this.OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_PULL");
                    // Routing through the string setter means no second notification is made when
                    // the text already matches.
                    this.LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String = this._LRCLK_IN3_PIN_reg_LRCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for LRCLK_IN3 pull.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String
        {
            get
            {
                return this._LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String;
            }
            set
            {
                if (this._LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    this._LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String = value;
                    this.OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// LRCLK_IN3 slew string, accepted without validation.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW
        {
            get
            {
                return this._LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW;
            }
            set
            {
                if (this._LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    this._LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW = value;
                    this.OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for LRCLK_IN3. The setter compares references only.
        /// </summary>
        public List<string> LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List
        {
            get
            {
                return this._LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List;
            }
            set
            {
                if (this._LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    this._LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List = value;
                    this.OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// LRCLK_IN3 drive string. Identical text makes no notification.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE
        {
            get
            {
                return this._LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE;
            }
            set
            {
                if (this._LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    this._LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE = value;
                    this.OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive list for LRCLK_IN3. Callers share the stored instance.
        /// </summary>
        public List<string> LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get
            {
                return this._LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List;
            }
            set
            {
                if (this._LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    this._LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    this.OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for LRCLK_OUT0. Tracing false to true: the field is stored,
        /// "LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL" is notified, then the text becomes "Enabled".
        /// </summary>
        public bool LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL
        {
            get
            {
                return this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL;
            }
            set
            {
                if (this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL = value;
                    this.OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL");
                    // As with every pull flag here, the text is derived after the field update and
                    // assigned through the public string property.
                    this.LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String = this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for LRCLK_OUT0 pull. Direct writes do not change the bool.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String
        {
            get
            {
                return this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String;
            }
            set
            {
                if (this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String != value)
                {
                    this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String = value;
                    this.OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// LRCLK_OUT0 slew string, independent of LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW
        {
            get
            {
                return this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW;
            }
            set
            {
                if (this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW != value)
                {
                    this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW = value;
                    this.OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew list for LRCLK_OUT0. A new reference notifies, and in-place edits do not.
        /// </summary>
        public List<string> LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get
            {
                return this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List;
            }
            set
            {
                if (this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List != value)
                {
                    this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List = value;
                    this.OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// LRCLK_OUT0 drive string. Like the other strings, it is compared by content, stored, then
        /// notified.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE
        {
            get
            {
                return this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE;
            }
            set
            {
                if (this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE != value)
                {
                    this._LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE = value;
                    // The name passed is "LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE", which must stay
                    // identical to the property name for bindings to refresh.
                    this.OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE");
                }
            }
        }
        
        #endregion

    }
}
