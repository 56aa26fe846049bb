/*
 * Holds the text values and lists for register fields of the groups FTDM_IN62 (two fields),
 * FTDM_IN63 (five fields) and FTDM_OUT0 through FTDM_OUT5 (five fields each), as properties that
 * raise change notifications. Each register field gets a pair of properties: a string holding the
 * current value and a List<string> beside it, each backed by its own private field. Every setter
 * compares the incoming value with the stored one, stores it only when it differs, and then calls
 * OnPropertyChanged with the register path written as "GROUP.field" or "GROUP.field_List". The
 * setters never check a value against its list, and nothing here reads or writes a device; the
 * properties only store and announce.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;

    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        #region - Register FTDM_IN62.reg_CHANNEL_IN_POS -
        /// <summary>
        /// Backing fields start as null, so the getter returns null until something assigns it, and
        /// the first non-null assignment always counts as a change and notifies. A field name
        /// without a numeric suffix belongs to the first group in this file that uses that register
        /// field: FTDM_IN62 for the input fields and FTDM_OUT0 for the output fields.
        /// </summary>
        private string reg_CHANNEL_IN_POS;
        /// <summary>
        /// The public identifier joins group and field with an underscore, but the setter passes
        /// the dotted form "FTDM_IN62.reg_CHANNEL_IN_POS" to OnPropertyChanged. Whatever matches on
        /// the notified name has to use that dotted string, not this identifier.
        /// </summary>
        public string FTDM_IN62_reg_CHANNEL_IN_POS
        {
            get { return reg_CHANNEL_IN_POS; }
            set
            {
                // String != compares content ordinally and case-sensitively, so assigning "3" when
                // "3" is stored does nothing, while "3" to "03" or "a" to "A" counts as a change
                // and notifies. The same guard ends a loop if a handler writes the current value
                // back into this property.
                if (this.reg_CHANNEL_IN_POS != value)
                {
                    // The field is assigned before OnPropertyChanged runs, so a handler that reads
                    // FTDM_IN62_reg_CHANNEL_IN_POS during that call already sees the new text.
                    this.reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN62.reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List properties hold a reference, not a copy. The getter hands out the stored instance,
        /// so a caller that adds or removes items changes this list in place, and that change
        /// reaches every other holder of the same reference.
        /// </summary>
        private List<string> reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN62_reg_CHANNEL_IN_POS_List
        {
            get { return reg_CHANNEL_IN_POS_List; }
            set
            {
                // For lists, != compares references, not contents. Adding a fourth item to a
                // stored three-item list fires nothing, because the setter never runs. Assigning
                // new List<string>(old) with the same three items does fire, because the instance
                // differs. Reassigning the very same instance fires nothing.
                if (this.reg_CHANNEL_IN_POS_List != value)
                {
                    // Setting null over a non-null list counts as a change and notifies. Setting
                    // null when the field is already null is ignored.
                    this.reg_CHANNEL_IN_POS_List = value;
                    // The notified name is the value's dotted path with "_List" appended, which
                    // keeps the list notification distinct from the one for the string beside it.
                    OnPropertyChanged("FTDM_IN62.reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_IN62.reg_BYTE_IN_POS -
        /// <summary>
        /// Holds BYTE_IN_POS for FTDM_IN62 in the unsuffixed field. The FTDM_IN63 copy of the same
        /// register field appears further down as reg_BYTE_IN_POS_1.
        /// </summary>
        private string reg_BYTE_IN_POS;
        public string FTDM_IN62_reg_BYTE_IN_POS
        {
            get { return reg_BYTE_IN_POS; }
            set
            {
                // Leading or trailing spaces count in the comparison, so "2 " replacing "2" is
                // treated as a new value and notifies.
                if (this.reg_BYTE_IN_POS != value)
                {
                    this.reg_BYTE_IN_POS = value;
                    // The notified string is sent exactly as written, including the dot and letter
                    // case. No mapping from the property identifier happens here, so a typo in
                    // this literal goes unnoticed by the compiler.
                    OnPropertyChanged("FTDM_IN62.reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// The setter accepts any list, including an empty one. An empty list replacing null
        /// notifies, and the string value above is neither cleared nor checked against the new
        /// items.
        /// </summary>
        private List<string> reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN62_reg_BYTE_IN_POS_List
        {
            get { return reg_BYTE_IN_POS_List; }
            set
            {
                if (this.reg_BYTE_IN_POS_List != value)
                {
                    // Only the reference is stored, so later edits made through the caller's own
                    // variable show up through the getter without another notification.
                    this.reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN62.reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion

        #region - Register FTDM_IN63.reg_SLOT_ENABLE_IN -
        /// <summary>
        /// The FTDM_IN63 group starts here and covers five register fields. Each one follows the
        /// same pairing of a text field and a list field.
        /// </summary>
        private string reg_SLOT_ENABLE_IN;
        public string FTDM_IN63_reg_SLOT_ENABLE_IN
        {
            get { return reg_SLOT_ENABLE_IN; }
            set
            {
                // A non-null value replacing a stored null, or null replacing text, differs under
                // string != and notifies. For example, "1" over null notifies, and null over "1"
                // notifies again.
                if (this.reg_SLOT_ENABLE_IN != value)
                {
                    this.reg_SLOT_ENABLE_IN = value;
                    // If a handler of this notification throws, the exception propagates out of
                    // the setter after the field has already taken the new value, so the stored
                    // text stays changed.
                    OnPropertyChanged("FTDM_IN63.reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Like every list pair here, this field is independent of reg_SLOT_ENABLE_IN: replacing
        /// one never touches or revalidates the other.
        /// </summary>
        private List<string> reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN63_reg_SLOT_ENABLE_IN_List
        {
            get { return reg_SLOT_ENABLE_IN_List; }
            set
            {
                // A freshly built list with identical items still notifies, because only instance
                // identity is compared.
                if (this.reg_SLOT_ENABLE_IN_List != value)
                {
                    this.reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN63.reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_IN63.reg_REVERSE_IN_BYTE -
        /// <summary>
        /// Holds REVERSE_IN_BYTE for FTDM_IN63. This field name has no earlier use in this file, so
        /// it has no suffix.
        /// </summary>
        private string reg_REVERSE_IN_BYTE;
        public string FTDM_IN63_reg_REVERSE_IN_BYTE
        {
            get { return reg_REVERSE_IN_BYTE; }
            set
            {
                // The value is free text, and nothing limits its range or format. Any string,
                // including one absent from the matching list, is stored as long as it differs
                // from the current one.
                if (this.reg_REVERSE_IN_BYTE != value)
                {
                    this.reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN63.reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// The getter returns whatever instance was last assigned. Sorting or clearing it through
        /// that reference changes what every holder sees.
        /// </summary>
        private List<string> reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN63_reg_REVERSE_IN_BYTE_List
        {
            get { return reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (this.reg_REVERSE_IN_BYTE_List != value)
                {
                    this.reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN63.reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_IN63.reg_SERIAL_IN_SEL -
        /// <summary>
        /// Holds SERIAL_IN_SEL for FTDM_IN63, announced under "FTDM_IN63.reg_SERIAL_IN_SEL".
        /// </summary>
        private string reg_SERIAL_IN_SEL;
        public string FTDM_IN63_reg_SERIAL_IN_SEL
        {
            get { return reg_SERIAL_IN_SEL; }
            set
            {
                // Setting the same text twice in a row produces a single notification. The second
                // call finds the values equal and returns without effect.
                if (this.reg_SERIAL_IN_SEL != value)
                {
                    this.reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN63.reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// This list and its notification name follow the same "_List" pattern, so a listener can
        /// tell value and list updates apart by the suffix alone.
        /// </summary>
        private List<string> reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN63_reg_SERIAL_IN_SEL_List
        {
            get { return reg_SERIAL_IN_SEL_List; }
            set
            {
                if (this.reg_SERIAL_IN_SEL_List != value)
                {
                    this.reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN63.reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_IN63.reg_CHANNEL_IN_POS -
        /// <summary>
        /// The suffix _1 marks the second use of the reg_CHANNEL_IN_POS name in this file, after
        /// FTDM_IN62's copy. The suffix counts repeats of the name and does not track the group
        /// number 63.
        /// </summary>
        private string reg_CHANNEL_IN_POS_1;
        /// <summary>
        /// Each property refers to its backing field in three places: the getter, the comparison
        /// and the assignment. When copying a region to add a register field, change all three
        /// together with the notified string, or the property would read one field and write
        /// another.
        /// </summary>
        public string FTDM_IN63_reg_CHANNEL_IN_POS
        {
            get { return reg_CHANNEL_IN_POS_1; }
            set
            {
                if (this.reg_CHANNEL_IN_POS_1 != value)
                {
                    this.reg_CHANNEL_IN_POS_1 = value;
                    // The notified path names FTDM_IN63, not FTDM_IN62, so changes to the two
                    // CHANNEL_IN_POS copies are announced separately even though the C# fields
                    // share a base name.
                    OnPropertyChanged("FTDM_IN63.reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// This list's backing field is named with the suffix _List_1, matching the numbering of
        /// the string field above.
        /// </summary>
        private List<string> reg_CHANNEL_IN_POS_List_1;
        public List<string> FTDM_IN63_reg_CHANNEL_IN_POS_List
        {
            get { return reg_CHANNEL_IN_POS_List_1; }
            set
            {
                if (this.reg_CHANNEL_IN_POS_List_1 != value)
                {
                    this.reg_CHANNEL_IN_POS_List_1 = value;
                    OnPropertyChanged("FTDM_IN63.reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_IN63.reg_BYTE_IN_POS -
        /// <summary>
        /// Holds BYTE_IN_POS for FTDM_IN63 in the second copy of that field name, again suffixed
        /// _1.
        /// </summary>
        private string reg_BYTE_IN_POS_1;
        public string FTDM_IN63_reg_BYTE_IN_POS
        {
            get { return reg_BYTE_IN_POS_1; }
            set
            {
                // A value that differs only in case, such as "x" against "X", is a change here,
                // because the comparison is case-sensitive.
                if (this.reg_BYTE_IN_POS_1 != value)
                {
                    this.reg_BYTE_IN_POS_1 = value;
                    OnPropertyChanged("FTDM_IN63.reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// A null list is a valid stored state, and the getter returns it as is, so readers of this
        /// property must handle null.
        /// </summary>
        private List<string> reg_BYTE_IN_POS_List_1;
        public List<string> FTDM_IN63_reg_BYTE_IN_POS_List
        {
            get { return reg_BYTE_IN_POS_List_1; }
            set
            {
                if (this.reg_BYTE_IN_POS_List_1 != value)
                {
                    this.reg_BYTE_IN_POS_List_1 = value;
                    OnPropertyChanged("FTDM_IN63.reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion

        #region - Register FTDM_OUT0.reg_SLOT_ENABLE_OUT -
        /// <summary>
        /// The output groups start here. FTDM_OUT0 takes the unsuffixed field names, so for outputs
        /// the numeric suffix on each backing field equals the output number: _1 for FTDM_OUT1
        /// through _5 for FTDM_OUT5.
        /// </summary>
        private string reg_SLOT_ENABLE_OUT;
        public string FTDM_OUT0_reg_SLOT_ENABLE_OUT
        {
            get { return reg_SLOT_ENABLE_OUT; }
            set
            {
                // Storing only on a real change means a caller can reapply an unchanged value
                // without triggering downstream work.
                if (this.reg_SLOT_ENABLE_OUT != value)
                {
                    this.reg_SLOT_ENABLE_OUT = value;
                    // The field is written first, then notified, so the order inside the if block
                    // matters: with the two lines swapped, handlers would read the old value.
                    OnPropertyChanged("FTDM_OUT0.reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// The list field for FTDM_OUT0 is separate from the string above, and either can be set
        /// without the other.
        /// </summary>
        private List<string> reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT0_reg_SLOT_ENABLE_OUT_List
        {
            get { return reg_SLOT_ENABLE_OUT_List; }
            set
            {
                // Replacing the list with the same instance after editing it in place fires
                // nothing. To force a notification after an edit, assign a different instance,
                // such as a copy.
                if (this.reg_SLOT_ENABLE_OUT_List != value)
                {
                    this.reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT0.reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT0.reg_REVERSE_OUT_BYTE -
        /// <summary>
        /// Holds REVERSE_OUT_BYTE for FTDM_OUT0, announced as "FTDM_OUT0.reg_REVERSE_OUT_BYTE".
        /// </summary>
        private string reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT0_reg_REVERSE_OUT_BYTE
        {
            get { return reg_REVERSE_OUT_BYTE; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE != value)
                {
                    this.reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT0.reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// This stored list reference is shared with whatever assigned it, as with every list
        /// property in this class.
        /// </summary>
        private List<string> reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT0_reg_REVERSE_OUT_BYTE_List
        {
            get { return reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_List != value)
                {
                    this.reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT0.reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT0.reg_SERIAL_OUT_SEL -
        /// <summary>
        /// Holds SERIAL_OUT_SEL for FTDM_OUT0. As with the other values, the setter performs no
        /// parsing, so the text is kept exactly as given.
        /// </summary>
        private string reg_SERIAL_OUT_SEL;
        public string FTDM_OUT0_reg_SERIAL_OUT_SEL
        {
            get { return reg_SERIAL_OUT_SEL; }
            set
            {
                // "0" and "00" are different strings here, so switching between them notifies even
                // if both mean the same number to a reader.
                if (this.reg_SERIAL_OUT_SEL != value)
                {
                    this.reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT0.reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// The list is stored without copying, so it is only as stable as the caller keeps it.
        /// </summary>
        private List<string> reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT0_reg_SERIAL_OUT_SEL_List
        {
            get { return reg_SERIAL_OUT_SEL_List; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_List != value)
                {
                    this.reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT0.reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT0.reg_CHANNEL_OUT_POS -
        /// <summary>
        /// Holds CHANNEL_OUT_POS for FTDM_OUT0. Its counterparts for outputs 1 to 5 use the
        /// suffixes _1 to _5.
        /// </summary>
        private string reg_CHANNEL_OUT_POS;
        public string FTDM_OUT0_reg_CHANNEL_OUT_POS
        {
            get { return reg_CHANNEL_OUT_POS; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS != value)
                {
                    this.reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT0.reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Setting this list to null when it was non-null notifies, so handlers may receive a null
        /// list through the getter.
        /// </summary>
        private List<string> reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT0_reg_CHANNEL_OUT_POS_List
        {
            get { return reg_CHANNEL_OUT_POS_List; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_List != value)
                {
                    this.reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT0.reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT0.reg_BYTE_OUT_POS -
        /// <summary>
        /// Holds BYTE_OUT_POS for FTDM_OUT0, the last of the five fields in that group.
        /// </summary>
        private string reg_BYTE_OUT_POS;
        public string FTDM_OUT0_reg_BYTE_OUT_POS
        {
            get { return reg_BYTE_OUT_POS; }
            set
            {
                if (this.reg_BYTE_OUT_POS != value)
                {
                    this.reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT0.reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The list of the last OUT0 field closes the group. The next region starts the FTDM_OUT1
        /// copies.
        /// </summary>
        private List<string> reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT0_reg_BYTE_OUT_POS_List
        {
            get { return reg_BYTE_OUT_POS_List; }
            set
            {
                if (this.reg_BYTE_OUT_POS_List != value)
                {
                    this.reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT0.reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region - Register FTDM_OUT1.reg_SLOT_ENABLE_OUT -
        /// <summary>
        /// The suffix _1 pairs this field with FTDM_OUT1, following the output numbering described
        /// at FTDM_OUT0.
        /// </summary>
        private string reg_SLOT_ENABLE_OUT_1;
        public string FTDM_OUT1_reg_SLOT_ENABLE_OUT
        {
            get { return reg_SLOT_ENABLE_OUT_1; }
            set
            {
                // A handler for "FTDM_OUT1.reg_SLOT_ENABLE_OUT" that sets this property to the
                // value it just read returns early here, with no second notification.
                if (this.reg_SLOT_ENABLE_OUT_1 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// The list for the FTDM_OUT1 slot enable follows the same rule: a new instance notifies
        /// and an in-place edit does not.
        /// </summary>
        private List<string> reg_SLOT_ENABLE_OUT_List_1;
        public List<string> FTDM_OUT1_reg_SLOT_ENABLE_OUT_List
        {
            get { return reg_SLOT_ENABLE_OUT_List_1; }
            set
            {
                if (this.reg_SLOT_ENABLE_OUT_List_1 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_List_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT1.reg_REVERSE_OUT_BYTE -
        /// <summary>
        /// Holds REVERSE_OUT_BYTE for FTDM_OUT1. Only the suffix and the notified group differ from
        /// the FTDM_OUT0 version.
        /// </summary>
        private string reg_REVERSE_OUT_BYTE_1;
        public string FTDM_OUT1_reg_REVERSE_OUT_BYTE
        {
            get { return reg_REVERSE_OUT_BYTE_1; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_1 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Assigning the same list object to several properties is allowed, and edits then show
        /// through all of them at once.
        /// </summary>
        private List<string> reg_REVERSE_OUT_BYTE_List_1;
        public List<string> FTDM_OUT1_reg_REVERSE_OUT_BYTE_List
        {
            get { return reg_REVERSE_OUT_BYTE_List_1; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_List_1 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_List_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT1.reg_SERIAL_OUT_SEL -
        /// <summary>
        /// Holds SERIAL_OUT_SEL for FTDM_OUT1. The text goes unchecked against
        /// reg_SERIAL_OUT_SEL_List_1.
        /// </summary>
        private string reg_SERIAL_OUT_SEL_1;
        public string FTDM_OUT1_reg_SERIAL_OUT_SEL
        {
            get { return reg_SERIAL_OUT_SEL_1; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_1 != value)
                {
                    this.reg_SERIAL_OUT_SEL_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Reassigning an equal-content list to FTDM_OUT1_reg_SERIAL_OUT_SEL_List still notifies,
        /// because the instances differ.
        /// </summary>
        private List<string> reg_SERIAL_OUT_SEL_List_1;
        public List<string> FTDM_OUT1_reg_SERIAL_OUT_SEL_List
        {
            get { return reg_SERIAL_OUT_SEL_List_1; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_List_1 != value)
                {
                    this.reg_SERIAL_OUT_SEL_List_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT1.reg_CHANNEL_OUT_POS -
        /// <summary>
        /// Holds CHANNEL_OUT_POS for FTDM_OUT1. A null stored value is returned as null by the
        /// getter.
        /// </summary>
        private string reg_CHANNEL_OUT_POS_1;
        public string FTDM_OUT1_reg_CHANNEL_OUT_POS
        {
            get { return reg_CHANNEL_OUT_POS_1; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_1 != value)
                {
                    this.reg_CHANNEL_OUT_POS_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The list for FTDM_OUT1 channel position is notified as
        /// "FTDM_OUT1.reg_CHANNEL_OUT_POS_List".
        /// </summary>
        private List<string> reg_CHANNEL_OUT_POS_List_1;
        public List<string> FTDM_OUT1_reg_CHANNEL_OUT_POS_List
        {
            get { return reg_CHANNEL_OUT_POS_List_1; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_List_1 != value)
                {
                    this.reg_CHANNEL_OUT_POS_List_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT1.reg_BYTE_OUT_POS -
        /// <summary>
        /// Holds BYTE_OUT_POS for FTDM_OUT1, the last field of that group.
        /// </summary>
        private string reg_BYTE_OUT_POS_1;
        public string FTDM_OUT1_reg_BYTE_OUT_POS
        {
            get { return reg_BYTE_OUT_POS_1; }
            set
            {
                if (this.reg_BYTE_OUT_POS_1 != value)
                {
                    this.reg_BYTE_OUT_POS_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The list property ending the FTDM_OUT1 group is backed by reg_BYTE_OUT_POS_List_1.
        /// </summary>
        private List<string> reg_BYTE_OUT_POS_List_1;
        public List<string> FTDM_OUT1_reg_BYTE_OUT_POS_List
        {
            get { return reg_BYTE_OUT_POS_List_1; }
            set
            {
                if (this.reg_BYTE_OUT_POS_List_1 != value)
                {
                    this.reg_BYTE_OUT_POS_List_1 = value;
                    OnPropertyChanged("FTDM_OUT1.reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region - Register FTDM_OUT2.reg_SLOT_ENABLE_OUT -
        /// <summary>
        /// The FTDM_OUT2 group begins. Its backing fields carry the suffix _2 for every one of its
        /// five register fields.
        /// </summary>
        private string reg_SLOT_ENABLE_OUT_2;
        public string FTDM_OUT2_reg_SLOT_ENABLE_OUT
        {
            get { return reg_SLOT_ENABLE_OUT_2; }
            set
            {
                // Here too, a value that differs only by whitespace or case notifies, and an
                // identical one is ignored.
                if (this.reg_SLOT_ENABLE_OUT_2 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// The list for the FTDM_OUT2 slot enable is compared by reference, like every list in this
        /// class.
        /// </summary>
        private List<string> reg_SLOT_ENABLE_OUT_List_2;
        public List<string> FTDM_OUT2_reg_SLOT_ENABLE_OUT_List
        {
            get { return reg_SLOT_ENABLE_OUT_List_2; }
            set
            {
                if (this.reg_SLOT_ENABLE_OUT_List_2 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_List_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT2.reg_REVERSE_OUT_BYTE -
        /// <summary>
        /// Holds REVERSE_OUT_BYTE for FTDM_OUT2.
        /// </summary>
        private string reg_REVERSE_OUT_BYTE_2;
        public string FTDM_OUT2_reg_REVERSE_OUT_BYTE
        {
            get { return reg_REVERSE_OUT_BYTE_2; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_2 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> reg_REVERSE_OUT_BYTE_List_2;
        public List<string> FTDM_OUT2_reg_REVERSE_OUT_BYTE_List
        {
            get { return reg_REVERSE_OUT_BYTE_List_2; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_List_2 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_List_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT2.reg_SERIAL_OUT_SEL -
        /// <summary>
        /// Holds SERIAL_OUT_SEL for FTDM_OUT2. The stored text is whatever the last differing
        /// assignment supplied.
        /// </summary>
        private string reg_SERIAL_OUT_SEL_2;
        public string FTDM_OUT2_reg_SERIAL_OUT_SEL
        {
            get { return reg_SERIAL_OUT_SEL_2; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_2 != value)
                {
                    this.reg_SERIAL_OUT_SEL_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> reg_SERIAL_OUT_SEL_List_2;
        public List<string> FTDM_OUT2_reg_SERIAL_OUT_SEL_List
        {
            get { return reg_SERIAL_OUT_SEL_List_2; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_List_2 != value)
                {
                    this.reg_SERIAL_OUT_SEL_List_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT2.reg_CHANNEL_OUT_POS -
        /// <summary>
        /// Holds CHANNEL_OUT_POS for FTDM_OUT2, notified under the FTDM_OUT2 path.
        /// </summary>
        private string reg_CHANNEL_OUT_POS_2;
        public string FTDM_OUT2_reg_CHANNEL_OUT_POS
        {
            get { return reg_CHANNEL_OUT_POS_2; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_2 != value)
                {
                    this.reg_CHANNEL_OUT_POS_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> reg_CHANNEL_OUT_POS_List_2;
        public List<string> FTDM_OUT2_reg_CHANNEL_OUT_POS_List
        {
            get { return reg_CHANNEL_OUT_POS_List_2; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_List_2 != value)
                {
                    this.reg_CHANNEL_OUT_POS_List_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT2.reg_BYTE_OUT_POS -
        /// <summary>
        /// Holds BYTE_OUT_POS for FTDM_OUT2, closing that group.
        /// </summary>
        private string reg_BYTE_OUT_POS_2;
        public string FTDM_OUT2_reg_BYTE_OUT_POS
        {
            get { return reg_BYTE_OUT_POS_2; }
            set
            {
                if (this.reg_BYTE_OUT_POS_2 != value)
                {
                    this.reg_BYTE_OUT_POS_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> reg_BYTE_OUT_POS_List_2;
        public List<string> FTDM_OUT2_reg_BYTE_OUT_POS_List
        {
            get { return reg_BYTE_OUT_POS_List_2; }
            set
            {
                if (this.reg_BYTE_OUT_POS_List_2 != value)
                {
                    this.reg_BYTE_OUT_POS_List_2 = value;
                    OnPropertyChanged("FTDM_OUT2.reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region - Register FTDM_OUT3.reg_SLOT_ENABLE_OUT -
        /// <summary>
        /// The FTDM_OUT3 group uses the suffix _3 on all of its backing fields.
        /// </summary>
        private string reg_SLOT_ENABLE_OUT_3;
        public string FTDM_OUT3_reg_SLOT_ENABLE_OUT
        {
            get { return reg_SLOT_ENABLE_OUT_3; }
            set
            {
                // Repeated writes of one value cost only a string comparison, with no notification
                // after the first.
                if (this.reg_SLOT_ENABLE_OUT_3 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Its list can be swapped for a new instance to push a notification after the contents
        /// change.
        /// </summary>
        private List<string> reg_SLOT_ENABLE_OUT_List_3;
        public List<string> FTDM_OUT3_reg_SLOT_ENABLE_OUT_List
        {
            get { return reg_SLOT_ENABLE_OUT_List_3; }
            set
            {
                if (this.reg_SLOT_ENABLE_OUT_List_3 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_List_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT3.reg_REVERSE_OUT_BYTE -
        /// <summary>
        /// Holds REVERSE_OUT_BYTE for FTDM_OUT3.
        /// </summary>
        private string reg_REVERSE_OUT_BYTE_3;
        public string FTDM_OUT3_reg_REVERSE_OUT_BYTE
        {
            get { return reg_REVERSE_OUT_BYTE_3; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_3 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> reg_REVERSE_OUT_BYTE_List_3;
        public List<string> FTDM_OUT3_reg_REVERSE_OUT_BYTE_List
        {
            get { return reg_REVERSE_OUT_BYTE_List_3; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_List_3 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_List_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT3.reg_SERIAL_OUT_SEL -
        /// <summary>
        /// Holds SERIAL_OUT_SEL for FTDM_OUT3.
        /// </summary>
        private string reg_SERIAL_OUT_SEL_3;
        public string FTDM_OUT3_reg_SERIAL_OUT_SEL
        {
            get { return reg_SERIAL_OUT_SEL_3; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_3 != value)
                {
                    this.reg_SERIAL_OUT_SEL_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> reg_SERIAL_OUT_SEL_List_3;
        public List<string> FTDM_OUT3_reg_SERIAL_OUT_SEL_List
        {
            get { return reg_SERIAL_OUT_SEL_List_3; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_List_3 != value)
                {
                    this.reg_SERIAL_OUT_SEL_List_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT3.reg_CHANNEL_OUT_POS -
        /// <summary>
        /// Holds CHANNEL_OUT_POS for FTDM_OUT3.
        /// </summary>
        private string reg_CHANNEL_OUT_POS_3;
        public string FTDM_OUT3_reg_CHANNEL_OUT_POS
        {
            get { return reg_CHANNEL_OUT_POS_3; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_3 != value)
                {
                    this.reg_CHANNEL_OUT_POS_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> reg_CHANNEL_OUT_POS_List_3;
        public List<string> FTDM_OUT3_reg_CHANNEL_OUT_POS_List
        {
            get { return reg_CHANNEL_OUT_POS_List_3; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_List_3 != value)
                {
                    this.reg_CHANNEL_OUT_POS_List_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT3.reg_BYTE_OUT_POS -
        /// <summary>
        /// Holds BYTE_OUT_POS for FTDM_OUT3, the last field of that group.
        /// </summary>
        private string reg_BYTE_OUT_POS_3;
        public string FTDM_OUT3_reg_BYTE_OUT_POS
        {
            get { return reg_BYTE_OUT_POS_3; }
            set
            {
                if (this.reg_BYTE_OUT_POS_3 != value)
                {
                    this.reg_BYTE_OUT_POS_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> reg_BYTE_OUT_POS_List_3;
        public List<string> FTDM_OUT3_reg_BYTE_OUT_POS_List
        {
            get { return reg_BYTE_OUT_POS_List_3; }
            set
            {
                if (this.reg_BYTE_OUT_POS_List_3 != value)
                {
                    this.reg_BYTE_OUT_POS_List_3 = value;
                    OnPropertyChanged("FTDM_OUT3.reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region - Register FTDM_OUT4.reg_SLOT_ENABLE_OUT -
        /// <summary>
        /// The FTDM_OUT4 group uses the suffix _4, matching its output number.
        /// </summary>
        private string reg_SLOT_ENABLE_OUT_4;
        public string FTDM_OUT4_reg_SLOT_ENABLE_OUT
        {
            get { return reg_SLOT_ENABLE_OUT_4; }
            set
            {
                // null to "5" notifies, "5" to "5" does not, and "5" to null notifies again.
                if (this.reg_SLOT_ENABLE_OUT_4 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// An empty list replacing a non-empty one is a different instance and notifies, even
        /// though the list now offers nothing.
        /// </summary>
        private List<string> reg_SLOT_ENABLE_OUT_List_4;
        public List<string> FTDM_OUT4_reg_SLOT_ENABLE_OUT_List
        {
            get { return reg_SLOT_ENABLE_OUT_List_4; }
            set
            {
                if (this.reg_SLOT_ENABLE_OUT_List_4 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_List_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT4.reg_REVERSE_OUT_BYTE -
        /// <summary>
        /// Holds REVERSE_OUT_BYTE for FTDM_OUT4.
        /// </summary>
        private string reg_REVERSE_OUT_BYTE_4;
        public string FTDM_OUT4_reg_REVERSE_OUT_BYTE
        {
            get { return reg_REVERSE_OUT_BYTE_4; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_4 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> reg_REVERSE_OUT_BYTE_List_4;
        public List<string> FTDM_OUT4_reg_REVERSE_OUT_BYTE_List
        {
            get { return reg_REVERSE_OUT_BYTE_List_4; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_List_4 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_List_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT4.reg_SERIAL_OUT_SEL -
        /// <summary>
        /// Holds SERIAL_OUT_SEL for FTDM_OUT4.
        /// </summary>
        private string reg_SERIAL_OUT_SEL_4;
        public string FTDM_OUT4_reg_SERIAL_OUT_SEL
        {
            get { return reg_SERIAL_OUT_SEL_4; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_4 != value)
                {
                    this.reg_SERIAL_OUT_SEL_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> reg_SERIAL_OUT_SEL_List_4;
        public List<string> FTDM_OUT4_reg_SERIAL_OUT_SEL_List
        {
            get { return reg_SERIAL_OUT_SEL_List_4; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_List_4 != value)
                {
                    this.reg_SERIAL_OUT_SEL_List_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT4.reg_CHANNEL_OUT_POS -
        /// <summary>
        /// Holds CHANNEL_OUT_POS for FTDM_OUT4.
        /// </summary>
        private string reg_CHANNEL_OUT_POS_4;
        public string FTDM_OUT4_reg_CHANNEL_OUT_POS
        {
            get { return reg_CHANNEL_OUT_POS_4; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_4 != value)
                {
                    this.reg_CHANNEL_OUT_POS_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> reg_CHANNEL_OUT_POS_List_4;
        public List<string> FTDM_OUT4_reg_CHANNEL_OUT_POS_List
        {
            get { return reg_CHANNEL_OUT_POS_List_4; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_List_4 != value)
                {
                    this.reg_CHANNEL_OUT_POS_List_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT4.reg_BYTE_OUT_POS -
        /// <summary>
        /// Holds BYTE_OUT_POS for FTDM_OUT4.
        /// </summary>
        private string reg_BYTE_OUT_POS_4;
        public string FTDM_OUT4_reg_BYTE_OUT_POS
        {
            get { return reg_BYTE_OUT_POS_4; }
            set
            {
                if (this.reg_BYTE_OUT_POS_4 != value)
                {
                    this.reg_BYTE_OUT_POS_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> reg_BYTE_OUT_POS_List_4;
        public List<string> FTDM_OUT4_reg_BYTE_OUT_POS_List
        {
            get { return reg_BYTE_OUT_POS_List_4; }
            set
            {
                if (this.reg_BYTE_OUT_POS_List_4 != value)
                {
                    this.reg_BYTE_OUT_POS_List_4 = value;
                    OnPropertyChanged("FTDM_OUT4.reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region - Register FTDM_OUT5.reg_SLOT_ENABLE_OUT -
        /// <summary>
        /// The last group in this file, FTDM_OUT5, uses the suffix _5. Adding another output group
        /// means new suffixed fields and new dotted names, with no changes to the existing regions.
        /// </summary>
        private string reg_SLOT_ENABLE_OUT_5;
        public string FTDM_OUT5_reg_SLOT_ENABLE_OUT
        {
            get { return reg_SLOT_ENABLE_OUT_5; }
            set
            {
                // Because the field stays unchanged when the values match, any handler state tied
                // to the previous notification remains valid.
                if (this.reg_SLOT_ENABLE_OUT_5 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// The list for the FTDM_OUT5 slot enable notifies only on a new reference or a change to
        /// or from null.
        /// </summary>
        private List<string> reg_SLOT_ENABLE_OUT_List_5;
        public List<string> FTDM_OUT5_reg_SLOT_ENABLE_OUT_List
        {
            get { return reg_SLOT_ENABLE_OUT_List_5; }
            set
            {
                if (this.reg_SLOT_ENABLE_OUT_List_5 != value)
                {
                    this.reg_SLOT_ENABLE_OUT_List_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT5.reg_REVERSE_OUT_BYTE -
        /// <summary>
        /// Holds REVERSE_OUT_BYTE for FTDM_OUT5.
        /// </summary>
        private string reg_REVERSE_OUT_BYTE_5;
        public string FTDM_OUT5_reg_REVERSE_OUT_BYTE
        {
            get { return reg_REVERSE_OUT_BYTE_5; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_5 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> reg_REVERSE_OUT_BYTE_List_5;
        public List<string> FTDM_OUT5_reg_REVERSE_OUT_BYTE_List
        {
            get { return reg_REVERSE_OUT_BYTE_List_5; }
            set
            {
                if (this.reg_REVERSE_OUT_BYTE_List_5 != value)
                {
                    this.reg_REVERSE_OUT_BYTE_List_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT5.reg_SERIAL_OUT_SEL -
        /// <summary>
        /// Holds SERIAL_OUT_SEL for FTDM_OUT5.
        /// </summary>
        private string reg_SERIAL_OUT_SEL_5;
        public string FTDM_OUT5_reg_SERIAL_OUT_SEL
        {
            get { return reg_SERIAL_OUT_SEL_5; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_5 != value)
                {
                    this.reg_SERIAL_OUT_SEL_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> reg_SERIAL_OUT_SEL_List_5;
        public List<string> FTDM_OUT5_reg_SERIAL_OUT_SEL_List
        {
            get { return reg_SERIAL_OUT_SEL_List_5; }
            set
            {
                if (this.reg_SERIAL_OUT_SEL_List_5 != value)
                {
                    this.reg_SERIAL_OUT_SEL_List_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT5.reg_CHANNEL_OUT_POS -
        /// <summary>
        /// Holds CHANNEL_OUT_POS for FTDM_OUT5.
        /// </summary>
        private string reg_CHANNEL_OUT_POS_5;
        public string FTDM_OUT5_reg_CHANNEL_OUT_POS
        {
            get { return reg_CHANNEL_OUT_POS_5; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_5 != value)
                {
                    this.reg_CHANNEL_OUT_POS_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> reg_CHANNEL_OUT_POS_List_5;
        public List<string> FTDM_OUT5_reg_CHANNEL_OUT_POS_List
        {
            get { return reg_CHANNEL_OUT_POS_List_5; }
            set
            {
                if (this.reg_CHANNEL_OUT_POS_List_5 != value)
                {
                    this.reg_CHANNEL_OUT_POS_List_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion
        #region - Register FTDM_OUT5.reg_BYTE_OUT_POS -
        /// <summary>
        /// Holds BYTE_OUT_POS for FTDM_OUT5, the final register field declared in this file.
        /// </summary>
        private string reg_BYTE_OUT_POS_5;
        public string FTDM_OUT5_reg_BYTE_OUT_POS
        {
            get { return reg_BYTE_OUT_POS_5; }
            set
            {
                if (this.reg_BYTE_OUT_POS_5 != value)
                {
                    this.reg_BYTE_OUT_POS_5 = value;
                    OnPropertyChanged("FTDM_OUT5.reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The final list property in this file follows the same reference rule as all the others:
        /// edits in place stay silent until a different instance is assigned.
        /// </summary>
        private List<string> reg_BYTE_OUT_POS_List_5;
        public List<string> FTDM_OUT5_reg_BYTE_OUT_POS_List
        {
            get { return reg_BYTE_OUT_POS_List_5; }
            set
            {
                if (this.reg_BYTE_OUT_POS_List_5 != value)
                {
                    this.reg_BYTE_OUT_POS_List_5 = value;
                    // This is the last notified name in the file. Like the others, it must match
                    // the name that listeners compare against, character for character.
                    OnPropertyChanged("FTDM_OUT5.reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion
    }
}
