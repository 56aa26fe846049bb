/*
 * Describes one equalizer filter by frequency, gain, Q, type and three flags. It offers two ways
 * to duplicate one: a copy constructor that builds a new object, and CopyTo that overwrites an
 * existing one.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class EQFilter
    {
        private double _frequency;
        private double _gain;
        private double _qFactor;
        private EFilterType _filterType;
        private bool _isFixed;
        private bool _isInverted;
        private bool _search;
        public double Frequency
        {
            get
            {
                return _frequency;
            }
            set
            {
                _frequency = value;
            }
        }
        public double Gain
        {
            get
            {
                return _gain;
            }
            set
            {
                _gain = value;
            }
        }
        public double QFactor
        {
            get
            {
                return _qFactor;
            }
            set
            {
                _qFactor = value;
            }
        }
        public EFilterType FilterType
        {
            get
            {
                return _filterType;
            }
            set
            {
                _filterType = value;
            }
        }
        public bool IsFixed
        {
            get
            {
                return _isFixed;
            }
            set
            {
                _isFixed = value;
            }
        }
        public bool IsInverted
        {
            get
            {
                return _isInverted;
            }
            set
            {
                _isInverted = value;
            }
        }
        public bool Search
        {
            get
            {
                return _search;
            }
            set
            {
                _search = value;
            }
        }
        /// <summary>
        /// The defaults make a flat peaking filter: 1000 Hz, zero gain, Q of 1, neither fixed nor
        /// inverted, with Search on.
        /// </summary>
        public EQFilter()
        {
            Frequency = 1000.0;
            Gain = 0.0;
            QFactor = 1.0;
            FilterType = EFilterType.PeakingFilter;
            IsFixed = false;
            IsInverted = false;
            Search = true;
        }
        /// <summary>
        /// All seven values are copied, so later changes to either object leave the other alone; a
        /// null rhs throws.
        /// </summary>
        public EQFilter(EQFilter rhs)
        {
            Frequency = rhs.Frequency;
            Gain = rhs.Gain;
            QFactor = rhs.QFactor;
            FilterType = rhs.FilterType;
            IsFixed = rhs.IsFixed;
            IsInverted = rhs.IsInverted;
            Search = rhs.Search;
        }
        /// <summary>
        /// Overwrites dest in place, so every holder of that reference sees the new values. A list
        /// entry can therefore change without being replaced in its collection.
        /// </summary>
        public void CopyTo(EQFilter dest)
        {
            dest.Frequency = Frequency;
            dest.Gain = Gain;
            dest.QFactor = QFactor;
            dest.FilterType = FilterType;
            dest.IsFixed = IsFixed;
            dest.IsInverted = IsInverted;
            dest.Search = Search;
        }
    }
}
