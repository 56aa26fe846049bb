using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.CrossFadeInternals
{
    /// <summary>
    /// The view model class for CrossFade Plugin.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Attribute holding the number of channels.
        /// </summary>
        private uint _numChannels;

        /// <summary>
        /// Attribute holding the step value.
        /// </summary>
        private int _stepValue;

        /// <summary>
        ///  Initializes a new instance of MinimizedViewModel class.
        /// </summary>
        public MinimizedViewModel()
        {
            // The channel count starts at 0 here, unlike the slewing mux, which starts at 2.
            _numChannels = 0;
            // The step is an int here, so fractional steps cannot be held.
            _stepValue = 12;
        }

        /// <summary>
        /// Event to be invoked if a property changes value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fade between the two sample rates; values of 0 or 1
        /// </summary>
        public uint NumChannels
        {
            get => _numChannels;

            set
            {
                // Only a real change raises a notification.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        /// <summary>
        /// Gets or sets the step size indicates the speed at which dB change when fading between values.
        /// </summary>
        public int Step_Value
        {
            get => _stepValue;

            set
            {
                // Setting the same step again raises no notification.
                if (_stepValue != value)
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
