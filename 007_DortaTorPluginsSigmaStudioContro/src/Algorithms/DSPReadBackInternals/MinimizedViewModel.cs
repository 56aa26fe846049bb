/*
 * View model for the DSP read-back panel. Read raises a PropertyChanged notification named
 * "DSPReadBackBut" as a read request, and a 100 ms dispatcher timer repeats that request while
 * Read_Enable is true. The class also holds the displayed value and a double/hex format pair, and
 * every setter notifies only when its value changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DSPReadBackInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Fields

        // true represents Double format; false indicates HEX format
        private bool isDouble = true;

        /// <summary>
        /// This is kept as the opposite of isDouble only when the change goes through Is_double.
        /// </summary>
        private bool isHex = false;

        private bool readEnable;

        private decimal valueDisp;

        /// <summary>
        /// The timer is created stopped and runs only between Read_Enable becoming true and
        /// becoming false.
        /// </summary>
        private DispatcherTimer readTimer = new DispatcherTimer();
        #endregion Fields

        #region Constructors
        public MinimizedViewModel()
        {
            isDouble = true;
            // The interval is 100 milliseconds. Tick is wired once here, so Start and Stop never
            // add a second handler.
            readTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            readTimer.Tick += ReadTimer_Tick;
        }
        #endregion Constructors

        #region Properties

        public bool Is_double
        {
            get { return isDouble; }
            set
            {
                if (isDouble != value)
                {
                    isDouble = value;
                    // Routing the change through the Is_Hex property makes it send its own
                    // notification before Is_double does.
                    Is_Hex = !isDouble;
                    _notifyPropertyChange("Is_double");
                }
            }
        }

        public bool Is_Hex
        {
            get { return isHex; }
            set
            {
                if (isHex != value)
                {
                    isHex = value;
                    _notifyPropertyChange("Is_Hex");
                }
            }
        }

        public decimal Value_Disp
        {
            get { return valueDisp; }
            set
            {
                if (valueDisp != value)
                {
                    valueDisp = value;
                    _notifyPropertyChange("Value_Disp");
                }
            }
        }

        public bool Read_Enable
        {
            get { return readEnable; }
            set
            {
                if (readEnable != value)
                {
                    readEnable = value;
                    _notifyPropertyChange("Read_Enable");
                    // The getter is read after the field is updated, so the timer follows the new
                    // value: true starts it and false stops it.
                    if (Read_Enable)
                    {
                        readTimer.Start();
                    }
                    else
                    {
                        readTimer.Stop();
                    }
                }
            }
        }
        #endregion Properties

        #region Notification

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Listeners treat a change notification with this name as a request to read, since no
        /// property here has that name.
        /// </summary>
        public void Read()
        {
            _notifyPropertyChange("DSPReadBackBut");
        }

        /// <summary>
        /// Each tick sends the same read request as a button click.
        /// </summary>
        void ReadTimer_Tick(object sender, EventArgs e)
        {
           Read();
        }
        #endregion Notification
    }
}
