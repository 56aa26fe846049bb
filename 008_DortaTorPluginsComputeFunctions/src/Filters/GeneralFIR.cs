using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Turns the user's FIR settings into a windowed coefficient array of tapCount + 1 values, or a
    /// delta when the pass-through flag is off.
    /// </summary>
    public class GeneralFIR : BaseCompute
    {
        public override string Name
        {
            get { return GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11570); }
        }

        public override Version VersionNumber
        {
            //1.0.0.0 - Initial Release
            get { return new Version(1,0,0,0); }
        }

        // number of taps
        private int tapCount = 10;

        // frequency band type
        private int FrequencyBandType;

        // FIR window function
        private int windowfunction;

        // Maximum Frequency
        private double MaxFrequency = 1000;

        // Lowest Frequency
        private double MinFrequency = 1;

        // sample rate of system (determines nyquist frequency, same as Fsample)
        private uint SampleRateSPS = 48000;

        // ripple for Kaiser window
        private double DB;

        // flag to include passthrough coefficient or not
        private bool PassThroughCoef;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Each lookup uses Single, so a missing or duplicated matching parameter throws;
            // Contains matches any name holding the key, so two names sharing it also throw.
            tapCount = Convert.ToInt32((abstractedParameters.Single(x => x.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25570))) as NumericParameter).Value);
            FrequencyBandType = Convert.ToInt32((abstractedParameters.Single(x => x.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11136))) as NumericParameter).Value);
            windowfunction = Convert.ToInt32((abstractedParameters.Single(x => x.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25596))) as NumericParameter).Value);
            MaxFrequency = Convert.ToDouble((abstractedParameters.Single(x => x.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(1592))) as NumericParameter).Value);
            // Sample rate is matched by exact name, unlike the others, and Convert.ToUInt32 throws
            // on a negative value.
            SampleRateSPS = Convert.ToUInt32((abstractedParameters.Single(x => x.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(552)) as NumericParameter).Value);
            MinFrequency = Convert.ToDouble((abstractedParameters.Single(x => x.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11302))) as NumericParameter).Value);
            DB = Convert.ToDouble((abstractedParameters.Single(x => x.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(2964))) as NumericParameter).Value);
            PassThroughCoef = (abstractedParameters.Single(x => x.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25620))) as BooleanParameter).Value;

            // When the flag is off, the output is a unit impulse: a 1 then tapCount zeros before
            // reversing, so tapCount = 3 gives 0, 0, 0, 1.
            if (PassThroughCoef == false) // without the passthrough coefficient
            {
                // return delta function with value 1
                var tempList = new System.Collections.ObjectModel.Collection<double>();
                tempList.Add(1);
                for (int i = 1; i <= tapCount; ++i)
                {
                    tempList.Add(0);
                }
                // Reverse here resolves to the LINQ extension, which returns a new sequence, so
                // tempList is replaced by it.
                tempList = new System.Collections.ObjectModel.Collection<double>(tempList.Reverse().ToList());
                var moduleParam = moduleParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(17832)) as NumericArrayParameter;
                moduleParam.Values = tempList;
            
            }
            else // with the pass through coefficient
            {
                // filter frequency band response methods
                var coeffs = new FirFilterCoefficients();
                // A FrequencyBandType outside 0 to 3 leaves coeffs as a fresh
                // FirFilterCoefficients, and the copy loop below then depends on its default coeff
                // array.
                switch (FrequencyBandType)
                {
                    case 0: //low
                        coeffs = FilterMath.GeneralLowPassWindowing(MaxFrequency, tapCount, DB, windowfunction, SampleRateSPS);
                        break;
                    case 1://high
                        coeffs = FilterMath.GeneralHighPassWindowing(MaxFrequency, tapCount, DB, windowfunction, SampleRateSPS);
                        break;
                    case 2://band pass
                        coeffs = FilterMath.GeneralBandPassWindowing(MaxFrequency, MinFrequency, tapCount, DB, windowfunction, SampleRateSPS);
                        break;
                    case 3://band stop
                        coeffs = FilterMath.GeneralBandStopWindowing(MaxFrequency, MinFrequency, tapCount, DB, windowfunction, SampleRateSPS);
                        break;
                }
                
                // array of doubles with the results of the filter frequency band response calculations
                var tempList = new System.Collections.ObjectModel.Collection<double>();
                // Copies tapCount + 1 values, indices 0 through tapCount, so the coefficient array
                // must hold at least that many entries.
                for (int i = 0; i <= tapCount; ++i)
                {
                    tempList.Add(coeffs.coeff[i]);
                }
                // As above, tempList is replaced by the reversed LINQ sequence.
                tempList = new System.Collections.ObjectModel.Collection<double>(tempList.Reverse().ToList());

                // .values returns an array with the fir filter coefficients
                // .values has one more element.. so array goes from 0 to array.length
                var moduleParam = moduleParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(17832)) as NumericArrayParameter;
                moduleParam.Values = tempList;
            }
        }
    }
}
