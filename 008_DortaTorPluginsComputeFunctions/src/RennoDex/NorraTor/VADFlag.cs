/*
 * Converts voice-activity settings from the abstracted parameters into module values. A threshold
 * in decibels becomes a linear factor Gw, and a hold time becomes VAD_NHold, scaled by the sample
 * rate fs.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RennoDex.NorraTor
{
    public class VADFlag : BaseCompute
    {
        public override string Name => "VAD Flag";
        private double _gw, _vadholdtime;

        public override Version VersionNumber { get => new Version(1, 0, 0, 0); }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var fs = (abstractedParameters.SingleOrDefault(t => t.Name == "fs") as NumericParameter).Value;
            _gw = (abstractedParameters.SingleOrDefault(t => t.Name == "VAD_Thresh") as NumericParameter).Value;
            _vadholdtime = (abstractedParameters.SingleOrDefault(t => t.Name == "VAD_Hold_Time") as NumericParameter).Value;

            (moduleParameters.SingleOrDefault(t => t.Name == "Gw") as NumericParameter).Value = Math.Pow(10,(_gw/20));
            (moduleParameters.SingleOrDefault(t => t.Name == "VAD_NHold") as NumericParameter).Value = (_vadholdtime * Math.Pow(10, -3)) * fs;
        }
    }
}
