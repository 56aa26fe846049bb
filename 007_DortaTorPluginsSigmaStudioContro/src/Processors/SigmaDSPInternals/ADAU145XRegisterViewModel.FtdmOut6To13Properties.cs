/*
 * Exposes, for groups FTDM_OUT6 through FTDM_OUT13, pairs of bindable properties: a string holding
 * a chosen value and a List<string> holding the options offered for it. Groups 6 to 12 each carry
 * five pairs (SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS, BYTE_OUT_POS),
 * while group 13 carries only SLOT_ENABLE_OUT and REVERSE_OUT_BYTE. Every getter returns its
 * backing field directly. Every setter writes the field and calls NotifyPropertyChanged with the
 * property's own name, but only when the new value differs from the stored one. The string and
 * list of a pair share no code, so callers keep them consistent; nothing here checks that a chosen
 * string appears in its list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Selected text for this entry. The getter and setter share the z_ backing field, so code
        /// that writes that field directly skips change notification.
        /// </summary>
        public string FTDM_OUT6_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return z_FTDM_OUT6_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // String != compares contents, so assigning "1" over an existing "1" is a no-op
                // and raises nothing, even if the two are different string instances.
                if (z_FTDM_OUT6_reg_SLOT_ENABLE_OUT != value)
                {
                    z_FTDM_OUT6_reg_SLOT_ENABLE_OUT = value;
                    // The field is written before this call, so a handler that reads the property
                    // back already sees the new value. Swapping the two lines would hand listeners
                    // the stale value.
                    NotifyPropertyChanged("FTDM_OUT6_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Option list paired with FTDM_OUT6_reg_SLOT_ENABLE_OUT. It is stored on its own, so
        /// replacing it neither clears nor checks the selected string.
        /// </summary>
        public List<string> FTDM_OUT6_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT6_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // List != is a reference check. A fresh list with identical items still notifies,
                // while Add or Remove on the stored list never reaches this setter and raises
                // nothing.
                if (_FTDM_OUT6_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT6_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT6_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Accepts any string, including null and values absent from
        /// FTDM_OUT6_reg_REVERSE_OUT_BYTE_List; no validation happens on set.
        /// </summary>
        public string FTDM_OUT6_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return z_FTDM_OUT6_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // Null and empty differ here: changing null to "" counts as a change and notifies,
                // while null over null is skipped.
                if (z_FTDM_OUT6_reg_REVERSE_OUT_BYTE != value)
                {
                    z_FTDM_OUT6_reg_REVERSE_OUT_BYTE = value;
                    // This literal must match the property name exactly. If the property is
                    // renamed and this string is not, listeners that filter by name stop seeing
                    // updates, with no compile error.
                    NotifyPropertyChanged("FTDM_OUT6_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// The getter hands out the stored list instance itself, so a caller that edits it changes
        /// this view model's state without any notification.
        /// </summary>
        public List<string> FTDM_OUT6_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT6_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                // Reassigning the very same instance returns here without notifying, even if its
                // items were edited in the meantime.
                if (_FTDM_OUT6_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT6_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT6_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Comparison is case sensitive, so switching from "A" to "a" counts as a change and
        /// triggers a notification.
        /// </summary>
        public string FTDM_OUT6_reg_SERIAL_OUT_SEL
        {
            get
            {
                return z_FTDM_OUT6_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (z_FTDM_OUT6_reg_SERIAL_OUT_SEL != value)
                {
                    z_FTDM_OUT6_reg_SERIAL_OUT_SEL = value;
                    // The assignment has already happened, so an exception thrown inside
                    // NotifyPropertyChanged leaves the new value stored while the exception
                    // propagates out of the setter.
                    NotifyPropertyChanged("FTDM_OUT6_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// The getter does no lazy creation; it returns null until something assigns a list, so
        /// callers must handle null.
        /// </summary>
        public List<string> FTDM_OUT6_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT6_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                // Replacing this list does not touch FTDM_OUT6_reg_SERIAL_OUT_SEL, so a selected
                // value stays set even when the new list no longer contains it.
                if (_FTDM_OUT6_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT6_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT6_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Whitespace counts in the equality test, so " 2" and "2" are different values and
        /// switching between them notifies.
        /// </summary>
        public string FTDM_OUT6_reg_CHANNEL_OUT_POS
        {
            get
            {
                return z_FTDM_OUT6_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT6_reg_CHANNEL_OUT_POS != value)
                {
                    z_FTDM_OUT6_reg_CHANNEL_OUT_POS = value;
                    // Only this property's name is reported; the paired _List property gets no
                    // notification from a change here.
                    NotifyPropertyChanged("FTDM_OUT6_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Option source for FTDM_OUT6_reg_CHANNEL_OUT_POS. Assigning null over a non-null list
        /// counts as a change and notifies.
        /// </summary>
        public List<string> FTDM_OUT6_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT6_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                // Example: with list A stored, assigning list B notifies once; assigning B again
                // returns at this check without a second notification.
                if (_FTDM_OUT6_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT6_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT6_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// The last of the five group 6 pairs. Its string setter follows the same compare, store,
        /// notify order as the others.
        /// </summary>
        public string FTDM_OUT6_reg_BYTE_OUT_POS
        {
            get
            {
                return z_FTDM_OUT6_reg_BYTE_OUT_POS;
            }
            set
            {
                // A value equal to the stored one leaves both the field and the listeners
                // untouched, so repeated writes cost only a comparison.
                if (z_FTDM_OUT6_reg_BYTE_OUT_POS != value)
                {
                    z_FTDM_OUT6_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT6_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The getter returns whatever list was last assigned, or null if none was.
        /// </summary>
        public List<string> FTDM_OUT6_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT6_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT6_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT6_reg_BYTE_OUT_POS_List = value;
                    // Reports the _List name only. Listeners bound to FTDM_OUT6_reg_BYTE_OUT_POS
                    // receive nothing when the options change.
                    NotifyPropertyChanged("FTDM_OUT6_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 7 repeats group 6 field for field. Each member names its own backing field and its
        /// own literal, so copying a group means changing three spots per property.
        /// </summary>
        public string FTDM_OUT7_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return z_FTDM_OUT7_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Example: stored "0", assigning "1" stores it and raises one notification;
                // assigning "1" again afterwards does nothing.
                if (z_FTDM_OUT7_reg_SLOT_ENABLE_OUT != value)
                {
                    z_FTDM_OUT7_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT7_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Option list for group 7 slot enable. Null over null is ignored, but null replacing an
        /// existing list notifies.
        /// </summary>
        public List<string> FTDM_OUT7_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT7_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (_FTDM_OUT7_reg_SLOT_ENABLE_OUT_List != value)
                {
                    // The assignment comes before notification, as in the string setters, so
                    // handlers reading this list get the new instance.
                    _FTDM_OUT7_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT7_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// The setter guard is the only logic, so the format or range of this string is left to
        /// whatever consumes it.
        /// </summary>
        public string FTDM_OUT7_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return z_FTDM_OUT7_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (z_FTDM_OUT7_reg_REVERSE_OUT_BYTE != value)
                {
                    z_FTDM_OUT7_reg_REVERSE_OUT_BYTE = value;
                    // Skipping notification on unchanged values stops a two-way binding from
                    // echoing the same value back into this setter in a loop.
                    NotifyPropertyChanged("FTDM_OUT7_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// The returned list is shared, not copied by this getter, so two readers see each other's
        /// edits.
        /// </summary>
        public List<string> FTDM_OUT7_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT7_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                // Two List<string> objects holding the same strings count as different here, so
                // reloading options into a fresh list always notifies.
                if (_FTDM_OUT7_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT7_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT7_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Assigning this selection never updates FTDM_OUT7_reg_SERIAL_OUT_SEL_List, and the list
        /// setter never resets it.
        /// </summary>
        public string FTDM_OUT7_reg_SERIAL_OUT_SEL
        {
            get
            {
                return z_FTDM_OUT7_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (z_FTDM_OUT7_reg_SERIAL_OUT_SEL != value)
                {
                    z_FTDM_OUT7_reg_SERIAL_OUT_SEL = value;
                    // The name passed matches this property. A typo here would compile and fail
                    // only at run time.
                    NotifyPropertyChanged("FTDM_OUT7_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// The getter returns the live reference, so editing it in place bypasses the setter below.
        /// </summary>
        public List<string> FTDM_OUT7_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT7_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                // Calling Clear on the list returned by the getter empties the options without
                // passing this check, so no notification fires.
                if (_FTDM_OUT7_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT7_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT7_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// An empty string is a legal stored value, distinct from null; moving between the two
        /// notifies.
        /// </summary>
        public string FTDM_OUT7_reg_CHANNEL_OUT_POS
        {
            get
            {
                return z_FTDM_OUT7_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // The comparison happens before any write, so an unchanged value never reassigns
                // the field.
                if (z_FTDM_OUT7_reg_CHANNEL_OUT_POS != value)
                {
                    z_FTDM_OUT7_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT7_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Options for group 7 channel position, held apart from the selection so each can be
        /// rebound on its own.
        /// </summary>
        public List<string> FTDM_OUT7_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT7_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT7_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT7_reg_CHANNEL_OUT_POS_List = value;
                    // Fires after the new list is stored, so a listener that re-reads the property
                    // gets the replacement.
                    NotifyPropertyChanged("FTDM_OUT7_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Byte position for group 7. Any string, even one not offered in the paired list, is
        /// stored as given.
        /// </summary>
        public string FTDM_OUT7_reg_BYTE_OUT_POS
        {
            get
            {
                return z_FTDM_OUT7_reg_BYTE_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT7_reg_BYTE_OUT_POS != value)
                {
                    z_FTDM_OUT7_reg_BYTE_OUT_POS = value;
                    // A single notification per real change: "a" to "b" to "b" produces one event,
                    // not two.
                    NotifyPropertyChanged("FTDM_OUT7_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The options are kept by reference, so the list the caller passed in and the stored one
        /// are the same object.
        /// </summary>
        public List<string> FTDM_OUT7_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT7_reg_BYTE_OUT_POS_List;
            }
            set
            {
                // Items edited inside the current list never reach this comparison; only assigning
                // another instance, or null, notifies.
                if (_FTDM_OUT7_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT7_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT7_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 8 slot enable. It uses its own z_ field, so changing it leaves the group 6 and 7
        /// values alone.
        /// </summary>
        public string FTDM_OUT8_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return z_FTDM_OUT8_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Case, whitespace and null are all significant in this test, so "On", "on" and "
                // on" are three distinct values.
                if (z_FTDM_OUT8_reg_SLOT_ENABLE_OUT != value)
                {
                    z_FTDM_OUT8_reg_SLOT_ENABLE_OUT = value;
                    // The property name is passed as a plain literal, so renaming the property
                    // means editing this string as well.
                    NotifyPropertyChanged("FTDM_OUT8_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Options for group 8 slot enable. The getter returns null until a list is assigned.
        /// </summary>
        public List<string> FTDM_OUT8_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT8_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // Reference inequality decides: the same instance is a no-op, and any other
                // instance or null notifies.
                if (_FTDM_OUT8_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT8_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT8_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Group 8 reverse byte. The setter stores the value before notifying, so listeners observe
        /// the updated state.
        /// </summary>
        public string FTDM_OUT8_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return z_FTDM_OUT8_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // Example: stored null, assigning "1" notifies; then assigning null notifies
                // again, because null and "1" differ.
                if (z_FTDM_OUT8_reg_REVERSE_OUT_BYTE != value)
                {
                    z_FTDM_OUT8_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT8_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// The shared list reference lets a caller mutate the options silently; only a setter call
        /// produces a notification.
        /// </summary>
        public List<string> FTDM_OUT8_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT8_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (_FTDM_OUT8_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT8_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT8_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Group 8 serial-out selection. It is independent of FTDM_OUT8_reg_SERIAL_OUT_SEL_List, so
        /// consistency between them rests with the caller.
        /// </summary>
        public string FTDM_OUT8_reg_SERIAL_OUT_SEL
        {
            get
            {
                return z_FTDM_OUT8_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (z_FTDM_OUT8_reg_SERIAL_OUT_SEL != value)
                {
                    z_FTDM_OUT8_reg_SERIAL_OUT_SEL = value;
                    // If a handler invoked from here assigns this same property again with the
                    // same value, the guard above ends that nested call without recursion.
                    NotifyPropertyChanged("FTDM_OUT8_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Returning the field directly means a null list is exposed as null, not as an empty list.
        /// </summary>
        public List<string> FTDM_OUT8_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT8_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (_FTDM_OUT8_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT8_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT8_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Group 8 channel position, stored exactly as given; no trimming or normalisation happens
        /// here.
        /// </summary>
        public string FTDM_OUT8_reg_CHANNEL_OUT_POS
        {
            get
            {
                return z_FTDM_OUT8_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT8_reg_CHANNEL_OUT_POS != value)
                {
                    z_FTDM_OUT8_reg_CHANNEL_OUT_POS = value;
                    // Emitted only on an actual change; setting an identical string produces no
                    // event.
                    NotifyPropertyChanged("FTDM_OUT8_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Changing this list does not re-validate FTDM_OUT8_reg_CHANNEL_OUT_POS against the new
        /// options.
        /// </summary>
        public List<string> FTDM_OUT8_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT8_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT8_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT8_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT8_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 8 byte position, following the same compare, store and notify order as every
        /// string property here.
        /// </summary>
        public string FTDM_OUT8_reg_BYTE_OUT_POS
        {
            get
            {
                return z_FTDM_OUT8_reg_BYTE_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT8_reg_BYTE_OUT_POS != value)
                {
                    z_FTDM_OUT8_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT8_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Replacing the options here does not alter the selected FTDM_OUT8_reg_BYTE_OUT_POS value.
        /// </summary>
        public List<string> FTDM_OUT8_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT8_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT8_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT8_reg_BYTE_OUT_POS_List = value;
                    // Listeners are told the list changed only when another instance, or null, was
                    // stored.
                    NotifyPropertyChanged("FTDM_OUT8_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 9 begins. It has the same five pairs as groups 6 to 8, each with its own backing
        /// fields.
        /// </summary>
        public string FTDM_OUT9_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return z_FTDM_OUT9_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Ordinal content comparison means equal text never triggers a write, whatever
                // instance carries it.
                if (z_FTDM_OUT9_reg_SLOT_ENABLE_OUT != value)
                {
                    z_FTDM_OUT9_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Options for group 9 slot enable; a null field is returned as null by the getter.
        /// </summary>
        public List<string> FTDM_OUT9_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT9_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // Assigning the list already stored is ignored, so re-setting after in-place edits
                // will not refresh listeners.
                if (_FTDM_OUT9_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT9_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Group 9 reverse byte. No check ties the chosen string to
        /// FTDM_OUT9_reg_REVERSE_OUT_BYTE_List.
        /// </summary>
        public string FTDM_OUT9_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return z_FTDM_OUT9_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (z_FTDM_OUT9_reg_REVERSE_OUT_BYTE != value)
                {
                    z_FTDM_OUT9_reg_REVERSE_OUT_BYTE = value;
                    // Listeners see the new value on read because the field was updated first.
                    NotifyPropertyChanged("FTDM_OUT9_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT9_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT9_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (_FTDM_OUT9_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT9_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Group 9 serial-out selection. Assigning "" over null, or null over "", each count as a
        /// change.
        /// </summary>
        public string FTDM_OUT9_reg_SERIAL_OUT_SEL
        {
            get
            {
                return z_FTDM_OUT9_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (z_FTDM_OUT9_reg_SERIAL_OUT_SEL != value)
                {
                    z_FTDM_OUT9_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Stored by reference; later edits to the passed list show up through this getter without
        /// notification.
        /// </summary>
        public List<string> FTDM_OUT9_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT9_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (_FTDM_OUT9_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT9_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Group 9 channel position. Repeating the current value does nothing, which keeps bound
        /// editors from looping.
        /// </summary>
        public string FTDM_OUT9_reg_CHANNEL_OUT_POS
        {
            get
            {
                return z_FTDM_OUT9_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT9_reg_CHANNEL_OUT_POS != value)
                {
                    z_FTDM_OUT9_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The list and its paired string notify separately, so a listener tracking both must
        /// handle two events.
        /// </summary>
        public List<string> FTDM_OUT9_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT9_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT9_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT9_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 9 byte position. Values are opaque strings here; any parsing belongs to their
        /// consumers.
        /// </summary>
        public string FTDM_OUT9_reg_BYTE_OUT_POS
        {
            get
            {
                return z_FTDM_OUT9_reg_BYTE_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT9_reg_BYTE_OUT_POS != value)
                {
                    z_FTDM_OUT9_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Swapping in a new instance notifies even when its contents match the old list item for
        /// item.
        /// </summary>
        public List<string> FTDM_OUT9_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT9_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT9_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT9_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT9_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 10 slot enable, with the same pattern: compare by content, store, then notify
        /// under the exact property name.
        /// </summary>
        public string FTDM_OUT10_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return z_FTDM_OUT10_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (z_FTDM_OUT10_reg_SLOT_ENABLE_OUT != value)
                {
                    z_FTDM_OUT10_reg_SLOT_ENABLE_OUT = value;
                    // A mismatched literal here would still compile but leave name-filtered
                    // listeners unaware of the change.
                    NotifyPropertyChanged("FTDM_OUT10_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Options for group 10 slot enable. A null value is accepted and, replacing a list,
        /// notifies.
        /// </summary>
        public List<string> FTDM_OUT10_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT10_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (_FTDM_OUT10_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT10_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Group 10 reverse byte. The stored string is not checked against its option list.
        /// </summary>
        public string FTDM_OUT10_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return z_FTDM_OUT10_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (z_FTDM_OUT10_reg_REVERSE_OUT_BYTE != value)
                {
                    z_FTDM_OUT10_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Returns the stored list itself, so callers share it with every other reader.
        /// </summary>
        public List<string> FTDM_OUT10_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT10_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (_FTDM_OUT10_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT10_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Group 10 serial-out selection; it has its own z_ field separate from other groups'
        /// serial-out fields.
        /// </summary>
        public string FTDM_OUT10_reg_SERIAL_OUT_SEL
        {
            get
            {
                return z_FTDM_OUT10_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (z_FTDM_OUT10_reg_SERIAL_OUT_SEL != value)
                {
                    z_FTDM_OUT10_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// The list setter does not touch FTDM_OUT10_reg_SERIAL_OUT_SEL, so a stale selection can
        /// remain after new options arrive.
        /// </summary>
        public List<string> FTDM_OUT10_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT10_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (_FTDM_OUT10_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT10_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Group 10 channel position; "3" to "3" is skipped, "3" to "4" raises exactly one
        /// notification.
        /// </summary>
        public string FTDM_OUT10_reg_CHANNEL_OUT_POS
        {
            get
            {
                return z_FTDM_OUT10_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT10_reg_CHANNEL_OUT_POS != value)
                {
                    z_FTDM_OUT10_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// In-place Add or Remove on this list goes unreported; only assigning another instance
        /// reaches the notifying branch.
        /// </summary>
        public List<string> FTDM_OUT10_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT10_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT10_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT10_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 10 byte position; an exception from NotifyPropertyChanged would leave the field
        /// already updated.
        /// </summary>
        public string FTDM_OUT10_reg_BYTE_OUT_POS
        {
            get
            {
                return z_FTDM_OUT10_reg_BYTE_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT10_reg_BYTE_OUT_POS != value)
                {
                    z_FTDM_OUT10_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Options for group 10 byte position. A null field reads back as null.
        /// </summary>
        public List<string> FTDM_OUT10_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT10_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT10_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT10_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT10_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 11 slot enable; its getter and setter touch only z_FTDM_OUT11_reg_SLOT_ENABLE_OUT.
        /// </summary>
        public string FTDM_OUT11_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return z_FTDM_OUT11_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (z_FTDM_OUT11_reg_SLOT_ENABLE_OUT != value)
                {
                    z_FTDM_OUT11_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Reference comparison: the same instance is skipped, and any different one, even with
        /// equal items, notifies.
        /// </summary>
        public List<string> FTDM_OUT11_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT11_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (_FTDM_OUT11_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT11_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Group 11 reverse byte; case and whitespace both count when deciding whether the value
        /// changed.
        /// </summary>
        public string FTDM_OUT11_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return z_FTDM_OUT11_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (z_FTDM_OUT11_reg_REVERSE_OUT_BYTE != value)
                {
                    z_FTDM_OUT11_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// The getter returns the shared reference; editing it changes options for every reader
        /// without an event.
        /// </summary>
        public List<string> FTDM_OUT11_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT11_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (_FTDM_OUT11_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT11_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Group 11 serial-out selection. Its paired list is neither read nor updated here.
        /// </summary>
        public string FTDM_OUT11_reg_SERIAL_OUT_SEL
        {
            get
            {
                return z_FTDM_OUT11_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (z_FTDM_OUT11_reg_SERIAL_OUT_SEL != value)
                {
                    z_FTDM_OUT11_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Assigning null clears the options reference and notifies if a list was stored before.
        /// </summary>
        public List<string> FTDM_OUT11_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT11_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (_FTDM_OUT11_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT11_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Group 11 channel position. The only check is inequality with the current value, so no
        /// range or format is enforced.
        /// </summary>
        public string FTDM_OUT11_reg_CHANNEL_OUT_POS
        {
            get
            {
                return z_FTDM_OUT11_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT11_reg_CHANNEL_OUT_POS != value)
                {
                    z_FTDM_OUT11_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Options for group 11 channel position. Replacing them leaves the chosen position as it
        /// was.
        /// </summary>
        public List<string> FTDM_OUT11_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT11_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT11_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT11_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 11 byte position. Assigning the value already held returns at the guard with no
        /// event.
        /// </summary>
        public string FTDM_OUT11_reg_BYTE_OUT_POS
        {
            get
            {
                return z_FTDM_OUT11_reg_BYTE_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT11_reg_BYTE_OUT_POS != value)
                {
                    z_FTDM_OUT11_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The list is kept by reference, so whoever passed it in can still change it behind this
        /// property.
        /// </summary>
        public List<string> FTDM_OUT11_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT11_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT11_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT11_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT11_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 12 slot enable, the last group with all five pairs.
        /// </summary>
        public string FTDM_OUT12_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return z_FTDM_OUT12_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (z_FTDM_OUT12_reg_SLOT_ENABLE_OUT != value)
                {
                    z_FTDM_OUT12_reg_SLOT_ENABLE_OUT = value;
                    // Fires only after the new value is in place, so a handler that reads the
                    // property sees it.
                    NotifyPropertyChanged("FTDM_OUT12_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Options for group 12 slot enable; nothing initialises them here, so reads return null
        /// until set.
        /// </summary>
        public List<string> FTDM_OUT12_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT12_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (_FTDM_OUT12_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT12_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Group 12 reverse byte; the stored string and FTDM_OUT12_reg_REVERSE_OUT_BYTE_List are
        /// kept consistent only by callers.
        /// </summary>
        public string FTDM_OUT12_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return z_FTDM_OUT12_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (z_FTDM_OUT12_reg_REVERSE_OUT_BYTE != value)
                {
                    z_FTDM_OUT12_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Reassigning the current list instance is ignored even after its contents were edited.
        /// </summary>
        public List<string> FTDM_OUT12_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT12_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (_FTDM_OUT12_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT12_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Group 12 serial-out selection. Null, empty and whitespace strings are all distinct
        /// stored values.
        /// </summary>
        public string FTDM_OUT12_reg_SERIAL_OUT_SEL
        {
            get
            {
                return z_FTDM_OUT12_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (z_FTDM_OUT12_reg_SERIAL_OUT_SEL != value)
                {
                    z_FTDM_OUT12_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Returned as the same live object, so in-place edits are visible immediately but
        /// unannounced.
        /// </summary>
        public List<string> FTDM_OUT12_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT12_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (_FTDM_OUT12_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT12_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Group 12 channel position. Equal text assigned twice produces one notification at most.
        /// </summary>
        public string FTDM_OUT12_reg_CHANNEL_OUT_POS
        {
            get
            {
                return z_FTDM_OUT12_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT12_reg_CHANNEL_OUT_POS != value)
                {
                    z_FTDM_OUT12_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// New options here do not clear or re-check FTDM_OUT12_reg_CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT12_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT12_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT12_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT12_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 12 byte position, with the usual compare-then-store-then-notify order.
        /// </summary>
        public string FTDM_OUT12_reg_BYTE_OUT_POS
        {
            get
            {
                return z_FTDM_OUT12_reg_BYTE_OUT_POS;
            }
            set
            {
                if (z_FTDM_OUT12_reg_BYTE_OUT_POS != value)
                {
                    z_FTDM_OUT12_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Any other instance or null counts as a change here; the same instance never does.
        /// </summary>
        public List<string> FTDM_OUT12_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT12_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT12_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT12_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT12_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Group 13 has only two pairs, slot enable and reverse byte, each backed by its own field.
        /// </summary>
        public string FTDM_OUT13_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return z_FTDM_OUT13_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (z_FTDM_OUT13_reg_SLOT_ENABLE_OUT != value)
                {
                    z_FTDM_OUT13_reg_SLOT_ENABLE_OUT = value;
                    // Passes this property's exact name; a copied block with an unedited literal
                    // would report the wrong property.
                    NotifyPropertyChanged("FTDM_OUT13_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Options for group 13 slot enable. Setting the identical reference is a no-op.
        /// </summary>
        public List<string> FTDM_OUT13_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT13_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (_FTDM_OUT13_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT13_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT13_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Group 13 reverse byte. The selection is stored without reference to its option list.
        /// </summary>
        public string FTDM_OUT13_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return z_FTDM_OUT13_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (z_FTDM_OUT13_reg_REVERSE_OUT_BYTE != value)
                {
                    z_FTDM_OUT13_reg_REVERSE_OUT_BYTE = value;
                    // Unchanged values return before this line, so listeners hear only real
                    // changes.
                    NotifyPropertyChanged("FTDM_OUT13_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// The last option list here. Like the others, it notifies on a new reference and stays
        /// silent on in-place edits.
        /// </summary>
        public List<string> FTDM_OUT13_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT13_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (_FTDM_OUT13_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT13_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT13_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
    }
}
