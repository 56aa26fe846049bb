/*
 * Rebuilds a log-domain lookup table: the fixed decibel range from 2^-24 up to 2^7 is mapped onto
 * the table size to give an index scale, and the user gain table is copied to the module
 * unchanged. Each input is handled as it appears, so an absent size input leaves k and f_min
 * unwritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms

{
    public class LogLUTSharc : BaseCompute
    {
        IList<double> UserBeamformGainLUT;
        int Size = 33;
        double f_min_dB;
        double f_max_dB;
        double k;


        public override string Name => "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.LogLUTSharc";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {

            foreach (var item in abstractedParameters)
            {
                if (item.Name == "LUTSizeParameterName")
                {
                    // The bounds do not depend on Size: f_min_dB ≈ -144.5 and f_max_dB ≈ 42.1, so
                    // with Size 33, k = 32 / 186.6 ≈ 0.171 indices per dB.
                    Size = (int)(abstractedParameters.Single(x => x.Name.Contains("LUTSizeParameterName")) as NumericParameter).Value;
                    /* Calculate LUT index spacing */
                    f_min_dB = 20 * Math.Log10(Math.Pow(2, -(24)));
                    f_max_dB = 20 * Math.Log10(Math.Pow(2, 7) - Math.Pow(2, -(24)));
                    k = (Size - 1) / (f_max_dB - f_min_dB);
                    (moduleParameters.Single(t => t.Name == "LGLUT_kInputParameterName") as NumericParameter).Value = k;   //write back 
                    (moduleParameters.Single(t => t.Name == "LGLUT_f_minInputParameterName") as NumericParameter).Value = 20 * Math.Log10(Math.Pow(2, -(24)));   //write back mininum index
                }
                else if (item.Name == "ComplexGainLUTInputParameterName")
                {
                    // The table is written to the module parameter that has the same name as the
                    // input.
                    UserBeamformGainLUT = (item as NumericArrayParameter).Values.ToList();
                    (moduleParameters.Single(t => t.Name == item.Name) as NumericArrayParameter).Values = UserBeamformGainLUT;
                }
            }
        }
    }
}
