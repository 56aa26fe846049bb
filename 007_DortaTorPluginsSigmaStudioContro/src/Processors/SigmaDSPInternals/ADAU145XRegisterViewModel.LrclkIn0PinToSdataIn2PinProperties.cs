/*
 * Holds the pin-setting display state for eleven pins (LRCLK_IN0 to IN3, LRCLK_OUT0 to OUT3 and
 * SDATA_IN0 to IN2) as change-notifying properties on a partial view model. Every property pairs a
 * backing field with a setter that writes the field and passes its own name to OnPropertyChanged
 * only when the new value differs from the stored one. Ten of the pins pair a bool PULL with a
 * PULL_String, and the bool setter derives the text "Enabled" or "Disabled"; LRCLK_IN0 carries
 * only the string. Each pin also keeps a selected SLEW and DRIVE string beside a List<string> of
 * the same name ending in _List, and nothing here ties the selection to its list.
 */
using DortaTor.Plugins.SigmaStudioControls.HWUserControlUtilities;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel
    {
        /// <summary>
        /// The LRCLK_IN0 group has no bool field, so its PULL text starts as null and, within this
        /// file, is written only through its own property.
        /// </summary>
        private string _LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String;
        /// <summary>
        /// Slew and drive each come as a selected string followed by a list; all of them start as
        /// null, so anything reading a list before it is assigned gets null rather than an empty
        /// list.
        /// </summary>
        private string _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW;
        private List<string> _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List;
        private string _LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE;
        private List<string> _LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List;
        /// <summary>
        /// From LRCLK_IN1 on, each group starts with a bool that defaults to false while its
        /// _String partner defaults to null, so the text reads "Disabled" only after the bool has
        /// gone to true and back, or after the string is assigned directly.
        /// </summary>
        private bool _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL;
        private string _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String;
        private string _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW;
        private List<string> _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List;
        private string _LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE;
        private List<string> _LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List;
        /// <summary>
        /// Same six-field layout as LRCLK_IN1: pull flag, its text, then the slew and drive
        /// selections, each followed by its list.
        /// </summary>
        private bool _LRCLK_IN2_PIN_reg_LRCLK_IN_PULL;
        private string _LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String;
        private string _LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW;
        private List<string> _LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List;
        private string _LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE;
        private List<string> _LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List;
        /// <summary>
        /// LRCLK_IN3 repeats the layout; its defaults are the same false and null values.
        /// </summary>
        private bool _LRCLK_IN3_PIN_reg_LRCLK_IN_PULL;
        private string _LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String;
        private string _LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW;
        private List<string> _LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List;
        private string _LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE;
        private List<string> _LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List;
        /// <summary>
        /// The LRCLK_OUT groups use the input layout with OUT in every name, and their setters
        /// follow the same bool-to-text rule.
        /// </summary>
        private bool _LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL;
        private string _LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String;
        private string _LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW;
        private List<string> _LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List;
        private string _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE;
        private List<string> _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List;
        private bool _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL;
        private string _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String;
        private string _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW;
        private List<string> _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List;
        private string _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE;
        private List<string> _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List;
        private bool _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL;
        private string _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String;
        private string _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW;
        private List<string> _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List;
        private string _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE;
        private List<string> _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List;
        private bool _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL;
        private string _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String;
        private string _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW;
        private List<string> _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List;
        private string _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE;
        private List<string> _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List;
        /// <summary>
        /// SDATA_IN0 to SDATA_IN2 follow the same layout under SDATA_IN names.
        /// </summary>
        private bool _SDATA_IN0_PIN_reg_SDATA_IN_PULL;
        private string _SDATA_IN0_PIN_reg_SDATA_IN_PULL_String;
        private string _SDATA_IN0_PIN_reg_SDATA_IN_SLEW;
        private List<string> _SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List;
        private string _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE;
        private List<string> _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List;
        private bool _SDATA_IN1_PIN_reg_SDATA_IN_PULL;
        private string _SDATA_IN1_PIN_reg_SDATA_IN_PULL_String;
        private string _SDATA_IN1_PIN_reg_SDATA_IN_SLEW;
        private List<string> _SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List;
        private string _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE;
        private List<string> _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List;
        private bool _SDATA_IN2_PIN_reg_SDATA_IN_PULL;
        private string _SDATA_IN2_PIN_reg_SDATA_IN_PULL_String;
        private string _SDATA_IN2_PIN_reg_SDATA_IN_SLEW;
        private List<string> _SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List;
        private string _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE;
        private List<string> _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List;

        /// <summary>
        /// No bool property feeds this one in this file, so its value is whatever a caller last
        /// assigned: null on a fresh instance.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return _LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String; }
            set
            {
                // For strings, != compares contents ordinally, so assigning an equal but
                // separately built string raises no notification, and assigning null over null is
                // also a no-op.
                if (_LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    _LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String = value;
                    // nameof ties the notified name to the property at compile time, so renaming
                    // the property renames the notification with it.
                    OnPropertyChanged(nameof(LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String));
                }
            }
        }
        /// <summary>
        /// Holds the chosen slew option as text; the setter accepts any string, including null or
        /// one that is not in the matching _List.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW = value;
                    OnPropertyChanged(nameof(LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW));
                }
            }
        }
        /// <summary>
        /// The list is handed out by reference, so callers that Add or Remove items change it with
        /// no notification; only assigning a different List instance goes through the setter.
        /// </summary>
        public List<string> LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List; }
            set
            {
                // For List<string>, != is reference inequality: assigning a new list with the same
                // three items still stores it and notifies, while reassigning the same instance
                // after editing it does nothing.
                if (_LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List));
                }
            }
        }
        /// <summary>
        /// The selected drive option works the same way as slew: it is stored and notified on
        /// change, and it is not checked against the drive list.
        /// </summary>
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return _LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE; }
            set
            {
                if (_LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    _LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE = value;
                    OnPropertyChanged(nameof(LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE));
                }
            }
        }
        /// <summary>
        /// The same reference rule as the slew list applies: a fresh instance always notifies, and
        /// in-place edits never do.
        /// </summary>
        public List<string> LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return _LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List; }
            set
            {
                if (_LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    _LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List));
                }
            }
        }
        /// <summary>
        /// This bool is the source for LRCLK_IN1's PULL text; the setter stores the flag, notifies
        /// for itself, then derives the string.
        /// </summary>
        public bool LRCLK_IN1_PIN_reg_LRCLK_IN_PULL
        {
            get { return _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                if (_LRCLK_IN1_PIN_reg_LRCLK_IN_PULL != value)
                {
                    // The field is written before either notification, so handlers run from
                    // OnPropertyChanged read the new flag.
                    _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL = value;
                    OnPropertyChanged(nameof(LRCLK_IN1_PIN_reg_LRCLK_IN_PULL));
                    // The assignment goes through the property rather than the field, so the
                    // string setter's own check decides whether a second notification fires. From
                    // false to true the text goes from null to "Enabled", giving two
                    // notifications. From true back to false it gives "Disabled", also two.
                    LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String = _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Assigning this directly leaves the bool untouched, so the text can read "Enabled" while
        /// the flag is false until the flag next changes.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String; }
            set
            {
                if (_LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String = value;
                    OnPropertyChanged(nameof(LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String));
                }
            }
        }
        /// <summary>
        /// The slew selection for LRCLK_IN1 is free text, compared by value before it is stored.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW = value;
                    OnPropertyChanged(nameof(LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW));
                }
            }
        }
        /// <summary>
        /// Replacing this list notifies once per new instance; edits made to the old instance after
        /// replacement no longer affect what the property returns.
        /// </summary>
        public List<string> LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List; }
            set
            {
                if (_LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List));
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN1 drive selection; null is a valid stored value, and assigning null again
        /// raises nothing.
        /// </summary>
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return _LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE; }
            set
            {
                if (_LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    _LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE = value;
                    OnPropertyChanged(nameof(LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE));
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN1 drive options; the setter does not copy the list, so the caller and the
        /// view model share one instance.
        /// </summary>
        public List<string> LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return _LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List; }
            set
            {
                if (_LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    _LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List));
                }
            }
        }
        /// <summary>
        /// The pull flag for LRCLK_IN2 drives LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String the same way
        /// as for LRCLK_IN1.
        /// </summary>
        public bool LRCLK_IN2_PIN_reg_LRCLK_IN_PULL
        {
            get { return _LRCLK_IN2_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                // Setting false on a fresh instance stops here because the default is already
                // false, so the text stays null.
                if (_LRCLK_IN2_PIN_reg_LRCLK_IN_PULL != value)
                {
                    _LRCLK_IN2_PIN_reg_LRCLK_IN_PULL = value;
                    OnPropertyChanged(nameof(LRCLK_IN2_PIN_reg_LRCLK_IN_PULL));
                    // Worked trace: false to true notifies the flag, then sets "Enabled" and
                    // notifies the text; setting true again stops at the check above with no
                    // notifications.
                    LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String = _LRCLK_IN2_PIN_reg_LRCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// The paired text is one-way: writing it never feeds back into the bool.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return _LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String; }
            set
            {
                if (_LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    _LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String = value;
                    OnPropertyChanged(nameof(LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String));
                }
            }
        }
        /// <summary>
        /// The slew selection for LRCLK_IN2 is unconstrained text, with change detection by string
        /// value.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW = value;
                    OnPropertyChanged(nameof(LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW));
                }
            }
        }
        /// <summary>
        /// For the LRCLK_IN2 slew options, only identity changes notify, not changes to the
        /// contents.
        /// </summary>
        public List<string> LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return _LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List; }
            set
            {
                if (_LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    _LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List));
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN2 drive selection is stored as given, with no lookup against its list.
        /// </summary>
        public string LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return _LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE; }
            set
            {
                if (_LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    _LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE = value;
                    OnPropertyChanged(nameof(LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE));
                }
            }
        }
        /// <summary>
        /// For the LRCLK_IN2 drive options, assigning the instance already held is a no-op.
        /// </summary>
        public List<string> LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return _LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List; }
            set
            {
                if (_LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    _LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List));
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN3 pull flag; its setter performs three steps in order: store, notify the
        /// flag, derive the text.
        /// </summary>
        public bool LRCLK_IN3_PIN_reg_LRCLK_IN_PULL
        {
            get { return _LRCLK_IN3_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                if (_LRCLK_IN3_PIN_reg_LRCLK_IN_PULL != value)
                {
                    _LRCLK_IN3_PIN_reg_LRCLK_IN_PULL = value;
                    OnPropertyChanged(nameof(LRCLK_IN3_PIN_reg_LRCLK_IN_PULL));
                    // The text is derived from the field just written, not from the value
                    // parameter, though both hold the same value at this point.
                    LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String = _LRCLK_IN3_PIN_reg_LRCLK_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN3 PULL text: it changes and notifies either through the flag's setter or
        /// through direct assignment.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return _LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String; }
            set
            {
                if (_LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String != value)
                {
                    _LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String = value;
                    OnPropertyChanged(nameof(LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String));
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN3 slew selection follows the same value-compare-then-notify pattern as the
        /// other strings.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW = value;
                    OnPropertyChanged(nameof(LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW));
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN3 slew options list: a null assignment replaces a list and notifies, and
        /// null over null does not.
        /// </summary>
        public List<string> LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return _LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List; }
            set
            {
                if (_LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List != value)
                {
                    _LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List));
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN3 drive selection has no dependency on the pull flag or on the slew values.
        /// </summary>
        public string LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return _LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE; }
            set
            {
                if (_LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE != value)
                {
                    _LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE = value;
                    OnPropertyChanged(nameof(LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE));
                }
            }
        }
        /// <summary>
        /// The LRCLK_IN3 drive options list is shared by reference with whoever assigned it.
        /// </summary>
        public List<string> LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return _LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List; }
            set
            {
                if (_LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List != value)
                {
                    _LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List));
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT0 pull flag mirrors the input pins: on change it notifies, then rewrites
        /// LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String.
        /// </summary>
        public bool LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL
        {
            get { return _LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL; }
            set
            {
                if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    _LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL = value;
                    // The flag is notified before the text, so a listener reacting to the flag
                    // still sees the old text until the next line runs.
                    OnPropertyChanged(nameof(LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL));
                    // When the derived text equals the stored text, for example after the string
                    // was set to "Enabled" directly and the flag then turns true, the string
                    // setter skips its notification.
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String = _LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT0 PULL text holds null until the flag first becomes true, unless it is
        /// assigned directly.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String
        {
            get { return _LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String; }
            set
            {
                if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String != value)
                {
                    _LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String = value;
                    OnPropertyChanged(nameof(LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String));
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT0 slew selection; any string is accepted.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW
        {
            get { return _LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW; }
            set
            {
                if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW != value)
                {
                    _LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW = value;
                    OnPropertyChanged(nameof(LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW));
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT0 slew options change only when a list instance is assigned.
        /// </summary>
        public List<string> LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get { return _LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List; }
            set
            {
                if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List != value)
                {
                    _LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List));
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT0 drive selection is compared as a string value and stored without
        /// validation.
        /// </summary>
        public string LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE
        {
            get { return _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE; }
            set
            {
                if (_LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE != value)
                {
                    _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE = value;
                    OnPropertyChanged(nameof(LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE));
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT0 drive options list is not copied on get or set.
        /// </summary>
        public List<string> LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List
        {
            get { return _LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List; }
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
        /// The LRCLK_OUT1 pull flag; each real change produces a flag notification and at most one
        /// text notification.
        /// </summary>
        public bool LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL
        {
            get { return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL; }
            set
            {
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL = value;
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL));
                    // With the text still null on a fresh instance, the first change to true
                    // always notifies the text, since "Enabled" differs from null.
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String = _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Direct assignment here diverges from the flag until the flag next changes and overwrites
        /// it.
        /// </summary>
        public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String
        {
            get { return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String; }
            set
            {
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String = value;
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String));
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT1 slew selection, stored and notified only when its contents differ.
        /// </summary>
        public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW
        {
            get { return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW; }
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
        /// For the LRCLK_OUT1 slew options, identity comparison means a rebuilt list with identical
        /// contents still refreshes listeners.
        /// </summary>
        public List<string> LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get { return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List; }
            set
            {
                if (_LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List != value)
                {
                    _LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List = value;
                    OnPropertyChanged(nameof(LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List));
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT1 drive selection, independent of its list.
        /// </summary>
        public string LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE
        {
            get { return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE; }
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
        /// The LRCLK_OUT1 drive options list: in-place changes are invisible to OnPropertyChanged.
        /// </summary>
        public List<string> LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List
        {
            get { return _LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List; }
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
        /// The LRCLK_OUT2 pull flag, with the same derive-after-notify order.
        /// </summary>
        public bool LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL
        {
            get { return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL; }
            set
            {
                if (_LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL = value;
                    OnPropertyChanged(nameof(LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL));
                    // Only two text values come from this line; any other text in the paired
                    // property can only come from direct assignment.
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String = _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT2 PULL text, readable as null before the first flag change.
        /// </summary>
        public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String
        {
            get { return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String; }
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
        /// The LRCLK_OUT2 slew selection; null and empty string count as different values, so
        /// switching between them notifies.
        /// </summary>
        public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW
        {
            get { return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW; }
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
        /// The LRCLK_OUT2 slew options are replaced, not merged, when a new list is assigned.
        /// </summary>
        public List<string> LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get { return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List; }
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
        /// The LRCLK_OUT2 drive selection is not kept in step with the drive list.
        /// </summary>
        public string LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE
        {
            get { return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE; }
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
        /// The LRCLK_OUT2 drive options notify only when the reference changes.
        /// </summary>
        public List<string> LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List
        {
            get { return _LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List; }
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
        /// The LRCLK_OUT3 pull flag; redundant assignments are filtered before any side effect.
        /// </summary>
        public bool LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL
        {
            get { return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL; }
            set
            {
                if (_LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL != value)
                {
                    _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL = value;
                    OnPropertyChanged(nameof(LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL));
                    // Because of the check above, this line runs only on a real flip of the flag.
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String = _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// The LRCLK_OUT3 PULL text; writing it directly does not change the flag.
        /// </summary>
        public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String
        {
            get { return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String; }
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
        /// The LRCLK_OUT3 slew selection, using ordinal string comparison.
        /// </summary>
        public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW
        {
            get { return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW; }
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
        /// The LRCLK_OUT3 slew options list, shared by reference.
        /// </summary>
        public List<string> LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List
        {
            get { return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List; }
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
        /// The LRCLK_OUT3 drive selection, accepting values outside its list.
        /// </summary>
        public string LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE
        {
            get { return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE; }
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
        /// The LRCLK_OUT3 drive options list, where reassigning the same instance raises nothing.
        /// </summary>
        public List<string> LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List
        {
            get { return _LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List; }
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
        /// The SDATA_IN0 pull flag, feeding SDATA_IN0_PIN_reg_SDATA_IN_PULL_String on each real
        /// change.
        /// </summary>
        public bool SDATA_IN0_PIN_reg_SDATA_IN_PULL
        {
            get { return _SDATA_IN0_PIN_reg_SDATA_IN_PULL; }
            set
            {
                if (_SDATA_IN0_PIN_reg_SDATA_IN_PULL != value)
                {
                    _SDATA_IN0_PIN_reg_SDATA_IN_PULL = value;
                    OnPropertyChanged(nameof(SDATA_IN0_PIN_reg_SDATA_IN_PULL));
                    // Worked trace: true to false stores false, notifies the flag, then sets
                    // "Disabled" and notifies the text when the previous text was "Enabled".
                    SDATA_IN0_PIN_reg_SDATA_IN_PULL_String = _SDATA_IN0_PIN_reg_SDATA_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// The SDATA_IN0 PULL text, one-way from the flag.
        /// </summary>
        public string SDATA_IN0_PIN_reg_SDATA_IN_PULL_String
        {
            get { return _SDATA_IN0_PIN_reg_SDATA_IN_PULL_String; }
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
        /// The SDATA_IN0 slew selection, unconstrained text.
        /// </summary>
        public string SDATA_IN0_PIN_reg_SDATA_IN_SLEW
        {
            get { return _SDATA_IN0_PIN_reg_SDATA_IN_SLEW; }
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
        /// The SDATA_IN0 slew options: contents can change without any notification if mutated in
        /// place.
        /// </summary>
        public List<string> SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List
        {
            get { return _SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List; }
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
        /// The SDATA_IN0 drive selection, stored as given.
        /// </summary>
        public string SDATA_IN0_PIN_reg_SDATA_IN_DRIVE
        {
            get { return _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE; }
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
        /// The SDATA_IN0 drive options, compared by reference.
        /// </summary>
        public List<string> SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List
        {
            get { return _SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List; }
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
        /// The SDATA_IN1 pull flag; it stores first, then notifies, then derives the text.
        /// </summary>
        public bool SDATA_IN1_PIN_reg_SDATA_IN_PULL
        {
            get { return _SDATA_IN1_PIN_reg_SDATA_IN_PULL; }
            set
            {
                if (_SDATA_IN1_PIN_reg_SDATA_IN_PULL != value)
                {
                    _SDATA_IN1_PIN_reg_SDATA_IN_PULL = value;
                    OnPropertyChanged(nameof(SDATA_IN1_PIN_reg_SDATA_IN_PULL));
                    // The text is set through its property so that its notification is raised only
                    // if the text actually differs.
                    SDATA_IN1_PIN_reg_SDATA_IN_PULL_String = _SDATA_IN1_PIN_reg_SDATA_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// The SDATA_IN1 PULL text; a direct write can be overwritten by the next flag change.
        /// </summary>
        public string SDATA_IN1_PIN_reg_SDATA_IN_PULL_String
        {
            get { return _SDATA_IN1_PIN_reg_SDATA_IN_PULL_String; }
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
        /// The SDATA_IN1 slew selection, value-compared.
        /// </summary>
        public string SDATA_IN1_PIN_reg_SDATA_IN_SLEW
        {
            get { return _SDATA_IN1_PIN_reg_SDATA_IN_SLEW; }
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
        /// The SDATA_IN1 slew options, notified on instance replacement only.
        /// </summary>
        public List<string> SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List
        {
            get { return _SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List; }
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
        /// The SDATA_IN1 drive selection, not validated against the list.
        /// </summary>
        public string SDATA_IN1_PIN_reg_SDATA_IN_DRIVE
        {
            get { return _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE; }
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
        /// The SDATA_IN1 drive options list, held by reference.
        /// </summary>
        public List<string> SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List
        {
            get { return _SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List; }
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
        /// The SDATA_IN2 pull flag, the last pin in this part; it follows the same flag-then-text
        /// sequence.
        /// </summary>
        public bool SDATA_IN2_PIN_reg_SDATA_IN_PULL
        {
            get { return _SDATA_IN2_PIN_reg_SDATA_IN_PULL; }
            set
            {
                if (_SDATA_IN2_PIN_reg_SDATA_IN_PULL != value)
                {
                    _SDATA_IN2_PIN_reg_SDATA_IN_PULL = value;
                    OnPropertyChanged(nameof(SDATA_IN2_PIN_reg_SDATA_IN_PULL));
                    // This is the only code in this part that writes the SDATA_IN2 text besides
                    // its own setter.
                    SDATA_IN2_PIN_reg_SDATA_IN_PULL_String = _SDATA_IN2_PIN_reg_SDATA_IN_PULL ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// The SDATA_IN2 PULL text: null on a fresh instance until the flag turns true or a value
        /// is assigned.
        /// </summary>
        public string SDATA_IN2_PIN_reg_SDATA_IN_PULL_String
        {
            get { return _SDATA_IN2_PIN_reg_SDATA_IN_PULL_String; }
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
        /// The SDATA_IN2 slew selection; assigning the same text again raises nothing.
        /// </summary>
        public string SDATA_IN2_PIN_reg_SDATA_IN_SLEW
        {
            get { return _SDATA_IN2_PIN_reg_SDATA_IN_SLEW; }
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
        /// The SDATA_IN2 slew options: a new instance always notifies, even when empty.
        /// </summary>
        public List<string> SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List
        {
            get { return _SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List; }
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
        /// The SDATA_IN2 drive selection, independent of the pull flag and of the slew settings.
        /// </summary>
        public string SDATA_IN2_PIN_reg_SDATA_IN_DRIVE
        {
            get { return _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE; }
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
        /// The SDATA_IN2 drive options list; callers keep the instance they passed in, so their
        /// later edits show through with no notification.
        /// </summary>
        public List<string> SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List
        {
            get { return _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List; }
            set
            {
                if (_SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List != value)
                {
                    _SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List = value;
                    OnPropertyChanged(nameof(SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List));
                }
            }
        }
    }
}
