/*
 * Exposes pin settings of the ADAU1450 register model as bindable properties: a pull flag, a slew
 * selection and a drive selection per pin, most with a list of choices beside them. Every setter
 * writes its backing field only when the new value differs, then passes its own name to
 * OnPropertyChanged, so assigning an equal value raises nothing. Each bool pull setter also pushes
 * "Enabled" or "Disabled" into a matching _String property through that property's setter, which
 * can raise a second notification. No register access happens in this code; values arrive only
 * through these setters.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Threading;

    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Drive selection for the SDATA_OUT3 pin, held as text. String != compares contents, not
        /// references, so assigning an equal string built elsewhere is treated as no change and
        /// raises no notification.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE
        {
            get { return _SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE; }
            set
            {
                if (_SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    _SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE = value;
                    // The verbatim literal must match the property name exactly; renaming the
                    // property without editing this literal leaves bindings on the new name
                    // without updates, and the compiler cannot catch the mismatch.
                    OnPropertyChanged(@"SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices offered for the SDATA_OUT3 drive setting. List&lt;string&gt; does not overload
        /// !=, so the test compares references: only assigning a different list instance notifies,
        /// while adding or removing items in the current list raises nothing here.
        /// </summary>
        public List<string> SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get { return _SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List; }
            set
            {
                // Assigning the same list instance back after editing it in place stops at this
                // comparison, so that does not announce the edit either; a new instance has to be
                // assigned for the change to be raised.
                if (_SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    _SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    OnPropertyChanged(@"SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SPDIF_TX pin and the only code shown that writes its companion text
        /// property, keeping the two in step whenever the flag changes.
        /// </summary>
        public bool SPDIF_TX_PIN_reg_SPDIF_TX_PULL
        {
            get { return _SPDIF_TX_PIN_reg_SPDIF_TX_PULL; }
            set
            {
                if (_SPDIF_TX_PIN_reg_SPDIF_TX_PULL != value)
                {
                    // The field is written before either notification, so a listener that reads
                    // the flag while handling its own change event already sees the new value.
                    _SPDIF_TX_PIN_reg_SPDIF_TX_PULL = value;
                    OnPropertyChanged(@"SPDIF_TX_PIN_reg_SPDIF_TX_PULL");
                    // The text is set after the flag's notification, so during that first event
                    // SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String still holds the previous text.
                    // Example: false to true sets the flag, announces it, then writes "Enabled",
                    // which the string setter announces only if it differed.
                    SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String = _SPDIF_TX_PIN_reg_SPDIF_TX_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Display text for the pull flag. Assigning it directly does not touch the bool, and until
        /// the flag first changes it keeps whatever value it was initialised with, since only a
        /// change of the flag rewrites it.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String
        {
            get { return _SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String; }
            set
            {
                if (_SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String != value)
                {
                    _SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String = value;
                    OnPropertyChanged(@"SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the SPDIF_TX pin as text. Nothing here checks it against
        /// SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List, so any string, including one absent from the list,
        /// is stored and announced.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_SLEW
        {
            get { return _SPDIF_TX_PIN_reg_SPDIF_TX_SLEW; }
            set
            {
                if (_SPDIF_TX_PIN_reg_SPDIF_TX_SLEW != value)
                {
                    _SPDIF_TX_PIN_reg_SPDIF_TX_SLEW = value;
                    OnPropertyChanged(@"SPDIF_TX_PIN_reg_SPDIF_TX_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the SPDIF_TX slew setting. Replacing this list and changing the selection
        /// are separate assignments that each announce only their own name, so their order decides
        /// what a listener sees between the two events.
        /// </summary>
        public List<string> SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List
        {
            get { return _SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List; }
            set
            {
                if (_SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List != value)
                {
                    _SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List = value;
                    OnPropertyChanged(@"SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the SPDIF_TX pin; like the slew text it is compared by content, so
        /// writing the same text twice raises one notification at most.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE
        {
            get { return _SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE; }
            set
            {
                if (_SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE != value)
                {
                    _SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE = value;
                    OnPropertyChanged(@"SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the SPDIF_TX drive setting; only a new list reference is announced, never
        /// edits made to the current list.
        /// </summary>
        public List<string> SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List
        {
            get { return _SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List; }
            set
            {
                if (_SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List != value)
                {
                    _SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List = value;
                    OnPropertyChanged(@"SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SCLK_SCL pin. Setting true twice: the first call finds false != true,
        /// stores it, notifies and writes "Enabled"; the second stops at the comparison and raises
        /// nothing.
        /// </summary>
        public bool SCLK_SCL_PIN_reg_SCLK_SCL_PULL
        {
            get { return _SCLK_SCL_PIN_reg_SCLK_SCL_PULL; }
            set
            {
                if (_SCLK_SCL_PIN_reg_SCLK_SCL_PULL != value)
                {
                    _SCLK_SCL_PIN_reg_SCLK_SCL_PULL = value;
                    OnPropertyChanged(@"SCLK_SCL_PIN_reg_SCLK_SCL_PULL");
                    // Goes through the public setter rather than the field, so the text change is
                    // announced under its own name; a direct field write here would leave
                    // listeners of the text stale.
                    SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String = _SCLK_SCL_PIN_reg_SCLK_SCL_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the SCLK_SCL pull flag; writing it alone leaves
        /// SCLK_SCL_PIN_reg_SCLK_SCL_PULL unchanged, so the flag and its text can disagree until
        /// the flag next changes.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String
        {
            get { return _SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String; }
            set
            {
                if (_SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String != value)
                {
                    _SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String = value;
                    OnPropertyChanged(@"SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the SCLK_SCL pin; stored as given, with no check against the choices
        /// list that follows.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_SLEW
        {
            get { return _SCLK_SCL_PIN_reg_SCLK_SCL_SLEW; }
            set
            {
                if (_SCLK_SCL_PIN_reg_SCLK_SCL_SLEW != value)
                {
                    _SCLK_SCL_PIN_reg_SCLK_SCL_SLEW = value;
                    OnPropertyChanged(@"SCLK_SCL_PIN_reg_SCLK_SCL_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the SCLK_SCL slew setting; compared by reference, so in-place edits are not
        /// announced.
        /// </summary>
        public List<string> SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List
        {
            get { return _SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List; }
            set
            {
                if (_SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List != value)
                {
                    _SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List = value;
                    OnPropertyChanged(@"SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the SCLK_SCL pin, compared by content before being stored and
        /// announced.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE
        {
            get { return _SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE; }
            set
            {
                if (_SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE != value)
                {
                    _SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE = value;
                    OnPropertyChanged(@"SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE");
                }
            }
        }
        /// <summary>
        /// Choices for the SCLK_SCL drive setting; a new list instance is needed for the change to
        /// be raised.
        /// </summary>
        public List<string> SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List
        {
            get { return _SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List; }
            set
            {
                if (_SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List != value)
                {
                    _SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List = value;
                    OnPropertyChanged(@"SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull flag for the MISO_SDA pin; a bool field starts false, and before its first change
        /// the companion text holds only its initial value.
        /// </summary>
        public bool MISO_SDA_PIN_reg_MISO_SDA_PULL
        {
            get { return _MISO_SDA_PIN_reg_MISO_SDA_PULL; }
            set
            {
                if (_MISO_SDA_PIN_reg_MISO_SDA_PULL != value)
                {
                    _MISO_SDA_PIN_reg_MISO_SDA_PULL = value;
                    OnPropertyChanged(@"MISO_SDA_PIN_reg_MISO_SDA_PULL");
                    // Example: true to false stores false, announces the flag, then writes
                    // "Disabled"; if the text already read "Disabled" its setter finds no
                    // difference and raises no second event.
                    MISO_SDA_PIN_reg_MISO_SDA_PULL_String = _MISO_SDA_PIN_reg_MISO_SDA_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the MISO_SDA pull flag, rewritten only when the flag changes value.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_PULL_String
        {
            get { return _MISO_SDA_PIN_reg_MISO_SDA_PULL_String; }
            set
            {
                if (_MISO_SDA_PIN_reg_MISO_SDA_PULL_String != value)
                {
                    _MISO_SDA_PIN_reg_MISO_SDA_PULL_String = value;
                    OnPropertyChanged(@"MISO_SDA_PIN_reg_MISO_SDA_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the MISO_SDA pin; a change from null to any text counts as a
        /// difference and is announced.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_SLEW
        {
            get { return _MISO_SDA_PIN_reg_MISO_SDA_SLEW; }
            set
            {
                if (_MISO_SDA_PIN_reg_MISO_SDA_SLEW != value)
                {
                    _MISO_SDA_PIN_reg_MISO_SDA_SLEW = value;
                    OnPropertyChanged(@"MISO_SDA_PIN_reg_MISO_SDA_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the MISO_SDA slew setting; assigning null after a list is a change of
        /// reference and is announced like any other.
        /// </summary>
        public List<string> MISO_SDA_PIN_reg_MISO_SDA_SLEW_List
        {
            get { return _MISO_SDA_PIN_reg_MISO_SDA_SLEW_List; }
            set
            {
                if (_MISO_SDA_PIN_reg_MISO_SDA_SLEW_List != value)
                {
                    _MISO_SDA_PIN_reg_MISO_SDA_SLEW_List = value;
                    OnPropertyChanged(@"MISO_SDA_PIN_reg_MISO_SDA_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the MISO_SDA pin, announced only when the stored text actually
        /// changes.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_DRIVE
        {
            get { return _MISO_SDA_PIN_reg_MISO_SDA_DRIVE; }
            set
            {
                if (_MISO_SDA_PIN_reg_MISO_SDA_DRIVE != value)
                {
                    _MISO_SDA_PIN_reg_MISO_SDA_DRIVE = value;
                    OnPropertyChanged(@"MISO_SDA_PIN_reg_MISO_SDA_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the MISO_SDA drive setting; only a different reference passes the test and
        /// notifies.
        /// </summary>
        public List<string> MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List
        {
            get { return _MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List; }
            set
            {
                if (_MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List != value)
                {
                    _MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List = value;
                    OnPropertyChanged(@"MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SS pin; each real change raises up to two events, first for the flag
        /// and then for SS_PIN_reg_SS_PULL_String.
        /// </summary>
        public bool SS_PIN_reg_SS_PULL
        {
            get { return _SS_PIN_reg_SS_PULL; }
            set
            {
                if (_SS_PIN_reg_SS_PULL != value)
                {
                    _SS_PIN_reg_SS_PULL = value;
                    OnPropertyChanged(@"SS_PIN_reg_SS_PULL");
                    SS_PIN_reg_SS_PULL_String = _SS_PIN_reg_SS_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the SS pull flag; assigning it directly does not change the bool.
        /// </summary>
        public string SS_PIN_reg_SS_PULL_String
        {
            get { return _SS_PIN_reg_SS_PULL_String; }
            set
            {
                if (_SS_PIN_reg_SS_PULL_String != value)
                {
                    _SS_PIN_reg_SS_PULL_String = value;
                    OnPropertyChanged(@"SS_PIN_reg_SS_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the SS pin, stored as given without checking it against the choices
        /// list.
        /// </summary>
        public string SS_PIN_reg_SS_SLEW
        {
            get { return _SS_PIN_reg_SS_SLEW; }
            set
            {
                if (_SS_PIN_reg_SS_SLEW != value)
                {
                    _SS_PIN_reg_SS_SLEW = value;
                    OnPropertyChanged(@"SS_PIN_reg_SS_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the SS slew setting; edits inside the current list are not announced.
        /// </summary>
        public List<string> SS_PIN_reg_SS_SLEW_List
        {
            get { return _SS_PIN_reg_SS_SLEW_List; }
            set
            {
                if (_SS_PIN_reg_SS_SLEW_List != value)
                {
                    _SS_PIN_reg_SS_SLEW_List = value;
                    OnPropertyChanged(@"SS_PIN_reg_SS_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the SS pin, compared by content so repeating a value stays silent.
        /// </summary>
        public string SS_PIN_reg_SS_DRIVE
        {
            get { return _SS_PIN_reg_SS_DRIVE; }
            set
            {
                if (_SS_PIN_reg_SS_DRIVE != value)
                {
                    _SS_PIN_reg_SS_DRIVE = value;
                    OnPropertyChanged(@"SS_PIN_reg_SS_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the SS drive setting, compared by reference.
        /// </summary>
        public List<string> SS_PIN_reg_SS_DRIVE_List
        {
            get { return _SS_PIN_reg_SS_DRIVE_List; }
            set
            {
                if (_SS_PIN_reg_SS_DRIVE_List != value)
                {
                    _SS_PIN_reg_SS_DRIVE_List = value;
                    OnPropertyChanged(@"SS_PIN_reg_SS_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the MOSI_ADDR1 pin; repeated assignment of the current value stops at the
        /// comparison and does not rewrite the text.
        /// </summary>
        public bool MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL
        {
            get { return _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL; }
            set
            {
                if (_MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL != value)
                {
                    _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL = value;
                    OnPropertyChanged(@"MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL");
                    // Chosen from the freshly stored field, so the text always matches the value
                    // just announced: true gives "Enabled", false gives "Disabled".
                    MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String = _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the MOSI_ADDR1 pull flag; announced under its own name and only when the
        /// text differs.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String
        {
            get { return _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String; }
            set
            {
                if (_MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String != value)
                {
                    _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String = value;
                    OnPropertyChanged(@"MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the MOSI_ADDR1 pin; no link to the choices list is enforced here.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW
        {
            get { return _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW; }
            set
            {
                if (_MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW != value)
                {
                    _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW = value;
                    OnPropertyChanged(@"MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the MOSI_ADDR1 slew setting; a new instance must be assigned for listeners
        /// to be told.
        /// </summary>
        public List<string> MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List
        {
            get { return _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List; }
            set
            {
                if (_MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List != value)
                {
                    _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List = value;
                    OnPropertyChanged(@"MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the MOSI_ADDR1 pin, compared by content before storing.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE
        {
            get { return _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE; }
            set
            {
                if (_MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE != value)
                {
                    _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE = value;
                    OnPropertyChanged(@"MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the MOSI_ADDR1 drive setting; reference comparison means identical contents
        /// in a new list still notify.
        /// </summary>
        public List<string> MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List
        {
            get { return _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List; }
            set
            {
                if (_MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List != value)
                {
                    _MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List = value;
                    OnPropertyChanged(@"MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SCLK_SCL_M pin; updates its text companion after announcing itself.
        /// </summary>
        public bool SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL
        {
            get { return _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL; }
            set
            {
                if (_SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL != value)
                {
                    _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL = value;
                    OnPropertyChanged(@"SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL");
                    SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String = _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the SCLK_SCL_M pull flag; it changes only through the flag or a direct
        /// assignment.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String
        {
            get { return _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String; }
            set
            {
                if (_SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String != value)
                {
                    _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String = value;
                    OnPropertyChanged(@"SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the SCLK_SCL_M pin, stored as given.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW
        {
            get { return _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW; }
            set
            {
                if (_SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW != value)
                {
                    _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW = value;
                    OnPropertyChanged(@"SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the SCLK_SCL_M slew setting, compared by reference.
        /// </summary>
        public List<string> SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List
        {
            get { return _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List; }
            set
            {
                if (_SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List != value)
                {
                    _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List = value;
                    OnPropertyChanged(@"SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the SCLK_SCL_M pin; an equal string raises nothing.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE
        {
            get { return _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE; }
            set
            {
                if (_SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE != value)
                {
                    _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE = value;
                    OnPropertyChanged(@"SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the SCLK_SCL_M drive setting; in-place edits go unannounced.
        /// </summary>
        public List<string> SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List
        {
            get { return _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List; }
            set
            {
                if (_SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List != value)
                {
                    _SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List = value;
                    OnPropertyChanged(@"SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull flag for the MISO_SDA_M pin; the field is written before both events so handlers
        /// read the new flag.
        /// </summary>
        public bool MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL
        {
            get { return _MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL; }
            set
            {
                if (_MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL != value)
                {
                    _MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL = value;
                    OnPropertyChanged(@"MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL");
                    MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String = _MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the MISO_SDA_M pull flag, rewritten only when the flag changes value.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String
        {
            get { return _MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String; }
            set
            {
                if (_MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String != value)
                {
                    _MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String = value;
                    OnPropertyChanged(@"MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the MISO_SDA_M pin, with no check against its choices list.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW
        {
            get { return _MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW; }
            set
            {
                if (_MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW != value)
                {
                    _MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW = value;
                    OnPropertyChanged(@"MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the MISO_SDA_M slew setting, compared by reference.
        /// </summary>
        public List<string> MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List
        {
            get { return _MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List; }
            set
            {
                if (_MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List != value)
                {
                    _MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List = value;
                    OnPropertyChanged(@"MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the MISO_SDA_M pin, compared by content.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE
        {
            get { return _MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE; }
            set
            {
                if (_MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE != value)
                {
                    _MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE = value;
                    OnPropertyChanged(@"MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the MISO_SDA_M drive setting; only a new reference notifies.
        /// </summary>
        public List<string> MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List
        {
            get { return _MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List; }
            set
            {
                if (_MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List != value)
                {
                    _MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List = value;
                    OnPropertyChanged(@"MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SS_M pin; a change raises the flag's event first, then the text's
        /// event if the text differs.
        /// </summary>
        public bool SS_M_PIN_reg_SS_M_PULL
        {
            get { return _SS_M_PIN_reg_SS_M_PULL; }
            set
            {
                if (_SS_M_PIN_reg_SS_M_PULL != value)
                {
                    _SS_M_PIN_reg_SS_M_PULL = value;
                    OnPropertyChanged(@"SS_M_PIN_reg_SS_M_PULL");
                    SS_M_PIN_reg_SS_M_PULL_String = _SS_M_PIN_reg_SS_M_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the SS_M pull flag; assigning it directly leaves the bool as it was.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_PULL_String
        {
            get { return _SS_M_PIN_reg_SS_M_PULL_String; }
            set
            {
                if (_SS_M_PIN_reg_SS_M_PULL_String != value)
                {
                    _SS_M_PIN_reg_SS_M_PULL_String = value;
                    OnPropertyChanged(@"SS_M_PIN_reg_SS_M_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the SS_M pin, stored as given.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_SLEW
        {
            get { return _SS_M_PIN_reg_SS_M_SLEW; }
            set
            {
                if (_SS_M_PIN_reg_SS_M_SLEW != value)
                {
                    _SS_M_PIN_reg_SS_M_SLEW = value;
                    OnPropertyChanged(@"SS_M_PIN_reg_SS_M_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the SS_M slew setting, compared by reference.
        /// </summary>
        public List<string> SS_M_PIN_reg_SS_M_SLEW_List
        {
            get { return _SS_M_PIN_reg_SS_M_SLEW_List; }
            set
            {
                if (_SS_M_PIN_reg_SS_M_SLEW_List != value)
                {
                    _SS_M_PIN_reg_SS_M_SLEW_List = value;
                    OnPropertyChanged(@"SS_M_PIN_reg_SS_M_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the SS_M pin; repeating the current text stays silent.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_DRIVE
        {
            get { return _SS_M_PIN_reg_SS_M_DRIVE; }
            set
            {
                if (_SS_M_PIN_reg_SS_M_DRIVE != value)
                {
                    _SS_M_PIN_reg_SS_M_DRIVE = value;
                    OnPropertyChanged(@"SS_M_PIN_reg_SS_M_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the SS_M drive setting; editing the current list is not announced.
        /// </summary>
        public List<string> SS_M_PIN_reg_SS_M_DRIVE_List
        {
            get { return _SS_M_PIN_reg_SS_M_DRIVE_List; }
            set
            {
                if (_SS_M_PIN_reg_SS_M_DRIVE_List != value)
                {
                    _SS_M_PIN_reg_SS_M_DRIVE_List = value;
                    OnPropertyChanged(@"SS_M_PIN_reg_SS_M_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the MOSI_M pin, keeping MOSI_M_PIN_reg_MOSI_M_PULL_String in step on every
        /// real change.
        /// </summary>
        public bool MOSI_M_PIN_reg_MOSI_M_PULL
        {
            get { return _MOSI_M_PIN_reg_MOSI_M_PULL; }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_PULL != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_PULL = value;
                    OnPropertyChanged(@"MOSI_M_PIN_reg_MOSI_M_PULL");
                    MOSI_M_PIN_reg_MOSI_M_PULL_String = _MOSI_M_PIN_reg_MOSI_M_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the MOSI_M pull flag; until the flag first changes it holds only its
        /// initial value.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_PULL_String
        {
            get { return _MOSI_M_PIN_reg_MOSI_M_PULL_String; }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_PULL_String != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_PULL_String = value;
                    OnPropertyChanged(@"MOSI_M_PIN_reg_MOSI_M_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the MOSI_M pin, compared by content.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_SLEW
        {
            get { return _MOSI_M_PIN_reg_MOSI_M_SLEW; }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_SLEW != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_SLEW = value;
                    OnPropertyChanged(@"MOSI_M_PIN_reg_MOSI_M_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the MOSI_M slew setting, compared by reference.
        /// </summary>
        public List<string> MOSI_M_PIN_reg_MOSI_M_SLEW_List
        {
            get { return _MOSI_M_PIN_reg_MOSI_M_SLEW_List; }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_SLEW_List != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_SLEW_List = value;
                    OnPropertyChanged(@"MOSI_M_PIN_reg_MOSI_M_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the MOSI_M pin, announced only on an actual change.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_DRIVE
        {
            get { return _MOSI_M_PIN_reg_MOSI_M_DRIVE; }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_DRIVE != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_DRIVE = value;
                    OnPropertyChanged(@"MOSI_M_PIN_reg_MOSI_M_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the MOSI_M drive setting; a new instance is needed to notify.
        /// </summary>
        public List<string> MOSI_M_PIN_reg_MOSI_M_DRIVE_List
        {
            get { return _MOSI_M_PIN_reg_MOSI_M_DRIVE_List; }
            set
            {
                if (_MOSI_M_PIN_reg_MOSI_M_DRIVE_List != value)
                {
                    _MOSI_M_PIN_reg_MOSI_M_DRIVE_List = value;
                    OnPropertyChanged(@"MOSI_M_PIN_reg_MOSI_M_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull flag for the MP6 pin; like the other flags it rewrites its text through the public
        /// setter so both changes are announced.
        /// </summary>
        public bool MP6_PIN_reg_MP6_PULL
        {
            get { return _MP6_PIN_reg_MP6_PULL; }
            set
            {
                if (_MP6_PIN_reg_MP6_PULL != value)
                {
                    _MP6_PIN_reg_MP6_PULL = value;
                    OnPropertyChanged(@"MP6_PIN_reg_MP6_PULL");
                    MP6_PIN_reg_MP6_PULL_String = _MP6_PIN_reg_MP6_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the MP6 pull flag; writing it directly does not change the bool.
        /// </summary>
        public string MP6_PIN_reg_MP6_PULL_String
        {
            get { return _MP6_PIN_reg_MP6_PULL_String; }
            set
            {
                if (_MP6_PIN_reg_MP6_PULL_String != value)
                {
                    _MP6_PIN_reg_MP6_PULL_String = value;
                    OnPropertyChanged(@"MP6_PIN_reg_MP6_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the MP6 pin, stored without checking it against its choices list.
        /// </summary>
        public string MP6_PIN_reg_MP6_SLEW
        {
            get { return _MP6_PIN_reg_MP6_SLEW; }
            set
            {
                if (_MP6_PIN_reg_MP6_SLEW != value)
                {
                    _MP6_PIN_reg_MP6_SLEW = value;
                    OnPropertyChanged(@"MP6_PIN_reg_MP6_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the MP6 slew setting, compared by reference.
        /// </summary>
        public List<string> MP6_PIN_reg_MP6_SLEW_List
        {
            get { return _MP6_PIN_reg_MP6_SLEW_List; }
            set
            {
                if (_MP6_PIN_reg_MP6_SLEW_List != value)
                {
                    _MP6_PIN_reg_MP6_SLEW_List = value;
                    OnPropertyChanged(@"MP6_PIN_reg_MP6_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the MP6 pin; an equal string raises nothing.
        /// </summary>
        public string MP6_PIN_reg_MP6_DRIVE
        {
            get { return _MP6_PIN_reg_MP6_DRIVE; }
            set
            {
                if (_MP6_PIN_reg_MP6_DRIVE != value)
                {
                    _MP6_PIN_reg_MP6_DRIVE = value;
                    OnPropertyChanged(@"MP6_PIN_reg_MP6_DRIVE");
                }
            }
        }

        /// <summary>
        /// Choices for the MP6 drive setting; only a different list reference is announced.
        /// </summary>
        public List<string> MP6_PIN_reg_MP6_DRIVE_List
        {
            get { return _MP6_PIN_reg_MP6_DRIVE_List; }
            set
            {
                if (_MP6_PIN_reg_MP6_DRIVE_List != value)
                {
                    _MP6_PIN_reg_MP6_DRIVE_List = value;
                    OnPropertyChanged(@"MP6_PIN_reg_MP6_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull flag for the MP7 pin. Example: false to true announces MP7_PIN_reg_MP7_PULL, then
        /// sets the text to "Enabled", which is announced if it differed.
        /// </summary>
        public bool MP7_PIN_reg_MP7_PULL
        {
            get { return _MP7_PIN_reg_MP7_PULL; }
            set
            {
                if (_MP7_PIN_reg_MP7_PULL != value)
                {
                    _MP7_PIN_reg_MP7_PULL = value;
                    OnPropertyChanged(@"MP7_PIN_reg_MP7_PULL");
                    MP7_PIN_reg_MP7_PULL_String = _MP7_PIN_reg_MP7_PULL ? @"Enabled" : @"Disabled";
                }
            }
        }

        /// <summary>
        /// Text form of the MP7 pull flag, rewritten only when the flag changes value.
        /// </summary>
        public string MP7_PIN_reg_MP7_PULL_String
        {
            get { return _MP7_PIN_reg_MP7_PULL_String; }
            set
            {
                if (_MP7_PIN_reg_MP7_PULL_String != value)
                {
                    _MP7_PIN_reg_MP7_PULL_String = value;
                    OnPropertyChanged(@"MP7_PIN_reg_MP7_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection for the MP7 pin, compared by content before storing.
        /// </summary>
        public string MP7_PIN_reg_MP7_SLEW
        {
            get { return _MP7_PIN_reg_MP7_SLEW; }
            set
            {
                if (_MP7_PIN_reg_MP7_SLEW != value)
                {
                    _MP7_PIN_reg_MP7_SLEW = value;
                    OnPropertyChanged(@"MP7_PIN_reg_MP7_SLEW");
                }
            }
        }

        /// <summary>
        /// Choices for the MP7 slew setting; in-place edits to the list are not announced.
        /// </summary>
        public List<string> MP7_PIN_reg_MP7_SLEW_List
        {
            get { return _MP7_PIN_reg_MP7_SLEW_List; }
            set
            {
                if (_MP7_PIN_reg_MP7_SLEW_List != value)
                {
                    _MP7_PIN_reg_MP7_SLEW_List = value;
                    OnPropertyChanged(@"MP7_PIN_reg_MP7_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Drive selection for the MP7 pin; like every setter in this file it stores and announces
        /// only when the new text differs from the current one.
        /// </summary>
        public string MP7_PIN_reg_MP7_DRIVE
        {
            get { return _MP7_PIN_reg_MP7_DRIVE; }
            set
            {
                if (_MP7_PIN_reg_MP7_DRIVE != value)
                {
                    _MP7_PIN_reg_MP7_DRIVE = value;
                    OnPropertyChanged(@"MP7_PIN_reg_MP7_DRIVE");
                }
            }
        }

    }
}
