/*
 * Holds page 11 register fields as properties that raise change notifications through
 * OnPropertyChanged, so bound views refresh only when a value really changes. Each one-bit field
 * is a bool whose setter also writes a companion _String property, turning true or false into one
 * of two fixed labels. Toggling such a bit raises two notifications in order: first the bool's
 * name, then the label's name. Slew and drive fields are plain strings, each paired with a
 * List<string> of choices, and nothing in this code ties the selected text to its list. All state
 * sits in private backing fields of this partial class, and no setter checks its input.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Analog.ADI.MVVM;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region Page 11 Registers

        #region MP11_READ1 Register
        /// <summary>
        /// Backing value for the read-enable bit, false by default. The setter acts only on a
        /// change, so the label below stays null until the bit is first set to true or the label is
        /// assigned directly.
        /// </summary>
        private bool mpRegRead1;
        public bool MP11_READ1_reg_MP_REG_READ1
        {
            get { return mpRegRead1; }
            set
            {
                // Skips assignments of the current value: writing false to a false bit returns at
                // once, with no notification and no label update, so a view that pushes back
                // unchanged values causes no extra events.
                if (mpRegRead1 != value)
                {
                    mpRegRead1 = value;
                    // Raised before the label is written, so a listener on this name that reads
                    // the label still sees the old text. The label's own notification follows from
                    // the next line.
                    OnPropertyChanged("MP11_READ1_reg_MP_REG_READ1");
                    // Maps true to the enabled label and false to the disabled label. Going from
                    // false to true stores true, notifies this name, then sets the label, which
                    // notifies its own name because the text differs.
                    MP11_READ1_reg_MP_REG_READ1_String = mpRegRead1 == true ? "MP_REG_READ1_ENABLED" : "MP_REG_READ1_DISABLED";
                }
            }
        }

        /// <summary>
        /// Display text for the read-enable bit. The bool setter above normally writes it, but the
        /// public setter also lets any caller store other text that the bool does not reflect.
        /// </summary>
        private string mpRegRead1String;
        public string MP11_READ1_reg_MP_REG_READ1_String
        {
            get { return mpRegRead1String; }
            set
            {
                // String inequality compares text, not references, so assigning an equal string
                // built elsewhere raises nothing.
                if (mpRegRead1String != value)
                {
                    mpRegRead1String = value;
                    OnPropertyChanged("MP11_READ1_reg_MP_REG_READ1_String");
                }
            }
        }
        #endregion
        #region SECONDARY_I2C Register
        /// <summary>
        /// Backing value for the secondary I2C selection, false by default. As with the read bit,
        /// its label stays null until the first real change.
        /// </summary>
        private bool secondaryI2cEnbl;
        public bool SECONDARY_I2C_reg_SECONDARY_I2C_ENBL
        {
            get { return secondaryI2cEnbl; }
            set
            {
                // Same change guard as the read bit: an equal value leaves both the bool and its
                // label untouched.
                if (secondaryI2cEnbl != value)
                {
                    secondaryI2cEnbl = value;
                    OnPropertyChanged("SECONDARY_I2C_reg_SECONDARY_I2C_ENBL");
                    // True selects the 2WIRE label and false the PINS label. The bool notification
                    // fires first, then the label's notification, as for the read bit.
                    SECONDARY_I2C_reg_SECONDARY_I2C_ENBL_String = secondaryI2cEnbl == true ? "SECONDARY_I2C_ENBL_2WIRE" : "SECONDARY_I2C_ENBL_PINS";
                }
            }
        }

        /// <summary>
        /// Label text for the I2C selection. The bool setter keeps it in step only when that setter
        /// sees a change.
        /// </summary>
        private string secondaryI2cEnblString;
        public string SECONDARY_I2C_reg_SECONDARY_I2C_ENBL_String
        {
            get { return secondaryI2cEnblString; }
            set
            {
                // Text comparison again, so re-assigning the same label from the bool setter or
                // from a view is silent.
                if (secondaryI2cEnblString != value)
                {
                    secondaryI2cEnblString = value;
                    OnPropertyChanged("SECONDARY_I2C_reg_SECONDARY_I2C_ENBL_String");
                }
            }
        }
        #endregion
        #region BCLK_IN0_PIN Register
        /// <summary>
        /// BCLK_IN0 pull setting as a bool. Each pin region below repeats this shape with its own
        /// backing fields and property names: a pull bool with its label, slew text with its choice
        /// list, and drive text with its choice list.
        /// </summary>
        private bool _BCLK_IN0_PIN_reg_BCLK_IN_PULL;
        public bool BCLK_IN0_PIN_reg_BCLK_IN_PULL
        {
            get { return _BCLK_IN0_PIN_reg_BCLK_IN_PULL; }
            set
            {
                if (_BCLK_IN0_PIN_reg_BCLK_IN_PULL != value)
                {
                    _BCLK_IN0_PIN_reg_BCLK_IN_PULL = value;
                    OnPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_PULL");
                    // True gives the pull-up label and false the pull-down label. A first
                    // assignment of false leaves the label null because the guard above skips it.
                    BCLK_IN0_PIN_reg_BCLK_IN_PULL_String = _BCLK_IN0_PIN_reg_BCLK_IN_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for the BCLK_IN0 pull bit, meant for display in place of the raw bool.
        /// </summary>
        private string bclkIn0PullString;
        public string BCLK_IN0_PIN_reg_BCLK_IN_PULL_String
        {
            get { return bclkIn0PullString; }
            set
            {
                if (bclkIn0PullString != value)
                {
                    bclkIn0PullString = value;
                    OnPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }
        /// <summary>
        /// Selected slew option as free text. Nothing here checks that it is one of the entries in
        /// the matching _List property, so a caller may store any string, including null.
        /// </summary>
        private string _BCLK_IN0_PIN_reg_BCLK_IN_SLEW;
        public string BCLK_IN0_PIN_reg_BCLK_IN_SLEW
        {
            get { return _BCLK_IN0_PIN_reg_BCLK_IN_SLEW; }
            set
            {
                // Compared by text value. Going from null to a string, or from a string back to
                // null, counts as a change and notifies.
                if (_BCLK_IN0_PIN_reg_BCLK_IN_SLEW != value)
                {
                    _BCLK_IN0_PIN_reg_BCLK_IN_SLEW = value;
                    OnPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices offered for the BCLK_IN0 slew setting. The field stays null until a caller
        /// assigns a list.
        /// </summary>
        private List<string> bclkIn0SlewList;
        public List<string> BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return bclkIn0SlewList; }
            set
            {
                // Lists compare by reference. Assigning the same instance after adding or removing
                // items raises nothing, so a view sees new choices only when a different List
                // object is assigned.
                if (bclkIn0SlewList != value)
                {
                    bclkIn0SlewList = value;
                    OnPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Selected drive option text for BCLK_IN0. It is paired with the drive list below in the
        /// same loose way as the slew text is paired with the slew list.
        /// </summary>
        private string _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE;
        public string BCLK_IN0_PIN_reg_BCLK_IN_DRIVE
        {
            get { return _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE; }
            set
            {
                if (_BCLK_IN0_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE = value;
                    OnPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the BCLK_IN0 drive setting, replaced as a whole object like the slew list.
        /// </summary>
        private List<string> bclkIn0DriveList;
        public List<string> BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return bclkIn0DriveList; }
            set
            {
                // Reference check as above: editing the current list in place notifies no one.
                if (bclkIn0DriveList != value)
                {
                    bclkIn0DriveList = value;
                    OnPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }
        #endregion
        #region BCLK_IN1_PIN Register
        /// <summary>
        /// BCLK_IN1 pull bit. It has the same six-property shape as BCLK_IN0 but separate storage,
        /// so the two pins never affect each other.
        /// </summary>
        private bool _BCLK_IN1_PIN_reg_BCLK_IN_PULL;
        public bool BCLK_IN1_PIN_reg_BCLK_IN_PULL
        {
            get { return _BCLK_IN1_PIN_reg_BCLK_IN_PULL; }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_PULL != value)
                {
                    _BCLK_IN1_PIN_reg_BCLK_IN_PULL = value;
                    OnPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_PULL");
                    // Writes the BCLK_IN1 label only, using the same two label strings as the
                    // other input pins.
                    BCLK_IN1_PIN_reg_BCLK_IN_PULL_String = _BCLK_IN1_PIN_reg_BCLK_IN_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for BCLK_IN1 pull, null until the bit first changes.
        /// </summary>
        private string bclkIn1PullString;
        public string BCLK_IN1_PIN_reg_BCLK_IN_PULL_String
        {
            get { return bclkIn1PullString; }
            set
            {
                if (bclkIn1PullString != value)
                {
                    bclkIn1PullString = value;
                    OnPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for BCLK_IN1, kept apart from the BCLK_IN0 value even when both hold equal
        /// text.
        /// </summary>
        private string _BCLK_IN1_PIN_reg_BCLK_IN_SLEW;
        public string BCLK_IN1_PIN_reg_BCLK_IN_SLEW
        {
            get { return _BCLK_IN1_PIN_reg_BCLK_IN_SLEW; }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_SLEW != value)
                {
                    _BCLK_IN1_PIN_reg_BCLK_IN_SLEW = value;
                    OnPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Each pin stores its own list reference. If one List instance is assigned to several
        /// pins, an in-place edit shows through every one of their getters, yet none of them raises
        /// a notification.
        /// </summary>
        private List<string> bclkIn1SlewList;
        public List<string> BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return bclkIn1SlewList; }
            set
            {
                if (bclkIn1SlewList != value)
                {
                    bclkIn1SlewList = value;
                    OnPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for BCLK_IN1, accepted without checking it against the drive list.
        /// </summary>
        private string _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE;
        public string BCLK_IN1_PIN_reg_BCLK_IN_DRIVE
        {
            get { return _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE; }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE = value;
                    OnPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for BCLK_IN1. Only assigning a different list object raises a
        /// notification.
        /// </summary>
        private List<string> bclkIn1DriveList;
        public List<string> BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return bclkIn1DriveList; }
            set
            {
                if (bclkIn1DriveList != value)
                {
                    bclkIn1DriveList = value;
                    OnPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }
        #endregion
        #region BCLK_IN2_PIN Register
        /// <summary>
        /// BCLK_IN2 pull bit, following the same store, notify, then label order as the pins above.
        /// </summary>
        private bool _BCLK_IN2_PIN_reg_BCLK_IN_PULL;
        public bool BCLK_IN2_PIN_reg_BCLK_IN_PULL
        {
            get { return _BCLK_IN2_PIN_reg_BCLK_IN_PULL; }
            set
            {
                if (_BCLK_IN2_PIN_reg_BCLK_IN_PULL != value)
                {
                    _BCLK_IN2_PIN_reg_BCLK_IN_PULL = value;
                    OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_PULL");
                    // The label is written only inside the change guard, so it can differ from the
                    // bool only if the label was assigned directly.
                    BCLK_IN2_PIN_reg_BCLK_IN_PULL_String = _BCLK_IN2_PIN_reg_BCLK_IN_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for BCLK_IN2 pull. It stays null while the bit has never moved off false.
        /// </summary>
        private string bclkIn2PullString;
        public string BCLK_IN2_PIN_reg_BCLK_IN_PULL_String
        {
            get { return bclkIn2PullString; }
            set
            {
                if (bclkIn2PullString != value)
                {
                    bclkIn2PullString = value;
                    OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for BCLK_IN2. Its value is independent of the slew list.
        /// </summary>
        private string _BCLK_IN2_PIN_reg_BCLK_IN_SLEW;
        public string BCLK_IN2_PIN_reg_BCLK_IN_SLEW
        {
            get { return _BCLK_IN2_PIN_reg_BCLK_IN_SLEW; }
            set
            {
                if (_BCLK_IN2_PIN_reg_BCLK_IN_SLEW != value)
                {
                    _BCLK_IN2_PIN_reg_BCLK_IN_SLEW = value;
                    OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew choices for BCLK_IN2, compared by reference on assignment.
        /// </summary>
        private List<string> bclkIn2SlewList;
        public List<string> BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return bclkIn2SlewList; }
            set
            {
                if (bclkIn2SlewList != value)
                {
                    bclkIn2SlewList = value;
                    OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for BCLK_IN2. Any string, including null, is stored as given.
        /// </summary>
        private string _BCLK_IN2_PIN_reg_BCLK_IN_DRIVE;
        public string BCLK_IN2_PIN_reg_BCLK_IN_DRIVE
        {
            get { return _BCLK_IN2_PIN_reg_BCLK_IN_DRIVE; }
            set
            {
                if (_BCLK_IN2_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    _BCLK_IN2_PIN_reg_BCLK_IN_DRIVE = value;
                    OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for BCLK_IN2.
        /// </summary>
        private List<string> bclkIn2DriveList;
        public List<string> BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return bclkIn2DriveList; }
            set
            {
                if (bclkIn2DriveList != value)
                {
                    bclkIn2DriveList = value;
                    OnPropertyChanged("BCLK_IN2_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }
        #endregion
        #region BCLK_IN3_PIN Register
        /// <summary>
        /// BCLK_IN3 pull bit, the last of the four input pins, with the same behaviour as the
        /// others.
        /// </summary>
        private bool _BCLK_IN3_PIN_reg_BCLK_IN_PULL;
        public bool BCLK_IN3_PIN_reg_BCLK_IN_PULL
        {
            get { return _BCLK_IN3_PIN_reg_BCLK_IN_PULL; }
            set
            {
                if (_BCLK_IN3_PIN_reg_BCLK_IN_PULL != value)
                {
                    _BCLK_IN3_PIN_reg_BCLK_IN_PULL = value;
                    OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_PULL");
                    // True maps to the pull-up label and false to the pull-down label. For
                    // example, true then false raises the bool and label notifications twice, once
                    // per real change.
                    BCLK_IN3_PIN_reg_BCLK_IN_PULL_String = _BCLK_IN3_PIN_reg_BCLK_IN_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for BCLK_IN3 pull.
        /// </summary>
        private string bclkIn3PullString;
        public string BCLK_IN3_PIN_reg_BCLK_IN_PULL_String
        {
            get { return bclkIn3PullString; }
            set
            {
                if (bclkIn3PullString != value)
                {
                    bclkIn3PullString = value;
                    OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for BCLK_IN3.
        /// </summary>
        private string _BCLK_IN3_PIN_reg_BCLK_IN_SLEW;
        public string BCLK_IN3_PIN_reg_BCLK_IN_SLEW
        {
            get { return _BCLK_IN3_PIN_reg_BCLK_IN_SLEW; }
            set
            {
                if (_BCLK_IN3_PIN_reg_BCLK_IN_SLEW != value)
                {
                    _BCLK_IN3_PIN_reg_BCLK_IN_SLEW = value;
                    OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew choices for BCLK_IN3. In-place edits are not announced.
        /// </summary>
        private List<string> bclkIn3SlewList;
        public List<string> BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List
        {
            get { return bclkIn3SlewList; }
            set
            {
                if (bclkIn3SlewList != value)
                {
                    bclkIn3SlewList = value;
                    OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for BCLK_IN3.
        /// </summary>
        private string _BCLK_IN3_PIN_reg_BCLK_IN_DRIVE;
        public string BCLK_IN3_PIN_reg_BCLK_IN_DRIVE
        {
            get { return _BCLK_IN3_PIN_reg_BCLK_IN_DRIVE; }
            set
            {
                if (_BCLK_IN3_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    _BCLK_IN3_PIN_reg_BCLK_IN_DRIVE = value;
                    OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for BCLK_IN3.
        /// </summary>
        private List<string> bclkIn3DriveList;
        public List<string> BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List
        {
            get { return bclkIn3DriveList; }
            set
            {
                if (bclkIn3DriveList != value)
                {
                    bclkIn3DriveList = value;
                    OnPropertyChanged("BCLK_IN3_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }
        #endregion
        #region BCLK_OUT0_PIN Register
        /// <summary>
        /// BCLK_OUT0 pull bit. The output pins carry the same six properties and the same notify
        /// order as the input pins.
        /// </summary>
        private bool _BCLK_OUT0_PIN_reg_BCLK_OUT_PULL;
        public bool BCLK_OUT0_PIN_reg_BCLK_OUT_PULL
        {
            get { return _BCLK_OUT0_PIN_reg_BCLK_OUT_PULL; }
            set
            {
                if (_BCLK_OUT0_PIN_reg_BCLK_OUT_PULL != value)
                {
                    _BCLK_OUT0_PIN_reg_BCLK_OUT_PULL = value;
                    OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_PULL");
                    // Writes the same pull-up and pull-down label strings that the input pins use,
                    // so code that matches on label text sees identical values for inputs and
                    // outputs.
                    BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String = _BCLK_OUT0_PIN_reg_BCLK_OUT_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for BCLK_OUT0 pull, null until the bit first changes.
        /// </summary>
        private string bclkOut0PullString;
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return bclkOut0PullString; }
            set
            {
                if (bclkOut0PullString != value)
                {
                    bclkOut0PullString = value;
                    OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for BCLK_OUT0, stored without a check against its list.
        /// </summary>
        private string _BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW;
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW
        {
            get { return _BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW; }
            set
            {
                if (_BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    _BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW = value;
                    OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew choices for BCLK_OUT0.
        /// </summary>
        private List<string> bclkOut0SlewList;
        public List<string> BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return bclkOut0SlewList; }
            set
            {
                if (bclkOut0SlewList != value)
                {
                    bclkOut0SlewList = value;
                    OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for BCLK_OUT0, set freely like the other drive properties.
        /// </summary>
        private string bclkOut0Drive;
        public string BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return bclkOut0Drive; }
            set
            {
                if (bclkOut0Drive != value)
                {
                    bclkOut0Drive = value;
                    OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for BCLK_OUT0. Reassigning the same instance is silent.
        /// </summary>
        private List<string> bclkOut0DriveList;
        public List<string> BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return bclkOut0DriveList; }
            set
            {
                if (bclkOut0DriveList != value)
                {
                    bclkOut0DriveList = value;
                    OnPropertyChanged("BCLK_OUT0_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }
        #endregion
        #region BCLK_OUT1_PIN Register
        /// <summary>
        /// BCLK_OUT1 pull bit, the same pattern as BCLK_OUT0 with its own fields.
        /// </summary>
        private bool _BCLK_OUT1_PIN_reg_BCLK_OUT_PULL;
        public bool BCLK_OUT1_PIN_reg_BCLK_OUT_PULL
        {
            get { return _BCLK_OUT1_PIN_reg_BCLK_OUT_PULL; }
            set
            {
                if (_BCLK_OUT1_PIN_reg_BCLK_OUT_PULL != value)
                {
                    _BCLK_OUT1_PIN_reg_BCLK_OUT_PULL = value;
                    OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_PULL");
                    // Updates only the BCLK_OUT1 label, using the shared pull label strings.
                    BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String = _BCLK_OUT1_PIN_reg_BCLK_OUT_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for BCLK_OUT1 pull.
        /// </summary>
        private string bclkOut1PullString;
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return bclkOut1PullString; }
            set
            {
                if (bclkOut1PullString != value)
                {
                    bclkOut1PullString = value;
                    OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for BCLK_OUT1.
        /// </summary>
        private string _BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW;
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW
        {
            get { return _BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW; }
            set
            {
                if (_BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    _BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW = value;
                    OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew choices for BCLK_OUT1.
        /// </summary>
        private List<string> bclkOut1SlewList;
        public List<string> BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return bclkOut1SlewList; }
            set
            {
                if (bclkOut1SlewList != value)
                {
                    bclkOut1SlewList = value;
                    OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for BCLK_OUT1.
        /// </summary>
        private string bclkOut1Drive;
        public string BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return bclkOut1Drive; }
            set
            {
                if (bclkOut1Drive != value)
                {
                    bclkOut1Drive = value;
                    OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for BCLK_OUT1.
        /// </summary>
        private List<string> bclkOut1DriveList;
        public List<string> BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return bclkOut1DriveList; }
            set
            {
                if (bclkOut1DriveList != value)
                {
                    bclkOut1DriveList = value;
                    OnPropertyChanged("BCLK_OUT1_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }
        #endregion
        #region BCLK_OUT2_PIN Register
        /// <summary>
        /// BCLK_OUT2 pull bit.
        /// </summary>
        private bool _BCLK_OUT2_PIN_reg_BCLK_OUT_PULL;
        public bool BCLK_OUT2_PIN_reg_BCLK_OUT_PULL
        {
            get { return _BCLK_OUT2_PIN_reg_BCLK_OUT_PULL; }
            set
            {
                if (_BCLK_OUT2_PIN_reg_BCLK_OUT_PULL != value)
                {
                    _BCLK_OUT2_PIN_reg_BCLK_OUT_PULL = value;
                    OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_PULL");
                    // Same mapping as the other pins: true to pull-up, false to pull-down, applied
                    // only after a real change.
                    BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String = _BCLK_OUT2_PIN_reg_BCLK_OUT_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for BCLK_OUT2 pull.
        /// </summary>
        private string bclkOut2PullString;
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return bclkOut2PullString; }
            set
            {
                if (bclkOut2PullString != value)
                {
                    bclkOut2PullString = value;
                    OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for BCLK_OUT2.
        /// </summary>
        private string _BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW;
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW
        {
            get { return _BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW; }
            set
            {
                if (_BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    _BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW = value;
                    OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew choices for BCLK_OUT2.
        /// </summary>
        private List<string> bclkOut2SlewList;
        public List<string> BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return bclkOut2SlewList; }
            set
            {
                if (bclkOut2SlewList != value)
                {
                    bclkOut2SlewList = value;
                    OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for BCLK_OUT2.
        /// </summary>
        private string bclkOut2Drive;
        public string BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return bclkOut2Drive; }
            set
            {
                if (bclkOut2Drive != value)
                {
                    bclkOut2Drive = value;
                    OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for BCLK_OUT2.
        /// </summary>
        private List<string> bclkOut2DriveList;
        public List<string> BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return bclkOut2DriveList; }
            set
            {
                if (bclkOut2DriveList != value)
                {
                    bclkOut2DriveList = value;
                    OnPropertyChanged("BCLK_OUT2_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }
        #endregion
        #region BCLK_OUT3_PIN Register
        /// <summary>
        /// BCLK_OUT3 pull bit, the last of the four output pins.
        /// </summary>
        private bool _BCLK_OUT3_PIN_reg_BCLK_OUT_PULL;
        public bool BCLK_OUT3_PIN_reg_BCLK_OUT_PULL
        {
            get { return _BCLK_OUT3_PIN_reg_BCLK_OUT_PULL; }
            set
            {
                if (_BCLK_OUT3_PIN_reg_BCLK_OUT_PULL != value)
                {
                    _BCLK_OUT3_PIN_reg_BCLK_OUT_PULL = value;
                    OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_PULL");
                    // Sets the BCLK_OUT3 label from the new bool, using the same strings as the
                    // other pins.
                    BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String = _BCLK_OUT3_PIN_reg_BCLK_OUT_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for BCLK_OUT3 pull.
        /// </summary>
        private string bclkOut3PullString;
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String
        {
            get { return bclkOut3PullString; }
            set
            {
                if (bclkOut3PullString != value)
                {
                    bclkOut3PullString = value;
                    OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for BCLK_OUT3.
        /// </summary>
        private string _BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW;
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW
        {
            get { return _BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW; }
            set
            {
                if (_BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW != value)
                {
                    _BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW = value;
                    OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew choices for BCLK_OUT3.
        /// </summary>
        private List<string> bclkOut3SlewList;
        public List<string> BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List
        {
            get { return bclkOut3SlewList; }
            set
            {
                if (bclkOut3SlewList != value)
                {
                    bclkOut3SlewList = value;
                    OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for BCLK_OUT3.
        /// </summary>
        private string bclkOut3Drive;
        public string BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE
        {
            get { return bclkOut3Drive; }
            set
            {
                if (bclkOut3Drive != value)
                {
                    bclkOut3Drive = value;
                    OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for BCLK_OUT3.
        /// </summary>
        private List<string> bclkOut3DriveList;
        public List<string> BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List
        {
            get { return bclkOut3DriveList; }
            set
            {
                if (bclkOut3DriveList != value)
                {
                    bclkOut3DriveList = value;
                    OnPropertyChanged("BCLK_OUT3_PIN_reg_BCLK_OUT_DRIVE_List");
                }
            }
        }
        #endregion
        #region LRCLK_IN0_PIN Register
        /// <summary>
        /// LRCLK_IN0 pull bit. The LRCLK pins carry the same six properties as the BCLK pins, with
        /// separate storage.
        /// </summary>
        private bool _LRCLK_IN0_PIN_reg_LRCLK_IN_PULL;
        public bool LRCLK_IN0_PIN_reg_LRCLK_IN_PULL
        {
            get { return _LRCLK_IN0_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                if (_LRCLK_IN0_PIN_reg_LRCLK_IN_PULL != value)
                {
                    _LRCLK_IN0_PIN_reg_LRCLK_IN_PULL = value;
                    OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_PULL");
                    // Uses the same pull label strings as the BCLK pins, so the label text alone
                    // does not tell which pin it came from.
                    LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String = _LRCLK_IN0_PIN_reg_LRCLK_IN_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for LRCLK_IN0 pull, null until the bit first changes.
        /// </summary>
        private string lrclkIn0PullString;
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return lrclkIn0PullString; }
            set
            {
                if (lrclkIn0PullString != value)
                {
                    lrclkIn0PullString = value;
                    OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for LRCLK_IN0.
        /// </summary>
        private string _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW;
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW = value;
                    OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew choices for LRCLK_IN0. Only a new list object raises a notification.
        /// </summary>
        private List<string> lrclkIn0SlewList;
        public List<string> LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return lrclkIn0SlewList; }
            set
            {
                if (lrclkIn0SlewList != value)
                {
                    lrclkIn0SlewList = value;
                    OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for LRCLK_IN0.
        /// </summary>
        private string lrclkIn0Drive;
        public string LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return lrclkIn0Drive; }
            set
            {
                if (lrclkIn0Drive != value)
                {
                    lrclkIn0Drive = value;
                    OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for LRCLK_IN0.
        /// </summary>
        private List<string> lrclkIn0DriveList;
        public List<string> LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return lrclkIn0DriveList; }
            set
            {
                if (lrclkIn0DriveList != value)
                {
                    lrclkIn0DriveList = value;
                    OnPropertyChanged("LRCLK_IN0_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }
        #endregion
        #region LRCLK_IN1_PIN Register
        /// <summary>
        /// LRCLK_IN1 pull bit, the last register field in this page section.
        /// </summary>
        private bool _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL;
        public bool LRCLK_IN1_PIN_reg_LRCLK_IN_PULL
        {
            get { return _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL; }
            set
            {
                if (_LRCLK_IN1_PIN_reg_LRCLK_IN_PULL != value)
                {
                    _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL = value;
                    OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_PULL");
                    // Same mapping and order as LRCLK_IN0: store the bool, notify, then write the
                    // label, which notifies again if its text changed.
                    LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String = _LRCLK_IN1_PIN_reg_LRCLK_IN_PULL == true ? "BCLK_IN_PULL_UP" : "BCLK_IN_PULL_DOWN";
                }
            }
        }

        /// <summary>
        /// Label for LRCLK_IN1 pull.
        /// </summary>
        private string lrclkIn1PullString;
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String
        {
            get { return lrclkIn1PullString; }
            set
            {
                if (lrclkIn1PullString != value)
                {
                    lrclkIn1PullString = value;
                    OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }
        /// <summary>
        /// Slew text for LRCLK_IN1.
        /// </summary>
        private string _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW;
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW
        {
            get { return _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW; }
            set
            {
                if (_LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW != value)
                {
                    _LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW = value;
                    OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew choices for LRCLK_IN1.
        /// </summary>
        private List<string> lrclkIn1SlewList;
        public List<string> LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List
        {
            get { return lrclkIn1SlewList; }
            set
            {
                if (lrclkIn1SlewList != value)
                {
                    lrclkIn1SlewList = value;
                    OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive text for LRCLK_IN1.
        /// </summary>
        private string lrclkIn1Drive;
        public string LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE
        {
            get { return lrclkIn1Drive; }
            set
            {
                if (lrclkIn1Drive != value)
                {
                    lrclkIn1Drive = value;
                    OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive choices for LRCLK_IN1. As with every list here, edits made through the getter are
        /// not announced.
        /// </summary>
        private List<string> lrclkIn1DriveList;
        public List<string> LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List
        {
            get { return lrclkIn1DriveList; }
            set
            {
                if (lrclkIn1DriveList != value)
                {
                    lrclkIn1DriveList = value;
                    OnPropertyChanged("LRCLK_IN1_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }
        #endregion
        #endregion
    }
}
