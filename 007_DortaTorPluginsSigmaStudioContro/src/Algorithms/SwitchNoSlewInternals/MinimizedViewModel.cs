/*
 * Keeps the on/off state of a group of radio buttons, one ControlModel per channel. Setting
 * NumChannels resizes the collection: it appends models with consecutive indexes or removes them
 * from the end. Plugin properties arrive through two configure methods, and they must run in
 * order. The first sets the channel count, and the second marks one index as selected by looping
 * over that count. Each model's change events are forwarded through this class's PropertyChanged,
 * with the model as the sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SwitchNoSlewInternals
{
    /// <summary>
    /// Model used to track Minimized UI data
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;

        /// <summary>
        /// WPF uses this lock object when it accesses ControlCollection for bindings.
        /// </summary>
        private readonly object _collectionLock;
        private ObservableCollection<ControlModel> _controlCollection;

        /// <summary>
        /// Accessible radio button ControlModel collection
        /// </summary>
        public ObservableCollection<ControlModel> ControlCollection
        {
            get { return _controlCollection; }
            set { _controlCollection = value; }
        }

        /// <summary>
        /// Gets/sets the number of mux or demux input channels
        /// </summary>
        public int NumChannels
        {
            get
            {
                return this._numChannels;
            }
            set
            {
                // Setting the same value again does nothing and raises no event.
                if (this._numChannels != value)
                {
                    this._numChannels = value;
                    // The collection is resized before the notification, so listeners already see
                    // one entry per channel.
                    UpdateChannelRadioButtonctrlCollection();
                    _notifyPropertyChange("NumChannels");
                }
            }
        }
        /// <summary>
        /// GroupName raises no change event. It is only read when new ControlModels are created, so
        /// entries that already exist keep the group name they were built with.
        /// </summary>
        private string _GroupName;
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                this._GroupName = value;
            }
        }
        private string _UICaption;
        public string UICaption
        {
            get
            {
                // The checks run in order and the first match wins. For example, "Stereo SW With
                // Mute Nx1 3" gives "Stereo SW Nx1". If nothing matches, the last stored caption
                // is returned, which is null until a match happens.
                if (GroupName != null)
                {
                    if (GroupName.Contains("Mono Switch Nx1") == true)
                    {
                        this._UICaption = "SW Open Ramp";
                    }
                    else if (GroupName.Contains("Mono Switch 1xN") == true)
                    {
                        this._UICaption = "SW Closed Ramp";
                    }
                    else if (GroupName.Contains("Stereo SW With Mute 1xN") == true)
                    {
                        this._UICaption = "Stereo SW 1xN";
                    }
                    else if (GroupName.Contains("Stereo SW With Mute Nx1") == true)
                    {
                        this._UICaption = "Stereo SW Nx1";
                    }
                    else if (GroupName.Contains("Stereo Mux SW With Mute") == true)
                    {
                        this._UICaption = "Stereo Mux SW";
                    }
                    else if (GroupName.Contains("Stereo Demux SW With Mute") == true)
                    {
                        this._UICaption = "Stereo Demux SW";
                    }
                    else if (GroupName.Contains("Quad Mux SW With Mute") == true)
                    {
                        this._UICaption = "Quad Mux SW";
                    }
                    else if (GroupName.Contains("Quad Demux SW With Mute") == true)
                    {
                        this._UICaption = "Quad Demux SW";
                    }
                }
                return this._UICaption;
            }
        }

        /// <summary>
        /// Instantiates a new instance of MinimizedViewModel
        /// </summary>
        public MinimizedViewModel()
        {
            _collectionLock = new object();
            _controlCollection = new ObservableCollection<ControlModel>();
            // Lets bindings read the collection from other threads by locking _collectionLock.
            BindingOperations.EnableCollectionSynchronization(ControlCollection, this._collectionLock);
        }

        /// <summary>
        /// Invoked on control initial load to configure UI properties from PluginProperties
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Matching is by substring, so any property name that contains one of these texts sets
            // the channel count. Convert.ToInt32 turns a null value into 0, which empties the
            // collection.
            if (objectNameToUpdate.Contains("NumChannels") || objectNameToUpdate.Contains("m_NumberOfSwitches") || objectNameToUpdate.Contains("Num Inputs"))
            {
                this.NumChannels = Convert.ToInt32(pluginPropertyValue);
            }
        }

        /// <summary>
        /// Invoked on control initial load to configure UI sub properties from PluginProperties
        /// </summary>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.StartsWith("UI_", StringComparison.CurrentCulture) || objectNameToUpdate.StartsWith("Selected Input", StringComparison.CurrentCulture))
            {
                // The value is the selected index. For example, with 4 channels and a value of 2,
                // entry 2 is set to true and entries 0, 1 and 3 to false. A value outside 0 to
                // NumChannels-1 leaves every entry false.
                int numToReference = Convert.ToInt32(pluginPropertyValue);
                // The loop only covers the current NumChannels, so the channel count must be set
                // first; with zero channels nothing is marked.
                for (int i = 0; i < this.NumChannels; ++i)
                {
                    if (i == numToReference)
                    {
                        this.SetRadioButtonIndexValue(i, true);
                    }
                    else 
                    {
                        this.SetRadioButtonIndexValue(i, false);
                    }
                }
            }
        }


        /// <summary>
        /// Add or remove radio buttons from collection to match # of input channels
        /// </summary>
        private void UpdateChannelRadioButtonctrlCollection()
        {
            // For example, growing from 2 to 5 adds indexes 2, 3 and 4, and shrinking from 5 to 3
            // removes index 4 and then index 3. This keeps the entry at each position i holding
            // Index i.
            if (this._numChannels > ControlCollection.Count)
            {
                for (int i = ControlCollection.Count; i < this._numChannels; i++)
                {
                    ControlModel r = new ControlModel(false, i, this.GroupName);
                    // Subscribing here lets each button's change reach this class's listeners
                    // through radioChannelIndex_PropertyChanged.
                    r.PropertyChanged += this.radioChannelIndex_PropertyChanged;
                    ControlCollection.Add(r);
                }
            }
            else
            {
                while (this._numChannels < ControlCollection.Count)
                {
                    ControlModel r = ControlCollection.Last();
                    // Removed models are detached so they no longer raise events through this view
                    // model.
                    r.PropertyChanged -= this.radioChannelIndex_PropertyChanged;
                    ControlCollection.Remove(r);
                }
            }
        }

        

        /// <summary>
        /// Updates index ControModel value
        /// </summary>
        /// <param name="index">Selected path index</param>
        /// <param name="value">Bool value to set path</param>
        private void SetRadioButtonIndexValue(int index, bool value)
        {
            Func<ControlModel, bool> indexPred = t => t.Index == index;
            // First throws if no entry has this index. Callers stay below NumChannels, which
            // equals the collection count, so a match always exists.
            ControlModel r = ControlCollection.First(indexPred);
            r.IndexValue = value;
        }

        /// <summary>
        /// Invokes external PropertyChanged event when radio button path changes
        /// </summary>
        private void radioChannelIndex_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                // The original sender and arguments are passed on unchanged, so listeners receive
                // the ControlModel itself and its property name.
                PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// PropertyChanged event for radio button binding
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes external PropertyChanged event
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
