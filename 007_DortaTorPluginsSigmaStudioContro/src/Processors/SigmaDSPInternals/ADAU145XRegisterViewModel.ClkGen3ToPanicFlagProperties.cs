/*
 * Holds bindable state for a group of register fields. Each property wraps a backing field and
 * acts only when the assigned value differs from the stored one: it stores the value, then calls
 * NotifyPropertyChange with a short literal argument. String properties hold a selected option,
 * and List<string> properties hold option lists. Double properties hold a value together with its
 * Max, Min and Res. Every bool setter, after storing and notifying, assigns a companion _String
 * property chosen from two literals, and that assignment sends a second notification only if the
 * text actually changes.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals {
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged {

        /// <summary>
        /// String comparison with != is by value, so assigning an equal but separate string
        /// instance does not notify. The argument here is 'i', the same one every _String setter
        /// below sends. A handler keyed on that argument therefore gets nothing from it that
        /// separates this change from those.
        /// </summary>
        public string CLK_GEN3_SRC_reg_CLK_GEN3_SRC { get => this.CLK_GEN3_SRC_reg_CLK_GEN3_SRC_field; set { if (this.CLK_GEN3_SRC_reg_CLK_GEN3_SRC_field != value){ this.CLK_GEN3_SRC_reg_CLK_GEN3_SRC_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// For List&lt;string&gt;, != compares references. Assigning a new list with identical
        /// items still stores and notifies. Adding to or removing from the current list in place
        /// goes through no setter and sends nothing, so callers must assign a fresh list to get a
        /// notification. Assigning null when the field already holds null does nothing.
        /// </summary>
        public List<string> CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List { get => this.CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List_field; set { if (this.CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List_field != value) {this.CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List_field = value; this.NotifyPropertyChange(('h').ToString() );} } }
        /// <summary>
        /// Sends 'j', which START_ADDRESS_reg_START_ADDRESS also sends, so receiving that argument
        /// alone does not say which of the two properties changed.
        /// </summary>
        public string CLK_GEN3_SRC_reg_FREF_PIN { get => this.CLK_GEN3_SRC_reg_FREF_PIN_field; set { if (this.CLK_GEN3_SRC_reg_FREF_PIN_field != value){ this.CLK_GEN3_SRC_reg_FREF_PIN_field = value; this.NotifyPropertyChange(('j').ToString() ); } } }
        public List<string> CLK_GEN3_SRC_reg_FREF_PIN_List { get => this.CLK_GEN3_SRC_reg_FREF_PIN_List_field; set { if (this.CLK_GEN3_SRC_reg_FREF_PIN_List_field != value) {this.CLK_GEN3_SRC_reg_FREF_PIN_List_field = value; this.NotifyPropertyChange(('k').ToString() );} } }
        /// <summary>
        /// Order matters here. The field is written and 'l' is sent before the companion text is
        /// recomputed, so a handler reacting to 'l' that reads CLK_GEN3_LOCK_reg_GEN3_LOCK_String
        /// still sees the previous text. Example: going from false to true stores true, sends 'l',
        /// then sets the string to 'a', which sends 'i' only if the string was not already 'a'.
        /// </summary>
        public bool CLK_GEN3_LOCK_reg_GEN3_LOCK { get => this.CLK_GEN3_LOCK_reg_GEN3_LOCK_field; set { if (this.CLK_GEN3_LOCK_reg_GEN3_LOCK_field != value) {this.CLK_GEN3_LOCK_reg_GEN3_LOCK_field = value;  this.NotifyPropertyChange(('l').ToString() ); this.CLK_GEN3_LOCK_reg_GEN3_LOCK_String = this.CLK_GEN3_LOCK_reg_GEN3_LOCK ? ('a').ToString() : ('b').ToString(); } } }
        /// <summary>
        /// The bool setter above writes this, but it is also publicly settable. A direct assignment
        /// changes only the text and leaves the bool as it was, so the two can disagree until the
        /// bool next flips. Until that first flip, the text is whatever the backing field already
        /// held.
        /// </summary>
        public string CLK_GEN3_LOCK_reg_GEN3_LOCK_String { get => this.CLK_GEN3_LOCK_reg_GEN3_LOCK_String_field; set { if (this.CLK_GEN3_LOCK_reg_GEN3_LOCK_String_field != value){ this.CLK_GEN3_LOCK_reg_GEN3_LOCK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Same pattern as the lock flag: 'm' is sent, then the companion text becomes 'c' or 'd'.
        /// Setting true twice runs the body once, so the text is recomputed only on an actual
        /// change of the flag.
        /// </summary>
        public bool HIBERNATE_reg_HIBERNATE { get => this.HIBERNATE_reg_HIBERNATE_field; set { if (this.HIBERNATE_reg_HIBERNATE_field != value) {this.HIBERNATE_reg_HIBERNATE_field = value;  this.NotifyPropertyChange(('m').ToString() ); this.HIBERNATE_reg_HIBERNATE_String = this.HIBERNATE_reg_HIBERNATE ? ('c').ToString() : ('d').ToString(); } } }
        public string HIBERNATE_reg_HIBERNATE_String { get => this.HIBERNATE_reg_HIBERNATE_String_field; set { if (this.HIBERNATE_reg_HIBERNATE_String_field != value){ this.HIBERNATE_reg_HIBERNATE_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Sends 'n', which CORE_STATUS_reg_CORE_STATUS also sends. The list setter below sends
        /// 'o', shared with CORE_STATUS_reg_CORE_STATUS_List. A handler receiving 'n' or 'o'
        /// therefore cannot tell the START_PULSE pair from the CORE_STATUS pair by the argument
        /// alone.
        /// </summary>
        public string START_PULSE_reg_START_PULSE { get => this.START_PULSE_reg_START_PULSE_field; set { if (this.START_PULSE_reg_START_PULSE_field != value){ this.START_PULSE_reg_START_PULSE_field = value; this.NotifyPropertyChange(('n').ToString() ); } } }
        public List<string> START_PULSE_reg_START_PULSE_List { get => this.START_PULSE_reg_START_PULSE_List_field; set { if (this.START_PULSE_reg_START_PULSE_List_field != value) {this.START_PULSE_reg_START_PULSE_List_field = value; this.NotifyPropertyChange(('o').ToString() );} } }
        /// <summary>
        /// True gives the text 'e' and false gives 'f'. The companion is computed from the getter
        /// after the field write, so it reflects the value just stored rather than the old one.
        /// </summary>
        public bool START_CORE_reg_START_CORE { get => this.START_CORE_reg_START_CORE_field; set { if (this.START_CORE_reg_START_CORE_field != value) {this.START_CORE_reg_START_CORE_field = value;  this.NotifyPropertyChange(('p').ToString() ); this.START_CORE_reg_START_CORE_String = this.START_CORE_reg_START_CORE ? ('e').ToString() : ('f').ToString(); } } }
        public string START_CORE_reg_START_CORE_String { get => this.START_CORE_reg_START_CORE_String_field; set { if (this.START_CORE_reg_START_CORE_String_field != value){ this.START_CORE_reg_START_CORE_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Companion texts are 'g' and 'h'. Some of these letters also appear as notification
        /// arguments elsewhere; for example, the CLK_GEN3_SRC list setter sends 'h'. The two uses
        /// are independent: one is stored text, the other is only passed to NotifyPropertyChange.
        /// </summary>
        public bool KILL_CORE_reg_KILL_CORE { get => this.KILL_CORE_reg_KILL_CORE_field; set { if (this.KILL_CORE_reg_KILL_CORE_field != value) {this.KILL_CORE_reg_KILL_CORE_field = value;  this.NotifyPropertyChange(('q').ToString() ); this.KILL_CORE_reg_KILL_CORE_String = this.KILL_CORE_reg_KILL_CORE ? ('g').ToString() : ('h').ToString(); } } }
        public string KILL_CORE_reg_KILL_CORE_String { get => this.KILL_CORE_reg_KILL_CORE_String_field; set { if (this.KILL_CORE_reg_KILL_CORE_String_field != value){ this.KILL_CORE_reg_KILL_CORE_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Max, Min and Res are plain stored numbers. None of these setters checks that Min is at
        /// most Max or keeps START_ADDRESS_reg_START_ADDRESS within them, so assignments in any
        /// order are accepted as given.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS_Max { get => this.START_ADDRESS_reg_START_ADDRESS_Max_field; set { if (this.START_ADDRESS_reg_START_ADDRESS_Max_field != value){ this.START_ADDRESS_reg_START_ADDRESS_Max_field = value; this.NotifyPropertyChange(('r').ToString() ); } } }
        public double START_ADDRESS_reg_START_ADDRESS_Min { get => this.START_ADDRESS_reg_START_ADDRESS_Min_field; set { if (this.START_ADDRESS_reg_START_ADDRESS_Min_field != value){ this.START_ADDRESS_reg_START_ADDRESS_Min_field = value; this.NotifyPropertyChange(('s').ToString() ); } } }
        /// <summary>
        /// double != follows IEEE comparison. Assigning NaN when the field already holds NaN counts
        /// as a change, because NaN != NaN is true, so it stores and notifies every time. Assigning
        /// 0.0 over -0.0 compares equal and does nothing.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS_Res { get => this.START_ADDRESS_reg_START_ADDRESS_Res_field; set { if (this.START_ADDRESS_reg_START_ADDRESS_Res_field != value){ this.START_ADDRESS_reg_START_ADDRESS_Res_field = value; this.NotifyPropertyChange(('t').ToString() ); } } }
        /// <summary>
        /// Sends 'j', the same argument as CLK_GEN3_SRC_reg_FREF_PIN. Because the address is held
        /// as a double, whole numbers stay exact only up to 2^53.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS { get => this.START_ADDRESS_reg_START_ADDRESS_field; set { if (this.START_ADDRESS_reg_START_ADDRESS_field != value){ this.START_ADDRESS_reg_START_ADDRESS_field = value; this.NotifyPropertyChange(('j').ToString() ); } } }
        public string CORE_STATUS_reg_CORE_STATUS { get => this.CORE_STATUS_reg_CORE_STATUS_field; set { if (this.CORE_STATUS_reg_CORE_STATUS_field != value){ this.CORE_STATUS_reg_CORE_STATUS_field = value; this.NotifyPropertyChange(('n').ToString() ); } } }
        public List<string> CORE_STATUS_reg_CORE_STATUS_List { get => this.CORE_STATUS_reg_CORE_STATUS_List_field; set { if (this.CORE_STATUS_reg_CORE_STATUS_List_field != value) {this.CORE_STATUS_reg_CORE_STATUS_List_field = value; this.NotifyPropertyChange(('o').ToString() );} } }
        /// <summary>
        /// The true text here is 'i', the same letter every _String setter sends as its
        /// notification argument. These are separate values, and their matching has no effect on
        /// how either is handled.
        /// </summary>
        public bool DEBUG_MODE_reg_DEBUG_MODE { get => this.DEBUG_MODE_reg_DEBUG_MODE_field; set { if (this.DEBUG_MODE_reg_DEBUG_MODE_field != value) {this.DEBUG_MODE_reg_DEBUG_MODE_field = value;  this.NotifyPropertyChange(('u').ToString() ); this.DEBUG_MODE_reg_DEBUG_MODE_String = this.DEBUG_MODE_reg_DEBUG_MODE ? ('i').ToString() : ('j').ToString(); } } }
        public string DEBUG_MODE_reg_DEBUG_MODE_String { get => this.DEBUG_MODE_reg_DEBUG_MODE_String_field; set { if (this.DEBUG_MODE_reg_DEBUG_MODE_String_field != value){ this.DEBUG_MODE_reg_DEBUG_MODE_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Companion text is 'k' for true and 'l' for false. Setting the flag to the value it
        /// already holds, such as true again after an earlier true, sends nothing. A caller that
        /// needs a second notification must first set it back to false.
        /// </summary>
        public bool PANIC_CLEAR_reg_PANIC_CLEAR { get => this.PANIC_CLEAR_reg_PANIC_CLEAR_field; set { if (this.PANIC_CLEAR_reg_PANIC_CLEAR_field != value) {this.PANIC_CLEAR_reg_PANIC_CLEAR_field = value;  this.NotifyPropertyChange(('v').ToString() ); this.PANIC_CLEAR_reg_PANIC_CLEAR_String = this.PANIC_CLEAR_reg_PANIC_CLEAR ? ('k').ToString() : ('l').ToString(); } } }
        public string PANIC_CLEAR_reg_PANIC_CLEAR_String { get => this.PANIC_CLEAR_reg_PANIC_CLEAR_String_field; set { if (this.PANIC_CLEAR_reg_PANIC_CLEAR_String_field != value){ this.PANIC_CLEAR_reg_PANIC_CLEAR_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// The parity mask flags from here through ASRC0 repeat one pattern. Each has its own
        /// argument, 'w' through 'z' and then "ba" through "bh", and each has a pair of companion
        /// texts not shared with any other flag of this register.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK3_MASK { get => this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_field != value) {this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_field = value;  this.NotifyPropertyChange(('w').ToString() ); this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String = this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK ? ('m').ToString() : ('n').ToString(); } } }
        public string PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String { get => this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        public bool PANIC_PARITY_MASK_reg_DM1_BANK2_MASK { get => this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_field != value) {this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_field = value;  this.NotifyPropertyChange(('x').ToString() ); this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String = this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK ? ('o').ToString() : ('p').ToString(); } } }
        public string PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String { get => this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        public bool PANIC_PARITY_MASK_reg_DM1_BANK1_MASK { get => this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_field != value) {this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_field = value;  this.NotifyPropertyChange(('y').ToString() ); this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String = this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK ? ('q').ToString() : ('r').ToString(); } } }
        public string PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String { get => this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        public bool PANIC_PARITY_MASK_reg_DM1_BANK0_MASK { get => this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_field != value) {this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_field = value;  this.NotifyPropertyChange(('z').ToString() ); this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String = this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK ? ('s').ToString() : ('t').ToString(); } } }
        public string PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String { get => this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// From here on the argument is a two-character string literal. Calling ToString on a
        /// string returns the same text, so this behaves like the single-character arguments that
        /// char.ToString produced above.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK3_MASK { get => this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_field != value) {this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_field = value;  this.NotifyPropertyChange(("ba").ToString() ); this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String = this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK ? ('u').ToString() : ('v').ToString(); } } }
        public string PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String { get => this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        public bool PANIC_PARITY_MASK_reg_DM0_BANK2_MASK { get => this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_field != value) {this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_field = value;  this.NotifyPropertyChange(("bb").ToString() ); this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String = this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK ? ('w').ToString() : ('x').ToString(); } } }
        public string PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String { get => this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        public bool PANIC_PARITY_MASK_reg_DM0_BANK1_MASK { get => this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_field != value) {this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_field = value;  this.NotifyPropertyChange(("bc").ToString() ); this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String = this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK ? ('y').ToString() : ('z').ToString(); } } }
        public string PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String { get => this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// From this flag on, the companion texts are two-character literals; the setter steps are
        /// unchanged.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK0_MASK { get => this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_field != value) {this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_field = value;  this.NotifyPropertyChange(("bd").ToString() ); this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String = this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK ? ("ca").ToString() : ("cb").ToString(); } } }
        public string PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String { get => this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Sends "be" and maps true/false to "cc"/"cd". The companion is assigned only inside the
        /// change branch, so repeating the current value leaves both the flag and its text
        /// untouched.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_PM1_MASK { get => this.PANIC_PARITY_MASK_reg_PM1_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_PM1_MASK_field != value) {this.PANIC_PARITY_MASK_reg_PM1_MASK_field = value;  this.NotifyPropertyChange(("be").ToString() ); this.PANIC_PARITY_MASK_reg_PM1_MASK_String = this.PANIC_PARITY_MASK_reg_PM1_MASK ? ("cc").ToString() : ("cd").ToString(); } } }
        public string PANIC_PARITY_MASK_reg_PM1_MASK_String { get => this.PANIC_PARITY_MASK_reg_PM1_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_PM1_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_PM1_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        public bool PANIC_PARITY_MASK_reg_PM0_MASK { get => this.PANIC_PARITY_MASK_reg_PM0_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_PM0_MASK_field != value) {this.PANIC_PARITY_MASK_reg_PM0_MASK_field = value;  this.NotifyPropertyChange(("bf").ToString() ); this.PANIC_PARITY_MASK_reg_PM0_MASK_String = this.PANIC_PARITY_MASK_reg_PM0_MASK ? ("ce").ToString() : ("cf").ToString(); } } }
        public string PANIC_PARITY_MASK_reg_PM0_MASK_String { get => this.PANIC_PARITY_MASK_reg_PM0_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_PM0_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_PM0_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Maps true/false to "cg"/"ch". The PANIC_SOFTWARE flag below reuses this exact pair.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_ASRC1_MASK { get => this.PANIC_PARITY_MASK_reg_ASRC1_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_ASRC1_MASK_field != value) {this.PANIC_PARITY_MASK_reg_ASRC1_MASK_field = value;  this.NotifyPropertyChange(("bg").ToString() ); this.PANIC_PARITY_MASK_reg_ASRC1_MASK_String = this.PANIC_PARITY_MASK_reg_ASRC1_MASK ? ("cg").ToString() : ("ch").ToString(); } } }
        public string PANIC_PARITY_MASK_reg_ASRC1_MASK_String { get => this.PANIC_PARITY_MASK_reg_ASRC1_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_ASRC1_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_ASRC1_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        public bool PANIC_PARITY_MASK_reg_ASRC0_MASK { get => this.PANIC_PARITY_MASK_reg_ASRC0_MASK_field; set { if (this.PANIC_PARITY_MASK_reg_ASRC0_MASK_field != value) {this.PANIC_PARITY_MASK_reg_ASRC0_MASK_field = value;  this.NotifyPropertyChange(("bh").ToString() ); this.PANIC_PARITY_MASK_reg_ASRC0_MASK_String = this.PANIC_PARITY_MASK_reg_ASRC0_MASK ? ("ci").ToString() : ("cj").ToString(); } } }
        public string PANIC_PARITY_MASK_reg_ASRC0_MASK_String { get => this.PANIC_PARITY_MASK_reg_ASRC0_MASK_String_field; set { if (this.PANIC_PARITY_MASK_reg_ASRC0_MASK_String_field != value){ this.PANIC_PARITY_MASK_reg_ASRC0_MASK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Its companion uses "cg" and "ch", the same pair as PANIC_PARITY_MASK_reg_ASRC1_MASK. The
        /// two _String properties can therefore hold identical text while standing for different
        /// flags, so code that reads the text cannot tell them apart.
        /// </summary>
        public bool PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE { get => this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_field; set { if (this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_field != value) {this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_field = value;  this.NotifyPropertyChange(("bi").ToString() ); this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String = this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE ? ("cg").ToString() : ("ch").ToString(); } } }
        public string PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String { get => this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String_field; set { if (this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String_field != value){ this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Sends "bj" and maps true/false to "ck"/"cl". As with every bool here, an assignment
        /// equal to the stored flag skips both the notification and the text update.
        /// </summary>
        public bool PANIC_WD_MASK_reg_PANIC_WD { get => this.PANIC_WD_MASK_reg_PANIC_WD_field; set { if (this.PANIC_WD_MASK_reg_PANIC_WD_field != value) {this.PANIC_WD_MASK_reg_PANIC_WD_field = value;  this.NotifyPropertyChange(("bj").ToString() ); this.PANIC_WD_MASK_reg_PANIC_WD_String = this.PANIC_WD_MASK_reg_PANIC_WD ? ("ck").ToString() : ("cl").ToString(); } } }
        public string PANIC_WD_MASK_reg_PANIC_WD_String { get => this.PANIC_WD_MASK_reg_PANIC_WD_String_field; set { if (this.PANIC_WD_MASK_reg_PANIC_WD_String_field != value){ this.PANIC_WD_MASK_reg_PANIC_WD_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        public bool PANIC_STACK_MASK_reg_PANIC_STACK { get => this.PANIC_STACK_MASK_reg_PANIC_STACK_field; set { if (this.PANIC_STACK_MASK_reg_PANIC_STACK_field != value) {this.PANIC_STACK_MASK_reg_PANIC_STACK_field = value;  this.NotifyPropertyChange(("bk").ToString() ); this.PANIC_STACK_MASK_reg_PANIC_STACK_String = this.PANIC_STACK_MASK_reg_PANIC_STACK ? ("cm").ToString() : ("cn").ToString(); } } }
        public string PANIC_STACK_MASK_reg_PANIC_STACK_String { get => this.PANIC_STACK_MASK_reg_PANIC_STACK_String_field; set { if (this.PANIC_STACK_MASK_reg_PANIC_STACK_String_field != value){ this.PANIC_STACK_MASK_reg_PANIC_STACK_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// Sends "bl", then sets the text to "co" or "cp". Both notifications come from the same
        /// assignment, so a listener sees two calls for one flip of the flag.
        /// </summary>
        public bool PANIC_LOOP_MASK_reg_PANIC_LOOP { get => this.PANIC_LOOP_MASK_reg_PANIC_LOOP_field; set { if (this.PANIC_LOOP_MASK_reg_PANIC_LOOP_field != value) {this.PANIC_LOOP_MASK_reg_PANIC_LOOP_field = value;  this.NotifyPropertyChange(("bl").ToString() ); this.PANIC_LOOP_MASK_reg_PANIC_LOOP_String = this.PANIC_LOOP_MASK_reg_PANIC_LOOP ? ("co").ToString() : ("cp").ToString(); } } }
        public string PANIC_LOOP_MASK_reg_PANIC_LOOP_String { get => this.PANIC_LOOP_MASK_reg_PANIC_LOOP_String_field; set { if (this.PANIC_LOOP_MASK_reg_PANIC_LOOP_String_field != value){ this.PANIC_LOOP_MASK_reg_PANIC_LOOP_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }
        /// <summary>
        /// This is the last flag in the sequence: "bm" is sent first, then the text becomes "cq" or
        /// "cr". The field is stored before notifying, so a handler that assigns the same value
        /// back during the "bm" notification finds them equal and does nothing.
        /// </summary>
        public bool PANIC_FLAG_reg_PANIC_FLAG { get => this.PANIC_FLAG_reg_PANIC_FLAG_field; set { if (this.PANIC_FLAG_reg_PANIC_FLAG_field != value) {this.PANIC_FLAG_reg_PANIC_FLAG_field = value;  this.NotifyPropertyChange(("bm").ToString() ); this.PANIC_FLAG_reg_PANIC_FLAG_String = this.PANIC_FLAG_reg_PANIC_FLAG ? ("cq").ToString() : ("cr").ToString(); } } }
        /// <summary>
        /// Like every _String setter here, this sends 'i'. If a handler for 'i' assigns different
        /// text back, this setter runs again and sends 'i' once more, because the field already
        /// holds the first text by then.
        /// </summary>
        public string PANIC_FLAG_reg_PANIC_FLAG_String { get => this.PANIC_FLAG_reg_PANIC_FLAG_String_field; set { if (this.PANIC_FLAG_reg_PANIC_FLAG_String_field != value){ this.PANIC_FLAG_reg_PANIC_FLAG_String_field = value; this.NotifyPropertyChange(('i').ToString() ); } } }

    }

}
