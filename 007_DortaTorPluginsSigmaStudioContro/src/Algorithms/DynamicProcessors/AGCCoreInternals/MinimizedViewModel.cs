/*
 * Holds five double settings for the AGC view and raises PropertyChanged on every assignment, so
 * WPF bindings refresh. ConfigureUIPropertiesFromPluginPropertiesOnLoad sets any of these public
 * properties by name through reflection. That goes through the same setters, so it notifies as
 * well.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.AGCCoreInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region #Backing properties
        private double _gain, _threshold, _decaytime, _attacktime, _ratio;
        #endregion #Backing properties

        #region #Implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public so code outside the class can force a refresh. With no subscribers
        /// PropertyChanged is null, and the invoke is skipped.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion #Implementation of INotifyPropertyChanged

        #region #Properties

        public double Gain
        {
            get
            {
                return _gain;
            }
            set
            {
                // There is no equality check, so assigning the same value still raises
                // PropertyChanged. The other four setters behave the same way.
                _gain = value;
                _notifyPropertyChange(nameof(Gain));
            }
        }

        public double Threshold
        {
            get
            {
                return _threshold;
            }
            set
            {
                _threshold = value;
                _notifyPropertyChange(nameof(Threshold));
            }
        }

        public double DecayTime
        {
            get
            {
                return _decaytime;
            }
            set
            {
                _decaytime = value;
                _notifyPropertyChange(nameof(DecayTime));
            }
        }

        public double AttackTime
        {
            get
            {
                return _attacktime;
            }
            set
            {
                _attacktime = value;
                _notifyPropertyChange(nameof(AttackTime));
            }
        }

        public double Ratio
        {
            get
            {
                return _ratio;
            }
            set
            {
                _ratio = value;
                _notifyPropertyChange(nameof(Ratio));
            }
        }

        #endregion #Properties
        #region #UpdateFromCellChange
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Property names are matched exactly and case-sensitively. An unknown name finds
            // nothing, and the call then does nothing.
            var myProp = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (myProp != null)
            {
                if (myProp.PropertyType == typeof(int))
                {
                    myProp.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }

                else
                {
                    // The value is passed as-is, so it must already have the property's type. For
                    // these double properties, a boxed int makes SetValue throw ArgumentException.
                    myProp.SetValue(this, pluginPropertyValue);
                }
            }
        }

        #endregion #UpdateFromCellChange
    }
}
