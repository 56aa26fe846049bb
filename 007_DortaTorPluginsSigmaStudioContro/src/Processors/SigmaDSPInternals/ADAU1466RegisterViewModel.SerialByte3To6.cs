/*
 * Holds the serial-port register settings for SERIAL_BYTE_3 through SERIAL_BYTE_6 as properties
 * that pass their own name to Notify when they change. Each setter writes its underscore-prefixed
 * field and calls Notify only when the new value differs from the stored one, so assigning the
 * same value again does nothing. Multi-choice settings are strings, each paired with a _List
 * property of strings. Boolean settings instead drive a _String companion, which the setter fills
 * with one of two fixed labels right after the boolean's own notification. No setter here links a
 * selected string to its list or checks that the selection is one of the list's entries.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Data-format string for the _0 group of byte 3. The setter compares strings with !=,
        /// which compares string values, so assigning a different string instance with the same
        /// characters raises no notification.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_DATA_FMT
        {
            get { return this._SERIAL_BYTE_3_0_reg_DATA_FMT; }
            set
            {
                // Equal values skip both the field write and Notify. Without this guard, every
                // assignment, even of unchanged text, would be reported as a change.
                if (this._SERIAL_BYTE_3_0_reg_DATA_FMT != value)
                {
                    this._SERIAL_BYTE_3_0_reg_DATA_FMT = value;
                    this.Notify("SERIAL_BYTE_3_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Choice list paired with SERIAL_BYTE_3_0_reg_DATA_FMT. For List the != check compares
        /// references, not contents. Adding or removing items in the current list therefore reports
        /// nothing here, while assigning a new list with the same items does notify.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_3_0_reg_DATA_FMT_List
        {
            get { return this._SERIAL_BYTE_3_0_reg_DATA_FMT_List; }
            set
            {
                if (this._SERIAL_BYTE_3_0_reg_DATA_FMT_List != value)
                {
                    this._SERIAL_BYTE_3_0_reg_DATA_FMT_List = value;
                    this.Notify("SERIAL_BYTE_3_0_reg_DATA_FMT_List");
                }
            }
        }

        /// <summary>
        /// TDM mode string for byte 3. Assigning null when the field already holds null counts as
        /// equal and is skipped. Assigning null after a non-null value counts as a change and is
        /// reported.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_TDM_MODE
        {
            get { return this._SERIAL_BYTE_3_0_reg_TDM_MODE; }
            set
            {
                if (this._SERIAL_BYTE_3_0_reg_TDM_MODE != value)
                {
                    this._SERIAL_BYTE_3_0_reg_TDM_MODE = value;
                    this.Notify("SERIAL_BYTE_3_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// TDM mode choices for byte 3. Replacing this list leaves SERIAL_BYTE_3_0_reg_TDM_MODE
        /// holding its previous text, even if that text is not in the new list.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_3_0_reg_TDM_MODE_List
        {
            get { return this._SERIAL_BYTE_3_0_reg_TDM_MODE_List; }
            set
            {
                if (this._SERIAL_BYTE_3_0_reg_TDM_MODE_List != value)
                {
                    this._SERIAL_BYTE_3_0_reg_TDM_MODE_List = value;
                    this.Notify("SERIAL_BYTE_3_0_reg_TDM_MODE_List");
                }
            }
        }

         /// <summary>
         /// Tristate flag that also keeps a text label. Trace from false to true: the field becomes
         /// true, Notify reports SERIAL_BYTE_3_1_reg_TRISTATE, then
         /// SERIAL_BYTE_3_1_reg_TRISTATE_String is set to "SPORT3_TRI" and reports itself if its
         /// text changed. Going back to false sets "SPORT3_NOT_TRI".
         /// </summary>
         public bool SERIAL_BYTE_3_1_reg_TRISTATE
        {
            get { return this._SERIAL_BYTE_3_1_reg_TRISTATE; }
            set
            {
                if (this._SERIAL_BYTE_3_1_reg_TRISTATE != value)
                {
                    this._SERIAL_BYTE_3_1_reg_TRISTATE = value;
                    this.Notify("SERIAL_BYTE_3_1_reg_TRISTATE");
                    // The label is assigned through its property rather than its field, so the
                    // label's own equality check and notification run. Because this line follows
                    // Notify, a handler reacting to the boolean's name still reads the previous
                    // label.
                    this.SERIAL_BYTE_3_1_reg_TRISTATE_String = this._SERIAL_BYTE_3_1_reg_TRISTATE ? "SPORT3_TRI" : "SPORT3_NOT_TRI";
                }
            }
        }
        /// <summary>
        /// The sync runs one way only. Assigning this string directly changes the label and
        /// notifies, but leaves SERIAL_BYTE_3_1_reg_TRISTATE unchanged, so the two can disagree
        /// until the boolean next changes.
        /// </summary>
        public string SERIAL_BYTE_3_1_reg_TRISTATE_String
        {
            get { return this._SERIAL_BYTE_3_1_reg_TRISTATE_String; }
            set
            {
                if (this._SERIAL_BYTE_3_1_reg_TRISTATE_String != value)
                {
                    this._SERIAL_BYTE_3_1_reg_TRISTATE_String = value;
                    this.Notify("SERIAL_BYTE_3_1_reg_TRISTATE_String");
                }
            }
        }

         /// <summary>
         /// Clock-domain string for byte 3's _1 group, with its choices in the _List property
         /// below. Setting an equal string is a no-op.
         /// </summary>
         public string SERIAL_BYTE_3_1_reg_CLK_DOMAIN
        {
            get { return this._SERIAL_BYTE_3_1_reg_CLK_DOMAIN; }
            set
            {
                if (this._SERIAL_BYTE_3_1_reg_CLK_DOMAIN != value)
                {
                    this._SERIAL_BYTE_3_1_reg_CLK_DOMAIN = value;
                    this.Notify("SERIAL_BYTE_3_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Clock-domain choices for byte 3. Assigning the instance already held is skipped, so
        /// in-place edits to that list never pass through this setter's notification.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List
        {
            get { return this._SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (this._SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List != value)
                {
                    this._SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List = value;
                    this.Notify("SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List");
                }
            }
        }

         /// <summary>
         /// FS string for byte 3's _1 group. It stores whatever text is assigned, with no parsing
         /// or range check in this setter.
         /// </summary>
         public string SERIAL_BYTE_3_1_reg_FS
        {
            get { return this._SERIAL_BYTE_3_1_reg_FS; }
            set
            {
                if (this._SERIAL_BYTE_3_1_reg_FS != value)
                {
                    this._SERIAL_BYTE_3_1_reg_FS = value;
                    this.Notify("SERIAL_BYTE_3_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// FS choices for byte 3, the last byte 3 property. The list and SERIAL_BYTE_3_1_reg_FS are
        /// independent, so changing one neither updates nor notifies the other.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_3_1_reg_FS_List
        {
            get { return this._SERIAL_BYTE_3_1_reg_FS_List; }
            set
            {
                if (this._SERIAL_BYTE_3_1_reg_FS_List != value)
                {
                    this._SERIAL_BYTE_3_1_reg_FS_List = value;
                    this.Notify("SERIAL_BYTE_3_1_reg_FS_List");
                }
            }
        }
        /// <summary>
        /// Byte 4 repeats the byte 3 layout and adds clock-source, mode, polarity and word-length
        /// fields to its _0 group. This LRCLK_SRC string notifies only under its own name.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_LRCLK_SRC
        {
            get { return this._SERIAL_BYTE_4_0_reg_LRCLK_SRC; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_LRCLK_SRC != value)
                {
                    this._SERIAL_BYTE_4_0_reg_LRCLK_SRC = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// LRCLK_SRC choices for byte 4. A new list object notifies even when its items equal the
        /// old ones, because the check is on reference.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_LRCLK_SRC_List
        {
            get { return this._SERIAL_BYTE_4_0_reg_LRCLK_SRC_List; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_LRCLK_SRC_List != value)
                {
                    this._SERIAL_BYTE_4_0_reg_LRCLK_SRC_List = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_LRCLK_SRC_List");
                }
            }
        }

         /// <summary>
         /// BCLK_SRC string for byte 4. It is separate from LRCLK_SRC: setting one never changes or
         /// reports the other.
         /// </summary>
         public string SERIAL_BYTE_4_0_reg_BCLK_SRC
        {
            get { return this._SERIAL_BYTE_4_0_reg_BCLK_SRC; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_BCLK_SRC != value)
                {
                    this._SERIAL_BYTE_4_0_reg_BCLK_SRC = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// BCLK_SRC choices for byte 4. Assigning null after a list was held counts as a change and
        /// is reported.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_BCLK_SRC_List
        {
            get { return this._SERIAL_BYTE_4_0_reg_BCLK_SRC_List; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_BCLK_SRC_List != value)
                {
                    this._SERIAL_BYTE_4_0_reg_BCLK_SRC_List = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_BCLK_SRC_List");
                }
            }
        }

         /// <summary>
         /// LRCLK_MODE flag for byte 4. true maps to "SPORT1_LRCLK_PIN" and false to
         /// "SPORT1_LRCLK_GEN" in the _String companion. The label is rewritten only when the flag
         /// changes, so a label that starts out of step with the flag stays that way until the
         /// first flip.
         /// </summary>
         public bool SERIAL_BYTE_4_0_reg_LRCLK_MODE
        {
            get { return this._SERIAL_BYTE_4_0_reg_LRCLK_MODE; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_LRCLK_MODE != value)
                {
                    this._SERIAL_BYTE_4_0_reg_LRCLK_MODE = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_LRCLK_MODE");
                    // Placed after the flag's Notify, so listeners see two notifications in order:
                    // first the flag's name, then the label's name if the text differs.
                    this.SERIAL_BYTE_4_0_reg_LRCLK_MODE_String = this._SERIAL_BYTE_4_0_reg_LRCLK_MODE ? "SPORT1_LRCLK_PIN" : "SPORT1_LRCLK_GEN";
                }
            }
        }
        /// <summary>
        /// Label for LRCLK_MODE. When the flag flips, this setter compares against the current
        /// text. A label already set directly to the matching text therefore produces no second
        /// notification.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_LRCLK_MODE_String
        {
            get { return this._SERIAL_BYTE_4_0_reg_LRCLK_MODE_String; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_LRCLK_MODE_String != value)
                {
                    this._SERIAL_BYTE_4_0_reg_LRCLK_MODE_String = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_LRCLK_MODE_String");
                }
            }
        }

         /// <summary>
         /// LRCLK_POL flag for byte 4. Example: setting true when it was false gives
         /// SERIAL_BYTE_4_0_reg_LRCLK_POL, then SERIAL_BYTE_4_0_reg_LRCLK_POL_String with
         /// "SPORT1_LRCLK_INV". Setting false afterwards gives "SPORT1_LRCLK_NI".
         /// </summary>
         public bool SERIAL_BYTE_4_0_reg_LRCLK_POL
        {
            get { return this._SERIAL_BYTE_4_0_reg_LRCLK_POL; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_LRCLK_POL != value)
                {
                    this._SERIAL_BYTE_4_0_reg_LRCLK_POL = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_LRCLK_POL");
                    this.SERIAL_BYTE_4_0_reg_LRCLK_POL_String = this._SERIAL_BYTE_4_0_reg_LRCLK_POL ? "SPORT1_LRCLK_INV": "SPORT1_LRCLK_NI";
                }
            }
        }
        /// <summary>
        /// Text form of LRCLK_POL. Writing it directly does not feed back into the flag.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_LRCLK_POL_String
        {
            get { return this._SERIAL_BYTE_4_0_reg_LRCLK_POL_String; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_LRCLK_POL_String != value)
                {
                    this._SERIAL_BYTE_4_0_reg_LRCLK_POL_String = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_LRCLK_POL_String");
                }
            }
        }

         /// <summary>
         /// BCLK_POL flag for byte 4: true gives "SPORT1_BCLK_INV", false gives "SPORT1_BCLK_NI".
         /// Repeating the current value does nothing, including no refresh of the label.
         /// </summary>
         public bool SERIAL_BYTE_4_0_reg_BCLK_POL
        {
            get { return this._SERIAL_BYTE_4_0_reg_BCLK_POL; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_BCLK_POL != value)
                {
                    this._SERIAL_BYTE_4_0_reg_BCLK_POL = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_BCLK_POL");
                    this.SERIAL_BYTE_4_0_reg_BCLK_POL_String = this._SERIAL_BYTE_4_0_reg_BCLK_POL ? "SPORT1_BCLK_INV": "SPORT1_BCLK_NI";
                }
            }
        }
        /// <summary>
        /// BCLK_POL label for byte 4. It changes only through the flag's setter or a direct
        /// assignment, and each path notifies only on a real text change.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_BCLK_POL_String
        {
            get { return this._SERIAL_BYTE_4_0_reg_BCLK_POL_String; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_BCLK_POL_String != value)
                {
                    this._SERIAL_BYTE_4_0_reg_BCLK_POL_String = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_BCLK_POL_String");
                }
            }
        }

         /// <summary>
         /// WORD_LEN string for byte 4. It is kept as text, and this setter does no numeric
         /// conversion or range check.
         /// </summary>
         public string SERIAL_BYTE_4_0_reg_WORD_LEN
        {
            get { return this._SERIAL_BYTE_4_0_reg_WORD_LEN; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_WORD_LEN != value)
                {
                    this._SERIAL_BYTE_4_0_reg_WORD_LEN = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Word-length choices for byte 4. Replacing the list leaves SERIAL_BYTE_4_0_reg_WORD_LEN
        /// holding its earlier text, even if that text is absent from the new list.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_WORD_LEN_List
        {
            get { return this._SERIAL_BYTE_4_0_reg_WORD_LEN_List; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_WORD_LEN_List != value)
                {
                    this._SERIAL_BYTE_4_0_reg_WORD_LEN_List = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_WORD_LEN_List");
                }
            }
        }

         /// <summary>
         /// Data-format string for byte 4, following the same value-equality rule as byte 3's.
         /// </summary>
         public string SERIAL_BYTE_4_0_reg_DATA_FMT
        {
            get { return this._SERIAL_BYTE_4_0_reg_DATA_FMT; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_DATA_FMT != value)
                {
                    this._SERIAL_BYTE_4_0_reg_DATA_FMT = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Data-format choices for byte 4. The reference check means two separately built but
        /// identical lists still count as different.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_DATA_FMT_List
        {
            get { return this._SERIAL_BYTE_4_0_reg_DATA_FMT_List; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_DATA_FMT_List != value)
                {
                    this._SERIAL_BYTE_4_0_reg_DATA_FMT_List = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_DATA_FMT_List");
                }
            }
        }

         /// <summary>
         /// TDM mode string for byte 4's _0 group.
         /// </summary>
         public string SERIAL_BYTE_4_0_reg_TDM_MODE
        {
            get { return this._SERIAL_BYTE_4_0_reg_TDM_MODE; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_TDM_MODE != value)
                {
                    this._SERIAL_BYTE_4_0_reg_TDM_MODE = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// TDM mode choices for byte 4, the last property of byte 4's _0 group.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_4_0_reg_TDM_MODE_List
        {
            get { return this._SERIAL_BYTE_4_0_reg_TDM_MODE_List; }
            set
            {
                if (this._SERIAL_BYTE_4_0_reg_TDM_MODE_List != value)
                {
                    this._SERIAL_BYTE_4_0_reg_TDM_MODE_List = value;
                    this.Notify("SERIAL_BYTE_4_0_reg_TDM_MODE_List");
                }
            }
        }

         /// <summary>
         /// Tristate flag for byte 4's _1 group. It maps true to "SPORT3_TRI" and false to
         /// "SPORT3_NOT_TRI" in SERIAL_BYTE_4_1_reg_TRISTATE_String, with the label notification
         /// following the flag's.
         /// </summary>
         public bool SERIAL_BYTE_4_1_reg_TRISTATE
        {
            get { return this._SERIAL_BYTE_4_1_reg_TRISTATE; }
            set
            {
                if (this._SERIAL_BYTE_4_1_reg_TRISTATE != value)
                {
                    this._SERIAL_BYTE_4_1_reg_TRISTATE = value;
                    this.Notify("SERIAL_BYTE_4_1_reg_TRISTATE");
                    this.SERIAL_BYTE_4_1_reg_TRISTATE_String = this._SERIAL_BYTE_4_1_reg_TRISTATE ? "SPORT3_TRI" : "SPORT3_NOT_TRI";
                }
            }
        }
        /// <summary>
        /// Tristate label for byte 4. It is writable on its own and does not update the flag.
        /// </summary>
        public string SERIAL_BYTE_4_1_reg_TRISTATE_String
        {
            get { return this._SERIAL_BYTE_4_1_reg_TRISTATE_String; }
            set
            {
                if (this._SERIAL_BYTE_4_1_reg_TRISTATE_String != value)
                {
                    this._SERIAL_BYTE_4_1_reg_TRISTATE_String = value;
                    this.Notify("SERIAL_BYTE_4_1_reg_TRISTATE_String");
                }
            }
        }

         /// <summary>
         /// Clock-domain string for byte 4's _1 group. An equal assignment is skipped.
         /// </summary>
         public string SERIAL_BYTE_4_1_reg_CLK_DOMAIN
        {
            get { return this._SERIAL_BYTE_4_1_reg_CLK_DOMAIN; }
            set
            {
                if (this._SERIAL_BYTE_4_1_reg_CLK_DOMAIN != value)
                {
                    this._SERIAL_BYTE_4_1_reg_CLK_DOMAIN = value;
                    this.Notify("SERIAL_BYTE_4_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Clock-domain choices for byte 4. Notification happens only when a different list
        /// reference, or null, replaces the current one.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List
        {
            get { return this._SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (this._SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List != value)
                {
                    this._SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List = value;
                    this.Notify("SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List");
                }
            }
        }

         /// <summary>
         /// FS string for byte 4's _1 group, stored as given.
         /// </summary>
         public string SERIAL_BYTE_4_1_reg_FS
        {
            get { return this._SERIAL_BYTE_4_1_reg_FS; }
            set
            {
                if (this._SERIAL_BYTE_4_1_reg_FS != value)
                {
                    this._SERIAL_BYTE_4_1_reg_FS = value;
                    this.Notify("SERIAL_BYTE_4_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// FS choices for byte 4, the last byte 4 property.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_4_1_reg_FS_List
        {
            get { return this._SERIAL_BYTE_4_1_reg_FS_List; }
            set
            {
                if (this._SERIAL_BYTE_4_1_reg_FS_List != value)
                {
                    this._SERIAL_BYTE_4_1_reg_FS_List = value;
                    this.Notify("SERIAL_BYTE_4_1_reg_FS_List");
                }
            }
        }

        /// <summary>
        /// Byte 5 begins with the same _0 layout as byte 4. This is its LRCLK_SRC string.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_SRC
        {
            get { return this._SERIAL_BYTE_5_0_reg_LRCLK_SRC; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_LRCLK_SRC != value)
                {
                    this._SERIAL_BYTE_5_0_reg_LRCLK_SRC = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// LRCLK_SRC choices for byte 5. Only replacing the reference triggers Notify.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_5_0_reg_LRCLK_SRC_List
        {
            get { return this._SERIAL_BYTE_5_0_reg_LRCLK_SRC_List; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_LRCLK_SRC_List != value)
                {
                    this._SERIAL_BYTE_5_0_reg_LRCLK_SRC_List = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_LRCLK_SRC_List");
                }
            }
        }

         /// <summary>
         /// BCLK_SRC string for byte 5.
         /// </summary>
         public string SERIAL_BYTE_5_0_reg_BCLK_SRC
        {
            get { return this._SERIAL_BYTE_5_0_reg_BCLK_SRC; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_BCLK_SRC != value)
                {
                    this._SERIAL_BYTE_5_0_reg_BCLK_SRC = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// BCLK_SRC choices for byte 5.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_5_0_reg_BCLK_SRC_List
        {
            get { return this._SERIAL_BYTE_5_0_reg_BCLK_SRC_List; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_BCLK_SRC_List != value)
                {
                    this._SERIAL_BYTE_5_0_reg_BCLK_SRC_List = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_BCLK_SRC_List");
                }
            }
        }

         /// <summary>
         /// LRCLK_MODE flag for byte 5, with the same labels as byte 4: true gives
         /// "SPORT1_LRCLK_PIN", false gives "SPORT1_LRCLK_GEN". Listeners must use the property
         /// name, not the label text, to tell bytes 4, 5 and 6 apart.
         /// </summary>
         public bool SERIAL_BYTE_5_0_reg_LRCLK_MODE
        {
            get { return this._SERIAL_BYTE_5_0_reg_LRCLK_MODE; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_LRCLK_MODE != value)
                {
                    this._SERIAL_BYTE_5_0_reg_LRCLK_MODE = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_LRCLK_MODE");
                    this.SERIAL_BYTE_5_0_reg_LRCLK_MODE_String = this._SERIAL_BYTE_5_0_reg_LRCLK_MODE ? "SPORT1_LRCLK_PIN" : "SPORT1_LRCLK_GEN";
                }
            }
        }
        /// <summary>
        /// LRCLK_MODE label for byte 5. It is derived from the flag only when the flag changes.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_MODE_String
        {
            get { return this._SERIAL_BYTE_5_0_reg_LRCLK_MODE_String; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_LRCLK_MODE_String != value)
                {
                    this._SERIAL_BYTE_5_0_reg_LRCLK_MODE_String = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_LRCLK_MODE_String");
                }
            }
        }

         /// <summary>
         /// LRCLK_POL flag for byte 5. A false-to-true change reports the flag and then the label
         /// "SPORT1_LRCLK_INV". A true-to-true assignment reports nothing.
         /// </summary>
         public bool SERIAL_BYTE_5_0_reg_LRCLK_POL
        {
            get { return this._SERIAL_BYTE_5_0_reg_LRCLK_POL; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_LRCLK_POL != value)
                {
                    this._SERIAL_BYTE_5_0_reg_LRCLK_POL = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_LRCLK_POL");
                    this.SERIAL_BYTE_5_0_reg_LRCLK_POL_String = this._SERIAL_BYTE_5_0_reg_LRCLK_POL ? "SPORT1_LRCLK_INV": "SPORT1_LRCLK_NI";
                }
            }
        }
        /// <summary>
        /// LRCLK_POL label for byte 5.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_POL_String
        {
            get { return this._SERIAL_BYTE_5_0_reg_LRCLK_POL_String; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_LRCLK_POL_String != value)
                {
                    this._SERIAL_BYTE_5_0_reg_LRCLK_POL_String = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_LRCLK_POL_String");
                }
            }
        }

         /// <summary>
         /// BCLK_POL flag for byte 5. Its label follows the same "SPORT1_BCLK_INV"/"SPORT1_BCLK_NI"
         /// mapping as byte 4.
         /// </summary>
         public bool SERIAL_BYTE_5_0_reg_BCLK_POL
        {
            get { return this._SERIAL_BYTE_5_0_reg_BCLK_POL; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_BCLK_POL != value)
                {
                    this._SERIAL_BYTE_5_0_reg_BCLK_POL = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_BCLK_POL");
                    this.SERIAL_BYTE_5_0_reg_BCLK_POL_String = this._SERIAL_BYTE_5_0_reg_BCLK_POL ? "SPORT1_BCLK_INV": "SPORT1_BCLK_NI";
                }
            }
        }
        /// <summary>
        /// BCLK_POL label for byte 5. A direct write here can leave it disagreeing with the flag.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_BCLK_POL_String
        {
            get { return this._SERIAL_BYTE_5_0_reg_BCLK_POL_String; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_BCLK_POL_String != value)
                {
                    this._SERIAL_BYTE_5_0_reg_BCLK_POL_String = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_BCLK_POL_String");
                }
            }
        }

         /// <summary>
         /// WORD_LEN string for byte 5, with no conversion or validation in the setter.
         /// </summary>
         public string SERIAL_BYTE_5_0_reg_WORD_LEN
        {
            get { return this._SERIAL_BYTE_5_0_reg_WORD_LEN; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_WORD_LEN != value)
                {
                    this._SERIAL_BYTE_5_0_reg_WORD_LEN = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Word-length choices for byte 5.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_5_0_reg_WORD_LEN_List
        {
            get { return this._SERIAL_BYTE_5_0_reg_WORD_LEN_List; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_WORD_LEN_List != value)
                {
                    this._SERIAL_BYTE_5_0_reg_WORD_LEN_List = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_WORD_LEN_List");
                }
            }
        }

         /// <summary>
         /// Data-format string for byte 5.
         /// </summary>
         public string SERIAL_BYTE_5_0_reg_DATA_FMT
        {
            get { return this._SERIAL_BYTE_5_0_reg_DATA_FMT; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_DATA_FMT != value)
                {
                    this._SERIAL_BYTE_5_0_reg_DATA_FMT = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Data-format choices for byte 5.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_5_0_reg_DATA_FMT_List
        {
            get { return this._SERIAL_BYTE_5_0_reg_DATA_FMT_List; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_DATA_FMT_List != value)
                {
                    this._SERIAL_BYTE_5_0_reg_DATA_FMT_List = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_DATA_FMT_List");
                }
            }
        }

         /// <summary>
         /// TDM mode string for byte 5.
         /// </summary>
         public string SERIAL_BYTE_5_0_reg_TDM_MODE
        {
            get { return this._SERIAL_BYTE_5_0_reg_TDM_MODE; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_TDM_MODE != value)
                {
                    this._SERIAL_BYTE_5_0_reg_TDM_MODE = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// TDM mode choices for byte 5, the last property of byte 5's _0 group.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_5_0_reg_TDM_MODE_List
        {
            get { return this._SERIAL_BYTE_5_0_reg_TDM_MODE_List; }
            set
            {
                if (this._SERIAL_BYTE_5_0_reg_TDM_MODE_List != value)
                {
                    this._SERIAL_BYTE_5_0_reg_TDM_MODE_List = value;
                    this.Notify("SERIAL_BYTE_5_0_reg_TDM_MODE_List");
                }
            }
        }

         /// <summary>
         /// Tristate flag for byte 5's _1 group. Its label uses the same two texts as bytes 3 and
         /// 4, set after the flag's notification.
         /// </summary>
         public bool SERIAL_BYTE_5_1_reg_TRISTATE
        {
            get { return this._SERIAL_BYTE_5_1_reg_TRISTATE; }
            set
            {
                if (this._SERIAL_BYTE_5_1_reg_TRISTATE != value)
                {
                    this._SERIAL_BYTE_5_1_reg_TRISTATE = value;
                    this.Notify("SERIAL_BYTE_5_1_reg_TRISTATE");
                    this.SERIAL_BYTE_5_1_reg_TRISTATE_String = this._SERIAL_BYTE_5_1_reg_TRISTATE ? "SPORT3_TRI" : "SPORT3_NOT_TRI";
                }
            }
        }
        /// <summary>
        /// Tristate label for byte 5.
        /// </summary>
        public string SERIAL_BYTE_5_1_reg_TRISTATE_String
        {
            get { return this._SERIAL_BYTE_5_1_reg_TRISTATE_String; }
            set
            {
                if (this._SERIAL_BYTE_5_1_reg_TRISTATE_String != value)
                {
                    this._SERIAL_BYTE_5_1_reg_TRISTATE_String = value;
                    this.Notify("SERIAL_BYTE_5_1_reg_TRISTATE_String");
                }
            }
        }

         /// <summary>
         /// Clock-domain string for byte 5's _1 group.
         /// </summary>
         public string SERIAL_BYTE_5_1_reg_CLK_DOMAIN
        {
            get { return this._SERIAL_BYTE_5_1_reg_CLK_DOMAIN; }
            set
            {
                if (this._SERIAL_BYTE_5_1_reg_CLK_DOMAIN != value)
                {
                    this._SERIAL_BYTE_5_1_reg_CLK_DOMAIN = value;
                    this.Notify("SERIAL_BYTE_5_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Clock-domain choices for byte 5.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List
        {
            get { return this._SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (this._SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List != value)
                {
                    this._SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List = value;
                    this.Notify("SERIAL_BYTE_5_1_reg_CLK_DOMAIN_List");
                }
            }
        }

         /// <summary>
         /// FS string for byte 5's _1 group.
         /// </summary>
         public string SERIAL_BYTE_5_1_reg_FS
        {
            get { return this._SERIAL_BYTE_5_1_reg_FS; }
            set
            {
                if (this._SERIAL_BYTE_5_1_reg_FS != value)
                {
                    this._SERIAL_BYTE_5_1_reg_FS = value;
                    this.Notify("SERIAL_BYTE_5_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// FS choices for byte 5, the last byte 5 property.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_5_1_reg_FS_List
        {
            get { return this._SERIAL_BYTE_5_1_reg_FS_List; }
            set
            {
                if (this._SERIAL_BYTE_5_1_reg_FS_List != value)
                {
                    this._SERIAL_BYTE_5_1_reg_FS_List = value;
                    this.Notify("SERIAL_BYTE_5_1_reg_FS_List");
                }
            }
        }

        /// <summary>
        /// Byte 6 begins with its _0 group. This is its LRCLK_SRC string.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_LRCLK_SRC
        {
            get { return this._SERIAL_BYTE_6_0_reg_LRCLK_SRC; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_LRCLK_SRC != value)
                {
                    this._SERIAL_BYTE_6_0_reg_LRCLK_SRC = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// LRCLK_SRC choices for byte 6.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_6_0_reg_LRCLK_SRC_List
        {
            get { return this._SERIAL_BYTE_6_0_reg_LRCLK_SRC_List; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_LRCLK_SRC_List != value)
                {
                    this._SERIAL_BYTE_6_0_reg_LRCLK_SRC_List = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_LRCLK_SRC_List");
                }
            }
        }

         /// <summary>
         /// BCLK_SRC string for byte 6.
         /// </summary>
         public string SERIAL_BYTE_6_0_reg_BCLK_SRC
        {
            get { return this._SERIAL_BYTE_6_0_reg_BCLK_SRC; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_BCLK_SRC != value)
                {
                    this._SERIAL_BYTE_6_0_reg_BCLK_SRC = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// BCLK_SRC choices for byte 6.
        /// </summary>
        public System.Collections.Generic.List<string> SERIAL_BYTE_6_0_reg_BCLK_SRC_List
        {
            get { return this._SERIAL_BYTE_6_0_reg_BCLK_SRC_List; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_BCLK_SRC_List != value)
                {
                    this._SERIAL_BYTE_6_0_reg_BCLK_SRC_List = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_BCLK_SRC_List");
                }
            }
        }

         /// <summary>
         /// LRCLK_MODE flag for byte 6. Only a real change of the flag rewrites
         /// SERIAL_BYTE_6_0_reg_LRCLK_MODE_String.
         /// </summary>
         public bool SERIAL_BYTE_6_0_reg_LRCLK_MODE
        {
            get { return this._SERIAL_BYTE_6_0_reg_LRCLK_MODE; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_LRCLK_MODE != value)
                {
                    this._SERIAL_BYTE_6_0_reg_LRCLK_MODE = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_LRCLK_MODE");
                    this.SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = this._SERIAL_BYTE_6_0_reg_LRCLK_MODE ? "SPORT1_LRCLK_PIN" : "SPORT1_LRCLK_GEN";
                }
            }
        }
        /// <summary>
        /// LRCLK_MODE label for byte 6.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_LRCLK_MODE_String
        {
            get { return this._SERIAL_BYTE_6_0_reg_LRCLK_MODE_String; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_LRCLK_MODE_String != value)
                {
                    this._SERIAL_BYTE_6_0_reg_LRCLK_MODE_String = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_LRCLK_MODE_String");
                }
            }
        }

         /// <summary>
         /// LRCLK_POL flag for byte 6, mapping true to "SPORT1_LRCLK_INV" and false to
         /// "SPORT1_LRCLK_NI".
         /// </summary>
         public bool SERIAL_BYTE_6_0_reg_LRCLK_POL
        {
            get { return this._SERIAL_BYTE_6_0_reg_LRCLK_POL; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_LRCLK_POL != value)
                {
                    this._SERIAL_BYTE_6_0_reg_LRCLK_POL = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_LRCLK_POL");
                    this.SERIAL_BYTE_6_0_reg_LRCLK_POL_String = this._SERIAL_BYTE_6_0_reg_LRCLK_POL ? "SPORT1_LRCLK_INV": "SPORT1_LRCLK_NI";
                }
            }
        }
        /// <summary>
        /// LRCLK_POL label for byte 6.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_LRCLK_POL_String
        {
            get { return this._SERIAL_BYTE_6_0_reg_LRCLK_POL_String; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_LRCLK_POL_String != value)
                {
                    this._SERIAL_BYTE_6_0_reg_LRCLK_POL_String = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_LRCLK_POL_String");
                }
            }
        }

         /// <summary>
         /// BCLK_POL flag for byte 6. The flag's Notify fires before the label is updated.
         /// </summary>
         public bool SERIAL_BYTE_6_0_reg_BCLK_POL
        {
            get { return this._SERIAL_BYTE_6_0_reg_BCLK_POL; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_BCLK_POL != value)
                {
                    this._SERIAL_BYTE_6_0_reg_BCLK_POL = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_BCLK_POL");
                    this.SERIAL_BYTE_6_0_reg_BCLK_POL_String = this._SERIAL_BYTE_6_0_reg_BCLK_POL ? "SPORT1_BCLK_INV": "SPORT1_BCLK_NI";
                }
            }
        }
        /// <summary>
        /// BCLK_POL label for byte 6.
        /// </summary>
        public string SERIAL_BYTE_6_0_reg_BCLK_POL_String
        {
            get { return this._SERIAL_BYTE_6_0_reg_BCLK_POL_String; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_BCLK_POL_String != value)
                {
                    this._SERIAL_BYTE_6_0_reg_BCLK_POL_String = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_BCLK_POL_String");
                }
            }
        }

         /// <summary>
         /// WORD_LEN string for byte 6, the last property here. Like the other string fields, it
         /// notifies only when its text changes.
         /// </summary>
         public string SERIAL_BYTE_6_0_reg_WORD_LEN
        {
            get { return this._SERIAL_BYTE_6_0_reg_WORD_LEN; }
            set
            {
                if (this._SERIAL_BYTE_6_0_reg_WORD_LEN != value)
                {
                    this._SERIAL_BYTE_6_0_reg_WORD_LEN = value;
                    this.Notify("SERIAL_BYTE_6_0_reg_WORD_LEN");
                }
            }
        }
        }
}
