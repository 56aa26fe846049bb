/*
 * Holds register settings for outputs 46 to 53 as bindable properties. Each named register field
 * appears as a string value and a List<string> companion. Every setter compares the incoming value
 * with its own m_ backing field and returns early when they are equal. Otherwise it stores the
 * value and then calls OnPropertyChanged with the property name taken from nameof, so
 * INotifyPropertyChanged listeners hear only about real changes. No property touches any other
 * property's field. The field is written before the notification, so a handler that reads the
 * getter during the call sees the new value.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// For strings, != compares the text by value, ordinal and case-sensitive. Setting "1" when
        /// the field already holds "1" does nothing, while "1" to "1 " or "a" to "A" stores the new
        /// value and notifies. Null and empty are distinct, so going from null to "" counts as a
        /// change.
        /// </summary>
        public string FTDM_OUT46_reg_SLOT_ENABLE_OUT { get => m_FTDM_OUT46_reg_SLOT_ENABLE_OUT; set { if (m_FTDM_OUT46_reg_SLOT_ENABLE_OUT != value) { m_FTDM_OUT46_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_SLOT_ENABLE_OUT)); } } }
        /// <summary>
        /// For List&lt;string&gt;, != compares references, not contents. Assigning a new list with
        /// the same items as the current one still stores it and notifies. Calling Add or Clear on
        /// the list returned by the getter raises nothing, because the setter never runs. To make
        /// listeners refresh after editing items, assign a different list instance.
        /// </summary>
        public List<string> FTDM_OUT46_reg_SLOT_ENABLE_OUT_List { get => m_FTDM_OUT46_reg_SLOT_ENABLE_OUT_List; set { if (m_FTDM_OUT46_reg_SLOT_ENABLE_OUT_List != value) { m_FTDM_OUT46_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_SLOT_ENABLE_OUT_List)); } } }
        /// <summary>
        /// The getter returns the stored string with no defaulting, so before any assignment it
        /// yields the field's initial value, which is null for a string field that was never
        /// assigned.
        /// </summary>
        public string FTDM_OUT46_reg_REVERSE_OUT_BYTE { get => m_FTDM_OUT46_reg_REVERSE_OUT_BYTE; set { if (m_FTDM_OUT46_reg_REVERSE_OUT_BYTE != value) { m_FTDM_OUT46_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_REVERSE_OUT_BYTE)); } } }
        /// <summary>
        /// Setting null when the field is already null raises nothing, since two null references
        /// compare equal. Setting null over a non-null list stores null and notifies, so callers of
        /// the getter must then handle null.
        /// </summary>
        public List<string> FTDM_OUT46_reg_REVERSE_OUT_BYTE_List { get => m_FTDM_OUT46_reg_REVERSE_OUT_BYTE_List; set { if (m_FTDM_OUT46_reg_REVERSE_OUT_BYTE_List != value) { m_FTDM_OUT46_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_REVERSE_OUT_BYTE_List)); } } }
        /// <summary>
        /// Nothing ties this string to its _List companion. The setter accepts any text, including
        /// one that does not appear in the list, and stores it unchanged; the two are linked only
        /// by name.
        /// </summary>
        public string FTDM_OUT46_reg_SERIAL_OUT_SEL { get => m_FTDM_OUT46_reg_SERIAL_OUT_SEL; set { if (m_FTDM_OUT46_reg_SERIAL_OUT_SEL != value) { m_FTDM_OUT46_reg_SERIAL_OUT_SEL = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// nameof resolves at compile time to the exact property name, here
        /// "FTDM_OUT46_reg_SERIAL_OUT_SEL_List". Renaming the property therefore also renames the
        /// name sent with the notification, which a hand-typed string would not do.
        /// </summary>
        public List<string> FTDM_OUT46_reg_SERIAL_OUT_SEL_List { get => m_FTDM_OUT46_reg_SERIAL_OUT_SEL_List; set { if (m_FTDM_OUT46_reg_SERIAL_OUT_SEL_List != value) { m_FTDM_OUT46_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_SERIAL_OUT_SEL_List)); } } }
        /// <summary>
        /// Each setter reports only its own property name. Changing CHANNEL_OUT_POS for output 46
        /// sends no notification for output 46's other fields or for any other output. A view that
        /// derives one field from another must listen for every name it depends on.
        /// </summary>
        public string FTDM_OUT46_reg_CHANNEL_OUT_POS { get => m_FTDM_OUT46_reg_CHANNEL_OUT_POS; set { if (m_FTDM_OUT46_reg_CHANNEL_OUT_POS != value) { m_FTDM_OUT46_reg_CHANNEL_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_CHANNEL_OUT_POS)); } } }
        /// <summary>
        /// If a handler reacting to this notification sets the same property back to the value just
        /// stored, the != test is false and the setter returns without notifying again. This stops
        /// a two-way update from echoing endlessly.
        /// </summary>
        public List<string> FTDM_OUT46_reg_CHANNEL_OUT_POS_List { get => m_FTDM_OUT46_reg_CHANNEL_OUT_POS_List; set { if (m_FTDM_OUT46_reg_CHANNEL_OUT_POS_List != value) { m_FTDM_OUT46_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_CHANNEL_OUT_POS_List)); } } }
        /// <summary>
        /// The value is kept as text, not as a number or bit field, and no conversion happens in
        /// these properties. Equality is judged on the characters alone, so "0x1" and "1" count as
        /// different values and switching between them notifies.
        /// </summary>
        public string FTDM_OUT46_reg_BYTE_OUT_POS { get => m_FTDM_OUT46_reg_BYTE_OUT_POS; set { if (m_FTDM_OUT46_reg_BYTE_OUT_POS != value) { m_FTDM_OUT46_reg_BYTE_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_BYTE_OUT_POS)); } } }
        /// <summary>
        /// This closes output 46: five fields (SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL,
        /// CHANNEL_OUT_POS and BYTE_OUT_POS), each as a string and a _List, ten properties in all.
        /// Outputs 47 to 52 repeat this layout with only the number changed.
        /// </summary>
        public List<string> FTDM_OUT46_reg_BYTE_OUT_POS_List { get => m_FTDM_OUT46_reg_BYTE_OUT_POS_List; set { if (m_FTDM_OUT46_reg_BYTE_OUT_POS_List != value) { m_FTDM_OUT46_reg_BYTE_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT46_reg_BYTE_OUT_POS_List)); } } }
        /// <summary>
        /// m_FTDM_OUT47_reg_SLOT_ENABLE_OUT appears in the getter, the comparison and the
        /// assignment, and nameof names the property. When a block is copied for another output,
        /// every one of these must carry the new number. A leftover 46 in any of them would make
        /// the property read, compare or write output 46's field, or report the wrong name.
        /// </summary>
        public string FTDM_OUT47_reg_SLOT_ENABLE_OUT { get => m_FTDM_OUT47_reg_SLOT_ENABLE_OUT; set { if (m_FTDM_OUT47_reg_SLOT_ENABLE_OUT != value) { m_FTDM_OUT47_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_SLOT_ENABLE_OUT)); } } }
        /// <summary>
        /// Worked trace: the field holds list L1 with ["A","B"]. Assigning L1 again fails the !=
        /// test and nothing happens. Assigning L2, a new list with ["A","B"], passes it, so the
        /// field becomes L2 and OnPropertyChanged receives "FTDM_OUT47_reg_SLOT_ENABLE_OUT_List".
        /// </summary>
        public List<string> FTDM_OUT47_reg_SLOT_ENABLE_OUT_List { get => m_FTDM_OUT47_reg_SLOT_ENABLE_OUT_List; set { if (m_FTDM_OUT47_reg_SLOT_ENABLE_OUT_List != value) { m_FTDM_OUT47_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_SLOT_ENABLE_OUT_List)); } } }
        /// <summary>
        /// Worked trace: the field holds "0". Setting "1" passes "0" != "1", so the field becomes
        /// "1" and one notification follows. Setting "1" again makes the comparison false, and the
        /// setter returns with the field and listeners untouched.
        /// </summary>
        public string FTDM_OUT47_reg_REVERSE_OUT_BYTE { get => m_FTDM_OUT47_reg_REVERSE_OUT_BYTE; set { if (m_FTDM_OUT47_reg_REVERSE_OUT_BYTE != value) { m_FTDM_OUT47_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_REVERSE_OUT_BYTE)); } } }
        public List<string> FTDM_OUT47_reg_REVERSE_OUT_BYTE_List { get => m_FTDM_OUT47_reg_REVERSE_OUT_BYTE_List; set { if (m_FTDM_OUT47_reg_REVERSE_OUT_BYTE_List != value) { m_FTDM_OUT47_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_REVERSE_OUT_BYTE_List)); } } }
        /// <summary>
        /// The setter performs no checks of its own and accepts any string, null included. If the
        /// OnPropertyChanged call throws, the field has already been updated, so the stored value
        /// can differ from what listeners last observed.
        /// </summary>
        public string FTDM_OUT47_reg_SERIAL_OUT_SEL { get => m_FTDM_OUT47_reg_SERIAL_OUT_SEL; set { if (m_FTDM_OUT47_reg_SERIAL_OUT_SEL != value) { m_FTDM_OUT47_reg_SERIAL_OUT_SEL = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_SERIAL_OUT_SEL)); } } }
        public List<string> FTDM_OUT47_reg_SERIAL_OUT_SEL_List { get => m_FTDM_OUT47_reg_SERIAL_OUT_SEL_List; set { if (m_FTDM_OUT47_reg_SERIAL_OUT_SEL_List != value) { m_FTDM_OUT47_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_SERIAL_OUT_SEL_List)); } } }
        public string FTDM_OUT47_reg_CHANNEL_OUT_POS { get => m_FTDM_OUT47_reg_CHANNEL_OUT_POS; set { if (m_FTDM_OUT47_reg_CHANNEL_OUT_POS != value) { m_FTDM_OUT47_reg_CHANNEL_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_CHANNEL_OUT_POS)); } } }
        /// <summary>
        /// The list and its string are set independently. Replacing output 47's CHANNEL_OUT_POS
        /// list neither clears nor rechecks FTDM_OUT47_reg_CHANNEL_OUT_POS, which keeps its old
        /// text even if the new list lacks it.
        /// </summary>
        public List<string> FTDM_OUT47_reg_CHANNEL_OUT_POS_List { get => m_FTDM_OUT47_reg_CHANNEL_OUT_POS_List; set { if (m_FTDM_OUT47_reg_CHANNEL_OUT_POS_List != value) { m_FTDM_OUT47_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_CHANNEL_OUT_POS_List)); } } }
        public string FTDM_OUT47_reg_BYTE_OUT_POS { get => m_FTDM_OUT47_reg_BYTE_OUT_POS; set { if (m_FTDM_OUT47_reg_BYTE_OUT_POS != value) { m_FTDM_OUT47_reg_BYTE_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_BYTE_OUT_POS)); } } }
        /// <summary>
        /// The getter hands out the stored list instance itself. Every caller that reads it shares
        /// one object, so an in-place edit by one caller is visible to all of them, yet it still
        /// raises no notification.
        /// </summary>
        public List<string> FTDM_OUT47_reg_BYTE_OUT_POS_List { get => m_FTDM_OUT47_reg_BYTE_OUT_POS_List; set { if (m_FTDM_OUT47_reg_BYTE_OUT_POS_List != value) { m_FTDM_OUT47_reg_BYTE_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT47_reg_BYTE_OUT_POS_List)); } } }
        /// <summary>
        /// Output 48 begins here. Getters have no side effects, so bindings may read them as often
        /// as they like without changing state or causing notifications.
        /// </summary>
        public string FTDM_OUT48_reg_SLOT_ENABLE_OUT { get => m_FTDM_OUT48_reg_SLOT_ENABLE_OUT; set { if (m_FTDM_OUT48_reg_SLOT_ENABLE_OUT != value) { m_FTDM_OUT48_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_SLOT_ENABLE_OUT)); } } }
        public List<string> FTDM_OUT48_reg_SLOT_ENABLE_OUT_List { get => m_FTDM_OUT48_reg_SLOT_ENABLE_OUT_List; set { if (m_FTDM_OUT48_reg_SLOT_ENABLE_OUT_List != value) { m_FTDM_OUT48_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_SLOT_ENABLE_OUT_List)); } } }
        public string FTDM_OUT48_reg_REVERSE_OUT_BYTE { get => m_FTDM_OUT48_reg_REVERSE_OUT_BYTE; set { if (m_FTDM_OUT48_reg_REVERSE_OUT_BYTE != value) { m_FTDM_OUT48_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_REVERSE_OUT_BYTE)); } } }
        public List<string> FTDM_OUT48_reg_REVERSE_OUT_BYTE_List { get => m_FTDM_OUT48_reg_REVERSE_OUT_BYTE_List; set { if (m_FTDM_OUT48_reg_REVERSE_OUT_BYTE_List != value) { m_FTDM_OUT48_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_REVERSE_OUT_BYTE_List)); } } }
        /// <summary>
        /// Setting several fields in a row, such as all five for output 48, raises a separate
        /// notification for each value that actually differs, in call order. Fields whose values
        /// were unchanged are skipped, so a listener cannot count notifications to learn how many
        /// sets were made.
        /// </summary>
        public string FTDM_OUT48_reg_SERIAL_OUT_SEL { get => m_FTDM_OUT48_reg_SERIAL_OUT_SEL; set { if (m_FTDM_OUT48_reg_SERIAL_OUT_SEL != value) { m_FTDM_OUT48_reg_SERIAL_OUT_SEL = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_SERIAL_OUT_SEL)); } } }
        public List<string> FTDM_OUT48_reg_SERIAL_OUT_SEL_List { get => m_FTDM_OUT48_reg_SERIAL_OUT_SEL_List; set { if (m_FTDM_OUT48_reg_SERIAL_OUT_SEL_List != value) { m_FTDM_OUT48_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_SERIAL_OUT_SEL_List)); } } }
        public string FTDM_OUT48_reg_CHANNEL_OUT_POS { get => m_FTDM_OUT48_reg_CHANNEL_OUT_POS; set { if (m_FTDM_OUT48_reg_CHANNEL_OUT_POS != value) { m_FTDM_OUT48_reg_CHANNEL_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_CHANNEL_OUT_POS)); } } }
        public List<string> FTDM_OUT48_reg_CHANNEL_OUT_POS_List { get => m_FTDM_OUT48_reg_CHANNEL_OUT_POS_List; set { if (m_FTDM_OUT48_reg_CHANNEL_OUT_POS_List != value) { m_FTDM_OUT48_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_CHANNEL_OUT_POS_List)); } } }
        public string FTDM_OUT48_reg_BYTE_OUT_POS { get => m_FTDM_OUT48_reg_BYTE_OUT_POS; set { if (m_FTDM_OUT48_reg_BYTE_OUT_POS != value) { m_FTDM_OUT48_reg_BYTE_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_BYTE_OUT_POS)); } } }
        /// <summary>
        /// Replacing output 48's BYTE_OUT_POS list with null is accepted like any other reference.
        /// A consumer that enumerates the list would then meet null, not an empty list.
        /// </summary>
        public List<string> FTDM_OUT48_reg_BYTE_OUT_POS_List { get => m_FTDM_OUT48_reg_BYTE_OUT_POS_List; set { if (m_FTDM_OUT48_reg_BYTE_OUT_POS_List != value) { m_FTDM_OUT48_reg_BYTE_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT48_reg_BYTE_OUT_POS_List)); } } }
        /// <summary>
        /// Output 49 begins here. All of these members belong to the instance, not to a static, so
        /// each ADAU1450RegisterViewModel keeps its own copy of every field. A change on one
        /// instance is never seen by another.
        /// </summary>
        public string FTDM_OUT49_reg_SLOT_ENABLE_OUT { get => m_FTDM_OUT49_reg_SLOT_ENABLE_OUT; set { if (m_FTDM_OUT49_reg_SLOT_ENABLE_OUT != value) { m_FTDM_OUT49_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_SLOT_ENABLE_OUT)); } } }
        public List<string> FTDM_OUT49_reg_SLOT_ENABLE_OUT_List { get => m_FTDM_OUT49_reg_SLOT_ENABLE_OUT_List; set { if (m_FTDM_OUT49_reg_SLOT_ENABLE_OUT_List != value) { m_FTDM_OUT49_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_SLOT_ENABLE_OUT_List)); } } }
        public string FTDM_OUT49_reg_REVERSE_OUT_BYTE { get => m_FTDM_OUT49_reg_REVERSE_OUT_BYTE; set { if (m_FTDM_OUT49_reg_REVERSE_OUT_BYTE != value) { m_FTDM_OUT49_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_REVERSE_OUT_BYTE)); } } }
        public List<string> FTDM_OUT49_reg_REVERSE_OUT_BYTE_List { get => m_FTDM_OUT49_reg_REVERSE_OUT_BYTE_List; set { if (m_FTDM_OUT49_reg_REVERSE_OUT_BYTE_List != value) { m_FTDM_OUT49_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_REVERSE_OUT_BYTE_List)); } } }
        public string FTDM_OUT49_reg_SERIAL_OUT_SEL { get => m_FTDM_OUT49_reg_SERIAL_OUT_SEL; set { if (m_FTDM_OUT49_reg_SERIAL_OUT_SEL != value) { m_FTDM_OUT49_reg_SERIAL_OUT_SEL = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// Output 49's SERIAL_OUT_SEL list follows the reference rule above. Sorting the current
        /// list in place rearranges the items that holders see, but raises no notification for
        /// "FTDM_OUT49_reg_SERIAL_OUT_SEL_List".
        /// </summary>
        public List<string> FTDM_OUT49_reg_SERIAL_OUT_SEL_List { get => m_FTDM_OUT49_reg_SERIAL_OUT_SEL_List; set { if (m_FTDM_OUT49_reg_SERIAL_OUT_SEL_List != value) { m_FTDM_OUT49_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_SERIAL_OUT_SEL_List)); } } }
        public string FTDM_OUT49_reg_CHANNEL_OUT_POS { get => m_FTDM_OUT49_reg_CHANNEL_OUT_POS; set { if (m_FTDM_OUT49_reg_CHANNEL_OUT_POS != value) { m_FTDM_OUT49_reg_CHANNEL_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_CHANNEL_OUT_POS)); } } }
        public List<string> FTDM_OUT49_reg_CHANNEL_OUT_POS_List { get => m_FTDM_OUT49_reg_CHANNEL_OUT_POS_List; set { if (m_FTDM_OUT49_reg_CHANNEL_OUT_POS_List != value) { m_FTDM_OUT49_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_CHANNEL_OUT_POS_List)); } } }
        public string FTDM_OUT49_reg_BYTE_OUT_POS { get => m_FTDM_OUT49_reg_BYTE_OUT_POS; set { if (m_FTDM_OUT49_reg_BYTE_OUT_POS != value) { m_FTDM_OUT49_reg_BYTE_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_BYTE_OUT_POS)); } } }
        public List<string> FTDM_OUT49_reg_BYTE_OUT_POS_List { get => m_FTDM_OUT49_reg_BYTE_OUT_POS_List; set { if (m_FTDM_OUT49_reg_BYTE_OUT_POS_List != value) { m_FTDM_OUT49_reg_BYTE_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT49_reg_BYTE_OUT_POS_List)); } } }
        /// <summary>
        /// Output 50 begins here. A change in letter case alone, such as "on" to "On", counts as a
        /// new value for this field, because the comparison is ordinal and does not ignore case.
        /// </summary>
        public string FTDM_OUT50_reg_SLOT_ENABLE_OUT { get => m_FTDM_OUT50_reg_SLOT_ENABLE_OUT; set { if (m_FTDM_OUT50_reg_SLOT_ENABLE_OUT != value) { m_FTDM_OUT50_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_SLOT_ENABLE_OUT)); } } }
        public List<string> FTDM_OUT50_reg_SLOT_ENABLE_OUT_List { get => m_FTDM_OUT50_reg_SLOT_ENABLE_OUT_List; set { if (m_FTDM_OUT50_reg_SLOT_ENABLE_OUT_List != value) { m_FTDM_OUT50_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_SLOT_ENABLE_OUT_List)); } } }
        public string FTDM_OUT50_reg_REVERSE_OUT_BYTE { get => m_FTDM_OUT50_reg_REVERSE_OUT_BYTE; set { if (m_FTDM_OUT50_reg_REVERSE_OUT_BYTE != value) { m_FTDM_OUT50_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_REVERSE_OUT_BYTE)); } } }
        public List<string> FTDM_OUT50_reg_REVERSE_OUT_BYTE_List { get => m_FTDM_OUT50_reg_REVERSE_OUT_BYTE_List; set { if (m_FTDM_OUT50_reg_REVERSE_OUT_BYTE_List != value) { m_FTDM_OUT50_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_REVERSE_OUT_BYTE_List)); } } }
        public string FTDM_OUT50_reg_SERIAL_OUT_SEL { get => m_FTDM_OUT50_reg_SERIAL_OUT_SEL; set { if (m_FTDM_OUT50_reg_SERIAL_OUT_SEL != value) { m_FTDM_OUT50_reg_SERIAL_OUT_SEL = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_SERIAL_OUT_SEL)); } } }
        public List<string> FTDM_OUT50_reg_SERIAL_OUT_SEL_List { get => m_FTDM_OUT50_reg_SERIAL_OUT_SEL_List; set { if (m_FTDM_OUT50_reg_SERIAL_OUT_SEL_List != value) { m_FTDM_OUT50_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_SERIAL_OUT_SEL_List)); } } }
        /// <summary>
        /// Output 50's CHANNEL_OUT_POS accepts any text, including text its _List does not contain.
        /// Anything that must hold a value from the list has to check it where the value is used.
        /// </summary>
        public string FTDM_OUT50_reg_CHANNEL_OUT_POS { get => m_FTDM_OUT50_reg_CHANNEL_OUT_POS; set { if (m_FTDM_OUT50_reg_CHANNEL_OUT_POS != value) { m_FTDM_OUT50_reg_CHANNEL_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_CHANNEL_OUT_POS)); } } }
        public List<string> FTDM_OUT50_reg_CHANNEL_OUT_POS_List { get => m_FTDM_OUT50_reg_CHANNEL_OUT_POS_List; set { if (m_FTDM_OUT50_reg_CHANNEL_OUT_POS_List != value) { m_FTDM_OUT50_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_CHANNEL_OUT_POS_List)); } } }
        public string FTDM_OUT50_reg_BYTE_OUT_POS { get => m_FTDM_OUT50_reg_BYTE_OUT_POS; set { if (m_FTDM_OUT50_reg_BYTE_OUT_POS != value) { m_FTDM_OUT50_reg_BYTE_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_BYTE_OUT_POS)); } } }
        public List<string> FTDM_OUT50_reg_BYTE_OUT_POS_List { get => m_FTDM_OUT50_reg_BYTE_OUT_POS_List; set { if (m_FTDM_OUT50_reg_BYTE_OUT_POS_List != value) { m_FTDM_OUT50_reg_BYTE_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT50_reg_BYTE_OUT_POS_List)); } } }
        /// <summary>
        /// Output 51 begins here. All five of its string properties treat null as a real value.
        /// Setting one to null over "0" stores null and notifies, and setting null again does
        /// nothing.
        /// </summary>
        public string FTDM_OUT51_reg_SLOT_ENABLE_OUT { get => m_FTDM_OUT51_reg_SLOT_ENABLE_OUT; set { if (m_FTDM_OUT51_reg_SLOT_ENABLE_OUT != value) { m_FTDM_OUT51_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_SLOT_ENABLE_OUT)); } } }
        public List<string> FTDM_OUT51_reg_SLOT_ENABLE_OUT_List { get => m_FTDM_OUT51_reg_SLOT_ENABLE_OUT_List; set { if (m_FTDM_OUT51_reg_SLOT_ENABLE_OUT_List != value) { m_FTDM_OUT51_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_SLOT_ENABLE_OUT_List)); } } }
        public string FTDM_OUT51_reg_REVERSE_OUT_BYTE { get => m_FTDM_OUT51_reg_REVERSE_OUT_BYTE; set { if (m_FTDM_OUT51_reg_REVERSE_OUT_BYTE != value) { m_FTDM_OUT51_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_REVERSE_OUT_BYTE)); } } }
        public List<string> FTDM_OUT51_reg_REVERSE_OUT_BYTE_List { get => m_FTDM_OUT51_reg_REVERSE_OUT_BYTE_List; set { if (m_FTDM_OUT51_reg_REVERSE_OUT_BYTE_List != value) { m_FTDM_OUT51_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_REVERSE_OUT_BYTE_List)); } } }
        public string FTDM_OUT51_reg_SERIAL_OUT_SEL { get => m_FTDM_OUT51_reg_SERIAL_OUT_SEL; set { if (m_FTDM_OUT51_reg_SERIAL_OUT_SEL != value) { m_FTDM_OUT51_reg_SERIAL_OUT_SEL = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// Output 51's SERIAL_OUT_SEL list notifies only when the reference changes. Two different
        /// list objects with equal contents still count as different values.
        /// </summary>
        public List<string> FTDM_OUT51_reg_SERIAL_OUT_SEL_List { get => m_FTDM_OUT51_reg_SERIAL_OUT_SEL_List; set { if (m_FTDM_OUT51_reg_SERIAL_OUT_SEL_List != value) { m_FTDM_OUT51_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_SERIAL_OUT_SEL_List)); } } }
        public string FTDM_OUT51_reg_CHANNEL_OUT_POS { get => m_FTDM_OUT51_reg_CHANNEL_OUT_POS; set { if (m_FTDM_OUT51_reg_CHANNEL_OUT_POS != value) { m_FTDM_OUT51_reg_CHANNEL_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_CHANNEL_OUT_POS)); } } }
        public List<string> FTDM_OUT51_reg_CHANNEL_OUT_POS_List { get => m_FTDM_OUT51_reg_CHANNEL_OUT_POS_List; set { if (m_FTDM_OUT51_reg_CHANNEL_OUT_POS_List != value) { m_FTDM_OUT51_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_CHANNEL_OUT_POS_List)); } } }
        public string FTDM_OUT51_reg_BYTE_OUT_POS { get => m_FTDM_OUT51_reg_BYTE_OUT_POS; set { if (m_FTDM_OUT51_reg_BYTE_OUT_POS != value) { m_FTDM_OUT51_reg_BYTE_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_BYTE_OUT_POS)); } } }
        public List<string> FTDM_OUT51_reg_BYTE_OUT_POS_List { get => m_FTDM_OUT51_reg_BYTE_OUT_POS_List; set { if (m_FTDM_OUT51_reg_BYTE_OUT_POS_List != value) { m_FTDM_OUT51_reg_BYTE_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT51_reg_BYTE_OUT_POS_List)); } } }
        /// <summary>
        /// Output 52 begins here, with the same five-field, ten-property layout as outputs 46 to
        /// 51. Its members read and write only m_FTDM_OUT52_ fields.
        /// </summary>
        public string FTDM_OUT52_reg_SLOT_ENABLE_OUT { get => m_FTDM_OUT52_reg_SLOT_ENABLE_OUT; set { if (m_FTDM_OUT52_reg_SLOT_ENABLE_OUT != value) { m_FTDM_OUT52_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_SLOT_ENABLE_OUT)); } } }
        public List<string> FTDM_OUT52_reg_SLOT_ENABLE_OUT_List { get => m_FTDM_OUT52_reg_SLOT_ENABLE_OUT_List; set { if (m_FTDM_OUT52_reg_SLOT_ENABLE_OUT_List != value) { m_FTDM_OUT52_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_SLOT_ENABLE_OUT_List)); } } }
        public string FTDM_OUT52_reg_REVERSE_OUT_BYTE { get => m_FTDM_OUT52_reg_REVERSE_OUT_BYTE; set { if (m_FTDM_OUT52_reg_REVERSE_OUT_BYTE != value) { m_FTDM_OUT52_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_REVERSE_OUT_BYTE)); } } }
        public List<string> FTDM_OUT52_reg_REVERSE_OUT_BYTE_List { get => m_FTDM_OUT52_reg_REVERSE_OUT_BYTE_List; set { if (m_FTDM_OUT52_reg_REVERSE_OUT_BYTE_List != value) { m_FTDM_OUT52_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_REVERSE_OUT_BYTE_List)); } } }
        public string FTDM_OUT52_reg_SERIAL_OUT_SEL { get => m_FTDM_OUT52_reg_SERIAL_OUT_SEL; set { if (m_FTDM_OUT52_reg_SERIAL_OUT_SEL != value) { m_FTDM_OUT52_reg_SERIAL_OUT_SEL = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_SERIAL_OUT_SEL)); } } }
        /// <summary>
        /// The notification sends only the name, "FTDM_OUT52_reg_SERIAL_OUT_SEL_List", not the old
        /// or new list. A listener that needs the new list must read it back through the getter,
        /// which by then returns the new reference.
        /// </summary>
        public List<string> FTDM_OUT52_reg_SERIAL_OUT_SEL_List { get => m_FTDM_OUT52_reg_SERIAL_OUT_SEL_List; set { if (m_FTDM_OUT52_reg_SERIAL_OUT_SEL_List != value) { m_FTDM_OUT52_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_SERIAL_OUT_SEL_List)); } } }
        public string FTDM_OUT52_reg_CHANNEL_OUT_POS { get => m_FTDM_OUT52_reg_CHANNEL_OUT_POS; set { if (m_FTDM_OUT52_reg_CHANNEL_OUT_POS != value) { m_FTDM_OUT52_reg_CHANNEL_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_CHANNEL_OUT_POS)); } } }
        public List<string> FTDM_OUT52_reg_CHANNEL_OUT_POS_List { get => m_FTDM_OUT52_reg_CHANNEL_OUT_POS_List; set { if (m_FTDM_OUT52_reg_CHANNEL_OUT_POS_List != value) { m_FTDM_OUT52_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_CHANNEL_OUT_POS_List)); } } }
        public string FTDM_OUT52_reg_BYTE_OUT_POS { get => m_FTDM_OUT52_reg_BYTE_OUT_POS; set { if (m_FTDM_OUT52_reg_BYTE_OUT_POS != value) { m_FTDM_OUT52_reg_BYTE_OUT_POS = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_BYTE_OUT_POS)); } } }
        public List<string> FTDM_OUT52_reg_BYTE_OUT_POS_List { get => m_FTDM_OUT52_reg_BYTE_OUT_POS_List; set { if (m_FTDM_OUT52_reg_BYTE_OUT_POS_List != value) { m_FTDM_OUT52_reg_BYTE_OUT_POS_List = value; OnPropertyChanged(nameof(FTDM_OUT52_reg_BYTE_OUT_POS_List)); } } }
        /// <summary>
        /// Output 53 begins here. Its properties follow the same compare, store and then notify
        /// order, so the pairing rules above hold for them too.
        /// </summary>
        public string FTDM_OUT53_reg_SLOT_ENABLE_OUT { get => m_FTDM_OUT53_reg_SLOT_ENABLE_OUT; set { if (m_FTDM_OUT53_reg_SLOT_ENABLE_OUT != value) { m_FTDM_OUT53_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged(nameof(FTDM_OUT53_reg_SLOT_ENABLE_OUT)); } } }
        public List<string> FTDM_OUT53_reg_SLOT_ENABLE_OUT_List { get => m_FTDM_OUT53_reg_SLOT_ENABLE_OUT_List; set { if (m_FTDM_OUT53_reg_SLOT_ENABLE_OUT_List != value) { m_FTDM_OUT53_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged(nameof(FTDM_OUT53_reg_SLOT_ENABLE_OUT_List)); } } }
        public string FTDM_OUT53_reg_REVERSE_OUT_BYTE { get => m_FTDM_OUT53_reg_REVERSE_OUT_BYTE; set { if (m_FTDM_OUT53_reg_REVERSE_OUT_BYTE != value) { m_FTDM_OUT53_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged(nameof(FTDM_OUT53_reg_REVERSE_OUT_BYTE)); } } }
        public List<string> FTDM_OUT53_reg_REVERSE_OUT_BYTE_List { get => m_FTDM_OUT53_reg_REVERSE_OUT_BYTE_List; set { if (m_FTDM_OUT53_reg_REVERSE_OUT_BYTE_List != value) { m_FTDM_OUT53_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged(nameof(FTDM_OUT53_reg_REVERSE_OUT_BYTE_List)); } } }
        /// <summary>
        /// This is the last member in this part of the class. Like the string setters before it, it
        /// notifies only when the text really changes, under ordinal, case-sensitive comparison.
        /// </summary>
        public string FTDM_OUT53_reg_SERIAL_OUT_SEL { get => m_FTDM_OUT53_reg_SERIAL_OUT_SEL; set { if (m_FTDM_OUT53_reg_SERIAL_OUT_SEL != value) { m_FTDM_OUT53_reg_SERIAL_OUT_SEL = value; OnPropertyChanged(nameof(FTDM_OUT53_reg_SERIAL_OUT_SEL)); } } }
    }
}
