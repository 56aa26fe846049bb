namespace DortaTor.TypeDefinitions
{
    using System;

    /// <summary>
    /// A position in a plane.
    /// </summary>
    [Serializable]
    public sealed class Position
    {
        #region Members
        /// <summary>
        /// Readonly, so a Position never changes after construction.
        /// </summary>
        private readonly double x;
        private readonly double y;
        #endregion Members

        #region Constructors
        /// <summary>
        /// Create new position. Fixed after the ctor.
        /// </summary>
        /// <param name="x">Position in x axis</param>
        /// <param name="y">Position in y axis</param>
        public Position(double x, double y)
        {
            // Any double is accepted, including negative values and NaN.
            this.x = x;
            this.y = y;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Position in x axis.
        /// </summary>
        public double X => this.x;

        /// <summary>
        /// Position in y axis.
        /// </summary>
        public double Y => this.y;
        #endregion Properties
    }
}
