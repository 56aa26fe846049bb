/*
 * Holds the input settings of register groups FTDM_IN2 through FTDM_IN9 as bindable properties on
 * the partial ADAU145XRegisterViewModel. Each setting comes as a pair: a string with the current
 * selection and a List<string> with the choices offered for it, each kept in its own private
 * backing field. Every setter compares the incoming value with its backing field and stores it
 * only when they differ. It then calls OnPropertyChanged with the result of
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I for that property's own integer key. Getters
 * just return the backing field, so change detection and notification are the only logic here.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// String != compares by value, so assigning text equal to the stored one (for example "1"
        /// over "1") returns at once and raises nothing. Assigning null over a non-null value, or a
        /// value over null, counts as a change and does notify.
        /// </summary>
        public string FTDM_IN2_reg_SERIAL_IN_SEL { get => _ftdmIn2SerialInSel; set { if (_ftdmIn2SerialInSel != value) { _ftdmIn2SerialInSel = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(45944)); } } }

        /// <summary>
        /// For List&lt;string&gt;, != compares references, not contents. Only assigning a different
        /// list instance notifies. Adding or removing items in the stored list changes what the
        /// getter returns but raises no notification, so callers must assign a new list for
        /// bindings to refresh.
        /// </summary>
        public List<string> FTDM_IN2_reg_SERIAL_IN_SEL_List { get => _ftdmIn2SerialInSelList; set { if (_ftdmIn2SerialInSelList != value) { _ftdmIn2SerialInSelList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46000)); } } }



        /// <summary>
        /// The backing field is written before OnPropertyChanged is called. Any handler that reads
        /// this getter during the notification therefore already sees the new value; swapping the
        /// two steps would announce a change while the old value is still returned.
        /// </summary>
        public string FTDM_IN2_reg_CHANNEL_IN_POS { get => _ftdmIn2ChannelInPos; set { if (_ftdmIn2ChannelInPos != value) { _ftdmIn2ChannelInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46066)); } } }

        /// <summary>
        /// Editing the stored list in place and then assigning the same instance back does nothing.
        /// Old and new are the same object, the condition is false, and no notification follows.
        /// </summary>
        public List<string> FTDM_IN2_reg_CHANNEL_IN_POS_List { get => _ftdmIn2ChannelInPosList; set { if (_ftdmIn2ChannelInPosList != value) { _ftdmIn2ChannelInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46124)); } } }



        /// <summary>
        /// Each property passes its own integer key to J8t8bNyjk4I. When a property is added or
        /// copied, reusing another property's key makes this setter raise the notification argument
        /// that belongs to that other property.
        /// </summary>
        public string FTDM_IN2_reg_BYTE_IN_POS { get => _ftdmIn2ByteInPos; set { if (_ftdmIn2ByteInPos != value) { _ftdmIn2ByteInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46192)); } } }

        /// <summary>
        /// Nothing here checks that FTDM_IN2_reg_BYTE_IN_POS holds one of the strings in this list.
        /// The selection and its choices can be set independently and in either order, and a
        /// selection missing from the list is stored as given.
        /// </summary>
        public List<string> FTDM_IN2_reg_BYTE_IN_POS_List { get => _ftdmIn2ByteInPosList; set { if (_ftdmIn2ByteInPosList != value) { _ftdmIn2ByteInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46244)); } } }



        /// <summary>
        /// Starts the FTDM_IN3 group. The SLOT_ENABLE_IN keys (this one and those of IN4 to IN9)
        /// sit in a lower numeric range than the other keys in this file. Key values therefore do
        /// not follow declaration order and cannot be worked out from a property's position.
        /// </summary>
        public string FTDM_IN3_reg_SLOT_ENABLE_IN { get => _ftdmIn3SlotEnableIn; set { if (_ftdmIn3SlotEnableIn != value) { _ftdmIn3SlotEnableIn = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16348)); } } }

        /// <summary>
        /// Null is accepted. Null compared with a stored non-null list is unequal, so the field
        /// becomes null and a notification is raised. A second null assignment then compares equal
        /// and is skipped.
        /// </summary>
        public List<string> FTDM_IN3_reg_SLOT_ENABLE_IN_List { get => _ftdmIn3SlotEnableInList; set { if (_ftdmIn3SlotEnableInList != value) { _ftdmIn3SlotEnableInList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46306)); } } }



        /// <summary>
        /// The setter neither parses nor validates. The string is stored exactly as given, so
        /// turning this text into a register value is up to whatever reads the property.
        /// </summary>
        public string FTDM_IN3_reg_REVERSE_IN_BYTE { get => _ftdmIn3ReverseInByte; set { if (_ftdmIn3ReverseInByte != value) { _ftdmIn3ReverseInByte = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46374)); } } }

        /// <summary>
        /// Like every list getter in this file, this one returns the stored instance itself. A
        /// consumer that changes the returned list therefore changes this view model's state
        /// without any notification.
        /// </summary>
        public List<string> FTDM_IN3_reg_REVERSE_IN_BYTE_List { get => _ftdmIn3ReverseInByteList; set { if (_ftdmIn3ReverseInByteList != value) { _ftdmIn3ReverseInByteList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46434)); } } }



        /// <summary>
        /// Because equal values are skipped, a handler that writes the current value back into this
        /// property stops at the comparison. This keeps two-way bindings from looping on repeated
        /// assignments.
        /// </summary>
        public string FTDM_IN3_reg_SERIAL_IN_SEL { get => _ftdmIn3SerialInSel; set { if (_ftdmIn3SerialInSel != value) { _ftdmIn3SerialInSel = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46504)); } } }

        /// <summary>
        /// Replacing list A with a new list B that holds identical items still notifies. A != B is
        /// true by reference, so the field takes B and listeners are told of a change even though
        /// the visible choices are the same.
        /// </summary>
        public List<string> FTDM_IN3_reg_SERIAL_IN_SEL_List { get => _ftdmIn3SerialInSelList; set { if (_ftdmIn3SerialInSelList != value) { _ftdmIn3SerialInSelList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46560)); } } }



        /// <summary>
        /// String comparison with != is ordinal and case-sensitive. Replacing "A" with "a", or "1"
        /// with "1 " (trailing space), counts as a change, updates the field and raises a
        /// notification.
        /// </summary>
        public string FTDM_IN3_reg_CHANNEL_IN_POS { get => _ftdmIn3ChannelInPos; set { if (_ftdmIn3ChannelInPos != value) { _ftdmIn3ChannelInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46626)); } } }

        public List<string> FTDM_IN3_reg_CHANNEL_IN_POS_List { get => _ftdmIn3ChannelInPosList; set { if (_ftdmIn3ChannelInPosList != value) { _ftdmIn3ChannelInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46684)); } } }



        /// <summary>
        /// Only the setter can raise this property's notification. Writing _ftdmIn3ByteInPos
        /// directly from elsewhere in the class changes the value silently, so code that needs
        /// bindings to follow should assign through the property.
        /// </summary>
        public string FTDM_IN3_reg_BYTE_IN_POS { get => _ftdmIn3ByteInPos; set { if (_ftdmIn3ByteInPos != value) { _ftdmIn3ByteInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46752)); } } }

        public List<string> FTDM_IN3_reg_BYTE_IN_POS_List { get => _ftdmIn3ByteInPosList; set { if (_ftdmIn3ByteInPosList != value) { _ftdmIn3ByteInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46804)); } } }



        /// <summary>
        /// Starts the FTDM_IN4 group. Its members differ from the IN3 ones only in backing fields
        /// and notification keys. A change to the compare, store and notify pattern has to be
        /// repeated in every group for all of them to keep behaving alike.
        /// </summary>
        public string FTDM_IN4_reg_SLOT_ENABLE_IN { get => _ftdmIn4SlotEnableIn; set { if (_ftdmIn4SlotEnableIn != value) { _ftdmIn4SlotEnableIn = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16406)); } } }

        public List<string> FTDM_IN4_reg_SLOT_ENABLE_IN_List { get => _ftdmIn4SlotEnableInList; set { if (_ftdmIn4SlotEnableInList != value) { _ftdmIn4SlotEnableInList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46866)); } } }



        /// <summary>
        /// Because the comparison is textual, "0" and "00" are different values here. Each
        /// assignment of the other form stores it and notifies, even if both would mean the same
        /// setting to a reader.
        /// </summary>
        public string FTDM_IN4_reg_REVERSE_IN_BYTE { get => _ftdmIn4ReverseInByte; set { if (_ftdmIn4ReverseInByte != value) { _ftdmIn4ReverseInByte = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46934)); } } }

        public List<string> FTDM_IN4_reg_REVERSE_IN_BYTE_List { get => _ftdmIn4ReverseInByteList; set { if (_ftdmIn4ReverseInByteList != value) { _ftdmIn4ReverseInByteList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(46994)); } } }



        public string FTDM_IN4_reg_SERIAL_IN_SEL { get => _ftdmIn4SerialInSel; set { if (_ftdmIn4SerialInSel != value) { _ftdmIn4SerialInSel = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47064)); } } }

        public List<string> FTDM_IN4_reg_SERIAL_IN_SEL_List { get => _ftdmIn4SerialInSelList; set { if (_ftdmIn4SerialInSelList != value) { _ftdmIn4SerialInSelList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47120)); } } }



        public string FTDM_IN4_reg_CHANNEL_IN_POS { get => _ftdmIn4ChannelInPos; set { if (_ftdmIn4ChannelInPos != value) { _ftdmIn4ChannelInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47186)); } } }

        /// <summary>
        /// The list is only swapped, never copied. If the same List&lt;string&gt; instance is
        /// assigned to this and another _List property, changing its items through one getter also
        /// changes what the other returns.
        /// </summary>
        public List<string> FTDM_IN4_reg_CHANNEL_IN_POS_List { get => _ftdmIn4ChannelInPosList; set { if (_ftdmIn4ChannelInPosList != value) { _ftdmIn4ChannelInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47244)); } } }



        public string FTDM_IN4_reg_BYTE_IN_POS { get => _ftdmIn4ByteInPos; set { if (_ftdmIn4ByteInPos != value) { _ftdmIn4ByteInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47312)); } } }

        public List<string> FTDM_IN4_reg_BYTE_IN_POS_List { get => _ftdmIn4ByteInPosList; set { if (_ftdmIn4ByteInPosList != value) { _ftdmIn4ByteInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47364)); } } }



        /// <summary>
        /// Starts the FTDM_IN5 group, laid out like IN3 and IN4: a selection property followed by
        /// its choices list, for each setting.
        /// </summary>
        public string FTDM_IN5_reg_SLOT_ENABLE_IN { get => _ftdmIn5SlotEnableIn; set { if (_ftdmIn5SlotEnableIn != value) { _ftdmIn5SlotEnableIn = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16464)); } } }

        public List<string> FTDM_IN5_reg_SLOT_ENABLE_IN_List { get => _ftdmIn5SlotEnableInList; set { if (_ftdmIn5SlotEnableInList != value) { _ftdmIn5SlotEnableInList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47426)); } } }



        public string FTDM_IN5_reg_REVERSE_IN_BYTE { get => _ftdmIn5ReverseInByte; set { if (_ftdmIn5ReverseInByte != value) { _ftdmIn5ReverseInByte = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47494)); } } }

        public List<string> FTDM_IN5_reg_REVERSE_IN_BYTE_List { get => _ftdmIn5ReverseInByteList; set { if (_ftdmIn5ReverseInByteList != value) { _ftdmIn5ReverseInByteList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47554)); } } }



        public string FTDM_IN5_reg_SERIAL_IN_SEL { get => _ftdmIn5SerialInSel; set { if (_ftdmIn5SerialInSel != value) { _ftdmIn5SerialInSel = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47624)); } } }

        public List<string> FTDM_IN5_reg_SERIAL_IN_SEL_List { get => _ftdmIn5SerialInSelList; set { if (_ftdmIn5SerialInSelList != value) { _ftdmIn5SerialInSelList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47680)); } } }



        public string FTDM_IN5_reg_CHANNEL_IN_POS { get => _ftdmIn5ChannelInPos; set { if (_ftdmIn5ChannelInPos != value) { _ftdmIn5ChannelInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47746)); } } }

        public List<string> FTDM_IN5_reg_CHANNEL_IN_POS_List { get => _ftdmIn5ChannelInPosList; set { if (_ftdmIn5ChannelInPosList != value) { _ftdmIn5ChannelInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47804)); } } }



        /// <summary>
        /// One assignment raises at most one notification, under this property's key only.
        /// Listeners that depend on several of these settings must subscribe to each property
        /// separately.
        /// </summary>
        public string FTDM_IN5_reg_BYTE_IN_POS { get => _ftdmIn5ByteInPos; set { if (_ftdmIn5ByteInPos != value) { _ftdmIn5ByteInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47872)); } } }

        public List<string> FTDM_IN5_reg_BYTE_IN_POS_List { get => _ftdmIn5ByteInPosList; set { if (_ftdmIn5ByteInPosList != value) { _ftdmIn5ByteInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47924)); } } }



        /// <summary>
        /// Starts the FTDM_IN6 group. Its SLOT_ENABLE_IN key follows the IN5 one by the same step
        /// that separates the earlier groups' SLOT_ENABLE_IN keys. That spacing is a plain property
        /// of the numbers and nothing here relies on it.
        /// </summary>
        public string FTDM_IN6_reg_SLOT_ENABLE_IN { get => _ftdmIn6SlotEnableIn; set { if (_ftdmIn6SlotEnableIn != value) { _ftdmIn6SlotEnableIn = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16522)); } } }

        public List<string> FTDM_IN6_reg_SLOT_ENABLE_IN_List { get => _ftdmIn6SlotEnableInList; set { if (_ftdmIn6SlotEnableInList != value) { _ftdmIn6SlotEnableInList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(47986)); } } }



        public string FTDM_IN6_reg_REVERSE_IN_BYTE { get => _ftdmIn6ReverseInByte; set { if (_ftdmIn6ReverseInByte != value) { _ftdmIn6ReverseInByte = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48054)); } } }

        public List<string> FTDM_IN6_reg_REVERSE_IN_BYTE_List { get => _ftdmIn6ReverseInByteList; set { if (_ftdmIn6ReverseInByteList != value) { _ftdmIn6ReverseInByteList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48114)); } } }



        public string FTDM_IN6_reg_SERIAL_IN_SEL { get => _ftdmIn6SerialInSel; set { if (_ftdmIn6SerialInSel != value) { _ftdmIn6SerialInSel = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48184)); } } }

        public List<string> FTDM_IN6_reg_SERIAL_IN_SEL_List { get => _ftdmIn6SerialInSelList; set { if (_ftdmIn6SerialInSelList != value) { _ftdmIn6SerialInSelList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48240)); } } }



        public string FTDM_IN6_reg_CHANNEL_IN_POS { get => _ftdmIn6ChannelInPos; set { if (_ftdmIn6ChannelInPos != value) { _ftdmIn6ChannelInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48306)); } } }

        public List<string> FTDM_IN6_reg_CHANNEL_IN_POS_List { get => _ftdmIn6ChannelInPosList; set { if (_ftdmIn6ChannelInPosList != value) { _ftdmIn6ChannelInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48364)); } } }



        public string FTDM_IN6_reg_BYTE_IN_POS { get => _ftdmIn6ByteInPos; set { if (_ftdmIn6ByteInPos != value) { _ftdmIn6ByteInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48432)); } } }


        /// <summary>
        /// Same reference check as the other lists. Assigning null while the field already holds
        /// null is skipped, so clearing twice raises only one notification.
        /// </summary>
        public List<string> FTDM_IN6_reg_BYTE_IN_POS_List { get => _ftdmIn6ByteInPosList; set { if (_ftdmIn6ByteInPosList != value) { _ftdmIn6ByteInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48484)); } } }



        /// <summary>
        /// Starts the FTDM_IN7 group, which repeats the five selection and list pairs of the groups
        /// above with its own fields and keys.
        /// </summary>
        public string FTDM_IN7_reg_SLOT_ENABLE_IN { get => _ftdmIn7SlotEnableIn; set { if (_ftdmIn7SlotEnableIn != value) { _ftdmIn7SlotEnableIn = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16580)); } } }

        public List<string> FTDM_IN7_reg_SLOT_ENABLE_IN_List { get => _ftdmIn7SlotEnableInList; set { if (_ftdmIn7SlotEnableInList != value) { _ftdmIn7SlotEnableInList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48546)); } } }



        public string FTDM_IN7_reg_REVERSE_IN_BYTE { get => _ftdmIn7ReverseInByte; set { if (_ftdmIn7ReverseInByte != value) { _ftdmIn7ReverseInByte = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48614)); } } }

        public List<string> FTDM_IN7_reg_REVERSE_IN_BYTE_List { get => _ftdmIn7ReverseInByteList; set { if (_ftdmIn7ReverseInByteList != value) { _ftdmIn7ReverseInByteList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48674)); } } }



        public string FTDM_IN7_reg_SERIAL_IN_SEL { get => _ftdmIn7SerialInSel; set { if (_ftdmIn7SerialInSel != value) { _ftdmIn7SerialInSel = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48744)); } } }

        public List<string> FTDM_IN7_reg_SERIAL_IN_SEL_List { get => _ftdmIn7SerialInSelList; set { if (_ftdmIn7SerialInSelList != value) { _ftdmIn7SerialInSelList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48800)); } } }



        public string FTDM_IN7_reg_CHANNEL_IN_POS { get => _ftdmIn7ChannelInPos; set { if (_ftdmIn7ChannelInPos != value) { _ftdmIn7ChannelInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48866)); } } }

        public List<string> FTDM_IN7_reg_CHANNEL_IN_POS_List { get => _ftdmIn7ChannelInPosList; set { if (_ftdmIn7ChannelInPosList != value) { _ftdmIn7ChannelInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48924)); } } }



        public string FTDM_IN7_reg_BYTE_IN_POS { get => _ftdmIn7ByteInPos; set { if (_ftdmIn7ByteInPos != value) { _ftdmIn7ByteInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(48992)); } } }

        public List<string> FTDM_IN7_reg_BYTE_IN_POS_List { get => _ftdmIn7ByteInPosList; set { if (_ftdmIn7ByteInPosList != value) { _ftdmIn7ByteInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49044)); } } }



        /// <summary>
        /// Starts the FTDM_IN8 group. Ordering among properties is not enforced: a selection may be
        /// assigned before its choices list is filled, and both are stored as received.
        /// </summary>
        public string FTDM_IN8_reg_SLOT_ENABLE_IN { get => _ftdmIn8SlotEnableIn; set { if (_ftdmIn8SlotEnableIn != value) { _ftdmIn8SlotEnableIn = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16638)); } } }

        public List<string> FTDM_IN8_reg_SLOT_ENABLE_IN_List { get => _ftdmIn8SlotEnableInList; set { if (_ftdmIn8SlotEnableInList != value) { _ftdmIn8SlotEnableInList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49106)); } } }



        public string FTDM_IN8_reg_REVERSE_IN_BYTE { get => _ftdmIn8ReverseInByte; set { if (_ftdmIn8ReverseInByte != value) { _ftdmIn8ReverseInByte = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49174)); } } }

        public List<string> FTDM_IN8_reg_REVERSE_IN_BYTE_List { get => _ftdmIn8ReverseInByteList; set { if (_ftdmIn8ReverseInByteList != value) { _ftdmIn8ReverseInByteList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49234)); } } }



        public string FTDM_IN8_reg_SERIAL_IN_SEL { get => _ftdmIn8SerialInSel; set { if (_ftdmIn8SerialInSel != value) { _ftdmIn8SerialInSel = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49304)); } } }

        public List<string> FTDM_IN8_reg_SERIAL_IN_SEL_List { get => _ftdmIn8SerialInSelList; set { if (_ftdmIn8SerialInSelList != value) { _ftdmIn8SerialInSelList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49360)); } } }



        public string FTDM_IN8_reg_CHANNEL_IN_POS { get => _ftdmIn8ChannelInPos; set { if (_ftdmIn8ChannelInPos != value) { _ftdmIn8ChannelInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49426)); } } }

        public List<string> FTDM_IN8_reg_CHANNEL_IN_POS_List { get => _ftdmIn8ChannelInPosList; set { if (_ftdmIn8ChannelInPosList != value) { _ftdmIn8ChannelInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49484)); } } }



        public string FTDM_IN8_reg_BYTE_IN_POS { get => _ftdmIn8ByteInPos; set { if (_ftdmIn8ByteInPos != value) { _ftdmIn8ByteInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49552)); } } }

        public List<string> FTDM_IN8_reg_BYTE_IN_POS_List { get => _ftdmIn8ByteInPosList; set { if (_ftdmIn8ByteInPosList != value) { _ftdmIn8ByteInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49604)); } } }



        /// <summary>
        /// Starts the FTDM_IN9 group, the last in this file, with the same compare, store and
        /// notify setters as the earlier groups.
        /// </summary>
        public string FTDM_IN9_reg_SLOT_ENABLE_IN { get => _ftdmIn9SlotEnableIn; set { if (_ftdmIn9SlotEnableIn != value) { _ftdmIn9SlotEnableIn = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16696)); } } }

        public List<string> FTDM_IN9_reg_SLOT_ENABLE_IN_List { get => _ftdmIn9SlotEnableInList; set { if (_ftdmIn9SlotEnableInList != value) { _ftdmIn9SlotEnableInList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49666)); } } }



        public string FTDM_IN9_reg_REVERSE_IN_BYTE { get => _ftdmIn9ReverseInByte; set { if (_ftdmIn9ReverseInByte != value) { _ftdmIn9ReverseInByte = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49734)); } } }

        public List<string> FTDM_IN9_reg_REVERSE_IN_BYTE_List { get => _ftdmIn9ReverseInByteList; set { if (_ftdmIn9ReverseInByteList != value) { _ftdmIn9ReverseInByteList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49794)); } } }



        public string FTDM_IN9_reg_SERIAL_IN_SEL { get => _ftdmIn9SerialInSel; set { if (_ftdmIn9SerialInSel != value) { _ftdmIn9SerialInSel = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49864)); } } }

        public List<string> FTDM_IN9_reg_SERIAL_IN_SEL_List { get => _ftdmIn9SerialInSelList; set { if (_ftdmIn9SerialInSelList != value) { _ftdmIn9SerialInSelList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49920)); } } }



        public string FTDM_IN9_reg_CHANNEL_IN_POS { get => _ftdmIn9ChannelInPos; set { if (_ftdmIn9ChannelInPos != value) { _ftdmIn9ChannelInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(49986)); } } }

        public List<string> FTDM_IN9_reg_CHANNEL_IN_POS_List { get => _ftdmIn9ChannelInPosList; set { if (_ftdmIn9ChannelInPosList != value) { _ftdmIn9ChannelInPosList = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(50044)); } } }



        /// <summary>
        /// The value is stored before the notification call. If OnPropertyChanged or J8t8bNyjk4I
        /// throws, the caller sees the exception but _ftdmIn9ByteInPos keeps the new value, and a
        /// retry with that value is skipped because it now compares equal.
        /// </summary>
        public string FTDM_IN9_reg_BYTE_IN_POS { get => _ftdmIn9ByteInPos; set { if (_ftdmIn9ByteInPos != value) { _ftdmIn9ByteInPos = value; OnPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(50112)); } } }

    }
}
