/*
 * Holds a block of text-valued register fields as view-model properties that report each change by
 * name. Most fields pair a string property with a List<string> property of the same name plus
 * _List. Every setter compares the incoming value with its backing field, writes only when they
 * differ, and then passes the property's own name to NotifyPropertyChanged. Strings compare by
 * content while lists compare by reference, so the two kinds differ in what counts as a change.
 * The properties share no state and may be set in any order; the block covers two fields for IN47,
 * five each for IN48 to IN54, and one string for IN55.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// String value for the CHANNEL_IN_POS field of IN47. Reads return the backing field as
        /// stored, and writes follow the compare, assign and notify sequence that every setter in
        /// this block uses.
        /// </summary>
        public string FTDM_IN47_reg_CHANNEL_IN_POS
        {
            // Reading has no side effects and raises nothing, so a binding may read it as often as
            // it needs without causing change traffic.
            get => this._FTDM_IN47_reg_CHANNEL_IN_POS;
            set
            {
                // String != compares contents, not references. Assigning a different string
                // instance that spells the current text, such as "3" over "3", therefore skips
                // both the write and the notification.
                if (this._FTDM_IN47_reg_CHANNEL_IN_POS != value)
                {
                    // The field is updated before the notification, so any code reached by the
                    // notification that reads this getter already sees the new text rather than
                    // the old.
                    this._FTDM_IN47_reg_CHANNEL_IN_POS = value;
                    // nameof(this.X) yields just the member name, without any this. prefix, and is
                    // fixed at compile time. Renaming the property changes the reported name with
                    // it, which a hand-typed string would not do.
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN47_reg_CHANNEL_IN_POS));
                }
            }
        }
    
        /// <summary>
        /// List companion of the string above, matched only by the shared name plus _List. The two
        /// are stored and notified independently: neither setter reads or changes the other, and
        /// nothing checks that the string appears in the list.
        /// </summary>
        public List<string> FTDM_IN47_reg_CHANNEL_IN_POS_List
        {
            // The getter hands out the stored list instance itself. A caller that adds to or
            // removes from it changes what every later reader sees, without going through the
            // setter and without any notification.
            get => this._FTDM_IN47_reg_CHANNEL_IN_POS_List;
            set
            {
                // For List<string> this != is reference inequality. A freshly built list with
                // exactly the same entries still counts as a change and notifies, whereas editing
                // the current list in place and assigning that same instance back counts as no
                // change.
                if (this._FTDM_IN47_reg_CHANNEL_IN_POS_List != value)
                {
                    // The caller's instance is stored as it is, not copied, so from here on the
                    // caller and this view model hold one shared list.
                    this._FTDM_IN47_reg_CHANNEL_IN_POS_List = value;
                    // The reported name carries the _List suffix, so a change to this list is
                    // announced under a different name from a change to the CHANNEL_IN_POS string.
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN47_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    
        /// <summary>
        /// Byte position text for IN47. It is independent of CHANNEL_IN_POS, so the two can be set
        /// in either order and each reports only its own name.
        /// </summary>
        public string FTDM_IN47_reg_BYTE_IN_POS
        {
            get => this._FTDM_IN47_reg_BYTE_IN_POS;
            set
            {
                // Null is accepted with no check. Null over a null field compares equal and does
                // nothing; null over "0" differs, so the field becomes null and one notification
                // follows.
                if (this._FTDM_IN47_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN47_reg_BYTE_IN_POS = value;
                    // If NotifyPropertyChanged throws, the exception reaches the caller of this
                    // setter after the field already holds the new value. A retry with the same
                    // value would then stop at the test above and not notify again.
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN47_reg_BYTE_IN_POS));
                }
            }
        }
    
        /// <summary>
        /// Like the other list properties, this may be set to null. The getter then returns null,
        /// and readers must allow for that.
        /// </summary>
        public List<string> FTDM_IN47_reg_BYTE_IN_POS_List
        {
            get => this._FTDM_IN47_reg_BYTE_IN_POS_List;
            set
            {
                // Assigning the list returned by this very getter stops here whatever was changed
                // inside it, because the reference is the same.
                if (this._FTDM_IN47_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN47_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN47_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// IN48 opens the full pattern of five string fields, SLOT_ENABLE_IN, REVERSE_IN_BYTE,
        /// SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS, each with a _List companion. IN49 to IN54
        /// below repeat the same five in the same order.
        /// </summary>
        public string FTDM_IN48_reg_SLOT_ENABLE_IN
        {
            get => this._FTDM_IN48_reg_SLOT_ENABLE_IN;
            set
            {
                // Trace: the field holds "0" and a caller sets "1". The strings differ, so the
                // field becomes "1" and one notification names FTDM_IN48_reg_SLOT_ENABLE_IN. A
                // second set of "1" then fails this test and does nothing.
                if (this._FTDM_IN48_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN48_reg_SLOT_ENABLE_IN = value;
                    // At most one notification is raised per set call, and only after a real
                    // change. A binding that writes back the value it just read therefore produces
                    // no extra notification.
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_SLOT_ENABLE_IN));
                }
            }
        }
    
        /// <summary>
        /// Replacing this list does not touch SLOT_ENABLE_IN. After a swap the string may hold text
        /// the new list lacks, and it keeps that text until the string itself is set.
        /// </summary>
        public List<string> FTDM_IN48_reg_SLOT_ENABLE_IN_List
        {
            get => this._FTDM_IN48_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this._FTDM_IN48_reg_SLOT_ENABLE_IN_List != value)
                {
                    // The list is stored before the notification, so a listener that reads this
                    // property during the notification gets the new instance, not the one it
                    // replaced.
                    this._FTDM_IN48_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
    
        /// <summary>
        /// REVERSE_IN_BYTE for IN48 is kept as text like every other field here. The property does
        /// no conversion to a number or a flag.
        /// </summary>
        public string FTDM_IN48_reg_REVERSE_IN_BYTE
        {
            get => this._FTDM_IN48_reg_REVERSE_IN_BYTE;
            set
            {
                // The comparison is ordinal and case-sensitive, so "On" over "on" counts as a
                // change: it writes the new casing and notifies.
                if (this._FTDM_IN48_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN48_reg_REVERSE_IN_BYTE = value;
                    // Handlers run inside this call. If one sets this property again to the same
                    // value, it finds the field already updated, fails the test and returns at
                    // once, so no second notification results.
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_REVERSE_IN_BYTE));
                }
            }
        }
    
        public List<string> FTDM_IN48_reg_REVERSE_IN_BYTE_List
        {
            get => this._FTDM_IN48_reg_REVERSE_IN_BYTE_List;
            set
            {
                // Two distinct list objects compare unequal here even when both are empty, so
                // replacing one empty list with another still notifies.
                if (this._FTDM_IN48_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN48_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
    
        /// <summary>
        /// Text for SERIAL_IN_SEL of IN48, stored exactly as given, with no trimming, parsing or
        /// range check on the way in.
        /// </summary>
        public string FTDM_IN48_reg_SERIAL_IN_SEL
        {
            get => this._FTDM_IN48_reg_SERIAL_IN_SEL;
            set
            {
                // Whitespace counts in this test: "2 " and "2" are different strings, so setting
                // one over the other writes and notifies.
                if (this._FTDM_IN48_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN48_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_SERIAL_IN_SEL));
                }
            }
        }
    
        public List<string> FTDM_IN48_reg_SERIAL_IN_SEL_List
        {
            get => this._FTDM_IN48_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this._FTDM_IN48_reg_SERIAL_IN_SEL_List != value)
                {
                    // The setter returns nothing, so the caller cannot learn from the call whether
                    // the value changed; the notification is the only sign.
                    this._FTDM_IN48_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_SERIAL_IN_SEL_List));
                }
            }
        }
    
        /// <summary>
        /// CHANNEL_IN_POS for IN48 has storage separate from CHANNEL_IN_POS for IN47. Properties of
        /// different registers never share a backing field, so setting one leaves every other
        /// register untouched.
        /// </summary>
        public string FTDM_IN48_reg_CHANNEL_IN_POS
        {
            get => this._FTDM_IN48_reg_CHANNEL_IN_POS;
            set
            {
                if (this._FTDM_IN48_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN48_reg_CHANNEL_IN_POS = value;
                    // If a handler sets this property to a different value during the
                    // notification, that inner set writes and notifies before this outer call
                    // returns. The field ends at the inner value.
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_CHANNEL_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN48_reg_CHANNEL_IN_POS_List
        {
            get => this._FTDM_IN48_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this._FTDM_IN48_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN48_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    
        /// <summary>
        /// Last of the five IN48 string fields. It behaves exactly like the four before it and has
        /// no link to them.
        /// </summary>
        public string FTDM_IN48_reg_BYTE_IN_POS
        {
            get => this._FTDM_IN48_reg_BYTE_IN_POS;
            set
            {
                if (this._FTDM_IN48_reg_BYTE_IN_POS != value)
                {
                    // Once this assignment runs, the old string is no longer held here, and
                    // nothing in the setter keeps it for undo or comparison later.
                    this._FTDM_IN48_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_BYTE_IN_POS));
                }
            }
        }
    
        /// <summary>
        /// Companion list for the IN48 byte position, with the same reference test and
        /// shared-instance behaviour as the other _List properties.
        /// </summary>
        public List<string> FTDM_IN48_reg_BYTE_IN_POS_List
        {
            get => this._FTDM_IN48_reg_BYTE_IN_POS_List;
            set
            {
                if (this._FTDM_IN48_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN48_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN48_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// The IN49 block has the same five fields and lists as IN48, each with its own backing
        /// field and its own notification name.
        /// </summary>
        public string FTDM_IN49_reg_SLOT_ENABLE_IN
        {
            get => this._FTDM_IN49_reg_SLOT_ENABLE_IN;
            set
            {
                if (this._FTDM_IN49_reg_SLOT_ENABLE_IN != value)
                {
                    // Example: the field is null and the caller sets "". Null != "" is true, so
                    // the field becomes "" and a notification is raised, even though both may show
                    // as blank.
                    this._FTDM_IN49_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_SLOT_ENABLE_IN));
                }
            }
        }
    
        public List<string> FTDM_IN49_reg_SLOT_ENABLE_IN_List
        {
            // This getter may return the same instance on many reads, so readers that keep the
            // reference see any later in-place edits.
            get => this._FTDM_IN49_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this._FTDM_IN49_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN49_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
    
        /// <summary>
        /// IN49 REVERSE_IN_BYTE follows the same rules; the register number in the name only
        /// separates fields, and nothing in this code computes with it.
        /// </summary>
        public string FTDM_IN49_reg_REVERSE_IN_BYTE
        {
            get => this._FTDM_IN49_reg_REVERSE_IN_BYTE;
            set
            {
                if (this._FTDM_IN49_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN49_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_REVERSE_IN_BYTE));
                }
            }
        }
    
        public List<string> FTDM_IN49_reg_REVERSE_IN_BYTE_List
        {
            get => this._FTDM_IN49_reg_REVERSE_IN_BYTE_List;
            set
            {
                // A caller that wants listeners to hear about new contents assigns a new list
                // instance here; in-place edits to the current one stay silent.
                if (this._FTDM_IN49_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN49_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
    
        /// <summary>
        /// Serial input selection text for IN49, independent of the IN48 value of the same name.
        /// </summary>
        public string FTDM_IN49_reg_SERIAL_IN_SEL
        {
            get => this._FTDM_IN49_reg_SERIAL_IN_SEL;
            set
            {
                if (this._FTDM_IN49_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN49_reg_SERIAL_IN_SEL = value;
                    // The name passed is FTDM_IN49_reg_SERIAL_IN_SEL, which matches this property
                    // and no other, so a listener filtering on one name hears only this field.
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_SERIAL_IN_SEL));
                }
            }
        }
    
        public List<string> FTDM_IN49_reg_SERIAL_IN_SEL_List
        {
            get => this._FTDM_IN49_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this._FTDM_IN49_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN49_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_SERIAL_IN_SEL_List));
                }
            }
        }
    
        /// <summary>
        /// IN49 CHANNEL_IN_POS; like every string here, any text is accepted, including text
        /// outside what the paired list holds.
        /// </summary>
        public string FTDM_IN49_reg_CHANNEL_IN_POS
        {
            get => this._FTDM_IN49_reg_CHANNEL_IN_POS;
            set
            {
                if (this._FTDM_IN49_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN49_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_CHANNEL_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN49_reg_CHANNEL_IN_POS_List
        {
            get => this._FTDM_IN49_reg_CHANNEL_IN_POS_List;
            set
            {
                // Example: the field holds list A and the caller assigns list B with the same
                // three entries. A != B by reference, so B is stored and a notification follows.
                if (this._FTDM_IN49_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN49_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    
        public string FTDM_IN49_reg_BYTE_IN_POS
        {
            get => this._FTDM_IN49_reg_BYTE_IN_POS;
            set
            {
                // Setting "4" over "4" stops here; setting "04" over "4" passes, because the
                // strings differ even if both read as the same number.
                if (this._FTDM_IN49_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN49_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_BYTE_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN49_reg_BYTE_IN_POS_List
        {
            get => this._FTDM_IN49_reg_BYTE_IN_POS_List;
            set
            {
                if (this._FTDM_IN49_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN49_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN49_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// IN50 starts the next repeat of the five-field pattern, again fully independent of the
        /// registers before it.
        /// </summary>
        public string FTDM_IN50_reg_SLOT_ENABLE_IN
        {
            get => this._FTDM_IN50_reg_SLOT_ENABLE_IN;
            set
            {
                // Only the new value and this one field take part in the test; no other property
                // is consulted before the change is accepted.
                if (this._FTDM_IN50_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN50_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_SLOT_ENABLE_IN));
                }
            }
        }
    
        /// <summary>
        /// Companion list for IN50 SLOT_ENABLE_IN, stored and announced separately from the string.
        /// </summary>
        public List<string> FTDM_IN50_reg_SLOT_ENABLE_IN_List
        {
            get => this._FTDM_IN50_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this._FTDM_IN50_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN50_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_SLOT_ENABLE_IN_List));
                }
            }
        }

        /// <summary>
        /// IN50 REVERSE_IN_BYTE, text like its neighbours, with the same compare, assign and notify
        /// order.
        /// </summary>
        public string FTDM_IN50_reg_REVERSE_IN_BYTE
        {
            get => this._FTDM_IN50_reg_REVERSE_IN_BYTE;
            set
            {
                if (this._FTDM_IN50_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN50_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_REVERSE_IN_BYTE));
                }
            }
        }
    
        /// <summary>
        /// Assigning null here when the field holds a list counts as a change: the field becomes
        /// null and the _List name is reported.
        /// </summary>
        public List<string> FTDM_IN50_reg_REVERSE_IN_BYTE_List
        {
            get => this._FTDM_IN50_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this._FTDM_IN50_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN50_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        /// <summary>
        /// IN50 SERIAL_IN_SEL; the getter returns the exact string object last stored, or whatever
        /// the field held before any set.
        /// </summary>
        public string FTDM_IN50_reg_SERIAL_IN_SEL
        {
            get => this._FTDM_IN50_reg_SERIAL_IN_SEL;
            set
            {
                if (this._FTDM_IN50_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN50_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_SERIAL_IN_SEL));
                }
            }
        }
    
        public List<string> FTDM_IN50_reg_SERIAL_IN_SEL_List
        {
            get => this._FTDM_IN50_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this._FTDM_IN50_reg_SERIAL_IN_SEL_List != value)
                {
                    // The stored reference is replaced outright; the previous list is not cleared
                    // or altered by this setter, so other holders of it keep its contents.
                    this._FTDM_IN50_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_SERIAL_IN_SEL_List));
                }
            }
        }
    
        /// <summary>
        /// IN50 CHANNEL_IN_POS; setting it does not reset BYTE_IN_POS or any other field of the
        /// same register.
        /// </summary>
        public string FTDM_IN50_reg_CHANNEL_IN_POS
        {
            get => this._FTDM_IN50_reg_CHANNEL_IN_POS;
            set
            {
                if (this._FTDM_IN50_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN50_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_CHANNEL_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN50_reg_CHANNEL_IN_POS_List
        {
            get => this._FTDM_IN50_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this._FTDM_IN50_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN50_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    
        /// <summary>
        /// IN50 BYTE_IN_POS, last string of the IN50 block.
        /// </summary>
        public string FTDM_IN50_reg_BYTE_IN_POS
        {
            get => this._FTDM_IN50_reg_BYTE_IN_POS;
            set
            {
                if (this._FTDM_IN50_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN50_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_BYTE_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN50_reg_BYTE_IN_POS_List
        {
            get => this._FTDM_IN50_reg_BYTE_IN_POS_List;
            set
            {
                // The _List notification name differs from the string's, so the two kinds of
                // change are told apart by name alone.
                if (this._FTDM_IN50_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN50_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN50_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// The IN51 block repeats the pattern once more with its own fields.
        /// </summary>
        public string FTDM_IN51_reg_SLOT_ENABLE_IN
        {
            get => this._FTDM_IN51_reg_SLOT_ENABLE_IN;
            set
            {
                if (this._FTDM_IN51_reg_SLOT_ENABLE_IN != value)
                {
                    // Trace: the field holds "1" and a caller sets "0". They differ, so "0" is
                    // stored, then one notification names FTDM_IN51_reg_SLOT_ENABLE_IN.
                    this._FTDM_IN51_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_SLOT_ENABLE_IN));
                }
            }
        }
    
        public List<string> FTDM_IN51_reg_SLOT_ENABLE_IN_List
        {
            get => this._FTDM_IN51_reg_SLOT_ENABLE_IN_List;
            set
            {
                // Equal references stop here even if the list was emptied in place since the last
                // set; no notification reports that emptying.
                if (this._FTDM_IN51_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN51_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
    
        /// <summary>
        /// IN51 REVERSE_IN_BYTE; the string held here is never derived from the paired list, only
        /// set directly.
        /// </summary>
        public string FTDM_IN51_reg_REVERSE_IN_BYTE
        {
            get => this._FTDM_IN51_reg_REVERSE_IN_BYTE;
            set
            {
                if (this._FTDM_IN51_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN51_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_REVERSE_IN_BYTE));
                }
            }
        }
    
        public List<string> FTDM_IN51_reg_REVERSE_IN_BYTE_List
        {
            get => this._FTDM_IN51_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this._FTDM_IN51_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN51_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
    
        /// <summary>
        /// IN51 SERIAL_IN_SEL, stored as given and compared case-sensitively like the rest.
        /// </summary>
        public string FTDM_IN51_reg_SERIAL_IN_SEL
        {
            get => this._FTDM_IN51_reg_SERIAL_IN_SEL;
            set
            {
                if (this._FTDM_IN51_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN51_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_SERIAL_IN_SEL));
                }
            }
        }
    
        public List<string> FTDM_IN51_reg_SERIAL_IN_SEL_List
        {
            get => this._FTDM_IN51_reg_SERIAL_IN_SEL_List;
            set
            {
                // A new list instance passes this test even when it holds the same entries, so
                // rebuilding lists on every refresh leads to one notification per rebuild.
                if (this._FTDM_IN51_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN51_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_SERIAL_IN_SEL_List));
                }
            }
        }
    
        /// <summary>
        /// IN51 CHANNEL_IN_POS; an empty string is a valid value and is distinct from null in the
        /// test below.
        /// </summary>
        public string FTDM_IN51_reg_CHANNEL_IN_POS
        {
            get => this._FTDM_IN51_reg_CHANNEL_IN_POS;
            set
            {
                if (this._FTDM_IN51_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN51_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_CHANNEL_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN51_reg_CHANNEL_IN_POS_List
        {
            get => this._FTDM_IN51_reg_CHANNEL_IN_POS_List;
            set
            {
                // Assigning the same list to this property twice in a row notifies at most once:
                // the first assignment if the reference changed, never the second.
                if (this._FTDM_IN51_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN51_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    
        /// <summary>
        /// IN51 BYTE_IN_POS closes the IN51 block.
        /// </summary>
        public string FTDM_IN51_reg_BYTE_IN_POS
        {
            get => this._FTDM_IN51_reg_BYTE_IN_POS;
            set
            {
                if (this._FTDM_IN51_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN51_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_BYTE_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN51_reg_BYTE_IN_POS_List
        {
            get => this._FTDM_IN51_reg_BYTE_IN_POS_List;
            set
            {
                if (this._FTDM_IN51_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN51_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN51_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// The IN52 block has the same five fields, again with separate storage.
        /// </summary>
        public string FTDM_IN52_reg_SLOT_ENABLE_IN
        {
            get => this._FTDM_IN52_reg_SLOT_ENABLE_IN;
            set
            {
                if (this._FTDM_IN52_reg_SLOT_ENABLE_IN != value)
                {
                    // The write happens only on the branch where the value differs, so an
                    // unchanged set leaves the field's reference exactly as it was.
                    this._FTDM_IN52_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_SLOT_ENABLE_IN));
                }
            }
        }
    
        public List<string> FTDM_IN52_reg_SLOT_ENABLE_IN_List
        {
            get => this._FTDM_IN52_reg_SLOT_ENABLE_IN_List;
            set
            {
                // Reference test for the IN52 SLOT_ENABLE_IN list; in-place edits do not pass it.
                if (this._FTDM_IN52_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN52_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
    
        /// <summary>
        /// IN52 REVERSE_IN_BYTE, held as text with no interpretation in this property.
        /// </summary>
        public string FTDM_IN52_reg_REVERSE_IN_BYTE
        {
            get => this._FTDM_IN52_reg_REVERSE_IN_BYTE;
            set
            {
                if (this._FTDM_IN52_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN52_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_REVERSE_IN_BYTE));
                }
            }
        }
    
        public List<string> FTDM_IN52_reg_REVERSE_IN_BYTE_List
        {
            get => this._FTDM_IN52_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this._FTDM_IN52_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN52_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
    
        /// <summary>
        /// IN52 SERIAL_IN_SEL; setting it from several places to the same text raises a
        /// notification only for the first set that actually changes it.
        /// </summary>
        public string FTDM_IN52_reg_SERIAL_IN_SEL
        {
            get => this._FTDM_IN52_reg_SERIAL_IN_SEL;
            set
            {
                if (this._FTDM_IN52_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN52_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_SERIAL_IN_SEL));
                }
            }
        }
    
        public List<string> FTDM_IN52_reg_SERIAL_IN_SEL_List
        {
            get => this._FTDM_IN52_reg_SERIAL_IN_SEL_List;
            set
            {
                // Example: the field is null and a new empty list is assigned. null != list is
                // true, so the list is stored and the _List name is reported.
                if (this._FTDM_IN52_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN52_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_SERIAL_IN_SEL_List));
                }
            }
        }
    
        /// <summary>
        /// IN52 CHANNEL_IN_POS, independent of every other CHANNEL_IN_POS in the block.
        /// </summary>
        public string FTDM_IN52_reg_CHANNEL_IN_POS
        {
            get => this._FTDM_IN52_reg_CHANNEL_IN_POS;
            set
            {
                if (this._FTDM_IN52_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN52_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_CHANNEL_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN52_reg_CHANNEL_IN_POS_List
        {
            get => this._FTDM_IN52_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this._FTDM_IN52_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN52_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    
        /// <summary>
        /// IN52 BYTE_IN_POS, last of the IN52 strings.
        /// </summary>
        public string FTDM_IN52_reg_BYTE_IN_POS
        {
            get => this._FTDM_IN52_reg_BYTE_IN_POS;
            set
            {
                if (this._FTDM_IN52_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN52_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_BYTE_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN52_reg_BYTE_IN_POS_List
        {
            get => this._FTDM_IN52_reg_BYTE_IN_POS_List;
            set
            {
                // The same instance assigned back stops here, so callers that edit a list then
                // reassign it see no notification.
                if (this._FTDM_IN52_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN52_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN52_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// The IN53 block, five more fields with the same behaviour.
        /// </summary>
        public string FTDM_IN53_reg_SLOT_ENABLE_IN
        {
            get => this._FTDM_IN53_reg_SLOT_ENABLE_IN;
            set
            {
                if (this._FTDM_IN53_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN53_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_SLOT_ENABLE_IN));
                }
            }
        }
    
        public List<string> FTDM_IN53_reg_SLOT_ENABLE_IN_List
        {
            get => this._FTDM_IN53_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this._FTDM_IN53_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN53_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
    
        public string FTDM_IN53_reg_REVERSE_IN_BYTE
        {
            get => this._FTDM_IN53_reg_REVERSE_IN_BYTE;
            set
            {
                // Case and whitespace both count, so "A" over "a" or "a " over "a" writes and
                // notifies.
                if (this._FTDM_IN53_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN53_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_REVERSE_IN_BYTE));
                }
            }
        }
    
        public List<string> FTDM_IN53_reg_REVERSE_IN_BYTE_List
        {
            get => this._FTDM_IN53_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this._FTDM_IN53_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN53_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
    
        public string FTDM_IN53_reg_SERIAL_IN_SEL
        {
            get => this._FTDM_IN53_reg_SERIAL_IN_SEL;
            set
            {
                if (this._FTDM_IN53_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN53_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_SERIAL_IN_SEL));
                }
            }
        }
    
        /// <summary>
        /// Companion list for IN53 SERIAL_IN_SEL, compared by reference only.
        /// </summary>
        public List<string> FTDM_IN53_reg_SERIAL_IN_SEL_List
        {
            get => this._FTDM_IN53_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this._FTDM_IN53_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN53_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_SERIAL_IN_SEL_List));
                }
            }
        }
    
        /// <summary>
        /// IN53 CHANNEL_IN_POS; no ordering with other setters is needed before or after setting
        /// it.
        /// </summary>
        public string FTDM_IN53_reg_CHANNEL_IN_POS
        {
            get => this._FTDM_IN53_reg_CHANNEL_IN_POS;
            set
            {
                if (this._FTDM_IN53_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN53_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_CHANNEL_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN53_reg_CHANNEL_IN_POS_List
        {
            get => this._FTDM_IN53_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this._FTDM_IN53_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN53_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    
        /// <summary>
        /// IN53 BYTE_IN_POS ends the IN53 block.
        /// </summary>
        public string FTDM_IN53_reg_BYTE_IN_POS
        {
            get => this._FTDM_IN53_reg_BYTE_IN_POS;
            set
            {
                if (this._FTDM_IN53_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN53_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_BYTE_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN53_reg_BYTE_IN_POS_List
        {
            get => this._FTDM_IN53_reg_BYTE_IN_POS_List;
            set
            {
                // Null over null stops here as well, so clearing an already cleared list property
                // does nothing.
                if (this._FTDM_IN53_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN53_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN53_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// The IN54 block is the last one with all five fields and their lists.
        /// </summary>
        public string FTDM_IN54_reg_SLOT_ENABLE_IN
        {
            get => this._FTDM_IN54_reg_SLOT_ENABLE_IN;
            set
            {
                if (this._FTDM_IN54_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN54_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_SLOT_ENABLE_IN));
                }
            }
        }
    
        public List<string> FTDM_IN54_reg_SLOT_ENABLE_IN_List
        {
            get => this._FTDM_IN54_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this._FTDM_IN54_reg_SLOT_ENABLE_IN_List != value)
                {
                    // The field is stored before the _List name is reported, keeping the same
                    // order as the string setters.
                    this._FTDM_IN54_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_SLOT_ENABLE_IN_List));
                }
            }
        }
    
        /// <summary>
        /// IN54 REVERSE_IN_BYTE, text like the others, stored without checks.
        /// </summary>
        public string FTDM_IN54_reg_REVERSE_IN_BYTE
        {
            get => this._FTDM_IN54_reg_REVERSE_IN_BYTE;
            set
            {
                if (this._FTDM_IN54_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN54_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_REVERSE_IN_BYTE));
                }
            }
        }
    
        public List<string> FTDM_IN54_reg_REVERSE_IN_BYTE_List
        {
            get => this._FTDM_IN54_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this._FTDM_IN54_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN54_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_REVERSE_IN_BYTE_List));
                }
            }
        }
    
        public string FTDM_IN54_reg_SERIAL_IN_SEL
        {
            get => this._FTDM_IN54_reg_SERIAL_IN_SEL;
            set
            {
                // Example: the field holds "2" and a caller sets "3". The test passes, "3" is
                // stored, and FTDM_IN54_reg_SERIAL_IN_SEL is reported once.
                if (this._FTDM_IN54_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN54_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_SERIAL_IN_SEL));
                }
            }
        }
    
        public List<string> FTDM_IN54_reg_SERIAL_IN_SEL_List
        {
            get => this._FTDM_IN54_reg_SERIAL_IN_SEL_List;
            set
            {
                // In-place changes to this list bypass the test entirely, because they never reach
                // this setter.
                if (this._FTDM_IN54_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN54_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_SERIAL_IN_SEL_List));
                }
            }
        }
    
        /// <summary>
        /// IN54 CHANNEL_IN_POS, separate from IN54 BYTE_IN_POS, which follows.
        /// </summary>
        public string FTDM_IN54_reg_CHANNEL_IN_POS
        {
            get => this._FTDM_IN54_reg_CHANNEL_IN_POS;
            set
            {
                if (this._FTDM_IN54_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN54_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_CHANNEL_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN54_reg_CHANNEL_IN_POS_List
        {
            get => this._FTDM_IN54_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this._FTDM_IN54_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN54_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_CHANNEL_IN_POS_List));
                }
            }
        }
    
        /// <summary>
        /// IN54 BYTE_IN_POS is the last string field with a _List companion in this block.
        /// </summary>
        public string FTDM_IN54_reg_BYTE_IN_POS
        {
            get => this._FTDM_IN54_reg_BYTE_IN_POS;
            set
            {
                if (this._FTDM_IN54_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN54_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_BYTE_IN_POS));
                }
            }
        }
    
        public List<string> FTDM_IN54_reg_BYTE_IN_POS_List
        {
            get => this._FTDM_IN54_reg_BYTE_IN_POS_List;
            set
            {
                // The last list in the block uses the same reference test as every other _List
                // property.
                if (this._FTDM_IN54_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN54_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN54_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// For IN55 only SLOT_ENABLE_IN appears, and it has no _List companion; it still follows
        /// the same compare, assign and notify steps.
        /// </summary>
        public string FTDM_IN55_reg_SLOT_ENABLE_IN
        {
            get => this._FTDM_IN55_reg_SLOT_ENABLE_IN;
            set
            {
                // Setting "1" over "1" stops here and leaves the field and listeners untouched;
                // any differing text, null included, passes.
                if (this._FTDM_IN55_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN55_reg_SLOT_ENABLE_IN = value;
                    // This is the final notification in the block, reported as
                    // FTDM_IN55_reg_SLOT_ENABLE_IN after the new value is stored.
                    this.NotifyPropertyChanged(nameof(this.FTDM_IN55_reg_SLOT_ENABLE_IN));
                }
            }
        }
    }
}
