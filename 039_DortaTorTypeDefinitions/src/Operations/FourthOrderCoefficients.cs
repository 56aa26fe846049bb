/*
 * Holds the numerator coefficients B0 to B4 and the denominator coefficients A1 to A4 of a
 * fourth-order section. There is no A0 member. Both constructors start from B0 = 1 with every
 * other coefficient zero, and the second constructor then overwrites all nine values. The array
 * properties build a new array on each read, so writing into a returned array never changes the
 * object.
 */
namespace DortaTor.TypeDefinitions.Operations
{
    public class FourthOrderCoefficients
    {
        #region Fields
        private double _b0;
        private double _b1;
        private double _b2;
        private double _b3;
        private double _b4;
        private double _a1;
        private double _a2;
        private double _a3;
        private double _a4;
        #endregion

        #region Constructor
        public FourthOrderCoefficients()
        {
            _b0 = 1.0;
        }
        public FourthOrderCoefficients(double a1, double a2, double a3, double a4, double b0, double b1, double b2, double b3, double b4)
        {
            _b0 = 1.0;
            // The arguments arrive as a1 to a4 and then b0 to b4, the opposite of Coeffarr's
            // B-first layout. Passing Coeffarr's values positionally would therefore mix the two
            // groups: Coeffarr[0] is B0, but the first argument is a1.
            B0 = b0;
            B1 = b1;
            B2 = b2;
            B3 = b3;
            B4 = b4;
            A1 = a1;
            A2 = a2;
            A3 = a3;
            A4 = a4;
        }
        #endregion

        #region Properties
        public double[] Coeffarr
        {
            get
            {
                // The layout has 9 entries: indices 0 to 4 hold B0 to B4, and indices 5 to 8 hold
                // A1 to A4.
                return new double[] {
                    B0,
                    B1,
                    B2,
                    B3,
                    B4,
                    A1,
                    A2,
                    A3,
                    A4
                };
            }
        }
        public double[] Barr
        {
            get
            {
                // The five numerator values, in the same order as the first five entries of
                // Coeffarr.
                return new double[] {
                    B0,
                    B1,
                    B2,
                    B3,
                    B4
                };
            }
        }
        public double[] Aarr
        {
            get
            {
                // This array starts at A1, so index 0 is A1 and index 3 is A4. It matches Coeffarr
                // indices 5 to 8.
                return new double[] {
                    A1,
                    A2,
                    A3,
                    A4
                };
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
        public double B2
        {
            get
            {
                return _b2;
            }

            set
            {
                _b2 = value;
            }
        }
        public double B3
        {
            get
            {
                return _b3;
            }

            set
            {
                _b3 = value;
            }
        }
        public double B4
        {
            get
            {
                return _b4;
            }

            set
            {
                _b4 = value;
            }
        }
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
        public double A2
        {
            get
            {
                return _a2;
            }

            set
            {
                _a2 = value;
            }
        }
        public double A3
        {
            get
            {
                return _a3;
            }

            set
            {
                _a3 = value;
            }
        }
        public double A4
        {
            get
            {
                return _a4;
            }

            set
            {
                _a4 = value;
            }
        }
        #endregion
    }
}
