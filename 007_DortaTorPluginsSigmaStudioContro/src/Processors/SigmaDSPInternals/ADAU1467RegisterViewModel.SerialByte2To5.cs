/*
 * Exposes the settings grouped under SERIAL_BYTE_2 to SERIAL_BYTE_5 as change-notifying properties
 * of the register view model, each backed by an m_ field declared elsewhere in the partial class.
 * Each setter compares the incoming value with the stored one and, only when they differ, writes
 * the field and passes the property's literal name to NotifyPropertyChanged. Plain text settings
 * such as WORD_LEN or FS sit beside a List<string> property, and nothing here ties the two
 * together. Boolean flags also drive a companion _String property: a change of the flag stores it,
 * notifies, then assigns fixed hex-style text to the companion, which raises its own notification.
 * The link runs one way, so writing the companion directly leaves the flag unchanged.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region Serial_byte_2_0
        //0
        public string SERIAL_BYTE_2_0_reg_WORD_LEN
        {
            // Returns the stored text unchecked: nothing in this file confirms it is one of the
            // strings in SERIAL_BYTE_2_0_reg_WORD_LEN_List, so whatever was last assigned, null
            // included, comes back.
            get { return m_SERIAL_BYTE_2_0_reg_WORD_LEN; }
            set
            {
                // String inequality compares content, so writing text equal to what is stored, for
                // example "abc" over "abc", returns without touching the field or raising a
                // notification; only different text, or null against non-null, gets through.
                if (m_SERIAL_BYTE_2_0_reg_WORD_LEN != value)
                {
                    // The field is written before NotifyPropertyChanged is called, so a listener
                    // that reads this property back while handling the notification already sees
                    // the new text.
                    m_SERIAL_BYTE_2_0_reg_WORD_LEN = value;
                    // The name is passed as a string literal rather than computed, so renaming the
                    // property requires editing this text as well, or the notification will name a
                    // property that no longer exists.
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// A list held next to the WORD_LEN text; the two setters are independent, so replacing the
        /// list neither clears nor checks the current selection.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_WORD_LEN_List
        {
            get { return m_SERIAL_BYTE_2_0_reg_WORD_LEN_List; }
            set
            {
                // List<string> has no overloaded inequality operator, so this compares references:
                // assigning a new list with identical entries still notifies, while Add or Remove
                // on the list already stored raises nothing from here.
                if (m_SERIAL_BYTE_2_0_reg_WORD_LEN_List != value)
                {
                    // Only the reference is stored, so the caller and this view model share one
                    // list instance, and changes made through either show through the getter.
                    m_SERIAL_BYTE_2_0_reg_WORD_LEN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// DATA_FMT uses the same compare, store and notify sequence as WORD_LEN; setting it never
        /// consults SERIAL_BYTE_2_0_reg_DATA_FMT_List.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_DATA_FMT
        {
            get { return m_SERIAL_BYTE_2_0_reg_DATA_FMT; }
            set
            {
                // Under string inequality two nulls are equal, so assigning null to an already
                // null field is silent, while null against any text, even an empty one, notifies.
                if (m_SERIAL_BYTE_2_0_reg_DATA_FMT != value)
                {
                    m_SERIAL_BYTE_2_0_reg_DATA_FMT = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Kept apart from the selection like the WORD_LEN list; swapping it does not reset
        /// SERIAL_BYTE_2_0_reg_DATA_FMT.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_DATA_FMT_List
        {
            get { return m_SERIAL_BYTE_2_0_reg_DATA_FMT_List; }
            set
            {
                // Reference comparison again: setting the same instance back, even after editing
                // its contents, is a no-op and sends no notification.
                if (m_SERIAL_BYTE_2_0_reg_DATA_FMT_List != value)
                {
                    m_SERIAL_BYTE_2_0_reg_DATA_FMT_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_DATA_FMT_List");
                }
            }
        }
        /// <summary>
        /// TDM_MODE text of the same byte, stored and announced independently of WORD_LEN and
        /// DATA_FMT.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_TDM_MODE
        {
            get { return m_SERIAL_BYTE_2_0_reg_TDM_MODE; }
            set
            {
                // Equal text is filtered out here, so a value written back unchanged produces no
                // second notification.
                if (m_SERIAL_BYTE_2_0_reg_TDM_MODE != value)
                {
                    m_SERIAL_BYTE_2_0_reg_TDM_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// Paired list for TDM_MODE; the getter hands out the stored instance itself.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_TDM_MODE_List
        {
            get { return m_SERIAL_BYTE_2_0_reg_TDM_MODE_List; }
            set
            {
                // A different list object holding the same strings still counts as a change and
                // passes this test.
                if (m_SERIAL_BYTE_2_0_reg_TDM_MODE_List != value)
                {
                    m_SERIAL_BYTE_2_0_reg_TDM_MODE_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_0_reg_TDM_MODE_List");
                }
            }
        }
        //1
        public bool SERIAL_BYTE_2_1_reg_TRISTATE
        {
            // Reads the flag only; its text form lives separately in
            // SERIAL_BYTE_2_1_reg_TRISTATE_String and is not recomputed on read.
            get { return m_SERIAL_BYTE_2_1_reg_TRISTATE; }
            set
            {
                // Only a true/false transition passes, so the companion text is refreshed on
                // changes alone; assigning false to a flag that is already false leaves the text
                // at whatever it held, including its starting value.
                if (m_SERIAL_BYTE_2_1_reg_TRISTATE!= value)
                {
                    m_SERIAL_BYTE_2_1_reg_TRISTATE = value;
                    // The flag's notification is raised before the text is updated, so a handler
                    // reacting to this name still reads the previous
                    // SERIAL_BYTE_2_1_reg_TRISTATE_String.
                    NotifyPropertyChanged("SERIAL_BYTE_2_1_reg_TRISTATE");
                    // Maps the flag to fixed text, true to "1h" and false to "00h". Assigning
                    // through the property rather than the field lets the text raise its own
                    // notification: a change from true to false sends two, flag first, then text.
                    SERIAL_BYTE_2_1_reg_TRISTATE_String = m_SERIAL_BYTE_2_1_reg_TRISTATE ? "1h" : "00h";
                }
            }
        }

        /// <summary>
        /// Text mirror of the TRISTATE flag: its setter neither parses the text nor touches the
        /// flag, so writing "1h" here directly leaves SERIAL_BYTE_2_1_reg_TRISTATE as it was.
        /// </summary>
        public string SERIAL_BYTE_2_1_reg_TRISTATE_String
        {
            get { return m_SERIAL_BYTE_2_1_reg_TRISTATE_String; }
            set
            {
                // When the flag setter writes text equal to what is stored, for example "00h" over
                // "00h" after the text was set directly, this check suppresses the text
                // notification and only the flag's is raised.
                if (m_SERIAL_BYTE_2_1_reg_TRISTATE_String != value)
                {
                    m_SERIAL_BYTE_2_1_reg_TRISTATE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_1_reg_TRISTATE_String");
                }
            }
        }
        /// <summary>
        /// CLK_DOMAIN text for the second part of byte 2; it has no link to the TRISTATE flag above
        /// and is stored as given.
        /// </summary>
        public string SERIAL_BYTE_2_1_reg_CLK_DOMAIN
        {
            get { return m_SERIAL_BYTE_2_1_reg_CLK_DOMAIN; }
            set
            {
                // Content comparison, so re-selecting the current text does nothing.
                if (m_SERIAL_BYTE_2_1_reg_CLK_DOMAIN != value)
                {
                    m_SERIAL_BYTE_2_1_reg_CLK_DOMAIN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// Paired list for CLK_DOMAIN; replacing it leaves SERIAL_BYTE_2_1_reg_CLK_DOMAIN
        /// untouched, even if the old text is absent from the new list.
        /// </summary>
        public List<string> SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List
        {
            get { return m_SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List; }
            set
            {
                // Reference check: only a different list object gets past here and notifies.
                if (m_SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List != value)
                {
                    m_SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List");
                }
            }
        }
        /// <summary>
        /// FS text, with the same equality guard and literal notification name as the other text
        /// settings.
        /// </summary>
        public string SERIAL_BYTE_2_1_reg_FS
        {
            get { return m_SERIAL_BYTE_2_1_reg_FS; }
            set
            {
                // Skips unchanged text, so writing one value several times in a row raises at most
                // one notification.
                if (m_SERIAL_BYTE_2_1_reg_FS != value)
                {
                    m_SERIAL_BYTE_2_1_reg_FS = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// List kept beside FS and handed out by reference from the getter.
        /// </summary>
        public List<string> SERIAL_BYTE_2_1_reg_FS_List
        {
            get { return m_SERIAL_BYTE_2_1_reg_FS_List; }
            set
            {
                // Editing the stored list in place bypasses this setter entirely, so such edits
                // raise no notification.
                if (m_SERIAL_BYTE_2_1_reg_FS_List != value)
                {
                    m_SERIAL_BYTE_2_1_reg_FS_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_2_1_reg_FS_List");
                }
            }
        }
        #endregion

        #region Serial_byte_3_0
        //0
        public string SERIAL_BYTE_3_0_reg_LRCLK_SRC
        {
            // Byte 3 carries the byte 2 settings plus LRCLK_SRC, BCLK_SRC and three flags with
            // text companions; this getter returns the selection unchecked against
            // SERIAL_BYTE_3_0_reg_LRCLK_SRC_List.
            get { return m_SERIAL_BYTE_3_0_reg_LRCLK_SRC; }
            set
            {
                // Equal text returns early, leaving field and listeners untouched.
                if (m_SERIAL_BYTE_3_0_reg_LRCLK_SRC != value)
                {
                    m_SERIAL_BYTE_3_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// Paired list; its setter and the LRCLK_SRC setter never call each other.
        /// </summary>
        public List<string> SERIAL_BYTE_3_0_reg_LRCLK_SRC_List
        {
            get { return m_SERIAL_BYTE_3_0_reg_LRCLK_SRC_List; }
            set
            {
                if (m_SERIAL_BYTE_3_0_reg_LRCLK_SRC_List != value)
                {
                    m_SERIAL_BYTE_3_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_LRCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// BCLK_SRC text, handled like LRCLK_SRC but with its own field and notification name.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_BCLK_SRC
        {
            get { return m_SERIAL_BYTE_3_0_reg_BCLK_SRC; }
            set
            {
                if (m_SERIAL_BYTE_3_0_reg_BCLK_SRC != value)
                {
                    m_SERIAL_BYTE_3_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// List beside BCLK_SRC, compared by reference in its setter.
        /// </summary>
        public List<string> SERIAL_BYTE_3_0_reg_BCLK_SRC_List
        {
            get { return m_SERIAL_BYTE_3_0_reg_BCLK_SRC_List; }
            set
            {
                if (m_SERIAL_BYTE_3_0_reg_BCLK_SRC_List != value)
                {
                    m_SERIAL_BYTE_3_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_BCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// A flag whose changes also rewrite SERIAL_BYTE_3_0_reg_LRCLK_MODE_String.
        /// </summary>
        public bool SERIAL_BYTE_3_0_reg_LRCLK_MODE
        {
            get { return m_SERIAL_BYTE_3_0_reg_LRCLK_MODE; }
            set
            {
                // The companion is touched only when the flag actually flips.
                if (m_SERIAL_BYTE_3_0_reg_LRCLK_MODE != value)
                {
                    m_SERIAL_BYTE_3_0_reg_LRCLK_MODE = value;
                    // Notifies for the flag first; the text notification, if any, comes from the
                    // next line.
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_LRCLK_MODE");
                    // True yields "07h" and false yields "00", without the trailing h that the
                    // polarity and TRISTATE flags use for false; consumers of this companion see
                    // exactly these strings.
                    SERIAL_BYTE_3_0_reg_LRCLK_MODE_String = m_SERIAL_BYTE_3_0_reg_LRCLK_MODE ? "07h" : "00";
                }
            }
        }
        /// <summary>
        /// Text form of LRCLK_MODE; writing it directly changes only this text and raises only its
        /// own notification.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_LRCLK_MODE_String
        {
            get { return m_SERIAL_BYTE_3_0_reg_LRCLK_MODE_String; }
            set
            {
                // Suppresses the notification when the flag setter produces text already held.
                if (m_SERIAL_BYTE_3_0_reg_LRCLK_MODE_String != value)
                {
                    m_SERIAL_BYTE_3_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_LRCLK_MODE_String");
                }
            }
        }
        /// <summary>
        /// LRCLK_POL flag; each change also sets SERIAL_BYTE_3_0_reg_LRCLK_POL_String.
        /// </summary>
        public bool SERIAL_BYTE_3_0_reg_LRCLK_POL
        {
            get { return m_SERIAL_BYTE_3_0_reg_LRCLK_POL; }
            set
            {
                // Same-value writes stop here, leaving both flag and text unchanged.
                if (m_SERIAL_BYTE_3_0_reg_LRCLK_POL != value)
                {
                    m_SERIAL_BYTE_3_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_LRCLK_POL");
                    // True gives "18h", false gives "00h"; for example false to true stores true,
                    // notifies LRCLK_POL, then sets the text to "18h" and notifies
                    // LRCLK_POL_String.
                    SERIAL_BYTE_3_0_reg_LRCLK_POL_String = m_SERIAL_BYTE_3_0_reg_LRCLK_POL ? "18h" : "00h";
                }
            }
        }
        /// <summary>
        /// Mirror text for LRCLK_POL; nothing in this file converts it back into the flag.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_LRCLK_POL_String
        {
            get { return m_SERIAL_BYTE_3_0_reg_LRCLK_POL_String; }
            set
            {
                // Strings compare by content, so "18h" over "18h" is silent.
                if (m_SERIAL_BYTE_3_0_reg_LRCLK_POL_String != value)
                {
                    m_SERIAL_BYTE_3_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_LRCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// BCLK_POL flag with its own text companion, updated in the same order as LRCLK_POL.
        /// </summary>
        public bool SERIAL_BYTE_3_0_reg_BCLK_POL
        {
            get { return m_SERIAL_BYTE_3_0_reg_BCLK_POL; }
            set
            {
                if (m_SERIAL_BYTE_3_0_reg_BCLK_POL != value)
                {
                    m_SERIAL_BYTE_3_0_reg_BCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_BCLK_POL");
                    // True gives "10h", false gives "00h"; these two texts are the only values
                    // this setter ever writes to the companion.
                    SERIAL_BYTE_3_0_reg_BCLK_POL_String = m_SERIAL_BYTE_3_0_reg_BCLK_POL ? "10h" : "00h";
                }
            }
        }
        /// <summary>
        /// Text companion of BCLK_POL; setting it bypasses the flag.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_BCLK_POL_String
        {
            get { return m_SERIAL_BYTE_3_0_reg_BCLK_POL_String; }
            set
            {
                // Only different text is stored and announced.
                if (m_SERIAL_BYTE_3_0_reg_BCLK_POL_String != value)
                {
                    m_SERIAL_BYTE_3_0_reg_BCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_BCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// WORD_LEN for byte 3; same behaviour as the byte 2 version but on separate fields, so the
        /// two bytes never share a selection.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_WORD_LEN
        {
            get { return m_SERIAL_BYTE_3_0_reg_WORD_LEN; }
            set
            {
                // Equal text is ignored.
                if (m_SERIAL_BYTE_3_0_reg_WORD_LEN != value)
                {
                    m_SERIAL_BYTE_3_0_reg_WORD_LEN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Separate from the byte 2 word-length list even if both hold the same entries.
        /// </summary>
        public List<string> SERIAL_BYTE_3_0_reg_WORD_LEN_List
        {
            get { return m_SERIAL_BYTE_3_0_reg_WORD_LEN_List; }
            set
            {
                // Reference comparison; the same instance assigned again is ignored.
                if (m_SERIAL_BYTE_3_0_reg_WORD_LEN_List != value)
                {
                    m_SERIAL_BYTE_3_0_reg_WORD_LEN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// DATA_FMT for byte 3, stored without checking its list.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_DATA_FMT
        {
            get { return m_SERIAL_BYTE_3_0_reg_DATA_FMT; }
            set
            {
                // Repeated text is skipped, so no duplicate notification.
                if (m_SERIAL_BYTE_3_0_reg_DATA_FMT != value)
                {
                    m_SERIAL_BYTE_3_0_reg_DATA_FMT = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// Data-format list for byte 3, returned by reference.
        /// </summary>
        public List<string> SERIAL_BYTE_3_0_reg_DATA_FMT_List
        {
            get { return m_SERIAL_BYTE_3_0_reg_DATA_FMT_List; }
            set
            {
                // A new list object notifies even when its entries match the old ones.
                if (m_SERIAL_BYTE_3_0_reg_DATA_FMT_List != value)
                {
                    m_SERIAL_BYTE_3_0_reg_DATA_FMT_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_DATA_FMT_List");
                }
            }
        }
        /// <summary>
        /// TDM_MODE for byte 3, independent of the byte 2 TDM_MODE.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_TDM_MODE
        {
            get { return m_SERIAL_BYTE_3_0_reg_TDM_MODE; }
            set
            {
                // Unchanged text returns early.
                if (m_SERIAL_BYTE_3_0_reg_TDM_MODE != value)
                {
                    m_SERIAL_BYTE_3_0_reg_TDM_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// TDM_MODE list for byte 3.
        /// </summary>
        public List<string> SERIAL_BYTE_3_0_reg_TDM_MODE_List
        {
            get { return m_SERIAL_BYTE_3_0_reg_TDM_MODE_List; }
            set
            {
                // Only a different instance passes this reference check.
                if (m_SERIAL_BYTE_3_0_reg_TDM_MODE_List != value)
                {
                    m_SERIAL_BYTE_3_0_reg_TDM_MODE_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_0_reg_TDM_MODE_List");
                }
            }
        }
        //1
        public bool SERIAL_BYTE_3_1_reg_TRISTATE
        {
            // TRISTATE flag for the second part of byte 3; reads return the flag, not its text.
            get { return m_SERIAL_BYTE_3_1_reg_TRISTATE; }
            set
            {
                // Repeated writes of the current value never reach the companion update below.
                if (m_SERIAL_BYTE_3_1_reg_TRISTATE != value)
                {
                    m_SERIAL_BYTE_3_1_reg_TRISTATE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_1_reg_TRISTATE");
                    // Same mapping as byte 2: true to "1h", false to "00h", through the property
                    // so the text notifies as well.
                    SERIAL_BYTE_3_1_reg_TRISTATE_String = m_SERIAL_BYTE_3_1_reg_TRISTATE ? "1h" : "00h";
                }
            }
        }

        /// <summary>
        /// Not linked back to the flag; a direct write here leaves SERIAL_BYTE_3_1_reg_TRISTATE
        /// alone.
        /// </summary>
        public string SERIAL_BYTE_3_1_reg_TRISTATE_String
        {
            get { return m_SERIAL_BYTE_3_1_reg_TRISTATE_String; }
            set
            {
                // Equal text, such as the flag setter repeating "1h", raises nothing.
                if (m_SERIAL_BYTE_3_1_reg_TRISTATE_String != value)
                {
                    m_SERIAL_BYTE_3_1_reg_TRISTATE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_1_reg_TRISTATE_String");
                }
            }
        }
        /// <summary>
        /// CLK_DOMAIN for byte 3, stored as given.
        /// </summary>
        public string SERIAL_BYTE_3_1_reg_CLK_DOMAIN
        {
            get { return m_SERIAL_BYTE_3_1_reg_CLK_DOMAIN; }
            set
            {
                // Content comparison filters out repeats.
                if (m_SERIAL_BYTE_3_1_reg_CLK_DOMAIN != value)
                {
                    m_SERIAL_BYTE_3_1_reg_CLK_DOMAIN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// CLK_DOMAIN list for byte 3; replacing it keeps the current selection.
        /// </summary>
        public List<string> SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List
        {
            get { return m_SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (m_SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List != value)
                {
                    m_SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List");
                }
            }
        }
        /// <summary>
        /// FS for byte 3, unchecked against SERIAL_BYTE_3_1_reg_FS_List.
        /// </summary>
        public string SERIAL_BYTE_3_1_reg_FS
        {
            get { return m_SERIAL_BYTE_3_1_reg_FS; }
            set
            {
                if (m_SERIAL_BYTE_3_1_reg_FS != value)
                {
                    m_SERIAL_BYTE_3_1_reg_FS = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// FS list for byte 3, shared by reference with whoever assigned it.
        /// </summary>
        public List<string> SERIAL_BYTE_3_1_reg_FS_List
        {
            get { return m_SERIAL_BYTE_3_1_reg_FS_List; }
            set
            {
                // In-place edits to this list never reach this comparison.
                if (m_SERIAL_BYTE_3_1_reg_FS_List != value)
                {
                    m_SERIAL_BYTE_3_1_reg_FS_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_3_1_reg_FS_List");
                }
            }
        }
        #endregion

        #region Serial_byte_4_0
        //0
        public string SERIAL_BYTE_4_0_reg_LRCLK_SRC
        {
            // Byte 4 repeats the byte 3 layout on its own fields; this returns the stored
            // LRCLK_SRC text.
            get { return m_SERIAL_BYTE_4_0_reg_LRCLK_SRC; }
            set
            {
                // Unchanged text exits without notifying.
                if (m_SERIAL_BYTE_4_0_reg_LRCLK_SRC != value)
                {
                    m_SERIAL_BYTE_4_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// LRCLK_SRC list for byte 4, independent of the selection.
        /// </summary>
        public List<string> SERIAL_BYTE_4_0_reg_LRCLK_SRC_List
        {
            get { return m_SERIAL_BYTE_4_0_reg_LRCLK_SRC_List; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_LRCLK_SRC_List != value)
                {
                    m_SERIAL_BYTE_4_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_LRCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// BCLK_SRC text for byte 4.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_BCLK_SRC
        {
            get { return m_SERIAL_BYTE_4_0_reg_BCLK_SRC; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_BCLK_SRC != value)
                {
                    m_SERIAL_BYTE_4_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// BCLK_SRC list for byte 4, compared by reference on assignment.
        /// </summary>
        public List<string> SERIAL_BYTE_4_0_reg_BCLK_SRC_List
        {
            get { return m_SERIAL_BYTE_4_0_reg_BCLK_SRC_List; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_BCLK_SRC_List != value)
                {
                    m_SERIAL_BYTE_4_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_BCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// Mode flag for byte 4 with a text companion set on each change.
        /// </summary>
        public bool SERIAL_BYTE_4_0_reg_LRCLK_MODE
        {
            get { return m_SERIAL_BYTE_4_0_reg_LRCLK_MODE; }
            set
            {
                // Same-value assignment leaves the companion untouched.
                if (m_SERIAL_BYTE_4_0_reg_LRCLK_MODE != value)
                {
                    m_SERIAL_BYTE_4_0_reg_LRCLK_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_LRCLK_MODE");
                    // True yields "07h", false yields "00", the same pair as byte 3.
                    SERIAL_BYTE_4_0_reg_LRCLK_MODE_String = m_SERIAL_BYTE_4_0_reg_LRCLK_MODE ? "07h" : "00";
                }
            }
        }
        /// <summary>
        /// Direct writes here do not change the byte 4 mode flag.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_LRCLK_MODE_String
        {
            get { return m_SERIAL_BYTE_4_0_reg_LRCLK_MODE_String; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_LRCLK_MODE_String != value)
                {
                    m_SERIAL_BYTE_4_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_LRCLK_MODE_String");
                }
            }
        }
        /// <summary>
        /// Polarity flag for byte 4; a change also rewrites its text.
        /// </summary>
        public bool SERIAL_BYTE_4_0_reg_LRCLK_POL
        {
            get { return m_SERIAL_BYTE_4_0_reg_LRCLK_POL; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_LRCLK_POL != value)
                {
                    m_SERIAL_BYTE_4_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_LRCLK_POL");
                    // True gives "18h", false gives "00h"; the flag notification precedes the
                    // text's.
                    SERIAL_BYTE_4_0_reg_LRCLK_POL_String = m_SERIAL_BYTE_4_0_reg_LRCLK_POL ? "18h" : "00h";
                }
            }
        }
        /// <summary>
        /// Text for byte 4 LRCLK_POL, notified only when it differs.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_LRCLK_POL_String
        {
            get { return m_SERIAL_BYTE_4_0_reg_LRCLK_POL_String; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_LRCLK_POL_String != value)
                {
                    m_SERIAL_BYTE_4_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_LRCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// Second polarity flag of byte 4.
        /// </summary>
        public bool SERIAL_BYTE_4_0_reg_BCLK_POL
        {
            get { return m_SERIAL_BYTE_4_0_reg_BCLK_POL; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_BCLK_POL != value)
                {
                    m_SERIAL_BYTE_4_0_reg_BCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_BCLK_POL");
                    // True gives "10h", false gives "00h", via the property so the text notifies
                    // too.
                    SERIAL_BYTE_4_0_reg_BCLK_POL_String = m_SERIAL_BYTE_4_0_reg_BCLK_POL ? "10h" : "00h";
                }
            }
        }
        /// <summary>
        /// Setting this text bypasses SERIAL_BYTE_4_0_reg_BCLK_POL.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_BCLK_POL_String
        {
            get { return m_SERIAL_BYTE_4_0_reg_BCLK_POL_String; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_BCLK_POL_String != value)
                {
                    m_SERIAL_BYTE_4_0_reg_BCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_BCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// WORD_LEN for byte 4, separate from the other bytes' fields.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_WORD_LEN
        {
            get { return m_SERIAL_BYTE_4_0_reg_WORD_LEN; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_WORD_LEN != value)
                {
                    m_SERIAL_BYTE_4_0_reg_WORD_LEN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_WORD_LEN");
                }
            }
        }
        /// <summary>
        /// Its list, stored by reference.
        /// </summary>
        public List<string> SERIAL_BYTE_4_0_reg_WORD_LEN_List
        {
            get { return m_SERIAL_BYTE_4_0_reg_WORD_LEN_List; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_WORD_LEN_List != value)
                {
                    m_SERIAL_BYTE_4_0_reg_WORD_LEN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_WORD_LEN_List");
                }
            }
        }

        /// <summary>
        /// DATA_FMT for byte 4, not checked against its list.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_DATA_FMT
        {
            get { return m_SERIAL_BYTE_4_0_reg_DATA_FMT; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_DATA_FMT != value)
                {
                    m_SERIAL_BYTE_4_0_reg_DATA_FMT = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_DATA_FMT");
                }
            }
        }
        /// <summary>
        /// DATA_FMT list; a new instance notifies, in-place edits do not.
        /// </summary>
        public List<string> SERIAL_BYTE_4_0_reg_DATA_FMT_List
        {
            get { return m_SERIAL_BYTE_4_0_reg_DATA_FMT_List; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_DATA_FMT_List != value)
                {
                    m_SERIAL_BYTE_4_0_reg_DATA_FMT_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_DATA_FMT_List");
                }
            }
        }
        /// <summary>
        /// TDM_MODE for byte 4.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_TDM_MODE
        {
            get { return m_SERIAL_BYTE_4_0_reg_TDM_MODE; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_TDM_MODE != value)
                {
                    m_SERIAL_BYTE_4_0_reg_TDM_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_TDM_MODE");
                }
            }
        }
        /// <summary>
        /// TDM_MODE list for byte 4.
        /// </summary>
        public List<string> SERIAL_BYTE_4_0_reg_TDM_MODE_List
        {
            get { return m_SERIAL_BYTE_4_0_reg_TDM_MODE_List; }
            set
            {
                if (m_SERIAL_BYTE_4_0_reg_TDM_MODE_List != value)
                {
                    m_SERIAL_BYTE_4_0_reg_TDM_MODE_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_0_reg_TDM_MODE_List");
                }
            }
        }
        //1
        public bool SERIAL_BYTE_4_1_reg_TRISTATE
        {
            // TRISTATE flag for the second part of byte 4.
            get { return m_SERIAL_BYTE_4_1_reg_TRISTATE; }
            set
            {
                // Only transitions reach the text update below.
                if (m_SERIAL_BYTE_4_1_reg_TRISTATE != value)
                {
                    m_SERIAL_BYTE_4_1_reg_TRISTATE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_1_reg_TRISTATE");
                    // True to "1h", false to "00h", as for bytes 2 and 3.
                    SERIAL_BYTE_4_1_reg_TRISTATE_String = m_SERIAL_BYTE_4_1_reg_TRISTATE ? "1h" : "00h";
                }
            }
        }

        /// <summary>
        /// One-way text mirror of the byte 4 TRISTATE flag.
        /// </summary>
        public string SERIAL_BYTE_4_1_reg_TRISTATE_String
        {
            get { return m_SERIAL_BYTE_4_1_reg_TRISTATE_String; }
            set
            {
                if (m_SERIAL_BYTE_4_1_reg_TRISTATE_String != value)
                {
                    m_SERIAL_BYTE_4_1_reg_TRISTATE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_1_reg_TRISTATE_String");
                }
            }
        }
        /// <summary>
        /// CLK_DOMAIN text for byte 4.
        /// </summary>
        public string SERIAL_BYTE_4_1_reg_CLK_DOMAIN
        {
            get { return m_SERIAL_BYTE_4_1_reg_CLK_DOMAIN; }
            set
            {
                if (m_SERIAL_BYTE_4_1_reg_CLK_DOMAIN != value)
                {
                    m_SERIAL_BYTE_4_1_reg_CLK_DOMAIN = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_1_reg_CLK_DOMAIN");
                }
            }
        }
        /// <summary>
        /// CLK_DOMAIN list for byte 4; swapping it keeps the selection.
        /// </summary>
        public List<string> SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List
        {
            get { return m_SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List; }
            set
            {
                if (m_SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List != value)
                {
                    m_SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_1_reg_CLK_DOMAIN_List");
                }
            }
        }
        /// <summary>
        /// FS text for byte 4.
        /// </summary>
        public string SERIAL_BYTE_4_1_reg_FS
        {
            get { return m_SERIAL_BYTE_4_1_reg_FS; }
            set
            {
                if (m_SERIAL_BYTE_4_1_reg_FS != value)
                {
                    m_SERIAL_BYTE_4_1_reg_FS = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_1_reg_FS");
                }
            }
        }
        /// <summary>
        /// FS list for byte 4.
        /// </summary>
        public List<string> SERIAL_BYTE_4_1_reg_FS_List
        {
            get { return m_SERIAL_BYTE_4_1_reg_FS_List; }
            set
            {
                // Reference comparison, so only a different list object notifies.
                if (m_SERIAL_BYTE_4_1_reg_FS_List != value)
                {
                    m_SERIAL_BYTE_4_1_reg_FS_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_4_1_reg_FS_List");
                }
            }
        }
        #endregion

        #region Serial_byte_5_0
        //0
        public string SERIAL_BYTE_5_0_reg_LRCLK_SRC
        {
            // Byte 5 follows the byte 3 and 4 pattern; this returns the stored LRCLK_SRC text
            // unchecked.
            get { return m_SERIAL_BYTE_5_0_reg_LRCLK_SRC; }
            set
            {
                if (m_SERIAL_BYTE_5_0_reg_LRCLK_SRC != value)
                {
                    m_SERIAL_BYTE_5_0_reg_LRCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_LRCLK_SRC");
                }
            }
        }
        /// <summary>
        /// LRCLK_SRC list for byte 5, returned by reference.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_LRCLK_SRC_List
        {
            get { return m_SERIAL_BYTE_5_0_reg_LRCLK_SRC_List; }
            set
            {
                if (m_SERIAL_BYTE_5_0_reg_LRCLK_SRC_List != value)
                {
                    m_SERIAL_BYTE_5_0_reg_LRCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_LRCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// BCLK_SRC text for byte 5.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_BCLK_SRC
        {
            get { return m_SERIAL_BYTE_5_0_reg_BCLK_SRC; }
            set
            {
                if (m_SERIAL_BYTE_5_0_reg_BCLK_SRC != value)
                {
                    m_SERIAL_BYTE_5_0_reg_BCLK_SRC = value;
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_BCLK_SRC");
                }
            }
        }
        /// <summary>
        /// BCLK_SRC list for byte 5.
        /// </summary>
        public List<string> SERIAL_BYTE_5_0_reg_BCLK_SRC_List
        {
            get { return m_SERIAL_BYTE_5_0_reg_BCLK_SRC_List; }
            set
            {
                if (m_SERIAL_BYTE_5_0_reg_BCLK_SRC_List != value)
                {
                    m_SERIAL_BYTE_5_0_reg_BCLK_SRC_List = value;
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_BCLK_SRC_List");
                }
            }
        }
        /// <summary>
        /// Mode flag for byte 5; each change rewrites SERIAL_BYTE_5_0_reg_LRCLK_MODE_String.
        /// </summary>
        public bool SERIAL_BYTE_5_0_reg_LRCLK_MODE
        {
            get { return m_SERIAL_BYTE_5_0_reg_LRCLK_MODE; }
            set
            {
                // A write equal to the stored flag returns here, skipping both notification and
                // text.
                if (m_SERIAL_BYTE_5_0_reg_LRCLK_MODE != value)
                {
                    m_SERIAL_BYTE_5_0_reg_LRCLK_MODE = value;
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_LRCLK_MODE");
                    // True yields "07h", false yields "00", matching bytes 3 and 4.
                    SERIAL_BYTE_5_0_reg_LRCLK_MODE_String = m_SERIAL_BYTE_5_0_reg_LRCLK_MODE ? "07h" : "00";
                }
            }
        }
        /// <summary>
        /// Text for the byte 5 mode flag; writing it leaves the flag as is.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_MODE_String
        {
            get { return m_SERIAL_BYTE_5_0_reg_LRCLK_MODE_String; }
            set
            {
                if (m_SERIAL_BYTE_5_0_reg_LRCLK_MODE_String != value)
                {
                    m_SERIAL_BYTE_5_0_reg_LRCLK_MODE_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_LRCLK_MODE_String");
                }
            }
        }
        /// <summary>
        /// Polarity flag for byte 5 with its text companion.
        /// </summary>
        public bool SERIAL_BYTE_5_0_reg_LRCLK_POL
        {
            get { return m_SERIAL_BYTE_5_0_reg_LRCLK_POL; }
            set
            {
                if (m_SERIAL_BYTE_5_0_reg_LRCLK_POL != value)
                {
                    m_SERIAL_BYTE_5_0_reg_LRCLK_POL = value;
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_LRCLK_POL");
                    // True gives "18h", false gives "00h"; for example true to false notifies
                    // LRCLK_POL and then LRCLK_POL_String with "00h".
                    SERIAL_BYTE_5_0_reg_LRCLK_POL_String = m_SERIAL_BYTE_5_0_reg_LRCLK_POL ? "18h" : "00h";
                }
            }
        }
        /// <summary>
        /// Mirror text only; nothing here parses it back into the flag.
        /// </summary>
        public string SERIAL_BYTE_5_0_reg_LRCLK_POL_String
        {
            get { return m_SERIAL_BYTE_5_0_reg_LRCLK_POL_String; }
            set
            {
                if (m_SERIAL_BYTE_5_0_reg_LRCLK_POL_String != value)
                {
                    m_SERIAL_BYTE_5_0_reg_LRCLK_POL_String = value;
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_LRCLK_POL_String");
                }
            }
        }
        /// <summary>
        /// Second polarity flag of byte 5.
        /// </summary>
        public bool SERIAL_BYTE_5_0_reg_BCLK_POL
        {
            get { return m_SERIAL_BYTE_5_0_reg_BCLK_POL; }
            set
            {
                // Only an actual flip continues, so the assignment below runs on transitions
                // alone.
                if (m_SERIAL_BYTE_5_0_reg_BCLK_POL != value)
                {
                    // The flag is stored before any notification, so listeners read the new value.
                    m_SERIAL_BYTE_5_0_reg_BCLK_POL = value;
                    // Raised before the text changes, so handlers still see the old text at this
                    // point.
                    NotifyPropertyChanged("SERIAL_BYTE_5_0_reg_BCLK_POL");
                    // True gives "10h", false gives "00h", assigned through
                    // SERIAL_BYTE_5_0_reg_BCLK_POL_String so that property's setter runs with its
                    // own equality guard.
                    SERIAL_BYTE_5_0_reg_BCLK_POL_String = m_SERIAL_BYTE_5_0_reg_BCLK_POL ? "10h" : "00h";
                }
            }
        }
        #endregion
    }
}
