/*
 * Exposes hardware setting fields of the ADAU145X view model as bindable properties. Each setter
 * writes its `_val` backing field and raises `OnPropertyChanged` with the property's own name, but
 * only when the new value differs from the stored one. After a real change, each boolean field
 * notifies for itself and then assigns its `_String` companion through that companion's setter,
 * which raises a second notification if the text differs. The MP read bits show as "1"/"0" and the
 * pin PULL bits as "Enabled"/"Disabled". The SLEW and DRIVE settings are plain strings paired with
 * `_List` properties holding choice lists, and neither side checks or converts the other. The
 * directive on this line turns off all compiler warnings for the rest of the file.
 */
#pragma warning disable

using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Boolean view of the MP7 read bit, kept in step with `MP7_READ_reg_MP_REG_READ_String`
        /// only on a real change. Example: setting it from false to true stores true, raises
        /// "MP7_READ_reg_MP_REG_READ", then sets the string to "1". Setting true again does nothing
        /// at all.
        /// </summary>
        public bool MP7_READ_reg_MP_REG_READ
        {
            get { return MP7_READ_reg_MP_REG_READ_val; }
            set
            {
                // This equality guard stops redundant notifications. It also skips the string
                // refresh below, so the text field is rewritten only when the bool actually flips.
                if (MP7_READ_reg_MP_REG_READ_val != value)
                {
                    // The value is stored before notifying, so handlers that read the property
                    // inside the `PropertyChanged` callback see the new value.
                    MP7_READ_reg_MP_REG_READ_val = value;
                    // The name is a string literal rather than `nameof`. If the property is
                    // renamed without editing this literal, bindings will listen for a name that
                    // is never raised.
                    OnPropertyChanged(@"MP7_READ_reg_MP_REG_READ");
                    // This runs after the bool notification, so listeners see the bool event first
                    // and the text event second. Assigning through the setter rather than the
                    // field makes the string raise its own notification.
                    MP7_READ_reg_MP_REG_READ_String = MP7_READ_reg_MP_REG_READ_val ? @"1" : @"0";
                }
            }
        }

        /// <summary>
        /// Text companion of the MP7 bit. Writing it directly does not change the bool, so the link
        /// runs one way, from bool to text.
        /// </summary>
        public string MP7_READ_reg_MP_REG_READ_String
        {
            get { return MP7_READ_reg_MP_REG_READ_String_val; }
            set
            {
                // String `!=` compares values, not references, so assigning an equal string raises
                // nothing. Null replacing null also counts as unchanged, while null replacing text
                // counts as a change.
                if (MP7_READ_reg_MP_REG_READ_String_val != value)
                {
                    MP7_READ_reg_MP_REG_READ_String_val = value;
                    OnPropertyChanged(@"MP7_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP8 read bit, following the same order as MP7: guard, store, notify, then refresh the
        /// "1"/"0" text.
        /// </summary>
        public bool MP8_READ_reg_MP_REG_READ
        {
            get { return MP8_READ_reg_MP_REG_READ_val; }
            set
            {
                if (MP8_READ_reg_MP_REG_READ_val != value)
                {
                    MP8_READ_reg_MP_REG_READ_val = value;
                    OnPropertyChanged(@"MP8_READ_reg_MP_REG_READ");
                    // True maps to "1" and false to "0"; this conversion produces no other text.
                    MP8_READ_reg_MP_REG_READ_String = MP8_READ_reg_MP_REG_READ_val ? @"1" : @"0";
                }
            }
        }

        /// <summary>
        /// Text for the MP8 bit. Any other text written here is kept and shown, because nothing
        /// maps it back to `MP8_READ_reg_MP_REG_READ`.
        /// </summary>
        public string MP8_READ_reg_MP_REG_READ_String
        {
            get { return MP8_READ_reg_MP_REG_READ_String_val; }
            set
            {
                if (MP8_READ_reg_MP_REG_READ_String_val != value)
                {
                    MP8_READ_reg_MP_REG_READ_String_val = value;
                    OnPropertyChanged(@"MP8_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP9 read bit. Example: with false stored, setting false fails the guard, so no event is
        /// raised and `MP9_READ_reg_MP_REG_READ_String` keeps whatever it held.
        /// </summary>
        public bool MP9_READ_reg_MP_REG_READ
        {
            get { return MP9_READ_reg_MP_REG_READ_val; }
            set
            {
                if (MP9_READ_reg_MP_REG_READ_val != value)
                {
                    MP9_READ_reg_MP_REG_READ_val = value;
                    OnPropertyChanged(@"MP9_READ_reg_MP_REG_READ");
                    // This assignment runs only inside the change branch. Until the bool first
                    // flips, the text holds whatever its backing field was given by other code.
                    MP9_READ_reg_MP_REG_READ_String = MP9_READ_reg_MP_REG_READ_val ? @"1" : @"0";
                }
            }
        }

        /// <summary>
        /// Plain change-notifying string for MP9; its setter touches no other property.
        /// </summary>
        public string MP9_READ_reg_MP_REG_READ_String
        {
            get { return MP9_READ_reg_MP_REG_READ_String_val; }
            set
            {
                if (MP9_READ_reg_MP_REG_READ_String_val != value)
                {
                    MP9_READ_reg_MP_REG_READ_String_val = value;
                    OnPropertyChanged(@"MP9_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP10 read bit. A change from true to false stores false, raises
        /// "MP10_READ_reg_MP_REG_READ", then sets the text to "0".
        /// </summary>
        public bool MP10_READ_reg_MP_REG_READ
        {
            get { return MP10_READ_reg_MP_REG_READ_val; }
            set
            {
                if (MP10_READ_reg_MP_REG_READ_val != value)
                {
                    MP10_READ_reg_MP_REG_READ_val = value;
                    OnPropertyChanged(@"MP10_READ_reg_MP_REG_READ");
                    // A flip raises at most two `PropertyChanged` events: the second is skipped
                    // when the text already equals the new "1" or "0".
                    MP10_READ_reg_MP_REG_READ_String = MP10_READ_reg_MP_REG_READ_val ? @"1" : @"0";
                }
            }
        }

        /// <summary>
        /// Holds the MP10 text. If it already reads "0" when the bool goes false, this setter's
        /// guard suppresses the second event.
        /// </summary>
        public string MP10_READ_reg_MP_REG_READ_String
        {
            get { return MP10_READ_reg_MP_REG_READ_String_val; }
            set
            {
                if (MP10_READ_reg_MP_REG_READ_String_val != value)
                {
                    MP10_READ_reg_MP_REG_READ_String_val = value;
                    OnPropertyChanged(@"MP10_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP11 read bit, with the same guard, store, notify and refresh order as the other boolean
        /// fields.
        /// </summary>
        public bool MP11_READ_reg_MP_REG_READ
        {
            get { return MP11_READ_reg_MP_REG_READ_val; }
            set
            {
                if (MP11_READ_reg_MP_REG_READ_val != value)
                {
                    MP11_READ_reg_MP_REG_READ_val = value;
                    OnPropertyChanged(@"MP11_READ_reg_MP_REG_READ");
                    // Moving this line above the `OnPropertyChanged` call would make listeners
                    // receive the text event before the bool event.
                    MP11_READ_reg_MP_REG_READ_String = MP11_READ_reg_MP_REG_READ_val ? @"1" : @"0";
                }
            }
        }

        /// <summary>
        /// Text side of MP11; setting it alone leaves `MP11_READ_reg_MP_REG_READ` untouched.
        /// </summary>
        public string MP11_READ_reg_MP_REG_READ_String
        {
            get { return MP11_READ_reg_MP_REG_READ_String_val; }
            set
            {
                if (MP11_READ_reg_MP_REG_READ_String_val != value)
                {
                    MP11_READ_reg_MP_REG_READ_String_val = value;
                    OnPropertyChanged(@"MP11_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP12 read bit; assigning a value equal to the stored one does nothing.
        /// </summary>
        public bool MP12_READ_reg_MP_REG_READ
        {
            get { return MP12_READ_reg_MP_REG_READ_val; }
            set
            {
                if (MP12_READ_reg_MP_REG_READ_val != value)
                {
                    MP12_READ_reg_MP_REG_READ_val = value;
                    OnPropertyChanged(@"MP12_READ_reg_MP_REG_READ");
                    // Same "1"/"0" conversion used by every MP read text property in this file.
                    MP12_READ_reg_MP_REG_READ_String = MP12_READ_reg_MP_REG_READ_val ? @"1" : @"0";
                }
            }
        }

        /// <summary>
        /// MP12 text. The comparison is ordinal string equality, so "1" and " 1" count as different
        /// values and switching between them notifies.
        /// </summary>
        public string MP12_READ_reg_MP_REG_READ_String
        {
            get { return MP12_READ_reg_MP_REG_READ_String_val; }
            set
            {
                if (MP12_READ_reg_MP_REG_READ_String_val != value)
                {
                    MP12_READ_reg_MP_REG_READ_String_val = value;
                    OnPropertyChanged(@"MP12_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// MP13 read bit, the last MP read field here, with the same change-only behaviour.
        /// </summary>
        public bool MP13_READ_reg_MP_REG_READ
        {
            get { return MP13_READ_reg_MP_REG_READ_val; }
            set
            {
                if (MP13_READ_reg_MP_REG_READ_val != value)
                {
                    MP13_READ_reg_MP_REG_READ_val = value;
                    OnPropertyChanged(@"MP13_READ_reg_MP_REG_READ");
                    // This is the last "1"/"0" refresh; the PULL properties below use
                    // "Enabled"/"Disabled" instead.
                    MP13_READ_reg_MP_REG_READ_String = MP13_READ_reg_MP_REG_READ_val ? @"1" : @"0";
                }
            }
        }

        /// <summary>
        /// MP13 text holder, which notifies under its own literal name.
        /// </summary>
        public string MP13_READ_reg_MP_REG_READ_String
        {
            get { return MP13_READ_reg_MP_REG_READ_String_val; }
            set
            {
                if (MP13_READ_reg_MP_REG_READ_String_val != value)
                {
                    MP13_READ_reg_MP_REG_READ_String_val = value;
                    OnPropertyChanged(@"MP13_READ_reg_MP_REG_READ_String");
                }
            }
        }

        /// <summary>
        /// Pull setting of BCLK_IN0 as a bool; a change flips its companion text. Example: setting
        /// it from false to true raises "BCLK_IN0_PIN_reg_BCLK_IN_PULL", then sets the string to
        /// "Enabled".
        /// </summary>
        public bool BCLK_IN0_PIN_reg_BCLK_IN_PULL
        {
            get { return BCLK_IN0_PIN_reg_BCLK_IN_PULL_val; }
            set
            {
                if (BCLK_IN0_PIN_reg_BCLK_IN_PULL_val != value)
                {
                    BCLK_IN0_PIN_reg_BCLK_IN_PULL_val = value;
                    OnPropertyChanged(@"BCLK_IN0_PIN_reg_BCLK_IN_PULL");
                    // True gives "Enabled" and false gives "Disabled". This pair differs from the
                    // MP read bits, so code reading these strings must expect this pair.
                    BCLK_IN0_PIN_reg_BCLK_IN_PULL_String = BCLK_IN0_PIN_reg_BCLK_IN_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text of the BCLK_IN0 pull setting. Assigning "Enabled" here does not set the bool to
        /// true.
        /// </summary>
        public string BCLK_IN0_PIN_reg_BCLK_IN_PULL_String
        {
            get { return BCLK_IN0_PIN_reg_BCLK_IN_PULL_String_val; }
            set
            {
                if (BCLK_IN0_PIN_reg_BCLK_IN_PULL_String_val != value)
                {
                    BCLK_IN0_PIN_reg_BCLK_IN_PULL_String_val = value;
                    OnPropertyChanged(@"BCLK_IN0_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew setting held as free text. This setter does not check that the value is an entry of
        /// `BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List`.
        /// </summary>
        public string BCLK_IN0_PIN_reg_BCLK_IN_SLEW
        {
            get { return BCLK_IN0_PIN_reg_BCLK_IN_SLEW_val; }
            set
            {
                // The same value-equality guard as the other string setters: equal text raises
                // nothing.
                if (BCLK_IN0_PIN_reg_BCLK_IN_SLEW_val != value)
                {
                    BCLK_IN0_PIN_reg_BCLK_IN_SLEW_val = value;
                    OnPropertyChanged(@"BCLK_IN0_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Choice list for the BCLK_IN0 slew. `!=` on `List&lt;string&gt;` compares references, so
        /// only assigning a different list instance notifies. Adding or removing items in the
        /// current list raises nothing here.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List_val; }
            set
            {
                // A new list with the same contents still notifies, because this guard does not
                // compare elements.
                if (BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List_val != value)
                {
                    BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List_val = value;
                    OnPropertyChanged(@"BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive setting of BCLK_IN0 as a string. Changing it does not touch the drive list or any
        /// other property.
        /// </summary>
        public string BCLK_IN0_PIN_reg_BCLK_IN_DRIVE
        {
            get { return BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_val; }
            set
            {
                if (BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_val != value)
                {
                    BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_val = value;
                    OnPropertyChanged(@"BCLK_IN0_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for BCLK_IN0. To make bindings refresh after editing the items, assign a
        /// new list instance rather than changing this one in place.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List_val; }
            set
            {
                if (BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List_val != value)
                {
                    BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List_val = value;
                    OnPropertyChanged(@"BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull setting of BCLK_IN1, with the same bool-to-text behaviour as BCLK_IN0.
        /// </summary>
        public bool BCLK_IN1_PIN_reg_BCLK_IN_PULL
        {
            get { return BCLK_IN1_PIN_reg_BCLK_IN_PULL_val; }
            set
            {
                if (BCLK_IN1_PIN_reg_BCLK_IN_PULL_val != value)
                {
                    BCLK_IN1_PIN_reg_BCLK_IN_PULL_val = value;
                    OnPropertyChanged(@"BCLK_IN1_PIN_reg_BCLK_IN_PULL");
                    // Going through the setter means the text event fires only when
                    // "Enabled"/"Disabled" differs from the stored text.
                    BCLK_IN1_PIN_reg_BCLK_IN_PULL_String = BCLK_IN1_PIN_reg_BCLK_IN_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// BCLK_IN1 pull text, fed one way from the bool.
        /// </summary>
        public string BCLK_IN1_PIN_reg_BCLK_IN_PULL_String
        {
            get { return BCLK_IN1_PIN_reg_BCLK_IN_PULL_String_val; }
            set
            {
                if (BCLK_IN1_PIN_reg_BCLK_IN_PULL_String_val != value)
                {
                    BCLK_IN1_PIN_reg_BCLK_IN_PULL_String_val = value;
                    OnPropertyChanged(@"BCLK_IN1_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_IN1 slew value. The selection and the list are independent, so a value absent from
        /// the list is still kept.
        /// </summary>
        public string BCLK_IN1_PIN_reg_BCLK_IN_SLEW
        {
            get { return BCLK_IN1_PIN_reg_BCLK_IN_SLEW_val; }
            set
            {
                if (BCLK_IN1_PIN_reg_BCLK_IN_SLEW_val != value)
                {
                    BCLK_IN1_PIN_reg_BCLK_IN_SLEW_val = value;
                    OnPropertyChanged(@"BCLK_IN1_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// BCLK_IN1 slew choices, compared by reference in the setter.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List_val; }
            set
            {
                if (BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List_val != value)
                {
                    BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List_val = value;
                    OnPropertyChanged(@"BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }

        /// <summary>
        /// BCLK_IN1 drive value, which only notifies.
        /// </summary>
        public string BCLK_IN1_PIN_reg_BCLK_IN_DRIVE
        {
            get { return BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_val; }
            set
            {
                if (BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_val != value)
                {
                    BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_val = value;
                    OnPropertyChanged(@"BCLK_IN1_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// BCLK_IN1 drive choices; assigning the same instance again does nothing.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List_val; }
            set
            {
                if (BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List_val != value)
                {
                    BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List_val = value;
                    OnPropertyChanged(@"BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// BCLK_IN2 pull bool. Example: setting true twice in a row raises events only on the first
        /// set.
        /// </summary>
        public bool BCLK_IN2_PIN_reg_BCLK_IN_PULL
        {
            get { return BCLK_IN2_PIN_reg_BCLK_IN_PULL_val; }
            set
            {
                if (BCLK_IN2_PIN_reg_BCLK_IN_PULL_val != value)
                {
                    BCLK_IN2_PIN_reg_BCLK_IN_PULL_val = value;
                    OnPropertyChanged(@"BCLK_IN2_PIN_reg_BCLK_IN_PULL");
                    // Same mapping as the other pull fields: true is "Enabled", false is
                    // "Disabled".
                    BCLK_IN2_PIN_reg_BCLK_IN_PULL_String = BCLK_IN2_PIN_reg_BCLK_IN_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// BCLK_IN2 pull text; a direct write here is not reflected in the bool.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_PULL_String
        {
            get { return BCLK_IN2_PIN_reg_BCLK_IN_PULL_String_val; }
            set
            {
                if (BCLK_IN2_PIN_reg_BCLK_IN_PULL_String_val != value)
                {
                    BCLK_IN2_PIN_reg_BCLK_IN_PULL_String_val = value;
                    OnPropertyChanged(@"BCLK_IN2_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_IN2 slew as text, not validated against its list.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_SLEW
        {
            get { return BCLK_IN2_PIN_reg_BCLK_IN_SLEW_val; }
            set
            {
                if (BCLK_IN2_PIN_reg_BCLK_IN_SLEW_val != value)
                {
                    BCLK_IN2_PIN_reg_BCLK_IN_SLEW_val = value;
                    OnPropertyChanged(@"BCLK_IN2_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// BCLK_IN2 slew choices; changing this list in place is invisible to listeners.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List_val; }
            set
            {
                if (BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List_val != value)
                {
                    BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List_val = value;
                    OnPropertyChanged(@"BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }

        /// <summary>
        /// BCLK_IN2 drive as text; null and non-null values both pass through the same guard.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_DRIVE
        {
            get { return BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_val; }
            set
            {
                if (BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_val != value)
                {
                    BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_val = value;
                    OnPropertyChanged(@"BCLK_IN2_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// BCLK_IN2 drive choices, where only a new instance raises a notification.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List_val; }
            set
            {
                if (BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List_val != value)
                {
                    BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List_val = value;
                    OnPropertyChanged(@"BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// BCLK_IN3 pull bool, the last BCLK input pin here.
        /// </summary>
        public bool BCLK_IN3_PIN_reg_BCLK_IN_PULL
        {
            get { return BCLK_IN3_PIN_reg_BCLK_IN_PULL_val; }
            set
            {
                if (BCLK_IN3_PIN_reg_BCLK_IN_PULL_val != value)
                {
                    BCLK_IN3_PIN_reg_BCLK_IN_PULL_val = value;
                    OnPropertyChanged(@"BCLK_IN3_PIN_reg_BCLK_IN_PULL");
                    // Refreshes the BCLK_IN3 pull text after the bool's own notification.
                    BCLK_IN3_PIN_reg_BCLK_IN_PULL_String = BCLK_IN3_PIN_reg_BCLK_IN_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// BCLK_IN3 pull text, which notifies only when its text changes.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_PULL_String
        {
            get { return BCLK_IN3_PIN_reg_BCLK_IN_PULL_String_val; }
            set
            {
                if (BCLK_IN3_PIN_reg_BCLK_IN_PULL_String_val != value)
                {
                    BCLK_IN3_PIN_reg_BCLK_IN_PULL_String_val = value;
                    OnPropertyChanged(@"BCLK_IN3_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_IN3 slew selection string.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_SLEW
        {
            get { return BCLK_IN3_PIN_reg_BCLK_IN_SLEW_val; }
            set
            {
                if (BCLK_IN3_PIN_reg_BCLK_IN_SLEW_val != value)
                {
                    BCLK_IN3_PIN_reg_BCLK_IN_SLEW_val = value;
                    OnPropertyChanged(@"BCLK_IN3_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// BCLK_IN3 slew choices, with the same reference-only change check.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List_val; }
            set
            {
                if (BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List_val != value)
                {
                    BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List_val = value;
                    OnPropertyChanged(@"BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }

        /// <summary>
        /// BCLK_IN3 drive selection string, independent of its list.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_DRIVE
        {
            get { return BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_val; }
            set
            {
                if (BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_val != value)
                {
                    BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_val = value;
                    OnPropertyChanged(@"BCLK_IN3_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// BCLK_IN3 drive choices.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List_val; }
            set
            {
                if (BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List_val != value)
                {
                    BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List_val = value;
                    OnPropertyChanged(@"BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull setting of the BCLK_OUT0 pin. It follows the input-pin pattern, but notifies under
        /// the `BCLK_OUT` property names.
        /// </summary>
        public bool BCLK_OUT0_PIN_reg_BCLK_OUT_PULL
        {
            get { return BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_val; }
            set
            {
                if (BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_val != value)
                {
                    BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_val = value;
                    OnPropertyChanged(@"BCLK_OUT0_PIN_reg_BCLK_OUT_PULL");
                    // Converts the BCLK_OUT0 pull bool to "Enabled"/"Disabled" after the bool has
                    // been stored and announced.
                    BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String = BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// BCLK_OUT0 pull text. Writing "Disabled" here while the bool is true leaves the two out
        /// of step until the bool next changes.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String_val; }
            set
            {
                if (BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String_val != value)
                {
                    BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String_val = value;
                    OnPropertyChanged(@"BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT0 slew selection, stored as given.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW
        {
            get { return BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_val; }
            set
            {
                if (BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_val != value)
                {
                    BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_val = value;
                    OnPropertyChanged(@"BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT0 slew choices; only replacing the whole list notifies.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List_val; }
            set
            {
                if (BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List_val != value)
                {
                    BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List_val = value;
                    OnPropertyChanged(@"BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT0 drive selection, stored as given.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_val; }
            set
            {
                if (BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_val != value)
                {
                    BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_val = value;
                    OnPropertyChanged(@"BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT0 drive choices; mutating items in place will not refresh a bound list.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List_val; }
            set
            {
                if (BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List_val != value)
                {
                    BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List_val = value;
                    OnPropertyChanged(@"BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT1 pull bool, with change-only store, notify and text refresh.
        /// </summary>
        public bool BCLK_OUT1_PIN_reg_BCLK_OUT_PULL
        {
            get { return BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_val; }
            set
            {
                if (BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_val != value)
                {
                    BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_val = value;
                    OnPropertyChanged(@"BCLK_OUT1_PIN_reg_BCLK_OUT_PULL");
                    // Text refresh for BCLK_OUT1 pull, placed after the bool event.
                    BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String = BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// BCLK_OUT1 pull text.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String_val; }
            set
            {
                if (BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String_val != value)
                {
                    BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String_val = value;
                    OnPropertyChanged(@"BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT1 slew string.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW
        {
            get { return BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_val; }
            set
            {
                if (BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_val != value)
                {
                    BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_val = value;
                    OnPropertyChanged(@"BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT1 slew choices, compared by reference.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List_val; }
            set
            {
                if (BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List_val != value)
                {
                    BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List_val = value;
                    OnPropertyChanged(@"BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT1 drive string.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_val; }
            set
            {
                if (BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_val != value)
                {
                    BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_val = value;
                    OnPropertyChanged(@"BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT1 drive choices.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List_val; }
            set
            {
                if (BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List_val != value)
                {
                    BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List_val = value;
                    OnPropertyChanged(@"BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT2 pull bool. Example: setting it from true to false raises
        /// "BCLK_OUT2_PIN_reg_BCLK_OUT_PULL", then the string becomes "Disabled".
        /// </summary>
        public bool BCLK_OUT2_PIN_reg_BCLK_OUT_PULL
        {
            get { return BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_val; }
            set
            {
                if (BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_val != value)
                {
                    BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_val = value;
                    OnPropertyChanged(@"BCLK_OUT2_PIN_reg_BCLK_OUT_PULL");
                    // Same "Enabled"/"Disabled" conversion; skipped whenever the bool did not
                    // change.
                    BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String = BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// BCLK_OUT2 pull text holder.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String_val; }
            set
            {
                if (BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String_val != value)
                {
                    BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String_val = value;
                    OnPropertyChanged(@"BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT2 slew string, with no check against its list.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW
        {
            get { return BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_val; }
            set
            {
                if (BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_val != value)
                {
                    BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_val = value;
                    OnPropertyChanged(@"BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT2 slew choices.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List_val; }
            set
            {
                if (BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List_val != value)
                {
                    BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List_val = value;
                    OnPropertyChanged(@"BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT2 drive string.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_val; }
            set
            {
                if (BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_val != value)
                {
                    BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_val = value;
                    OnPropertyChanged(@"BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT2 drive choices; a new instance with identical items still notifies.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List_val; }
            set
            {
                if (BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List_val != value)
                {
                    BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List_val = value;
                    OnPropertyChanged(@"BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT3 pull bool, the last BCLK output pin here.
        /// </summary>
        public bool BCLK_OUT3_PIN_reg_BCLK_OUT_PULL
        {
            get { return BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_val; }
            set
            {
                if (BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_val != value)
                {
                    BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_val = value;
                    OnPropertyChanged(@"BCLK_OUT3_PIN_reg_BCLK_OUT_PULL");
                    // Keeps the BCLK_OUT3 pull text in step after a real change.
                    BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String = BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// BCLK_OUT3 pull text, fed one way from the bool.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String_val; }
            set
            {
                if (BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String_val != value)
                {
                    BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String_val = value;
                    OnPropertyChanged(@"BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT3 slew string.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW
        {
            get { return BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_val; }
            set
            {
                if (BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_val != value)
                {
                    BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_val = value;
                    OnPropertyChanged(@"BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT3 slew choices, where reassigning the same list is a no-op.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List_val; }
            set
            {
                if (BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List_val != value)
                {
                    BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List_val = value;
                    OnPropertyChanged(@"BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT3 drive string.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_val; }
            set
            {
                if (BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_val != value)
                {
                    BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_val = value;
                    OnPropertyChanged(@"BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// BCLK_OUT3 drive choices.
        /// </summary>
        public System.Collections.Generic.List<string> BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List_val; }
            set
            {
                if (BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List_val != value)
                {
                    BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List_val = value;
                    OnPropertyChanged(@"BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull setting of the LRCLK_IN0 pin, the first LRCLK field here, using the same
        /// bool-to-"Enabled"/"Disabled" pattern as the BCLK pins.
        /// </summary>
        public bool LRCLK_IN0_PIN_reg_LRCLK_IN_PULL
        {
            get { return LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_val; }
            set
            {
                // Unchanged values return here without storing, notifying or touching
                // `LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String`.
                if (LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_val != value)
                {
                    LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_val = value;
                    OnPropertyChanged(@"LRCLK_IN0_PIN_reg_LRCLK_IN_PULL");
                    // Assigns the companion text through its property setter, so that property
                    // raises its own change event when the text differs.
                    LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String = LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_val ? @"Enabled" : @"Disabled";
                }
            }
        }
    }
}
