/*
 * Holds the bindable state of one router output: the inputs it can pick from, the picked input,
 * and a gain in dB with a flag that pins the gain at GainDBMin. Turning GainRequired on saves the
 * current gain in GainBackup, drops GainInDB to GainDBMin and disables gain editing. Turning it
 * off restores the saved gain. Setting GainInDB to GainDBMin directly turns the flag on as well.
 * Setters report changes through _notifyPropertyChange, and UpdateInputOptions edits InputList in
 * place so bindings keep the same collection object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.AudioSignalRouters.NoSlew.SimpleRouter
{
    public class RouterEntry : INotifyPropertyChanged
    {
        #region Mandatory Members
        private bool _gainRequired;
        private double _gainInDB;
        private string _outputLabel;
        private string _selectedItem;
        /// <summary>
        /// Default gain bounds in dB; GainDBMin is also the value the gain is pinned to while
        /// GainRequired is on.
        /// </summary>
        private double _gainDBMax = 24.0;
        private double _gainDBMin = -138.0;
        private readonly object _lock = new object();
        private double _resolution;
        private bool _isGainEnabled = true;

        /// <summary>
        /// Gain to restore when GainRequired turns off; the GainBackup setter never stores
        /// GainDBMin here.
        /// </summary>
        private double _gainBackup;
        public ObservableCollection<string> InputList { get { return _inputList; } }
        private readonly ObservableCollection<string> _inputList;
        public bool GainRequired
        {
            get { return _gainRequired; }
            set
            {
                if (value != _gainRequired)
                {
                    // The flag is stored before GainInDB changes, so the GainInDB setter sees it
                    // already on and does not set it again.
                    _gainRequired = value;
                    if(_gainRequired==true)
                    {
                        // Example: with gain -6, turning the flag on stores -6 here and sets the
                        // gain to -138; turning it off sets the gain back to -6.
                        GainBackup = _gainInDB;
                        this.GainInDB = GainDBMin;
                    }
                    else
                    {
                        GainInDB = GainBackup;
                    }
                    _notifyPropertyChange("GainRequired");
                    IsGainEnabled = !GainRequired;
                }
            }
        }

        public double GainBackup
        {
            get { return _gainBackup; }
            set 
            {
                // Ignoring GainDBMin keeps the earlier backup when the gain was already at the
                // minimum, so unpinning restores a real gain.
                if(value != _gainBackup && value != GainDBMin)
                {
                    _gainBackup = value;
                    _notifyPropertyChange("GainBackup");
                }
            }
        }

        public bool IsGainEnabled
        {
            get { return _isGainEnabled; }
            set
            {
                _isGainEnabled = value;
                _notifyPropertyChange("IsGainEnabled");
            }
        }
        public double GainInDB
        {
            get { return _gainInDB; }
            set
            {
                if (value != _gainInDB)
                {
                    _gainInDB = value;
                    _notifyPropertyChange("GainInDB");
                    // The nested GainRequired call tries to back up GainDBMin (ignored) and set
                    // GainInDB to its current value (no change), so the setters do not loop.
                    if ((GainInDB == GainDBMin) && GainRequired==false)
                    {
                        GainRequired = true;
                    }
                }
            }
        }

        public string OutputLabel
        {
            get { return _outputLabel; }
            set
            {
                _outputLabel = value;
                _notifyPropertyChange("OutputLabel");
            }
        }

        public string SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                _notifyPropertyChange(nameof(SelectedItem));
            }
        }
        public int OutputIndex { get { return _outputIndex; } }
        private readonly int _outputIndex;
        public double GainDBMax
        {
            get { return _gainDBMax; }
            set
            {
                if (_gainDBMax != value)
                {
                    _gainDBMax = value;
                    _notifyPropertyChange("GainDBMax");
                }
            }
        }
        public double GainDBMin
        {
            get { return _gainDBMin; }
            set
            {
                if (value != _gainDBMin)
                {
                    _gainDBMin = value;
                    _notifyPropertyChange("GainDBMin");
                }
            }
        }
        public double Resolution
        {
            get { return _resolution; }
            set { _resolution = value; _notifyPropertyChange("Resolution"); }
        }

        public RouterEntry(ObservableCollection<string> ipList, bool gainReq, int gainDB, string outputLabel, int outputIndex, double resolution)
        {
            // The items are copied, so later edits to the caller's ipList do not change InputList.
            _inputList = new ObservableCollection<string>(ipList);
            // Registers _lock with WPF so bindings can read InputList while it changes on another
            // thread.
            BindingOperations.EnableCollectionSynchronization(InputList, _lock);
            // The gain is set before the mute flag, so a muted entry backs up gainDB and then
            // drops to GainDBMin. A gainDB equal to GainDBMin mutes it.
            GainInDB = gainDB;
            if (gainReq)
            {
                GainRequired = true;
            }
            OutputLabel = outputLabel;
            // ipList must hold at least one item, since ElementAt(0) throws on an empty sequence.
            SelectedItem = InputList.ElementAt(0);
            _outputIndex = outputIndex;
            Resolution = resolution;
        }
        public void UpdateInputOptions(ObservableCollection<string> ipList)
        {
            // If the current selection is missing from the new list, it falls back to the first
            // entry of the new list.
            bool found = false;
            foreach (string s in ipList)
            {
                if (s == SelectedItem)
                {
                    found = true;
                }
            }
            if (found == false)
            {
                // An empty ipList makes SelectedItem null.
                SelectedItem = ipList.FirstOrDefault();
            }

            // Example: InputList [A,B,C] and new list [B,D] first gain D, giving [A,B,C,D], then
            // lose A and C, giving [B,D]; kept items stay where they were and new ones go at the
            // end.
            List<string> dummyNewList = new List<string>(ipList);
            List<string> dummyUpdateOptionList = new List<string>(dummyNewList.Where(t => InputList.Contains(t) == false));
            dummyUpdateOptionList.ForEach(t => InputList.Add(t));
            List<string> dummyDeleteOptionList = new List<string>(InputList.Where(t => dummyNewList.Contains(t) == false));
            dummyDeleteOptionList.ForEach(t => InputList.Remove(t));
        }
        #endregion

        #region INotifyPropertyChanged Members     
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name, and does nothing when there are no
        /// subscribers.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


    }
}
