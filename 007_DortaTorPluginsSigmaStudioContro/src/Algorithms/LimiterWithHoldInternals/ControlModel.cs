using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LimiterWithHoldInternals
{
    /// <summary>
    /// Provides a reduced view for the algorithm block. This class provides the underlying view model.  This class is not meant to
    /// be instantiated. Use Minimized view instead. 
    /// </summary>
    /// <remarks>Upon instantiation, the default value for each field should be set to the same one as in the DSP.</remarks>
    public class ControlModel : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// These starting values are replaced by the constructor arguments.
        /// </summary>
        private double _rmsTC = 5;
        private int _decay = 5;
        private uint _decayMin = 1;
        private double _hold = 1;
        private double _threshold = 1;
        private readonly int _index;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="rmsTC">Root Mean Square Time Constant. Specify in which Compressor is approximating the incoming audio signal. Unit: second. Default: 5 sec.</param>
        /// <param name="decay">Root Mean Square Time Constant Length. The length of the buffer used to calculate audio signal. Default 5 sec. </param>
        /// <param name="decayMin">The new max gain value after decay. This value will be constantly updateded when hold buffer is full. Default: 4 dB.</param>
        /// <param name="hold">The length of the buffer used to calculated which value to add to the gain in order to reduced it. 10 is the minimal value. Default: 10 samples.</param>
        /// <param name="threshold">The value in dB at which the Compressor will engage gain change. The value should be below 0 dB. Default: 0 dB. </param>
        /// <remarks>When using an abosolute measurement scaling (dB, dB/s, %, %/s), you do not have to specify the corresponding 'scale' variables</remarks>
        public ControlModel(double rmsTC, int decay, uint decayMin, double hold, double threshold,int index)
        {
            // Order matters: setting RMSTC_Value also overwrites DecayMin_Value and may raise
            // Decay_Value, and the explicit decay and decayMin assignments that follow then
            // replace those derived values. Passing rmsTC 5 skips the setter body, because 5 is
            // already the field value.
            RMSTC_Value = rmsTC;
            Decay_Value = decay;
            // Replaces the DecayMin_Value derived from rmsTC, so a decayMin above decay is stored
            // without raising Decay_Value, e.g. decay 3 with decayMin 6.
            DecayMin_Value = decayMin;
            Hold_Value = hold;
            Threshold_Value = threshold;
            // Assigned last, after the setters have already run; the readonly index cannot change
            // once construction ends.
            _index = index;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Root Mean Square Time Constant. Specify in which Compressor is approximating the incoming audio signal. Unit: second. Default: 5 sec. 
        /// </summary>
        public double RMSTC_Value
        {
            get { return _rmsTC; }
            set
            {
                if (_rmsTC == value)
                    return;

                _rmsTC = value;
                // Rounding is half to even, and a negative or out-of-range rmsTC throws after
                // _rmsTC has already been updated.
                DecayMin_Value = Convert.ToUInt32((value)); // Must be greater or equals to DecayMin
                // Only raises Decay_Value to the new minimum and never lowers it.
                if (Decay_Value < DecayMin_Value)
                {
                    Decay_Value = Convert.ToInt32(DecayMin_Value); // Value will always be lowest.
                }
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
        /// Equivalent to Root Mean Square Time Constant Length. The value in dB at which the Compressor will engage gain change. The value should be below 0 dB. Default: 0 dB. 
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
        /// Hold time for compression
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
                if (_decayMin == value)
                    return;

                // Values below 1 are clamped to 1.
                _decayMin = value < 1 ? 1 : value;
                _notifyPropertyChange("DecayMin_Value");
            }
        }

        /// <summary>
        /// The index of for a multiband compressor, the diffrent TC that shall be used.
        /// </summary>
        public int Index
        {
            get { return _index; }
        }
        #endregion

        #region Event
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Auxiliary Methods

        /// <summary>
        /// Reading the delegate into a local avoids a race with handlers being removed between the
        /// null check and the call.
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
