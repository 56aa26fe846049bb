/*
 * Holds, as bindable public properties on one partial view-model class, a text value for each
 * named field of a set of device registers, each paired with a List<string> property of the same
 * name plus _List. The six FTDM_OUT groups, 58 through 63, each carry the same five fields:
 * SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS and BYTE_OUT_POS. The
 * MP0_MODE and MP1_MODE groups each carry SS_SELECT, DEBOUNCE_VALUE, MP_MODE and MP_ENABLE. Every
 * setter stores the incoming value only when it differs from the stored one, then calls
 * NotifyPropertyChanged with the property's own name written as a string literal. No property
 * reads or writes another, so they can be set in any order, and each backing field stays null
 * until its setter first stores something.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Private backing field for the value string. C# gives class members private access by
        /// default, so only this class reaches it directly. Until the setter runs, readers of
        /// FTDM_OUT58_reg_SLOT_ENABLE_OUT get null, not an empty string.
        /// </summary>
        string m_FTDM_OUT58_reg_SLOT_ENABLE_OUT;
        public string FTDM_OUT58_reg_SLOT_ENABLE_OUT
        {
            get
            {
                // The getter only returns the field, so reading any property here never calls
                // NotifyPropertyChanged and has no other effect.
                return m_FTDM_OUT58_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // For strings, != compares contents ordinally and case-sensitively. An equal
                // string held in another instance is skipped, while "On" and "on" count as
                // different and do notify. Null and empty also differ, so switching between them
                // notifies. Assigning null to a field that is still null does nothing.
                if (m_FTDM_OUT58_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT58_reg_SLOT_ENABLE_OUT = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // and the string is not, NotifyPropertyChanged keeps receiving the old name.
                    // The same happens if a block is copied for another group and its number is
                    // left unchanged in the literal.
                    NotifyPropertyChanged("FTDM_OUT58_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Holds the list paired with FTDM_OUT58_reg_SLOT_ENABLE_OUT. The string setter never
        /// checks its value against this list, so the stored value need not be one of the list's
        /// items.
        /// </summary>
        List<string> m_FTDM_OUT58_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT58_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                // The getter returns the stored instance itself. A caller that adds to or clears
                // the returned list changes what this property holds, and no notification goes
                // out.
                return m_FTDM_OUT58_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // For List<string>, != compares references, not contents. Assigning a new list
                // with the same items still notifies. Assigning the instance already stored raises
                // nothing, even if its items were edited since.
                if (m_FTDM_OUT58_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT58_reg_SLOT_ENABLE_OUT_List = value;
                    // Because edits made in place are invisible to this check, listeners hear of a
                    // changed item set only when a different list instance is assigned.
                    NotifyPropertyChanged("FTDM_OUT58_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// The REVERSE_OUT_BYTE pair of group 58 follows the same pattern: a text value and a
        /// separate list, both null until assigned.
        /// </summary>
        string m_FTDM_OUT58_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT58_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT58_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // The field is written only after the comparison passes. Setting the same text
                // several times in a row stores it and notifies once, on the first call that
                // actually changes the value.
                if (m_FTDM_OUT58_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT58_reg_REVERSE_OUT_BYTE = value;
                    // NotifyPropertyChanged runs after the field is written, so any code it
                    // triggers that reads this property back sees the new value, not the old one.
                    NotifyPropertyChanged("FTDM_OUT58_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// None of the setters in this file checks for null. Assigning null clears the list, and
        /// when the old list was non-null that clearing is itself announced through
        /// NotifyPropertyChanged.
        /// </summary>
        List<string> m_FTDM_OUT58_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT58_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                // The same list instance can be assigned to several _List properties. Changes made
                // through one of them then show up in all of them, with no notification from any.
                return m_FTDM_OUT58_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                // Changing the value string and changing its list are separate operations.
                // Replacing the list leaves the selected string as it was, even if the string is
                // no longer among the list's items.
                if (m_FTDM_OUT58_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT58_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT58_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL, like every field here, is kept as text. Nothing in this file parses it,
        /// range-checks it or converts it to register bits.
        /// </summary>
        string m_FTDM_OUT58_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT58_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT58_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Worked example: with the field holding "0", setting "0" again skips both the
                // store and the notification. Setting "1" stores it and calls
                // NotifyPropertyChanged once with "FTDM_OUT58_reg_SERIAL_OUT_SEL".
                if (m_FTDM_OUT58_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT58_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT58_reg_SERIAL_OUT_SEL");
                }
            }
        }

        List<string> m_FTDM_OUT58_reg_SERIAL_OUT_SEL_List;
        /// <summary>
        /// Paired list for SERIAL_OUT_SEL of group 58. Like the other lists, nothing in this file
        /// creates it.
        /// </summary>
        public List<string> FTDM_OUT58_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                // Callers must allow for a null return here until some code has assigned a list.
                return m_FTDM_OUT58_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT58_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT58_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT58_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS of group 58 is held as a string. A numeric position stored as "2" and as
        /// "02" counts as two different values, and a change between them notifies.
        /// </summary>
        string m_FTDM_OUT58_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT58_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT58_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // The comparison and the store are two separate steps with no lock around them.
                if (m_FTDM_OUT58_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT58_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT58_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Paired list for CHANNEL_OUT_POS of group 58. It is independent of the string above;
        /// setting one never touches the other.
        /// </summary>
        List<string> m_FTDM_OUT58_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT58_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT58_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT58_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT58_reg_CHANNEL_OUT_POS_List = value;
                    // The notified name carries the _List suffix, so listeners for the value and
                    // listeners for its list are told apart by name.
                    NotifyPropertyChanged("FTDM_OUT58_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS is the last of the five fields repeated in each FTDM_OUT group from 58 to
        /// 63. Adding a field to one group means adding a field, a property and a matching name
        /// literal.
        /// </summary>
        string m_FTDM_OUT58_reg_BYTE_OUT_POS;
        public string FTDM_OUT58_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT58_reg_BYTE_OUT_POS;
            }
            set
            {
                // As in every string setter here, equality is by content. An identical text
                // already stored leaves the field and listeners untouched.
                if (m_FTDM_OUT58_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT58_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT58_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Paired list for BYTE_OUT_POS of group 58, compared by reference like every _List
        /// property.
        /// </summary>
        List<string> m_FTDM_OUT58_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT58_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT58_reg_BYTE_OUT_POS_List;
            }
            set
            {
                // A new list instance with the same items still passes this check and notifies,
                // because contents are never compared.
                if (m_FTDM_OUT58_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT58_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT58_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 59 begins here and repeats group 58's five fields and lists with the number
        /// changed in the field names, property names and literals.
        /// </summary>
        string m_FTDM_OUT59_reg_SLOT_ENABLE_OUT;
        public string FTDM_OUT59_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT59_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Each group keeps its own backing fields. Setting a group 59 property leaves the
                // same-named group 58 property unchanged.
                if (m_FTDM_OUT59_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT59_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Paired list for SLOT_ENABLE_OUT of group 59. It holds no link to the group 58 list,
        /// unless a caller assigns the same instance to both.
        /// </summary>
        List<string> m_FTDM_OUT59_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT59_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT59_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // The reference check lets a caller re-assign the current list without triggering
                // a notification.
                if (m_FTDM_OUT59_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT59_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE of group 59, a plain string value with no conversion or validation on
        /// set.
        /// </summary>
        string m_FTDM_OUT59_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT59_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT59_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT59_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT59_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        List<string> m_FTDM_OUT59_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT59_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT59_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT59_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT59_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL of group 59. Any string, including one absent from its list, is accepted
        /// as is.
        /// </summary>
        string m_FTDM_OUT59_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT59_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT59_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (m_FTDM_OUT59_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT59_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_SERIAL_OUT_SEL");
                }
            }
        }

        List<string> m_FTDM_OUT59_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT59_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT59_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT59_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT59_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS of group 59. Text equality decides whether a change is announced.
        /// </summary>
        string m_FTDM_OUT59_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT59_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT59_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT59_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT59_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_CHANNEL_OUT_POS");
                }
            }
        }

        List<string> m_FTDM_OUT59_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT59_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT59_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT59_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT59_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS of group 59, the last string field of that group.
        /// </summary>
        string m_FTDM_OUT59_reg_BYTE_OUT_POS;
        public string FTDM_OUT59_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT59_reg_BYTE_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT59_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT59_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Paired list for BYTE_OUT_POS of group 59. Edits made in place through the getter are not
        /// announced.
        /// </summary>
        List<string> m_FTDM_OUT59_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT59_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT59_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT59_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT59_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT59_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 60 begins here, with the same five value and list pairs.
        /// </summary>
        string m_FTDM_OUT60_reg_SLOT_ENABLE_OUT;
        public string FTDM_OUT60_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT60_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT60_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT60_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Paired list for SLOT_ENABLE_OUT of group 60, stored and returned by reference.
        /// </summary>
        List<string> m_FTDM_OUT60_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT60_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT60_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT60_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT60_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        string m_FTDM_OUT60_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT60_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT60_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT60_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT60_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        List<string> m_FTDM_OUT60_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT60_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT60_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT60_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT60_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL of group 60. Its name literal must carry 60, not a neighbouring group's
        /// number.
        /// </summary>
        string m_FTDM_OUT60_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT60_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT60_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (m_FTDM_OUT60_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT60_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_SERIAL_OUT_SEL");
                }
            }
        }

        List<string> m_FTDM_OUT60_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT60_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT60_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT60_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT60_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS of group 60, compared ordinally on set.
        /// </summary>
        string m_FTDM_OUT60_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT60_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT60_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT60_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT60_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_CHANNEL_OUT_POS");
                }
            }
        }

        List<string> m_FTDM_OUT60_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT60_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT60_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT60_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT60_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        string m_FTDM_OUT60_reg_BYTE_OUT_POS;
        public string FTDM_OUT60_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT60_reg_BYTE_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT60_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT60_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Paired list for BYTE_OUT_POS of group 60. Null until assigned.
        /// </summary>
        List<string> m_FTDM_OUT60_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT60_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT60_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT60_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT60_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT60_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 61 begins here, with the same five value and list pairs.
        /// </summary>
        string m_FTDM_OUT61_reg_SLOT_ENABLE_OUT;
        public string FTDM_OUT61_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT61_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT61_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT61_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        List<string> m_FTDM_OUT61_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT61_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT61_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT61_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT61_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        string m_FTDM_OUT61_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT61_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT61_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT61_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT61_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        List<string> m_FTDM_OUT61_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT61_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT61_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT61_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT61_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL of group 61. The setter does nothing when the incoming text equals the
        /// stored text.
        /// </summary>
        string m_FTDM_OUT61_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT61_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT61_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (m_FTDM_OUT61_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT61_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_SERIAL_OUT_SEL");
                }
            }
        }

        List<string> m_FTDM_OUT61_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT61_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT61_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT61_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT61_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        string m_FTDM_OUT61_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT61_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT61_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT61_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT61_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_CHANNEL_OUT_POS");
                }
            }
        }

        List<string> m_FTDM_OUT61_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT61_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT61_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT61_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT61_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS of group 61, closing that group's string fields.
        /// </summary>
        string m_FTDM_OUT61_reg_BYTE_OUT_POS;
        public string FTDM_OUT61_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT61_reg_BYTE_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT61_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT61_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_BYTE_OUT_POS");
                }
            }
        }

        List<string> m_FTDM_OUT61_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT61_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT61_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT61_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT61_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT61_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 62 begins here, with the same five value and list pairs.
        /// </summary>
        string m_FTDM_OUT62_reg_SLOT_ENABLE_OUT;
        public string FTDM_OUT62_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT62_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT62_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT62_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        List<string> m_FTDM_OUT62_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT62_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT62_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT62_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT62_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        string m_FTDM_OUT62_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT62_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT62_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT62_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT62_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        List<string> m_FTDM_OUT62_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT62_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT62_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT62_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT62_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL of group 62, held as text like its counterparts in the other groups.
        /// </summary>
        string m_FTDM_OUT62_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT62_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT62_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (m_FTDM_OUT62_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT62_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_SERIAL_OUT_SEL");
                }
            }
        }

        List<string> m_FTDM_OUT62_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT62_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT62_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT62_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT62_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        string m_FTDM_OUT62_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT62_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT62_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT62_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT62_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_CHANNEL_OUT_POS");
                }
            }
        }

        List<string> m_FTDM_OUT62_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT62_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT62_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT62_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT62_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS of group 62. Its setter follows the compare, store, notify order used
        /// throughout.
        /// </summary>
        string m_FTDM_OUT62_reg_BYTE_OUT_POS;
        public string FTDM_OUT62_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT62_reg_BYTE_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT62_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT62_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_BYTE_OUT_POS");
                }
            }
        }

        List<string> m_FTDM_OUT62_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT62_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT62_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT62_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT62_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT62_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Group 63 begins here and is the last FTDM_OUT group in this file.
        /// </summary>
        string m_FTDM_OUT63_reg_SLOT_ENABLE_OUT;
        public string FTDM_OUT63_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return m_FTDM_OUT63_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (m_FTDM_OUT63_reg_SLOT_ENABLE_OUT != value)
                {
                    m_FTDM_OUT63_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        List<string> m_FTDM_OUT63_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT63_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return m_FTDM_OUT63_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (m_FTDM_OUT63_reg_SLOT_ENABLE_OUT_List != value)
                {
                    m_FTDM_OUT63_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        string m_FTDM_OUT63_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT63_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return m_FTDM_OUT63_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (m_FTDM_OUT63_reg_REVERSE_OUT_BYTE != value)
                {
                    m_FTDM_OUT63_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        List<string> m_FTDM_OUT63_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT63_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return m_FTDM_OUT63_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (m_FTDM_OUT63_reg_REVERSE_OUT_BYTE_List != value)
                {
                    m_FTDM_OUT63_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// SERIAL_OUT_SEL of group 63. No other property reacts when it changes.
        /// </summary>
        string m_FTDM_OUT63_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT63_reg_SERIAL_OUT_SEL
        {
            get
            {
                return m_FTDM_OUT63_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (m_FTDM_OUT63_reg_SERIAL_OUT_SEL != value)
                {
                    m_FTDM_OUT63_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_SERIAL_OUT_SEL");
                }
            }
        }

        List<string> m_FTDM_OUT63_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT63_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return m_FTDM_OUT63_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (m_FTDM_OUT63_reg_SERIAL_OUT_SEL_List != value)
                {
                    m_FTDM_OUT63_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        string m_FTDM_OUT63_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT63_reg_CHANNEL_OUT_POS
        {
            get
            {
                return m_FTDM_OUT63_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT63_reg_CHANNEL_OUT_POS != value)
                {
                    m_FTDM_OUT63_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_CHANNEL_OUT_POS");
                }
            }
        }

        List<string> m_FTDM_OUT63_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT63_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT63_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT63_reg_CHANNEL_OUT_POS_List != value)
                {
                    m_FTDM_OUT63_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS of group 63, the final FTDM_OUT string field.
        /// </summary>
        string m_FTDM_OUT63_reg_BYTE_OUT_POS;
        public string FTDM_OUT63_reg_BYTE_OUT_POS
        {
            get
            {
                return m_FTDM_OUT63_reg_BYTE_OUT_POS;
            }
            set
            {
                if (m_FTDM_OUT63_reg_BYTE_OUT_POS != value)
                {
                    m_FTDM_OUT63_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Paired list for BYTE_OUT_POS of group 63, the last FTDM_OUT list.
        /// </summary>
        List<string> m_FTDM_OUT63_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT63_reg_BYTE_OUT_POS_List
        {
            get
            {
                return m_FTDM_OUT63_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (m_FTDM_OUT63_reg_BYTE_OUT_POS_List != value)
                {
                    m_FTDM_OUT63_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT63_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// The MP0_MODE group begins here, with four fields, SS_SELECT, DEBOUNCE_VALUE, MP_MODE and
        /// MP_ENABLE, each with a paired list, in the same pattern as the FTDM_OUT groups.
        /// </summary>
        string m_MP0_MODE_reg_SS_SELECT;
        public string MP0_MODE_reg_SS_SELECT
        {
            get
            {
                return m_MP0_MODE_reg_SS_SELECT;
            }
            set
            {
                if (m_MP0_MODE_reg_SS_SELECT != value)
                {
                    m_MP0_MODE_reg_SS_SELECT = value;
                    NotifyPropertyChanged("MP0_MODE_reg_SS_SELECT");
                }
            }
        }

        /// <summary>
        /// Paired list for SS_SELECT of MP0_MODE, compared by reference on set.
        /// </summary>
        List<string> m_MP0_MODE_reg_SS_SELECT_List;
        public List<string> MP0_MODE_reg_SS_SELECT_List
        {
            get
            {
                return m_MP0_MODE_reg_SS_SELECT_List;
            }
            set
            {
                if (m_MP0_MODE_reg_SS_SELECT_List != value)
                {
                    m_MP0_MODE_reg_SS_SELECT_List = value;
                    NotifyPropertyChanged("MP0_MODE_reg_SS_SELECT_List");
                }
            }
        }

        /// <summary>
        /// DEBOUNCE_VALUE is kept as text. Nothing here converts it into a number, so "10" and
        /// "010" are distinct values to the setter.
        /// </summary>
        string m_MP0_MODE_reg_DEBOUNCE_VALUE;
        public string MP0_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return m_MP0_MODE_reg_DEBOUNCE_VALUE;
            }
            set
            {
                if (m_MP0_MODE_reg_DEBOUNCE_VALUE != value)
                {
                    m_MP0_MODE_reg_DEBOUNCE_VALUE = value;
                    NotifyPropertyChanged("MP0_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        List<string> m_MP0_MODE_reg_DEBOUNCE_VALUE_List;
        public List<string> MP0_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return m_MP0_MODE_reg_DEBOUNCE_VALUE_List;
            }
            set
            {
                if (m_MP0_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    m_MP0_MODE_reg_DEBOUNCE_VALUE_List = value;
                    NotifyPropertyChanged("MP0_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        /// <summary>
        /// MP_MODE of MP0_MODE is an independent string. Changing it does not refresh or replace
        /// any list in this file.
        /// </summary>
        string m_MP0_MODE_reg_MP_MODE;
        public string MP0_MODE_reg_MP_MODE
        {
            get
            {
                return m_MP0_MODE_reg_MP_MODE;
            }
            set
            {
                if (m_MP0_MODE_reg_MP_MODE != value)
                {
                    m_MP0_MODE_reg_MP_MODE = value;
                    NotifyPropertyChanged("MP0_MODE_reg_MP_MODE");
                }
            }
        }

        List<string> m_MP0_MODE_reg_MP_MODE_List;
        public List<string> MP0_MODE_reg_MP_MODE_List
        {
            get
            {
                return m_MP0_MODE_reg_MP_MODE_List;
            }
            set
            {
                if (m_MP0_MODE_reg_MP_MODE_List != value)
                {
                    m_MP0_MODE_reg_MP_MODE_List = value;
                    NotifyPropertyChanged("MP0_MODE_reg_MP_MODE_List");
                }
            }
        }

        /// <summary>
        /// MP_ENABLE is stored as a string, not a bool, so the ordinal comparison applies. Going
        /// from "True" to "true" counts as a change and notifies.
        /// </summary>
        string m_MP0_MODE_reg_MP_ENABLE;
        public string MP0_MODE_reg_MP_ENABLE
        {
            get
            {
                return m_MP0_MODE_reg_MP_ENABLE;
            }
            set
            {
                // Assigning null here when the field already holds null is skipped like any other
                // equal value.
                if (m_MP0_MODE_reg_MP_ENABLE != value)
                {
                    m_MP0_MODE_reg_MP_ENABLE = value;
                    NotifyPropertyChanged("MP0_MODE_reg_MP_ENABLE");
                }
            }
        }

        /// <summary>
        /// Paired list for MP_ENABLE of MP0_MODE, the last MP0_MODE member.
        /// </summary>
        List<string> m_MP0_MODE_reg_MP_ENABLE_List;
        public List<string> MP0_MODE_reg_MP_ENABLE_List
        {
            get
            {
                return m_MP0_MODE_reg_MP_ENABLE_List;
            }
            set
            {
                if (m_MP0_MODE_reg_MP_ENABLE_List != value)
                {
                    m_MP0_MODE_reg_MP_ENABLE_List = value;
                    NotifyPropertyChanged("MP0_MODE_reg_MP_ENABLE_List");
                }
            }
        }
        /// <summary>
        /// The MP1_MODE group begins here, with the same four field names as MP0_MODE but separate
        /// backing fields, so the two groups never share values.
        /// </summary>
        string m_MP1_MODE_reg_SS_SELECT;
        public string MP1_MODE_reg_SS_SELECT
        {
            get
            {
                return m_MP1_MODE_reg_SS_SELECT;
            }
            set
            {
                if (m_MP1_MODE_reg_SS_SELECT != value)
                {
                    m_MP1_MODE_reg_SS_SELECT = value;
                    NotifyPropertyChanged("MP1_MODE_reg_SS_SELECT");
                }
            }
        }

        /// <summary>
        /// Paired list for SS_SELECT of MP1_MODE. Assigning it the same instance as MP0_MODE's list
        /// would make edits through either visible in both.
        /// </summary>
        List<string> m_MP1_MODE_reg_SS_SELECT_List;
        public List<string> MP1_MODE_reg_SS_SELECT_List
        {
            get
            {
                return m_MP1_MODE_reg_SS_SELECT_List;
            }
            set
            {
                if (m_MP1_MODE_reg_SS_SELECT_List != value)
                {
                    m_MP1_MODE_reg_SS_SELECT_List = value;
                    NotifyPropertyChanged("MP1_MODE_reg_SS_SELECT_List");
                }
            }
        }

        /// <summary>
        /// DEBOUNCE_VALUE of MP1_MODE, text only, with no range check on set.
        /// </summary>
        string m_MP1_MODE_reg_DEBOUNCE_VALUE;
        public string MP1_MODE_reg_DEBOUNCE_VALUE
        {
            get
            {
                return m_MP1_MODE_reg_DEBOUNCE_VALUE;
            }
            set
            {
                if (m_MP1_MODE_reg_DEBOUNCE_VALUE != value)
                {
                    m_MP1_MODE_reg_DEBOUNCE_VALUE = value;
                    NotifyPropertyChanged("MP1_MODE_reg_DEBOUNCE_VALUE");
                }
            }
        }

        List<string> m_MP1_MODE_reg_DEBOUNCE_VALUE_List;
        public List<string> MP1_MODE_reg_DEBOUNCE_VALUE_List
        {
            get
            {
                return m_MP1_MODE_reg_DEBOUNCE_VALUE_List;
            }
            set
            {
                if (m_MP1_MODE_reg_DEBOUNCE_VALUE_List != value)
                {
                    m_MP1_MODE_reg_DEBOUNCE_VALUE_List = value;
                    NotifyPropertyChanged("MP1_MODE_reg_DEBOUNCE_VALUE_List");
                }
            }
        }

        /// <summary>
        /// MP_MODE of MP1_MODE, compared by content like every string property here.
        /// </summary>
        string m_MP1_MODE_reg_MP_MODE;
        public string MP1_MODE_reg_MP_MODE
        {
            get
            {
                return m_MP1_MODE_reg_MP_MODE;
            }
            set
            {
                if (m_MP1_MODE_reg_MP_MODE != value)
                {
                    m_MP1_MODE_reg_MP_MODE = value;
                    NotifyPropertyChanged("MP1_MODE_reg_MP_MODE");
                }
            }
        }

        List<string> m_MP1_MODE_reg_MP_MODE_List;
        public List<string> MP1_MODE_reg_MP_MODE_List
        {
            get
            {
                return m_MP1_MODE_reg_MP_MODE_List;
            }
            set
            {
                if (m_MP1_MODE_reg_MP_MODE_List != value)
                {
                    m_MP1_MODE_reg_MP_MODE_List = value;
                    NotifyPropertyChanged("MP1_MODE_reg_MP_MODE_List");
                }
            }
        }

        /// <summary>
        /// MP_ENABLE of MP1_MODE, a string value like the MP0_MODE counterpart.
        /// </summary>
        string m_MP1_MODE_reg_MP_ENABLE;
        public string MP1_MODE_reg_MP_ENABLE
        {
            get
            {
                return m_MP1_MODE_reg_MP_ENABLE;
            }
            set
            {
                // Same rule as above: only a different string, or a change between null and
                // non-null, gets past this check.
                if (m_MP1_MODE_reg_MP_ENABLE != value)
                {
                    m_MP1_MODE_reg_MP_ENABLE = value;
                    // The literal names this property, so renaming it means changing this string
                    // as well.
                    NotifyPropertyChanged("MP1_MODE_reg_MP_ENABLE");
                }
            }
        }

    }
}
