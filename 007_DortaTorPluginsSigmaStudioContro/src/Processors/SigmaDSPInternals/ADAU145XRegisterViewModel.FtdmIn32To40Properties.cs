/*
 * Holds register fields for data binding as pairs of properties: each string property stores one
 * field's current selection as text, and the List<string> beside it stores the choices that can be
 * offered for that field. Every setter compares the incoming value with its underscore-prefixed
 * backing field. It writes and calls RaisePropertyChanged with its own property name only when the
 * two differ, so listeners hear once per real change and never for a repeated write. Getters only
 * return the stored field. Selections and their lists are set independently, and nothing here
 * checks that a selection appears in its list.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        #region Register FTDM_IN32
        /// <summary>
        /// Selection for CHANNEL_IN_POS of FTDM_IN32, kept as text: whatever string is assigned is
        /// stored as-is, with no parsing, trimming or range check on the way in.
        /// </summary>
        public string FTDM_IN32_reg_CHANNEL_IN_POS
        {

            // Returns the stored field and calls nothing else, so reading any property in this
            // class never sends a change notification.
            get
            {
                return _FTDM_IN32_reg_CHANNEL_IN_POS;
            }
            set
            {
                // String != compares contents, not references. If the field holds "3" and a
                // separately built "3" is assigned, the test is false and nothing happens. null
                // and "" are different values, so moving from null to an empty string does notify.
                if (_FTDM_IN32_reg_CHANNEL_IN_POS != value)
                {
                    // The field is written before RaisePropertyChanged is called, so a handler
                    // that reads this property back during the notification already sees the new
                    // value. Swapping the two lines would hand listeners the old one.
                    _FTDM_IN32_reg_CHANNEL_IN_POS = value;
                    // The literal must match the property name exactly, because listeners that
                    // filter on the reported name compare against it. A rename that leaves this
                    // string behind would make updates for this property go unnoticed.
                    RaisePropertyChanged("FTDM_IN32_reg_CHANNEL_IN_POS");
                }
            }
        }
        /// <summary>
        /// Options paired with FTDM_IN32_reg_CHANNEL_IN_POS. Because it is a separate property,
        /// replacing the options neither changes nor re-checks the current selection, and the
        /// selection may end up naming a value the new list lacks.
        /// </summary>
        public List<string> FTDM_IN32_reg_CHANNEL_IN_POS_List
        {
            get
            {
                // Hands out the stored List object itself, not a copy, so a caller that adds or
                // removes items is editing the very list this view model holds, and no
                // notification follows such an edit.
                return _FTDM_IN32_reg_CHANNEL_IN_POS_List; ;
            }
            set
            {
                // For List<string> the != test is reference equality. Assigning a new list with
                // identical items still notifies, while adding items to the current list and
                // assigning that same object back notifies nothing.
                if (_FTDM_IN32_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN32_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN32_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Second selection of FTDM_IN32. It has its own backing field and its own name literal, so
        /// changing it never reports a change for CHANNEL_IN_POS, and the reverse holds too.
        /// </summary>
        public string FTDM_IN32_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN32_reg_BYTE_IN_POS;
            }
            set
            {
                // Assigning the value the property already holds writes nothing and reports
                // nothing. A control that pushes a value back after being updated from it
                // therefore does not start another round of notifications.
                if (_FTDM_IN32_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN32_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN32_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN32_reg_BYTE_IN_POS. Like every list here, it starts as whatever its
        /// backing field was initialised to, and it changes only through this setter or through
        /// edits to the object it returns.
        /// </summary>
        public List<string> FTDM_IN32_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN32_reg_BYTE_IN_POS_List; ;
            }
            set
            {
                // Assigning null when the field already holds null compares equal and does
                // nothing. Assigning null over an existing list notifies, and from then on the
                // getter returns null.
                if (_FTDM_IN32_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN32_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN32_reg_BYTE_IN_POS_List");
                }
            }
        }

        #endregion
        #region Register FTDM_IN33
        /// <summary>
        /// FTDM_IN33 carries five selection/list pairs, starting with SLOT_ENABLE_IN. The FTDM_IN34
        /// to FTDM_IN39 regions below repeat the same five names in the same order, each with
        /// backing fields of its own.
        /// </summary>
        public string FTDM_IN33_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN33_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Works like every other string setter: one comparison, then at most one field
                // write and one RaisePropertyChanged call per assignment.
                if (_FTDM_IN33_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN33_reg_SLOT_ENABLE_IN = value;
                    // The register prefix in the literal keeps FTDM_IN33's SLOT_ENABLE_IN
                    // notification apart from the same-named field of other registers. If a
                    // literal here named another register, that register's listeners would hear of
                    // a change it never had.
                    RaisePropertyChanged("FTDM_IN33_reg_SLOT_ENABLE_IN");
                }
            }
        }
        /// <summary>
        /// Option list for FTDM_IN33_reg_SLOT_ENABLE_IN. Replacing it with a new List always
        /// notifies, even if the items are unchanged, because the comparison is by reference.
        /// </summary>
        public List<string> FTDM_IN33_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN33_reg_SLOT_ENABLE_IN_List; ;
            }
            set
            {
                if (_FTDM_IN33_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN33_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged("FTDM_IN33_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// Held as a string like every other selection here, so even a small set of choices is
        /// compared as text: going from "1" to "01" counts as a change and notifies, although both
        /// may stand for the same number.
        /// </summary>
        public string FTDM_IN33_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN33_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if (_FTDM_IN33_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN33_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged("FTDM_IN33_reg_REVERSE_IN_BYTE");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN33_reg_REVERSE_IN_BYTE. Sharing one List instance between this and
        /// another property would let an edit through either getter show up in both, with no
        /// notification from either.
        /// </summary>
        public List<string> FTDM_IN33_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN33_reg_REVERSE_IN_BYTE_List; ;
            }
            set
            {
                if (_FTDM_IN33_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN33_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged("FTDM_IN33_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Selection for SERIAL_IN_SEL of FTDM_IN33. Its comparison is ordinal and case-sensitive,
        /// so changing "a" to "A" is treated as a new value and notifies.
        /// </summary>
        public string FTDM_IN33_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN33_reg_SERIAL_IN_SEL;
            }
            set
            {
                if (_FTDM_IN33_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN33_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged("FTDM_IN33_reg_SERIAL_IN_SEL");
                }
            }
        }
        /// <summary>
        /// Option list for FTDM_IN33_reg_SERIAL_IN_SEL. The setter reports only that the list
        /// object was swapped, so a listener has to read the getter again to see what the new
        /// options are.
        /// </summary>
        public List<string> FTDM_IN33_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN33_reg_SERIAL_IN_SEL_List; ;
            }
            set
            {
                // Reference comparison means this setter never enumerates either list. Assigning a
                // list costs the same whatever its length, and two different empty lists still
                // count as a change.
                if (_FTDM_IN33_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN33_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged("FTDM_IN33_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS of FTDM_IN33, shaped like the FTDM_IN32 field of the same name but stored
        /// separately, so setting one register's position leaves the other's value and listeners
        /// untouched.
        /// </summary>
        public string FTDM_IN33_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN33_reg_CHANNEL_IN_POS;
            }
            set
            {
                if (_FTDM_IN33_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN33_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN33_reg_CHANNEL_IN_POS");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN33_reg_CHANNEL_IN_POS. The setter reports a change only when a
        /// different List object arrives.
        /// </summary>
        public List<string> FTDM_IN33_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN33_reg_CHANNEL_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN33_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN33_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN33_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// Last selection of the FTDM_IN33 group. Setting all five FTDM_IN33 selections to new
        /// values makes five separate RaisePropertyChanged calls, one per property, in the order
        /// they are assigned.
        /// </summary>
        public string FTDM_IN33_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN33_reg_BYTE_IN_POS;
            }
            set
            {
                if (_FTDM_IN33_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN33_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN33_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN33_reg_BYTE_IN_POS. The getter has no side effects, so it can be read
        /// as often as needed.
        /// </summary>
        public List<string> FTDM_IN33_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN33_reg_BYTE_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN33_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN33_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN33_reg_BYTE_IN_POS_List");
                }
            }
        }

        #endregion
        #region Register FTDM_IN34
        /// <summary>
        /// Start of the FTDM_IN34 group, the same five pairs as FTDM_IN33. A change to one field
        /// must be made in each register's copy, because no property here forwards to another.
        /// </summary>
        public string FTDM_IN34_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN34_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // The early exit on equal values also covers null. If both the field and the value
                // are null, no event is raised. If only one of them is null, the new value is
                // stored and reported.
                if (_FTDM_IN34_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN34_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged("FTDM_IN34_reg_SLOT_ENABLE_IN");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN34_reg_SLOT_ENABLE_IN. Clearing this list in place leaves the same
        /// object in the field, so the view is not told that its options emptied.
        /// </summary>
        public List<string> FTDM_IN34_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN34_reg_SLOT_ENABLE_IN_List; ;
            }
            set
            {
                if (_FTDM_IN34_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN34_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged("FTDM_IN34_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// REVERSE_IN_BYTE of FTDM_IN34. Its stored text goes out exactly as received, with no
        /// mapping from display text to a numeric value in this class.
        /// </summary>
        public string FTDM_IN34_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN34_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if (_FTDM_IN34_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN34_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged("FTDM_IN34_reg_REVERSE_IN_BYTE");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN34_reg_REVERSE_IN_BYTE.
        /// </summary>
        public List<string> FTDM_IN34_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN34_reg_REVERSE_IN_BYTE_List; ;
            }
            set
            {
                if (_FTDM_IN34_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN34_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged("FTDM_IN34_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// SERIAL_IN_SEL of FTDM_IN34. Assigning the same text twice in a row yields one
        /// notification, not two, because the second write finds the field already equal.
        /// </summary>
        public string FTDM_IN34_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN34_reg_SERIAL_IN_SEL;
            }
            set
            {
                if (_FTDM_IN34_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN34_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged("FTDM_IN34_reg_SERIAL_IN_SEL");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN34_reg_SERIAL_IN_SEL. A caller that wants the view to see new items
        /// should assign a fresh List rather than edit the returned one, since only assignment to a
        /// different object calls RaisePropertyChanged.
        /// </summary>
        public List<string> FTDM_IN34_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN34_reg_SERIAL_IN_SEL_List; ;
            }
            set
            {
                if (_FTDM_IN34_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN34_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged("FTDM_IN34_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS of FTDM_IN34, stored and notified by its own name literal.
        /// </summary>
        public string FTDM_IN34_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN34_reg_CHANNEL_IN_POS;
            }
            set
            {
                if (_FTDM_IN34_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN34_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN34_reg_CHANNEL_IN_POS");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN34_reg_CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN34_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN34_reg_CHANNEL_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN34_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN34_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN34_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS of FTDM_IN34, the fifth and last selection of this register's group.
        /// </summary>
        public string FTDM_IN34_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN34_reg_BYTE_IN_POS;
            }
            set
            {
                if (_FTDM_IN34_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN34_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN34_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN34_reg_BYTE_IN_POS. As with all list setters, the new reference is
        /// stored first and then reported, so a handler reading the getter gets the new list.
        /// </summary>
        public List<string> FTDM_IN34_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN34_reg_BYTE_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN34_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN34_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN34_reg_BYTE_IN_POS_List");
                }
            }
        }

        #endregion
        #region Register FTDM_IN35
        /// <summary>
        /// Start of the FTDM_IN35 group. It has the same layout and rules as FTDM_IN34, so a
        /// listener written for one register's property names can be pointed at this one by
        /// changing only the prefix.
        /// </summary>
        public string FTDM_IN35_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN35_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // An assignment that equals the stored text ends here, so a setter called with
                // unchanged data makes no RaisePropertyChanged call.
                if (_FTDM_IN35_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN35_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged("FTDM_IN35_reg_SLOT_ENABLE_IN");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN35_reg_SLOT_ENABLE_IN.
        /// </summary>
        public List<string> FTDM_IN35_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN35_reg_SLOT_ENABLE_IN_List; ;
            }
            set
            {
                if (_FTDM_IN35_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN35_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged("FTDM_IN35_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// REVERSE_IN_BYTE of FTDM_IN35.
        /// </summary>
        public string FTDM_IN35_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN35_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if (_FTDM_IN35_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN35_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged("FTDM_IN35_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN35_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN35_reg_REVERSE_IN_BYTE_List; ;
            }
            set
            {
                if (_FTDM_IN35_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN35_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged("FTDM_IN35_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// SERIAL_IN_SEL of FTDM_IN35. Whitespace counts as content, so "2" and "2 " are different
        /// values and the second assignment notifies.
        /// </summary>
        public string FTDM_IN35_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN35_reg_SERIAL_IN_SEL;
            }
            set
            {
                if (_FTDM_IN35_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN35_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged("FTDM_IN35_reg_SERIAL_IN_SEL");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN35_reg_SERIAL_IN_SEL.
        /// </summary>
        public List<string> FTDM_IN35_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN35_reg_SERIAL_IN_SEL_List; ;
            }
            set
            {
                if (_FTDM_IN35_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN35_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged("FTDM_IN35_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS of FTDM_IN35.
        /// </summary>
        public string FTDM_IN35_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN35_reg_CHANNEL_IN_POS;
            }
            set
            {
                if (_FTDM_IN35_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN35_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN35_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN35_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN35_reg_CHANNEL_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN35_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN35_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN35_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS of FTDM_IN35.
        /// </summary>
        public string FTDM_IN35_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN35_reg_BYTE_IN_POS;
            }
            set
            {
                if (_FTDM_IN35_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN35_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN35_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN35_reg_BYTE_IN_POS.
        /// </summary>
        public List<string> FTDM_IN35_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN35_reg_BYTE_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN35_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN35_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN35_reg_BYTE_IN_POS_List");
                }
            }
        }

        #endregion
        #region Register FTDM_IN36
        /// <summary>
        /// Start of the FTDM_IN36 group: again five selection/list pairs, in the same order as the
        /// groups before it.
        /// </summary>
        public string FTDM_IN36_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN36_reg_SLOT_ENABLE_IN;
            }
            set
            {
                if (_FTDM_IN36_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN36_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged("FTDM_IN36_reg_SLOT_ENABLE_IN");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN36_reg_SLOT_ENABLE_IN. Assigning the list the field already holds is
        /// a no-op, even if its contents were edited since the last assignment.
        /// </summary>
        public List<string> FTDM_IN36_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN36_reg_SLOT_ENABLE_IN_List; ;
            }
            set
            {
                if (_FTDM_IN36_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN36_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged("FTDM_IN36_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// REVERSE_IN_BYTE of FTDM_IN36.
        /// </summary>
        public string FTDM_IN36_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN36_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if (_FTDM_IN36_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN36_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged("FTDM_IN36_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN36_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN36_reg_REVERSE_IN_BYTE_List; ;
            }
            set
            {
                if (_FTDM_IN36_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN36_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged("FTDM_IN36_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// SERIAL_IN_SEL of FTDM_IN36.
        /// </summary>
        public string FTDM_IN36_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN36_reg_SERIAL_IN_SEL;
            }
            set
            {
                if (_FTDM_IN36_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN36_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged("FTDM_IN36_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN36_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN36_reg_SERIAL_IN_SEL_List; ;
            }
            set
            {
                if (_FTDM_IN36_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN36_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged("FTDM_IN36_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS of FTDM_IN36.
        /// </summary>
        public string FTDM_IN36_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN36_reg_CHANNEL_IN_POS;
            }
            set
            {
                if (_FTDM_IN36_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN36_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN36_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN36_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN36_reg_CHANNEL_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN36_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN36_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN36_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS of FTDM_IN36.
        /// </summary>
        public string FTDM_IN36_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN36_reg_BYTE_IN_POS;
            }
            set
            {
                if (_FTDM_IN36_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN36_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN36_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN36_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN36_reg_BYTE_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN36_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN36_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN36_reg_BYTE_IN_POS_List");
                }
            }
        }

        #endregion
        #region Register FTDM_IN37
        /// <summary>
        /// Start of the FTDM_IN37 group. Each setter here reports under its own exact name, so a
        /// listener for one field is not disturbed by writes to its neighbours.
        /// </summary>
        public string FTDM_IN37_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN37_reg_SLOT_ENABLE_IN;
            }
            set
            {
                if (_FTDM_IN37_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN37_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged("FTDM_IN37_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN37_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN37_reg_SLOT_ENABLE_IN_List; ;
            }
            set
            {
                if (_FTDM_IN37_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN37_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged("FTDM_IN37_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// REVERSE_IN_BYTE of FTDM_IN37.
        /// </summary>
        public string FTDM_IN37_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN37_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if (_FTDM_IN37_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN37_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged("FTDM_IN37_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN37_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN37_reg_REVERSE_IN_BYTE_List; ;
            }
            set
            {
                if (_FTDM_IN37_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN37_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged("FTDM_IN37_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// SERIAL_IN_SEL of FTDM_IN37.
        /// </summary>
        public string FTDM_IN37_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN37_reg_SERIAL_IN_SEL;
            }
            set
            {
                if (_FTDM_IN37_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN37_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged("FTDM_IN37_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN37_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN37_reg_SERIAL_IN_SEL_List; ;
            }
            set
            {
                if (_FTDM_IN37_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN37_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged("FTDM_IN37_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS of FTDM_IN37.
        /// </summary>
        public string FTDM_IN37_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN37_reg_CHANNEL_IN_POS;
            }
            set
            {
                if (_FTDM_IN37_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN37_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN37_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN37_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN37_reg_CHANNEL_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN37_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN37_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN37_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS of FTDM_IN37.
        /// </summary>
        public string FTDM_IN37_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN37_reg_BYTE_IN_POS;
            }
            set
            {
                if (_FTDM_IN37_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN37_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN37_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN37_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN37_reg_BYTE_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN37_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN37_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN37_reg_BYTE_IN_POS_List");
                }
            }
        }

        #endregion
        #region Register FTDM_IN38
        /// <summary>
        /// Start of the FTDM_IN38 group, with the same five pairs and the same compare, store, then
        /// report order in every setter.
        /// </summary>
        public string FTDM_IN38_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN38_reg_SLOT_ENABLE_IN;
            }
            set
            {
                if (_FTDM_IN38_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN38_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged("FTDM_IN38_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN38_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN38_reg_SLOT_ENABLE_IN_List; ;
            }
            set
            {
                if (_FTDM_IN38_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN38_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged("FTDM_IN38_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// REVERSE_IN_BYTE of FTDM_IN38.
        /// </summary>
        public string FTDM_IN38_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN38_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if (_FTDM_IN38_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN38_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged("FTDM_IN38_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN38_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN38_reg_REVERSE_IN_BYTE_List; ;
            }
            set
            {
                if (_FTDM_IN38_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN38_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged("FTDM_IN38_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// SERIAL_IN_SEL of FTDM_IN38.
        /// </summary>
        public string FTDM_IN38_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN38_reg_SERIAL_IN_SEL;
            }
            set
            {
                if (_FTDM_IN38_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN38_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged("FTDM_IN38_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN38_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN38_reg_SERIAL_IN_SEL_List; ;
            }
            set
            {
                if (_FTDM_IN38_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN38_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged("FTDM_IN38_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS of FTDM_IN38.
        /// </summary>
        public string FTDM_IN38_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN38_reg_CHANNEL_IN_POS;
            }
            set
            {
                if (_FTDM_IN38_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN38_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN38_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN38_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN38_reg_CHANNEL_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN38_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN38_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN38_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS of FTDM_IN38.
        /// </summary>
        public string FTDM_IN38_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN38_reg_BYTE_IN_POS;
            }
            set
            {
                if (_FTDM_IN38_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN38_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN38_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN38_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN38_reg_BYTE_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN38_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN38_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN38_reg_BYTE_IN_POS_List");
                }
            }
        }

        #endregion
        #region Register FTDM_IN39
        /// <summary>
        /// Start of the FTDM_IN39 group, the last one in this part with all five selection/list
        /// pairs.
        /// </summary>
        public string FTDM_IN39_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN39_reg_SLOT_ENABLE_IN;
            }
            set
            {
                if (_FTDM_IN39_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN39_reg_SLOT_ENABLE_IN = value;
                    RaisePropertyChanged("FTDM_IN39_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN39_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN39_reg_SLOT_ENABLE_IN_List; ;
            }
            set
            {
                if (_FTDM_IN39_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN39_reg_SLOT_ENABLE_IN_List = value;
                    RaisePropertyChanged("FTDM_IN39_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        /// <summary>
        /// REVERSE_IN_BYTE of FTDM_IN39.
        /// </summary>
        public string FTDM_IN39_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN39_reg_REVERSE_IN_BYTE;
            }
            set
            {
                if (_FTDM_IN39_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN39_reg_REVERSE_IN_BYTE = value;
                    RaisePropertyChanged("FTDM_IN39_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN39_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN39_reg_REVERSE_IN_BYTE_List; ;
            }
            set
            {
                if (_FTDM_IN39_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN39_reg_REVERSE_IN_BYTE_List = value;
                    RaisePropertyChanged("FTDM_IN39_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        /// <summary>
        /// SERIAL_IN_SEL of FTDM_IN39.
        /// </summary>
        public string FTDM_IN39_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN39_reg_SERIAL_IN_SEL;
            }
            set
            {
                if (_FTDM_IN39_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN39_reg_SERIAL_IN_SEL = value;
                    RaisePropertyChanged("FTDM_IN39_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN39_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN39_reg_SERIAL_IN_SEL_List; ;
            }
            set
            {
                if (_FTDM_IN39_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN39_reg_SERIAL_IN_SEL_List = value;
                    RaisePropertyChanged("FTDM_IN39_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS of FTDM_IN39.
        /// </summary>
        public string FTDM_IN39_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN39_reg_CHANNEL_IN_POS;
            }
            set
            {
                if (_FTDM_IN39_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN39_reg_CHANNEL_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN39_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN39_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN39_reg_CHANNEL_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN39_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN39_reg_CHANNEL_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN39_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS of FTDM_IN39.
        /// </summary>
        public string FTDM_IN39_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN39_reg_BYTE_IN_POS;
            }
            set
            {
                if (_FTDM_IN39_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN39_reg_BYTE_IN_POS = value;
                    RaisePropertyChanged("FTDM_IN39_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// Choices for FTDM_IN39_reg_BYTE_IN_POS. It follows the same reference-equality rule as
        /// every other list setter here.
        /// </summary>
        public List<string> FTDM_IN39_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN39_reg_BYTE_IN_POS_List; ;
            }
            set
            {
                if (_FTDM_IN39_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN39_reg_BYTE_IN_POS_List = value;
                    RaisePropertyChanged("FTDM_IN39_reg_BYTE_IN_POS_List");
                }
            }
        }

        #endregion
        #region Register FTDM_IN40
        /// <summary>
        /// FTDM_IN40's region holds one selection, SLOT_ENABLE_IN, with no list property beside it.
        /// A view here can read and set this field's text, but it has no options property to bind
        /// to for this register.
        /// </summary>
        public string FTDM_IN40_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN40_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Same guard as every other setter: an equal string, or null over null, leaves the
                // field as it is and calls nothing.
                if (_FTDM_IN40_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN40_reg_SLOT_ENABLE_IN = value;
                    // The reported name must stay identical to the property name above, so that
                    // listeners for this field receive the change.
                    RaisePropertyChanged("FTDM_IN40_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
    }
}
