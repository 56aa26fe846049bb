/*
 * Holds the display state of the read-back view and drives reading. Each setter raises
 * PropertyChanged only when the value really changes, and listeners use the property name to
 * decide what to forward. FormatX and FormatY are kept summing to 32, setting Is_double sets
 * Is_Hex to its inverse, and while Read_Enable is true a timer calls Read repeatedly, each call
 * raising a PropFunc_Update notification.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ReadBackWithNumFormat.DSPReadBackWithNumFormatInternals
{
    using System.ComponentModel;
    using System.Windows.Threading;

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private bool is_double;
        private bool is_Hex;
        private bool read_Enable;
        private int formatX;
        private int formatY;
        private decimal dispValue;
        private DispatcherTimer dispatcherTimer;

        public MinimizedViewModel()
        {
            // Fields are set directly so no notifications fire during construction; the defaults 8
            // and 24 already sum to 32.
            this.is_double = true;
            this.formatX = 8;
            this.formatY = 24;
            // 1,000,000 ticks of 100 ns each, so the timer fires every 100 ms while running; only
            // Read_Enable turning true starts it.
            this.dispatcherTimer = new DispatcherTimer
            {
                Interval = new System.TimeSpan(1000000)
            };
            this.dispatcherTimer.Tick += this.DispatcherTimer_Tick;
        }

        public bool Is_double
        {
            get
            {
                return this.is_double;
            }

            set
            {
                if (this.is_double != value)
                {
                    this.is_double = value;
                    // Is_Hex announces its change before Is_double's own notification.
                    this.Is_Hex = !this.is_double;
                    this._notifyPropertyChange(Properties.Resources.PropNameIsDouble);
                }
            }
        }

        public bool Is_Hex
        {
            get { return this.is_Hex; }
            set
            {
                if(this.is_Hex != value)
                {
                    this.is_Hex = value;
                    this._notifyPropertyChange(Properties.Resources.PropNameHexSelectionRadioButton);
                }
            }
        }

        public int FormatX
        {
            get
            {
                return this.formatX;
            }

            set
            {
                if (value != this.formatX)
                {
                    this.formatX = value;
                    this._notifyPropertyChange(Properties.Resources.PropNameFormatX);
                    // The two setters call each other but stop once a value is unchanged: setting
                    // FormatX to 12 stores 12, sets FormatY to 20, which calls FormatX with 12
                    // again and returns, so two notifications fire and the sum stays 32.
                    this.FormatY = 32 - value;
                }
            }
        }

        public int FormatY
        {
            get
            {
                return this.formatY;
            }

            set
            {
                if (value != this.formatY)
                {
                    this.formatY = value;
                    this._notifyPropertyChange(Properties.Resources.PropNameFormatY);
                    this.FormatX = 32 - value;
                }
            }
        }

        public bool Read_Enable
        {
            get
            {
                return this.read_Enable;
            }

            set
            {
                if (this.read_Enable != value)
                {
                    this.read_Enable = value;
                    this._notifyPropertyChange(Properties.Resources.PropNameReadEnable);
                    if (this.Read_Enable)
                    {
                        this.dispatcherTimer.Start();
                    }
                    else
                    {
                        this.dispatcherTimer.Stop();
                    }
                }
            }
        }

        public decimal DispValue
        {
            get
            {
                return this.dispValue;
            }

            set
            {
                if (value != this.dispValue)
                {
                    this.dispValue = value;
                    this._notifyPropertyChange(Properties.Resources.PropNameParamValue);
                }
            }
        }

        public void Read()
        {
            // Changes no state; it raises a notification under PropFunc_Update, which
            // DSPReadBackWithFormatUI treats as a read request.
            this._notifyPropertyChange(Properties.Resources.PropFunc_Update);
        }

        private void DispatcherTimer_Tick(object sender, System.EventArgs e)
        {
            this.Read();
        }

        #region INotifyPropertyChanged

        /// <summary>
        /// Raised when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
