/*
 * Exposes a block of bindable string and List<string> properties on ADAU1450RegisterViewModel,
 * grouped under the FTDM_OUT31 through FTDM_OUT38 prefixes, and each one reads and writes a
 * same-named backing field with a _value suffix. Every setter compares the incoming value with the
 * stored one and, only when they differ, stores it and then passes the property's exact name to
 * OnPropertyChanged, the class's INotifyPropertyChanged hook. String properties compare by text,
 * so assigning equal text again is silent, while the _List properties compare by reference, so
 * only assigning a different list instance notifies. No setter validates input or checks a string
 * against its paired list, and no property here touches another property's field.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    public partial class ADAU1450RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// SLOT_ENABLE_OUT value of the OUT31 group; the setter accepts any string, including null
        /// or text that does not appear in the paired _List property, and stores it unchanged.
        /// </summary>
        public string FTDM_OUT31_reg_SLOT_ENABLE_OUT
        {
            get
            {
                // Returns the backing field directly, with no conversion or fallback, so a value
                // that was never assigned comes back as whatever the field was initialised with.
                return this.FTDM_OUT31_reg_SLOT_ENABLE_OUT_value;
            }
            set
            {
                // String != compares text, not references: with "0" stored, assigning another "0"
                // skips the block and raises nothing, while assigning "1" enters it; null against
                // a non-null string also counts as a change.
                if ((this.FTDM_OUT31_reg_SLOT_ENABLE_OUT_value != value))
                {
                    // The field is written before notifying so that a handler which reads the
                    // getter during the callback already sees the new text; swapping these two
                    // lines would hand listeners the old value.
                    this.FTDM_OUT31_reg_SLOT_ENABLE_OUT_value = value;
                    // The literal has to match the property name exactly; renaming the property
                    // without editing this string leaves listeners that match on the name without
                    // updates.
                    this.OnPropertyChanged("FTDM_OUT31_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// List paired by name with the OUT31 SLOT_ENABLE_OUT string; nothing in either setter
        /// keeps the two consistent with each other.
        /// </summary>
        public List<string> FTDM_OUT31_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                // Returns the stored List instance itself rather than a copy, so a caller that
                // adds or removes items changes this property's contents without any notification.
                return this.FTDM_OUT31_reg_SLOT_ENABLE_OUT_List_value;
            }
            set
            {
                // List<string> does not overload !=, so this is a reference check: assigning a new
                // list with identical items notifies, while reassigning the same instance after
                // editing it does not.
                if ((this.FTDM_OUT31_reg_SLOT_ENABLE_OUT_List_value != value))
                {
                    // Only the reference is stored; later edits the caller makes to that list
                    // object show up here without another assignment.
                    this.FTDM_OUT31_reg_SLOT_ENABLE_OUT_List_value = value;
                    // Raised only when a different instance arrives, so a view bound to this list
                    // refreshes on replacement, not on in-place edits.
                    this.OnPropertyChanged("FTDM_OUT31_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE value of the OUT31 group, stored as text; no parsing or range check
        /// happens in this setter.
        /// </summary>
        public string FTDM_OUT31_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT31_reg_REVERSE_OUT_BYTE_value;
            }
            set
            {
                // Text comparison again: setting "1" while "1" is stored leaves the field alone
                // and raises no event, which keeps repeated writes of the same value from
                // refreshing bindings.
                if ((this.FTDM_OUT31_reg_REVERSE_OUT_BYTE_value != value))
                {
                    this.FTDM_OUT31_reg_REVERSE_OUT_BYTE_value = value;
                    // Notification follows the store, so listeners see the updated field; the name
                    // string must stay identical to the property name.
                    this.OnPropertyChanged("FTDM_OUT31_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT31 REVERSE_OUT_BYTE string; the getter hands out the live
        /// instance, so in-place changes bypass the setter.
        /// </summary>
        public List<string> FTDM_OUT31_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT31_reg_REVERSE_OUT_BYTE_List_value;
            }
            set
            {
                // Reference comparison: two distinct lists holding the same strings are treated as
                // different and trigger a notification.
                if ((this.FTDM_OUT31_reg_REVERSE_OUT_BYTE_List_value != value))
                {
                    this.FTDM_OUT31_reg_REVERSE_OUT_BYTE_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT31_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL value of the OUT31 group; like its neighbours it is a plain string with
        /// change notification and no validation.
        /// </summary>
        public string FTDM_OUT31_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT31_reg_SERIAL_OUT_SEL_value;
            }
            set
            {
                // Unequal text, including a change from null to any string, enters the block;
                // equal text does nothing.
                if ((this.FTDM_OUT31_reg_SERIAL_OUT_SEL_value != value))
                {
                    this.FTDM_OUT31_reg_SERIAL_OUT_SEL_value = value;
                    // Fires after the field is updated, using the property's own name as the key
                    // listeners match against.
                    this.OnPropertyChanged("FTDM_OUT31_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT31 SERIAL_OUT_SEL string; assigning null when a list is stored
        /// counts as a change and notifies.
        /// </summary>
        public List<string> FTDM_OUT31_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT31_reg_SERIAL_OUT_SEL_List_value;
            }
            set
            {
                // Compared by reference, so replacing the list with a copy notifies even when no
                // item differs.
                if ((this.FTDM_OUT31_reg_SERIAL_OUT_SEL_List_value != value))
                {
                    this.FTDM_OUT31_reg_SERIAL_OUT_SEL_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT31_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS value of the OUT31 group, kept as text; any numeric meaning is left to
        /// whatever reads it.
        /// </summary>
        public string FTDM_OUT31_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT31_reg_CHANNEL_OUT_POS_value;
            }
            set
            {
                // Skips the store and the event when the incoming text equals the stored text.
                if ((this.FTDM_OUT31_reg_CHANNEL_OUT_POS_value != value))
                {
                    this.FTDM_OUT31_reg_CHANNEL_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT31_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT31 CHANNEL_OUT_POS string; nothing here checks that the string's
        /// current value is one of its items.
        /// </summary>
        public List<string> FTDM_OUT31_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT31_reg_CHANNEL_OUT_POS_List_value;
            }
            set
            {
                // Reference check: the same instance assigned twice raises at most one
                // notification, on the first assignment.
                if ((this.FTDM_OUT31_reg_CHANNEL_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT31_reg_CHANNEL_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT31_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS value of the OUT31 group; storage and notification follow the same compare,
        /// store, notify order as every string property here.
        /// </summary>
        public string FTDM_OUT31_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT31_reg_BYTE_OUT_POS_value;
            }
            set
            {
                // For example, with "2" stored, assigning "3" stores "3" and then raises the event
                // for this name; assigning "2" changes nothing.
                if ((this.FTDM_OUT31_reg_BYTE_OUT_POS_value != value))
                {
                    this.FTDM_OUT31_reg_BYTE_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT31_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT31 BYTE_OUT_POS string; the getter returns the live stored
        /// instance.
        /// </summary>
        public List<string> FTDM_OUT31_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT31_reg_BYTE_OUT_POS_List_value;
            }
            set
            {
                // Compared by reference, not by contents, so editing the returned list in place
                // never reaches this branch.
                if ((this.FTDM_OUT31_reg_BYTE_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT31_reg_BYTE_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT31_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// SLOT_ENABLE_OUT value of the OUT32 group; it has its own backing field, so changing it
        /// leaves the OUT31 value untouched.
        /// </summary>
        public string FTDM_OUT32_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT32_reg_SLOT_ENABLE_OUT_value;
            }
            set
            {
                // Equal text is ignored; only a real change updates the field and raises the
                // event.
                if ((this.FTDM_OUT32_reg_SLOT_ENABLE_OUT_value != value))
                {
                    this.FTDM_OUT32_reg_SLOT_ENABLE_OUT_value = value;
                    // The name passed must stay in step with the property name for listeners that
                    // match on it.
                    this.OnPropertyChanged("FTDM_OUT32_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT32 SLOT_ENABLE_OUT string, notified only when a different
        /// instance is assigned.
        /// </summary>
        public List<string> FTDM_OUT32_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT32_reg_SLOT_ENABLE_OUT_List_value;
            }
            set
            {
                // Reference inequality decides the change, so a rebuilt list with the same items
                // still notifies.
                if ((this.FTDM_OUT32_reg_SLOT_ENABLE_OUT_List_value != value))
                {
                    this.FTDM_OUT32_reg_SLOT_ENABLE_OUT_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE value of the OUT32 group; any string, null included, is accepted.
        /// </summary>
        public string FTDM_OUT32_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT32_reg_REVERSE_OUT_BYTE_value;
            }
            set
            {
                // Case matters in this comparison: "a" and "A" are different text, so switching
                // between them stores the new value and notifies.
                if ((this.FTDM_OUT32_reg_REVERSE_OUT_BYTE_value != value))
                {
                    this.FTDM_OUT32_reg_REVERSE_OUT_BYTE_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT32 REVERSE_OUT_BYTE string; callers share the stored instance
        /// through the getter.
        /// </summary>
        public List<string> FTDM_OUT32_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT32_reg_REVERSE_OUT_BYTE_List_value;
            }
            set
            {
                // Assigning the instance already stored is a no-op, even if its items were changed
                // since.
                if ((this.FTDM_OUT32_reg_REVERSE_OUT_BYTE_List_value != value))
                {
                    this.FTDM_OUT32_reg_REVERSE_OUT_BYTE_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL value of the OUT32 group, stored and notified independently of the other
        /// groups.
        /// </summary>
        public string FTDM_OUT32_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT32_reg_SERIAL_OUT_SEL_value;
            }
            set
            {
                // Store and notify happen only on a text change; the field is written before the
                // event is raised.
                if ((this.FTDM_OUT32_reg_SERIAL_OUT_SEL_value != value))
                {
                    this.FTDM_OUT32_reg_SERIAL_OUT_SEL_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT32 SERIAL_OUT_SEL string; replacing it is the only way this
        /// property announces new contents.
        /// </summary>
        public List<string> FTDM_OUT32_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT32_reg_SERIAL_OUT_SEL_List_value;
            }
            set
            {
                // Reference comparison, so a new list instance always passes this test.
                if ((this.FTDM_OUT32_reg_SERIAL_OUT_SEL_List_value != value))
                {
                    this.FTDM_OUT32_reg_SERIAL_OUT_SEL_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS value of the OUT32 group, held as an unparsed string.
        /// </summary>
        public string FTDM_OUT32_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT32_reg_CHANNEL_OUT_POS_value;
            }
            set
            {
                // Unchanged text skips both the field write and the notification.
                if ((this.FTDM_OUT32_reg_CHANNEL_OUT_POS_value != value))
                {
                    this.FTDM_OUT32_reg_CHANNEL_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT32 CHANNEL_OUT_POS string; its items and the string's value are
        /// never cross-checked.
        /// </summary>
        public List<string> FTDM_OUT32_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT32_reg_CHANNEL_OUT_POS_List_value;
            }
            set
            {
                // Instances are compared, not items; mutate-then-reassign of one list raises
                // nothing.
                if ((this.FTDM_OUT32_reg_CHANNEL_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT32_reg_CHANNEL_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS value of the OUT32 group; setting it affects only its own field and its own
        /// notification.
        /// </summary>
        public string FTDM_OUT32_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT32_reg_BYTE_OUT_POS_value;
            }
            set
            {
                // Text comparison; null to "0" or "0" to null both count as a change.
                if ((this.FTDM_OUT32_reg_BYTE_OUT_POS_value != value))
                {
                    this.FTDM_OUT32_reg_BYTE_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT32 BYTE_OUT_POS string, handed out by reference from the getter.
        /// </summary>
        public List<string> FTDM_OUT32_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT32_reg_BYTE_OUT_POS_List_value;
            }
            set
            {
                // Replacing with a different instance notifies; the same instance does not.
                if ((this.FTDM_OUT32_reg_BYTE_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT32_reg_BYTE_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT32_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// SLOT_ENABLE_OUT value of the OUT33 group; same compare, store, notify pattern as the
        /// earlier groups.
        /// </summary>
        public string FTDM_OUT33_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT33_reg_SLOT_ENABLE_OUT_value;
            }
            set
            {
                // Skips work when the text is unchanged, so bindings writing back the same value
                // cause no event loop.
                if ((this.FTDM_OUT33_reg_SLOT_ENABLE_OUT_value != value))
                {
                    this.FTDM_OUT33_reg_SLOT_ENABLE_OUT_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT33 SLOT_ENABLE_OUT string; edits through the getter are silent.
        /// </summary>
        public List<string> FTDM_OUT33_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT33_reg_SLOT_ENABLE_OUT_List_value;
            }
            set
            {
                // Reference check on the incoming list.
                if ((this.FTDM_OUT33_reg_SLOT_ENABLE_OUT_List_value != value))
                {
                    this.FTDM_OUT33_reg_SLOT_ENABLE_OUT_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE value of the OUT33 group, stored without validation.
        /// </summary>
        public string FTDM_OUT33_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT33_reg_REVERSE_OUT_BYTE_value;
            }
            set
            {
                // Only a textual difference leads to the store and the event.
                if ((this.FTDM_OUT33_reg_REVERSE_OUT_BYTE_value != value))
                {
                    this.FTDM_OUT33_reg_REVERSE_OUT_BYTE_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT33 REVERSE_OUT_BYTE string; notification happens only when a new
        /// list instance is assigned.
        /// </summary>
        public List<string> FTDM_OUT33_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT33_reg_REVERSE_OUT_BYTE_List_value;
            }
            set
            {
                if ((this.FTDM_OUT33_reg_REVERSE_OUT_BYTE_List_value != value))
                {
                    this.FTDM_OUT33_reg_REVERSE_OUT_BYTE_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL value of the OUT33 group; nothing restricts it to the items of its paired
        /// list.
        /// </summary>
        public string FTDM_OUT33_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT33_reg_SERIAL_OUT_SEL_value;
            }
            set
            {
                // Equal strings are ignored, unequal ones are stored before the event fires.
                if ((this.FTDM_OUT33_reg_SERIAL_OUT_SEL_value != value))
                {
                    this.FTDM_OUT33_reg_SERIAL_OUT_SEL_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT33 SERIAL_OUT_SEL string, compared by reference in its setter.
        /// </summary>
        public List<string> FTDM_OUT33_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT33_reg_SERIAL_OUT_SEL_List_value;
            }
            set
            {
                if ((this.FTDM_OUT33_reg_SERIAL_OUT_SEL_List_value != value))
                {
                    this.FTDM_OUT33_reg_SERIAL_OUT_SEL_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS value of the OUT33 group, kept as text.
        /// </summary>
        public string FTDM_OUT33_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT33_reg_CHANNEL_OUT_POS_value;
            }
            set
            {
                // Text comparison gates both the store and the notification.
                if ((this.FTDM_OUT33_reg_CHANNEL_OUT_POS_value != value))
                {
                    this.FTDM_OUT33_reg_CHANNEL_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT33 CHANNEL_OUT_POS string; the getter exposes the live instance.
        /// </summary>
        public List<string> FTDM_OUT33_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT33_reg_CHANNEL_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT33_reg_CHANNEL_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT33_reg_CHANNEL_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS value of the OUT33 group, independent of the same field in other groups.
        /// </summary>
        public string FTDM_OUT33_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT33_reg_BYTE_OUT_POS_value;
            }
            set
            {
                // Unchanged text leaves the field and listeners untouched.
                if ((this.FTDM_OUT33_reg_BYTE_OUT_POS_value != value))
                {
                    this.FTDM_OUT33_reg_BYTE_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT33 BYTE_OUT_POS string; only a reference change notifies.
        /// </summary>
        public List<string> FTDM_OUT33_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT33_reg_BYTE_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT33_reg_BYTE_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT33_reg_BYTE_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT33_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// SLOT_ENABLE_OUT value of the OUT34 group; any string is stored as given.
        /// </summary>
        public string FTDM_OUT34_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT34_reg_SLOT_ENABLE_OUT_value;
            }
            set
            {
                // The event is raised only after a real text change has been written to the field.
                if ((this.FTDM_OUT34_reg_SLOT_ENABLE_OUT_value != value))
                {
                    this.FTDM_OUT34_reg_SLOT_ENABLE_OUT_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT34 SLOT_ENABLE_OUT string, compared by reference.
        /// </summary>
        public List<string> FTDM_OUT34_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT34_reg_SLOT_ENABLE_OUT_List_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_SLOT_ENABLE_OUT_List_value != value))
                {
                    this.FTDM_OUT34_reg_SLOT_ENABLE_OUT_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE value of the OUT34 group, with no parsing in the setter.
        /// </summary>
        public string FTDM_OUT34_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT34_reg_REVERSE_OUT_BYTE_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_REVERSE_OUT_BYTE_value != value))
                {
                    this.FTDM_OUT34_reg_REVERSE_OUT_BYTE_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT34 REVERSE_OUT_BYTE string; in-place edits to the returned list
        /// raise nothing.
        /// </summary>
        public List<string> FTDM_OUT34_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT34_reg_REVERSE_OUT_BYTE_List_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_REVERSE_OUT_BYTE_List_value != value))
                {
                    this.FTDM_OUT34_reg_REVERSE_OUT_BYTE_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL value of the OUT34 group; equal text is a no-op.
        /// </summary>
        public string FTDM_OUT34_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT34_reg_SERIAL_OUT_SEL_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_SERIAL_OUT_SEL_value != value))
                {
                    this.FTDM_OUT34_reg_SERIAL_OUT_SEL_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT34 SERIAL_OUT_SEL string; assign a new instance to make bound
        /// views refresh.
        /// </summary>
        public List<string> FTDM_OUT34_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT34_reg_SERIAL_OUT_SEL_List_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_SERIAL_OUT_SEL_List_value != value))
                {
                    this.FTDM_OUT34_reg_SERIAL_OUT_SEL_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS value of the OUT34 group, stored as text and notified on change.
        /// </summary>
        public string FTDM_OUT34_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT34_reg_CHANNEL_OUT_POS_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_CHANNEL_OUT_POS_value != value))
                {
                    this.FTDM_OUT34_reg_CHANNEL_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT34 CHANNEL_OUT_POS string, notified only on reference change.
        /// </summary>
        public List<string> FTDM_OUT34_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT34_reg_CHANNEL_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_CHANNEL_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT34_reg_CHANNEL_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS value of the OUT34 group; the setter does no range check.
        /// </summary>
        public string FTDM_OUT34_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT34_reg_BYTE_OUT_POS_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_BYTE_OUT_POS_value != value))
                {
                    this.FTDM_OUT34_reg_BYTE_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT34 BYTE_OUT_POS string; the same instance reassigned stays
        /// silent.
        /// </summary>
        public List<string> FTDM_OUT34_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT34_reg_BYTE_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT34_reg_BYTE_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT34_reg_BYTE_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT34_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// SLOT_ENABLE_OUT value of the OUT35 group, following the same text comparison as the
        /// others.
        /// </summary>
        public string FTDM_OUT35_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT35_reg_SLOT_ENABLE_OUT_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_SLOT_ENABLE_OUT_value != value))
                {
                    this.FTDM_OUT35_reg_SLOT_ENABLE_OUT_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT35 SLOT_ENABLE_OUT string; the getter returns the stored
        /// reference.
        /// </summary>
        public List<string> FTDM_OUT35_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT35_reg_SLOT_ENABLE_OUT_List_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_SLOT_ENABLE_OUT_List_value != value))
                {
                    this.FTDM_OUT35_reg_SLOT_ENABLE_OUT_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE value of the OUT35 group; null is accepted and counts as a change from
        /// any text.
        /// </summary>
        public string FTDM_OUT35_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT35_reg_REVERSE_OUT_BYTE_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_REVERSE_OUT_BYTE_value != value))
                {
                    this.FTDM_OUT35_reg_REVERSE_OUT_BYTE_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT35 REVERSE_OUT_BYTE string, compared by reference.
        /// </summary>
        public List<string> FTDM_OUT35_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT35_reg_REVERSE_OUT_BYTE_List_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_REVERSE_OUT_BYTE_List_value != value))
                {
                    this.FTDM_OUT35_reg_REVERSE_OUT_BYTE_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL value of the OUT35 group, stored without checking its paired list.
        /// </summary>
        public string FTDM_OUT35_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT35_reg_SERIAL_OUT_SEL_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_SERIAL_OUT_SEL_value != value))
                {
                    this.FTDM_OUT35_reg_SERIAL_OUT_SEL_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT35 SERIAL_OUT_SEL string; a copy with equal items still
        /// notifies.
        /// </summary>
        public List<string> FTDM_OUT35_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT35_reg_SERIAL_OUT_SEL_List_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_SERIAL_OUT_SEL_List_value != value))
                {
                    this.FTDM_OUT35_reg_SERIAL_OUT_SEL_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS value of the OUT35 group, notified only when its text changes.
        /// </summary>
        public string FTDM_OUT35_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT35_reg_CHANNEL_OUT_POS_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_CHANNEL_OUT_POS_value != value))
                {
                    this.FTDM_OUT35_reg_CHANNEL_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT35 CHANNEL_OUT_POS string; edits through the getter bypass
        /// notification.
        /// </summary>
        public List<string> FTDM_OUT35_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT35_reg_CHANNEL_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_CHANNEL_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT35_reg_CHANNEL_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS value of the OUT35 group; the field is written before listeners hear of it.
        /// </summary>
        public string FTDM_OUT35_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT35_reg_BYTE_OUT_POS_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_BYTE_OUT_POS_value != value))
                {
                    this.FTDM_OUT35_reg_BYTE_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT35 BYTE_OUT_POS string, notified on reference change only.
        /// </summary>
        public List<string> FTDM_OUT35_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT35_reg_BYTE_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT35_reg_BYTE_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT35_reg_BYTE_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT35_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// SLOT_ENABLE_OUT value of the OUT36 group, with its own field and its own notification
        /// name.
        /// </summary>
        public string FTDM_OUT36_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT36_reg_SLOT_ENABLE_OUT_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_SLOT_ENABLE_OUT_value != value))
                {
                    this.FTDM_OUT36_reg_SLOT_ENABLE_OUT_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT36 SLOT_ENABLE_OUT string; the live instance is shared with
        /// callers.
        /// </summary>
        public List<string> FTDM_OUT36_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT36_reg_SLOT_ENABLE_OUT_List_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_SLOT_ENABLE_OUT_List_value != value))
                {
                    this.FTDM_OUT36_reg_SLOT_ENABLE_OUT_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE value of the OUT36 group; equal text is ignored.
        /// </summary>
        public string FTDM_OUT36_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT36_reg_REVERSE_OUT_BYTE_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_REVERSE_OUT_BYTE_value != value))
                {
                    this.FTDM_OUT36_reg_REVERSE_OUT_BYTE_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT36 REVERSE_OUT_BYTE string, compared by reference in the setter.
        /// </summary>
        public List<string> FTDM_OUT36_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT36_reg_REVERSE_OUT_BYTE_List_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_REVERSE_OUT_BYTE_List_value != value))
                {
                    this.FTDM_OUT36_reg_REVERSE_OUT_BYTE_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL value of the OUT36 group, accepted as any string.
        /// </summary>
        public string FTDM_OUT36_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT36_reg_SERIAL_OUT_SEL_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_SERIAL_OUT_SEL_value != value))
                {
                    this.FTDM_OUT36_reg_SERIAL_OUT_SEL_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT36 SERIAL_OUT_SEL string; replacing the instance is what
        /// triggers the event.
        /// </summary>
        public List<string> FTDM_OUT36_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT36_reg_SERIAL_OUT_SEL_List_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_SERIAL_OUT_SEL_List_value != value))
                {
                    this.FTDM_OUT36_reg_SERIAL_OUT_SEL_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS value of the OUT36 group, stored as unparsed text.
        /// </summary>
        public string FTDM_OUT36_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT36_reg_CHANNEL_OUT_POS_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_CHANNEL_OUT_POS_value != value))
                {
                    this.FTDM_OUT36_reg_CHANNEL_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT36 CHANNEL_OUT_POS string; in-place changes do not notify.
        /// </summary>
        public List<string> FTDM_OUT36_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT36_reg_CHANNEL_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_CHANNEL_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT36_reg_CHANNEL_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS value of the OUT36 group, notified after a real text change.
        /// </summary>
        public string FTDM_OUT36_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT36_reg_BYTE_OUT_POS_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_BYTE_OUT_POS_value != value))
                {
                    this.FTDM_OUT36_reg_BYTE_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT36 BYTE_OUT_POS string, reference-compared.
        /// </summary>
        public List<string> FTDM_OUT36_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT36_reg_BYTE_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT36_reg_BYTE_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT36_reg_BYTE_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT36_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// SLOT_ENABLE_OUT value of the OUT37 group; behaves exactly like the matching property of
        /// every other group.
        /// </summary>
        public string FTDM_OUT37_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT37_reg_SLOT_ENABLE_OUT_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_SLOT_ENABLE_OUT_value != value))
                {
                    this.FTDM_OUT37_reg_SLOT_ENABLE_OUT_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT37 SLOT_ENABLE_OUT string; the getter returns the stored
        /// instance itself.
        /// </summary>
        public List<string> FTDM_OUT37_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT37_reg_SLOT_ENABLE_OUT_List_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_SLOT_ENABLE_OUT_List_value != value))
                {
                    this.FTDM_OUT37_reg_SLOT_ENABLE_OUT_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE value of the OUT37 group, stored without validation.
        /// </summary>
        public string FTDM_OUT37_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT37_reg_REVERSE_OUT_BYTE_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_REVERSE_OUT_BYTE_value != value))
                {
                    this.FTDM_OUT37_reg_REVERSE_OUT_BYTE_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT37 REVERSE_OUT_BYTE string; only a different instance notifies.
        /// </summary>
        public List<string> FTDM_OUT37_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT37_reg_REVERSE_OUT_BYTE_List_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_REVERSE_OUT_BYTE_List_value != value))
                {
                    this.FTDM_OUT37_reg_REVERSE_OUT_BYTE_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL value of the OUT37 group; unchanged text raises nothing.
        /// </summary>
        public string FTDM_OUT37_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT37_reg_SERIAL_OUT_SEL_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_SERIAL_OUT_SEL_value != value))
                {
                    this.FTDM_OUT37_reg_SERIAL_OUT_SEL_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT37 SERIAL_OUT_SEL string, compared by reference.
        /// </summary>
        public List<string> FTDM_OUT37_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT37_reg_SERIAL_OUT_SEL_List_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_SERIAL_OUT_SEL_List_value != value))
                {
                    this.FTDM_OUT37_reg_SERIAL_OUT_SEL_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS value of the OUT37 group, kept as text.
        /// </summary>
        public string FTDM_OUT37_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT37_reg_CHANNEL_OUT_POS_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_CHANNEL_OUT_POS_value != value))
                {
                    this.FTDM_OUT37_reg_CHANNEL_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT37 CHANNEL_OUT_POS string; edits through the getter are silent.
        /// </summary>
        public List<string> FTDM_OUT37_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT37_reg_CHANNEL_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_CHANNEL_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT37_reg_CHANNEL_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS value of the OUT37 group; the store precedes the notification.
        /// </summary>
        public string FTDM_OUT37_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT37_reg_BYTE_OUT_POS_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_BYTE_OUT_POS_value != value))
                {
                    this.FTDM_OUT37_reg_BYTE_OUT_POS_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT37 BYTE_OUT_POS string, notified on reference change only.
        /// </summary>
        public List<string> FTDM_OUT37_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT37_reg_BYTE_OUT_POS_List_value;
            }
            set
            {
                if ((this.FTDM_OUT37_reg_BYTE_OUT_POS_List_value != value))
                {
                    this.FTDM_OUT37_reg_BYTE_OUT_POS_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT37_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// SLOT_ENABLE_OUT value of the OUT38 group, using the same compare, store, notify steps.
        /// </summary>
        public string FTDM_OUT38_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT38_reg_SLOT_ENABLE_OUT_value;
            }
            set
            {
                // Text comparison: with "1" stored, assigning "1" again leaves everything as it
                // is.
                if ((this.FTDM_OUT38_reg_SLOT_ENABLE_OUT_value != value))
                {
                    this.FTDM_OUT38_reg_SLOT_ENABLE_OUT_value = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT38 SLOT_ENABLE_OUT string; the stored reference is shared with
        /// callers.
        /// </summary>
        public List<string> FTDM_OUT38_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT38_reg_SLOT_ENABLE_OUT_List_value;
            }
            set
            {
                // Reference inequality is the only trigger, so a rebuilt list with the same items
                // still notifies.
                if ((this.FTDM_OUT38_reg_SLOT_ENABLE_OUT_List_value != value))
                {
                    this.FTDM_OUT38_reg_SLOT_ENABLE_OUT_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE value of the OUT38 group, accepted as any string including null.
        /// </summary>
        public string FTDM_OUT38_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT38_reg_REVERSE_OUT_BYTE_value;
            }
            set
            {
                if ((this.FTDM_OUT38_reg_REVERSE_OUT_BYTE_value != value))
                {
                    this.FTDM_OUT38_reg_REVERSE_OUT_BYTE_value = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// List paired with the OUT38 REVERSE_OUT_BYTE string; in-place edits bypass this setter.
        /// </summary>
        public List<string> FTDM_OUT38_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT38_reg_REVERSE_OUT_BYTE_List_value;
            }
            set
            {
                // Assigning the instance already stored changes nothing and raises no event.
                if ((this.FTDM_OUT38_reg_REVERSE_OUT_BYTE_List_value != value))
                {
                    this.FTDM_OUT38_reg_REVERSE_OUT_BYTE_List_value = value;
                    this.OnPropertyChanged("FTDM_OUT38_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL value of the OUT38 group, stored as text with change notification and no
        /// validation.
        /// </summary>
        public string FTDM_OUT38_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT38_reg_SERIAL_OUT_SEL_value;
            }
            set
            {
                // Only differing text reaches the store; the field is updated before the event so
                // listeners read the new value.
                if ((this.FTDM_OUT38_reg_SERIAL_OUT_SEL_value != value))
                {
                    this.FTDM_OUT38_reg_SERIAL_OUT_SEL_value = value;
                    // This name has to stay identical to the property name for listeners that
                    // match on it.
                    this.OnPropertyChanged("FTDM_OUT38_reg_SERIAL_OUT_SEL");
                }
            }
        }
    }
}
