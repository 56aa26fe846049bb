using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Represents a 3Way cross over algorithm.
    /// </summary>
    public sealed partial class Sigma300CrossOver3Way : CrossOver3Way, ISigma300Algorithm
    {
        #region Properties

        /// <summary>
        /// Gets the type of functionality this algorithm provides.
        /// </summary>
        /// <value>The type of functionality.</value>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        
        /// <summary>
        /// Gets the name of the algorithm
        /// </summary>
        /// <returns>The name of the algorithm</returns>
        public override string Name
        {
            get { return Constants.Names.Sigma300CrossOver3Way; }
        }

        /// <summary>
        /// Gets the version number of the algorithm.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            // A new Version instance is built on each read, so reference comparison between reads
            // never matches.
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Gets the SigmaStudio XML code associated with this algorithm.
        /// </summary>
        /// <value>The XML code.</value>
        string ISigma300Algorithm.Code
        {
            get
            {
                // This initial value is always overwritten by one of the two branches below.
                string retCode = string.Empty;

                // Any precision text other than the single-precision constant, after lowercasing,
                // falls through to the double-precision code; the comparison uses the current
                // culture's lowercasing rules.
                if (GetPrecisionValue().ToLower(CultureInfo.CurrentCulture) == Constants.PrecisionTypes.Single)
                {
                    retCode = SinglePrecision;
                }
                else
                {
                    retCode = DoublePrecision;
                }

                return retCode;
            }
        }

        /// <summary>
        /// Is debugging visible from SigmaStudio
        /// </summary>
        /// <value>
        ///   <c>true</c> if [debug visible]; otherwise, <c>false</c>.
        /// </value>
        public bool DebugVisible
        {
            get { return true; }
        }
        #endregion

        /// <summary>
        /// Gets the configured precision value as text.
        /// </summary>
        /// <returns>The precision value.</returns>
        private string GetPrecisionValue()
        {
            // Enumerable.Single throws when no property or more than one property is named
            // Precision, so exactly one such property must exist. A null Value converts to an
            // empty string, which then selects double precision.
            return Convert.ToString(PluginProperties.Single(pp => pp.Name == Constants.PropertyNames.Precision).Value, CultureInfo.CurrentCulture);
        }
    }
}
