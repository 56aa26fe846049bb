using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.
Algorithms.Filters.NonBareFilterInternals
{
    /// <summary>
    /// A view model for the Filter represents the minimized view.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Variables

        private double _gain;
        private double _frequency;
        private double _Q;
        private double _k;
        #endregion
        #region properties

        /// <summary>
        /// Gets or sets the center frequency for the bandwidth
        /// </summary>
        public double Frequency
        {
            get
            {
                return _frequency;
            }
            set
            {
                // The change check means assigning the same value raises no notification, so the
                // host is not told of a value it already holds.
                if (_frequency != value)
                {
                    _frequency = value;
                    _notifyPropertyChange("Frequency");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Q factor
        /// </summary>
        public double QFactor
        {
            get
            {
                return _Q;
            }
            set
            {
                if (_Q != value)
                {
                    _Q = value;
                    // The event name "Q Factor" contains a space and does not match the property
                    // name, so bindings to QFactor are not refreshed by it; the UI handler and the
                    // host property names depend on this exact string.
                    _notifyPropertyChange("Q Factor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Shelf slop parameter
        /// </summary>
        public double KFactor
        {
            get
            {
                return _k;
            }
            set
            {
                if (_k != value)
                {
                    _k = value;
                    // "K Factor" must match the string the UI handler compares against and the
                    // host property name.
                    _notifyPropertyChange("K Factor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the gain of each filter.
        /// </summary>
        public double Gain
        {
            get
            {
                return _gain;
            }
            set
            {
                if (_gain != value)
                {
                    _gain = value;
                    _notifyPropertyChange("Gain");
                }
            }
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies nothing first, so a handler removed on another thread between the null check and
        /// the call could still be invoked.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if(this.PropertyChanged!=null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel"/> class.
        /// </summary>
        public MinimizedViewModel()
        {
            // Gain is not set here and stays at zero. These assignments run before anyone can
            // subscribe, so they raise no events to the host.
            this.Frequency = 1000;
            this.QFactor = 1.71;
            this.KFactor = 1;
        }
    }
}
