/*
 * Holds bindable string properties for the FTDM_IN25 through FTDM_IN32 register fields on the
 * partial ADAU145XRegisterViewModel, which implements INotifyPropertyChanged. Each string property
 * is paired with a List<String> property of the same name plus _List. Every setter compares the
 * incoming value with its private backing field. Only when they differ does it store the value and
 * then call NotifyPropertyChanged with the property's own name, so a listener that reads the
 * property back sees the new value. Fields start null, no member here reads another member, and no
 * setter checks a value against its paired list.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        #region SLOT_ENABLE_IN  property
        /// <summary>
        /// Backing store for FTDM_IN25_reg_SLOT_ENABLE_IN. Nothing in this part of the class
        /// assigns it, so it starts as null, and a binding that reads before any set receives null
        /// rather than an empty string.
        /// </summary>
        private String FTDM_IN25_reg_SLOT_ENABLE_IN_var;
        /// <summary>
        /// Returns the stored text unchanged. Any string is accepted, including null or a value
        /// absent from FTDM_IN25_reg_SLOT_ENABLE_IN_List, because nothing here validates it against
        /// the paired list.
        /// </summary>
        public String FTDM_IN25_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN25_reg_SLOT_ENABLE_IN_var; }

            // The setter is the only path shown that both changes the field and raises a
            // notification. Writing FTDM_IN25_reg_SLOT_ENABLE_IN_var directly elsewhere in the
            // class would change the value without telling any listener.
            set
            {
                // String != compares contents ordinally and case-sensitively. With "1" stored,
                // setting "1" again raises nothing, while setting "01" or a differently cased text
                // raises one notification. Setting null over null also counts as no change.
                if (FTDM_IN25_reg_SLOT_ENABLE_IN_var != value)
                {
                    // The field is updated before the notification, so a handler that reads
                    // FTDM_IN25_reg_SLOT_ENABLE_IN during the notification already gets the new
                    // value. Swapping these two lines would hand listeners the old one.
                    FTDM_IN25_reg_SLOT_ENABLE_IN_var = value;
                    // The literal must match the property name exactly, because
                    // INotifyPropertyChanged listeners match the event by that string. If the
                    // property were renamed without updating this text, anything bound to it would
                    // silently stop refreshing.
                    NotifyPropertyChanged("FTDM_IN25_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Holds the option list paired with FTDM_IN25_reg_SLOT_ENABLE_IN. It stays null until a
        /// caller assigns one, and the getter hands out this same instance rather than a copy.
        /// </summary>
        private List<String> FTDM_IN25_reg_SLOT_ENABLE_IN_var_List;
        public List<String> FTDM_IN25_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN25_reg_SLOT_ENABLE_IN_var_List; }
            set
            {
                // For List<String>, != compares references, not contents. Assigning a new list
                // that holds the same strings still raises a notification, while calling Add or
                // Clear on the current list changes its contents with no notification at all.
                if (FTDM_IN25_reg_SLOT_ENABLE_IN_var_List != value)
                {
                    FTDM_IN25_reg_SLOT_ENABLE_IN_var_List = value;
                    // Only the _List name is raised here, so assigning a new option list does not
                    // notify listeners of FTDM_IN25_reg_SLOT_ENABLE_IN itself. The selected string
                    // stays whatever was stored before, even if the new list no longer contains
                    // it.
                    NotifyPropertyChanged("FTDM_IN25_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion SLOT_ENABLE_IN

        #region REVERSE_IN_BYTE  property
        /// <summary>
        /// This value field is private, so code outside the class can change
        /// FTDM_IN25_reg_REVERSE_IN_BYTE only through the setter below. That setter notifies
        /// whenever the new value differs from the stored one.
        /// </summary>
        private String FTDM_IN25_reg_REVERSE_IN_BYTE_var;
        public String FTDM_IN25_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN25_reg_REVERSE_IN_BYTE_var; }

            set
            {
                // Worked case: with the field at null, setting "0" makes null != "0" true, so it
                // stores "0" and raises "FTDM_IN25_reg_REVERSE_IN_BYTE". A second set of "0" fails
                // the test and leaves listeners untouched.
                if (FTDM_IN25_reg_REVERSE_IN_BYTE_var != value)
                {
                    FTDM_IN25_reg_REVERSE_IN_BYTE_var = value;
                    NotifyPropertyChanged("FTDM_IN25_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN25_reg_REVERSE_IN_BYTE. Setting null while it already holds null
        /// raises nothing, but replacing an existing list with null raises one notification for the
        /// _List name.
        /// </summary>
        private List<String> FTDM_IN25_reg_REVERSE_IN_BYTE_var_List;
        public List<String> FTDM_IN25_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN25_reg_REVERSE_IN_BYTE_var_List; }
            set
            {
                if (FTDM_IN25_reg_REVERSE_IN_BYTE_var_List != value)
                {
                    FTDM_IN25_reg_REVERSE_IN_BYTE_var_List = value;
                    NotifyPropertyChanged("FTDM_IN25_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion REVERSE_IN_BYTE

        #region SERIAL_IN_SEL  property
        /// <summary>
        /// Keeps the text for FTDM_IN25_reg_SERIAL_IN_SEL exactly as the caller gave it, with no
        /// trimming or parsing. So " 1" and "1" are stored as different values, and switching
        /// between them raises a notification.
        /// </summary>
        private String FTDM_IN25_reg_SERIAL_IN_SEL_var;
        public String FTDM_IN25_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN25_reg_SERIAL_IN_SEL_var; }

            set
            {
                if (FTDM_IN25_reg_SERIAL_IN_SEL_var != value)
                {
                    FTDM_IN25_reg_SERIAL_IN_SEL_var = value;
                    NotifyPropertyChanged("FTDM_IN25_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN25_reg_SERIAL_IN_SEL. Because the getter returns the live list, a
        /// consumer that edits it in place shares those edits with every other reader of this
        /// property, without any change event.
        /// </summary>
        private List<String> FTDM_IN25_reg_SERIAL_IN_SEL_var_List;
        public List<String> FTDM_IN25_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN25_reg_SERIAL_IN_SEL_var_List; }
            set
            {
                if (FTDM_IN25_reg_SERIAL_IN_SEL_var_List != value)
                {
                    FTDM_IN25_reg_SERIAL_IN_SEL_var_List = value;
                    NotifyPropertyChanged("FTDM_IN25_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion SERIAL_IN_SEL

        #region CHANNEL_IN_POS  property
        /// <summary>
        /// Each register number has its own independent fields. Setting
        /// FTDM_IN25_reg_CHANNEL_IN_POS leaves the CHANNEL_IN_POS properties of the other register
        /// numbers in this class unchanged.
        /// </summary>
        private String FTDM_IN25_reg_CHANNEL_IN_POS_var;
        public String FTDM_IN25_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN25_reg_CHANNEL_IN_POS_var; }

            set
            {
                if (FTDM_IN25_reg_CHANNEL_IN_POS_var != value)
                {
                    FTDM_IN25_reg_CHANNEL_IN_POS_var = value;
                    // Raises exactly one notification per effective change, naming only this
                    // property. A caller that assigns several FTDM_IN25 fields in a row produces
                    // one event per field whose value actually changed.
                    NotifyPropertyChanged("FTDM_IN25_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN25_reg_CHANNEL_IN_POS. Reassigning the very same list instance is
        /// filtered out by the reference comparison below and raises nothing.
        /// </summary>
        private List<String> FTDM_IN25_reg_CHANNEL_IN_POS_var_List;
        public List<String> FTDM_IN25_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN25_reg_CHANNEL_IN_POS_var_List; }
            set
            {
                if (FTDM_IN25_reg_CHANNEL_IN_POS_var_List != value)
                {
                    FTDM_IN25_reg_CHANNEL_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN25_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion CHANNEL_IN_POS

        #region BYTE_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN25_reg_BYTE_IN_POS. It keeps whatever string was last set
        /// through the property, and it is null when nothing has been set yet.
        /// </summary>
        private String FTDM_IN25_reg_BYTE_IN_POS_var;
        public String FTDM_IN25_reg_BYTE_IN_POS
        {
            get { return FTDM_IN25_reg_BYTE_IN_POS_var; }

            set
            {
                if (FTDM_IN25_reg_BYTE_IN_POS_var != value)
                {
                    FTDM_IN25_reg_BYTE_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN25_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN25_reg_BYTE_IN_POS. Changing it neither clears nor rechecks
        /// FTDM_IN25_reg_BYTE_IN_POS, so the two stay independent unless a caller keeps them
        /// consistent.
        /// </summary>
        private List<String> FTDM_IN25_reg_BYTE_IN_POS_var_List;
        public List<String> FTDM_IN25_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN25_reg_BYTE_IN_POS_var_List; }
            set
            {
                if (FTDM_IN25_reg_BYTE_IN_POS_var_List != value)
                {
                    FTDM_IN25_reg_BYTE_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN25_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion BYTE_IN_POS

        #region SLOT_ENABLE_IN  property
        /// <summary>
        /// Starts the FTDM_IN26 members, which repeat the FTDM_IN25 pattern with their own fields.
        /// The #region labels carry only the field name, so the same region name recurs for each
        /// register and only the member names tell the groups apart.
        /// </summary>
        private String FTDM_IN26_reg_SLOT_ENABLE_IN_var;
        public String FTDM_IN26_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN26_reg_SLOT_ENABLE_IN_var; }

            set
            {
                // An empty string and null are distinct here. Moving from null to "" fails the
                // equality test, so the value is stored and FTDM_IN26_reg_SLOT_ENABLE_IN is
                // announced even though neither holds visible text.
                if (FTDM_IN26_reg_SLOT_ENABLE_IN_var != value)
                {
                    FTDM_IN26_reg_SLOT_ENABLE_IN_var = value;
                    NotifyPropertyChanged("FTDM_IN26_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN26_reg_SLOT_ENABLE_IN. It is set separately from the selected
        /// value, so the order in which a caller assigns the list and the value decides which
        /// notification listeners see first.
        /// </summary>
        private List<String> FTDM_IN26_reg_SLOT_ENABLE_IN_var_List;
        public List<String> FTDM_IN26_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN26_reg_SLOT_ENABLE_IN_var_List; }
            set
            {
                if (FTDM_IN26_reg_SLOT_ENABLE_IN_var_List != value)
                {
                    FTDM_IN26_reg_SLOT_ENABLE_IN_var_List = value;
                    NotifyPropertyChanged("FTDM_IN26_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion SLOT_ENABLE_IN

        #region REVERSE_IN_BYTE  property
        /// <summary>
        /// Backing field for FTDM_IN26_reg_REVERSE_IN_BYTE. It has no link to
        /// FTDM_IN25_reg_REVERSE_IN_BYTE_var, so each register's value must be set on its own.
        /// </summary>
        private String FTDM_IN26_reg_REVERSE_IN_BYTE_var;
        public String FTDM_IN26_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN26_reg_REVERSE_IN_BYTE_var; }

            set
            {
                if (FTDM_IN26_reg_REVERSE_IN_BYTE_var != value)
                {
                    FTDM_IN26_reg_REVERSE_IN_BYTE_var = value;
                    // The string passed here names only the FTDM_IN26 property. Copying a block
                    // for another register number without editing this literal would announce the
                    // wrong property and leave the right one stale on screen.
                    NotifyPropertyChanged("FTDM_IN26_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<String> FTDM_IN26_reg_REVERSE_IN_BYTE_var_List;
        public List<String> FTDM_IN26_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN26_reg_REVERSE_IN_BYTE_var_List; }
            set
            {
                // Reference test again. Passing a List<String> built fresh with identical entries
                // raises "FTDM_IN26_reg_REVERSE_IN_BYTE_List", because the new object is not the
                // one already stored.
                if (FTDM_IN26_reg_REVERSE_IN_BYTE_var_List != value)
                {
                    FTDM_IN26_reg_REVERSE_IN_BYTE_var_List = value;
                    NotifyPropertyChanged("FTDM_IN26_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion REVERSE_IN_BYTE

        #region SERIAL_IN_SEL  property
        /// <summary>
        /// Backing field for FTDM_IN26_reg_SERIAL_IN_SEL. The stored text is returned as is, so a
        /// reader that compares it with list entries must match the exact characters set here.
        /// </summary>
        private String FTDM_IN26_reg_SERIAL_IN_SEL_var;
        public String FTDM_IN26_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN26_reg_SERIAL_IN_SEL_var; }

            set
            {
                // Worked case: stored "2" and incoming "2" compare equal, so nothing is written or
                // raised. Incoming "3" differs, so "3" is stored and "FTDM_IN26_reg_SERIAL_IN_SEL"
                // is announced once.
                if (FTDM_IN26_reg_SERIAL_IN_SEL_var != value)
                {
                    FTDM_IN26_reg_SERIAL_IN_SEL_var = value;
                    NotifyPropertyChanged("FTDM_IN26_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN26_reg_SERIAL_IN_SEL. A consumer that needs its own copy must
        /// copy it, because the getter returns the stored instance directly.
        /// </summary>
        private List<String> FTDM_IN26_reg_SERIAL_IN_SEL_var_List;
        public List<String> FTDM_IN26_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN26_reg_SERIAL_IN_SEL_var_List; }
            set
            {
                if (FTDM_IN26_reg_SERIAL_IN_SEL_var_List != value)
                {
                    FTDM_IN26_reg_SERIAL_IN_SEL_var_List = value;
                    NotifyPropertyChanged("FTDM_IN26_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion SERIAL_IN_SEL

        #region CHANNEL_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN26_reg_CHANNEL_IN_POS. It starts null and only changes through
        /// the setter below or through direct writes elsewhere in the partial class.
        /// </summary>
        private String FTDM_IN26_reg_CHANNEL_IN_POS_var;
        public String FTDM_IN26_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN26_reg_CHANNEL_IN_POS_var; }

            set
            {
                if (FTDM_IN26_reg_CHANNEL_IN_POS_var != value)
                {
                    FTDM_IN26_reg_CHANNEL_IN_POS_var = value;
                    // The notification follows the assignment, so even a listener that throws does
                    // so after the new value is already in the field.
                    NotifyPropertyChanged("FTDM_IN26_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN26_reg_CHANNEL_IN_POS. A null list is a legal stored state, and
        /// readers of this getter must handle it until a list is assigned.
        /// </summary>
        private List<String> FTDM_IN26_reg_CHANNEL_IN_POS_var_List;
        public List<String> FTDM_IN26_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN26_reg_CHANNEL_IN_POS_var_List; }
            set
            {
                if (FTDM_IN26_reg_CHANNEL_IN_POS_var_List != value)
                {
                    FTDM_IN26_reg_CHANNEL_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN26_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion CHANNEL_IN_POS

        #region BYTE_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN26_reg_BYTE_IN_POS. It is a string like the others here, so any
        /// numeric meaning is left to whoever reads the property.
        /// </summary>
        private String FTDM_IN26_reg_BYTE_IN_POS_var;
        public String FTDM_IN26_reg_BYTE_IN_POS
        {
            get { return FTDM_IN26_reg_BYTE_IN_POS_var; }

            set
            {
                if (FTDM_IN26_reg_BYTE_IN_POS_var != value)
                {
                    FTDM_IN26_reg_BYTE_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN26_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN26_reg_BYTE_IN_POS. Replacing it raises only
        /// "FTDM_IN26_reg_BYTE_IN_POS_List", never the plain value property name.
        /// </summary>
        private List<String> FTDM_IN26_reg_BYTE_IN_POS_var_List;
        public List<String> FTDM_IN26_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN26_reg_BYTE_IN_POS_var_List; }
            set
            {
                if (FTDM_IN26_reg_BYTE_IN_POS_var_List != value)
                {
                    FTDM_IN26_reg_BYTE_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN26_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion BYTE_IN_POS

        #region SLOT_ENABLE_IN  property
        /// <summary>
        /// Starts the FTDM_IN27 members. The field layout and setter rules match the previous
        /// registers, with the names carrying the 27.
        /// </summary>
        private String FTDM_IN27_reg_SLOT_ENABLE_IN_var;
        public String FTDM_IN27_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN27_reg_SLOT_ENABLE_IN_var; }

            set
            {
                // The guard suppresses redundant events. A binding that writes back the same text
                // it just read triggers no second FTDM_IN27_reg_SLOT_ENABLE_IN notification, which
                // stops a write-back from looping.
                if (FTDM_IN27_reg_SLOT_ENABLE_IN_var != value)
                {
                    FTDM_IN27_reg_SLOT_ENABLE_IN_var = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN27_reg_SLOT_ENABLE_IN. It stays null until assigned, so readers
        /// must check for null before enumerating it.
        /// </summary>
        private List<String> FTDM_IN27_reg_SLOT_ENABLE_IN_var_List;
        public List<String> FTDM_IN27_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN27_reg_SLOT_ENABLE_IN_var_List; }
            set
            {
                if (FTDM_IN27_reg_SLOT_ENABLE_IN_var_List != value)
                {
                    FTDM_IN27_reg_SLOT_ENABLE_IN_var_List = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion SLOT_ENABLE_IN

        #region REVERSE_IN_BYTE  property
        /// <summary>
        /// Backing field for FTDM_IN27_reg_REVERSE_IN_BYTE. It holds null until the property is
        /// first set to a non-null value.
        /// </summary>
        private String FTDM_IN27_reg_REVERSE_IN_BYTE_var;
        public String FTDM_IN27_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN27_reg_REVERSE_IN_BYTE_var; }

            set
            {
                if (FTDM_IN27_reg_REVERSE_IN_BYTE_var != value)
                {
                    FTDM_IN27_reg_REVERSE_IN_BYTE_var = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<String> FTDM_IN27_reg_REVERSE_IN_BYTE_var_List;
        public List<String> FTDM_IN27_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN27_reg_REVERSE_IN_BYTE_var_List; }
            set
            {
                // Assigning null to a list property that holds a list is a change, so
                // "FTDM_IN27_reg_REVERSE_IN_BYTE_List" is raised and later readers of the getter
                // receive null.
                if (FTDM_IN27_reg_REVERSE_IN_BYTE_var_List != value)
                {
                    FTDM_IN27_reg_REVERSE_IN_BYTE_var_List = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion REVERSE_IN_BYTE

        #region SERIAL_IN_SEL  property
        /// <summary>
        /// Backing field for FTDM_IN27_reg_SERIAL_IN_SEL. Values are compared ordinally, so "A" and
        /// "a" count as different selections.
        /// </summary>
        private String FTDM_IN27_reg_SERIAL_IN_SEL_var;
        public String FTDM_IN27_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN27_reg_SERIAL_IN_SEL_var; }

            set
            {
                if (FTDM_IN27_reg_SERIAL_IN_SEL_var != value)
                {
                    FTDM_IN27_reg_SERIAL_IN_SEL_var = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN27_reg_SERIAL_IN_SEL. Items added to it after assignment are
        /// visible to readers, but no event announces them.
        /// </summary>
        private List<String> FTDM_IN27_reg_SERIAL_IN_SEL_var_List;
        public List<String> FTDM_IN27_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN27_reg_SERIAL_IN_SEL_var_List; }
            set
            {
                if (FTDM_IN27_reg_SERIAL_IN_SEL_var_List != value)
                {
                    FTDM_IN27_reg_SERIAL_IN_SEL_var_List = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion SERIAL_IN_SEL

        #region CHANNEL_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN27_reg_CHANNEL_IN_POS. It is independent of the CHANNEL_IN_POS
        /// fields of the neighbouring register numbers.
        /// </summary>
        private String FTDM_IN27_reg_CHANNEL_IN_POS_var;
        public String FTDM_IN27_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN27_reg_CHANNEL_IN_POS_var; }

            set
            {
                if (FTDM_IN27_reg_CHANNEL_IN_POS_var != value)
                {
                    FTDM_IN27_reg_CHANNEL_IN_POS_var = value;
                    // The name passed here is the one listeners match on, so it has to stay
                    // identical to the property declared above it.
                    NotifyPropertyChanged("FTDM_IN27_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN27_reg_CHANNEL_IN_POS. Only reference changes are reported, so
        /// content edits made through the returned instance go unannounced.
        /// </summary>
        private List<String> FTDM_IN27_reg_CHANNEL_IN_POS_var_List;
        public List<String> FTDM_IN27_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN27_reg_CHANNEL_IN_POS_var_List; }
            set
            {
                if (FTDM_IN27_reg_CHANNEL_IN_POS_var_List != value)
                {
                    FTDM_IN27_reg_CHANNEL_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion CHANNEL_IN_POS

        #region BYTE_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN27_reg_BYTE_IN_POS. An empty string is stored and reported like
        /// any other value that differs from the current one.
        /// </summary>
        private String FTDM_IN27_reg_BYTE_IN_POS_var;
        public String FTDM_IN27_reg_BYTE_IN_POS
        {
            get { return FTDM_IN27_reg_BYTE_IN_POS_var; }

            set
            {
                if (FTDM_IN27_reg_BYTE_IN_POS_var != value)
                {
                    FTDM_IN27_reg_BYTE_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_BYTE_IN_POS");
                }
            }
        }

        private List<String> FTDM_IN27_reg_BYTE_IN_POS_var_List;
        public List<String> FTDM_IN27_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN27_reg_BYTE_IN_POS_var_List; }
            set
            {
                // Same instance in, no event. A different List<String> instance in, one
                // "FTDM_IN27_reg_BYTE_IN_POS_List" event, whatever the two lists contain.
                if (FTDM_IN27_reg_BYTE_IN_POS_var_List != value)
                {
                    FTDM_IN27_reg_BYTE_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN27_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion BYTE_IN_POS

        #region SLOT_ENABLE_IN  property
        /// <summary>
        /// Starts the FTDM_IN28 members, which follow the same compare, store, then notify sequence
        /// in every setter.
        /// </summary>
        private String FTDM_IN28_reg_SLOT_ENABLE_IN_var;
        public String FTDM_IN28_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN28_reg_SLOT_ENABLE_IN_var; }

            set
            {
                // Worked case: the field holds "0" and the caller sets null. "0" != null is true,
                // so null is stored and "FTDM_IN28_reg_SLOT_ENABLE_IN" is raised. A further null
                // set does nothing.
                if (FTDM_IN28_reg_SLOT_ENABLE_IN_var != value)
                {
                    FTDM_IN28_reg_SLOT_ENABLE_IN_var = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN28_reg_SLOT_ENABLE_IN. Ownership is shared between this object
        /// and whoever assigned or read the list, since no copy is taken.
        /// </summary>
        private List<String> FTDM_IN28_reg_SLOT_ENABLE_IN_var_List;
        public List<String> FTDM_IN28_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN28_reg_SLOT_ENABLE_IN_var_List; }
            set
            {
                if (FTDM_IN28_reg_SLOT_ENABLE_IN_var_List != value)
                {
                    FTDM_IN28_reg_SLOT_ENABLE_IN_var_List = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion SLOT_ENABLE_IN

        #region REVERSE_IN_BYTE  property
        /// <summary>
        /// Backing field for FTDM_IN28_reg_REVERSE_IN_BYTE. Reads return this reference directly,
        /// with no default substituted for null.
        /// </summary>
        private String FTDM_IN28_reg_REVERSE_IN_BYTE_var;
        public String FTDM_IN28_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN28_reg_REVERSE_IN_BYTE_var; }

            set
            {
                if (FTDM_IN28_reg_REVERSE_IN_BYTE_var != value)
                {
                    FTDM_IN28_reg_REVERSE_IN_BYTE_var = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<String> FTDM_IN28_reg_REVERSE_IN_BYTE_var_List;
        public List<String> FTDM_IN28_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN28_reg_REVERSE_IN_BYTE_var_List; }
            set
            {
                if (FTDM_IN28_reg_REVERSE_IN_BYTE_var_List != value)
                {
                    FTDM_IN28_reg_REVERSE_IN_BYTE_var_List = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion REVERSE_IN_BYTE

        #region SERIAL_IN_SEL  property
        /// <summary>
        /// Backing field for FTDM_IN28_reg_SERIAL_IN_SEL. The setter accepts strings that are not
        /// in the paired list, so any check against that list has to happen before this property is
        /// set.
        /// </summary>
        private String FTDM_IN28_reg_SERIAL_IN_SEL_var;
        public String FTDM_IN28_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN28_reg_SERIAL_IN_SEL_var; }

            set
            {
                if (FTDM_IN28_reg_SERIAL_IN_SEL_var != value)
                {
                    FTDM_IN28_reg_SERIAL_IN_SEL_var = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN28_reg_SERIAL_IN_SEL. Assigning it leaves
        /// FTDM_IN28_reg_SERIAL_IN_SEL untouched and unannounced.
        /// </summary>
        private List<String> FTDM_IN28_reg_SERIAL_IN_SEL_var_List;
        public List<String> FTDM_IN28_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN28_reg_SERIAL_IN_SEL_var_List; }
            set
            {
                if (FTDM_IN28_reg_SERIAL_IN_SEL_var_List != value)
                {
                    FTDM_IN28_reg_SERIAL_IN_SEL_var_List = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion SERIAL_IN_SEL

        #region CHANNEL_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN28_reg_CHANNEL_IN_POS. It changes listeners' view only when the
        /// setter finds the new text different from the old.
        /// </summary>
        private String FTDM_IN28_reg_CHANNEL_IN_POS_var;
        public String FTDM_IN28_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN28_reg_CHANNEL_IN_POS_var; }

            set
            {
                if (FTDM_IN28_reg_CHANNEL_IN_POS_var != value)
                {
                    FTDM_IN28_reg_CHANNEL_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN28_reg_CHANNEL_IN_POS. A null assignment over null is ignored,
        /// the same as any same-reference assignment.
        /// </summary>
        private List<String> FTDM_IN28_reg_CHANNEL_IN_POS_var_List;
        public List<String> FTDM_IN28_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN28_reg_CHANNEL_IN_POS_var_List; }
            set
            {
                if (FTDM_IN28_reg_CHANNEL_IN_POS_var_List != value)
                {
                    FTDM_IN28_reg_CHANNEL_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion CHANNEL_IN_POS

        #region BYTE_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN28_reg_BYTE_IN_POS. It has its own storage apart from the
        /// FTDM_IN27 and FTDM_IN29 BYTE_IN_POS fields.
        /// </summary>
        private String FTDM_IN28_reg_BYTE_IN_POS_var;
        public String FTDM_IN28_reg_BYTE_IN_POS
        {
            get { return FTDM_IN28_reg_BYTE_IN_POS_var; }

            set
            {
                if (FTDM_IN28_reg_BYTE_IN_POS_var != value)
                {
                    FTDM_IN28_reg_BYTE_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN28_reg_BYTE_IN_POS. The setter reports swaps of the list object
        /// only.
        /// </summary>
        private List<String> FTDM_IN28_reg_BYTE_IN_POS_var_List;
        public List<String> FTDM_IN28_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN28_reg_BYTE_IN_POS_var_List; }
            set
            {
                if (FTDM_IN28_reg_BYTE_IN_POS_var_List != value)
                {
                    FTDM_IN28_reg_BYTE_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN28_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion BYTE_IN_POS

        #region SLOT_ENABLE_IN  property
        /// <summary>
        /// Starts the FTDM_IN29 members. As before, each string field begins null and is paired
        /// with a _List field that also begins null.
        /// </summary>
        private String FTDM_IN29_reg_SLOT_ENABLE_IN_var;
        public String FTDM_IN29_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN29_reg_SLOT_ENABLE_IN_var; }

            set
            {
                // Ordinal string comparison means "1 " with a trailing space differs from "1", so
                // such a set stores the padded text and raises "FTDM_IN29_reg_SLOT_ENABLE_IN".
                if (FTDM_IN29_reg_SLOT_ENABLE_IN_var != value)
                {
                    FTDM_IN29_reg_SLOT_ENABLE_IN_var = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<String> FTDM_IN29_reg_SLOT_ENABLE_IN_var_List;
        public List<String> FTDM_IN29_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN29_reg_SLOT_ENABLE_IN_var_List; }
            set
            {
                if (FTDM_IN29_reg_SLOT_ENABLE_IN_var_List != value)
                {
                    FTDM_IN29_reg_SLOT_ENABLE_IN_var_List = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion SLOT_ENABLE_IN

        #region REVERSE_IN_BYTE  property
        /// <summary>
        /// Backing field for FTDM_IN29_reg_REVERSE_IN_BYTE. The setter below is the place where the
        /// change guard and notification are applied.
        /// </summary>
        private String FTDM_IN29_reg_REVERSE_IN_BYTE_var;
        public String FTDM_IN29_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN29_reg_REVERSE_IN_BYTE_var; }

            set
            {
                if (FTDM_IN29_reg_REVERSE_IN_BYTE_var != value)
                {
                    FTDM_IN29_reg_REVERSE_IN_BYTE_var = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<String> FTDM_IN29_reg_REVERSE_IN_BYTE_var_List;
        public List<String> FTDM_IN29_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN29_reg_REVERSE_IN_BYTE_var_List; }
            set
            {
                // Reference comparison: re-assigning the list object already held makes this test
                // false, so no "FTDM_IN29_reg_REVERSE_IN_BYTE_List" event is raised.
                if (FTDM_IN29_reg_REVERSE_IN_BYTE_var_List != value)
                {
                    FTDM_IN29_reg_REVERSE_IN_BYTE_var_List = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion REVERSE_IN_BYTE

        #region SERIAL_IN_SEL  property
        /// <summary>
        /// Backing field for FTDM_IN29_reg_SERIAL_IN_SEL. It holds text only, and the setter
        /// neither converts nor range-checks it.
        /// </summary>
        private String FTDM_IN29_reg_SERIAL_IN_SEL_var;
        public String FTDM_IN29_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN29_reg_SERIAL_IN_SEL_var; }

            set
            {
                if (FTDM_IN29_reg_SERIAL_IN_SEL_var != value)
                {
                    FTDM_IN29_reg_SERIAL_IN_SEL_var = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<String> FTDM_IN29_reg_SERIAL_IN_SEL_var_List;
        public List<String> FTDM_IN29_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN29_reg_SERIAL_IN_SEL_var_List; }
            set
            {
                if (FTDM_IN29_reg_SERIAL_IN_SEL_var_List != value)
                {
                    FTDM_IN29_reg_SERIAL_IN_SEL_var_List = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion SERIAL_IN_SEL

        #region CHANNEL_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN29_reg_CHANNEL_IN_POS. Listeners are told of a change only
        /// after this field already holds the new text.
        /// </summary>
        private String FTDM_IN29_reg_CHANNEL_IN_POS_var;
        public String FTDM_IN29_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN29_reg_CHANNEL_IN_POS_var; }

            set
            {
                if (FTDM_IN29_reg_CHANNEL_IN_POS_var != value)
                {
                    FTDM_IN29_reg_CHANNEL_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<String> FTDM_IN29_reg_CHANNEL_IN_POS_var_List;
        public List<String> FTDM_IN29_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN29_reg_CHANNEL_IN_POS_var_List; }
            set
            {
                if (FTDM_IN29_reg_CHANNEL_IN_POS_var_List != value)
                {
                    FTDM_IN29_reg_CHANNEL_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion CHANNEL_IN_POS

        #region BYTE_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN29_reg_BYTE_IN_POS. A repeated identical assignment leaves it
        /// and all listeners unchanged.
        /// </summary>
        private String FTDM_IN29_reg_BYTE_IN_POS_var;
        public String FTDM_IN29_reg_BYTE_IN_POS
        {
            get { return FTDM_IN29_reg_BYTE_IN_POS_var; }

            set
            {
                if (FTDM_IN29_reg_BYTE_IN_POS_var != value)
                {
                    FTDM_IN29_reg_BYTE_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN29_reg_BYTE_IN_POS. It is a live shared reference, so edits
        /// through the getter appear to every reader at once.
        /// </summary>
        private List<String> FTDM_IN29_reg_BYTE_IN_POS_var_List;
        public List<String> FTDM_IN29_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN29_reg_BYTE_IN_POS_var_List; }
            set
            {
                if (FTDM_IN29_reg_BYTE_IN_POS_var_List != value)
                {
                    FTDM_IN29_reg_BYTE_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN29_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion BYTE_IN_POS

        #region SLOT_ENABLE_IN  property
        /// <summary>
        /// Starts the FTDM_IN30 members, laid out like the earlier registers with independent
        /// backing fields.
        /// </summary>
        private String FTDM_IN30_reg_SLOT_ENABLE_IN_var;
        public String FTDM_IN30_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN30_reg_SLOT_ENABLE_IN_var; }

            set
            {
                // Worked case: stored "" and incoming null differ, so null is stored and
                // "FTDM_IN30_reg_SLOT_ENABLE_IN" is raised. Going from null back to "" raises it
                // again.
                if (FTDM_IN30_reg_SLOT_ENABLE_IN_var != value)
                {
                    FTDM_IN30_reg_SLOT_ENABLE_IN_var = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN30_reg_SLOT_ENABLE_IN. Replacing it is announced under the _List
        /// name only.
        /// </summary>
        private List<String> FTDM_IN30_reg_SLOT_ENABLE_IN_var_List;
        public List<String> FTDM_IN30_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN30_reg_SLOT_ENABLE_IN_var_List; }
            set
            {
                if (FTDM_IN30_reg_SLOT_ENABLE_IN_var_List != value)
                {
                    FTDM_IN30_reg_SLOT_ENABLE_IN_var_List = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion SLOT_ENABLE_IN

        #region REVERSE_IN_BYTE  property
        /// <summary>
        /// Backing field for FTDM_IN30_reg_REVERSE_IN_BYTE. It begins null and changes only through
        /// an assignment that differs from the stored value.
        /// </summary>
        private String FTDM_IN30_reg_REVERSE_IN_BYTE_var;
        public String FTDM_IN30_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN30_reg_REVERSE_IN_BYTE_var; }

            set
            {
                if (FTDM_IN30_reg_REVERSE_IN_BYTE_var != value)
                {
                    FTDM_IN30_reg_REVERSE_IN_BYTE_var = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<String> FTDM_IN30_reg_REVERSE_IN_BYTE_var_List;
        public List<String> FTDM_IN30_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN30_reg_REVERSE_IN_BYTE_var_List; }
            set
            {
                if (FTDM_IN30_reg_REVERSE_IN_BYTE_var_List != value)
                {
                    FTDM_IN30_reg_REVERSE_IN_BYTE_var_List = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion REVERSE_IN_BYTE

        #region SERIAL_IN_SEL  property
        /// <summary>
        /// Backing field for FTDM_IN30_reg_SERIAL_IN_SEL. The stored text is what bindings will
        /// show, exactly as last set.
        /// </summary>
        private String FTDM_IN30_reg_SERIAL_IN_SEL_var;
        public String FTDM_IN30_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN30_reg_SERIAL_IN_SEL_var; }

            set
            {
                if (FTDM_IN30_reg_SERIAL_IN_SEL_var != value)
                {
                    FTDM_IN30_reg_SERIAL_IN_SEL_var = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<String> FTDM_IN30_reg_SERIAL_IN_SEL_var_List;
        public List<String> FTDM_IN30_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN30_reg_SERIAL_IN_SEL_var_List; }
            set
            {
                if (FTDM_IN30_reg_SERIAL_IN_SEL_var_List != value)
                {
                    FTDM_IN30_reg_SERIAL_IN_SEL_var_List = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion SERIAL_IN_SEL

        #region CHANNEL_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN30_reg_CHANNEL_IN_POS. It is separate from the FTDM_IN30
        /// BYTE_IN_POS field, so setting one never notifies for the other.
        /// </summary>
        private String FTDM_IN30_reg_CHANNEL_IN_POS_var;
        public String FTDM_IN30_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN30_reg_CHANNEL_IN_POS_var; }

            set
            {
                if (FTDM_IN30_reg_CHANNEL_IN_POS_var != value)
                {
                    FTDM_IN30_reg_CHANNEL_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<String> FTDM_IN30_reg_CHANNEL_IN_POS_var_List;
        public List<String> FTDM_IN30_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN30_reg_CHANNEL_IN_POS_var_List; }
            set
            {
                if (FTDM_IN30_reg_CHANNEL_IN_POS_var_List != value)
                {
                    FTDM_IN30_reg_CHANNEL_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion CHANNEL_IN_POS

        #region BYTE_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN30_reg_BYTE_IN_POS. Like the other value fields, it accepts
        /// null, and the comparison in the setter handles null safely.
        /// </summary>
        private String FTDM_IN30_reg_BYTE_IN_POS_var;
        public String FTDM_IN30_reg_BYTE_IN_POS
        {
            get { return FTDM_IN30_reg_BYTE_IN_POS_var; }

            set
            {
                if (FTDM_IN30_reg_BYTE_IN_POS_var != value)
                {
                    FTDM_IN30_reg_BYTE_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_BYTE_IN_POS");
                }
            }
        }

        private List<String> FTDM_IN30_reg_BYTE_IN_POS_var_List;
        public List<String> FTDM_IN30_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN30_reg_BYTE_IN_POS_var_List; }
            set
            {
                if (FTDM_IN30_reg_BYTE_IN_POS_var_List != value)
                {
                    FTDM_IN30_reg_BYTE_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN30_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion BYTE_IN_POS

        #region SLOT_ENABLE_IN  property
        /// <summary>
        /// Starts the FTDM_IN31 members, which use the same guard, store and notify order as the
        /// earlier registers.
        /// </summary>
        private String FTDM_IN31_reg_SLOT_ENABLE_IN_var;
        public String FTDM_IN31_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN31_reg_SLOT_ENABLE_IN_var; }

            set
            {
                // The equality guard keeps a value that is set repeatedly, for example on every
                // refresh, from flooding listeners with "FTDM_IN31_reg_SLOT_ENABLE_IN" events.
                if (FTDM_IN31_reg_SLOT_ENABLE_IN_var != value)
                {
                    FTDM_IN31_reg_SLOT_ENABLE_IN_var = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<String> FTDM_IN31_reg_SLOT_ENABLE_IN_var_List;
        public List<String> FTDM_IN31_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN31_reg_SLOT_ENABLE_IN_var_List; }
            set
            {
                if (FTDM_IN31_reg_SLOT_ENABLE_IN_var_List != value)
                {
                    FTDM_IN31_reg_SLOT_ENABLE_IN_var_List = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion SLOT_ENABLE_IN

        #region REVERSE_IN_BYTE  property
        /// <summary>
        /// Backing field for FTDM_IN31_reg_REVERSE_IN_BYTE. It is read back unchanged by the
        /// getter, including null.
        /// </summary>
        private String FTDM_IN31_reg_REVERSE_IN_BYTE_var;
        public String FTDM_IN31_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN31_reg_REVERSE_IN_BYTE_var; }

            set
            {
                if (FTDM_IN31_reg_REVERSE_IN_BYTE_var != value)
                {
                    FTDM_IN31_reg_REVERSE_IN_BYTE_var = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<String> FTDM_IN31_reg_REVERSE_IN_BYTE_var_List;
        public List<String> FTDM_IN31_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN31_reg_REVERSE_IN_BYTE_var_List; }
            set
            {
                if (FTDM_IN31_reg_REVERSE_IN_BYTE_var_List != value)
                {
                    FTDM_IN31_reg_REVERSE_IN_BYTE_var_List = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion REVERSE_IN_BYTE

        #region SERIAL_IN_SEL  property
        /// <summary>
        /// Backing field for FTDM_IN31_reg_SERIAL_IN_SEL. Changing the paired option list does not
        /// reset or re-announce this value.
        /// </summary>
        private String FTDM_IN31_reg_SERIAL_IN_SEL_var;
        public String FTDM_IN31_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN31_reg_SERIAL_IN_SEL_var; }

            set
            {
                if (FTDM_IN31_reg_SERIAL_IN_SEL_var != value)
                {
                    FTDM_IN31_reg_SERIAL_IN_SEL_var = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<String> FTDM_IN31_reg_SERIAL_IN_SEL_var_List;
        public List<String> FTDM_IN31_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN31_reg_SERIAL_IN_SEL_var_List; }
            set
            {
                if (FTDM_IN31_reg_SERIAL_IN_SEL_var_List != value)
                {
                    FTDM_IN31_reg_SERIAL_IN_SEL_var_List = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion SERIAL_IN_SEL

        #region CHANNEL_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN31_reg_CHANNEL_IN_POS. It holds whatever text the setter last
        /// accepted.
        /// </summary>
        private String FTDM_IN31_reg_CHANNEL_IN_POS_var;
        public String FTDM_IN31_reg_CHANNEL_IN_POS
        {
            get { return FTDM_IN31_reg_CHANNEL_IN_POS_var; }

            set
            {
                if (FTDM_IN31_reg_CHANNEL_IN_POS_var != value)
                {
                    FTDM_IN31_reg_CHANNEL_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<String> FTDM_IN31_reg_CHANNEL_IN_POS_var_List;
        public List<String> FTDM_IN31_reg_CHANNEL_IN_POS_List
        {
            get { return FTDM_IN31_reg_CHANNEL_IN_POS_var_List; }
            set
            {
                if (FTDM_IN31_reg_CHANNEL_IN_POS_var_List != value)
                {
                    FTDM_IN31_reg_CHANNEL_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion CHANNEL_IN_POS

        #region BYTE_IN_POS  property
        /// <summary>
        /// Backing field for FTDM_IN31_reg_BYTE_IN_POS. It is independent of the FTDM_IN31
        /// CHANNEL_IN_POS field, so the two can hold any combination of values.
        /// </summary>
        private String FTDM_IN31_reg_BYTE_IN_POS_var;
        public String FTDM_IN31_reg_BYTE_IN_POS
        {
            get { return FTDM_IN31_reg_BYTE_IN_POS_var; }

            set
            {
                if (FTDM_IN31_reg_BYTE_IN_POS_var != value)
                {
                    FTDM_IN31_reg_BYTE_IN_POS_var = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_BYTE_IN_POS");
                }
            }
        }

        private List<String> FTDM_IN31_reg_BYTE_IN_POS_var_List;
        public List<String> FTDM_IN31_reg_BYTE_IN_POS_List
        {
            get { return FTDM_IN31_reg_BYTE_IN_POS_var_List; }
            set
            {
                if (FTDM_IN31_reg_BYTE_IN_POS_var_List != value)
                {
                    FTDM_IN31_reg_BYTE_IN_POS_var_List = value;
                    NotifyPropertyChanged("FTDM_IN31_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion BYTE_IN_POS

        #region SLOT_ENABLE_IN  property
        /// <summary>
        /// Starts the FTDM_IN32 members. These are SLOT_ENABLE_IN, REVERSE_IN_BYTE and
        /// SERIAL_IN_SEL, each with a value property and a _List property built like the earlier
        /// ones.
        /// </summary>
        private String FTDM_IN32_reg_SLOT_ENABLE_IN_var;
        public String FTDM_IN32_reg_SLOT_ENABLE_IN
        {
            get { return FTDM_IN32_reg_SLOT_ENABLE_IN_var; }

            set
            {
                // Worked case: stored "1", incoming "0" differ, so "0" is stored and
                // "FTDM_IN32_reg_SLOT_ENABLE_IN" is raised once. Setting "0" again is ignored.
                if (FTDM_IN32_reg_SLOT_ENABLE_IN_var != value)
                {
                    FTDM_IN32_reg_SLOT_ENABLE_IN_var = value;
                    NotifyPropertyChanged("FTDM_IN32_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN32_reg_SLOT_ENABLE_IN. A fresh list with identical entries still
        /// counts as a change, because the comparison is by reference.
        /// </summary>
        private List<String> FTDM_IN32_reg_SLOT_ENABLE_IN_var_List;
        public List<String> FTDM_IN32_reg_SLOT_ENABLE_IN_List
        {
            get { return FTDM_IN32_reg_SLOT_ENABLE_IN_var_List; }
            set
            {
                if (FTDM_IN32_reg_SLOT_ENABLE_IN_var_List != value)
                {
                    FTDM_IN32_reg_SLOT_ENABLE_IN_var_List = value;
                    NotifyPropertyChanged("FTDM_IN32_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion SLOT_ENABLE_IN

        #region REVERSE_IN_BYTE  property
        /// <summary>
        /// Backing field for FTDM_IN32_reg_REVERSE_IN_BYTE. It starts null like every field in this
        /// file.
        /// </summary>
        private String FTDM_IN32_reg_REVERSE_IN_BYTE_var;
        public String FTDM_IN32_reg_REVERSE_IN_BYTE
        {
            get { return FTDM_IN32_reg_REVERSE_IN_BYTE_var; }

            set
            {
                if (FTDM_IN32_reg_REVERSE_IN_BYTE_var != value)
                {
                    FTDM_IN32_reg_REVERSE_IN_BYTE_var = value;
                    NotifyPropertyChanged("FTDM_IN32_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<String> FTDM_IN32_reg_REVERSE_IN_BYTE_var_List;
        public List<String> FTDM_IN32_reg_REVERSE_IN_BYTE_List
        {
            get { return FTDM_IN32_reg_REVERSE_IN_BYTE_var_List; }
            set
            {
                if (FTDM_IN32_reg_REVERSE_IN_BYTE_var_List != value)
                {
                    FTDM_IN32_reg_REVERSE_IN_BYTE_var_List = value;
                    NotifyPropertyChanged("FTDM_IN32_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion REVERSE_IN_BYTE

        #region SERIAL_IN_SEL  property
        /// <summary>
        /// Backing field for FTDM_IN32_reg_SERIAL_IN_SEL. The setter stores any text, including
        /// values missing from FTDM_IN32_reg_SERIAL_IN_SEL_List.
        /// </summary>
        private String FTDM_IN32_reg_SERIAL_IN_SEL_var;
        public String FTDM_IN32_reg_SERIAL_IN_SEL
        {
            get { return FTDM_IN32_reg_SERIAL_IN_SEL_var; }

            set
            {
                if (FTDM_IN32_reg_SERIAL_IN_SEL_var != value)
                {
                    FTDM_IN32_reg_SERIAL_IN_SEL_var = value;
                    NotifyPropertyChanged("FTDM_IN32_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Option list for FTDM_IN32_reg_SERIAL_IN_SEL. The getter returns the stored instance
        /// itself, so in-place edits bypass the change notification below.
        /// </summary>
        private List<String> FTDM_IN32_reg_SERIAL_IN_SEL_var_List;
        public List<String> FTDM_IN32_reg_SERIAL_IN_SEL_List
        {
            get { return FTDM_IN32_reg_SERIAL_IN_SEL_var_List; }
            set
            {
                if (FTDM_IN32_reg_SERIAL_IN_SEL_var_List != value)
                {
                    FTDM_IN32_reg_SERIAL_IN_SEL_var_List = value;
                    // Announces only the list property name. Listeners of
                    // FTDM_IN32_reg_SERIAL_IN_SEL get no event from a list swap, and the selected
                    // text stays as it was.
                    NotifyPropertyChanged("FTDM_IN32_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion SERIAL_IN_SEL
    }
}
