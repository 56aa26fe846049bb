/*
 * Holds bindable view state for a register page: a page-read trigger, a lookup from index to
 * property-name list, a read-enable flag, the selected tab, and per-ASRC ratio values and lock and
 * mute flags. Each property keeps its value in an m_-prefixed backing field and reports changes
 * through NotifyPropertyChanged, so bound views refresh. Most setters compare the new value with
 * the field first and skip the notification when nothing changed. Each bool lock or mute flag
 * drives a paired text property, so setting the bool raises two notifications: first the bool's
 * name, then the text property's name.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Changes no state and only raises a change notification whose name is this method's own
        /// name rather than a property's. A subscriber must compare against the exact string
        /// "ReadThisPage" to react. Each call raises the notification again, so two calls in a row
        /// trigger two reads.
        /// </summary>
        public void ReadThisPage()
        {
            NotifyPropertyChanged("ReadThisPage");
        }

        /// <summary>
        /// Maps a numeric index to one of fifteen property-name lists by a fixed switch. Valid
        /// indexes are 0 through 14. Index 3 returns P0_reg_000_BLOCK_CLK_ON_OFF, and 14 returns
        /// P0_reg_013_CLK_GEN2_1. Any other value, including negatives such as -1 or 15 and above,
        /// falls to default and returns null. Callers must check for null before iterating.
        /// </summary>
        public IList<string> GetPropertyNameList(int idx)
        {
            // The case order is the index contract. Inserting a list in the middle shifts every
            // later index, so each caller passing a fixed number would then get a different list.
            switch (idx)
            {
                // Indexes 0 to 2 return the chip, lock and mute control lists. Indexes from 3 on
                // return per-register lists, ordered by the hex number embedded in their names.
                case 0:
                    return CHIP_CTRL_ONLY;
                case 1:
                    return LOCK_CTRL_ONLY;
                case 2:
                    return MUTE_CTRL_ONLY;
                case 3:
                    return P0_reg_000_BLOCK_CLK_ON_OFF;
                case 4:
                    return P0_reg_001_START_PULSE;
                case 5:
                    return P0_reg_002_SOFT_RESET;
                case 6:
                    return P0_reg_003_ENG_CLK_GATEOFF;
                case 7:
                    return P0_reg_004_SAFELOAD;
                case 8:
                    return P0_reg_00E_DECIMATOR_CONTROL;
                case 9:
                    return P0_reg_00F_INTERPOLATOR_CONTROL;
                case 10:
                    return P0_reg_012_REGULATOR_CONTROL;
                // Indexes 10 and 11 both use the P0_reg_012 prefix but return two separate lists.
                // Indexes 12 to 14 likewise all use the P0_reg_013 prefix. The register prefix
                // alone therefore does not identify a list; the full name does.
                case 11:
                    return P0_reg_012_SERIAL_BURST_BYP;
                case 12:
                    return P0_reg_013_CLK_GEN1_1;
                case 13:
                    return P0_reg_013_CLK_GEN1_3;
                case 14:
                    return P0_reg_013_CLK_GEN2_1;
                // An unknown index gives null rather than an exception, so a bad index shows up
                // later at the point where the result is used.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unlike the other setters here, this one has no equality check. Every assignment raises
        /// IsReadEnable, even one that stores the value it already holds. Writing false twice
        /// produces two notifications.
        /// </summary>
        public bool IsReadEnable
        {
            get => this.m_IsReadEnable;
            set
            {
                this.m_IsReadEnable = value;
                NotifyPropertyChanged("IsReadEnable");
            }
        }

        /// <summary>
        /// Only a real change stores the value and notifies. There is no range check, so 20 is
        /// stored as readily as 2. Note that GetPropertyNameList(20) would then return null.
        /// </summary>
        public int SelectedTabIdx
        {
            get => this.m_SelectedTabIdx;
            set
            {
                if (m_SelectedTabIdx != value)
                {
                    m_SelectedTabIdx = value;
                    NotifyPropertyChanged("SelectedTabIdx");
                }
            }
        }

        /// <summary>
        /// Holds the upper bound shown for the ASRC0 ratio. Neither this setter nor the ratio
        /// setter compares the ratio against it. For doubles, != is true whenever either side is
        /// NaN, so assigning NaN notifies on every assignment, even when the field already holds
        /// NaN.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Max
        {
            get => m_ASRC0_RATIO_reg_ASRC_RATIO_Max;
            set
            {
                if (m_ASRC0_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    m_ASRC0_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC0_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// The lower bound for the ASRC0 ratio. It is stored independently of Max. Nothing here
        /// stops Min from exceeding Max, for example Min 4.0 with Max 2.0.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Min
        {
            get => m_ASRC0_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                if (m_ASRC0_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    m_ASRC0_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC0_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Holds a resolution value for the ASRC0 ratio. The ratio setter below never rounds to
        /// this step, so a value such as 1.03 is stored as given whatever Res holds.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Res
        {
            get => m_ASRC0_RATIO_reg_ASRC_RATIO_Res;
            set
            {
                if (m_ASRC0_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    m_ASRC0_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC0_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// Stores the ASRC0 ratio exactly as assigned, with no clamping to Min and Max and no
        /// rounding to Res. Setting 1.0 when the field already holds 1.0 raises nothing.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO
        {
            get => m_ASRC0_RATIO_reg_ASRC_RATIO;
            set
            {
                if (m_ASRC0_RATIO_reg_ASRC_RATIO != value)
                {
                    m_ASRC0_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC0_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// The setter writes the field, notifies the bool's name, then sets the text property. For
        /// example, true gives "Locked" and false gives "Not Locked". The text only updates on a
        /// real change. If the bool is assigned the value it already holds, the text keeps whatever
        /// it had before, including any initial value not set through this path.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC7L
        {
            get => m_ASRC_LOCK_reg_ASRC7L;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC7L != value)
                {
                    m_ASRC_LOCK_reg_ASRC7L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC7L");
                    // This runs after the bool's notification. A handler of ASRC_LOCK_reg_ASRC7L
                    // that reads the text property at that moment still sees the old text.
                    // Listeners needing the text should subscribe to its own notification instead.
                    ASRC_LOCK_reg_ASRC7L_String = m_ASRC_LOCK_reg_ASRC7L ? "Locked" : "Not Locked";
                }
            }
        }

        /// <summary>
        /// The text can also be assigned directly. That changes what is displayed without touching
        /// the bool, so the two can disagree until the bool next changes. String != compares
        /// contents, so assigning an equal string raises nothing. Null and "" count as different
        /// values.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC7L_String
        {
            get => m_ASRC_LOCK_reg_ASRC7L_String;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC7L_String != value)
                {
                    m_ASRC_LOCK_reg_ASRC7L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC7L_String");
                }
            }
        }

        /// <summary>
        /// Lock flag 6 follows the same pattern as flag 7: a guarded store, then its own
        /// notification, then the "Locked" or "Not Locked" text.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC6L
        {
            get => m_ASRC_LOCK_reg_ASRC6L;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC6L != value)
                {
                    m_ASRC_LOCK_reg_ASRC6L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC6L");
                    // The ternary keys only on the freshly stored field. Setting true then false
                    // yields "Locked" then "Not Locked", with two notifications each time: one for
                    // the bool and one for the text.
                    ASRC_LOCK_reg_ASRC6L_String = m_ASRC_LOCK_reg_ASRC6L ? "Locked" : "Not Locked";
                }
            }
        }

        public string ASRC_LOCK_reg_ASRC6L_String
        {
            get => m_ASRC_LOCK_reg_ASRC6L_String;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC6L_String != value)
                {
                    m_ASRC_LOCK_reg_ASRC6L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC6L_String");
                }
            }
        }

        /// <summary>
        /// Lock flag 5 has the same guarded store, notify, then text-update order as the higher
        /// flags.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC5L
        {
            get => m_ASRC_LOCK_reg_ASRC5L;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC5L != value)
                {
                    m_ASRC_LOCK_reg_ASRC5L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC5L");
                    ASRC_LOCK_reg_ASRC5L_String = m_ASRC_LOCK_reg_ASRC5L ? "Locked" : "Not Locked";
                }
            }
        }

        public string ASRC_LOCK_reg_ASRC5L_String
        {
            get => m_ASRC_LOCK_reg_ASRC5L_String;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC5L_String != value)
                {
                    m_ASRC_LOCK_reg_ASRC5L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC5L_String");
                }
            }
        }

        /// <summary>
        /// Lock flag 4 follows the same rule. The text changes only when the bool actually flips.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC4L
        {
            get => m_ASRC_LOCK_reg_ASRC4L;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC4L != value)
                {
                    m_ASRC_LOCK_reg_ASRC4L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC4L");
                    ASRC_LOCK_reg_ASRC4L_String = m_ASRC_LOCK_reg_ASRC4L ? "Locked" : "Not Locked";
                }
            }
        }

        public string ASRC_LOCK_reg_ASRC4L_String
        {
            get => m_ASRC_LOCK_reg_ASRC4L_String;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC4L_String != value)
                {
                    m_ASRC_LOCK_reg_ASRC4L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC4L_String");
                }
            }
        }

        /// <summary>
        /// Lock flag 3 follows the same pattern. The paired text property has no setter logic
        /// beyond its own change check.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC3L
        {
            get => m_ASRC_LOCK_reg_ASRC3L;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC3L != value)
                {
                    m_ASRC_LOCK_reg_ASRC3L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC3L");
                    ASRC_LOCK_reg_ASRC3L_String = m_ASRC_LOCK_reg_ASRC3L ? "Locked" : "Not Locked";
                }
            }
        }

        public string ASRC_LOCK_reg_ASRC3L_String
        {
            get => m_ASRC_LOCK_reg_ASRC3L_String;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC3L_String != value)
                {
                    m_ASRC_LOCK_reg_ASRC3L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC3L_String");
                }
            }
        }

        /// <summary>
        /// Lock flag 2 follows the same pattern. Renaming this property would require the string
        /// literal passed to NotifyPropertyChanged to change as well, or bindings would stop
        /// updating.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC2L
        {
            get => m_ASRC_LOCK_reg_ASRC2L;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC2L != value)
                {
                    m_ASRC_LOCK_reg_ASRC2L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC2L");
                    ASRC_LOCK_reg_ASRC2L_String = m_ASRC_LOCK_reg_ASRC2L ? "Locked" : "Not Locked";
                }
            }
        }

        public string ASRC_LOCK_reg_ASRC2L_String
        {
            get => m_ASRC_LOCK_reg_ASRC2L_String;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC2L_String != value)
                {
                    m_ASRC_LOCK_reg_ASRC2L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC2L_String");
                }
            }
        }

        /// <summary>
        /// Lock flag 1 follows the same rule as the others.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC1L
        {
            get => m_ASRC_LOCK_reg_ASRC1L;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC1L != value)
                {
                    m_ASRC_LOCK_reg_ASRC1L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC1L");
                    ASRC_LOCK_reg_ASRC1L_String = m_ASRC_LOCK_reg_ASRC1L ? "Locked" : "Not Locked";
                }
            }
        }

        public string ASRC_LOCK_reg_ASRC1L_String
        {
            get => m_ASRC_LOCK_reg_ASRC1L_String;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC1L_String != value)
                {
                    m_ASRC_LOCK_reg_ASRC1L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC1L_String");
                }
            }
        }

        /// <summary>
        /// Lock flag 0 is the last of the eight lock flags, which run from 7 down to 0. All eight
        /// map true to "Locked" and false to "Not Locked".
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC0L
        {
            get => m_ASRC_LOCK_reg_ASRC0L;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC0L != value)
                {
                    m_ASRC_LOCK_reg_ASRC0L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC0L");
                    ASRC_LOCK_reg_ASRC0L_String = m_ASRC_LOCK_reg_ASRC0L ? "Locked" : "Not Locked";
                }
            }
        }

        public string ASRC_LOCK_reg_ASRC0L_String
        {
            get => m_ASRC_LOCK_reg_ASRC0L_String;
            set
            {
                if (m_ASRC_LOCK_reg_ASRC0L_String != value)
                {
                    m_ASRC_LOCK_reg_ASRC0L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC0L_String");
                }
            }
        }

        /// <summary>
        /// This bool's text differs from the lock flags. True maps to "Output Enabled on Lock" and
        /// false to "No Change on Lock". The order is the same: store, notify the bool, then set
        /// the text, which notifies once more if its content differs.
        /// </summary>
        public bool ASRC_MUTE_reg_LOCKMUTE
        {
            get => m_ASRC_MUTE_reg_LOCKMUTE;
            set
            {
                if (m_ASRC_MUTE_reg_LOCKMUTE != value)
                {
                    m_ASRC_MUTE_reg_LOCKMUTE = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_LOCKMUTE");
                    ASRC_MUTE_reg_LOCKMUTE_String = m_ASRC_MUTE_reg_LOCKMUTE ? "Output Enabled on Lock" : "No Change on Lock";
                }
            }
        }

        /// <summary>
        /// Can be assigned directly like the other text properties. The next real change of
        /// ASRC_MUTE_reg_LOCKMUTE overwrites any value set here.
        /// </summary>
        public string ASRC_MUTE_reg_LOCKMUTE_String
        {
            get => m_ASRC_MUTE_reg_LOCKMUTE_String;
            set
            {
                if (m_ASRC_MUTE_reg_LOCKMUTE_String != value)
                {
                    m_ASRC_MUTE_reg_LOCKMUTE_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_LOCKMUTE_String");
                }
            }
        }

        /// <summary>
        /// Ramp flag 1 maps true to "Enabled" and false to "Disabled". Assigning the current value
        /// changes neither the bool nor its text.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC_RAMP1
        {
            get => m_ASRC_MUTE_reg_ASRC_RAMP1;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC_RAMP1 != value)
                {
                    m_ASRC_MUTE_reg_ASRC_RAMP1 = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC_RAMP1");
                    ASRC_MUTE_reg_ASRC_RAMP1_String = m_ASRC_MUTE_reg_ASRC_RAMP1 ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Holds the "Enabled" or "Disabled" text for ramp flag 1. It notifies only when the text
        /// content changes.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC_RAMP1_String
        {
            get => m_ASRC_MUTE_reg_ASRC_RAMP1_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC_RAMP1_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC_RAMP1_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC_RAMP1_String");
                }
            }
        }

        /// <summary>
        /// Ramp flag 0 uses the same "Enabled" or "Disabled" mapping and the same notification
        /// order as ramp flag 1.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC_RAMP0
        {
            get => m_ASRC_MUTE_reg_ASRC_RAMP0;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC_RAMP0 != value)
                {
                    m_ASRC_MUTE_reg_ASRC_RAMP0 = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC_RAMP0");
                    ASRC_MUTE_reg_ASRC_RAMP0_String = m_ASRC_MUTE_reg_ASRC_RAMP0 ? "Enabled" : "Disabled";
                }
            }
        }

        /// <summary>
        /// The text for ramp flag 0. It stays independent of the bool if assigned directly.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC_RAMP0_String
        {
            get => m_ASRC_MUTE_reg_ASRC_RAMP0_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC_RAMP0_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC_RAMP0_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC_RAMP0_String");
                }
            }
        }

        /// <summary>
        /// The mute flags map true to "Mute" and false to "Un-Mute". A true value therefore reads
        /// as muted, and this is the reverse of the sense of the lock flag texts. Flags run from 7
        /// down to 0, each storing, notifying, then updating its text.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC7M
        {
            get => m_ASRC_MUTE_reg_ASRC7M;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC7M != value)
                {
                    m_ASRC_MUTE_reg_ASRC7M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC7M");
                    ASRC_MUTE_reg_ASRC7M_String = m_ASRC_MUTE_reg_ASRC7M ? "Mute" : "Un-Mute";
                }
            }
        }

        /// <summary>
        /// The text for mute flag 7. The string comparison means a repeated assignment of "Mute"
        /// raises nothing.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC7M_String
        {
            get => m_ASRC_MUTE_reg_ASRC7M_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC7M_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC7M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC7M_String");
                }
            }
        }

        /// <summary>
        /// Mute flag 6 follows the same store, notify, then text order as mute flag 7.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC6M
        {
            get => m_ASRC_MUTE_reg_ASRC6M;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC6M != value)
                {
                    m_ASRC_MUTE_reg_ASRC6M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC6M");
                    ASRC_MUTE_reg_ASRC6M_String = m_ASRC_MUTE_reg_ASRC6M ? "Mute" : "Un-Mute";
                }
            }
        }

        public string ASRC_MUTE_reg_ASRC6M_String
        {
            get => m_ASRC_MUTE_reg_ASRC6M_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC6M_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC6M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC6M_String");
                }
            }
        }

        /// <summary>
        /// Mute flag 5 follows the same pattern, and its text is updated only on a real change of
        /// the bool.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC5M
        {
            get => m_ASRC_MUTE_reg_ASRC5M;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC5M != value)
                {
                    m_ASRC_MUTE_reg_ASRC5M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC5M");
                    ASRC_MUTE_reg_ASRC5M_String = m_ASRC_MUTE_reg_ASRC5M ? "Mute" : "Un-Mute";
                }
            }
        }

        public string ASRC_MUTE_reg_ASRC5M_String
        {
            get => m_ASRC_MUTE_reg_ASRC5M_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC5M_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC5M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC5M_String");
                }
            }
        }

        /// <summary>
        /// Mute flag 4 follows the same pattern as the other mute flags.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC4M
        {
            get => m_ASRC_MUTE_reg_ASRC4M;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC4M != value)
                {
                    m_ASRC_MUTE_reg_ASRC4M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC4M");
                    ASRC_MUTE_reg_ASRC4M_String = m_ASRC_MUTE_reg_ASRC4M ? "Mute" : "Un-Mute";
                }
            }
        }

        public string ASRC_MUTE_reg_ASRC4M_String
        {
            get => m_ASRC_MUTE_reg_ASRC4M_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC4M_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC4M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC4M_String");
                }
            }
        }

        /// <summary>
        /// Mute flag 3 follows the same pattern. Its notification string must match the property
        /// name exactly for bindings to update.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC3M
        {
            get => m_ASRC_MUTE_reg_ASRC3M;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC3M != value)
                {
                    m_ASRC_MUTE_reg_ASRC3M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC3M");
                    ASRC_MUTE_reg_ASRC3M_String = m_ASRC_MUTE_reg_ASRC3M ? "Mute" : "Un-Mute";
                }
            }
        }

        public string ASRC_MUTE_reg_ASRC3M_String
        {
            get => m_ASRC_MUTE_reg_ASRC3M_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC3M_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC3M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC3M_String");
                }
            }
        }

        /// <summary>
        /// Mute flag 2 follows the same pattern as the other mute flags.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC2M
        {
            get => m_ASRC_MUTE_reg_ASRC2M;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC2M != value)
                {
                    m_ASRC_MUTE_reg_ASRC2M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC2M");
                    ASRC_MUTE_reg_ASRC2M_String = m_ASRC_MUTE_reg_ASRC2M ? "Mute" : "Un-Mute";
                }
            }
        }

        public string ASRC_MUTE_reg_ASRC2M_String
        {
            get => m_ASRC_MUTE_reg_ASRC2M_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC2M_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC2M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC2M_String");
                }
            }
        }

        /// <summary>
        /// Mute flag 1 follows the same pattern as the other mute flags.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC1M
        {
            get => m_ASRC_MUTE_reg_ASRC1M;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC1M != value)
                {
                    m_ASRC_MUTE_reg_ASRC1M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC1M");
                    ASRC_MUTE_reg_ASRC1M_String = m_ASRC_MUTE_reg_ASRC1M ? "Mute" : "Un-Mute";
                }
            }
        }

        public string ASRC_MUTE_reg_ASRC1M_String
        {
            get => m_ASRC_MUTE_reg_ASRC1M_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC1M_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC1M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC1M_String");
                }
            }
        }

        /// <summary>
        /// Mute flag 0 is the last of the eight mute flags. For example, assigning true when the
        /// field is false raises ASRC_MUTE_reg_ASRC0M, then sets the text to "Mute", which raises
        /// ASRC_MUTE_reg_ASRC0M_String.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC0M
        {
            get => m_ASRC_MUTE_reg_ASRC0M;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC0M != value)
                {
                    m_ASRC_MUTE_reg_ASRC0M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC0M");
                    ASRC_MUTE_reg_ASRC0M_String = m_ASRC_MUTE_reg_ASRC0M ? "Mute" : "Un-Mute";
                }
            }
        }

        /// <summary>
        /// The text for mute flag 0. Setting it directly to "Mute" while the bool is false leaves
        /// the two out of step until the bool changes.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC0M_String
        {
            get => m_ASRC_MUTE_reg_ASRC0M_String;
            set
            {
                if (m_ASRC_MUTE_reg_ASRC0M_String != value)
                {
                    m_ASRC_MUTE_reg_ASRC0M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC0M_String");
                }
            }
        }

        /// <summary>
        /// The ASRC1 ratio group repeats the ASRC0 layout: upper bound, lower bound, resolution and
        /// ratio. These are four independent guarded doubles with no cross-checks between them.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO_Max
        {
            get => m_ASRC1_RATIO_reg_ASRC_RATIO_Max;
            set
            {
                if (m_ASRC1_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    m_ASRC1_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC1_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// The lower bound for ASRC1. It is not compared with Max or with the ratio.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO_Min
        {
            get => m_ASRC1_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                if (m_ASRC1_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    m_ASRC1_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC1_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// The resolution for ASRC1. Nothing here applies it to the ratio value.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO_Res
        {
            get => m_ASRC1_RATIO_reg_ASRC_RATIO_Res;
            set
            {
                if (m_ASRC1_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    m_ASRC1_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC1_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC1 ratio is stored as assigned. Out-of-range values such as 10.0 with Max 2.0 are
        /// kept and reported unchanged.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO
        {
            get => m_ASRC1_RATIO_reg_ASRC_RATIO;
            set
            {
                if (m_ASRC1_RATIO_reg_ASRC_RATIO != value)
                {
                    m_ASRC1_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC1_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// The ASRC2 ratio group has the same four properties and the same guarded notification
        /// rule.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO_Max
        {
            get => m_ASRC2_RATIO_reg_ASRC_RATIO_Max;
            set
            {
                if (m_ASRC2_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    m_ASRC2_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC2_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// The lower bound for ASRC2. It is stored independently of Max and of the ratio.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO_Min
        {
            get => m_ASRC2_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                if (m_ASRC2_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    m_ASRC2_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC2_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// The resolution for ASRC2. No rounding uses it in these setters.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO_Res
        {
            get => m_ASRC2_RATIO_reg_ASRC_RATIO_Res;
            set
            {
                if (m_ASRC2_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    m_ASRC2_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC2_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC2 ratio is not clamped or rounded, and a NaN assignment notifies every time.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO
        {
            get => m_ASRC2_RATIO_reg_ASRC_RATIO;
            set
            {
                if (m_ASRC2_RATIO_reg_ASRC_RATIO != value)
                {
                    m_ASRC2_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC2_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// The ASRC3 ratio group follows the same layout as the groups above.
        /// </summary>
        public double ASRC3_RATIO_reg_ASRC_RATIO_Max
        {
            get => m_ASRC3_RATIO_reg_ASRC_RATIO_Max;
            set
            {
                if (m_ASRC3_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    m_ASRC3_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC3_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// The lower bound for ASRC3. No ordering against Max is enforced.
        /// </summary>
        public double ASRC3_RATIO_reg_ASRC_RATIO_Min
        {
            get => m_ASRC3_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                if (m_ASRC3_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    m_ASRC3_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC3_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// The resolution for ASRC3. It is stored and reported only.
        /// </summary>
        public double ASRC3_RATIO_reg_ASRC_RATIO_Res
        {
            get => m_ASRC3_RATIO_reg_ASRC_RATIO_Res;
            set
            {
                if (m_ASRC3_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    m_ASRC3_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC3_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC3 ratio is stored as assigned, independent of its bounds.
        /// </summary>
        public double ASRC3_RATIO_reg_ASRC_RATIO
        {
            get => m_ASRC3_RATIO_reg_ASRC_RATIO;
            set
            {
                if (m_ASRC3_RATIO_reg_ASRC_RATIO != value)
                {
                    m_ASRC3_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC3_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// The ASRC4 ratio group follows the same layout and change-guarded notifications.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO_Max
        {
            get => m_ASRC4_RATIO_reg_ASRC_RATIO_Max;
            set
            {
                if (m_ASRC4_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    m_ASRC4_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC4_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// The lower bound for ASRC4. No check against Max or the ratio is made.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO_Min
        {
            get => m_ASRC4_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                if (m_ASRC4_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    m_ASRC4_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC4_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// The resolution for ASRC4. The setters never apply it to the ratio.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO_Res
        {
            get => m_ASRC4_RATIO_reg_ASRC_RATIO_Res;
            set
            {
                if (m_ASRC4_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    m_ASRC4_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC4_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC4 ratio is stored as assigned and notifies only when the value differs.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO
        {
            get => m_ASRC4_RATIO_reg_ASRC_RATIO;
            set
            {
                if (m_ASRC4_RATIO_reg_ASRC_RATIO != value)
                {
                    m_ASRC4_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC4_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// The upper bound for the ASRC5 ratio. It follows the same guarded store-and-notify rule
        /// as the other bounds, and NaN notifies on every assignment.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO_Max
        {
            get => m_ASRC5_RATIO_reg_ASRC_RATIO_Max;
            set
            {
                if (m_ASRC5_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    m_ASRC5_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC5_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// The lower bound for the ASRC5 ratio. It is stored independently of the upper bound, so
        /// Min above Max is accepted.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO_Min
        {
            get => m_ASRC5_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                if (m_ASRC5_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    m_ASRC5_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC5_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }
    }
}
