using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.PooledDelayInternals
{

    /// <summary>
    /// Test Reference UI for Polling Utility Mode.
    /// </summary>
    public class PooledDelay : INotifyPropertyChanged
    {
        /// <summary>
        /// Individual delay value
        /// </summary>
        private double _delay;

        /// <summary>
        /// Maximum delay value
        /// </summary>
        private double MaxDelayin;

        /// <summary>
        /// Index
        /// </summary>
        private readonly int index;

        /// <summary>
        /// Individual delay value
        /// </summary>
        public double Delay
        {
            get { return _delay; }
            set
            {
                // Notifies only on a real change, so writing the same value again sends nothing
                // outward.
                if (_delay != value)
                {
                    _delay = value;
                    _notifyPropertyChange("Delay");
                }
            }
        }

        /// <summary>
        /// Maximum delay value
        /// </summary>
        public double MaxDelay
        {
            get { return MaxDelayin; }
            set
            {
                if (MaxDelayin != value)
                {
                    MaxDelayin = value;
                    _notifyPropertyChange("MaxDelay");
                }
            }
        }

        /// <summary>
        /// Index property
        /// </summary>
        public int Index
        {
            get { return index; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="delay"></param>
        /// <param name="maxDelay"></param>
        /// <param name="index"></param>
        public PooledDelay(double delay, double maxDelay, int index)
        {
            // MaxDelayin is set before MaxDelay is assigned, so passing a maxDelay of 1 raises no
            // change and any other value does.
            MaxDelayin = 1;
            // These assignments run before any handler can be attached, so they notify nobody.
            this.Delay = delay;
            this.MaxDelay = maxDelay;
            this.index = index; 

        }

        /// <summary>
        /// INotifyPropertyChanged
        /// Helper
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// INotifyPropertyChange Helper
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
