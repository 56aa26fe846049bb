/*
 * Drives a level detector view. Enabling the detector starts a 100 ms DispatcherTimer whose ticks
 * flip Start, so bound UI receives a PropertyChanged for Start on every tick while the detector is
 * enabled. Band holds a numeric setting. ConfigureUIPropertiesFromPluginPropertiesOnLoad copies
 * saved plugin values onto properties found by name through reflection. Those values pass through
 * the same setters, so they raise the same notifications and timer changes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleBandLevelDetectorInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        double _band;
        bool _enableLevelDetector;
        bool start;
        /// <summary>
        /// Created in the constructor; toggleLevelDetector calls Start or Stop on it directly.
        /// </summary>
        DispatcherTimer _timer;

        public DispatcherTimer Timer { get { return _timer; } set { _timer = value; } }

        public bool EnableLevelDetector
        {
            get
            {
                return _enableLevelDetector;
            }
            set
            {
                // There is no equality check: every assignment notifies and restarts or stops the
                // timer, even when the value is unchanged.
                _enableLevelDetector = value;
                _notifyPropertyChange(nameof(EnableLevelDetector));
                toggleLevelDetector();
            }
        }
        void timer_Tick(object sender, EventArgs e)
        {
            // Runs on the dispatcher thread that created the timer; flipping Start every 100 ms
            // gives bound elements a full true/false cycle every 200 ms.
            Start = !Start;            
        }

        private void toggleLevelDetector()
        {
            if (EnableLevelDetector)
                Timer.Start();
            else
                Timer.Stop();
            
        }

        public double Band
        {
            get
            { return _band; }
            set
            {
                if (_band != value)
                {
                    _band = value;
                    _notifyPropertyChange(nameof(Band));
                }
            }
        }
        public bool Start
        {
            get
            {
                return start;
            }
            set
            {
                // Assigns and notifies even when the value is the same.
                start = value;
                _notifyPropertyChange(nameof(Start));

            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public MinimizedViewModel()
        {
            this.Timer = new DispatcherTimer();
            // TimeSpan(days, hours, minutes, seconds, milliseconds) gives a 100 ms tick interval.
            this.Timer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            this.Timer.Tick += timer_Tick;
        }
        public void _notifyPropertyChange(String propertyName)
        {
            if (PropertyChanged != null)
            {
                Delegate[] delegates = PropertyChanged.GetInvocationList();
                foreach (PropertyChangedEventHandler handler in delegates)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The name must match a public property of this class exactly; an unknown name finds
            // nothing, and the value is ignored.
            PropertyInfo propertyInfoToUpdate = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propertyInfoToUpdate != null)
            {
                //band
                if (propertyInfoToUpdate.Name.StartsWith(nameof(Band), StringComparison.CurrentCulture))
                {
                    double gainvalue;
                    // For example, "3.5" parses, so Band becomes 3.5; "abc" or null fails to
                    // parse, so Band is set to 0.
                    if (Double.TryParse(Convert.ToString(pluginPropertyValue), out gainvalue))
                    {
                        propertyInfoToUpdate.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                    }
                    else
                    {
                        propertyInfoToUpdate.SetValue(this, 0);
                    }
                }
                //enableLevelDetector
                if (propertyInfoToUpdate.Name.Equals(nameof(EnableLevelDetector), StringComparison.CurrentCulture))
                {
                    // Convert.ToBoolean accepts a bool, a number (non-zero is true), or the text
                    // true/false in any case, and other text throws FormatException; the
                    // assignment also starts or stops the timer.
                    propertyInfoToUpdate.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
            }
        }
    }
}
