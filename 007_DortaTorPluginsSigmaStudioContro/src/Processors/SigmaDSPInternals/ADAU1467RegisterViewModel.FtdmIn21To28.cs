/*
 * Exposes bindable properties for the FTDM_IN21 through FTDM_IN28 groups of
 * ADAU1467RegisterViewModel, each backed by an underscore-prefixed field. Most settings come as a
 * pair: a string holding the chosen text, and a List<string> with the _List suffix beside it.
 * Every setter compares the incoming value with the stored one using !=, writes the field, and
 * only then calls RaisePropertyChanged with the name that nameof produces. A write that the !=
 * test judges unchanged produces no notification. No property here reads or writes another, so
 * callers may set them in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel:INotifyPropertyChanged
    {
        /// <summary>
        /// The IN21 group here starts with this list and then gives SERIAL_IN_SEL, CHANNEL_IN_POS
        /// and BYTE_IN_POS as string/list pairs. The getter returns the stored List&lt;string&gt;
        /// instance itself. A caller that adds or removes items therefore changes the view model's
        /// list without going through the setter, and no notification is sent.
        /// </summary>
        public List<string> FTDM_IN21_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN21_reg_REVERSE_IN_BYTE_List;
            set
            {
                // For List<string>, != compares references, not contents. Assigning the same
                // instance again after editing it counts as no change and stays silent. Assigning
                // a new list with identical items counts as a change and notifies.
                if (_FTDM_IN21_reg_REVERSE_IN_BYTE_List != value)
                {
                    // The field is written before the notification, so a listener that reads the
                    // getter in response sees the new list. If these two lines were swapped,
                    // listeners would read the old value.
                    _FTDM_IN21_reg_REVERSE_IN_BYTE_List = value;
                    // nameof is resolved at compile time to the property's simple name, here
                    // "FTDM_IN21_reg_REVERSE_IN_BYTE_List". Renaming the property therefore
                    // updates this argument too, whereas a hand-typed string could drift out of
                    // step.
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// Holds the selected text for IN21 SERIAL_IN_SEL. The setter stores any string, including
        /// null or text that is absent from FTDM_IN21_reg_SERIAL_IN_SEL_List. Nothing in these
        /// accessors ties the two together.
        /// </summary>
        public string FTDM_IN21_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN21_reg_SERIAL_IN_SEL;
            set
            {
                // For strings, != compares characters ordinally, so setting "A" when "A" is
                // already stored is skipped even if the two are different objects. Null is
                // handled: null to "A" notifies, and null to null does not.
                if (_FTDM_IN21_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN21_reg_SERIAL_IN_SEL = value;
                    // RaisePropertyChanged runs on whichever thread executes the setter, because
                    // this code does no dispatching of its own.
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// This is the companion list for the IN21 SERIAL_IN_SEL text. Replacing it notifies only
        /// under this list's own name, so anything bound to FTDM_IN21_reg_SERIAL_IN_SEL hears
        /// nothing.
        /// </summary>
        public List<string> FTDM_IN21_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN21_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN21_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN21_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// This is the IN21 CHANNEL_IN_POS text. The field is assigned before the notification, so
        /// a handler that writes the same text back finds the != check false and returns without a
        /// second notification. That stops a write-back loop.
        /// </summary>
        public string FTDM_IN21_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN21_reg_CHANNEL_IN_POS;
            set
            {
                // Comparison is case-sensitive: changing "pos" to "POS" passes this check and
                // notifies, as does adding a trailing space.
                if (_FTDM_IN21_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN21_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// Like the other _List properties, this one accepts null. Null replaces a stored list and
        /// notifies, and afterwards the getter returns null to every reader.
        /// </summary>
        public List<string> FTDM_IN21_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN21_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN21_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN21_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// This is the IN21 BYTE_IN_POS text. Trace: with "X" stored, setting "Y" passes the check,
        /// the field becomes "Y" and one notification is sent; setting "Y" again fails the check
        /// and nothing happens.
        /// </summary>
        public string FTDM_IN21_reg_BYTE_IN_POS
        {
            get => _FTDM_IN21_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN21_reg_BYTE_IN_POS != value)
                {
                    // If RaisePropertyChanged throws, this assignment has already happened, so the
                    // new text stays stored even though listeners were not told.
                    _FTDM_IN21_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// This is the last IN21 member here. The IN22 block that follows repeats the same accessor
        /// shape.
        /// </summary>
        public List<string> FTDM_IN21_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN21_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN21_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN21_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN22 is the first group here with all five string/list pairs: SLOT_ENABLE_IN,
        /// REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS, in that order. IN23
        /// through IN27 keep the same order.
        /// </summary>
        public string FTDM_IN22_reg_SLOT_ENABLE_IN
        {
            // Getters only return the field. Reading a property never triggers a notification and
            // never changes state.
            get => _FTDM_IN22_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN22_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN22_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// The list and its paired string live in separate fields. Assigning a new list leaves
        /// FTDM_IN22_reg_SLOT_ENABLE_IN untouched, even if its current text is not among the new
        /// items.
        /// </summary>
        public List<string> FTDM_IN22_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN22_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN22_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN22_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// IN22 REVERSE_IN_BYTE is typed as string, like every non-list setting in this file. These
        /// accessors do no parsing or conversion of the text.
        /// </summary>
        public string FTDM_IN22_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN22_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN22_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN22_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// The field written here and the nameof argument must both match this property's IN22
        /// name. When copying a block, mixing in another group number would update one register's
        /// field while announcing another's name.
        /// </summary>
        public List<string> FTDM_IN22_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN22_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN22_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN22_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// This is the IN22 SERIAL_IN_SEL text. An empty string is stored like any other value, and
        /// going from null to "" counts as a change because null and "" are not equal under !=.
        /// </summary>
        public string FTDM_IN22_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN22_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN22_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN22_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// Setting this list to a new instance that holds the same items still notifies, so any
        /// view showing this list rebuilds even though the displayed items are the same.
        /// </summary>
        public List<string> FTDM_IN22_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN22_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN22_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN22_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// This is the IN22 CHANNEL_IN_POS text. Each IN group keeps its own fields, so writing
        /// here cannot alter IN21 or IN23 values.
        /// </summary>
        public string FTDM_IN22_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN22_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN22_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN22_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// This is the IN22 CHANNEL_IN_POS list. Edits made through the returned reference are
        /// visible to every holder of that reference right away, but not announced.
        /// </summary>
        public List<string> FTDM_IN22_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN22_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN22_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN22_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// This is the IN22 BYTE_IN_POS text. Its notification name is "FTDM_IN22_reg_BYTE_IN_POS",
        /// which is what listeners compare against.
        /// </summary>
        public string FTDM_IN22_reg_BYTE_IN_POS
        {
            get => _FTDM_IN22_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN22_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN22_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// This closes the IN22 group. The same setter rules hold for the list: reference
        /// comparison, then assign, then notify.
        /// </summary>
        public List<string> FTDM_IN22_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN22_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN22_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN22_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN23 begins here with SLOT_ENABLE_IN. Its pattern is the same as IN22, with the group
        /// number changed in the property, the field and the nameof argument.
        /// </summary>
        public string FTDM_IN23_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN23_reg_SLOT_ENABLE_IN;
            set
            {
                // Example: with null stored, setting "1" notifies once. Setting "1" again is
                // skipped, and setting null afterwards notifies again because null differs from
                // "1".
                if (_FTDM_IN23_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN23_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// This is the IN23 SLOT_ENABLE_IN list. Replacing it does not re-check or reset
        /// FTDM_IN23_reg_SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN23_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN23_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN23_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN23_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// This is the IN23 REVERSE_IN_BYTE text. The setter has no range or format check, so any
        /// text reaches the field unchanged.
        /// </summary>
        public string FTDM_IN23_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN23_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN23_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN23_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// Because != is a reference test for List&lt;string&gt;, code that edits this list in
        /// place must assign a different instance to produce a change notification. Reassigning the
        /// same object does nothing.
        /// </summary>
        public List<string> FTDM_IN23_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN23_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN23_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN23_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// This is the IN23 SERIAL_IN_SEL text. The notification carries only the property name,
        /// not the old or new value. Listeners read the current value through this getter.
        /// </summary>
        public string FTDM_IN23_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN23_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN23_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN23_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// This is the IN23 SERIAL_IN_SEL list, kept in its own field apart from the text.
        /// </summary>
        public List<string> FTDM_IN23_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN23_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN23_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN23_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// This is the IN23 CHANNEL_IN_POS text. Two different string objects with the same
        /// characters compare equal here, so only a real change in content triggers a notification.
        /// </summary>
        public string FTDM_IN23_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN23_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN23_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN23_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// This is the IN23 CHANNEL_IN_POS list. Null to null is skipped, null to a list notifies,
        /// and a list to null notifies.
        /// </summary>
        public List<string> FTDM_IN23_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN23_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN23_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN23_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// This is the IN23 BYTE_IN_POS text, following the same guard, assign and notify order as
        /// the rest of the file.
        /// </summary>
        public string FTDM_IN23_reg_BYTE_IN_POS
        {
            get => _FTDM_IN23_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN23_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN23_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// This closes IN23. Its nameof argument is "FTDM_IN23_reg_BYTE_IN_POS_List".
        /// </summary>
        public List<string> FTDM_IN23_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN23_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN23_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN23_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN24 starts here with the same five string/list pairs in the same order as IN22 and
        /// IN23.
        /// </summary>
        public string FTDM_IN24_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN24_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN24_reg_SLOT_ENABLE_IN != value)
                {
                    // The assignment comes first so that, by the time RaisePropertyChanged runs,
                    // the getter already reports the value being announced.
                    _FTDM_IN24_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// This is the IN24 SLOT_ENABLE_IN list. The getter does not copy it, so the view model and
        /// its readers share one instance.
        /// </summary>
        public List<string> FTDM_IN24_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN24_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN24_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN24_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// This is the IN24 REVERSE_IN_BYTE text. Case differences count as changes: "On" to "on"
        /// notifies.
        /// </summary>
        public string FTDM_IN24_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN24_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN24_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN24_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// This is the IN24 REVERSE_IN_BYTE list. A new instance always passes the != check,
        /// whatever its contents.
        /// </summary>
        public List<string> FTDM_IN24_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN24_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN24_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN24_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// This is the IN24 SERIAL_IN_SEL text. A handler that sets a different value during the
        /// notification starts a nested guard, assign and notify cycle for the same property before
        /// this call returns.
        /// </summary>
        public string FTDM_IN24_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN24_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN24_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN24_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// This is the IN24 SERIAL_IN_SEL list, set and announced separately from its text.
        /// </summary>
        public List<string> FTDM_IN24_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN24_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN24_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN24_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// This is the IN24 CHANNEL_IN_POS text, stored as given with no trimming.
        /// </summary>
        public string FTDM_IN24_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN24_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN24_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN24_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// This is the IN24 CHANNEL_IN_POS list. Its setter and getter touch only
        /// _FTDM_IN24_reg_CHANNEL_IN_POS_List.
        /// </summary>
        public List<string> FTDM_IN24_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN24_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN24_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN24_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// This is the IN24 BYTE_IN_POS text, which notifies under the name
        /// "FTDM_IN24_reg_BYTE_IN_POS".
        /// </summary>
        public string FTDM_IN24_reg_BYTE_IN_POS
        {
            get => _FTDM_IN24_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN24_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN24_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// This closes IN24. Its list follows the same reference rule as every other _List property
        /// here.
        /// </summary>
        public List<string> FTDM_IN24_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN24_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN24_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN24_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN25 starts here with SLOT_ENABLE_IN, followed by the same sequence of pairs as the
        /// earlier full groups.
        /// </summary>
        public string FTDM_IN25_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN25_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN25_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN25_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// This is the IN25 SLOT_ENABLE_IN list. Setting it never changes
        /// FTDM_IN25_reg_SLOT_ENABLE_IN, so keeping the text consistent with the list is left to
        /// the caller.
        /// </summary>
        public List<string> FTDM_IN25_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN25_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN25_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN25_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// This is the IN25 REVERSE_IN_BYTE text. The same string assigned twice in a row notifies
        /// only once.
        /// </summary>
        public string FTDM_IN25_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN25_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN25_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN25_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// This is the IN25 REVERSE_IN_BYTE list. In-place edits through the getter bypass the
        /// notification.
        /// </summary>
        public List<string> FTDM_IN25_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN25_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN25_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN25_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// This is the IN25 SERIAL_IN_SEL text, accepting null and empty text alike.
        /// </summary>
        public string FTDM_IN25_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN25_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN25_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN25_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// This is the IN25 SERIAL_IN_SEL list, with its own notification name.
        /// </summary>
        public List<string> FTDM_IN25_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN25_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN25_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN25_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// This is the IN25 CHANNEL_IN_POS text. Its guard compares by value, unlike the reference
        /// guard on its _List partner.
        /// </summary>
        public string FTDM_IN25_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN25_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN25_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN25_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// This is the IN25 CHANNEL_IN_POS list.
        /// </summary>
        public List<string> FTDM_IN25_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN25_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN25_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN25_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// This is the IN25 BYTE_IN_POS text.
        /// </summary>
        public string FTDM_IN25_reg_BYTE_IN_POS
        {
            get => _FTDM_IN25_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN25_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN25_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// This closes IN25.
        /// </summary>
        public List<string> FTDM_IN25_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN25_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN25_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN25_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN26 starts here with the same five-pair sequence.
        /// </summary>
        public string FTDM_IN26_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN26_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN26_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN26_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// This is the IN26 SLOT_ENABLE_IN list. Giving it a list that holds the same items as
        /// before still notifies, because the comparison is by instance.
        /// </summary>
        public List<string> FTDM_IN26_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN26_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN26_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN26_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// This is the IN26 REVERSE_IN_BYTE text. Going from "" to null counts as a change and
        /// notifies.
        /// </summary>
        public string FTDM_IN26_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN26_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN26_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN26_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// This is the IN26 REVERSE_IN_BYTE list.
        /// </summary>
        public List<string> FTDM_IN26_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN26_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN26_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN26_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// This is the IN26 SERIAL_IN_SEL text. Nothing here checks that it appears in
        /// FTDM_IN26_reg_SERIAL_IN_SEL_List.
        /// </summary>
        public string FTDM_IN26_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN26_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN26_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN26_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// This is the IN26 SERIAL_IN_SEL list.
        /// </summary>
        public List<string> FTDM_IN26_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN26_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN26_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN26_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// This is the IN26 CHANNEL_IN_POS text.
        /// </summary>
        public string FTDM_IN26_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN26_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN26_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN26_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// This is the IN26 CHANNEL_IN_POS list.
        /// </summary>
        public List<string> FTDM_IN26_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN26_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN26_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN26_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// This is the IN26 BYTE_IN_POS text.
        /// </summary>
        public string FTDM_IN26_reg_BYTE_IN_POS
        {
            get => _FTDM_IN26_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN26_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN26_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// This closes IN26.
        /// </summary>
        public List<string> FTDM_IN26_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN26_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN26_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN26_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN27 starts here and is the last group in this file with all five pairs.
        /// </summary>
        public string FTDM_IN27_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN27_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN27_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN27_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// This is the IN27 SLOT_ENABLE_IN list. The same reference rules and null handling apply
        /// as for the earlier lists.
        /// </summary>
        public List<string> FTDM_IN27_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN27_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN27_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN27_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// This is the IN27 REVERSE_IN_BYTE text.
        /// </summary>
        public string FTDM_IN27_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN27_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN27_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN27_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// This is the IN27 REVERSE_IN_BYTE list.
        /// </summary>
        public List<string> FTDM_IN27_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN27_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN27_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN27_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// This is the IN27 SERIAL_IN_SEL text.
        /// </summary>
        public string FTDM_IN27_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN27_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN27_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN27_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// This is the IN27 SERIAL_IN_SEL list.
        /// </summary>
        public List<string> FTDM_IN27_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN27_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN27_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN27_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// This is the IN27 CHANNEL_IN_POS text.
        /// </summary>
        public string FTDM_IN27_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN27_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN27_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN27_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// This is the IN27 CHANNEL_IN_POS list.
        /// </summary>
        public List<string> FTDM_IN27_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN27_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN27_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN27_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// This is the IN27 BYTE_IN_POS text.
        /// </summary>
        public string FTDM_IN27_reg_BYTE_IN_POS
        {
            get => _FTDM_IN27_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN27_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN27_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_BYTE_IN_POS));
                }
            }
        }
        /// <summary>
        /// This closes IN27.
        /// </summary>
        public List<string> FTDM_IN27_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN27_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN27_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN27_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// IN28 begins here and covers SLOT_ENABLE_IN, REVERSE_IN_BYTE, SERIAL_IN_SEL and
        /// CHANNEL_IN_POS as string/list pairs. CHANNEL_IN_POS_List is the final property in this
        /// file.
        /// </summary>
        public string FTDM_IN28_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN28_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN28_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN28_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_SLOT_ENABLE_IN));
                }
            }
        }
        /// <summary>
        /// This is the IN28 SLOT_ENABLE_IN list.
        /// </summary>
        public List<string> FTDM_IN28_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN28_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN28_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN28_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
        /// <summary>
        /// This is the IN28 REVERSE_IN_BYTE text.
        /// </summary>
        public string FTDM_IN28_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN28_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN28_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN28_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_REVERSE_IN_BYTE));
                }
            }
        }
        /// <summary>
        /// This is the IN28 REVERSE_IN_BYTE list.
        /// </summary>
        public List<string> FTDM_IN28_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN28_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN28_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN28_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
        /// <summary>
        /// This is the IN28 SERIAL_IN_SEL text.
        /// </summary>
        public string FTDM_IN28_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN28_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN28_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN28_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_SERIAL_IN_SEL));
                }
            }
        }
        /// <summary>
        /// This is the IN28 SERIAL_IN_SEL list.
        /// </summary>
        public List<string> FTDM_IN28_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN28_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN28_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN28_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// This is the IN28 CHANNEL_IN_POS text. A change here notifies only under
        /// "FTDM_IN28_reg_CHANNEL_IN_POS", not under its list's name.
        /// </summary>
        public string FTDM_IN28_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN28_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN28_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN28_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_CHANNEL_IN_POS));
                }
            }
        }
        /// <summary>
        /// This is the IN28 CHANNEL_IN_POS list and the last member of this file. Like every list
        /// here, it is compared by reference before it is stored and announced.
        /// </summary>
        public List<string> FTDM_IN28_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN28_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN28_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN28_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    }
}
