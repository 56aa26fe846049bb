/*
 * Holds one mutable pair of double coordinates, X and Y, set together by the constructor and
 * changeable afterwards through the setters.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class DataPoint
    {
        private double _x;
        private double _y;
        public double X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }
        public double Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }
        public DataPoint(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
