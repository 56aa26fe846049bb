/*
 * Copies the five coefficients of a FilterCoefficients value into read-only fields and reports the
 * largest of b0, b1 and b2.
 */
using DortaTor.TypeDefinitions.Operations;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class Coefficients
    {
        private readonly double a1;
        private readonly double a2;
        private readonly double b0;
        private readonly double b1;
        private readonly double b2;
        public double MaximumBs
        {
            get
            {
                double result;
                // b1 wins a tie with b0, and b2 is taken whenever the running result is not
                // strictly greater. For example, 0.5, 0.9, 0.7 returns 0.9.
                if (b0 > b1)
                {
                    result = b0;
                }
                else
                {
                    result = b1;
                }
                if (!(result > b2))
                {
                    result = b2;
                }
                return result;
            }
        }
        public Coefficients(FilterCoefficients c)
        {
            a1 = c.A1;
            a2 = c.A2;
            b0 = c.B0;
            b1 = c.B1;
            b2 = c.B2;
        }
    }
}
