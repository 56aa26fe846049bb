/*
 * Holds view-model settings for input groups numbered 40 through 47, mostly as pairs of a string
 * property and a List<string> property that shares its name plus a _List suffix. Every property
 * reads straight from a backing field declared elsewhere in the partial class. Every setter
 * follows one pattern: compare the new value with the stored one, and only when they differ, store
 * it and then call OnPropertyChanged with the property's own name. No property here checks a value
 * against its paired list or touches any other property, so callers can set them one at a time and
 * in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// List&lt;string&gt; does not override equality, so this comparison is by reference.
        /// Assigning a new list with the same items still stores it and raises a change for this
        /// name. Adding to or removing from the list already held changes nothing here and raises
        /// no notification.
        /// </summary>
        public List<string> FTDM_IN40_reg_SLOT_ENABLE_IN_List
        {
            // Returns the stored list instance itself, not a copy, so a caller that edits the
            // returned list edits the one this view model holds, and no change notification goes
            // out.
            get => FTDM_IN40_reg_SLOT_ENABLE_IN_List_field;

            set
            {
                if (FTDM_IN40_reg_SLOT_ENABLE_IN_List_field != value)
                {
                    // The field is written before the notification, so any handler that reads this
                    // property back during the event gets the new list. Reversing the two lines
                    // would hand handlers the old one.
                    FTDM_IN40_reg_SLOT_ENABLE_IN_List_field = value;
                    OnPropertyChanged("FTDM_IN40_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// String != compares content, ordinally and case-sensitively. Changing "On" to "on" counts
        /// as a change and notifies, while assigning a different string object with the same
        /// characters does not.
        /// </summary>
        public string FTDM_IN40_reg_REVERSE_IN_BYTE
        {
            get => FTDM_IN40_reg_REVERSE_IN_BYTE_field;

            set
            {
                // The same test covers null. Null to null is no change, but null to an empty
                // string, or the reverse, differs and raises the notification.
                if (FTDM_IN40_reg_REVERSE_IN_BYTE_field != value)
                {
                    FTDM_IN40_reg_REVERSE_IN_BYTE_field = value;
                    // This literal must match the property name exactly, because it is the only
                    // link between this setter and anything that listens by name. A name copied
                    // from another group would notify the wrong property and leave this one stale.
                    OnPropertyChanged("FTDM_IN40_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// Replacing this list does not touch FTDM_IN40_reg_REVERSE_IN_BYTE. If the current string
        /// is not among the new list's items, it stays as it was.
        /// </summary>
        public List<string> FTDM_IN40_reg_REVERSE_IN_BYTE_List
        {
            get => FTDM_IN40_reg_REVERSE_IN_BYTE_List_field;

            set
            {
                if (FTDM_IN40_reg_REVERSE_IN_BYTE_List_field != value)
                {
                    FTDM_IN40_reg_REVERSE_IN_BYTE_List_field = value;
                    OnPropertyChanged("FTDM_IN40_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Nothing checks the incoming string against FTDM_IN40_reg_SERIAL_IN_SEL_List, so any
        /// text, including text absent from that list, is stored and announced.
        /// </summary>
        public string FTDM_IN40_reg_SERIAL_IN_SEL
        {
            get => FTDM_IN40_reg_SERIAL_IN_SEL_field;

            set
            {
                // Because the guard skips equal values, a handler that writes the same value back
                // during its own notification ends the chain instead of recursing. Writing a
                // different value would start a nested notification before this call returns.
                if (FTDM_IN40_reg_SERIAL_IN_SEL_field != value)
                {
                    FTDM_IN40_reg_SERIAL_IN_SEL_field = value;
                    OnPropertyChanged("FTDM_IN40_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Assigning null here when a list is held counts as a change: the reference comparison
        /// sees them differ, so the field becomes null and readers of the getter then receive null.
        /// </summary>
        public List<string> FTDM_IN40_reg_SERIAL_IN_SEL_List
        {
            get => FTDM_IN40_reg_SERIAL_IN_SEL_List_field;

            set
            {
                if (FTDM_IN40_reg_SERIAL_IN_SEL_List_field != value)
                {
                    FTDM_IN40_reg_SERIAL_IN_SEL_List_field = value;
                    OnPropertyChanged("FTDM_IN40_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// With the field holding "0" and the setter given "1", the test is true, the field becomes
        /// "1" and one notification names this property. A second assignment of "1" finds the
        /// values equal and does nothing.
        /// </summary>
        public string FTDM_IN40_reg_CHANNEL_IN_POS
        {
            get => FTDM_IN40_reg_CHANNEL_IN_POS_field;

            set
            {
                if (FTDM_IN40_reg_CHANNEL_IN_POS_field != value)
                {
                    FTDM_IN40_reg_CHANNEL_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN40_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// Same reference rule as the other lists: only handing over a different List object, or
        /// null, produces a notification for FTDM_IN40_reg_CHANNEL_IN_POS_List.
        /// </summary>
        public List<string> FTDM_IN40_reg_CHANNEL_IN_POS_List
        {
            get => FTDM_IN40_reg_CHANNEL_IN_POS_List_field;

            set
            {
                if (FTDM_IN40_reg_CHANNEL_IN_POS_List_field != value)
                {
                    FTDM_IN40_reg_CHANNEL_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN40_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Stores whatever string it receives. No parsing or range check happens, so a position
        /// outside what the device accepts stays here unchanged until something else reads it.
        /// </summary>
        public string FTDM_IN40_reg_BYTE_IN_POS
        {
            get => FTDM_IN40_reg_BYTE_IN_POS_field;

            set
            {
                if (FTDM_IN40_reg_BYTE_IN_POS_field != value)
                {
                    FTDM_IN40_reg_BYTE_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN40_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Last IN40 property. Its notification name ends in _List, distinct from the string
        /// property above, so listeners can tell a new list apart from a new selected value.
        /// </summary>
        public List<string> FTDM_IN40_reg_BYTE_IN_POS_List
        {
            get => FTDM_IN40_reg_BYTE_IN_POS_List_field;

            set
            {
                if (FTDM_IN40_reg_BYTE_IN_POS_List_field != value)
                {
                    FTDM_IN40_reg_BYTE_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN40_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The IN41 group repeats the same string-and-list pattern with its own backing fields. Its
        /// properties share no state with the IN40 ones, so writes here leave group 40 untouched.
        /// </summary>
        public string FTDM_IN41_reg_SLOT_ENABLE_IN
        {
            get => FTDM_IN41_reg_SLOT_ENABLE_IN_field;

            set
            {
                // Only the equality guard decides whether anything happens. Values that differ
                // only in case or trailing spaces are different strings and will be stored and
                // notified.
                if (FTDM_IN41_reg_SLOT_ENABLE_IN_field != value)
                {
                    FTDM_IN41_reg_SLOT_ENABLE_IN_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// If a caller builds a fresh list with the same three entries as the current one, the
        /// references differ, so the field is replaced and listeners hear of a change although the
        /// items match.
        /// </summary>
        public List<string> FTDM_IN41_reg_SLOT_ENABLE_IN_List
        {
            get => FTDM_IN41_reg_SLOT_ENABLE_IN_List_field;

            set
            {
                if (FTDM_IN41_reg_SLOT_ENABLE_IN_List_field != value)
                {
                    FTDM_IN41_reg_SLOT_ENABLE_IN_List_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN41_reg_REVERSE_IN_BYTE
        {
            get => FTDM_IN41_reg_REVERSE_IN_BYTE_field;

            set
            {
                // Setting this to the value it already holds is a no-op, so repeated assignments
                // with the same text, such as on reload, raise no extra notifications.
                if (FTDM_IN41_reg_REVERSE_IN_BYTE_field != value)
                {
                    FTDM_IN41_reg_REVERSE_IN_BYTE_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN41_reg_REVERSE_IN_BYTE_List
        {
            get => FTDM_IN41_reg_REVERSE_IN_BYTE_List_field;

            set
            {
                // The getter hands out this same instance afterwards, so the list passed in here
                // stays shared with its caller.
                if (FTDM_IN41_reg_REVERSE_IN_BYTE_List_field != value)
                {
                    FTDM_IN41_reg_REVERSE_IN_BYTE_List_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Selecting a value here does not refresh FTDM_IN41_reg_SERIAL_IN_SEL_List; each of the
        /// two raises its own notification only when it changes itself.
        /// </summary>
        public string FTDM_IN41_reg_SERIAL_IN_SEL
        {
            get => FTDM_IN41_reg_SERIAL_IN_SEL_field;

            set
            {
                if (FTDM_IN41_reg_SERIAL_IN_SEL_field != value)
                {
                    FTDM_IN41_reg_SERIAL_IN_SEL_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN41_reg_SERIAL_IN_SEL_List
        {
            get => FTDM_IN41_reg_SERIAL_IN_SEL_List_field;

            set
            {
                if (FTDM_IN41_reg_SERIAL_IN_SEL_List_field != value)
                {
                    FTDM_IN41_reg_SERIAL_IN_SEL_List_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        public string FTDM_IN41_reg_CHANNEL_IN_POS
        {
            get => FTDM_IN41_reg_CHANNEL_IN_POS_field;

            set
            {
                if (FTDM_IN41_reg_CHANNEL_IN_POS_field != value)
                {
                    // Store first, then notify: a handler that reads FTDM_IN41_reg_CHANNEL_IN_POS
                    // during the call sees the value just written.
                    FTDM_IN41_reg_CHANNEL_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN41_reg_CHANNEL_IN_POS_List
        {
            get => FTDM_IN41_reg_CHANNEL_IN_POS_List_field;

            set
            {
                if (FTDM_IN41_reg_CHANNEL_IN_POS_List_field != value)
                {
                    FTDM_IN41_reg_CHANNEL_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Like every string setter in this class, this one accepts null, and moving between null
        /// and a non-null value always counts as a change.
        /// </summary>
        public string FTDM_IN41_reg_BYTE_IN_POS
        {
            get => FTDM_IN41_reg_BYTE_IN_POS_field;

            set
            {
                if (FTDM_IN41_reg_BYTE_IN_POS_field != value)
                {
                    FTDM_IN41_reg_BYTE_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Ends the IN41 group. As with IN40, editing the returned list in place bypasses this
        /// setter and sends no notification.
        /// </summary>
        public List<string> FTDM_IN41_reg_BYTE_IN_POS_List
        {
            get => FTDM_IN41_reg_BYTE_IN_POS_List_field;

            set
            {
                if (FTDM_IN41_reg_BYTE_IN_POS_List_field != value)
                {
                    FTDM_IN41_reg_BYTE_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN41_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The IN42 group begins here. Its names differ from IN41 only in the number, so each
        /// setter's literal has to carry 42, or the notification lands on another group's property.
        /// </summary>
        public string FTDM_IN42_reg_SLOT_ENABLE_IN
        {
            get => FTDM_IN42_reg_SLOT_ENABLE_IN_field;

            set
            {
                if (FTDM_IN42_reg_SLOT_ENABLE_IN_field != value)
                {
                    FTDM_IN42_reg_SLOT_ENABLE_IN_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Reference comparison again: reassigning the list object already held does nothing, even
        /// if its contents were edited since the last assignment.
        /// </summary>
        public List<string> FTDM_IN42_reg_SLOT_ENABLE_IN_List
        {
            get => FTDM_IN42_reg_SLOT_ENABLE_IN_List_field;

            set
            {
                if (FTDM_IN42_reg_SLOT_ENABLE_IN_List_field != value)
                {
                    FTDM_IN42_reg_SLOT_ENABLE_IN_List_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// The stored value is plain text. The setter does not interpret it, so any meaning of its
        /// contents is decided by whichever code reads it.
        /// </summary>
        public string FTDM_IN42_reg_REVERSE_IN_BYTE
        {
            get => FTDM_IN42_reg_REVERSE_IN_BYTE_field;

            set
            {
                if (FTDM_IN42_reg_REVERSE_IN_BYTE_field != value)
                {
                    FTDM_IN42_reg_REVERSE_IN_BYTE_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN42_reg_REVERSE_IN_BYTE_List
        {
            get => FTDM_IN42_reg_REVERSE_IN_BYTE_List_field;

            set
            {
                if (FTDM_IN42_reg_REVERSE_IN_BYTE_List_field != value)
                {
                    FTDM_IN42_reg_REVERSE_IN_BYTE_List_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Independent of the IN42 list below. Changing the list leaves this selection in place,
        /// and changing this selection leaves the list unchanged.
        /// </summary>
        public string FTDM_IN42_reg_SERIAL_IN_SEL
        {
            get => FTDM_IN42_reg_SERIAL_IN_SEL_field;

            set
            {
                if (FTDM_IN42_reg_SERIAL_IN_SEL_field != value)
                {
                    FTDM_IN42_reg_SERIAL_IN_SEL_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN42_reg_SERIAL_IN_SEL_List
        {
            get => FTDM_IN42_reg_SERIAL_IN_SEL_List_field;

            set
            {
                if (FTDM_IN42_reg_SERIAL_IN_SEL_List_field != value)
                {
                    FTDM_IN42_reg_SERIAL_IN_SEL_List_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Example: from "2" to "3" raises one notification for this name. From "3" to "3" raises
        /// none, so handlers do not run for repeated identical input.
        /// </summary>
        public string FTDM_IN42_reg_CHANNEL_IN_POS
        {
            get => FTDM_IN42_reg_CHANNEL_IN_POS_field;

            set
            {
                if (FTDM_IN42_reg_CHANNEL_IN_POS_field != value)
                {
                    FTDM_IN42_reg_CHANNEL_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN42_reg_CHANNEL_IN_POS_List
        {
            get => FTDM_IN42_reg_CHANNEL_IN_POS_List_field;

            set
            {
                // A null list and a non-null list always compare unequal here, so clearing the
                // list with null notifies and restoring one notifies again.
                if (FTDM_IN42_reg_CHANNEL_IN_POS_List_field != value)
                {
                    FTDM_IN42_reg_CHANNEL_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        public string FTDM_IN42_reg_BYTE_IN_POS
        {
            get => FTDM_IN42_reg_BYTE_IN_POS_field;

            set
            {
                if (FTDM_IN42_reg_BYTE_IN_POS_field != value)
                {
                    FTDM_IN42_reg_BYTE_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Closes the IN42 group, with the same shared-instance getter as the other list
        /// properties.
        /// </summary>
        public List<string> FTDM_IN42_reg_BYTE_IN_POS_List
        {
            get => FTDM_IN42_reg_BYTE_IN_POS_List_field;

            set
            {
                if (FTDM_IN42_reg_BYTE_IN_POS_List_field != value)
                {
                    FTDM_IN42_reg_BYTE_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN42_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The IN43 group starts here, following the same guard, store and notify order as every
        /// other group.
        /// </summary>
        public string FTDM_IN43_reg_SLOT_ENABLE_IN
        {
            get => FTDM_IN43_reg_SLOT_ENABLE_IN_field;

            set
            {
                if (FTDM_IN43_reg_SLOT_ENABLE_IN_field != value)
                {
                    FTDM_IN43_reg_SLOT_ENABLE_IN_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN43_reg_SLOT_ENABLE_IN_List
        {
            get => FTDM_IN43_reg_SLOT_ENABLE_IN_List_field;

            set
            {
                // Passing the instance that the getter just returned counts as no change, so code
                // that edits the list and then reassigns it gets no notification this way.
                if (FTDM_IN43_reg_SLOT_ENABLE_IN_List_field != value)
                {
                    FTDM_IN43_reg_SLOT_ENABLE_IN_List_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN43_reg_REVERSE_IN_BYTE
        {
            get => FTDM_IN43_reg_REVERSE_IN_BYTE_field;

            set
            {
                // Comparison is by characters, so two separately built strings such as "1" read
                // from different sources compare equal and no event follows.
                if (FTDM_IN43_reg_REVERSE_IN_BYTE_field != value)
                {
                    FTDM_IN43_reg_REVERSE_IN_BYTE_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN43_reg_REVERSE_IN_BYTE_List
        {
            get => FTDM_IN43_reg_REVERSE_IN_BYTE_List_field;

            set
            {
                if (FTDM_IN43_reg_REVERSE_IN_BYTE_List_field != value)
                {
                    FTDM_IN43_reg_REVERSE_IN_BYTE_List_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// The value is not checked against FTDM_IN43_reg_SERIAL_IN_SEL_List. An entry removed from
        /// that list can remain the selected text.
        /// </summary>
        public string FTDM_IN43_reg_SERIAL_IN_SEL
        {
            get => FTDM_IN43_reg_SERIAL_IN_SEL_field;

            set
            {
                if (FTDM_IN43_reg_SERIAL_IN_SEL_field != value)
                {
                    FTDM_IN43_reg_SERIAL_IN_SEL_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN43_reg_SERIAL_IN_SEL_List
        {
            get => FTDM_IN43_reg_SERIAL_IN_SEL_List_field;

            set
            {
                if (FTDM_IN43_reg_SERIAL_IN_SEL_List_field != value)
                {
                    FTDM_IN43_reg_SERIAL_IN_SEL_List_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        public string FTDM_IN43_reg_CHANNEL_IN_POS
        {
            get => FTDM_IN43_reg_CHANNEL_IN_POS_field;

            set
            {
                if (FTDM_IN43_reg_CHANNEL_IN_POS_field != value)
                {
                    // The write precedes the notification so handlers never observe the old value
                    // through this property while they are being told of the new one.
                    FTDM_IN43_reg_CHANNEL_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN43_reg_CHANNEL_IN_POS_List
        {
            get => FTDM_IN43_reg_CHANNEL_IN_POS_List_field;

            set
            {
                if (FTDM_IN43_reg_CHANNEL_IN_POS_List_field != value)
                {
                    FTDM_IN43_reg_CHANNEL_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        public string FTDM_IN43_reg_BYTE_IN_POS
        {
            get => FTDM_IN43_reg_BYTE_IN_POS_field;

            set
            {
                if (FTDM_IN43_reg_BYTE_IN_POS_field != value)
                {
                    FTDM_IN43_reg_BYTE_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Final IN43 member. The _List suffix in the literal keeps its notification separate from
        /// FTDM_IN43_reg_BYTE_IN_POS.
        /// </summary>
        public List<string> FTDM_IN43_reg_BYTE_IN_POS_List
        {
            get => FTDM_IN43_reg_BYTE_IN_POS_List_field;

            set
            {
                if (FTDM_IN43_reg_BYTE_IN_POS_List_field != value)
                {
                    FTDM_IN43_reg_BYTE_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN43_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The IN44 group has the same shape, with one string and one list for each setting, each
        /// backed by its own field.
        /// </summary>
        public string FTDM_IN44_reg_SLOT_ENABLE_IN
        {
            get => FTDM_IN44_reg_SLOT_ENABLE_IN_field;

            set
            {
                if (FTDM_IN44_reg_SLOT_ENABLE_IN_field != value)
                {
                    FTDM_IN44_reg_SLOT_ENABLE_IN_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN44_reg_SLOT_ENABLE_IN_List
        {
            get => FTDM_IN44_reg_SLOT_ENABLE_IN_List_field;

            set
            {
                // Any new list reference notifies, even an empty list replacing a filled one, or
                // one filled list replacing another.
                if (FTDM_IN44_reg_SLOT_ENABLE_IN_List_field != value)
                {
                    FTDM_IN44_reg_SLOT_ENABLE_IN_List_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN44_reg_REVERSE_IN_BYTE
        {
            get => FTDM_IN44_reg_REVERSE_IN_BYTE_field;

            set
            {
                if (FTDM_IN44_reg_REVERSE_IN_BYTE_field != value)
                {
                    FTDM_IN44_reg_REVERSE_IN_BYTE_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN44_reg_REVERSE_IN_BYTE_List
        {
            get => FTDM_IN44_reg_REVERSE_IN_BYTE_List_field;

            set
            {
                if (FTDM_IN44_reg_REVERSE_IN_BYTE_List_field != value)
                {
                    FTDM_IN44_reg_REVERSE_IN_BYTE_List_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Each setter touches one backing field only. Setting FTDM_IN44_reg_SERIAL_IN_SEL never
        /// changes another IN44 property, so any dependent values must be set separately by the
        /// caller.
        /// </summary>
        public string FTDM_IN44_reg_SERIAL_IN_SEL
        {
            get => FTDM_IN44_reg_SERIAL_IN_SEL_field;

            set
            {
                if (FTDM_IN44_reg_SERIAL_IN_SEL_field != value)
                {
                    FTDM_IN44_reg_SERIAL_IN_SEL_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN44_reg_SERIAL_IN_SEL_List
        {
            get => FTDM_IN44_reg_SERIAL_IN_SEL_List_field;

            set
            {
                if (FTDM_IN44_reg_SERIAL_IN_SEL_List_field != value)
                {
                    FTDM_IN44_reg_SERIAL_IN_SEL_List_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        public string FTDM_IN44_reg_CHANNEL_IN_POS
        {
            get => FTDM_IN44_reg_CHANNEL_IN_POS_field;

            set
            {
                if (FTDM_IN44_reg_CHANNEL_IN_POS_field != value)
                {
                    // Assigning "" when the field holds null stores "" and notifies, because the
                    // two differ under string comparison.
                    FTDM_IN44_reg_CHANNEL_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN44_reg_CHANNEL_IN_POS_List
        {
            get => FTDM_IN44_reg_CHANNEL_IN_POS_List_field;

            set
            {
                if (FTDM_IN44_reg_CHANNEL_IN_POS_List_field != value)
                {
                    FTDM_IN44_reg_CHANNEL_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        public string FTDM_IN44_reg_BYTE_IN_POS
        {
            get => FTDM_IN44_reg_BYTE_IN_POS_field;

            set
            {
                if (FTDM_IN44_reg_BYTE_IN_POS_field != value)
                {
                    FTDM_IN44_reg_BYTE_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Ends the IN44 group. The returned list is the stored one, so edits through it appear in
        /// later reads without any notification.
        /// </summary>
        public List<string> FTDM_IN44_reg_BYTE_IN_POS_List
        {
            get => FTDM_IN44_reg_BYTE_IN_POS_List_field;

            set
            {
                if (FTDM_IN44_reg_BYTE_IN_POS_List_field != value)
                {
                    FTDM_IN44_reg_BYTE_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN44_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The IN45 group follows. The property name, its backing field and its literal all carry
        /// 45, and all three must change together if the group is renamed.
        /// </summary>
        public string FTDM_IN45_reg_SLOT_ENABLE_IN
        {
            get => FTDM_IN45_reg_SLOT_ENABLE_IN_field;

            set
            {
                if (FTDM_IN45_reg_SLOT_ENABLE_IN_field != value)
                {
                    FTDM_IN45_reg_SLOT_ENABLE_IN_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN45_reg_SLOT_ENABLE_IN_List
        {
            get => FTDM_IN45_reg_SLOT_ENABLE_IN_List_field;

            set
            {
                // A caller that wants listeners to refresh after editing the list must assign a
                // different list instance, because reassigning the same one is skipped.
                if (FTDM_IN45_reg_SLOT_ENABLE_IN_List_field != value)
                {
                    FTDM_IN45_reg_SLOT_ENABLE_IN_List_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN45_reg_REVERSE_IN_BYTE
        {
            get => FTDM_IN45_reg_REVERSE_IN_BYTE_field;

            set
            {
                if (FTDM_IN45_reg_REVERSE_IN_BYTE_field != value)
                {
                    FTDM_IN45_reg_REVERSE_IN_BYTE_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN45_reg_REVERSE_IN_BYTE_List
        {
            get => FTDM_IN45_reg_REVERSE_IN_BYTE_List_field;

            set
            {
                if (FTDM_IN45_reg_REVERSE_IN_BYTE_List_field != value)
                {
                    FTDM_IN45_reg_REVERSE_IN_BYTE_List_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// No validation: text absent from FTDM_IN45_reg_SERIAL_IN_SEL_List is stored and announced
        /// like any other value.
        /// </summary>
        public string FTDM_IN45_reg_SERIAL_IN_SEL
        {
            get => FTDM_IN45_reg_SERIAL_IN_SEL_field;

            set
            {
                if (FTDM_IN45_reg_SERIAL_IN_SEL_field != value)
                {
                    FTDM_IN45_reg_SERIAL_IN_SEL_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN45_reg_SERIAL_IN_SEL_List
        {
            get => FTDM_IN45_reg_SERIAL_IN_SEL_List_field;

            set
            {
                if (FTDM_IN45_reg_SERIAL_IN_SEL_List_field != value)
                {
                    FTDM_IN45_reg_SERIAL_IN_SEL_List_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        public string FTDM_IN45_reg_CHANNEL_IN_POS
        {
            get => FTDM_IN45_reg_CHANNEL_IN_POS_field;

            set
            {
                if (FTDM_IN45_reg_CHANNEL_IN_POS_field != value)
                {
                    // Only a differing value reaches this assignment, so OnPropertyChanged runs at
                    // most once per effective change.
                    FTDM_IN45_reg_CHANNEL_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN45_reg_CHANNEL_IN_POS_List
        {
            get => FTDM_IN45_reg_CHANNEL_IN_POS_List_field;

            set
            {
                if (FTDM_IN45_reg_CHANNEL_IN_POS_List_field != value)
                {
                    FTDM_IN45_reg_CHANNEL_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        public string FTDM_IN45_reg_BYTE_IN_POS
        {
            get => FTDM_IN45_reg_BYTE_IN_POS_field;

            set
            {
                if (FTDM_IN45_reg_BYTE_IN_POS_field != value)
                {
                    FTDM_IN45_reg_BYTE_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Last IN45 property, with the same reference-based guard as the other lists.
        /// </summary>
        public List<string> FTDM_IN45_reg_BYTE_IN_POS_List
        {
            get => FTDM_IN45_reg_BYTE_IN_POS_List_field;

            set
            {
                if (FTDM_IN45_reg_BYTE_IN_POS_List_field != value)
                {
                    FTDM_IN45_reg_BYTE_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN45_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The IN46 group starts here and shares no fields with the neighbouring groups.
        /// </summary>
        public string FTDM_IN46_reg_SLOT_ENABLE_IN
        {
            get => FTDM_IN46_reg_SLOT_ENABLE_IN_field;

            set
            {
                if (FTDM_IN46_reg_SLOT_ENABLE_IN_field != value)
                {
                    FTDM_IN46_reg_SLOT_ENABLE_IN_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN46_reg_SLOT_ENABLE_IN_List
        {
            get => FTDM_IN46_reg_SLOT_ENABLE_IN_List_field;

            set
            {
                if (FTDM_IN46_reg_SLOT_ENABLE_IN_List_field != value)
                {
                    FTDM_IN46_reg_SLOT_ENABLE_IN_List_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN46_reg_REVERSE_IN_BYTE
        {
            get => FTDM_IN46_reg_REVERSE_IN_BYTE_field;

            set
            {
                // Case matters: "true" and "True" differ, so switching between them stores the new
                // text and notifies.
                if (FTDM_IN46_reg_REVERSE_IN_BYTE_field != value)
                {
                    FTDM_IN46_reg_REVERSE_IN_BYTE_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN46_reg_REVERSE_IN_BYTE_List
        {
            get => FTDM_IN46_reg_REVERSE_IN_BYTE_List_field;

            set
            {
                if (FTDM_IN46_reg_REVERSE_IN_BYTE_List_field != value)
                {
                    FTDM_IN46_reg_REVERSE_IN_BYTE_List_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        public string FTDM_IN46_reg_SERIAL_IN_SEL
        {
            get => FTDM_IN46_reg_SERIAL_IN_SEL_field;

            set
            {
                if (FTDM_IN46_reg_SERIAL_IN_SEL_field != value)
                {
                    FTDM_IN46_reg_SERIAL_IN_SEL_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Setting a new list leaves FTDM_IN46_reg_SERIAL_IN_SEL as it was, even when the old
        /// selection is absent from the new list.
        /// </summary>
        public List<string> FTDM_IN46_reg_SERIAL_IN_SEL_List
        {
            get => FTDM_IN46_reg_SERIAL_IN_SEL_List_field;

            set
            {
                if (FTDM_IN46_reg_SERIAL_IN_SEL_List_field != value)
                {
                    FTDM_IN46_reg_SERIAL_IN_SEL_List_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        public string FTDM_IN46_reg_CHANNEL_IN_POS
        {
            get => FTDM_IN46_reg_CHANNEL_IN_POS_field;

            set
            {
                if (FTDM_IN46_reg_CHANNEL_IN_POS_field != value)
                {
                    // Handlers called from the notification read FTDM_IN46_reg_CHANNEL_IN_POS as
                    // this new value, because the field is already updated.
                    FTDM_IN46_reg_CHANNEL_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN46_reg_CHANNEL_IN_POS_List
        {
            get => FTDM_IN46_reg_CHANNEL_IN_POS_List_field;

            set
            {
                if (FTDM_IN46_reg_CHANNEL_IN_POS_List_field != value)
                {
                    FTDM_IN46_reg_CHANNEL_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        public string FTDM_IN46_reg_BYTE_IN_POS
        {
            get => FTDM_IN46_reg_BYTE_IN_POS_field;

            set
            {
                if (FTDM_IN46_reg_BYTE_IN_POS_field != value)
                {
                    FTDM_IN46_reg_BYTE_IN_POS_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Ends the IN46 group.
        /// </summary>
        public List<string> FTDM_IN46_reg_BYTE_IN_POS_List
        {
            get => FTDM_IN46_reg_BYTE_IN_POS_List_field;

            set
            {
                if (FTDM_IN46_reg_BYTE_IN_POS_List_field != value)
                {
                    FTDM_IN46_reg_BYTE_IN_POS_List_field = value;
                    OnPropertyChanged("FTDM_IN46_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The IN47 group runs the same guard, store and notify sequence with its own backing
        /// fields.
        /// </summary>
        public string FTDM_IN47_reg_SLOT_ENABLE_IN
        {
            get => FTDM_IN47_reg_SLOT_ENABLE_IN_field;

            set
            {
                if (FTDM_IN47_reg_SLOT_ENABLE_IN_field != value)
                {
                    FTDM_IN47_reg_SLOT_ENABLE_IN_field = value;
                    OnPropertyChanged("FTDM_IN47_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN47_reg_SLOT_ENABLE_IN_List
        {
            get => FTDM_IN47_reg_SLOT_ENABLE_IN_List_field;

            set
            {
                // A new list instance notifies, while the same instance with changed contents does
                // not.
                if (FTDM_IN47_reg_SLOT_ENABLE_IN_List_field != value)
                {
                    FTDM_IN47_reg_SLOT_ENABLE_IN_List_field = value;
                    OnPropertyChanged("FTDM_IN47_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN47_reg_REVERSE_IN_BYTE
        {
            get => FTDM_IN47_reg_REVERSE_IN_BYTE_field;

            set
            {
                // Null and empty strings are distinct values here, so moving between them always
                // notifies.
                if (FTDM_IN47_reg_REVERSE_IN_BYTE_field != value)
                {
                    FTDM_IN47_reg_REVERSE_IN_BYTE_field = value;
                    OnPropertyChanged("FTDM_IN47_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN47_reg_REVERSE_IN_BYTE_List
        {
            get => FTDM_IN47_reg_REVERSE_IN_BYTE_List_field;

            set
            {
                if (FTDM_IN47_reg_REVERSE_IN_BYTE_List_field != value)
                {
                    FTDM_IN47_reg_REVERSE_IN_BYTE_List_field = value;
                    OnPropertyChanged("FTDM_IN47_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// The stored text is not checked against FTDM_IN47_reg_SERIAL_IN_SEL_List and is kept as
        /// given.
        /// </summary>
        public string FTDM_IN47_reg_SERIAL_IN_SEL
        {
            get => FTDM_IN47_reg_SERIAL_IN_SEL_field;

            set
            {
                if (FTDM_IN47_reg_SERIAL_IN_SEL_field != value)
                {
                    FTDM_IN47_reg_SERIAL_IN_SEL_field = value;
                    OnPropertyChanged("FTDM_IN47_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// The getter shares this list instance with callers, and assigning a different one
        /// replaces it and notifies under this exact name.
        /// </summary>
        public List<string> FTDM_IN47_reg_SERIAL_IN_SEL_List
        {
            get => FTDM_IN47_reg_SERIAL_IN_SEL_List_field;

            set
            {
                if (FTDM_IN47_reg_SERIAL_IN_SEL_List_field != value)
                {
                    FTDM_IN47_reg_SERIAL_IN_SEL_List_field = value;
                    OnPropertyChanged("FTDM_IN47_reg_SERIAL_IN_SEL_List");
                }
            }
        }

    }
}
