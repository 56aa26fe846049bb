/*
 * Holds one slice of a register view model as observable state. Each property keeps a private
 * backing field, and its setter writes the field and calls NotifyPropertyChanged with the
 * property's own name only when the new value differs from the stored one. Boolean flags drive a
 * paired text property. After a flag changes and its own notification is raised, the setter picks
 * one of two ResourceStrings.Get entries and assigns it through the text property's setter, which
 * raises a second notification if the text differs. Numeric registers are each stored as a value
 * plus Max, Min and Res doubles, and one register pairs a selected string with a list of choices.
 * No setter here checks ranges or links one property to another, except flag to text.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The setter works in a fixed order: write the field, announce the flag, then replace the
        /// text. If NotifyPropertyChanged runs handlers before it returns, a handler reacting to
        /// the flag still reads the old wording at that moment. Example: going from false to true
        /// raises the flag notification, then assigns the text for id 39970, which raises a text
        /// notification only if that string differs from the stored one.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_PM1 { get { return _PANIC_CODE_reg_ERR_PM1; } set { if (_PANIC_CODE_reg_ERR_PM1 != value) { _PANIC_CODE_reg_ERR_PM1 = value; NotifyPropertyChanged(nameof(PANIC_CODE_reg_ERR_PM1)); PANIC_CODE_reg_ERR_PM1_String = _PANIC_CODE_reg_ERR_PM1 ? (ResourceStrings.Get(39970)) : (ResourceStrings.Get(28550)); } } }
        /// <summary>
        /// Defaults to false. An assignment of false before any true is therefore no change, so no
        /// notification is raised and the text is not written.
        /// </summary>
        private bool _PANIC_CODE_reg_ERR_PM1;
        /// <summary>
        /// Compared with string value equality, so assigning the same wording again raises nothing.
        /// The setter is public and never writes back to the flag, so text assigned directly can
        /// disagree with the flag until the flag next changes.
        /// </summary>
        public string PANIC_CODE_reg_ERR_PM1_String { get { return _PANIC_CODE_reg_ERR_PM1_String; } set { if (_PANIC_CODE_reg_ERR_PM1_String != value) { _PANIC_CODE_reg_ERR_PM1_String = value; NotifyPropertyChanged(nameof(PANIC_CODE_reg_ERR_PM1_String)); } } }
        /// <summary>
        /// Nothing in this file assigns this before the flag's first change, so until then it holds
        /// its default null.
        /// </summary>
        private string _PANIC_CODE_reg_ERR_PM1_String;
        /// <summary>
        /// Same flag-to-text pattern as ERR_PM1, but with its own pair of ids: 40108 for true and
        /// 28584 for false. When copying such a block, the ids must be updated along with the
        /// names, or this flag would show another flag's wording.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_PM0 { get { return _PANIC_CODE_reg_ERR_PM0; } set { if (_PANIC_CODE_reg_ERR_PM0 != value) { _PANIC_CODE_reg_ERR_PM0 = value; NotifyPropertyChanged(nameof(PANIC_CODE_reg_ERR_PM0)); PANIC_CODE_reg_ERR_PM0_String = _PANIC_CODE_reg_ERR_PM0 ? (ResourceStrings.Get(40108)) : (ResourceStrings.Get(28584)); } } }
        private bool _PANIC_CODE_reg_ERR_PM0;
        /// <summary>
        /// Written only by the ERR_PM0 setter or by direct assignment. Its notification comes after
        /// the flag's notification, never before it.
        /// </summary>
        public string PANIC_CODE_reg_ERR_PM0_String { get { return _PANIC_CODE_reg_ERR_PM0_String; } set { if (_PANIC_CODE_reg_ERR_PM0_String != value) { _PANIC_CODE_reg_ERR_PM0_String = value; NotifyPropertyChanged(nameof(PANIC_CODE_reg_ERR_PM0_String)); } } }
        private string _PANIC_CODE_reg_ERR_PM0_String;
        /// <summary>
        /// Toggling true, false, true gives three flag notifications and three text assignments,
        /// using ids 40250, 28618 and 40250. Each text assignment notifies only when the looked-up
        /// string differs from the stored text.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_ASRC1 { get { return _PANIC_CODE_reg_ERR_ASRC1; } set { if (_PANIC_CODE_reg_ERR_ASRC1 != value) { _PANIC_CODE_reg_ERR_ASRC1 = value; NotifyPropertyChanged(nameof(PANIC_CODE_reg_ERR_ASRC1)); PANIC_CODE_reg_ERR_ASRC1_String = _PANIC_CODE_reg_ERR_ASRC1 ? (ResourceStrings.Get(40250)) : (ResourceStrings.Get(28618)); } } }
        private bool _PANIC_CODE_reg_ERR_ASRC1;
        /// <summary>
        /// Bind this for display and bind the bool for editing. Only the bool setter keeps the two
        /// in step.
        /// </summary>
        public string PANIC_CODE_reg_ERR_ASRC1_String { get { return _PANIC_CODE_reg_ERR_ASRC1_String; } set { if (_PANIC_CODE_reg_ERR_ASRC1_String != value) { _PANIC_CODE_reg_ERR_ASRC1_String = value; NotifyPropertyChanged(nameof(PANIC_CODE_reg_ERR_ASRC1_String)); } } }
        private string _PANIC_CODE_reg_ERR_ASRC1_String;
        /// <summary>
        /// Ids 40400 for true and 28656 for false. The lookup runs only on an actual change of the
        /// flag, not on every assignment.
        /// </summary>
        public bool PANIC_CODE_reg_ERR_ASRC0 { get { return _PANIC_CODE_reg_ERR_ASRC0; } set { if (_PANIC_CODE_reg_ERR_ASRC0 != value) { _PANIC_CODE_reg_ERR_ASRC0 = value; NotifyPropertyChanged(nameof(PANIC_CODE_reg_ERR_ASRC0)); PANIC_CODE_reg_ERR_ASRC0_String = _PANIC_CODE_reg_ERR_ASRC0 ? (ResourceStrings.Get(40400)) : (ResourceStrings.Get(28656)); } } }
        private bool _PANIC_CODE_reg_ERR_ASRC0;
        /// <summary>
        /// Listeners get this name in a separate notification, after ERR_ASRC0's own.
        /// </summary>
        public string PANIC_CODE_reg_ERR_ASRC0_String { get { return _PANIC_CODE_reg_ERR_ASRC0_String; } set { if (_PANIC_CODE_reg_ERR_ASRC0_String != value) { _PANIC_CODE_reg_ERR_ASRC0_String = value; NotifyPropertyChanged(nameof(PANIC_CODE_reg_ERR_ASRC0_String)); } } }
        private string _PANIC_CODE_reg_ERR_ASRC0_String;
        /// <summary>
        /// First of a four-property group for EXECUTE_COUNT. Max, Min and Res are stored beside the
        /// value, and the value's setter never reads them.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Max { get { return _EXECUTE_COUNT_reg_EXECUTE_COUNT_Max; } set { if (_EXECUTE_COUNT_reg_EXECUTE_COUNT_Max != value) { _EXECUTE_COUNT_reg_EXECUTE_COUNT_Max = value; NotifyPropertyChanged(nameof(EXECUTE_COUNT_reg_EXECUTE_COUNT_Max)); } } }
        private double _EXECUTE_COUNT_reg_EXECUTE_COUNT_Max;
        /// <summary>
        /// Holds a number only. Assigning a Min above the current Max is accepted without
        /// complaint, because none of the four setters compares against the others.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Min { get { return _EXECUTE_COUNT_reg_EXECUTE_COUNT_Min; } set { if (_EXECUTE_COUNT_reg_EXECUTE_COUNT_Min != value) { _EXECUTE_COUNT_reg_EXECUTE_COUNT_Min = value; NotifyPropertyChanged(nameof(EXECUTE_COUNT_reg_EXECUTE_COUNT_Min)); } } }
        private double _EXECUTE_COUNT_reg_EXECUTE_COUNT_Min;
        /// <summary>
        /// Uses != like the others. Because NaN never equals itself, assigning double.NaN always
        /// counts as a change and raises a notification on every assignment.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT_Res { get { return _EXECUTE_COUNT_reg_EXECUTE_COUNT_Res; } set { if (_EXECUTE_COUNT_reg_EXECUTE_COUNT_Res != value) { _EXECUTE_COUNT_reg_EXECUTE_COUNT_Res = value; NotifyPropertyChanged(nameof(EXECUTE_COUNT_reg_EXECUTE_COUNT_Res)); } } }
        private double _EXECUTE_COUNT_reg_EXECUTE_COUNT_Res;
        /// <summary>
        /// Takes any double, including values outside Min and Max or off any Res step. For example,
        /// with Min 0 and Max 10, assigning 12 is stored and announced as is.
        /// </summary>
        public double EXECUTE_COUNT_reg_EXECUTE_COUNT { get { return _EXECUTE_COUNT_reg_EXECUTE_COUNT; } set { if (_EXECUTE_COUNT_reg_EXECUTE_COUNT != value) { _EXECUTE_COUNT_reg_EXECUTE_COUNT = value; NotifyPropertyChanged(nameof(EXECUTE_COUNT_reg_EXECUTE_COUNT)); } } }
        private double _EXECUTE_COUNT_reg_EXECUTE_COUNT;
        /// <summary>
        /// Same four-field layout as EXECUTE_COUNT. Changing these bounds does not re-check or
        /// adjust the current WD_MAXCOUNT value.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max { get { return _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max; } set { if (_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max != value) { _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max = value; NotifyPropertyChanged(nameof(WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max)); } } }
        private double _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Max;
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min { get { return _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min; } set { if (_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min != value) { _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min = value; NotifyPropertyChanged(nameof(WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min)); } } }
        private double _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Min;
        /// <summary>
        /// A notification here informs listeners of the new number only. It does not re-raise
        /// WD_MAXCOUNT, so anything derived from value and Res must listen to both names.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res { get { return _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res; } set { if (_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res != value) { _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res = value; NotifyPropertyChanged(nameof(WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res)); } } }
        private double _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT_Res;
        /// <summary>
        /// Stored as a double, so whole-number register contents are exact up to 2^53. Beyond that,
        /// doubles skip integers and nearby values can compare equal, which also suppresses the
        /// notification.
        /// </summary>
        public double WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT { get { return _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT; } set { if (_WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT != value) { _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT = value; NotifyPropertyChanged(nameof(WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT)); } } }
        private double _WATCHDOG_MAXCOUNT_reg_WD_MAXCOUNT;
        /// <summary>
        /// The selected option is held as text. The setter does not check that the string appears
        /// in the companion list, so any string, including null, is stored and announced.
        /// </summary>
        public string WATCHDOG_PRESCALE_reg_WD_PRESCALE { get { return _WATCHDOG_PRESCALE_reg_WD_PRESCALE; } set { if (_WATCHDOG_PRESCALE_reg_WD_PRESCALE != value) { _WATCHDOG_PRESCALE_reg_WD_PRESCALE = value; NotifyPropertyChanged(nameof(WATCHDOG_PRESCALE_reg_WD_PRESCALE)); } } }
        private string _WATCHDOG_PRESCALE_reg_WD_PRESCALE;
        /// <summary>
        /// Compared by reference. Assigning a new list with identical items still notifies, while
        /// adding or removing items in the current list raises nothing, because List&lt;string&gt;
        /// does not report its own changes.
        /// </summary>
        public List<string> WATCHDOG_PRESCALE_reg_WD_PRESCALE_List { get { return _WATCHDOG_PRESCALE_reg_WD_PRESCALE_List; } set { if (_WATCHDOG_PRESCALE_reg_WD_PRESCALE_List != value) { _WATCHDOG_PRESCALE_reg_WD_PRESCALE_List = value; NotifyPropertyChanged(nameof(WATCHDOG_PRESCALE_reg_WD_PRESCALE_List)); } } }
        private List<string> _WATCHDOG_PRESCALE_reg_WD_PRESCALE_List;
        /// <summary>
        /// Flag with a text companion, using ids 41034 for true and 28694 for false. It follows the
        /// same write, notify, then set-text order as the panic-code flags.
        /// </summary>
        public bool BLOCKINT_EN_reg_BLOCKINT_EN { get { return _BLOCKINT_EN_reg_BLOCKINT_EN; } set { if (_BLOCKINT_EN_reg_BLOCKINT_EN != value) { _BLOCKINT_EN_reg_BLOCKINT_EN = value; NotifyPropertyChanged(nameof(BLOCKINT_EN_reg_BLOCKINT_EN)); BLOCKINT_EN_reg_BLOCKINT_EN_String = _BLOCKINT_EN_reg_BLOCKINT_EN ? (ResourceStrings.Get(41034)) : (ResourceStrings.Get(28694)); } } }
        private bool _BLOCKINT_EN_reg_BLOCKINT_EN;
        /// <summary>
        /// Follows the same string-equality rule as the other text companions, so reassigning
        /// identical wording raises no notification.
        /// </summary>
        public string BLOCKINT_EN_reg_BLOCKINT_EN_String { get { return _BLOCKINT_EN_reg_BLOCKINT_EN_String; } set { if (_BLOCKINT_EN_reg_BLOCKINT_EN_String != value) { _BLOCKINT_EN_reg_BLOCKINT_EN_String = value; NotifyPropertyChanged(nameof(BLOCKINT_EN_reg_BLOCKINT_EN_String)); } } }
        private string _BLOCKINT_EN_reg_BLOCKINT_EN_String;
        /// <summary>
        /// Start of the BLOCKINT_VALUE group. Its bounds are independent of BLOCKINT_EN, and
        /// nothing here ties the value to whether that flag is set.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max { get { return _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max; } set { if (_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max != value) { _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max = value; NotifyPropertyChanged(nameof(BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max)); } } }
        private double _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Max;
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min { get { return _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min; } set { if (_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min != value) { _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min = value; NotifyPropertyChanged(nameof(BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min)); } } }
        private double _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Min;
        /// <summary>
        /// Kept for listeners that need a step size. No rounding to this step happens in any setter
        /// shown.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res { get { return _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res; } set { if (_BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res != value) { _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res = value; NotifyPropertyChanged(nameof(BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res)); } } }
        private double _BLOCKINT_VALUE_reg_BLOCKINT_VALUE_Res;
        /// <summary>
        /// Assigning an equal double raises nothing. For example, setting 48.0 twice notifies once,
        /// while setting 48.0 then 48.5 notifies twice.
        /// </summary>
        public double BLOCKINT_VALUE_reg_BLOCKINT_VALUE { get { return _BLOCKINT_VALUE_reg_BLOCKINT_VALUE; } set { if (_BLOCKINT_VALUE_reg_BLOCKINT_VALUE != value) { _BLOCKINT_VALUE_reg_BLOCKINT_VALUE = value; NotifyPropertyChanged(nameof(BLOCKINT_VALUE_reg_BLOCKINT_VALUE)); } } }
        private double _BLOCKINT_VALUE_reg_BLOCKINT_VALUE;
        /// <summary>
        /// The counter is split into an MSB part here and an LSB part in PROG_CNTR1, each with its
        /// own value and bounds. Nothing in this file combines the two halves, so updating one
        /// leaves the other untouched.
        /// </summary>
        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Max { get { return _PROG_CNTR0_reg_PROG_CNTR_MSB_Max; } set { if (_PROG_CNTR0_reg_PROG_CNTR_MSB_Max != value) { _PROG_CNTR0_reg_PROG_CNTR_MSB_Max = value; NotifyPropertyChanged(nameof(PROG_CNTR0_reg_PROG_CNTR_MSB_Max)); } } }
        private double _PROG_CNTR0_reg_PROG_CNTR_MSB_Max;
        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Min { get { return _PROG_CNTR0_reg_PROG_CNTR_MSB_Min; } set { if (_PROG_CNTR0_reg_PROG_CNTR_MSB_Min != value) { _PROG_CNTR0_reg_PROG_CNTR_MSB_Min = value; NotifyPropertyChanged(nameof(PROG_CNTR0_reg_PROG_CNTR_MSB_Min)); } } }
        private double _PROG_CNTR0_reg_PROG_CNTR_MSB_Min;
        public double PROG_CNTR0_reg_PROG_CNTR_MSB_Res { get { return _PROG_CNTR0_reg_PROG_CNTR_MSB_Res; } set { if (_PROG_CNTR0_reg_PROG_CNTR_MSB_Res != value) { _PROG_CNTR0_reg_PROG_CNTR_MSB_Res = value; NotifyPropertyChanged(nameof(PROG_CNTR0_reg_PROG_CNTR_MSB_Res)); } } }
        private double _PROG_CNTR0_reg_PROG_CNTR_MSB_Res;
        /// <summary>
        /// Each half raises its own notification. A listener that runs between the MSB and LSB
        /// updates can therefore see one new half beside one old half.
        /// </summary>
        public double PROG_CNTR0_reg_PROG_CNTR_MSB { get { return _PROG_CNTR0_reg_PROG_CNTR_MSB; } set { if (_PROG_CNTR0_reg_PROG_CNTR_MSB != value) { _PROG_CNTR0_reg_PROG_CNTR_MSB = value; NotifyPropertyChanged(nameof(PROG_CNTR0_reg_PROG_CNTR_MSB)); } } }
        private double _PROG_CNTR0_reg_PROG_CNTR_MSB;
        /// <summary>
        /// Bounds for the lower half only. They are stored and announced without any comparison to
        /// the MSB bounds above.
        /// </summary>
        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Max { get { return _PROG_CNTR1_reg_PROG_CNTR_LSB_Max; } set { if (_PROG_CNTR1_reg_PROG_CNTR_LSB_Max != value) { _PROG_CNTR1_reg_PROG_CNTR_LSB_Max = value; NotifyPropertyChanged(nameof(PROG_CNTR1_reg_PROG_CNTR_LSB_Max)); } } }
        private double _PROG_CNTR1_reg_PROG_CNTR_LSB_Max;
        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Min { get { return _PROG_CNTR1_reg_PROG_CNTR_LSB_Min; } set { if (_PROG_CNTR1_reg_PROG_CNTR_LSB_Min != value) { _PROG_CNTR1_reg_PROG_CNTR_LSB_Min = value; NotifyPropertyChanged(nameof(PROG_CNTR1_reg_PROG_CNTR_LSB_Min)); } } }
        private double _PROG_CNTR1_reg_PROG_CNTR_LSB_Min;
        public double PROG_CNTR1_reg_PROG_CNTR_LSB_Res { get { return _PROG_CNTR1_reg_PROG_CNTR_LSB_Res; } set { if (_PROG_CNTR1_reg_PROG_CNTR_LSB_Res != value) { _PROG_CNTR1_reg_PROG_CNTR_LSB_Res = value; NotifyPropertyChanged(nameof(PROG_CNTR1_reg_PROG_CNTR_LSB_Res)); } } }
        private double _PROG_CNTR1_reg_PROG_CNTR_LSB_Res;
        /// <summary>
        /// Set separately from PROG_CNTR_MSB. Reassigning the same LSB value raises nothing, even
        /// when the MSB has just changed.
        /// </summary>
        public double PROG_CNTR1_reg_PROG_CNTR_LSB { get { return _PROG_CNTR1_reg_PROG_CNTR_LSB; } set { if (_PROG_CNTR1_reg_PROG_CNTR_LSB != value) { _PROG_CNTR1_reg_PROG_CNTR_LSB = value; NotifyPropertyChanged(nameof(PROG_CNTR1_reg_PROG_CNTR_LSB)); } } }
        private double _PROG_CNTR1_reg_PROG_CNTR_LSB;
        /// <summary>
        /// Once this is true, further assignments of true do nothing, so announcing another true
        /// needs a change back to false first. Ids 41798 and 28746 supply the text for true and
        /// false.
        /// </summary>
        public bool PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR { get { return _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR; } set { if (_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR != value) { _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR = value; NotifyPropertyChanged(nameof(PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR)); PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String = _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR ? (ResourceStrings.Get(41798)) : (ResourceStrings.Get(28746)); } } }
        private bool _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR;
        /// <summary>
        /// Changes only as a side effect of the clear flag or by direct assignment. It is never
        /// reset when the program-counter halves change.
        /// </summary>
        public string PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String { get { return _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String; } set { if (_PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String != value) { _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String = value; NotifyPropertyChanged(nameof(PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String)); } } }
        private string _PROG_CNTR_CLEAR_reg_PROG_CNTR_CLEAR_String;
        /// <summary>
        /// PROG_CNTR_LENGTH is split into an MSB part in PROG_CNTR_LENGTH0 and an LSB part in
        /// PROG_CNTR_LENGTH1, following the same four-property layout as PROG_CNTR0 and PROG_CNTR1.
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max { get { return _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max; } set { if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max != value) { _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max = value; NotifyPropertyChanged(nameof(PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max)); } } }
        private double _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Max;
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min { get { return _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min; } set { if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min != value) { _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min = value; NotifyPropertyChanged(nameof(PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min)); } } }
        private double _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Min;
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res { get { return _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res; } set { if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res != value) { _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res = value; NotifyPropertyChanged(nameof(PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res)); } } }
        private double _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB_Res;
        /// <summary>
        /// Upper half of the length, held apart from the lower half. No setter recombines the
        /// halves or compares them with the maximum-length registers.
        /// </summary>
        public double PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB { get { return _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB; } set { if (_PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB != value) { _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB = value; NotifyPropertyChanged(nameof(PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB)); } } }
        private double _PROG_CNTR_LENGTH0_reg_PROG_LENGTH_MSB;
        /// <summary>
        /// Bounds for the lower length half. They are not derived from the upper half's bounds.
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max { get { return _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max; } set { if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max != value) { _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max = value; NotifyPropertyChanged(nameof(PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max)); } } }
        private double _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Max;
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min { get { return _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min; } set { if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min != value) { _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min = value; NotifyPropertyChanged(nameof(PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min)); } } }
        private double _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Min;
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res { get { return _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res; } set { if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res != value) { _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res = value; NotifyPropertyChanged(nameof(PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res)); } } }
        private double _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB_Res;
        /// <summary>
        /// Lower half of the length. Like every double here, it is stored exactly as given, with no
        /// truncation to an integer.
        /// </summary>
        public double PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB { get { return _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB; } set { if (_PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB != value) { _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB = value; NotifyPropertyChanged(nameof(PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB)); } } }
        private double _PROG_CNTR_LENGTH1_reg_PROG_LENGTH_LSB;
        /// <summary>
        /// PROG_CNTR_MAXLENGTH is split across PROG_CNTR_MAXLENGTH0 and PROG_CNTR_MAXLENGTH1 in the
        /// same MSB and LSB layout. A new maximum here is not checked against the current length
        /// values.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max { get { return _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max; } set { if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max != value) { _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max = value; NotifyPropertyChanged(nameof(PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max)); } } }
        private double _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Max;
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min { get { return _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min; } set { if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min != value) { _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min = value; NotifyPropertyChanged(nameof(PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min)); } } }
        private double _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Min;
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res { get { return _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res; } set { if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res != value) { _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res = value; NotifyPropertyChanged(nameof(PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res)); } } }
        private double _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB_Res;
        /// <summary>
        /// Setting this does not clamp or revisit PROG_LENGTH_MSB, even if the stored length now
        /// exceeds it.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB { get { return _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB; } set { if (_PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB != value) { _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB = value; NotifyPropertyChanged(nameof(PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB)); } } }
        private double _PROG_CNTR_MAXLENGTH0_reg_PROG_MAXLENGTH_MSB;
        /// <summary>
        /// Bounds for the lower half of the maximum length. They are kept and announced
        /// independently of the upper half.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max { get { return _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max; } set { if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max != value) { _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max = value; NotifyPropertyChanged(nameof(PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max)); } } }
        private double _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Max;
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min { get { return _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min; } set { if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min != value) { _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min = value; NotifyPropertyChanged(nameof(PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min)); } } }
        private double _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Min;
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res { get { return _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res; } set { if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res != value) { _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res = value; NotifyPropertyChanged(nameof(PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res)); } } }
        private double _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB_Res;
        /// <summary>
        /// Last of the numeric registers in this file. From here on, each PANIC_PARITY_MASK1 field
        /// is a separate flag with its own text.
        /// </summary>
        public double PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB { get { return _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB; } set { if (_PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB != value) { _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB = value; NotifyPropertyChanged(nameof(PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB)); } } }
        private double _PROG_CNTR_MAXLENGTH1_reg_PROG_MAXLENGTH_LSB;
        /// <summary>
        /// Start of the mask flags for register PANIC_PARITY_MASK1, one bool per DM0 bank and
        /// subbank. Each flag is independent, and no property here packs them into one register
        /// word. This flag uses ids 262428 for true and 256670 for false.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK)); PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String = _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK ? (ResourceStrings.Get(262428)) : (ResourceStrings.Get(256670)); } } }
        private bool _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK;
        /// <summary>
        /// Holds the wording for the DM0 BANK1 SUBBANK4 mask. It is written through its own setter,
        /// so it raises its own notification when the wording changes.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String)); } } }
        private string _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK4_MASK_String;
        /// <summary>
        /// Same flag-to-text pattern with ids 262712 and 256748. Changing this flag never raises
        /// notifications for the neighbouring subbank flags.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK)); PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String = _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK ? (ResourceStrings.Get(262712)) : (ResourceStrings.Get(256748)); } } }
        private bool _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK;
        /// <summary>
        /// Stays null until SUBBANK3's flag first changes, unless assigned directly.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String)); } } }
        private string _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK3_MASK_String;
        /// <summary>
        /// Ids 262996 for true and 256826 for false. Setting several mask flags in a row gives one
        /// flag notification plus at most one text notification per flag that actually changes.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK)); PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String = _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK ? (ResourceStrings.Get(262996)) : (ResourceStrings.Get(256826)); } } }
        private bool _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK;
        /// <summary>
        /// Compared by string value, so two different lookups that return equal text count as no
        /// change.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String)); } } }
        private string _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK2_MASK_String;
        /// <summary>
        /// Ids 263280 and 256904. As with every flag, assigning the value it already holds skips
        /// both the notification and the lookup.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK)); PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String = _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK ? (ResourceStrings.Get(263280)) : (ResourceStrings.Get(256904)); } } }
        private bool _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK;
        /// <summary>
        /// Only the SUBBANK1 flag setter updates this automatically.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String)); } } }
        private string _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK1_MASK_String;
        /// <summary>
        /// Last BANK1 flag, using ids 263564 for true and 256982 for false. No single property
        /// collects the BANK1 flags as a group.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK)); PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String = _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK ? (ResourceStrings.Get(263564)) : (ResourceStrings.Get(256982)); } } }
        private bool _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK;
        /// <summary>
        /// Its notification follows SUBBANK0's flag notification within the same setter call.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String)); } } }
        private string _PANIC_PARITY_MASK1_reg_DM0_BANK1_SUBBANK0_MASK_String;
        /// <summary>
        /// First of the BANK0 flags, using ids 263848 and 257060. The BANK0 flags repeat the BANK1
        /// layout with their own fields and ids.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK)); PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String = _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK ? (ResourceStrings.Get(263848)) : (ResourceStrings.Get(257060)); } } }
        private bool _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK;
        /// <summary>
        /// Text for the DM0 BANK0 SUBBANK4 mask. If it is assigned directly, it may not match the
        /// flag until the flag next changes.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String)); } } }
        private string _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK4_MASK_String;
        /// <summary>
        /// Ids 264132 for true and 257138 for false. Like its neighbours, it shares no state with
        /// any other property in this file.
        /// </summary>
        public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK)); PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String = _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK ? (ResourceStrings.Get(264132)) : (ResourceStrings.Get(257138)); } } }
        private bool _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK;
        /// <summary>
        /// Changes only after BANK0 SUBBANK3's flag has changed and announced itself, or when
        /// assigned directly.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String { get { return _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String; } set { if (_PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String != value) { _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String = value; NotifyPropertyChanged(nameof(PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String)); } } }
        /// <summary>
        /// Defaults to null, like every text field here, until its flag first changes.
        /// </summary>
        private string _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK3_MASK_String;
    }


}
