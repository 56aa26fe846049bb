/*
 * Holds a text value and a list of text options for settings in the input groups numbered 26
 * through 34, each exposed as a public property of ADAU1450RegisterViewModel for readers and
 * writers such as data bindings. Every setter follows the same path: compare the incoming value
 * with its backing field, and only when they differ store it and call OnPropertyChanged with the
 * property's own name. String properties compare by content and list properties by reference, so
 * the two kinds notify under different conditions. The properties share no state and need no order
 * of calls. Each backing field is null until it is first assigned.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSP;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPRegisterMap;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The initializer to null matches the default a reference field would get anyway. Until a
        /// list is assigned, a reader of FTDM_IN26_reg_BYTE_IN_POS_List gets null rather than an
        /// empty list.
        /// </summary>
        private List<string> _FTDM_IN26_reg_byte_in_pos_list = null;
        /// <summary>
        /// The getter returns the stored list reference itself. A caller that adds or removes items
        /// changes the list held here, and no notification is raised, because only the setter calls
        /// OnPropertyChanged.
        /// </summary>
        public List<string> FTDM_IN26_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN26_reg_byte_in_pos_list;
            set
            {
                // List<string> does not overload !=, so this is a reference comparison. Assigning
                // the same instance again is skipped. Two separate lists that both hold "0" and
                // "1" count as different, so assigning the second one notifies even though the
                // contents match.
                if (_FTDM_IN26_reg_byte_in_pos_list != value)
                {
                    // The field is written before the notification call. A listener that reads the
                    // property while OnPropertyChanged runs therefore already sees the new list.
                    _FTDM_IN26_reg_byte_in_pos_list = value;
                    // nameof produces the property name as a compile-time string. Renaming the
                    // property with a refactoring tool keeps the notified name in step with it.
                    OnPropertyChanged(nameof(FTDM_IN26_reg_BYTE_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Stores the text chosen for IN27's SLOT_ENABLE_IN. It has no initializer, so it is null
        /// until the setter first runs with a non-null value.
        /// </summary>
        private string _ftdm_in27_reg_slot_enable_in;
        /// <summary>
        /// Works alongside FTDM_IN27_reg_SLOT_ENABLE_IN_List, but the two are independent. The
        /// setter keeps any string it receives and never looks it up in that list.
        /// </summary>
        public string FTDM_IN27_reg_SLOT_ENABLE_IN
        {
            get => _ftdm_in27_reg_slot_enable_in;
            set
            {
                // String != compares contents ordinally. Setting "1" while "1" is held does
                // nothing. Going from null to "1", or from "1" to null, passes the check and
                // notifies. Because the comparison is case-sensitive, "a" to "A" also counts as a
                // change.
                if (_ftdm_in27_reg_slot_enable_in != value)
                {
                    // Assignment comes before notification. A listener that writes the same value
                    // back during the callback meets the equality check above and starts no second
                    // round of notifications.
                    _ftdm_in27_reg_slot_enable_in = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_SLOT_ENABLE_IN)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN27's SLOT_ENABLE_IN. It starts as null, so bound views get nothing to
        /// enumerate until a list is assigned.
        /// </summary>
        private List<string> _FTDM_IN27_reg_SLOT_ENABLE_IN_LIST = null;
        /// <summary>
        /// Replacing this list leaves FTDM_IN27_reg_SLOT_ENABLE_IN untouched. A previously selected
        /// value stays stored even if the new list no longer contains it.
        /// </summary>
        public List<string> FTDM_IN27_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN27_reg_SLOT_ENABLE_IN_LIST;
            set
            {
                // Assigning null after a list was set notifies once. A second null assignment is
                // then skipped, because null equals null under reference comparison.
                if (_FTDM_IN27_reg_SLOT_ENABLE_IN_LIST != value)
                {
                    _FTDM_IN27_reg_SLOT_ENABLE_IN_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_SLOT_ENABLE_IN_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN27's REVERSE_IN_BYTE, null until assigned.
        /// </summary>
        private string _FTDM_IN27_reg_REVERSE_IN_BYTE;
        /// <summary>
        /// Follows the same compare, store, notify sequence as the other string properties. Each
        /// call that changes the value produces exactly one OnPropertyChanged call, with no
        /// batching across properties.
        /// </summary>
        public string FTDM_IN27_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN27_reg_REVERSE_IN_BYTE;
            set
            {
                // Only an actual change notifies. Writing "0" twice in a row produces one
                // notification, for the first write only.
                if (_FTDM_IN27_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN27_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_REVERSE_IN_BYTE)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN27's REVERSE_IN_BYTE, initialized to null.
        /// </summary>
        private List<string> _FTDM_IN27_reg_REVERSE_IN_BYTE_LIST = null;
        /// <summary>
        /// Hands out the stored instance. Clearing it in place empties what every holder of that
        /// reference sees, without any change notice.
        /// </summary>
        public List<string> FTDM_IN27_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN27_reg_REVERSE_IN_BYTE_LIST;
            set
            {
                // Reference check: a new list instance always notifies, even if its items equal
                // the old ones, while re-assigning the current instance is ignored.
                if (_FTDM_IN27_reg_REVERSE_IN_BYTE_LIST != value)
                {
                    // The new reference is kept as given. The setter does not copy it, so later
                    // edits through the caller's variable show up here.
                    _FTDM_IN27_reg_REVERSE_IN_BYTE_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_REVERSE_IN_BYTE_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN27's SERIAL_IN_SEL, null until set.
        /// </summary>
        private string _ftdm_in27_reg_serial_in_sel;
        /// <summary>
        /// No trimming or validation is done. "1" and "1 " differ under string comparison, so
        /// switching between them stores the new text and notifies.
        /// </summary>
        public string FTDM_IN27_reg_SERIAL_IN_SEL
        {
            get => _ftdm_in27_reg_serial_in_sel;
            set
            {
                // Content comparison means a different string object with the same characters is
                // treated as unchanged and skipped.
                if (_ftdm_in27_reg_serial_in_sel != value)
                {
                    _ftdm_in27_reg_serial_in_sel = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_SERIAL_IN_SEL)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN27's SERIAL_IN_SEL, explicitly null at construction.
        /// </summary>
        private List<string> _ftdm_in27_reg_serial_in_sel_list = null;
        /// <summary>
        /// Independent of FTDM_IN27_reg_SERIAL_IN_SEL: setting one never changes or notifies for
        /// the other.
        /// </summary>
        public List<string> FTDM_IN27_reg_SERIAL_IN_SEL_List
        {
            get => _ftdm_in27_reg_serial_in_sel_list;
            set
            {
                // Same instance is skipped; any other instance, including null after a list,
                // notifies.
                if (_ftdm_in27_reg_serial_in_sel_list != value)
                {
                    _ftdm_in27_reg_serial_in_sel_list = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_SERIAL_IN_SEL_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN27's CHANNEL_IN_POS, starting as null.
        /// </summary>
        private string _ftdm_in27_reg_channel_in_pos;
        /// <summary>
        /// Stores any string, including one absent from FTDM_IN27_reg_CHANNEL_IN_POS_List.
        /// Consistency between the two depends on whoever assigns them.
        /// </summary>
        public string FTDM_IN27_reg_CHANNEL_IN_POS
        {
            get => _ftdm_in27_reg_channel_in_pos;
            set
            {
                // Ordinal, case-sensitive equality: "Ch1" and "ch1" are different values here and
                // trigger a notification.
                if (_ftdm_in27_reg_channel_in_pos != value)
                {
                    _ftdm_in27_reg_channel_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_CHANNEL_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN27's CHANNEL_IN_POS, null until assigned.
        /// </summary>
        private List<string> _FTDM_IN27_reg_CHANNEL_IN_POS_LIST = null;
        /// <summary>
        /// The getter exposes the live list; in-place edits bypass the setter and so raise no
        /// notification.
        /// </summary>
        public List<string> FTDM_IN27_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN27_reg_CHANNEL_IN_POS_LIST;
            set
            {
                // Compared by reference. Swapping in a rebuilt list with the same entries still
                // notifies once.
                if (_FTDM_IN27_reg_CHANNEL_IN_POS_LIST != value)
                {
                    _FTDM_IN27_reg_CHANNEL_IN_POS_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_CHANNEL_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN27's BYTE_IN_POS, null until first set.
        /// </summary>
        private string _ftdm_in27_reg_byte_in_pos;
        /// <summary>
        /// Pairs by name with FTDM_IN27_reg_BYTE_IN_POS_List; neither property reads the other.
        /// </summary>
        public string FTDM_IN27_reg_BYTE_IN_POS
        {
            get => _ftdm_in27_reg_byte_in_pos;
            set
            {
                // Null to null is equal, so clearing an already-null value raises nothing.
                if (_ftdm_in27_reg_byte_in_pos != value)
                {
                    // The field changes first, then the notification goes out, so the stored value
                    // is already current for any listener.
                    _ftdm_in27_reg_byte_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_BYTE_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN27's BYTE_IN_POS, initialized to null.
        /// </summary>
        private List<string> _FTDM_IN27_reg_byte_in_pos_list = null;
        /// <summary>
        /// Returns the stored reference directly. Callers share one instance rather than getting a
        /// copy.
        /// </summary>
        public List<string> FTDM_IN27_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN27_reg_byte_in_pos_list;
            set
            {
                // A repeat assignment of the same list object is dropped; only a different
                // reference or a change to or from null notifies.
                if (_FTDM_IN27_reg_byte_in_pos_list != value)
                {
                    _FTDM_IN27_reg_byte_in_pos_list = value;
                    OnPropertyChanged(nameof(FTDM_IN27_reg_BYTE_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN28's SLOT_ENABLE_IN, null until set.
        /// </summary>
        private string _ftdm_in28_reg_slot_enable_in;
        /// <summary>
        /// Same pattern as the IN27 property of this name, but with its own field, so IN27 and IN28
        /// values never affect each other.
        /// </summary>
        public string FTDM_IN28_reg_SLOT_ENABLE_IN
        {
            get => _ftdm_in28_reg_slot_enable_in;
            set
            {
                // Content comparison of strings: equal text is a no-op, and any difference, even
                // in letter case, notifies.
                if (_ftdm_in28_reg_slot_enable_in != value)
                {
                    _ftdm_in28_reg_slot_enable_in = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_SLOT_ENABLE_IN)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN28's SLOT_ENABLE_IN, explicitly null.
        /// </summary>
        private List<string> _FTDM_IN28_reg_SLOT_ENABLE_IN_LIST = null;
        /// <summary>
        /// Assigning a list here does not reset or check FTDM_IN28_reg_SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN28_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN28_reg_SLOT_ENABLE_IN_LIST;
            set
            {
                // Reference comparison: identical contents in a new instance still count as a
                // change.
                if (_FTDM_IN28_reg_SLOT_ENABLE_IN_LIST != value)
                {
                    _FTDM_IN28_reg_SLOT_ENABLE_IN_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_SLOT_ENABLE_IN_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN28's REVERSE_IN_BYTE, null until assigned.
        /// </summary>
        private string _FTDM_IN28_reg_REVERSE_IN_BYTE;
        /// <summary>
        /// Each effective change produces exactly one notification carrying this property's name.
        /// </summary>
        public string FTDM_IN28_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN28_reg_REVERSE_IN_BYTE;
            set
            {
                // Writing the current text again is skipped, so two-way bindings echoing the value
                // back do not cause repeated notifications.
                if (_FTDM_IN28_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN28_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_REVERSE_IN_BYTE)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN28's REVERSE_IN_BYTE, starting as null.
        /// </summary>
        private List<string> _FTDM_IN28_reg_REVERSE_IN_BYTE_LIST = null;
        /// <summary>
        /// The list is shared by reference; edits through the returned instance are not announced.
        /// </summary>
        public List<string> FTDM_IN28_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN28_reg_REVERSE_IN_BYTE_LIST;
            set
            {
                // Only a different reference, or null versus non-null, passes this check.
                if (_FTDM_IN28_reg_REVERSE_IN_BYTE_LIST != value)
                {
                    _FTDM_IN28_reg_REVERSE_IN_BYTE_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_REVERSE_IN_BYTE_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN28's SERIAL_IN_SEL, null until set.
        /// </summary>
        private string _ftdm_in28_reg_serial_in_sel;
        /// <summary>
        /// The setter accepts any string, including one that does not appear in
        /// FTDM_IN28_reg_SERIAL_IN_SEL_List.
        /// </summary>
        public string FTDM_IN28_reg_SERIAL_IN_SEL
        {
            get => _ftdm_in28_reg_serial_in_sel;
            set
            {
                // Equal text is ignored; "2" replacing "1" stores "2" and then notifies once.
                if (_ftdm_in28_reg_serial_in_sel != value)
                {
                    _ftdm_in28_reg_serial_in_sel = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_SERIAL_IN_SEL)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN28's SERIAL_IN_SEL, initialized to null.
        /// </summary>
        private List<string> _FTDM_IN28_reg_SERIAL_IN_SEL_LIST = null;
        /// <summary>
        /// Replacing this list leaves the stored IN28 SERIAL_IN_SEL value as it was.
        /// </summary>
        public List<string> FTDM_IN28_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN28_reg_SERIAL_IN_SEL_LIST;
            set
            {
                // Same instance is a no-op; a new instance notifies regardless of its contents.
                if (_FTDM_IN28_reg_SERIAL_IN_SEL_LIST != value)
                {
                    _FTDM_IN28_reg_SERIAL_IN_SEL_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_SERIAL_IN_SEL_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN28's CHANNEL_IN_POS, null until first assignment.
        /// </summary>
        private string _ftdm_in28_reg_channel_in_pos;
        /// <summary>
        /// No range or format check is applied; the string is stored exactly as received.
        /// </summary>
        public string FTDM_IN28_reg_CHANNEL_IN_POS
        {
            get => _ftdm_in28_reg_channel_in_pos;
            set
            {
                // Ordinal comparison: leading or trailing spaces make strings unequal and trigger
                // a notification.
                if (_ftdm_in28_reg_channel_in_pos != value)
                {
                    _ftdm_in28_reg_channel_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_CHANNEL_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN28's CHANNEL_IN_POS, explicitly null.
        /// </summary>
        private List<string> _FTDM_IN28_reg_CHANNEL_IN_POS_LIST = null;
        /// <summary>
        /// Returns the live stored list, not a copy.
        /// </summary>
        public List<string> FTDM_IN28_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN28_reg_CHANNEL_IN_POS_LIST;
            set
            {
                // Reference check: assigning null after a list notifies, and repeating null does
                // not.
                if (_FTDM_IN28_reg_CHANNEL_IN_POS_LIST != value)
                {
                    _FTDM_IN28_reg_CHANNEL_IN_POS_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_CHANNEL_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN28's BYTE_IN_POS, null until assigned.
        /// </summary>
        private string _ftdm_in28_reg_byte_in_pos;
        /// <summary>
        /// Independent of FTDM_IN28_reg_BYTE_IN_POS_List; the two are only linked by name.
        /// </summary>
        public string FTDM_IN28_reg_BYTE_IN_POS
        {
            get => _ftdm_in28_reg_byte_in_pos;
            set
            {
                // Unchanged text, compared by content, skips both the store and the notification.
                if (_ftdm_in28_reg_byte_in_pos != value)
                {
                    _ftdm_in28_reg_byte_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_BYTE_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN28's BYTE_IN_POS, initialized to null.
        /// </summary>
        private List<string> _FTDM_IN28_reg_byte_in_pos_list = null;
        /// <summary>
        /// The stored instance is the one the caller assigned, shared rather than copied.
        /// </summary>
        public List<string> FTDM_IN28_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN28_reg_byte_in_pos_list;
            set
            {
                // Different instances notify even when they hold the same items in the same order.
                if (_FTDM_IN28_reg_byte_in_pos_list != value)
                {
                    _FTDM_IN28_reg_byte_in_pos_list = value;
                    OnPropertyChanged(nameof(FTDM_IN28_reg_BYTE_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN29's SLOT_ENABLE_IN, null until set.
        /// </summary>
        private string _ftdm_in29_reg_slot_enable_in;
        /// <summary>
        /// Same compare, store, notify shape as the other groups, with its own backing field.
        /// </summary>
        public string FTDM_IN29_reg_SLOT_ENABLE_IN
        {
            get => _ftdm_in29_reg_slot_enable_in;
            set
            {
                // null to "1" notifies, "1" to "1" does not, and "1" to null notifies.
                if (_ftdm_in29_reg_slot_enable_in != value)
                {
                    _ftdm_in29_reg_slot_enable_in = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_SLOT_ENABLE_IN)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN29's SLOT_ENABLE_IN, starting as null.
        /// </summary>
        private List<string> _FTDM_IN29_reg_SLOT_ENABLE_IN_LIST = null;
        /// <summary>
        /// Setting this list neither validates nor clears FTDM_IN29_reg_SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN29_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN29_reg_SLOT_ENABLE_IN_LIST;
            set
            {
                // Compared by reference: the same object again is ignored.
                if (_FTDM_IN29_reg_SLOT_ENABLE_IN_LIST != value)
                {
                    _FTDM_IN29_reg_SLOT_ENABLE_IN_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_SLOT_ENABLE_IN_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN29's REVERSE_IN_BYTE, null until first assignment.
        /// </summary>
        private string _ftdm_in29_reg_reverse_in_byte;
        /// <summary>
        /// Any string is kept as given, with no lookup against the matching option list.
        /// </summary>
        public string FTDM_IN29_reg_REVERSE_IN_BYTE
        {
            get => _ftdm_in29_reg_reverse_in_byte;
            set
            {
                // String equality is by content, so a freshly built string equal to the stored one
                // is skipped.
                if (_ftdm_in29_reg_reverse_in_byte != value)
                {
                    _ftdm_in29_reg_reverse_in_byte = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_REVERSE_IN_BYTE)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN29's REVERSE_IN_BYTE, explicitly null.
        /// </summary>
        private List<string> _FTDM_IN29_reg_REVERSE_IN_BYTE_LIST = null;
        /// <summary>
        /// Edits made through the returned list change the stored list without a notification.
        /// </summary>
        public List<string> FTDM_IN29_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN29_reg_REVERSE_IN_BYTE_LIST;
            set
            {
                // Only a new reference or a change between null and a list passes.
                if (_FTDM_IN29_reg_REVERSE_IN_BYTE_LIST != value)
                {
                    _FTDM_IN29_reg_REVERSE_IN_BYTE_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_REVERSE_IN_BYTE_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN29's SERIAL_IN_SEL, null until set.
        /// </summary>
        private string _ftdm_in29_reg_serial_in_sel;
        /// <summary>
        /// A change here raises a notification only for this name, not for the option list beside
        /// it.
        /// </summary>
        public string FTDM_IN29_reg_SERIAL_IN_SEL
        {
            get => _ftdm_in29_reg_serial_in_sel;
            set
            {
                // Case matters: "x" replacing "X" is treated as a change and notifies.
                if (_ftdm_in29_reg_serial_in_sel != value)
                {
                    _ftdm_in29_reg_serial_in_sel = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_SERIAL_IN_SEL)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN29's SERIAL_IN_SEL, initialized to null.
        /// </summary>
        private List<string> _FTDM_IN29_reg_SERIAL_IN_SEL_LIST = null;
        /// <summary>
        /// The list reference is stored and returned as is.
        /// </summary>
        public List<string> FTDM_IN29_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN29_reg_SERIAL_IN_SEL_LIST;
            set
            {
                // Reference equality: a copy of the current list with identical entries still
                // notifies.
                if (_FTDM_IN29_reg_SERIAL_IN_SEL_LIST != value)
                {
                    _FTDM_IN29_reg_SERIAL_IN_SEL_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_SERIAL_IN_SEL_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN29's CHANNEL_IN_POS, null until assigned.
        /// </summary>
        private string _ftdm_in29_reg_channel_in_pos;
        /// <summary>
        /// Keeps any string, even one missing from FTDM_IN29_reg_CHANNEL_IN_POS_List.
        /// </summary>
        public string FTDM_IN29_reg_CHANNEL_IN_POS
        {
            get => _ftdm_in29_reg_channel_in_pos;
            set
            {
                // Re-setting the same text is a no-op, so no redundant notification goes out.
                if (_ftdm_in29_reg_channel_in_pos != value)
                {
                    _ftdm_in29_reg_channel_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_CHANNEL_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN29's CHANNEL_IN_POS, starting as null.
        /// </summary>
        private List<string> _FTDM_IN29_reg_CHANNEL_IN_POS_LIST = null;
        public List<string> FTDM_IN29_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN29_reg_CHANNEL_IN_POS_LIST;
            set
            {
                // Skips only when the incoming reference is the stored one or both are null.
                if (_FTDM_IN29_reg_CHANNEL_IN_POS_LIST != value)
                {
                    _FTDM_IN29_reg_CHANNEL_IN_POS_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_CHANNEL_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN29's BYTE_IN_POS, null until set.
        /// </summary>
        private string _ftdm_in29_reg_byte_in_pos;
        public string FTDM_IN29_reg_BYTE_IN_POS
        {
            get => _ftdm_in29_reg_byte_in_pos;
            set
            {
                // Content comparison; equal text leaves the field and listeners untouched.
                if (_ftdm_in29_reg_byte_in_pos != value)
                {
                    _ftdm_in29_reg_byte_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_BYTE_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN29's BYTE_IN_POS, explicitly null.
        /// </summary>
        private List<string> _FTDM_IN29_reg_byte_in_pos_list = null;
        public List<string> FTDM_IN29_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN29_reg_byte_in_pos_list;
            set
            {
                // A different list instance notifies even when its contents match the old one.
                if (_FTDM_IN29_reg_byte_in_pos_list != value)
                {
                    _FTDM_IN29_reg_byte_in_pos_list = value;
                    OnPropertyChanged(nameof(FTDM_IN29_reg_BYTE_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN30's SLOT_ENABLE_IN, null until first assignment.
        /// </summary>
        private string _ftdm_in30_reg_slot_enable_in;
        public string FTDM_IN30_reg_SLOT_ENABLE_IN
        {
            get => _ftdm_in30_reg_slot_enable_in;
            set
            {
                // Unequal text, including null versus non-null, stores and notifies once.
                if (_ftdm_in30_reg_slot_enable_in != value)
                {
                    _ftdm_in30_reg_slot_enable_in = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_SLOT_ENABLE_IN)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN30's SLOT_ENABLE_IN, initialized to null.
        /// </summary>
        private List<string> _FTDM_IN30_reg_SLOT_ENABLE_IN_LIST = null;
        public List<string> FTDM_IN30_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN30_reg_SLOT_ENABLE_IN_LIST;
            set
            {
                // Reference comparison: the same object assigned twice notifies only the first
                // time.
                if (_FTDM_IN30_reg_SLOT_ENABLE_IN_LIST != value)
                {
                    _FTDM_IN30_reg_SLOT_ENABLE_IN_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_SLOT_ENABLE_IN_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN30's REVERSE_IN_BYTE, null until set.
        /// </summary>
        private string _ftdm_in30_reg_reverse_in_byte;
        public string FTDM_IN30_reg_REVERSE_IN_BYTE
        {
            get => _ftdm_in30_reg_reverse_in_byte;
            set
            {
                if (_ftdm_in30_reg_reverse_in_byte != value)
                {
                    _ftdm_in30_reg_reverse_in_byte = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_REVERSE_IN_BYTE)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN30's REVERSE_IN_BYTE; the getter exposes this instance directly.
        /// </summary>
        private List<string> _FTDM_IN30_reg_REVERSE_IN_BYTE_LIST = null;
        public List<string> FTDM_IN30_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN30_reg_REVERSE_IN_BYTE_LIST;
            set
            {
                if (_FTDM_IN30_reg_REVERSE_IN_BYTE_LIST != value)
                {
                    _FTDM_IN30_reg_REVERSE_IN_BYTE_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_REVERSE_IN_BYTE_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN30's SERIAL_IN_SEL, not checked against its option list.
        /// </summary>
        private string _ftdm_in30_reg_serial_in_sel;
        public string FTDM_IN30_reg_SERIAL_IN_SEL
        {
            get => _ftdm_in30_reg_serial_in_sel;
            set
            {
                if (_ftdm_in30_reg_serial_in_sel != value)
                {
                    _ftdm_in30_reg_serial_in_sel = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_SERIAL_IN_SEL)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN30's SERIAL_IN_SEL, null until assigned.
        /// </summary>
        private List<string> _FTDM_IN30_reg_SERIAL_IN_SEL_LIST = null;
        public List<string> FTDM_IN30_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN30_reg_SERIAL_IN_SEL_LIST;
            set
            {
                if (_FTDM_IN30_reg_SERIAL_IN_SEL_LIST != value)
                {
                    _FTDM_IN30_reg_SERIAL_IN_SEL_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_SERIAL_IN_SEL_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN30's CHANNEL_IN_POS, null until set.
        /// </summary>
        private string _ftdm_in30_reg_channel_in_pos;
        public string FTDM_IN30_reg_CHANNEL_IN_POS
        {
            get => _ftdm_in30_reg_channel_in_pos;
            set
            {
                if (_ftdm_in30_reg_channel_in_pos != value)
                {
                    _ftdm_in30_reg_channel_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_CHANNEL_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN30's CHANNEL_IN_POS; in-place edits raise no notification.
        /// </summary>
        private List<string> _FTDM_IN30_reg_CHANNEL_IN_POS_LIST = null;
        public List<string> FTDM_IN30_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN30_reg_CHANNEL_IN_POS_LIST;
            set
            {
                if (_FTDM_IN30_reg_CHANNEL_IN_POS_LIST != value)
                {
                    _FTDM_IN30_reg_CHANNEL_IN_POS_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_CHANNEL_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN30's BYTE_IN_POS, compared by content in its setter.
        /// </summary>
        private string _ftdm_in30_reg_byte_in_pos;
        public string FTDM_IN30_reg_BYTE_IN_POS
        {
            get => _ftdm_in30_reg_byte_in_pos;
            set
            {
                if (_ftdm_in30_reg_byte_in_pos != value)
                {
                    _ftdm_in30_reg_byte_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_BYTE_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN30's BYTE_IN_POS, compared by reference in its setter.
        /// </summary>
        private List<string> _FTDM_IN30_reg_byte_in_pos_list = null;
        public List<string> FTDM_IN30_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN30_reg_byte_in_pos_list;
            set
            {
                if (_FTDM_IN30_reg_byte_in_pos_list != value)
                {
                    _FTDM_IN30_reg_byte_in_pos_list = value;
                    OnPropertyChanged(nameof(FTDM_IN30_reg_BYTE_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN31's SLOT_ENABLE_IN, null until first assigned.
        /// </summary>
        private string _ftdm_in31_reg_slot_enable_in;
        public string FTDM_IN31_reg_SLOT_ENABLE_IN
        {
            get => _ftdm_in31_reg_slot_enable_in;
            set
            {
                if (_ftdm_in31_reg_slot_enable_in != value)
                {
                    _ftdm_in31_reg_slot_enable_in = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_SLOT_ENABLE_IN)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN31's SLOT_ENABLE_IN; replacing it leaves the stored value unchanged.
        /// </summary>
        private List<string> _FTDM_IN31_reg_SLOT_ENABLE_IN_LIST = null;
        public List<string> FTDM_IN31_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN31_reg_SLOT_ENABLE_IN_LIST;
            set
            {
                if (_FTDM_IN31_reg_SLOT_ENABLE_IN_LIST != value)
                {
                    _FTDM_IN31_reg_SLOT_ENABLE_IN_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_SLOT_ENABLE_IN_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN31's REVERSE_IN_BYTE; equal text is ignored by the setter.
        /// </summary>
        private string _ftdm_in31_reg_reverse_in_byte;
        public string FTDM_IN31_reg_REVERSE_IN_BYTE
        {
            get => _ftdm_in31_reg_reverse_in_byte;
            set
            {
                if (_ftdm_in31_reg_reverse_in_byte != value)
                {
                    _ftdm_in31_reg_reverse_in_byte = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_REVERSE_IN_BYTE)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN31's REVERSE_IN_BYTE, shared by reference with whoever assigned it.
        /// </summary>
        private List<string> _FTDM_IN31_reg_REVERSE_IN_BYTE_LIST = null;
        public List<string> FTDM_IN31_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN31_reg_REVERSE_IN_BYTE_LIST;
            set
            {
                if (_FTDM_IN31_reg_REVERSE_IN_BYTE_LIST != value)
                {
                    _FTDM_IN31_reg_REVERSE_IN_BYTE_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_REVERSE_IN_BYTE_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN31's SERIAL_IN_SEL, kept exactly as received.
        /// </summary>
        private string _ftdm_in31_reg_serial_in_sel;
        public string FTDM_IN31_reg_SERIAL_IN_SEL
        {
            get => _ftdm_in31_reg_serial_in_sel;
            set
            {
                if (_ftdm_in31_reg_serial_in_sel != value)
                {
                    _ftdm_in31_reg_serial_in_sel = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_SERIAL_IN_SEL)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN31's SERIAL_IN_SEL; a new instance always notifies.
        /// </summary>
        private List<string> _FTDM_IN31_reg_SERIAL_IN_SEL_LIST = null;
        public List<string> FTDM_IN31_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN31_reg_SERIAL_IN_SEL_LIST;
            set
            {
                if (_FTDM_IN31_reg_SERIAL_IN_SEL_LIST != value)
                {
                    _FTDM_IN31_reg_SERIAL_IN_SEL_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_SERIAL_IN_SEL_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN31's CHANNEL_IN_POS, null until set.
        /// </summary>
        private string _ftdm_in31_reg_channel_in_pos;
        public string FTDM_IN31_reg_CHANNEL_IN_POS
        {
            get => _ftdm_in31_reg_channel_in_pos;
            set
            {
                if (_ftdm_in31_reg_channel_in_pos != value)
                {
                    _ftdm_in31_reg_channel_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_CHANNEL_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN31's CHANNEL_IN_POS, null at construction.
        /// </summary>
        private List<string> _FTDM_IN31_reg_CHANNEL_IN_POS_LIST = null;
        public List<string> FTDM_IN31_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN31_reg_CHANNEL_IN_POS_LIST;
            set
            {
                if (_FTDM_IN31_reg_CHANNEL_IN_POS_LIST != value)
                {
                    _FTDM_IN31_reg_CHANNEL_IN_POS_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_CHANNEL_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN31's BYTE_IN_POS; case and whitespace differences count as changes.
        /// </summary>
        private string _ftdm_in31_reg_byte_in_pos;
        public string FTDM_IN31_reg_BYTE_IN_POS
        {
            get => _ftdm_in31_reg_byte_in_pos;
            set
            {
                if (_ftdm_in31_reg_byte_in_pos != value)
                {
                    _ftdm_in31_reg_byte_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_BYTE_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN31's BYTE_IN_POS, returned without copying.
        /// </summary>
        private List<string> _FTDM_IN31_reg_byte_in_pos_list = null;
        public List<string> FTDM_IN31_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN31_reg_byte_in_pos_list;
            set
            {
                if (_FTDM_IN31_reg_byte_in_pos_list != value)
                {
                    _FTDM_IN31_reg_byte_in_pos_list = value;
                    OnPropertyChanged(nameof(FTDM_IN31_reg_BYTE_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN32's SLOT_ENABLE_IN, independent of every other group's fields.
        /// </summary>
        private string _ftdm_in32_reg_slot_enable_in;
        public string FTDM_IN32_reg_SLOT_ENABLE_IN
        {
            get => _ftdm_in32_reg_slot_enable_in;
            set
            {
                if (_ftdm_in32_reg_slot_enable_in != value)
                {
                    _ftdm_in32_reg_slot_enable_in = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_SLOT_ENABLE_IN)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN32's SLOT_ENABLE_IN; setting null twice notifies once at most.
        /// </summary>
        private List<string> _FTDM_IN32_reg_SLOT_ENABLE_IN_LIST = null;
        public List<string> FTDM_IN32_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN32_reg_SLOT_ENABLE_IN_LIST;
            set
            {
                if (_FTDM_IN32_reg_SLOT_ENABLE_IN_LIST != value)
                {
                    _FTDM_IN32_reg_SLOT_ENABLE_IN_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_SLOT_ENABLE_IN_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN32's REVERSE_IN_BYTE, null until assigned.
        /// </summary>
        private string _ftdm_in32_reg_reverse_in_byte;
        public string FTDM_IN32_reg_REVERSE_IN_BYTE
        {
            get => _ftdm_in32_reg_reverse_in_byte;
            set
            {
                if (_ftdm_in32_reg_reverse_in_byte != value)
                {
                    _ftdm_in32_reg_reverse_in_byte = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_REVERSE_IN_BYTE)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN32's REVERSE_IN_BYTE; the same instance assigned again is skipped.
        /// </summary>
        private List<string> _FTDM_IN32_reg_REVERSE_IN_BYTE_LIST = null;
        public List<string> FTDM_IN32_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN32_reg_REVERSE_IN_BYTE_LIST;
            set
            {
                if (_FTDM_IN32_reg_REVERSE_IN_BYTE_LIST != value)
                {
                    _FTDM_IN32_reg_REVERSE_IN_BYTE_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_REVERSE_IN_BYTE_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN32's SERIAL_IN_SEL; any string is accepted.
        /// </summary>
        private string _ftdm_in32_reg_serial_in_sel;
        public string FTDM_IN32_reg_SERIAL_IN_SEL
        {
            get => _ftdm_in32_reg_serial_in_sel;
            set
            {
                if (_ftdm_in32_reg_serial_in_sel != value)
                {
                    _ftdm_in32_reg_serial_in_sel = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_SERIAL_IN_SEL)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN32's SERIAL_IN_SEL, compared by reference.
        /// </summary>
        private List<string> _FTDM_IN32_reg_SERIAL_IN_SEL_LIST = null;
        public List<string> FTDM_IN32_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN32_reg_SERIAL_IN_SEL_LIST;
            set
            {
                if (_FTDM_IN32_reg_SERIAL_IN_SEL_LIST != value)
                {
                    _FTDM_IN32_reg_SERIAL_IN_SEL_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_SERIAL_IN_SEL_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN32's CHANNEL_IN_POS, null until first set.
        /// </summary>
        private string _ftdm_in32_reg_channel_in_pos;
        public string FTDM_IN32_reg_CHANNEL_IN_POS
        {
            get => _ftdm_in32_reg_channel_in_pos;
            set
            {
                if (_ftdm_in32_reg_channel_in_pos != value)
                {
                    _ftdm_in32_reg_channel_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_CHANNEL_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN32's CHANNEL_IN_POS; edits through the getter are silent.
        /// </summary>
        private List<string> _FTDM_IN32_reg_CHANNEL_IN_POS_LIST = null;
        public List<string> FTDM_IN32_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN32_reg_CHANNEL_IN_POS_LIST;
            set
            {
                if (_FTDM_IN32_reg_CHANNEL_IN_POS_LIST != value)
                {
                    _FTDM_IN32_reg_CHANNEL_IN_POS_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_CHANNEL_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN32's BYTE_IN_POS, compared ordinally.
        /// </summary>
        private string _ftdm_in32_reg_byte_in_pos;
        public string FTDM_IN32_reg_BYTE_IN_POS
        {
            get => _ftdm_in32_reg_byte_in_pos;
            set
            {
                if (_ftdm_in32_reg_byte_in_pos != value)
                {
                    _ftdm_in32_reg_byte_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_BYTE_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN32's BYTE_IN_POS, explicitly null at start.
        /// </summary>
        private List<string> _FTDM_IN32_reg_byte_in_pos_list = null;
        public List<string> FTDM_IN32_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN32_reg_byte_in_pos_list;
            set
            {
                if (_FTDM_IN32_reg_byte_in_pos_list != value)
                {
                    _FTDM_IN32_reg_byte_in_pos_list = value;
                    OnPropertyChanged(nameof(FTDM_IN32_reg_BYTE_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN33's SLOT_ENABLE_IN, null until assigned.
        /// </summary>
        private string _ftdm_in33_reg_slot_enable_in;
        public string FTDM_IN33_reg_SLOT_ENABLE_IN
        {
            get => _ftdm_in33_reg_slot_enable_in;
            set
            {
                if (_ftdm_in33_reg_slot_enable_in != value)
                {
                    _ftdm_in33_reg_slot_enable_in = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_SLOT_ENABLE_IN)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN33's SLOT_ENABLE_IN; it never changes the stored selection.
        /// </summary>
        private List<string> _FTDM_IN33_reg_SLOT_ENABLE_IN_LIST = null;
        public List<string> FTDM_IN33_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN33_reg_SLOT_ENABLE_IN_LIST;
            set
            {
                if (_FTDM_IN33_reg_SLOT_ENABLE_IN_LIST != value)
                {
                    _FTDM_IN33_reg_SLOT_ENABLE_IN_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_SLOT_ENABLE_IN_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN33's REVERSE_IN_BYTE; re-setting equal text does nothing.
        /// </summary>
        private string _ftdm_in33_reg_reverse_in_byte;
        public string FTDM_IN33_reg_REVERSE_IN_BYTE
        {
            get => _ftdm_in33_reg_reverse_in_byte;
            set
            {
                if (_ftdm_in33_reg_reverse_in_byte != value)
                {
                    _ftdm_in33_reg_reverse_in_byte = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_REVERSE_IN_BYTE)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN33's REVERSE_IN_BYTE, stored by reference.
        /// </summary>
        private List<string> _FTDM_IN33_reg_REVERSE_IN_BYTE_LIST = null;
        public List<string> FTDM_IN33_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN33_reg_REVERSE_IN_BYTE_LIST;
            set
            {
                if (_FTDM_IN33_reg_REVERSE_IN_BYTE_LIST != value)
                {
                    _FTDM_IN33_reg_REVERSE_IN_BYTE_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_REVERSE_IN_BYTE_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN33's SERIAL_IN_SEL, not validated against any list.
        /// </summary>
        private string _ftdm_in33_reg_serial_in_sel;
        public string FTDM_IN33_reg_SERIAL_IN_SEL
        {
            get => _ftdm_in33_reg_serial_in_sel;
            set
            {
                if (_ftdm_in33_reg_serial_in_sel != value)
                {
                    _ftdm_in33_reg_serial_in_sel = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_SERIAL_IN_SEL)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN33's SERIAL_IN_SEL; identical contents in a new list still notify.
        /// </summary>
        private List<string> _FTDM_IN33_reg_SERIAL_IN_SEL_LIST = null;
        public List<string> FTDM_IN33_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN33_reg_SERIAL_IN_SEL_LIST;
            set
            {
                if (_FTDM_IN33_reg_SERIAL_IN_SEL_LIST != value)
                {
                    _FTDM_IN33_reg_SERIAL_IN_SEL_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_SERIAL_IN_SEL_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN33's CHANNEL_IN_POS, null until set.
        /// </summary>
        private string _ftdm_in33_reg_channel_in_pos;
        public string FTDM_IN33_reg_CHANNEL_IN_POS
        {
            get => _ftdm_in33_reg_channel_in_pos;
            set
            {
                if (_ftdm_in33_reg_channel_in_pos != value)
                {
                    _ftdm_in33_reg_channel_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_CHANNEL_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN33's CHANNEL_IN_POS, returned as the live instance.
        /// </summary>
        private List<string> _FTDM_IN33_reg_CHANNEL_IN_POS_LIST = null;
        public List<string> FTDM_IN33_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN33_reg_CHANNEL_IN_POS_LIST;
            set
            {
                if (_FTDM_IN33_reg_CHANNEL_IN_POS_LIST != value)
                {
                    _FTDM_IN33_reg_CHANNEL_IN_POS_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_CHANNEL_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN33's BYTE_IN_POS; null to text notifies once.
        /// </summary>
        private string _ftdm_in33_reg_byte_in_pos;
        public string FTDM_IN33_reg_BYTE_IN_POS
        {
            get => _ftdm_in33_reg_byte_in_pos;
            set
            {
                if (_ftdm_in33_reg_byte_in_pos != value)
                {
                    _ftdm_in33_reg_byte_in_pos = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_BYTE_IN_POS)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN33's BYTE_IN_POS, null until assigned.
        /// </summary>
        private List<string> _FTDM_IN33_reg_byte_in_pos_list = null;
        public List<string> FTDM_IN33_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN33_reg_byte_in_pos_list;
            set
            {
                if (_FTDM_IN33_reg_byte_in_pos_list != value)
                {
                    _FTDM_IN33_reg_byte_in_pos_list = value;
                    OnPropertyChanged(nameof(FTDM_IN33_reg_BYTE_IN_POS_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN34's SLOT_ENABLE_IN, null until first set.
        /// </summary>
        private string _ftdm_in34_reg_slot_enable_in;
        public string FTDM_IN34_reg_SLOT_ENABLE_IN
        {
            get => _ftdm_in34_reg_slot_enable_in;
            set
            {
                // Equal text, compared ordinally, skips the store and the notification.
                if (_ftdm_in34_reg_slot_enable_in != value)
                {
                    _ftdm_in34_reg_slot_enable_in = value;
                    OnPropertyChanged(nameof(FTDM_IN34_reg_SLOT_ENABLE_IN)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN34's SLOT_ENABLE_IN; assigning it leaves the stored value as is.
        /// </summary>
        private List<string> _FTDM_IN34_reg_SLOT_ENABLE_IN_LIST = null;
        public List<string> FTDM_IN34_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN34_reg_SLOT_ENABLE_IN_LIST;
            set
            {
                // Reference check: a fresh list notifies, and the same object again does not.
                if (_FTDM_IN34_reg_SLOT_ENABLE_IN_LIST != value)
                {
                    _FTDM_IN34_reg_SLOT_ENABLE_IN_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN34_reg_SLOT_ENABLE_IN_List)); // INotifyPropertyChanged implement
                }
            }
        }


        /// <summary>
        /// Text value for IN34's REVERSE_IN_BYTE, null until assigned.
        /// </summary>
        private string _ftdm_in34_reg_reverse_in_byte;
        public string FTDM_IN34_reg_REVERSE_IN_BYTE
        {
            get => _ftdm_in34_reg_reverse_in_byte;
            set
            {
                // "1" to "1" is skipped and "1" to "0" notifies; the comparison is by content.
                if (_ftdm_in34_reg_reverse_in_byte != value)
                {
                    _ftdm_in34_reg_reverse_in_byte = value;
                    OnPropertyChanged(nameof(FTDM_IN34_reg_REVERSE_IN_BYTE)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Option list for IN34's REVERSE_IN_BYTE, initialized to null.
        /// </summary>
        private List<string> _FTDM_IN34_reg_REVERSE_IN_BYTE_LIST = null;
        public List<string> FTDM_IN34_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN34_reg_REVERSE_IN_BYTE_LIST;
            set
            {
                // Reference comparison, so in-place changes to the current list never reach this
                // setter.
                if (_FTDM_IN34_reg_REVERSE_IN_BYTE_LIST != value)
                {
                    _FTDM_IN34_reg_REVERSE_IN_BYTE_LIST = value;
                    OnPropertyChanged(nameof(FTDM_IN34_reg_REVERSE_IN_BYTE_List)); // INotifyPropertyChanged implement
                }
            }
        }

        /// <summary>
        /// Text value for IN34's SERIAL_IN_SEL, null until first assignment.
        /// </summary>
        private string _ftdm_in34_reg_serial_in_sel;
        public string FTDM_IN34_reg_SERIAL_IN_SEL
        {
            get => _ftdm_in34_reg_serial_in_sel;
            set
            {
                // Content equality: only a different string, or a change to or from null,
                // notifies.
                if (_ftdm_in34_reg_serial_in_sel != value)
                {
                    // Stored before notifying, so a listener reading FTDM_IN34_reg_SERIAL_IN_SEL
                    // during the callback gets the new text.
                    _ftdm_in34_reg_serial_in_sel = value;
                    OnPropertyChanged(nameof(FTDM_IN34_reg_SERIAL_IN_SEL)); // INotifyPropertyChanged implement
                }
            }
        }
    }
}
