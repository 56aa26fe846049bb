/*
 * Holds the bindable state of a general FIR filter block: frequency, gain, filter order and
 * bandwidth, each with min and max bounds, plus filter-type and window-type selections, a bypass
 * flag with its text and icon, and a channel count. Each setter stores the value and raises
 * PropertyChanged with a resource-string name. No setter clamps a value to its bounds, and only
 * NumChannels skips the notification when the value is unchanged. The constructor fills the two
 * selection lists. ConfigureUIPropertiesFromPluginPropertiesOnLoad then assigns values by property
 * name and turns numeric indexes into entries of those lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using DictionaryExtensions = DortaTor.Plugins.SigmaStudioControls.Resources.DictionaryExtensions;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GeneralFIRFilter
{
    public class GeneralFIRFilterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Separate lock objects are passed to EnableCollectionSynchronization, one for each
        /// selection list.
        /// </summary>
        object _generalSyncLock = new object();
        object _windowSyncLock = new object();
        /// <summary>
        /// Defaults sit inside their bounds: frequency 1000 within 0 to 96000, gain 0 within -15 to
        /// 15, order 10 within 2 to 10000, and bandwidth 1.41 within 0 to 11.
        /// </summary>
        double _Frequency = 1000;
        double _Frequency_Max = 96000;
        double _Frequency_Min = 0;
        string _enabledOrBypassed = string.Empty;
        ObservableCollection<string> _generalFilterTypeItems;
        string _windowType = Strings.Hamming;
        ObservableCollection<string> _windowTypeItems;
        double _gain;
        double _Gain_Max = 15;
        double _Gain_Min = -15;
        int _filterOrder = 10;
        int _FilterOrder_Max = 10000;
        int _FilterOrder_Min = 2;
        double _BW_Max = 11;
        double _BW_Min = 0;
        double _BW = 1.41;
        /// <summary>
        /// Visibility is held as a string. Nothing in this class changes it after construction.
        /// </summary>
        string _BandWidthVisible = Strings.Collapsed;
        string _generalFilterType = Strings.GeneralPass;
        Geometry _filterIcon;
        Geometry _bypassIcon;
        int _channel = 1;
        bool _bypassed;
        /// <summary>
        /// This dictionary supplies the path geometries that BypassEnable looks up by key.
        /// </summary>
        public ResourceDictionary iconResource = DictionaryExtensions.ResCommonDictionary;

        public GeneralFIRFilterViewModel()
        {
            InitializeWindowTypes();
        }

        public string EnabledOrBypassedText
        {
            get
            {
                return _enabledOrBypassed;
            }
            set
            {
                _enabledOrBypassed = value;
                NotifyPropertyChanged(Resources.TableImageTest.Payload);
            }
        }

        public Geometry FilterEnabledImage
        {
            get
            {
                return _bypassIcon;
            }
            set
            {
                _bypassIcon = value;
                NotifyPropertyChanged(Resources.TableImageTest.ImageData);
            }
        }


        public bool BypassEnable
        {
            get
            {
                return _bypassed;
            }
            set
            {
                // The flag is stored and announced first. The text and icon setters then each
                // raise their own notification.
                _bypassed = value;
                NotifyPropertyChanged(Resources.GeneralIIR.Bypass);
                // True gives the Enabled text and the path7676 icon; false gives the Bypass text
                // and the path26277 icon.
                EnabledOrBypassedText = _bypassed == true ? Resources.GeneralIIR.Enabled : Resources.GeneralIIR.Bypass;
                // Each key must map to a Path. If it does not, the as-cast yields null and reading
                // Data throws.
                FilterEnabledImage = _bypassed == true ? ((iconResource["path7676"] as System.Windows.Shapes.Path).Data) : ((iconResource["path26277"] as System.Windows.Shapes.Path).Data);
            }
        }


        public double Frequency_Max
        {
            get
            {
                return _Frequency_Max;
            }
            set
            {
                _Frequency_Max = value;
                NotifyPropertyChanged(Strings.FrequencyMax);
            }
        }

        public double Frequency_Min
        {
            get
            {
                return _Frequency_Min;
            }
            set
            {
                _Frequency_Min = value;
                NotifyPropertyChanged(Strings.FrequencyMin);
            }
        }


        public double Frequency
        {
            get { return _Frequency; }
            set
            {
                _Frequency = value;
                NotifyPropertyChanged(Strings.Frequency);
            }
        }

        public List<string> FilterTypes
        {
            // A new list of enum names is built on every read.
            get { return Enum.GetNames(typeof(GeneralFIRFilterTypes)).ToList(); }
        }

        public string FilterType
        {
            get { return _generalFilterType; }
            set
            {
                _generalFilterType = value;
                NotifyPropertyChanged(Strings.FilterType);
            }
        }

        public ObservableCollection<string> GeneralFilterTypeItems
        {
            get { return _generalFilterTypeItems; }
            set
            {
                _generalFilterTypeItems = value;
                NotifyPropertyChanged(Strings.GeneralFilterTypeItems);
            }
        }

        public string WindowType
        {
            get { return _windowType; }
            set
            {
                _windowType = value;
                NotifyPropertyChanged(Strings.WindowType);
            }
        }

        public ObservableCollection<string> WindowTypeItems
        {
            get { return _windowTypeItems; }
            set
            {
                _windowTypeItems = value;
                NotifyPropertyChanged(Strings.WindowTypeItems);
            }
        }

        public double Gain_Max
        {
            get
            {
                return _Gain_Max;
            }
            set
            {
                _Gain_Max = value;
                NotifyPropertyChanged(Strings.GainMax);
            }
        }

        public double Gain_Min
        {
            get
            {
                return _Gain_Min;
            }
            set
            {
                _Gain_Min = value;
                NotifyPropertyChanged(Strings.GainMin);
            }
        }

        public double Gain
        {
            get
            {
                return _gain;
            }
            set
            {
                _gain = value;
                NotifyPropertyChanged(Strings.Gain);
            }
        }

        public int FilterOrder_Max
        {
            get
            {
                return _FilterOrder_Max;
            }
            set
            {
                _FilterOrder_Max = value;
                NotifyPropertyChanged(Strings.FilterOrderMax);
            }
        }

        public int FilterOrder_Min
        {
            get
            {
                return _FilterOrder_Min;
            }
            set
            {
                _FilterOrder_Min = value;
                NotifyPropertyChanged(Strings.FilterOrderMin);
            }
        }

        public int FilterOrder
        {
            get
            {
                return _filterOrder;
            }
            set
            {
                _filterOrder = value;
                NotifyPropertyChanged(Strings.FilterOrder);
            }
        }

        public double BW_Max
        {
            get
            {
                return _BW_Max;
            }
            set
            {
                _BW_Max = value;
                NotifyPropertyChanged(Strings.BwMax);
            }
        }

        public double BW_Min
        {
            get
            {
                return _BW_Min;
            }
            set
            {
                _BW_Min = value;
                NotifyPropertyChanged(Strings.BwMin);
            }
        }

        public double BW
        {
            get
            {
                return _BW;
            }
            set
            {
                _BW = value;
                NotifyPropertyChanged(Strings.Bw);
            }
        }

        public string BandWidthVisible
        {
            get
            {
                return _BandWidthVisible;
            }
            set
            {
                _BandWidthVisible = value;
                NotifyPropertyChanged(Strings.BwVisibility);
            }
        }

        public Geometry FilterImage
        {
            get { return _filterIcon; }
            set
            {
                _filterIcon = value;
                NotifyPropertyChanged(Strings.ImageData);
            }
        }

        public int NumChannels
        {
            get { return _channel; }
            set
            {
                // The equality guard means that assigning the same channel count raises no
                // notification.
                if (_channel != value)
                {
                    _channel = value;
                    NotifyPropertyChanged("NumChannels");
                }
            }
        }

        /// <summary>
        /// Looks up a public property whose name equals objectNameToUpdate exactly; if none
        /// matches, the call does nothing. The window and filter types arrive as indexes into the
        /// selection lists. For example, a value of 2 for WindowType selects WindowTypeItems[2],
        /// which is KaiserBessel. An index outside a list makes ElementAt throw. Int properties go
        /// through Convert.ToInt32, and the boolean named by Resources.GeneralIIR.Bypass goes
        /// through Convert.ToBoolean. Every other property, including other booleans, receives the
        /// value unchanged.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //get reference to property in ViewModel
            System.Reflection.PropertyInfo propertyToUpdate = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propertyToUpdate != null)
            {
                if (propertyToUpdate.Name == Strings.WindowType)
                {
                    propertyToUpdate.SetValue(this, this.WindowTypeItems.ElementAt(Convert.ToInt32(pluginPropertyValue)));
                }
                else if (propertyToUpdate.Name == Strings.FilterType)
                {
                    propertyToUpdate.SetValue(this, this.GeneralFilterTypeItems.ElementAt(Convert.ToInt32(pluginPropertyValue)));
                }
                else if (propertyToUpdate.PropertyType == typeof(System.Int32))
                {
                    propertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (propertyToUpdate.PropertyType == typeof(System.Boolean) && propertyToUpdate.Name == Resources.GeneralIIR.Bypass)
                {
                    propertyToUpdate.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
                else
                {
                    propertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }

        /// <summary>
        /// Populates ComboBox items from Resource Dictionary strings.
        /// </summary>
        void InitializeWindowTypes()
        {
            //Filter Magnitude Type selections
             var typeStrings = new ObservableCollection<string>();
            // Enum.GetNames returns names sorted by the constants' values. An index n from the
            // plugin therefore selects the nth name in that order.
            foreach (var filterTypeName in Enum.GetNames(typeof(GeneralFIRFilterTypes)))
            {
                typeStrings.Add(filterTypeName);
            }
            GeneralFilterTypeItems = typeStrings;
            // WPF collection views lock this object when they access the list. Any code that
            // changes the list off the UI thread must hold the same lock.
            BindingOperations.EnableCollectionSynchronization(GeneralFilterTypeItems, _generalSyncLock);

            //Window Magnitude Type selections
            var outputTypeStrings = new ObservableCollection<string>();
            // The order of these adds fixes the indexes the plugin uses: 0 Hamming, 1 Hanning, 2
            // KaiserBessel, 3 Rectangular.
            outputTypeStrings.Add(Strings.Hamming);
            outputTypeStrings.Add(Strings.Hanning);
            outputTypeStrings.Add(Strings.KaiserBessel);
            outputTypeStrings.Add(Strings.Rectangular);
            WindowTypeItems = outputTypeStrings;
            BindingOperations.EnableCollectionSynchronization(WindowTypeItems, _windowSyncLock);
        }

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised only when a handler is attached. Listeners match on the exact string
        /// passed in.
        /// </summary>
        void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion
    }
}
