/*
 * Holds a tracking filter's gain, Q and peak values, each with its own lower and upper bounds. The
 * gain, Q and peak setters clamp the incoming value into the current bounds and always raise a
 * change notice. The bound setters for gain and Q store their value and notify, while PeakMin and
 * PeakMax only store it. Changing a bound does not re-clamp the value it limits, so to have a new
 * range applied to a value, set the bounds before setting that value.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.TrackingFilterInternal
{
    #region Directives

    using System.ComponentModel;

    #endregion Directives

    /// <summary>
    /// Tracking filter minimized view model, keeps gain, Q and peak inside their limits
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Fields

        private double gainValue;
        private double qValue;
        private double gainMin;
        private double gainMax;
        private double qMax;
        private double qMin;
        private double peakValue;
        private double peakMin;
        private double peakMax;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Defaults: gain range -15 to 15 starting at 15, Q range 0.5 to 15.99 starting at 1.71,
        /// and peak range -15 to 15 starting at -15.
        /// </summary>
        public MinimizedViewModel()
        {
            this.gainValue = 15d;
            this.qValue = 1.71;
            this.gainMin = -15d;
            this.gainMax = 15d;
            this.qMax = 15.99;
            this.qMin = 0.5;
            this.peakValue = -15d;
            this.peakMin = -15d;
            this.peakMax = 15d;
        }

        #endregion Public Constructors

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Events

        #region Public Properties

        public double GainValue
        {
            get
            {
                return this.gainValue;
            }

            set
            {
                // Clamping only runs when the new value differs from the stored one; the notice
                // below is raised either way.
                if (value != this.gainValue)
                {
                    // With the default bounds, setting 20 stores 15, setting -40 stores -15, and
                    // setting 3.5 stores 3.5.
                    if (value < this.GainMin)
                    {
                        this.gainValue = this.GainMin;
                    }
                    else if (value > this.GainMax)
                    {
                        this.gainValue = this.GainMax;
                    }
                    else
                    {
                        this.gainValue = value;
                    }
                }

                // The notice is raised on every set, including a clamped or unchanged value, so a
                // binding that sent an out-of-range number reads back the clamped one.
                this._notifyPropertyChange("GainValue");
            }
        }

        public double Q_Value
        {
            get
            {
                return this.qValue;
            }

            set
            {
                if (value != this.qValue)
                {
                    // With the defaults, setting 0.2 stores 0.5, setting 30 stores 15.99, and
                    // setting 4 stores 4.
                    if (value < this.Q_Min)
                    {
                        this.qValue = this.Q_Min;
                    }
                    else if (value > this.Q_Max)
                    {
                        this.qValue = this.Q_Max;
                    }
                    else
                    {
                        this.qValue = value;
                    }
                }

                this._notifyPropertyChange("Q_Value");
            }
        }

        public double GainMin
        {
            get
            {
                return this.gainMin;
            }

            set
            {
                // Only the bound changes here; a GainValue already outside the new range stays as
                // it is until GainValue is set again.
                if (value != this.gainMin)
                {
                    this.gainMin = value;
                }

                this._notifyPropertyChange("GainMin");
            }
        }

        public double GainMax
        {
            get
            {
                return this.gainMax;
            }

            set
            {
                if (value != this.gainMax)
                {
                    this.gainMax = value;
                }

                this._notifyPropertyChange("GainMax");
            }
        }

        public double Q_Max
        {
            get
            {
                return this.qMax;
            }

            set
            {
                // A new Q_Max does not pull an existing Q_Value down; the bound is applied on the
                // next set of Q_Value.
                if (value != this.qMax)
                {
                    this.qMax = value;
                }

                this._notifyPropertyChange("Q_Max");
            }
        }

        public double Q_Min
        {
            get
            {
                return this.qMin;
            }

            set
            {
                if (value != this.qMin)
                {
                    this.qMin = value;
                }

                this._notifyPropertyChange("Q_Min");
            }
        }

        public double PeakValue
        {
            get
            {
                return this.peakValue;
            }

            set
            {
                if (value != this.peakValue)
                {
                    // The peak is clamped the same way as gain: with the defaults, setting 22
                    // stores 15 and setting -20 stores -15.
                    if (value < this.PeakMin)
                    {
                        this.peakValue = this.PeakMin;
                    }
                    else if (value > this.PeakMax)
                    {
                        this.peakValue = this.PeakMax;
                    }
                    else
                    {
                        this.peakValue = value;
                    }
                }

                this._notifyPropertyChange("PeakValue");
            }
        }

        /// <summary>
        /// Unlike the other bounds, PeakMin and PeakMax raise no change notice, so a binding to
        /// them does not update after a change.
        /// </summary>
        public double PeakMin
        {
            get { return this.peakMin; }
            set { this.peakMin = value; }
        }

        public double PeakMax
        {
            get { return this.peakMax; }
            set { this.peakMax = value; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Every notifying setter in this class calls this; it does nothing when there are no
        /// subscribers.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Public Methods
    }
}
