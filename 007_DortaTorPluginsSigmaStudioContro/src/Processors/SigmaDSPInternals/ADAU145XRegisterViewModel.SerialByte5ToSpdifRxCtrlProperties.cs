/*
 * Holds bindable properties for serial byte groups 5_0 through 7_1 and the SPDIF lock and
 * receive-control fields. Each property wraps a backing field and raises a notification named
 * after itself only when the stored value actually differs. Three shapes recur: a selected string
 * paired with a List<string> of choices, and a bool flag whose setter also writes a companion
 * _String label holding one of two fixed texts. A value flows from the caller into the field and
 * then out through NotifyPropertyChanged. For a flag, a second notification for its label follows
 * when the label text changes. No setter checks a selection against its list, and no property
 * reads or changes another's field except a flag driving its own label.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.ComponentModel;
    using System.Collections.Generic;


    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Flag for the 5_0 BCLK_POL field. Its setter is the only code here that keeps
        /// SERIAL_BYTE_5_0_reg_BCLK_POL_String in step with it. Example: changing false to true
        /// stores true, notifies "SERIAL_BYTE_5_0_reg_BCLK_POL", then sets the label to "INVERTED".
        /// Assigning true again does nothing at all.
        /// </summary>
        public bool SERIAL_BYTE_5_0_reg_BCLK_POL
        {
            get
            {
                return m_SERIAL_BYTE_5_0_reg_BCLK_POL;
            }
            set
            {
                // The equality guard makes repeated assignments free. A binding that writes back
                // the value it just read raises no notification and does not re-run the label
                // update below.
                if (this.m_SERIAL_BYTE_5_0_reg_BCLK_POL != value)
                {
                    this.m_SERIAL_BYTE_5_0_reg_BCLK_POL = value;
                    // The text passed must match the property name exactly, because
                    // INotifyPropertyChanged listeners match on it. Renaming the property without
                    // updating this literal leaves bound views stale. The label is assigned only
                    // after this call returns, so any code run inside the call still sees the
                    // previous label.
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_BCLK_POL");
                    // The label follows changes only. If the flag never moves from its starting
                    // value, this branch never runs, and the label keeps whatever text its field
                    // already held.
                    if (m_SERIAL_BYTE_5_0_reg_BCLK_POL) { this.SERIAL_BYTE_5_0_reg_BCLK_POL_String = "INVERTED"; }
                    else { this.SERIAL_BYTE_5_0_reg_BCLK_POL_String = "NORMAL"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 5_0 BCLK_POL flag. It can also be set directly, which changes only
        /// the text and never the flag, so a caller writing here can make the two disagree.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_BCLK_POL_String
        {
            get
            {
                return m_SERIAL_BYTE_5_0_reg_BCLK_POL_String;
            }
            set
            {
                // The string != operator compares contents, so assigning "INVERTED" when the label
                // already reads "INVERTED" raises nothing. Null and the empty string count as
                // different values and do notify.
                if (this.m_SERIAL_BYTE_5_0_reg_BCLK_POL_String != value)
                {
                    this.m_SERIAL_BYTE_5_0_reg_BCLK_POL_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_BCLK_POL_String");
                }
            }
        }
		/// <summary>
		/// Selected choice for the 5_0 WORD_LEN field, stored as text rather than as an index.
		/// Nothing here checks that the text appears in SERIAL_BYTE_5_0_reg_WORD_LEN_List, so any
		/// string, including null, is accepted.
		/// </summary>
		public string SERIAL_BYTE_5_0_reg_WORD_LEN
        {
            get
            {
                return m_SERIAL_BYTE_5_0_reg_WORD_LEN;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_0_reg_WORD_LEN != value)
                {
                    this.m_SERIAL_BYTE_5_0_reg_WORD_LEN = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Choices offered for the 5_0 WORD_LEN selection. Only replacing the list instance raises
        /// a notification. Adding to or clearing the returned list changes what readers see without
        /// any event.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_WORD_LEN_List
        {
            get
            {
                return m_SERIAL_BYTE_5_0_reg_WORD_LEN_List;
            }
            set
            {
                // For List<string>, the != test compares references, not contents. A new list
                // holding the same strings still notifies, while reassigning the same instance is
                // ignored.
                if (this.m_SERIAL_BYTE_5_0_reg_WORD_LEN_List != value)
                {
                    this.m_SERIAL_BYTE_5_0_reg_WORD_LEN_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_WORD_LEN_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 5_0 DATA_FMT, paired with SERIAL_BYTE_5_0_reg_DATA_FMT_List. The two
		/// are independent properties, so changing the list neither resets nor revalidates this
		/// selection.
		/// </summary>
		public string SERIAL_BYTE_5_0_reg_DATA_FMT
        {
            get
            {
                return m_SERIAL_BYTE_5_0_reg_DATA_FMT;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_0_reg_DATA_FMT != value)
                {
                    this.m_SERIAL_BYTE_5_0_reg_DATA_FMT = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Choices for 5_0 DATA_FMT. The getter returns the stored list itself, so every caller
        /// holding it shares one instance with all other readers of this property.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_DATA_FMT_List
        {
            get
            {
                return m_SERIAL_BYTE_5_0_reg_DATA_FMT_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_0_reg_DATA_FMT_List != value)
                {
                    this.m_SERIAL_BYTE_5_0_reg_DATA_FMT_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_DATA_FMT_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 5_0 TDM_MODE. A changed value raises exactly one notification, under
		/// this property's own name, and touches no other field.
		/// </summary>
		public string SERIAL_BYTE_5_0_reg_TDM_MODE
        {
            get
            {
                return m_SERIAL_BYTE_5_0_reg_TDM_MODE;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_0_reg_TDM_MODE != value)
                {
                    this.m_SERIAL_BYTE_5_0_reg_TDM_MODE = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// Choices for 5_0 TDM_MODE. Null is accepted and notifies if a list was stored before, so
        /// readers must cope with a null list.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_TDM_MODE_List
        {
            get
            {
                return m_SERIAL_BYTE_5_0_reg_TDM_MODE_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_0_reg_TDM_MODE_List != value)
                {
                    this.m_SERIAL_BYTE_5_0_reg_TDM_MODE_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_TDM_MODE_List");
                }
            }
        }
        /// <summary>
        /// Flag for the 5_1 TRISTATE field. Unlike the polarity flags, its label pair is "3_STATE"
        /// for true and "OUTPUT_ENABLED" for false.
        /// </summary>
        public bool SERIAL_BYTE_5_1_reg_TRISTATE
        {
            get
            {
                return m_SERIAL_BYTE_5_1_reg_TRISTATE;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_1_reg_TRISTATE != value)
                {
                    this.m_SERIAL_BYTE_5_1_reg_TRISTATE = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_1_reg_TRISTATE");
                    // Example: changing true to false stores false, notifies
                    // "SERIAL_BYTE_5_1_reg_TRISTATE", then writes "OUTPUT_ENABLED" to the label.
                    // The label notifies its own name only if its text actually changed.
                    if (m_SERIAL_BYTE_5_1_reg_TRISTATE) { this.SERIAL_BYTE_5_1_reg_TRISTATE_String = "3_STATE"; }
                    else { this.SERIAL_BYTE_5_1_reg_TRISTATE_String = "OUTPUT_ENABLED"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 5_1 TRISTATE flag. Writing it directly leaves
        /// SERIAL_BYTE_5_1_reg_TRISTATE untouched.
        /// </summary>
        public string SERIAL_BYTE_5_1_reg_TRISTATE_String
        {
            get
            {
                return m_SERIAL_BYTE_5_1_reg_TRISTATE_String;
            }
            set
            {
                // Because the flag setter routes through this property rather than the field, the
                // label's own guard and notification apply to both direct writes and flag-driven
                // ones.
                if (this.m_SERIAL_BYTE_5_1_reg_TRISTATE_String != value)
                {
                    this.m_SERIAL_BYTE_5_1_reg_TRISTATE_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_1_reg_TRISTATE_String");
                }
            }
        }
		/// <summary>
		/// Selected text for 5_1 CLK_DOMAIN. Equal text held in a different string instance counts
		/// as no change, since comparison is by content.
		/// </summary>
		public string SERIAL_BYTE_5_1_reg_CLK_DOMAIN
        {
            get
            {
                return m_SERIAL_BYTE_5_1_reg_CLK_DOMAIN;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_1_reg_CLK_DOMAIN != value)
                {
                    this.m_SERIAL_BYTE_5_1_reg_CLK_DOMAIN = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Choices for 5_1 CLK_DOMAIN. The selection in SERIAL_BYTE_5_1_reg_CLK_DOMAIN is not
        /// cleared when this list is swapped, so it may name an entry the new list lacks.
        /// </summary>
        public List<string> SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return m_SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List != value)
                {
                    this.m_SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 5_1 FS, which closes the 5_1 group. It keeps the same compare, store,
		/// then notify order as every other selection.
		/// </summary>
		public string SERIAL_BYTE_5_1_reg_FS
        {
            get
            {
                return m_SERIAL_BYTE_5_1_reg_FS;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_1_reg_FS != value)
                {
                    this.m_SERIAL_BYTE_5_1_reg_FS = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// Choices for 5_1 FS. Replacing the list notifies only "SERIAL_BYTE_5_1_reg_FS_List",
        /// never the selection beside it.
        /// </summary>
        public List<string> SERIAL_BYTE_5_1_reg_FS_List
        {
            get
            {
                return m_SERIAL_BYTE_5_1_reg_FS_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_5_1_reg_FS_List != value)
                {
                    this.m_SERIAL_BYTE_5_1_reg_FS_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_5_1_reg_FS_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 6_0 LRCLK_SRC, which opens the 6_0 group. Groups 6_0 and 7_0 both
		/// carry LRCLK_SRC, BCLK_SRC, LRCLK_MODE, LRCLK_POL, BCLK_POL, WORD_LEN, DATA_FMT and
		/// TDM_MODE, in that order.
		/// </summary>
		public string SERIAL_BYTE_6_0_reg_LRCLK_SRC
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_LRCLK_SRC;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_LRCLK_SRC != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_LRCLK_SRC = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Choices for 6_0 LRCLK_SRC. Each group holds its own list property, so replacing this one
        /// leaves SERIAL_BYTE_7_0_reg_LRCLK_SRC_List as it was.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_LRCLK_SRC_List
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_LRCLK_SRC_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_LRCLK_SRC_List != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_LRCLK_SRC_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_SRC_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 6_0 BCLK_SRC. No rule ties it to LRCLK_SRC here, and either may be set
		/// alone.
		/// </summary>
		public string SERIAL_BYTE_6_0_reg_BCLK_SRC
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_BCLK_SRC;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_BCLK_SRC != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_BCLK_SRC = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Choices for 6_0 BCLK_SRC. The store happens before the notification call, so a listener
        /// reading the property during that call gets the new list.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_BCLK_SRC_List
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_BCLK_SRC_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_BCLK_SRC_List != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_BCLK_SRC_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_BCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// Flag for 6_0 LRCLK_MODE, mapped to "50_BCLK_PERIOD" for true and "1_BCLK_PERIOD" for
        /// false. These labels are literal text in each setter, so changing them means editing the
        /// 6_0 and 7_0 setters alike.
        /// </summary>
        public bool SERIAL_BYTE_6_0_reg_LRCLK_MODE
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_LRCLK_MODE;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_LRCLK_MODE != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_LRCLK_MODE = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_MODE");
                    // Example: changing false to true notifies "SERIAL_BYTE_6_0_reg_LRCLK_MODE",
                    // then sets the label to "50_BCLK_PERIOD". If the label was already
                    // "50_BCLK_PERIOD" from a direct write, only the flag's notification is
                    // raised.
                    if (m_SERIAL_BYTE_6_0_reg_LRCLK_MODE) { this.SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = "50_BCLK_PERIOD"; }
                    else { this.SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = "1_BCLK_PERIOD"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 6_0 LRCLK_MODE flag, written by the flag setter after each real
        /// change of the flag.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_LRCLK_MODE_String
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_LRCLK_MODE_String;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_LRCLK_MODE_String != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_MODE_String");
                }
            }
        }
        /// <summary>
        /// Flag for 6_0 LRCLK_POL. It uses the same "INVERTED" and "NORMAL" labels as the BCLK_POL
        /// flags, so a label on its own does not tell which flag it came from.
        /// </summary>
        public bool SERIAL_BYTE_6_0_reg_LRCLK_POL
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_LRCLK_POL;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_LRCLK_POL != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_LRCLK_POL = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_POL");
                    // The branch reads the field just assigned rather than value; both hold the
                    // same bool at this point, so the chosen label is identical either way.
                    if (m_SERIAL_BYTE_6_0_reg_LRCLK_POL) { this.SERIAL_BYTE_6_0_reg_LRCLK_POL_String = "INVERTED"; }
                    else { this.SERIAL_BYTE_6_0_reg_LRCLK_POL_String = "NORMAL"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 6_0 LRCLK_POL flag. Its guard compares text, so it stays silent
        /// when the new label matches the old.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_LRCLK_POL_String
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_LRCLK_POL_String;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_LRCLK_POL_String != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_LRCLK_POL_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_LRCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// Flag for 6_0 BCLK_POL, held apart from the 5_0 and 7_0 BCLK_POL flags. Setting one
        /// group's flag never changes another group's field or label.
        /// </summary>
        public bool SERIAL_BYTE_6_0_reg_BCLK_POL
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_BCLK_POL;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_BCLK_POL != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_BCLK_POL = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_BCLK_POL");
                    // Example: changing true to false notifies "SERIAL_BYTE_6_0_reg_BCLK_POL" and
                    // then sets the label to "NORMAL"; the 5_0 and 7_0 labels stay as they were.
                    if (m_SERIAL_BYTE_6_0_reg_BCLK_POL) { this.SERIAL_BYTE_6_0_reg_BCLK_POL_String = "INVERTED"; }
                    else { this.SERIAL_BYTE_6_0_reg_BCLK_POL_String = "NORMAL"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 6_0 BCLK_POL flag. A direct write here is kept until the next real
        /// change of the flag overwrites it.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_BCLK_POL_String
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_BCLK_POL_String;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_BCLK_POL_String != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_BCLK_POL_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_BCLK_POL_String");
                }
            }
        }
		/// <summary>
		/// Selected text for 6_0 WORD_LEN. Any string is stored as given, with no trimming or case
		/// folding, so "A" and "a" count as different values.
		/// </summary>
		public string SERIAL_BYTE_6_0_reg_WORD_LEN
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_WORD_LEN;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_WORD_LEN != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_WORD_LEN = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Choices for 6_0 WORD_LEN. Because the guard compares references, editing the held list
        /// in place leaves bound lists unaware of the change.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_WORD_LEN_List
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_WORD_LEN_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_WORD_LEN_List != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_WORD_LEN_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_WORD_LEN_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 6_0 DATA_FMT. It is independent of the 5_0 and 7_0 DATA_FMT
		/// selections, even when all three hold the same text.
		/// </summary>
		public string SERIAL_BYTE_6_0_reg_DATA_FMT
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_DATA_FMT;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_DATA_FMT != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_DATA_FMT = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Choices for 6_0 DATA_FMT. Assigning one list instance to several groups' list properties
        /// is accepted, and those groups then share it.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_DATA_FMT_List
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_DATA_FMT_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_DATA_FMT_List != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_DATA_FMT_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_DATA_FMT_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 6_0 TDM_MODE, the last field of the 6_0 group.
		/// </summary>
		public string SERIAL_BYTE_6_0_reg_TDM_MODE
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_TDM_MODE;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_TDM_MODE != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_TDM_MODE = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// Choices for 6_0 TDM_MODE. Replacing null with null raises nothing, since the two
        /// references compare equal.
        /// </summary>
        public List<string> SERIAL_BYTE_6_0_reg_TDM_MODE_List
        {
            get
            {
                return m_SERIAL_BYTE_6_0_reg_TDM_MODE_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_0_reg_TDM_MODE_List != value)
                {
                    this.m_SERIAL_BYTE_6_0_reg_TDM_MODE_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_0_reg_TDM_MODE_List");
                }
            }
        }
        /// <summary>
        /// Flag for 6_1 TRISTATE, with labels "3_STATE" for true and "OUTPUT_ENABLED" for false,
        /// matching the 5_1 and 7_1 flags.
        /// </summary>
        public bool SERIAL_BYTE_6_1_reg_TRISTATE
        {
            get
            {
                return m_SERIAL_BYTE_6_1_reg_TRISTATE;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_1_reg_TRISTATE != value)
                {
                    this.m_SERIAL_BYTE_6_1_reg_TRISTATE = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_1_reg_TRISTATE");
                    // The flag is notified before its label, so a listener on both names sees
                    // "SERIAL_BYTE_6_1_reg_TRISTATE" first and then
                    // "SERIAL_BYTE_6_1_reg_TRISTATE_String", if that label changed.
                    if (m_SERIAL_BYTE_6_1_reg_TRISTATE) { this.SERIAL_BYTE_6_1_reg_TRISTATE_String = "3_STATE"; }
                    else { this.SERIAL_BYTE_6_1_reg_TRISTATE_String = "OUTPUT_ENABLED"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 6_1 TRISTATE flag. It can be set directly, but only the flag setter
        /// keeps it matched to the flag.
        /// </summary>
        public string SERIAL_BYTE_6_1_reg_TRISTATE_String
        {
            get
            {
                return m_SERIAL_BYTE_6_1_reg_TRISTATE_String;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_1_reg_TRISTATE_String != value)
                {
                    this.m_SERIAL_BYTE_6_1_reg_TRISTATE_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_1_reg_TRISTATE_String");
                }
            }
        }
		/// <summary>
		/// Selected text for 6_1 CLK_DOMAIN. Setting it to the text it already holds raises no
		/// notification.
		/// </summary>
		public string SERIAL_BYTE_6_1_reg_CLK_DOMAIN
        {
            get
            {
                return m_SERIAL_BYTE_6_1_reg_CLK_DOMAIN;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_1_reg_CLK_DOMAIN != value)
                {
                    this.m_SERIAL_BYTE_6_1_reg_CLK_DOMAIN = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Choices for 6_1 CLK_DOMAIN. The getter does no copying or lazy creation, so it returns
        /// null until a list is assigned, unless the field already holds one.
        /// </summary>
        public List<string> SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return m_SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List != value)
                {
                    this.m_SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_1_reg_CLK_DOMAIN_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 6_1 FS, closing the 6_1 group.
		/// </summary>
		public string SERIAL_BYTE_6_1_reg_FS
        {
            get
            {
                return m_SERIAL_BYTE_6_1_reg_FS;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_1_reg_FS != value)
                {
                    this.m_SERIAL_BYTE_6_1_reg_FS = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// Choices for 6_1 FS. Swapping the list and changing the selection are separate steps,
        /// each with its own notification.
        /// </summary>
        public List<string> SERIAL_BYTE_6_1_reg_FS_List
        {
            get
            {
                return m_SERIAL_BYTE_6_1_reg_FS_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_6_1_reg_FS_List != value)
                {
                    this.m_SERIAL_BYTE_6_1_reg_FS_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_6_1_reg_FS_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 7_0 LRCLK_SRC, which opens the 7_0 group; this group has the same
		/// fields and label texts as 6_0.
		/// </summary>
		public string SERIAL_BYTE_7_0_reg_LRCLK_SRC
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_LRCLK_SRC;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_LRCLK_SRC != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_LRCLK_SRC = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Choices for 7_0 LRCLK_SRC. A new list instance notifies even when its contents equal the
        /// old one.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_LRCLK_SRC_List
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_LRCLK_SRC_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_LRCLK_SRC_List != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_LRCLK_SRC_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_SRC_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 7_0 BCLK_SRC. It is stored as plain text and never checked against
		/// SERIAL_BYTE_7_0_reg_BCLK_SRC_List.
		/// </summary>
		public string SERIAL_BYTE_7_0_reg_BCLK_SRC
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_BCLK_SRC;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_BCLK_SRC != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_BCLK_SRC = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Choices for 7_0 BCLK_SRC. The property offers the choices but never picks a default
        /// selection from them.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_BCLK_SRC_List
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_BCLK_SRC_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_BCLK_SRC_List != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_BCLK_SRC_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_BCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// Flag for 7_0 LRCLK_MODE, mapped to "50_BCLK_PERIOD" for true and "1_BCLK_PERIOD" for
        /// false, as in 6_0.
        /// </summary>
        public bool SERIAL_BYTE_7_0_reg_LRCLK_MODE
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_LRCLK_MODE;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_LRCLK_MODE != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_LRCLK_MODE = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_MODE");
                    // The two branches cover both bool values, so after any real change of the
                    // flag, the label holds one of exactly these two texts.
                    if (m_SERIAL_BYTE_7_0_reg_LRCLK_MODE) { this.SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = "50_BCLK_PERIOD"; }
                    else { this.SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = "1_BCLK_PERIOD"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 7_0 LRCLK_MODE flag. It is written only through the flag's setter
        /// or by a direct assignment.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_LRCLK_MODE_String
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_LRCLK_MODE_String;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_LRCLK_MODE_String != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_LRCLK_MODE_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_MODE_String");
                }
            }
        }
        /// <summary>
        /// Flag for 7_0 LRCLK_POL, labelled "INVERTED" when true and "NORMAL" when false.
        /// </summary>
        public bool SERIAL_BYTE_7_0_reg_LRCLK_POL
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_LRCLK_POL;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_LRCLK_POL != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_LRCLK_POL = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_POL");
                    // Example: changing false to true notifies "SERIAL_BYTE_7_0_reg_LRCLK_POL",
                    // then assigns "INVERTED". The label's guard then decides whether
                    // "SERIAL_BYTE_7_0_reg_LRCLK_POL_String" is notified.
                    if (m_SERIAL_BYTE_7_0_reg_LRCLK_POL) { this.SERIAL_BYTE_7_0_reg_LRCLK_POL_String = "INVERTED"; }
                    else { this.SERIAL_BYTE_7_0_reg_LRCLK_POL_String = "NORMAL"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 7_0 LRCLK_POL flag, following the same content-compared guard as
        /// every other string here.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_LRCLK_POL_String
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_LRCLK_POL_String;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_LRCLK_POL_String != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_LRCLK_POL_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_LRCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// Flag for 7_0 BCLK_POL, the last polarity flag in the file. It follows the same rules as
        /// the 5_0 and 6_0 BCLK_POL flags.
        /// </summary>
        public bool SERIAL_BYTE_7_0_reg_BCLK_POL
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_BCLK_POL;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_BCLK_POL != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_BCLK_POL = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_BCLK_POL");
                    // Example: changing true to false assigns "NORMAL". If a direct write had left
                    // the label reading "INVERTED", this step puts it back in step with the flag.
                    if (m_SERIAL_BYTE_7_0_reg_BCLK_POL) { this.SERIAL_BYTE_7_0_reg_BCLK_POL_String = "INVERTED"; }
                    else { this.SERIAL_BYTE_7_0_reg_BCLK_POL_String = "NORMAL"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 7_0 BCLK_POL flag.
        /// </summary>
        public string SERIAL_BYTE_7_0_reg_BCLK_POL_String
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_BCLK_POL_String;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_BCLK_POL_String != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_BCLK_POL_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_BCLK_POL_String");
                }
            }
        }
		/// <summary>
		/// Selected text for 7_0 WORD_LEN. A changed value notifies only under this property's
		/// name.
		/// </summary>
		public string SERIAL_BYTE_7_0_reg_WORD_LEN
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_WORD_LEN;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_WORD_LEN != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_WORD_LEN = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Choices for 7_0 WORD_LEN. As with every list property here, only assigning a different
        /// instance raises an event.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_WORD_LEN_List
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_WORD_LEN_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_WORD_LEN_List != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_WORD_LEN_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_WORD_LEN_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 7_0 DATA_FMT. Null is a valid stored value and differs from any text.
		/// </summary>
		public string SERIAL_BYTE_7_0_reg_DATA_FMT
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_DATA_FMT;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_DATA_FMT != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_DATA_FMT = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Choices for 7_0 DATA_FMT. The selection beside it is not reset when this list changes.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_DATA_FMT_List
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_DATA_FMT_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_DATA_FMT_List != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_DATA_FMT_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_DATA_FMT_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 7_0 TDM_MODE, the last field of the 7_0 group.
		/// </summary>
		public string SERIAL_BYTE_7_0_reg_TDM_MODE
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_TDM_MODE;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_TDM_MODE != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_TDM_MODE = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// Choices for 7_0 TDM_MODE. Readers get the stored instance, not a copy.
        /// </summary>
        public List<string> SERIAL_BYTE_7_0_reg_TDM_MODE_List
        {
            get
            {
                return m_SERIAL_BYTE_7_0_reg_TDM_MODE_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_0_reg_TDM_MODE_List != value)
                {
                    this.m_SERIAL_BYTE_7_0_reg_TDM_MODE_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_0_reg_TDM_MODE_List");
                }
            }
        }
        /// <summary>
        /// Flag for 7_1 TRISTATE, the last of the three TRISTATE flags, with the same "3_STATE" and
        /// "OUTPUT_ENABLED" labels.
        /// </summary>
        public bool SERIAL_BYTE_7_1_reg_TRISTATE
        {
            get
            {
                return m_SERIAL_BYTE_7_1_reg_TRISTATE;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_1_reg_TRISTATE != value)
                {
                    this.m_SERIAL_BYTE_7_1_reg_TRISTATE = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_1_reg_TRISTATE");
                    // Example: changing false to true notifies "SERIAL_BYTE_7_1_reg_TRISTATE" and
                    // then assigns "3_STATE" to the label.
                    if (m_SERIAL_BYTE_7_1_reg_TRISTATE) { this.SERIAL_BYTE_7_1_reg_TRISTATE_String = "3_STATE"; }
                    else { this.SERIAL_BYTE_7_1_reg_TRISTATE_String = "OUTPUT_ENABLED"; }
                }
            }
        }
        /// <summary>
        /// Display text for the 7_1 TRISTATE flag.
        /// </summary>
        public string SERIAL_BYTE_7_1_reg_TRISTATE_String
        {
            get
            {
                return m_SERIAL_BYTE_7_1_reg_TRISTATE_String;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_1_reg_TRISTATE_String != value)
                {
                    this.m_SERIAL_BYTE_7_1_reg_TRISTATE_String = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_1_reg_TRISTATE_String");
                }
            }
        }
		/// <summary>
		/// Selected text for 7_1 CLK_DOMAIN. It is stored exactly as given.
		/// </summary>
		public string SERIAL_BYTE_7_1_reg_CLK_DOMAIN
        {
            get
            {
                return m_SERIAL_BYTE_7_1_reg_CLK_DOMAIN;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_1_reg_CLK_DOMAIN != value)
                {
                    this.m_SERIAL_BYTE_7_1_reg_CLK_DOMAIN = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Choices for 7_1 CLK_DOMAIN. Changing this list does not notify the selection.
        /// </summary>
        public List<string> SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List
        {
            get
            {
                return m_SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List != value)
                {
                    this.m_SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_1_reg_CLK_DOMAIN_List");
                }
            }
        }
		/// <summary>
		/// Selected text for 7_1 FS, the final serial byte field in the file.
		/// </summary>
		public string SERIAL_BYTE_7_1_reg_FS
        {
            get
            {
                return m_SERIAL_BYTE_7_1_reg_FS;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_1_reg_FS != value)
                {
                    this.m_SERIAL_BYTE_7_1_reg_FS = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// Choices for 7_1 FS. Reference comparison means re-assigning the same list, even after
        /// editing it, stays silent.
        /// </summary>
        public List<string> SERIAL_BYTE_7_1_reg_FS_List
        {
            get
            {
                return m_SERIAL_BYTE_7_1_reg_FS_List;
            }
            set
            {
                if (this.m_SERIAL_BYTE_7_1_reg_FS_List != value)
                {
                    this.m_SERIAL_BYTE_7_1_reg_FS_List = value;
                    this.NotifyPropertyChanged("SERIAL_BYTE_7_1_reg_FS_List");
                }
            }
        }


        /// <summary>
        /// Flag for SPDIF_LOCK_DET LOCK, labelled "SPDIFLOCK" when true and "NOT_LOCKED" when
        /// false. Like every flag here it has a public setter, and its label moves only when the
        /// flag value changes.
        /// </summary>
        public bool SPDIF_LOCK_DET_reg_LOCK
        {
            get
            {
                return m_SPDIF_LOCK_DET_reg_LOCK;
            }
            set
            {
                if (this.m_SPDIF_LOCK_DET_reg_LOCK != value)
                {
                    this.m_SPDIF_LOCK_DET_reg_LOCK = value;
                    this.NotifyPropertyChanged("SPDIF_LOCK_DET_reg_LOCK");
                    // Example: changing false to true notifies "SPDIF_LOCK_DET_reg_LOCK" and then
                    // sets the label to "SPDIFLOCK". Setting true again raises nothing for either
                    // property.
                    if (m_SPDIF_LOCK_DET_reg_LOCK) { this.SPDIF_LOCK_DET_reg_LOCK_String = "SPDIFLOCK"; }
                    else { this.SPDIF_LOCK_DET_reg_LOCK_String = "NOT_LOCKED"; }
                }
            }
        }
        /// <summary>
        /// Display text for the LOCK flag. A direct write here does not change
        /// SPDIF_LOCK_DET_reg_LOCK.
        /// </summary>
        public string SPDIF_LOCK_DET_reg_LOCK_String
        {
            get
            {
                return m_SPDIF_LOCK_DET_reg_LOCK_String;
            }
            set
            {
                if (this.m_SPDIF_LOCK_DET_reg_LOCK_String != value)
                {
                    this.m_SPDIF_LOCK_DET_reg_LOCK_String = value;
                    this.NotifyPropertyChanged("SPDIF_LOCK_DET_reg_LOCK_String");
                }
            }
        }
        /// <summary>
        /// Flag for SPDIF_RX_CTRL FASTLOCK, labelled "ENABLED" when true and "DISABLED" when false.
        /// </summary>
        public bool SPDIF_RX_CTRL_reg_FASTLOCK
        {
            get
            {
                return m_SPDIF_RX_CTRL_reg_FASTLOCK;
            }
            set
            {
                if (this.m_SPDIF_RX_CTRL_reg_FASTLOCK != value)
                {
                    this.m_SPDIF_RX_CTRL_reg_FASTLOCK = value;
                    this.NotifyPropertyChanged("SPDIF_RX_CTRL_reg_FASTLOCK");
                    // The label is refreshed only inside the change guard, so setting FASTLOCK to
                    // its current value cannot correct a label that a direct write has altered.
                    if (m_SPDIF_RX_CTRL_reg_FASTLOCK) { this.SPDIF_RX_CTRL_reg_FASTLOCK_String = "ENABLED"; }
                    else { this.SPDIF_RX_CTRL_reg_FASTLOCK_String = "DISABLED"; }
                }
            }
        }
        /// <summary>
        /// Display text for the FASTLOCK flag.
        /// </summary>
        public string SPDIF_RX_CTRL_reg_FASTLOCK_String
        {
            get
            {
                return m_SPDIF_RX_CTRL_reg_FASTLOCK_String;
            }
            set
            {
                if (this.m_SPDIF_RX_CTRL_reg_FASTLOCK_String != value)
                {
                    this.m_SPDIF_RX_CTRL_reg_FASTLOCK_String = value;
                    this.NotifyPropertyChanged("SPDIF_RX_CTRL_reg_FASTLOCK_String");
                }
            }
        }
        /// <summary>
        /// Flag for SPDIF_RX_CTRL FSOUTSTRENGTH, labelled "HIGH_STRENGTH" when true and
        /// "LOW_STRENGTH" when false.
        /// </summary>
        public bool SPDIF_RX_CTRL_reg_FSOUTSTRENGTH
        {
            get
            {
                return m_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH;
            }
            set
            {
                if (this.m_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH != value)
                {
                    this.m_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH = value;
                    this.NotifyPropertyChanged("SPDIF_RX_CTRL_reg_FSOUTSTRENGTH");
                    // Example: changing true to false notifies "SPDIF_RX_CTRL_reg_FSOUTSTRENGTH",
                    // then assigns "LOW_STRENGTH" to the label through its property, so the
                    // label's own guard applies.
                    if (m_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH) { this.SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String = "HIGH_STRENGTH"; }
                    else { this.SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String = "LOW_STRENGTH"; }
                }
            }
        }
        /// <summary>
        /// Display text for the FSOUTSTRENGTH flag. It can diverge from the flag only through a
        /// direct write.
        /// </summary>
        public string SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String
        {
            get
            {
                return m_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String;
            }
            set
            {
                if (this.m_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String != value)
                {
                    this.m_SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String = value;
                    this.NotifyPropertyChanged("SPDIF_RX_CTRL_reg_FSOUTSTRENGTH_String");
                }
            }
        }
		/// <summary>
		/// Selected text for SPDIF_RX_CTRL RX_LENGTHCTRL, the only text-and-list pair outside the
		/// serial byte groups. The selection is not checked against
		/// SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List.
		/// </summary>
		public string SPDIF_RX_CTRL_reg_RX_LENGTHCTRL
        {
            get
            {
                return m_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL;
            }
            set
            {
                // Comparison is by string content, so only a different text, or a change to or
                // from null, stores and notifies.
                if (this.m_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL != value)
                {
                    this.m_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL = value;
                    this.NotifyPropertyChanged("SPDIF_RX_CTRL_reg_RX_LENGTHCTRL");
                }
            }
        }
        /// <summary>
        /// Choices for RX_LENGTHCTRL. The getter returns the stored instance as is.
        /// </summary>
        public List<string> SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List
        {
            get
            {
                return m_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List;
            }
            set
            {
                // Reference comparison applies here too: a new list with the same entries
                // notifies, while editing the current list in place does not.
                if (this.m_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List != value)
                {
                    this.m_SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List = value;
                    this.NotifyPropertyChanged("SPDIF_RX_CTRL_reg_RX_LENGTHCTRL_List");
                }
            }
        }
    }
}
