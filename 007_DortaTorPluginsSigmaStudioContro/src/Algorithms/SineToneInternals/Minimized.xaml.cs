namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SineToneInternals
{
    #region Using Directives

    using DortaTor.Plugins.SigmaStudioUserControls.Table;
    using System.ComponentModel;

    #endregion

    /// <summary>
    /// View model for the individual sine class instances in the GUI
    /// The GUI represents this object internally.
    /// </summary>
    public class SineClass : INotifyPropertyChanged
    {
        #region Private Variables

        /// <summary>
        /// Gain of the sine tone.
        /// </summary>
        private double _gain;

        /// <summary>
        /// Maxium gain value threshold.
        /// </summary>
        private double _gainMax;

        /// <summary>
        /// Minimum gain value threshold.
        /// </summary>
        private double _gainMin;

        /// <summary>
        /// Phase of the sine tone.
        /// </summary>
        private double _phase;

        /// <summary>
        /// Dsp routine on or off state.
        /// </summary>
        private bool _isOn;

        /// <summary>
        /// index of the sine tone.
        /// </summary>
        private readonly int _index;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SineClass"/> class.
        /// Initalize the view model for the sine tone chosen.
        /// </summary>
        /// <param name="gain"> current gain value </param>
        /// <param name="phase"> current phase value </param>
        /// <param name="onoff"> current on off state </param>
        /// <param name="index"> current index </param>
        public SineClass(double gain, double phase, bool onoff, int index)
        {
            // The gain limits are set before the gain. The gain itself is not checked against the
            // limits of 24 and -138, so a value outside them is stored as given.
            this._gainMax = 24.0d;
            this._gainMin = -138.0d;
            // Gain and Phase go through their setters, but no handler can be attached yet. A value
            // of 0 leaves the field unchanged and raises nothing.
            this.Gain = gain;
            this.Phase = phase;
            this.OnOff = onoff;
            this._index = index;
        }

        /// <summary>
        /// Gets or sets the gain.
        /// </summary>
        /// <value>The gain.</value>
        public double Gain
        {
            get => this._gain;
            set
            {
                // An equal value is ignored, so bindings are not notified again for the same gain.
                if (this._gain != value)
                {
                    this._gain = value;
                    this._notifyPropertyChange("Gain");
                }
            }
        }

        /// <summary>
        /// Gets or sets the gain maximum.
        /// </summary>
        /// <value>The gain maximum.</value>
        public double GainMax
        {
            get => this._gainMax;
            set
            {
                if (this._gainMax != value)
                {
                    this._gainMax = value;
                    this._notifyPropertyChange("GainMax");
                }
            }
        }

        /// <summary>
        /// Gets or sets the gain minimum.
        /// </summary>
        /// <value>The gain minimum.</value>
        public double GainMin
        {
            get => this._gainMin;
            set
            {
                if (this._gainMin != value)
                {
                    this._gainMin = value;
                    this._notifyPropertyChange("GainMin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the phase.
        /// </summary>
        /// <value>The phase.</value>
        public double Phase
        {
            get => this._phase;
            set
            {
                if (this._phase != value)
                {
                    this._phase = value;
                    this._notifyPropertyChange("Phase");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [on off].
        /// </summary>
        /// <value><c>true</c> if [on off]; otherwise, <c>false</c>.</value>
        public bool OnOff
        {
            get => this._isOn;
            set
            {
                // Unlike the other properties, OnOff raises a notification on every write, even
                // when the value does not change.
                this._isOn = value;
                this._notifyPropertyChange("OnOff");
            }
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index => this._index;

        /// <summary>
        /// Event for Property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify properties changed method.
        /// </summary>
        /// <param name="propertyName">string prop name</param>
        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
