/*
 * Exposes register fields for the FTDM_IN43 through FTDM_IN51 groups as bindable properties of
 * ADAU1467RegisterViewModel. Each field is a string value paired with a List<string> companion
 * that carries the _List suffix. Every getter returns its backing field unchanged. Every setter
 * first checks whether the new value differs from the stored one, and only then writes the field
 * and calls NotifyPropertyChanged with the property's own name. Strings are compared by content
 * and lists by reference, so the two kinds of property decide differently when a change is
 * announced. No property reads or writes another property's field, and no call order is required.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using DortaTor.Plugins.SigmaStudioControls.Common;

    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// FTDM_IN43 appears here only with BYTE_IN_POS and its _List companion. The value is kept
        /// as text, not as a number. Nothing here parses it, checks its range or checks that it
        /// appears in FTDM_IN43_reg_BYTE_IN_POS_List, so any string, including an empty one or
        /// null, is stored exactly as given.
        /// </summary>
        public string FTDM_IN43_reg_BYTE_IN_POS
        {
            get
            {
                // Returns the stored reference directly, so a read right after a set yields the
                // same string that was assigned, with no trimming, parsing or conversion in
                // between.
                return this._FTDM_IN43_reg_BYTE_IN_POS;
            }

            set
            {
                // The string != operator compares contents ordinally and case-sensitively. Storing
                // "3" over "3" does nothing, while "3" over "03", or "a" over "A", counts as a
                // change and is announced.
                if (this._FTDM_IN43_reg_BYTE_IN_POS != value)
                {
                    // The field is written before the notification so that a listener that reacts
                    // by reading the getter already sees the new value. Swapping these two lines
                    // would hand such a listener the old value.
                    this._FTDM_IN43_reg_BYTE_IN_POS = value;
                    // The name is passed as a literal that spells the property exactly. If the
                    // property is renamed without updating this string, listeners matching on the
                    // new name would never hear of the change.
                    this.NotifyPropertyChanged("FTDM_IN43_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Companion list for FTDM_IN43_reg_BYTE_IN_POS, held and announced separately. Replacing
        /// the list does not touch the string value, and changing the string does not touch the
        /// list.
        /// </summary>
        public List<string> FTDM_IN43_reg_BYTE_IN_POS_List
        {
            get
            {
                // Hands out the stored list itself, not a copy. A caller that adds or removes
                // items through this reference changes the stored list without passing through the
                // setter, so no notification is sent for that edit.
                return this._FTDM_IN43_reg_BYTE_IN_POS_List;
            }

            set
            {
                // List<string> does not overload !=, so this test compares references. Assigning a
                // new list with identical contents still counts as a change and is announced,
                // while assigning the same instance again is ignored.
                if (this._FTDM_IN43_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN43_reg_BYTE_IN_POS_List = value;
                    // Only a whole-list replacement reaches this call. A caller that wants a
                    // change to the list announced must therefore assign a list rather than edit
                    // the current one in place.
                    this.NotifyPropertyChanged("FTDM_IN43_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Starts the FTDM_IN44 group. FTDM_IN44 through FTDM_IN50 each expose the same five fields
        /// in the same order: SLOT_ENABLE_IN, REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and
        /// BYTE_IN_POS, each with its own _List companion. A change to the accessor pattern has to
        /// be repeated across all seven groups.
        /// </summary>
        public string FTDM_IN44_reg_SLOT_ENABLE_IN
        {
            get
            {
                return this._FTDM_IN44_reg_SLOT_ENABLE_IN;
            }

            set
            {
                // Null goes through the same comparison. Null over a non-null string is a change
                // and is announced, null over null is not, and neither case throws, because != on
                // strings accepts null operands.
                if (this._FTDM_IN44_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN44_reg_SLOT_ENABLE_IN = value;
                    // Raised only after a real change. Writing the same value several times in a
                    // row produces at most one notification: the one for the first write that
                    // differed.
                    this.NotifyPropertyChanged("FTDM_IN44_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// List companion of FTDM_IN44_reg_SLOT_ENABLE_IN. The string value is neither derived from
        /// this list nor checked against it, so the two can disagree when they are set
        /// independently.
        /// </summary>
        public List<string> FTDM_IN44_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return this._FTDM_IN44_reg_SLOT_ENABLE_IN_List;
            }

            set
            {
                // Reference test again. If another property holds the same list instance, an
                // in-place edit shows up in both places and neither property announces it.
                if (this._FTDM_IN44_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN44_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged("FTDM_IN44_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Stored as a string, like the other fields of this group. The caller's text is kept
        /// verbatim, and this property does no mapping to any numeric form.
        /// </summary>
        public string FTDM_IN44_reg_REVERSE_IN_BYTE
        {
            get
            {
                return this._FTDM_IN44_reg_REVERSE_IN_BYTE;
            }

            set
            {
                // Example: with "0" stored, assigning "1" passes this test, updates the field and
                // sends one notification naming FTDM_IN44_reg_REVERSE_IN_BYTE. Assigning "1" again
                // fails the test and nothing happens.
                if (this._FTDM_IN44_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN44_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged("FTDM_IN44_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN44_reg_REVERSE_IN_BYTE. It follows the same reference-based
        /// change rule as every other _List property here.
        /// </summary>
        public List<string> FTDM_IN44_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return this._FTDM_IN44_reg_REVERSE_IN_BYTE_List;
            }

            set
            {
                // Storing null is allowed and is announced when the previous list was non-null. A
                // reader of the getter afterwards receives null, not an empty list.
                if (this._FTDM_IN44_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN44_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged("FTDM_IN44_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Text value for FTDM_IN44_reg_SERIAL_IN_SEL. Like its neighbours it accepts any string,
        /// so any validation has to happen before the setter is called.
        /// </summary>
        public string FTDM_IN44_reg_SERIAL_IN_SEL
        {
            get
            {
                return this._FTDM_IN44_reg_SERIAL_IN_SEL;
            }

            set
            {
                // The comparison covers the whole string with no trimming, so " 2" and "2" differ,
                // and writing one over the other is announced.
                if (this._FTDM_IN44_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN44_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged("FTDM_IN44_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN44_reg_SERIAL_IN_SEL. Replacing it leaves
        /// FTDM_IN44_reg_SERIAL_IN_SEL unchanged, even when the current value no longer appears in
        /// the new list.
        /// </summary>
        public List<string> FTDM_IN44_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return this._FTDM_IN44_reg_SERIAL_IN_SEL_List;
            }

            set
            {
                if (this._FTDM_IN44_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN44_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged("FTDM_IN44_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN44_reg_CHANNEL_IN_POS. Its accessors touch only this property's own
        /// backing field, so setting it never changes or announces any other field of the FTDM_IN44
        /// group.
        /// </summary>
        public string FTDM_IN44_reg_CHANNEL_IN_POS
        {
            get
            {
                return this._FTDM_IN44_reg_CHANNEL_IN_POS;
            }

            set
            {
                if (this._FTDM_IN44_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN44_reg_CHANNEL_IN_POS = value;
                    // The notification carries a single property name. Listeners interested in the
                    // _List companion or in other FTDM_IN44 fields learn nothing from this call.
                    this.NotifyPropertyChanged("FTDM_IN44_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of FTDM_IN44_reg_CHANNEL_IN_POS. Because the getter exposes the live
        /// instance, sorting or clearing it from outside silently changes what every later reader
        /// sees.
        /// </summary>
        public List<string> FTDM_IN44_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return this._FTDM_IN44_reg_CHANNEL_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN44_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN44_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN44_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Last of the five FTDM_IN44 fields. Its accessors follow the same compare, assign, notify
        /// sequence as FTDM_IN43_reg_BYTE_IN_POS and differ only in the backing field and the name
        /// passed.
        /// </summary>
        public string FTDM_IN44_reg_BYTE_IN_POS
        {
            get
            {
                return this._FTDM_IN44_reg_BYTE_IN_POS;
            }

            set
            {
                if (this._FTDM_IN44_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN44_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN44_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN44_reg_BYTE_IN_POS and the last member of the FTDM_IN44 group.
        /// </summary>
        public List<string> FTDM_IN44_reg_BYTE_IN_POS_List
        {
            get
            {
                return this._FTDM_IN44_reg_BYTE_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN44_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN44_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN44_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Starts the FTDM_IN45 group, laid out exactly like FTDM_IN44. Only the group number
        /// changes in the property names, backing fields and notified names.
        /// </summary>
        public string FTDM_IN45_reg_SLOT_ENABLE_IN
        {
            get
            {
                return this._FTDM_IN45_reg_SLOT_ENABLE_IN;
            }

            set
            {
                if (this._FTDM_IN45_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN45_reg_SLOT_ENABLE_IN = value;
                    // The groups repeat the same literals with a different number, so this one
                    // must say FTDM_IN45. A wrong group number would announce a change to another
                    // group's property, and listeners of this one would keep the stale value.
                    this.NotifyPropertyChanged("FTDM_IN45_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN45_reg_SLOT_ENABLE_IN. Equality is by reference, so rebuilding
        /// an identical list and assigning it still sends a notification.
        /// </summary>
        public List<string> FTDM_IN45_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return this._FTDM_IN45_reg_SLOT_ENABLE_IN_List;
            }

            set
            {
                if (this._FTDM_IN45_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN45_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged("FTDM_IN45_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Holds FTDM_IN45_reg_REVERSE_IN_BYTE independently of the FTDM_IN44 field with the same
        /// suffix; setting one never affects the other.
        /// </summary>
        public string FTDM_IN45_reg_REVERSE_IN_BYTE
        {
            get
            {
                return this._FTDM_IN45_reg_REVERSE_IN_BYTE;
            }

            set
            {
                if (this._FTDM_IN45_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN45_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged("FTDM_IN45_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN45_reg_REVERSE_IN_BYTE. Assigning null over null is ignored,
        /// since the reference test sees no difference.
        /// </summary>
        public List<string> FTDM_IN45_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return this._FTDM_IN45_reg_REVERSE_IN_BYTE_List;
            }

            set
            {
                if (this._FTDM_IN45_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN45_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged("FTDM_IN45_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN45_reg_SERIAL_IN_SEL. Reads have no side effects, and a write has an
        /// effect only when its text differs from the stored text.
        /// </summary>
        public string FTDM_IN45_reg_SERIAL_IN_SEL
        {
            get
            {
                return this._FTDM_IN45_reg_SERIAL_IN_SEL;
            }

            set
            {
                if (this._FTDM_IN45_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN45_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged("FTDM_IN45_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN45_reg_SERIAL_IN_SEL. Its setter neither copies nor inspects
        /// the incoming list, so the caller's instance becomes the stored one.
        /// </summary>
        public List<string> FTDM_IN45_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return this._FTDM_IN45_reg_SERIAL_IN_SEL_List;
            }

            set
            {
                if (this._FTDM_IN45_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN45_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged("FTDM_IN45_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN45_reg_CHANNEL_IN_POS. An empty string is an ordinary value here: it
        /// differs from null, so switching between the two is announced.
        /// </summary>
        public string FTDM_IN45_reg_CHANNEL_IN_POS
        {
            get
            {
                return this._FTDM_IN45_reg_CHANNEL_IN_POS;
            }

            set
            {
                if (this._FTDM_IN45_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN45_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN45_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN45_reg_CHANNEL_IN_POS, exposed as the live instance like the
        /// others.
        /// </summary>
        public List<string> FTDM_IN45_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return this._FTDM_IN45_reg_CHANNEL_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN45_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN45_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN45_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN45_reg_BYTE_IN_POS, the last field of the FTDM_IN45 group.
        /// </summary>
        public string FTDM_IN45_reg_BYTE_IN_POS
        {
            get
            {
                return this._FTDM_IN45_reg_BYTE_IN_POS;
            }

            set
            {
                if (this._FTDM_IN45_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN45_reg_BYTE_IN_POS = value;
                    // If a listener sets this property again from inside its handler, the handler
                    // sees the field already updated. A write of the same value then stops at the
                    // comparison, with no second notification.
                    this.NotifyPropertyChanged("FTDM_IN45_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN45_reg_BYTE_IN_POS.
        /// </summary>
        public List<string> FTDM_IN45_reg_BYTE_IN_POS_List
        {
            get
            {
                return this._FTDM_IN45_reg_BYTE_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN45_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN45_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN45_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Starts the FTDM_IN46 group, the third of the seven five-field groups, with the same
        /// field order as FTDM_IN44.
        /// </summary>
        public string FTDM_IN46_reg_SLOT_ENABLE_IN
        {
            get
            {
                return this._FTDM_IN46_reg_SLOT_ENABLE_IN;
            }

            set
            {
                // Same ordinal, case-sensitive string test as every other value setter, so culture
                // settings play no part in deciding whether a change is announced.
                if (this._FTDM_IN46_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN46_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN46_reg_SLOT_ENABLE_IN; it is replaced only as a whole
        /// reference.
        /// </summary>
        public List<string> FTDM_IN46_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return this._FTDM_IN46_reg_SLOT_ENABLE_IN_List;
            }

            set
            {
                if (this._FTDM_IN46_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN46_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN46_reg_REVERSE_IN_BYTE. No default is applied in the accessor, so a
        /// read before any assignment returns whatever the backing field was initialised to.
        /// </summary>
        public string FTDM_IN46_reg_REVERSE_IN_BYTE
        {
            get
            {
                return this._FTDM_IN46_reg_REVERSE_IN_BYTE;
            }

            set
            {
                if (this._FTDM_IN46_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN46_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN46_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return this._FTDM_IN46_reg_REVERSE_IN_BYTE_List;
            }

            set
            {
                if (this._FTDM_IN46_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN46_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN46_reg_SERIAL_IN_SEL. It is independent of
        /// FTDM_IN46_reg_SERIAL_IN_SEL_List, so setting either order between the two gives the same
        /// stored state.
        /// </summary>
        public string FTDM_IN46_reg_SERIAL_IN_SEL
        {
            get
            {
                return this._FTDM_IN46_reg_SERIAL_IN_SEL;
            }

            set
            {
                if (this._FTDM_IN46_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN46_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN46_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return this._FTDM_IN46_reg_SERIAL_IN_SEL_List;
            }

            set
            {
                if (this._FTDM_IN46_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN46_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN46_reg_CHANNEL_IN_POS; stored and announced under the same rules as
        /// FTDM_IN44_reg_CHANNEL_IN_POS.
        /// </summary>
        public string FTDM_IN46_reg_CHANNEL_IN_POS
        {
            get
            {
                return this._FTDM_IN46_reg_CHANNEL_IN_POS;
            }

            set
            {
                if (this._FTDM_IN46_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN46_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN46_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return this._FTDM_IN46_reg_CHANNEL_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN46_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN46_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN46_reg_BYTE_IN_POS, closing the FTDM_IN46 group together with its list
        /// below.
        /// </summary>
        public string FTDM_IN46_reg_BYTE_IN_POS
        {
            get
            {
                return this._FTDM_IN46_reg_BYTE_IN_POS;
            }

            set
            {
                if (this._FTDM_IN46_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN46_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_BYTE_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN46_reg_BYTE_IN_POS_List
        {
            get
            {
                return this._FTDM_IN46_reg_BYTE_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN46_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN46_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN46_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Starts the FTDM_IN47 group, the fourth of the seven five-field groups.
        /// </summary>
        public string FTDM_IN47_reg_SLOT_ENABLE_IN
        {
            get
            {
                return this._FTDM_IN47_reg_SLOT_ENABLE_IN;
            }

            set
            {
                // A changed value is stored and announced in one step. No flag or batch mode
                // defers the notification, so setting all five FTDM_IN47 fields sends up to five
                // separate notifications.
                if (this._FTDM_IN47_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN47_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN47_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return this._FTDM_IN47_reg_SLOT_ENABLE_IN_List;
            }

            set
            {
                if (this._FTDM_IN47_reg_SLOT_ENABLE_IN_List != value)
                {
                    // The new reference replaces the old one outright. The previous list is not
                    // cleared or altered, so anyone still holding it keeps its old contents.
                    this._FTDM_IN47_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN47_reg_REVERSE_IN_BYTE
        {
            get
            {
                return this._FTDM_IN47_reg_REVERSE_IN_BYTE;
            }

            set
            {
                if (this._FTDM_IN47_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN47_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN47_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return this._FTDM_IN47_reg_REVERSE_IN_BYTE_List;
            }

            set
            {
                if (this._FTDM_IN47_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN47_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN47_reg_SERIAL_IN_SEL; any text is accepted and kept unchanged.
        /// </summary>
        public string FTDM_IN47_reg_SERIAL_IN_SEL
        {
            get
            {
                return this._FTDM_IN47_reg_SERIAL_IN_SEL;
            }

            set
            {
                if (this._FTDM_IN47_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN47_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN47_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return this._FTDM_IN47_reg_SERIAL_IN_SEL_List;
            }

            set
            {
                if (this._FTDM_IN47_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN47_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN47_reg_CHANNEL_IN_POS. Only this property's name is announced on
        /// change.
        /// </summary>
        public string FTDM_IN47_reg_CHANNEL_IN_POS
        {
            get
            {
                return this._FTDM_IN47_reg_CHANNEL_IN_POS;
            }

            set
            {
                if (this._FTDM_IN47_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN47_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN47_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return this._FTDM_IN47_reg_CHANNEL_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN47_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN47_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN47_reg_BYTE_IN_POS, last field of FTDM_IN47.
        /// </summary>
        public string FTDM_IN47_reg_BYTE_IN_POS
        {
            get
            {
                return this._FTDM_IN47_reg_BYTE_IN_POS;
            }

            set
            {
                if (this._FTDM_IN47_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN47_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_BYTE_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN47_reg_BYTE_IN_POS_List
        {
            get
            {
                return this._FTDM_IN47_reg_BYTE_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN47_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN47_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN47_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Starts the FTDM_IN48 group, the fifth of the seven five-field groups.
        /// </summary>
        public string FTDM_IN48_reg_SLOT_ENABLE_IN
        {
            get
            {
                return this._FTDM_IN48_reg_SLOT_ENABLE_IN;
            }

            set
            {
                if (this._FTDM_IN48_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN48_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN48_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return this._FTDM_IN48_reg_SLOT_ENABLE_IN_List;
            }

            set
            {
                if (this._FTDM_IN48_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN48_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN48_reg_REVERSE_IN_BYTE
        {
            get
            {
                return this._FTDM_IN48_reg_REVERSE_IN_BYTE;
            }

            set
            {
                if (this._FTDM_IN48_reg_REVERSE_IN_BYTE != value)
                {
                    // Example: stored "1", assigning null differs, so the field becomes null and
                    // FTDM_IN48_reg_REVERSE_IN_BYTE is announced. Assigning null again is then
                    // ignored.
                    this._FTDM_IN48_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN48_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return this._FTDM_IN48_reg_REVERSE_IN_BYTE_List;
            }

            set
            {
                if (this._FTDM_IN48_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN48_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        public string FTDM_IN48_reg_SERIAL_IN_SEL
        {
            get
            {
                return this._FTDM_IN48_reg_SERIAL_IN_SEL;
            }

            set
            {
                if (this._FTDM_IN48_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN48_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN48_reg_SERIAL_IN_SEL; the reference comparison ignores the
        /// list's contents entirely.
        /// </summary>
        public List<string> FTDM_IN48_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return this._FTDM_IN48_reg_SERIAL_IN_SEL_List;
            }

            set
            {
                if (this._FTDM_IN48_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN48_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        public string FTDM_IN48_reg_CHANNEL_IN_POS
        {
            get
            {
                return this._FTDM_IN48_reg_CHANNEL_IN_POS;
            }

            set
            {
                if (this._FTDM_IN48_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN48_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN48_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return this._FTDM_IN48_reg_CHANNEL_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN48_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN48_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN48_reg_BYTE_IN_POS, last field of FTDM_IN48.
        /// </summary>
        public string FTDM_IN48_reg_BYTE_IN_POS
        {
            get
            {
                return this._FTDM_IN48_reg_BYTE_IN_POS;
            }

            set
            {
                if (this._FTDM_IN48_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN48_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_BYTE_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN48_reg_BYTE_IN_POS_List
        {
            get
            {
                return this._FTDM_IN48_reg_BYTE_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN48_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN48_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN48_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Starts the FTDM_IN49 group, the sixth of the seven five-field groups.
        /// </summary>
        public string FTDM_IN49_reg_SLOT_ENABLE_IN
        {
            get
            {
                return this._FTDM_IN49_reg_SLOT_ENABLE_IN;
            }

            set
            {
                if (this._FTDM_IN49_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN49_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN49_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return this._FTDM_IN49_reg_SLOT_ENABLE_IN_List;
            }

            set
            {
                if (this._FTDM_IN49_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN49_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN49_reg_REVERSE_IN_BYTE
        {
            get
            {
                return this._FTDM_IN49_reg_REVERSE_IN_BYTE;
            }

            set
            {
                if (this._FTDM_IN49_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN49_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN49_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return this._FTDM_IN49_reg_REVERSE_IN_BYTE_List;
            }

            set
            {
                // Two distinct empty lists are different references, so replacing one empty list
                // with another is still announced.
                if (this._FTDM_IN49_reg_REVERSE_IN_BYTE_List != value)
                {
                    this._FTDM_IN49_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        public string FTDM_IN49_reg_SERIAL_IN_SEL
        {
            get
            {
                return this._FTDM_IN49_reg_SERIAL_IN_SEL;
            }

            set
            {
                if (this._FTDM_IN49_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN49_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN49_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return this._FTDM_IN49_reg_SERIAL_IN_SEL_List;
            }

            set
            {
                if (this._FTDM_IN49_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN49_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN49_reg_CHANNEL_IN_POS. Like every value here it is never trimmed or
        /// normalised before storage or comparison.
        /// </summary>
        public string FTDM_IN49_reg_CHANNEL_IN_POS
        {
            get
            {
                return this._FTDM_IN49_reg_CHANNEL_IN_POS;
            }

            set
            {
                if (this._FTDM_IN49_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN49_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN49_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return this._FTDM_IN49_reg_CHANNEL_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN49_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN49_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        public string FTDM_IN49_reg_BYTE_IN_POS
        {
            get
            {
                return this._FTDM_IN49_reg_BYTE_IN_POS;
            }

            set
            {
                if (this._FTDM_IN49_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN49_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_BYTE_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN49_reg_BYTE_IN_POS_List
        {
            get
            {
                return this._FTDM_IN49_reg_BYTE_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN49_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN49_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN49_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Starts the FTDM_IN50 group, the seventh and last of the five-field groups.
        /// </summary>
        public string FTDM_IN50_reg_SLOT_ENABLE_IN
        {
            get
            {
                return this._FTDM_IN50_reg_SLOT_ENABLE_IN;
            }

            set
            {
                if (this._FTDM_IN50_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN50_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_SLOT_ENABLE_IN");
                }
            }
        }

        public List<string> FTDM_IN50_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return this._FTDM_IN50_reg_SLOT_ENABLE_IN_List;
            }

            set
            {
                if (this._FTDM_IN50_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN50_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        public string FTDM_IN50_reg_REVERSE_IN_BYTE
        {
            get
            {
                return this._FTDM_IN50_reg_REVERSE_IN_BYTE;
            }

            set
            {
                if (this._FTDM_IN50_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN50_reg_REVERSE_IN_BYTE = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_REVERSE_IN_BYTE");
                }
            }
        }

        public List<string> FTDM_IN50_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return this._FTDM_IN50_reg_REVERSE_IN_BYTE_List;
            }

            set
            {
                if (this._FTDM_IN50_reg_REVERSE_IN_BYTE_List != value)
                {
                    // The caller's list becomes the stored instance, so later edits by the caller
                    // through its own reference change this property's contents unannounced.
                    this._FTDM_IN50_reg_REVERSE_IN_BYTE_List = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        public string FTDM_IN50_reg_SERIAL_IN_SEL
        {
            get
            {
                return this._FTDM_IN50_reg_SERIAL_IN_SEL;
            }

            set
            {
                if (this._FTDM_IN50_reg_SERIAL_IN_SEL != value)
                {
                    this._FTDM_IN50_reg_SERIAL_IN_SEL = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_SERIAL_IN_SEL");
                }
            }
        }

        public List<string> FTDM_IN50_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return this._FTDM_IN50_reg_SERIAL_IN_SEL_List;
            }

            set
            {
                if (this._FTDM_IN50_reg_SERIAL_IN_SEL_List != value)
                {
                    this._FTDM_IN50_reg_SERIAL_IN_SEL_List = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        public string FTDM_IN50_reg_CHANNEL_IN_POS
        {
            get
            {
                return this._FTDM_IN50_reg_CHANNEL_IN_POS;
            }

            set
            {
                if (this._FTDM_IN50_reg_CHANNEL_IN_POS != value)
                {
                    this._FTDM_IN50_reg_CHANNEL_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_CHANNEL_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN50_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return this._FTDM_IN50_reg_CHANNEL_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN50_reg_CHANNEL_IN_POS_List != value)
                {
                    this._FTDM_IN50_reg_CHANNEL_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN50_reg_BYTE_IN_POS, last field of FTDM_IN50.
        /// </summary>
        public string FTDM_IN50_reg_BYTE_IN_POS
        {
            get
            {
                return this._FTDM_IN50_reg_BYTE_IN_POS;
            }

            set
            {
                if (this._FTDM_IN50_reg_BYTE_IN_POS != value)
                {
                    this._FTDM_IN50_reg_BYTE_IN_POS = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_BYTE_IN_POS");
                }
            }
        }

        public List<string> FTDM_IN50_reg_BYTE_IN_POS_List
        {
            get
            {
                return this._FTDM_IN50_reg_BYTE_IN_POS_List;
            }

            set
            {
                if (this._FTDM_IN50_reg_BYTE_IN_POS_List != value)
                {
                    this._FTDM_IN50_reg_BYTE_IN_POS_List = value;
                    this.NotifyPropertyChanged("FTDM_IN50_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// FTDM_IN51 appears here with three properties: SLOT_ENABLE_IN, its _List companion, and
        /// REVERSE_IN_BYTE.
        /// </summary>
        public string FTDM_IN51_reg_SLOT_ENABLE_IN
        {
            get
            {
                return this._FTDM_IN51_reg_SLOT_ENABLE_IN;
            }

            set
            {
                if (this._FTDM_IN51_reg_SLOT_ENABLE_IN != value)
                {
                    this._FTDM_IN51_reg_SLOT_ENABLE_IN = value;
                    this.NotifyPropertyChanged("FTDM_IN51_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Companion list of FTDM_IN51_reg_SLOT_ENABLE_IN, following the same reference rule as
        /// every _List property above.
        /// </summary>
        public List<string> FTDM_IN51_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return this._FTDM_IN51_reg_SLOT_ENABLE_IN_List;
            }

            set
            {
                if (this._FTDM_IN51_reg_SLOT_ENABLE_IN_List != value)
                {
                    this._FTDM_IN51_reg_SLOT_ENABLE_IN_List = value;
                    this.NotifyPropertyChanged("FTDM_IN51_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Value for FTDM_IN51_reg_REVERSE_IN_BYTE. Like the others, it is stored and announced
        /// only when its text differs from the current value.
        /// </summary>
        public string FTDM_IN51_reg_REVERSE_IN_BYTE
        {
            get
            {
                return this._FTDM_IN51_reg_REVERSE_IN_BYTE;
            }

            set
            {
                if (this._FTDM_IN51_reg_REVERSE_IN_BYTE != value)
                {
                    this._FTDM_IN51_reg_REVERSE_IN_BYTE = value;
                    // The literal names FTDM_IN51 and must stay in step with the property name
                    // above if either is renamed.
                    this.NotifyPropertyChanged("FTDM_IN51_reg_REVERSE_IN_BYTE");
                }
            }
        }
    }
}
