/*
 * Holds the processor settings that a configuration view binds to, and raises PropertyChanged so
 * WPF bindings refresh when a setting changes. Each selectable setting pairs a stored value with a
 * list property that builds a fresh list of allowed choices on every read. Two boolean settings
 * keep a companion text property in step: the setter looks the new value up in a two-entry
 * dictionary and sets the text before storing and raising the boolean. ConfigureUIFromPlugin lets
 * outside code set any public property by name through reflection, converting to uint when the
 * property needs it. RadioConverter maps an integer to a bool for radio-style bindings and back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals
{
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        public MaximizedViewModel()
        {
            // The text is set directly because the boolean field already starts false, and its
            // setter only updates the text on a real change, so assigning false would leave the
            // text null.
            ADSPSC5XX_PROCESSOR_CUSTOMFW_Text = "Legacy";
            // Same reason as above; the text comes from the dictionary's false entry so it matches
            // the initial false flag.
            ADSPSC5XX_PROCESSOR_ENABLEIPA_Text = ADSPSC5XX_PROCESSOR_ENABLEIPADictionary()[false];

            // The field defaults to false, so this assignment counts as a change and raises
            // IsEnabled.
            IsEnabled = true;

            // Starts empty rather than null so the path binding shows an empty box.
            _configurationFilePath = string.Empty;

        }

        /// <summary>
        /// Forwards the given sender and arguments as they are, unlike OnPropertyChanged, which
        /// always sends this as the sender.
        /// </summary>
        private void RaisePropChange(object s, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(s, e);
        }

        bool _isEnabled;
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                // Raises only on a real change; setting the same value again is silent.
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }


        //ADSPSC5XX_PROCESSOR_NAME
        string _ADSPSC5XX_PROCESSOR_NAME;
        /// <summary>
        /// ADSPSC5XX_PROCESSOR_NAME
        /// </summary>
        public string ADSPSC5XX_PROCESSOR_NAME
        {
            get { return _ADSPSC5XX_PROCESSOR_NAME; }
            // Unlike the guarded setters, this one stores and raises even when the value repeats;
            // ENABLE_PROCESSOR_SELECTION and ADSPSC5XX_PROCESSOR_BUILDMODE behave the same way.
            set
            {
                _ADSPSC5XX_PROCESSOR_NAME = value;
                OnPropertyChanged("ADSPSC5XX_PROCESSOR_NAME");
            }
        }
        /// <summary>
        /// ADSPSC5XX_PROCESSOR_NAME
        /// </summary>
        public List<string> ADSPSC5XX_PROCESSOR_NAME_List
        {
            // Each read builds a new list, so changes made to a returned list are lost on the next
            // read.
            get 
            {
                return InitializeADSPSC5XX_PROCESSOR_NAME_List(); 
            }
        }

        /// <summary>
        /// ENABLE_PROCESSOR_SELECTION
        /// </summary>
        bool _ENABLE_PROCESSOR_SELECTION;
        public bool ENABLE_PROCESSOR_SELECTION
        {
            get { return _ENABLE_PROCESSOR_SELECTION; }
            set
            {
                _ENABLE_PROCESSOR_SELECTION = value;
                OnPropertyChanged("ENABLE_PROCESSOR_SELECTION");
            }
        }

        //ADSPSC5XX_PROCESSOR_BUILDMODE
        string _ADSPSC5XX_PROCESSOR_BUILDMODE;
        public string ADSPSC5XX_PROCESSOR_BUILDMODE
        {
            get { return _ADSPSC5XX_PROCESSOR_BUILDMODE; }
            set
            {
                _ADSPSC5XX_PROCESSOR_BUILDMODE = value;
                OnPropertyChanged("ADSPSC5XX_PROCESSOR_BUILDMODE");
            }
        }
        public List<string> ADSPSC5XX_PROCESSOR_BUILDMODE_LIST
        {
            get
            {
                return InitializeADSPSC5XX_PROCESSOR_BUILDMODE_LIST(); 
            }
        }

        //ADSPSC5XX_PROCESSOR_ENABLEIPA
        bool _ADSPSC5XX_PROCESSOR_ENABLEIPA;
        public bool ADSPSC5XX_PROCESSOR_ENABLEIPA
        {
            get { return _ADSPSC5XX_PROCESSOR_ENABLEIPA; }
            set
            {
                // The guard matters here, because the text lookup and the event happen only when
                // the flag really flips.
                if (_ADSPSC5XX_PROCESSOR_ENABLEIPA != value)
                {
                    // The text is set first, so its PropertyChanged fires before the flag's own.
                    // For example, going from false to true sets the text to the dictionary's true
                    // entry and then raises ADSPSC5XX_PROCESSOR_ENABLEIPA.
                    ADSPSC5XX_PROCESSOR_ENABLEIPA_Text = ADSPSC5XX_PROCESSOR_ENABLEIPADictionary()[value];
                    _ADSPSC5XX_PROCESSOR_ENABLEIPA = value;
                    OnPropertyChanged("ADSPSC5XX_PROCESSOR_ENABLEIPA");
                }
                
            }
        }

        // ADSPSC5XX_PROCESSOR_ENABLEIPA_Text
        string _ADSPSC5XX_PROCESSOR_ENABLEIPA_Text;
        public string ADSPSC5XX_PROCESSOR_ENABLEIPA_Text
        {
            get { return _ADSPSC5XX_PROCESSOR_ENABLEIPA_Text; }
            set
            {
                _ADSPSC5XX_PROCESSOR_ENABLEIPA_Text = value;
                OnPropertyChanged("ADSPSC5XX_PROCESSOR_ENABLEIPA_Text");
            }
        }

        //ADSPSC5XX_PROCESSOR_CUSTOMFW
        bool _ADSPSC5XX_PROCESSOR_CUSTOMFW;
        public bool ADSPSC5XX_PROCESSOR_CUSTOMFW
        {
            get { return _ADSPSC5XX_PROCESSOR_CUSTOMFW; }
            set
            {
                if (_ADSPSC5XX_PROCESSOR_CUSTOMFW != value)
                {
                    // Same order as ENABLEIPA: the text takes the dictionary entry for the new
                    // value, then the flag is stored and raised.
                    ADSPSC5XX_PROCESSOR_CUSTOMFW_Text = ADSPSC5XX_PROCESSOR_CUSTOMFWDictionary()[value];
                    _ADSPSC5XX_PROCESSOR_CUSTOMFW = value;
                    OnPropertyChanged("ADSPSC5XX_PROCESSOR_CUSTOMFW");
                }

            }
        }

        // ADSPSC5XX_PROCESSOR_CUSTOMFW_Text
        string _ADSPSC5XX_PROCESSOR_CUSTOMFW_Text;
        public string ADSPSC5XX_PROCESSOR_CUSTOMFW_Text
        {
            get { return _ADSPSC5XX_PROCESSOR_CUSTOMFW_Text; }
            set
            {
                _ADSPSC5XX_PROCESSOR_CUSTOMFW_Text = value;
                OnPropertyChanged("ADSPSC5XX_PROCESSOR_CUSTOMFW_Text");
            }
        }

        //ADSPSC5XX_PROCESSOR_SCHEMATICMODE
        string _ADSPSC5XX_PROCESSOR_SCHEMATICMODE;
        public string ADSPSC5XX_PROCESSOR_SCHEMATICMODE
        {
            get { return _ADSPSC5XX_PROCESSOR_SCHEMATICMODE; }
            set
            {
                // String != compares by value, so assigning an equal string held in another
                // instance does not raise.
                if (_ADSPSC5XX_PROCESSOR_SCHEMATICMODE != value)
                {
                    _ADSPSC5XX_PROCESSOR_SCHEMATICMODE = value;
                    OnPropertyChanged("ADSPSC5XX_PROCESSOR_SCHEMATICMODE");
                }
            }
        }
        public List<string> ADSPSC5XX_PROCESSOR_SCHEMATICMODE_List
        {
            get
            {
                return InitializeADSPSC5XX_PROCESSOR_SCHEMATICMODE_List();
            }
        }

        //ADSPSC5XX_PROCESSOR_FWAPIVER
        string _ADSPSC5XX_PROCESSOR_FWAPIVER;
        public string ADSPSC5XX_PROCESSOR_FWAPIVER
        {
            get { return _ADSPSC5XX_PROCESSOR_FWAPIVER; }
            set
            {
                if (_ADSPSC5XX_PROCESSOR_FWAPIVER != value)
                {
                    _ADSPSC5XX_PROCESSOR_FWAPIVER = value;
                    OnPropertyChanged("ADSPSC5XX_PROCESSOR_FWAPIVER");
                }
            }
        }
        public List<string> ADSPSC5XX_PROCESSOR_FWAPIVER_List
        {
            get
            {
                return InitializeADSPSC5XX_PROCESSOR_FWAPIVER_List();
            }
        }
        //ADSPSC5XX_PROCESSOR_NUMIPBUFFERS
        uint _ADSPSC5XX_PROCESSOR_NUMIPBUFFERS;
        public uint ADSPSC5XX_PROCESSOR_NUMIPBUFFERS
        {
            get { return _ADSPSC5XX_PROCESSOR_NUMIPBUFFERS; }
            set
            {
                if (_ADSPSC5XX_PROCESSOR_NUMIPBUFFERS != value)
                {
                    _ADSPSC5XX_PROCESSOR_NUMIPBUFFERS = value;
                    OnPropertyChanged("ADSPSC5XX_PROCESSOR_NUMIPBUFFERS");
                }
            }
        }
        public List<uint> ADSPSC5XX_PROCESSOR_NUMIPBUFFERS_List
        {
            get
            {
                // Input and output buffer choices share one builder, so both offer the values 2
                // through 8.
                return InitializeADSPSC5XX_PROCESSOR_BUFFERS_List();
            }
        }

        //ADSPSC5XX_PROCESSOR_NUMOPBUFFERS
        uint _ADSPSC5XX_PROCESSOR_NUMOPBUFFERS;
        public uint ADSPSC5XX_PROCESSOR_NUMOPBUFFERS
        {
            get { return _ADSPSC5XX_PROCESSOR_NUMOPBUFFERS; }
            set
            {
                if (_ADSPSC5XX_PROCESSOR_NUMOPBUFFERS != value)
                {
                    _ADSPSC5XX_PROCESSOR_NUMOPBUFFERS = value;
                    OnPropertyChanged("ADSPSC5XX_PROCESSOR_NUMOPBUFFERS");
                }
            }
        }
        public List<uint> ADSPSC5XX_PROCESSOR_NUMOPBUFFERS_List
        {
            get
            {
                return InitializeADSPSC5XX_PROCESSOR_BUFFERS_List();
            }
        }

        /// <summary>
        /// There is no default, so this list stays null until assigned, and its setter raises no
        /// change notification.
        /// </summary>
        List<string> _ADSPSC5XX_PROCESSOR_TOOLCHAIN_List;
        /// <summary>
        /// ADSPSC5XX_PROCESSOR_TOOLCHAIN_List
        /// </summary>
        public List<string> ADSPSC5XX_PROCESSOR_TOOLCHAIN_List
        {
            get { return _ADSPSC5XX_PROCESSOR_TOOLCHAIN_List; }
            set
            {
                _ADSPSC5XX_PROCESSOR_TOOLCHAIN_List = value;
            }
        }

        string _ADSPSC5XX_PROCESSOR_TOOLCHAIN;
        /// <summary>
        /// ADSPSC5XX_PROCESSOR_TOOLCHAIN
        /// </summary>
        public string ADSPSC5XX_PROCESSOR_TOOLCHAIN
        {
            get { return _ADSPSC5XX_PROCESSOR_TOOLCHAIN; }
            set
            {
                // Guarded by value, so reassigning the same toolchain name is silent.
                if (_ADSPSC5XX_PROCESSOR_TOOLCHAIN != value)
                {
                    _ADSPSC5XX_PROCESSOR_TOOLCHAIN = value;
                    OnPropertyChanged("ADSPSC5XX_PROCESSOR_TOOLCHAIN");
                }
            }
        }

        //CONFIGURATION FILE PATH
        string _configurationFilePath;
        public string ConfigurationFilePath
        {
            get { return _configurationFilePath; }
            set
            {
                // A null path is ignored; any other path is stored and raised, also when it
                // repeats the stored one.
                if (value != null)
                {
                    _configurationFilePath = value;
                    OnPropertyChanged("ConfigurationFilePath");
                }
            }
        }

        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            // Looks up a public property whose name matches exactly. An unknown name yields null,
            // and the call then does nothing.
            PropertyInfo destProp = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (destProp != default(PropertyInfo))
            {
                // The property's type is read from its getter. uint targets need conversion
                // because plugin values may arrive in another form, such as a string or int.
                if (destProp.GetMethod.ReturnType == typeof(UInt32))
                {
                    // The conversion uses the invariant culture, so "4" becomes 4u whatever the
                    // user's locale. Negative or non-numeric input makes Convert throw instead.
                    destProp.SetValue(this, Convert.ToUInt32(pluginPropertyObj, CultureInfo.InvariantCulture));
                }
                else
                {
                    // The value is passed through the normal setter, so change checks, text
                    // updates and events apply. A value of the wrong type makes SetValue throw,
                    // and so does a get-only property such as the _List ones.
                    destProp.SetValue(this, pluginPropertyObj);
                }
            }
        }

        #region ObservableCollections
        List<string> InitializeADSPSC5XX_PROCESSOR_NAME_List()
        {
            List<string> processor_list = new List<string>() { "ABBY", "CINDY", "DAPHNE", "FREDA", "GEORGE", "GLENDA", "GRIFFIN", "HARVEY", "HOWIE", "JACK", "JERRY", "KYLIE", "LARRY", "MORRIS", "SHIRLEY", "TERRY" };
            return processor_list;
        }

        /// <summary>
        /// The dictionary is rebuilt on each call. Its two keys cover every bool, so a lookup by a
        /// flag value never misses.
        /// </summary>
        Dictionary<bool, string> ADSPSC5XX_PROCESSOR_ENABLEIPADictionary()
        {
            Dictionary<bool, string> usage = new Dictionary<bool, string>()
            {
                {false, "Legacy"},
                {true, "IP AupioIn_Rt60"}
            };
            return usage;
        }

        Dictionary<bool, string> ADSPSC5XX_PROCESSOR_CUSTOMFWDictionary()
        {
            Dictionary<bool, string> usage = new Dictionary<bool, string>()
            {
                {false, "Legacy"},
                {true, "BringYourOwnFirmware (BYOF)"}
            };
            return usage;
        }

        List<string> InitializeADSPSC5XX_PROCESSOR_BUILDMODE_LIST()
        {
            List<string> processor_list = new List<string>() { "HDMI", "USBC"};
            return processor_list;
        }

        List<string> InitializeADSPSC5XX_PROCESSOR_SCHEMATICMODE_List()
        {
            List<string> processor_list = new List<string>() { "Fixed", "Flexible" };
            return processor_list;
        }

        List<string> InitializeADSPSC5XX_PROCESSOR_FWAPIVER_List()
        {
            List<string> processor_list = new List<string>() { "1.0", "2.0" };
            return processor_list;
        }

        List<uint> InitializeADSPSC5XX_PROCESSOR_BUFFERS_List()
        {
            // These are the buffer counts offered for both input and output: 2 to 8 inclusive.
            List<uint> processor_list = new List<uint>() { 2, 3,4,5,6,7,8 };
            return processor_list;
        }
        #endregion

        #region Property Change Events
        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged(string message)
        {
            // The null-conditional invoke skips raising when there are no subscribers, and the
            // sender is always this view model.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(message));
        }
        #endregion
    }

    /// <summary>
    /// Converts between an integer source and a radio button's checked state, with the
    /// ConverterParameter naming the button's value.
    /// </summary>
    public class RadioConverter : IValueConverter
    {
        public object Convert(object v, Type t, object p, System.Globalization.CultureInfo l)
        {
            // v must be a boxed int or the cast throws. p is parsed as an int from its string
            // form, so with v = 2 and p = "2" the result is true.
            if (((int)v) == int.Parse(p.ToString()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public object ConvertBack(object v, Type t, object p, System.Globalization.CultureInfo l)
        {
            // Any value other than false, usually a checked true, writes the parameter object back
            // to the source as it is.
            if (!v.Equals(false))
            {
                return p;
            }
            else
            {
                // UnsetValue tells the binding to leave the source unchanged, so unchecking a
                // button does not overwrite the selection.
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
