using MathNet.Numerics.LinearAlgebra.Double;

namespace DortaTor.TypeDefinitions.Operations
{
    /// <summary>
    /// Filter coefficient
    /// </summary>
    public class FilterCoefficients
    {
        private double _A1;
        private double _A2;
        private double _B0;
        private double _B1;
        private double _B2;

        /// <summary>
        /// Get computed array
        /// </summary>
        public double[] Coeffarr => new[] { B0, B1, B2, A1, A2 };

        /// <summary>
        /// Get coeffecient b
        /// </summary>
        public double[] Barr => new[] { B0, B1, B2 };

        /// <summary>
        /// Get coeffecient A
        /// </summary>
        public double[] Aarr => new[] { A1, A2 };

        /// <summary>
        /// Get or set Filter Coeffecient A1, Default value of 0
        /// </summary>
        public double A1
        {
            get => _A1;

            set => _A1 = value;
        }

        /// <summary>
        /// Get or set Filter Coeffecient A2, Default Value is 0
        /// </summary>
        public double A2
        {
            get => _A2;

            set => _A2 = value;
        }

        /// <summary>
        /// Get or set Filter Coeffecient B0 Default value is 1
        /// </summary>
        public double B0
        {
            get => _B0;

            set => _B0 = value;
        }

        /// <summary>
        /// Get or set Filter Coeffecient B1, Default Value is 0
        /// </summary>
        public double B1
        {
            get => _B1;

            set => _B1 = value;
        }

        /// <summary>
        /// Get or set Filter Coeffecient B2 Default value is 0
        /// </summary>
        public double B2
        {
            get => _B2;

            set => _B2 = value;
        }

        /// <summary>
        /// Default contructor
        /// </summary>
        public FilterCoefficients()
        {
            // B0 = 1 with all other coefficients at 0 gives a pass-through filter, where the
            // output equals the input.
            _B0 = 1;
        }

        /// <summary>
        /// Parameter Constructor
        /// </summary>
        /// <param name="a1">Coeffecient A1</param>
        /// <param name="a2">Coeffecient A2</param>
        /// <param name="b0">Coeffecient B0</param>
        /// <param name="b1">Coeffecient B1</param>
        /// <param name="b2">Coeffecient B2</param>
        public FilterCoefficients(double a1, double a2, double b0, double b1, double b2)
        {
            // This default is overwritten by b0 a few lines below, so the b0 argument always sets
            // B0.
            _B0 = 1;
            _A1 = a1;
            _A2 = a2;
            _B0 = b0;
            _B1 = b1;
            _B2 = b2;
        }
    }
}
