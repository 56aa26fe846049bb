/*
 * Holds the state behind a settings panel, and the view reads it through its data context. Each
 * option pairs a backing field with a property that raises PropertyChanged, and most options also
 * expose a fixed list of allowed choices for a selector. Outside code can also call
 * ConfigureUIFromPlugin, which sets any public property by name through reflection and converts
 * values first for uint properties. Because the value goes through the property setter, the same
 * notifications and caption updates happen as for a direct assignment. The two boolean options
 * that have a caption keep a Yes/No text property in step with the boolean.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GULInternals
{
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The null-conditional call makes this a no-op when nothing is subscribed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
        #region Members
        private string _ADSPSC5XX_PROCESSOR_NAME;
        /// <summary>
        /// Expression-bodied, so every read builds a new list, and changes a caller makes to a
        /// returned list are gone on the next read; the other choice lists behave the same way
        /// except the toolchain list.
        /// </summary>
        private List<string> _ADSPSC5XX_PROCESSOR_NAME_List => new List<string>()
                                                              {
                                                                  "ADSP-SC571", "ADSP-SC572", "ADSP-SC573", "ADSP-SC574", "ADSP-SC575", "ADSP-SC576",
                                                                  "ADSP-SC578", "ADSP-SC579", "ADSP-SC583A", "ADSP-SC589C"
                                                              };
        private bool _ENABLE_PROCESSOR_SELECTION;


        private string _ADSPSC5XX_PROCESSOR_BUILDMODE;
        private List<string> _ADSPSC5XX_PROCESSOR_BUILDMODE_LIST => new List<string>() {"Debug", "Release"};

        /// <summary>
        /// The initial caption "No" matches the false default, because the caption is rewritten
        /// only when the boolean actually changes; the same holds for CUSTOMFW below.
        /// </summary>
        private bool _ADSPSC5XX_PROCESSOR_ENABLEIPA = false;
        private string _ADSPSC5XX_PROCESSOR_ENABLEIPA_Text = "No";

        private bool _ADSPSC5XX_PROCESSOR_CUSTOMFW = false;
        private string _ADSPSC5XX_PROCESSOR_CUSTOMFW_Text = "No";

        private string _ADSPSC5XX_PROCESSOR_SCHEMATICMODE;
        private List<string> _ADSPSC5XX_PROCESSOR_SCHEMATICMODE_List => new List<string>() { "Block Mode", "Pin Mode"};


        private string _ADSPSC5XX_PROCESSOR_FWAPIVER;
        private List<string> _ADSPSC5XX_PROCESSOR_FWAPIVER_List
        {
            get
            {
                return new List<string>() { "AMP 2.0", "AMP 3.0" };
            }
        }

        /// <summary>
        /// Starts at 0, which is outside the 2 to 8 choices offered by the list below; the output
        /// buffer count starts the same way.
        /// </summary>
        private uint _ADSPSC5XX_PROCESSOR_NUMIPBUFFERS;
        private List<uint> _ADSPSC5XX_PROCESSOR_NUMIPBUFFERS_List
        {
            get
            {
                return new List<uint>() { 2, 3, 4, 5, 6, 7, 8 };
            }
        }

        private uint _ADSPSC5XX_PROCESSOR_NUMOPBUFFERS;
        private List<uint> _ADSPSC5XX_PROCESSOR_NUMOPBUFFERS_List
        {
            get
            {
                return new List<uint>() { 2, 3, 4, 5, 6, 7, 8 };
            }
        }

        private string _ADSPSC5XX_PROCESSOR_TOOLCHAIN;
        /// <summary>
        /// Starts null and is filled only through the public setter, which raises no
        /// PropertyChanged.
        /// </summary>
        private List<string> _ADSPSC5XX_PROCESSOR_TOOLCHAIN_List;
        #endregion
        /// <summary>
        /// Starts as an empty string rather than null, so the path binding shows an empty box.
        /// </summary>
        private string _configurationFilePath = string.Empty;

        /// <summary>
        /// Assigning the current value raises nothing; the backing field, declared below, starts
        /// true.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if(_isEnabled != value)
                {
                    _isEnabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }


        private bool _isEnabled = true;

        /// <summary>
        /// Unlike most setters further down, this one raises PropertyChanged even when the value is
        /// unchanged, as do ENABLE_PROCESSOR_SELECTION and BUILDMODE.
        /// </summary>
        public string ADSPSC5XX_PROCESSOR_NAME
        {
            get => _ADSPSC5XX_PROCESSOR_NAME;
            set
            {
                _ADSPSC5XX_PROCESSOR_NAME = value;
                OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_NAME));
            }
        }

        public List<string> ADSPSC5XX_PROCESSOR_NAME_List => _ADSPSC5XX_PROCESSOR_NAME_List;

        public bool ENABLE_PROCESSOR_SELECTION
        {
            get => _ENABLE_PROCESSOR_SELECTION;
            set
            {
                _ENABLE_PROCESSOR_SELECTION = value;
                OnPropertyChanged(nameof(ENABLE_PROCESSOR_SELECTION));
            }
        }
        
        public string ADSPSC5XX_PROCESSOR_BUILDMODE
        {
            get => _ADSPSC5XX_PROCESSOR_BUILDMODE;
            set
            {
                _ADSPSC5XX_PROCESSOR_BUILDMODE = value;
                OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_BUILDMODE));
            }
        }

        public List<string> ADSPSC5XX_PROCESSOR_BUILDMODE_LIST => _ADSPSC5XX_PROCESSOR_BUILDMODE_LIST;

        /// <summary>
        /// On a real change the caption is written first, so listeners see
        /// ADSPSC5XX_PROCESSOR_ENABLEIPA_Text change before this property; for example, setting
        /// true makes the caption "Yes" and setting false makes it "No".
        /// </summary>
        public bool ADSPSC5XX_PROCESSOR_ENABLEIPA
        {
            get => _ADSPSC5XX_PROCESSOR_ENABLEIPA;
            set
            {
                if (_ADSPSC5XX_PROCESSOR_ENABLEIPA != value)
                {
                    ADSPSC5XX_PROCESSOR_ENABLEIPA_Text  = Enum_YesNo()[value];
                    _ADSPSC5XX_PROCESSOR_ENABLEIPA = value;
                    OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_ENABLEIPA));
                }
            }
        }

        public bool ADSPSC5XX_PROCESSOR_CUSTOMFW
        {
            get => _ADSPSC5XX_PROCESSOR_CUSTOMFW;
            set
            {
                if (_ADSPSC5XX_PROCESSOR_CUSTOMFW != value)
                {
                    // Local_EnableVsDisable yields the same No/Yes captions as Enum_YesNo, so true
                    // shows "Yes".
                    ADSPSC5XX_PROCESSOR_CUSTOMFW_Text = Local_EnableVsDisable()[value];
                    _ADSPSC5XX_PROCESSOR_CUSTOMFW              = value;
                    OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_CUSTOMFW));
                }
            }
        }

        /// <summary>
        /// The public setter lets callers, including ConfigureUIFromPlugin, overwrite the caption
        /// without touching the boolean.
        /// </summary>
        public string ADSPSC5XX_PROCESSOR_CUSTOMFW_Text
        {
            get => _ADSPSC5XX_PROCESSOR_CUSTOMFW_Text;
            set
            {
                _ADSPSC5XX_PROCESSOR_CUSTOMFW_Text = value;
                OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_CUSTOMFW_Text));
            }
        }

        public string ADSPSC5XX_PROCESSOR_ENABLEIPA_Text
        {
            get => _ADSPSC5XX_PROCESSOR_ENABLEIPA_Text;
            set
            {
                _ADSPSC5XX_PROCESSOR_ENABLEIPA_Text = value;
                OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_ENABLEIPA_Text));
            }
        }

        public string ADSPSC5XX_PROCESSOR_SCHEMATICMODE
        {
            get => _ADSPSC5XX_PROCESSOR_SCHEMATICMODE;
            set
            {
                // String != compares contents, so assigning an equal string raises nothing.
                if (_ADSPSC5XX_PROCESSOR_SCHEMATICMODE != value)
                {
                    _ADSPSC5XX_PROCESSOR_SCHEMATICMODE = value;
                    OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_SCHEMATICMODE));
                }
            }
        }
        public List<string> ADSPSC5XX_PROCESSOR_SCHEMATICMODE_List => _ADSPSC5XX_PROCESSOR_SCHEMATICMODE_List;
        public string ADSPSC5XX_PROCESSOR_FWAPIVER
        {
            get => _ADSPSC5XX_PROCESSOR_FWAPIVER;
            set
            {
                if (_ADSPSC5XX_PROCESSOR_FWAPIVER != value)
                {
                    _ADSPSC5XX_PROCESSOR_FWAPIVER = value;
                    OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_FWAPIVER));
                }
            }
        }
        public List<string> ADSPSC5XX_PROCESSOR_FWAPIVER_List => _ADSPSC5XX_PROCESSOR_FWAPIVER_List;

        public uint ADSPSC5XX_PROCESSOR_NUMIPBUFFERS
        {
            get => _ADSPSC5XX_PROCESSOR_NUMIPBUFFERS;
            set
            {
                if (_ADSPSC5XX_PROCESSOR_NUMIPBUFFERS != value)
                {
                    _ADSPSC5XX_PROCESSOR_NUMIPBUFFERS = value;
                    OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_NUMIPBUFFERS));
                }
            }
        }
        public List<uint> ADSPSC5XX_PROCESSOR_NUMIPBUFFERS_List => _ADSPSC5XX_PROCESSOR_NUMIPBUFFERS_List;

        public uint ADSPSC5XX_PROCESSOR_NUMOPBUFFERS
        {
            get => _ADSPSC5XX_PROCESSOR_NUMOPBUFFERS;
            set
            {
                if (_ADSPSC5XX_PROCESSOR_NUMOPBUFFERS != value)
                {
                    _ADSPSC5XX_PROCESSOR_NUMOPBUFFERS = value;
                    OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_NUMOPBUFFERS));
                }
            }
        }
        public List<uint> ADSPSC5XX_PROCESSOR_NUMOPBUFFERS_List => _ADSPSC5XX_PROCESSOR_NUMOPBUFFERS_List;

        public string ADSPSC5XX_PROCESSOR_TOOLCHAIN
        {
            get => _ADSPSC5XX_PROCESSOR_TOOLCHAIN;
            set
            {
                if (_ADSPSC5XX_PROCESSOR_TOOLCHAIN != value)
                {
                    _ADSPSC5XX_PROCESSOR_TOOLCHAIN = value;
                    OnPropertyChanged(nameof(ADSPSC5XX_PROCESSOR_TOOLCHAIN));
                }
            }
        }

        public List<string> ADSPSC5XX_PROCESSOR_TOOLCHAIN_List
        {
            get => _ADSPSC5XX_PROCESSOR_TOOLCHAIN_List;
            set => _ADSPSC5XX_PROCESSOR_TOOLCHAIN_List = value;
        }

        /// <summary>
        /// A null path is ignored; any other path is stored and raised.
        /// </summary>
        public string ConfigurationFilePath
        {
            get => _configurationFilePath;
            set
            {
                if (value == null)
                    return;
                _configurationFilePath = value;
                OnPropertyChanged(nameof(ConfigurationFilePath));
            }
        }
        /// <summary>
        /// Finds a public instance property by exact, case-sensitive name, and an unknown name is
        /// ignored. For a uint target the value goes through Convert.ToUInt32 with invariant
        /// culture: the string "4" or a boxed int 4 both become 4u, while "-1" or a non-numeric
        /// string throws. Every other target receives the object unchanged, so its runtime type
        /// must already match (a bool property needs a boxed bool, not "True"). A getter-only
        /// property such as a choice list throws, because it has no setter.
        /// </summary>
        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            var property = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            // ReSharper disable once PossibleUnintendedReferenceComparison
            if (property != null)
            {
                if (property.GetMethod.ReturnType == typeof(uint))
                {
                    property.SetValue(this, Convert.ToUInt32(pluginPropertyObj, System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    property.SetValue(this, pluginPropertyObj);
                }
            }
        }
        /// <summary>
        /// Built fresh on each call with both keys present, so indexing by any bool finds an entry.
        /// </summary>
        private Dictionary<bool, string> Enum_YesNo()
        {
            return new Dictionary<bool, string>()
                   {
                       {false, "No"}, {true, "Yes"}
                   };
        }

        private Dictionary<bool, string> Local_EnableVsDisable()
        {
            return new Dictionary<bool, string>()
                   {
                       {false, "No"}, {true, "Yes"}
                   };
        }
    }
}
