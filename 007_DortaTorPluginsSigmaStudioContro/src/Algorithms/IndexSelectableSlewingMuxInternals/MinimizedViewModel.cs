using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IndexSelectableSlewingMuxInternals
{
    /// <summary>
    /// The view model class for IndexSelectableSlewingMux Plugin.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Attribute holding the number of input channels.
        /// </summary>
        private uint _numChannels;

        /// <summary>
        /// Attribute holding the step value.
        /// </summary>
        private double _stepValue;

        /// <summary>
        ///  Initializes a new instance of MinimizedViewModel class.
        /// </summary>
        public MinimizedViewModel()
        {
            // Defaults of two channels and a step of 12 hold until the host sets other values.
            _numChannels = 2;
            _stepValue = 12;

        }

        /// <summary>
        /// Raised only when a setter actually changes a value, so listeners see no repeats.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The number of input channels (1-32768)
        /// </summary>
        public uint NumChannels
        {
            get => _numChannels;

            set
            {
                // The equality check keeps an unchanged value from raising a notification.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // The string must match the property name for bindings to refresh.
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        /// <summary>
        /// The speed to change between two channels in dB to change per second(dB/s). A change is immediate when value is set to 0.
        /// </summary>
        public double Step_Value
        {
            get => _stepValue;

            set
            {
                // Setting the same step again raises no notification.
                if (value != _stepValue)
                {
                    _stepValue = value;
                    _notifyPropertyChange("Step_Value");
                }
            }
        }

        /// <summary>
        /// Notifies the change in property with the property name passed.
        /// </summary>
        /// <param name="propertyName">The name of the property to notify.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            // With no subscribers the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
