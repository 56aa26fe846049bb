/*
 * Converts a router module's abstracted settings into the values its compute output expects.
 * Channel counts and dB arrays are read from the input collection, and dB gains and routes are
 * turned into linear levels. A time constant built from the gain field width and sample rate
 * becomes a per-sample smoothing factor. The output parameters InputAmplifierGainFieldWidth,
 * InputGain_dB, InputRoute and InputRoute_dB must exist, because each lookup is cast and used with
 * no null check. When the module also carries AGCLevelDynamicsCoef, the complementary factor is
 * written and InputRoute_dB is replaced by a transposed level matrix.
 */
namespace DortaTor.Plugins.ComputeFunctions.MixersandSplitters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// DortaTor Audio Signal Router Compute
    /// </summary>
    public class AudioSignalRouter : BaseCompute
    {
        /// <summary>
        /// Gets the Name of the Input Parameters file.
        /// </summary>
        public override string Name { get { return "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.AudioSignalRouter"; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Method to take in the Input Parameter values and perform the Output Parameter computations
        /// </summary>
        /// <param name="abstractedParameters">Input Parameters Collection</param>
        /// <param name="moduleParameters">Output Parameters Collection</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var aAudioChannelInputCount = 0;
            var aAudioChannelOutputCount = 0;
            double[] aInGain_dB;
            double[] aOutGain_dB;
            double[] aInRoute_dB;
            double[] aIntRoute_dB;
            double[] aInRoute;
            double[] aIntRoute;
            double[] aIntermediateRoute_dB;
            double[] aIntermediateRouteCopy_dB;
            double aInputAmplifierGainFieldWidth = 1.0;
            // The field width of 1.0 and the 48000 Hz rate apply only when the matching input
            // parameter is absent from the collection.
            double aSampleRate_Hz = 48000.0; // Set default value

            // Both counts are read before the loop because they size every array below, and the
            // loop reads them again to the same values. If either parameter is missing, the cast
            // result is null and the conversion throws.
            aAudioChannelOutputCount = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == "AudioChannelOutputCount")).Value);
            aAudioChannelInputCount = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == "AudioChannelInputCount")).Value);
            // These arrays are kept only when the matching array parameter is absent. An all-zero
            // dB and flag pair converts to a level of 1.0 per entry, since 10^(0/20) is 1.
            aInGain_dB = new double[aAudioChannelOutputCount];
            aOutGain_dB = new double[aAudioChannelOutputCount];
            aInRoute_dB = new double[aAudioChannelOutputCount * aAudioChannelInputCount];
            aInRoute = new double[aAudioChannelInputCount];
            aIntRoute = new double[aAudioChannelInputCount];
            aIntRoute_dB = new double[aAudioChannelOutputCount * aAudioChannelInputCount];
            aIntermediateRoute_dB = new double[aAudioChannelOutputCount * aAudioChannelInputCount];
            aIntermediateRouteCopy_dB = new double[aAudioChannelOutputCount * aAudioChannelInputCount];

            foreach (IParameter t in abstractedParameters)
            {
                if (t.Name == "AudioChannelOutputCount")
                {
                    aAudioChannelOutputCount = Convert.ToInt32(((NumericParameter)t).Value);
                }
                else if (t.Name == "AudioChannelInputCount")
                {
                    aAudioChannelInputCount = Convert.ToInt32(((NumericParameter)t).Value);
                }
                else if (t.Name == "InputSampleRate_Hz")
                {
                    aSampleRate_Hz = Convert.ToDouble(((NumericParameter)t).Value);
                }
                else if (t.Name == "InputAmplifierGainFieldWidth")
                {
                    aInputAmplifierGainFieldWidth = Convert.ToDouble(((NumericParameter)t).Value);
                }
                else if (t.Name == "InputRoute")
                {
                    aInRoute = ((NumericArrayParameter)t).Values.ToArray();
                }
                else if (t.Name == "IntermediateRoute")
                {
                    aIntRoute = ((NumericArrayParameter)t).Values.ToArray();
                }
                else if (t.Name == "InputGain_dB")
                {
                    aInGain_dB = ((NumericArrayParameter)t).Values.ToArray();
                }
                else if (t.Name == "OutputGain_dB")
                {
                    aOutGain_dB = ((NumericArrayParameter)t).Values.ToArray();
                }
                else if (t.Name == "InputRoute_dB")
                {
                    // Two separate arrays are taken because nGain_dB2levelValues overwrites its
                    // first argument in place. The InputRoute_dB call below replaces aInRoute_dB
                    // with levels, while aIntRoute_dB keeps the dB values for the AGC branch.
                    aInRoute_dB = ((NumericArrayParameter)t).Values.ToArray();
                    aIntRoute_dB = ((NumericArrayParameter)t).Values.ToArray();
                }
                else if (t.Name == "IntermediateRoute_dB")
                {
                    // A second copy gives the AGC branch its own flag array, separate from the one
                    // passed in the InputRoute_dB call.
                    aIntermediateRoute_dB = ((NumericArrayParameter)t).Values.ToArray();
                    aIntermediateRouteCopy_dB = ((NumericArrayParameter)t).Values.ToArray();
                }
            }

            // With a width of 1 the time constant is 0.04 * 2^0 / 1000 = 4e-5 s. At 48000 Hz that
            // gives exp(-1 / 1.92) ≈ 0.594, and a width of 3 gives 1.6e-4 s and about 0.878.
            var aInGainsTau_s = 0.04 * Math.Pow(2, aInputAmplifierGainFieldWidth - 1.0) / 1000.0;
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "InputAmplifierGainFieldWidth")).Value = Math.Exp(-1.0 / (aInGainsTau_s * aSampleRate_Hz));
            ((NumericArrayParameter)moduleParameters.SingleOrDefault(t => t.Name == "InputGain_dB")).Values = nGain_dB2levelValues(aAudioChannelOutputCount, aInGain_dB, aOutGain_dB);
            ((NumericArrayParameter)moduleParameters.SingleOrDefault(t => t.Name == "InputRoute")).Values = nGain_dB2levelValues(aAudioChannelInputCount, aInRoute, aIntRoute);
            ((NumericArrayParameter)moduleParameters.SingleOrDefault(t => t.Name == "InputRoute_dB")).Values = nGain_dB2levelValues(aAudioChannelOutputCount * aAudioChannelInputCount, aInRoute_dB, aIntermediateRoute_dB);

            // This runs only for modules that expose AGCLevelDynamicsCoef. The coefficient is 1
            // minus the factor written above, for example 1 - 0.594 = 0.406 at width 1 and 48000
            // Hz.
            if (moduleParameters.Any(t => t.Name == "AGCLevelDynamicsCoef"))
            {
                ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "AGCLevelDynamicsCoef")).Value = 1.0 - Math.Exp(-1.0 / (aInGainsTau_s * aSampleRate_Hz));
                // The untouched dB copy is converted again, so this result overwrites the
                // InputRoute_dB value set above with a transposed layout.
                double[] aMatricCrossbarRouteMatrixMultiplicity = nGain_dB2levelValues(aAudioChannelOutputCount * aAudioChannelInputCount, aIntRoute_dB, aIntermediateRouteCopy_dB);
                ((NumericArrayParameter)moduleParameters.SingleOrDefault(t => t.Name == "InputRoute_dB")).Values = nTransposeArray(aAudioChannelOutputCount, aAudioChannelInputCount, aMatricCrossbarRouteMatrixMultiplicity);
            }
        }

        /// <summary>
        /// Turns each dB entry into a linear amplitude, pairing it with the entry at the same index
        /// in aLevel. The result is written back into aLevel_dB, and that same array is returned.
        /// Both arrays must hold at least aNumGainSettings entries, or indexing throws.
        /// </summary>
        private static double[] nGain_dB2levelValues(int aNumGainSettings, double[] aLevel_dB, double[] aLevel)
        {
            double[] aChangedLevelValues = aLevel_dB;

            for (int k = 0; k < aNumGainSettings; k++)
            {
                // An aLevel entry of exactly 1.0 forces 0.0. Otherwise -6 dB gives 10^(-0.3) ≈
                // 0.501, and 0 dB gives 1.0.
                aChangedLevelValues[k] = aLevel[k] == 1.0 ? 0.0 : Math.Pow(10.0, aLevel_dB[k] / 20.0);
            }

            return aChangedLevelValues;
        }

        /// <summary>
        /// Reorders a flat matrix from index column * aRowCount + row into a new array at index row
        /// * aColumnCount + column. With 2 columns and 3 rows, aValue[4] (column 1, row 1) moves to
        /// index 3. aValue itself is left unchanged.
        /// </summary>
        private static double[] nTransposeArray(int aColumnCount, int aRowCount, double[] aValue)
        {
            var aTransposedArrayMatrix = new double[aColumnCount * aRowCount];

            for (var aRowNumber = 0; aRowNumber < aRowCount; aRowNumber++)
            {
                for (var aColumnNumber = 0; aColumnNumber < aColumnCount; aColumnNumber++)
                {
                    aTransposedArrayMatrix[aColumnNumber + (aRowNumber * aColumnCount)] = aValue[(aColumnNumber * aRowCount) + aRowNumber];
                }
            }

            return aTransposedArrayMatrix;
        }
    }
}
