/*
 * Keeps a selected value as a string for each register field, and beside most of them a
 * List<string> of candidate values, each behind a property whose setter stores the new value and
 * then calls RaisePropertyChanged with that property's own name. The fields are grouped by
 * register: five fields each for FTDM_OUT61, FTDM_OUT62 and FTDM_OUT63, and four fields each for
 * MP0_MODE through MP5_MODE. No property reads or writes another's backing field, so they can be
 * set in any order and none depends on another being set first. A setter calls
 * RaisePropertyChanged only when the incoming value differs from the stored one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Selected value for FTDM_OUT61 SLOT_ENABLE_OUT. The backing field has no initializer, so
        /// this getter returns null until the first assignment, not an empty string; anything
        /// reading it early must allow for null.
        /// </summary>
        public string FTDM_OUT61_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT61_reg_SLOT_ENABLE_OUT_; }
            set
            {
                // For strings, != compares contents with an ordinal, case-sensitive test, not
                // references. If "1" is held and a separately built "1" is assigned, the test is
                // false and nothing is raised. "ON" against "on" counts as a change, and so does
                // null against "".
                if (FTDM_OUT61_reg_SLOT_ENABLE_OUT_ != value)
                {
                    // The field is written before the notification so that a listener reading the
                    // getter in response already sees the new value; with these two lines swapped,
                    // listeners would read the old one.
                    FTDM_OUT61_reg_SLOT_ENABLE_OUT_ = value;
                    // The literal has to match the property name exactly, because
                    // INotifyPropertyChanged listeners identify the changed property by name.
                    // Renaming the property without editing this string leaves the two out of
                    // step, and the compiler will not catch it.
                    this.RaisePropertyChanged("FTDM_OUT61_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Backing store for the property above. String and string are the same type, so the mixed
        /// spelling has no effect. Writing this field directly skips both the change test and the
        /// notification.
        /// </summary>
        private String FTDM_OUT61_reg_SLOT_ENABLE_OUT_;

        /// <summary>
        /// Candidate values offered for SLOT_ENABLE_OUT. The setter keeps the reference it is
        /// given. Later edits made through that same reference are therefore seen here, but they
        /// raise nothing.
        /// </summary>
        public List<string> FTDM_OUT61_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT61_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                // List<string> does not overload !=, so this is a reference comparison. Assigning
                // a new list with the same items counts as a change and notifies. Adding to or
                // clearing the current list never reaches this setter, so listeners hear nothing
                // about it.
                if (FTDM_OUT61_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT61_reg_SLOT_ENABLE_OUT_List_ = value;
                    // The notified name carries the _List suffix and so is separate from the
                    // selected-value property: replacing the list does not announce a change to
                    // the selection.
                    this.RaisePropertyChanged("FTDM_OUT61_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Starts null like the string fields, so a consumer enumerating it before any list is
        /// assigned gets a null reference and must test for it.
        /// </summary>
        private List<string> FTDM_OUT61_reg_SLOT_ENABLE_OUT_List_;



        /// <summary>
        /// Selected value for FTDM_OUT61 REVERSE_OUT_BYTE, using the same store-then-notify pattern
        /// and its own separate storage.
        /// </summary>
        public string FTDM_OUT61_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT61_reg_REVERSE_OUT_BYTE_; }
            set
            {
                // Trace: the field holds null and "0" is assigned, so null != "0" is true, "0" is
                // stored and the call is made. Assigning "0" again gives "0" != "0", which is
                // false, so nothing happens. Assigning null next is a change again and stores
                // null.
                if (FTDM_OUT61_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT61_reg_REVERSE_OUT_BYTE_ = value;
                    // Because a repeated value sends nothing, code that writes back the value it
                    // has just read in response to a notification does not set off a further
                    // notification for an unchanged value.
                    this.RaisePropertyChanged("FTDM_OUT61_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private String FTDM_OUT61_reg_REVERSE_OUT_BYTE_;

        /// <summary>
        /// Candidate list for REVERSE_OUT_BYTE. Nothing ties it to the selected value, so a
        /// selection may remain set while its list is still null.
        /// </summary>
        public List<string> FTDM_OUT61_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT61_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                // Trace: list A is held. Assigning A again fails the test and makes no call.
                // Assigning new List<string>(A) passes the test, because it is a different object,
                // and makes the call even though every item matches.
                if (FTDM_OUT61_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT61_reg_REVERSE_OUT_BYTE_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT61_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        private List<string> FTDM_OUT61_reg_REVERSE_OUT_BYTE_List_;



        /// <summary>
        /// Selected value for FTDM_OUT61 SERIAL_OUT_SEL. The setter accepts any string, including
        /// one absent from SERIAL_OUT_SEL_List; the two properties are not cross-checked here, so
        /// keeping the selection inside the list falls to callers.
        /// </summary>
        public string FTDM_OUT61_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT61_reg_SERIAL_OUT_SEL_; }
            set
            {
                // Assigning null while a value is held counts as a change: the field becomes null
                // and listeners are told, so null is a legal stored state for every string
                // property here.
                if (FTDM_OUT61_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT61_reg_SERIAL_OUT_SEL_ = value;
                    this.RaisePropertyChanged("FTDM_OUT61_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private String FTDM_OUT61_reg_SERIAL_OUT_SEL_;

        /// <summary>
        /// Candidate list for SERIAL_OUT_SEL. An empty list is stored and announced like any other,
        /// and nothing here rejects it.
        /// </summary>
        public List<string> FTDM_OUT61_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT61_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT61_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT61_reg_SERIAL_OUT_SEL_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT61_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        private List<string> FTDM_OUT61_reg_SERIAL_OUT_SEL_List_;



        /// <summary>
        /// Selected value for FTDM_OUT61 CHANNEL_OUT_POS, kept as text. No parsing or range check
        /// happens in the setter, so a value such as "abc" is stored as given.
        /// </summary>
        public string FTDM_OUT61_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT61_reg_CHANNEL_OUT_POS_; }
            set
            {
                // Leading or trailing spaces make strings unequal: "3 " against "3" passes this
                // test and is stored with the space.
                if (FTDM_OUT61_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT61_reg_CHANNEL_OUT_POS_ = value;
                    this.RaisePropertyChanged("FTDM_OUT61_reg_CHANNEL_OUT_POS");
                }
            }
        }

        private String FTDM_OUT61_reg_CHANNEL_OUT_POS_;

        /// <summary>
        /// Candidate list for CHANNEL_OUT_POS. Duplicate entries are kept as given; the setter
        /// neither removes duplicates nor sorts.
        /// </summary>
        public List<string> FTDM_OUT61_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT61_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT61_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT61_reg_CHANNEL_OUT_POS_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT61_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        private List<string> FTDM_OUT61_reg_CHANNEL_OUT_POS_List_;



        /// <summary>
        /// Selected value for FTDM_OUT61 BYTE_OUT_POS, the last of the five FTDM_OUT61 fields in
        /// this file.
        /// </summary>
        public string FTDM_OUT61_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT61_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT61_reg_BYTE_OUT_POS_ != value)
                {
                    // Only this assignment and the notification below run, so a change here leaves
                    // the other FTDM_OUT61 fields untouched.
                    FTDM_OUT61_reg_BYTE_OUT_POS_ = value;
                    this.RaisePropertyChanged("FTDM_OUT61_reg_BYTE_OUT_POS");
                }
            }
        }

        private String FTDM_OUT61_reg_BYTE_OUT_POS_;

        /// <summary>
        /// Candidate list for BYTE_OUT_POS. The equality test covers only the reference, so
        /// reordering items in place is invisible to listeners.
        /// </summary>
        public List<string> FTDM_OUT61_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT61_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT61_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT61_reg_BYTE_OUT_POS_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT61_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private List<string> FTDM_OUT61_reg_BYTE_OUT_POS_List_;



        /// <summary>
        /// Start of the FTDM_OUT62 group: the same five fields as FTDM_OUT61, but with separate
        /// backing fields and names. A change here never notifies an FTDM_OUT61 name, and the
        /// reverse is also true.
        /// </summary>
        public string FTDM_OUT62_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT62_reg_SLOT_ENABLE_OUT_; }
            set
            {
                // The same ordinal string test as in the FTDM_OUT61 group. Assigning "1" to a
                // field holding "1" does nothing, and assigning "01" is a change.
                if (FTDM_OUT62_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT62_reg_SLOT_ENABLE_OUT_ = value;
                    // Each group spells its register prefix into the literal, so copying a
                    // property from another group also means editing this string, or the
                    // notification will name the wrong register.
                    this.RaisePropertyChanged("FTDM_OUT62_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private String FTDM_OUT62_reg_SLOT_ENABLE_OUT_;

        /// <summary>
        /// Candidate list for FTDM_OUT62 SLOT_ENABLE_OUT. It may be the same List instance held by
        /// another property; if so, an in-place edit shows through both, and neither notifies.
        /// </summary>
        public List<string> FTDM_OUT62_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT62_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                if (FTDM_OUT62_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT62_reg_SLOT_ENABLE_OUT_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        private List<string> FTDM_OUT62_reg_SLOT_ENABLE_OUT_List_;



        /// <summary>
        /// Selected value for FTDM_OUT62 REVERSE_OUT_BYTE.
        /// </summary>
        public string FTDM_OUT62_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT62_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT62_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT62_reg_REVERSE_OUT_BYTE_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private String FTDM_OUT62_reg_REVERSE_OUT_BYTE_;

        /// <summary>
        /// Candidate list for FTDM_OUT62 REVERSE_OUT_BYTE. Setting it to null while a list is held
        /// passes the test, stores null and notifies.
        /// </summary>
        public List<string> FTDM_OUT62_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT62_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                if (FTDM_OUT62_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT62_reg_REVERSE_OUT_BYTE_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        private List<string> FTDM_OUT62_reg_REVERSE_OUT_BYTE_List_;



        /// <summary>
        /// Selected value for FTDM_OUT62 SERIAL_OUT_SEL. As in the other groups, it is not
        /// validated against its list.
        /// </summary>
        public string FTDM_OUT62_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT62_reg_SERIAL_OUT_SEL_; }
            set
            {
                if (FTDM_OUT62_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT62_reg_SERIAL_OUT_SEL_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private String FTDM_OUT62_reg_SERIAL_OUT_SEL_;

        /// <summary>
        /// Candidate list for FTDM_OUT62 SERIAL_OUT_SEL.
        /// </summary>
        public List<string> FTDM_OUT62_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT62_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT62_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT62_reg_SERIAL_OUT_SEL_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        private List<string> FTDM_OUT62_reg_SERIAL_OUT_SEL_List_;



        /// <summary>
        /// Selected value for FTDM_OUT62 CHANNEL_OUT_POS, stored as text with no numeric checks.
        /// </summary>
        public string FTDM_OUT62_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT62_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT62_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT62_reg_CHANNEL_OUT_POS_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_CHANNEL_OUT_POS");
                }
            }
        }

        private String FTDM_OUT62_reg_CHANNEL_OUT_POS_;

        /// <summary>
        /// Candidate list for FTDM_OUT62 CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT62_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT62_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT62_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT62_reg_CHANNEL_OUT_POS_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        private List<string> FTDM_OUT62_reg_CHANNEL_OUT_POS_List_;



        /// <summary>
        /// Selected value for FTDM_OUT62 BYTE_OUT_POS, the last FTDM_OUT62 field.
        /// </summary>
        public string FTDM_OUT62_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT62_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT62_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT62_reg_BYTE_OUT_POS_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_BYTE_OUT_POS");
                }
            }
        }

        private String FTDM_OUT62_reg_BYTE_OUT_POS_;

        /// <summary>
        /// Candidate list for FTDM_OUT62 BYTE_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT62_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT62_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT62_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT62_reg_BYTE_OUT_POS_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT62_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private List<string> FTDM_OUT62_reg_BYTE_OUT_POS_List_;



        /// <summary>
        /// Start of the FTDM_OUT63 group, again five fields with their own storage and their own
        /// names.
        /// </summary>
        public string FTDM_OUT63_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT63_reg_SLOT_ENABLE_OUT_; }
            set
            {
                // Case matters in this test: if "True" is held, assigning "true" is a change and
                // is stored as written.
                if (FTDM_OUT63_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT63_reg_SLOT_ENABLE_OUT_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private String FTDM_OUT63_reg_SLOT_ENABLE_OUT_;

        /// <summary>
        /// Candidate list for FTDM_OUT63 SLOT_ENABLE_OUT.
        /// </summary>
        public List<string> FTDM_OUT63_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT63_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                if (FTDM_OUT63_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT63_reg_SLOT_ENABLE_OUT_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        private List<string> FTDM_OUT63_reg_SLOT_ENABLE_OUT_List_;



        /// <summary>
        /// Selected value for FTDM_OUT63 REVERSE_OUT_BYTE.
        /// </summary>
        public string FTDM_OUT63_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT63_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT63_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT63_reg_REVERSE_OUT_BYTE_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private String FTDM_OUT63_reg_REVERSE_OUT_BYTE_;

        /// <summary>
        /// Candidate list for FTDM_OUT63 REVERSE_OUT_BYTE.
        /// </summary>
        public List<string> FTDM_OUT63_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT63_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                if (FTDM_OUT63_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT63_reg_REVERSE_OUT_BYTE_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        private List<string> FTDM_OUT63_reg_REVERSE_OUT_BYTE_List_;



        /// <summary>
        /// Selected value for FTDM_OUT63 SERIAL_OUT_SEL.
        /// </summary>
        public string FTDM_OUT63_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT63_reg_SERIAL_OUT_SEL_; }
            set
            {
                if (FTDM_OUT63_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT63_reg_SERIAL_OUT_SEL_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private String FTDM_OUT63_reg_SERIAL_OUT_SEL_;

        /// <summary>
        /// Candidate list for FTDM_OUT63 SERIAL_OUT_SEL.
        /// </summary>
        public List<string> FTDM_OUT63_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT63_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT63_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT63_reg_SERIAL_OUT_SEL_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        private List<string> FTDM_OUT63_reg_SERIAL_OUT_SEL_List_;



        /// <summary>
        /// Selected value for FTDM_OUT63 CHANNEL_OUT_POS.
        /// </summary>
        public string FTDM_OUT63_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT63_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT63_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT63_reg_CHANNEL_OUT_POS_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_CHANNEL_OUT_POS");
                }
            }
        }

        private String FTDM_OUT63_reg_CHANNEL_OUT_POS_;

        /// <summary>
        /// Candidate list for FTDM_OUT63 CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT63_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT63_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT63_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT63_reg_CHANNEL_OUT_POS_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        private List<string> FTDM_OUT63_reg_CHANNEL_OUT_POS_List_;



        /// <summary>
        /// Selected value for FTDM_OUT63 BYTE_OUT_POS, which closes the three FTDM groups.
        /// </summary>
        public string FTDM_OUT63_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT63_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT63_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT63_reg_BYTE_OUT_POS_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_BYTE_OUT_POS");
                }
            }
        }

        private String FTDM_OUT63_reg_BYTE_OUT_POS_;

        /// <summary>
        /// Candidate list for FTDM_OUT63 BYTE_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT63_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT63_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT63_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT63_reg_BYTE_OUT_POS_List_ = value;
                    this.RaisePropertyChanged("FTDM_OUT63_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private List<string> FTDM_OUT63_reg_BYTE_OUT_POS_List_;



        /// <summary>
        /// Start of the MP0_MODE group, which has four fields instead of five: SS_SELECT,
        /// DEBOUNCE_VALUE, MP_MODE and MP_ENABLE, each with the same string-plus-list pattern.
        /// </summary>
        public string MP0_MODE_reg_SS_SELECT
        {
            get { return MP0_MODE_reg_SS_SELECT_; }
            set
            {
                // Same rule as above: only a different string, by ordinal comparison, gets past
                // this test, so repeated equal assignments are ignored.
                if (MP0_MODE_reg_SS_SELECT_ != value)
                {
                    MP0_MODE_reg_SS_SELECT_ = value;
                    // The name passed here starts with MP0_MODE; the MP1 to MP5 groups differ only
                    // in that digit, so a copied block with the digit left unchanged would notify
                    // the wrong group.
                    this.RaisePropertyChanged("MP0_MODE_reg_SS_SELECT");
                }
            }
        }

        private String MP0_MODE_reg_SS_SELECT_;

        /// <summary>
        /// Candidate list for MP0_MODE SS_SELECT.
        /// </summary>
        public List<string> MP0_MODE_reg_SS_SELECT_List
        {
            get { return MP0_MODE_reg_SS_SELECT_List_; }
            set
            {
                if (MP0_MODE_reg_SS_SELECT_List_ != value)
                {
                    MP0_MODE_reg_SS_SELECT_List_ = value;
                    this.RaisePropertyChanged("MP0_MODE_reg_SS_SELECT_List");
                }
            }
        }

        private List<string> MP0_MODE_reg_SS_SELECT_List_;



        /// <summary>
        /// Selected value for MP0_MODE DEBOUNCE_VALUE. It is kept as a string, so "10" and "010"
        /// are different values here even if they mean the same number.
        /// </summary>
        public string MP0_MODE_reg_DEBOUNCE_VALUE
        {
            get { return MP0_MODE_reg_DEBOUNCE_VALUE_; }
            set
            {
                if (MP0_MODE_reg_DEBOUNCE_VALUE_ != value)
                {
                    MP0_MODE_reg_DEBOUNCE_VALUE_ = value;
                    this.RaisePropertyChanged("MP0_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        private String MP0_MODE_reg_DEBOUNCE_VALUE_;

        /// <summary>
        /// Candidate list for MP0_MODE DEBOUNCE_VALUE.
        /// </summary>
        public List<string> MP0_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return MP0_MODE_reg_DEBOUNCE_VALUE_List_; }
            set
            {
                if (MP0_MODE_reg_DEBOUNCE_VALUE_List_ != value)
                {
                    MP0_MODE_reg_DEBOUNCE_VALUE_List_ = value;
                    this.RaisePropertyChanged("MP0_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        private List<string> MP0_MODE_reg_DEBOUNCE_VALUE_List_;



        /// <summary>
        /// Selected value for MP0_MODE MP_MODE. Nothing here links it to MP_ENABLE or SS_SELECT;
        /// each is stored and notified on its own.
        /// </summary>
        public string MP0_MODE_reg_MP_MODE
        {
            get { return MP0_MODE_reg_MP_MODE_; }
            set
            {
                if (MP0_MODE_reg_MP_MODE_ != value)
                {
                    MP0_MODE_reg_MP_MODE_ = value;
                    this.RaisePropertyChanged("MP0_MODE_reg_MP_MODE");
                }
            }
        }

        private String MP0_MODE_reg_MP_MODE_;

        /// <summary>
        /// Candidate list for MP0_MODE MP_MODE.
        /// </summary>
        public List<string> MP0_MODE_reg_MP_MODE_List
        {
            get { return MP0_MODE_reg_MP_MODE_List_; }
            set
            {
                if (MP0_MODE_reg_MP_MODE_List_ != value)
                {
                    MP0_MODE_reg_MP_MODE_List_ = value;
                    this.RaisePropertyChanged("MP0_MODE_reg_MP_MODE_List");
                }
            }
        }

        private List<string> MP0_MODE_reg_MP_MODE_List_;



        /// <summary>
        /// Selected value for MP0_MODE MP_ENABLE.
        /// </summary>
        public string MP0_MODE_reg_MP_ENABLE
        {
            get { return MP0_MODE_reg_MP_ENABLE_; }
            set
            {
                if (MP0_MODE_reg_MP_ENABLE_ != value)
                {
                    MP0_MODE_reg_MP_ENABLE_ = value;
                    this.RaisePropertyChanged("MP0_MODE_reg_MP_ENABLE");
                }
            }
        }

        private String MP0_MODE_reg_MP_ENABLE_;

        /// <summary>
        /// Candidate list for MP0_MODE MP_ENABLE.
        /// </summary>
        public List<string> MP0_MODE_reg_MP_ENABLE_List
        {
            get { return MP0_MODE_reg_MP_ENABLE_List_; }
            set
            {
                if (MP0_MODE_reg_MP_ENABLE_List_ != value)
                {
                    MP0_MODE_reg_MP_ENABLE_List_ = value;
                    this.RaisePropertyChanged("MP0_MODE_reg_MP_ENABLE_List");
                }
            }
        }

        private List<string> MP0_MODE_reg_MP_ENABLE_List_;



        /// <summary>
        /// Start of the MP1_MODE group, with the same four fields as MP0_MODE and separate storage.
        /// </summary>
        public string MP1_MODE_reg_SS_SELECT
        {
            get { return MP1_MODE_reg_SS_SELECT_; }
            set
            {
                if (MP1_MODE_reg_SS_SELECT_ != value)
                {
                    MP1_MODE_reg_SS_SELECT_ = value;
                    this.RaisePropertyChanged("MP1_MODE_reg_SS_SELECT");
                }
            }
        }

        private String MP1_MODE_reg_SS_SELECT_;

        /// <summary>
        /// Candidate list for MP1_MODE SS_SELECT.
        /// </summary>
        public List<string> MP1_MODE_reg_SS_SELECT_List
        {
            get { return MP1_MODE_reg_SS_SELECT_List_; }
            set
            {
                if (MP1_MODE_reg_SS_SELECT_List_ != value)
                {
                    MP1_MODE_reg_SS_SELECT_List_ = value;
                    this.RaisePropertyChanged("MP1_MODE_reg_SS_SELECT_List");
                }
            }
        }

        private List<string> MP1_MODE_reg_SS_SELECT_List_;



        /// <summary>
        /// Selected value for MP1_MODE DEBOUNCE_VALUE.
        /// </summary>
        public string MP1_MODE_reg_DEBOUNCE_VALUE
        {
            get { return MP1_MODE_reg_DEBOUNCE_VALUE_; }
            set
            {
                if (MP1_MODE_reg_DEBOUNCE_VALUE_ != value)
                {
                    MP1_MODE_reg_DEBOUNCE_VALUE_ = value;
                    this.RaisePropertyChanged("MP1_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        private String MP1_MODE_reg_DEBOUNCE_VALUE_;

        /// <summary>
        /// Candidate list for MP1_MODE DEBOUNCE_VALUE.
        /// </summary>
        public List<string> MP1_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return MP1_MODE_reg_DEBOUNCE_VALUE_List_; }
            set
            {
                if (MP1_MODE_reg_DEBOUNCE_VALUE_List_ != value)
                {
                    MP1_MODE_reg_DEBOUNCE_VALUE_List_ = value;
                    this.RaisePropertyChanged("MP1_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        private List<string> MP1_MODE_reg_DEBOUNCE_VALUE_List_;



        /// <summary>
        /// Selected value for MP1_MODE MP_MODE.
        /// </summary>
        public string MP1_MODE_reg_MP_MODE
        {
            get { return MP1_MODE_reg_MP_MODE_; }
            set
            {
                if (MP1_MODE_reg_MP_MODE_ != value)
                {
                    MP1_MODE_reg_MP_MODE_ = value;
                    this.RaisePropertyChanged("MP1_MODE_reg_MP_MODE");
                }
            }
        }

        private String MP1_MODE_reg_MP_MODE_;

        /// <summary>
        /// Candidate list for MP1_MODE MP_MODE.
        /// </summary>
        public List<string> MP1_MODE_reg_MP_MODE_List
        {
            get { return MP1_MODE_reg_MP_MODE_List_; }
            set
            {
                if (MP1_MODE_reg_MP_MODE_List_ != value)
                {
                    MP1_MODE_reg_MP_MODE_List_ = value;
                    this.RaisePropertyChanged("MP1_MODE_reg_MP_MODE_List");
                }
            }
        }

        private List<string> MP1_MODE_reg_MP_MODE_List_;



        /// <summary>
        /// Selected value for MP1_MODE MP_ENABLE.
        /// </summary>
        public string MP1_MODE_reg_MP_ENABLE
        {
            get { return MP1_MODE_reg_MP_ENABLE_; }
            set
            {
                if (MP1_MODE_reg_MP_ENABLE_ != value)
                {
                    MP1_MODE_reg_MP_ENABLE_ = value;
                    this.RaisePropertyChanged("MP1_MODE_reg_MP_ENABLE");
                }
            }
        }

        private String MP1_MODE_reg_MP_ENABLE_;

        /// <summary>
        /// Candidate list for MP1_MODE MP_ENABLE.
        /// </summary>
        public List<string> MP1_MODE_reg_MP_ENABLE_List
        {
            get { return MP1_MODE_reg_MP_ENABLE_List_; }
            set
            {
                if (MP1_MODE_reg_MP_ENABLE_List_ != value)
                {
                    MP1_MODE_reg_MP_ENABLE_List_ = value;
                    this.RaisePropertyChanged("MP1_MODE_reg_MP_ENABLE_List");
                }
            }
        }

        private List<string> MP1_MODE_reg_MP_ENABLE_List_;



        /// <summary>
        /// Start of the MP2_MODE group, with the same four fields and separate storage.
        /// </summary>
        public string MP2_MODE_reg_SS_SELECT
        {
            get { return MP2_MODE_reg_SS_SELECT_; }
            set
            {
                if (MP2_MODE_reg_SS_SELECT_ != value)
                {
                    MP2_MODE_reg_SS_SELECT_ = value;
                    this.RaisePropertyChanged("MP2_MODE_reg_SS_SELECT");
                }
            }
        }

        private String MP2_MODE_reg_SS_SELECT_;

        /// <summary>
        /// Candidate list for MP2_MODE SS_SELECT.
        /// </summary>
        public List<string> MP2_MODE_reg_SS_SELECT_List
        {
            get { return MP2_MODE_reg_SS_SELECT_List_; }
            set
            {
                if (MP2_MODE_reg_SS_SELECT_List_ != value)
                {
                    MP2_MODE_reg_SS_SELECT_List_ = value;
                    this.RaisePropertyChanged("MP2_MODE_reg_SS_SELECT_List");
                }
            }
        }

        private List<string> MP2_MODE_reg_SS_SELECT_List_;



        /// <summary>
        /// Selected value for MP2_MODE DEBOUNCE_VALUE.
        /// </summary>
        public string MP2_MODE_reg_DEBOUNCE_VALUE
        {
            get { return MP2_MODE_reg_DEBOUNCE_VALUE_; }
            set
            {
                if (MP2_MODE_reg_DEBOUNCE_VALUE_ != value)
                {
                    MP2_MODE_reg_DEBOUNCE_VALUE_ = value;
                    this.RaisePropertyChanged("MP2_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        private String MP2_MODE_reg_DEBOUNCE_VALUE_;

        /// <summary>
        /// Candidate list for MP2_MODE DEBOUNCE_VALUE.
        /// </summary>
        public List<string> MP2_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return MP2_MODE_reg_DEBOUNCE_VALUE_List_; }
            set
            {
                if (MP2_MODE_reg_DEBOUNCE_VALUE_List_ != value)
                {
                    MP2_MODE_reg_DEBOUNCE_VALUE_List_ = value;
                    this.RaisePropertyChanged("MP2_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        private List<string> MP2_MODE_reg_DEBOUNCE_VALUE_List_;



        /// <summary>
        /// Selected value for MP2_MODE MP_MODE.
        /// </summary>
        public string MP2_MODE_reg_MP_MODE
        {
            get { return MP2_MODE_reg_MP_MODE_; }
            set
            {
                if (MP2_MODE_reg_MP_MODE_ != value)
                {
                    MP2_MODE_reg_MP_MODE_ = value;
                    this.RaisePropertyChanged("MP2_MODE_reg_MP_MODE");
                }
            }
        }

        private String MP2_MODE_reg_MP_MODE_;

        /// <summary>
        /// Candidate list for MP2_MODE MP_MODE.
        /// </summary>
        public List<string> MP2_MODE_reg_MP_MODE_List
        {
            get { return MP2_MODE_reg_MP_MODE_List_; }
            set
            {
                if (MP2_MODE_reg_MP_MODE_List_ != value)
                {
                    MP2_MODE_reg_MP_MODE_List_ = value;
                    this.RaisePropertyChanged("MP2_MODE_reg_MP_MODE_List");
                }
            }
        }

        private List<string> MP2_MODE_reg_MP_MODE_List_;



        /// <summary>
        /// Selected value for MP2_MODE MP_ENABLE.
        /// </summary>
        public string MP2_MODE_reg_MP_ENABLE
        {
            get { return MP2_MODE_reg_MP_ENABLE_; }
            set
            {
                if (MP2_MODE_reg_MP_ENABLE_ != value)
                {
                    MP2_MODE_reg_MP_ENABLE_ = value;
                    this.RaisePropertyChanged("MP2_MODE_reg_MP_ENABLE");
                }
            }
        }

        private String MP2_MODE_reg_MP_ENABLE_;

        /// <summary>
        /// Candidate list for MP2_MODE MP_ENABLE.
        /// </summary>
        public List<string> MP2_MODE_reg_MP_ENABLE_List
        {
            get { return MP2_MODE_reg_MP_ENABLE_List_; }
            set
            {
                if (MP2_MODE_reg_MP_ENABLE_List_ != value)
                {
                    MP2_MODE_reg_MP_ENABLE_List_ = value;
                    this.RaisePropertyChanged("MP2_MODE_reg_MP_ENABLE_List");
                }
            }
        }

        private List<string> MP2_MODE_reg_MP_ENABLE_List_;



        /// <summary>
        /// Start of the MP3_MODE group, with the same four fields and separate storage.
        /// </summary>
        public string MP3_MODE_reg_SS_SELECT
        {
            get { return MP3_MODE_reg_SS_SELECT_; }
            set
            {
                if (MP3_MODE_reg_SS_SELECT_ != value)
                {
                    MP3_MODE_reg_SS_SELECT_ = value;
                    this.RaisePropertyChanged("MP3_MODE_reg_SS_SELECT");
                }
            }
        }

        private String MP3_MODE_reg_SS_SELECT_;

        /// <summary>
        /// Candidate list for MP3_MODE SS_SELECT.
        /// </summary>
        public List<string> MP3_MODE_reg_SS_SELECT_List
        {
            get { return MP3_MODE_reg_SS_SELECT_List_; }
            set
            {
                if (MP3_MODE_reg_SS_SELECT_List_ != value)
                {
                    MP3_MODE_reg_SS_SELECT_List_ = value;
                    this.RaisePropertyChanged("MP3_MODE_reg_SS_SELECT_List");
                }
            }
        }

        private List<string> MP3_MODE_reg_SS_SELECT_List_;



        /// <summary>
        /// Selected value for MP3_MODE DEBOUNCE_VALUE.
        /// </summary>
        public string MP3_MODE_reg_DEBOUNCE_VALUE
        {
            get { return MP3_MODE_reg_DEBOUNCE_VALUE_; }
            set
            {
                if (MP3_MODE_reg_DEBOUNCE_VALUE_ != value)
                {
                    MP3_MODE_reg_DEBOUNCE_VALUE_ = value;
                    this.RaisePropertyChanged("MP3_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        private String MP3_MODE_reg_DEBOUNCE_VALUE_;

        /// <summary>
        /// Candidate list for MP3_MODE DEBOUNCE_VALUE.
        /// </summary>
        public List<string> MP3_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return MP3_MODE_reg_DEBOUNCE_VALUE_List_; }
            set
            {
                if (MP3_MODE_reg_DEBOUNCE_VALUE_List_ != value)
                {
                    MP3_MODE_reg_DEBOUNCE_VALUE_List_ = value;
                    this.RaisePropertyChanged("MP3_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        private List<string> MP3_MODE_reg_DEBOUNCE_VALUE_List_;



        /// <summary>
        /// Selected value for MP3_MODE MP_MODE.
        /// </summary>
        public string MP3_MODE_reg_MP_MODE
        {
            get { return MP3_MODE_reg_MP_MODE_; }
            set
            {
                if (MP3_MODE_reg_MP_MODE_ != value)
                {
                    MP3_MODE_reg_MP_MODE_ = value;
                    this.RaisePropertyChanged("MP3_MODE_reg_MP_MODE");
                }
            }
        }

        private String MP3_MODE_reg_MP_MODE_;

        /// <summary>
        /// Candidate list for MP3_MODE MP_MODE.
        /// </summary>
        public List<string> MP3_MODE_reg_MP_MODE_List
        {
            get { return MP3_MODE_reg_MP_MODE_List_; }
            set
            {
                if (MP3_MODE_reg_MP_MODE_List_ != value)
                {
                    MP3_MODE_reg_MP_MODE_List_ = value;
                    this.RaisePropertyChanged("MP3_MODE_reg_MP_MODE_List");
                }
            }
        }

        private List<string> MP3_MODE_reg_MP_MODE_List_;



        /// <summary>
        /// Selected value for MP3_MODE MP_ENABLE.
        /// </summary>
        public string MP3_MODE_reg_MP_ENABLE
        {
            get { return MP3_MODE_reg_MP_ENABLE_; }
            set
            {
                if (MP3_MODE_reg_MP_ENABLE_ != value)
                {
                    MP3_MODE_reg_MP_ENABLE_ = value;
                    this.RaisePropertyChanged("MP3_MODE_reg_MP_ENABLE");
                }
            }
        }

        private String MP3_MODE_reg_MP_ENABLE_;

        /// <summary>
        /// Candidate list for MP3_MODE MP_ENABLE.
        /// </summary>
        public List<string> MP3_MODE_reg_MP_ENABLE_List
        {
            get { return MP3_MODE_reg_MP_ENABLE_List_; }
            set
            {
                if (MP3_MODE_reg_MP_ENABLE_List_ != value)
                {
                    MP3_MODE_reg_MP_ENABLE_List_ = value;
                    this.RaisePropertyChanged("MP3_MODE_reg_MP_ENABLE_List");
                }
            }
        }

        private List<string> MP3_MODE_reg_MP_ENABLE_List_;



        /// <summary>
        /// Start of the MP4_MODE group, with the same four fields and separate storage.
        /// </summary>
        public string MP4_MODE_reg_SS_SELECT
        {
            get { return MP4_MODE_reg_SS_SELECT_; }
            set
            {
                if (MP4_MODE_reg_SS_SELECT_ != value)
                {
                    MP4_MODE_reg_SS_SELECT_ = value;
                    this.RaisePropertyChanged("MP4_MODE_reg_SS_SELECT");
                }
            }
        }

        private String MP4_MODE_reg_SS_SELECT_;

        /// <summary>
        /// Candidate list for MP4_MODE SS_SELECT.
        /// </summary>
        public List<string> MP4_MODE_reg_SS_SELECT_List
        {
            get { return MP4_MODE_reg_SS_SELECT_List_; }
            set
            {
                if (MP4_MODE_reg_SS_SELECT_List_ != value)
                {
                    MP4_MODE_reg_SS_SELECT_List_ = value;
                    this.RaisePropertyChanged("MP4_MODE_reg_SS_SELECT_List");
                }
            }
        }

        private List<string> MP4_MODE_reg_SS_SELECT_List_;



        /// <summary>
        /// Selected value for MP4_MODE DEBOUNCE_VALUE.
        /// </summary>
        public string MP4_MODE_reg_DEBOUNCE_VALUE
        {
            get { return MP4_MODE_reg_DEBOUNCE_VALUE_; }
            set
            {
                if (MP4_MODE_reg_DEBOUNCE_VALUE_ != value)
                {
                    MP4_MODE_reg_DEBOUNCE_VALUE_ = value;
                    this.RaisePropertyChanged("MP4_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        private String MP4_MODE_reg_DEBOUNCE_VALUE_;

        /// <summary>
        /// Candidate list for MP4_MODE DEBOUNCE_VALUE.
        /// </summary>
        public List<string> MP4_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return MP4_MODE_reg_DEBOUNCE_VALUE_List_; }
            set
            {
                if (MP4_MODE_reg_DEBOUNCE_VALUE_List_ != value)
                {
                    MP4_MODE_reg_DEBOUNCE_VALUE_List_ = value;
                    this.RaisePropertyChanged("MP4_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        private List<string> MP4_MODE_reg_DEBOUNCE_VALUE_List_;



        /// <summary>
        /// Selected value for MP4_MODE MP_MODE.
        /// </summary>
        public string MP4_MODE_reg_MP_MODE
        {
            get { return MP4_MODE_reg_MP_MODE_; }
            set
            {
                if (MP4_MODE_reg_MP_MODE_ != value)
                {
                    MP4_MODE_reg_MP_MODE_ = value;
                    this.RaisePropertyChanged("MP4_MODE_reg_MP_MODE");
                }
            }
        }

        private String MP4_MODE_reg_MP_MODE_;

        /// <summary>
        /// Candidate list for MP4_MODE MP_MODE.
        /// </summary>
        public List<string> MP4_MODE_reg_MP_MODE_List
        {
            get { return MP4_MODE_reg_MP_MODE_List_; }
            set
            {
                if (MP4_MODE_reg_MP_MODE_List_ != value)
                {
                    MP4_MODE_reg_MP_MODE_List_ = value;
                    this.RaisePropertyChanged("MP4_MODE_reg_MP_MODE_List");
                }
            }
        }

        private List<string> MP4_MODE_reg_MP_MODE_List_;



        /// <summary>
        /// Selected value for MP4_MODE MP_ENABLE.
        /// </summary>
        public string MP4_MODE_reg_MP_ENABLE
        {
            get { return MP4_MODE_reg_MP_ENABLE_; }
            set
            {
                if (MP4_MODE_reg_MP_ENABLE_ != value)
                {
                    MP4_MODE_reg_MP_ENABLE_ = value;
                    this.RaisePropertyChanged("MP4_MODE_reg_MP_ENABLE");
                }
            }
        }

        private String MP4_MODE_reg_MP_ENABLE_;

        /// <summary>
        /// Candidate list for MP4_MODE MP_ENABLE.
        /// </summary>
        public List<string> MP4_MODE_reg_MP_ENABLE_List
        {
            get { return MP4_MODE_reg_MP_ENABLE_List_; }
            set
            {
                if (MP4_MODE_reg_MP_ENABLE_List_ != value)
                {
                    MP4_MODE_reg_MP_ENABLE_List_ = value;
                    this.RaisePropertyChanged("MP4_MODE_reg_MP_ENABLE_List");
                }
            }
        }

        private List<string> MP4_MODE_reg_MP_ENABLE_List_;



        /// <summary>
        /// Start of the MP5_MODE group, the last group in this file, with separate storage like the
        /// others.
        /// </summary>
        public string MP5_MODE_reg_SS_SELECT
        {
            get { return MP5_MODE_reg_SS_SELECT_; }
            set
            {
                if (MP5_MODE_reg_SS_SELECT_ != value)
                {
                    MP5_MODE_reg_SS_SELECT_ = value;
                    this.RaisePropertyChanged("MP5_MODE_reg_SS_SELECT");
                }
            }
        }

        private String MP5_MODE_reg_SS_SELECT_;

        /// <summary>
        /// Candidate list for MP5_MODE SS_SELECT.
        /// </summary>
        public List<string> MP5_MODE_reg_SS_SELECT_List
        {
            get { return MP5_MODE_reg_SS_SELECT_List_; }
            set
            {
                if (MP5_MODE_reg_SS_SELECT_List_ != value)
                {
                    MP5_MODE_reg_SS_SELECT_List_ = value;
                    this.RaisePropertyChanged("MP5_MODE_reg_SS_SELECT_List");
                }
            }
        }

        private List<string> MP5_MODE_reg_SS_SELECT_List_;



        /// <summary>
        /// Selected value for MP5_MODE DEBOUNCE_VALUE.
        /// </summary>
        public string MP5_MODE_reg_DEBOUNCE_VALUE
        {
            get { return MP5_MODE_reg_DEBOUNCE_VALUE_; }
            set
            {
                if (MP5_MODE_reg_DEBOUNCE_VALUE_ != value)
                {
                    MP5_MODE_reg_DEBOUNCE_VALUE_ = value;
                    this.RaisePropertyChanged("MP5_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        private String MP5_MODE_reg_DEBOUNCE_VALUE_;

        /// <summary>
        /// Candidate list for MP5_MODE DEBOUNCE_VALUE.
        /// </summary>
        public List<string> MP5_MODE_reg_DEBOUNCE_VALUE_List
        {
            get { return MP5_MODE_reg_DEBOUNCE_VALUE_List_; }
            set
            {
                if (MP5_MODE_reg_DEBOUNCE_VALUE_List_ != value)
                {
                    MP5_MODE_reg_DEBOUNCE_VALUE_List_ = value;
                    this.RaisePropertyChanged("MP5_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        private List<string> MP5_MODE_reg_DEBOUNCE_VALUE_List_;



        /// <summary>
        /// Selected value for MP5_MODE MP_MODE.
        /// </summary>
        public string MP5_MODE_reg_MP_MODE
        {
            get { return MP5_MODE_reg_MP_MODE_; }
            set
            {
                if (MP5_MODE_reg_MP_MODE_ != value)
                {
                    MP5_MODE_reg_MP_MODE_ = value;
                    this.RaisePropertyChanged("MP5_MODE_reg_MP_MODE");
                }
            }
        }

        private String MP5_MODE_reg_MP_MODE_;

        /// <summary>
        /// Candidate list for MP5_MODE MP_MODE.
        /// </summary>
        public List<string> MP5_MODE_reg_MP_MODE_List
        {
            get { return MP5_MODE_reg_MP_MODE_List_; }
            set
            {
                if (MP5_MODE_reg_MP_MODE_List_ != value)
                {
                    MP5_MODE_reg_MP_MODE_List_ = value;
                    this.RaisePropertyChanged("MP5_MODE_reg_MP_MODE_List");
                }
            }
        }

        private List<string> MP5_MODE_reg_MP_MODE_List_;



        /// <summary>
        /// Selected value for MP5_MODE MP_ENABLE. It follows the same rules as every string
        /// property above: null until first set, ordinal change test, and the field written before
        /// the notification.
        /// </summary>
        public string MP5_MODE_reg_MP_ENABLE
        {
            get { return MP5_MODE_reg_MP_ENABLE_; }
            set
            {
                if (MP5_MODE_reg_MP_ENABLE_ != value)
                {
                    MP5_MODE_reg_MP_ENABLE_ = value;
                    this.RaisePropertyChanged("MP5_MODE_reg_MP_ENABLE");
                }
            }
        }

        /// <summary>
        /// Backing store for MP5_MODE MP_ENABLE. Assigning it directly bypasses the change test and
        /// RaisePropertyChanged, exactly as for every other backing field.
        /// </summary>
        private String MP5_MODE_reg_MP_ENABLE_;


    }
}
