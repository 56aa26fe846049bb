/*
 * Holds FIR filter taps in a plain array. The order constructor allocates order plus one entries,
 * and the parameterless constructor leaves coeff null.
 */
namespace DortaTor.TypeDefinitions.Operations
{
    public class FirFilterCoefficients
    {
        #region Fields
        double[] _coeff;
        #endregion

        #region Constructor
        public FirFilterCoefficients()
        {
        }

        public FirFilterCoefficients(double order)
        {
            // The cast truncates toward zero, so an order of 4.7 gives 5 taps, and an order of -2
            // or less makes a negative length that throws.
            _coeff = new double[(int)order + 1];
        }
        #endregion

        #region Properties
        public double[] coeff
        {
            get
            {
                return _coeff;
            }

            set
            {
                _coeff = value;
            }
        }
        #endregion
    }
}
