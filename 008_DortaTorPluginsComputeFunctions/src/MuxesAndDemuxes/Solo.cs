namespace DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// DortaTor Solo Compute.
    /// </summary>
    public class Solo : BaseCompute
    {
        /// <summary>
        /// Gets the Name of the Input Parameters file.
        /// </summary>
        public override string Name { get { return "DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes.Solo"; } }

        /// <summary>
        /// Bumping this version has no effect on the Compute logic below.
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Method to take in the Input Parameter values and perform the Output Parameter computations
        /// </summary>
        /// <param name="abstractedParameters">Input Parameters Collection</param>
        /// <param name="moduleParameters">Output Parameters Collection</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Each output is set by exact name through Single, which throws if that output is
            // missing or appears more than once.
            foreach (IParameter t in abstractedParameters)
            {
                if (t.Name == "SampleRate_Hz")
                {
                    // The value is converted to int, so any fractional rate is rounded before it
                    // is written out.
                    var sampleRate = Convert.ToInt32(((NumericParameter)t).Value);

                    ((NumericParameter)moduleParameters.Single(t1 => t1.Name == "SampleRate_Hz")).Value = sampleRate;
                }

                else if (t.Name == "EffectiveDataRate_MHz")
                {
                    ((NumericParameter)moduleParameters.Single(t1 => t1.Name == "EffectiveDataRate_MHz")
                                   ).Value = Math.Pow(2.0, -1.0 * ((NumericParameter)t).Value);
                }

                else if (t.Name == "DaisyChainTxOutputMode")
                {
                    // The flag is written out as 1 for true and 0 for false.
                    var aDaisyChainTxOutputMode = Convert.ToBoolean(((BooleanParameter)t).Value);
                    ((NumericParameter)moduleParameters.Single(t1 => t1.Name == "DaisyChainTxOutputMode")).Value = (Convert.ToBoolean(aDaisyChainTxOutputMode) ? 1 : 0);
                }
            }
        }
    }
}
