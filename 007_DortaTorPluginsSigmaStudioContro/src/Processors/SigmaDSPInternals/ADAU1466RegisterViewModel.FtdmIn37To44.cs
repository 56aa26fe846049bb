/*
 * Holds, as strings and lists of strings, the settings of FTDM input register fields numbered 37
 * to 44: SLOT_ENABLE_IN, REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS. Every
 * property in this part of the class is a private backing field plus a get/set pair. The setter
 * stores the new value and calls OnPropertyChanged with the property's own name, but only when the
 * value differs from the one already stored. The properties share no state and need no order of
 * calls, and each setter touches only its own field. A string property and the _List property
 * beside it are never checked against each other here.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as null, because nothing in this part of the class gives it an initial list. The
        /// getter below returns null until the setter has been called with a list.
        /// </summary>
        private List<string> _FTDM_IN37_reg_SLOT_ENABLE_IN_List;

        /// <summary>
        /// List for the IN37 SLOT_ENABLE_IN field. The getter hands out the same List instance that
        /// was last assigned, not a copy, so every holder of that reference shares any changes made
        /// through it.
        /// </summary>
        public List<string> FTDM_IN37_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN37_reg_SLOT_ENABLE_IN_List; }
            set
            {
                // For List<string> the != operator compares references, not contents. A fresh list
                // with the same items as the old one still counts as a change and notifies.
                // Assigning the very same instance again does nothing at all.
                if (_FTDM_IN37_reg_SLOT_ENABLE_IN_List != value)
                {
                    // The field is written before OnPropertyChanged runs. Any handler that reads
                    // the property during the notification therefore already sees the new list,
                    // and swapping these two lines would show it the old one.
                    _FTDM_IN37_reg_SLOT_ENABLE_IN_List = value;
                    // The name passed here is a string literal spelled like the property. If the
                    // property is renamed, this text must change with it, or the notification will
                    // carry a name that no longer matches.
                    OnPropertyChanged("FTDM_IN37_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Holds the IN37 REVERSE_IN_BYTE setting as text. It is null until first set, because no
        /// initializer appears here.
        /// </summary>
        private string _FTDM_IN37_reg_REVERSE_IN_BYTE;

        public string FTDM_IN37_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN37_reg_REVERSE_IN_BYTE; }
            set
            {
                // String != compares characters, not object identity. Setting "1" while the field
                // already holds "1", even as a different string object, skips both the assignment
                // and the notification. Setting "0" afterwards passes the check and notifies once.
                if (_FTDM_IN37_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN37_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN37_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN37_reg_REVERSE_IN_BYTE_List;

        /// <summary>
        /// Kept apart from FTDM_IN37_reg_REVERSE_IN_BYTE, since neither setter looks at the other.
        /// The string can hold a value the list does not contain, and replacing the list leaves the
        /// string as it was.
        /// </summary>
        public List<string> FTDM_IN37_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN37_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN37_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN37_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN37_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN37_reg_SERIAL_IN_SEL;

        /// <summary>
        /// Text for IN37 SERIAL_IN_SEL. The setter accepts any string, including an empty one or
        /// null; no parsing or range check happens at this point.
        /// </summary>
        public string FTDM_IN37_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN37_reg_SERIAL_IN_SEL; }
            set
            {
                // Null goes through the same test. Null to null is no change, while "2" to null or
                // null to "2" is a change and raises one notification.
                if (_FTDM_IN37_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN37_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN37_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN37_reg_SERIAL_IN_SEL_List;

        /// <summary>
        /// Adding to or removing from the returned list in place bypasses this setter, so such
        /// edits raise no notification. Only assigning a different list instance triggers one.
        /// </summary>
        public List<string> FTDM_IN37_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN37_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN37_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN37_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN37_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN37_reg_CHANNEL_IN_POS;

        /// <summary>
        /// IN37 CHANNEL_IN_POS as text. It follows the same store-then-notify pattern as the fields
        /// above and has no link to the BYTE_IN_POS field that follows.
        /// </summary>
        public string FTDM_IN37_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN37_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN37_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN37_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN37_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN37_reg_CHANNEL_IN_POS_List;

        /// <summary>
        /// Option list for IN37 CHANNEL_IN_POS. Setting it to null notifies if a list was held
        /// before; afterwards the getter returns null.
        /// </summary>
        public List<string> FTDM_IN37_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN37_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN37_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN37_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN37_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN37_reg_BYTE_IN_POS;

        /// <summary>
        /// IN37 BYTE_IN_POS as text. Reading it has no side effects: the getter returns the backing
        /// field directly, with no fallback value when it is null.
        /// </summary>
        public string FTDM_IN37_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN37_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN37_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN37_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN37_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN37_reg_BYTE_IN_POS_List;

        /// <summary>
        /// Last IN37 list. As with the other lists, two separate List objects with equal items are
        /// still unequal to the guard, so each such replacement notifies.
        /// </summary>
        public List<string> FTDM_IN37_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN37_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN37_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN37_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN37_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the IN38 block, which repeats the IN37 field set, each as a string plus a list.
        /// The IN38 properties use their own backing fields, so setting one never changes or
        /// notifies an IN37 property.
        /// </summary>
        private string _FTDM_IN38_reg_SLOT_ENABLE_IN;

        public string FTDM_IN38_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN38_reg_SLOT_ENABLE_IN; }
            set
            {
                // Equal text means no write and no OnPropertyChanged call. Repeated assignments of
                // the same value, such as a binding writing back what it just read, stay silent.
                if (_FTDM_IN38_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN38_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN38_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN38_reg_SLOT_ENABLE_IN_List;

        /// <summary>
        /// The list's items are never inspected here. An empty list, or one with duplicate entries
        /// such as "0","0", is stored and passed out exactly as given.
        /// </summary>
        public List<string> FTDM_IN38_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN38_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN38_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN38_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN38_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN38_reg_REVERSE_IN_BYTE;

        /// <summary>
        /// IN38 REVERSE_IN_BYTE text. It can be set in any order relative to its list; neither
        /// property waits for or depends on the other.
        /// </summary>
        public string FTDM_IN38_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN38_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN38_reg_REVERSE_IN_BYTE != value)
                {
                    // The write happens only inside the inequality branch. When the values match,
                    // the field keeps its existing string object unchanged.
                    _FTDM_IN38_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN38_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN38_reg_REVERSE_IN_BYTE_List;

        /// <summary>
        /// Same reference-based guard as the other list properties: a different instance notifies,
        /// the same instance is ignored.
        /// </summary>
        public List<string> FTDM_IN38_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN38_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN38_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN38_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN38_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN38_reg_SERIAL_IN_SEL;

        /// <summary>
        /// IN38 SERIAL_IN_SEL text. An empty string and null are different values to the guard, so
        /// going from "" to null notifies.
        /// </summary>
        public string FTDM_IN38_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN38_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN38_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN38_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN38_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN38_reg_SERIAL_IN_SEL_List;

        /// <summary>
        /// The list for IN38 SERIAL_IN_SEL is set independently of the string above it. The setter
        /// keeps no count, index or selection state tied to the list.
        /// </summary>
        public List<string> FTDM_IN38_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN38_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN38_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN38_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN38_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN38_reg_CHANNEL_IN_POS;

        /// <summary>
        /// IN38 CHANNEL_IN_POS text. The property name sent with the notification is the literal on
        /// the matching OnPropertyChanged line, not something worked out at run time.
        /// </summary>
        public string FTDM_IN38_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN38_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN38_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN38_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN38_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN38_reg_CHANNEL_IN_POS_List;

        /// <summary>
        /// Replacing this list while FTDM_IN38_reg_CHANNEL_IN_POS holds a value leaves that value
        /// untouched. Nothing here re-checks or clears it.
        /// </summary>
        public List<string> FTDM_IN38_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN38_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN38_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN38_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN38_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN38_reg_BYTE_IN_POS;

        /// <summary>
        /// IN38 BYTE_IN_POS text, null until assigned.
        /// </summary>
        public string FTDM_IN38_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN38_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN38_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN38_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN38_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN38_reg_BYTE_IN_POS_List;

        /// <summary>
        /// Closes the IN38 block. Like all list properties in this part, it notifies only when a
        /// different instance is assigned.
        /// </summary>
        public List<string> FTDM_IN38_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN38_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN38_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN38_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN38_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the IN39 block, the same five fields again with their own backing storage. Each
        /// setter raises exactly one notification per real change and names only its own property.
        /// </summary>
        private string _FTDM_IN39_reg_SLOT_ENABLE_IN;

        public string FTDM_IN39_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN39_reg_SLOT_ENABLE_IN; }
            set
            {
                // Example: with "3" stored, assigning "3" returns without any call, while
                // assigning "4" stores "4" and calls OnPropertyChanged once.
                if (_FTDM_IN39_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN39_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN39_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN39_reg_SLOT_ENABLE_IN_List;

        /// <summary>
        /// The list for IN39 SLOT_ENABLE_IN is shared by reference with whoever set it. Edits made
        /// through either reference show up in the other without any notification.
        /// </summary>
        public List<string> FTDM_IN39_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN39_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN39_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN39_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN39_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN39_reg_REVERSE_IN_BYTE;

        /// <summary>
        /// IN39 REVERSE_IN_BYTE text. String comparison here is ordinal and case-sensitive, so "a"
        /// and "A" count as a change.
        /// </summary>
        public string FTDM_IN39_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN39_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN39_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN39_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN39_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN39_reg_REVERSE_IN_BYTE_List;

        /// <summary>
        /// Independent of the string property above; assigning one never assigns the other.
        /// </summary>
        public List<string> FTDM_IN39_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN39_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN39_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN39_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN39_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN39_reg_SERIAL_IN_SEL;

        /// <summary>
        /// IN39 SERIAL_IN_SEL text, stored as given with no trimming or normalising. For example, "
        /// 1" and "1" differ and both would be kept as written.
        /// </summary>
        public string FTDM_IN39_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN39_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN39_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN39_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN39_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN39_reg_SERIAL_IN_SEL_List;

        /// <summary>
        /// List for IN39 SERIAL_IN_SEL. Null is a valid stored value, and the getter passes it
        /// straight back.
        /// </summary>
        public List<string> FTDM_IN39_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN39_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN39_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN39_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN39_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN39_reg_CHANNEL_IN_POS;

        /// <summary>
        /// IN39 CHANNEL_IN_POS text. Its setter reads and writes only
        /// _FTDM_IN39_reg_CHANNEL_IN_POS.
        /// </summary>
        public string FTDM_IN39_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN39_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN39_reg_CHANNEL_IN_POS != value)
                {
                    // The assignment comes before the notification for the same reason as in the
                    // other setters: handlers that read the getter must see the new text.
                    _FTDM_IN39_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN39_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN39_reg_CHANNEL_IN_POS_List;

        /// <summary>
        /// Replacing this list notifies under the name FTDM_IN39_reg_CHANNEL_IN_POS_List only. The
        /// string property beside it gets no notification of its own.
        /// </summary>
        public List<string> FTDM_IN39_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN39_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN39_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN39_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN39_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN39_reg_BYTE_IN_POS;

        /// <summary>
        /// IN39 BYTE_IN_POS text, null until set.
        /// </summary>
        public string FTDM_IN39_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN39_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN39_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN39_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN39_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN39_reg_BYTE_IN_POS_List;

        /// <summary>
        /// Last IN39 list; the reference guard lets a new instance through even when its items are
        /// unchanged.
        /// </summary>
        public List<string> FTDM_IN39_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN39_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN39_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN39_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN39_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the IN40 block, with the same field set and the same store-then-notify setters.
        /// None of these properties read or write another block's fields.
        /// </summary>
        private string _FTDM_IN40_reg_SLOT_ENABLE_IN;

        public string FTDM_IN40_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN40_reg_SLOT_ENABLE_IN; }
            set
            {
                // A value equal to the stored one ends the setter at once, so equal assignments
                // cost no field write and no callback.
                if (_FTDM_IN40_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN40_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN40_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN40_reg_SLOT_ENABLE_IN_List;

        /// <summary>
        /// The items of the IN40 SLOT_ENABLE_IN list are never read here. Order, emptiness and
        /// duplicates make no difference to the setter.
        /// </summary>
        public List<string> FTDM_IN40_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN40_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN40_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN40_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN40_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN40_reg_REVERSE_IN_BYTE;

        /// <summary>
        /// IN40 REVERSE_IN_BYTE text, accepting any string or null.
        /// </summary>
        public string FTDM_IN40_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN40_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN40_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN40_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN40_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN40_reg_REVERSE_IN_BYTE_List;

        /// <summary>
        /// Set apart from its string partner. A stored string that matches no item in this list is
        /// kept as is.
        /// </summary>
        public List<string> FTDM_IN40_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN40_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN40_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN40_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN40_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN40_reg_SERIAL_IN_SEL;

        /// <summary>
        /// IN40 SERIAL_IN_SEL text. A change from "5" to "6" notifies once; setting "6" a second
        /// time is ignored.
        /// </summary>
        public string FTDM_IN40_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN40_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN40_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN40_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN40_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN40_reg_SERIAL_IN_SEL_List;

        /// <summary>
        /// List for IN40 SERIAL_IN_SEL. Editing the returned list in place raises nothing;
        /// assigning a new list does.
        /// </summary>
        public List<string> FTDM_IN40_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN40_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN40_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN40_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN40_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN40_reg_CHANNEL_IN_POS;

        /// <summary>
        /// IN40 CHANNEL_IN_POS text, stored exactly as given.
        /// </summary>
        public string FTDM_IN40_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN40_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN40_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN40_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN40_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN40_reg_CHANNEL_IN_POS_List;

        /// <summary>
        /// The guard compares references, so notifying listeners after a content edit takes
        /// assigning a new List object.
        /// </summary>
        public List<string> FTDM_IN40_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN40_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN40_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN40_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN40_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN40_reg_BYTE_IN_POS;

        /// <summary>
        /// IN40 BYTE_IN_POS text. The getter returns the field directly, null included.
        /// </summary>
        public string FTDM_IN40_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN40_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN40_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN40_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN40_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN40_reg_BYTE_IN_POS_List;

        /// <summary>
        /// Closes the IN40 block.
        /// </summary>
        public List<string> FTDM_IN40_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN40_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN40_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN40_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN40_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the IN41 block, the same field set with separate backing fields. Changes here
        /// never reach the IN40 or IN42 properties.
        /// </summary>
        private string _FTDM_IN41_reg_SLOT_ENABLE_IN;

        public string FTDM_IN41_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN41_reg_SLOT_ENABLE_IN; }
            set
            {
                // String inequality decides whether to write and notify. Null compared with a
                // non-null string counts as unequal, so the first assignment after start-up
                // notifies.
                if (_FTDM_IN41_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN41_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN41_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN41_reg_SLOT_ENABLE_IN_List;

        /// <summary>
        /// List for IN41 SLOT_ENABLE_IN, held by reference and handed out by reference.
        /// </summary>
        public List<string> FTDM_IN41_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN41_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN41_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN41_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN41_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN41_reg_REVERSE_IN_BYTE;

        /// <summary>
        /// IN41 REVERSE_IN_BYTE text; the setter does no checks on the value itself.
        /// </summary>
        public string FTDM_IN41_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN41_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN41_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN41_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN41_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN41_reg_REVERSE_IN_BYTE_List;

        /// <summary>
        /// Independent of the IN41 REVERSE_IN_BYTE string; replacing one leaves the other alone.
        /// </summary>
        public List<string> FTDM_IN41_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN41_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN41_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN41_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN41_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN41_reg_SERIAL_IN_SEL;

        /// <summary>
        /// IN41 SERIAL_IN_SEL text. Case and whitespace count, so "x" and "X" are different values
        /// to the guard.
        /// </summary>
        public string FTDM_IN41_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN41_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN41_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN41_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN41_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN41_reg_SERIAL_IN_SEL_List;

        /// <summary>
        /// List for IN41 SERIAL_IN_SEL. Null can be stored, and the getter returns it unchanged.
        /// </summary>
        public List<string> FTDM_IN41_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN41_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN41_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN41_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN41_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN41_reg_CHANNEL_IN_POS;

        /// <summary>
        /// IN41 CHANNEL_IN_POS text, null until the setter first runs with a value.
        /// </summary>
        public string FTDM_IN41_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN41_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN41_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN41_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN41_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN41_reg_CHANNEL_IN_POS_List;

        /// <summary>
        /// The reference guard means this list notifies on every new instance, even when each
        /// instance carries the same items.
        /// </summary>
        public List<string> FTDM_IN41_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN41_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN41_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN41_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN41_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN41_reg_BYTE_IN_POS;

        /// <summary>
        /// IN41 BYTE_IN_POS text; the setter writes only this property's backing field.
        /// </summary>
        public string FTDM_IN41_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN41_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN41_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN41_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN41_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN41_reg_BYTE_IN_POS_List;

        /// <summary>
        /// Closes the IN41 block.
        /// </summary>
        public List<string> FTDM_IN41_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN41_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN41_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN41_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN41_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the IN42 block, following the same pattern with its own backing fields.
        /// </summary>
        private string _FTDM_IN42_reg_SLOT_ENABLE_IN;

        public string FTDM_IN42_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN42_reg_SLOT_ENABLE_IN; }
            set
            {
                // Example: going null, then "7", then "7", then null gives two notifications, on
                // the first and last assignments only.
                if (_FTDM_IN42_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN42_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN42_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN42_reg_SLOT_ENABLE_IN_List;

        /// <summary>
        /// Items in the IN42 SLOT_ENABLE_IN list are never checked or copied here.
        /// </summary>
        public List<string> FTDM_IN42_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN42_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN42_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN42_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN42_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN42_reg_REVERSE_IN_BYTE;

        /// <summary>
        /// IN42 REVERSE_IN_BYTE text, stored as given.
        /// </summary>
        public string FTDM_IN42_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN42_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN42_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN42_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN42_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN42_reg_REVERSE_IN_BYTE_List;

        /// <summary>
        /// No link to its string partner is kept; setting either one never touches the other.
        /// </summary>
        public List<string> FTDM_IN42_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN42_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN42_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN42_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN42_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN42_reg_SERIAL_IN_SEL;

        /// <summary>
        /// IN42 SERIAL_IN_SEL text. The empty string is a distinct value and notifies when it
        /// replaces null.
        /// </summary>
        public string FTDM_IN42_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN42_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN42_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN42_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN42_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN42_reg_SERIAL_IN_SEL_List;

        /// <summary>
        /// List for IN42 SERIAL_IN_SEL. In-place edits bypass the setter and raise no notification.
        /// </summary>
        public List<string> FTDM_IN42_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN42_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN42_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN42_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN42_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN42_reg_CHANNEL_IN_POS;

        /// <summary>
        /// IN42 CHANNEL_IN_POS text; the setter notifies only on a real change.
        /// </summary>
        public string FTDM_IN42_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN42_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN42_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN42_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN42_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN42_reg_CHANNEL_IN_POS_List;

        /// <summary>
        /// Same reference check as every list here: a new instance notifies, the same instance does
        /// not.
        /// </summary>
        public List<string> FTDM_IN42_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN42_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN42_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN42_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN42_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN42_reg_BYTE_IN_POS;

        /// <summary>
        /// IN42 BYTE_IN_POS text, null until set.
        /// </summary>
        public string FTDM_IN42_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN42_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN42_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN42_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN42_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN42_reg_BYTE_IN_POS_List;

        /// <summary>
        /// Closes the IN42 block.
        /// </summary>
        public List<string> FTDM_IN42_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN42_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN42_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN42_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN42_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the IN43 block, the same five-field layout with independent storage.
        /// </summary>
        private string _FTDM_IN43_reg_SLOT_ENABLE_IN;

        public string FTDM_IN43_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN43_reg_SLOT_ENABLE_IN; }
            set
            {
                // Unchanged text skips both the write and OnPropertyChanged, so a property can be
                // set repeatedly with the same value at no cost.
                if (_FTDM_IN43_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN43_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN43_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN43_reg_SLOT_ENABLE_IN_List;

        /// <summary>
        /// List for IN43 SLOT_ENABLE_IN, shared by reference with its assigner.
        /// </summary>
        public List<string> FTDM_IN43_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN43_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN43_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN43_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN43_reg_REVERSE_IN_BYTE;

        /// <summary>
        /// IN43 REVERSE_IN_BYTE text, with no validation in the setter.
        /// </summary>
        public string FTDM_IN43_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN43_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN43_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN43_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN43_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN43_reg_REVERSE_IN_BYTE_List;

        /// <summary>
        /// Kept apart from its string partner; a string value need not appear in this list.
        /// </summary>
        public List<string> FTDM_IN43_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN43_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN43_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN43_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN43_reg_SERIAL_IN_SEL;

        /// <summary>
        /// IN43 SERIAL_IN_SEL text. Going from null to "8" notifies, and later setting "8" again
        /// does not.
        /// </summary>
        public string FTDM_IN43_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN43_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN43_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN43_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN43_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN43_reg_SERIAL_IN_SEL_List;

        /// <summary>
        /// List for IN43 SERIAL_IN_SEL; null is a valid stored value.
        /// </summary>
        public List<string> FTDM_IN43_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN43_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN43_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN43_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN43_reg_CHANNEL_IN_POS;

        /// <summary>
        /// IN43 CHANNEL_IN_POS text; its setter touches only its own field.
        /// </summary>
        public string FTDM_IN43_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN43_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN43_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN43_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN43_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN43_reg_CHANNEL_IN_POS_List;

        /// <summary>
        /// A replacement with equal contents but a new instance still notifies.
        /// </summary>
        public List<string> FTDM_IN43_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN43_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN43_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN43_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN43_reg_BYTE_IN_POS;

        /// <summary>
        /// IN43 BYTE_IN_POS text, returned as stored by the getter.
        /// </summary>
        public string FTDM_IN43_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN43_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN43_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN43_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN43_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN43_reg_BYTE_IN_POS_List;

        /// <summary>
        /// Closes the IN43 block.
        /// </summary>
        public List<string> FTDM_IN43_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN43_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN43_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN43_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the IN44 block, using the same store-then-notify setters.
        /// </summary>
        private string _FTDM_IN44_reg_SLOT_ENABLE_IN;

        public string FTDM_IN44_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN44_reg_SLOT_ENABLE_IN; }
            set
            {
                // Equal strings end the setter with no side effects; unequal ones, null included,
                // are stored and then notified.
                if (_FTDM_IN44_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN44_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN44_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN44_reg_SLOT_ENABLE_IN_List;

        /// <summary>
        /// List for IN44 SLOT_ENABLE_IN, held and handed out by reference.
        /// </summary>
        public List<string> FTDM_IN44_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN44_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN44_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN44_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN44_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN44_reg_REVERSE_IN_BYTE;

        /// <summary>
        /// IN44 REVERSE_IN_BYTE text, stored exactly as given.
        /// </summary>
        public string FTDM_IN44_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN44_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN44_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN44_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN44_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN44_reg_REVERSE_IN_BYTE_List;

        /// <summary>
        /// Set independently of the IN44 REVERSE_IN_BYTE string.
        /// </summary>
        public List<string> FTDM_IN44_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN44_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN44_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN44_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN44_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN44_reg_SERIAL_IN_SEL;

        /// <summary>
        /// IN44 SERIAL_IN_SEL text. Its notification names only this property, never the list that
        /// follows.
        /// </summary>
        public string FTDM_IN44_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN44_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN44_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN44_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN44_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN44_reg_SERIAL_IN_SEL_List;

        /// <summary>
        /// Last property in this part of the class. As with the other lists, only assigning a
        /// different instance raises a notification; editing the held list in place does not.
        /// </summary>
        public List<string> FTDM_IN44_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN44_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN44_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN44_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN44_reg_SERIAL_IN_SEL_List");
                }
            }
        }
    }
}
