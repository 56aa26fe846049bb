/*
 * Reads filter settings from the abstracted parameters, builds a table of first-order filter
 * coefficients at log-spaced frequencies, and writes that table and a packed state word into the
 * module parameters. A Slew_Type of 0 gives lowpass filters stepping from FA up to FB; any other
 * value gives highpass filters stepping from FB down to FA. Each Compute call overwrites all
 * fields.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class FirstOrderWVarParamLookupSlew : BaseCompute
    {
        private double slewHalfFlag;
        private double frequencyB;
        private double frequencyA;
        private double gain;
        private double sampleRate;
        private int numSteps;
        private int slewType;

        /// <summary>
        /// Holds only the most recent step's coefficients, reassigned on each loop pass.
        /// </summary>
        private DortaTor.TypeDefinitions.Operations.FilterCoefficients coefficients;

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.FirstOrderWVarParamLookupSlew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Single throws if a name is missing or repeated. SingleOrDefault returns null when
            // the name is missing, and then reading Value throws instead.
            numSteps = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Num_Steps") as NumericParameter).Value);
            slewHalfFlag = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Slew_Half_Flag") as NumericParameter).Value);
            sampleRate = (abstractedParameters.Single(t => t.Name == "Fs") as NumericParameter).Value;
            frequencyB = (abstractedParameters.Single(t => t.Name == "FB") as NumericParameter).Value;
            frequencyA = (abstractedParameters.Single(t => t.Name == "FA") as NumericParameter).Value;
            gain = (abstractedParameters.Single(t => t.Name == "M") as NumericParameter).Value;
            slewType = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Slew_Type") as NumericParameter).Value);

            // Each step uses three slots. With numSteps of 0 the array is empty and the loop does
            // not run.
            var numericArray1 = new double[3 * numSteps];
            var coefficientIndex = 0;
            // This is the log10 step between neighbouring frequencies. It divides by numSteps - 1,
            // held at 1 for one step. Example: FA=100, FB=10000, 3 steps gives a
            // step of 1, so the frequencies are 100, 1000 and 10000.
            var lowPassLogStep = (Math.Log10(frequencyB) - Math.Log10(frequencyA)) / Math.Max(numSteps - 1, 1);
            // This is the negative of lowPassLogStep, so the highpass sweep runs downward. With
            // FA=100, FB=10000 and 3 steps, the frequencies are 10000, 1000 and 100.
            var highPassLogStep = (Math.Log10(frequencyA) - Math.Log10(frequencyB)) / Math.Max(numSteps - 1, 1);

            for (var index = 0; index < numSteps; ++index)
            {
                if (slewType == 0)
                {
                    var lowPassFrequency = Math.Pow(10.0, Math.Log10(frequencyA) + lowPassLogStep * index);
                    coefficients = (DortaTor.TypeDefinitions.Operations.FilterCoefficients)DortaTor.TypeDefinitions.Operations.FilterMath.FirstOrderFilter(lowPassFrequency, DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Lowpass, gain, sampleRate);
                }
                else
                {
                    var highPassFrequency = Math.Pow(10.0, Math.Log10(frequencyB) + highPassLogStep * index);
                    coefficients = (DortaTor.TypeDefinitions.Operations.FilterCoefficients)DortaTor.TypeDefinitions.Operations.FilterMath.FirstOrderFilter(highPassFrequency, DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Highpass, gain, sampleRate);
                }
             // Step i fills slots 3i to 3i+2 in the order B1, B0, A1.
             numericArray1[coefficientIndex++] = coefficients.B1;
             numericArray1[coefficientIndex++] = coefficients.B0;
             numericArray1[coefficientIndex++] = 1.0 * coefficients.A1;
            }

            (moduleParameters.SingleOrDefault(t => t.Name == "DATA1") as NumericArrayParameter).Values = numericArray1;
            // The int casts truncate. A flag of 3 halves to 1.5, which becomes 1, giving
            // (1<<4)|(1<<10)|10 = 1050. A flag of 0 gives 10.
            var halfSlewHalfFlag = slewHalfFlag / 2.0;
            (moduleParameters.SingleOrDefault(t => t.Name == "SLEW_STATE") as NumericParameter).Value = (((int)halfSlewHalfFlag) << 4) | (((int)halfSlewHalfFlag) << 10) | 10;
        }
    }
}
