using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    /// <summary>
    /// Computes one complex weight pair at a bin position within a frame, plus an on/off flag.
    /// </summary>
    public class SquareWave : BaseCompute
    {
        /// <summary>
        /// Name of the target
        /// </summary>
        public override string Name { get { return "DortaTor.Plugins.ComputeFunctions.Sources.SquareWave"; } }

        /// <summary>
        /// Version number
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Compute function
        /// </summary>
        /// <param name="abstractedParameters">An IReadOnlyCollection of IParameter objects being the abstraced parameters preset in the XML file.</param>
        /// <param name="moduleParameters">A collection of computed IParameter objects to be returned</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double ToneLocation = (abstractedParameters.SingleOrDefault(t => t.Name == "Tone Location") as NumericParameter).Value;
            bool Status = (abstractedParameters.SingleOrDefault(t => t.Name == "Square Wave Status") as BooleanParameter).Value;
            int FrameLength = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Frame Length") as NumericParameter).Value);

            // The angle is 2*pi*location/length. Location 256 in a 1024 frame gives pi/2, so the
            // sine is 1 and the cosine is about 0. A zero length with a nonzero location gives
            // NaN.
            var sintemp = Math.Sin(2 * Math.PI * ToneLocation / FrameLength);
            var costemp = Math.Cos(2 * Math.PI * ToneLocation / FrameLength);


            (moduleParameters.SingleOrDefault(t => t.Name == "Cos Weight") as NumericParameter).Value = costemp;
            (moduleParameters.SingleOrDefault(t => t.Name == "Sin Weight") as NumericParameter).Value = sintemp;
            (moduleParameters.SingleOrDefault(t => t.Name == "Square Wave Status") as NumericParameter).Value = Convert.ToDouble(Status);
        }
    }
}
