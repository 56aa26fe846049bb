/*
 * Turns a sample rate and a cutoff frequency from the abstracted parameters into high-pass filter
 * coefficients using FilterMath.ButterWorthHighPass, then stores them in the module's hKernal
 * array. Nothing is written when either parameter collection is empty.
 */
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RennoDex.NorraTor
{
    public class SubHarmonicSythLF : BaseCompute
    {
        public override string Name => "SubHarmonic LF COMPUTE";

        private double _cutOffFreq, _stopBand;
        private FilterCoefficients _fCoeff;

        public override Version VersionNumber { get => new Version(1, 0, 0, 0); }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            if (!abstractedParameters.Any() || !moduleParameters.Any())
                return;
            // The value named fs is held in _stopBand and passed as the third argument of the
            // filter call, while freq is the first.
            _stopBand = (abstractedParameters.SingleOrDefault(t => t.Name == "fs") as NumericParameter).Value;
            _cutOffFreq = (abstractedParameters.SingleOrDefault(t => t.Name == "freq") as NumericParameter).Value;

            _fCoeff = new FilterCoefficients();
            _fCoeff = FilterMath.ButterWorthHighPass(_cutOffFreq, 0, _stopBand);
            // Five values in a fixed order: B2, B1, B0, then A2 and A1 with their signs flipped.
            var coeffArray = new double[] { _fCoeff.B2, _fCoeff.B1, _fCoeff.B0, -_fCoeff.A2, -_fCoeff.A1 };
            (moduleParameters.SingleOrDefault(t => t.Name == "hKernal") as NumericArrayParameter).Values = coeffArray;
        }
    }
}
