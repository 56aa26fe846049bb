/*
 * Keeps a list of DelayLineGain entries sized by NumChannels and a shared maximum delay. Every
 * entry's change event is forwarded as this model's PropertyChanged, with the entry as sender.
 * Setting MaxDelay pushes its integer value into every entry, which can clamp their delays. Host
 * values arrive through ConfigureUIPropertiesFromPluginPropertiesOnLoad, where CurrentDelay and
 * LinearGain come as whole collections applied index by index.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms
{
    public class MultitapGainViewModel : INotifyPropertyChanged
    {
        #region Private Members

        private int _numOut;
        private double _maxDelay;
        private ObservableCollection<DelayLineGain> _outputs;
        private object _syncLock;

		#endregion

        #region getters and setters

        /// <summary>
        /// There is no equality check, so every assignment resizes the list and notifies. _numOut
        /// starts at 1, but Outputs stays empty until NumChannels is first set.
        /// </summary>
        public int NumChannels
        {
            get { return _numOut; }
            set
            {
                _numOut = value;
                UpdateCollections(value);
                OnPropertyChanged("NumChannels");
            }
        }
        
        public double MaxDelay
        {
            get { return _maxDelay; }
            set
            {
                if (value != _maxDelay)
                {
                    _maxDelay = value;
                    OnPropertyChanged("MaxDelay");

                    foreach (DelayLineGain dlEntry in _outputs)
                    {
                        // Convert.ToInt32 rounds to the nearest integer, with ties going to even;
                        // for example, 7.6 becomes 8 and 6.5 becomes 6.
                        dlEntry.MaxDelayVal = Convert.ToInt32(_maxDelay);
                    }
                }
            }
        }


        public ObservableCollection<DelayLineGain> Outputs
        {
            get { return _outputs; }

            set
            {
                _outputs = value;
                OnPropertyChanged("Outputs");        
            }
        }

        #endregion

        public MultitapGainViewModel()
        {
            _numOut = 1;
            _maxDelay = 10;
            _outputs = new ObservableCollection<DelayLineGain>();
            _syncLock = new object();
            // Registers the lock so WPF bindings can follow changes made from other threads. Only
            // this initial collection is registered; one assigned through the Outputs setter is
            // not.
            BindingOperations.EnableCollectionSynchronization(Outputs, _syncLock);
        }


        /// <summary>
        /// Entries are added or removed at the end only. Going from 2 to 4 adds two entries with
        /// gain 1.0 and delay 0; going from 4 to 1 removes the last three; an equal count changes
        /// nothing.
        /// </summary>
        private void UpdateCollections(int numOut)
        {
            if(numOut > Outputs.Count)
            {
                for(int i=Outputs.Count; i< numOut; i++)
                {
                    DelayLineGain tempGain = new DelayLineGain(1.0, 0);
                    tempGain.MaxDelayVal = Convert.ToInt32(_maxDelay);
                    // The handler is attached before the entry is added, so every later change to
                    // that entry is forwarded.
                    tempGain.PropertyChanged += new PropertyChangedEventHandler(Entry_PropertyChanged);
                    Outputs.Add(tempGain);
                }
            }
            else
            {
                for(int i= Outputs.Count; i > numOut; i--)
                {
                    Outputs.RemoveAt(i-1);
                }
            }
        }

		public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var propertyToUpdate = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyToUpdate != null)
            {
                if (propertyToUpdate.PropertyType == typeof(Int32))
                {
                    propertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }

            // This class has no CurrentDelay or LinearGain property, so the reflection step above
            // does nothing for these names. The value must be an ObservableCollection of int or
            // double. Item i goes to entry i: a shorter collection leaves the remaining entries
            // unchanged, and a longer one runs past the end of Outputs.
            if (objectNameToUpdate == "CurrentDelay")
            {
                ObservableCollection<int> delayCollection = new ObservableCollection<int>();
                delayCollection = (pluginPropertyValue as ObservableCollection<int>);
                for (int i = 0; i < delayCollection.Count; i++)
                {
                    Outputs[i].CurrentDelay = delayCollection[i];
                }
            }
            else if (objectNameToUpdate == "LinearGain")
            {
                ObservableCollection<double> delayCollection = new ObservableCollection<double>();
                delayCollection = (pluginPropertyValue as ObservableCollection<double>);
                for (int i = 0; i < delayCollection.Count; i++)
                {
                    Outputs[i].LinearGain = delayCollection[i];
                }
            }
        }
		
		public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Listeners see the DelayLineGain entry as sender and its property name, such as
        /// LinearGain, rather than this model.
        /// </summary>
        public void Entry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }
        
    }
}
