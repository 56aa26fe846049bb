using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LimiterInternals
{
    /// <summary>
    /// Provides a reduced view for the algorithm block. This class provides the underlying view model.  This class is not meant to
    /// be instantiated. Use Minimized view instead. 
    /// </summary>
    /// <remarks>Upon instantiation, the default value for each field should be set to the same one as in the DSP.</remarks>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Fields
        // The default value for each field should be the same one as in the DSP.
        private int _rmsTC = 50;
        /// <summary>
        /// Field values are the defaults used until the host pushes settings through Configure.
        /// </summary>
        private int _decay = 12;
        private double _threshold;
        /// <summary>
        /// Set only from the host; this class never uses it to bound Threshold_Value.
        /// </summary>
        private double _thresholdMin = -24;
        #endregion

        #region Constructor
        public MinimizedViewModel()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Root Mean Square Time Constant. Specify in which Limiter is approximating the incoming audio signal. Unit: ms. Default: 50 ms.
        /// </summary>
        public int RMSTC_Value
        {
            get { return _rmsTC; }
            set
            {
                if (_rmsTC == value)
                    return;

                _rmsTC = value;
                _notifyPropertyChange("RMSTC_Value");
            }
        }

        /// <summary>
        /// Root Mean Square Time Constant Length. The length of the buffer used to calculate audio signal. Default 12 x 10ms = 1200ms. 
        /// </summary>
        public int Decay_Value
        {
            get { return _decay; }
            set
            {
                if (_decay == value)
                    return;

                _decay = value;
                _notifyPropertyChange("Decay_Value");
            }
        }

        /// <summary>
        /// Threshold at which whe input gain will be brought to 0 db.
        /// </summary>
        /// Equivalent to Root Mean Square Time Constant Length. The value in dB at which the Limiter will engage gain change. The value should be below 0 dB. Default: 0 dB. 
        public double Threshold_Value
        {
            get { return _threshold; }
            set
            {
                // Exact floating-point comparison: only a bit-identical value counts as unchanged.
                if (_threshold == value)
                    return;

                _threshold = value;
                _notifyPropertyChange("Threshold_Value");
            }
        }

        /// <summary>
        /// Max threshold value below which the limiter start to limit gain.
        /// </summary>
        public double ThresholdMin
        {
            get { return _thresholdMin; }
            set
            {
                if (_thresholdMin == value)
                    return;

                _thresholdMin = value;
                // Like the other properties, the event name here matches the property name
                // itself.
                _notifyPropertyChange("ThresholdMin");
            }
        }

        #endregion

        #region Event
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Auxiliary Methods

        /// <summary>
        /// The local copy guards against the handler list becoming null between the check and the
        /// invocation.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            var temp = PropertyChanged;
            if (temp != null)
            {
                temp(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
