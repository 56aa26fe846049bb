/*
 * Copies three named numeric inputs into fields, then writes them into a module's named parameters
 * along with fixed constants and a fixed coefficient table. Compute must read the inputs before
 * filling the module, because the module values come from the fields the first pass sets. The
 * fields persist between calls, so an absent input keeps its last value, or zero before any input
 * arrives.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Linq;
using System.Collections.Generic;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor.Effects
{
    public class Reverb : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.NorraTor.Effects.Reverb";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Set only in Compute, from the inputs named PreDelay, RoomSize and DampingFreq, and read
        /// back in ModuleParameterComputation.
        /// </summary>
        private double PreDelay;
        private double DampingFrequency;
        private double RoomSize;
        /// <summary>
        /// Fixed table of 49 coefficients, mirrored around the central 0.45 entry, assigned
        /// unchanged to mF2Def on every call.
        /// </summary>
        private double[] reverbIR =
        {
            2.55919e-05,
            0.0001050072,
            -7.4733e-05,
            -0.0004284461,
            0.0,
            0.0010992041,
            0.0005115999,
            -0.0021185769,
            -0.001950514,
            0.0031977117,
            0.0048870984,
            -0.0036022422,
            -0.009773953,
            0.0020585917,
            0.0167022967,
            0.0032962578,
            -0.025210405,
            -0.0151573667,
            0.0342467936,
            0.038511951,
            -0.04234446,
            -0.0894071147,
            0.0479790832,
            0.3124536899,
            0.45,
            0.3124536899,
            0.0479790832,
            -0.0894071147,
            -0.04234446,
            0.038511951,
            0.0342467936,
            -0.0151573667,
            -0.025210405,
            0.0032962578,
            0.0167022967,
            0.0020585917,
            -0.009773953,
            -0.0036022422,
            0.0048870984,
            0.0031977117,
            -0.001950514,
            -0.0021185769,
            0.0005115999,
            0.0010992041,
            0.0,
            -0.0004284461,
            -7.4733e-05,
            0.0001050072,
            2.55919e-05
        };

        /// <summary>
        /// Input names are matched exactly and case-sensitively. A repeated name overwrites the
        /// earlier value. A matching parameter that is not a NumericParameter becomes null through
        /// the cast and throws on the Value read.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            //Abstracted Parameters
            foreach (var param in abstractedParameters)
            {
                if (param.Name == "PreDelay")
                {
                    PreDelay = (param as NumericParameter).Value;
                }

                if (param.Name == "RoomSize")
                {
                    RoomSize = (param as NumericParameter).Value;
                }

                if (param.Name == "DampingFreq")
                {
                    DampingFrequency = (param as NumericParameter).Value;
                }

            }

            //Module Parameters
            ModuleParameterComputation(moduleParameters);
        }

        /// <summary>
        /// SingleOrDefault throws if a name appears twice, and a missing name yields null, which
        /// makes the assignment throw. So every listed name must exist exactly once, with the cast
        /// type. Only X, DampFF7 and DampFF9 depend on inputs.
        /// </summary>
        private void ModuleParameterComputation(ICollection<IParameter> m_Parameters)
        {
            (m_Parameters.SingleOrDefault(x => x.Name == "X") as NumericParameter).Value = Convert.ToDouble(PreDelay);
            (m_Parameters.SingleOrDefault(x => x.Name == "DampFF5A") as NumericParameter).Value = 0.707107;
            (m_Parameters.SingleOrDefault(x => x.Name == "DampFF5B") as NumericParameter).Value = 0.707107;
            (m_Parameters.SingleOrDefault(x => x.Name == "DampFF5Diff") as NumericParameter).Value = 0.5;
            (m_Parameters.SingleOrDefault(x => x.Name == "DampFF6") as NumericParameter).Value = 0.707107;
            (m_Parameters.SingleOrDefault(x => x.Name == "DampFF7") as NumericParameter).Value = RoomSize;
            (m_Parameters.SingleOrDefault(x => x.Name == "DampFF8") as NumericParameter).Value = 0.977;
            (m_Parameters.SingleOrDefault(x => x.Name == "DampFF9") as NumericParameter).Value = DampingFrequency;
            (m_Parameters.SingleOrDefault(x => x.Name == "DampFF10") as NumericParameter).Value = 49;
            (m_Parameters.SingleOrDefault(x => x.Name == "mF2Def") as NumericArrayParameter).Values = reverbIR;
        }
    }
}
