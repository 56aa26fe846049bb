/*
 * Copies the abstracted ScalarVoltage value unchanged into the module parameter of the same name,
 * and ignores every other abstracted parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticandLogic.Logic
{
    public class ScalarAddition : BaseCompute
    {
        public override string Name {
            get => "DortaTor.Plugins.ComputeFunctions.ArithmeticandLogic.Scalar.ScalarAddition";
        }

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                if (
                        parameter.Name == "ScalarVoltage"
                        )
                {
                    ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == parameter.Name)).Value = ((NumericParameter)parameter).Value;
                }
            }
        }
    }
}
