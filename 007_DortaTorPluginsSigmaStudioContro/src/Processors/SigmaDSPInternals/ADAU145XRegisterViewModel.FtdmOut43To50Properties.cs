/*
 * Holds the FTDM_OUT 43 to 50 register settings of a partial view model as get/set properties:
 * string properties hold values, and List<string> properties with the same name plus _List hold
 * option sets. Every setter compares the incoming value with its private backing field, stores it
 * only when it differs, and then calls NotifyPropertyChanged with the property's own name. String
 * properties compare by text and list properties compare by object reference, so an assignment
 * that looks the same can have a different effect on each kind. No property here checks a value
 * against its list or converts the text it stores.
 */
using System.Collections.Generic;

using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.TextFormatting;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    // ADAU145x Register models
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Option list for the OUT43 slot-enable field. List&lt;string&gt; has no == overload, so
        /// the setter's != compares references: only assigning a different list object counts as a
        /// change.
        /// </summary>
        public List<string> FTDM_OUT43_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                // Returns the stored list object itself, not a copy. A caller that calls Add,
                // Remove or Clear on the result changes this property's contents without going
                // through the setter.
                return m_FTDM_OUT43_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // Example: the field holds list A, a caller adds "x" to A through the getter and
                // then assigns A back. A != A is false, so nothing is stored and no notification
                // is sent.
                if (m_FTDM_OUT43_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT43_reg_SLOT_ENABLE_OUT_List = value;
                    // The store runs before the notify. A listener that reads
                    // FTDM_OUT43_reg_SLOT_ENABLE_OUT_List while handling this call gets the new
                    // reference, and swapping the two lines would show it the old one.
                    NotifyPropertyChanged("FTDM_OUT43_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Pairs with FTDM_OUT43_reg_REVERSE_OUT_BYTE_List by name only. The setter never checks
        /// that the text appears in that list, so any string, including null, is stored.
        /// </summary>
        public string FTDM_OUT43_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_reverse_fsync_out;
            }
            set
            {
                // String != compares characters, not instances. With "1" stored, assigning another
                // string object that also reads "1" counts as no change, so repeated writes of one
                // value raise at most one notification.
                if (m_reverse_fsync_out != value)
                {
                    m_reverse_fsync_out = value;
                    // The literal spells out the property's own name. Renaming the property
                    // without editing this string makes the name passed to NotifyPropertyChanged
                    // disagree with the member it describes.
                    NotifyPropertyChanged("FTDM_OUT43_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Replacing a list with null stores null and notifies once. A second null assignment
        /// evaluates null != null as false and is skipped.
        /// </summary>
        public List<string> FTDM_OUT43_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT43_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                // Example: assigning new List<string>(current) gives a different object with the
                // same items. The comparison is true, so the property notifies even though a
                // reader sees identical entries.
                if (m_FTDM_OUT43_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT43_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT43_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// The comparison is ordinal and case-sensitive. With "a" stored, an incoming "A" is
        /// unequal, so the field is overwritten and a notification is sent.
        /// </summary>
        public string FTDM_OUT43_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_serial_out;
            }
            set
            {
                if (m_serial_out != value)
                {
                    m_serial_out = value;
                    // Changing both this value and FTDM_OUT43_reg_SERIAL_OUT_SEL_List takes two
                    // setter calls and sends two separate notifications. No single update
                    // announces them together.
                    NotifyPropertyChanged("FTDM_OUT43_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// If one List&lt;string&gt; object is assigned both here and to another _List property,
        /// both fields hold that one instance. An in-place edit through either getter then shows in
        /// both, and neither notifies.
        /// </summary>
        public List<string> FTDM_OUT43_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT43_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT43_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT43_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT43_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// The channel position is held as text, not a number. Nothing here parses it, checks a
        /// range or clamps it, and the getter returns exactly the string last stored.
        /// </summary>
        public string FTDM_OUT43_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT43_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Leading and trailing spaces count. "3 " and "3" compare unequal, so the padded
                // form replaces the stored one and triggers a notification.
                if (m_FTDM_OUT43_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT43_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT43_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Replacing this list leaves FTDM_OUT43_reg_CHANNEL_OUT_POS unchanged. After a swap, the
        /// stored position can name an entry that the new list no longer contains.
        /// </summary>
        public List<string> FTDM_OUT43_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT43_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT43_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT43_reg_CHANNEL_OUT_POS_List = value;
                    // When a caller updates both the list and the position, the order of the two
                    // assignments decides what listeners see. If the position is set first, a
                    // handler reacting to it still reads the previous list from this getter.
                    NotifyPropertyChanged("FTDM_OUT43_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Stored separately from FTDM_OUT43_reg_CHANNEL_OUT_POS. Nothing keeps the byte position
        /// and the channel position consistent with each other.
        /// </summary>
        public string FTDM_OUT43_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT43_reg_BYTE_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT43_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT43_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT43_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT43_reg_BYTE_OUT_POS_List
        {
            get
            {
                // Reading has no side effects. Only a setter call that passes the inequality check
                // changes state or calls NotifyPropertyChanged.
                return m_FTDM_OUT43_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT43_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT43_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT43_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// From OUT44 through OUT49, each register number has five string/list pairs in the same
        /// order: slot enable, reverse byte, serial select, channel position and byte position.
        /// </summary>
        public string FTDM_OUT44_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT44_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // The != test treats null as unequal to every non-null string. Null over a stored
                // string notifies, a second null is skipped, and any string over null notifies.
                if (m_FTDM_OUT44_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT44_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Kept in its own field and announced under its own name. Replacing the options sends no
        /// notification for FTDM_OUT44_reg_SLOT_ENABLE_OUT.
        /// </summary>
        public List<string> FTDM_OUT44_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT44_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT44_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT44_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT44_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_reverse_bck_cnt_out;
            }
            set
            {
                if (m_reverse_bck_cnt_out != value)
                {
                    m_reverse_bck_cnt_out = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// An empty List&lt;string&gt; is accepted like any other list. If its reference differs
        /// from the stored one, it replaces it and notifies, while the paired string keeps its old
        /// text.
        /// </summary>
        public List<string> FTDM_OUT44_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT44_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT44_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT44_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Reads and writes only m_FTDM_OUT44_reg_SERIAL_OUT_SEL, so changing OUT44's selection
        /// leaves every other register number's serial selection as it was.
        /// </summary>
        public string FTDM_OUT44_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT44_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (m_FTDM_OUT44_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT44_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// Calling Clear on the list from this getter empties the stored list in place. The setter
        /// never runs, so anything waiting for this property's notification is not told.
        /// </summary>
        public List<string> FTDM_OUT44_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT44_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT44_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT44_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        public string FTDM_OUT44_reg_CHANNEL_OUT_POS
        {
            get
            {
                // A listener that subscribes after a value was set gets no catch-up notification.
                // It learns the current position only by reading this getter.
                return m_FTDM_OUT44_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT44_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT44_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT44_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT44_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT44_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT44_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT44_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT44_reg_BYTE_OUT_POS;
            }
            set
            {
                // The guard compares the incoming text with m_FTDM_OUT44_reg_BYTE_OUT_POS, not
                // with the entries of FTDM_OUT44_reg_BYTE_OUT_POS_List. Membership in the options
                // plays no part in whether the write is accepted.
                if (m_FTDM_OUT44_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT44_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT44_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT44_reg_BYTE_OUT_POS_List;
            }
            set
            {
                // Returns without effect when handed the list it already holds, whatever items
                // that list currently contains.
                if (m_FTDM_OUT44_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT44_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT44_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// OUT45 keeps the same layout. Each of its ten properties uses a backing field named m_
        /// followed by the property name.
        /// </summary>
        public string FTDM_OUT45_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT45_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Each accepted write sends exactly one notification carrying only this property's
                // name. The old value is not passed on, so a listener that needs it must have kept
                // it.
                if (m_FTDM_OUT45_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT45_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT45_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT45_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT45_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT45_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT45_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT45_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT45_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT45_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// No copy is taken on set: the caller's list object becomes the stored one. Later edits
        /// the caller makes through its own reference appear here without a notification.
        /// </summary>
        public List<string> FTDM_OUT45_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT45_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT45_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT45_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT45_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT45_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Because equality is by content, a string built at run time that spells the
                // stored text counts as unchanged. Example: with "12" stored, assigning "1" + "2"
                // does nothing.
                if (m_FTDM_OUT45_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT45_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT45_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT45_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT45_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT45_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// No relation to the channel positions of other register numbers is enforced. OUT44, OUT45
        /// and OUT46 may hold the same position text at once.
        /// </summary>
        public string FTDM_OUT45_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT45_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT45_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT45_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT45_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT45_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                // For this list, a different object with the same contents passes the check and
                // notifies, while the stored object edited in place does not.
                if (m_FTDM_OUT45_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT45_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// A byte position such as "2" is compared and stored as written and is never converted to
        /// a number by this property.
        /// </summary>
        public string FTDM_OUT45_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT45_reg_BYTE_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT45_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT45_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT45_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT45_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT45_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT45_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT45_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// OUT46 follows the same five-pair pattern. Its setters write only fields whose names
        /// contain OUT46.
        /// </summary>
        public string FTDM_OUT46_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT46_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT46_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT46_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT46_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT46_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT46_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT46_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Text set here is independent of FTDM_OUT46_reg_REVERSE_OUT_BYTE_List. Assigning the list
        /// later does not revisit or clear this value.
        /// </summary>
        public string FTDM_OUT46_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT46_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT46_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT46_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT46_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT46_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                // Example: the stored list is L1 and a caller assigns L2 holding the same three
                // strings. L1 != L2 is true, so L2 becomes the stored list and one notification
                // follows.
                if (m_FTDM_OUT46_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT46_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT46_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT46_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // NotifyPropertyChanged sits inside the if, so an equal value produces neither a
                // store nor a notification. Moving the call out of the block would announce
                // changes that did not happen.
                if (m_FTDM_OUT46_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT46_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT46_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT46_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT46_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT46_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Like the other channel positions, any string is kept, including one with no match in
        /// FTDM_OUT46_reg_CHANNEL_OUT_POS_List.
        /// </summary>
        public string FTDM_OUT46_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT46_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT46_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT46_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT46_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                // Callers that add options through this getter before the UI reads it see them.
                // Callers that add them later get no notification unless they also assign a new
                // list object.
                return m_FTDM_OUT46_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT46_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT46_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT46_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT46_reg_BYTE_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT46_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT46_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT46_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT46_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT46_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT46_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT46_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// OUT47 repeats the layout. Its slot-enable value and its options change independently,
        /// each with its own notification name.
        /// </summary>
        public string FTDM_OUT47_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT47_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT47_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT47_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT47_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT47_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT47_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT47_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT47_reg_REVERSE_OUT_BYTE
        {
            get
            {
                // Reading returns whatever the last accepted write stored. A rejected equal write
                // leaves the field, including its string instance, untouched.
                return m_FTDM_OUT47_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT47_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT47_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT47_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT47_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT47_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT47_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT47_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT47_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // With "0" stored, assigning "1" changes the field and notifies once. Assigning
                // "1" again straight after is skipped.
                if (m_FTDM_OUT47_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT47_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT47_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT47_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT47_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT47_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Stored as a string, so an order such as "10" before "9" compares as unequal text. The
        /// setter does no numeric comparison.
        /// </summary>
        public string FTDM_OUT47_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT47_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT47_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT47_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT47_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT47_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                // A null assignment over a stored list is accepted and notifies. Code that
                // enumerates the getter's result afterwards receives null rather than an empty
                // list.
                if (m_FTDM_OUT47_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT47_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT47_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT47_reg_BYTE_OUT_POS;
            }
            set
            {
                // Case and spacing count in the comparison. "1" and " 1" are different values here
                // and both can be stored in turn, each with a notification.
                if (m_FTDM_OUT47_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT47_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT47_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT47_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT47_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT47_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT47_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// OUT48 follows the same five pairs. Setting any OUT48 property leaves the OUT47 and OUT49
        /// properties unchanged.
        /// </summary>
        public string FTDM_OUT48_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT48_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT48_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT48_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT48_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT48_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT48_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT48_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Each setter handles one value on its own. Updating the reverse-byte setting and the
        /// serial selection of OUT48 takes two calls and sends two notifications.
        /// </summary>
        public string FTDM_OUT48_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT48_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT48_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT48_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT48_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT48_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT48_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT48_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT48_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT48_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Only the stored text decides equality. A value that is absent from
                // FTDM_OUT48_reg_SERIAL_OUT_SEL_List is still written and announced.
                if (m_FTDM_OUT48_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT48_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT48_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT48_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT48_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT48_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        public string FTDM_OUT48_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT48_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT48_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT48_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Reassigning the very list object already stored, even after its items changed, is a
        /// no-op. A refresh of the options therefore needs a new list object.
        /// </summary>
        public List<string> FTDM_OUT48_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT48_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT48_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT48_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT48_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT48_reg_BYTE_OUT_POS;
            }
            set
            {
                // The first write after construction notifies only if it differs from the field's
                // initial contents. Writing that same content first sends nothing.
                if (m_FTDM_OUT48_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT48_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT48_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT48_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT48_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT48_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT48_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// OUT49 has the same five pairs, with backing fields named after each property.
        /// </summary>
        public string FTDM_OUT49_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT49_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT49_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT49_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT49_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT49_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // Swapping in a list object taken from another _List property makes both
                // properties share it. A later edit through one getter changes both.
                if (m_FTDM_OUT49_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT49_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT49_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT49_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // The guard and the assignment touch only m_FTDM_OUT49_reg_REVERSE_OUT_BYTE. No
                // other property's value is read or written.
                if (m_FTDM_OUT49_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT49_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT49_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT49_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT49_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT49_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT49_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT49_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // With "A" stored, writing "a" counts as a change under the ordinal,
                // case-sensitive string comparison, and one notification is raised.
                if (m_FTDM_OUT49_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT49_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT49_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT49_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT49_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT49_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        public string FTDM_OUT49_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT49_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // The stored position text is never trimmed or normalised. " 4" and "4" stay
                // distinct values, and switching between them notifies each time.
                if (m_FTDM_OUT49_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT49_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT49_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT49_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT49_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT49_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT49_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT49_reg_BYTE_OUT_POS;
            }
            set
            {
                // The byte position is kept apart from the channel position of the same register.
                // Setting one never calls the other's setter.
                if (m_FTDM_OUT49_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT49_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT49_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT49_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT49_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT49_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT49_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// OUT50 starts with its slot-enable pair, followed by the reverse-byte pair and then the
        /// serial selection, in the same shape as the earlier register numbers.
        /// </summary>
        public string FTDM_OUT50_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT50_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT50_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT50_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT50_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT50_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT50_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // Example: the field holds null and a caller assigns an empty list. null != list
                // is true, so the empty list is stored and one notification follows.
                if (m_FTDM_OUT50_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT50_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT50_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT50_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT50_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // A null written here over a stored string is kept and announced. The getter then
                // returns null until a non-null string is assigned.
                if (m_FTDM_OUT50_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT50_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT50_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT50_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT50_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                // The getter hands out the stored list by reference. Holding on to it and editing
                // it later changes this property's contents without notification.
                if (m_FTDM_OUT50_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT50_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT50_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// String serial selection for OUT50, backed by m_FTDM_OUT50_reg_SERIAL_OUT_SEL and
        /// compared by text in its setter.
        /// </summary>
        public string FTDM_OUT50_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT50_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Only unequal text reaches the store and the notify. Writing the current
                // selection again leaves both the field and the listeners untouched.
                if (m_FTDM_OUT50_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT50_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT50_reg_SERIAL_OUT_SEL");
                }
            }
        }
    }
}
