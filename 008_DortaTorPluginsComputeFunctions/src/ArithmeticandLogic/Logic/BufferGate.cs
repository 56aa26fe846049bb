/*
 * Sets each of the module parameters Amplitude, OutputOffset and OutputSwing to two raised to the
 * value of the abstracted parameter with the same name, and ignores every other abstracted
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticandLogic.Logic
{
    public class BufferGate : BaseCompute
    {
        public override string Name
        {
            get => "DortaTor.Plugins.ComputeFunctions.ArithmeticandLogic.Logic.BufferGate";
        }

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                if (
                        parameter.Name == "Amplitude" ||
                        parameter.Name == "OutputOffset" ||
                        parameter.Name == "OutputSwing"
                        )
                {
                    ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == parameter.Name)).Value = Math.Pow(2, ((NumericParameter)parameter).Value);
                }
            }
        }
    }
}
