/*
 * Bindable properties on the partial ADAU1467RegisterViewModel, each pairing a string value with a
 * List<string> under the same name stem and keeping both in backing fields. Every setter compares
 * the incoming value with its field, writes it only when they differ, and then calls
 * OnPropertyChanged with the property's own name as a string literal; that call is how
 * INotifyPropertyChanged listeners learn of the change. String properties compare by content, but
 * list properties compare by reference, so swapping in a new list instance notifies while adding
 * to or removing from the current list does not. Getters only return the field, and nothing here
 * links a string value to the entries of its matching list.
 */
using System.Collections.Generic;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The getter hands out the stored list itself, so a caller that edits the returned list
        /// changes what this property holds without raising any notification.
        /// </summary>
        public List<string> FTDM_IN6_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return FTDM_IN6_reg_REVERSE_IN_BYTE_list;
            }
            set
            {
                // List<string> does not overload !=, so this is a reference test: assigning a new
                // list that holds the same items as the old one still counts as a change and
                // raises the event.
                if (FTDM_IN6_reg_REVERSE_IN_BYTE_list != value)
                {
                    FTDM_IN6_reg_REVERSE_IN_BYTE_list = value;
                    // A listener matches on this exact text, so if the property is renamed and
                    // this literal is not, bindings to the new name stop receiving updates.
                    OnPropertyChanged("FTDM_IN6_reg_REVERSE_IN_BYTE_List");
                }
            }

        }
        /// <summary>
        /// String value that sits beside the list properties; the setter stores it and notifies
        /// only when the text actually differs from what is held.
        /// </summary>
        public string FTDM_IN6_reg_SERIAL_IN_SEL
        {
            get
            {
                return FTDM_IN6_reg_SERIAL_IN_SEL_string;
            }
            set
            {
                // string's != compares characters, not instances, so writing "3" over a held "3"
                // skips the block with no event, while writing null over "3", or "3" over null,
                // passes the test and notifies.
                if (FTDM_IN6_reg_SERIAL_IN_SEL_string != value)
                {
                    FTDM_IN6_reg_SERIAL_IN_SEL_string = value;
                    // Notification comes after the assignment, so a handler that reads the
                    // property back inside the event sees the new value, not the old one.
                    OnPropertyChanged("FTDM_IN6_reg_SERIAL_IN_SEL");
                }
            }

        }
        /// <summary>
        /// Companion list for SERIAL_IN_SEL; the setter does not check that the current string
        /// appears in the list, and replacing the list leaves that string unchanged.
        /// </summary>
        public List<string> FTDM_IN6_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return FTDM_IN6_reg_SERIAL_IN_SEL_list;
            }
            set
            {
                // Setting the property to the same list it already returns does nothing here, even
                // if that list's items were changed since the last assignment.
                if (FTDM_IN6_reg_SERIAL_IN_SEL_list != value)
                {
                    FTDM_IN6_reg_SERIAL_IN_SEL_list = value;
                    OnPropertyChanged("FTDM_IN6_reg_SERIAL_IN_SEL_List");
                }
            }

        }
        /// <summary>
        /// CHANNEL_IN_POS value for input 6, using the same compare, assign, notify order as the
        /// other string properties.
        /// </summary>
        public string FTDM_IN6_reg_CHANNEL_IN_POS
        {
            get
            {
                return FTDM_IN6_reg_CHANNEL_IN_POS_string;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so replacing "ab" with "AB" counts
                // as a change and raises the event.
                if (FTDM_IN6_reg_CHANNEL_IN_POS_string != value)
                {
                    FTDM_IN6_reg_CHANNEL_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN6_reg_CHANNEL_IN_POS");
                }
            }

        }
        /// <summary>
        /// List paired with CHANNEL_IN_POS; null passes the != test against a non-null list, gets
        /// stored, and is then returned by the getter as is.
        /// </summary>
        public List<string> FTDM_IN6_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return FTDM_IN6_reg_CHANNEL_IN_POS_list;
            }
            set
            {
                if (FTDM_IN6_reg_CHANNEL_IN_POS_list != value)
                {
                    FTDM_IN6_reg_CHANNEL_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN6_reg_CHANNEL_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// BYTE_IN_POS value for input 6; repeated writes of identical text produce no events, so
        /// only real changes reach listeners.
        /// </summary>
        public string FTDM_IN6_reg_BYTE_IN_POS
        {
            get
            {
                return FTDM_IN6_reg_BYTE_IN_POS_string;
            }
            set
            {
                if (FTDM_IN6_reg_BYTE_IN_POS_string != value)
                {
                    FTDM_IN6_reg_BYTE_IN_POS_string = value;
                    // The argument names the string property, not its list, so a listener watching
                    // only BYTE_IN_POS_List is not told about this change.
                    OnPropertyChanged("FTDM_IN6_reg_BYTE_IN_POS");
                }
            }

        }
        /// <summary>
        /// List paired with BYTE_IN_POS; after this input 6's properties end and input 7's begin.
        /// </summary>
        public List<string> FTDM_IN6_reg_BYTE_IN_POS_List
        {
            get
            {
                return FTDM_IN6_reg_BYTE_IN_POS_list;
            }
            set
            {
                // Example: if the property holds list A and list B is assigned with identical
                // entries, A != B is true, B is stored and one event fires; assigning B again
                // fires nothing.
                if (FTDM_IN6_reg_BYTE_IN_POS_list != value)
                {
                    FTDM_IN6_reg_BYTE_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN6_reg_BYTE_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// Input 7's group repeats input 6's layout: for each of SLOT_ENABLE_IN, REVERSE_IN_BYTE,
        /// SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS a string value is followed by its list.
        /// </summary>
        public string FTDM_IN7_reg_SLOT_ENABLE_IN
        {
            get
            {
                return FTDM_IN7_reg_SLOT_ENABLE_IN_string;
            }
            set
            {
                // Only an actual change in text gets past this guard; reassigning the current
                // value leaves the field and listeners alone.
                if (FTDM_IN7_reg_SLOT_ENABLE_IN_string != value)
                {
                    FTDM_IN7_reg_SLOT_ENABLE_IN_string = value;
                    OnPropertyChanged("FTDM_IN7_reg_SLOT_ENABLE_IN");
                }
            }

        }
        /// <summary>
        /// List for input 7's SLOT_ENABLE_IN; it is stored by reference, so any other holder of the
        /// same instance shares its contents with this property.
        /// </summary>
        public List<string> FTDM_IN7_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return FTDM_IN7_reg_SLOT_ENABLE_IN_list;
            }
            set
            {
                // Reference inequality, not item comparison, decides whether this assignment is
                // treated as a change.
                if (FTDM_IN7_reg_SLOT_ENABLE_IN_list != value)
                {
                    FTDM_IN7_reg_SLOT_ENABLE_IN_list = value;
                    OnPropertyChanged("FTDM_IN7_reg_SLOT_ENABLE_IN_List");
                }
            }

        }
        /// <summary>
        /// REVERSE_IN_BYTE value for input 7, handled like every other string property in this
        /// group.
        /// </summary>
        public string FTDM_IN7_reg_REVERSE_IN_BYTE
        {
            get
            {
                return FTDM_IN7_reg_REVERSE_IN_BYTE_string;
            }
            set
            {
                if (FTDM_IN7_reg_REVERSE_IN_BYTE_string != value)
                {
                    FTDM_IN7_reg_REVERSE_IN_BYTE_string = value;
                    // The literal repeats the property name; an edit that changes one and not the
                    // other breaks notification for this property alone.
                    OnPropertyChanged("FTDM_IN7_reg_REVERSE_IN_BYTE");
                }
            }

        }
        /// <summary>
        /// List for input 7's REVERSE_IN_BYTE; a null assignment over a non-null list is stored and
        /// raises the event like any other new reference.
        /// </summary>
        public List<string> FTDM_IN7_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return FTDM_IN7_reg_REVERSE_IN_BYTE_list;
            }
            set
            {
                if (FTDM_IN7_reg_REVERSE_IN_BYTE_list != value)
                {
                    FTDM_IN7_reg_REVERSE_IN_BYTE_list = value;
                    OnPropertyChanged("FTDM_IN7_reg_REVERSE_IN_BYTE_List");
                }
            }

        }
        /// <summary>
        /// SERIAL_IN_SEL value for input 7; setting it leaves SERIAL_IN_SEL_List untouched, and the
        /// reverse also holds.
        /// </summary>
        public string FTDM_IN7_reg_SERIAL_IN_SEL
        {
            get
            {
                return FTDM_IN7_reg_SERIAL_IN_SEL_string;
            }
            set
            {
                // Example: held "1", assigned "2", the test is true, the field becomes "2" and one
                // event named FTDM_IN7_reg_SERIAL_IN_SEL is raised.
                if (FTDM_IN7_reg_SERIAL_IN_SEL_string != value)
                {
                    FTDM_IN7_reg_SERIAL_IN_SEL_string = value;
                    OnPropertyChanged("FTDM_IN7_reg_SERIAL_IN_SEL");
                }
            }

        }
        /// <summary>
        /// List for input 7's SERIAL_IN_SEL; only swapping in a different instance raises an event.
        /// </summary>
        public List<string> FTDM_IN7_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return FTDM_IN7_reg_SERIAL_IN_SEL_list;
            }
            set
            {
                if (FTDM_IN7_reg_SERIAL_IN_SEL_list != value)
                {
                    FTDM_IN7_reg_SERIAL_IN_SEL_list = value;
                    OnPropertyChanged("FTDM_IN7_reg_SERIAL_IN_SEL_List");
                }
            }

        }
        /// <summary>
        /// CHANNEL_IN_POS value for input 7; the getter has no side effects and can be read any
        /// number of times.
        /// </summary>
        public string FTDM_IN7_reg_CHANNEL_IN_POS
        {
            get
            {
                return FTDM_IN7_reg_CHANNEL_IN_POS_string;
            }
            set
            {
                // Two string objects built separately but with equal text compare as equal here,
                // so no event follows.
                if (FTDM_IN7_reg_CHANNEL_IN_POS_string != value)
                {
                    FTDM_IN7_reg_CHANNEL_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN7_reg_CHANNEL_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 7's CHANNEL_IN_POS; editing the list returned by the getter changes this
        /// property's data with no notification.
        /// </summary>
        public List<string> FTDM_IN7_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return FTDM_IN7_reg_CHANNEL_IN_POS_list;
            }
            set
            {
                if (FTDM_IN7_reg_CHANNEL_IN_POS_list != value)
                {
                    FTDM_IN7_reg_CHANNEL_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN7_reg_CHANNEL_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// BYTE_IN_POS value for input 7, the last string property before input 8's group.
        /// </summary>
        public string FTDM_IN7_reg_BYTE_IN_POS
        {
            get
            {
                return FTDM_IN7_reg_BYTE_IN_POS_string;
            }
            set
            {
                if (FTDM_IN7_reg_BYTE_IN_POS_string != value)
                {
                    FTDM_IN7_reg_BYTE_IN_POS_string = value;
                    // One event per successful write; setting two different values in a row raises
                    // two events.
                    OnPropertyChanged("FTDM_IN7_reg_BYTE_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 7's BYTE_IN_POS, closing input 7's group.
        /// </summary>
        public List<string> FTDM_IN7_reg_BYTE_IN_POS_List
        {
            get
            {
                return FTDM_IN7_reg_BYTE_IN_POS_list;
            }
            set
            {
                if (FTDM_IN7_reg_BYTE_IN_POS_list != value)
                {
                    FTDM_IN7_reg_BYTE_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN7_reg_BYTE_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// Input 8's group starts here with SLOT_ENABLE_IN and follows the same five value-and-list
        /// pairs as input 7.
        /// </summary>
        public string FTDM_IN8_reg_SLOT_ENABLE_IN
        {
            get
            {
                return FTDM_IN8_reg_SLOT_ENABLE_IN_string;
            }
            set
            {
                // Null and a non-null string are unequal under this test, so moving between them
                // in either direction notifies.
                if (FTDM_IN8_reg_SLOT_ENABLE_IN_string != value)
                {
                    FTDM_IN8_reg_SLOT_ENABLE_IN_string = value;
                    OnPropertyChanged("FTDM_IN8_reg_SLOT_ENABLE_IN");
                }
            }

        }
        /// <summary>
        /// List for input 8's SLOT_ENABLE_IN; its setter runs the same reference test as every
        /// other list property here.
        /// </summary>
        public List<string> FTDM_IN8_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return FTDM_IN8_reg_SLOT_ENABLE_IN_list;
            }
            set
            {
                if (FTDM_IN8_reg_SLOT_ENABLE_IN_list != value)
                {
                    FTDM_IN8_reg_SLOT_ENABLE_IN_list = value;
                    OnPropertyChanged("FTDM_IN8_reg_SLOT_ENABLE_IN_List");
                }
            }

        }
        /// <summary>
        /// REVERSE_IN_BYTE value for input 8; the event fires only after the new text is stored.
        /// </summary>
        public string FTDM_IN8_reg_REVERSE_IN_BYTE
        {
            get
            {
                return FTDM_IN8_reg_REVERSE_IN_BYTE_string;
            }
            set
            {
                // Example: held "0", assigned "0" again, the test is false and the setter returns
                // without touching the field or raising anything.
                if (FTDM_IN8_reg_REVERSE_IN_BYTE_string != value)
                {
                    FTDM_IN8_reg_REVERSE_IN_BYTE_string = value;
                    OnPropertyChanged("FTDM_IN8_reg_REVERSE_IN_BYTE");
                }
            }

        }
        /// <summary>
        /// List for input 8's REVERSE_IN_BYTE; assigning it never touches the paired string.
        /// </summary>
        public List<string> FTDM_IN8_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return FTDM_IN8_reg_REVERSE_IN_BYTE_list;
            }
            set
            {
                if (FTDM_IN8_reg_REVERSE_IN_BYTE_list != value)
                {
                    FTDM_IN8_reg_REVERSE_IN_BYTE_list = value;
                    OnPropertyChanged("FTDM_IN8_reg_REVERSE_IN_BYTE_List");
                }
            }

        }
        /// <summary>
        /// SERIAL_IN_SEL value for input 8.
        /// </summary>
        public string FTDM_IN8_reg_SERIAL_IN_SEL
        {
            get
            {
                return FTDM_IN8_reg_SERIAL_IN_SEL_string;
            }
            set
            {
                if (FTDM_IN8_reg_SERIAL_IN_SEL_string != value)
                {
                    FTDM_IN8_reg_SERIAL_IN_SEL_string = value;
                    // The name passed must be exact; a listener that compares names ordinally
                    // ignores any other spelling.
                    OnPropertyChanged("FTDM_IN8_reg_SERIAL_IN_SEL");
                }
            }

        }
        /// <summary>
        /// List for input 8's SERIAL_IN_SEL; the same list instance can be assigned to several of
        /// these properties, and then an edit to it shows through all of them.
        /// </summary>
        public List<string> FTDM_IN8_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return FTDM_IN8_reg_SERIAL_IN_SEL_list;
            }
            set
            {
                if (FTDM_IN8_reg_SERIAL_IN_SEL_list != value)
                {
                    FTDM_IN8_reg_SERIAL_IN_SEL_list = value;
                    OnPropertyChanged("FTDM_IN8_reg_SERIAL_IN_SEL_List");
                }
            }

        }
        /// <summary>
        /// CHANNEL_IN_POS value for input 8, with the usual content comparison before it is stored.
        /// </summary>
        public string FTDM_IN8_reg_CHANNEL_IN_POS
        {
            get
            {
                return FTDM_IN8_reg_CHANNEL_IN_POS_string;
            }
            set
            {
                if (FTDM_IN8_reg_CHANNEL_IN_POS_string != value)
                {
                    FTDM_IN8_reg_CHANNEL_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN8_reg_CHANNEL_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 8's CHANNEL_IN_POS; setting it to the instance it already holds raises no
        /// event.
        /// </summary>
        public List<string> FTDM_IN8_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return FTDM_IN8_reg_CHANNEL_IN_POS_list;
            }
            set
            {
                if (FTDM_IN8_reg_CHANNEL_IN_POS_list != value)
                {
                    FTDM_IN8_reg_CHANNEL_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN8_reg_CHANNEL_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// BYTE_IN_POS value for input 8.
        /// </summary>
        public string FTDM_IN8_reg_BYTE_IN_POS
        {
            get
            {
                return FTDM_IN8_reg_BYTE_IN_POS_string;
            }
            set
            {
                // Case matters here: "x" over "X" is a change and notifies.
                if (FTDM_IN8_reg_BYTE_IN_POS_string != value)
                {
                    FTDM_IN8_reg_BYTE_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN8_reg_BYTE_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 8's BYTE_IN_POS, closing input 8's group.
        /// </summary>
        public List<string> FTDM_IN8_reg_BYTE_IN_POS_List
        {
            get
            {
                return FTDM_IN8_reg_BYTE_IN_POS_list;
            }
            set
            {
                if (FTDM_IN8_reg_BYTE_IN_POS_list != value)
                {
                    FTDM_IN8_reg_BYTE_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN8_reg_BYTE_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// Input 9's group begins with SLOT_ENABLE_IN; the five value-and-list pairs appear in the
        /// same order as before.
        /// </summary>
        public string FTDM_IN9_reg_SLOT_ENABLE_IN
        {
            get
            {
                return FTDM_IN9_reg_SLOT_ENABLE_IN_string;
            }
            set
            {
                if (FTDM_IN9_reg_SLOT_ENABLE_IN_string != value)
                {
                    FTDM_IN9_reg_SLOT_ENABLE_IN_string = value;
                    // The event names the string property; the paired list property stays silent.
                    OnPropertyChanged("FTDM_IN9_reg_SLOT_ENABLE_IN");
                }
            }

        }
        /// <summary>
        /// List for input 9's SLOT_ENABLE_IN; the property does not copy the list, it stores the
        /// reference it is given.
        /// </summary>
        public List<string> FTDM_IN9_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return FTDM_IN9_reg_SLOT_ENABLE_IN_list;
            }
            set
            {
                if (FTDM_IN9_reg_SLOT_ENABLE_IN_list != value)
                {
                    FTDM_IN9_reg_SLOT_ENABLE_IN_list = value;
                    OnPropertyChanged("FTDM_IN9_reg_SLOT_ENABLE_IN_List");
                }
            }

        }
        /// <summary>
        /// REVERSE_IN_BYTE value for input 9.
        /// </summary>
        public string FTDM_IN9_reg_REVERSE_IN_BYTE
        {
            get
            {
                return FTDM_IN9_reg_REVERSE_IN_BYTE_string;
            }
            set
            {
                // Unchanged text stops here, so a write-back of the displayed value adds no event.
                if (FTDM_IN9_reg_REVERSE_IN_BYTE_string != value)
                {
                    FTDM_IN9_reg_REVERSE_IN_BYTE_string = value;
                    OnPropertyChanged("FTDM_IN9_reg_REVERSE_IN_BYTE");
                }
            }

        }
        /// <summary>
        /// List for input 9's REVERSE_IN_BYTE.
        /// </summary>
        public List<string> FTDM_IN9_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return FTDM_IN9_reg_REVERSE_IN_BYTE_list;
            }
            set
            {
                if (FTDM_IN9_reg_REVERSE_IN_BYTE_list != value)
                {
                    FTDM_IN9_reg_REVERSE_IN_BYTE_list = value;
                    OnPropertyChanged("FTDM_IN9_reg_REVERSE_IN_BYTE_List");
                }
            }

        }
        /// <summary>
        /// SERIAL_IN_SEL value for input 9; any string, including null, is accepted without a range
        /// or membership check.
        /// </summary>
        public string FTDM_IN9_reg_SERIAL_IN_SEL
        {
            get
            {
                return FTDM_IN9_reg_SERIAL_IN_SEL_string;
            }
            set
            {
                if (FTDM_IN9_reg_SERIAL_IN_SEL_string != value)
                {
                    FTDM_IN9_reg_SERIAL_IN_SEL_string = value;
                    OnPropertyChanged("FTDM_IN9_reg_SERIAL_IN_SEL");
                }
            }

        }
        /// <summary>
        /// List for input 9's SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN9_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return FTDM_IN9_reg_SERIAL_IN_SEL_list;
            }
            set
            {
                // Example: after list L is assigned, calling L.Add on it and assigning L again is
                // filtered out here because L != L is false.
                if (FTDM_IN9_reg_SERIAL_IN_SEL_list != value)
                {
                    FTDM_IN9_reg_SERIAL_IN_SEL_list = value;
                    OnPropertyChanged("FTDM_IN9_reg_SERIAL_IN_SEL_List");
                }
            }

        }
        /// <summary>
        /// CHANNEL_IN_POS value for input 9.
        /// </summary>
        public string FTDM_IN9_reg_CHANNEL_IN_POS
        {
            get
            {
                return FTDM_IN9_reg_CHANNEL_IN_POS_string;
            }
            set
            {
                if (FTDM_IN9_reg_CHANNEL_IN_POS_string != value)
                {
                    FTDM_IN9_reg_CHANNEL_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN9_reg_CHANNEL_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 9's CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN9_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return FTDM_IN9_reg_CHANNEL_IN_POS_list;
            }
            set
            {
                if (FTDM_IN9_reg_CHANNEL_IN_POS_list != value)
                {
                    FTDM_IN9_reg_CHANNEL_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN9_reg_CHANNEL_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// BYTE_IN_POS value for input 9.
        /// </summary>
        public string FTDM_IN9_reg_BYTE_IN_POS
        {
            get
            {
                return FTDM_IN9_reg_BYTE_IN_POS_string;
            }
            set
            {
                if (FTDM_IN9_reg_BYTE_IN_POS_string != value)
                {
                    FTDM_IN9_reg_BYTE_IN_POS_string = value;
                    // This call runs inside the setter, so handlers execute on whatever thread
                    // performed the assignment.
                    OnPropertyChanged("FTDM_IN9_reg_BYTE_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 9's BYTE_IN_POS, closing input 9's group.
        /// </summary>
        public List<string> FTDM_IN9_reg_BYTE_IN_POS_List
        {
            get
            {
                return FTDM_IN9_reg_BYTE_IN_POS_list;
            }
            set
            {
                if (FTDM_IN9_reg_BYTE_IN_POS_list != value)
                {
                    FTDM_IN9_reg_BYTE_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN9_reg_BYTE_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// Input 10's group starts here, with the same SLOT_ENABLE_IN, REVERSE_IN_BYTE,
        /// SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS pairs.
        /// </summary>
        public string FTDM_IN10_reg_SLOT_ENABLE_IN
        {
            get
            {
                return FTDM_IN10_reg_SLOT_ENABLE_IN_string;
            }
            set
            {
                // Content comparison: a string built at run time that spells the held value counts
                // as equal and raises nothing.
                if (FTDM_IN10_reg_SLOT_ENABLE_IN_string != value)
                {
                    FTDM_IN10_reg_SLOT_ENABLE_IN_string = value;
                    OnPropertyChanged("FTDM_IN10_reg_SLOT_ENABLE_IN");
                }
            }

        }
        /// <summary>
        /// List for input 10's SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN10_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return FTDM_IN10_reg_SLOT_ENABLE_IN_list;
            }
            set
            {
                if (FTDM_IN10_reg_SLOT_ENABLE_IN_list != value)
                {
                    FTDM_IN10_reg_SLOT_ENABLE_IN_list = value;
                    OnPropertyChanged("FTDM_IN10_reg_SLOT_ENABLE_IN_List");
                }
            }

        }
        /// <summary>
        /// REVERSE_IN_BYTE value for input 10.
        /// </summary>
        public string FTDM_IN10_reg_REVERSE_IN_BYTE
        {
            get
            {
                return FTDM_IN10_reg_REVERSE_IN_BYTE_string;
            }
            set
            {
                if (FTDM_IN10_reg_REVERSE_IN_BYTE_string != value)
                {
                    FTDM_IN10_reg_REVERSE_IN_BYTE_string = value;
                    OnPropertyChanged("FTDM_IN10_reg_REVERSE_IN_BYTE");
                }
            }

        }
        /// <summary>
        /// List for input 10's REVERSE_IN_BYTE; a null held list followed by a non-null assignment
        /// notifies.
        /// </summary>
        public List<string> FTDM_IN10_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return FTDM_IN10_reg_REVERSE_IN_BYTE_list;
            }
            set
            {
                if (FTDM_IN10_reg_REVERSE_IN_BYTE_list != value)
                {
                    FTDM_IN10_reg_REVERSE_IN_BYTE_list = value;
                    OnPropertyChanged("FTDM_IN10_reg_REVERSE_IN_BYTE_List");
                }
            }

        }
        /// <summary>
        /// SERIAL_IN_SEL value for input 10.
        /// </summary>
        public string FTDM_IN10_reg_SERIAL_IN_SEL
        {
            get
            {
                return FTDM_IN10_reg_SERIAL_IN_SEL_string;
            }
            set
            {
                if (FTDM_IN10_reg_SERIAL_IN_SEL_string != value)
                {
                    FTDM_IN10_reg_SERIAL_IN_SEL_string = value;
                    // The literal here carries input 10's name; copying a block to a new input
                    // without changing it would notify under the wrong property.
                    OnPropertyChanged("FTDM_IN10_reg_SERIAL_IN_SEL");
                }
            }

        }
        /// <summary>
        /// List for input 10's SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN10_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return FTDM_IN10_reg_SERIAL_IN_SEL_list;
            }
            set
            {
                if (FTDM_IN10_reg_SERIAL_IN_SEL_list != value)
                {
                    FTDM_IN10_reg_SERIAL_IN_SEL_list = value;
                    OnPropertyChanged("FTDM_IN10_reg_SERIAL_IN_SEL_List");
                }
            }

        }
        /// <summary>
        /// CHANNEL_IN_POS value for input 10.
        /// </summary>
        public string FTDM_IN10_reg_CHANNEL_IN_POS
        {
            get
            {
                return FTDM_IN10_reg_CHANNEL_IN_POS_string;
            }
            set
            {
                if (FTDM_IN10_reg_CHANNEL_IN_POS_string != value)
                {
                    FTDM_IN10_reg_CHANNEL_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN10_reg_CHANNEL_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 10's CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN10_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return FTDM_IN10_reg_CHANNEL_IN_POS_list;
            }
            set
            {
                if (FTDM_IN10_reg_CHANNEL_IN_POS_list != value)
                {
                    FTDM_IN10_reg_CHANNEL_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN10_reg_CHANNEL_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// BYTE_IN_POS value for input 10.
        /// </summary>
        public string FTDM_IN10_reg_BYTE_IN_POS
        {
            get
            {
                return FTDM_IN10_reg_BYTE_IN_POS_string;
            }
            set
            {
                if (FTDM_IN10_reg_BYTE_IN_POS_string != value)
                {
                    FTDM_IN10_reg_BYTE_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN10_reg_BYTE_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 10's BYTE_IN_POS, closing input 10's group.
        /// </summary>
        public List<string> FTDM_IN10_reg_BYTE_IN_POS_List
        {
            get
            {
                return FTDM_IN10_reg_BYTE_IN_POS_list;
            }
            set
            {
                if (FTDM_IN10_reg_BYTE_IN_POS_list != value)
                {
                    FTDM_IN10_reg_BYTE_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN10_reg_BYTE_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// Input 11's group begins with SLOT_ENABLE_IN in the same pattern.
        /// </summary>
        public string FTDM_IN11_reg_SLOT_ENABLE_IN
        {
            get
            {
                return FTDM_IN11_reg_SLOT_ENABLE_IN_string;
            }
            set
            {
                // Example: held null, assigned "5", null != "5" is true, so the field takes "5"
                // and one event is raised.
                if (FTDM_IN11_reg_SLOT_ENABLE_IN_string != value)
                {
                    FTDM_IN11_reg_SLOT_ENABLE_IN_string = value;
                    OnPropertyChanged("FTDM_IN11_reg_SLOT_ENABLE_IN");
                }
            }

        }
        /// <summary>
        /// List for input 11's SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN11_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return FTDM_IN11_reg_SLOT_ENABLE_IN_list;
            }
            set
            {
                if (FTDM_IN11_reg_SLOT_ENABLE_IN_list != value)
                {
                    FTDM_IN11_reg_SLOT_ENABLE_IN_list = value;
                    OnPropertyChanged("FTDM_IN11_reg_SLOT_ENABLE_IN_List");
                }
            }

        }
        /// <summary>
        /// REVERSE_IN_BYTE value for input 11.
        /// </summary>
        public string FTDM_IN11_reg_REVERSE_IN_BYTE
        {
            get
            {
                return FTDM_IN11_reg_REVERSE_IN_BYTE_string;
            }
            set
            {
                if (FTDM_IN11_reg_REVERSE_IN_BYTE_string != value)
                {
                    FTDM_IN11_reg_REVERSE_IN_BYTE_string = value;
                    OnPropertyChanged("FTDM_IN11_reg_REVERSE_IN_BYTE");
                }
            }

        }
        /// <summary>
        /// List for input 11's REVERSE_IN_BYTE.
        /// </summary>
        public List<string> FTDM_IN11_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return FTDM_IN11_reg_REVERSE_IN_BYTE_list;
            }
            set
            {
                if (FTDM_IN11_reg_REVERSE_IN_BYTE_list != value)
                {
                    FTDM_IN11_reg_REVERSE_IN_BYTE_list = value;
                    OnPropertyChanged("FTDM_IN11_reg_REVERSE_IN_BYTE_List");
                }
            }

        }
        /// <summary>
        /// SERIAL_IN_SEL value for input 11.
        /// </summary>
        public string FTDM_IN11_reg_SERIAL_IN_SEL
        {
            get
            {
                return FTDM_IN11_reg_SERIAL_IN_SEL_string;
            }
            set
            {
                if (FTDM_IN11_reg_SERIAL_IN_SEL_string != value)
                {
                    FTDM_IN11_reg_SERIAL_IN_SEL_string = value;
                    OnPropertyChanged("FTDM_IN11_reg_SERIAL_IN_SEL");
                }
            }

        }
        /// <summary>
        /// List for input 11's SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN11_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return FTDM_IN11_reg_SERIAL_IN_SEL_list;
            }
            set
            {
                // Only a different list reference passes; equal contents alone are not enough to
                // count as a change.
                if (FTDM_IN11_reg_SERIAL_IN_SEL_list != value)
                {
                    FTDM_IN11_reg_SERIAL_IN_SEL_list = value;
                    OnPropertyChanged("FTDM_IN11_reg_SERIAL_IN_SEL_List");
                }
            }

        }
        /// <summary>
        /// CHANNEL_IN_POS value for input 11.
        /// </summary>
        public string FTDM_IN11_reg_CHANNEL_IN_POS
        {
            get
            {
                return FTDM_IN11_reg_CHANNEL_IN_POS_string;
            }
            set
            {
                if (FTDM_IN11_reg_CHANNEL_IN_POS_string != value)
                {
                    FTDM_IN11_reg_CHANNEL_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN11_reg_CHANNEL_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 11's CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN11_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return FTDM_IN11_reg_CHANNEL_IN_POS_list;
            }
            set
            {
                if (FTDM_IN11_reg_CHANNEL_IN_POS_list != value)
                {
                    FTDM_IN11_reg_CHANNEL_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN11_reg_CHANNEL_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// BYTE_IN_POS value for input 11.
        /// </summary>
        public string FTDM_IN11_reg_BYTE_IN_POS
        {
            get
            {
                return FTDM_IN11_reg_BYTE_IN_POS_string;
            }
            set
            {
                if (FTDM_IN11_reg_BYTE_IN_POS_string != value)
                {
                    FTDM_IN11_reg_BYTE_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN11_reg_BYTE_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 11's BYTE_IN_POS, closing input 11's group.
        /// </summary>
        public List<string> FTDM_IN11_reg_BYTE_IN_POS_List
        {
            get
            {
                return FTDM_IN11_reg_BYTE_IN_POS_list;
            }
            set
            {
                if (FTDM_IN11_reg_BYTE_IN_POS_list != value)
                {
                    FTDM_IN11_reg_BYTE_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN11_reg_BYTE_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// Input 12's group begins with SLOT_ENABLE_IN in the same value-then-list order.
        /// </summary>
        public string FTDM_IN12_reg_SLOT_ENABLE_IN
        {
            get
            {
                return FTDM_IN12_reg_SLOT_ENABLE_IN_string;
            }
            set
            {
                if (FTDM_IN12_reg_SLOT_ENABLE_IN_string != value)
                {
                    FTDM_IN12_reg_SLOT_ENABLE_IN_string = value;
                    // Raised once per accepted write, after the field already holds the new text.
                    OnPropertyChanged("FTDM_IN12_reg_SLOT_ENABLE_IN");
                }
            }

        }
        /// <summary>
        /// List for input 12's SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN12_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return FTDM_IN12_reg_SLOT_ENABLE_IN_list;
            }
            set
            {
                if (FTDM_IN12_reg_SLOT_ENABLE_IN_list != value)
                {
                    FTDM_IN12_reg_SLOT_ENABLE_IN_list = value;
                    OnPropertyChanged("FTDM_IN12_reg_SLOT_ENABLE_IN_List");
                }
            }

        }
        /// <summary>
        /// REVERSE_IN_BYTE value for input 12.
        /// </summary>
        public string FTDM_IN12_reg_REVERSE_IN_BYTE
        {
            get
            {
                return FTDM_IN12_reg_REVERSE_IN_BYTE_string;
            }
            set
            {
                if (FTDM_IN12_reg_REVERSE_IN_BYTE_string != value)
                {
                    FTDM_IN12_reg_REVERSE_IN_BYTE_string = value;
                    OnPropertyChanged("FTDM_IN12_reg_REVERSE_IN_BYTE");
                }
            }

        }
        /// <summary>
        /// List for input 12's REVERSE_IN_BYTE.
        /// </summary>
        public List<string> FTDM_IN12_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return FTDM_IN12_reg_REVERSE_IN_BYTE_list;
            }
            set
            {
                if (FTDM_IN12_reg_REVERSE_IN_BYTE_list != value)
                {
                    FTDM_IN12_reg_REVERSE_IN_BYTE_list = value;
                    OnPropertyChanged("FTDM_IN12_reg_REVERSE_IN_BYTE_List");
                }
            }

        }
        /// <summary>
        /// SERIAL_IN_SEL value for input 12.
        /// </summary>
        public string FTDM_IN12_reg_SERIAL_IN_SEL
        {
            get
            {
                return FTDM_IN12_reg_SERIAL_IN_SEL_string;
            }
            set
            {
                if (FTDM_IN12_reg_SERIAL_IN_SEL_string != value)
                {
                    FTDM_IN12_reg_SERIAL_IN_SEL_string = value;
                    OnPropertyChanged("FTDM_IN12_reg_SERIAL_IN_SEL");
                }
            }

        }
        /// <summary>
        /// List for input 12's SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN12_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return FTDM_IN12_reg_SERIAL_IN_SEL_list;
            }
            set
            {
                if (FTDM_IN12_reg_SERIAL_IN_SEL_list != value)
                {
                    FTDM_IN12_reg_SERIAL_IN_SEL_list = value;
                    OnPropertyChanged("FTDM_IN12_reg_SERIAL_IN_SEL_List");
                }
            }

        }
        /// <summary>
        /// CHANNEL_IN_POS value for input 12.
        /// </summary>
        public string FTDM_IN12_reg_CHANNEL_IN_POS
        {
            get
            {
                return FTDM_IN12_reg_CHANNEL_IN_POS_string;
            }
            set
            {
                if (FTDM_IN12_reg_CHANNEL_IN_POS_string != value)
                {
                    FTDM_IN12_reg_CHANNEL_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN12_reg_CHANNEL_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 12's CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN12_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return FTDM_IN12_reg_CHANNEL_IN_POS_list;
            }
            set
            {
                if (FTDM_IN12_reg_CHANNEL_IN_POS_list != value)
                {
                    FTDM_IN12_reg_CHANNEL_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN12_reg_CHANNEL_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// BYTE_IN_POS value for input 12.
        /// </summary>
        public string FTDM_IN12_reg_BYTE_IN_POS
        {
            get
            {
                return FTDM_IN12_reg_BYTE_IN_POS_string;
            }
            set
            {
                if (FTDM_IN12_reg_BYTE_IN_POS_string != value)
                {
                    FTDM_IN12_reg_BYTE_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN12_reg_BYTE_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 12's BYTE_IN_POS, closing input 12's group.
        /// </summary>
        public List<string> FTDM_IN12_reg_BYTE_IN_POS_List
        {
            get
            {
                return FTDM_IN12_reg_BYTE_IN_POS_list;
            }
            set
            {
                if (FTDM_IN12_reg_BYTE_IN_POS_list != value)
                {
                    FTDM_IN12_reg_BYTE_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN12_reg_BYTE_IN_POS_List");
                }
            }

        }
        /// <summary>
        /// Input 13's properties start here with SLOT_ENABLE_IN and keep the same value-then-list
        /// order.
        /// </summary>
        public string FTDM_IN13_reg_SLOT_ENABLE_IN
        {
            get
            {
                return FTDM_IN13_reg_SLOT_ENABLE_IN_string;
            }
            set
            {
                // Same guard as elsewhere: equal text returns early and leaves listeners
                // uninformed, which is the intent for no-op writes.
                if (FTDM_IN13_reg_SLOT_ENABLE_IN_string != value)
                {
                    FTDM_IN13_reg_SLOT_ENABLE_IN_string = value;
                    OnPropertyChanged("FTDM_IN13_reg_SLOT_ENABLE_IN");
                }
            }

        }
        /// <summary>
        /// List for input 13's SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN13_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return FTDM_IN13_reg_SLOT_ENABLE_IN_list;
            }
            set
            {
                if (FTDM_IN13_reg_SLOT_ENABLE_IN_list != value)
                {
                    FTDM_IN13_reg_SLOT_ENABLE_IN_list = value;
                    OnPropertyChanged("FTDM_IN13_reg_SLOT_ENABLE_IN_List");
                }
            }

        }
        /// <summary>
        /// REVERSE_IN_BYTE value for input 13.
        /// </summary>
        public string FTDM_IN13_reg_REVERSE_IN_BYTE
        {
            get
            {
                return FTDM_IN13_reg_REVERSE_IN_BYTE_string;
            }
            set
            {
                if (FTDM_IN13_reg_REVERSE_IN_BYTE_string != value)
                {
                    FTDM_IN13_reg_REVERSE_IN_BYTE_string = value;
                    OnPropertyChanged("FTDM_IN13_reg_REVERSE_IN_BYTE");
                }
            }

        }
        /// <summary>
        /// List for input 13's REVERSE_IN_BYTE.
        /// </summary>
        public List<string> FTDM_IN13_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return FTDM_IN13_reg_REVERSE_IN_BYTE_list;
            }
            set
            {
                if (FTDM_IN13_reg_REVERSE_IN_BYTE_list != value)
                {
                    FTDM_IN13_reg_REVERSE_IN_BYTE_list = value;
                    OnPropertyChanged("FTDM_IN13_reg_REVERSE_IN_BYTE_List");
                }
            }

        }
        /// <summary>
        /// SERIAL_IN_SEL value for input 13.
        /// </summary>
        public string FTDM_IN13_reg_SERIAL_IN_SEL
        {
            get
            {
                return FTDM_IN13_reg_SERIAL_IN_SEL_string;
            }
            set
            {
                if (FTDM_IN13_reg_SERIAL_IN_SEL_string != value)
                {
                    FTDM_IN13_reg_SERIAL_IN_SEL_string = value;
                    OnPropertyChanged("FTDM_IN13_reg_SERIAL_IN_SEL");
                }
            }

        }
        /// <summary>
        /// List for input 13's SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN13_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return FTDM_IN13_reg_SERIAL_IN_SEL_list;
            }
            set
            {
                if (FTDM_IN13_reg_SERIAL_IN_SEL_list != value)
                {
                    FTDM_IN13_reg_SERIAL_IN_SEL_list = value;
                    OnPropertyChanged("FTDM_IN13_reg_SERIAL_IN_SEL_List");
                }
            }

        }
        /// <summary>
        /// CHANNEL_IN_POS value for input 13.
        /// </summary>
        public string FTDM_IN13_reg_CHANNEL_IN_POS
        {
            get
            {
                return FTDM_IN13_reg_CHANNEL_IN_POS_string;
            }
            set
            {
                if (FTDM_IN13_reg_CHANNEL_IN_POS_string != value)
                {
                    FTDM_IN13_reg_CHANNEL_IN_POS_string = value;
                    OnPropertyChanged("FTDM_IN13_reg_CHANNEL_IN_POS");
                }
            }

        }
        /// <summary>
        /// List for input 13's CHANNEL_IN_POS, the last property here; like the others, its setter
        /// raises an event only when a different list reference is assigned.
        /// </summary>
        public List<string> FTDM_IN13_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return FTDM_IN13_reg_CHANNEL_IN_POS_list;
            }
            set
            {
                if (FTDM_IN13_reg_CHANNEL_IN_POS_list != value)
                {
                    FTDM_IN13_reg_CHANNEL_IN_POS_list = value;
                    OnPropertyChanged("FTDM_IN13_reg_CHANNEL_IN_POS_List");
                }
            }

        }
    }
}
