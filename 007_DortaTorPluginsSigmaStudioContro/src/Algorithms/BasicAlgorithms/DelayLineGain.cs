/*
 * Holds one entry of a linear gain and an integer delay, with the delay kept no larger than
 * MaxDelayVal. Each property raises PropertyChanged when it changes. Lowering the limit pulls the
 * delay down with it, and a requested delay above the limit stores the limit instead. Host values
 * are applied by property name through reflection.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms
{
    public class DelayLineGain : INotifyPropertyChanged
    {
        private double _linearGain;
        private int _currentDelay;
        private int _maxDelayVal;
		
        #region getters and setters

        public int MaxDelayVal
        {
            get { return _maxDelayVal; }
            set
            {
                if (value != _maxDelayVal)
                {
                    _maxDelayVal = value;
                    OnPropertyChanged("MaxDelayVal");

                    // Example: with a delay of 8, setting MaxDelayVal to 5 makes CurrentDelay 5,
                    // and that change is raised after MaxDelayVal's own.
                    if (value < CurrentDelay)
                    { CurrentDelay = value; }
                }
            }
        }
        
        public double LinearGain
        {
            get { return _linearGain; }
            set
            {
                if (value != _linearGain)
                {
                    _linearGain = value;
                    OnPropertyChanged("LinearGain");
                }
            }
        }

        public int CurrentDelay
        {
            get { return _currentDelay; }
            set
            {
                if (_currentDelay != value)
                {
                    // A request of 15 with a limit of 10 stores 10. Negative values pass
                    // unchanged.
                    if (value > Convert.ToInt32(MaxDelayVal))
                    {
                        _currentDelay = Convert.ToInt32(MaxDelayVal);
                    }
                    else
                    {
                        _currentDelay = value;
                    }

                    OnPropertyChanged("CurrentDelay");
                }
            }
        }

        #endregion

        public DelayLineGain(double gain, int delay)
        {
            // The limit is written before the delay is assigned, so the constructor's delay is
            // clamped too; new DelayLineGain(1.0, 12) ends with a delay of 10.
            _maxDelayVal = 10;
            LinearGain = gain;
            CurrentDelay = delay;
        }

		/// <summary>
		/// Same by-name setter as the view models. Int32 targets such as CurrentDelay and
		/// MaxDelayVal get Convert.ToInt32, and other values must already match the property's
		/// type.
		/// </summary>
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
        }
		
		public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
