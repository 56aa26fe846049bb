namespace DortaTor.TypeDefinitions
{
    using System;

    /// <summary>
    /// Two dimensional size.
    /// </summary>
    [Serializable]
    public sealed class Size
    {
        #region Members
        /// <summary>
        /// Readonly, so a Size never changes after construction.
        /// </summary>
        private readonly double height;
        private readonly double width;
        #endregion Members

        #region Constructors
        /// <summary>
        /// Constructor for a width/height object.
        /// </summary>
        /// <param name="width">Width value of the new object.</param>
        /// <param name="height">Height value of the new object.</param>
        public Size(double width, double height)
        {
            // The constructor takes width first, but fields are assigned height first. Order does
            // not matter because they are independent.
            this.height = height;
            this.width = width;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Return the height.
        /// </summary>
        public double Height => this.height;

        /// <summary>
        /// Return the width.
        /// </summary>
        public double Width => this.width;
        #endregion Properties
    }
}
