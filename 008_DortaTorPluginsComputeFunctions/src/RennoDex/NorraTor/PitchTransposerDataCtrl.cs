/*
 * Reads the numeric abstracted parameter LPF_n2 and writes half of it into the module parameter
 * LPF_n.
 */
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RennoDex.NorraTor
{
    public class PitchTransposerDataCtrl : BaseCompute
    {
        public override string Name => "LPF Calc";

        private double _objNode;

        public override Version VersionNumber { get => new Version(1, 0, 0, 0); }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The value is kept in _objNode, then divided by two on the next line; LPF_n2 = 8
            // gives LPF_n = 4, with no rounding.
            _objNode = (abstractedParameters.SingleOrDefault(t => t.Name == "LPF_n2") as NumericParameter).Value;
            (moduleParameters.SingleOrDefault(t => t.Name == "LPF_n") as NumericParameter).Value = _objNode/2;
        }
    }
}
