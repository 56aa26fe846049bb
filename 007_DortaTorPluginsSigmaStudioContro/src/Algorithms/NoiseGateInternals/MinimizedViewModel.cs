using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NoiseGateInternals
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
        private double _rmsTC = 5;
        /// <summary>
        /// Kept at or above DecayMin_Value by the RMSTC_Value setter, but a direct assignment here
        /// is not checked against it.
        /// </summary>
        private int _decay = 5;
        /// <summary>
        /// Starts at 1 because the DecayMin_Value setter clamps anything below 1 up to 1.
        /// </summary>
        private uint _decayMin = 1;
        private double _hold = 1;
        private double _threshold;
        /// <summary>
        /// Starts at zero until a channel count is assigned.
        /// </summary>
        private uint _numChannels;
        #endregion

        #region Constructor
        public MinimizedViewModel()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Number of channels setting. This value will not appear instead of the number of channel gets loaded.
        /// </summary>
        public uint NumChannels
        {
            get { return _numChannels; }
            set
            {
                // Skipping equal values avoids raising a notification that would echo back to the
                // host for no change.
                if (_numChannels == value)
                    return;

                _numChannels = value;
                _notifyPropertyChange("NumChannels");
            }
        }

        /// <summary>
        /// Root Mean Square Time Constant. Specify in which LimiterWithHold is approximating the incoming audio signal. Unit: second. Default: 5 sec. 
        /// </summary>
        public double RMSTC_Value
        {
            get { return _rmsTC; }
            set
            {
                // Exact floating-point comparison: only a bit-identical value is treated as
                // unchanged.
                if (_rmsTC == value)
                    return;

                _rmsTC = value;
                // Convert.ToUInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4; a
                // negative value or one beyond uint range throws OverflowException after _rmsTC
                // has already been stored.
                DecayMin_Value = Convert.ToUInt32((value)); // Must be greater or equals to DecayMin
                // Raises Decay_Value to DecayMin_Value when it falls below, e.g. RMSTC 8 gives
                // DecayMin 8 and lifts Decay from 5 to 8; a larger Decay is left alone.
                if (Decay_Value < DecayMin_Value)
                {
                    Decay_Value = Convert.ToInt32(DecayMin_Value); // Value will always be lowest.
                }
                // Raised last, so listeners see DecayMin and Decay already adjusted; those two
                // changes fire their own events first.
                _notifyPropertyChange("RMSTC_Value");
            }
        }

        /// <summary>
        /// Root Mean Square Time Constant Length. The length of the buffer used to calculate audio signal. Default 5 sec. 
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
        /// Equivalent to Root Mean Square Time Constant Length. The value in dB at which the LimiterWithHold will engage gain change. The value should be below 0 dB. Default: 0 dB. 
        public double Threshold_Value
        {
            get { return _threshold; }
            set
            {
                if (_threshold == value)
                    return;

                _threshold = value;
                _notifyPropertyChange("Threshold_Value");
            }
        }

        /// <summary>
        /// Hold time. Default: 1.
        /// </summary>
        public double Hold_Value
        {
            get { return _hold; }
            set
            {
                if (_hold == value)
                    return;

                _hold = value;
                _notifyPropertyChange("Hold_Value");
            }
        }

        /// <summary>
        /// The length of the buffer used to decrease gain when hold buffer is full. By default, and as a rule of thumb, decay Min is set to be same as the RMS time constant.
        /// </summary>
        public uint DecayMin_Value
        {
            get { return _decayMin; }
            set
            {
                // The check compares the raw value, so assigning 0 while the field is already 1
                // stores 1 again and still raises the event.
                if (_decayMin == value)
                    return;

                // Clamps to a minimum of 1; zero is the only uint value affected.
                _decayMin = value < 1 ? 1 : value;
                _notifyPropertyChange("DecayMin_Value");
            }
        }
        #endregion

        #region Event
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Auxiliary Methods

        /// <summary>
        /// Copying the delegate to a local first means a handler removed on another thread between
        /// the null check and the call cannot cause a NullReferenceException.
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
