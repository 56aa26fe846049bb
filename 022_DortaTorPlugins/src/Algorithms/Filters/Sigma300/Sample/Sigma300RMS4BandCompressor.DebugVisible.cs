/*
 * Adds a DebugVisible property to the partial compressor class, which always reports true.
 */
using Newtonsoft.Json;
using DortaTor.Plugins.Algorithms.DynamicProcessors;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300RMS4BandCompressor : RMS4BandCompressor, ISigma300Algorithm
    {
        /// <summary>
        /// The value is fixed, so every instance reports true.
        /// </summary>
        public bool DebugVisible => true;
    }
}
