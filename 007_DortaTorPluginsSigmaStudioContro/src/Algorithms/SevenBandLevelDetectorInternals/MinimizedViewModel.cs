/*
 * View model for a seven-band level display. It holds seven band levels, an enable flag, and a
 * Start flag that a 100 ms DispatcherTimer toggles while the detector is enabled. Band setters
 * raise PropertyChanged only when the value actually changes, while EnableLevelDetector and Start
 * raise it on every set. Switching EnableLevelDetector starts or stops the timer.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad sets properties by name through reflection,
 * converting each stored value to the property's type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SevenBandLevelDetectorInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {

        private double band1;

        private double band2;

        private double band3;

        private double band4;

        private double band5;

        private double band6;

        private double band7;

        private bool enableLevelDetector;

        private bool start;

        /// <summary>
        /// Created once in the constructor and only started or stopped afterwards; a
        /// DispatcherTimer ticks on the thread that created it.
        /// </summary>
        private DispatcherTimer timer;

        public event PropertyChangedEventHandler PropertyChanged;


        public bool EnableLevelDetector
        {
            get { return enableLevelDetector; }
            // Unlike the band setters, this setter always notifies and reapplies the timer state,
            // even when the value is unchanged.
            set
            {
                enableLevelDetector = value;
                _notifyPropertyChange(nameof(EnableLevelDetector));
                StartStopTimer();
            }
        }

        public double Band1
        {
            get { return band1; }
            set
            {
                // Exact double comparison: assigning the same value raises no event, while any
                // difference, however small, does.
                if (band1 != value)
                {
                    band1 = value;
                    _notifyPropertyChange(nameof(Band1));
                }
            }
        }

        public double Band2
        {
            get { return band2; }
            set
            {
                if (band2 != value)
                {
                    band2 = value;
                    _notifyPropertyChange(nameof(Band2));
                }
            }
        }

        public double Band3
        {
            get { return band3; }
            set
            {
                if (band3 != value)
                {
                    band3 = value;
                    _notifyPropertyChange(nameof(Band3));
                }
            }
        }

        public double Band4
        {
            get { return band4; }
            set
            {
                if (band4 != value)
                {
                    band4 = value;
                    _notifyPropertyChange(nameof(Band4));
                }
            }
        }

        public double Band5
        {
            get { return band5; }
            set
            {
                if (band5 != value)
                {
                    band5 = value;
                    _notifyPropertyChange(nameof(Band5));
                }
            }
        }

        public double Band6
        {
            get { return band6; }
            set
            {
                if (band6 != value)
                {
                    band6 = value;
                    _notifyPropertyChange(nameof(Band6));
                }
            }
        }

        public double Band7
        {
            get { return band7; }
            set
            {
                if (band7 != value)
                {
                    band7 = value;
                    _notifyPropertyChange(nameof(Band7));
                }
            }
        }

        /// <summary>
        /// Toggled on every timer tick, so while the detector is enabled it flips every 100 ms and
        /// a full on/off cycle takes 200 ms.
        /// </summary>
        public bool Start
        {
            get { return start; }
            set
            {
                start = value;
                _notifyPropertyChange(nameof(Start));
            }
        }

        public MinimizedViewModel()
        {
            timer = new DispatcherTimer();
            // The arguments are days, hours, minutes, seconds and milliseconds, giving 100 ms.
            timer.Interval = new TimeSpan(0, 0, 0, 0,100);
            timer.Tick += UpdateHeartbeat;
            
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        private void UpdateHeartbeat(object sender, EventArgs e)
        {
            Start = !Start;
        }

        private void StartStopTimer()
        {
            if (EnableLevelDetector == true)
            {
                timer.Start();
            }
            else
            {
                timer.Stop();
            }
        }
        
        /// <summary>
        /// Looks up a public property by exact name and sets it from a stored value. Unknown names
        /// are ignored. A found name that is neither a Band property nor EnableLevelDetector, such
        /// as Start, is left unchanged. For example, ("EnableLevelDetector", true) enables the
        /// detector and starts the timer.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            PropertyInfo j = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            // Load the members associated with the plugin properties into the UI
            // This will only load properties that are in the view model
            // Properties present in the view model are synonymous with the user control properties, not the plugin properties
            if (j != null)
            {
                // Any name starting with "Band" passes this check, so Band1 to Band7 are all
                // set here; the value must convert to double or Convert throws.
                if (j.Name.StartsWith("Band", StringComparison.CurrentCulture))
                {
                    j.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                }
                if (j.Name.Equals(nameof(EnableLevelDetector), StringComparison.CurrentCulture))
                {
                    j.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
            }
        }
    }
}
