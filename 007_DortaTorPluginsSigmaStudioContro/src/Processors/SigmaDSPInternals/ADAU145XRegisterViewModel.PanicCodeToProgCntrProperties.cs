/*
 * Keeps a set of bindable properties on a view model that implements INotifyPropertyChanged, and
 * turns off the missing-XML-comment warning (CS1591) for them. Each setter first compares the
 * incoming value with its backing field. Only when they differ does it store the value and call
 * OnPropertyChanged with the property's own name. Boolean flags also drive a companion "Yes"/"No"
 * string property, so one flag change can raise two notifications: the flag's first, then the
 * string's. Numeric entries come in groups of value, Max, Min and Res, each stored on its own, and
 * the prescale entry pairs a selected string with a list of strings.
 */
#pragma warning disable 1591

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Pattern for every flag in this class, traced: with the field false and the string "No",
        /// assigning true stores true, notifies "PANIC_CODE_reg_ERR_SOFT", then writes "Yes"
        /// through the string setter, which notifies "PANIC_CODE_reg_ERR_SOFT_String". Assigning
        /// true again does nothing at all.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_SOFT
        {
            get { return this.panicCodeErrSoft; }
            set
            {
                // The equality guard means repeated writes of the same bit raise no notification
                // and leave the companion string untouched, so bindings only refresh on real
                // transitions.
                if ((this.panicCodeErrSoft != value))
                {
                    this.panicCodeErrSoft = value;
                    // The notification name is a literal and must match the property name exactly.
                    // If the property is renamed and the literal is not, listeners keyed on the
                    // new name never hear about changes.
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_SOFT");
                    // The string is refreshed only after the flag's notification has been raised.
                    // If OnPropertyChanged raises the event synchronously, a handler for the flag
                    // that reads the string still sees the previous text. The write goes through
                    // the property rather than the field, so the string's own guard and
                    // notification apply.
                    this.PANIC_CODE_reg_ERR_SOFT_String = (this.panicCodeErrSoft ? "Yes" : "No");
                }
            }
        }

        /// <summary>
        /// Although it is derived from the flag, this string is publicly settable. Writing it
        /// directly changes only the text and never alters PANIC_CODE_reg_ERR_SOFT.
        /// </summary>
        public string PANIC_CODE_reg_ERR_SOFT_String
        {
            get { return this.panicCodeErrSoftString; }
            set
            {
                // For strings, == compares contents, so this is the same test as !=. Two nulls
                // count as equal and raise nothing, while null versus "No" counts as a change.
                if (((this.panicCodeErrSoftString == value) == false))
                {
                    this.panicCodeErrSoftString = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_SOFT_String");
                }
            }
        }

        /// <summary>
        /// Every flag has its own bool and string backing pair. Setting one flag never touches
        /// another flag or another flag's string.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_LOOP
        {
            get { return this.panicCodeErrLoop; }
            set
            {
                if ((this.panicCodeErrLoop != value))
                {
                    this.panicCodeErrLoop = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_LOOP");
                    // The text is rewritten only when the flag itself changes. Suppose the string
                    // was set to "No" directly while the flag was true: writing true again leaves
                    // "No" in place until the flag goes false and back to true.
                    this.PANIC_CODE_reg_ERR_LOOP_String = (this.panicCodeErrLoop ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_LOOP_String
        {
            get { return this.panicCodeErrLoopString; }
            set
            {
                // Comparison by content means that assigning a fresh string instance holding the
                // same characters raises no notification.
                if (((this.panicCodeErrLoopString == value) == false))
                {
                    this.panicCodeErrLoopString = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_LOOP_String");
                }
            }
        }

        /// <summary>
        /// The number of notifications per flag change depends on the string's current text. Going
        /// false to true from "No" gives two; if the string already read "Yes" through a direct
        /// write, only the flag's notification is raised.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_STACK
        {
            get { return this.panicCodeErrStack; }
            set
            {
                if ((this.panicCodeErrStack != value))
                {
                    this.panicCodeErrStack = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_STACK");
                    // The conditional maps true to "Yes" and false to "No"; no other text is ever
                    // produced here.
                    this.PANIC_CODE_reg_ERR_STACK_String = (this.panicCodeErrStack ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_STACK_String
        {
            get { return this.panicCodeErrStackString; }
            set
            {
                if (((this.panicCodeErrStackString == value) == false))
                {
                    this.panicCodeErrStackString = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_STACK_String");
                }
            }
        }

        /// <summary>
        /// This flag is stored apart from the WATCHDOG_MAXCOUNT and WATCHDOG_PRESCALE properties
        /// further down. Nothing in these setters links a change in one to the others.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_WATCHDOG
        {
            get { return this.panicCodeErrWatchdog; }
            set
            {
                if ((this.panicCodeErrWatchdog != value))
                {
                    this.panicCodeErrWatchdog = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_WATCHDOG");
                    // The same flag-then-string order applies here, so a single change to this
                    // flag can raise two consecutive notifications.
                    this.PANIC_CODE_reg_ERR_WATCHDOG_String = (this.panicCodeErrWatchdog ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_WATCHDOG_String
        {
            get { return this.panicCodeErrWatchdogString; }
            set
            {
                if (((this.panicCodeErrWatchdogString == value) == false))
                {
                    this.panicCodeErrWatchdogString = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_WATCHDOG_String");
                }
            }
        }

        /// <summary>
        /// This property and the seven after it (DM1B2 through DM0B0) each hold a single bool.
        /// Nothing here packs them into one combined value, so callers set and read them one at a
        /// time.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B3
        {
            get { return this.panicCodeErrDm1B3; }
            set
            {
                if ((this.panicCodeErrDm1B3 != value))
                {
                    this.panicCodeErrDm1B3 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B3");
                    // Writing through the string property keeps the Yes/No text in step with the
                    // flag when the flag changes. It cannot correct text that was overwritten
                    // while the flag stayed the same.
                    this.PANIC_CODE_reg_ERR_DM1B3_String = (this.panicCodeErrDm1B3 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_DM1B3_String
        {
            get { return this.panicCodeErrDm1B3String; }
            set
            {
                if (((this.panicCodeErrDm1B3String == value) == false))
                {
                    this.panicCodeErrDm1B3String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B3_String");
                }
            }
        }

        /// <summary>
        /// Same guarded store, notify, then refresh-string sequence as the flags above, on its own
        /// backing pair.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B2
        {
            get { return this.panicCodeErrDm1B2; }
            set
            {
                if ((this.panicCodeErrDm1B2 != value))
                {
                    this.panicCodeErrDm1B2 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B2");
                    this.PANIC_CODE_reg_ERR_DM1B2_String = (this.panicCodeErrDm1B2 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_DM1B2_String
        {
            get { return this.panicCodeErrDm1B2String; }
            set
            {
                if (((this.panicCodeErrDm1B2String == value) == false))
                {
                    this.panicCodeErrDm1B2String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B2_String");
                }
            }
        }

        /// <summary>
        /// Assigning false when the field is already false raises nothing and leaves whatever text
        /// the string currently holds.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B1
        {
            get { return this.panicCodeErrDm1B1; }
            set
            {
                if ((this.panicCodeErrDm1B1 != value))
                {
                    this.panicCodeErrDm1B1 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B1");
                    this.PANIC_CODE_reg_ERR_DM1B1_String = (this.panicCodeErrDm1B1 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_DM1B1_String
        {
            get { return this.panicCodeErrDm1B1String; }
            set
            {
                if (((this.panicCodeErrDm1B1String == value) == false))
                {
                    this.panicCodeErrDm1B1String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B1_String");
                }
            }
        }

        /// <summary>
        /// The change test on a bool has only two outcomes: a real flip, which stores and notifies,
        /// or no change, which returns at once.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM1B0
        {
            get { return this.panicCodeErrDm1B0; }
            set
            {
                if ((this.panicCodeErrDm1B0 != value))
                {
                    this.panicCodeErrDm1B0 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B0");
                    this.PANIC_CODE_reg_ERR_DM1B0_String = (this.panicCodeErrDm1B0 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_DM1B0_String
        {
            get { return this.panicCodeErrDm1B0String; }
            set
            {
                if (((this.panicCodeErrDm1B0String == value) == false))
                {
                    this.panicCodeErrDm1B0String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM1B0_String");
                }
            }
        }

        /// <summary>
        /// The DM0 flags repeat the DM1 layout with separate fields, so setting DM0B3 has no effect
        /// on DM1B3.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B3
        {
            get { return this.panicCodeErrDm0B3; }
            set
            {
                if ((this.panicCodeErrDm0B3 != value))
                {
                    this.panicCodeErrDm0B3 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B3");
                    this.PANIC_CODE_reg_ERR_DM0B3_String = (this.panicCodeErrDm0B3 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_DM0B3_String
        {
            get { return this.panicCodeErrDm0B3String; }
            set
            {
                if (((this.panicCodeErrDm0B3String == value) == false))
                {
                    this.panicCodeErrDm0B3String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B3_String");
                }
            }
        }

        /// <summary>
        /// The flag notifies under its own name before the companion string is touched.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B2
        {
            get { return this.panicCodeErrDm0B2; }
            set
            {
                if ((this.panicCodeErrDm0B2 != value))
                {
                    this.panicCodeErrDm0B2 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B2");
                    this.PANIC_CODE_reg_ERR_DM0B2_String = (this.panicCodeErrDm0B2 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_DM0B2_String
        {
            get { return this.panicCodeErrDm0B2String; }
            set
            {
                if (((this.panicCodeErrDm0B2String == value) == false))
                {
                    this.panicCodeErrDm0B2String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B2_String");
                }
            }
        }

        /// <summary>
        /// If the string update finds the text already matching, only one notification results from
        /// this flip.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B1
        {
            get { return this.panicCodeErrDm0B1; }
            set
            {
                if ((this.panicCodeErrDm0B1 != value))
                {
                    this.panicCodeErrDm0B1 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B1");
                    this.PANIC_CODE_reg_ERR_DM0B1_String = (this.panicCodeErrDm0B1 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_DM0B1_String
        {
            get { return this.panicCodeErrDm0B1String; }
            set
            {
                if (((this.panicCodeErrDm0B1String == value) == false))
                {
                    this.panicCodeErrDm0B1String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B1_String");
                }
            }
        }

        /// <summary>
        /// Last of the DM0 group; it follows the same guarded sequence and shares no state with its
        /// neighbours.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_DM0B0
        {
            get { return this.panicCodeErrDm0B0; }
            set
            {
                if ((this.panicCodeErrDm0B0 != value))
                {
                    this.panicCodeErrDm0B0 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B0");
                    this.PANIC_CODE_reg_ERR_DM0B0_String = (this.panicCodeErrDm0B0 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_DM0B0_String
        {
            get { return this.panicCodeErrDm0B0String; }
            set
            {
                if (((this.panicCodeErrDm0B0String == value) == false))
                {
                    this.panicCodeErrDm0B0String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_DM0B0_String");
                }
            }
        }

        /// <summary>
        /// The PM1 and PM0 flags use the same bool-plus-text pairing. Each change may raise up to
        /// two notifications: the flag first, then its string.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_PM1
        {
            get { return this.panicCodeErrPm1; }
            set
            {
                if ((this.panicCodeErrPm1 != value))
                {
                    this.panicCodeErrPm1 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_PM1");
                    this.PANIC_CODE_reg_ERR_PM1_String = (this.panicCodeErrPm1 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_PM1_String
        {
            get { return this.panicCodeErrPm1String; }
            set
            {
                if (((this.panicCodeErrPm1String == value) == false))
                {
                    this.panicCodeErrPm1String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_PM1_String");
                }
            }
        }

        /// <summary>
        /// The companion string for PM0 is written only from inside this setter, or by a direct
        /// assignment to PM0's string property.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_PM0
        {
            get { return this.panicCodeErrPm0; }
            set
            {
                if ((this.panicCodeErrPm0 != value))
                {
                    this.panicCodeErrPm0 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_PM0");
                    this.PANIC_CODE_reg_ERR_PM0_String = (this.panicCodeErrPm0 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_PM0_String
        {
            get { return this.panicCodeErrPm0String; }
            set
            {
                if (((this.panicCodeErrPm0String == value) == false))
                {
                    this.panicCodeErrPm0String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_PM0_String");
                }
            }
        }

        /// <summary>
        /// The ASRC1 and ASRC0 flags close the flag list with the same pattern. As with every flag
        /// here, the getter returns the stored field without recomputing anything.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_ASRC1
        {
            get { return this.panicCodeErrAsrc1; }
            set
            {
                if ((this.panicCodeErrAsrc1 != value))
                {
                    this.panicCodeErrAsrc1 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_ASRC1");
                    this.PANIC_CODE_reg_ERR_ASRC1_String = (this.panicCodeErrAsrc1 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_ASRC1_String
        {
            get { return this.panicCodeErrAsrc1String; }
            set
            {
                if (((this.panicCodeErrAsrc1String == value) == false))
                {
                    this.panicCodeErrAsrc1String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_ASRC1_String");
                }
            }
        }

        /// <summary>
        /// A repeated write of the current value is ignored, so polling code can assign freely
        /// without producing notification storms.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_ASRC0
        {
            get { return this.panicCodeErrAsrc0; }
            set
            {
                if ((this.panicCodeErrAsrc0 != value))
                {
                    this.panicCodeErrAsrc0 = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_ASRC0");
                    this.PANIC_CODE_reg_ERR_ASRC0_String = (this.panicCodeErrAsrc0 ? "Yes" : "No");
                }
            }
        }

        public string PANIC_CODE_reg_ERR_ASRC0_String
        {
            get { return this.panicCodeErrAsrc0String; }
            set
            {
                if (((this.panicCodeErrAsrc0String == value) == false))
                {
                    this.panicCodeErrAsrc0String = value;
                    this.OnPropertyChanged("PANIC_CODE_reg_ERR_ASRC0_String");
                }
            }
        }

        /// <summary>
        /// Numeric entries come as four independent doubles: value, Max, Min and Res. None of the
        /// setters reads the others. For example, with Min 0 and Max 10, assigning 25 to the value
        /// stores 25 and notifies.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Max
        {
            get { return this.executeCountMax; }
            set
            {
                // For doubles, != follows IEEE rules. NaN is never equal to itself, so assigning
                // NaN notifies on every write, while 0.0 and -0.0 compare equal, so switching
                // between them raises nothing.
                if ((this.executeCountMax != value))
                {
                    this.executeCountMax = value;
                    this.OnPropertyChanged("EXECUTE_COUNT_reg_EXECUTE_COUNT_Max");
                }
            }
        }

        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Min
        {
            get { return this.executeCountMin; }
            set
            {
                if ((this.executeCountMin != value))
                {
                    this.executeCountMin = value;
                    this.OnPropertyChanged("EXECUTE_COUNT_reg_EXECUTE_COUNT_Min");
                }
            }
        }

        /// <summary>
        /// The value is not rounded to Res. With Res 1, assigning 2.5 keeps 2.5.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Res
        {
            get { return this.executeCountRes; }
            set
            {
                if ((this.executeCountRes != value))
                {
                    this.executeCountRes = value;
                    this.OnPropertyChanged("EXECUTE_COUNT_reg_EXECUTE_COUNT_Res");
                }
            }
        }

        /// <summary>
        /// Changing Max or Min does not re-check this value; a value that was in range can end up
        /// outside the new bounds without any notification for it.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT
        {
            get { return this.executeCount; }
            set
            {
                if ((this.executeCount != value))
                {
                    this.executeCount = value;
                    this.OnPropertyChanged("EXECUTE_COUNT_reg_EXECUTE_COUNT");
                }
            }
        }

        /// <summary>
        /// SOFTWARE_VALUE_0 has its own four fields, separate from SOFTWARE_VALUE_1 below, so
        /// bounds set on one never affect the other.
        /// </summary>
        public double SOFTWARE_VALUE_0_reg_SOFTWARE_VALUE_0_Max
        {
            get { return this.softwareValue0Max; }
            set
            {
                if ((this.softwareValue0Max != value))
                {
                    this.softwareValue0Max = value;
                    this.OnPropertyChanged("SOFTWARE_VALUE_0_reg_SOFTWARE_VALUE_0_Max");
                }
            }
        }

        public double SOFTWARE_VALUE_0_reg_SOFTWARE_VALUE_0_Min
        {
            get { return this.softwareValue0Min; }
            set
            {
                if ((this.softwareValue0Min != value))
                {
                    this.softwareValue0Min = value;
                    this.OnPropertyChanged("SOFTWARE_VALUE_0_reg_SOFTWARE_VALUE_0_Min");
                }
            }
        }

        public double SOFTWARE_VALUE_0_reg_SOFTWARE_VALUE_0_Res
        {
            get { return this.softwareValue0Res; }
            set
            {
                if ((this.softwareValue0Res != value))
                {
                    this.softwareValue0Res = value;
                    this.OnPropertyChanged("SOFTWARE_VALUE_0_reg_SOFTWARE_VALUE_0_Res");
                }
            }
        }

        public double SOFTWARE_VALUE_0_reg_SOFTWARE_VALUE_0
        {
            get { return this.softwareValue0; }
            set
            {
                // Only a differing double is stored, so repeating a reading such as 3.0 over and
                // over raises a single notification at most.
                if ((this.softwareValue0 != value))
                {
                    this.softwareValue0 = value;
                    this.OnPropertyChanged("SOFTWARE_VALUE_0_reg_SOFTWARE_VALUE_0");
                }
            }
        }

        /// <summary>
        /// Same four-field layout as SOFTWARE_VALUE_0. Writes to either set are independent.
        /// </summary>
        public double SOFTWARE_VALUE_1_reg_SOFTWARE_VALUE_1_Max
        {
            get { return this.softwareValue1Max; }
            set
            {
                if ((this.softwareValue1Max != value))
                {
                    this.softwareValue1Max = value;
                    this.OnPropertyChanged("SOFTWARE_VALUE_1_reg_SOFTWARE_VALUE_1_Max");
                }
            }
        }

        public double SOFTWARE_VALUE_1_reg_SOFTWARE_VALUE_1_Min
        {
            get { return this.softwareValue1Min; }
            set
            {
                if ((this.softwareValue1Min != value))
                {
                    this.softwareValue1Min = value;
                    this.OnPropertyChanged("SOFTWARE_VALUE_1_reg_SOFTWARE_VALUE_1_Min");
                }
            }
        }

        public double SOFTWARE_VALUE_1_reg_SOFTWARE_VALUE_1_Res
        {
            get { return this.softwareValue1Res; }
            set
            {
                if ((this.softwareValue1Res != value))
                {
                    this.softwareValue1Res = value;
                    this.OnPropertyChanged("SOFTWARE_VALUE_1_reg_SOFTWARE_VALUE_1_Res");
                }
            }
        }

        /// <summary>
        /// No rounding or clamping is applied; the number is stored exactly as given.
        /// </summary>
        public double SOFTWARE_VALUE_1_reg_SOFTWARE_VALUE_1
        {
            get { return this.softwareValue1; }
            set
            {
                if ((this.softwareValue1 != value))
                {
                    this.softwareValue1 = value;
                    this.OnPropertyChanged("SOFTWARE_VALUE_1_reg_SOFTWARE_VALUE_1");
                }
            }
        }

        /// <summary>
        /// WATCHDOG_MAXCOUNT follows the value/Max/Min/Res layout. Its bounds are not tied to the
        /// WATCHDOG_PRESCALE choice or to the PANIC_CODE_reg_ERR_WATCHDOG flag.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max
        {
            get { return this.watchdogMaxCountMax; }
            set
            {
                if ((this.watchdogMaxCountMax != value))
                {
                    this.watchdogMaxCountMax = value;
                    this.OnPropertyChanged("WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max");
                }
            }
        }

        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min
        {
            get { return this.watchdogMaxCountMin; }
            set
            {
                if ((this.watchdogMaxCountMin != value))
                {
                    this.watchdogMaxCountMin = value;
                    this.OnPropertyChanged("WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min");
                }
            }
        }

        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res
        {
            get { return this.watchdogMaxCountRes; }
            set
            {
                if ((this.watchdogMaxCountRes != value))
                {
                    this.watchdogMaxCountRes = value;
                    this.OnPropertyChanged("WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res");
                }
            }
        }

        /// <summary>
        /// Assigning a value does not consult Min, Max or Res, so the stored number may lie outside
        /// the advertised range.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT
        {
            get { return this.watchdogMaxCount; }
            set
            {
                if ((this.watchdogMaxCount != value))
                {
                    this.watchdogMaxCount = value;
                    this.OnPropertyChanged("WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT");
                }
            }
        }

        /// <summary>
        /// The selected prescale is a plain string, compared by content. The setter does not check
        /// that the text appears in WATCHDOG_PRESCALE_reg_WD_PRESCALE_List, and null is accepted.
        /// </summary>
        public string WATCHDOG_PRESCALE_reg_WD_PRESCALE
        {
            get { return this.watchdogPrescale; }
            set
            {
                if ((this.watchdogPrescale != value))
                {
                    this.watchdogPrescale = value;
                    this.OnPropertyChanged("WATCHDOG_PRESCALE_reg_WD_PRESCALE");
                }
            }
        }

        /// <summary>
        /// For List&lt;string&gt;, != compares references, not contents. Assigning a new list with
        /// identical items notifies, while Add or Remove on the current list raises nothing.
        /// </summary>
        public System.Collections.Generic.List<string> WATCHDOG_PRESCALE_reg_WD_PRESCALE_List
        {
            get { return this.watchdogPrescaleList; }
            set
            {
                if ((this.watchdogPrescaleList != value))
                {
                    // The list is kept by reference, so later changes made through the caller's
                    // reference show up here without a notification.
                    this.watchdogPrescaleList = value;
                    this.OnPropertyChanged("WATCHDOG_PRESCALE_reg_WD_PRESCALE_List");
                }
            }
        }

        /// <summary>
        /// BLOCKINT_EN uses the same flag-plus-"Yes"/"No" pairing as the PANIC_CODE flags. A change
        /// raises the flag's notification and then, if the text differs, the string's.
        /// </summary>
        public bool BLOCKINT_EN_reg_BLOCKINT_EN
        {
            get { return this.blockIntEnabled; }
            set
            {
                if ((this.blockIntEnabled != value))
                {
                    this.blockIntEnabled = value;
                    this.OnPropertyChanged("BLOCKINT_EN_reg_BLOCKINT_EN");
                    this.BLOCKINT_EN_reg_BLOCKINT_EN_String = (this.blockIntEnabled ? "Yes" : "No");
                }
            }
        }

        /// <summary>
        /// Like the other flag strings, this text can be assigned directly and then disagree with
        /// BLOCKINT_EN_reg_BLOCKINT_EN until the flag next flips.
        /// </summary>
        public string BLOCKINT_EN_reg_BLOCKINT_EN_String
        {
            get { return this.blockIntEnabledString; }
            set
            {
                if (((this.blockIntEnabledString == value) == false))
                {
                    this.blockIntEnabledString = value;
                    this.OnPropertyChanged("BLOCKINT_EN_reg_BLOCKINT_EN_String");
                }
            }
        }

        /// <summary>
        /// BLOCKINT_VALUE has its own value/Max/Min/Res quartet. Its value is not gated by
        /// BLOCKINT_EN, so it can be set whether the flag is true or false.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max
        {
            get { return this.blockIntValueMax; }
            set
            {
                if ((this.blockIntValueMax != value))
                {
                    this.blockIntValueMax = value;
                    this.OnPropertyChanged("BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max");
                }
            }
        }

        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min
        {
            get { return this.blockIntValueMin; }
            set
            {
                if ((this.blockIntValueMin != value))
                {
                    this.blockIntValueMin = value;
                    this.OnPropertyChanged("BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min");
                }
            }
        }

        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res
        {
            get { return this.blockIntValueRes; }
            set
            {
                if ((this.blockIntValueRes != value))
                {
                    this.blockIntValueRes = value;
                    this.OnPropertyChanged("BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// Stored as given; Min, Max and Res are not applied to the value here.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE
        {
            get { return this.blockIntValue; }
            set
            {
                if ((this.blockIntValue != value))
                {
                    this.blockIntValue = value;
                    this.OnPropertyChanged("BLOCKINT_VALUE_reg_BLOCKINT_VALUE");
                }
            }
        }

        /// <summary>
        /// The program counter is split into two separate doubles, PROG_CNTR_MSB and PROG_CNTR_LSB,
        /// each with its own bounds. Nothing here combines them into a single number.
        /// </summary>
        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Max
        {
            get { return this.progCntrMsbMax; }
            set
            {
                if ((this.progCntrMsbMax != value))
                {
                    this.progCntrMsbMax = value;
                    this.OnPropertyChanged("PROG_CNTR0_reg_PROG_CNTR_MSB_Max");
                }
            }
        }

        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Min
        {
            get { return this.progCntrMsbMin; }
            set
            {
                if ((this.progCntrMsbMin != value))
                {
                    this.progCntrMsbMin = value;
                    this.OnPropertyChanged("PROG_CNTR0_reg_PROG_CNTR_MSB_Min");
                }
            }
        }

        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Res
        {
            get { return this.progCntrMsbRes; }
            set
            {
                if ((this.progCntrMsbRes != value))
                {
                    this.progCntrMsbRes = value;
                    this.OnPropertyChanged("PROG_CNTR0_reg_PROG_CNTR_MSB_Res");
                }
            }
        }

        /// <summary>
        /// Setting MSB leaves LSB unchanged. A caller updating both gets two separate
        /// notifications, in whatever order it writes them.
        /// </summary>
        public double PROG_CNTR0_reg_PROG_CNTR_MSB
        {
            get { return this.progCntrMsb; }
            set
            {
                if ((this.progCntrMsb != value))
                {
                    this.progCntrMsb = value;
                    this.OnPropertyChanged("PROG_CNTR0_reg_PROG_CNTR_MSB");
                }
            }
        }

        /// <summary>
        /// The LSB quartet mirrors the MSB one with separate fields. Its Max, Min and Res do not
        /// constrain the MSB properties.
        /// </summary>
        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Max
        {
            get { return this.progCntrLsbMax; }
            set
            {
                if ((this.progCntrLsbMax != value))
                {
                    this.progCntrLsbMax = value;
                    this.OnPropertyChanged("PROG_CNTR1_reg_PROG_CNTR_LSB_Max");
                }
            }
        }

        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Min
        {
            get { return this.progCntrLsbMin; }
            set
            {
                if ((this.progCntrLsbMin != value))
                {
                    this.progCntrLsbMin = value;
                    this.OnPropertyChanged("PROG_CNTR1_reg_PROG_CNTR_LSB_Min");
                }
            }
        }

        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Res
        {
            get { return this.progCntrLsbRes; }
            set
            {
                if ((this.progCntrLsbRes != value))
                {
                    this.progCntrLsbRes = value;
                    this.OnPropertyChanged("PROG_CNTR1_reg_PROG_CNTR_LSB_Res");
                }
            }
        }

        /// <summary>
        /// As with every numeric property here, equal doubles are ignored and NaN always counts as
        /// a change.
        /// </summary>
        public double PROG_CNTR1_reg_PROG_CNTR_LSB
        {
            get { return this.progCntrLsb; }
            set
            {
                if ((this.progCntrLsb != value))
                {
                    this.progCntrLsb = value;
                    this.OnPropertyChanged("PROG_CNTR1_reg_PROG_CNTR_LSB");
                }
            }
        }
    }
}

#pragma warning restore 1591
