/*
 * A view model for a multi-channel sine-tone control that holds a shared Frequency, a channel
 * count and an ObservableCollection of SineClass items, one for each channel. Setting NumChannels
 * grows or shrinks the collection. Each item's PropertyChanged is forwarded through this model's
 * own event, with the item as sender. At load, the plugin sends values by name: top-level values
 * go through ConfigureUIPropertiesFromPluginPropertiesOnLoad, and per-channel values, whose names
 * end in a channel number, go through ConfigureUISubPropertiesFromPluginPropertiesOnLoad and the
 * Update methods. The collection is registered with WPF for cross-thread binding, using a private
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Text.RegularExpressions;
using System.Globalization;
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SineToneInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _frequency;
        public double Frequency
        {
            get
            {
                return _frequency;
            }
            set
            {
                if (_frequency != value)
                {
                    _frequency = value;
                    _notifyPropertyChange("Frequency");
                }
            }
        }
        private ObservableCollection<SineClass> _sineCollection;

        /// <summary>
        /// The setter raises no notification, and a replacement collection is not registered with
        /// EnableCollectionSynchronization as the constructor's collection is.
        /// </summary>
        public ObservableCollection<SineClass> SineCollection
        {
            get { return _sineCollection; }
            set { _sineCollection = value; }
        }

        private int _numChannels;
        public int NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                // The collection is resized before the notification, so listeners see the new item
                // count.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    updateSineCollection();
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        private int _IndexStart;
        private int _IndexStop;

        private readonly Object _SineCollectionLock;

        /// <summary>
        /// Builds a new list on each read, from _IndexStart to _IndexStop inclusive, which with the
        /// constructor values gives 1 through 16 (16 entries).
        /// </summary>
        public List<int> ChannelList
        {

            get
            {
                List<int> chanList = new List<int>();
                for (int i = _IndexStart; i <= _IndexStop; i++)
                {
                    chanList.Add(i);
                }
                return chanList;
            }

        }

        private string _GroupName;
        public string GroupName
        {
            get
            {
                return _GroupName;

            }
            set
            {
                // No notification is raised here, so bindings on Caption_Name do not refresh when
                // GroupName changes.
                _GroupName = value;

            }


        }
        private string _Caption_Name;
        public string Caption_Name
        {
            // The substring checks run in order and the first match wins. If GroupName is null or
            // matches none of them, the previously cached caption is returned, which starts as
            // null. String.Format with no placeholders returns the text unchanged.
            get
            {
                if (GroupName != null)
                {
                    if (GroupName.Contains(String.Format(CultureInfo.CurrentCulture, "Channels")))
                        _Caption_Name = "Channels";
                    else if (GroupName.Contains(String.Format(CultureInfo.CurrentCulture, "Gain Max (dB)")))
                        _Caption_Name = "Gain Max";
                    else if (GroupName.Contains(String.Format(CultureInfo.CurrentCulture, "Gain Min (dB)")))
                        _Caption_Name = "Gain Min";
                    else if (GroupName.Contains(String.Format(CultureInfo.CurrentCulture, "Phase Offset (deg)")))
                        _Caption_Name = "Phase Offset";
                }

                return _Caption_Name;

            }

        }




        public event PropertyChangedEventHandler PropertyChanged;

        public MinimizedViewModel()
        {
            _IndexStart = 1;
            _IndexStop = 16;
            _SineCollectionLock = new Object();

            _sineCollection = new ObservableCollection<SineClass>();
            // WPF takes _SineCollectionLock when it reads the bound collection, which allows
            // changes to be made from threads other than the UI thread.
            BindingOperations.EnableCollectionSynchronization(SineCollection, _SineCollectionLock);
        }

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// When growing, new items get indices from the current Count up to NumChannels-1. For
        /// example, going from Count 2 to NumChannels 4 adds items with indices 2 and 3. When
        /// shrinking, items are removed from the end, and their handler is detached first so they
        /// stop forwarding events.
        /// </summary>
        private void updateSineCollection()
        {
            if (NumChannels > SineCollection.Count)
            {
                for (int chan = SineCollection.Count; chan < NumChannels; chan++)
                {
                    SineClass sine = new SineClass(0, 0, false, chan);
                    sine.PropertyChanged += Sine_PropertyChanged;
                    SineCollection.Add(sine);
                }
            }
            while (NumChannels < SineCollection.Count)
            {
                SineClass sine = SineCollection.Last();
                sine.PropertyChanged -= Sine_PropertyChanged;
                SineCollection.Remove(sine);
            }
        }
        /// <summary>
        /// The event is re-raised with the SineClass item as sender and its own property name, so
        /// listeners must check the sender to tell per-channel changes apart from this model's own
        /// changes.
        /// </summary>
        private void Sine_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }





        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Only names containing "NumChannels" or "Frequency" are applied, and any other name
            // is ignored. Such a name must also match a property exactly, because propertyToUpdate
            // is used without a null check. Setting NumChannels also resizes SineCollection
            // through its setter.
            var propertyToUpdate = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (objectNameToUpdate.Contains("NumChannels"))
                propertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            else if (objectNameToUpdate.Contains("Frequency"))
                propertyToUpdate.SetValue(this, Convert.ToDouble(pluginPropertyValue));
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {

            int index = 0;

            // The channel index comes from the trailing digits of the name, so "GainMax3" gives 3.
            // The name must end in digits or Convert.ToInt32 throws. Because "GainMax" and
            // "GainMin" also start with "Gain", they are handled in this branch.
            if (objectNameToUpdate.StartsWith("Gain", StringComparison.CurrentCulture))
            {
                index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+$").Value, CultureInfo.CurrentCulture);
                if (SineCollection.FirstOrDefault(t => t.Index == index) == null)
                {

                    // A missing channel is created with the same constructor arguments that
                    // updateSineCollection uses, and it is hooked for forwarding so the Update
                    // call below finds it.
                    SineClass sine = new SineClass(0, 0, false, index);
                    sine.PropertyChanged += Sine_PropertyChanged;
                    SineCollection.Add(sine);
                }

                if (objectNameToUpdate.StartsWith("GainMax", StringComparison.CurrentCulture))
                    UpdateGainMax(index, Convert.ToDouble(pluginPropertyValue));
                else if (objectNameToUpdate.StartsWith("GainMin", StringComparison.CurrentCulture))
                    UpdateGainMin(index, Convert.ToDouble(pluginPropertyValue));
                else
                    UpdateGain(index, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("GainMax", StringComparison.CurrentCulture))
            {
                index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+$").Value, CultureInfo.CurrentCulture);
                UpdateGainMax(index, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("GainMin", StringComparison.CurrentCulture))
            {
                index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+$").Value, CultureInfo.CurrentCulture);
                UpdateGainMin(index, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("Phase", StringComparison.CurrentCulture))
            {
                // Unlike the Gain branch, this branch and the SineOnOff branch do not create a
                // missing channel, so an item with that index must already exist in
                // SineCollection.
                index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+$").Value, CultureInfo.CurrentCulture);
                UpdatePhase(index, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("SineOnOff", StringComparison.CurrentCulture))
            {
                index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+$").Value, CultureInfo.CurrentCulture);
                UpdateOnOff(index, Convert.ToBoolean(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Each Update method edits the first item whose Index matches. If no item matches,
        /// FirstOrDefault returns null and the assignment throws NullReferenceException, so the
        /// channel must already exist.
        /// </summary>
        public void UpdateGain(int channelIndex, double gain)
        {
            SineCollection.FirstOrDefault(t => t.Index == channelIndex).Gain = gain;

        }
        public void UpdateGainMax(int channelIndex, double gainMax)
        {
            SineCollection.FirstOrDefault(t => t.Index == channelIndex).GainMax = gainMax;

        }
        public void UpdateGainMin(int channelIndex, double gainMin)
        {
            SineCollection.FirstOrDefault(t => t.Index == channelIndex).GainMin = gainMin;

        }
        public void UpdatePhase(int channelIndex, double phase)
        {
            SineCollection.FirstOrDefault(t => t.Index == channelIndex).Phase = phase;

        }
        /// <summary>
        /// The item's own setter raises its change event, which Sine_PropertyChanged forwards.
        /// </summary>
        public void UpdateOnOff(int channelIndex, bool onoff)
        {
            SineCollection.FirstOrDefault(t => t.Index == channelIndex).OnOff = onoff;

        }
    }
}
