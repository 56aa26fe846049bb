/*
 * Exposes the mask flags of the PANIC_PARITY_MASK1 to MASK4 registers as bindable pairs: a bool
 * for each flag and a string holding its display text. Setting a bool stores it and raises a
 * change notification through NotifyPropertyChanged. It then picks a true or false text by passing
 * a numeric key to ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I and assigns that text to the
 * paired string property. The string setter notifies only when the text differs, so one real flag
 * change can raise two notifications, while re-assigning an unchanged flag raises none. The string
 * setters never write back to the bools, so setting text directly leaves the flag as it was.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Display text for the MASK1 DM0 BANK0 SUBBANK0 mask. None of the bool setters below
        /// assign it, so it changes only when code sets this property itself.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String;
            }

            set
            {
                // C# string != compares contents, not references, so assigning equal text built
                // elsewhere does nothing. Null and empty text count as different, so switching
                // between them still notifies.
                if (_PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String != value)
                {
                    _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265062));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK3 SUBBANK4 in MASK2. Trace from false to true: the field becomes true
        /// and a notification is raised with key 169038. The text from key 265172 then goes to the
        /// _String property, which notifies with key 265250 if that text differs from what it
        /// holds.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK;
            }

            set
            {
                // An equal value returns at once, so writing the same flag again raises no
                // notification and does not refresh the text.
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK != value)
                {
                    // The field is stored before notifying, so a listener that reads the getter
                    // during the event already sees the new flag.
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169038));

                    // The text is synced after the flag's own notification, so while that event is
                    // handled the _String getter still returns the old text.
                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265172) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257450);
                }
            }
        }

        /// <summary>
        /// Text companion of the SUBBANK4 flag, normally written by the flag setter above. Setting
        /// it directly changes only the text, never the flag.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String;
            }

            set
            {
                // This guard stops the flag setter from raising a second, redundant notification
                // when the chosen text already matches.
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265250));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK3 SUBBANK3 in MASK2. True maps to text key 265456 and false to 257528.
        /// The MASK4 DM1 BANK3 SUBBANK3 flag uses the same pair, so both show identical text for
        /// identical state.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265360));

                    // The ternary reads the backing field rather than the value argument. Both are
                    // equal here because the field was assigned just above.
                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265456) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257528);
                }
            }
        }

        /// <summary>
        /// Notifies under its own key (265534), separate from the flag's key, so bindings to the
        /// flag and to its text refresh independently.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265534));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK3 SUBBANK2 in MASK2. Keys 265740 (true) and 257606 (false) choose its
        /// text, the same pair the MASK4 DM1 BANK3 SUBBANK2 flag uses.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265644));

                    // Assigning through the public property rather than the backing field is what
                    // makes the text notification fire. Writing the field alone would change the
                    // value without telling bindings.
                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265740) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257606);
                }
            }
        }

        /// <summary>
        /// Display text for the SUBBANK2 flag. A later flag change overwrites whatever text was set
        /// here directly.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String;
            }

            set
            {
                // A null value is accepted. Null compares unequal to any non-null text, so
                // clearing the text raises a notification.
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265818));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK3 SUBBANK1 in MASK2, with text keys 266024 (true) and 257684 (false).
        /// The MASK4 DM1 BANK3 SUBBANK1 flag uses the same pair.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265928));

                    // Example: setting the flag from true to false selects the text for key 257684
                    // and hands it to the setter below.
                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266024) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257684);
                }
            }
        }

        /// <summary>
        /// Text companion of the SUBBANK1 flag. It notifies with key 266102 only when its content
        /// actually changes.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266102));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK3 SUBBANK0, the last DM0 BANK3 entry in MASK2. Text keys are 266308 and
        /// 257762, shared with the MASK4 DM1 BANK3 SUBBANK0 flag.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK;
            }

            set
            {
                // Returning early on equal values also keeps the text write below from running
                // when nothing changed.
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266212));

                    // If the selected text already equals the current text, the string setter does
                    // nothing and this assignment raises no notification.
                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266308) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257762);
                }
            }
        }

        /// <summary>
        /// Display text for the SUBBANK0 flag. Its notification key 266386 differs from the flag's
        /// key 266212.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266386));
                }
            }
        }

        /// <summary>
        /// Starts the DM0 BANK2 group of MASK2, covering subbanks 4 down to 0. This flag's text
        /// comes from key 266592 when true and 257840 when false.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266496));

                    // The text depends only on the new flag value, so toggling true, false, true
                    // restores the same text as the first true.
                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266592) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257840);
                }
            }
        }

        /// <summary>
        /// Text companion of the DM0 BANK2 SUBBANK4 flag, notifying with key 266670.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266670));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK2 SUBBANK3 in MASK2, with text keys 266876 (true) and 257918 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK;
            }

            set
            {
                // A write of the current value stops here. The flag notification (266780) and the
                // text update both depend on a real change.
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266780));

                    // This runs inside the flag setter, so the flag raises its notification before
                    // the text raises its own.
                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266876) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257918);
                }
            }
        }

        /// <summary>
        /// Text for the DM0 BANK2 SUBBANK3 flag. Setting it directly does not change the flag.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266954));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK2 SUBBANK2 in MASK2, with text keys 267160 and 257996 for true and
        /// false.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267064));

                    // The text is picked and written only after the field holds the new flag.
                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267160) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257996);
                }
            }
        }

        /// <summary>
        /// Text companion of DM0 BANK2 SUBBANK2, notifying with key 267238.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String;
            }

            set
            {
                // Only a change in content passes this check. Assigning a different string object
                // with the same characters is ignored.
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267238));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK2 SUBBANK1 in MASK2, with text keys 267444 (true) and 258074 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267348));

                    // Example: flipping the flag to true hands over the text for key 267444, and
                    // the setter below notifies with key 267522 if that text is new.
                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267444) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258074);
                }
            }
        }

        /// <summary>
        /// Text for DM0 BANK2 SUBBANK1. It is kept in step with the flag only through the flag
        /// setter above.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267522));
                }
            }
        }

        /// <summary>
        /// Flag for DM0 BANK2 SUBBANK0, the last MASK2 entry, with text keys 267728 and 258152.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267632));

                    // The same two keys always map to the same state here: true gives key 267728
                    // and false gives key 258152.
                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String = _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267728) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258152);
                }
            }
        }

        /// <summary>
        /// Text for DM0 BANK2 SUBBANK0, notifying with key 267806.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String != value)
                {
                    _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267806));
                }
            }
        }

        /// <summary>
        /// Starts MASK3, which covers DM1 BANK1 and then DM1 BANK0, subbanks 4 down to 0. This flag
        /// notifies with key 169134 and takes its text from 262428 (true) or 256670 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK != value)
                {
                    // The field is written first so that the text choice below and any listener
                    // both see the new flag.
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169134));

                    // The text write comes last, so a handler of this flag's notification that
                    // reads the text still gets the previous value.
                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262428) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256670);
                }
            }
        }

        /// <summary>
        /// Text companion of DM1 BANK1 SUBBANK4. Direct writes change only this text and notify
        /// with key 267916.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267916));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK1 SUBBANK3 in MASK3, with text keys 262712 (true) and 256748 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268026));

                    // The flag is already stored, so the ternary and the value argument agree.
                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262712) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256748);
                }
            }
        }

        /// <summary>
        /// Text for DM1 BANK1 SUBBANK3. Its key 268122 is distinct from the flag's key 268026.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268122));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK1 SUBBANK2 in MASK3, with text keys 262996 and 256826.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268232));

                    // When the new text matches the old, the string setter below does nothing, so
                    // only the flag notification is raised.
                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262996) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256826);
                }
            }
        }

        /// <summary>
        /// Text companion of DM1 BANK1 SUBBANK2, notifying with key 268328 on a real change.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268328));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK1 SUBBANK1 in MASK3, with text keys 263280 (true) and 256904 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268438));

                    // Example: setting false on a true flag stores false, notifies with key
                    // 268438, then passes the text for key 256904 to the setter below.
                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263280) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256904);
                }
            }
        }

        /// <summary>
        /// Text for DM1 BANK1 SUBBANK1. Writing it directly never alters the flag.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268534));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK1 SUBBANK0 in MASK3, with text keys 263564 and 256982.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268644));

                    // The text goes through the public setter so its own change check and
                    // notification apply.
                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263564) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256982);
                }
            }
        }

        /// <summary>
        /// Text companion of DM1 BANK1 SUBBANK0, notifying with key 268740.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268740));
                }
            }
        }

        /// <summary>
        /// Starts the DM1 BANK0 part of MASK3. This flag takes its text from key 263848 (true) or
        /// 257060 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK;
            }

            set
            {
                // An unchanged value stops here, so neither notification is raised and the text is
                // not touched.
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268850));

                    // The text for this flag comes from the key pair 263848 and 257060, chosen by
                    // the stored value.
                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263848) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257060);
                }
            }
        }

        /// <summary>
        /// Text for DM1 BANK0 SUBBANK4, notifying with key 268946.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268946));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK0 SUBBANK3 in MASK3, with text keys 264132 (true) and 257138 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269056));

                    // This runs only after a real flag change, so the text is refreshed once per
                    // toggle.
                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264132) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257138);
                }
            }
        }

        /// <summary>
        /// Text companion of DM1 BANK0 SUBBANK3. A direct write leaves the flag as it was.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269152));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK0 SUBBANK2 in MASK3, with text keys 264416 and 257216.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269262));

                    // The flag notification (269262) is raised first, then this assignment may
                    // raise the text notification (269358).
                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264416) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257216);
                }
            }
        }

        /// <summary>
        /// Text for DM1 BANK0 SUBBANK2. Null or equal text follows the same comparison rules as the
        /// other text setters.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269358));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK0 SUBBANK1 in MASK3, with text keys 264700 (true) and 257294 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269468));

                    // Example: a true flag selects the text for key 264700, a false flag the text
                    // for key 257294.
                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264700) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257294);
                }
            }
        }

        /// <summary>
        /// Text companion of DM1 BANK0 SUBBANK1, notifying with key 269564.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269564));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK0 SUBBANK0, the last MASK3 entry, with text keys 264984 and 257372.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269674));

                    // The text is derived from the stored flag only, so repeated toggles always
                    // land on one of these two texts.
                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String = _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264984) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257372);
                }
            }
        }

        /// <summary>
        /// Text for DM1 BANK0 SUBBANK0. It notifies with key 269770 only when its content changes.
        /// </summary>
        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String != value)
                {
                    _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269770));
                }
            }
        }

        /// <summary>
        /// Starts MASK4, covering DM1 BANK3 subbanks 4 down to 0. This flag notifies with key
        /// 169230 and reuses the text keys of the MASK2 DM0 BANK3 SUBBANK4 flag: 265172 (true) and
        /// 257450 (false).
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK;
            }

            set
            {
                // Equal writes return here, so no notification is raised and the text stays as it
                // is.
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169230));

                    // The text keys are shared with the MASK2 counterpart, but the value is
                    // written to this flag's own text property, so the two stay independent.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String = _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265172) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257450);
                }
            }
        }

        /// <summary>
        /// Text companion of DM1 BANK3 SUBBANK4 in MASK4, notifying with key 269880.
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269880));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK3 SUBBANK3 in MASK4. Its text keys 265456 and 257528 match the MASK2
        /// DM0 BANK3 SUBBANK3 flag, while its notification key 269990 is its own.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269990));

                    // Example: setting true passes the text for key 265456, which is the same text
                    // the MASK2 SUBBANK3 flag shows when true.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String = _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265456) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257528);
                }
            }
        }

        /// <summary>
        /// Text for DM1 BANK3 SUBBANK3 in MASK4. Direct writes affect only this text.
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270086));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK3 SUBBANK2 in MASK4, sharing text keys 265740 and 257606 with its MASK2
        /// DM0 BANK3 counterpart.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270196));

                    // Runs after the flag notification with key 270196, so the text notification,
                    // if any, comes second.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String = _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265740) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257606);
                }
            }
        }

        /// <summary>
        /// Text companion of DM1 BANK3 SUBBANK2, notifying with key 270292.
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270292));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK3 SUBBANK1 in MASK4, with text keys 266024 (true) and 257684 (false),
        /// the same pair used for MASK2 DM0 BANK3 SUBBANK1.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK;
            }

            set
            {
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270402));

                    // The stored flag picks between the two shared keys, and the result is written
                    // through the text property's own change check.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String = _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266024) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257684);
                }
            }
        }

        /// <summary>
        /// Text for DM1 BANK3 SUBBANK1 in MASK4. It notifies with key 270498 only on a change in
        /// content.
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String;
            }

            set
            {
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270498));
                }
            }
        }

        /// <summary>
        /// Flag for DM1 BANK3 SUBBANK0 in MASK4, with text keys 266308 and 257762 shared with MASK2
        /// DM0 BANK3 SUBBANK0, and its own notification key 270608.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK;
            }

            set
            {
                // A write of the current value ends here without touching the text.
                if (_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK != value)
                {
                    _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270608));

                    // As with every flag here, the text is assigned only after the field and its
                    // notification, so listeners see the flag change before the text change.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String = _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266308) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257762);
                }
            }
        }
    }
}
