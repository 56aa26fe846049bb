/*
 * Holds register-field values for FTDM_IN14 through FTDM_IN22 of ADAU1466RegisterViewModel, mostly
 * as pairs of a string property and a List<string> property. FTDM_IN22_reg_SLOT_ENABLE_IN is the
 * only string property here without a matching _List property. Every setter compares the incoming
 * value with its backing field, stores it only when they differ, and then passes the property's
 * own name to OnPropertyChanged. Assigning an unchanged value therefore does nothing. No setter
 * reads or writes any other property, so a string and its list stay independent. The only state is
 * the backing fields, and nothing requires one property to be set before another.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// String value of FTDM_IN14's CHANNEL_IN_POS field. Until the first assignment, reads
        /// return whatever the backing field was initialised to. Writes follow the compare, store,
        /// call sequence that every setter in this class uses.
        /// </summary>
        public string FTDM_IN14_reg_CHANNEL_IN_POS
        {
            get => _fTDM_IN14_reg_CHANNEL_IN_POS;
            set
            {
                // String != compares contents ordinally and is case-sensitive. Going from "A" to
                // "a" counts as a change and reaches OnPropertyChanged. Assigning an equal string
                // built elsewhere, such as "A" from a concatenation, is skipped because its
                // characters match.
                if (_fTDM_IN14_reg_CHANNEL_IN_POS != value)
                {
                    // The field is written before OnPropertyChanged runs. Code triggered by that
                    // call that reads FTDM_IN14_reg_CHANNEL_IN_POS therefore already sees the new
                    // value. Swapping the two lines would expose the old one.
                    _fTDM_IN14_reg_CHANNEL_IN_POS = value;
                    // nameof yields the literal "FTDM_IN14_reg_CHANNEL_IN_POS" at compile time.
                    // Renaming the property updates this argument too, so the name passed cannot
                    // drift from the property it belongs to.
                    OnPropertyChanged(nameof(FTDM_IN14_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// The getter returns the stored List reference itself. A caller that adds or removes items
        /// through it changes what this property holds without passing through the setter, so no
        /// OnPropertyChanged call follows such edits.
        /// </summary>
        public List<string> FTDM_IN14_reg_CHANNEL_IN_POS_List
        {
            get => _fTDM_IN14_reg_CHANNEL_IN_POS_List;
            set
            {
                // For List<string>, != compares references, not items. Assigning a new list with
                // exactly the same items as the current one still counts as a change and calls
                // OnPropertyChanged. Assigning the same instance back is skipped even if its items
                // were changed in between.
                if (_fTDM_IN14_reg_CHANNEL_IN_POS_List != value)
                {
                    // Only the reference is stored, not a copy. If the caller keeps and later
                    // edits the list it passed in, this property's contents change with it.
                    _fTDM_IN14_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN14_reg_CHANNEL_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Separate from FTDM_IN14_reg_CHANNEL_IN_POS. This setter never reads or adjusts the
        /// channel position, so any consistency between the two values must be kept by whoever
        /// assigns them.
        /// </summary>
        public string FTDM_IN14_reg_BYTE_IN_POS
        {
            get => _fTDM_IN14_reg_BYTE_IN_POS;
            set
            {
                // Null is handled by the same comparison. null != null is false, so setting null
                // twice in a row makes only the first call reach OnPropertyChanged. null and ""
                // differ, so moving between them always counts as a change.
                if (_fTDM_IN14_reg_BYTE_IN_POS != value)
                {
                    _fTDM_IN14_reg_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN14_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// Null is accepted here as for any reference. Replacing a list with null calls
        /// OnPropertyChanged, and the getter then returns null until a list is assigned again.
        /// </summary>
        public List<string> FTDM_IN14_reg_BYTE_IN_POS_List
        {
            get => _fTDM_IN14_reg_BYTE_IN_POS_List;
            set
            {
                if (_fTDM_IN14_reg_BYTE_IN_POS_List != value)
                {
                    _fTDM_IN14_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN14_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_IN15 group: five string/list pairs in the order SLOT_ENABLE_IN,
        /// REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS, BYTE_IN_POS. FTDM_IN16 through FTDM_IN21
        /// repeat this order and shape exactly.
        /// </summary>
        public string FTDM_IN15_reg_SLOT_ENABLE_IN
        {
            get => _fTDM_IN15_reg_SLOT_ENABLE_IN;
            set
            {
                // Suppose code triggered by OnPropertyChanged writes the same string straight
                // back. This guard returns without calling OnPropertyChanged again, which ends the
                // exchange after one round instead of repeating it.
                if (_fTDM_IN15_reg_SLOT_ENABLE_IN != value)
                {
                    _fTDM_IN15_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Any list may be assigned, including an empty one. An empty list is a distinct reference
        /// from the previous list, so it still triggers OnPropertyChanged.
        /// </summary>
        public List<string> FTDM_IN15_reg_SLOT_ENABLE_IN_List
        {
            get => _fTDM_IN15_reg_SLOT_ENABLE_IN_List;
            set
            {
                // To make a change to the items count as a change here, assign a new List
                // instance. Calling Clear and Add on the current list and then reassigning that
                // same instance is skipped by this reference check.
                if (_fTDM_IN15_reg_SLOT_ENABLE_IN_List != value)
                {
                    _fTDM_IN15_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_SLOT_ENABLE_IN_List));
                }
            }
        }        public string FTDM_IN15_reg_REVERSE_IN_BYTE
        {
            // The getter has no side effects and never calls OnPropertyChanged. It can be read as
            // often as needed, including from code that runs in response to a change of this or
            // any other property.
            get => _fTDM_IN15_reg_REVERSE_IN_BYTE;
            set
            {
                // The value is stored as text, and no parsing or range check takes place. An
                // arbitrary string such as "xyz" is kept as is, and it reaches OnPropertyChanged
                // if it differs from the stored one.
                if (_fTDM_IN15_reg_REVERSE_IN_BYTE != value)
                {
                    _fTDM_IN15_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Stored and compared independently of FTDM_IN15_reg_REVERSE_IN_BYTE. Replacing this list
        /// leaves the current string unchanged, even if the string no longer appears among the new
        /// items.
        /// </summary>
        public List<string> FTDM_IN15_reg_REVERSE_IN_BYTE_List
        {
            get => _fTDM_IN15_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_fTDM_IN15_reg_REVERSE_IN_BYTE_List != value)
                {
                    _fTDM_IN15_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_REVERSE_IN_BYTE_List));
                }
            }
        }        public string FTDM_IN15_reg_SERIAL_IN_SEL
        {
            // Returns the stored SERIAL_IN_SEL text for FTDM_IN15. The getter does not read any
            // other FTDM_IN15 property.
            get => _fTDM_IN15_reg_SERIAL_IN_SEL;
            set
            {
                // Comparison is exact. Values that differ only by surrounding spaces, such as "0"
                // and " 0", count as different, and the assignment reaches OnPropertyChanged.
                if (_fTDM_IN15_reg_SERIAL_IN_SEL != value)
                {
                    _fTDM_IN15_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// As with every _List setter, a new instance triggers OnPropertyChanged even when its
        /// items match the old list one for one.
        /// </summary>
        public List<string> FTDM_IN15_reg_SERIAL_IN_SEL_List
        {
            get => _fTDM_IN15_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_fTDM_IN15_reg_SERIAL_IN_SEL_List != value)
                {
                    _fTDM_IN15_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS for FTDM_IN15. It is handled exactly like FTDM_IN14_reg_CHANNEL_IN_POS,
        /// with its own backing field, so the two inputs never share a value.
        /// </summary>
        public string FTDM_IN15_reg_CHANNEL_IN_POS
        {
            get => _fTDM_IN15_reg_CHANNEL_IN_POS;
            set
            {
                // When the new value equals the stored one, neither the field nor
                // OnPropertyChanged is touched, so repeated identical assignments cost only the
                // string comparison.
                if (_fTDM_IN15_reg_CHANNEL_IN_POS != value)
                {
                    _fTDM_IN15_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// The setter does not validate the list's contents. Duplicate or null items are stored as
        /// given.
        /// </summary>
        public List<string> FTDM_IN15_reg_CHANNEL_IN_POS_List
        {
            get => _fTDM_IN15_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_fTDM_IN15_reg_CHANNEL_IN_POS_List != value)
                {
                    _fTDM_IN15_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_CHANNEL_IN_POS_List));
                }
            }
        }        public string FTDM_IN15_reg_BYTE_IN_POS
        {
            // BYTE_IN_POS for FTDM_IN15. The getter returns the last value that passed the
            // setter's inequality check.
            get => _fTDM_IN15_reg_BYTE_IN_POS;
            set
            {
                if (_fTDM_IN15_reg_BYTE_IN_POS != value)
                {
                    _fTDM_IN15_reg_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// The getter hands out the live list. Sorting or editing it in place reorders or changes
        /// the stored items without any OnPropertyChanged call.
        /// </summary>
        public List<string> FTDM_IN15_reg_BYTE_IN_POS_List
        {
            get => _fTDM_IN15_reg_BYTE_IN_POS_List;
            set
            {
                if (_fTDM_IN15_reg_BYTE_IN_POS_List != value)
                {
                    _fTDM_IN15_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN15_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_IN16 group, which has the same five string/list pairs, in the same order,
        /// as FTDM_IN15.
        /// </summary>
        public string FTDM_IN16_reg_SLOT_ENABLE_IN
        {
            get => _fTDM_IN16_reg_SLOT_ENABLE_IN;
            set
            {
                // The store and the OnPropertyChanged call run only inside this branch, so an
                // unchanged value leaves both the field and the OnPropertyChanged call untouched.
                if (_fTDM_IN16_reg_SLOT_ENABLE_IN != value)
                {
                    _fTDM_IN16_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Replacing this list does not clear or adjust FTDM_IN16_reg_SLOT_ENABLE_IN. The string
        /// keeps its value until it is assigned directly.
        /// </summary>
        public List<string> FTDM_IN16_reg_SLOT_ENABLE_IN_List
        {
            get => _fTDM_IN16_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_fTDM_IN16_reg_SLOT_ENABLE_IN_List != value)
                {
                    _fTDM_IN16_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_SLOT_ENABLE_IN_List));
                }
            }
        }        public string FTDM_IN16_reg_REVERSE_IN_BYTE
        {
            get => _fTDM_IN16_reg_REVERSE_IN_BYTE;
            set
            {
                // Strings are compared by content, not identity. Two distinct string objects both
                // holding "1" are equal here, so the second assignment is skipped.
                if (_fTDM_IN16_reg_REVERSE_IN_BYTE != value)
                {
                    _fTDM_IN16_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_REVERSE_IN_BYTE));
                }
            }
        }

        /// <summary>
        /// Lists, unlike the string properties, are compared by identity, so the equal-contents
        /// shortcut that strings get does not apply here.
        /// </summary>
        public List<string> FTDM_IN16_reg_REVERSE_IN_BYTE_List
        {
            get => _fTDM_IN16_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_fTDM_IN16_reg_REVERSE_IN_BYTE_List != value)
                {
                    _fTDM_IN16_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_REVERSE_IN_BYTE_List));
                }
            }
        }        public string FTDM_IN16_reg_SERIAL_IN_SEL
        {
            get => _fTDM_IN16_reg_SERIAL_IN_SEL;
            set
            {
                // Setting this to null after a non-null value counts as a change and calls
                // OnPropertyChanged. Afterwards the getter returns null.
                if (_fTDM_IN16_reg_SERIAL_IN_SEL != value)
                {
                    _fTDM_IN16_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// The stored reference is exactly the one assigned, so reading it back immediately gives
        /// the same instance that was set.
        /// </summary>
        public List<string> FTDM_IN16_reg_SERIAL_IN_SEL_List
        {
            get => _fTDM_IN16_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_fTDM_IN16_reg_SERIAL_IN_SEL_List != value)
                {
                    _fTDM_IN16_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        public string FTDM_IN16_reg_CHANNEL_IN_POS
        {
            get => _fTDM_IN16_reg_CHANNEL_IN_POS;
            set
            {
                // Each FTDM_INnn property has its own backing field. Writing
                // FTDM_IN16_reg_CHANNEL_IN_POS leaves FTDM_IN15_reg_CHANNEL_IN_POS and
                // FTDM_IN17_reg_CHANNEL_IN_POS unchanged.
                if (_fTDM_IN16_reg_CHANNEL_IN_POS != value)
                {
                    _fTDM_IN16_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN16_reg_CHANNEL_IN_POS_List
        {
            get => _fTDM_IN16_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_fTDM_IN16_reg_CHANNEL_IN_POS_List != value)
                {
                    _fTDM_IN16_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_CHANNEL_IN_POS_List));
                }
            }
        }        public string FTDM_IN16_reg_BYTE_IN_POS
        {
            // Returns the FTDM_IN16 byte position text as stored. No conversion to a number
            // happens here or in the setter.
            get => _fTDM_IN16_reg_BYTE_IN_POS;
            set
            {
                if (_fTDM_IN16_reg_BYTE_IN_POS != value)
                {
                    _fTDM_IN16_reg_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_BYTE_IN_POS));
                }
            }
        }

        /// <summary>
        /// A null list can be replaced by any list. The first non-null assignment after null always
        /// counts as a change.
        /// </summary>
        public List<string> FTDM_IN16_reg_BYTE_IN_POS_List
        {
            get => _fTDM_IN16_reg_BYTE_IN_POS_List;
            set
            {
                if (_fTDM_IN16_reg_BYTE_IN_POS_List != value)
                {
                    _fTDM_IN16_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN16_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_IN17 group. It has the same five pairs as FTDM_IN15 and FTDM_IN16, in the
        /// same order.
        /// </summary>
        public string FTDM_IN17_reg_SLOT_ENABLE_IN
        {
            get => _fTDM_IN17_reg_SLOT_ENABLE_IN;
            set
            {
                // Example: stored "0", then "1" is set, which stores it and calls
                // OnPropertyChanged; then "1" is set again, which returns at this check with
                // nothing done.
                if (_fTDM_IN17_reg_SLOT_ENABLE_IN != value)
                {
                    _fTDM_IN17_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// This reference is replaced wholesale. The old list is no longer reachable through this
        /// property after a change, although other holders may still use it.
        /// </summary>
        public List<string> FTDM_IN17_reg_SLOT_ENABLE_IN_List
        {
            get => _fTDM_IN17_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_fTDM_IN17_reg_SLOT_ENABLE_IN_List != value)
                {
                    _fTDM_IN17_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_SLOT_ENABLE_IN_List));
                }
            }
        }        public string FTDM_IN17_reg_REVERSE_IN_BYTE
        {
            get => _fTDM_IN17_reg_REVERSE_IN_BYTE;
            set
            {
                // The argument passed to OnPropertyChanged below matches this property's name, so
                // a copied block must have its nameof argument updated along with the field.
                if (_fTDM_IN17_reg_REVERSE_IN_BYTE != value)
                {
                    _fTDM_IN17_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN17_reg_REVERSE_IN_BYTE_List
        {
            get => _fTDM_IN17_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_fTDM_IN17_reg_REVERSE_IN_BYTE_List != value)
                {
                    _fTDM_IN17_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_REVERSE_IN_BYTE_List));
                }
            }
        }        public string FTDM_IN17_reg_SERIAL_IN_SEL
        {
            get => _fTDM_IN17_reg_SERIAL_IN_SEL;
            set
            {
                // No trimming or case folding happens before the comparison, so "In" and "in" are
                // stored as distinct values.
                if (_fTDM_IN17_reg_SERIAL_IN_SEL != value)
                {
                    _fTDM_IN17_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Reading this property never creates a list. If nothing was assigned, the getter returns
        /// the backing field's initial value.
        /// </summary>
        public List<string> FTDM_IN17_reg_SERIAL_IN_SEL_List
        {
            get => _fTDM_IN17_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_fTDM_IN17_reg_SERIAL_IN_SEL_List != value)
                {
                    _fTDM_IN17_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        public string FTDM_IN17_reg_CHANNEL_IN_POS
        {
            get => _fTDM_IN17_reg_CHANNEL_IN_POS;
            set
            {
                if (_fTDM_IN17_reg_CHANNEL_IN_POS != value)
                {
                    // Assignment precedes the OnPropertyChanged call. Anything it triggers reads
                    // FTDM_IN17_reg_CHANNEL_IN_POS as the new value.
                    _fTDM_IN17_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN17_reg_CHANNEL_IN_POS_List
        {
            get => _fTDM_IN17_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_fTDM_IN17_reg_CHANNEL_IN_POS_List != value)
                {
                    _fTDM_IN17_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_CHANNEL_IN_POS_List));
                }
            }
        }        public string FTDM_IN17_reg_BYTE_IN_POS
        {
            get => _fTDM_IN17_reg_BYTE_IN_POS;
            set
            {
                // Empty and null are distinct here: going from "" to null, or from null to "",
                // passes the check and calls OnPropertyChanged.
                if (_fTDM_IN17_reg_BYTE_IN_POS != value)
                {
                    _fTDM_IN17_reg_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN17_reg_BYTE_IN_POS_List
        {
            get => _fTDM_IN17_reg_BYTE_IN_POS_List;
            set
            {
                if (_fTDM_IN17_reg_BYTE_IN_POS_List != value)
                {
                    _fTDM_IN17_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN17_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_IN18 group, following the same five-pair layout as FTDM_IN15 through
        /// FTDM_IN17.
        /// </summary>
        public string FTDM_IN18_reg_SLOT_ENABLE_IN
        {
            get => _fTDM_IN18_reg_SLOT_ENABLE_IN;
            set
            {
                if (_fTDM_IN18_reg_SLOT_ENABLE_IN != value)
                {
                    _fTDM_IN18_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN18_reg_SLOT_ENABLE_IN_List
        {
            get => _fTDM_IN18_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_fTDM_IN18_reg_SLOT_ENABLE_IN_List != value)
                {
                    // The list is stored without being examined, so an assignment cannot fail
                    // because of its contents.
                    _fTDM_IN18_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_SLOT_ENABLE_IN_List));
                }
            }
        }        public string FTDM_IN18_reg_REVERSE_IN_BYTE
        {
            get => _fTDM_IN18_reg_REVERSE_IN_BYTE;
            set
            {
                if (_fTDM_IN18_reg_REVERSE_IN_BYTE != value)
                {
                    _fTDM_IN18_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN18_reg_REVERSE_IN_BYTE_List
        {
            get => _fTDM_IN18_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_fTDM_IN18_reg_REVERSE_IN_BYTE_List != value)
                {
                    _fTDM_IN18_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_REVERSE_IN_BYTE_List));
                }
            }
        }        public string FTDM_IN18_reg_SERIAL_IN_SEL
        {
            get => _fTDM_IN18_reg_SERIAL_IN_SEL;
            set
            {
                // Only an actual change reaches OnPropertyChanged, so writing the current value
                // back is harmless.
                if (_fTDM_IN18_reg_SERIAL_IN_SEL != value)
                {
                    _fTDM_IN18_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN18_reg_SERIAL_IN_SEL_List
        {
            get => _fTDM_IN18_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_fTDM_IN18_reg_SERIAL_IN_SEL_List != value)
                {
                    _fTDM_IN18_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        public string FTDM_IN18_reg_CHANNEL_IN_POS
        {
            get => _fTDM_IN18_reg_CHANNEL_IN_POS;
            set
            {
                if (_fTDM_IN18_reg_CHANNEL_IN_POS != value)
                {
                    _fTDM_IN18_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Two different list objects never compare equal here, whatever their items are.
        /// </summary>
        public List<string> FTDM_IN18_reg_CHANNEL_IN_POS_List
        {
            get => _fTDM_IN18_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_fTDM_IN18_reg_CHANNEL_IN_POS_List != value)
                {
                    _fTDM_IN18_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_CHANNEL_IN_POS_List));
                }
            }
        }        public string FTDM_IN18_reg_BYTE_IN_POS
        {
            get => _fTDM_IN18_reg_BYTE_IN_POS;
            set
            {
                if (_fTDM_IN18_reg_BYTE_IN_POS != value)
                {
                    _fTDM_IN18_reg_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN18_reg_BYTE_IN_POS_List
        {
            get => _fTDM_IN18_reg_BYTE_IN_POS_List;
            set
            {
                if (_fTDM_IN18_reg_BYTE_IN_POS_List != value)
                {
                    _fTDM_IN18_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN18_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_IN19 group, with the same field order as the groups before it.
        /// </summary>
        public string FTDM_IN19_reg_SLOT_ENABLE_IN
        {
            get => _fTDM_IN19_reg_SLOT_ENABLE_IN;
            set
            {
                if (_fTDM_IN19_reg_SLOT_ENABLE_IN != value)
                {
                    _fTDM_IN19_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN19_reg_SLOT_ENABLE_IN_List
        {
            get => _fTDM_IN19_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_fTDM_IN19_reg_SLOT_ENABLE_IN_List != value)
                {
                    _fTDM_IN19_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_SLOT_ENABLE_IN_List));
                }
            }
        }        public string FTDM_IN19_reg_REVERSE_IN_BYTE
        {
            get => _fTDM_IN19_reg_REVERSE_IN_BYTE;
            set
            {
                // Case-sensitive comparison: "ON" replaced by "On" counts as a change, is stored,
                // and calls OnPropertyChanged.
                if (_fTDM_IN19_reg_REVERSE_IN_BYTE != value)
                {
                    _fTDM_IN19_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN19_reg_REVERSE_IN_BYTE_List
        {
            get => _fTDM_IN19_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_fTDM_IN19_reg_REVERSE_IN_BYTE_List != value)
                {
                    _fTDM_IN19_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_REVERSE_IN_BYTE_List));
                }
            }
        }        public string FTDM_IN19_reg_SERIAL_IN_SEL
        {
            get => _fTDM_IN19_reg_SERIAL_IN_SEL;
            set
            {
                if (_fTDM_IN19_reg_SERIAL_IN_SEL != value)
                {
                    _fTDM_IN19_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_SERIAL_IN_SEL));
                }
            }
        }

        /// <summary>
        /// Code that reads this list and keeps a reference keeps seeing the old list after a new
        /// one is assigned. It has to read the property again to see the replacement.
        /// </summary>
        public List<string> FTDM_IN19_reg_SERIAL_IN_SEL_List
        {
            get => _fTDM_IN19_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_fTDM_IN19_reg_SERIAL_IN_SEL_List != value)
                {
                    _fTDM_IN19_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        public string FTDM_IN19_reg_CHANNEL_IN_POS
        {
            get => _fTDM_IN19_reg_CHANNEL_IN_POS;
            set
            {
                if (_fTDM_IN19_reg_CHANNEL_IN_POS != value)
                {
                    _fTDM_IN19_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN19_reg_CHANNEL_IN_POS_List
        {
            get => _fTDM_IN19_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_fTDM_IN19_reg_CHANNEL_IN_POS_List != value)
                {
                    _fTDM_IN19_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_CHANNEL_IN_POS_List));
                }
            }
        }        public string FTDM_IN19_reg_BYTE_IN_POS
        {
            get => _fTDM_IN19_reg_BYTE_IN_POS;
            set
            {
                // The value is whatever text was last assigned. Nothing here limits it to any
                // particular set or format.
                if (_fTDM_IN19_reg_BYTE_IN_POS != value)
                {
                    _fTDM_IN19_reg_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN19_reg_BYTE_IN_POS_List
        {
            get => _fTDM_IN19_reg_BYTE_IN_POS_List;
            set
            {
                if (_fTDM_IN19_reg_BYTE_IN_POS_List != value)
                {
                    _fTDM_IN19_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN19_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_IN20 group, which repeats the five-pair layout of FTDM_IN15 to FTDM_IN19.
        /// </summary>
        public string FTDM_IN20_reg_SLOT_ENABLE_IN
        {
            get => _fTDM_IN20_reg_SLOT_ENABLE_IN;
            set
            {
                if (_fTDM_IN20_reg_SLOT_ENABLE_IN != value)
                {
                    _fTDM_IN20_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN20_reg_SLOT_ENABLE_IN_List
        {
            get => _fTDM_IN20_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_fTDM_IN20_reg_SLOT_ENABLE_IN_List != value)
                {
                    _fTDM_IN20_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_SLOT_ENABLE_IN_List));
                }
            }
        }        public string FTDM_IN20_reg_REVERSE_IN_BYTE
        {
            get => _fTDM_IN20_reg_REVERSE_IN_BYTE;
            set
            {
                if (_fTDM_IN20_reg_REVERSE_IN_BYTE != value)
                {
                    _fTDM_IN20_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN20_reg_REVERSE_IN_BYTE_List
        {
            get => _fTDM_IN20_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_fTDM_IN20_reg_REVERSE_IN_BYTE_List != value)
                {
                    _fTDM_IN20_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_REVERSE_IN_BYTE_List));
                }
            }
        }        public string FTDM_IN20_reg_SERIAL_IN_SEL
        {
            get => _fTDM_IN20_reg_SERIAL_IN_SEL;
            set
            {
                // Same guard as every setter: when value equals the stored text, the method ends
                // without storing or calling anything.
                if (_fTDM_IN20_reg_SERIAL_IN_SEL != value)
                {
                    _fTDM_IN20_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN20_reg_SERIAL_IN_SEL_List
        {
            get => _fTDM_IN20_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_fTDM_IN20_reg_SERIAL_IN_SEL_List != value)
                {
                    _fTDM_IN20_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        public string FTDM_IN20_reg_CHANNEL_IN_POS
        {
            get => _fTDM_IN20_reg_CHANNEL_IN_POS;
            set
            {
                if (_fTDM_IN20_reg_CHANNEL_IN_POS != value)
                {
                    _fTDM_IN20_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_CHANNEL_IN_POS));
                }
            }
        }

        /// <summary>
        /// Replacing this list and then FTDM_IN20_reg_CHANNEL_IN_POS gives two separate
        /// OnPropertyChanged calls, one per property, in the order of the assignments.
        /// </summary>
        public List<string> FTDM_IN20_reg_CHANNEL_IN_POS_List
        {
            get => _fTDM_IN20_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_fTDM_IN20_reg_CHANNEL_IN_POS_List != value)
                {
                    _fTDM_IN20_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_CHANNEL_IN_POS_List));
                }
            }
        }        public string FTDM_IN20_reg_BYTE_IN_POS
        {
            get => _fTDM_IN20_reg_BYTE_IN_POS;
            set
            {
                if (_fTDM_IN20_reg_BYTE_IN_POS != value)
                {
                    _fTDM_IN20_reg_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN20_reg_BYTE_IN_POS_List
        {
            get => _fTDM_IN20_reg_BYTE_IN_POS_List;
            set
            {
                if (_fTDM_IN20_reg_BYTE_IN_POS_List != value)
                {
                    _fTDM_IN20_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN20_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// Opens the FTDM_IN21 group, the last one in this class with all five string/list pairs.
        /// </summary>
        public string FTDM_IN21_reg_SLOT_ENABLE_IN
        {
            get => _fTDM_IN21_reg_SLOT_ENABLE_IN;
            set
            {
                if (_fTDM_IN21_reg_SLOT_ENABLE_IN != value)
                {
                    _fTDM_IN21_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN21_reg_SLOT_ENABLE_IN_List
        {
            get => _fTDM_IN21_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_fTDM_IN21_reg_SLOT_ENABLE_IN_List != value)
                {
                    _fTDM_IN21_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_SLOT_ENABLE_IN_List));
                }
            }
        }        public string FTDM_IN21_reg_REVERSE_IN_BYTE
        {
            get => _fTDM_IN21_reg_REVERSE_IN_BYTE;
            set
            {
                if (_fTDM_IN21_reg_REVERSE_IN_BYTE != value)
                {
                    _fTDM_IN21_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN21_reg_REVERSE_IN_BYTE_List
        {
            get => _fTDM_IN21_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_fTDM_IN21_reg_REVERSE_IN_BYTE_List != value)
                {
                    _fTDM_IN21_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_REVERSE_IN_BYTE_List));
                }
            }
        }        public string FTDM_IN21_reg_SERIAL_IN_SEL
        {
            get => _fTDM_IN21_reg_SERIAL_IN_SEL;
            set
            {
                // Assigning a value equal to the current one returns early, so a repeat assignment
                // never causes a second OnPropertyChanged call.
                if (_fTDM_IN21_reg_SERIAL_IN_SEL != value)
                {
                    _fTDM_IN21_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN21_reg_SERIAL_IN_SEL_List
        {
            get => _fTDM_IN21_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_fTDM_IN21_reg_SERIAL_IN_SEL_List != value)
                {
                    _fTDM_IN21_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_SERIAL_IN_SEL_List));
                }
            }
        }
        public string FTDM_IN21_reg_CHANNEL_IN_POS
        {
            get => _fTDM_IN21_reg_CHANNEL_IN_POS;
            set
            {
                if (_fTDM_IN21_reg_CHANNEL_IN_POS != value)
                {
                    _fTDM_IN21_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN21_reg_CHANNEL_IN_POS_List
        {
            get => _fTDM_IN21_reg_CHANNEL_IN_POS_List;
            set
            {
                // The reference check lets through any new instance, including an empty list
                // replacing a full one.
                if (_fTDM_IN21_reg_CHANNEL_IN_POS_List != value)
                {
                    _fTDM_IN21_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_CHANNEL_IN_POS_List));
                }
            }
        }        public string FTDM_IN21_reg_BYTE_IN_POS
        {
            get => _fTDM_IN21_reg_BYTE_IN_POS;
            set
            {
                if (_fTDM_IN21_reg_BYTE_IN_POS != value)
                {
                    _fTDM_IN21_reg_BYTE_IN_POS = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN21_reg_BYTE_IN_POS_List
        {
            get => _fTDM_IN21_reg_BYTE_IN_POS_List;
            set
            {
                // Setting the same list object again, even after its items were edited, is skipped
                // by this identity check.
                if (_fTDM_IN21_reg_BYTE_IN_POS_List != value)
                {
                    _fTDM_IN21_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_IN21_reg_BYTE_IN_POS_List));
                }
            }
        }
        /// <summary>
        /// String value of FTDM_IN22's SLOT_ENABLE_IN field. It follows the same compare, store,
        /// OnPropertyChanged sequence as every other setter, and no _List property accompanies it.
        /// </summary>
        public string FTDM_IN22_reg_SLOT_ENABLE_IN
        {
            get => _fTDM_IN22_reg_SLOT_ENABLE_IN;
            set
            {
                // The first assignment of a non-null string when the field holds null counts as a
                // change and calls OnPropertyChanged.
                if (_fTDM_IN22_reg_SLOT_ENABLE_IN != value)
                {
                    _fTDM_IN22_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged(nameof(FTDM_IN22_reg_SLOT_ENABLE_IN));
                }
            }
        }
    }
}
