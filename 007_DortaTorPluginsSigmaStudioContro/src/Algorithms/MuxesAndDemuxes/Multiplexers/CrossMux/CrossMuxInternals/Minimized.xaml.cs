using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Reflection;
using System.Windows.Data;
using System.Text.RegularExpressions;
using System.Globalization;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.Multiplexers.CrossMux.CrossMuxInternals
{
    /// <summary>
    /// ViewModel class definitions for Minimized UI
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numInputs;
        private readonly object _numOutputsLock;
        private int _numOutputs;
        public event PropertyChangedEventHandler PropertyChanged;
        private ObservableCollection<ControlModel> _controlCollection;

        /// <summary>
        /// Property for ControlCollection
        /// </summary>
        public ObservableCollection<ControlModel> ControlCollection
        {
            get
            {
                return _controlCollection;
            }
            set
            {
                _controlCollection = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel" /> class.
        /// </summary>
        public MinimizedViewModel()
        {
            _numOutputsLock = new object();
            // Starts at one output, so the first selectors are created with a maximum index of 0
            // rather than -1.
            _numOutputs = 1;
            ControlCollection = new ObservableCollection<ControlModel>();
            // The lock passed here must be the same one held by any thread that edits
            // ControlCollection, so WPF can marshal the change notifications to the bound views.
            BindingOperations.EnableCollectionSynchronization(ControlCollection, _numOutputsLock); // Allowing ControlCollection editing while changing config
        }

        /// <summary>
        /// Number of inputs property
        /// </summary>  
        public int NumInputs
        {
            get
            {
                return _numInputs;
            }
            set
            {
                if (_numInputs != value)
                {
                    // only when there is a change in value.
                    _numInputs = value;
                    // The collection is resized before listeners hear NumInputs, so anything
                    // reacting to the notification sees the new selectors.
                    ManageChannels();
                    _notifyPropertyChange("NumInputs");
                }
            }
        }

        /// <summary>
        /// Number of outputs property
        /// </summary>  
        public int NumOutputs
        {
            get
            {
                return _numOutputs;
            }
            set
            {
                if (_numOutputs != value)
                {
                    // only when there is a change in value.
                    _numOutputs = value;
                    // Only the existing selectors are updated here; selectors added later by
                    // ManageChannels take _numOutputs - 1 at creation, so the order of restoring
                    // inputs and outputs does not matter for the bound.
                    for (int i = 0; i < _numInputs; i++)
                    {
                        // Assumes every selector with Index 0 to _numInputs-1 exists; First throws
                        // if NumInputs was raised without ManageChannels filling the collection.
                        // Example: 4 outputs give each selector a maximum of 3.
                        ControlCollection.First(t => t.Index == i).Max_IndexVal = _numOutputs - 1;
                    }

                    _notifyPropertyChange("NumOutputs");
                }
            }
        }

        /// <summary>
        /// Manage radiobuttons when the channel num are changed. 
        /// </summary>
        private void ManageChannels()
        {
            if (_numInputs > ControlCollection.Count)
            {
                // Growing keeps existing selectors and their values; new ones start at index value
                // 0 and take the current output bound.
                for (int i = ControlCollection.Count; i < _numInputs; i++)
                {
                    ControlModel itm = new ControlModel(0, i, _numOutputs - 1);
                    itm.PropertyChanged += ChannelItemPropertyChanged;
                    ControlCollection.Add(itm);
                }
            }
            // Shrinking removes from the end and unhooks each item, so a removed selector can no
            // longer raise events through this view model.
            while (_numInputs < ControlCollection.Count)
            {
                ControlModel lastitem = ControlCollection.Last();
                lastitem.PropertyChanged -= ChannelItemPropertyChanged;
                ControlCollection.Remove(lastitem);
            }
        }

        /// <summary>
        /// Channel item property changed.
        /// </summary>
        /// <param name="sender">Sender value.</param>
        /// <param name="e">Event args.</param>
        private void ChannelItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                // Item changes are forwarded with the item as sender, so listeners must check the
                // sender to tell a selector change from a view-model property change.
                PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Function to update the properties with onLoad values
        /// </summary>
        /// <param name="objectNameToUpdate">Property name</param>
        /// <param name="pluginPropertyValue">Property value</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //// Numchannels value while opening the saved project.
            if (objectNameToUpdate.Contains("NumInputs"))
            {
                // Single throws unless exactly one public property has this exact name; a name
                // that only contains "NumInputs" is not enough.
                GetType().GetProperties().Single(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }

            //// NumOutputs value while opening the saved project.
            if (objectNameToUpdate.Contains("NumOutputs"))
            {
                GetType().GetProperties().Single(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        /// <summary>
        /// UpdateUISubPropertiesFromPluginPropertiesOnLoad
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue"></param>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //// ChannelIndex while opening the saved project.
            if (objectNameToUpdate.StartsWith("IndexSelect", StringComparison.CurrentCulture))
            {
                // The first run of digits in the name is the channel number, e.g. "IndexSelect3"
                // gives channel 3. A name without digits makes Convert.ToInt32 fail on an empty
                // match.
                int channelIndex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                UpdateIndex(channelIndex, Convert.ToInt32(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Update Index Function.
        /// </summary>
        public void UpdateIndex(int channelIndex, int indexValue)
        {
            if (NumInputs <= channelIndex)
            {
                // A saved index for a channel beyond the current count grows the input count
                // first, so the lookup below finds its selector. Example: channel 5 with 2 inputs
                // raises NumInputs to 6.
                NumInputs = channelIndex + 1;
            }

            ControlCollection.First(t => t.Index == channelIndex).Index_Value = indexValue;
        }

        /// <summary>
        ///  Notifies changes made to the different properties to the main UI.
        /// </summary>
        /// <param name="propertyName">change made to the property</param> 
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Interaction logic for minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel viewModel;

        /// <summary>
        /// Property for ViewModel
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get
            {
                return viewModel;
            }
            set
            {
                viewModel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized" /> class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
    }
}
