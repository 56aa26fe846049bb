/*
 * Holds one band as an integer low and high bound plus a float Empahsis weight. The setters store
 * values unchanged, so nothing keeps FreqLow below FreqHigh or limits the weight.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class BandWeight
    {
        private int _freqLow;
        private int _freqHigh;
        private float _empahsis;
        public int FreqLow
        {
            get
            {
                return _freqLow;
            }
            set
            {
                _freqLow = value;
            }
        }
        public int FreqHigh
        {
            get
            {
                return _freqHigh;
            }
            set
            {
                _freqHigh = value;
            }
        }
        public float Empahsis
        {
            get
            {
                return _empahsis;
            }
            set
            {
                _empahsis = value;
            }
        }
    }
}
