/*
 * View model for the interface-read control. It holds the selected IR channel and the list of
 * offered channels, raises PropertyChanged with names taken from InterfaceReadConstants, and lets
 * plugin properties be applied to its own properties by name through reflection.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceRead
{
    public class InterfaceReadViewModel : INotifyPropertyChanged
    {
        string _selectedIRChannel;
        ObservableCollection<string> _irChannels;

        public InterfaceReadViewModel()
        {
            _selectedIRChannel = InterfaceReadConstants.DefaultIRChannel;
            // The list starts with the default channel as its only entry, matching the initial
            // selection.
            _irChannels = new ObservableCollection<string> { InterfaceReadConstants.DefaultIRChannel };
        }

        public string SelectedIRChannel
        {
            get { return _selectedIRChannel; }
            set
            {
                if (_selectedIRChannel != value)
                {
                    _selectedIRChannel = value;
                    OnPropertyChanged(InterfaceReadConstants.SelectedIRChannel);
                }
            }
        }

        public ObservableCollection<string> IRChannels
        {
            get { return _irChannels; }
            set
            {
                if (_irChannels != value)
                {
                    _irChannels = value;
                    OnPropertyChanged(InterfaceReadConstants.IRChannels);
                }
            }
        }

        /// <summary>
        /// Finds a public property whose name equals objectNameToUpdate exactly and assigns the
        /// value, converting it to Int32 or casting it to List&lt;double&gt; when the property has
        /// that type. Unknown names are ignored: SelectedIRChannel and IRChannels match,
        /// IRChannelParameters does not, and a SelectedIRChannel value of B goes through the setter
        /// and raises PropertyChanged.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var matchingProperty = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (matchingProperty != default(PropertyInfo))
            {
                if (matchingProperty.PropertyType == typeof(Int32))
                {
                    matchingProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (matchingProperty.PropertyType == typeof(System.Collections.Generic.List<double>))
                {
                    matchingProperty.SetValue(this, (System.Collections.Generic.List<double>)pluginPropertyValue);
                }
                else
                {
                    matchingProperty.SetValue(this, pluginPropertyValue);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // Nothing is raised when there are no subscribers.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
