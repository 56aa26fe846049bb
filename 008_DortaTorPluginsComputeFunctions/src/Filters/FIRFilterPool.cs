/*
 * Copies FIR filter pool settings from an abstracted parameter set into a module's parameters.
 * Compute reads the pool dimensions, passes the pool count and filter length through, and then
 * fills each pool's taps, data format and two mux values from one selected stage. Last, it copies
 * each pool's RAM data into a zero-padded array of odd length. Every lookup by name uses Single,
 * which throws if a name is missing or repeated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Compute function for a pool of FIR filters.
    /// </summary>
    public class FIRFilterPool : BaseCompute
    {
        /// <summary>
        /// Gets the name of the compute function.
        /// </summary>
        /// <value>The name.</value>
        public override String Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Filters.FIRFilterPool"; }
        }
        
        /// <summary>
        /// Gets the version number
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        
        /// <summary>
        /// These fields are overwritten on each Compute call and are only used within that call.
        /// </summary>
        private int numFilterPools;
        private int filterLength;
        private int poolStages;
        private int poolsPerStage;
        private int filterMSB;
        private bool enableAij;
        private bool enableBij;
        private double[] combinedTaps;
        ///<summary>
        ///Main compute function
        ///</summary>
        ///<param name="abstractedParameters">Abstracted Parameters</param>
        ///<param name="moduleParameters">Module Parameters</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The "as" cast yields null for a parameter of another type, so the Value access then
            // throws. The stage count comes from "numWBCycles".
            poolsPerStage = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "poolsPerStage") as NumericParameter).Value);
            poolStages = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "numWBCycles") as NumericParameter).Value);
            numFilterPools = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "numFilterPools") as NumericParameter).Value);
            filterLength = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "filterLength") as NumericParameter).Value);
            filterMSB = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "filterMSB") as NumericParameter).Value);
            (moduleParameters.Single(t => t.Name == "numFilterPools") as NumericParameter).Value = numFilterPools;
            (moduleParameters.Single(t => t.Name == "filterLength") as NumericParameter).Value = filterLength;

            // Only the stage where i equals filterMSB passes the test below, so this loop picks
            // one stage. If filterMSB lies outside 0 to poolStages - 1, no pool settings are
            // copied.
            for (int i = 0; i < poolStages; i++)
            {
                for (int j = 0; j < poolsPerStage; j++)
                {
                    // A pool is skipped when the module has no combinedTaps_j or the abstracted
                    // set has no filterTaps_i_j. Once both exist, the data format, coefficient
                    // location and sign parameters for that pool must exist too.
                    if (i == filterMSB && moduleParameters.Any(t => t.Name == "combinedTaps_" + j) && abstractedParameters.Any(t => t.Name == "filterTaps_" + i + "_" + j))
                    {
                        (moduleParameters.Single(t => t.Name == "combinedTaps_" + j) as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "filterTaps_" + i + "_" + j) as NumericParameter).Value;
                        (moduleParameters.Single(t => t.Name == "dataFormats_" + j) as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "filterDataFormats_" + i + "_" + j) as NumericParameter).Value;
                        enableAij = (abstractedParameters.Single(t => t.Name == "filterCoeffLocation_" + i + "_" + j) as BooleanParameter).Value;
                        // A coefficient location of true gives an aij mux value of 1, false gives
                        // 0.
                        if (enableAij)
                        {
                            (moduleParameters.Single(t => t.Name == "aijMuxVal_" + j) as NumericParameter).Value = 1;
                        }
                        else
                        {
                            (moduleParameters.Single(t => t.Name == "aijMuxVal_" + j) as NumericParameter).Value = 0;
                        }
                        enableBij = (abstractedParameters.Single(t => t.Name == "filterSigns_" + i + "_" + j) as BooleanParameter).Value;
                        // A set sign flag gives a bij mux value of -1, otherwise 1.
                        if (enableBij)
                        {
                            (moduleParameters.Single(t => t.Name == "bijMuxVal_" + j) as NumericParameter).Value = -1;
                        }
                        else
                        {
                            (moduleParameters.Single(t => t.Name == "bijMuxVal_" + j) as NumericParameter).Value = 1;
                        }
                    }
                }
            }

            for (int i = 0; i < numFilterPools; i++)
            {
                // Presence is tested on the module side, but the data is read from the abstracted
                // side with Single, so a missing abstracted "ramData" + i throws here.
                if (moduleParameters.Any(t => t.Name == "ramData" + i))
                {
                    List<double> ramData = (abstractedParameters.Single(t => t.Name == "ramData" + i) as NumericArrayParameter).Values.ToList();
                    // An even length gets one trailing zero and an odd length gets two, so the
                    // stored array is always of odd length. For example, filterLength 8 gives 9
                    // entries and filterLength 7 gives 9 entries.
                    if (filterLength % 2 == 0)
                    {
                        combinedTaps = new double[filterLength + 1];
                        // If ramData is shorter than filterLength, the remaining slots keep the
                        // array's default of 0. Entries beyond filterLength are dropped.
                        for (int j = 0; j < filterLength && j < ramData.Count; ++j)
                        {
                            combinedTaps[j] = ramData[j];
                        }
                        combinedTaps[filterLength] = 0;
                        (moduleParameters.Single(t => t.Name == "ramData" + i) as NumericArrayParameter).Values = combinedTaps;
                    }
                    else
                    {
                        // Two extra slots keep the total odd. For example, filterLength 5 copies
                        // indices 0 to 4 and zeros indices 5 and 6.
                        combinedTaps = new double[filterLength + 2];
                        for (int j = 0; j < filterLength && j < ramData.Count; ++j)
                        {
                            combinedTaps[j] = ramData[j];
                        }
                        combinedTaps[filterLength] = 0;
                        combinedTaps[filterLength + 1] = 0;
                        (moduleParameters.Single(t => t.Name == "ramData" + i) as NumericArrayParameter).Values = combinedTaps;
                    }
                }
            }

        }

    }
}
