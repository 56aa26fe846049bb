/*
 * Holds the settings shown by the automatic volume control view: four levels with min and max
 * limits, an enable flag, and two text choices picked from fixed lists. Every public setter stores
 * the value and raises PropertyChanged with the property's name, even when the value is unchanged,
 * so a listener sees each assignment. Values arrive by name through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad, which sets the matching public property by
 * reflection and so raises PropertyChanged as well. The two choice lists are filled once, by
 * InitializeDataSources at the end of the constructor.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.AVC
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _maxAttenuation;
        private double _maxAttenuation_Max;
        private double _maxAttenuation_Min;
        private string _sidechainFilter;
        private string _decayRate;
        private ObservableCollection<string> _decayRateSource;
        private ObservableCollection<string> _sidechainFilterSource;
        private bool _enable;
        private double _output;
        private double _output_max;
        private double _output_min;
        private double _maxGain;
        private double _maxGain_max;
        private double _maxGain_min;
        private double _freeze;
        private double _freeze_max;
        private double _freeze_min;
        private object _decayRateLock;
        private object _sideChainFilterLock;

        public MinimizedViewModel()
        {
            // MaxAttenuation starts at 18, its upper limit, in a range of 11 to 18.
            _maxAttenuation_Max = 18;
            _maxAttenuation_Min = 11;
            _maxAttenuation = 18;

            // Both defaults match the first entries that InitializeDataSources puts in each list,
            // "All-Pass" and "2dB/s".
            _sidechainFilter = "All-Pass";
            _decayRate = "2dB/s";

            _decayRateSource = new ObservableCollection<string>();
            _sidechainFilterSource = new ObservableCollection<string>();

            _enable = true;

            // OutputLevel starts at -18, its lower limit, in a range of -18 to -3.
            _output_max = -3;
            _output_min = -18;
            _output = -18;

            // _maxGain_min is never assigned, so it keeps the double default 0 and MaxGain runs
            // from 0 to 15 with a start value of 12.
            _maxGain_max = 15;
            _maxGain = 12;

            // FreezeLevel starts at -36, its lower limit, in a range of -36 to -20.
            _freeze_max = -20;
            _freeze_min = -36;
            _freeze = -36;

            _decayRateLock = new object();
            _sideChainFilterLock = new object();

            // Each lock object is registered with BindingOperations for the collection instance
            // the property holds at this call, which lets WPF bindings read that collection while
            // another thread changes it.
            BindingOperations.EnableCollectionSynchronization(DecayRateItems, _decayRateLock);
            BindingOperations.EnableCollectionSynchronization(SideChainFilterItems, _sideChainFilterLock);

            // The setters called here raise PropertyChanged, but inside the constructor no handler
            // can be attached yet, so nothing receives these notices.
            this.InitializeDataSources();
        }

        public double MaxAttenuation_Max
        {
            get { return _maxAttenuation_Max; }
            set { _maxAttenuation_Max = value; NotifyPropertyChange("MaxAttenuation_Max"); }
        }
        public double MaxAttenuation_Min
        {
            get { return _maxAttenuation_Min; }
            set { _maxAttenuation_Min = value; NotifyPropertyChange("MaxAttenuation_Min"); }
        }
        public double MaxAttenuation
        {
            get { return _maxAttenuation; }
            set { _maxAttenuation = value; NotifyPropertyChange("MaxAttenuation"); }
        }
        public string SideChainFilter
        {
            get { return _sidechainFilter; }
            set { _sidechainFilter = value; NotifyPropertyChange("SideChainFilter"); }
        }
        public string DecayRate
        {
            get { return _decayRate; }
            set { _decayRate = value; NotifyPropertyChange("DecayRate"); }
        }
        public ObservableCollection<string> DecayRateItems
        {
            get { return _decayRateSource; }
            set { _decayRateSource = value; NotifyPropertyChange("DecayRateItems"); }
        }
        public ObservableCollection<string> SideChainFilterItems
        {
            get { return _sidechainFilterSource; }
            set { _sidechainFilterSource = value; NotifyPropertyChange("SideChainFilterItems"); }
        }

        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; NotifyPropertyChange("Enable"); }
        }

        public double OutputLevel_max
        {
            get { return _output_max; }
            set { _output_max = value; NotifyPropertyChange("OutputLevel_max"); }
        }
        public double OutputLevel_min
        {
            get { return _output_min; }
            set { _output_min = value; NotifyPropertyChange("OutputLevel_min"); }
        }

        public double OutputLevel
        {
            get { return _output; }
            set { _output = value; NotifyPropertyChange("OutputLevel"); }
        }

        public double MaxGain_max
        {
            get { return _maxGain_max; }
            set { _maxGain_max = value; NotifyPropertyChange("MaxGain_max"); }
        }
        public double MaxGain_min
        {
            get { return _maxGain_min; }
            set { _maxGain_min = value; NotifyPropertyChange("MaxGain_min"); }
        }
        public double MaxGain
        {
            get { return _maxGain; }
            set { _maxGain = value; NotifyPropertyChange("MaxGain"); }
        }

        public double FreezeLevel_max
        {
            get { return _freeze_max; }
            set { _freeze_max = value; NotifyPropertyChange("FreezeLevel_max"); }
        }
        public double FreezeLevel_min
        {
            get { return _freeze_min; }
            set { _freeze_min = value; NotifyPropertyChange("FreezeLevel_min"); }
        }
        public double FreezeLevel
        {
            get { return _freeze; }
            set { _freeze = value; NotifyPropertyChange("FreezeLevel"); }
        }

        /// <summary>
        /// Replaces both list properties with new collections, and each assignment raises
        /// PropertyChanged for DecayRateItems or SideChainFilterItems.
        /// </summary>
        private void InitializeDataSources()
        {
            DecayRateItems = new ObservableCollection<string>
            {
                "2dB/s",
                "4dB/s",
                "6dB/s",
                "8dB/s",
            };

            SideChainFilterItems = new ObservableCollection<string>
            {
                "All-Pass",
                "Speaker",
                "Speaker+HP",
                "HP",
                "HP+HP",
                "HP+HP+HP",
                "Expanded",
                "Expanded+HP",
                "Expanded+HP+HP",
                "Expanded+HP+HP+HP",
                "LWR35+HP",
                "LWR35+HP+HP",
                "LWR35+HP+HP+HP",
                "Stealth+HP",
                "Stealth+HP+HP",
                "Stealth+HP+HP+HP"
            };
        }

        /// <summary>
        /// Update a UI property based on a incoming Sigma plugin property value. Note that
        /// unique property names must be used for the UI and Sigma properties.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The name must equal a public property name exactly. SingleOrDefault gives null for
            // an unknown name, and the value is then dropped without error.
            // AutomaticVolumeControl_UI.Configure detaches its PropertyChanged handler while it
            // calls this, so loaded values are not sent back as updates.
            var properties = this.GetType().GetProperties();
            var property = properties.SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (property != null)
            {
                // Int32 properties go through Convert.ToInt32, which rounds a double such as 3.6
                // to 4. Any other type receives the object as-is, so it must already have the
                // property's type, for example a boxed double for MaxGain, or
                // PropertyInfo.SetValue throws ArgumentException.
                if (property.PropertyType == typeof(System.Int32))
                {
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }

                else
                {
                    property.SetValue(this, pluginPropertyValue);
                }
            }
        }

        /// <summary>
        /// Stays null until a listener subscribes. NotifyPropertyChange checks this with ?., so
        /// raising a notice with no subscriber does nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
