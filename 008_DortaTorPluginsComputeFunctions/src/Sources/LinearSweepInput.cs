/*
 * Turns sweep settings, passed as named abstracted parameters, into normalized start and end
 * frequencies, amplitude, point count and per-point step, and writes them to the module
 * parameters. The settings are kept in fields, so a setting missing from a call keeps its value
 * from the previous call or from the constructor default. FrequencyPoints has no constructor
 * default and starts at zero.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class LinearSweepInput : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Sources.LinearSweepInput";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public LinearSweepInput()
            : base()
        {
            _SampleRate = 44000;
            _StartFrequency = 20;
            _EndFrequency = 20000;
            _Amplitude = 5;
        }

        /// <summary>
        /// Names the loop does not recognise are ignored. Each module parameter written at the end
        /// must exist exactly once and be a NumericParameter, or Single or the cast throws.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter p in abstractedParameters)
            {
                if (p.Name == "SampleRate")
                {
                    _SampleRate = ((NumericParameter)p).Value;
                }
                else if (p.Name == "StartFrequency")
                {
                    _StartFrequency = ((NumericParameter)p).Value;
                }
                else if (p.Name == "EndFrequency")
                {
                    _EndFrequency = ((NumericParameter)p).Value;
                }
                else if (p.Name == "FrequencyPoints")
                {
                    _FrequencyPoints = ((NumericParameter)p).Value;
                }
                else if (p.Name == "Amplitude")
                {
                    _Amplitude = ((NumericParameter)p).Value;
                }
            }
            // Each frequency is divided by the sample rate and doubled, giving a fraction of half
            // the sample rate: with the defaults, 20 Hz becomes 2*(20/44000) ≈ 0.000909 and 20000
            // Hz becomes ≈ 0.909.
            _StartOmega = 2 * (_StartFrequency / _SampleRate);
            _EndOmega = 2 * (_EndFrequency / _SampleRate);

            amp = _Amplitude;
            numpoints = _FrequencyPoints;
            // This is the step between neighbouring points: with the default omegas and 101 points
            // it is (0.909 - 0.000909)/100 ≈ 0.00908. The division is done in double, so a single
            // point gives infinity instead of throwing an exception.
            increment = (_EndOmega - _StartOmega) / (numpoints - 1);


            ((NumericParameter)moduleParameters.Single(t => t.Name == "StartOmega")).Value = _StartOmega;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "EndOmega")).Value = _EndOmega;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "Amplitude")).Value = amp;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "FrequencyPoints")).Value = numpoints;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "IncrementPoints")).Value = increment;
        }
        private Double _SampleRate;
        private Double _StartFrequency;
        private Double _EndFrequency;
        private Double _FrequencyPoints;
        private Double _Amplitude;
        private Double _StartOmega;
        private Double _EndOmega;
        private Double amp;
        private Double numpoints;
        private Double increment;
    }
}
