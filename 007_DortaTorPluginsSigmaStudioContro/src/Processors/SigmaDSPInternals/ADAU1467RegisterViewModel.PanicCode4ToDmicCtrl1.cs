/*
 * Keeps a block of bit flags, their "1"/"0" text mirrors, and option selections with their option
 * lists as properties of a partial view-model class that raises change notifications. Each setter
 * follows one sequence: it compares the incoming value with the backing field and returns if they
 * are equal, otherwise it stores the value and calls OnPropertyChanged with the property's name.
 * Bool setters add a last step that writes "1" or "0" through the matching _String property, so
 * one flag change can raise two notifications, flag first and text second. No setter validates
 * input or converts a register word, so the code that assigns these values decides whether they
 * stay consistent.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {

        // ERR_DM1B_3
        private string _PANIC_CODE4_reg_ERR_DM1B3SB2_String;
        /// <summary>
        /// Holds whatever string was last assigned to it, starting as null.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B3SB2_String
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B3SB2_String;
            }
            set
            {
                // String != compares contents, so a different instance with the same text counts
                // as no change, while null against "0" or "" counts as a change.
                if (_PANIC_CODE4_reg_ERR_DM1B3SB2_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B3SB2_String = value;
                    // The name is a plain literal, so if the property is renamed and this text is
                    // not, the compiler does not notice and listeners keyed on the new name get no
                    // update.
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB2_String");
                }
            }
        }

        /// <summary>
        /// The backing value starts false until something assigns it.
        /// </summary>
        private bool _PANIC_CODE4_reg_ERR_DM1B3SB1;
        /// <summary>
        /// Worked case: with the field false and the mirror null, assigning true stores true,
        /// raises a change for this property, then moves the mirror from null to "1" and raises a
        /// second change. Assigning false next stores false and sets the mirror to "0".
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB1
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B3SB1;
            }
            set
            {
                // Because of this guard, assigning false while the field is still false does
                // nothing at all, so the mirror stays null rather than "0" until the flag first
                // becomes true.
                if (_PANIC_CODE4_reg_ERR_DM1B3SB1 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B3SB1 = value;
                    // When this notification goes out, the mirror still holds its old text,
                    // because it is only written on the next line, so a listener reading both at
                    // this point sees them out of step.
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB1");
                    // This is written through the property rather than the field, so the mirror's
                    // own equality check and notification run. The link is one way: assigning the
                    // mirror never changes this flag.
                    PANIC_CODE4_reg_ERR_DM1B3SB1_String = _PANIC_CODE4_reg_ERR_DM1B3SB1 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE4_reg_ERR_DM1B3SB1_String;
        /// <summary>
        /// If code writes this directly, for example "1" while the flag is false, the two disagree
        /// until the flag next changes and its setter overwrites the text.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B3SB1_String
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B3SB1_String;
            }
            set
            {
                // Equal text is skipped here, so a flag change raises no second notification when
                // the mirror already holds the matching "1" or "0".
                if (_PANIC_CODE4_reg_ERR_DM1B3SB1_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B3SB1_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB1_String");
                }
            }
        }

        private bool _PANIC_CODE4_reg_ERR_DM1B3SB0;
        /// <summary>
        /// This is the same flag-and-mirror pair as SB1 above, with its own fields, so assigning
        /// one bit never touches the other.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB0
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B3SB0;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B3SB0 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B3SB0 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB0");
                    // True maps to "1" and false to "0", and no other text comes from here, so
                    // listeners can compare the mirror against these two strings.
                    PANIC_CODE4_reg_ERR_DM1B3SB0_String = _PANIC_CODE4_reg_ERR_DM1B3SB0 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE4_reg_ERR_DM1B3SB0_String;
        /// <summary>
        /// Like every mirror string here, it starts null and reads null until its flag first turns
        /// true or text is assigned directly.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B3SB0_String
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B3SB0_String;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B3SB0_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B3SB0_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB0_String");
                }
            }
        }

        // ERR_DM1B_2
        private bool _PANIC_CODE4_reg_ERR_DM1B2SB4;
        /// <summary>
        /// Five independent bits follow, SB4 down to SB0. Nothing here combines them into a number
        /// or fills them from one, so each must be assigned on its own.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB4
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB4;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB4 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB4 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB4");
                    // A change from false to true yields two notifications, one per property and
                    // in that order. Assigning true when the flag is already true yields none,
                    // because the guard above stops it.
                    PANIC_CODE4_reg_ERR_DM1B2SB4_String = _PANIC_CODE4_reg_ERR_DM1B2SB4 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE4_reg_ERR_DM1B2SB4_String;
        /// <summary>
        /// This mirrors SB4. Assigning it null is accepted and raised as a change like any other
        /// differing value.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB4_String
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB4_String;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB4_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB4_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB4_String");
                }
            }
        }

        private bool _PANIC_CODE4_reg_ERR_DM1B2SB3;
        /// <summary>
        /// Worked case: setting SB3 to true when its mirror was already set directly to "1" raises
        /// only the flag's notification, because the mirror setter finds the text unchanged.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB3
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB3;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB3 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB3 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB3");
                    PANIC_CODE4_reg_ERR_DM1B2SB3_String = _PANIC_CODE4_reg_ERR_DM1B2SB3 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE4_reg_ERR_DM1B2SB3_String;
        /// <summary>
        /// Empty text and null are different values to this setter, so switching between them
        /// raises a change.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB3_String
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB3_String;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB3_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB3_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB3_String");
                }
            }
        }

        private bool _PANIC_CODE4_reg_ERR_DM1B2SB2;
        /// <summary>
        /// No order is needed between the bits of this group, because each setter reads and writes
        /// only its own flag and mirror.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB2
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB2;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB2 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB2 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB2");
                    // The conditional takes the text from the field just stored, which equals the
                    // incoming value at this point.
                    PANIC_CODE4_reg_ERR_DM1B2SB2_String = _PANIC_CODE4_reg_ERR_DM1B2SB2 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE4_reg_ERR_DM1B2SB2_String;
        /// <summary>
        /// The getter returns the stored reference unchanged, so a binding reads exactly what the
        /// flag's setter or a direct assignment left.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB2_String
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB2_String;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB2_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB2_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB2_String");
                }
            }
        }

        private bool _PANIC_CODE4_reg_ERR_DM1B2SB1;
        /// <summary>
        /// This is flag SB1 of the ERR_DM1B_2 group. Its field is separate from the SB1 flag of the
        /// ERR_DM1B_3 group above, despite the shared suffix.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB1
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB1;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB1 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB1 = value;
                    // The notification names of a flag and its mirror differ only by the _String
                    // suffix, so listeners that filter by name must include both to see every
                    // update.
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB1");
                    PANIC_CODE4_reg_ERR_DM1B2SB1_String = _PANIC_CODE4_reg_ERR_DM1B2SB1 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE4_reg_ERR_DM1B2SB1_String;
        /// <summary>
        /// This mirrors SB1 of this group. It holds "1" or "0" once its flag has changed at least
        /// once.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB1_String
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB1_String;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB1_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB1_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB1_String");
                }
            }
        }

        private bool _PANIC_CODE4_reg_ERR_DM1B2SB0;
        /// <summary>
        /// This is the lowest bit of the ERR_DM1B_2 group, completing the five flags SB4 through
        /// SB0.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB0
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB0;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB0 != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB0 = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB0");
                    // A flag change from true back to false also goes through the mirror setter,
                    // which raises its change because "1" differs from "0".
                    PANIC_CODE4_reg_ERR_DM1B2SB0_String = _PANIC_CODE4_reg_ERR_DM1B2SB0 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE4_reg_ERR_DM1B2SB0_String;
        /// <summary>
        /// This is the mirror text for SB0. If the flag stays false from the start and is never
        /// assigned true, this getter returns null.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B2SB0_String
        {
            get
            {
                return _PANIC_CODE4_reg_ERR_DM1B2SB0_String;
            }
            set
            {
                if (_PANIC_CODE4_reg_ERR_DM1B2SB0_String != value)
                {
                    _PANIC_CODE4_reg_ERR_DM1B2SB0_String = value;
                    OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB0_String");
                }
            }
        }

        // ERR_PM_B1_5
        private bool _PANIC_CODE5_reg_ERR_PM_B1SB5;
        /// <summary>
        /// The PANIC_CODE5 properties start here: six bits, SB5 down to SB0, with the same guard,
        /// store, notify and mirror steps as the PANIC_CODE4 flags.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B1SB5
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB5;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB5 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB5 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB5");
                    // The mirror write for SB5 uses the same "1"/"0" mapping as every other bit;
                    // the bit number changes nothing here.
                    PANIC_CODE5_reg_ERR_PM_B1SB5_String = _PANIC_CODE5_reg_ERR_PM_B1SB5 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B1SB5_String;
        /// <summary>
        /// This starts null, so consumers that expect only "0" or "1" need to handle null before
        /// SB5 is first assigned true.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B1SB5_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB5_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB5_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB5_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB5_String");
                }
            }
        }

        private bool _PANIC_CODE5_reg_ERR_PM_B1SB4;
        /// <summary>
        /// Each bit property can be assigned in any order, because no setter here depends on
        /// another bit's state.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B1SB4
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB4;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB4 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB4 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB4");
                    PANIC_CODE5_reg_ERR_PM_B1SB4_String = _PANIC_CODE5_reg_ERR_PM_B1SB4 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B1SB4_String;
        /// <summary>
        /// A direct write here bypasses the flag, so restoring saved text without also restoring
        /// SB4 leaves the two out of step.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B1SB4_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB4_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB4_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB4_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB4_String");
                }
            }
        }

        /// <summary>
        /// This is bit SB3 of ERR_PM_B1. Its mirror below is written by this setter's last step or
        /// by direct assignment.
        /// </summary>
        private bool _PANIC_CODE5_reg_ERR_PM_B1SB3;
        public bool PANIC_CODE5_reg_ERR_PM_B1SB3
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB3;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB3 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB3 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB3");
                    PANIC_CODE5_reg_ERR_PM_B1SB3_String = _PANIC_CODE5_reg_ERR_PM_B1SB3 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B1SB3_String;
        /// <summary>
        /// The comparison uses string equality by content, so a "1" from a parsed source and the
        /// literal "1" count as the same.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B1SB3_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB3_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB3_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB3_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB3_String");
                }
            }
        }

        /// <summary>
        /// Worked case: assigning SB2 true, then false, then false again gives notifications for
        /// flag, mirror, flag and mirror, and nothing on the third assignment.
        /// </summary>
        private bool _PANIC_CODE5_reg_ERR_PM_B1SB2;
        public bool PANIC_CODE5_reg_ERR_PM_B1SB2
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB2;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB2 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB2 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB2");
                    PANIC_CODE5_reg_ERR_PM_B1SB2_String = _PANIC_CODE5_reg_ERR_PM_B1SB2 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B1SB2_String;
        /// <summary>
        /// This mirrors SB2. It returns the last text stored, not a value computed from the flag
        /// when it is read.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B1SB2_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB2_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB2_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB2_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB2_String");
                }
            }
        }

        /// <summary>
        /// This is bit SB1 of ERR_PM_B1, independent of the same-numbered bits in the other groups.
        /// </summary>
        private bool _PANIC_CODE5_reg_ERR_PM_B1SB1;
        public bool PANIC_CODE5_reg_ERR_PM_B1SB1
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB1;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB1 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB1 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB1");
                    PANIC_CODE5_reg_ERR_PM_B1SB1_String = _PANIC_CODE5_reg_ERR_PM_B1SB1 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B1SB1_String;
        public string PANIC_CODE5_reg_ERR_PM_B1SB1_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB1_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB1_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB1_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB1_String");
                }
            }
        }

        /// <summary>
        /// This is the lowest bit of ERR_PM_B1, closing this group of six.
        /// </summary>
        private bool _PANIC_CODE5_reg_ERR_PM_B1SB0;
        public bool PANIC_CODE5_reg_ERR_PM_B1SB0
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB0;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB0 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB0 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB0");
                    // This is the last step of the setter. It runs after the flag's notification,
                    // so both properties are current once the setter returns.
                    PANIC_CODE5_reg_ERR_PM_B1SB0_String = _PANIC_CODE5_reg_ERR_PM_B1SB0 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B1SB0_String;
        /// <summary>
        /// This is the text mirror for SB0 of ERR_PM_B1. It is null until its flag first turns true
        /// or text is assigned.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B1SB0_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B1SB0_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B1SB0_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B1SB0_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B1SB0_String");
                }
            }
        }

        // ERR_PM_B0_5
        private bool _PANIC_CODE5_reg_ERR_PM_B0SB5;
        /// <summary>
        /// This is the second group of six bits in PANIC_CODE5. Its fields are kept apart from the
        /// ERR_PM_B1 group above, even though the bit numbers repeat.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB5
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB5;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB5 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB5 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB5");
                    // This writes "1" or "0" for SB5 of ERR_PM_B0. Writing the same flag value
                    // again raises nothing, because the guard above returns first.
                    PANIC_CODE5_reg_ERR_PM_B0SB5_String = _PANIC_CODE5_reg_ERR_PM_B0SB5 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B0SB5_String;
        public string PANIC_CODE5_reg_ERR_PM_B0SB5_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB5_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB5_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB5_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB5_String");
                }
            }
        }

        private bool _PANIC_CODE5_reg_ERR_PM_B0SB4;
        /// <summary>
        /// This is bit SB4 of ERR_PM_B0. Assigning it has no effect on SB4 of ERR_PM_B1.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB4
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB4;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB4 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB4 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB4");
                    PANIC_CODE5_reg_ERR_PM_B0SB4_String = _PANIC_CODE5_reg_ERR_PM_B0SB4 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B0SB4_String;
        /// <summary>
        /// This is the mirror for SB4. A value other than "0" or "1" is accepted as is, since the
        /// setter checks only for a difference.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B0SB4_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB4_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB4_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB4_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB4_String");
                }
            }
        }

        private bool _PANIC_CODE5_reg_ERR_PM_B0SB3;
        /// <summary>
        /// This is bit SB3 of ERR_PM_B0. Its false default leaves its mirror null.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB3
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB3;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB3 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB3 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB3");
                    PANIC_CODE5_reg_ERR_PM_B0SB3_String = _PANIC_CODE5_reg_ERR_PM_B0SB3 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B0SB3_String;
        /// <summary>
        /// The notification name here must stay equal to the property name for bindings on this
        /// mirror to refresh.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B0SB3_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB3_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB3_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB3_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB3_String");
                }
            }
        }

        private bool _PANIC_CODE5_reg_ERR_PM_B0SB2;
        /// <summary>
        /// This is bit SB2 of ERR_PM_B0. A caller that sets all six bits of this group raises up to
        /// twelve notifications, two for each bit that changes while its mirror differs.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB2
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB2;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB2 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB2 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB2");
                    PANIC_CODE5_reg_ERR_PM_B0SB2_String = _PANIC_CODE5_reg_ERR_PM_B0SB2 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B0SB2_String;
        /// <summary>
        /// This is the mirror for SB2. Reading it tells only what was last written, whether by the
        /// flag setter or directly.
        /// </summary>
        public string PANIC_CODE5_reg_ERR_PM_B0SB2_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB2_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB2_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB2_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB2_String");
                }
            }
        }

        private bool _PANIC_CODE5_reg_ERR_PM_B0SB1;
        public bool PANIC_CODE5_reg_ERR_PM_B0SB1
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB1;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB1 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB1 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB1");
                    PANIC_CODE5_reg_ERR_PM_B0SB1_String = _PANIC_CODE5_reg_ERR_PM_B0SB1 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B0SB1_String;
        public string PANIC_CODE5_reg_ERR_PM_B0SB1_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB1_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB1_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB1_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB1_String");
                }
            }
        }

        private bool _PANIC_CODE5_reg_ERR_PM_B0SB0;
        /// <summary>
        /// This is the lowest bit of ERR_PM_B0 and the last flag of the PANIC_CODE5 part.
        /// </summary>
        public bool PANIC_CODE5_reg_ERR_PM_B0SB0
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB0;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB0 != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB0 = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB0");
                    // This is the flag-to-text step for SB0. After it, the flag and mirror agree
                    // unless the mirror is later written directly.
                    PANIC_CODE5_reg_ERR_PM_B0SB0_String = _PANIC_CODE5_reg_ERR_PM_B0SB0 ? "1" : "0";
                }
            }
        }

        private string _PANIC_CODE5_reg_ERR_PM_B0SB0_String;
        public string PANIC_CODE5_reg_ERR_PM_B0SB0_String
        {
            get
            {
                return _PANIC_CODE5_reg_ERR_PM_B0SB0_String;
            }
            set
            {
                if (_PANIC_CODE5_reg_ERR_PM_B0SB0_String != value)
                {
                    _PANIC_CODE5_reg_ERR_PM_B0SB0_String = value;
                    OnPropertyChanged("PANIC_CODE5_reg_ERR_PM_B0SB0_String");
                }
            }
        }

        // DMIC Register 0
        private string _DMIC_CTRL0_reg_CUTOFF;
        /// <summary>
        /// This is the selected option for this control field, held as text. The setter accepts any
        /// string or null and does not check it against the companion list.
        /// </summary>
        public string DMIC_CTRL0_reg_CUTOFF
        {
            get
            {
                return _DMIC_CTRL0_reg_CUTOFF;
            }
            set
            {
                // This uses the same content comparison as the other strings, so reselecting the
                // current option raises nothing.
                if (_DMIC_CTRL0_reg_CUTOFF != value)
                {
                    _DMIC_CTRL0_reg_CUTOFF = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_CUTOFF");
                }
            }
        }

        /// <summary>
        /// These are the options offered for the selection above. The field stays null until a list
        /// is assigned.
        /// </summary>
        private List<string> _DMIC_CTRL0_reg_CUTOFF_List;
        public List<string> DMIC_CTRL0_reg_CUTOFF_List
        {
            get
            {
                // The getter returns the live list, so callers that add or remove entries change
                // the stored options without any notification being raised.
                return _DMIC_CTRL0_reg_CUTOFF_List;
            }
            set
            {
                // List != compares references, not contents. A new list with identical entries
                // raises a change, while the same instance reassigned after editing raises none.
                if (_DMIC_CTRL0_reg_CUTOFF_List != value)
                {
                    _DMIC_CTRL0_reg_CUTOFF_List = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_CUTOFF_List");
                }
            }
        }


        /// <summary>
        /// This is the selection for the data-source field, paired with the list below. Changing
        /// the list does not reset or recheck this value.
        /// </summary>
        private string _DMIC_CTRL0_reg_MIC_DATA_SRC;
        public string DMIC_CTRL0_reg_MIC_DATA_SRC
        {
            get
            {
                return _DMIC_CTRL0_reg_MIC_DATA_SRC;
            }
            set
            {
                if (_DMIC_CTRL0_reg_MIC_DATA_SRC != value)
                {
                    _DMIC_CTRL0_reg_MIC_DATA_SRC = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_MIC_DATA_SRC");
                }
            }
        }

        private List<string> _DMIC_CTRL0_reg_MIC_DATA_SRC_List;
        /// <summary>
        /// This is the option list for the data-source selection. Replacing it with null is
        /// accepted and raised as a change if a list was held.
        /// </summary>
        public List<string> DMIC_CTRL0_reg_MIC_DATA_SRC_List
        {
            get
            {
                return _DMIC_CTRL0_reg_MIC_DATA_SRC_List;
            }
            set
            {
                if (_DMIC_CTRL0_reg_MIC_DATA_SRC_List != value)
                {
                    _DMIC_CTRL0_reg_MIC_DATA_SRC_List = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_MIC_DATA_SRC_List");
                }
            }
        }


        /// <summary>
        /// This is the clock selection for DMIC_CTRL0, stored as text with the same unchecked
        /// setter as the other selections.
        /// </summary>
        private string _DMIC_CTRL0_reg_DMIC_CLK;
        public string DMIC_CTRL0_reg_DMIC_CLK
        {
            get
            {
                return _DMIC_CTRL0_reg_DMIC_CLK;
            }
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_CLK != value)
                {
                    _DMIC_CTRL0_reg_DMIC_CLK = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMIC_CLK");
                }
            }
        }

        /// <summary>
        /// These are the options for the clock selection. The getter hands out the stored reference
        /// itself, not a copy.
        /// </summary>
        private List<string> _DMIC_CTRL0_reg_DMIC_CLK_List;
        public List<string> DMIC_CTRL0_reg_DMIC_CLK_List
        {
            get
            {
                return _DMIC_CTRL0_reg_DMIC_CLK_List;
            }
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_CLK_List != value)
                {
                    _DMIC_CTRL0_reg_DMIC_CLK_List = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMIC_CLK_List");
                }
            }
        }

        /// <summary>
        /// This flag has the same mirror behaviour as the PANIC_CODE bits, here for a DMIC_CTRL0
        /// field.
        /// </summary>
        private bool _DMIC_CTRL0_reg_HPF;
        public bool DMIC_CTRL0_reg_HPF
        {
            get
            {
                return _DMIC_CTRL0_reg_HPF;
            }
            set
            {
                if (_DMIC_CTRL0_reg_HPF != value)
                {
                    _DMIC_CTRL0_reg_HPF = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_HPF");
                    // HPF's mirror is updated here, after HPF's own notification, in the same way
                    // as the error bits.
                    DMIC_CTRL0_reg_HPF_String = _DMIC_CTRL0_reg_HPF ? "1" : "0";
                }
            }
        }

        private string _DMIC_CTRL0_reg_HPF_String;
        public string DMIC_CTRL0_reg_HPF_String
        {
            get
            {
                return _DMIC_CTRL0_reg_HPF_String;
            }
            set
            {
                if (_DMIC_CTRL0_reg_HPF_String != value)
                {
                    _DMIC_CTRL0_reg_HPF_String = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_HPF_String");
                }
            }
        }

        private bool _DMIC_CTRL0_reg_DMPOL;
        /// <summary>
        /// This is the DMPOL flag. Setting it leaves HPF, DMSW and DMIC_EN unchanged, because each
        /// has its own backing value.
        /// </summary>
        public bool DMIC_CTRL0_reg_DMPOL
        {
            get
            {
                return _DMIC_CTRL0_reg_DMPOL;
            }
            set
            {
                if (_DMIC_CTRL0_reg_DMPOL != value)
                {
                    _DMIC_CTRL0_reg_DMPOL = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMPOL");
                    DMIC_CTRL0_reg_DMPOL_String = _DMIC_CTRL0_reg_DMPOL ? "1" : "0";
                }
            }
        }

        private string _DMIC_CTRL0_reg_DMPOL_String;
        /// <summary>
        /// This is the mirror for DMPOL. It is null until DMPOL first becomes true or text is
        /// assigned.
        /// </summary>
        public string DMIC_CTRL0_reg_DMPOL_String
        {
            get
            {
                return _DMIC_CTRL0_reg_DMPOL_String;
            }
            set
            {
                if (_DMIC_CTRL0_reg_DMPOL_String != value)
                {
                    _DMIC_CTRL0_reg_DMPOL_String = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMPOL_String");
                }
            }
        }

        private bool _DMIC_CTRL0_reg_DMSW;
        /// <summary>
        /// This is the DMSW flag. Its setter follows the same guard, notify and mirror order shown
        /// for HPF.
        /// </summary>
        public bool DMIC_CTRL0_reg_DMSW
        {
            get
            {
                return _DMIC_CTRL0_reg_DMSW;
            }
            set
            {
                if (_DMIC_CTRL0_reg_DMSW != value)
                {
                    _DMIC_CTRL0_reg_DMSW = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMSW");
                    DMIC_CTRL0_reg_DMSW_String = _DMIC_CTRL0_reg_DMSW ? "1" : "0";
                }
            }
        }

        private string _DMIC_CTRL0_reg_DMSW_String;
        public string DMIC_CTRL0_reg_DMSW_String
        {
            get
            {
                return _DMIC_CTRL0_reg_DMSW_String;
            }
            set
            {
                if (_DMIC_CTRL0_reg_DMSW_String != value)
                {
                    _DMIC_CTRL0_reg_DMSW_String = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMSW_String");
                }
            }
        }

        private bool _DMIC_CTRL0_reg_DMIC_EN;
        /// <summary>
        /// This is the enable flag for DMIC_CTRL0. Nothing here gates the other DMIC_CTRL0
        /// properties on it, so they can be set whether it is true or false.
        /// </summary>
        public bool DMIC_CTRL0_reg_DMIC_EN
        {
            get
            {
                return _DMIC_CTRL0_reg_DMIC_EN;
            }
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_EN != value)
                {
                    _DMIC_CTRL0_reg_DMIC_EN = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMIC_EN");
                    DMIC_CTRL0_reg_DMIC_EN_String = _DMIC_CTRL0_reg_DMIC_EN ? "1" : "0";
                }
            }
        }

        private string _DMIC_CTRL0_reg_DMIC_EN_String;
        /// <summary>
        /// This is the text for DMIC_EN, with the same "1"/"0" mapping and null start.
        /// </summary>
        public string DMIC_CTRL0_reg_DMIC_EN_String
        {
            get
            {
                return _DMIC_CTRL0_reg_DMIC_EN_String;
            }
            set
            {
                if (_DMIC_CTRL0_reg_DMIC_EN_String != value)
                {
                    _DMIC_CTRL0_reg_DMIC_EN_String = value;
                    OnPropertyChanged("DMIC_CTRL0_reg_DMIC_EN_String");
                }
            }
        }

        // DMIC Register 1

        private string _DMIC_CTRL1_reg_CUTOFF;
        /// <summary>
        /// DMIC_CTRL1 repeats the CTRL0 selections with separate fields, so a value set on one
        /// control register never appears on the other.
        /// </summary>
        public string DMIC_CTRL1_reg_CUTOFF
        {
            get
            {
                return _DMIC_CTRL1_reg_CUTOFF;
            }
            set
            {
                if (_DMIC_CTRL1_reg_CUTOFF != value)
                {
                    _DMIC_CTRL1_reg_CUTOFF = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_CUTOFF");
                }
            }
        }

        /// <summary>
        /// These are the options for the DMIC_CTRL1 cutoff selection. If the same list instance is
        /// also assigned to the CTRL0 list, edits made through either getter show in both.
        /// </summary>
        private List<string> _DMIC_CTRL1_reg_CUTOFF_List;
        public List<string> DMIC_CTRL1_reg_CUTOFF_List
        {
            get
            {
                return _DMIC_CTRL1_reg_CUTOFF_List;
            }
            set
            {
                if (_DMIC_CTRL1_reg_CUTOFF_List != value)
                {
                    _DMIC_CTRL1_reg_CUTOFF_List = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_CUTOFF_List");
                }
            }
        }


        /// <summary>
        /// This is the data-source selection for DMIC_CTRL1. As with CTRL0, its text is not tied to
        /// any list entry.
        /// </summary>
        private string _DMIC_CTRL1_reg_MIC_DATA_SRC;
        public string DMIC_CTRL1_reg_MIC_DATA_SRC
        {
            get
            {
                return _DMIC_CTRL1_reg_MIC_DATA_SRC;
            }
            set
            {
                if (_DMIC_CTRL1_reg_MIC_DATA_SRC != value)
                {
                    _DMIC_CTRL1_reg_MIC_DATA_SRC = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_MIC_DATA_SRC");
                }
            }
        }

        private List<string> _DMIC_CTRL1_reg_MIC_DATA_SRC_List;
        /// <summary>
        /// These are the options for that selection. Equality here is by reference, as with the
        /// other lists.
        /// </summary>
        public List<string> DMIC_CTRL1_reg_MIC_DATA_SRC_List
        {
            get
            {
                return _DMIC_CTRL1_reg_MIC_DATA_SRC_List;
            }
            set
            {
                if (_DMIC_CTRL1_reg_MIC_DATA_SRC_List != value)
                {
                    _DMIC_CTRL1_reg_MIC_DATA_SRC_List = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_MIC_DATA_SRC_List");
                }
            }
        }


        /// <summary>
        /// This is the clock selection for DMIC_CTRL1, stored and notified like the CTRL0 clock
        /// selection.
        /// </summary>
        private string _DMIC_CTRL1_reg_DMIC_CLK;
        public string DMIC_CTRL1_reg_DMIC_CLK
        {
            get
            {
                return _DMIC_CTRL1_reg_DMIC_CLK;
            }
            set
            {
                // Setting the current text again raises nothing, while setting null after a value
                // raises a change.
                if (_DMIC_CTRL1_reg_DMIC_CLK != value)
                {
                    _DMIC_CTRL1_reg_DMIC_CLK = value;
                    OnPropertyChanged("DMIC_CTRL1_reg_DMIC_CLK");
                }
            }
        }
    }
}
