/*
 * Holds per-channel mute flags for a multi-channel mute control and keeps their number in step
 * with a channel count. MinimizedViewModel owns an observable list of ControlModel items, one per
 * channel index. It forwards each item's PropertyChanged through its own event, so listeners see
 * the item as sender and "Mute" as the name. Plugin values reach it by name: names for the channel
 * count or the custom value set those properties by reflection. Names starting with the mute
 * prefix carry a channel number that selects an item, and the list grows first when that channel
 * does not exist yet.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.MultipleVolumeControlMute
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public class ControlModel : INotifyPropertyChanged
    {
        private bool _mute;
        private readonly int _index;
        /// <summary>
        /// sample_Value sets the initial mute state; index is fixed for the item's life and is the
        /// key UpdateIndex searches by.
        /// </summary>
        public ControlModel(bool sample_Value, int index)
        {
            this.Mute = sample_Value;
            this._index = index;
        }

        public bool Mute
        {
            get => _mute;
            set
            {
                _mute = value;
                _notifyPropertyChange("Mute");
            }
        }

        public int Index => _index;

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;
        private object _lock;
        public event PropertyChangedEventHandler PropertyChanged;

        private double _customVal;
        private ObservableCollection<ControlModel> _ControlCollection;

        public ObservableCollection<ControlModel> ControlCollection
        {
            get => _ControlCollection;
            set => _ControlCollection = value;
        }

        public MinimizedViewModel()
        {
            _lock = new object();
            this.CustomVal = 8330;
            ControlCollection = new ObservableCollection<ControlModel>();
            // Registers _lock with WPF so bound views can read the collection while it is modified
            // from a thread other than the UI thread.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(this.ControlCollection, this._lock);
        }

        public int NumChannels
        {
            get => _numChannels;
            set
            {
                // Equal values return early, so the list is not rebuilt and no notification fires.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    AddRemoveTabControls();
                    _notifyPropertyChange("NumChannels");
                }
            }
        }
        public double CustomVal
        {
            get => _customVal;
            set
            {
                if (_customVal != value)
                {
                    _customVal = value;
                    _notifyPropertyChange("CustomVal");
                }
            }
        }
        /// <summary>
        /// Grows or shrinks ControlCollection to _numChannels at the tail: new items take the next
        /// indices and start unmuted, and removed items are unsubscribed before removal. Example:
        /// going from 2 to 4 adds indices 2 and 3; going from 4 to 1 removes 3, then 2, then 1.
        /// </summary>
        private void AddRemoveTabControls()
        {
            if (_numChannels > ControlCollection.Count)
            {
                for (int i = ControlCollection.Count; i < _numChannels; i++)
                {
                    ControlModel muter = new ControlModel(false, i);
                    muter.PropertyChanged += _propertyChanged;
                    ControlCollection.Add(muter);
                }
            }
            else
            {
                while (_numChannels < ControlCollection.Count)
                {
                    var item = ControlCollection.Last();
                    item.PropertyChanged -= _propertyChanged;
                    ControlCollection.Remove(item);
                }
            }
        }

        /// <summary>
        /// Re-raises an item's change with the item itself as sender, so subscribers to this view
        /// model cannot assume the sender is the view model.
        /// </summary>
        private void _propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            // Contains, not equality, chooses the branch; Single then needs an exact public
            // property name and throws if there is none.
            if (objectNameToUpdate.Contains(Resources.Properties.Resources.NumChannels))
            {
                GetType().GetProperties().Single(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
            if (objectNameToUpdate.Contains(Resources.Properties.Resources.CustomVal))
            {
                GetType().GetProperties().Single(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToDouble(pluginPropertyValue));
            }
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            if (objectNameToUpdate.StartsWith(Resources.Properties.Resources.Mute, System.StringComparison.CurrentCulture))
            {
                // The first run of digits in the name becomes the channel index, so if those
                // digits are 3, channel 3 is updated; a name with no digits gives Convert an empty
                // string, which throws.
                int index = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value, System.Globalization.CultureInfo.CurrentCulture);
                UpdateIndex(index, Convert.ToBoolean(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Raising NumChannels first makes sure an item with channelIndex exists before First
        /// searches; e.g. index 5 on a two-item list sets NumChannels to 6 and creates indices 2 to
        /// 5.
        /// </summary>
        public void UpdateIndex(int channelIndex, bool sampleValue)
        {
            if (channelIndex + 1 > ControlCollection.Count)
            {
                NumChannels = channelIndex + 1;
            }
            ControlModel item = ControlCollection.First(t => t.Index == channelIndex);
            item.Mute = sampleValue;
        }
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
