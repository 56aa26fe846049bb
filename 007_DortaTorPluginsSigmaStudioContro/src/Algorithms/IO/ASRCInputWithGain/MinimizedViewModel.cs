/*
 * View model that keeps a collection of ControlModel rows sized to NumChannels, one per channel
 * with Index equal to its position. It relays each row's PropertyChanged to its own subscribers,
 * keeping the row as sender. It applies stored plugin values by property name. Names starting with
 * "Gain" or "GainEnable" carry the channel number in their digits. An update for a channel past
 * the end first grows the collection to reach it.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.ASRCInputWithGain
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        int _numchannels;
        readonly object _channelLock;
        public event PropertyChangedEventHandler PropertyChanged;
        ObservableCollection<ControlModel> _controlCollection;
        public ObservableCollection<ControlModel> ControlCollection
        {
            get { return _controlCollection; }
            set { _controlCollection = value; }
        }

        public MinimizedViewModel()
        {
            _channelLock = new object();
            ControlCollection = new ObservableCollection<ControlModel>();
            // Lets WPF bindings read ControlCollection while another thread resizes it under
            // _channelLock.
            BindingOperations.EnableCollectionSynchronization(ControlCollection, _channelLock);
        }

        public int NumChannels
        {
            get { return _numchannels; }
            set
            {
                if (_numchannels != value)
                {
                    _numchannels = value;
                    // The collection is resized before the notification, so subscribers already
                    // see the new row count.
                    UpdateControlCollection();
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        void UpdateControlCollection()
        {
            // Locks on the same object registered with WPF in the constructor.
            lock (_channelLock)
            {
            // For example, with 2 rows and _numchannels 4, rows with Index 2 and 3 are added, each
            // with gain 1 and not tied to channel 0.
            if (_numchannels > ControlCollection.Count)
            {
                //Add more controls
                for (int i = ControlCollection.Count; i < _numchannels; i++)
                {
                    var control = new ControlModel(1, i, false);
                    control.PropertyChanged += ControlPropertyChanged;
                    ControlCollection.Add(control);
                }
            }
            // Rows are removed from the end so the remaining rows keep Index equal to position.
            // Each removed row is unsubscribed so it stops forwarding events.
            while (_numchannels < ControlCollection.Count)
            {
                //Remove Controls
                var control = ControlCollection.Last();
                control.PropertyChanged -= ControlPropertyChanged;
                ControlCollection.Remove(control);
            }
            }
        }

        /// <summary>
        /// Forwards the event unchanged, so the sender is the ControlModel and not this view model.
        /// Subscribers can tell which channel changed from it.
        /// </summary>
        private void ControlPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.Contains("NumChannels"))
            {
                // Single throws unless exactly one public property has exactly this name. A name
                // that only contains "NumChannels" therefore fails here.
                var x = GetType().GetProperties().Single(property => property.Name == objectNameToUpdate);
                // Setting the value by reflection goes through the NumChannels setter, so the
                // collection is resized.
                x.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // "GainEnable" also starts with "Gain", so it is excluded here and handled by the next
            // branch.
            if (objectNameToUpdate.StartsWith("Gain", StringComparison.CurrentCulture) && !objectNameToUpdate.StartsWith("GainEnable", StringComparison.CurrentCulture))
            {
                // Takes the first run of digits in the name. For example, "Gain12" gives channel
                // 12.
                var channelIndex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                UpdateGain(channelIndex, Convert.ToDouble(pluginPropertyValue, CultureInfo.CurrentCulture));
            }
            else if (objectNameToUpdate.StartsWith("GainEnable", StringComparison.CurrentCulture))
            {
                var channelIndex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                UpdateGainEnable(channelIndex, Convert.ToBoolean(pluginPropertyValue));
            }
        }

        public void UpdateGain(int channelIndex, double gain)
        {
            // For example, channelIndex 5 with 3 rows sets NumChannels to 6, which adds rows 3 to
            // 5 before the lookup.
            if (channelIndex + 1 > ControlCollection.Count)
            {
                NumChannels = channelIndex + 1;
            }
            // The row is looked up by Index, not by position. After resizing, the two are the
            // same.
            var internalControl = ControlCollection.First(t => t.Index == channelIndex);
            internalControl.GainValue = gain;
        }

        public void UpdateGainEnable(int channelIndex, bool isEnable)
        {
            if (channelIndex + 1 > ControlCollection.Count)
            {
                NumChannels = channelIndex + 1;
            }
            var internalControl = ControlCollection.First(t => t.Index == channelIndex);
            // Through ControlModel, this also disables that row's gain and sets its tooltip.
            internalControl.SelectedGainEnable = isEnable;
        }

        /// <summary>
        /// Raised with this view model as sender, which tells these events apart from the relayed
        /// row events.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
