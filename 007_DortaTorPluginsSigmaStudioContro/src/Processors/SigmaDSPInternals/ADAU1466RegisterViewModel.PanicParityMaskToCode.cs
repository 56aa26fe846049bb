/*
 * Keeps panic-related register bits as pairs of properties: a bool for each bit and a string that
 * shows it as "1" or "0". A bool setter acts only on a real change. It stores the value, calls
 * OnPropertyChanged with its own name, and then assigns its string mirror through that mirror's
 * setter, which stores and notifies under the _String name. The string setters never write back to
 * the bools, so data moves one way, from bool to string. Every setter compares before storing, so
 * assigning the current value raises no notification.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// String form of the DM0_BANK3_MASK bit. Its setter takes any string, null included,
        /// stores it as given and notifies only when it differs from the stored text.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String
        {
            get { return _PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String; }
            set
            {
                // The != operator on strings compares contents, not references. A newly built
                // string equal to the stored one, such as another "1", counts as no change.
                if(_PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String = value;
                     // The field is written before notification, so any code run from
                     // OnPropertyChanged that reads the property back sees the new value.
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String");
                }
            }
        }

        /// <summary>
        /// Bit property whose setter keeps PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String in step,
        /// mapping true to "1" and false to "0".
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK2_MASK
        {
            get { return _PANIC_PARITY_MASK_reg_DM0_BANK2_MASK; }
            set
            {
                // This guard lets the setter be called repeatedly. Assigning the current value
                // skips both notifications and the mirror update.
                if(_PANIC_PARITY_MASK_reg_DM0_BANK2_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK2_MASK = value;
                     // The bool's own notification fires before the mirror is updated. A handler
                     // for this name that reads the _String property still sees the previous
                     // digit.
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK2_MASK");
                    // Goes through the string property's setter rather than its field, so the
                    // string notification is raised as well. Example: false to true notifies this
                    // name, then the mirror moves from "0" to "1" and notifies the _String name.
                    // If the mirror already read "1" after a direct write, only the first
                    // notification happens.
                    PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String = _PANIC_PARITY_MASK_reg_DM0_BANK2_MASK ? "1":"0";
                }
            }
        }//PANIC_PARITY_MASK_reg_DM0_BANK2_MASK

        /// <summary>
        /// Writing this directly, for example "1", leaves PANIC_PARITY_MASK_reg_DM0_BANK2_MASK
        /// unchanged, because nothing parses the text back into the bool.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String
        {
            get { return _PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String");
                }
            }
        }

        /// <summary>
        /// Same bool-to-string pairing for DM0_BANK1_MASK. The two values can differ only after the
        /// _String property is written directly.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK1_MASK
        {
            get { return _PANIC_PARITY_MASK_reg_DM0_BANK1_MASK; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_DM0_BANK1_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK1_MASK = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK1_MASK");
                    // The mirror is rewritten only on a real bool change. A mirror holding
                    // anything other than the current digit keeps it until this bool flips, and
                    // reassigning the current bool does not refresh it.
                    PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String = _PANIC_PARITY_MASK_reg_DM0_BANK1_MASK ? "1":"0";
                }
            }
        }//PANIC_PARITY_MASK_reg_DM0_BANK1_MASK

        /// <summary>
        /// Holds whatever the last assignment gave it. Values other than "0" and "1" are stored and
        /// notified like any other.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String
        {
            get { return _PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String");
                }
            }
        }

        /// <summary>
        /// DM0_BANK0_MASK bit. The order is store, notify this name, then update the mirror.
        /// Notifying before storing would give listeners the old value when they read the property.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK0_MASK
        {
            get { return _PANIC_PARITY_MASK_reg_DM0_BANK0_MASK; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_DM0_BANK0_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK0_MASK = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK0_MASK");
                    // Worked case: true to false stores false and notifies
                    // PANIC_PARITY_MASK_reg_DM0_BANK0_MASK. The mirror then goes from "1" to "0"
                    // with its own notification, two notifications in all.
                    PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String = _PANIC_PARITY_MASK_reg_DM0_BANK0_MASK ? "1":"0";
                }
            }
        }//PANIC_PARITY_MASK_reg_DM0_BANK0_MASK

        /// <summary>
        /// Readers of this string get the digit form of the DM0_BANK0_MASK bit. Writing it changes
        /// only the text.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String
        {
            get { return _PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String");
                }
            }
        }

        /// <summary>
        /// PM1_MASK bit of the same parity-mask group. It uses only its own field and mirror, and
        /// shares no state with the DM0 bits.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_PM1_MASK
        {
            get { return _PANIC_PARITY_MASK_reg_PM1_MASK; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_PM1_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_PM1_MASK = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_PM1_MASK");
                    // The conditional has only two outcomes, so this path can set the mirror only
                    // to "1" or "0".
                    PANIC_PARITY_MASK_reg_PM1_MASK_String = _PANIC_PARITY_MASK_reg_PM1_MASK ? "1":"0";
                }
            }
        }//PANIC_PARITY_MASK_reg_PM1_MASK

        /// <summary>
        /// Mirror for PM1_MASK. Assigning null when the stored value is not null counts as a
        /// change, so null is stored and notified.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_PM1_MASK_String
        {
            get { return _PANIC_PARITY_MASK_reg_PM1_MASK_String; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_PM1_MASK_String != value)
                {
                    _PANIC_PARITY_MASK_reg_PM1_MASK_String = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_PM1_MASK_String");
                }
            }
        }

        /// <summary>
        /// PM0_MASK bit. Setting it to true twice in a row raises notifications only the first
        /// time.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_PM0_MASK
        {
            get { return _PANIC_PARITY_MASK_reg_PM0_MASK; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_PM0_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_PM0_MASK = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_PM0_MASK");
                    PANIC_PARITY_MASK_reg_PM0_MASK_String = _PANIC_PARITY_MASK_reg_PM0_MASK ? "1":"0";
                }
            }
        }//PANIC_PARITY_MASK_reg_PM0_MASK

        /// <summary>
        /// String mirror for PM0_MASK. Its equality guard also stops the bool setter from raising a
        /// redundant string notification when the digit is already current.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_PM0_MASK_String
        {
            get { return _PANIC_PARITY_MASK_reg_PM0_MASK_String; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_PM0_MASK_String != value)
                {
                    _PANIC_PARITY_MASK_reg_PM0_MASK_String = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_PM0_MASK_String");
                }
            }
        }

        /// <summary>
        /// ASRC1_MASK bit. Each notified name is a string literal that must match its property's
        /// name exactly. Renaming a property without changing its literal leaves the notification
        /// under the old name.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_ASRC1_MASK
        {
            get { return _PANIC_PARITY_MASK_reg_ASRC1_MASK; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_ASRC1_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_ASRC1_MASK = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_ASRC1_MASK");
                    PANIC_PARITY_MASK_reg_ASRC1_MASK_String = _PANIC_PARITY_MASK_reg_ASRC1_MASK ? "1":"0";
                }
            }
        }//PANIC_PARITY_MASK_reg_ASRC1_MASK

        /// <summary>
        /// ASRC1_MASK mirror. Its setter does not check the text, so callers that write it directly
        /// decide its format.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_ASRC1_MASK_String
        {
            get { return _PANIC_PARITY_MASK_reg_ASRC1_MASK_String; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_ASRC1_MASK_String != value)
                {
                    _PANIC_PARITY_MASK_reg_ASRC1_MASK_String = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_ASRC1_MASK_String");
                }
            }
        }

        /// <summary>
        /// ASRC0_MASK, the last PANIC_PARITY_MASK_reg bit in this group. It follows the same change
        /// guard and mirror steps.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_ASRC0_MASK
        {
            get { return _PANIC_PARITY_MASK_reg_ASRC0_MASK; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_ASRC0_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_ASRC0_MASK = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_ASRC0_MASK");
                    PANIC_PARITY_MASK_reg_ASRC0_MASK_String = _PANIC_PARITY_MASK_reg_ASRC0_MASK ? "1":"0";
                }
            }
        }//PANIC_PARITY_MASK_reg_ASRC0_MASK

        /// <summary>
        /// Mirror for ASRC0_MASK, updated by the bool setter only after the bool's own notification
        /// has run.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_ASRC0_MASK_String
        {
            get { return _PANIC_PARITY_MASK_reg_ASRC0_MASK_String; }
            set
            {
                if(_PANIC_PARITY_MASK_reg_ASRC0_MASK_String != value)
                {
                    _PANIC_PARITY_MASK_reg_ASRC0_MASK_String = value;
                     OnPropertyChanged("PANIC_PARITY_MASK_reg_ASRC0_MASK_String");
                }
            }
        }

        /// <summary>
        /// Single bit under PANIC_SOFTWARE_MASK_reg. A change touches only its own field, its
        /// mirror and their two notifications.
        /// </summary>
        public bool PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE
        {
            get { return _PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE; }
            set
            {
                if(_PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE != value)
                {
                    _PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE = value;
                     OnPropertyChanged("PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE");
                    // This runs after the bool notification. If code run from that notification
                    // reassigns the bool, the nested set completes first. This line then writes
                    // the digit of the field's latest value, not of the value passed in, so the
                    // mirror ends matching the field.
                    PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String = _PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE ? "1":"0";
                }
            }
        }//PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE

        /// <summary>
        /// PANIC_SOFTWARE mirror. A direct write here does not reach the bool.
        /// </summary>
        public string PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String
        {
            get { return _PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String; }
            set
            {
                if(_PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String != value)
                {
                    _PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String = value;
                     OnPropertyChanged("PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String");
                }
            }
        }

        /// <summary>
        /// Bit under PANIC_WD_MASK_reg, with the same one-way update of its _String mirror.
        /// </summary>
        public bool PANIC_WD_MASK_reg_PANIC_WD
        {
            get { return _PANIC_WD_MASK_reg_PANIC_WD; }
            set
            {
                if(_PANIC_WD_MASK_reg_PANIC_WD != value)
                {
                    _PANIC_WD_MASK_reg_PANIC_WD = value;
                     OnPropertyChanged("PANIC_WD_MASK_reg_PANIC_WD");
                    // Reads the field rather than value. The two are equal here unless the bool
                    // was reassigned during the notification just before.
                    PANIC_WD_MASK_reg_PANIC_WD_String = _PANIC_WD_MASK_reg_PANIC_WD ? "1":"0";
                }
            }
        }//PANIC_WD_MASK_reg_PANIC_WD

        /// <summary>
        /// Mirror for PANIC_WD. It changes only when the stored text differs, and the comparison is
        /// exact, so "1" and " 1" count as different values.
        /// </summary>
        public string PANIC_WD_MASK_reg_PANIC_WD_String
        {
            get { return _PANIC_WD_MASK_reg_PANIC_WD_String; }
            set
            {
                if(_PANIC_WD_MASK_reg_PANIC_WD_String != value)
                {
                    _PANIC_WD_MASK_reg_PANIC_WD_String = value;
                     OnPropertyChanged("PANIC_WD_MASK_reg_PANIC_WD_String");
                }
            }
        }

        /// <summary>
        /// PANIC_STACK bit under PANIC_STACK_MASK_reg. Neither of its setters updates
        /// PANIC_CODE_reg_ERR_STACK, so the two are set independently.
        /// </summary>
        public bool PANIC_STACK_MASK_reg_PANIC_STACK
        {
            get { return _PANIC_STACK_MASK_reg_PANIC_STACK; }
            set
            {
                if(_PANIC_STACK_MASK_reg_PANIC_STACK != value)
                {
                    _PANIC_STACK_MASK_reg_PANIC_STACK = value;
                     OnPropertyChanged("PANIC_STACK_MASK_reg_PANIC_STACK");
                    PANIC_STACK_MASK_reg_PANIC_STACK_String = _PANIC_STACK_MASK_reg_PANIC_STACK ? "1":"0";
                }
            }
        }//PANIC_STACK_MASK_reg_PANIC_STACK

        /// <summary>
        /// Text form of the PANIC_STACK bit, written by the bool setter as "1" or "0" when the bit
        /// changes.
        /// </summary>
        public string PANIC_STACK_MASK_reg_PANIC_STACK_String
        {
            get { return _PANIC_STACK_MASK_reg_PANIC_STACK_String; }
            set
            {
                if(_PANIC_STACK_MASK_reg_PANIC_STACK_String != value)
                {
                    _PANIC_STACK_MASK_reg_PANIC_STACK_String = value;
                     OnPropertyChanged("PANIC_STACK_MASK_reg_PANIC_STACK_String");
                }
            }
        }

        /// <summary>
        /// PANIC_LOOP bit. Like the other mask bits, its setters leave PANIC_CODE_reg_ERR_LOOP
        /// untouched.
        /// </summary>
        public bool PANIC_LOOP_MASK_reg_PANIC_LOOP
        {
            get { return _PANIC_LOOP_MASK_reg_PANIC_LOOP; }
            set
            {
                if(_PANIC_LOOP_MASK_reg_PANIC_LOOP != value)
                {
                    _PANIC_LOOP_MASK_reg_PANIC_LOOP = value;
                     OnPropertyChanged("PANIC_LOOP_MASK_reg_PANIC_LOOP");
                    PANIC_LOOP_MASK_reg_PANIC_LOOP_String = _PANIC_LOOP_MASK_reg_PANIC_LOOP ? "1":"0";
                }
            }
        }//PANIC_LOOP_MASK_reg_PANIC_LOOP

        /// <summary>
        /// Mirror of PANIC_LOOP. The guard prevents a second notification when the bool setter
        /// writes a digit this property already holds.
        /// </summary>
        public string PANIC_LOOP_MASK_reg_PANIC_LOOP_String
        {
            get { return _PANIC_LOOP_MASK_reg_PANIC_LOOP_String; }
            set
            {
                if(_PANIC_LOOP_MASK_reg_PANIC_LOOP_String != value)
                {
                    _PANIC_LOOP_MASK_reg_PANIC_LOOP_String = value;
                     OnPropertyChanged("PANIC_LOOP_MASK_reg_PANIC_LOOP_String");
                }
            }
        }

        /// <summary>
        /// PANIC_FLAG_reg bit. Setting it changes none of the PANIC_CODE_reg properties, which each
        /// have their own setters.
        /// </summary>
        public bool PANIC_FLAG_reg_PANIC_FLAG
        {
            get { return _PANIC_FLAG_reg_PANIC_FLAG; }
            set
            {
                if(_PANIC_FLAG_reg_PANIC_FLAG != value)
                {
                    _PANIC_FLAG_reg_PANIC_FLAG = value;
                     OnPropertyChanged("PANIC_FLAG_reg_PANIC_FLAG");
                    // Example: after the flag goes from false to true, PANIC_FLAG_reg_PANIC_FLAG
                    // reads true at once, and the string reads "1" once this line has run.
                    PANIC_FLAG_reg_PANIC_FLAG_String = _PANIC_FLAG_reg_PANIC_FLAG ? "1":"0";
                }
            }
        }//PANIC_FLAG_reg_PANIC_FLAG

        /// <summary>
        /// Mirror of the flag. A direct write of "0" while the flag is true leaves the two
        /// disagreeing until the flag next changes.
        /// </summary>
        public string PANIC_FLAG_reg_PANIC_FLAG_String
        {
            get { return _PANIC_FLAG_reg_PANIC_FLAG_String; }
            set
            {
                if(_PANIC_FLAG_reg_PANIC_FLAG_String != value)
                {
                    _PANIC_FLAG_reg_PANIC_FLAG_String = value;
                     OnPropertyChanged("PANIC_FLAG_reg_PANIC_FLAG_String");
                }
            }
        }

        /// <summary>
        /// First PANIC_CODE_reg bit in this group. Each code bit is set on its own, and these
        /// setters compute no combined code value.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_SOFT
        {
            get { return _PANIC_CODE_reg_ERR_SOFT; }
            set
            {
                if(_PANIC_CODE_reg_ERR_SOFT != value)
                {
                    _PANIC_CODE_reg_ERR_SOFT = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_SOFT");
                    PANIC_CODE_reg_ERR_SOFT_String = _PANIC_CODE_reg_ERR_SOFT ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_SOFT

        /// <summary>
        /// Mirror for ERR_SOFT. It is written after the ERR_SOFT notification, so handlers of that
        /// name still see the old text.
        /// </summary>
        public string PANIC_CODE_reg_ERR_SOFT_String
        {
            get { return _PANIC_CODE_reg_ERR_SOFT_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_SOFT_String != value)
                {
                    _PANIC_CODE_reg_ERR_SOFT_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_SOFT_String");
                }
            }
        }

        /// <summary>
        /// ERR_LOOP bit. Setting it does not change PANIC_LOOP_MASK_reg_PANIC_LOOP.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_LOOP
        {
            get { return _PANIC_CODE_reg_ERR_LOOP; }
            set
            {
                if(_PANIC_CODE_reg_ERR_LOOP != value)
                {
                    _PANIC_CODE_reg_ERR_LOOP = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_LOOP");
                    PANIC_CODE_reg_ERR_LOOP_String = _PANIC_CODE_reg_ERR_LOOP ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_LOOP

        /// <summary>
        /// Mirror for ERR_LOOP, kept in step only through the bool setter above.
        /// </summary>
        public string PANIC_CODE_reg_ERR_LOOP_String
        {
            get { return _PANIC_CODE_reg_ERR_LOOP_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_LOOP_String != value)
                {
                    _PANIC_CODE_reg_ERR_LOOP_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_LOOP_String");
                }
            }
        }

        /// <summary>
        /// ERR_STACK bit. Because of the change guard, reapplying the same value raises no
        /// notifications and leaves the mirror alone.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_STACK
        {
            get { return _PANIC_CODE_reg_ERR_STACK; }
            set
            {
                if(_PANIC_CODE_reg_ERR_STACK != value)
                {
                    _PANIC_CODE_reg_ERR_STACK = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_STACK");
                    PANIC_CODE_reg_ERR_STACK_String = _PANIC_CODE_reg_ERR_STACK ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_STACK

        /// <summary>
        /// ERR_STACK mirror. Null and the empty string are different values here, so moving between
        /// them stores and notifies.
        /// </summary>
        public string PANIC_CODE_reg_ERR_STACK_String
        {
            get { return _PANIC_CODE_reg_ERR_STACK_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_STACK_String != value)
                {
                    _PANIC_CODE_reg_ERR_STACK_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_STACK_String");
                }
            }
        }

        /// <summary>
        /// ERR_WATCHDOG bit. Its setter does not touch PANIC_WD_MASK_reg_PANIC_WD.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_WATCHDOG
        {
            get { return _PANIC_CODE_reg_ERR_WATCHDOG; }
            set
            {
                if(_PANIC_CODE_reg_ERR_WATCHDOG != value)
                {
                    _PANIC_CODE_reg_ERR_WATCHDOG = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_WATCHDOG");
                    PANIC_CODE_reg_ERR_WATCHDOG_String = _PANIC_CODE_reg_ERR_WATCHDOG ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_WATCHDOG

        /// <summary>
        /// ERR_WATCHDOG mirror. Any string is accepted and kept as is.
        /// </summary>
        public string PANIC_CODE_reg_ERR_WATCHDOG_String
        {
            get { return _PANIC_CODE_reg_ERR_WATCHDOG_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_WATCHDOG_String != value)
                {
                    _PANIC_CODE_reg_ERR_WATCHDOG_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_WATCHDOG_String");
                }
            }
        }

        /// <summary>
        /// ERR_DM1B3, the first of four DM1 bits here, from B3 down to B0. Each has its own field
        /// and mirror.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B3
        {
            get { return _PANIC_CODE_reg_ERR_DM1B3; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM1B3 != value)
                {
                    _PANIC_CODE_reg_ERR_DM1B3 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B3");
                    PANIC_CODE_reg_ERR_DM1B3_String = _PANIC_CODE_reg_ERR_DM1B3 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_DM1B3

        /// <summary>
        /// ERR_DM1B3 mirror, set to "1" or "0" by the bool setter only when the bit changes.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM1B3_String
        {
            get { return _PANIC_CODE_reg_ERR_DM1B3_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM1B3_String != value)
                {
                    _PANIC_CODE_reg_ERR_DM1B3_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B3_String");
                }
            }
        }

        /// <summary>
        /// ERR_DM1B2 bit. A change raises this name's notification first, then the _String one, the
        /// second only if the mirror held the other digit.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B2
        {
            get { return _PANIC_CODE_reg_ERR_DM1B2; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM1B2 != value)
                {
                    _PANIC_CODE_reg_ERR_DM1B2 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B2");
                    PANIC_CODE_reg_ERR_DM1B2_String = _PANIC_CODE_reg_ERR_DM1B2 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_DM1B2

        /// <summary>
        /// ERR_DM1B2 mirror. Writing it does not flip the bit.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM1B2_String
        {
            get { return _PANIC_CODE_reg_ERR_DM1B2_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM1B2_String != value)
                {
                    _PANIC_CODE_reg_ERR_DM1B2_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B2_String");
                }
            }
        }

        /// <summary>
        /// ERR_DM1B1 bit. Assigning true when it is already true stops at the guard with no side
        /// effects.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B1
        {
            get { return _PANIC_CODE_reg_ERR_DM1B1; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM1B1 != value)
                {
                    _PANIC_CODE_reg_ERR_DM1B1 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B1");
                    PANIC_CODE_reg_ERR_DM1B1_String = _PANIC_CODE_reg_ERR_DM1B1 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_DM1B1

        /// <summary>
        /// ERR_DM1B1 mirror, compared by content before it is stored.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM1B1_String
        {
            get { return _PANIC_CODE_reg_ERR_DM1B1_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM1B1_String != value)
                {
                    _PANIC_CODE_reg_ERR_DM1B1_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B1_String");
                }
            }
        }

        /// <summary>
        /// ERR_DM1B0 bit, using the same store, notify, mirror order as the other bits.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B0
        {
            get { return _PANIC_CODE_reg_ERR_DM1B0; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM1B0 != value)
                {
                    _PANIC_CODE_reg_ERR_DM1B0 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B0");
                    PANIC_CODE_reg_ERR_DM1B0_String = _PANIC_CODE_reg_ERR_DM1B0 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_DM1B0

        /// <summary>
        /// ERR_DM1B0 mirror. It reflects the bit only after the bool setter's last step has run.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM1B0_String
        {
            get { return _PANIC_CODE_reg_ERR_DM1B0_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM1B0_String != value)
                {
                    _PANIC_CODE_reg_ERR_DM1B0_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B0_String");
                }
            }
        }

        /// <summary>
        /// ERR_DM0B3, the first of four DM0 code bits here. The PANIC_PARITY_MASK_reg_DM0_BANK
        /// setters do not update these, nor the reverse.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B3
        {
            get { return _PANIC_CODE_reg_ERR_DM0B3; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM0B3 != value)
                {
                    _PANIC_CODE_reg_ERR_DM0B3 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B3");
                    PANIC_CODE_reg_ERR_DM0B3_String = _PANIC_CODE_reg_ERR_DM0B3 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_DM0B3

        /// <summary>
        /// ERR_DM0B3 mirror. Direct writes change only the text, not the bit.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM0B3_String
        {
            get { return _PANIC_CODE_reg_ERR_DM0B3_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM0B3_String != value)
                {
                    _PANIC_CODE_reg_ERR_DM0B3_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B3_String");
                }
            }
        }

        /// <summary>
        /// ERR_DM0B2 bit. Example: set to true from false and the mirror goes to "1"; set back to
        /// false and the mirror returns to "0".
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B2
        {
            get { return _PANIC_CODE_reg_ERR_DM0B2; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM0B2 != value)
                {
                    _PANIC_CODE_reg_ERR_DM0B2 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B2");
                    PANIC_CODE_reg_ERR_DM0B2_String = _PANIC_CODE_reg_ERR_DM0B2 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_DM0B2

        /// <summary>
        /// ERR_DM0B2 mirror with the usual content comparison before storing.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM0B2_String
        {
            get { return _PANIC_CODE_reg_ERR_DM0B2_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM0B2_String != value)
                {
                    _PANIC_CODE_reg_ERR_DM0B2_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B2_String");
                }
            }
        }

        /// <summary>
        /// ERR_DM0B1 bit. Its mirror is written through the property, so the string notification is
        /// raised as well.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B1
        {
            get { return _PANIC_CODE_reg_ERR_DM0B1; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM0B1 != value)
                {
                    _PANIC_CODE_reg_ERR_DM0B1 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B1");
                    PANIC_CODE_reg_ERR_DM0B1_String = _PANIC_CODE_reg_ERR_DM0B1 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_DM0B1

        /// <summary>
        /// ERR_DM0B1 mirror. An equal value leaves it untouched and silent.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM0B1_String
        {
            get { return _PANIC_CODE_reg_ERR_DM0B1_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM0B1_String != value)
                {
                    _PANIC_CODE_reg_ERR_DM0B1_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B1_String");
                }
            }
        }

        /// <summary>
        /// ERR_DM0B0 bit. These setters do not combine the four DM0 bits into one number.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B0
        {
            get { return _PANIC_CODE_reg_ERR_DM0B0; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM0B0 != value)
                {
                    _PANIC_CODE_reg_ERR_DM0B0 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B0");
                    PANIC_CODE_reg_ERR_DM0B0_String = _PANIC_CODE_reg_ERR_DM0B0 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_DM0B0

        /// <summary>
        /// ERR_DM0B0 mirror, holding "1" or "0" after any bool change.
        /// </summary>
        public string PANIC_CODE_reg_ERR_DM0B0_String
        {
            get { return _PANIC_CODE_reg_ERR_DM0B0_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_DM0B0_String != value)
                {
                    _PANIC_CODE_reg_ERR_DM0B0_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B0_String");
                }
            }
        }

        /// <summary>
        /// ERR_PM1 bit. Its setter does not update PANIC_PARITY_MASK_reg_PM1_MASK.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_PM1
        {
            get { return _PANIC_CODE_reg_ERR_PM1; }
            set
            {
                if(_PANIC_CODE_reg_ERR_PM1 != value)
                {
                    _PANIC_CODE_reg_ERR_PM1 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_PM1");
                    PANIC_CODE_reg_ERR_PM1_String = _PANIC_CODE_reg_ERR_PM1 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_PM1

        /// <summary>
        /// ERR_PM1 mirror. Writing it directly leaves ERR_PM1 as it was.
        /// </summary>
        public string PANIC_CODE_reg_ERR_PM1_String
        {
            get { return _PANIC_CODE_reg_ERR_PM1_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_PM1_String != value)
                {
                    _PANIC_CODE_reg_ERR_PM1_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_PM1_String");
                }
            }
        }

        /// <summary>
        /// ERR_PM0 bit. Its setter does not touch PANIC_PARITY_MASK_reg_PM0_MASK.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_PM0
        {
            get { return _PANIC_CODE_reg_ERR_PM0; }
            set
            {
                if(_PANIC_CODE_reg_ERR_PM0 != value)
                {
                    _PANIC_CODE_reg_ERR_PM0 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_PM0");
                    PANIC_CODE_reg_ERR_PM0_String = _PANIC_CODE_reg_ERR_PM0 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_PM0

        /// <summary>
        /// ERR_PM0 mirror. Only a differing value is stored and notified.
        /// </summary>
        public string PANIC_CODE_reg_ERR_PM0_String
        {
            get { return _PANIC_CODE_reg_ERR_PM0_String; }
            set
            {
                if(_PANIC_CODE_reg_ERR_PM0_String != value)
                {
                    _PANIC_CODE_reg_ERR_PM0_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_PM0_String");
                }
            }
        }

        /// <summary>
        /// ERR_ASRC1 bit, following the same guard, store, notify and mirror steps as every bit
        /// here.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_ASRC1
        {
            get { return _PANIC_CODE_reg_ERR_ASRC1; }
            set
            {
                if(_PANIC_CODE_reg_ERR_ASRC1 != value)
                {
                    _PANIC_CODE_reg_ERR_ASRC1 = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_ASRC1");
                    // Example: setting ERR_ASRC1 from false to true yields the notification for
                    // ERR_ASRC1 and then, if the mirror read "0", one for
                    // PANIC_CODE_reg_ERR_ASRC1_String.
                    PANIC_CODE_reg_ERR_ASRC1_String = _PANIC_CODE_reg_ERR_ASRC1 ? "1":"0";
                }
            }
        }//PANIC_CODE_reg_ERR_ASRC1

        /// <summary>
        /// ERR_ASRC1 mirror. Its text can differ from the bit only after a direct write.
        /// </summary>
        public string PANIC_CODE_reg_ERR_ASRC1_String
        {
            get { return _PANIC_CODE_reg_ERR_ASRC1_String; }
            set
            {
                // The change check also absorbs the bool setter's write when the mirror already
                // holds the matching digit.
                if(_PANIC_CODE_reg_ERR_ASRC1_String != value)
                {
                    _PANIC_CODE_reg_ERR_ASRC1_String = value;
                     OnPropertyChanged("PANIC_CODE_reg_ERR_ASRC1_String");
                }
            }
        }
    }
}
