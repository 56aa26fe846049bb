/*
 * Exposes bindable properties on a partial view-model class for the register groups numbered 42
 * through 49 in the FTDM_IN naming. Each property is backed by a private field with the same name
 * plus a leading underscore. Every getter returns its field. Every setter writes the field and
 * calls OnPropertyChanged with the property's own name, but only when the new value differs from
 * the stored one. Values come in pairs: a string, and a List<string> whose name adds _List. No
 * property reads or writes any field but its own, so setting one never changes or notifies
 * another.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The getter hands out the stored list reference itself. Code that adds to or clears the
        /// returned list changes this view model's state without any notification reaching
        /// listeners.
        /// </summary>
        public List<string> FTDM_IN42_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN42_reg_SLOT_ENABLE_IN_List;

            set
            {
                // For List<string>, the != operator compares references, not contents. Assigning a
                // new list with the same strings, such as a second list containing "A" and "B",
                // still counts as a change and raises the event. Assigning the very same instance
                // again raises nothing.
                if (_FTDM_IN42_reg_SLOT_ENABLE_IN_List != value)
                {
                    // The field is written before the notification, so a handler that reads the
                    // property back from inside the event sees the new list rather than the old
                    // one.
                    _FTDM_IN42_reg_SLOT_ENABLE_IN_List = value;
                    // The name is passed as a string literal and must match the property name
                    // exactly, character for character. After a rename, anything that listens for
                    // this property by name reacts only if the literal was renamed too.
                    OnPropertyChanged("FTDM_IN42_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Unlike the list properties, this string's setter compares by content. The string !=
        /// operator performs an ordinal, case-sensitive comparison of the characters.
        /// </summary>
        public string FTDM_IN42_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN42_reg_REVERSE_IN_BYTE;

            set
            {
                // With the field holding "1", assigning "1" is skipped. Assigning "01" or " 1"
                // raises the event, because the characters differ. No trimming or parsing happens
                // here, so different spellings of one number count as different values.
                if (_FTDM_IN42_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN42_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN42_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// This list and the string just above have independent setters. Replacing this list leaves
        /// the stored string unchanged, even when that string does not appear in the new list.
        /// </summary>
        public List<string> FTDM_IN42_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN42_reg_REVERSE_IN_BYTE_List;

            set
            {
                // Null is accepted. With the field already null, assigning null is skipped.
                // Switching between null and a list in either direction raises the event.
                if (_FTDM_IN42_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN42_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN42_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Any text is accepted here, with no check against the paired list, so this setter
        /// enforces no range or format on the value.
        /// </summary>
        public string FTDM_IN42_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN42_reg_SERIAL_IN_SEL;

            set
            {
                // Returning early when nothing changed keeps repeated assignments of one value
                // from raising redundant notifications and from re-running every attached handler.
                if (_FTDM_IN42_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN42_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN42_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Sorting or editing the current list in place and then assigning it back passes the same
        /// instance. The reference test sees no change, so no event fires. Listeners hear about new
        /// contents only when a different list object is assigned.
        /// </summary>
        public List<string> FTDM_IN42_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN42_reg_SERIAL_IN_SEL_List;

            set
            {
                if (_FTDM_IN42_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN42_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN42_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Only the text is stored. Any numeric meaning has to be parsed by whoever reads the
        /// property, and a value that does not parse is stored like any other.
        /// </summary>
        public string FTDM_IN42_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN42_reg_CHANNEL_IN_POS;

            set
            {
                if (_FTDM_IN42_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN42_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN42_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// After assignment, the caller and this property share one list object, because the setter
        /// stores the reference it was given. Later edits through either side are visible to both.
        /// </summary>
        public List<string> FTDM_IN42_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN42_reg_CHANNEL_IN_POS_List;

            set
            {
                if (_FTDM_IN42_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN42_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN42_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// A value of null and an empty string are different here: moving from null to "" raises
        /// the event, even though both may show as blank.
        /// </summary>
        public string FTDM_IN42_reg_BYTE_IN_POS
        {
            get => _FTDM_IN42_reg_BYTE_IN_POS;

            set
            {
                if (_FTDM_IN42_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN42_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN42_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// This is the last pair in group 42. Group 43 below uses separate fields, so no assignment
        /// in one group affects the other.
        /// </summary>
        public List<string> FTDM_IN42_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN42_reg_BYTE_IN_POS_List;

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
        /// Group 43 has five pairs of a string and its _List list, in this order: SLOT_ENABLE_IN,
        /// REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS. Groups 44 to 48 follow
        /// the same layout.
        /// </summary>
        public string FTDM_IN43_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN43_reg_SLOT_ENABLE_IN;

            set
            {
                // The setter's steps are read, compare, write, notify. Nothing ties them together,
                // so each assignment is judged only against the field's value at the moment of the
                // comparison.
                if (_FTDM_IN43_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN43_reg_SLOT_ENABLE_IN = value;
                    // If OnPropertyChanged throws, the exception leaves this setter with the new
                    // value already stored in the field.
                    OnPropertyChanged("FTDM_IN43_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Within one block, the getter, the comparison, the assignment and the literal must all
        /// use the same group number. A block that mixed 43 and 44 would read one group's field
        /// while writing or announcing another's.
        /// </summary>
        public List<string> FTDM_IN43_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN43_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN43_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN43_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Strings cannot be changed in place, so every change to this value has to pass through
        /// the setter. Unlike the lists, it therefore always notifies when the text actually
        /// differs.
        /// </summary>
        public string FTDM_IN43_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN43_reg_REVERSE_IN_BYTE;

            set
            {
                if (_FTDM_IN43_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN43_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN43_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN43_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN43_reg_REVERSE_IN_BYTE_List;

            set
            {
                if (_FTDM_IN43_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN43_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// A handler that assigns this property again from inside the change event re-enters the
        /// setter. An equal value then returns at the comparison. A different value starts a new
        /// write and a new notification.
        /// </summary>
        public string FTDM_IN43_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN43_reg_SERIAL_IN_SEL;

            set
            {
                if (_FTDM_IN43_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN43_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN43_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN43_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN43_reg_SERIAL_IN_SEL_List;

            set
            {
                if (_FTDM_IN43_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN43_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Case matters here: "a" and "A" are different values to the ordinal comparison, so
        /// switching between them raises the event.
        /// </summary>
        public string FTDM_IN43_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN43_reg_CHANNEL_IN_POS;

            set
            {
                if (_FTDM_IN43_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN43_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN43_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN43_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN43_reg_CHANNEL_IN_POS_List;

            set
            {
                if (_FTDM_IN43_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN43_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN43_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The getter has no side effects and builds nothing. It returns whatever the field
        /// currently holds, including null if nothing has been assigned yet.
        /// </summary>
        public string FTDM_IN43_reg_BYTE_IN_POS
        {
            get => _FTDM_IN43_reg_BYTE_IN_POS;

            set
            {
                if (_FTDM_IN43_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN43_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN43_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// As with every list here, clearing the returned list in place leaves listeners unaware.
        /// Assigning a new, empty list is a different reference and does notify.
        /// </summary>
        public List<string> FTDM_IN43_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN43_reg_BYTE_IN_POS_List;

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
        /// Group 44 starts here. Its setters write only the IN44 fields and announce only IN44
        /// names.
        /// </summary>
        public string FTDM_IN44_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN44_reg_SLOT_ENABLE_IN;

            set
            {
                if (_FTDM_IN44_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN44_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN44_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// The event carries only the property name, not the old or new list. A listener that needs
        /// the contents reads them back through this getter.
        /// </summary>
        public List<string> FTDM_IN44_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN44_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN44_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN44_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN44_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// The string's ordinal comparison means equal text never raises the event, whether it
        /// arrives as a literal or as a string built at run time.
        /// </summary>
        public string FTDM_IN44_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN44_reg_REVERSE_IN_BYTE;

            set
            {
                if (_FTDM_IN44_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN44_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN44_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN44_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN44_reg_REVERSE_IN_BYTE_List;

            set
            {
                if (_FTDM_IN44_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN44_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN44_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Like every setter in this file, this one leaves the paired _List property untouched.
        /// Keeping the two consistent is up to the caller.
        /// </summary>
        public string FTDM_IN44_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN44_reg_SERIAL_IN_SEL;

            set
            {
                if (_FTDM_IN44_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN44_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN44_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN44_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN44_reg_SERIAL_IN_SEL_List;

            set
            {
                if (_FTDM_IN44_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN44_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN44_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Leading zeros or spaces make a distinct value here, because only the exact characters
        /// are compared.
        /// </summary>
        public string FTDM_IN44_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN44_reg_CHANNEL_IN_POS;

            set
            {
                if (_FTDM_IN44_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN44_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN44_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN44_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN44_reg_CHANNEL_IN_POS_List;

            set
            {
                if (_FTDM_IN44_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN44_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN44_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The last string of group 44. It follows the same compare-then-write-then-notify order as
        /// every other setter.
        /// </summary>
        public string FTDM_IN44_reg_BYTE_IN_POS
        {
            get => _FTDM_IN44_reg_BYTE_IN_POS;

            set
            {
                if (_FTDM_IN44_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN44_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN44_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Two separate lists with identical items still differ by reference, so reassigning a
        /// rebuilt copy of this list always raises the event.
        /// </summary>
        public List<string> FTDM_IN44_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN44_reg_BYTE_IN_POS_List;

            set
            {
                if (_FTDM_IN44_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN44_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN44_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// Group 45 starts here. Changes here never notify the IN44 or IN46 properties, because
        /// each setter names only itself.
        /// </summary>
        public string FTDM_IN45_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN45_reg_SLOT_ENABLE_IN;

            set
            {
                if (_FTDM_IN45_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN45_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN45_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN45_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN45_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN45_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN45_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN45_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Comparison happens before assignment, so the field is never rewritten with an equal
        /// string and the event stays silent in that case.
        /// </summary>
        public string FTDM_IN45_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN45_reg_REVERSE_IN_BYTE;

            set
            {
                if (_FTDM_IN45_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN45_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN45_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN45_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN45_reg_REVERSE_IN_BYTE_List;

            set
            {
                if (_FTDM_IN45_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN45_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN45_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// The setter stores the string it receives as given. There is no clamping, defaulting or
        /// conversion on the way in.
        /// </summary>
        public string FTDM_IN45_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN45_reg_SERIAL_IN_SEL;

            set
            {
                if (_FTDM_IN45_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN45_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN45_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN45_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN45_reg_SERIAL_IN_SEL_List;

            set
            {
                if (_FTDM_IN45_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN45_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN45_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Setting this property to null when it held text raises the event, and the getter then
        /// returns null to every reader.
        /// </summary>
        public string FTDM_IN45_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN45_reg_CHANNEL_IN_POS;

            set
            {
                if (_FTDM_IN45_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN45_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN45_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN45_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN45_reg_CHANNEL_IN_POS_List;

            set
            {
                if (_FTDM_IN45_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN45_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN45_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The name given to OnPropertyChanged is the only thing that tells listeners which
        /// property changed. It has to match this property exactly, or the change goes unnoticed by
        /// name-based listeners.
        /// </summary>
        public string FTDM_IN45_reg_BYTE_IN_POS
        {
            get => _FTDM_IN45_reg_BYTE_IN_POS;

            set
            {
                if (_FTDM_IN45_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN45_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN45_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Assigning back the very list obtained from the getter is a no-op for notification, even
        /// after its items have been changed.
        /// </summary>
        public List<string> FTDM_IN45_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN45_reg_BYTE_IN_POS_List;

            set
            {
                if (_FTDM_IN45_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN45_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN45_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// Group 46 starts here, with the same five pairs as the groups before it.
        /// </summary>
        public string FTDM_IN46_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN46_reg_SLOT_ENABLE_IN;

            set
            {
                if (_FTDM_IN46_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN46_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN46_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN46_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN46_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN46_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN46_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN46_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Because != on strings is ordinal, text that looks alike but uses different characters,
        /// such as different whitespace, counts as a change.
        /// </summary>
        public string FTDM_IN46_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN46_reg_REVERSE_IN_BYTE;

            set
            {
                if (_FTDM_IN46_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN46_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN46_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN46_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN46_reg_REVERSE_IN_BYTE_List;

            set
            {
                if (_FTDM_IN46_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN46_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN46_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// There is no lock or other synchronization around the read, compare, write and notify
        /// steps.
        /// </summary>
        public string FTDM_IN46_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN46_reg_SERIAL_IN_SEL;

            set
            {
                if (_FTDM_IN46_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN46_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN46_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN46_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN46_reg_SERIAL_IN_SEL_List;

            set
            {
                if (_FTDM_IN46_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN46_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN46_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// The stored value is text. Converting it to a number or position is left entirely to
        /// whoever reads it.
        /// </summary>
        public string FTDM_IN46_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN46_reg_CHANNEL_IN_POS;

            set
            {
                if (_FTDM_IN46_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN46_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN46_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN46_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN46_reg_CHANNEL_IN_POS_List;

            set
            {
                if (_FTDM_IN46_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN46_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN46_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// An assignment that changes nothing costs one comparison and returns without touching the
        /// field or raising the event.
        /// </summary>
        public string FTDM_IN46_reg_BYTE_IN_POS
        {
            get => _FTDM_IN46_reg_BYTE_IN_POS;

            set
            {
                if (_FTDM_IN46_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN46_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN46_reg_BYTE_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN46_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN46_reg_BYTE_IN_POS_List;

            set
            {
                if (_FTDM_IN46_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN46_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN46_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// Group 47 starts here, with the same five pairs as the groups before it.
        /// </summary>
        public string FTDM_IN47_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN47_reg_SLOT_ENABLE_IN;

            set
            {
                if (_FTDM_IN47_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN47_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN47_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN47_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN47_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN47_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN47_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN47_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Assigning "" over null, or null over "", notifies. Assigning "" over "" does not.
        /// </summary>
        public string FTDM_IN47_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN47_reg_REVERSE_IN_BYTE;

            set
            {
                if (_FTDM_IN47_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN47_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN47_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN47_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN47_reg_REVERSE_IN_BYTE_List;

            set
            {
                if (_FTDM_IN47_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN47_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN47_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Each write of a new value produces exactly one call to OnPropertyChanged, naming only
        /// this property.
        /// </summary>
        public string FTDM_IN47_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN47_reg_SERIAL_IN_SEL;

            set
            {
                if (_FTDM_IN47_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN47_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN47_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN47_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN47_reg_SERIAL_IN_SEL_List;

            set
            {
                if (_FTDM_IN47_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN47_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN47_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Only this property's field is written, so positions held by other groups are unchanged
        /// by this assignment.
        /// </summary>
        public string FTDM_IN47_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN47_reg_CHANNEL_IN_POS;

            set
            {
                if (_FTDM_IN47_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN47_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN47_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN47_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN47_reg_CHANNEL_IN_POS_List;

            set
            {
                if (_FTDM_IN47_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN47_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN47_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Trailing spaces are significant: "2" and "2 " compare as different and raise the event.
        /// </summary>
        public string FTDM_IN47_reg_BYTE_IN_POS
        {
            get => _FTDM_IN47_reg_BYTE_IN_POS;

            set
            {
                if (_FTDM_IN47_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN47_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN47_reg_BYTE_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN47_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN47_reg_BYTE_IN_POS_List;

            set
            {
                if (_FTDM_IN47_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN47_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN47_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// Group 48 starts here, with the same five pairs as the groups before it.
        /// </summary>
        public string FTDM_IN48_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN48_reg_SLOT_ENABLE_IN;

            set
            {
                if (_FTDM_IN48_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN48_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN48_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN48_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN48_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN48_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN48_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN48_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// The string's content-based test differs from the reference test used by
        /// REVERSE_IN_BYTE_List just below, so the two members of a pair react differently to
        /// equal-looking input.
        /// </summary>
        public string FTDM_IN48_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN48_reg_REVERSE_IN_BYTE;

            set
            {
                if (_FTDM_IN48_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN48_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN48_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN48_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN48_reg_REVERSE_IN_BYTE_List;

            set
            {
                if (_FTDM_IN48_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN48_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN48_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// The field holds exactly what was last assigned. Nothing here resets it when the paired
        /// list changes.
        /// </summary>
        public string FTDM_IN48_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN48_reg_SERIAL_IN_SEL;

            set
            {
                if (_FTDM_IN48_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN48_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN48_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN48_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN48_reg_SERIAL_IN_SEL_List;

            set
            {
                if (_FTDM_IN48_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN48_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN48_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// A handler reading this property during the event sees the new value, because the field
        /// is written before OnPropertyChanged runs.
        /// </summary>
        public string FTDM_IN48_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN48_reg_CHANNEL_IN_POS;

            set
            {
                if (_FTDM_IN48_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN48_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN48_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN48_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN48_reg_CHANNEL_IN_POS_List;

            set
            {
                if (_FTDM_IN48_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN48_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN48_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// As elsewhere, no parsing or range check is applied, and any string, including null, is
        /// stored.
        /// </summary>
        public string FTDM_IN48_reg_BYTE_IN_POS
        {
            get => _FTDM_IN48_reg_BYTE_IN_POS;

            set
            {
                if (_FTDM_IN48_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN48_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN48_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// A list assigned here stays shared with the caller that supplied it. The setter keeps
        /// that reference rather than taking its own copy.
        /// </summary>
        public List<string> FTDM_IN48_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN48_reg_BYTE_IN_POS_List;

            set
            {
                if (_FTDM_IN48_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN48_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN48_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// Group 49 starts here. Its setters write only the IN49 fields and announce only IN49
        /// names.
        /// </summary>
        public string FTDM_IN49_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN49_reg_SLOT_ENABLE_IN;

            set
            {
                if (_FTDM_IN49_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN49_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN49_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN49_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN49_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN49_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN49_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN49_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Equal text, compared ordinally, returns early. Any difference in the characters stores
        /// the new string and notifies once.
        /// </summary>
        public string FTDM_IN49_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN49_reg_REVERSE_IN_BYTE;

            set
            {
                if (_FTDM_IN49_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN49_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN49_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN49_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN49_reg_REVERSE_IN_BYTE_List;

            set
            {
                if (_FTDM_IN49_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN49_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN49_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// The value is kept independent of SERIAL_IN_SEL_List below. Replacing either one leaves
        /// the other as it was.
        /// </summary>
        public string FTDM_IN49_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN49_reg_SERIAL_IN_SEL;

            set
            {
                if (_FTDM_IN49_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN49_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN49_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN49_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN49_reg_SERIAL_IN_SEL_List;

            set
            {
                if (_FTDM_IN49_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN49_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN49_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Group 49 ends with this property, which has the same ordinal, change-only setter as the
        /// other strings.
        /// </summary>
        public string FTDM_IN49_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN49_reg_CHANNEL_IN_POS;

            set
            {
                if (_FTDM_IN49_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN49_reg_CHANNEL_IN_POS = value;
                    // The literal matches this property's name exactly, so a listener keyed on
                    // "FTDM_IN49_reg_CHANNEL_IN_POS" receives the notification.
                    OnPropertyChanged("FTDM_IN49_reg_CHANNEL_IN_POS");
                }
            }
        }
    }
}
