/*
 * Exposes the FTDM_OUT39 through FTDM_OUT46 register fields of ADAU1467RegisterViewModel as
 * bindable properties that raise INotifyPropertyChanged notifications. Each field is a pair: a
 * string property for the current selection and a List<string> property for its companion list.
 * Each getter reads its own backing field, and each setter writes that field and then calls
 * OnPropertyChanged with the property's exact name, but only when the new value differs from the
 * stored one. String properties compare by content and list properties compare by reference. The
 * blocks for 39 through 45 each hold five field pairs, and the FTDM_OUT46 block holds two.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region FTDM_OUT39
        /// <summary>
        /// The getter returns the backing field unchanged. The setter stores the value and raises a
        /// notification only on a real change. For example, going from "0" to "1" stores "1" and
        /// raises "FTDM_OUT39_reg_SLOT_ENABLE_OUT", while assigning "1" again raises nothing.
        /// </summary>
        public string FTDM_OUT39_reg_SLOT_ENABLE_OUT { get { return FTDM_OUT39_reg_SLOT_ENABLE_OUT_Backing_Store; } set { if (FTDM_OUT39_reg_SLOT_ENABLE_OUT_Backing_Store != value) { FTDM_OUT39_reg_SLOT_ENABLE_OUT_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// For List&lt;string&gt;, != compares references, not contents. Assigning a new list that
        /// holds the same items as the stored one still counts as a change and raises
        /// "FTDM_OUT39_reg_SLOT_ENABLE_OUT_List". Assigning the same instance back raises nothing.
        /// </summary>
        public List<string> FTDM_OUT39_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT39_reg_SLOT_ENABLE_OUT_List_Backing_Store; } set { if (FTDM_OUT39_reg_SLOT_ENABLE_OUT_List_Backing_Store != value) { FTDM_OUT39_reg_SLOT_ENABLE_OUT_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// String != is an ordinal, case-sensitive comparison. Replacing "ON" with "on" is a
        /// change: the field is overwritten and a notification goes out, even if the two would read
        /// as the same value elsewhere.
        /// </summary>
        public string FTDM_OUT39_reg_REVERSE_OUT_BYTE { get { return FTDM_OUT39_reg_REVERSE_OUT_BYTE_Backing_Store; } set { if (FTDM_OUT39_reg_REVERSE_OUT_BYTE_Backing_Store != value) { FTDM_OUT39_reg_REVERSE_OUT_BYTE_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// Adding to or removing from the stored list in place never reaches this setter, so no
        /// notification is raised. List&lt;T&gt; does not raise collection-change events of its
        /// own. To make bound views refresh, assign a new list instance.
        /// </summary>
        public List<string> FTDM_OUT39_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT39_reg_REVERSE_OUT_BYTE_List_Backing_Store; } set { if (FTDM_OUT39_reg_REVERSE_OUT_BYTE_List_Backing_Store != value) { FTDM_OUT39_reg_REVERSE_OUT_BYTE_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly, because
        /// binding clients match notifications by that name. If the property is renamed and the
        /// literal is not, the value still changes but bound views stop updating.
        /// </summary>
        public string FTDM_OUT39_reg_SERIAL_OUT_SEL { get { return FTDM_OUT39_reg_SERIAL_OUT_SEL_Backing_Store; } set { if (FTDM_OUT39_reg_SERIAL_OUT_SEL_Backing_Store != value) { FTDM_OUT39_reg_SERIAL_OUT_SEL_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// The setter accepts any list, including one that does not contain the current value of
        /// FTDM_OUT39_reg_SERIAL_OUT_SEL. This code keeps nothing in step between the two
        /// properties.
        /// </summary>
        public List<string> FTDM_OUT39_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT39_reg_SERIAL_OUT_SEL_List_Backing_Store; } set { if (FTDM_OUT39_reg_SERIAL_OUT_SEL_List_Backing_Store != value) { FTDM_OUT39_reg_SERIAL_OUT_SEL_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// The value is stored exactly as given, with no parsing, trimming or range check. " 3" and
        /// "3" are different strings, so switching between them stores the new text and raises a
        /// notification each time.
        /// </summary>
        public string FTDM_OUT39_reg_CHANNEL_OUT_POS { get { return FTDM_OUT39_reg_CHANNEL_OUT_POS_Backing_Store; } set { if (FTDM_OUT39_reg_CHANNEL_OUT_POS_Backing_Store != value) { FTDM_OUT39_reg_CHANNEL_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// The getter hands out the stored list reference itself, not a copy. Any caller holding it
        /// can change what every other reader of FTDM_OUT39_reg_CHANNEL_OUT_POS_List sees, and no
        /// notification is raised.
        /// </summary>
        public List<string> FTDM_OUT39_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT39_reg_CHANNEL_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT39_reg_CHANNEL_OUT_POS_List_Backing_Store != value) { FTDM_OUT39_reg_CHANNEL_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Null is an ordinary value here. Setting null when the field holds "2" stores null and
        /// raises "FTDM_OUT39_reg_BYTE_OUT_POS". Setting null again while it is already null raises
        /// nothing, because null != null is false.
        /// </summary>
        public string FTDM_OUT39_reg_BYTE_OUT_POS { get { return FTDM_OUT39_reg_BYTE_OUT_POS_Backing_Store; } set { if (FTDM_OUT39_reg_BYTE_OUT_POS_Backing_Store != value) { FTDM_OUT39_reg_BYTE_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// If the backing field holds null, the getter returns null. Code that enumerates this list
        /// must handle that case itself.
        /// </summary>
        public List<string> FTDM_OUT39_reg_BYTE_OUT_POS_List { get { return FTDM_OUT39_reg_BYTE_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT39_reg_BYTE_OUT_POS_List_Backing_Store != value) { FTDM_OUT39_reg_BYTE_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT39_reg_BYTE_OUT_POS_List"); } } }
        #endregion

        #region FTDM_OUT40
        /// <summary>
        /// The FTDM_OUT40 block repeats the FTDM_OUT39 pattern with its own backing fields. Setting
        /// a property here leaves every FTDM_OUT39 value untouched and raises only the FTDM_OUT40
        /// name given in the literal.
        /// </summary>
        public string FTDM_OUT40_reg_SLOT_ENABLE_OUT { get { return FTDM_OUT40_reg_SLOT_ENABLE_OUT_Backing_Store; } set { if (FTDM_OUT40_reg_SLOT_ENABLE_OUT_Backing_Store != value) { FTDM_OUT40_reg_SLOT_ENABLE_OUT_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// Binding clients that read this list during a notification get the instance that was just
        /// assigned. A list removed from the backing field stays usable by anyone who still holds a
        /// reference to it.
        /// </summary>
        public List<string> FTDM_OUT40_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT40_reg_SLOT_ENABLE_OUT_List_Backing_Store; } set { if (FTDM_OUT40_reg_SLOT_ENABLE_OUT_List_Backing_Store != value) { FTDM_OUT40_reg_SLOT_ENABLE_OUT_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// The backing field is assigned before OnPropertyChanged runs. A handler that reads
        /// FTDM_OUT40_reg_REVERSE_OUT_BYTE inside its callback therefore already sees the new
        /// value. Reversing the two steps would make handlers read the old value.
        /// </summary>
        public string FTDM_OUT40_reg_REVERSE_OUT_BYTE { get { return FTDM_OUT40_reg_REVERSE_OUT_BYTE_Backing_Store; } set { if (FTDM_OUT40_reg_REVERSE_OUT_BYTE_Backing_Store != value) { FTDM_OUT40_reg_REVERSE_OUT_BYTE_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT40_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT40_reg_REVERSE_OUT_BYTE_List_Backing_Store; } set { if (FTDM_OUT40_reg_REVERSE_OUT_BYTE_List_Backing_Store != value) { FTDM_OUT40_reg_REVERSE_OUT_BYTE_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// The string is not checked against FTDM_OUT40_reg_SERIAL_OUT_SEL_List. A value that is
        /// not in the list is stored and announced like any other.
        /// </summary>
        public string FTDM_OUT40_reg_SERIAL_OUT_SEL { get { return FTDM_OUT40_reg_SERIAL_OUT_SEL_Backing_Store; } set { if (FTDM_OUT40_reg_SERIAL_OUT_SEL_Backing_Store != value) { FTDM_OUT40_reg_SERIAL_OUT_SEL_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT40_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT40_reg_SERIAL_OUT_SEL_List_Backing_Store; } set { if (FTDM_OUT40_reg_SERIAL_OUT_SEL_List_Backing_Store != value) { FTDM_OUT40_reg_SERIAL_OUT_SEL_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// If a PropertyChanged handler sets this property to the value it already holds, the
        /// inequality guard ends the chain with no second event. Setting it to a different value
        /// inside a handler raises a nested notification before the outer call returns.
        /// </summary>
        public string FTDM_OUT40_reg_CHANNEL_OUT_POS { get { return FTDM_OUT40_reg_CHANNEL_OUT_POS_Backing_Store; } set { if (FTDM_OUT40_reg_CHANNEL_OUT_POS_Backing_Store != value) { FTDM_OUT40_reg_CHANNEL_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT40_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT40_reg_CHANNEL_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT40_reg_CHANNEL_OUT_POS_List_Backing_Store != value) { FTDM_OUT40_reg_CHANNEL_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// An empty string is an ordinary value. Going from "" to null, or from null to "", is a
        /// change under != and raises "FTDM_OUT40_reg_BYTE_OUT_POS".
        /// </summary>
        public string FTDM_OUT40_reg_BYTE_OUT_POS { get { return FTDM_OUT40_reg_BYTE_OUT_POS_Backing_Store; } set { if (FTDM_OUT40_reg_BYTE_OUT_POS_Backing_Store != value) { FTDM_OUT40_reg_BYTE_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT40_reg_BYTE_OUT_POS_List { get { return FTDM_OUT40_reg_BYTE_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT40_reg_BYTE_OUT_POS_List_Backing_Store != value) { FTDM_OUT40_reg_BYTE_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT40_reg_BYTE_OUT_POS_List"); } } }
        #endregion

        #region FTDM_OUT41
        /// <summary>
        /// Names follow the pattern FTDM_OUT&lt;n&gt;_reg_&lt;FIELD&gt;, with a _List suffix for
        /// the companion list, and each notification literal repeats that name exactly. A new
        /// register block must follow the same pattern so that bindings and notifications line up.
        /// </summary>
        public string FTDM_OUT41_reg_SLOT_ENABLE_OUT { get { return FTDM_OUT41_reg_SLOT_ENABLE_OUT_Backing_Store; } set { if (FTDM_OUT41_reg_SLOT_ENABLE_OUT_Backing_Store != value) { FTDM_OUT41_reg_SLOT_ENABLE_OUT_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_SLOT_ENABLE_OUT"); } } }
        public List<string> FTDM_OUT41_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT41_reg_SLOT_ENABLE_OUT_List_Backing_Store; } set { if (FTDM_OUT41_reg_SLOT_ENABLE_OUT_List_Backing_Store != value) { FTDM_OUT41_reg_SLOT_ENABLE_OUT_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Like every property in this file, the setter runs synchronously on the calling thread.
        /// PropertyChanged handlers run before the assignment returns to the caller.
        /// </summary>
        public string FTDM_OUT41_reg_REVERSE_OUT_BYTE { get { return FTDM_OUT41_reg_REVERSE_OUT_BYTE_Backing_Store; } set { if (FTDM_OUT41_reg_REVERSE_OUT_BYTE_Backing_Store != value) { FTDM_OUT41_reg_REVERSE_OUT_BYTE_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT41_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT41_reg_REVERSE_OUT_BYTE_List_Backing_Store; } set { if (FTDM_OUT41_reg_REVERSE_OUT_BYTE_List_Backing_Store != value) { FTDM_OUT41_reg_REVERSE_OUT_BYTE_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// Same change-only rule as the other string properties. Bulk-loading register values that
        /// match the current state produces no notifications.
        /// </summary>
        public string FTDM_OUT41_reg_SERIAL_OUT_SEL { get { return FTDM_OUT41_reg_SERIAL_OUT_SEL_Backing_Store; } set { if (FTDM_OUT41_reg_SERIAL_OUT_SEL_Backing_Store != value) { FTDM_OUT41_reg_SERIAL_OUT_SEL_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT41_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT41_reg_SERIAL_OUT_SEL_List_Backing_Store; } set { if (FTDM_OUT41_reg_SERIAL_OUT_SEL_List_Backing_Store != value) { FTDM_OUT41_reg_SERIAL_OUT_SEL_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Only the property being set is announced. Changing FTDM_OUT41_reg_CHANNEL_OUT_POS raises
        /// no notification for its list or for any sibling field in the FTDM_OUT41 block.
        /// </summary>
        public string FTDM_OUT41_reg_CHANNEL_OUT_POS { get { return FTDM_OUT41_reg_CHANNEL_OUT_POS_Backing_Store; } set { if (FTDM_OUT41_reg_CHANNEL_OUT_POS_Backing_Store != value) { FTDM_OUT41_reg_CHANNEL_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT41_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT41_reg_CHANNEL_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT41_reg_CHANNEL_OUT_POS_List_Backing_Store != value) { FTDM_OUT41_reg_CHANNEL_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Setting "4" when the field already holds "4" leaves the backing field as it is and
        /// raises nothing. Only the first assignment of "4" after a different value produces an
        /// event.
        /// </summary>
        public string FTDM_OUT41_reg_BYTE_OUT_POS { get { return FTDM_OUT41_reg_BYTE_OUT_POS_Backing_Store; } set { if (FTDM_OUT41_reg_BYTE_OUT_POS_Backing_Store != value) { FTDM_OUT41_reg_BYTE_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT41_reg_BYTE_OUT_POS_List { get { return FTDM_OUT41_reg_BYTE_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT41_reg_BYTE_OUT_POS_List_Backing_Store != value) { FTDM_OUT41_reg_BYTE_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT41_reg_BYTE_OUT_POS_List"); } } }
        #endregion

        #region FTDM_OUT42
        /// <summary>
        /// The FTDM_OUT42 block uses the same getter and setter shape. Its properties differ from
        /// the other blocks only in the register number within each identifier and notification
        /// literal.
        /// </summary>
        public string FTDM_OUT42_reg_SLOT_ENABLE_OUT { get { return FTDM_OUT42_reg_SLOT_ENABLE_OUT_Backing_Store; } set { if (FTDM_OUT42_reg_SLOT_ENABLE_OUT_Backing_Store != value) { FTDM_OUT42_reg_SLOT_ENABLE_OUT_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// A list of any length is accepted, including an empty one. Replacing a null list with an
        /// empty list counts as a change and raises "FTDM_OUT42_reg_SLOT_ENABLE_OUT_List".
        /// </summary>
        public List<string> FTDM_OUT42_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT42_reg_SLOT_ENABLE_OUT_List_Backing_Store; } set { if (FTDM_OUT42_reg_SLOT_ENABLE_OUT_List_Backing_Store != value) { FTDM_OUT42_reg_SLOT_ENABLE_OUT_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_SLOT_ENABLE_OUT_List"); } } }
        public string FTDM_OUT42_reg_REVERSE_OUT_BYTE { get { return FTDM_OUT42_reg_REVERSE_OUT_BYTE_Backing_Store; } set { if (FTDM_OUT42_reg_REVERSE_OUT_BYTE_Backing_Store != value) { FTDM_OUT42_reg_REVERSE_OUT_BYTE_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT42_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT42_reg_REVERSE_OUT_BYTE_List_Backing_Store; } set { if (FTDM_OUT42_reg_REVERSE_OUT_BYTE_List_Backing_Store != value) { FTDM_OUT42_reg_REVERSE_OUT_BYTE_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_REVERSE_OUT_BYTE_List"); } } }
        public string FTDM_OUT42_reg_SERIAL_OUT_SEL { get { return FTDM_OUT42_reg_SERIAL_OUT_SEL_Backing_Store; } set { if (FTDM_OUT42_reg_SERIAL_OUT_SEL_Backing_Store != value) { FTDM_OUT42_reg_SERIAL_OUT_SEL_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT42_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT42_reg_SERIAL_OUT_SEL_List_Backing_Store; } set { if (FTDM_OUT42_reg_SERIAL_OUT_SEL_List_Backing_Store != value) { FTDM_OUT42_reg_SERIAL_OUT_SEL_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// No bounds check ties this value to the size or contents of
        /// FTDM_OUT42_reg_CHANNEL_OUT_POS_List. Whatever string is assigned becomes the current
        /// value.
        /// </summary>
        public string FTDM_OUT42_reg_CHANNEL_OUT_POS { get { return FTDM_OUT42_reg_CHANNEL_OUT_POS_Backing_Store; } set { if (FTDM_OUT42_reg_CHANNEL_OUT_POS_Backing_Store != value) { FTDM_OUT42_reg_CHANNEL_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT42_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT42_reg_CHANNEL_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT42_reg_CHANNEL_OUT_POS_List_Backing_Store != value) { FTDM_OUT42_reg_CHANNEL_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_CHANNEL_OUT_POS_List"); } } }
        public string FTDM_OUT42_reg_BYTE_OUT_POS { get { return FTDM_OUT42_reg_BYTE_OUT_POS_Backing_Store; } set { if (FTDM_OUT42_reg_BYTE_OUT_POS_Backing_Store != value) { FTDM_OUT42_reg_BYTE_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT42_reg_BYTE_OUT_POS_List { get { return FTDM_OUT42_reg_BYTE_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT42_reg_BYTE_OUT_POS_List_Backing_Store != value) { FTDM_OUT42_reg_BYTE_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT42_reg_BYTE_OUT_POS_List"); } } }
        #endregion

        #region FTDM_OUT43
        /// <summary>
        /// The FTDM_OUT43 block declares the same five field pairs as the blocks before it, each
        /// string followed by its List&lt;string&gt; partner, all with the change-only notification
        /// rule.
        /// </summary>
        public string FTDM_OUT43_reg_SLOT_ENABLE_OUT { get { return FTDM_OUT43_reg_SLOT_ENABLE_OUT_Backing_Store; } set { if (FTDM_OUT43_reg_SLOT_ENABLE_OUT_Backing_Store != value) { FTDM_OUT43_reg_SLOT_ENABLE_OUT_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_SLOT_ENABLE_OUT"); } } }
        public List<string> FTDM_OUT43_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT43_reg_SLOT_ENABLE_OUT_List_Backing_Store; } set { if (FTDM_OUT43_reg_SLOT_ENABLE_OUT_List_Backing_Store != value) { FTDM_OUT43_reg_SLOT_ENABLE_OUT_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_SLOT_ENABLE_OUT_List"); } } }
        public string FTDM_OUT43_reg_REVERSE_OUT_BYTE { get { return FTDM_OUT43_reg_REVERSE_OUT_BYTE_Backing_Store; } set { if (FTDM_OUT43_reg_REVERSE_OUT_BYTE_Backing_Store != value) { FTDM_OUT43_reg_REVERSE_OUT_BYTE_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT43_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT43_reg_REVERSE_OUT_BYTE_List_Backing_Store; } set { if (FTDM_OUT43_reg_REVERSE_OUT_BYTE_List_Backing_Store != value) { FTDM_OUT43_reg_REVERSE_OUT_BYTE_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_REVERSE_OUT_BYTE_List"); } } }
        public string FTDM_OUT43_reg_SERIAL_OUT_SEL { get { return FTDM_OUT43_reg_SERIAL_OUT_SEL_Backing_Store; } set { if (FTDM_OUT43_reg_SERIAL_OUT_SEL_Backing_Store != value) { FTDM_OUT43_reg_SERIAL_OUT_SEL_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT43_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT43_reg_SERIAL_OUT_SEL_List_Backing_Store; } set { if (FTDM_OUT43_reg_SERIAL_OUT_SEL_List_Backing_Store != value) { FTDM_OUT43_reg_SERIAL_OUT_SEL_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// The comparison is against the stored value only. Setting "1", then "2", then "1" raises
        /// three notifications, one for each step that changes the field.
        /// </summary>
        public string FTDM_OUT43_reg_CHANNEL_OUT_POS { get { return FTDM_OUT43_reg_CHANNEL_OUT_POS_Backing_Store; } set { if (FTDM_OUT43_reg_CHANNEL_OUT_POS_Backing_Store != value) { FTDM_OUT43_reg_CHANNEL_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT43_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT43_reg_CHANNEL_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT43_reg_CHANNEL_OUT_POS_List_Backing_Store != value) { FTDM_OUT43_reg_CHANNEL_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_CHANNEL_OUT_POS_List"); } } }
        public string FTDM_OUT43_reg_BYTE_OUT_POS { get { return FTDM_OUT43_reg_BYTE_OUT_POS_Backing_Store; } set { if (FTDM_OUT43_reg_BYTE_OUT_POS_Backing_Store != value) { FTDM_OUT43_reg_BYTE_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT43_reg_BYTE_OUT_POS_List { get { return FTDM_OUT43_reg_BYTE_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT43_reg_BYTE_OUT_POS_List_Backing_Store != value) { FTDM_OUT43_reg_BYTE_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT43_reg_BYTE_OUT_POS_List"); } } }
        #endregion

        #region FTDM_OUT44
        /// <summary>
        /// The FTDM_OUT44 block follows the same layout. Each of its ten properties reads and
        /// writes a distinct backing field whose name is the property name plus _Backing_Store.
        /// </summary>
        public string FTDM_OUT44_reg_SLOT_ENABLE_OUT { get { return FTDM_OUT44_reg_SLOT_ENABLE_OUT_Backing_Store; } set { if (FTDM_OUT44_reg_SLOT_ENABLE_OUT_Backing_Store != value) { FTDM_OUT44_reg_SLOT_ENABLE_OUT_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_SLOT_ENABLE_OUT"); } } }
        public List<string> FTDM_OUT44_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT44_reg_SLOT_ENABLE_OUT_List_Backing_Store; } set { if (FTDM_OUT44_reg_SLOT_ENABLE_OUT_List_Backing_Store != value) { FTDM_OUT44_reg_SLOT_ENABLE_OUT_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_SLOT_ENABLE_OUT_List"); } } }
        public string FTDM_OUT44_reg_REVERSE_OUT_BYTE { get { return FTDM_OUT44_reg_REVERSE_OUT_BYTE_Backing_Store; } set { if (FTDM_OUT44_reg_REVERSE_OUT_BYTE_Backing_Store != value) { FTDM_OUT44_reg_REVERSE_OUT_BYTE_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT44_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT44_reg_REVERSE_OUT_BYTE_List_Backing_Store; } set { if (FTDM_OUT44_reg_REVERSE_OUT_BYTE_List_Backing_Store != value) { FTDM_OUT44_reg_REVERSE_OUT_BYTE_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_REVERSE_OUT_BYTE_List"); } } }
        public string FTDM_OUT44_reg_SERIAL_OUT_SEL { get { return FTDM_OUT44_reg_SERIAL_OUT_SEL_Backing_Store; } set { if (FTDM_OUT44_reg_SERIAL_OUT_SEL_Backing_Store != value) { FTDM_OUT44_reg_SERIAL_OUT_SEL_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT44_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT44_reg_SERIAL_OUT_SEL_List_Backing_Store; } set { if (FTDM_OUT44_reg_SERIAL_OUT_SEL_List_Backing_Store != value) { FTDM_OUT44_reg_SERIAL_OUT_SEL_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_SERIAL_OUT_SEL_List"); } } }
        public string FTDM_OUT44_reg_CHANNEL_OUT_POS { get { return FTDM_OUT44_reg_CHANNEL_OUT_POS_Backing_Store; } set { if (FTDM_OUT44_reg_CHANNEL_OUT_POS_Backing_Store != value) { FTDM_OUT44_reg_CHANNEL_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// Two list properties may end up holding the same list instance if a caller assigns it to
        /// both. An in-place edit made through one getter is then visible through the other.
        /// </summary>
        public List<string> FTDM_OUT44_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT44_reg_CHANNEL_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT44_reg_CHANNEL_OUT_POS_List_Backing_Store != value) { FTDM_OUT44_reg_CHANNEL_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_CHANNEL_OUT_POS_List"); } } }
        public string FTDM_OUT44_reg_BYTE_OUT_POS { get { return FTDM_OUT44_reg_BYTE_OUT_POS_Backing_Store; } set { if (FTDM_OUT44_reg_BYTE_OUT_POS_Backing_Store != value) { FTDM_OUT44_reg_BYTE_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT44_reg_BYTE_OUT_POS_List { get { return FTDM_OUT44_reg_BYTE_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT44_reg_BYTE_OUT_POS_List_Backing_Store != value) { FTDM_OUT44_reg_BYTE_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT44_reg_BYTE_OUT_POS_List"); } } }
        #endregion

        #region FTDM_OUT45
        /// <summary>
        /// The FTDM_OUT45 block is the last one here with all five field pairs. It keeps the same
        /// order: SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS and
        /// BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT45_reg_SLOT_ENABLE_OUT { get { return FTDM_OUT45_reg_SLOT_ENABLE_OUT_Backing_Store; } set { if (FTDM_OUT45_reg_SLOT_ENABLE_OUT_Backing_Store != value) { FTDM_OUT45_reg_SLOT_ENABLE_OUT_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_SLOT_ENABLE_OUT"); } } }
        public List<string> FTDM_OUT45_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT45_reg_SLOT_ENABLE_OUT_List_Backing_Store; } set { if (FTDM_OUT45_reg_SLOT_ENABLE_OUT_List_Backing_Store != value) { FTDM_OUT45_reg_SLOT_ENABLE_OUT_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_SLOT_ENABLE_OUT_List"); } } }
        public string FTDM_OUT45_reg_REVERSE_OUT_BYTE { get { return FTDM_OUT45_reg_REVERSE_OUT_BYTE_Backing_Store; } set { if (FTDM_OUT45_reg_REVERSE_OUT_BYTE_Backing_Store != value) { FTDM_OUT45_reg_REVERSE_OUT_BYTE_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT45_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT45_reg_REVERSE_OUT_BYTE_List_Backing_Store; } set { if (FTDM_OUT45_reg_REVERSE_OUT_BYTE_List_Backing_Store != value) { FTDM_OUT45_reg_REVERSE_OUT_BYTE_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_REVERSE_OUT_BYTE_List"); } } }
        public string FTDM_OUT45_reg_SERIAL_OUT_SEL { get { return FTDM_OUT45_reg_SERIAL_OUT_SEL_Backing_Store; } set { if (FTDM_OUT45_reg_SERIAL_OUT_SEL_Backing_Store != value) { FTDM_OUT45_reg_SERIAL_OUT_SEL_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT45_reg_SERIAL_OUT_SEL_List { get { return FTDM_OUT45_reg_SERIAL_OUT_SEL_List_Backing_Store; } set { if (FTDM_OUT45_reg_SERIAL_OUT_SEL_List_Backing_Store != value) { FTDM_OUT45_reg_SERIAL_OUT_SEL_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_SERIAL_OUT_SEL_List"); } } }
        public string FTDM_OUT45_reg_CHANNEL_OUT_POS { get { return FTDM_OUT45_reg_CHANNEL_OUT_POS_Backing_Store; } set { if (FTDM_OUT45_reg_CHANNEL_OUT_POS_Backing_Store != value) { FTDM_OUT45_reg_CHANNEL_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT45_reg_CHANNEL_OUT_POS_List { get { return FTDM_OUT45_reg_CHANNEL_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT45_reg_CHANNEL_OUT_POS_List_Backing_Store != value) { FTDM_OUT45_reg_CHANNEL_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// The guard makes repeated writes of an unchanged value cheap. Handlers attached to
        /// PropertyChanged see only assignments that actually replace the stored string.
        /// </summary>
        public string FTDM_OUT45_reg_BYTE_OUT_POS { get { return FTDM_OUT45_reg_BYTE_OUT_POS_Backing_Store; } set { if (FTDM_OUT45_reg_BYTE_OUT_POS_Backing_Store != value) { FTDM_OUT45_reg_BYTE_OUT_POS_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT45_reg_BYTE_OUT_POS_List { get { return FTDM_OUT45_reg_BYTE_OUT_POS_List_Backing_Store; } set { if (FTDM_OUT45_reg_BYTE_OUT_POS_List_Backing_Store != value) { FTDM_OUT45_reg_BYTE_OUT_POS_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT45_reg_BYTE_OUT_POS_List"); } } }
        #endregion

        #region FTDM_OUT46
        /// <summary>
        /// The FTDM_OUT46 block declares SLOT_ENABLE_OUT and REVERSE_OUT_BYTE with their lists, and
        /// no other fields. These use the same change-only setter as every block above.
        /// </summary>
        public string FTDM_OUT46_reg_SLOT_ENABLE_OUT { get { return FTDM_OUT46_reg_SLOT_ENABLE_OUT_Backing_Store; } set { if (FTDM_OUT46_reg_SLOT_ENABLE_OUT_Backing_Store != value) { FTDM_OUT46_reg_SLOT_ENABLE_OUT_Backing_Store = value; OnPropertyChanged("FTDM_OUT46_reg_SLOT_ENABLE_OUT"); } } }
        public List<string> FTDM_OUT46_reg_SLOT_ENABLE_OUT_List { get { return FTDM_OUT46_reg_SLOT_ENABLE_OUT_List_Backing_Store; } set { if (FTDM_OUT46_reg_SLOT_ENABLE_OUT_List_Backing_Store != value) { FTDM_OUT46_reg_SLOT_ENABLE_OUT_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT46_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Same ordinal string comparison as the other string setters. A change in case or spacing
        /// alone counts as a new value and raises "FTDM_OUT46_reg_REVERSE_OUT_BYTE".
        /// </summary>
        public string FTDM_OUT46_reg_REVERSE_OUT_BYTE { get { return FTDM_OUT46_reg_REVERSE_OUT_BYTE_Backing_Store; } set { if (FTDM_OUT46_reg_REVERSE_OUT_BYTE_Backing_Store != value) { FTDM_OUT46_reg_REVERSE_OUT_BYTE_Backing_Store = value; OnPropertyChanged("FTDM_OUT46_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// As with every list property here, only assigning a different instance raises
        /// "FTDM_OUT46_reg_REVERSE_OUT_BYTE_List". Edits made through the returned reference stay
        /// silent.
        /// </summary>
        public List<string> FTDM_OUT46_reg_REVERSE_OUT_BYTE_List { get { return FTDM_OUT46_reg_REVERSE_OUT_BYTE_List_Backing_Store; } set { if (FTDM_OUT46_reg_REVERSE_OUT_BYTE_List_Backing_Store != value) { FTDM_OUT46_reg_REVERSE_OUT_BYTE_List_Backing_Store = value; OnPropertyChanged("FTDM_OUT46_reg_REVERSE_OUT_BYTE_List"); } } }
        #endregion
    }
}
