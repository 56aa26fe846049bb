/*
 * Fills the module's Size and Multiplications parameters from the abstracted ones. Size and
 * SameMultiForAll are read first, and each must appear exactly once or Single throws.
 * Multiplications is then either copied from the abstracted array or, when SameMultiForAll is
 * true, replaced by Size entries that all equal one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticandLogic.Logic
{
    public class ScalarMultiplication : BaseCompute
    {
        public override string Name
        {
            get => "DortaTor.Plugins.ComputeFunctions.ArithmeticandLogic.Scalar.ScalarMultiplication";
        }

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Both fields are overwritten at the start of every Compute call, so no value carries over
        /// from one call to the next.
        /// </summary>
        private int width;
        private bool sameforAll;
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Convert.ToInt32 rounds to the nearest integer and sends halves to even, so a Size of
            // 2.5 gives a width of 2 and a Size of 4 later gives four ones.
            width = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(x => x.Name == "Size")).Value);
            sameforAll = ((BooleanParameter)abstractedParameters.Single(x => x.Name == "SameMultiForAll")).Value;
            foreach (var parameter in abstractedParameters)
            {
                if (
                        parameter.Name == "Size" 
                        )
                {
                    // Size is written only when the module holds a numeric parameter of that name,
                    // so a missing one is skipped instead of throwing.
                    if (moduleParameters.SingleOrDefault(t => t.Name == parameter.Name) is NumericParameter)
                    {
                        ((NumericParameter)moduleParameters.Single(t => t.Name == parameter.Name)).Value = ((NumericParameter)parameter).Value;
                    }
                }
                if (parameter.Name == "Multiplications")
                {
                    if (sameforAll == false)
                    {
                        var multiplications = ((NumericArrayParameter)parameter).Values.ToList();
                        ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Multiplications")).Values = multiplications;
                    }
                    else
                    {
                        double[] List = new double[width];
                        for (int i = 0; i < List.Length; i++)
                        {
                            List[i] = 1;
                        }
                        ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Multiplications")).Values = List;
                    }
                }
            }
        }
    }
}
