/*
 * Holds pull, slew and drive settings for the SS_M, MOSI_M, MP6, MP7, CLKOUT, MP14, MP15 and
 * SDATA_IO0 to SDATA_IO4 pin groups as change-notifying properties on this part of the partial
 * view model, each backed by a private field declared elsewhere in the class. Every setter stores
 * the value only when it differs from the field and then calls RaisePropertyChanged with the
 * property's name as a literal string. Each bool pull property then sets a paired _String property
 * to one of two fixed texts, which raises a second notification when that text changes. String
 * slew and drive properties hold the current selection, and the List<string> properties hold the
 * options that go with it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the option list for the SS_M slew selection. List&lt;string&gt; has no ==
        /// overload, so the check below compares references: assigning a new list with the same
        /// items still notifies, while adding to or removing from the current list notifies
        /// nothing.
        /// </summary>
        public List<string> SS_M_PIN_reg_SS_M_SLEW_List
        {
            get
            {
                return _SS_M_PIN_reg_SS_M_SLEW_List;
            }
            set
            {
                // Reference comparison. Assigning the instance already held is a no-op with no
                // notification.
                if (_SS_M_PIN_reg_SS_M_SLEW_List != value)
                {
                    _SS_M_PIN_reg_SS_M_SLEW_List = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // and this string is not, listeners bound by name stop receiving updates for
                    // it.
                    RaisePropertyChanged("SS_M_PIN_reg_SS_M_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Current SS_M drive selection. String != compares values ordinally and is case-sensitive,
        /// so "a" to "A" or null to "" counts as a change and notifies, while reassigning equal
        /// text does nothing.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_DRIVE
        {
            get
            {
                return _SS_M_PIN_reg_SS_M_DRIVE;
            }
            set
            {
                if (_SS_M_PIN_reg_SS_M_DRIVE != value)
                {
                    _SS_M_PIN_reg_SS_M_DRIVE = value;
                    RaisePropertyChanged("SS_M_PIN_reg_SS_M_DRIVE");
                }
            }
        }
        /// <summary>
        /// Options for the SS_M drive selection, replaced as a whole. Only a different list
        /// instance passes the check and raises the notification.
        /// </summary>
        public List<string> SS_M_PIN_reg_SS_M_DRIVE_List
        {
            get
            {
                return _SS_M_PIN_reg_SS_M_DRIVE_List;
            }
            set
            {
                if (_SS_M_PIN_reg_SS_M_DRIVE_List != value)
                {
                    _SS_M_PIN_reg_SS_M_DRIVE_List = value;
                    RaisePropertyChanged("SS_M_PIN_reg_SS_M_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull flag for MOSI_M. A real change stores the flag, notifies for the flag, and then
        /// recomputes the paired text, in that order, so listeners of the flag see the new bool
        /// before the text is updated.
        /// </summary>
        public bool MOSI_M_PIN_reg_MOSI_M_PULL
        {
            get
            {
                return _MOSI_M_PIN_reg_MOSI_M_PULL;
            }
            set
            {
                // The guard also keeps the text from being recomputed. Setting the flag to the
                // value it already holds leaves MOSI_M_PIN_reg_MOSI_M_PULL_String untouched, even
                // if that text was changed directly.
                if (_MOSI_M_PIN_reg_MOSI_M_PULL != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_PULL = value;
                    RaisePropertyChanged("MOSI_M_PIN_reg_MOSI_M_PULL");
                    // Maps the flag to text through the _String setter, not the field, so the text
                    // raises its own notification. Example: false to true stores true, notifies
                    // the flag, then sets "READ-M-DATA-PUPD-PU"; if the text already held that
                    // value, only one notification fires.
                    MOSI_M_PIN_reg_MOSI_M_PULL_String = _MOSI_M_PIN_reg_MOSI_M_PULL ? "READ-M-DATA-PUPD-PU" : "READ-M-DATA-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text form of the MOSI_M pull flag. Writing it directly changes only the text; nothing
        /// here parses it back into MOSI_M_PIN_reg_MOSI_M_PULL, so the two can disagree until the
        /// flag next changes.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_PULL_String
        {
            get
            {
                return _MOSI_M_PIN_reg_MOSI_M_PULL_String;
            }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_PULL_String != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_PULL_String = value;
                    RaisePropertyChanged("MOSI_M_PIN_reg_MOSI_M_PULL_String");
                }
            }
        }
        /// <summary>
        /// Current MOSI_M slew selection, stored and notified only when the text differs by ordinal
        /// comparison.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_SLEW
        {
            get
            {
                return _MOSI_M_PIN_reg_MOSI_M_SLEW;
            }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_SLEW != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_SLEW = value;
                    RaisePropertyChanged("MOSI_M_PIN_reg_MOSI_M_SLEW");
                }
            }
        }
        /// <summary>
        /// Options for the MOSI_M slew selection. Edits made inside the list raise no notification
        /// here; listeners learn of new options only when a different list instance is assigned.
        /// </summary>
        public List<string> MOSI_M_PIN_reg_MOSI_M_SLEW_List
        {
            get
            {
                return _MOSI_M_PIN_reg_MOSI_M_SLEW_List;
            }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_SLEW_List != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_SLEW_List = value;
                    RaisePropertyChanged("MOSI_M_PIN_reg_MOSI_M_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Current MOSI_M drive selection. It is not checked against
        /// MOSI_M_PIN_reg_MOSI_M_DRIVE_List, so any text, including null, is stored and announced.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_DRIVE
        {
            get
            {
                return _MOSI_M_PIN_reg_MOSI_M_DRIVE;
            }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_DRIVE != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_DRIVE = value;
                    RaisePropertyChanged("MOSI_M_PIN_reg_MOSI_M_DRIVE");
                }
            }
        }
        /// <summary>
        /// Options for the MOSI_M drive selection, compared by reference in the setter.
        /// </summary>
        public List<string> MOSI_M_PIN_reg_MOSI_M_DRIVE_List
        {
            get
            {
                return _MOSI_M_PIN_reg_MOSI_M_DRIVE_List;
            }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_DRIVE_List != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_DRIVE_List = value;
                    RaisePropertyChanged("MOSI_M_PIN_reg_MOSI_M_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull flag for MP6. A change notifies for the flag first and then passes the derived text
        /// through MP6_PIN_reg_MP6_PULL_String, which may notify again.
        /// </summary>
        public bool MP6_PIN_reg_MP6_PULL
        {
            get
            {
                return _MP6_PIN_reg_MP6_PULL;
            }
            set
            {
                // Equal values stop here with no notification and no recomputation of the text.
                if (_MP6_PIN_reg_MP6_PULL != value)
                {
                    _MP6_PIN_reg_MP6_PULL = value;
                    RaisePropertyChanged("MP6_PIN_reg_MP6_PULL");
                    // Example: setting true when the field is false stores true, notifies
                    // "MP6_PIN_reg_MP6_PULL", then sets the text to "PDN-PIN-PUPD-PU"; setting
                    // false afterwards sets "PDB-PIN-PUPD-NP". The false text has a different
                    // prefix from the true one, so code that parses the text should go by these
                    // literals.
                    MP6_PIN_reg_MP6_PULL_String = _MP6_PIN_reg_MP6_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text paired with the MP6 pull flag, written by the flag setter on each real change and
        /// open to direct assignment that leaves the flag as it is.
        /// </summary>
        public string MP6_PIN_reg_MP6_PULL_String
        {
            get
            {
                return _MP6_PIN_reg_MP6_PULL_String;
            }
            set
            {
                if (_MP6_PIN_reg_MP6_PULL_String != value)
                {
                    _MP6_PIN_reg_MP6_PULL_String = value;
                    RaisePropertyChanged("MP6_PIN_reg_MP6_PULL_String");
                }
            }
        }
        /// <summary>
        /// Current MP6 slew selection. Only text that differs from the stored value is saved and
        /// announced.
        /// </summary>
        public string MP6_PIN_reg_MP6_SLEW
        {
            get
            {
                return _MP6_PIN_reg_MP6_SLEW;
            }
            set
            {
                if (_MP6_PIN_reg_MP6_SLEW != value)
                {
                    _MP6_PIN_reg_MP6_SLEW = value;
                    RaisePropertyChanged("MP6_PIN_reg_MP6_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for MP6 slew. Replacing it with an equal-content but new list still
        /// notifies, because the check compares references.
        /// </summary>
        public List<string> MP6_PIN_reg_MP6_SLEW_List
        {
            get
            {
                return _MP6_PIN_reg_MP6_SLEW_List;
            }
            set
            {
                if (_MP6_PIN_reg_MP6_SLEW_List != value)
                {
                    _MP6_PIN_reg_MP6_SLEW_List = value;
                    RaisePropertyChanged("MP6_PIN_reg_MP6_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Current MP6 drive selection, stored without any check against the option list.
        /// </summary>
        public string MP6_PIN_reg_MP6_DRIVE
        {
            get
            {
                return _MP6_PIN_reg_MP6_DRIVE;
            }
            set
            {
                if (_MP6_PIN_reg_MP6_DRIVE != value)
                {
                    _MP6_PIN_reg_MP6_DRIVE = value;
                    RaisePropertyChanged("MP6_PIN_reg_MP6_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for MP6 drive, replaced whole and compared by reference.
        /// </summary>
        public List<string> MP6_PIN_reg_MP6_DRIVE_List
        {
            get
            {
                return _MP6_PIN_reg_MP6_DRIVE_List;
            }
            set
            {
                if (_MP6_PIN_reg_MP6_DRIVE_List != value)
                {
                    _MP6_PIN_reg_MP6_DRIVE_List = value;
                    RaisePropertyChanged("MP6_PIN_reg_MP6_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull flag for MP7, with the same store, notify, then derive-text sequence as the other
        /// pull flags.
        /// </summary>
        public bool MP7_PIN_reg_MP7_PULL
        {
            get
            {
                return _MP7_PIN_reg_MP7_PULL;
            }
            set
            {
                // Guard on the bool value: a repeated value raises nothing and leaves the paired
                // text as it is.
                if (_MP7_PIN_reg_MP7_PULL != value)
                {
                    _MP7_PIN_reg_MP7_PULL = value;
                    RaisePropertyChanged("MP7_PIN_reg_MP7_PULL");
                    // True gives "PDN-PIN-PUPD-PU" and false gives "PDB-PIN-PUPD-NP". Going
                    // through the property means a change to the text is announced under
                    // MP7_PIN_reg_MP7_PULL_String.
                    MP7_PIN_reg_MP7_PULL_String = _MP7_PIN_reg_MP7_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text form of the MP7 pull flag. It is derived only when the flag changes, so its
        /// starting value is whatever the backing field held, not a value computed from the flag.
        /// </summary>
        public string MP7_PIN_reg_MP7_PULL_String
        {
            get
            {
                return _MP7_PIN_reg_MP7_PULL_String;
            }
            set
            {
                if (_MP7_PIN_reg_MP7_PULL_String != value)
                {
                    _MP7_PIN_reg_MP7_PULL_String = value;
                    RaisePropertyChanged("MP7_PIN_reg_MP7_PULL_String");
                }
            }
        }
        /// <summary>
        /// Current MP7 slew selection, compared by ordinal, case-sensitive text.
        /// </summary>
        public string MP7_PIN_reg_MP7_SLEW
        {
            get
            {
                return _MP7_PIN_reg_MP7_SLEW;
            }
            set
            {
                if (_MP7_PIN_reg_MP7_SLEW != value)
                {
                    _MP7_PIN_reg_MP7_SLEW = value;
                    RaisePropertyChanged("MP7_PIN_reg_MP7_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for MP7 slew. Changing items in place does not notify.
        /// </summary>
        public List<string> MP7_PIN_reg_MP7_SLEW_List
        {
            get
            {
                return _MP7_PIN_reg_MP7_SLEW_List;
            }
            set
            {
                if (_MP7_PIN_reg_MP7_SLEW_List != value)
                {
                    _MP7_PIN_reg_MP7_SLEW_List = value;
                    RaisePropertyChanged("MP7_PIN_reg_MP7_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Current MP7 drive selection. Null is stored and announced like any other value that
        /// differs from the field.
        /// </summary>
        public string MP7_PIN_reg_MP7_DRIVE
        {
            get
            {
                return _MP7_PIN_reg_MP7_DRIVE;
            }
            set
            {
                if (_MP7_PIN_reg_MP7_DRIVE != value)
                {
                    _MP7_PIN_reg_MP7_DRIVE = value;
                    RaisePropertyChanged("MP7_PIN_reg_MP7_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for MP7 drive, notified only when a different instance is assigned.
        /// </summary>
        public List<string> MP7_PIN_reg_MP7_DRIVE_List
        {
            get
            {
                return _MP7_PIN_reg_MP7_DRIVE_List;
            }
            set
            {
                if (_MP7_PIN_reg_MP7_DRIVE_List != value)
                {
                    _MP7_PIN_reg_MP7_DRIVE_List = value;
                    RaisePropertyChanged("MP7_PIN_reg_MP7_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull flag for CLKOUT. Its notification fires before the paired text is updated, so a
        /// handler that reads the text while the flag notification runs still sees the old text.
        /// </summary>
        public bool CLKOUT_PIN_reg_CLKOUT_PULL
        {
            get
            {
                return _CLKOUT_PIN_reg_CLKOUT_PULL;
            }
            set
            {
                // A repeated value is dropped here with no notification.
                if (_CLKOUT_PIN_reg_CLKOUT_PULL != value)
                {
                    _CLKOUT_PIN_reg_CLKOUT_PULL = value;
                    RaisePropertyChanged("CLKOUT_PIN_reg_CLKOUT_PULL");
                    // Derives the CLKOUT text from the new flag. Example: true becomes
                    // "PDN-PIN-PUPD-PU" and false becomes "PDB-PIN-PUPD-NP", and each real change
                    // is announced under its own name.
                    CLKOUT_PIN_reg_CLKOUT_PULL_String = _CLKOUT_PIN_reg_CLKOUT_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text form of the CLKOUT pull flag, written by the flag setter or by direct assignment; a
        /// direct write does not alter the flag.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_PULL_String
        {
            get
            {
                return _CLKOUT_PIN_reg_CLKOUT_PULL_String;
            }
            set
            {
                if (_CLKOUT_PIN_reg_CLKOUT_PULL_String != value)
                {
                    _CLKOUT_PIN_reg_CLKOUT_PULL_String = value;
                    RaisePropertyChanged("CLKOUT_PIN_reg_CLKOUT_PULL_String");
                }
            }
        }
        /// <summary>
        /// Current CLKOUT slew selection. Text differing only in case still counts as a change.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_SLEW
        {
            get
            {
                return _CLKOUT_PIN_reg_CLKOUT_SLEW;
            }
            set
            {
                if (_CLKOUT_PIN_reg_CLKOUT_SLEW != value)
                {
                    _CLKOUT_PIN_reg_CLKOUT_SLEW = value;
                    RaisePropertyChanged("CLKOUT_PIN_reg_CLKOUT_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for CLKOUT slew, compared by reference, so a new list always notifies and
        /// in-place edits never do.
        /// </summary>
        public List<string> CLKOUT_PIN_reg_CLKOUT_SLEW_List
        {
            get
            {
                return _CLKOUT_PIN_reg_CLKOUT_SLEW_List;
            }
            set
            {
                if (_CLKOUT_PIN_reg_CLKOUT_SLEW_List != value)
                {
                    _CLKOUT_PIN_reg_CLKOUT_SLEW_List = value;
                    RaisePropertyChanged("CLKOUT_PIN_reg_CLKOUT_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Current CLKOUT drive selection, stored when it differs and announced by name.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_DRIVE
        {
            get
            {
                return _CLKOUT_PIN_reg_CLKOUT_DRIVE;
            }
            set
            {
                if (_CLKOUT_PIN_reg_CLKOUT_DRIVE != value)
                {
                    _CLKOUT_PIN_reg_CLKOUT_DRIVE = value;
                    RaisePropertyChanged("CLKOUT_PIN_reg_CLKOUT_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for CLKOUT drive, replaced as a whole to notify listeners.
        /// </summary>
        public List<string> CLKOUT_PIN_reg_CLKOUT_DRIVE_List
        {
            get
            {
                return _CLKOUT_PIN_reg_CLKOUT_DRIVE_List;
            }
            set
            {
                if (_CLKOUT_PIN_reg_CLKOUT_DRIVE_List != value)
                {
                    _CLKOUT_PIN_reg_CLKOUT_DRIVE_List = value;
                    RaisePropertyChanged("CLKOUT_PIN_reg_CLKOUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for MP14. A real change produces up to two notifications: one for the flag
        /// and, if the derived text differs, one for MP14_PIN_reg_MP14_PULL_String.
        /// </summary>
        public bool MP14_PIN_reg_MP14_PULL
        {
            get
            {
                return _MP14_PIN_reg_MP14_PULL;
            }
            set
            {
                // The comparison keeps a repeated value from notifying and from writing the text
                // again.
                if (_MP14_PIN_reg_MP14_PULL != value)
                {
                    _MP14_PIN_reg_MP14_PULL = value;
                    RaisePropertyChanged("MP14_PIN_reg_MP14_PULL");
                    // Chooses between the two fixed texts from the flag that was just stored, so
                    // the text always follows the latest change of the flag.
                    MP14_PIN_reg_MP14_PULL_String = _MP14_PIN_reg_MP14_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }

        /// <summary>
        /// Text paired with the MP14 pull flag. Its own setter applies the same value check, so
        /// receiving the text it already holds raises nothing.
        /// </summary>
        public string MP14_PIN_reg_MP14_PULL_String
        {
            get
            {
                return _MP14_PIN_reg_MP14_PULL_String;
            }
            set
            {
                if (_MP14_PIN_reg_MP14_PULL_String != value)
                {
                    _MP14_PIN_reg_MP14_PULL_String = value;
                    RaisePropertyChanged("MP14_PIN_reg_MP14_PULL_String");
                }
            }
        }

        /// <summary>
        /// Current MP14 slew selection, compared by value as a string.
        /// </summary>
        public string MP14_PIN_reg_MP14_SLEW
        {
            get
            {
                return _MP14_PIN_reg_MP14_SLEW;
            }
            set
            {
                if (_MP14_PIN_reg_MP14_SLEW != value)
                {
                    _MP14_PIN_reg_MP14_SLEW = value;
                    RaisePropertyChanged("MP14_PIN_reg_MP14_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for MP14 slew. The reference check means mutating this list never reaches
        /// listeners through this setter.
        /// </summary>
        public List<string> MP14_PIN_reg_MP14_SLEW_List
        {
            get
            {
                return _MP14_PIN_reg_MP14_SLEW_List;
            }
            set
            {
                if (_MP14_PIN_reg_MP14_SLEW_List != value)
                {
                    _MP14_PIN_reg_MP14_SLEW_List = value;
                    RaisePropertyChanged("MP14_PIN_reg_MP14_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Current MP14 drive selection, accepted as given with no check against
        /// MP14_PIN_reg_MP14_DRIVE_List.
        /// </summary>
        public string MP14_PIN_reg_MP14_DRIVE
        {
            get
            {
                return _MP14_PIN_reg_MP14_DRIVE;
            }
            set
            {
                if (_MP14_PIN_reg_MP14_DRIVE != value)
                {
                    _MP14_PIN_reg_MP14_DRIVE = value;
                    RaisePropertyChanged("MP14_PIN_reg_MP14_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for MP14 drive, announced only when a different list instance is assigned.
        /// </summary>
        public List<string> MP14_PIN_reg_MP14_DRIVE_List
        {
            get
            {
                return _MP14_PIN_reg_MP14_DRIVE_List;
            }
            set
            {
                if (_MP14_PIN_reg_MP14_DRIVE_List != value)
                {
                    _MP14_PIN_reg_MP14_DRIVE_List = value;
                    RaisePropertyChanged("MP14_PIN_reg_MP14_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for MP15, which stores, notifies, then derives the paired text through its
        /// property.
        /// </summary>
        public bool MP15_PIN_reg_MP15_PULL
        {
            get
            {
                return _MP15_PIN_reg_MP15_PULL;
            }
            set
            {
                // Equal bool values stop here, so neither the flag nor the text notifies.
                if (_MP15_PIN_reg_MP15_PULL != value)
                {
                    _MP15_PIN_reg_MP15_PULL = value;
                    RaisePropertyChanged("MP15_PIN_reg_MP15_PULL");
                    // Example: false to true gives "PDN-PIN-PUPD-PU"; true to false gives
                    // "PDB-PIN-PUPD-NP". These are the same two texts the MP6, MP7, MP14 and
                    // SDATA_IO pull flags use.
                    MP15_PIN_reg_MP15_PULL_String = _MP15_PIN_reg_MP15_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }

        /// <summary>
        /// Text form of the MP15 pull flag, kept one way from flag to text.
        /// </summary>
        public string MP15_PIN_reg_MP15_PULL_String
        {
            get
            {
                return _MP15_PIN_reg_MP15_PULL_String;
            }
            set
            {
                if (_MP15_PIN_reg_MP15_PULL_String != value)
                {
                    _MP15_PIN_reg_MP15_PULL_String = value;
                    RaisePropertyChanged("MP15_PIN_reg_MP15_PULL_String");
                }
            }
        }

        /// <summary>
        /// Current MP15 slew selection, stored and announced only when the text differs.
        /// </summary>
        public string MP15_PIN_reg_MP15_SLEW
        {
            get
            {
                return _MP15_PIN_reg_MP15_SLEW;
            }
            set
            {
                if (_MP15_PIN_reg_MP15_SLEW != value)
                {
                    _MP15_PIN_reg_MP15_SLEW = value;
                    RaisePropertyChanged("MP15_PIN_reg_MP15_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for MP15 slew, compared by reference in the setter.
        /// </summary>
        public List<string> MP15_PIN_reg_MP15_SLEW_List
        {
            get
            {
                return _MP15_PIN_reg_MP15_SLEW_List;
            }
            set
            {
                if (_MP15_PIN_reg_MP15_SLEW_List != value)
                {
                    _MP15_PIN_reg_MP15_SLEW_List = value;
                    RaisePropertyChanged("MP15_PIN_reg_MP15_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Current MP15 drive selection. Null is handled like any other value that differs from the
        /// field.
        /// </summary>
        public string MP15_PIN_reg_MP15_DRIVE
        {
            get
            {
                return _MP15_PIN_reg_MP15_DRIVE;
            }
            set
            {
                if (_MP15_PIN_reg_MP15_DRIVE != value)
                {
                    _MP15_PIN_reg_MP15_DRIVE = value;
                    RaisePropertyChanged("MP15_PIN_reg_MP15_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for MP15 drive. Assign a new list to notify listeners; adding items to the
        /// current one raises nothing here.
        /// </summary>
        public List<string> MP15_PIN_reg_MP15_DRIVE_List
        {
            get
            {
                return _MP15_PIN_reg_MP15_DRIVE_List;
            }
            set
            {
                if (_MP15_PIN_reg_MP15_DRIVE_List != value)
                {
                    _MP15_PIN_reg_MP15_DRIVE_List = value;
                    RaisePropertyChanged("MP15_PIN_reg_MP15_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for SDATA_IO0. Its name and the names of its partners carry the pin index, and
        /// the literal passed below must keep that index so notifications reach the right binding.
        /// </summary>
        public bool SDATA_IO0_PIN_reg_SDATA_IO_PULL
        {
            get
            {
                return _SDATA_IO0_PIN_reg_SDATA_IO_PULL;
            }
            set
            {
                // A repeated value causes no notification and no recomputation of the text.
                if (_SDATA_IO0_PIN_reg_SDATA_IO_PULL != value)
                {
                    _SDATA_IO0_PIN_reg_SDATA_IO_PULL = value;
                    RaisePropertyChanged("SDATA_IO0_PIN_reg_SDATA_IO_PULL");
                    // Stores "PDN-PIN-PUPD-PU" for true or "PDB-PIN-PUPD-NP" for false through the
                    // property, so any change of the text is announced.
                    SDATA_IO0_PIN_reg_SDATA_IO_PULL_String = _SDATA_IO0_PIN_reg_SDATA_IO_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text form of the SDATA_IO0 pull flag. A direct write leaves the flag unchanged.
        /// </summary>
        public string SDATA_IO0_PIN_reg_SDATA_IO_PULL_String
        {
            get
            {
                return _SDATA_IO0_PIN_reg_SDATA_IO_PULL_String;
            }
            set
            {
                if (_SDATA_IO0_PIN_reg_SDATA_IO_PULL_String != value)
                {
                    _SDATA_IO0_PIN_reg_SDATA_IO_PULL_String = value;
                    RaisePropertyChanged("SDATA_IO0_PIN_reg_SDATA_IO_PULL_String");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO0 slew selection, compared by ordinal text.
        /// </summary>
        public string SDATA_IO0_PIN_reg_SDATA_IO_SLEW
        {
            get
            {
                return _SDATA_IO0_PIN_reg_SDATA_IO_SLEW;
            }
            set
            {
                if (_SDATA_IO0_PIN_reg_SDATA_IO_SLEW != value)
                {
                    _SDATA_IO0_PIN_reg_SDATA_IO_SLEW = value;
                    RaisePropertyChanged("SDATA_IO0_PIN_reg_SDATA_IO_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for SDATA_IO0 slew, compared by reference.
        /// </summary>
        public List<string> SDATA_IO0_PIN_reg_SDATA_IO_SLEW_List
        {
            get
            {
                return _SDATA_IO0_PIN_reg_SDATA_IO_SLEW_List;
            }
            set
            {
                if (_SDATA_IO0_PIN_reg_SDATA_IO_SLEW_List != value)
                {
                    _SDATA_IO0_PIN_reg_SDATA_IO_SLEW_List = value;
                    RaisePropertyChanged("SDATA_IO0_PIN_reg_SDATA_IO_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO0 drive selection, stored without checking it against the option list.
        /// </summary>
        public string SDATA_IO0_PIN_reg_SDATA_IO_DRIVE
        {
            get
            {
                return _SDATA_IO0_PIN_reg_SDATA_IO_DRIVE;
            }
            set
            {
                if (_SDATA_IO0_PIN_reg_SDATA_IO_DRIVE != value)
                {
                    _SDATA_IO0_PIN_reg_SDATA_IO_DRIVE = value;
                    RaisePropertyChanged("SDATA_IO0_PIN_reg_SDATA_IO_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for SDATA_IO0 drive, announced only when a different instance is assigned.
        /// </summary>
        public List<string> SDATA_IO0_PIN_reg_SDATA_IO_DRIVE_List
        {
            get
            {
                return _SDATA_IO0_PIN_reg_SDATA_IO_DRIVE_List;
            }
            set
            {
                if (_SDATA_IO0_PIN_reg_SDATA_IO_DRIVE_List != value)
                {
                    _SDATA_IO0_PIN_reg_SDATA_IO_DRIVE_List = value;
                    RaisePropertyChanged("SDATA_IO0_PIN_reg_SDATA_IO_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for SDATA_IO1, with the same store, notify and derive-text order as SDATA_IO0.
        /// </summary>
        public bool SDATA_IO1_PIN_reg_SDATA_IO_PULL
        {
            get
            {
                return _SDATA_IO1_PIN_reg_SDATA_IO_PULL;
            }
            set
            {
                if (_SDATA_IO1_PIN_reg_SDATA_IO_PULL != value)
                {
                    _SDATA_IO1_PIN_reg_SDATA_IO_PULL = value;
                    RaisePropertyChanged("SDATA_IO1_PIN_reg_SDATA_IO_PULL");
                    // The text is written after the flag's notification. Reordering these lines
                    // would make flag listeners see the new text along with the new flag.
                    SDATA_IO1_PIN_reg_SDATA_IO_PULL_String = _SDATA_IO1_PIN_reg_SDATA_IO_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text form of the SDATA_IO1 pull flag, updated only when the flag really changes or on a
        /// direct write.
        /// </summary>
        public string SDATA_IO1_PIN_reg_SDATA_IO_PULL_String
        {
            get
            {
                return _SDATA_IO1_PIN_reg_SDATA_IO_PULL_String;
            }
            set
            {
                if (_SDATA_IO1_PIN_reg_SDATA_IO_PULL_String != value)
                {
                    _SDATA_IO1_PIN_reg_SDATA_IO_PULL_String = value;
                    RaisePropertyChanged("SDATA_IO1_PIN_reg_SDATA_IO_PULL_String");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO1 slew selection. Text that differs only in case still counts as a
        /// change.
        /// </summary>
        public string SDATA_IO1_PIN_reg_SDATA_IO_SLEW
        {
            get
            {
                return _SDATA_IO1_PIN_reg_SDATA_IO_SLEW;
            }
            set
            {
                if (_SDATA_IO1_PIN_reg_SDATA_IO_SLEW != value)
                {
                    _SDATA_IO1_PIN_reg_SDATA_IO_SLEW = value;
                    RaisePropertyChanged("SDATA_IO1_PIN_reg_SDATA_IO_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for SDATA_IO1 slew. In-place edits are not announced.
        /// </summary>
        public List<string> SDATA_IO1_PIN_reg_SDATA_IO_SLEW_List
        {
            get
            {
                return _SDATA_IO1_PIN_reg_SDATA_IO_SLEW_List;
            }
            set
            {
                if (_SDATA_IO1_PIN_reg_SDATA_IO_SLEW_List != value)
                {
                    _SDATA_IO1_PIN_reg_SDATA_IO_SLEW_List = value;
                    RaisePropertyChanged("SDATA_IO1_PIN_reg_SDATA_IO_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO1 drive selection, stored and notified when the text differs.
        /// </summary>
        public string SDATA_IO1_PIN_reg_SDATA_IO_DRIVE
        {
            get
            {
                return _SDATA_IO1_PIN_reg_SDATA_IO_DRIVE;
            }
            set
            {
                if (_SDATA_IO1_PIN_reg_SDATA_IO_DRIVE != value)
                {
                    _SDATA_IO1_PIN_reg_SDATA_IO_DRIVE = value;
                    RaisePropertyChanged("SDATA_IO1_PIN_reg_SDATA_IO_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for SDATA_IO1 drive, compared by reference.
        /// </summary>
        public List<string> SDATA_IO1_PIN_reg_SDATA_IO_DRIVE_List
        {
            get
            {
                return _SDATA_IO1_PIN_reg_SDATA_IO_DRIVE_List;
            }
            set
            {
                if (_SDATA_IO1_PIN_reg_SDATA_IO_DRIVE_List != value)
                {
                    _SDATA_IO1_PIN_reg_SDATA_IO_DRIVE_List = value;
                    RaisePropertyChanged("SDATA_IO1_PIN_reg_SDATA_IO_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for SDATA_IO2. A change can raise two notifications, for the flag and then for
        /// its text.
        /// </summary>
        public bool SDATA_IO2_PIN_reg_SDATA_IO_PULL
        {
            get
            {
                return _SDATA_IO2_PIN_reg_SDATA_IO_PULL;
            }
            set
            {
                if (_SDATA_IO2_PIN_reg_SDATA_IO_PULL != value)
                {
                    _SDATA_IO2_PIN_reg_SDATA_IO_PULL = value;
                    RaisePropertyChanged("SDATA_IO2_PIN_reg_SDATA_IO_PULL");
                    // Maps true to "PDN-PIN-PUPD-PU" and false to "PDB-PIN-PUPD-NP".
                    SDATA_IO2_PIN_reg_SDATA_IO_PULL_String = _SDATA_IO2_PIN_reg_SDATA_IO_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text form of the SDATA_IO2 pull flag. Equal text raises nothing.
        /// </summary>
        public string SDATA_IO2_PIN_reg_SDATA_IO_PULL_String
        {
            get
            {
                return _SDATA_IO2_PIN_reg_SDATA_IO_PULL_String;
            }
            set
            {
                if (_SDATA_IO2_PIN_reg_SDATA_IO_PULL_String != value)
                {
                    _SDATA_IO2_PIN_reg_SDATA_IO_PULL_String = value;
                    RaisePropertyChanged("SDATA_IO2_PIN_reg_SDATA_IO_PULL_String");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO2 slew selection, compared by value.
        /// </summary>
        public string SDATA_IO2_PIN_reg_SDATA_IO_SLEW
        {
            get
            {
                return _SDATA_IO2_PIN_reg_SDATA_IO_SLEW;
            }
            set
            {
                if (_SDATA_IO2_PIN_reg_SDATA_IO_SLEW != value)
                {
                    _SDATA_IO2_PIN_reg_SDATA_IO_SLEW = value;
                    RaisePropertyChanged("SDATA_IO2_PIN_reg_SDATA_IO_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for SDATA_IO2 slew. Only a new instance notifies.
        /// </summary>
        public List<string> SDATA_IO2_PIN_reg_SDATA_IO_SLEW_List
        {
            get
            {
                return _SDATA_IO2_PIN_reg_SDATA_IO_SLEW_List;
            }
            set
            {
                if (_SDATA_IO2_PIN_reg_SDATA_IO_SLEW_List != value)
                {
                    _SDATA_IO2_PIN_reg_SDATA_IO_SLEW_List = value;
                    RaisePropertyChanged("SDATA_IO2_PIN_reg_SDATA_IO_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO2 drive selection, stored as given when it differs.
        /// </summary>
        public string SDATA_IO2_PIN_reg_SDATA_IO_DRIVE
        {
            get
            {
                return _SDATA_IO2_PIN_reg_SDATA_IO_DRIVE;
            }
            set
            {
                if (_SDATA_IO2_PIN_reg_SDATA_IO_DRIVE != value)
                {
                    _SDATA_IO2_PIN_reg_SDATA_IO_DRIVE = value;
                    RaisePropertyChanged("SDATA_IO2_PIN_reg_SDATA_IO_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for SDATA_IO2 drive, compared by reference.
        /// </summary>
        public List<string> SDATA_IO2_PIN_reg_SDATA_IO_DRIVE_List
        {
            get
            {
                return _SDATA_IO2_PIN_reg_SDATA_IO_DRIVE_List;
            }
            set
            {
                if (_SDATA_IO2_PIN_reg_SDATA_IO_DRIVE_List != value)
                {
                    _SDATA_IO2_PIN_reg_SDATA_IO_DRIVE_List = value;
                    RaisePropertyChanged("SDATA_IO2_PIN_reg_SDATA_IO_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for SDATA_IO3, which stores, notifies, then derives its paired text.
        /// </summary>
        public bool SDATA_IO3_PIN_reg_SDATA_IO_PULL
        {
            get
            {
                return _SDATA_IO3_PIN_reg_SDATA_IO_PULL;
            }
            set
            {
                if (_SDATA_IO3_PIN_reg_SDATA_IO_PULL != value)
                {
                    _SDATA_IO3_PIN_reg_SDATA_IO_PULL = value;
                    RaisePropertyChanged("SDATA_IO3_PIN_reg_SDATA_IO_PULL");
                    // Derives the SDATA_IO3 text from the stored flag. Example: true stores
                    // "PDN-PIN-PUPD-PU".
                    SDATA_IO3_PIN_reg_SDATA_IO_PULL_String = _SDATA_IO3_PIN_reg_SDATA_IO_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text form of the SDATA_IO3 pull flag, kept one way from flag to text.
        /// </summary>
        public string SDATA_IO3_PIN_reg_SDATA_IO_PULL_String
        {
            get
            {
                return _SDATA_IO3_PIN_reg_SDATA_IO_PULL_String;
            }
            set
            {
                if (_SDATA_IO3_PIN_reg_SDATA_IO_PULL_String != value)
                {
                    _SDATA_IO3_PIN_reg_SDATA_IO_PULL_String = value;
                    RaisePropertyChanged("SDATA_IO3_PIN_reg_SDATA_IO_PULL_String");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO3 slew selection, compared by ordinal, case-sensitive text.
        /// </summary>
        public string SDATA_IO3_PIN_reg_SDATA_IO_SLEW
        {
            get
            {
                return _SDATA_IO3_PIN_reg_SDATA_IO_SLEW;
            }
            set
            {
                if (_SDATA_IO3_PIN_reg_SDATA_IO_SLEW != value)
                {
                    _SDATA_IO3_PIN_reg_SDATA_IO_SLEW = value;
                    RaisePropertyChanged("SDATA_IO3_PIN_reg_SDATA_IO_SLEW");
                }
            }
        }
        /// <summary>
        /// Option list for SDATA_IO3 slew. Mutating it does not notify.
        /// </summary>
        public List<string> SDATA_IO3_PIN_reg_SDATA_IO_SLEW_List
        {
            get
            {
                return _SDATA_IO3_PIN_reg_SDATA_IO_SLEW_List;
            }
            set
            {
                if (_SDATA_IO3_PIN_reg_SDATA_IO_SLEW_List != value)
                {
                    _SDATA_IO3_PIN_reg_SDATA_IO_SLEW_List = value;
                    RaisePropertyChanged("SDATA_IO3_PIN_reg_SDATA_IO_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO3 drive selection, not checked against its option list.
        /// </summary>
        public string SDATA_IO3_PIN_reg_SDATA_IO_DRIVE
        {
            get
            {
                return _SDATA_IO3_PIN_reg_SDATA_IO_DRIVE;
            }
            set
            {
                if (_SDATA_IO3_PIN_reg_SDATA_IO_DRIVE != value)
                {
                    _SDATA_IO3_PIN_reg_SDATA_IO_DRIVE = value;
                    RaisePropertyChanged("SDATA_IO3_PIN_reg_SDATA_IO_DRIVE");
                }
            }
        }
        /// <summary>
        /// Option list for SDATA_IO3 drive, announced only when a different list instance is
        /// assigned.
        /// </summary>
        public List<string> SDATA_IO3_PIN_reg_SDATA_IO_DRIVE_List
        {
            get
            {
                return _SDATA_IO3_PIN_reg_SDATA_IO_DRIVE_List;
            }
            set
            {
                if (_SDATA_IO3_PIN_reg_SDATA_IO_DRIVE_List != value)
                {
                    _SDATA_IO3_PIN_reg_SDATA_IO_DRIVE_List = value;
                    RaisePropertyChanged("SDATA_IO3_PIN_reg_SDATA_IO_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for SDATA_IO4. A real change notifies for the flag, then updates
        /// SDATA_IO4_PIN_reg_SDATA_IO_PULL_String.
        /// </summary>
        public bool SDATA_IO4_PIN_reg_SDATA_IO_PULL
        {
            get
            {
                return _SDATA_IO4_PIN_reg_SDATA_IO_PULL;
            }
            set
            {
                if (_SDATA_IO4_PIN_reg_SDATA_IO_PULL != value)
                {
                    _SDATA_IO4_PIN_reg_SDATA_IO_PULL = value;
                    RaisePropertyChanged("SDATA_IO4_PIN_reg_SDATA_IO_PULL");
                    // Example: setting false when the field is true stores false, notifies the
                    // flag, then sets "PDB-PIN-PUPD-NP", which notifies again if the text was
                    // different.
                    SDATA_IO4_PIN_reg_SDATA_IO_PULL_String = _SDATA_IO4_PIN_reg_SDATA_IO_PULL ? "PDN-PIN-PUPD-PU" : "PDB-PIN-PUPD-NP";
                }
            }
        }
        /// <summary>
        /// Text form of the SDATA_IO4 pull flag. A direct write changes only the text and raises
        /// only its own notification.
        /// </summary>
        public string SDATA_IO4_PIN_reg_SDATA_IO_PULL_String
        {
            get
            {
                return _SDATA_IO4_PIN_reg_SDATA_IO_PULL_String;
            }
            set
            {
                if (_SDATA_IO4_PIN_reg_SDATA_IO_PULL_String != value)
                {
                    _SDATA_IO4_PIN_reg_SDATA_IO_PULL_String = value;
                    RaisePropertyChanged("SDATA_IO4_PIN_reg_SDATA_IO_PULL_String");
                }
            }
        }

        /// <summary>
        /// Current SDATA_IO4 slew selection. Like the other string settings, it is stored and
        /// announced only when the new text differs from the field.
        /// </summary>
        public string SDATA_IO4_PIN_reg_SDATA_IO_SLEW
        {
            get
            {
                return _SDATA_IO4_PIN_reg_SDATA_IO_SLEW;
            }
            set
            {
                if (_SDATA_IO4_PIN_reg_SDATA_IO_SLEW != value)
                {
                    _SDATA_IO4_PIN_reg_SDATA_IO_SLEW = value;
                    RaisePropertyChanged("SDATA_IO4_PIN_reg_SDATA_IO_SLEW");
                }
            }
        }
    }
}
