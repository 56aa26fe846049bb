/*
 * Holds the state bound to the maximized SHARC+ core view and raises PropertyChanged so WPF
 * bindings refresh. Plugin code pushes values in by property name through ConfigureUIFromPlugin,
 * which goes through the same setters the UI uses, so derived values follow along: the enable flag
 * rewrites its caption, a DXE path fills its file-name property, and the schematic mode decides
 * whether the dual-core DXE row is shown. Most setters compare before assigning, so writing an
 * unchanged value raises no notification. The constructor runs Initialize, so a new instance
 * starts enabled and in dual-core process mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals
{
    // All Maximized UI data is stored here!!!
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        #region Public property members
        public bool SHARCXI_CORE_ENABLE
        {
            get {  return m_SHARCXI_CORE_ENABLE;  }
            set
            {
                if (m_SHARCXI_CORE_ENABLE != value)
                {
                    // The caption is set from EnableTexts before the flag is stored: true gives
                    // "Disable" and false gives "Enable", so the caption flips on each toggle and
                    // its notification goes out before the flag's.
                    SHARCXI_CORE_ENABLE_Text = EnableTexts()[value];
                    m_SHARCXI_CORE_ENABLE = value;
                    Notify(nameof(SHARCXI_CORE_ENABLE));
                }
            }
        }
        public Visibility SHARCXI_DUALCORE_DXE_VISIBILITY
        {
            get { return m_SHARCXI_DUALCORE_DXE_VISIBILITY; }
            set
            {
                if (m_SHARCXI_DUALCORE_DXE_VISIBILITY != value)
                {
                    m_SHARCXI_DUALCORE_DXE_VISIBILITY = value;
                    Notify(nameof(SHARCXI_DUALCORE_DXE_VISIBILITY));
                }
            }
        }
        public string ADSPSC5XX_PROCESSOR_SCHEMATICMODE
        {
            get { return m_ADSPSC5XX_PROCESSOR_SCHEMATICMODE; }
            set
            {
                if (m_ADSPSC5XX_PROCESSOR_SCHEMATICMODE != value)
                {
                    m_ADSPSC5XX_PROCESSOR_SCHEMATICMODE = value;
                    // Only the exact string "SHARC+ Dual Core" shows the second core's DXE row;
                    // any other mode, including null, gives Hidden, which still keeps the row's
                    // layout space. The visibility setter raises its own notification, while the
                    // mode itself raises none.
                    SHARCXI_DUALCORE_DXE_VISIBILITY = (value == "SHARC+ Dual Core") ? Visibility.Visible : Visibility.Hidden;
                }
            }
        }
        public string SHARCXI_CORE_ENABLE_Text
        {
            get { return m_SHARCXI_CORE_ENABLE_Text; }
            set
            {
                // This setter notifies on every assignment, even when the text is unchanged.
                m_SHARCXI_CORE_ENABLE_Text = value;
                Notify(nameof(SHARCXI_CORE_ENABLE_Text));
            }
        }
        public List<string> SHARCXI_PROCESS_MODE_LIST
        {
            get
            {
                // Builds a new list on every read, so each binding gets its own copy of the three
                // modes.
                return CoresModeMethods();
            }
        }
        public string SHARCXI_PROCESS_MODE
        {
            get { return m_SHARCXI_PROCESS_MODE;  }
            set
            {
                if (m_SHARCXI_PROCESS_MODE != value)
                {
                    m_SHARCXI_PROCESS_MODE = value;
                    Notify(nameof(SHARCXI_PROCESS_MODE));
                }
            }
        }
        public uint SHARCXI_NUMINSTANCE
        {
            get { return m_SHARCXI_NUMINSTANCE; }
            set
            {
                if (m_SHARCXI_NUMINSTANCE != value)
                {
                    m_SHARCXI_NUMINSTANCE = value;
                    Notify(nameof(SHARCXI_NUMINSTANCE));
                }
            }
        }
        public List<uint> SHARCXI_NUMINSTANCE_List
        {
            get
            {
                // Offers instance counts 1 to 3, again as a fresh list on each read.
                return CoresNumOfInstance();
            }
        }
        public string SHARCXI_CORE_DXE
        {
            get { return m_SHARCXI_CORE_DXE; }
            set
            {
                if (m_SHARCXI_CORE_DXE != value)
                {
                    m_SHARCXI_CORE_DXE = value;
                    // Keeps only the last path segment, e.g. C:\proj\core1.dxe becomes core1.dxe;
                    // a null path gives null. The file-name notification goes out before the
                    // path's.
                    SHARCXI_CORE_DXE_FILENAME = System.IO.Path.GetFileName(m_SHARCXI_CORE_DXE);
                    Notify(nameof(SHARCXI_CORE_DXE));
                }
            }
        }
        public string SHARCXI_CORE_DXE_FILENAME
        {
            get { return m_SHARCXI_CORE_DXE_FILENAME; }
            set
            {
                if (m_SHARCXI_CORE_DXE_FILENAME != value)
                {
                    m_SHARCXI_CORE_DXE_FILENAME = value;
                    Notify(nameof(SHARCXI_CORE_DXE_FILENAME));
                }
            }
        }
        public string SHARCXI_CORE_DXE_SH1
        {
            get { return m_SHARCXI_CORE_DXE_SH1; }
            set
            {
                if (m_SHARCXI_CORE_DXE_SH1 != value)
                {
                    m_SHARCXI_CORE_DXE_SH1 = value;
                    // Same derivation as for the first DXE path, applied to the second core's
                    // path.
                    SHARCXI_CORE_DXE_FILENAME_SH1 = System.IO.Path.GetFileName(m_SHARCXI_CORE_DXE_SH1);
                    Notify(nameof(SHARCXI_CORE_DXE_SH1));
                }
            }
        }
        public string SHARCXI_CORE_DXE_FILENAME_SH1
        {
            get { return m_SHARCXI_CORE_DXE_FILENAME_SH1; }
            set
            {
                if (m_SHARCXI_CORE_DXE_FILENAME_SH1 != value)
                {
                    m_SHARCXI_CORE_DXE_FILENAME_SH1 = value;
                    Notify(nameof(SHARCXI_CORE_DXE_FILENAME_SH1));
                }
            }
        }
        public string SHARCXI_CORE_MIPS
        {
            get { return m_SHARCXI_CORE_MIPS; }
            set
            {
                if (m_SHARCXI_CORE_MIPS != value)
                {
                    m_SHARCXI_CORE_MIPS = value;
                    Notify(nameof(SHARCXI_CORE_MIPS));
                }
            }
        }
        #endregion

        #region Public functions
        public MaximizedViewModel()
        {
            // MIPS starts as an empty string rather than null; Initialize then sets the enable
            // flag, caption and process mode.
            m_SHARCXI_CORE_MIPS = String.Empty;
            Initialize();
        }
        #endregion 

        #region Public Functions
        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            // Looks up a public property by exact, case-sensitive name; a name with no match is
            // ignored without error.
            var property = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (property != null)
            {
                // Values for uint properties are converted first, so a plugin can pass e.g. an int
                // 2, a long or the string "2"; conversion uses the invariant culture and throws on
                // text like "abc" or on out-of-range numbers such as -1.
                if (property.GetMethod.ReturnType == Type.GetType("System.UInt32"))
                {
                    property.SetValue(this, Convert.ToUInt32(pluginPropertyObj, CultureInfo.InvariantCulture));
                    return;
                }
                // Other types are assigned as given, which runs the property's setter with its
                // side effects; a value of the wrong type makes SetValue throw.
                property.SetValue(this, pluginPropertyObj);
            }
        }
        public void ReadMIPS()
        {
            // Raises a change for MIPS without touching its value, so bound views re-read the
            // getter.
            Notify(nameof(SHARCXI_CORE_MIPS));
        }
        #endregion

        #region Maximized UI preset data
        private Dictionary<bool, string> EnableTexts()
        {
            return new Dictionary<bool, string>
            {
                {false, "Enable" }, { true, "Disable" }
            };
        }
        private List<string> CoresModeMethods()
        {
            return new List<string>
            {
                "SHARC+ Single Core", "SHARC+ Dual Core", "Symmetrical Dual Core Mode"
            };
        }
        private void Initialize()
        {
            // The field defaults to false, so this assignment passes the change check, sets the
            // caption to "Disable" and notifies.
            SHARCXI_CORE_ENABLE = true;
            SHARCXI_CORE_ENABLE_Text = "Disable";
            SHARCXI_PROCESS_MODE = "SHARC+ Dual Core";
        }
        private List<uint> CoresNumOfInstance()
        {
            return new List<uint>
            {
                1, 2, 3
            };
        }
        #endregion
        #region PROPERTY changed
        // All properties binded to maximized UI.
        private bool m_SHARCXI_CORE_ENABLE;
        private string m_SHARCXI_CORE_ENABLE_Text;
        private string m_SHARCXI_PROCESS_MODE;
        private uint m_SHARCXI_NUMINSTANCE;
        private string m_SHARCXI_CORE_DXE;
        private string m_SHARCXI_CORE_DXE_FILENAME;
        private string m_SHARCXI_CORE_DXE_SH1;
        private string m_SHARCXI_CORE_DXE_FILENAME_SH1;
        private string m_SHARCXI_CORE_MIPS;
        /// <summary>
        /// Stays at the enum default, Visible, until a schematic mode is assigned.
        /// </summary>
        private Visibility m_SHARCXI_DUALCORE_DXE_VISIBILITY;
        private string m_ADSPSC5XX_PROCESSOR_SCHEMATICMODE;
        #endregion
        #region MaximizedViewModel: INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void Notify(String propertyName)
        {
            // With no subscriber, e.g. before a view binds, the notification is simply dropped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
