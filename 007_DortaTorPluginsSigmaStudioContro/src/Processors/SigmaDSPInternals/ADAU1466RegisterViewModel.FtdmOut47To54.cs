/*
 * Holds the output-side TDM format fields for registers 47 to 54 as bindable pairs on the partial
 * ADAU1466RegisterViewModel: a string for the value now chosen and a List<string> for the values
 * offered for that field. Every setter follows one shape: compare the incoming value with its
 * backing field, and only when they differ, store it and pass a name to NotifyPropertyChanged.
 * String properties compare text by value, while list properties compare object references, so the
 * change test behaves differently for the two kinds. Getters return the backing field directly and
 * do no conversion or range checking.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Selected SERIAL_OUT_SEL value for output register 47. The string != operator compares
        /// text by value, so assigning "2" over "2" stores nothing and raises no notification,
        /// while null to "2" or "2" to null both count as changes. The name passed to
        /// NotifyPropertyChanged is FormatRegister_TDM_Out47_SERIAL_OUT_SEL rather than this
        /// property's own name, so any listener must match that exact string; renaming either side
        /// does not update the other.
        /// </summary>
        public string FTDM_OUT47_reg_SERIAL_OUT_SEL { get => FTDM_OUT47_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT47_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT47_reg_SERIAL_OUT_SEL_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out47_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// Options list paired with the SERIAL_OUT_SEL value above, notified under its own property
        /// name. List&lt;string&gt; has no value equality, so the != test compares references:
        /// assigning a new list with identical items still raises a notification, while Add, Remove
        /// or Clear on the current instance passes through no setter and raises nothing here.
        /// </summary>
        public List<string> FTDM_OUT47_reg_SERIAL_OUT_SEL_List { get => FTDM_OUT47_reg_SERIAL_OUT_SEL_List_; set { if (FTDM_OUT47_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT47_reg_SERIAL_OUT_SEL_List_ = value; NotifyPropertyChanged("FTDM_OUT47_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Channel position for register 47. Its notification name has the
        /// FormatRegister_TDM_Out47_reg_CHANNEL_OUT_POS form, with a reg_ segment that the
        /// SERIAL_OUT_SEL name above lacks. A listener therefore cannot build these names from one
        /// pattern and must use each string exactly as written.
        /// </summary>
        public string FTDM_OUT47_reg_CHANNEL_OUT_POS { get => FTDM_OUT47_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT47_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT47_reg_CHANNEL_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out47_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// Candidate channel positions for register 47; reassigning the same list instance is a
        /// no-op because the reference comparison finds no difference.
        /// </summary>
        public List<string> FTDM_OUT47_reg_CHANNEL_OUT_POS_List { get => FTDM_OUT47_reg_CHANNEL_OUT_POS_List_; set { if (FTDM_OUT47_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT47_reg_CHANNEL_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT47_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Byte position for register 47, the last register 47 field in this part of the class.
        /// Same value-compare-then-notify rule as the other string fields.
        /// </summary>
        public string FTDM_OUT47_reg_BYTE_OUT_POS { get => FTDM_OUT47_reg_BYTE_OUT_POS_; set { if (FTDM_OUT47_reg_BYTE_OUT_POS_ != value) { FTDM_OUT47_reg_BYTE_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out47_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// Choices for register 47's byte position. The setter accepts null like any other
        /// reference, and a null-to-null assignment is treated as unchanged.
        /// </summary>
        public List<string> FTDM_OUT47_reg_BYTE_OUT_POS_List { get => FTDM_OUT47_reg_BYTE_OUT_POS_List_; set { if (FTDM_OUT47_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT47_reg_BYTE_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT47_reg_BYTE_OUT_POS_List"); } } }
        /// <summary>
        /// Registers 48 to 53 each carry five fields in the same order: SLOT_ENABLE_OUT,
        /// REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS and BYTE_OUT_POS, each as a value and
        /// list pair. The setters are written out by hand rather than shared, so a change to the
        /// comparison or notification logic has to be repeated in every pair to keep them
        /// consistent.
        /// </summary>
        public string FTDM_OUT48_reg_SLOT_ENABLE_OUT { get => FTDM_OUT48_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT48_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT48_reg_SLOT_ENABLE_OUT_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out48_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// Slot-enable options for register 48. As with every list here, the notification fires
        /// only when a different list object, or null, replaces the stored one.
        /// </summary>
        public List<string> FTDM_OUT48_reg_SLOT_ENABLE_OUT_List { get => FTDM_OUT48_reg_SLOT_ENABLE_OUT_List_; set { if (FTDM_OUT48_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT48_reg_SLOT_ENABLE_OUT_List_ = value; NotifyPropertyChanged("FTDM_OUT48_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Reverse-byte setting for register 48. Because this is a plain string, the view model
        /// keeps whatever text it is given; nothing here checks it against the paired options list.
        /// </summary>
        public string FTDM_OUT48_reg_REVERSE_OUT_BYTE { get => FTDM_OUT48_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT48_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT48_reg_REVERSE_OUT_BYTE_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out48_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT48_reg_REVERSE_OUT_BYTE_List { get => FTDM_OUT48_reg_REVERSE_OUT_BYTE_List_; set { if (FTDM_OUT48_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT48_reg_REVERSE_OUT_BYTE_List_ = value; NotifyPropertyChanged("FTDM_OUT48_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// Serial output selection for register 48. Unlike register 47's equivalent, its
        /// notification name includes the reg_ segment.
        /// </summary>
        public string FTDM_OUT48_reg_SERIAL_OUT_SEL { get => FTDM_OUT48_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT48_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT48_reg_SERIAL_OUT_SEL_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out48_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT48_reg_SERIAL_OUT_SEL_List { get => FTDM_OUT48_reg_SERIAL_OUT_SEL_List_; set { if (FTDM_OUT48_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT48_reg_SERIAL_OUT_SEL_List_ = value; NotifyPropertyChanged("FTDM_OUT48_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Register 48 channel position; setting it to its current text sends no notification, so a
        /// re-entrant update from a listener that writes the same value back stops after one round.
        /// </summary>
        public string FTDM_OUT48_reg_CHANNEL_OUT_POS { get => FTDM_OUT48_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT48_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT48_reg_CHANNEL_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out48_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT48_reg_CHANNEL_OUT_POS_List { get => FTDM_OUT48_reg_CHANNEL_OUT_POS_List_; set { if (FTDM_OUT48_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT48_reg_CHANNEL_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT48_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Byte position for register 48. Its notification name,
        /// FormatRegister_TDM_Out48_BYTE_OUT_POS, omits the reg_ segment used by the other register
        /// 48 names, so a listener must match this exact form for this field.
        /// </summary>
        public string FTDM_OUT48_reg_BYTE_OUT_POS { get => FTDM_OUT48_reg_BYTE_OUT_POS_; set { if (FTDM_OUT48_reg_BYTE_OUT_POS_ != value) { FTDM_OUT48_reg_BYTE_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out48_BYTE_OUT_POS"); } } }
        /// <summary>
        /// List of byte-position choices for register 48; follows the same reference-compare rule
        /// as the other option lists.
        /// </summary>
        public List<string> FTDM_OUT48_reg_BYTE_OUT_POS_List { get => FTDM_OUT48_reg_BYTE_OUT_POS_List_; set { if (FTDM_OUT48_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT48_reg_BYTE_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT48_reg_BYTE_OUT_POS_List"); } } }
        /// <summary>
        /// Register 49 block, same five fields and order as register 48. Each string setter
        /// notifies a FormatRegister_TDM_Out49_reg_ name, and each list setter notifies its own
        /// property name.
        /// </summary>
        public string FTDM_OUT49_reg_SLOT_ENABLE_OUT { get => FTDM_OUT49_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT49_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT49_reg_SLOT_ENABLE_OUT_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out49_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// Slot-enable options for register 49. Swapping in a fresh list, even with the same items,
        /// notifies once; assigning that same instance again does not.
        /// </summary>
        public List<string> FTDM_OUT49_reg_SLOT_ENABLE_OUT_List { get => FTDM_OUT49_reg_SLOT_ENABLE_OUT_List_; set { if (FTDM_OUT49_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT49_reg_SLOT_ENABLE_OUT_List_ = value; NotifyPropertyChanged("FTDM_OUT49_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Reverse-byte value for register 49. Example: current "0", assign "1": fields differ,
        /// backing field becomes "1", one notification; assign "1" again: no change, no
        /// notification.
        /// </summary>
        public string FTDM_OUT49_reg_REVERSE_OUT_BYTE { get => FTDM_OUT49_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT49_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT49_reg_REVERSE_OUT_BYTE_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out49_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT49_reg_REVERSE_OUT_BYTE_List { get => FTDM_OUT49_reg_REVERSE_OUT_BYTE_List_; set { if (FTDM_OUT49_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT49_reg_REVERSE_OUT_BYTE_List_ = value; NotifyPropertyChanged("FTDM_OUT49_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// Serial output selection for register 49, stored as text with no parsing or validation.
        /// </summary>
        public string FTDM_OUT49_reg_SERIAL_OUT_SEL { get => FTDM_OUT49_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT49_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT49_reg_SERIAL_OUT_SEL_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out49_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT49_reg_SERIAL_OUT_SEL_List { get => FTDM_OUT49_reg_SERIAL_OUT_SEL_List_; set { if (FTDM_OUT49_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT49_reg_SERIAL_OUT_SEL_List_ = value; NotifyPropertyChanged("FTDM_OUT49_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Channel position for register 49; the backing field is written before the notification,
        /// so a listener that reads the property on notification sees the new value.
        /// </summary>
        public string FTDM_OUT49_reg_CHANNEL_OUT_POS { get => FTDM_OUT49_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT49_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT49_reg_CHANNEL_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out49_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT49_reg_CHANNEL_OUT_POS_List { get => FTDM_OUT49_reg_CHANNEL_OUT_POS_List_; set { if (FTDM_OUT49_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT49_reg_CHANNEL_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT49_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Byte position for register 49, notified under the
        /// FormatRegister_TDM_Out49_reg_BYTE_OUT_POS name.
        /// </summary>
        public string FTDM_OUT49_reg_BYTE_OUT_POS { get => FTDM_OUT49_reg_BYTE_OUT_POS_; set { if (FTDM_OUT49_reg_BYTE_OUT_POS_ != value) { FTDM_OUT49_reg_BYTE_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out49_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT49_reg_BYTE_OUT_POS_List { get => FTDM_OUT49_reg_BYTE_OUT_POS_List_; set { if (FTDM_OUT49_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT49_reg_BYTE_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT49_reg_BYTE_OUT_POS_List"); } } }
        /// <summary>
        /// Register 50 block, same layout as registers 48 and 49. The value and options of a pair
        /// are independent properties, so replacing the options list does not clear or adjust the
        /// selected value.
        /// </summary>
        public string FTDM_OUT50_reg_SLOT_ENABLE_OUT { get => FTDM_OUT50_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT50_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT50_reg_SLOT_ENABLE_OUT_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out50_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// Slot-enable choices for register 50, compared by reference.
        /// </summary>
        public List<string> FTDM_OUT50_reg_SLOT_ENABLE_OUT_List { get => FTDM_OUT50_reg_SLOT_ENABLE_OUT_List_; set { if (FTDM_OUT50_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT50_reg_SLOT_ENABLE_OUT_List_ = value; NotifyPropertyChanged("FTDM_OUT50_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Reverse-byte value for register 50, compared by text.
        /// </summary>
        public string FTDM_OUT50_reg_REVERSE_OUT_BYTE { get => FTDM_OUT50_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT50_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT50_reg_REVERSE_OUT_BYTE_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out50_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT50_reg_REVERSE_OUT_BYTE_List { get => FTDM_OUT50_reg_REVERSE_OUT_BYTE_List_; set { if (FTDM_OUT50_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT50_reg_REVERSE_OUT_BYTE_List_ = value; NotifyPropertyChanged("FTDM_OUT50_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// Serial output selection for register 50. An empty string and null are different values
        /// to != and so a switch between them counts as a change.
        /// </summary>
        public string FTDM_OUT50_reg_SERIAL_OUT_SEL { get => FTDM_OUT50_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT50_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT50_reg_SERIAL_OUT_SEL_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out50_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT50_reg_SERIAL_OUT_SEL_List { get => FTDM_OUT50_reg_SERIAL_OUT_SEL_List_; set { if (FTDM_OUT50_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT50_reg_SERIAL_OUT_SEL_List_ = value; NotifyPropertyChanged("FTDM_OUT50_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Channel position for register 50; the comparison is case-sensitive, so "A" over "a"
        /// counts as a change and notifies.
        /// </summary>
        public string FTDM_OUT50_reg_CHANNEL_OUT_POS { get => FTDM_OUT50_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT50_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT50_reg_CHANNEL_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out50_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT50_reg_CHANNEL_OUT_POS_List { get => FTDM_OUT50_reg_CHANNEL_OUT_POS_List_; set { if (FTDM_OUT50_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT50_reg_CHANNEL_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT50_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Byte position for register 50, notified under its FormatRegister_TDM_Out50_reg_ name.
        /// </summary>
        public string FTDM_OUT50_reg_BYTE_OUT_POS { get => FTDM_OUT50_reg_BYTE_OUT_POS_; set { if (FTDM_OUT50_reg_BYTE_OUT_POS_ != value) { FTDM_OUT50_reg_BYTE_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out50_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// Byte-position choices for register 50; in-place edits to the list are not reported by
        /// this setter.
        /// </summary>
        public List<string> FTDM_OUT50_reg_BYTE_OUT_POS_List { get => FTDM_OUT50_reg_BYTE_OUT_POS_List_; set { if (FTDM_OUT50_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT50_reg_BYTE_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT50_reg_BYTE_OUT_POS_List"); } } }
        /// <summary>
        /// Register 51 block, repeating the five-field layout. Notification names run Out51 and
        /// must stay aligned with the register number in the property name, since each is a
        /// separate literal string.
        /// </summary>
        public string FTDM_OUT51_reg_SLOT_ENABLE_OUT { get => FTDM_OUT51_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT51_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT51_reg_SLOT_ENABLE_OUT_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out51_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// Slot-enable options for register 51.
        /// </summary>
        public List<string> FTDM_OUT51_reg_SLOT_ENABLE_OUT_List { get => FTDM_OUT51_reg_SLOT_ENABLE_OUT_List_; set { if (FTDM_OUT51_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT51_reg_SLOT_ENABLE_OUT_List_ = value; NotifyPropertyChanged("FTDM_OUT51_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Reverse-byte value for register 51; unchanged text is ignored.
        /// </summary>
        public string FTDM_OUT51_reg_REVERSE_OUT_BYTE { get => FTDM_OUT51_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT51_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT51_reg_REVERSE_OUT_BYTE_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out51_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT51_reg_REVERSE_OUT_BYTE_List { get => FTDM_OUT51_reg_REVERSE_OUT_BYTE_List_; set { if (FTDM_OUT51_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT51_reg_REVERSE_OUT_BYTE_List_ = value; NotifyPropertyChanged("FTDM_OUT51_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// Serial output selection for register 51, the third field of the block.
        /// </summary>
        public string FTDM_OUT51_reg_SERIAL_OUT_SEL { get => FTDM_OUT51_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT51_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT51_reg_SERIAL_OUT_SEL_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out51_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT51_reg_SERIAL_OUT_SEL_List { get => FTDM_OUT51_reg_SERIAL_OUT_SEL_List_; set { if (FTDM_OUT51_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT51_reg_SERIAL_OUT_SEL_List_ = value; NotifyPropertyChanged("FTDM_OUT51_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Channel position for register 51.
        /// </summary>
        public string FTDM_OUT51_reg_CHANNEL_OUT_POS { get => FTDM_OUT51_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT51_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT51_reg_CHANNEL_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out51_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT51_reg_CHANNEL_OUT_POS_List { get => FTDM_OUT51_reg_CHANNEL_OUT_POS_List_; set { if (FTDM_OUT51_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT51_reg_CHANNEL_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT51_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Byte position for register 51, the last field of this register's block.
        /// </summary>
        public string FTDM_OUT51_reg_BYTE_OUT_POS { get => FTDM_OUT51_reg_BYTE_OUT_POS_; set { if (FTDM_OUT51_reg_BYTE_OUT_POS_ != value) { FTDM_OUT51_reg_BYTE_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out51_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT51_reg_BYTE_OUT_POS_List { get => FTDM_OUT51_reg_BYTE_OUT_POS_List_; set { if (FTDM_OUT51_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT51_reg_BYTE_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT51_reg_BYTE_OUT_POS_List"); } } }
        /// <summary>
        /// Register 52 block with the same five pairs. Each string field notifies a
        /// FormatRegister_TDM_Out52_reg_ name, and each list notifies its own property name.
        /// </summary>
        public string FTDM_OUT52_reg_SLOT_ENABLE_OUT { get => FTDM_OUT52_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT52_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT52_reg_SLOT_ENABLE_OUT_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out52_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// Slot-enable options for register 52; a new list instance triggers notification even when
        /// its contents match the old one.
        /// </summary>
        public List<string> FTDM_OUT52_reg_SLOT_ENABLE_OUT_List { get => FTDM_OUT52_reg_SLOT_ENABLE_OUT_List_; set { if (FTDM_OUT52_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT52_reg_SLOT_ENABLE_OUT_List_ = value; NotifyPropertyChanged("FTDM_OUT52_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Reverse-byte value for register 52.
        /// </summary>
        public string FTDM_OUT52_reg_REVERSE_OUT_BYTE { get => FTDM_OUT52_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT52_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT52_reg_REVERSE_OUT_BYTE_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out52_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT52_reg_REVERSE_OUT_BYTE_List { get => FTDM_OUT52_reg_REVERSE_OUT_BYTE_List_; set { if (FTDM_OUT52_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT52_reg_REVERSE_OUT_BYTE_List_ = value; NotifyPropertyChanged("FTDM_OUT52_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// Serial output selection for register 52.
        /// </summary>
        public string FTDM_OUT52_reg_SERIAL_OUT_SEL { get => FTDM_OUT52_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT52_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT52_reg_SERIAL_OUT_SEL_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out52_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT52_reg_SERIAL_OUT_SEL_List { get => FTDM_OUT52_reg_SERIAL_OUT_SEL_List_; set { if (FTDM_OUT52_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT52_reg_SERIAL_OUT_SEL_List_ = value; NotifyPropertyChanged("FTDM_OUT52_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Channel position for register 52.
        /// </summary>
        public string FTDM_OUT52_reg_CHANNEL_OUT_POS { get => FTDM_OUT52_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT52_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT52_reg_CHANNEL_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out52_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT52_reg_CHANNEL_OUT_POS_List { get => FTDM_OUT52_reg_CHANNEL_OUT_POS_List_; set { if (FTDM_OUT52_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT52_reg_CHANNEL_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT52_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Byte position for register 52.
        /// </summary>
        public string FTDM_OUT52_reg_BYTE_OUT_POS { get => FTDM_OUT52_reg_BYTE_OUT_POS_; set { if (FTDM_OUT52_reg_BYTE_OUT_POS_ != value) { FTDM_OUT52_reg_BYTE_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out52_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT52_reg_BYTE_OUT_POS_List { get => FTDM_OUT52_reg_BYTE_OUT_POS_List_; set { if (FTDM_OUT52_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT52_reg_BYTE_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT52_reg_BYTE_OUT_POS_List"); } } }
        /// <summary>
        /// Register 53 block, same order of fields. As elsewhere, nothing ties the chosen string to
        /// its options list, so a value absent from the list is stored unchanged.
        /// </summary>
        public string FTDM_OUT53_reg_SLOT_ENABLE_OUT { get => FTDM_OUT53_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT53_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT53_reg_SLOT_ENABLE_OUT_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out53_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// Slot-enable options for register 53.
        /// </summary>
        public List<string> FTDM_OUT53_reg_SLOT_ENABLE_OUT_List { get => FTDM_OUT53_reg_SLOT_ENABLE_OUT_List_; set { if (FTDM_OUT53_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT53_reg_SLOT_ENABLE_OUT_List_ = value; NotifyPropertyChanged("FTDM_OUT53_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Reverse-byte value for register 53.
        /// </summary>
        public string FTDM_OUT53_reg_REVERSE_OUT_BYTE { get => FTDM_OUT53_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT53_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT53_reg_REVERSE_OUT_BYTE_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out53_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT53_reg_REVERSE_OUT_BYTE_List { get => FTDM_OUT53_reg_REVERSE_OUT_BYTE_List_; set { if (FTDM_OUT53_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT53_reg_REVERSE_OUT_BYTE_List_ = value; NotifyPropertyChanged("FTDM_OUT53_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// Serial output selection for register 53.
        /// </summary>
        public string FTDM_OUT53_reg_SERIAL_OUT_SEL { get => FTDM_OUT53_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT53_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT53_reg_SERIAL_OUT_SEL_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out53_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT53_reg_SERIAL_OUT_SEL_List { get => FTDM_OUT53_reg_SERIAL_OUT_SEL_List_; set { if (FTDM_OUT53_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT53_reg_SERIAL_OUT_SEL_List_ = value; NotifyPropertyChanged("FTDM_OUT53_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Channel position for register 53.
        /// </summary>
        public string FTDM_OUT53_reg_CHANNEL_OUT_POS { get => FTDM_OUT53_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT53_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT53_reg_CHANNEL_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out53_reg_CHANNEL_OUT_POS"); } } }
        public List<string> FTDM_OUT53_reg_CHANNEL_OUT_POS_List { get => FTDM_OUT53_reg_CHANNEL_OUT_POS_List_; set { if (FTDM_OUT53_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT53_reg_CHANNEL_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT53_reg_CHANNEL_OUT_POS_List"); } } }
        /// <summary>
        /// Byte position for register 53, notified as FormatRegister_TDM_Out53_reg_BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT53_reg_BYTE_OUT_POS { get => FTDM_OUT53_reg_BYTE_OUT_POS_; set { if (FTDM_OUT53_reg_BYTE_OUT_POS_ != value) { FTDM_OUT53_reg_BYTE_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out53_reg_BYTE_OUT_POS"); } } }
        public List<string> FTDM_OUT53_reg_BYTE_OUT_POS_List { get => FTDM_OUT53_reg_BYTE_OUT_POS_List_; set { if (FTDM_OUT53_reg_BYTE_OUT_POS_List_ != value) { FTDM_OUT53_reg_BYTE_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT53_reg_BYTE_OUT_POS_List"); } } }
        /// <summary>
        /// Register 54 fields begin here with slot enable, reverse byte, serial output selection
        /// and channel position, each as a value and list pair in the same order as the earlier
        /// registers.
        /// </summary>
        public string FTDM_OUT54_reg_SLOT_ENABLE_OUT { get => FTDM_OUT54_reg_SLOT_ENABLE_OUT_; set { if (FTDM_OUT54_reg_SLOT_ENABLE_OUT_ != value) { FTDM_OUT54_reg_SLOT_ENABLE_OUT_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out54_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// Slot-enable options for register 54, compared by reference.
        /// </summary>
        public List<string> FTDM_OUT54_reg_SLOT_ENABLE_OUT_List { get => FTDM_OUT54_reg_SLOT_ENABLE_OUT_List_; set { if (FTDM_OUT54_reg_SLOT_ENABLE_OUT_List_ != value) { FTDM_OUT54_reg_SLOT_ENABLE_OUT_List_ = value; NotifyPropertyChanged("FTDM_OUT54_reg_SLOT_ENABLE_OUT_List"); } } }
        /// <summary>
        /// Reverse-byte value for register 54, compared by text.
        /// </summary>
        public string FTDM_OUT54_reg_REVERSE_OUT_BYTE { get => FTDM_OUT54_reg_REVERSE_OUT_BYTE_; set { if (FTDM_OUT54_reg_REVERSE_OUT_BYTE_ != value) { FTDM_OUT54_reg_REVERSE_OUT_BYTE_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out54_reg_REVERSE_OUT_BYTE"); } } }
        public List<string> FTDM_OUT54_reg_REVERSE_OUT_BYTE_List { get => FTDM_OUT54_reg_REVERSE_OUT_BYTE_List_; set { if (FTDM_OUT54_reg_REVERSE_OUT_BYTE_List_ != value) { FTDM_OUT54_reg_REVERSE_OUT_BYTE_List_ = value; NotifyPropertyChanged("FTDM_OUT54_reg_REVERSE_OUT_BYTE_List"); } } }
        /// <summary>
        /// Serial output selection for register 54.
        /// </summary>
        public string FTDM_OUT54_reg_SERIAL_OUT_SEL { get => FTDM_OUT54_reg_SERIAL_OUT_SEL_; set { if (FTDM_OUT54_reg_SERIAL_OUT_SEL_ != value) { FTDM_OUT54_reg_SERIAL_OUT_SEL_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out54_reg_SERIAL_OUT_SEL"); } } }
        public List<string> FTDM_OUT54_reg_SERIAL_OUT_SEL_List { get => FTDM_OUT54_reg_SERIAL_OUT_SEL_List_; set { if (FTDM_OUT54_reg_SERIAL_OUT_SEL_List_ != value) { FTDM_OUT54_reg_SERIAL_OUT_SEL_List_ = value; NotifyPropertyChanged("FTDM_OUT54_reg_SERIAL_OUT_SEL_List"); } } }
        /// <summary>
        /// Channel position for register 54, notified as
        /// FormatRegister_TDM_Out54_reg_CHANNEL_OUT_POS.
        /// </summary>
        public string FTDM_OUT54_reg_CHANNEL_OUT_POS { get => FTDM_OUT54_reg_CHANNEL_OUT_POS_; set { if (FTDM_OUT54_reg_CHANNEL_OUT_POS_ != value) { FTDM_OUT54_reg_CHANNEL_OUT_POS_ = value; NotifyPropertyChanged("FormatRegister_TDM_Out54_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// Channel-position choices for register 54, the last pair in this part of the class; the
        /// usual reference-compare rule applies, so replacing the list notifies but editing it in
        /// place does not.
        /// </summary>
        public List<string> FTDM_OUT54_reg_CHANNEL_OUT_POS_List { get => FTDM_OUT54_reg_CHANNEL_OUT_POS_List_; set { if (FTDM_OUT54_reg_CHANNEL_OUT_POS_List_ != value) { FTDM_OUT54_reg_CHANNEL_OUT_POS_List_ = value; NotifyPropertyChanged("FTDM_OUT54_reg_CHANNEL_OUT_POS_List"); } } }
    }
}
