/*
 * Derives the index scale for a beamform gain lookup table that uses a power (10·log10) decibel
 * scale over the span from 2^-24 up to 2^7. The user gain table is copied through to the module
 * parameter with the same name. Each output is written only when its matching input is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms

{
    public class LogLookUpTable : BaseCompute
    {
        IList<double> BeamformLUT;
        int BeamformLUTSize = 33;
        double min_db;
        double max_db;
        double ScalefactorLUT;


        public override string Name => "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.LogLookUpTable";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {

            foreach (var item in abstractedParameters)
            {
                if (item.Name == "BeamformLUTSizeParameterName")
                {
                    // The 10·log10 bounds are half of the 20·log10 ones: min_db ≈ -72.2 and max_db
                    // ≈ 21.1. With 33 entries, ScalefactorLUT = 32 / 93.3 ≈ 0.343.
                    BeamformLUTSize = (int)(abstractedParameters.Single(x => x.Name.Contains("BeamformLUTSizeParameterName")) as NumericParameter).Value;
                    /* Calculate LUT index spacing */
                    min_db = 10 * Math.Log10(Math.Pow(2, -(24)));
                    max_db = 10 * Math.Log10(Math.Pow(2, 7) - Math.Pow(2, -(24)));
                    ScalefactorLUT = (BeamformLUTSize - 1) / (max_db - min_db);
                    (moduleParameters.Single(t => t.Name == "ScalefactorParameterName") as NumericParameter).Value = ScalefactorLUT;   //write back 

                }
                else if (item.Name == "UserBeamformGainParameterName")
                {
                    // The value is stored in a field and also written to the module parameter that
                    // has the same name as this input.
                    BeamformLUT = (item as NumericArrayParameter).Values.ToList();
                    (moduleParameters.Single(t => t.Name == item.Name) as NumericArrayParameter).Values = BeamformLUT;
                }
            }
        }
    }
}
