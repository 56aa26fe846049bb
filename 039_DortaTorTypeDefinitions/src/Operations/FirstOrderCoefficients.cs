/*
 * Holds the A1, B0 and B1 coefficients of a first-order section and converts implicitly into the
 * general FilterCoefficients type. A new instance has B0 = 1 and A1 = B1 = 0.
 */
namespace DortaTor.TypeDefinitions.Operations
{
    public class FirstOrderCoefficients
    {
        #region Fields
        private double _a1;
        private double _b0;
        private double _b1;
        #endregion

        #region Constructor
        public FirstOrderCoefficients()
        {
            _b0 = 1.0;
        }
        #endregion

        #region Properties
        public double A1
        {
            get
            {
                return _a1;
            }

            set
            {
                _a1 = value;
            }
        }
        public double B0
        {
            get
            {
                return _b0;
            }

            set
            {
                _b0 = value;
            }
        }
        public double B1
        {
            get
            {
                return _b1;
            }

            set
            {
                _b1 = value;
            }
        }
        #endregion


        #region operators

        public static implicit operator FilterCoefficients(FirstOrderCoefficients firstOrderCoeff)
        {
            // The two 0.0 arguments fill the coefficient slots that a first-order section lacks.
            // Converting a null reference throws NullReferenceException when A1 is read.
            return new FilterCoefficients(firstOrderCoeff.A1, 0.0D, firstOrderCoeff.B0, firstOrderCoeff.B1,0.0D);
        }

        #endregion
    }
}
