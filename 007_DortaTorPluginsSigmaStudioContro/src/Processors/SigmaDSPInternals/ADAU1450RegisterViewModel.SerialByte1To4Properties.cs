/*
 * Holds bindable state for serial register fields, grouped under comment headings from
 * SERIAL_BYTE_1_1_reg to SERIAL_BYTE_4_1_reg, as one part of a partial view-model class that
 * raises change notifications. Each field is either a selected option text with a companion list
 * of option texts, or a boolean flag with a companion description text that the flag's setter
 * derives. Every setter stores the new value and calls OnPropertyChanged only when the value
 * differs from the stored one, so repeated assignments are silent. Flag setters then assign their
 * description property, which runs its own guard and notification, so one flag change can raise
 * two notifications in a fixed order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        // SERIAL_BYTE_1_1_reg

        public List<string> SERIAL_BYTE_1_1_reg_CLK_DOMAIN_List
        {
            get { return serialByte11ClkDomainList; }
            set
            {
                // List properties compare by reference here. Assigning a different List<string>
                // instance raises a notification even if it holds the same items. Adding to or
                // removing from the stored list in place raises nothing, so listeners only learn
                // of option changes when a new list is assigned.
                if (serialByte11ClkDomainList != value)
                {
                    // The field is written before OnPropertyChanged, so any handler that reads the
                    // property back during the notification already sees the new list. Swapping
                    // these two lines would hand listeners the old value.
                    serialByte11ClkDomainList = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the option list. It is null until something assigns a list, and the
        /// getter returns it as is, so readers must handle null.
        /// </summary>
        private List<string> serialByte11ClkDomainList;

        /// <summary>
        /// Selected FS text for SERIAL_BYTE_1_1_reg. The setter accepts any string, including null
        /// or text that is not in the companion list, because nothing here checks membership.
        /// </summary>
        public string SERIAL_BYTE_1_1_reg_FS
        {
            get { return serialByte11Fs; }
            set
            {
                // String inequality compares text, not references, so assigning an equal string
                // built elsewhere does nothing. Null and the empty string count as different, so
                // switching between them notifies.
                if (serialByte11Fs != value)
                {
                    serialByte11Fs = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte11Fs;
        public List<string> SERIAL_BYTE_1_1_reg_FS_List
        {
            get { return serialByte11FsList; }
            set
            {
                if (serialByte11FsList != value)
                {
                    serialByte11FsList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte11FsList;


        // SERIAL_BYTE_2_0_reg


        public string SERIAL_BYTE_2_0_reg_LRCLK_SRC
        {
            // The SERIAL_BYTE_2_0_reg group starts here. Its fields take two shapes:
            // text-plus-list pairs such as this LRCLK_SRC value with LRCLK_SRC_List, and boolean
            // flags whose setters also maintain a _String description.
            get { return serialByte20LrclkSrc; }
            set
            {
                if (serialByte20LrclkSrc != value)
                {
                    serialByte20LrclkSrc = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte20LrclkSrc;
        public List<string> SERIAL_BYTE_2_0_reg_LRCLK_SRC_List
        {
            get { return serialByte20LrclkSrcList; }
            set
            {
                // Replacing the LRCLK_SRC option list does not touch the selected LRCLK_SRC text.
                // If the old selection is missing from the new list, the two stay out of step
                // until the selection is assigned separately.
                if (serialByte20LrclkSrcList != value)
                {
                    serialByte20LrclkSrcList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte20LrclkSrcList;


        /// <summary>
        /// BCLK_SRC mirrors LRCLK_SRC. Its text and its option list live in separate fields and are
        /// notified separately, so setting one never raises a notification for the other.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_BCLK_SRC
        {
            get { return serialByte20BclkSrc; }
            set
            {
                if (serialByte20BclkSrc != value)
                {
                    serialByte20BclkSrc = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte20BclkSrc;
        public List<string> SERIAL_BYTE_2_0_reg_BCLK_SRC_List
        {
            get { return serialByte20BclkSrcList; }
            set
            {
                if (serialByte20BclkSrcList != value)
                {
                    serialByte20BclkSrcList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte20BclkSrcList;

        /// <summary>
        /// Flag for LRCLK_MODE. Its setter keeps SERIAL_BYTE_2_0_reg_LRCLK_MODE_String in step with
        /// it, mapping true to "50% duty cycle" and false to "Pulse".
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_LRCLK_MODE
        {
            get { return serialByte20LrclkMode; }
            set
            {
                // The guard means the derived text updates only on a real change. Assigning false
                // to a flag that is already false, as on a new instance where the field defaults
                // to false, leaves the description untouched, even a null one.
                if (serialByte20LrclkMode != value)
                {
                    serialByte20LrclkMode = value;
                    // The flag's notification is raised before the description is assigned, so a
                    // handler reacting to LRCLK_MODE still reads the old LRCLK_MODE_String. The
                    // text notification follows only if the derived text differs from the stored
                    // one.
                    OnPropertyChanged();
                    // Example: with the flag false and the text "Pulse", assigning true stores
                    // true and notifies for the flag. It then sets the text to "50% duty cycle",
                    // which notifies again. Assigning true a second time stops at the guard above
                    // and does nothing.
                    SERIAL_BYTE_2_0_reg_LRCLK_MODE_String = serialByte20LrclkMode == true ? "50% duty cycle" : "Pulse";

                }
            }
        }
        private bool serialByte20LrclkMode;

        /// <summary>
        /// Description text for LRCLK_MODE. Its setter is public and independent of the flag, so
        /// assigning it directly changes only the text and raises one notification. The flag keeps
        /// its value, and the next real flag change overwrites the text.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_LRCLK_MODE_String
        {
            get { return serialByte20LrclkModeString; }
            set
            {
                // When the flag setter derives the same text that is already stored, this guard
                // suppresses a second, redundant notification.
                if (serialByte20LrclkModeString != value)
                {
                    serialByte20LrclkModeString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte20LrclkModeString;


        /// <summary>
        /// LRCLK_POL flag: true is described as "Active Low" and false as "Active High". It uses
        /// the same order as LRCLK_MODE: store, notify, then derive.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_LRCLK_POL
        {
            get { return serialByte20LrclkPol; }
            set
            {
                if (serialByte20LrclkPol != value)
                {
                    serialByte20LrclkPol = value;
                    OnPropertyChanged();
                    // Example: turning the flag from false to true stores true and notifies for
                    // LRCLK_POL. It then sets the description to "Active Low" and notifies for
                    // LRCLK_POL_String.
                    SERIAL_BYTE_2_0_reg_LRCLK_POL_String = serialByte20LrclkPol == true ? "Active Low" : "Active High";
                }
            }
        }
        private bool serialByte20LrclkPol;
        public string SERIAL_BYTE_2_0_reg_LRCLK_POL_String
        {
            get { return serialByte20LrclkPolString; }
            set
            {
                if (serialByte20LrclkPolString != value)
                {
                    serialByte20LrclkPolString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte20LrclkPolString;

        /// <summary>
        /// BCLK_POL flag. Its description names the latch and drive edges: true gives the
        /// falling-edge-latch wording and false gives the rising-edge-latch wording.
        /// </summary>
        public bool SERIAL_BYTE_2_0_reg_BCLK_POL
        {
            get { return serialByte20BclkPol; }
            set
            {
                if (serialByte20BclkPol != value)
                {
                    serialByte20BclkPol = value;
                    OnPropertyChanged();
                    // Only these two literals can come from the flag. Any other text found in the
                    // description got there through a direct assignment to the _String property.
                    SERIAL_BYTE_2_0_reg_BCLK_POL_String = serialByte20BclkPol == true ? "Latch in falling edge, Drive out rising edge" : "Latch in rising edge, Drive out falling edge";
                }
            }
        }
        private bool serialByte20BclkPol;
        public string SERIAL_BYTE_2_0_reg_BCLK_POL_String
        {
            get { return serialByte20BclkPolString; }
            set
            {
                if (serialByte20BclkPolString != value)
                {
                    serialByte20BclkPolString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte20BclkPolString;

        /// <summary>
        /// WORD_LEN is stored as text, not as a number. The value held is whatever string was last
        /// assigned, with no parsing or range check.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_WORD_LEN
        {
            get { return serialByte20WordLen; }
            set
            {
                if (serialByte20WordLen != value)
                {
                    serialByte20WordLen = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte20WordLen;
        /// <summary>
        /// Options for WORD_LEN. An empty list and a null list are both accepted, and replacing one
        /// with the other notifies because the references differ.
        /// </summary>
        public List<string> SERIAL_BYTE_2_0_reg_WORD_LEN_List
        {
            get { return serialByte20WordLenList; }
            set
            {
                if (serialByte20WordLenList != value)
                {
                    serialByte20WordLenList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte20WordLenList;


        /// <summary>
        /// DATA_FMT follows the same text-plus-list pattern. The pair shares no validation, so a
        /// selection can be set before its option list exists.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_DATA_FMT
        {
            get { return serialByte20DataFmt; }
            set
            {
                if (serialByte20DataFmt != value)
                {
                    serialByte20DataFmt = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte20DataFmt;
        public List<string> SERIAL_BYTE_2_0_reg_DATA_FMT_List
        {
            get { return serialByte20DataFmtList; }
            set
            {
                if (serialByte20DataFmtList != value)
                {
                    serialByte20DataFmtList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte20DataFmtList;


        /// <summary>
        /// TDM_MODE is the last text-plus-list field of SERIAL_BYTE_2_0_reg. Its setters notify
        /// only for their own property, never for other fields of the register.
        /// </summary>
        public string SERIAL_BYTE_2_0_reg_TDM_MODE
        {
            get { return serialByte20TdmMode; }
            set
            {
                if (serialByte20TdmMode != value)
                {
                    serialByte20TdmMode = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte20TdmMode;
        public List<string> SERIAL_BYTE_2_0_reg_TDM_MODE_List
        {
            get { return serialByte20TdmModeList; }
            set
            {
                if (serialByte20TdmModeList != value)
                {
                    serialByte20TdmModeList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte20TdmModeList;


        // SERIAL_BYTE_2_1_reg


        public bool SERIAL_BYTE_2_1_reg_TRISTATE
        {
            // The SERIAL_BYTE_2_1_reg group holds a TRISTATE flag with a derived description,
            // followed by CLK_DOMAIN and FS as text-plus-list pairs.
            get { return serialByte21Tristate; }
            set
            {
                if (serialByte21Tristate != value)
                {
                    serialByte21Tristate = value;
                    OnPropertyChanged();
                    // True maps to the "Enable DSDATAn ..." text and false to the "Disable DSDATAn
                    // ..." text. As with the other flags, the text is derived only when the flag
                    // actually changes.
                    SERIAL_BYTE_2_1_reg_TRISTATE_String = serialByte21Tristate == true ? "Enable DSDATAn Tri-state Mode(during pin reset)" : "Disable DSDATAn Tri-state Mode(during pin reset)";
                }
            }
        }
        private bool serialByte21Tristate;
        public string SERIAL_BYTE_2_1_reg_TRISTATE_String
        {
            get { return serialByte21TristateString; }
            set
            {
                if (serialByte21TristateString != value)
                {
                    serialByte21TristateString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte21TristateString;


        /// <summary>
        /// CLK_DOMAIN selected text for SERIAL_BYTE_2_1_reg. It is held apart from its option list
        /// below, and the two are set and notified independently.
        /// </summary>
        public string SERIAL_BYTE_2_1_reg_CLK_DOMAIN
        {
            get { return serialByte21ClkDomain; }
            set
            {
                if (serialByte21ClkDomain != value)
                {
                    serialByte21ClkDomain = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte21ClkDomain;
        public List<string> SERIAL_BYTE_2_1_reg_CLK_DOMAIN_List
        {
            get { return serialByte21ClkDomainList; }
            set
            {
                if (serialByte21ClkDomainList != value)
                {
                    serialByte21ClkDomainList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte21ClkDomainList;


        /// <summary>
        /// FS selected text for SERIAL_BYTE_2_1_reg. It has its own backing field, separate from
        /// SERIAL_BYTE_1_1_reg_FS, so changing one register's FS never affects the other.
        /// </summary>
        public string SERIAL_BYTE_2_1_reg_FS
        {
            get { return serialByte21Fs; }
            set
            {
                if (serialByte21Fs != value)
                {
                    serialByte21Fs = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte21Fs;
        public List<string> SERIAL_BYTE_2_1_reg_FS_List
        {
            get { return serialByte21FsList; }
            set
            {
                if (serialByte21FsList != value)
                {
                    serialByte21FsList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte21FsList;


        // SERIAL_BYTE_3_0_reg


        public string SERIAL_BYTE_3_0_reg_LRCLK_SRC
        {
            // SERIAL_BYTE_3_0_reg repeats the SERIAL_BYTE_2_0_reg layout field for field. Each
            // property has its own backing field, so values for the two registers never share
            // storage.
            get { return serialByte30LrclkSrc; }
            set
            {
                if (serialByte30LrclkSrc != value)
                {
                    serialByte30LrclkSrc = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte30LrclkSrc;
        public List<string> SERIAL_BYTE_3_0_reg_LRCLK_SRC_List
        {
            get { return serialByte30LrclkSrcList; }
            set
            {
                if (serialByte30LrclkSrcList != value)
                {
                    serialByte30LrclkSrcList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte30LrclkSrcList;


        public string SERIAL_BYTE_3_0_reg_BCLK_SRC
        {
            get { return serialByte30BclkSrc; }
            set
            {
                if (serialByte30BclkSrc != value)
                {
                    serialByte30BclkSrc = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte30BclkSrc;
        public List<string> SERIAL_BYTE_3_0_reg_BCLK_SRC_List
        {
            get { return serialByte30BclkSrcList; }
            set
            {
                if (serialByte30BclkSrcList != value)
                {
                    serialByte30BclkSrcList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte30BclkSrcList;

        public bool SERIAL_BYTE_3_0_reg_LRCLK_MODE
        {
            get { return serialByte30LrclkMode; }
            set
            {
                if (serialByte30LrclkMode != value)
                {
                    serialByte30LrclkMode = value;
                    OnPropertyChanged();
                    // Same mapping as the SERIAL_BYTE_2_0_reg flag: true gives "50% duty cycle"
                    // and false gives "Pulse". Only this register's description property is
                    // updated.
                    SERIAL_BYTE_3_0_reg_LRCLK_MODE_String = serialByte30LrclkMode == true ? "50% duty cycle" : "Pulse";

                }
            }
        }
        private bool serialByte30LrclkMode;
        public string SERIAL_BYTE_3_0_reg_LRCLK_MODE_String
        {
            get { return serialByte30LrclkModeString; }
            set
            {
                if (serialByte30LrclkModeString != value)
                {
                    serialByte30LrclkModeString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte30LrclkModeString;


        public bool SERIAL_BYTE_3_0_reg_LRCLK_POL
        {
            get { return serialByte30LrclkPol; }
            set
            {
                if (serialByte30LrclkPol != value)
                {
                    serialByte30LrclkPol = value;
                    OnPropertyChanged();
                    // Example: setting this LRCLK_POL flag from true to false yields "Active
                    // High". If the text was previously "Active Low", this raises two
                    // notifications: first for the flag, then for its text.
                    SERIAL_BYTE_3_0_reg_LRCLK_POL_String = serialByte30LrclkPol == true ? "Active Low" : "Active High";
                }
            }
        }
        private bool serialByte30LrclkPol;
        public string SERIAL_BYTE_3_0_reg_LRCLK_POL_String
        {
            get { return serialByte30LrclkPolString; }
            set
            {
                if (serialByte30LrclkPolString != value)
                {
                    serialByte30LrclkPolString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte30LrclkPolString;

        public bool SERIAL_BYTE_3_0_reg_BCLK_POL
        {
            get { return serialByte30BclkPol; }
            set
            {
                if (serialByte30BclkPol != value)
                {
                    serialByte30BclkPol = value;
                    OnPropertyChanged();
                    // The BCLK_POL description strings match the SERIAL_BYTE_2_0_reg ones exactly,
                    // so equal flag values in different registers produce equal texts.
                    SERIAL_BYTE_3_0_reg_BCLK_POL_String = serialByte30BclkPol == true ? "Latch in falling edge, Drive out rising edge" : "Latch in rising edge, Drive out falling edge";
                }
            }
        }
        private bool serialByte30BclkPol;
        public string SERIAL_BYTE_3_0_reg_BCLK_POL_String
        {
            get { return serialByte30BclkPolString; }
            set
            {
                if (serialByte30BclkPolString != value)
                {
                    serialByte30BclkPolString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte30BclkPolString;

        /// <summary>
        /// WORD_LEN for SERIAL_BYTE_3_0_reg. Because strings compare by text, reassigning the same
        /// wording raises nothing.
        /// </summary>
        public string SERIAL_BYTE_3_0_reg_WORD_LEN
        {
            get { return serialByte30WordLen; }
            set
            {
                if (serialByte30WordLen != value)
                {
                    serialByte30WordLen = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte30WordLen;
        public List<string> SERIAL_BYTE_3_0_reg_WORD_LEN_List
        {
            get { return serialByte30WordLenList; }
            set
            {
                if (serialByte30WordLenList != value)
                {
                    serialByte30WordLenList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte30WordLenList;


        public string SERIAL_BYTE_3_0_reg_DATA_FMT
        {
            get { return serialByte30DataFmt; }
            set
            {
                if (serialByte30DataFmt != value)
                {
                    serialByte30DataFmt = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte30DataFmt;
        public List<string> SERIAL_BYTE_3_0_reg_DATA_FMT_List
        {
            get { return serialByte30DataFmtList; }
            set
            {
                if (serialByte30DataFmtList != value)
                {
                    serialByte30DataFmtList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte30DataFmtList;


        public string SERIAL_BYTE_3_0_reg_TDM_MODE
        {
            get { return serialByte30TdmMode; }
            set
            {
                if (serialByte30TdmMode != value)
                {
                    serialByte30TdmMode = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte30TdmMode;
        public List<string> SERIAL_BYTE_3_0_reg_TDM_MODE_List
        {
            get { return serialByte30TdmModeList; }
            set
            {
                if (serialByte30TdmModeList != value)
                {
                    serialByte30TdmModeList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte30TdmModeList;


        // SERIAL_BYTE_3_1_reg


        public bool SERIAL_BYTE_3_1_reg_TRISTATE
        {
            // SERIAL_BYTE_3_1_reg mirrors SERIAL_BYTE_2_1_reg: a TRISTATE flag with derived text,
            // followed by CLK_DOMAIN and FS text-plus-list pairs.
            get { return serialByte31Tristate; }
            set
            {
                if (serialByte31Tristate != value)
                {
                    serialByte31Tristate = value;
                    OnPropertyChanged();
                    SERIAL_BYTE_3_1_reg_TRISTATE_String = serialByte31Tristate == true ? "Enable DSDATAn Tri-state Mode(during pin reset)" : "Disable DSDATAn Tri-state Mode(during pin reset)";
                }
            }
        }
        private bool serialByte31Tristate;
        public string SERIAL_BYTE_3_1_reg_TRISTATE_String
        {
            get { return serialByte31TristateString; }
            set
            {
                if (serialByte31TristateString != value)
                {
                    serialByte31TristateString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte31TristateString;


        public string SERIAL_BYTE_3_1_reg_CLK_DOMAIN
        {
            get { return serialByte31ClkDomain; }
            set
            {
                if (serialByte31ClkDomain != value)
                {
                    serialByte31ClkDomain = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte31ClkDomain;
        public List<string> SERIAL_BYTE_3_1_reg_CLK_DOMAIN_List
        {
            get { return serialByte31ClkDomainList; }
            set
            {
                if (serialByte31ClkDomainList != value)
                {
                    serialByte31ClkDomainList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte31ClkDomainList;


        public string SERIAL_BYTE_3_1_reg_FS
        {
            get { return serialByte31Fs; }
            set
            {
                if (serialByte31Fs != value)
                {
                    serialByte31Fs = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte31Fs;
        public List<string> SERIAL_BYTE_3_1_reg_FS_List
        {
            get { return serialByte31FsList; }
            set
            {
                if (serialByte31FsList != value)
                {
                    serialByte31FsList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte31FsList;


        // SERIAL_BYTE_4_0_reg


        public string SERIAL_BYTE_4_0_reg_LRCLK_SRC
        {
            // SERIAL_BYTE_4_0_reg repeats the serial layout once more, again with separate backing
            // fields for every text, list and flag.
            get { return serialByte40LrclkSrc; }
            set
            {
                if (serialByte40LrclkSrc != value)
                {
                    serialByte40LrclkSrc = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte40LrclkSrc;
        public List<string> SERIAL_BYTE_4_0_reg_LRCLK_SRC_List
        {
            get { return serialByte40LrclkSrcList; }
            set
            {
                if (serialByte40LrclkSrcList != value)
                {
                    serialByte40LrclkSrcList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte40LrclkSrcList;


        public string SERIAL_BYTE_4_0_reg_BCLK_SRC
        {
            get { return serialByte40BclkSrc; }
            set
            {
                if (serialByte40BclkSrc != value)
                {
                    serialByte40BclkSrc = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte40BclkSrc;
        public List<string> SERIAL_BYTE_4_0_reg_BCLK_SRC_List
        {
            get { return serialByte40BclkSrcList; }
            set
            {
                if (serialByte40BclkSrcList != value)
                {
                    serialByte40BclkSrcList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte40BclkSrcList;

        public bool SERIAL_BYTE_4_0_reg_LRCLK_MODE
        {
            get { return serialByte40LrclkMode; }
            set
            {
                if (serialByte40LrclkMode != value)
                {
                    serialByte40LrclkMode = value;
                    OnPropertyChanged();
                    // If a handler throws during the flag notification just above, the exception
                    // leaves the setter before this line runs. The flag then holds its new value
                    // while the description keeps the old text.
                    SERIAL_BYTE_4_0_reg_LRCLK_MODE_String = serialByte40LrclkMode == true ? "50% duty cycle" : "Pulse";

                }
            }
        }
        private bool serialByte40LrclkMode;
        public string SERIAL_BYTE_4_0_reg_LRCLK_MODE_String
        {
            get { return serialByte40LrclkModeString; }
            set
            {
                if (serialByte40LrclkModeString != value)
                {
                    serialByte40LrclkModeString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte40LrclkModeString;


        public bool SERIAL_BYTE_4_0_reg_LRCLK_POL
        {
            get { return serialByte40LrclkPol; }
            set
            {
                if (serialByte40LrclkPol != value)
                {
                    serialByte40LrclkPol = value;
                    OnPropertyChanged();
                    // Example: going from false to true stores true and notifies for
                    // SERIAL_BYTE_4_0_reg_LRCLK_POL, then sets the text to "Active Low".
                    SERIAL_BYTE_4_0_reg_LRCLK_POL_String = serialByte40LrclkPol == true ? "Active Low" : "Active High";
                }
            }
        }
        private bool serialByte40LrclkPol;
        public string SERIAL_BYTE_4_0_reg_LRCLK_POL_String
        {
            get { return serialByte40LrclkPolString; }
            set
            {
                if (serialByte40LrclkPolString != value)
                {
                    serialByte40LrclkPolString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte40LrclkPolString;

        public bool SERIAL_BYTE_4_0_reg_BCLK_POL
        {
            get { return serialByte40BclkPol; }
            set
            {
                if (serialByte40BclkPol != value)
                {
                    serialByte40BclkPol = value;
                    OnPropertyChanged();
                    SERIAL_BYTE_4_0_reg_BCLK_POL_String = serialByte40BclkPol == true ? "Latch in falling edge, Drive out rising edge" : "Latch in rising edge, Drive out falling edge";
                }
            }
        }
        private bool serialByte40BclkPol;
        public string SERIAL_BYTE_4_0_reg_BCLK_POL_String
        {
            get { return serialByte40BclkPolString; }
            set
            {
                if (serialByte40BclkPolString != value)
                {
                    serialByte40BclkPolString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte40BclkPolString;

        public string SERIAL_BYTE_4_0_reg_WORD_LEN
        {
            get { return serialByte40WordLen; }
            set
            {
                if (serialByte40WordLen != value)
                {
                    serialByte40WordLen = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte40WordLen;
        public List<string> SERIAL_BYTE_4_0_reg_WORD_LEN_List
        {
            get { return serialByte40WordLenList; }
            set
            {
                if (serialByte40WordLenList != value)
                {
                    serialByte40WordLenList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte40WordLenList;


        public string SERIAL_BYTE_4_0_reg_DATA_FMT
        {
            get { return serialByte40DataFmt; }
            set
            {
                if (serialByte40DataFmt != value)
                {
                    serialByte40DataFmt = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte40DataFmt;
        public List<string> SERIAL_BYTE_4_0_reg_DATA_FMT_List
        {
            get { return serialByte40DataFmtList; }
            set
            {
                if (serialByte40DataFmtList != value)
                {
                    serialByte40DataFmtList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte40DataFmtList;


        /// <summary>
        /// TDM_MODE for SERIAL_BYTE_4_0_reg. Listeners hear about option changes only when a whole
        /// new list is assigned to TDM_MODE_List.
        /// </summary>
        public string SERIAL_BYTE_4_0_reg_TDM_MODE
        {
            get { return serialByte40TdmMode; }
            set
            {
                if (serialByte40TdmMode != value)
                {
                    serialByte40TdmMode = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte40TdmMode;
        public List<string> SERIAL_BYTE_4_0_reg_TDM_MODE_List
        {
            get { return serialByte40TdmModeList; }
            set
            {
                if (serialByte40TdmModeList != value)
                {
                    serialByte40TdmModeList = value;
                    OnPropertyChanged();
                }
            }
        }
        private List<string> serialByte40TdmModeList;


        // SERIAL_BYTE_4_1_reg


        public bool SERIAL_BYTE_4_1_reg_TRISTATE
        {
            // SERIAL_BYTE_4_1_reg holds a TRISTATE flag and a CLK_DOMAIN text, using the same
            // guard-then-notify pattern as the other registers.
            get { return serialByte41Tristate; }
            set
            {
                if (serialByte41Tristate != value)
                {
                    serialByte41Tristate = value;
                    OnPropertyChanged();
                    // Until this flag first changes, SERIAL_BYTE_4_1_reg_TRISTATE_String keeps
                    // whatever was last assigned to it directly, or null on a fresh instance.
                    SERIAL_BYTE_4_1_reg_TRISTATE_String = serialByte41Tristate == true ? "Enable DSDATAn Tri-state Mode(during pin reset)" : "Disable DSDATAn Tri-state Mode(during pin reset)";
                }
            }
        }
        private bool serialByte41Tristate;
        public string SERIAL_BYTE_4_1_reg_TRISTATE_String
        {
            get { return serialByte41TristateString; }
            set
            {
                if (serialByte41TristateString != value)
                {
                    serialByte41TristateString = value;
                    OnPropertyChanged();
                }
            }
        }
        private string serialByte41TristateString;


        /// <summary>
        /// CLK_DOMAIN text for SERIAL_BYTE_4_1_reg. Null is a valid stored value, and switching
        /// from null to any text notifies.
        /// </summary>
        public string SERIAL_BYTE_4_1_reg_CLK_DOMAIN
        {
            get { return serialByte41ClkDomain; }
            set
            {
                if (serialByte41ClkDomain != value)
                {
                    serialByte41ClkDomain = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the CLK_DOMAIN text, null until first assigned.
        /// </summary>
        private string serialByte41ClkDomain;
    }
}
