/*
 * Holds the dynamic enhancement view's four values: a compressor threshold, a time constant, a
 * boost and a bass frequency, each with min and max limits for the view. Value setters always
 * raise a change notice through _notifyPropertyChange from BaseViewModel. The limit setters raise
 * one only when the new value differs. Limits not set in the constructor keep their field default
 * of 0.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.DynamicEnhancement.DynamicEnhancementInternals
{
    public class MinimizedViewModel : BaseViewModel
    {
        private int _threshold;
        private int _thresholdMin;
        private int _thresholdMax;

        private int _time;
        private int _timeMin;
        private int _timeMax;

        private double _frequency;
        private double _frequencyMin;
        private double _frequencyMax;

        private double _boost;
        private double _boostMin;
        private double _boostMax;

        /// <summary>
        /// Starting limits are threshold -24 to 20, time constant 0 to 500, bass frequency 20.0 to
        /// 300.0 and boost 0 to 20.0. The four values themselves start at 0.
        /// </summary>
        public MinimizedViewModel()
        {
            // Hard code data
            _thresholdMin = -24;
            _thresholdMax = 20;

            _timeMax = 500;

            _frequencyMin = 20.0;
            _frequencyMax = 300.0;

            _boostMax = 20.0;
        }

        /// <summary>
        /// Unlike the limit properties, the value setters raise the notice on every assignment,
        /// even of the same value, and do not clamp to their Min and Max pair.
        /// </summary>
        public int CompThreshold
        {
            get { return _threshold; }
            set { _threshold = value; _notifyPropertyChange("CompThreshold"); }
        }
        public int CompThreshold_Min
        {
            get { return _thresholdMin; }
            set
            {
                // Comparing first means that setting the same limit again raises no change notice.
                if (_thresholdMin != value)
                {
                    _thresholdMin = value;
                    _notifyPropertyChange("CompThreshold_Min");
                }
            }
        }
        public int CompThreshold_Max
        {
            get { return _thresholdMax; }
            set
            {
                if (_thresholdMax != value)
                {
                    _thresholdMax = value;
                    _notifyPropertyChange("CompThreshold_Max");
                }
            }
        }

        public int TimeConstant
        {
            get { return _time; }
            set { _time = value; _notifyPropertyChange("TimeConstant"); }
        }
        public int TimeConstant_Min
        {
            get { return _timeMin; }
            set
            {
                if (_timeMin != value)
                {
                    _timeMin = value;
                    _notifyPropertyChange("TimeConstant_Min");
                }
            }
        }
        public int TimeConstant_Max
        {
            get { return _timeMax; }
            set
            {
                if (_timeMax != value)
                {
                    _timeMax = value;
                    _notifyPropertyChange("TimeConstant_Max");
                }
            }
        }

        public double Boost
        {
            get { return _boost; }
            set { _boost = value; _notifyPropertyChange("Boost"); }
        }
        public double Boost_Min
        {
            get { return _boostMin; }
            set
            {
                // This is an exact double comparison: any difference, such as 20.0 against
                // 20.000001, counts as a change and raises the notice.
                if (_boostMin != value)
                {
                    _boostMin = value;
                    _notifyPropertyChange("Boost_Min");
                }
            }
        }
        public double Boost_Max
        {
            get { return _boostMax; }
            set
            {
                if (_boostMax != value)
                {
                    _boostMax = value;
                    _notifyPropertyChange("Boost_Max");
                }
            }
        }

        public double BassFrequency
        {
            get { return _frequency; }
            set { _frequency = value; _notifyPropertyChange("BassFrequency"); }
        }

        public double BassFrequency_Min
        {
            get { return _frequencyMin; }
            set
            {
                if (_frequencyMin != value)
                {
                    _frequencyMin = value;
                    _notifyPropertyChange("BassFrequency_Min");
                }
            }
        }
        public double BassFrequency_Max
        {
            get { return _frequencyMax; }
            set
            {
                if (_frequencyMax != value)
                {
                    _frequencyMax = value;
                    _notifyPropertyChange("BassFrequency_Max");
                }
            }
        }
    }
}
