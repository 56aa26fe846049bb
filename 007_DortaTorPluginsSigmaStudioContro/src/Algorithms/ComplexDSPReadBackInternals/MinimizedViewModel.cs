/*
 * Holds the display state for reading back a complex value: the real and imaginary parts, the hex
 * or double display format, and a fixed-point split that FormatX and FormatY keep summing to 32. A
 * read is requested by flipping the Read flag, which raises a change notification each time.
 * ReadData flips it on demand. A DispatcherTimer flips it every 100 ms while
 * EnableContinuousReadback is on. The host can also set any public property by name through
 * reflection when the view loads.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ComplexDSPReadBackInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Properties
        private double realPart;
        public double Real
        {
            get { return realPart; }
            set
            {
                if (realPart != value)
                {
                    realPart = value;
                    _notifyPropertyChange("Real");
                }
            }
        }

        private double imaginaryPart;
        public double Imaginary
        {
            get { return imaginaryPart; }
            set
            {
                if (imaginaryPart != value)
                {
                    imaginaryPart = value;
                    _notifyPropertyChange("Imaginary");
                }
            }
        }

        private bool isHex;
        public bool IsHex
        {
            get { return isHex; }
            set
            {
                // IsHex and IsDouble notify on every set, even when the value is unchanged, unlike
                // the other properties here.
                isHex = value;
                 _notifyPropertyChange("IsHex");
            }
        }

        private bool isFormatDouble = true;
        public bool IsDouble
        {
            get { return isFormatDouble; }
            set
            {
                isFormatDouble = value;
                _notifyPropertyChange("IsDouble");
                // Setting IsDouble also sets IsHex to the opposite value, so the two stay mutually
                // exclusive. Setting IsHex directly does not update IsDouble.
                IsHex = ! value;
            }
        }

        private bool enableContinuousReadback = false;
        public bool EnableContinuousReadback
        {
            get { return enableContinuousReadback; }
            set
            {
                if (enableContinuousReadback != value)
                {
                    enableContinuousReadback = value;
                    _notifyPropertyChange("EnableContinuousReadback");
                    // Starting and stopping the timer happens only on a real change, so setting
                    // the same value twice never restarts the interval.
                    if (EnableContinuousReadback == true)
                    {
                        timer.Start();
                    }
                    else
                    {
                        timer.Stop();
                    }
                }
            }
        }

        private bool read;
        public bool Read
        {
            get { return read; }
            set
            {
                read = value;
                _notifyPropertyChange("Read");
            }
        }

        /// <summary>
        /// Read has no fixed meaning as true or false. Every call inverts it, which raises a
        /// notification on each request. Listeners react to the change, not to the value.
        /// </summary>
        public void ReadData()
        {
            Read = !Read;
        }

        /// <summary>
        /// DispatcherTimer ticks run on the dispatcher thread, so each periodic read raises its
        /// notification on the UI thread.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            ReadData();
        }

        private int formatX = 0;
        public int FormatX
        {
            get { return formatX; }
            set
            {
                if (value != formatX)
                {
                    formatX = value;
                    _notifyPropertyChange("FormatX");
                    // FormatX and FormatY set each other to 32 minus themselves, and the equality
                    // check stops the loop. Example: setting FormatX to 8 sets FormatY to 24.
                    // FormatY then sets FormatX to 8, which already matches, so the chain ends
                    // after one round trip.
                    FormatY = 32 - value;
                }
            }
        }

        private int formatY = 0;
        public int FormatY
        {
            get { return formatY; }
            set
            {
                if (value != formatY)
                {
                    formatY = value;
                    _notifyPropertyChange("FormatY");
                    FormatX = 32 - value;
                }
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The timer is created in the constructor, so it exists before EnableContinuousReadback
        /// can be switched on.
        /// </summary>
        public System.Windows.Threading.DispatcherTimer timer;

        public MinimizedViewModel()
        {
            timer = new System.Windows.Threading.DispatcherTimer();
            timer.Tick += new EventHandler(timer_Tick);
            // The interval is 100 ms, so continuous readback toggles Read about ten times a
            // second.
            timer.Interval = new TimeSpan(0, 0, 0, 0, 100); //100ms
        }
        #endregion

        #region Notify Property

        public event PropertyChangedEventHandler PropertyChanged;

        //This function was created so anytime a value needs to be updated the appropriate field will know that it needs to be updated 
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Finds a public property whose name matches objectNameToUpdate exactly. If none is found,
        /// the call does nothing. Int32 and Double targets get the incoming value converted with
        /// Convert. Any other type is assigned as-is, so the value must already match the
        /// property's type, or reflection throws. The assignment goes through the normal setter, so
        /// notifications and linked updates such as FormatX and FormatY still run.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var property = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (property != null)
            {
                if (property.PropertyType == typeof(Int32))
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                else if (property.PropertyType == typeof(Double))
                    property.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                else
                    property.SetValue(this, pluginPropertyValue);
            }
        }

        #endregion
    }
}
