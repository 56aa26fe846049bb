/*
 * Exposes bindable string and List<string> properties on the ADAU1466 register view model for
 * input registers numbered 22 through 29, each backed by a field of the same name with a leading
 * underscore. Every setter follows the same path: compare the incoming value with the backing
 * field, and only when they differ store it and then call RaisePropertyChanged with that
 * property's own name, so a bound view re-reads just that one property. Strings are compared by
 * content and lists by reference, which decides when a notification fires. No property here reads
 * or writes another, so string and list values are kept only side by side, never checked against
 * each other.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The list setter compares with !=, which for List&lt;string&gt; is reference equality.
        /// Replacing a list ["0","1"] with a new list that also holds ["0","1"] still counts as a
        /// change and raises an event. Adding or removing items in the list already held raises
        /// nothing, so a view bound to it only refreshes when a new list instance is assigned.
        /// </summary>
        public List<string> FTDM_IN22_reg_SLOT_ENABLE_IN_List
        {
            // Returns the stored list itself rather than a copy, so a caller that edits it changes
            // what this property exposes without any notification.
            get => _FTDM_IN22_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN22_reg_SLOT_ENABLE_IN_List != value)
                {
                    // The field is assigned before the notification, so any handler that reads the
                    // property back during RaisePropertyChanged sees the new list rather than the
                    // old one.
                    _FTDM_IN22_reg_SLOT_ENABLE_IN_List = value;
                    // nameof ties the reported name to the property, so renaming the property
                    // through refactoring also renames the notified string. A hand-typed literal
                    // could drift from the property name and leave bindings stale.
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// String != compares content ordinally. Setting "1" when the field already holds "1" does
        /// nothing and raises no event, even if the two strings are different instances. Setting
        /// "01" over "1" counts as a change, because no numeric parsing happens here.
        /// </summary>
        public string FTDM_IN22_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN22_reg_REVERSE_IN_BYTE;

            set
            {
                // Null passes through the comparison without error. null != null is false, so
                // clearing an already-null field raises nothing, while null against any string,
                // even an empty one, counts as a change.
                if(_FTDM_IN22_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN22_reg_REVERSE_IN_BYTE = value;
                    // Fires only after the value is stored, and only for this one property name;
                    // the list property beside it is not notified.
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Replacing this list leaves FTDM_IN22_reg_REVERSE_IN_BYTE untouched, so the string may
        /// hold text the new list does not contain; nothing in this class compares the two.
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
        /// Any string is accepted, with no range or format check, so whatever text a binding or
        /// caller supplies is stored as is and then reported.
        /// </summary>
        public string FTDM_IN22_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN22_reg_SERIAL_IN_SEL;

            set
            {
                // A write that repeats the current value stops at this guard. A two-way binding
                // that pushes back the value it just read therefore triggers no further change
                // event.
                if(_FTDM_IN22_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN22_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// A null list is allowed. Assigning null over a list raises an event, and assigning null
        /// again raises none, since both sides are then null references.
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
        /// Comparison is case-sensitive and exact, so "A" over "a", or "1 " over "1", each counts
        /// as a change and raises an event.
        /// </summary>
        public string FTDM_IN22_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN22_reg_CHANNEL_IN_POS;

            set
            {
                // Nothing here locks. Two threads setting this property at once can interleave the
                // check and the store, and RaisePropertyChanged runs on whichever thread calls the
                // setter.
                if(_FTDM_IN22_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN22_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Setting the list and then the string, or the string and then the list, raises two
        /// separate events. The order of the caller's assignments is the order in which listeners
        /// hear about them.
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
        /// The property holds text, not a number. Any conversion of "0", "1" or similar values into
        /// register bits has to happen in the code that reads this property.
        /// </summary>
        public string FTDM_IN22_reg_BYTE_IN_POS
        {
            get => _FTDM_IN22_reg_BYTE_IN_POS;

            set
            {
                if(_FTDM_IN22_reg_BYTE_IN_POS != value)
                {
                    // Assignment happens before RaisePropertyChanged. If that call throws, the new
                    // value stays stored even though listeners may not all have been told.
                    _FTDM_IN22_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Like the other lists, this one is passed by reference both ways. The setter keeps the
        /// caller's instance, so later edits the caller makes to that same object show up here with
        /// no event.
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
        /// The register 23 properties repeat the register 22 pattern exactly, with their own
        /// backing fields, so a change to one register never raises an event for another.
        /// </summary>
        public string FTDM_IN23_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN23_reg_SLOT_ENABLE_IN;

            set
            {
                // For the same string content the guard returns early. For example, setting "0"
                // twice in a row raises one event on the first call and none on the second.
                if(_FTDM_IN23_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN23_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// The reference test means a freshly built list with identical items always notifies. A
        /// caller that rebuilds its option list on every refresh will see an event each time, even
        /// when nothing visible changed.
        /// </summary>
        public List<string> FTDM_IN23_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN23_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN23_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN23_reg_SLOT_ENABLE_IN_List = value;
                    // The property name passed here is the list property's name, not the string
                    // property's name. A view listening for the string does not react to list
                    // replacements.
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        /// <summary>
        /// An empty string is a distinct value from null. Switching between "" and null raises an
        /// event in both directions.
        /// </summary>
        public string FTDM_IN23_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN23_reg_REVERSE_IN_BYTE;

            set
            {
                if(_FTDM_IN23_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN23_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// The getter and setter are symmetric: reading returns exactly the last reference stored.
        /// A default of null therefore comes back unchanged until something assigns a list.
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
        /// Values are stored without trimming or normalising, so two strings that look alike in a
        /// view but differ in invisible characters are treated as different.
        /// </summary>
        public string FTDM_IN23_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN23_reg_SERIAL_IN_SEL;

            set
            {
                if(_FTDM_IN23_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN23_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Reassigning the same list instance is a no-op. So code that edits the held list and then
        /// sets it back to the same object still gets no notification; only a different instance
        /// triggers one.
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
        /// Reading this property has no side effects. It only returns the backing field, so
        /// bindings can poll it freely.
        /// </summary>
        public string FTDM_IN23_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN23_reg_CHANNEL_IN_POS;

            set
            {
                if(_FTDM_IN23_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN23_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Each list property notifies independently of its sibling string. Filling all of register
        /// 23's lists in sequence raises one event per list that actually changed reference.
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
        /// Setting the same text through a different string instance, such as one built by
        /// concatenation, is still equal under != and raises nothing.
        /// </summary>
        public string FTDM_IN23_reg_BYTE_IN_POS
        {
            get => _FTDM_IN23_reg_BYTE_IN_POS;

            set
            {
                if(_FTDM_IN23_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN23_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// The setter does not copy the incoming list. Several properties may end up pointing at
        /// one shared list object, and editing that object affects every one of them silently.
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
        /// Register 24 follows the same shape: a string property and a list property per field
        /// name, each compared and notified on its own.
        /// </summary>
        public string FTDM_IN24_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN24_reg_SLOT_ENABLE_IN;

            set
            {
                // Only a real difference in content gets past this check, which keeps listeners
                // from running work on repeated identical writes.
                if(_FTDM_IN24_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN24_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// A list that differs only in item order is still a new reference, and so it notifies, the
        /// same as a list with different items.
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
        /// The string setter never looks at the list beside it. A value outside that list is stored
        /// and reported like any other.
        /// </summary>
        public string FTDM_IN24_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN24_reg_REVERSE_IN_BYTE;

            set
            {
                if(_FTDM_IN24_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN24_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN24_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN24_reg_REVERSE_IN_BYTE_List;

            set
            {
                // Comparing references is cheap and does not walk the items, so the cost of this
                // check is the same for a list of two items and a list of two hundred.
                if (_FTDM_IN24_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN24_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_REVERSE_IN_BYTE_List));
                }
            }
        }


        /// <summary>
        /// Rapid successive assignments "0", "1", "0" raise three events, since each differs from
        /// the value just stored; the guard only collapses repeats of the current value.
        /// </summary>
        public string FTDM_IN24_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN24_reg_SERIAL_IN_SEL;

            set
            {
                if(_FTDM_IN24_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN24_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Listeners learn that this list changed but not what it changed from. Anything that needs
        /// the old list must capture it before assigning.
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
        /// Setting the property to the value it already holds, as a refresh pass might do, raises
        /// no event, so such a pass only notifies fields whose text changed.
        /// </summary>
        public string FTDM_IN24_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN24_reg_CHANNEL_IN_POS;

            set
            {
                if(_FTDM_IN24_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN24_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Swapping in a new list here does not clear or adjust the value of
        /// FTDM_IN24_reg_CHANNEL_IN_POS.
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
        /// The stored string is the one last assigned. There is no rollback if later code decides
        /// the value was unsuitable; it must assign the earlier value back.
        /// </summary>
        public string FTDM_IN24_reg_BYTE_IN_POS
        {
            get => _FTDM_IN24_reg_BYTE_IN_POS;

            set
            {
                if(_FTDM_IN24_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN24_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Setting null here when a list was held raises an event. Bindings that index into the
        /// list then see a null source.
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
        /// Register 25's properties behave identically to the earlier registers; only the backing
        /// field and the notified name change.
        /// </summary>
        public string FTDM_IN25_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN25_reg_SLOT_ENABLE_IN;

            set
            {
                if(_FTDM_IN25_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN25_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Because equality is by reference, assigning the list read from another register's
        /// property makes both refer to one object; the setter treats it as a change only if this
        /// property held something else.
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
        /// Each setter raises at most one event per call, and only after the field already holds
        /// the new value.
        /// </summary>
        public string FTDM_IN25_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN25_reg_REVERSE_IN_BYTE;

            set
            {
                if(_FTDM_IN25_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN25_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_REVERSE_IN_BYTE));
                }
            }
        }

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
        /// No default is applied. Until a value is assigned, the getter returns whatever the
        /// backing field starts with.
        /// </summary>
        public string FTDM_IN25_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN25_reg_SERIAL_IN_SEL;

            set
            {
                if(_FTDM_IN25_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN25_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_SERIAL_IN_SEL));
                }
            }
        }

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
        /// Exact ordinal comparison means culture settings have no effect on whether a change is
        /// detected.
        /// </summary>
        public string FTDM_IN25_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN25_reg_CHANNEL_IN_POS;

            set
            {
                if(_FTDM_IN25_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN25_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_CHANNEL_IN_POS));
                }
            }
        }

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
        /// A single assignment updates just this field. Other byte-related properties of this
        /// register stay as they were and raise nothing.
        /// </summary>
        public string FTDM_IN25_reg_BYTE_IN_POS
        {
            get => _FTDM_IN25_reg_BYTE_IN_POS;

            set
            {
                if(_FTDM_IN25_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN25_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN25_reg_BYTE_IN_POS));
                }
            }
        }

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
        /// Register 26 repeats the pattern once more, so the rules above about null, equal text and
        /// shared list references hold here as well.
        /// </summary>
        public string FTDM_IN26_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN26_reg_SLOT_ENABLE_IN;

            set
            {
                if(_FTDM_IN26_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN26_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// To make a bound view show edited items, assign a new List&lt;string&gt;; editing the
        /// current one in place is not seen by this setter.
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


        public string FTDM_IN26_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN26_reg_REVERSE_IN_BYTE;

            set
            {
                if(_FTDM_IN26_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN26_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_REVERSE_IN_BYTE));
                }
            }
        }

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
        /// The value passes straight from caller to field, so validation, if any, must happen
        /// before this setter is called.
        /// </summary>
        public string FTDM_IN26_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN26_reg_SERIAL_IN_SEL;

            set
            {
                if(_FTDM_IN26_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN26_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_SERIAL_IN_SEL));
                }
            }
        }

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


        public string FTDM_IN26_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN26_reg_CHANNEL_IN_POS;

            set
            {
                if(_FTDM_IN26_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN26_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// The event name carries the _List suffix. A handler that filters on the string property's
        /// name will miss replacements of this list.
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


        public string FTDM_IN26_reg_BYTE_IN_POS
        {
            get => _FTDM_IN26_reg_BYTE_IN_POS;

            set
            {
                if(_FTDM_IN26_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN26_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN26_reg_BYTE_IN_POS));
                }
            }
        }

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
        /// Register 27: same string and list pair per field, each with its own backing field and
        /// notification name.
        /// </summary>
        public string FTDM_IN27_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN27_reg_SLOT_ENABLE_IN;

            set
            {
                if(_FTDM_IN27_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN27_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_SLOT_ENABLE_IN));
                }
            }
        }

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
        /// Writing a value equal to the current one costs only the comparison, with no assignment
        /// and no event.
        /// </summary>
        public string FTDM_IN27_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN27_reg_REVERSE_IN_BYTE;

            set
            {
                if(_FTDM_IN27_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN27_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_REVERSE_IN_BYTE));
                }
            }
        }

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


        public string FTDM_IN27_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN27_reg_SERIAL_IN_SEL;

            set
            {
                if(_FTDM_IN27_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN27_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// The setter holds no lock, so replacing this list from two threads at once can leave
        /// either reference stored, and the two events may arrive in either order.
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


        public string FTDM_IN27_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN27_reg_CHANNEL_IN_POS;

            set
            {
                if(_FTDM_IN27_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN27_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_CHANNEL_IN_POS));
                }
            }
        }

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


        public string FTDM_IN27_reg_BYTE_IN_POS
        {
            get => _FTDM_IN27_reg_BYTE_IN_POS;

            set
            {
                if(_FTDM_IN27_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN27_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN27_reg_BYTE_IN_POS));
                }
            }
        }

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
        /// Register 28 continues the pattern; its properties share no state with register 27 or 29.
        /// </summary>
        public string FTDM_IN28_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN28_reg_SLOT_ENABLE_IN;

            set
            {
                if(_FTDM_IN28_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN28_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_SLOT_ENABLE_IN));
                }
            }
        }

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


        public string FTDM_IN28_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN28_reg_REVERSE_IN_BYTE;

            set
            {
                if(_FTDM_IN28_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN28_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// A notification here means only that the reference changed. The new list's contents may
        /// even be identical to the old one's.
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


        public string FTDM_IN28_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN28_reg_SERIAL_IN_SEL;

            set
            {
                if(_FTDM_IN28_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN28_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_SERIAL_IN_SEL));
                }
            }
        }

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
        /// Text is stored verbatim. For example, "2" and "2.0" are distinct values, and switching
        /// between them raises an event.
        /// </summary>
        public string FTDM_IN28_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN28_reg_CHANNEL_IN_POS;

            set
            {
                if(_FTDM_IN28_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN28_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_CHANNEL_IN_POS));
                }
            }
        }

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


        public string FTDM_IN28_reg_BYTE_IN_POS
        {
            get => _FTDM_IN28_reg_BYTE_IN_POS;

            set
            {
                if(_FTDM_IN28_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN28_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN28_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN28_reg_BYTE_IN_POS_List;

            set
            {
                if (_FTDM_IN28_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN28_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN28_reg_BYTE_IN_POS_List));
                }
            }
        }


        /// <summary>
        /// Register 29 applies the same guarded store and notify sequence to its own backing
        /// fields.
        /// </summary>
        public string FTDM_IN29_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN29_reg_SLOT_ENABLE_IN;

            set
            {
                if(_FTDM_IN29_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN29_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged(nameof(FTDM_IN29_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN29_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN29_reg_SLOT_ENABLE_IN_List;

            set
            {
                if (_FTDM_IN29_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN29_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN29_reg_SLOT_ENABLE_IN_List));
                }
            }
        }


        public string FTDM_IN29_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN29_reg_REVERSE_IN_BYTE;

            set
            {
                if(_FTDM_IN29_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN29_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged(nameof(FTDM_IN29_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Assigning the same list object back after editing it raises nothing; only a different
        /// reference, or null against a list, gets past the check.
        /// </summary>
        public List<string> FTDM_IN29_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN29_reg_REVERSE_IN_BYTE_List;

            set
            {
                if (_FTDM_IN29_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN29_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged(nameof(FTDM_IN29_reg_REVERSE_IN_BYTE_List));
                }
            }
        }


        /// <summary>
        /// As with every string setter here, null, empty and non-empty values are all accepted and
        /// compared by content.
        /// </summary>
        public string FTDM_IN29_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN29_reg_SERIAL_IN_SEL;

            set
            {
                if(_FTDM_IN29_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN29_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged(nameof(FTDM_IN29_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// The final list setter matches the others: reference comparison, then store, then one
        /// RaisePropertyChanged call naming this property.
        /// </summary>
        public List<string> FTDM_IN29_reg_SERIAL_IN_SEL_List
		{
			get => _FTDM_IN29_reg_SERIAL_IN_SEL_List;

			set
			{
				if (_FTDM_IN29_reg_SERIAL_IN_SEL_List != value)
				{
					_FTDM_IN29_reg_SERIAL_IN_SEL_List = value;
					RaisePropertyChanged(nameof(FTDM_IN29_reg_SERIAL_IN_SEL_List));
				}
			}
		}
    }

}
