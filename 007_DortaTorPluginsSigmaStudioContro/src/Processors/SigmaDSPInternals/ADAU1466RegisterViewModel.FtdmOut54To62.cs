/*
 * Holds the output-side FTDM register fields of the ADAU1466 view model as bindable properties, as
 * pairs of one string value and one list of strings, each kept in a backing field with the _T
 * suffix. Every setter compares the incoming value with the stored one. Only when they differ does
 * it store the value and then call OnPropertyChanged with the property's name as a string literal,
 * so INotifyPropertyChanged listeners get one notification per real change. Registers OUT55 to
 * OUT61 each carry the same five fields, while OUT54 contributes only its byte position here and
 * OUT62 only its slot enable. No getter or setter reads or writes any other property, so the pairs
 * share no state and can be set in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Channel B x Byte Position Out
        /// </summary>
        public string FTDM_OUT54_reg_BYTE_OUT_POS { get { return this.FTDM_OUT54_reg_BYTE_OUT_POS_T; } set { if (this.FTDM_OUT54_reg_BYTE_OUT_POS_T != value) { this.FTDM_OUT54_reg_BYTE_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT54_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// This is the option list for the byte position above. Its setter uses reference
        /// inequality, so assigning a new List with the same items still raises a notification,
        /// while calling Add or Remove on the current list raises none.
        /// </summary>
        public List<string> FTDM_OUT54_reg_BYTE_OUT_POS_List { get { return this.FTDM_OUT54_reg_BYTE_OUT_POS_List_T; } set { if (this.FTDM_OUT54_reg_BYTE_OUT_POS_List_T != value) { this.FTDM_OUT54_reg_BYTE_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT54_reg_BYTE_OUT_POS_List"); } } }

        /// <summary>
        /// 8-Channel FTDM Settings When Serial Buffer Select = 0
        /// </summary>
        public string FTDM_OUT55_reg_SLOT_ENABLE_OUT { get { return this.FTDM_OUT55_reg_SLOT_ENABLE_OUT_T; } set { if (this.FTDM_OUT55_reg_SLOT_ENABLE_OUT_T != value) { this.FTDM_OUT55_reg_SLOT_ENABLE_OUT_T = value; OnPropertyChanged("FTDM_OUT55_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// The string setter above compares with string !=, which tests ordinal value equality.
        /// Setting "1" when "1" is held raises nothing, but switching between null and an empty
        /// string counts as a change and notifies.
        /// </summary>
        public List<string> FTDM_OUT55_reg_SLOT_ENABLE_OUT_List { get { return this.FTDM_OUT55_reg_SLOT_ENABLE_OUT_List_T; } set { if (this.FTDM_OUT55_reg_SLOT_ENABLE_OUT_List_T != value) { this.FTDM_OUT55_reg_SLOT_ENABLE_OUT_List_T = value; OnPropertyChanged("FTDM_OUT55_reg_SLOT_ENABLE_OUT_List"); } } }

        /// <summary>
        /// En/Disable byte reverse for 32bit data
        /// </summary>
        public string FTDM_OUT55_reg_REVERSE_OUT_BYTE { get { return this.FTDM_OUT55_reg_REVERSE_OUT_BYTE_T; } set { if (this.FTDM_OUT55_reg_REVERSE_OUT_BYTE_T != value) { this.FTDM_OUT55_reg_REVERSE_OUT_BYTE_T = value; OnPropertyChanged("FTDM_OUT55_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// The backing field is assigned before OnPropertyChanged runs, so a handler that reads
        /// this property back during the event sees the new list. Swapping those two steps would
        /// hand listeners the old one.
        /// </summary>
        public List<string> FTDM_OUT55_reg_REVERSE_OUT_BYTE_List { get { return this.FTDM_OUT55_reg_REVERSE_OUT_BYTE_List_T; } set { if (this.FTDM_OUT55_reg_REVERSE_OUT_BYTE_List_T != value) { this.FTDM_OUT55_reg_REVERSE_OUT_BYTE_List_T = value; OnPropertyChanged("FTDM_OUT55_reg_REVERSE_OUT_BYTE_List"); } } }

        /// <summary>
        /// Select serial buffer for 8-channel FTDM
        /// </summary>
        public string FTDM_OUT55_reg_SERIAL_OUT_SEL { get { return this.FTDM_OUT55_reg_SERIAL_OUT_SEL_T; } set { if (this.FTDM_OUT55_reg_SERIAL_OUT_SEL_T != value) { this.FTDM_OUT55_reg_SERIAL_OUT_SEL_T = value; OnPropertyChanged("FTDM_OUT55_reg_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// The event name is a literal that matches the property name. Renaming the property
        /// without editing the literal leaves bindings listening for a name that is never raised,
        /// and the view stops refreshing.
        /// </summary>
        public List<string> FTDM_OUT55_reg_SERIAL_OUT_SEL_List { get { return this.FTDM_OUT55_reg_SERIAL_OUT_SEL_List_T; } set { if (this.FTDM_OUT55_reg_SERIAL_OUT_SEL_List_T != value) { this.FTDM_OUT55_reg_SERIAL_OUT_SEL_List_T = value; OnPropertyChanged("FTDM_OUT55_reg_SERIAL_OUT_SEL_List"); } } }

        /// <summary>
        /// Channel Position
        /// </summary>
        public string FTDM_OUT55_reg_CHANNEL_OUT_POS { get { return this.FTDM_OUT55_reg_CHANNEL_OUT_POS_T; } set { if (this.FTDM_OUT55_reg_CHANNEL_OUT_POS_T != value) { this.FTDM_OUT55_reg_CHANNEL_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT55_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// Nothing here ties the CHANNEL_OUT_POS string to the items of this list. A value absent
        /// from the list is stored and announced like any other, so any check against the list has
        /// to be done by the caller.
        /// </summary>
        public List<string> FTDM_OUT55_reg_CHANNEL_OUT_POS_List { get { return this.FTDM_OUT55_reg_CHANNEL_OUT_POS_List_T; } set { if (this.FTDM_OUT55_reg_CHANNEL_OUT_POS_List_T != value) { this.FTDM_OUT55_reg_CHANNEL_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT55_reg_CHANNEL_OUT_POS_List"); } } }

        /// <summary>
        /// Byte Position
        /// </summary>
        public string FTDM_OUT55_reg_BYTE_OUT_POS { get { return this.FTDM_OUT55_reg_BYTE_OUT_POS_T; } set { if (this.FTDM_OUT55_reg_BYTE_OUT_POS_T != value) { this.FTDM_OUT55_reg_BYTE_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT55_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// Assigning null when the field already holds null raises nothing, because null != null is
        /// false for both string and List&lt;string&gt;. The first non-null assignment after that
        /// does notify.
        /// </summary>
        public List<string> FTDM_OUT55_reg_BYTE_OUT_POS_List { get { return this.FTDM_OUT55_reg_BYTE_OUT_POS_List_T; } set { if (this.FTDM_OUT55_reg_BYTE_OUT_POS_List_T != value) { this.FTDM_OUT55_reg_BYTE_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT55_reg_BYTE_OUT_POS_List"); } } }

        /// <summary>
        /// 8-Channel FTDM Settings When Serial Buffer Select = 1
        /// </summary>
        public string FTDM_OUT56_reg_SLOT_ENABLE_OUT { get { return this.FTDM_OUT56_reg_SLOT_ENABLE_OUT_T; } set { if (this.FTDM_OUT56_reg_SLOT_ENABLE_OUT_T != value) { this.FTDM_OUT56_reg_SLOT_ENABLE_OUT_T = value; OnPropertyChanged("FTDM_OUT56_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// This block has the same five-field layout as OUT55 and differs only in the register
        /// number. Each property reads and writes its own backing field, so changing an OUT56 value
        /// never notifies for OUT55 or any other register.
        /// </summary>
        public List<string> FTDM_OUT56_reg_SLOT_ENABLE_OUT_List { get { return this.FTDM_OUT56_reg_SLOT_ENABLE_OUT_List_T; } set { if (this.FTDM_OUT56_reg_SLOT_ENABLE_OUT_List_T != value) { this.FTDM_OUT56_reg_SLOT_ENABLE_OUT_List_T = value; OnPropertyChanged("FTDM_OUT56_reg_SLOT_ENABLE_OUT_List"); } } }

        /// <summary>
        /// En/Disable byte reverse for 32bit data
        /// </summary>
        public string FTDM_OUT56_reg_REVERSE_OUT_BYTE { get { return this.FTDM_OUT56_reg_REVERSE_OUT_BYTE_T; } set { if (this.FTDM_OUT56_reg_REVERSE_OUT_BYTE_T != value) { this.FTDM_OUT56_reg_REVERSE_OUT_BYTE_T = value; OnPropertyChanged("FTDM_OUT56_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// The getter returns the stored reference itself, so all callers share one list instance.
        /// An edit made through one reader changes what every other reader sees, yet no
        /// notification fires until a different reference is assigned.
        /// </summary>
        public List<string> FTDM_OUT56_reg_REVERSE_OUT_BYTE_List { get { return this.FTDM_OUT56_reg_REVERSE_OUT_BYTE_List_T; } set { if (this.FTDM_OUT56_reg_REVERSE_OUT_BYTE_List_T != value) { this.FTDM_OUT56_reg_REVERSE_OUT_BYTE_List_T = value; OnPropertyChanged("FTDM_OUT56_reg_REVERSE_OUT_BYTE_List"); } } }

        /// <summary>
        /// Select serial buffer for 8-channel FTDM
        /// </summary>
        public string FTDM_OUT56_reg_SERIAL_OUT_SEL { get { return this.FTDM_OUT56_reg_SERIAL_OUT_SEL_T; } set { if (this.FTDM_OUT56_reg_SERIAL_OUT_SEL_T != value) { this.FTDM_OUT56_reg_SERIAL_OUT_SEL_T = value; OnPropertyChanged("FTDM_OUT56_reg_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// The setters do no validation and throw nothing of their own. Anything thrown by
        /// OnPropertyChanged or its subscribers reaches the caller after the new value has already
        /// been stored.
        /// </summary>
        public List<string> FTDM_OUT56_reg_SERIAL_OUT_SEL_List { get { return this.FTDM_OUT56_reg_SERIAL_OUT_SEL_List_T; } set { if (this.FTDM_OUT56_reg_SERIAL_OUT_SEL_List_T != value) { this.FTDM_OUT56_reg_SERIAL_OUT_SEL_List_T = value; OnPropertyChanged("FTDM_OUT56_reg_SERIAL_OUT_SEL_List"); } } }

        /// <summary>
        /// Channel Position
        /// </summary>
        public string FTDM_OUT56_reg_CHANNEL_OUT_POS { get { return this.FTDM_OUT56_reg_CHANNEL_OUT_POS_T; } set { if (this.FTDM_OUT56_reg_CHANNEL_OUT_POS_T != value) { this.FTDM_OUT56_reg_CHANNEL_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT56_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// Setting the same string twice, for example "2" and then "2", raises one notification.
        /// Setting "2" and then "02" raises two, because the comparison is on characters and not on
        /// any numeric meaning.
        /// </summary>
        public List<string> FTDM_OUT56_reg_CHANNEL_OUT_POS_List { get { return this.FTDM_OUT56_reg_CHANNEL_OUT_POS_List_T; } set { if (this.FTDM_OUT56_reg_CHANNEL_OUT_POS_List_T != value) { this.FTDM_OUT56_reg_CHANNEL_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT56_reg_CHANNEL_OUT_POS_List"); } } }

        /// <summary>
        /// Byte Position
        /// </summary>
        public string FTDM_OUT56_reg_BYTE_OUT_POS { get { return this.FTDM_OUT56_reg_BYTE_OUT_POS_T; } set { if (this.FTDM_OUT56_reg_BYTE_OUT_POS_T != value) { this.FTDM_OUT56_reg_BYTE_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT56_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// Replacing the whole list is the way to make a bound list view pick up new options.
        /// List&lt;string&gt; raises no collection events, and the only notification this property
        /// raises comes from its setter when the reference changes.
        /// </summary>
        public List<string> FTDM_OUT56_reg_BYTE_OUT_POS_List { get { return this.FTDM_OUT56_reg_BYTE_OUT_POS_List_T; } set { if (this.FTDM_OUT56_reg_BYTE_OUT_POS_List_T != value) { this.FTDM_OUT56_reg_BYTE_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT56_reg_BYTE_OUT_POS_List"); } } }

        /// <summary>
        /// 8-Channel FTDM Settings When Serial Buffer Select = 2
        /// </summary>
        public string FTDM_OUT57_reg_SLOT_ENABLE_OUT { get { return this.FTDM_OUT57_reg_SLOT_ENABLE_OUT_T; } set { if (this.FTDM_OUT57_reg_SLOT_ENABLE_OUT_T != value) { this.FTDM_OUT57_reg_SLOT_ENABLE_OUT_T = value; OnPropertyChanged("FTDM_OUT57_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// OUT57 follows the identical pattern. Setting the string and then the list, or the
        /// reverse, yields two separate notifications in that order, since neither setter touches
        /// the other's field.
        /// </summary>
        public List<string> FTDM_OUT57_reg_SLOT_ENABLE_OUT_List { get { return this.FTDM_OUT57_reg_SLOT_ENABLE_OUT_List_T; } set { if (this.FTDM_OUT57_reg_SLOT_ENABLE_OUT_List_T != value) { this.FTDM_OUT57_reg_SLOT_ENABLE_OUT_List_T = value; OnPropertyChanged("FTDM_OUT57_reg_SLOT_ENABLE_OUT_List"); } } }

        /// <summary>
        /// En/Disable byte reverse for 32bit data
        /// </summary>
        public string FTDM_OUT57_reg_REVERSE_OUT_BYTE { get { return this.FTDM_OUT57_reg_REVERSE_OUT_BYTE_T; } set { if (this.FTDM_OUT57_reg_REVERSE_OUT_BYTE_T != value) { this.FTDM_OUT57_reg_REVERSE_OUT_BYTE_T = value; OnPropertyChanged("FTDM_OUT57_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// Each property name passed to OnPropertyChanged in this file is distinct. A handler that
        /// switches on the name can therefore tell this OUT57 field apart from the same field of
        /// any other register.
        /// </summary>
        public List<string> FTDM_OUT57_reg_REVERSE_OUT_BYTE_List { get { return this.FTDM_OUT57_reg_REVERSE_OUT_BYTE_List_T; } set { if (this.FTDM_OUT57_reg_REVERSE_OUT_BYTE_List_T != value) { this.FTDM_OUT57_reg_REVERSE_OUT_BYTE_List_T = value; OnPropertyChanged("FTDM_OUT57_reg_REVERSE_OUT_BYTE_List"); } } }

        /// <summary>
        /// Select serial buffer for 8-channel FTDM
        /// </summary>
        public string FTDM_OUT57_reg_SERIAL_OUT_SEL { get { return this.FTDM_OUT57_reg_SERIAL_OUT_SEL_T; } set { if (this.FTDM_OUT57_reg_SERIAL_OUT_SEL_T != value) { this.FTDM_OUT57_reg_SERIAL_OUT_SEL_T = value; OnPropertyChanged("FTDM_OUT57_reg_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// Worked case: the field holds list A. Assigning A again does nothing. Assigning list B
        /// with identical items stores B and raises FTDM_OUT57_reg_SERIAL_OUT_SEL_List once.
        /// </summary>
        public List<string> FTDM_OUT57_reg_SERIAL_OUT_SEL_List { get { return this.FTDM_OUT57_reg_SERIAL_OUT_SEL_List_T; } set { if (this.FTDM_OUT57_reg_SERIAL_OUT_SEL_List_T != value) { this.FTDM_OUT57_reg_SERIAL_OUT_SEL_List_T = value; OnPropertyChanged("FTDM_OUT57_reg_SERIAL_OUT_SEL_List"); } } }

        /// <summary>
        /// Channel Position
        /// </summary>
        public string FTDM_OUT57_reg_CHANNEL_OUT_POS { get { return this.FTDM_OUT57_reg_CHANNEL_OUT_POS_T; } set { if (this.FTDM_OUT57_reg_CHANNEL_OUT_POS_T != value) { this.FTDM_OUT57_reg_CHANNEL_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT57_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// The getter creates nothing on demand. Whatever the backing field holds, null included,
        /// is returned as it is.
        /// </summary>
        public List<string> FTDM_OUT57_reg_CHANNEL_OUT_POS_List { get { return this.FTDM_OUT57_reg_CHANNEL_OUT_POS_List_T; } set { if (this.FTDM_OUT57_reg_CHANNEL_OUT_POS_List_T != value) { this.FTDM_OUT57_reg_CHANNEL_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT57_reg_CHANNEL_OUT_POS_List"); } } }

        /// <summary>
        /// Byte Position
        /// </summary>
        public string FTDM_OUT57_reg_BYTE_OUT_POS { get { return this.FTDM_OUT57_reg_BYTE_OUT_POS_T; } set { if (this.FTDM_OUT57_reg_BYTE_OUT_POS_T != value) { this.FTDM_OUT57_reg_BYTE_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT57_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// This closes the OUT57 group. The BYTE_OUT_POS string setter and this list setter each
        /// check with their own comparison, so an unchanged value is filtered out before any event
        /// is raised.
        /// </summary>
        public List<string> FTDM_OUT57_reg_BYTE_OUT_POS_List { get { return this.FTDM_OUT57_reg_BYTE_OUT_POS_List_T; } set { if (this.FTDM_OUT57_reg_BYTE_OUT_POS_List_T != value) { this.FTDM_OUT57_reg_BYTE_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT57_reg_BYTE_OUT_POS_List"); } } }

        /// <summary>
        /// 8-Channel FTDM Settings When Serial Buffer Select = 3
        /// </summary>
        public string FTDM_OUT58_reg_SLOT_ENABLE_OUT { get { return this.FTDM_OUT58_reg_SLOT_ENABLE_OUT_T; } set { if (this.FTDM_OUT58_reg_SLOT_ENABLE_OUT_T != value) { this.FTDM_OUT58_reg_SLOT_ENABLE_OUT_T = value; OnPropertyChanged("FTDM_OUT58_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// OUT58 is the last register here whose summary says 8-channel. Its properties mirror
        /// OUT55 to OUT57 one for one, so a change to the pattern has to be made in all four
        /// blocks.
        /// </summary>
        public List<string> FTDM_OUT58_reg_SLOT_ENABLE_OUT_List { get { return this.FTDM_OUT58_reg_SLOT_ENABLE_OUT_List_T; } set { if (this.FTDM_OUT58_reg_SLOT_ENABLE_OUT_List_T != value) { this.FTDM_OUT58_reg_SLOT_ENABLE_OUT_List_T = value; OnPropertyChanged("FTDM_OUT58_reg_SLOT_ENABLE_OUT_List"); } } }

        /// <summary>
        /// En/Disable byte reverse for 32bit data
        /// </summary>
        public string FTDM_OUT58_reg_REVERSE_OUT_BYTE { get { return this.FTDM_OUT58_reg_REVERSE_OUT_BYTE_T; } set { if (this.FTDM_OUT58_reg_REVERSE_OUT_BYTE_T != value) { this.FTDM_OUT58_reg_REVERSE_OUT_BYTE_T = value; OnPropertyChanged("FTDM_OUT58_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// To announce a new list while keeping the existing items, build a fresh List from the old
        /// one plus the change and assign it. The different reference passes the check and
        /// notifies.
        /// </summary>
        public List<string> FTDM_OUT58_reg_REVERSE_OUT_BYTE_List { get { return this.FTDM_OUT58_reg_REVERSE_OUT_BYTE_List_T; } set { if (this.FTDM_OUT58_reg_REVERSE_OUT_BYTE_List_T != value) { this.FTDM_OUT58_reg_REVERSE_OUT_BYTE_List_T = value; OnPropertyChanged("FTDM_OUT58_reg_REVERSE_OUT_BYTE_List"); } } }

        /// <summary>
        /// Select serial buffer for 8-channel FTDM
        /// </summary>
        public string FTDM_OUT58_reg_SERIAL_OUT_SEL { get { return this.FTDM_OUT58_reg_SERIAL_OUT_SEL_T; } set { if (this.FTDM_OUT58_reg_SERIAL_OUT_SEL_T != value) { this.FTDM_OUT58_reg_SERIAL_OUT_SEL_T = value; OnPropertyChanged("FTDM_OUT58_reg_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// The string setter stores its value exactly as given, with no trimming or case folding.
        /// "A" and "a" are distinct values, so moving between them raises a change.
        /// </summary>
        public List<string> FTDM_OUT58_reg_SERIAL_OUT_SEL_List { get { return this.FTDM_OUT58_reg_SERIAL_OUT_SEL_List_T; } set { if (this.FTDM_OUT58_reg_SERIAL_OUT_SEL_List_T != value) { this.FTDM_OUT58_reg_SERIAL_OUT_SEL_List_T = value; OnPropertyChanged("FTDM_OUT58_reg_SERIAL_OUT_SEL_List"); } } }

        /// <summary>
        /// Channel Position
        /// </summary>
        public string FTDM_OUT58_reg_CHANNEL_OUT_POS { get { return this.FTDM_OUT58_reg_CHANNEL_OUT_POS_T; } set { if (this.FTDM_OUT58_reg_CHANNEL_OUT_POS_T != value) { this.FTDM_OUT58_reg_CHANNEL_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT58_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// These properties store only strings and lists, and nothing in this file turns them into
        /// register bits or numbers. The CHANNEL_OUT_POS value therefore stays text until some
        /// other code interprets it.
        /// </summary>
        public List<string> FTDM_OUT58_reg_CHANNEL_OUT_POS_List { get { return this.FTDM_OUT58_reg_CHANNEL_OUT_POS_List_T; } set { if (this.FTDM_OUT58_reg_CHANNEL_OUT_POS_List_T != value) { this.FTDM_OUT58_reg_CHANNEL_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT58_reg_CHANNEL_OUT_POS_List"); } } }

        /// <summary>
        /// Byte Position
        /// </summary>
        public string FTDM_OUT58_reg_BYTE_OUT_POS { get { return this.FTDM_OUT58_reg_BYTE_OUT_POS_T; } set { if (this.FTDM_OUT58_reg_BYTE_OUT_POS_T != value) { this.FTDM_OUT58_reg_BYTE_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT58_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// This ends OUT58. Each property reports under its own name only, so a view showing both
        /// BYTE_OUT_POS and this list needs two bindings for both to refresh.
        /// </summary>
        public List<string> FTDM_OUT58_reg_BYTE_OUT_POS_List { get { return this.FTDM_OUT58_reg_BYTE_OUT_POS_List_T; } set { if (this.FTDM_OUT58_reg_BYTE_OUT_POS_List_T != value) { this.FTDM_OUT58_reg_BYTE_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT58_reg_BYTE_OUT_POS_List"); } } }

        /// <summary>
        /// 16-Channel FTDM Settings When Serial Buffer Select = 4
        /// </summary>
        public string FTDM_OUT59_reg_SLOT_ENABLE_OUT { get { return this.FTDM_OUT59_reg_SLOT_ENABLE_OUT_T; } set { if (this.FTDM_OUT59_reg_SLOT_ENABLE_OUT_T != value) { this.FTDM_OUT59_reg_SLOT_ENABLE_OUT_T = value; OnPropertyChanged("FTDM_OUT59_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// OUT59 starts the registers whose summaries say 16-channel, yet the code is identical to
        /// the 8-channel ones. Any difference in allowed values can come only from what gets
        /// assigned to these lists.
        /// </summary>
        public List<string> FTDM_OUT59_reg_SLOT_ENABLE_OUT_List { get { return this.FTDM_OUT59_reg_SLOT_ENABLE_OUT_List_T; } set { if (this.FTDM_OUT59_reg_SLOT_ENABLE_OUT_List_T != value) { this.FTDM_OUT59_reg_SLOT_ENABLE_OUT_List_T = value; OnPropertyChanged("FTDM_OUT59_reg_SLOT_ENABLE_OUT_List"); } } }

        /// <summary>
        /// En/Disable byte reverse for 32bit data
        /// </summary>
        public string FTDM_OUT59_reg_REVERSE_OUT_BYTE { get { return this.FTDM_OUT59_reg_REVERSE_OUT_BYTE_T; } set { if (this.FTDM_OUT59_reg_REVERSE_OUT_BYTE_T != value) { this.FTDM_OUT59_reg_REVERSE_OUT_BYTE_T = value; OnPropertyChanged("FTDM_OUT59_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// Editing the held list in place and then assigning that same list back raises nothing,
        /// because the reference has not changed. Assign a new instance instead.
        /// </summary>
        public List<string> FTDM_OUT59_reg_REVERSE_OUT_BYTE_List { get { return this.FTDM_OUT59_reg_REVERSE_OUT_BYTE_List_T; } set { if (this.FTDM_OUT59_reg_REVERSE_OUT_BYTE_List_T != value) { this.FTDM_OUT59_reg_REVERSE_OUT_BYTE_List_T = value; OnPropertyChanged("FTDM_OUT59_reg_REVERSE_OUT_BYTE_List"); } } }

        /// <summary>
        /// Select serial buffer for 16-channel FTDM
        /// </summary>
        public string FTDM_OUT59_reg_SERIAL_OUT_SEL { get { return this.FTDM_OUT59_reg_SERIAL_OUT_SEL_T; } set { if (this.FTDM_OUT59_reg_SERIAL_OUT_SEL_T != value) { this.FTDM_OUT59_reg_SERIAL_OUT_SEL_T = value; OnPropertyChanged("FTDM_OUT59_reg_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// The SERIAL_OUT_SEL string and this list use two setters, two fields and two event names.
        /// Clearing one leaves the other as it was.
        /// </summary>
        public List<string> FTDM_OUT59_reg_SERIAL_OUT_SEL_List { get { return this.FTDM_OUT59_reg_SERIAL_OUT_SEL_List_T; } set { if (this.FTDM_OUT59_reg_SERIAL_OUT_SEL_List_T != value) { this.FTDM_OUT59_reg_SERIAL_OUT_SEL_List_T = value; OnPropertyChanged("FTDM_OUT59_reg_SERIAL_OUT_SEL_List"); } } }

        /// <summary>
        /// Channel Position
        /// </summary>
        public string FTDM_OUT59_reg_CHANNEL_OUT_POS { get { return this.FTDM_OUT59_reg_CHANNEL_OUT_POS_T; } set { if (this.FTDM_OUT59_reg_CHANNEL_OUT_POS_T != value) { this.FTDM_OUT59_reg_CHANNEL_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT59_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// Setting this list to null is accepted, and it notifies when a list was held before. A
        /// binding then sees no options, while the CHANNEL_OUT_POS string keeps its last value.
        /// </summary>
        public List<string> FTDM_OUT59_reg_CHANNEL_OUT_POS_List { get { return this.FTDM_OUT59_reg_CHANNEL_OUT_POS_List_T; } set { if (this.FTDM_OUT59_reg_CHANNEL_OUT_POS_List_T != value) { this.FTDM_OUT59_reg_CHANNEL_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT59_reg_CHANNEL_OUT_POS_List"); } } }

        /// <summary>
        /// Byte Position
        /// </summary>
        public string FTDM_OUT59_reg_BYTE_OUT_POS { get { return this.FTDM_OUT59_reg_BYTE_OUT_POS_T; } set { if (this.FTDM_OUT59_reg_BYTE_OUT_POS_T != value) { this.FTDM_OUT59_reg_BYTE_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT59_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// The string comparison uses the overloaded operator, which works like string.Equals with
        /// ordinal rules. Culture settings therefore never affect whether BYTE_OUT_POS notifies.
        /// </summary>
        public List<string> FTDM_OUT59_reg_BYTE_OUT_POS_List { get { return this.FTDM_OUT59_reg_BYTE_OUT_POS_List_T; } set { if (this.FTDM_OUT59_reg_BYTE_OUT_POS_List_T != value) { this.FTDM_OUT59_reg_BYTE_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT59_reg_BYTE_OUT_POS_List"); } } }

        /// <summary>
        /// 16-Channel FTDM Settings When Serial Buffer Select = 5
        /// </summary>
        public string FTDM_OUT60_reg_SLOT_ENABLE_OUT { get { return this.FTDM_OUT60_reg_SLOT_ENABLE_OUT_T; } set { if (this.FTDM_OUT60_reg_SLOT_ENABLE_OUT_T != value) { this.FTDM_OUT60_reg_SLOT_ENABLE_OUT_T = value; OnPropertyChanged("FTDM_OUT60_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// OUT60 repeats the five-field block. The register number appears three times in each
        /// property line, in the property name, the backing field and the event literal, and all
        /// three must agree.
        /// </summary>
        public List<string> FTDM_OUT60_reg_SLOT_ENABLE_OUT_List { get { return this.FTDM_OUT60_reg_SLOT_ENABLE_OUT_List_T; } set { if (this.FTDM_OUT60_reg_SLOT_ENABLE_OUT_List_T != value) { this.FTDM_OUT60_reg_SLOT_ENABLE_OUT_List_T = value; OnPropertyChanged("FTDM_OUT60_reg_SLOT_ENABLE_OUT_List"); } } }

        /// <summary>
        /// En/Disable byte reverse for 32bit data
        /// </summary>
        public string FTDM_OUT60_reg_REVERSE_OUT_BYTE { get { return this.FTDM_OUT60_reg_REVERSE_OUT_BYTE_T; } set { if (this.FTDM_OUT60_reg_REVERSE_OUT_BYTE_T != value) { this.FTDM_OUT60_reg_REVERSE_OUT_BYTE_T = value; OnPropertyChanged("FTDM_OUT60_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// Example: the field holds L1 with two items, and the caller assigns L2, a copy of L1 plus
        /// one item. L1 != L2 by reference, so L2 is stored and one event with this property's name
        /// is raised.
        /// </summary>
        public List<string> FTDM_OUT60_reg_REVERSE_OUT_BYTE_List { get { return this.FTDM_OUT60_reg_REVERSE_OUT_BYTE_List_T; } set { if (this.FTDM_OUT60_reg_REVERSE_OUT_BYTE_List_T != value) { this.FTDM_OUT60_reg_REVERSE_OUT_BYTE_List_T = value; OnPropertyChanged("FTDM_OUT60_reg_REVERSE_OUT_BYTE_List"); } } }

        /// <summary>
        /// Select serial buffer for 16-channel FTDM
        /// </summary>
        public string FTDM_OUT60_reg_SERIAL_OUT_SEL { get { return this.FTDM_OUT60_reg_SERIAL_OUT_SEL_T; } set { if (this.FTDM_OUT60_reg_SERIAL_OUT_SEL_T != value) { this.FTDM_OUT60_reg_SERIAL_OUT_SEL_T = value; OnPropertyChanged("FTDM_OUT60_reg_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// Reading this property raises nothing. Only the setter raises, and only after the stored
        /// reference has been replaced.
        /// </summary>
        public List<string> FTDM_OUT60_reg_SERIAL_OUT_SEL_List { get { return this.FTDM_OUT60_reg_SERIAL_OUT_SEL_List_T; } set { if (this.FTDM_OUT60_reg_SERIAL_OUT_SEL_List_T != value) { this.FTDM_OUT60_reg_SERIAL_OUT_SEL_List_T = value; OnPropertyChanged("FTDM_OUT60_reg_SERIAL_OUT_SEL_List"); } } }

        /// <summary>
        /// Channel Position
        /// </summary>
        public string FTDM_OUT60_reg_CHANNEL_OUT_POS { get { return this.FTDM_OUT60_reg_CHANNEL_OUT_POS_T; } set { if (this.FTDM_OUT60_reg_CHANNEL_OUT_POS_T != value) { this.FTDM_OUT60_reg_CHANNEL_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT60_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// When several of these fields must change together, each assignment notifies on its own.
        /// Listeners may therefore see a state in which only some of them have been updated.
        /// </summary>
        public List<string> FTDM_OUT60_reg_CHANNEL_OUT_POS_List { get { return this.FTDM_OUT60_reg_CHANNEL_OUT_POS_List_T; } set { if (this.FTDM_OUT60_reg_CHANNEL_OUT_POS_List_T != value) { this.FTDM_OUT60_reg_CHANNEL_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT60_reg_CHANNEL_OUT_POS_List"); } } }

        /// <summary>
        /// Byte Position
        /// </summary>
        public string FTDM_OUT60_reg_BYTE_OUT_POS { get { return this.FTDM_OUT60_reg_BYTE_OUT_POS_T; } set { if (this.FTDM_OUT60_reg_BYTE_OUT_POS_T != value) { this.FTDM_OUT60_reg_BYTE_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT60_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// This is the last of the OUT60 set. Its check against equal values stops a binding that
        /// writes back an unchanged value from triggering another round of notifications.
        /// </summary>
        public List<string> FTDM_OUT60_reg_BYTE_OUT_POS_List { get { return this.FTDM_OUT60_reg_BYTE_OUT_POS_List_T; } set { if (this.FTDM_OUT60_reg_BYTE_OUT_POS_List_T != value) { this.FTDM_OUT60_reg_BYTE_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT60_reg_BYTE_OUT_POS_List"); } } }

        /// <summary>
        /// 16-Channel FTDM Settings When Serial Buffer Select = 6
        /// </summary>
        public string FTDM_OUT61_reg_SLOT_ENABLE_OUT { get { return this.FTDM_OUT61_reg_SLOT_ENABLE_OUT_T; } set { if (this.FTDM_OUT61_reg_SLOT_ENABLE_OUT_T != value) { this.FTDM_OUT61_reg_SLOT_ENABLE_OUT_T = value; OnPropertyChanged("FTDM_OUT61_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// OUT61 mirrors OUT60 field for field, and only the names and literals differ. Copying a
        /// block for another register means changing every occurrence of the number.
        /// </summary>
        public List<string> FTDM_OUT61_reg_SLOT_ENABLE_OUT_List { get { return this.FTDM_OUT61_reg_SLOT_ENABLE_OUT_List_T; } set { if (this.FTDM_OUT61_reg_SLOT_ENABLE_OUT_List_T != value) { this.FTDM_OUT61_reg_SLOT_ENABLE_OUT_List_T = value; OnPropertyChanged("FTDM_OUT61_reg_SLOT_ENABLE_OUT_List"); } } }

        /// <summary>
        /// En/Disable byte reverse for 32bit data
        /// </summary>
        public string FTDM_OUT61_reg_REVERSE_OUT_BYTE { get { return this.FTDM_OUT61_reg_REVERSE_OUT_BYTE_T; } set { if (this.FTDM_OUT61_reg_REVERSE_OUT_BYTE_T != value) { this.FTDM_OUT61_reg_REVERSE_OUT_BYTE_T = value; OnPropertyChanged("FTDM_OUT61_reg_REVERSE_OUT_BYTE"); } } }
        /// <summary>
        /// A handler that assigns the same reference again from inside its own notification stops
        /// there. The inequality test fails, so no further event is raised.
        /// </summary>
        public List<string> FTDM_OUT61_reg_REVERSE_OUT_BYTE_List { get { return this.FTDM_OUT61_reg_REVERSE_OUT_BYTE_List_T; } set { if (this.FTDM_OUT61_reg_REVERSE_OUT_BYTE_List_T != value) { this.FTDM_OUT61_reg_REVERSE_OUT_BYTE_List_T = value; OnPropertyChanged("FTDM_OUT61_reg_REVERSE_OUT_BYTE_List"); } } }

        /// <summary>
        /// Select serial buffer for 16-channel FTDM
        /// </summary>
        public string FTDM_OUT61_reg_SERIAL_OUT_SEL { get { return this.FTDM_OUT61_reg_SERIAL_OUT_SEL_T; } set { if (this.FTDM_OUT61_reg_SERIAL_OUT_SEL_T != value) { this.FTDM_OUT61_reg_SERIAL_OUT_SEL_T = value; OnPropertyChanged("FTDM_OUT61_reg_SERIAL_OUT_SEL"); } } }
        /// <summary>
        /// The setter passes only this property's name to OnPropertyChanged. The old list leaves
        /// the field at that point, and nothing in this file keeps it.
        /// </summary>
        public List<string> FTDM_OUT61_reg_SERIAL_OUT_SEL_List { get { return this.FTDM_OUT61_reg_SERIAL_OUT_SEL_List_T; } set { if (this.FTDM_OUT61_reg_SERIAL_OUT_SEL_List_T != value) { this.FTDM_OUT61_reg_SERIAL_OUT_SEL_List_T = value; OnPropertyChanged("FTDM_OUT61_reg_SERIAL_OUT_SEL_List"); } } }

        /// <summary>
        /// Channel Position
        /// </summary>
        public string FTDM_OUT61_reg_CHANNEL_OUT_POS { get { return this.FTDM_OUT61_reg_CHANNEL_OUT_POS_T; } set { if (this.FTDM_OUT61_reg_CHANNEL_OUT_POS_T != value) { this.FTDM_OUT61_reg_CHANNEL_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT61_reg_CHANNEL_OUT_POS"); } } }
        /// <summary>
        /// An empty list is a valid value that differs from null. Moving from null to an empty
        /// list, or from one empty list to another new one, raises a notification each time.
        /// </summary>
        public List<string> FTDM_OUT61_reg_CHANNEL_OUT_POS_List { get { return this.FTDM_OUT61_reg_CHANNEL_OUT_POS_List_T; } set { if (this.FTDM_OUT61_reg_CHANNEL_OUT_POS_List_T != value) { this.FTDM_OUT61_reg_CHANNEL_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT61_reg_CHANNEL_OUT_POS_List"); } } }

        /// <summary>
        /// Byte Position
        /// </summary>
        public string FTDM_OUT61_reg_BYTE_OUT_POS { get { return this.FTDM_OUT61_reg_BYTE_OUT_POS_T; } set { if (this.FTDM_OUT61_reg_BYTE_OUT_POS_T != value) { this.FTDM_OUT61_reg_BYTE_OUT_POS_T = value; OnPropertyChanged("FTDM_OUT61_reg_BYTE_OUT_POS"); } } }
        /// <summary>
        /// This closes the OUT61 group, the last full set of five fields in this file. OUT62 below
        /// contributes only its slot enable pair.
        /// </summary>
        public List<string> FTDM_OUT61_reg_BYTE_OUT_POS_List { get { return this.FTDM_OUT61_reg_BYTE_OUT_POS_List_T; } set { if (this.FTDM_OUT61_reg_BYTE_OUT_POS_List_T != value) { this.FTDM_OUT61_reg_BYTE_OUT_POS_List_T = value; OnPropertyChanged("FTDM_OUT61_reg_BYTE_OUT_POS_List"); } } }

        /// <summary>
        /// 16-Channel FTDM Settings When Serial Buffer Select = 7
        /// </summary>
        public string FTDM_OUT62_reg_SLOT_ENABLE_OUT { get { return this.FTDM_OUT62_reg_SLOT_ENABLE_OUT_T; } set { if (this.FTDM_OUT62_reg_SLOT_ENABLE_OUT_T != value) { this.FTDM_OUT62_reg_SLOT_ENABLE_OUT_T = value; OnPropertyChanged("FTDM_OUT62_reg_SLOT_ENABLE_OUT"); } } }
        /// <summary>
        /// The final list setter compares references, stores the field, then raises
        /// FTDM_OUT62_reg_SLOT_ENABLE_OUT_List. Its string partner above follows the same order,
        /// but compares by value.
        /// </summary>
        public List<string> FTDM_OUT62_reg_SLOT_ENABLE_OUT_List { get { return this.FTDM_OUT62_reg_SLOT_ENABLE_OUT_List_T; } set { if (this.FTDM_OUT62_reg_SLOT_ENABLE_OUT_List_T != value) { this.FTDM_OUT62_reg_SLOT_ENABLE_OUT_List_T = value; OnPropertyChanged("FTDM_OUT62_reg_SLOT_ENABLE_OUT_List"); } } }
    }
}
