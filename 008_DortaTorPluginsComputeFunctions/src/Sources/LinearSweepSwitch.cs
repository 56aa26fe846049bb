/*
 * Does the same sweep calculation as LinearSweepInput, turning named abstracted settings into
 * normalized start and end frequencies, amplitude, point count and step for the module parameters,
 * and adds an on/off flag. A Boolean "OscillatorOn" setting is mapped to 1 or 0 and written to
 * "ModuleOnOff". All settings live in fields, so any setting missing from a call keeps its earlier
 * or default value.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class LinearSweepSwitch : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Sources.LinearSweepSwitch";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public LinearSweepSwitch()
            : base()
        {
            _SampleRate = 44000;
            _StartFrequency = 20;
            _EndFrequency = 20000;
            _Amplitude = 5;
        }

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
                else if (p.Name == "OscillatorOn")
                {
                    // Only this setting is cast to BooleanParameter rather than NumericParameter,
                    // so a numeric parameter under this name throws InvalidCastException.
                    _OscillatorOn = ((BooleanParameter)p).Value;
                    // True becomes 1 and false becomes 0. If "OscillatorOn" is absent, OnOrOff
                    // keeps its last value, which starts at 0.
                    if (_OscillatorOn == true) {Counter = 1;} else {Counter = 0;}
                    OnOrOff = Counter;
                }
            }
            // Same normalization as the other sweep source, 2*(f/fs), so 1000 Hz at 44000 gives ≈
            // 0.0455.
            _StartOmega = 2 * (_StartFrequency / _SampleRate);
            _EndOmega = 2 * (_EndFrequency / _SampleRate);

            amp = _Amplitude;
            numpoints = _FrequencyPoints;
            // With zero points, the field default, the divisor is -1 and the step is the negated
            // span. With one point the step is infinity.
            increment = (_EndOmega - _StartOmega) / (numpoints - 1);

            ((NumericParameter)moduleParameters.Single(t => t.Name == "StartOmega")).Value = _StartOmega;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "EndOmega")).Value = _EndOmega;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "Amplitude")).Value = amp;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "FrequencyPoints")).Value = numpoints;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "IncrementPoints")).Value = increment;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "ModuleOnOff")).Value = OnOrOff;
        }
        private Double _SampleRate;
        private Double _StartFrequency;
        private Double _EndFrequency;
        private Double _FrequencyPoints;
        private Double _Amplitude;
        private Boolean _OscillatorOn;
        private int Counter;
        private int OnOrOff;

        private Double _StartOmega;
        private Double _EndOmega;
        private Double amp;
        private Double numpoints;
        private Double increment;
    }
}
