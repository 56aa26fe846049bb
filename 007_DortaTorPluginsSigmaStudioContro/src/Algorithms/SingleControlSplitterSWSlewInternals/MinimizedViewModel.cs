using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleControlSplitterSWSlewInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Members
        /// <summary>
        /// Unsigned, so a negative channel count cannot be held.
        /// </summary>
        private uint _numChannels;
        private double _gain_Value;
        private double _gain_Min;
        private double _gain_Max;
        private double _lowerLimitGainMin;
        private double _upperLimitGainMax;
        private double _customVal;

        /// <summary>
        /// The value is clamped on write to the range set by _minimumResolution and
        /// _maximumResolution, which is 1 to 5 by default.
        /// </summary>
        private double _gain_Resolution;
        private double _maximumResolution;
        private double _minimumResolution;

        #region UI-BPs

        #region NumChannels ----------------------------------------

        public uint NumChannels
        {
            get { return _numChannels; }

            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange(TopLevelStringConstants.UIPropertyNumChannels);
                }
            }
        }
        #endregion

        #region Gain_Value ------------------------------------------

        public double Gain_Value
        {
            get { return _gain_Value; }

            set
            {
                if (_gain_Value != value)
                {
                    _gain_Value = value;
                    _notifyPropertyChange(TopLevelStringConstants.UIPropertyInitialGain);
                }
            }
        }

        #endregion

        #region Gain_Resolution -------------------------------------

        public double Gain_Resolution
        {
            get { return _gain_Resolution; }

            set
            {
                // The check compares the raw value against the stored one before clamping. For
                // example, writing 9 when 5 is stored stores 5 again but still raises the event.
                if (_gain_Resolution != value)
                {
                    // This clamps the value. For example, 0.5 becomes 1, 9 becomes 5, and 3 stays
                    // 3.
                    _gain_Resolution = value > _maximumResolution ? _maximumResolution : (value < _minimumResolution) ? _minimumResolution : value;
                    _notifyPropertyChange(TopLevelStringConstants.UIPropertyGainResolution);
                }
            }
        }
        #endregion

        #region Gain_Max --------------------------------------------

        public double Gain_Max
        {
            get { return _gain_Max; }

            set
            {
                if (_gain_Max != value)
                {
                    // Caps the maximum at _upperLimitGainMax. For example, 250 becomes 200. There
                    // is no check against Gain_Min.
                    _gain_Max = (value < _upperLimitGainMax) ? value : (_upperLimitGainMax);
                    _notifyPropertyChange(TopLevelStringConstants.UIPropertyGainMax);
                }
            }
        }
        #endregion

        #region Gain_Min --------------------------------------------

        public double Gain_Min
        {
            get { return _gain_Min; }

            set
            {
                if (_gain_Min != value)
                {
                    // Floors the minimum at _lowerLimitGainMin. For example, -300 becomes -200.
                    _gain_Min = (value > _lowerLimitGainMin) ? value : (_lowerLimitGainMin);
                    _notifyPropertyChange(TopLevelStringConstants.UIPropertyGainMin);
                }
            }
        }
        #endregion

        #region CustomVal -------------------------------------------

        /// <summary>
        /// Although Backplane Properties the normal way is to use a text box, the VALUE of the drop down is accessed by creating a double textbox on the maximized UI
        /// It has to be a double because the only drop values they will accept are doubles. Will need to convert the value to an int later
        /// </summary>
        public double CustomVal
        {
            get { return _customVal; }
            set
            {
                if (_customVal != value)
                {
                    _customVal = value;
                    _notifyPropertyChange(TopLevelStringConstants.UIPropertyMUXCustomVal);
                }
            }
        }
        #endregion
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Default CTOR
        /// </summary>
        public MinimizedViewModel()
        {
            // The fields are set directly here, so no change events fire during construction.
            _numChannels = 2;

            //Default values
            _gain_Value = 0;

            // Gain limits default to -200 and 200. They are read only by the Gain_Min and Gain_Max
            // setters.
            _lowerLimitGainMin = -200;

            _upperLimitGainMax = 200;

            _gain_Resolution = 1;

            _maximumResolution = 5;

            _minimumResolution = 1;

            // This matches the selector view model's starting custom value, so both begin with the
            // same default.
            _customVal = 8330; //8330 is the default value that playback state will report before an update it received. I figured if it was synced like this then in the UI nothing will need to change unless the playback sends **some** sort of information back

        }

        #endregion
        #region Propertychanged Implementation
        /// <summary>
        /// OnPropertyChange required by INotifyPropertyChange
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChange event handler required by INotifyPropertyChange
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
