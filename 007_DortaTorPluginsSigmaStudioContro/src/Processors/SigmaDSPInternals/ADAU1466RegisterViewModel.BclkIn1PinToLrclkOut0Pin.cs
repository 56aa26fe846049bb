/*
 * Holds, for a run of clock pins, the values a view binds to. For each pin there is a pull flag
 * with a text mirror, a slew choice with its option list, and a drive choice with its option list.
 * Every setter first compares the new value with the stored one; only when they differ does it
 * store the value and call RaisePropertyChanged with the property's exact name, so listeners hear
 * about real changes only. Each bool pull setter also writes its paired _String property through
 * that property's own setter, which sends a second notification right after the first. List
 * properties compare by reference, so editing an existing list in place raises nothing, while
 * assigning a new list object does.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the option list of the IN1 pin's drive choice; it stays null until
        /// something assigns a list.
        /// </summary>
        private List<string> _bCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List;

        /// <summary>
        /// Option list a view can offer for this pin's drive setting. It holds the List object
        /// itself, so whoever assigned it can still change its items afterwards.
        /// </summary>
        public List<string> BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return _bCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List; }
            set
            {
                // List<string> has no value equality, so this is a reference check. Assigning the
                // same list object again raises nothing, and adding or removing items on the
                // current list never reaches this setter at all.
                if (_bCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List != value)
                {
                    _bCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List = value;
                    // The string must match the property name exactly, because bindings match on
                    // it. A mistyped name would leave the view stale without any error here.
                    RaisePropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Defaults to false, so a view that reads the flag before any assignment sees false while
        /// its text mirror is still null.
        /// </summary>
        private bool _bCLK_IN2_PIN_reg_BCLK_IN_PULL;

        /// <summary>
        /// Pull flag for the IN2 pin; every real change to it also updates
        /// BCLK_IN2_PIN_reg_BCLK_IN_PULL_String.
        /// </summary>
        public bool BCLK_IN2_PIN_reg_BCLK_IN_PULL
        {
            get { return _bCLK_IN2_PIN_reg_BCLK_IN_PULL; }
            set
            {
                // Equal bools return early, so assigning false on a fresh instance raises no event
                // and leaves the text mirror null.
                if (_bCLK_IN2_PIN_reg_BCLK_IN_PULL != value)
                {
                    _bCLK_IN2_PIN_reg_BCLK_IN_PULL = value;
                    // The flag's own notification goes out before the mirror is updated, so a
                    // listener that reacts to this event still reads the old text from the _String
                    // property.
                    RaisePropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_PULL");
                    // Goes through the public setter, not the field, so the mirror sends its own
                    // notification. Example: going from false to true stores true and raises this
                    // flag's name, then the mirror changes from null (or "False") to "True" and
                    // raises the _String name. A later true-to-true assignment stops at the check
                    // above and raises neither event.
                    BCLK_IN2_PIN_reg_BCLK_IN_PULL_String = _bCLK_IN2_PIN_reg_BCLK_IN_PULL == true ? "True" : "False";
                }
            }
        }

        /// <summary>
        /// Text form of the IN2 pull flag; it is null until the flag first actually changes value.
        /// </summary>
        private string _bCLK_IN2_PIN_reg_BCLK_IN_PULL_String;

        /// <summary>
        /// Text mirror of the pull flag, for views that show the state as a string. Writing it
        /// directly does not touch the bool, so the two agree only when changes come in through the
        /// bool.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_PULL_String
        {
            get { return _bCLK_IN2_PIN_reg_BCLK_IN_PULL_String; }
            set
            {
                // String != compares contents, so an equal string built elsewhere counts as no
                // change and raises nothing.
                if (_bCLK_IN2_PIN_reg_BCLK_IN_PULL_String != value)
                {
                    _bCLK_IN2_PIN_reg_BCLK_IN_PULL_String = value;
                    RaisePropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        /// <summary>
        /// Selected slew value, kept as text. Nothing here checks that it appears in the matching
        /// _List property.
        /// </summary>
        private string _bCLK_IN2_PIN_reg_BCLK_IN_SLEW;

        /// <summary>
        /// Current slew choice for the IN2 pin. Any string is accepted, including null, and the
        /// change check treats null like any other value.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_SLEW
        {
            get { return _bCLK_IN2_PIN_reg_BCLK_IN_SLEW; }
            set
            {
                // A change from null to a value, or back to null, counts as a change, since !=
                // between null and a non-null string is true.
                if (_bCLK_IN2_PIN_reg_BCLK_IN_SLEW != value)
                {
                    _bCLK_IN2_PIN_reg_BCLK_IN_SLEW = value;
                    RaisePropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Backing store for the IN2 slew option list; it stays null until assigned.
        /// </summary>
        private List<string> _bCLK_IN2_PIN_reg_BCLK_IN_SLEW_List;

        /// <summary>
        /// Slew option list for the IN2 pin. To make a bound view refresh its options, assign a new
        /// list rather than editing the current one.
        /// </summary>
        public List<string> BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return _bCLK_IN2_PIN_reg_BCLK_IN_SLEW_List; }
            set
            {
                if (_bCLK_IN2_PIN_reg_BCLK_IN_SLEW_List != value)
                {
                    _bCLK_IN2_PIN_reg_BCLK_IN_SLEW_List = value;
                    RaisePropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Selected drive value for the IN2 pin, kept as text and paired with the _List property
        /// below.
        /// </summary>
        private string _bCLK_IN2_PIN_reg_BCLK_IN_DRIVE;

        /// <summary>
        /// Drive choice for the IN2 pin; it notifies only when the new text differs from the stored
        /// text.
        /// </summary>
        public string BCLK_IN2_PIN_reg_BCLK_IN_DRIVE
        {
            get { return _bCLK_IN2_PIN_reg_BCLK_IN_DRIVE; }
            set
            {
                if (_bCLK_IN2_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    _bCLK_IN2_PIN_reg_BCLK_IN_DRIVE = value;
                    RaisePropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }


        /// <summary>
        /// Backing store for the IN2 drive option list.
        /// </summary>
        private List<string> _bCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List;

        /// <summary>
        /// Drive option list for the IN2 pin. Because the check is by reference, only a different
        /// list object triggers a notification.
        /// </summary>
        public List<string> BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return _bCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List; }
            set
            {
                if (_bCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List != value)
                {
                    _bCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List = value;
                    RaisePropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }


        /// <summary>
        /// Pull flag state for the IN3 pin; it starts false with its mirror null, like the IN2
        /// pair.
        /// </summary>
        private bool _bCLK_IN3_PIN_reg_BCLK_IN_PULL;

        /// <summary>
        /// Pull flag for the IN3 pin; it keeps its _String mirror in step the same way as the IN2
        /// flag does.
        /// </summary>
        public bool BCLK_IN3_PIN_reg_BCLK_IN_PULL
        {
            get { return _bCLK_IN3_PIN_reg_BCLK_IN_PULL; }
            set
            {
                if (_bCLK_IN3_PIN_reg_BCLK_IN_PULL != value)
                {
                    _bCLK_IN3_PIN_reg_BCLK_IN_PULL = value;
                    RaisePropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_PULL");
                    // Same order as for IN2: the flag's event first, then the mirror's event from
                    // inside the mirror's own setter.
                    BCLK_IN3_PIN_reg_BCLK_IN_PULL_String = _bCLK_IN3_PIN_reg_BCLK_IN_PULL == true ? "True" : "False";
                }
            }
        }

        private string _bCLK_IN3_PIN_reg_BCLK_IN_PULL_String;

        /// <summary>
        /// Text mirror for the IN3 pull flag. Assigning "True" here while the flag is false leaves
        /// the two out of step until the flag next changes.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_PULL_String
        {
            get { return _bCLK_IN3_PIN_reg_BCLK_IN_PULL_String; }
            set
            {
                if (_bCLK_IN3_PIN_reg_BCLK_IN_PULL_String != value)
                {
                    _bCLK_IN3_PIN_reg_BCLK_IN_PULL_String = value;
                    RaisePropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        private string _bCLK_IN3_PIN_reg_BCLK_IN_SLEW;

        /// <summary>
        /// Slew choice for the IN3 pin; any text is stored as given.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_SLEW
        {
            get { return _bCLK_IN3_PIN_reg_BCLK_IN_SLEW; }
            set
            {
                if (_bCLK_IN3_PIN_reg_BCLK_IN_SLEW != value)
                {
                    _bCLK_IN3_PIN_reg_BCLK_IN_SLEW = value;
                    RaisePropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        private List<string> _bCLK_IN3_PIN_reg_BCLK_IN_SLEW_List;

        /// <summary>
        /// IN3 slew option list; a reference change is needed to raise a notification.
        /// </summary>
        public List<string> BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return _bCLK_IN3_PIN_reg_BCLK_IN_SLEW_List; }
            set
            {
                if (_bCLK_IN3_PIN_reg_BCLK_IN_SLEW_List != value)
                {
                    _bCLK_IN3_PIN_reg_BCLK_IN_SLEW_List = value;
                    RaisePropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }

        private string _bCLK_IN3_PIN_reg_BCLK_IN_DRIVE;

        /// <summary>
        /// Drive choice for the IN3 pin, compared by string contents.
        /// </summary>
        public string BCLK_IN3_PIN_reg_BCLK_IN_DRIVE
        {
            get { return _bCLK_IN3_PIN_reg_BCLK_IN_DRIVE; }
            set
            {
                if (_bCLK_IN3_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    _bCLK_IN3_PIN_reg_BCLK_IN_DRIVE = value;
                    RaisePropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        private List<string> _bCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List;

        /// <summary>
        /// IN3 drive option list; item edits in place go unnoticed by this setter.
        /// </summary>
        public List<string> BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return _bCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List; }
            set
            {
                if (_bCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List != value)
                {
                    _bCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List = value;
                    RaisePropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag state for the OUT0 pin of the BCLK group; it defaults to false.
        /// </summary>
        private bool _bCLK_OUT0_PIN_reg_BCLK_OUT_PULL;

        /// <summary>
        /// Pull flag for the BCLK OUT0 pin, which writes its _String mirror whenever its value
        /// really changes.
        /// </summary>
        public bool BCLK_OUT0_PIN_reg_BCLK_OUT_PULL
        {
            get { return _bCLK_OUT0_PIN_reg_BCLK_OUT_PULL; }
            set
            {
                if (_bCLK_OUT0_PIN_reg_BCLK_OUT_PULL != value)
                {
                    _bCLK_OUT0_PIN_reg_BCLK_OUT_PULL = value;
                    RaisePropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_PULL");
                    // Writes "True" or "False" through the mirror's setter, so both notifications
                    // fire, flag first, and only on an actual change of the bool.
                    BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String = _bCLK_OUT0_PIN_reg_BCLK_OUT_PULL == true ? "True" : "False";
                }
            }
        }

        private string _bCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String;

        /// <summary>
        /// Text mirror of the BCLK OUT0 pull flag; it is null until that flag first changes.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return _bCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String; }
            set
            {
                if (_bCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String != value)
                {
                    _bCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String = value;
                    RaisePropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        private string _bCLK_OUT0_PIN_reg_BCLK_OUT_SLEW;

        /// <summary>
        /// Slew choice for the BCLK OUT0 pin, held as text alongside its option list.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW
        {
            get { return _bCLK_OUT0_PIN_reg_BCLK_OUT_SLEW; }
            set
            {
                if (_bCLK_OUT0_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    _bCLK_OUT0_PIN_reg_BCLK_OUT_SLEW = value;
                    RaisePropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        private List<string> _bCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List;

        /// <summary>
        /// BCLK OUT0 slew option list; assigning the same object again is a no-op.
        /// </summary>
        public List<string> BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return _bCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List; }
            set
            {
                if (_bCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List != value)
                {
                    _bCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List = value;
                    RaisePropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }

        private string _bCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE;

        /// <summary>
        /// Drive choice for the BCLK OUT0 pin; equal text raises nothing.
        /// </summary>
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return _bCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE; }
            set
            {
                if (_bCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE != value)
                {
                    _bCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE = value;
                    RaisePropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        private List<string> _bCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List;

        /// <summary>
        /// BCLK OUT0 drive option list, compared by reference.
        /// </summary>
        public List<string> BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return _bCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List; }
            set
            {
                if (_bCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List != value)
                {
                    _bCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List = value;
                    RaisePropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag state for the BCLK OUT1 pin; it defaults to false.
        /// </summary>
        private bool _bCLK_OUT1_PIN_reg_BCLK_OUT_PULL;

        /// <summary>
        /// Pull flag for the BCLK OUT1 pin; same flag-then-mirror update as the other pins.
        /// </summary>
        public bool BCLK_OUT1_PIN_reg_BCLK_OUT_PULL
        {
            get { return _bCLK_OUT1_PIN_reg_BCLK_OUT_PULL; }
            set
            {
                if (_bCLK_OUT1_PIN_reg_BCLK_OUT_PULL != value)
                {
                    _bCLK_OUT1_PIN_reg_BCLK_OUT_PULL = value;
                    RaisePropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_PULL");
                    // Mirror update. Example: true to false stores false, raises this name, then
                    // changes the mirror from "True" to "False" and raises its name.
                    BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String = _bCLK_OUT1_PIN_reg_BCLK_OUT_PULL == true ? "True" : "False";
                }
            }
        }

        private string _bCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String;

        /// <summary>
        /// Text mirror of the BCLK OUT1 pull flag; writing it does not change the bool.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return _bCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String; }
            set
            {
                if (_bCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String != value)
                {
                    _bCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String = value;
                    RaisePropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        private string _bCLK_OUT1_PIN_reg_BCLK_OUT_SLEW;

        /// <summary>
        /// Slew choice for the BCLK OUT1 pin.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW
        {
            get { return _bCLK_OUT1_PIN_reg_BCLK_OUT_SLEW; }
            set
            {
                if (_bCLK_OUT1_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    _bCLK_OUT1_PIN_reg_BCLK_OUT_SLEW = value;
                    RaisePropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        private List<string> _bCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List;

        /// <summary>
        /// BCLK OUT1 slew option list; replace it rather than edit it to refresh a bound view.
        /// </summary>
        public List<string> BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return _bCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List; }
            set
            {
                if (_bCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List != value)
                {
                    _bCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List = value;
                    RaisePropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }

        private string _bCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE;

        /// <summary>
        /// Drive choice for the BCLK OUT1 pin.
        /// </summary>
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return _bCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE; }
            set
            {
                if (_bCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE != value)
                {
                    _bCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE = value;
                    RaisePropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        private List<string> _bCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List;

        /// <summary>
        /// BCLK OUT1 drive option list, compared by reference.
        /// </summary>
        public List<string> BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return _bCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List; }
            set
            {
                if (_bCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List != value)
                {
                    _bCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List = value;
                    RaisePropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        private bool _bCLK_OUT2_PIN_reg_BCLK_OUT_PULL;

        /// <summary>
        /// Pull flag for the BCLK OUT2 pin; updating it also updates its _String mirror.
        /// </summary>
        public bool BCLK_OUT2_PIN_reg_BCLK_OUT_PULL
        {
            get { return _bCLK_OUT2_PIN_reg_BCLK_OUT_PULL; }
            set
            {
                if (_bCLK_OUT2_PIN_reg_BCLK_OUT_PULL != value)
                {
                    _bCLK_OUT2_PIN_reg_BCLK_OUT_PULL = value;
                    RaisePropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_PULL");
                    // Runs only after the equality check passed, so the mirror never gets a
                    // redundant write from here.
                    BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String = _bCLK_OUT2_PIN_reg_BCLK_OUT_PULL == true ? "True" : "False";
                }
            }
        }

        private string _bCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String;

        /// <summary>
        /// Text mirror of the BCLK OUT2 pull flag; it is null until the flag first changes.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return _bCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String; }
            set
            {
                if (_bCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String != value)
                {
                    _bCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String = value;
                    RaisePropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        private string _bCLK_OUT2_PIN_reg_BCLK_OUT_SLEW;

        /// <summary>
        /// Slew choice for the BCLK OUT2 pin, kept as text.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW
        {
            get { return _bCLK_OUT2_PIN_reg_BCLK_OUT_SLEW; }
            set
            {
                if (_bCLK_OUT2_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    _bCLK_OUT2_PIN_reg_BCLK_OUT_SLEW = value;
                    RaisePropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        private List<string> _bCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List;

        /// <summary>
        /// BCLK OUT2 slew option list; in-place edits raise no notification.
        /// </summary>
        public List<string> BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return _bCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List; }
            set
            {
                if (_bCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List != value)
                {
                    _bCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List = value;
                    RaisePropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }

        private string _bCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE;

        /// <summary>
        /// Drive choice for the BCLK OUT2 pin.
        /// </summary>
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return _bCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE; }
            set
            {
                if (_bCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE != value)
                {
                    _bCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE = value;
                    RaisePropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        private List<string> _bCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List;

        /// <summary>
        /// BCLK OUT2 drive option list, compared by reference.
        /// </summary>
        public List<string> BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return _bCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List; }
            set
            {
                if (_bCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List != value)
                {
                    _bCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List = value;
                    RaisePropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        private bool _bCLK_OUT3_PIN_reg_BCLK_OUT_PULL;

        /// <summary>
        /// Pull flag for the BCLK OUT3 pin; same pairing with its text mirror.
        /// </summary>
        public bool BCLK_OUT3_PIN_reg_BCLK_OUT_PULL
        {
            get { return _bCLK_OUT3_PIN_reg_BCLK_OUT_PULL; }
            set
            {
                if (_bCLK_OUT3_PIN_reg_BCLK_OUT_PULL != value)
                {
                    _bCLK_OUT3_PIN_reg_BCLK_OUT_PULL = value;
                    RaisePropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_PULL");
                    // The flag's event is raised before this line, the mirror's event during it.
                    BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String = _bCLK_OUT3_PIN_reg_BCLK_OUT_PULL == true ? "True" : "False";
                }
            }
        }

        private string _bCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String;

        /// <summary>
        /// Text mirror of the BCLK OUT3 pull flag.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return _bCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String; }
            set
            {
                if (_bCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String != value)
                {
                    _bCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String = value;
                    RaisePropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }

        private string _bCLK_OUT3_PIN_reg_BCLK_OUT_SLEW;

        /// <summary>
        /// Slew choice for the BCLK OUT3 pin.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW
        {
            get { return _bCLK_OUT3_PIN_reg_BCLK_OUT_SLEW; }
            set
            {
                if (_bCLK_OUT3_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    _bCLK_OUT3_PIN_reg_BCLK_OUT_SLEW = value;
                    RaisePropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        private List<string> _bCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List;

        /// <summary>
        /// BCLK OUT3 slew option list; only a new list object notifies.
        /// </summary>
        public List<string> BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return _bCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List; }
            set
            {
                if (_bCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List != value)
                {
                    _bCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List = value;
                    RaisePropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }

        private string _bCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE;

        /// <summary>
        /// Drive choice for the BCLK OUT3 pin.
        /// </summary>
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return _bCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE; }
            set
            {
                if (_bCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE != value)
                {
                    _bCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE = value;
                    RaisePropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        private List<string> _bCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List;

        /// <summary>
        /// BCLK OUT3 drive option list, compared by reference.
        /// </summary>
        public List<string> BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return _bCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List; }
            set
            {
                if (_bCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List != value)
                {
                    _bCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List = value;
                    RaisePropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }

        private bool _lRCLK_IN0_PIN_reg_LRCLK_IN_PULL;

        /// <summary>
        /// Pull flag for the LRCLK IN0 pin. It starts a second group with the same layout per pin:
        /// flag, text mirror, slew value and list, drive value and list.
        /// </summary>
        public bool LRCLK_IN0_PIN_reg_LRCLK_IN_PULL
        {
            get { return _lRCLK_IN0_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                if (_lRCLK_IN0_PIN_reg_LRCLK_IN_PULL != value)
                {
                    _lRCLK_IN0_PIN_reg_LRCLK_IN_PULL = value;
                    RaisePropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_PULL");
                    // Mirror update through its setter; on an unchanged bool this line is never
                    // reached, so the mirror keeps its old text, or null if the flag never
                    // changed.
                    LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String = _lRCLK_IN0_PIN_reg_LRCLK_IN_PULL == true ? "True" : "False";
                }
            }
        }

        private string _lRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String;

        /// <summary>
        /// Text mirror of the LRCLK IN0 pull flag.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return _lRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String; }
            set
            {
                if (_lRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    _lRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String = value;
                    RaisePropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }

        private string _lRCLK_IN0_PIN_reg_LRCLK_IN_SLEW;

        /// <summary>
        /// Slew choice for the LRCLK IN0 pin; null and empty text count as different values.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _lRCLK_IN0_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_lRCLK_IN0_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _lRCLK_IN0_PIN_reg_LRCLK_IN_SLEW = value;
                    RaisePropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        private List<string> _lRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List;

        /// <summary>
        /// LRCLK IN0 slew option list, compared by reference.
        /// </summary>
        public List<string> LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return _lRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List; }
            set
            {
                if (_lRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    _lRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List = value;
                    RaisePropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }

        private string _lRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE;

        /// <summary>
        /// Drive choice for the LRCLK IN0 pin.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return _lRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE; }
            set
            {
                if (_lRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    _lRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE = value;
                    RaisePropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        private List<string> _lRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List;

        /// <summary>
        /// LRCLK IN0 drive option list; edits to its items do not notify.
        /// </summary>
        public List<string> LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return _lRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List; }
            set
            {
                if (_lRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    _lRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    RaisePropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }

        private bool _lRCLK_IN1_PIN_reg_LRCLK_IN_PULL;

        /// <summary>
        /// Pull flag for the LRCLK IN1 pin; its changes flow into the _String mirror below.
        /// </summary>
        public bool LRCLK_IN1_PIN_reg_LRCLK_IN_PULL
        {
            get { return _lRCLK_IN1_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                if (_lRCLK_IN1_PIN_reg_LRCLK_IN_PULL != value)
                {
                    _lRCLK_IN1_PIN_reg_LRCLK_IN_PULL = value;
                    RaisePropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_PULL");
                    // Flag event first, then the mirror event, as for every pull flag here.
                    LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String = _lRCLK_IN1_PIN_reg_LRCLK_IN_PULL == true ? "True" : "False";
                }
            }
        }

        private string _lRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String;

        /// <summary>
        /// Text mirror of the LRCLK IN1 pull flag.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return _lRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String; }
            set
            {
                if (_lRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    _lRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String = value;
                    RaisePropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }

        private string _lRCLK_IN1_PIN_reg_LRCLK_IN_SLEW;

        /// <summary>
        /// Slew choice for the LRCLK IN1 pin.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _lRCLK_IN1_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_lRCLK_IN1_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _lRCLK_IN1_PIN_reg_LRCLK_IN_SLEW = value;
                    RaisePropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        private List<string> _lRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List;

        /// <summary>
        /// LRCLK IN1 slew option list.
        /// </summary>
        public List<string> LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return _lRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List; }
            set
            {
                if (_lRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    _lRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List = value;
                    RaisePropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }

        private string _lRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE;

        /// <summary>
        /// Drive choice for the LRCLK IN1 pin.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return _lRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE; }
            set
            {
                if (_lRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    _lRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE = value;
                    RaisePropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        private List<string> _lRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List;

        /// <summary>
        /// LRCLK IN1 drive option list, compared by reference.
        /// </summary>
        public List<string> LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return _lRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List; }
            set
            {
                if (_lRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    _lRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    RaisePropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }

        private bool _lRCLK_IN2_PIN_reg_LRCLK_IN_PULL;

        /// <summary>
        /// Pull flag for the LRCLK IN2 pin.
        /// </summary>
        public bool LRCLK_IN2_PIN_reg_LRCLK_IN_PULL
        {
            get { return _lRCLK_IN2_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                if (_lRCLK_IN2_PIN_reg_LRCLK_IN_PULL != value)
                {
                    _lRCLK_IN2_PIN_reg_LRCLK_IN_PULL = value;
                    RaisePropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_PULL");
                    // Keeps the mirror in step only for changes made through this bool.
                    LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String = _lRCLK_IN2_PIN_reg_LRCLK_IN_PULL == true ? "True" : "False";
                }
            }
        }

        private string _lRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String;

        /// <summary>
        /// Text mirror of the LRCLK IN2 pull flag.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return _lRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String; }
            set
            {
                if (_lRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    _lRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String = value;
                    RaisePropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }

        private string _lRCLK_IN2_PIN_reg_LRCLK_IN_SLEW;

        /// <summary>
        /// Slew choice for the LRCLK IN2 pin.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _lRCLK_IN2_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_lRCLK_IN2_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _lRCLK_IN2_PIN_reg_LRCLK_IN_SLEW = value;
                    RaisePropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        private List<string> _lRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List;

        /// <summary>
        /// LRCLK IN2 slew option list.
        /// </summary>
        public List<string> LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return _lRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List; }
            set
            {
                if (_lRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    _lRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List = value;
                    RaisePropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }

        private string _lRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE;

        /// <summary>
        /// Drive choice for the LRCLK IN2 pin.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return _lRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE; }
            set
            {
                if (_lRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    _lRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE = value;
                    RaisePropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        private List<string> _lRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List;

        /// <summary>
        /// LRCLK IN2 drive option list, compared by reference.
        /// </summary>
        public List<string> LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return _lRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List; }
            set
            {
                if (_lRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    _lRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    RaisePropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }

        private bool _lRCLK_IN3_PIN_reg_LRCLK_IN_PULL;

        /// <summary>
        /// Pull flag for the LRCLK IN3 pin.
        /// </summary>
        public bool LRCLK_IN3_PIN_reg_LRCLK_IN_PULL
        {
            get { return _lRCLK_IN3_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                if (_lRCLK_IN3_PIN_reg_LRCLK_IN_PULL != value)
                {
                    _lRCLK_IN3_PIN_reg_LRCLK_IN_PULL = value;
                    RaisePropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_PULL");
                    // Mirror update, raising the _String name after this flag's name.
                    LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String = _lRCLK_IN3_PIN_reg_LRCLK_IN_PULL == true ? "True" : "False";
                }
            }
        }

        private string _lRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String;

        /// <summary>
        /// Text mirror of the LRCLK IN3 pull flag.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return _lRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String; }
            set
            {
                if (_lRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    _lRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String = value;
                    RaisePropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }

        private string _lRCLK_IN3_PIN_reg_LRCLK_IN_SLEW;

        /// <summary>
        /// Slew choice for the LRCLK IN3 pin.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _lRCLK_IN3_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_lRCLK_IN3_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _lRCLK_IN3_PIN_reg_LRCLK_IN_SLEW = value;
                    RaisePropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        private List<string> _lRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List;

        /// <summary>
        /// LRCLK IN3 slew option list.
        /// </summary>
        public List<string> LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return _lRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List; }
            set
            {
                if (_lRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    _lRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List = value;
                    RaisePropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }

        private string _lRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE;

        /// <summary>
        /// Drive choice for the LRCLK IN3 pin.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return _lRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE; }
            set
            {
                if (_lRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    _lRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE = value;
                    RaisePropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        private List<string> _lRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List;

        /// <summary>
        /// LRCLK IN3 drive option list, compared by reference.
        /// </summary>
        public List<string> LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return _lRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List; }
            set
            {
                if (_lRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    _lRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    RaisePropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }

        private bool _lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL;

        /// <summary>
        /// Pull flag for the LRCLK OUT0 pin, with the same text mirror pairing as the input pins.
        /// </summary>
        public bool LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL
        {
            get { return _lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL; }
            set
            {
                if (_lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    _lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL = value;
                    RaisePropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL");
                    // Same flag-then-mirror notification order as the other pull flags.
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String = _lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL == true ? "True" : "False";
                }
            }
        }

        private string _lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String;

        /// <summary>
        /// Text mirror of the LRCLK OUT0 pull flag; it is null until the flag first changes.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String
        {
            get { return _lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String; }
            set
            {
                if (_lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String != value)
                {
                    _lRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String = value;
                    RaisePropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String");
                }
            }
        }

        private string _lRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW;

        /// <summary>
        /// Slew choice for the LRCLK OUT0 pin, kept as text like the other slew values.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW
        {
            get { return _lRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW; }
            set
            {
                // Content comparison of strings: re-assigning the same text raises no event.
                if (_lRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW != value)
                {
                    _lRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW = value;
                    RaisePropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW");
                }
            }
        }
    }
}
