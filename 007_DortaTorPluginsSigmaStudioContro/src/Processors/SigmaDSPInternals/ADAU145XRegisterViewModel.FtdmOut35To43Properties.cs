/*
 * Holds the string settings of a set of numbered output registers, from the channel-position list
 * of register 35 to the slot-enable value of register 43, as bindable properties on a view model
 * that implements INotifyPropertyChanged. Each setting is a String property, and most have a
 * List<String> companion. Every getter returns its backing field. Every setter compares the
 * incoming value with the stored one, stores it only if they differ, and then calls
 * NotifyPropertyChanged with the property's own name as a string literal. The properties share no
 * state, so they can be set in any order, and setting one never announces another.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using static DortaTor.Plugins.SigmaStudioControls.ExtendedLib.ZalvoTec;
using static DortaTor.Plugins.SigmaStudioControls.ExtendedLib.UtilityFunctions;
using static DortaTor.Plugins.SigmaStudioControls.Processors.ProcessorsExtendedLib.CommonGlobals;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel :INotifyPropertyChanged
    {
        /// <summary>
        /// A list-valued property. Its setter notifies only when a different list object is
        /// assigned, so replacing the whole list is the only change listeners hear about.
        /// </summary>
        public List<String> FTDM_OUT35_reg_CHANNEL_OUT_POS_List
        {
            // Returns the stored list reference itself, not a copy. A caller that calls Add or
            // Remove on the returned list changes the view model's list directly, and no
            // notification follows because the setter is never called.
            get { return FTDM_OUT35_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                // For List<String>, != compares references, not contents. If list A holds
                // {"a","b"} and a new list B also holds {"a","b"}, then A != B is true, so B is
                // stored and the event fires. Assigning A again while A is stored is skipped.
                if (FTDM_OUT35_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT35_reg_CHANNEL_OUT_POS_List_ = value;
                    // Register 35 uses the same order as every other setter here: field first,
                    // notification second. A handler that reads this property back during the call
                    // already sees the new list.
                    NotifyPropertyChanged("FTDM_OUT35_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// A free-text register setting. The setter accepts any string, including null. It does not
        /// check that the value appears in FTDM_OUT35_reg_BYTE_OUT_POS_List, so membership is kept,
        /// if at all, by whoever assigns it.
        /// </summary>
        public String FTDM_OUT35_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT35_reg_BYTE_OUT_POS_; }
            set
            {
                // For String, != compares characters, ordinal and case-sensitive. With "2" stored,
                // setting "2" does nothing, while "02" or " 2" counts as a change, gets stored,
                // and raises the notification.
                if (FTDM_OUT35_reg_BYTE_OUT_POS_ != value)
                {
                    // The field must be written before the notification call. If the order were
                    // reversed, a listener reading the getter in its handler would get the old
                    // value and could show stale data.
                    FTDM_OUT35_reg_BYTE_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT35_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Replacing this list leaves FTDM_OUT35_reg_BYTE_OUT_POS untouched. If the current value
        /// is not in the new list, it stays stored as it was, and only this property's name is
        /// announced.
        /// </summary>
        public List<String> FTDM_OUT35_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT35_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT35_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT35_reg_BYTE_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT35_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Registers 36 to 42 each have the same ten properties in the same order: slot enable,
        /// reverse byte, serial select, channel position and byte position, each followed by its
        /// list. This repetition makes it easy to edit one register's block by copying another.
        /// </summary>
        public String FTDM_OUT36_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT36_reg_SLOT_ENABLE_OUT_; }
            set
            {
                // Null takes part in the comparison without error. With null stored, setting null
                // is skipped, while setting "" counts as a change because null and the empty
                // string are not equal.
                if (FTDM_OUT36_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT36_reg_SLOT_ENABLE_OUT_ = value;
                    // Each call passes exactly one name. Listeners are told about
                    // FTDM_OUT36_reg_SLOT_ENABLE_OUT alone, even though a companion list sits
                    // beside it.
                    NotifyPropertyChanged("FTDM_OUT36_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Null can be assigned here. If a non-null list is stored, setting null passes the !=
        /// test, stores null and notifies, so any consumer of the getter must allow for a null
        /// list.
        /// </summary>
        public List<String> FTDM_OUT36_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT36_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                // When a caller changes the stored list in place and assigns the same instance
                // back, this test is false, so nothing is announced. To announce changed contents,
                // assign a new list instance.
                if (FTDM_OUT36_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT36_reg_SLOT_ENABLE_OUT_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT36_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// The setting is kept as text and compared verbatim. With "True" stored, assigning "true"
        /// counts as a change and notifies, because no parsing or case folding happens before the
        /// comparison.
        /// </summary>
        public String FTDM_OUT36_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT36_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT36_reg_REVERSE_OUT_BYTE_ != value)
                {
                    // The backing field is written only inside this guard. An unchanged write
                    // leaves both the field and the listeners untouched, so a bound control that
                    // writes back the same value ends here with no second notification.
                    FTDM_OUT36_reg_REVERSE_OUT_BYTE_ = value;
                    NotifyPropertyChanged("FTDM_OUT36_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<String> FTDM_OUT36_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT36_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                // Register 36's reverse-byte list follows the same reference rule as every list
                // property here. Equal contents in a different object still count as a change.
                if (FTDM_OUT36_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT36_reg_REVERSE_OUT_BYTE_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT36_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Like the other registers' select values, this text is stored as given, with no trimming
        /// or range check, before listeners are told.
        /// </summary>
        public String FTDM_OUT36_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT36_reg_SERIAL_OUT_SEL_; }
            set
            {
                // Example: with "0" stored, setting "0" makes the test false and the block is
                // skipped. Setting "1" stores "1" and calls
                // NotifyPropertyChanged("FTDM_OUT36_reg_SERIAL_OUT_SEL").
                if (FTDM_OUT36_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT36_reg_SERIAL_OUT_SEL_ = value;
                    // Each literal names its own register number. When a block is copied to make
                    // another register, this string has to be changed along with the property and
                    // field names, or the change would be announced under the other register's
                    // name.
                    NotifyPropertyChanged("FTDM_OUT36_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<String> FTDM_OUT36_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT36_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT36_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT36_reg_SERIAL_OUT_SEL_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT36_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// The channel position is stored as a String, so what counts as the same position is
        /// decided by string equality, not by number: "3" and "03" are different values here.
        /// </summary>
        public String FTDM_OUT36_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT36_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT36_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT36_reg_CHANNEL_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT36_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// A list property like the others. Listeners get no per-item events from this view model,
        /// because List&lt;String&gt; raises none and this setter runs only when a new instance is
        /// assigned.
        /// </summary>
        public List<String> FTDM_OUT36_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT36_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT36_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT36_reg_CHANNEL_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT36_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// The byte position is independent of the channel position beside it. Neither setter reads
        /// or adjusts the other's field.
        /// </summary>
        public String FTDM_OUT36_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT36_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT36_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT36_reg_BYTE_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT36_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT36_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT36_reg_BYTE_OUT_POS_List_; }
            set
            {
                // Because the comparison is by reference, assigning a freshly built list with the
                // same contents still notifies, which refreshes anything bound to this property.
                if (FTDM_OUT36_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT36_reg_BYTE_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT36_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Register 37 opens with its slot-enable setting, following the same ten-property layout
        /// as register 36.
        /// </summary>
        public String FTDM_OUT37_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT37_reg_SLOT_ENABLE_OUT_; }
            set
            {
                // No event is raised for a repeat value. Setting the same string twice in a row
                // produces at most one notification: the first call if it differed, and none for
                // the second.
                if (FTDM_OUT37_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT37_reg_SLOT_ENABLE_OUT_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<String> FTDM_OUT37_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT37_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                // Its getter hands out the stored reference, so two callers reading this property
                // share one list object and each sees the other's in-place edits.
                if (FTDM_OUT37_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT37_reg_SLOT_ENABLE_OUT_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public String FTDM_OUT37_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT37_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT37_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT37_reg_REVERSE_OUT_BYTE_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<String> FTDM_OUT37_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT37_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                if (FTDM_OUT37_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT37_reg_REVERSE_OUT_BYTE_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Register 37's select value is stored as plain text, the same as register 36's. No
        /// mapping to a number happens in this class.
        /// </summary>
        public String FTDM_OUT37_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT37_reg_SERIAL_OUT_SEL_; }
            set
            {
                if (FTDM_OUT37_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT37_reg_SERIAL_OUT_SEL_ = value;
                    // Changing the name string breaks any listener that matches on it. It must
                    // stay equal to the property name character for character.
                    NotifyPropertyChanged("FTDM_OUT37_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<String> FTDM_OUT37_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT37_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT37_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT37_reg_SERIAL_OUT_SEL_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        public String FTDM_OUT37_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT37_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT37_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT37_reg_CHANNEL_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Register 37's channel-position list follows the same rule: only assigning a different
        /// object notifies.
        /// </summary>
        public List<String> FTDM_OUT37_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT37_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT37_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT37_reg_CHANNEL_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public String FTDM_OUT37_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT37_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT37_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT37_reg_BYTE_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT37_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT37_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT37_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT37_reg_BYTE_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT37_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Register 38 uses the same layout. Its properties are fully separate from register 37's,
        /// even where the values match.
        /// </summary>
        public String FTDM_OUT38_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT38_reg_SLOT_ENABLE_OUT_; }
            set
            {
                if (FTDM_OUT38_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT38_reg_SLOT_ENABLE_OUT_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<String> FTDM_OUT38_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT38_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                if (FTDM_OUT38_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT38_reg_SLOT_ENABLE_OUT_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public String FTDM_OUT38_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT38_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT38_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT38_reg_REVERSE_OUT_BYTE_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<String> FTDM_OUT38_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT38_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                if (FTDM_OUT38_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT38_reg_REVERSE_OUT_BYTE_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public String FTDM_OUT38_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT38_reg_SERIAL_OUT_SEL_; }
            set
            {
                // The check reads the field, not the getter. For these plain properties the two
                // are the same value, so the comparison reflects exactly what a listener last saw.
                if (FTDM_OUT38_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT38_reg_SERIAL_OUT_SEL_ = value;
                    // Example: with "1" stored in FTDM_OUT38_reg_SERIAL_OUT_SEL_, assigning "2"
                    // stores "2" and then passes "FTDM_OUT38_reg_SERIAL_OUT_SEL" to
                    // NotifyPropertyChanged.
                    NotifyPropertyChanged("FTDM_OUT38_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<String> FTDM_OUT38_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT38_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT38_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT38_reg_SERIAL_OUT_SEL_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        public String FTDM_OUT38_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT38_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT38_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT38_reg_CHANNEL_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT38_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT38_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT38_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT38_reg_CHANNEL_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public String FTDM_OUT38_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT38_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT38_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT38_reg_BYTE_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT38_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT38_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT38_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT38_reg_BYTE_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT38_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Register 39 follows the same ten-property pattern. Every rule noted for registers 35 to
        /// 38 applies unchanged here.
        /// </summary>
        public String FTDM_OUT39_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT39_reg_SLOT_ENABLE_OUT_; }
            set
            {
                if (FTDM_OUT39_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT39_reg_SLOT_ENABLE_OUT_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<String> FTDM_OUT39_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT39_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                if (FTDM_OUT39_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT39_reg_SLOT_ENABLE_OUT_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public String FTDM_OUT39_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT39_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT39_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT39_reg_REVERSE_OUT_BYTE_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<String> FTDM_OUT39_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT39_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                // A null value is handled the same way as in the other list setters. Null to null
                // is skipped, while null to any list, even an empty one, stores the list and
                // notifies.
                if (FTDM_OUT39_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT39_reg_REVERSE_OUT_BYTE_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public String FTDM_OUT39_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT39_reg_SERIAL_OUT_SEL_; }
            set
            {
                if (FTDM_OUT39_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT39_reg_SERIAL_OUT_SEL_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<String> FTDM_OUT39_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT39_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT39_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT39_reg_SERIAL_OUT_SEL_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Compared ordinally, so text that looks alike but differs in whitespace or case counts as
        /// a new position and is announced.
        /// </summary>
        public String FTDM_OUT39_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT39_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT39_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT39_reg_CHANNEL_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT39_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT39_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT39_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT39_reg_CHANNEL_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public String FTDM_OUT39_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT39_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT39_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT39_reg_BYTE_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT39_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT39_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT39_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT39_reg_BYTE_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT39_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Register 40 begins. Its slot-enable value is not tied to any other register's value.
        /// </summary>
        public String FTDM_OUT40_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT40_reg_SLOT_ENABLE_OUT_; }
            set
            {
                if (FTDM_OUT40_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT40_reg_SLOT_ENABLE_OUT_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<String> FTDM_OUT40_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT40_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                if (FTDM_OUT40_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT40_reg_SLOT_ENABLE_OUT_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public String FTDM_OUT40_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT40_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT40_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT40_reg_REVERSE_OUT_BYTE_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<String> FTDM_OUT40_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT40_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                // The guard stops redundant notifications only for the same instance. A new list
                // object is always stored and announced.
                if (FTDM_OUT40_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT40_reg_REVERSE_OUT_BYTE_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public String FTDM_OUT40_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT40_reg_SERIAL_OUT_SEL_; }
            set
            {
                if (FTDM_OUT40_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT40_reg_SERIAL_OUT_SEL_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<String> FTDM_OUT40_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT40_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT40_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT40_reg_SERIAL_OUT_SEL_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Like the other channel positions, this is stored as a string. Callers that need a number
        /// must convert it themselves.
        /// </summary>
        public String FTDM_OUT40_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT40_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT40_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT40_reg_CHANNEL_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT40_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT40_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT40_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT40_reg_CHANNEL_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public String FTDM_OUT40_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT40_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT40_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT40_reg_BYTE_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT40_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT40_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT40_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT40_reg_BYTE_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT40_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Register 41 follows the same pattern as the registers before it.
        /// </summary>
        public String FTDM_OUT41_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT41_reg_SLOT_ENABLE_OUT_; }
            set
            {
                if (FTDM_OUT41_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT41_reg_SLOT_ENABLE_OUT_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<String> FTDM_OUT41_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT41_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                if (FTDM_OUT41_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT41_reg_SLOT_ENABLE_OUT_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public String FTDM_OUT41_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT41_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT41_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT41_reg_REVERSE_OUT_BYTE_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<String> FTDM_OUT41_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT41_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                if (FTDM_OUT41_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT41_reg_REVERSE_OUT_BYTE_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Example: with null stored, assigning "0" passes the test (null != "0"), stores "0" and
        /// announces FTDM_OUT41_reg_SERIAL_OUT_SEL.
        /// </summary>
        public String FTDM_OUT41_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT41_reg_SERIAL_OUT_SEL_; }
            set
            {
                if (FTDM_OUT41_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT41_reg_SERIAL_OUT_SEL_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<String> FTDM_OUT41_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT41_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT41_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT41_reg_SERIAL_OUT_SEL_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        public String FTDM_OUT41_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT41_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT41_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT41_reg_CHANNEL_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT41_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT41_reg_CHANNEL_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT41_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    // After this assignment, the earlier list object is no longer referenced by
                    // the view model. Edits made to it later do not affect this property.
                    FTDM_OUT41_reg_CHANNEL_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public String FTDM_OUT41_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT41_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT41_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT41_reg_BYTE_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT41_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT41_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT41_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT41_reg_BYTE_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT41_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Register 42 is the last one that carries all ten properties in this layout.
        /// </summary>
        public String FTDM_OUT42_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT42_reg_SLOT_ENABLE_OUT_; }
            set
            {
                if (FTDM_OUT42_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT42_reg_SLOT_ENABLE_OUT_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<String> FTDM_OUT42_reg_SLOT_ENABLE_OUT_List
        {
            get { return FTDM_OUT42_reg_SLOT_ENABLE_OUT_List_; }
            set
            {
                if (FTDM_OUT42_reg_SLOT_ENABLE_OUT_List_ != value)
                {
                    FTDM_OUT42_reg_SLOT_ENABLE_OUT_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public String FTDM_OUT42_reg_REVERSE_OUT_BYTE
        {
            get { return FTDM_OUT42_reg_REVERSE_OUT_BYTE_; }
            set
            {
                if (FTDM_OUT42_reg_REVERSE_OUT_BYTE_ != value)
                {
                    FTDM_OUT42_reg_REVERSE_OUT_BYTE_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<String> FTDM_OUT42_reg_REVERSE_OUT_BYTE_List
        {
            get { return FTDM_OUT42_reg_REVERSE_OUT_BYTE_List_; }
            set
            {
                if (FTDM_OUT42_reg_REVERSE_OUT_BYTE_List_ != value)
                {
                    FTDM_OUT42_reg_REVERSE_OUT_BYTE_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public String FTDM_OUT42_reg_SERIAL_OUT_SEL
        {
            get { return FTDM_OUT42_reg_SERIAL_OUT_SEL_; }
            set
            {
                if (FTDM_OUT42_reg_SERIAL_OUT_SEL_ != value)
                {
                    FTDM_OUT42_reg_SERIAL_OUT_SEL_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<String> FTDM_OUT42_reg_SERIAL_OUT_SEL_List
        {
            get { return FTDM_OUT42_reg_SERIAL_OUT_SEL_List_; }
            set
            {
                if (FTDM_OUT42_reg_SERIAL_OUT_SEL_List_ != value)
                {
                    FTDM_OUT42_reg_SERIAL_OUT_SEL_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        public String FTDM_OUT42_reg_CHANNEL_OUT_POS
        {
            get { return FTDM_OUT42_reg_CHANNEL_OUT_POS_; }
            set
            {
                if (FTDM_OUT42_reg_CHANNEL_OUT_POS_ != value)
                {
                    FTDM_OUT42_reg_CHANNEL_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT42_reg_CHANNEL_OUT_POS_List
        {
            get { return FTDM_OUT42_reg_CHANNEL_OUT_POS_List_; }
            // The getter adds nothing beyond the field read: no lazy creation and no null
            // substitution. If nothing has been assigned, the getter returns whatever the backing
            // field currently holds.
            set
            {
                if (FTDM_OUT42_reg_CHANNEL_OUT_POS_List_ != value)
                {
                    FTDM_OUT42_reg_CHANNEL_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// The byte position is held as text, and it is announced only when the new text differs
        /// from the stored text.
        /// </summary>
        public String FTDM_OUT42_reg_BYTE_OUT_POS
        {
            get { return FTDM_OUT42_reg_BYTE_OUT_POS_; }
            set
            {
                if (FTDM_OUT42_reg_BYTE_OUT_POS_ != value)
                {
                    FTDM_OUT42_reg_BYTE_OUT_POS_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<String> FTDM_OUT42_reg_BYTE_OUT_POS_List
        {
            get { return FTDM_OUT42_reg_BYTE_OUT_POS_List_; }
            set
            {
                if (FTDM_OUT42_reg_BYTE_OUT_POS_List_ != value)
                {
                    FTDM_OUT42_reg_BYTE_OUT_POS_List_ = value;
                    NotifyPropertyChanged("FTDM_OUT42_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Register 43 appears here with its slot-enable property alone, built like every other
        /// string property in this view model.
        /// </summary>
        public String FTDM_OUT43_reg_SLOT_ENABLE_OUT
        {
            get { return FTDM_OUT43_reg_SLOT_ENABLE_OUT_; }
            set
            {
                // Same guard as above: an identical string is ignored, and a different string,
                // null included, goes on to be stored.
                if (FTDM_OUT43_reg_SLOT_ENABLE_OUT_ != value)
                {
                    FTDM_OUT43_reg_SLOT_ENABLE_OUT_ = value;
                    // This is the last notification in the class. Like all the others, it runs
                    // after the field is updated, so listeners reading
                    // FTDM_OUT43_reg_SLOT_ENABLE_OUT get the value that was just assigned.
                    NotifyPropertyChanged("FTDM_OUT43_reg_SLOT_ENABLE_OUT");
                }
            }
        }
    }
}
