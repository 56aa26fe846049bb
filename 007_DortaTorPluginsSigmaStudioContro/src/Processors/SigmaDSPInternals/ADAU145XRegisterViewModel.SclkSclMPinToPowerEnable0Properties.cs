/*
 * Keeps register settings for several pins and for power-enable bits as properties of the partial
 * ADAU145XRegisterViewModel, each backed by a private field. Every setter stores and reports a
 * value only when it differs from the stored one. Most pins have a bool pull flag with a companion
 * string, plus a slew string and a drive string, each with a List<string> property beside it.
 * Power-enable bits are bool flags, each with a companion string. Writing a flag stores it, calls
 * OnPropertyChanged, then sets the companion string to one of two keyed J8t8bNyjk4I results. Data
 * flows from flag to string, never back.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List, the one SCLK_SCL_M member declared here.
        /// The getter hands out this same list reference, so edits made through it change this
        /// state without passing through the setter.
        /// </summary>
        private List<string> sclkSclMDriveList;

        /// <summary>
        /// Backing flag for the MISO_SDA_M pull setting. Like every bool field here, it is false
        /// when the object is created.
        /// </summary>
        private bool misoSdaMPull;

        /// <summary>
        /// Companion string for misoSdaMPull. It starts as null, and the bool setter rewrites it
        /// only when the flag flips, so a new object can pair a false flag with a null string.
        /// </summary>
        private string misoSdaMPullString;

        /// <summary>
        /// Current MISO_SDA_M slew value, held as free text with no link in this code to
        /// misoSdaMSlewList.
        /// </summary>
        private string misoSdaMSlew;

        private List<string> misoSdaMSlewList;

        /// <summary>
        /// Current MISO_SDA_M drive value, also free text that nothing here checks against
        /// misoSdaMDriveList.
        /// </summary>
        private string misoSdaMDrive;

        private List<string> misoSdaMDriveList;

        /// <summary>
        /// Backing flag for the SS_M pull setting, which its bool setter keeps in step with
        /// ssMPullString.
        /// </summary>
        private bool ssMPull;

        private string ssMPullString;

        private string ssMSlew;

        private List<string> ssMSlewList;

        private string ssMDrive;

        private List<string> ssMDriveList;

        private bool mosiMPull;

        private string mosiMPullString;

        private string mosiMSlew;

        private List<string> mosiMSlewList;

        private string mosiMDrive;

        private List<string> mosiMDriveList;

        /// <summary>
        /// MP6 begins a run of pins whose pull strings come from a different pair of keys than the
        /// MISO_SDA_M, SS_M and MOSI_M pins use.
        /// </summary>
        private bool mp6Pull;

        private string mp6PullString;

        private string mp6Slew;

        private List<string> mp6SlewList;

        private string mp6Drive;

        private List<string> mp6DriveList;

        private bool mp7Pull;

        private string mp7PullString;

        private string mp7Slew;

        private List<string> mp7SlewList;

        private string mp7Drive;

        private List<string> mp7DriveList;

        private bool clkoutPull;

        private string clkoutPullString;

        private string clkoutSlew;

        private List<string> clkoutSlewList;

        private string clkoutDrive;

        private List<string> clkoutDriveList;

        /// <summary>
        /// The power-enable flags start here. Each has only a bool and its companion string, with
        /// no slew, drive or list members.
        /// </summary>
        private bool clkGen3Pwr;

        private string clkGen3PwrString;

        private bool clkGen2Pwr;

        private string clkGen2PwrString;

        private bool clkGen1Pwr;

        private string clkGen1PwrString;

        /// <summary>
        /// Both ASRC bank setters choose their string from the same key pair, so banks 0 and 1 show
        /// identical text for the same state.
        /// </summary>
        private bool asrcBank1Pwr;

        private string asrcBank1PwrString;

        private bool asrcBank0Pwr;

        private string asrcBank0PwrString;

        /// <summary>
        /// SOUT0 to SOUT3 all share one key pair for their companion strings.
        /// </summary>
        private bool sout3Pwr;

        private string sout3PwrString;

        private bool sout2Pwr;

        private string sout2PwrString;

        private bool sout1Pwr;

        private string sout1PwrString;

        private bool sout0Pwr;

        private string sout0PwrString;

        /// <summary>
        /// SIN1 to SIN3 all share one key pair for their companion strings.
        /// </summary>
        private bool sin3Pwr;

        private string sin3PwrString;

        private bool sin2Pwr;

        private string sin2PwrString;

        private bool sin1Pwr;

        private string sin1PwrString;

        /// <summary>
        /// SCLK_SCL_M drive list. List&lt;string&gt; does not overload !=, so the setter compares
        /// references: reassigning the same instance after editing its items raises nothing, while
        /// a new list with equal contents counts as a change.
        /// </summary>
        public List<string> SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List
        {
            get
            {
                return sclkSclMDriveList;
            }
            set
            {
                if (sclkSclMDriveList != value)
                {
                    sclkSclMDriveList = value;
                    // Passes OnPropertyChanged the result of J8t8bNyjk4I for key 139100. No two
                    // properties in this class section pass the same key at this point.
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139100));
                }
            }
        }

        /// <summary>
        /// Pull flag for MISO_SDA_M. Writing it also sets
        /// MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String.
        /// </summary>
        public bool MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL
        {
            get
            {
                return misoSdaMPull;
            }
            set
            {
                // This guard makes a repeated write of the same value do nothing: setting true
                // twice in a row reports and rewrites the string only once.
                if (misoSdaMPull != value)
                {
                    // The field is written before the call below, so a handler that reads the
                    // getter during OnPropertyChanged already sees the new value.
                    misoSdaMPull = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14648));
                    // Assigns through the property rather than the field, so the string's own
                    // change check and OnPropertyChanged call run. While the flag's call above is
                    // handled, the string still holds its old text. Example: false to true stores
                    // the result for key 137400; true to false stores the result for 29074.
                    MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String = ((!misoSdaMPull) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400));
                }
            }
        }

        /// <summary>
        /// Companion string for the MISO_SDA_M pull flag. A direct write here leaves misoSdaMPull
        /// unchanged, and the next flip of the flag overwrites it.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String
        {
            get
            {
                return misoSdaMPullString;
            }
            set
            {
                // string != compares text, not references. Writing text equal to what is stored
                // raises nothing, and null is stored and compared like any other value.
                if (misoSdaMPullString != value)
                {
                    misoSdaMPullString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139184));
                }
            }
        }

        /// <summary>
        /// MISO_SDA_M slew value. Any string, null included, is accepted and reported when it
        /// differs from the stored text.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW
        {
            get
            {
                return misoSdaMSlew;
            }
            set
            {
                if (misoSdaMSlew != value)
                {
                    misoSdaMSlew = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139270));
                }
            }
        }

        /// <summary>
        /// MISO_SDA_M slew list. Replacing it does not reset MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW or
        /// check it against the new entries.
        /// </summary>
        public List<string> MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List
        {
            get
            {
                return misoSdaMSlewList;
            }
            set
            {
                if (misoSdaMSlewList != value)
                {
                    misoSdaMSlewList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139342));
                }
            }
        }

        /// <summary>
        /// MISO_SDA_M drive value, handled the same way as the slew value above it.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE
        {
            get
            {
                return misoSdaMDrive;
            }
            set
            {
                if (misoSdaMDrive != value)
                {
                    misoSdaMDrive = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139424));
                }
            }
        }

        /// <summary>
        /// MISO_SDA_M drive list, compared by reference like every list property in this section.
        /// </summary>
        public List<string> MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List
        {
            get
            {
                return misoSdaMDriveList;
            }
            set
            {
                if (misoSdaMDriveList != value)
                {
                    misoSdaMDriveList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139498));
                }
            }
        }

        /// <summary>
        /// Pull flag for SS_M. Its companion string uses the same keys, 29074 and 137400, as the
        /// MISO_SDA_M and MOSI_M pull flags.
        /// </summary>
        public bool SS_M_PIN_reg_SS_M_PULL
        {
            get
            {
                return ssMPull;
            }
            set
            {
                if (ssMPull != value)
                {
                    ssMPull = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14720));
                    // Same order as the MISO_SDA_M setter: store the field, call OnPropertyChanged
                    // for the flag, then set the string through its property.
                    SS_M_PIN_reg_SS_M_PULL_String = ((!ssMPull) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400));
                }
            }
        }

        /// <summary>
        /// Companion string for SS_M pull. Direct writes do not reach ssMPull, so the two can
        /// disagree until the flag next flips.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_PULL_String
        {
            get
            {
                return ssMPullString;
            }
            set
            {
                if (ssMPullString != value)
                {
                    ssMPullString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139582));
                }
            }
        }

        /// <summary>
        /// SS_M slew value, stored without any check against SS_M_PIN_reg_SS_M_SLEW_List.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_SLEW
        {
            get
            {
                return ssMSlew;
            }
            set
            {
                if (ssMSlew != value)
                {
                    ssMSlew = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139644));
                }
            }
        }

        /// <summary>
        /// SS_M slew list. Setting null is allowed and reported if a list was held before.
        /// </summary>
        public List<string> SS_M_PIN_reg_SS_M_SLEW_List
        {
            get
            {
                return ssMSlewList;
            }
            set
            {
                if (ssMSlewList != value)
                {
                    ssMSlewList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139692));
                }
            }
        }

        /// <summary>
        /// SS_M drive value. Equal text is ignored, and different text is stored and reported.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_DRIVE
        {
            get
            {
                return ssMDrive;
            }
            set
            {
                if (ssMDrive != value)
                {
                    ssMDrive = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139750));
                }
            }
        }

        /// <summary>
        /// SS_M drive list. Mutating the held list in place raises nothing, because the setter
        /// never runs.
        /// </summary>
        public List<string> SS_M_PIN_reg_SS_M_DRIVE_List
        {
            get
            {
                return ssMDriveList;
            }
            set
            {
                if (ssMDriveList != value)
                {
                    ssMDriveList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139800));
                }
            }
        }

        /// <summary>
        /// Pull flag for MOSI_M. It sets MOSI_M_PIN_reg_MOSI_M_PULL_String only after its own
        /// OnPropertyChanged call.
        /// </summary>
        public bool MOSI_M_PIN_reg_MOSI_M_PULL
        {
            get
            {
                return mosiMPull;
            }
            set
            {
                if (mosiMPull != value)
                {
                    mosiMPull = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14768));
                    // A false flag picks key 29074 and a true flag key 137400, the same pair the
                    // other two pins in this group use.
                    MOSI_M_PIN_reg_MOSI_M_PULL_String = ((!mosiMPull) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400));
                }
            }
        }

        /// <summary>
        /// Companion string for MOSI_M pull. Its setter never calls back into the bool setter, so
        /// the flag-to-string update cannot loop.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_PULL_String
        {
            get
            {
                return mosiMPullString;
            }
            set
            {
                if (mosiMPullString != value)
                {
                    mosiMPullString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139860));
                }
            }
        }

        /// <summary>
        /// MOSI_M slew value, free text with no tie to its list.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_SLEW
        {
            get
            {
                return mosiMSlew;
            }
            set
            {
                if (mosiMSlew != value)
                {
                    mosiMSlew = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139930));
                }
            }
        }

        /// <summary>
        /// MOSI_M slew list, compared by reference.
        /// </summary>
        public List<string> MOSI_M_PIN_reg_MOSI_M_SLEW_List
        {
            get
            {
                return mosiMSlewList;
            }
            set
            {
                if (mosiMSlewList != value)
                {
                    mosiMSlewList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(139986));
                }
            }
        }

        /// <summary>
        /// MOSI_M drive value. The setter stores whatever text differs from the current one.
        /// </summary>
        public string MOSI_M_PIN_reg_MOSI_M_DRIVE
        {
            get
            {
                return mosiMDrive;
            }
            set
            {
                if (mosiMDrive != value)
                {
                    mosiMDrive = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140052));
                }
            }
        }

        /// <summary>
        /// MOSI_M drive list, compared by reference.
        /// </summary>
        public List<string> MOSI_M_PIN_reg_MOSI_M_DRIVE_List
        {
            get
            {
                return mosiMDriveList;
            }
            set
            {
                if (mosiMDriveList != value)
                {
                    mosiMDriveList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140110));
                }
            }
        }

        /// <summary>
        /// Pull flag for MP6. From here through CLKOUT, pull strings come from keys 29034 and
        /// 128092 instead.
        /// </summary>
        public bool MP6_PIN_reg_MP6_PULL
        {
            get
            {
                return mp6Pull;
            }
            set
            {
                if (mp6Pull != value)
                {
                    mp6Pull = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14944));
                    // Worked case: with mp6Pull false, setting true stores the result for key
                    // 128092 in mp6PullString and reports it. Setting false afterwards stores the
                    // result for 29034.
                    MP6_PIN_reg_MP6_PULL_String = ((!mp6Pull) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092));
                }
            }
        }

        /// <summary>
        /// Companion string for MP6 pull. It is overwritten on every flip of mp6Pull, whatever was
        /// written here directly.
        /// </summary>
        public string MP6_PIN_reg_MP6_PULL_String
        {
            get
            {
                return mp6PullString;
            }
            set
            {
                if (mp6PullString != value)
                {
                    mp6PullString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140178));
                }
            }
        }

        /// <summary>
        /// MP6 slew value, stored as given when it differs.
        /// </summary>
        public string MP6_PIN_reg_MP6_SLEW
        {
            get
            {
                return mp6Slew;
            }
            set
            {
                if (mp6Slew != value)
                {
                    mp6Slew = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140236));
                }
            }
        }

        /// <summary>
        /// MP6 slew list. A new instance is always reported, even with the same contents.
        /// </summary>
        public List<string> MP6_PIN_reg_MP6_SLEW_List
        {
            get
            {
                return mp6SlewList;
            }
            set
            {
                if (mp6SlewList != value)
                {
                    mp6SlewList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140280));
                }
            }
        }

        /// <summary>
        /// MP6 drive value, unchecked against MP6_PIN_reg_MP6_DRIVE_List.
        /// </summary>
        public string MP6_PIN_reg_MP6_DRIVE
        {
            get
            {
                return mp6Drive;
            }
            set
            {
                if (mp6Drive != value)
                {
                    mp6Drive = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140334));
                }
            }
        }

        /// <summary>
        /// MP6 drive list, compared by reference.
        /// </summary>
        public List<string> MP6_PIN_reg_MP6_DRIVE_List
        {
            get
            {
                return mp6DriveList;
            }
            set
            {
                if (mp6DriveList != value)
                {
                    mp6DriveList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140380));
                }
            }
        }

        /// <summary>
        /// Pull flag for MP7, using the same key pair as MP6 and CLKOUT.
        /// </summary>
        public bool MP7_PIN_reg_MP7_PULL
        {
            get
            {
                return mp7Pull;
            }
            set
            {
                if (mp7Pull != value)
                {
                    mp7Pull = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14988));
                    // The string is set after the flag's OnPropertyChanged call, so handlers of
                    // that call still read the previous string.
                    MP7_PIN_reg_MP7_PULL_String = ((!mp7Pull) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092));
                }
            }
        }

        /// <summary>
        /// Companion string for MP7 pull. Direct writes leave mp7Pull as it was.
        /// </summary>
        public string MP7_PIN_reg_MP7_PULL_String
        {
            get
            {
                return mp7PullString;
            }
            set
            {
                if (mp7PullString != value)
                {
                    mp7PullString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140436));
                }
            }
        }

        /// <summary>
        /// MP7 slew value.
        /// </summary>
        public string MP7_PIN_reg_MP7_SLEW
        {
            get
            {
                return mp7Slew;
            }
            set
            {
                if (mp7Slew != value)
                {
                    mp7Slew = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140494));
                }
            }
        }

        /// <summary>
        /// MP7 slew list, compared by reference.
        /// </summary>
        public List<string> MP7_PIN_reg_MP7_SLEW_List
        {
            get
            {
                return mp7SlewList;
            }
            set
            {
                if (mp7SlewList != value)
                {
                    mp7SlewList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140538));
                }
            }
        }

        /// <summary>
        /// MP7 drive value.
        /// </summary>
        public string MP7_PIN_reg_MP7_DRIVE
        {
            get
            {
                return mp7Drive;
            }
            set
            {
                if (mp7Drive != value)
                {
                    mp7Drive = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140592));
                }
            }
        }

        /// <summary>
        /// MP7 drive list, compared by reference.
        /// </summary>
        public List<string> MP7_PIN_reg_MP7_DRIVE_List
        {
            get
            {
                return mp7DriveList;
            }
            set
            {
                if (mp7DriveList != value)
                {
                    mp7DriveList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140638));
                }
            }
        }

        /// <summary>
        /// Pull flag for CLKOUT, with the same keys, 29034 and 128092, as MP6 and MP7.
        /// </summary>
        public bool CLKOUT_PIN_reg_CLKOUT_PULL
        {
            get
            {
                return clkoutPull;
            }
            set
            {
                if (clkoutPull != value)
                {
                    clkoutPull = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14888));
                    // If both key results were equal text, the string setter would skip its
                    // OnPropertyChanged call even though the flag changed.
                    CLKOUT_PIN_reg_CLKOUT_PULL_String = ((!clkoutPull) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092));
                }
            }
        }

        /// <summary>
        /// Companion string for CLKOUT pull.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_PULL_String
        {
            get
            {
                return clkoutPullString;
            }
            set
            {
                if (clkoutPullString != value)
                {
                    clkoutPullString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140694));
                }
            }
        }

        /// <summary>
        /// CLKOUT slew value.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_SLEW
        {
            get
            {
                return clkoutSlew;
            }
            set
            {
                if (clkoutSlew != value)
                {
                    clkoutSlew = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140764));
                }
            }
        }

        /// <summary>
        /// CLKOUT slew list, compared by reference.
        /// </summary>
        public List<string> CLKOUT_PIN_reg_CLKOUT_SLEW_List
        {
            get
            {
                return clkoutSlewList;
            }
            set
            {
                if (clkoutSlewList != value)
                {
                    clkoutSlewList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140820));
                }
            }
        }

        /// <summary>
        /// CLKOUT drive value.
        /// </summary>
        public string CLKOUT_PIN_reg_CLKOUT_DRIVE
        {
            get
            {
                return clkoutDrive;
            }
            set
            {
                if (clkoutDrive != value)
                {
                    clkoutDrive = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140886));
                }
            }
        }

        /// <summary>
        /// CLKOUT drive list, compared by reference.
        /// </summary>
        public List<string> CLKOUT_PIN_reg_CLKOUT_DRIVE_List
        {
            get
            {
                return clkoutDriveList;
            }
            set
            {
                if (clkoutDriveList != value)
                {
                    clkoutDriveList = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(140944));
                }
            }
        }

        /// <summary>
        /// CLK_GEN3 power flag. Its string keys, 29110 and 141012, are used by no other property
        /// here.
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN3_PWR
        {
            get
            {
                return clkGen3Pwr;
            }
            set
            {
                if (clkGen3Pwr != value)
                {
                    clkGen3Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15032));
                    // False picks key 29110 and true picks 141012. The string is set after the
                    // flag's OnPropertyChanged call.
                    POWER_ENABLE0_reg_CLK_GEN3_PWR_String = ((!clkGen3Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29110) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141012));
                }
            }
        }

        /// <summary>
        /// Companion string for CLK_GEN3. It is rewritten whenever the flag flips, so direct writes
        /// last only until then.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN3_PWR_String
        {
            get
            {
                return clkGen3PwrString;
            }
            set
            {
                if (clkGen3PwrString != value)
                {
                    clkGen3PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141066));
                }
            }
        }

        /// <summary>
        /// CLK_GEN2 power flag, with its own key pair, 29166 and 141144.
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN2_PWR
        {
            get
            {
                return clkGen2Pwr;
            }
            set
            {
                if (clkGen2Pwr != value)
                {
                    clkGen2Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15096));
                    // Same flag, then notify, then string order as every other bool setter in this
                    // section.
                    POWER_ENABLE0_reg_CLK_GEN2_PWR_String = ((!clkGen2Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29166) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141144));
                }
            }
        }

        /// <summary>
        /// Companion string for CLK_GEN2.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN2_PWR_String
        {
            get
            {
                return clkGen2PwrString;
            }
            set
            {
                if (clkGen2PwrString != value)
                {
                    clkGen2PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141198));
                }
            }
        }

        /// <summary>
        /// CLK_GEN1 power flag, with its own key pair, 29222 and 141276.
        /// </summary>
        public bool POWER_ENABLE0_reg_CLK_GEN1_PWR
        {
            get
            {
                return clkGen1Pwr;
            }
            set
            {
                if (clkGen1Pwr != value)
                {
                    clkGen1Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15160));
                    // A false flag stores the result for 29222 and a true flag the result for
                    // 141276.
                    POWER_ENABLE0_reg_CLK_GEN1_PWR_String = ((!clkGen1Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29222) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141276));
                }
            }
        }

        /// <summary>
        /// Companion string for CLK_GEN1.
        /// </summary>
        public string POWER_ENABLE0_reg_CLK_GEN1_PWR_String
        {
            get
            {
                return clkGen1PwrString;
            }
            set
            {
                if (clkGen1PwrString != value)
                {
                    clkGen1PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141330));
                }
            }
        }

        /// <summary>
        /// ASRCBANK1 power flag, sharing keys 29278 and 141408 with ASRCBANK0.
        /// </summary>
        public bool POWER_ENABLE0_reg_ASRCBANK1_PWR
        {
            get
            {
                return asrcBank1Pwr;
            }
            set
            {
                if (asrcBank1Pwr != value)
                {
                    asrcBank1Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15224));
                    // The key pair here is identical to the one in the ASRCBANK0 setter, so
                    // changing one key means checking both.
                    POWER_ENABLE0_reg_ASRCBANK1_PWR_String = ((!asrcBank1Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29278) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141408));
                }
            }
        }

        /// <summary>
        /// Companion string for ASRCBANK1.
        /// </summary>
        public string POWER_ENABLE0_reg_ASRCBANK1_PWR_String
        {
            get
            {
                return asrcBank1PwrString;
            }
            set
            {
                if (asrcBank1PwrString != value)
                {
                    asrcBank1PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141446));
                }
            }
        }

        /// <summary>
        /// ASRCBANK0 power flag. Its setter mirrors ASRCBANK1 except for its own field and property
        /// keys.
        /// </summary>
        public bool POWER_ENABLE0_reg_ASRCBANK0_PWR
        {
            get
            {
                return asrcBank0Pwr;
            }
            set
            {
                if (asrcBank0Pwr != value)
                {
                    asrcBank0Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15290));
                    // Example: turning bank 0 on while bank 1 is already on leaves both companion
                    // strings with the same text, the result for 141408.
                    POWER_ENABLE0_reg_ASRCBANK0_PWR_String = ((!asrcBank0Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29278) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141408));
                }
            }
        }

        /// <summary>
        /// Companion string for ASRCBANK0.
        /// </summary>
        public string POWER_ENABLE0_reg_ASRCBANK0_PWR_String
        {
            get
            {
                return asrcBank0PwrString;
            }
            set
            {
                if (asrcBank0PwrString != value)
                {
                    asrcBank0PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141526));
                }
            }
        }

        /// <summary>
        /// SOUT3 power flag, first of four that all use keys 29318 and 141606.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT3_PWR
        {
            get
            {
                return sout3Pwr;
            }
            set
            {
                if (sout3Pwr != value)
                {
                    sout3Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15356));
                    // False maps to key 29318 and true to 141606, the same in all four SOUT
                    // setters.
                    POWER_ENABLE0_reg_SOUT3_PWR_String = ((!sout3Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606));
                }
            }
        }

        /// <summary>
        /// Companion string for SOUT3.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT3_PWR_String
        {
            get
            {
                return sout3PwrString;
            }
            set
            {
                if (sout3PwrString != value)
                {
                    sout3PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141662));
                }
            }
        }

        /// <summary>
        /// SOUT2 power flag.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT2_PWR
        {
            get
            {
                return sout2Pwr;
            }
            set
            {
                if (sout2Pwr != value)
                {
                    sout2Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15414));
                    // Same key pair as SOUT3, stored through the companion property so its own
                    // check and notification run.
                    POWER_ENABLE0_reg_SOUT2_PWR_String = ((!sout2Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606));
                }
            }
        }

        /// <summary>
        /// Companion string for SOUT2.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT2_PWR_String
        {
            get
            {
                return sout2PwrString;
            }
            set
            {
                if (sout2PwrString != value)
                {
                    sout2PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141734));
                }
            }
        }

        /// <summary>
        /// SOUT1 power flag.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT1_PWR
        {
            get
            {
                return sout1Pwr;
            }
            set
            {
                if (sout1Pwr != value)
                {
                    sout1Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15472));
                    // Same key pair as the other SOUT flags.
                    POWER_ENABLE0_reg_SOUT1_PWR_String = ((!sout1Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606));
                }
            }
        }

        /// <summary>
        /// Companion string for SOUT1.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT1_PWR_String
        {
            get
            {
                return sout1PwrString;
            }
            set
            {
                if (sout1PwrString != value)
                {
                    sout1PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141806));
                }
            }
        }

        /// <summary>
        /// SOUT0 power flag.
        /// </summary>
        public bool POWER_ENABLE0_reg_SOUT0_PWR
        {
            get
            {
                return sout0Pwr;
            }
            set
            {
                if (sout0Pwr != value)
                {
                    sout0Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15530));
                    // Last use of the SOUT key pair. As in every bool setter here, a write that
                    // matches the stored flag never reaches this line.
                    POWER_ENABLE0_reg_SOUT0_PWR_String = ((!sout0Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606));
                }
            }
        }

        /// <summary>
        /// Companion string for SOUT0.
        /// </summary>
        public string POWER_ENABLE0_reg_SOUT0_PWR_String
        {
            get
            {
                return sout0PwrString;
            }
            set
            {
                if (sout0PwrString != value)
                {
                    sout0PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141878));
                }
            }
        }

        /// <summary>
        /// SIN3 power flag, first of three that use keys 29376 and 141950.
        /// </summary>
        public bool POWER_ENABLE0_reg_SIN3_PWR
        {
            get
            {
                return sin3Pwr;
            }
            set
            {
                if (sin3Pwr != value)
                {
                    sin3Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15588));
                    // False stores the result for 29376 and true the result for 141950.
                    POWER_ENABLE0_reg_SIN3_PWR_String = ((!sin3Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950));
                }
            }
        }

        /// <summary>
        /// Companion string for SIN3.
        /// </summary>
        public string POWER_ENABLE0_reg_SIN3_PWR_String
        {
            get
            {
                return sin3PwrString;
            }
            set
            {
                if (sin3PwrString != value)
                {
                    sin3PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142004));
                }
            }
        }

        /// <summary>
        /// SIN2 power flag.
        /// </summary>
        public bool POWER_ENABLE0_reg_SIN2_PWR
        {
            get
            {
                return sin2Pwr;
            }
            set
            {
                if (sin2Pwr != value)
                {
                    sin2Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15644));
                    // Same key pair as SIN3 and SIN1.
                    POWER_ENABLE0_reg_SIN2_PWR_String = ((!sin2Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950));
                }
            }
        }

        /// <summary>
        /// Companion string for SIN2.
        /// </summary>
        public string POWER_ENABLE0_reg_SIN2_PWR_String
        {
            get
            {
                return sin2PwrString;
            }
            set
            {
                if (sin2PwrString != value)
                {
                    sin2PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142074));
                }
            }
        }

        /// <summary>
        /// SIN1 power flag, last flag in this section.
        /// </summary>
        public bool POWER_ENABLE0_reg_SIN1_PWR
        {
            get
            {
                return sin1Pwr;
            }
            set
            {
                if (sin1Pwr != value)
                {
                    sin1Pwr = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15700));
                    // Worked case: sin1Pull is not involved; sin1Pwr going from false to true
                    // stores the result for 141950 in sin1PwrString and then reports it through
                    // the companion setter.
                    POWER_ENABLE0_reg_SIN1_PWR_String = ((!sin1Pwr) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950));
                }
            }
        }

        /// <summary>
        /// Companion string for SIN1. A direct write is kept only until sin1Pwr next flips.
        /// </summary>
        public string POWER_ENABLE0_reg_SIN1_PWR_String
        {
            get
            {
                return sin1PwrString;
            }
            set
            {
                if (sin1PwrString != value)
                {
                    sin1PwrString = value;
                    OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142144));
                }
            }
        }
    }
}
