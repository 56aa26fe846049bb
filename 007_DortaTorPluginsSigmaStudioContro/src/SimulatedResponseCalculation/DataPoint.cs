/*
 * Mutable pair of double coordinates, set together by the constructor and afterward through X and
 * Y one at a time.
 */
namespace SimulatedResponseCalculation
{
    public class DataPoint
    {
        private double xval;
        private double yval;
        public double X
        {
            get => xval;
            set => xval = value;
        }

        public double Y
        {
            get => yval;
            set => yval = value;
        }


        public DataPoint(double x, double y)
        {
            xval = x;
            yval = y;
        }
    }
}
