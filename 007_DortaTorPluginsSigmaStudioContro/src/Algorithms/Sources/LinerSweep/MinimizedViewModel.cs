/*
 * Holds a frequency sweep's bindable settings (FS, start and stop frequency, steps, cycle) and
 * raises PropertyChanged for each change. Plugin values arrive by name through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad and run the normal setters. UpdateControlTitle
 * picks the mode from an id. In "Logarithmic" mode, edits to start, stop, steps or FS re-run
 * SetMaxValueLog, which may lower the stop frequency; in any other mode, setting FS resets both
 * ceilings to FS / 2.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.LinerSweep
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private members
        private double _FramePeriodInSamples;
        private double _StartFrequency;
        private double _MaxStartFrequency;
        private double _StopFrequency;
        private double _MaxStopFrequency;
        private double _Steps;
        private double _Cycle;
        private string _ControlTitle; 
        #endregion

        #region Constructor

        /// <summary>
        /// FS 48000 makes the 24000 ceilings equal FS / 2; the "Linear" title keeps the logarithmic
        /// checks off until the title changes.
        /// </summary>
        public MinimizedViewModel()
        {
            _FramePeriodInSamples = 48000;
            _StartFrequency = 20;
            _MaxStartFrequency = 24000;
            _StopFrequency = 20000;
            _MaxStopFrequency = 24000;
            _Steps = 4;
            _Cycle = 5;
            _ControlTitle = "Linear";
        }

        #endregion

        #region Public properties

        public double StartFrequency
        {
            get
            {
                return _StartFrequency;
            }

            set
            {
                // The equality guard stops repeated sets from raising PropertyChanged or
                // re-running the limit check.
                if (_StartFrequency != value)
                {
                    _StartFrequency = value;
                    NotifyPropertyChanged("StartFrequency");
                    if (ControlTitle == "Logarithmic")
                    {
                        SetMaxValueLog();
                    }
                }
            }
        }

        public double StopFrequency
        {
            get
            {
                return _StopFrequency;
            }

            set
            {
                if (_StopFrequency != value)
                {
                    _StopFrequency = value;
                    NotifyPropertyChanged("StopFrequency");
                    // SetMaxValueLog assigns this property when it clamps, so the setter runs
                    // again and re-enters SetMaxValueLog with the clamped value.
                    if (ControlTitle == "Logarithmic")
                    {
                        SetMaxValueLog();
                    }
                }
            }
        }

        public double Steps
        {
            get
            {
                return _Steps;
            }

            set
            {
                if (_Steps != value)
                {
                    _Steps = value;
                    NotifyPropertyChanged("Steps");
                    // Steps - 1 is the interval count in SetMaxValueLog, so fewer steps mean a
                    // wider step and an earlier clamp.
                    if (ControlTitle == "Logarithmic")
                    {
                        SetMaxValueLog();
                    }
                }
            }
        }

        public double Cycle
        {
            get
            {
                return _Cycle;
            }

            set
            {
                if (_Cycle != value)
                {
                    _Cycle = value;
                    NotifyPropertyChanged("Cycle");
                }
            }
        }


        public string ControlTitle
        {
            get
            {
                return _ControlTitle;
            }

            set
            {
                if (value != _ControlTitle)
                {
                    _ControlTitle = value;
                    NotifyPropertyChanged("ControlTitle");
                }
            }
        }
        /// <summary>
        /// No equality guard, so every set notifies and recomputes limits; the event carries the
        /// name "FramePeriodInSamples", not "FS".
        /// </summary>
        public double FS
        {
            set
            {
                _FramePeriodInSamples = value;
                NotifyPropertyChanged("FramePeriodInSamples");
                if (ControlTitle == "Logarithmic")
                {
                    SetMaxValueLog();
                }
                else
                {
                    SetMaxValueLinear();
                }
            }
            get
            {
                return _FramePeriodInSamples;
            }
        }

        public double MaxStartFrequency
        {
            get
            {
                return _MaxStartFrequency;
            }

            set
            {
                if (value != _MaxStartFrequency)
                {
                    _MaxStartFrequency = value;
                    NotifyPropertyChanged("MaxStartFrequency");
                }
            }
        }

        public double MaxStopFrequency
        {
            get
            {
                return _MaxStopFrequency;
            }

            set
            {
                if (value != _MaxStopFrequency)
                {
                    _MaxStopFrequency = value;
                    NotifyPropertyChanged("MaxStopFrequency");
                }
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Finds a public property by exact name and assigns through its setter, so notifications
        /// and limit checks fire as for a UI edit; unknown names are skipped. Doubles use the
        /// invariant culture, so "20.5" parses the same under any locale.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            PropertyInfo objectToUpdate = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (objectToUpdate != null)
            {
                if (objectToUpdate.PropertyType == typeof(int))
                {
                    objectToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (objectToUpdate.PropertyType == typeof(double))
                {
                    objectToUpdate.SetValue(this, Convert.ToDouble(pluginPropertyValue, System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    objectToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }

        /// <summary>
        /// Matching is by substring, "LinearSweepUI" first; null or an id containing neither leaves
        /// the title unchanged.
        /// </summary>
        public void UpdateControlTitle(string titleName)
        {
            if (titleName != null)
            {
                if (titleName.Contains("LinearSweepUI"))
                {
                    ControlTitle = "Linear";
                }
                else if (titleName.Contains("LogSweepUI"))
                {
                    ControlTitle = "Logarithmic";
                }
            }
        }

        public void SetMaxValueLog()
        {

            // Start as a fraction of FS / 2; defaults give 20 / 24000 ≈ 0.000833.
            double k0 = StartFrequency / (FS / 2);
            // Log10 ratio of stop to start per interval; defaults give (log10(0.8333) -
            // log10(0.000833)) / 3 = 1.0. Steps of 1 makes the divisor zero, so a stop above the
            // start gives infinity and the clamp sets the stop to the floored start.
            double dscale = (Math.Log10(StopFrequency / (FS / 2)) - Math.Log10(k0)) / ((double)Steps - 1.0);
            // About 2.107, the largest per-interval log10 ratio accepted.
            double log10MAX = Math.Log10(Math.Pow(2.0, 31 - 24) - Math.Pow(2, -24));
            // The normalized stop reached when every interval uses that largest ratio: k0 × (2^7 −
            // 2^-24)^(Steps - 1).
            double uvalue = Math.Pow(10.0, log10MAX * ((double)Steps - 1.0) + Math.Log10(k0));

            // The default 1.0 stays below 2.107, so nothing changes; with Steps 2, start 20 and
            // stop 20000, dscale is 3.0 and the stop becomes floor(20 × (2^7 − 2^-24)) = 2559.
            if (dscale > log10MAX)
            {
                StopFrequency = Math.Floor(uvalue * (FS / 2));
            }

        }

        /// <summary>
        /// FS 44100 gives ceilings of 22050.
        /// </summary>
        public void SetMaxValueLinear()
        {
            MaxStartFrequency = FS / 2;

            MaxStopFrequency = FS / 2;
        }
        #endregion

        #region Notification interface

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The sender is this view model; LinerSweepUI casts it back and forwards only names
        /// matching one of its plugin properties.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
