/*
 * Exposes the output-side FTDM settings of groups 10 through 17 of ADAU1466RegisterViewModel as
 * bindable string properties, each paired with a List<string> of choices. Every getter returns a
 * backing field named like the property plus a trailing underscore. Every setter writes that field
 * and calls OnPropertyChanged with the property's own name, but only when the incoming value
 * differs. No property reads or writes another, and no setter checks a value against its list, so
 * a value and its list can be set in either order. Groups 11 to 16 each carry five value/list
 * pairs, group 10 carries three and group 17 four.
 */
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        #region FTDM_OUT10 Properties

        /// <summary>
        /// String != is an ordinal value comparison, so assigning "x" when the field already holds
        /// "x" raises no PropertyChanged. The field is written before OnPropertyChanged is called,
        /// so any handler that reads the property sees the new value, not the old one.
        /// </summary>
        public string FTDM_OUT10_reg_SERIAL_OUT_SEL { get => FTDM_OUT10_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT10_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT10_reg_SERIAL_OUT_SEL_ = value; OnPropertyChanged(nameof(FTDM_OUT10_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// On List&lt;string&gt;, != compares references, not contents. Assigning a new list with
        /// the same items still raises a change. Adding to or removing from the current list in
        /// place raises nothing, so callers who need listeners updated must assign a new instance.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT10_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT10_reg_SERIAL_OUT_SEL_List_; } set { if (FTDM_OUT10_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT10_reg_SERIAL_OUT_SEL_List_ = value; OnPropertyChanged(nameof(FTDM_OUT10_reg_SERIAL_OUT_SEL_List)); } } }

        /// <summary>
        /// Nothing ties this value to the entries of FTDM_OUT10_reg_CHANNEL_OUT_POS_List. Any
        /// string, including one absent from the list, is stored and announced.
        /// </summary>
        public string FTDM_OUT10_reg_CHANNEL_OUT_POS { get => FTDM_OUT10_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT10_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT10_reg_CHANNEL_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT10_reg_CHANNEL_OUT_POS)); } } }
        /// <summary>
        /// Passing nameof(...) keeps the notified name in step with the property if it is renamed.
        /// Bindings or listeners that match on the literal old name would then stop matching and
        /// need the same rename.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT10_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT10_reg_CHANNEL_OUT_POS_List_; } set { if (FTDM_OUT10_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT10_reg_CHANNEL_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT10_reg_CHANNEL_OUT_POS_List)); } } }

        /// <summary>
        /// Null goes through the same comparison. Setting null over a non-null value raises the
        /// event, while setting null when the field is already null does nothing, because string !=
        /// treats two nulls as equal.
        /// </summary>
        public string FTDM_OUT10_reg_BYTE_OUT_POS { get => FTDM_OUT10_reg_BYTE_OUT_POS_; set { if (FTDM_OUT10_reg_BYTE_OUT_POS_ != value) { FTDM_OUT10_reg_BYTE_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT10_reg_BYTE_OUT_POS)); } } }
        /// <summary>
        /// This is the last pair of the FTDM_OUT10 group. Code that looks up properties by name
        /// will find no SLOT_ENABLE_OUT or REVERSE_OUT_BYTE member for group 10.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT10_reg_BYTE_OUT_POS_List { get { return FTDM_OUT10_reg_BYTE_OUT_POS_List_; } set { if (FTDM_OUT10_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT10_reg_BYTE_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT10_reg_BYTE_OUT_POS_List)); } } }
        #endregion

        #region FTDM_OUT11 Properties

        /// <summary>
        /// Group 11 starts the five-pair layout repeated through group 16. Each pair here is
        /// independent of the same-named pair in group 10, since every setter writes only its own
        /// backing field.
        /// </summary>
        public string FTDM_OUT11_reg_SLOT_ENABLE_OUT { get => FTDM_OUT11_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT11_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT11_reg_SLOT_ENABLE_OUT_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_SLOT_ENABLE_OUT)); } } }
        /// <summary>
        /// Setting this list to null when it holds a list raises a change, and later reads return
        /// null. The getter substitutes no empty list.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT11_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT11_reg_SLOT_ENABLE_OUT_List_; } set { if (FTDM_OUT11_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT11_reg_SLOT_ENABLE_OUT_List_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_SLOT_ENABLE_OUT_List)); } } }

        /// <summary>
        /// The comparison is case-sensitive: replacing "A" with "a" counts as a change, is stored
        /// as given and raises the event.
        /// </summary>
        public string FTDM_OUT11_reg_REVERSE_OUT_BYTE { get => FTDM_OUT11_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT11_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT11_reg_REVERSE_OUT_BYTE_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_REVERSE_OUT_BYTE)); } } }
        /// <summary>
        /// Only reference inequality is tested, so setting the same list instance back after
        /// editing it is ignored. Assign a copy to force listeners to refresh.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT11_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT11_reg_REVERSE_OUT_BYTE_List_; } set { if (FTDM_OUT11_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT11_reg_REVERSE_OUT_BYTE_List_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_REVERSE_OUT_BYTE_List)); } } }

        /// <summary>
        /// The event is raised synchronously inside the setter. A handler that assigns the same
        /// value back returns at once, because the comparison finds no change, so that path cannot
        /// recurse.
        /// </summary>
        public string FTDM_OUT11_reg_SERIAL_OUT_SEL { get => FTDM_OUT11_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT11_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT11_reg_SERIAL_OUT_SEL_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// There is one notification per real change. Assigning list A, then B, then A again raises
        /// three events, each naming FTDM_OUT11_reg_SERIAL_OUT_SEL_List.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT11_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT11_reg_SERIAL_OUT_SEL_List_; } set { if (FTDM_OUT11_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT11_reg_SERIAL_OUT_SEL_List_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_SERIAL_OUT_SEL_List)); } } }

        /// <summary>
        /// A value and its list notify separately. A view showing both receives two events when
        /// both are replaced, in the order the assignments are made.
        /// </summary>
        public string FTDM_OUT11_reg_CHANNEL_OUT_POS { get => FTDM_OUT11_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT11_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT11_reg_CHANNEL_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_CHANNEL_OUT_POS)); } } }
        /// <summary>
        /// The getter returns the stored reference itself. A caller that modifies the returned list
        /// changes what every other reader sees, and no event is raised.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT11_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT11_reg_CHANNEL_OUT_POS_List_; } set { if (FTDM_OUT11_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT11_reg_CHANNEL_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_CHANNEL_OUT_POS_List)); } } }

        /// <summary>
        /// Whitespace counts in the comparison: "1" and "1 " differ, so assigning the second after
        /// the first is stored verbatim and announced.
        /// </summary>
        public string FTDM_OUT11_reg_BYTE_OUT_POS { get => FTDM_OUT11_reg_BYTE_OUT_POS_; set { if (FTDM_OUT11_reg_BYTE_OUT_POS_ != value) { FTDM_OUT11_reg_BYTE_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_BYTE_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT11_reg_BYTE_OUT_POS_List { get { return FTDM_OUT11_reg_BYTE_OUT_POS_List_; } set { if (FTDM_OUT11_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT11_reg_BYTE_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT11_reg_BYTE_OUT_POS_List)); } } }
        #endregion

        #region FTDM_OUT12 Properties

        /// <summary>
        /// Trace for group 12: with the field holding "0", assigning "1" stores "1" and raises
        /// PropertyChanged naming FTDM_OUT12_reg_SLOT_ENABLE_OUT. Assigning "1" again leaves the
        /// field untouched and raises nothing.
        /// </summary>
        public string FTDM_OUT12_reg_SLOT_ENABLE_OUT { get => FTDM_OUT12_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT12_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT12_reg_SLOT_ENABLE_OUT_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_SLOT_ENABLE_OUT)); } } }
        /// <summary>
        /// An empty list and null compare unequal, so switching between them raises a change even
        /// if a listener treats both as having no choices.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT12_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT12_reg_SLOT_ENABLE_OUT_List_; } set { if (FTDM_OUT12_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT12_reg_SLOT_ENABLE_OUT_List_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_SLOT_ENABLE_OUT_List)); } } }

        /// <summary>
        /// The empty string and null also compare unequal, so moving between "" and null is stored
        /// and announced.
        /// </summary>
        public string FTDM_OUT12_reg_REVERSE_OUT_BYTE { get => FTDM_OUT12_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT12_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT12_reg_REVERSE_OUT_BYTE_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_REVERSE_OUT_BYTE)); } } }
        /// <summary>
        /// The _List suffix makes the notified name distinct from the value property's. A listener
        /// filtering on FTDM_OUT12_reg_REVERSE_OUT_BYTE is therefore not triggered when only its
        /// choices are replaced.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT12_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT12_reg_REVERSE_OUT_BYTE_List_; } set { if (FTDM_OUT12_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT12_reg_REVERSE_OUT_BYTE_List_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_REVERSE_OUT_BYTE_List)); } } }

        /// <summary>
        /// nameof is resolved at compile time, so the name handed to OnPropertyChanged is a
        /// constant that cannot drift from the declared property name.
        /// </summary>
        public string FTDM_OUT12_reg_SERIAL_OUT_SEL { get => FTDM_OUT12_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT12_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT12_reg_SERIAL_OUT_SEL_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// Replacing this list leaves FTDM_OUT12_reg_SERIAL_OUT_SEL as it was, even if the current
        /// value is not among the new entries; that value changes only when assigned.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT12_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT12_reg_SERIAL_OUT_SEL_List_; } set { if (FTDM_OUT12_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT12_reg_SERIAL_OUT_SEL_List_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_SERIAL_OUT_SEL_List)); } } }

        /// <summary>
        /// The getter has no side effects and raises no event, so it can be read inside a
        /// property-changed handler without starting another notification.
        /// </summary>
        public string FTDM_OUT12_reg_CHANNEL_OUT_POS { get => FTDM_OUT12_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT12_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT12_reg_CHANNEL_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_CHANNEL_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT12_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT12_reg_CHANNEL_OUT_POS_List_; } set { if (FTDM_OUT12_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT12_reg_CHANNEL_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_CHANNEL_OUT_POS_List)); } } }

        /// <summary>
        /// The setter keeps whatever string it receives and does no trimming, parsing or range
        /// check. A value such as "abc" is stored just like a numeric one.
        /// </summary>
        public string FTDM_OUT12_reg_BYTE_OUT_POS { get => FTDM_OUT12_reg_BYTE_OUT_POS_; set { if (FTDM_OUT12_reg_BYTE_OUT_POS_ != value) { FTDM_OUT12_reg_BYTE_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_BYTE_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT12_reg_BYTE_OUT_POS_List { get { return FTDM_OUT12_reg_BYTE_OUT_POS_List_; } set { if (FTDM_OUT12_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT12_reg_BYTE_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT12_reg_BYTE_OUT_POS_List)); } } }
        #endregion

        #region FTDM_OUT13 Properties

        /// <summary>
        /// Every setter in group 13 keeps the compare, assign, notify order. A new property added
        /// here should keep that order, or listeners may be told of no-op assignments or see the
        /// old value.
        /// </summary>
        public string FTDM_OUT13_reg_SLOT_ENABLE_OUT { get => FTDM_OUT13_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT13_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT13_reg_SLOT_ENABLE_OUT_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_SLOT_ENABLE_OUT)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT13_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT13_reg_SLOT_ENABLE_OUT_List_; } set { if (FTDM_OUT13_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT13_reg_SLOT_ENABLE_OUT_List_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_SLOT_ENABLE_OUT_List)); } } }

        /// <summary>
        /// Because equality is by value, two distinct string instances with the same characters
        /// count as equal, and the second assignment raises nothing.
        /// </summary>
        public string FTDM_OUT13_reg_REVERSE_OUT_BYTE { get => FTDM_OUT13_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT13_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT13_reg_REVERSE_OUT_BYTE_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_REVERSE_OUT_BYTE)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT13_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT13_reg_REVERSE_OUT_BYTE_List_; } set { if (FTDM_OUT13_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT13_reg_REVERSE_OUT_BYTE_List_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_REVERSE_OUT_BYTE_List)); } } }

        public string FTDM_OUT13_reg_SERIAL_OUT_SEL { get => FTDM_OUT13_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT13_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT13_reg_SERIAL_OUT_SEL_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// A list can hold duplicate entries; the setter neither removes them nor checks them, and
        /// the list is stored as passed.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT13_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT13_reg_SERIAL_OUT_SEL_List_; } set { if (FTDM_OUT13_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT13_reg_SERIAL_OUT_SEL_List_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_SERIAL_OUT_SEL_List)); } } }

        /// <summary>
        /// Property names differ only by group number and field suffix, so binding the wrong group
        /// (for example 13 instead of 14) compiles and runs silently. The notified name reflects
        /// only the property actually set.
        /// </summary>
        public string FTDM_OUT13_reg_CHANNEL_OUT_POS { get => FTDM_OUT13_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT13_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT13_reg_CHANNEL_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_CHANNEL_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT13_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT13_reg_CHANNEL_OUT_POS_List_; } set { if (FTDM_OUT13_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT13_reg_CHANNEL_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_CHANNEL_OUT_POS_List)); } } }

        public string FTDM_OUT13_reg_BYTE_OUT_POS { get => FTDM_OUT13_reg_BYTE_OUT_POS_; set { if (FTDM_OUT13_reg_BYTE_OUT_POS_ != value) { FTDM_OUT13_reg_BYTE_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_BYTE_OUT_POS)); } } }
        /// <summary>
        /// The list's element order is kept as given, since the reference is stored without sorting
        /// or copying.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT13_reg_BYTE_OUT_POS_List { get { return FTDM_OUT13_reg_BYTE_OUT_POS_List_; } set { if (FTDM_OUT13_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT13_reg_BYTE_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT13_reg_BYTE_OUT_POS_List)); } } }
        #endregion

        #region FTDM_OUT14 Properties

        /// <summary>
        /// Group 14 repeats the same five pairs. Setting a group 14 property raises exactly one
        /// event naming that property and touches no other group's field.
        /// </summary>
        public string FTDM_OUT14_reg_SLOT_ENABLE_OUT { get => FTDM_OUT14_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT14_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT14_reg_SLOT_ENABLE_OUT_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_SLOT_ENABLE_OUT)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT14_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT14_reg_SLOT_ENABLE_OUT_List_; } set { if (FTDM_OUT14_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT14_reg_SLOT_ENABLE_OUT_List_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_SLOT_ENABLE_OUT_List)); } } }

        /// <summary>
        /// A listener that reloads from the property on each event can rely on the value having
        /// changed, because unchanged assignments never reach OnPropertyChanged.
        /// </summary>
        public string FTDM_OUT14_reg_REVERSE_OUT_BYTE { get => FTDM_OUT14_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT14_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT14_reg_REVERSE_OUT_BYTE_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_REVERSE_OUT_BYTE)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT14_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT14_reg_REVERSE_OUT_BYTE_List_; } set { if (FTDM_OUT14_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT14_reg_REVERSE_OUT_BYTE_List_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_REVERSE_OUT_BYTE_List)); } } }

        public string FTDM_OUT14_reg_SERIAL_OUT_SEL { get => FTDM_OUT14_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT14_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT14_reg_SERIAL_OUT_SEL_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// Assigning a list whose contents equal the current one still raises an event, since only
        /// the reference is compared.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT14_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT14_reg_SERIAL_OUT_SEL_List_; } set { if (FTDM_OUT14_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT14_reg_SERIAL_OUT_SEL_List_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_SERIAL_OUT_SEL_List)); } } }

        public string FTDM_OUT14_reg_CHANNEL_OUT_POS { get => FTDM_OUT14_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT14_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT14_reg_CHANNEL_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_CHANNEL_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT14_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT14_reg_CHANNEL_OUT_POS_List_; } set { if (FTDM_OUT14_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT14_reg_CHANNEL_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_CHANNEL_OUT_POS_List)); } } }

        /// <summary>
        /// Null and "" are distinct states here. A view that wants one canonical empty value must
        /// normalise it before assigning.
        /// </summary>
        public string FTDM_OUT14_reg_BYTE_OUT_POS { get => FTDM_OUT14_reg_BYTE_OUT_POS_; set { if (FTDM_OUT14_reg_BYTE_OUT_POS_ != value) { FTDM_OUT14_reg_BYTE_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_BYTE_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT14_reg_BYTE_OUT_POS_List { get { return FTDM_OUT14_reg_BYTE_OUT_POS_List_; } set { if (FTDM_OUT14_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT14_reg_BYTE_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT14_reg_BYTE_OUT_POS_List)); } } }
        #endregion

        #region FTDM_OUT15 Properties

        /// <summary>
        /// Group 15 has the same five pairs. Its backing fields are separate from group 14's, so
        /// copying values between groups means assigning each property in turn.
        /// </summary>
        public string FTDM_OUT15_reg_SLOT_ENABLE_OUT { get => FTDM_OUT15_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT15_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT15_reg_SLOT_ENABLE_OUT_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_SLOT_ENABLE_OUT)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT15_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT15_reg_SLOT_ENABLE_OUT_List_; } set { if (FTDM_OUT15_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT15_reg_SLOT_ENABLE_OUT_List_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_SLOT_ENABLE_OUT_List)); } } }

        public string FTDM_OUT15_reg_REVERSE_OUT_BYTE { get => FTDM_OUT15_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT15_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT15_reg_REVERSE_OUT_BYTE_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_REVERSE_OUT_BYTE)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT15_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT15_reg_REVERSE_OUT_BYTE_List_; } set { if (FTDM_OUT15_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT15_reg_REVERSE_OUT_BYTE_List_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_REVERSE_OUT_BYTE_List)); } } }

        /// <summary>
        /// Assignments made during another property's change handler are handled like any other:
        /// stored and announced if they differ, dropped if not.
        /// </summary>
        public string FTDM_OUT15_reg_SERIAL_OUT_SEL { get => FTDM_OUT15_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT15_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT15_reg_SERIAL_OUT_SEL_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_SERIAL_OUT_SEL)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT15_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT15_reg_SERIAL_OUT_SEL_List_; } set { if (FTDM_OUT15_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT15_reg_SERIAL_OUT_SEL_List_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_SERIAL_OUT_SEL_List)); } } }

        public string FTDM_OUT15_reg_CHANNEL_OUT_POS { get => FTDM_OUT15_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT15_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT15_reg_CHANNEL_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_CHANNEL_OUT_POS)); } } }
        /// <summary>
        /// Sharing one list instance between several _List properties is possible because the
        /// setters store references. A later in-place edit then shows up in all of them without any
        /// event.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT15_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT15_reg_CHANNEL_OUT_POS_List_; } set { if (FTDM_OUT15_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT15_reg_CHANNEL_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_CHANNEL_OUT_POS_List)); } } }

        public string FTDM_OUT15_reg_BYTE_OUT_POS { get => FTDM_OUT15_reg_BYTE_OUT_POS_; set { if (FTDM_OUT15_reg_BYTE_OUT_POS_ != value) { FTDM_OUT15_reg_BYTE_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_BYTE_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT15_reg_BYTE_OUT_POS_List { get { return FTDM_OUT15_reg_BYTE_OUT_POS_List_; } set { if (FTDM_OUT15_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT15_reg_BYTE_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT15_reg_BYTE_OUT_POS_List)); } } }
        #endregion

        #region FTDM_OUT16 Properties

        /// <summary>
        /// Group 16 is the last with all five pairs; its SLOT_ENABLE_OUT and REVERSE_OUT_BYTE
        /// entries follow the same unchecked string rule as the rest.
        /// </summary>
        public string FTDM_OUT16_reg_SLOT_ENABLE_OUT { get => FTDM_OUT16_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT16_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT16_reg_SLOT_ENABLE_OUT_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_SLOT_ENABLE_OUT)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT16_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT16_reg_SLOT_ENABLE_OUT_List_; } set { if (FTDM_OUT16_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT16_reg_SLOT_ENABLE_OUT_List_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_SLOT_ENABLE_OUT_List)); } } }

        public string FTDM_OUT16_reg_REVERSE_OUT_BYTE { get => FTDM_OUT16_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT16_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT16_reg_REVERSE_OUT_BYTE_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_REVERSE_OUT_BYTE)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT16_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT16_reg_REVERSE_OUT_BYTE_List_; } set { if (FTDM_OUT16_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT16_reg_REVERSE_OUT_BYTE_List_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_REVERSE_OUT_BYTE_List)); } } }

        public string FTDM_OUT16_reg_SERIAL_OUT_SEL { get => FTDM_OUT16_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT16_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT16_reg_SERIAL_OUT_SEL_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// Setting this list before or after FTDM_OUT16_reg_SERIAL_OUT_SEL gives the same stored
        /// state; only the order of the two events differs.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT16_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT16_reg_SERIAL_OUT_SEL_List_; } set { if (FTDM_OUT16_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT16_reg_SERIAL_OUT_SEL_List_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_SERIAL_OUT_SEL_List)); } } }

        public string FTDM_OUT16_reg_CHANNEL_OUT_POS { get => FTDM_OUT16_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT16_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT16_reg_CHANNEL_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_CHANNEL_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT16_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT16_reg_CHANNEL_OUT_POS_List_; } set { if (FTDM_OUT16_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT16_reg_CHANNEL_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_CHANNEL_OUT_POS_List)); } } }

        /// <summary>
        /// A setter that finds a difference always notifies once, so n changed assignments raise n
        /// events for this property.
        /// </summary>
        public string FTDM_OUT16_reg_BYTE_OUT_POS { get => FTDM_OUT16_reg_BYTE_OUT_POS_; set { if (FTDM_OUT16_reg_BYTE_OUT_POS_ != value) { FTDM_OUT16_reg_BYTE_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_BYTE_OUT_POS)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT16_reg_BYTE_OUT_POS_List { get { return FTDM_OUT16_reg_BYTE_OUT_POS_List_; } set { if (FTDM_OUT16_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT16_reg_BYTE_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT16_reg_BYTE_OUT_POS_List)); } } }
        #endregion

        #region FTDM_OUT17 Properties

        /// <summary>
        /// Group 17 exposes four pairs: SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL and
        /// CHANNEL_OUT_POS. Lookups by name will find no BYTE_OUT_POS member for this group.
        /// </summary>
        public string FTDM_OUT17_reg_SLOT_ENABLE_OUT { get => FTDM_OUT17_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT17_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT17_reg_SLOT_ENABLE_OUT_ = value; OnPropertyChanged(nameof(FTDM_OUT17_reg_SLOT_ENABLE_OUT)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT17_reg_SLOT_ENABLE_OUT_List_; } set { if (FTDM_OUT17_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT17_reg_SLOT_ENABLE_OUT_List_ = value; OnPropertyChanged(nameof(FTDM_OUT17_reg_SLOT_ENABLE_OUT_List)); } } }

        public string FTDM_OUT17_reg_REVERSE_OUT_BYTE { get => FTDM_OUT17_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT17_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT17_reg_REVERSE_OUT_BYTE_ = value; OnPropertyChanged(nameof(FTDM_OUT17_reg_REVERSE_OUT_BYTE)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT17_reg_REVERSE_OUT_BYTE_List_; } set { if (FTDM_OUT17_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT17_reg_REVERSE_OUT_BYTE_List_ = value; OnPropertyChanged(nameof(FTDM_OUT17_reg_REVERSE_OUT_BYTE_List)); } } }

        /// <summary>
        /// Once set, the string is kept until the next differing assignment; the getter returns it
        /// unchanged however often it is read.
        /// </summary>
        public string FTDM_OUT17_reg_SERIAL_OUT_SEL { get => FTDM_OUT17_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT17_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT17_reg_SERIAL_OUT_SEL_ = value; OnPropertyChanged(nameof(FTDM_OUT17_reg_SERIAL_OUT_SEL)); } } }
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT17_reg_SERIAL_OUT_SEL_List_; } set { if (FTDM_OUT17_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT17_reg_SERIAL_OUT_SEL_List_ = value; OnPropertyChanged(nameof(FTDM_OUT17_reg_SERIAL_OUT_SEL_List)); } } }

        public string FTDM_OUT17_reg_CHANNEL_OUT_POS { get => FTDM_OUT17_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT17_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT17_reg_CHANNEL_OUT_POS_ = value; OnPropertyChanged(nameof(FTDM_OUT17_reg_CHANNEL_OUT_POS)); } } }
        /// <summary>
        /// This is the final pair of the file. Like every other list property here, it raises its
        /// event only when a different list reference, or null in place of a list, is assigned.
        /// </summary>
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT17_reg_CHANNEL_OUT_POS_List_; } set { if (FTDM_OUT17_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT17_reg_CHANNEL_OUT_POS_List_ = value; OnPropertyChanged(nameof(FTDM_OUT17_reg_CHANNEL_OUT_POS_List)); } } }
        #endregion
   
    }
}
