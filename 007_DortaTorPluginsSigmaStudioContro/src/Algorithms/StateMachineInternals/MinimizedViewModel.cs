/*
 * Keeps one ControlModel per channel for the state machine view and fills in their high and low
 * values from plugin properties. NumChannels resizes ControlCollection, subscribing to added
 * models and unsubscribing removed ones, so the view model re-raises their events. Per-channel
 * load calls read the channel number from the property name and grow the collection on demand, so
 * they still work when they arrive before the channel count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Data;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StateMachineInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;        //Creating event to update the plugin properties.
        /// <summary>
        /// Forwards the event with the child model as sender.
        /// </summary>
        private void _onPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }
       
        int _numChannels;
        private object _objLock;

        public MinimizedViewModel()
        {
           _objLock = new object();
           _controlCollection = new ObservableCollection<ControlModel>();
           // Lets bound views read the collection under _objLock, so another thread holding that
           // lock may change it.
           BindingOperations.EnableCollectionSynchronization(ControlCollection, _objLock);
        }

        //obs collection, each instance created is a knob
        private ObservableCollection<ControlModel> _controlCollection;
        public ObservableCollection<ControlModel> ControlCollection
        {
            get { return _controlCollection; }
            set { _controlCollection = value; }
        }


        #region "Public Properties"

        //number of knobs
        public int NumChannels
        {
            get
            { return _numChannels; }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _setControlModelCount();
                    _notifyPropertyChange("MaximumControls");
                }
            }
        }

        /// <summary>
        /// Grows by appending models for indices Count to _numChannels-1, or shrinks by dropping
        /// the last models, so list position follows creation order.
        /// </summary>
        private void _setControlModelCount()
        {
            if (_numChannels > ControlCollection.Count)
            {
                for (int count = ControlCollection.Count; count < _numChannels; ++count)
                {
                    // The loop counter goes in as the second argument; the other two arguments are
                    // fixed at 1.
                    ControlModel controlModel = new ControlModel(1, count, 1);
                    controlModel.PropertyChanged += _onPropertyChanged;
                    ControlCollection.Add(controlModel);
                }
            }
            else
            {
                while (_numChannels < ControlCollection.Count)
                {
                  
                    ControlModel model = ControlCollection.Last();
                    model.PropertyChanged -= _onPropertyChanged;
                    ControlCollection.Remove(model);
                }
            }
        }

        #endregion

        //Method to configure plugin properties on load()
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Only the channel count is handled here; per-channel values go through the
            // sub-property method.
            if (objectNameToUpdate.Contains("MaximumControls"))
            {
                PropertyInfo propertyInfo = this.GetType().GetProperties().Single(x => x.Name == nameof(NumChannels));
                propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.StartsWith("HighControls", StringComparison.CurrentCulture))
            {
                // Takes the first run of digits in the name as the channel index, so HighControls3
                // gives 3.
                int channelNumerindex = System.Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture); //convert int from property name
                
                UpdateHighContro(channelNumerindex, System.Convert.ToInt32(pluginPropertyValue));
            }

            if (objectNameToUpdate.StartsWith("LowControls",  StringComparison.CurrentCulture))
            {
                int channelNumerindex = System.Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture); //convert int from property name
                UpdateLowControl(channelNumerindex, System.Convert.ToInt32(pluginPropertyValue));
            }
        }

        //UpdateHighContro (int,int)
        public void UpdateHighContro(int channelIndex, int highValue)
        {
            // Grows the collection when the index lies beyond the current count: with no knobs and
            // index 3, NumChannels becomes 4, creating four knobs before knob 3 gets its value.
            // This step never shrinks the collection.
            if (_numChannels < (channelIndex + 1))
            {
                NumChannels = channelIndex + 1;//this is to avoid knobs not created because NumberOfchannel property not rendered yet by IWS.
            }
            // First throws if no model has this Index.
            ControlModel custom_controlModel = ControlCollection.First(t => t.Index == channelIndex);
            custom_controlModel.HighControl = highValue;
        }

        //UpdateLowControl (int,int)
        public void UpdateLowControl(int channelIndex, int lowValue)
        {
            // Same on-demand growth as UpdateHighContro, so a low value that arrives before the
            // channel count still finds its knob.
            if (_numChannels < (channelIndex + 1))
            {
                NumChannels = channelIndex + 1;//this is to avoid knobs not created because NumberOfchannel property not rendered yet by IWS.
            }
            ControlModel custom_controlModel = ControlCollection.First(t => t.Index == channelIndex);
            custom_controlModel.LowControl = lowValue;
        }

        //Method to pass on the event
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
